namespace TelviTo.WinForms.MIS.Views
{
    public partial class OrderManagementCockpitView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderManagementCockpitView));
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemCloseForm = new DevExpress.XtraBars.BarButtonItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControlMain = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupAuftrag = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemAuftragsStatus = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupRechnung = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemRechnungsStatus = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemUmsatz = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupProdukte = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemProduktUmsatz = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemTopProdukte = new DevExpress.XtraNavBar.NavBarItem();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageDummy = new DevExpress.XtraTab.XtraTabPage();
            this.textEditCustomerName = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditCustomerNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.panelControlInfoFooter = new DevExpress.XtraEditors.PanelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageDummy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlInfoFooter)).BeginInit();
            this.panelControlInfoFooter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Cockpit";
            this.ribbon.ApplicationDocumentCaption = "Auftragsbearbeitung";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemCloseForm});
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(719, 157);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 576);
            this.ribbonStatusBar.Size = new System.Drawing.Size(719, 22);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemCloseForm);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Formular";
            // 
            // barButtonItemCloseForm
            // 
            this.barButtonItemCloseForm.Caption = "Beenden";
            this.barButtonItemCloseForm.ImageOptions.SvgImage = Core.Images.SvgImages.Custom_Basics_Exit;
            this.barButtonItemCloseForm.Id = 0;
            this.barButtonItemCloseForm.Name = "barButtonItemCloseForm";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 157);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControlMain);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControlMain);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControlInfoFooter);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(719, 419);
            this.splitContainerControl1.SplitterPosition = 189;
            this.splitContainerControl1.TabIndex = 7;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControlMain
            // 
            this.navBarControlMain.ActiveGroup = this.navBarGroupAuftrag;
            this.navBarControlMain.AllowDrop = false;
            this.navBarControlMain.ContentButtonHint = null;
            this.navBarControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControlMain.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupAuftrag,
            this.navBarGroupRechnung,
            this.navBarGroupProdukte});
            this.navBarControlMain.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemAuftragsStatus,
            this.navBarItemRechnungsStatus,
            this.navBarItemProduktUmsatz,
            this.navBarItemTopProdukte,
            this.navBarItemUmsatz});
            this.navBarControlMain.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInControl;
            this.navBarControlMain.Location = new System.Drawing.Point(0, 0);
            this.navBarControlMain.Name = "navBarControlMain";
            this.navBarControlMain.OptionsNavPane.ExpandedWidth = 189;
            this.navBarControlMain.Size = new System.Drawing.Size(189, 419);
            this.navBarControlMain.StoreDefaultPaintStyleName = true;
            this.navBarControlMain.TabIndex = 5;
            this.navBarControlMain.Text = "navBarControl1";
            // 
            // navBarGroupAuftrag
            // 
            this.navBarGroupAuftrag.Caption = "Aufträge";
            this.navBarGroupAuftrag.Expanded = true;
            this.navBarGroupAuftrag.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAuftragsStatus)});
            this.navBarGroupAuftrag.Name = "navBarGroupAuftrag";
            this.navBarGroupAuftrag.SelectedLinkIndex = 0;
            // 
            // navBarItemAuftragsStatus
            // 
            this.navBarItemAuftragsStatus.Caption = "Auftrags-Status";
            this.navBarItemAuftragsStatus.Name = "navBarItemAuftragsStatus";
            // 
            // navBarGroupRechnung
            // 
            this.navBarGroupRechnung.Caption = "Rechnungen";
            this.navBarGroupRechnung.Expanded = true;
            this.navBarGroupRechnung.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRechnungsStatus),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemUmsatz)});
            this.navBarGroupRechnung.Name = "navBarGroupRechnung";
            this.navBarGroupRechnung.SelectedLinkIndex = 2;
            // 
            // navBarItemRechnungsStatus
            // 
            this.navBarItemRechnungsStatus.Caption = "Rechnungs-Status";
            this.navBarItemRechnungsStatus.Name = "navBarItemRechnungsStatus";
            // 
            // navBarItemUmsatz
            // 
            this.navBarItemUmsatz.Caption = "Umsatz";
            this.navBarItemUmsatz.Name = "navBarItemUmsatz";
            // 
            // navBarGroupProdukte
            // 
            this.navBarGroupProdukte.Caption = "Produkte";
            this.navBarGroupProdukte.Expanded = true;
            this.navBarGroupProdukte.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemProduktUmsatz),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemTopProdukte)});
            this.navBarGroupProdukte.Name = "navBarGroupProdukte";
            // 
            // navBarItemProduktUmsatz
            // 
            this.navBarItemProduktUmsatz.Caption = "Produkt-Umsatz";
            this.navBarItemProduktUmsatz.Name = "navBarItemProduktUmsatz";
            // 
            // navBarItemTopProdukte
            // 
            this.navBarItemTopProdukte.Caption = "Top Produkte";
            this.navBarItemTopProdukte.Name = "navBarItemTopProdukte";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDummy;
            this.xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlMain.Size = new System.Drawing.Size(520, 366);
            this.xtraTabControlMain.TabIndex = 0;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDummy});
            // 
            // xtraTabPageDummy
            // 
            this.xtraTabPageDummy.Controls.Add(this.textEditCustomerName);
            this.xtraTabPageDummy.Controls.Add(this.textEditCustomerNr);
            this.xtraTabPageDummy.Name = "xtraTabPageDummy";
            this.xtraTabPageDummy.PageVisible = false;
            this.xtraTabPageDummy.Size = new System.Drawing.Size(518, 364);
            this.xtraTabPageDummy.Text = "Dummy";
            // 
            // textEditCustomerName
            // 
            this.textEditCustomerName.Location = new System.Drawing.Point(83, 67);
            this.textEditCustomerName.Name = "textEditCustomerName";
            this.textEditCustomerName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditCustomerName.Size = new System.Drawing.Size(100, 20);
            this.textEditCustomerName.TabIndex = 1;
            this.textEditCustomerName.Validation.Mandatory = false;
            this.textEditCustomerName.Value = null;
            // 
            // textEditCustomerNr
            // 
            this.textEditCustomerNr.Location = new System.Drawing.Point(83, 41);
            this.textEditCustomerNr.Name = "textEditCustomerNr";
            this.textEditCustomerNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditCustomerNr.Properties.Mask.EditMask = "n0";
            this.textEditCustomerNr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditCustomerNr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditCustomerNr.Size = new System.Drawing.Size(100, 20);
            this.textEditCustomerNr.TabIndex = 0;
            this.textEditCustomerNr.Validation.Mandatory = false;
            this.textEditCustomerNr.Value = null;
            // 
            // panelControlInfoFooter
            // 
            this.panelControlInfoFooter.Appearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.panelControlInfoFooter.Appearance.Options.UseBackColor = true;
            this.panelControlInfoFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlInfoFooter.Controls.Add(this.panel2);
            this.panelControlInfoFooter.Controls.Add(this.panel1);
            this.panelControlInfoFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlInfoFooter.Location = new System.Drawing.Point(0, 366);
            this.panelControlInfoFooter.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlInfoFooter.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlInfoFooter.Name = "panelControlInfoFooter";
            this.panelControlInfoFooter.Size = new System.Drawing.Size(520, 53);
            this.panelControlInfoFooter.TabIndex = 1;
            this.panelControlInfoFooter.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelControlInfo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(52, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.panel2.Size = new System.Drawing.Size(468, 53);
            this.panel2.TabIndex = 3;
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.Appearance.Options.UseTextOptions = true;
            this.labelControlInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlInfo.Location = new System.Drawing.Point(5, 10);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(458, 38);
            this.labelControlInfo.TabIndex = 2;
            this.labelControlInfo.Text = "labelControlInfo";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(52, 53);
            this.panel1.TabIndex = 1;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(6, 8);
            this.pictureEdit1.MenuManager = this.ribbon;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(40, 35);
            this.pictureEdit1.TabIndex = 0;
            // 
            // OrderManagementCockpitView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 598);
            this.Controls.Add(this.splitContainerControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OrderManagementCockpitView.IconOptions.Icon")));
            this.Name = "OrderManagementCockpitView";
            this.Text = "Auftragsbearbeitung - Cockpit";
            this.WindowTitle = "Auftragsbearbeitung - Cockpit";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageDummy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlInfoFooter)).EndInit();
            this.panelControlInfoFooter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarButtonItem barButtonItemCloseForm;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControlMain;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupAuftrag;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAuftragsStatus;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupRechnung;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRechnungsStatus;
        private DevExpress.XtraNavBar.NavBarItem navBarItemUmsatz;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupProdukte;
        private DevExpress.XtraNavBar.NavBarItem navBarItemProduktUmsatz;
        private DevExpress.XtraNavBar.NavBarItem navBarItemTopProdukte;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDummy;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCustomerName;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCustomerNr;
        private DevExpress.XtraEditors.PanelControl panelControlInfoFooter;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
