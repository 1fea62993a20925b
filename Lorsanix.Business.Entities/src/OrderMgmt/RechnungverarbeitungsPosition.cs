/*
 * Maps rows of AuftragMgmt.RechnungverarbeitungsPositionen, each tying an invoice line
 * (Rechnungposition) to a quantity and, optionally, to a RechnungLieferscheinposition. Only the
 * invoice-line reference is an XPO association, so these records can be reached as a collection
 * from the invoice line. From the delivery-note side they are found only by a query on
 * Lieferscheinposition. Attribute validation requires an invoice line, while the quantity and the
 * delivery-note line are left unchecked. The nested FieldsClass supplies typed criteria paths,
 * including paths through both references.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Klasse RechnungverarbeitungsPosition in Datenbanktabelle RechnungverarbeitungsPositionen.
    /// </summary>
    [Persistent("AuftragMgmt.RechnungverarbeitungsPositionen"), OptimisticLocking("Locking", Enabled = true), TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [HasSelfValidation]
    public class RechnungverarbeitungsPosition : BusinessEntity
    {
        /// <summary>
        /// Records what share of a delivery-note line has been billed on an invoice line, with one
        /// record for each pairing.
        /// </summary>
        public RechnungverarbeitungsPosition(Session session) : base(session) { }

        #region Felder

        Guid id;
        /// <summary>
        /// The quantity is a decimal, so fractional amounts are kept exactly. A new record starts
        /// at 0 until it is set.
        /// </summary>
        decimal menge;
        RechnungLieferscheinposition lieferscheinposition;
        Rechnungposition rechnungposition;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Key(true) makes XPO generate the Guid for new records.
        /// </summary>
        [Persistent("Id"), Key(true)]
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                SetPropertyValue("Id", ref id, value);
            }
        }

        /// <summary>
        /// The quantity taken from the delivery-note line for this invoice line. No validator
        /// limits it.
        /// </summary>
        [Persistent("Menge")]
        public decimal Menge
        {
            get
            {
                return menge;
            }
            set
            {
                SetPropertyValue("Menge", ref menge, value);
            }
        }

        /// <summary>
        /// This reference has no Association attribute, so RechnungLieferscheinposition has no
        /// collection of these records, and it may be null.
        /// </summary>
        [Persistent("RechnungLieferscheinposition_Fk")]
        public RechnungLieferscheinposition Lieferscheinposition
        {
            get
            {
                return lieferscheinposition;
            }
            set
            {
                SetPropertyValue("Lieferscheinposition", ref lieferscheinposition, value);
            }
        }

        /// <summary>
        /// Required. The invoice line holds the collection side through this association.
        /// </summary>
        [Persistent("Rechnungposition_Fk"), Association("RechnungverarbeitungsPositionen_Rechnungposition")]
        [NotNullValidator2]
        public Rechnungposition Rechnungposition
        {
            get
            {
                return rechnungposition;
            }
            set
            {
                // The setter accepts null. NotNullValidator2 rejects a missing invoice line only
                // when validation runs.
                SetPropertyValue("Rechnungposition", ref rechnungposition, value);
            }
        }

        #endregion


        #region Fields

        static FieldsClass fields;
        public new static FieldsClass Fields
        {
            get
            {
                // This is a lazily created instance of the stateless field class. Because there is
                // no lock, a race can only produce a second, equivalent instance.
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            /// <summary>
            /// Only Id and Menge have name constants. The two reference paths use literals that
            /// must match the property names Lieferscheinposition and Rechnungposition.
            /// </summary>
            public new const string
                IdFieldName = "Id",
                MengeFieldName = "Menge"
                ;

            public FieldsClass() : base() { }
            /// <summary>
            /// Other entities' field classes use this constructor to embed this one under their own
            /// property name.
            /// </summary>
            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }


            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            public OperandProperty Menge
            {
                get { return new OperandProperty(GetNestedName(MengeFieldName)); }
            }

            /// <summary>
            /// The path segment is the property name Lieferscheinposition, not the type name, so
            /// nested criteria start with Lieferscheinposition followed by a field of that type.
            /// </summary>
            public RechnungLieferscheinposition.FieldsClass Lieferscheinposition
            {
                get { return new RechnungLieferscheinposition.FieldsClass(GetNestedName("Lieferscheinposition")); }
            }

            public Rechnungposition.FieldsClass Rechnungposition
            {
                get { return new Rechnungposition.FieldsClass(GetNestedName("Rechnungposition")); }
            }
        }
        #endregion
    }
}
