/*
 * Collects a new license account's contact details and submits them to the license manager taken
 * from the shell. Most properties are thin wrappers over a single RegisterUserRequest created in
 * Init, so the values the view binds are exactly the ones that get validated and sent. The email
 * confirmation is the only value kept in its own field. Registration validates the request, calls
 * the service, remembers the email as the last account, switches the shell to a login view and
 * then sends a notice about the password. Cancel returns the shell to its default view without
 * sending anything.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Lorsanix.Licensing.Contracts.DTOs;
using Lorsanix.Framework.UI;
using Lorsanix.Master.LicenseManagement.WPF.Utilities;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Lorsanix.Master.LicenseManagement.WPF.Properties;

namespace Lorsanix.Master.LicenseManagement.WPF.ViewModel
{
    public class RegisterUserViewModel : ViewModelBase
    {
        /// <summary>
        /// This is the single request object behind the bound properties. Init creates it, so the
        /// shell constructor must run before any wrapper property is read.
        /// </summary>
        RegisterUserRequest registerUserRequest;

        #region fields
        /// <summary>
        /// Kept out of the request so it is never sent. Only the register command's can-execute
        /// check reads it.
        /// </summary>
        private string emailConfirmation;
        #endregion fields

        #region Constructors
        /// <summary>
        /// Designer-only constructor; at run time it throws, so instances must come through the
        /// shell overload.
        /// </summary>
        public RegisterUserViewModel()
        {
            if (IsInDesignMode == false)  {
                throw new NotSupportedException();
            }
        }
        public RegisterUserViewModel(ILicenseShell licenseShell)
        {
            LicenseShell = licenseShell;

            Init();
        }
        #endregion Constructors

        #region Public Properties
        public ILicenseShell LicenseShell { get; }
        #endregion Public Properties

        #region RelayCommand
        public RelayCommand RegisterUserCommand { get; private set; }
        public RelayCommand CancelCommand { get; private set; }
        #endregion RelayCommand

        #region Lorsanix License Customer
        /// <summary>
        /// Each wrapper ignores an equal value to avoid redundant change events. The event carries
        /// the view-facing name, for example FirstName rather than the request's Firstname.
        /// </summary>
        public string Email
        {
            get
            {
                return registerUserRequest.Email;
            }
            set
            {
                if (registerUserRequest.Email == value)
                {
                    return;
                }

                registerUserRequest.Email = value;
                RaisePropertyChanged("Email");
            }
        }

        /// <summary>
        /// MVVM Light's Set compares the values, stores the new one and raises the change in a
        /// single call.
        /// </summary>
        public string EmailConfirmation
        {
            get
            {
                return emailConfirmation;
            }
            set
            {
                Set(() => EmailConfirmation, ref emailConfirmation, value);
            }
        }

        public string FirstName
        {
            get
            {
                return registerUserRequest.Firstname;
            }
            set
            {
                if (registerUserRequest.Firstname == value)
                {
                    return;
                }

                registerUserRequest.Firstname = value;
                RaisePropertyChanged("FirstName");
            }
        }

        public string LastName
        {
            get
            {
                return registerUserRequest.Lastname;
            }
            set
            {
                if (registerUserRequest.Lastname == value)
                {
                    return;
                }

                registerUserRequest.Lastname = value;
                RaisePropertyChanged("LastName");
            }
        }

        public string Company
        {
            get
            {
                return registerUserRequest.Company;
            }
            set
            {
                if (registerUserRequest.Company == value)
                {
                    return;
                }

                registerUserRequest.Company = value;
                RaisePropertyChanged("Company");
            }
        }

        public string AddressLine1
        {
            get
            {
                return registerUserRequest.AddressLine1;
            }
            set
            {
                if (registerUserRequest.AddressLine1 == value)
                {
                    return;
                }

                registerUserRequest.AddressLine1 = value;
                RaisePropertyChanged("AddressLine1");
            }
        }

        public string AddressLine2
        {
            get
            {
                return registerUserRequest.AddressLine2;
            }
            set
            {
                if (registerUserRequest.AddressLine2 == value)
                {
                    return;
                }

                registerUserRequest.AddressLine2 = value;
                RaisePropertyChanged("AddressLine2");
            }
        }

        public string PostalCode
        {
            get
            {
                return registerUserRequest.Postalcode;
            }
            set
            {
                if (registerUserRequest.Postalcode == value)
                {
                    return;
                }

                registerUserRequest.Postalcode = value;
                RaisePropertyChanged("PostalCode");
            }
        }

        public string City
        {
            get
            {
                return registerUserRequest.City;
            }
            set
            {
                if (registerUserRequest.City == value)
                {
                    return;
                }

                registerUserRequest.City = value;
                RaisePropertyChanged("City");
            }
        }

        public string Phone
        {
            get
            {
                return registerUserRequest.PhoneNumber;
            }
            set
            {
                if (registerUserRequest.PhoneNumber == value)
                {
                    return;
                }

                registerUserRequest.PhoneNumber = value;
                RaisePropertyChanged("Phone");
            }
        }
        #endregion RegisterUser
        #region Init
        private void Init()
        {
            registerUserRequest = new RegisterUserRequest();

            // Registration is allowed only when Email is not blank and matches the confirmation
            // exactly. string.Equals is ordinal and case-sensitive, so "a@x" against "A@x"
            // disables the command.
            RegisterUserCommand = new RelayCommand(async () => { await RegisterUserAsync(); }, () => !string.IsNullOrWhiteSpace(Email) && Email.Equals(EmailConfirmation));

            CancelCommand = new RelayCommand(Cancel);
        }
        #endregion Init

        #region Methods
        private async Task RegisterUserAsync()
        {
            // The validator reads the rules declared for the request's runtime type. On failure
            // the results go out as a ValidationErrorMessage and the service is never called. This
            // check runs before the try, so the busy flag is not touched on this path.
            ValidationResults validationResults = ValidationFactory.CreateValidator(registerUserRequest.GetType()).Validate(registerUserRequest);

            if (!validationResults.IsValid)
            {
                Messenger.Default.Send(new ValidationErrorMessage(validationResults));

                return;
            }

            try
            {
                
                LicenseShell.IsBusy = true;

                await LicenseShell.LicenseManager.RegisterUserAsync(registerUserRequest);

                // Written only after the service call succeeds, so a failed registration leaves
                // the stored account unchanged.
                Properties.Settings.Default.LastLoggedInLicenseAccount = registerUserRequest.Email;

                // Navigation happens before the notice is sent. An exception from either step
                // still reaches the catches below, and the busy flag is reset in finally.
                LicenseShell.ShowView(new LoginViewModel(LicenseShell));

                // The notice carries no result callback, so nothing runs when it is dismissed.
                Messenger.Default.Send(new DialogMessageEx("Das Passwort für Ihr Benutzerkonto wird an Ihre Email-Adresse zugestellt.", null)
                {
                    Icon = System.Windows.MessageBoxImage.Asterisk,
                    Button = System.Windows.MessageBoxButton.OK,
                    Caption = "Email Benachrichtigung."

                });
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                // Connection failures get the localized connection text and title. Faults and any
                // other exception show the exception's own message.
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
                // Runs after success and after any caught error. It does not run after a failed
                // validation, because that path returns before the try.
                LicenseShell.IsBusy = false;
            }
        }

        /// <summary>
        /// Leaves for the shell's default view without contacting the service.
        /// </summary>
        private void Cancel()
        {
            LicenseShell.ShowDefaultView();
        }
        #endregion Methods
    }
}
