/*
 * Models a plain invoice line that carries an outstanding quantity, a flag stored next to it, and
 * a collection of processing lines linked through the
 * RechnungverarbeitungsPositionen_Rechnungposition association. The class only stores these values
 * and computes none of them. Its validation only requires a product. Fields exposes the three
 * member names both as constants and as operands for criteria.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Business.Entities.Properties;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    [Persistent("AuftragMgmt.RechnungPositionen"), OptimisticLocking(Enabled=true), MapInheritance(MapInheritanceType.OwnTable), HasSelfValidation]
    public class Rechnungposition : RechnungBasisposition
	{
        private decimal ausstandsMenge;
        private bool ausstandInactive;

		private static FieldsClass fields;

        public Rechnungposition(Session session) : base(session) { }

        /// <summary>
        /// The value is stored as assigned; nothing in this class derives or updates it.
        /// </summary>
        [Persistent("AusstandsMenge")]
        public decimal AusstandsMenge
        {
            get
            {
                return ausstandsMenge;
            }
            set
            {
                base.Set<decimal>(ref ausstandsMenge, value, "AusstandsMenge");
            }
        }

        /// <summary>
        /// The value is stored as assigned; nothing in this class reads or changes it.
        /// </summary>
        [Persistent("AusstandInactive")]
        public bool AusstandInactive
        {
            get
            {
                return ausstandInactive;
            }
            set
            {
                base.Set<bool>(ref ausstandInactive, value, "AusstandInactive");
            }
        }

        /// <summary>
        /// XPO pairs this collection with the member that carries the same association name on
        /// RechnungverarbeitungsPosition, so renaming one side breaks the link.
        /// </summary>
        [Association("RechnungverarbeitungsPositionen_Rechnungposition", typeof(RechnungverarbeitungsPosition))]
        public XPCollection<RechnungverarbeitungsPosition> Verarbeitungspositionen
        {
            get
            {
                return GetCollection<RechnungverarbeitungsPosition>("Verarbeitungspositionen");
            }
        }

        /// <summary>
        /// Replaces the inherited ValidateCore without calling it. A missing product adds one
        /// result on Produkt, and nothing else is checked.
        /// </summary>
        protected override void ValidateCore(ValidationResults results)
        {
            if (this.Produkt == null)
            {
                results.AddResult(new ValidationResult(
                    Messages.ProductCantBeNullErrorMessage,
                    this,
                    "Produkt",
                    string.Empty,
                    null));
            }
        }

        public static FieldsClass Fields
        {
            get
            {
                // The field set is built on first access and reused afterwards.
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }
        public class FieldsClass : RechnungBasisposition.FieldsClass
        {
            /// <summary>
            /// These name constants let callers build member paths without a FieldsClass instance;
            /// the operand properties below use the same strings.
            /// </summary>
            public const string AusstandsMengeFieldName = "AusstandsMenge";
            public const string AusstandInactiveFieldName = "AusstandInactive";
            public const string VerarbeitungspositionenFieldName = "Verarbeitungspositionen";

            public FieldsClass()
            { }
            public FieldsClass(string propertyName) : base(propertyName)
            { }

            public OperandProperty AusstandsMenge
            {
                get
                {
                    return new OperandProperty(GetNestedName(AusstandsMengeFieldName));
                }
            }

            public OperandProperty AusstandInactive
            {
                get
                {
                    return new OperandProperty(GetNestedName(AusstandInactiveFieldName));
                }
            }

            public OperandProperty Verarbeitungspositionen
            {
                get
                {
                    return new OperandProperty(GetNestedName(VerarbeitungspositionenFieldName));
                }
            }
        }
	}
}
