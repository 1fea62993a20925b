/*
 * Stores a summary row tied to a Rechnung and an MwstSatz as an XPO persistent object.
 * NettoBetrag, MwstBetrag, BruttoBetrag and RundungsDifferenz are plain stored amounts that this
 * class neither computes nor checks against each other, so the code filling them owns their
 * consistency. The Rechnung link is a two-sided XPO association, while the MwstSatz link is a
 * plain reference. The nested FieldsClass supplies criteria operands for querying these rows.
 */
using System;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Business.Entities.MasterDataMgmt;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Alongside optimistic locking on Locking, TrackingInfo names the properties that record who
    /// created and changed the row, when, and its inactive date and flag. None of these properties
    /// is declared in this class.
    /// </summary>
    [OptimisticLocking("Locking", Enabled = true)]
    [Persistent("AuftragMgmt.RechnungMwstZusammenfassungen")]
    [TrackingInfo(ChangedBy = "ChangedBy",
              ChangeDate = "ChangeDate",
              CreatedBy = "CreatedBy",
              CreateDate = "CreateDate",
              InactiveDate = "InactiveDate",
              InactiveFlag = "Inactive")]
    [HasSelfValidation]
    public class RechnungMwstZusammenfassung : BusinessEntity
    {
        public RechnungMwstZusammenfassung(Session session)
            : base(session)
        { }

        private Guid id;
        /// <summary>
        /// Key(true) lets XPO generate the Guid key for new objects, so callers need not set Id.
        /// </summary>
        [Key(true)]
        [Persistent("Id")]
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                SetPropertyValue<Guid>("Id", ref id, value);
            }
        }

        private Rechnung rechnung;
        /// <summary>
        /// XPO pairs this reference with the Rechnung-side collection that carries the same
        /// association name, so the string must match on both sides.
        /// </summary>
        [Association("RechnungMwstZusammenfassungen_Rechnung")]
        [Persistent("Rechnung_Fk")]
        public Rechnung Rechnung
        {
            get
            {
                return rechnung;
            }
            set
            {
                SetPropertyValue<Rechnung>("Rechnung", ref rechnung, value);
            }
        }

        private MwstSatz mwstSatz;
        /// <summary>
        /// Has no association attribute, so this is a one-way reference: MwstSatz has no collection
        /// of these rows.
        /// </summary>
        [Persistent("MwstSatz_Fk")]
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
        /// The four amounts start at 0 and are only stored. No setter recomputes another amount, so
        /// changing one leaves the others unchanged.
        /// </summary>
        private decimal nettoBetrag = 0M;
        [Persistent("NettoBetrag")]
        public decimal NettoBetrag
        {
            get
            {
                return nettoBetrag;
            }
            set
            {
                SetPropertyValue<decimal>("NettoBetrag", ref nettoBetrag, value);
            }
        }

        private decimal mwstBetrag = 0M;
        [Persistent("MwstBetrag")]
        public decimal MwstBetrag
        {
            get
            {
                return mwstBetrag;
            }
            set
            {
                SetPropertyValue<decimal>("MwstBetrag", ref mwstBetrag, value);
            }
        }

        private decimal bruttoBetrag = 0M;
        [Persistent("BruttoBetrag")]
        public decimal BruttoBetrag
        {
            get
            {
                return bruttoBetrag;
            }
            set
            {
                SetPropertyValue<decimal>("BruttoBetrag", ref bruttoBetrag, value);
            }
        }

        private decimal rundungsDifferenz = 0M;
        [Persistent("RundungsDifferenz")]
        public decimal RundungsDifferenz
        {
            get
            {
                return rundungsDifferenz;
            }
            set
            {
                SetPropertyValue<decimal>("RundungsDifferenz", ref rundungsDifferenz, value);
            }
        }

        /// <summary>
        /// Created on first access and reused afterwards.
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
        /// Criteria operands for this class. Rechnung and MwstSatz return nested FieldsClass
        /// instances, so paths into the referenced objects can be built, for example
        /// Fields.Rechnung followed by a Rechnung property.
        /// </summary>
        public new class FieldsClass : BusinessEntity.FieldsClass
        {
            /// <summary>
            /// The operands resolve by name, so these constants must match the property names above
            /// exactly.
            /// </summary>
            public const string IdFieldName = "Id";

            public const string NettoBetragFieldName = "NettoBetrag";

            public const string MwstBetragFieldName = "MwstBetrag";

            public const string BruttoBetragFieldName = "BruttoBetrag";

            public const string RundungsDifferenzFieldName = "RundungsDifferenz";

            public FieldsClass()
                : base()
            {
            }

            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }

            public DevExpress.Data.Filtering.OperandProperty Id
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(IdFieldName)); }
            }

            public Rechnung.FieldsClass Rechnung
            {
                get { return new Rechnung.FieldsClass(GetNestedName("Rechnung")); }
            }

            public MwstSatz.FieldsClass MwstSatz
            {
                get { return new MwstSatz.FieldsClass(GetNestedName("MwstSatz")); }
            }

            public DevExpress.Data.Filtering.OperandProperty NettoBetrag
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(NettoBetragFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty MwstBetrag
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(MwstBetragFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty BruttoBetrag
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BruttoBetragFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty RundungsDifferenz
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(RundungsDifferenzFieldName)); }
            }
        }
    }
}
