/*
 * Maps a VAT group to Stammdaten.MwstGruppen, holding up to six descriptions, a system flag and a
 * dated collection of MwstSatz rates. A persistent alias yields the current rate measured against
 * today's date. GetMwstSatz finds the rate for any given date by walking the rates in ascending
 * GueltigAb order. Self-validation rejects a group without rates, so a group needs at least one
 * MwstSatz before it passes. FieldsClass provides typed operands for criteria, and
 * MwstCode.FieldsClass nests it to query a code's group.
 */
#pragma warning disable 1591

namespace Lorsanix.Business.Entities.MasterDataMgmt {
	using System;
	using System.Linq;
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	using DevExpress.Data.Linq;
	using DevExpress.Data.Linq.Helpers;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Lorsanix.Business.Entities.Properties;
    using Lorsanix.Framework.Xpo;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Lorsanix.Framework.Data.Validation;

	[Persistent("Stammdaten.MwstGruppen")]
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive",
                        InactiveDate = "InactiveDate",
                        ChangedBy = "ChangedBy",
                        ChangeDate = "ChangeDate",
                        CreatedBy = "CreatedBy",
                        CreateDate = "CreateDate")]
    [DefaultOrderProperty("Bezeichnung1")]
    public class MwstGruppe : BusinessEntity
    {

        /// <summary>
        /// These readonly statics hold fixed group Ids and are parsed once when the type is
        /// initialized, so callers can compare them against Id without parsing again.
        /// </summary>
        public static readonly Guid NormalMwstGruppeId = new Guid("71da284e-4eda-4892-a7c4-d3dbc9c3785c");
        public static readonly Guid ReduziertMwstGruppeId = new Guid("b73142aa-4df9-4a93-acaf-9e8b599e0b7c");
        public static readonly Guid SondersatzMwstGruppeId = new Guid("c06eab19-84fb-4d50-adce-e70446d784f9");
        public static readonly Guid ExportMwstGruppeId = new Guid("8c9762e5-d72e-40cd-bc4f-2996f7be74df");
        public static readonly Guid SteuerfreiMwstGruppeId = new Guid("040bd798-b3ac-4905-9f96-cc2e41f3e552");
        
        public MwstGruppe(Session session) : base(session) { }

        private Guid id;

        [PersistentAttribute("Id"), Key(true)]
        public Guid Id
        {
            get { return id; }
            set { SetPropertyValue("Id", ref id, value); }
        }
        
        private string bezeichnung1;

        /// <summary>
        /// The column names contain a dollar sign and differ from the property names, so criteria
        /// must use Bezeichnung1 to Bezeichnung6. Only Bezeichnung1 is required (1 to 50
        /// characters); the other five accept empty text.
        /// </summary>
        [PersistentAttribute("Bezeichnung$1")]
        [StringLengthValidator2(1, 50)]
        public string Bezeichnung1
        {
            get { return bezeichnung1; }
            set { SetPropertyValue("Bezeichnung1", ref bezeichnung1, value); }
        }

        private string bezeichnung2;

        [PersistentAttribute("Bezeichnung$2")]
        [StringLengthValidator2(0, 50)]
        public string Bezeichnung2
        {
            get { return bezeichnung2; }
            set { SetPropertyValue("Bezeichnung2", ref bezeichnung2, value); }
        }

        private string bezeichnung3;

        [PersistentAttribute("Bezeichnung$3")]
        [StringLengthValidator2(0, 50)]
        public string Bezeichnung3
        {
            get { return bezeichnung3; }
            set { SetPropertyValue("Bezeichnung3", ref bezeichnung3, value); }
        }

        private string bezeichnung4;

        [PersistentAttribute("Bezeichnung$4")]
        [StringLengthValidator2(0, 50)]
        public string Bezeichnung4
        {
            get { return bezeichnung4; }
            set { SetPropertyValue("Bezeichnung4", ref bezeichnung4, value); }
        }

        private string bezeichnung5;

        [PersistentAttribute("Bezeichnung$5")]
        [StringLengthValidator2(0, 50)]
        public string Bezeichnung5
        {
            get { return bezeichnung5; }
            set { SetPropertyValue("Bezeichnung5", ref bezeichnung5, value); }
        }

        private string bezeichnung6;

        [PersistentAttribute("Bezeichnung$6")]
        [StringLengthValidator2(0, 50)]
        public string Bezeichnung6
        {
            get { return bezeichnung6; }
            set { SetPropertyValue("Bezeichnung6", ref bezeichnung6, value); }
        }

        private bool isSystem;

        [PersistentAttribute("IsSystem")]
        public bool IsSystem
        {
            get { return isSystem; }
            set { SetPropertyValue("IsSystem", ref isSystem, value); }
        }

        private bool inactive;
        
        [PersistentAttribute("Inactive")]
        public bool Inactive
        {
            get { return inactive; }
            set { SetPropertyValue("Inactive", ref inactive, value); }
        }

        /// <summary>
        /// This collection holds the group's rates. GetMwstSatz, MwstSatzAktuell and ValidateCore
        /// all read from it.
        /// </summary>
        [Association("MwstSaetze", typeof(MwstSatz))]
        public XPCollection<MwstSatz> MwstSaetze
        {
            get { return GetCollection<MwstSatz>("MwstSaetze"); }
        }

        /// <summary>
        /// The inner part finds the greatest GueltigAb among rates whose date part falls on or
        /// before today; the caret refers back to this group inside the nested filter. The outer
        /// filter keeps the rates with exactly that GueltigAb, and Single returns the match. For
        /// rates starting on days A &lt; B &lt; C with C still in the future, A and B qualify, the
        /// maximum is B, and the B rate is returned.
        /// </summary>
        [PersistentAlias("MwstSaetze[GueltigAb = ^.MwstSaetze[GetDate(GueltigAb) <= Today()].Max(GueltigAb)].Single()")]
        public MwstSatz MwstSatzAktuell
        {
            // Casting null gives null, so a null alias result reaches the caller as null.
            get { return (MwstSatz) EvaluateAlias("MwstSatzAktuell"); }
        }

        /// <summary>
        /// Builds a separate collection from MwstSaetze so the added sorting leaves the association
        /// collection unchanged. It then walks the rates from the earliest GueltigAb and keeps the
        /// last one that is not later than date. A rate starting exactly on date counts, since only
        /// GueltigAb &gt; date stops the walk. Unlike MwstSatzAktuell, this comparison uses the
        /// full DateTime, including the time part.
        /// </summary>
        public MwstSatz GetMwstSatz(DateTime date)
        {
            XPCollection<MwstSatz> list = new XPCollection<MwstSatz>(MwstSaetze);
            MwstSatz mwstSatz = null;

            list.Sorting.Add(new SortProperty("GueltigAb", DevExpress.Xpo.DB.SortingDirection.Ascending));
            // For an empty collection the loop is skipped and null is returned. Otherwise the
            // result starts at the earliest rate, so a date before every GueltigAb still returns
            // the earliest rate rather than null.
            if (list.Count > 0)
            {
                mwstSatz = list[0];
                foreach (MwstSatz actual in list)
                {
                    // Example: with rates starting on days A < B < C and a date between B and C, A
                    // and then B are taken in turn, C stops the loop, and B is returned.
                    if (actual.GueltigAb > date)
                    {
                        break;
                    }
                    mwstSatz = actual;
                }
            }

            return mwstSatz;
        }

        /// <summary>
        /// When the group has no rates, this adds one result with the ValidierungMwstGruppe message
        /// text and an empty key and tag. Because the key is empty, the result names no single
        /// property.
        /// </summary>
        protected override void ValidateCore(ValidationResults results) {
            if (MwstSaetze.Count <= 0) {
                results.AddResult(new ValidationResult(Messages.ValidierungMwstGruppe, this, String.Empty, String.Empty, null));
            }
        }
            #region Static Fields Accessor
            /// <summary>
            /// The field set is created on first access and reused afterwards; the new modifier
            /// hides the base accessor.
            /// </summary>
            public static new MwstGruppe.FieldsClass Fields { get { if (fields == null) fields = new FieldsClass(); return fields; } }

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

            public OperandProperty Bezeichnung1
            {
                get { return new OperandProperty(GetNestedName(Bezeichnung1FieldName)); }
            }

            public OperandProperty Bezeichnung2
            {
                get { return new OperandProperty(GetNestedName(Bezeichnung2FieldName)); }
            }

            public OperandProperty Bezeichnung3
            {
                get { return new OperandProperty(GetNestedName(Bezeichnung3FieldName)); }
            }

            public OperandProperty Bezeichnung4
            {
                get { return new OperandProperty(GetNestedName(Bezeichnung4FieldName)); }
            }

            public OperandProperty Bezeichnung5
            {
                get { return new OperandProperty(GetNestedName(Bezeichnung5FieldName)); }
            }

            public OperandProperty Bezeichnung6
            {
                get { return new OperandProperty(GetNestedName(Bezeichnung6FieldName)); }
            }

            public OperandProperty IsSystem
            {
                get { return new OperandProperty(GetNestedName(IsSystemFieldName)); }
            }

            public OperandProperty Inactive
            {
                get { return new OperandProperty(GetNestedName(InactiveFieldName)); }
            }

            /// <summary>
            /// MwstSaetze and MwstSatzAktuell are exposed as plain operands, so criteria refer to
            /// them by name rather than through a nested field set.
            /// </summary>
            public OperandProperty MwstSaetze
            {
                get { return new OperandProperty(GetNestedName(MwstSaetzeFieldName)); }
            }

            public OperandProperty MwstSatzAktuell
            {
                get { return new OperandProperty(GetNestedName(MwstSatzAktuellFieldName)); }
            }
            public const string IdFieldName = "Id";

            public const string Bezeichnung1FieldName = "Bezeichnung1";

            public const string Bezeichnung2FieldName = "Bezeichnung2";

            public const string Bezeichnung3FieldName = "Bezeichnung3";

            public const string Bezeichnung4FieldName = "Bezeichnung4";

            public const string Bezeichnung5FieldName = "Bezeichnung5";

            public const string Bezeichnung6FieldName = "Bezeichnung6";

            public const string IsSystemFieldName = "IsSystem";

            public const string InactiveFieldName = "Inactive";

            public const string MwstSaetzeFieldName = "MwstSaetze";

            public const string MwstSatzAktuellFieldName = "MwstSatzAktuell";
        }
        #endregion
    }

}
#pragma warning restore 1591
