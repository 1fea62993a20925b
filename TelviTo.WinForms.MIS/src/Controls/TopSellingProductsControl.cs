/*
 * Charts how invoice revenue splits across products for the selected company and year. UpdateData
 * reads three kinds of invoice lines, each filtered by the base class's master filter and the
 * selected year. It maps them into one InvoiceLineItem shape and binds the combined list to the
 * chart's first series, which sums TotalPosition per product title and keeps the top N. Ribbon
 * edits to year, count or "show others" only call dirtyStateController.ShowPage(true). The chart
 * reloads when the refresh button or F5 is pressed, or when the host calls UpdateData(Guid).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraCharts;
using TelviTo.WinForms.MIS.Controllers;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Utilities;

namespace TelviTo.WinForms.MIS.Controls
{
    public partial class TopSellingProductsControl : MISBaseControl
    {
        /// <summary>
        /// One repository per kind of invoice line. Each is resolved through IoC in Init and read
        /// by UpdateData.
        /// </summary>
        private IInvoiceRepository blRechnung;
        private IInvoiceItemRepository blRechnungposition;
        private IInvoiceOrderItemRepository blRechnungAuftragsposition;
        private IInvoiceOrderDeliveryNoteItemRepository blRechnungAuftragverabeitungsPosition;
        /// <summary>
        /// Built from the chart page, the image page and its panel. Filter edits call
        /// ShowPage(true) and UpdateData calls ShowPage(false).
        /// </summary>
        private DirtyStateController dirtyStateController;

        public TopSellingProductsControl()
        {
            // InitializeComponent must run before Init, because Init attaches handlers to and sets
            // values on the designer-created controls.
            this.InitializeComponent();
            this.Init();
        }

        private void Init()
        {
            this.blRechnung = IoC.Resolve<IInvoiceRepository>();
            // The ribbon is forced to initialize before its bar edit items are given values below.
            this.ribbonControl1.ForceInitialize();
            this.dirtyStateController = new DirtyStateController(this.xtraTabPageEdit, this.xtraTabPageImage, this.panelImage);

            // The designer's fixed default year is replaced by the current year Y. The spinner
            // then accepts Y-100 through Y+10.
            int year = DateTime.Now.Year;
            this.barEditItemYear.EditValue = year;
            this.repositoryItemSpinEditYear.MinValue = year - 100;
            this.repositoryItemSpinEditYear.MaxValue = year + 10;
            this.repositoryItemSpinEditYear.Spin += this.repositoryItemSpinEditYear_Spin;
            this.repositoryItemSpinEditYear.ButtonClick += this.repositoryItemSpinEditYear_ButtonClick;
            // All three filter editors share one handler, so a change marks the data as pending
            // rather than querying at once.
            this.repositoryItemCheckEditShowOthers.EditValueChanged += this.immed_EditValueChanged;
            this.repositoryItemSpinEditTopProductsCount.EditValueChanged += this.immed_EditValueChanged;
            this.repositoryItemSpinEditYear.EditValueChanged += this.immed_EditValueChanged;
            this.barButtonItemDataRefresh.ItemClick += this.barButtonItemDataRefresh_ItemClick;
            // The legend shows the product's short name instead of the point's argument text.
            this.chartControl1.CustomDrawSeriesPoint += new CustomDrawSeriesPointEventHandler(this.chartControl1_CustomDrawSeriesPoint);
            this.blRechnungposition = IoC.Resolve<IInvoiceItemRepository>();
            this.blRechnungAuftragsposition = IoC.Resolve<IInvoiceOrderItemRepository>();
            this.blRechnungAuftragverabeitungsPosition = IoC.Resolve<IInvoiceOrderDeliveryNoteItemRepository>();
        }

        void chartControl1_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // Points whose Tag is not a Produkt keep their default legend text.
            Produkt product = e.SeriesPoint.Tag as Produkt;
            if (product == null) return;
            e.LegendText = product.Kurzbezeichnung1;
        }

        private void UpdateData()
        {
            this.dirtyStateController.ShowPage(false);

            List<InvoiceLineItem> rechnungEnties = new List<InvoiceLineItem>();

            CriteriaOperator positionFilter = CriteriaOperator.And(this.GetMasterFilter(Rechnungposition.Fields.Rechnung.Firma.Id), this.GetDateFilter(Rechnungposition.Fields.Rechnung.RechnungsDatum));
            // Direct invoice lines already carry their product, so no null check is needed before
            // mapping.
            IEnumerable<InvoiceLineItem> invoiceItems = this.blRechnungposition.GetEntities(positionFilter).Select(p => new InvoiceLineItem() { Menge = p.Menge, Produkt = p.Produkt, Rechnung = p.Rechnung, TotalPosition = p.Total });
            rechnungEnties.AddRange(invoiceItems);
            
            CriteriaOperator rechnungAuftragspositionFilter = CriteriaOperator.And(this.GetMasterFilter(Rechnungposition.Fields.Rechnung.Firma.Id), this.GetDateFilter(Rechnungposition.Fields.Rechnung.RechnungsDatum));
            // The product comes from the linked order item, so lines without one are dropped
            // instead of throwing in the Select.
            IEnumerable<InvoiceLineItem> invoiceOrderItems = this.blRechnungAuftragsposition.GetEntities(rechnungAuftragspositionFilter).Where(p => p.Auftragsposition != null).Select(p => new InvoiceLineItem() { Menge = p.Menge, Produkt = p.Auftragsposition.Produkt, Rechnung = p.Rechnung, TotalPosition = p.Total });
            rechnungEnties.AddRange(invoiceOrderItems);

            CriteriaOperator rechnungAuftragverarbeitungspositionFilter = CriteriaOperator.And(this.GetMasterFilter(Rechnungposition.Fields.Rechnung.Firma.Id), this.GetDateFilter(Rechnungposition.Fields.Rechnung.RechnungsDatum));
            // Both links in the chain must be present to reach the product; a line missing either
            // is skipped.
            IEnumerable<InvoiceLineItem> orderProcessingItems = this.blRechnungAuftragverabeitungsPosition.GetEntities(rechnungAuftragverarbeitungspositionFilter).Where(p => p.AuftragverarbeitungsPosition != null && p.AuftragverarbeitungsPosition.Auftragposition != null).Select(p => new InvoiceLineItem() { Menge = p.Menge, Produkt = p.AuftragverarbeitungsPosition.Auftragposition.Produkt, Rechnung = p.Rechnung, TotalPosition = p.Total });
            rechnungEnties.AddRange(orderProcessingItems);

            // Series[0] is the only series defined in the designer. These settings replace its
            // designer top-N count of 2 with the ribbon values.
            this.chartControl1.Series[0].TopNOptions.ShowOthers = (bool)this.barEditItemShowOthers.EditValue;
            // The spinner limits this to 1 through 30. With 5, the five highest revenue products
            // get slices and the rest are grouped when ShowOthers is on.
            this.chartControl1.Series[0].TopNOptions.Count = Convert.ToInt32(this.barEditItemTopProductsCount.EditValue);
            this.chartControl1.DataSource = rechnungEnties;
            this.chartControl1.RefreshData();
        }

        /// <summary>
        /// Builds an inclusive range from the first to the last day of the selected year. It
        /// returns null when the year editor has been cleared, which leaves the date unconstrained.
        /// </summary>
        private CriteriaOperator GetDateFilter(OperandProperty dateProperty)
        {
            CriteriaOperator opDate = null;
            if (this.barEditItemYear.EditValue != null)
            {
                int? selectedYear = Convert.ToInt32(this.barEditItemYear.EditValue);
                if (selectedYear.HasValue)
                {
                    DateTime beginYear = DateTimeHelper.GetFirstDayOfYear(selectedYear.Value);
                    DateTime endYear = DateTimeHelper.GetLastDayOfYear(selectedYear.Value);
                    opDate = new BinaryOperator(dateProperty, beginYear, BinaryOperatorType.GreaterOrEqual) &
                             new BinaryOperator(dateProperty, endYear, BinaryOperatorType.LessOrEqual);
                }
            }

            return opDate;
        }

        /// <summary>
        /// Company id path used by the base class when it filters invoices by company.
        /// </summary>
        public override OperandProperty FirmenIdOperandProperty
        {
            get
            {
                return Rechnung.Fields.Firma.Id;
            }
        }

        /// <summary>
        /// Same year filter as UpdateData, but rooted at the invoice entity for the base class's
        /// own queries.
        /// </summary>
        protected override CriteriaOperator GetCustomFilter()
        {
            CriteriaOperator date = this.GetDateFilter(Rechnung.Fields.RechnungsDatum);
            return CriteriaOperator.And(date);
        }

        public override DevExpress.XtraBars.Ribbon.RibbonControl Ribbon
        {
            get { return this.ribbonControl1; }
        }

        public override DevExpress.XtraBars.Ribbon.RibbonPage DefaultPage
        {
            get { return this.ribbonPageFilterTools; }
        }

        public override void UpdateData(Guid companyId)
        {
            // The base class runs first so that the company selection is in place before the chart
            // data is queried.
            base.UpdateData(companyId);
            this.UpdateData();
        }

        public override string GetInfoText()
        {
            return string.Empty;
        }

        private void immed_EditValueChanged(object sender, EventArgs e)
        {
            this.dirtyStateController.ShowPage(true);
        }

        /// <summary>
        /// The Delete button added in the designer clears the year, so GetDateFilter returns null
        /// and every year is included.
        /// </summary>
        private void repositoryItemSpinEditYear_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.BaseEdit edit = sender as DevExpress.XtraEditors.BaseEdit;

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete && edit != null)
            {
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// Spinning an empty year starts from the current year. Setting Handled stops the default
        /// increment from also being applied.
        /// </summary>
        private void repositoryItemSpinEditYear_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            DevExpress.XtraEditors.BaseEdit edit = sender as DevExpress.XtraEditors.BaseEdit;

            if (edit != null && edit.EditValue == null)
            {
                edit.EditValue = DateTime.Now.Year;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Also triggered by the F5 shortcut assigned to this button in the designer.
        /// </summary>
        private void barButtonItemDataRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.UpdateData();
        }
    }
}
