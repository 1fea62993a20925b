/*
 * Defines a persistent XPO business object mapped to the table Stammdaten.Mahnarten. It holds a
 * name, two decimal amounts, a Guid reference stored as a plain value, and three numbered series
 * of six texts each (Betreff, Anfangstext, Schlusstext). Mahnstufe objects point to it through
 * their Mahnart reference. The nested FieldsClass builds typed DevExpress criteria operands from
 * property names, either from the root or under a prefix handed in by another entity's
 * FieldsClass.
 */
using System;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorsanix.Framework.Data.Validation;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    /// <summary>
    /// Maps the class to its table, names the audit and inactive-flag properties for TrackingInfo,
    /// and has XPO keep a version value in the Locking column so that a save is refused when the
    /// row changed after it was loaded.
    /// </summary>
    [Persistent("Stammdaten.Mahnarten")]
    [TrackingInfo(ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate", InactiveFlag = "Inactive", InactiveDate = "InactiveDate")]
    [OptimisticLocking("Locking")]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation()]
    [DefaultOrderProperty("Name")]
    public class Mahnart : BusinessEntity
    {

        /// <summary>
        /// Key(true) lets XPO generate the Guid itself when a new object is first saved, so callers
        /// normally leave Id unset.
        /// </summary>
        private Guid id;
        [Key(true)]
        [Persistent("Id")]
        public Guid Id
        {
            get { return this.id; }
            // Every setter here goes through the inherited Set, passing the field by ref and the
            // property's own name as the last argument; a new property should follow the same
            // pattern.
            set { base.Set<Guid>(ref this.id, value, "Id"); }
        }

        /// <summary>
        /// Name is the only property here limited by StringLengthValidator2 with 50, and it is the
        /// DefaultOrderProperty named on the class.
        /// </summary>
        private string name;
        [Persistent("Name")]
        [StringLengthValidator2(50)]
        public string Name
        {
            get { return this.name; }
            set { base.Set<string>(ref this.name, value, "Name"); }
        }

        /// <summary>
        /// Mahnspesen and MinimalerMahnbetrag carry no validator in this class, so any decimal
        /// value, including zero or a negative one, passes through the setter unchanged.
        /// </summary>
        private decimal mahnspesen;
        [Persistent("Mahnspesen")]
        public decimal Mahnspesen
        {
            get { return this.mahnspesen; }
            set { base.Set<decimal>(ref this.mahnspesen, value, "Mahnspesen"); }
        }

        private decimal minimalerMahnbetrag;
        [Persistent("MinimalerMahnbetrag")]
        public decimal MinimalerMahnbetrag
        {
            get { return this.minimalerMahnbetrag; }
            set { base.Set<decimal>(ref this.minimalerMahnbetrag, value, "MinimalerMahnbetrag"); }
        }

        /// <summary>
        /// MahnformularId is stored as a bare Guid column rather than an XPO reference, so no
        /// related object is loaded or checked for it, and criteria on it compare Guid values
        /// directly.
        /// </summary>
        private Guid mahnformularId;
        [Persistent("MahnformularId")]
        public Guid MahnformularId
        {
            get { return this.mahnformularId; }
            set { base.Set<Guid>(ref this.mahnformularId, value, "MahnformularId"); }
        }

        /// <summary>
        /// Betreff1 to Betreff6 map to columns spelled Betreff$1 to Betreff$6; only the Persistent
        /// attribute carries the $, while code and criteria use the property names. Each of the six
        /// carries StringLengthValidator2 with 512.
        /// </summary>
        private string betreff1;
        [Persistent("Betreff$1")]
        [StringLengthValidator2(512)]
        public string Betreff1
        {
            get { return this.betreff1; }
            set { base.Set<string>(ref this.betreff1, value, "Betreff1"); }
        }

        private string betreff2;
        [Persistent("Betreff$2")]
        [StringLengthValidator2(512)]
        public string Betreff2
        {
            get { return this.betreff2; }
            set { base.Set<string>(ref this.betreff2, value, "Betreff2"); }
        }

        private string betreff3;
        [Persistent("Betreff$3")]
        [StringLengthValidator2(512)]
        public string Betreff3
        {
            get { return this.betreff3; }
            set { base.Set<string>(ref this.betreff3, value, "Betreff3"); }
        }

        private string betreff4;
        [Persistent("Betreff$4")]
        [StringLengthValidator2(512)]
        public string Betreff4
        {
            get { return this.betreff4; }
            set { base.Set<string>(ref this.betreff4, value, "Betreff4"); }
        }

        private string betreff5;
        [Persistent("Betreff$5")]
        [StringLengthValidator2(512)]
        public string Betreff5
        {
            get { return this.betreff5; }
            set { base.Set<string>(ref this.betreff5, value, "Betreff5"); }
        }

        private string betreff6;
        [Persistent("Betreff$6")]
        [StringLengthValidator2(512)]
        public string Betreff6
        {
            get { return this.betreff6; }
            set { base.Set<string>(ref this.betreff6, value, "Betreff6"); }
        }

        /// <summary>
        /// Anfangstext1 to Anfangstext6 follow the same numbered $ column pattern as the Betreff
        /// series, but none of them carries a length validator in this class.
        /// </summary>
        private string anfangstext1;
        [Persistent("Anfangstext$1")]
        public string Anfangstext1
        {
            get { return this.anfangstext1; }
            set { base.Set<string>(ref this.anfangstext1, value, "Anfangstext1"); }
        }

        private string anfangstext2;
        [Persistent("Anfangstext$2")]
        public string Anfangstext2
        {
            get { return this.anfangstext2; }
            set { base.Set<string>(ref this.anfangstext2, value, "Anfangstext2"); }
        }

        private string anfangstext3;
        [Persistent("Anfangstext$3")]
        public string Anfangstext3
        {
            get { return this.anfangstext3; }
            set { base.Set<string>(ref this.anfangstext3, value, "Anfangstext3"); }
        }

        private string anfangstext4;
        [Persistent("Anfangstext$4")]
        public string Anfangstext4
        {
            get { return this.anfangstext4; }
            set { base.Set<string>(ref this.anfangstext4, value, "Anfangstext4"); }
        }

        private string anfangstext5;
        [Persistent("Anfangstext$5")]
        public string Anfangstext5
        {
            get { return this.anfangstext5; }
            set { base.Set<string>(ref this.anfangstext5, value, "Anfangstext5"); }
        }

        private string anfangstext6;
        [Persistent("Anfangstext$6")]
        public string Anfangstext6
        {
            get { return this.anfangstext6; }
            set { base.Set<string>(ref this.anfangstext6, value, "Anfangstext6"); }
        }

        /// <summary>
        /// Schlusstext1 to Schlusstext6 repeat the pattern once more: columns Schlusstext$1 to
        /// Schlusstext$6, with no length validator.
        /// </summary>
        private string schlusstext1;
        [Persistent("Schlusstext$1")]
        public string Schlusstext1
        {
            get { return this.schlusstext1; }
            set { base.Set<string>(ref this.schlusstext1, value, "Schlusstext1"); }
        }

        private string schlusstext2;
        [Persistent("Schlusstext$2")]
        public string Schlusstext2
        {
            get { return this.schlusstext2; }
            set { base.Set<string>(ref this.schlusstext2, value, "Schlusstext2"); }
        }

        private string schlusstext3;
        [Persistent("Schlusstext$3")]
        public string Schlusstext3
        {
            get { return this.schlusstext3; }
            set { base.Set<string>(ref this.schlusstext3, value, "Schlusstext3"); }
        }

        private string schlusstext4;
        [Persistent("Schlusstext$4")]
        public string Schlusstext4
        {
            get { return this.schlusstext4; }
            set { base.Set<string>(ref this.schlusstext4, value, "Schlusstext4"); }
        }

        private string schlusstext5;
        [Persistent("Schlusstext$5")]
        public string Schlusstext5
        {
            get { return this.schlusstext5; }
            set { base.Set<string>(ref this.schlusstext5, value, "Schlusstext5"); }
        }

        private string schlusstext6;
        [Persistent("Schlusstext$6")]
        public string Schlusstext6
        {
            get { return this.schlusstext6; }
            set { base.Set<string>(ref this.schlusstext6, value, "Schlusstext6"); }
        }


        /// <summary>
        /// XPO objects belong to the Session they are created with; loading, change tracking and
        /// saving all go through it.
        /// </summary>
        public Mahnart(Session session) : base(session) {}

        /// <summary>
        /// Created on the first read of Fields and reused afterwards. The (object) cast makes the
        /// null test a reference comparison, so any == operator overloaded in the base FieldsClass
        /// hierarchy is bypassed.
        /// </summary>
        private static FieldsClass fields;
        public static FieldsClass Fields
        {
            get
            {
                if ((object) fields == null)
                {
                    fields = new FieldsClass();
                }
                return fields;
            }
        }
        /// <summary>
        /// Hides the base FieldsClass with one that adds this entity's properties. Each getter
        /// returns a new OperandProperty on every call, built from a name constant run through the
        /// inherited GetNestedName.
        /// </summary>
        public new class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass() {}

            /// <summary>
            /// Used when another entity's FieldsClass reaches this one through a reference. For
            /// example, Mahnstufe.Fields.Mahnart passes the "Mahnart" path here, so Name below is
            /// built under that prefix rather than at the root.
            /// </summary>
            public FieldsClass(string propertyName) : base(propertyName) {}

            /// <summary>
            /// The constants hold property names, not column names; XPO translates them to the
            /// mapped columns when a criterion runs.
            /// </summary>
            public const string IdFieldName = "Id";
            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            public const string NameFieldName = "Name";
            public OperandProperty Name
            {
                get { return new OperandProperty(GetNestedName(NameFieldName)); }
            }

            public const string MahnspesenFieldName = "Mahnspesen";
            public OperandProperty Mahnspesen
            {
                get { return new OperandProperty(GetNestedName(MahnspesenFieldName)); }
            }

            public const string MinimalerMahnbetragFieldName = "MinimalerMahnbetrag";
            public OperandProperty MinimalerMahnbetrag
            {
                get { return new OperandProperty(GetNestedName(MinimalerMahnbetragFieldName)); }
            }

            public const string MahnformularIdFieldName = "MahnformularId";
            public OperandProperty MahnformularId
            {
                get { return new OperandProperty(GetNestedName(MahnformularIdFieldName)); }
            }

            /// <summary>
            /// Betreff1FieldName is "Betreff1", the property name, even though the column is
            /// Betreff$1; a criterion built from it still reaches the right column through the
            /// mapping.
            /// </summary>
            public const string Betreff1FieldName = "Betreff1";
            public OperandProperty Betreff1
            {
                get { return new OperandProperty(GetNestedName(Betreff1FieldName)); }
            }

            public const string Betreff2FieldName = "Betreff2";
            public OperandProperty Betreff2
            {
                get { return new OperandProperty(GetNestedName(Betreff2FieldName)); }
            }

            public const string Betreff3FieldName = "Betreff3";
            public OperandProperty Betreff3
            {
                get { return new OperandProperty(GetNestedName(Betreff3FieldName)); }
            }

            public const string Betreff4FieldName = "Betreff4";
            public OperandProperty Betreff4
            {
                get { return new OperandProperty(GetNestedName(Betreff4FieldName)); }
            }

            public const string Betreff5FieldName = "Betreff5";
            public OperandProperty Betreff5
            {
                get { return new OperandProperty(GetNestedName(Betreff5FieldName)); }
            }

            public const string Betreff6FieldName = "Betreff6";
            public OperandProperty Betreff6
            {
                get { return new OperandProperty(GetNestedName(Betreff6FieldName)); }
            }

            /// <summary>
            /// The Anfangstext operands mirror the six numbered properties and likewise use the
            /// $-free property names.
            /// </summary>
            public const string Anfangstext1FieldName = "Anfangstext1";
            public OperandProperty Anfangstext1
            {
                get { return new OperandProperty(GetNestedName(Anfangstext1FieldName)); }
            }

            public const string Anfangstext2FieldName = "Anfangstext2";
            public OperandProperty Anfangstext2
            {
                get { return new OperandProperty(GetNestedName(Anfangstext2FieldName)); }
            }

            public const string Anfangstext3FieldName = "Anfangstext3";
            public OperandProperty Anfangstext3
            {
                get { return new OperandProperty(GetNestedName(Anfangstext3FieldName)); }
            }

            public const string Anfangstext4FieldName = "Anfangstext4";
            public OperandProperty Anfangstext4
            {
                get { return new OperandProperty(GetNestedName(Anfangstext4FieldName)); }
            }

            public const string Anfangstext5FieldName = "Anfangstext5";
            public OperandProperty Anfangstext5
            {
                get { return new OperandProperty(GetNestedName(Anfangstext5FieldName)); }
            }

            public const string Anfangstext6FieldName = "Anfangstext6";
            public OperandProperty Anfangstext6
            {
                get { return new OperandProperty(GetNestedName(Anfangstext6FieldName)); }
            }

            /// <summary>
            /// The Schlusstext operands complete the three numbered series, one constant and
            /// operand per property, matching the entity's properties one to one.
            /// </summary>
            public const string Schlusstext1FieldName = "Schlusstext1";
            public OperandProperty Schlusstext1
            {
                get { return new OperandProperty(GetNestedName(Schlusstext1FieldName)); }
            }

            public const string Schlusstext2FieldName = "Schlusstext2";
            public OperandProperty Schlusstext2
            {
                get { return new OperandProperty(GetNestedName(Schlusstext2FieldName)); }
            }

            public const string Schlusstext3FieldName = "Schlusstext3";
            public OperandProperty Schlusstext3
            {
                get { return new OperandProperty(GetNestedName(Schlusstext3FieldName)); }
            }

            public const string Schlusstext4FieldName = "Schlusstext4";
            public OperandProperty Schlusstext4
            {
                get { return new OperandProperty(GetNestedName(Schlusstext4FieldName)); }
            }

            public const string Schlusstext5FieldName = "Schlusstext5";
            public OperandProperty Schlusstext5
            {
                get { return new OperandProperty(GetNestedName(Schlusstext5FieldName)); }
            }

            public const string Schlusstext6FieldName = "Schlusstext6";
            public OperandProperty Schlusstext6
            {
                get { return new OperandProperty(GetNestedName(Schlusstext6FieldName)); }
            }
        }
    }
}
