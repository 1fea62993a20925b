/*
 * Models an invoice line that points to an order line through the required Auftragsposition
 * reference. Its own validation only checks that a product is set and adds an error on Produkt if
 * it is not. Fields exposes the order line's field set under the Auftragsposition path for
 * building criteria.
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
    /// <summary>
    ///  Auftragsposition für Rechnung
    /// </summary>
    [Persistent("AuftragMgmt.RechnungAuftragspositionen"), OptimisticLocking(Enabled=true), MapInheritance(MapInheritanceType.OwnTable) , HasSelfValidation]
    public class RechnungAuftragsposition : RechnungBasisposition
    {
        private Auftragposition auftragsposition;

        private static FieldsClass fields;
        public RechnungAuftragsposition(Session session) : base(session) { }

        /// <summary>
        /// This is a plain persistent reference without an Association, so the order line gets no
        /// collection of the invoice lines that point to it.
        /// </summary>
        [Persistent("Auftragsposition_Fk"), NotNullValidator2]
        public Auftragposition Auftragsposition
        {
            get
            {
                return auftragsposition;
            }
            set
            {
                base.Set<Auftragposition>(ref auftragsposition, value, "Auftragsposition");
            }
        }

        /// <summary>
        /// Replaces the inherited ValidateCore without calling it, so only this product check runs
        /// for this type.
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
                if (fields == null)
                    fields = new FieldsClass();
                // The field set is built on first access and reused afterwards.
                return fields;
            }
        }
        public class FieldsClass : RechnungBasisposition.FieldsClass
        {
            public FieldsClass()
            { }
            public FieldsClass(string propertyName) : base(propertyName)
            { }

            public Auftragposition.FieldsClass Auftragsposition
            {
                get
                {
                    // Returns a nested field set rooted at the Auftragsposition path, so criteria
                    // can test order-line members.
                    return new Auftragposition.FieldsClass(GetNestedName("Auftragsposition"));
                }
            }
        }
    }
}
