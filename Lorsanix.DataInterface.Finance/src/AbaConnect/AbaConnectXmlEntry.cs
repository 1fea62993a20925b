/*
 * Builds one XML booking element for the finance import, with a collective debit part on the debit
 * account and a single credit part on the credit account. Both parts carry the same amount and
 * entry date; only the account, currency and cost centre differ. Free texts are shortened with the
 * Limit and Truncate helpers, and a tax block can be inserted into the credit part.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Lorsanix.DataInterface.Finance.AbaConnect {
    public static class AbaConnectXmlEntry {

        /// <summary>
        /// Custom numeric format: always two decimals, e.g. 1234.5m becomes "1234.50"; amounts are
        /// formatted with the invariant culture, so the decimal separator is always a point.
        /// </summary>
        public const string AbacusFibuAmountFormat = "0.00";

        /// <summary>
        /// The amount is written four times, each with the invariant two-decimal format, so 1234.5m
        /// appears as "1234.50" in both AmountData and KeyAmount elements; a null cost centre
        /// leaves BookingLevel1 empty, since XElement ignores null content.
        /// </summary>
        public static XElement GetEntry(string sollKonto, string habenKonto, decimal betrag, DateTime buchungsDatum, string buchungsText1, string buchungsText2, string text, string documentNumber, bool createMwstElement, string taxIncluded, decimal taxRate, string taxCode, string schluesselWaehrung = "CHF", string sollKontoWaehrung = "CHF", string habenKontoWaehrung = "CHF", string sollKontoKostenstelle = null, string habenKontoKostenstelle = null) {
            // Texts are capped by hard cuts: Text1 and Text2 at 30 characters and DocumentNumber
            // at 10, while the note text is cut to 2000 with a " ..." marker. The credit part
            // wraps its texts in CDATA, and XCData rejects null, so buchungsText1, buchungsText2
            // and text must not be null.
            var entry = new XElement(
                "Entry",
                new XAttribute("mode", "INSERT"),
                new XElement(
                    "CollectiveInformation",
                    new XAttribute("mode", "INSERT"),
                    new XElement("EntryLevel", "A"),
                    new XElement("EntryType", "S"),
                    new XElement("Type", "Normal"),
                    new XElement("DebitCredit", "D"),
                    new XElement("Client"),
                    new XElement("Division"),
                    new XElement("KeyCurrency", schluesselWaehrung),
                    new XElement("EntryDate", buchungsDatum.ToString("yyyy-MM-dd")),
                    new XElement("ValueDate"),
                    new XElement("AmountData", new XAttribute("mode", "INSERT"), new XElement("Currency", sollKontoWaehrung), new XElement("Amount", betrag.ToString(AbacusFibuAmountFormat, CultureInfo.InvariantCulture))),
                    new XElement("KeyAmount", betrag.ToString(AbacusFibuAmountFormat, CultureInfo.InvariantCulture)),
                    new XElement("Account", sollKonto),
                    new XElement("BookingLevel1", sollKontoKostenstelle),
                    new XElement("Text1", buchungsText1.Limit(30)),
                    new XElement("Text2", buchungsText2.Limit(30)),
                    new XElement("DocumentNumber", documentNumber.Limit(10)),
                    new XElement("SingleCount", 0)
                ),
                new XElement(
                    "SingleInformation",
                    new XAttribute("mode", "INSERT"),
                    new XElement("Type", "Normal"),
                    new XElement("DebitCredit", "C"),
                    new XElement("EntryDate", buchungsDatum.ToString("yyyy-MM-dd")),
                    new XElement("ValueDate"),
                    new XElement("AmountData", new XAttribute("mode", "INSERT"), new XElement("Currency", habenKontoWaehrung), new XElement("Amount", betrag.ToString(AbacusFibuAmountFormat, CultureInfo.InvariantCulture))),
                    new XElement("KeyAmount", betrag.ToString(AbacusFibuAmountFormat, CultureInfo.InvariantCulture)),
                    new XElement("Account", habenKonto),
                    new XElement("BookingLevel1", habenKontoKostenstelle),
                    new XElement("Text1", new XCData(buchungsText1.Limit(30))),
                    new XElement("Text2", new XCData(buchungsText2.Limit(30))),
                    new XElement("NoteData", new XAttribute("mode", "INSERT"), new XElement("Text", new XCData(text.Truncate(2000))))
                )
            );

            // The tax block needs both the flag and a non-blank tax code; its AmountData and
            // KeyAmount stay empty, and taxIncluded and taxRate are written as passed.
            if (createMwstElement && !string.IsNullOrWhiteSpace(taxCode)) {
                XElement mwstElement = new XElement("TaxData",
                                                           new XAttribute("mode", "INSERT"),
                                                           new XElement("TaxIncluded", taxIncluded),
                                                           new XElement("TaxType", "0"),
                                                           new XElement("UseCode", "0"),
                                                           new XElement("AmountData", new XAttribute("mode", "INSERT"), new XElement("Currency"), new XElement("Amount")),
                                                           new XElement("KeyAmount"),
                                                           new XElement("TaxRate", taxRate),
                                                           new XElement("TaxCoefficient", "100"),
                                                           new XElement("Country", "CH"),
                                                           new XElement("TaxCode", taxCode),
                                                           new XElement("FlatRate", "0"));

                // The path is relative to the entry, so it finds the Text2 of the credit part and
                // not that of the debit part.
                var habenBookingText2 = entry.XPathSelectElement("./SingleInformation/Text2");

                // Inserting after Text2 puts TaxData before NoteData, giving the order Text1,
                // Text2, TaxData, NoteData in the credit part.
                if (habenBookingText2 != null) {
                    habenBookingText2.AddAfterSelf(mwstElement);
                }
            }

            return entry;
        }
    }
}
