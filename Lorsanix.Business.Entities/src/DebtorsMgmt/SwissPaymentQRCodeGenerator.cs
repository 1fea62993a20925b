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
        /// One slot per specification line; index = line number - 1. The array is reset on each
        /// GenerateQrCode call, so one instance is not safe for concurrent calls.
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
            // Pre-filled with empty strings so lines that receive null still produce an empty line
            // when joined.
            values = Enumerable.Repeat(string.Empty, LineNumberCount).ToArray();

            Set(1, qrData.Header_QRType);
            Set(2, qrData.Header_Version);
            Set(3, qrData.Header_Coding);
            // Spaces are stripped only for the output line; the validator checks the original
            // Creditor_QRIban with any spaces. A null IBAN throws here.
            Set(4, qrData.Creditor_QRIban.Replace(" ", string.Empty));
            Set(5, qrData.Creditor.AddressType);
            Set(6, qrData.Creditor.Name);
            Set(7, qrData.Creditor.AddressLine1);
            Set(8, qrData.Creditor.AddressLine2);
            Set(9, qrData.Creditor.PostalCode);
            Set(10, qrData.Creditor.City);
            Set(11, qrData.Creditor.Country);
            Set(12, qrData.UltimateCreditor.AddressType);
            Set(13, qrData.UltimateCreditor.Name);
            Set(14, qrData.UltimateCreditor.AddressLine1);
            Set(15, qrData.UltimateCreditor.AddressLine2);
            Set(16, qrData.UltimateCreditor.PostalCode);
            Set(17, qrData.UltimateCreditor.City);
            Set(18, qrData.UltimateCreditor.Country);
            Set(19, qrData.AmountFormatted);
            Set(20, qrData.Currency);
            Set(21, qrData.UltimateDebtor.AddressType);
            Set(22, qrData.UltimateDebtor.Name);
            Set(23, qrData.UltimateDebtor.AddressLine1);
            Set(24, qrData.UltimateDebtor.AddressLine2);
            Set(25, qrData.UltimateDebtor.PostalCode);
            Set(26, qrData.UltimateDebtor.City);
            Set(27, qrData.UltimateDebtor.Country);
            Set(28, qrData.ReferenceType);
            Set(29, qrData.Reference);
            Set(30, qrData.AdditionalInformation_UnstructuredMessage);
            Set(31, qrData.AdditionalInformation_Trailer);
            Set(32, qrData.AdditionalInformation_BillInformation);
            Set(33, qrData.AlternativeSchemes_Parameters1);
            Set(34, qrData.AlternativeSchemes_Parameters2);

            // Validation runs on the source data, not on the generated lines, so the result does
            // not reflect the space stripping above.
            var qrCodeIsValid = new SwissPaymentQRCodeValidator().Validate(qrData);

            // Lines are joined with Environment.NewLine (CRLF on .NET Framework). Only trailing
            // line breaks are trimmed, so empty trailing fields such as the last
            // alternative-scheme lines disappear from the output.
            return new QRCodeResult(
                string.Join(Environment.NewLine, values).TrimEnd('\n', '\r'),
                qrCodeIsValid.isValid,
                qrCodeIsValid.validationErrorItems);
        }

        private void Set(int lineNumber, string value)
        {
            // Guards the 1-based range 1 to LineNumberCount (34); any other value would index
            // outside the values array.
            if (lineNumber > LineNumberCount || lineNumber < 1)
                throw new ArgumentException(string.Format("Die Zeilen-Nr befindet sich ausserhals des gültigen Bereichs. Max Zeilen-Nr = {0}", LineNumberCount), nameof(lineNumber));

            var index = lineNumber - 1;
            values[index] = value;
        }
    }
}
