/*
 * Collects email and password and passes them to the shell's AuthenticateAsync, which handles the
 * login, the error reporting and the view switch. Cancel only returns to the shell's default view.
 * Email starts as the last account that logged in successfully, read from the settings.
 */
using Lorsanix.Framework.Xpo;
using Lorsanix.Licensing.Contracts.DTOs;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using System.Windows;

namespace Lorsanix.Master.LicenseManagement.WPF.ViewModel
{
    public class LoginViewModel : ViewModelBase
    {
        /// <summary>
        /// Designer-only constructor; at run time it throws.
        /// </summary>
        public LoginViewModel()
            : base()
        {
            if (!IsInDesignMode)
                throw new NotSupportedException();
        }
        public LoginViewModel(ILicenseShell licenseShell)
            : base()
        {
            LicenseShell = licenseShell;
            Init();
        }

        public RelayCommand LoginCommand { get; private set; }
        public RelayCommand CancelCommand { get; private set; }

        private string email;
        public string Email
        {
            get
            {
                return email;
            }
            set
            {
                if (email == value)
                    return;

                email = value;
                RaisePropertyChanged(() => Email);
                LoginCommand?.RaiseCanExecuteChanged();
            }
        }
        private string password;
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                if (password == value)
                    return;

                password = value;
                RaisePropertyChanged(() => Password);
                LoginCommand?.RaiseCanExecuteChanged();
            }
        }

        public ILicenseShell LicenseShell { get; }

        private void Init()
        {
            // LoginCommand's CanExecute reads Email and Password; their setters raise
            // CanExecuteChanged so the button state follows the input.
            LoginCommand = new RelayCommand(async () => await LoginAsync(), () => !string.IsNullOrEmpty(Email) && !string.IsNullOrEmpty(Password));
            CancelCommand = new RelayCommand(Cancel);

            // Assigned after LoginCommand exists, so the setter's RaiseCanExecuteChanged reaches
            // the command and the button starts in the right state.
            Email = Properties.Settings.Default.LastLoggedInLicenseAccount;
        }

        /// <summary>
        /// No error handling is needed here because AuthenticateAsync catches and reports its own
        /// exceptions.
        /// </summary>
        private async Task LoginAsync()
        {
            await LicenseShell.AuthenticateAsync(Email, Password);
        }
        private void Cancel()
        {
            LicenseShell.ShowDefaultView();
        }
    }
}
