/*
 * Computes, on demand, the data for a Swiss QR payment slip from an invoice and an amount. This
 * covers the 27-character reference number and its spaced form, the QR payload with its validity
 * and error text, and the address blocks for payee and payer. Every computed property reads
 * through GetValue, which runs the virtual Update whenever IsDirty is set, so results are cached
 * until something marks the object dirty again. Rechnung and Betrag are plain settable inputs, and
 * assigning them does not mark the object dirty. Update clears every cached value and then fills
 * them in a fixed order.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using System.Linq;
using System.Text;

namespace Lorsanix.Business.Entities.DebtorsMgmt
{

    #region QRPaymentData

    [NonPersistent]
    public abstract class QRPaymentData : BusinessEntity
    {
        #region Constant

        public static readonly char Placeholder = '●';
        /// <summary>
        /// Same length as a full reference (26 digits plus check digit). It can be shown before a
        /// real number exists.
        /// </summary>
        public static readonly string ReferenzNummerPlaceholder = new string(Placeholder, 27);
        /// <summary>
        /// Mirrors the 2-5-5-5-5-5 grouping produced by GetReferenzNrFormattiert: 27 placeholders
        /// plus 5 spaces, 32 characters.
        /// </summary>
        public static readonly string ReferenzNummerFormatiertPlaceholder = $"{new string(Placeholder, 2)} {new string(Placeholder, 5)} {new string(Placeholder, 5)} {new string(Placeholder, 5)} {new string(Placeholder, 5)} {new string(Placeholder, 5)}";

        #endregion // Constant

        #region Members

        // not persisted variables
        private string qrCodeData;
        /// <summary>
        /// These backing fields are written only by Update and the helpers it calls, and read
        /// through GetValue.
        /// </summary>
        private bool isQrCodeValid;
        private string qrCodeErrorMessage;
        private string referenzNummer;
        private string referenzNummerFormatiert;
        private string zahlungsEmpfaengerInfo;
        private string zahlerInfo;

        #endregion // Members

        #region Constructor

        protected QRPaymentData(Session session) : base(session) { }

        #endregion // Constructor

        #region Properties

        public string ReferenzNummer => GetValue(ref referenzNummer);

        public string ReferenzNummerFormatiert => GetValue(ref referenzNummerFormatiert);

        public string QRCodeData => GetValue(ref qrCodeData);

        public bool IsQRCodeValid => GetValue(ref isQrCodeValid);

        public bool HasQRCodeError => !IsQRCodeValid;

        /// <summary>
        /// The generator's error message may be null, so this maps null to empty.
        /// </summary>
        public string QRCodeErrorMessage => GetValue(ref qrCodeErrorMessage) ?? string.Empty;

        public string ZahlungsEmpfaengerInfo => GetValue(ref zahlungsEmpfaengerInfo);

        public string ZahlerInfo => GetValue(ref zahlerInfo);

        /// <summary>
        /// While true, the next read of any cached property calls Update, which resets it to false.
        /// </summary>
        protected bool IsDirty { get; set; }

        #region Link properties

        public Rechnung Rechnung { get; set; }

        #endregion // Link properties

        #region Betrag

        public decimal Betrag { get; set; }

        /// <summary>
        /// Uses a group separator and two decimals, e.g. 1234.5 becomes "1,234.50". The separator
        /// characters follow the current culture.
        /// </summary>
        public string BetragFormatiiert => Betrag.ToString("#,##0.00");

        public bool UseOverridenAmount { get; set; }
        #endregion // Betrag

        #endregion // Properties

        #region Methods

        #region Create / Dispose

        #endregion // Create/Dispose

        #region Update

        /// <summary>
        /// Everything is reset to empty/invalid first, so without an invoice or its Zahlstelle all
        /// outputs stay empty and HasQRCodeError is true.
        /// </summary>
        public virtual void Update()
        {
            referenzNummer = referenzNummerFormatiert = zahlungsEmpfaengerInfo = zahlerInfo = qrCodeData = qrCodeErrorMessage = string.Empty;
            isQrCodeValid = false;
            // Cleared before any computation. UpdateQRCodeData reads the ReferenzNummer property,
            // which goes through GetValue; with IsDirty still true that read would call Update
            // again recursively.
            IsDirty = false;
            if (Rechnung == null || Rechnung.Zahlstelle == null) return;
            // The reference must be computed before UpdateQRCodeData, which embeds it in the QR
            // payload.
            referenzNummer = GetReferenzNr();
            referenzNummerFormatiert = GetReferenzNrFormattiert(referenzNummer);
            UpdateQRCodeData();
            zahlungsEmpfaengerInfo = GetZahlungsEmpfaengerInfo();
            zahlerInfo = GetZahlerInfo();
        }

        #endregion // Update

        #region Private part

        /// <summary>
        /// Generic accessor shared by all computed properties. It refreshes stale data first and
        /// then returns the backing field passed by reference.
        /// </summary>
        private T GetValue<T>(ref T value)
        {
            UpdateWhenDirty();
            return value;
        }

        private void UpdateWhenDirty()
        {
            // Calls the virtual Update, so a derived override that sets Rechnung and Betrag runs
            // here too.
            if (IsDirty) { Update(); }
        }

        /// <summary>
        /// Only called from Update after Rechnung and its Zahlstelle are known to be non-null. A
        /// null QRIBAN is passed as empty.
        /// </summary>
        private void UpdateQRCodeData()
        {
            // QRCode-Daten
            var data = new SwissPaymentQRCodeData();
            data.Creditor_QRIban = Rechnung.Zahlstelle.QRIBAN ?? string.Empty;
            var firma = Rechnung.Firma;
            data.Creditor.SetCombinedAddress(firma.Name_Vorname, firma.Anschrift1, firma.Plz, firma.Ort, firma.Land.Kurzbezeichnung);
            data.SetAmount(Rechnung.Waehrung.ISO, Betrag);
            var kunde = Rechnung.Debitor;
            // The ultimate debtor address is added only when the invoice has a Debitor; otherwise
            // that part of the payload is left unset.
            if (kunde != null) { data.UltimateDebtor.SetCombinedAddress(kunde.Name_Vorname, kunde.Anschrift1, kunde.Plz, kunde.Ort, kunde.Land.Kurzbezeichnung); }
            data.SetQRR_Reference(ReferenzNummer);
            // QRCode-Bild erstellen
            var gen = new SwissPaymentQRCodeGenerator();
            // The generator reports validity and an error message rather than failing. All three
            // results are stored so the UI can show the code or the problem.
            var result = gen.GenerateQrCode(data);
            qrCodeData = result.QRCode;
            isQrCodeValid = result.IsValid;
            qrCodeErrorMessage = result.ErrorMessage;
        }

        /// <summary>
        /// Produces up to four lines: QR-IBAN, company name, an optional address line skipped when
        /// blank, and "Plz Ort" with no trailing newline.
        /// </summary>
        private string GetZahlungsEmpfaengerInfo()
        {
            var sb = new StringBuilder();
            sb.AppendLine(Rechnung?.Zahlstelle.QRIBAN);
            sb.AppendLine(Rechnung?.Firma.Name_Vorname);
            if (!string.IsNullOrWhiteSpace(Rechnung?.Firma.Anschrift1))
            {
                sb.AppendLine(Rechnung?.Firma.Anschrift1);
            }
            sb.Append(Rechnung?.Firma.Plz);
            sb.Append(" ");
            sb.Append(Rechnung?.Firma.Ort);
            return sb.ToString();
        }

        /// <summary>
        /// Returns empty when the invoice has no Debitor. Otherwise it builds the same layout as
        /// the payee block, without the IBAN line.
        /// </summary>
        private string GetZahlerInfo()
        {
            var kunde = Rechnung?.Debitor;
            if (kunde == null) return string.Empty;
            var sb = new StringBuilder();
            sb.AppendLine(kunde.Name_Vorname);
            if (!string.IsNullOrWhiteSpace(kunde.Anschrift1))
            {
                sb.AppendLine(kunde.Anschrift1);
            }
            sb.Append(kunde.Plz);
            sb.Append(" ");
            sb.Append(kunde.Ort);

            return sb.ToString();
        }

        // see http://www.snb.ch/de/iabout/cashless/paym/revision/id/cashless_paym_isr_tech_basis#a50 for generation of modulo 10 reference numbers
        private string GetReferenzNr()
        {
            // The min and max lengths of the R-reference are not specified and can be chosen by the institution that processes the QR-bills (the recipient of the QR-bill).
            if (Rechnung == null || Rechnung.Zahlstelle == null) return string.Empty;
            var referenzNr = new StringBuilder();
            // Each segment of the Zahlstelle's ReferenzNrPattern gives a value for this invoice,
            // which is fitted to its fixed width. Segments are joined in Nr order.
            foreach (var placeholder in PaymentReferenceNrItem.CreateList(Rechnung.Zahlstelle.ReferenzNrPattern, Rechnung.Session).OrderBy(x => x.Nr))
            {
                var value = placeholder.GetPlaceholderValue(Rechnung);
                var valueFormatted = GetFormattedPlaceholderValue(value, placeholder.Length, placeholder.LeftAligned);
                referenzNr.Append(valueFormatted);
            }
            // Short references are filled with zeros on the right, e.g. 10 characters from the
            // segments get 16 zeros appended to reach 26.
            if (referenzNr.Length < 26)
            {
                referenzNr.Append(new string('0', 26 - referenzNr.Length));
            }

            if (referenzNr.Length > 26)
            {
                // Longer references keep their first 26 characters, leaving room for exactly one
                // check digit.
                referenzNr.Remove(26, referenzNr.Length - 26);
            }

            // If the check digit cannot be computed, the reference stays at 26 characters, and
            // GetReferenzNrFormattiert then returns empty for it.
            if (Lorsanix.Framework.Utilities.ESRFunctions.TryGetModulo10(referenzNr.ToString(), out var kontrollziffer))
            {
                referenzNr.Append(kontrollziffer);
            }

            return referenzNr.ToString();
        }

        private string GetReferenzNrFormattiert(string codierzeileReferenzNr)
        {
            string refNrFormattiert = string.Empty;
            // Only a full 27-character reference is formatted; anything else yields an empty
            // string.
            if (string.IsNullOrEmpty(codierzeileReferenzNr) || (codierzeileReferenzNr.Length != 27))
            {
                return refNrFormattiert;
            }
            // Splits into groups of 2,5,5,5,5,5, e.g. "123456789012345678901234567" becomes "12
            // 34567 89012 34567 89012 34567".
            refNrFormattiert = $"{codierzeileReferenzNr.Substring(0, 2)} {codierzeileReferenzNr.Substring(2, 5)} {codierzeileReferenzNr.Substring(7, 5)} {codierzeileReferenzNr.Substring(12, 5)} {codierzeileReferenzNr.Substring(17, 5)} {codierzeileReferenzNr.Substring(22, 5)}";
            return refNrFormattiert;
        }

        /// <summary>
        /// Fits one segment to exactly length characters. Longer values keep their leading
        /// characters ("1234567" at 5 gives "12345").
        /// </summary>
        private string GetFormattedPlaceholderValue(string value, int length, bool leftAligned)
        {
            string paddedValue = value;
            // check length
            if (paddedValue.Length > length)
            {
                paddedValue = paddedValue.Substring(0, length);
            }

            if (paddedValue.Length < length)
            {
                if (leftAligned)
                {
                    // Left-aligned values get zeros after them ("123" at 5 gives "12300");
                    // otherwise zeros go in front ("00123").
                    paddedValue = paddedValue.PadRight(length, '0');
                }
                else
                {
                    paddedValue = paddedValue.PadLeft(length, '0');
                }
            }
            return paddedValue;
        }


        #endregion // Private part

        #endregion // Methods

        #region Business Entity

        #region Fields

        private static FieldsClass _Fields;
        public static new FieldsClass Fields
        {
            get
            {
                // Created lazily on first access and reused for every later call.
                if (_Fields == null)
                {
                    _Fields = new FieldsClass();
                }
                return _Fields;
            }
        }

        /// <summary>
        /// Each property returns a new DevExpress criteria operand for its constant name passed
        /// through GetNestedName. Rechnung returns the invoice's FieldsClass, so property paths can
        /// continue into the invoice's own fields.
        /// </summary>
        public new class FieldsClass : BusinessEntity.FieldsClass
        {

            #region Constructor

            public FieldsClass() : base() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            #endregion // Constructor

            #region Properties

            public const string PlaceholderFieldName = "Placeholder";
            public DevExpress.Data.Filtering.OperandProperty Placeholder
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(PlaceholderFieldName));
                }
            }
            public const string ReferenzNummerPlaceholderFieldName = "ReferenzNummerPlaceholder";
            public DevExpress.Data.Filtering.OperandProperty ReferenzNummerPlaceholder
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ReferenzNummerPlaceholderFieldName));
                }
            }
            public const string ReferenzNummerFormatiertPlaceholderFieldName = "ReferenzNummerFormatiertPlaceholder";
            public DevExpress.Data.Filtering.OperandProperty ReferenzNummerFormatiertPlaceholder
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ReferenzNummerFormatiertPlaceholderFieldName));
                }
            }
            public const string ReferenzNummerFieldName = "ReferenzNummer";
            public DevExpress.Data.Filtering.OperandProperty ReferenzNummer
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ReferenzNummerFieldName));
                }
            }
            public const string ReferenzNummerFormatiertFieldName = "ReferenzNummerFormatiert";
            public DevExpress.Data.Filtering.OperandProperty ReferenzNummerFormatiert
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ReferenzNummerFormatiertFieldName));
                }
            }
            public const string QRCodeDataFieldName = "QRCodeData";
            public DevExpress.Data.Filtering.OperandProperty QRCodeData
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(QRCodeDataFieldName));
                }
            }

            public const string IsQRCodeValidFieldName = "IsQRCodeValid";
            public DevExpress.Data.Filtering.OperandProperty IsQRCodeValid
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(IsQRCodeValidFieldName));
                }
            }

            public const string HasQRCodeErrorFieldName = "HasQRCodeError";
            public DevExpress.Data.Filtering.OperandProperty HasQRCodeError
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(HasQRCodeErrorFieldName));
                }
            }

            public const string QRCodeErrorMessageFieldName = "QRCodeErrorMessage";
            public DevExpress.Data.Filtering.OperandProperty QRCodeErrorMessage
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(QRCodeErrorMessageFieldName));
                }
            }
            public const string ZahlungsEmpfaengerInfoFieldName = "ZahlungsEmpfaengerInfo";
            public DevExpress.Data.Filtering.OperandProperty ZahlungsEmpfaengerInfo
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ZahlungsEmpfaengerInfoFieldName));
                }
            }
            public const string ZahlerInfoFieldName = "ZahlerInfo";
            public DevExpress.Data.Filtering.OperandProperty ZahlerInfo
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ZahlerInfoFieldName));
                }
            }

            #region Link property

            public const string RechnungFieldName = "Rechnung";
            public Rechnung.FieldsClass Rechnung
            {
                get
                {
                    return new Rechnung.FieldsClass(GetNestedName(RechnungFieldName));
                }
            }

            #endregion // Link property

            #region Betrag

            public const string BetragFieldName = "Betrag";
            public DevExpress.Data.Filtering.OperandProperty Betrag
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BetragFieldName));
                }
            }

            public const string BetragFormatiiertFieldName = "BetragFormatiiert";
            public DevExpress.Data.Filtering.OperandProperty BetragFormatiiert
            {
                get
                {
                    return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BetragFormatiiertFieldName));
                }
            }
            public const string UseOverridenAmountFieldName = "UseOverridenAmount";
            public DevExpress.Data.Filtering.OperandProperty UseOverridenAmount => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(UseOverridenAmountFieldName));

            #endregion // Betrag

            #endregion // Properties

        }



        #endregion // Fields

        #endregion // Business Entity
    }

    #endregion // QRPaymentData
}
