/*
 * Backs the form for ordering a production license. The user picks an edition, a number of users,
 * two add-on options, a payment period and a code, and may give a separate billing address. The
 * request method builds a RequestProductionLicenseRequest from these properties, validates the
 * billing address only when one was entered, attaches the choices as four LicenseOptions and sends
 * the request through the shell's license manager. A returned license is installed and may be
 * switched to automatic activation. Afterwards the shell always refreshes its license state and
 * returns to its default view, whatever the outcome. Two further commands open the order documents
 * externally.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Lorsanix.Licensing.Contracts.DTOs;
using Lorsanix.Framework.UI;
using Lorsanix.Master.LicenseManagement.WPF.Utilities;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Lorsanix.Master.LicenseManagement.WPF.Properties;

namespace Lorsanix.Master.LicenseManagement.WPF.ViewModel
{
    public class RequestProductionLicenseViewModel : ViewModelBase
    {
        #region Fields
        /// <summary>
        /// Maps each edition key to its display name. The Edition property holds one of these keys,
        /// and the key itself is sent, so choosing "One Plus" sends 2. Key 0 is also the default
        /// value of the int field, so Standard is the edition selected at start.
        /// </summary>
        private readonly Dictionary<int, string> editions = new Dictionary<int, string>()
        {
            { 0, "Standard" },
            { 1, "One" },
            { 2, "One Plus" }
        };

        /// <summary>
        /// Starts true, set in the constructor. While it is true the billing fields are ignored and
        /// no BillingAddress is sent.
        /// </summary>
        private bool useCustomerAddressAsBillingAddress;
        private string billingAddressCompanyname;
        private string billingAddressFirstname;
        private string billingAddressLastname;
        private string billingAddressAddressLine1;
        private string billingAddressAddressLine2;
        private string billingAddressPostalcode;
        private string billingAddressCity;
        /// <summary>
        /// Init sets this to 1, so the form starts at one user instead of zero.
        /// </summary>
        private int numberOfUsers;
        private bool optionDataInterface;
        private bool optionInvoiceseries;
        private int edition;
        private PaymentPeriod paymentPeriod;
        private string code;
        private bool enableAutomaticLicenseActivation;
        private List<Tuple<PaymentPeriod, string>> paymentPeriodList;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Designer-only constructor; at run time it throws, so instances must come through the
        /// shell overload.
        /// </summary>
        public RequestProductionLicenseViewModel()
        {
            if (IsInDesignMode == false)
            {
                throw new NotSupportedException();
            }
        }
        public RequestProductionLicenseViewModel(ILicenseShell licenseShell)
        {
            LicenseShell = licenseShell;
            // Set before Init, so the billing-address switch is already on when the commands are
            // created.
            UseCustomerAddressAsBillingAddress = true;

            Init();
        }
        #endregion Constructors

        #region Public Properties
        public ILicenseShell LicenseShell { get; }
        #endregion Public Properties

        #region RelayCommand
        public RelayCommand RequestLicenseCommand { get; private set; }
        public RelayCommand BackCommand { get; private set; }
        /// <summary>
        /// This command and ShowEULA hand a fixed document address to the shell through
        /// Process.Start, which opens it in the system's default handler. A failure there is not
        /// caught by this class.
        /// </summary>
        public RelayCommand ShowAGB { get; private set; }
        public RelayCommand ShowEULA { get; private set; }
        #endregion RelayCommand

        #region RequestProductionLicense
        /// <summary>
        /// Switches between sending the customer's own address and the separate billing fields
        /// below. Unchecking it makes the request include and validate those fields.
        /// </summary>
        public bool UseCustomerAddressAsBillingAddress
        {
            get
            {
                return useCustomerAddressAsBillingAddress;
            }
            set
            {
                if (useCustomerAddressAsBillingAddress == value)
                {
                    return;
                }

                useCustomerAddressAsBillingAddress = value;
                RaisePropertyChanged("UseCustomerAddressAsBillingAddress");
            }
        }

        /// <summary>
        /// The billing fields are stored only in this view model and copied into an AddressData
        /// when a request is sent. They keep their values when the switch is turned back on.
        /// </summary>
        public string BillingAddressCompanyname
        {
            get
            {
                return billingAddressCompanyname;
            }
            set
            {
                if (billingAddressCompanyname == value)
                {
                    return;
                }

                billingAddressCompanyname = value;
                RaisePropertyChanged("BillingAddressCompanyname");
            }
        }

        public string BillingAddressFirstname
        {
            get
            {
                return billingAddressFirstname;
            }
            set
            {
                if (billingAddressFirstname == value)
                {
                    return;
                }

                billingAddressFirstname = value;
                RaisePropertyChanged("BillingAddressFirstname");
            }
        }

        public string BillingAddressLastname
        {
            get
            {
                return billingAddressLastname;
            }
            set
            {
                if (billingAddressLastname == value)
                {
                    return;
                }

                billingAddressLastname = value;
                RaisePropertyChanged("BillingAddressLastname");
            }
        }

        public string BillingAddressAddressLine1
        {
            get
            {
                return billingAddressAddressLine1;
            }
            set
            {
                if (billingAddressAddressLine1 == value)
                {
                    return;
                }

                billingAddressAddressLine1 = value;
                RaisePropertyChanged("BillingAddressAddressLine1");
            }
        }

        public string BillingAddressAddressLine2
        {
            get
            {
                return billingAddressAddressLine2;
            }
            set
            {
                if (billingAddressAddressLine2 == value)
                {
                    return;
                }

                billingAddressAddressLine2 = value;
                RaisePropertyChanged("BillingAddressAddressLine2");
            }
        }

        public string BillingAddressPostalcode
        {
            get
            {
                return billingAddressPostalcode;
            }
            set
            {
                if (billingAddressPostalcode == value)
                {
                    return;
                }

                billingAddressPostalcode = value;
                RaisePropertyChanged("BillingAddressPostalcode");
            }
        }

        public string BillingAddressCity
        {
            get
            {
                return billingAddressCity;
            }
            set
            {
                if (billingAddressCity == value)
                {
                    return;
                }

                billingAddressCity = value;
                RaisePropertyChanged("BillingAddressCity");
            }
        }

        /// <summary>
        /// Sent unchanged as the user-account-limit option. This class enforces no upper or lower
        /// bound.
        /// </summary>
        public int NumberOfUsers
        {
            get
            {
                return numberOfUsers;
            }
            set
            {
                if (numberOfUsers == value)
                {
                    return;
                }

                numberOfUsers = value;
                RaisePropertyChanged("NumberOfUsers");
            }
        }

        public bool OptionDataInterface
        {
            get
            {
                return optionDataInterface;
            }
            set
            {
                if (optionDataInterface == value)
                {
                    return;
                }

                optionDataInterface = value;
                RaisePropertyChanged("OptionDataInterface");
            }
        }

        /// <summary>
        /// Unlike the other setters, this one raises PropertyChanged on every assignment, even when
        /// the value is unchanged.
        /// </summary>
        public bool OptionInvoiceseries
        {
            get
            {
                return optionInvoiceseries;
            }
            set
            {
                optionInvoiceseries = value;
                RaisePropertyChanged("OptionInvoiceseries");
            }
        }

        /// <summary>
        /// Holds a key of Editions. Any integer is accepted here and sent as is; this class does
        /// not check it against the dictionary.
        /// </summary>
        public int Edition
        {
            get
            {
                return edition;
            }
            set
            {
                if (edition == value)
                {
                    return;
                }

                edition = value;
                RaisePropertyChanged("Edition");
            }
        }

        /// <summary>
        /// Returns the same dictionary instance every time, which makes it suitable as a fixed item
        /// source for the edition picker.
        /// </summary>
        public Dictionary<int, string> Editions
        {
            get
            {
                return editions;
            }
        }

        /// <summary>
        /// Sent directly in the request. It starts at the enum's default value until the user picks
        /// a period.
        /// </summary>
        public PaymentPeriod PaymentPeriod
        {
            get
            {
                return paymentPeriod;
            }
            set
            {
                if (paymentPeriod == value)
                {
                    return;
                }

                paymentPeriod = value;
                RaisePropertyChanged("PaymentPeriod");
            }
        }

        /// <summary>
        /// Copied into the request as entered. A null or empty value is passed through without a
        /// check.
        /// </summary>
        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                if (code == value)
                {
                    return;
                }

                code = value;
                RaisePropertyChanged("Code");
            }
        }
        /// <summary>
        /// Starts true via Init. It only has an effect when the response carries a license that
        /// gets installed.
        /// </summary>
        public bool EnableAutomaticLicenseActivation
        {
            get
            {
                return enableAutomaticLicenseActivation;
            }
            set
            {
                if (enableAutomaticLicenseActivation == value)
                {
                    return;
                }

                enableAutomaticLicenseActivation = value;
                RaisePropertyChanged("EnableAutomaticLicenseActivation");
            }
        }

        /// <summary>
        /// Built once on first read and then cached, so bindings always see the same list. Each
        /// tuple pairs an enum value with its German label, ordered from the longest period to the
        /// shortest.
        /// </summary>
        public List<Tuple<PaymentPeriod, string>> PaymentPeriodList
        {
            get
            {
                if (paymentPeriodList == null)
                {
                    paymentPeriodList = new List<Tuple<PaymentPeriod, string>>()
                    {
                        new Tuple<PaymentPeriod, string>(PaymentPeriod.annually, "Jährlich"),
                        new Tuple<PaymentPeriod, string>(PaymentPeriod.semiannually, "Halb-jährlich"),
                        new Tuple<PaymentPeriod, string>(PaymentPeriod.quarterly, "Quartalsweise"),
                        new Tuple<PaymentPeriod, string>(PaymentPeriod.monthly, "Monatlich"),
                    };
                }

                return paymentPeriodList;
            }
        }
        #endregion RequestProductionLicense
        #region Init
        private void Init()
        {
            // Nothing awaits the async lambda, so RequestProductionLicenseAsync must catch every
            // error itself.
            RequestLicenseCommand = new RelayCommand(async () => { await RequestProductionLicenseAsync(); });

            BackCommand = new RelayCommand(GoBack);

            // These defaults go through the setters, so change notifications fire before any view
            // is bound.
            NumberOfUsers = 1;

            EnableAutomaticLicenseActivation = true;

            // The Uri round-trip hands an absolute URI string to the shell.
            ShowAGB = new RelayCommand(() =>
            {
                Uri uri = new Uri("http://files.example/orders/AGB.pdf");

                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(uri.AbsoluteUri));
            });

            ShowEULA = new RelayCommand(() =>
            {
                Uri uri = new Uri("http://files.example/orders/EULA.pdf");

                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(uri.AbsoluteUri));
            });
        }
        #endregion Init

        #region Methods
        private async Task RequestProductionLicenseAsync()
        {
            try
            {
                // Set inside the try so that every exit, including the validation return, passes
                // through finally and clears the flag.
                LicenseShell.IsBusy = true;

                // Payment period and code are always sent. The billing address is added only
                // below, and the options after that.
                var request = new RequestProductionLicenseRequest()
                {
                    PaymentPeriod = PaymentPeriod,
                    Code = Code

                };

                // When the customer address is used, BillingAddress stays unset, and no address
                // validation takes place.
                if (UseCustomerAddressAsBillingAddress == false)
                {
                    request.BillingAddress = new AddressData()
                    {
                        Companyname = BillingAddressCompanyname,
                        Firstname = BillingAddressFirstname,
                        Lastname = BillingAddressLastname,
                        Addressline1 = BillingAddressAddressLine1,
                        Addressline2 = BillingAddressAddressLine2,
                        Postalcode = BillingAddressPostalcode,
                        City = BillingAddressCity,
                    };

                    // Validates only the billing address, using the rules declared for its runtime
                    // type. The rest of the request is not validated here.
                    ValidationResults validationResults = ValidationFactory.CreateValidator(request.BillingAddress.GetType()).Validate(request.BillingAddress);

                    if (!validationResults.IsValid)
                    {
                        Messenger.Default.Send(new ValidationErrorMessage(validationResults));

                        // Returns from inside the try, so finally still runs. The shell refreshes
                        // the license and shows its default view, which means an invalid address
                        // also closes this form after the error message is sent.
                        return;
                    }
                }

                // Four options are appended in a fixed order: edition, user limit, data interface
                // and invoice series. Each is tagged with a License constant as its Id and a
                // German display name. Edition and user count are sent as integers, the two
                // add-ons as booleans.
                request.LicenseOptions.AddRange(new[]
                {
                    new LicenseOption()
                    {
                        Id = License.LicenseOptionEdition,
                        Name = "Edition",
                        Value = Edition
                    },
                    new LicenseOption()
                    {
                        Id = License.LicenseOptionUserAccountLimit,
                        Name = "Anzahl Benutzer",
                        Value = NumberOfUsers
                    },
                    new LicenseOption()
                    {
                        Id = License.LicenseOptionDataInterface,
                        Name = "Option Schnittstelle",
                        Value = OptionDataInterface
                    },
                    new LicenseOption()
                    {
                        Id = License.LicenseOptionInvoiceseries,
                        Name = "Option Serienrechnung",
                        Value = OptionInvoiceseries
                    },
                });

                // Exceptions from the service call land in the catch blocks below. The license is
                // neither installed nor activated in that case.
                var response = await LicenseShell.LicenseManager.RequestProductionLicenseAsync(request);

                if (response.HasLicense)
                {
                    // Installs the returned license XML before automatic activation is enabled, so
                    // activation applies to the license just installed.
                    LicenseShell.LicenseManager.InstallLicense(response.LicenseXml);

                    // Automatic activation is enabled only when a license was actually returned
                    // and the box is still ticked.
                    if (EnableAutomaticLicenseActivation == true)
                    {
                        LicenseShell.LicenseManager.EnableAutomaticLicenseActivation();
                    }
                }

                // The message check is separate from the license check, so a response may install
                // a license and show a message, do only one of these, or do neither.
                if (response.HasResponseMessage == true)
                {
                    // The busy flag is cleared before the dialog so the indicator disappears while
                    // the message is shown. Finally clears it again.
                    LicenseShell.IsBusy = false;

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
                // Connection failures get the localized connection text and title. Faults and
                // other exceptions show the exception's own message.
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
                // Runs after success, after a caught error and after the validation return. The
                // shell's license state is refreshed and the form is left in every case.
                LicenseShell.IsBusy = false;
                LicenseShell.UpdateLicense();
                LicenseShell.ShowDefaultView();
            }
        }

        /// <summary>
        /// Leaves for the shell's default view without sending a request.
        /// </summary>
        private void GoBack()
        {
            LicenseShell.ShowDefaultView();
        }
        #endregion Methods
    }
}
