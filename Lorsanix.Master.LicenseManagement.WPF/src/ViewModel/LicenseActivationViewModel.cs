/*
 * Backs the license activation view. Its one command asks the license manager, reached through the
 * owning LicenseManagerViewModel, to activate the license, and reports the outcome through the
 * MVVM Light messenger. The busy flag lives on the owning view model, so this view and its sibling
 * views share one progress indicator. Every failure is turned into an ExceptionDialogMessage
 * instead of escaping the command.
 */
using System;
using System.Threading.Tasks;
using Lorsanix.Licensing.Contracts.DTOs;
using TelviTo.Contracts;
using Lorsanix.Framework.UI;
using Lorsanix.Master.LicenseManagement.WPF.Utilities;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Lorsanix.Master.LicenseManagement.WPF.Properties;

namespace Lorsanix.Master.LicenseManagement.WPF.ViewModel
{
    public class LicenseActivationViewModel : ViewModelBase
    {
        #region Constructors
        /// <summary>
        /// This constructor exists only for the XAML designer. At run time it throws, so real
        /// instances must be built through the LicenseManagerViewModel overload.
        /// </summary>
        public LicenseActivationViewModel()
        {
            if (IsInDesignMode == false)
            {
                throw new NotSupportedException();
            }
        }
        public LicenseActivationViewModel(LicenseManagerViewModel licenseManagerViewModel)
        {
            LicenseManagerViewModel = licenseManagerViewModel;

            Init();
        }
        #endregion Constructors

        #region Public Properties
        public LicenseManagerViewModel LicenseManagerViewModel { get; }
        #endregion Public Properties

        #region RelayCommand
        public RelayCommand LicenseActivationCommand { get; private set; }
        #endregion RelayCommand

        #region Init
        private void Init()
        {
            // Nothing awaits the lambda RelayCommand runs, so ActivateLicenseAsync must handle
            // every error itself.
            LicenseActivationCommand = new RelayCommand(async () => { await ActivateLicenseAsync(); });
        }
        #endregion Init

        #region Methods
        private async Task ActivateLicenseAsync()
        {
            try
            {
                LicenseManagerViewModel.IsBusy = true;

                var responseMessage = await LicenseManagerViewModel.LicenseManager.ActivateLicenseAsync();

                // A null response, or one without a message, shows nothing. Only a message
                // supplied by the service becomes a dialog.
                if (responseMessage != null && responseMessage.HasMessage)
                {
                    // The busy flag is cleared before the dialog is sent, so the indicator is gone
                    // while the message box is open. The finally block clears it again on every
                    // path.
                    LicenseManagerViewModel.IsBusy = false;

                    var dialogMessage = new DialogMessageEx(
                        responseMessage.Message,
                        result => { })
                    {
                        Button = System.Windows.MessageBoxButton.OK,
                        Caption = "Information",
                        Icon = System.Windows.MessageBoxImage.Exclamation
                    };

                    Messenger.Default.Send(dialogMessage);
                }
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                // An unreachable endpoint gets the localized connection text and title. Faults and
                // other exceptions fall back to the exception's own message.
                Messenger.Default.Send(new ExceptionDialogMessage(e)
                {
                    Message = Resources.LicenseConnectionErrorMessage,
                    Title = Resources.LicenseConnectionErrorTitle
                });
            }
            catch (System.ServiceModel.FaultException e)
            {
                Messenger.Default.Send(new ExceptionDialogMessage(e));
            }
            catch (Exception e)
            {
                Messenger.Default.Send(new ExceptionDialogMessage(e));
            }
            finally
            {
                LicenseManagerViewModel.IsBusy = false;
            }
        }
        #endregion Methods
    }
}
