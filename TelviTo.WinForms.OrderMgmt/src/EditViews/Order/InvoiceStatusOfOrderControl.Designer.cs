namespace TelviTo.WinForms.OrderMgmt.EditViews.Order {
    partial class InvoiceStatusOfOrderControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceStatusOfOrderControl));
            this.labelNichtAbgerechnet = new DevExpress.XtraEditors.LabelControl();
            this.labelTeilweiseAbgerechnet = new DevExpress.XtraEditors.LabelControl();
            this.labelVollstaendigAbgerechnet = new DevExpress.XtraEditors.LabelControl();
            this.pictureVollstaendigAbgerechnet = new DevExpress.XtraEditors.PictureEdit();
            this.pictureTeilweiseAbgerechnet = new DevExpress.XtraEditors.PictureEdit();
            this.pictureNichtAbgerechnet = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVollstaendigAbgerechnet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeilweiseAbgerechnet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNichtAbgerechnet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNichtAbgerechnet
            // 
            this.labelNichtAbgerechnet.Location = new System.Drawing.Point(25, 3);
            this.labelNichtAbgerechnet.Name = "labelNichtAbgerechnet";
            this.labelNichtAbgerechnet.Size = new System.Drawing.Size(88, 13);
            this.labelNichtAbgerechnet.TabIndex = 0;
            this.labelNichtAbgerechnet.Text = "Nicht abgerechnet";
            // 
            // labelTeilweiseAbgerechnet
            // 
            this.labelTeilweiseAbgerechnet.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelTeilweiseAbgerechnet.Appearance.Options.UseForeColor = true;
            this.labelTeilweiseAbgerechnet.Location = new System.Drawing.Point(25, 22);
            this.labelTeilweiseAbgerechnet.Name = "labelTeilweiseAbgerechnet";
            this.labelTeilweiseAbgerechnet.Size = new System.Drawing.Size(107, 13);
            this.labelTeilweiseAbgerechnet.TabIndex = 0;
            this.labelTeilweiseAbgerechnet.Text = "Teilweise abgerechnet";
            // 
            // labelVollstaendigAbgerechnet
            // 
            this.labelVollstaendigAbgerechnet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVollstaendigAbgerechnet.Appearance.Options.UseFont = true;
            this.labelVollstaendigAbgerechnet.Location = new System.Drawing.Point(25, 41);
            this.labelVollstaendigAbgerechnet.Name = "labelVollstaendigAbgerechnet";
            this.labelVollstaendigAbgerechnet.Size = new System.Drawing.Size(115, 13);
            this.labelVollstaendigAbgerechnet.TabIndex = 0;
            this.labelVollstaendigAbgerechnet.Text = "Vollständig abgerechnet";
            // 
            // pictureVollstaendigAbgerechnet
            // 
            this.pictureVollstaendigAbgerechnet.EditValue = resources.GetObject("pictureVollstaendigAbgerechnet.EditValue");
            this.pictureVollstaendigAbgerechnet.Location = new System.Drawing.Point(3, 41);
            this.pictureVollstaendigAbgerechnet.Name = "pictureVollstaendigAbgerechnet";
            this.pictureVollstaendigAbgerechnet.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureVollstaendigAbgerechnet.Properties.Appearance.Options.UseBackColor = true;
            this.pictureVollstaendigAbgerechnet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureVollstaendigAbgerechnet.Properties.ShowMenu = false;
            this.pictureVollstaendigAbgerechnet.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureVollstaendigAbgerechnet.Size = new System.Drawing.Size(16, 13);
            this.pictureVollstaendigAbgerechnet.TabIndex = 1;
            // 
            // pictureTeilweiseAbgerechnet
            // 
            this.pictureTeilweiseAbgerechnet.SvgImage = Core.Images.SvgImages.Custom_Basics_Label_Yellow;
            this.pictureTeilweiseAbgerechnet.Location = new System.Drawing.Point(3, 22);
            this.pictureTeilweiseAbgerechnet.Name = "pictureTeilweiseAbgerechnet";
            this.pictureTeilweiseAbgerechnet.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureTeilweiseAbgerechnet.Properties.Appearance.Options.UseBackColor = true;
            this.pictureTeilweiseAbgerechnet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureTeilweiseAbgerechnet.Properties.ShowMenu = false;
            this.pictureTeilweiseAbgerechnet.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureTeilweiseAbgerechnet.Size = new System.Drawing.Size(16, 13);
            this.pictureTeilweiseAbgerechnet.TabIndex = 1;
            // 
            // pictureNichtAbgerechnet
            // 
            this.pictureNichtAbgerechnet.SvgImage = Core.Images.SvgImages.Custom_Basics_Label_Red;
            this.pictureNichtAbgerechnet.Location = new System.Drawing.Point(3, 3);
            this.pictureNichtAbgerechnet.Name = "pictureNichtAbgerechnet";
            this.pictureNichtAbgerechnet.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureNichtAbgerechnet.Properties.Appearance.Options.UseBackColor = true;
            this.pictureNichtAbgerechnet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureNichtAbgerechnet.Properties.ShowMenu = false;
            this.pictureNichtAbgerechnet.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureNichtAbgerechnet.Size = new System.Drawing.Size(16, 13);
            this.pictureNichtAbgerechnet.TabIndex = 1;
            // 
            // InvoiceStatusOfOrderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureNichtAbgerechnet);
            this.Controls.Add(this.pictureTeilweiseAbgerechnet);
            this.Controls.Add(this.pictureVollstaendigAbgerechnet);
            this.Controls.Add(this.labelVollstaendigAbgerechnet);
            this.Controls.Add(this.labelTeilweiseAbgerechnet);
            this.Controls.Add(this.labelNichtAbgerechnet);
            this.Name = "InvoiceStatusOfOrderControl";
            this.Size = new System.Drawing.Size(189, 64);
            ((System.ComponentModel.ISupportInitialize)(this.pictureVollstaendigAbgerechnet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeilweiseAbgerechnet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNichtAbgerechnet.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelNichtAbgerechnet;
        private DevExpress.XtraEditors.LabelControl labelTeilweiseAbgerechnet;
        private DevExpress.XtraEditors.LabelControl labelVollstaendigAbgerechnet;
        private DevExpress.XtraEditors.PictureEdit pictureVollstaendigAbgerechnet;
        private DevExpress.XtraEditors.PictureEdit pictureTeilweiseAbgerechnet;
        private DevExpress.XtraEditors.PictureEdit pictureNichtAbgerechnet;
    }
}
