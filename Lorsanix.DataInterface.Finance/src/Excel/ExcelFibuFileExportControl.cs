/*
 * Lets the user pick the .xlsx file that an Excel finance export writes to. The control is one row
 * with a label, a text box holding the path and a browse button. The text box is the only state:
 * ExportFile reads and writes it directly, and the browse button's save dialog writes its result
 * back through that same property.
 */
using System.Windows.Forms;
using Lorsanix.DataInterface.Contracts.Finance;
using DevExpress.XtraEditors;

namespace Lorsanix.DataInterface.Finance.Excel
{
    /// <summary>
    /// Option of the Excel export: the export file (.xlsx).
    /// </summary>
    public class ExcelFibuFileExportControl : XtraUserControl, IFinanceInterfaceExportControl
    {
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
        private readonly TextBox textBoxExportFile = new TextBox { Dock = DockStyle.Fill };

        public ExcelFibuFileExportControl()
        {
            // The label column starts at a fixed 150 pixels, which SetTextColumnWidth can change.
            // The text box takes all remaining width, and the last column sizes itself to the
            // button.
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

            var buttonBrowse = new Button { Text = "...", Width = 30 };
            buttonBrowse.Click += (sender, e) => ShowSaveFileDialog();

            table.Controls.Add(new Label { Text = "Export-Datei (xlsx)", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            table.Controls.Add(textBoxExportFile, 1, 0);
            table.Controls.Add(buttonBrowse, 2, 0);

            Controls.Add(table);
            Height = 36;
        }

        public string ExportFile
        {
            get { return textBoxExportFile.Text; }
            set { textBoxExportFile.Text = value; }
        }

        public void SetTextColumnWidth(int width)
        {
            table.ColumnStyles[0].Width = width;
        }

        private void ShowSaveFileDialog()
        {
            // The dialog opens on the current path. On Cancel the path stays as it was, and
            // choosing an existing file asks for confirmation before it is accepted.
            using (var dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = ExportFile, OverwritePrompt = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ExportFile = dialog.FileName;
                }
            }
        }
    }
}
