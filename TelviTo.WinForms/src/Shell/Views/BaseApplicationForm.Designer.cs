namespace TelviTo.WinForms.Shell.Views
{
    partial class BaseApplicationForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseApplicationForm));
            this.menuControlMain = new TelviTo.WinForms.Shell.Controls.MenuControl();
            this.systemMenuControl = new TelviTo.WinForms.Shell.Controls.SystemMenuControl();
            this.ribbonPageGroupExtras = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemChangeTenant = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCheckForUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowDatabaseBackup = new DevExpress.XtraBars.BarButtonItem();
            this.navBarGroupGeneralSystemManagemnt = new DevExpress.XtraNavBar.NavBarGroup();
            this.barButtonItemCloseApplication = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroupApplication = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barSubItemView = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageVie = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSkins = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGalleryBarItemSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.ribbonPageGroupMenu = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemRefreshMenu = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemMasterDatabase = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTenant = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemUser = new DevExpress.XtraBars.BarStaticItem();
            this.dockManagerSystem = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barStaticItemDatabaseServer = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemUserDocumentation = new DevExpress.XtraBars.BarButtonItem();
            this.alertControlMain = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.panelContent = new DevExpress.XtraEditors.PanelControl();
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.backstageViewClientControl3 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.reportDesigner = new TelviTo.WinForms.Shell.Controls.ReportDesignerMenuControl();
            this.backstageViewClientControl4 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.listDesigner = new TelviTo.WinForms.Shell.Controls.ListDesignerMenuControl();
            this.backstageViewClientControlHelp = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.backstageViewTabItemSystemManagement = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewTabItemReportDesign = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItemTableDesign = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewTabItemHelp = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator3 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewButtonItemCloseApplication = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.panelApplicationUpdateInfo = new Lorsanix.Framework.UI.WinForms.Controls.PanelControl();
            this.svgImageBox3 = new DevExpress.XtraEditors.SvgImageBox();
            this.btnCloseApplicationUpdateInfoPanel = new DevExpress.XtraEditors.SimpleButton();
            this.checkBoxCheckBetaVersions = new System.Windows.Forms.CheckBox();
            this.checkBoxAutomaticCheckForUpdates = new System.Windows.Forms.CheckBox();
            this.labelDownloadProgress = new DevExpress.XtraEditors.LabelControl();
            this.progressBarDownloadAppliationUpdate = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelSoftwareUpdateInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnInstallUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelSqlServerUpdateWarning = new Lorsanix.Framework.UI.WinForms.Controls.PanelControl();
            this.svgImageBox2 = new DevExpress.XtraEditors.SvgImageBox();
            this.btnCloseSqlServerUpdateWarning = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panelDatabaseBackupWarning = new Lorsanix.Framework.UI.WinForms.Controls.PanelControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.btnCloseDatabaseBackupInfoWarningPanel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDaysSinceLastDatabaseBackup = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonShowDatabaseBackup = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ribbonPageGroupSystemManagement = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemUserManagement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRoleManagement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDatabaseManagement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLicenseManager = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).BeginInit();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            this.backstageViewClientControl3.SuspendLayout();
            this.backstageViewClientControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelApplicationUpdateInfo)).BeginInit();
            this.panelApplicationUpdateInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarDownloadAppliationUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSqlServerUpdateWarning)).BeginInit();
            this.panelSqlServerUpdateWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDatabaseBackupWarning)).BeginInit();
            this.panelDatabaseBackupWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDaysSinceLastDatabaseBackup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.backstageViewControl1;
            this.ribbon.ApplicationButtonText = "System";
            this.ribbon.ApplicationCaption = "© 2010 Sample Vendor";
            this.ribbon.ApplicationDocumentCaption = "[Application Name]";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemChangeTenant,
            this.barButtonItemChangePassword,
            this.barButtonItemCloseApplication,
            this.barSubItemView,
            this.ribbonGalleryBarItemSkins,
            this.barButtonItemRefreshMenu,
            this.barStaticItemMasterDatabase,
            this.barStaticItemTenant,
            this.barStaticItemUser,
            this.barStaticItemDatabaseServer,
            this.barButtonItemHelp,
            this.barButtonItemUserDocumentation,
            this.barButtonCheckForUpdate,
            this.barButtonItemShowDatabaseBackup,
            this.barButtonItemDatabaseManagement,
            this.barButtonItemUserManagement,
            this.barButtonItemRoleManagement,
            this.barButtonItemLicenseManager});
            this.ribbon.MaxItemId = 25;
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonItemHelp);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageVie});
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1198, 158);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupMenu,
            this.ribbonPageGroupExtras,
            this.ribbonPageGroupSystemManagement,
            this.ribbonPageGroupApplication});
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemDatabaseServer);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemMasterDatabase);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemTenant, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemUser, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 888);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1198, 22);
            // 
            // menuControlMain
            // 
            this.menuControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuControlMain.Location = new System.Drawing.Point(0, 0);
            this.menuControlMain.Name = "menuControlMain";
            this.menuControlMain.Size = new System.Drawing.Size(260, 730);
            this.menuControlMain.TabIndex = 0;
            // 
            // systemMenuControl
            // 
            this.systemMenuControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.systemMenuControl.Appearance.Options.UseBackColor = true;
            this.systemMenuControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.systemMenuControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemMenuControl.Location = new System.Drawing.Point(0, 0);
            this.systemMenuControl.Name = "systemMenuControl";
            this.systemMenuControl.Size = new System.Drawing.Size(390, 408);
            this.systemMenuControl.TabIndex = 0;
            // 
            // ribbonPageGroupExtras
            // 
            this.ribbonPageGroupExtras.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupExtras.ItemLinks.Add(this.barButtonItemChangeTenant);
            this.ribbonPageGroupExtras.ItemLinks.Add(this.barButtonItemChangePassword);
            this.ribbonPageGroupExtras.ItemLinks.Add(this.barButtonCheckForUpdate, true);
            this.ribbonPageGroupExtras.ItemLinks.Add(this.barButtonItemShowDatabaseBackup);
            this.ribbonPageGroupExtras.Name = "ribbonPageGroupExtras";
            this.ribbonPageGroupExtras.Text = "Extras";
            // 
            // barButtonItemChangeTenant
            // 
            this.barButtonItemChangeTenant.Caption = "Mandant wechseln...";
            this.barButtonItemChangeTenant.Id = 5;
            this.barButtonItemChangeTenant.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemChangeTenant.ImageOptions.SvgImage")));
            this.barButtonItemChangeTenant.Name = "barButtonItemChangeTenant";
            this.barButtonItemChangeTenant.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItemChangePassword
            // 
            this.barButtonItemChangePassword.Caption = "Passwort ändern..";
            this.barButtonItemChangePassword.Id = 6;
            this.barButtonItemChangePassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemChangePassword.ImageOptions.SvgImage")));
            this.barButtonItemChangePassword.Name = "barButtonItemChangePassword";
            this.barButtonItemChangePassword.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonCheckForUpdate
            // 
            this.barButtonCheckForUpdate.Caption = "Software-Update überprüfen";
            this.barButtonCheckForUpdate.Id = 19;
            this.barButtonCheckForUpdate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonCheckForUpdate.ImageOptions.SvgImage")));
            this.barButtonCheckForUpdate.Name = "barButtonCheckForUpdate";
            // 
            // barButtonItemShowDatabaseBackup
            // 
            this.barButtonItemShowDatabaseBackup.Caption = "Datenbanken sichern...";
            this.barButtonItemShowDatabaseBackup.Id = 20;
            this.barButtonItemShowDatabaseBackup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemShowDatabaseBackup.ImageOptions.SvgImage")));
            this.barButtonItemShowDatabaseBackup.Name = "barButtonItemShowDatabaseBackup";
            // 
            // navBarGroupGeneralSystemManagemnt
            // 
            this.navBarGroupGeneralSystemManagemnt.Caption = "Allgemein";
            this.navBarGroupGeneralSystemManagemnt.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroupGeneralSystemManagemnt.ImageOptions.SmallImage")));
            this.navBarGroupGeneralSystemManagemnt.Name = "navBarGroupGeneralSystemManagemnt";
            // 
            // barButtonItemCloseApplication
            // 
            this.barButtonItemCloseApplication.Caption = "Applikation beenden";
            this.barButtonItemCloseApplication.Id = 7;
            this.barButtonItemCloseApplication.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCloseApplication.ImageOptions.SvgImage")));
            this.barButtonItemCloseApplication.Name = "barButtonItemCloseApplication";
            // 
            // ribbonPageGroupApplication
            // 
            this.ribbonPageGroupApplication.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupApplication.ItemLinks.Add(this.barButtonItemCloseApplication);
            this.ribbonPageGroupApplication.Name = "ribbonPageGroupApplication";
            this.ribbonPageGroupApplication.Text = "Applikation";
            // 
            // barSubItemView
            // 
            this.barSubItemView.Caption = "Ansicht";
            this.barSubItemView.Id = 8;
            this.barSubItemView.Name = "barSubItemView";
            // 
            // barButtonItemHelp
            // 
            this.barButtonItemHelp.Caption = "Hilfe";
            this.barButtonItemHelp.Id = 17;
            this.barButtonItemHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelp.ImageOptions.SvgImage")));
            this.barButtonItemHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barButtonItemHelp.Name = "barButtonItemHelp";
            // 
            // ribbonPageVie
            // 
            this.ribbonPageVie.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSkins});
            this.ribbonPageVie.Name = "ribbonPageVie";
            this.ribbonPageVie.Text = "Ansicht";
            this.ribbonPageVie.Visible = false;
            // 
            // ribbonPageGroupSkins
            // 
            this.ribbonPageGroupSkins.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupSkins.ItemLinks.Add(this.ribbonGalleryBarItemSkins);
            this.ribbonPageGroupSkins.Name = "ribbonPageGroupSkins";
            this.ribbonPageGroupSkins.Text = "Skins";
            // 
            // ribbonGalleryBarItemSkins
            // 
            this.ribbonGalleryBarItemSkins.Caption = "Skins";
            this.ribbonGalleryBarItemSkins.Gallery.AllowHoverImages = true;
            this.ribbonGalleryBarItemSkins.Gallery.ColumnCount = 8;
            this.ribbonGalleryBarItemSkins.Gallery.FixedHoverImageSize = false;
            galleryItemGroup1.Caption = "Main Skins";
            galleryItemGroup2.Caption = "Office Skins";
            this.ribbonGalleryBarItemSkins.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1,
            galleryItemGroup2});
            this.ribbonGalleryBarItemSkins.Gallery.ImageSize = new System.Drawing.Size(32, 17);
            this.ribbonGalleryBarItemSkins.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Right;
            this.ribbonGalleryBarItemSkins.Gallery.RowCount = 4;
            this.ribbonGalleryBarItemSkins.Id = 10;
            this.ribbonGalleryBarItemSkins.Name = "ribbonGalleryBarItemSkins";
            // 
            // ribbonPageGroupMenu
            // 
            this.ribbonPageGroupMenu.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupMenu.ItemLinks.Add(this.barButtonItemRefreshMenu);
            this.ribbonPageGroupMenu.Name = "ribbonPageGroupMenu";
            this.ribbonPageGroupMenu.Text = "Menü";
            // 
            // barButtonItemRefreshMenu
            // 
            this.barButtonItemRefreshMenu.Caption = "Aktualisieren";
            this.barButtonItemRefreshMenu.Id = 11;
            this.barButtonItemRefreshMenu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefreshMenu.ImageOptions.SvgImage")));
            this.barButtonItemRefreshMenu.Name = "barButtonItemRefreshMenu";
            // 
            // barStaticItemMasterDatabase
            // 
            this.barStaticItemMasterDatabase.Caption = "[Master-DB]";
            this.barStaticItemMasterDatabase.Id = 12;
            this.barStaticItemMasterDatabase.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItemMasterDatabase.ImageOptions.SvgImage")));
            this.barStaticItemMasterDatabase.Name = "barStaticItemMasterDatabase";
            this.barStaticItemMasterDatabase.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItemTenant
            // 
            this.barStaticItemTenant.Caption = "[Client-DB]";
            this.barStaticItemTenant.Id = 13;
            this.barStaticItemTenant.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItemTenant.ImageOptions.SvgImage")));
            this.barStaticItemTenant.Name = "barStaticItemTenant";
            this.barStaticItemTenant.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItemUser
            // 
            this.barStaticItemUser.Caption = "[Username]";
            this.barStaticItemUser.Id = 14;
            this.barStaticItemUser.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItemUser.ImageOptions.SvgImage")));
            this.barStaticItemUser.Name = "barStaticItemUser";
            this.barStaticItemUser.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // dockManagerSystem
            // 
            this.dockManagerSystem.Form = this;
            this.dockManagerSystem.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // barStaticItemDatabaseServer
            // 
            this.barStaticItemDatabaseServer.Caption = "[DB-Server]";
            this.barStaticItemDatabaseServer.Id = 15;
            this.barStaticItemDatabaseServer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItemDatabaseServer.ImageOptions.SvgImage")));
            this.barStaticItemDatabaseServer.Name = "barStaticItemDatabaseServer";
            this.barStaticItemDatabaseServer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemUserDocumentation
            // 
            this.barButtonItemUserDocumentation.Caption = "Benutzerhandbuch";
            this.barButtonItemUserDocumentation.Id = 18;
            this.barButtonItemUserDocumentation.Name = "barButtonItemUserDocumentation";
            // 
            // alertControlMain
            // 
            this.alertControlMain.AllowHtmlText = true;
            this.alertControlMain.AutoHeight = true;
            this.alertControlMain.ShowPinButton = false;
            // 
            // panelContent
            // 
            this.panelContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelContent.Controls.Add(this.backstageViewControl1);
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 353);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(928, 377);
            this.panelContent.TabIndex = 8;
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl3);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl4);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControlHelp);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItemSystemManagement);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator1);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItemReportDesign);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItemTableDesign);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator2);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItemHelp);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator3);
            this.backstageViewControl1.Items.Add(this.backstageViewButtonItemCloseApplication);
            this.backstageViewControl1.ItemsContentPadding = new System.Windows.Forms.Padding(10);
            this.backstageViewControl1.Location = new System.Drawing.Point(15, 19);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.OwnerControl = this.ribbon;
            this.backstageViewControl1.SelectedTab = this.backstageViewTabItemSystemManagement;
            this.backstageViewControl1.SelectedTabIndex = 0;
            this.backstageViewControl1.Size = new System.Drawing.Size(695, 472);
            this.backstageViewControl1.TabIndex = 0;
            this.backstageViewControl1.Text = "backstageViewControlMain";
            this.backstageViewControl1.VisibleInDesignTime = true;
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.systemMenuControl);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(304, 63);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(390, 408);
            this.backstageViewClientControl1.TabIndex = 0;
            // 
            // backstageViewClientControl3
            // 
            this.backstageViewClientControl3.Controls.Add(this.reportDesigner);
            this.backstageViewClientControl3.Location = new System.Drawing.Point(304, 62);
            this.backstageViewClientControl3.Name = "backstageViewClientControl3";
            this.backstageViewClientControl3.Size = new System.Drawing.Size(391, 410);
            this.backstageViewClientControl3.TabIndex = 2;
            // 
            // reportDesigner
            // 
            this.reportDesigner.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.reportDesigner.Appearance.Options.UseBackColor = true;
            this.reportDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportDesigner.Location = new System.Drawing.Point(0, 0);
            this.reportDesigner.Name = "reportDesigner";
            this.reportDesigner.Size = new System.Drawing.Size(391, 410);
            this.reportDesigner.TabIndex = 0;
            // 
            // backstageViewClientControl4
            // 
            this.backstageViewClientControl4.Controls.Add(this.listDesigner);
            this.backstageViewClientControl4.Location = new System.Drawing.Point(304, 62);
            this.backstageViewClientControl4.Name = "backstageViewClientControl4";
            this.backstageViewClientControl4.Size = new System.Drawing.Size(391, 410);
            this.backstageViewClientControl4.TabIndex = 3;
            // 
            // listDesigner
            // 
            this.listDesigner.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.listDesigner.Appearance.Options.UseBackColor = true;
            this.listDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listDesigner.Location = new System.Drawing.Point(0, 0);
            this.listDesigner.Name = "listDesigner";
            this.listDesigner.Size = new System.Drawing.Size(391, 410);
            this.listDesigner.TabIndex = 0;
            // 
            // backstageViewClientControlHelp
            // 
            this.backstageViewClientControlHelp.Location = new System.Drawing.Point(304, 62);
            this.backstageViewClientControlHelp.Name = "backstageViewClientControlHelp";
            this.backstageViewClientControlHelp.Size = new System.Drawing.Size(391, 410);
            this.backstageViewClientControlHelp.TabIndex = 4;
            // 
            // backstageViewTabItemSystemManagement
            // 
            this.backstageViewTabItemSystemManagement.Caption = "System Verwaltung";
            this.backstageViewTabItemSystemManagement.ContentControl = this.backstageViewClientControl1;
            this.backstageViewTabItemSystemManagement.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("backstageViewTabItemSystemManagement.ImageOptions.ItemNormal.SvgImage")));
            this.backstageViewTabItemSystemManagement.Name = "backstageViewTabItemSystemManagement";
            this.backstageViewTabItemSystemManagement.Selected = true;
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // backstageViewTabItemReportDesign
            // 
            this.backstageViewTabItemReportDesign.Caption = "Report-Design";
            this.backstageViewTabItemReportDesign.ContentControl = this.backstageViewClientControl3;
            this.backstageViewTabItemReportDesign.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("backstageViewTabItemReportDesign.ImageOptions.ItemNormal.SvgImage")));
            this.backstageViewTabItemReportDesign.Name = "backstageViewTabItemReportDesign";
            // 
            // backstageViewTabItemTableDesign
            // 
            this.backstageViewTabItemTableDesign.Caption = "Tabellen-/Auswahllisten - Design";
            this.backstageViewTabItemTableDesign.ContentControl = this.backstageViewClientControl4;
            this.backstageViewTabItemTableDesign.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("backstageViewTabItemTableDesign.ImageOptions.ItemNormal.SvgImage")));
            this.backstageViewTabItemTableDesign.Name = "backstageViewTabItemTableDesign";
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // backstageViewTabItemHelp
            // 
            this.backstageViewTabItemHelp.Caption = "Hilfe";
            this.backstageViewTabItemHelp.ContentControl = this.backstageViewClientControlHelp;
            this.backstageViewTabItemHelp.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("backstageViewTabItemHelp.ImageOptions.ItemNormal.SvgImage")));
            this.backstageViewTabItemHelp.Name = "backstageViewTabItemHelp";
            // 
            // backstageViewItemSeparator3
            // 
            this.backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // backstageViewButtonItemCloseApplication
            // 
            this.backstageViewButtonItemCloseApplication.Caption = "Beenden";
            this.backstageViewButtonItemCloseApplication.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("backstageViewButtonItemCloseApplication.ImageOptions.ItemNormal.SvgImage")));
            this.backstageViewButtonItemCloseApplication.Name = "backstageViewButtonItemCloseApplication";
            // 
            // panelApplicationUpdateInfo
            // 
            this.panelApplicationUpdateInfo.Controls.Add(this.svgImageBox3);
            this.panelApplicationUpdateInfo.Controls.Add(this.btnCloseApplicationUpdateInfoPanel);
            this.panelApplicationUpdateInfo.Controls.Add(this.checkBoxCheckBetaVersions);
            this.panelApplicationUpdateInfo.Controls.Add(this.checkBoxAutomaticCheckForUpdates);
            this.panelApplicationUpdateInfo.Controls.Add(this.labelDownloadProgress);
            this.panelApplicationUpdateInfo.Controls.Add(this.progressBarDownloadAppliationUpdate);
            this.panelApplicationUpdateInfo.Controls.Add(this.labelSoftwareUpdateInfo);
            this.panelApplicationUpdateInfo.Controls.Add(this.btnInstallUpdate);
            this.panelApplicationUpdateInfo.Controls.Add(this.labelControl1);
            this.panelApplicationUpdateInfo.DisplayImageStyle = Lorsanix.Framework.UI.WinForms.Controls.DisplayImageStyle.None;
            this.panelApplicationUpdateInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelApplicationUpdateInfo.Location = new System.Drawing.Point(0, 0);
            this.panelApplicationUpdateInfo.Name = "panelApplicationUpdateInfo";
            this.panelApplicationUpdateInfo.Size = new System.Drawing.Size(928, 132);
            this.panelApplicationUpdateInfo.TabIndex = 10;
            this.panelApplicationUpdateInfo.Visible = false;
            // 
            // svgImageBox3
            // 
            this.svgImageBox3.Location = new System.Drawing.Point(6, 6);
            this.svgImageBox3.Name = "svgImageBox3";
            this.svgImageBox3.Size = new System.Drawing.Size(59, 58);
            this.svgImageBox3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox3.SvgImage")));
            this.svgImageBox3.TabIndex = 9;
            this.svgImageBox3.Text = "svgImageBox3";
            // 
            // btnCloseApplicationUpdateInfoPanel
            // 
            this.btnCloseApplicationUpdateInfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseApplicationUpdateInfoPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseApplicationUpdateInfoPanel.Appearance.Options.UseBackColor = true;
            this.btnCloseApplicationUpdateInfoPanel.Appearance.Options.UseTextOptions = true;
            this.btnCloseApplicationUpdateInfoPanel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCloseApplicationUpdateInfoPanel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnCloseApplicationUpdateInfoPanel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCloseApplicationUpdateInfoPanel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCloseApplicationUpdateInfoPanel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCloseApplicationUpdateInfoPanel.ImageOptions.SvgImage")));
            this.btnCloseApplicationUpdateInfoPanel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCloseApplicationUpdateInfoPanel.Location = new System.Drawing.Point(903, 6);
            this.btnCloseApplicationUpdateInfoPanel.Name = "btnCloseApplicationUpdateInfoPanel";
            this.btnCloseApplicationUpdateInfoPanel.Size = new System.Drawing.Size(20, 20);
            this.btnCloseApplicationUpdateInfoPanel.TabIndex = 3;
            this.btnCloseApplicationUpdateInfoPanel.Text = "x";
            // 
            // checkBoxCheckBetaVersions
            // 
            this.checkBoxCheckBetaVersions.AutoSize = true;
            this.checkBoxCheckBetaVersions.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCheckBetaVersions.Checked = TelviTo.WinForms.Properties.Settings.Default.IncludeBetaVersionsInUpdateCheck;
            this.checkBoxCheckBetaVersions.DataBindings.Add(new System.Windows.Forms.Binding("Checked", TelviTo.WinForms.Properties.Settings.Default, "IncludeBetaVersionsInUpdateCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxCheckBetaVersions.Location = new System.Drawing.Point(74, 103);
            this.checkBoxCheckBetaVersions.Name = "checkBoxCheckBetaVersions";
            this.checkBoxCheckBetaVersions.Size = new System.Drawing.Size(156, 17);
            this.checkBoxCheckBetaVersions.TabIndex = 8;
            this.checkBoxCheckBetaVersions.Text = "Beta Versionen installieren.";
            this.checkBoxCheckBetaVersions.UseVisualStyleBackColor = false;
            // 
            // checkBoxAutomaticCheckForUpdates
            // 
            this.checkBoxAutomaticCheckForUpdates.AutoSize = true;
            this.checkBoxAutomaticCheckForUpdates.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAutomaticCheckForUpdates.Checked = TelviTo.WinForms.Properties.Settings.Default.AutomaticCheckForUpdates;
            this.checkBoxAutomaticCheckForUpdates.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutomaticCheckForUpdates.DataBindings.Add(new System.Windows.Forms.Binding("Checked", TelviTo.WinForms.Properties.Settings.Default, "AutomaticCheckForUpdates", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxAutomaticCheckForUpdates.Location = new System.Drawing.Point(74, 80);
            this.checkBoxAutomaticCheckForUpdates.Name = "checkBoxAutomaticCheckForUpdates";
            this.checkBoxAutomaticCheckForUpdates.Size = new System.Drawing.Size(328, 17);
            this.checkBoxAutomaticCheckForUpdates.TabIndex = 8;
            this.checkBoxAutomaticCheckForUpdates.Text = "Automatisch beim Applikations-Start nach Updates überprüfen.";
            this.checkBoxAutomaticCheckForUpdates.UseVisualStyleBackColor = false;
            // 
            // labelDownloadProgress
            // 
            this.labelDownloadProgress.Location = new System.Drawing.Point(409, 59);
            this.labelDownloadProgress.Name = "labelDownloadProgress";
            this.labelDownloadProgress.Size = new System.Drawing.Size(50, 13);
            this.labelDownloadProgress.TabIndex = 6;
            this.labelDownloadProgress.Text = "[Progress]";
            this.labelDownloadProgress.Visible = false;
            // 
            // progressBarDownloadAppliationUpdate
            // 
            this.progressBarDownloadAppliationUpdate.Location = new System.Drawing.Point(158, 56);
            this.progressBarDownloadAppliationUpdate.MenuManager = this.ribbon;
            this.progressBarDownloadAppliationUpdate.Name = "progressBarDownloadAppliationUpdate";
            this.progressBarDownloadAppliationUpdate.Properties.ShowTitle = true;
            this.progressBarDownloadAppliationUpdate.Size = new System.Drawing.Size(244, 18);
            this.progressBarDownloadAppliationUpdate.TabIndex = 5;
            this.progressBarDownloadAppliationUpdate.Visible = false;
            // 
            // labelSoftwareUpdateInfo
            // 
            this.labelSoftwareUpdateInfo.Location = new System.Drawing.Point(71, 36);
            this.labelSoftwareUpdateInfo.Name = "labelSoftwareUpdateInfo";
            this.labelSoftwareUpdateInfo.Size = new System.Drawing.Size(94, 13);
            this.labelSoftwareUpdateInfo.TabIndex = 4;
            this.labelSoftwareUpdateInfo.Text = "[Label Update Info]";
            // 
            // btnInstallUpdate
            // 
            this.btnInstallUpdate.Location = new System.Drawing.Point(71, 56);
            this.btnInstallUpdate.Name = "btnInstallUpdate";
            this.btnInstallUpdate.Size = new System.Drawing.Size(81, 18);
            this.btnInstallUpdate.TabIndex = 2;
            this.btnInstallUpdate.Text = "Installieren...";
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Location = new System.Drawing.Point(71, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(156, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "<b>Software-Update verfügbar</b>";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 158);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.menuControlMain);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.panelContent);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelSqlServerUpdateWarning);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelDatabaseBackupWarning);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelApplicationUpdateInfo);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1198, 730);
            this.splitContainerControl1.SplitterPosition = 260;
            this.splitContainerControl1.TabIndex = 11;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelSqlServerUpdateWarning
            // 
            this.panelSqlServerUpdateWarning.Controls.Add(this.svgImageBox2);
            this.panelSqlServerUpdateWarning.Controls.Add(this.btnCloseSqlServerUpdateWarning);
            this.panelSqlServerUpdateWarning.Controls.Add(this.labelControl9);
            this.panelSqlServerUpdateWarning.DisplayImageStyle = Lorsanix.Framework.UI.WinForms.Controls.DisplayImageStyle.None;
            this.panelSqlServerUpdateWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSqlServerUpdateWarning.Location = new System.Drawing.Point(0, 214);
            this.panelSqlServerUpdateWarning.Name = "panelSqlServerUpdateWarning";
            this.panelSqlServerUpdateWarning.Size = new System.Drawing.Size(928, 139);
            this.panelSqlServerUpdateWarning.TabIndex = 12;
            this.panelSqlServerUpdateWarning.Visible = false;
            // 
            // svgImageBox2
            // 
            this.svgImageBox2.Location = new System.Drawing.Point(6, 6);
            this.svgImageBox2.Name = "svgImageBox2";
            this.svgImageBox2.Size = new System.Drawing.Size(59, 58);
            this.svgImageBox2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox2.SvgImage")));
            this.svgImageBox2.TabIndex = 8;
            this.svgImageBox2.Text = "svgImageBox2";
            // 
            // btnCloseSqlServerUpdateWarning
            // 
            this.btnCloseSqlServerUpdateWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseSqlServerUpdateWarning.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseSqlServerUpdateWarning.Appearance.Options.UseBackColor = true;
            this.btnCloseSqlServerUpdateWarning.Appearance.Options.UseTextOptions = true;
            this.btnCloseSqlServerUpdateWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCloseSqlServerUpdateWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnCloseSqlServerUpdateWarning.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCloseSqlServerUpdateWarning.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCloseSqlServerUpdateWarning.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCloseSqlServerUpdateWarning.ImageOptions.SvgImage")));
            this.btnCloseSqlServerUpdateWarning.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCloseSqlServerUpdateWarning.Location = new System.Drawing.Point(903, 6);
            this.btnCloseSqlServerUpdateWarning.Name = "btnCloseSqlServerUpdateWarning";
            this.btnCloseSqlServerUpdateWarning.Size = new System.Drawing.Size(20, 20);
            this.btnCloseSqlServerUpdateWarning.TabIndex = 3;
            this.btnCloseSqlServerUpdateWarning.Text = "x";
            // 
            // labelControl9
            // 
            this.labelControl9.AllowHtmlString = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl9.Location = new System.Drawing.Point(71, 16);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(671, 103);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = resources.GetString("labelControl9.Text");
            // 
            // panelDatabaseBackupWarning
            // 
            this.panelDatabaseBackupWarning.Controls.Add(this.svgImageBox1);
            this.panelDatabaseBackupWarning.Controls.Add(this.btnCloseDatabaseBackupInfoWarningPanel);
            this.panelDatabaseBackupWarning.Controls.Add(this.labelControl2);
            this.panelDatabaseBackupWarning.Controls.Add(this.spinEditDaysSinceLastDatabaseBackup);
            this.panelDatabaseBackupWarning.Controls.Add(this.labelControl5);
            this.panelDatabaseBackupWarning.Controls.Add(this.labelControl3);
            this.panelDatabaseBackupWarning.Controls.Add(this.buttonShowDatabaseBackup);
            this.panelDatabaseBackupWarning.Controls.Add(this.labelControl4);
            this.panelDatabaseBackupWarning.DisplayImageStyle = Lorsanix.Framework.UI.WinForms.Controls.DisplayImageStyle.None;
            this.panelDatabaseBackupWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDatabaseBackupWarning.Location = new System.Drawing.Point(0, 132);
            this.panelDatabaseBackupWarning.Name = "panelDatabaseBackupWarning";
            this.panelDatabaseBackupWarning.Size = new System.Drawing.Size(928, 82);
            this.panelDatabaseBackupWarning.TabIndex = 11;
            this.panelDatabaseBackupWarning.Visible = false;
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(6, 6);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(59, 58);
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 7;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // btnCloseDatabaseBackupInfoWarningPanel
            // 
            this.btnCloseDatabaseBackupInfoWarningPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseDatabaseBackupInfoWarningPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseDatabaseBackupInfoWarningPanel.Appearance.Options.UseBackColor = true;
            this.btnCloseDatabaseBackupInfoWarningPanel.Appearance.Options.UseTextOptions = true;
            this.btnCloseDatabaseBackupInfoWarningPanel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCloseDatabaseBackupInfoWarningPanel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnCloseDatabaseBackupInfoWarningPanel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCloseDatabaseBackupInfoWarningPanel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCloseDatabaseBackupInfoWarningPanel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCloseDatabaseBackupInfoWarningPanel.ImageOptions.SvgImage")));
            this.btnCloseDatabaseBackupInfoWarningPanel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCloseDatabaseBackupInfoWarningPanel.Location = new System.Drawing.Point(903, 6);
            this.btnCloseDatabaseBackupInfoWarningPanel.Name = "btnCloseDatabaseBackupInfoWarningPanel";
            this.btnCloseDatabaseBackupInfoWarningPanel.Size = new System.Drawing.Size(20, 20);
            this.btnCloseDatabaseBackupInfoWarningPanel.TabIndex = 3;
            this.btnCloseDatabaseBackupInfoWarningPanel.Text = "x";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(269, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 52);
            this.labelControl2.TabIndex = 6;
            // 
            // spinEditDaysSinceLastDatabaseBackup
            // 
            this.spinEditDaysSinceLastDatabaseBackup.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditDaysSinceLastDatabaseBackup.Location = new System.Drawing.Point(295, 38);
            this.spinEditDaysSinceLastDatabaseBackup.MenuManager = this.ribbon;
            this.spinEditDaysSinceLastDatabaseBackup.Name = "spinEditDaysSinceLastDatabaseBackup";
            this.spinEditDaysSinceLastDatabaseBackup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDaysSinceLastDatabaseBackup.Properties.Mask.EditMask = "f0";
            this.spinEditDaysSinceLastDatabaseBackup.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditDaysSinceLastDatabaseBackup.Properties.MaxValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.spinEditDaysSinceLastDatabaseBackup.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditDaysSinceLastDatabaseBackup.Size = new System.Drawing.Size(53, 20);
            this.spinEditDaysSinceLastDatabaseBackup.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(354, 41);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Tag(e) zurückliegt.";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(295, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(246, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Meldung anzeigen wenn letzte Datenbanksicherung\r\n";
            // 
            // buttonShowDatabaseBackup
            // 
            this.buttonShowDatabaseBackup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonShowDatabaseBackup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonShowDatabaseBackup.ImageOptions.SvgImage")));
            this.buttonShowDatabaseBackup.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.buttonShowDatabaseBackup.Location = new System.Drawing.Point(71, 36);
            this.buttonShowDatabaseBackup.Name = "buttonShowDatabaseBackup";
            this.buttonShowDatabaseBackup.Size = new System.Drawing.Size(192, 28);
            this.buttonShowDatabaseBackup.TabIndex = 2;
            this.buttonShowDatabaseBackup.Text = "Datenbanken sichern...";
            // 
            // labelControl4
            // 
            this.labelControl4.AllowHtmlString = true;
            this.labelControl4.Location = new System.Drawing.Point(71, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(192, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "<b>Datenbank-Sicherung notwending</b>";
            // 
            // ribbonPageGroupSystemManagement
            // 
            this.ribbonPageGroupSystemManagement.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupSystemManagement.ItemLinks.Add(this.barButtonItemUserManagement);
            this.ribbonPageGroupSystemManagement.ItemLinks.Add(this.barButtonItemRoleManagement);
            this.ribbonPageGroupSystemManagement.ItemLinks.Add(this.barButtonItemDatabaseManagement, true);
            this.ribbonPageGroupSystemManagement.ItemLinks.Add(this.barButtonItemLicenseManager);
            this.ribbonPageGroupSystemManagement.Name = "ribbonPageGroupSystemManagement";
            this.ribbonPageGroupSystemManagement.Text = "System";
            // 
            // barButtonItemUserManagement
            // 
            this.barButtonItemUserManagement.Caption = "Benutzer-\r\nVerwaltung";
            this.barButtonItemUserManagement.Id = 22;
            this.barButtonItemUserManagement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUserManagement.ImageOptions.SvgImage")));
            this.barButtonItemUserManagement.Name = "barButtonItemUserManagement";
            this.barButtonItemUserManagement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItemRoleManagement
            // 
            this.barButtonItemRoleManagement.Caption = "Rollen-\r\nVerwaltung";
            this.barButtonItemRoleManagement.Id = 23;
            this.barButtonItemRoleManagement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRoleManagement.ImageOptions.SvgImage")));
            this.barButtonItemRoleManagement.Name = "barButtonItemRoleManagement";
            this.barButtonItemRoleManagement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItemDatabaseManagement
            // 
            this.barButtonItemDatabaseManagement.Caption = "Mandanten-\r\nVerwaltung";
            this.barButtonItemDatabaseManagement.Id = 21;
            this.barButtonItemDatabaseManagement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDatabaseManagement.ImageOptions.SvgImage")));
            this.barButtonItemDatabaseManagement.Name = "barButtonItemDatabaseManagement";
            this.barButtonItemDatabaseManagement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItemLicenseManager
            // 
            this.barButtonItemLicenseManager.Caption = "Lizenz Manager";
            this.barButtonItemLicenseManager.Id = 24;
            this.barButtonItemLicenseManager.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLicenseManager.ImageOptions.SvgImage")));
            this.barButtonItemLicenseManager.Name = "barButtonItemLicenseManager";
            this.barButtonItemLicenseManager.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // BaseApplicationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1198, 910);
            this.Controls.Add(this.splitContainerControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BaseApplicationForm.IconOptions.Icon")));
            this.Name = "BaseApplicationForm";
            this.Text = "[Application Name] - © 2010 Sample Vendor";
            this.WindowTitle = "[Application Name] - © 2010 Sample Vendor";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).EndInit();
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            this.backstageViewClientControl1.ResumeLayout(false);
            this.backstageViewClientControl3.ResumeLayout(false);
            this.backstageViewClientControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelApplicationUpdateInfo)).EndInit();
            this.panelApplicationUpdateInfo.ResumeLayout(false);
            this.panelApplicationUpdateInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarDownloadAppliationUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSqlServerUpdateWarning)).EndInit();
            this.panelSqlServerUpdateWarning.ResumeLayout(false);
            this.panelSqlServerUpdateWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDatabaseBackupWarning)).EndInit();
            this.panelDatabaseBackupWarning.ResumeLayout(false);
            this.panelDatabaseBackupWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDaysSinceLastDatabaseBackup.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExtras;
        protected DevExpress.XtraNavBar.NavBarGroup navBarGroupGeneralSystemManagemnt;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemChangeTenant;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemChangePassword;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemCloseApplication;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupApplication;
        protected TelviTo.WinForms.Shell.Controls.MenuControl menuControlMain;
        protected DevExpress.XtraBars.BarSubItem barSubItemView;
        protected DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageVie;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSkins;
        protected DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItemSkins;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemRefreshMenu;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupMenu;
        protected DevExpress.XtraBars.BarStaticItem barStaticItemMasterDatabase;
        protected DevExpress.XtraBars.BarStaticItem barStaticItemTenant;
        protected DevExpress.XtraBars.BarStaticItem barStaticItemUser;
        private DevExpress.XtraBars.Docking.DockManager dockManagerSystem;
        private DevExpress.XtraBars.BarStaticItem barStaticItemDatabaseServer;
        private TelviTo.WinForms.Shell.Controls.SystemMenuControl systemMenuControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUserDocumentation;
        private DevExpress.XtraBars.Alerter.AlertControl alertControlMain;
        private DevExpress.XtraEditors.PanelControl panelContent;
        private Lorsanix.Framework.UI.WinForms.Controls.PanelControl panelApplicationUpdateInfo;
        private DevExpress.XtraEditors.LabelControl labelSoftwareUpdateInfo;
        private DevExpress.XtraEditors.SimpleButton btnCloseApplicationUpdateInfoPanel;
        private DevExpress.XtraEditors.SimpleButton btnInstallUpdate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarDownloadAppliationUpdate;
        private DevExpress.XtraEditors.LabelControl labelDownloadProgress;
        private DevExpress.XtraBars.BarButtonItem barButtonCheckForUpdate;
        private System.Windows.Forms.CheckBox checkBoxAutomaticCheckForUpdates;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemSystemManagement;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl4;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemReportDesign;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemTableDesign;
        private TelviTo.WinForms.Shell.Controls.ReportDesignerMenuControl reportDesigner;
        private TelviTo.WinForms.Shell.Controls.ListDesignerMenuControl listDesigner;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItemCloseApplication;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator3;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControlHelp;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowDatabaseBackup;
        private Lorsanix.Framework.UI.WinForms.Controls.PanelControl panelDatabaseBackupWarning;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEditDaysSinceLastDatabaseBackup;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCloseDatabaseBackupInfoWarningPanel;
        private DevExpress.XtraEditors.SimpleButton buttonShowDatabaseBackup;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDatabaseManagement;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUserManagement;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRoleManagement;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLicenseManager;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSystemManagement;
        private Lorsanix.Framework.UI.WinForms.Controls.PanelControl panelSqlServerUpdateWarning;
        private DevExpress.XtraEditors.SimpleButton btnCloseSqlServerUpdateWarning;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox2;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox3;
        private System.Windows.Forms.CheckBox checkBoxCheckBetaVersions;
    }
}
