/*
 * Edits one serial-invoice detail position together with the per-customer copies of it. On load
 * each customer position is wrapped in a CustomerCalculationPosition row bound to the grid, and
 * the header editors are filled from Position. The header editors recalculate one another through
 * EditValueChanged handlers, which detach themselves while writing so that one change does not
 * start a loop. Buttons either copy header values to every row or evaluate a stored expression
 * against each row's Kunde. Only when the form closes with OK are the rows written back through
 * UpdateCustomerPosition and the header values copied into Position.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Windows.Forms;
using TelviTo.WinForms.OrderMgmt.ViewModels.Invoiceseries;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CTRL = Lorsanix.Framework.UI.WinForms.Controls;


namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    /// <summary>
    /// Form to show and calculate a customer position on a serial invoice.
    /// </summary>
    public partial class InvoiceseriesCustomerPositionCalculationView : FormXpoOkCancel
    {
        /// <summary>
        /// Working copies bound to the grid; edits stay here until the form closes with OK.
        /// </summary>
        private List<CustomerCalculationPosition> customerPositions;
        /// <summary>
        /// Stays null when the position has no customer rows, so the expression editor then gets no
        /// source.
        /// </summary>
        private DevExpress.Xpo.XPCollection<Lorsanix.Business.Entities.CustomerMgmt.Kunde> expressionSource;

        /// <summary>
        /// Constructor for the InvoiceseriesCustomerPositionCalculationView.
        /// </summary>
        public InvoiceseriesCustomerPositionCalculationView()
        {
            InitializeComponent();

            buttonUpdateAllValues.Click += buttonUpdateAllValues_Click;
            buttonUpdateMenge.Click += buttonUpdateMenge_Click;
            buttonUpdatePreis.Click += buttonUpdatePreis_Click;
            buttonUpdateRabatt.Click += buttonUpdateRabatt_Click;
            buttonUpdateTotal.Click += buttonUpdateTotal_Click;
            buttonSplitTotal.Click += buttonSplitTotal_Click;

            buttonCalculatePrice.Click += buttonCalculatePrice_Click;
            buttonCalculateDiscount.Click += buttonCalculateDiscount_Click;
            buttonCalculateAmount.Click += buttonCalculateAmount_Click;
            buttonCalculateTotal.Click += buttonCalculateTotal_Click;

            // Only button clicks are wired here; the editor change handlers are attached later by
            // RegisterEvents in OnLoad.
            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.AcrossFirst);
        }

        #region Properties

        /// <summary>
        /// Invoiceseries position.
        /// </summary>
        public SerienrechnungsDetailposition Position { get; set; }

        /// <summary>
        /// Menge.
        /// </summary>
        public decimal Menge
        {
            // Convert.ToDecimal turns a null EditValue into 0, so an empty editor reads as zero.
            get => Convert.ToDecimal(textEditMenge.EditValue);
            set => textEditMenge.EditValue = value;
        }

        /// <summary>
        /// Preis.
        /// </summary>
        public decimal Preis
        {
            get => Convert.ToDecimal(textEditPreis.EditValue);
            set => textEditPreis.EditValue = value;
        }

        /// <summary>
        /// Rabatt in %.
        /// </summary>
        public decimal? Rabatt
        {
            // Unlike the other values, an empty discount stays null, which the calculations treat
            // the same as no discount.
            get => textEditRabatt.EditValue != null ? Convert.ToDecimal(textEditRabatt.EditValue) : (decimal?)null;
            set => textEditRabatt.EditValue = value;
        }

        /// <summary>
        /// Total der Position.
        /// </summary>
        public decimal Total
        {
            get => Convert.ToDecimal(textEditTotal.EditValue);
            set => textEditTotal.EditValue = value;
        }

        /// <summary>
        /// Each expression is remembered so that reopening the editor for the same button shows the
        /// last accepted text.
        /// </summary>
        public string DiscountExpression { get; set; }
        public string PriceExpression { get; set; }
        public string AmountExpression { get; set; }
        public string TotalExpression { get; set; }

        #endregion Properties

        #region Private/Protected Methods

        /// <summary>
        /// Shared flow for the four calculate buttons: read the stored expression, let the user
        /// edit it, store it and apply it to every row. T is decimal? for the discount and decimal
        /// for the rest. Exceptions are shown in a dialog instead of escaping the click handler.
        /// </summary>
        private void ShowExpressionEditorForm<T>(SimpleButton button, Func<string> getExpression, Action<string> setExpression, Action<CustomerCalculationPosition, T> updatePosition)
        {
            try
            {
                if (button != null)
                {
                    // Disabling the button blocks a second click while the modal editor is open;
                    // the finally block enables it again even after an error.
                    button.Enabled = false;
                }
                using (var expressionEditorForm = new FormExpressionEditor())
                {
                    expressionEditorForm.Expression = getExpression.Invoke();
                    expressionEditorForm.SourceControl = expressionSource;

                    // A cancelled dialog or a blank expression leaves both the stored expression
                    // and the rows untouched.
                    if (expressionEditorForm.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(expressionEditorForm.Expression))
                    {
                        setExpression.Invoke(expressionEditorForm.Expression);
                        UpdatePositions<T>(expressionEditorForm.Expression, updatePosition);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                if (button != null)
                {
                    button.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Evaluates the expression once per row against that row's Kunde, converts the result to T
        /// and passes it to updatePosition, which sets one value and recalculates the dependent
        /// one.
        /// </summary>
        private void UpdatePositions<T>(string expression, Action<CustomerCalculationPosition, T> updatePosition)
        {
            try
            {
                // BeginUpdate and EndUpdate wrap the loop so the grid redraws once rather than
                // once per row.
                gridControlCalculation.BeginUpdate();
                foreach (CustomerCalculationPosition cp in this.customerPositions)
                {
                    try
                    {
                        // A row whose evaluation or conversion fails is logged and skipped, so the
                        // remaining rows are still updated.
                        T preis = Converter.ChangeType<T>(cp.Kunde.Evaluate(expression));
                        updatePosition.Invoke(cp, preis);
                    }
                    catch (Exception ex)
                    {
                        this.Log().Error("Error while updating positions.", ex);
                    }
                }
            }
            finally
            {
                // Runs in finally so the grid shows every row that was updated, even if the loop
                // was left early.
                gridControlCalculation.RefreshDataSource();
                gridControlCalculation.EndUpdate();
            }
        }

        /// <summary>
        /// Shows the gross amount before discount, Menge times Preis rounded with the VAT rate's
        /// Rundung, e.g. 3 × 9.50 gives 28.50.
        /// </summary>
        private void UpdateBetrag()
        {
            decimal precision = Position.MwstSatz.Rundung;
            decimal calculation = Menge * Preis;
            labelBetragValue.Text = calculation.Round(precision).ToString("#,##0.00");
        }

        /// <summary>
        /// Derives Total from Menge, Preis and Rabatt. Events are detached first, because setting
        /// Total would otherwise fire textEditTotal_EditValueChanged and recalculate Preis.
        /// </summary>
        private void UpdateTotal()
        {
            try
            {
                UnregisterEvents();

                decimal precision = Position.MwstSatz.Rundung;
                decimal calculation = Menge * Preis;

                // Example: Menge 3, Preis 10, Rabatt 10 gives 30 − 3 = 27, then rounded; a null or
                // zero discount only rounds the product.
                if (Rabatt.HasValue && Rabatt.Value > 0)
                {
                    calculation = (calculation - (calculation * Rabatt.Value / 100)).Round(precision);
                }
                else
                {
                    calculation = calculation.Round(precision);
                }

                this.Total = calculation;
            }
            finally
            {
                RegisterEvents();
            }
        }

        /// <summary>
        /// Inverse of UpdateTotal: derives Preis from Total and Menge with events detached, so the
        /// new price does not trigger another total calculation.
        /// </summary>
        private void UpdatePreis()
        {
            try
            {
                UnregisterEvents();

                decimal precision = Position.MwstSatz.Rundung;
                decimal preis = Preis;

                // Without a quantity no price can be derived, so the price is left as it is.
                if (Menge == 0)
                {
                    // Returning inside the try still runs the finally block, so the events are
                    // re-registered.
                    return;
                }

                // Both branches compute the same price; the discount is cleared because the total
                // already contains it. Example: Total 27, Menge 3 gives Preis 9 with Rabatt
                // emptied.
                if (Rabatt.HasValue && Rabatt.Value > 0)
                {
                    preis = (Total / Menge).Round(precision);
                    Rabatt = null;
                }
                else
                {
                    preis = (Total / Menge).Round(precision);
                }

                this.Preis = preis;
            }
            finally
            {
                RegisterEvents();
            }
        }

        /// <summary>
        /// Each call must be balanced by UnregisterEvents, otherwise a handler would be attached
        /// twice and run twice per change.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();
            textEditMenge.EditValueChanged += textEditMenge_EditValueChanged;
            textEditPreis.EditValueChanged += textEditPreis_EditValueChanged;
            textEditRabatt.EditValueChanged += textEditRabatt_EditValueChanged;
            textEditTotal.EditValueChanged += textEditTotal_EditValueChanged;
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();
            textEditMenge.EditValueChanged -= textEditMenge_EditValueChanged;
            textEditPreis.EditValueChanged -= textEditPreis_EditValueChanged;
            textEditRabatt.EditValueChanged -= textEditRabatt_EditValueChanged;
            textEditTotal.EditValueChanged -= textEditTotal_EditValueChanged;
        }

        /// <summary>
        /// Fills the grid and header from Position before RegisterEvents, so loading the stored
        /// values does not recalculate and overwrite the stored totals.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.customerPositions = new List<CustomerCalculationPosition>();
            // Each row keeps a reference to its source customer position so that
            // UpdateCustomerPosition can write the values back on OK.
            this.customerPositions = Position.KundenPositionen.Select(p =>
            {
                return new CustomerCalculationPosition
                {
                    CustomerPosition = p,
                    Kunde = p.SerienrechnungsKunde.Kunde,
                    Menge = p.Menge,
                    Preis = p.Preis,
                    Rabatt = p.RabattProzent,
                    Total = p.TotalPosition,
                    Einheit = p.Produkt.Einheit.Kurzbezeichnung1
                };
            }).ToList();
            gridControlCalculation.DataSource = this.customerPositions;
            gridViewCalculation.CellValueChanged += gridViewCalculation_CellValueChanged;

            // These assignments run while the editor handlers are not yet attached, so no
            // recalculation happens.
            this.Menge = Position.Menge;
            this.Preis = Position.Preis;
            this.Total = Position.TotalPosition;
            this.Rabatt = Position.RabattProzent;

            textEditArtikelNr.EditValue = Position.Produkt.Nr;
            textEditArtikelBezeichnung.EditValue = Position.Produkt.Kurzbezeichnung1;
            memoEditDrucktext.EditValue = Position.Text;

            labelEinheitText.Text = Position.Produkt.Einheit.Kurzbezeichnung1;
            labelMwstSatzProzent.Text = string.Format("{0:0.0###} %", Position.MwstSatz.Satz);
            textEditMwstSatz.EditValue = Position.MwstSatz.Kurzbezeichnung1;

            RegisterEvents();

            UpdateBetrag();

            var first = customerPositions.FirstOrDefault();
            if (first != null)
            {
                // An unloaded collection of Kunde in the first customer's session gives the
                // expression editor its source; it is only created when at least one row exists.
                expressionSource = new DevExpress.Xpo.XPCollection<Lorsanix.Business.Entities.CustomerMgmt.Kunde>(first.Kunde.Session, false)
                {
                    TopReturnedObjects = 0
                };
            }

            labelMwstCodeInfo.Text = Position.MwstCode.IsExklusiv ? "Preise exkl. Mwst" : "Preise inkl. Mwst";
        }

        /// <summary>
        /// Cancelling discards every change, since nothing was written to Position or the customer
        /// positions before this point.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            if (this.DialogResult == DialogResult.OK)
            {
                // Commits a cell still open in the grid editor, so its value reaches the row
                // before the rows are written back.
                gridViewCalculation.PostEditor();
                this.customerPositions.ForEach(x =>
                {
                    x.UpdateCustomerPosition();
                });

                Position.Menge = Menge;
                Position.Preis = Preis;
                Position.TotalPosition = Total;
                Position.RabattProzent = Rabatt;
            }
        }

        /// <summary>
        /// Keeps a row consistent after a cell edit: a changed price, discount or quantity
        /// recomputes its total, and a changed total recomputes its price.
        /// </summary>
        private void gridViewCalculation_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Detached while the row recalculates, so writing the dependent value cannot
                // re-enter this handler; reattached in finally.
                gridViewCalculation.CellValueChanged -= gridViewCalculation_CellValueChanged;

                gridViewCalculation.PostEditor();

                var row = gridViewCalculation.GetRow(e.RowHandle) as CustomerCalculationPosition;

                if (e.Column == colPreis || e.Column == colRabatt || e.Column == colMenge)
                {
                    row?.UpdateTotal();
                }
                else if (e.Column == colTotal)
                {
                    row?.UpdatePreis();
                }
            }
            finally
            {
                gridViewCalculation.CellValueChanged += gridViewCalculation_CellValueChanged;
            }
        }

        private void textEditPreis_EditValueChanged(object sender, EventArgs e)
        {
            UpdateBetrag();
            UpdateTotal();
        }

        private void textEditMenge_EditValueChanged(object sender, EventArgs e)
        {
            UpdateBetrag();
            UpdateTotal();
        }

        private void textEditRabatt_EditValueChanged(object sender, EventArgs e)
        {
            UpdateTotal();
        }

        /// <summary>
        /// A manually entered total is kept and the price is derived from it instead.
        /// </summary>
        private void textEditTotal_EditValueChanged(object sender, EventArgs e)
        {
            UpdatePreis();
        }

        /// <summary>
        /// Copies all four header values unchanged, without recalculating, so each row ends up with
        /// exactly the header's totals.
        /// </summary>
        private void buttonUpdateAllValues_Click(object sender, EventArgs e)
        {
            this.customerPositions.ForEach(x =>
            {
                x.Menge = this.Menge;
                x.Preis = this.Preis;
                x.Rabatt = this.Rabatt;
                x.Total = this.Total;
            });
            gridControlCalculation.RefreshDataSource();
        }

        /// <summary>
        /// Divides the header total over the rows, derives each row's price from its share, and
        /// gives any rounding difference to one row so that the rows add up to the header total.
        /// </summary>
        private void buttonSplitTotal_Click(object sender, EventArgs e)
        {
            // Guards the division below against an empty row list.
            if (this.customerPositions.Count <= 0)
            {
                return;
            }

            // divide the total equally across all of the customers
            var total = this.Total;
            // Example: if the share of a total of 100 over 3 rows rounds to 33.35, the rows sum to
            // 100.05 and the difference of −0.05 is applied below, leaving that row at 33.30.
            decimal partialAmount = (total / this.customerPositions.Count).Round(0.05m);
            this.customerPositions.ForEach(x =>
            {
                x.Menge = this.Menge;
                x.Total = partialAmount;
                x.UpdatePreis();
            });

            // See if there are any 'lost' cents due to rounding problems
            var currentTotal = this.customerPositions.Sum(x => x.Total);
            // The row with the highest Kunde.Nr receives the difference, so the correction lands
            // on the same row for the same set of customers.
            var lastItem = this.customerPositions.OrderBy(x => x.Kunde.Nr).Last();
            var diff = total - currentTotal;
            lastItem.Total += diff;
            lastItem.UpdatePreis();
            gridControlCalculation.RefreshDataSource();
        }

        /// <summary>
        /// Gives every row the header total and derives each row's price from its own quantity.
        /// </summary>
        private void buttonUpdateTotal_Click(object sender, EventArgs e)
        {
            this.customerPositions.ForEach(x =>
            {
                x.Total = this.Total;
                x.UpdatePreis();
            });
            gridControlCalculation.RefreshDataSource();
        }

        /// <summary>
        /// The same pattern is used for discount, price and quantity: copy one header value into
        /// each row, then recompute that row's total.
        /// </summary>
        private void buttonUpdateRabatt_Click(object sender, EventArgs e)
        {
            this.customerPositions.ForEach(x =>
            {
                x.Rabatt = this.Rabatt;
                x.UpdateTotal();
            });
            gridControlCalculation.RefreshDataSource();
        }

        private void buttonUpdatePreis_Click(object sender, EventArgs e)
        {
            this.customerPositions.ForEach(x =>
            {
                x.Preis = this.Preis;
                x.UpdateTotal();
            });
            gridControlCalculation.RefreshDataSource();
        }

        private void buttonUpdateMenge_Click(object sender, EventArgs e)
        {
            this.customerPositions.ForEach(x =>
            {
                x.Menge = this.Menge;
                x.UpdateTotal();
            });
            gridControlCalculation.RefreshDataSource();
        }

        /// <summary>
        /// Uses decimal? because a row's Rabatt is nullable; like price and quantity, the evaluated
        /// value recomputes the row's total.
        /// </summary>
        private void buttonCalculateDiscount_Click(object sender, EventArgs e)
        {
            ShowExpressionEditorForm<decimal?>(sender as SimpleButton, () => this.DiscountExpression, (expr) => this.DiscountExpression = expr, (position, value) =>
            {
                position.Rabatt = value;
                position.UpdateTotal();
            });
        }

        private void buttonCalculatePrice_Click(object sender, EventArgs e)
        {
            ShowExpressionEditorForm<decimal>(sender as SimpleButton, () => this.PriceExpression, (expr) => this.PriceExpression = expr, (position, value) =>
            {
                position.Preis = value;
                position.UpdateTotal();
            });
        }

        /// <summary>
        /// Unlike the other calculate buttons, the evaluated value is a total, so each row's price
        /// is derived from it.
        /// </summary>
        private void buttonCalculateTotal_Click(object sender, EventArgs e)
        {
            ShowExpressionEditorForm<decimal>(sender as SimpleButton, () => this.TotalExpression, (expr) => this.TotalExpression = expr, (position, value) =>
            {
                position.Total = value;
                position.UpdatePreis();
            });
        }

        private void buttonCalculateAmount_Click(object sender, EventArgs e)
        {
            ShowExpressionEditorForm<decimal>(sender as SimpleButton, () => this.AmountExpression, (expr) => this.AmountExpression = expr, (position, value) =>
            {
                position.Menge = value;
                position.UpdateTotal();
            });
        }

        #endregion
    }
}
