/*
 * Manages orders (Auftrag) in an XPO session: it creates and numbers them, saves, reloads and
 * deletes them, copies them from offers, handles their delivery notes, moves them through
 * processing states, and queries open or billable orders. Each public write runs in its own
 * explicit transaction. On failure it rolls back, logs, reloads the order graph from the database
 * and rethrows. The shared internal steps, TrackQuantityNotDelivered and UpdateMwstSummary, are
 * called from several of those transactions, and both read the order's positions. Helper
 * repositories are resolved through IoC and joined to this repository with SyncSession before they
 * are used.
 */
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Exceptions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Math = Lorsanix.Framework.Utilities.Math;

namespace Lorsanix.Data.OrderMgmt
{
    [XpoSession("ClientConnection")]
    public class OrderRepository : Repository<Auftrag>, IOrderRepository
    {
        /// <summary>
        /// Reserves the next order number from the order's company (Firma). It reads the stored
        /// counter, then writes back counter + 1 and returns the value it read. For example, a
        /// stored 1041 returns 1041 and leaves 1042. Callers run it inside their explicit
        /// transaction, so a rollback also undoes the increment.
        /// </summary>
        private long GetNextOrderNr(Auftrag auftrag)
        {
            long nextOrderNr = 0;

            // Any failure is logged and rethrown, so the caller's catch block rolls back the
            // surrounding transaction.
            try
            {
                var classInfo = Session.GetClassInfo<Firma>();
                nextOrderNr = Session.SelectValue<long>(classInfo, Firma.Fields.NaechsteAuftragsNr, Firma.Fields.Id == auftrag.Firma.Id);
                Session.UpdateValue<long>(classInfo, Firma.Fields.NaechsteAuftragsNr, Firma.Fields.Id == auftrag.Firma.Id, nextOrderNr + 1);
            }
            catch (Exception ex)
            {
                this.Log().Error("Can't get next order number.", ex);
                throw;
            }

            return nextOrderNr;
        }

        /// <summary>
        /// Reserves the next delivery note number from the order itself, using the same
        /// read-then-increment pattern as GetNextOrderNr. A stored 3 returns 3 and leaves 4.
        /// </summary>
        private int GetNextDeliveryNoteNr(Auftrag auftrag)
        {
            var nextDeliveryNoteNr = 1;

            try
            {
                var classInfo = ClassInfo;
                nextDeliveryNoteNr = Session.SelectValue<int>(classInfo, Auftrag.Fields.NaechsteLieferscheinNr, Auftrag.Fields.Id == auftrag.Id);
                Session.UpdateValue<int>(classInfo, Auftrag.Fields.NaechsteLieferscheinNr, Auftrag.Fields.Id == auftrag.Id, nextDeliveryNoteNr + 1);
                // The counter was changed directly in the database, so the order is reloaded to
                // bring its in-memory NaechsteLieferscheinNr in line with the stored value.
                auftrag.Reload();
            }
            catch (Exception ex)
            {
                this.Log().Error($"Can't get next order delivery note number '{auftrag?.Id}', number '{auftrag?.Nr}'.", ex);
                throw;
            }
            return nextDeliveryNoteNr;
        }

        /// <summary>
        /// Copies the selected offer positions into the order as a tree. Recursion starts only at
        /// root positions (Parent == null). A selected position is copied only if it can be reached
        /// through selected ancestors.
        /// </summary>
        private void AddPositionsToOrder(Auftrag order, List<OffertContainerposition> positionsToAdopt)
        {
            foreach (var offerStructure in positionsToAdopt.Where(x => x.Parent == null))
            {
                AddStructure(order, positionsToAdopt, offerStructure, null);
            }
        }

