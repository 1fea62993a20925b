/*
 * Persists contact persons together with their separate user-field record, and gives each new
 * contact the default language. Saving writes the contact and its user fields in one transaction.
 * On failure it rolls back any open transaction, reloads the contact, calls RedoChanges on it and
 * rethrows. Copying attaches a fresh user-field object that shares the copied contact's Id and
 * copies the values into it.
 */
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.CustomerMgmt
{
    /// <summary>
    /// Implements the ContactRepository
    /// </summary>
    [XpoSession("ClientConnection")]
    public class ContactRepository
        : Repository<Kontaktperson>, IContactRepository
    {
        #region Protected Methods

        protected override Kontaktperson CreateObjectCore()
        {
            var constact = base.CreateObjectCore();

            // The language repository is resolved against this repository's Session, so the
            // default language it returns is read through the same session as the new contact.
            var languageRepository = IoC.Resolve<ILanguageRepository>(this.Session);
            constact.Sprache = languageRepository.GetDefaultLanguage();
            return constact;
        }

        protected override void SaveObjectCore(Kontaktperson contact)
        {
            try
            {
                this.Session.BeginTransaction();

                // Both saves share the transaction begun above, so the contact and its user fields
                // commit or roll back together.
                this.Session.Save(contact);
                this.Session.Save(contact.Userfields);
                this.Session.CommitTransaction();
            }
            catch
            {
                // The failure can come from BeginTransaction itself or from CommitTransaction, so
                // a transaction is not guaranteed to be open here.
                if (this.Session.InTransaction)
                {
                    this.Session.RollbackTransaction();
                }
                this.Reload(contact);
                contact.RedoChanges();
                throw;
            }
        }

        protected override void ReloadObjectCore(Kontaktperson contact)
        {
            // A null contact returns without doing anything, so nothing is dereferenced.
            if (contact == null)
                return;

            this.Session.Reload(contact, doPurgeInTransactionCache: true);
            this.Session.Reload(contact.Userfields);
        }

        protected override Kontaktperson CopyObjectCore(Kontaktperson contact)
        {
            var copiedContact = base.CopyObjectCore(contact);

            // The copy gets a new user-field object whose Id matches the copied contact's Id; the
            // values of the original's user fields are then copied into it.
            copiedContact.Userfields = new KontaktpersonUserfields(Session)
            {
                Id = copiedContact.Id
            };

            CopyMemberValues(contact.Userfields, copiedContact.Userfields);

            return copiedContact;
        }

        #endregion Protected Methods
    }
}
