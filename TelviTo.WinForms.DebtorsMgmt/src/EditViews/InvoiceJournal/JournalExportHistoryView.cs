/*
 * Shows the export history of an invoice journal as a grid with a read-only detail panel beneath
 * it. A caller passes a RechnungsJournal to UpdateExportHistory, which makes the journal's
 * ExportHistory the grid's data source. It then pushes the focused entry into bindingContext.
 * Later focus changes in the grid reach the same context through FocusedRowChanged. Both paths end
 * in UpdateSelectedBusinessObject, whose BusinessObject feeds every editor bound in Init.
 * Construction must create the controls first and then bind them and subscribe the handler.
 */
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Lorsanix.Framework.UI.WinForms;

namespace TelviTo.WinForms.DebtorsMgmt.EditViews.InvoiceJournal
{
	/// <summary>
	/// Read-only panel: the grid lists a journal's exports, sorted descending by ExportDatum in the
	/// designer so the newest is first whatever order the collection has; the layout below shows
	/// the focused entry. The grid is not editable and every editor is ReadOnly, so the bindings
	/// only display values.
	/// </summary>
	public class JournalExportHistoryView : XtraUserControl
	{
		private IContainer components;
		/// <summary>
		/// Its DataSource is the only thing UpdateExportHistory changes, and its rows are
		/// RechnungsJournalExportHistory objects read back through gridViewHistory.GetRow.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gridControlHistory;
		/// <summary>
		/// The main view decides which row is focused, and therefore which entry the detail panel
		/// shows.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistory;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		/// <summary>
		/// The grid formats this column with the "G" date pattern, while textEditExportDatum uses
		/// the "F" mask, so the same timestamp reads differently in grid and panel.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colExportDate;
		private DevExpress.XtraGrid.Columns.GridColumn colExportSchnittstelle;
		private DevExpress.XtraGrid.Columns.GridColumn colExportMwstMethode;
		/// <summary>
		/// The binding comes from its FieldName "RechnungsbuchungenVerdichtung", not from this
		/// field's name, whose word order differs.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colVerdichtungRechnungsbuchungen;
		private DevExpress.XtraGrid.Columns.GridColumn colZahlungsbuchungenVerdichtung;
		private DevExpress.XtraGrid.Columns.GridColumn colAppUser;
		private DevExpress.XtraGrid.Columns.GridColumn colDomainUser;
    /// <summary>
    /// AllowCustomization is false, so users cannot rearrange the detail layout at run time.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMwstMethode;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditExportSchnittstelle;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditSchnittstellenId;
    /// <summary>
    /// Uses a DateTime mask "F" as its display format, which shows the full long date with time.
    /// </summary>
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditExportDatum;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    /// <summary>
    /// The numeric mask "#,##0.00##" also serves as display format and shows two to four decimals,
    /// so 1234.5 appears as 1,234.50 and 0.125 as 0.125.
    /// </summary>
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditRundung;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditVerdichtungRechnungsbuchungen;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditExportDateiMD5;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditExportDatei;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditVerdichtungZahlungsbuchungen;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditAbacusFibuLight;
    private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditExportZeroBetrag;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditSystemBenutzer;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditApplikationsBenutzer;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditUserId;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditSystemPC;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    /// <summary>
    /// The "Benutzer" group holds the four editors for user id, application user, system user and
    /// machine.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    /// <summary>
    /// Fills the height below both groups, from y 311 and 248 high, so the editors stay packed at
    /// the top.
    /// </summary>
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    /// <summary>
    /// The "Export Informationen" group holds the eleven export-setting editors.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    /// <summary>
    /// One binding context per view instance, which maps each editor to its field.
    /// </summary>
    private BindingContext bindingContext = new BindingContext();
    
