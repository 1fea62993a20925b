/*
 * Turns an exception into what the user sees and reads. GetExceptionInfo unwraps wrapper
 * exceptions, picks a title by the root exception's type and joins the messages of the chain,
 * while GetFormattedErrorMessage writes the full chain with stack traces. ShowException logs the
 * exception, builds that information and shows it in the private ExceptionForm as a modal dialog.
 * Chain is the shared walk from an exception through its InnerException links.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Framework
{
    /// <summary>Title and message of an exception, as the exception dialog shows them.</summary>
    public class ExceptionInfo
    {
        public string ExceptionTitle { get; set; }

        public string ExceptionMessage { get; set; }

        /// <summary>Every exception in the chain with type, message and stack trace.</summary>
        public string Details { get; set; }
    }

    /// <summary>
    /// Shows an error to the user: a modal dialog with a title by kind of error, the messages of
    /// the exception and its inner exceptions, and the full details to read or copy. Every shown
    /// exception is logged.
    /// </summary>
    public static class ExceptionDialog
    {
        public static void ShowException(Exception exception)
        {
            ShowException(exception, null);
        }

        public static void ShowException(Exception exception, string title)
        {
            // A null exception shows nothing and logs nothing.
            if (exception == null)
            {
                return;
            }

            // The exception is logged before the dialog opens, with the caller's title, or else
            // the exception message, as the log text.
            typeof(ExceptionDialog).Log().Error(title ?? exception.Message, exception);

            ExceptionInfo info = GetExceptionInfo(exception);
            using (var form = new ExceptionForm(title ?? info.ExceptionTitle, info.ExceptionMessage, info.Details))
            {
                // The currently active form, if there is one, becomes the owner, and the dialog
                // centers on it.
                form.ShowDialog(Form.ActiveForm);
            }
        }

        public static ExceptionInfo GetExceptionInfo(Exception exception)
        {
            if (exception == null) throw new ArgumentNullException(nameof(exception));

            Exception root = exception;
            // Only AggregateException and TargetInvocationException with an inner exception are
            // skipped, and for an AggregateException that means its first inner exception only.
            // For example, a TargetInvocationException wrapping a SqlException yields the
            // SqlException as root and the database title.
            while ((root is AggregateException || root is System.Reflection.TargetInvocationException) && root.InnerException != null)
            {
                root = root.InnerException;
            }

            string title;
            if (root is BusinessEntityValidationException)
            {
                title = "Die Daten sind ungültig.";
            }
            else if (root is SqlException || root.GetBaseException() is SqlException)
            {
                title = "Fehler in der Datenbank.";
            }
            else
            {
                title = "Ein Fehler ist aufgetreten.";
            }

            // Messages are taken from the root downward, skipping blank ones and repeats. The
            // details still start at the original, unwrapped exception.
            var messages = Chain(root).Select(x => x.Message).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct();
            return new ExceptionInfo
            {
                ExceptionTitle = title,
                ExceptionMessage = string.Join(Environment.NewLine, messages),
                Details = GetFormattedErrorMessage(exception),
            };
        }

        /// <summary>The exception and its inner exceptions, each with type, message and stack trace.</summary>
        public static string GetFormattedErrorMessage(this Exception exception)
        {
            if (exception == null)
            {
                return string.Empty;
            }

            var text = new StringBuilder();
            foreach (Exception current in Chain(exception))
            {
                if (text.Length > 0)
                {
                    // Each inner exception after the first is set off by a blank line and a "--->"
                    // marker before its type name.
                    text.AppendLine().AppendLine("---> " + current.GetType().FullName);
                }
                else
                {
                    text.AppendLine(current.GetType().FullName);
                }
                text.AppendLine(current.Message);
                // Exceptions that were never thrown have no stack trace, so that line is left out
                // for them.
                if (!string.IsNullOrEmpty(current.StackTrace))
                {
                    text.AppendLine(current.StackTrace);
                }
            }
            return text.ToString();
        }

        private static System.Collections.Generic.IEnumerable<Exception> Chain(Exception exception)
        {
            // Runs lazily, starting with the exception itself and stopping at the first null
            // InnerException.
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                yield return current;
            }
        }

        private sealed class ExceptionForm : Form
        {
            public ExceptionForm(string title, string message, string details)
            {
                Text = "Fehler";
                StartPosition = FormStartPosition.CenterParent;
                MinimizeBox = false;
                MaximizeBox = false;
                ShowInTaskbar = false;
                ClientSize = new Size(560, 360);

                var titleLabel = new Label { Text = title, Dock = DockStyle.Top, Height = 28, Font = new Font(Font, FontStyle.Bold) };
                var messageLabel = new Label { Text = message, Dock = DockStyle.Top, Height = 72, AutoEllipsis = true };
                var detailsBox = new TextBox { Text = details, Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
                // RightToLeft flow puts the first button added, Schliessen, at the right edge,
                // with Kopieren to its left.
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                var closeButton = new Button { Text = "Schliessen", DialogResult = DialogResult.OK, AutoSize = true };
                var copyButton = new Button { Text = "Kopieren", AutoSize = true };
                // The copied text joins title, message and details, so the whole error can be
                // passed on in one paste.
                copyButton.Click += (sender, e) => Clipboard.SetText(title + Environment.NewLine + message + Environment.NewLine + Environment.NewLine + details);
                buttons.Controls.Add(closeButton);
                buttons.Controls.Add(copyButton);

                // Docked controls are laid out from the last added to the first. The buttons take
                // the bottom, the title the top, the message goes below the title, and the details
                // box fills the rest.
                Controls.Add(detailsBox);
                Controls.Add(messageLabel);
                Controls.Add(titleLabel);
                Controls.Add(buttons);
                // Enter and Escape both close the dialog through the same button.
                AcceptButton = closeButton;
                CancelButton = closeButton;
                Padding = new Padding(8);
            }
        }
    }
}