        /// <summary>
        /// Maps one offer position to the matching order position type, attaches it under the
        /// already-mapped parent (null for roots), then recurses into its children. A position that
        /// is not in positionsToAdopt returns at once, so its whole subtree is skipped.
        /// </summary>
        private void AddStructure(Auftrag order, List<OffertContainerposition> positionsToAdopt, OffertContainerposition offerStructure, AuftragContainerposition parent)
        {
            if (!positionsToAdopt.Contains(offerStructure)) return;
            AuftragContainerposition orderPosition = null;
            // The checks compare exact runtime types, so each of the three offer kinds maps only
            // to its own order counterpart.
            if (offerStructure.GetType() == typeof(Offertstrukturposition))
            {
                var x = (Offertstrukturposition)offerStructure;
                orderPosition = new Auftragstrukturposition(Session)
                {
                    AnfangsText = x.AnfangsText,
                    Reihenfolge = x.Reihenfolge,
                    SchlussText = x.SchlussText,
                    Titel = x.Titel,
                    Totalisiert = x.Totalisiert,
                    Seitenumbruch = x.Seitenumbruch,
                };
            }
            else if (offerStructure.GetType() == typeof(Offertposition))
            {
                var x = (Offertposition)offerStructure;
                orderPosition = new Auftragposition(Session)
                {
                    Lieferdatum = x.Lieferdatum,
                    Menge = x.Menge,
                    MwstCode = x.MwstCode,
                    MwstSatz = x.MwstSatz,
                    PositionsText = x.PositionsText,
                    Preis = x.Preis,
                    Einstandspreis = x.Einstandspreis,
                    Produkt = x.Produkt,
                    Text = x.Text,
                    RabattProzent = x.RabattProzent,
                    Reihenfolge = x.Reihenfolge,
                    Total = x.Total,
                    DokumentenRabattAktiv = x.DokumentenRabattAktiv
                };
            }
            else if (offerStructure.GetType() == typeof(Offerttextposition))
            {
                var x = (Offerttextposition)offerStructure;
                orderPosition = new Auftragtextposition(Session)
                {
                    Reihenfolge = x.Reihenfolge,
                    RtfText = x.RtfText,
                };
            }

            // The parent is the order position created one level up, so the copied tree has the
            // same shape as the offer tree.
            orderPosition.Parent = parent;
            order.Containerpositionen.Add(orderPosition);

            // Children are visited in Reihenfolge order, so they are added to Containerpositionen
            // in that sequence.
            foreach (var child in offerStructure.Childs.OrderBy(x => x.Reihenfolge))
            {
                AddStructure(order, positionsToAdopt, child, orderPosition);
            }
        }

        private void CheckAndTrackInventory(AuftragspositionSaveRequest saveRequest)
        {

        }

