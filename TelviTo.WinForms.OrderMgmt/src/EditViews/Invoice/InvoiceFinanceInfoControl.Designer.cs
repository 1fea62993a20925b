namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    partial class InvoiceFinanceInfoControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gridViewZahlungFinanceInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZahlungsJournalInfo_Journaldatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsJournalInfo_Sollkonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsJournalInfo_Habenkonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsJournalInfo_Betrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsJournalInfo_MwstArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsJournalInfo_MwstSatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsJournalInfo_MwstBuhaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlZahlungFinanceInfo = new DevExpress.XtraGrid.GridControl();
            this.gridViewZahlung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZahlungsInfoZahlung_Journaldatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsInfoZahlung_SollKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsInfoZahlung_Habenkonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsInfoZahlung_Betrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsInfoZahlung_Datum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsInfoZahlung_Zahlungsart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsInfoZahlung_Bemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechnungsFinanceInfoBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerFinance = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlRechnungFinanceInfo = new DevExpress.XtraGrid.GridControl();
            this.gridViewRechnungFinanceInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRechnungsFinanceInfoJournalDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechnungsFinanceInfoSollKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechnungsFinanceInfoHabenKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechnungsFinanceInfoKostenstelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechnungsFinanceInfoMwstSatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechnungsFinanceInfoMwstCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechnungsFinanceInfoMwstKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonFinancePreview = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZahlungFinanceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZahlungFinanceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZahlung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFinance)).BeginInit();
            this.splitContainerFinance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRechnungFinanceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRechnungFinanceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewZahlungFinanceInfo
            // 
            this.gridViewZahlungFinanceInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZahlungsJournalInfo_Journaldatum,
            this.colZahlungsJournalInfo_Sollkonto,
            this.colZahlungsJournalInfo_Habenkonto,
            this.colZahlungsJournalInfo_Betrag,
            this.colZahlungsJournalInfo_MwstArt,
            this.colZahlungsJournalInfo_MwstSatz,
            this.colZahlungsJournalInfo_MwstBuhaCode});
            this.gridViewZahlungFinanceInfo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewZahlungFinanceInfo.GridControl = this.gridControlZahlungFinanceInfo;
            this.gridViewZahlungFinanceInfo.Name = "gridViewZahlungFinanceInfo";
            this.gridViewZahlungFinanceInfo.OptionsBehavior.Editable = false;
            this.gridViewZahlungFinanceInfo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewZahlungFinanceInfo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewZahlungFinanceInfo.OptionsView.ColumnAutoWidth = false;
            this.gridViewZahlungFinanceInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewZahlungFinanceInfo.OptionsView.ShowFooter = true;
            this.gridViewZahlungFinanceInfo.OptionsView.ShowGroupPanel = false;
            this.gridViewZahlungFinanceInfo.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewZahlungFinanceInfo.OptionsView.ShowIndicator = false;
            this.gridViewZahlungFinanceInfo.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewZahlungFinanceInfo.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colZahlungsJournalInfo_Journaldatum
            // 
            this.colZahlungsJournalInfo_Journaldatum.Caption = "Journaldatum";
            this.colZahlungsJournalInfo_Journaldatum.FieldName = "RechnungsJournal.Journaldatum";
            this.colZahlungsJournalInfo_Journaldatum.Name = "colZahlungsJournalInfo_Journaldatum";
            this.colZahlungsJournalInfo_Journaldatum.Visible = true;
            this.colZahlungsJournalInfo_Journaldatum.VisibleIndex = 0;
            this.colZahlungsJournalInfo_Journaldatum.Width = 87;
            // 
            // colZahlungsJournalInfo_Sollkonto
            // 
            this.colZahlungsJournalInfo_Sollkonto.AppearanceCell.Options.UseTextOptions = true;
            this.colZahlungsJournalInfo_Sollkonto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZahlungsJournalInfo_Sollkonto.AppearanceHeader.Options.UseTextOptions = true;
            this.colZahlungsJournalInfo_Sollkonto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZahlungsJournalInfo_Sollkonto.Caption = "Soll-Konto";
            this.colZahlungsJournalInfo_Sollkonto.FieldName = "Sollkonto";
            this.colZahlungsJournalInfo_Sollkonto.Name = "colZahlungsJournalInfo_Sollkonto";
            this.colZahlungsJournalInfo_Sollkonto.Visible = true;
            this.colZahlungsJournalInfo_Sollkonto.VisibleIndex = 1;
            this.colZahlungsJournalInfo_Sollkonto.Width = 81;
            // 
            // colZahlungsJournalInfo_Habenkonto
            // 
            this.colZahlungsJournalInfo_Habenkonto.AppearanceCell.Options.UseTextOptions = true;
            this.colZahlungsJournalInfo_Habenkonto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZahlungsJournalInfo_Habenkonto.AppearanceHeader.Options.UseTextOptions = true;
            this.colZahlungsJournalInfo_Habenkonto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZahlungsJournalInfo_Habenkonto.Caption = "Haben-Konto";
            this.colZahlungsJournalInfo_Habenkonto.FieldName = "Habenkonto";
            this.colZahlungsJournalInfo_Habenkonto.Name = "colZahlungsJournalInfo_Habenkonto";
            this.colZahlungsJournalInfo_Habenkonto.Visible = true;
            this.colZahlungsJournalInfo_Habenkonto.VisibleIndex = 2;
            this.colZahlungsJournalInfo_Habenkonto.Width = 96;
            // 
            // colZahlungsJournalInfo_Betrag
            // 
            this.colZahlungsJournalInfo_Betrag.AppearanceCell.Options.UseTextOptions = true;
            this.colZahlungsJournalInfo_Betrag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZahlungsJournalInfo_Betrag.AppearanceHeader.Options.UseTextOptions = true;
            this.colZahlungsJournalInfo_Betrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZahlungsJournalInfo_Betrag.Caption = "Betrag";
            this.colZahlungsJournalInfo_Betrag.DisplayFormat.FormatString = "#,##0.00";
            this.colZahlungsJournalInfo_Betrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZahlungsJournalInfo_Betrag.FieldName = "Betrag";
            this.colZahlungsJournalInfo_Betrag.GroupFormat.FormatString = "\"{0:#,##0.00}\"";
            this.colZahlungsJournalInfo_Betrag.Name = "colZahlungsJournalInfo_Betrag";
            this.colZahlungsJournalInfo_Betrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Betrag", "{0:n2}")});
            this.colZahlungsJournalInfo_Betrag.Visible = true;
            this.colZahlungsJournalInfo_Betrag.VisibleIndex = 3;
            this.colZahlungsJournalInfo_Betrag.Width = 90;
            // 
            // colZahlungsJournalInfo_MwstArt
            // 
            this.colZahlungsJournalInfo_MwstArt.Caption = "Mwst-Art";
            this.colZahlungsJournalInfo_MwstArt.FieldName = "MwstCode.Bezeichnung";
            this.colZahlungsJournalInfo_MwstArt.Name = "colZahlungsJournalInfo_MwstArt";
            this.colZahlungsJournalInfo_MwstArt.Visible = true;
            this.colZahlungsJournalInfo_MwstArt.VisibleIndex = 4;
            this.colZahlungsJournalInfo_MwstArt.Width = 109;
            // 
            // colZahlungsJournalInfo_MwstSatz
            // 
            this.colZahlungsJournalInfo_MwstSatz.AppearanceCell.Options.UseTextOptions = true;
            this.colZahlungsJournalInfo_MwstSatz.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZahlungsJournalInfo_MwstSatz.AppearanceHeader.Options.UseTextOptions = true;
            this.colZahlungsJournalInfo_MwstSatz.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZahlungsJournalInfo_MwstSatz.Caption = "Mwst-Satz";
            this.colZahlungsJournalInfo_MwstSatz.FieldName = "MwstSatz.Satz";
            this.colZahlungsJournalInfo_MwstSatz.Name = "colZahlungsJournalInfo_MwstSatz";
            this.colZahlungsJournalInfo_MwstSatz.Visible = true;
            this.colZahlungsJournalInfo_MwstSatz.VisibleIndex = 5;
            // 
            // colZahlungsJournalInfo_MwstBuhaCode
            // 
            this.colZahlungsJournalInfo_MwstBuhaCode.Caption = "Mwst-Buha-Code";
            this.colZahlungsJournalInfo_MwstBuhaCode.FieldName = "MwstSatz.BuchhaltungsCode";
            this.colZahlungsJournalInfo_MwstBuhaCode.Name = "colZahlungsJournalInfo_MwstBuhaCode";
            this.colZahlungsJournalInfo_MwstBuhaCode.Visible = true;
            this.colZahlungsJournalInfo_MwstBuhaCode.VisibleIndex = 6;
            this.colZahlungsJournalInfo_MwstBuhaCode.Width = 113;
            // 
            // gridControlZahlungFinanceInfo
            // 
            this.gridControlZahlungFinanceInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlZahlungFinanceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewZahlungFinanceInfo;
            gridLevelNode1.RelationName = "ZahlungsJournalpositionen";
            this.gridControlZahlungFinanceInfo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlZahlungFinanceInfo.Location = new System.Drawing.Point(0, 0);
            this.gridControlZahlungFinanceInfo.MainView = this.gridViewZahlung;
            this.gridControlZahlungFinanceInfo.Name = "gridControlZahlungFinanceInfo";
            this.gridControlZahlungFinanceInfo.ShowOnlyPredefinedDetails = true;
            this.gridControlZahlungFinanceInfo.Size = new System.Drawing.Size(767, 296);
            this.gridControlZahlungFinanceInfo.TabIndex = 0;
            this.gridControlZahlungFinanceInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewZahlung,
            this.gridViewZahlungFinanceInfo});
            // 
            // gridViewZahlung
            // 
            this.gridViewZahlung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZahlungsInfoZahlung_Journaldatum,
            this.colZahlungsInfoZahlung_SollKonto,
            this.colZahlungsInfoZahlung_Habenkonto,
            this.colZahlungsInfoZahlung_Betrag,
            this.colZahlungsInfoZahlung_Datum,
            this.colZahlungsInfoZahlung_Zahlungsart,
            this.colZahlungsInfoZahlung_Bemerkung});
            this.gridViewZahlung.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewZahlung.GridControl = this.gridControlZahlungFinanceInfo;
            this.gridViewZahlung.Name = "gridViewZahlung";
            this.gridViewZahlung.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewZahlung.OptionsBehavior.Editable = false;
            this.gridViewZahlung.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewZahlung.OptionsCustomization.AllowFilter = false;
            this.gridViewZahlung.OptionsCustomization.AllowGroup = false;
            this.gridViewZahlung.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewZahlung.OptionsDetail.AllowZoomDetail = false;
            this.gridViewZahlung.OptionsDetail.ShowDetailTabs = false;
            this.gridViewZahlung.OptionsMenu.EnableColumnMenu = false;
            this.gridViewZahlung.OptionsMenu.EnableFooterMenu = false;
            this.gridViewZahlung.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewZahlung.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewZahlung.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewZahlung.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewZahlung.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewZahlung.OptionsView.ColumnAutoWidth = false;
            this.gridViewZahlung.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewZahlung.OptionsView.ShowGroupPanel = false;
            this.gridViewZahlung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewZahlung.OptionsView.ShowIndicator = false;
            this.gridViewZahlung.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewZahlung.OptionsView.ShowViewCaption = true;
            this.gridViewZahlung.ViewCaption = "Zahlungs-Buchungen";
            // 
            // colZahlungsInfoZahlung_Journaldatum
            // 
            this.colZahlungsInfoZahlung_Journaldatum.Caption = "Journaldatum";
            this.colZahlungsInfoZahlung_Journaldatum.FieldName = "RechnungsJournal.Journaldatum";
            this.colZahlungsInfoZahlung_Journaldatum.Name = "colZahlungsInfoZahlung_Journaldatum";
            this.colZahlungsInfoZahlung_Journaldatum.Visible = true;
            this.colZahlungsInfoZahlung_Journaldatum.VisibleIndex = 0;
            this.colZahlungsInfoZahlung_Journaldatum.Width = 115;
            // 
            // colZahlungsInfoZahlung_SollKonto
            // 
            this.colZahlungsInfoZahlung_SollKonto.AppearanceCell.Options.UseTextOptions = true;
            this.colZahlungsInfoZahlung_SollKonto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZahlungsInfoZahlung_SollKonto.AppearanceHeader.Options.UseTextOptions = true;
            this.colZahlungsInfoZahlung_SollKonto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZahlungsInfoZahlung_SollKonto.Caption = "Soll-Konto";
            this.colZahlungsInfoZahlung_SollKonto.FieldName = "Sollkonto";
            this.colZahlungsInfoZahlung_SollKonto.Name = "colZahlungsInfoZahlung_SollKonto";
            this.colZahlungsInfoZahlung_SollKonto.Width = 83;
            // 
            // colZahlungsInfoZahlung_Habenkonto
            // 
            this.colZahlungsInfoZahlung_Habenkonto.AppearanceCell.Options.UseTextOptions = true;
            this.colZahlungsInfoZahlung_Habenkonto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZahlungsInfoZahlung_Habenkonto.AppearanceHeader.Options.UseTextOptions = true;
            this.colZahlungsInfoZahlung_Habenkonto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colZahlungsInfoZahlung_Habenkonto.Caption = "Haben-Konto";
            this.colZahlungsInfoZahlung_Habenkonto.FieldName = "Habenkonto";
            this.colZahlungsInfoZahlung_Habenkonto.Name = "colZahlungsInfoZahlung_Habenkonto";
            this.colZahlungsInfoZahlung_Habenkonto.Width = 105;
            // 
            // colZahlungsInfoZahlung_Betrag
            // 
            this.colZahlungsInfoZahlung_Betrag.Caption = "Betrag";
            this.colZahlungsInfoZahlung_Betrag.DisplayFormat.FormatString = "#,##0.00";
            this.colZahlungsInfoZahlung_Betrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZahlungsInfoZahlung_Betrag.FieldName = "Betrag";
            this.colZahlungsInfoZahlung_Betrag.GroupFormat.FormatString = "#,##0.00";
            this.colZahlungsInfoZahlung_Betrag.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colZahlungsInfoZahlung_Betrag.Name = "colZahlungsInfoZahlung_Betrag";
            this.colZahlungsInfoZahlung_Betrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colZahlungsInfoZahlung_Betrag.Visible = true;
            this.colZahlungsInfoZahlung_Betrag.VisibleIndex = 1;
            this.colZahlungsInfoZahlung_Betrag.Width = 95;
            // 
            // colZahlungsInfoZahlung_Datum
            // 
            this.colZahlungsInfoZahlung_Datum.Caption = "Datum";
            this.colZahlungsInfoZahlung_Datum.FieldName = "Datum";
            this.colZahlungsInfoZahlung_Datum.Name = "colZahlungsInfoZahlung_Datum";
            this.colZahlungsInfoZahlung_Datum.Visible = true;
            this.colZahlungsInfoZahlung_Datum.VisibleIndex = 3;
            this.colZahlungsInfoZahlung_Datum.Width = 87;
            // 
            // colZahlungsInfoZahlung_Zahlungsart
            // 
            this.colZahlungsInfoZahlung_Zahlungsart.Caption = "Zahlungsart";
            this.colZahlungsInfoZahlung_Zahlungsart.FieldName = "Zahlungsart.Bezeichnung";
            this.colZahlungsInfoZahlung_Zahlungsart.Name = "colZahlungsInfoZahlung_Zahlungsart";
            this.colZahlungsInfoZahlung_Zahlungsart.Visible = true;
            this.colZahlungsInfoZahlung_Zahlungsart.VisibleIndex = 2;
            this.colZahlungsInfoZahlung_Zahlungsart.Width = 127;
            // 
            // colZahlungsInfoZahlung_Bemerkung
            // 
            this.colZahlungsInfoZahlung_Bemerkung.Caption = "Bemerkung";
            this.colZahlungsInfoZahlung_Bemerkung.FieldName = "Bemerkung";
            this.colZahlungsInfoZahlung_Bemerkung.Name = "colZahlungsInfoZahlung_Bemerkung";
            this.colZahlungsInfoZahlung_Bemerkung.Visible = true;
            this.colZahlungsInfoZahlung_Bemerkung.VisibleIndex = 4;
            this.colZahlungsInfoZahlung_Bemerkung.Width = 220;
            // 
            // colRechnungsFinanceInfoBetrag
            // 
            this.colRechnungsFinanceInfoBetrag.AppearanceCell.Options.UseTextOptions = true;
            this.colRechnungsFinanceInfoBetrag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRechnungsFinanceInfoBetrag.AppearanceHeader.Options.UseTextOptions = true;
            this.colRechnungsFinanceInfoBetrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRechnungsFinanceInfoBetrag.Caption = "Betrag";
            this.colRechnungsFinanceInfoBetrag.DisplayFormat.FormatString = "#,##0.00";
            this.colRechnungsFinanceInfoBetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRechnungsFinanceInfoBetrag.FieldName = "Betrag";
            this.colRechnungsFinanceInfoBetrag.GroupFormat.FormatString = "{0:#,##0.00}";
            this.colRechnungsFinanceInfoBetrag.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRechnungsFinanceInfoBetrag.Name = "colRechnungsFinanceInfoBetrag";
            this.colRechnungsFinanceInfoBetrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Betrag", "{0:n2}")});
            this.colRechnungsFinanceInfoBetrag.Visible = true;
            this.colRechnungsFinanceInfoBetrag.VisibleIndex = 4;
            this.colRechnungsFinanceInfoBetrag.Width = 109;
            // 
            // splitContainerFinance
            // 
            this.splitContainerFinance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFinance.Horizontal = false;
            this.splitContainerFinance.Location = new System.Drawing.Point(0, 43);
            this.splitContainerFinance.Name = "splitContainerFinance";
            this.splitContainerFinance.Panel1.Controls.Add(this.gridControlRechnungFinanceInfo);
            this.splitContainerFinance.Panel1.ShowCaption = true;
            this.splitContainerFinance.Panel1.Text = "Rechnungs-Buchungen";
            this.splitContainerFinance.Panel2.Controls.Add(this.gridControlZahlungFinanceInfo);
            this.splitContainerFinance.Panel2.ShowCaption = true;
            this.splitContainerFinance.Panel2.Text = "Zahlungs-Buchungen";
            this.splitContainerFinance.ShowCaption = true;
            this.splitContainerFinance.Size = new System.Drawing.Size(767, 480);
            this.splitContainerFinance.SplitterPosition = 179;
            this.splitContainerFinance.TabIndex = 2;
            this.splitContainerFinance.Text = "123";
            // 
            // gridControlRechnungFinanceInfo
            // 
            this.gridControlRechnungFinanceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRechnungFinanceInfo.Location = new System.Drawing.Point(0, 0);
            this.gridControlRechnungFinanceInfo.MainView = this.gridViewRechnungFinanceInfo;
            this.gridControlRechnungFinanceInfo.Name = "gridControlRechnungFinanceInfo";
            this.gridControlRechnungFinanceInfo.Size = new System.Drawing.Size(767, 179);
            this.gridControlRechnungFinanceInfo.TabIndex = 0;
            this.gridControlRechnungFinanceInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRechnungFinanceInfo});
            // 
            // gridViewRechnungFinanceInfo
            // 
            this.gridViewRechnungFinanceInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRechnungsFinanceInfoJournalDatum,
            this.colRechnungsFinanceInfoSollKonto,
            this.colRechnungsFinanceInfoHabenKonto,
            this.colRechnungsFinanceInfoBetrag,
            this.colRechnungsFinanceInfoKostenstelle,
            this.colRechnungsFinanceInfoMwstSatz,
            this.colRechnungsFinanceInfoMwstCode,
            this.colRechnungsFinanceInfoMwstKonto});
            this.gridViewRechnungFinanceInfo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colRechnungsFinanceInfoBetrag;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition1.Value1 = 0m;
            this.gridViewRechnungFinanceInfo.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridViewRechnungFinanceInfo.GridControl = this.gridControlRechnungFinanceInfo;
            this.gridViewRechnungFinanceInfo.Name = "gridViewRechnungFinanceInfo";
            this.gridViewRechnungFinanceInfo.OptionsBehavior.Editable = false;
            this.gridViewRechnungFinanceInfo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRechnungFinanceInfo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewRechnungFinanceInfo.OptionsView.ColumnAutoWidth = false;
            this.gridViewRechnungFinanceInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewRechnungFinanceInfo.OptionsView.ShowDetailButtons = false;
            this.gridViewRechnungFinanceInfo.OptionsView.ShowFooter = true;
            this.gridViewRechnungFinanceInfo.OptionsView.ShowGroupPanel = false;
            this.gridViewRechnungFinanceInfo.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewRechnungFinanceInfo.OptionsView.ShowIndicator = false;
            this.gridViewRechnungFinanceInfo.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewRechnungFinanceInfo.OptionsView.ShowViewCaption = true;
            this.gridViewRechnungFinanceInfo.ViewCaption = "Rechnungs-Buchungen";
            // 
            // colRechnungsFinanceInfoJournalDatum
            // 
            this.colRechnungsFinanceInfoJournalDatum.Caption = "Journaldatum";
            this.colRechnungsFinanceInfoJournalDatum.FieldName = "RechnungsJournal.Journaldatum";
            this.colRechnungsFinanceInfoJournalDatum.Name = "colRechnungsFinanceInfoJournalDatum";
            this.colRechnungsFinanceInfoJournalDatum.Visible = true;
            this.colRechnungsFinanceInfoJournalDatum.VisibleIndex = 0;
            this.colRechnungsFinanceInfoJournalDatum.Width = 108;
            // 
            // colRechnungsFinanceInfoSollKonto
            // 
            this.colRechnungsFinanceInfoSollKonto.AppearanceCell.Options.UseTextOptions = true;
            this.colRechnungsFinanceInfoSollKonto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRechnungsFinanceInfoSollKonto.AppearanceHeader.Options.UseTextOptions = true;
            this.colRechnungsFinanceInfoSollKonto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRechnungsFinanceInfoSollKonto.Caption = "Soll-Konto";
            this.colRechnungsFinanceInfoSollKonto.FieldName = "Sollkonto";
            this.colRechnungsFinanceInfoSollKonto.Name = "colRechnungsFinanceInfoSollKonto";
            this.colRechnungsFinanceInfoSollKonto.Visible = true;
            this.colRechnungsFinanceInfoSollKonto.VisibleIndex = 1;
            this.colRechnungsFinanceInfoSollKonto.Width = 87;
            // 
            // colRechnungsFinanceInfoHabenKonto
            // 
            this.colRechnungsFinanceInfoHabenKonto.AppearanceCell.Options.UseTextOptions = true;
            this.colRechnungsFinanceInfoHabenKonto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRechnungsFinanceInfoHabenKonto.AppearanceHeader.Options.UseTextOptions = true;
            this.colRechnungsFinanceInfoHabenKonto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRechnungsFinanceInfoHabenKonto.Caption = "Haben-Konto";
            this.colRechnungsFinanceInfoHabenKonto.FieldName = "Habenkonto";
            this.colRechnungsFinanceInfoHabenKonto.Name = "colRechnungsFinanceInfoHabenKonto";
            this.colRechnungsFinanceInfoHabenKonto.Visible = true;
            this.colRechnungsFinanceInfoHabenKonto.VisibleIndex = 2;
            this.colRechnungsFinanceInfoHabenKonto.Width = 100;
            // 
            // colRechnungsFinanceInfoKostenstelle
            // 
            this.colRechnungsFinanceInfoKostenstelle.Caption = "Kostenstelle";
            this.colRechnungsFinanceInfoKostenstelle.FieldName = "Kostenstelle";
            this.colRechnungsFinanceInfoKostenstelle.Name = "colRechnungsFinanceInfoKostenstelle";
            this.colRechnungsFinanceInfoKostenstelle.Visible = true;
            this.colRechnungsFinanceInfoKostenstelle.VisibleIndex = 3;
            // 
            // colRechnungsFinanceInfoMwstSatz
            // 
            this.colRechnungsFinanceInfoMwstSatz.AppearanceCell.Options.UseTextOptions = true;
            this.colRechnungsFinanceInfoMwstSatz.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRechnungsFinanceInfoMwstSatz.AppearanceHeader.Options.UseTextOptions = true;
            this.colRechnungsFinanceInfoMwstSatz.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRechnungsFinanceInfoMwstSatz.Caption = "Mwst-Satz";
            this.colRechnungsFinanceInfoMwstSatz.DisplayFormat.FormatString = "#,##0.00";
            this.colRechnungsFinanceInfoMwstSatz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRechnungsFinanceInfoMwstSatz.FieldName = "MwstSatz.Satz";
            this.colRechnungsFinanceInfoMwstSatz.Name = "colRechnungsFinanceInfoMwstSatz";
            this.colRechnungsFinanceInfoMwstSatz.Visible = true;
            this.colRechnungsFinanceInfoMwstSatz.VisibleIndex = 6;
            this.colRechnungsFinanceInfoMwstSatz.Width = 67;
            // 
            // colRechnungsFinanceInfoMwstCode
            // 
            this.colRechnungsFinanceInfoMwstCode.Caption = "Mwst-Art";
            this.colRechnungsFinanceInfoMwstCode.FieldName = "MwstCode.Bezeichnung";
            this.colRechnungsFinanceInfoMwstCode.Name = "colRechnungsFinanceInfoMwstCode";
            this.colRechnungsFinanceInfoMwstCode.Visible = true;
            this.colRechnungsFinanceInfoMwstCode.VisibleIndex = 5;
            this.colRechnungsFinanceInfoMwstCode.Width = 104;
            // 
            // colRechnungsFinanceInfoMwstKonto
            // 
            this.colRechnungsFinanceInfoMwstKonto.Caption = "Mwst-Buha-Code";
            this.colRechnungsFinanceInfoMwstKonto.FieldName = "MwstSatz.BuchhaltungsCode";
            this.colRechnungsFinanceInfoMwstKonto.Name = "colRechnungsFinanceInfoMwstKonto";
            this.colRechnungsFinanceInfoMwstKonto.Visible = true;
            this.colRechnungsFinanceInfoMwstKonto.VisibleIndex = 7;
            this.colRechnungsFinanceInfoMwstKonto.Width = 103;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.buttonFinancePreview);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(767, 43);
            this.panelControl1.TabIndex = 3;
            this.panelControl1.Visible = false;
            // 
            // buttonFinancePreview
            // 
            this.buttonFinancePreview.Location = new System.Drawing.Point(5, 5);
            this.buttonFinancePreview.Name = "buttonFinancePreview";
            this.buttonFinancePreview.Size = new System.Drawing.Size(114, 25);
            this.buttonFinancePreview.TabIndex = 0;
            this.buttonFinancePreview.Text = "Vorschau anzeigen";
            // 
            // InvoiceFinanceInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerFinance);
            this.Controls.Add(this.panelControl1);
            this.Name = "InvoiceFinanceInfoControl";
            this.Size = new System.Drawing.Size(767, 523);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZahlungFinanceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZahlungFinanceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZahlung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFinance)).EndInit();
            this.splitContainerFinance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRechnungFinanceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRechnungFinanceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerFinance;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonFinancePreview;
        private DevExpress.XtraGrid.GridControl gridControlRechnungFinanceInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRechnungFinanceInfo;
        private DevExpress.XtraGrid.GridControl gridControlZahlungFinanceInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewZahlung;
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungsFinanceInfoJournalDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungsFinanceInfoSollKonto;
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungsFinanceInfoBetrag;
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungsFinanceInfoKostenstelle;
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungsFinanceInfoMwstSatz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewZahlungFinanceInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsInfoZahlung_Betrag;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsInfoZahlung_Datum;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsInfoZahlung_Zahlungsart;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsInfoZahlung_Bemerkung;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsJournalInfo_Journaldatum;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsJournalInfo_Sollkonto;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsJournalInfo_MwstSatz;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsJournalInfo_Betrag;
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungsFinanceInfoHabenKonto;
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungsFinanceInfoMwstKonto;
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungsFinanceInfoMwstCode;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsInfoZahlung_Journaldatum;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsInfoZahlung_SollKonto;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsInfoZahlung_Habenkonto;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsJournalInfo_Habenkonto;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsJournalInfo_MwstArt;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsJournalInfo_MwstBuhaCode;
    }
}
