/*
 * Backs the password-request view. It pre-fills the email with the last stored license account and
 * lets the user ask the license manager, taken from the shell, to send that account's password. On
 * success the email is stored as the last account and the shell returns to its default view.
 * Failures are shown through the MVVM Light messenger and the user stays on this view.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Lorsanix.Licensing.Contracts.DTOs;
using Lorsanix.Master.LicenseManagement.WPF.Utilities;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Lorsanix.Master.LicenseManagement.WPF.Properties;

namespace Lorsanix.Master.LicenseManagement.WPF.ViewModel
{
    public class SendPasswordViewModel : ViewModelBase
    {
        #region fields
        private string email;
        #endregion fields

        #region Constructors
        /// <summary>
        /// Designer-only constructor; at run time it throws, so instances must come through the
        /// shell overload.
        /// </summary>
        public SendPasswordViewModel()
        {
            if (IsInDesignMode == false)
            {
                throw new NotSupportedException();
            }
        }
        public SendPasswordViewModel(ILicenseShell licenseShell)
        {
            LicenseShell = licenseShell;

            Init();
        }
        #endregion Constructors

        #region RelayCommand
        public RelayCommand SendPasswordCommand { get; private set; }
        public RelayCommand CancelCommand { get; private set; }
        #endregion RelayCommand

        #region Email
        public string Email
        {
            get
            {
                return email;
            }
            set
            {
                if (email == value)
                {
                    return;
                }

                email = value;
                RaisePropertyChanged("Email");
            }
        }
        #endregion Email

        #region Public Properties
        public ILicenseShell LicenseShell { get; }
        #endregion Public Properties

        #region Init
        private void Init()
        {
            // The send command is allowed only when Email is not null or empty. A whitespace-only
            // address still passes this check.
            SendPasswordCommand = new RelayCommand(async () => { await SendPasswordAsync(); }, ()=> !string.IsNullOrEmpty(Email));

            CancelCommand = new RelayCommand(Cancel);

            // The pre-fill goes through the setter, so it raises a change event. It runs after the
            // commands exist.
            Email = Properties.Settings.Default.LastLoggedInLicenseAccount;
        }
        #endregion Init

        #region Methods
        private async Task SendPasswordAsync()
        {
            try
            {
                LicenseShell.IsBusy = true;

                await LicenseShell.LicenseManager.SendPasswordAsync(Email);

                // Stored only after the service call succeeds, so an address that failed does not
                // replace the saved account.
                Properties.Settings.Default.LastLoggedInLicenseAccount = Email;

                LicenseShell.ShowDefaultView();
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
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
                // Clears the shell's busy flag whether the call succeeded or failed.
                LicenseShell.IsBusy = false;
            }
        }

        /// <summary>
        /// Returns to the default view without sending anything.
        /// </summary>
        private void Cancel()
        {
            LicenseShell.ShowDefaultView();
        }
        #endregion Methods
    }
}
