/*
 * Persists invoices (Rechnung) through the repository's XPO Session and builds invoice position
 * trees from orders or offers. ProcessInvoicingOrderRequest and CreateInvoiceFromOffer each open
 * an explicit transaction and fill the header fields. They copy the selected source positions into
 * the invoice's flat Containerpositionen collection through recursive import helpers, take the
 * next number from the company row and commit. On failure they roll back and reload. The
 * objectsToSave list is state shared between ProcessInvoicingOrderRequest and its import helpers,
 * and GetNewSortOrder gives each imported node its Reihenfolge. The Repository overrides cover
 * create defaults, transactional save and delete, reload and copy, and three small methods move
 * RechnungStatus between states.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.CustomerMgmt;
using Lorsanix.Data.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Exceptions;

namespace Lorsanix.Data.OrderMgmt
{
	/// <summary>
	/// Besides the Repository&lt;Rechnung&gt; overrides, the class holds the operations that turn
	/// orders, delivery notes, prepayments and offers into invoice positions.
	/// </summary>
	[XpoSession("ClientConnection")]
	public class InvoiceRepository : Repository<Rechnung>, IInvoiceRepository
	{
		/// <summary>
		/// Order-side entities whose back-link to a new invoice position was set during an import:
		/// order positions, processing positions and prepayment positions. They live outside the
		/// invoice's collections, so saving the invoice does not reach them.
		/// ProcessInvoicingOrderRequest clears the list at its start and saves it in one call
		/// before commit. CreateInvoiceFromOffer does not use it.
		/// </summary>
		private List<BusinessEntity> objectsToSave = new List<BusinessEntity>();

		/// <summary>
		/// Gets the next invoice number.
		/// </summary>
		private long GetNextRechnungNr(Rechnung rechnung)
		{
			// Stays 0 when the company row is not found, because SelectValue and
			// UpdateValue match on the company id only.
			var nr = 0L;

			try
			{
				// Read-then-increment on the company row. If NaechsteRechnungsNr holds 1005, this
				// invoice gets 1005 and the column becomes 1006. Every caller has already begun a
				// transaction, so a rollback in the caller also undoes the increment.
				var firmaClassInfo = this.Session.GetClassInfo<Firma>();
				nr = this.Session.SelectValue<long>(firmaClassInfo, Firma.Fields.NaechsteRechnungsNr, Firma.Fields.Id == rechnung.Firma.Id);
				this.Session.UpdateValue<long>(firmaClassInfo, Firma.Fields.NaechsteRechnungsNr, Firma.Fields.Id == rechnung.Firma.Id, nr + 1);
			}
			catch (Exception ex)
			{
				// Failures are logged and rethrown, so the caller's transaction is rolled back.
				this.Log().Error("Can't get next invoice number.", ex);
				throw;
			}

			return nr;
		}

		/// <summary>
		/// Starts only at entries without a parent, in list order. Deeper entries are reached
		/// through their ancestors in AddStructure. A selected child whose parent is not selected
		/// is therefore never copied.
		/// </summary>
		private void AddPositionsToInvoice(Rechnung invoice, List<OffertContainerposition> positionsToAdopt)
		{
			foreach (var structure in positionsToAdopt.Where(x => x.Parent == null))
				this.AddStructure(invoice, positionsToAdopt, structure, null);
		}

		private void AddStructure(Rechnung invoice, List<OffertContainerposition> positionsToAdopt, OffertContainerposition offerStructure, RechnungContainerposition parent)
		{
			// A node that is not selected ends the recursion for its whole subtree, even if some
			// descendants are in the list.
			if (!positionsToAdopt.Contains(offerStructure))
				return;

			RechnungContainerposition ic = null;
			// Dispatch compares exact runtime types rather than using 'is', so a subclass of one
			// of these offer types matches none of the branches.
			if (offerStructure.GetType() == typeof(Offertstrukturposition))
			{
				var offertstrukturposition = offerStructure as Offertstrukturposition;
				ic = new Rechnungstrukturposition(Session)
					{
						AnfangsText = offertstrukturposition.AnfangsText,
						Reihenfolge = offertstrukturposition.Reihenfolge,
						SchlussText = offertstrukturposition.SchlussText,
						Titel = offertstrukturposition.Titel,
						Totalisiert = offertstrukturposition.Totalisiert,
						Seitenumbruch = offertstrukturposition.Seitenumbruch
					};
			}
			else if (offerStructure.GetType() == typeof(Offertposition))
			{
				var position = offerStructure as Offertposition;
				// The cost centre and the two revenue accounts come from the product's "2" fields.
				// They stay null when the offer line has no product.
				ic = new Rechnungposition(Session)
					{
						Menge = position.Menge,
						MwstCode = position.MwstCode,
						MwstSatz = position.MwstSatz,
						PositionsText = position.PositionsText,
						Preis = position.Preis,
						Einstandspreis = position.Einstandspreis,
						Produkt = position.Produkt,
						Reihenfolge = position.Reihenfolge,
						Text = position.Text,
						RabattProzent = position.RabattProzent,
						Total = position.Total,
						Kostenstelle = position.Produkt?.Kostenstelle2,
						ErtragsKonto = position.Produkt?.ErtragsKonto2,
						ErtragminderungsKonto = position.Produkt?.ErtragminderungsKonto2,
						DokumentenRabattAktiv = position.DokumentenRabattAktiv,
					};
			}
			else if (offerStructure.GetType() == typeof(Offerttextposition))
			{
				var offerttextposition = offerStructure as Offerttextposition;
				ic = new Rechnungtextposition(Session)
					{
						Reihenfolge = offerttextposition.Reihenfolge,
						RtfText = offerttextposition.RtfText
					};
			}

			// The whole tree is kept in the single flat Containerpositionen collection, and the
			// hierarchy exists only through Parent. Reihenfolge is copied from the offer, not
			// recomputed.
			ic.Parent = parent;
			invoice.Containerpositionen.Add(ic);

			// Children are visited in their offer Reihenfolge, so they are added to the collection
			// in display order.
			foreach (var child in offerStructure.Childs.OrderBy(x => x.Reihenfolge))
				this.AddStructure(invoice, positionsToAdopt, child, ic);
		}

		/// <summary>
		/// Decides once, before the loop, whether each order gets its own group node. That happens
		/// only when the invoice is still empty and more than one order detail arrives. Example:
		/// empty invoice with 3 details gives 3 top-level "Auftrag &lt;Nr&gt;" groups. An invoice
		/// that already has positions gets no groups, even for 3 details.
		/// </summary>
		private void ImportInvoicingOrderDetails(Rechnung rechnung, List<InvoicingOrderDetail> invoicingOrderDetails)
		{
			var manyOrdersInInvoice = rechnung.Containerpositionen.Count <= 0 && invoicingOrderDetails.Count > 1;
			foreach (var invoicingOrderDetail in invoicingOrderDetails)
			{
				RechnungContainerposition orderReferenceContainerPosition = null;
				if (manyOrdersInInvoice)
				{
					var orderReference = new Rechnungstrukturposition(Session)
						{
							Titel = $"Auftrag {invoicingOrderDetail.Auftrag.Nr}",
							AnfangsText = invoicingOrderDetail.Auftrag.Bezeichnung,
							Reihenfolge = rechnung.Containerpositionen.Where(x => x.Parent == null).Count() + 1,
						};

					orderReferenceContainerPosition = orderReference;
					rechnung.Containerpositionen.Add(orderReference);
				}

				// Only the order's top-level positions start the import, in Reihenfolge order.
				// Nested ones are reached through ImportOrderstructure.
				foreach (var orderContainerPosition in invoicingOrderDetail.Positionen.Where(x => x.Parent == null).OrderBy(x => x.Reihenfolge))
					this.ImportOrderContainer(rechnung, invoicingOrderDetail, orderContainerPosition, orderReferenceContainerPosition);
			}
		}

		private void ImportOrderContainer(Rechnung rechnung, InvoicingOrderDetail invoicingOrderDetail, AuftragContainerposition orderContainerToImport, RechnungContainerposition parentContainer)
		{
			// Positions not selected in this detail are skipped together with everything below
			// them.
			if (!invoicingOrderDetail.Positionen.Contains(orderContainerToImport))
				return;

			// Routing: structures recurse; order lines flagged ProduktAufLieferschein are invoiced
			// per delivery-note line; other order lines become one invoice line; text positions
			// are copied. Any other type is ignored.
			if (orderContainerToImport is Auftragstrukturposition structureToAdopt)
			{
				this.ImportOrderstructure(rechnung, invoicingOrderDetail, structureToAdopt, parentContainer);
				return;
			}

			var position = orderContainerToImport as Auftragposition;
			if (position != null)
			{
				if (position.ProduktAufLieferschein)
				{
					this.ImportDeliveryNoteOrderposition(rechnung, invoicingOrderDetail, position, parentContainer);
					return;
				}

				this.ImportOrderposition(rechnung, invoicingOrderDetail, position, parentContainer);
				return;
			}

			var textPosition = orderContainerToImport as Auftragtextposition;
			if (textPosition != null)
				this.ImportOrdertextposition(rechnung, invoicingOrderDetail, textPosition, parentContainer);
		}

		private void ImportOrderstructure(Rechnung rechnung, InvoicingOrderDetail invoicingOrderDetail, Auftragstrukturposition orderStructureToImport, RechnungContainerposition parentContainer)
		{
			// Unlike the text-position import, this node is tied to the invoice through its
			// Rechnung property and is not added to rechnung.Containerpositionen here.
			var invoiceStructureToImport = new Rechnungstrukturposition(Session)
				{
					Rechnung = rechnung,
					Titel = orderStructureToImport.Titel,
					AnfangsText = orderStructureToImport.AnfangsText,
					SchlussText = orderStructureToImport.SchlussText,
					Totalisiert = orderStructureToImport.Totalisiert,
					Seitenumbruch = orderStructureToImport.Seitenumbruch,
				};

			// Computed before the node joins parentContainer.Childs, so it lands after all
			// existing siblings. Example: siblings at 1, 2 and 5 give 6.
			invoiceStructureToImport.Reihenfolge = this.GetNewSortOrder(rechnung, parentContainer);

			// A top-level node has no parent collection to join, and GetNewSortOrder counts it
			// among the invoice's roots.
			if (parentContainer != null)
				parentContainer.Childs.Add(invoiceStructureToImport);

			invoiceStructureToImport.Parent = parentContainer;

			foreach (var childOrderStructure in orderStructureToImport.Childs.OrderBy(x => x.Reihenfolge))
			{
				if (invoicingOrderDetail.Positionen.Contains(childOrderStructure))
					this.ImportOrderContainer(rechnung, invoicingOrderDetail, childOrderStructure, invoiceStructureToImport);
			}
		}

		private void ImportOrderposition(Rechnung rechnung, InvoicingOrderDetail invoicingOrderDetail, Auftragposition orderPositionToImport, RechnungContainerposition parentContainer)
		{
			// Repeats the dispatcher's rule, so a delivery-note line can never also be invoiced as
			// a whole order line.
			if (orderPositionToImport.ProduktAufLieferschein)
				return;

			var invoicePositionToImport = new RechnungAuftragsposition(Session)
				{
					Rechnung = rechnung,
					Produkt = orderPositionToImport.Produkt,
					Auftragsposition = orderPositionToImport,
					Text = orderPositionToImport.Text,
					Menge = orderPositionToImport.Menge,
					MwstCode = orderPositionToImport.MwstCode,
					MwstSatz = orderPositionToImport.MwstSatz,
					PositionsText = orderPositionToImport.PositionsText,
					Preis = orderPositionToImport.Preis,
					Einstandspreis = orderPositionToImport.Einstandspreis,
					RabattProzent = orderPositionToImport.RabattProzent,
					Total = orderPositionToImport.Total,
					DokumentenRabattAktiv = orderPositionToImport.DokumentenRabattAktiv,
				};

			// Without a product the accounts and the cost centre keep the defaults of the new
			// position.
			if (orderPositionToImport.Produkt != null)
			{
				invoicePositionToImport.ErtragsKonto = orderPositionToImport.Produkt.ErtragsKonto2;
				invoicePositionToImport.ErtragminderungsKonto = orderPositionToImport.Produkt.ErtragminderungsKonto2;
				invoicePositionToImport.Kostenstelle = orderPositionToImport.Produkt.Kostenstelle2;
			}

			// The back-link lives on the order position, so that entity is queued for the caller's
			// save.
			orderPositionToImport.RechnungAuftragsposition = invoicePositionToImport;
			this.objectsToSave.Add(orderPositionToImport);

			invoicePositionToImport.Reihenfolge = this.GetNewSortOrder(rechnung, parentContainer);

			if (parentContainer != null)
				parentContainer.Childs.Add(invoicePositionToImport);

			invoicePositionToImport.Parent = parentContainer;
		}

		private void ImportDeliveryNoteOrderposition(Rechnung rechnung, InvoicingOrderDetail invoicingOrderDetail, Auftragposition orderPositionToImport, RechnungContainerposition parentContainer)
		{
			if (!orderPositionToImport.ProduktAufLieferschein)
				return;

			// Creates one invoice line per delivery-note line whose delivery note is selected in
			// this detail; processing positions without a delivery-note line are skipped. Example:
			// 10 units delivered on two notes as 4 and 6. With both notes selected, two lines of 4
			// and 6 result; with only the first note, one line of 4.
			foreach (var deliveryNotePosition in orderPositionToImport.Verarbeitungspositionen.Where(x => x.Lieferscheinposition != null && invoicingOrderDetail.Lieferscheine.Contains(x.Lieferscheinposition.Lieferschein)).Select(x => x.Lieferscheinposition))
			{
				var invoicePositionToImport = new RechnungAuftragverarbeitungsPosition(Session)
					{
						Rechnung = rechnung,
						Produkt = deliveryNotePosition.Auftragposition.Produkt,
						AuftragverarbeitungsPosition = deliveryNotePosition.AuftragverarbeitungsPosition,
						Text = deliveryNotePosition.Auftragposition.Text,
						Menge = deliveryNotePosition.MengeGeliefert,
						MwstCode = deliveryNotePosition.Auftragposition.MwstCode,
						MwstSatz = deliveryNotePosition.Auftragposition.MwstSatz,
						PositionsText = deliveryNotePosition.Auftragposition.PositionsText,
						Preis = deliveryNotePosition.Auftragposition.Preis,
						Einstandspreis = deliveryNotePosition.Auftragposition.Einstandspreis,
						RabattProzent = deliveryNotePosition.Auftragposition.RabattProzent,
						DokumentenRabattAktiv = orderPositionToImport.DokumentenRabattAktiv,
					};

				if (deliveryNotePosition.Auftragposition.Produkt != null)
				{
					invoicePositionToImport.Kostenstelle = deliveryNotePosition.Auftragposition.Produkt.Kostenstelle2;
					invoicePositionToImport.ErtragsKonto = deliveryNotePosition.Auftragposition.Produkt.ErtragsKonto2;
					invoicePositionToImport.ErtragminderungsKonto = deliveryNotePosition.Auftragposition.Produkt.ErtragminderungsKonto2;
				}

				// The back-link is set on the processing position, which is then queued for the
				// caller's save.
				invoicePositionToImport.AuftragverarbeitungsPosition.RechnungAuftragverarbeitungsPosition = invoicePositionToImport;
				this.objectsToSave.Add(invoicePositionToImport.AuftragverarbeitungsPosition);

				// Recomputed on every iteration, so lines from several delivery notes get
				// consecutive numbers under the same parent.
				invoicePositionToImport.Reihenfolge = this.GetNewSortOrder(rechnung, parentContainer);

				if (parentContainer != null)
					parentContainer.Childs.Add(invoicePositionToImport);

				invoicePositionToImport.Parent = parentContainer;
			}
        }

		private void ImportOrdertextposition(Rechnung rechnung, InvoicingOrderDetail invoicingOrderDetail, Auftragtextposition orderTextpositionToImport, RechnungContainerposition parentContainer)
		{
			// Parent is set directly. The node is added to rechnung.Containerpositionen rather
			// than to parentContainer.Childs, unlike the other import helpers.
			var invoiceTextpositionToImport = new Rechnungtextposition(Session)
				{
					Rechnung = rechnung,
					RtfText = orderTextpositionToImport.RtfText,
					Parent = parentContainer,
				};

			invoiceTextpositionToImport.Reihenfolge = this.GetNewSortOrder(rechnung, parentContainer);

			rechnung.Containerpositionen.Add(invoiceTextpositionToImport);
		}

		/// <summary>
		/// Imports the akontovrrechnungspositionen.
		/// </summary>
		private void ImportAkontoverrechnungspositionen(Rechnung rechnung, List<RechnungAkontoverrechnungsposition> akontoverrechnungspositionen)
		{
			// Each offset position is hung under a category node for its source invoice. It is
			// added to its prepayment position's offset list, and that prepayment position is
			// queued for the caller's save.
			foreach (var akontoverrechnungsposition in akontoverrechnungspositionen)
			{
				var akontoverrechnungsTextCategory = this.CreatePositionstexte(rechnung, akontoverrechnungsposition);
				akontoverrechnungsposition.RechnungAkontoposition.RechnungAkontoverrechnungspositionen.Add(akontoverrechnungsposition);
				this.objectsToSave.Add(akontoverrechnungsposition.RechnungAkontoposition);
				akontoverrechnungsposition.Rechnung = rechnung;
				akontoverrechnungsposition.Parent = akontoverrechnungsTextCategory;
				rechnung.Containerpositionen.Add(akontoverrechnungsposition);
			}
		}

		private Rechnungstrukturposition CreatePositionstexte(Rechnung rechnung, RechnungAkontoverrechnungsposition akontoverrechnungsposition)
		{
			// The title doubles as the lookup key, so offsets from the same source invoice share
			// one category. Example: two offsets against a prepayment of invoice Nr. 120 both land
			// under the category titled with 120.
			var akontoName = $"Akontoverrechnungen für Akontoposition von Rechnung Nr. {akontoverrechnungsposition.RechnungAkontoposition.Rechnung.Nr}";

			//existing akontoverrechnungen-katagory?
			var root = rechnung.Containerpositionen.OfType<Rechnungstrukturposition>().Where(c => c.GetType() == typeof(Rechnungstrukturposition)).Where(c => c.Level == 1).Where(c => c.Titel == akontoName).Select(c => c).FirstOrDefault();

			//create new akontoverrechnungen-catagory
			if (root == null)
			{
				// A new category starts at 1. It then moves behind the highest-ordered Level 1
				// node whose exact type is Rechnungstrukturposition. Example: such nodes at 1 and
				// 3 give 4. Top-level text or item positions are not considered.
				root = new Rechnungstrukturposition(this.Session) { Titel = akontoName, Reihenfolge = 1 };
				rechnung.Containerpositionen.Add(root);
				var after = rechnung.Containerpositionen.Where(c => c.GetType() == typeof(Rechnungstrukturposition)).Where(c => c.Level == 1).Where(c => c != root).OrderByDescending(c => c.Reihenfolge).Select(c => c as Rechnungstrukturposition).FirstOrDefault();
				if (after != null)
					root.Reihenfolge = after.Reihenfolge + 1;
			}

			return root;
		}

		/// <summary>
		/// Roots get the largest root Reihenfolge plus 1, children the largest sibling Reihenfolge
		/// plus 1, and either gets 1 when there is nothing to compare. Example: roots at 1, 2 and 4
		/// give 5. Child order is read from Childs only.
		/// </summary>
		private int GetNewSortOrder(Rechnung rechnung, RechnungContainerposition parentContainer)
		{
			var newReihenfolge = 1;
			if (parentContainer == null)
			{
				if (rechnung.Containerpositionen.Where(x => x.Parent == null).Count() > 0)
					newReihenfolge = rechnung.Containerpositionen.Where(x => x.Parent == null).Max(x => x.Reihenfolge) + 1;
			}
			else if (parentContainer.Childs.Count > 0)
			{
				newReihenfolge = parentContainer.Childs.Max(x => x.Reihenfolge) + 1;
			}

			return newReihenfolge;
		}

		/// <summary>
		/// Creates a new object.
		/// </summary>
		/// <returns>The object.</returns>
		protected override Rechnung CreateObjectCore()
		{
			// The helper repositories are resolved on this repository's Session, so the entities
			// they return belong to the same session as the new invoice.
			var companyRepository = IoC.Resolve<ICompanyRepository>(this.Session);
			var currencyRepository = IoC.Resolve<ICurrencyRepository>(this.Session);
			var paymentOfficeRepository = IoC.Resolve<IPaymentOfficeRepository>(this.Session);

			var rechnung = base.CreateObjectCore();
			// Defaults are the first company and the first payment office in each repository's
			// default order, the company's invoice VAT code and the default currency.
			rechnung.Firma = companyRepository.Get(DataLoadDirection.First, null, companyRepository.DefaultOrderProperty, null);
			rechnung.MwstCode = rechnung.Firma.RechnungMwstCode;
			rechnung.Waehrung = currencyRepository.GetDefaultCurrency();
			rechnung.Zahlstelle = paymentOfficeRepository.Get(DataLoadDirection.First, null, paymentOfficeRepository.DefaultOrderProperty, null);
			// Invoice, value and accounting dates all start at the same moment. A new invoice is
			// in editing and is not a receipt.
			rechnung.RechnungsDatum = rechnung.ValutaDatum = rechnung.FibuBelegDatum = DateTime.Now;
			rechnung.RechnungStatus = RechnungStatus.InBearbeitung;
			rechnung.IsQuittung = false;
			return rechnung;
		}

		protected override void SaveObjectCore(Rechnung rechnung)
		{
			try
			{
				rechnung.CleanUpFromTemporaryFinanceInfo();
                // Cleanup runs before the transaction. Numbering, child saves, the invoice save
                // and the order status updates all run inside it.
                this.Session.ExplicitBeginTransaction();

				if (rechnung.IsNew())
				{
					// Only new invoices draw a number, so a failed save rolls the company counter
					// back with everything else.
					rechnung.Nr = this.GetNextRechnungNr(rechnung);
					// A customer discount is applied only when the invoice has no discount
					// positions yet. Example: Kunde.Rabatt 5 adds one percent stage 1 named
					// "Rabatt" with value 5. A null or zero discount adds nothing.
					if (rechnung.RabattPositionen.Count <= 0)
					{
						if (rechnung.Kunde.Rabatt != null)
						{
							if (rechnung.Kunde.Rabatt > 0)
								rechnung.RabattPositionen.Add(new RechnungRabattposition(Session) { Rabatt = (decimal)rechnung.Kunde.Rabatt, RabattType = RabattType.Prozent, Stufe = 1, Name = "Rabatt"});
						}
					}
				}

				// Changed positions and payments are saved before Update and before the invoice
				// itself is saved.
				this.SaveChangedObjectsInCollection(rechnung.Containerpositionen);
				this.SaveChangedObjectsInCollection(rechnung.Zahlungen);
				rechnung.Update();

				this.Session.Save(rechnung);
				// Each linked order is reloaded before its billing status is recalculated, so the
				// status reflects the stored state together with the invoice just saved.
				rechnung.GetLinkedOrders().ForEach(order =>
				{
					this.Session.Reload(order);
					order.UpdateAuftragFakturaStatus();
					this.Session.Save(order);
				});

                this.Session.ExplicitCommitTransaction();
			}
			catch (Exception ex)
			{
				// After the rollback, the invoice is reloaded from the database, and RedoChanges
				// is called on it and on each of its positions and payments before the exception
				// is rethrown.
				this.Session.ExplicitRollbackTransaction();
                this.Log().Error($"Can't save invoice '{rechnung?.Id}', number '{rechnung?.Nr}'.", ex);
				this.Reload(rechnung);
				rechnung.RedoChanges();
				foreach (var position in rechnung.Containerpositionen)
					position.RedoChanges();
				foreach (var zahlung in rechnung.Zahlungen)
					zahlung.RedoChanges();
				throw;
			}
		}

		protected override void ReloadObjectCore(Rechnung rechnung)
		{
			try
			{
				// A null invoice returns at once, but the finally block still resets the locking
				// behaviour.
				if (rechnung == null) return;
				// While reloading, optimistic-locking conflicts reload the object instead of
				// throwing. The finally block then sets ThrowException, which is a fixed value and
				// not the previous setting.
				this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;
				this.Session.Reload(rechnung, true);
				// Collections are reloaded first and their members after, so child lists, VAT
				// summaries, positions and payments are all refreshed.
				rechnung.Containerpositionen.Reload();
				rechnung.Zahlungen.Reload();
				foreach (var position in rechnung.Containerpositionen)
				{
					if (position.Childs != null)
						position.Childs.Reload();
				}
				foreach (var item in rechnung.MwstSummaries)
					item.Reload();

				foreach (var item in rechnung.Positionen)
					item.Reload();
				foreach (var item in rechnung.Zahlungen)
					item.Reload();	
			}
			catch (CannotLoadObjectsException ex)
			{
				// Only load failures reach the caller; any other exception is logged and
				// swallowed.
				this.Log().Error($"Can't reload invoice '{rechnung?.Id}', number '{rechnung?.Nr}'.", ex);
				throw;
			}
			catch (Exception ex)
			{
				this.Log().Error($"Can't reload invoice '{rechnung?.Id}', number '{rechnung?.Nr}'.", ex);
			}
			finally
			{
				this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ThrowException;
			}
		}

		protected override void DeleteObjectCore(Rechnung rechnung)
		{
			if (rechnung == null)
				return;

			try
			{
				rechnung.CleanUpFromTemporaryFinanceInfo();
                // This method uses BeginTransaction and CommitTransaction, whereas save and import
                // use the Explicit variants.
                this.Session.BeginTransaction();

				// Die Liste der veränderten Aufträgen wird ermittelt.
				var changedAuftraege = rechnung.Containerpositionen
					.OfType<RechnungAuftragverarbeitungsPosition>()
					.Where(l => l.AuftragverarbeitungsPosition != null && l.AuftragverarbeitungsPosition.Auftragposition != null && l.AuftragverarbeitungsPosition.Auftragposition.Auftrag != null).Select(l => l.AuftragverarbeitungsPosition.Auftragposition.Auftrag).Distinct().ToList();

				// Orders reached through delivery-note lines and through direct order lines are
				// merged, and each order appears once.
				changedAuftraege = rechnung.Containerpositionen.OfType<RechnungAuftragsposition>().Where(a => a.Auftragsposition != null && a.Auftragsposition.Auftrag != null).Select(a => a.Auftragsposition.Auftrag).Distinct().Union(changedAuftraege).ToList();

				// Wir müssen verhindern, dass Rechnungspositionen gelöscht und wir danach beim Speichern des Auftrages
				// ein UnlinkAufitemFromAuftrag bekommen für Löschungsobjekte
				rechnung.Containerpositionen.OfType<RechnungAuftragverarbeitungsPosition>().ToList()
					.ForEach(x =>
						{
							x.AuftragverarbeitungsPosition.RechnungAuftragverarbeitungsPosition = null;
							this.Session.Save(x.AuftragverarbeitungsPosition);
						});
				rechnung.Containerpositionen.OfType<RechnungAuftragsposition>().ToList()
					.ForEach(x =>
						{
							x.Auftragsposition.RechnungAuftragsposition = null;
							this.Session.Save(x.Auftragsposition);
						});

				// Offset positions booked against prepayment lines of this invoice are deleted as
				// well.
				rechnung.Containerpositionen.OfType<RechnungAkontoposition>().ToList().ForEach(a => this.Session.Delete(a.RechnungAkontoverrechnungspositionen));

				// The status of the affected orders is recalculated after their links to this
				// invoice were cleared.
				changedAuftraege.ForEach(order =>
				{
					this.Session.Reload(order);
					order.UpdateAuftragFakturaStatus();
					this.Session.Save(order);
				});

				this.Session.Delete(rechnung.RechnungslaufPositionen);
				this.Session.Delete(rechnung.MwstSummaries);
				this.Session.Delete(rechnung.RabattPositionen);
				this.Session.Delete(rechnung.Containerpositionen);

				// ESR payment positions are collected before the payments are deleted, because
				// they are read through the payments.
				var esrPositions = rechnung.Zahlungen.Where(x => x.ESRZahlungsPosition != null).Select(x => x.ESRZahlungsPosition).ToList();
				this.Session.Delete(esrPositions);
				this.Session.Delete(rechnung.Zahlungen);

				// Mahnungen mit nur einer Position der zu löschenden Rechnung löschen
				var mahnungenToDelete = rechnung.Mahnpositionen.Select(x => x.Mahnung).Where(x => x.Mahnpositionen.Count == 1).ToList();
				this.Session.Delete(rechnung.Mahnpositionen);
				this.Session.Delete(mahnungenToDelete);

				this.Session.Delete(rechnung.RechnungslaufPositionen);
				this.Session.Delete(rechnung);

				this.Session.CommitTransaction();
			}
			catch (Exception ex)
			{
				// The rollback comes first, then the reload restores the in-memory invoice before
				// the error is logged and rethrown.
				this.Session.RollbackTransaction();
				this.Reload(rechnung);
				this.Log().Error($"Can't delete invoice '{rechnung?.Id}', number '{rechnung?.Nr}'.", ex);
				throw;
			}
		}

		protected override Rechnung CopyObjectCore(Rechnung businessObject)
		{
			return new InvoiceCloner().Clone(businessObject);
		}

		/// <summary>
		/// Returns all billable on-account positions for customer.
		/// </summary>
		public IEnumerable<RechnungAkontoposition> GetBillableOnAccountPositions(Kunde customer, MwstCode mwstcode, Firma firma, Rechnung rechnung)
		{
			// Any null argument yields an empty list instead of a query.
			if (firma == null || customer == null || mwstcode == null)
				return new List<RechnungAkontoposition>();

			var repository = IoC.Resolve<IInvoicePrepaymentItemRepository>();
			repository.SyncSession(this);

			// Matches prepayment positions of this customer, VAT code and company whose invoice is
			// not the one being edited.
			CriteriaOperator criteria = RechnungAkontoposition.Fields.Kunde.Id == customer.Id;
			criteria &= RechnungAkontoposition.Fields.MwstCode.Id == mwstcode.Id;
			criteria &= RechnungAkontoposition.Fields.Rechnung.Firma.Id == firma.Id;
			criteria &= RechnungAkontoposition.Fields.Rechnung != rechnung;

			// The open-amount filter runs in memory after the entities are loaded.
			return repository.GetEntities(criteria).Where(a => a.BetragOffen > 0).ToList();
		}

		public IEnumerable<RechnungAkontoposition> GetBillableOnAccountPositions(Kunde customer)
		{
			if (customer == null)
				return new List<RechnungAkontoposition>();

			var repository = IoC.Resolve<IInvoicePrepaymentItemRepository>();
			repository.SyncSession(this);

			// Compares the customer entity instead of its Id and applies no VAT, company or
			// invoice filter.
			var criteria = RechnungAkontoposition.Fields.Kunde == customer;
			return repository.GetEntities(criteria).Where(a => a.BetragOffen > 0).ToList();
		}

		public void ProcessInvoicingOrderRequest(InvoicingOrderRequest saverequest)
		{
			if (saverequest == null)
				return;

			// Clearing the list removes leftovers from an earlier call that failed before its
			// save.
			this.objectsToSave.Clear();

			// The connection is closed and reopened around the switch to optimistic locking that
			// throws on conflicts.
			this.Session.DataLayer.Connection.Close();
			this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ThrowException;
			this.Session.LockingOption = LockingOption.Optimistic;
			this.Session.DataLayer.Connection.Open();

			var rechnung = saverequest.Rechnung;
			try
			{
				this.Session.ExplicitBeginTransaction();

				if (rechnung == null)
				{
					// A new invoice gets the CreateObjectCore defaults and then takes the
					// customer's reminder procedure and payment terms. The company's payment
					// office replaces the default office only when it is set.
					rechnung = this.Create();
					rechnung.Kunde = saverequest.Kunde;
					rechnung.Mahnverfahren = saverequest.Kunde.Mahnverfahren;
					rechnung.Zahlungskondition = saverequest.Kunde.Zahlungskondition;
					rechnung.Zahlstelle = rechnung.Firma.Zahlstelle ?? rechnung.Zahlstelle;
				}

				// Header data is copied from the order only when the invoice is still empty and
				// exactly one order is invoiced.
				if (!rechnung.Positionen.Any() && saverequest.InvoicedOrders.Count() == 1)
				{
					var auftrag = saverequest.InvoicedOrders.FirstOrDefault();
					rechnung.KundenKontakt = auftrag.KundenKontakt;
					rechnung.Lieferadresse = auftrag.Lieferadresse;
					rechnung.LieferadresseRef = auftrag.LieferadresseRef;
					rechnung.LieferadresseRefKontakt = auftrag.LieferadresseRefKontakt;
					rechnung.Versandadresse = auftrag.Versandadresse;
					rechnung.VersandadresseRef = auftrag.VersandadresseRef;
					rechnung.VersandadresseRefKontakt = auftrag.VersandadresseRefKontakt;
					rechnung.Lieferart = auftrag.Lieferart;
					rechnung.LieferBemerkung = auftrag.LieferBemerkung;
					rechnung.Lieferdatum = auftrag.Lieferdatum;
					rechnung.Rechnungskunde = saverequest.Kunde.RechnungKunde;
					rechnung.Zahlungskondition = auftrag.Zahlungskondition;

					if (rechnung.Rechnungskunde != null)
					{
						rechnung.RechnungskundeKontakt = saverequest.Kunde.RechnungKontaktperson;

						// If the billing customer has a shipping address, that address is reloaded
						// by Id through this session and replaces the order's shipping address;
						// the free-text address and contact are cleared.
						if (rechnung.Rechnungskunde.VersandAdresse != null)
						{
							var customerRepository = IoC.Resolve<ICustomerRepository>();
							customerRepository.SyncSession(this);

							rechnung.Versandadresse = null;
							rechnung.VersandadresseRef = customerRepository.Get(rechnung.Rechnungskunde.VersandAdresse.Id);
							rechnung.VersandadresseRefKontakt = null;
						}
					}
					else if (rechnung.KundenKontakt == null)
					{
						rechnung.KundenKontakt = saverequest.Kunde.RechnungKontaktperson;
					}

					rechnung.Kurs = auftrag.Kurs;
					rechnung.Waehrung = auftrag.Waehrung;

					// The order's discounts are appended to whatever discount positions the
					// invoice already has.
					foreach (var rabattPosition in auftrag.RabattPositionen)
						rechnung.RabattPositionen.Add(new RechnungRabattposition(this.Session) { Stufe = rabattPosition.Stufe, Rabatt = rabattPosition.Rabatt, Name = rabattPosition.Name, RabattType = rabattPosition.RabattType });
				}

				// While the invoice is empty, the reminder procedure follows the customer,
				// overriding the value set from the request.
				if (!rechnung.Positionen.Any())
				{
					rechnung.Mahnverfahren = rechnung.Kunde.Mahnverfahren;
				}

				// With a single order, these texts are filled only where the invoice's own value
				// is blank, so earlier edits survive.
				if (saverequest.InvoicedOrders.Count() == 1)
				{
					var auftrag = saverequest.InvoicedOrders.FirstOrDefault();
					rechnung.Bezeichnung = string.IsNullOrWhiteSpace(rechnung.Bezeichnung) ? auftrag.Bezeichnung : rechnung.Bezeichnung;
					rechnung.Referenz = string.IsNullOrWhiteSpace(rechnung.Referenz) ? auftrag.Referenz : rechnung.Referenz;
					rechnung.UnserZeichen = string.IsNullOrWhiteSpace(rechnung.UnserZeichen) ? auftrag.UnserZeichen : rechnung.UnserZeichen;
					rechnung.IhrZeichen = string.IsNullOrWhiteSpace(rechnung.IhrZeichen) ? auftrag.IhrZeichen : rechnung.IhrZeichen;
				}

				// The imports run before sorting and numbering, and they fill objectsToSave for
				// the save further down.
				rechnung.CleanUpFromTemporaryFinanceInfo();
				this.ImportInvoicingOrderDetails(rechnung, saverequest.InvoicingOrderDetails);
				this.ImportAkontoverrechnungspositionen(rechnung, saverequest.Akontoverrechnungspositionen);

				var invoiceItemSortAlgorithm = new InvoiceItemSortAlgorithm();
				invoiceItemSortAlgorithm.Sort(rechnung, saverequest);

				// Existing invoices save their changed positions, while new ones draw a number
				// instead.
				if (!rechnung.IsNew())
				{
					if (rechnung?.Containerpositionen != null)
					{
						this.SaveChangedObjectsInCollection(rechnung.Containerpositionen);
					}
				}
				else
				{
					rechnung.Nr = this.GetNextRechnungNr(rechnung);
				}

				// Queued order-side objects are saved first. Linked orders get their status
				// recalculated without the reload done in SaveObjectCore, and the invoice is saved
				// last before commit.
				this.Session.Save(this.objectsToSave);
				rechnung.Update();
				rechnung.GetLinkedOrders().ForEach(x =>
				{
					x.UpdateAuftragFakturaStatus();
					this.Session.Save(x);
				});

				this.Session.Save(rechnung);
				this.Session.ExplicitCommitTransaction();

				// The request receives the invoice only after a successful commit.
				saverequest.Rechnung = rechnung;
			}
			catch (Exception ex)
			{
				this.Session.ExplicitRollbackTransaction();
				this.Log().Error($"Can't process invoicing order request '{rechnung?.Id}', number '{rechnung?.Nr}'.", ex);

				// A new invoice is not reloaded and is left as it is in memory.
				if (!rechnung.IsNew())
				{
					this.Reload(rechnung);
					rechnung.RedoChanges();
					foreach (var position in rechnung.Containerpositionen)
						position.RedoChanges();
				}

				throw;
			}
		}

		/// <summary>
		/// Clears temporary finance info, marks editing as finished and saves without an explicit
		/// transaction; null is ignored.
		/// </summary>
		public void FinishInvoiceProcessing(Rechnung rechnung)
		{
			if (rechnung == null)
				return;

			rechnung.CleanUpFromTemporaryFinanceInfo();
			rechnung.RechnungStatus = RechnungStatus.BearbeitungAbgeschlossen;

			this.Session.Save(rechnung);
		}

		/// <summary>
		/// Same pattern, setting the invoice to Erledigt, which GetOpenInvoices excludes.
		/// </summary>
		public void FinishInvoice(Rechnung rechnung)
		{
			if (rechnung == null)
				return;

			rechnung.CleanUpFromTemporaryFinanceInfo();
			rechnung.RechnungStatus = RechnungStatus.Erledigt;

			this.Session.Save(rechnung);
		}

		/// <summary>
		/// Same pattern, returning the invoice to InBearbeitung.
		/// </summary>
		public void ReEditInvoice(Rechnung rechnung)
		{
			if (rechnung == null)
				return;

			rechnung.CleanUpFromTemporaryFinanceInfo();
			rechnung.RechnungStatus = RechnungStatus.InBearbeitung;

			this.Session.Save(rechnung);
		}

		public IEnumerable<Rechnung> GetInvoicesFromOrder(Auftrag auftrag)
		{
			// On any error the failure is logged and the empty list is returned instead.
			var invoices = new List<Rechnung>();
			try
			{
				var aufitemRepository = IoC.Resolve<IInvoiceOrderItemRepository>();
				var auflieferungsitemRepository = IoC.Resolve<IInvoiceOrderDeliveryNoteItemRepository>();
				aufitemRepository.SyncSession(this);
				auflieferungsitemRepository.SyncSession(this);

				// One query yields invoices with direct lines from this order, the other invoices
				// with delivery-note lines from it. Union lists an invoice that has both kinds
				// once.
				var invoicesOrderQuery = aufitemRepository.Query
					.Where(a => a.Auftragsposition.Auftrag == auftrag)
					.GroupBy(a => a.Rechnung)
					.Select(g => g.Key);

				var invoiceOrderDeliveryNoteQuery = auflieferungsitemRepository.Query
					.Where(a => a.AuftragverarbeitungsPosition.Auftragposition.Auftrag == auftrag)
					.GroupBy(a => a.Rechnung)
					.Select(g => g.Key);

				invoices = invoicesOrderQuery
					.Union(invoiceOrderDeliveryNoteQuery)
					.OrderBy(x => x.Nr).ToList();
			}
			catch (Exception ex)
			{
				this.Log().Error($"Can't get invoices from order '{auftrag?.Id}', number '{auftrag?.Nr}'.", ex);
			}

			return invoices;
		}

		/// <summary>
		/// Gets all invoices for which not yet billed was done.
		/// </summary>
		public IEnumerable<Rechnung> GetOpenInvoices(Kunde customer = null)
		{
			// Every status other than Erledigt counts as open, including BearbeitungAbgeschlossen;
			// a null customer means all customers.
			var invoices = new List<Rechnung>();
			if (customer == null)
			{
				invoices = this.Query.Where(i => i.RechnungStatus != RechnungStatus.Erledigt).ToList();
			}
			else
			{
				invoices = this.Query.Where(i => i.RechnungStatus != RechnungStatus.Erledigt && i.Kunde == customer).ToList();
			}

			return invoices;
		}

		public Rechnung CreateInvoiceFromOffer(Offerte offer, List<OffertContainerposition> positionsToAdopt, bool archiveProposal)
		{
			// Concrete repositories are resolved on this session, so the new customer is saved in
			// the same transaction.
			var customerRepository = IoC.Resolve<CustomerRepository>(this.Session);
			var reminderProcedureRepository = IoC.Resolve<ReminderProcedureRepository>(this.Session);

			Rechnung invoice = null;
			try
			{
				this.Session.ExplicitBeginTransaction();

				Kunde customer = null;
				// An offer to a prospect gets a new customer built from its prospect fields, with
				// the default reminder procedure.
				if (offer.Kunde == null)
				{
					customer = new Kunde(this.Session)
						{
							Nr = offer.NeuNr,
							Name = offer.InteressentenName,
							Vorname = offer.InteressentenVorname,
							Zusatz = offer.InteressentenZusatz,
							Anschrift1 = offer.InteressentenAnschrift1,
							Anschrift2 = offer.InteressentenAnschrift2,
							Plz = offer.InteressentenPlz,
							Ort = offer.InteressentenOrt,
							Staat = offer.InteressentenStaat,
							Land = offer.InteressentenLand,
							Sprache = offer.InteressentenSprache,
							MwstCode = offer.MwstCode,
							Zahlungskondition = offer.Zahlungskondition,
							Mahnverfahren = reminderProcedureRepository.Get(Mahnverfahren.DefaultReminderProcedureId)
						};
					customerRepository.Save(customer);
				}
				else
				{
					customer = offer.Kunde;
				}

				// Create applies the defaults, and the offer values below overwrite most of them,
				// including Firma and MwstCode.
				invoice = this.Create();

				invoice.AnfangsText = offer.Firma.RechnungAnfangsTextVorschlag;
				invoice.SchlussText = offer.Firma.RechnungSchlussTextVorschlag;
				invoice.Zahlstelle = offer.Firma.Zahlstelle ?? invoice.Zahlstelle;

				invoice.KundenKontakt = offer.KundenKontakt;

				invoice.Lieferadresse = offer.Lieferadresse;
				invoice.LieferadresseRef = offer.LieferadresseRef;
				invoice.LieferadresseRefKontakt = offer.LieferadresseRefKontakt;

				invoice.Versandadresse = offer.Versandadresse;
				invoice.VersandadresseRef = offer.VersandadresseRef;
				invoice.VersandadresseRefKontakt = offer.VersandadresseRefKontakt;

				// Same billing-customer rule as the order path, but without the shipping-address
				// replacement.
				invoice.Rechnungskunde = customer.RechnungKunde;

				if (customer.RechnungKunde != null)
				{
					invoice.RechnungskundeKontakt = customer.RechnungKontaktperson;
				}
				else if (invoice.KundenKontakt == null)
				{
					invoice.KundenKontakt = customer.RechnungKontaktperson;
				}

				invoice.Bezeichnung = offer.Bezeichnung;
				invoice.FibuBelegDatum = DateTime.Now;
				invoice.Firma = offer.Firma;
				invoice.IhrZeichen = offer.IhrZeichen;
				invoice.Kunde = customer;
				invoice.MwstCode = offer.MwstCode;
				invoice.Referenz = offer.Referenz;
				invoice.UnserZeichen = offer.UnserZeichen;
				invoice.Waehrung = offer.Waehrung;
				invoice.Kurs = offer.Kurs;
				invoice.Zahlungskondition = offer.Zahlungskondition;
				invoice.Mahnverfahren = customer.Mahnverfahren;
				invoice.LieferBemerkung = offer.LieferBemerkung;
				invoice.Lieferdatum = offer.Lieferdatum;
				invoice.Lieferart = offer.Lieferart;

				// The number is drawn before positions are added, so a failure anywhere later
				// rolls it back with the transaction.
				invoice.Nr = this.GetNextRechnungNr(invoice);

				// Discounts are copied in ascending stage order.
				foreach (var rabattPosition in offer.RabattPositionen.OrderBy(x => x.Stufe))
				{
					invoice.RabattPositionen.Add(new RechnungRabattposition(this.Session)
						{
							Stufe = rabattPosition.Stufe,
							RabattType = rabattPosition.RabattType,
							Rabatt = rabattPosition.Rabatt,
							Name = rabattPosition.Name
						});
				}

				this.AddPositionsToInvoice(invoice, positionsToAdopt);

				// The offer is linked to the (possibly new) customer and deactivated when
				// archiving was requested.
				offer.Kunde = customer;
				offer.Inactive = archiveProposal;

				this.Session.Save(offer);
				invoice.Update();
				this.Session.Save(invoice);

				this.Session.ExplicitCommitTransaction();
			}
			catch (ConstraintViolationException ex)
			{
				this.Session.ExplicitRollbackTransaction();
				this.Log().Error($"Can't create invoice from offer, invoice '{invoice?.Id}', number '{invoice?.Nr}'.", ex);
				// The offer is reloaded after the rollback so that its in-memory customer link and
				// Inactive flag match the database again.
				this.Session.Reload(offer);
				// A violation of the unique index on invoice numbers becomes a validation error
				// asking the user to change the company's number range; other violations are
				// rethrown unchanged.
				if (ex.Message.IndexOf("IX_t_Rechnungen_Nr", StringComparison.CurrentCultureIgnoreCase) >= 0)
				{
					throw new DataValidationException($"Ungültige Rechnungs-Nr.!\n\nÄndern Sie bitte den Nummernkreis der Firma {invoice.Firma.Name} (Nr: {invoice.Firma.Nr}).", ex);
				}

				throw;
			}
			catch (Exception ex)
			{
				this.Session.ExplicitRollbackTransaction();
				this.Log().Error($"Can't create invoice from offer, invoice '{invoice?.Id}', number '{invoice?.Nr}'.", ex);
				this.Session.Reload(offer);
				throw;
			}

			return invoice;
		}
	}
}
