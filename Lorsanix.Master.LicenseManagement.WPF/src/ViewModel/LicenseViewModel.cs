/*
 * Shows the installed license and its state: it loads the license and its validator from the
 * shell's LicenseManager and derives a status text and color from the signature check and the
 * license dates. It also offers an activation command. CanActivate combines the license type, the
 * production license's own flag and the shell's IsAuthenticated. For that reason the view model
 * listens to the shell's AuthenticationChanged event and raises property and CanExecute
 * notifications whenever the license or the login state changes. After activation, control returns
 * through the shell's UpdateLicense, which calls UpdateLicense here to reload everything.
 */
using Lorsanix.Framework.UI;
using Lorsanix.Licensing.Contracts.Entities;
using Lorsanix.Master.LicenseManagement.WPF.Utilities;
using System.Windows.Media;
using Lorsanix.Framework.Net;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using System.Windows;

namespace Lorsanix.Master.LicenseManagement.WPF.ViewModel
{
    public class LicenseViewModel : ViewModelBase
    {
        /// <summary>
        /// Designer-only constructor; at run time it throws, so callers must use the ILicenseShell
        /// constructor.
        /// </summary>
        public LicenseViewModel()
            : base()
        {
            if (!IsInDesignMode)
                throw new NotSupportedException();
        }
        /// <summary>
        /// The shell's LicenseManager must already exist, because Init reads the license
        /// immediately.
        /// </summary>
        public LicenseViewModel(ILicenseShell licenseShell)
            : base()
        {
            LicenseShell = licenseShell;
            Init();
        }

        public ILicenseShell LicenseShell { get; }
        /// <summary>
        /// Reloaded together with License in UpdateLicenseInternal and only used once License is
        /// known to be non-null.
        /// </summary>
        private LicenseValidator licenseValidator;

        public RelayCommand ActivateLicenseCommand { get; private set; }

        private License license;
        public License License
        {
            get
            {
                return license;
            }
            // Every derived property depends on License, so each one is re-announced here and the
            // activation command re-queries CanExecute.
            private set
            {
                if (license == value)
                    return;
                license = value;
                RaisePropertyChanged(() => License);
                RaisePropertyChanged(() => HasLicense);
                RaisePropertyChanged(() => IsTrialLicense);
                RaisePropertyChanged(() => IsProductionLicense);
                RaisePropertyChanged(() => CanActivate);
                ActivateLicenseCommand?.RaiseCanExecuteChanged();
            }
        }

        private string licenseStateText;
        public string LicenseStateText
        {
            get
            {
                return licenseStateText;
            }
            private set
            {
                if (licenseStateText == value)
                    return;

                licenseStateText = value;
                RaisePropertyChanged(() => LicenseStateText);
            }
        }

        private System.Windows.Media.Color licenseStateColor;
        public System.Windows.Media.Color LicenseStateColor
        {
            get
            {
                return licenseStateColor;
            }
            private set
            {
                if (licenseStateColor == value)
                    return;

                licenseStateColor = value;
                RaisePropertyChanged(() => LicenseStateColor);
            }
        }

        public bool HasLicense => this.License != null;
        public bool IsTrialLicense => this.License != null && this.License.IsTrialLicense;
        public bool IsProductionLicense => this.License != null && this.License.IsProductionLicense;
        /// <summary>
        /// Because of the &amp;&amp; order, ProductionLicense is read only when the license is a
        /// production license.
        /// </summary>
        public bool CanActivate => IsProductionLicense && License.ProductionLicense.CanActivate && LicenseShell.IsAuthenticated;

        private void Init()
        {
            UpdateLicenseInternal();

            // ActivateLicenseAsync is wrapped in an async lambda and reports its own errors in its
            // catch blocks.
            ActivateLicenseCommand = new RelayCommand(async () => await ActivateLicenseAsync(), () => CanActivate);

            // Logging in or out changes CanActivate without touching License, so this handler
            // re-announces it and refreshes the command.
            LicenseShell.AuthenticationChanged += (s, e) =>
            {
                RaisePropertyChanged(() => CanActivate);
                ActivateLicenseCommand?.RaiseCanExecuteChanged();
            };
        }

