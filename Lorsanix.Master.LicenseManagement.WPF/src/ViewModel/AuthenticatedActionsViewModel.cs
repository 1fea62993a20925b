/*
 * Backs the commands available once a user is logged in: requesting a trial license, downloading
 * the assigned license, and opening the production-license request view. Both async operations
 * follow the same pattern. They mark the shell busy, call the shell's LicenseManager, show any
 * server message in a dialog through the MvvmLight Messenger, and report exceptions as
 * ExceptionDialogMessage. In a finally block they clear the busy flag and call UpdateLicense so
 * the shell reflects the current license state.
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

   public class AuthenticatedActionsViewModel : ViewModelBase
   {
      #region Constructors and Destructors

      public AuthenticatedActionsViewModel()
      {
         if (!this.IsInDesignMode)
         {
            throw new NotSupportedException();
         }
      }

      public AuthenticatedActionsViewModel(ILicenseShell licenseShell)
      {
         this.LicenseShell = licenseShell;

         this.Init();
      }

      #endregion

      #region Properties

      public RelayCommand DownloadLicenseCommand { get; private set; }

      public RelayCommand RequestLicenseCommand { get; private set; }

      public RelayCommand RequestTrialLicenseCommand { get; private set; }

      public ILicenseShell LicenseShell { get; }

      #endregion

      #region Methods

      private void Init()
      {
         // The async commands await their task methods, whose try blocks turn failures into
         // dialogs instead of letting them escape the fire-and-forget lambda.
         this.RequestTrialLicenseCommand = new RelayCommand(async () => await this.RequestTrialLicenseAsync());
         this.RequestLicenseCommand = new RelayCommand(this.RequestLicense);
         this.DownloadLicenseCommand = new RelayCommand(async () => await this.DownloadLicenseAsync());
      }

      private async Task RequestTrialLicenseAsync()
      {
         try
         {
            this.LicenseShell.IsBusy = true;

            var response = await this.LicenseShell.LicenseManager.RequestTrialLicenseAsync();

            // The license XML is installed before any message is shown, so a response carrying
            // both a license and a message installs the license first.
            if (response.HasLicense)
            {
               this.LicenseShell.LicenseManager.InstallLicense(response.LicenseXml);
            }

            if (response.HasResponseMessage)
            {
               // Busy is cleared before the dialog is sent so the busy state is off while the user
               // reads the message; the finally block sets it false again without harm.
               this.LicenseShell.IsBusy = false;

               var info = new DialogMessageEx(response.ResponseMessage, result => { })
               {
                  Button = System.Windows.MessageBoxButton.OK, Caption = "Information", Icon = System.Windows.MessageBoxImage.Exclamation
               };

               Messenger.Default.Send(info);
            }
         }
         catch (EndpointNotFoundException exception)
         {
            // An unreachable service gets the localized connection-error text and title instead of
            // the raw exception message; this catch must stay ahead of the general Exception
            // catch.
            Messenger.Default.Send(
               new ExceptionDialogMessage(exception)
               {
                  Message = Properties.Resources.LicenseConnectionErrorMessage, 
                  Title = Properties.Resources.LicenseConnectionErrorTitle
               });
         }
         catch (FaultException exception)
         {
            Messenger.Default.Send(new ExceptionDialogMessage(exception));
         }
         catch (Exception exception)
         {
            Messenger.Default.Send(new ExceptionDialogMessage(exception));
         }
         finally
         {
            // Runs on success and failure alike, so the busy indicator is released and the shell
            // rereads the license even after an error.
            this.LicenseShell.IsBusy = false;
            this.LicenseShell.UpdateLicense();
         }
      }

      private async Task DownloadLicenseAsync()
      {
         try
         {
            this.LicenseShell.IsBusy = true;

            var response = await this.LicenseShell.LicenseManager.DownloadLicenseAsync();

            // A null response and a response without a message both skip the dialog, because the
            // null-conditional comparison yields false instead of throwing.
            if (response?.HasMessage == true)
            {
               this.LicenseShell.IsBusy = false;

               var info = new DialogMessageEx(response.Message, result => { })
               {
                  Button = System.Windows.MessageBoxButton.OK, Caption = "Information", Icon = System.Windows.MessageBoxImage.Exclamation
               };

               Messenger.Default.Send(info);
            }
         }
         catch (EndpointNotFoundException exception)
         {
            Messenger.Default.Send(
               new ExceptionDialogMessage(exception)
               {
                  Message = Properties.Resources.LicenseConnectionErrorMessage, 
                  Title = Properties.Resources.LicenseConnectionErrorTitle
               });
         }
         catch (FaultException exception)
         {
            Messenger.Default.Send(new ExceptionDialogMessage(exception));
         }
         catch (Exception exception)
         {
            Messenger.Default.Send(new ExceptionDialogMessage(exception));
         }
         finally
         {
            this.LicenseShell.IsBusy = false;
            this.LicenseShell.UpdateLicense();
         }
      }

      private void RequestLicense()
      {
         // Each invocation opens a fresh request view model sharing this shell.
         this.LicenseShell.ShowView(new RequestProductionLicenseViewModel(this.LicenseShell));
      }

      #endregion
   }
}
