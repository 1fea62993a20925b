/*
 * Defines a persistent XPO object mapped to Stammdaten.Mahnverfahren that owns an ordered set of
 * Mahnstufe rows through the Mahnverfahren-Mahnstufen association. GetFirstDunningLevel and
 * GetNextDunningLevel walk that collection by ascending Stufe. The LetzteMahnstufeEndlos flag
 * decides whether stepping past the highest stage repeats it or yields null. One fixed Guid marks
 * a special record, exposed both as a static field and as the IsDefault alias, which criteria can
 * query.
 */
using System;
using System.Linq;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    [Persistent("Stammdaten.Mahnverfahren")]
    [TrackingInfo(ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate", InactiveFlag = "Inactive", InactiveDate = "InactiveDate")]
    [OptimisticLocking("Locking")]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation()]
    [DefaultOrderProperty("Name")]
    public class Mahnverfahren : BusinessEntity
    {

        /// <summary>
        /// Holds the same literal as the IsDefault alias below, so changing one requires changing
        /// the other to keep them in agreement.
        /// </summary>
        public static readonly Guid DefaultReminderProcedureId = new Guid("cd77a2b3-4475-45d8-bd7c-beecc6dfd60f");
        private Guid id;
        [Key(true)]
        [Persistent("Id")]
        public Guid Id
        {
            get { return this.id; }
            // Unlike the other setters, Id assigns through XPO's SetPropertyValue instead of the
            // inherited Set.
            set { SetPropertyValue<Guid>("Id", ref this.id, value); }
        }

        private string name;
        [Persistent("Name")]
        public string Name
        {
            get { return this.name; }
            set { base.Set<string>(ref this.name, value, "Name"); }
        }

        /// <summary>
        /// When true, GetNextDunningLevel returns the highest stage again instead of null once no
        /// higher stage exists.
        /// </summary>
        private bool letzteMahnstufeEndlos;
        [Persistent("LetzteMahnstufeEndlos")]
        public bool LetzteMahnstufeEndlos
        {
            get { return this.letzteMahnstufeEndlos; }
            set { base.Set<bool>(ref this.letzteMahnstufeEndlos, value, "LetzteMahnstufeEndlos"); }
        }

        private int mahnabstandTage;
        [Persistent("MahnabstandTage")]
        public int MahnabstandTage
        {
            get { return this.mahnabstandTage; }
            set { base.Set<int>(ref this.mahnabstandTage, value, "MahnabstandTage"); }
        }

        /// <summary>
        /// XPO fills this collection from the Mahnstufe rows whose Mahnverfahren reference points
        /// here, and it loads it on first access.
        /// </summary>
        [Association("Mahnverfahren-Mahnstufen")]
        public XPCollection<Mahnstufe> Mahnstufen
        {
            get { return GetCollection<Mahnstufe>("Mahnstufen"); }
        }

        /// <summary>
        /// As a PersistentAlias, the comparison can run inside database queries; EvaluateAlias
        /// computes the same expression in memory for a loaded object.
        /// </summary>
        [PersistentAlias("[Id] = 'cd77a2b3-4475-45d8-bd7c-beecc6dfd60f'")]
        public bool IsDefault
        {
            get { return EvaluateAlias<bool>("IsDefault", false); }
        }


        public Mahnverfahren(Session session) : base(session) {}

        /// <summary>
        /// Returns the stage with the lowest Stufe, or null when the collection is empty. OrderBy
        /// is stable, so equal Stufe values keep their collection order.
        /// </summary>
        public Mahnstufe GetFirstDunningLevel()
        {
            return Mahnstufen.OrderBy(x => x.Stufe).FirstOrDefault();
        }

        /// <summary>
        /// Only dunningLevel.Stufe is read, so the passed stage need not belong to this procedure.
        /// With stages 1, 2 and 3, passing stage 2 returns stage 3.
        /// </summary>
        public Mahnstufe GetNextDunningLevel(Mahnstufe dunningLevel)
        {
            Mahnstufe result = null;
            if(dunningLevel == null)
            {
                return result;
            }
            result = Mahnstufen.OrderBy(x => x.Stufe).Where(x => x.Stufe > dunningLevel.Stufe).FirstOrDefault();
            // Passing stage 3 finds nothing higher. With the flag set, stage 3 is returned again;
            // without it, the result is null.
            if(result == null && LetzteMahnstufeEndlos)
            {
                // LastOrDefault on the ascending order yields the highest Stufe; if several share
                // it, the last one in collection order is returned.
                result = Mahnstufen.OrderBy(x => x.Stufe).LastOrDefault();
            }
            return result;
        }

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
            public FieldsClass() {}

            public FieldsClass(string propertyName) : base(propertyName) {}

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

            public const string LetzteMahnstufeEndlosFieldName = "LetzteMahnstufeEndlos";
            public OperandProperty LetzteMahnstufeEndlos
            {
                get { return new OperandProperty(GetNestedName(LetzteMahnstufeEndlosFieldName)); }
            }

            public const string MahnabstandTageFieldName = "MahnabstandTage";
            public OperandProperty MahnabstandTage
            {
                get { return new OperandProperty(GetNestedName(MahnabstandTageFieldName)); }
            }
            /// <summary>
            /// Names the collection property, so criteria built from Fields can refer to the
            /// association by name.
            /// </summary>
            public const string MahnstufenFieldName = "Mahnstufen";
            public OperandProperty Mahnstufen
            {
                get { return new OperandProperty(GetNestedName(MahnstufenFieldName)); }
            }
            /// <summary>
            /// Lets queries filter on the alias, for example selecting only the record whose Id
            /// matches DefaultReminderProcedureId.
            /// </summary>
            public const string IsDefaultFieldName = "IsDefault";
            public OperandProperty IsDefault
            {
                get { return new OperandProperty(GetNestedName(IsDefaultFieldName)); }
            }
        }
    }
}
