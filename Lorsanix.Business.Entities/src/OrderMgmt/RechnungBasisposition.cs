/*
 * Models one priced line under a Rechnung as an XPO persistent object. It stores Menge, Preis,
 * RabattProzent, MwstCode, MwstSatz, account strings and cost figures, and UpdateTotalCore derives
 * Total, Deckungsbeitrag and TotalDeckungsbeitrag from them. That computation runs whenever
 * UpdateTotal is called, and again in OnSaving right after MwstCode is copied from the Rechnung,
 * so the stored results match the inputs at save time. TotalBrutto and NettoBetrag are XPO alias
 * expressions, while RabattBetrag and MengeFormattiert are computed in code. CanEditPrice and
 * CanEditQuantity gate edits on the Rechnung's status and journal.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using Lorsanix.Framework.Data.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework.Utilities;
using Math = Lorsanix.Framework.Utilities.Math;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Optimistic locking uses the Locking column. OwnTable mapping stores this class's properties
    /// in a table of their own, next to the tables of its base classes.
    /// </summary>
    [OptimisticLocking("Locking", Enabled = true)]
    [Persistent("AuftragMgmt.RechnungBasispositionen")]
    [MapInheritance(MapInheritanceType.OwnTable)]
    [HasSelfValidation]
    public class RechnungBasisposition : RechnungContainerposition, IOrderMgmtPosition, IHierachicalOrderMgmtPosition
    {
        public RechnungBasisposition(Session session)
            : base(session)
        { }

        private string text;

        /// <summary>
        /// Stored in the Bezeichnung column and must not be null. TextInternal below reads and
        /// writes this property.
        /// </summary>
        [Persistent("Bezeichnung")]
        [NotNullValidator2]
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                SetPropertyValue<string>("Text", ref text, value);
            }
        }

        private string positionsText;
        [Persistent("PositionsText")]
        public string PositionsText
        {
            get
            {
                return positionsText;
            }
            set
            {
                SetPropertyValue<string>("PositionsText", ref positionsText, value);
            }
        }

        private Produkt produkt;
        [Association("Rechnungspositionen_Produkt")]
        [Persistent("Produkt_Fk")]
        public Produkt Produkt
        {
            get
            {
                return produkt;
            }
            set
            {
                SetPropertyValue<Produkt>("Produkt", ref produkt, value);
            }
        }

        /// <summary>
        /// The range validator requires Menge to be strictly greater than 0 and sets no upper
        /// bound. The field starts at 0, so a new line fails validation until a quantity is
        /// assigned.
        /// </summary>
        private decimal menge = 0M;
        [RangeValidator2(typeof(decimal),
            "0",
            RangeBoundaryType.Exclusive,
            "0",
            RangeBoundaryType.Ignore)]
        [Persistent("Menge")]
        public decimal Menge
        {
            get
            {
                return menge;
            }
            set
            {
                SetPropertyValue<decimal>("Menge", ref menge, value);
            }
        }

        private decimal preis = 0M;
        [Persistent("Preis")]
        public decimal Preis
        {
            get
            {
                return preis;
            }
            set
            {
                SetPropertyValue<decimal>("Preis", ref preis, value);
            }
        }

        /// <summary>
        /// Accepted range is 0 to 100 inclusive. At 0, both RabattBetrag and UpdateTotalCore skip
        /// the discount calculation.
        /// </summary>
        private decimal rabattProzent = 0M;
        [RangeValidator2(typeof(decimal),
            "0",
            RangeBoundaryType.Inclusive,
            "100",
            RangeBoundaryType.Inclusive)]
        [Persistent("RabattProzent")]
        public decimal RabattProzent
        {
            get
            {
                return rabattProzent;
            }
            set
            {
                SetPropertyValue<decimal>("RabattProzent", ref rabattProzent, value);
            }
        }

        /// <summary>
        /// Virtual, so subclasses can change how it is read or written. UpdateTotalCore writes the
        /// discounted, rounded line amount here, and TotalBrutto is built on top of it.
        /// </summary>
        private decimal total = 0M;
        [Persistent("TotalPosition")]
        public virtual decimal Total
        {
            get
            {
                return total;
            }
            set
            {
                SetPropertyValue<decimal>("Total", ref total, value);
            }
        }

        /// <summary>
        /// OnSaving overwrites this with the Rechnung's MwstCode whenever a Rechnung is attached. A
        /// value assigned here therefore survives a save only on lines without a Rechnung.
        /// </summary>
        private MwstCode mwstCode;
        [Persistent("MwstCode_Fk")]
        [NotNullValidator2]
        public MwstCode MwstCode
        {
            get
            {
                return mwstCode;
            }
            set
            {
                SetPropertyValue<MwstCode>("MwstCode", ref mwstCode, value);
            }
        }

        /// <summary>
        /// Supplies two things: the Rundung value that RabattBetrag and UpdateTotalCore round with,
        /// and the Satz percentage that TotalBrutto adds on top.
        /// </summary>
        private MwstSatz mwstSatz;
        [Persistent("MwstSatz_Fk")]
        [NotNullValidator2]
        public MwstSatz MwstSatz
        {
            get
            {
                return mwstSatz;
            }
            set
            {
                SetPropertyValue<MwstSatz>("MwstSatz", ref mwstSatz, value);
            }
        }

        /// <summary>
        /// ErtragsKonto, ErtragminderungsKonto and Kostenstelle are each limited to 0 to 50
        /// characters by their length validators.
        /// </summary>
        private string ertragsKonto;
        [Persistent("ErtragsKonto")]
        [StringLengthValidator2(0, 50)]
        public string ErtragsKonto
        {
            get
            {
                return ertragsKonto;
            }
            set
            {
                SetPropertyValue<string>("ErtragsKonto", ref ertragsKonto, value);
            }
        }

        private string ertragminderungsKonto;
        [Persistent("ErtragminderungsKonto")]
        [StringLengthValidator2(0, 50)]
        public string ErtragminderungsKonto
        {
            get
            {
                return ertragminderungsKonto;
            }
            set
            {
                SetPropertyValue<string>("ErtragminderungsKonto", ref ertragminderungsKonto, value);
            }
        }

        private string kostenstelle;
        [Persistent("Kostenstelle")]
        [StringLengthValidator2(0, 50)]
        public string Kostenstelle
        {
            get
            {
                return kostenstelle;
            }
            set
            {
                SetPropertyValue<string>("Kostenstelle", ref kostenstelle, value);
            }
        }

        /// <summary>
        /// When true, TotalBrutto multiplies by the Rechnung's DokumentenRabattFaktor. When false,
        /// it multiplies by 1.
        /// </summary>
        private bool dokumentenRabattAktiv;
        [Persistent("DokumentenRabattAktiv")]
        public bool DokumentenRabattAktiv
        {
            get
            {
                return dokumentenRabattAktiv;
            }
            set
            {
                SetPropertyValue<bool>("DokumentenRabattAktiv", ref dokumentenRabattAktiv, value);
            }
        }

        /// <summary>
        /// Treated as a per-unit value: UpdateTotalCore subtracts it from the discounted total
        /// divided by Menge.
        /// </summary>
        private decimal einstandspreis = 0M;
        [Persistent("Einstandspreis")]
        public decimal Einstandspreis
        {
            get
            {
                return einstandspreis;
            }
            set
            {
                SetPropertyValue<decimal>("Einstandspreis", ref einstandspreis, value);
            }
        }

        /// <summary>
        /// Deckungsbeitrag and TotalDeckungsbeitrag are outputs of UpdateTotalCore. Values set
        /// directly are replaced the next time it runs, which includes every save.
        /// </summary>
        private decimal deckungsbeitrag = 0M;
        [Persistent("Deckungsbeitrag")]
        public decimal Deckungsbeitrag
        {
            get
            {
                return deckungsbeitrag;
            }
            set
            {
                SetPropertyValue<decimal>("Deckungsbeitrag", ref deckungsbeitrag, value);
            }
        }

        private decimal totalDeckungsbeitrag = 0M;
        [Persistent("TotalDeckungsbeitrag")]
        public decimal TotalDeckungsbeitrag
        {
            get
            {
                return totalDeckungsbeitrag;
            }
            set
            {
                SetPropertyValue<decimal>("TotalDeckungsbeitrag", ref totalDeckungsbeitrag, value);
            }
        }

        /// <summary>
        /// Falls back to decimal.ToString() in the current culture when there is no Produkt or the
        /// Produkt has no Einheit. Otherwise the Einheit decides the format.
        /// </summary>
        [NonPersistent]
        public string MengeFormattiert
        {
            get
            {
                decimal quantity = Menge;
                string sQty = quantity.ToString();
                if (Produkt is not null && Produkt.Einheit is not null)
                {
                    sQty = Produkt.Einheit.GetFormattedQuantity(quantity);
                }
                return sQty;
            }
        }

        /// <summary>
        /// Returns the discount as an amount without changing any stored value: Menge × Preis ×
        /// RabattProzent / 100, rounded with MwstSatz.Rundung, or with 0.05 when no MwstSatz is
        /// set. For example, Menge 3, Preis 20 and RabattProzent 10 give 6 before rounding. It
        /// returns 0 unless RabattProzent is above 0.
        /// </summary>
        [NonPersistent]
        public decimal RabattBetrag
        {
            get
            {
                decimal result = decimal.Zero;

                if (rabattProzent > decimal.Zero)
                {
                    decimal rtryp = 0.05M;
                    if (MwstSatz is not null)
                    {
                        rtryp = MwstSatz.Rundung;
                    }

                    // Math is the Lorsanix.Framework.Utilities type aliased at the top, not
                    // System.Math. It takes the rounding value as a decimal second argument.
                    result = Math.Round((Menge * Preis * RabattProzent) / 100M, rtryp);
                }
                return result;
            }
        }

        /// <summary>
        /// Evaluated by XPO from the alias expression, so the same formula also works in criteria
        /// and sorting. With an exclusive MwstCode it adds the Satz percentage on top of Total;
        /// otherwise it uses Total unchanged. Either way it then applies DokumentenRabattFaktor if
        /// DokumentenRabattAktiv is set, and rounds to 2 decimals. For example, Total 54 with Satz
        /// 8, exclusive and no document discount gives 54 × 1.08 = 58.32.
        /// </summary>
        [PersistentAlias("Round(IIF(MwstCode.IsExklusiv, \r\n         Total * (1 + (MwstSatz.Satz / 100)) * IIF(DokumentenRabattAktiv, Rechnung.DokumentenRabattFaktor, 1),\r\n         Total * IIF(DokumentenRabattAktiv, Rechnung.DokumentenRabattFaktor, 1)), 2)")]
        public decimal TotalBrutto
        {
            get
            {
                return EvaluateAlias<decimal>("TotalBrutto", decimal.Zero);
            }
        }

        /// <summary>
        /// Menge × Preis without the discount or any rounding. For example, Menge 3, Preis 20 and
        /// RabattProzent 10 give a NettoBetrag of 60, whereas Total is computed from 54.
        /// </summary>
        [PersistentAlias("Menge * Preis")]
        public decimal NettoBetrag
        {
            get
            {
                return EvaluateAlias<decimal>("NettoBetrag");
            }
        }

        /// <summary>
        /// Lets code working on container positions read and write the label without knowing the
        /// subclass. Here the label is Text.
        /// </summary>
        public override string TextInternal
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value;
            }
        }

        /// <summary>
        /// Reads the backing fields directly, so it uses the last assigned inputs. The line amount
        /// is rounded with MwstSatz.Rundung, or with 0.05 when no rate is set; both contribution
        /// values are rounded with 0.01. It is virtual, so subclasses can replace the computation
        /// that UpdateTotal and OnSaving trigger.
        /// </summary>
        protected virtual void UpdateTotalCore()
        {
            decimal mwstRnd = 0.05M;
            decimal lineTotalRoundingValue = new decimal(0.01);
            if (MwstSatz is not null)
            {
                mwstRnd = MwstSatz.Rundung;
            }

            // For example, Menge 3, Preis 20 and RabattProzent 10 give tempTotal 60 and a
            // discounted 60 − 6 = 54 before rounding. With Einstandspreis 15, Deckungsbeitrag
            // becomes 54 / 3 − 15 = 3 and TotalDeckungsbeitrag becomes 3 × 3 = 9.
            decimal tempTotal = menge * preis;
            decimal tempTotalDiscount;
            // Without a positive discount the amount is still rounded, so after this method Total
            // always holds a rounded value.
            if (rabattProzent > decimal.Zero)
            {
                tempTotalDiscount = Math.Round(tempTotal - (tempTotal * rabattProzent) / 100M, mwstRnd);
            }
            else
            {
                tempTotalDiscount = Math.Round(tempTotal, mwstRnd);
            }

            // The Menge guard avoids dividing by zero, which throws for decimal. With Menge 0,
            // both contribution values are reset to 0.
            if (menge != decimal.Zero)
            {
                Deckungsbeitrag = Math.Round(tempTotalDiscount / menge - (einstandspreis), lineTotalRoundingValue);
                // Reads the deckungsbeitrag field that the previous line has just set, so the
                // per-unit value is rounded before it is multiplied. Swapping these two lines
                // would use the old value.
                TotalDeckungsbeitrag = Math.Round(menge * deckungsbeitrag, lineTotalRoundingValue);
            }
            else
            {
                decimal defaultValue = decimal.Zero;
                TotalDeckungsbeitrag = defaultValue;
                Deckungsbeitrag = defaultValue;
            }

            // The comparison reads Total through its virtual getter, so an override of Total
            // decides whether the setter runs.
            if (Total != tempTotalDiscount)
            {
                Total = tempTotalDiscount;
            }
        }

        /// <summary>
        /// Runs as XPO saves the object. If a Rechnung is attached, its MwstCode replaces the
        /// line's; then the totals are recomputed, all before base.OnSaving. The saved row
        /// therefore holds results that match its current inputs.
        /// </summary>
        protected override void OnSaving()
        {
            if (Rechnung is not null)
            {
                MwstCode = Rechnung.MwstCode;
            }
            UpdateTotal();
            base.OnSaving();
        }

        /// <summary>
        /// Created on first access and reused afterwards. It provides criteria operands rooted at
        /// this class.
        /// </summary>
        static FieldsClass fields;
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

        /// <summary>
        /// Builds DevExpress criteria operands by property name, creating a new operand on each
        /// call. The string constructor chains paths through a reference, as the Produkt, MwstCode
        /// and MwstSatz accessors show by passing GetNestedName of the reference's name.
        /// </summary>
        public new class FieldsClass : RechnungContainerposition.FieldsClass
        {
            /// <summary>
            /// Only some names have constants; the other operands use string literals. Every name
            /// must match its property exactly for the criteria to resolve.
            /// </summary>
            public const string PositionsTextFieldName = "PositionsText";

            public const string ErtragsKontoFieldName = "ErtragsKonto";

            public const string ErtragminderungsKontoFieldName = "ErtragminderungsKonto";

            public const string KostenstelleFieldName = "Kostenstelle";

            public const string MengeFormattiertFieldName = "MengeFormattiert";

            public FieldsClass()
                : base()
            {
            }

            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }

            public DevExpress.Data.Filtering.OperandProperty PositionsText
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(PositionsTextFieldName)); }
            }

            public Produkt.FieldsClass Produkt
            {
                get { return new Produkt.FieldsClass(GetNestedName("Produkt")); }
            }

            public DevExpress.Data.Filtering.OperandProperty Menge
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Menge")); }
            }

            public DevExpress.Data.Filtering.OperandProperty Preis
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Preis")); }
            }

            public DevExpress.Data.Filtering.OperandProperty RabattProzent
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("RabattProzent")); }
            }

            public DevExpress.Data.Filtering.OperandProperty Total
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Total")); }
            }

            public MwstCode.FieldsClass MwstCode
            {
                get { return new MwstCode.FieldsClass(GetNestedName("MwstCode")); }
            }

            public MwstSatz.FieldsClass MwstSatz
            {
                get { return new MwstSatz.FieldsClass(GetNestedName("MwstSatz")); }
            }

            public DevExpress.Data.Filtering.OperandProperty ErtragsKonto
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ErtragsKontoFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty ErtragminderungsKonto
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ErtragminderungsKontoFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty Kostenstelle
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(KostenstelleFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty DokumentenRabattAktiv
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("DokumentenRabattAktiv")); }
            }

            public DevExpress.Data.Filtering.OperandProperty Einstandspreis
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Einstandspreis")); }
            }

            public DevExpress.Data.Filtering.OperandProperty Deckungsbeitrag
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Deckungsbeitrag")); }
            }

            public DevExpress.Data.Filtering.OperandProperty TotalDeckungsbeitrag
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("TotalDeckungsbeitrag")); }
            }

            public DevExpress.Data.Filtering.OperandProperty MengeFormattiert
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(MengeFormattiertFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty RabattBetrag
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("RabattBetrag")); }
            }

            public DevExpress.Data.Filtering.OperandProperty TotalBrutto
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("TotalBrutto")); }
            }

            public DevExpress.Data.Filtering.OperandProperty NettoBetrag
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("NettoBetrag")); }
            }
        }

        #region IOrderMgmtPosition Members        

        /// <summary>
        /// Public entry point from IOrderMgmtPosition. It delegates to the virtual UpdateTotalCore,
        /// so callers keep one method while subclasses can change the computation.
        /// </summary>
        public void UpdateTotal()
        {
            UpdateTotalCore();
        }

        #endregion

        /// <summary>
        /// A line without a Rechnung is always editable. With a Rechnung, it is editable only while
        /// RechnungStatus is InBearbeitung and no RechnungsJournal is assigned.
        /// </summary>
        public bool CanEditPrice()
        {
            var canedit = true;

            if (Rechnung is not null)
            {
                canedit = false;
                canedit = Rechnung.RechnungStatus == RechnungStatus.InBearbeitung && Rechnung.RechnungsJournal == null;
            }
            return canedit;
        }

        /// <summary>
        /// Applies the same status and journal rule as CanEditPrice, and also requires the runtime
        /// type to be exactly Rechnungposition. Once a Rechnung is attached, RechnungBasisposition
        /// itself and every other type, including types derived from Rechnungposition, return
        /// false.
        /// </summary>
        public bool CanEditQuantity()
        {
            var canedit = true;
            if (Rechnung is not null)
            {
                canedit = false;
                var type = GetType();
                canedit = Rechnung.RechnungStatus == RechnungStatus.InBearbeitung && Rechnung.RechnungsJournal == null && type == typeof(Rechnungposition);
            }
            return canedit;
        }
    }
}
