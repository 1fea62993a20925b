/*
 * Carries a question text and a DialogResult for a pop-up question.
 */
namespace Lorsanix.Framework.UI.WinForms.Forms
{
    using System;
    using System.Windows.Forms;

    public class PopUpQuestionEventArgs : EventArgs
    {
        public string Question { get; set; }

        public DialogResult Result { get; set; }
    }
}
