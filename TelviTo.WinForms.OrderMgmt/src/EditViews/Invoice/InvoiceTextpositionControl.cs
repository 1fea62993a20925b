/*
 * Shows the rich text of one invoice text position in a single RTF editor and makes it read-only
 * unless the parent invoice is open for editing. Init must be called after construction: it
 * attaches the editor to the detail data manager, binds the editor to the RtfText field and
 * subscribes to the manager's events. Each change of the current object rebinds the editor with
 * change tracking suppressed, and both object and data-state changes recompute the read-only
 * state.
 */
#region Using directives
using Lorsanix.Framework;
using Lorsanix.Business.Contracts;
using Lorsanix.Business.Contracts.OrderMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Common;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.MasterDataMgmt;
#endregion

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
	#region InvoiceTextpositionControl

	/// <summary>
	/// Control für die Textposition einer Rechnung
	/// </summary>
	public class InvoiceTextpositionControl : DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The designer sets Parent to null, but UpdateControlsEditableState reads
		/// Datamanager.Parent, so a parent must be assigned before its events fire.
		/// </summary>
		private XpoDetailDataManager DatamanagerTextposition;
		private RtfEdit rtfEdit1;
		/// <summary>
		/// Exposed by the BindingContext property below, which hides the inherited WinForms
		/// property of the same name.
		/// </summary>
		BindingContext bindingContext = new BindingContext();
		#region Constructors

		public InvoiceTextpositionControl()
		{
			InitializeComponent();
		}

		#endregion

		#region Public Properties

		public XpoDetailDataManager Datamanager
		{
			get { return DatamanagerTextposition; }
		}

		/// <summary>
		/// <see cref="BindingContext"/>
		/// </summary>
		public BindingContext BindingContext
		{
			get { return bindingContext; }
		}

		#endregion

		#region Private Methods

		/// <summary>Erstellt die Bindungen zwischen den Businessobjekt und den Controls</summary>
		private void InitDataBindings()
		{
			// Only the field mapping is set here; the bound object is assigned later in
			// SetDataBindings.
			bindingContext.Add(rtfEdit1, "Value", Rechnungtextposition.Fields.RtfText);
		}

		/// <summary>
		/// Verknüpft die Controls (bei Bedarf) mit dem DataManager
		/// </summary>
		private void AttachControlsToDataManager()
		{
			Datamanager.Attach(rtfEdit1);
		}

		/// <summary>
		/// Setzt die <see cref="BusinessEntity"/> auf allen benötigten Controls
		/// </summary>
		private void SetDataBindings(Rechnungtextposition textposition)
		{
			try
			{
				// The finally block resumes change tracking even if the assignment throws, then
				// refreshes the editor's read-only state.
				Datamanager.SuppressAnyChange();

				// On null the previously bound object stays in place, yet the editable state is
				// still refreshed.
				if (textposition != null)
				{
					BindingContext.BusinessObject = textposition;
				}
			}
			finally
			{
				Datamanager.ResumeAnyChange();
				UpdateControlsEditableState();
			}
		}

		#endregion

		#region Initialisierung

		//----------------------------------------------------------------------
		/// <summary>
		/// Initialisiert diese Control:
		/// - Verbindet die Controls mit dem DataManager
		/// - Erstellt die Bindungen zwischen Businessobjekt und Controls
		/// - Setzt Optionen einzelner Komponenten
		/// - Registriert für bestimmte Events
		/// </summary>
		internal void Init()
		{
			AttachControlsToDataManager();

			InitDataBindings();

            rtfEdit1.RegisterTextBrickSelectionController(TextbausteinDefinition.OrderMgmtGeneralTextpositionId);

            // Both handlers only work after the attach and binding calls above.
            Datamanager.CurrentObjectChanged += Datamanager_CurrentObjectChanged;
			Datamanager.DataStateChanged += (a, e) => UpdateControlsEditableState();
		}

		#endregion

		/// <summary>
		/// Setzt die Zustände der Controls in Abhängigkeit zum Status
		/// </summary>
		internal void UpdateControlsEditableState()
		{
			InvoiceEditView.Status status = InvoiceEditView.GetState(Datamanager.Parent.CurrentObject as Rechnung);
			// For example, status InBearbeitung gives toEdit true and an editable editor, while
			// any other status makes it read-only.
			bool toEdit = (status == InvoiceEditView.Status.InBearbeitung) || (status == InvoiceEditView.Status.InBearbeitungUndJournalisiert);

			rtfEdit1.ReadOnly = !toEdit;
		}

		#region Event-Handling

		/// <summary>Datamanager_CurrentObjectChanged</summary>
		private void Datamanager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
		{
			// A current object of another type arrives as null and leaves the binding unchanged.
			SetDataBindings(e.BusinessObject as Rechnungtextposition);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DatamanagerTextposition = new XpoDetailDataManager(this.components);
			this.rtfEdit1 = new RtfEdit();
			((System.ComponentModel.ISupportInitialize)(this.DatamanagerTextposition)).BeginInit();
			this.SuspendLayout();
			// 
			// DatamanagerTextposition
			// 
			this.DatamanagerTextposition.Repository = null;
			this.DatamanagerTextposition.DetailDataContainer = null;
			this.DatamanagerTextposition.Filter = null;
			this.DatamanagerTextposition.FirstEditControl = null;
			this.DatamanagerTextposition.Parent = null;
			// 
			// rtfEdit1
			// 
			this.rtfEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtfEdit1.Location = new System.Drawing.Point(0, 0);
			this.rtfEdit1.Name = "rtfEdit1";
			this.rtfEdit1.ReadOnly = false;
			this.rtfEdit1.Size = new System.Drawing.Size(828, 384);
			this.rtfEdit1.TabIndex = 0;
			this.rtfEdit1.Validation.Mandatory = false;
			// 
			// InvoiceTextpositionControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.rtfEdit1);
			this.Name = "InvoiceTextpositionControl";
			this.Size = new System.Drawing.Size(828, 384);
			((System.ComponentModel.ISupportInitialize)(this.DatamanagerTextposition)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}

	#endregion
}
