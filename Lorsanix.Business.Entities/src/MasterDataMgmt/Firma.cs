/*
 * Holds a company record: its number, the counters NaechsteOffertenNr, NaechsteAuftragsNr and
 * NaechsteRechnungsNr, register and Mwst numbers, three required MwstCode defaults, opening and
 * closing text suggestions for Offerten, Auftrag and Rechnung, a Zahlstelle reference and a
 * companion FirmaUserfields record. It extends Adresse and, through ParentTable mapping, keeps its
 * members in the parent's table. When a new company is constructed, or a loaded one has no
 * FirmaUserfields, one is created with the company's Id, and it is deleted along with the company.
 * FirmenAdresse comes from an AddressFormatter built over this instance, and the static Fields
 * instance gives criteria operands that nest into the field classes of referenced types.
 */
namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    using Lorsanix.Business.Entities.Properties;
    using Lorsanix.Framework.Data.Validation;
    using Lorsanix.Framework.Xpo;

    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// With MapInheritanceType.ParentTable, XPO stores the members declared here in the table of
    /// the base class Adresse rather than in a table of their own. DefaultOrderProperty sorts
    /// companies by Nr.
    /// </summary>
    [Persistent("Stammdaten.Firmen")]
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation]
    [DefaultOrderProperty(nameof(Nr))]
    public class Firma : Adresse
    {
        /// <summary>
        /// Formatter for the property <see cref="FirmenAdresse"/>.
        /// </summary>
        private AddressFormatter addressFormatter;

        /// <summary>
        /// Property <see cref="Nr"/> Feldname
        /// </summary>
        private long nr;

        /// <summary>
        /// Property <see cref="NaechsteOffertenNr"/> Feldname
        /// </summary>
        private long naechsteOffertenNr;

        /// <summary>
        /// Property <see cref="NaechsteAuftragsNr"/> Feldname
        /// </summary>
        private long naechsteAuftragsNr;

        /// <summary>
        /// Property <see cref="NaechsteRechnungsNr"/> Feldname
        /// </summary> 
        private long naechsteRechnungNr;

        /// <summary>
        /// Property <see cref="DebitorenKonto"/> Feldname.
        /// </summary>
        private string debitorenKonto;

        /// <summary>
        /// Property <see cref="RegisterNr"/> Feldname.
        /// </summary>
        private string registerNr;

        /// <summary>
        /// Property <see cref="MwstNrCH"/> Feldname.
        /// </summary>
        private string mwstNrCH;

        /// <summary>
        /// Property <see cref="MwstNrEU"/> Feldname.
        /// </summary>
        private string mwstNrEU;

        /// <summary>
        /// Property <see cref="OffertenMwstCode"/> Feldname
        /// </summary>
        private MwstCode offertenMwstCode;

        /// <summary>
        /// Property <see cref="AuftragMwstCode"/> Feldname
        /// </summary>
        private MwstCode auftragMwstCode;

        /// <summary>
        /// Property <see cref="RechnungMwstCode"/> Feldname
        /// </summary>
        private MwstCode rechnungMwstCode;

        /// <summary>
        /// Property <see cref="OffertenAnfangsTextVorschlag"/> Feldname
        /// </summary>
        private string offertenAnfangsTextVorschlag;

        /// <summary>
        /// Property <see cref="OffertenSchlussTextVorschlag"/> Feldname
        /// </summary>
        private string offertenSchlussTextVorschlag;

        /// <summary>
        /// Property <see cref="AuftragAnfangsTextVorschlag"/> Feldname
        /// </summary>
        private string auftragAnfangsTextVorschlag;

        /// <summary>
        /// Property <see cref="AuftragSchlussTextVorschlag"/> Feldname
        /// </summary>
        private string auftragSchlussTextVorschlag;

        /// <summary>
        /// Property <see cref="RechnungAnfangsTextVorschlag"/> Feldname
        /// </summary>
        private string rechnungAnfangsTextVorschlag;

        /// <summary>
        /// Property <see cref="RechnungSchlussTextVorschlag"/> Feldname
        /// </summary>
        private string rechnungSchlussTextVorschlag;

        /// <summary>
        /// Property <see cref="Zahlstelle"/> Feldname
        /// </summary>
        private Zahlstelle zahlstelle;

        /// <summary>
        /// Property <see cref="Userfields"/> Feldname.
        /// </summary>
        private FirmaUserfields userfields;

        /// <summary>
        /// Field for the lazy instantiated property <see cref="Fields"/>.
        /// </summary>
        private static FieldsClass fields;

        /// <summary>
        /// Initializes a new instance of the <see cref="Firma" /> class.
        /// </summary>
        /// <param name="session">The session.</param>
        public Firma(Session session)
            : base(session)
        {
            // The formatter is created once per instance with this object passed in. FirmenAdresse
            // only forwards to it, so the formatter must exist before that property is first read.
            addressFormatter = new AddressFormatter(this);
        }

        /// <summary>
        /// Nr must be at least 1. A new instance starts at 0 and fails validation until a number is
        /// set.
        /// </summary>
        [Persistent("Nr")]
        [RangeValidator2(1L, RangeBoundaryType.Inclusive, long.MaxValue, RangeBoundaryType.Inclusive)]
        public long Nr
        {
            get
            {
                return nr;
            }

            set
            {
                Set(ref nr, value, nameof(Nr));
            }
        }

        /// <summary>
        /// Each of the three Naechste counters must be at least 1, so a new company fails
        /// validation until all three are set. Nothing in this class advances them. Note that the
        /// backing field for NaechsteRechnungsNr is named naechsteRechnungNr, without the s.
        /// </summary>
        [Persistent("NaechsteOffertenNr")]
        [RangeValidator2(1L, RangeBoundaryType.Inclusive, long.MaxValue, RangeBoundaryType.Inclusive)]
        public long NaechsteOffertenNr
        {
            get
            {
                return naechsteOffertenNr;
            }

            set
            {
                Set(ref naechsteOffertenNr, value, nameof(NaechsteOffertenNr));
            }
        }

        [Persistent("NaechsteAuftragsNr")]
        [RangeValidator2(1L, RangeBoundaryType.Inclusive, long.MaxValue, RangeBoundaryType.Inclusive)]
        public long NaechsteAuftragsNr
        {
            get
            {
                return naechsteAuftragsNr;
            }

            set
            {
                Set(ref naechsteAuftragsNr, value, nameof(NaechsteAuftragsNr));
            }
        }

        [Persistent("NaechsteRechnungsNr")]
        [RangeValidator2(1L, RangeBoundaryType.Inclusive, long.MaxValue, RangeBoundaryType.Inclusive)]
        public long NaechsteRechnungsNr
        {
            get
            {
                return naechsteRechnungNr;
            }

            set
            {
                Set(ref naechsteRechnungNr, value, nameof(NaechsteRechnungsNr));
            }
        }

        /// <summary>
        /// DebitorenKonto has no length validator, unlike RegisterNr, MwstNrCH and MwstNrEU, which
        /// each allow up to 50 characters.
        /// </summary>
        [Persistent("DebitorenKonto")]
        public string DebitorenKonto
        {
            get
            {
                return debitorenKonto;
            }

            set
            {
                Set(ref debitorenKonto, value, nameof(DebitorenKonto));
            }
        }

        [Persistent("RegisterNr")]
        [StringLengthValidator2(0, 50)]
        public string RegisterNr
        {
            get
            {
                return registerNr;
            }

            set
            {
                Set(ref registerNr, value, nameof(RegisterNr));
            }
        }

        [Persistent("MwstNrCH")]
        [StringLengthValidator2(0, 50)]
        public string MwstNrCH
        {
            get
            {
                return mwstNrCH;
            }

            set
            {
                Set(ref mwstNrCH, value, nameof(MwstNrCH));
            }
        }

        [Persistent("MwstNrEU")]
        [StringLengthValidator2(0, 50)]
        public string MwstNrEU
        {
            get
            {
                return mwstNrEU;
            }

            set
            {
                Set(ref mwstNrEU, value, nameof(MwstNrEU));
            }
        }

        /// <summary>
        /// The three MwstCode references are required: NotNullValidator2 makes validation fail
        /// while any of them is null. Each is stored in a foreign-key column whose name carries
        /// Vorschlag and the _Fk suffix, although the property names omit Vorschlag.
        /// </summary>
        [Persistent("OffertenMwstCodeVorschlag_Fk")]
        [NotNullValidator2]
        public MwstCode OffertenMwstCode
        {
            get
            {
                return offertenMwstCode;
            }

            set
            {
                Set(ref offertenMwstCode, value, nameof(OffertenMwstCode));
            }
        }

        [Persistent("AuftragMwstCodeVorschlag_Fk")]
        [NotNullValidator2]
        public MwstCode AuftragMwstCode
        {
            get
            {
                return auftragMwstCode;
            }

            set
            {
                Set(ref auftragMwstCode, value, nameof(AuftragMwstCode));
            }
        }

        [Persistent("RechnungMwstCodeVorschlag_Fk")]
        [NotNullValidator2]
        public MwstCode RechnungMwstCode
        {
            get
            {
                return rechnungMwstCode;
            }

            set
            {
                Set(ref rechnungMwstCode, value, nameof(RechnungMwstCode));
            }
        }

        /// <summary>
        /// The six AnfangsText and SchlussText suggestions are plain persisted strings with no
        /// validator. They pair one opening and one closing text each for Offerten, Auftrag and
        /// Rechnung.
        /// </summary>
        [Persistent("OffertenAnfangsTextVorschlag")]
        public string OffertenAnfangsTextVorschlag
        {
            get
            {
                return offertenAnfangsTextVorschlag;
            }

            set
            {
                Set(ref offertenAnfangsTextVorschlag, value, nameof(OffertenAnfangsTextVorschlag));
            }
        }

        [Persistent("OffertenSchlussTextVorschlag")]
        public string OffertenSchlussTextVorschlag
        {
            get
            {
                return offertenSchlussTextVorschlag;
            }

            set
            {
                Set(ref offertenSchlussTextVorschlag, value, nameof(OffertenSchlussTextVorschlag));
            }
        }

        [Persistent("AuftragAnfangsTextVorschlag")]
        public string AuftragAnfangsTextVorschlag
        {
            get
            {
                return auftragAnfangsTextVorschlag;
            }

            set
            {
                Set(ref auftragAnfangsTextVorschlag, value, nameof(AuftragAnfangsTextVorschlag));
            }
        }

        [Persistent("AuftragSchlussTextVorschlag")]
        public string AuftragSchlussTextVorschlag
        {
            get
            {
                return auftragSchlussTextVorschlag;
            }

            set
            {
                Set(ref auftragSchlussTextVorschlag, value, nameof(AuftragSchlussTextVorschlag));
            }
        }

        [Persistent("RechnungAnfangsTextVorschlag")]
        public string RechnungAnfangsTextVorschlag
        {
            get
            {
                return rechnungAnfangsTextVorschlag;
            }

            set
            {
                Set(ref rechnungAnfangsTextVorschlag, value, nameof(RechnungAnfangsTextVorschlag));
            }
        }

        [Persistent("RechnungSchlussTextVorschlag")]
        public string RechnungSchlussTextVorschlag
        {
            get
            {
                return rechnungSchlussTextVorschlag;
            }

            set
            {
                Set(ref rechnungSchlussTextVorschlag, value, nameof(RechnungSchlussTextVorschlag));
            }
        }

        /// <summary>
        /// Zahlstelle is a reference stored in Zahlstelle_Fk. No validator requires it, unlike the
        /// MwstCode references.
        /// </summary>
        [Persistent("Zahlstelle_Fk")]
        public Zahlstelle Zahlstelle
        {
            get
            {
                return zahlstelle;
            }

            set
            {
                Set(ref zahlstelle, value, nameof(Zahlstelle));
            }
        }

        /// <summary>
        /// Userfields is filled in by AfterConstruction and OnLoaded whenever it is null, so
        /// OnDeleting passes it to Session.Delete without its own null check.
        /// </summary>
        [Persistent("FirmaUserfields_Fk")]
        public FirmaUserfields Userfields
        {
            get
            {
                return userfields;
            }

            set
            {
                Set(ref userfields, value, nameof(Userfields));
            }
        }

        /// <summary>
        /// FirmenAdresse has no column and no setter. Every read asks the formatter again rather
        /// than returning a stored value.
        /// </summary>
        [NonPersistent]
        public string FirmenAdresse
        {
            get
            {
                return addressFormatter.FormattedAddress;
            }
        }

        /// <summary>
        /// XPO calls AfterConstruction for objects created in code, not for ones loaded from the
        /// database. The base class runs first, then the companion record is created with the Id
        /// this object holds at that point.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            if (Userfields == null)
            {
                // The new FirmaUserfields is created in the same Session as the company and takes
                // the company's Id as its own.
                Userfields = new FirmaUserfields(Session) { Id = Id };
            }
        }

        /// <summary>
        /// Deleting a company also deletes its Userfields record in the same session, after the
        /// base class's own deleting work has run.
        /// </summary>
        protected override void OnDeleting()
        {
            base.OnDeleting();

            Session.Delete(Userfields);
        }

        /// <summary>
        /// OnLoaded covers companies stored without a FirmaUserfields reference. It creates one
        /// with the same Id, so code that reads Userfields after loading gets an object rather than
        /// null.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();

            if (Userfields == null)
            {
                Userfields = new FirmaUserfields(Session) { Id = Id };
            }
        }

        /// <summary>
        /// Gets the fields of this <see langword="class" />.
        /// </summary>
        public new static FieldsClass Fields
        {
            get
            {
                // The field class is created on first access and then shared. It is built with the
                // parameterless constructor, unlike the nested instances the members below create
                // with a property name.
                if (fields == null)
                {
                    fields = new FieldsClass();
                }

                return fields;
            }
        }

        /// <summary>
        /// <see langword="class" /> provides info about field names of <see cref="Firma"/> class.
        /// </summary>
        public new class FieldsClass : Adresse.FieldsClass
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
            /// Each operand is rebuilt on every access. nameof takes the FieldsClass member's own
            /// name, so each member must be named like the Firma property it stands for.
            /// </summary>
            public OperandProperty Nr
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(Nr)));
                }
            }

            public OperandProperty NaechsteOffertenNr
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(NaechsteOffertenNr)));
                }
            }

            public OperandProperty NaechsteAuftragsNr
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(NaechsteAuftragsNr)));
                }
            }

            public OperandProperty NaechsteRechnungsNr
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(NaechsteRechnungsNr)));
                }
            }

            public OperandProperty DebitorenKonto
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(DebitorenKonto)));
                }
            }

            public OperandProperty RegisterNr
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(RegisterNr)));
                }
            }

            public OperandProperty MwstNrCH
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(MwstNrCH)));
                }
            }

            public OperandProperty MwstNrEU
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(MwstNrEU)));
                }
            }

            /// <summary>
            /// The MwstCode members return MwstCode's field class, constructed with the nested name
            /// of this property. This lets criteria reach members of the referenced code through
            /// OffertenMwstCode, AuftragMwstCode or RechnungMwstCode.
            /// </summary>
            public MwstCode.FieldsClass OffertenMwstCode
            {
                get
                {
                    return new MwstCode.FieldsClass(GetNestedName(nameof(OffertenMwstCode)));
                }
            }

            public MwstCode.FieldsClass AuftragMwstCode
            {
                get
                {
                    return new MwstCode.FieldsClass(GetNestedName(nameof(AuftragMwstCode)));
                }
            }

            public MwstCode.FieldsClass RechnungMwstCode
            {
                get
                {
                    return new MwstCode.FieldsClass(GetNestedName(nameof(RechnungMwstCode)));
                }
            }

            public OperandProperty OffertenAnfangsTextVorschlag
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(OffertenAnfangsTextVorschlag)));
                }
            }

            public OperandProperty OffertenSchlussTextVorschlag
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(OffertenSchlussTextVorschlag)));
                }
            }

            public OperandProperty AuftragAnfangsTextVorschlag
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(AuftragAnfangsTextVorschlag)));
                }
            }

            public OperandProperty AuftragSchlussTextVorschlag
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(AuftragSchlussTextVorschlag)));
                }
            }

            public OperandProperty RechnungAnfangsTextVorschlag
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(RechnungAnfangsTextVorschlag)));
                }
            }

            public OperandProperty RechnungSchlussTextVorschlag
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(RechnungSchlussTextVorschlag)));
                }
            }

            /// <summary>
            /// Zahlstelle works the same way: it returns the Zahlstelle field class under this
            /// property's nested name, so criteria can reach members of the referenced Zahlstelle.
            /// </summary>
            public Zahlstelle.FieldsClass Zahlstelle
            {
                get
                {
                    return new Zahlstelle.FieldsClass(GetNestedName(nameof(Zahlstelle)));
                }
            }

            /// <summary>
            /// The new modifier hides the base field class's Userfields member, so this operand is
            /// typed as FirmaUserfields' field class and exposes that type's members.
            /// </summary>
            public new FirmaUserfields.FieldsClass Userfields
            {
                get
                {
                    return new FirmaUserfields.FieldsClass(GetNestedName(nameof(Userfields)));
                }
            }

            /// <summary>
            /// FirmenAdresse is marked NonPersistent, so this operand names a property that has no
            /// column behind it.
            /// </summary>
            public OperandProperty FirmenAdresse
            {
                get
                {
                    return new OperandProperty(GetNestedName(nameof(FirmenAdresse)));
                }
            }

            /// <summary>
            /// Property <see cref="Nr"/> Feldname
            /// </summary>
            public const string NrFieldName = "Nr";

            /// <summary>
            /// Property <see cref="NaechsteOffertenNr"/> Feldname
            /// </summary>
            public const string NaechsteOffertenNrFieldName = "NaechsteOffertenNr";

            /// <summary>
            /// Property <see cref="NaechsteAuftragsNr"/> Feldname
            /// </summary>
            public const string NaechsteAuftragsNrFieldName = "NaechsteAuftragsNr";

            /// <summary>
            /// Property <see cref="NaechsteRechnungsNr"/> Feldname
            /// </summary>
            public const string NaechsteRechnungsNrFieldName = "NaechsteRechnungsNr";

            /// <summary>
            /// Property <see cref="DebitorenKonto"/> Feldname.
            /// </summary>
            public const string DebitorenKontoFieldName = "DebitorenKonto";

            /// <summary>
            /// Property <see cref="RegisterNr"/> Feldname.
            /// </summary>
            public const string RegisterNrFieldName = "RegisterNr";

            /// <summary>
            /// Property <see cref="MwstNrCH"/> Feldname.
            /// </summary>
            public const string MwstNrCHFieldName = "MwstNrCH";

            /// <summary>
            /// Property <see cref="MwstNrEU"/> Feldname.
            /// </summary>
            public const string MwstNrEUFieldName = "MwstNrEU";

            /// <summary>
            /// Property <see cref="OffertenAnfangsTextVorschlag"/> Feldname
            /// </summary>
            public const string OffertenAnfangsTextVorschlagFieldName = "OffertenAnfangsTextVorschlag";

            /// <summary>
            /// Property <see cref="OffertenSchlussTextVorschlag"/> Feldname
            /// </summary>
            public const string OffertenSchlussTextVorschlagFieldName = "OffertenSchlussTextVorschlag";

            /// <summary>
            /// Property <see cref="AuftragAnfangsTextVorschlag"/> Feldname
            /// </summary>
            public const string AuftragAnfangsTextVorschlagFieldName = "AuftragAnfangsTextVorschlag";

            /// <summary>
            /// Property <see cref="AuftragSchlussTextVorschlag"/> Feldname
            /// </summary>
            public const string AuftragSchlussTextVorschlagFieldName = "AuftragSchlussTextVorschlag";

            /// <summary>
            /// Property <see cref="RechnungAnfangsTextVorschlag"/> Feldname
            /// </summary>
            public const string RechnungAnfangsTextVorschlagFieldName = "RechnungAnfangsTextVorschlag";

            /// <summary>
            /// Property <see cref="RechnungSchlussTextVorschlag"/> Feldname
            /// </summary>
            public const string RechnungSchlussTextVorschlagFieldName = "RechnungSchlussTextVorschlag";

            /// <summary>
            /// Property <see cref="FirmenAdresse"/> Feldname
            /// </summary>            
            public const string FirmenAdresseFieldName = "FirmenAdresse";
        }
    }
}
