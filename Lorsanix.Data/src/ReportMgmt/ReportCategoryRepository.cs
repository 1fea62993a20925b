using System;
using System.Collections.Generic;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;

namespace Lorsanix.Data.ReportMgmt
{
    /// <summary>
    /// Repository for categories of a report.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class ReportCategoryRepository : Repository<ReportGroup>, IReportCategoryRepository
    {
        #region Private Methods

        /// <summary>
        /// Collects depth-first: descendants' reports and groups come before the parent, so each
        /// group follows its children and its own reports in the delete list.
        /// </summary>
        private void ProcessChildsForDelete(List<object> list, ReportGroup reportGroup)
        {
            foreach (var child in reportGroup.Childs)
            {
                ProcessChildsForDelete(list, child);
            }

            list.AddRange(reportGroup.Reports);
            list.Add(reportGroup);
        }

        #endregion

        #region IRepository Implementation

        /// <summary>
        /// Reloads the group, its reports and their layouts from storage; errors are logged and not
        /// rethrown, so the objects may be partly refreshed.
        /// </summary>
        protected override void ReloadObjectCore(ReportGroup businessObject)
        {
            try
            {
                Session.Reload(businessObject, true);
                businessObject.Reports.Reload();
                foreach (var report in businessObject.Reports)
                {
                    Session.Reload(report);
                    report.Layouts.Reload();
                    foreach (var layout in report.Layouts)
                    {
                        Session.Reload(layout);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error(string.Format("Can't reload report group '{0}'.", businessObject?.Id), ex);
            }
        }

        /// <summary>
        /// Deletes the group, all descendant groups and all their reports in one transaction; rolls
        /// back and rethrows on failure.
        /// </summary>
        protected override void DeleteObjectCore(ReportGroup businessObject)
        {
            if (businessObject == null)
            {
                return;
            }

            try
            {
                Session.BeginTransaction();

                var list = new List<object>();
                ProcessChildsForDelete(list, businessObject);
                Session.Delete(list);
                Session.CommitTransaction();
            }
            catch
            {
                Session.RollbackTransaction();
                throw;
            }
        }

        #endregion

        #region IReportCategoryRepository Implementation

        /// <summary>
        /// Returns null for a null group. Otherwise the collection lives in a new client session,
        /// not this repository's session.
        /// </summary>
        public XPBaseCollection GetReportDataSource(ReportGroup reportGroup)
        {
            XPBaseCollection reportsourceCollection = null;

            if (reportGroup == null)
            {
                return reportsourceCollection;
            }

            var clientSession = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();

            // If the contract type resolves to no IRepository, repository is null and the next
            // line throws.
            var repository = IoC.Resolve(reportGroup.BusinessContractType, clientSession) as IRepository;
            reportsourceCollection = repository.GetCollection();

            return reportsourceCollection;
        }

        public void SaveObjects(XPCollection<ReportGroup> reportGroups)
        {
            // The collection's own session is used when it has one, so saving and rollback act on
            // the session that loaded the groups.
            var session = reportGroups.Session ?? Session;

            try
            {
                session.BeginTransaction();

                foreach (var reportGroup in reportGroups)
                {
                    SaveChangedObjectsInCollection(reportGroup.Reports);
                }

                session.Save(reportGroups);

                session.CommitTransaction();
            }
            catch
            {
                // Rollback runs only if a transaction is open, since BeginTransaction itself may
                // have failed; the groups are reloaded to drop unsaved changes before rethrowing.
                if (session.InTransaction)
                {
                    session.RollbackTransaction();
                }
                reportGroups.Reload();
                throw;
            }
        }

        #endregion

        #region GetReportGroupUtilities

        /// <summary>
        /// Returns the order report group (see <see cref="Order"/>).
        /// </summary>
        /// <returns>The order report group.</returns>
        public ReportGroup GetOrderReportGroup()
        {
            return Get(ReportGroup.ReportGroupOrderId);
        }

        /// <summary>
        /// Returns the proposal report group (see <see cref="Proposal"/>).
        /// </summary>
        /// <returns>The proposal report group.</returns>
        public ReportGroup GetProposalReportGroup()
        {
            return Get(ReportGroup.ReportGroupProposalId);
        }

        /// <summary>
        /// Returns the delivery receipt report group (see <see cref="DeliveryReceipt"/>).
        /// </summary>
        /// <returns>The delivery receipt report group.</returns>
        public ReportGroup GetDeliveryReceiptReportGroup()
        {
            return Get(ReportGroup.ReportGroupDeliveryReceiptId);
        }

        /// <summary>
        /// Returns the article report group (see <see cref="Article"/>).
        /// </summary>
        /// <returns>The article report group.</returns>
        public ReportGroup GetArticleReportGroup()
        {
            return Get(ReportGroup.ReportGroupArticleId);
        }

        /// <summary>
        /// Returns the invoice report group (see <see cref="GetInvoiceJournalReportGroup"/>).
        /// </summary>
        /// <returns>The invoice report group.</returns>
        public ReportGroup GetInvoiceReportGroup()
        {
            return Get(ReportGroup.ReportGroupInvoiceId);
        }

        /// <summary>
        /// Returns the customer report group (see <see cref="Customer"/>).
        /// </summary>
        /// <returns>The customer report group.</returns>
        public ReportGroup GetCustomerReportGroup()
        {
            return Get(ReportGroup.ReportGroupCustomerId);
        }

        /// <summary>
        /// Returns the invoice journal report group (see <see cref="Journal"/>).
        /// </summary>
        /// <returns>The invoice journal report group.</returns>
        public ReportGroup GetInvoiceJournalReportGroup()
        {
            return Get(ReportGroup.ReportGroupInvoiceJournalId);
        }

        /// <summary>
        /// Returns the ESR datafile report group (see <see cref="CreateESRDataFile"/>).
        /// </summary>
        /// <returns>The ESR datafile report group.</returns>
        public ReportGroup GetESRDataFileReportGroup()
        {
            return Get(ReportGroup.ReportGroupESRDataFileId);
        }

        /// <summary>
        /// Returns the dunning run journal report group (see <see cref="CreateDunningJournal"/>).
        /// </summary>
        /// <returns>The dunning run journal report group.</returns>
        public ReportGroup GetDunningRunJournalReportGroup()
        {
            return Get(ReportGroup.ReportGroupDunningRunJournalId);
        }

        /// <summary>
        /// Returns the dunning report group (see <see cref="Dunning"/>).
        /// </summary>
        /// <returns>The dunning report group.</returns>
        public ReportGroup GetDunningLetterReportGroup()
        {
            return Get(ReportGroup.ReportGroupDunningLetterId);
        }


        /// <summary>
        /// Returns the open item list report group (see <see cref="OpenItemList"/>).
        /// </summary>
        /// <returns>The open item list report group.</returns>
        public ReportGroup GetOpenItemListReportGroup()
        {
            return Get(ReportGroup.ReportGroupOpenItemListId);
        }

        #endregion
    }
}
