using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
namespace TelviTo.WinForms.ReportMgmt.Views
{
    partial class ReportPropertiesEditorView : FormXpoOkCancel
    {
        public ReportPropertiesEditorView()
        {
            InitializeComponent();
        }

        public string Bezeichnung
        {
            get { return this.textEditBezeichnung.Text; }
            set { this.textEditBezeichnung.Text = value; }
        }

        public string Beschreibung
        {
            get { return this.memoEdit1.Text; }
            set { this.memoEdit1.Text = value; }
        }

        private bool onlyDescriptionEditable;
        public bool OnlyDescriptionEditable
        {
            get { return this.onlyDescriptionEditable; }
            set
            {
                this.onlyDescriptionEditable = value;
                // Only the name editor is locked. Its blank-name rule still applies, so a
                // read-only blank name still blocks closing with OK.
                this.textEditBezeichnung.Properties.ReadOnly = value;
            }
        }

        /// <summary>
        /// Runs on every close request, but only a close with OK is validated, so a blank name
        /// keeps the dialog open on OK while Cancel and the title-bar button still close it.
        /// </summary>
        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            // Base handling runs first. This override only ever sets Cancel to true, so a cancel
            // that the base or other handlers already requested is kept.
            base.OnFormClosing(e);
            if (this.DialogResult != System.Windows.Forms.DialogResult.OK) return;
            bool isValid = this.dxValidationProvider1.Validate();
            if (!isValid) e.Cancel = true; // Validation failed, form should not close
        }
    }
}
