/*
 * Sets up the article editor by creating one client session first and binding every repository,
 * lookup list, price detail view and controller to it, so all of them work in the same session.
 * The steps run in a fixed order: repositories first, then the lookup lists are filled, then the
 * two price views get their data manager and rate type, and only after that are controls attached,
 * bound and the chart set up. The text-brick controllers, printing, the selection list and the
 * title refresh are registered last, and each text-brick registration is handed to
 * RegisterDisposable.
 */
using System;
using System.Linq;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Common;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace TelviTo.WinForms.ProductMgmt.EditViews
{
    public partial class ArticleEditView
    {
        /// <summary>
        /// Opens the view's session and wires repository, lookups, the purchase and sales price
        /// views, the chart, printing and the selection list, as the sister edit views do.
        /// </summary>
        private void Init()
        {
            // Created before anything else because every IoC.Resolve call below takes this Session
            // as its argument.
            Session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();

            DataManager.Repository = IoC.Resolve<IArticleRepository>(Session);
            // Kept in a field; it loads the sales and purchase rate types for the two price views
            // further down.
            productPriceTypeRepository = IoC.Resolve<IProductRateTypeRepository>(Session);

            // lookups in the same session as the article
            lookUpEditCategory.Repository = IoC.Resolve<IProductCategoryRepository>(Session);
            comboBoxEditMwstGruppe.Repository = IoC.Resolve<ITaxGroupRepository>(Session);
            comboBoxEditEinheit.Repository = IoC.Resolve<IUnitRepository>(Session);
            // One lookup-table repository instance serves all five selection combo boxes, and each
            // box is filled as soon as it has the repository.
            var lookupTableValueRepository = IoC.Resolve<ILookupTableValueRepository>(Session);
            foreach (var comboBox in new[] { comboBoxEditAuswahl1, comboBoxEditAuswahl2, comboBoxEditAuswahl3, comboBoxEditAuswahl4, comboBoxEditAuswahl5 })
            {
                comboBox.Repository = lookupTableValueRepository;
                comboBox.Fill();
            }
            // the lists are filled once, as the company view fills its own
            lookUpEditCategory.Fill();
            comboBoxEditMwstGruppe.Fill();
            comboBoxEditEinheit.Fill();
            // The shipping-cost list is built from the enum itself as pairs of name text and
            // value, so a new enum member shows up here with no other change.
            lookUpEditShippingCostCalculationType.Properties.DataSource = Enum.GetValues(typeof(TransportkostenBerechnungsmethode))
                .Cast<TransportkostenBerechnungsmethode>()
                .Select(x => Tuple.Create(x.ToString(), x))
                .ToList();

            // purchase and sales prices, each a detail of the article
            masterViewSalesPrices.MasterDataManager = xpoDataManager;
            // Both price views use the article's data manager and differ only in the rate type
            // loaded by id, sales here and purchase on the next pair of lines.
            masterViewSalesPrices.Produktansatzart = productPriceTypeRepository.Get(Produktansatzart.VerkaufId);
            masterViewPurchasePrices.MasterDataManager = xpoDataManager;
            masterViewPurchasePrices.Produktansatzart = productPriceTypeRepository.Get(Produktansatzart.EinkaufId);

            // Runs after the repositories, lists and price views above are set, so the attached
            // and bound controls find them ready.
            AttachControlsToDataManager();
            InitDataBindings();
            InitChart();

            // text bricks
            RegisterDisposable(memoEditPositionstext.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductPositionTextId));
            RegisterDisposable(memoEditMainBeschreibung.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductDescriptionId));
            RegisterDisposable(textEditAufwandKonto.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductAccountId));
            // The three account fields share one text-brick definition and so offer the same text
            // bricks.
            RegisterDisposable(textEditErtragsKonto.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductAccountId));
            RegisterDisposable(textEditErtragminderungsKonto.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductAccountId));
            RegisterDisposable(textEditKostenstelle.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductCostCenterId));
            RegisterDisposable(textEditFreeTextField1.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductFreeTextField1));
            RegisterDisposable(textEditFreeTextField2.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductFreeTextField2));
            RegisterDisposable(textEditFreeTextField3.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductFreeTextField3));
            RegisterDisposable(textEditFreeTextField4.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductFreeTextField4));
            RegisterDisposable(textEditFreeTextField5.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductFreeTextField5));

            // printing and the selection list
            var reportCategoryRepository = IoC.Resolve<IReportCategoryRepository>(Session);
            // The print data is a one-item collection in the article's own session, filtered on
            // the current article's id; with no current Artikel the callback returns null.
            this.RegisterPrintController(ribbonPageGroupPrint, () => reportCategoryRepository.GetArticleReportGroup(), report =>
            {
                var article = DataManager.CurrentObject as Artikel;
                if (article == null)
                {
                    return null;
                }
                var collection = new DevExpress.Xpo.XPCollection<Artikel>(article.Session);
                collection.Filter = Artikel.Fields.Id == article.Id;
                return collection;
            }, DataManager.Repository.GetType(), splitContainerContent);
            var blList = IoC.Resolve<ITableRepository>(Session);
            this.RegisterSelectionController(() => blList.GetArticleTable());

            RegisterSplitContainerPositionSave(splitContainerMain);
            // The number and short name are registered so that editing them requests a refresh of
            // the window title.
            xpoDataManager.AddRequestTitleRefreshControl(textEditMainNr);
            xpoDataManager.AddRequestTitleRefreshControl(textEditMainKurzBezeichnung);
        }
    }
}
