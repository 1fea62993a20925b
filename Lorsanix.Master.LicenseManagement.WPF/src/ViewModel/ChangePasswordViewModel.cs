/*
 * Drives the change-password screen: the view writes Password and PasswordConfirmation, and each
 * write re-evaluates whether ChangePasswordCommand may run. Running the command sends the new
 * password to the shell's LicenseManager and optionally enables automatic license activation. It
 * then shows a success dialog whose callback returns to the default view. On an exception an error
 * dialog is sent and the default view is shown at once; the busy flag is cleared in every case.
 */
namespace Lorsanix.Master.LicenseManagement.WPF.ViewModel
{
   using System;
   using System.ServiceModel;
   using System.Threading.Tasks;
   using Lorsanix.Framework.UI;
   using Lorsanix.Licensing.Contracts.DTOs;
   using GalaSoft.MvvmLight;
   using GalaSoft.MvvmLight.Command;
   using GalaSoft.MvvmLight.Messaging;
   using Utilities;

   public class ChangePasswordViewModel : ViewModelBase
   {
      #region Fields

      private bool enableAutomaticLicenseActivation;

      private string password;

      private string passwordConfirmation;

      #endregion

      #region Constructors and Destructors

      public ChangePasswordViewModel()
      {
         if (!this.IsInDesignMode)
         {
            throw new NotSupportedException();
         }
      }

      public ChangePasswordViewModel(ILicenseShell licenseShell)
      {
         this.LicenseShell = licenseShell;
         this.Init();
      }

      #endregion

      #region Properties

      public RelayCommand ChangePasswordCommand { get; private set; }

      public RelayCommand GoBackCommand { get; private set; }

      public ILicenseShell LicenseShell { get; }

      public string Password
      {
         // The getter is private, so bindings can only push values in; the setter depends on Init
         // having created ChangePasswordCommand before the first assignment.
         private get => this.password;

         set
         {
            this.password = value;
            this.ChangePasswordCommand.RaiseCanExecuteChanged();
         }
      }

      public string PasswordConfirmation
      {
         private get => this.passwordConfirmation;

         set
         {
            this.passwordConfirmation = value;
            this.ChangePasswordCommand.RaiseCanExecuteChanged();
         }
      }

      public bool EnableAutomaticLicenseActivation
      {
         get => this.enableAutomaticLicenseActivation;

         set
         {
            var oldValue = this.enableAutomaticLicenseActivation;
            this.enableAutomaticLicenseActivation = value;
            // The final false tells MvvmLight not to broadcast a PropertyChangedMessage through
            // the Messenger; only the normal PropertyChanged event is raised.
            this.RaisePropertyChanged(() => this.EnableAutomaticLicenseActivation, oldValue, value, false);
         }
      }

      #endregion

      #region Methods

      private void Init()
      {
         // Activation defaults to on, so the option is checked when the view first appears.
         this.EnableAutomaticLicenseActivation = true;
         this.GoBackCommand = new RelayCommand(this.LicenseShell.ShowDefaultView);
         // Enabled only for a non-blank password of at least four characters that equals the
         // confirmation exactly: "abc" fails on length, "abcd" with confirmation "abcD" fails the
         // case-sensitive Equals, and "abcd" twice passes; a null confirmation also fails.
         this.ChangePasswordCommand = new RelayCommand(
            async () => await this.ChangePasswordAsync(),
            () => !string.IsNullOrWhiteSpace(this.Password) && (this.Password.Length >= 4)
                                                            && Password.Equals(this.PasswordConfirmation));
      }

      private async Task ChangePasswordAsync()
      {
         try
         {
            this.LicenseShell.IsBusy = true;

            await this.LicenseShell.LicenseManager.ChangePasswordAsync(
               new ChangePasswordRequest { Password = this.Password });

            // Activation is enabled only after the password change has returned without throwing.
            if (this.EnableAutomaticLicenseActivation)
            {
               this.LicenseShell.LicenseManager.EnableAutomaticLicenseActivation();
            }

            Messenger.Default.Send(
               new DialogMessageEx(
                  "Das Passwort wurde erfolgreich gändert.", 
                  result => this.LicenseShell.ShowDefaultView())
               {
                  Button = System.Windows.MessageBoxButton.OK, 
                  Caption = "Passwort ändern erfolgreich.", 
                  Icon = System.Windows.MessageBoxImage.Asterisk
               });
         }
         catch (EndpointNotFoundException exception)
         {
            Messenger.Default.Send(
               new ExceptionDialogMessage(exception)
               {
                  Message = Properties.Resources.LicenseConnectionErrorMessage, 
                  Title = Properties.Resources.LicenseConnectionErrorTitle
               });
            // On failure the default view is shown right after the error message is sent, rather
            // than from a dialog callback as on the success path.
            this.LicenseShell.ShowDefaultView();
         }
         catch (FaultException exception)
         {
            Messenger.Default.Send(new ExceptionDialogMessage(exception));
            this.LicenseShell.ShowDefaultView();
         }
         catch (Exception exception)
         {
            Messenger.Default.Send(new ExceptionDialogMessage(exception));
            this.LicenseShell.ShowDefaultView();
         }
         finally
         {
            this.LicenseShell.IsBusy = false;
         }
      }

      #endregion
   }
}
