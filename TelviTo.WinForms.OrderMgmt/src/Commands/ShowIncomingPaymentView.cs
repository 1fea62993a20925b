/*
 * Records an incoming payment against an invoice through a modal dialog. Execute checks that
 * Invoice and InvoiceRepository are set, then prefills the dialog with the invoice's open amount,
 * the current time and, where available, a default payment method. If the user confirms with OK,
 * it adds a new payment position in the repository's session, saves the invoice and, on request,
 * marks it finished. Parent is used only as the dialog owner.
 */
using System;
using System.Windows.Forms;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.Views;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowIncomingPaymentView : IShowIncomingPaymentView
    {
        #region IShowIncomingPaymentView

        public Rechnung Invoice { get; set; }

        public IInvoiceRepository InvoiceRepository { get; set; }

        public Form Parent { get; set; }

        public void Execute()
        {
            // Both properties must be assigned before Execute; otherwise an ArgumentException is
            // thrown before any dialog appears.
            if (Invoice == null || InvoiceRepository == null)
            {
                throw new ArgumentException("Command ist nicht richtig initialisiert worden.");
            }
            IncomingPaymentView view = new IncomingPaymentView()
                                           {
                                               Title =
                                                   string.Format(
                                                       "Zahlungseingang für Rechnung Nr. {0}", Invoice.Nr)
                                           };
            // Amount and open amount both start at the invoice's outstanding balance, so by
            // default the full remainder is booked. For example, an open balance of 120.50
            // prefills 120.50 in both fields.
            decimal val = Invoice.BetragOffen;
            view.Betrag = val;
            view.BetragOffen = val;
            view.Datum = DateTime.Now;

            // For a receipt invoice (IsQuittung) the invoice's own payment method is preselected.
            // Otherwise the paying office's method is preselected if a Zahlstelle is set. With
            // neither, no default is set.
            if (Invoice.IsQuittung)
            {
                view.SetDefaultPaymentMethod(Invoice.Zahlungsart);
            }
            else if (Invoice.Zahlstelle != null)
            {
                view.SetDefaultPaymentMethod(Invoice.Zahlstelle.Zahlungsart);
            }


            if (view.ShowDialog(Parent) == DialogResult.OK)
            {
                // The selected method is looked up again by id through a repository synced with
                // InvoiceRepository, so the new ZahlungsPosition, created in
                // InvoiceRepository.Session, refers to an object from that repository rather than
                // the one held by the view.
                IPaymentMethodRepository paymentMethodRepository = IoC.Resolve<IPaymentMethodRepository>();
                paymentMethodRepository.SyncSession(InvoiceRepository);
                ZahlungsPosition newZahlungsPosition = new ZahlungsPosition(InvoiceRepository.Session)
                                                           {
                                                               Betrag = view.Betrag,
                                                               Datum = view.Datum,
                                                               Bemerkung = view.Bemerkung,
                                                               Zahlungsart = paymentMethodRepository.Get(view.Zahlungsart.Id)
                                                           };
                Invoice.Zahlungen.Add(newZahlungsPosition);

                InvoiceRepository.Save(Invoice);

                // FinishInvoice runs only when the user ticked finishing and the invoice is not
                // already Erledigt after saving, for example after a partial payment.
                if (view.RechnungErledigen && Invoice.RechnungStatus != RechnungStatus.Erledigt)
                {
                    // wenn Rechnung nicht vollständig bezahlt wurde,aber erledigt markiert wird
                    InvoiceRepository.FinishInvoice(Invoice);
                }
            }
        }

        #endregion
    }
}
