namespace TelviTo.WinForms.ProductMgmt.EditViews
{
    partial class ArticleEditView
	{
        #region Windows Form Designer generated code
       
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelviTo.WinForms.ProductMgmt.EditViews.ArticleEditView));
            DevExpress.XtraCharts.XYDiagram produkteEditViewDiagram = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView3 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView4 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView1 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListDataNavigatorMain = new Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2();
            this.xpoDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoMasterDetailDataManager(this.components);
            this.textEditMainKurzBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControlMain = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
            this.lookUpEditShippingCostCalculationType = new Lorsanix.Framework.UI.WinForms.Controls.LookUpEdit();
            this.textEditShippingCostValue = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.checkEditTransportkostenAktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.masterViewPurchasePrices = new ArticlePriceMasterView();
            this.masterViewSalesPrices = new ArticlePriceMasterView();
            this.checkEditDokumentenRabattAktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.memoEditMainBemerkungen = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.textEditAufwandKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.comboBoxEditAuswahl5 = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.textEditErtragminderungsKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.comboBoxEditAuswahl4 = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.chartPreisentwicklung = new DevExpress.XtraCharts.ChartControl();
            this.comboBoxEditAuswahl3 = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.comboBoxEditAuswahl1 = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.comboBoxEditAuswahl2 = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.radioGroupPreisErfassung = new Lorsanix.Framework.UI.WinForms.Controls.RadioGroup();
            this.textEditFreeTextField5 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.checkEditLieferscheinAktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.textEditFreeTextField4 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.lookUpEditCategory = new Lorsanix.Framework.UI.WinForms.Controls.LookUpEdit();
            this.textEditMainNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.memoEditPositionstext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditMainBeschreibung = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.textEditFreeTextField3 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.checkEditMainInaktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.textEditFreeTextField2 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditFreeTextField1 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditErtragsKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.memoEditMainDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.comboBoxEditMwstGruppe = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.comboBoxEditEinheit = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupMain = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupHauptseite = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNr = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBezeichnung = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDrucktext = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPositionstext = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMwst = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemEinheit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKategorie = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelErtragskontoKategorie = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelErtragminderungsKontoKategorie = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelAufwandkontoKategorie = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelKostenstelleKategorie = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.labelDokumentenRabattKategorie = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemErtragskonto = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemErtragminderungskonto = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAufwandkonto = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKostenstelle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemPreiserfassung = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupArtikelPreise = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupTransportkosten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTransportkostenBerechnungsvariante = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupZusatzInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBemerkungen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBeschreibung = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupDiverses = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAuswahl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAuswahl2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAuswahl3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAuswahl4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAuswahl5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTextfeld1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTextfeld2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTextfeld3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTextfeld4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTextfeld5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupChart = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerContent = new DevExpress.XtraEditors.SplitContainerControl();
            this.ribbonPageCategoryChart = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageChartCustomization = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupChartType = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditItemChartType = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barEditItemPreisErfassung = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroupPreisErfassungInklMwst = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainKurzBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShippingCostCalculationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShippingCostCalculationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCostValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTransportkostenAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDokumentenRabattAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainBemerkungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAufwandKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragminderungsKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPreisentwicklung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(produkteEditViewDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPreisErfassung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeTextField5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLieferscheinAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeTextField4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKostenstelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainBeschreibung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeTextField3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMainInaktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeTextField2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeTextField1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragsKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainDrucktext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMwstGruppe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEinheit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHauptseite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDrucktext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPositionstext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelErtragskontoKategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelErtragminderungsKontoKategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAufwandkontoKategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelKostenstelleKategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDokumentenRabattKategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemErtragskonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemErtragminderungskonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAufwandkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKostenstelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreiserfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupArtikelPreise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTransportkosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransportkostenBerechnungsvariante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZusatzInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBemerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBeschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDiverses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuswahl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuswahl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuswahl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuswahl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuswahl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextfeld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextfeld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextfeld3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextfeld4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextfeld5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).BeginInit();
            this.splitContainerContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupPreisErfassungInklMwst)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Size = new System.Drawing.Size(970, 32);
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditMainNr;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator1.Location = new System.Drawing.Point(143, 5);
            this.spinEditDataNavigator1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditDataNavigator1.Properties.Mask.EditMask = "d0";
            this.spinEditDataNavigator1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinEditDataNavigator1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditDataNavigator1.Size = new System.Drawing.Size(118, 20);
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.Location = new System.Drawing.Point(278, 8);
            // 
            // linkLabelSearch1
            // 
            this.linkLabelSearch1.Location = new System.Drawing.Point(119, 8);
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator2.LinkedEditField = this.textEditMainKurzBezeichnung;
            this.spinEditDataNavigator2.LinkedLabel = this.linkLabelSearch2;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(372, 5);
            this.spinEditDataNavigator2.Size = new System.Drawing.Size(236, 20);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(970, 28);
            // 
            // panelHeader
            // 
            this.panelHeader.Location = new System.Drawing.Point(0, 157);
            this.panelHeader.Size = new System.Drawing.Size(970, 60);
            // 
            // barButtonItemCloseForm
            // 
            this.barButtonItemCloseForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCloseForm.ImageOptions.Image")));
            this.barButtonItemCloseForm.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCloseForm.ImageOptions.LargeImage")));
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
            this.barButtonItemNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNew.ImageOptions.Image")));
            this.barButtonItemNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNew.ImageOptions.LargeImage")));
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndo.ImageOptions.Image")));
            this.barButtonItemUndo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndo.ImageOptions.LargeImage")));
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.ImageOptions.Image")));
            this.barButtonItemDelete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.ImageOptions.LargeImage")));
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.ImageOptions.Image")));
            this.barButtonItemSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.ImageOptions.LargeImage")));
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCopy.ImageOptions.Image")));
            this.barButtonItemCopy.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCopy.ImageOptions.LargeImage")));
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            // 
            // barButtonItemFirst
            // 
            this.barButtonItemFirst.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFirst.ImageOptions.Image")));
            this.barButtonItemFirst.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFirst.ImageOptions.LargeImage")));
            this.barButtonItemFirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFirst.ImageOptions.SvgImage")));
            // 
            // barButtonItemPrevious
            // 
            this.barButtonItemPrevious.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrevious.ImageOptions.Image")));
            this.barButtonItemPrevious.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrevious.ImageOptions.LargeImage")));
            this.barButtonItemPrevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrevious.ImageOptions.SvgImage")));
            // 
            // barButtonItemNext
            // 
            this.barButtonItemNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNext.ImageOptions.Image")));
            this.barButtonItemNext.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNext.ImageOptions.LargeImage")));
            this.barButtonItemNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNext.ImageOptions.SvgImage")));
            // 
            // barButtonItemLast
            // 
            this.barButtonItemLast.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemLast.ImageOptions.Image")));
            this.barButtonItemLast.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemLast.ImageOptions.LargeImage")));
            this.barButtonItemLast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLast.ImageOptions.SvgImage")));
            // 
            // barButtonItemSearch
            // 
            this.barButtonItemSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearch.ImageOptions.Image")));
            this.barButtonItemSearch.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearch.ImageOptions.LargeImage")));
            this.barButtonItemSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage")));
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRefresh.ImageOptions.Image")));
            this.barButtonItemRefresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRefresh.ImageOptions.LargeImage")));
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Produkteverwaltung";
            this.ribbon.ApplicationDocumentCaption = "Artikelstamm";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemChartType,
            this.barEditItemPreisErfassung});
            this.ribbon.MaxItemId = 24;
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryChart});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemRadioGroupPreisErfassungInklMwst});
            // 
            // ribbon.SearchEditItem
            // 
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(970, 157);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 801);
            this.ribbonStatusBar.Size = new System.Drawing.Size(970, 22);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 217);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.treeListDataNavigatorMain);
            this.splitContainerMain.Panel1.Text = "splitContainerControl1_Panel1";
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerContent);
            this.splitContainerMain.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerMain.Size = new System.Drawing.Size(970, 584);
            this.splitContainerMain.SplitterPosition = 194;
            this.splitContainerMain.TabIndex = 11;
            this.splitContainerMain.Text = "splitContainerControl1";
            // 
            // treeListDataNavigatorMain
            // 
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(252)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(219)))), ((int)(((byte)(252)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(162)))), ((int)(((byte)(206)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.DataManager = this.xpoDataManager;
            this.treeListDataNavigatorMain.DisplayExpression = "ToStr([Nr]) + ' - ' + [Kurzbezeichnung1]";
            this.treeListDataNavigatorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDataNavigatorMain.GroupByDisplayExpression = "ToStr(ToInt([Kategorie.Nr])) + ' - ' + [Kategorie.Name]";
            this.treeListDataNavigatorMain.InactiveProperty = "[Inactive]";
            this.treeListDataNavigatorMain.Location = new System.Drawing.Point(0, 0);
            this.treeListDataNavigatorMain.Name = "treeListDataNavigatorMain";
            this.treeListDataNavigatorMain.OptionsBehavior.Editable = false;
            this.treeListDataNavigatorMain.OptionsSelection.InvertSelection = true;
            this.treeListDataNavigatorMain.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeListDataNavigatorMain.OptionsView.ShowColumns = false;
            this.treeListDataNavigatorMain.OptionsView.ShowHorzLines = false;
            this.treeListDataNavigatorMain.OptionsView.ShowIndicator = false;
            this.treeListDataNavigatorMain.OptionsView.ShowVertLines = false;
            this.treeListDataNavigatorMain.RootName = "Artikel";
            this.treeListDataNavigatorMain.Size = new System.Drawing.Size(194, 584);
            this.treeListDataNavigatorMain.TabIndex = 0;
            // 
            // xpoDataManager
            // 
            this.xpoDataManager.Filter = null;
            this.xpoDataManager.FirstEditControl = this.textEditMainKurzBezeichnung;
            this.xpoDataManager.Repository = null;
            // 
            // textEditMainKurzBezeichnung
            // 
            this.textEditMainKurzBezeichnung.FireRequestSelection = true;
            this.textEditMainKurzBezeichnung.Location = new System.Drawing.Point(136, 121);
            this.textEditMainKurzBezeichnung.Name = "textEditMainKurzBezeichnung";
            this.textEditMainKurzBezeichnung.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditMainKurzBezeichnung.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMainKurzBezeichnung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditMainKurzBezeichnung.Size = new System.Drawing.Size(371, 20);
            this.textEditMainKurzBezeichnung.StyleController = this.layoutControlMain;
            this.textEditMainKurzBezeichnung.TabIndex = 1;
            this.textEditMainKurzBezeichnung.Validation.Mandatory = true;
            this.textEditMainKurzBezeichnung.Value = null;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.lookUpEditShippingCostCalculationType);
            this.layoutControlMain.Controls.Add(this.textEditShippingCostValue);
            this.layoutControlMain.Controls.Add(this.checkEditTransportkostenAktiv);
            this.layoutControlMain.Controls.Add(this.masterViewPurchasePrices);
            this.layoutControlMain.Controls.Add(this.masterViewSalesPrices);
            this.layoutControlMain.Controls.Add(this.checkEditDokumentenRabattAktiv);
            this.layoutControlMain.Controls.Add(this.memoEditMainBemerkungen);
            this.layoutControlMain.Controls.Add(this.textEditAufwandKonto);
            this.layoutControlMain.Controls.Add(this.comboBoxEditAuswahl5);
            this.layoutControlMain.Controls.Add(this.textEditErtragminderungsKonto);
            this.layoutControlMain.Controls.Add(this.comboBoxEditAuswahl4);
            this.layoutControlMain.Controls.Add(this.chartPreisentwicklung);
            this.layoutControlMain.Controls.Add(this.comboBoxEditAuswahl3);
            this.layoutControlMain.Controls.Add(this.comboBoxEditAuswahl1);
            this.layoutControlMain.Controls.Add(this.comboBoxEditAuswahl2);
            this.layoutControlMain.Controls.Add(this.radioGroupPreisErfassung);
            this.layoutControlMain.Controls.Add(this.textEditFreeTextField5);
            this.layoutControlMain.Controls.Add(this.checkEditLieferscheinAktiv);
            this.layoutControlMain.Controls.Add(this.textEditFreeTextField4);
            this.layoutControlMain.Controls.Add(this.lookUpEditCategory);
            this.layoutControlMain.Controls.Add(this.textEditMainNr);
            this.layoutControlMain.Controls.Add(this.textEditKostenstelle);
            this.layoutControlMain.Controls.Add(this.memoEditPositionstext);
            this.layoutControlMain.Controls.Add(this.memoEditMainBeschreibung);
            this.layoutControlMain.Controls.Add(this.textEditFreeTextField3);
            this.layoutControlMain.Controls.Add(this.textEditMainKurzBezeichnung);
            this.layoutControlMain.Controls.Add(this.checkEditMainInaktiv);
            this.layoutControlMain.Controls.Add(this.textEditFreeTextField2);
            this.layoutControlMain.Controls.Add(this.textEditFreeTextField1);
            this.layoutControlMain.Controls.Add(this.textEditErtragsKonto);
            this.layoutControlMain.Controls.Add(this.memoEditMainDrucktext);
            this.layoutControlMain.Controls.Add(this.comboBoxEditMwstGruppe);
            this.layoutControlMain.Controls.Add(this.comboBoxEditEinheit);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1556, 181, 588, 577);
            this.layoutControlMain.OptionsCustomizationForm.ShowPropertyGrid = true;
            this.layoutControlMain.OptionsSerialization.RestoreAppearanceItemCaption = true;
            this.layoutControlMain.OptionsSerialization.RestoreAppearanceTabPage = true;
            this.layoutControlMain.OptionsSerialization.RestoreGroupPadding = true;
            this.layoutControlMain.OptionsSerialization.RestoreGroupSpacing = true;
            this.layoutControlMain.OptionsSerialization.RestoreLayoutGroupAppearanceGroup = true;
            this.layoutControlMain.OptionsSerialization.RestoreLayoutItemPadding = true;
            this.layoutControlMain.OptionsSerialization.RestoreLayoutItemSpacing = true;
            this.layoutControlMain.OptionsSerialization.RestoreRootGroupPadding = true;
            this.layoutControlMain.OptionsSerialization.RestoreRootGroupSpacing = true;
            this.layoutControlMain.OptionsSerialization.RestoreTabbedGroupPadding = true;
            this.layoutControlMain.OptionsSerialization.RestoreTabbedGroupSpacing = true;
            this.layoutControlMain.OptionsSerialization.RestoreTextToControlDistance = true;
            this.layoutControlMain.OptionsView.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlMain.OptionsView.HighlightFocusedItem = true;
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(766, 584);
            this.layoutControlMain.TabIndex = 1;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // lookUpEditShippingCostCalculationType
            // 
            this.lookUpEditShippingCostCalculationType.DisplayFormat = "";
            this.lookUpEditShippingCostCalculationType.DisplayLabel = null;
            this.lookUpEditShippingCostCalculationType.DisplayLabelFormat = "";
            this.lookUpEditShippingCostCalculationType.Filter = null;
            this.lookUpEditShippingCostCalculationType.InactiveProperty = null;
            this.lookUpEditShippingCostCalculationType.Location = new System.Drawing.Point(136, 509);
            this.lookUpEditShippingCostCalculationType.MenuManager = this.ribbon;
            this.lookUpEditShippingCostCalculationType.Name = "lookUpEditShippingCostCalculationType";
            this.lookUpEditShippingCostCalculationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEditShippingCostCalculationType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Item1", "Transportkosten Berechnungsvariante", 240, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEditShippingCostCalculationType.Properties.DisplayMember = "Item1";
            this.lookUpEditShippingCostCalculationType.Properties.ValueMember = "Item2";
            this.lookUpEditShippingCostCalculationType.Repository = null;
            this.lookUpEditShippingCostCalculationType.Size = new System.Drawing.Size(307, 20);
            this.lookUpEditShippingCostCalculationType.StyleController = this.layoutControlMain;
            this.lookUpEditShippingCostCalculationType.TabIndex = 26;
            this.lookUpEditShippingCostCalculationType.Validation.Mandatory = false;
            this.lookUpEditShippingCostCalculationType.Value = null;
            // 
            // textEditShippingCostValue
            // 
            this.textEditShippingCostValue.Location = new System.Drawing.Point(136, 531);
            this.textEditShippingCostValue.MenuManager = this.ribbon;
            this.textEditShippingCostValue.Name = "textEditShippingCostValue";
            this.textEditShippingCostValue.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditShippingCostValue.Properties.Mask.EditMask = "n2";
            this.textEditShippingCostValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditShippingCostValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditShippingCostValue.Size = new System.Drawing.Size(307, 20);
            this.textEditShippingCostValue.StyleController = this.layoutControlMain;
            this.textEditShippingCostValue.TabIndex = 24;
            this.textEditShippingCostValue.Validation.Mandatory = false;
            this.textEditShippingCostValue.Value = null;
            // 
            // checkEditTransportkostenAktiv
            // 
            this.checkEditTransportkostenAktiv.Location = new System.Drawing.Point(16, 489);
            this.checkEditTransportkostenAktiv.MenuManager = this.ribbon;
            this.checkEditTransportkostenAktiv.Name = "checkEditTransportkostenAktiv";
            this.checkEditTransportkostenAktiv.Properties.Caption = "Aktiv";
            this.checkEditTransportkostenAktiv.Size = new System.Drawing.Size(427, 18);
            this.checkEditTransportkostenAktiv.StyleController = this.layoutControlMain;
            this.checkEditTransportkostenAktiv.TabIndex = 23;
            this.checkEditTransportkostenAktiv.Validation.Mandatory = false;
            this.checkEditTransportkostenAktiv.Value = false;
            // 
            // masterViewPurchasePrices
            // 
            this.masterViewPurchasePrices.Location = new System.Drawing.Point(390, 59);
            this.masterViewPurchasePrices.MasterDataManager = null;
            this.masterViewPurchasePrices.Name = "masterViewPurchasePrices";
            this.masterViewPurchasePrices.Produktansatzart = null;
            this.masterViewPurchasePrices.Size = new System.Drawing.Size(351, 392);
            this.masterViewPurchasePrices.TabIndex = 22;
            // 
            // masterViewSalesPrices
            // 
            this.masterViewSalesPrices.Location = new System.Drawing.Point(16, 59);
            this.masterViewSalesPrices.MasterDataManager = null;
            this.masterViewSalesPrices.Name = "masterViewSalesPrices";
            this.masterViewSalesPrices.Produktansatzart = null;
            this.masterViewSalesPrices.Size = new System.Drawing.Size(348, 392);
            this.masterViewSalesPrices.TabIndex = 21;
            // 
            // checkEditDokumentenRabattAktiv
            // 
            this.checkEditDokumentenRabattAktiv.Location = new System.Drawing.Point(136, 437);
            this.checkEditDokumentenRabattAktiv.MenuManager = this.ribbon;
            this.checkEditDokumentenRabattAktiv.Name = "checkEditDokumentenRabattAktiv";
            this.checkEditDokumentenRabattAktiv.Properties.AllowGrayed = true;
            this.checkEditDokumentenRabattAktiv.Properties.Caption = "";
            this.checkEditDokumentenRabattAktiv.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkEditDokumentenRabattAktiv.Size = new System.Drawing.Size(239, 18);
            this.checkEditDokumentenRabattAktiv.StyleController = this.layoutControlMain;
            this.checkEditDokumentenRabattAktiv.TabIndex = 20;
            this.checkEditDokumentenRabattAktiv.Validation.Mandatory = false;
            this.checkEditDokumentenRabattAktiv.Value = false;
            // 
            // memoEditMainBemerkungen
            // 
            this.memoEditMainBemerkungen.Location = new System.Drawing.Point(129, 304);
            this.memoEditMainBemerkungen.Name = "memoEditMainBemerkungen";
            this.memoEditMainBemerkungen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.memoEditMainBemerkungen.RaiseAnyChangeEvent = true;
            this.memoEditMainBemerkungen.Size = new System.Drawing.Size(629, 254);
            this.memoEditMainBemerkungen.StyleController = this.layoutControlMain;
            this.memoEditMainBemerkungen.TabIndex = 0;
            this.memoEditMainBemerkungen.Validation.Mandatory = false;
            this.memoEditMainBemerkungen.Value = null;
            // 
            // textEditAufwandKonto
            // 
            this.textEditAufwandKonto.Location = new System.Drawing.Point(136, 393);
            this.textEditAufwandKonto.Name = "textEditAufwandKonto";
            this.textEditAufwandKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditAufwandKonto.Size = new System.Drawing.Size(239, 20);
            this.textEditAufwandKonto.StyleController = this.layoutControlMain;
            this.textEditAufwandKonto.TabIndex = 12;
            this.textEditAufwandKonto.Validation.Mandatory = false;
            this.textEditAufwandKonto.Value = null;
            // 
            // comboBoxEditAuswahl5
            // 
            this.comboBoxEditAuswahl5.DisplayFormat = "";
            this.comboBoxEditAuswahl5.DisplayLabel = null;
            this.comboBoxEditAuswahl5.DisplayLabelFormat = "";
            this.comboBoxEditAuswahl5.Filter = null;
            this.comboBoxEditAuswahl5.InactiveProperty = null;
            this.comboBoxEditAuswahl5.LinkedLabel = null;
            this.comboBoxEditAuswahl5.Location = new System.Drawing.Point(129, 118);
            this.comboBoxEditAuswahl5.Name = "comboBoxEditAuswahl5";
            this.comboBoxEditAuswahl5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.comboBoxEditAuswahl5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.comboBoxEditAuswahl5.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditAuswahl5.Repository = null;
            this.comboBoxEditAuswahl5.ShowEmptyEntry = true;
            this.comboBoxEditAuswahl5.Size = new System.Drawing.Size(629, 20);
            this.comboBoxEditAuswahl5.StyleController = this.layoutControlMain;
            this.comboBoxEditAuswahl5.TabIndex = 15;
            this.comboBoxEditAuswahl5.TableDefinition = Lorsanix.Business.Entities.MasterDataMgmt.TableDefinition.ArtikelAuswahl5;
            this.comboBoxEditAuswahl5.UseGlobalStyleController = false;
            this.comboBoxEditAuswahl5.Validation.Mandatory = false;
            this.comboBoxEditAuswahl5.Value = null;
            // 
            // textEditErtragminderungsKonto
            // 
            this.textEditErtragminderungsKonto.Location = new System.Drawing.Point(136, 371);
            this.textEditErtragminderungsKonto.Name = "textEditErtragminderungsKonto";
            this.textEditErtragminderungsKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditErtragminderungsKonto.Size = new System.Drawing.Size(239, 20);
            this.textEditErtragminderungsKonto.StyleController = this.layoutControlMain;
            this.textEditErtragminderungsKonto.TabIndex = 12;
            this.textEditErtragminderungsKonto.Validation.Mandatory = false;
            this.textEditErtragminderungsKonto.Value = null;
            // 
            // comboBoxEditAuswahl4
            // 
            this.comboBoxEditAuswahl4.DisplayFormat = "";
            this.comboBoxEditAuswahl4.DisplayLabel = null;
            this.comboBoxEditAuswahl4.DisplayLabelFormat = "";
            this.comboBoxEditAuswahl4.Filter = null;
            this.comboBoxEditAuswahl4.InactiveProperty = null;
            this.comboBoxEditAuswahl4.LinkedLabel = null;
            this.comboBoxEditAuswahl4.Location = new System.Drawing.Point(129, 96);
            this.comboBoxEditAuswahl4.Name = "comboBoxEditAuswahl4";
            this.comboBoxEditAuswahl4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.comboBoxEditAuswahl4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.comboBoxEditAuswahl4.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditAuswahl4.Repository = null;
            this.comboBoxEditAuswahl4.ShowEmptyEntry = true;
            this.comboBoxEditAuswahl4.Size = new System.Drawing.Size(629, 20);
            this.comboBoxEditAuswahl4.StyleController = this.layoutControlMain;
            this.comboBoxEditAuswahl4.TabIndex = 15;
            this.comboBoxEditAuswahl4.TableDefinition = Lorsanix.Business.Entities.MasterDataMgmt.TableDefinition.ArtikelAuswahl4;
            this.comboBoxEditAuswahl4.UseGlobalStyleController = false;
            this.comboBoxEditAuswahl4.Validation.Mandatory = false;
            this.comboBoxEditAuswahl4.Value = null;
            // 
            // chartPreisentwicklung
            // 
            this.chartPreisentwicklung.AppearanceNameSerializable = "Chameleon";
            produkteEditViewDiagram.AxisX.Label.Angle = -30;
            produkteEditViewDiagram.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            produkteEditViewDiagram.AxisX.Title.Font = new System.Drawing.Font("Tahoma", 9F);
            produkteEditViewDiagram.AxisX.Title.Text = "Datum";
            produkteEditViewDiagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            produkteEditViewDiagram.AxisX.VisibleInPanesSerializable = "-1";
            produkteEditViewDiagram.AxisY.GridLines.MinorVisible = true;
            produkteEditViewDiagram.AxisY.Interlaced = true;
            produkteEditViewDiagram.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 9F);
            produkteEditViewDiagram.AxisY.Title.Text = "Preis [CHF]";
            produkteEditViewDiagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            produkteEditViewDiagram.AxisY.VisibleInPanesSerializable = "-1";
            produkteEditViewDiagram.EnableAxisXScrolling = true;
            produkteEditViewDiagram.EnableAxisXZooming = true;
            produkteEditViewDiagram.EnableAxisYScrolling = true;
            produkteEditViewDiagram.EnableAxisYZooming = true;
            this.chartPreisentwicklung.Diagram = produkteEditViewDiagram;
            this.chartPreisentwicklung.Legend.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            this.chartPreisentwicklung.Legend.Name = "Default Legend";
            this.chartPreisentwicklung.Legend.Shadow.Visible = true;
            this.chartPreisentwicklung.Location = new System.Drawing.Point(9, 30);
            this.chartPreisentwicklung.Name = "chartPreisentwicklung";
            this.chartPreisentwicklung.PaletteBaseColorNumber = 1;
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series1.Name = "Verkauf";
            series1.View = stepLineSeriesView3;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series2.Name = "Einkauf";
            series2.View = stepLineSeriesView4;
            this.chartPreisentwicklung.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            this.chartPreisentwicklung.SeriesTemplate.View = stepLineSeriesView1;
            this.chartPreisentwicklung.Size = new System.Drawing.Size(749, 528);
            this.chartPreisentwicklung.TabIndex = 0;
            chartTitle1.Font = new System.Drawing.Font("Tahoma", 12F);
            chartTitle1.Text = "Produkt Preisentwicklung";
            this.chartPreisentwicklung.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // comboBoxEditAuswahl3
            // 
            this.comboBoxEditAuswahl3.DisplayFormat = "";
            this.comboBoxEditAuswahl3.DisplayLabel = null;
            this.comboBoxEditAuswahl3.DisplayLabelFormat = "";
            this.comboBoxEditAuswahl3.Filter = null;
            this.comboBoxEditAuswahl3.InactiveProperty = null;
            this.comboBoxEditAuswahl3.LinkedLabel = null;
            this.comboBoxEditAuswahl3.Location = new System.Drawing.Point(129, 74);
            this.comboBoxEditAuswahl3.Name = "comboBoxEditAuswahl3";
            this.comboBoxEditAuswahl3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.comboBoxEditAuswahl3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.comboBoxEditAuswahl3.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditAuswahl3.Repository = null;
            this.comboBoxEditAuswahl3.ShowEmptyEntry = true;
            this.comboBoxEditAuswahl3.Size = new System.Drawing.Size(629, 20);
            this.comboBoxEditAuswahl3.StyleController = this.layoutControlMain;
            this.comboBoxEditAuswahl3.TabIndex = 15;
            this.comboBoxEditAuswahl3.TableDefinition = Lorsanix.Business.Entities.MasterDataMgmt.TableDefinition.ArtikelAuswahl3;
            this.comboBoxEditAuswahl3.UseGlobalStyleController = false;
            this.comboBoxEditAuswahl3.Validation.Mandatory = false;
            this.comboBoxEditAuswahl3.Value = null;
            // 
            // comboBoxEditAuswahl1
            // 
            this.comboBoxEditAuswahl1.DisplayFormat = "";
            this.comboBoxEditAuswahl1.DisplayLabel = null;
            this.comboBoxEditAuswahl1.DisplayLabelFormat = "";
            this.comboBoxEditAuswahl1.Filter = null;
            this.comboBoxEditAuswahl1.InactiveProperty = null;
            this.comboBoxEditAuswahl1.LinkedLabel = null;
            this.comboBoxEditAuswahl1.Location = new System.Drawing.Point(129, 30);
            this.comboBoxEditAuswahl1.MenuManager = this.ribbon;
            this.comboBoxEditAuswahl1.Name = "comboBoxEditAuswahl1";
            this.comboBoxEditAuswahl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.comboBoxEditAuswahl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.comboBoxEditAuswahl1.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditAuswahl1.Repository = null;
            this.comboBoxEditAuswahl1.ShowEmptyEntry = true;
            this.comboBoxEditAuswahl1.Size = new System.Drawing.Size(629, 20);
            this.comboBoxEditAuswahl1.StyleController = this.layoutControlMain;
            this.comboBoxEditAuswahl1.TabIndex = 15;
            this.comboBoxEditAuswahl1.TableDefinition = Lorsanix.Business.Entities.MasterDataMgmt.TableDefinition.ArtikelAuswahl1;
            this.comboBoxEditAuswahl1.UseGlobalStyleController = false;
            this.comboBoxEditAuswahl1.Validation.Mandatory = false;
            this.comboBoxEditAuswahl1.Value = null;
            // 
            // comboBoxEditAuswahl2
            // 
            this.comboBoxEditAuswahl2.DisplayFormat = "";
            this.comboBoxEditAuswahl2.DisplayLabel = null;
            this.comboBoxEditAuswahl2.DisplayLabelFormat = "";
            this.comboBoxEditAuswahl2.Filter = null;
            this.comboBoxEditAuswahl2.InactiveProperty = null;
            this.comboBoxEditAuswahl2.LinkedLabel = null;
            this.comboBoxEditAuswahl2.Location = new System.Drawing.Point(129, 52);
            this.comboBoxEditAuswahl2.Name = "comboBoxEditAuswahl2";
            this.comboBoxEditAuswahl2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.comboBoxEditAuswahl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.comboBoxEditAuswahl2.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditAuswahl2.Repository = null;
            this.comboBoxEditAuswahl2.ShowEmptyEntry = true;
            this.comboBoxEditAuswahl2.Size = new System.Drawing.Size(629, 20);
            this.comboBoxEditAuswahl2.StyleController = this.layoutControlMain;
            this.comboBoxEditAuswahl2.TabIndex = 15;
            this.comboBoxEditAuswahl2.TableDefinition = Lorsanix.Business.Entities.MasterDataMgmt.TableDefinition.ArtikelAuswahl2;
            this.comboBoxEditAuswahl2.UseGlobalStyleController = false;
            this.comboBoxEditAuswahl2.Validation.Mandatory = false;
            this.comboBoxEditAuswahl2.Value = null;
            // 
            // radioGroupPreisErfassung
            // 
            this.radioGroupPreisErfassung.IgnoreClearValue = true;
            this.radioGroupPreisErfassung.Location = new System.Drawing.Point(136, 457);
            this.radioGroupPreisErfassung.Name = "radioGroupPreisErfassung";
            this.radioGroupPreisErfassung.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Exklusiv Mwst (empfohlen)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Inklusiv Mwst")});
            this.radioGroupPreisErfassung.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.radioGroupPreisErfassung.Size = new System.Drawing.Size(239, 63);
            this.radioGroupPreisErfassung.StyleController = this.layoutControlMain;
            this.radioGroupPreisErfassung.TabIndex = 15;
            this.radioGroupPreisErfassung.Value = null;
            // 
            // textEditFreeTextField5
            // 
            this.textEditFreeTextField5.Location = new System.Drawing.Point(129, 244);
            this.textEditFreeTextField5.Name = "textEditFreeTextField5";
            this.textEditFreeTextField5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditFreeTextField5.Size = new System.Drawing.Size(629, 20);
            this.textEditFreeTextField5.StyleController = this.layoutControlMain;
            this.textEditFreeTextField5.TabIndex = 14;
            this.textEditFreeTextField5.Validation.Mandatory = false;
            this.textEditFreeTextField5.Value = null;
            // 
            // checkEditLieferscheinAktiv
            // 
            this.checkEditLieferscheinAktiv.Location = new System.Drawing.Point(136, 101);
            this.checkEditLieferscheinAktiv.Name = "checkEditLieferscheinAktiv";
            this.checkEditLieferscheinAktiv.Properties.Caption = "";
            this.checkEditLieferscheinAktiv.Size = new System.Drawing.Size(228, 18);
            this.checkEditLieferscheinAktiv.StyleController = this.layoutControlMain;
            this.checkEditLieferscheinAktiv.TabIndex = 9;
            this.checkEditLieferscheinAktiv.Validation.Mandatory = false;
            this.checkEditLieferscheinAktiv.Value = false;
            // 
            // textEditFreeTextField4
            // 
            this.textEditFreeTextField4.Location = new System.Drawing.Point(129, 222);
            this.textEditFreeTextField4.Name = "textEditFreeTextField4";
            this.textEditFreeTextField4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditFreeTextField4.Size = new System.Drawing.Size(629, 20);
            this.textEditFreeTextField4.StyleController = this.layoutControlMain;
            this.textEditFreeTextField4.TabIndex = 14;
            this.textEditFreeTextField4.Validation.Mandatory = false;
            this.textEditFreeTextField4.Value = null;
            // 
            // lookUpEditCategory
            // 
            this.lookUpEditCategory.DisplayFormat = "[Nr!f0] - [Name]";
            this.lookUpEditCategory.DisplayLabel = null;
            this.lookUpEditCategory.DisplayLabelFormat = "";
            this.lookUpEditCategory.Filter = null;
            this.lookUpEditCategory.InactiveProperty = null;
            this.lookUpEditCategory.Location = new System.Drawing.Point(136, 327);
            this.lookUpEditCategory.MenuManager = this.ribbon;
            this.lookUpEditCategory.Name = "lookUpEditCategory";
            this.lookUpEditCategory.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.lookUpEditCategory.Properties.Appearance.Options.UseBackColor = true;
            this.lookUpEditCategory.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lookUpEditCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEditCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nr", "Nr", 40, DevExpress.Utils.FormatType.Numeric, "f0", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 180, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AufwandKonto", "Aufwand-Konto", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ErtragsKonto", "Ertrags-Konto", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kostenstelle", "Kostenstelle", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEditCategory.Properties.PopupWidth = 480;
            this.lookUpEditCategory.Repository = null;
            this.lookUpEditCategory.Size = new System.Drawing.Size(239, 20);
            this.lookUpEditCategory.StyleController = this.layoutControlMain;
            this.lookUpEditCategory.TabIndex = 18;
            this.lookUpEditCategory.Validation.Mandatory = true;
            this.lookUpEditCategory.Value = null;
            // 
            // textEditMainNr
            // 
            this.textEditMainNr.FireRequestSelection = true;
            this.textEditMainNr.Location = new System.Drawing.Point(136, 59);
            this.textEditMainNr.Name = "textEditMainNr";
            this.textEditMainNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditMainNr.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMainNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditMainNr.Properties.Mask.EditMask = "d0";
            this.textEditMainNr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMainNr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMainNr.Size = new System.Drawing.Size(228, 20);
            this.textEditMainNr.StyleController = this.layoutControlMain;
            this.textEditMainNr.TabIndex = 1;
            this.textEditMainNr.Validation.Mandatory = true;
            this.textEditMainNr.Value = null;
            // 
            // textEditKostenstelle
            // 
            this.textEditKostenstelle.Location = new System.Drawing.Point(136, 415);
            this.textEditKostenstelle.Name = "textEditKostenstelle";
            this.textEditKostenstelle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditKostenstelle.Size = new System.Drawing.Size(239, 20);
            this.textEditKostenstelle.StyleController = this.layoutControlMain;
            this.textEditKostenstelle.TabIndex = 12;
            this.textEditKostenstelle.Validation.Mandatory = false;
            this.textEditKostenstelle.Value = null;
            // 
            // memoEditPositionstext
            // 
            this.memoEditPositionstext.Location = new System.Drawing.Point(136, 190);
            this.memoEditPositionstext.MenuManager = this.ribbon;
            this.memoEditPositionstext.Name = "memoEditPositionstext";
            this.memoEditPositionstext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.memoEditPositionstext.RaiseAnyChangeEvent = true;
            this.memoEditPositionstext.Size = new System.Drawing.Size(605, 91);
            this.memoEditPositionstext.StyleController = this.layoutControlMain;
            this.memoEditPositionstext.TabIndex = 17;
            this.memoEditPositionstext.Validation.Mandatory = false;
            this.memoEditPositionstext.Value = null;
            // 
            // memoEditMainBeschreibung
            // 
            this.memoEditMainBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.memoEditMainBeschreibung.Location = new System.Drawing.Point(129, 30);
            this.memoEditMainBeschreibung.Name = "memoEditMainBeschreibung";
            this.memoEditMainBeschreibung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.memoEditMainBeschreibung.RaiseAnyChangeEvent = true;
            this.memoEditMainBeschreibung.Size = new System.Drawing.Size(629, 262);
            this.memoEditMainBeschreibung.StyleController = this.layoutControlMain;
            this.memoEditMainBeschreibung.TabIndex = 5;
            this.memoEditMainBeschreibung.Validation.Mandatory = false;
            this.memoEditMainBeschreibung.Value = null;
            // 
            // textEditFreeTextField3
            // 
            this.textEditFreeTextField3.Location = new System.Drawing.Point(129, 200);
            this.textEditFreeTextField3.Name = "textEditFreeTextField3";
            this.textEditFreeTextField3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditFreeTextField3.Size = new System.Drawing.Size(629, 20);
            this.textEditFreeTextField3.StyleController = this.layoutControlMain;
            this.textEditFreeTextField3.TabIndex = 14;
            this.textEditFreeTextField3.Validation.Mandatory = false;
            this.textEditFreeTextField3.Value = null;
            // 
            // checkEditMainInaktiv
            // 
            this.checkEditMainInaktiv.Location = new System.Drawing.Point(136, 81);
            this.checkEditMainInaktiv.Name = "checkEditMainInaktiv";
            this.checkEditMainInaktiv.Properties.Caption = "";
            this.checkEditMainInaktiv.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkEditMainInaktiv.Size = new System.Drawing.Size(228, 18);
            this.checkEditMainInaktiv.StyleController = this.layoutControlMain;
            this.checkEditMainInaktiv.TabIndex = 3;
            this.checkEditMainInaktiv.Validation.Mandatory = false;
            this.checkEditMainInaktiv.Value = false;
            // 
            // textEditFreeTextField2
            // 
            this.textEditFreeTextField2.Location = new System.Drawing.Point(129, 178);
            this.textEditFreeTextField2.Name = "textEditFreeTextField2";
            this.textEditFreeTextField2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditFreeTextField2.Size = new System.Drawing.Size(629, 20);
            this.textEditFreeTextField2.StyleController = this.layoutControlMain;
            this.textEditFreeTextField2.TabIndex = 14;
            this.textEditFreeTextField2.Validation.Mandatory = false;
            this.textEditFreeTextField2.Value = null;
            // 
            // textEditFreeTextField1
            // 
            this.textEditFreeTextField1.Location = new System.Drawing.Point(129, 156);
            this.textEditFreeTextField1.Name = "textEditFreeTextField1";
            this.textEditFreeTextField1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditFreeTextField1.Size = new System.Drawing.Size(629, 20);
            this.textEditFreeTextField1.StyleController = this.layoutControlMain;
            this.textEditFreeTextField1.TabIndex = 14;
            this.textEditFreeTextField1.Validation.Mandatory = false;
            this.textEditFreeTextField1.Value = null;
            // 
            // textEditErtragsKonto
            // 
            this.textEditErtragsKonto.Location = new System.Drawing.Point(136, 349);
            this.textEditErtragsKonto.Name = "textEditErtragsKonto";
            this.textEditErtragsKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditErtragsKonto.Size = new System.Drawing.Size(239, 20);
            this.textEditErtragsKonto.StyleController = this.layoutControlMain;
            this.textEditErtragsKonto.TabIndex = 12;
            this.textEditErtragsKonto.Validation.Mandatory = false;
            this.textEditErtragsKonto.Value = null;
            // 
            // memoEditMainDrucktext
            // 
            this.memoEditMainDrucktext.Location = new System.Drawing.Point(136, 143);
            this.memoEditMainDrucktext.Name = "memoEditMainDrucktext";
            this.memoEditMainDrucktext.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.memoEditMainDrucktext.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditMainDrucktext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.memoEditMainDrucktext.RaiseAnyChangeEvent = true;
            this.memoEditMainDrucktext.Size = new System.Drawing.Size(605, 45);
            this.memoEditMainDrucktext.StyleController = this.layoutControlMain;
            this.memoEditMainDrucktext.TabIndex = 5;
            this.memoEditMainDrucktext.Validation.Mandatory = true;
            this.memoEditMainDrucktext.Value = null;
            // 
            // comboBoxEditMwstGruppe
            // 
            this.comboBoxEditMwstGruppe.DisplayFormat = "[Bezeichnung1] ([MwstSatzAktuell.Satz] %)";
            this.comboBoxEditMwstGruppe.DisplayLabel = null;
            this.comboBoxEditMwstGruppe.DisplayLabelFormat = "[MwstSatzAktuell.Satz] %";
            this.comboBoxEditMwstGruppe.Filter = null;
            this.comboBoxEditMwstGruppe.InactiveProperty = "Inactive";
            this.comboBoxEditMwstGruppe.LinkedLabel = null;
            this.comboBoxEditMwstGruppe.Location = new System.Drawing.Point(136, 283);
            this.comboBoxEditMwstGruppe.Name = "comboBoxEditMwstGruppe";
            this.comboBoxEditMwstGruppe.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditMwstGruppe.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditMwstGruppe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.comboBoxEditMwstGruppe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.comboBoxEditMwstGruppe.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditMwstGruppe.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMwstGruppe.Repository = null;
            this.comboBoxEditMwstGruppe.Size = new System.Drawing.Size(239, 20);
            this.comboBoxEditMwstGruppe.StyleController = this.layoutControlMain;
            this.comboBoxEditMwstGruppe.TabIndex = 6;
            this.comboBoxEditMwstGruppe.UseGlobalStyleController = false;
            this.comboBoxEditMwstGruppe.Validation.Mandatory = true;
            this.comboBoxEditMwstGruppe.Value = null;
            // 
            // comboBoxEditEinheit
            // 
            this.comboBoxEditEinheit.DisplayFormat = "[Bezeichnung1] - [Kurzbezeichnung1]";
            this.comboBoxEditEinheit.DisplayLabel = null;
            this.comboBoxEditEinheit.DisplayLabelFormat = "";
            this.comboBoxEditEinheit.Filter = null;
            this.comboBoxEditEinheit.InactiveProperty = "Inactive";
            this.comboBoxEditEinheit.LinkedLabel = null;
            this.comboBoxEditEinheit.Location = new System.Drawing.Point(136, 305);
            this.comboBoxEditEinheit.Name = "comboBoxEditEinheit";
            this.comboBoxEditEinheit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditEinheit.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditEinheit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.comboBoxEditEinheit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.comboBoxEditEinheit.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditEinheit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditEinheit.Repository = null;
            this.comboBoxEditEinheit.Size = new System.Drawing.Size(239, 20);
            this.comboBoxEditEinheit.StyleController = this.layoutControlMain;
            this.comboBoxEditEinheit.TabIndex = 6;
            this.comboBoxEditEinheit.UseGlobalStyleController = false;
            this.comboBoxEditEinheit.Validation.Mandatory = true;
            this.comboBoxEditEinheit.Value = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupMain});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(767, 567);
            this.layoutControlGroup1.Text = "layoutControlGroupMain";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroupMain
            // 
            this.tabbedControlGroupMain.CustomizationFormText = "tabbedControlGroupMain";
            this.tabbedControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupMain.Name = "tabbedControlGroupMain";
            this.tabbedControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.tabbedControlGroupMain.SelectedTabPage = this.layoutControlGroupHauptseite;
            this.tabbedControlGroupMain.Size = new System.Drawing.Size(767, 567);
            this.tabbedControlGroupMain.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupHauptseite,
            this.layoutControlGroupArtikelPreise,
            this.layoutControlGroupZusatzInfo,
            this.layoutControlGroupDiverses,
            this.layoutControlGroupChart});
            // 
            // layoutControlGroupHauptseite
            // 
            this.layoutControlGroupHauptseite.CustomizationFormText = "Hauptseite";
            this.layoutControlGroupHauptseite.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5});
            this.layoutControlGroupHauptseite.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupHauptseite.Name = "layoutControlGroupHauptseite";
            this.layoutControlGroupHauptseite.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupHauptseite.Size = new System.Drawing.Size(751, 530);
            this.layoutControlGroupHauptseite.Text = "Hauptseite";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNr,
            this.emptySpaceItem4,
            this.emptySpaceItem7,
            this.layoutControlItem29,
            this.layoutControlItem28,
            this.layoutControlItemBezeichnung,
            this.emptySpaceItem6,
            this.layoutControlItemDrucktext,
            this.layoutControlItemPositionstext,
            this.layoutControlItemMwst,
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.layoutControlItemEinheit,
            this.layoutControlItemKategorie,
            this.layoutControlGroup2,
            this.layoutControlItemErtragskonto,
            this.layoutControlItemErtragminderungskonto,
            this.layoutControlItemAufwandkonto,
            this.layoutControlItemKostenstelle,
            this.layoutControlItem25,
            this.emptySpaceItem2,
            this.layoutControlItemPreiserfassung,
            this.emptySpaceItem13});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup5.Size = new System.Drawing.Size(751, 530);
            this.layoutControlGroup5.Text = "Artikel";
            // 
            // layoutControlItemNr
            // 
            this.layoutControlItemNr.Control = this.textEditMainNr;
            this.layoutControlItemNr.CustomizationFormText = "Nr";
            this.layoutControlItemNr.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNr.MaxSize = new System.Drawing.Size(350, 22);
            this.layoutControlItemNr.MinSize = new System.Drawing.Size(350, 22);
            this.layoutControlItemNr.Name = "layoutControlItemNr";
            this.layoutControlItemNr.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemNr.Size = new System.Drawing.Size(350, 22);
            this.layoutControlItemNr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNr.Text = "Nr";
            this.layoutControlItemNr.TextSize = new System.Drawing.Size(117, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(350, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(377, 62);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(727, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 494);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.checkEditMainInaktiv;
            this.layoutControlItem29.CustomizationFormText = "Inaktiv";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem29.Size = new System.Drawing.Size(350, 20);
            this.layoutControlItem29.Text = "Inaktiv";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.checkEditLieferscheinAktiv;
            this.layoutControlItem28.CustomizationFormText = "Lieferschein aktiv";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem28.Size = new System.Drawing.Size(350, 20);
            this.layoutControlItem28.Text = "Lieferschein aktiv";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemBezeichnung
            // 
            this.layoutControlItemBezeichnung.Control = this.textEditMainKurzBezeichnung;
            this.layoutControlItemBezeichnung.CustomizationFormText = "Bezeichnung";
            this.layoutControlItemBezeichnung.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItemBezeichnung.MaxSize = new System.Drawing.Size(493, 22);
            this.layoutControlItemBezeichnung.MinSize = new System.Drawing.Size(493, 22);
            this.layoutControlItemBezeichnung.Name = "layoutControlItemBezeichnung";
            this.layoutControlItemBezeichnung.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemBezeichnung.Size = new System.Drawing.Size(493, 22);
            this.layoutControlItemBezeichnung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBezeichnung.Text = "Bezeichnung";
            this.layoutControlItemBezeichnung.TextSize = new System.Drawing.Size(117, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(493, 62);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(234, 22);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDrucktext
            // 
            this.layoutControlItemDrucktext.Control = this.memoEditMainDrucktext;
            this.layoutControlItemDrucktext.CustomizationFormText = "Drucktext";
            this.layoutControlItemDrucktext.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItemDrucktext.MaxSize = new System.Drawing.Size(727, 47);
            this.layoutControlItemDrucktext.MinSize = new System.Drawing.Size(727, 47);
            this.layoutControlItemDrucktext.Name = "layoutControlItemDrucktext";
            this.layoutControlItemDrucktext.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemDrucktext.Size = new System.Drawing.Size(727, 47);
            this.layoutControlItemDrucktext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemDrucktext.Text = "Drucktext";
            this.layoutControlItemDrucktext.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemPositionstext
            // 
            this.layoutControlItemPositionstext.Control = this.memoEditPositionstext;
            this.layoutControlItemPositionstext.CustomizationFormText = "Positionstext";
            this.layoutControlItemPositionstext.Location = new System.Drawing.Point(0, 131);
            this.layoutControlItemPositionstext.MaxSize = new System.Drawing.Size(727, 93);
            this.layoutControlItemPositionstext.MinSize = new System.Drawing.Size(727, 93);
            this.layoutControlItemPositionstext.Name = "layoutControlItemPositionstext";
            this.layoutControlItemPositionstext.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemPositionstext.Size = new System.Drawing.Size(727, 93);
            this.layoutControlItemPositionstext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPositionstext.Text = "Positionstext";
            this.layoutControlItemPositionstext.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemMwst
            // 
            this.layoutControlItemMwst.Control = this.comboBoxEditMwstGruppe;
            this.layoutControlItemMwst.CustomizationFormText = "Mwst";
            this.layoutControlItemMwst.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItemMwst.MaxSize = new System.Drawing.Size(361, 22);
            this.layoutControlItemMwst.MinSize = new System.Drawing.Size(361, 22);
            this.layoutControlItemMwst.Name = "layoutControlItemMwst";
            this.layoutControlItemMwst.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemMwst.Size = new System.Drawing.Size(361, 22);
            this.layoutControlItemMwst.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemMwst.Text = "Mwst";
            this.layoutControlItemMwst.TextSize = new System.Drawing.Size(117, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(361, 224);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 270);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(371, 224);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 44);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 44);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(356, 44);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemEinheit
            // 
            this.layoutControlItemEinheit.Control = this.comboBoxEditEinheit;
            this.layoutControlItemEinheit.CustomizationFormText = DefaultEinheitText;
            this.layoutControlItemEinheit.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItemEinheit.Name = "layoutControlItemEinheit";
            this.layoutControlItemEinheit.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemEinheit.Size = new System.Drawing.Size(361, 22);
            this.layoutControlItemEinheit.Text = DefaultEinheitText;
            this.layoutControlItemEinheit.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemKategorie
            // 
            this.layoutControlItemKategorie.Control = this.lookUpEditCategory;
            this.layoutControlItemKategorie.CustomizationFormText = "Kategorie";
            this.layoutControlItemKategorie.Location = new System.Drawing.Point(0, 268);
            this.layoutControlItemKategorie.Name = "layoutControlItemKategorie";
            this.layoutControlItemKategorie.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemKategorie.Size = new System.Drawing.Size(361, 22);
            this.layoutControlItemKategorie.Text = "Kategorie";
            this.layoutControlItemKategorie.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem1,
            this.labelErtragskontoKategorie,
            this.labelErtragminderungsKontoKategorie,
            this.labelAufwandkontoKategorie,
            this.labelKostenstelleKategorie,
            this.simpleSeparator1,
            this.labelDokumentenRabattKategorie,
            this.emptySpaceItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(371, 268);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(356, 128);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "Vorgabe-Werte Kategorie";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(240, 22);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(240, 22);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.simpleLabelItem1.Size = new System.Drawing.Size(240, 22);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "Vorgabe-Werte Kategorie";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(123, 13);
            // 
            // labelErtragskontoKategorie
            // 
            this.labelErtragskontoKategorie.AllowHotTrack = false;
            this.labelErtragskontoKategorie.CustomizationFormText = "[Value]";
            this.labelErtragskontoKategorie.Location = new System.Drawing.Point(0, 23);
            this.labelErtragskontoKategorie.MaxSize = new System.Drawing.Size(0, 22);
            this.labelErtragskontoKategorie.MinSize = new System.Drawing.Size(210, 22);
            this.labelErtragskontoKategorie.Name = "labelErtragskontoKategorie";
            this.labelErtragskontoKategorie.Size = new System.Drawing.Size(240, 22);
            this.labelErtragskontoKategorie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.labelErtragskontoKategorie.Text = "[Value]";
            this.labelErtragskontoKategorie.TextSize = new System.Drawing.Size(123, 13);
            // 
            // labelErtragminderungsKontoKategorie
            // 
            this.labelErtragminderungsKontoKategorie.AllowHotTrack = false;
            this.labelErtragminderungsKontoKategorie.CustomizationFormText = "[Value]";
            this.labelErtragminderungsKontoKategorie.Location = new System.Drawing.Point(0, 45);
            this.labelErtragminderungsKontoKategorie.MaxSize = new System.Drawing.Size(0, 22);
            this.labelErtragminderungsKontoKategorie.MinSize = new System.Drawing.Size(210, 22);
            this.labelErtragminderungsKontoKategorie.Name = "labelErtragminderungsKontoKategorie";
            this.labelErtragminderungsKontoKategorie.Size = new System.Drawing.Size(240, 22);
            this.labelErtragminderungsKontoKategorie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.labelErtragminderungsKontoKategorie.Text = "[Value]";
            this.labelErtragminderungsKontoKategorie.TextSize = new System.Drawing.Size(123, 13);
            // 
            // labelAufwandkontoKategorie
            // 
            this.labelAufwandkontoKategorie.AllowHotTrack = false;
            this.labelAufwandkontoKategorie.CustomizationFormText = "[Value]";
            this.labelAufwandkontoKategorie.Location = new System.Drawing.Point(0, 67);
            this.labelAufwandkontoKategorie.MaxSize = new System.Drawing.Size(0, 22);
            this.labelAufwandkontoKategorie.MinSize = new System.Drawing.Size(210, 22);
            this.labelAufwandkontoKategorie.Name = "labelAufwandkontoKategorie";
            this.labelAufwandkontoKategorie.Size = new System.Drawing.Size(240, 22);
            this.labelAufwandkontoKategorie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.labelAufwandkontoKategorie.Text = "[Value]";
            this.labelAufwandkontoKategorie.TextSize = new System.Drawing.Size(123, 13);
            // 
            // labelKostenstelleKategorie
            // 
            this.labelKostenstelleKategorie.AllowHotTrack = false;
            this.labelKostenstelleKategorie.CustomizationFormText = "[Value]";
            this.labelKostenstelleKategorie.Location = new System.Drawing.Point(0, 89);
            this.labelKostenstelleKategorie.MaxSize = new System.Drawing.Size(0, 22);
            this.labelKostenstelleKategorie.MinSize = new System.Drawing.Size(210, 22);
            this.labelKostenstelleKategorie.Name = "labelKostenstelleKategorie";
            this.labelKostenstelleKategorie.Size = new System.Drawing.Size(240, 22);
            this.labelKostenstelleKategorie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.labelKostenstelleKategorie.Text = "[Value]";
            this.labelKostenstelleKategorie.TextSize = new System.Drawing.Size(123, 13);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 22);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(240, 1);
            // 
            // labelDokumentenRabattKategorie
            // 
            this.labelDokumentenRabattKategorie.AllowHotTrack = false;
            this.labelDokumentenRabattKategorie.CustomizationFormText = "[Value]";
            this.labelDokumentenRabattKategorie.Location = new System.Drawing.Point(0, 111);
            this.labelDokumentenRabattKategorie.Name = "labelDokumentenRabattKategorie";
            this.labelDokumentenRabattKategorie.Size = new System.Drawing.Size(240, 17);
            this.labelDokumentenRabattKategorie.Text = "[Value]";
            this.labelDokumentenRabattKategorie.TextSize = new System.Drawing.Size(123, 13);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(240, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(116, 128);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemErtragskonto
            // 
            this.layoutControlItemErtragskonto.Control = this.textEditErtragsKonto;
            this.layoutControlItemErtragskonto.CustomizationFormText = "Ertragskonto";
            this.layoutControlItemErtragskonto.Location = new System.Drawing.Point(0, 290);
            this.layoutControlItemErtragskonto.Name = "layoutControlItemErtragskonto";
            this.layoutControlItemErtragskonto.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemErtragskonto.Size = new System.Drawing.Size(361, 22);
            this.layoutControlItemErtragskonto.Text = "Ertragskonto";
            this.layoutControlItemErtragskonto.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemErtragminderungskonto
            // 
            this.layoutControlItemErtragminderungskonto.Control = this.textEditErtragminderungsKonto;
            this.layoutControlItemErtragminderungskonto.CustomizationFormText = "Ertragminderungs-Konto";
            this.layoutControlItemErtragminderungskonto.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemErtragminderungskonto.Name = "layoutControlItemErtragminderungskonto";
            this.layoutControlItemErtragminderungskonto.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemErtragminderungskonto.Size = new System.Drawing.Size(361, 22);
            this.layoutControlItemErtragminderungskonto.Text = "Ertragminderungs-Konto";
            this.layoutControlItemErtragminderungskonto.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemAufwandkonto
            // 
            this.layoutControlItemAufwandkonto.Control = this.textEditAufwandKonto;
            this.layoutControlItemAufwandkonto.CustomizationFormText = "Aufwandkonto";
            this.layoutControlItemAufwandkonto.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItemAufwandkonto.Name = "layoutControlItemAufwandkonto";
            this.layoutControlItemAufwandkonto.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemAufwandkonto.Size = new System.Drawing.Size(361, 22);
            this.layoutControlItemAufwandkonto.Text = "Aufwandkonto";
            this.layoutControlItemAufwandkonto.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemKostenstelle
            // 
            this.layoutControlItemKostenstelle.Control = this.textEditKostenstelle;
            this.layoutControlItemKostenstelle.CustomizationFormText = "Kostenstelle";
            this.layoutControlItemKostenstelle.Location = new System.Drawing.Point(0, 356);
            this.layoutControlItemKostenstelle.Name = "layoutControlItemKostenstelle";
            this.layoutControlItemKostenstelle.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemKostenstelle.Size = new System.Drawing.Size(361, 22);
            this.layoutControlItemKostenstelle.Text = "Kostenstelle";
            this.layoutControlItemKostenstelle.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.checkEditDokumentenRabattAktiv;
            this.layoutControlItem25.CustomizationFormText = "Dokumenten Rabatt";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 378);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem25.Size = new System.Drawing.Size(361, 20);
            this.layoutControlItem25.Text = "Dokumenten Rabatt";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(117, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(371, 396);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(356, 98);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemPreiserfassung
            // 
            this.layoutControlItemPreiserfassung.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemPreiserfassung.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemPreiserfassung.Control = this.radioGroupPreisErfassung;
            this.layoutControlItemPreiserfassung.CustomizationFormText = "Preiserfassung";
            this.layoutControlItemPreiserfassung.Location = new System.Drawing.Point(0, 398);
            this.layoutControlItemPreiserfassung.MaxSize = new System.Drawing.Size(0, 65);
            this.layoutControlItemPreiserfassung.MinSize = new System.Drawing.Size(172, 65);
            this.layoutControlItemPreiserfassung.Name = "layoutControlItemPreiserfassung";
            this.layoutControlItemPreiserfassung.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemPreiserfassung.Size = new System.Drawing.Size(361, 65);
            this.layoutControlItemPreiserfassung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPreiserfassung.Text = "Preiserfassung";
            this.layoutControlItemPreiserfassung.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemPreiserfassung.TextSize = new System.Drawing.Size(117, 13);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 463);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(361, 31);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupArtikelPreise
            // 
            this.layoutControlGroupArtikelPreise.CustomizationFormText = "Artikel-Preise";
            this.layoutControlGroupArtikelPreise.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.splitterItem2,
            this.emptySpaceItem11,
            this.layoutControlGroupTransportkosten,
            this.emptySpaceItem12});
            this.layoutControlGroupArtikelPreise.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupArtikelPreise.Name = "layoutControlGroupArtikelPreise";
            this.layoutControlGroupArtikelPreise.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupArtikelPreise.Size = new System.Drawing.Size(751, 530);
            this.layoutControlGroupArtikelPreise.Text = "Preise";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Verkaufspreise / Listenpreise";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup3.Size = new System.Drawing.Size(364, 430);
            this.layoutControlGroup3.Text = "Verkaufspreise / Listenpreise";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.masterViewSalesPrices;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(350, 394);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Einkaufspreise / Einstandspreise";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(374, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup4.Size = new System.Drawing.Size(367, 430);
            this.layoutControlGroup4.Text = "Einkaufspreise / Einstandspreise";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.masterViewPurchasePrices;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(353, 394);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(364, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(10, 430);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(741, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(10, 530);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupTransportkosten
            // 
            this.layoutControlGroupTransportkosten.CustomizationFormText = "Transportkosten";
            this.layoutControlGroupTransportkosten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItemTransportkostenBerechnungsvariante});
            this.layoutControlGroupTransportkosten.Location = new System.Drawing.Point(0, 430);
            this.layoutControlGroupTransportkosten.Name = "layoutControlGroupTransportkosten";
            this.layoutControlGroupTransportkosten.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupTransportkosten.Size = new System.Drawing.Size(443, 100);
            this.layoutControlGroupTransportkosten.Text = "Transportkosten";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEditTransportkostenAktiv;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(429, 20);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditShippingCostValue;
            this.layoutControlItem5.CustomizationFormText = "Transportkosten Wert";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(429, 22);
            this.layoutControlItem5.Text = "Transportkosten Wert";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemTransportkostenBerechnungsvariante
            // 
            this.layoutControlItemTransportkostenBerechnungsvariante.Control = this.lookUpEditShippingCostCalculationType;
            this.layoutControlItemTransportkostenBerechnungsvariante.CustomizationFormText = "Berechnungs-Variante";
            this.layoutControlItemTransportkostenBerechnungsvariante.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItemTransportkostenBerechnungsvariante.MaxSize = new System.Drawing.Size(429, 22);
            this.layoutControlItemTransportkostenBerechnungsvariante.MinSize = new System.Drawing.Size(429, 22);
            this.layoutControlItemTransportkostenBerechnungsvariante.Name = "layoutControlItemTransportkostenBerechnungsvariante";
            this.layoutControlItemTransportkostenBerechnungsvariante.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemTransportkostenBerechnungsvariante.Size = new System.Drawing.Size(429, 22);
            this.layoutControlItemTransportkostenBerechnungsvariante.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTransportkostenBerechnungsvariante.Text = "Berechnungs-Variante";
            this.layoutControlItemTransportkostenBerechnungsvariante.TextSize = new System.Drawing.Size(117, 13);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(443, 430);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(298, 100);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupZusatzInfo
            // 
            this.layoutControlGroupZusatzInfo.CustomizationFormText = "Zusatz-Informationen";
            this.layoutControlGroupZusatzInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBemerkungen,
            this.layoutControlItemBeschreibung,
            this.splitterItem1});
            this.layoutControlGroupZusatzInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupZusatzInfo.Name = "layoutControlGroupZusatzInfo";
            this.layoutControlGroupZusatzInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupZusatzInfo.Size = new System.Drawing.Size(751, 530);
            this.layoutControlGroupZusatzInfo.Text = "Zusatz-Informationen";
            // 
            // layoutControlItemBemerkungen
            // 
            this.layoutControlItemBemerkungen.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemBemerkungen.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemBemerkungen.Control = this.memoEditMainBemerkungen;
            this.layoutControlItemBemerkungen.CustomizationFormText = "Bemerkungen";
            this.layoutControlItemBemerkungen.Location = new System.Drawing.Point(0, 274);
            this.layoutControlItemBemerkungen.Name = "layoutControlItemBemerkungen";
            this.layoutControlItemBemerkungen.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemBemerkungen.Size = new System.Drawing.Size(751, 256);
            this.layoutControlItemBemerkungen.Text = "Bemerkungen";
            this.layoutControlItemBemerkungen.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemBeschreibung
            // 
            this.layoutControlItemBeschreibung.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemBeschreibung.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemBeschreibung.Control = this.memoEditMainBeschreibung;
            this.layoutControlItemBeschreibung.CustomizationFormText = "Beschreibung";
            this.layoutControlItemBeschreibung.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBeschreibung.Name = "layoutControlItemBeschreibung";
            this.layoutControlItemBeschreibung.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemBeschreibung.Size = new System.Drawing.Size(751, 264);
            this.layoutControlItemBeschreibung.Text = "Beschreibung";
            this.layoutControlItemBeschreibung.TextSize = new System.Drawing.Size(117, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 264);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(751, 10);
            // 
            // layoutControlGroupDiverses
            // 
            this.layoutControlGroupDiverses.CustomizationFormText = "Diverses";
            this.layoutControlGroupDiverses.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAuswahl1,
            this.layoutControlItemAuswahl2,
            this.layoutControlItemAuswahl3,
            this.layoutControlItemAuswahl4,
            this.layoutControlItemAuswahl5,
            this.layoutControlItemTextfeld1,
            this.layoutControlItemTextfeld2,
            this.layoutControlItemTextfeld3,
            this.layoutControlItemTextfeld4,
            this.layoutControlItemTextfeld5,
            this.emptySpaceItem9,
            this.emptySpaceItem10});
            this.layoutControlGroupDiverses.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDiverses.Name = "layoutControlGroupDiverses";
            this.layoutControlGroupDiverses.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupDiverses.Size = new System.Drawing.Size(751, 530);
            this.layoutControlGroupDiverses.Text = "Diverses";
            // 
            // layoutControlItemAuswahl1
            // 
            this.layoutControlItemAuswahl1.Control = this.comboBoxEditAuswahl1;
            this.layoutControlItemAuswahl1.CustomizationFormText = "Auswahl 1";
            this.layoutControlItemAuswahl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAuswahl1.Name = "layoutControlItemAuswahl1";
            this.layoutControlItemAuswahl1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemAuswahl1.Size = new System.Drawing.Size(751, 22);
            this.layoutControlItemAuswahl1.Text = "Auswahl 1";
            this.layoutControlItemAuswahl1.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemAuswahl2
            // 
            this.layoutControlItemAuswahl2.Control = this.comboBoxEditAuswahl2;
            this.layoutControlItemAuswahl2.CustomizationFormText = "Auswahl 2";
            this.layoutControlItemAuswahl2.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItemAuswahl2.Name = "layoutControlItemAuswahl2";
            this.layoutControlItemAuswahl2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemAuswahl2.Size = new System.Drawing.Size(751, 22);
            this.layoutControlItemAuswahl2.Text = "Auswahl 2";
            this.layoutControlItemAuswahl2.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemAuswahl3
            // 
            this.layoutControlItemAuswahl3.Control = this.comboBoxEditAuswahl3;
            this.layoutControlItemAuswahl3.CustomizationFormText = "Auswahl 3";
            this.layoutControlItemAuswahl3.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItemAuswahl3.Name = "layoutControlItemAuswahl3";
            this.layoutControlItemAuswahl3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemAuswahl3.Size = new System.Drawing.Size(751, 22);
            this.layoutControlItemAuswahl3.Text = "Auswahl 3";
            this.layoutControlItemAuswahl3.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemAuswahl4
            // 
            this.layoutControlItemAuswahl4.Control = this.comboBoxEditAuswahl4;
            this.layoutControlItemAuswahl4.CustomizationFormText = "Auswahl 4";
            this.layoutControlItemAuswahl4.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItemAuswahl4.Name = "layoutControlItemAuswahl4";
            this.layoutControlItemAuswahl4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemAuswahl4.Size = new System.Drawing.Size(751, 22);
            this.layoutControlItemAuswahl4.Text = "Auswahl 4";
            this.layoutControlItemAuswahl4.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemAuswahl5
            // 
            this.layoutControlItemAuswahl5.Control = this.comboBoxEditAuswahl5;
            this.layoutControlItemAuswahl5.CustomizationFormText = "Auswahl 5";
            this.layoutControlItemAuswahl5.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItemAuswahl5.Name = "layoutControlItemAuswahl5";
            this.layoutControlItemAuswahl5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemAuswahl5.Size = new System.Drawing.Size(751, 22);
            this.layoutControlItemAuswahl5.Text = "Auswahl 5";
            this.layoutControlItemAuswahl5.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemTextfeld1
            // 
            this.layoutControlItemTextfeld1.Control = this.textEditFreeTextField1;
            this.layoutControlItemTextfeld1.CustomizationFormText = "Textfeld 1";
            this.layoutControlItemTextfeld1.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItemTextfeld1.Name = "layoutControlItemTextfeld1";
            this.layoutControlItemTextfeld1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemTextfeld1.Size = new System.Drawing.Size(751, 22);
            this.layoutControlItemTextfeld1.Text = "Textfeld 1";
            this.layoutControlItemTextfeld1.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemTextfeld2
            // 
            this.layoutControlItemTextfeld2.Control = this.textEditFreeTextField2;
            this.layoutControlItemTextfeld2.CustomizationFormText = "Textfeld 2";
            this.layoutControlItemTextfeld2.Location = new System.Drawing.Point(0, 148);
            this.layoutControlItemTextfeld2.Name = "layoutControlItemTextfeld2";
            this.layoutControlItemTextfeld2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemTextfeld2.Size = new System.Drawing.Size(751, 22);
            this.layoutControlItemTextfeld2.Text = "Textfeld 2";
            this.layoutControlItemTextfeld2.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemTextfeld3
            // 
            this.layoutControlItemTextfeld3.Control = this.textEditFreeTextField3;
            this.layoutControlItemTextfeld3.CustomizationFormText = "Textfeld 3";
            this.layoutControlItemTextfeld3.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItemTextfeld3.Name = "layoutControlItemTextfeld3";
            this.layoutControlItemTextfeld3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemTextfeld3.Size = new System.Drawing.Size(751, 22);
            this.layoutControlItemTextfeld3.Text = "Textfeld 3";
            this.layoutControlItemTextfeld3.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemTextfeld4
            // 
            this.layoutControlItemTextfeld4.Control = this.textEditFreeTextField4;
            this.layoutControlItemTextfeld4.CustomizationFormText = "Textfeld 4";
            this.layoutControlItemTextfeld4.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItemTextfeld4.Name = "layoutControlItemTextfeld4";
            this.layoutControlItemTextfeld4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemTextfeld4.Size = new System.Drawing.Size(751, 22);
            this.layoutControlItemTextfeld4.Text = "Textfeld 4";
            this.layoutControlItemTextfeld4.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItemTextfeld5
            // 
            this.layoutControlItemTextfeld5.Control = this.textEditFreeTextField5;
            this.layoutControlItemTextfeld5.CustomizationFormText = "Textfeld 5";
            this.layoutControlItemTextfeld5.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItemTextfeld5.Name = "layoutControlItemTextfeld5";
            this.layoutControlItemTextfeld5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemTextfeld5.Size = new System.Drawing.Size(751, 22);
            this.layoutControlItemTextfeld5.Text = "Textfeld 5";
            this.layoutControlItemTextfeld5.TextSize = new System.Drawing.Size(117, 13);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 110);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(0, 16);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(10, 16);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(751, 16);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 236);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(751, 294);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupChart
            // 
            this.layoutControlGroupChart.CustomizationFormText = "Preisentwicklung";
            this.layoutControlGroupChart.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroupChart.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupChart.Name = "layoutControlGroupChart";
            this.layoutControlGroupChart.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupChart.Size = new System.Drawing.Size(751, 530);
            this.layoutControlGroupChart.Text = "Preisentwicklung";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chartPreisentwicklung;
            this.layoutControlItem3.CustomizationFormText = "Preisentwicklung";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(751, 530);
            this.layoutControlItem3.Text = "Preisentwicklung";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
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
            // 
            // splitContainerContent.Panel2
            // 
            this.splitContainerContent.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerContent.Panel2.ShowCaption = true;
            this.splitContainerContent.Panel2.Text = "Live-Vorschau";
            this.splitContainerContent.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerContent.Size = new System.Drawing.Size(766, 584);
            this.splitContainerContent.SplitterPosition = 636;
            this.splitContainerContent.TabIndex = 1;
            this.splitContainerContent.Text = "splitContainerControl1";
            // 
            // ribbonPageCategoryChart
            // 
            this.ribbonPageCategoryChart.Name = "ribbonPageCategoryChart";
            this.ribbonPageCategoryChart.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageChartCustomization});
            this.ribbonPageCategoryChart.Text = "Chart";
            // 
            // ribbonPageChartCustomization
            // 
            this.ribbonPageChartCustomization.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupChartType});
            this.ribbonPageChartCustomization.Name = "ribbonPageChartCustomization";
            this.ribbonPageChartCustomization.Text = "Anpassung";
            // 
            // ribbonPageGroupChartType
            // 
            this.ribbonPageGroupChartType.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupChartType.ItemLinks.Add(this.barEditItemChartType);
            this.ribbonPageGroupChartType.Name = "ribbonPageGroupChartType";
            this.ribbonPageGroupChartType.Text = "Chart Typ";
            // 
            // barEditItemChartType
            // 
            this.barEditItemChartType.Caption = "Chart Typ";
            this.barEditItemChartType.Edit = this.repositoryItemImageComboBox1;
            this.barEditItemChartType.EditWidth = 120;
            this.barEditItemChartType.Id = 18;
            this.barEditItemChartType.Name = "barEditItemChartType";
            this.barEditItemChartType.EditValueChanged += new System.EventHandler(this.barEditItemChartType_EditValueChanged);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Lines", "Lines", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Step Lines", "Step Lines", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Areas", "Areas", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stacked Areas", "Stacked Areas", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Full-Stacked Areas", "Full-Stacked Areas", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D Lines", "3D Lines", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D Step Lines", "3D Step Lines", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D Areas", "3D Areas", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D Stacked Areas", "3D Stacked Areas", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D Full-Stacked Areas", "3D Full-Stacked Areas", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spline", "Spline", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spline Area", "Spline Area", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stacked Spline", "Stacked Spline", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Full-Stacked Spline", "Full-Stacked Spline", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spline 3D", "Spline 3D", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spline Area 3D", "Spline Area 3D", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stacked Spline 3D", "Stacked Spline 3D", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Full-Stacked Spline 3D", "Full-Stacked Spline 3D", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.PopupSizeable = true;
            // 
            // barEditItemPreisErfassung
            // 
            this.barEditItemPreisErfassung.Edit = this.repositoryItemRadioGroupPreisErfassungInklMwst;
            this.barEditItemPreisErfassung.EditHeight = 50;
            this.barEditItemPreisErfassung.EditValue = true;
            this.barEditItemPreisErfassung.EditWidth = 150;
            this.barEditItemPreisErfassung.Id = 23;
            this.barEditItemPreisErfassung.Name = "barEditItemPreisErfassung";
            // 
            // repositoryItemRadioGroupPreisErfassungInklMwst
            // 
            this.repositoryItemRadioGroupPreisErfassungInklMwst.Columns = 1;
            this.repositoryItemRadioGroupPreisErfassungInklMwst.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemRadioGroupPreisErfassungInklMwst.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Inkl. Mwst"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Exkl. Mwst")});
            this.repositoryItemRadioGroupPreisErfassungInklMwst.Name = "repositoryItemRadioGroupPreisErfassungInklMwst";
            // 
            // ArticleEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 823);
            this.Controls.Add(this.splitContainerMain);
            this.DataManager = this.xpoDataManager;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ArticleEditView.IconOptions.Icon")));
            this.Name = "ArticleEditView";
            this.Text = "Artikelstamm - Produkteverwaltung";
            this.TitlePattern = "[Nr] - [Kurzbezeichnung1]";
            this.TitlePrefix = "Artikel:";
            this.WindowTitle = "Artikelstamm - Produkteverwaltung";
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
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainKurzBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShippingCostCalculationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShippingCostCalculationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCostValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTransportkostenAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDokumentenRabattAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainBemerkungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAufwandKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragminderungsKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(produkteEditViewDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPreisentwicklung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPreisErfassung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeTextField5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLieferscheinAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeTextField4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKostenstelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainBeschreibung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeTextField3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMainInaktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeTextField2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeTextField1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragsKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainDrucktext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMwstGruppe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEinheit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHauptseite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDrucktext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPositionstext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelErtragskontoKategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelErtragminderungsKontoKategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAufwandkontoKategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelKostenstelleKategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDokumentenRabattKategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemErtragskonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemErtragminderungskonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAufwandkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKostenstelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreiserfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupArtikelPreise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTransportkosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransportkostenBerechnungsvariante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZusatzInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBemerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBeschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDiverses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuswahl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuswahl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuswahl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuswahl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuswahl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextfeld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextfeld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextfeld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextfeld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextfeld5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).EndInit();
            this.splitContainerContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupPreisErfassungInklMwst)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
