/*
 * Translation event data with a writable TranslationComplete flag. TranslationManager reads the
 * flag after raising RequestTranslationCompleteInfo, and uses it to choose a button image.
 */
using System.Windows.Forms;


namespace Lorsanix.Framework.UI.WinForms.Components
{
    public class TranslationCompletionInfoEventArgs : TranslationEventArgs
    {
        public TranslationCompletionInfoEventArgs(Control translateableControl)
            : base(translateableControl)
        {

        }

        public bool TranslationComplete { get; set; }
    }
}
