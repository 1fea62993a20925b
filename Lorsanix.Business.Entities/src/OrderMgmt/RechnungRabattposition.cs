/*
 * A discount position tied to a Rechnung. MapInheritance with ParentTable stores it in
 * RabattPosition's table, so its one addition, the Rechnung_Fk column, sits there next to the
 * inherited discount columns. All the discount arithmetic comes from RabattPosition.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Data.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Lorsanix.Business.Entities.OrderMgmt
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation, DefaultOrderProperty("Stufe")]
    public class RechnungRabattposition : RabattPosition
    {
        public RechnungRabattposition(Session session) : base(session) { }

        #region Felder

        Rechnung rechnung;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// The association name must match the one declared on the Rechnung side, so that XPO pairs
        /// this reference with the collection there.
        /// </summary>
        [Persistent("Rechnung_Fk")]
        [Association("RechnungRabattpositionen_Auftrag")]
        public Rechnung Rechnung
        {
            get
            {
                return rechnung;
            }
            set
            {
                SetPropertyValue("Rechnung", ref rechnung, value);
            }
        }

        #endregion


        #region Fields

        static FieldsClass fields;
        public new static FieldsClass Fields
        {
            get
            {
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }
        /// <summary>
        /// Extends the inherited operands with a path into the referenced Rechnung, built from the
        /// literal "Rechnung".
        /// </summary>
        public class FieldsClass : RabattPosition.FieldsClass
        {

            public FieldsClass() : base() { }
            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }


            public Rechnung.FieldsClass Rechnung
            {
                get { return new Rechnung.FieldsClass(GetNestedName("Rechnung")); }
            }
        }
        #endregion

    }
}
