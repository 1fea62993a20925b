namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    partial class InvoiceseriesPositionControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.groupDiverses = new DevExpress.XtraEditors.GroupControl();
            this.checkEditDokumentenRabattAktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.labelKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label4 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelKonto = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditErtragminderungsKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.memoEditPositionstext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.labelPositionstext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.groupPreise = new DevExpress.XtraEditors.GroupControl();
            this.labelMwstSatzProzent = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.gridLookUpEditMwstSatz = new Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit();
            this.gridLookUpEditMwstSatzView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGueltigAb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGruppenBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelMwst = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditMenge = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelMenge = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditTotal = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditRabatt = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelEinheitText = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditPreis = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelBetragValue = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelRabatt = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelPreis = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelTotal = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelRabattProzent = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.groupArtikel = new DevExpress.XtraEditors.GroupControl();
            this.memoEditBeschreibung = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.spinEditArtikelBez = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.label3 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label2 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label1 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.spinEditArtikelNr = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupDiverses)).BeginInit();
            this.groupDiverses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDokumentenRabattAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKostenstelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragminderungsKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreise)).BeginInit();
            this.groupPreise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatzView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMenge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRabatt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupArtikel)).BeginInit();
            this.groupArtikel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBeschreibung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDrucktext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtikelBez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtikelNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDiverses
            // 
            this.groupDiverses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupDiverses.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupDiverses.AppearanceCaption.Options.UseFont = true;
            this.groupDiverses.AppearanceCaption.Options.UseTextOptions = true;
            this.groupDiverses.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupDiverses.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupDiverses.Controls.Add(this.checkEditDokumentenRabattAktiv);
            this.groupDiverses.Controls.Add(this.labelKostenstelle);
            this.groupDiverses.Controls.Add(this.label4);
            this.groupDiverses.Controls.Add(this.labelKonto);
            this.groupDiverses.Controls.Add(this.textEditKostenstelle);
            this.groupDiverses.Controls.Add(this.textEditErtragminderungsKonto);
            this.groupDiverses.Controls.Add(this.textEditKonto);
            this.groupDiverses.Controls.Add(this.memoEditPositionstext);
            this.groupDiverses.Controls.Add(this.labelPositionstext);
            this.groupDiverses.Location = new System.Drawing.Point(3, 178);
            this.groupDiverses.Name = "groupDiverses";
            this.groupDiverses.Size = new System.Drawing.Size(820, 91);
            this.groupDiverses.TabIndex = 0;
            this.groupDiverses.Text = "Diverses";
            // 
            // checkEditDokumentenRabattAktiv
            // 
            this.checkEditDokumentenRabattAktiv.IgnoreClearValue = true;
            this.checkEditDokumentenRabattAktiv.Location = new System.Drawing.Point(409, 31);
            this.checkEditDokumentenRabattAktiv.Name = "checkEditDokumentenRabattAktiv";
            this.checkEditDokumentenRabattAktiv.Properties.Caption = "Position für Dokumenten-Rabatt berücksichtigen";
            this.checkEditDokumentenRabattAktiv.Size = new System.Drawing.Size(272, 19);
            this.checkEditDokumentenRabattAktiv.TabIndex = 36;
            this.checkEditDokumentenRabattAktiv.Validation.Mandatory = false;
            this.checkEditDokumentenRabattAktiv.Value = false;
            // 
            // labelKostenstelle
            // 
            this.labelKostenstelle.AutoSize = true;
            this.labelKostenstelle.LinkedEditControl = null;
            this.labelKostenstelle.Location = new System.Drawing.Point(23, 34);
            this.labelKostenstelle.Name = "labelKostenstelle";
            this.labelKostenstelle.Size = new System.Drawing.Size(65, 13);
            this.labelKostenstelle.TabIndex = 33;
            this.labelKostenstelle.Text = "Kostenstelle";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.LinkedEditControl = null;
            this.label4.Location = new System.Drawing.Point(408, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Ertragminderungs-Konto";
            // 
            // labelKonto
            // 
            this.labelKonto.AutoSize = true;
            this.labelKonto.LinkedEditControl = null;
            this.labelKonto.Location = new System.Drawing.Point(23, 8);
            this.labelKonto.Name = "labelKonto";
            this.labelKonto.Size = new System.Drawing.Size(35, 13);
            this.labelKonto.TabIndex = 32;
            this.labelKonto.Text = "Konto";
            // 
            // textEditKostenstelle
            // 
            this.textEditKostenstelle.IgnoreClearValue = true;
            this.textEditKostenstelle.Location = new System.Drawing.Point(99, 31);
            this.textEditKostenstelle.Name = "textEditKostenstelle";
            this.textEditKostenstelle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.textEditKostenstelle.ReadOnly = false;
            this.textEditKostenstelle.Size = new System.Drawing.Size(200, 20);
            this.textEditKostenstelle.TabIndex = 35;
            this.textEditKostenstelle.Validation.Mandatory = false;
            this.textEditKostenstelle.Value = null;
            // 
            // textEditErtragminderungsKonto
            // 
            this.textEditErtragminderungsKonto.IgnoreClearValue = true;
            this.textEditErtragminderungsKonto.Location = new System.Drawing.Point(538, 5);
            this.textEditErtragminderungsKonto.Name = "textEditErtragminderungsKonto";
            this.textEditErtragminderungsKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.textEditErtragminderungsKonto.ReadOnly = false;
            this.textEditErtragminderungsKonto.Size = new System.Drawing.Size(180, 20);
            this.textEditErtragminderungsKonto.TabIndex = 34;
            this.textEditErtragminderungsKonto.Validation.Mandatory = false;
            this.textEditErtragminderungsKonto.Value = null;
            // 
            // textEditKonto
            // 
            this.textEditKonto.IgnoreClearValue = true;
            this.textEditKonto.Location = new System.Drawing.Point(99, 5);
            this.textEditKonto.Name = "textEditKonto";
            this.textEditKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.textEditKonto.ReadOnly = false;
            this.textEditKonto.Size = new System.Drawing.Size(200, 20);
            this.textEditKonto.TabIndex = 34;
            this.textEditKonto.Validation.Mandatory = false;
            this.textEditKonto.Value = null;
            // 
            // memoEditPositionstext
            // 
            this.memoEditPositionstext.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditPositionstext.IgnoreClearValue = true;
            this.memoEditPositionstext.IgnoreReadOnly = true;
            this.memoEditPositionstext.Location = new System.Drawing.Point(99, 54);
            this.memoEditPositionstext.Name = "memoEditPositionstext";
            this.memoEditPositionstext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.memoEditPositionstext.RaiseAnyChangeEvent = true;
            this.memoEditPositionstext.ReadOnly = false;
            this.memoEditPositionstext.Size = new System.Drawing.Size(716, 32);
            this.memoEditPositionstext.TabIndex = 8;
            this.memoEditPositionstext.UseOptimizedRendering = true;
            this.memoEditPositionstext.Validation.Mandatory = false;
            this.memoEditPositionstext.Value = null;
            // 
            // labelPositionstext
            // 
            this.labelPositionstext.AutoEllipsis = true;
            this.labelPositionstext.LinkedEditControl = null;
            this.labelPositionstext.Location = new System.Drawing.Point(25, 56);
            this.labelPositionstext.Name = "labelPositionstext";
            this.labelPositionstext.Size = new System.Drawing.Size(71, 27);
            this.labelPositionstext.TabIndex = 0;
            this.labelPositionstext.Text = "Positionstext";
            // 
            // groupPreise
            // 
            this.groupPreise.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPreise.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupPreise.AppearanceCaption.Options.UseFont = true;
            this.groupPreise.AppearanceCaption.Options.UseTextOptions = true;
            this.groupPreise.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupPreise.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupPreise.Controls.Add(this.labelMwstSatzProzent);
            this.groupPreise.Controls.Add(this.gridLookUpEditMwstSatz);
            this.groupPreise.Controls.Add(this.labelMwst);
            this.groupPreise.Controls.Add(this.textEditMenge);
            this.groupPreise.Controls.Add(this.labelMenge);
            this.groupPreise.Controls.Add(this.textEditTotal);
            this.groupPreise.Controls.Add(this.textEditRabatt);
            this.groupPreise.Controls.Add(this.labelEinheitText);
            this.groupPreise.Controls.Add(this.textEditPreis);
            this.groupPreise.Controls.Add(this.labelBetragValue);
            this.groupPreise.Controls.Add(this.labelRabatt);
            this.groupPreise.Controls.Add(this.labelPreis);
            this.groupPreise.Controls.Add(this.labelTotal);
            this.groupPreise.Controls.Add(this.labelRabattProzent);
            this.groupPreise.Location = new System.Drawing.Point(3, 112);
            this.groupPreise.Name = "groupPreise";
            this.groupPreise.Size = new System.Drawing.Size(820, 60);
            this.groupPreise.TabIndex = 0;
            this.groupPreise.Text = "Preise";
            // 
            // labelMwstSatzProzent
            // 
            this.labelMwstSatzProzent.AutoSize = true;
            this.labelMwstSatzProzent.LinkedEditControl = null;
            this.labelMwstSatzProzent.Location = new System.Drawing.Point(232, 34);
            this.labelMwstSatzProzent.Name = "labelMwstSatzProzent";
            this.labelMwstSatzProzent.Size = new System.Drawing.Size(0, 13);
            this.labelMwstSatzProzent.TabIndex = 0;
            // 
            // gridLookUpEditMwstSatz
            // 
            this.gridLookUpEditMwstSatz.Repository = null;
            this.gridLookUpEditMwstSatz.DisplayFormat = "[Bezeichnung1] ";
            this.gridLookUpEditMwstSatz.DisplayLabel = this.labelMwstSatzProzent;
            this.gridLookUpEditMwstSatz.DisplayLabelFormat = "[Satz] %";
            this.gridLookUpEditMwstSatz.Filter = null;
            this.gridLookUpEditMwstSatz.IgnoreClearValue = true;
            this.gridLookUpEditMwstSatz.InactiveProperty = "Inactive";
            this.gridLookUpEditMwstSatz.Location = new System.Drawing.Point(99, 31);
            this.gridLookUpEditMwstSatz.Name = "gridLookUpEditMwstSatz";
            this.gridLookUpEditMwstSatz.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.gridLookUpEditMwstSatz.Properties.Appearance.Options.UseBackColor = true;
            this.gridLookUpEditMwstSatz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.gridLookUpEditMwstSatz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditMwstSatz.Properties.View = this.gridLookUpEditMwstSatzView;
            this.gridLookUpEditMwstSatz.ReadOnly = false;
            this.gridLookUpEditMwstSatz.Size = new System.Drawing.Size(129, 20);
            this.gridLookUpEditMwstSatz.TabIndex = 1;
            this.gridLookUpEditMwstSatz.Validation.Mandatory = true;
            this.gridLookUpEditMwstSatz.Value = null;
            // 
            // gridLookUpEditMwstSatzView
            // 
            this.gridLookUpEditMwstSatzView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichnung,
            this.colSatz,
            this.colGueltigAb,
            this.colGruppenBezeichnung});
            this.gridLookUpEditMwstSatzView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditMwstSatzView.GroupCount = 1;
            this.gridLookUpEditMwstSatzView.Name = "gridLookUpEditMwstSatzView";
            this.gridLookUpEditMwstSatzView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditMwstSatzView.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEditMwstSatzView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGruppenBezeichnung, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.Caption = "Bezeichnung";
            this.colBezeichnung.CustomizationCaption = "Bezeichnung";
            this.colBezeichnung.FieldName = "Bezeichnung1";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.Visible = true;
            this.colBezeichnung.VisibleIndex = 0;
            // 
            // colSatz
            // 
            this.colSatz.Caption = "Satz";
            this.colSatz.CustomizationCaption = "Satz";
            this.colSatz.DisplayFormat.FormatString = "0.00";
            this.colSatz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatz.FieldName = "Satz";
            this.colSatz.Name = "colSatz";
            this.colSatz.Visible = true;
            this.colSatz.VisibleIndex = 1;
            // 
            // colGueltigAb
            // 
            this.colGueltigAb.Caption = "GueltigAb";
            this.colGueltigAb.CustomizationCaption = "GueltigAb";
            this.colGueltigAb.FieldName = "GueltigAb";
            this.colGueltigAb.Name = "colGueltigAb";
            this.colGueltigAb.Visible = true;
            this.colGueltigAb.VisibleIndex = 2;
            // 
            // colGruppenBezeichnung
            // 
            this.colGruppenBezeichnung.Caption = "Mwst-Gruppe";
            this.colGruppenBezeichnung.CustomizationCaption = "Mwst-Gruppe";
            this.colGruppenBezeichnung.FieldName = "MwstGruppe.Bezeichnung1";
            this.colGruppenBezeichnung.Name = "colGruppenBezeichnung";
            this.colGruppenBezeichnung.Visible = true;
            this.colGruppenBezeichnung.VisibleIndex = 3;
            // 
            // labelMwst
            // 
            this.labelMwst.AutoSize = true;
            this.labelMwst.LinkedEditControl = null;
            this.labelMwst.Location = new System.Drawing.Point(23, 34);
            this.labelMwst.Name = "labelMwst";
            this.labelMwst.Size = new System.Drawing.Size(32, 13);
            this.labelMwst.TabIndex = 0;
            this.labelMwst.Text = "Mwst";
            // 
            // textEditMenge
            // 
            this.textEditMenge.FireRequestSelection = true;
            this.textEditMenge.IgnoreClearValue = true;
            this.textEditMenge.Location = new System.Drawing.Point(99, 5);
            this.textEditMenge.Name = "textEditMenge";
            this.textEditMenge.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditMenge.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMenge.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMenge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditMenge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditMenge.Properties.Mask.EditMask = "f2";
            this.textEditMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMenge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMenge.ReadOnly = false;
            this.textEditMenge.Size = new System.Drawing.Size(129, 20);
            this.textEditMenge.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditMenge.TabIndex = 5;
            this.textEditMenge.Validation.Mandatory = true;
            this.textEditMenge.Value = null;
            // 
            // labelMenge
            // 
            this.labelMenge.AutoSize = true;
            this.labelMenge.LinkedEditControl = null;
            this.labelMenge.Location = new System.Drawing.Point(23, 8);
            this.labelMenge.Name = "labelMenge";
            this.labelMenge.Size = new System.Drawing.Size(39, 13);
            this.labelMenge.TabIndex = 0;
            this.labelMenge.Text = "Menge";
            // 
            // textEditTotal
            // 
            this.textEditTotal.AllowNegativeValues = true;
            this.textEditTotal.FireRequestSelection = true;
            this.textEditTotal.IgnoreClearValue = true;
            this.textEditTotal.Location = new System.Drawing.Point(538, 31);
            this.textEditTotal.Name = "textEditTotal";
            this.textEditTotal.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditTotal.Properties.Appearance.Options.UseBackColor = true;
            this.textEditTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditTotal.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.textEditTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditTotal.Properties.Mask.EditMask = "n2";
            this.textEditTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditTotal.ReadOnly = false;
            this.textEditTotal.Size = new System.Drawing.Size(180, 20);
            this.textEditTotal.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditTotal.TabIndex = 7;
            this.textEditTotal.Validation.Mandatory = true;
            this.textEditTotal.Value = null;
            // 
            // textEditRabatt
            // 
            this.textEditRabatt.FireRequestSelection = true;
            this.textEditRabatt.IgnoreClearValue = true;
            this.textEditRabatt.Location = new System.Drawing.Point(364, 31);
            this.textEditRabatt.Name = "textEditRabatt";
            this.textEditRabatt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.textEditRabatt.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditRabatt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRabatt.Properties.Mask.EditMask = "n4";
            this.textEditRabatt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRabatt.ReadOnly = false;
            this.textEditRabatt.Size = new System.Drawing.Size(123, 20);
            this.textEditRabatt.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditRabatt.TabIndex = 7;
            this.textEditRabatt.Validation.Mandatory = false;
            this.textEditRabatt.Value = null;
            // 
            // labelEinheitText
            // 
            this.labelEinheitText.AutoSize = true;
            this.labelEinheitText.LinkedEditControl = null;
            this.labelEinheitText.Location = new System.Drawing.Point(232, 8);
            this.labelEinheitText.Name = "labelEinheitText";
            this.labelEinheitText.Size = new System.Drawing.Size(73, 13);
            this.labelEinheitText.TabIndex = 0;
            this.labelEinheitText.Text = "[Einheit-Text]";
            // 
            // textEditPreis
            // 
            this.textEditPreis.AllowNegativeValues = true;
            this.textEditPreis.FireRequestSelection = true;
            this.textEditPreis.IgnoreClearValue = true;
            this.textEditPreis.Location = new System.Drawing.Point(364, 5);
            this.textEditPreis.Name = "textEditPreis";
            this.textEditPreis.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditPreis.Properties.Appearance.Options.UseBackColor = true;
            this.textEditPreis.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPreis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditPreis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            toolTipTitleItem1.Text = "Preis aktualisieren";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Übernimmt den aktuellen Preis des Artikels.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.textEditPreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "__PREIS__", superToolTip1, false)});
            this.textEditPreis.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditPreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPreis.Properties.Mask.EditMask = "n4";
            this.textEditPreis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPreis.ReadOnly = false;
            this.textEditPreis.Size = new System.Drawing.Size(123, 20);
            this.textEditPreis.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditPreis.TabIndex = 7;
            this.textEditPreis.Validation.Mandatory = true;
            this.textEditPreis.Value = null;
            // 
            // labelBetragValue
            // 
            this.labelBetragValue.LinkedEditControl = null;
            this.labelBetragValue.Location = new System.Drawing.Point(535, 8);
            this.labelBetragValue.Name = "labelBetragValue";
            this.labelBetragValue.Size = new System.Drawing.Size(180, 13);
            this.labelBetragValue.TabIndex = 0;
            this.labelBetragValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelRabatt
            // 
            this.labelRabatt.AutoSize = true;
            this.labelRabatt.LinkedEditControl = null;
            this.labelRabatt.Location = new System.Drawing.Point(491, 8);
            this.labelRabatt.Name = "labelRabatt";
            this.labelRabatt.Size = new System.Drawing.Size(39, 13);
            this.labelRabatt.TabIndex = 0;
            this.labelRabatt.Text = "Betrag";
            // 
            // labelPreis
            // 
            this.labelPreis.AutoSize = true;
            this.labelPreis.LinkedEditControl = null;
            this.labelPreis.Location = new System.Drawing.Point(326, 8);
            this.labelPreis.Name = "labelPreis";
            this.labelPreis.Size = new System.Drawing.Size(30, 13);
            this.labelPreis.TabIndex = 0;
            this.labelPreis.Text = "Preis";
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.LinkedEditControl = null;
            this.labelTotal.Location = new System.Drawing.Point(499, 34);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(31, 13);
            this.labelTotal.TabIndex = 0;
            this.labelTotal.Text = "Total";
            // 
            // labelRabattProzent
            // 
            this.labelRabattProzent.AutoSize = true;
            this.labelRabattProzent.LinkedEditControl = null;
            this.labelRabattProzent.Location = new System.Drawing.Point(302, 34);
            this.labelRabattProzent.Name = "labelRabattProzent";
            this.labelRabattProzent.Size = new System.Drawing.Size(54, 13);
            this.labelRabattProzent.TabIndex = 0;
            this.labelRabattProzent.Text = "Rabatt %";
            // 
            // groupArtikel
            // 
            this.groupArtikel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupArtikel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupArtikel.AppearanceCaption.Options.UseFont = true;
            this.groupArtikel.AppearanceCaption.Options.UseTextOptions = true;
            this.groupArtikel.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupArtikel.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupArtikel.Controls.Add(this.memoEditBeschreibung);
            this.groupArtikel.Controls.Add(this.memoEditDrucktext);
            this.groupArtikel.Controls.Add(this.spinEditArtikelBez);
            this.groupArtikel.Controls.Add(this.label3);
            this.groupArtikel.Controls.Add(this.label2);
            this.groupArtikel.Controls.Add(this.label1);
            this.groupArtikel.Controls.Add(this.labelDrucktext);
            this.groupArtikel.Controls.Add(this.spinEditArtikelNr);
            this.groupArtikel.Location = new System.Drawing.Point(3, 3);
            this.groupArtikel.Name = "groupArtikel";
            this.groupArtikel.Size = new System.Drawing.Size(820, 103);
            this.groupArtikel.TabIndex = 9;
            this.groupArtikel.Text = "Artikel";
            // 
            // memoEditBeschreibung
            // 
            this.memoEditBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditBeschreibung.IgnoreClearValue = true;
            this.memoEditBeschreibung.IgnoreReadOnly = true;
            this.memoEditBeschreibung.Location = new System.Drawing.Point(99, 57);
            this.memoEditBeschreibung.Name = "memoEditBeschreibung";
            this.memoEditBeschreibung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.memoEditBeschreibung.Properties.ReadOnly = true;
            this.memoEditBeschreibung.RaiseAnyChangeEvent = true;
            this.memoEditBeschreibung.ReadOnly = true;
            this.memoEditBeschreibung.Size = new System.Drawing.Size(716, 41);
            this.memoEditBeschreibung.TabIndex = 2;
            this.memoEditBeschreibung.UseOptimizedRendering = true;
            this.memoEditBeschreibung.Validation.Mandatory = false;
            this.memoEditBeschreibung.Value = null;
            // 
            // memoEditDrucktext
            // 
            this.memoEditDrucktext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditDrucktext.IgnoreClearValue = true;
            this.memoEditDrucktext.IgnoreReadOnly = true;
            this.memoEditDrucktext.Location = new System.Drawing.Point(362, 6);
            this.memoEditDrucktext.Name = "memoEditDrucktext";
            this.memoEditDrucktext.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.memoEditDrucktext.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditDrucktext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.memoEditDrucktext.RaiseAnyChangeEvent = true;
            this.memoEditDrucktext.ReadOnly = false;
            this.memoEditDrucktext.Size = new System.Drawing.Size(453, 45);
            this.memoEditDrucktext.TabIndex = 1;
            this.memoEditDrucktext.UseOptimizedRendering = true;
            this.memoEditDrucktext.Validation.Mandatory = true;
            this.memoEditDrucktext.Value = null;
            // 
            // spinEditArtikelBez
            // 
            this.spinEditArtikelBez.BusinessLogic = null;
            this.spinEditArtikelBez.DisplayLabel = null;
            this.spinEditArtikelBez.DisplayLabelPattern = "";
            this.spinEditArtikelBez.DisplayMember = "Kurzbezeichnung1";
            this.spinEditArtikelBez.EditValue = "";
            this.spinEditArtikelBez.Filter = null;
            this.spinEditArtikelBez.IgnoreClearValue = true;
            this.spinEditArtikelBez.IgnoreReadOnly = true;
            this.spinEditArtikelBez.Location = new System.Drawing.Point(99, 31);
            this.spinEditArtikelBez.Name = "spinEditArtikelBez";
            this.spinEditArtikelBez.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.spinEditArtikelBez.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditArtikelBez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditArtikelBez.Size = new System.Drawing.Size(184, 20);
            this.spinEditArtikelBez.TabIndex = 0;
            this.spinEditArtikelBez.Validation.Mandatory = false;
            this.spinEditArtikelBez.Value = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.LinkedEditControl = null;
            this.label3.Location = new System.Drawing.Point(23, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Bezeichnung";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.LinkedEditControl = null;
            this.label2.Location = new System.Drawing.Point(23, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nr";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.LinkedEditControl = null;
            this.label1.Location = new System.Drawing.Point(23, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Beschreibung";
            // 
            // labelDrucktext
            // 
            this.labelDrucktext.AutoSize = true;
            this.labelDrucktext.LinkedEditControl = null;
            this.labelDrucktext.Location = new System.Drawing.Point(302, 8);
            this.labelDrucktext.Name = "labelDrucktext";
            this.labelDrucktext.Size = new System.Drawing.Size(54, 13);
            this.labelDrucktext.TabIndex = 0;
            this.labelDrucktext.Text = "Drucktext";
            // 
            // spinEditArtikelNr
            // 
            this.spinEditArtikelNr.BusinessLogic = null;
            this.spinEditArtikelNr.DisplayLabel = null;
            this.spinEditArtikelNr.DisplayLabelPattern = "";
            this.spinEditArtikelNr.DisplayMember = "Nr";
            this.spinEditArtikelNr.EditValue = "";
            this.spinEditArtikelNr.Filter = null;
            this.spinEditArtikelNr.IgnoreClearValue = true;
            this.spinEditArtikelNr.IgnoreReadOnly = true;
            this.spinEditArtikelNr.Location = new System.Drawing.Point(99, 5);
            this.spinEditArtikelNr.Name = "spinEditArtikelNr";
            this.spinEditArtikelNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.spinEditArtikelNr.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditArtikelNr.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditArtikelNr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditArtikelNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.spinEditArtikelNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditArtikelNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditArtikelNr.Size = new System.Drawing.Size(184, 20);
            this.spinEditArtikelNr.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.spinEditArtikelNr.TabIndex = 0;
            this.spinEditArtikelNr.Validation.Mandatory = true;
            this.spinEditArtikelNr.Value = null;
            // 
            // barManagerMain
            // 
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 272);
            this.barDockControlBottom.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 272);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(828, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 272);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, 272);
            this.xtraScrollableControl1.Controls.Add(this.groupArtikel);
            this.xtraScrollableControl1.Controls.Add(this.groupDiverses);
            this.xtraScrollableControl1.Controls.Add(this.groupPreise);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(828, 272);
            this.xtraScrollableControl1.TabIndex = 23;
            // 
            // InvoiceseriesPositionControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InvoiceseriesPositionControl";
            this.Size = new System.Drawing.Size(828, 272);
            ((System.ComponentModel.ISupportInitialize)(this.groupDiverses)).EndInit();
            this.groupDiverses.ResumeLayout(false);
            this.groupDiverses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDokumentenRabattAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKostenstelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragminderungsKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreise)).EndInit();
            this.groupPreise.ResumeLayout(false);
            this.groupPreise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatzView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMenge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRabatt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupArtikel)).EndInit();
            this.groupArtikel.ResumeLayout(false);
            this.groupArtikel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBeschreibung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDrucktext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtikelBez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtikelNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupDiverses;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditPositionstext;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelPositionstext;
        private DevExpress.XtraEditors.GroupControl groupPreise;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMwstSatzProzent;
        private Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit gridLookUpEditMwstSatz;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMwst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditMwstSatzView;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colSatz;
        private DevExpress.XtraGrid.Columns.GridColumn colGueltigAb;
        private DevExpress.XtraGrid.Columns.GridColumn colGruppenBezeichnung;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMenge;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMenge;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditTotal;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelTotal;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditRabatt;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelRabattProzent;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelEinheitText;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditPreis;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelPreis;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelBetragValue;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelRabatt;
        private Lorsanix.Framework.UI.WinForms.Controls.IXpoEditable[] editControls = new Lorsanix.Framework.UI.WinForms.Controls.IXpoEditable[0];
        private DevExpress.XtraEditors.GroupControl groupArtikel;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditDrucktext;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDrucktext;
        private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditArtikelBez;
        private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditArtikelNr;
        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelKostenstelle;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditKostenstelle;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditBeschreibung;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label1;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label3;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditDokumentenRabattAktiv;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label4;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditErtragminderungsKonto;
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
    }
}
