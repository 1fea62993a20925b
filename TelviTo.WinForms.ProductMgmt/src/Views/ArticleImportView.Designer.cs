namespace TelviTo.WinForms.ProductMgmt.Views
{
    partial class ArticleImportView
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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticleImportView));
            this.colCategoryImportUpdate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCategoryMwstGruppe = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.layoutControlMain = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
            this.gridControlCategories = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCategories = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridViewCategories = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandCategoryActions = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCategoryIsNew = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCategoryBO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandCategoryData = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCategoryNr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCategoryBezeichnung = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCategoryMwstGruppeBO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCategoryPreiserfassung = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCategoryPreiserfassung = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridBandCategoryAccounting = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCategoryErtragskonto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCategoryErtragminderungskonto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCategoryAufwandkonto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCategoryKostenstelle = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelImportInterfaceContent = new DevExpress.XtraEditors.PanelControl();
            this.gridControlArticles = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceArtikel = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridViewArticles = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandActions = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIsNew = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colArtikelBO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandArtikelDaten = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKurzbezeichnung = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDrucktext = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMultilineEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colKategorieBO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemKategorien = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colAufLieferschein = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMwstGruppeBO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMwstGruppen = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colEinheitBO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemEinheiten = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colPreiserfassung = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPreiserfassung = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridBandPreise = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPreisGueltigAb = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVerkaufspreis = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPreis = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEinkaufspreis = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandKontierung = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colErtragskonto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colErtragminderungskonto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAufwandkonto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKostenstelle = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandDiverses = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPositionstext = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBeschreibung = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBemekrung = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupMain = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupArticles = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupCategories = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupImport = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemExportInterfaceContent = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonPageGroupExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditItemImportInterface = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEditImportInterfaces = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barButtonItemStartImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroupForm = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCategoryMwstGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCategoryPreiserfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelImportInterfaceContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArtikel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewArticles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMultilineEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKategorien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMwstGruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEinheiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPreiserfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupArticles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportInterfaceContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditImportInterfaces)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Datenimport";
            this.ribbon.ApplicationDocumentCaption = "Artikel";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemClose,
            this.barEditItemImportInterface,
            this.barButtonItemStartImport,
            this.barButtonItemSave});
            this.ribbon.MaxItemId = 4;
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditImportInterfaces});
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(990, 131);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 566);
            this.ribbonStatusBar.Size = new System.Drawing.Size(990, 24);
            // 
            // colCategoryImportUpdate
            // 
            this.colCategoryImportUpdate.Caption = "Import/Update";
            this.colCategoryImportUpdate.FieldName = "Import";
            this.colCategoryImportUpdate.Name = "colCategoryImportUpdate";
            this.colCategoryImportUpdate.Visible = true;
            this.colCategoryImportUpdate.Width = 92;
            // 
            // colImport
            // 
            this.colImport.Caption = "Import/Update";
            this.colImport.FieldName = "Import";
            this.colImport.Name = "colImport";
            this.colImport.Visible = true;
            this.colImport.Width = 92;
            // 
            // repositoryItemCategoryMwstGruppe
            // 
            this.repositoryItemCategoryMwstGruppe.AutoHeight = false;
            this.repositoryItemCategoryMwstGruppe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCategoryMwstGruppe.Name = "repositoryItemCategoryMwstGruppe";
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.AllowCustomization = false;
            this.layoutControlMain.Controls.Add(this.gridControlCategories);
            this.layoutControlMain.Controls.Add(this.panelImportInterfaceContent);
            this.layoutControlMain.Controls.Add(this.gridControlArticles);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 131);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1023, 184, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(990, 435);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // gridControlCategories
            // 
            this.gridControlCategories.DataSource = this.bindingSourceCategories;
            this.gridControlCategories.Location = new System.Drawing.Point(11, 53);
            this.gridControlCategories.MainView = this.bandedGridViewCategories;
            this.gridControlCategories.MenuManager = this.ribbon;
            this.gridControlCategories.Name = "gridControlCategories";
            this.gridControlCategories.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCategoryMwstGruppe,
            this.repositoryItemCategoryPreiserfassung});
            this.gridControlCategories.Size = new System.Drawing.Size(968, 371);
            this.gridControlCategories.TabIndex = 5;
            this.gridControlCategories.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewCategories});
            // 
            // bindingSourceCategories
            // 
            this.bindingSourceCategories.DataSource = typeof(Lorsanix.DataInterface.Contracts.ProductMgmt.DTO.ProductCategoryDTO);
            // 
            // bandedGridViewCategories
            // 
            this.bandedGridViewCategories.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandCategoryActions,
            this.gridBandCategoryData,
            this.gridBandCategoryAccounting});
            this.bandedGridViewCategories.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCategoryImportUpdate,
            this.colCategoryIsNew,
            this.colCategoryBO,
            this.colCategoryNr,
            this.colCategoryBezeichnung,
            this.colCategoryMwstGruppeBO,
            this.colCategoryPreiserfassung,
            this.colCategoryErtragskonto,
            this.colCategoryErtragminderungskonto,
            this.colCategoryAufwandkonto,
            this.colCategoryKostenstelle});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colCategoryImportUpdate;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = false;
            this.bandedGridViewCategories.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.bandedGridViewCategories.GridControl = this.gridControlCategories;
            this.bandedGridViewCategories.Name = "bandedGridViewCategories";
            this.bandedGridViewCategories.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridViewCategories.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridViewCategories.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridViewCategories.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.bandedGridViewCategories.OptionsSelection.EnableAppearanceHideSelection = false;
            this.bandedGridViewCategories.OptionsView.AllowHtmlDrawHeaders = true;
            this.bandedGridViewCategories.OptionsView.ColumnAutoWidth = false;
            this.bandedGridViewCategories.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.bandedGridViewCategories.OptionsView.ShowGroupPanel = false;
            // 
            // gridBandCategoryActions
            // 
            this.gridBandCategoryActions.Caption = "Aktionen";
            this.gridBandCategoryActions.Columns.Add(this.colCategoryIsNew);
            this.gridBandCategoryActions.Columns.Add(this.colCategoryImportUpdate);
            this.gridBandCategoryActions.Columns.Add(this.colCategoryBO);
            this.gridBandCategoryActions.MinWidth = 20;
            this.gridBandCategoryActions.Name = "gridBandCategoryActions";
            this.gridBandCategoryActions.VisibleIndex = 0;
            this.gridBandCategoryActions.Width = 242;
            // 
            // colCategoryIsNew
            // 
            this.colCategoryIsNew.Caption = "Neue Kategorie";
            this.colCategoryIsNew.FieldName = "IsNew";
            this.colCategoryIsNew.Name = "colCategoryIsNew";
            this.colCategoryIsNew.OptionsColumn.AllowEdit = false;
            this.colCategoryIsNew.Visible = true;
            // 
            // colCategoryBO
            // 
            this.colCategoryBO.Caption = "Kategorie";
            this.colCategoryBO.FieldName = "_KategorieBO";
            this.colCategoryBO.Name = "colCategoryBO";
            this.colCategoryBO.OptionsColumn.AllowEdit = false;
            this.colCategoryBO.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCategoryBO.Visible = true;
            // 
            // gridBandCategoryData
            // 
            this.gridBandCategoryData.Caption = "Kategorien-Daten";
            this.gridBandCategoryData.Columns.Add(this.colCategoryNr);
            this.gridBandCategoryData.Columns.Add(this.colCategoryBezeichnung);
            this.gridBandCategoryData.Columns.Add(this.colCategoryMwstGruppeBO);
            this.gridBandCategoryData.Columns.Add(this.colCategoryPreiserfassung);
            this.gridBandCategoryData.MinWidth = 20;
            this.gridBandCategoryData.Name = "gridBandCategoryData";
            this.gridBandCategoryData.VisibleIndex = 1;
            this.gridBandCategoryData.Width = 300;
            // 
            // colCategoryNr
            // 
            this.colCategoryNr.FieldName = "Nr";
            this.colCategoryNr.Name = "colCategoryNr";
            this.colCategoryNr.Visible = true;
            // 
            // colCategoryBezeichnung
            // 
            this.colCategoryBezeichnung.FieldName = "Bezeichnung";
            this.colCategoryBezeichnung.Name = "colCategoryBezeichnung";
            this.colCategoryBezeichnung.Visible = true;
            // 
            // colCategoryMwstGruppeBO
            // 
            this.colCategoryMwstGruppeBO.Caption = "Mwst-Gruppe";
            this.colCategoryMwstGruppeBO.ColumnEdit = this.repositoryItemCategoryMwstGruppe;
            this.colCategoryMwstGruppeBO.FieldName = "MwstGruppeBO";
            this.colCategoryMwstGruppeBO.Name = "colCategoryMwstGruppeBO";
            this.colCategoryMwstGruppeBO.Visible = true;
            // 
            // colCategoryPreiserfassung
            // 
            this.colCategoryPreiserfassung.Caption = "Preiserfassung";
            this.colCategoryPreiserfassung.ColumnEdit = this.repositoryItemCategoryPreiserfassung;
            this.colCategoryPreiserfassung.FieldName = "Preiserfassung";
            this.colCategoryPreiserfassung.Name = "colCategoryPreiserfassung";
            this.colCategoryPreiserfassung.Visible = true;
            // 
            // repositoryItemCategoryPreiserfassung
            // 
            this.repositoryItemCategoryPreiserfassung.AutoHeight = false;
            this.repositoryItemCategoryPreiserfassung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCategoryPreiserfassung.Name = "repositoryItemCategoryPreiserfassung";
            // 
            // gridBandCategoryAccounting
            // 
            this.gridBandCategoryAccounting.Caption = "Kontierung";
            this.gridBandCategoryAccounting.Columns.Add(this.colCategoryErtragskonto);
            this.gridBandCategoryAccounting.Columns.Add(this.colCategoryErtragminderungskonto);
            this.gridBandCategoryAccounting.Columns.Add(this.colCategoryAufwandkonto);
            this.gridBandCategoryAccounting.Columns.Add(this.colCategoryKostenstelle);
            this.gridBandCategoryAccounting.MinWidth = 20;
            this.gridBandCategoryAccounting.Name = "gridBandCategoryAccounting";
            this.gridBandCategoryAccounting.VisibleIndex = 2;
            this.gridBandCategoryAccounting.Width = 343;
            // 
            // colCategoryErtragskonto
            // 
            this.colCategoryErtragskonto.FieldName = "Ertragskonto";
            this.colCategoryErtragskonto.Name = "colCategoryErtragskonto";
            this.colCategoryErtragskonto.Visible = true;
            // 
            // colCategoryErtragminderungskonto
            // 
            this.colCategoryErtragminderungskonto.FieldName = "Ertragminderungskonto";
            this.colCategoryErtragminderungskonto.Name = "colCategoryErtragminderungskonto";
            this.colCategoryErtragminderungskonto.Visible = true;
            this.colCategoryErtragminderungskonto.Width = 118;
            // 
            // colCategoryAufwandkonto
            // 
            this.colCategoryAufwandkonto.FieldName = "Aufwandkonto";
            this.colCategoryAufwandkonto.Name = "colCategoryAufwandkonto";
            this.colCategoryAufwandkonto.Visible = true;
            // 
            // colCategoryKostenstelle
            // 
            this.colCategoryKostenstelle.FieldName = "Kostenstelle";
            this.colCategoryKostenstelle.Name = "colCategoryKostenstelle";
            this.colCategoryKostenstelle.Visible = true;
            // 
            // panelImportInterfaceContent
            // 
            this.panelImportInterfaceContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelImportInterfaceContent.Location = new System.Drawing.Point(6, 27);
            this.panelImportInterfaceContent.Name = "panelImportInterfaceContent";
            this.panelImportInterfaceContent.Size = new System.Drawing.Size(978, 402);
            this.panelImportInterfaceContent.TabIndex = 3;
            // 
            // gridControlArticles
            // 
            this.gridControlArticles.DataSource = this.bindingSourceArtikel;
            this.gridControlArticles.Location = new System.Drawing.Point(11, 53);
            this.gridControlArticles.MainView = this.bandedGridViewArticles;
            this.gridControlArticles.MenuManager = this.ribbon;
            this.gridControlArticles.Name = "gridControlArticles";
            this.gridControlArticles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMwstGruppen,
            this.repositoryItemKategorien,
            this.repositoryItemEinheiten,
            this.repositoryItemPreiserfassung,
            this.repositoryItemPreis,
            this.repositoryItemMultilineEdit});
            this.gridControlArticles.Size = new System.Drawing.Size(968, 371);
            this.gridControlArticles.TabIndex = 4;
            this.gridControlArticles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewArticles});
            // 
            // bindingSourceArtikel
            // 
            this.bindingSourceArtikel.DataSource = typeof(Lorsanix.DataInterface.Contracts.ProductMgmt.DTO.ArticleDTO);
            // 
            // bandedGridViewArticles
            // 
            this.bandedGridViewArticles.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandActions,
            this.gridBandArtikelDaten,
            this.gridBandPreise,
            this.gridBandKontierung,
            this.gridBandDiverses});
            this.bandedGridViewArticles.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colImport,
            this.colIsNew,
            this.colArtikelBO,
            this.colNr,
            this.colKurzbezeichnung,
            this.colDrucktext,
            this.colKategorieBO,
            this.colAufLieferschein,
            this.colMwstGruppeBO,
            this.colEinheitBO,
            this.colPreiserfassung,
            this.colPreisGueltigAb,
            this.colVerkaufspreis,
            this.colEinkaufspreis,
            this.colErtragskonto,
            this.colErtragminderungskonto,
            this.colAufwandkonto,
            this.colKostenstelle,
            this.colPositionstext,
            this.colBeschreibung,
            this.colBemekrung});
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colImport;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = false;
            this.bandedGridViewArticles.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
            this.bandedGridViewArticles.GridControl = this.gridControlArticles;
            this.bandedGridViewArticles.Name = "bandedGridViewArticles";
            this.bandedGridViewArticles.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridViewArticles.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridViewArticles.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridViewArticles.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.bandedGridViewArticles.OptionsSelection.EnableAppearanceHideSelection = false;
            this.bandedGridViewArticles.OptionsView.AllowHtmlDrawHeaders = true;
            this.bandedGridViewArticles.OptionsView.ColumnAutoWidth = false;
            this.bandedGridViewArticles.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.bandedGridViewArticles.OptionsView.ShowGroupPanel = false;
            // 
            // gridBandActions
            // 
            this.gridBandActions.Caption = "Aktionen";
            this.gridBandActions.Columns.Add(this.colIsNew);
            this.gridBandActions.Columns.Add(this.colImport);
            this.gridBandActions.Columns.Add(this.colArtikelBO);
            this.gridBandActions.MinWidth = 20;
            this.gridBandActions.Name = "gridBandActions";
            this.gridBandActions.VisibleIndex = 0;
            this.gridBandActions.Width = 242;
            // 
            // colIsNew
            // 
            this.colIsNew.Caption = "Neuer Artikel";
            this.colIsNew.FieldName = "IsNew";
            this.colIsNew.Name = "colIsNew";
            this.colIsNew.OptionsColumn.AllowEdit = false;
            this.colIsNew.Visible = true;
            // 
            // colArtikelBO
            // 
            this.colArtikelBO.Caption = "Artikel";
            this.colArtikelBO.FieldName = "_ArtikelBO";
            this.colArtikelBO.Name = "colArtikelBO";
            this.colArtikelBO.OptionsColumn.AllowEdit = false;
            this.colArtikelBO.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colArtikelBO.Visible = true;
            // 
            // gridBandArtikelDaten
            // 
            this.gridBandArtikelDaten.Caption = "Artikel-Daten";
            this.gridBandArtikelDaten.Columns.Add(this.colNr);
            this.gridBandArtikelDaten.Columns.Add(this.colKurzbezeichnung);
            this.gridBandArtikelDaten.Columns.Add(this.colDrucktext);
            this.gridBandArtikelDaten.Columns.Add(this.colKategorieBO);
            this.gridBandArtikelDaten.Columns.Add(this.colAufLieferschein);
            this.gridBandArtikelDaten.Columns.Add(this.colMwstGruppeBO);
            this.gridBandArtikelDaten.Columns.Add(this.colEinheitBO);
            this.gridBandArtikelDaten.Columns.Add(this.colPreiserfassung);
            this.gridBandArtikelDaten.MinWidth = 20;
            this.gridBandArtikelDaten.Name = "gridBandArtikelDaten";
            this.gridBandArtikelDaten.VisibleIndex = 1;
            this.gridBandArtikelDaten.Width = 741;
            // 
            // colNr
            // 
            this.colNr.FieldName = "Nr";
            this.colNr.Name = "colNr";
            this.colNr.OptionsColumn.AllowEdit = false;
            this.colNr.Visible = true;
            this.colNr.Width = 103;
            // 
            // colKurzbezeichnung
            // 
            this.colKurzbezeichnung.FieldName = "Kurzbezeichnung";
            this.colKurzbezeichnung.Name = "colKurzbezeichnung";
            this.colKurzbezeichnung.Visible = true;
            this.colKurzbezeichnung.Width = 103;
            // 
            // colDrucktext
            // 
            this.colDrucktext.ColumnEdit = this.repositoryItemMultilineEdit;
            this.colDrucktext.FieldName = "Drucktext";
            this.colDrucktext.MinWidth = 160;
            this.colDrucktext.Name = "colDrucktext";
            this.colDrucktext.Visible = true;
            this.colDrucktext.Width = 160;
            // 
            // repositoryItemMultilineEdit
            // 
            this.repositoryItemMultilineEdit.AcceptsTab = false;
            this.repositoryItemMultilineEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMultilineEdit.Name = "repositoryItemMultilineEdit";
            this.repositoryItemMultilineEdit.ShowIcon = false;
            // 
            // colKategorieBO
            // 
            this.colKategorieBO.Caption = "Kategorie";
            this.colKategorieBO.ColumnEdit = this.repositoryItemKategorien;
            this.colKategorieBO.FieldName = "KategorieBO";
            this.colKategorieBO.Name = "colKategorieBO";
            this.colKategorieBO.Visible = true;
            // 
            // repositoryItemKategorien
            // 
            this.repositoryItemKategorien.AutoHeight = false;
            this.repositoryItemKategorien.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemKategorien.Name = "repositoryItemKategorien";
            // 
            // colAufLieferschein
            // 
            this.colAufLieferschein.Caption = "Lieferschein";
            this.colAufLieferschein.FieldName = "AufLieferschein";
            this.colAufLieferschein.Name = "colAufLieferschein";
            this.colAufLieferschein.Visible = true;
            // 
            // colMwstGruppeBO
            // 
            this.colMwstGruppeBO.Caption = "Mwst-Gruppe";
            this.colMwstGruppeBO.ColumnEdit = this.repositoryItemMwstGruppen;
            this.colMwstGruppeBO.FieldName = "MwstGruppeBO";
            this.colMwstGruppeBO.Name = "colMwstGruppeBO";
            this.colMwstGruppeBO.Visible = true;
            // 
            // repositoryItemMwstGruppen
            // 
            this.repositoryItemMwstGruppen.AutoHeight = false;
            this.repositoryItemMwstGruppen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMwstGruppen.Name = "repositoryItemMwstGruppen";
            // 
            // colEinheitBO
            // 
            this.colEinheitBO.Caption = "Einheit";
            this.colEinheitBO.ColumnEdit = this.repositoryItemEinheiten;
            this.colEinheitBO.FieldName = "EinheitBO";
            this.colEinheitBO.Name = "colEinheitBO";
            this.colEinheitBO.Visible = true;
            // 
            // repositoryItemEinheiten
            // 
            this.repositoryItemEinheiten.AutoHeight = false;
            this.repositoryItemEinheiten.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemEinheiten.Name = "repositoryItemEinheiten";
            // 
            // colPreiserfassung
            // 
            this.colPreiserfassung.ColumnEdit = this.repositoryItemPreiserfassung;
            this.colPreiserfassung.FieldName = "Preiserfassung";
            this.colPreiserfassung.Name = "colPreiserfassung";
            this.colPreiserfassung.Visible = true;
            // 
            // repositoryItemPreiserfassung
            // 
            this.repositoryItemPreiserfassung.AutoHeight = false;
            this.repositoryItemPreiserfassung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPreiserfassung.Name = "repositoryItemPreiserfassung";
            // 
            // gridBandPreise
            // 
            this.gridBandPreise.Caption = "Preise";
            this.gridBandPreise.Columns.Add(this.colPreisGueltigAb);
            this.gridBandPreise.Columns.Add(this.colVerkaufspreis);
            this.gridBandPreise.Columns.Add(this.colEinkaufspreis);
            this.gridBandPreise.MinWidth = 20;
            this.gridBandPreise.Name = "gridBandPreise";
            this.gridBandPreise.VisibleIndex = 2;
            this.gridBandPreise.Width = 225;
            // 
            // colPreisGueltigAb
            // 
            this.colPreisGueltigAb.Caption = "Gültig ab";
            this.colPreisGueltigAb.FieldName = "PreisGueltigAb";
            this.colPreisGueltigAb.Name = "colPreisGueltigAb";
            this.colPreisGueltigAb.Visible = true;
            // 
            // colVerkaufspreis
            // 
            this.colVerkaufspreis.ColumnEdit = this.repositoryItemPreis;
            this.colVerkaufspreis.DisplayFormat.FormatString = "#,##0.00##";
            this.colVerkaufspreis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVerkaufspreis.FieldName = "Verkaufspreis";
            this.colVerkaufspreis.Name = "colVerkaufspreis";
            this.colVerkaufspreis.Visible = true;
            // 
            // repositoryItemPreis
            // 
            this.repositoryItemPreis.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemPreis.AutoHeight = false;
            this.repositoryItemPreis.Mask.EditMask = "#,##0.00##";
            this.repositoryItemPreis.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemPreis.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemPreis.Name = "repositoryItemPreis";
            // 
            // colEinkaufspreis
            // 
            this.colEinkaufspreis.ColumnEdit = this.repositoryItemPreis;
            this.colEinkaufspreis.DisplayFormat.FormatString = "#,##0.00##";
            this.colEinkaufspreis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEinkaufspreis.FieldName = "Einkaufspreis";
            this.colEinkaufspreis.Name = "colEinkaufspreis";
            this.colEinkaufspreis.Visible = true;
            // 
            // gridBandKontierung
            // 
            this.gridBandKontierung.Caption = "Kontierung";
            this.gridBandKontierung.Columns.Add(this.colErtragskonto);
            this.gridBandKontierung.Columns.Add(this.colErtragminderungskonto);
            this.gridBandKontierung.Columns.Add(this.colAufwandkonto);
            this.gridBandKontierung.Columns.Add(this.colKostenstelle);
            this.gridBandKontierung.MinWidth = 20;
            this.gridBandKontierung.Name = "gridBandKontierung";
            this.gridBandKontierung.VisibleIndex = 3;
            this.gridBandKontierung.Width = 322;
            // 
            // colErtragskonto
            // 
            this.colErtragskonto.FieldName = "Ertragskonto";
            this.colErtragskonto.Name = "colErtragskonto";
            this.colErtragskonto.Visible = true;
            // 
            // colErtragminderungskonto
            // 
            this.colErtragminderungskonto.FieldName = "Ertragminderungskonto";
            this.colErtragminderungskonto.Name = "colErtragminderungskonto";
            this.colErtragminderungskonto.Visible = true;
            this.colErtragminderungskonto.Width = 97;
            // 
            // colAufwandkonto
            // 
            this.colAufwandkonto.FieldName = "Aufwandkonto";
            this.colAufwandkonto.Name = "colAufwandkonto";
            this.colAufwandkonto.Visible = true;
            // 
            // colKostenstelle
            // 
            this.colKostenstelle.FieldName = "Kostenstelle";
            this.colKostenstelle.Name = "colKostenstelle";
            this.colKostenstelle.Visible = true;
            // 
            // gridBandDiverses
            // 
            this.gridBandDiverses.Caption = "Diverses";
            this.gridBandDiverses.Columns.Add(this.colPositionstext);
            this.gridBandDiverses.Columns.Add(this.colBeschreibung);
            this.gridBandDiverses.Columns.Add(this.colBemekrung);
            this.gridBandDiverses.MinWidth = 20;
            this.gridBandDiverses.Name = "gridBandDiverses";
            this.gridBandDiverses.VisibleIndex = 4;
            this.gridBandDiverses.Width = 225;
            // 
            // colPositionstext
            // 
            this.colPositionstext.ColumnEdit = this.repositoryItemMultilineEdit;
            this.colPositionstext.FieldName = "Positionstext";
            this.colPositionstext.Name = "colPositionstext";
            this.colPositionstext.Visible = true;
            // 
            // colBeschreibung
            // 
            this.colBeschreibung.ColumnEdit = this.repositoryItemMultilineEdit;
            this.colBeschreibung.FieldName = "Beschreibung";
            this.colBeschreibung.Name = "colBeschreibung";
            this.colBeschreibung.Visible = true;
            // 
            // colBemekrung
            // 
            this.colBemekrung.ColumnEdit = this.repositoryItemMultilineEdit;
            this.colBemekrung.FieldName = "Bemekrung";
            this.colBemekrung.Name = "colBemekrung";
            this.colBemekrung.Visible = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupMain});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(990, 435);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroupMain
            // 
            this.tabbedControlGroupMain.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupMain.Name = "tabbedControlGroupMain";
            this.tabbedControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroupMain.SelectedTabPage = this.layoutControlGroupData;
            this.tabbedControlGroupMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabbedControlGroupMain.Size = new System.Drawing.Size(990, 435);
            this.tabbedControlGroupMain.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupImport,
            this.layoutControlGroupData});
            // 
            // layoutControlGroupData
            // 
            this.layoutControlGroupData.CustomizationFormText = "Kunden";
            this.layoutControlGroupData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroupData.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupData.Name = "layoutControlGroupData";
            this.layoutControlGroupData.Size = new System.Drawing.Size(980, 404);
            this.layoutControlGroupData.Text = "Produkt-Verwaltung";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupArticles;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(980, 404);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupArticles,
            this.layoutControlGroupCategories});
            // 
            // layoutControlGroupArticles
            // 
            this.layoutControlGroupArticles.CustomizationFormText = "Artikel";
            this.layoutControlGroupArticles.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupArticles.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupArticles.Name = "layoutControlGroupArticles";
            this.layoutControlGroupArticles.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupArticles.Size = new System.Drawing.Size(970, 373);
            this.layoutControlGroupArticles.Text = "Artikel";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlArticles;
            this.layoutControlItem1.CustomizationFormText = "Kunden";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(970, 373);
            this.layoutControlItem1.Text = "Kunden";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupCategories
            // 
            this.layoutControlGroupCategories.CustomizationFormText = "Kategorien";
            this.layoutControlGroupCategories.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroupCategories.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCategories.Name = "layoutControlGroupCategories";
            this.layoutControlGroupCategories.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupCategories.Size = new System.Drawing.Size(970, 373);
            this.layoutControlGroupCategories.Text = "Kategorien";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlCategories;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(970, 373);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroupImport
            // 
            this.layoutControlGroupImport.CustomizationFormText = "Export Parameter";
            this.layoutControlGroupImport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemExportInterfaceContent});
            this.layoutControlGroupImport.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupImport.Name = "layoutControlGroupImport";
            this.layoutControlGroupImport.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupImport.Size = new System.Drawing.Size(980, 404);
            this.layoutControlGroupImport.Text = "Import";
            // 
            // layoutControlItemExportInterfaceContent
            // 
            this.layoutControlItemExportInterfaceContent.Control = this.panelImportInterfaceContent;
            this.layoutControlItemExportInterfaceContent.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemExportInterfaceContent.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemExportInterfaceContent.Name = "layoutControlItemExportInterfaceContent";
            this.layoutControlItemExportInterfaceContent.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemExportInterfaceContent.Size = new System.Drawing.Size(980, 404);
            this.layoutControlItemExportInterfaceContent.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExportInterfaceContent.TextVisible = false;
            // 
            // ribbonPageGroupExport
            // 
            this.ribbonPageGroupExport.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupExport.ItemLinks.Add(this.barEditItemImportInterface);
            this.ribbonPageGroupExport.ItemLinks.Add(this.barButtonItemStartImport, true);
            this.ribbonPageGroupExport.ItemLinks.Add(this.barButtonItemSave);
            this.ribbonPageGroupExport.Name = "ribbonPageGroupExport";
            this.ribbonPageGroupExport.Text = "Export";
            // 
            // barEditItemImportInterface
            // 
            this.barEditItemImportInterface.Caption = "Import Schnittstelle";
            this.barEditItemImportInterface.Edit = this.repositoryItemLookUpEditImportInterfaces;
            this.barEditItemImportInterface.EditWidth = 320;
            this.barEditItemImportInterface.Id = 1;
            this.barEditItemImportInterface.Name = "barEditItemImportInterface";
            // 
            // repositoryItemLookUpEditImportInterfaces
            // 
            this.repositoryItemLookUpEditImportInterfaces.AutoHeight = false;
            this.repositoryItemLookUpEditImportInterfaces.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditImportInterfaces.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 380, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEditImportInterfaces.DisplayMember = "Name";
            this.repositoryItemLookUpEditImportInterfaces.Name = "repositoryItemLookUpEditImportInterfaces";
            // 
            // barButtonItemStartImport
            // 
            this.barButtonItemStartImport.Caption = "Starte Import";
            this.barButtonItemStartImport.Id = 2;
            this.barButtonItemStartImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemStartImport.ImageOptions.SvgImage")));
            this.barButtonItemStartImport.Name = "barButtonItemStartImport";
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Artikel && Kategorien speichern";
            this.barButtonItemSave.Id = 3;
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            this.barButtonItemSave.Name = "barButtonItemSave";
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
            this.barButtonItemClose.ImageOptions.SvgImage = global::Core.Images.Default.Exit;
            this.barButtonItemClose.Name = "barButtonItemClose";
            // 
            // ArticleImportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(990, 590);
            this.Controls.Add(this.layoutControlMain);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ArticleImportView.IconOptions.Icon")));
            this.Name = "ArticleImportView";
            this.Text = "Artikel - Datenimport";
            this.WindowTitle = "Artikel - Datenimport";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCategoryMwstGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCategoryPreiserfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelImportInterfaceContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArtikel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewArticles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMultilineEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKategorien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMwstGruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEinheiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPreiserfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupArticles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportInterfaceContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditImportInterfaces)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem barButtonItemClose;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupForm;
        private DevExpress.XtraBars.BarEditItem barEditItemImportInterface;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditImportInterfaces;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStartImport;
        private DevExpress.XtraEditors.PanelControl panelImportInterfaceContent;
        private Lorsanix.Framework.UI.WinForms.Controls.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupImport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportInterfaceContent;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraGrid.GridControl gridControlArticles;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource bindingSourceArtikel;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewArticles;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArtikelBO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNr;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKurzbezeichnung;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemMwstGruppen;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemEinheiten;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemKategorien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsNew;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDrucktext;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKategorieBO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMwstGruppeBO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEinheitBO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPreiserfassung;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPreisGueltigAb;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVerkaufspreis;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEinkaufspreis;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colErtragskonto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAufwandkonto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKostenstelle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPositionstext;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeschreibung;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBemekrung;
        private DevExpress.XtraGrid.GridControl gridControlCategories;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewCategories;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategoryImportUpdate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategoryIsNew;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategoryBO;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemCategoryMwstGruppe;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupArticles;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCategories;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource bindingSourceCategories;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategoryBezeichnung;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategoryNr;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategoryMwstGruppeBO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategoryPreiserfassung;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategoryErtragskonto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategoryAufwandkonto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategoryKostenstelle;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemCategoryPreiserfassung;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemPreiserfassung;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemPreis;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAufLieferschein;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCategoryActions;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCategoryData;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCategoryAccounting;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategoryErtragminderungskonto;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandActions;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandArtikelDaten;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPreise;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandKontierung;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colErtragminderungskonto;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDiverses;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMultilineEdit;
    }
}
