namespace TelviTo.WinForms.DebtorsMgmt.EditViews.Payments
{
    partial class PaymentsDataFileEditView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentsDataFileEditView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewPaymentPositions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInvoiceNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlPaymentDataFilePositions = new DevExpress.XtraGrid.GridControl();
            this.esrDataPosDesignCollection = new DevExpress.Xpo.XPCollection(this.components);
            this.gridViewPaymentDataFilePositions = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandESRInformation = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGutschriftsdatum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBetrag = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGebuehren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandDocument = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBelegNr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBelegTyp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandCusstomer = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCustomerNr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandStatus = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPaymentsCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInfo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListDataNavigatorMain = new Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2();
            this.dataManagerMain = new Lorsanix.Framework.UI.WinForms.Components.XpoDataManager(this.components);
            this.textEditEinleseDatum = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.paymentsView = new PaymentsView();
            this.checkEditShowDetails = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1MD5Hash = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditTeilnehmerNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditAnzahlTransaktionen = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditTotalGebuehren = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditTotalBetrag = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.navBarControlActions = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupActions = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemGeneratePayments = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCancelESR = new DevExpress.XtraNavBar.NavBarItem();
            this.splitContainerContent = new DevExpress.XtraEditors.SplitContainerControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPaymentPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPaymentDataFilePositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esrDataPosDesignCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPaymentDataFilePositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEinleseDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1MD5Hash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTeilnehmerNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAnzahlTransaktionen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotalGebuehren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotalBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).BeginInit();
            this.splitContainerContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Size = new System.Drawing.Size(1129, 32);
            this.panelSearch.Visible = false;
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = this.dataManagerMain;
            this.spinEditDataNavigator1.EditValue = "";
            this.spinEditDataNavigator1.LinkedEditField = this.textEditEinleseDatum;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator1.Location = new System.Drawing.Point(160, 5);
            this.spinEditDataNavigator1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditDataNavigator1.Properties.Mask.EditMask = "d";
            this.spinEditDataNavigator1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.spinEditDataNavigator1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditDataNavigator1.Size = new System.Drawing.Size(258, 20);
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.Location = new System.Drawing.Point(478, 9);
            this.linkLabelSearch2.Visible = false;
            // 
            // linkLabelSearch1
            // 
            this.linkLabelSearch1.Size = new System.Drawing.Size(70, 13);
            this.linkLabelSearch1.Text = "Einlesedatum";
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = this.dataManagerMain;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(551, 6);
            this.spinEditDataNavigator2.Size = new System.Drawing.Size(94, 20);
            this.spinEditDataNavigator2.Visible = false;
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(1129, 26);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(1129, 58);
            // 
            // barButtonItems
            // 
            this.barButtonItemCloseForm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCloseForm.ImageOptions.SvgImage")));
            this.barButtonItemHelpContent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.Image")));
            this.barButtonItemHelpContent.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.LargeImage")));
            this.barButtonItemHelpContent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelpContent.ImageOptions.SvgImage")));
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            this.barButtonItemFirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFirst.ImageOptions.SvgImage")));
            this.barButtonItemPrevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrevious.ImageOptions.SvgImage")));
            this.barButtonItemNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNext.ImageOptions.SvgImage")));
            this.barButtonItemLast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLast.ImageOptions.SvgImage")));
            this.barButtonItemSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage")));
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Elektronische Zahlungen";
            this.ribbon.ApplicationDocumentCaption = "Auftragbearbeitung";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(1129, 132);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 693);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1129, 22);
            // 
            // gridViewPaymentPositions
            // 
            this.gridViewPaymentPositions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAmount,
            this.gridColumnInvoiceNr});
            this.gridViewPaymentPositions.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewPaymentPositions.GridControl = this.gridControlPaymentDataFilePositions;
            this.gridViewPaymentPositions.Name = "gridViewPaymentPositions";
            this.gridViewPaymentPositions.OptionsBehavior.Editable = false;
            this.gridViewPaymentPositions.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPaymentPositions.OptionsCustomization.AllowFilter = false;
            this.gridViewPaymentPositions.OptionsCustomization.AllowGroup = false;
            this.gridViewPaymentPositions.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPaymentPositions.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPaymentPositions.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPaymentPositions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPaymentPositions.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewPaymentPositions.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewPaymentPositions.OptionsView.ColumnAutoWidth = false;
            this.gridViewPaymentPositions.OptionsView.ShowDetailButtons = false;
            this.gridViewPaymentPositions.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewPaymentPositions.OptionsView.ShowGroupPanel = false;
            this.gridViewPaymentPositions.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPaymentPositions.OptionsView.ShowIndicator = false;
            this.gridViewPaymentPositions.RowSeparatorHeight = 2;
            // 
            // gridColumnAmount
            // 
            this.gridColumnAmount.Caption = "Betrag";
            this.gridColumnAmount.DisplayFormat.FormatString = "{0:n2}";
            this.gridColumnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAmount.FieldName = "Betrag";
            this.gridColumnAmount.Name = "gridColumnAmount";
            this.gridColumnAmount.Visible = true;
            this.gridColumnAmount.VisibleIndex = 0;
            this.gridColumnAmount.Width = 102;
            // 
            // gridColumnInvoiceNr
            // 
            this.gridColumnInvoiceNr.Caption = "Rechnungs-Nr.";
            this.gridColumnInvoiceNr.DisplayFormat.FormatString = "{0:f0}";
            this.gridColumnInvoiceNr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnInvoiceNr.FieldName = "Rechnung.Nr";
            this.gridColumnInvoiceNr.Name = "gridColumnInvoiceNr";
            this.gridColumnInvoiceNr.Visible = true;
            this.gridColumnInvoiceNr.VisibleIndex = 1;
            this.gridColumnInvoiceNr.Width = 158;
            // 
            // gridControlPaymentDataFilePositions
            // 
            this.gridControlPaymentDataFilePositions.DataSource = this.esrDataPosDesignCollection;
            gridLevelNode1.LevelTemplate = this.gridViewPaymentPositions;
            gridLevelNode1.RelationName = "PaymentPositions";
            this.gridControlPaymentDataFilePositions.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPaymentDataFilePositions.Location = new System.Drawing.Point(9, 163);
            this.gridControlPaymentDataFilePositions.MainView = this.gridViewPaymentDataFilePositions;
            this.gridControlPaymentDataFilePositions.MenuManager = this.ribbon;
            this.gridControlPaymentDataFilePositions.Name = "gridControlPaymentDataFilePositions";
            this.gridControlPaymentDataFilePositions.ShowOnlyPredefinedDetails = true;
            this.gridControlPaymentDataFilePositions.Size = new System.Drawing.Size(558, 331);
            this.gridControlPaymentDataFilePositions.TabIndex = 8;
            this.gridControlPaymentDataFilePositions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPaymentDataFilePositions,
            this.gridViewPaymentPositions});
            // 
            // esrDataPosDesignCollection
            // 
            this.esrDataPosDesignCollection.LoadingEnabled = false;
            this.esrDataPosDesignCollection.ObjectType = typeof(Lorsanix.Business.Entities.DebtorsMgmt.PaymentDataFilePosition);
            // 
            // gridViewPaymentDataFilePositions
            // 
            this.gridViewPaymentDataFilePositions.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandESRInformation,
            this.gridBandDocument,
            this.gridBandCusstomer,
            this.gridBandStatus});
            this.gridViewPaymentDataFilePositions.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colGutschriftsdatum,
            this.colBetrag,
            this.colGebuehren,
            this.colInfo,
            this.colCustomerName,
            this.colCustomerNr,
            this.colPaymentsCount,
            this.colBelegTyp,
            this.colBelegNr});
            this.gridViewPaymentDataFilePositions.DetailVerticalIndent = 2;
            this.gridViewPaymentDataFilePositions.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewPaymentDataFilePositions.GridControl = this.gridControlPaymentDataFilePositions;
            this.gridViewPaymentDataFilePositions.Name = "gridViewPaymentDataFilePositions";
            this.gridViewPaymentDataFilePositions.OptionsBehavior.Editable = false;
            this.gridViewPaymentDataFilePositions.OptionsCustomization.AllowFilter = false;
            this.gridViewPaymentDataFilePositions.OptionsCustomization.AllowGroup = false;
            this.gridViewPaymentDataFilePositions.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPaymentDataFilePositions.OptionsCustomization.AllowSort = false;
            this.gridViewPaymentDataFilePositions.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPaymentDataFilePositions.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.gridViewPaymentDataFilePositions.OptionsDetail.SmartDetailHeight = true;
            this.gridViewPaymentDataFilePositions.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPaymentDataFilePositions.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPaymentDataFilePositions.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPaymentDataFilePositions.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewPaymentDataFilePositions.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewPaymentDataFilePositions.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewPaymentDataFilePositions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPaymentDataFilePositions.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewPaymentDataFilePositions.OptionsView.ColumnAutoWidth = false;
            this.gridViewPaymentDataFilePositions.OptionsView.ShowGroupPanel = false;
            this.gridViewPaymentDataFilePositions.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGutschriftsdatum, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridBandESRInformation
            // 
            this.gridBandESRInformation.Caption = "Zahlungs-Informationen";
            this.gridBandESRInformation.Columns.Add(this.colGutschriftsdatum);
            this.gridBandESRInformation.Columns.Add(this.colBetrag);
            this.gridBandESRInformation.Columns.Add(this.colGebuehren);
            this.gridBandESRInformation.Name = "gridBandESRInformation";
            this.gridBandESRInformation.VisibleIndex = 0;
            this.gridBandESRInformation.Width = 256;
            // 
            // colGutschriftsdatum
            // 
            this.colGutschriftsdatum.FieldName = "Gutschriftsdatum";
            this.colGutschriftsdatum.Name = "colGutschriftsdatum";
            this.colGutschriftsdatum.Visible = true;
            this.colGutschriftsdatum.Width = 104;
            // 
            // colBetrag
            // 
            this.colBetrag.DisplayFormat.FormatString = "{0:n2}";
            this.colBetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBetrag.FieldName = "Betrag";
            this.colBetrag.Name = "colBetrag";
            this.colBetrag.Visible = true;
            this.colBetrag.Width = 80;
            // 
            // colGebuehren
            // 
            this.colGebuehren.Caption = "Gebühren";
            this.colGebuehren.DisplayFormat.FormatString = "{0:n2}";
            this.colGebuehren.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGebuehren.FieldName = "Einzahlungstaxen";
            this.colGebuehren.Name = "colGebuehren";
            this.colGebuehren.Visible = true;
            this.colGebuehren.Width = 72;
            // 
            // gridBandDocument
            // 
            this.gridBandDocument.Caption = "Beleg";
            this.gridBandDocument.Columns.Add(this.colBelegNr);
            this.gridBandDocument.Columns.Add(this.colBelegTyp);
            this.gridBandDocument.Name = "gridBandDocument";
            this.gridBandDocument.VisibleIndex = 1;
            this.gridBandDocument.Width = 166;
            // 
            // colBelegNr
            // 
            this.colBelegNr.Caption = "Beleg Nr.";
            this.colBelegNr.FieldName = "RechnungsNr";
            this.colBelegNr.Name = "colBelegNr";
            this.colBelegNr.Visible = true;
            this.colBelegNr.Width = 79;
            // 
            // colBelegTyp
            // 
            this.colBelegTyp.Caption = "Beleg Typ";
            this.colBelegTyp.FieldName = "BelegTyp";
            this.colBelegTyp.Name = "colBelegTyp";
            this.colBelegTyp.Visible = true;
            this.colBelegTyp.Width = 87;
            // 
            // gridBandCusstomer
            // 
            this.gridBandCusstomer.Caption = "Kunde";
            this.gridBandCusstomer.Columns.Add(this.colCustomerNr);
            this.gridBandCusstomer.Columns.Add(this.colCustomerName);
            this.gridBandCusstomer.Name = "gridBandCusstomer";
            this.gridBandCusstomer.VisibleIndex = 2;
            this.gridBandCusstomer.Width = 154;
            // 
            // colCustomerNr
            // 
            this.colCustomerNr.Caption = "Nr";
            this.colCustomerNr.FieldName = "Kunde.Nr";
            this.colCustomerNr.Name = "colCustomerNr";
            this.colCustomerNr.Visible = true;
            this.colCustomerNr.Width = 65;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Kunde";
            this.colCustomerName.FieldName = "Kunde.Name_Vorname";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.Width = 89;
            // 
            // gridBandStatus
            // 
            this.gridBandStatus.Caption = "Status";
            this.gridBandStatus.Columns.Add(this.colPaymentsCount);
            this.gridBandStatus.Columns.Add(this.colInfo);
            this.gridBandStatus.Name = "gridBandStatus";
            this.gridBandStatus.VisibleIndex = 3;
            this.gridBandStatus.Width = 318;
            // 
            // colPaymentsCount
            // 
            this.colPaymentsCount.Caption = "Anzahl Zahlungen";
            this.colPaymentsCount.FieldName = "colPaymentsCount";
            this.colPaymentsCount.Name = "colPaymentsCount";
            this.colPaymentsCount.UnboundExpression = "[PaymentPositions].Count()";
            this.colPaymentsCount.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colPaymentsCount.Visible = true;
            this.colPaymentsCount.Width = 96;
            // 
            // colInfo
            // 
            this.colInfo.FieldName = "Info";
            this.colInfo.Name = "colInfo";
            this.colInfo.Visible = true;
            this.colInfo.Width = 222;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 190);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.treeListDataNavigatorMain);
            this.splitContainerMain.Panel1.Controls.Add(this.navBarControlActions);
            this.splitContainerMain.Panel1.Text = "splitContainerControl1_Panel1";
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerContent);
            this.splitContainerMain.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerMain.Size = new System.Drawing.Size(1129, 503);
            this.splitContainerMain.SplitterPosition = 181;
            this.splitContainerMain.TabIndex = 11;
            this.splitContainerMain.Text = "splitContainerControl1";
            // 
            // treeListDataNavigatorMain
            // 
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(220, 235, 252);
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(193, 219, 252);
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(125, 162, 206);
            this.treeListDataNavigatorMain.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(229, 229, 229);
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.DataManager = this.dataManagerMain;
            this.treeListDataNavigatorMain.DisplayExpression = "[EinleseDatum]";
            this.treeListDataNavigatorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDataNavigatorMain.GroupByDisplayExpression = "Iif([Status] = 'Provisorisch', 'Provisorisch', ToStr(GetYear([EinleseDatum])))";
            this.treeListDataNavigatorMain.InactiveProperty = null;
            this.treeListDataNavigatorMain.Location = new System.Drawing.Point(0, 101);
            this.treeListDataNavigatorMain.Name = "treeListDataNavigatorMain";
            this.treeListDataNavigatorMain.OptionsBehavior.Editable = false;
            this.treeListDataNavigatorMain.OptionsSelection.InvertSelection = true;
            this.treeListDataNavigatorMain.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListDataNavigatorMain.OptionsView.ShowColumns = false;
            this.treeListDataNavigatorMain.OptionsView.ShowHorzLines = false;
            this.treeListDataNavigatorMain.OptionsView.ShowIndicator = false;
            this.treeListDataNavigatorMain.OptionsView.ShowVertLines = false;
            this.treeListDataNavigatorMain.RootName = "Zahlungs-Dateien";
            this.treeListDataNavigatorMain.Size = new System.Drawing.Size(181, 402);
            this.treeListDataNavigatorMain.TabIndex = 0;
            // 
            // dataManagerMain
            // 
            this.dataManagerMain.Filter = null;
            this.dataManagerMain.FirstEditControl = this.textEditEinleseDatum;
            this.dataManagerMain.Repository = null;
            // 
            // textEditEinleseDatum
            // 
            this.textEditEinleseDatum.Location = new System.Drawing.Point(118, 55);
            this.textEditEinleseDatum.Name = "textEditEinleseDatum";
            this.textEditEinleseDatum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditEinleseDatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditEinleseDatum.Properties.Mask.EditMask = "g";
            this.textEditEinleseDatum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.textEditEinleseDatum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditEinleseDatum.Properties.ReadOnly = true;
            this.textEditEinleseDatum.Size = new System.Drawing.Size(219, 20);
            this.textEditEinleseDatum.StyleController = this.layoutControl1;
            this.textEditEinleseDatum.TabIndex = 4;
            this.textEditEinleseDatum.TabStop = false;
            this.textEditEinleseDatum.Validation.Mandatory = false;
            this.textEditEinleseDatum.Value = null;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.paymentsView);
            this.layoutControl1.Controls.Add(this.checkEditShowDetails);
            this.layoutControl1.Controls.Add(this.textEdit1MD5Hash);
            this.layoutControl1.Controls.Add(this.gridControlPaymentDataFilePositions);
            this.layoutControl1.Controls.Add(this.textEditTeilnehmerNr);
            this.layoutControl1.Controls.Add(this.textEditAnzahlTransaktionen);
            this.layoutControl1.Controls.Add(this.textEditTotalGebuehren);
            this.layoutControl1.Controls.Add(this.textEditTotalBetrag);
            this.layoutControl1.Controls.Add(this.textEditEinleseDatum);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(806, 448, 496, 556);
            this.layoutControl1.OptionsView.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(938, 503);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // paymentsView
            // 
            this.paymentsView.DataManager = null;
            this.paymentsView.DataPositionsGrid = null;
            this.paymentsView.Location = new System.Drawing.Point(588, 111);
            this.paymentsView.Name = "paymentsView";
            this.paymentsView.PaymentDataFilePosition = null;
            this.paymentsView.Session = null;
            this.paymentsView.Size = new System.Drawing.Size(348, 390);
            this.paymentsView.TabIndex = 12;
            // 
            // checkEditShowDetails
            // 
            this.checkEditShowDetails.Location = new System.Drawing.Point(9, 140);
            this.checkEditShowDetails.MenuManager = this.ribbon;
            this.checkEditShowDetails.Name = "checkEditShowDetails";
            this.checkEditShowDetails.Properties.Caption = "Details anzeigen";
            this.checkEditShowDetails.Size = new System.Drawing.Size(558, 18);
            this.checkEditShowDetails.StyleController = this.layoutControl1;
            this.checkEditShowDetails.TabIndex = 11;
            // 
            // textEdit1MD5Hash
            // 
            this.textEdit1MD5Hash.Location = new System.Drawing.Point(450, 31);
            this.textEdit1MD5Hash.MenuManager = this.ribbon;
            this.textEdit1MD5Hash.Name = "textEdit1MD5Hash";
            this.textEdit1MD5Hash.Properties.ReadOnly = true;
            this.textEdit1MD5Hash.Size = new System.Drawing.Size(219, 20);
            this.textEdit1MD5Hash.StyleController = this.layoutControl1;
            this.textEdit1MD5Hash.TabIndex = 9;
            this.textEdit1MD5Hash.TabStop = false;
            this.textEdit1MD5Hash.Validation.Mandatory = false;
            this.textEdit1MD5Hash.Value = null;
            // 
            // textEditTeilnehmerNr
            // 
            this.textEditTeilnehmerNr.Location = new System.Drawing.Point(118, 31);
            this.textEditTeilnehmerNr.MenuManager = this.ribbon;
            this.textEditTeilnehmerNr.Name = "textEditTeilnehmerNr";
            this.textEditTeilnehmerNr.Properties.ReadOnly = true;
            this.textEditTeilnehmerNr.Size = new System.Drawing.Size(219, 20);
            this.textEditTeilnehmerNr.StyleController = this.layoutControl1;
            this.textEditTeilnehmerNr.TabIndex = 7;
            this.textEditTeilnehmerNr.TabStop = false;
            this.textEditTeilnehmerNr.Validation.Mandatory = false;
            this.textEditTeilnehmerNr.Value = null;
            // 
            // textEditAnzahlTransaktionen
            // 
            this.textEditAnzahlTransaktionen.Location = new System.Drawing.Point(450, 55);
            this.textEditAnzahlTransaktionen.MenuManager = this.ribbon;
            this.textEditAnzahlTransaktionen.Name = "textEditAnzahlTransaktionen";
            this.textEditAnzahlTransaktionen.Properties.Mask.EditMask = "n0";
            this.textEditAnzahlTransaktionen.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditAnzahlTransaktionen.Properties.ReadOnly = true;
            this.textEditAnzahlTransaktionen.Size = new System.Drawing.Size(219, 20);
            this.textEditAnzahlTransaktionen.StyleController = this.layoutControl1;
            this.textEditAnzahlTransaktionen.TabIndex = 6;
            this.textEditAnzahlTransaktionen.TabStop = false;
            this.textEditAnzahlTransaktionen.Validation.Mandatory = false;
            this.textEditAnzahlTransaktionen.Value = null;
            // 
            // textEditTotalGebuehren
            // 
            this.textEditTotalGebuehren.Location = new System.Drawing.Point(450, 79);
            this.textEditTotalGebuehren.Name = "textEditTotalGebuehren";
            this.textEditTotalGebuehren.Properties.Mask.EditMask = "n2";
            this.textEditTotalGebuehren.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditTotalGebuehren.Properties.ReadOnly = true;
            this.textEditTotalGebuehren.Size = new System.Drawing.Size(219, 20);
            this.textEditTotalGebuehren.StyleController = this.layoutControl1;
            this.textEditTotalGebuehren.TabIndex = 5;
            this.textEditTotalGebuehren.TabStop = false;
            this.textEditTotalGebuehren.Validation.Mandatory = false;
            this.textEditTotalGebuehren.Value = null;
            // 
            // textEditTotalBetrag
            // 
            this.textEditTotalBetrag.Location = new System.Drawing.Point(118, 79);
            this.textEditTotalBetrag.MenuManager = this.ribbon;
            this.textEditTotalBetrag.Name = "textEditTotalBetrag";
            this.textEditTotalBetrag.Properties.Mask.EditMask = "n2";
            this.textEditTotalBetrag.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditTotalBetrag.Properties.ReadOnly = true;
            this.textEditTotalBetrag.Size = new System.Drawing.Size(219, 20);
            this.textEditTotalBetrag.StyleController = this.layoutControl1;
            this.textEditTotalBetrag.TabIndex = 5;
            this.textEditTotalBetrag.TabStop = false;
            this.textEditTotalBetrag.Validation.Mandatory = false;
            this.textEditTotalBetrag.Value = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.splitterItem1,
            this.layoutControlItem9,
            this.simpleSeparator1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(938, 503);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Data Positions";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 109);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(576, 394);
            this.layoutControlGroup2.Text = "Transaktionen";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.checkEditShowDetails;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(105, 23);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(562, 23);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlPaymentDataFilePositions;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(562, 335);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "ESR";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup3.Size = new System.Drawing.Size(938, 108);
            this.layoutControlGroup3.Text = "Elektronische Zahlungs-Datei";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(664, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(260, 72);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditTotalBetrag;
            this.layoutControlItem4.CustomizationFormText = "Total Betrag";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(332, 24);
            this.layoutControlItem4.Text = "Total Betrag";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditTeilnehmerNr;
            this.layoutControlItem3.CustomizationFormText = "Teilnehmer Nr.";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(332, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(332, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(332, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "QR-IBAN";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditEinleseDatum;
            this.layoutControlItem2.CustomizationFormText = "Journaldatum";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(332, 24);
            this.layoutControlItem2.Text = "Einlesedatum";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditAnzahlTransaktionen;
            this.layoutControlItem5.CustomizationFormText = "Anzahl Transaktionen";
            this.layoutControlItem5.Location = new System.Drawing.Point(332, 24);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(332, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(332, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(332, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Anzahl Transaktionen";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit1MD5Hash;
            this.layoutControlItem6.CustomizationFormText = "MD5 Hash";
            this.layoutControlItem6.Location = new System.Drawing.Point(332, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(332, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(332, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(332, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Datei Hashwert (MD5)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditTotalGebuehren;
            this.layoutControlItem7.Location = new System.Drawing.Point(332, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(332, 24);
            this.layoutControlItem7.Text = "Total Gebühren";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(106, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.FixedStyle = DevExpress.XtraLayout.SplitterItemFixedStyles.LeftTop;
            this.splitterItem1.Location = new System.Drawing.Point(576, 109);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(10, 394);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.paymentsView;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(586, 109);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(352, 394);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 108);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(938, 1);
            // 
            // navBarControlActions
            // 
            this.navBarControlActions.ActiveGroup = this.navBarGroupActions;
            this.navBarControlActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.navBarControlActions.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupActions});
            this.navBarControlActions.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemGeneratePayments,
            this.navBarItemCancelESR});
            this.navBarControlActions.Location = new System.Drawing.Point(0, 0);
            this.navBarControlActions.Name = "navBarControlActions";
            this.navBarControlActions.OptionsNavPane.ExpandedWidth = 181;
            this.navBarControlActions.Size = new System.Drawing.Size(181, 101);
            this.navBarControlActions.TabIndex = 1;
            this.navBarControlActions.Text = "navBarControl1";
            // 
            // navBarGroupActions
            // 
            this.navBarGroupActions.Caption = "Aktionen";
            this.navBarGroupActions.Expanded = true;
            this.navBarGroupActions.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemGeneratePayments),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCancelESR)});
            this.navBarGroupActions.Name = "navBarGroupActions";
            // 
            // navBarItemGeneratePayments
            // 
            this.navBarItemGeneratePayments.Caption = "Zahlungen generieren";
            this.navBarItemGeneratePayments.Name = "navBarItemGeneratePayments";
            // 
            // navBarItemCancelESR
            // 
            this.navBarItemCancelESR.Caption = "Verarbeitung stornieren";
            this.navBarItemCancelESR.Name = "navBarItemCancelESR";
            // 
            // splitContainerContent
            // 
            this.splitContainerContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerContent.Location = new System.Drawing.Point(0, 0);
            this.splitContainerContent.Name = "splitContainerContent";
            this.splitContainerContent.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerContent.Panel1.Text = "Panel1";
            this.splitContainerContent.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerContent.Panel2.ShowCaption = true;
            this.splitContainerContent.Panel2.Text = "Live-Vorschau";
            this.splitContainerContent.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerContent.Size = new System.Drawing.Size(938, 503);
            this.splitContainerContent.TabIndex = 1;
            this.splitContainerContent.Text = "splitContainerControl1";
            // 
            // PaymentsDataFileEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1129, 715);
            this.Controls.Add(this.splitContainerMain);
            this.DataManager = this.dataManagerMain;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PaymentsDataFileEditView.IconOptions.Icon")));
            this.Name = "PaymentsDataFileEditView";
            this.Text = "Auftragbearbeitung - Elektronische Zahlungen";
            this.TitlePattern = "[EinleseDatum!dd.MM.yyyy HH:mm:ss], Status = [Status]";
            this.TitlePrefix = "Zahlungs-Datei vom:";
            this.WindowTitle = "Auftragbearbeitung - Elektronische Zahlungen";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.splitContainerMain, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPaymentPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPaymentDataFilePositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esrDataPosDesignCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPaymentDataFilePositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEinleseDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1MD5Hash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTeilnehmerNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAnzahlTransaktionen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotalGebuehren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotalBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).EndInit();
            this.splitContainerContent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
        private Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2 treeListDataNavigatorMain;
        private Lorsanix.Framework.UI.WinForms.Components.XpoDataManager dataManagerMain;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditEinleseDatum;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditTeilnehmerNr;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAnzahlTransaktionen;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditTotalBetrag;
        private DevExpress.XtraGrid.GridControl gridControlPaymentDataFilePositions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEdit1MD5Hash;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.Xpo.XPCollection esrDataPosDesignCollection;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewPaymentDataFilePositions;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustomerName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBetrag;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGutschriftsdatum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInfo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustomerNr;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerContent;
        private DevExpress.XtraNavBar.NavBarControl navBarControlActions;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupActions;
        private DevExpress.XtraNavBar.NavBarItem navBarItemGeneratePayments;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCancelESR;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPaymentPositions;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInvoiceNr;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPaymentsCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBelegTyp;
        private PaymentsView paymentsView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBelegNr;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditTotalGebuehren;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandESRInformation;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGebuehren;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDocument;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCusstomer;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandStatus;
    }
}
