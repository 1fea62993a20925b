namespace TelviTo.WinForms.DebtorsMgmt.EditViews.Payments
{
    partial class PaymentsView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEditCustomer = new DevExpress.XtraEditors.MemoEdit();
            this.gridControlInvoices = new DevExpress.XtraGrid.GridControl();
            this.gridViewInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBetragOffen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBetrafOffenNachZahlung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMahnstufe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMahndatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colAddPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditAddPayment = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.textEditBelegTyp = new DevExpress.XtraEditors.TextEdit();
            this.textEditTransaktionsart = new DevExpress.XtraEditors.TextEdit();
            this.textEditIBAN = new DevExpress.XtraEditors.TextEdit();
            this.textEditReferenzNr = new DevExpress.XtraEditors.TextEdit();
            this.textEditTeilnehmerNr = new DevExpress.XtraEditors.TextEdit();
            this.textEditGutschriftsdatum = new DevExpress.XtraEditors.TextEdit();
            this.textEditGebuehren = new DevExpress.XtraEditors.TextEdit();
            this.textEditBetrag = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControlZahlungen = new DevExpress.XtraEditors.GroupControl();
            this.gridControlPayments = new DevExpress.XtraGrid.GridControl();
            this.gridViewPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditZahlungsart = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRechnungErledigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsLoeschen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditDeletePayment = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditAddPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBelegTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransaktionsart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIBAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferenzNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTeilnehmerNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGutschriftsdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGebuehren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZahlungen)).BeginInit();
            this.groupControlZahlungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditZahlungsart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDeletePayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.memoEditCustomer);
            this.layoutControl1.Controls.Add(this.gridControlInvoices);
            this.layoutControl1.Controls.Add(this.textEditBelegTyp);
            this.layoutControl1.Controls.Add(this.textEditTransaktionsart);
            this.layoutControl1.Controls.Add(this.textEditIBAN);
            this.layoutControl1.Controls.Add(this.textEditReferenzNr);
            this.layoutControl1.Controls.Add(this.textEditTeilnehmerNr);
            this.layoutControl1.Controls.Add(this.textEditGutschriftsdatum);
            this.layoutControl1.Controls.Add(this.textEditGebuehren);
            this.layoutControl1.Controls.Add(this.textEditBetrag);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1561, 157, 679, 679);
            this.layoutControl1.OptionsView.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1075, 239);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // memoEditCustomer
            // 
            this.memoEditCustomer.Location = new System.Drawing.Point(9, 46);
            this.memoEditCustomer.Name = "memoEditCustomer";
            this.memoEditCustomer.Properties.ReadOnly = true;
            this.memoEditCustomer.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditCustomer.Properties.WordWrap = false;
            this.memoEditCustomer.Size = new System.Drawing.Size(185, 77);
            this.memoEditCustomer.StyleController = this.layoutControl1;
            this.memoEditCustomer.TabIndex = 12;
            // 
            // gridControlInvoices
            // 
            this.gridControlInvoices.Location = new System.Drawing.Point(9, 163);
            this.gridControlInvoices.MainView = this.gridViewInvoices;
            this.gridControlInvoices.Name = "gridControlInvoices";
            this.gridControlInvoices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemButtonEditAddPayment});
            this.gridControlInvoices.Size = new System.Drawing.Size(1057, 67);
            this.gridControlInvoices.TabIndex = 11;
            this.gridControlInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvoices});
            // 
            // gridViewInvoices
            // 
            this.gridViewInvoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNr,
            this.colDatum,
            this.colTotal,
            this.colBetragOffen,
            this.colBetrafOffenNachZahlung,
            this.colMahnstufe,
            this.colMahndatum,
            this.colAddPayment});
            this.gridViewInvoices.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewInvoices.GridControl = this.gridControlInvoices;
            this.gridViewInvoices.Name = "gridViewInvoices";
            this.gridViewInvoices.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewInvoices.OptionsCustomization.AllowFilter = false;
            this.gridViewInvoices.OptionsCustomization.AllowGroup = false;
            this.gridViewInvoices.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewInvoices.OptionsCustomization.AllowSort = false;
            this.gridViewInvoices.OptionsDetail.AllowZoomDetail = false;
            this.gridViewInvoices.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewInvoices.OptionsDetail.ShowDetailTabs = false;
            this.gridViewInvoices.OptionsDetail.SmartDetailExpand = false;
            this.gridViewInvoices.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewInvoices.OptionsFilter.AllowFilterEditor = false;
            this.gridViewInvoices.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewInvoices.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewInvoices.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewInvoices.OptionsMenu.EnableColumnMenu = false;
            this.gridViewInvoices.OptionsMenu.EnableFooterMenu = false;
            this.gridViewInvoices.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewInvoices.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewInvoices.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewInvoices.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewInvoices.OptionsMenu.ShowSplitItem = false;
            this.gridViewInvoices.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewInvoices.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewInvoices.OptionsView.ColumnAutoWidth = false;
            this.gridViewInvoices.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewInvoices.OptionsView.ShowDetailButtons = false;
            this.gridViewInvoices.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewInvoices.OptionsView.ShowGroupPanel = false;
            this.gridViewInvoices.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewInvoices.OptionsView.ShowIndicator = false;
            this.gridViewInvoices.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNr, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colNr
            // 
            this.colNr.Caption = "Nr";
            this.colNr.DisplayFormat.FormatString = "{0:f0}";
            this.colNr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNr.FieldName = "Nr";
            this.colNr.Name = "colNr";
            this.colNr.OptionsColumn.AllowEdit = false;
            this.colNr.Visible = true;
            this.colNr.VisibleIndex = 0;
            // 
            // colDatum
            // 
            this.colDatum.Caption = "Rechnungsdatum";
            this.colDatum.DisplayFormat.FormatString = "d";
            this.colDatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDatum.FieldName = "RechnungsDatum";
            this.colDatum.Name = "colDatum";
            this.colDatum.OptionsColumn.AllowEdit = false;
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 1;
            this.colDatum.Width = 101;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "{0:n2}";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "TotalBrutto";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 2;
            // 
            // colBetragOffen
            // 
            this.colBetragOffen.Caption = "Betrag offen";
            this.colBetragOffen.DisplayFormat.FormatString = "{0:n2}";
            this.colBetragOffen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBetragOffen.FieldName = "BetragOffen";
            this.colBetragOffen.Name = "colBetragOffen";
            this.colBetragOffen.OptionsColumn.AllowEdit = false;
            this.colBetragOffen.Visible = true;
            this.colBetragOffen.VisibleIndex = 3;
            // 
            // colBetrafOffenNachZahlung
            // 
            this.colBetrafOffenNachZahlung.Caption = "Betrag offen nach Zahlung";
            this.colBetrafOffenNachZahlung.FieldName = "colBetrafOffenNachZahlung";
            this.colBetrafOffenNachZahlung.Name = "colBetrafOffenNachZahlung";
            this.colBetrafOffenNachZahlung.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colBetrafOffenNachZahlung.Visible = true;
            this.colBetrafOffenNachZahlung.VisibleIndex = 4;
            this.colBetrafOffenNachZahlung.Width = 134;
            // 
            // colMahnstufe
            // 
            this.colMahnstufe.Caption = "Mahnstufe";
            this.colMahnstufe.ColumnEdit = this.repositoryItemTextEdit1;
            this.colMahnstufe.FieldName = "LetzteMahnposition.Mahnstufe.Stufe";
            this.colMahnstufe.Name = "colMahnstufe";
            this.colMahnstufe.OptionsColumn.AllowEdit = false;
            this.colMahnstufe.Visible = true;
            this.colMahnstufe.VisibleIndex = 5;
            this.colMahnstufe.Width = 71;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "-";
            // 
            // colMahndatum
            // 
            this.colMahndatum.Caption = "Mahndatum";
            this.colMahndatum.ColumnEdit = this.repositoryItemTextEdit2;
            this.colMahndatum.DisplayFormat.FormatString = "d";
            this.colMahndatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colMahndatum.FieldName = "LetzteMahnposition.Mahnung.Mahndatum";
            this.colMahndatum.Name = "colMahndatum";
            this.colMahndatum.OptionsColumn.AllowEdit = false;
            this.colMahndatum.Visible = true;
            this.colMahndatum.VisibleIndex = 6;
            this.colMahndatum.Width = 142;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.NullText = "-";
            // 
            // colAddPayment
            // 
            this.colAddPayment.Caption = "Zahlung hinzufügen";
            this.colAddPayment.ColumnEdit = this.repositoryItemButtonEditAddPayment;
            this.colAddPayment.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colAddPayment.Name = "colAddPayment";
            this.colAddPayment.OptionsColumn.FixedWidth = true;
            this.colAddPayment.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colAddPayment.Visible = true;
            this.colAddPayment.VisibleIndex = 7;
            this.colAddPayment.Width = 113;
            // 
            // repositoryItemButtonEditAddPayment
            // 
            this.repositoryItemButtonEditAddPayment.AutoHeight = false;
            toolTipTitleItem1.Text = "Zahlung hinzufügen";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.repositoryItemButtonEditAddPayment.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Zahlung hinzufügen", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip1, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditAddPayment.Name = "repositoryItemButtonEditAddPayment";
            this.repositoryItemButtonEditAddPayment.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // textEditBelegTyp
            // 
            this.textEditBelegTyp.Location = new System.Drawing.Point(545, 31);
            this.textEditBelegTyp.Name = "textEditBelegTyp";
            this.textEditBelegTyp.Properties.ReadOnly = true;
            this.textEditBelegTyp.Size = new System.Drawing.Size(521, 20);
            this.textEditBelegTyp.StyleController = this.layoutControl1;
            this.textEditBelegTyp.TabIndex = 10;
            // 
            // textEditTransaktionsart
            // 
            this.textEditTransaktionsart.Location = new System.Drawing.Point(282, 103);
            this.textEditTransaktionsart.Name = "textEditTransaktionsart";
            this.textEditTransaktionsart.Properties.ReadOnly = true;
            this.textEditTransaktionsart.Size = new System.Drawing.Size(175, 20);
            this.textEditTransaktionsart.StyleController = this.layoutControl1;
            this.textEditTransaktionsart.TabIndex = 9;
            // 
            // textEditIBAN
            // 
            this.textEditIBAN.Location = new System.Drawing.Point(545, 55);
            this.textEditIBAN.Name = "textEditIBAN";
            this.textEditIBAN.Properties.ReadOnly = true;
            this.textEditIBAN.Size = new System.Drawing.Size(521, 20);
            this.textEditIBAN.StyleController = this.layoutControl1;
            this.textEditIBAN.TabIndex = 8;
            // 
            // textEditReferenzNr
            // 
            this.textEditReferenzNr.Location = new System.Drawing.Point(545, 103);
            this.textEditReferenzNr.Name = "textEditReferenzNr";
            this.textEditReferenzNr.Properties.ReadOnly = true;
            this.textEditReferenzNr.Size = new System.Drawing.Size(521, 20);
            this.textEditReferenzNr.StyleController = this.layoutControl1;
            this.textEditReferenzNr.TabIndex = 8;
            // 
            // textEditTeilnehmerNr
            // 
            this.textEditTeilnehmerNr.Location = new System.Drawing.Point(545, 79);
            this.textEditTeilnehmerNr.Name = "textEditTeilnehmerNr";
            this.textEditTeilnehmerNr.Properties.ReadOnly = true;
            this.textEditTeilnehmerNr.Size = new System.Drawing.Size(521, 20);
            this.textEditTeilnehmerNr.StyleController = this.layoutControl1;
            this.textEditTeilnehmerNr.TabIndex = 7;
            // 
            // textEditGutschriftsdatum
            // 
            this.textEditGutschriftsdatum.Location = new System.Drawing.Point(282, 79);
            this.textEditGutschriftsdatum.Name = "textEditGutschriftsdatum";
            this.textEditGutschriftsdatum.Properties.Mask.EditMask = "d";
            this.textEditGutschriftsdatum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.textEditGutschriftsdatum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditGutschriftsdatum.Properties.ReadOnly = true;
            this.textEditGutschriftsdatum.Size = new System.Drawing.Size(175, 20);
            this.textEditGutschriftsdatum.StyleController = this.layoutControl1;
            this.textEditGutschriftsdatum.TabIndex = 6;
            // 
            // textEditGebuehren
            // 
            this.textEditGebuehren.Location = new System.Drawing.Point(282, 55);
            this.textEditGebuehren.Name = "textEditGebuehren";
            this.textEditGebuehren.Properties.Mask.EditMask = "n2";
            this.textEditGebuehren.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditGebuehren.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditGebuehren.Properties.ReadOnly = true;
            this.textEditGebuehren.Size = new System.Drawing.Size(175, 20);
            this.textEditGebuehren.StyleController = this.layoutControl1;
            this.textEditGebuehren.TabIndex = 4;
            // 
            // textEditBetrag
            // 
            this.textEditBetrag.Location = new System.Drawing.Point(282, 31);
            this.textEditBetrag.Name = "textEditBetrag";
            this.textEditBetrag.Properties.Mask.EditMask = "n2";
            this.textEditBetrag.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditBetrag.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditBetrag.Properties.ReadOnly = true;
            this.textEditBetrag.Size = new System.Drawing.Size(175, 20);
            this.textEditBetrag.StyleController = this.layoutControl1;
            this.textEditBetrag.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 2;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1075, 239);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Rechnungen";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 132);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 2;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1075, 107);
            this.layoutControlGroup2.Text = "Rechnungen";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gridControlInvoices;
            this.layoutControlItem8.CustomizationFormText = "Rechnungen";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1061, 71);
            this.layoutControlItem8.Text = "Rechnungen";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "ESR Transaktion Details";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem10,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 2;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1075, 132);
            this.layoutControlGroup3.Text = "Zahlungs-Details";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.memoEditCustomer;
            this.layoutControlItem9.CustomizationFormText = "Kunde";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(189, 96);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(189, 96);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(189, 96);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Kunde";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditBetrag;
            this.layoutControlItem1.CustomizationFormText = "Betrag";
            this.layoutControlItem1.Location = new System.Drawing.Point(189, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(263, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(263, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Betrag";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditBelegTyp;
            this.layoutControlItem7.CustomizationFormText = "Beleg Typ";
            this.layoutControlItem7.Location = new System.Drawing.Point(452, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(609, 24);
            this.layoutControlItem7.Text = "Beleg Typ";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEditIBAN;
            this.layoutControlItem10.Location = new System.Drawing.Point(452, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(609, 24);
            this.layoutControlItem10.Text = "IBAN";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditGebuehren;
            this.layoutControlItem2.Location = new System.Drawing.Point(189, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem2.Text = "Gebühren";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditReferenzNr;
            this.layoutControlItem5.CustomizationFormText = "Referenz Nr.";
            this.layoutControlItem5.Location = new System.Drawing.Point(452, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(609, 24);
            this.layoutControlItem5.Text = "Referenz Nr.";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditTeilnehmerNr;
            this.layoutControlItem4.CustomizationFormText = "QR-IBAN";
            this.layoutControlItem4.Location = new System.Drawing.Point(452, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(609, 24);
            this.layoutControlItem4.Text = "QR-IBAN";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditGutschriftsdatum;
            this.layoutControlItem3.CustomizationFormText = "Gutschriftsdatum";
            this.layoutControlItem3.Location = new System.Drawing.Point(189, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem3.Text = "Gutschriftsdatum";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEditTransaktionsart;
            this.layoutControlItem6.CustomizationFormText = "Transaktionsart";
            this.layoutControlItem6.Location = new System.Drawing.Point(189, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem6.Text = "Transaktionsart";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(82, 13);
            // 
            // groupControlZahlungen
            // 
            this.groupControlZahlungen.Controls.Add(this.gridControlPayments);
            this.groupControlZahlungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlZahlungen.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlZahlungen.Location = new System.Drawing.Point(0, 0);
            this.groupControlZahlungen.Name = "groupControlZahlungen";
            this.groupControlZahlungen.Size = new System.Drawing.Size(1075, 459);
            this.groupControlZahlungen.TabIndex = 1;
            this.groupControlZahlungen.Text = "Zahlungen";
            // 
            // gridControlPayments
            // 
            this.gridControlPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPayments.Location = new System.Drawing.Point(0, 22);
            this.gridControlPayments.MainView = this.gridViewPayments;
            this.gridControlPayments.Name = "gridControlPayments";
            this.gridControlPayments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditDeletePayment,
            this.repositoryItemLookUpEditZahlungsart});
            this.gridControlPayments.Size = new System.Drawing.Size(1075, 437);
            this.gridControlPayments.TabIndex = 0;
            this.gridControlPayments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPayments});
            // 
            // gridViewPayments
            // 
            this.gridViewPayments.Appearance.GroupButton.Options.UseTextOptions = true;
            this.gridViewPayments.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.gridViewPayments.Appearance.GroupRow.Options.UseTextOptions = true;
            this.gridViewPayments.Appearance.GroupRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.gridViewPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBetrag,
            this.colZahlungsart,
            this.colRechnungErledigen,
            this.colRechnung,
            this.colZahlungsLoeschen});
            this.gridViewPayments.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewPayments.GridControl = this.gridControlPayments;
            this.gridViewPayments.GroupCount = 1;
            this.gridViewPayments.GroupRowHeight = 30;
            this.gridViewPayments.Name = "gridViewPayments";
            this.gridViewPayments.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPayments.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPayments.OptionsCustomization.AllowFilter = false;
            this.gridViewPayments.OptionsCustomization.AllowGroup = false;
            this.gridViewPayments.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPayments.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPayments.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPayments.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPayments.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPayments.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPayments.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPayments.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewPayments.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPayments.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewPayments.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewPayments.OptionsView.ColumnAutoWidth = false;
            this.gridViewPayments.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
            this.gridViewPayments.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewPayments.OptionsView.ShowDetailButtons = false;
            this.gridViewPayments.OptionsView.ShowGroupPanel = false;
            this.gridViewPayments.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRechnung, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colBetrag
            // 
            this.colBetrag.Caption = "Betrag";
            this.colBetrag.DisplayFormat.FormatString = "{0:n2}";
            this.colBetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBetrag.FieldName = "Betrag";
            this.colBetrag.Name = "colBetrag";
            this.colBetrag.Visible = true;
            this.colBetrag.VisibleIndex = 0;
            this.colBetrag.Width = 133;
            // 
            // colZahlungsart
            // 
            this.colZahlungsart.Caption = "Zahlungsart";
            this.colZahlungsart.ColumnEdit = this.repositoryItemLookUpEditZahlungsart;
            this.colZahlungsart.FieldName = "Zahlungsart!";
            this.colZahlungsart.Name = "colZahlungsart";
            this.colZahlungsart.Visible = true;
            this.colZahlungsart.VisibleIndex = 1;
            this.colZahlungsart.Width = 172;
            // 
            // repositoryItemLookUpEditZahlungsart
            // 
            this.repositoryItemLookUpEditZahlungsart.AutoHeight = false;
            this.repositoryItemLookUpEditZahlungsart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditZahlungsart.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Zahlungsart", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Konto", "Konto", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEditZahlungsart.DisplayMember = "Bezeichnung";
            this.repositoryItemLookUpEditZahlungsart.Name = "repositoryItemLookUpEditZahlungsart";
            // 
            // colRechnungErledigen
            // 
            this.colRechnungErledigen.Caption = "Rechnung erledigen";
            this.colRechnungErledigen.FieldName = "RechnungStatusErledigt";
            this.colRechnungErledigen.Name = "colRechnungErledigen";
            this.colRechnungErledigen.Visible = true;
            this.colRechnungErledigen.VisibleIndex = 2;
            this.colRechnungErledigen.Width = 106;
            // 
            // colRechnung
            // 
            this.colRechnung.Caption = "Rechnung";
            this.colRechnung.FieldName = "Rechnung!";
            this.colRechnung.Name = "colRechnung";
            this.colRechnung.OptionsColumn.AllowEdit = false;
            this.colRechnung.Visible = true;
            this.colRechnung.VisibleIndex = 3;
            // 
            // colZahlungsLoeschen
            // 
            this.colZahlungsLoeschen.Caption = "Zahlung löschen";
            this.colZahlungsLoeschen.ColumnEdit = this.repositoryItemButtonEditDeletePayment;
            this.colZahlungsLoeschen.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colZahlungsLoeschen.Name = "colZahlungsLoeschen";
            this.colZahlungsLoeschen.OptionsColumn.FixedWidth = true;
            this.colZahlungsLoeschen.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colZahlungsLoeschen.Visible = true;
            this.colZahlungsLoeschen.VisibleIndex = 3;
            this.colZahlungsLoeschen.Width = 94;
            // 
            // repositoryItemButtonEditDeletePayment
            // 
            this.repositoryItemButtonEditDeletePayment.AutoHeight = false;
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.repositoryItemButtonEditDeletePayment.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "löschen", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditDeletePayment.Name = "repositoryItemButtonEditDeletePayment";
            this.repositoryItemButtonEditDeletePayment.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControlZahlungen);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1075, 708);
            this.splitContainerControl1.SplitterPosition = 239;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // PaymentsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "PaymentsView";
            this.Size = new System.Drawing.Size(1075, 708);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditAddPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBelegTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransaktionsart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIBAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferenzNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTeilnehmerNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGutschriftsdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGebuehren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZahlungen)).EndInit();
            this.groupControlZahlungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditZahlungsart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDeletePayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlZahlungen;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditBelegTyp;
        private DevExpress.XtraEditors.TextEdit textEditTransaktionsart;
        private DevExpress.XtraEditors.TextEdit textEditReferenzNr;
        private DevExpress.XtraEditors.TextEdit textEditTeilnehmerNr;
        private DevExpress.XtraEditors.TextEdit textEditGutschriftsdatum;
        private DevExpress.XtraEditors.TextEdit textEditBetrag;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn colNr;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colBetragOffen;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnstufe;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colMahndatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.MemoEdit memoEditCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPayment;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditAddPayment;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.GridControl gridControlPayments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colBetrag;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsart;
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungErledigen;
        private DevExpress.XtraGrid.Columns.GridColumn colRechnung;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsLoeschen;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditDeletePayment;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditZahlungsart;
        private DevExpress.XtraGrid.Columns.GridColumn colBetrafOffenNachZahlung;
        private DevExpress.XtraEditors.TextEdit textEditIBAN;
        private DevExpress.XtraEditors.TextEdit textEditGebuehren;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
