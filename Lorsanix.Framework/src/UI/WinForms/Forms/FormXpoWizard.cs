/*
 * A fixed-dialog form built on FormXpoBase with a settable WizardControl property;
 * InitializeComponent sets a 677 by 432 client area with no maximize or minimize box.
 */
using DevExpress.XtraWizard;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    public class FormXpoWizard : FormXpoBase
    {
        private System.ComponentModel.IContainer components = null;

        public FormXpoWizard()
        {
            InitializeComponent();
        }

        public WizardControl WizardControl { get; set; }


        /// <summary>
        /// components stays null unless designer code assigns it, so the null check lets disposal
        /// go straight to the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormXpoWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 432);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormXpoWizard";
            this.Text = "FormXpoWizard";
            this.ResumeLayout(false);

        }


        #endregion
    }
}
