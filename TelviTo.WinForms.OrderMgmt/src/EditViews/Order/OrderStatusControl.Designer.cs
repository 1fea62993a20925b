namespace TelviTo.WinForms.OrderMgmt.EditViews.Order {
    partial class OrderStatusControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderStatusControl));
            this.pictureInBearbeitung = new DevExpress.XtraEditors.PictureEdit();
            this.pictureBearbeitungAbgeschlossen = new DevExpress.XtraEditors.PictureEdit();
            this.pictureErledigt = new DevExpress.XtraEditors.PictureEdit();
            this.labelErledigt = new DevExpress.XtraEditors.LabelControl();
            this.labelBearbeitungAbgeschlossen = new DevExpress.XtraEditors.LabelControl();
            this.labelInBearbeitung = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInBearbeitung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBearbeitungAbgeschlossen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureErledigt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureInBearbeitung
            // 
            this.pictureInBearbeitung.EditValue = resources.GetObject("pictureInBearbeitung.EditValue");
            this.pictureInBearbeitung.Location = new System.Drawing.Point(3, 3);
            this.pictureInBearbeitung.Name = "pictureInBearbeitung";
            this.pictureInBearbeitung.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureInBearbeitung.Properties.Appearance.Options.UseBackColor = true;
            this.pictureInBearbeitung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureInBearbeitung.Properties.ShowMenu = false;
            this.pictureInBearbeitung.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureInBearbeitung.Size = new System.Drawing.Size(16, 13);
            this.pictureInBearbeitung.TabIndex = 5;
            // 
            // pictureBearbeitungAbgeschlossen
            // 
            this.pictureBearbeitungAbgeschlossen.SvgImage = Core.Images.SvgImages.Custom_Basics_Document_Tick;
            this.pictureBearbeitungAbgeschlossen.Location = new System.Drawing.Point(3, 22);
            this.pictureBearbeitungAbgeschlossen.Name = "pictureBearbeitungAbgeschlossen";
            this.pictureBearbeitungAbgeschlossen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureBearbeitungAbgeschlossen.Properties.Appearance.Options.UseBackColor = true;
            this.pictureBearbeitungAbgeschlossen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureBearbeitungAbgeschlossen.Properties.ShowMenu = false;
            this.pictureBearbeitungAbgeschlossen.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureBearbeitungAbgeschlossen.Size = new System.Drawing.Size(16, 13);
            this.pictureBearbeitungAbgeschlossen.TabIndex = 6;
            // 
            // pictureErledigt
            // 
            this.pictureErledigt.EditValue = resources.GetObject("pictureErledigt.EditValue");
            this.pictureErledigt.Location = new System.Drawing.Point(3, 41);
            this.pictureErledigt.Name = "pictureErledigt";
            this.pictureErledigt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureErledigt.Properties.Appearance.Options.UseBackColor = true;
            this.pictureErledigt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureErledigt.Properties.ShowMenu = false;
            this.pictureErledigt.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureErledigt.Size = new System.Drawing.Size(16, 13);
            this.pictureErledigt.TabIndex = 7;
            // 
            // labelErledigt
            // 
            this.labelErledigt.Location = new System.Drawing.Point(25, 41);
            this.labelErledigt.Name = "labelErledigt";
            this.labelErledigt.Size = new System.Drawing.Size(36, 13);
            this.labelErledigt.TabIndex = 3;
            this.labelErledigt.Text = "Erledigt";
            // 
            // labelBearbeitungAbgeschlossen
            // 
            this.labelBearbeitungAbgeschlossen.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelBearbeitungAbgeschlossen.Appearance.Options.UseForeColor = true;
            this.labelBearbeitungAbgeschlossen.Location = new System.Drawing.Point(25, 22);
            this.labelBearbeitungAbgeschlossen.Name = "labelBearbeitungAbgeschlossen";
            this.labelBearbeitungAbgeschlossen.Size = new System.Drawing.Size(131, 13);
            this.labelBearbeitungAbgeschlossen.TabIndex = 2;
            this.labelBearbeitungAbgeschlossen.Text = "Bearbeitung abgeschlossen";
            // 
            // labelInBearbeitung
            // 
            this.labelInBearbeitung.Location = new System.Drawing.Point(25, 3);
            this.labelInBearbeitung.Name = "labelInBearbeitung";
            this.labelInBearbeitung.Size = new System.Drawing.Size(71, 13);
            this.labelInBearbeitung.TabIndex = 4;
            this.labelInBearbeitung.Text = "In Bearbeitung";
            // 
            // OrderStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureInBearbeitung);
            this.Controls.Add(this.pictureBearbeitungAbgeschlossen);
            this.Controls.Add(this.pictureErledigt);
            this.Controls.Add(this.labelErledigt);
            this.Controls.Add(this.labelBearbeitungAbgeschlossen);
            this.Controls.Add(this.labelInBearbeitung);
            this.Name = "OrderStatusControl";
            this.Size = new System.Drawing.Size(189, 59);
            ((System.ComponentModel.ISupportInitialize)(this.pictureInBearbeitung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBearbeitungAbgeschlossen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureErledigt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PictureEdit pictureInBearbeitung;
        private DevExpress.XtraEditors.PictureEdit pictureBearbeitungAbgeschlossen;
        private DevExpress.XtraEditors.PictureEdit pictureErledigt;
        private DevExpress.XtraEditors.LabelControl labelErledigt;
        private DevExpress.XtraEditors.LabelControl labelBearbeitungAbgeschlossen;
        private DevExpress.XtraEditors.LabelControl labelInBearbeitung;
    }
}