        private void UpdateLicenseInternal()
        {
            License = LicenseShell.LicenseManager.GetLicense();
            licenseValidator = LicenseShell.LicenseManager.GetLicenseValidator();
            UpdateLicenseStateTextAndColor();
        }
        /// <summary>
        /// The checks run in order: missing license, failed signature, then dates by license type.
        /// A license that is neither trial nor production keeps the invalid text and color set at
        /// the start.
        /// </summary>
        private void UpdateLicenseStateTextAndColor()
        {
            string licenseText = "Die installierte Lizenz ist ungültig!";
            Color invalidLicenseColor = Color.FromArgb(0x4C, 0xFF, 0, 0);
            Color validLicenseColor = Color.FromArgb(0x4A, 0, 0x80, 0);
            Color temporaryLicenseColor = Color.FromArgb(0x4B, 0xFF, 0xA5, 0);
            Color licenseColor = invalidLicenseColor;

            if (License == null)
            {
                LicenseStateText = licenseText;
                LicenseStateColor = invalidLicenseColor;
                return;
            }
            if (!licenseValidator.VerifySignature())
            {
                LicenseStateText = "Die installierte Lizenz ist ungültig!";
                LicenseStateColor = invalidLicenseColor;
                return;
            }

            // Only the date part of the current time takes part in the comparisons below.
            var now = new TimeManager().GetNow();
            if (License.IsTrialLicense)
            {
                // The trial expiry day itself still counts as valid.
                if (now.Date <= License.TrialLicense.ExpirationDate.Date)
                {
                    licenseText = "Test Lizenz ok.";
                    licenseColor = validLicenseColor;
                }
                else
                {
                    licenseText = "Test Lizenz abgelaufen.";
                    licenseColor = invalidLicenseColor;
                }
            }
            else if (License.IsProductionLicense)
            {
                // A production license that needs activation gets one grace month after
                // ActivationExpiredDate, shown with the temporary color. AddMonths clamps to the
                // last day of the target month, so a deadline on the 31st followed by a 30-day
                // month ends the grace period on the 30th.
                if (License.ProductionLicense.ActivationRequired)
                {
                    if (now.Date <= License.ProductionLicense.ActivationExpiredDate)
                    {
                        licenseText = "Lizenz ok.";
                        licenseColor = validLicenseColor;
                    }
                    else if (now.Date > License.ProductionLicense.ActivationExpiredDate
                        && now.Date <= License.ProductionLicense.ActivationExpiredDate.AddMonths(1))
                    {
                        licenseText = "Lizenz ok (muss noch aktiviert werden).";
                        licenseColor = temporaryLicenseColor;
                    }
                    else
                    {
                        licenseText = "Lizenz abgelaufen.";
                        licenseColor = invalidLicenseColor;
                    }
                }
                else
                {
                    // Without required activation, only the expiry date decides, and that day
                    // itself is still valid.
                    if (now.Date <= License.ProductionLicense.ExpirationDate.Date)
                    {
                        licenseText = "Lizenz ok.";
                        licenseColor = validLicenseColor;
                    }
                    else
                    {
                        licenseText = "Lizenz abgelaufen.";
                        licenseColor = invalidLicenseColor;
                    }
                }
            }
            LicenseStateText = licenseText;
            LicenseStateColor = licenseColor;
        }

        /// <summary>
        /// Every outcome ends in finally, which clears IsBusy and reloads the license through the
        /// shell, so the state text reflects any activation.
        /// </summary>
        private async Task ActivateLicenseAsync()
        {
            try
            {
                LicenseShell.IsBusy = true;

                var response = await LicenseShell.LicenseManager.ActivateLicenseAsync();
                // A null response or one without a message shows nothing; otherwise IsBusy is
                // cleared before the warning dialog is sent.
                if (response != null && response.HasMessage)
                {
                    LicenseShell.IsBusy = false;
                    var dialogMessageEx = new DialogMessageEx(response.Message, (result) =>
                    {
                    })
                    {
                        Button = MessageBoxButton.OK,
                        Caption = "Information",
                        Icon = MessageBoxImage.Warning,
                    };
                    Messenger.Default.Send(dialogMessageEx);
                }
            }
            catch (System.ServiceModel.EndpointNotFoundException enfEx)
            {
                Messenger.Default.Send(new ExceptionDialogMessage(enfEx)
                {
                    Message = Properties.Resources.LicenseConnectionErrorMessage,
                    Title = Properties.Resources.LicenseConnectionErrorTitle
                });
            }
            catch (System.ServiceModel.FaultException fEx)
            {
                Messenger.Default.Send(new ExceptionDialogMessage(fEx));
            }
            catch (Exception ex)
            {
                Messenger.Default.Send(new ExceptionDialogMessage(ex));
            }
            finally
            {
                LicenseShell.IsBusy = false;
                LicenseShell.UpdateLicense();
            }
        }

        public void UpdateLicense()
        {
            UpdateLicenseInternal();
        }
    }
}
