/*
 * Shows one payment-file position: its read-only transaction details, the invoices it refers to,
 * and the payment positions booked against those invoices. While the file is provisional, the user
 * can also add or delete payments. Setting PaymentDataFilePosition triggers RefreshUI, which reads
 * Session and DataManager, so both must be assigned before the position. Init runs from OnLoad; it
 * loads the payment-type list from Session and attaches the grid handlers. Adding, editing and
 * deleting payments go through Session and DataManager and then refresh DataPositionsGrid, a grid
 * owned by the caller. Remaining amounts in the invoice grid and the payment group headers are
 * recomputed from PaymentPositions whenever the grids ask for them.
 */
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TelviTo.WinForms.DebtorsMgmt.EditViews.Payments
{
    public partial class PaymentsView : DevExpress.XtraEditors.XtraUserControl
    {
        public PaymentsView()
        {
            InitializeComponent();
        }

        #region Public
        /// <summary>
        /// Used for the payment-type query, for creating new payment positions and for deletes, so
        /// it must be set before the control loads.
        /// </summary>
        public Session Session { get; set; }

        PaymentDataFilePosition paymentDataFilePosition;
        /// <summary>
        /// Every assignment rebuilds the whole view; assigning null clears all fields and hides the
        /// payments group.
        /// </summary>
        public PaymentDataFilePosition PaymentDataFilePosition
        {
            get => paymentDataFilePosition;
            set
            {
                paymentDataFilePosition = value;
                RefreshUI();
            }
        }

        public XpoDataManager DataManager { get; set; }

        /// <summary>
        /// Grid outside this control that lists the file positions; it is refreshed after a payment
        /// is added or deleted, and DeletePayment skips the refresh when it is null.
        /// </summary>
        public GridControl DataPositionsGrid { get; set; }
        #endregion

        #region Private Methods
        /// <summary>
        /// Runs once per load, so the payment-type list is a snapshot; types created later only
        /// appear after the control is loaded again.
        /// </summary>
        private void Init()
        {
            repositoryItemButtonEditAddPayment.ButtonClick += repositoryItemButtonEditAddPayment_ButtonClick;
            repositoryItemButtonEditDeletePayment.ButtonClick += repositoryItemButtonEditDeletePayment_ButtonClick;

            repositoryItemLookUpEditZahlungsart.DataSource = Session.Query<Zahlungsart>().ToList();
            gridViewInvoices.CustomUnboundColumnData += gridViewInvoices_CustomUnboundColumnData;
            gridViewPayments.CustomDrawGroupRow += gridViewPayments_CustomDrawGroupRow;

            gridViewPayments.CellValueChanging += gridViewPayments_CellValueChanging;
            gridViewPayments.CellValueChanged += gridViewPayments_CellValueChanged;
        }

        private void RefreshUI()
        {
            // Bindings are dropped and the action columns hidden first, so nothing from the
            // previous position survives a null position or a failed binding.
            gridControlInvoices.DataSource = null;
            colAddPayment.Visible = false;
            colZahlungsLoeschen.Visible = false;
            gridControlPayments.DataSource = null;

            groupControlZahlungen.Visible = PaymentDataFilePosition != null;
            textEditBelegTyp.EditValue =
            textEditBetrag.EditValue =
            textEditGutschriftsdatum.EditValue =
            textEditReferenzNr.EditValue =
            textEditTeilnehmerNr.EditValue =
            textEditTransaktionsart.EditValue =
            textEditGebuehren.EditValue =
            textEditIBAN.EditValue =
            memoEditCustomer.EditValue = null;

            if(PaymentDataFilePosition == null)
                return;

            textEditBelegTyp.EditValue = PaymentDataFilePosition.BelegTyp;
            textEditBetrag.EditValue = PaymentDataFilePosition.Betrag;
            textEditGebuehren.EditValue = PaymentDataFilePosition.Einzahlungstaxen;
            textEditGutschriftsdatum.EditValue = PaymentDataFilePosition.Gutschriftsdatum;
            textEditReferenzNr.EditValue = PaymentDataFilePosition.ReferenzNr;
            textEditTeilnehmerNr.EditValue = PaymentDataFilePosition.QRIBANFormatiert;
            textEditIBAN.EditValue = PaymentDataFilePosition.IBANFormatiert;
            textEditTransaktionsart.EditValue = PaymentDataFilePosition.Transaktionsart;
            memoEditCustomer.EditValue = PaymentDataFilePosition.Kunde != null
                                         ? PaymentDataFilePosition.Kunde.AdresseFormatiert
                                         : "-";

            try
            {
                // Binding the grids is wrapped in SuppressAnyChange so that filling them is not
                // counted as a user edit; ResumeAnyChange sits in finally so the suppression never
                // stays on after an exception.
                DataManager.SuppressAnyChange();
                gridControlInvoices.DataSource = GetAssociatedInvoices();
                gridControlPayments.DataSource = PaymentDataFilePosition.PaymentPositions;
            }
            finally 
            {
                DataManager.ResumeAnyChange();
                gridViewInvoices.BestFitColumns();
            }

            // Reached only with a position; the null path returned earlier with the action columns
            // already hidden.
            SetEditMode();
        }

        /// <summary>
        /// Returns an empty list when the position has no invoice number or no invoice with that
        /// number exists.
        /// </summary>
        private IEnumerable<Rechnung> GetAssociatedInvoices()
        {
            var result = new List<Rechnung>();

            if(PaymentDataFilePosition == null || 
               !PaymentDataFilePosition.RechnungsNr.HasValue)
                return result;

            var invoice = Session.FindObject<Rechnung>(Rechnung.Fields.Nr ==
                                                       PaymentDataFilePosition.RechnungsNr.Value);
            if(invoice == null)
                return result;

            // For a dunning slip, every invoice on the invoice's latest dunning is listed, not
            // only the referenced one; for example, a dunning covering invoices 5, 7 and 9 yields
            // all three.
            if(PaymentDataFilePosition.BelegTyp == DocumentType.Mahnung && invoice.LetzteMahnposition != null)
            {
                var invoices = invoice.LetzteMahnposition.Mahnung.Mahnpositionen.Select(x => x.Rechnung);
                result.AddRange(invoices);
            }    
            else
                result.Add(invoice);

            return result;
        }

        private void AddPayment(Rechnung invoice)
        {
            if(PaymentDataFilePosition == null)
                return;

            var payment = new PaymentPosition(Session)
            {
                Rechnung = invoice
            };
            
            // The subtraction runs over every payment of this file position, whatever its invoice:
            // with 100 open and existing payments of 30 and 20, the new payment gets 50.
            payment.Betrag = payment.Rechnung.BetragOffen - PaymentDataFilePosition.PaymentPositions.Sum(x => x.Betrag);
            // In that example 100 <= 50 is false, so the invoice is not marked settled; with no
            // earlier payments the amount equals the open amount and it is.
            payment.RechnungStatusErledigt = payment.Rechnung.BetragOffen <= payment.Betrag;
            // The null-conditional leaves the payment type empty when the file finds no payment
            // office for this position.
            payment.Zahlungsart = PaymentDataFilePosition.PaymentDataFile.GetPaymentOfficeFor(PaymentDataFilePosition)?.Zahlungsart;
            
            PaymentDataFilePosition.PaymentPositions.Add(payment);

            // Saves immediately, then refreshes the outer grid so its totals include the new
            // payment.
            DataManager.DataProcessing(XpoDatamanagerCommands.Save);
            DataPositionsGrid.RefreshDataSource();
        }

        private void DeletePayment(PaymentPosition esrPayment)
        {
            var messageBoxResult = XtraMessageBox.Show("Wollen sie die Zahlung löschen?", "Zahlungen löschen?",
                                                       MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if(messageBoxResult == DialogResult.OK)
            {
                try
                {
                    Session.Delete(esrPayment);
                }
                catch(Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
                finally
                {
                    // In finally, so both grids are refreshed even when the delete throws and the
                    // error dialog was shown.
                    if(DataPositionsGrid != null)
                        DataPositionsGrid.RefreshDataSource();

                    gridControlPayments.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// Sign of the remaining amount: below zero (overpaid, for example 100 open and 120 paid
        /// gives -20) is Red, above zero is Orange, exactly zero is Green.
        /// </summary>
        private string GetColor(decimal betragOffenNachElektronischerZahlungen)
        {
            if(betragOffenNachElektronischerZahlungen < 0)
                return "Red";

            if(betragOffenNachElektronischerZahlungen > 0)
                return "Orange";

            return "Green";
        }
        #endregion

        #region Protected Methods
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in the designer, where Session is not set and the query in Init would fail.
            if(DesignMode)
                return;

            Init();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Adding, deleting and editing are only allowed while the file status is Provisorisch; with no
        /// position everything is read-only.
        /// </summary>
        public void SetEditMode()
        {
            bool enableEdit = false;
            if (PaymentDataFilePosition != null)
                enableEdit = (PaymentDataFilePosition.PaymentDataFile.Status == PaymentProcessingStatus.Provisorisch);
            
            colAddPayment.Visible = enableEdit;
            colZahlungsLoeschen.Visible = enableEdit;
            gridViewInvoices.OptionsBehavior.Editable = enableEdit;
            gridViewPayments.OptionsBehavior.Editable = enableEdit;
        }
        #endregion

        #region Events
        private void repositoryItemButtonEditAddPayment_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button lives in a grid cell, so the focused row is taken as the row whose button
            // was pressed.
            var invoice = gridViewInvoices.GetRow(gridViewInvoices.FocusedRowHandle) as Rechnung;
            AddPayment(invoice);
        }

        private void repositoryItemButtonEditDeletePayment_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var esrPayment = gridViewPayments.GetRow(gridViewPayments.FocusedRowHandle) as PaymentPosition;
            DeletePayment(esrPayment);
        }

        /// <summary>
        /// The payment grid is grouped on the invoice column, so each group header is rewritten
        /// here to show the invoice number and its open amounts with bold and color tags.
        /// </summary>
        private void gridViewPayments_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            var gridView = sender as GridView;
            var gridGroupRowInfo = e.Info as GridGroupRowInfo;

            if(gridGroupRowInfo.Column != colRechnung)
                return;

            var stringBuilder = new StringBuilder();
            stringBuilder.Append("<b>Rechnung Nr:</b> ");

            var groupRowValue = gridView.GetGroupRowValue(e.RowHandle, gridGroupRowInfo.Column);
            var invoice = groupRowValue as Rechnung;

            if(invoice != null)
            {
                // While provisional, the header subtracts this position's payments for that
                // invoice; for example, 200 open with payments of 150 and 50 gives 0, drawn Green.
                // Otherwise it shows the invoice's open amount unchanged.
                if(PaymentDataFilePosition.PaymentDataFile.Status == PaymentProcessingStatus.Provisorisch)
                {
                    var betragOffenNachElektronischerZahlung = invoice.BetragOffen - PaymentDataFilePosition
                                                               .PaymentPositions.Where(x => x.Rechnung == invoice)
                                                               .Sum(x => x.Betrag);

                    stringBuilder.Append($"<b>{invoice.Nr}</b>");
                    stringBuilder.Append(", Betrag offen: ");
                    stringBuilder.Append($"<b>{invoice.BetragOffen:n2}</b>");

                    stringBuilder.Append(", Betrag offen nach Zahlung(en): ");
                    stringBuilder.Append(
                        $"<color={GetColor(betragOffenNachElektronischerZahlung)}><b>{betragOffenNachElektronischerZahlung:n2}</b></color>");
                }
                else
                {
                    stringBuilder.Append($"<b>{invoice.Nr}</b>");
                    stringBuilder.Append(", Betrag offen: ");
                    stringBuilder.Append(
                        $"<color={GetColor(invoice.BetragOffen)}><b>{invoice.BetragOffen:n2}</b></color>");
                }
            } 
            else
                stringBuilder.Append("-");

            gridGroupRowInfo.GroupText = stringBuilder.ToString();
        }

        private void gridViewPayments_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // The grid is no attached editor: every change to a payment cell is marked, or Save on a
            // stored file does nothing.
            DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
        }

        private void gridViewPayments_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Saves once the value is posted, so the data manager keeps the edit. Refreshes the
            // invoice grid so its remaining-amount column is recalculated from the changed payment.
            DataManager.DataProcessing(XpoDatamanagerCommands.Save);
            gridControlInvoices.RefreshDataSource();
        }

        /// <summary>
        /// Supplies the unbound "open after payment" column using the same rule as the group
        /// headers, so the invoice grid and the payment headers show matching figures.
        /// </summary>
        private void gridViewInvoices_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if(e.Column != colBetrafOffenNachZahlung && !e.IsGetData)
                return;

            var invoice = e.Row as Rechnung;
            if(invoice == null)
                return;

            // Reads PaymentDataFile through the position, so this relies on a position being set
            // whenever the invoice grid has rows; RefreshUI only binds rows in that case.
            if(PaymentDataFilePosition.PaymentDataFile.Status == PaymentProcessingStatus.Provisorisch)
            {
                var esrPositions = PaymentDataFilePosition
                                   .PaymentPositions.Where(x => x.Rechnung == invoice);
                var betragOffenNachElektronischerZahlung = invoice.BetragOffen - esrPositions.Sum(x => x.Betrag);
                e.Value = betragOffenNachElektronischerZahlung;
            }
            else
                e.Value = invoice.BetragOffen;
        }
        #endregion
    }
}
