/*
 * Defines Artikel, a persistent entity stored in the table of its base Produkt that adds the
 * free-text column Bemerkung. Its static Fields object builds criteria operands for Bemerkung on
 * top of the operands inherited from Produkt.FieldsClass.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.ProductMgmt
{
    [Persistent("ProduktMgmt.Artikel")]
    [MapInheritance(MapInheritanceType.ParentTable)]
    [DefaultOrderProperty("Nr")]
    [HasSelfValidation]
    public class Artikel : Produkt
    {
        public Artikel(Session session) : base(session) { }

        #region Persistent Properties

        private string bemerkung;
        [Persistent("Bemerkung")]
        public string Bemerkung { get => bemerkung; set => SetPropertyValue(nameof(Bemerkung), ref bemerkung, value); }

        #endregion

        // fields =================================================================================================
        private static FieldsClass fields;
        /// <summary>
        /// Hides the inherited Fields with new, so Artikel.Fields returns the derived FieldsClass.
        /// The instance is created on first access and reused afterwards.
        /// </summary>
        public static new FieldsClass Fields
        {
            get
            {
                if (object.ReferenceEquals(fields, null))
                {
                    fields = new FieldsClass();
                }
                return fields;
            }
        }

        public new class FieldsClass : Produkt.FieldsClass
        {
            public const string BemerkungFieldName = "Bemerkung";

            public FieldsClass() { }

            /// <summary>
            /// The named form is used when this class is reached as a nested member of another
            /// FieldsClass. The inherited GetNestedName receives the field names in that case.
            /// </summary>
            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Bemerkung
            {
                // Returns a new OperandProperty on every call, for use in CriteriaOperator filters
                // on Bemerkung.
                get { return new OperandProperty(GetNestedName(BemerkungFieldName)); }
            }
        }

    }
}
