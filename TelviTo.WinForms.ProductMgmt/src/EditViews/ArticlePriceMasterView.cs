using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.Xpo;

namespace TelviTo.WinForms.ProductMgmt.EditViews
{
    /// <summary>
    /// The prices of one rate type (purchase or sales) of the article: a list of the rates with
    /// their validity date, and below it the ArticlePriceDetailView for the focused rate. New and
    /// deleted rates change the article's Ansaetze and are saved with the article.
    /// </summary>
    public class ArticlePriceMasterView : XtraUserControl, IMasterControl
    {
        private readonly GridControl gridControlPrices = new GridControl();
        private readonly GridView gridViewPrices = new GridView();
        private readonly SimpleButton buttonNewPrice = new SimpleButton { Text = "Neuer Preis", Name = "buttonNewPrice" };
        private readonly SimpleButton buttonDeletePrice = new SimpleButton { Text = "Preis löschen", Name = "buttonDeletePrice" };
        private readonly ArticlePriceDetailView detailView = new ArticlePriceDetailView { Dock = DockStyle.Fill, Name = "detailView" };
        private IList dataSource;

        public ArticlePriceMasterView()
        {
            gridControlPrices.MainView = gridViewPrices;
            gridViewPrices.GridControl = gridControlPrices;
            gridViewPrices.OptionsBehavior.Editable = false;
            gridViewPrices.OptionsView.ShowGroupPanel = false;
            var columnValidFrom = gridViewPrices.Columns.AddVisible(Produktansatz.Fields.GueltigAb.PropertyName, "Gültig ab");
            columnValidFrom.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            gridViewPrices.Columns.AddVisible(Produktansatz.Fields.AnsatzExklusiv.PropertyName, "Preis exkl. MWST");
            gridViewPrices.Columns.AddVisible(Produktansatz.Fields.AnsatzInklusiv.PropertyName, "Preis inkl. MWST");
            gridViewPrices.FocusedRowChanged += (sender, e) => ShowFocusedPrice();
            // A price typed in the box where the list has none becomes a new price of the article.
            detailView.DataManager.DataStateChanged += (sender, e) =>
            {
                var rate = detailView.DataManager.CurrentObject as Produktansatz;
                if (e.CurrentDataState == DataState.New && rate != null && rate.Produkt == null)
                {
                    AddPrice(rate);
                }
            };
            gridControlPrices.Dock = DockStyle.Fill;

            var panelButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            panelButtons.Controls.Add(buttonNewPrice);
            panelButtons.Controls.Add(buttonDeletePrice);
            buttonNewPrice.Click += (sender, e) => AddPrice();
            buttonDeletePrice.Click += (sender, e) => DeletePrice();

            var split = new SplitContainerControl { Dock = DockStyle.Fill, Horizontal = false, SplitterPosition = 150 };
            split.Panel1.Controls.Add(gridControlPrices);
            split.Panel1.Controls.Add(panelButtons);
            split.Panel2.Controls.Add(detailView);
            Controls.Add(split);
        }

        private XpoMasterDetailDataManager masterDataManager;

        /// <summary>
        /// The article's data manager; the detail view's manager is attached to it at once, as
        /// the detail view needs its parent when it loads.
        /// </summary>
        public XpoMasterDetailDataManager MasterDataManager
        {
            get { return masterDataManager; }
            set
            {
                if (masterDataManager != null)
                {
                    masterDataManager.DataStateChanged -= MasterDataManager_DataStateChanged;
                }
                masterDataManager?.DetachDetailDataManager(detailView.DataManager);
                masterDataManager = value;
                masterDataManager?.AttachDetailDataManager(detailView.DataManager);
                if (masterDataManager != null)
                {
                    masterDataManager.DataStateChanged += MasterDataManager_DataStateChanged;
                }
            }
        }

        /// <summary>
        /// Another article resets the detail after its prices are listed; the box then shows the
        /// focused one.
        /// </summary>
        private void MasterDataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            if (e.PreviousDataState == DataState.Undefined)
            {
                ShowFocusedPrice();
            }
        }

        /// <summary>
        /// The rate type whose prices are listed; null lists all.
        /// </summary>
        public Produktansatzart Produktansatzart { get; set; }

        public IDetailControl CurrentDetailControl => detailView;

        public void SetDataSource(IList datasource)
        {
            this.dataSource = datasource;
            RefreshPrices();
        }

        internal void SetPriceEditMode(bool includingTax)
        {
            detailView.SetPriceEditMode(includingTax);
        }

        private void RefreshPrices()
        {
            // A binding list, so a row shows what is typed in the box.
            gridControlPrices.DataSource = dataSource == null ? null : new BindingList<Produktansatz>(dataSource.OfType<Produktansatz>()
                .Where(x => !x.IsDeleted && (Produktansatzart == null || x.AnsatzArt?.Id == Produktansatzart.Id))
                .ToList());
            ShowFocusedPrice();
        }

        /// <summary>
        /// The detail view gets its repository when it loads and ends its loading with a new,
        /// unattached price; so it is given the focused price once loaded, and a new one where
        /// the list has none.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ShowFocusedPrice();
        }

        private void ShowFocusedPrice()
        {
            var rate = gridViewPrices.GetFocusedRow() as Produktansatz;
            if (detailView.DataManager.Repository == null || (rate != null && rate == detailView.DataManager.CurrentObject))
            {
                return;
            }
            if (rate != null)
            {
                detailView.DataManager.CurrentObject = rate;
            }
            else
            {
                detailView.DataManager.Reset();
            }
        }

        private void AddPrice(Produktansatz rate = null)
        {
            var article = MasterDataManager?.CurrentObject as Produkt;
            if (article == null || dataSource == null)
            {
                return;
            }

            if (rate == null)
            {
                rate = IoC.Resolve<IProductRateRepository>(article.Session).Create();
                rate.GueltigAb = DateTime.Today;
            }
            if (Produktansatzart != null)
            {
                rate.AnsatzArt = article.Session.GetObjectByKey<Produktansatzart>(Produktansatzart.Id);
            }
            rate.Produkt = article;
            MasterDataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
            RefreshPrices();
            var rowHandle = ((IList)gridControlPrices.DataSource).IndexOf(rate);
            gridViewPrices.FocusedRowHandle = gridViewPrices.GetRowHandle(rowHandle);
            ShowFocusedPrice();
        }

        private void DeletePrice()
        {
            var rate = gridViewPrices.GetFocusedRow() as Produktansatz;
            if (rate == null || Lorsanix.Framework.UI.WinForms.MessageBox.ShowQuestionDeleteCurrentDetailData() != DialogResult.Yes)
            {
                return;
            }

            rate.Delete();
            MasterDataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
            RefreshPrices();
        }
    }
}
