/*
 * Edits one invoice line that came from a delivery note, bound to whatever position the detail
 * data manager currently holds. Init is called once, after the host has set the data manager's
 * Parent, and wires the tax lookup, the bindings and the data manager events. After that, each
 * CurrentObjectChanged runs SetDataBindings, which rebinds the fields, fills the read-only order
 * comparison fields and re-registers the edit handlers. Price and discount edits recompute the
 * undiscounted Betrag and the discounted Total, while a Total typed by the user sets a dirty flag
 * that the calculation dialog consumes on validation or on the parent's Saving. The price button
 * asks the host for a tax code through GetMwstCode, and the two hyperlinks open the order and the
 * delivery note through IoC-resolved commands.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Common;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.Views;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
	/// <summary>
	/// Editor for one invoice line taken over from a delivery note. It binds to the current
	/// RechnungAuftragverarbeitungsPosition of Datamanager, shows the linked order line's price,
	/// discount and total for comparison, and can open the order or the delivery note.
	/// </summary>
	public class InvoicePositionFromDeliveryReceiptControl : XtraUserControl
	{

		/// <summary>
		/// Set only when the user changes Total. The calculation dialog opens only while this is
		/// true. Every path that writes Total from code must keep it false, or the dialog opens
		/// without the user having touched Total.
		/// </summary>
		bool isTotalPosDirty;

		/// <summary>
		/// Holds the data manager and the bar manager created in InitializeComponent, so Dispose
		/// releases both through it.
		/// </summary>
		private System.ComponentModel.IContainer components;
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
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelRabatt;
		private DevExpress.XtraEditors.GroupControl groupArtikel;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditDrucktext;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelDrucktext;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit spinEditArtikelBez;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit spinEditArtikelNr;
		/// <summary>
		/// Created in InitializeComponent with Parent and Repository set to null. The host sets
		/// both through Datamanager before Init, which dereferences Parent and syncs the tax lookup
		/// to Repository.
		/// </summary>
		private Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager DatamanagerRechnungsposition;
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
		private Lorsanix.Framework.UI.WinForms.Controls.Label label3;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label2;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
		private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditDokumentenRabattAktiv;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label4;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditErtragminderungsKonto;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditBetrag;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditTotalDeckungsbeitrag;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDeckungsbeitragProEht;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditEinstandspreis;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label14;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label13;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label9;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label7;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label1;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label8;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label6;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label5;
		/// <summary>
		/// The two hyperlinks and the three Auftrag fields below are not bound. ShowPositionInfo
		/// writes them directly and leaves them unchanged when the link chain is incomplete.
		/// </summary>
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditAuftragNr;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditLieferscheinNr;
		private DevExpress.XtraEditors.TextEdit textEditAuftragPreis;
		private DevExpress.XtraEditors.TextEdit textEditAuftragTotal;
		private DevExpress.XtraEditors.TextEdit textEditAuftragRabatt;

		/// <summary>
		/// Created together with the control and never replaced. SetDataBindings only changes its
		/// BusinessObject, so the bindings added once in InitDataBindings stay registered.
		/// </summary>
		private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();

		/// <summary>
		/// Only builds the controls. No handler is attached here, because RegisterEvents first runs
		/// from SetDataBindings, so nothing is recalculated before a position is bound.
		/// </summary>
		public InvoicePositionFromDeliveryReceiptControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Raised only from SetDetailPositionPrice. All handlers receive the same DataEventArgs, so
		/// when several are attached, the last one to set Data decides the tax code.
		/// </summary>
		public event EventHandler<DataEventArgs<MwstCode>> GetMwstCode;

		/// <summary>
		/// Exposed so the host can set Parent and Repository and move the current object. It
		/// returns the same instance created in InitializeComponent.
		/// </summary>
		public Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager Datamanager
		{
			get { return DatamanagerRechnungsposition; }
		}

		/// <summary>
		/// Hides the WinForms BindingContext. Field bindings for this control live in the framework
		/// context, which is swapped to a new business object on every current-object change.
		/// </summary>
		public new Lorsanix.Framework.UI.WinForms.BindingContext BindingContext
		{
			get { return bindingContext; }
		}

		/// <summary>
		/// Subscribes every handler the recalculation and dialog logic depend on. Calls must stay
		/// paired with UnregisterEvents, since a second RegisterEvents without one in between
		/// attaches each handler twice. Menge has no handler here, so only price and discount edits
		/// trigger a recalculation.
		/// </summary>
		private void RegisterEvents()
		{
			textEditPreis.EditValueChanged += textEditPreis_EditValueChanged;
			textEditRabatt.EditValueChanged += textEditRabatt_EditValueChanged;
			textEditTotal.EditValueChanged += textEditTotal_EditValueChanged;
			textEditTotal.Validating += textEditTotal_Validating;
			textEditPreis.ButtonClick += textEditPreis_ButtonClick;
			hyperLinkEditAuftragNr.OpenLink += hyperLinkEditAuftragNr_OpenLink;
			hyperLinkEditLieferscheinNr.OpenLink += hyperLinkEditLieferscheinNr_OpenLink;
		}

		/// <summary>
		/// Mirrors RegisterEvents handler for handler. It is used wherever code writes bound values
		/// that must not be treated as user edits.
		/// </summary>
		private void UnregisterEvents()
		{
			textEditPreis.EditValueChanged -= textEditPreis_EditValueChanged;
			textEditRabatt.EditValueChanged -= textEditRabatt_EditValueChanged;
			textEditTotal.EditValueChanged -= textEditTotal_EditValueChanged;
			textEditTotal.Validating -= textEditTotal_Validating;
			textEditPreis.ButtonClick -= textEditPreis_ButtonClick;
			hyperLinkEditAuftragNr.OpenLink -= hyperLinkEditAuftragNr_OpenLink;
			hyperLinkEditLieferscheinNr.OpenLink -= hyperLinkEditLieferscheinNr_OpenLink;
		}

		/// <summary>
		/// Binds each editor's EditValue to a field path of the position type. The article number,
		/// short name and description go through
		/// AuftragverarbeitungsPosition.Auftragposition.Produkt, so they show product data rather
		/// than data of the position. Betrag has no binding and exists only as the value
		/// SetDetailPositionAmount computes.
		/// </summary>
		private void InitDataBindings()
		{
			BindingContext.Add(spinEditArtikelNr, "EditValue", RechnungAuftragverarbeitungsPosition.Fields
				.AuftragverarbeitungsPosition.Auftragposition.Produkt.Nr);
			BindingContext.Add(spinEditArtikelBez, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.
				AuftragverarbeitungsPosition.Auftragposition.Produkt.Kurzbezeichnung1);
			BindingContext.Add(memoEditDrucktext, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.Text);
			BindingContext.Add(memoEditPositionstext, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.
				PositionsText);
			BindingContext.Add(textEditMenge, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.Menge);
			BindingContext.Add(textEditPreis, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.Preis);
			BindingContext.Add(textEditEinstandspreis, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.Einstandspreis);
			BindingContext.Add(textEditRabatt, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.RabattProzent);
			BindingContext.Add(textEditTotal, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.Total);
			BindingContext.Add(gridLookUpEditMwstSatz, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.MwstSatz);
			BindingContext.Add(textEditKonto, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.ErtragsKonto);
			BindingContext.Add(textEditErtragminderungsKonto, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.ErtragminderungsKonto);
			BindingContext.Add(textEditKostenstelle, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.Kostenstelle);
			BindingContext.Add(memoEditBeschreibung, "EditValue", RechnungAuftragverarbeitungsPosition.Fields
				.AuftragverarbeitungsPosition.Auftragposition.Produkt.Beschreibung);
			BindingContext.Add(checkEditDokumentenRabattAktiv, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.DokumentenRabattAktiv);
			// These two contribution fields are bound but, unlike the editors above, are not
			// attached to Datamanager in AttachControlsToDataManager.
			BindingContext.Add(textEditDeckungsbeitragProEht, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.Deckungsbeitrag);
			BindingContext.Add(textEditTotalDeckungsbeitrag, "EditValue", RechnungAuftragverarbeitungsPosition.Fields.TotalDeckungsbeitrag);
		}

		/// <summary>
		/// Registers the controls with the data manager. Init calls this before InitDataBindings.
		/// </summary>
		private void AttachControlsToDataManager()
		{
			Datamanager.Attach(spinEditArtikelNr);
			Datamanager.Attach(spinEditArtikelBez);
			Datamanager.Attach(memoEditDrucktext);
			Datamanager.Attach(memoEditPositionstext);
			Datamanager.Attach(textEditMenge);
			Datamanager.Attach(textEditPreis);
			Datamanager.Attach(textEditEinstandspreis);
			Datamanager.Attach(textEditRabatt);
			Datamanager.Attach(textEditTotal);
			Datamanager.Attach(gridLookUpEditMwstSatz);
			Datamanager.Attach(textEditKonto);
			Datamanager.Attach(textEditErtragminderungsKonto);
			Datamanager.Attach(textEditKostenstelle);
			Datamanager.Attach(memoEditBeschreibung);
			Datamanager.Attach(checkEditDokumentenRabattAktiv);
		}

		/// <summary>
		/// Order matters here. Handlers are detached and Datamanager changes are suppressed while
		/// the new object is bound, so bound values do not count as user edits. Amount and unit are
		/// computed only after that. The dirty flag is cleared last, because binding Total would
		/// otherwise leave it set.
		/// </summary>
		private void SetDataBindings(RechnungAuftragverarbeitungsPosition lieferscheinposition)
		{
			try
			{
				// Unregistering first keeps the BusinessObject assignment below from firing the
				// price, discount or Total handlers.
				UnregisterEvents();
				Datamanager.SuppressAnyChange();
				// A null position still runs the finally block. That re-registers the handlers and
				// refreshes the amount, unit and editable state.
				if (lieferscheinposition != null)
				{
					// Assigning the business object pushes every bound field into its editor in
					// one step.
					BindingContext.BusinessObject = lieferscheinposition;
					ShowPositionInfo(lieferscheinposition);
				}
			}
			finally
			{
				// Resumed first in the finally block, so change suppression never outlives this
				// method, even if binding throws.
				Datamanager.ResumeAnyChange();
				SetDetailPositionAmount();
				SetDetailPositionUnit();
				RegisterEvents();
				isTotalPosDirty = false;
				// Runs on every rebind as well as on DataStateChanged, so the memo read-only state
				// follows the invoice behind the newly bound position.
				UpdateControlsEditableState();
			}
		}

		/// <summary>
		/// Fills the order and delivery note fields only when the whole chain down to Auftrag and
		/// Lieferschein is present. If any link is null, those fields keep whatever they showed
		/// before.
		/// </summary>
		private void ShowPositionInfo(RechnungAuftragverarbeitungsPosition verarbeitungsPos)
		{
			if (verarbeitungsPos == null || verarbeitungsPos.AuftragverarbeitungsPosition == null || verarbeitungsPos.AuftragverarbeitungsPosition.Lieferscheinposition == null || verarbeitungsPos.AuftragverarbeitungsPosition.Lieferscheinposition.Lieferschein == null || verarbeitungsPos.AuftragverarbeitungsPosition.Lieferscheinposition.Auftragposition == null || verarbeitungsPos.AuftragverarbeitungsPosition.Lieferscheinposition.Auftragposition.Auftrag == null)
			{
				return;
			}

			// The order number and the order prices are read through
			// AuftragverarbeitungsPosition.Auftragposition, while the delivery note number is read
			// through Lieferscheinposition.
			hyperLinkEditAuftragNr.EditValue = verarbeitungsPos.AuftragverarbeitungsPosition.Auftragposition.Auftrag.Nr;
			hyperLinkEditLieferscheinNr.EditValue = verarbeitungsPos.AuftragverarbeitungsPosition.Lieferscheinposition.Lieferschein.Nr;
			textEditAuftragPreis.EditValue = verarbeitungsPos.AuftragverarbeitungsPosition.Auftragposition.Preis;
			textEditAuftragRabatt.EditValue = verarbeitungsPos.AuftragverarbeitungsPosition.Auftragposition.RabattProzent;
			textEditAuftragTotal.EditValue = verarbeitungsPos.AuftragverarbeitungsPosition.Auftragposition.Total;
		}

		/// <summary>
		/// Builds the quantity mask from the product's unit. The display format also depends on the
		/// current Menge, so it is set here rather than in the designer.
		/// </summary>
		private void SetDetailPositionUnit()
		{
			// Reads the data manager's current object rather than a parameter, so it reflects
			// whatever SetDataBindings has just bound.
			RechnungAuftragverarbeitungsPosition detailPosition = Datamanager
				.CurrentObject as RechnungAuftragverarbeitungsPosition;
			if (detailPosition != null && detailPosition.AuftragverarbeitungsPosition != null && detailPosition.AuftragverarbeitungsPosition.Lieferscheinposition != null && detailPosition.AuftragverarbeitungsPosition.Auftragposition != null && detailPosition.AuftragverarbeitungsPosition.Auftragposition.Produkt != null)
			{
				var produkt = detailPosition.AuftragverarbeitungsPosition.Auftragposition.Produkt;
				labelEinheitText.Text = produkt.Einheit.Kurzbezeichnung1;
				textEditMenge.Properties.Mask.MaskType = MaskType.Numeric;
				textEditMenge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				// The unit's edit mask replaces the f2 mask set in the designer. The display
				// format below also depends on the current Menge: if the unit returns n3 for this
				// quantity, the display format becomes {0:n3}.
				textEditMenge.Properties.Mask.EditMask = produkt.Einheit.GetQuantityDevexpressFormatString();
				// With this set to false, the DisplayFormat assigned next is used whenever the
				// editor is not focused, instead of the mask.
				textEditMenge.Properties.Mask.UseMaskAsDisplayFormat = false;
				textEditMenge.Properties.DisplayFormat.FormatString = "{0:" + produkt.Einheit
					.GetQuantityDefaultFormatString(detailPosition.Menge) + "}";
			}
			else
			{
				// Only the unit label is cleared. The mask and display format keep the settings of
				// the last product that had a unit.
				labelEinheitText.Text = string.Empty;
			}
		}

		/// <summary>
		/// Betrag is quantity times price, with no discount. If price or quantity is empty, Betrag
		/// is left empty. A conversion failure is logged and not rethrown, so Betrag also stays
		/// empty.
		/// </summary>
		private void SetDetailPositionAmount()
		{
			try
			{
				textEditBetrag.Text = string.Empty;
				if (string.IsNullOrEmpty(textEditPreis.Text) || string.IsNullOrEmpty(textEditMenge.Text))
				{
					return;
				}
				// Falls back to 0.05 when no tax rate is selected. Otherwise the selected rate's
				// own rounding is used.
				decimal rounding = (decimal) 0.05;
				var mwstSatz = gridLookUpEditMwstSatz.Value as MwstSatz;
				if (mwstSatz != null)
				{
					rounding = mwstSatz.Rundung;
				}
				// Convert.ToDecimal throws on a value it cannot convert; the catch below logs it,
				// and Betrag stays empty. Example: Menge 4 and Preis 2.50 give 10.00, which is
				// then passed to Round with the rounding value.
				decimal amount = Convert.ToDecimal(textEditMenge.EditValue);
				var price = Convert.ToDecimal(textEditPreis.EditValue);
				var total = amount * price;
				textEditBetrag.EditValue = Lorsanix.Framework.Utilities.Math.Round(total, rounding);
			}
			catch (Exception ex)
			{
				this.Log().Error("Can't set detail position's amount.", ex);
			}
		}
		/// <summary>
		/// Total is the amount minus the discount percentage. Example: 3 × 19.90 = 59.70, less 10 %
		/// (5.97) gives 53.73, which is then rounded with the tax rate's rounding.
		/// </summary>
		private void SetDetailPositionAmountTotal()
		{
			// Detached so a computed Total does not set isTotalPosDirty and open the calculation
			// dialog.
			textEditTotal.EditValueChanged -= textEditTotal_EditValueChanged;
			try
			{
				// An empty discount field stops the recalculation, so Total keeps its old value.
				if (string.IsNullOrEmpty(textEditMenge.Text) || string.IsNullOrEmpty(textEditPreis.Text) || string.IsNullOrEmpty(textEditRabatt.Text))
				{
					return;
				}
				// Same fallback as in SetDetailPositionAmount: 0.05, unless the selected tax rate
				// supplies its own Rundung.
				decimal rounding = (decimal) 0.05;
				var mwstSatz = gridLookUpEditMwstSatz.Value as MwstSatz;
				if (mwstSatz != null)
				{
					rounding = mwstSatz.Rundung;
				}
				decimal amount = Convert.ToDecimal(textEditMenge.EditValue);
				var price = Convert.ToDecimal(textEditPreis.EditValue);
				var discount = Convert.ToDecimal(textEditRabatt.EditValue);
				var total = amount * price;
				// A discount of zero or below is ignored and only rounding is applied.
				if (discount > 0)
				{
					// The discount is a percentage of the undiscounted product, and rounding is
					// applied once, after the discount has been subtracted.
					total = Lorsanix.Framework.Utilities.Math.Round(total - (total * discount / 100), rounding);
				}
				else
				{
					total = Lorsanix.Framework.Utilities.Math.Round(total, rounding);
				}
				// Written while Total's own change handler is detached, so isTotalPosDirty stays
				// false.
				textEditTotal.EditValue = total;
			}
			catch (Exception ex)
			{
				this.Log().Error("Can't set detail position's amount.", ex);
			}
			finally
			{
				// Reattached even on early return or on an error, so later edits by the user are
				// still tracked.
				textEditTotal.EditValueChanged += textEditTotal_EditValueChanged;
			}
		}

		/// <summary>
		/// Runs when Total is validated and before the parent saves. It opens only if the user
		/// typed a Total. The dialog then derives either a new discount, or a new price together
		/// with its matching discount.
		/// </summary>
		private void ShowPositionCalculationDialog()
		{
			if (isTotalPosDirty)
			{
				var detailPosition = DatamanagerRechnungsposition.CurrentObject as RechnungAuftragverarbeitungsPosition;
				if (detailPosition == null)
				{
					return;
				}
				// The dialog is seeded from the position object's stored Menge, Preis,
				// RabattProzent and Total, not from the editor texts.
				var calculationDialog = new TotalPriceCalculationView()
				{
					ProductText = detailPosition.Text, Amount = detailPosition.Menge, Price = detailPosition.Preis,
					Discount = detailPosition.RabattProzent, Total = detailPosition.Total
				};
				// No DialogResult is checked, so one of the two branches below writes back however
				// the dialog was closed.
				calculationDialog.ShowDialog(this);
				try
				{
					// Handlers are off while price and discount are written back. Otherwise those
					// changes would recompute Total and overwrite the value the user entered.
					UnregisterEvents();
					// ChangeDiscount chooses which derivation to apply. Total itself is not
					// written back here, so the value the user typed stays.
					if (calculationDialog.ChangeDiscount)
					{
						textEditRabatt.EditValue = calculationDialog.GetNewDiscount();
					}
					else
					{
						textEditPreis.EditValue = calculationDialog.GetNewPrice();
						textEditRabatt.EditValue = calculationDialog.GetDiscountAssociatedWithNewPrice();
					}
				}
				finally
				{
					// Reattached after the write-back, so later edits to price or discount
					// recalculate Total again.
					RegisterEvents();
				}
			}
			// Cleared on every path, so the dialog is not offered again for the same edit.
			isTotalPosDirty = false;
		}

		/// <summary>
		/// Loads the product's current sales price as of now. The price is inclusive of tax only if
		/// the host answers GetMwstCode with an inclusive code. With no subscriber, or a null code,
		/// the price is exclusive.
		/// </summary>
		private void SetDetailPositionPrice()
		{
			var detailPosition = DatamanagerRechnungsposition.CurrentObject as RechnungAuftragverarbeitungsPosition;
			if (detailPosition == null || detailPosition.AuftragverarbeitungsPosition == null || detailPosition.AuftragverarbeitungsPosition.Auftragposition == null || detailPosition.AuftragverarbeitungsPosition.Auftragposition.Produkt == null)
			{
				return;
			}
			var product = detailPosition.AuftragverarbeitungsPosition.Auftragposition.Produkt;
			decimal price = (decimal) 0.0;
			// A fresh args object on each call, so a tax code from an earlier call never carries
			// over.
			DataEventArgs<MwstCode> e = new DataEventArgs<MwstCode>();
			// The host answers by filling e.Data. This method only reads it after the event
			// returns.
			OnGetMwstCode(e);
			MwstCode mwstCode = e.Data;
			if(mwstCode != null && mwstCode.IsInklusiv)
			{
				// DateTime.Now is local time, so the price valid at the local moment of the click
				// is used.
				price = product.GetVerkaufsPreisInklusiv(DateTime.Now);
			} else
			{
				price = product.GetVerkaufsPreisExklusiv(DateTime.Now);
			}
			
			// Setting the price raises EditValueChanged, which recomputes both Betrag and Total.
			textEditPreis.EditValue = price;
		}

		/// <summary>
		/// Opens the order in a new view rather than reusing an existing one. Errors are shown to
		/// the user and not rethrown.
		/// </summary>
		private void DoShowOrderForm()
		{
			// Only the position itself is checked here. A null link further down the chain
			// surfaces as an exception, which the catch below shows in the dialog.
			var detailPosition = DatamanagerRechnungsposition.CurrentObject as RechnungAuftragverarbeitungsPosition;
			if (detailPosition == null)
			{
				return;
			}
			try
			{
				var command = Lorsanix.Framework.IoC.Resolve<IShowOrderEditView>();
				command.ShowExistingView = false;
				command.InitialBusinessEntityId = detailPosition.AuftragverarbeitungsPosition.Auftragposition.Auftrag.Id;
				command.Execute();
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
			}
		}

		/// <summary>
		/// Opens the delivery note in a new view. Errors are shown in a dialog.
		/// </summary>
		private void DoShowDeliveryNoteForm()
		{
			RechnungAuftragverarbeitungsPosition detailPosition = DatamanagerRechnungsposition.CurrentObject as RechnungAuftragverarbeitungsPosition;
			if (detailPosition == null)
			{
				return;
			}
			try
			{
				var command = Lorsanix.Framework.IoC.Resolve<IShowDeliveryReceiptEditView>();
				command.ShowExistingView = false;

				// Resolved through Lieferscheinposition.Lieferschein. As with the order, a missing
				// link ends in the catch.
				command.InitialBusinessEntityId = detailPosition.AuftragverarbeitungsPosition.Lieferscheinposition.Lieferschein.Id;
				command.Execute();
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
			}
		}

		/// <summary>
		/// Must be called once, after Datamanager.Parent is set, because Parent is dereferenced
		/// here. The tax rate repository joins the data manager's session before Fill, so the
		/// lookup loads its rows in that same session.
		/// </summary>
		internal void Init()
		{
			// Repository must be assigned before SyncSession and Fill, because both go through it.
			gridLookUpEditMwstSatz.Repository = Lorsanix.Framework.IoC.Resolve<ITaxRateRepository>();
			gridLookUpEditMwstSatz.Repository.SyncSession(Datamanager.Repository);
			gridLookUpEditMwstSatz.Fill();
			// Controls are attached before the bindings are added. Neither step binds a position
			// yet; that waits for CurrentObjectChanged.
			AttachControlsToDataManager();
			InitDataBindings();
			// Both account editors use the product account text-brick definition, while the cost
			// center uses its own.
			textEditKonto.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductAccountId);
			textEditErtragminderungsKonto.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductAccountId);
			textEditKostenstelle.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductCostCenterId);
			// The callback replaces the Positionstext label with the text the controller passes
			// in.
			memoEditPositionstext.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductPositionTextId, text => labelPositionstext.Text = text);

			// Saving the invoice also gives the user a chance to resolve a hand-typed Total.
			Datamanager.Parent.Saving += (s, e) => ShowPositionCalculationDialog();
			// From here on, every change of the current position goes through SetDataBindings.
			Datamanager.CurrentObjectChanged += Datamanager_CurrentObjectChanged;

			Datamanager.RequestDeleteMessage += (s, e) =>
			{
				// Deleting this line also removes every other line from the same delivery note,
				// which is why the prompt warns about it.
				e.Data = "Wollen Sie die Lieferscheinposition von der Rechnung entfernen?\r\n\r\nHinweis: Sämtliche anderen Lieferscheinpositionen desselben Lieferscheins werden ebenfalls entfernt!";
			};

			// Keeps the memo read-only state in step when the data manager's state changes, not
			// only when a position is rebound.
			Datamanager.DataStateChanged += (s, e) =>
			{
				UpdateControlsEditableState();
			};

			// Buttons[0] is the single button added to the price editor in InitializeComponent,
			// the one tagged __PREIS__. Only its image and size are set here.
			textEditPreis.Properties.Buttons[0].ImageOptions.SvgImage = Core.Images.Default.Refersh;
			textEditPreis.Properties.Buttons[0].ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		}

		/// <summary>
		/// Lets the hosting view supply the tax code. e.Data stays null when nobody handles the
		/// event.
		/// </summary>
		protected virtual void OnGetMwstCode(DataEventArgs<MwstCode> e)
		{
			GetMwstCode?.Invoke(this, e);
		}

		/// <summary>
		/// Only the two text memos follow the invoice state. They are editable only for a new
		/// order, or one that is in progress and journalised.
		/// </summary>
		internal void UpdateControlsEditableState()
		{
			// The state comes from the parent data manager's current invoice, not from this
			// position.
			var state = InvoiceEditView.GetState(Datamanager.Parent.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung);
			var editable = state == InvoiceEditView.Status.InBearbeitung
				|| state == InvoiceEditView.Status.InBearbeitungUndJournalisiert;
			// Only these two memos are switched. The other editors keep their designer read-only
			// settings.
			memoEditDrucktext.ReadOnly = memoEditPositionstext.ReadOnly = !editable;
		}

		#region Event Handlers

		/// <summary>
		/// Rebinds the panel whenever the data manager moves to another position.
		/// </summary>
		private void Datamanager_CurrentObjectChanged(object sender, Lorsanix.Framework.Xpo.BusinessEntityEventArgs e)
		{
			// A current object that is not a RechnungAuftragverarbeitungsPosition arrives as null,
			// and SetDataBindings then keeps the previous business object.
			SetDataBindings(e.BusinessObject as RechnungAuftragverarbeitungsPosition);
			SetDetailPositionUnit();
		}



		/// <summary>
		/// A price change updates both the undiscounted amount and the discounted total.
		/// </summary>
		private void textEditPreis_EditValueChanged(object sender, EventArgs e)
		{
			// Betrag is computed first, then Total. Both read the price directly from the editor.
			SetDetailPositionAmount();
			SetDetailPositionAmountTotal();
		}

		/// <summary>
		/// The discount only affects Total, not Betrag.
		/// </summary>
		private void textEditRabatt_EditValueChanged(object sender, EventArgs e)
		{
			SetDetailPositionAmountTotal();
		}

		/// <summary>
		/// Any change that reaches this handler counts as a user edit, so code that sets Total
		/// detaches this handler first.
		/// </summary>
		private void textEditTotal_EditValueChanged(object sender, EventArgs e)
		{
			this.isTotalPosDirty = true;
		}

		/// <summary>
		/// e.Cancel is never set, so focus can leave Total whatever happens in the dialog.
		/// </summary>
		private void textEditTotal_Validating(object sender, CancelEventArgs e)
		{
			ShowPositionCalculationDialog();
		}

		/// <summary>
		/// The tag must match the "__PREIS__" tag given to the price button in InitializeComponent.
		/// </summary>
		private void textEditPreis_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// A button without a tag, or with a different tag, does nothing.
			if (e.Button.Tag != null && e.Button.Tag.ToString().Equals("__PREIS__"))
			{
				SetDetailPositionPrice();
			}
		}

		private void hyperLinkEditLieferscheinNr_OpenLink(object sender, EventArgs e)
		{
			DoShowDeliveryNoteForm();
		}

		private void hyperLinkEditAuftragNr_OpenLink(object sender, EventArgs e)
		{
			DoShowOrderForm();
		}

		#endregion

		/// <summary>
		/// components holds the data manager and the bar manager. The child controls are disposed
		/// by the base class through the Controls collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Several values set here are defaults that are replaced at runtime: the
		/// f2 mask on Menge by SetDetailPositionUnit, the price button's image by Init, and the
		/// data manager's null Parent and Repository by the host.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			groupDiverses = new DevExpress.XtraEditors.GroupControl();
			labelKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			labelMwstSatzProzent = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			label4 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			gridLookUpEditMwstSatz = new Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit();
			gridLookUpEditMwstSatzView = new DevExpress.XtraGrid.Views.Grid.GridView();
			colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			colSatz = new DevExpress.XtraGrid.Columns.GridColumn();
			colGueltigAb = new DevExpress.XtraGrid.Columns.GridColumn();
			colGruppenBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			labelMwst = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			labelKonto = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			textEditKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			textEditErtragminderungsKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			textEditKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			memoEditPositionstext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
			labelPositionstext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			checkEditDokumentenRabattAktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
			groupPreise = new DevExpress.XtraEditors.GroupControl();
			textEditTotalDeckungsbeitrag = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			textEditDeckungsbeitragProEht = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			textEditEinstandspreis = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			label14 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			label13 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			label9 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			textEditMenge = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			labelMenge = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			textEditTotal = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			textEditBetrag = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			textEditRabatt = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			labelEinheitText = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			textEditPreis = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			labelRabatt = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			labelPreis = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			labelTotal = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			labelRabattProzent = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			groupArtikel = new DevExpress.XtraEditors.GroupControl();
			memoEditDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
			spinEditArtikelBez = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			label3 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			label2 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			labelDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			spinEditArtikelNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			memoEditBeschreibung = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
			DatamanagerRechnungsposition = new Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager(components);
			barManagerMain = new DevExpress.XtraBars.BarManager(components);
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			groupControl2 = new DevExpress.XtraEditors.GroupControl();
			label7 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			label1 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			label8 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			label6 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			label5 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			hyperLinkEditAuftragNr = new DevExpress.XtraEditors.HyperLinkEdit();
			hyperLinkEditLieferscheinNr = new DevExpress.XtraEditors.HyperLinkEdit();
			textEditAuftragPreis = new DevExpress.XtraEditors.TextEdit();
			textEditAuftragTotal = new DevExpress.XtraEditors.TextEdit();
			textEditAuftragRabatt = new DevExpress.XtraEditors.TextEdit();
			groupControl1 = new DevExpress.XtraEditors.GroupControl();
			((ISupportInitialize)groupDiverses).BeginInit();
			groupDiverses.SuspendLayout();
			((ISupportInitialize)gridLookUpEditMwstSatz).BeginInit();
			((ISupportInitialize)gridLookUpEditMwstSatz.Properties).BeginInit();
			((ISupportInitialize)gridLookUpEditMwstSatzView).BeginInit();
			((ISupportInitialize)textEditKostenstelle.Properties).BeginInit();
			((ISupportInitialize)textEditErtragminderungsKonto.Properties).BeginInit();
			((ISupportInitialize)textEditKonto.Properties).BeginInit();
			((ISupportInitialize)memoEditPositionstext.Properties).BeginInit();
			((ISupportInitialize)checkEditDokumentenRabattAktiv.Properties).BeginInit();
			((ISupportInitialize)groupPreise).BeginInit();
			groupPreise.SuspendLayout();
			((ISupportInitialize)textEditTotalDeckungsbeitrag.Properties).BeginInit();
			((ISupportInitialize)textEditDeckungsbeitragProEht.Properties).BeginInit();
			((ISupportInitialize)textEditEinstandspreis.Properties).BeginInit();
			((ISupportInitialize)textEditMenge.Properties).BeginInit();
			((ISupportInitialize)textEditTotal.Properties).BeginInit();
			((ISupportInitialize)textEditBetrag.Properties).BeginInit();
			((ISupportInitialize)textEditRabatt.Properties).BeginInit();
			((ISupportInitialize)textEditPreis.Properties).BeginInit();
			((ISupportInitialize)groupArtikel).BeginInit();
			groupArtikel.SuspendLayout();
			((ISupportInitialize)memoEditDrucktext.Properties).BeginInit();
			((ISupportInitialize)spinEditArtikelBez.Properties).BeginInit();
			((ISupportInitialize)spinEditArtikelNr.Properties).BeginInit();
			((ISupportInitialize)memoEditBeschreibung.Properties).BeginInit();
			((ISupportInitialize)DatamanagerRechnungsposition).BeginInit();
			((ISupportInitialize)barManagerMain).BeginInit();
			xtraScrollableControl1.SuspendLayout();
			((ISupportInitialize)groupControl2).BeginInit();
			groupControl2.SuspendLayout();
			((ISupportInitialize)hyperLinkEditAuftragNr.Properties).BeginInit();
			((ISupportInitialize)hyperLinkEditLieferscheinNr.Properties).BeginInit();
			((ISupportInitialize)textEditAuftragPreis.Properties).BeginInit();
			((ISupportInitialize)textEditAuftragTotal.Properties).BeginInit();
			((ISupportInitialize)textEditAuftragRabatt.Properties).BeginInit();
			((ISupportInitialize)groupControl1).BeginInit();
			groupControl1.SuspendLayout();
			SuspendLayout();
			// 
			// groupDiverses
			// 
			groupDiverses.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			groupDiverses.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
			groupDiverses.AppearanceCaption.Options.UseFont = true;
			groupDiverses.AppearanceCaption.Options.UseTextOptions = true;
			groupDiverses.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			groupDiverses.CaptionLocation = DevExpress.Utils.Locations.Left;
			groupDiverses.Controls.Add(labelKostenstelle);
			groupDiverses.Controls.Add(labelMwstSatzProzent);
			groupDiverses.Controls.Add(label4);
			groupDiverses.Controls.Add(gridLookUpEditMwstSatz);
			groupDiverses.Controls.Add(labelMwst);
			groupDiverses.Controls.Add(labelKonto);
			groupDiverses.Controls.Add(textEditKostenstelle);
			groupDiverses.Controls.Add(textEditErtragminderungsKonto);
			groupDiverses.Controls.Add(textEditKonto);
			groupDiverses.Controls.Add(memoEditPositionstext);
			groupDiverses.Controls.Add(labelPositionstext);
			groupDiverses.Location = new System.Drawing.Point(4, 231);
			groupDiverses.Name = "groupDiverses";
			groupDiverses.Size = new System.Drawing.Size(692, 130);
			groupDiverses.TabIndex = 0;
			groupDiverses.Text = "Diverses";
			// 
			// labelKostenstelle
			// 
			labelKostenstelle.AutoSize = true;
			labelKostenstelle.LinkedEditControl = null;
			labelKostenstelle.Location = new System.Drawing.Point(22, 34);
			labelKostenstelle.Name = "labelKostenstelle";
			labelKostenstelle.Size = new System.Drawing.Size(65, 13);
			labelKostenstelle.TabIndex = 33;
			labelKostenstelle.Text = "Kostenstelle";
			// 
			// labelMwstSatzProzent
			// 
			labelMwstSatzProzent.AutoSize = true;
			labelMwstSatzProzent.LinkedEditControl = null;
			labelMwstSatzProzent.Location = new System.Drawing.Point(211, 8);
			labelMwstSatzProzent.Name = "labelMwstSatzProzent";
			labelMwstSatzProzent.Size = new System.Drawing.Size(0, 13);
			labelMwstSatzProzent.TabIndex = 0;
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.LinkedEditControl = null;
			label4.Location = new System.Drawing.Point(356, 34);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(124, 13);
			label4.TabIndex = 32;
			label4.Text = "Ertragminderungs-Konto";
			// 
			// gridLookUpEditMwstSatz
			// 
			gridLookUpEditMwstSatz.DisplayFormat = "[Bezeichnung1] ";
			gridLookUpEditMwstSatz.DisplayLabel = labelMwstSatzProzent;
			gridLookUpEditMwstSatz.DisplayLabelFormat = "[Satz] %";
			gridLookUpEditMwstSatz.Filter = null;
			gridLookUpEditMwstSatz.InactiveProperty = "Inactive";
			gridLookUpEditMwstSatz.Location = new System.Drawing.Point(99, 5);
			gridLookUpEditMwstSatz.Name = "gridLookUpEditMwstSatz";
			gridLookUpEditMwstSatz.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
			gridLookUpEditMwstSatz.Properties.Appearance.Options.UseBackColor = true;
			gridLookUpEditMwstSatz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			gridLookUpEditMwstSatz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			gridLookUpEditMwstSatz.Properties.PopupView = gridLookUpEditMwstSatzView;
			gridLookUpEditMwstSatz.Repository = null;
			gridLookUpEditMwstSatz.Size = new System.Drawing.Size(106, 20);
			gridLookUpEditMwstSatz.TabIndex = 1;
			gridLookUpEditMwstSatz.Validation.Mandatory = true;
			gridLookUpEditMwstSatz.Value = null;
			// 
			// gridLookUpEditMwstSatzView
			// 
			gridLookUpEditMwstSatzView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				colBezeichnung,
				colSatz,
				colGueltigAb,
				colGruppenBezeichnung});
			gridLookUpEditMwstSatzView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridLookUpEditMwstSatzView.GroupCount = 1;
			gridLookUpEditMwstSatzView.Name = "gridLookUpEditMwstSatzView";
			gridLookUpEditMwstSatzView.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridLookUpEditMwstSatzView.OptionsView.ShowGroupPanel = false;
			gridLookUpEditMwstSatzView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colGruppenBezeichnung, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colBezeichnung
			// 
			colBezeichnung.Caption = "Bezeichnung";
			colBezeichnung.CustomizationCaption = "Bezeichnung";
			colBezeichnung.FieldName = "Bezeichnung1";
			colBezeichnung.Name = "colBezeichnung";
			colBezeichnung.Visible = true;
			colBezeichnung.VisibleIndex = 0;
			// 
			// colSatz
			// 
			colSatz.Caption = "Satz";
			colSatz.CustomizationCaption = "Satz";
			colSatz.DisplayFormat.FormatString = "0.00";
			colSatz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colSatz.FieldName = "Satz";
			colSatz.Name = "colSatz";
			colSatz.Visible = true;
			colSatz.VisibleIndex = 1;
			// 
			// colGueltigAb
			// 
			colGueltigAb.Caption = "GueltigAb";
			colGueltigAb.CustomizationCaption = "GueltigAb";
			colGueltigAb.FieldName = "GueltigAb";
			colGueltigAb.Name = "colGueltigAb";
			colGueltigAb.Visible = true;
			colGueltigAb.VisibleIndex = 2;
			// 
			// colGruppenBezeichnung
			// 
			colGruppenBezeichnung.Caption = "Mwst-Gruppe";
			colGruppenBezeichnung.CustomizationCaption = "Mwst-Gruppe";
			colGruppenBezeichnung.FieldName = "MwstGruppe.Bezeichnung1";
			colGruppenBezeichnung.Name = "colGruppenBezeichnung";
			colGruppenBezeichnung.Visible = true;
			colGruppenBezeichnung.VisibleIndex = 3;
			// 
			// labelMwst
			// 
			labelMwst.AutoSize = true;
			labelMwst.LinkedEditControl = null;
			labelMwst.Location = new System.Drawing.Point(23, 8);
			labelMwst.Name = "labelMwst";
			labelMwst.Size = new System.Drawing.Size(32, 13);
			labelMwst.TabIndex = 0;
			labelMwst.Text = "Mwst";
			// 
			// labelKonto
			// 
			labelKonto.AutoSize = true;
			labelKonto.LinkedEditControl = null;
			labelKonto.Location = new System.Drawing.Point(445, 8);
			labelKonto.Name = "labelKonto";
			labelKonto.Size = new System.Drawing.Size(35, 13);
			labelKonto.TabIndex = 32;
			labelKonto.Text = "Konto";
			// 
			// textEditKostenstelle
			// 
			textEditKostenstelle.Location = new System.Drawing.Point(99, 31);
			textEditKostenstelle.Name = "textEditKostenstelle";
			textEditKostenstelle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			textEditKostenstelle.Size = new System.Drawing.Size(200, 20);
			textEditKostenstelle.TabIndex = 35;
			textEditKostenstelle.Validation.Mandatory = false;
			textEditKostenstelle.Value = null;
			// 
			// textEditErtragminderungsKonto
			// 
			textEditErtragminderungsKonto.Location = new System.Drawing.Point(486, 31);
			textEditErtragminderungsKonto.Name = "textEditErtragminderungsKonto";
			textEditErtragminderungsKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			textEditErtragminderungsKonto.Size = new System.Drawing.Size(200, 20);
			textEditErtragminderungsKonto.TabIndex = 34;
			textEditErtragminderungsKonto.Validation.Mandatory = false;
			textEditErtragminderungsKonto.Value = null;
			// 
			// textEditKonto
			// 
			textEditKonto.Location = new System.Drawing.Point(486, 5);
			textEditKonto.Name = "textEditKonto";
			textEditKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			textEditKonto.Size = new System.Drawing.Size(200, 20);
			textEditKonto.TabIndex = 34;
			textEditKonto.Validation.Mandatory = false;
			textEditKonto.Value = null;
			// 
			// memoEditPositionstext
			// 
			memoEditPositionstext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			memoEditPositionstext.IgnoreReadOnly = true;
			memoEditPositionstext.Location = new System.Drawing.Point(99, 57);
			memoEditPositionstext.Name = "memoEditPositionstext";
			memoEditPositionstext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			memoEditPositionstext.RaiseAnyChangeEvent = true;
			memoEditPositionstext.Size = new System.Drawing.Size(587, 59);
			memoEditPositionstext.TabIndex = 8;
			memoEditPositionstext.Validation.Mandatory = false;
			memoEditPositionstext.Value = null;
			// 
			// labelPositionstext
			// 
			labelPositionstext.AutoEllipsis = true;
			labelPositionstext.LinkedEditControl = null;
			labelPositionstext.Location = new System.Drawing.Point(23, 60);
			labelPositionstext.Name = "labelPositionstext";
			labelPositionstext.Size = new System.Drawing.Size(71, 27);
			labelPositionstext.TabIndex = 0;
			labelPositionstext.Text = "Positionstext";
			// 
			// checkEditDokumentenRabattAktiv
			// 
			checkEditDokumentenRabattAktiv.Location = new System.Drawing.Point(97, 57);
			checkEditDokumentenRabattAktiv.Name = "checkEditDokumentenRabattAktiv";
			checkEditDokumentenRabattAktiv.Properties.Caption = "Dok.-Rabatt";
			checkEditDokumentenRabattAktiv.Size = new System.Drawing.Size(108, 18);
			toolTipTitleItem1.Text = "Dokumenten Rabatt aktiv";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Position bei der Berechnung des Dokumenten Rabattes berücksichtigen.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			checkEditDokumentenRabattAktiv.SuperTip = superToolTip1;
			checkEditDokumentenRabattAktiv.TabIndex = 36;
			checkEditDokumentenRabattAktiv.Validation.Mandatory = false;
			checkEditDokumentenRabattAktiv.Value = false;
			// 
			// groupPreise
			// 
			groupPreise.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
			groupPreise.AppearanceCaption.Options.UseFont = true;
			groupPreise.AppearanceCaption.Options.UseTextOptions = true;
			groupPreise.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			groupPreise.CaptionLocation = DevExpress.Utils.Locations.Left;
			groupPreise.Controls.Add(textEditTotalDeckungsbeitrag);
			groupPreise.Controls.Add(textEditDeckungsbeitragProEht);
			groupPreise.Controls.Add(textEditEinstandspreis);
			groupPreise.Controls.Add(label14);
			groupPreise.Controls.Add(label13);
			groupPreise.Controls.Add(label9);
			groupPreise.Controls.Add(checkEditDokumentenRabattAktiv);
			groupPreise.Controls.Add(textEditMenge);
			groupPreise.Controls.Add(labelMenge);
			groupPreise.Controls.Add(textEditTotal);
			groupPreise.Controls.Add(textEditBetrag);
			groupPreise.Controls.Add(textEditRabatt);
			groupPreise.Controls.Add(labelEinheitText);
			groupPreise.Controls.Add(textEditPreis);
			groupPreise.Controls.Add(labelRabatt);
			groupPreise.Controls.Add(labelPreis);
			groupPreise.Controls.Add(labelTotal);
			groupPreise.Controls.Add(labelRabattProzent);
			groupPreise.Controls.Add(labelControl5);
			groupPreise.Location = new System.Drawing.Point(4, 88);
			groupPreise.Name = "groupPreise";
			groupPreise.Size = new System.Drawing.Size(692, 84);
			groupPreise.TabIndex = 0;
			groupPreise.Text = "Preise";
			// 
			// textEditTotalDeckungsbeitrag
			// 
			textEditTotalDeckungsbeitrag.AllowNegativeValues = true;
			textEditTotalDeckungsbeitrag.FireRequestSelection = true;
			textEditTotalDeckungsbeitrag.IgnoreReadOnly = true;
			textEditTotalDeckungsbeitrag.Location = new System.Drawing.Point(562, 60);
			textEditTotalDeckungsbeitrag.Name = "textEditTotalDeckungsbeitrag";
			textEditTotalDeckungsbeitrag.Properties.AllowFocused = false;
			textEditTotalDeckungsbeitrag.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			textEditTotalDeckungsbeitrag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			textEditTotalDeckungsbeitrag.Properties.DisplayFormat.FormatString = "#,##0.00##";
			textEditTotalDeckungsbeitrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditTotalDeckungsbeitrag.Properties.Mask.EditMask = "n4";
			textEditTotalDeckungsbeitrag.Properties.Mask.MaskType = MaskType.Numeric;
			textEditTotalDeckungsbeitrag.Properties.ReadOnly = true;
			textEditTotalDeckungsbeitrag.Size = new System.Drawing.Size(124, 18);
			textEditTotalDeckungsbeitrag.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
			textEditTotalDeckungsbeitrag.TabIndex = 40;
			textEditTotalDeckungsbeitrag.TabStop = false;
			textEditTotalDeckungsbeitrag.Validation.Mandatory = false;
			textEditTotalDeckungsbeitrag.Value = null;
			// 
			// textEditDeckungsbeitragProEht
			// 
			textEditDeckungsbeitragProEht.AllowNegativeValues = true;
			textEditDeckungsbeitragProEht.FireRequestSelection = true;
			textEditDeckungsbeitragProEht.IgnoreReadOnly = true;
			textEditDeckungsbeitragProEht.Location = new System.Drawing.Point(330, 60);
			textEditDeckungsbeitragProEht.Name = "textEditDeckungsbeitragProEht";
			textEditDeckungsbeitragProEht.Properties.AllowFocused = false;
			textEditDeckungsbeitragProEht.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			textEditDeckungsbeitragProEht.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			textEditDeckungsbeitragProEht.Properties.DisplayFormat.FormatString = "#,##0.00##";
			textEditDeckungsbeitragProEht.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditDeckungsbeitragProEht.Properties.Mask.EditMask = "n4";
			textEditDeckungsbeitragProEht.Properties.Mask.MaskType = MaskType.Numeric;
			textEditDeckungsbeitragProEht.Properties.ReadOnly = true;
			textEditDeckungsbeitragProEht.Size = new System.Drawing.Size(106, 18);
			textEditDeckungsbeitragProEht.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
			textEditDeckungsbeitragProEht.TabIndex = 41;
			textEditDeckungsbeitragProEht.TabStop = false;
			textEditDeckungsbeitragProEht.Validation.Mandatory = false;
			textEditDeckungsbeitragProEht.Value = null;
			// 
			// textEditEinstandspreis
			// 
			textEditEinstandspreis.AllowNegativeValues = true;
			textEditEinstandspreis.FireRequestSelection = true;
			textEditEinstandspreis.Location = new System.Drawing.Point(330, 31);
			textEditEinstandspreis.Name = "textEditEinstandspreis";
			textEditEinstandspreis.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			textEditEinstandspreis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			textEditEinstandspreis.Properties.DisplayFormat.FormatString = "#,##0.00##";
			textEditEinstandspreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditEinstandspreis.Properties.Mask.EditMask = "n4";
			textEditEinstandspreis.Properties.Mask.MaskType = MaskType.Numeric;
			textEditEinstandspreis.Size = new System.Drawing.Size(106, 20);
			textEditEinstandspreis.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
			textEditEinstandspreis.TabIndex = 42;
			textEditEinstandspreis.Validation.Mandatory = false;
			textEditEinstandspreis.Value = null;
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.LinkedEditControl = null;
			label14.Location = new System.Drawing.Point(442, 62);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(114, 13);
			label14.TabIndex = 37;
			label14.Text = "Total Deckungsbeitrag";
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.LinkedEditControl = null;
			label13.Location = new System.Drawing.Point(213, 63);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(111, 13);
			label13.TabIndex = 38;
			label13.Text = "Deckungsbeitrag/Eht.";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.LinkedEditControl = null;
			label9.Location = new System.Drawing.Point(248, 34);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(76, 13);
			label9.TabIndex = 39;
			label9.Text = "Einstandspreis";
			// 
			// textEditMenge
			// 
			textEditMenge.FireRequestSelection = true;
			textEditMenge.Location = new System.Drawing.Point(99, 5);
			textEditMenge.Name = "textEditMenge";
			textEditMenge.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
			textEditMenge.Properties.Appearance.Options.UseBackColor = true;
			textEditMenge.Properties.Appearance.Options.UseTextOptions = true;
			textEditMenge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			textEditMenge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			textEditMenge.Properties.Mask.EditMask = "f2";
			textEditMenge.Properties.Mask.MaskType = MaskType.Numeric;
			textEditMenge.Properties.Mask.UseMaskAsDisplayFormat = true;
			textEditMenge.Size = new System.Drawing.Size(106, 20);
			textEditMenge.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
			textEditMenge.TabIndex = 5;
			textEditMenge.Validation.Mandatory = true;
			textEditMenge.Value = null;
			// 
			// labelMenge
			// 
			labelMenge.AutoSize = true;
			labelMenge.LinkedEditControl = null;
			labelMenge.Location = new System.Drawing.Point(23, 8);
			labelMenge.Name = "labelMenge";
			labelMenge.Size = new System.Drawing.Size(39, 13);
			labelMenge.TabIndex = 0;
			labelMenge.Text = "Menge";
			// 
			// textEditTotal
			// 
			textEditTotal.AllowNegativeValues = true;
			textEditTotal.FireRequestSelection = true;
			textEditTotal.Location = new System.Drawing.Point(562, 31);
			textEditTotal.Name = "textEditTotal";
			textEditTotal.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
			textEditTotal.Properties.Appearance.Options.UseBackColor = true;
			textEditTotal.Properties.Appearance.Options.UseTextOptions = true;
			textEditTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			textEditTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			textEditTotal.Properties.DisplayFormat.FormatString = "#,##0.00";
			textEditTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditTotal.Properties.Mask.EditMask = "n2";
			textEditTotal.Properties.Mask.MaskType = MaskType.Numeric;
			textEditTotal.Size = new System.Drawing.Size(125, 20);
			textEditTotal.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
			textEditTotal.TabIndex = 7;
			textEditTotal.Validation.Mandatory = true;
			textEditTotal.Value = null;
			// 
			// textEditBetrag
			// 
			textEditBetrag.FireRequestSelection = true;
			textEditBetrag.IgnoreReadOnly = true;
			textEditBetrag.Location = new System.Drawing.Point(562, 5);
			textEditBetrag.Name = "textEditBetrag";
			textEditBetrag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			textEditBetrag.Properties.DisplayFormat.FormatString = "#,##0.00##";
			textEditBetrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditBetrag.Properties.Mask.EditMask = "n4";
			textEditBetrag.Properties.Mask.MaskType = MaskType.Numeric;
			textEditBetrag.Properties.ReadOnly = true;
			textEditBetrag.Size = new System.Drawing.Size(124, 20);
			textEditBetrag.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
			textEditBetrag.TabIndex = 7;
			textEditBetrag.TabStop = false;
			textEditBetrag.Validation.Mandatory = false;
			textEditBetrag.Value = null;
			// 
			// textEditRabatt
			// 
			textEditRabatt.FireRequestSelection = true;
			textEditRabatt.Location = new System.Drawing.Point(99, 31);
			textEditRabatt.Name = "textEditRabatt";
			textEditRabatt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			textEditRabatt.Properties.DisplayFormat.FormatString = "#,##0.00##";
			textEditRabatt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditRabatt.Properties.Mask.EditMask = "n4";
			textEditRabatt.Properties.Mask.MaskType = MaskType.Numeric;
			textEditRabatt.Size = new System.Drawing.Size(106, 20);
			textEditRabatt.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
			textEditRabatt.TabIndex = 7;
			textEditRabatt.Validation.Mandatory = false;
			textEditRabatt.Value = null;
			// 
			// labelEinheitText
			// 
			labelEinheitText.AutoSize = true;
			labelEinheitText.LinkedEditControl = null;
			labelEinheitText.Location = new System.Drawing.Point(211, 8);
			labelEinheitText.Name = "labelEinheitText";
			labelEinheitText.Size = new System.Drawing.Size(31, 13);
			labelEinheitText.TabIndex = 0;
			labelEinheitText.Text = "[Eht]";
			// 
			// textEditPreis
			// 
			textEditPreis.AllowNegativeValues = true;
			textEditPreis.FireRequestSelection = true;
			textEditPreis.Location = new System.Drawing.Point(330, 5);
			textEditPreis.Name = "textEditPreis";
			textEditPreis.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
			textEditPreis.Properties.Appearance.Options.UseBackColor = true;
			textEditPreis.Properties.Appearance.Options.UseTextOptions = true;
			textEditPreis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			textEditPreis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			editorButtonImageOptions1.EnableTransparency = false;
			toolTipTitleItem2.Text = "Preis aktualisieren";
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Übernimmt den aktuellen Preis des Artikels.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			textEditPreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "__PREIS__", superToolTip2, DevExpress.Utils.ToolTipAnchor.Default)});
			textEditPreis.Properties.DisplayFormat.FormatString = "#,##0.00##";
			textEditPreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditPreis.Properties.Mask.EditMask = "n4";
			textEditPreis.Properties.Mask.MaskType = MaskType.Numeric;
			textEditPreis.Size = new System.Drawing.Size(106, 20);
			textEditPreis.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
			textEditPreis.TabIndex = 7;
			textEditPreis.Validation.Mandatory = true;
			textEditPreis.Value = null;
			// 
			// labelRabatt
			// 
			labelRabatt.AutoSize = true;
			labelRabatt.LinkedEditControl = null;
			labelRabatt.Location = new System.Drawing.Point(517, 8);
			labelRabatt.Name = "labelRabatt";
			labelRabatt.Size = new System.Drawing.Size(39, 13);
			labelRabatt.TabIndex = 0;
			labelRabatt.Text = "Betrag";
			// 
			// labelPreis
			// 
			labelPreis.AutoSize = true;
			labelPreis.LinkedEditControl = null;
			labelPreis.Location = new System.Drawing.Point(256, 8);
			labelPreis.Name = "labelPreis";
			labelPreis.Size = new System.Drawing.Size(72, 13);
			labelPreis.TabIndex = 0;
			labelPreis.Text = "Verkaufspreis";
			// 
			// labelTotal
			// 
			labelTotal.AutoSize = true;
			labelTotal.LinkedEditControl = null;
			labelTotal.Location = new System.Drawing.Point(525, 34);
			labelTotal.Name = "labelTotal";
			labelTotal.Size = new System.Drawing.Size(31, 13);
			labelTotal.TabIndex = 0;
			labelTotal.Text = "Total";
			// 
			// labelRabattProzent
			// 
			labelRabattProzent.AutoSize = true;
			labelRabattProzent.LinkedEditControl = null;
			labelRabattProzent.Location = new System.Drawing.Point(23, 34);
			labelRabattProzent.Name = "labelRabattProzent";
			labelRabattProzent.Size = new System.Drawing.Size(54, 13);
			labelRabattProzent.TabIndex = 0;
			labelRabattProzent.Text = "Rabatt %";
			// 
			// labelControl5
			// 
			labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			labelControl5.LineVisible = true;
			labelControl5.Location = new System.Drawing.Point(197, 49);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(489, 10);
			labelControl5.TabIndex = 43;
			// 
			// groupArtikel
			// 
			groupArtikel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
			groupArtikel.AppearanceCaption.Options.UseFont = true;
			groupArtikel.AppearanceCaption.Options.UseTextOptions = true;
			groupArtikel.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			groupArtikel.CaptionLocation = DevExpress.Utils.Locations.Left;
			groupArtikel.Controls.Add(memoEditDrucktext);
			groupArtikel.Controls.Add(spinEditArtikelBez);
			groupArtikel.Controls.Add(label3);
			groupArtikel.Controls.Add(label2);
			groupArtikel.Controls.Add(labelDrucktext);
			groupArtikel.Controls.Add(spinEditArtikelNr);
			groupArtikel.Location = new System.Drawing.Point(4, 3);
			groupArtikel.Name = "groupArtikel";
			groupArtikel.Size = new System.Drawing.Size(692, 82);
			groupArtikel.TabIndex = 9;
			groupArtikel.Text = "Artikel";
			// 
			// memoEditDrucktext
			// 
			memoEditDrucktext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			memoEditDrucktext.IgnoreReadOnly = true;
			memoEditDrucktext.Location = new System.Drawing.Point(99, 31);
			memoEditDrucktext.Name = "memoEditDrucktext";
			memoEditDrucktext.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
			memoEditDrucktext.Properties.Appearance.Options.UseBackColor = true;
			memoEditDrucktext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			memoEditDrucktext.RaiseAnyChangeEvent = true;
			memoEditDrucktext.Size = new System.Drawing.Size(588, 45);
			memoEditDrucktext.TabIndex = 1;
			memoEditDrucktext.Validation.Mandatory = true;
			memoEditDrucktext.Value = null;
			// 
			// spinEditArtikelBez
			// 
			spinEditArtikelBez.IgnoreReadOnly = true;
			spinEditArtikelBez.Location = new System.Drawing.Point(330, 5);
			spinEditArtikelBez.Name = "spinEditArtikelBez";
			spinEditArtikelBez.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			spinEditArtikelBez.Properties.ReadOnly = true;
			spinEditArtikelBez.RightToLeft = System.Windows.Forms.RightToLeft.No;
			spinEditArtikelBez.Size = new System.Drawing.Size(357, 20);
			spinEditArtikelBez.TabIndex = 0;
			spinEditArtikelBez.TabStop = false;
			spinEditArtikelBez.Validation.Mandatory = false;
			spinEditArtikelBez.Value = null;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.LinkedEditControl = null;
			label3.Location = new System.Drawing.Point(261, 8);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(67, 13);
			label3.TabIndex = 0;
			label3.Text = "Bezeichnung";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.LinkedEditControl = null;
			label2.Location = new System.Drawing.Point(23, 8);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(18, 13);
			label2.TabIndex = 0;
			label2.Text = "Nr";
			// 
			// labelDrucktext
			// 
			labelDrucktext.AutoSize = true;
			labelDrucktext.LinkedEditControl = null;
			labelDrucktext.Location = new System.Drawing.Point(22, 38);
			labelDrucktext.Name = "labelDrucktext";
			labelDrucktext.Size = new System.Drawing.Size(54, 13);
			labelDrucktext.TabIndex = 0;
			labelDrucktext.Text = "Drucktext";
			// 
			// spinEditArtikelNr
			// 
			spinEditArtikelNr.IgnoreReadOnly = true;
			spinEditArtikelNr.Location = new System.Drawing.Point(99, 5);
			spinEditArtikelNr.Name = "spinEditArtikelNr";
			spinEditArtikelNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
			spinEditArtikelNr.Properties.Appearance.Options.UseBackColor = true;
			spinEditArtikelNr.Properties.Appearance.Options.UseTextOptions = true;
			spinEditArtikelNr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			spinEditArtikelNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			spinEditArtikelNr.Properties.ReadOnly = true;
			spinEditArtikelNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			spinEditArtikelNr.Size = new System.Drawing.Size(156, 20);
			spinEditArtikelNr.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
			spinEditArtikelNr.TabIndex = 0;
			spinEditArtikelNr.TabStop = false;
			spinEditArtikelNr.Validation.Mandatory = true;
			spinEditArtikelNr.Value = null;
			// 
			// memoEditBeschreibung
			// 
			memoEditBeschreibung.Dock = System.Windows.Forms.DockStyle.Fill;
			memoEditBeschreibung.IgnoreReadOnly = true;
			memoEditBeschreibung.Location = new System.Drawing.Point(2, 23);
			memoEditBeschreibung.Name = "memoEditBeschreibung";
			memoEditBeschreibung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			memoEditBeschreibung.Properties.ReadOnly = true;
			memoEditBeschreibung.RaiseAnyChangeEvent = true;
			memoEditBeschreibung.Size = new System.Drawing.Size(122, 333);
			memoEditBeschreibung.TabIndex = 2;
			memoEditBeschreibung.TabStop = false;
			memoEditBeschreibung.Validation.Mandatory = false;
			memoEditBeschreibung.Value = null;
			// 
			// DatamanagerRechnungsposition
			// 
			DatamanagerRechnungsposition.DetailDataContainer = null;
			DatamanagerRechnungsposition.Filter = null;
			DatamanagerRechnungsposition.FirstEditControl = spinEditArtikelNr;
			DatamanagerRechnungsposition.Parent = null;
			DatamanagerRechnungsposition.Repository = null;
			// 
			// barManagerMain
			// 
			barManagerMain.DockControls.Add(barDockControlTop);
			barManagerMain.DockControls.Add(barDockControlBottom);
			barManagerMain.DockControls.Add(barDockControlLeft);
			barManagerMain.DockControls.Add(barDockControlRight);
			barManagerMain.Form = this;
			// 
			// barDockControlTop
			// 
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			barDockControlTop.Location = new System.Drawing.Point(0, 0);
			barDockControlTop.Manager = barManagerMain;
			barDockControlTop.Size = new System.Drawing.Size(828, 0);
			// 
			// barDockControlBottom
			// 
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			barDockControlBottom.Location = new System.Drawing.Point(0, 364);
			barDockControlBottom.Manager = barManagerMain;
			barDockControlBottom.Size = new System.Drawing.Size(828, 0);
			// 
			// barDockControlLeft
			// 
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			barDockControlLeft.Manager = barManagerMain;
			barDockControlLeft.Size = new System.Drawing.Size(0, 364);
			// 
			// barDockControlRight
			// 
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			barDockControlRight.Location = new System.Drawing.Point(828, 0);
			barDockControlRight.Manager = barManagerMain;
			barDockControlRight.Size = new System.Drawing.Size(0, 364);
			// 
			// xtraScrollableControl1
			// 
			xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, 272);
			xtraScrollableControl1.Controls.Add(groupControl2);
			xtraScrollableControl1.Controls.Add(groupControl1);
			xtraScrollableControl1.Controls.Add(groupArtikel);
			xtraScrollableControl1.Controls.Add(groupDiverses);
			xtraScrollableControl1.Controls.Add(groupPreise);
			xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
			xtraScrollableControl1.Name = "xtraScrollableControl1";
			xtraScrollableControl1.Size = new System.Drawing.Size(828, 364);
			xtraScrollableControl1.TabIndex = 23;
			// 
			// groupControl2
			// 
			groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
			groupControl2.AppearanceCaption.Options.UseFont = true;
			groupControl2.AppearanceCaption.Options.UseTextOptions = true;
			groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			groupControl2.CaptionLocation = DevExpress.Utils.Locations.Left;
			groupControl2.Controls.Add(label7);
			groupControl2.Controls.Add(label1);
			groupControl2.Controls.Add(label8);
			groupControl2.Controls.Add(label6);
			groupControl2.Controls.Add(label5);
			groupControl2.Controls.Add(hyperLinkEditAuftragNr);
			groupControl2.Controls.Add(hyperLinkEditLieferscheinNr);
			groupControl2.Controls.Add(textEditAuftragPreis);
			groupControl2.Controls.Add(textEditAuftragTotal);
			groupControl2.Controls.Add(textEditAuftragRabatt);
			groupControl2.Location = new System.Drawing.Point(4, 176);
			groupControl2.Name = "groupControl2";
			groupControl2.Size = new System.Drawing.Size(692, 52);
			groupControl2.TabIndex = 12;
			groupControl2.Text = "LS";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.LinkedEditControl = null;
			label7.Location = new System.Drawing.Point(23, 31);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(30, 13);
			label7.TabIndex = 38;
			label7.Text = "Preis";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.LinkedEditControl = null;
			label1.Location = new System.Drawing.Point(23, 7);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(64, 13);
			label1.TabIndex = 38;
			label1.Text = "Auftrags-Nr";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.LinkedEditControl = null;
			label8.Location = new System.Drawing.Point(525, 31);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(31, 13);
			label8.TabIndex = 37;
			label8.Text = "Total";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.LinkedEditControl = null;
			label6.Location = new System.Drawing.Point(284, 34);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(40, 13);
			label6.TabIndex = 37;
			label6.Text = "Rabatt";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.LinkedEditControl = null;
			label5.Location = new System.Drawing.Point(245, 7);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(79, 13);
			label5.TabIndex = 37;
			label5.Text = "Lieferschein-Nr";
			// 
			// hyperLinkEditAuftragNr
			// 
			hyperLinkEditAuftragNr.Location = new System.Drawing.Point(99, 5);
			hyperLinkEditAuftragNr.Name = "hyperLinkEditAuftragNr";
			hyperLinkEditAuftragNr.Properties.AllowFocused = false;
			hyperLinkEditAuftragNr.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			hyperLinkEditAuftragNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			hyperLinkEditAuftragNr.Properties.DisplayFormat.FormatString = "#,##0.00##";
			hyperLinkEditAuftragNr.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			hyperLinkEditAuftragNr.Properties.Mask.EditMask = "n0";
			hyperLinkEditAuftragNr.Properties.Mask.MaskType = MaskType.Numeric;
			hyperLinkEditAuftragNr.Properties.Mask.UseMaskAsDisplayFormat = true;
			hyperLinkEditAuftragNr.Properties.ReadOnly = true;
			hyperLinkEditAuftragNr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			hyperLinkEditAuftragNr.Size = new System.Drawing.Size(106, 18);
			hyperLinkEditAuftragNr.TabIndex = 41;
			hyperLinkEditAuftragNr.TabStop = false;
			// 
			// hyperLinkEditLieferscheinNr
			// 
			hyperLinkEditLieferscheinNr.Location = new System.Drawing.Point(330, 5);
			hyperLinkEditLieferscheinNr.Name = "hyperLinkEditLieferscheinNr";
			hyperLinkEditLieferscheinNr.Properties.AllowFocused = false;
			hyperLinkEditLieferscheinNr.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			hyperLinkEditLieferscheinNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			hyperLinkEditLieferscheinNr.Properties.DisplayFormat.FormatString = "#,##0.00##";
			hyperLinkEditLieferscheinNr.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			hyperLinkEditLieferscheinNr.Properties.Mask.EditMask = "n0";
			hyperLinkEditLieferscheinNr.Properties.Mask.MaskType = MaskType.Numeric;
			hyperLinkEditLieferscheinNr.Properties.Mask.UseMaskAsDisplayFormat = true;
			hyperLinkEditLieferscheinNr.Properties.ReadOnly = true;
			hyperLinkEditLieferscheinNr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			hyperLinkEditLieferscheinNr.Size = new System.Drawing.Size(106, 18);
			hyperLinkEditLieferscheinNr.TabIndex = 41;
			hyperLinkEditLieferscheinNr.TabStop = false;
			// 
			// textEditAuftragPreis
			// 
			textEditAuftragPreis.Location = new System.Drawing.Point(99, 29);
			textEditAuftragPreis.Name = "textEditAuftragPreis";
			textEditAuftragPreis.Properties.AllowFocused = false;
			textEditAuftragPreis.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			textEditAuftragPreis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			textEditAuftragPreis.Properties.DisplayFormat.FormatString = "#,##0.00##";
			textEditAuftragPreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditAuftragPreis.Properties.Mask.EditMask = "n2";
			textEditAuftragPreis.Properties.Mask.MaskType = MaskType.Numeric;
			textEditAuftragPreis.Properties.Mask.UseMaskAsDisplayFormat = true;
			textEditAuftragPreis.Properties.ReadOnly = true;
			textEditAuftragPreis.Size = new System.Drawing.Size(106, 18);
			textEditAuftragPreis.TabIndex = 41;
			textEditAuftragPreis.TabStop = false;
			// 
			// textEditAuftragTotal
			// 
			textEditAuftragTotal.Location = new System.Drawing.Point(562, 29);
			textEditAuftragTotal.Name = "textEditAuftragTotal";
			textEditAuftragTotal.Properties.AllowFocused = false;
			textEditAuftragTotal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			textEditAuftragTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			textEditAuftragTotal.Properties.DisplayFormat.FormatString = "#,##0.00##";
			textEditAuftragTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditAuftragTotal.Properties.Mask.EditMask = "#,##0.00";
			textEditAuftragTotal.Properties.Mask.MaskType = MaskType.Numeric;
			textEditAuftragTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
			textEditAuftragTotal.Properties.ReadOnly = true;
			textEditAuftragTotal.Size = new System.Drawing.Size(125, 18);
			textEditAuftragTotal.TabIndex = 41;
			textEditAuftragTotal.TabStop = false;
			// 
			// textEditAuftragRabatt
			// 
			textEditAuftragRabatt.Location = new System.Drawing.Point(330, 29);
			textEditAuftragRabatt.Name = "textEditAuftragRabatt";
			textEditAuftragRabatt.Properties.AllowFocused = false;
			textEditAuftragRabatt.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			textEditAuftragRabatt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			textEditAuftragRabatt.Properties.DisplayFormat.FormatString = "#,##0.00##";
			textEditAuftragRabatt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			textEditAuftragRabatt.Properties.Mask.EditMask = "#,##0.00";
			textEditAuftragRabatt.Properties.Mask.MaskType = MaskType.Numeric;
			textEditAuftragRabatt.Properties.Mask.UseMaskAsDisplayFormat = true;
			textEditAuftragRabatt.Properties.ReadOnly = true;
			textEditAuftragRabatt.Size = new System.Drawing.Size(106, 18);
			textEditAuftragRabatt.TabIndex = 41;
			textEditAuftragRabatt.TabStop = false;
			// 
			// groupControl1
			// 
			groupControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			groupControl1.Controls.Add(memoEditBeschreibung);
			groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Card;
			groupControl1.Location = new System.Drawing.Point(702, 3);
			groupControl1.Name = "groupControl1";
			groupControl1.Size = new System.Drawing.Size(126, 358);
			groupControl1.TabIndex = 10;
			groupControl1.Text = "Artikel Beschreibung";
			// 
			// InvoicePositionFromDeliveryReceiptControl
			// 
			Appearance.BackColor = System.Drawing.Color.Transparent;
			Appearance.Options.UseBackColor = true;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			AutoScroll = true;
			Controls.Add(xtraScrollableControl1);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			Name = "InvoicePositionFromDeliveryReceiptControl";
			Size = new System.Drawing.Size(828, 364);
			((ISupportInitialize)groupDiverses).EndInit();
			groupDiverses.ResumeLayout(false);
			groupDiverses.PerformLayout();
			((ISupportInitialize)gridLookUpEditMwstSatz.Properties).EndInit();
			((ISupportInitialize)gridLookUpEditMwstSatz).EndInit();
			((ISupportInitialize)gridLookUpEditMwstSatzView).EndInit();
			((ISupportInitialize)textEditKostenstelle.Properties).EndInit();
			((ISupportInitialize)textEditErtragminderungsKonto.Properties).EndInit();
			((ISupportInitialize)textEditKonto.Properties).EndInit();
			((ISupportInitialize)memoEditPositionstext.Properties).EndInit();
			((ISupportInitialize)checkEditDokumentenRabattAktiv.Properties).EndInit();
			((ISupportInitialize)groupPreise).EndInit();
			groupPreise.ResumeLayout(false);
			groupPreise.PerformLayout();
			((ISupportInitialize)textEditTotalDeckungsbeitrag.Properties).EndInit();
			((ISupportInitialize)textEditDeckungsbeitragProEht.Properties).EndInit();
			((ISupportInitialize)textEditEinstandspreis.Properties).EndInit();
			((ISupportInitialize)textEditMenge.Properties).EndInit();
			((ISupportInitialize)textEditTotal.Properties).EndInit();
			((ISupportInitialize)textEditBetrag.Properties).EndInit();
			((ISupportInitialize)textEditRabatt.Properties).EndInit();
			((ISupportInitialize)textEditPreis.Properties).EndInit();
			((ISupportInitialize)groupArtikel).EndInit();
			groupArtikel.ResumeLayout(false);
			groupArtikel.PerformLayout();
			((ISupportInitialize)memoEditDrucktext.Properties).EndInit();
			((ISupportInitialize)spinEditArtikelBez.Properties).EndInit();
			((ISupportInitialize)spinEditArtikelNr.Properties).EndInit();
			((ISupportInitialize)memoEditBeschreibung.Properties).EndInit();
			((ISupportInitialize)DatamanagerRechnungsposition).EndInit();
			((ISupportInitialize)barManagerMain).EndInit();
			xtraScrollableControl1.ResumeLayout(false);
			((ISupportInitialize)groupControl2).EndInit();
			groupControl2.ResumeLayout(false);
			groupControl2.PerformLayout();
			((ISupportInitialize)hyperLinkEditAuftragNr.Properties).EndInit();
			((ISupportInitialize)hyperLinkEditLieferscheinNr.Properties).EndInit();
			((ISupportInitialize)textEditAuftragPreis.Properties).EndInit();
			((ISupportInitialize)textEditAuftragTotal.Properties).EndInit();
			((ISupportInitialize)textEditAuftragRabatt.Properties).EndInit();
			((ISupportInitialize)groupControl1).EndInit();
			groupControl1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
