using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.Exceptions;

namespace Lorsanix.Data.DebtorsMgmt
{
    /// <summary>
    /// Provides data access to the <see cref="PaymentDataFile"/> business objects.<br/>
    /// The class implements <see cref="IPaymentFileRepository"/> that provides all standard CRUD operations for
    /// <see cref="PaymentDataFile"/>s that are available via the <see cref="IRepository{PaymentDataFile}"/> interface.
    /// </summary>
    /// <seealso cref="IPaymentFileRepository"/>
    /// <seealso cref="PaymentDataFile"/>
    [XpoSession("ClientConnection")]
    public class PaymentFileRepository : Repository<PaymentDataFile>, IPaymentFileRepository
    {
        #region Methods

        /// <summary>
        /// Saves payment data file.
        /// </summary>
        /// <param name="paymentDataFile">The <see cref="PaymentDataFile"/> object to save.</param>
        protected override void SaveObjectCore(PaymentDataFile paymentDataFile)
        {
            try
            {
                // Unlike the other methods, no null check precedes this; a null file fails on
                // IsNew and then in the error log message.
                Session.BeginTransaction();

                // Items and payment positions are only saved, if there are changed (can be zero for new objects).
                if (!paymentDataFile.IsNew())
                {
                    // Positions and their payment positions are saved only when the file already
                    // exists; for a new file only Session.Save on the file is issued here.
                    SaveChangedObjectsInCollection(paymentDataFile.PaymentDataFilePositions);
                    foreach (PaymentDataFilePosition position in paymentDataFile.PaymentDataFilePositions)
                    {
                        SaveChangedObjectsInCollection(position.PaymentPositions);
                    }
                }
                Session.Save(paymentDataFile);

                Session.CommitTransaction();
            }
            catch (Exception ex)
            {
                Session.RollbackTransaction();
                this.Log().Error($"Can't save payment data file '{paymentDataFile.Id}'.", ex);
                throw;
            }
        }

        /// <summary>
        /// Deletes payment data file.
        /// </summary>
        /// <param name="paymentDataFile">The <see cref="PaymentDataFile"/> object to delete.</param>
        protected override void DeleteObjectCore(PaymentDataFile paymentDataFile)
        {
            // A null file is ignored without error.
            if (paymentDataFile == null)
            {
                return;
            }
            // A definitively processed file has booked payments onto invoices and must be reversed
            // instead of deleted.
            if (paymentDataFile.Status == PaymentProcessingStatus.Definitiv)
            {
                throw new DataValidationException("Definitiv verarbeitete Zahlungs-Daten können nicht gelöscht werden. Führen Sie eine Stornierung durch.");
            }
            try
            {
                Session.BeginTransaction();

                // All payment positions object
                var paymentPositions = paymentDataFile.PaymentDataFilePositions.SelectMany(x => x.PaymentPositions).ToList();
                if (paymentPositions.Count > 0)
                {
                    Session.Delete(paymentPositions);
                }

                // PaymentDataFilePosition object
                if (paymentDataFile.PaymentDataFilePositions.Count > 0)
                {
                    Session.Delete(paymentDataFile.PaymentDataFilePositions);
                }

                // PaymentDataFile object
                Session.Delete(paymentDataFile);

                Session.CommitTransaction();
            }
            catch (Exception ex)
            {
                Session.RollbackTransaction();
                this.Log().Error(string.Format("Can't delete payment data file '{0}'.", paymentDataFile?.Id), ex);
                throw;
            }
        }

        /// <summary>
        /// Generates payment positins and assigns the paymentDataFile to ready-for-payment invoices.
        /// There are all changes done in database level, not within the application.
        /// </summary>
        /// <param name="paymentDataFile">The <see cref="PaymentDataFile">payment data file object</see> to assing and calculate payment.</param>
        public void GeneratePaymentPositions(PaymentDataFile paymentDataFile)
        {
            Session session = this.Session;
            try
            {
                session.BeginTransaction();


                // Calculate payment positions
                // ---------------------------

                // Create new payment positions
                var newPaymentposition = new List<ZahlungsPosition>();
                // One invoice payment is created per payment position of every file position.
                foreach (var position in paymentDataFile.PaymentDataFilePositions.SelectMany(x => x.PaymentPositions))
                {
                    // The remark records import time, formatted QR-IBAN, reference and the file
                    // position amount, e.g. "Betrag: 1,250.00".
                    var bemerkung = String.Format(
                        "Erstellt durch Zahlungsdatei Datenimport vom {0:dd.MM.yyyy, HH:mm:ss}.\r\nQR-IBAN: {1}\r\nReferenzzeile: {2}\r\nBetrag: {3:#,##0.00}",
                        paymentDataFile.EinleseDatum, paymentDataFile.QRIBANFormatiert, position.PaymentDataFilePosition.ReferenzNr, position.PaymentDataFilePosition.Betrag);
                    var paymentPosition = new ZahlungsPosition(session)
                    {
                        Bemerkung = bemerkung,
                        Betrag = position.Betrag,
                        Datum = position.PaymentDataFilePosition.Gutschriftsdatum,
                        Zahlungsart = position.Zahlungsart,
                        ESRZahlungsPosition = position
                    };
                    newPaymentposition.Add(paymentPosition);

                    // Adding to the invoice's collection links the payment to that invoice.
                    position.Rechnung.Zahlungen.Add(paymentPosition);

                    // If whole invoice is paid with this payment position, set status to CLOSED on the invoice
                    if (position.RechnungStatusErledigt)
                    {
                        // Only the flag on the position decides closing; the invoice balance is
                        // not checked here.
                        position.Rechnung.RechnungStatus = RechnungStatus.Erledigt;
                    }
                }

                // Set status of payment data file to 'Processed' to avoid
                // re-calculating payment positions with reload (e.g. two users want to save
                // payment date file at the same time in two different application instances).
                paymentDataFile.Status = PaymentProcessingStatus.Definitiv;

                // Save new payment positions and payment data file
                session.Save(paymentDataFile);
                session.Save(newPaymentposition);

                // Only save affected invoices
                newPaymentposition.Select(x => x.Rechnung).Distinct().ToList().ForEach(x =>
                {
                    x.Update();
                    session.Save(x);
                });

                session.CommitTransaction();
            }
            catch (Exception)
            {
                // Any failure undoes all bookings, invoice statuses and the file status together.
                session.RollbackTransaction();
                throw;
            }
        }
        #endregion
    }
}
