namespace TelviTo.WinForms.DebtorsMgmt.Views
{
    partial class FinanceExportView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClose;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStartExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupForm;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMainJournalSelection;
        private Lorsanix.Framework.UI.WinForms.Controls.LayoutControl layoutControlMain;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditJournalDatum;
        private DevExpress.XtraEditors.PanelControl panelExportInterfaceContent;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlContent;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageContentFinanceInterfaces;
        private DevExpress.XtraEditors.TileControl tileControlMain;
        private DevExpress.XtraEditors.TileGroup tileGroupDataInterfaces;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageContentFinanceInterfaceOptions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditLastExportDate;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditLastExportInterface;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxCompanies;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCompanySelection;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHome;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowExportHistory;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMainJournalExportHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditDataSelectorJournalNr;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditJournalErstellungsDatum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private FinanceExportHistoryListView financeExportHistoryListView;
        private DevExpress.Utils.Animation.TransitionManager transitionManagerMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinanceExportView));
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.SlideFadeTransition slideFadeTransition1 = new DevExpress.Utils.Animation.SlideFadeTransition();
            DevExpress.Utils.Animation.Transition transition2 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.SlideFadeTransition slideFadeTransition2 = new DevExpress.Utils.Animation.SlideFadeTransition();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMainJournalSelection = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlMain = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
            this.xtraTabControlContent = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageContentFinanceInterfaces = new DevExpress.XtraTab.XtraTabPage();
            this.tileControlMain = new DevExpress.XtraEditors.TileControl();
            this.tileGroupDataInterfaces = new DevExpress.XtraEditors.TileGroup();
            this.xtraTabPageContentFinanceInterfaceOptions = new DevExpress.XtraTab.XtraTabPage();
            this.panelExportInterfaceContent = new DevExpress.XtraEditors.PanelControl();
            this.textEditJournalErstellungsDatum = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.spinEditDataSelectorJournalNr = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.checkedListBoxCompanies = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.textEditLastExportInterface = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditLastExportDate = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditJournalDatum = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCompanySelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageMainJournalExportHistory = new DevExpress.XtraTab.XtraTabPage();
            this.financeExportHistoryListView = new TelviTo.WinForms.DebtorsMgmt.Views.FinanceExportHistoryListView();
            this.ribbonPageGroupExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemHome = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStartExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowExportHistory = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroupForm = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
            this.transitionManagerMain = new DevExpress.Utils.Animation.TransitionManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageMainJournalSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlContent)).BeginInit();
            this.xtraTabControlContent.SuspendLayout();
            this.xtraTabPageContentFinanceInterfaces.SuspendLayout();
            this.xtraTabPageContentFinanceInterfaceOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelExportInterfaceContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJournalErstellungsDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataSelectorJournalNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastExportInterface.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastExportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJournalDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompanySelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.xtraTabPageMainJournalExportHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Finanzbuchhaltung";
            this.ribbon.ApplicationDocumentCaption = "Datenexport";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemClose,
            this.barButtonItemStartExport,
            this.barButtonItemHome,
            this.barButtonItemShowExportHistory});
            this.ribbon.MaxItemId = 5;
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(916, 131);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupExport,
            this.ribbonPageGroupForm});
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 663);
            this.ribbonStatusBar.Size = new System.Drawing.Size(916, 22);
            // 
            // ribbonPageGroupExport
            // 
            this.ribbonPageGroupExport.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupExport.ItemLinks.Add(this.barButtonItemHome);
            this.ribbonPageGroupExport.ItemLinks.Add(this.barButtonItemStartExport, true);
            this.ribbonPageGroupExport.ItemLinks.Add(this.barButtonItemShowExportHistory);
            this.ribbonPageGroupExport.Name = "ribbonPageGroupExport";
            this.ribbonPageGroupExport.Text = "Rechnungs-Journal";
            // 
            // barButtonItemHome
            // 
            this.barButtonItemHome.Caption = "Start";
            this.barButtonItemHome.Id = 3;
            this.barButtonItemHome.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHome.ImageOptions.SvgImage")));
            this.barButtonItemHome.Name = "barButtonItemHome";
            // 
            // barButtonItemStartExport
            // 
            this.barButtonItemStartExport.Caption = "Starte Export";
            this.barButtonItemStartExport.Id = 2;
            this.barButtonItemStartExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemStartExport.ImageOptions.SvgImage")));
            this.barButtonItemStartExport.Name = "barButtonItemStartExport";
            // 
            // barButtonItemShowExportHistory
            // 
            this.barButtonItemShowExportHistory.Caption = "Export History anzeigen";
            this.barButtonItemShowExportHistory.Id = 4;
            this.barButtonItemShowExportHistory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemShowExportHistory.ImageOptions.SvgImage")));
            this.barButtonItemShowExportHistory.Name = "barButtonItemShowExportHistory";
            // 
            // ribbonPageGroupForm
            // 
            this.ribbonPageGroupForm.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupForm.ItemLinks.Add(this.barButtonItemClose);
            this.ribbonPageGroupForm.Name = "ribbonPageGroupForm";
            this.ribbonPageGroupForm.Text = "Formular";
            // 
            // barButtonItemClose
            // 
            this.barButtonItemClose.Caption = "Schliessen";
            this.barButtonItemClose.Id = 0;
            this.barButtonItemClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemClose.ImageOptions.SvgImage")));
            this.barButtonItemClose.Name = "barButtonItemClose";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 131);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageMainJournalSelection;
            this.xtraTabControlMain.Size = new System.Drawing.Size(916, 532);
            this.xtraTabControlMain.TabIndex = 4;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMainJournalSelection,
            this.xtraTabPageMainJournalExportHistory});
            // 
            // xtraTabPageMainJournalSelection
            // 
            this.xtraTabPageMainJournalSelection.Controls.Add(this.layoutControlMain);
            this.xtraTabPageMainJournalSelection.Name = "xtraTabPageMainJournalSelection";
            this.xtraTabPageMainJournalSelection.Size = new System.Drawing.Size(914, 509);
            this.xtraTabPageMainJournalSelection.Text = "Journal";
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.xtraTabControlContent);
            this.layoutControlMain.Controls.Add(this.textEditJournalErstellungsDatum);
            this.layoutControlMain.Controls.Add(this.spinEditDataSelectorJournalNr);
            this.layoutControlMain.Controls.Add(this.checkedListBoxCompanies);
            this.layoutControlMain.Controls.Add(this.textEditLastExportInterface);
            this.layoutControlMain.Controls.Add(this.textEditLastExportDate);
            this.layoutControlMain.Controls.Add(this.textEditJournalDatum);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1010, 184, 809, 687);
            this.layoutControlMain.OptionsView.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(914, 509);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // xtraTabControlContent
            // 
            this.xtraTabControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlContent.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlContent.Location = new System.Drawing.Point(5, 163);
            this.xtraTabControlContent.Name = "xtraTabControlContent";
            this.xtraTabControlContent.SelectedTabPage = this.xtraTabPageContentFinanceInterfaces;
            this.xtraTabControlContent.Size = new System.Drawing.Size(904, 341);
            this.xtraTabControlContent.TabIndex = 5;
            this.xtraTabControlContent.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageContentFinanceInterfaces,
            this.xtraTabPageContentFinanceInterfaceOptions});
            // 
            // xtraTabPageContentFinanceInterfaces
            // 
            this.xtraTabPageContentFinanceInterfaces.Controls.Add(this.tileControlMain);
            this.xtraTabPageContentFinanceInterfaces.Name = "xtraTabPageContentFinanceInterfaces";
            this.xtraTabPageContentFinanceInterfaces.Size = new System.Drawing.Size(902, 318);
            this.xtraTabPageContentFinanceInterfaces.Text = "Schnittstellen-Auswahl";
            // 
            // tileControlMain
            // 
            this.tileControlMain.AllowDrag = false;
            this.tileControlMain.AllowItemHover = true;
            this.tileControlMain.AppearanceItem.Hovered.BackColor = System.Drawing.Color.White;
            this.tileControlMain.AppearanceItem.Hovered.BackColor2 = System.Drawing.Color.Azure;
            this.tileControlMain.AppearanceItem.Hovered.BorderColor = System.Drawing.Color.LightBlue;
            this.tileControlMain.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.Black;
            this.tileControlMain.AppearanceItem.Hovered.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.tileControlMain.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileControlMain.AppearanceItem.Hovered.Options.UseBorderColor = true;
            this.tileControlMain.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileControlMain.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlMain.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.tileControlMain.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.tileControlMain.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControlMain.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.tileControlMain.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlMain.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlMain.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlMain.AppearanceItem.Pressed.BackColor = System.Drawing.Color.White;
            this.tileControlMain.AppearanceItem.Pressed.BackColor2 = System.Drawing.Color.DarkGray;
            this.tileControlMain.AppearanceItem.Pressed.BorderColor = System.Drawing.Color.DimGray;
            this.tileControlMain.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.White;
            this.tileControlMain.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileControlMain.AppearanceItem.Pressed.Options.UseBorderColor = true;
            this.tileControlMain.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileControlMain.AppearanceText.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.tileControlMain.AppearanceText.Options.UseFont = true;
            this.tileControlMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tileControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlMain.Groups.Add(this.tileGroupDataInterfaces);
            this.tileControlMain.Location = new System.Drawing.Point(0, 0);
            this.tileControlMain.MaxId = 2;
            this.tileControlMain.Name = "tileControlMain";
            this.tileControlMain.ShowText = true;
            this.tileControlMain.Size = new System.Drawing.Size(902, 318);
            this.tileControlMain.TabIndex = 0;
            this.tileControlMain.Text = "Finanzbuchhaltung Schnittstellen";
            // 
            // tileGroupDataInterfaces
            // 
            this.tileGroupDataInterfaces.Name = "tileGroupDataInterfaces";
            this.tileGroupDataInterfaces.Text = "Schnittstellen";
            // 
            // xtraTabPageContentFinanceInterfaceOptions
            // 
            this.xtraTabPageContentFinanceInterfaceOptions.Appearance.PageClient.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageContentFinanceInterfaceOptions.Appearance.PageClient.Options.UseBorderColor = true;
            this.xtraTabPageContentFinanceInterfaceOptions.Controls.Add(this.panelExportInterfaceContent);
            this.xtraTabPageContentFinanceInterfaceOptions.Name = "xtraTabPageContentFinanceInterfaceOptions";
            this.xtraTabPageContentFinanceInterfaceOptions.Size = new System.Drawing.Size(902, 322);
            this.xtraTabPageContentFinanceInterfaceOptions.Text = "Schnittstellen-Optionen";
            // 
            // panelExportInterfaceContent
            // 
            this.panelExportInterfaceContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelExportInterfaceContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExportInterfaceContent.Location = new System.Drawing.Point(0, 0);
            this.panelExportInterfaceContent.Name = "panelExportInterfaceContent";
            this.panelExportInterfaceContent.Padding = new System.Windows.Forms.Padding(10);
            this.panelExportInterfaceContent.Size = new System.Drawing.Size(902, 322);
            this.panelExportInterfaceContent.TabIndex = 3;
            // 
            // textEditJournalErstellungsDatum
            // 
            this.textEditJournalErstellungsDatum.IgnoreReadOnly = true;
            this.textEditJournalErstellungsDatum.Location = new System.Drawing.Point(493, 55);
            this.textEditJournalErstellungsDatum.MenuManager = this.ribbon;
            this.textEditJournalErstellungsDatum.Name = "textEditJournalErstellungsDatum";
            this.textEditJournalErstellungsDatum.Properties.ReadOnly = true;
            this.textEditJournalErstellungsDatum.Size = new System.Drawing.Size(410, 20);
            this.textEditJournalErstellungsDatum.StyleController = this.layoutControlMain;
            this.textEditJournalErstellungsDatum.TabIndex = 9;
            this.textEditJournalErstellungsDatum.TabStop = false;
            this.textEditJournalErstellungsDatum.Validation.Mandatory = false;
            this.textEditJournalErstellungsDatum.Value = null;
            // 
            // spinEditDataSelectorJournalNr
            // 
            this.spinEditDataSelectorJournalNr.BusinessLogic = null;
            this.spinEditDataSelectorJournalNr.DisplayLabel = null;
            this.spinEditDataSelectorJournalNr.DisplayLabelPattern = "";
            this.spinEditDataSelectorJournalNr.DisplayMember = "Nr";
            this.spinEditDataSelectorJournalNr.EditValue = "";
            this.spinEditDataSelectorJournalNr.Filter = null;
            this.spinEditDataSelectorJournalNr.IgnoreClearValue = false;
            this.spinEditDataSelectorJournalNr.Location = new System.Drawing.Point(133, 33);
            this.spinEditDataSelectorJournalNr.MenuManager = this.ribbon;
            this.spinEditDataSelectorJournalNr.Name = "spinEditDataSelectorJournalNr";
            this.spinEditDataSelectorJournalNr.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditDataSelectorJournalNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.spinEditDataSelectorJournalNr.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditDataSelectorJournalNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.spinEditDataSelectorJournalNr.Properties.Mask.EditMask = "f0";
            this.spinEditDataSelectorJournalNr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinEditDataSelectorJournalNr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditDataSelectorJournalNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditDataSelectorJournalNr.Size = new System.Drawing.Size(122, 20);
            this.spinEditDataSelectorJournalNr.StyleController = this.layoutControlMain;
            this.spinEditDataSelectorJournalNr.TabIndex = 8;
            this.spinEditDataSelectorJournalNr.Validation.Mandatory = true;
            this.spinEditDataSelectorJournalNr.Value = null;
            // 
            // checkedListBoxCompanies
            // 
            this.checkedListBoxCompanies.Location = new System.Drawing.Point(133, 99);
            this.checkedListBoxCompanies.MultiColumn = true;
            this.checkedListBoxCompanies.Name = "checkedListBoxCompanies";
            this.checkedListBoxCompanies.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.checkedListBoxCompanies.Size = new System.Drawing.Size(770, 54);
            this.checkedListBoxCompanies.StyleController = this.layoutControlMain;
            this.checkedListBoxCompanies.TabIndex = 7;
            // 
            // textEditLastExportInterface
            // 
            this.textEditLastExportInterface.IgnoreReadOnly = true;
            this.textEditLastExportInterface.Location = new System.Drawing.Point(493, 77);
            this.textEditLastExportInterface.MenuManager = this.ribbon;
            this.textEditLastExportInterface.Name = "textEditLastExportInterface";
            this.textEditLastExportInterface.Properties.ReadOnly = true;
            this.textEditLastExportInterface.Size = new System.Drawing.Size(410, 20);
            this.textEditLastExportInterface.StyleController = this.layoutControlMain;
            this.textEditLastExportInterface.TabIndex = 6;
            this.textEditLastExportInterface.TabStop = false;
            this.textEditLastExportInterface.Validation.Mandatory = false;
            this.textEditLastExportInterface.Value = null;
            // 
            // textEditLastExportDate
            // 
            this.textEditLastExportDate.IgnoreReadOnly = true;
            this.textEditLastExportDate.Location = new System.Drawing.Point(133, 77);
            this.textEditLastExportDate.MenuManager = this.ribbon;
            this.textEditLastExportDate.Name = "textEditLastExportDate";
            this.textEditLastExportDate.Properties.ReadOnly = true;
            this.textEditLastExportDate.Size = new System.Drawing.Size(236, 20);
            this.textEditLastExportDate.StyleController = this.layoutControlMain;
            this.textEditLastExportDate.TabIndex = 5;
            this.textEditLastExportDate.TabStop = false;
            this.textEditLastExportDate.Validation.Mandatory = false;
            this.textEditLastExportDate.Value = null;
            // 
            // textEditJournalDatum
            // 
            this.textEditJournalDatum.IgnoreReadOnly = true;
            this.textEditJournalDatum.Location = new System.Drawing.Point(133, 55);
            this.textEditJournalDatum.MenuManager = this.ribbon;
            this.textEditJournalDatum.Name = "textEditJournalDatum";
            this.textEditJournalDatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditJournalDatum.Properties.ReadOnly = true;
            this.textEditJournalDatum.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.textEditJournalDatum.Size = new System.Drawing.Size(236, 20);
            this.textEditJournalDatum.StyleController = this.layoutControlMain;
            this.textEditJournalDatum.TabIndex = 4;
            this.textEditJournalDatum.TabStop = false;
            this.textEditJournalDatum.Validation.Mandatory = false;
            this.textEditJournalDatum.Value = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlItem6});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(914, 509);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Rechnungs-Journal";
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItemCompanySelection,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(908, 158);
            this.layoutControlGroup2.Text = "Rechnungs-Journal";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditJournalDatum;
            this.layoutControlItem1.CustomizationFormText = "Journal";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(360, 22);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(360, 22);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Size = new System.Drawing.Size(360, 22);
            this.layoutControlItem1.Text = "Journal Datum";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditLastExportDate;
            this.layoutControlItem2.CustomizationFormText = "Letztes Exportdatum";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(360, 22);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(360, 22);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Size = new System.Drawing.Size(360, 22);
            this.layoutControlItem2.Text = "Letztes Exportdatum";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItemCompanySelection
            // 
            this.layoutControlItemCompanySelection.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemCompanySelection.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemCompanySelection.Control = this.checkedListBoxCompanies;
            this.layoutControlItemCompanySelection.CustomizationFormText = "Firmen";
            this.layoutControlItemCompanySelection.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItemCompanySelection.MaxSize = new System.Drawing.Size(0, 56);
            this.layoutControlItemCompanySelection.MinSize = new System.Drawing.Size(174, 56);
            this.layoutControlItemCompanySelection.Name = "layoutControlItemCompanySelection";
            this.layoutControlItemCompanySelection.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemCompanySelection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCompanySelection.Size = new System.Drawing.Size(894, 56);
            this.layoutControlItemCompanySelection.Text = "Firmen";
            this.layoutControlItemCompanySelection.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditLastExportInterface;
            this.layoutControlItem3.CustomizationFormText = "Verwendete Schnittstelle";
            this.layoutControlItem3.Location = new System.Drawing.Point(360, 44);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(534, 22);
            this.layoutControlItem3.Text = "Verwendete Schnittstelle";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spinEditDataSelectorJournalNr;
            this.layoutControlItem4.CustomizationFormText = "Journal Nr";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(246, 22);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(246, 22);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Size = new System.Drawing.Size(246, 22);
            this.layoutControlItem4.Text = "Journal Nr";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditJournalErstellungsDatum;
            this.layoutControlItem5.CustomizationFormText = "Journal erstellt am";
            this.layoutControlItem5.Location = new System.Drawing.Point(360, 22);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(534, 22);
            this.layoutControlItem5.Text = "Journal erstellt am";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(119, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(246, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(648, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.xtraTabControlContent;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 158);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(908, 345);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // xtraTabPageMainJournalExportHistory
            // 
            this.xtraTabPageMainJournalExportHistory.Controls.Add(this.financeExportHistoryListView);
            this.xtraTabPageMainJournalExportHistory.Name = "xtraTabPageMainJournalExportHistory";
            this.xtraTabPageMainJournalExportHistory.Size = new System.Drawing.Size(914, 509);
            this.xtraTabPageMainJournalExportHistory.Text = "Export History";
            // 
            // financeExportHistoryListView
            // 
            this.financeExportHistoryListView.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.financeExportHistoryListView.Appearance.Options.UseBackColor = true;
            this.financeExportHistoryListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.financeExportHistoryListView.Location = new System.Drawing.Point(0, 0);
            this.financeExportHistoryListView.Name = "financeExportHistoryListView";
            this.financeExportHistoryListView.Size = new System.Drawing.Size(914, 509);
            this.financeExportHistoryListView.TabIndex = 0;
            // 
            // transitionManagerMain
            // 
            this.transitionManagerMain.FrameInterval = 2000;
            this.transitionManagerMain.ShowWaitingIndicator = false;
            transition1.Control = this.xtraTabControlMain;
            transition1.TransitionType = slideFadeTransition1;
            transition2.Control = this.xtraTabControlContent;
            transition2.TransitionType = slideFadeTransition2;
            this.transitionManagerMain.Transitions.Add(transition1);
            this.transitionManagerMain.Transitions.Add(transition2);
            // 
            // FinanceExportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(916, 685);
            this.Controls.Add(this.xtraTabControlMain);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FinanceExportView.IconOptions.Icon")));
            this.Name = "FinanceExportView";
            this.Text = "Datenexport - Finanzbuchhaltung";
            this.WindowTitle = "Datenexport - Finanzbuchhaltung";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.xtraTabControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageMainJournalSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlContent)).EndInit();
            this.xtraTabControlContent.ResumeLayout(false);
            this.xtraTabPageContentFinanceInterfaces.ResumeLayout(false);
            this.xtraTabPageContentFinanceInterfaceOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelExportInterfaceContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJournalErstellungsDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataSelectorJournalNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastExportInterface.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastExportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJournalDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompanySelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.xtraTabPageMainJournalExportHistory.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
