#pragma warning disable DX1000 // DevExpress Designer has failed to initialize

namespace TelviTo.WinForms.CustomerMgmt.Views
{
    partial class CustomerInfoCenterView
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerInfoCenterView));
            DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup1 = new DevExpress.XtraPivotGrid.PivotGridGroup();
            this.pivotGridFieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldProdukt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.splitContainerControlMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.textEditNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditName = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.splitContainerContent = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControlMain = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
            this.pivotGridProductSales = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridFieldCategoryFilter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldMenge = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldRechnungsDatum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldTotalPositionBrutto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gridControlInvoiceDetails = new DevExpress.XtraGrid.GridControl();
            this.gridViewInvoiceDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlPayments = new DevExpress.XtraGrid.GridControl();
            this.gridViewPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlOpenReminders = new DevExpress.XtraGrid.GridControl();
            this.gridViewOpenReminders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlReminders = new DevExpress.XtraGrid.GridControl();
            this.gridViewReminders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlInvoices = new DevExpress.XtraGrid.GridControl();
            this.gridViewInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlOrders = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlOffers = new DevExpress.XtraGrid.GridControl();
            this.gridViewOffers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlOpenInvoices = new DevExpress.XtraGrid.GridControl();
            this.gridViewOpenInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlOpenOrders = new DevExpress.XtraGrid.GridControl();
            this.gridViewOpenOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlOpenProposals = new DevExpress.XtraGrid.GridControl();
            this.gridViewOpenProposals = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabGroupMain = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabPageOpenDocuments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupOpenProposals = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOpenOrders = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupOpenInvoices = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupOpenReminders = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.tabPageOffers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageOrders = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageInvoices = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPagePayments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageReminders = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageSelledProducts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageProductSales = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xpoDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoDataManager(this.components);
            this.barEditOpenInvoicesLayout = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemOpenInvoicesLayout = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barEditOpenRemindersLayout = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemOpenRemindersLayout = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barEditOpenOffersLayout = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemOpenOffersLayout = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barEditOpenOrdersLayout = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemOpenOrdersLayout = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditOffersLayout = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemOffersLayout = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditOrdersLayout = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemOrdersLayout = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditInvoicesLayout = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemInvoicesLayout = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditPaymentsLayout = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPaymentsLayout = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditRemindersLayout = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRemindersLayout = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPage7 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditInvoiceDetailsLayout = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemInvoiceDetailsLayout = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMain)).BeginInit();
            this.splitContainerControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).BeginInit();
            this.splitContainerContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridProductSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoiceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoiceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOpenReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOpenReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOffers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOffers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOpenInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOpenInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOpenOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOpenOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOpenProposals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOpenProposals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageOpenDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpenProposals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpenOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpenInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpenReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageOffers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPagePayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageSelledProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageProductSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOpenInvoicesLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOpenRemindersLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOpenOffersLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOpenOrdersLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOffersLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOrdersLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemInvoicesLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPaymentsLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRemindersLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemInvoiceDetailsLayout)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Size = new System.Drawing.Size(1014, 32);
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditNr;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            // 
            // spinEditDataNavigator1.Properties
            // 
            this.spinEditDataNavigator1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditDataNavigator1.Properties.Mask.EditMask = "n0";
            this.spinEditDataNavigator1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinEditDataNavigator1.Properties.Mask.UseMaskAsDisplayFormat = true;
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.Size = new System.Drawing.Size(34, 13);
            this.linkLabelSearch2.Text = "Name";
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator2.LinkedEditField = this.textEditName;
            this.spinEditDataNavigator2.LinkedLabel = this.linkLabelSearch2;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(263, 5);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(1014, 28);
            // 
            // panelHeader
            // 
            this.panelHeader.Location = new System.Drawing.Point(0, 157);
            this.panelHeader.Size = new System.Drawing.Size(1014, 60);
            // 
            // barButtonItemCloseForm
            // 
            this.barButtonItemCloseForm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCloseForm.ImageOptions.SvgImage")));
            // 
            // barButtonItemHelpContent
            // 
            this.barButtonItemHelpContent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.Image")));
            this.barButtonItemHelpContent.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.LargeImage")));
            this.barButtonItemHelpContent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelpContent.ImageOptions.SvgImage")));
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            this.barButtonItemNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            this.barButtonItemUndo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            this.barButtonItemSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            this.barButtonItemCopy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemFirst
            // 
            this.barButtonItemFirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFirst.ImageOptions.SvgImage")));
            // 
            // barButtonItemPrevious
            // 
            this.barButtonItemPrevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrevious.ImageOptions.SvgImage")));
            // 
            // barButtonItemNext
            // 
            this.barButtonItemNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNext.ImageOptions.SvgImage")));
            // 
            // barButtonItemLast
            // 
            this.barButtonItemLast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLast.ImageOptions.SvgImage")));
            // 
            // barButtonItemSearch
            // 
            this.barButtonItemSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage")));
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Kundenverwaltung";
            this.ribbon.ApplicationDocumentCaption = "Info Center";
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditOpenOffersLayout,
            this.barEditOpenOrdersLayout,
            this.barEditOpenInvoicesLayout,
            this.barEditOpenRemindersLayout,
            this.barEditOffersLayout,
            this.barEditOrdersLayout,
            this.barEditInvoicesLayout,
            this.barEditRemindersLayout,
            this.barEditPaymentsLayout,
            this.barEditInvoiceDetailsLayout});
            this.ribbon.OptionsPageCategories.ShowCaptions = false;
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemOpenOffersLayout,
            this.repositoryItemOpenOrdersLayout,
            this.repositoryItemOpenInvoicesLayout,
            this.repositoryItemOpenRemindersLayout,
            this.repositoryItemOffersLayout,
            this.repositoryItemOrdersLayout,
            this.repositoryItemInvoicesLayout,
            this.repositoryItemRemindersLayout,
            this.repositoryItemPaymentsLayout,
            this.repositoryItemInvoiceDetailsLayout});
            // 
            // 
            // 
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(1014, 157);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 745);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1014, 22);
            // 
            // pivotGridFieldCategory
            // 
            this.pivotGridFieldCategory.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridFieldCategory.Appearance.Value.Options.UseFont = true;
            this.pivotGridFieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldCategory.AreaIndex = 0;
            this.pivotGridFieldCategory.Caption = "Produkt Kategorie";
            this.pivotGridFieldCategory.FieldName = "Produkt.Kategorie.Fullname";
            this.pivotGridFieldCategory.Name = "pivotGridFieldCategory";
            this.pivotGridFieldCategory.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridFieldCategory.Width = 153;
            // 
            // pivotGridFieldProdukt
            // 
            this.pivotGridFieldProdukt.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldProdukt.AreaIndex = 1;
            this.pivotGridFieldProdukt.Caption = "Produkt";
            this.pivotGridFieldProdukt.FieldName = "Produkt.Drucktext1";
            this.pivotGridFieldProdukt.Name = "pivotGridFieldProdukt";
            this.pivotGridFieldProdukt.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridFieldProdukt.Width = 235;
            // 
            // splitContainerControlMain
            // 
            this.splitContainerControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlMain.Location = new System.Drawing.Point(0, 217);
            this.splitContainerControlMain.Name = "splitContainerControlMain";
            // 
            // splitContainerControlMain.Panel1
            // 
            this.splitContainerControlMain.Panel1.Controls.Add(this.textEditNr);
            this.splitContainerControlMain.Panel1.Controls.Add(this.textEditName);
            this.splitContainerControlMain.Panel1.Text = "Panel1";
            // 
            // splitContainerControlMain.Panel2
            // 
            this.splitContainerControlMain.Panel2.Controls.Add(this.splitContainerContent);
            this.splitContainerControlMain.Panel2.Text = "Panel2";
            this.splitContainerControlMain.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControlMain.Size = new System.Drawing.Size(1014, 528);
            this.splitContainerControlMain.SplitterPosition = 280;
            this.splitContainerControlMain.TabIndex = 5;
            // 
            // textEditNr
            // 
            this.textEditNr.AllowNegativeValues = true;
            this.textEditNr.Location = new System.Drawing.Point(21, 28);
            this.textEditNr.MenuManager = this.ribbon;
            this.textEditNr.Name = "textEditNr";
            this.textEditNr.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditNr.Properties.Mask.EditMask = "n0";
            this.textEditNr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditNr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditNr.Size = new System.Drawing.Size(196, 20);
            this.textEditNr.TabIndex = 7;
            this.textEditNr.Validation.Mandatory = false;
            this.textEditNr.Value = null;
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(21, 54);
            this.textEditName.MenuManager = this.ribbon;
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditName.Size = new System.Drawing.Size(196, 20);
            this.textEditName.TabIndex = 8;
            this.textEditName.Validation.Mandatory = false;
            this.textEditName.Value = null;
            // 
            // splitContainerContent
            // 
            this.splitContainerContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerContent.Location = new System.Drawing.Point(0, 0);
            this.splitContainerContent.Name = "splitContainerContent";
            // 
            // splitContainerContent.Panel1
            // 
            this.splitContainerContent.Panel1.Controls.Add(this.layoutControlMain);
            this.splitContainerContent.Panel1.Text = "Panel1";
            this.splitContainerContent.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerContent.Panel2.ShowCaption = true;
            this.splitContainerContent.Panel2.Text = "Live-Vorschau";
            this.splitContainerContent.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerContent.Size = new System.Drawing.Size(1014, 528);
            this.splitContainerContent.SplitterPosition = 679;
            this.splitContainerContent.TabIndex = 1;
            this.splitContainerContent.Text = "splitContainerControl1";
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.AllowCustomization = false;
            this.layoutControlMain.Controls.Add(this.pivotGridProductSales);
            this.layoutControlMain.Controls.Add(this.gridControlInvoiceDetails);
            this.layoutControlMain.Controls.Add(this.gridControlPayments);
            this.layoutControlMain.Controls.Add(this.gridControlOpenReminders);
            this.layoutControlMain.Controls.Add(this.gridControlReminders);
            this.layoutControlMain.Controls.Add(this.gridControlInvoices);
            this.layoutControlMain.Controls.Add(this.gridControlOrders);
            this.layoutControlMain.Controls.Add(this.gridControlOffers);
            this.layoutControlMain.Controls.Add(this.gridControlOpenInvoices);
            this.layoutControlMain.Controls.Add(this.gridControlOpenOrders);
            this.layoutControlMain.Controls.Add(this.gridControlOpenProposals);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(906, 119, 456, 608);
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(1014, 528);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // pivotGridProductSales
            // 
            this.pivotGridProductSales.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridFieldProdukt,
            this.pivotGridFieldCategoryFilter,
            this.pivotGridFieldMenge,
            this.pivotGridFieldRechnungsDatum,
            this.pivotGridFieldTotalPositionBrutto,
            this.pivotGridFieldCategory});
            pivotGridGroup1.Caption = "Produkt";
            pivotGridGroup1.Fields.Add(this.pivotGridFieldCategory);
            pivotGridGroup1.Fields.Add(this.pivotGridFieldProdukt);
            this.pivotGridProductSales.Groups.AddRange(new DevExpress.XtraPivotGrid.PivotGridGroup[] {
            pivotGridGroup1});
            this.pivotGridProductSales.Location = new System.Drawing.Point(175, 6);
            this.pivotGridProductSales.Name = "pivotGridProductSales";
            this.pivotGridProductSales.OptionsBehavior.ApplyBestFitOnFieldDragging = true;
            this.pivotGridProductSales.OptionsBehavior.BestFitMode = DevExpress.XtraPivotGrid.PivotGridBestFitMode.Cell;
            this.pivotGridProductSales.OptionsBehavior.ClipboardCopyCollapsedValuesMode = DevExpress.XtraPivotGrid.CopyCollapsedValuesMode.Default;
            this.pivotGridProductSales.OptionsBehavior.CopyToClipboardWithFieldValues = true;
            this.pivotGridProductSales.OptionsCustomization.CustomizationFormStyle = DevExpress.XtraPivotGrid.Customization.CustomizationFormStyle.Excel2007;
            this.pivotGridProductSales.OptionsSelection.EnableAppearanceFocusedCell = true;
            this.pivotGridProductSales.OptionsView.AllowGlyphSkinning = true;
            this.pivotGridProductSales.OptionsView.DrawFocusedCellRect = false;
            this.pivotGridProductSales.OptionsView.ShowHorzLines = false;
            this.pivotGridProductSales.OptionsView.ShowVertLines = false;
            this.pivotGridProductSales.Size = new System.Drawing.Size(835, 518);
            this.pivotGridProductSales.TabIndex = 14;
            // 
            // pivotGridFieldCategoryFilter
            // 
            this.pivotGridFieldCategoryFilter.AreaIndex = 0;
            this.pivotGridFieldCategoryFilter.Caption = "Produkt Kategorie";
            this.pivotGridFieldCategoryFilter.FieldName = "Produkt.Kategorie.Fullname";
            this.pivotGridFieldCategoryFilter.Name = "pivotGridFieldCategoryFilter";
            // 
            // pivotGridFieldMenge
            // 
            this.pivotGridFieldMenge.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldMenge.AreaIndex = 0;
            this.pivotGridFieldMenge.CellFormat.FormatString = "0.0###";
            this.pivotGridFieldMenge.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldMenge.FieldName = "Menge";
            this.pivotGridFieldMenge.Name = "pivotGridFieldMenge";
            this.pivotGridFieldMenge.Width = 83;
            // 
            // pivotGridFieldRechnungsDatum
            // 
            this.pivotGridFieldRechnungsDatum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridFieldRechnungsDatum.AreaIndex = 0;
            this.pivotGridFieldRechnungsDatum.Caption = "Jahr";
            this.pivotGridFieldRechnungsDatum.CellFormat.FormatString = "d";
            this.pivotGridFieldRechnungsDatum.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pivotGridFieldRechnungsDatum.FieldName = "Rechnung.RechnungsDatum";
            this.pivotGridFieldRechnungsDatum.GrandTotalCellFormat.FormatString = "d";
            this.pivotGridFieldRechnungsDatum.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pivotGridFieldRechnungsDatum.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.pivotGridFieldRechnungsDatum.Name = "pivotGridFieldRechnungsDatum";
            this.pivotGridFieldRechnungsDatum.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridFieldRechnungsDatum.TotalCellFormat.FormatString = "d";
            this.pivotGridFieldRechnungsDatum.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pivotGridFieldRechnungsDatum.TotalValueFormat.FormatString = "d";
            this.pivotGridFieldRechnungsDatum.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pivotGridFieldRechnungsDatum.UnboundFieldName = "pivotGridFieldRechnungsDatum";
            this.pivotGridFieldRechnungsDatum.ValueFormat.FormatString = "d";
            this.pivotGridFieldRechnungsDatum.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // pivotGridFieldTotalPositionBrutto
            // 
            this.pivotGridFieldTotalPositionBrutto.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridFieldTotalPositionBrutto.Appearance.CellGrandTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridFieldTotalPositionBrutto.Appearance.CellGrandTotal.Options.UseFont = true;
            this.pivotGridFieldTotalPositionBrutto.Appearance.CellTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridFieldTotalPositionBrutto.Appearance.CellTotal.Options.UseFont = true;
            this.pivotGridFieldTotalPositionBrutto.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldTotalPositionBrutto.AreaIndex = 1;
            this.pivotGridFieldTotalPositionBrutto.Caption = "Umsatz";
            this.pivotGridFieldTotalPositionBrutto.CellFormat.FormatString = "n2";
            this.pivotGridFieldTotalPositionBrutto.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldTotalPositionBrutto.FieldName = "TotalBrutto";
            this.pivotGridFieldTotalPositionBrutto.GrandTotalCellFormat.FormatString = "n2";
            this.pivotGridFieldTotalPositionBrutto.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldTotalPositionBrutto.GrandTotalText = "Total";
            this.pivotGridFieldTotalPositionBrutto.Name = "pivotGridFieldTotalPositionBrutto";
            this.pivotGridFieldTotalPositionBrutto.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridFieldTotalPositionBrutto.TotalCellFormat.FormatString = "n2";
            this.pivotGridFieldTotalPositionBrutto.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldTotalPositionBrutto.TotalValueFormat.FormatString = "n2";
            this.pivotGridFieldTotalPositionBrutto.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldTotalPositionBrutto.ValueFormat.FormatString = "n2";
            this.pivotGridFieldTotalPositionBrutto.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldTotalPositionBrutto.Width = 119;
            // 
            // gridControlInvoiceDetails
            // 
            this.gridControlInvoiceDetails.Location = new System.Drawing.Point(175, 6);
            this.gridControlInvoiceDetails.MainView = this.gridViewInvoiceDetails;
            this.gridControlInvoiceDetails.MenuManager = this.ribbon;
            this.gridControlInvoiceDetails.Name = "gridControlInvoiceDetails";
            this.gridControlInvoiceDetails.Size = new System.Drawing.Size(835, 518);
            this.gridControlInvoiceDetails.TabIndex = 13;
            this.gridControlInvoiceDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvoiceDetails});
            // 
            // gridViewInvoiceDetails
            // 
            this.gridViewInvoiceDetails.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewInvoiceDetails.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewInvoiceDetails.GridControl = this.gridControlInvoiceDetails;
            this.gridViewInvoiceDetails.Name = "gridViewInvoiceDetails";
            this.gridViewInvoiceDetails.OptionsBehavior.Editable = false;
            this.gridViewInvoiceDetails.OptionsDetail.AllowZoomDetail = false;
            this.gridViewInvoiceDetails.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewInvoiceDetails.OptionsDetail.ShowDetailTabs = false;
            this.gridViewInvoiceDetails.OptionsDetail.SmartDetailExpand = false;
            this.gridViewInvoiceDetails.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewInvoiceDetails.OptionsView.ColumnAutoWidth = false;
            this.gridViewInvoiceDetails.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInvoiceDetails.OptionsView.ShowDetailButtons = false;
            this.gridViewInvoiceDetails.OptionsView.ShowGroupPanel = false;
            this.gridViewInvoiceDetails.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewInvoiceDetails.OptionsView.ShowIndicator = false;
            this.gridViewInvoiceDetails.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControlPayments
            // 
            this.gridControlPayments.Location = new System.Drawing.Point(175, 6);
            this.gridControlPayments.MainView = this.gridViewPayments;
            this.gridControlPayments.MenuManager = this.ribbon;
            this.gridControlPayments.Name = "gridControlPayments";
            this.gridControlPayments.Size = new System.Drawing.Size(835, 518);
            this.gridControlPayments.TabIndex = 12;
            this.gridControlPayments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPayments});
            // 
            // gridViewPayments
            // 
            this.gridViewPayments.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewPayments.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewPayments.GridControl = this.gridControlPayments;
            this.gridViewPayments.Name = "gridViewPayments";
            this.gridViewPayments.OptionsBehavior.Editable = false;
            this.gridViewPayments.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPayments.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPayments.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPayments.OptionsDetail.SmartDetailExpand = false;
            this.gridViewPayments.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPayments.OptionsView.ColumnAutoWidth = false;
            this.gridViewPayments.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewPayments.OptionsView.ShowDetailButtons = false;
            this.gridViewPayments.OptionsView.ShowGroupPanel = false;
            this.gridViewPayments.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPayments.OptionsView.ShowIndicator = false;
            this.gridViewPayments.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControlOpenReminders
            // 
            this.gridControlOpenReminders.Location = new System.Drawing.Point(180, 309);
            this.gridControlOpenReminders.MainView = this.gridViewOpenReminders;
            this.gridControlOpenReminders.MenuManager = this.ribbon;
            this.gridControlOpenReminders.Name = "gridControlOpenReminders";
            this.gridControlOpenReminders.Size = new System.Drawing.Size(411, 210);
            this.gridControlOpenReminders.TabIndex = 11;
            this.gridControlOpenReminders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOpenReminders});
            // 
            // gridViewOpenReminders
            // 
            this.gridViewOpenReminders.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewOpenReminders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewOpenReminders.GridControl = this.gridControlOpenReminders;
            this.gridViewOpenReminders.Name = "gridViewOpenReminders";
            this.gridViewOpenReminders.OptionsBehavior.Editable = false;
            this.gridViewOpenReminders.OptionsDetail.AllowZoomDetail = false;
            this.gridViewOpenReminders.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewOpenReminders.OptionsDetail.ShowDetailTabs = false;
            this.gridViewOpenReminders.OptionsDetail.SmartDetailExpand = false;
            this.gridViewOpenReminders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOpenReminders.OptionsView.ColumnAutoWidth = false;
            this.gridViewOpenReminders.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewOpenReminders.OptionsView.ShowDetailButtons = false;
            this.gridViewOpenReminders.OptionsView.ShowGroupPanel = false;
            this.gridViewOpenReminders.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOpenReminders.OptionsView.ShowIndicator = false;
            this.gridViewOpenReminders.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControlReminders
            // 
            this.gridControlReminders.Location = new System.Drawing.Point(175, 6);
            this.gridControlReminders.MainView = this.gridViewReminders;
            this.gridControlReminders.MenuManager = this.ribbon;
            this.gridControlReminders.Name = "gridControlReminders";
            this.gridControlReminders.Size = new System.Drawing.Size(835, 518);
            this.gridControlReminders.TabIndex = 10;
            this.gridControlReminders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReminders});
            // 
            // gridViewReminders
            // 
            this.gridViewReminders.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewReminders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewReminders.GridControl = this.gridControlReminders;
            this.gridViewReminders.Name = "gridViewReminders";
            this.gridViewReminders.OptionsBehavior.Editable = false;
            this.gridViewReminders.OptionsDetail.AllowZoomDetail = false;
            this.gridViewReminders.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewReminders.OptionsDetail.ShowDetailTabs = false;
            this.gridViewReminders.OptionsDetail.SmartDetailExpand = false;
            this.gridViewReminders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewReminders.OptionsView.ColumnAutoWidth = false;
            this.gridViewReminders.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewReminders.OptionsView.ShowDetailButtons = false;
            this.gridViewReminders.OptionsView.ShowGroupPanel = false;
            this.gridViewReminders.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewReminders.OptionsView.ShowIndicator = false;
            this.gridViewReminders.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControlInvoices
            // 
            this.gridControlInvoices.Location = new System.Drawing.Point(175, 6);
            this.gridControlInvoices.MainView = this.gridViewInvoices;
            this.gridControlInvoices.MenuManager = this.ribbon;
            this.gridControlInvoices.Name = "gridControlInvoices";
            this.gridControlInvoices.Size = new System.Drawing.Size(835, 518);
            this.gridControlInvoices.TabIndex = 9;
            this.gridControlInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvoices});
            // 
            // gridViewInvoices
            // 
            this.gridViewInvoices.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewInvoices.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewInvoices.GridControl = this.gridControlInvoices;
            this.gridViewInvoices.Name = "gridViewInvoices";
            this.gridViewInvoices.OptionsBehavior.Editable = false;
            this.gridViewInvoices.OptionsDetail.AllowZoomDetail = false;
            this.gridViewInvoices.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewInvoices.OptionsDetail.ShowDetailTabs = false;
            this.gridViewInvoices.OptionsDetail.SmartDetailExpand = false;
            this.gridViewInvoices.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewInvoices.OptionsView.ColumnAutoWidth = false;
            this.gridViewInvoices.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInvoices.OptionsView.ShowDetailButtons = false;
            this.gridViewInvoices.OptionsView.ShowGroupPanel = false;
            this.gridViewInvoices.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewInvoices.OptionsView.ShowIndicator = false;
            this.gridViewInvoices.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControlOrders
            // 
            this.gridControlOrders.Location = new System.Drawing.Point(175, 6);
            this.gridControlOrders.MainView = this.gridViewOrders;
            this.gridControlOrders.MenuManager = this.ribbon;
            this.gridControlOrders.Name = "gridControlOrders";
            this.gridControlOrders.Size = new System.Drawing.Size(835, 518);
            this.gridControlOrders.TabIndex = 8;
            this.gridControlOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrders});
            // 
            // gridViewOrders
            // 
            this.gridViewOrders.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewOrders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewOrders.GridControl = this.gridControlOrders;
            this.gridViewOrders.Name = "gridViewOrders";
            this.gridViewOrders.OptionsBehavior.Editable = false;
            this.gridViewOrders.OptionsDetail.AllowZoomDetail = false;
            this.gridViewOrders.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewOrders.OptionsDetail.ShowDetailTabs = false;
            this.gridViewOrders.OptionsDetail.SmartDetailExpand = false;
            this.gridViewOrders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOrders.OptionsView.ColumnAutoWidth = false;
            this.gridViewOrders.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewOrders.OptionsView.ShowDetailButtons = false;
            this.gridViewOrders.OptionsView.ShowGroupPanel = false;
            this.gridViewOrders.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOrders.OptionsView.ShowIndicator = false;
            this.gridViewOrders.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControlOffers
            // 
            this.gridControlOffers.Location = new System.Drawing.Point(175, 6);
            this.gridControlOffers.MainView = this.gridViewOffers;
            this.gridControlOffers.MenuManager = this.ribbon;
            this.gridControlOffers.Name = "gridControlOffers";
            this.gridControlOffers.Size = new System.Drawing.Size(835, 518);
            this.gridControlOffers.TabIndex = 7;
            this.gridControlOffers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOffers});
            // 
            // gridViewOffers
            // 
            this.gridViewOffers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewOffers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewOffers.GridControl = this.gridControlOffers;
            this.gridViewOffers.Name = "gridViewOffers";
            this.gridViewOffers.OptionsBehavior.Editable = false;
            this.gridViewOffers.OptionsDetail.AllowZoomDetail = false;
            this.gridViewOffers.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewOffers.OptionsDetail.ShowDetailTabs = false;
            this.gridViewOffers.OptionsDetail.SmartDetailExpand = false;
            this.gridViewOffers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOffers.OptionsView.ColumnAutoWidth = false;
            this.gridViewOffers.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewOffers.OptionsView.ShowDetailButtons = false;
            this.gridViewOffers.OptionsView.ShowGroupPanel = false;
            this.gridViewOffers.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOffers.OptionsView.ShowIndicator = false;
            this.gridViewOffers.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControlOpenInvoices
            // 
            this.gridControlOpenInvoices.Location = new System.Drawing.Point(180, 32);
            this.gridControlOpenInvoices.MainView = this.gridViewOpenInvoices;
            this.gridControlOpenInvoices.MenuManager = this.ribbon;
            this.gridControlOpenInvoices.Name = "gridControlOpenInvoices";
            this.gridControlOpenInvoices.Size = new System.Drawing.Size(411, 234);
            this.gridControlOpenInvoices.TabIndex = 6;
            this.gridControlOpenInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOpenInvoices});
            // 
            // gridViewOpenInvoices
            // 
            this.gridViewOpenInvoices.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewOpenInvoices.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewOpenInvoices.GridControl = this.gridControlOpenInvoices;
            this.gridViewOpenInvoices.Name = "gridViewOpenInvoices";
            this.gridViewOpenInvoices.OptionsBehavior.Editable = false;
            this.gridViewOpenInvoices.OptionsDetail.AllowZoomDetail = false;
            this.gridViewOpenInvoices.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewOpenInvoices.OptionsDetail.ShowDetailTabs = false;
            this.gridViewOpenInvoices.OptionsDetail.SmartDetailExpand = false;
            this.gridViewOpenInvoices.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOpenInvoices.OptionsView.ColumnAutoWidth = false;
            this.gridViewOpenInvoices.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewOpenInvoices.OptionsView.ShowDetailButtons = false;
            this.gridViewOpenInvoices.OptionsView.ShowGroupPanel = false;
            this.gridViewOpenInvoices.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOpenInvoices.OptionsView.ShowIndicator = false;
            this.gridViewOpenInvoices.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControlOpenOrders
            // 
            this.gridControlOpenOrders.Location = new System.Drawing.Point(613, 218);
            this.gridControlOpenOrders.MainView = this.gridViewOpenOrders;
            this.gridControlOpenOrders.MenuManager = this.ribbon;
            this.gridControlOpenOrders.Name = "gridControlOpenOrders";
            this.gridControlOpenOrders.Size = new System.Drawing.Size(392, 301);
            this.gridControlOpenOrders.TabIndex = 5;
            this.gridControlOpenOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOpenOrders});
            // 
            // gridViewOpenOrders
            // 
            this.gridViewOpenOrders.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewOpenOrders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewOpenOrders.GridControl = this.gridControlOpenOrders;
            this.gridViewOpenOrders.Name = "gridViewOpenOrders";
            this.gridViewOpenOrders.OptionsBehavior.Editable = false;
            this.gridViewOpenOrders.OptionsDetail.AllowZoomDetail = false;
            this.gridViewOpenOrders.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewOpenOrders.OptionsDetail.ShowDetailTabs = false;
            this.gridViewOpenOrders.OptionsDetail.SmartDetailExpand = false;
            this.gridViewOpenOrders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOpenOrders.OptionsView.ColumnAutoWidth = false;
            this.gridViewOpenOrders.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewOpenOrders.OptionsView.ShowDetailButtons = false;
            this.gridViewOpenOrders.OptionsView.ShowGroupPanel = false;
            this.gridViewOpenOrders.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOpenOrders.OptionsView.ShowIndicator = false;
            this.gridViewOpenOrders.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControlOpenProposals
            // 
            this.gridControlOpenProposals.Location = new System.Drawing.Point(613, 32);
            this.gridControlOpenProposals.MainView = this.gridViewOpenProposals;
            this.gridControlOpenProposals.MenuManager = this.ribbon;
            this.gridControlOpenProposals.Name = "gridControlOpenProposals";
            this.gridControlOpenProposals.Size = new System.Drawing.Size(392, 143);
            this.gridControlOpenProposals.TabIndex = 4;
            this.gridControlOpenProposals.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOpenProposals});
            // 
            // gridViewOpenProposals
            // 
            this.gridViewOpenProposals.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewOpenProposals.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewOpenProposals.GridControl = this.gridControlOpenProposals;
            this.gridViewOpenProposals.Name = "gridViewOpenProposals";
            this.gridViewOpenProposals.OptionsBehavior.Editable = false;
            this.gridViewOpenProposals.OptionsDetail.AllowZoomDetail = false;
            this.gridViewOpenProposals.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewOpenProposals.OptionsDetail.ShowDetailTabs = false;
            this.gridViewOpenProposals.OptionsDetail.SmartDetailExpand = false;
            this.gridViewOpenProposals.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOpenProposals.OptionsView.ColumnAutoWidth = false;
            this.gridViewOpenProposals.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewOpenProposals.OptionsView.ShowDetailButtons = false;
            this.gridViewOpenProposals.OptionsView.ShowGroupPanel = false;
            this.gridViewOpenProposals.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOpenProposals.OptionsView.ShowIndicator = false;
            this.gridViewOpenProposals.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabGroupMain});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1014, 528);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabGroupMain
            // 
            this.tabGroupMain.AppearanceTabPage.Header.FontSizeDelta = 3;
            this.tabGroupMain.AppearanceTabPage.Header.Options.UseFont = true;
            this.tabGroupMain.AppearanceTabPage.HeaderActive.FontSizeDelta = 4;
            this.tabGroupMain.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.tabGroupMain.AppearanceTabPage.HeaderDisabled.FontSizeDelta = 3;
            this.tabGroupMain.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.tabGroupMain.AppearanceTabPage.HeaderHotTracked.FontSizeDelta = 4;
            this.tabGroupMain.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.tabGroupMain.CaptionImagePadding = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0);
            this.tabGroupMain.CustomizationFormText = "tabbedControlGroup1";
            this.tabGroupMain.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabGroupMain.Location = new System.Drawing.Point(0, 0);
            this.tabGroupMain.Name = "tabGroupMain";
            this.tabGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.tabGroupMain.SelectedTabPage = this.tabPageOpenDocuments;
            this.tabGroupMain.Size = new System.Drawing.Size(1014, 528);
            this.tabGroupMain.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabPageOpenDocuments,
            this.tabPageOffers,
            this.tabPageOrders,
            this.tabPageInvoices,
            this.tabPagePayments,
            this.tabPageReminders,
            this.tabPageSelledProducts,
            this.tabPageProductSales});
            this.tabGroupMain.Text = "Main Tab";
            this.tabGroupMain.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // tabPageOpenDocuments
            // 
            this.tabPageOpenDocuments.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabPageOpenDocuments.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageOpenDocuments.CaptionImageOptions.SvgImage")));
            this.tabPageOpenDocuments.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageOpenDocuments.CustomizationFormText = "Hauptseite";
            this.tabPageOpenDocuments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupOpenProposals,
            this.layoutControlGroupOpenOrders,
            this.splitterItem2,
            this.layoutControlGroupOpenInvoices,
            this.splitterItem3,
            this.layoutControlGroupOpenReminders,
            this.splitterItem1});
            this.tabPageOpenDocuments.Location = new System.Drawing.Point(0, 0);
            this.tabPageOpenDocuments.Name = "tabPageOpenDocuments";
            this.tabPageOpenDocuments.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabPageOpenDocuments.Size = new System.Drawing.Size(837, 520);
            this.tabPageOpenDocuments.Text = "Offene Belege";
            // 
            // layoutControlGroupOpenProposals
            // 
            this.layoutControlGroupOpenProposals.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroupOpenProposals.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupOpenProposals.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroupOpenProposals.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroupOpenProposals.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupOpenProposals.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupOpenProposals.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupOpenProposals.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutControlGroupOpenProposals.CustomizationFormText = "Offene Offerten";
            this.layoutControlGroupOpenProposals.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroupOpenProposals.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupOpenProposals.Location = new System.Drawing.Point(433, 0);
            this.layoutControlGroupOpenProposals.Name = "layoutControlGroupOpenProposals";
            this.layoutControlGroupOpenProposals.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupOpenProposals.Size = new System.Drawing.Size(404, 176);
            this.layoutControlGroupOpenProposals.Text = "Offerten";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlOpenProposals;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(394, 145);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupOpenOrders
            // 
            this.layoutControlGroupOpenOrders.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroupOpenOrders.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupOpenOrders.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupOpenOrders.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupOpenOrders.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupOpenOrders.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutControlGroupOpenOrders.CustomizationFormText = "Offene Aufträge";
            this.layoutControlGroupOpenOrders.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroupOpenOrders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroupOpenOrders.Location = new System.Drawing.Point(433, 186);
            this.layoutControlGroupOpenOrders.Name = "layoutControlGroupOpenOrders";
            this.layoutControlGroupOpenOrders.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupOpenOrders.Size = new System.Drawing.Size(404, 334);
            this.layoutControlGroupOpenOrders.Text = "Aufträge";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlOpenOrders;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(394, 303);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(433, 176);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(404, 10);
            // 
            // layoutControlGroupOpenInvoices
            // 
            this.layoutControlGroupOpenInvoices.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroupOpenInvoices.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupOpenInvoices.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupOpenInvoices.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupOpenInvoices.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupOpenInvoices.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutControlGroupOpenInvoices.CustomizationFormText = "Offene Rechnungen";
            this.layoutControlGroupOpenInvoices.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroupOpenInvoices.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroupOpenInvoices.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupOpenInvoices.Name = "layoutControlGroupOpenInvoices";
            this.layoutControlGroupOpenInvoices.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupOpenInvoices.Size = new System.Drawing.Size(423, 267);
            this.layoutControlGroupOpenInvoices.Text = "Rechnungen";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlOpenInvoices;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(413, 236);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.CustomizationFormText = "splitterItem3";
            this.splitterItem3.FixedStyle = DevExpress.XtraLayout.SplitterItemFixedStyles.RightBottom;
            this.splitterItem3.Location = new System.Drawing.Point(423, 0);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(10, 520);
            // 
            // layoutControlGroupOpenReminders
            // 
            this.layoutControlGroupOpenReminders.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupOpenReminders.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupOpenReminders.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupOpenReminders.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupOpenReminders.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupOpenReminders.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutControlGroupOpenReminders.CustomizationFormText = "Mahnungen";
            this.layoutControlGroupOpenReminders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.layoutControlGroupOpenReminders.Location = new System.Drawing.Point(0, 277);
            this.layoutControlGroupOpenReminders.Name = "layoutControlGroupOpenReminders";
            this.layoutControlGroupOpenReminders.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupOpenReminders.Size = new System.Drawing.Size(423, 243);
            this.layoutControlGroupOpenReminders.Text = "Mahnungen";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gridControlOpenReminders;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem8.Size = new System.Drawing.Size(413, 212);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 267);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(423, 10);
            // 
            // tabPageOffers
            // 
            this.tabPageOffers.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabPageOffers.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageOffers.CaptionImageOptions.SvgImage")));
            this.tabPageOffers.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageOffers.CustomizationFormText = "Offerten";
            this.tabPageOffers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabPageOffers.Location = new System.Drawing.Point(0, 0);
            this.tabPageOffers.Name = "tabPageOffers";
            this.tabPageOffers.Size = new System.Drawing.Size(837, 520);
            this.tabPageOffers.Text = "Offerten";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlOffers;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(837, 520);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabPageOrders
            // 
            this.tabPageOrders.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabPageOrders.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageOrders.CaptionImageOptions.SvgImage")));
            this.tabPageOrders.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageOrders.CustomizationFormText = "Aufträge";
            this.tabPageOrders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabPageOrders.Location = new System.Drawing.Point(0, 0);
            this.tabPageOrders.Name = "tabPageOrders";
            this.tabPageOrders.Size = new System.Drawing.Size(837, 520);
            this.tabPageOrders.Text = "Aufträge";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControlOrders;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(837, 520);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // tabPageInvoices
            // 
            this.tabPageInvoices.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabPageInvoices.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageInvoices.CaptionImageOptions.SvgImage")));
            this.tabPageInvoices.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageInvoices.CustomizationFormText = "Rechnungen";
            this.tabPageInvoices.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.tabPageInvoices.Location = new System.Drawing.Point(0, 0);
            this.tabPageInvoices.Name = "tabPageInvoices";
            this.tabPageInvoices.Size = new System.Drawing.Size(837, 520);
            this.tabPageInvoices.Text = "Rechnungen";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControlInvoices;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(837, 520);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // tabPagePayments
            // 
            this.tabPagePayments.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabPagePayments.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPagePayments.CaptionImageOptions.SvgImage")));
            this.tabPagePayments.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPagePayments.CustomizationFormText = "Zahlungen";
            this.tabPagePayments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.tabPagePayments.Location = new System.Drawing.Point(0, 0);
            this.tabPagePayments.Name = "tabPagePayments";
            this.tabPagePayments.Size = new System.Drawing.Size(837, 520);
            this.tabPagePayments.Text = "Zahlungen";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gridControlPayments;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem9.Size = new System.Drawing.Size(837, 520);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // tabPageReminders
            // 
            this.tabPageReminders.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabPageReminders.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageReminders.CaptionImageOptions.SvgImage")));
            this.tabPageReminders.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageReminders.CustomizationFormText = "Mahnungen";
            this.tabPageReminders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.tabPageReminders.Location = new System.Drawing.Point(0, 0);
            this.tabPageReminders.Name = "tabPageReminders";
            this.tabPageReminders.Size = new System.Drawing.Size(837, 520);
            this.tabPageReminders.Text = "Mahnungen";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gridControlReminders;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem7.Size = new System.Drawing.Size(837, 520);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // tabPageSelledProducts
            // 
            this.tabPageSelledProducts.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabPageSelledProducts.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageSelledProducts.CaptionImageOptions.SvgImage")));
            this.tabPageSelledProducts.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageSelledProducts.CustomizationFormText = "Verkaufte Produkte";
            this.tabPageSelledProducts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.tabPageSelledProducts.Location = new System.Drawing.Point(0, 0);
            this.tabPageSelledProducts.Name = "tabPageSelledProducts";
            this.tabPageSelledProducts.Size = new System.Drawing.Size(837, 520);
            this.tabPageSelledProducts.Text = "Verkaufte Produkte";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.gridControlInvoiceDetails;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem10.Size = new System.Drawing.Size(837, 520);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // tabPageProductSales
            // 
            this.tabPageProductSales.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabPageProductSales.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageProductSales.CaptionImageOptions.SvgImage")));
            this.tabPageProductSales.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageProductSales.CustomizationFormText = "Produkte Umsatz";
            this.tabPageProductSales.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.tabPageProductSales.Location = new System.Drawing.Point(0, 0);
            this.tabPageProductSales.Name = "tabPageProductSales";
            this.tabPageProductSales.Size = new System.Drawing.Size(837, 520);
            this.tabPageProductSales.Text = "Produkte Umsatz";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.pivotGridProductSales;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem11.Size = new System.Drawing.Size(837, 520);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // xpoDataManager
            // 
            this.xpoDataManager.Filter = null;
            this.xpoDataManager.FirstEditControl = null;
            this.xpoDataManager.Repository = null;
            this.xpoDataManager.UserActions = Lorsanix.Framework.UI.WinForms.Components.UserActions.None;
            // 
            // barEditOpenInvoicesLayout
            // 
            this.barEditOpenInvoicesLayout.Caption = "Offene Rechnungen";
            this.barEditOpenInvoicesLayout.Edit = this.repositoryItemOpenInvoicesLayout;
            this.barEditOpenInvoicesLayout.EditWidth = 240;
            this.barEditOpenInvoicesLayout.Id = 3;
            this.barEditOpenInvoicesLayout.Name = "barEditOpenInvoicesLayout";
            // 
            // repositoryItemOpenInvoicesLayout
            // 
            this.repositoryItemOpenInvoicesLayout.AutoHeight = false;
            this.repositoryItemOpenInvoicesLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemOpenInvoicesLayout.Name = "repositoryItemOpenInvoicesLayout";
            // 
            // barEditOpenRemindersLayout
            // 
            this.barEditOpenRemindersLayout.Caption = "Offene Mahnungen";
            this.barEditOpenRemindersLayout.Edit = this.repositoryItemOpenRemindersLayout;
            this.barEditOpenRemindersLayout.EditWidth = 240;
            this.barEditOpenRemindersLayout.Id = 8;
            this.barEditOpenRemindersLayout.Name = "barEditOpenRemindersLayout";
            // 
            // repositoryItemOpenRemindersLayout
            // 
            this.repositoryItemOpenRemindersLayout.AutoHeight = false;
            this.repositoryItemOpenRemindersLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemOpenRemindersLayout.Name = "repositoryItemOpenRemindersLayout";
            // 
            // barEditOpenOffersLayout
            // 
            this.barEditOpenOffersLayout.Caption = "Offene Offerten";
            this.barEditOpenOffersLayout.Edit = this.repositoryItemOpenOffersLayout;
            this.barEditOpenOffersLayout.EditWidth = 240;
            this.barEditOpenOffersLayout.Id = 1;
            this.barEditOpenOffersLayout.Name = "barEditOpenOffersLayout";
            // 
            // repositoryItemOpenOffersLayout
            // 
            this.repositoryItemOpenOffersLayout.AutoHeight = false;
            this.repositoryItemOpenOffersLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemOpenOffersLayout.Name = "repositoryItemOpenOffersLayout";
            // 
            // barEditOpenOrdersLayout
            // 
            this.barEditOpenOrdersLayout.Caption = "Offene Aufträge";
            this.barEditOpenOrdersLayout.Edit = this.repositoryItemOpenOrdersLayout;
            this.barEditOpenOrdersLayout.EditWidth = 240;
            this.barEditOpenOrdersLayout.Id = 2;
            this.barEditOpenOrdersLayout.Name = "barEditOpenOrdersLayout";
            // 
            // repositoryItemOpenOrdersLayout
            // 
            this.repositoryItemOpenOrdersLayout.AutoHeight = false;
            this.repositoryItemOpenOrdersLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemOpenOrdersLayout.Name = "repositoryItemOpenOrdersLayout";
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage3,
            this.ribbonPage4,
            this.ribbonPage5,
            this.ribbonPage6,
            this.ribbonPage7});
            this.ribbonPageCategory1.Text = "Layout";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Offene Belege";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup7.ItemLinks.Add(this.barEditOpenInvoicesLayout);
            this.ribbonPageGroup7.ItemLinks.Add(this.barEditOpenOrdersLayout);
            this.ribbonPageGroup7.ItemLinks.Add(this.barEditOpenOffersLayout);
            this.ribbonPageGroup7.ItemLinks.Add(this.barEditOpenRemindersLayout);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Tabellen Layout offene Belege";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Offerten";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditOffersLayout);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Tabellen Layout Offerten";
            // 
            // barEditOffersLayout
            // 
            this.barEditOffersLayout.Caption = "Offerten";
            this.barEditOffersLayout.Edit = this.repositoryItemOffersLayout;
            this.barEditOffersLayout.EditWidth = 240;
            this.barEditOffersLayout.Id = 10;
            this.barEditOffersLayout.Name = "barEditOffersLayout";
            // 
            // repositoryItemOffersLayout
            // 
            this.repositoryItemOffersLayout.AutoHeight = false;
            this.repositoryItemOffersLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemOffersLayout.Name = "repositoryItemOffersLayout";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Aufträge";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditOrdersLayout);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Tabellen Layout Aufträge";
            // 
            // barEditOrdersLayout
            // 
            this.barEditOrdersLayout.Caption = "Aufträge";
            this.barEditOrdersLayout.Edit = this.repositoryItemOrdersLayout;
            this.barEditOrdersLayout.EditWidth = 240;
            this.barEditOrdersLayout.Id = 11;
            this.barEditOrdersLayout.Name = "barEditOrdersLayout";
            // 
            // repositoryItemOrdersLayout
            // 
            this.repositoryItemOrdersLayout.AutoHeight = false;
            this.repositoryItemOrdersLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemOrdersLayout.Name = "repositoryItemOrdersLayout";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Rechnungen";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup4.ItemLinks.Add(this.barEditInvoicesLayout);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Tabellen Layout Rechnungen";
            // 
            // barEditInvoicesLayout
            // 
            this.barEditInvoicesLayout.Caption = "Rechnungen";
            this.barEditInvoicesLayout.Edit = this.repositoryItemInvoicesLayout;
            this.barEditInvoicesLayout.EditWidth = 240;
            this.barEditInvoicesLayout.Id = 12;
            this.barEditInvoicesLayout.Name = "barEditInvoicesLayout";
            // 
            // repositoryItemInvoicesLayout
            // 
            this.repositoryItemInvoicesLayout.AutoHeight = false;
            this.repositoryItemInvoicesLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemInvoicesLayout.Name = "repositoryItemInvoicesLayout";
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "Zahlungen";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup5.ItemLinks.Add(this.barEditPaymentsLayout);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Tabellen Layout Zahlungen";
            // 
            // barEditPaymentsLayout
            // 
            this.barEditPaymentsLayout.Caption = "Zahlungen";
            this.barEditPaymentsLayout.Edit = this.repositoryItemPaymentsLayout;
            this.barEditPaymentsLayout.EditWidth = 240;
            this.barEditPaymentsLayout.Id = 14;
            this.barEditPaymentsLayout.Name = "barEditPaymentsLayout";
            // 
            // repositoryItemPaymentsLayout
            // 
            this.repositoryItemPaymentsLayout.AutoHeight = false;
            this.repositoryItemPaymentsLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPaymentsLayout.Name = "repositoryItemPaymentsLayout";
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "Mahnungen";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup6.ItemLinks.Add(this.barEditRemindersLayout);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Tabellen Layout Mahnungen";
            // 
            // barEditRemindersLayout
            // 
            this.barEditRemindersLayout.Caption = "Mahnungen";
            this.barEditRemindersLayout.Edit = this.repositoryItemRemindersLayout;
            this.barEditRemindersLayout.EditWidth = 204;
            this.barEditRemindersLayout.Id = 13;
            this.barEditRemindersLayout.Name = "barEditRemindersLayout";
            // 
            // repositoryItemRemindersLayout
            // 
            this.repositoryItemRemindersLayout.AutoHeight = false;
            this.repositoryItemRemindersLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemRemindersLayout.Name = "repositoryItemRemindersLayout";
            // 
            // ribbonPage7
            // 
            this.ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8});
            this.ribbonPage7.Name = "ribbonPage7";
            this.ribbonPage7.Text = "Verkaufte Produkte";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup8.ItemLinks.Add(this.barEditInvoiceDetailsLayout);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Tabellen Layout verkaufte Produkte";
            // 
            // barEditInvoiceDetailsLayout
            // 
            this.barEditInvoiceDetailsLayout.Caption = "Rechnungspositionen";
            this.barEditInvoiceDetailsLayout.Edit = this.repositoryItemInvoiceDetailsLayout;
            this.barEditInvoiceDetailsLayout.EditWidth = 240;
            this.barEditInvoiceDetailsLayout.Id = 18;
            this.barEditInvoiceDetailsLayout.Name = "barEditInvoiceDetailsLayout";
            // 
            // repositoryItemInvoiceDetailsLayout
            // 
            this.repositoryItemInvoiceDetailsLayout.AutoHeight = false;
            this.repositoryItemInvoiceDetailsLayout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemInvoiceDetailsLayout.Name = "repositoryItemInvoiceDetailsLayout";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditOpenInvoicesLayout);
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditOpenRemindersLayout);
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditOpenOffersLayout);
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditOpenOrdersLayout);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Tabellen Layout Offene Belege";
            // 
            // CustomerInfoCenterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1014, 767);
            this.Controls.Add(this.splitContainerControlMain);
            this.DataManager = this.xpoDataManager;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomerInfoCenterView.IconOptions.Icon")));
            this.Name = "CustomerInfoCenterView";
            this.Text = "Info Center - Kundenverwaltung";
            this.TitlePattern = "[Nr] - [Name]";
            this.TitlePrefix = "[My Business Entity]:";
            this.WindowTitle = "Info Center - Kundenverwaltung";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.splitContainerControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMain)).EndInit();
            this.splitContainerControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).EndInit();
            this.splitContainerContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridProductSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoiceDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoiceDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOpenReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOpenReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOffers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOffers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOpenInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOpenInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOpenOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOpenOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOpenProposals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOpenProposals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageOpenDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpenProposals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpenOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpenInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpenReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageOffers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPagePayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageSelledProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageProductSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOpenInvoicesLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOpenRemindersLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOpenOffersLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOpenOrdersLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOffersLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOrdersLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemInvoicesLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPaymentsLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRemindersLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemInvoiceDetailsLayout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

#pragma warning restore DX1000 // DevExpress Designer has failed to initialize
