/*
 * Maps a country master record to the table Stammdaten.Laender through XPO. Its fields carry
 * validation rules, optimistic locking uses the Locking column, and each country links to many
 * PlzOrt records. Every setter goes through SetPropertyValue, so the session sees each change, and
 * new objects get PlzLinks set to true in AfterConstruction. The nested FieldsClass turns the
 * property names into OperandProperty objects for typed criteria, and PlzOrt.FieldsClass reaches
 * it through its Land property to filter along that reference.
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

	/// <summary>
	/// The table name, the tracking column names and the default sort property are plain strings,
	/// so renaming a property or column means changing them here too. InactiveFlag names the
	/// Inactive property declared below.
	/// </summary>
	[Persistent("Stammdaten.Laender")]
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive",
                        InactiveDate = "InactiveDate",
                        ChangedBy = "ChangedBy",
                        ChangeDate = "ChangeDate",
                        CreatedBy = "CreatedBy",
                        CreateDate = "CreateDate")]
    [DefaultOrderProperty("Nr")]
    public class Land : BusinessEntity
    {
        /// <summary>
        /// Every instance is bound to the session passed in, and this class declares no
        /// parameterless constructor.
        /// </summary>
        public Land(Session session) : base(session) { }

        private Guid id;

        /// <summary>
        /// Key(true) lets XPO generate the Guid itself when the object is saved, so new records
        /// need not set Id.
        /// </summary>
        [PersistentAttribute("Id")]
        [Key(true)]
        public Guid Id
        {
            get { return id; }
            set { SetPropertyValue("Id", ref id, value); }
        }
        
        private Int64 nr;

        /// <summary>
        /// The range is 1 to Int64.MaxValue inclusive, so a Nr of 0 or any negative value fails
        /// validation. Nr is also the default sort order.
        /// </summary>
        [PersistentAttribute("Nr")]
        [RangeValidator2(1L, RangeBoundaryType.Inclusive, Int64.MaxValue, RangeBoundaryType.Inclusive)]
        public Int64 Nr
        {
            get { return nr; }
            set { SetPropertyValue("Nr", ref nr, value); }
        }

        private string bezeichnung;

        /// <summary>
        /// This is required text: the length rule allows 1 to 50 characters, so an empty
        /// Bezeichnung fails validation. The same rule applies to Kurzbezeichnung below.
        /// </summary>
        [PersistentAttribute("Bezeichnung")]
        [StringLengthValidator2(1, 50)]
        public string Bezeichnung
        {
            get { return bezeichnung; }
            set { SetPropertyValue("Bezeichnung", ref bezeichnung, value); }
        }

        private string kurzbezeichnung;

        [PersistentAttribute("Kurzbezeichnung")]
        [StringLengthValidator2(1, 50)]
        public string Kurzbezeichnung
        {
            get { return kurzbezeichnung; }
            set { SetPropertyValue("Kurzbezeichnung", ref kurzbezeichnung, value); }
        }

        private string isoCode;

        /// <summary>
        /// Unlike the two names above, IsoCode may be empty, with a length of 0 to 50.
        /// </summary>
        [PersistentAttribute("IsoCode")]
        [StringLengthValidator2(0, 50)]
        public string IsoCode
        {
            get { return isoCode; }
            set { SetPropertyValue("IsoCode", ref isoCode, value); }
        }

        private bool plzLinks;

        [PersistentAttribute("PlzLinks")]
        public bool PlzLinks
        {
            get { return plzLinks; }
            set { SetPropertyValue("PlzLinks", ref plzLinks, value); }
        }

        private bool kurzbezeichnungAnzeigen;
        
        [PersistentAttribute("KurzbezeichnungAnzeigen")]
        public bool KurzbezeichnungAnzeigen
        {
            get { return kurzbezeichnungAnzeigen; }
            set { SetPropertyValue("KurzbezeichnungAnzeigen", ref kurzbezeichnungAnzeigen, value); }
        }

        private bool bezeichnungAnzeigen;

        [PersistentAttribute("BezeichnungAnzeigen")]
        public bool BezeichnungAnzeigen
        {
            get { return bezeichnungAnzeigen; }
            set { SetPropertyValue("BezeichnungAnzeigen", ref bezeichnungAnzeigen, value); }
        }

        private bool inactive;

        [PersistentAttribute("Inactive")]
        public bool Inactive
        {
            get { return inactive; }
            set { SetPropertyValue("Inactive", ref inactive, value); }
        }

        /// <summary>
        /// This is the collection side of the Postleitzahlen association. XPO pairs it with
        /// PlzOrt.Land through the shared association name, so adding a PlzOrt here sets its Land,
        /// and setting that Land puts the record into this collection.
        /// </summary>
        [Association("Postleitzahlen", typeof(PlzOrt))]
        public XPCollection<PlzOrt> Postleitzahlen
        {
            get { return GetCollection<PlzOrt>("Postleitzahlen"); }
        }
        
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database, so the default of true for PlzLinks applies only to new records. The field is
        /// written directly, which skips the change notification that SetPropertyValue would raise.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();            
            plzLinks = true;
        }        
        
        #region Static Fields Accessor
        /// <summary>
        /// The field set is created on first access and then shared by all callers. The new
        /// modifier hides the base accessor, so Land.Fields yields the Land-specific field set.
        /// </summary>
        public static new Land.FieldsClass Fields { get { if (fields == null) fields = new FieldsClass(); return fields; } }

        private new static FieldsClass fields;

        /// <summary>
        /// Fields class for typed query framework.
        /// </summary>
        public new class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass()
            { }

            /// <summary>
            /// Takes the name of a reference property and hands it to the base class, whose
            /// GetNestedName then builds every operand of a nested instance such as
            /// PlzOrt.Fields.Land.
            /// </summary>
            public FieldsClass(string propertyName) : base(propertyName)
            { }

            public OperandProperty Id
            {
                // Each getter creates a fresh OperandProperty from the matching name constant.
                // Criteria use property names, not column names, so the constants must match the
                // public properties above.
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            public OperandProperty Nr
            {
                get { return new OperandProperty(GetNestedName(NrFieldName)); }
            }

            public OperandProperty Bezeichnung
            {
                get { return new OperandProperty(GetNestedName(BezeichnungFieldName)); }
            }

            public OperandProperty Kurzbezeichnung
            {
                get { return new OperandProperty(GetNestedName(KurzbezeichnungFieldName)); }
            }

            public OperandProperty IsoCode
            {
                get { return new OperandProperty(GetNestedName(IsoCodeFieldName)); }
            }

            public OperandProperty PlzLinks
            {
                get { return new OperandProperty(GetNestedName(PlzLinksFieldName)); }
            }
            
            public OperandProperty KurzbezeichnungAnzeigen
            {
                get { return new OperandProperty(GetNestedName(KurzbezeichnungAnzeigenFieldName)); }
            }

            public OperandProperty BezeichnungAnzeigen
            {
                get { return new OperandProperty(GetNestedName(BezeichnungAnzeigenFieldName)); }
            }

            public OperandProperty Inactive
            {
                get { return new OperandProperty(GetNestedName(InactiveFieldName)); }
            }

            public OperandProperty Postleitzahlen
            {
                get { return new OperandProperty(GetNestedName(PostleitzahlenFieldName)); }
            }
            /// <summary>
            /// These strings repeat the property names exactly, so renaming a property requires
            /// changing its constant as well.
            /// </summary>
            public const string IdFieldName = "Id";

            public const string NrFieldName = "Nr";

            public const string BezeichnungFieldName = "Bezeichnung";

            public const string KurzbezeichnungFieldName = "Kurzbezeichnung";

            public const string IsoCodeFieldName = "IsoCode";

            public const string PlzLinksFieldName = "PlzLinks";

            public const string KurzbezeichnungAnzeigenFieldName = "KurzbezeichnungAnzeigen";

            public const string BezeichnungAnzeigenFieldName = "BezeichnungAnzeigen";

            public const string InactiveFieldName = "Inactive";

            public const string PostleitzahlenFieldName = "Postleitzahlen";
        }
        #endregion
    }

}
#pragma warning restore 1591
