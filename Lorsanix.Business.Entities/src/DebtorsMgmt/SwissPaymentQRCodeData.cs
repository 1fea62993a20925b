/*
 * Holds the content of a Swiss payment QR code as plain in-memory data without persistence.
 * SwissPaymentQRCodeAddress keeps a type code with its fields, changed only through its two
 * setters and Clear. SwissPaymentQRCodeData combines fixed header and trailer constants with
 * creditor and debtor addresses, an optional amount with fixed formatting, and a reference type
 * and value that are always set together. SwissPaymentQRCodeValidationErrorItem is an immutable
 * record of row, field and error text.
 */
using System;
using System.Globalization;

namespace Lorsanix.Business.Entities.DebtorsMgmt
{
	/// <summary>
	/// All setters are private, so the type code and fields change only through
	/// SetStructuredAddress, SetCombinedAddress and Clear.
	/// </summary>
	public class SwissPaymentQRCodeAddress
	{
		// Constants
		public const string AdrType_Structured = "S";
		public const string AdrType_Combined = "K";

		// Variables
		public string AddressType { get; private set; } = string.Empty;
		public string Name { get; private set; } = string.Empty;
		public string AddressLine1 { get; private set; } = string.Empty;
		public string AddressLine2 { get; private set; } = string.Empty;
		public string PostalCode { get; private set; } = string.Empty;
		public string City { get; private set; } = string.Empty;
		public string Country { get; private set; } = string.Empty;

		// Properties
		public bool IsCombinedAddress => this.AddressType.Equals(AdrType_Combined);
		public bool IsStructuredAddress => this.AddressType.Equals(AdrType_Structured);

		// Operations
		public void SetStructuredAddress(string name
			, string streetOrPoBox, string buildingNumber
			, string postalCode, string city, string country) {
			// Structured form: street or PO box in AddressLine1, building number in AddressLine2,
			// and postal code and city kept separately.
			this.AddressType = AdrType_Structured;
			this.Name = name;
			this.AddressLine1 = streetOrPoBox;
			this.AddressLine2 = buildingNumber;
			this.PostalCode = postalCode;
			this.City = city;
			this.Country = country;
		} // SetStructuredAddress


		public void SetCombinedAddress(string name
			, string streetOrPoBox
			, string postalCode, string city, string country) {
			// Postal code and city are joined into AddressLine2, e.g. "8000" and "Zürich" give
			// "8000 Zürich"; PostalCode and City are not assigned and keep any earlier values
			// unless Clear ran first.
			this.AddressType = AdrType_Combined;
			this.Name = name;
			this.AddressLine1 = streetOrPoBox;
			this.AddressLine2 = $"{postalCode} {city}";
			this.Country = country;
		} // SetCombinedAddress


		public void Clear() {
			// The chained assignment sets all seven properties to empty.
			this.AddressType = this.Name = this.AddressLine1 = this.AddressLine2
				= this.PostalCode = this.City = this.Country
				= string.Empty;
		} // Clear
	} // SwissPaymentQRCodeAddress


	public class SwissPaymentQRCodeData
	{
		// Constants
		public const int LineNumberCount = 34;

		public const string QRType = "SPC";
		public const string Version = "0200";
		public const string Coding = "1";

		public const string AddressType_Structured = "S";
		public const string AddressType_Combined = "K";

		public const string Currency_CHF = "CHF";
		public const string Currency_EUR = "EUR";

		public const string ReferenceType_QRR = "QRR";
		public const string ReferenceType_SCOR = "SCOR";
		public const string ReferenceType_NON = "NON";

		public const string Trailer = "EPD";

		public const string CultureInfo_Amount_CH = "de-CH";
		public const string Amount_NumberDecimalSeparator = ".";
		public const string Amount_Formatting = "0.00";

		// Header
		public string Header_QRType { get; } = QRType;
		public string Header_Version { get; } = Version;
		public string Header_Coding { get; } = Coding;

		public string Creditor_QRIban { get; set; } = string.Empty;
		public SwissPaymentQRCodeAddress Creditor { get; } = new SwissPaymentQRCodeAddress();

		public SwissPaymentQRCodeAddress UltimateCreditor { get; } = new SwissPaymentQRCodeAddress();

		/// <summary>
		/// Null is allowed; SetAmount with only a currency leaves it null, and AmountFormatted then
		/// returns an empty string.
		/// </summary>
		public decimal? Amount { get; private set; }
		public string AmountFormatted {
			get {
				if (!this.Amount.HasValue)
					return string.Empty;

				// Uses two decimals and a dot, with no group separator, e.g. 1234.5 becomes
				// "1234.50".
				return Amount.Value.ToString(Amount_Formatting, GetAmountCultureInfo());
			}
		}
		/// <summary>
		/// Unlike the other strings this starts as null until SetAmount runs.
		/// </summary>
		public string Currency { get; private set; }

		public SwissPaymentQRCodeAddress UltimateDebtor { get; } = new SwissPaymentQRCodeAddress();

		/// <summary>
		/// Set only through the three reference methods, which keep the type and value consistent.
		/// </summary>
		public string ReferenceType { get; private set; } = string.Empty;
		public string Reference { get; private set; } = string.Empty;

		public string AdditionalInformation_UnstructuredMessage { get; set; } = string.Empty;
		public string AdditionalInformation_Trailer { get; } = Trailer;
		public string AdditionalInformation_BillInformation { get; set; } = string.Empty;

		public string AlternativeSchemes_Parameters1 { get; set; } = string.Empty;
		public string AlternativeSchemes_Parameters2 { get; set; } = string.Empty;

		// Operations
		public void SetQRR_Reference(string reference) {
			this.ReferenceType = ReferenceType_QRR;
			this.Reference = reference;
		} // SetQRR_Reference


		public void SetSCOR_Reference(string reference) {
			this.ReferenceType = ReferenceType_SCOR;
			this.Reference = reference;
		} // SetSCOR_Reference


		public void SetNON_Reference() {
			this.ReferenceType = ReferenceType_NON;
			// With no reference, the value is reset to empty so nothing from an earlier call
			// remains.
			this.Reference = string.Empty;
		} // SetNON_Reference


		public void SetAmount(string currency, decimal? amount = null) {
			this.Amount = amount;
			this.Currency = currency;
		} // SetAmount


		private CultureInfo GetAmountCultureInfo() {
			// The culture's number format is replaced by a new culture-independent
			// NumberFormatInfo with only the decimal separator set, and a new instance is built on
			// every call.
			return new CultureInfo(CultureInfo_Amount_CH) {
				NumberFormat = new NumberFormatInfo() {
					NumberDecimalSeparator = Amount_NumberDecimalSeparator
				}
			};
		} // GetAmountCultureInfo

	} // SwissPaymentQRCodeData


	/// <summary>
	/// Values are fixed by the constructor and cannot change afterwards.
	/// </summary>
	public class SwissPaymentQRCodeValidationErrorItem
	{
		public SwissPaymentQRCodeValidationErrorItem(int rowNumber, string field, string error) {
			this.RowNumber = rowNumber;
			this.Field = field;
			this.Error = error;
		} // SwissPaymentQRCodeValidationErrorItem

		public string Field { get; }
		public int RowNumber { get; }
		public string Error { get; }
	} // SwissPaymentQRCodeValidationErrorItem
} //Lorsanix.Business.Entities.DebtorsMgmt
