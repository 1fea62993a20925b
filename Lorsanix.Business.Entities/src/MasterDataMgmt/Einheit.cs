/*
 * Defines the XPO-persisted unit record stored in "Stammdaten.Einheiten", with six short and six
 * long name slots, an inactive flag and a number of decimal places. The decimal places drive a
 * group of format helpers. FormatString is computed from an alias expression, while the
 * Get...FormatString methods build custom patterns such as "0.00" or fixed-point patterns such as
 * "f2" in memory. The quantity overloads widen the places when a value carries more decimals than
 * configured. FieldsClass gives a criteria operand for each property and is reached through the
 * lazily created static Fields instance.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorsanix.Framework.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    /// <summary>
    /// XPO's optimistic locking keeps its version in the "Locking" field, so conflicting saves of
    /// the same unit are detected. TrackingInfo maps its roles to property names by string,
    /// including the Inactive property below.
    /// </summary>
    [Persistent("Stammdaten.Einheiten")]
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [DefaultOrderProperty("Kurzbezeichnung1")]
    public class Einheit : BusinessEntity
    {
        #region Properties

        private System.Guid id;
        private string kurzbezeichnung1;
        private string kurzbezeichnung2;
        private string kurzbezeichnung3;
        private string kurzbezeichnung4;
        private string kurzbezeichnung5;
        private string kurzbezeichnung6;
        private string bezeichnung1;
        private string bezeichnung2;
        private string bezeichnung3;
        private string bezeichnung4;
        private string bezeichnung5;
        private string bezeichnung6;
        /// <summary>
        /// Read directly by the format helpers rather than through the property.
        /// </summary>
        private int anzahlNachKommaStellen;
        private bool inactive;

        /// <summary>
        /// Key(true) has XPO generate the key, a new Guid here, when a new object is saved.
        /// </summary>
        [Persistent("Id"), Key(true)]
        public System.Guid Id
        {
            get { return id; }
            set { Set<System.Guid>(ref id, value, "Id"); }
        }

        /// <summary>
        /// Column names carry a "$" and an index, while the property names and the FieldName
        /// constants below use the plain names, which criteria refer to.
        /// </summary>
        [Persistent("Kurzbezeichnung$1")]
        [StringLengthValidator2(0, 50)]
        public string Kurzbezeichnung1
        {
            get { return kurzbezeichnung1; }
            set { Set<string>(ref kurzbezeichnung1, value, "Kurzbezeichnung1"); }
        }
        [Persistent("Kurzbezeichnung$2")]
        [StringLengthValidator2(0, 50)]
        public string Kurzbezeichnung2
        {
            get { return kurzbezeichnung2; }
            set { Set<string>(ref kurzbezeichnung2, value, "Kurzbezeichnung2"); }
        }
        [Persistent("Kurzbezeichnung$3")]
        [StringLengthValidator2(0, 50)]
        public string Kurzbezeichnung3
        {
            get { return kurzbezeichnung3; }
            set { Set<string>(ref kurzbezeichnung3, value, "Kurzbezeichnung3"); }
        }
        [Persistent("Kurzbezeichnung$4")]
        [StringLengthValidator2(0, 50)]
        public string Kurzbezeichnung4
        {
            get { return kurzbezeichnung4; }
            set { Set<string>(ref kurzbezeichnung4, value, "Kurzbezeichnung4"); }
        }
        [Persistent("Kurzbezeichnung$5")]
        [StringLengthValidator2(0, 50)]
        public string Kurzbezeichnung5
        {
            get { return kurzbezeichnung5; }
            set { Set<string>(ref kurzbezeichnung5, value, "Kurzbezeichnung5"); }
        }
        [Persistent("Kurzbezeichnung$6")]
        [StringLengthValidator2(0, 50)]
        public string Kurzbezeichnung6
        {
            get { return kurzbezeichnung6; }
            set { Set<string>(ref kurzbezeichnung6, value, "Kurzbezeichnung6"); }
        }
        /// <summary>
        /// Bezeichnung1 is the only text property whose length validator has 1 as its lower bound
        /// instead of 0.
        /// </summary>
        [Persistent("Bezeichnung$1")]
        [StringLengthValidator2(1, 50)]
        public string Bezeichnung1
        {
            get { return bezeichnung1; }
            set { Set<string>(ref bezeichnung1, value, "Bezeichnung1"); }
        }
        [Persistent("Bezeichnung$2")]
        [StringLengthValidator2(0, 50)]
        public string Bezeichnung2
        {
            get { return bezeichnung2; }
            set { Set<string>(ref bezeichnung2, value, "Bezeichnung2"); }
        }
        [Persistent("Bezeichnung$3")]
        [StringLengthValidator2(0, 50)]
        public string Bezeichnung3
        {
            get { return bezeichnung3; }
            set { Set<string>(ref bezeichnung3, value, "Bezeichnung3"); }
        }
        [Persistent("Bezeichnung$4")]
        [StringLengthValidator2(0, 50)]
        public string Bezeichnung4
        {
            get { return bezeichnung4; }
            set { Set<string>(ref bezeichnung4, value, "Bezeichnung4"); }
        }
        [Persistent("Bezeichnung$5")]
        [StringLengthValidator2(0, 50)]
        public string Bezeichnung5
        {
            get { return bezeichnung5; }
            set { Set<string>(ref bezeichnung5, value, "Bezeichnung5"); }
        }
        [Persistent("Bezeichnung$6")]
        [StringLengthValidator2(0, 50)]
        public string Bezeichnung6
        {
            get { return bezeichnung6; }
            set { Set<string>(ref bezeichnung6, value, "Bezeichnung6"); }
        }
        /// <summary>
        /// Validation keeps the value within 0 to 4 inclusive, but the format helpers do not depend
        /// on that: any value of 0 or less means no decimal places.
        /// </summary>
        [Persistent("AnzahlNachkommaStellen")]
        [RangeValidator2(0, RangeBoundaryType.Inclusive, 4, RangeBoundaryType.Inclusive)]
        public int AnzahlNachKommaStellen
        {
            get { return anzahlNachKommaStellen; }
            set
            {
                Set<int>(ref anzahlNachKommaStellen, value, "AnzahlNachKommaStellen");
                // FormatString is derived from this value, so a change is also signalled under the
                // FormatString name taken from FieldsClass, and listeners of that property see it
                // change too.
                OnChanged(Fields.FormatString.PropertyName);
            }
        }
        [Persistent("Inactive")]
        public bool Inactive
        {
            get { return inactive; }
            set { Set<bool>(ref inactive, value, "Inactive"); }
        }
        #endregion

        /// <summary>
        /// XPO creates and loads persistent objects through this session constructor.
        /// </summary>
        public Einheit(Session session)
            : base(session)
        {
        }

        #region Get Format String
        /// <summary>
        /// Computed by XPO from the alias expression, which criteria can also refer to. 0 or fewer
        /// places give "0", and 3 places give "0." padded with three zeros, "0.000".
        /// </summary>
        [PersistentAlias("IIF([AnzahlNachKommaStellen] <= 0, '0', '0.' + PadLeft('', [AnzahlNachKommaStellen], '0'))")]
        public string FormatString
        {
            // EvaluateAlias works on the object's current in-memory values.
            get { return EvaluateAlias<string>("FormatString", null); }
        }
        /// <summary>
        /// Formats with the widened pattern from GetQuantityDefaultFormatString(quantity) under the
        /// current culture. With 2 configured places, a quantity reported with 1 decimal, such as
        /// 1.5, becomes "1.50" (culture's separator), and one reported with 3 decimals keeps all 3.
        /// </summary>
        public string GetFormattedQuantity(decimal quantity)
        {
            return string.Format("{0:" + GetQuantityDefaultFormatString(quantity) + "}", quantity);
        }
        /// <summary>
        /// Uses only the configured places to build a fixed-point format string: 3 gives "f3", and
        /// 0 or a negative value gives "f0".
        /// </summary>
        public string GetQuantityDevexpressFormatString()
        {
            string format = "f0";
            int anzahlNachkommaStellen = this.anzahlNachKommaStellen;
            if (anzahlNachkommaStellen > 0)
            {
                format = string.Format("f{0}", anzahlNachkommaStellen);
            }
            return format;
        }

        /// <summary>
        /// Same as the parameterless form but with the places widened for the quantity, so 2
        /// configured and a quantity reported with 4 decimals give "f4".
        /// </summary>
        public string GetQuantityDevexpressFormatString(decimal quantity)
        {
            string format = "f0";
            int anzahlNachkommaStellen = this.GetAnzahlNachkommastellenForQuantity(quantity);
            if (anzahlNachkommaStellen > 0)
            {
                format = string.Format("f{0}", anzahlNachkommaStellen);
            }
            return format;
        }

        /// <summary>
        /// Builds in memory the same pattern as FormatString: "0", then for places above 0 a "."
        /// and one "0" per place, so 2 places give "0.00".
        /// </summary>
        public string GetQuantityDefaultFormatString()
        {
            System.Text.StringBuilder format = new System.Text.StringBuilder("0");
            int anzahlNachkommaStellen = this.anzahlNachKommaStellen;
            if (anzahlNachkommaStellen > 0)
            {
                format.Append(".");
                for (int i = 0; i < anzahlNachkommaStellen; i++)
                {
                    format.Append("0");
                }
            }
            return format.ToString();
        }

        /// <summary>
        /// Widened variant used by GetFormattedQuantity: 1 configured and a quantity reported with
        /// 3 decimals give "0.000".
        /// </summary>
        public string GetQuantityDefaultFormatString(decimal quantity)
        {
            System.Text.StringBuilder format = new System.Text.StringBuilder("0");
            int anzahlNachkommaStellen = this.GetAnzahlNachkommastellenForQuantity(quantity);
            if (anzahlNachkommaStellen > 0)
            {
                format.Append(".");
                for (int i = 0; i < anzahlNachkommaStellen; i++)
                {
                    format.Append("0");
                }
            }
            return format.ToString();
        }
        
        /// <summary>
        /// Returns the larger of the configured places and the count Math.GetAnzahlNachkommaStellen
        /// reports for the quantity. With 2 configured, a reported 1 returns 2 and a reported 3
        /// returns 3, so a quantity is never shown with fewer places than configured.
        /// </summary>
        private int GetAnzahlNachkommastellenForQuantity(decimal quantity)
        {
            int fundAnzahlNachkommastellen = Math.GetAnzahlNachkommaStellen(quantity);
            if (fundAnzahlNachkommastellen <= this.anzahlNachKommaStellen)
            {
                return this.anzahlNachKommaStellen;
            }
            return fundAnzahlNachkommastellen;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Shared by every caller and filled on the first read of Fields.
        /// </summary>
        private static FieldsClass fields;

        /// <summary>
        /// Hides the base Fields, so Einheit.Fields returns this type's FieldsClass with the unit's
        /// operands; the instance is created once and then reused.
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
        /// Each property returns a new OperandProperty built from its FieldName constant through
        /// GetNestedName, for building CriteriaOperator filters and sort expressions.
        /// </summary>
        public new class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass()
                : base()
            {
            }

            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }

            /// <summary>
            /// The constants hold property names, not the "$"-suffixed column names, and must match
            /// the property names for the operands to resolve.
            /// </summary>
            public const string IdFieldName = "Id";
            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            public const string Kurzbezeichnung1FieldName = "Kurzbezeichnung1";
            public OperandProperty Kurzbezeichnung1
            {
                get { return new OperandProperty(GetNestedName(Kurzbezeichnung1FieldName)); }
            }
            public const string Kurzbezeichnung2FieldName = "Kurzbezeichnung2";
            public OperandProperty Kurzbezeichnung2
            {
                get { return new OperandProperty(GetNestedName(Kurzbezeichnung2FieldName)); }
            }
            public const string Kurzbezeichnung3FieldName = "Kurzbezeichnung3";
            public OperandProperty Kurzbezeichnung3
            {
                get { return new OperandProperty(GetNestedName(Kurzbezeichnung3FieldName)); }
            }
            public const string Kurzbezeichnung4FieldName = "Kurzbezeichnung4";
            public OperandProperty Kurzbezeichnung4
            {
                get { return new OperandProperty(GetNestedName(Kurzbezeichnung4FieldName)); }
            }
            public const string Kurzbezeichnung5FieldName = "Kurzbezeichnung5";
            public OperandProperty Kurzbezeichnung5
            {
                get { return new OperandProperty(GetNestedName(Kurzbezeichnung5FieldName)); }
            }
            public const string Kurzbezeichnung6FieldName = "Kurzbezeichnung6";
            public OperandProperty Kurzbezeichnung6
            {
                get { return new OperandProperty(GetNestedName(Kurzbezeichnung6FieldName)); }
            }
            public const string Bezeichnung1FieldName = "Bezeichnung1";
            public OperandProperty Bezeichnung1
            {
                get { return new OperandProperty(GetNestedName(Bezeichnung1FieldName)); }
            }
            public const string Bezeichnung2FieldName = "Bezeichnung2";
            public OperandProperty Bezeichnung2
            {
                get { return new OperandProperty(GetNestedName(Bezeichnung2FieldName)); }
            }
            public const string Bezeichnung3FieldName = "Bezeichnung3";
            public OperandProperty Bezeichnung3
            {
                get { return new OperandProperty(GetNestedName(Bezeichnung3FieldName)); }
            }
            public const string Bezeichnung4FieldName = "Bezeichnung4";
            public OperandProperty Bezeichnung4
            {
                get { return new OperandProperty(GetNestedName(Bezeichnung4FieldName)); }
            }
            public const string Bezeichnung5FieldName = "Bezeichnung5";
            public OperandProperty Bezeichnung5
            {
                get { return new OperandProperty(GetNestedName(Bezeichnung5FieldName)); }
            }
            public const string Bezeichnung6FieldName = "Bezeichnung6";
            public OperandProperty Bezeichnung6
            {
                get { return new OperandProperty(GetNestedName(Bezeichnung6FieldName)); }
            }

            public const string AnzahlNachKommaStellenFieldName = "AnzahlNachKommaStellen";
            public OperandProperty AnzahlNachKommaStellen
            {
                get { return new OperandProperty(GetNestedName(AnzahlNachKommaStellenFieldName)); }
            }
            public const string InactiveFieldName = "Inactive";
            public OperandProperty Inactive
            {
                get { return new OperandProperty(GetNestedName(InactiveFieldName)); }
            }
            /// <summary>
            /// FormatString is a persistent alias, so its operand can be used in criteria although
            /// no column stores it.
            /// </summary>
            public const string FormatStringFieldName = "FormatString";
            public OperandProperty FormatString
            {
                get { return new OperandProperty(GetNestedName(FormatStringFieldName)); }
            }
        }
        #endregion
    }
}
