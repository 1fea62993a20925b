/*
 * Turns an invoice journal and its related objects into a plain snapshot, and converts that
 * snapshot to and from JSON or base64-encoded BSON. LoadFrom does all the mapping into value-only
 * lists. ConvertToBson and ConvertToJson call it and then serialize the result. LoadFromBson and
 * LoadFromJson do the reverse and never touch XPO. No state is shared between the static methods,
 * so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.Entities.DebtorsMgmt.Journal
{
    /// <summary>
    /// Flat, serializable snapshot of a cancelled invoice journal: the journal's totals plus its
    /// invoices, payments and bookings, with no references back to XPO objects.
    /// </summary>
    public class StornoJournal
    {
        public StornoJournal()
        {
            // The lists start out empty rather than null, so a journal created in code can be
            // serialized without null checks.
            StornoInvoices = new List<StornoInvoice>();
            StornoPayments = new List<StornoPayment>();
            StornoEntries = new List<StornoEntry>();
        }

        /// <summary>
        /// Copied from the journal's Nr. The snapshot keeps no link back to the source object.
        /// </summary>
        public int Nr { get; set; }
        public DateTime JournalDate { get; set; }
        public DateTime CreateDate { get; set; }
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// LoadFrom takes these counts from the same collections it maps, so they match the list
        /// lengths. Deserialized values are whatever the input held.
        /// </summary>
        public int InvoicesCount { get; set; }
        public int PaymentsCount { get; set; }
        /// <summary>
        /// Sum of TotalBrutto over the invoices. For example, invoices of 100.00 and 50.50 give
        /// 150.50. An empty collection sums to 0.
        /// </summary>
        public decimal TotalAmountInvoices { get; set; }
        public decimal TotalAmountPayments { get; set; }

        /// <summary>
        /// Json.NET by default fills the lists the constructor created rather than replacing them.
        /// An explicit null in the input still sets the property to null.
        /// </summary>
        public List<StornoInvoice> StornoInvoices { get; set; }
        public List<StornoPayment> StornoPayments { get; set; }
        public List<StornoEntry> StornoEntries { get; set; }

        #region Methods

        /// <summary>
        /// Uses a JsonSerializer with default settings, the same settings ConvertToBson writes
        /// with, so property names line up on the round trip.
        /// </summary>
        public static StornoJournal LoadFromBson(string bson)
        {
            // Null or blank input returns null instead of throwing. Input that is not valid base64
            // still throws.
            if (string.IsNullOrWhiteSpace(bson))
                return null;

            // This instance is overwritten by the deserializer's own instance, which it builds
            // through the parameterless constructor. Lists absent from the input therefore come
            // back empty.
            var stornoJournal = new StornoJournal();

            // The input is base64 text wrapping BSON, which mirrors the output of ConvertToBson.
            using (BsonDataReader bsonReader = new BsonDataReader(new MemoryStream(Convert.FromBase64String(bson))))
            {
                stornoJournal = new JsonSerializer().Deserialize<StornoJournal>(bsonReader);
            }
            
            return stornoJournal;
        }

        /// <summary>
        /// Blank input returns null here too, and the JSON literal null also yields null. Malformed
        /// JSON throws.
        /// </summary>
        public static StornoJournal LoadFromJson(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
                return null;

            return JsonConvert.DeserializeObject<StornoJournal>(json);
        }

        /// <summary>
        /// Invoices are sorted by finance date and then number, and payments by date and then
        /// payment type name. Entries hold all invoice entries first, sorted by their invoice's
        /// finance date and number, followed by all payment entries sorted by payment date. Concat
        /// keeps the two groups apart rather than interleaving them by date. TaxCode becomes "E"
        /// when the tax code is exclusive and "I" otherwise.
        /// </summary>
        public static StornoJournal LoadFrom(RechnungsJournal invoiceJournal)
        {
            // Building the snapshot walks the related objects Kunde, Zahlungsart, Rechnung,
            // MwstCode and MwstSatz on every item. If any of them is null, this throws a
            // NullReferenceException.
            var stornoJournal = new StornoJournal
            {
                Nr = invoiceJournal.Nr,
                JournalDate = invoiceJournal.Journaldatum,
                CreateDate = invoiceJournal.Ausfuehrungsdatum,
                CreatedByUserId = invoiceJournal.CreatedBy,
                InvoicesCount = invoiceJournal.Rechnungen.Count,
                PaymentsCount = invoiceJournal.Zahlungen.Count,
                TotalAmountInvoices = invoiceJournal.Rechnungen.Sum(x => x.TotalBrutto),
                TotalAmountPayments = invoiceJournal.Zahlungen.Sum(x => x.Betrag),
                StornoInvoices =
                    invoiceJournal.Rechnungen
                        .OrderBy(i => i.FibuBelegDatum)
                        .ThenBy(i => i.Nr)
                        .Select(i => new StornoInvoice
                        {
                            InvoiceNr = i.Nr,
                            InvoiceDate = i.RechnungsDatum,
                            FinanceDate = i.FibuBelegDatum,
                            TotalGross = i.TotalBrutto,
                            TotalNet = i.TotalNetto,
                            TotalTax = i.TotalMwst,
                            CustomerNr = i.Kunde.Nr,
                            CustomerName = i.Kunde.Name_Vorname,
                        }).ToList(),
                StornoPayments =
                    invoiceJournal.Zahlungen
                        .OrderBy(p => p.Datum)
                        .ThenBy(p => p.Zahlungsart.Bezeichnung)
                        .Select(p => new StornoPayment
                        {
                            InvoiceNr = p.Rechnung.Nr,
                            PayDate = p.Datum,
                            Amount = p.Betrag,
                            PaymentType = p.Zahlungsart.Bezeichnung,
                            PaymentTypeAccount = p.Zahlungsart.Konto,
                            IsPaymentSlip = p.ESRZahlungsPosition != null,
                            CustomerNr = p.Rechnung.Kunde.Nr,
                            CustomerName = p.Rechnung.Kunde.Name_Vorname,
                        }).ToList(),
                StornoEntries = 
                    invoiceJournal.RechnungsJournalpositionen.OrderBy(e => e.Rechnung.FibuBelegDatum)
                        .ThenBy(e => e.Rechnung.Nr).Select(e => new StornoEntry
                        {
                            FinanceDate = e.Rechnung.FibuBelegDatum,
                            DebitAccount = e.Sollkonto,
                            CreditAccount = e.Habenkonto,
                            Costcenter = e.Kostenstelle,
                            Amount = e.Betrag,
                            TaxCode = e.MwstCode.IsExklusiv ? "E" : "I",
                            TaxRate = e.MwstSatz.Satz,
                            InvoiceNr = e.Rechnung.Nr,
                            CustomerNr = e.Rechnung.Kunde.Nr,
                            CustomerName = e.Rechnung.Kunde.Name_Vorname,
                            EntryType = "InvoiceEntry",
                        })
                        .Concat(
                            invoiceJournal.ZahlungsJournalpositionen
                                .OrderBy(e => e.ZahlungsPosition.Datum)
                                .Select(e => new StornoEntry
                                {
                                    FinanceDate = e.ZahlungsPosition.Datum,
                                    DebitAccount = e.Sollkonto,
                                    CreditAccount = e.Habenkonto,
                                    Costcenter = e.Kostenstelle,
                                    Amount = e.Betrag,
                                    TaxCode = e.MwstCode.IsExklusiv ? "E" : "I",
                                    TaxRate = e.MwstSatz.Satz,
                                    InvoiceNr = e.ZahlungsPosition.Rechnung.Nr,
                                    CustomerNr = e.ZahlungsPosition.Rechnung.Kunde.Nr,
                                    CustomerName = e.ZahlungsPosition.Rechnung.Kunde.Name_Vorname,
                                    EntryType = "PaymentEntry",
                                })).ToList()
            };

            return stornoJournal;
        }

        /// <summary>
        /// Inherits every exception LoadFrom can raise, because the snapshot is built before
        /// anything is written.
        /// </summary>
        public static string ConvertToBson(RechnungsJournal invoiceJournal)
        {
            var stornoJournal = LoadFrom(invoiceJournal);
            // ToArray is called after the writer is disposed so that the buffered BSON has been
            // flushed into the stream. MemoryStream.ToArray still works after the stream is
            // closed.
            var ms = new MemoryStream();

            using (BsonDataWriter writer = new BsonDataWriter(ms))
            {
                // Default settings are used, so the result can be read back by LoadFromBson
                // without extra configuration.
                var serializer = new JsonSerializer();
                serializer.Serialize(writer, stornoJournal);
            }

            // The BSON is base64-encoded so it can be stored as a string; LoadFromBson reverses
            // this.
            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// formatIndented only changes whitespace. Either form can be read back by LoadFromJson.
        /// </summary>
        public static string ConvertToJson(RechnungsJournal invoiceJournal, bool formatIndented)
        {
            var stornoJournal = LoadFrom(invoiceJournal);

            return JsonConvert.SerializeObject(stornoJournal, formatIndented ? Formatting.Indented : Formatting.None);
        }

        #endregion
    }

    /// <summary>
    /// One invoice of the journal. CustomerNr and CustomerName come from the invoice's Kunde.
    /// </summary>
    public class StornoInvoice
    {
        public long InvoiceNr { get; set; }
        public long CustomerNr { get; set; }
        public string CustomerName { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime FinanceDate { get; set; }
        public decimal TotalGross { get; set; }
        public decimal TotalNet { get; set; }
        public decimal TotalTax { get; set; }
    }

    /// <summary>
    /// One payment of the journal. Its customer is reached through the paid invoice, not stored on
    /// the payment itself.
    /// </summary>
    public class StornoPayment
    {
        public long InvoiceNr { get; set; }
        public long CustomerNr { get; set; }
        public string CustomerName { get; set; }
        public DateTime PayDate { get; set; }
        public decimal Amount { get; set; }
        public string PaymentType { get; set; }
        /// <summary>
        /// Taken from the payment type's Konto.
        /// </summary>
        public string PaymentTypeAccount { get; set; }
        /// <summary>
        /// True when the payment has an ESRZahlungsPosition attached, false when that reference is
        /// null.
        /// </summary>
        public bool IsPaymentSlip { get; set; }
    }

    /// <summary>
    /// One booking line, from either an invoice or a payment.
    /// </summary>
    public class StornoEntry
    {
        public long InvoiceNr { get; set; }
        public long CustomerNr { get; set; }
        public string CustomerName { get; set; }
        /// <summary>
        /// For invoice entries this is the invoice's FibuBelegDatum. For payment entries it is the
        /// payment date.
        /// </summary>
        public DateTime FinanceDate { get; set; }
        public string DebitAccount { get; set; }
        public string CreditAccount { get; set; }
        public string Costcenter { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Holds "E" or "I" as set by LoadFrom. Deserialized input may contain any string.
        /// </summary>
        public string TaxCode { get; set; }
        public decimal TaxRate { get; set; }
        /// <summary>
        /// Holds "InvoiceEntry" or "PaymentEntry", which tells apart the two groups LoadFrom
        /// concatenates.
        /// </summary>
        public string EntryType { get; set; }
    }
}
