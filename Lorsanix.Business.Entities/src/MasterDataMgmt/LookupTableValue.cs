/*
 * Persists one entry of a lookup table as an XPO object: a number of at least 1, up to six short
 * labels and six labels, an inactive flag and a required link to the owning LookupTable.
 * DisplayValue is computed from the owning table's DisplayPattern by substituting this entry's
 * number, first short label and first label, so its text depends on both objects. Every property
 * setter goes through SetPropertyValue so XPO tracks the change, and the Locking column declared
 * for optimistic locking guards concurrent saves. The static Fields object supplies typed criteria
 * operands for queries and can be nested under other entities' paths through the LookupTable
 * reference.
 */
using System;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Data.Validation;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    /// <summary>
    /// TrackingInfo refers to Inactive and the other tracking members by name, so renaming Inactive
    /// breaks that mapping; lists sort by Nr unless a query orders otherwise.
    /// </summary>
    [Persistent("Stammdaten.CodetabellenEintraege")]
    [OptimisticLocking("Locking", Enabled = true)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [DefaultOrderProperty("Nr")]
    public class LookupTableValue : BusinessEntity
    {
        Guid id;
        /// <summary>
        /// Key(true) lets XPO generate the Guid, so new objects get an Id without the caller
        /// setting one.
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
                SetPropertyValue<Guid>("Id", ref id, value);
            }
        }
        
        long nr;
        /// <summary>
        /// The upper bound is long.MaxValue, so in effect the rule only demands Nr of at least 1;
        /// zero and negative numbers fail validation.
        /// </summary>
        [Persistent("Nr"), RangeValidator2(1, RangeBoundaryType.Inclusive, 9223372036854775807, RangeBoundaryType.Inclusive)]
        public long Nr
        {
            get
            {
                return nr;
            }
            set
            {
                SetPropertyValue<long>("Nr", ref nr, value);
            }
        }
        
        string kurzbezeichnung1;
        /// <summary>
        /// Only this first short label and Bezeichnung1 get a lower length bound of 1; variants 2
        /// to 6 use 0, so empty text passes for them.
        /// </summary>
        [Persistent("Kurzbezeichnung$1"), StringLengthValidator2(1, 50)]
        public string Kurzbezeichnung1
        {
            get
            {
                return kurzbezeichnung1;
            }
            set
            {
                SetPropertyValue<string>("Kurzbezeichnung1", ref kurzbezeichnung1, value);
            }
        }
        
        string kurzbezeichnung2;
        [Persistent("Kurzbezeichnung$2"), StringLengthValidator2(0, 50)]
        public string Kurzbezeichnung2
        {
            get
            {
                return kurzbezeichnung2;
            }
            set
            {
                SetPropertyValue<string>("Kurzbezeichnung2", ref kurzbezeichnung2, value);
            }
        }
        
        string kurzbezeichnung3;
        [Persistent("Kurzbezeichnung$3"), StringLengthValidator2(0, 50)]
        public string Kurzbezeichnung3
        {
            get
            {
                return kurzbezeichnung3;
            }
            set
            {
                SetPropertyValue<string>("Kurzbezeichnung3", ref kurzbezeichnung3, value);
            }
        }
        
        string kurzbezeichnung4;
        [Persistent("Kurzbezeichnung$4"), StringLengthValidator2(0, 50)]
        public string Kurzbezeichnung4
        {
            get
            {
                return kurzbezeichnung4;
            }
            set
            {
                SetPropertyValue<string>("Kurzbezeichnung4", ref kurzbezeichnung4, value);
            }
        }
        
        string kurzbezeichnung5;
        [Persistent("Kurzbezeichnung$5"), StringLengthValidator2(0, 50)]
        public string Kurzbezeichnung5
        {
            get
            {
                return kurzbezeichnung5;
            }
            set
            {
                SetPropertyValue<string>("Kurzbezeichnung5", ref kurzbezeichnung5, value);
            }
        }
        
        string kurzbezeichnung6;
        [Persistent("Kurzbezeichnung$6"), StringLengthValidator2(0, 50)]
        public string Kurzbezeichnung6
        {
            get
            {
                return kurzbezeichnung6;
            }
            set
            {
                SetPropertyValue<string>("Kurzbezeichnung6", ref kurzbezeichnung6, value);
            }
        }

        string bezeichnung1;
        /// <summary>
        /// Bezeichnung1 feeds both the DisplayPattern substitution and the default text of
        /// DisplayValue; its lower bound of 1 keeps it from being empty.
        /// </summary>
        [Persistent("Bezeichnung$1"), StringLengthValidator2(1, 100)]
        public string Bezeichnung1
        {
            get
            {
                return bezeichnung1;
            }
            set
            {
                SetPropertyValue<string>("Bezeichnung1", ref bezeichnung1, value);
            }
        }
        
        string bezeichnung2;
        [Persistent("Bezeichnung$2"), StringLengthValidator2(0, 100)]
        public string Bezeichnung2
        {
            get
            {
                return bezeichnung2;
            }
            set
            {
                SetPropertyValue<string>("Bezeichnung2", ref bezeichnung2, value);
            }
        }
        
        string bezeichnung3;
        [Persistent("Bezeichnung$3"), StringLengthValidator2(0, 100)]
        public string Bezeichnung3
        {
            get
            {
                return bezeichnung3;
            }
            set
            {
                SetPropertyValue<string>("Bezeichnung3", ref bezeichnung3, value);
            }
        }
        
        string bezeichnung4;
        [Persistent("Bezeichnung$4"), StringLengthValidator2(0, 100)]
        public string Bezeichnung4
        {
            get
            {
                return bezeichnung4;
            }
            set
            {
                SetPropertyValue<string>("Bezeichnung4", ref bezeichnung4, value);
            }
        }
        
        string bezeichnung5;
        [Persistent("Bezeichnung$5"), StringLengthValidator2(0, 100)]
        public string Bezeichnung5
        {
            get
            {
                return bezeichnung5;
            }
            set
            {
                SetPropertyValue<string>("Bezeichnung5", ref bezeichnung5, value);
            }
        }
        
        string bezeichnung6;
        [Persistent("Bezeichnung$6"), StringLengthValidator2(0, 100)]
        public string Bezeichnung6
        {
            get
            {
                return bezeichnung6;
            }
            set
            {
                SetPropertyValue<string>("Bezeichnung6", ref bezeichnung6, value);
            }
        }

        bool inactive;
        /// <summary>
        /// Named as InactiveFlag in TrackingInfo; AfterConstruction sets its backing field for new
        /// objects.
        /// </summary>
        [Persistent("Inactive")]
        public bool Inactive
        {
            get
            {
                return inactive;
            }
            set
            {
                SetPropertyValue<bool>("Inactive", ref inactive, value);
            }
        }

        LookupTable codetabelle;
        /// <summary>
        /// Required link to the owning LookupTable; the association name TableEntries must match
        /// the collection on LookupTable, and DisplayValue reads DisplayPattern through this link.
        /// </summary>
        [Persistent("Codetabelle_Fk"), NotNullValidator2, Association("TableEntries")]
        public LookupTable Codetabelle
        {
            get
            {
                return codetabelle;
            }
            set
            {
                SetPropertyValue<LookupTable>("Codetabelle", ref codetabelle, value);
            }
        }

        /// <summary>
        /// The alias runs three nested Replace calls on the owning table's DisplayPattern: first
        /// [Nr], then [Kurzbezeichnung1], then [Bezeichnung1]. E.g. pattern '[Kurzbezeichnung1] -
        /// [Bezeichnung1]' with 'EUR' and 'Euro' yields 'EUR - Euro'. Any other bracketed token
        /// stays as literal text, and because [Bezeichnung1] is replaced last, a Kurzbezeichnung1
        /// that itself contains '[Bezeichnung1]' is substituted too.
        /// </summary>
        [PersistentAlias("Replace(Replace(Replace([Codetabelle.DisplayPattern], '[Nr]', [Nr]), '[Kurzbezeichnung1]', [Kurzbezeichnung1]), '[Bezeichnung1]', [Bezeichnung1])")]
        public string DisplayValue
        {
            get
            {
                // Evaluates the alias through the base class and passes a default text built from
                // Nr padded to at least two digits and the first label: Nr 7 with 'Euro' gives
                // '07: Euro', Nr 123 gives '123: Euro'.
                return EvaluateAlias<string>("DisplayValue", string.Format("{0:00}: {1}", Nr, bezeichnung1));
            }
        }


        /// <summary>
        /// XPO creates and loads instances through this constructor, and the object belongs to the
        /// given session.
        /// </summary>
        public LookupTableValue(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// XPO calls this only for objects created in code, not when it loads an existing row, so
        /// stored values are never reset here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Writing the field instead of the property bypasses SetPropertyValue, so this default
            // raises no property change.
            inactive = false;
        }


        /// <summary>
        /// Created on first access of Fields and then shared by all callers.
        /// </summary>
        static FieldsClass fields;
        /// <summary>
        /// Root-level operands for building criteria against this entity, e.g.
        /// LookupTableValue.Fields.Nr combined with a value into a filter.
        /// </summary>
        public static new FieldsClass Fields
        {
            get
            {
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }

        /// <summary>
        /// Each member returns a new operand whose name comes from GetNestedName; an instance built
        /// with a property path, as Codetabelle does below for LookupTable, yields names under that
        /// path.
        /// </summary>
        public new class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass()
            {
            }
            public FieldsClass(string propertyName) : base(propertyName)
            {
            }
            
            public DevExpress.Data.Filtering.OperandProperty Id
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Id")); }
            }
            
            public DevExpress.Data.Filtering.OperandProperty Nr
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Nr")); }
            }
            
            /// <summary>
            /// The FieldName constants give plain property names for code that needs a string
            /// instead of an operand; Id, Nr, Inactive and Codetabelle have none.
            /// </summary>
            public const string Kurzbezeichnung1FieldName = "Kurzbezeichnung1";
            public DevExpress.Data.Filtering.OperandProperty Kurzbezeichnung1
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Kurzbezeichnung1FieldName)); }
            }
            
            public const string Kurzbezeichnung2FieldName = "Kurzbezeichnung2";
            public DevExpress.Data.Filtering.OperandProperty Kurzbezeichnung2
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Kurzbezeichnung2FieldName)); }
            }
            
            public const string Kurzbezeichnung3FieldName = "Kurzbezeichnung3";
            public DevExpress.Data.Filtering.OperandProperty Kurzbezeichnung3
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Kurzbezeichnung3FieldName)); }
            }
            
            public const string Kurzbezeichnung4FieldName = "Kurzbezeichnung4";
            public DevExpress.Data.Filtering.OperandProperty Kurzbezeichnung4
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Kurzbezeichnung4FieldName)); }
            }
            
            public const string Kurzbezeichnung5FieldName = "Kurzbezeichnung5";
            public DevExpress.Data.Filtering.OperandProperty Kurzbezeichnung5
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Kurzbezeichnung5FieldName)); }
            }
            
            public const string Kurzbezeichnung6FieldName = "Kurzbezeichnung6";
            public DevExpress.Data.Filtering.OperandProperty Kurzbezeichnung6
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Kurzbezeichnung6FieldName)); }
            }

            public const string Bezeichnung1FieldName = "Bezeichnung1";
            public DevExpress.Data.Filtering.OperandProperty Bezeichnung1
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Bezeichnung1FieldName)); }
            }
            
            public const string Bezeichnung2FieldName = "Bezeichnung2";
            public DevExpress.Data.Filtering.OperandProperty Bezeichnung2
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Bezeichnung2FieldName)); }
            }
            
            public const string Bezeichnung3FieldName = "Bezeichnung3";
            public DevExpress.Data.Filtering.OperandProperty Bezeichnung3
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Bezeichnung3FieldName)); }
            }
            
            public const string Bezeichnung4FieldName = "Bezeichnung4";
            public DevExpress.Data.Filtering.OperandProperty Bezeichnung4
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Bezeichnung4FieldName)); }
            }
            
            public const string Bezeichnung5FieldName = "Bezeichnung5";
            public DevExpress.Data.Filtering.OperandProperty Bezeichnung5
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Bezeichnung5FieldName)); }
            }
            
            public const string Bezeichnung6FieldName = "Bezeichnung6";
            public DevExpress.Data.Filtering.OperandProperty Bezeichnung6
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Bezeichnung6FieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty Inactive
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Inactive")); }
            }
            /// <summary>
            /// Returns LookupTable's own FieldsClass rooted at Codetabelle, so criteria can reach
            /// members of the owning table through the reference.
            /// </summary>
            public LookupTable.FieldsClass Codetabelle
            {
                get { return new LookupTable.FieldsClass(GetNestedName("Codetabelle")); }
            }

            public const string DisplayValueFieldName = "DisplayValue";
            /// <summary>
            /// DisplayValue is a persistent alias, so a criterion on it is expanded into the
            /// Replace expression rather than read from a stored column.
            /// </summary>
            public DevExpress.Data.Filtering.OperandProperty DisplayValue
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(DisplayValueFieldName)); }
            }
        }
    }
}
