/*
 * A wizard page that shows an error description in a memo editor filling the page. ErrorDetail
 * reads and writes that editor's text directly, so setting it replaces the default message.
 */
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraWizard;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    public class ErrorWizardPage : WizardPage
    {
        private System.ComponentModel.IContainer components;
        private MemoEdit errorDetailText;

        public ErrorWizardPage()
        {
            InitializeComponent();
        }

        #region Properties

        public string ErrorDetail
        {
            get { return this.errorDetailText.Text; }
            set { this.errorDetailText.Text = value; }
        }

        public Image OriginalWizardImage { get; set; }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Next is disabled while Back and Cancel stay enabled, so from this page the user can only
        /// step back or leave the wizard.
        /// </summary>
        private void InitializeComponent()
        {
            this.errorDetailText = new MemoEdit();

            this.errorDetailText.Name = "errorDetailText";

            this.errorDetailText.Dock = DockStyle.Fill;
            this.errorDetailText.Text = "Keine Fehlerbeschreibung gefunden.";

            this.Padding = new Padding(5);

            this.Controls.Add(this.errorDetailText);

            this.AllowBack = true;
            this.AllowCancel = true;
            this.AllowNext = false;
        } 
        #endregion
    }
}
