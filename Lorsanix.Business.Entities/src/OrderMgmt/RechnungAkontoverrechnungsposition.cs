/*
 * Models a settlement line that offsets a down-payment line. Its required RechnungAkontoposition
 * reference is the other side of that line's RechnungAkontoverrechnungspositionen collection. The
 * Total setter stores every amount as zero or negative, which lets the down-payment line add these
 * Totals to its own when it computes the open amount and checks its validation. The inherited
 * UpdateTotalCore is replaced by an empty body, and new lines start with quantity 1.
 */
using DevExpress.Xpo;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Framework.Data.Validation;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	[Persistent("AuftragMgmt.RechnungAkontoverrechnungspositionen"), OptimisticLocking(Enabled = true), MapInheritance(MapInheritanceType.OwnTable), HasSelfValidation]
    public class RechnungAkontoverrechnungsposition : RechnungBasisposition
	{
		private RechnungAkontoposition rechnungAkontoposition;

		private static FieldsClass fields;

        public RechnungAkontoverrechnungsposition(Session session) : base(session) { }

        [Persistent("RechnungAkontoposition_Fk"), Association("RechnungAkontoverrechnungspositionen_RechnungAkontoposition"), NotNullValidator2]
        public RechnungAkontoposition RechnungAkontoposition
		{
			get
			{
                return rechnungAkontoposition;
			}
			set
			{
                base.Set<RechnungAkontoposition>(ref rechnungAkontoposition, value, "RechnungAkontoposition");
			}
		}

        /// <summary>
        /// Sign rule: 250 is stored as -250, -250 stays -250 and 0 stays 0, so callers may pass
        /// either sign.
        /// </summary>
        public override decimal Total
        {
            get
            {
                return base.Total;
            }
            set
            {
                decimal price = value;
                if (price > 0)
                    price *= -1;
                base.Total = price;
            }
        }

        /// <summary>
        /// The empty body means none of the inherited UpdateTotalCore logic runs for this type.
        /// </summary>
        protected override void UpdateTotalCore()
		{
		}

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // New settlement lines start with quantity 1.
            Menge = 1;
        }

        public static FieldsClass Fields
        {
            get
            {
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }

        public class FieldsClass : RechnungBasisposition.FieldsClass
        {
            public FieldsClass()
            { }
            public FieldsClass(string propertyName) : base(propertyName)
            { }

            public RechnungAkontoposition.FieldsClass RechnungAkontoposition
            {
                get
                {
                    // Lets criteria follow the reference into the down-payment line's fields,
                    // including its BetragOffen and settlement-collection names.
                    return new RechnungAkontoposition.FieldsClass(GetNestedName("RechnungAkontoposition"));
                }
            }
        }
    }
}
