/*
 * Cancels an invoice journal in one XPO transaction. It first loads the journal's position
 * collections and its linked invoices and payments. It then stores a BSON cancellation snapshot,
 * marks the journal cancelled and records who did it and from where, detaches the invoices and
 * payments, deletes the positions and commits. On any failure it logs, rolls back an open
 * transaction, reloads the journal through the repository and rethrows. The Session property reads
 * and writes the repository's own session.
 */
using Lorsanix.Business.Entities.DebtorsMgmt.Journal;
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using DevExpress.Xpo;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.DebtorsMgmt;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Lorsanix.Business.DebtorsMgmt.Journal
{
    public class CancelJournal : ICancelJournal
    {
        private IInvoiceJournalRepository _journalRepository;

        public CancelJournal(IInvoiceJournalRepository journalRepository)
        {
            this._journalRepository = journalRepository;
        }

        public Session Session
        {
            // The cast throws InvalidCastException if the injected repository does not implement
            // IXpoSessionProvider.
            get { return ((IXpoSessionProvider)this._journalRepository).Session; }
            set { ((IXpoSessionProvider)this._journalRepository).Session = value; }
        }

        public async Task CancelAsync(RechnungsJournal journal)
        {
            try
            {
                // Loading happens before the transaction starts, so the snapshot, loops and
                // deletes below work on fully loaded collections.
                await LoadJournalDetailsAsync(journal);

                this._journalRepository.Session.BeginTransaction();

                // The snapshot is built before any cancel fields are set or links removed.
                journal.StornoJournal = Entities.DebtorsMgmt.Journal.StornoJournal.ConvertToBson(journal);

                journal.Storniert = true;
                journal.InactiveDate = DateTime.Now;
                journal.InactiveSetByAppUser = string.Format("{0} ({1})", ApplContext.Instance.UserName, ApplContext.Instance.LoginName);
                journal.InactivatedBy = ApplContext.Instance.UserId;
                journal.InactiveSetByDomainUser = String.Format("{0}\\{1}", System.Environment.UserDomainName, System.Environment.UserName);
                journal.InactiveSetFromMachine = String.Format("{0}\\{1}", System.Environment.UserDomainName, System.Environment.MachineName);

                // reset reference to journal
                foreach (var item in journal.Rechnungen.ToList())
                {
                    // Both loops run over a ToList copy, because clearing the reference can change
                    // the collection being iterated.
                    item.RechnungsJournal = null;
                    this._journalRepository.Session.Save(item);
                }

                foreach (var item in journal.Zahlungen.ToList())
                {
                    item.RechnungsJournal = null;
                    this._journalRepository.Session.Save(item);
                }

                // Positions are deleted only after invoices and payments are detached, all within
                // the same transaction.
                this._journalRepository.Session.Delete(journal.ZahlungsJournalpositionen);
                this._journalRepository.Session.Delete(journal.RechnungsJournalpositionen);
                this._journalRepository.Session.Save(journal);

                await _journalRepository.Session.CommitTransacionTaskAsync();
            }
            catch (Exception ex)
            {
                // The null-conditional access lets this log line run even when journal itself is
                // null.
                this.Log().Error($"Can't cancel invoice journal '{journal?.Id}', number '{journal?.Nr}'.", ex);

                // A failure during loading happens before BeginTransaction, so rollback runs only
                // if a transaction is open.
                if (this._journalRepository.Session.InTransaction)
                {
                    this._journalRepository.Session.RollbackTransaction();
                }

                // The journal object is reloaded because the in-memory changes above would
                // otherwise remain on it.
                this._journalRepository.Reload(journal);

                // throw; rethrows the original exception with its stack trace after cleanup.
                throw;
            }
        }

        /// <summary>
        /// Each collection is awaited in turn and loaded only if its IsLoaded flag is false.
        /// </summary>
        private static async Task LoadJournalDetailsAsync(RechnungsJournal journal)
        {
            if (!journal.RechnungsJournalpositionen.IsLoaded)
            {
                await journal.RechnungsJournalpositionen.LoadTaskAsync();
            }

            if (!journal.ZahlungsJournalpositionen.IsLoaded)
            {
                await journal.ZahlungsJournalpositionen.LoadTaskAsync();
            }

            if (!journal.Rechnungen.IsLoaded)
            {
                await journal.Rechnungen.LoadTaskAsync();
            }

            if (!journal.Zahlungen.IsLoaded)
            {
                await journal.Zahlungen.LoadTaskAsync();
            }
        }
    }
}
