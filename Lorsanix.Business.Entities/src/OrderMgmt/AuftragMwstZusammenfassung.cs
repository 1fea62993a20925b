/*
 * Holds, for one Auftrag and one MwstSatz, the four amounts NettoBetrag, MwstBetrag, BruttoBetrag
 * and RundungsDifferenz, each as a decimal in its own column of
 * AuftragMgmt.AuftragMwstZusammenfassungen. The class computes none of these amounts. Callers
 * assign them through the properties, and each setter goes through XPO's SetPropertyValue, so the
 * change is tracked and written when the session commits. The static Fields accessor and the
 * nested FieldsClass give typed operands for building criteria over these properties, including
 * paths into the referenced Auftrag and MwstSatz.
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
    /// Entity class in table AuftragMwstZusammenfassungen.
    /// </summary>
    [Persistent("AuftragMgmt.AuftragMwstZusammenfassungen"), OptimisticLocking("Locking", Enabled = true), TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [HasSelfValidation]
    public class AuftragMwstZusammenfassung : BusinessEntity
    {
        /// <summary>
        /// XPO constructs instances through this session constructor, both for new rows and when
        /// loading stored ones; the object belongs to that session and is saved with it.
        /// </summary>
        public AuftragMwstZusammenfassung(Session session) : base(session) { }

        #region Felder

        /// <summary>
        /// Key(true) on Id lets XPO generate this Guid, so callers do not need to assign it.
        /// </summary>
        Guid id;
        Auftrag auftrag;
        MwstSatz mwstSatz;
        decimal nettoBetrag;
        decimal mwstBetrag;
        decimal bruttoBetrag;
        decimal rundungsDifferenz;

        #endregion

        #region Eigenschaften

        [Persistent("Id")]
        [Key(true)]
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                // SetPropertyValue stores the value and raises XPO's change notification, which
                // marks the object as modified; assigning the field directly would skip that, and
                // the change might not be saved on commit.
                SetPropertyValue("Id", ref id, value);
            }
        }

        /// <summary>
        /// The association name must match the one declared on the Auftrag side so that XPO pairs
        /// this reference with the collection there.
        /// </summary>
        [Persistent("Auftrag_Fk")]
        [Association("AuftragMwstSummaries_Auftrag")]
        public Auftrag Auftrag
        {
            get
            {
                return auftrag;
            }
            set
            {
                SetPropertyValue("Auftrag", ref auftrag, value);
            }
        }

        /// <summary>
        /// A plain reference with no Association attribute, stored only as the MwstSatz_Fk foreign
        /// key.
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
                SetPropertyValue("MwstSatz", ref mwstSatz, value);
            }
        }

        [Persistent("NettoBetrag")]
        public decimal NettoBetrag
        {
            get
            {
                return nettoBetrag;
            }
            set
            {
                SetPropertyValue("NettoBetrag", ref nettoBetrag, value);
            }
        }

        [Persistent("MwstBetrag")]
        public decimal MwstBetrag
        {
            get
            {
                return mwstBetrag;
            }
            set
            {
                SetPropertyValue("MwstBetrag", ref mwstBetrag, value);
            }
        }

        [Persistent("BruttoBetrag")]
        public decimal BruttoBetrag
        {
            get
            {
                return bruttoBetrag;
            }
            set
            {
                SetPropertyValue("BruttoBetrag", ref bruttoBetrag, value);
            }
        }

        [Persistent("RundungsDifferenz")]
        public decimal RundungsDifferenz
        {
            get
            {
                return rundungsDifferenz;
            }
            set
            {
                SetPropertyValue("RundungsDifferenz", ref rundungsDifferenz, value);
            }
        }

        #endregion


        #region Fields

        /// <summary>
        /// Backing field for Fields, created on the first access and reused after that.
        /// </summary>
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
        /// Each OperandProperty or nested FieldsClass is built from a property name passed through
        /// GetNestedName, and the string constants give the same names for code that needs plain
        /// strings.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public new const string
                IdFieldName = "Id",
                NettoBetragFieldName = "NettoBetrag",
                MwstBetragFieldName = "MwstBetrag",
                BruttoBetragFieldName = "BruttoBetrag",
                RundungsDifferenzFieldName = "RundungsDifferenz"
                ;

            public FieldsClass() : base() { }
            /// <summary>
            /// Other entities call this constructor with the path of their reference property, the
            /// same way Auftrag and MwstSatz are built below, so nested operands resolve relative
            /// to that reference.
            /// </summary>
            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }


            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            /// <summary>
            /// Auftrag and MwstSatz have no name constant, so their paths are string literals that
            /// must be kept in line with the property names if those change.
            /// </summary>
            public Auftrag.FieldsClass Auftrag
            {
                get { return new Auftrag.FieldsClass(GetNestedName("Auftrag")); }
            }

            public MwstSatz.FieldsClass MwstSatz
            {
                get { return new MwstSatz.FieldsClass(GetNestedName("MwstSatz")); }
            }

            public OperandProperty NettoBetrag
            {
                get { return new OperandProperty(GetNestedName(NettoBetragFieldName)); }
            }

            public OperandProperty MwstBetrag
            {
                get { return new OperandProperty(GetNestedName(MwstBetragFieldName)); }
            }

            public OperandProperty BruttoBetrag
            {
                get { return new OperandProperty(GetNestedName(BruttoBetragFieldName)); }
            }

            public OperandProperty RundungsDifferenz
            {
                get { return new OperandProperty(GetNestedName(RundungsDifferenzFieldName)); }
            }
        }
        #endregion
    }
}
