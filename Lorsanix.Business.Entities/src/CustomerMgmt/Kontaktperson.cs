/*
 * Defines the persisted contact person record: name parts, phone numbers, mail, notes, an inactive
 * flag and references to an address, a salutation, a function value, a language and a per-contact
 * userfields record. Each setter goes through SetPropertyValue, so XPO sees every change. The
 * contact and its KontaktpersonUserfields share one Guid. AfterConstruction assigns that Guid and
 * creates the companion, OnLoaded adds a companion when a stored contact has none, and OnDeleting
 * deletes it along with the contact. Read-only aliases build display names from Name and Vorname,
 * and the nested FieldsClass provides typed property paths for building criteria.
 */
namespace Lorsanix.Business.Entities.CustomerMgmt
{
    using System;
    using DevExpress.Xpo;
    using Lorsanix.Framework.Xpo;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Lorsanix.Business.Entities.MasterDataMgmt;
    using Lorsanix.Framework.Data.Validation;

    /// <summary>
    /// The class maps to table Stammdaten.Kontaktpersonen with optimistic locking on the Locking
    /// field and a default sort on Name, and TrackingInfo names the properties that hold the
    /// inactive state and the create and change data.
    /// </summary>
    [PersistentAttribute("Stammdaten.Kontaktpersonen")]
    [OptimisticLocking("Locking")]
    [HasSelfValidation()]
    [DefaultOrderProperty("Name")]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    public class Kontaktperson : BusinessEntity
    {
        // private fields
        private Guid id;
        private string name;
        private string vorname;
        private string titel;
        private string telefon;
        private string mobilTelefon;
        private string email;
        private string anredename;
        private string info;
        private bool inactive;
        private Adresse linkedAddress;
        private LookupTableValue funktion;
        private Anrede anrede;
        private Sprache sprache;
        private DateTime? geburtsdatum;
        private KontaktpersonUserfields userfields;

        public Kontaktperson(Session session) : base(session) { }
        
        /// <summary>
        /// Key(false) means XPO does not generate this key, so it must be set before saving;
        /// AfterConstruction does this for new objects, and the userfields record reuses the same
        /// value.
        /// </summary>
        [PersistentAttribute("Id"), Key(false)]
        public Guid Id
        {
            get => id;
            set => SetPropertyValue(nameof(Id), ref id, value);
        }
        /// <summary>
        /// Name is the only text field here whose validator has a minimum length of 1; the others
        /// allow 0, so an empty value passes.
        /// </summary>
        [PersistentAttribute("Name"), StringLengthValidator2(1, 50)]
        public string Name
        {
            get => name;
            set => SetPropertyValue(nameof(Name), ref name, value);
        }
        [PersistentAttribute("Vorname"), StringLengthValidator2(0, 50)]
        public string Vorname
        {
            get => vorname;
            set => SetPropertyValue(nameof(Vorname), ref vorname, value);
        }
        [PersistentAttribute("Titel"), StringLengthValidator2(0, 50)]
        public string Titel
        {
            get => titel;
            set => SetPropertyValue(nameof(Titel), ref titel, value);
        }
        [PersistentAttribute("Telefon"), StringLengthValidator2(0, 20)]
        public string Telefon
        {
            get => telefon;
            set => SetPropertyValue(nameof(Telefon), ref telefon, value);
        }
        [PersistentAttribute("Mobiltelefon"), StringLengthValidator2(0, 20)]
        public string MobilTelefon
        {
            get => mobilTelefon;
            set => SetPropertyValue(nameof(MobilTelefon), ref mobilTelefon, value);
        }
        /// <summary>
        /// The property is called Email but maps to column Mail, which is why the field constant
        /// below holds "Email", the property name that criteria use.
        /// </summary>
        [PersistentAttribute("Mail"), StringLengthValidator2(0, 65)]
        public string Email
        {
            get => email;
            set => SetPropertyValue(nameof(Email), ref email, value);
        }
        [PersistentAttribute("AnredeName"), StringLengthValidator2(0, 50)]
        public string Anredename
        {
            get => anredename;
            set => SetPropertyValue(nameof(Anredename), ref anredename, value);
        }
        [PersistentAttribute("Info")]
        public string Info
        {
            get => info;
            set => SetPropertyValue(nameof(Info), ref info, value);
        }
        [PersistentAttribute("Inactive")]
        public bool Inactive
        {
            get => inactive;
            set => SetPropertyValue(nameof(Inactive), ref inactive, value);
        }
        /// <summary>
        /// The opposite end of association LinkedAddresses is on Adresse under the same name, and
        /// XPO keeps both ends consistent when this reference is assigned.
        /// </summary>
        [PersistentAttribute("Adresse_Fk"), Association("LinkedAddresses")]
        public Adresse LinkedAddress
        {
            get => linkedAddress;
            set => SetPropertyValue(nameof(LinkedAddress), ref linkedAddress, value);
        }        
        [PersistentAttribute("Anrede_Fk")]
        public Anrede Anrede
        {
            get => anrede;
            set => SetPropertyValue(nameof(Anrede), ref anrede, value);
        }
        [PersistentAttribute("Funktion_CD")]
        public LookupTableValue Funktion
        {
            get => funktion;
            set => SetPropertyValue(nameof(Funktion), ref funktion, value);
        }
        /// <summary>
        /// Sprache is the only reference with a not-null validator, and GetAnredeAdresse passes it
        /// on to the salutation.
        /// </summary>
        [PersistentAttribute("Sprache_Fk"), NotNullValidator2()]
        public Sprache Sprache
        {
            get => sprache;
            set => SetPropertyValue(nameof(Sprache), ref sprache, value);
        }
        /// <summary>
        /// The value is nullable, so a missing birth date is stored as null, and it passes through
        /// DateTimeToDateConverter on its way to and from the database.
        /// </summary>
        [PersistentAttribute("Geburtsdatum"), ValueConverter(typeof(DateTimeToDateConverter))]
        public DateTime? Geburtsdatum
        {
            get => geburtsdatum;
            set => SetPropertyValue(nameof(Geburtsdatum), ref geburtsdatum, value);
        }

        /// <summary>
        /// This reference has no association, so the companion record is tied only by carrying the
        /// same Id; the lifecycle overrides below create and delete it.
        /// </summary>
        [PersistentAttribute("KontaktpersonUserfields_Fk")]

        public KontaktpersonUserfields Userfields
        {
            get => userfields;
            set => SetPropertyValue(nameof(Userfields), ref userfields, value);
        }

        /// <summary>
        /// Same expression as Name_Vorname, kept under the old name, marked obsolete and hidden at
        /// design time.
        /// </summary>
        [PersistentAlias("Trim(Concat([Name], ' ', IsNull([Vorname], '')))"), MemberDesignTimeVisibility(false), Obsolete("Please use 'Name_Vorname' or 'Vorname_Name' instead.")]
        public string Fullname { get => (string)(EvaluateAlias(nameof(Fullname))); }

        /// <summary>
        /// Example: Name "Muster" with Vorname null gives Concat("Muster", " ", ""), which is
        /// "Muster ", and Trim turns that into "Muster"; with Vorname "Anna" the result is "Muster
        /// Anna".
        /// </summary>
        [PersistentAlias("Trim(Concat([Name], ' ', IsNull([Vorname], '')))")]
        public string Name_Vorname { get => (string)(EvaluateAlias(nameof(Name_Vorname))); }

        /// <summary>
        /// Example: Vorname "Anna" and Name "Muster" give "Anna Muster"; with Vorname null the
        /// string " Muster" is trimmed to "Muster".
        /// </summary>
        [PersistentAlias("Trim(Concat(IsNull([Vorname], ''), ' ', [Name]))")]
        public string Vorname_Name { get => (string)(EvaluateAlias(nameof(Vorname_Name))); }

        /// <summary>
        /// Returns an empty string when no salutation is set. Otherwise it hands the salutation
        /// this contact's language and returns whatever it builds from that, even if the language
        /// is still null.
        /// </summary>
        public string GetAnredeAdresse()
        {
            string retValue = string.Empty;

            if (anrede != null)
            {
                retValue = anrede.GetAnredeAdresse(sprache);
            }

            return retValue;
        }        
        /// <summary>
        /// Runs only for newly created objects. The Id is assigned first because the companion
        /// created below copies Id at the moment it is created; if the order were reversed, the
        /// userfields would carry Guid.Empty.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            //
            // Generate Guid 
            //
            Id = Guid.NewGuid();
            //
            // Userfields
            //
            if (Userfields == null)
            {
                // The new companion belongs to the same session as the contact and gets the
                // contact's Id as its own key.
                Userfields = new KontaktpersonUserfields(Session) { Id = Id };
            }
        }

