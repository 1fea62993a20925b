/*
 * Maps a VAT code master record to Stammdaten.MwstCodes, sorted by Reihenfolge by default, with a
 * reference to one MwstGruppe through the MwstGruppe_Fk column. Four read-only flags are
 * persistent aliases that compare Id with a fixed Guid. These can be read on a loaded object and
 * also used inside query criteria, and the same Guids are exposed as static fields. FieldsClass
 * provides typed operands for criteria, including a nested MwstGruppe field set for filtering by
 * the group's own properties.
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

	[Persistent("Stammdaten.MwstCodes")]
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive",
                        InactiveDate = "InactiveDate",
                        ChangedBy = "ChangedBy",
                        ChangeDate = "ChangeDate",
                        CreatedBy = "CreatedBy",
                        CreateDate = "CreateDate")]
    [DefaultOrderProperty("Reihenfolge")]
    public class MwstCode : BusinessEntity
    {
        public MwstCode(Session session) : base(session) { }

        private Guid id;

        [PersistentAttribute("Id")]
        [Key(true)]
        public Guid Id
        {
            get { return id; }
            set { SetPropertyValue("Id", ref id, value); }
        }
        
        /// <summary>
        /// Reihenfolge has no validator, so any Int32 is accepted, including 0 and negative values.
        /// It sets the default ordering.
        /// </summary>
        private Int32 reihenfolge;

        [PersistentAttribute("Reihenfolge")]
        public Int32 Reihenfolge
        {
            get { return reihenfolge; }
            set { SetPropertyValue("Reihenfolge", ref reihenfolge, value); }
        }
        
        private string bezeichnung;

        [PersistentAttribute("Bezeichnung")]
        [StringLengthValidator2(1, 50)]
        public string Bezeichnung
        {
            get { return bezeichnung; }
            set { SetPropertyValue("Bezeichnung", ref bezeichnung, value); }
        }
        
        private MwstGruppe mwstGruppe;

        /// <summary>
        /// This is a plain reference with no Association attribute and no not-null rule, so a code
        /// may have no group. MwstGruppe declares no collection pointing back to its codes.
        /// </summary>
        [PersistentAttribute("MwstGruppe_Fk")]
        public MwstGruppe MwstGruppe
        {
            get { return mwstGruppe; }
            set { SetPropertyValue("MwstGruppe", ref mwstGruppe, value); }
        }

        /// <summary>
        /// EvaluateAlias runs the alias expression against this object, and Convert.ToBoolean turns
        /// the result into a bool. The Guid literal in this alias repeats the value of
        /// TaxCodeFreeId, and the two must change together. The same holds for the three aliases
        /// below and their static fields.
        /// </summary>
        [PersistentAlias("[Id] = '6fb25e61-6b87-434d-a16c-7c5e7feeb0fd'")]
        public bool IsFrei {
            get { return Convert.ToBoolean(EvaluateAlias("IsFrei")); }
        }

        [PersistentAlias("[Id] = '96a94968-05ab-4cc7-9a58-b518d2551b36'")]
        public bool IsExklusiv {
            get { return Convert.ToBoolean(EvaluateAlias("IsExklusiv")); }
        }

        [PersistentAlias("[Id] = 'd9ce137e-c62c-4f27-aaf5-aa89afa14d67'")]
        public bool IsInklusiv {
            get { return Convert.ToBoolean(EvaluateAlias("IsInklusiv")); }
        }

        [PersistentAlias("[Id] = '6b3e3639-7625-4ad5-ac14-3faf786833cd'")]
        public bool IsExport {
            get { return Convert.ToBoolean(EvaluateAlias("IsExport")); }
        }

        #region Static Fields Accessor
        public static new MwstCode.FieldsClass Fields { get { if (fields == null) fields = new FieldsClass(); return fields; } }

        /// <summary>
        /// These readonly statics are parsed once when the type is initialized. Each holds the same
        /// value as the literal in one alias above: IsFrei matches TaxCodeFreeId, IsExport matches
        /// TaxCodeExportId, IsExklusiv matches TaxCodeExclusiveId and IsInklusiv matches
        /// TaxCodeInclusiveId.
        /// </summary>
        public static readonly Guid TaxCodeFreeId = new Guid("6fb25e61-6b87-434d-a16c-7c5e7feeb0fd");
        public static readonly Guid TaxCodeExportId = new Guid("6b3e3639-7625-4ad5-ac14-3faf786833cd");
        public static readonly Guid TaxCodeExclusiveId = new Guid("96a94968-05ab-4cc7-9a58-b518d2551b36");
        public static readonly Guid TaxCodeInclusiveId = new Guid("d9ce137e-c62c-4f27-aaf5-aa89afa14d67");

        /// <summary>
        /// Backing store for the Fields accessor; it stays null until Fields is first read.
        /// </summary>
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

            public OperandProperty Reihenfolge
            {
                get { return new OperandProperty(GetNestedName(ReihenfolgeFieldName)); }
            }

            public OperandProperty Bezeichnung
            {
                get { return new OperandProperty(GetNestedName(BezeichnungFieldName)); }
            }

            /// <summary>
            /// Returns the field set of MwstGruppe built with the name MwstGruppe, so criteria can
            /// reach the group's properties, as in MwstCode.Fields.MwstGruppe.Bezeichnung1. The
            /// literal must match the reference property name.
            /// </summary>
            public new MwstGruppe.FieldsClass MwstGruppe
            {
                get { return new MwstGruppe.FieldsClass(GetNestedName("MwstGruppe")); }
            }

            public OperandProperty IsFrei
            {
                get { return new OperandProperty(GetNestedName(IsFreiFieldName)); }
            }

            public OperandProperty IsExklusiv
            {
                get { return new OperandProperty(GetNestedName(IsExklusivFieldName)); }
            }

            public OperandProperty IsInklusiv
            {
                get { return new OperandProperty(GetNestedName(IsInklusivFieldName)); }
            }

            public OperandProperty IsExport
            {
                get { return new OperandProperty(GetNestedName(IsExportFieldName)); }
            }

            /// <summary>
            /// There is no constant for MwstGruppe; its nested field set above uses the literal
            /// name instead.
            /// </summary>
            public const string IdFieldName = "Id";
            public const string ReihenfolgeFieldName = "Reihenfolge";
            public const string BezeichnungFieldName = "Bezeichnung";
            public const string IsFreiFieldName = "IsFrei";
            public const string IsExklusivFieldName = "IsExklusiv";
            public const string IsInklusivFieldName = "IsInklusiv";
            public const string IsExportFieldName = "IsExport";
        }

        #endregion
    }

}

#pragma warning restore 1591
