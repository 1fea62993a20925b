/*
 * Builds the text for an invoice payment slip: a reference number, its grouped form, a coding line
 * and two participant numbers, along with the amount as whole part, cents and single digits. Every
 * public getter calls UpdateWhenDirty first, which runs Update while IsDirty is set; Update resets
 * the cached strings and rebuilds them from GetBetrag, GetReferenzNr and the participant-number
 * helpers. Each helper reads Rechnung and its Zahlstelle. When Betrag is not above zero, the
 * amount, reference and coding-line getters return fixed placeholder strings instead of cached
 * values. Fields exposes XPO criteria operands named after the computed properties.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Utilities;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.Entities.DebtorsMgmt
{
    /// <summary>
    /// XPO does not map this abstract entity to a table, so the ESR values exist only in memory and
    /// are derived on demand.
    /// </summary>
    [NonPersistent]
    public abstract class Einzahlungsschein : BusinessEntity
    {
        /// <summary>
        /// Cache filled by Update and read by the getters; these fields are stale until Update
        /// runs.
        /// </summary>
        private string esrReferenzNummer;
        private string esrReferenzNummerFormatiert;
        private string esrCodierzeile;
        private string esrTeilnehmerNummer;
        private string esrTeilnehmerNummerKurz;

        public static readonly char Placeholder = '●';
        public static readonly char PlaceholderESR = '*';
        /// <summary>
        /// 27 characters, the length GetReferenzNr yields from 26 padded digits plus its check
        /// value.
        /// </summary>
        public static readonly string ESRReferenzNummerPlaceholder = new string(PlaceholderESR, 27);
        /// <summary>
        /// Expands to two asterisks followed by five groups of five, the same 2-5-5-5-5-5 split
        /// GetESRReferenzNrFormattiert applies to a real reference.
        /// </summary>
        public static readonly string ESRReferenzNummerFormatiertPlaceholder = string.Format("{0} {1} {1} {1} {1} {1}", new string(PlaceholderESR, 2), new string(PlaceholderESR, 5));
        /// <summary>
        /// Mirrors the coding-line format in Update: 13 characters for the amount block (2 prefix +
        /// 10 digits + 1 check), 27 for the reference and 9 for the participant number.
        /// </summary>
        public static readonly string ESRCodierzeilePlaceholder = string.Format("{0}>{1}+ {2}>", new string(PlaceholderESR, 13), ESRReferenzNummerPlaceholder, new string(PlaceholderESR, 9));
        /// <summary>
        /// Eight bullets for the whole-number amount field and two for the cents, used when Betrag
        /// is zero or negative.
        /// </summary>
        public static readonly string ESRBetragVorkommaPlaceholder = new string(Placeholder, 8);
        public static readonly string ESRBetragNachkommaPlaceholder = new string(Placeholder, 2);

        #region Constructor 

        protected Einzahlungsschein(Session session) : base(session) { }
        #endregion

        #region Properties

        public string ESRReferenzNummer
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? esrReferenzNummer : ESRReferenzNummerPlaceholder;
            }
        }

        public string ESRReferenzNummerFormatiert
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? this.esrReferenzNummerFormatiert : ESRReferenzNummerFormatiertPlaceholder;
            }
        }

        public string ESRCodierzeile
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? this.esrCodierzeile : ESRCodierzeilePlaceholder;
            }
        }

        public string ESRTeilnehmerNummer
        {
            get
            {
                UpdateWhenDirty();

                return this.esrTeilnehmerNummer;
            }
        }

        public string ESRTeilnehmerNummerKurz
        {
            get
            {
                UpdateWhenDirty();

                return this.esrTeilnehmerNummerKurz;
            }
        }

        public string ESRBetragVorkomma
        {
            get
            {
                UpdateWhenDirty();

                // The cast to long truncates, so 123.45 gives "123".
                return Betrag > 0 ? ((long)Betrag).ToString() : ESRBetragVorkommaPlaceholder;
            }
        }

        public string ESRBetragNachkomma
        {
            get
            {
                UpdateWhenDirty();

                if (Betrag > 0)
                {
                    // Formatting uses the current culture and rounds to two places; 123.456
                    // becomes "123.46" and the last two characters "46" are returned, whatever the
                    // decimal separator is.
                    var betragFormatted = Betrag.ToString(".00");
                    return betragFormatted.Substring(betragFormatted.Length - 2, 2);
                }

                return ESRBetragNachkommaPlaceholder;
            }
        }

        /// <summary>
        /// ESRBetragZiffer1 to 9 pass indexes 0 to 8 to the extension method, and the two
        /// decimal-digit getters pass 0 and 1; all fall back to a single bullet when Betrag is not
        /// positive.
        /// </summary>
        public string ESRBetragZiffer1
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? Betrag.IntegralDigitAtPositionAsString(0) : Placeholder.ToString();
            }
        }

        public string ESRBetragZiffer2
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? Betrag.IntegralDigitAtPositionAsString(1) : Placeholder.ToString();
            }
        }

        public string ESRBetragZiffer3
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? Betrag.IntegralDigitAtPositionAsString(2) : Placeholder.ToString();
            }
        }

        public string ESRBetragZiffer4
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? Betrag.IntegralDigitAtPositionAsString(3) : Placeholder.ToString();
            }
        }

        public string ESRBetragZiffer5
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? Betrag.IntegralDigitAtPositionAsString(4) : Placeholder.ToString();
            }
        }

        public string ESRBetragZiffer6
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? Betrag.IntegralDigitAtPositionAsString(5) : Placeholder.ToString();
            }
        }

        public string ESRBetragZiffer7
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? Betrag.IntegralDigitAtPositionAsString(6) : Placeholder.ToString();
            }
        }

        public string ESRBetragZiffer8
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? Betrag.IntegralDigitAtPositionAsString(7) : Placeholder.ToString();
            }
        }

        public string ESRBetragZiffer9
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? Betrag.IntegralDigitAtPositionAsString(8) : Placeholder.ToString();
            }
        }

        public string ESRBetragDezimalZiffer1
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? Betrag.FractionalDigitAtPositionAsString(0) : Placeholder.ToString();
            }
        }

        public string ESRBetragDezimalZiffer2
        {
            get
            {
                UpdateWhenDirty();

                return Betrag > 0 ? Betrag.FractionalDigitAtPositionAsString(1) : Placeholder.ToString();
            }
        }
        
        /// <summary>
        /// Update clears this flag; the protected setter lets derived types raise it so the next
        /// getter rebuilds the cache.
        /// </summary>
        protected bool IsDirty { get; set; }

        /// <summary>
        /// Setting Rechnung or Betrag does not set IsDirty, so cached reference and coding-line
        /// values keep their old content until IsDirty is raised or Update is called.
        /// </summary>
        public Rechnung Rechnung { get; set; }

        public decimal Betrag { get; set; }

        public bool UseOverridenAmount { get; set; }
        #endregion

        private void UpdateWhenDirty()
        {
            if (IsDirty)
            {
                this.Update();
            }
        }

        /// <summary>
        /// Yields the 13-character amount block of the coding line. Example in a culture using ".":
        /// Betrag 123.45 formats as "123.45", loses the separator to "12345", pads to "0000012345",
        /// and "01" + that string is passed to Modulo10Ex, whose result is appended.
        /// </summary>
        private string GetBetrag()
        {
            if (this.Rechnung == null)
            {
                return string.Empty;
            }
        
            var betragPrefix = "01";
            var decimalSeperator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Negative amounts are clamped to 0. The separator is read from the current culture
            // because string.Format uses it too. PadLeft never shortens, so amounts of 100,000,000
            // or more give more than ten digits.
            var betrag = string.Format("{0:0.00}", System.Math.Max(this.Betrag, 0)).Replace(decimalSeperator, string.Empty).PadLeft(10, '0');
            var modulo = ESRFunctions.Modulo10Ex(betragPrefix + betrag).ToString();
        
            return string.Format("{0}{1}{2}", betragPrefix, betrag, modulo);
        }
        
        private string GetReferenzNr()
        {
            if (this.Rechnung == null || this.Rechnung.Zahlstelle == null)
            {
                return string.Empty;
            }

            var builder = new System.Text.StringBuilder();

            // The Zahlstelle's pattern is expanded into positions; each contributes a value taken
            // from the invoice, cut or zero-padded to its own length, in ascending Nr order.
            var referenzNrPositions = PaymentReferenceNrItem.CreateList(Rechnung.Zahlstelle.ReferenzNrPattern, Rechnung.Session);

            foreach (var referenzNrPosition in referenzNrPositions.OrderBy(x => x.Nr))
            {
                var referenceNrPlaceholderValue = referenzNrPosition.GetPlaceholderValue(Rechnung);
                builder.Append(GetFormattedPlaceholderValue(referenceNrPlaceholderValue, referenzNrPosition.Length, referenzNrPosition.LeftAligned));
            }

            // Fill the remaining chars with '0', or remove occurs when pattern is to long
            if (builder.Length < 26)
            {
                builder.Append(new string('0', 26 - builder.Length));
            } else if (builder.Length > 26)
            {
                builder.Remove(26, builder.Length - 26);
            }

            // The check value is computed over exactly 26 characters; if Modulo10Ex renders as one
            // character the result has the 27 characters that GetESRReferenzNrFormattiert and the
            // placeholders assume. Example: positions totalling 20 characters get six zeros
            // appended before the check value.
            var modulo = ESRFunctions.Modulo10Ex(builder.ToString());
            builder.Append(modulo);

            return builder.ToString();
        }
        
        /// <summary>
        /// Anything other than exactly 27 characters, including null or empty, yields an empty
        /// string instead of a partial split.
        /// </summary>
        private string GetESRReferenzNrFormattiert(string codierzeileReferenzNr)
        {
            string referenzNummerFormatiert = string.Empty;
        
            if (string.IsNullOrEmpty(codierzeileReferenzNr) || codierzeileReferenzNr.Length != 27)
            {
                return referenzNummerFormatiert;
            }
        
            referenzNummerFormatiert = string.Format("{0} {1} {2} {3} {4} {5}",
                                                        codierzeileReferenzNr.Substring(0, 2),
                                                        codierzeileReferenzNr.Substring(2, 5),
                                                        codierzeileReferenzNr.Substring(7, 5),
                                                        codierzeileReferenzNr.Substring(12, 5),
                                                        codierzeileReferenzNr.Substring(17, 5),
                                                        codierzeileReferenzNr.Substring(22, 5));
            return referenzNummerFormatiert;
        }

        /// <summary>
        /// value must not be null. Overlong values keep their leftmost characters; with length 5,
        /// "1234567" becomes "12345".
        /// </summary>
        private string GetFormattedPlaceholderValue(string value, int length, bool leftAligned)
        {
            var placeholderValue = value;

            if (placeholderValue.Length > length)
            {
                placeholderValue = placeholderValue.Substring(0, length);
            }

            // Fill the remaining chars with '0'
            if (placeholderValue.Length < length)
            {
                // Left-aligned values are padded with zeros on the right, others on the left:
                // "123" with length 5 gives "12300" or "00123".
                if (leftAligned)
                {
                    placeholderValue = placeholderValue.PadRight(length, '0');
                }
                else
                {
                    placeholderValue = placeholderValue.PadLeft(length, '0');
                }
            }

            return placeholderValue;
        }

        /// <summary>
        /// Requires PostkontoNr to keep at least three characters once dashes are removed, or
        /// Substring throws.
        /// </summary>
        private string GetTeilnehmerNr()
        {
            string esrTeilnehmerNummer = string.Empty;
            
            if (this.Rechnung == null || this.Rechnung.Zahlstelle == null || String.IsNullOrEmpty(this.Rechnung.Zahlstelle.PostkontoNr))
            {
                return string.Empty;
            }
        
            var postkontoNr = this.Rechnung.Zahlstelle.PostkontoNr.Replace("-", string.Empty);
            // The number splits into its first two characters, a middle part and its final
            // character. Example: "01-2345-6" becomes "0123456", giving "01", "2345" and "6".
            var institutKennzahl = postkontoNr.Substring(0, 2);
            var regularPostKonto = postkontoNr.Substring(2, postkontoNr.Length - 3);
            var checkDigit = postkontoNr.Last().ToString();
        
            // The middle part is zero-padded to six, so the example yields "010023456", the nine
            // characters the coding-line placeholder allows. Because institutKennzahl is a string,
            // the "00" format is ignored and the two characters are used as they are.
            esrTeilnehmerNummer = string.Format("{0:00}{1}{2}", institutKennzahl, regularPostKonto.PadLeft(6, '0'), checkDigit);
            
            return esrTeilnehmerNummer;
        }
        
        private string GetTeilnehmerNrKurzFormatiert()
        {
            string esrTeilnehmerNummerKurzFormatiert = string.Empty;
            
            if (this.Rechnung == null || this.Rechnung.Zahlstelle == null || String.IsNullOrEmpty(this.Rechnung.Zahlstelle.PostkontoNr))
            {
                return string.Empty;
            }
        
            var postkontoNr = this.Rechnung.Zahlstelle.PostkontoNr.Replace("-", string.Empty);
            var institutKennzahl = postkontoNr.Substring(0, 2);
            // Parsing the middle part as an integer drops leading zeros, so "01-002345-6" turns
            // into "01-2345-6". Non-digit characters there make Convert.ToInt32 throw.
            var part1 = Convert.ToInt32(postkontoNr.Substring(2, postkontoNr.Length - 3));
            var checkDigit = postkontoNr.Last().ToString();
        
            esrTeilnehmerNummerKurzFormatiert = string.Format("{0:00}-{1}-{2}", institutKennzahl, part1, checkDigit);
            
            return esrTeilnehmerNummerKurzFormatiert;        
        }

        /// <summary>
        /// The reference and coding-line fields are emptied and IsDirty is cleared before the null
        /// check, so an invoice without Zahlstelle leaves those fields empty and stops the getters
        /// from calling Update again.
        /// </summary>
        public virtual void Update()
        {
            this.esrCodierzeile = string.Empty;
            this.esrReferenzNummer = string.Empty;
            this.esrReferenzNummerFormatiert = string.Empty;
            this.IsDirty = false;

            if (this.Rechnung == null ||  this.Rechnung.Zahlstelle == null)
            {
                return;
            }
        
            var esrBetrag = GetBetrag();
            var esrReferenzNr = GetReferenzNr();        
            var esrTeilnehmerNr = GetTeilnehmerNr();

            // Joins the three blocks as amount, ">", reference, "+ ", participant number and ">",
            // the same layout ESRCodierzeilePlaceholder imitates.
            this.esrCodierzeile = string.Format("{0}>{1}+ {2}>", esrBetrag, esrReferenzNr, esrTeilnehmerNr);
            this.esrReferenzNummer = esrReferenzNr;
            // Built from the same reference string stored above, so the grouped form always
            // matches ESRReferenzNummer.
            this.esrReferenzNummerFormatiert = GetESRReferenzNrFormattiert(esrReferenzNr);
            this.esrTeilnehmerNummer = esrTeilnehmerNr;
            this.esrTeilnehmerNummerKurz = GetTeilnehmerNrKurzFormatiert();
        }
        #region Metadata 

        /// <summary>
        /// Created lazily on first access and shared by all callers afterwards.
        /// </summary>
        public static FieldsClass Fields
        {
            get
            {
                if (fields == null)
                {
                    fields = new FieldsClass();
                }
                return fields;
            }
        }
        private static FieldsClass fields;
        
        /// <summary>
        /// Each constant matches the name of a computed property above, and each operand property
        /// wraps its constant, passed through GetNestedName, in a new OperandProperty on every
        /// call.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string ESRReferenzNummerFieldName = "ESRReferenzNummer";
            public const string ESRReferenzNummerFormatiertFieldName = "ESRReferenzNummerFormatiert";
            public const string ESRCodierzeileFieldName = "ESRCodierzeile";
            public const string ESRTeilnehmerNummerFieldName = "ESRTeilnehmerNummer";
            public const string ESRTeilnehmerNummerKurzFieldName = "ESRTeilnehmerNummerKurz";
            public const string ESRBetragVorkommaFieldName = "ESRBetragVorkomma";
            public const string ESRBetragNachkommaFieldName = "ESRBetragNachkomma";

            public FieldsClass() { }

            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty ESRReferenzNummer
            {
                get { return new OperandProperty(GetNestedName(ESRReferenzNummerFieldName)); }
            }
            public OperandProperty ESRReferenzNummerFormatiert
            {
                get { return new OperandProperty(GetNestedName(ESRReferenzNummerFormatiertFieldName)); }
            }
            public OperandProperty ESRCodierzeile
            {
                get { return new OperandProperty(GetNestedName(ESRCodierzeileFieldName)); }
            }
            public OperandProperty ESRTeilnehmerNummer
            {
                get { return new OperandProperty(GetNestedName(ESRTeilnehmerNummerFieldName)); }
            }
            public OperandProperty ESRTeilnehmerNummerKurz
            {
                get { return new OperandProperty(GetNestedName(ESRTeilnehmerNummerKurzFieldName)); }
            }
            public OperandProperty ESRBetragVorkomma
            {
                get { return new OperandProperty(GetNestedName(ESRBetragVorkommaFieldName)); }
            }
            public OperandProperty ESRBetragNachkomma
            {
                get { return new OperandProperty(GetNestedName(ESRBetragNachkommaFieldName)); }
            }
        }
        #endregion
    }
}
