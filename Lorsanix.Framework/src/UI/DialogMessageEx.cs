using System;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;

namespace Lorsanix.Framework.UI
{

	/// <summary>
	/// Represents a message that can be sent using the Messenger to show a dialog.
	/// <para>Follows a convention based approach to how the view should process and present the dialog.</para>
	/// </summary>
	public class DialogMessageEx : GenericMessage<string>
    {
		/// <summary>
		/// Callback may be null; ProcessCallback then does nothing.
		/// </summary>
		public DialogMessageEx(string content, Action<MessageBoxResult> callback)
            : base(content)
        {
			Callback = callback;
        }

		public DialogMessageEx(object sender, string content, Action<MessageBoxResult> callback)
            : base(sender, content)
        {
			Callback = callback;
		}

		public DialogMessageEx(object sender, object target, string content, Action<MessageBoxResult> callback) : base(sender, target, content)
		{
			Callback = callback;
		}

		/// <summary>
		/// Called by the view that presented the dialog, passing the button the user chose.
		/// </summary>
		public void ProcessCallback(MessageBoxResult result)
		{
			Callback?.Invoke(result);
		}

		public MessageBoxButton Button { get; set; }

		public Action<MessageBoxResult> Callback { get; }

        public string Caption { get; set; }

        public MessageBoxResult DefaultResult { get; set; }

        public MessageBoxImage Icon { get; set; }

        public MessageBoxOptions Options { get; set; }
    }
}
