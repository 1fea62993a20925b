/*
 * Drives the license management window: it loads the current application record through a
 * repository resolved from the IoC container, wraps that repository in a LicenseManager, and
 * exposes commands that delete, import, export and request licenses. Most of these commands send
 * dialog, file and mail messages over the MVVM Light messenger and do their work in the callbacks
 * of those messages. The class also serves as the ILicenseShell that child view models receive,
 * sharing the LicenseManager, the busy flag and the authentication state with them. The child view
 * model shown in CurrentView follows IsAuthenticated: login, logout and service faults each end in
 * ShowDefaultView, which picks the authenticated or anonymous actions view. Init must run before
 * any command is used; in design mode it returns early and leaves the commands and LicenseManager
 * null.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.Net;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using Lorsanix.Licensing.Contracts.DTOs;
using Lorsanix.Master.Business.Entities;
using Lorsanix.Master.LicenseManagement.WPF.Utilities;
using DevExpress.Xpo;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.ComponentModel;
using System.Windows;
using System.Xml;

namespace Lorsanix.Master.LicenseManagement.WPF.ViewModel
{
    public class LicenseManagerViewModel : ViewModelBase, ILicenseShell
    {
        public LicenseManagerViewModel()
            : base()
        {
            Init();
        }

        /// <summary>
        /// Repository for the application record; Init opens a session on it before the first read,
        /// and the same instance is handed to LicenseManager and queried again by OnExportLicense.
        /// </summary>
        private Data.Contracts.Master.IApplicationRepository blApplication;

        public LicenseViewModel LicenseViewModel { get; private set; }
        /// <summary>
        /// Both action view models are created lazily on first display and then reused for the
        /// window's lifetime.
        /// </summary>
        private AnonymousActionsViewModel anonymousActionsViewModel;
        private AuthenticatedActionsViewModel authenticatedActionsViewModel;

        private ApplicationInfo application;
        /// <summary>
        /// Assigned in Init from the repository; the setter ignores reference-equal values and
        /// passes the old and new values along with the change notification.
        /// </summary>
        public ApplicationInfo Application
        {
            get
            {
                return application;
            }
            private set
            {
                if (application == value)
                    return;

                var oldValue = application;
                application = value;
                RaisePropertyChanged(nameof(Application), oldValue, application);
            }
        }
        public RelayCommand<CancelEventArgs> RequestClosingCommand { get; private set; }
        public RelayCommand<Window> CloseCommand { get; private set; }

        public RelayCommand DeleteLicenseCommand { get; private set; }
        public RelayCommand ImportLicenseCommand { get; private set; }
        public RelayCommand ExportLicenseCommand { get; private set; }
        public RelayCommand ExportLicenseRequestCommand { get; private set; }
        public RelayCommand SendLicenseRequestCommand { get; private set; }

        public RelayCommand ShowLoginCommand
        {
            get;
        }
        public RelayCommand ShowRegisterUserCommand
        {
            get;
        }
        public RelayCommand ShowForgotPasswordCommand
        {
            get;
        }
        public RelayCommand ChangePasswordCommand { get; private set; }
        public RelayCommand LogoutCommand { get; private set; }

        /// <summary>
        /// Computed from Application on every read and never announced as changed; it is the
        /// CanExecute of ExportLicenseCommand.
        /// </summary>
        public bool HasLicense => Application != null && Application.License != null;

        private bool licenseVisible;
        /// <summary>
        /// True only while one of the two action view models is current; ShowView recalculates it
        /// on every view switch.
        /// </summary>
        public bool LicenseVisible
        {
            get
            {
                return licenseVisible;
            }
            private set
            {
                if (licenseVisible == value)
                    return;

                licenseVisible = value;
                RaisePropertyChanged(() => LicenseVisible);
            }
        }

        private object _currentView;
        public object CurrentView
        {
            get
            {
                return _currentView;
            }
            set
            {
                if (_currentView == value)
                    return;

                _currentView = value;
                RaisePropertyChanged(() => CurrentView);
            }
        }
        private string fullName;
        public string FullName
        {
            get
            {
                return fullName;
            }
            set
            {
                if (fullName == value)
                    return;

                fullName = value;
                RaisePropertyChanged(() => FullName);
            }
        }
        /// <summary>
        /// Order matters here: the session must exist before Get reads the application.
        /// LicenseManager must also be assigned before LicenseViewModel is built, because that
        /// constructor immediately reads the license through LicenseShell.LicenseManager.
        /// </summary>
        private void Init()
        {
            // In the designer no repository, manager or command is created, so every command
            // property stays null there.
            if (IsInDesignMode)
                return;

            blApplication = IoC.Resolve<Data.Contracts.Master.IApplicationRepository>();
            blApplication.CreateSession();
            Application = blApplication.Get(ApplContext.Instance.ApplicationId);

            LicenseManager = new LicenseManager(blApplication);
            // A faulted license service is treated as a logout; clearing IsAuthenticated also
            // raises AuthenticationChanged, and the view falls back to the anonymous actions.
            LicenseManager.LicenseServiceFaulted += (sender, e) =>
            {
                IsAuthenticated = false;
                ShowDefaultView();
            };
            LicenseViewModel = new LicenseViewModel(this);

            // The view passes its window as the command parameter so OnClose can close it.
            CloseCommand = new RelayCommand<Window>(OnClose);
            RequestClosingCommand = new RelayCommand<CancelEventArgs>(OnRequestClosing);

            DeleteLicenseCommand = new RelayCommand(OnDeleteLicense);
            ExportLicenseCommand = new RelayCommand(OnExportLicense, () => HasLicense);
            ImportLicenseCommand = new RelayCommand(OnImportLicense);
            ExportLicenseRequestCommand = new RelayCommand(OnExportLicenseRequest);
            SendLicenseRequestCommand = new RelayCommand(OnSendLicenseRequest);

            ChangePasswordCommand = new RelayCommand(ChangePassword);
            LogoutCommand = new RelayCommand(Logout);

            // IsAuthenticated starts false, so the first view shown is always the anonymous
            // actions view.
            ShowDefaultView();
        }

        /// <summary>
        /// The manager is disposed right after the window closes, so nothing may use LicenseManager
        /// after this call.
        /// </summary>
        private void OnClose(Window window)
        {
            window.Close();
            LicenseManager.Dispose();
        }
        private void OnRequestClosing(CancelEventArgs cancelEventArgs)
        {

        }
        /// <summary>
        /// The license is deleted only inside the dialog callback on a Yes answer. The license view
        /// is then refreshed so its state text and color match the missing license.
        /// </summary>
        private void OnDeleteLicense()
        {
            try
            {
                var dialogMessageEx = new DialogMessageEx("Wollen Sie die installierte Lizenz endgültig löschen?", (result) =>
                {
                    if (result == MessageBoxResult.Yes)
                    {
                        LicenseManager.DeleteLicense();
                        UpdateLicense();
                    }
                })
                {
                    Button = MessageBoxButton.YesNo,
                    DefaultResult = MessageBoxResult.Yes,
                    Icon = MessageBoxImage.Question,
                    Caption = "Lizenz löschen?",
                };
                Messenger.Default.Send(dialogMessageEx);
            }
            catch (Exception ex)
            {
                Messenger.Default.Send(new ExceptionDialogMessage(ex));
            }
        }
        /// <summary>
        /// Re-reads the current application from the repository rather than trusting the
        /// Application property. If no license is stored, only a warning message is sent.
        /// </summary>
        private void OnExportLicense()
        {
            try
            {
                var app = blApplication.GetCurrentApplication();
                if (app.License != null)
                {
                    // Everything in this callback runs only when the save dialog returns true; a
                    // false or null result exports nothing.
                    var dialogMessage = new SafeFileDialogMessage("Lizenz speichern unter", (result, file) =>
                    {
                        if (result == true)
                        {
                            XmlDocument licDoc = app.License.GetXmlDocument();
                            LicenseManager.ExportLicense(file, licDoc);

                            var dialogMessageEx = new DialogMessageEx($"Die Lizenz wurde erfolgreich in der Datei\n\n{file}\n\ngespeichert.", (res) =>
                            {

                            })
                            {
                                Caption = "Lizenz erfolgreich gespeichert.",
                                Icon = MessageBoxImage.Information
                            };

                            Messenger.Default.Send(dialogMessageEx);
                        }
                    })
                    {
                        // The suggested file name joins the current year, month and day as
                        // unpadded integers.
                        Filter = "Xml documents (.xml)|*.xml",
                        FileName = $"Lizenz_{DateTime.Now.Year}{DateTime.Now.Month}{DateTime.Now.Day}.xml"
                    };
                    Messenger.Default.Send(dialogMessage);
                }
                else
                {
                    var dialogMessageEx = new DialogMessageEx($"Keine Lizenz zum Exportieren vorhanden.", (res) =>
                    {

                    })
                    {
                        Caption = "Lizenz wurde nicht exportiert.",
                        Icon = MessageBoxImage.Exclamation
                    };
                    Messenger.Default.Send(dialogMessageEx);
                }
            }
            catch (Exception ex)
            {
                Messenger.Default.Send(new ExceptionDialogMessage(ex));
            }
        }
        /// <summary>
        /// The license is imported in the open-dialog callback, and the license view is refreshed
        /// before the success message is sent. Only the single file argument is used; the files
        /// array is ignored.
        /// </summary>
        private void OnImportLicense()
        {
            try
            {
                var dialogMessage = new OpenFileDialogMessage("Lizenzanfrage speichern unter", (result, file, files) =>
                {
                    if (result == true)
                    {
                        LicenseManager.ImportLicense(file);
                        UpdateLicense();

                        var dialogMessageEx = new DialogMessageEx($"Die Lizenz wurde erfolgreich installiert.", (res) =>
                        {

                        })
                        {
                            Caption = "Lizenz erfolgreich installiert.",
                            Icon = MessageBoxImage.Information
                        };

                        Messenger.Default.Send(dialogMessageEx);
                    }
                })
                {
                    Filter = "Xml documents (.xml)|*.xml|All Files (*.*)|*.*"
                };
                Messenger.Default.Send(dialogMessage);
            }
            catch (Exception ex)
            {
                Messenger.Default.Send(new ExceptionDialogMessage(ex));
            }
        }
        /// <summary>
        /// Writes a license request to the file the user picks and reports the saved path in a
        /// confirmation message.
        /// </summary>
        private void OnExportLicenseRequest()
        {
            try
            {
                var dialogMessage = new SafeFileDialogMessage("Lizenzanfrage speichern unter", (result, file) =>
                {
                    if (result == true)
                    {
                        LicenseManager.SaveLicenseRequest(file);

                        var dialogMessageEx = new DialogMessageEx($"Die Lizenzanfrage wurde erfolgreich in der Datei\n\n{file}\n\ngespeichert.", (res) =>
                        {

                        })
                        {
                            Caption = "Lizenzanfrage erfolgreich gespeichert.",
                            Icon = MessageBoxImage.Information
                        };

                        Messenger.Default.Send(dialogMessageEx);
                    }
                })
                {
                    Filter = "Xml documents (.xml)|*.xml",
                    FileName = $"Lizenzanfrage_{DateTime.Now.Year}{DateTime.Now.Month}{DateTime.Now.Day}.xml"
                };
                Messenger.Default.Send(dialogMessage);
            }
            catch (Exception ex)
            {
                Messenger.Default.Send(new ExceptionDialogMessage(ex));
            }
        }
        /// <summary>
        /// Saves the request the same way as OnExportLicenseRequest, then passes the saved file as
        /// an attachment in a SendMailViaMAPIMessage to whatever handles that message.
        /// </summary>
        private void OnSendLicenseRequest()
        {
            try
            {
                var dialogMessage = new SafeFileDialogMessage("Lizenzanfrage speichern unter", (result, file) =>
                {
                    if (result == true)
                    {
                        LicenseManager.SaveLicenseRequest(file);

                        var sendMailMessage = new SendMailViaMAPIMessage
                        {
                            Files = new[] { file },
                            MailSubject = "Lizenzanfrage",
                            MailBody = "Lizenzanfrage",
                            RecipientAddress = "lizenz@lizenzstelle.example",
                            RecipientName = "Hersteller Lizenzverwaltung",
                        };
                        Messenger.Default.Send(sendMailMessage);
                    }
                })
                {
                    Filter = "Xml documents (.xml)|*.xml",
                    FileName = $"Lizenzanfrage_{DateTime.Now.Year}{DateTime.Now.Month}{DateTime.Now.Day}.xml"
                };
                Messenger.Default.Send(dialogMessage);
            }
            catch (Exception ex)
            {
                Messenger.Default.Send(new ExceptionDialogMessage(ex));
            }
        }

        /// <summary>
        /// Reuses the cached authenticated view model when one already exists.
        /// </summary>
        private void ShowAuthenticatedView()
        {
            if (authenticatedActionsViewModel == null)
            {
                authenticatedActionsViewModel = new AuthenticatedActionsViewModel(this);
            }
            ShowView(authenticatedActionsViewModel);
        }
        /// <summary>
        /// The cached anonymous view model has its Password cleared each time it is shown, so a
        /// password typed earlier does not stay after a logout or cancel.
        /// </summary>
        private void ShowAnonymousView()
        {
            if (anonymousActionsViewModel == null)
            {
                anonymousActionsViewModel = new AnonymousActionsViewModel(this);
            }
            anonymousActionsViewModel.Password = string.Empty;
            ShowView(anonymousActionsViewModel);
        }
        /// <summary>
        /// A new ChangePasswordViewModel is built on every call, so no input carries over between
        /// visits.
        /// </summary>
        private void ChangePassword()
        {
            var changePasswordViewModel = new ChangePasswordViewModel(this);
            ShowView(changePasswordViewModel);
        }
        /// <summary>
        /// Called from the IsAuthenticated setter after the property notification; LicenseViewModel
        /// listens to AuthenticationChanged to re-evaluate CanActivate.
        /// </summary>
        protected virtual void OnAuthenticationChanged()
        {
            AuthenticationChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shared with the child view models through ILicenseShell; it is created in Init and
        /// disposed in OnClose.
        /// </summary>
        public LicenseManager LicenseManager { get; set; }
        private bool isBusy;
        /// <summary>
        /// The setter is public because LicenseViewModel sets it around license activation, just as
        /// AuthenticateAsync does around login.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return isBusy;
            }
            set
            {
                if (isBusy == value)
                    return;
                isBusy = value;
                RaisePropertyChanged(() => IsBusy);
            }
        }

        private bool isAuthenticated;
        /// <summary>
        /// Changes only through AuthenticateAsync, Logout and the LicenseServiceFaulted handler,
        /// and each real change raises AuthenticationChanged after the property notification.
        /// </summary>
        public bool IsAuthenticated
        {
            get
            {
                return isAuthenticated;
            }
            private set
            {
                if (isAuthenticated == value)
                    return;

                isAuthenticated = value;
                RaisePropertyChanged(() => IsAuthenticated);
                OnAuthenticationChanged();
            }
        }
        private GetUserResponse loginAccount;
        public GetUserResponse LoginAccount
        {
            get
            {
                return loginAccount;
            }
            set
            {
                if (loginAccount == value)
                    return;
                loginAccount = value;
                RaisePropertyChanged(() => LoginAccount);
            }
        }
        private string customerAddress;
        public string CustomerAddress
        {
            get
            {
                return customerAddress;
            }
            private set
            {
                if (customerAddress == value)
                    return;
                customerAddress = value;
                RaisePropertyChanged(() => CustomerAddress);
            }
        }

        /// <summary>
        /// Shared fallback used after login, logout and service faults, and by ShowView when it
        /// receives null.
        /// </summary>
        public void ShowDefaultView()
        {
            if (IsAuthenticated)
            {
                ShowAuthenticatedView();
            }
            else
            {
                ShowAnonymousView();
            }
        }
        /// <summary>
        /// Accepts any view model object and leaves its rendering to the view. The check uses exact
        /// type equality, so a subclass of either action view model would set LicenseVisible to
        /// false.
        /// </summary>
        public void ShowView(object view)
        {
            if (view == null)
            {
                //if null default Template can't be identified, that's why this part must be located before the template is identified
                ShowDefaultView();
                return;
            }
            if (view.GetType() == typeof(AnonymousActionsViewModel) ||
                view.GetType() == typeof(AuthenticatedActionsViewModel))
            {
                LicenseVisible = true;
            }
            else
            {
                LicenseVisible = false;
            }

            CurrentView = view;
        }

        /// <summary>
        /// Login runs synchronously and only the user lookup is awaited. IsAuthenticated is set
        /// after the user and address are loaded, so an exception before that point leaves the
        /// shell logged out. The email is saved as the last account only on success, and
        /// LoginViewModel reads it back as its default. The finally block clears IsBusy whatever
        /// the outcome.
        /// </summary>
        public async System.Threading.Tasks.Task AuthenticateAsync(string email, string password)
        {
            try
            {
                IsBusy = true;

                LicenseManager.Login(email, password);
                LoginAccount = await LicenseManager.GetLoggedInUserAsync();
                CustomerAddress = LoginAccount.CustomerAddress.GetFullAddress();

                IsAuthenticated = true;
                Properties.Settings.Default.LastLoggedInLicenseAccount = email;

                // Trim drops the space when either name part is empty; for example, an empty
                // Firstname and a Lastname of B gives B rather than a leading space.
                FullName = $"{LoginAccount.Firstname} {LoginAccount.Lastname}".Trim();
                ShowAuthenticatedView();
            }
            catch (System.ServiceModel.EndpointNotFoundException enfEx)
            {
                Messenger.Default.Send(new ExceptionDialogMessage(enfEx)
                {
                    Message = Properties.Resources.LicenseConnectionErrorMessage,
                    Title = Properties.Resources.LicenseConnectionErrorTitle
                });
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // A message security failure is reported as a rejected login for this email, with
                // the email formatted into the resource text.
                string message = string.Format(Properties.Resources.LicenseSvcUserAuthenticationFailedMessage, email);
                string title = Properties.Resources.LicenseSvcUserAuthenticationFailedTitle;
                Messenger.Default.Send(new DialogMessageEx(message, null)
                {
                    Button = MessageBoxButton.OK,
                    Caption = title,
                    Icon = MessageBoxImage.Error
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
                IsBusy = false;
            }
        }
        /// <summary>
        /// The local state is reset in finally, so even if LicenseManager.Logout throws, the shell
        /// ends up logged out and on the anonymous view; the exception still reaches the caller.
        /// </summary>
        public void Logout()
        {
            try
            {
                LicenseManager.Logout();
            }
            finally
            {
                IsAuthenticated = false;
                LoginAccount = null;
                ShowDefaultView();
            }
        }
        /// <summary>
        /// Delegates to LicenseViewModel, which reloads the license and validator from
        /// LicenseManager and recomputes its state text and color.
        /// </summary>
        public void UpdateLicense()
        {
            LicenseViewModel.UpdateLicense();
        }

        /// <summary>
        /// Raised once for each actual change of IsAuthenticated.
        /// </summary>
        public event EventHandler AuthenticationChanged;
    }
}