        /// <summary>
        /// The base handling runs first, and then the companion userfields record is deleted in the
        /// same session, so it does not remain without its contact.
        /// </summary>
        protected override void OnDeleting()
        {
            base.OnDeleting();
            //
            // Delete Userfields
            //
            Session.Delete(Userfields);
        }
        /// <summary>
        /// Stored contacts that have no userfields record get one here, with the loaded Id, so code
        /// reading Userfields after a load does not meet null for that reason.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            //
            // create Userfields for the current contact person if missing
            //
            if (Userfields == null)
            {
                Userfields = new KontaktpersonUserfields(Session) { Id = Id };
            }
        }
        #region Persistent field name constants
        /// <summary>
        /// Typed property paths for criteria. The string constructor takes a path prefix, so an
        /// instance reached from another entity's FieldsClass builds its paths below that
        /// reference.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            /// <summary>
            /// These constants hold property names, not column names: "MobilTelefon" and "Email"
            /// differ from the columns Mobiltelefon and Mail.
            /// </summary>
            public const string NameFieldName = "Name";
            public const string VornameFieldName = "Vorname";
            public const string TitelFieldName = "Titel";
            public const string TelefonFieldName = "Telefon";
            public const string MobilTelefonFieldName = "MobilTelefon";
            public const string EmailFieldName = "Email";
            public const string AnredenameFieldName = "Anredename";
            public const string InfoFieldName = "Info";            

            public const string FullnameFieldName = "Fullname";
            public const string Name_VornameFieldName = "Name_Vorname";
            public const string Vorname_NameFieldName = "Vorname_Name";

            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            /// <summary>
            /// Id, Inactive and the reference properties take their path from nameof, and the text
            /// fields take theirs from the constants above; each getter creates a new operand on
            /// every access.
            /// </summary>
            public DevExpress.Data.Filtering.OperandProperty Id { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(nameof(Id))); }
            public DevExpress.Data.Filtering.OperandProperty Name { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(NameFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Vorname { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(VornameFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Titel { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(TitelFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Telefon { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(TelefonFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty MobilTelefon { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(MobilTelefonFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Email { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(EmailFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Anredename { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(AnredenameFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Info { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(InfoFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Inactive { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(nameof(Inactive))); }
            /// <summary>
            /// References return the target entity's own FieldsClass with the nested name as its
            /// prefix, so a path such as Fields.Sprache can continue into the language's own
            /// properties.
            /// </summary>
            public Adresse.FieldsClass LinkedAddress { get => new Adresse.FieldsClass(GetNestedName(nameof(LinkedAddress))); }
            public Anrede.FieldsClass Anrede { get => new Anrede.FieldsClass(GetNestedName(nameof(Anrede))); }
            public LookupTableValue.FieldsClass Funktion { get => new LookupTableValue.FieldsClass(GetNestedName(nameof(Funktion))); }
            public Sprache.FieldsClass Sprache { get => new Sprache.FieldsClass(GetNestedName(nameof(Sprache))); }
            public DevExpress.Data.Filtering.OperandProperty Geburtsdatum { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(nameof(Geburtsdatum))); }
            public KontaktpersonUserfields.FieldsClass Userfields { get => new KontaktpersonUserfields.FieldsClass(GetNestedName(nameof(Userfields))); }
            public DevExpress.Data.Filtering.OperandProperty Fullname { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FullnameFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Name_Vorname { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Name_VornameFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Vorname_Name { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(Vorname_NameFieldName)); }
        }

        private static FieldsClass fields;
        /// <summary>
        /// Created on first access and then reused for every later call.
        /// </summary>
        public static FieldsClass Fields
        {
            get
            {
                if (object.ReferenceEquals(fields, null))
                    fields = new FieldsClass();
                return fields;
            }
        }
        #endregion
    }
}
