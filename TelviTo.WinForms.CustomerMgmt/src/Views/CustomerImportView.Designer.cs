namespace TelviTo.WinForms.CustomerMgmt.Views
{
    partial class CustomerImportView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components             = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerImportView));
			DevExpress.XtraGrid.GridLevelNode               gridLevelNode1   = new DevExpress.XtraGrid.GridLevelNode();
			DevExpress.XtraGrid.StyleFormatCondition        styleFormatCondition = new DevExpress.XtraGrid.StyleFormatCondition();
			this.gridViewContacts = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colImport1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsNew1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVorname1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTitel1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMobiltelefon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAnredeBo1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemAnreden = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colAnredeName1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFunktionBO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemFunktionen = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colSpracheBO1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemSprachen = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colGeburtsdatum1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInfos1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControlCustomers       = new DevExpress.XtraGrid.GridControl();
			this.bindingSource1             = new System.Windows.Forms.BindingSource(this.components);
			this.bandedGridViewCustomers    = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colIsNew = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colImport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colKundeBO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colNr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colVorname = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colZusatz = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colTitel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colZeile1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colZeile2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPlz = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colOrt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colLandBO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemLaender = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colAnredeNr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colAnredeBo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colAnredeName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colSpracheBO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colGeburtsdatum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPrivatperson = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colInfos = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemMultiline = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			this.colInaktiv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colMwstCodeNr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colMwstCodeBO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemMwstCodes = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colMwstNrCH = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colMwstNrEU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDebitorenNr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colZahlungskonditionNr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colZahlungskonditionBO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemZahlungskonditionen = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colMahnverfahren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemMahnverfahren = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colRabatt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colRechnungsInformationen = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colVersandInformationen = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colGeschaeftTel1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colGeschaeftTel2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colGeschaeftTelDirekt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colGeschaeftFax = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colGeschaeftMobiltel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colGeschaeftEmail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colGeschaeftInternet = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colPrivatTel1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPrivatTel2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPrivatTelDirekt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPrivatFax = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPrivatMobiltel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPrivatEmail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPrivatInternet = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBandDiverses = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colFreierText1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colFreierText2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colFreierText3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colFreierText4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colFreierText5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.layoutControlMain          = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
			this.panelImportInterfaceContent = new DevExpress.XtraEditors.PanelControl();
			this.layoutControlGroup1        = new DevExpress.XtraLayout.LayoutControlGroup();
			this.tabbedControlGroupMain     = new DevExpress.XtraLayout.TabbedControlGroup();
			this.layoutControlGroupImport   = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemExportInterfaceContent = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupCustomers = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.ribbonPageGroupExport      = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.barEditItemImportInterface = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemLookUpEditImportInterfaces = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.barButtonItemStartImport   = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemSave          = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPageGroupForm        = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.barButtonItemClose         = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewContacts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemAnreden)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemFunktionen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSprachen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlCustomers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridViewCustomers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLaender)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMultiline)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMwstCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemZahlungskonditionen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMahnverfahren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
			this.layoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelImportInterfaceContent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportInterfaceContent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCustomers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditImportInterfaces)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.ApplicationCaption = "Datenimport";
			this.ribbon.ApplicationDocumentCaption = "Kunden";
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemClose,
            this.barEditItemImportInterface,
            this.barButtonItemStartImport,
			this.barButtonItemSave
			});
			this.ribbon.MaxItemId = 4;
			this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditImportInterfaces});
			this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.ribbon.SearchEditItem.EditWidth = 150;
			this.ribbon.SearchEditItem.Id = -5000;
			this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.ribbon.SearchEditItem.UseEditorPadding = false;
			this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbon.Size = new System.Drawing.Size(756, 131);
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
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 453);
			this.ribbonStatusBar.Size = new System.Drawing.Size(756, 22);
			// 
			// gridViewContacts
			// 
			this.gridViewContacts.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.gridViewContacts.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gridViewContacts.ChildGridLevelName = "Kontaktpersonen";
			this.gridViewContacts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colImport1,
			this.colIsNew1,
			this.colContactName,
			this.colVorname1,
            this.colTitel1,
            this.colTelefon,
            this.colMobiltelefon,
            this.colEmail,
            this.colAnredeBo1,
            this.colAnredeName1,
            this.colFunktionBO,
            this.colSpracheBO1,
			this.colGeburtsdatum1,
			this.colInfos1});
			this.gridViewContacts.DetailVerticalIndent = 5;
			this.gridViewContacts.GridControl = this.gridControlCustomers;
			this.gridViewContacts.Name = "gridViewContacts";
			this.gridViewContacts.OptionsView.ColumnAutoWidth = false;
			this.gridViewContacts.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewContacts.OptionsView.ShowDetailButtons = false;
			this.gridViewContacts.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridViewContacts.OptionsView.ShowGroupPanel = false;
			this.gridViewContacts.OptionsView.ShowViewCaption = true;
			this.gridViewContacts.ViewCaption = "Kontaktpersonen";
			// 
			// colImport1
			// 
			this.colImport1.Caption            = "Import";
			this.colImport1.FieldName          = "Import";
			this.colImport1.Name               = "colImport1";
			this.colImport1.Visible            = true;
			this.colImport1.VisibleIndex       = 0;
			// 
			// colIsNew1
			// 
			this.colIsNew1.Caption             = "Neu";
			this.colIsNew1.FieldName           = "IsNew";
			this.colIsNew1.Name                = "colIsNew1";
			this.colIsNew1.OptionsColumn.AllowEdit = false;
			// 
			// colContactName
			// 
			this.colContactName.Caption        = "Name";
			this.colContactName.FieldName      = "Name";
			this.colContactName.Name           = "colContactName";
			this.colContactName.Visible        = true;
			this.colContactName.VisibleIndex   = 1;
			// 
			// colVorname1
			// 
			this.colVorname1.FieldName         = "Vorname";
			this.colVorname1.Name              = "colVorname1";
			this.colVorname1.Visible           = true;
			this.colVorname1.VisibleIndex      = 2;
			// 
			// colTitel1
			// 
			this.colTitel1.FieldName           = "Titel";
			this.colTitel1.Name                = "colTitel1";
			this.colTitel1.Visible             = true;
			this.colTitel1.VisibleIndex        = 3;
			// 
			// colTelefon
			// 
			this.colTelefon.FieldName          = "Telefon";
			this.colTelefon.Name               = "colTelefon";
			this.colTelefon.Visible            = true;
			this.colTelefon.VisibleIndex       = 4;
			// 
			// colMobiltelefon
			// 
			this.colMobiltelefon.FieldName     = "Mobiltelefon";
			this.colMobiltelefon.Name          = "colMobiltelefon";
			this.colMobiltelefon.Visible       = true;
			this.colMobiltelefon.VisibleIndex  = 5;
			// 
			// colEmail
			// 
			this.colEmail.FieldName            = "Email";
			this.colEmail.Name                 = "colEmail";
			this.colEmail.Visible              = true;
			this.colEmail.VisibleIndex         = 6;
			// 
			// colAnredeBo1
			// 
			this.colAnredeBo1.Caption          = "Anrede";
			this.colAnredeBo1.ColumnEdit       = this.repositoryItemAnreden;
			this.colAnredeBo1.FieldName        = "AnredeBo";
			this.colAnredeBo1.Name             = "colAnredeBo1";
			this.colAnredeBo1.Visible          = true;
			this.colAnredeBo1.VisibleIndex     = 7;
			// 
			// repositoryItemAnreden
			// 
			this.repositoryItemAnreden.AutoHeight = false;
			this.repositoryItemAnreden.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemAnreden.Name = "repositoryItemAnreden";
			// 
			// colAnredeName1
			// 
			this.colAnredeName1.Caption        = "Anredename";
			this.colAnredeName1.FieldName      = "AnredeName";
			this.colAnredeName1.Name           = "colAnredeName1";
			this.colAnredeName1.Visible        = true;
			this.colAnredeName1.VisibleIndex   = 8;
			// 
			// colFunktionBO
			// 
			this.colFunktionBO.Caption         = "Funktion";
			this.colFunktionBO.ColumnEdit      = this.repositoryItemFunktionen;
			this.colFunktionBO.FieldName       = "FunktionBO";
			this.colFunktionBO.Name            = "colFunktionBO";
			this.colFunktionBO.Visible         = true;
			this.colFunktionBO.VisibleIndex    = 9;
			// 
			// repositoryItemFunktionen
			// 
			this.repositoryItemFunktionen.AutoHeight = false;
			this.repositoryItemFunktionen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemFunktionen.Name = "repositoryItemFunktionen";
			// 
			// colSpracheBO1
			// 
			this.colSpracheBO1.Caption         = "Sprache";
			this.colSpracheBO1.ColumnEdit      = this.repositoryItemSprachen;
			this.colSpracheBO1.FieldName       = "SpracheBO";
			this.colSpracheBO1.Name            = "colSpracheBO1";
			this.colSpracheBO1.Visible         = true;
			this.colSpracheBO1.VisibleIndex    = 10;
			// 
			// repositoryItemSprachen
			// 
			this.repositoryItemSprachen.AutoHeight = false;
			this.repositoryItemSprachen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSprachen.Name = "repositoryItemSprachen";
			// 
			// colGeburtsdatum1
			// 
			this.colGeburtsdatum1.FieldName    = "Geburtsdatum";
			this.colGeburtsdatum1.Name         = "colGeburtsdatum1";
			this.colGeburtsdatum1.Visible      = true;
			this.colGeburtsdatum1.VisibleIndex = 11;
			// 
			// colInfos1
			// 
			this.colInfos1.FieldName           = "Infos";
			this.colInfos1.Name                = "colInfos1";
			this.colInfos1.Visible             = true;
			this.colInfos1.VisibleIndex        = 12;
			// 
			// gridControlCustomers
			// 
			this.gridControlCustomers.DataSource = this.bindingSource1;
			gridLevelNode1.LevelTemplate = this.gridViewContacts;
			gridLevelNode1.RelationName = "Contacts";
			this.gridControlCustomers.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.gridControlCustomers.Location = new System.Drawing.Point(6, 27);
			this.gridControlCustomers.MainView = this.bandedGridViewCustomers;
			this.gridControlCustomers.MenuManager = this.ribbon;
			this.gridControlCustomers.Name = "gridControlCustomers";
			this.gridControlCustomers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemAnreden,
			this.repositoryItemZahlungskonditionen,
			this.repositoryItemMwstCodes,
			this.repositoryItemLaender,
			this.repositoryItemSprachen,
			this.repositoryItemMahnverfahren,
			this.repositoryItemFunktionen,
            this.repositoryItemMultiline});
			this.gridControlCustomers.ShowOnlyPredefinedDetails = true;
			this.gridControlCustomers.Size = new System.Drawing.Size(744, 289);
			this.gridControlCustomers.TabIndex = 4;
			this.gridControlCustomers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewCustomers,
            this.gridViewContacts});
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource     = typeof(Lorsanix.DataInterface.Contracts.CustomerMgmt.DTO.CustomerDTO);
			// 
			// bandedGridViewCustomers
			// 
			this.bandedGridViewCustomers.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
			this.gridBand5,
            this.gridBandDiverses});
			this.bandedGridViewCustomers.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.colImport,
			this.colNr,
			this.colKundeBO,
            this.colName,
            this.colVorname,
            this.colZusatz,
            this.colTitel,
            this.colZeile1,
            this.colZeile2,
            this.colPlz,
            this.colOrt,
            this.colLandBO,
            this.colAnredeNr,
            this.colAnredeBo,
            this.colAnredeName,
			this.colGeburtsdatum,
			this.colPrivatperson,
            this.colInfos,
			this.colInaktiv,
            this.colMwstCodeNr,
            this.colMwstCodeBO,
            this.colMwstNrCH,
            this.colMwstNrEU,
            this.colDebitorenNr,
            this.colZahlungskonditionNr,
			this.colZahlungskonditionBO,
			this.colMahnverfahren,
			this.colRabatt,
            this.colRechnungsInformationen,
            this.colVersandInformationen,
            this.colPrivatTel1,
            this.colPrivatTel2,
            this.colPrivatTelDirekt,
            this.colPrivatFax,
            this.colPrivatMobiltel,
            this.colPrivatEmail,
            this.colPrivatInternet,
            this.colGeschaeftTel1,
            this.colGeschaeftTel2,
            this.colGeschaeftTelDirekt,
            this.colGeschaeftFax,
            this.colGeschaeftMobiltel,
            this.colGeschaeftEmail,
            this.colGeschaeftInternet,
			this.colIsNew,
            this.colSpracheBO,
            this.colFreierText1,
            this.colFreierText2,
            this.colFreierText3,
            this.colFreierText4,
            this.colFreierText5
			});
			styleFormatCondition.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
			styleFormatCondition.Appearance.Options.UseFont = true;
			styleFormatCondition.ApplyToRow = true;
			styleFormatCondition.Column = this.colImport;
			styleFormatCondition.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition.Value1 = false;
			this.bandedGridViewCustomers.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
			styleFormatCondition});
			this.bandedGridViewCustomers.GridControl = this.gridControlCustomers;
			this.bandedGridViewCustomers.Name  = "bandedGridViewCustomers";
			this.bandedGridViewCustomers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.bandedGridViewCustomers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.bandedGridViewCustomers.OptionsBehavior.AutoExpandAllGroups = true;
			this.bandedGridViewCustomers.OptionsDetail.AllowZoomDetail = false;
			this.bandedGridViewCustomers.OptionsDetail.ShowDetailTabs = false;
			this.bandedGridViewCustomers.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
			this.bandedGridViewCustomers.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.bandedGridViewCustomers.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.bandedGridViewCustomers.OptionsSelection.EnableAppearanceHideSelection = false;
			this.bandedGridViewCustomers.OptionsView.AllowHtmlDrawHeaders = true;
			this.bandedGridViewCustomers.OptionsView.ColumnAutoWidth = false;
			this.bandedGridViewCustomers.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
			this.bandedGridViewCustomers.OptionsView.ShowGroupPanel = false;
			// 
			// gridBand1
			// 
			this.gridBand1.Caption             = "Aktionen";
			this.gridBand1.Columns.Add(this.colIsNew);
			this.gridBand1.Columns.Add(this.colImport);
			this.gridBand1.Columns.Add(this.colKundeBO);
			this.gridBand1.MinWidth            = 20;
			this.gridBand1.Name                = "gridBand1";
			this.gridBand1.VisibleIndex        = 0;
			this.gridBand1.Width               = 225;
			// 
			// colIsNew
			// 
			this.colIsNew.Caption              = "Neuer Kunde";
			this.colIsNew.FieldName            = "IsNew";
			this.colIsNew.Name                 = "colIsNew";
			this.colIsNew.OptionsColumn.AllowEdit = false;
			this.colIsNew.Visible              = true;
			// 
			// colImport
			// 
			this.colImport.Caption             = "Import/Update";
			this.colImport.FieldName           = "Import";
			this.colImport.Name                = "colImport";
			this.colImport.Visible             = true;
			// 
			// colKundeBO
			// 
			this.colKundeBO.Caption            = "Kunde";
			this.colKundeBO.FieldName          = "_KundeBO";
			this.colKundeBO.Name               = "colKundeBO";
			this.colKundeBO.OptionsColumn.AllowEdit = false;
			this.colKundeBO.UnboundType        = DevExpress.Data.UnboundColumnType.String;
			this.colKundeBO.Visible            = true;
			// 
			// gridBand2
			// 
			this.gridBand2.Caption             = "Kunden-Adresse";
			this.gridBand2.Columns.Add(this.colNr);
			this.gridBand2.Columns.Add(this.colName);
			this.gridBand2.Columns.Add(this.colVorname);
			this.gridBand2.Columns.Add(this.colZusatz);
			this.gridBand2.Columns.Add(this.colTitel);
			this.gridBand2.Columns.Add(this.colZeile1);
			this.gridBand2.Columns.Add(this.colZeile2);
			this.gridBand2.Columns.Add(this.colPlz);
			this.gridBand2.Columns.Add(this.colOrt);
			this.gridBand2.Columns.Add(this.colLandBO);
			this.gridBand2.Columns.Add(this.colAnredeNr);
			this.gridBand2.Columns.Add(this.colAnredeBo);
			this.gridBand2.Columns.Add(this.colAnredeName);
			this.gridBand2.Columns.Add(this.colSpracheBO);
			this.gridBand2.Columns.Add(this.colGeburtsdatum);
			this.gridBand2.Columns.Add(this.colPrivatperson);
			this.gridBand2.Columns.Add(this.colInfos);
			this.gridBand2.Columns.Add(this.colInaktiv);
			this.gridBand2.MinWidth            = 20;
			this.gridBand2.Name                = "gridBand2";
			this.gridBand2.VisibleIndex        = 1;
			this.gridBand2.Width               = 1420;
			// 
			// colNr
			// 
			this.colNr.FieldName               = "Nr";
			this.colNr.Name                    = "colNr";
			this.colNr.OptionsColumn.AllowEdit = false;
			this.colNr.Visible                 = true;
			// 
			// colName
			// 
			this.colName.FieldName             = "Name";
			this.colName.Name                  = "colName";
			this.colName.Visible               = true;
			this.colName.Width                 = 102;
			// 
			// colVorname
			// 
			this.colVorname.FieldName          = "Vorname";
			this.colVorname.Name               = "colVorname";
			this.colVorname.Visible            = true;
			// 
			// colZusatz
			// 
			this.colZusatz.FieldName           = "Zusatz";
			this.colZusatz.Name                = "colZusatz";
			this.colZusatz.Visible             = true;
			// 
			// colTitel
			// 
			this.colTitel.FieldName            = "Titel";
			this.colTitel.Name                 = "colTitel";
			this.colTitel.Visible              = true;
			// 
			// colZeile1
			// 
			this.colZeile1.FieldName           = "Zeile1";
			this.colZeile1.Name                = "colZeile1";
			this.colZeile1.Visible             = true;
			// 
			// colZeile2
			// 
			this.colZeile2.FieldName           = "Zeile2";
			this.colZeile2.Name                = "colZeile2";
			this.colZeile2.Visible             = true;
			// 
			// colPlz
			// 
			this.colPlz.FieldName              = "Plz";
			this.colPlz.Name                   = "colPlz";
			this.colPlz.Visible                = true;
			// 
			// colOrt
			// 
			this.colOrt.FieldName              = "Ort";
			this.colOrt.Name                   = "colOrt";
			this.colOrt.Visible                = true;
			// 
			// colLandBO
			// 
			this.colLandBO.Caption             = "Land";
			this.colLandBO.ColumnEdit          = this.repositoryItemLaender;
			this.colLandBO.FieldName           = "LandBO";
			this.colLandBO.Name                = "colLandBO";
			this.colLandBO.Visible             = true;
			// 
			// repositoryItemLaender
			// 
			this.repositoryItemLaender.AutoHeight = false;
			this.repositoryItemLaender.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLaender.Name    = "repositoryItemLaender";
			// 
			// colAnredeNr
			// 
			this.colAnredeNr.FieldName         = "AnredeNr";
			this.colAnredeNr.Name              = "colAnredeNr";
			this.colAnredeNr.OptionsColumn.AllowEdit = false;
			this.colAnredeNr.Visible           = true;
			// 
			// colAnredeBo
			// 
			this.colAnredeBo.Caption           = "Anrede";
			this.colAnredeBo.ColumnEdit        = this.repositoryItemAnreden;
			this.colAnredeBo.FieldName         = "AnredeBo";
			this.colAnredeBo.Name              = "colAnredeBo";
			this.colAnredeBo.Visible           = true;
			// 
			// colAnredeName
			// 
			this.colAnredeName.FieldName       = "AnredeName";
			this.colAnredeName.Name            = "colAnredeName";
			this.colAnredeName.Visible         = true;
			// 
			// colSpracheBO
			// 
			this.colSpracheBO.Caption          = "Sprache";
			this.colSpracheBO.ColumnEdit       = this.repositoryItemSprachen;
			this.colSpracheBO.FieldName        = "SpracheBO";
			this.colSpracheBO.Name             = "colSpracheBO";
			this.colSpracheBO.Visible          = true;
			this.colSpracheBO.Width            = 90;
			// 
			// colGeburtsdatum
			// 
			this.colGeburtsdatum.Caption       = "Geburtsdatum";
			this.colGeburtsdatum.DisplayFormat.FormatString = "d";
			this.colGeburtsdatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colGeburtsdatum.FieldName     = "Geburtsdatum";
			this.colGeburtsdatum.Name          = "colGeburtsdatum";
			this.colGeburtsdatum.Visible       = true;
			this.colGeburtsdatum.Width         = 103;
			// 
			// colPrivatperson
			// 
			this.colPrivatperson.FieldName     = "Privatperson";
			this.colPrivatperson.Name          = "colPrivatperson";
			this.colPrivatperson.Visible       = true;
			// 
			// colInfos
			// 
			this.colInfos.ColumnEdit           = this.repositoryItemMultiline;
			this.colInfos.FieldName            = "Infos";
			this.colInfos.Name                 = "colInfos";
			this.colInfos.Visible              = true;
			// 
			// repositoryItemMultiline
			// 
			this.repositoryItemMultiline.AutoHeight = false;
			this.repositoryItemMultiline.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemMultiline.Name  = "repositoryItemMultiline";
            this.repositoryItemMultiline.ShowIcon = false;
			// 
			// colInaktiv
			// 
			this.colInaktiv.FieldName          = "Inaktiv";
			this.colInaktiv.Name               = "colInaktiv";
			this.colInaktiv.Visible            = true;
			// 
			// gridBand3
			// 
			this.gridBand3.Caption             = "Rechnungs-Informationen";
			this.gridBand3.Columns.Add(this.colMwstCodeNr);
			this.gridBand3.Columns.Add(this.colMwstCodeBO);
			this.gridBand3.Columns.Add(this.colMwstNrCH);
			this.gridBand3.Columns.Add(this.colMwstNrEU);
			this.gridBand3.Columns.Add(this.colDebitorenNr);
			this.gridBand3.Columns.Add(this.colZahlungskonditionNr);
			this.gridBand3.Columns.Add(this.colZahlungskonditionBO);
			this.gridBand3.Columns.Add(this.colMahnverfahren);
			this.gridBand3.Columns.Add(this.colRabatt);
			this.gridBand3.Columns.Add(this.colRechnungsInformationen);
			this.gridBand3.Columns.Add(this.colVersandInformationen);
			this.gridBand3.MinWidth            = 20;
			this.gridBand3.Name                = "gridBand3";
			this.gridBand3.VisibleIndex        = 2;
			this.gridBand3.Width               = 849;
			// 
			// colMwstCodeNr
			// 
			this.colMwstCodeNr.FieldName       = "MwstCodeNr";
			this.colMwstCodeNr.Name            = "colMwstCodeNr";
			this.colMwstCodeNr.OptionsColumn.AllowEdit = false;
			this.colMwstCodeNr.Visible         = true;
			// 
			// colMwstCodeBO
			// 
			this.colMwstCodeBO.Caption         = "Mwst Code";
			this.colMwstCodeBO.ColumnEdit      = this.repositoryItemMwstCodes;
			this.colMwstCodeBO.FieldName       = "MwstCodeBO";
			this.colMwstCodeBO.Name            = "colMwstCodeBO";
			this.colMwstCodeBO.Visible         = true;
			// 
			// repositoryItemMwstCodes
			// 
			this.repositoryItemMwstCodes.AutoHeight = false;
			this.repositoryItemMwstCodes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemMwstCodes.Name  = "repositoryItemMwstCodes";
			// 
			// colMwstNrCH
			// 
			this.colMwstNrCH.FieldName         = "MwstNrCH";
			this.colMwstNrCH.Name              = "colMwstNrCH";
			this.colMwstNrCH.Visible           = true;
			// 
			// colMwstNrEU
			// 
			this.colMwstNrEU.FieldName         = "MwstNrEU";
			this.colMwstNrEU.Name              = "colMwstNrEU";
			this.colMwstNrEU.Visible           = true;
			// 
			// colDebitorenNr
			// 
			this.colDebitorenNr.FieldName      = "DebitorenNr";
			this.colDebitorenNr.Name           = "colDebitorenNr";
			this.colDebitorenNr.Visible        = true;
			// 
			// colZahlungskonditionNr
			// 
			this.colZahlungskonditionNr.FieldName = "ZahlungskonditionNr";
			this.colZahlungskonditionNr.Name   = "colZahlungskonditionNr";
			this.colZahlungskonditionNr.OptionsColumn.AllowEdit = false;
			this.colZahlungskonditionNr.Visible = true;
			// 
			// colZahlungskonditionBO
			// 
			this.colZahlungskonditionBO.Caption = "Zahlungskondition";
			this.colZahlungskonditionBO.ColumnEdit = this.repositoryItemZahlungskonditionen;
			this.colZahlungskonditionBO.FieldName = "ZahlungskonditionBO";
			this.colZahlungskonditionBO.Name   = "colZahlungskonditionBO";
			this.colZahlungskonditionBO.Visible = true;
			// 
			// repositoryItemZahlungskonditionen
			// 
			this.repositoryItemZahlungskonditionen.AutoHeight = false;
			this.repositoryItemZahlungskonditionen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemZahlungskonditionen.Name = "repositoryItemZahlungskonditionen";
			// 
			// colMahnverfahren
			// 
			this.colMahnverfahren.Caption      = "Mahnverfahren";
			this.colMahnverfahren.ColumnEdit   = this.repositoryItemMahnverfahren;
			this.colMahnverfahren.FieldName    = "MahnverfahrenBO";
			this.colMahnverfahren.Name         = "colMahnverfahren";
			this.colMahnverfahren.Visible      = true;
			this.colMahnverfahren.Width        = 99;
			// 
			// repositoryItemMahnverfahren
			// 
			this.repositoryItemMahnverfahren.AutoHeight = false;
			this.repositoryItemMahnverfahren.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemMahnverfahren.Name = "repositoryItemMahnverfahren";
			// 
			// colRabatt
			// 
			this.colRabatt.Caption             = "Rabatt";
			this.colRabatt.DisplayFormat.FormatString = "0.00##";
			this.colRabatt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRabatt.FieldName           = "Rabatt";
			this.colRabatt.Name                = "colRabatt";
			this.colRabatt.Visible             = true;
			// 
			// colRechnungsInformationen
			// 
			this.colRechnungsInformationen.ColumnEdit = this.repositoryItemMultiline;
			this.colRechnungsInformationen.FieldName = "RechnungsInformationen";
			this.colRechnungsInformationen.Name = "colRechnungsInformationen";
			this.colRechnungsInformationen.Visible = true;
			// 
			// colVersandInformationen
			// 
			this.colVersandInformationen.ColumnEdit = this.repositoryItemMultiline;
			this.colVersandInformationen.FieldName = "VersandInformationen";
			this.colVersandInformationen.Name  = "colVersandInformationen";
			this.colVersandInformationen.Visible = true;
			// 
			// gridBand4
			// 
			this.gridBand4.Caption             = "Kommunikation-Geschäft";
			this.gridBand4.Columns.Add(this.colGeschaeftTel1);
			this.gridBand4.Columns.Add(this.colGeschaeftTel2);
			this.gridBand4.Columns.Add(this.colGeschaeftTelDirekt);
			this.gridBand4.Columns.Add(this.colGeschaeftFax);
			this.gridBand4.Columns.Add(this.colGeschaeftMobiltel);
			this.gridBand4.Columns.Add(this.colGeschaeftEmail);
			this.gridBand4.Columns.Add(this.colGeschaeftInternet);
			this.gridBand4.MinWidth            = 20;
			this.gridBand4.Name                = "gridBand4";
			this.gridBand4.VisibleIndex        = 3;
			this.gridBand4.Width               = 525;
			// 
			// colGeschaeftTel1
			// 
			this.colGeschaeftTel1.Caption      = "Telefon 1";
			this.colGeschaeftTel1.FieldName    = "GeschaeftTel1";
			this.colGeschaeftTel1.Name         = "colGeschaeftTel1";
			this.colGeschaeftTel1.Visible      = true;
			// 
			// colGeschaeftTel2
			// 
			this.colGeschaeftTel2.Caption      = "Telefon 2";
			this.colGeschaeftTel2.FieldName    = "GeschaeftTel2";
			this.colGeschaeftTel2.Name         = "colGeschaeftTel2";
			this.colGeschaeftTel2.Visible      = true;
			// 
			// colGeschaeftTelDirekt
			// 
			this.colGeschaeftTelDirekt.Caption = "Telefon direkt";
			this.colGeschaeftTelDirekt.FieldName = "GeschaeftTelDirekt";
			this.colGeschaeftTelDirekt.Name    = "colGeschaeftTelDirekt";
			this.colGeschaeftTelDirekt.Visible = true;
			// 
			// colGeschaeftFax
			// 
			this.colGeschaeftFax.Caption       = "Fax";
			this.colGeschaeftFax.FieldName     = "GeschaeftFax";
			this.colGeschaeftFax.Name          = "colGeschaeftFax";
			this.colGeschaeftFax.Visible       = true;
			// 
			// colGeschaeftMobiltel
			// 
			this.colGeschaeftMobiltel.Caption  = "Mobiltelefon";
			this.colGeschaeftMobiltel.FieldName = "GeschaeftMobiltel";
			this.colGeschaeftMobiltel.Name     = "colGeschaeftMobiltel";
			this.colGeschaeftMobiltel.Visible  = true;
			// 
			// colGeschaeftEmail
			// 
			this.colGeschaeftEmail.Caption     = "Email";
			this.colGeschaeftEmail.FieldName   = "GeschaeftEmail";
			this.colGeschaeftEmail.Name        = "colGeschaeftEmail";
			this.colGeschaeftEmail.Visible     = true;
			// 
			// colGeschaeftInternet
			// 
			this.colGeschaeftInternet.Caption  = "Internet";
			this.colGeschaeftInternet.FieldName = "GeschaeftInternet";
			this.colGeschaeftInternet.Name     = "colGeschaeftInternet";
			this.colGeschaeftInternet.Visible  = true;
			// 
			// gridBand5
			// 
			this.gridBand5.Caption             = "Kommunikation-Privat";
			this.gridBand5.Columns.Add(this.colPrivatTel1);
			this.gridBand5.Columns.Add(this.colPrivatTel2);
			this.gridBand5.Columns.Add(this.colPrivatTelDirekt);
			this.gridBand5.Columns.Add(this.colPrivatFax);
			this.gridBand5.Columns.Add(this.colPrivatMobiltel);
			this.gridBand5.Columns.Add(this.colPrivatEmail);
			this.gridBand5.Columns.Add(this.colPrivatInternet);
			this.gridBand5.MinWidth            = 20;
			this.gridBand5.Name                = "gridBand5";
			this.gridBand5.VisibleIndex        = 4;
			this.gridBand5.Width               = 597;
			// 
			// colPrivatTel1
			// 
			this.colPrivatTel1.Caption         = "Telefon 1";
			this.colPrivatTel1.FieldName       = "PrivatTel1";
			this.colPrivatTel1.Name            = "colPrivatTel1";
			this.colPrivatTel1.Visible         = true;
			this.colPrivatTel1.Width           = 147;
			// 
			// colPrivatTel2
			// 
			this.colPrivatTel2.Caption         = "Telefon 2";
			this.colPrivatTel2.FieldName       = "PrivatTel2";
			this.colPrivatTel2.Name            = "colPrivatTel2";
			this.colPrivatTel2.Visible         = true;			
			// 
			// colPrivatTelDirekt
			// 
			this.colPrivatTelDirekt.Caption    = "Telefon direkt";
			this.colPrivatTelDirekt.FieldName  = "PrivatTelDirekt";
			this.colPrivatTelDirekt.Name       = "colPrivatTelDirekt";
			this.colPrivatTelDirekt.Visible    = true;
			// 
			// colPrivatFax
			// 
			this.colPrivatFax.Caption          = "Fax";
			this.colPrivatFax.FieldName        = "PrivatFax";
			this.colPrivatFax.Name             = "colPrivatFax";
			this.colPrivatFax.Visible          = true;
			// 
			// colPrivatMobiltel
			// 
			this.colPrivatMobiltel.Caption     = "Mobiltelefon";
			this.colPrivatMobiltel.FieldName   = "PrivatMobiltel";
			this.colPrivatMobiltel.Name        = "colPrivatMobiltel";
			this.colPrivatMobiltel.Visible     = true;
			// 
			// colPrivatEmail
			// 
			this.colPrivatEmail.Caption        = "Email";
			this.colPrivatEmail.FieldName      = "PrivatEmail";
			this.colPrivatEmail.Name           = "colPrivatEmail";
			this.colPrivatEmail.Visible        = true;
			// 
			// colPrivatInternet
			// 
			this.colPrivatInternet.Caption     = "Internet";
			this.colPrivatInternet.FieldName   = "PrivatInternet";
			this.colPrivatInternet.Name        = "colPrivatInternet";
			this.colPrivatInternet.Visible     = true;
			// 
			// gridBandDiverses
			// 
			this.gridBandDiverses.Caption      = "Diverses";
			this.gridBandDiverses.Columns.Add(this.colFreierText1);
			this.gridBandDiverses.Columns.Add(this.colFreierText2);
			this.gridBandDiverses.Columns.Add(this.colFreierText3);
			this.gridBandDiverses.Columns.Add(this.colFreierText4);
			this.gridBandDiverses.Columns.Add(this.colFreierText5);
			this.gridBandDiverses.MinWidth     = 20;
			this.gridBandDiverses.Name         = "gridBandDiverses";
			this.gridBandDiverses.VisibleIndex = 5;
			this.gridBandDiverses.Width        = 375;
			// 
			// colFreierText1
			// 
			this.colFreierText1.Caption        = "Freier Text 1";
			this.colFreierText1.FieldName      = "FreierText1";
			this.colFreierText1.Name           = "colFreierText1";
			this.colFreierText1.Visible        = true;
			// 
			// colFreierText2
			// 
			this.colFreierText2.Caption        = "Freier Text 2";
			this.colFreierText2.FieldName      = "FreierText2";
			this.colFreierText2.Name           = "colFreierText2";
			this.colFreierText2.Visible        = true;
			// 
			// colFreierText3
			// 
			this.colFreierText3.Caption        = "Freier Text 3";
			this.colFreierText3.FieldName      = "FreierText3";
			this.colFreierText3.Name           = "colFreierText3";
			this.colFreierText3.Visible        = true;
			// 
			// colFreierText4
			// 
			this.colFreierText4.Caption        = "Freier Text 4";
			this.colFreierText4.FieldName      = "FreierText4";
			this.colFreierText4.Name           = "colFreierText4";
			this.colFreierText4.Visible        = true;
			// 
			// colFreierText5
			// 
			this.colFreierText5.Caption        = "Freier Text 5";
			this.colFreierText5.FieldName      = "FreierText5";
			this.colFreierText5.Name           = "colFreierText5";
			this.colFreierText5.Visible        = true;
			// 
			// layoutControlMain
			// 
			this.layoutControlMain.AllowCustomization = false;
			this.layoutControlMain.Controls.Add(this.gridControlCustomers);
			this.layoutControlMain.Controls.Add(this.panelImportInterfaceContent);
			this.layoutControlMain.Dock        = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlMain.Location    = new System.Drawing.Point(0, 131);
			this.layoutControlMain.Name        = "layoutControlMain";
			this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1023, 184, 250, 350);
			this.layoutControlMain.Root        = this.layoutControlGroup1;
			this.layoutControlMain.Size        = new System.Drawing.Size(756, 322);
			this.layoutControlMain.TabIndex    = 0;
			this.layoutControlMain.Text        = "layoutControl1";
            // 
            // panelImportInterfaceContent
            // 
            this.panelImportInterfaceContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelImportInterfaceContent.Location = new System.Drawing.Point( 6, 27 );
			this.panelImportInterfaceContent.Name = "panelImportInterfaceContent";
			this.panelImportInterfaceContent.Size = new System.Drawing.Size( 744, 289 );
			this.panelImportInterfaceContent.TabIndex = 3;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "Root";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupMain});
			this.layoutControlGroup1.Name      = "Root";
			this.layoutControlGroup1.Padding   = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size      = new System.Drawing.Size(756, 322);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// tabbedControlGroupMain
			// 
			this.tabbedControlGroupMain.CustomizationFormText = "tabbedControlGroup1";
			this.tabbedControlGroupMain.Location = new System.Drawing.Point(0, 0);
			this.tabbedControlGroupMain.Name   = "tabbedControlGroupMain";
			this.tabbedControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.tabbedControlGroupMain.SelectedTabPage = this.layoutControlGroupImport;
			this.tabbedControlGroupMain.Size   = new System.Drawing.Size(756, 322);
			this.tabbedControlGroupMain.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupImport,
            this.layoutControlGroupCustomers});
            // 
            // layoutControlGroupImport
            // 
            this.layoutControlGroupImport.CustomizationFormText = "Export Parameter";
			this.layoutControlGroupImport.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemExportInterfaceContent
			} );
			this.layoutControlGroupImport.Location = new System.Drawing.Point( 0, 0 );
			this.layoutControlGroupImport.Name = "layoutControlGroupImport";
			this.layoutControlGroupImport.Padding = new DevExpress.XtraLayout.Utils.Padding( 2, 2, 2, 2 );
			this.layoutControlGroupImport.Size = new System.Drawing.Size( 746, 291 );
			this.layoutControlGroupImport.Text = "Import";
			this.layoutControlItemExportInterfaceContent.Control = this.panelImportInterfaceContent;
			this.layoutControlItemExportInterfaceContent.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItemExportInterfaceContent.Location = new System.Drawing.Point( 0, 0 );
			this.layoutControlItemExportInterfaceContent.Name = "layoutControlItemExportInterfaceContent";
			this.layoutControlItemExportInterfaceContent.Padding = new DevExpress.XtraLayout.Utils.Padding( 1, 1, 1, 1 );
			this.layoutControlItemExportInterfaceContent.Size = new System.Drawing.Size( 746, 291 );
			this.layoutControlItemExportInterfaceContent.TextSize = new System.Drawing.Size( 0, 0 );
			this.layoutControlItemExportInterfaceContent.TextVisible = false;
			// 
			// layoutControlGroupCustomers
			// 
			this.layoutControlGroupCustomers.CustomizationFormText = "Kunden";
			this.layoutControlGroupCustomers.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1
			} );
			this.layoutControlGroupCustomers.Location = new System.Drawing.Point( 0, 0 );
			this.layoutControlGroupCustomers.Name = "layoutControlGroupCustomers";
			this.layoutControlGroupCustomers.Size = new System.Drawing.Size( 746, 291 );
			this.layoutControlGroupCustomers.Text = "Kunden";
			this.layoutControlItem1.Control = this.gridControlCustomers;
			this.layoutControlItem1.CustomizationFormText = "Kunden";
			this.layoutControlItem1.Location = new System.Drawing.Point( 0, 0 );
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding( 1, 1, 1, 1 );
			this.layoutControlItem1.Size = new System.Drawing.Size( 746, 291 );
			this.layoutControlItem1.Text = "Kunden";
			this.layoutControlItem1.TextSize = new System.Drawing.Size( 0, 0 );
			this.layoutControlItem1.TextVisible = false;
			// 
			// ribbonPageGroupExport
			// 
			this.ribbonPageGroupExport.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupExport.ItemLinks.Add(this.barEditItemImportInterface);
			this.ribbonPageGroupExport.ItemLinks.Add(this.barButtonItemStartImport, true);
			this.ribbonPageGroupExport.ItemLinks.Add(this.barButtonItemSave);
			this.ribbonPageGroupExport.Name    = "ribbonPageGroupExport";
			this.ribbonPageGroupExport.Text    = "Export";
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
			this.barButtonItemStartImport.Id    = 2;
			this.barButtonItemStartImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemStartImport.ImageOptions.SvgImage")));
			this.barButtonItemStartImport.Name  = "barButtonItemStartImport";
			// 
			// barButtonItemSave
			// 
			this.barButtonItemSave.Caption     = "Kunden speichern";
			this.barButtonItemSave.Id          = 3;
			this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
			this.barButtonItemSave.Name        = "barButtonItemSave";
			// 
			// ribbonPageGroupForm
			// 
			this.ribbonPageGroupForm.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupForm.ItemLinks.Add(this.barButtonItemClose);
			this.ribbonPageGroupForm.Name      = "ribbonPageGroupForm";
			this.ribbonPageGroupForm.Text      = "Formular";
			// 
			// barButtonItemClose
			// 
			this.barButtonItemClose.Caption    = "Schliessen";
			this.barButtonItemClose.Id         = 0;
			this.barButtonItemClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemClose.ImageOptions.SvgImage")));
			this.barButtonItemClose.Name       = "barButtonItemClose";
			// 
			// CustomerImportView
			// 
			this.AutoScaleDimensions           = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize                    = new System.Drawing.Size(756, 475);
			this.Controls.Add(this.layoutControlMain);
			this.IconOptions.Icon              = ((System.Drawing.Icon)(resources.GetObject("CustomerImportView.IconOptions.Icon")));
			this.Name                          = "CustomerImportView";
			this.Text                          = "Kunden - Datenimport";
			this.WindowTitle                   ="Kunden - Datenimport";
			this.Controls.SetChildIndex(this.ribbon, 0);
			this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
			this.Controls.SetChildIndex(this.layoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewContacts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemAnreden)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemFunktionen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSprachen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlCustomers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridViewCustomers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLaender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMultiline)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMwstCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemZahlungskonditionen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMahnverfahren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
			this.layoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelImportInterfaceContent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportInterfaceContent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCustomers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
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
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCustomers;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
		private DevExpress.XtraGrid.GridControl gridControlCustomers;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private System.Windows.Forms.BindingSource bindingSource1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewCustomers;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImport;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKundeBO;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNr;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVorname;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colZusatz;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTitel;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colZeile1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colZeile2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPlz;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOrt;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLandBO;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAnredeNr;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAnredeBo;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAnredeName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrivatperson;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInfos;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInaktiv;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMwstCodeNr;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMwstCodeBO;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMwstNrCH;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMwstNrEU;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDebitorenNr;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colZahlungskonditionNr;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colZahlungskonditionBO;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRechnungsInformationen;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVersandInformationen;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGeschaeftTel1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGeschaeftTel2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGeschaeftTelDirekt;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGeschaeftFax;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGeschaeftMobiltel;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGeschaeftEmail;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGeschaeftInternet;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrivatTel1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrivatTel2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrivatTelDirekt;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrivatFax;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrivatMobiltel;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrivatEmail;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrivatInternet;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsNew;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemLaender;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemAnreden;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemMwstCodes;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemZahlungskonditionen;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpracheBO;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemSprachen;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGeburtsdatum;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMahnverfahren;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemMahnverfahren;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRabatt;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFreierText1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFreierText2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFreierText3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFreierText4;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFreierText5;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewContacts;
		private DevExpress.XtraGrid.Columns.GridColumn colContactName;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDiverses;
		private DevExpress.XtraGrid.Columns.GridColumn colImport1;
		private DevExpress.XtraGrid.Columns.GridColumn colIsNew1;
		private DevExpress.XtraGrid.Columns.GridColumn colVorname1;
		private DevExpress.XtraGrid.Columns.GridColumn colTitel1;
		private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
		private DevExpress.XtraGrid.Columns.GridColumn colMobiltelefon;
		private DevExpress.XtraGrid.Columns.GridColumn colEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colAnredeBo1;
		private DevExpress.XtraGrid.Columns.GridColumn colAnredeName1;
		private DevExpress.XtraGrid.Columns.GridColumn colFunktionBO;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemFunktionen;
		private DevExpress.XtraGrid.Columns.GridColumn colSpracheBO1;
		private DevExpress.XtraGrid.Columns.GridColumn colGeburtsdatum1;
		private DevExpress.XtraGrid.Columns.GridColumn colInfos1;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMultiline;
	}
}
