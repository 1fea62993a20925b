/*
 * Builds a fixed-size dialog from code on a two-column table: a 110-pixel caption column and an
 * editor column that fills the rest. The caller sets ReportGroup before showing the form, and that
 * fills the base-report lookup. After the dialog returns OK, the caller reads BasisReport,
 * Bezeichnung and Beschreibung. The lookup holds only the Id of the chosen report, and BasisReport
 * turns that Id back into a Report of the group.
 */
namespace TelviTo.WinForms.ReportMgmt.Views
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    using Lorsanix.Business.Entities.ReportMgmt;

    using DevExpress.XtraEditors;

    /// <summary>
    /// Asks for a new user report of a report group: the report it is copied from, its name and
    /// its description. OK is taken only with a base report and a name.
    /// </summary>
    public class NewUserReportView : XtraForm
    {
        private readonly LookUpEdit lookUpEditBasisReport;
        private readonly TextEdit textEditBezeichnung;
        private readonly MemoEdit memoEditBeschreibung;
        private ReportGroup reportGroup;

        public NewUserReportView()
        {
            this.Text = "Neuer Benutzer-Report";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(420, 250);

            this.lookUpEditBasisReport = new LookUpEdit();
            // The lookup shows the report name, but its EditValue is the report's Id. BasisReport
            // depends on this pairing to find the chosen report again.
            this.lookUpEditBasisReport.Properties.DisplayMember = nameof(Report.Name);
            this.lookUpEditBasisReport.Properties.ValueMember = nameof(Report.Id);
            this.textEditBezeichnung = new TextEdit();
            this.memoEditBeschreibung = new MemoEdit();

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4, Padding = new Padding(8) };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // Only the description row stretches, so the memo gets all the height left over after
            // the auto-sized rows.
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.AddRow(layout, 0, "Basis-Report", this.lookUpEditBasisReport);
            this.AddRow(layout, 1, "Bezeichnung", this.textEditBezeichnung);
            this.AddRow(layout, 2, "Beschreibung", this.memoEditBeschreibung);

            var buttonOk = new SimpleButton { Text = "OK" };
            // Cancel closes the form through its DialogResult alone. OK has no DialogResult, so it
            // closes only when ButtonOk_Click sets one after checking the input.
            var buttonCancel = new SimpleButton { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            buttonOk.Click += this.ButtonOk_Click;
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, AutoSize = true };
            // With RightToLeft flow, the control added first sits rightmost, so Cancel ends up to
            // the right of OK.
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            layout.Controls.Add(buttons, 0, 3);
            layout.SetColumnSpan(buttons, 2);

            this.Controls.Add(layout);
            // Pressing Enter clicks OK, so the check in ButtonOk_Click still runs; Escape acts as
            // Cancel.
            this.AcceptButton = buttonOk;
            this.CancelButton = buttonCancel;
        }

        /// <summary>
        /// The group of the new report; its reports are offered as base reports.
        /// </summary>
        public ReportGroup ReportGroup
        {
            get { return this.reportGroup; }
            set
            {
                this.reportGroup = value;
                // The sorted list is copied when the group is set, so reports added to the group
                // later do not appear. Setting a null group makes the data source null.
                this.lookUpEditBasisReport.Properties.DataSource = value?.Reports.OrderBy(r => r.Name).ToList();
            }
        }

        public Report BasisReport
        {
            // The boxed Id is compared with EditValue. The result is null when no group is set,
            // nothing is chosen, or no report has that Id.
            get { return this.reportGroup?.Reports.FirstOrDefault(r => Equals(r.Id, this.lookUpEditBasisReport.EditValue)); }
        }

        public string Bezeichnung
        {
            // The text is returned untrimmed; only a blank or whitespace-only name is refused on
            // OK.
            get { return this.textEditBezeichnung.Text; }
        }

        public string Beschreibung
        {
            get { return this.memoEditBeschreibung.Text; }
        }

        /// <summary>
        /// Puts a caption label in column 0 and the editor, stretched to fill, in column 1 of the
        /// given row.
        /// </summary>
        private void AddRow(TableLayoutPanel layout, int row, string caption, Control editor)
        {
            editor.Dock = DockStyle.Fill;
            layout.Controls.Add(new LabelControl { Text = caption }, 0, row);
            layout.Controls.Add(editor, 1, row);
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // For example, a chosen base report with the name "   " is refused: the message
            // appears and the form stays open.
            if (this.BasisReport == null || string.IsNullOrWhiteSpace(this.Bezeichnung))
            {
                XtraMessageBox.Show("Bitte Basis-Report und Bezeichnung angeben.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
