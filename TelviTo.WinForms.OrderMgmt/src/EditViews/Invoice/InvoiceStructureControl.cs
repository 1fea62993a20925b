/*
 * Edits one invoice structure position in a user control: a title, an opening text, a closing text
 * and two check boxes for totalled and page break. Init must run once after construction; it
 * attaches the five editors to the detail data manager, binds them to Rechnungstrukturposition
 * fields and subscribes to the data manager's events. Each change of the data manager's current
 * object flows through SetDataBindings into the binding context. After that, and after each data
 * state change, the editors' read-only state is recomputed from the parent invoice's status.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using Lorsanix.Common;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.OrderMgmt;
using AdvUiWinforms    = Lorsanix.Framework.UI.WinForms;
using AdvProjectModel  = Lorsanix.Business.Entities.OrderMgmt;
using EntityModel = Lorsanix.Business.Entities;
using static TelviTo.WinForms.OrderMgmt.EditViews.Invoice.InvoiceEditView;

#endregion

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
	public class InvoiceStructureControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Declaring a BindingContext property with a different type hides Control.BindingContext,
		/// so code holding this control as a plain Control gets the WinForms binding context, not
		/// this one.
		/// </summary>
		private readonly AdvUiWinforms.BindingContext bindingContext = new AdvUiWinforms.BindingContext();

		public InvoiceStructureControl()
		{
			InitializeComponent();
		}

		#region Properties

		/// <summary>
		/// The owner must set Parent on this data manager before any state update, because
		/// UpdateControlsEditableState dereferences Parent.CurrentObject and the designer leaves
		/// Parent null.
		/// </summary>
		public AdvUiWinforms.Components.XpoDetailDataManager Datamanager
		{
			get { return DatamanagerPositionstext; }
		}

		/// <summary>
		/// Liefert die Bindingcontext-Komponente des Steuerelements.
		/// </summary>
		public AdvUiWinforms.BindingContext BindingContext
		{
			get { return bindingContext; }
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Each editor's EditValue is linked to one field of whatever position is later assigned as
		/// BusinessObject.
		/// </summary>
		private void InitDataBindings()
		{
			bindingContext.Add(this.memoEditPositionstextTitel, "EditValue", AdvProjectModel.Rechnungstrukturposition.Fields.Titel);
			bindingContext.Add(this.memoEditPositionstextAnfangstext, "EditValue", AdvProjectModel.Rechnungstrukturposition.Fields.AnfangsText);
			bindingContext.Add(this.memoEditPositionstextSchlusstext, "EditValue", AdvProjectModel.Rechnungstrukturposition.Fields.SchlussText);
			bindingContext.Add(this.checkEditPositionstextTotalisiert, "EditValue", AdvProjectModel.Rechnungstrukturposition.Fields.Totalisiert);
			bindingContext.Add(this.checkEditSeitenumbruch, "EditValue", AdvProjectModel.Rechnungstrukturposition.Fields.Seitenumbruch);
		}

		/// <summary>
		/// Registriert die Datenbindungssteuerelemente am Datenmanager.
		/// </summary>
		private void AttachControlsToDataManager()
		{
			this.Datamanager.Attach(this.memoEditPositionstextTitel);
			this.Datamanager.Attach(this.memoEditPositionstextAnfangstext);
			this.Datamanager.Attach(this.memoEditPositionstextSchlusstext);
			this.Datamanager.Attach(this.checkEditPositionstextTotalisiert);
			this.Datamanager.Attach(this.checkEditSeitenumbruch);
		}

		/// <summary>
		/// Aktualisiert die Datenbindungen des Steuerelements.
		/// </summary>
		private void SetDataBindings(AdvProjectModel.Rechnungstrukturposition positionstext)
		{
			// The try/finally pairs SuppressAnyChange with ResumeAnyChange, so change notification
			// resumes even if assigning the business object throws.
			try
			{
				this.Datamanager.SuppressAnyChange();
				// A null position leaves the previously bound object in place; the read-only state
				// is still refreshed in the finally block.
				if (positionstext != null)
				{
					this.BindingContext.BusinessObject = positionstext;
				}
			}
			finally
			{
				this.Datamanager.ResumeAnyChange();
				UpdateControlsEditableState();
			}
		}
		#endregion

		internal void Init()
		{
			AttachControlsToDataManager();
			InitDataBindings();

			//TextBausteine konfigurieren.
			memoEditPositionstextTitel.RegisterTextBrickSelectionController(EntityModel.MasterDataMgmt.TextbausteinDefinition.OrderMgmtGeneralStructureTitleId, text => { labelTitle.Text = text; });
			// Picking a text brick for an editor writes the chosen text into the label beside that
			// editor.
			memoEditPositionstextAnfangstext.RegisterTextBrickSelectionController(EntityModel.MasterDataMgmt.TextbausteinDefinition.OrderMgmtGeneralStructureIntroductoryTextId, text => { labelStructureTextBeginning.Text = text; });
			memoEditPositionstextSchlusstext.RegisterTextBrickSelectionController(EntityModel.MasterDataMgmt.TextbausteinDefinition.OrderMgmtGeneralStructureConclusionTextId, text => { labelStructureTextEnding.Text = text; });


			// Every selection change in the data manager reaches SetDataBindings through this
			// handler.
			Datamanager.CurrentObjectChanged += Datamanager_CurrentObjectChanged;
			// Supplies the confirmation text whenever the data manager asks for a delete message.
			// The text warns that all sub-positions are removed along with the structure.
			Datamanager.RequestDeleteMessage += (sender, e) => { e.Data = "Wollen Sie die Struktur und alle darin befindlichen Unterpositionen entfernen?"; };
			// A data state change can change the invoice status, so the editable state is
			// re-evaluated.
			Datamanager.DataStateChanged += (a, e) => UpdateControlsEditableState();
		}

		/// <summary>
		/// Aktualisiert den Status von Steuerelementen.
		/// </summary>
		internal void UpdateControlsEditableState()
		{
			// Eingabesteuerelemente NUR aktivieren, wenn die Rechnung in Bearbeitung ist.
			Status status = InvoiceEditView.GetState(this.Datamanager.Parent.CurrentObject as Rechnung);
			// Example: the status InBearbeitung gives readonlys = false, and the editors can be
			// edited. Any other status gives true.
			bool readonlys = !(status == Status.InBearbeitung || status == Status.InBearbeitungUndJournalisiert);
			// A single chained assignment keeps all five editors in the same read-only state.
			this.memoEditPositionstextSchlusstext.ReadOnly = this.checkEditPositionstextTotalisiert.ReadOnly = this.memoEditPositionstextAnfangstext.ReadOnly = this.memoEditPositionstextTitel.ReadOnly = this.checkEditSeitenumbruch.ReadOnly = readonlys;
		}

		#region Event-/Delegate-Methods

		/// <summary>
		/// Wird aufgerufen, wenn sich das aktuelle Objekt des Datenmanagers geändert hat.
		/// </summary>
		/// <param name="sender">Der Datenmanager.</param>
		/// <param name="e">Enthält die Strukturposition, deren Details angezeigt werden.</param>
		private void Datamanager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
		{
			// A business object that is not a Rechnungstrukturposition becomes null here, so the
			// current binding is kept.
			SetDataBindings(e.BusinessObject as AdvProjectModel.Rechnungstrukturposition);
		}


		#endregion

		#region Component Designer generiert Code

		private System.ComponentModel.IContainer components;
		private Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager DatamanagerPositionstext;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditPositionstextSchlusstext;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelStructureTextEnding;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditPositionstextAnfangstext;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelStructureTextBeginning;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditPositionstextTitel;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelTitle;
		private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditPositionstextTotalisiert;
		private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditSeitenumbruch;

		/// <summary>
		/// Die benutzten Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// The components container holds the data manager created in InitializeComponent, so
			// disposing the container also disposes the data manager.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Erforderliche Methode zur Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DatamanagerPositionstext = new Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager(this.components);
			this.memoEditPositionstextTitel = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
			this.memoEditPositionstextSchlusstext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
			this.labelStructureTextEnding = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			this.memoEditPositionstextAnfangstext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
			this.labelStructureTextBeginning = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			this.labelTitle = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			this.checkEditPositionstextTotalisiert = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
			this.checkEditSeitenumbruch = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.DatamanagerPositionstext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstextTitel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstextSchlusstext.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstextAnfangstext.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPositionstextTotalisiert.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSeitenumbruch.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// DatamanagerPositionstext
			// 
			// 
			// DatamanagerPositionstext: Repository
			// 
			this.DatamanagerPositionstext.Repository = null;
			// 
			// DatamanagerPositionstext: DetailDataContainer
			// 
			this.DatamanagerPositionstext.DetailDataContainer = null;
			// 
			// DatamanagerPositionstext: Filter
			// 
			this.DatamanagerPositionstext.Filter = null;
			// 
			// DatamanagerPositionstext: FirstEditControl
			// 
			this.DatamanagerPositionstext.FirstEditControl = this.memoEditPositionstextTitel;
			this.DatamanagerPositionstext.Parent = null;
			// 
			// memoEditPositionstextTitel
			// 
			this.memoEditPositionstextTitel.IgnoreReadOnly = true;
			this.memoEditPositionstextTitel.Location = new System.Drawing.Point(98, 12);
			this.memoEditPositionstextTitel.Name = "memoEditPositionstextTitel";
			this.memoEditPositionstextTitel.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
			this.memoEditPositionstextTitel.Properties.Appearance.Options.UseBackColor = true;
			this.memoEditPositionstextTitel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.memoEditPositionstextTitel.RaiseAnyChangeEvent = true;
			this.memoEditPositionstextTitel.ReadOnly = false;
			this.memoEditPositionstextTitel.Size = new System.Drawing.Size(681, 56);
			this.memoEditPositionstextTitel.TabIndex = 9;
			this.memoEditPositionstextTitel.Validation.Mandatory = true;
			this.memoEditPositionstextTitel.Value = null;
			// 
			// memoEditPositionstextSchlusstext
			// 
			this.memoEditPositionstextSchlusstext.IgnoreReadOnly = true;
			this.memoEditPositionstextSchlusstext.Location = new System.Drawing.Point(98, 138);
			this.memoEditPositionstextSchlusstext.Name = "memoEditPositionstextSchlusstext";
			this.memoEditPositionstextSchlusstext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.memoEditPositionstextSchlusstext.RaiseAnyChangeEvent = true;
			this.memoEditPositionstextSchlusstext.ReadOnly = false;
			this.memoEditPositionstextSchlusstext.Size = new System.Drawing.Size(681, 56);
			this.memoEditPositionstextSchlusstext.TabIndex = 7;
			this.memoEditPositionstextSchlusstext.Validation.Mandatory = false;
			this.memoEditPositionstextSchlusstext.Value = null;
			// 
			// labelStructureTextEnding
			// 
			this.labelStructureTextEnding.AutoEllipsis = true;
			this.labelStructureTextEnding.LinkedEditControl = null;
			this.labelStructureTextEnding.Location = new System.Drawing.Point(8, 140);
			this.labelStructureTextEnding.Name = "labelStructureTextEnding";
			this.labelStructureTextEnding.Size = new System.Drawing.Size(84, 54);
			this.labelStructureTextEnding.TabIndex = 3;
			this.labelStructureTextEnding.Text = "Schlusstext";
			// 
			// memoEditPositionstextAnfangstext
			// 
			this.memoEditPositionstextAnfangstext.IgnoreReadOnly = true;
			this.memoEditPositionstextAnfangstext.Location = new System.Drawing.Point(98, 74);
			this.memoEditPositionstextAnfangstext.Name = "memoEditPositionstextAnfangstext";
			this.memoEditPositionstextAnfangstext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.memoEditPositionstextAnfangstext.RaiseAnyChangeEvent = true;
			this.memoEditPositionstextAnfangstext.ReadOnly = false;
			this.memoEditPositionstextAnfangstext.Size = new System.Drawing.Size(681, 56);
			this.memoEditPositionstextAnfangstext.TabIndex = 8;
			this.memoEditPositionstextAnfangstext.Validation.Mandatory = false;
			this.memoEditPositionstextAnfangstext.Value = null;
			// 
			// labelStructureTextBeginning
			// 
			this.labelStructureTextBeginning.AutoEllipsis = true;
			this.labelStructureTextBeginning.LinkedEditControl = null;
			this.labelStructureTextBeginning.Location = new System.Drawing.Point(8, 76);
			this.labelStructureTextBeginning.Name = "labelStructureTextBeginning";
			this.labelStructureTextBeginning.Size = new System.Drawing.Size(84, 54);
			this.labelStructureTextBeginning.TabIndex = 4;
			this.labelStructureTextBeginning.Text = "Anfangstext";
			// 
			// labelTitle
			// 
			this.labelTitle.AutoEllipsis = true;
			this.labelTitle.LinkedEditControl = null;
			this.labelTitle.Location = new System.Drawing.Point(8, 14);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(84, 54);
			this.labelTitle.TabIndex = 5;
			this.labelTitle.Text = "Titel";
			// 
			// checkEditPositionstextTotalisiert
			// 
			this.checkEditPositionstextTotalisiert.IgnoreReadOnly = true;
			this.checkEditPositionstextTotalisiert.Location = new System.Drawing.Point(11, 200);
			this.checkEditPositionstextTotalisiert.Name = "checkEditPositionstextTotalisiert";
			this.checkEditPositionstextTotalisiert.Properties.Caption = "Totalisiert";
			this.checkEditPositionstextTotalisiert.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.checkEditPositionstextTotalisiert.Size = new System.Drawing.Size(103, 19);
			this.checkEditPositionstextTotalisiert.TabIndex = 6;
			this.checkEditPositionstextTotalisiert.Validation.Mandatory = false;
			this.checkEditPositionstextTotalisiert.Value = false;
			// 
			// checkEditSeitenumbruch
			// 
			this.checkEditSeitenumbruch.IgnoreReadOnly = true;
			this.checkEditSeitenumbruch.Location = new System.Drawing.Point(145, 200);
			this.checkEditSeitenumbruch.Name = "checkEditSeitenumbruch";
			this.checkEditSeitenumbruch.Properties.Caption = "Seitenumbruch";
			this.checkEditSeitenumbruch.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.checkEditSeitenumbruch.Size = new System.Drawing.Size(109, 19);
			this.checkEditSeitenumbruch.TabIndex = 6;
			this.checkEditSeitenumbruch.Validation.Mandatory = false;
			this.checkEditSeitenumbruch.Value = false;
			// 
			// InvoiceStructureControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.memoEditPositionstextSchlusstext);
			this.Controls.Add(this.memoEditPositionstextAnfangstext);
			this.Controls.Add(this.memoEditPositionstextTitel);
			this.Controls.Add(this.checkEditSeitenumbruch);
			this.Controls.Add(this.checkEditPositionstextTotalisiert);
			this.Controls.Add(this.labelStructureTextEnding);
			this.Controls.Add(this.labelStructureTextBeginning);
			this.Controls.Add(this.labelTitle);
			this.Name = "InvoiceStructureControl";
			this.Size = new System.Drawing.Size(790, 225);
			((System.ComponentModel.ISupportInitialize)(this.DatamanagerPositionstext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstextTitel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstextSchlusstext.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstextAnfangstext.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPositionstextTotalisiert.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSeitenumbruch.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