		public JournalExportHistoryView()
		{
			InitializeComponent();
      // Must run after InitializeComponent, because Init uses the editors and gridViewHistory that
      // it creates.
      Init();
		}
    /// <summary>
    /// Called once from the constructor; a second call would attach FocusedRowChanged to
    /// gridViewHistory twice.
    /// </summary>
    private void Init()
    {
      // Each editor's EditValue is bound to a field of RechnungsJournalExportHistory. The grid
      // columns name the same properties as string FieldNames, so renaming a property means
      // updating both places.
      bindingContext.Add(textEditExportDatum, "EditValue", RechnungsJournalExportHistory.Fields.ExportDatum);
      // The next three fields fill the Benutzer group; only the two user fields also have grid
      // columns.
      bindingContext.Add(textEditApplikationsBenutzer, "EditValue", RechnungsJournalExportHistory.Fields.ExportedByAppUser);
      bindingContext.Add(textEditSystemBenutzer, "EditValue", RechnungsJournalExportHistory.Fields.ExportedByDomainUser);
      bindingContext.Add(textEditSystemPC, "EditValue", RechnungsJournalExportHistory.Fields.ExportedFromMachine);

      bindingContext.Add(textEditExportSchnittstelle, "EditValue", RechnungsJournalExportHistory.Fields.ExportSchnittstelle);
      bindingContext.Add(textEditMwstMethode, "EditValue", RechnungsJournalExportHistory.Fields.ExportMwstMethode);
      bindingContext.Add(textEditRundung, "EditValue", RechnungsJournalExportHistory.Fields.ExportRundung);
      bindingContext.Add(textEditExportDatei, "EditValue", RechnungsJournalExportHistory.Fields.ExportDatei);
      bindingContext.Add(textEditVerdichtungRechnungsbuchungen, "EditValue", RechnungsJournalExportHistory.Fields.RechnungsbuchungenVerdichtung);
      bindingContext.Add(textEditVerdichtungZahlungsbuchungen, "EditValue", RechnungsJournalExportHistory.Fields.ZahlungsbuchungenVerdichtung);
      // The two check editors receive the stored flags through EditValue, like the text editors.
      bindingContext.Add(checkEditExportZeroBetrag, "EditValue", RechnungsJournalExportHistory.Fields.ExportBuchungen0Betrag);
      bindingContext.Add(checkEditAbacusFibuLight, "EditValue", RechnungsJournalExportHistory.Fields.ExportAbacusFibuLight);
      bindingContext.Add(textEditSchnittstellenId, "EditValue", RechnungsJournalExportHistory.Fields.ExportSchnittstellenId);
      // ExportedBy is shown as "Benutzer Id", separate from the application and system user names
      // above.
      bindingContext.Add(textEditUserId, "EditValue", RechnungsJournalExportHistory.Fields.ExportedBy);
      bindingContext.Add(textEditExportDateiMD5, "EditValue", RechnungsJournalExportHistory.Fields.ExportDateiMD5);

      // Subscribed only after all bindings exist, so the first focus change finds every editor
      // bound.
      gridViewHistory.FocusedRowChanged += new FocusedRowChangedEventHandler(FocusedRowChanged);
    }
    /// <summary>
    /// Runs for each FocusedRowChanged of gridViewHistory once Init has subscribed it, and routes
    /// the row to the same update path that UpdateExportHistory uses.
    /// </summary>
    private void FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      // The as-cast yields null when the handle has no RechnungsJournalExportHistory behind it,
      // such as an emptied grid; null is passed on as the selection.
      var exportHistory = gridViewHistory.GetRow(e.FocusedRowHandle) as RechnungsJournalExportHistory;
      UpdateSelectedBusinessObject(exportHistory);
    }
    /// <summary>
    /// The only place where the selected entry reaches the bound editors.
    /// </summary>
    private void UpdateSelectedBusinessObject(RechnungsJournalExportHistory exportHistory)
    {
      // Both FocusedRowChanged and UpdateExportHistory end here, so changing how the details are
      // refreshed touches only this assignment.
      bindingContext.BusinessObject = exportHistory;
    }
		/// <summary>
		/// A null journal empties the grid instead of keeping the previous journal's history.
		/// </summary>
		public void UpdateExportHistory(RechnungsJournal journal)
		{
      if (journal != null)
      {
        // The collection itself becomes the source; the grid sorts its own view by ExportDatum
        // without reordering the collection.
        gridControlHistory.DataSource = journal.ExportHistory;
      }
      else
      {
        gridControlHistory.DataSource = null;
      }

      // Reads the focused row directly instead of waiting for FocusedRowChanged, so the details
      // match the new source even when the focused handle stays the same. With a null or empty
      // source there is no row, and null is passed on.
      var exportHistory = gridViewHistory.GetRow(gridViewHistory.FocusedRowHandle) as RechnungsJournalExportHistory;
      UpdateSelectedBusinessObject(exportHistory);

    }
    protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true; base.Dispose runs in
			// both cases.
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
      this.gridControlHistory = new DevExpress.XtraGrid.GridControl();
      this.gridViewHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colExportDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExportSchnittstelle = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExportMwstMethode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colVerdichtungRechnungsbuchungen = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZahlungsbuchungenVerdichtung = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAppUser = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDomainUser = new DevExpress.XtraGrid.Columns.GridColumn();
      this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.textEditSystemPC = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.textEditSystemBenutzer = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.textEditApplikationsBenutzer = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.textEditUserId = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.checkEditAbacusFibuLight = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
      this.checkEditExportZeroBetrag = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
      this.textEditVerdichtungZahlungsbuchungen = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.textEditVerdichtungRechnungsbuchungen = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.textEditExportDateiMD5 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.textEditExportDatei = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.textEditRundung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.textEditMwstMethode = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.textEditExportSchnittstelle = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.textEditSchnittstellenId = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.textEditExportDatum = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlHistory)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
      this.splitContainerControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSystemPC.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSystemBenutzer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditApplikationsBenutzer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditUserId.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditAbacusFibuLight.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditExportZeroBetrag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditVerdichtungZahlungsbuchungen.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditVerdichtungRechnungsbuchungen.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditExportDateiMD5.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditExportDatei.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditRundung.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMwstMethode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditExportSchnittstelle.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSchnittstellenId.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditExportDatum.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      this.SuspendLayout();
      // 
      // gridControlHistory
      // 
      this.gridControlHistory.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControlHistory.Location = new System.Drawing.Point(0, 0);
      this.gridControlHistory.MainView = this.gridViewHistory;
      this.gridControlHistory.Name = "gridControlHistory";
      this.gridControlHistory.Size = new System.Drawing.Size(780, 123);
      this.gridControlHistory.TabIndex = 0;
      this.gridControlHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistory});
      // 
      // gridViewHistory
      // 
      this.gridViewHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExportDate,
            this.colExportSchnittstelle,
            this.colExportMwstMethode,
            this.colVerdichtungRechnungsbuchungen,
            this.colZahlungsbuchungenVerdichtung,
            this.colAppUser,
            this.colDomainUser});
      this.gridViewHistory.GridControl = this.gridControlHistory;
      this.gridViewHistory.Name = "gridViewHistory";
      this.gridViewHistory.OptionsBehavior.Editable = false;
      this.gridViewHistory.OptionsDetail.AllowZoomDetail = false;
      this.gridViewHistory.OptionsDetail.EnableMasterViewMode = false;
      this.gridViewHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewHistory.OptionsView.ColumnAutoWidth = false;
      this.gridViewHistory.OptionsView.EnableAppearanceEvenRow = true;
      this.gridViewHistory.OptionsView.ShowGroupPanel = false;
      this.gridViewHistory.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
      this.gridViewHistory.OptionsView.ShowIndicator = false;
      this.gridViewHistory.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
      this.gridViewHistory.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colExportDate, DevExpress.Data.ColumnSortOrder.Descending)});
      // 
      // colExportDate
      // 
      this.colExportDate.Caption = "Export-Datum";
      this.colExportDate.DisplayFormat.FormatString = "G";
      this.colExportDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colExportDate.FieldName = "ExportDatum";
      this.colExportDate.Name = "colExportDate";
      this.colExportDate.Visible = true;
      this.colExportDate.VisibleIndex = 0;
      this.colExportDate.Width = 122;
      // 
      // colExportSchnittstelle
      // 
      this.colExportSchnittstelle.Caption = "Export Schnittstelle";
      this.colExportSchnittstelle.FieldName = "ExportSchnittstelle";
      this.colExportSchnittstelle.Name = "colExportSchnittstelle";
      this.colExportSchnittstelle.Visible = true;
      this.colExportSchnittstelle.VisibleIndex = 3;
      this.colExportSchnittstelle.Width = 228;
      // 
      // colExportMwstMethode
      // 
      this.colExportMwstMethode.Caption = "Mwst-Methode";
      this.colExportMwstMethode.FieldName = "ExportMwstMethode";
      this.colExportMwstMethode.Name = "colExportMwstMethode";
      this.colExportMwstMethode.Visible = true;
      this.colExportMwstMethode.VisibleIndex = 4;
      this.colExportMwstMethode.Width = 127;
      // 
      // colVerdichtungRechnungsbuchungen
      // 
      this.colVerdichtungRechnungsbuchungen.Caption = "Verdichtung Rechnungsuchungen";
      this.colVerdichtungRechnungsbuchungen.FieldName = "RechnungsbuchungenVerdichtung";
      this.colVerdichtungRechnungsbuchungen.Name = "colVerdichtungRechnungsbuchungen";
      this.colVerdichtungRechnungsbuchungen.Visible = true;
      this.colVerdichtungRechnungsbuchungen.VisibleIndex = 5;
      this.colVerdichtungRechnungsbuchungen.Width = 169;
      // 
      // colZahlungsbuchungenVerdichtung
      // 
      this.colZahlungsbuchungenVerdichtung.Caption = "Verdichtung Zahlungsbuchungen";
      this.colZahlungsbuchungenVerdichtung.FieldName = "ZahlungsbuchungenVerdichtung";
      this.colZahlungsbuchungenVerdichtung.Name = "colZahlungsbuchungenVerdichtung";
      this.colZahlungsbuchungenVerdichtung.Visible = true;
      this.colZahlungsbuchungenVerdichtung.VisibleIndex = 6;
      this.colZahlungsbuchungenVerdichtung.Width = 146;
      // 
      // colAppUser
      // 
      this.colAppUser.Caption = "Applikations-Benutzer";
      this.colAppUser.FieldName = "ExportedByAppUser";
      this.colAppUser.Name = "colAppUser";
      this.colAppUser.Visible = true;
      this.colAppUser.VisibleIndex = 1;
      this.colAppUser.Width = 136;
      // 
      // colDomainUser
      // 
      this.colDomainUser.Caption = "System-Benutzer";
      this.colDomainUser.FieldName = "ExportedByDomainUser";
      this.colDomainUser.Name = "colDomainUser";
      this.colDomainUser.Visible = true;
      this.colDomainUser.VisibleIndex = 2;
      this.colDomainUser.Width = 144;
      // 
      // splitContainerControl1
      // 
      this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl1.Horizontal = false;
      this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl1.Name = "splitContainerControl1";
      this.splitContainerControl1.Panel1.Controls.Add(this.gridControlHistory);
      this.splitContainerControl1.Panel1.Text = "Panel1";
      this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
      this.splitContainerControl1.Panel2.Text = "Panel2";
      this.splitContainerControl1.Size = new System.Drawing.Size(780, 698);
      this.splitContainerControl1.SplitterPosition = 123;
      this.splitContainerControl1.TabIndex = 1;
      this.splitContainerControl1.Text = "splitContainerControl1";
      // 
      // layoutControl1
      // 
      this.layoutControl1.AllowCustomization = false;
      this.layoutControl1.Controls.Add(this.textEditSystemPC);
      this.layoutControl1.Controls.Add(this.textEditSystemBenutzer);
      this.layoutControl1.Controls.Add(this.textEditApplikationsBenutzer);
      this.layoutControl1.Controls.Add(this.textEditUserId);
      this.layoutControl1.Controls.Add(this.checkEditAbacusFibuLight);
      this.layoutControl1.Controls.Add(this.checkEditExportZeroBetrag);
      this.layoutControl1.Controls.Add(this.textEditVerdichtungZahlungsbuchungen);
      this.layoutControl1.Controls.Add(this.textEditVerdichtungRechnungsbuchungen);
      this.layoutControl1.Controls.Add(this.textEditExportDateiMD5);
      this.layoutControl1.Controls.Add(this.textEditExportDatei);
      this.layoutControl1.Controls.Add(this.textEditRundung);
      this.layoutControl1.Controls.Add(this.textEditMwstMethode);
      this.layoutControl1.Controls.Add(this.textEditExportSchnittstelle);
      this.layoutControl1.Controls.Add(this.textEditSchnittstellenId);
      this.layoutControl1.Controls.Add(this.textEditExportDatum);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(819, 469, 250, 350);
      this.layoutControl1.OptionsCustomizationForm.ShowPropertyGrid = true;
      this.layoutControl1.OptionsView.GroupStyle = DevExpress.Utils.GroupStyle.Light;
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(780, 565);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // textEditSystemPC
      // 
      this.textEditSystemPC.IgnoreClearValue = true;
      this.textEditSystemPC.IgnoreReadOnly = true;
      this.textEditSystemPC.Location = new System.Drawing.Point(556, 285);
      this.textEditSystemPC.Name = "textEditSystemPC";
      this.textEditSystemPC.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditSystemPC.Properties.ReadOnly = true;
      this.textEditSystemPC.RaiseAnyChangeEvent = false;
      this.textEditSystemPC.Size = new System.Drawing.Size(212, 20);
      this.textEditSystemPC.StyleController = this.layoutControl1;
      this.textEditSystemPC.TabIndex = 18;
      this.textEditSystemPC.TabStop = false;
      this.textEditSystemPC.Validation.Mandatory = false;
      this.textEditSystemPC.Value = null;
      // 
      // textEditSystemBenutzer
      // 
      this.textEditSystemBenutzer.IgnoreClearValue = true;
      this.textEditSystemBenutzer.IgnoreReadOnly = true;
      this.textEditSystemBenutzer.Location = new System.Drawing.Point(181, 285);
      this.textEditSystemBenutzer.Name = "textEditSystemBenutzer";
      this.textEditSystemBenutzer.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditSystemBenutzer.Properties.ReadOnly = true;
      this.textEditSystemBenutzer.RaiseAnyChangeEvent = false;
      this.textEditSystemBenutzer.Size = new System.Drawing.Size(202, 20);
      this.textEditSystemBenutzer.StyleController = this.layoutControl1;
      this.textEditSystemBenutzer.TabIndex = 17;
      this.textEditSystemBenutzer.TabStop = false;
      this.textEditSystemBenutzer.Validation.Mandatory = false;
      this.textEditSystemBenutzer.Value = null;
      // 
      // textEditApplikationsBenutzer
      // 
      this.textEditApplikationsBenutzer.IgnoreClearValue = true;
      this.textEditApplikationsBenutzer.IgnoreReadOnly = true;
      this.textEditApplikationsBenutzer.Location = new System.Drawing.Point(181, 261);
      this.textEditApplikationsBenutzer.Name = "textEditApplikationsBenutzer";
      this.textEditApplikationsBenutzer.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditApplikationsBenutzer.Properties.ReadOnly = true;
      this.textEditApplikationsBenutzer.RaiseAnyChangeEvent = false;
      this.textEditApplikationsBenutzer.Size = new System.Drawing.Size(202, 20);
      this.textEditApplikationsBenutzer.StyleController = this.layoutControl1;
      this.textEditApplikationsBenutzer.TabIndex = 16;
      this.textEditApplikationsBenutzer.TabStop = false;
      this.textEditApplikationsBenutzer.Validation.Mandatory = false;
      this.textEditApplikationsBenutzer.Value = null;
      // 
      // textEditUserId
      // 
      this.textEditUserId.IgnoreClearValue = true;
      this.textEditUserId.IgnoreReadOnly = true;
      this.textEditUserId.Location = new System.Drawing.Point(556, 261);
      this.textEditUserId.Name = "textEditUserId";
      this.textEditUserId.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditUserId.Properties.ReadOnly = true;
      this.textEditUserId.RaiseAnyChangeEvent = false;
      this.textEditUserId.Size = new System.Drawing.Size(212, 20);
      this.textEditUserId.StyleController = this.layoutControl1;
      this.textEditUserId.TabIndex = 15;
      this.textEditUserId.TabStop = false;
      this.textEditUserId.Validation.Mandatory = false;
      this.textEditUserId.Value = null;
      // 
      // checkEditAbacusFibuLight
      // 
      this.checkEditAbacusFibuLight.IgnoreClearValue = true;
      this.checkEditAbacusFibuLight.IgnoreReadOnly = true;
      this.checkEditAbacusFibuLight.Location = new System.Drawing.Point(556, 178);
      this.checkEditAbacusFibuLight.Name = "checkEditAbacusFibuLight";
      this.checkEditAbacusFibuLight.Properties.Caption = "";
      this.checkEditAbacusFibuLight.Properties.ReadOnly = true;
      this.checkEditAbacusFibuLight.RaiseAnyChangeEvent = false;
      this.checkEditAbacusFibuLight.Size = new System.Drawing.Size(212, 18);
      this.checkEditAbacusFibuLight.StyleController = this.layoutControl1;
      this.checkEditAbacusFibuLight.TabIndex = 14;
      this.checkEditAbacusFibuLight.TabStop = false;
      this.checkEditAbacusFibuLight.Validation.Mandatory = false;
      this.checkEditAbacusFibuLight.Value = false;
      // 
      // checkEditExportZeroBetrag
      // 
      this.checkEditExportZeroBetrag.IgnoreClearValue = true;
      this.checkEditExportZeroBetrag.IgnoreReadOnly = true;
      this.checkEditExportZeroBetrag.Location = new System.Drawing.Point(181, 178);
      this.checkEditExportZeroBetrag.Name = "checkEditExportZeroBetrag";
      this.checkEditExportZeroBetrag.Properties.Caption = "";
      this.checkEditExportZeroBetrag.Properties.ReadOnly = true;
      this.checkEditExportZeroBetrag.RaiseAnyChangeEvent = false;
      this.checkEditExportZeroBetrag.Size = new System.Drawing.Size(202, 18);
      this.checkEditExportZeroBetrag.StyleController = this.layoutControl1;
      this.checkEditExportZeroBetrag.TabIndex = 13;
      this.checkEditExportZeroBetrag.TabStop = false;
      this.checkEditExportZeroBetrag.Validation.Mandatory = false;
      this.checkEditExportZeroBetrag.Value = false;
      // 
      // textEditVerdichtungZahlungsbuchungen
      // 
      this.textEditVerdichtungZahlungsbuchungen.IgnoreClearValue = true;
      this.textEditVerdichtungZahlungsbuchungen.IgnoreReadOnly = true;
      this.textEditVerdichtungZahlungsbuchungen.Location = new System.Drawing.Point(556, 154);
      this.textEditVerdichtungZahlungsbuchungen.Name = "textEditVerdichtungZahlungsbuchungen";
      this.textEditVerdichtungZahlungsbuchungen.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditVerdichtungZahlungsbuchungen.Properties.ReadOnly = true;
      this.textEditVerdichtungZahlungsbuchungen.RaiseAnyChangeEvent = false;
      this.textEditVerdichtungZahlungsbuchungen.Size = new System.Drawing.Size(212, 20);
      this.textEditVerdichtungZahlungsbuchungen.StyleController = this.layoutControl1;
      this.textEditVerdichtungZahlungsbuchungen.TabIndex = 12;
      this.textEditVerdichtungZahlungsbuchungen.TabStop = false;
      this.textEditVerdichtungZahlungsbuchungen.Validation.Mandatory = false;
      this.textEditVerdichtungZahlungsbuchungen.Value = null;
      // 
      // textEditVerdichtungRechnungsbuchungen
      // 
      this.textEditVerdichtungRechnungsbuchungen.IgnoreClearValue = true;
      this.textEditVerdichtungRechnungsbuchungen.IgnoreReadOnly = true;
      this.textEditVerdichtungRechnungsbuchungen.Location = new System.Drawing.Point(181, 154);
      this.textEditVerdichtungRechnungsbuchungen.Name = "textEditVerdichtungRechnungsbuchungen";
      this.textEditVerdichtungRechnungsbuchungen.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditVerdichtungRechnungsbuchungen.Properties.ReadOnly = true;
      this.textEditVerdichtungRechnungsbuchungen.RaiseAnyChangeEvent = false;
      this.textEditVerdichtungRechnungsbuchungen.Size = new System.Drawing.Size(202, 20);
      this.textEditVerdichtungRechnungsbuchungen.StyleController = this.layoutControl1;
      this.textEditVerdichtungRechnungsbuchungen.TabIndex = 11;
      this.textEditVerdichtungRechnungsbuchungen.TabStop = false;
      this.textEditVerdichtungRechnungsbuchungen.Validation.Mandatory = false;
      this.textEditVerdichtungRechnungsbuchungen.Value = null;
      // 
      // textEditExportDateiMD5
      // 
      this.textEditExportDateiMD5.IgnoreClearValue = true;
      this.textEditExportDateiMD5.IgnoreReadOnly = true;
      this.textEditExportDateiMD5.Location = new System.Drawing.Point(181, 106);
      this.textEditExportDateiMD5.Name = "textEditExportDateiMD5";
      this.textEditExportDateiMD5.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditExportDateiMD5.Properties.ReadOnly = true;
      this.textEditExportDateiMD5.RaiseAnyChangeEvent = false;
      this.textEditExportDateiMD5.Size = new System.Drawing.Size(587, 20);
      this.textEditExportDateiMD5.StyleController = this.layoutControl1;
      this.textEditExportDateiMD5.TabIndex = 10;
      this.textEditExportDateiMD5.TabStop = false;
      this.textEditExportDateiMD5.Validation.Mandatory = false;
      this.textEditExportDateiMD5.Value = null;
      // 
      // textEditExportDatei
      // 
      this.textEditExportDatei.IgnoreClearValue = true;
      this.textEditExportDatei.IgnoreReadOnly = true;
      this.textEditExportDatei.Location = new System.Drawing.Point(181, 82);
      this.textEditExportDatei.Name = "textEditExportDatei";
      this.textEditExportDatei.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditExportDatei.Properties.ReadOnly = true;
      this.textEditExportDatei.RaiseAnyChangeEvent = false;
      this.textEditExportDatei.Size = new System.Drawing.Size(587, 20);
      this.textEditExportDatei.StyleController = this.layoutControl1;
      this.textEditExportDatei.TabIndex = 9;
      this.textEditExportDatei.TabStop = false;
      this.textEditExportDatei.Validation.Mandatory = false;
      this.textEditExportDatei.Value = null;
      // 
      // textEditRundung
      // 
      this.textEditRundung.IgnoreClearValue = true;
      this.textEditRundung.IgnoreReadOnly = true;
      this.textEditRundung.Location = new System.Drawing.Point(556, 130);
      this.textEditRundung.Name = "textEditRundung";
      this.textEditRundung.Properties.Mask.EditMask = "#,##0.00##";
      this.textEditRundung.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.textEditRundung.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditRundung.Properties.ReadOnly = true;
      this.textEditRundung.RaiseAnyChangeEvent = false;
      this.textEditRundung.Size = new System.Drawing.Size(212, 20);
      this.textEditRundung.StyleController = this.layoutControl1;
      this.textEditRundung.TabIndex = 8;
      this.textEditRundung.TabStop = false;
      this.textEditRundung.Validation.Mandatory = false;
      this.textEditRundung.Value = null;
      // 
      // textEditMwstMethode
      // 
      this.textEditMwstMethode.IgnoreClearValue = true;
      this.textEditMwstMethode.IgnoreReadOnly = true;
      this.textEditMwstMethode.Location = new System.Drawing.Point(181, 130);
      this.textEditMwstMethode.Name = "textEditMwstMethode";
      this.textEditMwstMethode.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditMwstMethode.Properties.ReadOnly = true;
      this.textEditMwstMethode.RaiseAnyChangeEvent = false;
      this.textEditMwstMethode.Size = new System.Drawing.Size(202, 20);
      this.textEditMwstMethode.StyleController = this.layoutControl1;
      this.textEditMwstMethode.TabIndex = 7;
      this.textEditMwstMethode.TabStop = false;
      this.textEditMwstMethode.Validation.Mandatory = false;
      this.textEditMwstMethode.Value = null;
      // 
      // textEditExportSchnittstelle
      // 
      this.textEditExportSchnittstelle.IgnoreClearValue = true;
      this.textEditExportSchnittstelle.IgnoreReadOnly = true;
      this.textEditExportSchnittstelle.Location = new System.Drawing.Point(181, 58);
      this.textEditExportSchnittstelle.Name = "textEditExportSchnittstelle";
      this.textEditExportSchnittstelle.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditExportSchnittstelle.Properties.ReadOnly = true;
      this.textEditExportSchnittstelle.RaiseAnyChangeEvent = false;
      this.textEditExportSchnittstelle.Size = new System.Drawing.Size(587, 20);
      this.textEditExportSchnittstelle.StyleController = this.layoutControl1;
      this.textEditExportSchnittstelle.TabIndex = 6;
      this.textEditExportSchnittstelle.TabStop = false;
      this.textEditExportSchnittstelle.Validation.Mandatory = false;
      this.textEditExportSchnittstelle.Value = null;
      // 
      // textEditSchnittstellenId
      // 
      this.textEditSchnittstellenId.IgnoreClearValue = true;
      this.textEditSchnittstellenId.IgnoreReadOnly = true;
      this.textEditSchnittstellenId.Location = new System.Drawing.Point(181, 201);
      this.textEditSchnittstellenId.Name = "textEditSchnittstellenId";
      this.textEditSchnittstellenId.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditSchnittstellenId.Properties.ReadOnly = true;
      this.textEditSchnittstellenId.RaiseAnyChangeEvent = false;
      this.textEditSchnittstellenId.Size = new System.Drawing.Size(587, 20);
      this.textEditSchnittstellenId.StyleController = this.layoutControl1;
      this.textEditSchnittstellenId.TabIndex = 5;
      this.textEditSchnittstellenId.TabStop = false;
      this.textEditSchnittstellenId.Validation.Mandatory = false;
      this.textEditSchnittstellenId.Value = null;
      // 
      // textEditExportDatum
      // 
      this.textEditExportDatum.IgnoreClearValue = true;
      this.textEditExportDatum.IgnoreReadOnly = true;
      this.textEditExportDatum.Location = new System.Drawing.Point(181, 34);
      this.textEditExportDatum.Name = "textEditExportDatum";
      this.textEditExportDatum.Properties.Mask.EditMask = "F";
      this.textEditExportDatum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
      this.textEditExportDatum.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditExportDatum.Properties.ReadOnly = true;
      this.textEditExportDatum.RaiseAnyChangeEvent = false;
      this.textEditExportDatum.Size = new System.Drawing.Size(587, 20);
      this.textEditExportDatum.StyleController = this.layoutControl1;
      this.textEditExportDatum.TabIndex = 4;
      this.textEditExportDatum.TabStop = false;
      this.textEditExportDatum.Validation.Mandatory = false;
      this.textEditExportDatum.Value = null;
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "Root";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.emptySpaceItem1});
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.layoutControlGroup1.Size = new System.Drawing.Size(780, 565);
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlGroup2
      // 
      this.layoutControlGroup2.CustomizationFormText = "Benutzer";
      this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlItem15});
      this.layoutControlGroup2.Location = new System.Drawing.Point(0, 227);
      this.layoutControlGroup2.Name = "layoutControlGroup2";
      this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.layoutControlGroup2.Size = new System.Drawing.Size(774, 84);
      this.layoutControlGroup2.Text = "Benutzer";
      // 
      // layoutControlItem13
      // 
      this.layoutControlItem13.Control = this.textEditApplikationsBenutzer;
      this.layoutControlItem13.CustomizationFormText = "Applikations-Benutzer";
      this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem13.MaxSize = new System.Drawing.Size(375, 24);
      this.layoutControlItem13.MinSize = new System.Drawing.Size(375, 24);
      this.layoutControlItem13.Name = "layoutControlItem13";
      this.layoutControlItem13.Size = new System.Drawing.Size(375, 24);
      this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem13.Text = "Applikations-Benutzer";
      this.layoutControlItem13.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem14
      // 
      this.layoutControlItem14.Control = this.textEditSystemBenutzer;
      this.layoutControlItem14.CustomizationFormText = "System-Benutzer";
      this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItem14.MaxSize = new System.Drawing.Size(375, 24);
      this.layoutControlItem14.MinSize = new System.Drawing.Size(375, 24);
      this.layoutControlItem14.Name = "layoutControlItem14";
      this.layoutControlItem14.Size = new System.Drawing.Size(375, 24);
      this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem14.Text = "System-Benutzer";
      this.layoutControlItem14.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem12
      // 
      this.layoutControlItem12.Control = this.textEditUserId;
      this.layoutControlItem12.CustomizationFormText = "Benutzer Id";
      this.layoutControlItem12.Location = new System.Drawing.Point(375, 0);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Size = new System.Drawing.Size(385, 24);
      this.layoutControlItem12.Text = "Benutzer Id";
      this.layoutControlItem12.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem15
      // 
      this.layoutControlItem15.Control = this.textEditSystemPC;
      this.layoutControlItem15.CustomizationFormText = "System-PC";
      this.layoutControlItem15.Location = new System.Drawing.Point(375, 24);
      this.layoutControlItem15.Name = "layoutControlItem15";
      this.layoutControlItem15.Size = new System.Drawing.Size(385, 24);
      this.layoutControlItem15.Text = "System-PC";
      this.layoutControlItem15.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlGroup3
      // 
      this.layoutControlGroup3.CustomizationFormText = "Export Informationen";
      this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem5});
      this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup3.Name = "layoutControlGroup3";
      this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.layoutControlGroup3.Size = new System.Drawing.Size(774, 227);
      this.layoutControlGroup3.Text = "Export Informationen";
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.textEditExportDatum;
      this.layoutControlItem1.CustomizationFormText = "Export Datum";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(760, 24);
      this.layoutControlItem1.Text = "Export Datum";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.textEditExportSchnittstelle;
      this.layoutControlItem3.CustomizationFormText = "Export Schnittstelle";
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(760, 24);
      this.layoutControlItem3.Text = "Export Schnittstelle";
      this.layoutControlItem3.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.textEditMwstMethode;
      this.layoutControlItem4.CustomizationFormText = "Mwst Methode";
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 96);
      this.layoutControlItem4.MaxSize = new System.Drawing.Size(375, 24);
      this.layoutControlItem4.MinSize = new System.Drawing.Size(375, 24);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(375, 24);
      this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem4.Text = "Mwst Methode";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.textEditExportDatei;
      this.layoutControlItem6.CustomizationFormText = "Export Datei";
      this.layoutControlItem6.Location = new System.Drawing.Point(0, 48);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(760, 24);
      this.layoutControlItem6.Text = "Export Datei";
      this.layoutControlItem6.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.Control = this.textEditVerdichtungRechnungsbuchungen;
      this.layoutControlItem8.CustomizationFormText = "Verdichtung Rechnungsbuchungen";
      this.layoutControlItem8.Location = new System.Drawing.Point(0, 120);
      this.layoutControlItem8.MaxSize = new System.Drawing.Size(375, 24);
      this.layoutControlItem8.MinSize = new System.Drawing.Size(375, 24);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new System.Drawing.Size(375, 24);
      this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem8.Text = "Verdichtung Rechnungsbuchungen";
      this.layoutControlItem8.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem10
      // 
      this.layoutControlItem10.Control = this.checkEditExportZeroBetrag;
      this.layoutControlItem10.CustomizationFormText = "Export Buchungen mit Betrag 0.00";
      this.layoutControlItem10.Location = new System.Drawing.Point(0, 144);
      this.layoutControlItem10.MaxSize = new System.Drawing.Size(375, 23);
      this.layoutControlItem10.MinSize = new System.Drawing.Size(375, 23);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Size = new System.Drawing.Size(375, 23);
      this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem10.Text = "Export Buchungen mit Betrag 0.00";
      this.layoutControlItem10.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.textEditSchnittstellenId;
      this.layoutControlItem2.CustomizationFormText = "Export Schnittstellen-Id";
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 167);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(760, 24);
      this.layoutControlItem2.Text = "Export Schnittstellen-Id";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.Control = this.textEditExportDateiMD5;
      this.layoutControlItem7.CustomizationFormText = "Export Datei MD5";
      this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size(760, 24);
      this.layoutControlItem7.Text = "Export Datei MD5";
      this.layoutControlItem7.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem9
      // 
      this.layoutControlItem9.Control = this.textEditVerdichtungZahlungsbuchungen;
      this.layoutControlItem9.CustomizationFormText = "Verdichtung Zahlungsbuchungen";
      this.layoutControlItem9.Location = new System.Drawing.Point(375, 120);
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.Size = new System.Drawing.Size(385, 24);
      this.layoutControlItem9.Text = "Verdichtung Zahlungsbuchungen";
      this.layoutControlItem9.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem11
      // 
      this.layoutControlItem11.Control = this.checkEditAbacusFibuLight;
      this.layoutControlItem11.CustomizationFormText = "Export Abacus Fibu-Light";
      this.layoutControlItem11.Location = new System.Drawing.Point(375, 144);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new System.Drawing.Size(385, 23);
      this.layoutControlItem11.Text = "Export Abacus Fibu-Light";
      this.layoutControlItem11.TextSize = new System.Drawing.Size(166, 13);
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.textEditRundung;
      this.layoutControlItem5.CustomizationFormText = "Rundung";
      this.layoutControlItem5.Location = new System.Drawing.Point(375, 96);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(385, 24);
      this.layoutControlItem5.Text = "Rundung";
      this.layoutControlItem5.TextSize = new System.Drawing.Size(166, 13);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 311);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(774, 248);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // JournalExportHistoryView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.splitContainerControl1);
      this.Name = "JournalExportHistoryView";
      this.Size = new System.Drawing.Size(780, 698);
      ((System.ComponentModel.ISupportInitialize)(this.gridControlHistory)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
      this.splitContainerControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.textEditSystemPC.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSystemBenutzer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditApplikationsBenutzer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditUserId.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditAbacusFibuLight.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditExportZeroBetrag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditVerdichtungZahlungsbuchungen.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditVerdichtungRechnungsbuchungen.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditExportDateiMD5.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditExportDatei.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditRundung.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMwstMethode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditExportSchnittstelle.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSchnittstellenId.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditExportDatum.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      this.ResumeLayout(false);

    }
		#endregion
	}
}
