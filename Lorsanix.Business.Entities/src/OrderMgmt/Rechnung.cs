/*
 * Models an invoice as an XPO persistent object: header data such as customer, addresses, company,
 * currency, payment terms and dates, together with its position containers, payments, dunning
 * positions, discount positions and VAT summaries. Derived values come from two places. Criteria
 * aliases are evaluated through EvaluateAlias and can also be used in queries; C# getters format
 * addresses through one AddressFormatter per purpose. Update recalculates, in a fixed order, the
 * payment status, the document discount factor, the VAT summaries and the header totals, and the
 * VAT step deletes and saves objects through the session. For reports, a nested factory flattens
 * the container tree into transient print lines, TotalSummaries wraps one in-memory summary, and
 * OnChanged drops both caches whenever a property changes. FieldsClass supplies property-name
 * constants and criteria operands for building queries.
 */
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Xpo;
using Core.Logging;
using DevExpress.Data.Filtering;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using DevExpress.Xpo;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Optimistic locking is switched on with the Locking member, so XPO rejects a save when the
    /// stored row has changed since this copy was loaded. HasSelfValidation and the validator
    /// attributes on the properties take part in validation. TrackingInfo names the members used
    /// for the inactive flag and for created/changed stamps, and DefaultOrderProperty makes Nr the
    /// default sort key.
    /// </summary>
    [Persistent("AuftragMgmt.Rechnungen")]
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [DefaultOrderProperty("Nr")]
    public class Rechnung : BusinessEntity, IOrderMgmtHeader
    {
        /// <summary>
        /// Each address getter below sets Address, Contact and PersonalContact on its formatter
        /// before it reads FormattedAddress, so a formatter's state only reflects the last getter
        /// that used it. This one is shared by KundenadresseFormatiert and the customer fallback in
        /// ESRAdresseFormatiert.
        /// </summary>
        private AddressFormatter customerAddressFormatter;

        /// <summary>
        /// Used only by LieferadresseFormatiert, for the referenced delivery address.
        /// </summary>
        private AddressFormatter shippingAddressFormatter;

        /// <summary>
        /// Used only by RechnungsadresseFormatiert, together with the invoice recipient's contact.
        /// </summary>
        private AddressFormatter invoiceAddressFormatter;

        /// <summary>
        /// Used by ESRAdresseFormatiert, and only when Rechnungskunde is set; the fallback to Kunde
        /// goes through customerAddressFormatter.
        /// </summary>
        private AddressFormatter esrAddressFormatter;

        /// <summary>
        /// Used by VersandadresseFormatiert for VersandadresseRef, and only when the free-text
        /// Versandadresse is blank.
        /// </summary>
        private AddressFormatter mailAddressFormatter;
        /// <summary>
        /// Created once per instance in the constructor with a back reference to this invoice. It
        /// is exposed through QRData and invalidated together with the invoice.
        /// </summary>
        private QRInvoicePaymentData qrData;
       
        /// <summary>
        /// Same lifetime as qrData. It is exposed through the Einzahlungsschein property, typed as
        /// its base class.
        /// </summary>
        private RechnungEinzahlungsschein einzahlungsschein;

        /// <summary>
        /// The fields below hold the persisted values. Each public property writes through
        /// SetPropertyValue, so XPO records the change and OnChanged runs, which also clears the
        /// print and summary caches.
        /// </summary>
        private Guid id;

        private long nr;

        private string bezeichnung;
        /// <summary>
        /// Compared with InBearbeitung in IOrderMgmtHeader.IsEditable and turned into text by the
        /// RechnungStatusText alias.
        /// </summary>
        private RechnungStatus rechnungStatus;

        private bool isQuittung;

        private Kunde kunde;

        private Kontaktperson kundenKontakt;

        private Kunde lieferadresseRef;

        private Kontaktperson lieferadresseRefKontakt;

        private string lieferadresse;

        private Kunde rechnungskunde;

        private Kontaktperson rechnungskundeKontakt;

        private Kunde versandadresseRef;

        private Kontaktperson versandadresseRefKontakt;

        private string versandadresse;

        private Firma firma;

        private string anfangsText;

        private string ihrZeichen;

        private MwstCode mwstCode;

        private string referenz;

        private string schlussText;

        private string unserZeichen;

        private Waehrung waehrung;

        /// <summary>
        /// Null means no exchange rate. GetTotalBruttoFremdwaehrung converts only when a value is
        /// set and clears it for the default currency.
        /// </summary>
        private decimal? kurs;

        private Zahlungskondition zahlungskondition;

        private Mahnverfahren mahnverfahren;

        private DateTime fibuBelegDatum;

        private DateTime valutaDatum;

        private DateTime rechnungsDatum;

        private Zahlstelle zahlstelle;

        private Zahlungsart zahlungsart;
        /// <summary>
        /// Written by UpdateZahlstatus from the sum of payments, not from user input.
        /// </summary>
        private RechnungZahlstatus zahlstatus;

        /// <summary>
        /// TotalNetto, TotalBrutto and TotalMwst are written by UpdateTotals from MwstSummaries and
        /// stay at their stored values until Update or UpdateTotals runs.
        /// </summary>
        private decimal totalNetto;

        private decimal totalBrutto;

        /// <summary>
        /// Derived from TotalBrutto and Kurs in GetTotalBruttoFremdwaehrung.
        /// </summary>
        private decimal totalBruttoFremdwaehrung;

        private decimal totalMwst;

        /// <summary>
        /// Result of RabattPosition.UpdateDocumentDiscounts. UpdateTaxItems multiplies the
        /// discountable part of each VAT group by it.
        /// </summary>
        private decimal dokumentenRabattFaktor;

        private RechnungsJournal rechnungsJournal;

        /// <summary>
        /// Nullable, unlike the three header dates, so an invoice can exist without a delivery
        /// date.
        /// </summary>
        private DateTime? lieferdatum;

        private string lieferBemerkung;

        private LookupTableValue lieferart;

        /// <summary>
        /// Shared by all invoices; created lazily by the static Fields property.
        /// </summary>
        private static FieldsClass fields;

        /// <summary>
        /// XPO uses this constructor both for new objects and for objects loaded from the database,
        /// whereas AfterConstruction runs only for new ones. The helper objects are therefore
        /// created here so they exist in both cases.
        /// </summary>
        public Rechnung(Session session) : base(session)
        {
            einzahlungsschein = new RechnungEinzahlungsschein(this);
            qrData = new QRInvoicePaymentData(this);
            customerAddressFormatter = new AddressFormatter();
            shippingAddressFormatter = new AddressFormatter();
            invoiceAddressFormatter = new AddressFormatter();
            mailAddressFormatter = new AddressFormatter();
            esrAddressFormatter = new AddressFormatter();
        }

        /// <summary>
        /// Key(true) lets XPO generate the Guid for a new object when it is saved.
        /// </summary>
        [Persistent("Id")]
        [Key(true)]
        public Guid Id
        {
            get => id;
            set => SetPropertyValue(nameof(Id), ref id, value);
        }

        /// <summary>
        /// The range validator accepts 1 through long.MaxValue inclusive. The default 0 is out of
        /// range, so an invoice fails validation until a number is assigned.
        /// </summary>
        [Persistent("Nr")]
        [RangeValidator2(1, RangeBoundaryType.Inclusive, long.MaxValue, RangeBoundaryType.Inclusive)]
        public long Nr
        {
            get => nr;
            set => SetPropertyValue(nameof(Nr), ref nr, value);
        }

        /// <summary>
        /// Up to 256 characters; empty or null passes the length check.
        /// </summary>
        [Persistent("Bezeichnung")]
        [StringLengthValidator2(0, 256)]
        public string Bezeichnung
        {
            get => bezeichnung;
            set => SetPropertyValue(nameof(Bezeichnung), ref bezeichnung, value);
        }

        /// <summary>
        /// Stored as the enum's numeric value. The RechnungStatusText alias maps 0, 1 and 3 to
        /// text.
        /// </summary>
        [Persistent("RechnungStatus")]
        public RechnungStatus RechnungStatus
        {
            get => rechnungStatus;
            set => SetPropertyValue(nameof(RechnungStatus), ref rechnungStatus, value);
        }

        /// <summary>
        /// The property is named IsQuittung but stored in the Quittung column.
        /// </summary>
        [Persistent("Quittung")]
        public bool IsQuittung
        {
            get => isQuittung;
            set => SetPropertyValue(nameof(IsQuittung), ref isQuittung, value);
        }

        /// <summary>
        /// Mandatory. Kunde is also the fallback for Debitor, for the ESR address and, as the last
        /// step, for the shipping address.
        /// </summary>
        [Persistent("Kunde_Fk")]
        [NotNullValidator2]
        [Association("Kunde_Rechnungen")]
        public Kunde Kunde
        {
            get => kunde;
            set => SetPropertyValue(nameof(Kunde), ref kunde, value);
        }

        /// <summary>
        /// Optional contact, used only as the contact in KundenadresseFormatiert.
        /// </summary>
        [Persistent("KundeKontakt_Fk")]
        public Kontaktperson KundenKontakt
        {
            get => kundenKontakt;
            set => SetPropertyValue(nameof(KundenKontakt), ref kundenKontakt, value);
        }

        /// <summary>
        /// When set, LieferadresseFormatiert formats this customer and ignores the free-text
        /// Lieferadresse.
        /// </summary>
        [Persistent("Lieferadresse_Fk")]
        public Kunde LieferadresseRef
        {
            get => lieferadresseRef;
            set => SetPropertyValue(nameof(LieferadresseRef), ref lieferadresseRef, value);
        }

        /// <summary>
        /// The contact for LieferadresseRef; it is ignored while LieferadresseRef is null.
        /// </summary>
        [Persistent("LieferadresseKontakt_Fk")]
        public Kontaktperson LieferadresseRefKontakt
        {
            get => lieferadresseRefKontakt;
            set => SetPropertyValue(nameof(LieferadresseRefKontakt), ref lieferadresseRefKontakt, value);
        }

        /// <summary>
        /// Free-text delivery address of up to 512 characters. It is used only when
        /// LieferadresseRef is null.
        /// </summary>
        [Persistent("Lieferadresse")]
        [StringLengthValidator2(0, 512)]
        public string Lieferadresse
        {
            get => lieferadresse;
            set => SetPropertyValue(nameof(Lieferadresse), ref lieferadresse, value);
        }

        /// <summary>
        /// Optional invoice recipient. While it is null, Kunde takes its place as Debitor and as
        /// the ESR address.
        /// </summary>
        [Persistent("Rechnungskunde_Fk")]
        public Kunde Rechnungskunde
        {
            get => rechnungskunde;
            set => SetPropertyValue(nameof(Rechnungskunde), ref rechnungskunde, value);
        }

        /// <summary>
        /// Appears in RechnungsadresseFormatiert but not in ESRAdresseFormatiert, which always
        /// clears the contact.
        /// </summary>
        [Persistent("RechnungskundeKontakt_Fk")]
        public Kontaktperson RechnungskundeKontakt
        {
            get => rechnungskundeKontakt;
            set => SetPropertyValue(nameof(RechnungskundeKontakt), ref rechnungskundeKontakt, value);
        }


        /// <summary>
        /// Consulted by VersandadresseFormatiert only when Versandadresse is null, empty or
        /// whitespace.
        /// </summary>
        [Persistent("Versandadresse_Fk")]
        public Kunde VersandadresseRef
        {
            get => versandadresseRef;
            set => SetPropertyValue(nameof(VersandadresseRef), ref versandadresseRef, value);
        }

        /// <summary>
        /// The contact printed with VersandadresseRef.
        /// </summary>
        [Persistent("VersandadresseKontakt_Fk")]
        public Kontaktperson VersandadresseRefKontakt
        {
            get => versandadresseRefKontakt;
            set => SetPropertyValue(nameof(VersandadresseRefKontakt), ref versandadresseRefKontakt, value);
        }

        /// <summary>
        /// Free text that takes precedence over every other source of the shipping address.
        /// </summary>
        [Persistent("Versandadresse")]
        [StringLengthValidator2(0, 512)]
        public string Versandadresse
        {
            get => versandadresse;
            set
            {
                // The second event is needed because VersandadresseFormatiert depends on this text
                // and has no backing field of its own to raise a change. Changes to
                // VersandadresseRef or Rechnungskunde raise no such extra event.
                SetPropertyValue(nameof(Versandadresse), ref versandadresse, value);
                RaisePropertyChangedEvent(nameof(VersandadresseFormatiert));
            }
        }

        /// <summary>
        /// Mandatory company reference.
        /// </summary>
        [Persistent("Firma_Fk")]
        [NotNullValidator2]
        public Firma Firma
        {
            get => firma;
            set => SetPropertyValue(nameof(Firma), ref firma, value);
        }

        /// <summary>
        /// Holds every container of the invoice, nested ones included; a child is recognised by a
        /// non-null Parent. Positionen, the print factory, GetLinkedOrders and the IOrderMgmtHeader
        /// members all read from this collection.
        /// </summary>
        [Association("Rechnungen_RechnungContainerposition")]
        public XPCollection<RechnungContainerposition> Containerpositionen => GetCollection<RechnungContainerposition>(nameof(Containerpositionen));

        /// <summary>
        /// Unbounded text; no length validator applies.
        /// </summary>
        [Persistent("AnfangsText")]
        public string AnfangsText
        {
            get => anfangsText;
            set => SetPropertyValue(nameof(AnfangsText), ref anfangsText, value);
        }

        /// <summary>
        /// Limited to 50 characters, like Referenz and UnserZeichen.
        /// </summary>
        [Persistent("IhrZeichen")]
        [StringLengthValidator2(0, 50)]
        public string IhrZeichen
        {
            get => ihrZeichen;
            set => SetPropertyValue(nameof(IhrZeichen), ref ihrZeichen, value);
        }

        /// <summary>
        /// Mandatory. UpdateTaxItems reads IsInklusiv and IsExklusiv from it to decide how tax is
        /// extracted or added.
        /// </summary>
        [Persistent("MwstCode_Fk")]
        [NotNullValidator2]
        public MwstCode MwstCode
        {
            get => mwstCode;
            set => SetPropertyValue(nameof(MwstCode), ref mwstCode, value);
        }

        /// <summary>
        /// Limited to 50 characters.
        /// </summary>
        [Persistent("Referenz")]
        [StringLengthValidator2(0, 50)]
        public string Referenz
        {
            get => referenz;
            set => SetPropertyValue(nameof(Referenz), ref referenz, value);
        }

        /// <summary>
        /// Unbounded closing text, the counterpart of AnfangsText.
        /// </summary>
        [Persistent("SchlussText")]
        public string SchlussText
        {
            get => schlussText;
            set => SetPropertyValue(nameof(SchlussText), ref schlussText, value);
        }

        /// <summary>
        /// Limited to 50 characters.
        /// </summary>
        [Persistent("UnserZeichen")]
        [StringLengthValidator2(0, 50)]
        public string UnserZeichen
        {
            get => unserZeichen;
            set => SetPropertyValue(nameof(UnserZeichen), ref unserZeichen, value);
        }

        /// <summary>
        /// Required by validation, although GetTotalBruttoFremdwaehrung still copes with a null
        /// currency by returning TotalBrutto.
        /// </summary>
        [Persistent("Waehrung_Fk")]
        [NotNullValidator2]
        public Waehrung Waehrung
        {
            get => waehrung;
            set => SetPropertyValue(nameof(Waehrung), ref waehrung, value);
        }

        /// <summary>
        /// Rate passed to Waehrung.Convert together with TotalBrutto when the currency is not the
        /// default one.
        /// </summary>
        [Persistent("Kurs")]
        public decimal? Kurs
        {
            get => kurs;
            set => SetPropertyValue(nameof(Kurs), ref kurs, value);
        }

        /// <summary>
        /// Mandatory. Its Frist in days is added to ValutaDatum for both VerfallDatum and
        /// GetOverdueDays.
        /// </summary>
        [Persistent("Zahlungskondition_Fk")]
        [NotNullValidator2]
        public Zahlungskondition Zahlungskondition
        {
            get => zahlungskondition;
            set => SetPropertyValue(nameof(Zahlungskondition), ref zahlungskondition, value);
        }

        /// <summary>
        /// Optional; nothing in this class reads it.
        /// </summary>
        [Persistent("Mahnverfahren_Fk")]
        public Mahnverfahren Mahnverfahren
        {
            get => mahnverfahren;
            set => SetPropertyValue(nameof(Mahnverfahren), ref mahnverfahren, value);
        }

        /// <summary>
        /// The DateTimeToDateConverter is applied to each of the three header dates.
        /// </summary>
        [Persistent("FibuBelegDatum")]
        [ValueConverter(typeof(DateTimeToDateConverter))]
        public DateTime FibuBelegDatum
        {
            get => fibuBelegDatum;
            set => SetPropertyValue(nameof(FibuBelegDatum), ref fibuBelegDatum, value);
        }

        /// <summary>
        /// Start of the payment period: VerfallDatum and GetOverdueDays both add
        /// Zahlungskondition.Frist to this date.
        /// </summary>
        [Persistent("ValutaDatum")]
        [ValueConverter(typeof(DateTimeToDateConverter))]
        public DateTime ValutaDatum
        {
            get => valutaDatum;
            set => SetPropertyValue(nameof(ValutaDatum), ref valutaDatum, value);
        }

        /// <summary>
        /// Also exposed as IOrderMgmtHeader.Datum.
        /// </summary>
        [Persistent("RechnungsDatum")]
        [ValueConverter(typeof(DateTimeToDateConverter))]
        public DateTime RechnungsDatum
        {
            get => rechnungsDatum;
            set => SetPropertyValue(nameof(RechnungsDatum), ref rechnungsDatum, value);
        }

        /// <summary>
        /// Mandatory.
        /// </summary>
        [Persistent("Zahlstelle_Fk")]
        [NotNullValidator2]
        public Zahlstelle Zahlstelle
        {
            get => zahlstelle;
            set => SetPropertyValue(nameof(Zahlstelle), ref zahlstelle, value);
        }

        /// <summary>
        /// Optional.
        /// </summary>
        [Persistent("Zahlungsart_Fk")]
        public Zahlungsart Zahlungsart
        {
            get => zahlungsart;
            set => SetPropertyValue(nameof(Zahlungsart), ref zahlungsart, value);
        }

        /// <summary>
        /// Derived field. Update sets it through UpdateZahlstatus, and the ZahlStatusText alias
        /// maps 0, 1 and 2 to text.
        /// </summary>
        [Persistent("Zahlstatus")]
        public RechnungZahlstatus Zahlstatus
        {
            get => zahlstatus;
            set => SetPropertyValue(nameof(Zahlstatus), ref zahlstatus, value);
        }

        /// <summary>
        /// Aggregated, so XPO deletes the summaries together with the invoice. UpdateTaxItems
        /// deletes and recreates all of them on every run.
        /// </summary>
        [Association("RechnungMwstZusammenfassungen_Rechnung"), Aggregated]
        public XPCollection<RechnungMwstZusammenfassung> MwstSummaries => GetCollection<RechnungMwstZusammenfassung>(nameof(MwstSummaries));

        /// <summary>
        /// Payments whose Betrag is summed by BetragOffen, BetragBezahlt, UpdateZahlstatus and,
        /// limited by date, GetBetragOffen.
        /// </summary>
        [Association("RechnungeingangPositionenen_Rechnung")]
        public XPCollection<ZahlungsPosition> Zahlungen => GetCollection<ZahlungsPosition>(nameof(Zahlungen));

        /// <summary>
        /// Delivery notes linked through their own association; nothing in this class reads this
        /// collection.
        /// </summary>
        [Association("RechnungLieferscheine_Rechnung")]
        public XPCollection<RechnungLieferschein> Lieferscheine => GetCollection<RechnungLieferschein>(nameof(Lieferscheine));

        /// <summary>
        /// Sum of the NettoBetrag values of MwstSummaries after UpdateTotals.
        /// </summary>
        [Persistent("TotalNetto")]
        public decimal TotalNetto
        {
            get => totalNetto;
            set => SetPropertyValue(nameof(TotalNetto), ref totalNetto, value);
        }

        /// <summary>
        /// Gross total. UpdateZahlstatus compares against it, and BetragOffen and GetBetragOffen
        /// subtract payments from it.
        /// </summary>
        [Persistent("TotalBrutto")]
        public decimal TotalBrutto
        {
            get => totalBrutto;
            set => SetPropertyValue(nameof(TotalBrutto), ref totalBrutto, value);
        }

        /// <summary>
        /// Gross total in the invoice currency, written by UpdateTotals.
        /// </summary>
        [Persistent("TotalBruttoFremdwaehrung")]
        public decimal TotalBruttoFremdwaehrung
        {
            get => totalBruttoFremdwaehrung;
            set => SetPropertyValue(nameof(TotalBruttoFremdwaehrung), ref totalBruttoFremdwaehrung, value);
        }


        /// <summary>
        /// Sum of the MwstBetrag values of MwstSummaries after UpdateTotals.
        /// </summary>
        [Persistent("TotalMwst")]
        public decimal TotalMwst
        {
            get => totalMwst;
            set => SetPropertyValue(nameof(TotalMwst), ref totalMwst, value);
        }

        /// <summary>
        /// Multiplier for discountable positions, written by UpdateDocumentDiscountFactor.
        /// </summary>
        [Persistent("DokumentenRabattFaktor")]
        public decimal DokumentenRabattFaktor
        {
            get => dokumentenRabattFaktor;
            set => SetPropertyValue(nameof(DokumentenRabattFaktor), ref dokumentenRabattFaktor, value);
        }


        /// <summary>
        /// Once a journal is set, IOrderMgmtHeader.IsEditable returns false.
        /// CleanUpFromTemporaryFinanceInfo clears the reference when the journal is still new.
        /// </summary>
        [Persistent("RechnungsJournal_Fk")]
        [Association("RechnungsJournal_Rechnungen")]
        public RechnungsJournal RechnungsJournal
        {
            get => rechnungsJournal;
            set => SetPropertyValue(nameof(RechnungsJournal), ref rechnungsJournal, value);
        }

        /// <summary>
        /// Reloaded at the start of CleanUpFromTemporaryFinanceInfo.
        /// </summary>
        [Association("Rechnung_RechnungsJournalPositionen")]
        public XPCollection<RechnungsJournalposition> RechnungsJournalpositionen => GetCollection<RechnungsJournalposition>(nameof(RechnungsJournalpositionen));

        /// <summary>
        /// Source for both LetzteMahnposition and GetLastDunningPosition, which resolve ties on the
        /// latest dunning date differently.
        /// </summary>
        [Association("Rechnung-Mahnpositionen")]
        public XPCollection<Mahnposition> Mahnpositionen => GetCollection<Mahnposition>(nameof(Mahnpositionen));
		
		    /// <summary>
		    /// Discount positions passed to RabattPosition.UpdateDocumentDiscounts; UpdateTaxItems
		    /// saves them along with the summaries.
		    /// </summary>
		    [Association("RechnungRabattpositionen_Auftrag")]
        public XPCollection<RechnungRabattposition> RabattPositionen => GetCollection<RechnungRabattposition>(nameof(RabattPositionen));

        /// <summary>
        /// Optional delivery date, stored through the same date converter as the header dates.
        /// </summary>
        [Persistent("Lieferdatum")]
        [ValueConverter(typeof(DateTimeToDateConverter))]
        public DateTime? Lieferdatum
        {
            get => lieferdatum;
            set => SetPropertyValue(nameof(Lieferdatum), ref lieferdatum, value);
        }

        /// <summary>
        /// Unbounded free-text delivery remark.
        /// </summary>
        [Persistent("LieferBemerkung")]
        public string LieferBemerkung
        {
            get => lieferBemerkung;
            set => SetPropertyValue(nameof(LieferBemerkung), ref lieferBemerkung, value);
        }

        /// <summary>
        /// The lookup value is stored in the Lieferart_CD column.
        /// </summary>
        [Persistent("Lieferart_CD")]
        public LookupTableValue Lieferart
        {
            get => lieferart;
            set => SetPropertyValue(nameof(Lieferart), ref lieferart, value);
        }

        /// <summary>
        /// Links to RechnungslaufPosition objects; nothing in this class reads this collection.
        /// </summary>
        [Association("Rechnung_RechnungslaufPositionen")]
        public XPCollection<RechnungslaufPosition> RechnungslaufPositionen => GetCollection<RechnungslaufPosition>(nameof(RechnungslaufPositionen));

        /// <summary>
        /// A fresh sorted list on each access; only Reihenfolge is used, so positions from
        /// different structure levels interleave by that number alone.
        /// </summary>
        [NonPersistent]
        public IEnumerable<RechnungBasisposition> Positionen => Containerpositionen.OfType<RechnungBasisposition>().OrderBy(p => p.Reihenfolge).ToList();

        /// <summary>
        /// Returns an empty string when there is no Kunde; otherwise the customer with
        /// KundenKontakt as contact.
        /// </summary>
        [NonPersistent]
        public string KundenadresseFormatiert
        {
            get
            {
                var formatted = string.Empty;
                if (Kunde != null)
                {
                    customerAddressFormatter.Address = Kunde;
                    customerAddressFormatter.Contact = KundenKontakt;
                    customerAddressFormatter.PersonalContact = false;
                    formatted = customerAddressFormatter.FormattedAddress;
                }

                return formatted;
            }
        }

        /// <summary>
        /// A referenced delivery address overrides the free-text Lieferadresse.
        /// </summary>
        [NonPersistent]
        public string LieferadresseFormatiert
        {
            get
            {
                // Starts from the free text, which may be null, so this returns null when neither
                // a reference nor text is set, unlike the other address getters, which fall back
                // to an empty string.
                var formatted = Lieferadresse;
                if (LieferadresseRef != null)
                {
                    shippingAddressFormatter.Address = LieferadresseRef;
                    shippingAddressFormatter.Contact = LieferadresseRefKontakt;
                    shippingAddressFormatter.PersonalContact = false;
                    formatted = shippingAddressFormatter.FormattedAddress;
                }

                return formatted;
            }
        }

        /// <summary>
        /// A free-text shipping address wins; otherwise the referenced shipping address, then the
        /// invoice address, then the customer address is used.
        /// </summary>
        [NonPersistent]
        public string VersandadresseFormatiert
        {
            get
            {
                // Whitespace-only text counts as missing. The fallback to
                // RechnungsadresseFormatiert keeps the invoice recipient's contact. Example: with
                // no text and no VersandadresseRef but Rechnungskunde set, the invoice address is
                // returned; with Rechnungskunde also null, the customer address is returned.
                var formatted = Versandadresse;
                if (string.IsNullOrWhiteSpace(formatted))
                {
                    if (VersandadresseRef != null)
                    {
                        mailAddressFormatter.Address = VersandadresseRef;
                        mailAddressFormatter.Contact = VersandadresseRefKontakt;
                        mailAddressFormatter.PersonalContact = false;
                        formatted = mailAddressFormatter.FormattedAddress;
                    }
                    else if (Rechnungskunde != null)
                    {
                        formatted = RechnungsadresseFormatiert;
                    }
                    else
                    {
                        formatted = KundenadresseFormatiert;
                    }
                }

                return formatted;
            }
        }

        /// <summary>
        /// Returns an empty string when there is no Rechnungskunde, instead of falling back to
        /// Kunde.
        /// </summary>
        [NonPersistent]
        public string RechnungsadresseFormatiert
        {
            get
            {
                var formatted = string.Empty;
                if (Rechnungskunde != null)
                {
                    invoiceAddressFormatter.Address = Rechnungskunde;
                    invoiceAddressFormatter.Contact = RechnungskundeKontakt;
                    invoiceAddressFormatter.PersonalContact = false;
                    formatted = invoiceAddressFormatter.FormattedAddress;
                }

                return formatted;
            }
        }

        /// <summary>
        /// The payment slip address uses the invoice recipient, else the customer, always without a
        /// contact person.
        /// </summary>
        [NonPersistent]
        public string ESRAdresseFormatiert
        {
            get
            {
                // Returns an empty string only when both Rechnungskunde and Kunde are null.
                var formatted = string.Empty;
                if (Rechnungskunde != null)
                {
                    esrAddressFormatter.Address = Rechnungskunde;
                    esrAddressFormatter.Contact = null;
                    esrAddressFormatter.PersonalContact = false;
                    formatted = esrAddressFormatter.FormattedAddress;
                }
                else if (Kunde != null)
                {
                    // Reuses the customer formatter with Contact cleared. KundenadresseFormatiert
                    // sets Contact again each time it runs, so the missing contact does not carry
                    // over.
                    customerAddressFormatter.Address = Kunde;
                    customerAddressFormatter.Contact = null;
                    customerAddressFormatter.PersonalContact = false;

                    formatted = customerAddressFormatter.FormattedAddress;
                }

                return formatted;
            }
        }

        /// <summary>
        /// Same text as ESRAdresseFormatiert, under the name used for QR payment data.
        /// </summary>
        [NonPersistent]
        public string QRPaymentReferenceAddress => ESRAdresseFormatiert;
        
        /// <summary>
        /// Evaluated through the XPO criteria language, so it can also be used in queries; having
        /// no payments counts as 0 rather than null.
        /// </summary>
        [PersistentAlias("[TotalBrutto] - IsNull([Zahlungen].Sum([Betrag]), 0M)")]
        public decimal BetragOffen => EvaluateAlias<decimal>(nameof(BetragOffen), default(decimal));

        /// <summary>
        /// Due when the due date is today or earlier. This includes the due date itself, unlike
        /// GetBetragFaellig, which needs at least one overdue day.
        /// </summary>
        [PersistentAlias("IIF(GetDate([VerfallDatum]) <= Today(), [BetragOffen], 0M)")]
        public decimal BetragFaellig => EvaluateAlias<decimal>(nameof(BetragFaellig), default(decimal));

        /// <summary>
        /// Example: TotalBrutto 500 and payments of 200 and 100 give BetragBezahlt 300 and
        /// BetragOffen 200, and BetragFaellig is also 200 from the due date onward.
        /// </summary>
        [PersistentAlias("IsNull([Zahlungen].Sum([Betrag]), 0M)")]
        public decimal BetragBezahlt => EvaluateAlias<decimal>(nameof(BetragBezahlt), default(decimal));

        /// <summary>
        /// Due date = ValutaDatum plus the Frist days of the payment terms.
        /// </summary>
        [PersistentAlias("AddDays([ValutaDatum], [Zahlungskondition].[Frist])")]
        public DateTime VerfallDatum => EvaluateAlias<DateTime>(nameof(VerfallDatum), default(DateTime));

        /// <summary>
        /// Positive once overdue and negative before the due date, as this alias is not clamped at
        /// zero the way GetOverdueDays is.
        /// </summary>
        [PersistentAlias("DateDiffDay([VerfallDatum], Today())")]
        public int ZahlungUeberfaelligInTagen => EvaluateAlias<int>(nameof(ZahlungUeberfaelligInTagen), 0);
		
				/// <summary>
				/// Status values not listed here, such as 2, give null text.
				/// </summary>
				[PersistentAlias("IIF([RechnungStatus] = 0, 'In Bearbeitung', [RechnungStatus] = 1, 'Bearbeitung abgeschlossen', [RechnungStatus] = 3, 'Erledigt', null)")]
        public string RechnungStatusText => EvaluateAlias<string>(nameof(RechnungStatusText), null);

        /// <summary>
        /// Maps the payment status codes 0, 1 and 2 to German text; any other value gives null.
        /// </summary>
        [PersistentAlias("IIF([Zahlstatus] = 0, 'Nicht bezahlt', [Zahlstatus] = 1, 'Teilweise bezahlt', [Zahlstatus] = 2, 'Vollständig bezahlt', null)")]
        public string ZahlStatusText => EvaluateAlias<string>(nameof(ZahlStatusText), null);

        /// <summary>
        /// Returns the instance created in the constructor, so every read yields the same object.
        /// </summary>
        [NonPersistent]
        public Einzahlungsschein Einzahlungsschein => einzahlungsschein;

        /// <summary>
        /// Likewise the single instance created in the constructor.
        /// </summary>
        [NonPersistent]
        public QRInvoicePaymentData QRData => qrData;

        /// <summary>
        /// The debtor is the invoice recipient when set, otherwise the customer.
        /// </summary>
        [NonPersistent]
        public Kunde Debitor => Rechnungskunde ?? Kunde;

        /// <summary>
        /// The persistent alias picks the dunning position with the latest Mahndatum; Single()
        /// assumes only one position holds that date, unlike GetLastDunningPosition which breaks
        /// ties by level.
        /// </summary>
        [PersistentAlias("Mahnpositionen[Mahnung.Mahndatum = ^.Mahnpositionen.Max(Mahnung.Mahndatum)].Single()")]
        public Mahnposition LetzteMahnposition => EvaluateAlias<Mahnposition>(nameof(LetzteMahnposition), null);

        /// <summary>
        /// Created on first access and kept for the life of the invoice, so its IsCreating flag
        /// spans all builds for this invoice.
        /// </summary>
        private RechnungPrintObjectFactory printObjectFactory;

        /// <summary>
        /// Cache of the flattened print lines. OnChanged clears it through the property setter.
        /// </summary>
        private XPCollection<RechnungPrintPositionObject> printRechnungspositionen;

        /// <summary>
        /// MemberDesignTimeVisibility keeps the member visible to designers, while EditorBrowsable
        /// Never hides it from code completion.
        /// </summary>
        [NonPersistent]
        [MemberDesignTimeVisibility(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XPCollection<RechnungPrintPositionObject> PrintRechnungspositionen
        {
            // No print lines are built while the object is loading or saving, because the
            // containers may be incomplete then and the building would read collections
            // mid-operation.
            get
            {
                if (IsLoading)
                {
                    // Callers get null, not an empty collection, in these two states and on a
                    // re-entrant build, so they must handle null.
                    return null;
                }

                if (IsSaving)
                {
                    return null;
                }

                if (printObjectFactory == null)
                {
                    printObjectFactory = new RechnungPrintObjectFactory();
                }

                // An empty cached list is rebuilt too, so an invoice without lines calls the
                // factory on every access.
                if (printRechnungspositionen == null || printRechnungspositionen.Count <= 0)
                {
                    // On re-entry CreatePrintObjects returns null, which leaves the cache empty so
                    // the next outer access tries again.
                    printRechnungspositionen = printObjectFactory.CreatePrintObjects(this);
                }

                return printRechnungspositionen;
            }
            // Allows OnChanged to drop the cache; a caller may also assign its own collection,
            // which is then returned until a change clears it or it becomes empty.
            set => printRechnungspositionen = value;
        }

        /// <summary>
        /// Turns the container tree into one flat, ordered list of print lines: a header per
        /// structure, then its children, an optional footer, and an optional total line.
        /// </summary>
        private class RechnungPrintObjectFactory
        {
            /// <summary>
            /// True only while CreatePrintObjects runs; reset in its finally block.
            /// </summary>
            public bool IsCreating { get; private set; }

            /// <summary>
            /// Per-build state set by CreatePrintObjects and read by the Append methods. It keeps
            /// pointing at the last build afterwards.
            /// </summary>
            private Rechnung rechnung;

            /// <summary>
            /// A new collection is assigned per build, so a list returned earlier is not modified
            /// by later builds.
            /// </summary>
            private XPCollection<RechnungPrintPositionObject> printObjects;

            /// <summary>
            /// The checks are ordered from the most specific type down, so this order must stay if
            /// these position types inherit from one another. A container of any other type adds no
            /// print line.
            /// </summary>
            private void ProcessPositionContainer(RechnungContainerposition container)
            {
                if (container is Rechnungstrukturposition)
                {
                    AppendRechnungsStructure(container as Rechnungstrukturposition);
                }
                else if (container is RechnungAuftragverarbeitungsPosition)
                {
                    // Order-processing positions are placed in the Lieferscheinposition slot of
                    // the print line.
                    AppendRechnungsLieferscheinposition(container as RechnungAuftragverarbeitungsPosition);
                }
                else if (container is RechnungAuftragsposition)
                {
                    AppendRechnungsAuftragsposition(container as RechnungAuftragsposition);
                }
                else if (container is RechnungAkontoposition)
                {
                    AppendRechnungsAkontoposition(container as RechnungAkontoposition);
                }
                else if (container is RechnungAkontoverrechnungsposition)
                {
                    AppendRechnungsAkontoverrechnungsposition(container as RechnungAkontoverrechnungsposition);
                }
                else if (container is Rechnungposition)
                {
                    AppendRechnungsPosition(container as Rechnungposition);
                }
                else if (container is Rechnungtextposition)
                {
                    AppendRechnungsTextposition(container as Rechnungtextposition);
                }
            }

            /// <summary>
            /// Example: a structure S with children A and B, closing text set and Totalisiert true
            /// yields the lines S header, A, B, S footer and S total, later renumbered 1 to 5. Only
            /// the header line copies the structure's Seitenumbruch; footer and total lines carry
            /// no page break.
            /// </summary>
            private void AppendRechnungsStructure(Rechnungstrukturposition structure)
            {
                // Added before the children so the header precedes its content in the flat list.
                printObjects.Add(
                    new RechnungPrintPositionObject(rechnung.Session)
                    {
                        Rechnung = rechnung,
                        GroupHeader = structure,
                        Seitenumbruch = structure.Seitenumbruch
                    });
                // Recursion follows the child order by Reihenfolge, so nested structures print
                // depth first.
                foreach (var item in structure.Childs.OrderBy(x => x.Reihenfolge))
                {
                    ProcessPositionContainer(item);
                }


                // A footer is added only when the structure has closing text; a total line only
                // when it is marked Totalisiert.
                if (!string.IsNullOrEmpty(structure.SchlussText))
                {
                    // Footer lines reference the same structure through GroupFooter.
                    printObjects.Add(
                        new RechnungPrintPositionObject(rechnung.Session)
                        {
                            Rechnung = rechnung,
                            GroupFooter = structure
                        });
                }

                if (structure.Totalisiert)
                {
                    // Total lines reference the structure through GroupTotal and come after the
                    // footer when both are present.
                    printObjects.Add(
                        new RechnungPrintPositionObject(rechnung.Session)
                        {
                            Rechnung = rechnung,
                            GroupTotal = structure
                        });
                }
            }

            /// <summary>
            /// Each leaf Append method adds exactly one print line and copies the position's own
            /// page-break flag.
            /// </summary>
            private void AppendRechnungsAuftragsposition(RechnungAuftragsposition rechnungAuftragsposition)
            {
                printObjects.Add(
                    new RechnungPrintPositionObject(rechnung.Session)
                    {
                        Rechnung = rechnung,
                        Auftragsposition = rechnungAuftragsposition,
                        Seitenumbruch = rechnungAuftragsposition.Seitenumbruch
                    });
            }

            /// <summary>
            /// Copies the page-break flag of the order-processing position.
            /// </summary>
            private void AppendRechnungsLieferscheinposition(RechnungAuftragverarbeitungsPosition rechnungLieferscheinposition)
            {
                printObjects.Add(
                    new RechnungPrintPositionObject(rechnung.Session)
                    {
                        Rechnung = rechnung,
                        Lieferscheinposition = rechnungLieferscheinposition,
                        Seitenumbruch = rechnungLieferscheinposition.Seitenumbruch
                    });
            }

            /// <summary>
            /// Copies the page-break flag of the down-payment position.
            /// </summary>
            private void AppendRechnungsAkontoposition(RechnungAkontoposition rechnungAkontoposition)
            {
                printObjects.Add(
                    new RechnungPrintPositionObject(rechnung.Session)
                    {
                        Rechnung = rechnung,
                        Akontoposition = rechnungAkontoposition,
                        Seitenumbruch = rechnungAkontoposition.Seitenumbruch
                    });
            }

            /// <summary>
            /// Copies the page-break flag of the down-payment settlement position.
            /// </summary>
            private void AppendRechnungsAkontoverrechnungsposition(RechnungAkontoverrechnungsposition rechnungAkontoverrechnungsposition)
            {
                printObjects.Add(
                    new RechnungPrintPositionObject(rechnung.Session)
                    {
                        Rechnung = rechnung,
                        Akontoverrechnungsposition = rechnungAkontoverrechnungsposition,
                        Seitenumbruch = rechnungAkontoverrechnungsposition.Seitenumbruch
                    });
            }

            /// <summary>
            /// Handles plain invoice positions; this check comes after the more specific types in
            /// ProcessPositionContainer.
            /// </summary>
            private void AppendRechnungsPosition(Rechnungposition rechnungsposition)
            {
                printObjects.Add(
                    new RechnungPrintPositionObject(rechnung.Session)
                    {
                        Rechnung = rechnung,
                        Rechnungsposition = rechnungsposition,
                        Seitenumbruch = rechnungsposition.Seitenumbruch
                    });
            }

            /// <summary>
            /// Text positions do not copy Seitenumbruch, so their print lines always keep the
            /// default false.
            /// </summary>
            private void AppendRechnungsTextposition(Rechnungtextposition textposition)
            {
                printObjects.Add(
                    new RechnungPrintPositionObject(rechnung.Session)
                    {
                        Rechnung = rechnung,
                        TextPosition = textposition
                    });
            }

            /// <summary>
            /// IsCreating guards against re-entry: if building the lines triggers another read of
            /// PrintRechnungspositionen, the inner call gets null instead of recursing.
            /// </summary>
            internal XPCollection<RechnungPrintPositionObject> CreatePrintObjects(Rechnung rechnung)
            {
                // The flag belongs to this factory instance, and PrintRechnungspositionen keeps
                // one factory per invoice, so the guard covers re-entry on the same invoice.
                if (IsCreating)
                {
                    return null;
                }

                try
                {  
                    this.Log().Debug($"Create printable line items for invoice {rechnung?.nr}.");
                    IsCreating = true;
                    // The collection is bound to the invoice's session, as are the print line
                    // objects created in the Append methods.
                    printObjects = new XPCollection<RechnungPrintPositionObject>(rechnung.Session, false);
                    // Stored before the walk because every Append method reads this field to set
                    // the line's Rechnung and session.
                    this.rechnung = rechnung;

                    // Only roots are walked here; children are reached through their structure so
                    // none is printed twice.
                    foreach (var item in rechnung.Containerpositionen.Where(x => x.Parent == null).OrderBy(x => x.Reihenfolge))
                    {
                        ProcessPositionContainer(item);
                    }

                    // Reihenfolge is renumbered from 1 in final print order, overriding the
                    // positions' own ordering.
                    var incrementalItem = 1;
                    // Example: header, two children and a footer get Reihenfolge 1, 2, 3 and 4 in
                    // the order they were appended.
                    foreach (var item in printObjects)
                    {
                        item.Reihenfolge = incrementalItem;
                        incrementalItem++;
                    }

                    // Returned from inside try, so the finally block still clears IsCreating, and
                    // it also runs when an exception is thrown during the walk.
                    return printObjects;
                }
                finally
                {
                    IsCreating = false;
                }
            }
        }

        /// <summary>
        /// Transient print line that is never stored; exactly one of its position references is
        /// set, which tells the report which kind of line it is.
        /// </summary>
        [NonPersistent]
        public class RechnungPrintPositionObject : PersistentBase
        {
            /// <summary>
            /// Each print line receives a fresh Guid, so the same position has a different Id after
            /// every rebuild.
            /// </summary>
            public RechnungPrintPositionObject(Session session) : base(session)
            {
                Id = Guid.NewGuid();
            }

            [NonPersistent]
            public Guid Id
            {
                // Non-persistent and settable by anyone; it is not the XPO key.
                get; set;
            }

            [NonPersistent]
            public Rechnung Rechnung
            {
                // Back reference set by every Append method.
                get; set;
            }

            [NonPersistent]
            public int Reihenfolge
            {
                // Final print order, assigned by CreatePrintObjects after all lines are appended.
                get; set;
            }

            [NonPersistent]
            public bool Seitenumbruch
            {
                // Copied from the position or structure. Footer, total and text lines keep false.
                get; set;
            }

            /// <summary>
            /// Header, footer and total lines all reference a structure; which of these three
            /// properties is set tells whether the line opens, closes or totals that structure.
            /// </summary>
            [NonPersistent]
            public Rechnungstrukturposition GroupHeader
            {
                // The position references have internal setters, so only code in this assembly,
                // such as the factory, can set them, while Reihenfolge and Seitenumbruch are
                // publicly settable.
                get; internal set;
            }

            [NonPersistent]
            public Rechnungstrukturposition GroupFooter
            {
                get; internal set;
            }

            [NonPersistent]
            public Rechnungstrukturposition GroupTotal
            {
                get; internal set;
            }

            /// <summary>
            /// Set for plain invoice positions.
            /// </summary>
            [NonPersistent]
            public Rechnungposition Rechnungsposition
            {
                get; internal set;
            }

            /// <summary>
            /// Set for order-processing positions.
            /// </summary>
            [NonPersistent]
            public RechnungAuftragverarbeitungsPosition Lieferscheinposition
            {
                get; internal set;
            }

            /// <summary>
            /// Set for planned order positions.
            /// </summary>
            [NonPersistent]
            public RechnungAuftragsposition Auftragsposition
            {
                get; internal set;
            }

            /// <summary>
            /// Set for down-payment positions.
            /// </summary>
            [NonPersistent]
            public RechnungAkontoposition Akontoposition
            {
                get; internal set;
            }

            /// <summary>
            /// Set for down-payment settlement positions.
            /// </summary>
            [NonPersistent]
            public RechnungAkontoverrechnungsposition Akontoverrechnungsposition
            {
                get; internal set;
            }

            /// <summary>
            /// Set for text positions.
            /// </summary>
            [NonPersistent]
            public Rechnungtextposition TextPosition
            {
                get; internal set;
            }
        }

        /// <summary>
        /// Orders positions by the order of their roots, then within the same tree by their own
        /// Reihenfolge, unless their ancestor chains, walked upward in step, differ first; then by
        /// the level, and on equal level the Reihenfolge, of the first differing ancestors. If
        /// either root is null the result is 0.
        /// </summary>
        public class PositionSorter : Comparer<RechnungBasisposition>
        {
            /// <summary>
            /// Example in one tree: x has Reihenfolge 2 and y has 5, so the result starts at -1.
            /// Their parents P1 and P2 differ, share level 1, and have Reihenfolge 3 and 1, so the
            /// result becomes 1 and y sorts first. When one parent chain runs out before any
            /// difference is found, the loop stops and the comparison of the positions' own
            /// Reihenfolge stands.
            /// </summary>
            public override int Compare(RechnungBasisposition x, RechnungBasisposition y)
            {
                var result = 0;
                var xRoot = GetRoot(x);
                var yRoot = GetRoot(y);
                if (xRoot != null && yRoot != null)
                {
                    // Roots are compared by Id, not by reference, so two loaded copies of the same
                    // root count as one tree.
                    if (xRoot.Id.Equals(yRoot.Id))
                    {
                        result = x.Reihenfolge.CompareTo(y.Reihenfolge);
                        var xParent = x.Parent;
                        var yParent = y.Parent;
                        while (xParent != null && yParent != null)
                        {
                            // Ancestors are compared level by level from the direct parent upward,
                            // so chains of unequal depth are matched by their distance from the
                            // positions, not from the root.
                            if (!xParent.Id.Equals(yParent.Id))
                            {
                                if (xParent.Level != yParent.Level)
                                {
                                    result = xParent.Level.CompareTo(yParent.Level);
                                    break;
                                }

                                result = xParent.Reihenfolge.CompareTo(yParent.Reihenfolge);
                                break;
                            }

                            xParent = xParent.Parent;
                            yParent = yParent.Parent;
                        }
                    }
                    else
                    {
                        // In different trees only the roots' Reihenfolge decides; the positions'
                        // own values are ignored.
                        result = xRoot.Reihenfolge.CompareTo(yRoot.Reihenfolge);
                    }
                }

                return result;
            }

            /// <summary>
            /// Walks Parent links up to the top; a position without a parent is its own root.
            /// </summary>
            private RechnungContainerposition GetRoot(RechnungBasisposition auftragposition)
            {
                // Returns null for a null argument, which makes Compare report the pair as equal.
                RechnungContainerposition parent = auftragposition;
                if (parent != null)
                {
                    while (parent.Parent != null)
                    {
                        parent = parent.Parent;
                    }
                }

                return parent;
            }
        }

        /// <summary>
        /// Reads and writes go straight to RechnungsDatum, so setting Datum also triggers that
        /// property's change handling.
        /// </summary>
        DateTime IOrderMgmtHeader.Datum { get => RechnungsDatum; set => RechnungsDatum = value; }

        /// <summary>
        /// Editable only while in progress and not yet assigned to an invoice journal.
        /// </summary>
        bool IOrderMgmtHeader.IsEditable => RechnungStatus == RechnungStatus.InBearbeitung && RechnungsJournal == null;

        /// <summary>
        /// Passes the invoice's discount collection through as the interface's base type.
        /// </summary>
        IEnumerable<RabattPosition> IOrderMgmtHeader.RabattPositionen => RabattPositionen;

        /// <summary>
        /// Includes only containers that implement the hierarchical interface, nested ones
        /// included, without any ordering.
        /// </summary>
        IEnumerable<IHierachicalOrderMgmtPosition> IOrderMgmtHeader.Positions => Containerpositionen.OfType<IHierachicalOrderMgmtPosition>();

        /// <summary>
        /// Only containers of this invoice type are accepted, and duplicates are skipped; anything
        /// else is ignored without error.
        /// </summary>
        void IOrderMgmtHeader.AddDetail(IHierachicalOrderMgmtPosition detail)
        {
            // A detail that is not a RechnungContainerposition becomes null through the as cast
            // and is skipped.
            var rechnungContainerpostion = detail as RechnungContainerposition;
            if (rechnungContainerpostion != null && !Containerpositionen.Contains(rechnungContainerpostion))
            {
                this.Containerpositionen.Add(rechnungContainerpostion);
            }
        }

        /// <summary>
        /// The new position is created in this invoice's session with its product set, but it is
        /// not added to Containerpositionen; that happens through AddDetail.
        /// </summary>
        IOrderMgmtPosition IOrderMgmtHeader.CreatePosition(ProductMgmt.Produkt produkt)
        {
            return new Rechnungposition(Session) { Produkt = produkt };
        }

        /// <summary>
        /// Transient report object that groups the subtotal, discount positions, VAT summaries and
        /// payments of one invoice in one row.
        /// </summary>
        [NonPersistent, MemberDesignTimeVisibility(true)]
        public class InvoiceTotalSummary : PersistentBase
        {
            /// <summary>
            /// Zwischentotal is taken once at creation from the sum of position totals, before the
            /// document discount and VAT.
            /// </summary>
            public InvoiceTotalSummary(Rechnung invoice) : base(invoice.Session)
            {
                Rechnung = invoice;
                // Sums Total over Positionen, which contains every container of type
                // RechnungBasisposition, at any nesting level.
                Zwischentotal = invoice.Positionen.Sum(x => x.Total);
            }

            /// <summary>
            /// Settable back reference; Zahlungen reads through it.
            /// </summary>
            public Rechnung Rechnung { get; set; }

            public decimal Zwischentotal { get; }

            /// <summary>
            /// Not set by TotalSummaries; it stays null unless a caller assigns it.
            /// </summary>
            public string Bezeichnung { get; set; }

            [MemberDesignTimeVisibility(true)]
            public XPCollection<RechnungRabattposition> RabattPositionen { get; set; }

            [MemberDesignTimeVisibility(true)]
            public XPCollection<RechnungMwstZusammenfassung> MwstSummaries { get; set; }

            [MemberDesignTimeVisibility(true)]
            public XPCollection<ZahlungsPosition> Zahlungen => Rechnung.Zahlungen;
        }

        /// <summary>
        /// The order matters: the payment status compares against the TotalBrutto that is still
        /// stored, the discount factor must exist before the VAT summaries use it, and the totals
        /// are summed from those summaries.
        /// </summary>
        public void Update()
        {
            // Update writes several properties. Each write runs OnChanged, which clears the print
            // and summary caches again.
            this.UpdateZahlstatus();
            this.UpdateDocumentDiscountFactor();
            this.UpdateTaxItems();
            this.UpdateTotals();
        }

        /// <summary>
        /// Totals are only the sums of MwstSummaries, so they are stale until UpdateTaxItems has
        /// run.
        /// </summary>
        public void UpdateTotals()
        {
            // Example: summaries with gross 107.70 and 50.00 give TotalBrutto 157.70; TotalMwst
            // and TotalNetto are summed the same way.
            TotalBrutto = MwstSummaries.Sum(x => x.BruttoBetrag);
            TotalMwst = MwstSummaries.Sum(x => x.MwstBetrag);
            TotalNetto = MwstSummaries.Sum(x => x.NettoBetrag);
            // Computed last because it reads the TotalBrutto just written; it may also clear Kurs.
            TotalBruttoFremdwaehrung = GetTotalBruttoFremdwaehrung();
        }

        /// <summary>
        /// Gross total in the invoice currency. With no currency it is TotalBrutto; with the
        /// default currency Kurs is cleared as a side effect and TotalBrutto is returned; with
        /// another currency and no Kurs the unconverted TotalBrutto is returned.
        /// </summary>
        public decimal GetTotalBruttoFremdwaehrung()
        {
            var ergebnis = TotalBrutto;

            // A null currency returns the gross total unchanged, with no conversion.
            if (Waehrung == null) return ergebnis;

            if (Waehrung.IsDefault)
            {
                // Clearing Kurs here is a property write, so it triggers OnChanged like any other
                // change.
                this.Kurs = null;
                return ergebnis;
            }

            if (this.Kurs != null)
            {
                // The actual conversion is done by Waehrung.Convert with the gross total and the
                // stored rate.
                ergebnis = Waehrung.Convert(TotalBrutto, this.Kurs.Value);
            }

            return ergebnis;
        }

        /// <summary>
        /// Orders come from both planned order positions and processed (delivery) positions; the
        /// exact type match means subclasses of these types are not included.
        /// </summary>
        public List<Auftrag> GetLinkedOrders()
        {
            // The cast after an exact type check cannot fail. A position whose Auftragsposition is
            // null would throw on .Auftrag.
            var fromEinsatzPlanned = this.Containerpositionen.Where(
                    a => a.GetType() == typeof(RechnungAuftragsposition))
                .Select(a =>
                    (a as RechnungAuftragsposition).Auftragsposition
                    .Auftrag).Distinct().ToList();
            // Follows the processing position to its order position and then to that position's
            // order.
            var fromEinsatzActual = this.Containerpositionen.Where(
                    a => a.GetType() == typeof(RechnungAuftragverarbeitungsPosition))
                .Select(a =>
                    (a as RechnungAuftragverarbeitungsPosition).AuftragverarbeitungsPosition.Auftragposition
                    .Auftrag).Distinct().ToList();
            // The result lists each order once: orders from planned positions first, then orders
            // found only through processing positions.
            return fromEinsatzPlanned.Union(fromEinsatzActual).Distinct().ToList();
        }

        /// <summary>
        /// Whole days from the due date (ValutaDatum plus Zahlungskondition.Frist) to duedate, with
        /// time of day ignored. Example: valuta 1st, Frist 30, duedate 5 days later than the 31st
        /// gives 5. Before the due date, or with no payment terms, the result is 0.
        /// </summary>
        public int GetOverdueDays(DateTime duedate)
        {
            // Returns 0 with no payment terms. Both dates are cut to their date part, so TotalDays
            // is a whole number and the cast loses nothing.
            var result = 0;
            if (Zahlungskondition == null) return result;
            var duration = duedate.Date.Subtract(this.ValutaDatum.Date.AddDays(this.Zahlungskondition.Frist));
            result = (int)duration.TotalDays;
            // Clamping means the due date itself and every earlier day give 0.
            if (result < 0) result = 0;
            return result;
        }

        /// <summary>
        /// The latest dunning date wins; for dunning positions on the same date the highest Stufe
        /// is taken.
        /// </summary>
        public Mahnposition GetLastDunningPosition()
        {
            // Sorted ascending by date and then by level, so LastOrDefault picks the latest date
            // and, within it, the highest level; it returns null when there are no dunning
            // positions.
            return Mahnpositionen.OrderBy(x => x.Mahnung.Mahndatum).ThenBy(x => x.Mahnstufe.Stufe).LastOrDefault();
        }

        /// <summary>
        /// Only payments dated on or before duedate count, so this gives the open amount as of that
        /// day rather than today.
        /// </summary>
        public decimal GetBetragOffen(DateTime duedate)
        {
            // Example: TotalBrutto 300 with payments of 100 on the 10th and 50 on the 20th,
            // queried for the 15th, gives 300 - 100 = 200.
            var bezahltBetrag = Zahlungen.Where(x => x.Datum.Date <= duedate.Date).Sum(x => x.Betrag);

            return TotalBrutto - bezahltBetrag;
        }

        /// <summary>
        /// Nothing is due on the due date itself; the open amount counts only once at least one day
        /// is overdue.
        /// </summary>
        public decimal GetBetragFaellig(DateTime duedate)
        {
            var result = 0m;

            // The first branch only confirms the initial 0. Any day past the due date returns the
            // open amount as of duedate.
            if (GetOverdueDays(duedate) <= 0) result = 0m;
            else
            {
                result = GetBetragOffen(duedate);
            }

            return result;
        }

        /// <summary>
        /// Drops journal links to journals that were never saved, both on the invoice and on each
        /// payment. The journal positions are reloaded first so the collections match the database
        /// before the links change.
        /// </summary>
        public void CleanUpFromTemporaryFinanceInfo()
        {
            // Reloading discards unsaved in-memory changes to these collections, so it must not
            // run while such changes are meant to be kept.
            RechnungsJournalpositionen.Reload();
            if (RechnungsJournal != null && RechnungsJournal.State == BusinessEntityState.New)
            {
                // Clearing the journal reference is a property write, so the invoice can become
                // editable again through IsEditable.
                RechnungsJournal = null;
            }

            // Payments are handled the same way, each with its own journal positions and journal
            // reference.
            foreach (var item in Zahlungen)
            {
                // Reloads each payment's journal positions before its reference is checked.
                item.ZahlungsJournalpositionen.Reload();
                if (item.RechnungsJournal != null && item.RechnungsJournal.State == BusinessEntityState.New)
                {
                    item.RechnungsJournal = null;
                }
            }
        }

        /// <summary>
        /// New invoices start with invoice, value and posting date set to now; the date converter
        /// stores only the date part.
        /// </summary>
        public override void AfterConstruction()
        {
            // Runs only for newly created objects, not for loaded ones; the base is called first.
            base.AfterConstruction();
            RechnungsDatum = DateTime.Now;
            ValutaDatum = DateTime.Now;
            FibuBelegDatum = DateTime.Now;
        }

        /// <summary>
        /// Any property change invalidates the cached print lines and total summaries so that they
        /// are rebuilt on next access.
        /// </summary>
        protected override void OnChanged(string propertyName, object oldValue, object newValue)
        {
            // The base is called first so that change tracking sees the change before the caches
            // are cleared.
            base.OnChanged(propertyName, oldValue, newValue);

            // Setting the cache to null here runs on every change of any property, including the
            // derived fields written during Update.
            PrintRechnungspositionen = null;

            // The cache is emptied but not replaced, so the next read of TotalSummaries finds a
            // count of 0 and builds a new collection.
            if (totalSummaries != null)
            {
                // BaseRemove only takes the items out of the in-memory collection; the summaries
                // are not persistent, so nothing is deleted. The emptied collection makes
                // TotalSummaries rebuild.
                totalSummaries.ToList().ForEach(x => totalSummaries.BaseRemove(x));
            }
        }

        /// <summary>
        /// The helper objects hold a back reference to this invoice. They are invalidated first,
        /// and only if they implement IXPInvalidateableObject; otherwise the as cast gives null and
        /// ?. skips the call.
        /// </summary>
        protected override void Invalidate(bool disposing)
        {
            (QRData as IXPInvalidateableObject)?.Invalidate();
            (Einzahlungsschein as IXPInvalidateableObject)?.Invalidate();
            base.Invalidate(disposing);
        }

        /// <summary>
        /// Cache for TotalSummaries, emptied by OnChanged.
        /// </summary>
        private XPCollection<InvoiceTotalSummary> totalSummaries;

        /// <summary>
        /// Created lazily with a single summary; an empty collection counts as not built yet.
        /// </summary>
        [NonPersistent, MemberDesignTimeVisibility(true)]
        public XPCollection<InvoiceTotalSummary> TotalSummaries
        {
            get
            {
                // Rebuilt when missing or empty, so a fresh InvoiceTotalSummary, with a fresh
                // Zwischentotal, is created after every change.
                if (totalSummaries == null || totalSummaries.Count <= 0)
                {
                    // The false argument leaves the collection unloaded, so it holds only the
                    // summary added in memory and never queries the session.
                    totalSummaries = new XPCollection<InvoiceTotalSummary>(Session,false);
                    // The summary receives the invoice's own collections, so only Zwischentotal is
                    // a snapshot.
                    var summary = new InvoiceTotalSummary(this) { MwstSummaries = this.MwstSummaries, RabattPositionen = this.RabattPositionen };
                    totalSummaries.Add(summary);
                }

                return totalSummaries;
            }
        }

        /// <summary>
        /// Sums every payment with no date limit. Zero or a negative sum counts as not paid, a sum
        /// below TotalBrutto as partly paid, and any sum at or above it as fully paid.
        /// </summary>
        private void UpdateZahlstatus()
        {
            // Example with TotalBrutto 200: payments of 50 give partly paid; 200 or more give
            // fully paid; a payment and a refund that net to 0 give not paid. With TotalBrutto 0,
            // any positive sum counts as fully paid.
            var betrag = Zahlungen.Sum(x => x.Betrag);
            if (betrag <= 0m)
            {
                this.Zahlstatus = RechnungZahlstatus.NichtBezahlt;
            }
            else if (betrag > 0m && betrag < this.TotalBrutto)
            {
                this.Zahlstatus = RechnungZahlstatus.TeilweiseBezahlt;
            }
            else if (betrag >= this.TotalBrutto)
            {
                this.Zahlstatus = RechnungZahlstatus.VollstaendigBezahlt;
            }
        }
        
        /// <summary>
        /// The discount base is the total of the positions marked DokumentenRabattAktiv;
        /// RabattPosition.UpdateDocumentDiscounts turns the discount positions and that base into
        /// the factor stored here.
        /// </summary>
        private void UpdateDocumentDiscountFactor()
        {
            // Example: positions of 100 and 40 with the flag set and 60 without give a base of
            // 140.
            var anwendungstotal = this.Positionen.Where(x => x.DokumentenRabattAktiv).Sum(x => x.Total);
            // The discount positions are passed by their base type. The returned factor is stored,
            // so UpdateTaxItems must run after this call.
            DokumentenRabattFaktor = RabattPosition.UpdateDocumentDiscounts(RabattPositionen.OfType<RabattPosition>(), anwendungstotal);
        }

        /// <summary>
        /// Rebuilds the VAT summaries from scratch: existing rows are deleted, then one summary per
        /// distinct MwstSatz among Positionen is created and filled. Must run after
        /// UpdateDocumentDiscountFactor, because it multiplies discountable totals by
        /// DokumentenRabattFaktor.
        /// </summary>
        private void UpdateTaxItems()
        {
            // Local alias for this invoice; every step below works on the same object.
            var rechnung = this;
            // Reload first so rows added or removed elsewhere in this session are also deleted;
            // otherwise stale summaries would survive next to the new ones and inflate the totals.
            rechnung.MwstSummaries.Reload();
            // Deletion goes through the session, so the removed summaries are deleted from the
            // database when the session commits.
            Session.Delete(rechnung.MwstSummaries.ToList());

            // One empty summary per distinct rate is created first, so the second loop finds a
            // matching row for each group.
            foreach (var mwstSatz in rechnung.Positionen.Select(x => x.MwstSatz).Distinct())
            {
                var item = new RechnungMwstZusammenfassung(rechnung.Session) { MwstSatz = mwstSatz, Rechnung = rechnung };
                rechnung.MwstSummaries.Add(item);
            }

            foreach (var group in rechnung.Positionen.GroupBy(p => p.MwstSatz).Select(g => g))
            {
                // Matches the summary by rate; the null check only skips a group if no summary
                // with that rate exists.
                var item = rechnung.MwstSummaries.Where(x => x.MwstSatz == group.Key).FirstOrDefault();
                if (item != null)
                {
                    // The rate's Rundung setting is passed to every rounding call for this group.
                    var places = group.Key.Rundung;
                    // Only positions with DokumentenRabattAktiv get the document discount factor.
                    // Example: 100 discountable and 50 non-discountable at factor 0.9 give 90 + 50
                    // = 140.
                    var discountablebruttoamount = group.Where(x => x.DokumentenRabattAktiv).Sum(x => x.Total) * rechnung.DokumentenRabattFaktor;
                    var nondiscountablebruttoamount = group.Where(x => !x.DokumentenRabattAktiv).Sum(x => x.Total);
                    // With inclusive VAT the summed amount is gross and the tax is extracted from
                    // it. Example: gross 107.70 at rate 7.7 gives tax 107.70 * 7.7 / 107.7 = 7.70
                    // and net 100.00.
                    if (rechnung.MwstCode.IsInklusiv)
                    {
                        // The sum of discounted and undiscounted amounts is rounded once per rate
                        // group, not per position.
                        item.BruttoBetrag = Lorsanix.Framework.Utilities.Math.Round((discountablebruttoamount + nondiscountablebruttoamount), places);
                        var bruttoSteuerfaktor = item.MwstSatz.Satz;
                        var headertax = item.BruttoBetrag * bruttoSteuerfaktor / (100 + bruttoSteuerfaktor);
                        item.MwstBetrag = Lorsanix.Framework.Utilities.Math.Round(headertax, places);
                        // The net amount is derived by subtraction, so net plus tax always equals
                        // the rounded gross amount.
                        item.NettoBetrag = item.BruttoBetrag - item.MwstBetrag;
                        // RundungsDifferenz keeps what rounding the tax dropped, so the unrounded
                        // tax can be rebuilt as MwstBetrag + RundungsDifferenz.
                        item.RundungsDifferenz = headertax - item.MwstBetrag;
                    }
                    else if (rechnung.MwstCode.IsExklusiv)
                    {
                        // Example with exclusive VAT: net 100.00 at rate 7.7 gives tax 7.70 and
                        // gross 107.70. The rounding difference is kept as in the inclusive
                        // branch.
                        item.NettoBetrag = Lorsanix.Framework.Utilities.Math.Round((discountablebruttoamount + nondiscountablebruttoamount), places);
                        var steuerfaktor = item.MwstSatz.Satz;
                        var headertax = item.NettoBetrag * (steuerfaktor / 100);
                        item.MwstBetrag = Lorsanix.Framework.Utilities.Math.Round(headertax, places);
                        item.BruttoBetrag = item.NettoBetrag + item.MwstBetrag;
                        item.RundungsDifferenz = headertax - item.MwstBetrag;
                    }
                    else
                    {
                        // Without inclusive or exclusive VAT, gross equals net, and MwstBetrag and
                        // RundungsDifferenz are not assigned, so they keep the new object's
                        // initial values.
                        item.NettoBetrag = Lorsanix.Framework.Utilities.Math.Round((discountablebruttoamount + nondiscountablebruttoamount), places);
                        item.BruttoBetrag = item.NettoBetrag;
                    }
                }
            }

            // The discount positions are saved with the summaries because
            // UpdateDocumentDiscountFactor may have changed them.
            rechnung.Session.Save(rechnung.RabattPositionen);
            // Saving the summaries here writes them even when the caller never saves the invoice
            // itself.
            rechnung.Session.Save(rechnung.MwstSummaries);
        }

        /// <summary>
        /// Created lazily and shared; concurrent first access may create it twice, which only costs
        /// an extra instance.
        /// </summary>
        public static FieldsClass Fields => fields ?? (fields = new FieldsClass());

        /// <summary>
        /// Hides the base FieldsClass with new. The constants name every property without string
        /// literals. The accessors pass each name through GetNestedName, and reference properties
        /// return the target entity's FieldsClass built with that name, so criteria paths can be
        /// chained, such as a property of the customer reached through Kunde.
        /// </summary>
        public new class FieldsClass : BusinessEntity.FieldsClass
        {
            /// <summary>
            /// Each constant is generated with nameof, so renaming a property updates its constant
            /// as well.
            /// </summary>
            public const string IdFieldName = nameof(Id);

            public const string NrFieldName = nameof(Nr);

            public const string BezeichnungFieldName = nameof(Bezeichnung);

            public const string RechnungStatusFieldName = nameof(RechnungStatus);

            public const string IsQuittungFieldName = nameof(IsQuittung);

            public const string KundeFieldName = nameof(Kunde);

            public const string KundenKontaktFieldName = nameof(KundenKontakt);

            public const string LieferadresseRefFieldName = nameof(LieferadresseRef);

            public const string LieferadresseRefKontaktFieldName = nameof(LieferadresseRefKontakt);

            public const string LieferadresseFieldName = nameof(Lieferadresse);

            public const string RechnungskundeFieldName = nameof(Rechnungskunde);

            public const string RechnungskundeKontaktFieldName = nameof(RechnungskundeKontakt);

            public const string VersandadresseRefFieldName = nameof(VersandadresseRef);

            public const string VersandadresseRefKontaktFieldName = nameof(VersandadresseRefKontakt);

            public const string VersandadresseFieldName = nameof(Versandadresse);

            public const string FirmaFieldName = nameof(Firma);

            /// <summary>
            /// Collection names are listed alongside scalar ones and are used by the operand
            /// accessors below.
            /// </summary>
            public const string ContainerpositionenFieldName = nameof(Containerpositionen);

            public const string AnfangsTextFieldName = nameof(AnfangsText);

            public const string IhrZeichenFieldName = nameof(IhrZeichen);

            public const string MwstCodeFieldName = nameof(MwstCode);

            public const string ReferenzFieldName = nameof(Referenz);

            public const string SchlussTextFieldName = nameof(SchlussText);

            public const string UnserZeichenFieldName = nameof(UnserZeichen);

            public const string WaehrungFieldName = nameof(Waehrung);

            public const string KursFieldName = nameof(Kurs);

            public const string ZahlungskonditionFieldName = nameof(Zahlungskondition);

            public const string MahnverfahrenFieldName = nameof(Mahnverfahren);

            public const string FibuBelegDatumFieldName = nameof(FibuBelegDatum);

            public const string ValutaDatumFieldName = nameof(ValutaDatum);

            public const string RechnungsDatumFieldName = nameof(RechnungsDatum);

            public const string ZahlstelleFieldName = nameof(Zahlstelle);

            public const string ZahlungsartFieldName = nameof(Zahlungsart);

            public const string ZahlstatusFieldName = nameof(Zahlstatus);

            public const string MwstSummariesFieldName = nameof(MwstSummaries);

            public const string ZahlungenFieldName = nameof(Zahlungen);

            public const string LieferscheineFieldName = nameof(Lieferscheine);

            public const string TotalNettoFieldName = nameof(TotalNetto);

            public const string TotalBruttoFieldName = nameof(TotalBrutto);

            public const string TotalBruttoFremdwaehrungFieldName = nameof(TotalBruttoFremdwaehrung);

            public const string TotalMwstFieldName = nameof(TotalMwst);

            public const string DokumentenRabattFaktorFieldName = nameof(DokumentenRabattFaktor);

            public const string RechnungsJournalFieldName = nameof(RechnungsJournal);

            public const string RechnungsJournalpositionenFieldName = nameof(RechnungsJournalpositionen);

            public const string MahnpositionenFieldName = nameof(Mahnpositionen);

            public const string RabattPositionenFieldName = nameof(RabattPositionen);

            public const string LieferdatumFieldName = nameof(Lieferdatum);

            public const string LieferBemerkungFieldName = nameof(LieferBemerkung);

            public const string LieferartFieldName = nameof(Lieferart);

            public const string RechnungslaufPositionenFieldName = nameof(RechnungslaufPositionen);

            /// <summary>
            /// Non-persistent and alias members are listed as well, so report and query code can
            /// name them through these constants too.
            /// </summary>
            public const string PositionenFieldName = nameof(Positionen);

            public const string KundenadresseFormatiertFieldName = nameof(KundenadresseFormatiert);

            public const string LieferadresseFormatiertFieldName = nameof(LieferadresseFormatiert);

            public const string VersandadresseFormatiertFieldName = nameof(VersandadresseFormatiert);

            public const string RechnungsadresseFormatiertFieldName = nameof(RechnungsadresseFormatiert);

            public const string ESRAdresseFormatiertFieldName = nameof(ESRAdresseFormatiert);

            public const string QRPaymentReferenceAddressFieldName = nameof(QRPaymentReferenceAddress);

            /// <summary>
            /// The alias properties' names are included, so criteria can refer to BetragOffen and
            /// the other computed amounts by name.
            /// </summary>
            public const string BetragOffenFieldName = nameof(BetragOffen);

            public const string BetragFaelligFieldName = nameof(BetragFaellig);

            public const string BetragBezahltFieldName = nameof(BetragBezahlt);

            public const string VerfallDatumFieldName = nameof(VerfallDatum);

            public const string ZahlungUeberfaelligInTagenFieldName = nameof(ZahlungUeberfaelligInTagen);

            public const string RechnungStatusTextFieldName = nameof(RechnungStatusText);
            public const string ZahlStatusTextFieldName = nameof(ZahlStatusText);

            public const string EinzahlungsscheinFieldName = nameof(Einzahlungsschein);

            public const string QRDataFieldName = nameof(QRData);

            public const string DebitorFieldName = nameof(Debitor);

            public const string LetzteMahnpositionFieldName = nameof(LetzteMahnposition);

            /// <summary>
            /// The print and summary collections have constants too, even though they are built
            /// only in memory.
            /// </summary>
            public const string PrintRechnungspositionenFieldName = nameof(PrintRechnungspositionen);

            public const string TotalSummariesFieldName = nameof(TotalSummaries);

            /// <summary>
            /// Used for the root instance returned by Rechnung.Fields.
            /// </summary>
            public FieldsClass() { }

            /// <summary>
            /// Used when another entity's FieldsClass nests this one under its own property name.
            /// </summary>
            public FieldsClass(string propertyName) : base(propertyName) { }

            /// <summary>
            /// Each access builds a new OperandProperty; nothing is cached.
            /// </summary>
            public OperandProperty Id => new OperandProperty(GetNestedName(IdFieldName));

            public OperandProperty Nr => new OperandProperty(GetNestedName(NrFieldName));

            public OperandProperty Bezeichnung => new OperandProperty(GetNestedName(BezeichnungFieldName));

            public OperandProperty RechnungStatus => new OperandProperty(GetNestedName(RechnungStatusFieldName));

            public OperandProperty IsQuittung => new OperandProperty(GetNestedName(IsQuittungFieldName));

            /// <summary>
            /// Reference properties return the related entity's FieldsClass instead of an operand,
            /// so their members can be reached in a typed way.
            /// </summary>
            public Kunde.FieldsClass Kunde => new Kunde.FieldsClass(GetNestedName(KundeFieldName));

            public Kontaktperson.FieldsClass KundenKontakt => new Kontaktperson.FieldsClass(GetNestedName(KundenKontaktFieldName));

            public Kunde.FieldsClass LieferadresseRef => new Kunde.FieldsClass(GetNestedName(LieferadresseRefFieldName));

            public Kontaktperson.FieldsClass LieferadresseRefKontakt => new Kontaktperson.FieldsClass(GetNestedName(LieferadresseRefKontaktFieldName));

            public OperandProperty Lieferadresse => new OperandProperty(GetNestedName(LieferadresseFieldName));

            public Kunde.FieldsClass Rechnungskunde => new Kunde.FieldsClass(GetNestedName(RechnungskundeFieldName));

            public Kontaktperson.FieldsClass RechnungskundeKontakt => new Kontaktperson.FieldsClass(GetNestedName(RechnungskundeKontaktFieldName));

            public Kunde.FieldsClass VersandadresseRef => new Kunde.FieldsClass(GetNestedName(VersandadresseRefFieldName));

            public Kontaktperson.FieldsClass VersandadresseRefKontakt => new Kontaktperson.FieldsClass(GetNestedName(VersandadresseRefKontaktFieldName));

            public OperandProperty Versandadresse => new OperandProperty(GetNestedName(VersandadresseFieldName));

            public Firma.FieldsClass Firma => new Firma.FieldsClass(GetNestedName(FirmaFieldName));

            /// <summary>
            /// Collections are exposed only as plain OperandProperty values, so aggregates or
            /// conditions on their items have to be built on that operand.
            /// </summary>
            public OperandProperty Containerpositionen => new OperandProperty(GetNestedName(ContainerpositionenFieldName));

            public OperandProperty AnfangsText => new OperandProperty(GetNestedName(AnfangsTextFieldName));

            public OperandProperty IhrZeichen => new OperandProperty(GetNestedName(IhrZeichenFieldName));

            public MwstCode.FieldsClass MwstCode => new MwstCode.FieldsClass(GetNestedName(MwstCodeFieldName));

            public OperandProperty Referenz => new OperandProperty(GetNestedName(ReferenzFieldName));

            public OperandProperty SchlussText => new OperandProperty(GetNestedName(SchlussTextFieldName));

            public OperandProperty UnserZeichen => new OperandProperty(GetNestedName(UnserZeichenFieldName));

            /// <summary>
            /// Returns the currency's own field set nested under Waehrung.
            /// </summary>
            public Waehrung.FieldsClass Waehrung => new Waehrung.FieldsClass(GetNestedName(WaehrungFieldName));

            public OperandProperty Kurs => new OperandProperty(GetNestedName(KursFieldName));

            /// <summary>
            /// Allows paths such as the payment terms' Frist, which the VerfallDatum alias uses.
            /// </summary>
            public Zahlungskondition.FieldsClass Zahlungskondition => new Zahlungskondition.FieldsClass(GetNestedName(ZahlungskonditionFieldName));

            public Mahnverfahren.FieldsClass Mahnverfahren => new Mahnverfahren.FieldsClass(GetNestedName(MahnverfahrenFieldName));

            public OperandProperty FibuBelegDatum => new OperandProperty(GetNestedName(FibuBelegDatumFieldName));

            public OperandProperty ValutaDatum => new OperandProperty(GetNestedName(ValutaDatumFieldName));

            public OperandProperty RechnungsDatum => new OperandProperty(GetNestedName(RechnungsDatumFieldName));

            public Zahlstelle.FieldsClass Zahlstelle => new Zahlstelle.FieldsClass(GetNestedName(ZahlstelleFieldName));

            public Zahlungsart.FieldsClass Zahlungsart => new Zahlungsart.FieldsClass(GetNestedName(ZahlungsartFieldName));

            public OperandProperty Zahlstatus => new OperandProperty(GetNestedName(ZahlstatusFieldName));

            public OperandProperty MwstSummaries => new OperandProperty(GetNestedName(MwstSummariesFieldName));

            public OperandProperty Zahlungen => new OperandProperty(GetNestedName(ZahlungenFieldName));

            public OperandProperty Lieferscheine => new OperandProperty(GetNestedName(LieferscheineFieldName));

            public OperandProperty TotalNetto => new OperandProperty(GetNestedName(TotalNettoFieldName));

            public OperandProperty TotalBrutto => new OperandProperty(GetNestedName(TotalBruttoFieldName));

            public OperandProperty TotalBruttoFremdwaehrung => new OperandProperty(GetNestedName(TotalBruttoFremdwaehrungFieldName));

            public OperandProperty TotalMwst => new OperandProperty(GetNestedName(TotalMwstFieldName));

            public OperandProperty DokumentenRabattFaktor => new OperandProperty(GetNestedName(DokumentenRabattFaktorFieldName));

            /// <summary>
            /// Nested journal fields allow criteria on the journal's own properties.
            /// </summary>
            public RechnungsJournal.FieldsClass RechnungsJournal => new RechnungsJournal.FieldsClass(GetNestedName(RechnungsJournalFieldName));

            public OperandProperty RechnungsJournalpositionen => new OperandProperty(GetNestedName(RechnungsJournalpositionenFieldName));

            public OperandProperty Mahnpositionen => new OperandProperty(GetNestedName(MahnpositionenFieldName));

            public OperandProperty RabattPositionen => new OperandProperty(GetNestedName(RabattPositionenFieldName));

            public OperandProperty Lieferdatum => new OperandProperty(GetNestedName(LieferdatumFieldName));

            public OperandProperty LieferBemerkung => new OperandProperty(GetNestedName(LieferBemerkungFieldName));

            /// <summary>
            /// Returns the lookup value's field set nested under Lieferart.
            /// </summary>
            public LookupTableValue.FieldsClass Lieferart => new LookupTableValue.FieldsClass(GetNestedName(LieferartFieldName));

            public OperandProperty RechnungslaufPositionen => new OperandProperty(GetNestedName(RechnungslaufPositionenFieldName));

            public OperandProperty Positionen => new OperandProperty(GetNestedName(PositionenFieldName));

            public OperandProperty KundenadresseFormatiert => new OperandProperty(GetNestedName(KundenadresseFormatiertFieldName));

            public OperandProperty LieferadresseFormatiert => new OperandProperty(GetNestedName(LieferadresseFormatiertFieldName));

            public OperandProperty VersandadresseFormatiert => new OperandProperty(GetNestedName(VersandadresseFormatiertFieldName));

            public OperandProperty RechnungsadresseFormatiert => new OperandProperty(GetNestedName(RechnungsadresseFormatiertFieldName));

            public OperandProperty ESRAdresseFormatiert => new OperandProperty(GetNestedName(ESRAdresseFormatiertFieldName));

            public OperandProperty QRPaymentReferenceAddress => new OperandProperty(GetNestedName(QRPaymentReferenceAddressFieldName));

            /// <summary>
            /// Operands for the alias properties let queries filter on computed amounts such as
            /// BetragOffen.
            /// </summary>
            public OperandProperty BetragOffen => new OperandProperty(GetNestedName(BetragOffenFieldName));

            public OperandProperty BetragFaellig => new OperandProperty(GetNestedName(BetragFaelligFieldName));

            public OperandProperty BetragBezahlt => new OperandProperty(GetNestedName(BetragBezahltFieldName));

            public OperandProperty VerfallDatum => new OperandProperty(GetNestedName(VerfallDatumFieldName));

            public OperandProperty ZahlungUeberfaelligInTagen => new OperandProperty(GetNestedName(ZahlungUeberfaelligInTagenFieldName));

            public OperandProperty RechnungStatusText => new OperandProperty(GetNestedName(RechnungStatusTextFieldName));

            public OperandProperty ZahlStatusText => new OperandProperty(GetNestedName(ZahlStatusTextFieldName));

            /// <summary>
            /// Einzahlungsschein and QRData are non-persistent, yet they are given typed field sets
            /// like the persistent references.
            /// </summary>
            public Einzahlungsschein.FieldsClass Einzahlungsschein => new Einzahlungsschein.FieldsClass(GetNestedName(EinzahlungsscheinFieldName));

            public QRInvoicePaymentData.FieldsClass QRData => new QRInvoicePaymentData.FieldsClass(GetNestedName(QRDataFieldName));

            /// <summary>
            /// Debitor is computed in C#, but it is still given the customer's typed field set.
            /// </summary>
            public Kunde.FieldsClass Debitor => new Kunde.FieldsClass(GetNestedName(DebitorFieldName));

            /// <summary>
            /// Returns the dunning position's field set nested under LetzteMahnposition.
            /// </summary>
            public Mahnposition.FieldsClass LetzteMahnposition => new Mahnposition.FieldsClass(GetNestedName(LetzteMahnpositionFieldName));

            public OperandProperty PrintRechnungspositionen => new OperandProperty(GetNestedName(PrintRechnungspositionenFieldName));

            /// <summary>
            /// The last accessor, for the in-memory summary collection.
            /// </summary>
            public OperandProperty TotalSummaries => new OperandProperty(GetNestedName(TotalSummariesFieldName));
        }
    }
}
