/*
 * Shows XtraMessageBox prompts whose title and body come from the MessageResources resources. The
 * key for each is the calling method's name plus "title" or "body". The save, undo and delete
 * questions each have three overloads that chain down to the one taking a title and a message, and
 * a null or empty argument falls back to the resource text. A lookup that throws is logged as a
 * warning and yields an empty string.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lorsanix.Framework.UI.WinForms
{
    public sealed class MessageBox
    {
        /// <summary>
        /// IgnoreCase lets a key such as ShowQuestionUndoCurrentDatatitle match a resource name in
        /// any casing.
        /// </summary>
        private static readonly ResourceManager messages;

        static MessageBox()
        {
            messages = new ResourceManager(typeof(MessageResources)) 
            { 
                IgnoreCase = true 
            };
        }

        /// <summary>
        /// Turns each stored two-character sequence of backslash and n into a real line break, and
        /// turns null into an empty string. Example: resource text "Save?\nChanges are lost",
        /// holding a literal backslash, shows as two lines.
        /// </summary>
        private static string FormatString(string input)
        {
            input = (input ?? string.Empty).Replace("\\n", Environment.NewLine);

            return input;
        }

        /// <summary>
        /// The key uses only the method name, so all overloads of a method share one title, and
        /// renaming the method changes its key. GetString returns null for a missing key; the catch
        /// covers errors such as missing resource data.
        /// </summary>
        private static string GetTitle(MethodBase method)
        {
            string title = string.Empty;
            try
            {
                title = messages.GetString(method.Name + "title");
            }
            catch (Exception ex) 
            {
                LoggingExtensions.Log(typeof(MessageBox)).Warn("Can't get title.", ex);
            }

            return title;
        }

        /// <summary>
        /// Same key scheme as GetTitle, with the suffix "body".
        /// </summary>
        private static string GetBody(MethodBase method)
        {
            string body = string.Empty;
            try
            {
                body = messages.GetString(method.Name + "body");
            }
            catch (Exception ex)
            {
                LoggingExtensions.Log(typeof(MessageBox)).Warn("Can't get message body.", ex);
            }

            return body;
        }

        /// <summary>
        /// Passes an empty title, so the resource title is used.
        /// </summary>
        public static DialogResult ShowQuestionSaveCurrentData()
        {
            return ShowQuestionSaveCurrentData(string.Empty);
        }

        public static DialogResult ShowQuestionSaveCurrentData(string formTitle)
        {
            return ShowQuestionSaveCurrentData(formTitle, string.Empty);
        }

        /// <summary>
        /// Each argument is checked on its own, so a caller can override only the title or only the
        /// body. The body is passed through FormatString whether supplied or looked up; the title
        /// is not. GetCurrentMethod yields this overload, so the key is, for example,
        /// ShowQuestionSaveCurrentDatatitle. The three buttons return Yes, No or Cancel.
        /// </summary>
        public static DialogResult ShowQuestionSaveCurrentData(string formTitle, string message)
        {
            string title = formTitle;
            string body = message;

            if (string.IsNullOrEmpty(title))
            {
                title = GetTitle(MethodBase.GetCurrentMethod());
            }

            if (string.IsNullOrEmpty(body))
            {
                body = GetBody(MethodBase.GetCurrentMethod());
            }

            body = FormatString(body);

            return XtraMessageBox.Show(body, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        public static DialogResult ShowQuestionSaveCurrentDetailData()
        {
            return ShowQuestionSaveCurrentDetailData(string.Empty);
        }

        public static DialogResult ShowQuestionSaveCurrentDetailData(string formTitle)
        {
            return ShowQuestionSaveCurrentDetailData(formTitle, string.Empty);
        }

        /// <summary>
        /// Same flow as the non-detail version, keyed by this method's own name.
        /// </summary>
        public static DialogResult ShowQuestionSaveCurrentDetailData(string formTitle, string message)
        {
            string title = formTitle;
            string body = message;

            if (string.IsNullOrEmpty(title))
            {
                title = GetTitle(MethodBase.GetCurrentMethod());
            }

            if (string.IsNullOrEmpty(body))
            {
                body = GetBody(MethodBase.GetCurrentMethod());
            }

            body = FormatString(body);

            return XtraMessageBox.Show(body, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        public static DialogResult ShowQuestionUndoCurrentData()
        {
            return ShowQuestionUndoCurrentData(string.Empty);
        }

        public static DialogResult ShowQuestionUndoCurrentData(string formTitle)
        {
            return ShowQuestionUndoCurrentData(formTitle, string.Empty);
        }

        public static DialogResult ShowQuestionUndoCurrentData(string formTitle, string message)
        {
            string title = formTitle;
            string body = message;

            if (string.IsNullOrEmpty(title))
            {
                title = GetTitle(MethodBase.GetCurrentMethod());
            }

            if (string.IsNullOrEmpty(body))
            {
                body = GetBody(MethodBase.GetCurrentMethod());
            }

            body = FormatString(body);

            // Offers only Yes and No, unlike the save questions.
            return XtraMessageBox.Show(body, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult ShowQuestionDeleteCurrentData()
        {
            return ShowQuestionDeleteCurrentData(string.Empty);
        }

        public static DialogResult ShowQuestionDeleteCurrentData(string formTitle)
        {
            return ShowQuestionDeleteCurrentData(formTitle, string.Empty);
        }

        public static DialogResult ShowQuestionDeleteCurrentData(string formTitle, string message)
        {
            string title = formTitle;
            string body = message;

            if (string.IsNullOrEmpty(title))
            {
                title = GetTitle(MethodBase.GetCurrentMethod());
            }

            if (string.IsNullOrEmpty(body))
            {
                body = GetBody(MethodBase.GetCurrentMethod());
            }

            body = FormatString(body);

            // Button2 makes No the default, so pressing Enter does not confirm the delete.
            return XtraMessageBox.Show(body, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }


        public static DialogResult ShowQuestionDeleteCurrentDetailData()
        {
            return ShowQuestionDeleteCurrentDetailData(string.Empty);
        }

        public static DialogResult ShowQuestionDeleteCurrentDetailData(string formTitle)
        {
            return ShowQuestionDeleteCurrentDetailData(formTitle, string.Empty);
        }

        public static DialogResult ShowQuestionDeleteCurrentDetailData(string formTitle, string message)
        {
            string title = formTitle;
            string body = message;

            if (string.IsNullOrEmpty(title))
            {
                title = GetTitle(MethodBase.GetCurrentMethod());
            }

            if (string.IsNullOrEmpty(body))
            {
                body = GetBody(MethodBase.GetCurrentMethod());
            }

            body = FormatString(body);

            // Defaults to No, like the other delete question.
            return XtraMessageBox.Show(body, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// The resource body is a composite format string, with {0} receiving the field name. This
        /// body is not passed through FormatString, so a stored backslash-n stays literal.
        /// </summary>
        public static DialogResult ShowInfoMandatoryField(string mandatoryFieldName)
        {
            string title = string.Empty;

            title = GetTitle(MethodBase.GetCurrentMethod());

            return XtraMessageBox.Show(string.Format(GetBody(MethodBase.GetCurrentMethod()), mandatoryFieldName), title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// The body is shown as stored, without FormatString.
        /// </summary>
        public static DialogResult ShowInfoNoDataReturndBySelection()
        {
            string title = string.Empty;

            title = GetTitle(MethodBase.GetCurrentMethod());

            return XtraMessageBox.Show(GetBody(MethodBase.GetCurrentMethod()), title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Uses a fixed German title instead of a resource lookup, and shows the message exactly as
        /// passed.
        /// </summary>
        public static DialogResult ShowValidationError(string validationMessaage)
        {
            string title = "Validierungsfehler";

            return XtraMessageBox.Show(validationMessaage, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
