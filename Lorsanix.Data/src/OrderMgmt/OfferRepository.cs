/*
 * Stores and loads Offerte objects through an XPO session. A save runs in an explicit transaction.
 * A new offer first draws its number from its company's record and may get a default percentage
 * discount row from the customer. Every save then rebuilds the Mwst summaries, recalculates totals
 * and saves the offer. A failed save rolls back, reloads the offer and calls RedoChanges on it.
 * Deleting removes the child collections and the offer in one transaction. Reloading refreshes the
 * offer and its collections under relaxed optimistic-locking reads. Address formatting and a query
 * for open offers complete the repository.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using JetBrains.Annotations;

namespace Lorsanix.Data.OrderMgmt
{
    [XpoSession("ClientConnection")]
    public class OfferRepository : Repository<Offerte>, IOfferRepository
    {
        /// <summary>
        /// Returns the company's current next offer number and stores that value plus one. On any
        /// failure the error is logged and rethrown, so the offer is not saved.
        /// </summary>
        private long GetNextOfferNr(Offerte offer)
        {
            // nextNr is returned only when both the read and the update succeed; any failure is
            // rethrown.
            var nextNr = 0L;

            try
            {
                var XpoClassInfo = Session.GetClassInfo<Firma>();
                
                // Reads the counter and then writes it back incremented, in two statements. The
                // only caller is SaveObjectCore, which runs inside its explicit transaction.
                // Example: with NaechsteOffertenNr = 1000, the offer gets 1000 and the company row
                // then holds 1001.
                nextNr = Session.SelectValue<long>(
                    XpoClassInfo, 
                    Firma.Fields.NaechsteOffertenNr,
                    Firma.Fields.Id == offer.Firma.Id);

                Session.UpdateValue(
                    XpoClassInfo,
                    Firma.Fields.NaechsteOffertenNr,
                    Firma.Fields.Id == offer.Firma.Id,
                    nextNr+1);
            }
            catch (Exception ex)
            {
                this.Log().Error("Can't get next offer number.", ex);
                throw;
            }

            return nextNr;
        }

        internal void UpdateMwstSummary([NotNull] Offerte offer)
        {
            // The summaries are reloaded from the store so the delete covers the persisted rows.
            // ToList takes a snapshot before deleting, and fresh summaries are added below.
            offer.MwstSummaries.Reload();
            Session.Delete(offer.MwstSummaries.ToList());

            // Only the first variant structure position by Reihenfolge counts toward the totals.
            // Positions whose Root is any other variant are left out. Example: with variants at
            // Reihenfolge 1, 2 and 3, only positions under variant 1 are included. With no
            // variants, variante is null, so Except removes nothing and every position counts.
            var varianten = offer.Containerpositionen.OfType<Offertstrukturposition>().Where(x => x.Variante).OrderBy(x => x.Reihenfolge);
            var variante = varianten.FirstOrDefault();

            var andereVarianten = varianten.Except(new Offertstrukturposition[] { variante });

            // Sums the Total of document-discountable positions outside the excluded variants.
            // UpdateDocumentDiscounts receives this sum together with the discount rows, and its
            // result is later used as a multiplier on each rate group's discountable total.
            var totalDocumentRabatt = offer.Positionen.Where(x => x.DokumentenRabattAktiv && !andereVarianten.Contains(x.Root)).Sum(x => x.Total);
            var dokRabatt = RabattPosition.UpdateDocumentDiscounts(offer.RabattPositionen.OfType<RabattPosition>(), totalDocumentRabatt);

            // create Summary
            foreach (var mwstSatz in offer.Positionen.Where(x => !andereVarianten.Contains(x.Root)).Select(x => x.MwstSatz).Distinct())
            {
                var newMwstZus = new OffertMwstZusammenfassung(offer.Session)
                {
                    MwstSatz = mwstSatz,
                    Offerte = offer
                };

                offer.MwstSummaries.Add(newMwstZus);
            }

            var pos = offer.Positionen.Where(p => !andereVarianten.Contains(p.Root)).GroupBy(p => p.MwstSatz).Select(g => g);
            foreach (var group in pos)
            {
                var mwstZus = offer.MwstSummaries.Where(x => x.MwstSatz == group.Key).FirstOrDefault();

                if (mwstZus != null)
                {
                    var rundung = group.Key.Rundung;
                    // Only positions with DokumentenRabattAktiv get the document-discount factor;
                    // the other positions are added at their plain Total. Example: discountable
                    // 200 × 0.9 + normal 50 = 230 before rounding.
                    decimal dokRabattBetrag = group.Where(x => x.DokumentenRabattAktiv).Sum(x => x.Total) * dokRabatt;
                    decimal normalBetrag = group.Where(x => !x.DokumentenRabattAktiv).Sum(x => x.Total);

                    // For inclusive codes the summed amount is the gross, and the tax is taken out
                    // with B × s / (100 + s). Example: gross 107.70 at s = 7.7 gives 107.70 × 7.7
                    // / 107.7 = 7.70 tax and 100.00 net.
                    if (offer.MwstCode.IsInklusiv)
                    {
                        // calculate the netto amount
                        mwstZus.BruttoBetrag = Lorsanix.Framework.Utilities.Math.Round(dokRabattBetrag + normalBetrag, rundung);
                        var satz = mwstZus.MwstSatz.Satz;
                        var mwstBetrag = mwstZus.BruttoBetrag * satz / (100 + satz);

                        mwstZus.MwstBetrag = Lorsanix.Framework.Utilities.Math.Round(mwstBetrag, rundung);
                        mwstZus.NettoBetrag = mwstZus.BruttoBetrag - mwstZus.MwstBetrag;
                    
                        // RundungsDifferenz keeps the unrounded tax minus the rounded tax, so the
                        // rounding loss stays recorded on the summary.
                        mwstZus.RundungsDifferenz = mwstBetrag - mwstZus.MwstBetrag;
                    }
                    else if (offer.MwstCode.IsExklusiv)
                    {
                        // add the mwst to the netto amount for the brutto amount
                        mwstZus.NettoBetrag = Lorsanix.Framework.Utilities.Math.Round(dokRabattBetrag + normalBetrag, rundung);
                        var satz = mwstZus.MwstSatz.Satz;
                        // For exclusive codes the summed amount is the net, and tax is added on
                        // top. Example: net 100.00 at 7.7 gives 7.70 tax and 107.70 gross.
                        var mwstBetrag = mwstZus.NettoBetrag * (satz / 100);

                        mwstZus.MwstBetrag = Lorsanix.Framework.Utilities.Math.Round(mwstBetrag, rundung);
                        mwstZus.BruttoBetrag = mwstZus.NettoBetrag + mwstZus.MwstBetrag;

                        // store the differnce between the calculated mwst amount and the reate amount wo the need to optimize via the repository (update summary)
                        mwstZus.RundungsDifferenz = mwstBetrag - mwstZus.MwstBetrag;
                    }
                    else
                    {
                        // For codes that are neither inclusive nor exclusive, gross equals net and
                        // MwstBetrag is not set here.
                        mwstZus.NettoBetrag = Lorsanix.Framework.Utilities.Math.Round(dokRabattBetrag + normalBetrag, rundung);
                        mwstZus.BruttoBetrag = mwstZus.NettoBetrag;
                    }
                }
            }


            // The discount rows are saved too, since UpdateDocumentDiscounts was handed them
            // above.
            Session.Save(offer.RabattPositionen);
            Session.Save(offer.MwstSummaries);
        }


        protected override void DeleteObjectCore(Offerte offer)
        {
            try
            {
                // The children are deleted before the offer, all in one transaction. Any failure
                // is logged, rolled back and rethrown.
                Session.BeginTransaction();
                
                if (offer != null)
                {
                    Session.Delete(offer.Containerpositionen);
                    Session.Delete(offer.MwstSummaries);
                    Session.Delete(offer.RabattPositionen);
                }

                Session.Delete(offer);
                Session.CommitTransaction();
            }
            catch (Exception ex)
            {
                this.Log().Error($"Can't delete offer '{offer?.Id}', number '{offer?.Nr}'.", ex);
                Session.RollbackTransaction();
                throw;
            }
        }


        protected override void SaveObjectCore(Offerte offer)
        {
            try
            {
                Session.ExplicitBeginTransaction();

                // For an existing offer, the container and discount collections are passed to
                // SaveChangedObjectsInCollection before the summaries are rebuilt.
                if (!offer.IsNew())
                {
                    SaveChangedObjectsInCollection(offer.Containerpositionen);
                    SaveChangedObjectsInCollection(offer.RabattPositionen);
                }
                else
                {
                    //When new, set numbers
                    offer.Nr = GetNextOfferNr(offer);

                    // A default discount is added only for a new offer that has a customer, no
                    // discount rows yet, and a customer Rabatt above zero. It becomes a single
                    // percentage row at Stufe 1.
                    if (offer.Kunde != null && offer.RabattPositionen.Count <= 0)
                    {
                        if (offer.Kunde.Rabatt.HasValue)
                        {
                            if (offer.Kunde.Rabatt.Value > 0)
                            {
                                offer.RabattPositionen.Add(
                                    new OffertRabattposition(Session)
                                    {
                                        Rabatt = offer.Kunde.Rabatt.Value,
                                        RabattType = RabattType.Prozent,
                                        Stufe = 1,
                                        Name = "Rabatt"
                                    });
                            }
                        }
                    }
                }

                // This runs after the default discount row is added, so UpdateDocumentDiscounts
                // sees that row. Then UpdateTotals runs, and then Save.
                UpdateMwstSummary(offer);
                offer.UpdateTotals();
                Session.Save(offer);

                Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                // After rollback, the offer is reloaded from the store. RedoChanges is then called
                // on the offer and on each container position before the exception goes on.
                Session.ExplicitRollbackTransaction();
                this.Log().Error($"Can't save offer '{offer?.Id}', number '{offer?.Nr}'.", ex);

                Reload(offer);
                offer.RedoChanges();

                foreach (OffertContainerposition pos in offer.Containerpositionen)
                {
                    pos.RedoChanges();
                }

                // A failure naming the unique index on offer numbers is turned into a
                // DataValidationException. Its message asks the user to change the company's
                // number range, because the drawn number already belongs to another offer.
                if (ex.Message.IndexOf("IX_t_Offerten_Nr", StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    throw new DataValidationException(
                        $"Ungültige Offerten Nr.!\n\nÄndern Sie bitte den Nummernkreis der Firma {offer.Firma.Name} (Nr: {offer.Firma.Nr}).", ex);
                }

                throw;
            }
        }

        protected override void ReloadObjectCore(Offerte offer)
        {
            try
            {
                if (offer == null)
                    return;

                // Reads use Mixed behaviour only while the reload runs. The finally block restores
                // ThrowException on every path, including the early return for a null offer.
                Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.Mixed;

                offer.Reload();
                offer.MwstSummaries.Reload();
                offer.Containerpositionen.Reload();
                // Child collections are reloaded only for container positions whose Childs is not
                // null.
                foreach (OffertContainerposition item in offer.Containerpositionen)
                {
                    if (item.Childs != null)
                        item.Childs.Reload();
                }
                foreach (OffertMwstZusammenfassung item in offer.MwstSummaries)
                {
                    item.Reload();
                }

                foreach (Offertposition item in offer.Positionen)
                {
                    item.Reload();
                }
            }
            catch (global::DevExpress.Xpo.Exceptions.CannotLoadObjectsException loadException)
            {
                this.Log().Error($"Can't reload offer '{offer?.Id}', number '{offer?.Nr}'.", loadException);
                throw;
            }
            catch (Exception ex)
            {
                this.Log().Error($"Can't reload offer '{offer?.Id}', number '{offer?.Nr}'.", ex);
            }
            finally
            {
                Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ThrowException;
            }
        }


        protected override Offerte CreateObjectCore()
        {
            // Each helper repository is synced to this repository's session before use, so the
            // defaults it returns come from that session.
            var countryRepository = IoC.Resolve<ICountryRepository>();
            ((IXpoSessionProvider)countryRepository).SyncSession(this);
            var languageRepository = IoC.Resolve<ILanguageRepository>();
            ((IXpoSessionProvider)languageRepository).SyncSession(this);
            var companyRepository = IoC.Resolve<ICompanyRepository>();
            ((IXpoSessionProvider)companyRepository).SyncSession(this);
            var currencyRepository = IoC.Resolve<ICurrencyRepository>();
            ((IXpoSessionProvider)currencyRepository).SyncSession(this);

            var offer = base.CreateObjectCore();
            offer.InteressentenLand = countryRepository.GetDefaultCountry();
            offer.InteressentenSprache = languageRepository.GetDefaultLanguage();
            // The company is the first one in the company repository's default order. Its
            // OffertenMwstCode becomes the offer's Mwst code.
            offer.Firma = companyRepository.Get(DataLoadDirection.First, null, companyRepository.DefaultOrderProperty, null);
            offer.MwstCode = offer.Firma.OffertenMwstCode;
            offer.Waehrung = currencyRepository.GetDefaultCurrency();
            offer.Lieferdatum = null;

            return offer;
        }

        protected override Offerte CopyObjectCore(Offerte businessObject)
        {
            var offerCloner = new OfferCloner();
            return offerCloner.Clone(businessObject);
        }

        public string GetShippingAddress(Offerte offerte)
        {
            // Returns an empty string for a null offer.
            var address = string.Empty;

            var adrFormat = new AddressFormatter();

            if (offerte == null)
            {
                return address;
            }
            else
            {
                // first check if the offer has a customer
                if (offerte.Kunde != null)
                {
                    adrFormat.Address = offerte.Kunde;
                    address = adrFormat.GetAddress();
                }
                else
                {
                    var adr = new Adresse(Session);
                    adrFormat.Address = adr;

                    adr.Name = offerte.InteressentenName;
                    adr.Vorname = offerte.InteressentenVorname;
                    adr.Zusatz = offerte.InteressentenZusatz;
                    adr.Anschrift1 = offerte.InteressentenAnschrift1;
                    adr.Anschrift2 = offerte.InteressentenAnschrift2;
                    adr.Plz = offerte.InteressentenPlz;
                    adr.Ort = offerte.InteressentenOrt;
                    adr.Land = offerte.InteressentenLand;
                    adr.Sprache = offerte.InteressentenSprache;

                    address = adrFormat.GetAddress();
                }
            }

            return address;
        }

        public string GetCompanyAddress(Offerte offerte)
        {
            var address = string.Empty;

            var adrFormat = new AddressFormatter();

            // Returns an empty string when either the offer or its company is missing.
            if (offerte == null || offerte.Firma == null)
            {
                return address;
            }
            else
            {
                adrFormat.Address = offerte.Firma;
                address = adrFormat.GetAddress();
            }

            return address;
        }

        /// <summary>
        /// Without a customer, every offer with Inactive false is returned. With a customer, only
        /// that customer's offers are returned. Both queries are run at once through ToList.
        /// </summary>
        public IEnumerable<Offerte> GetOpenProposals(Kunde customer = null)
        {
            IEnumerable<Offerte> offers = new List<Offerte>();

            if (customer == null)
            {
                offers = Query.Where(o => o.Inactive == false).ToList();
            }
            else
            {
                offers = Query.Where(o => o.Inactive == false && o.Kunde == customer).ToList();
            }
            
            return offers;
        }
    }
}
