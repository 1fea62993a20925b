/*
 * Defines a persisted kind of markup used in product costing. Each record has a name that must be
 * 1 to 50 characters long and a required link to one Produkttyp. That link is one end of the
 * "ProduktAnsatzArtProduktTyp" association, so each record also appears in the type's AnsatzArten
 * collection. VerkaufId and EinkaufId are fixed key values for recognising the sales and
 * purchasing records by Id. The nested FieldsClass builds typed criteria operands, including a
 * path that reaches into the linked Produkttyp.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member #Sonar
// ReSharper disable RedundantNameQualifier

using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Business.Entities.ProductMgmt
{
    /// <summary>Aufschlagsarten bei der Produktkalkulation</summary>
    [Persistent("ProduktMgmt.Produktansatzarten")]
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [TrackingInfo(
        InactiveFlag = "Inactive",
        InactiveDate = "InactiveDate",
        ChangedBy = "ChangedBy",
        ChangeDate = "ChangeDate",
        CreatedBy = "CreatedBy",
        CreateDate = "CreateDate")]
    [DefaultOrderProperty(nameof(Bezeichnung))]
    public class Produktansatzart : BusinessEntity
#pragma warning restore 1591
    {
        #region Fields

        /// <summary>ID des Datensatzes</summary>
        /// <remarks>ID-Werte werden automatisch vergeben.</remarks>
        [Persistent("Id"), Key(true)]
        public System.Guid Id
        {
            get => id;
            // Writes go through the base class's Set helper with the property name rather than
            // assigning the field directly. Key(true) lets XPO generate the Guid when the object
            // is saved.
            set => Set<System.Guid>(ref id, value, nameof(Id));
        }


        /// <summary>Zugriff auf alle Eigenschaftsnamen (Felder) der Entität ermöglichen</summary>
        public static FieldsClass Fields => fields ?? (fields = new FieldsClass());

        /// <summary>Id, mit der eine Produktansatzart für Verkauf gekennzeichnet wird.</summary>
        public static readonly System.Guid VerkaufId = new System.Guid("44f433e7-640c-4982-bb52-c144e7639626");

        /// <summary>Id, mit der eine Produktansatzart für Einkauf gekennzeichnet wird.</summary>
        public static readonly System.Guid EinkaufId = new System.Guid("ca2f4cd8-65b7-4305-89c9-0b92e8d46ea2");
        #endregion

        #region Constructors

        /// <summary>Creates a new Produktansatzart instance.</summary>
        public Produktansatzart(Session session)
            : base(session)
        {
        }
        #endregion
        #region Properties

        /// <summary>Bezeichnung der Produktansatzart</summary>
        [Persistent("Bezeichnung")]
        [StringLengthValidator2(1, 50)]
        public string Bezeichnung
        {
            get => bezeichnung;
            // The StringLengthValidator2(1, 50) attribute on this property rejects an empty name
            // and anything over 50 characters. Validation runs through the validation framework,
            // not inside this setter.
            set => Set<string>(ref bezeichnung, value, nameof(Bezeichnung));
        }

        /// <summary>Produkttyp dieser Produktansatzart</summary>
        [Persistent("ProduktTyp_Fk")]
        [Association("ProduktAnsatzArtProduktTyp")]
        [NotNullValidator2]
        public Produkttyp ProduktTyp
        {
            get => produktTyp;
            // Setting this reference also affects the owning Produkttyp's AnsatzArten collection,
            // because both ends share the association name. NotNullValidator2 makes a null type
            // fail validation.
            set => Set<Produkttyp>(ref produktTyp, value, nameof(ProduktTyp));
        }

        #endregion
        #region FieldsClass

#pragma warning disable 1591
        /// <summary>Eigenschaftsnamen (Felder) der Entität</summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string IdFieldName = "Id";
            public const string BezeichnungFieldName = "Bezeichnung";


            public FieldsClass()
            {
            }

            /// <summary>
            /// Passes a property path to the base class so that GetNestedName prefixes every
            /// operand built by this instance. This is how the instance is used when it is reached
            /// from another entity's FieldsClass.
            /// </summary>
            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }

            public OperandProperty Id => new OperandProperty(GetNestedName(IdFieldName));
            public OperandProperty Bezeichnung => new OperandProperty(GetNestedName(BezeichnungFieldName));
            /// <summary>
            /// No string constant is declared for ProduktTyp, so nameof supplies the name. The
            /// result is the related type's FieldsClass rooted at this path, so criteria can reach
            /// its properties, such as Kurzbezeichnung1.
            /// </summary>
            public Produkttyp.FieldsClass ProduktTyp => new Produkttyp.FieldsClass(GetNestedName(nameof(ProduktTyp)));
        }
#pragma warning restore 1591
        #endregion
        #region Fields

        /// <summary>ID des Datensatzes</summary>
        System.Guid id;

        /// <summary>Bezeichnung der Produktansatzart</summary>
        string bezeichnung;

        /// <summary>Produkttyp dieser Produktansatzart</summary>
        Produkttyp produktTyp;

        /// <summary>
        /// Backing field for the static Fields property, which creates the instance on first access
        /// and returns that same instance afterwards.
        /// </summary>
        static FieldsClass fields;
        #endregion
    }

}
