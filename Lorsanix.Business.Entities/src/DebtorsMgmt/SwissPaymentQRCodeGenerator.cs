/*
 * Builds the text of a Swiss payment QR code from a SwissPaymentQRCodeData object and pairs it
 * with the result of SwissPaymentQRCodeValidator. GenerateQrCode first resets the values array to
 * 34 empty lines. Set then writes each data field into the 1-based line given by the matching
 * SwissPaymentQRCodeDataFields constant. The lines are joined with line breaks and trailing breaks
 * are cut, so empty fields at the end leave no blank lines. The values array is per-instance state
 * rebuilt on every call, and Set only works after GenerateQrCode has created it.
 */
namespace Lorsanix.Business.Entities.DebtorsMgmt
{
    using System;
    using System.Linq;

    /// <summary>
    /// Generates a swiss payment QR code.
    /// </summary>
    public class SwissPaymentQRCodeGenerator
    {
        /// <summary>
        /// Defines the number of lines used in the specification.
        /// </summary>
        public const int LineNumberCount = 34;

        /// <summary>
        /// One entry per line of the QR payload, stored at index line number minus one. It is
        /// replaced on every GenerateQrCode call.
        /// </summary>
        private string[] values;

        /// <summary>
        /// Generates a valid swiss payment slip QR code content.
        /// </summary>
        /// <param name="qrData">Data of the QR code.</param>
        /// <returns>Returns a <see cref="QRCodeResult"/> containing:
        /// <list type="bullet">
        /// <item><description>The QR code content</description></item>
        /// <item><description>A Boolean indicating the success of result or failure in QR content validation</description></item>
        /// <item><description>A list of validation error items, if any, in case there was a validation error</description></item>
        /// </list>
        /// </returns>
        public QRCodeResult GenerateQrCode(SwissPaymentQRCodeData qrData)
        {
            // Every line starts empty, so any line that no Set call reaches still appears as a
            // blank line and later lines keep their positions.
            values = Enumerable.Repeat(string.Empty, LineNumberCount).ToArray();

            Set(SwissPaymentQRCodeDataFields.Header_QRType, qrData.Header_QRType);
            Set(SwissPaymentQRCodeDataFields.Header_Version, qrData.Header_Version);
            Set(SwissPaymentQRCodeDataFields.Header_Coding, qrData.Header_Coding);
            // Replace is called on Creditor_QRIban, so it must not be null. Spaces from grouped
            // input are removed only in this output line.
            Set(SwissPaymentQRCodeDataFields.Creditor_QRIban, qrData.Creditor_QRIban.Replace(" ", string.Empty));
            // Creditor, UltimateCreditor and UltimateDebtor must be non-null, because their fields
            // are read directly.
            Set(SwissPaymentQRCodeDataFields.Creditor_AddressType, qrData.Creditor.AddressType);
            Set(SwissPaymentQRCodeDataFields.Creditor_Name, qrData.Creditor.Name);
            Set(SwissPaymentQRCodeDataFields.Creditor_StreeOrAddressline1, qrData.Creditor.AddressLine1);
            Set(SwissPaymentQRCodeDataFields.Creditor_BuildingNumberOrAddressLine2, qrData.Creditor.AddressLine2);
            Set(SwissPaymentQRCodeDataFields.Creditor_PostalCode, qrData.Creditor.PostalCode);
            Set(SwissPaymentQRCodeDataFields.Creditor_City, qrData.Creditor.City);
            Set(SwissPaymentQRCodeDataFields.Creditor_Country, qrData.Creditor.Country);
            Set(SwissPaymentQRCodeDataFields.UltimateCreditor_AddressType, qrData.UltimateCreditor.AddressType);
            Set(SwissPaymentQRCodeDataFields.UltimateCreditor_Name, qrData.UltimateCreditor.Name);
            Set(SwissPaymentQRCodeDataFields.UltimateCreditor_StreeOrAddressline1, qrData.UltimateCreditor.AddressLine1);
            Set(SwissPaymentQRCodeDataFields.UltimateCreditor_BuildingNumberOrAddressLine2, qrData.UltimateCreditor.AddressLine2);
            Set(SwissPaymentQRCodeDataFields.UltimateCreditor_PostalCode, qrData.UltimateCreditor.PostalCode);
            Set(SwissPaymentQRCodeDataFields.UltimateCreditor_City, qrData.UltimateCreditor.City);
            Set(SwissPaymentQRCodeDataFields.UltimateCreditor_Country, qrData.UltimateCreditor.Country);
            // The amount line gets the formatted text, not the decimal Amount. The validator
            // checks the length of this same string.
            Set(SwissPaymentQRCodeDataFields.Amount, qrData.AmountFormatted);
            Set(SwissPaymentQRCodeDataFields.Currency, qrData.Currency);
            // The debtor lines are filled from UltimateDebtor.
            Set(SwissPaymentQRCodeDataFields.Debtor_AddressType, qrData.UltimateDebtor.AddressType);
            Set(SwissPaymentQRCodeDataFields.Debtor_Name, qrData.UltimateDebtor.Name);
            Set(SwissPaymentQRCodeDataFields.Debtor_StreeOrAddressline1, qrData.UltimateDebtor.AddressLine1);
            Set(SwissPaymentQRCodeDataFields.Debtor_BuildingNumberOrAddressLine2, qrData.UltimateDebtor.AddressLine2);
            Set(SwissPaymentQRCodeDataFields.Debtor_PostalCode, qrData.UltimateDebtor.PostalCode);
            Set(SwissPaymentQRCodeDataFields.Debtor_City, qrData.UltimateDebtor.City);
            Set(SwissPaymentQRCodeDataFields.Debtor_Country, qrData.UltimateDebtor.Country);
            Set(SwissPaymentQRCodeDataFields.ReferenceType, qrData.ReferenceType);
            Set(SwissPaymentQRCodeDataFields.ReferenceValue, qrData.Reference);
            Set(SwissPaymentQRCodeDataFields.AdditionalInfo_UnstructuredMessage, qrData.AdditionalInformation_UnstructuredMessage);
            Set(SwissPaymentQRCodeDataFields.AdditionalInfo_Trailer, qrData.AdditionalInformation_Trailer);
            Set(SwissPaymentQRCodeDataFields.AdditionalInfo_BillInformation, qrData.AdditionalInformation_BillInformation);
            Set(SwissPaymentQRCodeDataFields.AlternativeSchemes_Paramter1, qrData.AlternativeSchemes_Parameters1);
            Set(SwissPaymentQRCodeDataFields.AlternativeSchemes_Paramter2, qrData.AlternativeSchemes_Parameters2);

            // Validation reads qrData itself, not the assembled lines. A failed validation does
            // not stop the content from being returned, so callers must check the success flag.
            var validation = new SwissPaymentQRCodeValidator().Validate(qrData);

            // Example: if both alternative scheme parameters are empty, the joined text ends with
            // the trailer followed by two line breaks, and TrimEnd removes them. Trimming both
            // carriage return and line feed covers either newline convention.
            return new QRCodeResult(
                string.Join(Environment.NewLine, values).TrimEnd('\n', '\r'),
                validation.isValid,
                validation.validationErrorItems);
        }

        /// <summary>
        /// Throws ArgumentException for numbers outside 1 to 34, such as 0 or 35, instead of
        /// letting the array index fail. A later call for the same line overwrites an earlier one.
        /// </summary>
        private void Set(int lineNumber, string value)
        {
            if (lineNumber > LineNumberCount || lineNumber < 1)
                throw new ArgumentException(string.Format("Die Zeilen-Nr befindet sich ausserhals des gültigen Bereichs. Max Zeilen-Nr = {0}", LineNumberCount), nameof(lineNumber));

            var index = lineNumber - 1;
            values[index] = value;
        }
    }
}
