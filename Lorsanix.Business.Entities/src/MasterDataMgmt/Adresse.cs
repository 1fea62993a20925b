/*
 * Maps one address record of the master data to the XPO table Stammdaten.Adressen: name parts,
 * postal lines, business and private contact channels, and references to Land, Anrede and Sprache.
 * Each stored property keeps its value in a private backing field that is written only through
 * SetPropertyValue, so XPO is told of every change, and the OptimisticLocking attribute turns on
 * optimistic locking with the lock field Locking. The read-only name and greeting properties are
 * PersistentAlias expressions, which EvaluateAlias computes in memory and which criteria can also
 * use. The nested FieldsClass, reached through the cached static Fields, supplies property names
 * and criteria operands, including paths into Land, Anrede and Sprache. A new object receives its
 * Guid key in AfterConstruction.
 */
namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    #region Using Directives

    using System;

    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    using Lorsanix.Business.Entities.CustomerMgmt;
    using Lorsanix.Business.Entities.MasterDataMgmt;
    using Lorsanix.Framework.Data.Validation;
    using Lorsanix.Framework.Xpo;

    #endregion

    /// <summary>
    /// Stanadardbusiness Entity für Adressen.
    /// </summary>
    [Persistent("Stammdaten.Adressen")]
    [DefaultOrderProperty("Nr")]
    [TrackingInfo(InactiveFlag = nameof(Inactive), InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [OptimisticLocking("Locking", Enabled = true)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    public class Adresse : BusinessEntity
    {
        // Persistent nach aussen
        private System.Guid id;
        /// <summary>
        /// Backing fields for the stored business data. Each one is changed only inside its
        /// property setter through SetPropertyValue, so assigning a field directly would skip the
        /// change notification XPO relies on.
        /// </summary>
        private string name;
        private string vorname;
        private string titel;
        private string zusatz;
        private string anschrift1;
        private string anschrift2;
        private string plz;
        private string ort;
        private string staat;
        private string anredename;
        private string telefon1;
        private string telefon2;
        private string telefonDirekt;
        private string fax;
        private string mobiltelefon;
        private string email;
        private string url;

        /// <summary>
        /// The private contact channels mirror the business ones above and use the same length
        /// bounds. Their columns put Privat last (Telefon1Privat, MailPrivat), while the properties
        /// put it first.
        /// </summary>
        private string privatTelefon1;
        private string privatTelefon2;
        private string privatTelefonDirekt;
        private string privatFax;
        private string privatMobilTelefon;
        private string privatEmail;
        private string privatUrl;
        /// <summary>
        /// Stored in the column Privatperson; nothing in this class reads it.
        /// </summary>
        private bool isPrivatPerson;

        /// <summary>
        /// Land and Sprache carry NotNullValidator2, but Anrede has no validator, so anrede may be
        /// null. The alias properties and GetAnredeAdresse both check for that case and yield an
        /// empty string.
        /// </summary>
        private Land land;
        private Anrede anrede;
        private Sprache sprache;
        /// <summary>
        /// Backs Inactive, which the class-level TrackingInfo names as its inactive flag through
        /// nameof, so renaming the property keeps that link. The other TrackingInfo entries are
        /// plain strings and would not follow a rename.
        /// </summary>
        private bool inactive;

        /// <summary>
        /// Standard Konstruktor.
        /// </summary>
        /// <param name="session"> XPO Session.</param>
        public Adresse(Session session) : base(session)
        {
        }

        /// <summary>
        /// Eindeutige Id.
        /// </summary>
        [Persistent("Id")]
        [Key(false)]
        public System.Guid Id
        {
            get
            {
                return this.id;
            }

            set
            {
                // Key(false) means XPO does not generate this key; AfterConstruction assigns a
                // fresh Guid to each newly created object.
                this.SetPropertyValue<System.Guid>(nameof(this.Id), ref this.id, value);
            }
        }

        /// <summary>
        /// Name.
        /// </summary>
        [Persistent("Name")]
        [StringLengthValidator2(1, 100)]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // SetPropertyValue assigns the backing field and raises the change notification
                // when the value differs. The setter itself checks no length, so the 1 to 100
                // bound of StringLengthValidator2 applies only in the validation step. Name is the
                // only string here whose lower bound is 1 rather than 0.
                this.SetPropertyValue<string>(nameof(this.Name), ref this.name, value);
            }
        } // Name

        /// <summary>
        /// Vorname.
        /// </summary>
        [Persistent("Vorname")]
        [StringLengthValidator2(0, 50)]
        public string Vorname
        {
            get
            {
                return this.vorname;
            }

            set
            {
                // Vorname may be null, so every alias expression wraps it in IsNull(..., ''),
                // while Name is used there without IsNull.
                this.SetPropertyValue<string>(nameof(this.Vorname), ref this.vorname, value);
            }
        } // Vorname

        /// <summary>
        /// Titel.
        /// </summary>
        [Persistent("Titel")]
        [StringLengthValidator2(0, 50)]
        public string Titel
        {
            get
            {
                return this.titel;
            }

            set
            {
                // Titel and Zusatz are bounded to 50 characters and take part in none of the
                // computed name or greeting expressions.
                this.SetPropertyValue<string>(nameof(this.Titel), ref this.titel, value);
            }
        } // Titel

        /// <summary>
        /// Zusatz.
        /// </summary>
        [Persistent("Zusatz")]
        [StringLengthValidator2(0, 50)]
        public string Zusatz
        {
            get
            {
                return this.zusatz;
            }

            set
            {
                this.SetPropertyValue<string>(nameof(this.Zusatz), ref this.zusatz, value);
            }
        } // Zusatz

        /// <summary>
        /// Anschrift 1.
        /// </summary>
        [Persistent("Anschrift1")]
        [StringLengthValidator2(0, 50)]
        public string Anschrift1
        {
            get
            {
                return this.anschrift1;
            }

            set
            {
                // Two free address lines, each bounded to 50 characters; no code in this class
                // combines them with Plz or Ort into a formatted address.
                this.SetPropertyValue<string>(nameof(this.Anschrift1), ref this.anschrift1, value);
            }
        } // Anschrift1

        /// <summary>
        /// Anschrift 2.
        /// </summary>
        [Persistent("Anschrift2")]
        [StringLengthValidator2(0, 50)]
        public string Anschrift2
        {
            get
            {
                return this.anschrift2;
            }

            set
            {
                this.SetPropertyValue<string>(nameof(this.Anschrift2), ref this.anschrift2, value);
            }
        } // Anschrift2

        /// <summary>
        /// Plz.
        /// </summary>
        [Persistent("Plz")]
        [StringLengthValidator2(0, 15)]
        public string Plz
        {
            get
            {
                return this.plz;
            }

            set
            {
                // The postal code is kept as a string bounded 0 to 15, the smallest limit in the
                // class, so leading zeros and letters are kept as entered; no format is checked
                // here.
                this.SetPropertyValue<string>(nameof(this.Plz), ref this.plz, value);
            }
        } // Plz

        /// <summary>
        /// Ort.
        /// </summary>
        [Persistent("Ort")]
        [StringLengthValidator2(0, 50)]
        public string Ort
        {
            get
            {
                return this.ort;
            }

            set
            {
                this.SetPropertyValue<string>(nameof(this.Ort), ref this.ort, value);
            }
        } // Ort

        /// <summary>
        /// Staat.
        /// </summary>
        [Persistent("Staat")]
        [StringLengthValidator2(0, 50)]
        public string Staat
        {
            get
            {
                return this.staat;
            }

            set
            {
                // Staat is free text of up to 50 characters kept next to the Land reference;
                // nothing here derives one from the other.
                this.SetPropertyValue<string>(nameof(this.Staat), ref this.staat, value);
            }
        } // Staat

        /// <summary>
        /// Anredename.
        /// </summary>
        [Persistent("Anredename")]
        [StringLengthValidator2(0, 50)]
        public string Anredename
        {
            get
            {
                return this.anredename;
            }

            set
            {
                // Only greeting combination 5 in AnredeAdresse and AnredeBrief reads Anredename,
                // and a null value becomes an empty string there before trimming.
                this.SetPropertyValue<string>(nameof(this.Anredename), ref this.anredename, value);
            }
        } // Anredename

        /// <summary>
        /// Telefon1.
        /// </summary>
        [Persistent("Telefon1")]
        [StringLengthValidator2(0, 20)]
        public string Telefon1
        {
            get
            {
                return this.telefon1;
            }

            set
            {
                // Business phone and fax numbers share the 0 to 20 bound and are stored as
                // entered; the class applies no number format.
                this.SetPropertyValue<string>(nameof(this.Telefon1), ref this.telefon1, value);
            }
        } // Telefon1

        /// <summary>
        /// Telefon2.
        /// </summary>
        [Persistent("Telefon2")]
        [StringLengthValidator2(0, 20)]
        public string Telefon2
        {
            get
            {
                return this.telefon2;
            }

            set
            {
                this.SetPropertyValue<string>(nameof(this.Telefon2), ref this.telefon2, value);
            }
        } // Telefon2

        /// <summary>
        /// TelefonDirekt.
        /// </summary>
        [Persistent("TelefonDirekt")]
        [StringLengthValidator2(0, 20)]
        public string TelefonDirekt
        {
            get
            {
                return this.telefonDirekt;
            }

            set
            {
                this.SetPropertyValue<string>(nameof(this.TelefonDirekt), ref this.telefonDirekt, value);
            }
        } // TelefonDirekt

        /// <summary>
        /// Fax.
        /// </summary>
        [Persistent("Fax")]
        [StringLengthValidator2(0, 20)]
        public string Fax
        {
            get
            {
                return this.fax;
            }

            set
            {
                this.SetPropertyValue<string>(nameof(this.Fax), ref this.fax, value);
            }
        } // Fax

        /// <summary>
        /// Mobiltelefon.
        /// </summary>
        [Persistent("Mobiltelefon")]
        [StringLengthValidator2(0, 20)]
        public string Mobiltelefon
        {
            get
            {
                return this.mobiltelefon;
            }

            set
            {
                this.SetPropertyValue<string>(nameof(this.Mobiltelefon), ref this.mobiltelefon, value);
            }
        } // Mobiltelefon

        /// <summary>
        /// Email.
        /// </summary>
        [Persistent("Mail")]
        [StringLengthValidator2(0, 65)]
        public string Email
        {
            get
            {
                return this.email;
            }

            set
            {
                // The property is Email but the column is Mail, so SQL written against the table
                // must use Mail. Criteria built from Fields use the property name Email.
                this.SetPropertyValue<string>(nameof(this.Email), ref this.email, value);
            }
        } // Email

        /// <summary>
        /// Url.
        /// </summary>
        [Persistent("Url")]
        [StringLengthValidator2(0, 65)]
        public string Url
        {
            get
            {
                return this.url;
            }

            set
            {
                // Email and Url share the larger 0 to 65 bound, as do their private counterparts.
                this.SetPropertyValue<string>(nameof(this.Url), ref this.url, value);
            }
        } // Url

        // Private Daten
        /// <summary>
        /// PrivatTelefon1.
        /// </summary>
        [Persistent("Telefon1Privat")]
        [StringLengthValidator2(0, 20)]
        public string PrivatTelefon1
        {
            get
            {
                return this.privatTelefon1;
            }

            set
            {
                this.SetPropertyValue<string>(nameof(this.PrivatTelefon1), ref this.privatTelefon1, value);
            }
        } // PrivatTelefon1

        /// <summary>
        /// PrivatTelefon2.
        /// </summary>
        [Persistent("Telefon2Privat")]
        [StringLengthValidator2(0, 20)]
        public string PrivatTelefon2
        {
            get
            {
                return this.privatTelefon2;
            }

            set
            {
                this.SetPropertyValue<string>(nameof(this.PrivatTelefon2), ref this.privatTelefon2, value);
            }
        } // PrivatTelefon2

        /// <summary>
        /// PrivatTelefonDirekt.
        /// </summary>
        [Persistent("TelefonDirektPrivat")]
        [StringLengthValidator2(0, 20)]
        public string PrivatTelefonDirekt
        {
            get
            {
                return this.privatTelefonDirekt;
            }

            set
            {
                this.SetPropertyValue<string>(nameof(this.PrivatTelefonDirekt), ref this.privatTelefonDirekt, value);
            }
        } // PrivatTelefonDirekt

        /// <summary>
        /// PrivatFax.
        /// </summary>
        [Persistent("FaxPrivat")]
        [StringLengthValidator2(0, 20)]
        public string PrivatFax
        {
            get
            {
                return this.privatFax;
            }

            set
            {
                this.SetPropertyValue<string>(nameof(this.PrivatFax), ref this.privatFax, value);
            }
        } // PrivatFax

        /// <summary>
        /// PrivatMobilTelefon.
        /// </summary>
        [Persistent("MobiltelefonPrivat")]
        [StringLengthValidator2(0, 20)]
        public string PrivatMobilTelefon
        {
            get
            {
                return this.privatMobilTelefon;
            }

            set
            {
                // PrivatMobilTelefon capitalises Telefon, while the business property Mobiltelefon
                // does not, and the column is MobiltelefonPrivat. The FieldsClass constants take
                // the property spelling through nameof.
                this.SetPropertyValue<string>(nameof(this.PrivatMobilTelefon), ref this.privatMobilTelefon, value);
            }
        } // PrivatMobilTelefon

        /// <summary>
        /// PrivatEmail.
        /// </summary>
        [Persistent("MailPrivat")]
        [StringLengthValidator2(0, 65)]
        public string PrivatEmail
        {
            get
            {
                return this.privatEmail;
            }

            set
            {
                // The column is MailPrivat, in line with the Mail column used for Email.
                this.SetPropertyValue<string>(nameof(this.PrivatEmail), ref this.privatEmail, value);
            }
        } // PrivatEmail

        /// <summary>
        /// PrivatUrl.
        /// </summary>
        [Persistent("UrlPrivat")]
        [StringLengthValidator2(0, 65)]
        public string PrivatUrl
        {
            get
            {
                return this.privatUrl;
            }

            set
            {
                this.SetPropertyValue<string>(nameof(this.PrivatUrl), ref this.privatUrl, value);
            }
        } // PrivatUrl

        /// <summary>
        /// IsPrivatPerson.
        /// </summary>
        [Persistent("Privatperson")]
        public bool IsPrivatPerson
        {
            get
            {
                return this.isPrivatPerson;
            }

            set
            {
                // A plain bool in the column Privatperson; as a value type it starts as false on a
                // new object.
                this.SetPropertyValue<bool>(nameof(this.IsPrivatPerson), ref this.isPrivatPerson, value);
            }
        } // IsPrivatPerson

        /// <summary>
        /// Land.
        /// </summary>
        [Persistent("Land_Fk")]
        [NotNullValidator2]
        public Land Land
        {
            get
            {
                return this.land;
            }

            set
            {
                // The setter accepts null. The NotNullValidator2 attribute is the only place in
                // this class that asks for a country, so Land has to be set for an address to pass
                // that validator.
                this.SetPropertyValue<Land>(nameof(this.Land), ref this.land, value);
            }
        }  // Land

        /// <summary>
        /// Anrede.
        /// </summary>
        [Persistent("Anrede_Fk")]
        public Anrede Anrede
        {
            get
            {
                return this.anrede;
            }

            set
            {
                // The referenced Anrede supplies Adresse1, Brief1 and the two combination codes
                // that AnredeAdresse and AnredeBrief evaluate. Because EvaluateAlias computes on
                // each read, changing Anrede changes both greetings the next time they are read.
                this.SetPropertyValue<Anrede>(nameof(this.Anrede), ref this.anrede, value);
            }
        }  // Anrede

        /// <summary>
        /// Sprache.
        /// </summary>
        [Persistent("Sprache_Fk")]
        [NotNullValidator2]
        public Sprache Sprache
        {
            get
            {
                return this.sprache;
            }

            set
            {
                // Sprache is passed unchanged to Anrede.GetAnredeAdresse, so GetAnredeAdresse
                // depends on it. The alias properties AnredeAdresse and AnredeBrief do not
                // reference it.
                this.SetPropertyValue<Sprache>(nameof(this.Sprache), ref this.sprache, value);
            }
        }  // Sprache

        #region Kontaktpersonen

        /// <summary>
        /// Liste aller Kontaktpersonen.
        /// </summary>
        [Association("LinkedAddresses", typeof(Kontaktperson))]
        public XPCollection<Kontaktperson> Kontaktpersonen
        {
            get
            {
                // Returns the XPO-managed collection for the association named LinkedAddresses.
                // The reference on Kontaktperson must declare the same association name, or XPO
                // cannot pair the two ends. Adding an item here sets that reference on the contact
                // person.
                return this.GetCollection<Kontaktperson>(nameof(this.Kontaktpersonen));
            }
        } //Kontaktpersonen

        #endregion Kontaktpersonen

        #region Fields

        /// <summary>
        /// Inactive Flag.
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
                // Setting Inactive only changes the stored flag. InactiveDate and the other
                // tracking columns are named in TrackingInfo, and this setter does not fill them.
                this.SetPropertyValue<bool>(nameof(this.Inactive), ref this.inactive, value);
            }
        }  // Inactive

        /// <summary>
        /// Vollständiger Name bestehend aus (Name + ' ' + Vorname).
        /// </summary>
        [PersistentAlias("Trim(Concat(Trim([Name]), ' ', Trim(IsNull([Vorname], ''))))")]
        [Obsolete("Please use 'Name_Vorname' or 'Vorname_Name' instead.")]
        [MemberDesignTimeVisibility(false)]
        public string Fullname
        {
            // Fullname uses exactly the same alias expression as Name_Vorname, and it is marked
            // obsolete and hidden at design time. EvaluateAlias reads the PersistentAlias
            // attribute of this property, so the two results agree only while the two expressions
            // match.
            get { return this.EvaluateAlias<string>("Fullname", null); }
        } // Fullname

        /// <summary>
        /// Vollständiger Name bestehend aus (Name + ' ' + Vorname).
        /// </summary>
        [PersistentAlias("Trim(Concat(Trim([Name]), ' ', Trim(IsNull([Vorname], ''))))")]
        public string Name_Vorname
        {
            // The inner Trim calls clean each part, and the outer Trim removes the separator when
            // Vorname is null or blank. Example: Name ' Nord ' and Vorname null give
            // Concat('Nord', ' ', '') = 'Nord ', then 'Nord'. With Vorname 'Ost' the result is
            // 'Nord Ost'.
            get { return this.EvaluateAlias<string>("Name_Vorname", null); }
        } // Name_Vorname

        /// <summary>
        /// Vollständiger Name bestehend aus (Vorname + ' ' + Name).
        /// </summary>
        [PersistentAlias("Trim(Concat(Trim(IsNull([Vorname], '')), ' ', Trim([Name])))")]
        public string Vorname_Name
        {
            // Same rule with the order swapped: Vorname null and Name 'Nord' give ' Nord' before
            // the outer Trim and 'Nord' after it, and Vorname 'Ost' gives 'Ost Nord'. The string
            // passed to EvaluateAlias must equal the property name, because XPO uses it to find
            // which alias to evaluate.
            get { return this.EvaluateAlias<string>("Vorname_Name", null); }
        } // Vorname_Name

        /// <summary>
        /// Anrede Kombination der Standardanrede mit den Adressdaten.
        /// </summary>
        [PersistentAlias("Trim(\r\n"
            + "IIF(IsNull([Anrede]), '',\r\n"
            + "[Anrede.AdressAnredeKombination] == 1, [Anrede.Adresse1] + ' ' + [Name],\r\n"
            + "[Anrede.AdressAnredeKombination] == 2, [Anrede.Adresse1] + ' ' + IsNull([Vorname], ''),\r\n"
            + "[Anrede.AdressAnredeKombination] == 3, [Anrede.Adresse1] + ' ' + [Name_Vorname],\r\n"
            + "[Anrede.AdressAnredeKombination] == 4, [Anrede.Adresse1] + ' ' + [Vorname_Name],\r\n"
            + "[Anrede.AdressAnredeKombination] == 5, [Anrede.Adresse1] + ' ' + IsNull([Anredename], ''),\r\n"
            + "[Anrede.Adresse1]\r\n" // Default
            + "))\r\n"
            + "")]
        public string AnredeAdresse
        {
            // IIF takes condition and value pairs followed by a final default. A null Anrede
            // yields ''. Otherwise AdressAnredeKombination 1 to 5 appends Name, Vorname,
            // Name_Vorname, Vorname_Name or Anredename to Adresse1, and any other code yields
            // Adresse1 alone. Example: code 2 with Adresse1 'X' and Vorname null gives 'X ', which
            // the outer Trim turns into 'X'. Code 3 with Name_Vorname 'Nord Ost' gives 'X Nord
            // Ost'.
            get { return this.EvaluateAlias<string>("AnredeAdresse", null); }
        } // AnredeAdresse

        /// <summary>
        /// Anrede Kombination der Standardanrede mit den Adressdaten.
        /// </summary>
        [PersistentAlias("Trim(\r\n"
            + "IIF(IsNull([Anrede]), '',\r\n"
            + "[Anrede.BriefAnredeKombination] == 1, [Anrede.Brief1] + ' ' + [Name],\r\n"
            + "[Anrede.BriefAnredeKombination] == 2, [Anrede.Brief1] + ' ' + IsNull([Vorname], ''),\r\n"
            + "[Anrede.BriefAnredeKombination] == 3, [Anrede.Brief1] + ' ' + [Name_Vorname],\r\n"
            + "[Anrede.BriefAnredeKombination] == 4, [Anrede.Brief1] + ' ' + [Vorname_Name],\r\n"
            + "[Anrede.BriefAnredeKombination] == 5, [Anrede.Brief1] + ' ' + IsNull([Anredename], ''),\r\n"
            + "[Anrede.Brief1]\r\n" // Default
            + "))\r\n"
            + "")]
        public string AnredeBrief
        {
            // Uses the same branches as AnredeAdresse but reads BriefAnredeKombination and Brief1,
            // so the two greetings can use different combination codes from the same Anrede.
            // Example: code 4 with Brief1 'Y' and Vorname_Name 'Ost Nord' gives 'Y Ost Nord'.
            get { return this.EvaluateAlias<string>("AnredeBrief", null); }
        } // AnredeBrief

        /// <summary>
        /// Fieldnames.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            #region Field Names
            /// <summary>
            /// Id.
            /// </summary>
            public const string IdFieldName = nameof(Id);

            /// <summary>
            /// Name.
            /// </summary>
            public const string NameFieldName = nameof(Name);

            /// <summary>
            /// Vorname.
            /// </summary>
            public const string VornameFieldName = nameof(Vorname);

            /// <summary>
            /// Titel.
            /// </summary>
            public const string TitelFieldName = nameof(Titel);

            /// <summary>
            /// Zusatz.
            /// </summary>
            public const string ZusatzFieldName = nameof(Zusatz);

            /// <summary>
            /// Anschrift 1.
            /// </summary>
            public const string Anschrift1FieldName = nameof(Anschrift1);

            /// <summary>
            /// Anschrift 2.
            /// </summary>
            public const string Anschrift2FieldName = nameof(Anschrift2);

            /// <summary>
            /// Plz.
            /// </summary>
            public const string PlzFieldName = nameof(Plz);

            /// <summary>
            /// Ort.
            /// </summary>
            public const string OrtFieldName = nameof(Ort);

            /// <summary>
            /// Staat.
            /// </summary>
            public const string StaatFieldName = nameof(Staat);

            /// <summary>
            /// Anredename.
            /// </summary>
            public const string AnredenameFieldName = nameof(Anredename);

            /// <summary>
            /// Telefon 1.
            /// </summary>
            public const string Telefon1FieldName = nameof(Telefon1);

            /// <summary>
            /// Telefon 2.
            /// </summary>
            public const string Telefon2FieldName = nameof(Telefon2);

            /// <summary>
            /// Telefon Direkt.
            /// </summary>
            public const string TelefonDirektFieldName = nameof(TelefonDirekt);

            /// <summary>
            /// Fax.
            /// </summary>
            public const string FaxFieldName = nameof(Fax);

            /// <summary>
            /// Mobile Phone.
            /// </summary>
            public const string MobiltelefonFieldName = nameof(Mobiltelefon);

            /// <summary>
            /// Email.
            /// </summary>
            public const string EmailFieldName = nameof(Email);

            /// <summary>
            /// Url.
            /// </summary>
            public const string UrlFieldName = nameof(Url);

            /// <summary>
            /// Privat Telefon 1.
            /// </summary>
            public const string PrivatTelefon1FieldName = nameof(PrivatTelefon1);

            /// <summary>
            /// Privat Telefon 2.
            /// </summary>
            public const string PrivatTelefon2FieldName = nameof(PrivatTelefon2);

            /// <summary>
            /// Privat Telefon Direckt.
            /// </summary>
            public const string PrivatTelefonDirektFieldName = nameof(PrivatTelefonDirekt);

            /// <summary>
            /// Privat Fax.
            /// </summary>
            public const string PrivatFaxFieldName = nameof(PrivatFax);

            /// <summary>
            /// Privat Mobile Phone.
            /// </summary>
            public const string PrivatMobilTelefonFieldName = nameof(PrivatMobilTelefon);

            /// <summary>
            /// Privat Email.
            /// </summary>
            public const string PrivatEmailFieldName = nameof(PrivatEmail);

            /// <summary>
            /// Privat Url.
            /// </summary>
            public const string PrivatUrlFieldName = nameof(PrivatUrl);

            /// <summary>
            /// Privat Person.
            /// </summary>
            public const string IsPrivatPersonFieldName = nameof(IsPrivatPerson);

            /// <summary>
            /// Contact persons.
            /// </summary>
            public const string KontaktpersonenFieldName = nameof(Kontaktpersonen);

            /// <summary>
            /// Inactive.
            /// </summary>
            public const string InactiveFieldName = nameof(Inactive);

            /// <summary>
            /// Fullname.
            /// </summary>
            public const string FullnameFieldName = nameof(Fullname);

            /// <summary>
            /// Name_Vorname.
            /// </summary>
            public const string Name_VornameFieldName = nameof(Name_Vorname);

            /// <summary>
            /// Vorname_Name.
            /// </summary>
            public const string Vorname_NameFieldName = nameof(Vorname_Name);

            /// <summary>
            /// AnredeAdresse.
            /// </summary>
            public const string AnredeAdresseFieldName = nameof(AnredeAdresse);

            /// <summary>
            /// AnredeBrief.
            /// </summary>
            public const string AnredeBriefFieldName = nameof(AnredeBrief);

            #endregion Field Names

            /// <summary>
            /// Standardkonstruktor.
            /// </summary>
            public FieldsClass()
            {
            } // FieldsClass

            /// <summary>
            /// Standardkonstruktor.
            /// </summary>
            /// <param name="propertyName">Der Propertyname.</param>
            public FieldsClass(string propertyName) : base(propertyName)
            {
            } // FieldsClass

            #region Properties

            /// <summary>
            /// Id.
            /// </summary>
            public OperandProperty Id => new OperandProperty(GetNestedName(IdFieldName));

            /// <summary>
            /// Name.
            /// </summary>
            public OperandProperty Name => new OperandProperty(GetNestedName(NameFieldName));

            /// <summary>
            /// Vorname.
            /// </summary>
            public OperandProperty Vorname => new OperandProperty(GetNestedName(VornameFieldName));

            /// <summary>
            /// Titel.
            /// </summary>
            public OperandProperty Titel => new OperandProperty(GetNestedName(TitelFieldName));

            /// <summary>
            /// Zusatz.
            /// </summary>
            public OperandProperty Zusatz => new OperandProperty(GetNestedName(ZusatzFieldName));

            /// <summary>
            /// Anschrift 1.
            /// </summary>
            public OperandProperty Anschrift1 => new OperandProperty(GetNestedName(Anschrift1FieldName));

            /// <summary>
            /// Anschrift 2.
            /// </summary>
            public OperandProperty Anschrift2 => new OperandProperty(GetNestedName(Anschrift2FieldName));

            /// <summary>
            /// Plz.
            /// </summary>
            public OperandProperty Plz => new OperandProperty(GetNestedName(PlzFieldName));

            /// <summary>
            /// Ort.
            /// </summary>
            public OperandProperty Ort => new OperandProperty(GetNestedName(OrtFieldName));

            /// <summary>
            /// Staat.
            /// </summary>
            public OperandProperty Staat => new OperandProperty(GetNestedName(StaatFieldName));

            /// <summary>
            /// Anredename.
            /// </summary>
            public OperandProperty Anredename => new OperandProperty(GetNestedName(AnredenameFieldName));

            /// <summary>
            /// Telefon 1.
            /// </summary>
            public OperandProperty Telefon1 => new OperandProperty(GetNestedName(Telefon1FieldName));

            /// <summary>
            /// Telefon 2.
            /// </summary>
            public OperandProperty Telefon2 => new OperandProperty(GetNestedName(Telefon2FieldName));

            /// <summary>
            /// Telefon Direkt.
            /// </summary>
            public OperandProperty TelefonDirekt => new OperandProperty(GetNestedName(TelefonDirektFieldName));

            /// <summary>
            /// Fax.
            /// </summary>
            public OperandProperty Fax => new OperandProperty(GetNestedName(FaxFieldName));

            /// <summary>
            /// Mobile Phone.
            /// </summary>
            public OperandProperty Mobiltelefon => new OperandProperty(GetNestedName(MobiltelefonFieldName));

            /// <summary>
            /// Email.
            /// </summary>
            public OperandProperty Email => new OperandProperty(GetNestedName(EmailFieldName));

            /// <summary>
            /// Url.
            /// </summary>
            public OperandProperty Url => new OperandProperty(GetNestedName(UrlFieldName));

            /// <summary>
            /// Privat Telefon 1.
            /// </summary>
            public OperandProperty PrivatTelefon1 => new OperandProperty(GetNestedName(PrivatTelefon1FieldName));

            /// <summary>
            /// Privat Telefon 2.
            /// </summary>
            public OperandProperty PrivatTelefon2 => new OperandProperty(GetNestedName(PrivatTelefon2FieldName));

            /// <summary>
            /// Privat Telefon Direkt.
            /// </summary>
            public OperandProperty PrivatTelefonDirekt => new OperandProperty(GetNestedName(PrivatTelefonDirektFieldName));

            /// <summary>
            /// Privat Fax.
            /// </summary>
            public OperandProperty PrivatFax => new OperandProperty(GetNestedName(PrivatFaxFieldName));

            /// <summary>
            /// Privat Mobile Phone.
            /// </summary>
            public OperandProperty PrivatMobilTelefon => new OperandProperty(GetNestedName(PrivatMobilTelefonFieldName));

            /// <summary>
            /// PrivatEmail.
            /// </summary>
            public OperandProperty PrivatEmail => new OperandProperty(GetNestedName(PrivatEmailFieldName));

            /// <summary>
            /// Privat Url.
            /// </summary>
            public OperandProperty PrivatUrl => new OperandProperty(GetNestedName(PrivatUrlFieldName));

            /// <summary>
            /// Privat Person.
            /// </summary>
            public OperandProperty IsPrivatPerson => new OperandProperty(GetNestedName(IsPrivatPersonFieldName));

            /// <summary>
            /// Land Fieldname.
            /// </summary>
            public Land.FieldsClass Land => new Land.FieldsClass(GetNestedName(nameof(Land)));

            /// <summary>
            /// Anrede Fieldname.
            /// </summary>
            public Anrede.FieldsClass Anrede => new Anrede.FieldsClass(GetNestedName(nameof(Anrede)));

            /// <summary>
            /// Sprache Fieldname.
            /// </summary>
            public Sprache.FieldsClass Sprache => new Sprache.FieldsClass(GetNestedName(nameof(Sprache)));

            /// <summary>
            /// Contact persons.
            /// </summary>
            public OperandProperty Kontaktpersonen => new OperandProperty(GetNestedName(KontaktpersonenFieldName));

            /// <summary>
            /// Inactive.
            /// </summary>
            public OperandProperty Inactive => new OperandProperty(GetNestedName(InactiveFieldName));

            /// <summary>
            /// Fullname.
            /// </summary>
            public OperandProperty Fullname => new OperandProperty(GetNestedName(FullnameFieldName));

            /// <summary>
            /// Name_Vorname.
            /// </summary>
            public OperandProperty Name_Vorname => new OperandProperty(GetNestedName(Name_VornameFieldName));

            /// <summary>
            /// Vorname_Name.
            /// </summary>
            public OperandProperty Vorname_Name => new OperandProperty(GetNestedName(Vorname_NameFieldName));

            /// <summary>
            /// AnredeAdresse.
            /// </summary>
            public OperandProperty AnredeAdresse => new OperandProperty(GetNestedName(AnredeAdresseFieldName));

            /// <summary>
            /// AnredeBrief.
            /// </summary>
            public OperandProperty AnredeBrief => new OperandProperty(GetNestedName(AnredeBriefFieldName));

            #endregion Properties
        } // FieldsClass

        /// <summary>
        /// Cache behind the static Fields property. The first read creates one FieldsClass through
        /// the parameterless constructor, and later reads return that same instance. Its members
        /// give criteria operands such as Adresse.Fields.Name. The Land, Anrede and Sprache members
        /// pass their name through GetNestedName to the related entity's FieldsClass, so paths into
        /// those entities can be built. Fields is declared new and hides the BusinessEntity one.
        /// </summary>
        private static FieldsClass fields;

        /// <summary>
        /// Fieldname class.
        /// </summary>
        public static new FieldsClass Fields => fields ?? (fields = new FieldsClass());

        #endregion Fields

        /// <summary>
        /// Liefert die Anrede Kombination der Standardanrede mit den Adressdaten.
        /// </summary>
        public string GetAnredeAdresse()
        {
            // Starts as an empty string, so a missing Anrede yields '' rather than null, the same
            // result the alias properties give in that case.
            var result = string.Empty;

            if (this.anrede != null)
            {
                // Hands the work to the Anrede entity together with this address's Sprache, which
                // may itself be null. No name data from this address is passed, so unlike the
                // AnredeAdresse alias the result comes only from Anrede.GetAnredeAdresse.
                result = this.anrede.GetAnredeAdresse(this.sprache);
            }

            return result;
        }

        /// <summary>
        /// Simple AfterConstructon, setzt Default Values.
        /// </summary>
        public override void AfterConstruction()
        {
            // The base implementation runs first, so any defaults it sets are in place before the
            // key is assigned. XPO calls AfterConstruction only for newly created objects, not for
            // objects loaded from the database, so existing keys are not replaced.
            base.AfterConstruction();

            // Because Key(false) turns off key generation, this line is what gives a new address
            // its Id; without it Id would stay unassigned.
            Id = Guid.NewGuid();
        }  // AfterConstruction
    }  // Adresse
}
