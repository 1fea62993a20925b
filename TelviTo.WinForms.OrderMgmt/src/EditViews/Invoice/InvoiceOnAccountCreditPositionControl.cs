/*
 * Edits one advance-payment offset line of an invoice or credit note. A detail data manager holds
 * the current line, and a binding context maps seven editors to that line's fields. When the
 * manager's current object changes, the control swaps the bound business object inside a
 * suppress/resume bracket, rewrites the reference label and recomputes the read-only state from
 * the parent invoice's status. InitializeComponent leaves the manager's Repository and Parent
 * null, and Init and UpdateControlsEditableState dereference them, so both must be assigned before
 * those calls.
 */
#region Using Directives

using System.Windows.Forms;

using DevExpress.Data.Filtering;
using Lorsanix.Common;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI.WinForms;
using DevExpress.Xpo;

#endregion

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    /// <summary>
    /// UI-Komponente für die Position einer Akontoverrechnung auf einer Gutschrift/auf einer Rechnung.
    /// </summary>
	public class InvoiceOnAccountCreditPositionControl : DevExpress.XtraEditors.XtraUserControl
	{
        #region Fields

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Created by InitializeComponent and exposed through Datamanager; its current object is
        /// the line being edited, and its Parent supplies the invoice whose status decides
        /// editability.
        /// </summary>
        private XpoDetailDataManager DatamanagerAkontoverrechnungsposition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit gridLookUpEditMwst;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label3;
        
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditDruckText;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label4;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label5;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAkontobetrag;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMwstSatz;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditKostenstelle;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelKostenstelle;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelAkontoposition;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelAkontopositionValue;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditErtragminderungsKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label1;

        /// <summary>
        /// Created at field initialisation, so it exists before InitializeComponent runs; its
        /// BusinessObject is the line whose fields the registered editors show and edit.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditOrderPosDokumentenRabattAktiv;

        #endregion

        /// <summary>
        /// Initialisiert eine neue Instanz der TelviTo.WinForms.OrderMgmt.EditViews.Invoice.InvoiceOnAccountCreditPositionControl-Klasse.
        /// </summary>
        public InvoiceOnAccountCreditPositionControl()
        {
            // Only builds and lays out the controls; no bindings, handlers or lookup data exist
            // until Init is called.
            this.InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Der Datenmanager dieser UI-Komponente.
        /// </summary>
        public XpoDetailDataManager Datamanager
        {
            // Returns the designer-created instance, so callers can configure Repository and
            // Parent right after construction and before Init.
            get { return this.DatamanagerAkontoverrechnungsposition; }
        }

        /// <summary>
        /// Das Binding Context-Objekt der UI-Komponente.
        /// </summary>
        public Lorsanix.Framework.UI.WinForms.BindingContext BindingContext
        {
            get { return this.bindingContext; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each entry ties an editor's EditValue to one field of the line; no values flow until
        /// SetDataBindings assigns a BusinessObject. The set of editors must match the one in
        /// AttachControlsToDataManager.
        /// </summary>
        private void InitDataBindings()
        {
            this.bindingContext.Add(this.memoEditDruckText, "EditValue", RechnungAkontoverrechnungsposition.Fields.Text);
            this.bindingContext.Add(this.textEditAkontobetrag, "EditValue", RechnungAkontoverrechnungsposition.Fields.Total);
            this.bindingContext.Add(this.gridLookUpEditMwst, "EditValue", RechnungAkontoverrechnungsposition.Fields.MwstSatz);
            this.bindingContext.Add(this.textEditKonto, "EditValue", RechnungAkontoverrechnungsposition.Fields.ErtragsKonto);
            this.bindingContext.Add(this.textEditErtragminderungsKonto, "EditValue", RechnungAkontoverrechnungsposition.Fields.ErtragminderungsKonto);            
            this.bindingContext.Add(this.textEditKostenstelle, "EditValue", RechnungAkontoverrechnungsposition.Fields.Kostenstelle);
            this.bindingContext.Add(this.checkEditOrderPosDokumentenRabattAktiv, "EditValue", RechnungAkontoverrechnungsposition.Fields.DokumentenRabattAktiv);
        }

        /// <summary>
        /// Registers the same seven editors as InitDataBindings; an editor added to one list but
        /// not the other is either unbound or not handled by the manager. The reference label is
        /// not attached because SetDataBindings writes it directly.
        /// </summary>
        private void AttachControlsToDataManager()
        {
            this.Datamanager.Attach(this.memoEditDruckText);
            this.Datamanager.Attach(this.textEditAkontobetrag);
            this.Datamanager.Attach(this.gridLookUpEditMwst);
            this.Datamanager.Attach(this.textEditKonto);
            this.Datamanager.Attach(this.textEditErtragminderungsKonto);
            this.Datamanager.Attach(this.textEditKostenstelle);
            this.Datamanager.Attach(this.checkEditOrderPosDokumentenRabattAktiv);
        }

		/// <summary>
		/// Changes are suppressed while the business object is swapped so that loading values into
		/// the controls is not taken for user edits; the finally block resumes them even if binding
		/// fails.
		/// </summary>
		private void SetDataBindings(RechnungAkontoverrechnungsposition akontoverrechnungsposition)
		{
			try
			{
				// Bindings unterdrücken
				this.Datamanager.SuppressAnyChange();
				
				// A null position leaves the previous business object and label text in place, but
				// the editable state is still refreshed.
				if (akontoverrechnungsposition != null)
				{
					// Assigning the business object pushes the line's values into all bound
					// editors, replacing placeholder texts such as "[Konto]" set by the designer.
					this.BindingContext.BusinessObject = akontoverrechnungsposition;

					// The reference label is only rewritten when an advance-payment position is
					// linked; otherwise it keeps its previous text. The amount uses two decimals
					// with group separators, e.g. 12345.6 shows as "12,345.60".
					if (akontoverrechnungsposition.RechnungAkontoposition != null)
						this.labelAkontopositionValue.Text = string.Format("Akontoposition auf Rechnung Nr. {0}, Akontobetrag: {1:#,##0.00}", akontoverrechnungsposition.RechnungAkontoposition.Rechnung.Nr, akontoverrechnungsposition.RechnungAkontoposition.Total);
				}
			}
			finally
			{
				// Bindings wieder freigeben
				this.Datamanager.ResumeAnyChange();

				// Runs after changes are resumed so the read-only state matches the invoice of the
				// newly shown line.
				this.UpdateControlsEditableState();
			}
		}
		
		/// <summary>
		/// Must run once before use: the tax-rate repository is synced to the data manager's
		/// session so the selected rate belongs to the same XPO session as the edited line.
		/// </summary>
		internal void Init()
		{
			// Replaces the designer's null repository with one resolved from the container; each
			// Init call resolves it again.
			this.gridLookUpEditMwst.Repository = IoC.Resolve<ITaxRateRepository>();
			this.gridLookUpEditMwst.Repository.SyncSession(this.Datamanager.Repository);

			// Filled before controls are attached and bound, so the lookup already holds its rows
			// when the first value arrives.
			this.gridLookUpEditMwst.Fill();
			
			// Controls are attached to the data manager before the bindings are registered.
			this.AttachControlsToDataManager();
			this.InitDataBindings();

			// Handlers are added on every call, so calling this twice would run them twice.
			this.Datamanager.CurrentObjectChanged += this.Datamanager_CurrentObjectChanged;
			// Supplies the confirmation text through e.Data whenever the manager requests a delete
			// message for the current line.
			this.Datamanager.RequestDeleteMessage += (sender, e) => e.Data = "Wollen Sie die Akontoverrechnungsposition (Gutschrift) unwiderruflich löschen?";
			// The read-only state is recomputed on every data state change, not only when the
			// current line changes.
			this.Datamanager.DataStateChanged += (a, e) => this.UpdateControlsEditableState();

            // Both account fields use the ProductAccountId definition for text-brick selection,
            // while the cost-centre field uses ProductCostCenterId.
            this.textEditKonto.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductAccountId);
            this.textEditErtragminderungsKonto.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductAccountId);
            this.textEditKostenstelle.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductCostCenterId);
        }

		/// <summary>
		/// Refills the lookup immediately so rates outside the new filter disappear from the list.
		/// </summary>
		internal void SetMwstSatzFilter(BinaryOperator filter)
		{
			// Assigning the property replaces any previous filter rather than combining with it.
			this.gridLookUpEditMwst.Filter = filter;
			this.gridLookUpEditMwst.Fill();
		}

		/// <summary>
		/// Called from SetDataBindings, from the DataStateChanged handler and by callers holding
		/// the internal reference. It changes only the print text; all other editors keep the
		/// ReadOnly = false set by the designer. For example, an invoice in InBearbeitung leaves
		/// the memo editable, and any other status locks it.
		/// </summary>
		internal void UpdateControlsEditableState()
		{
			// The status comes from the parent data manager's current invoice, not from this line;
			// with no parent invoice the cast yields null and GetState decides the result.
			var status = InvoiceEditView.GetState(this.Datamanager.Parent.CurrentObject as Rechnung);

			// Only the two in-progress states allow editing; every other status makes the print
			// text read-only.
			bool editable = status == InvoiceEditView.Status.InBearbeitung || status == InvoiceEditView.Status.InBearbeitungUndJournalisiert;
			
			// Controls einzeln auf ReadOnly setzen
			this.memoEditDruckText.ReadOnly = !editable;
		}
		
		#endregion

		#region Event-Handler

        /// <summary>
        /// The as-cast yields null when the new current object is not an offset line or is absent,
        /// so SetDataBindings keeps the previous binding but still refreshes editability.
        /// </summary>
        private void Datamanager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            this.SetDataBindings(e.BusinessObject as RechnungAkontoverrechnungsposition);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">Liegt auf true, wenn alle unmanaged und managed Ressourcen freigegeben werden sollen.</param>
        protected override void Dispose( bool disposing )
		{
			// components is only non-null if the designer created a container; the disposing check
			// keeps managed cleanup out of finalization.
			if( disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs whether or not disposing is true, so the base class always gets its own
			// cleanup.
			base.Dispose(disposing);
		}

        /// <summary>
        /// Print text, amount and tax rate are marked mandatory, while the account, cost-centre and
        /// discount fields are optional. The amount uses an n2 numeric mask that accepts negative
        /// values and displays as "#,##0.00". The tax-rate lookup has GroupCount 1 and sorts
        /// ascending on the MwstGruppe.Bezeichnung1 column, which groups rates by tax group. Its
        /// DisplayLabelFormat writes the chosen rate, for example "19 %", into labelMwstSatz.
        /// </summary>
        private void InitializeComponent()
        {
            this.DatamanagerAkontoverrechnungsposition = new Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager();
            this.memoEditDruckText = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.gridLookUpEditMwst = new Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit();
            this.labelMwstSatz = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label3 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label4 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditAkontobetrag = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.label5 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelKonto = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelAkontoposition = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelAkontopositionValue = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.checkEditOrderPosDokumentenRabattAktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.textEditErtragminderungsKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.label1 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DatamanagerAkontoverrechnungsposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDruckText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAkontobetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKostenstelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderPosDokumentenRabattAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragminderungsKonto.Properties)).BeginInit();
            this.SuspendLayout();
            this.DatamanagerAkontoverrechnungsposition.Repository = null;
            this.DatamanagerAkontoverrechnungsposition.DetailDataContainer = null;
            this.DatamanagerAkontoverrechnungsposition.Filter = null;
            this.DatamanagerAkontoverrechnungsposition.FirstEditControl = this.memoEditDruckText;
            this.DatamanagerAkontoverrechnungsposition.Parent = null;
            this.memoEditDruckText.IgnoreReadOnly = true;
            this.memoEditDruckText.Location = new System.Drawing.Point(101, 15);
            this.memoEditDruckText.Name = "memoEditDruckText";
            this.memoEditDruckText.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.memoEditDruckText.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditDruckText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditDruckText.RaiseAnyChangeEvent = true;
            this.memoEditDruckText.ReadOnly = false;
            this.memoEditDruckText.Size = new System.Drawing.Size(506, 36);
            this.memoEditDruckText.TabIndex = 20;
            this.memoEditDruckText.Validation.Mandatory = true;
            this.memoEditDruckText.Value = null;
            this.gridLookUpEditMwst.Repository = null;
            this.gridLookUpEditMwst.DisplayFormat = "[Bezeichnung1] ";
            this.gridLookUpEditMwst.DisplayLabel = this.labelMwstSatz;
            this.gridLookUpEditMwst.DisplayLabelFormat = "[Satz] %";
            this.gridLookUpEditMwst.Filter = null;
            this.gridLookUpEditMwst.InactiveProperty = "Inactive";
            this.gridLookUpEditMwst.Location = new System.Drawing.Point(101, 83);
            this.gridLookUpEditMwst.Name = "gridLookUpEditMwst";
            this.gridLookUpEditMwst.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.gridLookUpEditMwst.Properties.Appearance.Options.UseBackColor = true;
            this.gridLookUpEditMwst.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridLookUpEditMwst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditMwst.Properties.View = this.gridView4;
            this.gridLookUpEditMwst.ReadOnly = false;
            this.gridLookUpEditMwst.Size = new System.Drawing.Size(204, 20);
            this.gridLookUpEditMwst.TabIndex = 22;
            this.gridLookUpEditMwst.Validation.Mandatory = true;
            this.gridLookUpEditMwst.Value = null;
            this.labelMwstSatz.AutoSize = true;
            this.labelMwstSatz.LinkedEditControl = null;
            this.labelMwstSatz.Location = new System.Drawing.Point(311, 86);
            this.labelMwstSatz.Name = "labelMwstSatz";
            this.labelMwstSatz.Size = new System.Drawing.Size(0, 13);
            this.labelMwstSatz.TabIndex = 0;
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
            this.gridColumn13.Caption = "Bezeichnung";
            this.gridColumn13.CustomizationCaption = "Bezeichnung";
            this.gridColumn13.FieldName = "Bezeichnung1";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn14.Caption = "Satz";
            this.gridColumn14.CustomizationCaption = "Satz";
            this.gridColumn14.DisplayFormat.FormatString = "0.00";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "Satz";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn15.Caption = "GueltigAb";
            this.gridColumn15.CustomizationCaption = "GueltigAb";
            this.gridColumn15.FieldName = "GueltigAb";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            this.gridColumn16.Caption = "Mwst-Gruppe";
            this.gridColumn16.CustomizationCaption = "Mwst-Gruppe";
            this.gridColumn16.FieldName = "MwstGruppe.Bezeichnung1";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            this.label3.AutoSize = true;
            this.label3.LinkedEditControl = null;
            this.label3.Location = new System.Drawing.Point(6, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Mwst";
            this.label4.AutoSize = true;
            this.label4.LinkedEditControl = null;
            this.label4.Location = new System.Drawing.Point(6, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Drucktext";
            this.textEditAkontobetrag.AllowNegativeValues = true;
            this.textEditAkontobetrag.Location = new System.Drawing.Point(101, 57);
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
            this.textEditAkontobetrag.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditAkontobetrag.TabIndex = 19;
            this.textEditAkontobetrag.Validation.Mandatory = true;
            this.textEditAkontobetrag.Value = null;
            this.label5.AutoSize = true;
            this.label5.LinkedEditControl = null;
            this.label5.Location = new System.Drawing.Point(6, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Akontobetrag";
            this.textEditKonto.EditValue = "[Konto]";
            this.textEditKonto.Location = new System.Drawing.Point(101, 109);
            this.textEditKonto.Name = "textEditKonto";
            this.textEditKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditKonto.ReadOnly = false;
            this.textEditKonto.Size = new System.Drawing.Size(204, 20);
            this.textEditKonto.TabIndex = 23;
            this.textEditKonto.Validation.Mandatory = false;
            this.textEditKonto.Value = "[Konto]";
            this.labelKonto.AutoSize = true;
            this.labelKonto.LinkedEditControl = null;
            this.labelKonto.Location = new System.Drawing.Point(6, 112);
            this.labelKonto.Name = "labelKonto";
            this.labelKonto.Size = new System.Drawing.Size(35, 13);
            this.labelKonto.TabIndex = 0;
            this.labelKonto.Text = "Konto";
            this.textEditKostenstelle.EditValue = "[Kostenstelle]";
            this.textEditKostenstelle.Location = new System.Drawing.Point(101, 135);
            this.textEditKostenstelle.Name = "textEditKostenstelle";
            this.textEditKostenstelle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditKostenstelle.ReadOnly = false;
            this.textEditKostenstelle.Size = new System.Drawing.Size(204, 20);
            this.textEditKostenstelle.TabIndex = 23;
            this.textEditKostenstelle.Validation.Mandatory = false;
            this.textEditKostenstelle.Value = "[Kostenstelle]";
            this.labelKostenstelle.AutoSize = true;
            this.labelKostenstelle.LinkedEditControl = null;
            this.labelKostenstelle.Location = new System.Drawing.Point(6, 138);
            this.labelKostenstelle.Name = "labelKostenstelle";
            this.labelKostenstelle.Size = new System.Drawing.Size(65, 13);
            this.labelKostenstelle.TabIndex = 0;
            this.labelKostenstelle.Text = "Kostenstelle";
            this.labelAkontoposition.AutoSize = true;
            this.labelAkontoposition.LinkedEditControl = null;
            this.labelAkontoposition.Location = new System.Drawing.Point(6, 164);
            this.labelAkontoposition.Name = "labelAkontoposition";
            this.labelAkontoposition.Size = new System.Drawing.Size(78, 13);
            this.labelAkontoposition.TabIndex = 0;
            this.labelAkontoposition.Text = "Akontoposition";
            this.labelAkontopositionValue.AutoSize = true;
            this.labelAkontopositionValue.LinkedEditControl = null;
            this.labelAkontopositionValue.Location = new System.Drawing.Point(98, 164);
            this.labelAkontopositionValue.Name = "labelAkontopositionValue";
            this.labelAkontopositionValue.Size = new System.Drawing.Size(86, 13);
            this.labelAkontopositionValue.TabIndex = 0;
            this.labelAkontopositionValue.Text = "[Akontoposition]";
            this.checkEditOrderPosDokumentenRabattAktiv.Location = new System.Drawing.Point(312, 57);
            this.checkEditOrderPosDokumentenRabattAktiv.Name = "checkEditOrderPosDokumentenRabattAktiv";
            this.checkEditOrderPosDokumentenRabattAktiv.Properties.Caption = "Position für Dokumenten-Rabatt berücksichtigen";
            this.checkEditOrderPosDokumentenRabattAktiv.Size = new System.Drawing.Size(282, 19);
            this.checkEditOrderPosDokumentenRabattAktiv.TabIndex = 24;
            this.checkEditOrderPosDokumentenRabattAktiv.Validation.Mandatory = false;
            this.checkEditOrderPosDokumentenRabattAktiv.Value = false;
            this.textEditErtragminderungsKonto.EditValue = "[Konto]";
            this.textEditErtragminderungsKonto.Location = new System.Drawing.Point(418, 109);
            this.textEditErtragminderungsKonto.Name = "textEditErtragminderungsKonto";
            this.textEditErtragminderungsKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditErtragminderungsKonto.ReadOnly = false;
            this.textEditErtragminderungsKonto.Size = new System.Drawing.Size(189, 20);
            this.textEditErtragminderungsKonto.TabIndex = 23;
            this.textEditErtragminderungsKonto.Validation.Mandatory = false;
            this.textEditErtragminderungsKonto.Value = "[Konto]";
            this.label1.LinkedEditControl = null;
            this.label1.Location = new System.Drawing.Point(311, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 43);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ertragminderungs-\r\nKonto";
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.checkEditOrderPosDokumentenRabattAktiv);
            this.Controls.Add(this.labelAkontopositionValue);
            this.Controls.Add(this.labelAkontoposition);
            this.Controls.Add(this.labelKostenstelle);
            this.Controls.Add(this.labelKonto);
            this.Controls.Add(this.textEditKostenstelle);
            this.Controls.Add(this.textEditErtragminderungsKonto);
            this.Controls.Add(this.textEditKonto);
            this.Controls.Add(this.labelMwstSatz);
            this.Controls.Add(this.gridLookUpEditMwst);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.memoEditDruckText);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textEditAkontobetrag);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Name = "InvoiceOnAccountCreditPositionControl";
            this.Size = new System.Drawing.Size(625, 211);
            ((System.ComponentModel.ISupportInitialize)(this.DatamanagerAkontoverrechnungsposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDruckText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAkontobetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKostenstelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderPosDokumentenRabattAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragminderungsKonto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
