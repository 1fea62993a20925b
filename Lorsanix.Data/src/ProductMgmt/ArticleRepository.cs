/*
 * Creates, copies, saves, deletes and reloads articles together with their rates (Ansaetze) and
 * their Userfields record on the client connection session. New and copied articles get their
 * number from ProductRepository, so article numbers continue from the highest product number. Each
 * save and delete runs in one transaction that also covers the rates. A failed save is rolled back
 * and the article is reloaded before the exception is passed on.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using System;
using System.Linq;
using System.Linq.Expressions;
using Lorsanix.Data.Contracts.MasterDataMgmt;

namespace Lorsanix.Data.ProductMgmt
{
    [XpoSession("ClientConnection")]
    public class ArticleRepository : Repository<Artikel>, IArticleRepository
    {
        protected override Artikel CreateObjectCore()
        {
            Artikel newItem = base.CreateObjectCore();

            // Create default product type for new article objects.
            var productTypeRepository = IoC.Resolve<IProductTypeRepository>(Session);
            // First returns whichever category the query yields first, so creating an article
            // needs at least one category to exist.
            var productCategoryRepository = IoC.Resolve<IProductCategoryRepository>(Session);

            newItem.Typ = productTypeRepository.GetProductTypeForArticles();
            newItem.Nr = GetNextArticleNr();
            newItem.Kategorie = productCategoryRepository.Query.First();
            newItem.DokumentenRabattAktiv = null;

            return newItem;
        }



        protected override Artikel CopyObjectCore(Artikel businessObject)
        {
            Artikel copy = base.CopyObjectCore(businessObject);

            copy.Nr = GetNextArticleNr();
            // The new Userfields record gets the copy's Id, so both are keyed alike; the source
            // record's member values are then copied into it.
            copy.Userfields = new ProduktUserfields(Session) { Id = copy.Id };
            CopyMemberValues(businessObject.Userfields, copy.Userfields);


            ProductRateRepository rateRepo = IoC.Resolve<ProductRateRepository>(Session);
            // ToList snapshots the source rates before the loop adds to the copy; each copy comes
            // from ProductRateRepository.Copy and is attached to the new article.
            foreach (var rate in businessObject.Ansaetze.ToList())
            {
                copy.Ansaetze.Add(rateRepo.Copy(rate));
            }

            return copy;
        }

        protected override void DeleteObjectCore(Artikel artikel)
        {
            try
            {
                Session.BeginTransaction();

                // The article's rates are deleted before the article itself.
                Session.Delete(artikel.Ansaetze);
                Session.Delete(artikel);

                Session.CommitTransaction();
            }
            catch (Exception ex)
            {
                Session.RollbackTransaction();

                this.Log().Error(string.Format("Can't delete article '{0}', number '{1}'.",
                                                    artikel?.Id, artikel?.Nr),
                                 ex);

                throw;
            }
        }

        protected override void SaveObjectCore(Artikel artikel)
        {
            try
            {
                Session.BeginTransaction();

                //Special save for master entities. Validation left out -> seperate save
                if (!artikel.IsNew())
                {
                    // New articles skip this rate pass; for existing ones, changed rates are saved
                    // before the article and its Userfields.
                    SaveChangedObjectsInCollection(artikel.Ansaetze);
                }

                Session.Save(artikel);
                Session.Save(artikel.Userfields);

                Session.CommitTransaction();
            }
            catch
            {
                if (Session.InTransaction)
                {
                    Session.RollbackTransaction();
                }
                Reload(artikel);
                artikel.RedoChanges();
                throw;
            }
        }

        protected override void ReloadObjectCore(Artikel artikel)
        {
            // A null article is ignored; otherwise the article, its Userfields and its rate
            // collection are each reloaded.
            if (artikel == null)
            {
                return;
            }

            Session.Reload(artikel, true);
            Session.Reload(artikel.Userfields);
            artikel.Ansaetze.Reload();
        }

        public long GetNextArticleNr()
        {
            // Example: if the highest product Nr is 1041, the next article gets 1042. The helper
            // repository shares this repository's session through SyncSession.
            var repo = new ProductRepository();
            repo.SyncSession(this);
            return repo.GetNextProductNr();
        }
    }
}
