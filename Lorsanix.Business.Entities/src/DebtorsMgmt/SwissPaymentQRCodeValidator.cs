/*
 * Checks a SwissPaymentQRCodeData object field by field against fixed rules. Each failure becomes
 * an error item tagged with the QR line number it concerns. ValidateFields calls small check
 * helpers in line order, and each helper returns null on success. The nulls are filtered out, and
 * Validate turns the remaining items into an array and a validity flag. No state is kept between
 * calls.
 */
namespace Lorsanix.Business.Entities.DebtorsMgmt
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Lorsanix.Framework.Utilities;

    /// <summary>
    /// Validates a swiss payment QR code.
    /// </summary>
    public class SwissPaymentQRCodeValidator
    {
        /// <summary>
        /// Named flags passed as the isMandatory argument so that each check call reads as
        /// mandatory or optional.
        /// </summary>
        private const bool mandatory = true;
        private const bool optional = false;

        /// <summary>
        /// Validates the specified QR code content.
        /// </summary>
        /// <param name="qr">The QR code data.</param>
        /// <returns>Returns the validity and a list of validation error items, if any.</returns>
        public (bool isValid, IEnumerable<SwissPaymentQRCodeValidationErrorItem> validationErrorItems) Validate(SwissPaymentQRCodeData qr)
        {
            // ToArray runs the lazy ValidateFields iterator once, so Any and the returned sequence
            // see the same items without validating twice.
            var validationErrorItems = ValidateFields(qr).ToArray();
            // Valid only when no error item remains; an empty array means success.
            return (!validationErrorItems.Any(), validationErrorItems);
        }

        private IEnumerable<SwissPaymentQRCodeValidationErrorItem> ValidateFields(SwissPaymentQRCodeData qr)
        {
            var checkResults = new List<SwissPaymentQRCodeValidationErrorItem>();

            // Rows 1 to 3 must equal fixed literals exactly. For example, version '0200' passes,
            // while '200' or '0200 ' fails.
            checkResults.AddRange(new[]
            {
                // Header
                CheckValues(1, "Header - QR-Typ", qr.Header_QRType, "SPC"),
                CheckValues(2, "Header - Version", qr.Header_Version, "0200"),
                CheckValues(3, "Header - Coding", qr.Header_Coding, "1"),

                // Creditor
                CheckIban(4, "Kreditor - IBAN", qr.Creditor_QRIban),
            });

            // The creditor address covers rows 5 to 11. ToList forces the iterator so all of its
            // checks run here.
            checkResults.AddRange(CheckAddress(5, "Kreditor", qr.Creditor).ToList());

            // The ultimate creditor must be completely empty. Its address type must equal
            // string.Empty, and a null fails because string.Empty.Equals(null) is false. Each of
            // its other lines allows length 0 only.
            checkResults.AddRange(new[]
            {
                // UltimateCreditor
                CheckValues(12, "Endgültiger Kreditor - Adress-Typ", qr.UltimateCreditor.AddressType, string.Empty),
                CheckLength(13, "Endgültiger Kreditor - Name", qr.UltimateCreditor.Name, 0, optional),
                CheckLength(14, "Endgültiger Kreditor - Strasse und Hausnummer bzw. Postfach", qr.UltimateCreditor.AddressLine1, 0, optional),
                CheckLength(15, "Endgültiger Kreditor - Plz, Ort", qr.UltimateCreditor.AddressLine2, 0, optional),
                CheckLength(16, "Endgültiger Kreditor - Postleitzahl", qr.UltimateCreditor.PostalCode, 0, optional),
                CheckLength(17, "Endgültiger Kreditor - Ort", qr.UltimateCreditor.City, 0, optional),
                CheckLength(18, "Endgültiger Kreditor - Land", qr.UltimateCreditor.Country, 0, optional),

                 // Amount info values
                CheckAmount(19, "Betrag", qr.Amount, qr.AmountFormatted),
                CheckValues(20, "Währung", qr.Currency, "CHF", "EUR"),
            });

            // The debtor address uses rows 21 to 27 with the same rules as the creditor.
            checkResults.AddRange(CheckAddress(21, "Debitor", qr.UltimateDebtor).ToList());

            // The reference checks fill rows 28 and 29.
            checkResults.AddRange(CheckReference(qr).ToList());

            // The trailer must be exactly 'EPD'. The message, bill information and the two
            // parameters are optional, capped at 140, 140, 100 and 100 characters.
            checkResults.AddRange(new[]
            {
                // AdditionalInformation
                CheckLength(30, "Unstrukturierte Mitteilung", qr.AdditionalInformation_UnstructuredMessage, 140, optional),
                CheckValues(31, "Trailer", qr.AdditionalInformation_Trailer, "EPD"),
                CheckLength(32, "Rechnungsinformationen", qr.AdditionalInformation_BillInformation, 140, optional),

                // AlternativeSchemes
                CheckLength(33, "Alternative Verfahren Parameter 1", qr.AlternativeSchemes_Parameters1, 100, optional),
                CheckLength(34, "Alternative Verfahren Parameter 2", qr.AlternativeSchemes_Parameters2, 100, optional),
            });

            // Only failed checks are yielded. Because of yield, ValidateFields is lazy, and
            // nothing runs until Validate enumerates it.
            foreach (var checkResult in checkResults.Where(x => x != null))
                yield return checkResult;
        }

        private SwissPaymentQRCodeValidationErrorItem CheckIban(int rowNumber, string field, string iban)
        {
            // Relies entirely on IBAN.IsIbanValid and passes the value exactly as supplied.
            if (!IBAN.IsIbanValid(iban))
                return Error(4, field, $"Das QR-IBAN Konto '{iban}' ist ungültig.");

            return null;
        }

        /// <summary>
        /// Null counts as length 0. A mandatory field fails when empty, and length is a maximum, so
        /// a limit of 0 forces the field to be empty. Example: a 71-character name with limit 70
        /// gives 'Maximal 70 Zeichen erlaubt. Aktuell = 71 Zeichen.'
        /// </summary>
        private SwissPaymentQRCodeValidationErrorItem CheckLength(int rowNumber, string field, string value, int length, bool isMandatory)
        {
            var valueLength = value?.Length ?? 0;
            if (isMandatory && valueLength <= 0)
                return Error(rowNumber, field, $"Der Wert des Feldes '{field}' ist ungültig '{value}'. Feld ist zwingend.");

            if (valueLength > length)
                return Error(rowNumber, field, $"Der Wert des Feldes '{field}' ist ungültig '{value}'. Maximal {length} Zeichen erlaubt. Aktuell = {valueLength} Zeichen.");

            return null;
        }

        /// <summary>
        /// Like CheckLength, except the length must match exactly. An empty mandatory value returns
        /// the 'zwingend' message first, so each call reports at most one error.
        /// </summary>
        private SwissPaymentQRCodeValidationErrorItem CheckExactLength(int rowNumber, string field, string value, int length, bool isMandatory)
        {
            var valueLength = value?.Length ?? 0;
            if (isMandatory && valueLength <= 0)
                return Error(rowNumber, field, $"Der Wert des Feldes '{field}' ist ungültig '{value}'. Feld ist zwingend.");

            if (valueLength != length)
                return Error(rowNumber, field, $"Der Wert des Feldes '{field}' ist ungültig '{value}'. Genau {length} Zeichen sind erlaubt. Aktuell = {valueLength} Zeichen.");

            return null;
        }

        private SwissPaymentQRCodeValidationErrorItem CheckValues(int rowNumber, string field, string value, params string[] values)
        {
            // string.Equals compares ordinally and case-sensitively, so a null value never matches
            // and 'chf' is rejected as a currency.
            if (!values.Any(x => x.Equals(value)))
                return Error(rowNumber, field, $"Der Wert des Feldes '{field}' ist ungültig '{value}'. Erlaubte Werte sind: {string.Join(" | ", values)} .");

            return null;
        }

        /// <summary>
        /// Yields seven checks for rows rowNumberBeginn to rowNumberBeginn + 6, where rows 2 to 5
        /// depend on the address type. For any type other than 'K' or 'S', only the type, name and
        /// country are checked.
        /// </summary>
        private IEnumerable<SwissPaymentQRCodeValidationErrorItem> CheckAddress(int rowNumberBeginn, string addressType, SwissPaymentQRCodeAddress address)
        {

            yield return CheckValues(rowNumberBeginn, addressType + " - Adress-Typ", address.AddressType, "S", "K");

            yield return CheckLength(rowNumberBeginn + 1, addressType + " - Name", address.Name, 70, mandatory);

            // Type 'K' requires AddressLine2. PostalCode and City must be empty because their
            // limit is 0.
            if (address.AddressType == "K")
            {
                yield return CheckLength(rowNumberBeginn + 2, addressType + " - Strasse und Hausnummer bzw. Postfach", address.AddressLine1, 70, optional);
                yield return CheckLength(rowNumberBeginn + 3, addressType + " - Plz, Ort", address.AddressLine2, 70, mandatory);
                yield return CheckLength(rowNumberBeginn + 4, addressType + " - Postleitzahl", address.PostalCode, 0, optional);
                yield return CheckLength(rowNumberBeginn + 5, addressType + " - Ort", address.City, 0, optional);
            }
            else if (address.AddressType == "S")
            {
                // Type 'S' makes street and house number optional, and requires postal code (up to
                // 16 characters) and city (up to 35).
                yield return CheckLength(rowNumberBeginn + 2, addressType + " - Strasse bzw. Postfach", address.AddressLine1, 70, optional);
                yield return CheckLength(rowNumberBeginn + 3, addressType + " - Hausnummer", address.AddressLine2, 16, optional);
                yield return CheckLength(rowNumberBeginn + 4, addressType + " - Postleitzahl", address.PostalCode, 16, mandatory);
                yield return CheckLength(rowNumberBeginn + 5, addressType + " - Ort", address.City, 35, mandatory);
            }

            // The country must be present and at most 2 characters, so a one-character value also
            // passes this check.
            yield return CheckLength(rowNumberBeginn + 6, addressType + " - Land", address.Country, 2, mandatory);
        }

        private IEnumerable<SwissPaymentQRCodeValidationErrorItem> CheckReference(SwissPaymentQRCodeData qr)
        {
            // An unknown reference type gets only this error, since none of the branches below
            // applies.
            yield return CheckValues(28, "Referenztyp", qr.ReferenceType, "QRR", "SCOR", "NON");
            if (qr.ReferenceType == "QRR")
            {
                // Reports a missing or wrongly sized reference. The check digit is verified only
                // at exactly 27 characters, so a wrong length gives one error, not two.
                yield return CheckExactLength(29, "Referenz", qr.Reference, 27, mandatory);

                if (!string.IsNullOrWhiteSpace(qr.Reference) && qr.Reference.Length == 27)
                {
                    // Example: for a 27-character reference, the first 26 characters go to the
                    // checksum, and character 27 is compared as text with the computed digit.
                    var referenceWithoutCheckDigit = qr.Reference.Substring(0, 26);
                    var checkDigit = qr.Reference.Substring(26, 1);
                    // When TryGetModulo10 refuses the input, this yields its own error instead of
                    // a digit mismatch.
                    if (!ESRFunctions.TryGetModulo10(referenceWithoutCheckDigit, out var modulo10))
                        yield return Error(29, "Referenz", $"Der Wert des Feldes 'Referenz' ist ungültig '{qr.Reference}'. Die Prüfziffer konnte nicht berechnet werden.");
                    else if (checkDigit != modulo10.ToString())
                        yield return Error(29, "Referenz", $"Der Wert des Feldes 'Referenz' ist ungültig '{qr.Reference}'. Die Prüfziffer '{checkDigit}' ist falsch.");
                }
            }
            else if (qr.ReferenceType == "SCOR")
            {
                // A SCOR reference is optional, up to 25 characters, and no checksum is verified.
                yield return CheckLength(29, "Referenz", qr.Reference, 25, optional);
            }
            else if (qr.ReferenceType == "NON")
            {
                // Type NON requires an empty reference, so any character is reported.
                yield return CheckLength(29, "Referenz", qr.Reference, 0, optional);
            }
        }

        /// <summary>
        /// A missing amount is not checked, and zero passes the sign test. A negative amount fails
        /// before the length test, which limits the formatted text to 12 characters.
        /// </summary>
        private SwissPaymentQRCodeValidationErrorItem CheckAmount(int rowNumber, string field, decimal? amount, string formattedAmount)
        {
            if (!amount.HasValue)
                return null;

            if (amount.Value < 0)
                return Error(rowNumber, field, $"Der Betrag '{formattedAmount}' darf nicht kleiner als 0 sein.");

            return CheckLength(rowNumber, field, formattedAmount, 12, optional);
        }

        /// <summary>
        /// The single place that builds error items from the row number, field label and German
        /// message.
        /// </summary>
        private static SwissPaymentQRCodeValidationErrorItem Error(int rowNumber, string field, string error)
        {
            return new SwissPaymentQRCodeValidationErrorItem(rowNumber, field, error);
        }
    }
}
