using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    /// <summary>
    /// Ein Formular, das von unserer FormXpoBase erbt und den AcceptButton und den CancelButton bereits gesetzt hat.
    /// </summary>
    public class FormXpoOkCancel : FormXpoBase
    {
        #region Fields (5)

        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraEditors.SimpleButton buttonCancel;
        protected DevExpress.XtraEditors.SimpleButton buttonOk;
        protected DevExpress.XtraEditors.PanelControl panelFooter;
        protected TableLayoutPanel tableLayoutPanelMain;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="FormXpoOkCancel"/>-Klasse.
        /// </summary>
        public FormXpoOkCancel()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Methods (2)

        // Protected Methods (1) 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Private Methods (1) 

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelFooter = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFooter
            // 
            this.panelFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFooter.Controls.Add(this.tableLayoutPanelMain);
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFooter.Location = new System.Drawing.Point(0, 260);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(503, 34);
            this.panelFooter.TabIndex = 0;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
            this.tableLayoutPanelMain.Controls.Add(this.buttonOk, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.buttonCancel, 2, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(503, 34);
            this.tableLayoutPanelMain.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(334, 3);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(80, 28);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "&Ok";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(420, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 28);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "&Abbrechen";
            // 
            // FormXpoOkCancel
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(503, 294);
            this.Controls.Add(this.panelFooter);
            this.Name = "FormXpoOkCancel";
            this.Text = "FormXpoOkCancel";
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            this.panelFooter.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Methods
    }
}