        /// <summary>
        /// For each requested delivery line, this picks or creates a delivery note and then books
        /// the quantity against the order position. Quantities requested for the same delivery note
        /// are added onto one processing position instead of creating new ones. It runs inside the
        /// transaction opened by CreateDeliveryReceipts.
        /// </summary>
        private void CreateDeliveryNoteAndPositions(AuftragspositionSaveRequest saveRequest)
        {
            try
            {
                var deliveryNoteRepo = IoC.Resolve<IOrderDeliveryNoteRepository>();
                // The delivery note repositories are joined to this repository's session before
                // use, so the objects they create are saved through the same Session that the
                // transaction covers.
                deliveryNoteRepo.SyncSession(this);

                var deliveryNoteItemRepo = IoC.Resolve<IOrderDeliveryNoteItemRepository>();
                deliveryNoteItemRepo.SyncSession(this);

                foreach (var item in saveRequest.GewuenschteLieferscheinpositionen)
                {
                    var lieferschein = item.Lieferschein;
                    // An existing note is reused only while it is not invoiced. A missing or
                    // already invoiced note is replaced by a new note that carries the line's
                    // delivery date and the next delivery note number of the order.
                    if (lieferschein == null || lieferschein.IsFakturiert())
                    {
                        lieferschein = deliveryNoteRepo.Create();
                        lieferschein.Lieferdatum = item.Lieferdatum;
                        saveRequest.OrderPosition.Auftrag.Lieferscheine.Add(lieferschein);
                        lieferschein.Nr = GetNextDeliveryNoteNr(saveRequest.OrderPosition.Auftrag);
                        Session.Save(lieferschein);
                    }

                    // The collection is reloaded on every loop pass, so processing positions saved
                    // for earlier lines in the same request are found here.
                    saveRequest.OrderPosition.Verarbeitungspositionen.Reload();
                    AuftragverarbeitungsPosition processPosition = null;
                    AuftragLieferscheinposition deliveryPosition = null;
                    // Looks for a processing position of this order position whose delivery
                    // position lies on the chosen note. The first match wins.
                    foreach (var verarbeitungsposition in saveRequest.OrderPosition.Verarbeitungspositionen)
                    {
                        if (verarbeitungsposition.Lieferscheinposition != null)
                        {
                            if(verarbeitungsposition.Lieferscheinposition.Lieferschein.Id.Equals(lieferschein.Id))
                            {
                                processPosition = verarbeitungsposition;
                                break;
                            }
                        }
                    }

                    // No match means this note has no booking yet for the position. A processing
                    // position and a delivery position are created and linked to each other.
                    if (processPosition == null)
                    {
                        processPosition = new AuftragverarbeitungsPosition(Session) {
                            Menge = item.Menge
                        };
                        saveRequest.OrderPosition.Verarbeitungspositionen.Add(processPosition);
                        Session.Save(processPosition);

                        deliveryPosition = deliveryNoteItemRepo.Create();
                        deliveryPosition.AuftragverarbeitungsPosition = processPosition;
                        lieferschein.LieferscheinPositionen.Add(deliveryPosition);
                        Session.Save(deliveryPosition);

                        // The processing position is saved a second time because its link to the
                        // delivery position can only be set after that delivery position exists.
                        processPosition.Lieferscheinposition = deliveryPosition;
                        Session.Save(processPosition);
                    }
                    else
                    {
                        // The note already holds this position, so the quantity is added. For
                        // example, 3 booked plus 2 requested gives 5.
                        processPosition.Menge += item.Menge;
                        Session.Save(processPosition);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Can't Create delivery notes.", ex);
                throw;
            }
        }

        /// <summary>
        /// Sets AusstandsMenge, the quantity still to deliver, to the ordered quantity minus the
        /// sum of all processing-position quantities, never below zero. Positions whose product
        /// does not go on a delivery note always get 0.
        /// </summary>
        internal void TrackQuantityNotDelivered(Auftragposition orderPosition)
        {
            if (!orderPosition.ProduktAufLieferschein)
            {
                orderPosition.AusstandsMenge = 0;
                return;
            }

            var quantityDelivered = orderPosition.Verarbeitungspositionen.Sum(x => x.Menge);

            decimal noQuantityForDelivered;
            noQuantityForDelivered = 0;
            // For example, Menge 10 with 4 delivered gives 6. With 12 delivered the difference is
            // negative, so the value stays 0.
            if ((orderPosition.Menge - quantityDelivered) > 0)
            {
                noQuantityForDelivered = orderPosition.Menge - quantityDelivered;
            }

            orderPosition.AusstandsMenge = noQuantityForDelivered;
        }

        /// <summary>
        /// Rebuilds the VAT summaries of the order: one summary per distinct VAT rate among the
        /// positions, each holding net, VAT, gross and a rounding difference. Old summaries are
        /// deleted first, so the result never keeps stale rates.
        /// </summary>
        internal void UpdateMwstSummary(Auftrag order)
        {
            order.MwstSummaries.Reload();
            Session.Delete(order.MwstSummaries.ToList());

            //Rabatt i dokument berechnen
            var totalZusätzlicheRabatt = order.Positionen.Where(x => x.DokumentenRabattAktiv).Sum(x => x.Total);
            // The document discount positions are updated from the total of the discount-eligible
            // positions. The factor returned here is later multiplied into the eligible totals of
            // each rate group.
            var prozentualeRabattTotal = RabattPosition.UpdateDocumentDiscounts(order.RabattPositionen.OfType<RabattPosition>(), totalZusätzlicheRabatt);

            // Each distinct rate gets exactly one summary, which the grouping loop below then
            // fills.
            foreach (var item in order.Positionen.Select(x => x.MwstSatz).Distinct())
            {
                var summary = new AuftragMwstZusammenfassung(order.Session)
                {
                    MwstSatz = item,
                    Auftrag = order
                };
                order.MwstSummaries.Add(summary);
            }
            foreach (var group in from p in order.Positionen
                                  group p by p.MwstSatz into g
                                  select g)
            {
                var summary = order.MwstSummaries.Where(x => x.MwstSatz == group.Key).FirstOrDefault();
                if (summary != null)
                {
                    // The VAT rate object supplies the rounding setting used for every amount in
                    // its group.
                    var digits = group.Key.Rundung;
                    // Positions with document discount are scaled by the discount factor. The
                    // others count at their plain Total.
                    var totalPositionenZusätzlicheRabatt = group.Where(x => x.DokumentenRabattAktiv).Sum(x => x.Total) * prozentualeRabattTotal;
                    var totalPositionenNormaleRabatt = group.Where(x => !x.DokumentenRabattAktiv).Sum(x => x.Total);

                    // With an inclusive VAT code the position totals are gross, and the VAT is
                    // taken out of them. For example, gross 107.70 at rate 7.7 gives 107.70 * 7.7
                    // / 107.7 = 7.70 VAT and 100.00 net.
                    if (order.MwstCode.IsInklusiv)
                    {
                        summary.BruttoBetrag = Math.Round(totalPositionenZusätzlicheRabatt + totalPositionenNormaleRabatt, digits);
                        var mwstSatz = summary.MwstSatz.Satz;
                        var mwstBetragRaw = (summary.BruttoBetrag * mwstSatz) / (decimal)(100 + mwstSatz);
                        summary.MwstBetrag = Math.Round(mwstBetragRaw, digits);
                        summary.NettoBetrag = summary.BruttoBetrag - summary.MwstBetrag;
                        // RundungsDifferenz keeps the unrounded VAT minus the rounded VAT, so the
                        // rounding loss stays visible in the summary.
                        summary.RundungsDifferenz = mwstBetragRaw - summary.MwstBetrag;
                    }
                    else if (order.MwstCode.IsExklusiv)
                    {
                        summary.NettoBetrag = Math.Round(totalPositionenZusätzlicheRabatt + totalPositionenNormaleRabatt, digits);
                        var mwstSatz = summary.MwstSatz.Satz;
                        var mwstBetragRaw = (summary.NettoBetrag * (mwstSatz / (decimal)100));
                        summary.MwstBetrag = Math.Round(mwstBetragRaw, digits);
                        summary.BruttoBetrag = summary.NettoBetrag + summary.MwstBetrag;
                        summary.RundungsDifferenz = mwstBetragRaw - summary.MwstBetrag;
                    }
                    else
                    {
                        // Codes that are neither inclusive nor exclusive carry no VAT amount here,
                        // so net and gross are equal.
                        summary.NettoBetrag = Math.Round(totalPositionenZusätzlicheRabatt + totalPositionenNormaleRabatt, digits);
                        summary.BruttoBetrag = summary.NettoBetrag;
                    }
                }
            }
            Session.Save(order.RabattPositionen);
            Session.Save(order.MwstSummaries);

        }

        /// <summary>
        /// Builds a new order with defaults. The company is the first one by the repository's
        /// default order property, and the VAT code comes from that company's order setting. The
        /// currency is the default currency and the delivery date starts empty.
        /// </summary>
        protected override Auftrag CreateObjectCore()
        {
            var companyRepo = IoC.Resolve<ICompanyRepository>();
            companyRepo.SyncSession(this);

            var currencyRepo = IoC.Resolve<ICurrencyRepository>();
            currencyRepo.SyncSession(this);

            var order = base.CreateObjectCore();
            order.Firma = companyRepo.Get(DataLoadDirection.First, null, companyRepo.DefaultOrderProperty, null);
            order.MwstCode = order.Firma.AuftragMwstCode;
            order.Waehrung = currencyRepo.GetDefaultCurrency();
            order.Lieferdatum = null;
            return order;
        }

        /// <summary>
        /// Saves an order in one explicit transaction. It first recomputes outstanding quantities
        /// for new or changed positions. It then saves changed container positions of an existing
        /// order, or numbers a new order and gives it its default discount. Finally it rebuilds VAT
        /// summaries, totals and invoicing status before the order is saved.
        /// </summary>
        protected override void SaveObjectCore(Auftrag order)
        {
            try
            {
                Session.ExplicitBeginTransaction();

                // Only positions in the New or Changed state are recalculated. Unchanged positions
                // keep their stored AusstandsMenge.
                foreach (var position in order.Positionen)
                {
                    if (position.State == BusinessEntityState.Changed || position.State == BusinessEntityState.New)
                    {
                        TrackQuantityNotDelivered(position);
                    }
                }

                if (!order.IsNew())
                {
                    SaveChangedObjectsInCollection(order.Containerpositionen);
                }
                else
                {
                    // A new order gets its number here, inside the transaction, so a failed save
                    // does not use up a number.
                    order.Nr = GetNextOrderNr(order);

                    // The customer's discount is added only when the order has no discount
                    // positions yet. For example, Kunde.Rabatt 5 creates one percent discount at
                    // level 1 named "Rabatt". A null or zero discount adds nothing.
                    if (order.RabattPositionen.Count <= 0)
                    {
                        if (order.Kunde.Rabatt != null)
                        {
                            if (order.Kunde.Rabatt > 0)
                            {
                                order.RabattPositionen.Add(new AuftragRabattposition(Session)
                                {
                                    Rabatt = order.Kunde.Rabatt.Value,
                                    RabattType = RabattType.Prozent,
                                    Stufe = 1,
                                    Name = "Rabatt"
                                });
                            }
                        }
                    }
                }

                // This runs after outstanding quantities and discount positions are settled,
                // because it reads both Positionen and RabattPositionen.
                UpdateMwstSummary(order);
                order.UpdateTotals();
                order.UpdateAuftragFakturaStatus();

                Session.Save(order);
                Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                // After rollback the order is reloaded from the database. Then RedoChanges is
                // called on the order and on each container position, so the user's pending edits
                // are applied again on top of the fresh data before the exception is rethrown.
                Session.ExplicitRollbackTransaction();
                this.Log().Error($"Can't save order '{order?.Id}', number '{order?.Nr}'.", ex);

                Reload(order);
                order.RedoChanges();
                foreach (var position in order.Containerpositionen)
                {
                    position.RedoChanges();
                }

                throw;
            }
        }

        /// <summary>
        /// Reloads the whole order graph from the database: the order, its VAT summaries, its
        /// container positions, its processing positions with their invoice links, and its delivery
        /// notes with their items. A null order does nothing.
        /// </summary>
        protected override void ReloadObjectCore(Auftrag order)
        {
            try
            {
                if (order == null) return;

                // ReloadObject makes reads refresh objects that changed in the database instead of
                // raising a locking conflict. The finally block restores ThrowException, even on
                // failure.
                Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;

                order.Reload();
                order.MwstSummaries.Reload();
                order.Containerpositionen.Reload();
                order.Lieferscheine.Reload();

                order.Containerpositionen.ToList().ForEach(c =>
                {
                    c.Reload();
                });

                order.MwstSummaries.ToList().ForEach(x =>
                {
                    x.Reload();
                });

                foreach (var position in order.Positionen)
                {
                    position.Verarbeitungspositionen.Reload();

                    if (position.RechnungAuftragsposition != null)
                    {
                        position.RechnungAuftragsposition.Reload();
                    }

                    foreach (var verarbeitungsposition in position.Verarbeitungspositionen)
                    {
                        verarbeitungsposition.Reload();

                        if (verarbeitungsposition.RechnungAuftragverarbeitungsPosition != null)
                        {
                            verarbeitungsposition.RechnungAuftragverarbeitungsPosition.Reload();
                        }
                    }
                }

                order.Lieferscheine.Reload();
                foreach (var lieferschein in order.Lieferscheine.ToList())
                {
                    lieferschein.Reload();
                    lieferschein.LieferscheinPositionen.Reload();
                    foreach (var item in lieferschein.LieferscheinPositionen)
                    {
                        ((AuftragLieferscheinposition)item).Reload();
                    }
                }
            }
            catch (CannotLoadObjectsException ex)
            {
                this.Log().Error($"Can't reload order '{order?.Id}', number '{order?.Nr}'.", ex);
                throw;
            }
            catch (Exception ex)
            {
                this.Log().Error($"Can't reload order '{order?.Id}', number '{order?.Nr}'.", ex);
            }
            finally
            {
                Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ThrowException;
            }
        }

        /// <summary>
        /// Deletes the order together with its VAT summaries, container positions and discount
        /// positions in one transaction. The dependents are deleted before the order. A null order
        /// is ignored.
        /// </summary>
        protected override void DeleteObjectCore(Auftrag order)
        {
            if (order == null) return;

            try
            {
                Session.ExplicitBeginTransaction();

                Session.Delete(order.MwstSummaries);
                Session.Delete(order.Containerpositionen);
                Session.Delete(order.RabattPositionen);
                Session.Delete(order);

                Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                Session.ExplicitRollbackTransaction();
                this.Log().Error($"Can't delete order '{order?.Id}', number '{order?.Nr}'.", ex);

                // After a failed delete the order graph is reloaded with ReloadObject behaviour so
                // the in-memory objects match the database again. A failure during this reload is
                // only logged, so the original delete exception is still the one rethrown.
                try
                {
                    Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;

                    order.Reload();
                    order.MwstSummaries.Reload();
                    order.Containerpositionen.Reload();
                    order.Lieferscheine.Reload();

                    foreach (var item in order.MwstSummaries)
                    {
                        item.Reload();
                    }

                    foreach (var position in order.Positionen)
                    {
                        position.Reload();
                        position.Verarbeitungspositionen.Reload();
                        foreach (var verarbeitungsposition in position.Verarbeitungspositionen)
                        {
                            verarbeitungsposition.Reload();
                            if (verarbeitungsposition.Lieferscheinposition != null)
                            {
                                verarbeitungsposition.Lieferscheinposition.Reload();
                            }
                        }
                    }

                    foreach (var lieferschein in order.Lieferscheine)
                    {
                        lieferschein.Reload();
                        lieferschein.LieferscheinPositionen.Reload();
                        foreach (var item in lieferschein.LieferscheinPositionen)
                        {
                            ((AuftragLieferscheinposition)item).Reload();
                        }
                    }
                }
                catch (Exception reloadEx)
                {
                    this.Log().Error($"Can't reload order after deletion error '{order?.Id}', number '{order?.Nr}'.", reloadEx);
                }
                finally
                {
                    Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ThrowException;
                }

                throw;
            }
        }

        /// <summary>
        /// Copies an order by handing it to OrderCloner and returning the clone.
        /// </summary>
        protected override Auftrag CopyObjectCore(Auftrag businessObject)
        {
            var cloner = new OrderCloner();
            return cloner.Clone(businessObject);
        }

        /// <summary>
        /// Returns the customer's address, formatted by AddressFormatter. It returns an empty
        /// string when the order or its customer is null.
        /// </summary>
        public string GetShippingAddress(Auftrag auftrag)
        {
            var result = string.Empty;
            var formatter = new Lorsanix.Data.MasterDataMgmt.AddressFormatter();
            if (auftrag == null) return result;
            if (auftrag.Kunde != null)
            {
                formatter.Address = auftrag.Kunde;
                result = formatter.GetAddress();
            }

            return result;
        }

        /// <summary>
        /// Returns the company's formatted address, or an empty string when the order or its
        /// company is null.
        /// </summary>
        public string GetCompanyAddress(Auftrag auftrag)
        {
            var result = string.Empty;
            var formatter = new Lorsanix.Data.MasterDataMgmt.AddressFormatter();
            if (auftrag == null || auftrag.Firma == null) return result;
            formatter.Address = auftrag.Firma;
            result = formatter.GetAddress();
            return result;
        }

        /// <summary>
        /// Turns an offer into a new order in one transaction. It resolves or creates the customer,
        /// copies the header fields, numbers the order, copies the selected positions and the
        /// discount levels, and links the offer to the customer. The offer is marked inactive when
        /// archiveOffer is true.
        /// </summary>
        public Auftrag CreateOrderFromProposal(Offerte offer, List<OffertContainerposition> positionsToAdopt, bool archiveOffer)
        {
            var offerRepo = new OfferRepository();
            offerRepo.SyncSession(this);

            var customerRepo = new Lorsanix.Data.CustomerMgmt.CustomerRepository();
            customerRepo.SyncSession(this);

            Auftrag order = null;
            try
            {
                Session.ExplicitBeginTransaction();

                Kunde customer = null;
                // An offer without a customer is for a prospect. A new customer is built from the
                // prospect fields and the offer's new number, then saved, so the order has a real
                // customer.
                if (offer.Kunde == null)
                {
                    customer = new Kunde(Session)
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
                        Zahlungskondition = offer.Zahlungskondition
                    };

                    customerRepo.Save(customer);
                }
                else
                {
                    customer = offer.Kunde;
                }

                // The defaults set by Create are then overwritten from the offer, including
                // company and VAT code.
                order = Create();
                order.AnfangsText = offer.Firma.AuftragAnfangsTextVorschlag;
                order.SchlussText = offer.Firma.AuftragSchlussTextVorschlag;
                order.Bezeichnung = offer.Bezeichnung;
                order.AuftragsDatum = DateTime.Now;
                order.Firma = offer.Firma;
                order.IhrZeichen = offer.IhrZeichen;
                order.Kunde = customer;
                order.KundenKontakt = offer.KundenKontakt;
                order.Lieferadresse = offer.Lieferadresse;
                order.LieferadresseRef = offer.LieferadresseRef;
                order.LieferadresseRefKontakt = offer.LieferadresseRefKontakt;
                order.Versandadresse = offer.Versandadresse;
                order.VersandadresseRef = offer.VersandadresseRef;
                order.VersandadresseRefKontakt = offer.VersandadresseRefKontakt;
                order.Lieferart = offer.Lieferart;
                order.Lieferdatum = offer.Lieferdatum;
                order.LieferBemerkung = offer.LieferBemerkung;
                order.MwstCode = offer.MwstCode;
                order.Referenz = offer.Referenz;
                order.UnserZeichen = offer.UnserZeichen;
                order.Waehrung = offer.Waehrung;
                order.Kurs = offer.Kurs;
                order.Zahlungskondition = offer.Zahlungskondition;
                // The number is reserved after Firma is taken from the offer, because
                // GetNextOrderNr reads the counter of that company.
                order.Nr = GetNextOrderNr(order);

                AddPositionsToOrder(order, positionsToAdopt);

                // Discount positions are copied in level (Stufe) order.
                foreach (var rabatt in offer.RabattPositionen.OrderBy(x => x.Stufe))
                {
                    order.RabattPositionen.Add(new AuftragRabattposition(Session)
                    {
                        Stufe = rabatt.Stufe,
                        RabattType = rabatt.RabattType,
                        Rabatt = rabatt.Rabatt,
                        Name = rabatt.Name,
                    });
                }

                offer.Kunde = customer;
                offer.Inactive = archiveOffer;
                Session.Save(offer);

                // The VAT summaries and totals are computed only after positions and discounts are
                // in place, because both read them.
                UpdateMwstSummary(order);
                order.UpdateTotals();
                Session.Save(order);
                Session.ExplicitCommitTransaction();
            }
            catch (ConstraintViolationException ex)
            {
                Session.ExplicitRollbackTransaction();
                this.Log().Error($"Can't create order from offer, order '{order?.Id}', number '{order?.Nr}'.", ex);
                // The offer is reloaded so it drops the customer link and Inactive flag that were
                // set before the rollback.
                Session.Reload(offer);

                // A violation of the unique order number index is turned into a
                // DataValidationException. Its message asks the user to change the company's
                // number range, naming that company. Other constraint violations are rethrown
                // unchanged.
                if (ex.Message.IndexOf("IX_t_Auftraege_Nr", StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    throw new Lorsanix.Framework.Xpo.DataValidationException(string.Format("Ungültige Auftrags-Nr.!\n\nÄndern Sie bitte den Nummernkreis der Firma {0} (Nr: {1}).", order.Firma.Name, order.Firma.Nr), ex);
                }

                throw;
            }
            catch (Exception ex)
            {
                Session.ExplicitRollbackTransaction();
                this.Log().Error($"Can't create order from offer, order '{order?.Id}', number '{order?.Nr}'.", ex);
                Session.Reload(offer);
                throw;
            }

            return order;
        }

        /// <summary>
        /// Saves the order through SaveObjectCore. The structure and delivery note arguments are
        /// not read.
        /// </summary>
        public void SaveObject(Auftrag order, AuftragContainerposition orderStructure, AuftragLieferschein deliveryNote)
        {
            SaveObjectCore(order);
        }

        /// <summary>
        /// Books the delivery lines of a save request in one transaction. It creates or extends
        /// delivery notes, updates the outstanding quantity of the order position, and refreshes
        /// the order's invoicing status. A null request or order position does nothing.
        /// </summary>
        public void CreateDeliveryReceipts(AuftragspositionSaveRequest saveRequest)
        {
            if (saveRequest == null || saveRequest.OrderPosition == null) return;

            try
            {
                Session.ExplicitBeginTransaction();

                // The delivery bookings come before the outstanding quantity is recalculated,
                // because TrackQuantityNotDelivered sums the processing positions they create.
                CheckAndTrackInventory(saveRequest);

                CreateDeliveryNoteAndPositions(saveRequest);
                TrackQuantityNotDelivered(saveRequest.OrderPosition);

                saveRequest.OrderPosition.Auftrag.UpdateAuftragFakturaStatus();
                Session.Save(saveRequest.OrderPosition);
                Session.Save(saveRequest.OrderPosition.Auftrag);
                Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                Session.ExplicitRollbackTransaction();
                this.Log().Error("Can't create delivery notes.", ex);
                // The exception is stored on the request and also rethrown, so callers can read it
                // from either place.
                saveRequest.Exception = ex;

                try
                {
                    // This switches to ReloadObject before reloading the order. The behaviour is
                    // not reset in this method, but ReloadObjectCore restores ThrowException in
                    // its finally block.
                    Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;

                    if (saveRequest != null && saveRequest.OrderPosition != null)
                    {
                        var order = saveRequest.OrderPosition.Auftrag;
                        Reload(order);
                    }
                }
                catch (Exception cEx)
                {
                    this.Log().Error("Can't reload order after delivery notes creation error.", cEx);
                }
                throw;
            }
        }

        /// <summary>
        /// Removes every delivery note that is not yet invoiced, together with its items. It also
        /// removes the processing positions of order positions that are not invoiced, then
        /// recalculates their outstanding quantities. Invoiced notes and positions stay untouched.
        /// </summary>
        public void DeleteDeliveryReceipts(Auftrag order)
        {
            if (order == null) return;

            try
            {
                Session.ExplicitBeginTransaction();

                var toDel = new List<object>();
                foreach (var deliveryNote in order.Lieferscheine.Where(x => !x.IsFakturiert()))
                {
                    foreach (var item in deliveryNote.LieferscheinPositionen.OfType<AuftragLieferscheinposition>())
                    {
                        // The processing position's link to the delivery item is cleared and saved
                        // before the item is deleted, so the position no longer refers to the
                        // deleted item.
                        item.AuftragverarbeitungsPosition.Lieferscheinposition = null;
                        Session.Save(item.AuftragverarbeitungsPosition);
                        toDel.Add(item);
                    }

                    toDel.Add(deliveryNote);
                }

                foreach (var orderPosition in order.Positionen.Where(x => !x.IstFakturiert()))
                {
                    if (orderPosition.Verarbeitungspositionen.Count > 0)
                    {
                        toDel.AddRange(orderPosition.Verarbeitungspositionen);
                    }
                }
                // Everything collected is deleted in one call, after all links have been cleared.
                Session.Delete(toDel);

                // With the processing positions gone, the outstanding quantity of each
                // non-invoiced position goes back to its full ordered quantity, or 0 if its
                // product is not on a delivery note.
                foreach (var orderPosition in order.Positionen.Where(x => !x.IstFakturiert()))
                {
                    TrackQuantityNotDelivered(orderPosition);
                    Session.Save(orderPosition);
                }

                order.UpdateAuftragFakturaStatus();
                Session.Save(order);
                Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                Session.ExplicitRollbackTransaction();
                this.Log().Error($"Can't delete delivery notes from order '{order?.Id}', number '{order?.Nr}'.", ex);

                try
                {
                    Reload(order);
                }
                catch (Exception cEx)
                {
                    this.Log().Error($"Can't reload order after delete delivery notes error, order '{order?.Id}', number '{order?.Nr}'.", cEx);
                }
                throw;
            }
        }

        /// <summary>
        /// Closes processing of an order. It marks the outstanding quantity of every position as
        /// inactive, sets the status to BearbeitungAbgeschlossen and refreshes the invoicing
        /// status. ReEditOrder reverses this.
        /// </summary>
        public void FinishOrderProcessing(Auftrag order)
        {
            if (order == null) return;

            try
            {
                Session.ExplicitBeginTransaction();

                foreach (var item in order.Positionen)
                {
                    item.AusstandInactive = true;
                    Session.Save(item);
                }

                order.AuftragStatus = AuftragStatus.BearbeitungAbgeschlossen;
                order.UpdateAuftragFakturaStatus();

                Session.Save(order);
                Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                Session.ExplicitRollbackTransaction();
                this.Log().Error($"Can't finish order processing, order '{order?.Id}', number '{order?.Nr}'.", ex);
                try
                {
                    Reload(order);
                }
                catch (Exception cEx)
                {
                    this.Log().Error($"Can't reload order after finish order processing error, order '{order?.Id}', number '{order?.Nr}'.", cEx);
                }
                throw;
            }
        }

        /// <summary>
        /// Reopens an order for editing. It marks the outstanding quantities as active again and
        /// sets the status back to InBearbeitung.
        /// </summary>
        public void ReEditOrder(Auftrag order)
        {
            if (order == null) return;

            try
            {
                Session.ExplicitBeginTransaction();

                foreach (var item in order.Positionen)
                {
                    item.AusstandInactive = false;
                    Session.Save(item);
                }

                order.AuftragStatus = AuftragStatus.InBearbeitung;
                order.UpdateAuftragFakturaStatus();

                Session.Save(order);
                Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                Session.ExplicitRollbackTransaction();
                this.Log().Error($"Can't re edit order '{order?.Id}', number '{order?.Nr}'.", ex);
                try
                {
                    Reload(order);
                }
                catch (Exception cEx)
                {
                    this.Log().Error($"Can't reload order after re edit error, order '{order?.Id}', number '{order?.Nr}'.", cEx);
                }
                throw;
            }
        }

        /// <summary>
        /// Marks the order as Erledigt and refreshes its invoicing status. Before the transaction
        /// starts, the connection is closed and reopened with optimistic locking that throws on
        /// conflicts.
        /// </summary>
        public void FinishOrder(Auftrag order)
        {
            if (order == null) return;
            Session.DataLayer.Connection.Close();
            Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ThrowException;
            Session.LockingOption = LockingOption.Optimistic;
            Session.DataLayer.Connection.Open();
            try
            {
                Session.ExplicitBeginTransaction();

                var auftragStatus = AuftragStatus.Erledigt;

                order.AuftragStatus = auftragStatus;
                order.UpdateAuftragFakturaStatus();
                Session.Save(order);

                Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                Session.ExplicitRollbackTransaction();
                this.Log().Error($"Can't finish order '{order?.Id}', number '{order?.Nr}'.", ex);
                try
                {
                    Reload(order);
                }
                catch (Exception cEx)
                {
                    this.Log().Error($"Can't reload order after finishing error, order '{order?.Id}', number '{order?.Nr}'.", cEx);
                }
                throw;
            }
        }

        /// <summary>
        /// Returns all orders that are not fully invoiced, limited to one customer when given. The
        /// results are materialised with ToList.
        /// </summary>
        public IEnumerable<Auftrag> GetOpenOrders(Kunde customer = null)
        {
            IEnumerable<Auftrag> query = new List<Auftrag>();
            if (customer == null)
            {
                query = Query.Where(o => o.AuftragFakturaStatus != AuftragFakturaStatus.VollstaendigFakturiert).ToList();
            }
            else
            {
                query = Query.Where(o => o.AuftragFakturaStatus != AuftragFakturaStatus.VollstaendigFakturiert && o.Kunde == customer).ToList();
            }

            return query;
        }

        /// <summary>
        /// Finds a customer's orders that still have something to invoice. These are orders with
        /// delivered but not invoiced processing positions, plus orders with non-invoiced positions
        /// whose product does not go on a delivery note.
        /// </summary>
        public IEnumerable<Auftrag> GetBillableOrders(Kunde customer)
        {
            var verarbeitungsPositionen = new XPQuery<AuftragverarbeitungsPosition>(Session).Where(pos => pos.Lieferscheinposition != null
                                                                                                        && pos.RechnungAuftragverarbeitungsPosition == null)
                                                                                                        .Where(pos => pos.Auftragposition.Auftrag.Kunde == customer);

            // Grouping by the delivery note and taking its order reduces many processing positions
            // to one entry per order.
            var ordersWithBillableDeliveries = verarbeitungsPositionen.GroupBy(pos => (AuftragLieferschein)pos.Lieferscheinposition.Lieferschein)
                                                .Select(g => g.Key.Auftrag).Distinct().ToList();

            var orderItemRepo = IoC.Resolve<IOrderItemRepository>();
            orderItemRepo.SyncSession(this);

            var ordersWithDirectlyBillablePositions = orderItemRepo.Query.Where(a => a.Auftrag.Kunde == customer)
                                                                                    .Where(a => a.RechnungAuftragsposition == null)
                                                                                    .Where(a => a.ProduktAufLieferschein == false)
                                                                                    .Select(a => a.Auftrag).Distinct().ToList();

            // Union drops orders that appear in both lists.
            return ordersWithBillableDeliveries.Union(ordersWithDirectlyBillablePositions);
        }

        /// <summary>
        /// Narrows the billable orders of the customer to those with the given VAT code and
        /// company. The filter runs in memory on the result of the one-argument overload.
        /// </summary>
        public IEnumerable<Auftrag> GetBillableOrders(Kunde customer, MwstCode mwstcode,Firma firma)
        {
            return GetBillableOrders(customer).Where(x => x.MwstCode == mwstcode && x.Firma == firma);
        }
    }
}
