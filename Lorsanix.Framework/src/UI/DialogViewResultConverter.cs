/*
 * Maps dialog results from WinForms and WPF onto DialogViewResult: DialogResult by its number, and
 * a nullable bool as None, OK or Cancel.
 */
using System.Windows.Forms;

namespace Lorsanix.Framework.UI
{
    public class DialogViewResultConverter
    {
        public static DialogViewResult ConvertFromDialogResult(DialogResult value)
        {
            // Maps by underlying integer, so each DialogResult lands on the member with the same
            // number.
            return (DialogViewResult)(int)value;
        }

        public static DialogViewResult ConvertFromBool(bool? value)
        {
            DialogViewResult result = DialogViewResult.None;

            if (value.HasValue)
            {
                result = value.Value ? DialogViewResult.OK : DialogViewResult.Cancel;
            }

            return result;
        }
    }
}
