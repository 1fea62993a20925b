namespace TelviTo.WinForms.TableMgmt.Views
{
    using DevExpress.XtraGrid;

    partial class TableView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableView));
            this.barEditItemLayout = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonPageGroupExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemExportToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportCSV = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroupTable = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintDirect = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuPrint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemPrintSelection = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowFilterEditor = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroupForm = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
            this.applicationMenuMain = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barSubItemPrint = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemPrint2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            this.popupMenuPrint2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.labelImage = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerTable = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControlFilter = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlSelection = new DevExpress.XtraGrid.GridControl();
            this.gridViewSelection = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelFilterInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelInfo = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerContent = new DevExpress.XtraEditors.SplitContainerControl();
            this.ribbonPageGroupReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTable)).BeginInit();
            this.splitContainerTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlFilter)).BeginInit();
            this.splitContainerControlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).BeginInit();
            this.splitContainerContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenuMain;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemLayout,
            this.barButtonItemExportToExcel,
            this.barButtonItemExportCSV,
            this.barButtonItemPrintDirect,
            this.barButtonItemPrintSelection,
            this.barButtonItemPrintPreview,
            this.barButtonItemClose,
            this.barSubItemExport,
            this.barSubItemPrint,
            this.barButtonItemPrint2,
            this.barButtonItemShowFilterEditor,
            this.barButtonItemRefresh});
            this.ribbon.MaxItemId = 20;
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1308, 131);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupTable,
            this.ribbonPageGroupExport,
            this.ribbonPageGroupReport,
            this.ribbonPageGroupForm});
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 520);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1308, 22);
            this.ribbonStatusBar.Visible = false;
            // 
            // barEditItemLayout
            // 
            this.barEditItemLayout.Caption = "Layout";
            this.barEditItemLayout.Edit = null;
            this.barEditItemLayout.EditWidth = 200;
            this.barEditItemLayout.Id = 1;
            this.barEditItemLayout.Name = "barEditItemLayout";
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "Aktualisieren";
            this.barButtonItemRefresh.Id = 19;
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonOk, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonCancel, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 489);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1308, 31);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(1150, 3);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = "&Ok";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(1232, 3);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(73, 23);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = "&Abbrechen";
            // 
            // ribbonPageGroupExport
            // 
            this.ribbonPageGroupExport.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupExport.ItemLinks.Add(this.barButtonItemExportToExcel);
            this.ribbonPageGroupExport.ItemLinks.Add(this.barButtonItemExportCSV);
            this.ribbonPageGroupExport.Name = "ribbonPageGroupExport";
            this.ribbonPageGroupExport.Text = "Listen-Export";
            // 
            // barButtonItemExportToExcel
            // 
            this.barButtonItemExportToExcel.Caption = "Excel";
            this.barButtonItemExportToExcel.Description = "In Microsoft Excel exportieren.";
            this.barButtonItemExportToExcel.Id = 2;
            this.barButtonItemExportToExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExportToExcel.ImageOptions.SvgImage")));
            this.barButtonItemExportToExcel.Name = "barButtonItemExportToExcel";
            this.barButtonItemExportToExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonItemExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportToExcel_ItemClick);
            // 
            // barButtonItemExportCSV
            // 
            this.barButtonItemExportCSV.Caption = "CSV (Text)";
            this.barButtonItemExportCSV.Description = "In Text-Datei exportieren.";
            this.barButtonItemExportCSV.Id = 5;
            this.barButtonItemExportCSV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExportCSV.ImageOptions.SvgImage")));
            this.barButtonItemExportCSV.Name = "barButtonItemExportCSV";
            this.barButtonItemExportCSV.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonItemExportCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportTxt_ItemClick);
            // 
            // ribbonPageGroupTable
            // 
            this.ribbonPageGroupTable.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupTable.ItemLinks.Add(this.barEditItemLayout);
            this.ribbonPageGroupTable.ItemLinks.Add(this.barButtonItemRefresh);
            this.ribbonPageGroupTable.ItemLinks.Add(this.barButtonItemPrintPreview, true);
            this.ribbonPageGroupTable.ItemLinks.Add(this.barButtonItemPrintDirect);
            this.ribbonPageGroupTable.ItemLinks.Add(this.barButtonItemShowFilterEditor, true);
            this.ribbonPageGroupTable.Name = "ribbonPageGroupTable";
            this.ribbonPageGroupTable.Text = "Tabelle";
            // 
            // barButtonItemPrintPreview
            // 
            this.barButtonItemPrintPreview.Caption = "Druckvorschau";
            this.barButtonItemPrintPreview.Description = "Druckvorschau anzeigen.";
            this.barButtonItemPrintPreview.Id = 10;
            this.barButtonItemPrintPreview.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrintPreview.ImageOptions.SvgImage")));
            this.barButtonItemPrintPreview.Name = "barButtonItemPrintPreview";
            this.barButtonItemPrintPreview.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // barButtonItemPrintDirect
            // 
            this.barButtonItemPrintDirect.Caption = "Drucken...";
            this.barButtonItemPrintDirect.DropDownControl = this.popupMenuPrint;
            this.barButtonItemPrintDirect.Id = 8;
            this.barButtonItemPrintDirect.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrintDirect.ImageOptions.SvgImage")));
            this.barButtonItemPrintDirect.Name = "barButtonItemPrintDirect";
            this.barButtonItemPrintDirect.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // popupMenuPrint
            // 
            this.popupMenuPrint.ItemLinks.Add(this.barButtonItemPrintSelection);
            this.popupMenuPrint.Name = "popupMenuPrint";
            this.popupMenuPrint.Ribbon = this.ribbon;
            // 
            // barButtonItemPrintSelection
            // 
            this.barButtonItemPrintSelection.Caption = "Drucken...";
            this.barButtonItemPrintSelection.Description = "Drucker auswählen..";
            this.barButtonItemPrintSelection.Id = 9;
            this.barButtonItemPrintSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrintSelection.ImageOptions.SvgImage")));
            this.barButtonItemPrintSelection.Name = "barButtonItemPrintSelection";
            // 
            // barButtonItemShowFilterEditor
            // 
            this.barButtonItemShowFilterEditor.Caption = "Filter Editor";
            this.barButtonItemShowFilterEditor.Id = 18;
            this.barButtonItemShowFilterEditor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemShowFilterEditor.ImageOptions.SvgImage")));
            this.barButtonItemShowFilterEditor.Name = "barButtonItemShowFilterEditor";
            // 
            // ribbonPageGroupForm
            // 
            this.ribbonPageGroupForm.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupForm.ItemLinks.Add(this.barButtonItemClose);
            this.ribbonPageGroupForm.Name = "ribbonPageGroupForm";
            this.ribbonPageGroupForm.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Collapsed;
            this.ribbonPageGroupForm.Text = "Formular";
            // 
            // barButtonItemClose
            // 
            this.barButtonItemClose.Caption = "Schliessen";
            this.barButtonItemClose.Id = 11;
            this.barButtonItemClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemClose.ImageOptions.SvgImage")));
            this.barButtonItemClose.Name = "barButtonItemClose";
            this.barButtonItemClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClose_ItemClick);
            // 
            // applicationMenuMain
            // 
            this.applicationMenuMain.ItemLinks.Add(this.barSubItemPrint);
            this.applicationMenuMain.ItemLinks.Add(this.barSubItemExport);
            this.applicationMenuMain.ItemLinks.Add(this.barButtonItemClose, true);
            this.applicationMenuMain.Name = "applicationMenuMain";
            this.applicationMenuMain.Ribbon = this.ribbon;
            this.applicationMenuMain.ShowRightPane = true;
            // 
            // barSubItemPrint
            // 
            this.barSubItemPrint.Caption = "Drucken";
            this.barSubItemPrint.Id = 14;
            this.barSubItemPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemPrint.ImageOptions.SvgImage")));
            this.barSubItemPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintSelection),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintPreview, true)});
            this.barSubItemPrint.Name = "barSubItemPrint";
            // 
            // barButtonItemPrint2
            // 
            this.barButtonItemPrint2.Caption = "Drucken";
            this.barButtonItemPrint2.Description = "Auf den Standard-Drucker drucken.";
            this.barButtonItemPrint2.Id = 15;
            this.barButtonItemPrint2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrint2.ImageOptions.SvgImage")));
            this.barButtonItemPrint2.Name = "barButtonItemPrint2";
            // 
            // barSubItemExport
            // 
            this.barSubItemExport.Caption = "Export";
            this.barSubItemExport.Id = 13;
            this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportToExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportCSV)});
            this.barSubItemExport.Name = "barSubItemExport";
            // 
            // popupMenuPrint2
            // 
            this.popupMenuPrint2.ItemLinks.Add(this.barButtonItemPrintDirect);
            this.popupMenuPrint2.ItemLinks.Add(this.barButtonItemPrintSelection);
            this.popupMenuPrint2.ItemLinks.Add(this.barButtonItemPrintPreview, true);
            this.popupMenuPrint2.Name = "popupMenuPrint2";
            this.popupMenuPrint2.Ribbon = this.ribbon;
            // 
            // labelImage
            // 
            this.labelImage.AllowHtmlString = true;
            this.labelImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelImage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelImage.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelImage.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelImage.Appearance.Options.UseBackColor = true;
            this.labelImage.Appearance.Options.UseForeColor = true;
            this.labelImage.Appearance.Options.UseImage = true;
            this.labelImage.Appearance.Options.UseImageAlign = true;
            this.labelImage.Appearance.Options.UseTextOptions = true;
            this.labelImage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelImage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelImage.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelImage.Location = new System.Drawing.Point(0, 0);
            this.labelImage.Name = "labelImage";
            this.labelImage.Size = new System.Drawing.Size(552, 39);
            this.labelImage.TabIndex = 0;
            // 
            // splitContainerTable
            // 
            this.splitContainerTable.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTable.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerTable.Horizontal = false;
            this.splitContainerTable.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTable.Name = "splitContainerTable";
            // 
            // splitContainerTable.Panel1
            // 
            this.splitContainerTable.Panel1.Controls.Add(this.splitContainerControlFilter);
            this.splitContainerTable.Panel1.Text = "Panel1";
            // 
            // splitContainerTable.Panel2
            // 
            this.splitContainerTable.Panel2.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.splitContainerTable.Panel2.Controls.Add(this.labelFilterInfo);
            this.splitContainerTable.Panel2.Controls.Add(this.labelInfo);
            this.splitContainerTable.Panel2.Controls.Add(this.labelImage);
            this.splitContainerTable.Panel2.ShowCaption = true;
            this.splitContainerTable.Panel2.Text = "Info";
            this.splitContainerTable.ShowCaption = true;
            this.splitContainerTable.Size = new System.Drawing.Size(1304, 331);
            this.splitContainerTable.SplitterPosition = 37;
            this.splitContainerTable.TabIndex = 4;
            this.splitContainerTable.Text = "splitContainerControl1";
            // 
            // splitContainerControlFilter
            // 
            this.splitContainerControlFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlFilter.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlFilter.Name = "splitContainerControlFilter";
            // 
            // splitContainerControlFilter.Panel1
            // 
            this.splitContainerControlFilter.Panel1.Text = "Panel1";
            // 
            // splitContainerControlFilter.Panel2
            // 
            this.splitContainerControlFilter.Panel2.Controls.Add(this.gridControlSelection);
            this.splitContainerControlFilter.Panel2.Text = "Panel2";
            this.splitContainerControlFilter.Size = new System.Drawing.Size(1304, 284);
            this.splitContainerControlFilter.SplitterPosition = 240;
            this.splitContainerControlFilter.TabIndex = 3;
            this.splitContainerControlFilter.Text = "splitContainerControl1";
            // 
            // gridControlSelection
            // 
            this.gridControlSelection.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSelection.Location = new System.Drawing.Point(0, 0);
            this.gridControlSelection.MainView = this.gridViewSelection;
            this.gridControlSelection.MenuManager = this.ribbon;
            this.gridControlSelection.Name = "gridControlSelection";
            this.gridControlSelection.Size = new System.Drawing.Size(1054, 284);
            this.gridControlSelection.TabIndex = 0;
            this.gridControlSelection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSelection});
            // 
            // gridViewSelection
            // 
            this.gridViewSelection.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewSelection.GridControl = this.gridControlSelection;
            this.gridViewSelection.Name = "gridViewSelection";
            this.gridViewSelection.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSelection.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSelection.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSelection.OptionsBehavior.Editable = false;
            this.gridViewSelection.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.gridViewSelection.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewSelection.OptionsDetail.AllowZoomDetail = false;
            this.gridViewSelection.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewSelection.OptionsDetail.ShowDetailTabs = false;
            this.gridViewSelection.OptionsDetail.SmartDetailExpand = false;
            this.gridViewSelection.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Tab;
            this.gridViewSelection.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewSelection.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewSelection.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSelection.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridViewSelection.OptionsView.ColumnAutoWidth = false;
            this.gridViewSelection.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewSelection.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office2003;
            this.gridViewSelection.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.gridViewSelection.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gridViewSelection.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSelection.OptionsView.ShowDetailButtons = false;
            this.gridViewSelection.OptionsView.ShowIndicator = false;
            // 
            // labelFilterInfo
            // 
            this.labelFilterInfo.AllowHtmlString = true;
            this.labelFilterInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFilterInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelFilterInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelFilterInfo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFilterInfo.Appearance.Options.UseBackColor = true;
            this.labelFilterInfo.Appearance.Options.UseForeColor = true;
            this.labelFilterInfo.Appearance.Options.UseImageAlign = true;
            this.labelFilterInfo.Appearance.Options.UseTextOptions = true;
            this.labelFilterInfo.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelFilterInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelFilterInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelFilterInfo.Location = new System.Drawing.Point(44, 19);
            this.labelFilterInfo.Name = "labelFilterInfo";
            this.labelFilterInfo.Size = new System.Drawing.Size(1257, 15);
            this.labelFilterInfo.TabIndex = 0;
            this.labelFilterInfo.Text = "<b>Filter:</b> [Filter]";
            // 
            // labelInfo
            // 
            this.labelInfo.AllowHtmlString = true;
            this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelInfo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInfo.Appearance.Options.UseBackColor = true;
            this.labelInfo.Appearance.Options.UseForeColor = true;
            this.labelInfo.Appearance.Options.UseImageAlign = true;
            this.labelInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelInfo.Location = new System.Drawing.Point(44, 1);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(1257, 14);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "<b>Geladene Datensätze: </b> [] | <b>Total: </b> [] | <b>Selektiert: </b> []\r\n";
            // 
            // splitContainerContent
            // 
            this.splitContainerContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerContent.Location = new System.Drawing.Point(0, 0);
            this.splitContainerContent.Name = "splitContainerContent";
            // 
            // splitContainerContent.Panel1
            // 
            this.splitContainerContent.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerContent.Panel1.Controls.Add(this.splitContainerTable);
            // 
            // splitContainerContent.Panel2
            // 
            this.splitContainerContent.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerContent.Panel2.MinSize = 180;
            this.splitContainerContent.Panel2.ShowCaption = true;
            this.splitContainerContent.Panel2.Text = "Live-Vorschau";
            this.splitContainerContent.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerContent.Size = new System.Drawing.Size(1308, 335);
            this.splitContainerContent.SplitterPosition = 569;
            this.splitContainerContent.TabIndex = 5;
            this.splitContainerContent.Text = "splitContainerControl1";
            // 
            // ribbonPageGroupReport
            // 
            this.ribbonPageGroupReport.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupReport.Name = "ribbonPageGroupReport";
            this.ribbonPageGroupReport.Text = "Report";
            this.ribbonPageGroupReport.Visible = false;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.OptionsLayout.AllowAddNewItems = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(278, 284);
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.RotateWhenVertical = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Tools";
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 131);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(1308, 23);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1308, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 542);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1308, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 542);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1308, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 542);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 154);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerMain.Panel1.ShowCaption = true;
            this.splitContainerMain.Panel1.Text = "Filter";
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerContent);
            this.splitContainerMain.Panel2.Text = "Panel2";
            this.splitContainerMain.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerMain.Size = new System.Drawing.Size(1308, 335);
            this.splitContainerMain.SplitterPosition = 175;
            this.splitContainerMain.TabIndex = 10;
            this.splitContainerMain.Text = "splitContainerControl1";
            // 
            // TableView
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(1308, 542);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TableView.IconOptions.Icon")));
            this.Name = "TableView";
            this.Text = "FormListSelection";
            this.WindowTitle = "FormListSelection";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.standaloneBarDockControl1, 0);
            this.Controls.SetChildIndex(this.splitContainerMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTable)).EndInit();
            this.splitContainerTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlFilter)).EndInit();
            this.splitContainerControlFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).EndInit();
            this.splitContainerContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        protected DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        protected DevExpress.XtraBars.BarEditItem barEditItemLayout;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemExportToExcel;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExport;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemExportCSV;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrintDirect;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTable;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrintSelection;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrintPreview;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemClose;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupForm;
        protected DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenuMain;
        protected DevExpress.XtraBars.PopupMenu popupMenuPrint;
        protected DevExpress.XtraBars.PopupMenu popupMenuPrint2;
        protected DevExpress.XtraBars.BarSubItem barSubItemExport;
        protected DevExpress.XtraBars.BarSubItem barSubItemPrint;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrint2;
        private DevExpress.XtraEditors.LabelControl labelImage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowFilterEditor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerTable;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerContent;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupReport;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlFilter;
        private GridControl gridControlSelection;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSelection;
        private DevExpress.XtraEditors.LabelControl labelFilterInfo;
        private DevExpress.Utils.SuperToolTip filterInfoSuperToolTip = new DevExpress.Utils.SuperToolTip();
        private DevExpress.Utils.ToolTipTitleItem filterInfoToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
        private DevExpress.Utils.ToolTipItem filterInfoToolTipItem = new DevExpress.Utils.ToolTipItem();
        private DevExpress.XtraEditors.LabelControl labelInfo;
    }
}
