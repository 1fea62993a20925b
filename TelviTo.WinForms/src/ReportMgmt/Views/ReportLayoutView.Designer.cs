namespace TelviTo.WinForms.ReportMgmt.Views
{
  partial class ReportLayoutView
  {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          this.components = new System.ComponentModel.Container();
          DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
          DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportLayoutView));
          this.gridColumnLayout = new DevExpress.XtraGrid.Columns.GridColumn();
          this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
          this.treeListReports = new DevExpress.XtraTreeList.TreeList();
          this.treeListColumnReport = new DevExpress.XtraTreeList.Columns.TreeListColumn();
          this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
          this.xtraTabPageMain = new DevExpress.XtraTab.XtraTabPage();
          this.gridControlLayout = new DevExpress.XtraGrid.GridControl();
          this.gridViewLayout = new DevExpress.XtraGrid.Views.Grid.GridView();
          this.gridColumnInactive = new DevExpress.XtraGrid.Columns.GridColumn();
          this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
          this.gridColumnEditLayout = new DevExpress.XtraGrid.Columns.GridColumn();
          this.repositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
          this.gridColumnDeleteLayout = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumnImportLayout = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumnExportLayout = new DevExpress.XtraGrid.Columns.GridColumn();
          this.repositoryItemDummyReadonly = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
          this.repositoryItemToggleSwitch1 = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
          this.checkEditInactvie = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
          this.memoEditDescription = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
          this.textEditName = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
          this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
          this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
          this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
          this.xtraTabPagePrintersettings = new DevExpress.XtraTab.XtraTabPage();
          this.ribbonPageGroupLayout = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
          this.barButtonItemEditLayout = new DevExpress.XtraBars.BarButtonItem();
          this.ribbonPageGroupReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
          this.barButtonItemNewUserreport = new DevExpress.XtraBars.BarButtonItem();
          this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
          this.barButtonItemDeleteUserreport = new DevExpress.XtraBars.BarButtonItem();
          this.barButtonItemEditPrinterSettings = new DevExpress.XtraBars.BarButtonItem();
          this.repositoryItemSpinEditMaxDatarecords = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
          this.printPreviewStaticItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
          this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
          this.barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
          this.applicationMenuMain = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
          this.svgImageCollectionReports = new DevExpress.Utils.SvgImageCollection(this.components);
          ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
          this.splitContainerControl1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.treeListReports)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
          this.xtraTabControlMain.SuspendLayout();
          this.xtraTabPageMain.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.gridControlLayout)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.gridViewLayout)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDummyReadonly)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.checkEditInactvie.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMaxDatarecords)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionReports)).BeginInit();
          this.SuspendLayout();
          // 
          // ribbon
          // 
          this.ribbon.ApplicationButtonDropDownControl = this.applicationMenuMain;
          this.ribbon.ApplicationCaption = "Report ReportLayout";
          this.ribbon.ExpandCollapseItem.Id = 0;
          this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemNewUserreport,
            this.barButtonItemDeleteUserreport,
            this.barButtonItemEditLayout,
            this.printPreviewStaticItem3,
            this.barButtonItemEditPrinterSettings,
            this.barButtonItemClose,
            this.barButtonItemSave});
          this.ribbon.MaxItemId = 64;
          this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditMaxDatarecords});
          this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
          this.ribbon.SearchEditItem.EditWidth = 150;
          this.ribbon.SearchEditItem.Id = -5000;
          this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
          this.ribbon.SearchEditItem.UseEditorPadding = false;
          this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
          this.ribbon.Size = new System.Drawing.Size(964, 131);
          this.ribbon.Toolbar.ShowCustomizeItem = false;
          // 
          // ribbonPageHome
          // 
          this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupReport,
            this.ribbonPageGroupLayout,
            this.ribbonPageGroup1});
          this.ribbonPageHome.Text = "Report";
          // 
          // ribbonStatusBar
          // 
          this.ribbonStatusBar.Location = new System.Drawing.Point(0, 635);
          this.ribbonStatusBar.Size = new System.Drawing.Size(964, 22);
          // 
          // gridColumnLayout
          // 
          this.gridColumnLayout.Caption = "Layout";
          this.gridColumnLayout.FieldName = "Text";
          this.gridColumnLayout.Name = "gridColumnLayout";
          this.gridColumnLayout.OptionsColumn.ReadOnly = true;
          this.gridColumnLayout.Visible = true;
          this.gridColumnLayout.VisibleIndex = 0;
          // 
          // splitContainerControl1
          // 
          this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
          this.splitContainerControl1.Location = new System.Drawing.Point(0, 131);
          this.splitContainerControl1.Name = "splitContainerControl1";
          this.splitContainerControl1.Panel1.Controls.Add(this.treeListReports);
          this.splitContainerControl1.Panel1.Text = "Panel1";
          this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControlMain);
          this.splitContainerControl1.Panel2.Text = "Panel2";
          this.splitContainerControl1.Size = new System.Drawing.Size(964, 504);
          this.splitContainerControl1.SplitterPosition = 212;
          this.splitContainerControl1.TabIndex = 4;
          this.splitContainerControl1.Text = "splitContainerControl1";
          // 
          // treeListReports
          // 
          this.treeListReports.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnReport});
          this.treeListReports.Dock = System.Windows.Forms.DockStyle.Fill;
          this.treeListReports.Location = new System.Drawing.Point(0, 0);
          this.treeListReports.Name = "treeListReports";
          this.treeListReports.OptionsBehavior.Editable = false;
          this.treeListReports.OptionsMenu.EnableColumnMenu = false;
          this.treeListReports.OptionsMenu.EnableFooterMenu = false;
          this.treeListReports.OptionsSelection.EnableAppearanceFocusedCell = false;
          this.treeListReports.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
          this.treeListReports.OptionsView.ShowColumns = false;
          this.treeListReports.OptionsView.ShowHorzLines = false;
          this.treeListReports.OptionsView.ShowIndicator = false;
          this.treeListReports.OptionsView.ShowVertLines = false;
          this.treeListReports.SelectImageList = this.svgImageCollectionReports;
          this.treeListReports.Size = new System.Drawing.Size(212, 504);
          this.treeListReports.TabIndex = 0;
          // 
          // treeListColumnReport
          // 
          this.treeListColumnReport.Caption = "treeListColumn1";
          this.treeListColumnReport.FieldName = "treeListColumn1";
          this.treeListColumnReport.MinWidth = 33;
          this.treeListColumnReport.Name = "treeListColumnReport";
          this.treeListColumnReport.Visible = true;
          this.treeListColumnReport.VisibleIndex = 0;
          // 
          // xtraTabControlMain
          // 
          this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
          this.xtraTabControlMain.Location = new System.Drawing.Point(0, 0);
          this.xtraTabControlMain.Name = "xtraTabControlMain";
          this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageMain;
          this.xtraTabControlMain.Size = new System.Drawing.Size(742, 504);
          this.xtraTabControlMain.TabIndex = 3;
          this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMain,
            this.xtraTabPagePrintersettings});
          // 
          // xtraTabPageMain
          // 
          this.xtraTabPageMain.Controls.Add(this.gridControlLayout);
          this.xtraTabPageMain.Controls.Add(this.checkEditInactvie);
          this.xtraTabPageMain.Controls.Add(this.memoEditDescription);
          this.xtraTabPageMain.Controls.Add(this.textEditName);
          this.xtraTabPageMain.Controls.Add(this.labelControl3);
          this.xtraTabPageMain.Controls.Add(this.labelControl2);
          this.xtraTabPageMain.Controls.Add(this.labelControl1);
          this.xtraTabPageMain.Name = "xtraTabPageMain";
          this.xtraTabPageMain.Size = new System.Drawing.Size(740, 481);
          this.xtraTabPageMain.Text = "Hauptseite";
          // 
          // gridControlLayout
          // 
          this.gridControlLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.gridControlLayout.Location = new System.Drawing.Point(115, 166);
          this.gridControlLayout.MainView = this.gridViewLayout;
          this.gridControlLayout.MenuManager = this.ribbon;
          this.gridControlLayout.Name = "gridControlLayout";
          this.gridControlLayout.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit,
            this.repositoryItemCheckEdit,
            this.repositoryItemDummyReadonly,
            this.repositoryItemToggleSwitch1});
          this.gridControlLayout.Size = new System.Drawing.Size(619, 297);
          this.gridControlLayout.TabIndex = 7;
          this.gridControlLayout.UseDisabledStatePainter = false;
          this.gridControlLayout.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLayout});
          // 
          // gridViewLayout
          // 
          this.gridViewLayout.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLayout,
            this.gridColumnInactive,
            this.gridColumnEditLayout,
            this.gridColumnDeleteLayout,
            this.gridColumnImportLayout,
            this.gridColumnExportLayout});
          this.gridViewLayout.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
          styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          styleFormatCondition1.Appearance.Options.UseFont = true;
          styleFormatCondition1.Column = this.gridColumnLayout;
          styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
          styleFormatCondition1.Expression = "[HasLayout] == True";
          styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Silver;
          styleFormatCondition2.Appearance.Options.UseForeColor = true;
          styleFormatCondition2.Column = this.gridColumnLayout;
          styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
          styleFormatCondition2.Expression = "[Inactive] == true";
          this.gridViewLayout.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
          this.gridViewLayout.GridControl = this.gridControlLayout;
          this.gridViewLayout.Name = "gridViewLayout";
          this.gridViewLayout.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
          this.gridViewLayout.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
          this.gridViewLayout.OptionsCustomization.AllowColumnMoving = false;
          this.gridViewLayout.OptionsCustomization.AllowFilter = false;
          this.gridViewLayout.OptionsCustomization.AllowGroup = false;
          this.gridViewLayout.OptionsCustomization.AllowQuickHideColumns = false;
          this.gridViewLayout.OptionsCustomization.AllowSort = false;
          this.gridViewLayout.OptionsDetail.AllowZoomDetail = false;
          this.gridViewLayout.OptionsDetail.EnableMasterViewMode = false;
          this.gridViewLayout.OptionsDetail.ShowDetailTabs = false;
          this.gridViewLayout.OptionsDetail.SmartDetailExpand = false;
          this.gridViewLayout.OptionsPrint.ExpandAllDetails = true;
          this.gridViewLayout.OptionsPrint.PrintFooter = false;
          this.gridViewLayout.OptionsPrint.PrintGroupFooter = false;
          this.gridViewLayout.OptionsPrint.PrintHorzLines = false;
          this.gridViewLayout.OptionsPrint.PrintVertLines = false;
          this.gridViewLayout.OptionsSelection.EnableAppearanceFocusedCell = false;
          this.gridViewLayout.OptionsSelection.EnableAppearanceFocusedRow = false;
          this.gridViewLayout.OptionsSelection.EnableAppearanceHideSelection = false;
          this.gridViewLayout.OptionsView.ColumnAutoWidth = false;
          this.gridViewLayout.OptionsView.EnableAppearanceEvenRow = true;
          this.gridViewLayout.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
          this.gridViewLayout.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
          this.gridViewLayout.OptionsView.ShowGroupExpandCollapseButtons = false;
          this.gridViewLayout.OptionsView.ShowGroupPanel = false;
          this.gridViewLayout.OptionsView.ShowIndicator = false;
          // 
          // gridColumnInactive
          // 
          this.gridColumnInactive.Caption = "Inaktiv";
          this.gridColumnInactive.ColumnEdit = this.repositoryItemCheckEdit;
          this.gridColumnInactive.FieldName = "Inactive";
          this.gridColumnInactive.Name = "gridColumnInactive";
          this.gridColumnInactive.Visible = true;
          this.gridColumnInactive.VisibleIndex = 1;
          // 
          // repositoryItemCheckEdit
          // 
          this.repositoryItemCheckEdit.AutoHeight = false;
          this.repositoryItemCheckEdit.Caption = "Check";
          this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
          // 
          // gridColumnEditLayout
          // 
          this.gridColumnEditLayout.Caption = "Layout bearbeiten";
          this.gridColumnEditLayout.ColumnEdit = this.repositoryItemHyperLinkEdit;
          this.gridColumnEditLayout.FieldName = "ActionEditText";
          this.gridColumnEditLayout.Name = "gridColumnEditLayout";
          this.gridColumnEditLayout.Visible = true;
          this.gridColumnEditLayout.VisibleIndex = 2;
          // 
          // repositoryItemHyperLinkEdit
          // 
          this.repositoryItemHyperLinkEdit.AutoHeight = false;
          this.repositoryItemHyperLinkEdit.Name = "repositoryItemHyperLinkEdit";
          this.repositoryItemHyperLinkEdit.SingleClick = true;
          // 
          // gridColumnDeleteLayout
          // 
          this.gridColumnDeleteLayout.Caption = "Layout löschen";
          this.gridColumnDeleteLayout.ColumnEdit = this.repositoryItemHyperLinkEdit;
          this.gridColumnDeleteLayout.FieldName = "ActionDeleteText";
          this.gridColumnDeleteLayout.Name = "gridColumnDeleteLayout";
          this.gridColumnDeleteLayout.Visible = true;
          this.gridColumnDeleteLayout.VisibleIndex = 3;
          // 
          // gridColumnImportLayout
          // 
          this.gridColumnImportLayout.Caption = "Layout importieren";
          this.gridColumnImportLayout.ColumnEdit = this.repositoryItemHyperLinkEdit;
          this.gridColumnImportLayout.FieldName = "ActionImportText";
          this.gridColumnImportLayout.Name = "gridColumnImportLayout";
          this.gridColumnImportLayout.Visible = true;
          this.gridColumnImportLayout.VisibleIndex = 4;
          // 
          // gridColumnExportLayout
          // 
          this.gridColumnExportLayout.Caption = "Layout Exportieren";
          this.gridColumnExportLayout.ColumnEdit = this.repositoryItemHyperLinkEdit;
          this.gridColumnExportLayout.FieldName = "ActionExportText";
          this.gridColumnExportLayout.Name = "gridColumnExportLayout";
          this.gridColumnExportLayout.Visible = true;
          this.gridColumnExportLayout.VisibleIndex = 5;
          // 
          // repositoryItemDummyReadonly
          // 
          this.repositoryItemDummyReadonly.AutoHeight = false;
          this.repositoryItemDummyReadonly.Name = "repositoryItemDummyReadonly";
          this.repositoryItemDummyReadonly.ReadOnly = true;
          // 
          // repositoryItemToggleSwitch1
          // 
          this.repositoryItemToggleSwitch1.AutoHeight = false;
          this.repositoryItemToggleSwitch1.Name = "repositoryItemToggleSwitch1";
          this.repositoryItemToggleSwitch1.OffText = "Inaktiv";
          this.repositoryItemToggleSwitch1.OnText = "Aktiv";
          // 
          // checkEditInactvie
          // 
          this.checkEditInactvie.Location = new System.Drawing.Point(12, 141);
          this.checkEditInactvie.MenuManager = this.ribbon;
          this.checkEditInactvie.Name = "checkEditInactvie";
          this.checkEditInactvie.Properties.Caption = "Inaktiv";
          this.checkEditInactvie.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
          this.checkEditInactvie.Size = new System.Drawing.Size(120, 18);
          this.checkEditInactvie.TabIndex = 6;
          this.checkEditInactvie.Validation.Mandatory = false;
          this.checkEditInactvie.Value = false;
          // 
          // memoEditDescription
          // 
          this.memoEditDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.memoEditDescription.Location = new System.Drawing.Point(116, 39);
          this.memoEditDescription.MenuManager = this.ribbon;
          this.memoEditDescription.Name = "memoEditDescription";
          this.memoEditDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
          this.memoEditDescription.RaiseAnyChangeEvent = true;
          this.memoEditDescription.Size = new System.Drawing.Size(618, 96);
          this.memoEditDescription.TabIndex = 5;
          this.memoEditDescription.Validation.Mandatory = false;
          this.memoEditDescription.Value = null;
          // 
          // textEditName
          // 
          this.textEditName.Location = new System.Drawing.Point(116, 13);
          this.textEditName.MenuManager = this.ribbon;
          this.textEditName.Name = "textEditName";
          this.textEditName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
          this.textEditName.Properties.Appearance.Options.UseBackColor = true;
          this.textEditName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
          this.textEditName.Size = new System.Drawing.Size(282, 20);
          this.textEditName.TabIndex = 4;
          this.textEditName.Validation.Mandatory = true;
          this.textEditName.Value = null;
          // 
          // labelControl3
          // 
          this.labelControl3.Location = new System.Drawing.Point(12, 166);
          this.labelControl3.Name = "labelControl3";
          this.labelControl3.Size = new System.Drawing.Size(38, 13);
          this.labelControl3.TabIndex = 3;
          this.labelControl3.Text = "Layouts";
          // 
          // labelControl2
          // 
          this.labelControl2.Location = new System.Drawing.Point(12, 47);
          this.labelControl2.Name = "labelControl2";
          this.labelControl2.Size = new System.Drawing.Size(64, 13);
          this.labelControl2.TabIndex = 3;
          this.labelControl2.Text = "Beschreibung";
          // 
          // labelControl1
          // 
          this.labelControl1.Location = new System.Drawing.Point(12, 16);
          this.labelControl1.Name = "labelControl1";
          this.labelControl1.Size = new System.Drawing.Size(27, 13);
          this.labelControl1.TabIndex = 2;
          this.labelControl1.Text = "Name";
          // 
          // xtraTabPagePrintersettings
          // 
          this.xtraTabPagePrintersettings.Name = "xtraTabPagePrintersettings";
          this.xtraTabPagePrintersettings.PageVisible = false;
          this.xtraTabPagePrintersettings.Size = new System.Drawing.Size(740, 481);
          this.xtraTabPagePrintersettings.Text = "Druckereinstellungen";
          // 
          // ribbonPageGroupLayout
          // 
          this.ribbonPageGroupLayout.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
          this.ribbonPageGroupLayout.ItemLinks.Add(this.barButtonItemEditLayout, true);
          this.ribbonPageGroupLayout.Name = "ribbonPageGroupLayout";
          this.ribbonPageGroupLayout.Text = "Layout";
          // 
          // barButtonItemEditLayout
          // 
          this.barButtonItemEditLayout.Caption = "Layout bearbeiten";
          this.barButtonItemEditLayout.Id = 5;
          this.barButtonItemEditLayout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEditLayout.ImageOptions.SvgImage")));
          this.barButtonItemEditLayout.Name = "barButtonItemEditLayout";
          this.barButtonItemEditLayout.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
          // 
          // ribbonPageGroupReport
          // 
          this.ribbonPageGroupReport.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
          this.ribbonPageGroupReport.ItemLinks.Add(this.barButtonItemNewUserreport);
          this.ribbonPageGroupReport.ItemLinks.Add(this.barButtonItemSave);
          this.ribbonPageGroupReport.ItemLinks.Add(this.barButtonItemDeleteUserreport);
          this.ribbonPageGroupReport.ItemLinks.Add(this.barButtonItemEditPrinterSettings, true);
          this.ribbonPageGroupReport.Name = "ribbonPageGroupReport";
          this.ribbonPageGroupReport.Text = "Report";
          // 
          // barButtonItemNewUserreport
          // 
          this.barButtonItemNewUserreport.Caption = "Neu";
          this.barButtonItemNewUserreport.Id = 3;
          this.barButtonItemNewUserreport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNewUserreport.ImageOptions.SvgImage")));
          this.barButtonItemNewUserreport.Name = "barButtonItemNewUserreport";
          this.barButtonItemNewUserreport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
          // 
          // barButtonItemSave
          // 
          this.barButtonItemSave.Caption = "Speichern";
          this.barButtonItemSave.Id = 62;
          this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
          this.barButtonItemSave.Name = "barButtonItemSave";
          // 
          // barButtonItemDeleteUserreport
          // 
          this.barButtonItemDeleteUserreport.Caption = "Löschen";
          this.barButtonItemDeleteUserreport.Id = 4;
          this.barButtonItemDeleteUserreport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDeleteUserreport.ImageOptions.SvgImage")));
          this.barButtonItemDeleteUserreport.Name = "barButtonItemDeleteUserreport";
          this.barButtonItemDeleteUserreport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
          // 
          // barButtonItemEditPrinterSettings
          // 
          this.barButtonItemEditPrinterSettings.Caption = "Druckeinstellungen bearbeiten";
          this.barButtonItemEditPrinterSettings.Id = 59;
          this.barButtonItemEditPrinterSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEditPrinterSettings.ImageOptions.SvgImage")));
          this.barButtonItemEditPrinterSettings.Name = "barButtonItemEditPrinterSettings";
          // 
          // repositoryItemSpinEditMaxDatarecords
          // 
          this.repositoryItemSpinEditMaxDatarecords.AutoHeight = false;
          this.repositoryItemSpinEditMaxDatarecords.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.repositoryItemSpinEditMaxDatarecords.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
          this.repositoryItemSpinEditMaxDatarecords.Name = "repositoryItemSpinEditMaxDatarecords";
          // 
          // printPreviewStaticItem3
          // 
          this.printPreviewStaticItem3.Caption = "Zoom Factor: 100%";
          this.printPreviewStaticItem3.Id = 58;
          this.printPreviewStaticItem3.LeftIndent = 1;
          this.printPreviewStaticItem3.Name = "printPreviewStaticItem3";
          this.printPreviewStaticItem3.RightIndent = 1;
          this.printPreviewStaticItem3.Type = "ZoomFactor";
          // 
          // ribbonPageGroup1
          // 
          this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
          this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemClose);
          this.ribbonPageGroup1.Name = "ribbonPageGroup1";
          this.ribbonPageGroup1.Text = "Formular";
          // 
          // barButtonItemClose
          // 
          this.barButtonItemClose.Caption = "Schliessen";
          this.barButtonItemClose.Id = 61;
          this.barButtonItemClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemClose.ImageOptions.SvgImage")));
          this.barButtonItemClose.Name = "barButtonItemClose";
          // 
          // applicationMenuMain
          // 
          this.applicationMenuMain.ItemLinks.Add(this.barButtonItemNewUserreport);
          this.applicationMenuMain.ItemLinks.Add(this.barButtonItemDeleteUserreport);
          this.applicationMenuMain.ItemLinks.Add(this.barButtonItemClose, true);
          this.applicationMenuMain.Name = "applicationMenuMain";
          this.applicationMenuMain.Ribbon = this.ribbon;
          this.applicationMenuMain.ShowRightPane = true;
          // 
          // ReportLayoutView
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.ClientSize = new System.Drawing.Size(964, 657);
          this.Controls.Add(this.splitContainerControl1);
          this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ReportLayoutView.IconOptions.Icon")));
          this.Name = "ReportLayoutView";
          this.Text = "Report Layout";
          this.WindowTitle = "Report Layout";
          this.Controls.SetChildIndex(this.ribbon, 0);
          this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
          this.Controls.SetChildIndex(this.splitContainerControl1, 0);
          ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
          this.splitContainerControl1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.treeListReports)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
          this.xtraTabControlMain.ResumeLayout(false);
          this.xtraTabPageMain.ResumeLayout(false);
          this.xtraTabPageMain.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.gridControlLayout)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gridViewLayout)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDummyReadonly)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.checkEditInactvie.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMaxDatarecords)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionReports)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

      }

      #endregion

      private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
      private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
      private DevExpress.XtraTab.XtraTabPage xtraTabPagePrintersettings;
      private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLayout;
      private DevExpress.XtraBars.BarButtonItem barButtonItemNewUserreport;
      private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteUserreport;
      private DevExpress.XtraBars.BarButtonItem barButtonItemEditLayout;
      private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupReport;
      private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditMaxDatarecords;
      private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem3;
      private DevExpress.XtraBars.BarButtonItem barButtonItemEditPrinterSettings;
      private DevExpress.XtraTreeList.TreeList treeListReports;
      private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnReport;
      private DevExpress.XtraBars.BarButtonItem barButtonItemClose;
      private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
      private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenuMain;
      private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
      private DevExpress.XtraTab.XtraTabPage xtraTabPageMain;
      private DevExpress.XtraEditors.LabelControl labelControl2;
      private DevExpress.XtraEditors.LabelControl labelControl1;
      private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditInactvie;
      private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditDescription;
      private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditName;
      private DevExpress.XtraEditors.LabelControl labelControl3;
      private DevExpress.XtraGrid.GridControl gridControlLayout;
      private DevExpress.XtraGrid.Views.Grid.GridView gridViewLayout;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnLayout;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnInactive;
      private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnEditLayout;
      private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeleteLayout;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnImportLayout;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnExportLayout;
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDummyReadonly;
      private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repositoryItemToggleSwitch1;
      private DevExpress.Utils.SvgImageCollection svgImageCollectionReports;
  }
}
