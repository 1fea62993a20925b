/*
 * Backs the trial-license view. Its one command asks the license manager, reached through the
 * owning LicenseManagerViewModel, for a trial license and installs the license if one comes back.
 * A message from the service, or any error, is shown through the MVVM Light messenger. The busy
 * state shown during the call belongs to the owning view model, not to this class. Unlike the
 * production request, this class does not refresh the license or navigate afterwards.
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
    public class RequestTrialLicenseViewModel : ViewModelBase
    {
        /// <summary>
        /// Backs a read-only busy flag that only this class can change. The request method toggles
        /// the owning view model's flag instead.
        /// </summary>
        private bool isBusy;

        #region Constructors
        /// <summary>
        /// Designer-only constructor; at run time it throws, so instances must come through the
        /// LicenseManagerViewModel overload.
        /// </summary>
        public RequestTrialLicenseViewModel()
        {
            if (IsInDesignMode == false)
            {
                throw new NotSupportedException();
            }
        }
        public RequestTrialLicenseViewModel(LicenseManagerViewModel licenseManagerViewModel)
        {
            LicenseManagerViewModel = licenseManagerViewModel;

            Init();
        }
        #endregion Constructors

        #region Public Properties
        public LicenseManagerViewModel LicenseManagerViewModel { get; }
        #endregion Public Properties

        #region RelayCommand
        public RelayCommand RequestTrialLicenseCommand { get; private set; }
        #endregion RelayCommand

        #region RequestTrialLicense
        public bool IsBusy
        {
            get
            {
                return isBusy;
            }
            private set
            {
                if (isBusy == value)
                {
                    return;
                }

                isBusy = value;
                RaisePropertyChanged("IsBusy");
            }
        }
        #endregion RequestTrialLicense

        #region Init
        private void Init()
        {
            // Nothing awaits the lambda, so every exception must be handled inside
            // RequestTrialLicenseAsync.
            RequestTrialLicenseCommand = new RelayCommand(async () => { await RequestTrialLicenseAsync(); });
        }
        #endregion Init

        #region Methods
        private async Task RequestTrialLicenseAsync()
        {
            try
            {
                LicenseManagerViewModel.IsBusy = true;

                var response = await LicenseManagerViewModel.LicenseManager.RequestTrialLicenseAsync();

                // The license is installed only when the response carries one. Otherwise any
                // message still gets its own check below.
                if (response.HasLicense)
                {
                    LicenseManagerViewModel.LicenseManager.InstallLicense(response.LicenseXml);
                }

                if (response.HasResponseMessage == true)
                {
                    // The busy flag is cleared before the dialog so the indicator is gone while
                    // the message is shown. Finally clears it again.
                    LicenseManagerViewModel.IsBusy = false;

                    var dialogMessage = new DialogMessageEx(
                        response.ResponseMessage,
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
                // Connection failures get the localized text and title. Faults and other
                // exceptions show the exception's own message.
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
