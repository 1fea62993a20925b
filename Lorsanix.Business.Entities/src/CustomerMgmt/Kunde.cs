/*
 * Kunde is an XPO customer record stored in table Stammdaten.Kunden and mapped into its parent
 * Adresse table. Its persistent properties go through SetPropertyValue so the session tracks
 * changes, and validator attributes plus HasSelfValidation enforce required fields and length
 * limits. Two self-referencing associations let another Kunde supply the invoice or shipping
 * address, and three formatter instances turn the chosen address into text. AfterConstruction and
 * OnLoaded make sure a KundeUserfields companion object exists, and OnDeleting removes it with the
 * customer. The nested FieldsClass builds criteria operands, including nested paths through
 * referenced entities, for queries against these properties.
 */
using System;
using System.Linq;
using System.Diagnostics;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.CustomerMgmt
{
    /// <summary>
    /// Assoziationen:
    /// Versandadresse/Rechnungsadresse
    /// Pro Kunde kann nur 1 Rechnungsadresse und 1 Versandadresse zugeordnet werden.
    /// </summary>
    [Persistent("Stammdaten.Kunden")]
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation]
    [DebuggerDisplay("Kunde Nr. {Nr}, {Fullname}, {Id}")]
    [DefaultOrderProperty("Nr")]
    public class Kunde : Adresse
    {
        /// <summary>
        /// The constructor creates all three formatters for this instance, and the class never
        /// replaces them. addressFormatter keeps this customer as its address, while the invoice
        /// and shipping formatters have their settings overwritten on every read of the matching
        /// formatted property.
        /// </summary>
        private AddressFormatter addressFormatter;
        private AddressFormatter invoiceAddressFormatter;
        private AddressFormatter shippingAddressFormatter;
        private Int64 nr;
        private string mwstNrCH;
        private string mwstNrEU;
        /// <summary>
        /// Nullable and carries no validator, so a customer may be saved without a debtor number.
        /// </summary>
        private Int64? debitorenNr;
        private string info;
        private Boolean rechnungAnschriftPersoenlich;
        private string rechnungInfo;
        private string versandInfo;
        private MwstCode mwstCode;
        /// <summary>
        /// Holds another customer whose address is used for invoices; null means this customer's
        /// own address is used, as RechnungsAdresseFormatiert shows.
        /// </summary>
        private Kunde rechnungKunde;
        private Kontaktperson rechnungKontaktperson;
        private Zahlungskondition zahlungskondition;
        private Mahnverfahren mahnverfahren;
        /// <summary>
        /// Holds another customer whose address is used for shipping; null means this customer's
        /// own address is used, as VersandAdresseFormatiert shows.
        /// </summary>
        private Kunde versandAdresse;
        private LookupTableValue rechtsform;
        private LookupTableValue tour;
        private DateTime? geburtsdatum;
        private string text1;
        private string text2;
        private string text3;
        private string text4;
        private string text5;
        private LookupTableValue auswahl1;
        private LookupTableValue auswahl2;
        private LookupTableValue auswahl3;
        private LookupTableValue auswahl4;
        private LookupTableValue auswahl5;
        /// <summary>
        /// Nullable with no range validator here, so null, negative and large values all pass this
        /// class's checks.
        /// </summary>
        private decimal? rabatt;
        private KundeUserfields userfields;

        /// <summary>
        /// Each formatter starts with this customer as its address, so AdresseFormatiert works
        /// right after construction without further setup.
        /// </summary>
        public Kunde(Session session)
            : base(session)
        {
            addressFormatter = new AddressFormatter(this);
            invoiceAddressFormatter = new AddressFormatter(this);
            shippingAddressFormatter = new AddressFormatter(this);
        }

        /// <summary>
        /// Allows 1 to Int64.MaxValue inclusive. A new object keeps the default 0 until a number is
        /// assigned, so it fails validation.
        /// </summary>
        [Persistent("Nr")]
        [RangeValidator2(1, RangeBoundaryType.Inclusive, Int64.MaxValue, RangeBoundaryType.Inclusive)]
        public Int64 Nr
        {
            get { return nr; }
            set { SetPropertyValue<Int64>("Nr", ref nr, value); }
        }

        /// <summary>
        /// Limited to 50 characters. MwstNrEU below has the same limit.
        /// </summary>
        [Persistent("MwstNrCH")]
        [StringLengthValidator2(0, 50)]
        public string MwstNrCH
        {
            get { return mwstNrCH; }
            set { SetPropertyValue<string>("MwstNrCH", ref mwstNrCH, value); }
        }

        [Persistent("MwstNrEU")]
        [StringLengthValidator2(0, 50)]
        public string MwstNrEU
        {
            get { return mwstNrEU; }
            set { SetPropertyValue<string>("MwstNrEU", ref mwstNrEU, value); }
        }

        [Persistent("DebitorNr")]
        public Int64? DebitorenNr
        {
            get { return debitorenNr; }
            set { SetPropertyValue<Int64?>("DebitorenNr", ref debitorenNr, value); }
        }

        [Persistent("Info")]
        public string Info
        {
            get { return info; }
            set { SetPropertyValue<string>("Info", ref info, value); }
        }

        [Persistent("RechnungAnschriftPersoenlich")]
        public Boolean RechnungAnschriftPersoenlich
        {
            get { return rechnungAnschriftPersoenlich; }
            set { SetPropertyValue<Boolean>("RechnungAnschriftPersoenlich", ref rechnungAnschriftPersoenlich, value); }
        }

        [Persistent("RechnungInfo")]
        public string RechnungInfo
        {
            get { return rechnungInfo; }
            set { SetPropertyValue<string>("RechnungInfo", ref rechnungInfo, value); }
        }

        [Persistent("VersandInfo")]
        public string VersandInfo
        {
            get { return versandInfo; }
            set { SetPropertyValue<string>("VersandInfo", ref versandInfo, value); }
        }

        /// <summary>
        /// MwstCode must be set before the object passes validation. Zahlungskondition below has
        /// the same requirement.
        /// </summary>
        [Persistent("MwstCode_Fk")]
        [NotNullValidator2]
        public MwstCode MwstCode
        {
            get { return mwstCode; }
            set { SetPropertyValue<MwstCode>("MwstCode", ref mwstCode, value); }
        }

        /// <summary>
        /// Forms a pair with IstRechnungsAdresseVon through the shared association name
        /// "Kunde_RechnungsKunden". XPO keeps the two sides consistent, so assigning this reference
        /// adds this customer to the other customer's collection.
        /// </summary>
        [Persistent("RechnungKunde_Fk")]
        [Association("Kunde_RechnungsKunden")]
        public Kunde RechnungKunde
        {
            get { return rechnungKunde; }
            set { SetPropertyValue<Kunde>("RechnungKunde", ref rechnungKunde, value); }
        }

        /// <summary>
        /// The reverse side of RechnungKunde: every customer whose RechnungKunde points to this
        /// one.
        /// </summary>
        [Association("Kunde_RechnungsKunden")]
        public XPCollection<Kunde> IstRechnungsAdresseVon
        {
            get { return GetCollection<Kunde>("IstRechnungsAdresseVon"); }
        }

        /// <summary>
        /// Not an association. RechnungsAdresseFormatiert passes this contact to the formatter even
        /// when the address itself comes from RechnungKunde.
        /// </summary>
        [Persistent("RechnungKontaktperson_Fk")]
        public Kontaktperson RechnungKontaktperson
        {
            get { return rechnungKontaktperson; }
            set { SetPropertyValue<Kontaktperson>("RechnungKontaktperson", ref rechnungKontaktperson, value); }
        }

        [Persistent("Zahlungskondition_Fk")]
        [NotNullValidator2]
        public Zahlungskondition Zahlungskondition
        {
            get { return zahlungskondition; }
            set { SetPropertyValue<Zahlungskondition>("Zahlungskondition", ref zahlungskondition, value); }
        }

        [Persistent("Mahnverfahren_Fk")]
        public Mahnverfahren Mahnverfahren
        {
            get { return mahnverfahren; }
            set { SetPropertyValue<Mahnverfahren>("Mahnverfahren", ref mahnverfahren, value); }
        }

        /// <summary>
        /// Forms a pair with IstVersandAdresseVon through the association name
        /// "Kunde_VersandAdressen", in the same way as RechnungKunde.
        /// </summary>
        [Persistent("VersandAdresse_Fk")]
        [Association("Kunde_VersandAdressen")]
        public Kunde VersandAdresse
        {
            get { return versandAdresse; }
            set { SetPropertyValue<Kunde>("VersandAdresse", ref versandAdresse, value); }
        }

        /// <summary>
        /// The reverse side of VersandAdresse: every customer whose VersandAdresse points to this
        /// one.
        /// </summary>
        [Association("Kunde_VersandAdressen")]
        public XPCollection<Kunde> IstVersandAdresseVon
        {
            get { return GetCollection<Kunde>("IstVersandAdresseVon"); }
        }

        [Persistent("Rechtsform_CD")]
        public LookupTableValue Rechtsform
        {
            get { return rechtsform; }
            set { SetPropertyValue<LookupTableValue>("Rechtsform", ref rechtsform, value); }
        }

        [Persistent("Tour_CD")]
        public LookupTableValue Tour
        {
            get { return tour; }
            set { SetPropertyValue<LookupTableValue>("Tour", ref tour, value); }
        }

        /// <summary>
        /// Each of these collections is the many side of an association whose name must match the
        /// one declared on the element type. Rechnungen also feeds the three Umsatz aliases.
        /// </summary>
        [Association("Kunde_Offerten")]
        public XPCollection<Offerte> Offerten
        {
            get { return GetCollection<Offerte>("Offerten"); }
        }

        [Association("Kunde_Auftraege")]
        public XPCollection<Auftrag> Auftraege
        {
            get { return GetCollection<Auftrag>("Auftraege"); }
        }

        [Association("Kunde_Rechnungen")]
        public XPCollection<Rechnung> Rechnungen
        {
            get { return GetCollection<Rechnung>("Rechnungen"); }
        }

        [Association("Kunde_RechnungAkontoposition")]
        public XPCollection<RechnungAkontoposition> RechnungAkontopositionen
        {
            get { return GetCollection<RechnungAkontoposition>("RechnungAkontopositionen"); }
        }

        /// <summary>
        /// Unlike the other associations, this one passes the element type explicitly and uses a
        /// hyphen in its name. Only the exact name ties it to the Mahnung side.
        /// </summary>
        [Association("Kunde-Mahnungen", typeof(Mahnung))]
        public XPCollection<Mahnung> Mahnungen
        {
            get { return GetCollection<Mahnung>("Mahnungen"); }
        }

        /// <summary>
        /// Values pass through DateTimeToDateConverter when they are stored and loaded.
        /// </summary>
        [Persistent("Geburtsdatum")]
        [ValueConverter(typeof(DateTimeToDateConverter))]
        public DateTime? Geburtsdatum
        {
            get { return geburtsdatum; }
            set { SetPropertyValue<DateTime?>("Geburtsdatum", ref geburtsdatum, value); }
        }

        /// <summary>
        /// Text1 to Text5 are free text fields with the same 50-character limit. Auswahl1 to
        /// Auswahl5 below are unvalidated lookup values.
        /// </summary>
        [Persistent("Text1")]
        [StringLengthValidator2(0, 50)]
        public string Text1
        {
            get { return text1; }
            set { SetPropertyValue<string>("Text1", ref text1, value); }
        }

        [Persistent("Text2")]
        [StringLengthValidator2(0, 50)]
        public string Text2
        {
            get { return text2; }
            set { SetPropertyValue<string>("Text2", ref text2, value); }
        }

        [Persistent("Text3")]
        [StringLengthValidator2(0, 50)]
        public string Text3
        {
            get { return text3; }
            set { SetPropertyValue<string>("Text3", ref text3, value); }
        }

        [Persistent("Text4")]
        [StringLengthValidator2(0, 50)]
        public string Text4
        {
            get { return text4; }
            set { SetPropertyValue<string>("Text4", ref text4, value); }
        }

        [Persistent("Text5")]
        [StringLengthValidator2(0, 50)]
        public string Text5
        {
            get { return text5; }
            set { SetPropertyValue<string>("Text5", ref text5, value); }
        }

        [Persistent("Auswahl1")]
        public LookupTableValue Auswahl1
        {
            get { return auswahl1; }
            set { SetPropertyValue<LookupTableValue>("Auswahl1", ref auswahl1, value); }
        }

        [Persistent("Auswahl2")]
        public LookupTableValue Auswahl2
        {
            get { return auswahl2; }
            set { SetPropertyValue<LookupTableValue>("Auswahl2", ref auswahl2, value); }
        }

        [Persistent("Auswahl3")]
        public LookupTableValue Auswahl3
        {
            get { return auswahl3; }
            set { SetPropertyValue<LookupTableValue>("Auswahl3", ref auswahl3, value); }
        }

        [Persistent("Auswahl4")]
        public LookupTableValue Auswahl4
        {
            get { return auswahl4; }
            set { SetPropertyValue<LookupTableValue>("Auswahl4", ref auswahl4, value); }
        }

        [Persistent("Auswahl5")]
        public LookupTableValue Auswahl5
        {
            get { return auswahl5; }
            set { SetPropertyValue<LookupTableValue>("Auswahl5", ref auswahl5, value); }
        }

        [Persistent("Rabatt")]
        public decimal? Rabatt
        {
            get { return rabatt; }
            set { SetPropertyValue<decimal?>("Rabatt", ref rabatt, value); }
        }

        [Association("Kunde_Links", typeof(KundenKlassierungsLink))]
        public XPCollection<KundenKlassierungsLink> KlassierungsLinks
        {
            get { return GetCollection<KundenKlassierungsLink>("KlassierungsLinks"); }
        }

        /// <summary>
        /// A separate persistent object referenced by foreign key. The lifecycle overrides below
        /// create it when missing and delete it together with the customer.
        /// </summary>
        [Persistent("KundenUserfields_Fk")]
        public KundeUserfields Userfields
        {
            get { return userfields; }
            set { SetPropertyValue<KundeUserfields>("Userfields", ref userfields, value); }
        }


        /// <summary>
        /// XPO evaluates this alias, so it can also be used in criteria and sorting. It sums
        /// TotalBrutto over invoices whose RechnungsDatum falls in the year of Today(). The Iif
        /// returns 0.00M when no invoice matches, so the getter's decimal cast always receives a
        /// value. Example: invoices this year of 100 and 250 plus one of 80 last year give 350.
        /// </summary>
        [PersistentAlias(@"Iif(
Not Rechnungen[GetYear(RechnungsDatum) == GetYear(Today())],
0.00M,
Rechnungen[GetYear(RechnungsDatum) == GetYear(Today())].Sum(TotalBrutto))")]
        public decimal Umsatz_AktuellesJahr
        {
            // The unboxing cast relies on the alias never producing null, which the Iif guard
            // provides.
            get { return (decimal)EvaluateAlias("Umsatz_AktuellesJahr"); }
        }


        /// <summary>
        /// The same pattern shifted to the year before Today(). With the example invoices above,
        /// only the invoice of 80 matches, so the result is 80.
        /// </summary>
        [PersistentAlias(@"Iif(
Not Rechnungen[GetYear(RechnungsDatum) == (GetYear(Today())-1)],
0.00M,
Rechnungen[GetYear(RechnungsDatum) == (GetYear(Today())-1)].Sum(TotalBrutto))")]
        public decimal Umsatz_Vorjahr
        {
            get { return (decimal)EvaluateAlias("Umsatz_Vorjahr"); }
        }


        /// <summary>
        /// Has no date filter and sums every invoice. The example invoices above give 430, and a
        /// customer without invoices gets 0.00.
        /// </summary>
        [PersistentAlias(@"Iif(
Not Rechnungen[],
0.00M,
Rechnungen[].Sum(TotalBrutto))")]
        public decimal Umsatz_Gesamt
        {
            get { return (decimal)EvaluateAlias("Umsatz_Gesamt"); }
        }


        [NonPersistent]
        public KundenKlassierungsLink StandardKlassierungsLink
        {
            // Sorts the links by Klassierung.Nr ascending and takes the first whose Klassierung is
            // Standard and not Inaktiv, so the lowest number wins when several qualify. For
            // example, active standard links with Nr 5 and 2 return the one with Nr 2. The result
            // is null when no link qualifies. The work runs in memory over the loaded collection.
            get { return KlassierungsLinks.OrderBy(x => x.Klassierung.Nr).FirstOrDefault(x => x.Klassierung.Standard && !x.Klassierung.Inaktiv); }
        }


        [NonPersistent]
        public string AdresseFormatiert
        {
            // Uses the formatter bound to this customer in the constructor.
            get { return addressFormatter.FormattedAddress; }
        }

        [NonPersistent]
        public string RechnungsAdresseFormatiert
        {
            get
            {
                // The branch only decides which customer's address is formatted. Both branches
                // take the contact and the personal-address flag from this customer, never from
                // RechnungKunde. All three values are written on every read because the formatter
                // instance is shared and keeps whatever an earlier read left in it.
                if (RechnungKunde != null)
                {
                    invoiceAddressFormatter.Address = RechnungKunde;
                    invoiceAddressFormatter.Contact = RechnungKontaktperson;
                    invoiceAddressFormatter.PersonalContact = RechnungAnschriftPersoenlich;
                }
                else
                {
                    invoiceAddressFormatter.Address = this;
                    invoiceAddressFormatter.Contact = RechnungKontaktperson;
                    invoiceAddressFormatter.PersonalContact = RechnungAnschriftPersoenlich;
                }

                // The text reflects the settings just assigned above, so each read follows the
                // current RechnungKunde and contact.
                return invoiceAddressFormatter.FormattedAddress;
            }
        }


        [NonPersistent]
        public string VersandAdresseFormatiert
        {
            get
            {
                // Only Address is set here. Contact and PersonalContact are never assigned on this
                // formatter in this class, so shipping text uses whatever the formatter holds for
                // them.
                if (VersandAdresse != null)
                {
                    shippingAddressFormatter.Address = VersandAdresse;
                }
                else
                {
                    // Resetting to this customer is needed because the formatter may still hold a
                    // VersandAdresse from an earlier read that has since been cleared.
                    shippingAddressFormatter.Address = this;
                }

                return shippingAddressFormatter.FormattedAddress;
            }
        }

        /// <summary>
        /// Punkt an dem das Objekt vollständig erstellt wurde
        /// 
        /// Prüfen ob der Kundenuserfield vorhanden ist - wenn nicht, den Kundenuserfield instanzieren
        /// </summary>
        /// <remarks>Überschreibt die Funktion AfterConstruction aus dem PersistentBase</remarks>
        public override void AfterConstruction()
        {
            // Runs the base initialization before the companion object is created.
            base.AfterConstruction();

            if (Userfields == null)
            {
                // The companion gets this customer's Id when it is created. Because of this check,
                // Userfields is not null once construction has finished.
                Userfields = new KundeUserfields(this.Session) { Id = this.Id };
            }
        }

        /// <summary>
        /// Ereigniss das eintritt wenn das Objekt gelöscht wird
        /// </summary>
        protected override void OnDeleting()
        {
            base.OnDeleting();

            // Deletes the companion object in the same session as the customer, so it goes away
            // when the deletion is committed.
            Session.Delete(this.Userfields);
        }

        /// <summary>
        /// Event Methode, ausgeführt Nachdem ein Objekt geladen wurde.
        /// 
        /// Prüfen ob der Kundenuserfield vorhanden ist - wenn nicht, den Kundenuserfield instanzieren
        /// </summary>
        /// <remarks>Überschreibt die Funktion OnLoaded aus der persistentbase</remarks>
        protected override void OnLoaded()
        {
            base.OnLoaded();

            // Covers records loaded without a companion object. The new KundeUserfields exists
            // only in the session until that session saves.
            if (Userfields == null)
            {
                Userfields = new KundeUserfields(Session) { Id = this.Id };
            }
        }

        #region Fields

        /// <summary>
        /// Created lazily on first access and then reused. The new modifier hides Adresse.Fields,
        /// so Kunde.Fields exposes both the inherited operands and the customer-specific ones.
        /// </summary>
        public new static FieldsClass Fields
        {
            get
            {
                if (fields == null)
                {
                    fields = new FieldsClass();
                }

                return fields;
            }
        }

        /// <summary>
        /// The parameterless constructor is used for the root instance behind Fields. The
        /// constructor taking propertyName creates nested instances that prefix their operands with
        /// a reference property's path through GetNestedName.
        /// </summary>
        public new class FieldsClass : Adresse.FieldsClass
        {
            #region Constructor

            public FieldsClass()
            {
            }

            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }

            #endregion


            /// <summary>
            /// Each access creates a new OperandProperty, so callers can combine operands without
            /// affecting each other.
            /// </summary>
            public OperandProperty Nr
            {
                get { return new OperandProperty(GetNestedName("Nr")); }
            }

            /// <summary>
            /// Some fields also expose their name as a constant for places that need a plain
            /// string, such as XPO property-name lookups. Not every operand has one.
            /// </summary>
            public const string MwstNrCHFieldName = "MwstNrCH";

            public OperandProperty MwstNrCH
            {
                get { return new OperandProperty(GetNestedName(MwstNrCHFieldName)); }
            }

            public const string MwstNrEUFieldName = "MwstNrEU";

            public OperandProperty MwstNrEU
            {
                get { return new OperandProperty(GetNestedName(MwstNrEUFieldName)); }
            }

            public OperandProperty DebitorenNr
            {
                get { return new OperandProperty(GetNestedName("DebitorenNr")); }
            }

            public const string InfoFieldName = "Info";

            public OperandProperty Info
            {
                get { return new OperandProperty(GetNestedName(InfoFieldName)); }
            }

            public OperandProperty RechnungAnschriftPersoenlich
            {
                get { return new OperandProperty(GetNestedName("RechnungAnschriftPersoenlich")); }
            }

            public const string RechnungInfoFieldName = "RechnungInfo";

            public OperandProperty RechnungInfo
            {
                get { return new OperandProperty(GetNestedName(RechnungInfoFieldName)); }
            }

            public const string VersandInfoFieldName = "VersandInfo";

            public OperandProperty VersandInfo
            {
                get { return new OperandProperty(GetNestedName(VersandInfoFieldName)); }
            }

            /// <summary>
            /// Reference properties return the referenced entity's FieldsClass, so criteria can
            /// reach its members through a nested path.
            /// </summary>
            public MwstCode.FieldsClass MwstCode
            {
                get { return new MwstCode.FieldsClass(GetNestedName("MwstCode")); }
            }

            /// <summary>
            /// Returns Kunde's own FieldsClass, so paths through RechnungKunde or VersandAdresse
            /// can continue into every customer operand.
            /// </summary>
            public FieldsClass RechnungKunde
            {
                get { return new FieldsClass(GetNestedName("RechnungKunde")); }
            }

            public const string IstRechnungsAdresseVonFieldName = "IstRechnungsAdresseVon";

            public OperandProperty IstRechnungsAdresseVon
            {
                get { return new OperandProperty(GetNestedName(IstRechnungsAdresseVonFieldName)); }
            }

            public Kontaktperson.FieldsClass RechnungKontaktperson
            {
                get { return new Kontaktperson.FieldsClass(GetNestedName("RechnungKontaktperson")); }
            }

            public Zahlungskondition.FieldsClass Zahlungskondition
            {
                get { return new Zahlungskondition.FieldsClass(GetNestedName("Zahlungskondition")); }
            }

            public Mahnverfahren.FieldsClass Mahnverfahren
            {
                get { return new Mahnverfahren.FieldsClass(GetNestedName("Mahnverfahren")); }
            }

            public FieldsClass VersandAdresse
            {
                get { return new FieldsClass(GetNestedName("VersandAdresse")); }
            }

            public const string IstVersandAdresseVonFieldName = "IstVersandAdresseVon";

            public OperandProperty IstVersandAdresseVon
            {
                get { return new OperandProperty(GetNestedName(IstVersandAdresseVonFieldName)); }
            }

            public LookupTableValue.FieldsClass Rechtsform
            {
                get { return new LookupTableValue.FieldsClass(GetNestedName("Rechtsform")); }
            }

            public LookupTableValue.FieldsClass Tour
            {
                get { return new LookupTableValue.FieldsClass(GetNestedName("Tour")); }
            }

            public const string OffertenFieldName = "Offerten";

            public OperandProperty Offerten
            {
                get { return new OperandProperty(GetNestedName(OffertenFieldName)); }
            }

            public const string AuftraegeFieldName = "Auftraege";

            public OperandProperty Auftraege
            {
                get { return new OperandProperty(GetNestedName(AuftraegeFieldName)); }
            }

            public const string RechnungenFieldName = "Rechnungen";

            public OperandProperty Rechnungen
            {
                get { return new OperandProperty(GetNestedName(RechnungenFieldName)); }
            }

            public const string RechnungAkontopositionenFieldName = "RechnungAkontopositionen";

            public OperandProperty RechnungAkontopositionen
            {
                get { return new OperandProperty(GetNestedName(RechnungAkontopositionenFieldName)); }
            }

            public const string MahnungenFieldName = "Mahnungen";

            public OperandProperty Mahnungen
            {
                get { return new OperandProperty(GetNestedName(MahnungenFieldName)); }
            }

            public OperandProperty Geburtsdatum
            {
                get { return new OperandProperty(GetNestedName("Geburtsdatum")); }
            }

            public const string Text1FieldName = "Text1";

            public OperandProperty Text1
            {
                get { return new OperandProperty(GetNestedName(Text1FieldName)); }
            }

            public const string Text2FieldName = "Text2";

            public OperandProperty Text2
            {
                get { return new OperandProperty(GetNestedName(Text2FieldName)); }
            }

            public const string Text3FieldName = "Text3";

            public OperandProperty Text3
            {
                get { return new OperandProperty(GetNestedName(Text3FieldName)); }
            }

            public const string Text4FieldName = "Text4";

            public OperandProperty Text4
            {
                get { return new OperandProperty(GetNestedName(Text4FieldName)); }
            }

            public const string Text5FieldName = "Text5";

            public OperandProperty Text5
            {
                get { return new OperandProperty(GetNestedName(Text5FieldName)); }
            }

            public LookupTableValue.FieldsClass Auswahl1
            {
                get { return new LookupTableValue.FieldsClass(GetNestedName("Auswahl1")); }
            }

            public LookupTableValue.FieldsClass Auswahl2
            {
                get { return new LookupTableValue.FieldsClass(GetNestedName("Auswahl2")); }
            }

            public LookupTableValue.FieldsClass Auswahl3
            {
                get { return new LookupTableValue.FieldsClass(GetNestedName("Auswahl3")); }
            }

            public LookupTableValue.FieldsClass Auswahl4
            {
                get { return new LookupTableValue.FieldsClass(GetNestedName("Auswahl4")); }
            }

            public LookupTableValue.FieldsClass Auswahl5
            {
                get { return new LookupTableValue.FieldsClass(GetNestedName("Auswahl5")); }
            }

            public OperandProperty Rabatt
            {
                get { return new OperandProperty(GetNestedName("Rabatt")); }
            }

            public const string KlassierungsLinksFieldName = "KlassierungsLinks";

            public OperandProperty KlassierungsLinks
            {
                get { return new OperandProperty(GetNestedName(KlassierungsLinksFieldName)); }
            }

            public KundeUserfields.FieldsClass Userfields
            {
                get { return new KundeUserfields.FieldsClass(GetNestedName("Userfields")); }
            }

            /// <summary>
            /// These operands name PersistentAlias properties, so criteria using them are evaluated
            /// through the alias expressions above.
            /// </summary>
            public OperandProperty Umsatz_AktuellesJahr
            {
                get { return new OperandProperty(GetNestedName("Umsatz_AktuellesJahr")); }
            }

            public OperandProperty Umsatz_Vorjahr
            {
                get { return new OperandProperty(GetNestedName("Umsatz_Vorjahr")); }
            }

            public OperandProperty Umsatz_Gesamt
            {
                get { return new OperandProperty(GetNestedName("Umsatz_Gesamt")); }
            }

            public KundenKlassierungsLink.FieldsClass StandardKlassierungsLink
            {
                get { return new KundenKlassierungsLink.FieldsClass(GetNestedName("StandardKlassierungsLink")); }
            }

            /// <summary>
            /// The formatted-address properties are NonPersistent and computed in code, so these
            /// operands have no stored column behind them.
            /// </summary>
            public const string AdresseFormatiertFieldName = "AdresseFormatiert";

            public OperandProperty AdresseFormatiert
            {
                get { return new OperandProperty(GetNestedName(AdresseFormatiertFieldName)); }
            }

            public const string RechnungsAdresseFormatiertFieldName = "RechnungsAdresseFormatiert";

            public OperandProperty RechnungsAdresseFormatiert
            {
                get { return new OperandProperty(GetNestedName(RechnungsAdresseFormatiertFieldName)); }
            }

            public const string VersandAdresseFormatiertFieldName = "VersandAdresseFormatiert";

            public OperandProperty VersandAdresseFormatiert
            {
                get { return new OperandProperty(GetNestedName(VersandAdresseFormatiertFieldName)); }
            }
        }

        /// <summary>
        /// Backing field for the lazily created Fields instance, shared by all customers.
        /// </summary>
        private static FieldsClass fields;
        #endregion
    }
}
