/*
 * Imports product master data from DTOs into persistent XPO objects: categories first, then
 * articles, all inside one explicit transaction, with progress reported to a progress view. Save
 * runs the whole flow. After the categories are saved, it points each category lookup entry at the
 * resulting Kategorie object so that articles can pick it up through KategorieBO.EntityValue. New
 * entities draw sequential numbers from their repository's next number. After the commit, every
 * imported DTO is marked as existing and carries its stored number. Any exception rolls the
 * transaction back and marks all collected progress steps as errors.
 */
using Lorsanix.Business.Entities;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.DataInterface.Contracts;
using Lorsanix.DataInterface.Contracts.ProductMgmt;
using Lorsanix.DataInterface.Contracts.ProductMgmt.DTO;
using Lorsanix.DataInterface.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Services;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

namespace Lorsanix.DataInterface.ProductMgmt
{
    /// <summary>
    /// Registered through MEF under IArticleDataInterface, so callers obtain it by that interface
    /// rather than by this class.
    /// </summary>
    [Export(typeof(IArticleDataInterface))]
    public class ArticleDataInterface : IArticleDataInterface
    {
        /// <summary>
        /// Saves every article DTO flagged Import, creating an Artikel for new ones, and returns
        /// the progress step that Save later re-marks as succeeded or failed.
        /// </summary>
        private ProgressStepInfo SaveArticles(IEnumerable<ArticleDTO> articles, Session session, IProgressViewService progressView)
        {
            int articlesToImportCount = articles.Where(x => x.Import).Count();
            int articlesToImportNewCount = articles.Where(x => x.Import && x.IsNew).Count();
            // Updates are derived, not counted: 10 DTOs flagged Import of which 3 are IsNew are
            // reported as 7 updates.
            int articlesToImportUpdateCount = articlesToImportCount - articlesToImportNewCount;
            int articlesToNotImportCount = articles.Where(x => !x.Import).Count();

            progressView.UpdateProgress(string.Format("Importiere {0} Artikel.", articlesToImportCount), ProgressStepStatus.None);
            progressView.UpdateProgress(string.Format("Anzahl Artikel neu: {0}", articlesToImportNewCount), ProgressStepStatus.None);
            progressView.UpdateProgress(string.Format("Anzahl Artikel updates: {0}", articlesToImportUpdateCount), ProgressStepStatus.None);
            progressView.UpdateProgress(string.Format("Anzahl Artikel nicht importiert: {0}", articlesToNotImportCount), ProgressStepStatus.None);

            // Nr
            long nextArticleNr = IoC.Resolve<IArticleRepository>(session).GetNextArticleNr();

            int processedArticleCount = 0;
            // The returned step object is kept and changed below, so the same progress line is
            // refreshed instead of new lines being added, and it is the value handed back to Save.
            var progress = progressView.UpdateProgress(string.Format("Verarbeitete Artikel: {0}/{1}", processedArticleCount, articlesToImportCount), ProgressStepStatus.InProgress);
            foreach (ArticleDTO articleDTO in articles.Where(x => x.Import))
            {
                //Otherwise the Nr would be overwritten.
                if (articleDTO.IsNew)
                {
                    // Existing DTOs must already carry their ArtikelBO; only new ones get a fresh
                    // Artikel in this session.
                    articleDTO.ArtikelBO = new Artikel(session);
                    // Only new articles without a DTO number consume the sequence. With a next
                    // number of 500 and new articles A (no Nr), B (Nr 42) and C (no Nr), A gets
                    // 500 and C gets 501, while B's own number is applied in
                    // UpdateBusinessEntityFromDTO.
                    if (!articleDTO.Nr.HasValue)
                    {
                        articleDTO.ArtikelBO.Nr = nextArticleNr;
                        nextArticleNr++;
                    }
                }
                // Must run before the saves below so that the Artikel and its price entries
                // already hold the DTO values.
                UpdateBusinessEntityFromDTO(articleDTO);

                // save
                session.Save(articleDTO.ArtikelBO);
                // Only price entries in Changed state are passed to Save here together with the
                // article.
                articleDTO.ArtikelBO.Ansaetze.Where(x => x.State == Framework.Xpo.BusinessEntityState.Changed).ToList().ForEach(x => session.Save(x));

                processedArticleCount++;

                // The view is refreshed at 20, 40, 60 and so on processed articles; the message
                // after the loop reports the final count, including any remainder.
                if (processedArticleCount % 20 == 0)
                {
                    progress.Message = string.Format("Verarbeitete Artikel: {0}/{1}", processedArticleCount, articlesToImportCount);
                    progressView.UpdateProgress(progress);
                }
            }

            // progress done
            progress.Message = string.Format("Verarbeitete Artikel: {0}/{1}", processedArticleCount, articlesToImportCount);
            // Marked succeeded here already, but Save overrides this status to Error if the
            // transaction later fails.
            progress.Status = ProgressStepStatus.Succeeded;
            progressView.UpdateProgress(progress);

            return progress;
        }

