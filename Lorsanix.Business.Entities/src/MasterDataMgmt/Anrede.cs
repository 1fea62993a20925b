/*
 * Holds one salutation record with six address texts and six letter texts, one per language
 * number, plus two combination settings and an inactive flag, and persists it through XPO.
 * GetAnredeAdresse and GetAnredeBrief turn a Sprache into a member name such as Adresse3 or
 * Brief3, read that text and fall back to the language-1 text when it is null or empty.
 * ValidateCore rejects a record whose language-1 address and letter texts are both blank. The
 * static Fields instance hands out OperandProperty objects so callers can build criteria against
 * these properties.
 */
namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    using System;
    using System.Diagnostics;

    using Lorsanix.Business.Entities.Properties;
    using Lorsanix.Framework.Data.Validation;
    using Lorsanix.Framework.Xpo;

    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Several attributes refer to members by plain string rather than nameof: DebuggerDisplay
    /// reads the private fields nr, adresse1, brief1 and id, and TrackingInfo names Inactive as its
    /// inactive flag. Renaming any of those members needs these strings changed by hand, while
    /// DefaultOrderProperty uses nameof and follows a rename of Nr on its own.
    /// </summary>
    [Persistent("Stammdaten.Anreden")]
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [DefaultOrderProperty(nameof(Nr))]
    [TrackingInfo(InactiveFlag = "Inactive", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate", InactiveDate = "InactiveDate")]
    [DebuggerDisplay("Anrede Nr. {nr} - {adresse1}, {brief1} ({id})")]
    public class Anrede : BusinessEntity
    {
        /// <summary>
        /// Property <see cref="Id"/> Feldname
        /// </summary>
        private Guid id;

        /// <summary>
        /// Property <see cref="Nr"/> Feldname
        /// </summary>
        private long nr;

        /// <summary>
        /// Property <see cref="Adresse1"/> Feldname
        /// </summary>
        private string adresse1 = string.Empty;

        /// <summary>
        /// Property <see cref="Adresse2"/> Feldname
        /// </summary>
        private string adresse2;

        /// <summary>
        /// Property <see cref="Adresse3"/> Feldname
        /// </summary>
        private string adresse3;

        /// <summary>
        /// Property <see cref="Adresse4"/> Feldname
        /// </summary>
        private string adresse4;

        /// <summary>
        /// Property <see cref="Adresse5"/> Feldname
        /// </summary>
        private string adresse5;

        /// <summary>
        /// Property <see cref="Adresse6"/> Feldname
        /// </summary>
        private string adresse6;

        /// <summary>
        /// Property <see cref="Brief1"/> Feldname
        /// </summary>
        private string brief1 = string.Empty;

        /// <summary>
        /// Property <see cref="Brief2"/> Feldname
        /// </summary>
        private string brief2;

        /// <summary>
        /// Property <see cref="Brief3"/> Feldname
        /// </summary>
        private string brief3;

        /// <summary>
        /// Property <see cref="Brief4"/> Feldname
        /// </summary>
        private string brief4;

        /// <summary>
        /// Property <see cref="Brief5"/> Feldname
        /// </summary>
        private string brief5;

        /// <summary>
        /// Property <see cref="Brief6"/> Feldname
        /// </summary>
        private string brief6;

        /// <summary>
        /// Property <see cref="AdressAnredeKombination"/> Feldname
        /// </summary>
        private AnredenKombinationsTyp adressAnredeKombination;

        /// <summary>
        /// Property <see cref="BriefAnredeKombination"/> Feldname
        /// </summary>
        private AnredenKombinationsTyp briefAnredeKombination;

        /// <summary>
        /// Property <see cref="Inactive"/> Feldname
        /// </summary>
        private bool inactive;

        /// <summary>
        /// Field for the lazy instantiated property <see cref="Fields"/>.
        /// </summary>
        private static FieldsClass fields;

        /// <summary>
        /// Initializes a new instance of the <see cref="Anrede"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        public Anrede(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Key(true) marks Id as a key whose value XPO generates itself, so callers creating a new
        /// record need not assign a Guid.
        /// </summary>
        [Key(true)]
        [Persistent("Id")]
        public Guid Id
        {
            get
            {
                return this.id;
            }

            set
            {
                // Each setter in this class writes through the base class's Set, passing the
                // backing field by ref and the property name. The name passed must be the
                // property's own, so the base class receives the member that actually changed.
                this.Set(ref this.id, value, nameof(this.Id));
            }
        }

        /// <summary>
        /// Nr must be at least 1. A new instance starts with 0, the default for long, so it fails
        /// validation until a number is assigned. Nr is also the default sort order.
        /// </summary>
        [Persistent("Nr")]
        [RangeValidator2(1L, RangeBoundaryType.Inclusive, long.MaxValue, RangeBoundaryType.Inclusive)]
        public long Nr
        {
            get
            {
                return this.nr;
            }

            set
            {
                this.Set(ref this.nr, value, nameof(this.Nr));
            }
        }
        
        /// <summary>
        /// Adresse1 is the fallback text for languages 2 to 6 in GetAnredeAdresse. Its field starts
        /// as an empty string and NullValue("") maps it to the column; ValidateCore also accepts
        /// null.
        /// </summary>
        [Persistent("Adresse$1")]
        [NullValue("")]
        [StringLengthValidator2(0, 50)]
        public string Adresse1
        {
            get
            {
                return this.adresse1;
            }

            set
            {
                this.Set(ref this.adresse1, value, nameof(this.Adresse1));
            }
        }

        /// <summary>
        /// Adresse2 to Adresse6 start as null, unlike Adresse1. NullValue("") lets an empty string
        /// and a database null stand for the same thing, and GetAnredeAdresse treats null and empty
        /// alike by falling back to Adresse1. The columns are named Adresse$1 to Adresse$6, while
        /// the lookup builds property names without the $, so the $ form matters only at the
        /// database.
        /// </summary>
        [Persistent("Adresse$2")]
        [NullValue("")]
        [StringLengthValidator2(0, 50)]
        public string Adresse2
        {
            get
            {
                return this.adresse2;
            }

            set
            {
                this.Set(ref this.adresse2, value, nameof(this.Adresse2));
            }
        }

        [Persistent("Adresse$3")]
        [NullValue("")]
        [StringLengthValidator2(0, 50)]
        public string Adresse3
        {
            get
            {
                return this.adresse3;
            }

            set
            {
                this.Set(ref this.adresse3, value, nameof(this.Adresse3));
            }
        }

        [Persistent("Adresse$4")]
        [NullValue("")]
        [StringLengthValidator2(0, 50)]
        public string Adresse4
        {
            get
            {
                return this.adresse4;
            }

            set
            {
                this.Set(ref this.adresse4, value, nameof(this.Adresse4));
            }
        }

        [Persistent("Adresse$5")]
        [NullValue("")]
        [StringLengthValidator2(0, 50)]
        public string Adresse5
        {
            get
            {
                return this.adresse5;
            }

            set
            {
                this.Set(ref this.adresse5, value, nameof(this.Adresse5));
            }
        }

        [Persistent("Adresse$6")]
        [NullValue("")]
        [StringLengthValidator2(0, 50)]
        public string Adresse6
        {
            get
            {
                return this.adresse6;
            }

            set
            {
                this.Set(ref this.adresse6, value, nameof(this.Adresse6));
            }
        }

        /// <summary>
        /// Brief1 is the language-1 letter text and the fallback used by GetAnredeBrief. Like
        /// Adresse1 it starts as an empty string, and together with Adresse1 it decides whether
        /// ValidateCore passes.
        /// </summary>
        [Persistent("Brief$1")]
        [NullValue("")]
        [StringLengthValidator2(0, 50)]
        public string Brief1
        {
            get
            {
                return this.brief1;
            }

            set
            {
                this.Set(ref this.brief1, value, nameof(this.Brief1));
            }
        }

        /// <summary>
        /// Brief2 to Brief6 start as null and allow up to 50 characters. A null or empty value
        /// makes GetAnredeBrief return Brief1 for that language.
        /// </summary>
        [Persistent("Brief$2")]
        [NullValue("")]
        [StringLengthValidator2(0, 50)]
        public string Brief2
        {
            get
            {
                return this.brief2;
            }

            set
            {
                this.Set(ref this.brief2, value, nameof(this.Brief2));
            }
        }

        [Persistent("Brief$3")]
        [NullValue("")]
        [StringLengthValidator2(0, 50)]
        public string Brief3
        {
            get
            {
                return this.brief3;
            }

            set
            {
                this.Set(ref this.brief3, value, nameof(this.Brief3));
            }
        }

        [Persistent("Brief$4")]
        [NullValue("")]
        [StringLengthValidator2(0, 50)]
        public string Brief4
        {
            get
            {
                return this.brief4;
            }

            set
            {
                this.Set(ref this.brief4, value, nameof(this.Brief4));
            }
        }

        [Persistent("Brief$5")]
        [NullValue("")]
        [StringLengthValidator2(0, 50)]
        public string Brief5
        {
            get
            {
                return this.brief5;
            }

            set
            {
                this.Set(ref this.brief5, value, nameof(this.Brief5));
            }
        }

        [Persistent("Brief$6")]
        [NullValue("")]
        [StringLengthValidator2(0, 50)]
        public string Brief6
        {
            get
            {
                return this.brief6;
            }

            set
            {
                this.Set(ref this.brief6, value, nameof(this.Brief6));
            }
        }

        /// <summary>
        /// The address and letter combination settings are stored in columns of their own. Neither
        /// lookup method in this class reads them.
        /// </summary>
        [Persistent("AdressAnredeKombination")]
        public AnredenKombinationsTyp AdressAnredeKombination
        {
            get
            {
                return this.adressAnredeKombination;
            }

            set
            {
                this.Set(ref this.adressAnredeKombination, value, nameof(this.AdressAnredeKombination));
            }
        }

        [Persistent("BriefAnredeKombination")]
        public AnredenKombinationsTyp BriefAnredeKombination
        {
            get
            {
                return this.briefAnredeKombination;
            }

            set
            {
                this.Set(ref this.briefAnredeKombination, value, nameof(this.BriefAnredeKombination));
            }
        }

        /// <summary>
        /// Inactive is the property that TrackingInfo names as InactiveFlag, so its name and that
        /// string must stay in step.
        /// </summary>
        [Persistent("Inactive")]
        public bool Inactive
        {
            get
            {
                return this.inactive;
            }

            set
            {
                this.Set(ref this.inactive, value, nameof(this.Inactive));
            }
        }

        /// <summary>
        /// Builds a member name from the language number, reads that member and falls back to
        /// Adresse1. A null sprache means language 1. Example: for sprache.Nr 3 the name is
        /// Adresse3, and if Adresse3 is null or "" the method returns Adresse1 instead.
        /// Whitespace-only text is not treated as blank here, unlike in ValidateCore, and for
        /// language 1 the result may be the empty string.
        /// </summary>
        public string GetAnredeAdresse(Sprache sprache)
        {
            const string format = "Adresse{0}";
            var nr = 1;
            if (sprache != null)
            {
                // The language number is used as it is, with no range check. Only 1 to 6 match
                // properties declared in this class.
                nr = (int)sprache.Nr;
            }

            // GetValue reads the member by the built name. A null result becomes an empty string,
            // so the following check covers both null and empty.
            var value = this.GetValue(string.Format(format, nr));
            var anredeAdresse = value != null ? value.ToString() : string.Empty;
            // The nr != 1 test skips the fallback for language 1, because Adresse1 is the member
            // that was just read.
            if (string.IsNullOrEmpty(anredeAdresse) && nr != 1)
            {
                anredeAdresse = this.Adresse1;
            }

            return anredeAdresse;
        }

        /// <summary>
        /// Same lookup as GetAnredeAdresse, but for the letter salutation. Here the value is read
        /// through the persistent member metadata. If no member matches the name,
        /// GetPersistentMember returns nothing and the text falls back to Brief1.
        /// </summary>
        public string GetAnredeBrief(Sprache sprache)
        {
            const string format = "Brief{0}";
            var nr = 1;
            if (sprache != null)
            {
                nr = (int)sprache.Nr;
            }

            // Unlike GetAnredeAdresse, this reads the value through the class's persistent-member
            // metadata, and the null-conditional call yields null when the name has no match, for
            // example Brief7.
            var value = this.ClassInfo.GetPersistentMember(string.Format(format, nr))?.GetValue(this);
            var anredeBrief = value != null ? value.ToString() : string.Empty;
            // Example: sprache.Nr 2 reads Brief2. If Brief2 is null it becomes "" and Brief1 is
            // returned. With a null sprache the method reads Brief1 directly and applies no
            // fallback.
            if (string.IsNullOrEmpty(anredeBrief) && nr != 1)
            {
                anredeBrief = this.Brief1;
            }

            return anredeBrief;
        }

        /// <summary>
        /// A salutation needs at least one non-blank language-1 text, either address or letter.
        /// A null adresse1 or brief1 counts as blank.
        /// </summary>
        protected override void ValidateCore(ValidationResults results)
        {
            // Trim is called through ?. so a null field stays null and counts as blank. Example:
            // adresse1 "  " with brief1 null adds the error, while adresse1 "Herr" with brief1
            // null passes. The check reads the backing fields, which hold the same values as the
            // properties.
            if (string.IsNullOrEmpty(this.adresse1?.Trim()) && string.IsNullOrEmpty(this.brief1?.Trim()))
            {
                // The result targets this entity with an empty key and tag, so it is not bound to
                // either property. Its text comes from the Messages resources.
                results.AddResult(new ValidationResult(Messages.SalutationValidation, this, string.Empty, string.Empty, null));
            }
        }

        /// <summary>
        /// Gets the fields of this <see langword="class" />.
        /// </summary>
        public new static FieldsClass Fields
        {
            get
            {
                // The instance is created on first access and then shared by all later callers. It
                // is built with the parameterless constructor, so no property name is passed to
                // the base class.
                if (fields == null)
                {
                    fields = new FieldsClass();
                }

                return fields;
            }
        }

        /// <summary>
        /// <see langword="class" /> provides info about field names of <see cref="Anrede"/> class.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="FieldsClass" /> class.
            /// </summary>
            public FieldsClass()
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="FieldsClass" /> class.
            /// </summary>
            /// <param name="propertyName">Name of the property.</param>
            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }

            /// <summary>
            /// Each getter builds a new OperandProperty on every access, from the name
            /// GetNestedName returns. nameof here takes the name of the FieldsClass member itself,
            /// so each member must be named exactly like the entity property it stands for.
            /// </summary>
            public OperandProperty Id
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Id)));
                }
            }

            public OperandProperty Nr
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Nr)));
                }
            }


            public OperandProperty Adresse1
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Adresse1)));
                }
            }

            public OperandProperty Adresse2
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Adresse2)));
                }
            }

            public OperandProperty Adresse3
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Adresse3)));
                }
            }

            public OperandProperty Adresse4
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Adresse4)));
                }
            }

            public OperandProperty Adresse5
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Adresse5)));
                }
            }

            public OperandProperty Adresse6
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Adresse6)));
                }
            }

            public OperandProperty Brief1
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Brief1)));
                }
            }

            public OperandProperty Brief2
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Brief2)));
                }
            }

            public OperandProperty Brief3
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Brief3)));
                }
            }

            public OperandProperty Brief4
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Brief4)));
                }
            }

            public OperandProperty Brief5
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Brief5)));
                }
            }

            public OperandProperty Brief6
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Brief6)));
                }
            }

            public OperandProperty AdressAnredeKombination
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.AdressAnredeKombination)));
                }
            }

            public OperandProperty BriefAnredeKombination
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.BriefAnredeKombination)));
                }
            }

            public OperandProperty Inactive
            {
                get
                {
                    return new OperandProperty(this.GetNestedName(nameof(this.Inactive)));
                }
            }

            /// <summary>
            /// These constants hold property names, not the Adresse$n and Brief$n column names.
            /// They are the same strings GetAnredeAdresse and GetAnredeBrief build at run time.
            /// </summary>
            public const string Adresse1FieldName = "Adresse1";
            public const string Adresse2FieldName = "Adresse2";
            public const string Adresse3FieldName = "Adresse3";
            public const string Adresse4FieldName = "Adresse4";
            public const string Adresse5FieldName = "Adresse5";
            public const string Adresse6FieldName = "Adresse6";
            public const string Brief1FieldName = "Brief1";
            public const string Brief2FieldName = "Brief2";
            public const string Brief3FieldName = "Brief3";
            public const string Brief4FieldName = "Brief4";
            public const string Brief5FieldName = "Brief5";
            public const string Brief6FieldName = "Brief6";
        }
    }
}
