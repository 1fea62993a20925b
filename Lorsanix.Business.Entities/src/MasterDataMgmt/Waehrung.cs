/*
 * Holds a currency as an XPO entity with ISO code, names, Einheit, Rundung and a dated collection
 * of exchange rates. One fixed Guid marks the default currency: IsDefault compares Id to it,
 * Default returns this object or loads that record, and Convert returns amounts unchanged for it.
 * For other currencies GetRate picks the rate valid on a given day from Kurse, and Convert turns
 * an amount in the default currency into this one from a rate, Einheit and Rundung. ValidateCore
 * adds the rule that Einheit must be above zero.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    /// <summary>
    /// Default sort is ISO; TrackingInfo maps the inactive flag to the Inactive property by name.
    /// </summary>
    [Persistent("Stammdaten.Waehrungen")]
    [OptimisticLocking("Locking", Enabled = true)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [DefaultOrderProperty("ISO")]
    public class Waehrung : BusinessEntity
    {
        /// <summary>
        /// Key of the default currency; the IsDefault alias repeats the same literal, so both must
        /// change together.
        /// </summary>
        public static readonly Guid CurrencyDefaultId = new Guid("f250c437-ec98-4b40-838a-1774781f2ecf");

        Guid id;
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

        string iso;
        [Persistent("ISO"), StringLengthValidator2(1, 50)]
        public string ISO
        {
            get
            {
                return iso;
            }
            set
            {
                SetPropertyValue<string>("ISO", ref iso, value);
            }
        }
        
        string bezeichnung;
        [Persistent("Bezeichnung"), StringLengthValidator2(1, 50)]
        public string Bezeichnung
        {
            get
            {
                return bezeichnung;
            }
            set
            {
                SetPropertyValue<string>("Bezeichnung", ref bezeichnung, value);
            }
        }
        
        string drucktext;
        [Persistent("Drucktext"), StringLengthValidator2(1, 50)]
        public string Drucktext
        {
            get
            {
                return drucktext;
            }
            set
            {
                SetPropertyValue<string>("Drucktext", ref drucktext, value);
            }
        }

        /// <summary>
        /// Multiplies the amount in Convert; ValidateCore rejects zero or negative values.
        /// </summary>
        decimal einheit;
        [Persistent("Einheit")]
        public decimal Einheit
        {
            get
            {
                return einheit;
            }
            set
            {
                SetPropertyValue<decimal>("Einheit", ref einheit, value);
            }
        }
        
        /// <summary>
        /// Passed as the second argument to the framework's Round in Convert.
        /// </summary>
        decimal rundung;
        [Persistent("Rundung")]
        public decimal Rundung
        {
            get
            {
                return rundung;
            }
            set
            {
                SetPropertyValue<decimal>("Rundung", ref rundung, value);
            }
        }

        bool inactive;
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

        /// <summary>
        /// Rates of this currency, linked through the association named here, which the
        /// WaehrungsKurs side must share; GetRate and AktuellerKurs both search it.
        /// </summary>
        [Association("Waehrung_WaehrungsKurse", typeof(WaehrungsKurs))]
        public XPCollection<WaehrungsKurs> Kurse
        {
            get
            {
                return GetCollection<WaehrungsKurs>("Kurse");
            }
        }

        /// <summary>
        /// Takes the latest GueltigAb whose date part is on or before today, then selects the rate
        /// whose GueltigAb equals it; ^ refers back to this currency inside the nested collection.
        /// Unlike GetRate, it always uses today and matches the full GueltigAb value.
        /// </summary>
        [PersistentAlias("Kurse[GueltigAb = ^.Kurse[GetDate(GueltigAb) <= Today()].Max(GueltigAb)].Single()")]
        public WaehrungsKurs AktuellerKurs
        {
            get
            {
                // The as cast gives null for any result that is not a WaehrungsKurs.
                return EvaluateAlias("AktuellerKurs") as WaehrungsKurs;
            }
        }

        [PersistentAlias("[Id] = 'f250c437-ec98-4b40-838a-1774781f2ecf'")]
        public bool IsDefault
        {
            get
            {
                return EvaluateAlias<bool>("IsDefault", false);
            }
        }

        /// <summary>
        /// Not stored; returns this for the default currency, otherwise loads the default record
        /// from the same session, which XPO returns as null when no row has that key.
        /// </summary>
        [NonPersistent]
        public Waehrung Default
        {
            get
            {
                Waehrung wh = null;
                if (IsDefault)
                {
                    wh = this;
                }
                else
                {
                    wh = Session.GetObjectByKey<Entities.MasterDataMgmt.Waehrung>(CurrencyDefaultId);
                }
                return wh;
            }
        }


        public Waehrung(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Enumerates the whole Kurse collection in memory, keeps rates whose GueltigAb date is on
        /// or before the argument's date, and takes the latest. With 1.10 valid from day D1, 1.20
        /// from a later day D2 and a query date between them, 1.10 is returned. Returns zero when
        /// no rate has started yet, including for an empty Kurse.
        /// </summary>
        public decimal GetRate(DateTime date)
        {
            decimal rate = decimal.Zero;
            // Time parts are dropped in the filter but kept in the ordering, so of two rates
            // starting on the same day the one with the later timestamp wins.
            var currencyRate = this.Kurse.Where(k => (date.Date >= k.GueltigAb.Date)).OrderByDescending(k => k.GueltigAb).FirstOrDefault();
            if (currencyRate != null)
            {
                rate = currencyRate.Kurs;
            }

            return rate;
        }

        /// <summary>
        /// Converts an amount given in the default currency: it comes back unchanged for the
        /// default currency and as zero when the rate is zero; otherwise the result is Einheit *
        /// amount / rate, rounded with Rundung. E.g. Einheit 100, amount 50 and rate 80 give 5000 /
        /// 80 = 62.5 before rounding.
        /// </summary>
        public decimal Convert(decimal defaultCurrencyValue, decimal currencyRate)
        {
            decimal value = defaultCurrencyValue;
            if (IsDefault)
            {
                return value;
            }

            // Guards the division below; passing GetRate's zero for a missing rate therefore
            // yields zero.
            if (currencyRate == decimal.Zero)
            {
                return decimal.Zero;
            }

            value = Lorsanix.Framework.Utilities.Math.Round((this.Einheit * defaultCurrencyValue) / currencyRate, this.Rundung);

            return value;
        }

        /// <summary>
        /// Adds one result when Einheit is not above zero; key and tag are empty strings, so the
        /// message is tied to the object, not to a property.
        /// </summary>
        protected override void ValidateCore(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            if (Einheit <= decimal.Zero)
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(Properties.Messages.CurrencyUnitValidation, this, string.Empty, string.Empty, null));
            }
        }


        static FieldsClass fields;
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
        /// Same pattern as the other entities: each member wraps GetNestedName in a new operand,
        /// and Default returns a nested Waehrung.FieldsClass.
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
            
            public const string ISOFieldName = "ISO";
            public DevExpress.Data.Filtering.OperandProperty ISO
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ISOFieldName)); }
            }
            
            public const string BezeichnungFieldName = "Bezeichnung";
            public DevExpress.Data.Filtering.OperandProperty Bezeichnung
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BezeichnungFieldName)); }
            }
            
            public const string DrucktextFieldName = "Drucktext";
            public DevExpress.Data.Filtering.OperandProperty Drucktext
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(DrucktextFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty Einheit
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Einheit")); }
            }
            
            public DevExpress.Data.Filtering.OperandProperty Rundung
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Rundung")); }
            }

            public DevExpress.Data.Filtering.OperandProperty Inactive
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Inactive")); }
            }

            public const string KurseFieldName = "Kurse";
            public DevExpress.Data.Filtering.OperandProperty Kurse
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(KurseFieldName)); }
            }

            public const string AktuellerKursFieldName = "AktuellerKurs";
            public DevExpress.Data.Filtering.OperandProperty AktuellerKurs
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(AktuellerKursFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty IsDefault
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("IsDefault")); }
            }

            public Waehrung.FieldsClass Default
            {
                get { return new Waehrung.FieldsClass(GetNestedName("Default")); }
            }

        }
    }
}
