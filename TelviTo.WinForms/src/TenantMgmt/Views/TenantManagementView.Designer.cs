namespace TelviTo.WinForms.TenantMgmt.Views
{
    partial class TenantManagementView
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TenantManagementView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            barButtonItemCreate = new DevExpress.XtraBars.BarButtonItem();
            ribbonPageGeneral = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemBackup = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemRestore = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAttach = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            splitContainerControlMain = new DevExpress.XtraEditors.SplitContainerControl();
            treeListDatabases = new DevExpress.XtraTreeList.TreeList();
            treeListColumnDatabaseName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            svgImageCollectionMain = new DevExpress.Utils.SvgImageCollection(components);
            layoutControl1 = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
            textEditSqlServerVersion = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            textEditTenantId = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            textEditDaysSinceLastBackup = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            gridControlFiles = new DevExpress.XtraGrid.GridControl();
            gridViewFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnFile = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnFilename = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDirectoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnSize = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEditFileName = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            textEditState = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            textEditSize = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            textEditLastBackupDate = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            textEditCreateDate = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            textEditDatabaseVersion = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            textEditDbType = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            textEditDatabaseName = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemTenantId = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ribbonPageGroupDatabase = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            barButtonItemBackupAll = new DevExpress.XtraBars.BarButtonItem();
            ribbonPageGroupClient = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            applicationMenuMain = new DevExpress.XtraBars.Ribbon.ApplicationMenu(components);
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
            textEditSqlServerVersionNumber = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControlMain)).BeginInit();
            splitContainerControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(treeListDatabases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(svgImageCollectionMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEditSqlServerVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditTenantId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDaysSinceLastBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEditFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditLastBackupDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDatabaseVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemTenantId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(applicationMenuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditSqlServerVersionNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ApplicationButtonDropDownControl = applicationMenuMain;
            ribbon.ApplicationCaption = "System";
            ribbon.ApplicationDocumentCaption = "Mandantenverwaltung";
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barButtonItemCreate,
            barButtonItemRefresh,
            barButtonItemDelete,
            barButtonItemBackup,
            barButtonItemRestore,
            barButtonItemCopy,
            barButtonItemClose,
            barButtonItemBackupAll,
            barButtonItemAttach});
            ribbon.MaxItemId = 10;
            ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            ribbon.SearchEditItem.EditWidth = 150;
            ribbon.SearchEditItem.Id = -5000;
            ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            ribbon.SearchEditItem.UseEditorPadding = false;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.Size = new System.Drawing.Size(1074, 132);
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonPageHome
            // 
            ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroupClient,
            ribbonPageGroupDatabase,
            ribbonPageGeneral,
            ribbonPageGroup1});
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 608);
            ribbonStatusBar.Size = new System.Drawing.Size(1074, 22);
            // 
            // barButtonItemCreate
            // 
            barButtonItemCreate.Caption = "Neu";
            barButtonItemCreate.Id = 0;
            barButtonItemCreate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCreate.ImageOptions.SvgImage")));
            barButtonItemCreate.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            barButtonItemCreate.Name = "barButtonItemCreate";
            // 
            // ribbonPageGeneral
            // 
            ribbonPageGeneral.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ribbonPageGeneral.ItemLinks.Add(barButtonItemRefresh);
            ribbonPageGeneral.Name = "ribbonPageGeneral";
            ribbonPageGeneral.Text = "Allgemein";
            // 
            // barButtonItemRefresh
            // 
            barButtonItemRefresh.Caption = "Aktualisieren";
            barButtonItemRefresh.Id = 1;
            barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            barButtonItemRefresh.Name = "barButtonItemRefresh";
            // 
            // barButtonItemDelete
            // 
            barButtonItemDelete.Caption = "Löschen";
            barButtonItemDelete.Id = 2;
            barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // barButtonItemBackup
            // 
            barButtonItemBackup.Caption = "Sichern";
            barButtonItemBackup.Id = 3;
            barButtonItemBackup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemBackup.ImageOptions.SvgImage")));
            barButtonItemBackup.Name = "barButtonItemBackup";
            // 
            // barButtonItemRestore
            // 
            barButtonItemRestore.Caption = "Wiederherstellen";
            barButtonItemRestore.Id = 4;
            barButtonItemRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRestore.ImageOptions.SvgImage")));
            barButtonItemRestore.Name = "barButtonItemRestore";
            // 
            // barButtonItemAttach
            // 
            barButtonItemAttach.Caption = "Mandant hinzufügen";
            barButtonItemAttach.Id = 9;
            barButtonItemAttach.Name = "barButtonItemAttach";
            // 
            // barButtonItemCopy
            // 
            barButtonItemCopy.Caption = "Kopieren";
            barButtonItemCopy.Id = 5;
            barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            barButtonItemCopy.Name = "barButtonItemCopy";
            // 
            // splitContainerControlMain
            // 
            splitContainerControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControlMain.Location = new System.Drawing.Point(0, 132);
            splitContainerControlMain.Name = "splitContainerControlMain";
            splitContainerControlMain.Panel1.Controls.Add(treeListDatabases);
            splitContainerControlMain.Panel1.Text = "Panel1";
            splitContainerControlMain.Panel2.Controls.Add(layoutControl1);
            splitContainerControlMain.Panel2.Text = "Panel2";
            splitContainerControlMain.Size = new System.Drawing.Size(1074, 476);
            splitContainerControlMain.SplitterPosition = 234;
            splitContainerControlMain.TabIndex = 2;
            splitContainerControlMain.Text = "splitContainerControl1";
            // 
            // treeListDatabases
            // 
            treeListDatabases.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            treeListColumnDatabaseName});
            treeListDatabases.Dock = System.Windows.Forms.DockStyle.Fill;
            treeListDatabases.Location = new System.Drawing.Point(0, 0);
            treeListDatabases.Name = "treeListDatabases";
            treeListDatabases.OptionsBehavior.Editable = false;
            treeListDatabases.OptionsMenu.EnableColumnMenu = false;
            treeListDatabases.OptionsMenu.EnableFooterMenu = false;
            treeListDatabases.OptionsSelection.EnableAppearanceFocusedCell = false;
            treeListDatabases.OptionsView.ShowColumns = false;
            treeListDatabases.OptionsView.ShowHorzLines = false;
            treeListDatabases.OptionsView.ShowIndicator = false;
            treeListDatabases.OptionsView.ShowVertLines = false;
            treeListDatabases.SelectImageList = svgImageCollectionMain;
            treeListDatabases.Size = new System.Drawing.Size(234, 476);
            treeListDatabases.TabIndex = 0;
            // 
            // treeListColumnDatabaseName
            // 
            treeListColumnDatabaseName.Caption = "treeListColumn1";
            treeListColumnDatabaseName.FieldName = "treeListColumn1";
            treeListColumnDatabaseName.MinWidth = 34;
            treeListColumnDatabaseName.Name = "treeListColumnDatabaseName";
            treeListColumnDatabaseName.Visible = true;
            treeListColumnDatabaseName.VisibleIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(textEditSqlServerVersionNumber);
            layoutControl1.Controls.Add(textEditSqlServerVersion);
            layoutControl1.Controls.Add(textEditTenantId);
            layoutControl1.Controls.Add(textEditDaysSinceLastBackup);
            layoutControl1.Controls.Add(gridControlFiles);
            layoutControl1.Controls.Add(textEditState);
            layoutControl1.Controls.Add(textEditSize);
            layoutControl1.Controls.Add(textEditLastBackupDate);
            layoutControl1.Controls.Add(textEditCreateDate);
            layoutControl1.Controls.Add(textEditDatabaseVersion);
            layoutControl1.Controls.Add(textEditDbType);
            layoutControl1.Controls.Add(textEditDatabaseName);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            layoutControl1.OptionsView.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(830, 476);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // textEditSqlServerVersion
            // 
            textEditSqlServerVersion.IgnoreReadOnly = true;
            textEditSqlServerVersion.Location = new System.Drawing.Point(56, 61);
            textEditSqlServerVersion.MenuManager = ribbon;
            textEditSqlServerVersion.Name = "textEditSqlServerVersion";
            textEditSqlServerVersion.Properties.ReadOnly = true;
            textEditSqlServerVersion.Size = new System.Drawing.Size(756, 20);
            textEditSqlServerVersion.StyleController = layoutControl1;
            textEditSqlServerVersion.TabIndex = 21;
            textEditSqlServerVersion.TabStop = false;
            textEditSqlServerVersion.Validation.Mandatory = false;
            textEditSqlServerVersion.Value = null;
            // 
            // textEditTenantId
            // 
            textEditTenantId.Location = new System.Drawing.Point(524, 144);
            textEditTenantId.MenuManager = ribbon;
            textEditTenantId.Name = "textEditTenantId";
            textEditTenantId.Properties.ReadOnly = true;
            textEditTenantId.Size = new System.Drawing.Size(289, 20);
            textEditTenantId.StyleController = layoutControl1;
            textEditTenantId.TabIndex = 20;
            textEditTenantId.TabStop = false;
            textEditTenantId.Validation.Mandatory = false;
            textEditTenantId.Value = null;
            // 
            // textEditDaysSinceLastBackup
            // 
            textEditDaysSinceLastBackup.Location = new System.Drawing.Point(235, 290);
            textEditDaysSinceLastBackup.MenuManager = ribbon;
            textEditDaysSinceLastBackup.Name = "textEditDaysSinceLastBackup";
            textEditDaysSinceLastBackup.Properties.ReadOnly = true;
            textEditDaysSinceLastBackup.Size = new System.Drawing.Size(578, 20);
            textEditDaysSinceLastBackup.StyleController = layoutControl1;
            textEditDaysSinceLastBackup.TabIndex = 17;
            textEditDaysSinceLastBackup.TabStop = false;
            textEditDaysSinceLastBackup.Validation.Mandatory = false;
            textEditDaysSinceLastBackup.Value = null;
            // 
            // gridControlFiles
            // 
            gridControlFiles.Location = new System.Drawing.Point(17, 348);
            gridControlFiles.MainView = gridViewFiles;
            gridControlFiles.MenuManager = ribbon;
            gridControlFiles.Name = "gridControlFiles";
            gridControlFiles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemButtonEditFileName});
            gridControlFiles.Size = new System.Drawing.Size(796, 111);
            gridControlFiles.TabIndex = 16;
            gridControlFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewFiles});
            // 
            // gridViewFiles
            // 
            gridViewFiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnFile,
            gridColumnFilename,
            gridColumnDirectoryName,
            gridColumnSize,
            gridColumnType});
            gridViewFiles.GridControl = gridControlFiles;
            gridViewFiles.GroupCount = 1;
            gridViewFiles.Name = "gridViewFiles";
            gridViewFiles.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridViewFiles.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridViewFiles.OptionsBehavior.Editable = false;
            gridViewFiles.OptionsCustomization.AllowColumnMoving = false;
            gridViewFiles.OptionsCustomization.AllowFilter = false;
            gridViewFiles.OptionsCustomization.AllowGroup = false;
            gridViewFiles.OptionsCustomization.AllowQuickHideColumns = false;
            gridViewFiles.OptionsCustomization.AllowSort = false;
            gridViewFiles.OptionsDetail.AllowZoomDetail = false;
            gridViewFiles.OptionsDetail.EnableMasterViewMode = false;
            gridViewFiles.OptionsDetail.ShowDetailTabs = false;
            gridViewFiles.OptionsDetail.SmartDetailExpand = false;
            gridViewFiles.OptionsFilter.AllowColumnMRUFilterList = false;
            gridViewFiles.OptionsFilter.AllowFilterEditor = false;
            gridViewFiles.OptionsFilter.AllowMRUFilterList = false;
            gridViewFiles.OptionsMenu.EnableColumnMenu = false;
            gridViewFiles.OptionsMenu.EnableFooterMenu = false;
            gridViewFiles.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewFiles.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridViewFiles.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewFiles.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridViewFiles.OptionsSelection.EnableAppearanceHideSelection = false;
            gridViewFiles.OptionsView.ColumnAutoWidth = false;
            gridViewFiles.OptionsView.EnableAppearanceEvenRow = true;
            gridViewFiles.OptionsView.ShowDetailButtons = false;
            gridViewFiles.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewFiles.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridViewFiles.OptionsView.ShowGroupPanel = false;
            gridViewFiles.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewFiles.OptionsView.ShowIndicator = false;
            gridViewFiles.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewFiles.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnDirectoryName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnFile
            // 
            gridColumnFile.Caption = "Datei";
            gridColumnFile.FieldName = "File";
            gridColumnFile.Name = "gridColumnFile";
            // 
            // gridColumnFilename
            // 
            gridColumnFilename.Caption = "Dateiname";
            gridColumnFilename.FieldName = "Filename";
            gridColumnFilename.Name = "gridColumnFilename";
            gridColumnFilename.Visible = true;
            gridColumnFilename.VisibleIndex = 0;
            // 
            // gridColumnDirectoryName
            // 
            gridColumnDirectoryName.Caption = "Pfad";
            gridColumnDirectoryName.FieldName = "DirectoryName";
            gridColumnDirectoryName.Name = "gridColumnDirectoryName";
            gridColumnDirectoryName.Visible = true;
            gridColumnDirectoryName.VisibleIndex = 1;
            // 
            // gridColumnSize
            // 
            gridColumnSize.Caption = "Grösse";
            gridColumnSize.DisplayFormat.FormatString = "{0: #,##0} KB";
            gridColumnSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnSize.FieldName = "Size";
            gridColumnSize.Name = "gridColumnSize";
            gridColumnSize.Visible = true;
            gridColumnSize.VisibleIndex = 1;
            // 
            // gridColumnType
            // 
            gridColumnType.Caption = "Datei-Typ";
            gridColumnType.FieldName = "Type";
            gridColumnType.Name = "gridColumnType";
            gridColumnType.Visible = true;
            gridColumnType.VisibleIndex = 2;
            // 
            // repositoryItemButtonEditFileName
            // 
            repositoryItemButtonEditFileName.AutoHeight = false;
            editorButtonImageOptions1.EnableTransparency = false;
            repositoryItemButtonEditFileName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            repositoryItemButtonEditFileName.Name = "repositoryItemButtonEditFileName";
            // 
            // textEditState
            // 
            textEditState.Location = new System.Drawing.Point(524, 188);
            textEditState.MenuManager = ribbon;
            textEditState.Name = "textEditState";
            textEditState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            textEditState.Properties.ReadOnly = true;
            textEditState.Size = new System.Drawing.Size(289, 20);
            textEditState.StyleController = layoutControl1;
            textEditState.TabIndex = 15;
            textEditState.UseGlobalStyleController = false;
            textEditState.Validation.Mandatory = false;
            textEditState.Value = null;
            // 
            // textEditSize
            // 
            textEditSize.Location = new System.Drawing.Point(126, 210);
            textEditSize.MenuManager = ribbon;
            textEditSize.Name = "textEditSize";
            textEditSize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            textEditSize.Properties.ReadOnly = true;
            textEditSize.Size = new System.Drawing.Size(287, 20);
            textEditSize.StyleController = layoutControl1;
            textEditSize.TabIndex = 13;
            textEditSize.UseGlobalStyleController = false;
            textEditSize.Validation.Mandatory = false;
            textEditSize.Value = null;
            // 
            // textEditLastBackupDate
            // 
            textEditLastBackupDate.Location = new System.Drawing.Point(235, 268);
            textEditLastBackupDate.MenuManager = ribbon;
            textEditLastBackupDate.Name = "textEditLastBackupDate";
            textEditLastBackupDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            textEditLastBackupDate.Properties.ReadOnly = true;
            textEditLastBackupDate.Size = new System.Drawing.Size(578, 20);
            textEditLastBackupDate.StyleController = layoutControl1;
            textEditLastBackupDate.TabIndex = 12;
            textEditLastBackupDate.UseGlobalStyleController = false;
            textEditLastBackupDate.Validation.Mandatory = false;
            textEditLastBackupDate.Value = null;
            // 
            // textEditCreateDate
            // 
            textEditCreateDate.Location = new System.Drawing.Point(126, 188);
            textEditCreateDate.MenuManager = ribbon;
            textEditCreateDate.Name = "textEditCreateDate";
            textEditCreateDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            textEditCreateDate.Properties.ReadOnly = true;
            textEditCreateDate.Size = new System.Drawing.Size(287, 20);
            textEditCreateDate.StyleController = layoutControl1;
            textEditCreateDate.TabIndex = 9;
            textEditCreateDate.UseGlobalStyleController = false;
            textEditCreateDate.Validation.Mandatory = false;
            textEditCreateDate.Value = null;
            // 
            // textEditDatabaseVersion
            // 
            textEditDatabaseVersion.Location = new System.Drawing.Point(126, 166);
            textEditDatabaseVersion.MenuManager = ribbon;
            textEditDatabaseVersion.Name = "textEditDatabaseVersion";
            textEditDatabaseVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            textEditDatabaseVersion.Properties.ReadOnly = true;
            textEditDatabaseVersion.Size = new System.Drawing.Size(287, 20);
            textEditDatabaseVersion.StyleController = layoutControl1;
            textEditDatabaseVersion.TabIndex = 7;
            textEditDatabaseVersion.UseGlobalStyleController = false;
            textEditDatabaseVersion.Validation.Mandatory = false;
            textEditDatabaseVersion.Value = null;
            // 
            // textEditDbType
            // 
            textEditDbType.Location = new System.Drawing.Point(524, 166);
            textEditDbType.MenuManager = ribbon;
            textEditDbType.Name = "textEditDbType";
            textEditDbType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            textEditDbType.Properties.ReadOnly = true;
            textEditDbType.Size = new System.Drawing.Size(289, 20);
            textEditDbType.StyleController = layoutControl1;
            textEditDbType.TabIndex = 6;
            textEditDbType.UseGlobalStyleController = false;
            textEditDbType.Validation.Mandatory = false;
            textEditDbType.Value = null;
            // 
            // textEditDatabaseName
            // 
            textEditDatabaseName.Location = new System.Drawing.Point(126, 144);
            textEditDatabaseName.MenuManager = ribbon;
            textEditDatabaseName.Name = "textEditDatabaseName";
            textEditDatabaseName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            textEditDatabaseName.Properties.ReadOnly = true;
            textEditDatabaseName.Size = new System.Drawing.Size(287, 20);
            textEditDatabaseName.StyleController = layoutControl1;
            textEditDatabaseName.TabIndex = 5;
            textEditDatabaseName.UseGlobalStyleController = false;
            textEditDatabaseName.Validation.Mandatory = false;
            textEditDatabaseName.Value = null;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            tabbedControlGroup1});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(830, 476);
            layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            tabbedControlGroup1.Name = "tabbedControlGroup1";
            tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            tabbedControlGroup1.SelectedTabPage = layoutControlGroup2;
            tabbedControlGroup1.Size = new System.Drawing.Size(828, 474);
            tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup2});
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Hauptseite";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup4,
            layoutControlGroup3,
            layoutControlGroup5,
            layoutControlGroup6});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(812, 437);
            layoutControlGroup2.Text = "Hauptseite";
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "Datenbank";
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem2,
            layoutControlItem6,
            layoutControlItemTenantId,
            layoutControlItem4,
            layoutControlItem3,
            layoutControlItem12,
            layoutControlItem10});
            layoutControlGroup4.Location = new System.Drawing.Point(0, 84);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup4.Size = new System.Drawing.Size(812, 124);
            layoutControlGroup4.Text = "Datenbank";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = textEditDatabaseName;
            layoutControlItem2.CustomizationFormText = "Datenbank-Name";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem2.Size = new System.Drawing.Size(398, 22);
            layoutControlItem2.Text = "Name";
            layoutControlItem2.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = textEditCreateDate;
            layoutControlItem6.CustomizationFormText = "Erstellungs-Datum";
            layoutControlItem6.Location = new System.Drawing.Point(0, 44);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem6.Size = new System.Drawing.Size(398, 22);
            layoutControlItem6.Text = "Erstellungs-Datum";
            layoutControlItem6.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItemTenantId
            // 
            layoutControlItemTenantId.Control = textEditTenantId;
            layoutControlItemTenantId.CustomizationFormText = "Mandant Id";
            layoutControlItemTenantId.Location = new System.Drawing.Point(398, 0);
            layoutControlItemTenantId.Name = "layoutControlItemTenantId";
            layoutControlItemTenantId.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItemTenantId.Size = new System.Drawing.Size(400, 22);
            layoutControlItemTenantId.Text = "Mandant Id";
            layoutControlItemTenantId.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = textEditDatabaseVersion;
            layoutControlItem4.CustomizationFormText = "Version";
            layoutControlItem4.Location = new System.Drawing.Point(0, 22);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem4.Size = new System.Drawing.Size(398, 22);
            layoutControlItem4.Text = "Datenbank-Version";
            layoutControlItem4.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = textEditDbType;
            layoutControlItem3.CustomizationFormText = "Datenbank-Typ";
            layoutControlItem3.Location = new System.Drawing.Point(398, 22);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem3.Size = new System.Drawing.Size(400, 22);
            layoutControlItem3.Text = "Datenbank-Typ";
            layoutControlItem3.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = textEditState;
            layoutControlItem12.CustomizationFormText = "State";
            layoutControlItem12.Location = new System.Drawing.Point(398, 44);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem12.Size = new System.Drawing.Size(400, 44);
            layoutControlItem12.Text = "Status";
            layoutControlItem12.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = textEditSize;
            layoutControlItem10.CustomizationFormText = "Size";
            layoutControlItem10.Location = new System.Drawing.Point(0, 66);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem10.Size = new System.Drawing.Size(398, 22);
            layoutControlItem10.Text = "Verwendeter Speicher";
            layoutControlItem10.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "Sicherung";
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem9,
            layoutControlItem1});
            layoutControlGroup3.Location = new System.Drawing.Point(0, 208);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup3.Size = new System.Drawing.Size(812, 80);
            layoutControlGroup3.Text = "Sicherung";
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = textEditLastBackupDate;
            layoutControlItem9.CustomizationFormText = "LastBackupDate";
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem9.Size = new System.Drawing.Size(798, 22);
            layoutControlItem9.Text = "Letzte Datenbank-Sicherung";
            layoutControlItem9.TextSize = new System.Drawing.Size(215, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = textEditDaysSinceLastBackup;
            layoutControlItem1.CustomizationFormText = "Anzahl Tage seit letzer Datenbank-Sicherung";
            layoutControlItem1.Location = new System.Drawing.Point(0, 22);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem1.Size = new System.Drawing.Size(798, 22);
            layoutControlItem1.Text = "Anzahl Tage seit letzer Datenbank-Sicherung";
            layoutControlItem1.TextSize = new System.Drawing.Size(215, 13);
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.CustomizationFormText = "Dateien";
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem13});
            layoutControlGroup5.Location = new System.Drawing.Point(0, 288);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup5.Size = new System.Drawing.Size(812, 149);
            layoutControlGroup5.Text = "Dateien";
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = gridControlFiles;
            layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem13.Size = new System.Drawing.Size(798, 113);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem5,
            layoutControlItem7});
            layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup6.Size = new System.Drawing.Size(812, 84);
            layoutControlGroup6.Text = "SQL Server";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = textEditSqlServerVersion;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(798, 24);
            layoutControlItem5.Text = "Version";
            layoutControlItem5.TextSize = new System.Drawing.Size(35, 13);
            // 
            // ribbonPageGroupDatabase
            // 
            ribbonPageGroupDatabase.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ribbonPageGroupDatabase.ItemLinks.Add(barButtonItemBackup);
            ribbonPageGroupDatabase.ItemLinks.Add(barButtonItemRestore);
            ribbonPageGroupDatabase.ItemLinks.Add(barButtonItemAttach);
            ribbonPageGroupDatabase.ItemLinks.Add(barButtonItemBackupAll, true);
            ribbonPageGroupDatabase.Name = "ribbonPageGroupDatabase";
            ribbonPageGroupDatabase.Text = "Datenbank";
            // 
            // barButtonItemBackupAll
            // 
            barButtonItemBackupAll.Caption = "Alle Sichern";
            barButtonItemBackupAll.Id = 8;
            barButtonItemBackupAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemBackupAll.ImageOptions.SvgImage")));
            barButtonItemBackupAll.Name = "barButtonItemBackupAll";
            // 
            // ribbonPageGroupClient
            // 
            ribbonPageGroupClient.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ribbonPageGroupClient.ItemLinks.Add(barButtonItemCreate);
            ribbonPageGroupClient.ItemLinks.Add(barButtonItemCopy, true);
            ribbonPageGroupClient.ItemLinks.Add(barButtonItemDelete, true);
            ribbonPageGroupClient.Name = "ribbonPageGroupClient";
            ribbonPageGroupClient.Text = "Mandant";
            // 
            // applicationMenuMain
            // 
            applicationMenuMain.ItemLinks.Add(barButtonItemCreate);
            applicationMenuMain.ItemLinks.Add(barButtonItemBackup);
            applicationMenuMain.ItemLinks.Add(barButtonItemRestore);
            applicationMenuMain.ItemLinks.Add(barButtonItemDelete, true);
            applicationMenuMain.ItemLinks.Add(barButtonItemCopy, true);
            applicationMenuMain.ItemLinks.Add(barButtonItemRefresh, true);
            applicationMenuMain.Name = "applicationMenuMain";
            applicationMenuMain.Ribbon = ribbon;
            applicationMenuMain.ShowRightPane = true;
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ribbonPageGroup1.ItemLinks.Add(barButtonItemClose);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Formular";
            // 
            // barButtonItemClose
            // 
            barButtonItemClose.Caption = "Schliessen";
            barButtonItemClose.Id = 7;
            barButtonItemClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemClose.ImageOptions.SvgImage")));
            barButtonItemClose.Name = "barButtonItemClose";
            // 
            // textEditSqlServerVersionNumber
            // 
            textEditSqlServerVersionNumber.IgnoreReadOnly = true;
            textEditSqlServerVersionNumber.Location = new System.Drawing.Point(56, 85);
            textEditSqlServerVersionNumber.MenuManager = ribbon;
            textEditSqlServerVersionNumber.Name = "textEditSqlServerVersionNumber";
            textEditSqlServerVersionNumber.Properties.ReadOnly = true;
            textEditSqlServerVersionNumber.Size = new System.Drawing.Size(756, 20);
            textEditSqlServerVersionNumber.StyleController = layoutControl1;
            textEditSqlServerVersionNumber.TabIndex = 22;
            textEditSqlServerVersionNumber.TabStop = false;
            textEditSqlServerVersionNumber.Validation.Mandatory = false;
            textEditSqlServerVersionNumber.Value = null;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = textEditSqlServerVersionNumber;
            layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(798, 24);
            layoutControlItem7.Text = " ";
            layoutControlItem7.TextSize = new System.Drawing.Size(35, 13);
            // 
            // TenantManagementView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1074, 630);
            Controls.Add(splitContainerControlMain);
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TenantManagementView.IconOptions.Icon")));
            Name = "TenantManagementView";
            Text = "TenantManagementView";
            WindowTitle = "TenantManagementView";
            Controls.SetChildIndex(ribbon, 0);
            Controls.SetChildIndex(ribbonStatusBar, 0);
            Controls.SetChildIndex(splitContainerControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControlMain)).EndInit();
            splitContainerControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(treeListDatabases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(svgImageCollectionMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(textEditSqlServerVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditTenantId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDaysSinceLastBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEditFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditLastBackupDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDatabaseVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemTenantId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(applicationMenuMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditSqlServerVersionNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraBars.BarButtonItem barButtonItemCreate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBackup;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRestore;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAttach;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGeneral;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlMain;
        private DevExpress.XtraTreeList.TreeList treeListDatabases;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDatabaseName;
        private Lorsanix.Framework.UI.WinForms.Controls.LayoutControl layoutControl1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDbType;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDatabaseName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDatabaseVersion;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditSize;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditLastBackupDate;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCreateDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditState;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.GridControl gridControlFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFiles;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDatabase;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupClient;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditFileName;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenuMain;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClose;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBackupAll;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDaysSinceLastBackup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFilename;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDirectoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSize;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditTenantId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTenantId;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionMain;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditSqlServerVersion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditSqlServerVersionNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    }
}
