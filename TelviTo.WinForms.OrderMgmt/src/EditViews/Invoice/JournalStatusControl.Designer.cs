namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice {

	partial class JournalStatusControl {

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {

			if (disposing && (components != null)) {

				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JournalStatusControl));
			this.pictureCheckMark = new DevExpress.XtraEditors.PictureEdit();
			this.labelControlJournalInfo = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.pictureCheckMark.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureCheckMark
			// 
			this.pictureCheckMark.EditValue = resources.GetObject("pictureCheckMark.EditValue");
			this.pictureCheckMark.Location = new System.Drawing.Point(3, 3);
			this.pictureCheckMark.Name = "pictureCheckMark";
			this.pictureCheckMark.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureCheckMark.Properties.Appearance.Options.UseBackColor = true;
			this.pictureCheckMark.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureCheckMark.Properties.ShowMenu = false;
			this.pictureCheckMark.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			this.pictureCheckMark.Properties.SvgImageSize = new System.Drawing.Size(16, 16);
			this.pictureCheckMark.Size = new System.Drawing.Size(13, 13);
			this.pictureCheckMark.TabIndex = 0;
			// 
			// labelControlJournalInfo
			// 
			this.labelControlJournalInfo.Location = new System.Drawing.Point(22, 3);
			this.labelControlJournalInfo.Name = "labelControlJournalInfo";
			this.labelControlJournalInfo.Size = new System.Drawing.Size(61, 13);
			this.labelControlJournalInfo.TabIndex = 1;
			this.labelControlJournalInfo.Text = "[Journalinfo]";
			// 
			// JournalStatusControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelControlJournalInfo);
			this.Controls.Add(this.pictureCheckMark);
			this.Name = "JournalStatusControl";
			this.Size = new System.Drawing.Size(127, 20);
			((System.ComponentModel.ISupportInitialize)(this.pictureCheckMark.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.PictureEdit pictureCheckMark;
		private DevExpress.XtraEditors.LabelControl labelControlJournalInfo;
	}
}
