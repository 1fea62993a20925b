namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
	partial class CustomerClassificationsControl
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerClassificationsControl));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.splitContainerClassifications = new DevExpress.XtraEditors.SplitContainerControl();
			this.tabControlPrimaryClassification = new DevExpress.XtraTab.XtraTabControl();
			this.tabPagePrimaryClassification = new DevExpress.XtraTab.XtraTabPage();
			this.tabControlAdditionalClassifications = new DevExpress.XtraTab.XtraTabControl();
			this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageClassifications = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPageNoClassifications = new DevExpress.XtraTab.XtraTabPage();
			this.svgImageCollectionMain = new DevExpress.Utils.SvgImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerClassifications)).BeginInit();
			this.splitContainerClassifications.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabControlPrimaryClassification)).BeginInit();
			this.tabControlPrimaryClassification.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabControlAdditionalClassifications)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
			this.tabControlMain.SuspendLayout();
			this.tabPageClassifications.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerClassifications
			// 
			this.splitContainerClassifications.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerClassifications.Location = new System.Drawing.Point(0, 0);
			this.splitContainerClassifications.Name = "splitContainerClassifications";
			this.splitContainerClassifications.Panel1.Controls.Add(this.tabControlPrimaryClassification);
			this.splitContainerClassifications.Panel1.Text = "Panel1";
			this.splitContainerClassifications.Panel2.Controls.Add(this.tabControlAdditionalClassifications);
			this.splitContainerClassifications.Panel2.Text = "Panel2";
			this.splitContainerClassifications.Size = new System.Drawing.Size(670, 333);
			this.splitContainerClassifications.SplitterPosition = 322;
			this.splitContainerClassifications.TabIndex = 0;
			this.splitContainerClassifications.Text = "splitContainerClassifications";
			// 
			// tabControlPrimaryClassification
			// 
			this.tabControlPrimaryClassification.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tabControlPrimaryClassification.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tabControlPrimaryClassification.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPrimaryClassification.Location = new System.Drawing.Point(0, 0);
			this.tabControlPrimaryClassification.Name = "tabControlPrimaryClassification";
			this.tabControlPrimaryClassification.SelectedTabPage = this.tabPagePrimaryClassification;
			this.tabControlPrimaryClassification.Size = new System.Drawing.Size(322, 333);
			this.tabControlPrimaryClassification.TabIndex = 0;
			this.tabControlPrimaryClassification.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tabPagePrimaryClassification});
			// 
			// tabPagePrimaryClassification
			// 
			this.tabPagePrimaryClassification.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPagePrimaryClassification.ImageOptions.SvgImage")));
			this.tabPagePrimaryClassification.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.tabPagePrimaryClassification.Name = "tabPagePrimaryClassification";
			this.tabPagePrimaryClassification.Size = new System.Drawing.Size(320, 307);
			this.tabPagePrimaryClassification.Text = "Klassierung";
			// 
			// tabControlAdditionalClassifications
			// 
			this.tabControlAdditionalClassifications.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tabControlAdditionalClassifications.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tabControlAdditionalClassifications.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlAdditionalClassifications.Images = this.svgImageCollectionMain;
			this.tabControlAdditionalClassifications.Location = new System.Drawing.Point(0, 0);
			this.tabControlAdditionalClassifications.Name = "tabControlAdditionalClassifications";
			this.tabControlAdditionalClassifications.Size = new System.Drawing.Size(338, 333);
			this.tabControlAdditionalClassifications.TabIndex = 0;
			// 
			// tabControlMain
			// 
			this.tabControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tabControlMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			editorButtonImageOptions1.SvgImage = Core.Images.SvgImages.DevExpress_SvgIconPack_Actions_Refresh;
			editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
			this.tabControlMain.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
			new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, editorButtonImageOptions1, serializableAppearanceObject1, "", null, null)});
			this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlMain.Location = new System.Drawing.Point(0, 0);
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.SelectedTabPage = this.tabPageClassifications;
			this.tabControlMain.Size = new System.Drawing.Size(672, 359);
			this.tabControlMain.TabIndex = 1;
			this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tabPageClassifications,
			this.xtraTabPageNoClassifications});
			// 
			// tabPageClassifications
			// 
			this.tabPageClassifications.Controls.Add(this.splitContainerClassifications);
			this.tabPageClassifications.Name = "tabPageClassifications";
			this.tabPageClassifications.Size = new System.Drawing.Size(670, 333);
			this.tabPageClassifications.Text = "Klassierungen";
			// 
			// xtraTabPageNoClassifications
			// 
			this.xtraTabPageNoClassifications.Name = "xtraTabPageNoClassifications";
			this.xtraTabPageNoClassifications.Size = new System.Drawing.Size(670, 333);
			this.xtraTabPageNoClassifications.Text = "Keine Klassierungen vorhanden!";
			// 
			// svgImageCollectionMain
			// 
			this.svgImageCollectionMain.Add("Classification", "Core.Images.SvgImages.Custom.Basics.Classification.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
			this.svgImageCollectionMain.Add("Book_Blue", "Core.Images.SvgImages.Custom.Basics.Book_Blue.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
			this.svgImageCollectionMain.Add("Book_Green", "Core.Images.SvgImages.Custom.Basics.Book_Green.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
			// 
			// CustomerClassificationsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControlMain);
			this.Name = "CustomerClassificationsControl";
			this.Size = new System.Drawing.Size(672, 359);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerClassifications)).EndInit();
			this.splitContainerClassifications.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabControlPrimaryClassification)).EndInit();
			this.tabControlPrimaryClassification.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabControlAdditionalClassifications)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
			this.tabControlMain.ResumeLayout(false);
			this.tabPageClassifications.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.SplitContainerControl splitContainerClassifications;
		private DevExpress.XtraTab.XtraTabControl tabControlMain;
		private DevExpress.XtraTab.XtraTabPage tabPageClassifications;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageNoClassifications;
		private DevExpress.XtraTab.XtraTabControl tabControlPrimaryClassification;
		private DevExpress.XtraTab.XtraTabPage tabPagePrimaryClassification;
		private DevExpress.XtraTab.XtraTabControl tabControlAdditionalClassifications;
		private DevExpress.Utils.SvgImageCollection svgImageCollectionMain;
	}
}
