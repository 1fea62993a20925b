/*
 * View model for the not-logged-in screen: it holds the email and password the view binds to and
 * offers three commands. Login hands the current credentials to the shell's AuthenticateAsync. The
 * other two commands ask the shell to show a new register-user or send-password view model built
 * on the same shell. The email starts as the last account stored in the application settings.
 */
namespace Lorsanix.Master.LicenseManagement.WPF.ViewModel
{
   using System;
   using GalaSoft.MvvmLight;
   using GalaSoft.MvvmLight.Command;

   public class AnonymousActionsViewModel : ViewModelBase
   {
      #region Fields

      private string email;

      private string password;

      #endregion

      #region Constructors and Destructors

      public AnonymousActionsViewModel()
      {
         // The parameterless constructor exists only for the designer; at run time the shell must
         // be supplied, so any other use throws.
         if (!this.IsInDesignMode)
         {
            throw new NotSupportedException();
         }
      }

      public AnonymousActionsViewModel(ILicenseShell licenseShell)
      {
         this.LicenseShell = licenseShell;

         // The async lambda makes the command fire-and-forget: Execute returns at once while
         // authentication runs against whatever Email and Password hold at that moment.
         LoginCommand = new RelayCommand(async () =>
                                         {
                                            await this.LicenseShell.AuthenticateAsync(
                                                         this.Email, 
                                                         this.Password);
                                         });
         ShowRegisterUserView = new RelayCommand(() =>
                                                 {
                                                    this.LicenseShell.ShowView(
                                                      new RegisterUserViewModel(
                                                         this.LicenseShell));
                                                 });
         ShowForgotPasswordView = new RelayCommand(() =>
                                                   {
                                                      this.LicenseShell.ShowView(
                                                         new SendPasswordViewModel(
                                                            this.LicenseShell));
                                                   });
         // Assigned through the property so the view is notified and the email box shows the
         // remembered account.
         this.Email = Properties.Settings.Default.LastLoggedInLicenseAccount;
      }

      #endregion

      #region Properties

      public string Email
      {
         get => this.email;

         set
         {
            // An unchanged value returns early, so no PropertyChanged event is raised for a
            // redundant assignment.
            if (this.email == value)
            {
               return;
            }

            this.email = value;
            this.RaisePropertyChanged(() => this.Email);
         }
      }

      public RelayCommand LoginCommand { get; }

      public string Password
      {
         get => this.password;

         set
         {
            if (this.password == value)
            {
               return;
            }

            this.password = value;
            this.RaisePropertyChanged(() => this.Password);
         }
      }

      public RelayCommand ShowForgotPasswordView { get; }

      public RelayCommand ShowRegisterUserView { get; }

      public ILicenseShell LicenseShell { get; }

      #endregion
   }
}