        /// <summary>
        /// Works like SaveArticles for categories, but without price entries, and every new
        /// category takes the next number.
        /// </summary>
        private ProgressStepInfo SaveCategories(IEnumerable<ProductCategoryDTO> categories, Session session, IProgressViewService progressView)
        {
            int categoryToImportCount = categories.Where(x => x.Import).Count();
            int categoryToImportNewCount = categories.Where(x => x.Import && x.IsNew).Count();
            int categoryToImportUpdateCount = categoryToImportCount - categoryToImportNewCount;
            int categoryToNotImportCount = categories.Where(x => !x.Import).Count();

            progressView.UpdateProgress(string.Format("Importiere {0} Kategorien.", categoryToImportCount), ProgressStepStatus.None);
            progressView.UpdateProgress(string.Format("Anzahl Kategorien neu: {0}", categoryToImportNewCount), ProgressStepStatus.None);
            progressView.UpdateProgress(string.Format("Anzahl Kategorien updates: {0}", categoryToImportUpdateCount), ProgressStepStatus.None);
            progressView.UpdateProgress(string.Format("Anzahl Kategorien nicht importiert: {0}", categoryToNotImportCount), ProgressStepStatus.None);

            // Nr
            int nextNr = IoC.Resolve<IProductCategoryRepository>(session).GetNextNr();

            int processedCount = 0;
            var progress = progressView.UpdateProgress(string.Format("Verarbeitete Kategorien: {0}/{1}", processedCount, categoryToImportCount), ProgressStepStatus.InProgress);
            foreach (ProductCategoryDTO categoryDTO in categories.Where(x => x.Import))
            {
                // Unlike articles, every new category consumes a sequence number even when its DTO
                // has its own; a DTO number is applied afterwards in UpdateBusinessEntityFromDTO
                // and the drawn number stays unused.
                if(categoryDTO.IsNew)
                {
                    //Otherwise the category will be overwritten.
                    categoryDTO.KategorieBO = new Kategorie(session) { Nr = nextNr };
                    nextNr++;
                }
                UpdateBusinessEntityFromDTO(categoryDTO);

                // save
                session.Save(categoryDTO.KategorieBO);

                processedCount++;

                if (processedCount % 20 == 0)
                {
                    progress.Message = string.Format("Verarbeitete Kategorien: {0}/{1}", processedCount, categoryToImportCount);
                    progressView.UpdateProgress(progress);
                }
            }

            // progress done
            progress.Message = string.Format("Verarbeitete Kategorien: {0}/{1}", processedCount, categoryToImportCount);
            progress.Status = ProgressStepStatus.Succeeded;
            progressView.UpdateProgress(progress);

            return progress;
        }

