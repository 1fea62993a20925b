/*
 * Defines one element of a customer classification in table Stammdaten.KundenklassierungsElemente,
 * with a decimal number, a required description, its owning KundenKlassierung and an optional
 * parent element. Parent and Childs are the two ends of one self-referencing association, so the
 * elements of a classification can form a tree. Links collects the KundenKlassierungsLink records
 * that point to this element. XPO keeps each association's reference and collection consistent,
 * and the nested FieldsClass provides typed paths that can walk up through Parent.
 */
namespace Lorsanix.Business.Entities.CustomerMgmt
{
    using System;
    using DevExpress.Xpo;
    using Lorsanix.Framework.Xpo;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Lorsanix.Framework.Data.Validation;
    using Lorsanix.Framework.Data;

    [PersistentAttribute("Stammdaten.KundenklassierungsElemente")]
    [OptimisticLocking("Locking")]
    [HasSelfValidation()]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    public class KundenKlassierungsElement : BusinessEntity
    {   
        // private fields
        private Guid id;
        /// <summary>
        /// Decimal, unlike the int Nr on KundenKlassierung.
        /// </summary>
        private decimal nr;
        private string bezeichnung;
        private KundenKlassierung klassierung;
        private KundenKlassierungsElement parent;
        
        public KundenKlassierungsElement(Session session) : base(session) { }


        /// <summary>
        /// Key(true): XPO generates the Guid when the element is saved.
        /// </summary>
        [PersistentAttribute("Id"), Key(true)]
        public Guid Id
        {
            get => id;
            set => SetPropertyValue(nameof(Id), ref id, value);
        }       
        [PersistentAttribute("Nr")]
        public decimal Nr
        {
            get => nr;
            set => SetPropertyValue(nameof(Nr), ref nr, value);
        }
        /// <summary>
        /// The validator requires 1 to 128 characters.
        /// </summary>
        [PersistentAttribute("Bezeichnung"), StringLengthValidator2(1, 128)]
        public string Bezeichnung
        {
            get => bezeichnung;
            set => SetPropertyValue(nameof(Bezeichnung), ref bezeichnung, value);
        }
        
        /// <summary>
        /// The not-null validator rejects an element with no owning classification; assigning this
        /// reference also places the element in KundenKlassierung.Elemente.
        /// </summary>
        [PersistentAttribute("Kundenklassierung_Fk"), Association("KundenKlassierung_KundenKlassierungsElemente"), NotNullValidator2()]
        public KundenKlassierung Klassierung
        {
            get => klassierung;
            set => SetPropertyValue(nameof(Klassierung), ref klassierung, value);
        }
        /// <summary>
        /// No validator is set, so Parent may be null. Assigning it adds this element to the
        /// parent's Childs, because both ends share the association KundenKlassierungs_Hierarchy.
        /// </summary>
        [PersistentAttribute("Parent_Fk"), Association("KundenKlassierungs_Hierarchy")]
        public KundenKlassierungsElement Parent
        {
            get => parent;
            set => SetPropertyValue(nameof(Parent), ref parent, value);
        }
        /// <summary>
        /// Holds the elements whose Parent is this element.
        /// </summary>
        [Association("KundenKlassierungs_Hierarchy", typeof(KundenKlassierungsElement))]
        public XPCollection<KundenKlassierungsElement> Childs
        {
            get => GetCollection<KundenKlassierungsElement>(nameof(Childs));
        }

        /// <summary>
        /// The other end is KundenKlassierungsLink.KlassierungsElement.
        /// </summary>
        [Association("KundenKlassierungsElement_Links", typeof(KundenKlassierungsLink))]
        public XPCollection<KundenKlassierungsLink> Links
        {
            get => GetCollection<KundenKlassierungsLink>(nameof(Links));
        }

        #region Persistent field name constants
        /// <summary>
        /// No constants are defined for Klassierung and Parent; their paths come from nameof below.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string IdFieldName = "Id";
            public const string NrFieldName = "Nr";
            public const string BezeichnungFieldName = "Bezeichnung";            
            public const string ChildsFieldName = "Childs";
            public const string LinksFieldName = "Links";

            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public DevExpress.Data.Filtering.OperandProperty Id { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(IdFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Nr { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(NrFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Bezeichnung { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BezeichnungFieldName)); }
            public KundenKlassierung.FieldsClass Klassierung { get => new KundenKlassierung.FieldsClass(GetNestedName(nameof(Klassierung))); }
            /// <summary>
            /// Returns a FieldsClass of the same type with Parent as its prefix, so a path such as
            /// Fields.Parent.Parent.Bezeichnung reaches two levels up.
            /// </summary>
            public KundenKlassierungsElement.FieldsClass Parent { get => new KundenKlassierungsElement.FieldsClass(GetNestedName(nameof(Parent))); }
            /// <summary>
            /// Collections stay plain operands, without a typed path into the children or links.
            /// </summary>
            public DevExpress.Data.Filtering.OperandProperty Childs { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ChildsFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Links { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(LinksFieldName)); }
        }

        private static FieldsClass fields;
        public static FieldsClass Fields
        {
            get
            {
                if (object.ReferenceEquals(fields, null))
                    fields = new FieldsClass();
                return fields;
            }
        }
        #endregion
    }
}
