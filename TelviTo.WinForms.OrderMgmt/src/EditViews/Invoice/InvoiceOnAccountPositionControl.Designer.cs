namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    partial class InvoiceOnAccountPositionControl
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
            this.gridLookUpEditMwst = new Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit();
            this.labelMwstSatz = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelMwst = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.memoEditDruckText = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.labelDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditAkontobetrag = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelAkontobetrag = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.DatamanagerAkontoposition = new Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager();
            this.labelKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelKonto = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditErtragsKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnRechnungNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPositionstext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditOrderPosDokumentenRabattAktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.textEditErtragminderungsKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.label1 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDruckText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAkontobetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatamanagerAkontoposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKostenstelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragsKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderPosDokumentenRabattAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragminderungsKonto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridLookUpEditMwst
            // 
            this.gridLookUpEditMwst.Repository = null;
            this.gridLookUpEditMwst.DisplayFormat = "[Bezeichnung1] ";
            this.gridLookUpEditMwst.DisplayLabel = this.labelMwstSatz;
            this.gridLookUpEditMwst.DisplayLabelFormat = "[Satz] %";
            this.gridLookUpEditMwst.Filter = null;
            this.gridLookUpEditMwst.InactiveProperty = "Inactive";
            this.gridLookUpEditMwst.Location = new System.Drawing.Point(103, 81);
            this.gridLookUpEditMwst.Name = "gridLookUpEditMwst";
            this.gridLookUpEditMwst.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.gridLookUpEditMwst.Properties.Appearance.Options.UseBackColor = true;
            this.gridLookUpEditMwst.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridLookUpEditMwst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditMwst.Properties.View = this.gridView4;
            this.gridLookUpEditMwst.ReadOnly = false;
            this.gridLookUpEditMwst.Size = new System.Drawing.Size(204, 20);
            this.gridLookUpEditMwst.TabIndex = 16;
            this.gridLookUpEditMwst.Validation.Mandatory = true;
            this.gridLookUpEditMwst.Value = null;
            // 
            // labelMwstSatz
            // 
            this.labelMwstSatz.AutoSize = true;
            this.labelMwstSatz.LinkedEditControl = null;
            this.labelMwstSatz.Location = new System.Drawing.Point(594, 58);
            this.labelMwstSatz.Name = "labelMwstSatz";
            this.labelMwstSatz.Size = new System.Drawing.Size(0, 13);
            this.labelMwstSatz.TabIndex = 0;
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.GroupCount = 1;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn16, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Bezeichnung";
            this.gridColumn13.CustomizationCaption = "Bezeichnung";
            this.gridColumn13.FieldName = "Bezeichnung1";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Satz";
            this.gridColumn14.CustomizationCaption = "Satz";
            this.gridColumn14.DisplayFormat.FormatString = "0.00";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "Satz";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "GueltigAb";
            this.gridColumn15.CustomizationCaption = "GueltigAb";
            this.gridColumn15.FieldName = "GueltigAb";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Mwst-Gruppe";
            this.gridColumn16.CustomizationCaption = "Mwst-Gruppe";
            this.gridColumn16.FieldName = "MwstGruppe.Bezeichnung1";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            // 
            // labelMwst
            // 
            this.labelMwst.AutoSize = true;
            this.labelMwst.LinkedEditControl = null;
            this.labelMwst.Location = new System.Drawing.Point(11, 84);
            this.labelMwst.Name = "labelMwst";
            this.labelMwst.Size = new System.Drawing.Size(32, 13);
            this.labelMwst.TabIndex = 15;
            this.labelMwst.Text = "Mwst";
            // 
            // memoEditDruckText
            // 
            this.memoEditDruckText.IgnoreReadOnly = true;
            this.memoEditDruckText.Location = new System.Drawing.Point(103, 13);
            this.memoEditDruckText.Name = "memoEditDruckText";
            this.memoEditDruckText.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.memoEditDruckText.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditDruckText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditDruckText.RaiseAnyChangeEvent = true;
            this.memoEditDruckText.ReadOnly = false;
            this.memoEditDruckText.Size = new System.Drawing.Size(534, 36);
            this.memoEditDruckText.TabIndex = 14;
            this.memoEditDruckText.Validation.Mandatory = true;
            this.memoEditDruckText.Value = null;
            // 
            // labelDrucktext
            // 
            this.labelDrucktext.AutoSize = true;
            this.labelDrucktext.LinkedEditControl = null;
            this.labelDrucktext.Location = new System.Drawing.Point(8, 16);
            this.labelDrucktext.Name = "labelDrucktext";
            this.labelDrucktext.Size = new System.Drawing.Size(54, 13);
            this.labelDrucktext.TabIndex = 11;
            this.labelDrucktext.Text = "Drucktext";
            // 
            // textEditAkontobetrag
            // 
            this.textEditAkontobetrag.Location = new System.Drawing.Point(103, 55);
            this.textEditAkontobetrag.Name = "textEditAkontobetrag";
            this.textEditAkontobetrag.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditAkontobetrag.Properties.Appearance.Options.UseBackColor = true;
            this.textEditAkontobetrag.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAkontobetrag.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAkontobetrag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditAkontobetrag.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.textEditAkontobetrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAkontobetrag.Properties.Mask.EditMask = "n2";
            this.textEditAkontobetrag.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditAkontobetrag.ReadOnly = false;
            this.textEditAkontobetrag.Size = new System.Drawing.Size(204, 20);
            this.textEditAkontobetrag.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
            this.textEditAkontobetrag.TabIndex = 13;
            this.textEditAkontobetrag.Validation.Mandatory = true;
            this.textEditAkontobetrag.Value = null;
            // 
            // labelAkontobetrag
            // 
            this.labelAkontobetrag.AutoSize = true;
            this.labelAkontobetrag.LinkedEditControl = null;
            this.labelAkontobetrag.Location = new System.Drawing.Point(8, 58);
            this.labelAkontobetrag.Name = "labelAkontobetrag";
            this.labelAkontobetrag.Size = new System.Drawing.Size(73, 13);
            this.labelAkontobetrag.TabIndex = 12;
            this.labelAkontobetrag.Text = "Akontobetrag";
            // 
            // DatamanagerAkontoposition
            // 
            this.DatamanagerAkontoposition.Repository = null;
            this.DatamanagerAkontoposition.DetailDataContainer = null;
            this.DatamanagerAkontoposition.Filter = null;
            this.DatamanagerAkontoposition.FirstEditControl = this.memoEditDruckText;
            this.DatamanagerAkontoposition.Parent = null;
            // 
            // labelKostenstelle
            // 
            this.labelKostenstelle.AutoSize = true;
            this.labelKostenstelle.LinkedEditControl = null;
            this.labelKostenstelle.Location = new System.Drawing.Point(8, 162);
            this.labelKostenstelle.Name = "labelKostenstelle";
            this.labelKostenstelle.Size = new System.Drawing.Size(65, 13);
            this.labelKostenstelle.TabIndex = 25;
            this.labelKostenstelle.Text = "Kostenstelle";
            // 
            // labelKonto
            // 
            this.labelKonto.AutoSize = true;
            this.labelKonto.LinkedEditControl = null;
            this.labelKonto.Location = new System.Drawing.Point(8, 110);
            this.labelKonto.Name = "labelKonto";
            this.labelKonto.Size = new System.Drawing.Size(35, 13);
            this.labelKonto.TabIndex = 24;
            this.labelKonto.Text = "Konto";
            // 
            // textEditKostenstelle
            // 
            this.textEditKostenstelle.Location = new System.Drawing.Point(103, 159);
            this.textEditKostenstelle.Name = "textEditKostenstelle";
            this.textEditKostenstelle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditKostenstelle.ReadOnly = false;
            this.textEditKostenstelle.Size = new System.Drawing.Size(204, 20);
            this.textEditKostenstelle.TabIndex = 27;
            this.textEditKostenstelle.Validation.Mandatory = false;
            this.textEditKostenstelle.Value = null;
            // 
            // textEditErtragsKonto
            // 
            this.textEditErtragsKonto.Location = new System.Drawing.Point(103, 107);
            this.textEditErtragsKonto.Name = "textEditErtragsKonto";
            this.textEditErtragsKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditErtragsKonto.ReadOnly = false;
            this.textEditErtragsKonto.Size = new System.Drawing.Size(204, 20);
            this.textEditErtragsKonto.TabIndex = 26;
            this.textEditErtragsKonto.Validation.Mandatory = false;
            this.textEditErtragsKonto.Value = null;
            // 
            // gridControlMain
            // 
            this.gridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMain.Location = new System.Drawing.Point(21, 2);
            this.gridControlMain.MainView = this.gridViewMain;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.Size = new System.Drawing.Size(301, 170);
            this.gridControlMain.TabIndex = 28;
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            // 
            // gridViewMain
            // 
            this.gridViewMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnRechnungNr,
            this.gridColumnPositionstext,
            this.gridColumnBetrag});
            this.gridViewMain.GridControl = this.gridControlMain;
            this.gridViewMain.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPosition", null, "")});
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.Editable = false;
            this.gridViewMain.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewMain.OptionsCustomization.AllowGroup = false;
            this.gridViewMain.OptionsCustomization.AllowSort = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMain.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewMain.OptionsView.ShowDetailButtons = false;
            this.gridViewMain.OptionsView.ShowFooter = true;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.OptionsView.ShowIndicator = false;
            // 
            // gridColumnRechnungNr
            // 
            this.gridColumnRechnungNr.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnRechnungNr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnRechnungNr.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnRechnungNr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnRechnungNr.Caption = "Rechnung-Nr";
            this.gridColumnRechnungNr.FieldName = "Rechnung.Nr";
            this.gridColumnRechnungNr.Name = "gridColumnRechnungNr";
            this.gridColumnRechnungNr.Visible = true;
            this.gridColumnRechnungNr.VisibleIndex = 0;
            // 
            // gridColumnPositionstext
            // 
            this.gridColumnPositionstext.Caption = "Positionstext";
            this.gridColumnPositionstext.FieldName = "Text";
            this.gridColumnPositionstext.Name = "gridColumnPositionstext";
            this.gridColumnPositionstext.Visible = true;
            this.gridColumnPositionstext.VisibleIndex = 1;
            // 
            // gridColumnBetrag
            // 
            this.gridColumnBetrag.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnBetrag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnBetrag.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnBetrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnBetrag.Caption = "Betrag";
            this.gridColumnBetrag.DisplayFormat.FormatString = "#,##0.00";
            this.gridColumnBetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBetrag.FieldName = "TotalPosition";
            this.gridColumnBetrag.Name = "gridColumnBetrag";
            this.gridColumnBetrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPosition", "Total {0:#,##0.00}")});
            this.gridColumnBetrag.Visible = true;
            this.gridColumnBetrag.VisibleIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControl1.Controls.Add(this.gridControlMain);
            this.groupControl1.Location = new System.Drawing.Point(313, 55);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(324, 174);
            this.groupControl1.TabIndex = 29;
            this.groupControl1.Text = "Gutschriften";
            // 
            // checkEditOrderPosDokumentenRabattAktiv
            // 
            this.checkEditOrderPosDokumentenRabattAktiv.Location = new System.Drawing.Point(3, 185);
            this.checkEditOrderPosDokumentenRabattAktiv.Name = "checkEditOrderPosDokumentenRabattAktiv";
            this.checkEditOrderPosDokumentenRabattAktiv.Properties.Caption = "Position für Dokumenten-Rabatt berücksichtigen";
            this.checkEditOrderPosDokumentenRabattAktiv.Size = new System.Drawing.Size(283, 19);
            this.checkEditOrderPosDokumentenRabattAktiv.TabIndex = 30;
            this.checkEditOrderPosDokumentenRabattAktiv.Validation.Mandatory = false;
            this.checkEditOrderPosDokumentenRabattAktiv.Value = false;
            // 
            // textEditErtragminderungsKonto
            // 
            this.textEditErtragminderungsKonto.Location = new System.Drawing.Point(103, 133);
            this.textEditErtragminderungsKonto.Name = "textEditErtragminderungsKonto";
            this.textEditErtragminderungsKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditErtragminderungsKonto.ReadOnly = false;
            this.textEditErtragminderungsKonto.Size = new System.Drawing.Size(204, 20);
            this.textEditErtragminderungsKonto.TabIndex = 26;
            this.textEditErtragminderungsKonto.Validation.Mandatory = false;
            this.textEditErtragminderungsKonto.Value = null;
            // 
            // label1
            // 
            this.label1.LinkedEditControl = null;
            this.label1.Location = new System.Drawing.Point(8, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 26);
            this.label1.TabIndex = 24;
            this.label1.Text = "Ertragminderungs-Konto";
            // 
            // InvoiceOnAccountPositionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.checkEditOrderPosDokumentenRabattAktiv);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelKostenstelle);
            this.Controls.Add(this.labelKonto);
            this.Controls.Add(this.textEditKostenstelle);
            this.Controls.Add(this.textEditErtragminderungsKonto);
            this.Controls.Add(this.textEditErtragsKonto);
            this.Controls.Add(this.labelMwstSatz);
            this.Controls.Add(this.gridLookUpEditMwst);
            this.Controls.Add(this.labelMwst);
            this.Controls.Add(this.memoEditDruckText);
            this.Controls.Add(this.labelDrucktext);
            this.Controls.Add(this.textEditAkontobetrag);
            this.Controls.Add(this.labelAkontobetrag);
            this.Controls.Add(this.label1);
            this.Name = "InvoiceOnAccountPositionControl";
            this.Size = new System.Drawing.Size(640, 232);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDruckText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAkontobetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatamanagerAkontoposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKostenstelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragsKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderPosDokumentenRabattAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragminderungsKonto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit gridLookUpEditMwst;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMwst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditDruckText;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDrucktext;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAkontobetrag;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelAkontobetrag;
        private Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager DatamanagerAkontoposition;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMwstSatz;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelKostenstelle;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditKostenstelle;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditErtragsKonto;
        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRechnungNr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionstext;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBetrag;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditOrderPosDokumentenRabattAktiv;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditErtragminderungsKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label1;
    }
}