        /// <summary>
        /// Copies the DTO fields onto the Artikel, then creates or updates the sale and purchase
        /// price entries for the price date.
        /// </summary>
        private void UpdateBusinessEntityFromDTO(ArticleDTO articleDTO)
        {
            var artikel = articleDTO.ArtikelBO;
            // prerequisites

            if (articleDTO.Nr.HasValue && artikel.State == Framework.Xpo.BusinessEntityState.New)
            {
                // A DTO number is applied only while the entity is still in New state, so an
                // import cannot renumber articles that are already stored.
                artikel.Nr = articleDTO.Nr.Value;
            }

            //Durch die Änderung des Prisinklusiv muss die Preisberechnung neu ausgelöst werden.
            bool adjustPrices = false;
            // The comparison has to happen before AnsaetzeInklusiv is overwritten below. New
            // articles skip it, and AdjustPrices is called only after all fields are assigned.
            if (artikel.State != Framework.Xpo.BusinessEntityState.New 
                && artikel.AnsaetzeInklusiv != articleDTO.AnsaetzeInklusiv)
            {
                adjustPrices = true;
            }

            //Artikeldaten
            artikel.AnsaetzeInklusiv = articleDTO.AnsaetzeInklusiv;
            artikel.AufLieferschein = articleDTO.AufLieferschein;
            artikel.AufwandKonto = articleDTO.Aufwandkonto;
            artikel.Bemerkung = articleDTO.Bemekrung;
            artikel.Beschreibung = articleDTO.Beschreibung;
            artikel.Drucktext1 = articleDTO.Drucktext;
            artikel.Einheit = articleDTO.EinheitBO;
            artikel.ErtragsKonto = articleDTO.Ertragskonto;
            artikel.ErtragminderungsKonto = articleDTO.Ertragminderungskonto;
            // KategorieBO is a lookup entry whose EntityValue Save set to the Kategorie saved in
            // this transaction, so categories must be saved before articles.
            artikel.Kategorie = articleDTO.KategorieBO.EntityValue;
            artikel.Kostenstelle = articleDTO.Kostenstelle;
            artikel.Kurzbezeichnung1 = articleDTO.Kurzbezeichnung;
            artikel.MwstGruppe = articleDTO.MwstGruppeBO;
            artikel.Positionstext1 = articleDTO.Positionstext;
            // Every imported article is set to the article product type, whatever the DTO
            // contains.
            artikel.Typ = artikel.Session.GetObjectByKey<Produkttyp>(Produkttyp.ProductTypeArticleId);

            if (adjustPrices)
            {
                artikel.AdjustPrices();
            }

            // Das Gültigkeitsdatum kann null sein, in diesem Fall aber nicht mehr aktiv. Falls der Preis aber geändert wird, wird
            // der HEUTIGE Tag eingetragen.
            var preisDatum = articleDTO.PreisGueltigAb ?? DateTime.Today;

            //Verkaufspreis
            if (articleDTO.Verkaufspreis.HasValue)
            {
                // Price entries are matched by kind and valid-from date. If PreisGueltigAb is
                // null, an existing sale entry dated today is overwritten; otherwise a new entry
                // is added in the default currency for that date.
                var verkaufsAnsatz = artikel.Session.GetObjectByKey<Produktansatzart>(Produktansatzart.VerkaufId);
                var produktansatz = artikel.Ansaetze.Where(x => x.GueltigAb.Equals(preisDatum) && x.AnsatzArt == verkaufsAnsatz).FirstOrDefault();
                if (produktansatz is null)
                {
                    produktansatz = new Produktansatz(artikel.Session) { AnsatzArt = verkaufsAnsatz, Waehrung = artikel.Session.GetObjectByKey<Waehrung>(Waehrung.CurrencyDefaultId), GueltigAb = preisDatum };
                    artikel.Ansaetze.Add(produktansatz);
                }

                // The price goes into the inclusive or the exclusive field according to the flag
                // just copied from the DTO; the other field of the entry is left as it is.
                if(artikel.AnsaetzeInklusiv)
                {
                    produktansatz.AnsatzInklusiv = articleDTO.Verkaufspreis;
                }
                else
                { 
                    produktansatz.AnsatzExklusiv = articleDTO.Verkaufspreis;
                }
            }

            //Einkaufspreis
            if (articleDTO.Einkaufspreis.HasValue)
            {
                // The purchase price follows the same find-or-create path as the sale price, only
                // with the EinkaufId kind.
                var verkaufsAnsatz = articleDTO.ArtikelBO.Session.GetObjectByKey<Produktansatzart>(Produktansatzart.EinkaufId);
                var produktansatz = artikel.Ansaetze.Where(x => x.GueltigAb.Equals(preisDatum) && x.AnsatzArt == verkaufsAnsatz).FirstOrDefault();
                if (produktansatz is null)
                {
                    produktansatz = new Produktansatz(artikel.Session) { AnsatzArt = verkaufsAnsatz, Waehrung = artikel.Session.GetObjectByKey<Waehrung>(Waehrung.CurrencyDefaultId), GueltigAb = preisDatum };
                    artikel.Ansaetze.Add(produktansatz);
                }

                if (artikel.AnsaetzeInklusiv)
                {
                    produktansatz.AnsatzInklusiv = articleDTO.Einkaufspreis;
                }
                else
                {
                    produktansatz.AnsatzExklusiv = articleDTO.Einkaufspreis;
                }
            }
        }

