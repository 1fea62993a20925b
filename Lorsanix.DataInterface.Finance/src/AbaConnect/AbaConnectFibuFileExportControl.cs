/*
 * A DevExpress user control that lays out the AbaConnect export options as rows of a three-column
 * table (label, editor, optional extra control) and exposes each option as a property that reads
 * and writes its editor directly, so the editors hold all the state. The constructor fills the
 * combo boxes from enum values, adds the rows through AddRow and sizes the control from the row
 * count. The pack level combo is enabled only while invoice compression is checked, and the browse
 * button writes the chosen path back through ExportFile.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.DataInterface.Contracts.Finance;
using DevExpress.XtraEditors;

namespace Lorsanix.DataInterface.Finance.AbaConnect
{
    /// <summary>
    /// Options of the AbaConnect export: export file, VAT method, rounding, packing of invoice and
    /// payment bookings, bookings with amount zero and Abacus FibuLight (VORE).
    /// </summary>
    public class AbaConnectFibuFileExportControl : XtraUserControl, IFinanceInterfaceExportControl
    {
        /// <summary>
        /// Column 0 holds the labels, column 1 the editors and column 2 the browse button; RowCount
        /// starts at zero and grows with each AddRow call.
        /// </summary>
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoSize = true };
        private readonly TextBox textBoxExportFile = new TextBox { Dock = DockStyle.Fill };
        private readonly ComboBox comboBoxMwstMethode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        /// <summary>
        /// Rounding stays between 0.01 and 1 in steps of 0.01; a NumericUpDown throws
        /// ArgumentOutOfRangeException when Value is set outside Minimum and Maximum, so the
        /// Rounding setter does too.
        /// </summary>
        private readonly NumericUpDown numericRounding = new NumericUpDown { DecimalPlaces = 2, Minimum = 0.01m, Maximum = 1m, Increment = 0.01m, Value = 0.01m };
        private readonly CheckBox checkBoxCompressInvoiceEntries = new CheckBox { Text = "Rechnungs-Buchungen verdichten", AutoSize = true };
        private readonly ComboBox comboBoxPackLevel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private readonly CheckBox checkBoxPackPaymentEntriesDaily = new CheckBox { Text = "Zahlungs-Buchungen täglich verdichten", AutoSize = true };
        private readonly CheckBox checkBoxOutputZeroAmountEntries = new CheckBox { Text = "Buchungen mit Betrag 0 exportieren", AutoSize = true };
        private readonly CheckBox checkBoxUseFibuLight = new CheckBox { Text = "Abacus FibuLight (VORE)", AutoSize = true };

        public AbaConnectFibuFileExportControl()
        {
            // The label column has a fixed width of 150 that SetTextColumnWidth can replace later,
            // while the editor column takes all remaining width.
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

            var buttonBrowse = new Button { Text = "...", Width = 30 };
            buttonBrowse.Click += (sender, e) => ShowSaveFileDialog();

            // The items are boxed enum values, which is why the getters can cast SelectedItem
            // straight back to the enum type.
            comboBoxMwstMethode.Items.AddRange(Enum.GetValues(typeof(MwstMethode)).Cast<object>().ToArray());
            comboBoxMwstMethode.SelectedItem = MwstMethode.WieRechnung;
            // Only real packing levels: packing is switched off by the check box.
            comboBoxPackLevel.Items.AddRange(Enum.GetValues(typeof(PackLevel)).Cast<object>().Where(x => (PackLevel)x != PackLevel.None).ToArray());
            comboBoxPackLevel.SelectedItem = PackLevel.Monthly;
            // The combo starts disabled because the compression box starts unchecked; the handler
            // below keeps both in step, also when CompressInvoiceEntries is set in code.
            comboBoxPackLevel.Enabled = false;
            checkBoxCompressInvoiceEntries.CheckedChanged += (sender, e) => comboBoxPackLevel.Enabled = checkBoxCompressInvoiceEntries.Checked;

            AddRow("Export-Datei (xml)", textBoxExportFile, buttonBrowse);
            AddRow("Mwst-Methode", comboBoxMwstMethode);
            AddRow("Rundung", numericRounding);
            AddRow(string.Empty, checkBoxCompressInvoiceEntries);
            AddRow("Verdichtung", comboBoxPackLevel);
            AddRow(string.Empty, checkBoxPackPaymentEntriesDaily);
            AddRow(string.Empty, checkBoxOutputZeroAmountEntries);
            AddRow(string.Empty, checkBoxUseFibuLight);

            Controls.Add(table);
            // Every row is 28 high, so the eight rows give 8 * 28 + 8 = 232.
            Height = table.RowCount * 28 + 8;
        }

        public string ExportFile
        {
            get { return textBoxExportFile.Text; }
            set { textBoxExportFile.Text = value; }
        }

        public MwstMethode MwstMethode
        {
            // The cast expects a selected item; with none selected, SelectedItem is null and
            // unboxing it throws.
            get { return (MwstMethode)comboBoxMwstMethode.SelectedItem; }
            set { comboBoxMwstMethode.SelectedItem = value; }
        }

        public decimal Rounding
        {
            get { return numericRounding.Value; }
            set { numericRounding.Value = value; }
        }

        public bool CompressInvoiceEntries
        {
            get { return checkBoxCompressInvoiceEntries.Checked; }
            set { checkBoxCompressInvoiceEntries.Checked = value; }
        }

        public PackLevel PackLevel
        {
            get { return (PackLevel)comboBoxPackLevel.SelectedItem; }
            // PackLevel.None is not among the combo items, so it is not a selectable value here.
            set { comboBoxPackLevel.SelectedItem = value; }
        }

        public bool PackPaymentEntriesDaily
        {
            get { return checkBoxPackPaymentEntriesDaily.Checked; }
            set { checkBoxPackPaymentEntriesDaily.Checked = value; }
        }

        public bool OutputZeroAmountEntries
        {
            get { return checkBoxOutputZeroAmountEntries.Checked; }
            set { checkBoxOutputZeroAmountEntries.Checked = value; }
        }

        public bool UseFibuLight
        {
            get { return checkBoxUseFibuLight.Checked; }
            set { checkBoxUseFibuLight.Checked = value; }
        }

        public void SetTextColumnWidth(int width)
        {
            table.ColumnStyles[0].Width = width;
        }

        private void AddRow(string label, Control control, Control extra = null)
        {
            // The post-increment returns the old count as this row's index: the first call fills
            // row 0 and leaves RowCount at 1.
            int row = table.RowCount++;
            // The absolute row style of 28 is the height that the constructor's height formula
            // relies on.
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 28));
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            table.Controls.Add(control, 1, row);
            if (extra != null)
            {
                table.Controls.Add(extra, 2, row);
            }
        }

        private void ShowSaveFileDialog()
        {
            // The dialog opens on the current path and asks before replacing an existing file.
            using (var dialog = new SaveFileDialog { Filter = "AbaConnect Xml (*.xml)|*.xml|Alle Dateien (*.*)|*.*", FileName = ExportFile, OverwritePrompt = true })
            {
                // Only OK writes back; cancelling leaves ExportFile unchanged.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ExportFile = dialog.FileName;
                }
            }
        }
    }
}
