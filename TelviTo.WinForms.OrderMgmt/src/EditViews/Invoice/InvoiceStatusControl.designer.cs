namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    partial class InvoiceStatusControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bereinigen aller verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceStatusControl));
            this.labelInBearbeitung = new DevExpress.XtraEditors.LabelControl();
            this.labelBearbeitungAbgeschlossen = new DevExpress.XtraEditors.LabelControl();
            this.labelErledigt = new DevExpress.XtraEditors.LabelControl();
            this.pictureBearbeitungAbgeschlossen = new DevExpress.XtraEditors.PictureEdit();
            this.pictureInBearbeitung = new DevExpress.XtraEditors.PictureEdit();
            this.pictureErledigt = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBearbeitungAbgeschlossen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInBearbeitung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureErledigt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInBearbeitung
            // 
            this.labelInBearbeitung.Location = new System.Drawing.Point(25, 3);
            this.labelInBearbeitung.Name = "labelInBearbeitung";
            this.labelInBearbeitung.Size = new System.Drawing.Size(71, 13);
            this.labelInBearbeitung.TabIndex = 0;
            this.labelInBearbeitung.Text = "In Bearbeitung";
            // 
            // labelBearbeitungAbgeschlossen
            // 
            this.labelBearbeitungAbgeschlossen.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelBearbeitungAbgeschlossen.Appearance.Options.UseForeColor = true;
            this.labelBearbeitungAbgeschlossen.Location = new System.Drawing.Point(25, 22);
            this.labelBearbeitungAbgeschlossen.Name = "labelBearbeitungAbgeschlossen";
            this.labelBearbeitungAbgeschlossen.Size = new System.Drawing.Size(131, 13);
            this.labelBearbeitungAbgeschlossen.TabIndex = 0;
            this.labelBearbeitungAbgeschlossen.Text = "Bearbeitung abgeschlossen";
            // 
            // labelErledigt
            // 
            this.labelErledigt.Location = new System.Drawing.Point(25, 41);
            this.labelErledigt.Name = "labelErledigt";
            this.labelErledigt.Size = new System.Drawing.Size(36, 13);
            this.labelErledigt.TabIndex = 0;
            this.labelErledigt.Text = "Erledigt";
            // 
            // pictureBearbeitungAbgeschlossen
            // 
            this.pictureBearbeitungAbgeschlossen.EditValue = ((object)(resources.GetObject("pictureBearbeitungAbgeschlossen.EditValue")));
            this.pictureBearbeitungAbgeschlossen.Location = new System.Drawing.Point(3, 22);
            this.pictureBearbeitungAbgeschlossen.Name = "pictureBearbeitungAbgeschlossen";
            this.pictureBearbeitungAbgeschlossen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureBearbeitungAbgeschlossen.Properties.Appearance.Options.UseBackColor = true;
            this.pictureBearbeitungAbgeschlossen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureBearbeitungAbgeschlossen.Properties.ShowMenu = false;
            this.pictureBearbeitungAbgeschlossen.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureBearbeitungAbgeschlossen.Properties.SvgImageSize = new System.Drawing.Size(16, 16);
            this.pictureBearbeitungAbgeschlossen.Size = new System.Drawing.Size(16, 13);
            this.pictureBearbeitungAbgeschlossen.TabIndex = 1;
            // 
            // pictureInBearbeitung
            // 
            this.pictureInBearbeitung.EditValue = ((object)(resources.GetObject("pictureInBearbeitung.EditValue")));
            this.pictureInBearbeitung.Location = new System.Drawing.Point(3, 3);
            this.pictureInBearbeitung.Name = "pictureInBearbeitung";
            this.pictureInBearbeitung.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureInBearbeitung.Properties.Appearance.Options.UseBackColor = true;
            this.pictureInBearbeitung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureInBearbeitung.Properties.ShowMenu = false;
            this.pictureInBearbeitung.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureInBearbeitung.Properties.SvgImageSize = new System.Drawing.Size(16, 16);
            this.pictureInBearbeitung.Size = new System.Drawing.Size(16, 13);
            this.pictureInBearbeitung.TabIndex = 1;
            // 
            // pictureErledigt
            // 
            this.pictureErledigt.EditValue = ((object)(resources.GetObject("pictureErledigt.EditValue")));
            this.pictureErledigt.Location = new System.Drawing.Point(3, 41);
            this.pictureErledigt.Name = "pictureErledigt";
            this.pictureErledigt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureErledigt.Properties.Appearance.Options.UseBackColor = true;
            this.pictureErledigt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureErledigt.Properties.ShowMenu = false;
            this.pictureErledigt.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureErledigt.Properties.SvgImageSize = new System.Drawing.Size(16, 16);
            this.pictureErledigt.Size = new System.Drawing.Size(16, 13);
            this.pictureErledigt.TabIndex = 1;
            // 
            // InvoiceStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureInBearbeitung);
            this.Controls.Add(this.pictureBearbeitungAbgeschlossen);
            this.Controls.Add(this.pictureErledigt);
            this.Controls.Add(this.labelErledigt);
            this.Controls.Add(this.labelBearbeitungAbgeschlossen);
            this.Controls.Add(this.labelInBearbeitung);
            this.Name = "InvoiceStatusControl";
            this.Size = new System.Drawing.Size(189, 59);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBearbeitungAbgeschlossen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInBearbeitung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureErledigt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelInBearbeitung;
        private DevExpress.XtraEditors.LabelControl labelBearbeitungAbgeschlossen;
        private DevExpress.XtraEditors.LabelControl labelErledigt;
        private DevExpress.XtraEditors.PictureEdit pictureBearbeitungAbgeschlossen;
        private DevExpress.XtraEditors.PictureEdit pictureInBearbeitung;
        private DevExpress.XtraEditors.PictureEdit pictureErledigt;
    }
}
