/*
 * Represents a concrete order line, stored in its own table on top of the tree position base:
 * quantity, price, discount, product, VAT data, an invoice link, and the processing positions that
 * deliver it. Delivered, open and deviation quantities come from the processing positions, unless
 * the product is flagged as not going on the delivery note; then the full Menge counts as
 * delivered and nothing stays open. OnSaving copies the order's MwstCode, recomputes Total and
 * contribution margin through UpdateTotal, and recomputes the outstanding quantity through
 * UpdateAusstand before the base save logic runs. The status methods read invoice links either
 * directly or through the processing positions.
 */
using System;
using System.Linq;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;

using advLib = Lorsanix.Framework.Utilities;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Own table for this type's columns, mapped alongside the base position table.
    /// </summary>
    [Persistent("AuftragMgmt.AuftragPositionen")]
    [MapInheritance(MapInheritanceType.OwnTable)]
    [HasSelfValidation]
    public class Auftragposition : AuftragContainerposition, IOrderMgmtPosition, IHierachicalOrderMgmtPosition
    {
        #region Constructors



        public Auftragposition(Session session) : base(session) { }
        #endregion

        #region Persistent Properties

        /// <summary>
        /// Stored in the ProduktBezeichnung column and must not be null to pass validation.
        /// </summary>
        [Persistent("ProduktBezeichnung")]
        [NotNullValidator2]
        public string Text
        {
            get { return text; }
            set { SetPropertyValue<string>("Text", ref text, value); }
        }
        private string text;
        [Persistent("PositionsText")]
        public string PositionsText
        {
            get { return positionsText; }
            set { SetPropertyValue<string>("PositionsText", ref positionsText, value); }
        }
        private string positionsText;
        /// <summary>
        /// Validated to be strictly greater than zero, with no upper bound.
        /// </summary>
        [Persistent("Menge")]
        [RangeValidator2(typeof(decimal), "0", RangeBoundaryType.Exclusive, "0", RangeBoundaryType.Ignore)]
        public decimal Menge
        {
            get { return menge; }
            set
            {
                SetPropertyValue<decimal>("Menge", ref menge, value);
                // Total is a stored value, so a change notification for it is raised here; its
                // value is only recalculated when UpdateTotal runs, as it does in OnSaving.
                OnChanged(Fields.Total.PropertyName);
            }
        }
        private decimal menge;
        [Persistent("Preis")]
        public decimal Preis
        {
            get { return preis; }
            set
            {
                SetPropertyValue<decimal>("Preis", ref preis, value);
                // Raises the same Total notification as Menge, since Total depends on both.
                OnChanged(Fields.Total.PropertyName);
            }
        }

        private decimal preis;

        /// <summary>
        /// Accepted range is 0 to 100, with both ends included.
        /// </summary>
        [Persistent("RabattProzent")]
        [RangeValidator2(typeof(decimal), "0", RangeBoundaryType.Inclusive, "100", RangeBoundaryType.Inclusive)]
        public decimal RabattProzent
        {
            get { return rabattProzent; }
            set { SetPropertyValue<decimal>("RabattProzent", ref rabattProzent, value); }
        }

        private decimal rabattProzent;

        /// <summary>
        /// Result of UpdateTotal: Menge times Preis less the percentage discount, rounded.
        /// </summary>
        [Persistent("TotalPosition")]
        public decimal Total
        {
            get { return total; }
            set { SetPropertyValue<decimal>("Total", ref total, value); }
        }
        private decimal total;

        [PersistentAlias("Menge*Preis")]
        public decimal NettoBetrag 
        {
            // Evaluated from the alias expression, so it is the undiscounted amount: Menge 3 and
            // Preis 10 give 30.
            get { return Convert.ToDecimal(EvaluateAlias(Fields.NettoBetrag.PropertyName)); }
        }

        [Persistent("Lieferdatum")]
        [ValueConverter(typeof(DateTimeToDateConverter))]
        public DateTime? Lieferdatum
        {
            get { return lieferdatum; }
            set { SetPropertyValue<DateTime?>("Lieferdatum", ref lieferdatum, value); }
        }
        private DateTime? lieferdatum;

        [Persistent("Produkt_Fk")]
        [NotNullValidator2]
        public Produkt Produkt
        {
            get { return produkt; }
            set
            {
                // SetPropertyValue returns true only when the product actually changed. The flag
                // is copied only then, and not while loading, so the stored ProduktAufLieferschein
                // survives a reload and can still be edited afterwards.
                if (SetPropertyValue<Produkt>("Produkt", ref produkt, value))
                    if (!IsLoading && value != null)
                        ProduktAufLieferschein = value.AufLieferschein;
            }
        }
        private Produkt produkt;

        [Persistent("ProduktAufLieferschein")]
        public bool ProduktAufLieferschein
        {
            get { return produktAufLieferschein; }
            set { SetPropertyValue<bool>("ProduktAufLieferschein", ref produktAufLieferschein, value); }
        }
        private bool produktAufLieferschein;

        [Persistent("MwstSatz_Fk")]
        [NotNullValidator2]
        public MwstSatz MwstSatz
        {
            get { return mwstSatz; }
            set { SetPropertyValue<MwstSatz>("MwstSatz", ref mwstSatz, value); }
        }
        private MwstSatz mwstSatz;

        [Persistent("MwstCode_Fk")]
        [NotNullValidator2]
        public MwstCode MwstCode
        {            
            get { return mwstCode; }
            set { SetPropertyValue<MwstCode>("MwstCode", ref mwstCode, value); }
        }
        private MwstCode mwstCode;

        /// <summary>
        /// Direct invoice link; GetAuftragFakturaStatus uses it whenever it is set, and
        /// IstFakturiert uses it only for lines that are not on a delivery note.
        /// </summary>
        [Persistent("RechnungAuftragsposition_FK")]
        public RechnungAuftragsposition RechnungAuftragsposition
        {
            get { return rechnungAuftragsposition; }
            set { SetPropertyValue<RechnungAuftragsposition>("RechnungAuftragsposition", ref rechnungAuftragsposition, value); }
        }
        private RechnungAuftragsposition rechnungAuftragsposition;

        /// <summary>
        /// Written by UpdateAusstand during saving and read by MengeOffen.
        /// </summary>
        [Persistent("AusstandsMenge")]
        public decimal AusstandsMenge
        {
            get { return ausstandsMenge; }
            set { SetPropertyValue<decimal>("AusstandsMenge", ref ausstandsMenge, value); }
        }
        private decimal ausstandsMenge;

        [Persistent("AusstandInactive")]
        public bool AusstandInactive
        {
            get { return ausstandInactive; }
            set { SetPropertyValue<bool>("AusstandInactive", ref ausstandInactive, value); }
        }
        private bool ausstandInactive;

        /// <summary>
        /// Processing positions: their Menge values sum to the delivered quantity, and their
        /// invoice links feed the faktura checks.
        /// </summary>
        [Association("AuftragverarbeitungsPositionen_Auftragposition", typeof(AuftragverarbeitungsPosition))]
        public XPCollection<AuftragverarbeitungsPosition> Verarbeitungspositionen
        {
            get { return GetCollection<AuftragverarbeitungsPosition>("Verarbeitungspositionen"); }
        }
        [Persistent("DokumentenRabattAktiv")]
        public bool DokumentenRabattAktiv
        {
            get { return dokumentenRabattAktiv; }
            set { SetPropertyValue<bool>("DokumentenRabattAktiv", ref dokumentenRabattAktiv, value); }
        }
        private bool dokumentenRabattAktiv;

        [Persistent("Einstandspreis")]
        public decimal Einstandspreis
        {
            get { return einstandspreis; }
            set { SetPropertyValue<decimal>("Einstandspreis", ref einstandspreis, value); }
        }
        private decimal einstandspreis;

        [Persistent("Deckungsbeitrag")]
        public decimal Deckungsbeitrag
        {
            get { return deckungsbeitrag; }
            set { SetPropertyValue<decimal>("Deckungsbeitrag", ref deckungsbeitrag, value); }
        }
        private decimal deckungsbeitrag;

        [Persistent("TotalDeckungsbeitrag")]
        public decimal TotalDeckungsbeitrag
        {
            get { return totalDeckungsbeitrag; }
            set { SetPropertyValue<decimal>("TotalDeckungsbeitrag", ref totalDeckungsbeitrag, value); }
        }
        private decimal totalDeckungsbeitrag;

        #endregion

        #region Non Persistent Properties

        [NonPersistent]
        public string MengeFormattiert
        {
            get 
            {
                decimal menge = this.Menge;

                // Falls back to decimal.ToString() when there is no product or no unit; otherwise
                // the product's unit formats the number.
                string mengeFormattiert = menge.ToString();
                if (this.Produkt != null)
                {
                    if (this.Produkt.Einheit != null)
                    {                        
                        mengeFormattiert = this.Produkt.Einheit.GetFormattedQuantity(menge);
                    }                        
                }
                return mengeFormattiert;
            }
        }
        /// <summary>
        /// Zero when a product is set but not flagged for the delivery note, zero again when
        /// AusstandInactive is set, and otherwise the stored AusstandsMenge. So a line with
        /// AusstandsMenge 6 and no flags shows 6 open.
        /// </summary>
        [PersistentAlias("IIF(Not IsNull([Produkt]) && Not [ProduktAufLieferschein], 0M, [AusstandInactive] = true, 0M, [AusstandsMenge])")]
        public decimal MengeOffen
        {
            get { return EvaluateAlias<decimal>("MengeOffen", decimal.Zero); }
        }

        [NonPersistent]
        public string MengeOffenFormatiert
        {
            get
            {
                decimal menge = this.MengeOffen;

                // Uses the same fallback rule as MengeFormattiert.
                string mengeOffenFormatiert = menge.ToString();
                if (this.Produkt != null)
                {
                    if (this.Produkt.Einheit != null)
                    {
                        mengeOffenFormatiert = this.Produkt.Einheit.GetFormattedQuantity(menge);
                    }
                }

                return mengeOffenFormatiert;
            }
        }

        /// <summary>
        /// If a product is set but not on the delivery note, the whole Menge counts as delivered.
        /// Otherwise the processing positions' Menge values are summed: 4 and 3 give 7, and no
        /// positions give 0.
        /// </summary>
        [PersistentAlias("IIF(Not IsNull([Produkt]) And Not [ProduktAufLieferschein], [Menge], Verarbeitungspositionen.Sum([Menge]))")]
        public decimal MengeGeliefert
        {
            get { return EvaluateAlias<decimal>("MengeGeliefert", decimal.Zero); }
        }
        [NonPersistent]
        public string MengeGeliefertFormatiert
        {
            get
            {
                decimal menge = this.MengeGeliefert;

                // Uses the same fallback rule as MengeFormattiert.
                string mengeGeliefertFormatiert = menge.ToString();
                if (this.Produkt != null)
                {
                    if (this.Produkt.Einheit != null)
                    {
                        mengeGeliefertFormatiert = this.Produkt.Einheit.GetFormattedQuantity(menge);
                    }
                }
                return mengeGeliefertFormatiert;
            }
        }

        [NonPersistent]
        public decimal Lieferabweichung
        {
            // Positive when under-delivered and negative when over-delivered: Menge 10 with 12
            // delivered gives -2.
            get { return this.Menge - this.MengeGeliefert; }
        }

        [NonPersistent]
        public string LieferabweichungFormatiert
        {

            get
            {
                decimal lieferabweichung = this.Lieferabweichung;

                // Uses the same fallback rule, so a negative deviation is passed to the unit as
                // is.
                string lieferabweichungFormatiert = lieferabweichung.ToString();
                if (this.Produkt != null)
                {
                    if (this.Produkt.Einheit != null)
                    {
                        lieferabweichungFormatiert = this.Produkt.Einheit.GetFormattedQuantity(lieferabweichung);
                    }
                }
                return lieferabweichungFormatiert;
            }
        }


        [NonPersistent]
        public bool ProcessComplete
        {
            get
            {
                // Mirrors the MengeGeliefert rule: complete when the product skips the delivery
                // note, or when the processing quantities sum exactly to Menge. Over-delivery, for
                // example 12 against 10, is not complete.
                bool processComplete = false;
                
                if (this.Produkt != null && this.ProduktAufLieferschein == false)
                {
                    processComplete = true;
                }
                else if (this.Verarbeitungspositionen.Sum(x => x.Menge) == this.Menge)
                {
                    processComplete = true;
                }

                return processComplete;
            }
        }

        [NonPersistent]
        public decimal RabattBetrag
        {
            get
            {
                decimal rabattbetrag;
                rabattbetrag = 0;
                if (RabattProzent > 0)
                {
                    // Rounding step defaults to 0.05 and is replaced by the VAT rate's Rundung
                    // when a MwstSatz is set.
                    decimal runden = new decimal(0.05);
                    if (MwstSatz != null)
                    {
                        runden = MwstSatz.Rundung;
                    }
                    // Menge 3, Preis 10 and 10 percent give 3 before rounding; a zero or negative
                    // percentage leaves the result at 0.
                    rabattbetrag = advLib.Math.Round(Menge * Preis * RabattProzent / 100, runden);
                }
                return rabattbetrag;
            }
        }
        #endregion

        #region Non Persistent Status Methods

        internal void UpdateAusstand()
        {
            // A shortfall is clamped at zero: Menge 10 with 12 delivered stores 0, while 4
            // delivered stores 6.
            if (this.Menge - this.MengeGeliefert < Decimal.Zero)
            {
                this.AusstandsMenge = Decimal.Zero;
                return;
            }
            this.AusstandsMenge = this.Menge - this.MengeGeliefert;
        }

        public virtual AuftragFakturaStatus GetAuftragFakturaStatus()
        {
            // NichtFakturiert holds when neither the direct invoice link nor any
            // processing-position invoice exists.
            AuftragFakturaStatus status = AuftragFakturaStatus.NichtFakturiert;

            if(this.RechnungAuftragsposition != null)
            {
                // Compares the directly invoiced Menge with the line's Menge: 10 of 10 is
                // VollstaendigFakturiert, and 4 of 10 is TeilweiseFakturiert.
                status = this.RechnungAuftragsposition.Menge >= this.Menge ? AuftragFakturaStatus.VollstaendigFakturiert : AuftragFakturaStatus.TeilweiseFakturiert;
            }
            else
            {
                // Sums the invoiced Menge over the processing positions that have an invoice link;
                // positions without one add nothing.
                decimal value = this.Verarbeitungspositionen.Where(p => p.RechnungAuftragverarbeitungsPosition != null)?.Select(p => p.RechnungAuftragverarbeitungsPosition).Sum(x => x.Menge) ?? 0;

                if (value > (decimal)0)
                {
                    // Any positive sum below Menge is partial; a sum at or above Menge is
                    // complete.
                    status = (value >= this.Menge) ? AuftragFakturaStatus.VollstaendigFakturiert : AuftragFakturaStatus.TeilweiseFakturiert;
                }
            }

            return status;
        }

        public bool IstAufLieferschein()
        {
            bool aufLieferschein = false;
            // True as soon as one processing position has a Lieferscheinposition; with no
            // positions, the result is false.
            foreach (AuftragverarbeitungsPosition pos in this.Verarbeitungspositionen)
            {
                if(pos.Lieferscheinposition != null)
                {
                    aufLieferschein = true;
                    break;
                }
            }
            return aufLieferschein;
        }

        public bool IstFakturiert()
        {
            bool fakturiert = false;

            // Lines on a delivery note count as invoiced when any processing position has an
            // invoice link; other lines need the direct RechnungAuftragsposition.
            if (this.IstAufLieferschein())
            {
                foreach (AuftragverarbeitungsPosition pos in this.Verarbeitungspositionen)
                {
                    if (pos.RechnungAuftragverarbeitungsPosition != null)
                    {
                        fakturiert = true;
                        break;
                    }
                }
            }
            else
            {
                if (this.RechnungAuftragsposition != null)
                {
                    fakturiert = true;
                }
            }

            return fakturiert;
        }

        #endregion

        #region AuftragContainerposition Overrides

        public override string TextInternal
        {
            // The getter returns Text, but the setter writes the backing field directly, so it
            // does not go through SetPropertyValue.
            get { return this.Text; }
            set { this.text = value; }
        }

        #endregion
        #region Xpo Events

        protected override void OnSaving()
        {
            // The order's MwstCode replaces the line's own before totals are computed; a line
            // without an Auftrag keeps its value.
            if (this.Auftrag != null)
            {
                MwstCode = Auftrag.MwstCode;                
            }
            // Total must be computed before the outstanding quantity, and both happen before base
            // save logic so the stored values are current.
            UpdateTotal();
            UpdateAusstand();

            base.OnSaving();
        }
        #endregion
                        
        #region Clone
        public override object Clone()
        {
            Auftragposition clone = base.Clone() as Auftragposition;
            // The clone starts without the invoice link, so it does not appear as already
            // invoiced.
            clone.RechnungAuftragsposition = null;            
            return clone;
        }

        #endregion

        #region FieldsClass
        /// <summary>
        /// Operands for this type's stored and computed properties, built on the base paths so
        /// criteria and bindings can name them.
        /// </summary>
        public new class FieldsClass : AuftragContainerposition.FieldsClass
        {
            public const string PositionsTextFieldName = "PositionsText";
            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Menge { get { return new OperandProperty(GetNestedName("Menge")); } }
            public OperandProperty Preis { get { return new OperandProperty(GetNestedName("Preis")); } }
            public OperandProperty RabattProzent { get { return new OperandProperty(GetNestedName("RabattProzent")); } }
            public OperandProperty Total { get { return new OperandProperty(GetNestedName("Total")); } }
            public OperandProperty NettoBetrag { get { return new OperandProperty(GetNestedName("NettoBetrag")); } }
            public OperandProperty Lieferdatum { get { return new OperandProperty(GetNestedName("Lieferdatum")); } }
            public OperandProperty PositionsText { get { return new OperandProperty(GetNestedName(PositionsTextFieldName)); } }
            public Produkt.FieldsClass Produkt { get { return new Produkt.FieldsClass(GetNestedName("Produkt")); } }
            public OperandProperty ProduktAufLieferschein { get { return new OperandProperty(GetNestedName("ProduktAufLieferschein")); } }
            public MwstSatz.FieldsClass MwstSatz { get { return new MwstSatz.FieldsClass(GetNestedName("MwstSatz")); } }
            public MwstCode.FieldsClass MwstCode { get { return new MwstCode.FieldsClass(GetNestedName("MwstCode")); } }
            public RechnungAuftragsposition.FieldsClass RechnungAuftragsposition { get { return new RechnungAuftragsposition.FieldsClass(GetNestedName("RechnungAuftragsposition")); } }
            public OperandProperty AusstandsMenge { get { return new OperandProperty(GetNestedName("AusstandsMenge")); } }
            public OperandProperty AusstandInactive { get { return new OperandProperty(GetNestedName("AusstandInactive")); } }
            public new const string VerarbeitungspositionenFieldName = "Verarbeitungspositionen";
            public OperandProperty Verarbeitungspositionen { get { return new OperandProperty(GetNestedName(VerarbeitungspositionenFieldName)); } }
            public OperandProperty DokumentenRabattAktiv { get { return new OperandProperty(GetNestedName("DokumentenRabattAktiv")); } }
            public OperandProperty Einstandspreis { get { return new OperandProperty(GetNestedName("Einstandspreis")); } }
            public OperandProperty Deckungsbeitrag { get { return new OperandProperty(GetNestedName("Deckungsbeitrag")); } }
            public OperandProperty TotalDeckungsbeitrag { get { return new OperandProperty(GetNestedName("TotalDeckungsbeitrag")); } }

            public new const string MengeFormattiertFieldName = "MengeFormattiert";
            public OperandProperty MengeFormattiert { get { return new OperandProperty(GetNestedName(MengeFormattiertFieldName)); } }
            public OperandProperty MengeOffen { get { return new OperandProperty(GetNestedName("MengeOffen")); } }
            public new const string MengeOffenFormatiertFieldName = "MengeOffenFormatiert";
            public OperandProperty MengeOffenFormatiert { get { return new OperandProperty(GetNestedName(MengeOffenFormatiertFieldName)); } }
            public OperandProperty MengeGeliefert { get { return new OperandProperty(GetNestedName("MengeGeliefert")); } }
            public new const string MengeGeliefertFormatiertFieldName = "MengeGeliefertFormatiert";
            public OperandProperty MengeGeliefertFormatiert { get { return new OperandProperty(GetNestedName(MengeGeliefertFormatiertFieldName)); } }
            public OperandProperty Lieferabweichung { get { return new OperandProperty(GetNestedName("Lieferabweichung")); } }

            public new const string LieferabweichungFormatiertFieldName = "LieferabweichungFormatiert";            
            public OperandProperty LieferabweichungFormatiert { get { return new OperandProperty(GetNestedName(LieferabweichungFormatiertFieldName)); } }

            public OperandProperty ProcessComplete { get { return new OperandProperty(GetNestedName("ProcessComplete")); } }
        }
        #endregion

        #region Static Fields Implementation
        /// <summary>
        /// Separate instance from the base type's Fields, created on first access.
        /// </summary>
        private static FieldsClass fields;
        public static new FieldsClass Fields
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

        #endregion

        public void UpdateTotal()
        {
            // Same rounding step rule as RabattBetrag; margins use a fixed 0.01 step instead.
            decimal runden = new decimal(0.05);
            if(MwstSatz != null)
            {
                runden = MwstSatz.Rundung;
            }
            decimal stellen = new decimal(0.01);

            decimal betrag;
            decimal rabbatTotal;
            betrag = Menge * Preis;

            if (RabattProzent > 0)
            {
                // Discounted amount: Menge 3, Preis 10 and 10 percent give 30 - 3 = 27 before
                // rounding.
                rabbatTotal = advLib.Math.Round((betrag - (betrag * RabattProzent / 100)), runden);
            }
            else
            {
                rabbatTotal = advLib.Math.Round(betrag, runden);
            }
            
            // Einstandspreis, Deckungsbeitrag
            if (Menge != 0)
            {
                // Margin per unit is the discounted amount per unit less Einstandspreis: 27 / 3 -
                // 6 = 3, and the total margin is then 3 × 3 = 9. The Menge check above guards this
                // division; a Menge of zero sets both margins to 0.
                Deckungsbeitrag = advLib.Math.Round(((rabbatTotal / Menge) - Einstandspreis), stellen);
                TotalDeckungsbeitrag = advLib.Math.Round(Menge * Deckungsbeitrag, stellen);
            }
            else
            {
                Deckungsbeitrag = TotalDeckungsbeitrag = 0;
            }

            if(Total != rabbatTotal)
            {                
                // Assigned only when the value differs.
                Total = rabbatTotal;
            }
        }

        public bool CanEditPrice()
        {
            // A line without an Auftrag is always editable; otherwise the order must be
            // InBearbeitung and not yet invoiced.
            bool canEdit = true;

            if (this.Auftrag != null)
            {
                canEdit = false;
                if (this.Auftrag.AuftragStatus == AuftragStatus.InBearbeitung && this.Auftrag.AuftragFakturaStatus == AuftragFakturaStatus.NichtFakturiert)
                {
                    canEdit = true;
                }
            }

            return canEdit;

        }

        public bool CanEditQuantity()
        {
            // Uses the same rule as CanEditPrice.
            bool canEdit = true;

            if (this.Auftrag != null)
            {
                canEdit = false;
                if (this.Auftrag.AuftragStatus == AuftragStatus.InBearbeitung && this.Auftrag.AuftragFakturaStatus == AuftragFakturaStatus.NichtFakturiert)
                {
                    canEdit = true;
                }
            }

            return canEdit;
        }
    }
}
