/*
 * Defines a persisted product type, such as a goods article or a service, with six short-name
 * columns and an inactive flag. It also has an optional default markup kind for new products of
 * that type. The type owns two collections. Produkte comes from the "ProduktTypen2Produkte"
 * association. AnsatzArten comes from the "ProduktAnsatzArtProduktTyp" association, whose other
 * end is Produktansatzart.ProduktTyp. Because of that pairing, a markup kind appears in
 * AnsatzArten once its ProduktTyp points here. ProductTypeArticleId and ProductTypeServiceId are
 * fixed keys for the two built-in types. The nested FieldsClass exposes typed criteria operands,
 * including a path into DefaultAnsatzArt.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member #Sonar
// ReSharper disable RedundantNameQualifier

using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Business.Entities.ProductMgmt
{
    /// <summary>Typen von Produktdaten, z.B. Warenartikel, Dienstleistung etc.</summary>
    [Persistent("ProduktMgmt.Produkttypen")]
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [TrackingInfo(
        InactiveFlag = nameof(Inactive),
        InactiveDate = "InactiveDate",
        ChangedBy = "ChangedBy",
        ChangeDate = "ChangeDate",
        CreatedBy = "CreatedBy",
        CreateDate = "CreateDate")]
    [DefaultOrderProperty(nameof(Kurzbezeichnung1))]
    public class Produkttyp : BusinessEntity
#pragma warning restore 1591
    {
        #region Fields

        /// <summary>ID des Datensatzes</summary>
        /// <remarks>ID-Werte sind vom Typ GUID.</remarks>
        [Persistent("Id"), Key(true)]
        public System.Guid Id
        {
            get => id;
            // Key(true) has XPO generate the Guid on save. Assigning one of the static Ids here
            // instead gives a record that code can recognise by that fixed value.
            set => Set<System.Guid>(ref id, value, nameof(Id));
        }


        /// <summary>Zugriff auf alle Eigenschaftsnamen (Felder) der Entität ermöglichen</summary>
        public static FieldsClass Fields => fields ?? (fields = new FieldsClass());

        /// <summary>Id für den Warenartikel als Produkttyp</summary>
        public static readonly System.Guid ProductTypeArticleId = new System.Guid("3561c78f-f934-46c8-b3b6-735ff53d7e17");

        /// <summary>Id für den Dienstleistungsartikel als Produkttyp</summary>
        public static readonly System.Guid ProductTypeServiceId = new System.Guid("84ca26d4-c5aa-48c5-9a82-76e5011c9901");
        #endregion

        #region Constructors

        /// <summary>Creates a new Produkttyp instance.</summary>
        public Produkttyp(Session session)
            : base(session)
        {
        }
        #endregion
        #region Properties

        /// <summary>Bezeichnung des Produkttyps</summary>
        [Persistent("Kurzbezeichnung$1")]
        public string Kurzbezeichnung1
        {
            get => kurzbezeichnung1;
            // The database column is "Kurzbezeichnung$1" while the property is Kurzbezeichnung1.
            // Criteria built from FieldsClass use the property name, and the Persistent attribute
            // maps it to the column. The class orders by this property by default.
            set => Set<string>(ref kurzbezeichnung1, value, nameof(Kurzbezeichnung1));
        }

        /// <summary>Bezeichnung des Produkttyps</summary>
        [Persistent("Kurzbezeichnung$2")]
        public string Kurzbezeichnung2
        {
            get => kurzbezeichnung2;
            // Same pattern for the second short name, mapped to column "Kurzbezeichnung$2". No
            // validator is attached, so null or empty values are accepted.
            set => Set<string>(ref kurzbezeichnung2, value, nameof(Kurzbezeichnung2));
        }

        /// <summary>Bezeichnung des Produkttyps</summary>
        [Persistent("Kurzbezeichnung$3")]
        public string Kurzbezeichnung3
        {
            get => kurzbezeichnung3;
            // Third short name, column "Kurzbezeichnung$3". Like the others, it has no length or
            // null check.
            set => Set<string>(ref kurzbezeichnung3, value, nameof(Kurzbezeichnung3));
        }

        /// <summary>Bezeichnung des Produkttyps</summary>
        [Persistent("Kurzbezeichnung$4")]
        public string Kurzbezeichnung4
        {
            get => kurzbezeichnung4;
            // Fourth short name, column "Kurzbezeichnung$4".
            set => Set<string>(ref kurzbezeichnung4, value, nameof(Kurzbezeichnung4));
        }

        /// <summary>Bezeichnung des Produkttyps</summary>
        [Persistent("Kurzbezeichnung$5")]
        public string Kurzbezeichnung5
        {
            get => kurzbezeichnung5;
            // Fifth short name, column "Kurzbezeichnung$5".
            set => Set<string>(ref kurzbezeichnung5, value, nameof(Kurzbezeichnung5));
        }

        /// <summary>Bezeichnung des Produkttyps</summary>
        [Persistent("Kurzbezeichnung$6")]
        public string Kurzbezeichnung6
        {
            get => kurzbezeichnung6;
            // Sixth short name, column "Kurzbezeichnung$6".
            set => Set<string>(ref kurzbezeichnung6, value, nameof(Kurzbezeichnung6));
        }

        /// <summary>Flag, ob der Datensatz als inaktiv markiert ist</summary>
        [Persistent("Inactive")]
        public bool Inactive
        {
            get => inactive;
            // The TrackingInfo attribute names this property as its inactive flag via nameof, so
            // renaming the property keeps that mapping in step.
            set => Set<bool>(ref inactive, value, nameof(Inactive));
        }

        /// <summary>Default für die Ansatzart bei einem neuen Produkt dieses Typs.</summary>
        [Persistent("DefaultAnsatzArt_Fk")]
        public Produktansatzart DefaultAnsatzArt
        {
            get => defaultAnsatzArt;
            // Plain reference without an Association attribute. It does not join either collection
            // below, and nothing in this class checks that the chosen markup kind is one of this
            // type's AnsatzArten.
            set => Set<Produktansatzart>(ref defaultAnsatzArt, value, nameof(DefaultAnsatzArt));
        }

        /// <summary>Produkte, die mit diesem Typ markiert sind</summary>
        [Association("ProduktTypen2Produkte", typeof(Produkt))]
        public XPCollection<Produkt> Produkte => GetCollection<Produkt>(nameof(Produkte));

        /// <summary>Produktansatzarten, die zu diesem Produkttyp gehören.</summary>
        [Association("ProduktAnsatzArtProduktTyp", typeof(Produktansatzart))]
        public XPCollection<Produktansatzart> AnsatzArten => GetCollection<Produktansatzart>(nameof(AnsatzArten));
        #endregion
        #region FieldsClass

#pragma warning disable 1591
        /// <summary>Eigenschaftsnamen (Felder) der Entität</summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            /// <summary>
            /// These constants hold property names, not the "$"-style column names, because
            /// criteria operands refer to persistent properties.
            /// </summary>
            public const string IdFieldName = "Id";
            public const string Kurzbezeichnung1FieldName = "Kurzbezeichnung1";
            public const string Kurzbezeichnung2FieldName = "Kurzbezeichnung2";
            public const string Kurzbezeichnung3FieldName = "Kurzbezeichnung3";
            public const string Kurzbezeichnung4FieldName = "Kurzbezeichnung4";
            public const string Kurzbezeichnung5FieldName = "Kurzbezeichnung5";
            public const string Kurzbezeichnung6FieldName = "Kurzbezeichnung6";
            public const string InactiveFieldName = "Inactive";
            public const string ProdukteFieldName = "Produkte";
            public const string AnsatzArtenFieldName = "AnsatzArten";


            public FieldsClass()
            {
            }

            /// <summary>
            /// Passes the path under which this type is reached, for example from
            /// Produktansatzart.FieldsClass.ProduktTyp, so that GetNestedName prefixes each operand
            /// below with it.
            /// </summary>
            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }

            /// <summary>
            /// Each getter builds a new OperandProperty on every access, resolved through
            /// GetNestedName against the path given to the constructor.
            /// </summary>
            public OperandProperty Id => new OperandProperty(GetNestedName(IdFieldName));
            public OperandProperty Kurzbezeichnung1 => new OperandProperty(GetNestedName(Kurzbezeichnung1FieldName));
            public OperandProperty Kurzbezeichnung2 => new OperandProperty(GetNestedName(Kurzbezeichnung2FieldName));
            public OperandProperty Kurzbezeichnung3 => new OperandProperty(GetNestedName(Kurzbezeichnung3FieldName));
            public OperandProperty Kurzbezeichnung4 => new OperandProperty(GetNestedName(Kurzbezeichnung4FieldName));
            public OperandProperty Kurzbezeichnung5 => new OperandProperty(GetNestedName(Kurzbezeichnung5FieldName));
            public OperandProperty Kurzbezeichnung6 => new OperandProperty(GetNestedName(Kurzbezeichnung6FieldName));
            public OperandProperty Inactive => new OperandProperty(GetNestedName(InactiveFieldName));
            /// <summary>
            /// No string constant exists for DefaultAnsatzArt, so nameof supplies the segment.
            /// Returning Produktansatzart.FieldsClass lets criteria follow the reference into that
            /// type's Id, Bezeichnung or ProduktTyp.
            /// </summary>
            public Produktansatzart.FieldsClass DefaultAnsatzArt => new Produktansatzart.FieldsClass(GetNestedName(nameof(DefaultAnsatzArt)));
            public OperandProperty Produkte => new OperandProperty(GetNestedName(ProdukteFieldName));
            /// <summary>
            /// Plain operands over the collection properties, for use in criteria that test these
            /// collections.
            /// </summary>
            public OperandProperty AnsatzArten => new OperandProperty(GetNestedName(AnsatzArtenFieldName));
        }
#pragma warning restore 1591
        #endregion
        #region Fields

        /// <summary>ID des Datensatzes</summary>
        System.Guid id;

        /// <summary>Bezeichnung des Produkttyps</summary>
        string kurzbezeichnung1;

        /// <summary>Bezeichnung des Produkttyps</summary>
        string kurzbezeichnung2;

        /// <summary>Bezeichnung des Produkttyps</summary>
        string kurzbezeichnung3;

        /// <summary>Bezeichnung des Produkttyps</summary>
        string kurzbezeichnung4;

        /// <summary>Bezeichnung des Produkttyps</summary>
        string kurzbezeichnung5;

        /// <summary>Bezeichnung des Produkttyps</summary>
        string kurzbezeichnung6;

        /// <summary>Flag, ob der Datensatz als inaktiv markiert ist</summary>
        bool inactive;

        /// <summary>Default für die Ansatzart bei einem neuen Produkt dieses Typs.</summary>
        Produktansatzart defaultAnsatzArt;

        /// <summary>
        /// Backing field for the static Fields property, which creates the root FieldsClass (empty
        /// path) on first access and returns that same instance afterwards.
        /// </summary>
        static FieldsClass fields;
        #endregion
    }

}
