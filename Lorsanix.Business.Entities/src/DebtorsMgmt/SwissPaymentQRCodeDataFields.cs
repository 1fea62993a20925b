/*
 * Maps each data element of the Swiss Payment QR-code payload to its field number, grouped as
 * header, creditor, ultimate creditor, amount, debtor, reference, additional information and
 * alternative schemes. The numbers run without gaps from 1 to 34 in payload order, so they start
 * at 1 and a zero-based array of the payload's lines would need the value minus one.
 */
namespace Lorsanix.Business.Entities.DebtorsMgmt
{
    /// <summary>
    /// Enthält die Feld-Nummern für die Swiss Payment QR-Code Spezifikation.
    /// </summary>
    public static class SwissPaymentQRCodeDataFields
    {
        #region Data Elements

        public const int Header_QRType = 1;
        public const int Header_Version = 2;
        public const int Header_Coding = 3;
        public const int Creditor_QRIban = 4;
        public const int Creditor_AddressType = 5;
        public const int Creditor_Name = 6;
        public const int Creditor_StreeOrAddressline1 = 7;
        public const int Creditor_BuildingNumberOrAddressLine2 = 8;
        public const int Creditor_PostalCode = 9;
        public const int Creditor_City = 10;
        public const int Creditor_Country = 11;
        /// <summary>
        /// Each address block (creditor, ultimate creditor, debtor) has the same seven fields in
        /// the same order, so a field's offset from its block's AddressType is the same in all
        /// three, e.g. Name is AddressType + 1.
        /// </summary>
        public const int UltimateCreditor_AddressType = 12;
        public const int UltimateCreditor_Name = 13;
        public const int UltimateCreditor_StreeOrAddressline1 = 14;
        public const int UltimateCreditor_BuildingNumberOrAddressLine2 = 15;
        public const int UltimateCreditor_PostalCode = 16;
        public const int UltimateCreditor_City = 17;
        public const int UltimateCreditor_Country = 18;
        public const int Amount = 19;
        public const int Currency = 20;
        public const int Debtor_AddressType = 21;
        public const int Debtor_Name = 22;
        public const int Debtor_StreeOrAddressline1 = 23;
        public const int Debtor_BuildingNumberOrAddressLine2 = 24;
        public const int Debtor_PostalCode = 25;
        public const int Debtor_City = 26;
        public const int Debtor_Country = 27;
        public const int ReferenceType = 28;
        public const int ReferenceValue = 29;
        public const int AdditionalInfo_UnstructuredMessage = 30;
        public const int AdditionalInfo_Trailer = 31;
        public const int AdditionalInfo_BillInformation = 32;
        public const int AlternativeSchemes_Paramter1 = 33;
        public const int AlternativeSchemes_Paramter2 = 34;
        #endregion
    }
}