        /// <summary>
        /// Copies the DTO fields onto the Kategorie; new categories already received their sequence
        /// number in SaveCategories.
        /// </summary>
        private void UpdateBusinessEntityFromDTO(ProductCategoryDTO categoryDTO)
        {
            var kategorie = categoryDTO.KategorieBO;

            // prerequisites

            if (categoryDTO.Nr.HasValue && kategorie.State == Framework.Xpo.BusinessEntityState.New)
            {
                // Same guard as for articles: numbers of stored categories are never changed by an
                // import.
                kategorie.Nr = categoryDTO.Nr.Value;
            }

            kategorie.AufwandKonto = categoryDTO.Aufwandkonto;
            kategorie.ErtragsKonto = categoryDTO.Ertragskonto;
            kategorie.ErtragminderungsKonto = categoryDTO.Ertragminderungskonto;
            kategorie.Kostenstelle = categoryDTO.Kostenstelle;
            kategorie.Name = categoryDTO.Bezeichnung;
            // The DTO's suggested inclusive setting becomes the category's own AnsaetzeInklusiv
            // value.
            kategorie.AnsaetzeInklusiv = categoryDTO.VorschlagAnsaetzeInklusiv;
            kategorie.MwstGruppe = categoryDTO.MwstGruppeBO;
        }

        /// <summary>
        /// Runs only after a successful commit and copies each stored number back, so a repeated
        /// Save of the same DTOs updates them instead of creating them again.
        /// </summary>
        private void ApplyEntityInfoToDTO(IEnumerable<ArticleDTO> articles)
        {
            if (articles == null)
                return;

            // A foreach over the parallel query still runs its body on the calling thread, one
            // item at a time.
            foreach (ArticleDTO articleDTO in articles.AsParallel())
            {
                articleDTO.Nr = articleDTO.ArtikelBO.Nr;
                articleDTO.Import = true;
                articleDTO.IsNew = false;
            }
        }

        private void ApplyEntityInfoToDTO(IEnumerable<ProductCategoryDTO> categories)
        {
            if (categories == null)
                return;

            foreach (ProductCategoryDTO categoryDTO in categories.AsParallel())
            {
                categoryDTO.Nr = (int)categoryDTO.KategorieBO.Nr;
                categoryDTO.Import = true;
                categoryDTO.IsNew = false;
            }
        }

        /// <summary>
        /// Runs the whole import in a single transaction and reports the outcome through the
        /// progress view instead of throwing.
        /// </summary>
        public void Save(ProductMgmtDTO productMgmtDTO, Session session, IProgressViewService progressView)
        {
            var progressSteps = new List<ProgressStepInfo>();
            try
            {
                // All category and article writes happen inside this transaction, so a failure in
                // either part rolls both back.
                session.ExplicitBeginTransaction();

                var progressStepCategories = SaveCategories(productMgmtDTO.Categories, session, progressView);
                progressSteps.Add(progressStepCategories);

                // Every category, imported or not, needs a lookup entry. If one is missing,
                // FirstOrDefault returns null, the assignment throws and the whole save is rolled
                // back.
                foreach (var category in productMgmtDTO.Categories)
                {
                    var categoryLookup = productMgmtDTO.CategoryLookup.Where(x => x.DTOValue == category).FirstOrDefault();
                    categoryLookup.EntityValue = category.KategorieBO; //There are entites which should not been stored.
                }

                // Must follow the lookup update above, because articles read their category from
                // those lookup entries.
                var progressStepArticles = SaveArticles(productMgmtDTO.Articles, session, progressView);
                progressSteps.Add(progressStepArticles);

                session.ExplicitCommitTransaction();

                // After a successful save every saved DTO counts as imported and existing, so saving
                // the same DTOs again updates them instead of creating duplicates.
                ApplyEntityInfoToDTO(productMgmtDTO.Articles.Where(x => x.Import));
                ApplyEntityInfoToDTO(productMgmtDTO.Categories.Where(x => x.Import));

                // Both steps are re-announced as succeeded only once the commit has gone through.
                progressSteps.ForEach(x =>
                {
                    x.Status = ProgressStepStatus.Succeeded;
                    progressView.UpdateProgress(x);

                });

            }
            catch (Exception ex)
            {
                // Undoes every write of this Save, so categories saved before an article failure
                // are not kept either.
                session.ExplicitRollbackTransaction();

                progressSteps.ForEach(x =>
                {
                    x.Status = ProgressStepStatus.Error;
                    progressView.UpdateProgress(x);

                });

                // The exception is reported and not rethrown, so the caller returns normally and
                // learns of the failure only through the view.
                progressView.NotifyFinishedWithError(ex);
            }
        }
    }
}
