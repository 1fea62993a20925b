/*
 * Persists a sales order header with DevExpress XPO: its scalar fields, its references to
 * customer, contacts, address customers and master data, and its associated collections of
 * container positions, delivery notes, VAT summaries and discount positions. Derived values are
 * computed on demand: formatted addresses through three AddressFormatter instances, status texts
 * through persistent aliases, and stored totals that UpdateTotals recomputes from freshly reloaded
 * VAT summaries. Print rows and the total summary are built lazily into in-memory collections, and
 * OnChanged discards both after a property change so the next read rebuilds them. The invoicing
 * status is derived from per-position statuses, and the nested PositionSorter orders positions by
 * walking their parent chains.
 */
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Stellt einen Auftrag dar.
    /// </summary>
    [Persistent("AuftragMgmt.Auftraege")]
    [OptimisticLocking("Locking", Enabled = true)]
    [TrackingInfo(
        InactiveFlag = "Inactive",
        InactiveDate = "InactiveDate",
        ChangedBy = "ChangedBy",
        ChangeDate = "ChangeDate",
        CreatedBy = "CreatedBy",
        CreateDate = "CreateDate")]
    [DefaultOrderProperty("Nr")]
    [HasSelfValidation]
    public class Auftrag : BusinessEntity, IOrderMgmtHeader
    {
        /// <summary>
        /// Each formatted-address property gets its own formatter, because each getter overwrites
        /// Address, Contact and PersonalContact before reading FormattedAddress.
        /// VersandadresseFormatiert can call KundenadresseFormatiert in the middle of its work, so
        /// one shared instance would let one address configuration overwrite another.
        /// </summary>
        private AddressFormatter customerAddressFormatter;
        private AddressFormatter shippingAddressFormatter;
        private AddressFormatter mailAddressFormatter;

        /// <summary>
        /// XPO calls this constructor both for new and for loaded orders, so it only creates the
        /// formatters; defaults for new orders are set in AfterConstruction.
        /// </summary>
        public Auftrag(Session session) : base(session)
        {
            this.customerAddressFormatter = new AddressFormatter();
            this.shippingAddressFormatter = new AddressFormatter();
            this.mailAddressFormatter = new AddressFormatter();
        }

        #region Persistent properties

        /// <summary>
        /// Key(true) makes XPO generate the Guid key when a new order is first saved, so a new
        /// unsaved order holds an empty Guid here.
        /// </summary>
        private Guid id;
        /// <summary>
        /// Eindeutiger Datenbankschlüssel.
        /// </summary>
        /// <value>Der eindeutige Datenbankschlüssel.</value>
        [Key(true), Persistent("Id")]
        public Guid Id
        {
            get { return this.id; }
            // SetPropertyValue stores the value and raises change notification only when the value
            // differs, which reaches OnChanged below and discards the cached print rows and
            // summaries.
            set { this.SetPropertyValue("Id", ref this.id, value); }
        }

        /// <summary>
        /// The values 0, 1 and 2 are the ones AuftragStatusText turns into text; any other value
        /// yields a null text. IOrderMgmtHeader.IsEditable requires InBearbeitung here.
        /// </summary>
        private AuftragStatus auftragStatus;
        /// <summary>
        ///     Ruft den Auftragsstatus ab oder legt ihn fest.
        /// </summary>
        [Persistent("AuftragStatus")]
        public AuftragStatus AuftragStatus
        {
            get { return this.auftragStatus; }
            set { this.SetPropertyValue("AuftragStatus", ref this.auftragStatus, value); }
        }

        /// <summary>
        /// UpdateAuftragFakturaStatus recomputes this from the positions; IsEditable requires
        /// NichtFakturiert, so any invoicing locks the order against editing.
        /// </summary>
        private AuftragFakturaStatus auftragFakturaStatus;
        /// <summary>
        ///     Ruft den Auftragsfakturastatus ab oder legt ihn fest.
        /// </summary>
        [Persistent("AuftragFakturaStatus")]
        public AuftragFakturaStatus AuftragFakturaStatus
        {
            get { return this.auftragFakturaStatus; }
            set { this.SetPropertyValue("AuftragFakturaStatus", ref this.auftragFakturaStatus, value); }
        }


        /// <summary>
        /// The range validator accepts 1 through long.MaxValue, so a new order still holding the
        /// default 0 fails validation until a number is assigned.
        /// </summary>
        private long nr;
        /// <summary>
        /// Ruft die Nummer des Auftrags ab oder legt sie fest.
        /// </summary>
        [Persistent("Nr")]
        [RangeValidator2(1L, RangeBoundaryType.Inclusive, long.MaxValue, RangeBoundaryType.Inclusive)]
        public long Nr
        {
            get { return this.nr; }
            set { this.SetPropertyValue("Nr", ref this.nr, value); }
        }

        /// <summary>
        /// The validator limits the text to between 0 and 256 characters.
        /// </summary>
        private string bezeichnung;
        /// <summary>
        /// Ruft die Bezeichnung des Auftrags ab oder legt sie fest.
        /// </summary>
        [Persistent("Bezeichnung")]
        [StringLengthValidator2(0, 256)]
        public string Bezeichnung
        {
            get { return this.bezeichnung; }
            set { this.SetPropertyValue("Bezeichnung", ref this.bezeichnung, value); }
        }

        /// <summary>
        /// AfterConstruction sets this to DateTime.Now for new orders. Values pass through
        /// DateTimeToDateConverter between the property and the stored column, and
        /// IOrderMgmtHeader.Datum reads and writes this same property.
        /// </summary>
        private DateTime auftragsDatum;
        /// <summary>
        /// Ruft das Datum des Auftrags ab oder legt es fest.
        /// </summary>
        [Persistent("AuftragsDatum")]
        [ValueConverter(typeof(DateTimeToDateConverter))]
        public DateTime AuftragsDatum
        {
            get { return this.auftragsDatum; }
            set { this.SetPropertyValue("AuftragsDatum", ref this.auftragsDatum, value); }
        }

        /// <summary>
        /// Nullable, so an order may have no delivery date; it goes through the same converter as
        /// AuftragsDatum.
        /// </summary>
        private DateTime? lieferdatum;
        /// <summary>
        /// Ruft das Lieferdatum ab oder legt es fest.
        /// </summary>
        [Persistent("Lieferdatum")]
        [ValueConverter(typeof(DateTimeToDateConverter))]
        public DateTime? Lieferdatum
        {
            get { return this.lieferdatum; }
            set { this.SetPropertyValue("Lieferdatum", ref this.lieferdatum, value); }
        }

        /// <summary>
        /// IhrZeichen, UnserZeichen and Referenz are each limited by their validators to 50
        /// characters.
        /// </summary>
        private string ihrZeichen;
        /// <summary>
        /// Ruft Ihr Zeichen ab oder legt es fest.
        /// </summary>
        [Persistent("IhrZeichen")]
        [StringLengthValidator2(0, 50)]
        public string IhrZeichen
        {
            get { return this.ihrZeichen; }
            set { this.SetPropertyValue("IhrZeichen", ref this.ihrZeichen, value); }
        }

        private string unserZeichen;
        /// <summary>
        /// Ruft Unser Zeichen ab oder legt es fest.
        /// </summary>
        [Persistent("UnserZeichen")]
        [StringLengthValidator2(0, 50)]
        public string UnserZeichen
        {
            get { return this.unserZeichen; }
            set { this.SetPropertyValue("UnserZeichen", ref this.unserZeichen, value); }
        }

        private string referenz;
        /// <summary>
        /// Ruft Ihre Referenz ab oder legt sie fest.
        /// </summary>
        [Persistent("Referenz")]
        [StringLengthValidator2(0, 50)]
        public string Referenz
        {
            get { return this.referenz; }
            set { this.SetPropertyValue("Referenz", ref this.referenz, value); }
        }

        private string anfangsText;
        /// <summary>
        /// Ruft Anfangstext ab oder legt ihn fest.
        /// </summary>
        [Persistent("AnfangsText")]
        public string AnfangsText
        {
            get { return this.anfangsText; }
            set { this.SetPropertyValue("AnfangsText", ref this.anfangsText, value); }
        }

        private string schlussText;
        /// <summary>
        /// Ruft Endtext ab oder legt ihn fest.
        /// </summary>
        [Persistent("SchlussText")]
        public string SchlussText
        {
            get { return this.schlussText; }
            set { this.SetPropertyValue("SchlussText", ref this.schlussText, value); }
        }

        private string lieferBemerkung;
        [Persistent("LieferBemerkung")]
        public string LieferBemerkung
        {
            get { return this.lieferBemerkung; }
            set { this.SetPropertyValue("LieferBemerkung", ref this.lieferBemerkung, value); }
        }

        /// <summary>
        /// Container positionen.
        /// This collection contains all the sales positions.
        /// </summary>
        [Association("AuftragContainerpositionen_Auftrag", typeof(AuftragContainerposition))]
        public XPCollection<AuftragContainerposition> Containerpositionen
        {
            // Holds every kind of container position, including plain positions, structure groups
            // and text positions. Positionen and the print factory pick the kinds they need out of
            // this one association.
            get { return GetCollection<AuftragContainerposition>("Containerpositionen"); }
        }


        [Association("AuftragLieferscheine_BasisAuftrag", typeof(AuftragLieferschein))]
        public XPCollection<AuftragLieferschein> Lieferscheine
        {
            // Delivery notes that point back to this order through the BasisAuftrag end of the
            // association.
            get { return GetCollection<AuftragLieferschein>("Lieferscheine"); }
        }

        /// <summary>
        /// Required by NotNullValidator2. It feeds KundenadresseFormatiert, which
        /// VersandadresseFormatiert also uses as its last fallback.
        /// </summary>
        private Kunde kunde;
        [Persistent("Kunde_Fk"), Association("Kunde_Auftraege")]
        [NotNullValidator2]
        public Kunde Kunde
        {
            get { return this.kunde; }
            set { this.SetPropertyValue("Kunde", ref this.kunde, value); }
        }

        /// <summary>
        /// An optional contact that is passed to the customer formatter as Contact; null is handed
        /// through unchanged.
        /// </summary>
        private Kontaktperson kundenKontakt;
        [Persistent("KundeKontakt_Fk")]
        public Kontaktperson KundenKontakt
        {
            get { return this.kundenKontakt; }
            set { this.SetPropertyValue("KundenKontakt", ref this.kundenKontakt, value); }
        }

        /// <summary>
        /// When set, LieferadresseFormatiert formats this customer and ignores the stored
        /// Lieferadresse text.
        /// </summary>
        private Kunde lieferadresseRef;
        /// <summary>
        /// Bezieht sich auf den Kunden der Lieferadresse.
        /// </summary>
        [Persistent("Lieferadresse_Fk")]
        public Kunde LieferadresseRef
        {
            get { return this.lieferadresseRef; }
            set { this.SetPropertyValue("LieferadresseRef", ref this.lieferadresseRef, value); }
        }

        private Kontaktperson lieferadresseRefKontakt;
        /// <summary>
        /// Bezieht sich auf die Kontaktperson der Lieferadresse.
        /// </summary>
        [Persistent("LieferadresseKontakt_Fk")]
        public Kontaktperson LieferadresseRefKontakt
        {
            get { return this.lieferadresseRefKontakt; }
            set { this.SetPropertyValue("LieferadresseRefKontakt", ref this.lieferadresseRefKontakt, value); }
        }

        /// <summary>
        /// Free-text address of up to 512 characters. LieferadresseFormatiert shows it only when
        /// LieferadresseRef is null, while VersandadresseFormatiert works the other way round for
        /// its own text.
        /// </summary>
        private string lieferadresse;
        /// <summary>
        /// Die von den anderen Feldern abgeleitete Adresse.
        /// </summary>
        [Persistent("Lieferadresse")]
        [StringLengthValidator2(0, 512)]
        public string Lieferadresse
        {
            get { return this.lieferadresse; }
            set { this.SetPropertyValue("Lieferadresse", ref this.lieferadresse, value); }
        }

        /// <summary>
        /// Used only when the Versandadresse text is null or whitespace; a non-blank stored text
        /// takes precedence over this reference.
        /// </summary>
        private Kunde versandadresseRef;
        /// <summary>
        /// Bezieht sich auf den Kunden der Versandadresse.
        /// </summary>
        [Persistent("Versandadresse_Fk")]
        public Kunde VersandadresseRef
        {
            get { return this.versandadresseRef; }
            set { this.SetPropertyValue("VersandadresseRef", ref this.versandadresseRef, value); }
        }

        private Kontaktperson versandadresseRefKontakt;
        /// <summary>
        /// Bezieht sich auf die Kontaktperson der Versandadresse.
        /// </summary>
        [Persistent("VersandadresseKontakt_Fk")]
        public Kontaktperson VersandadresseRefKontakt
        {
            get { return this.versandadresseRefKontakt; }
            set { this.SetPropertyValue("VersandadresseRefKontakt", ref this.versandadresseRefKontakt, value); }
        }

        private string versandadresse;
        /// <summary>
        /// Die von den anderen Feldern abgeleitete Adresse.
        /// </summary>
        [Persistent("Versandadresse")]
        [StringLengthValidator2(0, 512)]
        public string Versandadresse
        {
            get { return this.versandadresse; }
            set
            {
                this.SetPropertyValue("Versandadresse", ref this.versandadresse, value);
                // VersandadresseFormatiert reads this field first, so the extra notification lets
                // bound views refresh the formatted shipping address as well.
                this.RaisePropertyChangedEvent(Fields.VersandadresseFormatiert.PropertyName);
            }
        }

        /// <summary>
        /// Firma, Zahlungskondition, MwstCode and Waehrung carry NotNullValidator2 like Kunde, so
        /// validation rejects an order that lacks any of them.
        /// </summary>
        private Firma firma;
        /// <summary>
        /// Gets or sets Firma.
        /// </summary>
        [Persistent("Firma_Fk")]
        [NotNullValidator2]
        public Firma Firma
        {
            get { return this.firma; }
            set { this.SetPropertyValue("Firma", ref this.firma, value); }
        }

        private Zahlungskondition zahlungskondition;
        /// <summary>
        /// Ruft Zahlungskondition ab oder legt ihn fest.
        /// </summary>
        [Persistent("Zahlungskondition_Fk")]
        [NotNullValidator2]
        public Zahlungskondition Zahlungskondition
        {
            get { return this.zahlungskondition; }
            set { this.SetPropertyValue("Zahlungskondition", ref this.zahlungskondition, value); }
        }

        private MwstCode mwstCode;
        /// <summary>
        /// Ruft MwStSatz ab oder legt ihn fest.
        /// </summary>
        [Persistent("MwstCode_Fk")]
        [NotNullValidator2]
        public MwstCode MwstCode
        {
            get { return this.mwstCode; }
            set { this.SetPropertyValue("MwstCode", ref this.mwstCode, value); }
        }

        private Waehrung waehrung;
        /// <summary>
        /// Ruft Währung ab oder legt sie fest.
        /// </summary>
        [Persistent("Waehrung_Fk")]
        [NotNullValidator2]
        public Waehrung Waehrung
        {
            get { return this.waehrung; }
            set { this.SetPropertyValue("Waehrung", ref this.waehrung, value); }
        }

        /// <summary>
        /// Read by GetTotalBruttoFremdwaehrung for currency conversion. That method sets it back to
        /// null whenever the order's currency is the default one.
        /// </summary>
        private decimal? kurs;
        /// <summary>
        /// Temporärer Wechselkurs.
        /// </summary>
        [Persistent("Kurs")]
        public decimal? Kurs
        {
            get { return this.kurs; }
            set { this.SetPropertyValue("Kurs", ref this.kurs, value); }
        }

        private LookupTableValue lieferart;
        /// <summary>
        /// Ruft die Lieferart ab oder legt sie fest.
        /// </summary>
        [Persistent("Lieferart_CD")]
        public LookupTableValue Lieferart
        {
            get { return this.lieferart; }
            set { this.SetPropertyValue("Lieferart", ref this.lieferart, value); }
        }

        /// <summary>
        /// MwST zusammenfassungen.
        /// This collection contains the MWST summaries across all sales positions.
        /// </summary>
        [Association("AuftragMwstSummaries_Auftrag", typeof(AuftragMwstZusammenfassung))]
        public XPCollection<AuftragMwstZusammenfassung> MwstSummaries
        {
            // The per-rate summaries are the only source the Get total methods sum; each of those
            // methods reloads this collection before summing.
            get { return GetCollection<AuftragMwstZusammenfassung>("MwstSummaries"); }
        }
        
        /// <summary>
        /// New orders start at 1 through AfterConstruction, and the value is persisted with the
        /// order.
        /// </summary>
        private int naechsteLieferscheinNr;
        /// <summary>
        /// Nächste Lieferschein-Nr.
        /// Der numerische Teil der nächsten Lieferschein-Nr.
        /// Nr. wird inkrementiert nachdem Lieferschein erstellt wird.
        /// </summary>
        [Persistent("NaechsteLieferscheinNr")]
        public int NaechsteLieferscheinNr
        {
            get { return this.naechsteLieferscheinNr; }
            set { this.SetPropertyValue("NaechsteLieferscheinNr", ref this.naechsteLieferscheinNr, value); }
        }

        /// <summary>
        /// TotalNetto, TotalBrutto, TotalBruttoFremdwaehrung and TotalMwst are stored copies that
        /// change only when UpdateTotals or a caller assigns them; later edits to the summaries do
        /// not update them on their own.
        /// </summary>
        private decimal totalNetto;
        /// <summary>
        /// Ruft den Gesamtpreis (Netto) der Positionen ab oder legt ihn fest.
        /// </summary>
        [Persistent("TotalNetto")]
        public decimal TotalNetto
        {
            get { return this.totalNetto; }
            set { this.SetPropertyValue("TotalNetto", ref this.totalNetto, value); }
        }

        private decimal totalBrutto;
        /// <summary>
        /// Ruft den Gesamtpreis (Brutto) der Positionen ab oder legt ihn fest.
        /// </summary>
        [Persistent("TotalBrutto")]
        public decimal TotalBrutto
        {
            get { return this.totalBrutto; }
            set { this.SetPropertyValue("TotalBrutto", ref this.totalBrutto, value); }
        }

        private decimal totalBruttoFremdwaehrung;
        /// <summary>
        /// Ruft den Gesamtpreis (Brutto) der Positionen in der Fremdwährung ab oder legt ihn fest.
        /// </summary>
        [Persistent("TotalBruttoFremdwaehrung")]
        public decimal TotalBruttoFremdwaehrung
        {
            get { return this.totalBruttoFremdwaehrung; }
            set { this.SetPropertyValue("TotalBruttoFremdwaehrung", ref this.totalBruttoFremdwaehrung, value); }
        }

        private decimal totalMwst;
        [Persistent("TotalMwst")]
        public decimal TotalMwst
        {
            get { return this.totalMwst; }
            set { this.SetPropertyValue("TotalMwst", ref this.totalMwst, value); }
        }

        private string kostenstelle;
        /// <summary>
        /// Ruft die Kostenstelle ab oder legt sie fest.
        /// </summary>
        [Persistent("Kostenstelle")]
        [StringLengthValidator2(0, 50)]
        public string Kostenstelle
        {
            get { return this.kostenstelle; }
            set { this.SetPropertyValue("Kostenstelle", ref this.kostenstelle, value); }
        }

        [Association("AuftragRabattpositionen_Auftrag", typeof(AuftragRabattposition))]
        public XPCollection<AuftragRabattposition> RabattPositionen
        {
            // Handed to each OrderTotalSummary built by TotalSummaries and exposed through
            // IOrderMgmtHeader.RabattPositionen.
            get { return GetCollection<AuftragRabattposition>("RabattPositionen"); }
        }

        [NonPersistent]
        public IEnumerable<Auftragposition> Positionen
        {
            // Keeps only Auftragposition entries, sorts flat by Level and then Reihenfolge, and
            // copies the result into a new list on each read. For example, entries at (Level 1,
            // Reihenfolge 2), (0, 5) and (1, 1) come out as (0, 5), (1, 1), (1, 2). This ignores
            // the parent tree, which PositionSorter takes into account.
            get { return Containerpositionen.OfType<Auftragposition>().OrderBy(p => p.Level).ThenBy(p => p.Reihenfolge).ToList(); }
        }

        [NonPersistent()]
        public string KundenadresseFormatiert
        {
            get
            {
                // Returns an empty string when no customer is set; otherwise it formats the
                // customer with its contact and with PersonalContact switched off.
                string formattedAddress = string.Empty;
                if (Kunde != null)
                {
                    this.customerAddressFormatter.Address = this.Kunde;
                    this.customerAddressFormatter.Contact = this.KundenKontakt;
                    this.customerAddressFormatter.PersonalContact = false;
                    formattedAddress = this.customerAddressFormatter.FormattedAddress;
                }

                return formattedAddress;
            }
        }

        [NonPersistent()]
        public string LieferadresseFormatiert
        {
            get
            {
                // Starts from the stored text, and a set LieferadresseRef replaces it with the
                // formatted address of that customer and its contact.
                string formattedAddress = this.Lieferadresse;
                if (this.LieferadresseRef != null)
                {
                    this.shippingAddressFormatter.Address = this.LieferadresseRef;
                    this.shippingAddressFormatter.Contact = this.LieferadresseRefKontakt;
                    this.shippingAddressFormatter.PersonalContact = false;
                    formattedAddress = this.shippingAddressFormatter.FormattedAddress;
                }

                return formattedAddress;
            }
        }

        [NonPersistent()]
        public string VersandadresseFormatiert
        {
            get
            {
                // Precedence: a non-blank stored Versandadresse wins, then a set VersandadresseRef
                // is formatted, and otherwise the customer address is used. For example, a blank
                // text with a null reference yields KundenadresseFormatiert, which is empty if
                // Kunde is null as well.
                string formattedAddress = this.Versandadresse;
                if (String.IsNullOrWhiteSpace(formattedAddress))
                {
                    if (this.VersandadresseRef != null)
                    {
                        this.mailAddressFormatter.Address = this.VersandadresseRef;
                        this.mailAddressFormatter.Contact = this.VersandadresseRefKontakt;
                        this.mailAddressFormatter.PersonalContact = false;
                        formattedAddress = this.mailAddressFormatter.FormattedAddress;
                    }
                    else
                    {
                        formattedAddress = this.KundenadresseFormatiert;
                    }
                }

                return formattedAddress;
            }
        }


        /// <summary>
        ///     Ruft den Auftragsstatus als Zeichenketten-repräsentation ab.
        /// </summary>
        [PersistentAlias("IIF([AuftragStatus] = 0, 'In Bearbeitung', [AuftragStatus] = 1, 'Bearbeitung abgeschlossen', [AuftragStatus] = 2, 'Erledigt', null)")]
        public string AuftragStatusText { get { return (string)EvaluateAlias("AuftragStatusText"); } }

        /// <summary>
        ///     Ruft den Auftragsfakturastatus als Zeichenketten-repräsentation ab.
        /// </summary>
        [PersistentAlias("IIF([AuftragFakturaStatus] = 0, 'Nicht abgerechnet', [AuftragFakturaStatus] = 1, 'Teilweise abgerechnet', [AuftragFakturaStatus] = 2, 'Vollständig abgerechnet', null)")]
        public string AuftragRechnungStatusText { get { return (string)EvaluateAlias("AuftragRechnungStatusText"); } }

        /// <summary>
        /// The factory is created on first use and kept, so its reentrancy flag covers repeated
        /// reads on the same order.
        /// </summary>
        private AuftragPrintObjectFactory printObjectFactory;
        private XPCollection<AuftragsPrintPositionObject> printAuftragspositionen;
        [NonPersistent]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MemberDesignTimeVisibility(true)]
        public XPCollection<AuftragsPrintPositionObject> PrintAuftragspositionen
        {
            get
            {
                // During XPO loading or saving no print rows are built, so readers get null rather
                // than a list built from a half-loaded or half-saved order.
                if (this.IsLoading) return null;
                if (this.IsSaving) return null;
                if (this.printObjectFactory == null) this.printObjectFactory = new AuftragPrintObjectFactory();
                // A null or empty cache is rebuilt on each read, so an order that yields no print
                // rows runs the factory again every time. A null returned by a reentrant factory
                // call is stored as the cache as well.
                if (this.printAuftragspositionen == null || this.printAuftragspositionen.Count <= 0)
                {
                    this.printAuftragspositionen = this.printObjectFactory.CreatePrintObjects(this);
                }
                return this.printAuftragspositionen;
            }
            set
            {
                // OnChanged assigns null here so that the next read builds the rows again.
                this.printAuftragspositionen = value;
            }
        }

        private XPCollection<OrderTotalSummary> totalSummaries;
        [NonPersistent]
        [MemberDesignTimeVisibility(true)]
        public XPCollection<OrderTotalSummary> TotalSummaries
        {
            get
            {
                // Same rebuild rule as the print rows: OnChanged empties the collection, and the
                // next read creates a fresh summary.
                if (totalSummaries == null || totalSummaries.Count <= 0)
                {
                    // The false argument turns off loading, so the collection never queries the
                    // database and holds only the summary added below.
                    totalSummaries = new XPCollection<OrderTotalSummary>(Session, false);
                    // The summary keeps references to the live VAT summary and discount
                    // collections. Its Zwischentotal, however, is fixed when it is constructed.
                    OrderTotalSummary orderTotalSummary = new OrderTotalSummary(this)
                    {
                        MwstSummaries = this.MwstSummaries,
                        RabattPositionen = this.RabattPositionen
                    };
                    totalSummaries.Add(orderTotalSummary);
                }
                return totalSummaries;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts from the freshly summed gross total. With no currency the gross total is returned
        /// unchanged. With the default currency Kurs is cleared and the gross total is returned.
        /// With another currency and a rate set, the stored TotalBrutto is converted. Without a
        /// rate the gross total comes back unconverted.
        /// </summary>
        internal decimal GetTotalBruttoFremdwaehrung()
        {
            decimal retVal = this.GetTotalBrutto();
            Waehrung waehrung = this.Waehrung;
            if (waehrung != null)
            {
                if (waehrung.IsDefault)
                {
                    // Clearing the rate here changes a persistent property, so calling this method
                    // on a default-currency order marks the order as changed.
                    this.Kurs = null;
                    return retVal;
                }

                if (this.Kurs.HasValue)
                {
                    // This converts the TotalBrutto property, not retVal. UpdateTotals therefore
                    // assigns TotalBrutto first, so both hold the same amount when this line runs.
                    retVal = waehrung.Convert(this.TotalBrutto, this.Kurs.Value);
                }
            }
            return retVal;
        }

        internal decimal GetTotalNetto()
        {
            // Reloading refreshes the collection before summing, so the total reflects the
            // summaries as freshly read; an empty collection yields 0. GetTotalMwst and
            // GetTotalBrutto follow the same pattern for their own amounts.
            this.MwstSummaries.Reload();
            decimal total = 0;
            for (int i = 0; i < this.MwstSummaries.Count; i++)
            {
                AuftragMwstZusammenfassung mwstSummary = this.MwstSummaries[i];
                total += mwstSummary.NettoBetrag;
            }

            return total;
        }

        internal decimal GetTotalMwst()
        {
            this.MwstSummaries.Reload();
            decimal total = 0;
            for (int i = 0; i < this.MwstSummaries.Count; i++)
            {
                AuftragMwstZusammenfassung mwstSummary = this.MwstSummaries[i];
                total += mwstSummary.MwstBetrag;
            }

            return total;
        }

        internal decimal GetTotalBrutto()
        {
            this.MwstSummaries.Reload();
            decimal total = 0;
            for (int i = 0; i < this.MwstSummaries.Count; i++)
            {
                AuftragMwstZusammenfassung mwstSummary = this.MwstSummaries[i];
                total += mwstSummary.BruttoBetrag;
            }

            return total;
        }

        internal void UpdateAuftragFakturaStatus()
        {
            // An order without positions is NichtFakturiert. Positionen builds a new sorted list
            // on each access, so it is evaluated again for the grouping.
            int total = this.Positionen.Count();
            int partiallyInvoicedCount = 0, fullyInvoicedCount = 0;
            if (total <= 0)
            {
                this.AuftragFakturaStatus = AuftragFakturaStatus.NichtFakturiert;
                return;
            }

            // Groups positions by their own invoicing status and keeps the counts of the partially
            // and fully invoiced groups; positions with any other status count only toward total.
            var groups = this.Positionen.GroupBy(p => p.GetAuftragFakturaStatus()).Select(g => g);
            foreach (var grp in groups)
            {
                if (grp.Key == AuftragFakturaStatus.TeilweiseFakturiert)
                {
                    partiallyInvoicedCount = grp.Count();
                }
                else if (grp.Key == AuftragFakturaStatus.VollstaendigFakturiert)
                {
                    fullyInvoicedCount = grp.Count();
                }
            }

            AuftragFakturaStatus fakturaStatus = AuftragFakturaStatus.NichtFakturiert;
            // With 3 positions: 3 fully invoiced gives VollstaendigFakturiert. 1 fully and 2 not
            // invoiced, or any partially invoiced position, gives TeilweiseFakturiert. None
            // invoiced leaves NichtFakturiert.
            if (fullyInvoicedCount == total)
            {
                fakturaStatus = AuftragFakturaStatus.VollstaendigFakturiert;
            }
            else if (partiallyInvoicedCount > 0 || (fullyInvoicedCount > 0 && fullyInvoicedCount < total))
            {
                fakturaStatus = AuftragFakturaStatus.TeilweiseFakturiert;
            }

            this.AuftragFakturaStatus = fakturaStatus;
        }

        public void UpdateTotals()
        {
            // The order of these assignments matters, because GetTotalBruttoFremdwaehrung converts
            // the TotalBrutto property assigned on this line. Each call reloads MwstSummaries
            // separately.
            this.TotalBrutto = this.GetTotalBrutto();
            this.TotalMwst = this.GetTotalMwst();
            this.TotalNetto = this.GetTotalNetto();
            this.TotalBruttoFremdwaehrung = this.GetTotalBruttoFremdwaehrung();
        }

        /// <summary>
        /// Positions with ProduktAufLieferschein and a positive MengeOffen mean unfinished delivery
        /// work, and the first one found ends the scan with false. Positions without that flag are
        /// ignored, and an order without positions counts as completely processed.
        /// </summary>
        public bool IsCompletelyProcessed()
        {
            bool result = true;
            foreach (Auftragposition p in this.Positionen)
            {
                if (p.ProduktAufLieferschein && p.MengeOffen > 0)
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Collects the distinct invoices reached from each position and from each of its
        /// Verarbeitungspositionen, in order of first appearance, using List.Contains to skip
        /// repeats.
        /// </summary>
        public List<Rechnung> GetLinkedInvoices()
        {
            List<Rechnung> result = new List<Rechnung>();
            try
            {
                foreach (var position in this.Containerpositionen.OfType<Auftragposition>())
                {
                    if (position.RechnungAuftragsposition != null
                        && position.RechnungAuftragsposition.Rechnung != null
                        &&!result.Contains(position.RechnungAuftragsposition.Rechnung))
                    {
                        result.Add(position.RechnungAuftragsposition.Rechnung);
                    }

                    // Processing positions can carry their own invoice link, independent of the
                    // invoice link of their parent position.
                    foreach (AuftragverarbeitungsPosition verarbeitung in position.Verarbeitungspositionen)
                    {
                        if (verarbeitung.RechnungAuftragverarbeitungsPosition != null
                            && verarbeitung.RechnungAuftragverarbeitungsPosition.Rechnung != null
                            &&!result.Contains(verarbeitung.RechnungAuftragverarbeitungsPosition.Rechnung))
                        {
                            result.Add(verarbeitung.RechnungAuftragverarbeitungsPosition.Rechnung);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is logged and not rethrown, so callers receive the invoices
                // gathered up to that point.
                this.Log().Error("Error while getting linked invoices.", ex);
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Wird aufgerufen, nachdem die Instanz der Auftrag Klasse erstellt wurde.
        /// </summary>
        public override void AfterConstruction()
        {
            // XPO calls this only for newly created objects, so loaded orders keep their stored
            // date and delivery-note counter.
            base.AfterConstruction();
            this.AuftragsDatum = DateTime.Now;
            // Written to the field directly, bypassing SetPropertyValue, so no change notification
            // or OnChanged runs for this default.
            this.naechsteLieferscheinNr = 1;
        }

        /// <summary>
        /// Runs after every notified property change and drops both derived caches, so print rows
        /// and summaries never outlive the data they were built from.
        /// </summary>
        protected override void OnChanged(string propertyName, object oldValue, object newValue)
        {
            base.OnChanged(propertyName, oldValue, newValue);
            // Assigns through the plain property setter, which does not notify, so clearing the
            // cache does not call OnChanged again.
            this.PrintAuftragspositionen = null;
            if (this.totalSummaries != null)
            {
                // ToList takes a copy first, so removing entries does not disturb the enumeration;
                // the emptied collection makes TotalSummaries rebuild on its next read.
                this.totalSummaries.ToList().ForEach(x => this.totalSummaries.BaseRemove(x));
            }
        }

        #region FieldsClass

        /// <summary>
        /// Created on first access and then reused for the lifetime of the process.
        /// </summary>
        public static FieldsClass Fields
        {
            get
            {
                if(fields == null)
                {
                    fields = new FieldsClass();
                }
                return fields;
            }
        }

        private static FieldsClass fields;

        /// <summary>
        /// Each member returns a new OperandProperty named through GetNestedName. Reference members
        /// return the target type's FieldsClass built with their own property name, so criteria
        /// paths such as Fields.Kunde chain into that type's fields.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public OperandProperty Id { get { return new OperandProperty(GetNestedName("Id")); } }



            public FieldsClass()
            {
            }

            public FieldsClass(string propertyName) : base(propertyName)
            {
            }

            public OperandProperty AuftragStatus { get { return new OperandProperty(GetNestedName("AuftragStatus")); } }
            public OperandProperty AuftragFakturaStatus { get { return new OperandProperty(GetNestedName("AuftragFakturaStatus")); } }
            public OperandProperty Nr { get { return new OperandProperty(GetNestedName("Nr")); } }
            public const string BezeichnungFieldName = "Bezeichnung";
            public OperandProperty Bezeichnung { get { return new OperandProperty(GetNestedName(BezeichnungFieldName)); } }
            public OperandProperty AuftragsDatum { get { return new OperandProperty(GetNestedName("AuftragsDatum")); } }
            public OperandProperty Lieferdatum { get { return new OperandProperty(GetNestedName("Lieferdatum")); } }
            public const string IhrZeichenFieldName = "IhrZeichen";
            public OperandProperty IhrZeichen { get { return new OperandProperty(GetNestedName(IhrZeichenFieldName)); } }
            public const string UnserZeichenFieldName = "UnserZeichen";
            public OperandProperty UnserZeichen { get { return new OperandProperty(GetNestedName(UnserZeichenFieldName)); } }
            public const string ReferenzFieldName = "Referenz";
            public OperandProperty Referenz { get { return new OperandProperty(GetNestedName(ReferenzFieldName)); } }
            public const string AnfangsTextFieldName = "AnfangsText";
            public OperandProperty AnfangsText { get { return new OperandProperty(GetNestedName(AnfangsTextFieldName)); } }
            public const string SchlussTextFieldName = "SchlussText";
            public OperandProperty SchlussText { get { return new OperandProperty(GetNestedName(SchlussTextFieldName)); } }
            public const string LieferBemerkungFieldName = "LieferBemerkung";
            public OperandProperty LieferBemerkung { get { return new OperandProperty(GetNestedName(LieferBemerkungFieldName)); } }
            public const string ContainerpositionenFieldName = "Containerpositionen";
            public OperandProperty Containerpositionen { get { return new OperandProperty(GetNestedName(ContainerpositionenFieldName)); } }
            public const string LieferscheineFieldName = "Lieferscheine";
            public OperandProperty Lieferscheine { get { return new OperandProperty(GetNestedName(LieferscheineFieldName)); } }
            public Kunde.FieldsClass Kunde { get { return new Kunde.FieldsClass(GetNestedName("Kunde")); } }
            public Kontaktperson.FieldsClass KundenKontakt { get { return new Kontaktperson.FieldsClass(GetNestedName("KundenKontakt")); } }
            public Kunde.FieldsClass LieferadresseRef { get { return new Kunde.FieldsClass(GetNestedName("LieferadresseRef")); } }
            public Kontaktperson.FieldsClass LieferadresseRefKontakt { get { return new Kontaktperson.FieldsClass(GetNestedName("LieferadresseRefKontakt")); } }
            public const string LieferadresseFieldName = "Lieferadresse";
            public OperandProperty Lieferadresse { get { return new OperandProperty(GetNestedName(LieferadresseFieldName)); } }
            public Kunde.FieldsClass VersandadresseRef { get { return new Kunde.FieldsClass(GetNestedName("VersandadresseRef")); } }
            public Kontaktperson.FieldsClass VersandadresseRefKontakt { get { return new Kontaktperson.FieldsClass(GetNestedName("VersandadresseRefKontakt")); } }
            public const string VersandadresseFieldName = "Versandadresse";
            public OperandProperty Versandadresse { get { return new OperandProperty(GetNestedName(VersandadresseFieldName)); } }
            public Firma.FieldsClass Firma { get { return new Firma.FieldsClass(GetNestedName("Firma")); } }
            public Zahlungskondition.FieldsClass Zahlungskondition { get { return new Zahlungskondition.FieldsClass(GetNestedName("Zahlungskondition")); } }
            public MwstCode.FieldsClass MwstCode { get { return new MwstCode.FieldsClass(GetNestedName("MwstCode")); } }
            public Waehrung.FieldsClass Waehrung { get { return new Waehrung.FieldsClass(GetNestedName("Waehrung")); } }
            public OperandProperty Kurs { get { return new OperandProperty(GetNestedName("Kurs")); } }
            public LookupTableValue.FieldsClass Lieferart { get { return new LookupTableValue.FieldsClass(GetNestedName("Lieferart")); } }
            public const string MwstSummariesFieldName = "MwstSummaries";
            public OperandProperty MwstSummaries { get { return new OperandProperty(GetNestedName(MwstSummariesFieldName)); } }
            public OperandProperty NaechsteLieferscheinNr { get { return new OperandProperty(GetNestedName("NaechsteLieferscheinNr")); } }
            public OperandProperty TotalNetto { get { return new OperandProperty(GetNestedName("TotalNetto")); } }
            public OperandProperty TotalBrutto { get { return new OperandProperty(GetNestedName("TotalBrutto")); } }
            public OperandProperty TotalBruttoFremdwaehrung { get { return new OperandProperty(GetNestedName("TotalBruttoFremdwaehrung")); } }
            public OperandProperty TotalMwst { get { return new OperandProperty(GetNestedName("TotalMwst")); } }
            public const string KostenstelleFieldName = "Kostenstelle";
            public OperandProperty Kostenstelle { get { return new OperandProperty(GetNestedName(KostenstelleFieldName)); } }
            public const string RabattPositionenFieldName = "RabattPositionen";
            public OperandProperty RabattPositionen { get { return new OperandProperty(GetNestedName(RabattPositionenFieldName)); } }
            public OperandProperty Positionen { get { return new OperandProperty(GetNestedName("Positionen")); } }
            public const string KundenadresseFormatiertFieldName = "KundenadresseFormatiert";
            public OperandProperty KundenadresseFormatiert { get { return new OperandProperty(GetNestedName(KundenadresseFormatiertFieldName)); } }
            public const string LieferadresseFormatiertFieldName = "LieferadresseFormatiert";
            public OperandProperty LieferadresseFormatiert { get { return new OperandProperty(GetNestedName(LieferadresseFormatiertFieldName)); } }
            public const string VersandadresseFormatiertFieldName = "VersandadresseFormatiert";
            public OperandProperty VersandadresseFormatiert { get { return new OperandProperty(GetNestedName(VersandadresseFormatiertFieldName)); } }
            public const string AuftragStatusTextFieldName = "AuftragStatusText";
            public OperandProperty AuftragStatusText { get { return new OperandProperty(GetNestedName(AuftragStatusTextFieldName)); } }
            public const string AuftragRechnungStatusTextFieldName = "AuftragRechnungStatusText";
            public OperandProperty AuftragRechnungStatusText { get { return new OperandProperty(GetNestedName(AuftragRechnungStatusTextFieldName)); } }
            public const string PrintAuftragspositionenFieldName = "PrintAuftragspositionen";
            public OperandProperty PrintAuftragspositionen { get { return new OperandProperty(GetNestedName(PrintAuftragspositionenFieldName)); } }
            public const string TotalSummariesFieldName = "TotalSummaries";
            public OperandProperty TotalSummaries { get { return new OperandProperty(GetNestedName(TotalSummariesFieldName)); } }
        }

        #endregion

        #region Schnittstellen

        /// <summary>
        /// The interface's date maps onto AuftragsDatum in both directions, so it goes through the
        /// same converter and change notification.
        /// </summary>
        DateTime IOrderMgmtHeader.Datum
        {
            get { return this.AuftragsDatum; }
            set { this.AuftragsDatum = value; }
        }

        bool IOrderMgmtHeader.IsEditable
        {
            get
            {
                // Editing is allowed only while processing is ongoing and nothing is invoiced; any
                // other status combination makes the order read-only through this interface.
                return (this.AuftragStatus == AuftragStatus.InBearbeitung &&
                       this.AuftragFakturaStatus == AuftragFakturaStatus.NichtFakturiert);
            }
        }

        IEnumerable<RabattPosition> IOrderMgmtHeader.RabattPositionen
        {
            get { return this.RabattPositionen; }
        }

        /// <summary>
        /// Returns every container position implementing the hierarchical interface, unsorted and
        /// with all kinds mixed, unlike the filtered and sorted Positionen.
        /// </summary>
        IEnumerable<IHierachicalOrderMgmtPosition> IOrderMgmtHeader.Positions
        {
            get { return this.Containerpositionen.OfType<IHierachicalOrderMgmtPosition>(); }
        }

        /// <summary>
        /// Details that are not AuftragContainerposition are ignored, and a detail already in the
        /// collection is not added again.
        /// </summary>
        void IOrderMgmtHeader.AddDetail(IHierachicalOrderMgmtPosition detail)
        {
            AuftragContainerposition auftragContainerposition = detail as AuftragContainerposition;
            if (auftragContainerposition != null)
            {
                if (!this.Containerpositionen.Contains(auftragContainerposition))
                {
                    this.Containerpositionen.Add(auftragContainerposition);
                }
            }
        }

        IOrderMgmtPosition IOrderMgmtHeader.CreatePosition(ProductMgmt.Produkt produkt)
        {
            // The new position is created in the order's session but is not attached to
            // Containerpositionen; AddDetail does that.
            return new Auftragposition(Session) { Produkt = produkt };
        }

        Kunde IOrderMgmtHeader.Rechnungskunde
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        Kontaktperson IOrderMgmtHeader.RechnungskundeKontakt
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        string IOrderMgmtHeader.RechnungsadresseFormatiert
        {
            get
            {
                return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Orders positions by their parent trees, unlike the flat Level sort of Positionen.
        /// </summary>
        public class PositionSorter : Comparer<Auftragposition>
        {
            public override int Compare(Auftragposition x, Auftragposition y)
            {
                int result = 0;

                AuftragContainerposition root_x = GetRoot(x);
                AuftragContainerposition root_y = GetRoot(y);

                // If either root is null, the comparison returns 0 and treats the two as equal.
                if (root_x != null && root_y != null)
                {
                    if (root_x.Id.Equals(root_y.Id))
                    {
                        // Own Reihenfolge is the result unless a differing ancestor decides first.
                        // For example, siblings under the same parent walk identical chains up to
                        // the root, so this comparison stands.
                        result = x.Reihenfolge.CompareTo(y.Reihenfolge);

                        AuftragContainerposition step_x = x.Parent;
                        AuftragContainerposition step_y = y.Parent;

                        // Climbs both parent chains in lockstep, and the first pair of differing
                        // ancestors decides: a lower Level sorts first, and at equal levels the
                        // lower Reihenfolge does. For example, parents A (Level 1, Reihenfolge 3)
                        // and B (Level 1, Reihenfolge 1) put y before x.
                        while (step_x != null && step_y != null)
                        {
                            if (!step_x.Id.Equals(step_y.Id))
                            {
                                if (step_x.Level != step_y.Level)
                                {
                                    result = step_x.Level.CompareTo(step_y.Level);
                                    break;
                                }
                                else
                                {
                                    result = step_x.Reihenfolge.CompareTo(step_y.Reihenfolge);
                                    break;
                                }
                            }

                            step_x = step_x.Parent;
                            step_y = step_y.Parent;
                        }
                    }
                    else
                    {
                        // Positions under different top-level entries sort by the Reihenfolge of
                        // those entries, whatever their own order is.
                        result = root_x.Reihenfolge.CompareTo(root_y.Reihenfolge);
                    }
                }

                return result;
            }

            private AuftragContainerposition GetRoot(Auftragposition auftragposition)
            {
                // Follows Parent up to the topmost entry; a position without a parent is its own
                // root, and null input returns null.
                AuftragContainerposition root = auftragposition;
                if (root != null)
                {
                    while (root.Parent != null)
                    {
                        root = root.Parent;
                    }
                }

                return root;
            }
        }

        #region Lokale Klassen

        /// <summary>
        /// One row of the printed order. The factory fills exactly one of GroupHeader, GroupFooter,
        /// GroupTotal, Auftragsposition or TextPosition, plus Auftrag and, where given,
        /// Seitenumbruch.
        /// </summary>
        [NonPersistent()]
        [OptimisticLocking(false)]
        public class AuftragsPrintPositionObject : PersistentBase
        {
            public AuftragsPrintPositionObject(Session session) : base(session)
            {
                // Every row gets a new Guid, so rows from separate builds never share an Id.
                this.Id = Guid.NewGuid();
            }

            #region Persistent properties

            [NonPersistent()]
            public Guid Id { get; set; }

            [NonPersistent()]
            public Int32 Reihenfolge { get; set; }

            [NonPersistent()]
            public Boolean Seitenumbruch { get; set; }

            [NonPersistent()]
            public Auftrag Auftrag { get; set; }

            [NonPersistent()]
            public Auftragstrukturposition GroupHeader { get; set; }

            [NonPersistent()]
            public Auftragstrukturposition GroupFooter { get; set; }

            [NonPersistent()]
            public Auftragstrukturposition GroupTotal { get; set; }

            [NonPersistent()]
            public Auftragposition Auftragsposition { get; set; }

            [NonPersistent()]
            public Auftragtextposition TextPosition { get; set; }

            #endregion
        }

        /// <summary>
        /// Turns the position tree into a flat, numbered list of print rows by walking the tree
        /// depth-first.
        /// </summary>
        private class AuftragPrintObjectFactory
        {
            #region Local Fields

            private Auftrag order;

            private XPCollection<AuftragsPrintPositionObject> printobjects;

            #endregion

            #region Private Methods

            /// <summary>
            /// Dispatches on the runtime type; a container position of any other kind produces no
            /// row.
            /// </summary>
            private void ProcessAuftragsStructure(AuftragContainerposition orderContainerposition)
            {
                if (orderContainerposition is Auftragposition)
                {
                    this.AppendAuftragsPosition(orderContainerposition as Auftragposition);
                }
                else if (orderContainerposition is Auftragstrukturposition)
                {
                    this.AppendAuftragsStructure(orderContainerposition as Auftragstrukturposition);
                }
                else if (orderContainerposition is Auftragtextposition)
                {
                    this.AppendAuftragsTextposition(orderContainerposition as Auftragtextposition);
                }
            }

            private void AppendAuftragsStructure(Auftragstrukturposition orderstructure)
            {
                // A structure group first writes its header row, which carries the group's
                // page-break flag.
                this.printobjects.Add(new AuftragsPrintPositionObject(this.order.Session)
                {
                    Auftrag = this.order,
                    GroupHeader = orderstructure,
                    Seitenumbruch = orderstructure.Seitenumbruch
                });
                // Children are printed in Reihenfolge order, recursing into nested groups before
                // this group closes.
                foreach (var child in orderstructure.Childs.OrderBy(x => x.Reihenfolge))
                {
                    this.ProcessAuftragsStructure(child);
                }
                // A footer row appears only when the group has a non-empty SchlussText.
                if (!string.IsNullOrEmpty(orderstructure.SchlussText))
                {
                    this.printobjects.Add(new AuftragsPrintPositionObject(this.order.Session)
                    {
                        Auftrag = this.order,
                        GroupFooter = orderstructure
                    });
                }
                // A total row follows the footer only for groups marked Totalisiert. For example,
                // a root group with SchlussText, Totalisiert and two positions yields header,
                // position, position, footer, total.
                if (orderstructure.Totalisiert)
                {
                    this.printobjects.Add(new AuftragsPrintPositionObject(this.order.Session)
                    {
                        Auftrag = this.order,
                        GroupTotal = orderstructure
                    });
                }
            }

            private void AppendAuftragsPosition(Auftragposition orderposition)
            {
                this.printobjects.Add(new AuftragsPrintPositionObject(this.order.Session)
                {
                    Auftrag = this.order,
                    Auftragsposition = orderposition,
                    Seitenumbruch = orderposition.Seitenumbruch
                });
            }

            private void AppendAuftragsTextposition(Auftragtextposition ordertextposition)
            {
                this.printobjects.Add(new AuftragsPrintPositionObject(this.order.Session)
                {
                    Auftrag = this.order,
                    TextPosition = ordertextposition
                });
            }

            #endregion

            #region Properties

            /// <summary>
            /// True only while CreatePrintObjects runs; it guards against reentrant builds.
            /// </summary>
            public bool IsCreating
            {
                get;
                private set;
            }

            #endregion

            #region Public Methods

            internal XPCollection<AuftragsPrintPositionObject> CreatePrintObjects(Auftrag order)
            {
                // A reentrant call returns null instead of starting a second build over the shared
                // fields.
                if (this.IsCreating) return null;
                try
                {
                    this.IsCreating = true;
                    this.printobjects = new XPCollection<AuftragsPrintPositionObject>(order.Session, false);
                    this.order = order;
                    // Only entries without a parent start the traversal, in Reihenfolge order;
                    // nested entries are reached through their groups.
                    foreach (AuftragContainerposition orderContainerposition in order.Containerpositionen.Where(x => x.Parent == null).OrderBy(x => x.Reihenfolge))
                    {
                        this.ProcessAuftragsStructure(orderContainerposition);
                    }
                    // Rows are numbered from 1 in output order. For example, a root group's
                    // header, two positions and footer, followed by a root text, receive numbers 1
                    // to 5.
                    int r = 1;
                    foreach (AuftragsPrintPositionObject item in printobjects)
                    {
                        item.Reihenfolge = r;
                        r++;
                    }
                    return this.printobjects;
                }
                finally
                {
                    // The flag is reset in finally, so an exception during the build does not
                    // block later builds.
                    this.IsCreating = false;
                }
            }

            #endregion
        }


        /// <summary>
        /// An in-memory summary row for the order; TotalSummaries places one of these in its
        /// collection.
        /// </summary>
        [NonPersistent()]
        [MemberDesignTimeVisibility(true)]
        public class OrderTotalSummary : PersistentBase
        {
            public OrderTotalSummary(Auftrag order) : base(order.Session)
            {
                this.Auftrag = order;
                // Sums Total over the order's positions once, here in the constructor; the
                // getter-only property keeps that value until TotalSummaries builds a new summary.
                this.Zwischentotal = order.Positionen.Sum(x => x.Total);
            }

            public Auftrag Auftrag { get; set; }

            public decimal Zwischentotal { get; }

            public string Bezeichnung { get; set; }

            [MemberDesignTimeVisibility(true)]
            public XPCollection<AuftragRabattposition> RabattPositionen { get; set; }

            [MemberDesignTimeVisibility(true)]
            public XPCollection<AuftragMwstZusammenfassung> MwstSummaries { get; set; }
        }
        #endregion
    }

}
