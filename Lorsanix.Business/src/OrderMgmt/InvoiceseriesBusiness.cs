/*
 * Turns an invoice series (Serienrechnung) into real invoices (Rechnung) and keeps the series'
 * per-customer copies (SerienrechnungsKunde, SerienrechnungsKundenposition) in line with the
 * series. CreateInvoicesAsync runs one transaction: it reads the company's next invoice number,
 * optionally builds collective invoices for groups of customers, then builds single invoices for
 * the customers left over, and writes the advanced counter back. Both invoice paths rebuild the
 * series' position tree recursively through ProcessPosition, which keeps only the positions that
 * apply to each customer. Every public method works on the shared Session, and each method that
 * begins a transaction rolls back and rethrows if anything fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lorsanix.Business.Contracts;
using Lorsanix.Business.Contracts.OrderMgmt;
using Lorsanix.Business.Contracts.OrderMgmt.DTO;
using Lorsanix.Business.Entities;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;

namespace Lorsanix.Business.OrderMgmt
{
	public partial class InvoiceseriesBusiness : IInvoiceseriesBusiness, IXpoSessionProvider
	{
		/// <summary>
		/// Builds one invoice for each customer copy in the given order and returns the next unused
		/// invoice number. A number is used up only when an invoice is actually created, so skipped
		/// customers leave no gaps: starting at 1002 with three customers where the second is all
		/// zero gives invoices 1002 and 1003, and the method returns 1004.
		/// </summary>
		private long CreateInvoices(InvoiceseriesCreateInvoicesRequest request, InvoiceseriesCreateInvoicesResponse response, long nextInvoiceNumber, Rechnungslauf invoiceRun, List<SerienrechnungsKunde> customerInvoicesToProcess)
		{
			foreach (var customerInvoice in customerInvoicesToProcess)
			{
				if (request.SuppressInvoicesWithTotalAmountEqualsZero)
				{
					// The customer is skipped only when every position total is zero; a customer
					// with no positions at all also passes All and is skipped.
					var completeInvoiceAmountsAreZero = customerInvoice.Positionen.All(x => x.TotalPosition == 0);
					if (completeInvoiceAmountsAreZero) continue;
				}

				var invoice = CreateInvoice(customerInvoice, request, nextInvoiceNumber);
				response.Invoices.Add(invoice);
				nextInvoiceNumber++;
				invoice.Update();
				// Each invoice is also recorded as a position of the invoice run, so the run lists
				// everything it produced.
				invoiceRun.Positionen.Add(new RechnungslaufPosition(Session) { Rechnung = invoice });
			}
			return nextInvoiceNumber;
		}

		/// <summary>
		/// Groups customer copies by billing customer or by shipping address, with the customer
		/// itself as the key when that reference is null, and builds one collective invoice per
		/// qualifying group. Members of a created collective invoice are added to processedInvoices
		/// so the caller leaves them out of the single invoices. Groups with one member, groups
		/// that fail the criteria and all-zero groups are not added, so their customers fall
		/// through to single invoices.
		/// </summary>
		private long CreateCollectiveInvoices(InvoiceseriesCreateInvoicesRequest request, InvoiceseriesCreateInvoicesResponse response, long nextInvoiceNumber, Rechnungslauf invoiceRun, List<SerienrechnungsKunde> customerInvoicesToProcess, List<SerienrechnungsKunde> processedInvoices)
		{
			ILookup<Kunde, SerienrechnungsKunde> invoiceGroups = null;
			if (request.CollectiveInvoiceBasedOn == CollectiveInvoiceBasedOnType.BillingCustomer)
			{
				invoiceGroups = customerInvoicesToProcess.ToLookup(x => x.Kunde.RechnungKunde ?? x.Kunde);
			}
			else if (request.CollectiveInvoiceBasedOn == CollectiveInvoiceBasedOnType.ShippingAddress)
			{
				invoiceGroups = customerInvoicesToProcess.ToLookup(x => x.Kunde.VersandAdresse ?? x.Kunde);
			}

			// A group of one gets no collective invoice; that customer is left for the
			// single-invoice pass.
			foreach (var invoiceGroup in invoiceGroups.Where(x => x.Count() > 1))
			{
				var collectiveInvoiceCustomer = invoiceGroup.Key;
				var meetsCriteria = DoesCustomerSatisfyCollectiveInvoiceCriteria(collectiveInvoiceCustomer, request.CollectiveInvoiceCriteria);
				if (meetsCriteria)
				{
					var customerInvoices = invoiceGroup.ToList();

					if (request.SuppressInvoicesWithTotalAmountEqualsZero)
					{
						// Zero suppression here looks at the positions of all group members
						// together, so one member with a non-zero total keeps the whole collective
						// invoice.
						var completeInvoiceAmountsAreZero = customerInvoices.SelectMany(x => x.Positionen).All(x => x.TotalPosition == 0);
						if (completeInvoiceAmountsAreZero) continue;
					}

					var invoice = CreateCollectiveInvoice(collectiveInvoiceCustomer, customerInvoices, request, nextInvoiceNumber);
					response.Invoices.Add(invoice);
					nextInvoiceNumber++;
					invoice.Update();
					invoiceRun.Positionen.Add(new RechnungslaufPosition(Session) { Rechnung = invoice });

					processedInvoices.AddRange(customerInvoices);
				}
			}
			return nextInvoiceNumber;
		}

		/// <summary>
		/// Copies header data from the customer's copy and dates and status from the request, then
		/// rebuilds the series' position tree for this customer starting at its root positions.
		/// </summary>
		private Rechnung CreateInvoice(SerienrechnungsKunde customerInvoice, InvoiceseriesCreateInvoicesRequest request, long nextInvoiceNumber)
		{
			var invoice = new Rechnung(Session)
			{
				Nr = nextInvoiceNumber,
				AnfangsText = customerInvoice.AnfangsText,
				Bezeichnung = customerInvoice.Bezeichnung,
				FibuBelegDatum = request.FinanceDate,
				Firma = customerInvoice.Firma,
				IhrZeichen = customerInvoice.IhrZeichen,
				IsQuittung = false,
				Kunde = customerInvoice.Kunde,
				KundenKontakt = customerInvoice.KundenKontakt,
				Kurs = customerInvoice.Kurs,
				Lieferadresse = customerInvoice.Lieferadresse,
				LieferadresseRef = customerInvoice.LieferadresseRef,
				LieferadresseRefKontakt = customerInvoice.LieferadresseRefKontakt,
				Lieferart = customerInvoice.Lieferart,
				LieferBemerkung = customerInvoice.Lieferbemerkung,
				Lieferdatum = customerInvoice.Lieferdatum,
				Mahnverfahren = customerInvoice.Mahnverfahren,
				MwstCode = customerInvoice.MwstCode,
				RechnungsDatum = request.InvoiceDate,
				Rechnungskunde = customerInvoice.Rechnungskunde,
				RechnungskundeKontakt = customerInvoice.RechnungskundeKontakt,
				RechnungStatus = request.SetInvoiceStateEditFinished ? RechnungStatus.BearbeitungAbgeschlossen : RechnungStatus.InBearbeitung,
				Referenz = customerInvoice.Referenz,
				SchlussText = customerInvoice.SchlussText,
				UnserZeichen = customerInvoice.UnserZeichen,
				ValutaDatum = request.ValueDate,
				Versandadresse = customerInvoice.Versandadresse,
				VersandadresseRef = customerInvoice.VersandadresseRef,
				VersandadresseRefKontakt = customerInvoice.VersandadresseRefKontakt,
				Waehrung = customerInvoice.Waehrung,
				Zahlstelle = customerInvoice.Zahlstelle,
				Zahlungskondition = customerInvoice.Zahlungskondition
			};

			// Only root positions start the walk; ProcessPosition reaches the children itself, so
			// starting from every position would add children twice.
			foreach (var sourcePos in request.Invoiceseries.Positionen.Where(x => x.Parent == null).OrderBy(x => x.Reihenfolge))
			{
				ProcessPosition(sourcePos, null, customerInvoice, request, invoice);
			}
			return invoice;
		}

		/// <summary>
		/// Unlike CreateInvoice, header data comes from the series itself, and only dunning
		/// procedure and payment terms fall back to the group's key customer. Each member customer
		/// gets its own top-level structure position, numbered 1, 2, 3 in order of customer name,
		/// and its copy of the series' positions is placed under it.
		/// </summary>
		private Rechnung CreateCollectiveInvoice(Kunde collectiveInvoiceCustomer, List<SerienrechnungsKunde> customerInvoices, InvoiceseriesCreateInvoicesRequest request, long nextInvoiceNumber)
		{
			var invoiceseries = request.Invoiceseries;
			var invoice = new Rechnung(Session)
			{
				Nr = nextInvoiceNumber,
				AnfangsText = invoiceseries.AnfangsText,
				Bezeichnung = invoiceseries.Bezeichnung,
				FibuBelegDatum = request.FinanceDate,
				Firma = invoiceseries.Firma,
				IhrZeichen = invoiceseries.IhrZeichen,
				IsQuittung = false,
				Kunde = collectiveInvoiceCustomer,
				Kurs = invoiceseries.Kurs,
				Lieferart = invoiceseries.Lieferart,
				LieferBemerkung = invoiceseries.Lieferbemerkung,
				Lieferdatum = invoiceseries.Lieferdatum,
				Mahnverfahren = invoiceseries.Mahnverfahren ?? collectiveInvoiceCustomer.Mahnverfahren,
				MwstCode = invoiceseries.MwstCode,
				RechnungsDatum = request.InvoiceDate,
				RechnungStatus = request.SetInvoiceStateEditFinished ? RechnungStatus.BearbeitungAbgeschlossen : RechnungStatus.InBearbeitung,
				Referenz = invoiceseries.Referenz,
				SchlussText = invoiceseries.SchlussText,
				UnserZeichen = invoiceseries.UnserZeichen,
				ValutaDatum = request.ValueDate,
				Waehrung = invoiceseries.Waehrung,
				Zahlstelle = invoiceseries.Zahlstelle,
				Zahlungskondition = invoiceseries.Zahlungskondition ?? collectiveInvoiceCustomer.Zahlungskondition
			};

			var groupPos = 1;
			foreach (var customerInvoice in customerInvoices.OrderBy(x => x.Kunde.Name_Vorname))
			{
				// A blank result, including a failed expression, falls back to a fixed title built
				// from the customer's Name_Vorname.
				var groupTitle = GetStructureText(customerInvoice, request);
				if (string.IsNullOrWhiteSpace(groupTitle))
				{
					groupTitle = $"Rechnung für {customerInvoice.Kunde.Name_Vorname}";
				}

				var rootGroupPosition = new Rechnungstrukturposition(Session)
				{
					Titel = groupTitle,
					Reihenfolge = groupPos
				};

				invoice.Containerpositionen.Add(rootGroupPosition);

				foreach (var sourcePos in request.Invoiceseries.Positionen.Where(x => x.Parent == null).OrderBy(x => x.Reihenfolge))
				{
					ProcessPosition(sourcePos, rootGroupPosition, customerInvoice, request, invoice);
				}
				groupPos++;
			}

			return invoice;
		}

		/// <summary>
		/// Evaluates the request's group-title expression against the customer copy and returns its
		/// text. It returns an empty string when no expression is set, when the result is null, or
		/// when evaluation throws; the error is only logged.
		/// </summary>
		private string GetStructureText(SerienrechnungsKunde customerInvoice, InvoiceseriesCreateInvoicesRequest request)
		{
			var title = string.Empty;
			try
			{
				if (!string.IsNullOrWhiteSpace(request.CollectiveInvoiceGroupStructureText))
				{
					var expression = request.CollectiveInvoiceGroupStructureText;
					var structText = customerInvoice.Evaluate(expression);
					if (structText != null)
					{
						title = structText.ToString();
					}
				}
			}
			catch (Exception ex)
			{
				this.Log().Error($"Can't get structure text out of expression '{request?.CollectiveInvoiceGroupStructureText}'", ex);
			}
			return title;
		}

		/// <summary>
		/// Copies one series position for this customer and then, recursively, its children in
		/// Reihenfolge order. When a position is not copied, its whole subtree is dropped, because
		/// the children are only visited when targetPos exists. Children are attached to the new
		/// position only when it is a structure position; under a detail or text position the cast
		/// gives null and children get no parent.
		/// </summary>
		private void ProcessPosition(SerienrechnungsContainerposition sourcePos, Rechnungstrukturposition parent, SerienrechnungsKunde customerInvoice, InvoiceseriesCreateInvoicesRequest request, Rechnung invoice)
		{
			RechnungContainerposition targetPos = null;
			if (sourcePos is SerienrechnungsDetailposition)
			{
				// A detail position is copied only if this customer has its own customer position
				// for it, matched by Kunde; its amounts come from that customer position, not from
				// the template.
				var customerInvoicePosition = (sourcePos as SerienrechnungsDetailposition).KundenPositionen.FirstOrDefault(x => x.SerienrechnungsKunde.Kunde == customerInvoice.Kunde);
				if (customerInvoicePosition != null)
				{
					if (!request.SuppressPositionsWithZeroAmount || customerInvoicePosition.TotalPosition != 0)
					{
						targetPos = CreateInvoiceDetailposition(invoice, sourcePos as SerienrechnungsDetailposition, customerInvoicePosition);
					}
				}
			}
			else if (sourcePos is SerienrechnungsStrukturposition)
			{
				var detailpositions = sourcePos.GetDescendants().OfType<SerienrechnungsDetailposition>();
				// Counts as zero when the structure has no detail positions below it or when this
				// customer's totals for all of them are zero; with suppression on, such a
				// structure position and its subtree are left out.
				var hasZeroAmtDetPos = !detailpositions.Any() || detailpositions.All(x => x.KundenPositionen.First(y => y.SerienrechnungsKunde == customerInvoice).TotalPosition == 0);
				if (!(request.SuppressPositionsWithZeroAmount && hasZeroAmtDetPos))
				{
					targetPos = CreateInvoiceStrukturposition(sourcePos as SerienrechnungsStrukturposition);
				}
			}
			else if (sourcePos is SerienrechnungsTextposition)
			{
				// Text positions are always copied; zero suppression never applies to them.
				targetPos = CreateInvoiceTextposition(sourcePos as SerienrechnungsTextposition);
			}

			if (targetPos != null)
			{
				targetPos.Parent = parent;
				invoice.Containerpositionen.Add(targetPos);

				var targetParent = targetPos as Rechnungstrukturposition;
				foreach (var childPosition in sourcePos.Childs.OrderBy(x => x.Reihenfolge))
				{
					ProcessPosition(childPosition, targetParent, customerInvoice, request, invoice);
				}				
			}
		}

		/// <summary>
		/// Amounts, accounts and product come from the customer's position, while order and page
		/// break come from the series template. The cost price is looked up from the product at the
		/// invoice date, inclusive or exclusive of VAT as the position's VAT code says. A missing
		/// discount becomes 0.
		/// </summary>
		private RechnungContainerposition CreateInvoiceDetailposition(Rechnung invoice, SerienrechnungsDetailposition sourcePosition, SerienrechnungsKundenposition customerInvoicePosition)
		{
			var isInklusiv = customerInvoicePosition.MwstCode.IsInklusiv;
			var invoiceDetailPosition = new Rechnungposition(Session)
			{
				Text = customerInvoicePosition.Text,
				DokumentenRabattAktiv = customerInvoicePosition.DokumentenRabattAktiv,
				ErtragminderungsKonto = customerInvoicePosition.ErtragminderungsKonto,
				ErtragsKonto = customerInvoicePosition.ErtragsKonto,
				Kostenstelle = customerInvoicePosition.Kostenstelle,
				Menge = customerInvoicePosition.Menge,
				MwstCode = customerInvoicePosition.MwstCode,
				MwstSatz = customerInvoicePosition.MwstSatz,
				PositionsText = customerInvoicePosition.Positionstext,
				Preis = customerInvoicePosition.Preis,
				Einstandspreis = customerInvoicePosition.Produkt.GetEinkaufspreis(invoice.RechnungsDatum, isInklusiv),
				Produkt = customerInvoicePosition.Produkt,
				RabattProzent = customerInvoicePosition.RabattProzent ?? 0,
				Reihenfolge = sourcePosition.Reihenfolge,
				Seitenumbruch = sourcePosition.Seitenumbruch,
				Total = customerInvoicePosition.TotalPosition
			};
			return invoiceDetailPosition;
		}

		private RechnungContainerposition CreateInvoiceTextposition(SerienrechnungsTextposition sourcePosition)
		{
			var invoiceTextPosition = new Rechnungtextposition(Session);
			invoiceTextPosition.Reihenfolge = sourcePosition.Reihenfolge;
			invoiceTextPosition.RtfText = sourcePosition.RtfText;
			return invoiceTextPosition;
		}

		private RechnungContainerposition CreateInvoiceStrukturposition(SerienrechnungsStrukturposition sourcePosition)
		{
			var invoiceStructPosition = new Rechnungstrukturposition(Session)
			{
				AnfangsText = sourcePosition.Anfangstext,
				Reihenfolge = sourcePosition.Reihenfolge,
				SchlussText = sourcePosition.Schlusstext,
				Seitenumbruch = sourcePosition.Seitenumbruch,
				Titel = sourcePosition.Text,
				Totalisiert = sourcePosition.Totalisiert
			};
			return invoiceStructPosition;
		}

		/// <summary>
		/// Returns true when no criteria expression is set, and otherwise the expression's result
		/// on the customer. An invalid expression, a null or non-boolean result, or an exception
		/// (which is logged) all give false, so such customers get no collective invoice.
		/// </summary>
		private bool DoesCustomerSatisfyCollectiveInvoiceCriteria(Kunde customer, string collectiveInvoiceCriteria)
		{
			var result = false;
			try
			{
				if (!string.IsNullOrWhiteSpace(collectiveInvoiceCriteria))
				{
					var isValid = customer.ClassInfo.IsExpressionValid(collectiveInvoiceCriteria);
					if (isValid)
					{
						var output = customer.Evaluate(collectiveInvoiceCriteria);
						if (output != null)
						{
							if (output is bool)
							{
								result = (bool)output;
							}
							if (output is bool?)
							{
								var b = (bool?)output;
								result = b.HasValue && b.Value == true;
							}
						}
					}
				}
				else
				{
					result = true;
				}
			}
			catch (Exception ex)
			{
				this.Log().Error($"Can't determine if customer satisfies collective invoice criteria. Customer number '{customer?.Nr}', expression '{collectiveInvoiceCriteria}'.", ex);
			}

			return result;
		}

		/// <summary>
		/// Loads the given customers and adds a customer copy of the series for each one not yet in
		/// it, plus one customer position per detail position of the series, all in one
		/// transaction. Customers already present are skipped, so calling it twice with the same
		/// ids adds nothing new.
		/// </summary>
		public async Task AddCustomersAsync(Serienrechnung invoice, IEnumerable<object> customerIds)
		{
			try
			{
				var customerRepo = IoC.Resolve<ICustomerRepository>(Session);
				var customers = await customerRepo.GetEntitiesAsync(customerIds);

				// The customers are loaded before the transaction begins; only the writes are
				// inside it.
				Session.BeginTransaction();
				foreach (var cust in customers.Except(invoice.Rechnungen.Select(x => x.Kunde)))
				{
					var customerInvoice = new SerienrechnungsKunde(Session)
					{
						AnfangsText = invoice.AnfangsText,
						Bezeichnung = invoice.RechnungsBezeichnung,
						Firma = invoice.Firma,
						IhrZeichen = invoice.IhrZeichen,
						Kunde = cust,
						KundenKontakt = (cust.RechnungKunde == null) ? cust.RechnungKontaktperson : null,
						Kurs = invoice.Kurs,
						Lieferart = invoice.Lieferart,
						Lieferbemerkung = invoice.Lieferbemerkung,
						Lieferdatum = invoice.Lieferdatum,
						Mahnverfahren = invoice.Mahnverfahren ?? cust.Mahnverfahren,
						MwstCode = invoice.MwstCode,
						Rechnungskunde = cust.RechnungKunde,
						RechnungskundeKontakt = (cust.RechnungKunde != null) ? cust.RechnungKontaktperson : null,
						VersandadresseRef = cust.VersandAdresse,
						Referenz = invoice.Referenz,
						SchlussText = invoice.SchlussText,
						Serienrechnung = invoice,
						UnserZeichen = invoice.UnserZeichen,
						Waehrung = invoice.Waehrung,
						Zahlstelle = invoice.Zahlstelle,
						Zahlungskondition = invoice.Zahlungskondition ?? cust.Zahlungskondition
					};
					Session.Save(customerInvoice);

					// Only detail positions get customer positions; structure and text positions
					// stay shared through the series.
					foreach (var pos in invoice.Positionen.OfType<SerienrechnungsDetailposition>())
					{
						var customerInvoicePos = new SerienrechnungsKundenposition(Session)
						{
							DokumentenRabattAktiv = pos.DokumentenRabattAktiv,
							ErtragminderungsKonto = pos.ErtragminderungsKonto,
							ErtragsKonto = pos.ErtragsKonto,
							Kostenstelle = pos.Kostenstelle,
							Menge = pos.Menge,
							MwstCode = pos.MwstCode,
							MwstSatz = pos.MwstSatz,
							Positionstext = pos.Positionstext,
							Preis = pos.Preis,
							Produkt = pos.Produkt,
							RabattProzent = pos.RabattProzent,
							SerienrechnungsKunde = customerInvoice,
							Text = pos.Text,
							SerienrechnungsDetailposition = pos,
							TotalPosition = pos.TotalPosition
						};
						Session.Save(customerInvoicePos);
					}
				}
				
				await Session.CommitTransacionTaskAsync();
			}
			catch
			{
				Session.RollbackTransaction();
				throw;
			}
		}

		/// <summary>
		/// Removes the given customer copies from the series and deletes them together with their
		/// positions in one transaction.
		/// </summary>
		public async Task RemoveCustomersAsync(Serienrechnung invoice, IEnumerable<SerienrechnungsKunde> customers)
		{
			try
			{
				Session.BeginTransaction();
				// The sequence is copied first, so removing from the series collection does not
				// disturb the loop when the caller passes that same collection.
				foreach (var cust in customers.ToList())
				{
					invoice.Rechnungen.Remove(cust);
					Session.Delete(cust.Positionen);
					Session.Delete(cust);
				}

				await Session.CommitTransacionTaskAsync();
			}
			catch
			{
				Session.RollbackTransaction();
				throw;
			}
		}

		/// <summary>
		/// Creates every invoice of one run in a single transaction; on any failure nothing is
		/// saved, including the advanced invoice number.
		/// </summary>
		public async Task<InvoiceseriesCreateInvoicesResponse> CreateInvoicesAsync(InvoiceseriesCreateInvoicesRequest request)
		{
			try
			{
				var response = new InvoiceseriesCreateInvoicesResponse();

				Session.BeginTransaction();

				// The company is read again from the database so the counter used is the stored
				// one and not a cached value.
				var firma = Session.GetObjectByKey<Firma>(request.Invoiceseries.Firma.Id, true);

				var nextInvoiceNumber = firma.NaechsteRechnungsNr;

				var invoiceRun = new Rechnungslauf(Session)
				{
					Bezeichnung = request.InvoiceRunName,
					ErstellungsDatum = DateTime.Now,
					Serienrechnung = request.Invoiceseries
				};
				Session.Save(invoiceRun);

				// Ordering by customer number makes the single invoices' numbers follow customer
				// numbers.
				var customerInvoicesToProcess = request.Invoiceseries.Rechnungen.OrderBy(x => x.Kunde.Nr).ToList();
				var processedCustomerInvoices = new List<SerienrechnungsKunde>();		//Customers that are succesfull processed while building collective bills

				if (request.CreateCollectiveInvoices)
				{
					// Collective invoices are built first and take the lowest numbers; the single
					// invoices continue from the number returned.
					nextInvoiceNumber = CreateCollectiveInvoices(request, response, nextInvoiceNumber, invoiceRun, customerInvoicesToProcess, processedCustomerInvoices);
				}

				// Removing the customers already in a collective invoice keeps any customer from
				// being invoiced twice.
				customerInvoicesToProcess = customerInvoicesToProcess.Except(processedCustomerInvoices).ToList();
				nextInvoiceNumber = CreateInvoices(request, response, nextInvoiceNumber, invoiceRun, customerInvoicesToProcess);
				
				// The returned value is the first unused number, e.g. start 1000 and five invoices
				// gives 1005, which becomes the company's next invoice number.
				firma.NaechsteRechnungsNr = nextInvoiceNumber;
				Session.Save(firma);
				Session.Save(response.Invoices);
				Session.Save(invoiceRun.Positionen);

				await Session.CommitTransacionTaskAsync();

				// The run is placed on the response only after a successful commit.
				response.InvoiceRun = invoiceRun;
				return response;
			}
			catch
			{
				Session.RollbackTransaction();
				throw;
			}
		}

		/// <summary>
		/// Copies the checked field mappings from the series onto every customer copy of it, in one
		/// transaction; unchecked mappings are ignored.
		/// </summary>
		public async Task UpdateCustomerInvoiceFieldsAsync(Serienrechnung invoice, IEnumerable<FieldMapping<Serienrechnung, SerienrechnungsKunde>> fields)
		{
			try
			{
				Session.BeginTransaction();
				foreach (var customerInvoice in invoice.Rechnungen)
				{
					foreach (FieldMapping<Serienrechnung,SerienrechnungsKunde> fm in fields.Where(x => x.IsChecked))
					{
						fm.UpdateDestinationValue(invoice, customerInvoice);
					}
					Session.Save(customerInvoice);
				}
				await Session.CommitTransacionTaskAsync();
			}
			catch
			{
				Session.RollbackTransaction();
				throw;
			}
		}

		/// <summary>
		/// Applies the checked field mappings from each given detail position to all customer
		/// positions made from it, in one transaction.
		/// </summary>
		public async Task UpdateCustomerInvoiceDetailFieldsAsync(IEnumerable<SerienrechnungsDetailposition> detailpositions, IEnumerable<FieldMapping<SerienrechnungsDetailposition, SerienrechnungsKundenposition>> fields)
		{
			try
			{
				Session.BeginTransaction();
				foreach (var detailPos in detailpositions)
				{
					foreach (var kundenPos in detailPos.KundenPositionen)
					{
						foreach (var fm in fields.Where(x => x.IsChecked))
						{
							fm.UpdateDestinationValue(detailPos, kundenPos);
						}
						Session.Save(kundenPos);
					}
				}
				await Session.CommitTransacionTaskAsync();
			}
			catch
			{
				Session.RollbackTransaction();
				throw;
			}
		}


		/// <summary>
		/// Unit of work shared by all methods here; every object they create is bound to it, so it
		/// must be set before any call.
		/// </summary>
		public Session Session { get; set; }
	}


}
