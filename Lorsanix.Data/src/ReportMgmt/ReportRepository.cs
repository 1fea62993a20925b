/*
 * Holds Report entities together with their layouts and printer settings, and turns them into
 * printable reports. Saving, deleting and copying run against the repository's Session, and saving
 * and deleting wrap their work in one transaction that is rolled back and rethrown on failure.
 * CreateLayoutWrapperList reloads a report's layouts, adds a root wrapper, adds one category
 * wrapper per business entity of each report category, and then links stored layouts to those
 * wrappers. CreateReportForDatasource uses GetLayoutForData to pick a layout from the data being
 * printed, then builds the report from that layout text or, if there is none, from the report's
 * class type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Business.Entities.ReportMgmt.Helpers;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Lorsanix.Data.ReportMgmt
{
    /// <summary>
    /// Repository for reports.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class ReportRepository : Repository<Report>, IReportRepository
    {
        #region Private Methods

        /// <summary>
        /// Adds one ReportCategoryLayoutWrapper for each entity returned by the repository of each
        /// report category that has a BusinessContractType. Ids continue from nextId, which is
        /// passed by ref so the caller sees the advanced counter. A failure inside one category is
        /// logged and the loop moves on to the next category.
        /// </summary>
        private void FillLayoutWrapperList(List<BaseLayoutWrapper> list, Report report, ReportLayoutWrapper parent, ref int nextId)
        {
            if (list == null || report == null)
            {
                return;
            }

            foreach (var category in report.ReportGroup.ReportCategories)
            {
                if (category.BusinessContractType != null)
                {
                    try
                    {
                        var valueInterpreter = new BusinessEntityValueInterpreter(category.DisplayPattern);
                        // The repository is resolved with this repository's Session. If the
                        // resolved object is not an IRepository, the category is skipped.
                        var repository = IoC.Resolve(category.BusinessContractType, Session) as IRepository;
                        if (repository == null)
                        {
                            continue;
                        }

                        foreach (BusinessEntity businessObject in repository.GetEntities())
                        {
                            // Id takes the current counter and then advances it. For example, with
                            // nextId at 2 and three entities, the wrappers get ids 2, 3 and 4, and
                            // nextId ends at 5.
                            var wrapper = new ReportCategoryLayoutWrapper(Session, category)
                                          {
                                              Id = nextId++,
                                          };
                            list.Add(wrapper);

                            wrapper.DisplayText = valueInterpreter.Interpret(businessObject);
                            // The entity's key is cast to Guid, so a category whose entities use
                            // another key type throws here, and the exception is logged by the
                            // catch below.
                            wrapper.PrimaryKeyValue = (Guid)businessObject.ClassInfo.KeyProperty.GetValue(businessObject);
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Log().Error(string.Format("Can't fill in layout wrapper list for report '{0}'.", report?.Id), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Category wrappers are linked first, then the plain report wrappers.
        /// </summary>
        private void UpdateLayoutWrapperList(Report report, List<BaseLayoutWrapper> layoutWrappers)
        {
            UpdateCategoryLayoutWrapperList(report, layoutWrappers);
            UpdateLayoutWrapperListEx(report, layoutWrappers);
        }

        private void UpdateCategoryLayoutWrapperList(Report report, List<BaseLayoutWrapper> layoutWrappers)
        {
            foreach (var wrapper in layoutWrappers.OfType<ReportCategoryLayoutWrapper>().Select(l => l))
            {
                // A stored category layout matches when both its category id and its key value
                // equal the wrapper's. Wrappers without a match keep their current layout, and if
                // several layouts match, the first one wins.
                var layout = report.Layouts.OfType<ReportCategoryLayout>()
                                   .FirstOrDefault(c => c.ReportCategory.Id == wrapper.ReportCategory.Id &&
                                                        c.ReportCategoryKeyValue == wrapper.PrimaryKeyValue);
                if (layout != null)
                {
                    wrapper.ReportCategoryLayout = layout;
                }
            }
        }

        private void UpdateLayoutWrapperListEx(Report report, List<BaseLayoutWrapper> layoutWrappers)
        {
            // The exact type comparison keeps only plain ReportLayoutWrapper instances and
            // excludes any subclass.
            var wrappers = layoutWrappers.Where(l => l.GetType() == typeof(ReportLayoutWrapper)).Select(l => l as ReportLayoutWrapper);
            foreach (var wrapper in wrappers)
            {
                // Every plain wrapper gets the same layout: the first layout whose exact type is
                // ReportLayout, active or not, or null if there is none.
                var layout = report.Layouts
                                   .Where(c => c.GetType() == typeof(ReportLayout))
                                   .Select(c => c)
                                   .FirstOrDefault();
                if (wrapper != null)
                {
                    wrapper.CustomLayout = layout;
                }
            }
        }

        /// <summary>
        /// The return order matters. A null report gives null, and a datasource that is not an
        /// XPBaseCollection gives the standard layout. A report with no layouts or an empty
        /// collection gives null even when a standard layout exists. Otherwise the first matching
        /// active category layout is returned, and the standard layout is the fallback.
        /// </summary>
        private ReportLayout GetLayoutForData(Report report, object datasource)
        {
            ReportLayout resultLayout = null;

            var xPBaseCollection = datasource as XPBaseCollection;
            if (report == null)
            {
                return resultLayout;
            }

            // The standard layout is the first active layout whose exact type is ReportLayout.
            // Category layouts are excluded by the type check.
            var standardLayout = report.Layouts.OfType<ReportLayout>().FirstOrDefault(l => l.GetType() == typeof(ReportLayout) && l.Inactive == false);

            if (xPBaseCollection == null)
            {
                return standardLayout;
            }

            if (report.Layouts.Count <= 0 || xPBaseCollection.Count <= 0)
            {
                return resultLayout;
            }

            try
            {
                var categoryLayouts = report.Layouts.OfType<ReportCategoryLayout>().Where(l => l.Inactive == false);

                // Only the first item of the collection decides the layout for the whole print.
                // For example, if that invoice's FilterMember is customer A, then an active
                // category layout keyed to customer A is used for every row.
                var businessEntity = xPBaseCollection.BaseIndexer(0) as BusinessEntity;

                foreach (var categoryLayout in categoryLayouts)
                {
                    var businessObject = categoryLayout.GetCategorizedBusinessObject();

                    var member = businessEntity.GetMemberValue(categoryLayout.ReportCategory.FilterMember) as BusinessEntity;
                    if (member != null && businessObject != null)
                    {
                        var value1 = businessObject.GetKeyValue();
                        var value2 = member.GetKeyValue();

                        // Key values are compared with Equals, so the boxed keys must be of the
                        // same type to match.
                        if (value1.Equals(value2))
                        {
                            resultLayout = categoryLayout;
                            return resultLayout;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error(string.Format("Can't get layout for report '{0}'.", report?.Id), ex);
            }

            return standardLayout; 
        }

        #endregion

        #region IRepository Implementation

        /// <summary>
        /// For a report that already exists, changed layouts and printer settings are saved first,
        /// inside the same transaction as the report itself. For a new report only Session.Save on
        /// the report is called.
        /// </summary>
        protected override void SaveObjectCore(Report businessObject)
        {
            if (businessObject == null)
            {
                return;
            }

            try
            {
                Session.BeginTransaction();

                if (businessObject.IsNew() == false)
                {
                    SaveChangedObjectsInCollection(businessObject.Layouts);
                    SaveChangedObjectsInCollection(businessObject.PrinterSettings);
                }
                Session.Save(businessObject);

                Session.CommitTransaction();
            }
            catch
            {
                Session.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Null reports and system reports are ignored without an error.
        /// </summary>
        protected override void DeleteObjectCore(Report report)
        {
            if (report == null || report.IsSystem)
            {
                return;
            }

            try
            {
                Session.BeginTransaction();

                // The category repository is synced with this repository so that the group
                // captured below can be reloaded through it after the commit.
                var repository = IoC.Resolve<IReportCategoryRepository>();
                ((IXpoSessionProvider)repository).SyncSession(this);

                // The group is read before the report is deleted, because it is reloaded after the
                // commit so that its report list reflects the deletion.
                var reportGroup = report.ReportGroup;

                // Layouts and printer settings are deleted before the report that owns them.
                // PurgeDeletedObjects then runs inside the same transaction, before the commit.
                Session.Delete(report.Layouts);
                Session.Delete(report.PrinterSettings);
                Session.Delete(report);
                Session.PurgeDeletedObjects();

                Session.CommitTransaction();
                ((IRepository<ReportGroup>)repository).Reload(reportGroup);
            }
            catch
            {
                Session.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Builds an unsaved copy in this Session. The group, categories and layout text are shared
        /// by reference, not duplicated. IsSystem is forced to false, so DeleteObjectCore accepts
        /// the copy.
        /// </summary>
        protected override Report CopyObjectCore(Report baseReport)
        {
            var copiedReport = new Report(Session)
                              {
                                  ReportGroup = baseReport.ReportGroup,
                                  Name = baseReport.Name,
                                  Description = baseReport.Description,
                                  IsSystem = false,
                                  ReportClassTypeName = baseReport.ReportClassTypeName,
                              };

            foreach (var layout in baseReport.Layouts)
            {
                // Category layouts keep their category and key value. Any other layout type
                // becomes a plain ReportLayout.
                var categoryLayout = layout as ReportCategoryLayout;
                if (categoryLayout != null)
                {
                    copiedReport.Layouts.Add(
                        new ReportCategoryLayout(Session)
                        {
                            Inactive = categoryLayout.Inactive,
                            Layout = categoryLayout.Layout,
                            ReportCategory = categoryLayout.ReportCategory,
                            ReportCategoryKeyValue = categoryLayout.ReportCategoryKeyValue,
                        });
                }
                else
                {
                    copiedReport.Layouts.Add(
                        new ReportLayout(Session)
                        {
                            Inactive = layout.Inactive,
                            Layout = layout.Layout,
                        });
                }
            }

            foreach (var printerSetting in baseReport.PrinterSettings)
            {
                // Printer settings follow the same rule: category settings keep their category and
                // key, and all others become plain ReportPrinterSetting objects.
                var categoryPrinterSetting = printerSetting as ReportCategoryPrinterSetting;
                if (categoryPrinterSetting != null)
                {
                    copiedReport.PrinterSettings.Add(
                        new ReportCategoryPrinterSetting(Session)
                        {
                            PrinterName = categoryPrinterSetting.PrinterName,
                            PrinterQueue = categoryPrinterSetting.PrinterQueue,
                            PrintServer = categoryPrinterSetting.PrintServer,
                            PrintWatermarksOnFirstPage = categoryPrinterSetting.PrintWatermarksOnFirstPage,
                            PrintWatermarksOnLastPage = categoryPrinterSetting.PrintWatermarksOnLastPage,
                            PrintWatermarksOnStandardPage = categoryPrinterSetting.PrintWatermarksOnStandardPage,
                            TrayFirstPage = categoryPrinterSetting.TrayFirstPage,
                            TrayLastPage = categoryPrinterSetting.TrayLastPage,
                            TrayStandard = categoryPrinterSetting.TrayStandard,
                            ReportCategory = categoryPrinterSetting.ReportCategory,
                            ReportCategoryKeyValue = categoryPrinterSetting.ReportCategoryKeyValue,
                        });
                }
                else
                {
                    copiedReport.PrinterSettings.Add(
                        new ReportPrinterSetting(Session)
                        {
                            PrinterName = printerSetting.PrinterName,
                            PrinterQueue = printerSetting.PrinterQueue,
                            PrintServer = printerSetting.PrintServer,
                            PrintWatermarksOnFirstPage = printerSetting.PrintWatermarksOnFirstPage,
                            PrintWatermarksOnLastPage = printerSetting.PrintWatermarksOnLastPage,
                            PrintWatermarksOnStandardPage = printerSetting.PrintWatermarksOnStandardPage,
                            TrayFirstPage = printerSetting.TrayFirstPage,
                            TrayLastPage = printerSetting.TrayLastPage,
                            TrayStandard = printerSetting.TrayStandard,
                        });
                }
            }

            return copiedReport;
        }

        /// <summary>
        /// A null report gives an empty list, and the packed journal report gives a list holding
        /// one new CreateEntriesResponse. Any other report gets its group's collection from the
        /// category repository, or null when the report has no group.
        /// </summary>
        public IList GetReportDataSource(Report report)
        {
            if (report == null)
            {
                return new ArrayList();
            }

            IList reportDataSource = null;

            if (report.Id == Report.ReportFinanceAccountingPackedJournalId)
            {
                return new ArrayList {new CreateEntriesResponse()};
            }

            if (report.ReportGroup != null)
            {   
                reportDataSource = IoC.Resolve<IReportCategoryRepository>().GetReportDataSource(report.ReportGroup);
            }

            return reportDataSource;
        }

        /// <summary>
        /// Reloads the layouts without deleted objects. A reload failure is logged and the list is
        /// still built from the objects already loaded.
        /// </summary>
        public List<BaseLayoutWrapper> CreateLayoutWrapperList(Report report)
        {
            var layoutWrappers = new List<BaseLayoutWrapper>();

            try
            {
                report.Layouts.SelectDeleted = false;
                report.Layouts.Reload();
                foreach (var layout in report.Layouts)
                {
                    layout.Reload();
                }
            }
            catch (Exception ex)
            {
                this.Log().Error(string.Format("Can't reload report layouts for report '{0}'.", report?.Id), ex);
            }

            ReportLayoutWrapper root = null;

            // The root wrapper takes id 1 with ParentId 0, so category wrappers start at id 2.
            int nextId = 1;
            root = new ReportLayoutWrapper(Session)
                   {
                        Id = nextId, 
                        ParentId = 0,
                   };
            ++nextId;
            layoutWrappers.Add(root);

            FillLayoutWrapperList(layoutWrappers, report, root, ref nextId);

            UpdateLayoutWrapperList(report, layoutWrappers);

            return layoutWrappers;
        }

        #endregion

        #region IReportRepository Implementation

        /// <summary>
        /// Builds the report from its class type only and ignores any stored layout.
        /// </summary>
        public BaseReport CreateReport(Report report)
        {
            BaseReport baseReport = null;
            if (report == null)
            {
                return baseReport;
            }

            baseReport = BaseReport.FromType(report.ReportClassType);
            return baseReport;
        }

        /// <summary>
        /// A null report gives an empty BaseReport rather than null. Layout text that is empty or
        /// only whitespace counts as missing, and the report then falls back to its class type.
        /// </summary>
        public BaseReport CreateReportForDatasource(Report report, object datasource)
        {
            if (report == null)
            {
                return new BaseReport();
            }

            BaseReport baseReport = null;
            var layout = GetLayoutForData(report, datasource);

            var reportLayout = string.Empty;
            if (layout != null && string.IsNullOrWhiteSpace(layout.Layout) == false)
            {
                reportLayout = layout.Layout;
            }
            
            if (string.IsNullOrEmpty(reportLayout) == false)
            {
                // try to create from xml first
                baseReport = BaseReport.FromString(reportLayout);
                // When the text cannot be parsed by FromString, its UTF-8 bytes are loaded as a
                // saved layout stream.
                if (baseReport == null)
                {
                    // report is not stored in xml, load the layout 
                    baseReport = new BaseReport();
                    using (var xtraMobilePrintSettingsStream = new MemoryStream(Encoding.UTF8.GetBytes(reportLayout)))
                    {
                        baseReport.LoadLayout(xtraMobilePrintSettingsStream);
                    }
                }
            }
            else
            {
                baseReport = BaseReport.FromType(report.ReportClassType);
            }
            return baseReport;
        }

        #endregion
    }
}
