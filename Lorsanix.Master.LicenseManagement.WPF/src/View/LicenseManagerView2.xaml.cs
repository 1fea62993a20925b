/*
 * Provides the window that carries out UI requests other code sends through the MVVM Light
 * Messenger: message boxes, exception dialogs, open and save file dialogs, sending mail with
 * attachments, and validation error boxes. The window registers for those message types when it is
 * loaded and drops all of its registrations when it is closed, and closing also sets IsDisposed.
 * Dialog outcomes go back to the sender through callbacks carried on the messages. Through IView,
 * other code can read the window's Id, set its title, activate it and observe its closing.
 */
namespace Lorsanix.Master.LicenseManagement.WPF.View
{
    using System;
    using System.Linq;
    using System.Windows;

    using Lorsanix.Framework;
    using Lorsanix.Framework.UI;
    using Lorsanix.Framework.Utilities;
    using Lorsanix.Master.LicenseManagement.Contracts;
    using DevExpress.Xpf.Core;
    using GalaSoft.MvvmLight.Messaging;
    using GalaSoft.MvvmLight.Threading;
    using Microsoft.Win32;
    using Fx = Lorsanix.Framework;

    public partial class LicenseManagerView2 : IView
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseManagerView2"/> class.
        /// </summary>
        public LicenseManagerView2()
        {
            // IsDisposed only reports that the window has closed: it starts false and is set true
            // only in the Closed handler.
            this.IsDisposed = false;
            this.InitializeComponent();
            // Registration waits for Loaded, so requests are handled only once the window exists
            // and can act as owner of the dialogs it opens.
            this.Loaded += this.LicenseManagerView_Loaded;
            // Pairs with the Loaded hook: unregistering on close keeps messages sent later from
            // reaching the handlers of a closed window.
            this.Closed += this.LicenseManagerView_Closed;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Gets the id.
        /// </summary>
        public string Id
        {
            get
            {
                // Built from the runtime type name, so every instance of this class has the same
                // Id, "LicenseManagerView2".
                return this.GetType().Name;
            }
        }

        /// <summary>
        /// Gets or sets the window title.
        /// </summary>
        public string WindowTitle
        {
            get
            {
                return this.Title;
            }

            set
            {
                this.Title = value;
            }
        }

        #endregion

        #region Explicit Interface Events

        /// <summary>
        /// Occurs when the view is closed.
        /// </summary>
        event EventHandler IView.Closed
        {
            // Forwards handlers to the window's own Closed event, so code holding only an IView
            // gets the same close notification as the window's own handler.
            add
            {
                this.Closed += value;
            }

            remove
            {
                this.Closed -= value;
            }
        }
        #endregion

        #region Methods

        public void ActivateView()
        {
            this.Activate();
        }

        /// <summary>
        /// Registers the messages.
        /// </summary>
        private void RegiserMessages()
        {
            // The true argument makes each handler also receive messages of types derived from the
            // registered one.
            Messenger.Default.Register<DialogMessageEx>(this, true, this.ShowDialogMessage);
            Messenger.Default.Register<Utilities.ExceptionDialogMessage>(this, true, this.ShowExceptionMessage);
            Messenger.Default.Register<Utilities.OpenFileDialogMessage>(this, true, this.ShowOpenFileDialog);
            Messenger.Default.Register<Utilities.SafeFileDialogMessage>(this, true, this.ShowSafeFileDialog);
            Messenger.Default.Register<Utilities.SendMailViaMAPIMessage>(this, true, this.SendMailViaMAPI);
            Messenger.Default.Register<Utilities.ValidationErrorMessage>(this, true, this.ShowValidationError);
        }


        /// <summary>
        /// Unregisters the messages.
        /// </summary>
        private void UnregisterMessages()
        {
            // Removes every registration this instance holds in one call, so a message type added
            // in RegiserMessages needs no matching change here.
            Messenger.Default.Unregister(this);
        }

        /// <summary>
        /// Shows the dialog message.
        /// </summary>
        /// <param name="message">The message.</param>
        private void ShowDialogMessage(DialogMessageEx message)
        {
            // The box and its callback run together inside one delegate, so the callback gets the
            // button the user pressed before control returns to the sender.
            Action<DialogMessageEx> func = (msg) =>
                {
                    MessageBoxResult result = DXMessageBox.Show(
                        this,
                        msg.Content,
                        msg.Caption,
                        msg.Button,
                        msg.Icon,
                        msg.DefaultResult,
                        msg.Options);

                    msg.ProcessCallback(result);
                };

            // Invoke is synchronous, so a sender on a background thread waits until the user
            // closes the box and the callback has run.
            DispatcherHelper.UIDispatcher.Invoke(func, message);
        }

        /// <summary>
        /// Shows the exception message.
        /// </summary>
        /// <param name="message">The message.</param>
        private void ShowExceptionMessage(Utilities.ExceptionDialogMessage message)
        {
            // Picks the first Windows Forms form that is not being disposed and uses its Invoke to
            // run the exception dialog on that form's thread.
            System.Windows.Forms.Form form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>()
                .FirstOrDefault(x => !x.Disposing && !x.IsDisposed);

            Exception exception = message.Exception;

            // For an AggregateException, such as one from a faulted task, the dialog shows its
            // first inner exception rather than the wrapper.
            if (message.Exception is AggregateException ae)
                exception = ae.InnerException;

            form.Invoke(new Action(() =>
            {
                ExceptionDialog.ShowException(exception, message.Message, message.Title);
            }));
        }

        /// <summary>
        /// Shows the open file dialog.
        /// </summary>
        /// <param name="message">The message.</param>
        private void ShowOpenFileDialog(Utilities.OpenFileDialogMessage message)
        {
            // Initialize the open faile dialog with the parameters from the message.
            var dialog = new OpenFileDialog
                             {
                                 AddExtension = message.AddExtension ?? new OpenFileDialog().AddExtension,
                                 CheckFileExists = message.CheckFileExists ?? new OpenFileDialog().CheckFileExists,
                                 CheckPathExists = message.CheckPathExists ?? new OpenFileDialog().CheckPathExists,
                                 DefaultExt = message.DefaultExt,
                                 Filter = message.Filter,
                                 FilterIndex = message.FilterIndex ?? new OpenFileDialog().FilterIndex,
                                 InitialDirectory = message.InitialDirectory,
                                 Multiselect = message.Multiselect ?? new OpenFileDialog().Multiselect,
                                 ReadOnlyChecked = message.ReadOnlyChecked ?? new OpenFileDialog().ReadOnlyChecked,
                                 ShowReadOnly = message.ShowReadOnly ?? new OpenFileDialog().ShowReadOnly,
                                 Title = message.Title,
                                 ValidateNames = message.ValidateNames ?? new OpenFileDialog().ValidateNames
                             };

            // Open the dialog.
            bool? result = dialog.ShowDialog(this);

            // Return the result to the command.
            message.ProcessCallback?.Invoke(result, dialog.FileName, dialog.FileNames);
        }

        /// <summary>
        /// Builds the save dialog from the message, using a freshly built dialog's default for each
        /// option the message leaves null. ShowDialog(this) makes it modal to this window, and the
        /// callback, if set, gets the result and the chosen file name.
        /// </summary>
        private void ShowSafeFileDialog(Utilities.SafeFileDialogMessage message)
        {
            // Initialize the save file dialog with the parameters from the message.
            var dialog = new SaveFileDialog()
                             {
                                 AddExtension = message.AddExtension ?? new OpenFileDialog().AddExtension,
                                 CheckFileExists = message.CheckFileExists ?? new SaveFileDialog().CheckFileExists,
                                 CheckPathExists = message.CheckPathExists ?? new OpenFileDialog().CheckPathExists,
                                 DefaultExt = message.DefaultExt,
                                 Filter = message.Filter,
                                 FilterIndex = message.FilterIndex ?? new OpenFileDialog().FilterIndex,
                                 InitialDirectory = message.InitialDirectory,
                                 Title = message.Title,
                                 ValidateNames = message.ValidateNames ?? new OpenFileDialog().ValidateNames,
                                 FileName = message.FileName
                             };

            // Open the dialog.
            bool? result = dialog.ShowDialog(this);

            // Return the result to the command.
            message.ProcessCallback?.Invoke(result, dialog.FileName);
        }

        private void SendMailViaMAPI(Utilities.SendMailViaMAPIMessage message)
        {
            try
            {
                // The sender is created with this window as its argument on every request.
                var eMailSender = new Fx.Utilities.EmailSender(this);

                eMailSender.Send(
                    message.Files,
                    new DevExpress.XtraPrinting.EmailOptions()
                        {
                            Body = message.MailBody,
                            Subject = message.MailSubject,
                            RecipientAddress = message.RecipientAddress,
                            RecipientName = message.RecipientName
                        });
            }
            catch (Exception ex)
            {
                // A failure while sending is caught here and shown in the exception dialog through
                // the first open form, so the exception does not reach the code that sent the
                // message.
                System.Windows.Forms.Application.OpenForms[0].Invoke(new Action(() =>
                {
                    ExceptionDialog.ShowException(ex);
                }));
            }
        }

        private void ShowValidationError(Utilities.ValidationErrorMessage message)
        {
            Action<Utilities.ValidationErrorMessage> func = (msg) =>
                {
                    // Only an invalid result set produces a box, and a valid one is ignored
                    // silently.
                    if (message.ValidationResults.IsValid == false)
                    {
                        // If the set is invalid but empty, the box appears with no text.
                        string errorMessage = string.Empty;
                        var valResults = message.ValidationResults.ToList();
                        if (valResults != null && valResults.Count > 0)
                        {
                            // Only the first validation result's text is shown: with three failed
                            // rules, the user sees just the first.
                            errorMessage = valResults[0].Message;
                        }

                        DXMessageBox.Show(
                            this,
                            errorMessage,
                            "Validierungs Fehler.",
                            MessageBoxButton.OK,
                            MessageBoxImage.Error,
                            MessageBoxResult.OK);
                    }
                };

            // Runs synchronously on the UI thread, like ShowDialogMessage, so the sender waits
            // until the box is closed.
            DispatcherHelper.UIDispatcher.Invoke(func, message);
        }

        /// <summary>
        /// Handles the Loaded event of the LicenseManagerView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void LicenseManagerView_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs again on each Loaded event, and the true flag passed to Register is kept on
            // each call.
            this.RegiserMessages();
        }

        /// <summary>
        /// Handles the Closed event of the LicenseManagerView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void LicenseManagerView_Closed(object sender, EventArgs e)
        {
            // Unregistering comes first, so no further message is handled once IsDisposed reports
            // true.
            this.UnregisterMessages();
            this.IsDisposed = true;
        }

        #endregion
    }
}
