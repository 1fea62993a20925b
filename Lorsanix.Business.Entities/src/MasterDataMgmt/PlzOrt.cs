/*
 * Maps a postal code, with its place name and optional canton, to Stammdaten.PlzOrt, sorted by Plz
 * by default. Each record belongs to one Land through the Land_Fk column. The Land reference is
 * the other end of the Postleitzahlen association, so setting it puts the record into that
 * country's Postleitzahlen collection. FieldsClass provides typed operands and a nested Land field
 * set for filtering by the country's properties.
 */
#pragma warning disable 1591

namespace Lorsanix.Business.Entities.MasterDataMgmt {
	using System;
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	using DevExpress.Data.Linq;
	using DevExpress.Data.Linq.Helpers;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Lorsanix.Business.Entities.Properties;
    using Lorsanix.Framework.Xpo;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Lorsanix.Framework.Data.Validation;

	[Persistent("Stammdaten.PlzOrt")]
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive",
                        InactiveDate = "InactiveDate",
                        ChangedBy = "ChangedBy",
                        ChangeDate = "ChangeDate",
                        CreatedBy = "CreatedBy",
                        CreateDate = "CreateDate")]
    [DefaultOrderProperty("Plz")]
    public class PlzOrt : BusinessEntity
    {
        public PlzOrt(Session session) : base(session) { }

        private Guid id;

        /// <summary>
        /// Key(true) lets XPO generate the Guid when the record is saved.
        /// </summary>
        [PersistentAttribute("Id")]
        [Key(true)]
        public Guid Id
        {
            get { return id; }
            set { SetPropertyValue("Id", ref id, value); }
        }
        
        private string plz;

        /// <summary>
        /// Plz is stored as text, not as a number, and allows 1 to 15 characters, so codes with
        /// letters or leading zeros keep their exact form.
        /// </summary>
        [PersistentAttribute("Plz")]
        [StringLengthValidator2(1, 15)]
        public string Plz
        {
            get { return plz; }
            set { SetPropertyValue("Plz", ref plz, value); }
        }
        
        private string ort;

        /// <summary>
        /// Ort is required and takes 1 to 50 characters, so an empty place name fails validation.
        /// </summary>
        [PersistentAttribute("Ort")]
        [StringLengthValidator2(1, 50)]
        public string Ort
        {
            get { return ort; }
            set { SetPropertyValue("Ort", ref ort, value); }
        }

        private string kanton;

        /// <summary>
        /// Kanton may be empty, with a length of 0 to 50 characters.
        /// </summary>
        [PersistentAttribute("Kanton")]
        [StringLengthValidator2(0, 50)]
        public string Kanton
        {
            get { return kanton; }
            set { SetPropertyValue("Kanton", ref kanton, value); }
        }

        private bool inactive;
        
        [PersistentAttribute("Inactive")]
        public bool Inactive
        {
            get { return inactive; }
            set { SetPropertyValue("Inactive", ref inactive, value); }
        }
        
        private Land land;
        
        /// <summary>
        /// The association name must equal the one on Land.Postleitzahlen for XPO to link the two
        /// ends. The not-null rule makes validation fail for a record that has no country.
        /// </summary>
        [PersistentAttribute("Land_Fk")]
        [Association("Postleitzahlen")]
        [NotNullValidator2]
        public Land Land
        {
            get { return land; }
            set { SetPropertyValue("Land", ref land, value); }
        }
        
        
        #region Static Fields Accessor
        /// <summary>
        /// The field set is created on first access and reused afterwards; the new modifier hides
        /// the base accessor.
        /// </summary>
        public static new PlzOrt.FieldsClass Fields { get { if (fields == null) fields = new FieldsClass(); return fields; } }

        private new static FieldsClass fields;
        
        /// <summary>
        /// Fields class for typed query framework.
        /// </summary>
        public new class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass()
            { }

            public FieldsClass(string propertyName) : base(propertyName)
            { }

            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            public OperandProperty Plz
            {
                get { return new OperandProperty(GetNestedName(PlzFieldName)); }
            }

            public OperandProperty Ort
            {
                get { return new OperandProperty(GetNestedName(OrtFieldName)); }
            }

            public OperandProperty Kanton
            {
                get { return new OperandProperty(GetNestedName(KantonFieldName)); }
            }

            public OperandProperty Inactive
            {
                get { return new OperandProperty(GetNestedName(InactiveFieldName)); }
            }

            /// <summary>
            /// Builds the field set of Land with the name Land, so criteria such as
            /// PlzOrt.Fields.Land.IsoCode filter on the country. The literal must match the
            /// reference property name, since this class declares no constant for it.
            /// </summary>
            public new Land.FieldsClass Land
            {
                get { return new Land.FieldsClass(GetNestedName("Land")); }
            }
            public const string IdFieldName = "Id";

            public const string PlzFieldName = "Plz";

            public const string OrtFieldName = "Ort";

            public const string KantonFieldName = "Kanton";

            public const string InactiveFieldName = "Inactive";
        }
        #endregion
    }

}
#pragma warning restore 1591
