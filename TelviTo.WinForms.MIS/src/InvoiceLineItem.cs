/*
 * Models one invoice line as a product, quantity and line total linked to its Rechnung, with
 * read-only getters that pass through the product's short title and three of the Rechnung's dates.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using System;

namespace TelviTo.WinForms.MIS
{
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Business.Entities.ProductMgmt;

    public class InvoiceLineItem
    {
        public Rechnung Rechnung { get; set; }

        public Produkt Produkt { get; set; }
        public string  ProduktTitel { get => Produkt?.Kurzbezeichnung1; }

        public decimal Menge { get; set; }

        public decimal TotalPosition { get; set; }

        /// <summary>
        /// Unlike ProduktTitel, these date getters read Rechnung without a null check, so Rechnung
        /// must be set before any of them is read.
        /// </summary>
        public DateTime RechnungDatum { get => Rechnung.RechnungsDatum; }

        public DateTime FibuBelegDatum { get => Rechnung.FibuBelegDatum; }

        public DateTime ValutaDatum { get => Rechnung.ValutaDatum; }
    }
}
