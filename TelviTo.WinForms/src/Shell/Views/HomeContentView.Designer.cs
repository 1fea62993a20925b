namespace TelviTo.WinForms.Shell.Views
{
    partial class HomeContentView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeContentView));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControlHomeContent = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageHomePage = new DevExpress.XtraTab.XtraTabPage();
            this.panelWaitIndicator = new DevExpress.XtraWaitForm.ProgressPanel();
            this.commonTasksView1 = new CommonTasksView();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlHomeContent)).BeginInit();
            this.xtraTabControlHomeContent.SuspendLayout();
            this.xtraTabPageHomePage.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControlHomeContent
            // 
            this.xtraTabControlHomeContent.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraTabControlHomeContent.Appearance.Options.UseBackColor = true;
            this.xtraTabControlHomeContent.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.xtraTabControlHomeContent.AppearancePage.PageClient.Options.UseBackColor = true;
            this.xtraTabControlHomeContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlHomeContent.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(14, 14);
            this.xtraTabControlHomeContent.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Aktualisieren", -1, true, true, editorButtonImageOptions1, serializableAppearanceObject1, "", null, null)});
            this.xtraTabControlHomeContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlHomeContent.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlHomeContent.Name = "xtraTabControlHomeContent";
            this.xtraTabControlHomeContent.SelectedTabPage = this.xtraTabPageHomePage;
            this.xtraTabControlHomeContent.Size = new System.Drawing.Size(1130, 734);
            this.xtraTabControlHomeContent.TabIndex = 0;
            this.xtraTabControlHomeContent.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageHomePage});
            // 
            // xtraTabPageHomePage
            // 
            this.xtraTabPageHomePage.AutoScroll = true;
            this.xtraTabPageHomePage.Controls.Add(this.panelWaitIndicator);
            this.xtraTabPageHomePage.Controls.Add(this.commonTasksView1);
            this.xtraTabPageHomePage.FireScrollEventOnMouseWheel = true;
            this.xtraTabPageHomePage.Name = "xtraTabPageHomePage";
            this.xtraTabPageHomePage.Padding = new System.Windows.Forms.Padding(20, 30, 0, 0);
            this.xtraTabPageHomePage.Size = new System.Drawing.Size(1128, 710);
            this.xtraTabPageHomePage.Text = "Startseite";
            // 
            // panelWaitIndicator
            // 
            this.panelWaitIndicator.Appearance.BackColor = System.Drawing.Color.White;
            this.panelWaitIndicator.Appearance.Options.UseBackColor = true;
            this.panelWaitIndicator.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.panelWaitIndicator.AppearanceCaption.Options.UseFont = true;
            this.panelWaitIndicator.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panelWaitIndicator.AppearanceDescription.Options.UseFont = true;
            this.panelWaitIndicator.BarAnimationElementThickness = 2;
            this.panelWaitIndicator.Caption = "Bitte warten";
            this.panelWaitIndicator.Description = "Daten werden geladen...";
            this.panelWaitIndicator.ImageHorzOffset = 8;
            this.panelWaitIndicator.Location = new System.Drawing.Point(423, 206);
            this.panelWaitIndicator.Name = "panelWaitIndicator";
            this.panelWaitIndicator.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.panelWaitIndicator.Size = new System.Drawing.Size(368, 141);
            this.panelWaitIndicator.TabIndex = 2;
            this.panelWaitIndicator.Text = "progressPanel1";
            this.panelWaitIndicator.Visible = false;
            this.panelWaitIndicator.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Ring;
            // 
            // commonTasksView1
            // 
            this.commonTasksView1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.commonTasksView1.Appearance.Options.UseBackColor = true;
            this.commonTasksView1.AutoScroll = true;
            this.commonTasksView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commonTasksView1.Location = new System.Drawing.Point(20, 30);
            this.commonTasksView1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.commonTasksView1.LookAndFeel.UseWindowsXPTheme = true;
            this.commonTasksView1.Name = "commonTasksView1";
            this.commonTasksView1.Size = new System.Drawing.Size(1108, 680);
            this.commonTasksView1.TabIndex = 1;
            // 
            // HomeContentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlHomeContent);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "HomeContentView";
            this.Size = new System.Drawing.Size(1130, 734);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlHomeContent)).EndInit();
            this.xtraTabControlHomeContent.ResumeLayout(false);
            this.xtraTabPageHomePage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControlHomeContent;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHomePage;
        private CommonTasksView commonTasksView1;
        private DevExpress.XtraWaitForm.ProgressPanel panelWaitIndicator;
    }
}
