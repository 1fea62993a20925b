/*
 * Abstract XPO base entity for rows of AuftragMgmt.BasisLieferscheinpositionen. Each position has
 * a generated Guid key and a required reference to its BasisLieferschein. The quantities
 * MengeOffen, MengeGeliefert and BestellMenge and the Einheit are virtual and yield zero or null
 * here, so subclasses supply real values by overriding them and GetMengeOffen. MengeOffen is
 * computed lazily and cached in a nullable field, which OnChanged, OnSaved and OnLoaded reset. The
 * three ...Formatiert properties pass each quantity through the Einheit when one exists. The
 * nested FieldsClass builds criteria operands, and the nested print classes pair a position or
 * group with a PrintType.
 */
namespace Lorsanix.Business.Entities.OrderMgmt
{
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using Lorsanix.Business.Entities.MasterDataMgmt;
    using static Lorsanix.Business.Entities.OrderMgmt.BasisLieferscheinposition;

    /// <summary>
    /// Optimistic locking uses the Locking field, so XPO refuses to save a row that another session
    /// changed after this object was loaded.
    /// </summary>
    [Persistent("AuftragMgmt.BasisLieferscheinpositionen")]
    [OptimisticLocking("Locking", Enabled = true)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    [Lorsanix.Framework.Xpo.TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    public abstract class BasisLieferscheinposition : Lorsanix.Framework.Xpo.BusinessEntity
    {
        private Guid id;

        private BasisLieferschein lieferschein;

        /// <summary>
        /// Cache for MengeOffen: null means not yet computed or invalidated; only the OnChanged,
        /// OnSaved and OnLoaded overrides below reset it.
        /// </summary>
        private decimal? mengeOffen;

        protected BasisLieferscheinposition(Session session) : base(session) { }

        /// <summary>
        /// Key(true) makes XPO generate a new Guid when the object is first saved.
        /// </summary>
        [Persistent("Id")]
        [Key(true)]
        public Guid Id
        {
            get { return id; }
            set { SetPropertyValue<Guid>("Id", ref id, value); }
        }

        /// <summary>
        /// Required link to the owning BasisLieferschein; the association name must match the
        /// collection end on BasisLieferschein, which XPO uses to keep both ends in step.
        /// </summary>
        [Persistent("Lieferschein_Fk")]
        [Association("BasisLieferscheinpositionen_BasisLieferschein")]
        [Lorsanix.Framework.Data.Validation.NotNullValidator2]
        public BasisLieferschein Lieferschein
        {
            get { return lieferschein; }
            set { SetPropertyValue<BasisLieferschein>("Lieferschein", ref lieferschein, value); }
        }

        [NonPersistent]
        public decimal MengeOffen
        {
            get
            {
                // Computes once through GetMengeOffen and then serves the cached value until one
                // of the three hooks clears it, so repeated reads do not recompute.
                if (!mengeOffen.HasValue)
                    mengeOffen = GetMengeOffen();

                return mengeOffen.Value;
            }
        }

        [NonPersistent]
        public string MengeOffenFormatiert
        {
            get
            {
                // Falls back to decimal.ToString() in the current culture when Einheit is null;
                // since the base Einheit is null, an open quantity of 0 renders as "0" unless a
                // subclass returns a unit.
                var valueToFormat = MengeOffen;
                string formattedValue = valueToFormat.ToString();
                Einheit einheit = Einheit;

                if (einheit != null)
                    formattedValue = einheit.GetFormattedQuantity(valueToFormat);

                return formattedValue;
            }
        }

        [NonPersistent]
        public virtual decimal MengeGeliefert
        {
            // Base reports zero; subclasses override to supply the delivered quantity.
            get { return decimal.Zero; }
        }

        [NonPersistent]
        public string MengeGeliefertFormatiert
        {
            get
            {
                // Same formatting path as MengeOffenFormatiert, applied to the delivered quantity.
                var valueToFormat = MengeGeliefert;
                string formattedValue = valueToFormat.ToString();
                Einheit einheit = Einheit;

                if (einheit != null)
                    formattedValue = einheit.GetFormattedQuantity(valueToFormat);

                return formattedValue;
            }
        }

        [NonPersistent]
        public virtual decimal BestellMenge
        {
            get { return decimal.Zero; }
        }

        [NonPersistent]
        public string BestellMengeFormatiert
        {
            get
            {
                // Same formatting path again, applied to the ordered quantity.
                var valueToFormat = BestellMenge;
                string formattedValue = valueToFormat.ToString();
                Einheit einheit = Einheit;

                if (einheit != null)
                    formattedValue = einheit.GetFormattedQuantity(valueToFormat);

                return formattedValue;
            }
        }

        [NonPersistent]
        public virtual Lorsanix.Business.Entities.MasterDataMgmt.Einheit Einheit
        {
            // Returning null here makes all three ...Formatiert properties use the plain
            // ToString() result until a subclass returns a unit.
            get { return null; }
        }

        /// <summary>
        /// Override point for the open quantity; whatever it returns is what MengeOffen caches.
        /// </summary>
        protected virtual decimal GetMengeOffen()
        {
            decimal quantity = decimal.Zero;

            return quantity;
        }

        protected override void OnChanged(string propertyName, object oldValue, object newValue)
        {
            base.OnChanged(propertyName, oldValue, newValue);

            // Every property change made through SetPropertyValue lands here, so the next
            // MengeOffen read recomputes.
            this.mengeOffen = null;
        }

        protected override void OnSaved()
        {
            base.OnSaved();
            // After a save the cache is dropped so the next read reflects the saved state.
            this.mengeOffen = null;
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // Loading fills fields from storage, so any value cached before then is discarded.
            this.mengeOffen = null;
        }

        private static FieldsClass fields;
        public static new FieldsClass Fields
        {
            // Created on first access and then shared by all callers.
            get { return fields ?? (fields = new FieldsClass()); }
        }

        /// <summary>
        /// Holds property names as constants and as OperandProperty values for DevExpress criteria;
        /// the constructor taking a property name lets a field set be built for a reference path.
        /// </summary>
        public class FieldsClass : Lorsanix.Framework.Xpo.BusinessEntity.FieldsClass
        {
            public const string IdFieldName = "Id";
            public const string MengeOffenFieldName = "MengeOffen";
            public const string MengeOffenFormatiertFieldName = "MengeOffenFormatiert";
            public const string MengeGeliefertFieldName = "MengeGeliefert";
            public const string MengeGeliefertFormatiertFieldName = "MengeGeliefertFormatiert";
            public const string BestellMengeFieldName = "BestellMenge";
            public const string BestellMengeFormatiertFieldName = "BestellMengeFormatiert";

            public FieldsClass() : base() {}
            public FieldsClass(string propertyName) : base(propertyName) {}

            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            /// <summary>
            /// Returns the BasisLieferschein field set built from this set's nested name for
            /// Lieferschein, so its operands reach through the reference.
            /// </summary>
            public BasisLieferschein.FieldsClass Lieferschein 
            {
                get { return new BasisLieferschein.FieldsClass(GetNestedName("Lieferschein")); }
            }

            public OperandProperty MengeOffen
            {
                get { return new OperandProperty(GetNestedName(MengeOffenFieldName)); }
            }

            public OperandProperty MengeOffenFormatiert
            {
                get { return new OperandProperty(GetNestedName(MengeOffenFormatiertFieldName)); }
            }

            public OperandProperty MengeGeliefert
            {
                get { return new OperandProperty(GetNestedName(MengeGeliefertFieldName)); }
            }

            public OperandProperty MengeGeliefertFormatiert
            {
                get { return new OperandProperty(GetNestedName(MengeGeliefertFormatiertFieldName)); }
            }

            public OperandProperty BestellMenge
            {
                get { return new OperandProperty(GetNestedName(BestellMengeFieldName)); }
            }

            public OperandProperty BestellMengeFormatiert
            {
                get { return new OperandProperty(GetNestedName(BestellMengeFormatiertFieldName)); }
            }

            public Lorsanix.Business.Entities.MasterDataMgmt.Einheit.FieldsClass Einheit
            {
                get { return new Lorsanix.Business.Entities.MasterDataMgmt.Einheit.FieldsClass(GetNestedName("Einheit")); }
            }
        }

        /// <summary>
        /// Base of the print objects; it carries only the PrintType given at construction, which
        /// cannot change afterwards.
        /// </summary>
        public class LieferscheinPrintObject
        {
            public LieferscheinPrintObject(PrintType printType)
            {
                PrintType = printType;
            }

            public PrintType PrintType { get; }
        }

        /// <summary>
        /// Pairs an AuftragLieferscheinposition with a PrintType.
        /// </summary>
        public class LieferscheinPrintPositionObject : LieferscheinPrintObject
        {
            public LieferscheinPrintPositionObject(AuftragLieferscheinposition position, PrintType printType) : base(printType)
            {
                Position = position;
            }

            public AuftragLieferscheinposition Position { get; }
        }

        /// <summary>
        /// Pairs an Auftragstrukturposition with a PrintType.
        /// </summary>
        public class LieferscheinPrintGruppenObject : LieferscheinPrintObject
        {
            public LieferscheinPrintGruppenObject(Auftragstrukturposition group, PrintType printType) : base(printType)
            {
                Group = group;
            }

            public Auftragstrukturposition Group { get; }
        }

        public enum PrintType
        {
            Position,
            PositionText,
            Group,
            GroupTextBeginning,
            GroupTextEnding,
            GroupTextTotal
        }
    }
}
