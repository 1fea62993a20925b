/*
 * Offers a single download command for the license manager screen. It marks
 * LicenseManagerViewModel busy and asks that view model's LicenseManager to download the license.
 * Any message in the response is shown in an information dialog via the Messenger, and exceptions
 * are turned into ExceptionDialogMessage instances.
 */
namespace Lorsanix.Master.LicenseManagement.WPF.ViewModel
{
   using System;
   using System.ServiceModel;
   using System.Threading.Tasks;
   using Lorsanix.Framework.UI;
   using GalaSoft.MvvmLight;
   using GalaSoft.MvvmLight.Command;
   using GalaSoft.MvvmLight.Messaging;
   using Utilities;

   public class DownloadLicenseViewModel : ViewModelBase
   {
      #region Constructors and Destructors

      public DownloadLicenseViewModel()
      {
         if (!this.IsInDesignMode)
         {
            throw new NotSupportedException();
         }
      }

      public DownloadLicenseViewModel(LicenseManagerViewModel licenseManagerViewModel)
      {
         this.LicenseManagerViewModel = licenseManagerViewModel;
         this.Init();
      }

      #endregion

      #region Properties

      public RelayCommand DownloadLicenseCommand { get; private set; }

      public LicenseManagerViewModel LicenseManagerViewModel { get; }

      #endregion

      #region Methods

      private void Init()
      {
         this.DownloadLicenseCommand = new RelayCommand(async () => await this.DownloadLicenseAsync());
      }

      private async Task DownloadLicenseAsync()
      {
         try
         {
            this.LicenseManagerViewModel.IsBusy = true;

            var response = await this.LicenseManagerViewModel.LicenseManager.DownloadLicenseAsync();

            // Only a non-null response with HasMessage true produces a dialog; a null response is
            // treated like one without a message.
            if (response?.HasMessage == true)
            {
               // Busy is dropped before the dialog goes out so the busy state is not on while the
               // message box is shown.
               this.LicenseManagerViewModel.IsBusy = false;

               var info = new DialogMessageEx(response.Message, result => { })
               {
                  Button = System.Windows.MessageBoxButton.OK, Caption = "Information", Icon = System.Windows.MessageBoxImage.Exclamation
               };

               Messenger.Default.Send(info);
            }
         }
         catch (EndpointNotFoundException exception)
         {
            // Connection failures get the localized connection-error title and text; the
            // FaultException and general catches below send the exception with default dialog
            // content.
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
            // The finally block only resets IsBusy, on success or failure; it does not ask for a
            // license refresh.
            this.LicenseManagerViewModel.IsBusy = false;
         }
      }

      #endregion
   }
}
