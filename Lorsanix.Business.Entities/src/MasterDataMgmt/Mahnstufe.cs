/*
 * Defines a persistent XPO object mapped to Stammdaten.Mahnstufen. Each row belongs to one
 * Mahnverfahren through a two-sided association and points to one Mahnart through a one-sided
 * reference. Its integer Stufe is the sort key that Mahnverfahren's navigation methods use to walk
 * its stages in order. The nested FieldsClass chains into the FieldsClass of both referenced
 * entities, so criteria can follow the references.
 */
using System;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    /// <summary>
    /// Stufe is the default ordering property here. Like the other entities, the class carries
    /// tracking, optimistic locking on Locking, and self-validation attributes.
    /// </summary>
    [Persistent("Stammdaten.Mahnstufen")]
    [TrackingInfo(ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate", InactiveFlag = "Inactive", InactiveDate = "InactiveDate")]
    [OptimisticLocking("Locking")]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation()]
    [DefaultOrderProperty("Stufe")]
    public class Mahnstufe : BusinessEntity
    {

        private Guid id;
        [Key(true)]
        [Persistent("Id")]
        public Guid Id
        {
            get { return this.id; }
            set { base.Set<Guid>(ref this.id, value, "Id"); }
        }

        /// <summary>
        /// The association name pairs this reference with Mahnverfahren.Mahnstufen, and XPO keeps
        /// both sides in step, so assigning this property is how a stage enters a procedure's
        /// collection. It is stored in Mahnverfahren_Fk.
        /// </summary>
        private Mahnverfahren mahnverfahren;
        [Association("Mahnverfahren-Mahnstufen")]
        [Persistent("Mahnverfahren_Fk")]
        public Mahnverfahren Mahnverfahren
        {
            get { return this.mahnverfahren; }
            set { base.Set<Mahnverfahren>(ref this.mahnverfahren, value, "Mahnverfahren"); }
        }

        /// <summary>
        /// A plain reference stored in Mahnart_Fk with no association, so Mahnart has no collection
        /// of the stages that use it.
        /// </summary>
        private Mahnart mahnart;
        [Persistent("Mahnart_Fk")]
        public Mahnart Mahnart
        {
            get { return this.mahnart; }
            set { base.Set<Mahnart>(ref this.mahnart, value, "Mahnart"); }
        }

        /// <summary>
        /// Nothing in this class keeps Stufe unique within a procedure. If two stages share a
        /// value, GetNextDunningLevel steps past both at once.
        /// </summary>
        private int stufe;
        [Persistent("Stufe")]
        public int Stufe
        {
            get { return this.stufe; }
            set { base.Set<int>(ref this.stufe, value, "Stufe"); }
        }

        private int karenzTage;
        [Persistent("KarenzTage")]
        public int KarenzTage
        {
            get { return this.karenzTage; }
            set { base.Set<int>(ref this.karenzTage, value, "KarenzTage"); }
        }

        private bool einschreiben;
        [Persistent("Einschreiben")]
        public bool Einschreiben
        {
            get { return this.einschreiben; }
            set { base.Set<bool>(ref this.einschreiben, value, "Einschreiben"); }
        }


        /// <summary>
        /// Needs the owning Session like every XPO object here.
        /// </summary>
        public Mahnstufe(Session session) : base(session) { }

        /// <summary>
        /// Created lazily on first read; the (object) cast forces a reference null check.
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
        public new class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass() { }

            public FieldsClass(string propertyName) : base(propertyName) { }

            public const string IdFieldName = "Id";
            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            /// <summary>
            /// Passing GetNestedName("Mahnverfahren") as the prefix lets a criterion such as
            /// Fields.Mahnverfahren.Name address the referenced procedure's property from a
            /// Mahnstufe query.
            /// </summary>
            public Mahnverfahren.FieldsClass Mahnverfahren
            {
                get { return new Mahnverfahren.FieldsClass(GetNestedName("Mahnverfahren")); }
            }

            /// <summary>
            /// Same chaining for the Mahnart reference, giving access to every Mahnart operand, for
            /// example Fields.Mahnart.Betreff1.
            /// </summary>
            public Mahnart.FieldsClass Mahnart
            {
                get { return new Mahnart.FieldsClass(GetNestedName("Mahnart")); }
            }

            public const string StufeFieldName = "Stufe";
            public OperandProperty Stufe
            {
                get { return new OperandProperty(GetNestedName(StufeFieldName)); }
            }

            public const string KarenzTageFieldName = "KarenzTage";
            public OperandProperty KarenzTage
            {
                get { return new OperandProperty(GetNestedName(KarenzTageFieldName)); }
            }

            public const string EinschreibenFieldName = "Einschreiben";
            public OperandProperty Einschreiben
            {
                get { return new OperandProperty(GetNestedName(EinschreibenFieldName)); }
            }
        }
    }
}
