using System;
using GalaSoft.MvvmLight.Messaging;

namespace Lorsanix.Master.LicenseManagement.WPF.Utilities
{
    /// <summary>
    /// Messenger request to show a save-file dialog. Options left null keep the dialog's defaults;
    /// the callback gets the dialog result and the chosen file.
    /// </summary>
    public class SafeFileDialogMessage : GenericMessage<string>
    {
        public SafeFileDialogMessage(string title, Action<bool?, string> callback)
            : base(title)
        {
            Title = title;
            ProcessCallback = callback;
        }

        public Action<bool?, string> ProcessCallback { get; }
        public string Title { get; set; }
        public bool? AddExtension { get; set; }
        public bool? CheckFileExists { get; set; }
        public bool? CheckPathExists { get; set; }
        public string DefaultExt { get; set; }
        public string Filter { get; set; }
        public int? FilterIndex { get; set; }
        public string InitialDirectory { get; set; }
        public bool? ValidateNames { get; set; }
        public string FileName { get; set; }
    }

    /// <summary>
    /// Messenger request to show an open-file dialog. Options left null keep the dialog's
    /// defaults; the callback gets the dialog result, the chosen file and all chosen files.
    /// </summary>
    public class OpenFileDialogMessage : GenericMessage<string>
    {
        public OpenFileDialogMessage(string title, Action<bool?, string, string[]> callback)
            : base(title)
        {
            Title = title;
            ProcessCallback = callback;
        }

        public Action<bool?, string, string[]> ProcessCallback { get; }
        public string Title { get; set; }
        public bool? AddExtension { get; set; }
        public bool? CheckFileExists { get; set; }
        public bool? CheckPathExists { get; set; }
        public string DefaultExt { get; set; }
        public string Filter { get; set; }
        public int? FilterIndex { get; set; }
        public string InitialDirectory { get; set; }
        public bool? Multiselect { get; set; }
        public bool? ReadOnlyChecked { get; set; }
        public bool? ShowReadOnly { get; set; }
        public bool? ValidateNames { get; set; }
    }

    /// <summary>
    /// Messenger request to hand files to the mail program, addressed and with subject and body.
    /// </summary>
    public class SendMailViaMAPIMessage : MessageBase
    {
        public string[] Files { get; set; }
        public string MailSubject { get; set; }
        public string MailBody { get; set; }
        public string RecipientAddress { get; set; }
        public string RecipientName { get; set; }
    }
}
