namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    partial class PaymentCheckingControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentCheckingControl));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.detailGridControlMain = new Lorsanix.Framework.UI.WinForms.Controls.DetailGridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZahlungsart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIstJournalisiert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditIsJournalized = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.textEditJournaldatum = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditESREinlesedatum = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.dateEditDatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.comboBoxEditDataSelectorZahlungsart = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.labelDatum = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.memoEditBemerkung = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.label5 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label4 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label1 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditBetrag = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.label2 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label3 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.xtraTabPageFibuJournalPosition = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlFibuJournal = new Lorsanix.Framework.UI.WinForms.Controls.DetailGridControl();
            this.gridViewFibuJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnErtragskonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAufwandkonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBetrag1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMwstSatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DatamanagerRechnungeingangPosition = new Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsJournalized.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJournaldatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditESREinlesedatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDataSelectorZahlungsart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBetrag.Properties)).BeginInit();
            this.xtraTabPageFibuJournalPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFibuJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFibuJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatamanagerRechnungeingangPosition)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 27);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.detailGridControlMain);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(774, 561);
            this.splitContainerControl1.SplitterPosition = 204;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // detailGridControlMain
            // 
            this.detailGridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGridControlMain.Location = new System.Drawing.Point(0, 0);
            this.detailGridControlMain.MainView = this.gridViewMain;
            this.detailGridControlMain.Name = "detailGridControlMain";
            this.detailGridControlMain.Size = new System.Drawing.Size(774, 347);
            this.detailGridControlMain.TabIndex = 0;
            this.detailGridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            // 
            // gridViewMain
            // 
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDatum,
            this.gridColumnBetrag,
            this.gridColumnZahlungsart,
            this.gridColumnBemerkung,
            this.gridColumnIstJournalisiert});
            this.gridViewMain.CustomizationFormBounds = new System.Drawing.Rectangle(813, 335, 216, 178);
            this.gridViewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMain.GridControl = this.detailGridControlMain;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.Editable = false;
            this.gridViewMain.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMain.OptionsView.ShowDetailButtons = false;
            this.gridViewMain.OptionsView.ShowFooter = true;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMain.OptionsView.ShowIndicator = false;
            this.gridViewMain.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDatum, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumnDatum
            // 
            this.gridColumnDatum.Caption = "Datum";
            this.gridColumnDatum.FieldName = "Datum";
            this.gridColumnDatum.Name = "gridColumnDatum";
            this.gridColumnDatum.Visible = true;
            this.gridColumnDatum.VisibleIndex = 0;
            this.gridColumnDatum.Width = 97;
            // 
            // gridColumnBetrag
            // 
            this.gridColumnBetrag.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnBetrag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnBetrag.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnBetrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnBetrag.Caption = "Betrag";
            this.gridColumnBetrag.DisplayFormat.FormatString = "n2";
            this.gridColumnBetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBetrag.FieldName = "Betrag";
            this.gridColumnBetrag.Name = "gridColumnBetrag";
            this.gridColumnBetrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Betrag", "{0:#,##0.##}")});
            this.gridColumnBetrag.Visible = true;
            this.gridColumnBetrag.VisibleIndex = 1;
            this.gridColumnBetrag.Width = 109;
            // 
            // gridColumnZahlungsart
            // 
            this.gridColumnZahlungsart.Caption = "Zahlungsart";
            this.gridColumnZahlungsart.FieldName = "Zahlungsart.Bezeichnung";
            this.gridColumnZahlungsart.Name = "gridColumnZahlungsart";
            this.gridColumnZahlungsart.Visible = true;
            this.gridColumnZahlungsart.VisibleIndex = 2;
            this.gridColumnZahlungsart.Width = 212;
            // 
            // gridColumnBemerkung
            // 
            this.gridColumnBemerkung.Caption = "Bemerkung";
            this.gridColumnBemerkung.FieldName = "Bemerkung";
            this.gridColumnBemerkung.Name = "gridColumnBemerkung";
            this.gridColumnBemerkung.Visible = true;
            this.gridColumnBemerkung.VisibleIndex = 3;
            this.gridColumnBemerkung.Width = 278;
            // 
            // gridColumnIstJournalisiert
            // 
            this.gridColumnIstJournalisiert.FieldName = "Journalisiert";
            this.gridColumnIstJournalisiert.Name = "gridColumnIstJournalisiert";
            this.gridColumnIstJournalisiert.Visible = true;
            this.gridColumnIstJournalisiert.VisibleIndex = 4;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(774, 204);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPageFibuJournalPosition});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEditIsJournalized);
            this.xtraTabPage1.Controls.Add(this.textEditJournaldatum);
            this.xtraTabPage1.Controls.Add(this.textEditESREinlesedatum);
            this.xtraTabPage1.Controls.Add(this.dateEditDatum);
            this.xtraTabPage1.Controls.Add(this.comboBoxEditDataSelectorZahlungsart);
            this.xtraTabPage1.Controls.Add(this.labelDatum);
            this.xtraTabPage1.Controls.Add(this.memoEditBemerkung);
            this.xtraTabPage1.Controls.Add(this.label5);
            this.xtraTabPage1.Controls.Add(this.label4);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Controls.Add(this.textEditBetrag);
            this.xtraTabPage1.Controls.Add(this.label2);
            this.xtraTabPage1.Controls.Add(this.label3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(772, 181);
            this.xtraTabPage1.Text = "Zahlungseingang";
            // 
            // checkEditIsJournalized
            // 
            this.checkEditIsJournalized.IgnoreReadOnly = true;
            this.checkEditIsJournalized.Location = new System.Drawing.Point(497, 15);
            this.checkEditIsJournalized.MenuManager = this.barManagerMain;
            this.checkEditIsJournalized.Name = "checkEditIsJournalized";
            this.checkEditIsJournalized.Properties.Caption = "Journalisiert";
            this.checkEditIsJournalized.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditIsJournalized.Properties.ReadOnly = true;
            this.checkEditIsJournalized.Size = new System.Drawing.Size(93, 18);
            this.checkEditIsJournalized.TabIndex = 6;
            this.checkEditIsJournalized.TabStop = false;
            this.checkEditIsJournalized.Validation.Mandatory = false;
            this.checkEditIsJournalized.Value = false;
            // 
            // barManagerMain
            // 
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSave,
            this.barButtonItemUndo,
            this.barButtonItemDelete,
            this.barButtonItemNew});
            this.barManagerMain.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.Caption = "Neu";
            this.barButtonItemNew.Id = 3;
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            this.barButtonItemNew.Name = "barButtonItemNew";
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.Caption = "Rückgängig";
            this.barButtonItemUndo.Id = 1;
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            this.barButtonItemUndo.Name = "barButtonItemUndo";
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Speichern";
            this.barButtonItemSave.Id = 0;
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            this.barButtonItemSave.Name = "barButtonItemSave";
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "Löschen";
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerMain;
            this.barDockControlTop.Size = new System.Drawing.Size(774, 27);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 588);
            this.barDockControlBottom.Manager = this.barManagerMain;
            this.barDockControlBottom.Size = new System.Drawing.Size(774, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.barManagerMain;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(774, 27);
            this.barDockControlRight.Manager = this.barManagerMain;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 561);
            // 
            // textEditJournaldatum
            // 
            this.textEditJournaldatum.IgnoreReadOnly = true;
            this.textEditJournaldatum.Location = new System.Drawing.Point(574, 41);
            this.textEditJournaldatum.Name = "textEditJournaldatum";
            this.textEditJournaldatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditJournaldatum.Properties.DisplayFormat.FormatString = "d";
            this.textEditJournaldatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEditJournaldatum.Properties.EditFormat.FormatString = "d";
            this.textEditJournaldatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEditJournaldatum.Properties.ReadOnly = true;
            this.textEditJournaldatum.Size = new System.Drawing.Size(150, 20);
            this.textEditJournaldatum.TabIndex = 5;
            this.textEditJournaldatum.TabStop = false;
            this.textEditJournaldatum.Validation.Mandatory = false;
            this.textEditJournaldatum.Value = null;
            // 
            // textEditESREinlesedatum
            // 
            this.textEditESREinlesedatum.IgnoreReadOnly = true;
            this.textEditESREinlesedatum.Location = new System.Drawing.Point(335, 41);
            this.textEditESREinlesedatum.MenuManager = this.barManagerMain;
            this.textEditESREinlesedatum.Name = "textEditESREinlesedatum";
            this.textEditESREinlesedatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditESREinlesedatum.Properties.DisplayFormat.FormatString = "d";
            this.textEditESREinlesedatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEditESREinlesedatum.Properties.EditFormat.FormatString = "d";
            this.textEditESREinlesedatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEditESREinlesedatum.Properties.ReadOnly = true;
            this.textEditESREinlesedatum.Size = new System.Drawing.Size(150, 20);
            this.textEditESREinlesedatum.TabIndex = 5;
            this.textEditESREinlesedatum.TabStop = false;
            this.textEditESREinlesedatum.Validation.Mandatory = false;
            this.textEditESREinlesedatum.Value = null;
            // 
            // dateEditDatum
            // 
            this.dateEditDatum.EditValue = null;
            this.dateEditDatum.IgnoreReadOnly = true;
            this.dateEditDatum.Location = new System.Drawing.Point(79, 15);
            this.dateEditDatum.Name = "dateEditDatum";
            this.dateEditDatum.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.dateEditDatum.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditDatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.dateEditDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDatum.Size = new System.Drawing.Size(150, 20);
            this.dateEditDatum.TabIndex = 1;
            this.dateEditDatum.Validation.Mandatory = true;
            this.dateEditDatum.Value = null;
            // 
            // comboBoxEditDataSelectorZahlungsart
            // 
            this.comboBoxEditDataSelectorZahlungsart.DisplayFormat = "[Bezeichnung]";
            this.comboBoxEditDataSelectorZahlungsart.DisplayLabel = null;
            this.comboBoxEditDataSelectorZahlungsart.DisplayLabelFormat = "";
            this.comboBoxEditDataSelectorZahlungsart.Filter = null;
            this.comboBoxEditDataSelectorZahlungsart.IgnoreReadOnly = true;
            this.comboBoxEditDataSelectorZahlungsart.InactiveProperty = "Inactive";
            this.comboBoxEditDataSelectorZahlungsart.LinkedLabel = null;
            this.comboBoxEditDataSelectorZahlungsart.Location = new System.Drawing.Point(335, 15);
            this.comboBoxEditDataSelectorZahlungsart.Name = "comboBoxEditDataSelectorZahlungsart";
            this.comboBoxEditDataSelectorZahlungsart.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.comboBoxEditDataSelectorZahlungsart.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditDataSelectorZahlungsart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditDataSelectorZahlungsart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDataSelectorZahlungsart.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditDataSelectorZahlungsart.Repository = null;
            this.comboBoxEditDataSelectorZahlungsart.Size = new System.Drawing.Size(150, 20);
            this.comboBoxEditDataSelectorZahlungsart.TabIndex = 4;
            this.comboBoxEditDataSelectorZahlungsart.UseGlobalStyleController = false;
            this.comboBoxEditDataSelectorZahlungsart.Validation.Mandatory = true;
            this.comboBoxEditDataSelectorZahlungsart.Value = null;
            // 
            // labelDatum
            // 
            this.labelDatum.AutoSize = true;
            this.labelDatum.LinkedEditControl = null;
            this.labelDatum.Location = new System.Drawing.Point(13, 18);
            this.labelDatum.Name = "labelDatum";
            this.labelDatum.Size = new System.Drawing.Size(38, 13);
            this.labelDatum.TabIndex = 0;
            this.labelDatum.Text = "Datum";
            // 
            // memoEditBemerkung
            // 
            this.memoEditBemerkung.IgnoreReadOnly = true;
            this.memoEditBemerkung.Location = new System.Drawing.Point(79, 67);
            this.memoEditBemerkung.Name = "memoEditBemerkung";
            this.memoEditBemerkung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditBemerkung.RaiseAnyChangeEvent = true;
            this.memoEditBemerkung.Size = new System.Drawing.Size(671, 96);
            this.memoEditBemerkung.TabIndex = 3;
            this.memoEditBemerkung.Validation.Mandatory = false;
            this.memoEditBemerkung.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.LinkedEditControl = null;
            this.label5.Location = new System.Drawing.Point(496, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Journaldatum";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.LinkedEditControl = null;
            this.label4.Location = new System.Drawing.Point(259, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Einlesedatum";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.LinkedEditControl = null;
            this.label1.Location = new System.Drawing.Point(265, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Zahlungsart";
            // 
            // textEditBetrag
            // 
            this.textEditBetrag.AllowNegativeValues = true;
            this.textEditBetrag.IgnoreReadOnly = true;
            this.textEditBetrag.Location = new System.Drawing.Point(79, 41);
            this.textEditBetrag.Name = "textEditBetrag";
            this.textEditBetrag.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.textEditBetrag.Properties.Appearance.Options.UseBackColor = true;
            this.textEditBetrag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditBetrag.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.textEditBetrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditBetrag.Properties.Mask.EditMask = "n2";
            this.textEditBetrag.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditBetrag.Size = new System.Drawing.Size(150, 20);
            this.textEditBetrag.TabIndex = 2;
            this.textEditBetrag.Validation.Mandatory = true;
            this.textEditBetrag.Value = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.LinkedEditControl = null;
            this.label2.Location = new System.Drawing.Point(13, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Betrag";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.LinkedEditControl = null;
            this.label3.Location = new System.Drawing.Point(13, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Bemerkung";
            // 
            // xtraTabPageFibuJournalPosition
            // 
            this.xtraTabPageFibuJournalPosition.Controls.Add(this.gridControlFibuJournal);
            this.xtraTabPageFibuJournalPosition.Name = "xtraTabPageFibuJournalPosition";
            this.xtraTabPageFibuJournalPosition.Size = new System.Drawing.Size(772, 181);
            this.xtraTabPageFibuJournalPosition.Text = "Fibu-Journalpositionen";
            // 
            // gridControlFibuJournal
            // 
            this.gridControlFibuJournal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFibuJournal.Location = new System.Drawing.Point(0, 0);
            this.gridControlFibuJournal.MainView = this.gridViewFibuJournal;
            this.gridControlFibuJournal.Name = "gridControlFibuJournal";
            this.gridControlFibuJournal.Size = new System.Drawing.Size(772, 181);
            this.gridControlFibuJournal.TabIndex = 1;
            this.gridControlFibuJournal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFibuJournal});
            // 
            // gridViewFibuJournal
            // 
            this.gridViewFibuJournal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnErtragskonto,
            this.gridColumnAufwandkonto,
            this.gridColumnBetrag1,
            this.gridColumnMwstSatz});
            this.gridViewFibuJournal.CustomizationFormBounds = new System.Drawing.Rectangle(813, 335, 216, 178);
            this.gridViewFibuJournal.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewFibuJournal.GridControl = this.gridControlFibuJournal;
            this.gridViewFibuJournal.Name = "gridViewFibuJournal";
            this.gridViewFibuJournal.OptionsBehavior.Editable = false;
            this.gridViewFibuJournal.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewFibuJournal.OptionsCustomization.AllowFilter = false;
            this.gridViewFibuJournal.OptionsCustomization.AllowGroup = false;
            this.gridViewFibuJournal.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFibuJournal.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFibuJournal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFibuJournal.OptionsView.ColumnAutoWidth = false;
            this.gridViewFibuJournal.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewFibuJournal.OptionsView.ShowDetailButtons = false;
            this.gridViewFibuJournal.OptionsView.ShowFooter = true;
            this.gridViewFibuJournal.OptionsView.ShowGroupPanel = false;
            this.gridViewFibuJournal.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewFibuJournal.OptionsView.ShowIndicator = false;
            // 
            // gridColumnErtragskonto
            // 
            this.gridColumnErtragskonto.Caption = "Habenkonto";
            this.gridColumnErtragskonto.FieldName = "Habenkonto";
            this.gridColumnErtragskonto.Name = "gridColumnErtragskonto";
            this.gridColumnErtragskonto.Visible = true;
            this.gridColumnErtragskonto.VisibleIndex = 2;
            this.gridColumnErtragskonto.Width = 218;
            // 
            // gridColumnAufwandkonto
            // 
            this.gridColumnAufwandkonto.Caption = "Sollkonto";
            this.gridColumnAufwandkonto.FieldName = "Sollkonto";
            this.gridColumnAufwandkonto.Name = "gridColumnAufwandkonto";
            this.gridColumnAufwandkonto.Visible = true;
            this.gridColumnAufwandkonto.VisibleIndex = 1;
            this.gridColumnAufwandkonto.Width = 187;
            // 
            // gridColumnBetrag1
            // 
            this.gridColumnBetrag1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnBetrag1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnBetrag1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnBetrag1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnBetrag1.Caption = "Betrag";
            this.gridColumnBetrag1.DisplayFormat.FormatString = "n2";
            this.gridColumnBetrag1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBetrag1.FieldName = "Betrag";
            this.gridColumnBetrag1.Name = "gridColumnBetrag1";
            this.gridColumnBetrag1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Betrag", "{0:#,##.00}")});
            this.gridColumnBetrag1.Visible = true;
            this.gridColumnBetrag1.VisibleIndex = 0;
            this.gridColumnBetrag1.Width = 141;
            // 
            // gridColumnMwstSatz
            // 
            this.gridColumnMwstSatz.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnMwstSatz.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnMwstSatz.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnMwstSatz.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnMwstSatz.Caption = "Mwst";
            this.gridColumnMwstSatz.DisplayFormat.FormatString = "n2";
            this.gridColumnMwstSatz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMwstSatz.FieldName = "MwstSatz.Satz";
            this.gridColumnMwstSatz.Name = "gridColumnMwstSatz";
            this.gridColumnMwstSatz.Visible = true;
            this.gridColumnMwstSatz.VisibleIndex = 3;
            this.gridColumnMwstSatz.Width = 87;
            // 
            // DatamanagerRechnungeingangPosition
            // 
            this.DatamanagerRechnungeingangPosition.DetailDataContainer = this.detailGridControlMain;
            this.DatamanagerRechnungeingangPosition.Filter = null;
            this.DatamanagerRechnungeingangPosition.FirstEditControl = this.dateEditDatum;
            this.DatamanagerRechnungeingangPosition.Parent = null;
            this.DatamanagerRechnungeingangPosition.Repository = null;
            // 
            // PaymentCheckingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PaymentCheckingControl";
            this.Size = new System.Drawing.Size(774, 588);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailGridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsJournalized.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJournaldatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditESREinlesedatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDataSelectorZahlungsart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBetrag.Properties)).EndInit();
            this.xtraTabPageFibuJournalPosition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFibuJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFibuJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatamanagerRechnungeingangPosition)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Lorsanix.Framework.UI.WinForms.Controls.DetailGridControl detailGridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDatum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBetrag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBemerkung;
        private Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager DatamanagerRechnungeingangPosition;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditBemerkung;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditBetrag;
        private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditDatum;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label3;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label2;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDatum;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNew;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label1;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditDataSelectorZahlungsart;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFibuJournalPosition;
        private Lorsanix.Framework.UI.WinForms.Controls.DetailGridControl gridControlFibuJournal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFibuJournal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnErtragskonto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAufwandkonto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBetrag1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMwstSatz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZahlungsart;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditESREinlesedatum;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIstJournalisiert;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditIsJournalized;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditJournaldatum;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label5;
    }
}
