/*
 * Loads sales lines from three invoice sources, maps them into a flat list of InvoiceLineItem, and
 * binds that list to the pivot grid, which groups by product and by year, quarter and month. Every
 * query is limited by the base class's master filter plus a date range built from the ribbon's
 * date kind, year and previous-year count. Editing any of those ribbon values only marks the data
 * as stale through the dirty state controller. Nothing is reloaded until the refresh button or
 * UpdateData(Guid) runs UpdateData(), which queries again and pads the list with zero rows so
 * every month in the range gets a column.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraBars.Ribbon;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using DevExpress.Data.Filtering;
using TelviTo.WinForms.MIS.Controllers;

namespace TelviTo.WinForms.MIS.Controls
{
    public partial class ProductSalesControl : MISBaseControl
    {
        /// <summary>
        /// blRechnung is used only for its Session, when AddDummyData builds placeholder invoices;
        /// the other three repositories each feed one source in UpdateData.
        /// </summary>
        private IInvoiceRepository blRechnung;
        private IInvoiceItemRepository blRechnungposition;
        private IInvoiceOrderItemRepository blRechnungAuftragsposition;
        private IInvoiceOrderDeliveryNoteItemRepository blRechnungAuftragverabeitungsPosition;
        /// <summary>
        /// Built over the edit tab page, the disabled tab page and the image panel; ShowPage(true)
        /// is called on every filter edit, and ShowPage(false) when a reload starts.
        /// </summary>
        private DirtyStateController dirtyStateController;

        public ProductSalesControl()
        {
            InitializeComponent();
            // Init reads and wires designer-created controls, so it has to run after
            // InitializeComponent.
            Init();
        }

        private void Init()
        {
            blRechnung = IoC.Resolve<IInvoiceRepository>();
            blRechnungposition = IoC.Resolve<IInvoiceItemRepository>();
            blRechnungAuftragsposition = IoC.Resolve<IInvoiceOrderItemRepository>();
            blRechnungAuftragverabeitungsPosition = IoC.Resolve<IInvoiceOrderDeliveryNoteItemRepository>();

            ribbonControlMain.ForceInitialize();
            dirtyStateController = new DirtyStateController(xtraTabPageEdit, xtraTabPageEditDisabled, panelImage);

            // Replaces the designer's default year with the current year Y and lets the spin edit
            // range from Y-100 to Y+100.
            int year = DateTime.Now.Year;
            barEditItemYear.EditValue = year;
            repositoryItemSpinEditYear.MinValue = year - 100;
            repositoryItemSpinEditYear.MaxValue = year + 100;

            // All three editors share one handler that only flags the data as stale, so changing
            // several values never starts several queries.
            repositoryItemRadioGroupUsedDate.EditValueChanged += new EventHandler(immed_EditValueChanged);
            repositoryItemSpinEditYear.EditValueChanged += new EventHandler(immed_EditValueChanged);
            repositoryItemSpinEditPreviousYearCount.EditValueChanged += new EventHandler(immed_EditValueChanged);
            barButtonItemDataRefresh.ItemClick += new ItemClickEventHandler(barButtonItemDataRefresh_ItemClick);

            pivotGridControlMain.CustomCellDisplayText += new PivotCellDisplayTextEventHandler(pivotGridControlMain_CustomCellDisplayText);
        }

        /// <summary>
        /// Blanks cells that are null, empty or zero, so the grid shows nothing where the fields'
        /// "0" formats would otherwise apply; if the value can't be converted to decimal, the error
        /// is logged and the default text stays.
        /// </summary>
        private void pivotGridControlMain_CustomCellDisplayText(object sender, PivotCellDisplayTextEventArgs e)
        {
            if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString()))
            {
                e.DisplayText = string.Empty;
                return;
            }

            try
            {
                // The zero rows from AddDummyData land here, so months without sales show as blank
                // cells instead of 0.
                if (Convert.ToDecimal(e.Value) == 0)
                {
                    e.DisplayText = string.Empty;
                }
            }
            catch (Exception exception)
            {
                this.Log().Error("Error while adjusting cell's display text.", exception);
            }
        }

        private void UpdateData()
        {
            // The wait cursor is only set when the control sits on a form, and the finally block
            // restores the previous cursor even if a query throws.
            Form form = this.FindForm();

            Cursor cursor = null;
            if (form != null)
            {
                cursor = form.Cursor;
                form.Cursor = Cursors.WaitCursor;
            }
            try
            {
                dirtyStateController.ShowPage(false);

                // The pivot groups by the line's date of the selected kind, as the filter does.
                fieldFibuBelegDatumYear.FieldName = fieldFibuBelegDatumQuater.FieldName = fieldFibuBelegDatumMonth.FieldName = GetUsedDateFieldName();

                var invoiceLineItems = new List<InvoiceLineItem>();

                // Each of the three queries ANDs the base class's master filter with the date
                // range from GetCustomFilter.
                var invoiceFilter = GetMasterFilter(Rechnungposition.Fields.Rechnung.Firma.Id);
                var invoiceItems = blRechnungposition.GetEntities(CriteriaOperator.And(invoiceFilter, GetCustomFilter()))
                                                     .Select(p => new InvoiceLineItem { Menge = p.Menge,
                                                                                        Produkt = p.Produkt,
                                                                                        Rechnung = p.Rechnung,
                                                                                        TotalPosition = p.Total });
                invoiceLineItems.AddRange(invoiceItems);

                var orderFilter = GetMasterFilter(Rechnungposition.Fields.Rechnung.Firma.Id);
                // Rows without an order item are skipped, since the product is read from it.
                var orderItems = blRechnungAuftragsposition.GetEntities(CriteriaOperator.And(orderFilter, GetCustomFilter()))
                                            .Where(p => p.Auftragsposition != null)
                                            .Select(p => new InvoiceLineItem
                                            {
                                                Menge = p.Menge,
                                                Produkt = p.Auftragsposition.Produkt,
                                                Rechnung = p.Rechnung,
                                                TotalPosition = p.Total
                                            });
                invoiceLineItems.AddRange(orderItems);


                var deliveryNoteFilter = GetMasterFilter(Rechnungposition.Fields.Rechnung.Firma.Id);
                // Both the processing position and its order position must be present, because the
                // product is reached through both.
                var deliveryNoteItems = blRechnungAuftragverabeitungsPosition.GetEntities(CriteriaOperator.And(deliveryNoteFilter, GetCustomFilter()))
                                                    .Where(p => (p.AuftragverarbeitungsPosition != null && p.AuftragverarbeitungsPosition.Auftragposition != null))
                                                    .Select(p => new InvoiceLineItem
                                                    {
                                                        Menge = p.Menge,
                                                        Produkt = p.AuftragverarbeitungsPosition.Auftragposition.Produkt,
                                                        Rechnung = p.Rechnung,
                                                        TotalPosition = p.Total
                                                    });
                invoiceLineItems.AddRange(deliveryNoteItems);
                // Padding is added after the real rows, so FirstOrDefault in AddDummyData picks up
                // a real product when there is one.
                AddDummyData(invoiceLineItems);
                // A new list replaces the binding source set in the designer each time the data is
                // loaded.
                pivotGridControlMain.DataSource = invoiceLineItems;
            }
            finally
            {
                if (form != null)
                {
                    form.Cursor = cursor;
                }
            }
        }

        /// <summary>
        /// Adds one row per month for every year from year - previousYearCount through year; with a
        /// count of 1 that is 24 rows. Quantity and amount are 0, so totals are unchanged. Each
        /// placeholder invoice sets all three dates to the first of its month, so the padding works
        /// for whichever date kind is selected. The product is taken from the first row, or null if
        /// the list is empty.
        /// </summary>
        private void AddDummyData(List<InvoiceLineItem> invoiceLineItems)
        {
            var year = Convert.ToInt32(barEditItemYear.EditValue);
            var previousYearCount = Convert.ToInt32(barEditItemPreviousYearCount.EditValue);

            var firstOrDefault = invoiceLineItems.FirstOrDefault();
            Lorsanix.Business.Entities.ProductMgmt.Produkt produkt = null;
            if (firstOrDefault != null)
            {
                produkt = firstOrDefault.Produkt;
            }

            for (int y = (year - previousYearCount); y <= year; y++)
            {
                for (int m = 1; m <= 12; m++)
                {
                    var date = new DateTime(y, m, 1);

                    var rechnung = new Lorsanix.Business.Entities.OrderMgmt.Rechnung(blRechnung.Session)
                    {
                        RechnungsDatum = date,
                        FibuBelegDatum = date,
                        ValutaDatum = date,
                    };

                    invoiceLineItems.Add(new InvoiceLineItem
                    {
                        Menge = 0,
                        Produkt = produkt,
                        Rechnung = rechnung,
                        TotalPosition = 0
                    });
                }
            }
        }

        private DateTime GetEndDate()
        {
            var year = Convert.ToInt32(barEditItemYear.EditValue);

            return GetEndDate(year);
        }

        private DateTime GetEndDate(int year)
        {
            // Inclusive upper bound: the last moment of 31 December, to the millisecond value
            // given.
            return new DateTime(year, 12, 31, 23, 59, 59, 900);
        }

        private DateTime GetStartDate()
        {
            var year = Convert.ToInt32(barEditItemYear.EditValue);
            var previousYearCount = Convert.ToInt32(barEditItemPreviousYearCount.EditValue);

            // With year Y and a count of 2, the range starts on 1 January of Y-2, so three full
            // years are covered.
            return GetStartDate(year - previousYearCount);
        }

        private DateTime GetStartDate(int year)
        {
            return new DateTime(year, 1, 1);
        }

        private string GetUsedDateOperandProperty()
        {
            // Maps radio values 1, 2 and 3 to the invoice's own date, booking date or value date;
            // any other value falls back to the invoice date.
            string result = null;

            var usedDateIndex = Convert.ToInt32(barEditItemUsedDate.EditValue);

            switch (usedDateIndex)
            {
                case 1:
                    result = Rechnung.Fields.RechnungsDatum.PropertyName;
                    break;
                case 2:
                    result = Rechnung.Fields.FibuBelegDatum.PropertyName;
                    break;
                case 3:
                    result = Rechnung.Fields.ValutaDatum.PropertyName;
                    break;
                default:
                    result = Rechnung.Fields.RechnungsDatum.PropertyName;
                    break;
            }

            // The "Rechnung." prefix makes the path start from the line entity that the
            // repositories query, not from the invoice.
            result = string.Format("Rechnung.{0}", result);
            return result;
        }

        /// <summary>
        /// The InvoiceLineItem date that matches the radio group value, with the same fallback to
        /// the invoice date as GetUsedDateOperandProperty.
        /// </summary>
        private string GetUsedDateFieldName()
        {
            switch (Convert.ToInt32(barEditItemUsedDate.EditValue))
            {
                case 2:
                    return nameof(InvoiceLineItem.FibuBelegDatum);
                case 3:
                    return nameof(InvoiceLineItem.ValutaDatum);
                default:
                    return nameof(InvoiceLineItem.RechnungDatum);
            }
        }

        public override OperandProperty FirmenIdOperandProperty
        {
            // Company id path on the invoice, handed to the base class.
            get { return Rechnung.Fields.Firma.Id; }
        }

        protected override CriteriaOperator GetCustomFilter()
        {
            var dateOperand = new OperandProperty(GetUsedDateOperandProperty());
            var startDate = GetStartDate();
            var endDate = GetEndDate();

            // Both ends are inclusive, and the comparison uses whichever date kind the radio group
            // selects.
            var result = ((dateOperand >= startDate) & (dateOperand <= endDate));

            return result;
        }

        #region MISBaseControl
        public override RibbonControl Ribbon
        {
            get { return ribbonControlMain; }
        }

        public override RibbonPage DefaultPage
        {
            get
            {
                return ribbonPageFilterTools;
            }
        }

        public override void UpdateData(Guid companyId)
        {
            // The base class handles the company id first, then the local reload runs with the
            // current ribbon values.
            base.UpdateData(companyId);
            UpdateData();
        }

        public override string GetInfoText()
        {
            // The markup tags are rendered by the info text consumer.
            var result = "<b><u><size=12>Produkt-Umsatz</b></u><br>";

            return result;
        }

        #endregion

        #region Events
        private void immed_EditValueChanged(object sender, EventArgs e)
        {
            // Only marks the data as stale; the query runs on refresh.
            dirtyStateController.ShowPage(true);
        }

        private void barButtonItemDataRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // F5 is bound to this button, so the shortcut reloads too.
            UpdateData();
        }

        #endregion
    }
}
