/*
 * Models a down-payment line on an invoice that belongs to a customer and can be offset by the
 * settlement lines in RechnungAkontoverrechnungspositionen. Each settlement line stores a Total of
 * zero or less, so adding those Totals to this line's own Total gives the amount still open.
 * Before the line is saved, the customer is copied from the invoice. Validation rejects a Total
 * smaller than the absolute sum of the settlements. Fields builds criteria operands for these
 * members.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Business.Entities.CustomerMgmt;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Akontorechnungsposition für Rechnung
    /// </summary>
    [Persistent("AuftragMgmt.RechnungAkontopositionen"), OptimisticLocking(Enabled=true), MapInheritance(MapInheritanceType.OwnTable), HasSelfValidation]
    public class RechnungAkontoposition : RechnungBasisposition
    {
        private Kunde kunde;

        private static FieldsClass fields;
        public RechnungAkontoposition(Session session) : base(session) { }

        /// <summary>
        /// Required customer. OnSaving overwrites it from Rechnung.Kunde whenever an invoice is
        /// set, so a value assigned here is kept only while Rechnung is null.
        /// </summary>
        [Persistent("Kunde_Fk"), Association("Kunde_RechnungAkontoposition"), NotNullValidator2]
        public Kunde Kunde
        {
            get
            {
                return kunde;
            }
            set
            {
                base.Set<Kunde>(ref kunde, value, "Kunde");
            }
        }

        /// <summary>
        /// Verrechnungspositionen dieser Akontoposition (aktiv und inaktiv)
        /// </summary>
        [Association("RechnungAkontoverrechnungspositionen_RechnungAkontoposition", typeof(RechnungAkontoverrechnungsposition))]
        public XPCollection<RechnungAkontoverrechnungsposition> RechnungAkontoverrechnungspositionen
        {
            get
            {
                // GetCollection takes the property name, which must match. The association name
                // pairs this collection with the RechnungAkontoposition reference on the
                // settlement line.
                return GetCollection<RechnungAkontoverrechnungsposition>("RechnungAkontoverrechnungspositionen");
            }
        }

        /// <summary>
        /// Noch nicht verrechneter Betrag der Akontoposition
        /// </summary>
        [NonPersistent]
        public decimal BetragOffen
        {
            get 
            {
                // Trace: a Total of 1000 with settlements of -300 and -200 gives 500. Settlements
                // summing to -1200 would give -200, which the clamp below turns into 0.
                decimal betragOffen = this.Total;
                // Reload re-reads the collection from the store, so settlements added or changed
                // since it was first loaded count toward the open amount.
                this.RechnungAkontoverrechnungspositionen.Reload();
                foreach (RechnungAkontoverrechnungsposition verrechnung in this.RechnungAkontoverrechnungspositionen)
                {
                    betragOffen += verrechnung.Total;
                }
                if (betragOffen < 0) betragOffen = 0;
                return betragOffen;
            }
        }
        
        protected override void OnSaving()
        {
            // This runs before base.OnSaving, so the copied customer is stored with this save.
            // Without an invoice, the current Kunde is kept.
            if (this.Rechnung != null) this.Kunde = this.Rechnung.Kunde;

            base.OnSaving();
        }

        /// <summary>
        /// The empty body means none of the inherited UpdateTotalCore logic runs for this type.
        /// </summary>
        protected override void UpdateTotalCore()
		{
		}

        protected override void ValidateCore(ValidationResults results)
        {
            base.ValidateCore(results);

            // Settlement Totals are zero or negative, so their absolute sum is the amount already
            // offset. Example: a Total of 500 with settlements of -300 and -300 gives 600, which
            // exceeds 500 and adds one result on the Total member.
            decimal sumVerrechnungen = Math.Abs(this.RechnungAkontoverrechnungspositionen.Sum(x => x.Total));
            if (this.Total < sumVerrechnungen)
            {
                string message = string.Format(
                    "Der Akontobetrag (= {0:#,##0.00}) darf nicht kleiner als die Summe der Akontoverrechnungen (= {1:#,##0.00}) sein.",
                    this.Total,
                    sumVerrechnungen);

                results.AddResult(new ValidationResult(
                	message,
                    this,
                    "Total",
                    string.Empty,
                    null));
            }
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // New down-payment lines start with quantity 1.
            Menge = 1;
        }
        public static FieldsClass Fields
        {
            get
            {
                // The field set is created on first access and then shared by every later caller
                // of Fields.
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }
        public class FieldsClass : RechnungBasisposition.FieldsClass
        {
            public const string RechnungAkontoverrechnungspositionenFieldName = "RechnungAkontoverrechnungspositionen";
            public const string BetragOffenFieldName = "BetragOffen";
            public FieldsClass()
            { }
            public FieldsClass(string propertyName) : base(propertyName)
            { }

            public Kunde.FieldsClass Kunde
            {
                get
                {
                    // Returns the customer's field set rooted at the Kunde path, so criteria can
                    // reach customer members through this reference.
                    return new Kunde.FieldsClass(GetNestedName("Kunde"));
                }
            }

            public OperandProperty RechnungAkontoverrechnungspositionen
            {
                get
                {
                    return new OperandProperty(GetNestedName(RechnungAkontoverrechnungspositionenFieldName));
                }
            }

            public OperandProperty BetragOffen
            {
                get
                {
                    return new OperandProperty(GetNestedName(BetragOffenFieldName));
                }
            }
        }
    }
}
