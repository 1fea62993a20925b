/*
 * Maps an invoice journal to a database table through XPO, with its dates, export data,
 * cancellation audit fields and associations to invoices, payments, journal positions and export
 * history. The cancellation data sits in a delay-loaded string column, which GetStornoJournal
 * turns into a StornoJournal object and caches once the journal is marked cancelled. For printing,
 * PrintJournalpositionen asks the nested factory to split all four associated collections by Firma
 * into non-persistent FirmaJournalPrintObject items. That result is cached until a property change
 * clears it. Deleting always throws, and Fields supplies OperandProperty helpers for building
 * criteria against this class.
 */
using System;
using Lorsanix.Business.Entities.DebtorsMgmt.Journal;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using System.Linq;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using System.ComponentModel;

namespace Lorsanix.Business.Entities.DebtorsMgmt
{
    /// <summary>
    /// Optimistic locking through the Locking column makes XPO reject saving a copy that another
    /// session changed in the meantime; lists sort by Journaldatum unless told otherwise.
    /// </summary>
    [Persistent("DebitorenMgmt.RechnungsJournale")]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    [TrackingInfo(CreateDate = "CreateDate", ChangeDate = "ChangeDate", ChangedBy = "ChangedBy")]
    [DefaultOrderProperty("Journaldatum")]
    [OptimisticLocking("Locking", Enabled = true)]
    public class RechnungsJournal : BusinessEntity
    {
        /// <summary>
        /// Key(true) lets XPO generate the Guid itself when a new journal is first saved.
        /// </summary>
        private Guid id;
        [Persistent("Id"), Key(true)]
        public Guid Id { get { return id; } set { SetPropertyValue<Guid>(nameof(Id), ref id, value); } }

        /// <summary>
        /// Backing field for the journal number read from the Nr column; it has no setter and is
        /// marked IgnoreInsertUpdate, and the constructor sets it to -1 on new objects.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Persistent("Nr")]
        [IgnoreInsertUpdate]
        private Int32 __nr;
        /// <summary>
        /// The alias lets criteria and sorting on Nr resolve to the stored __nr field.
        /// </summary>
        [PersistentAlias("__nr")]
        public int Nr => __nr;

        private DateTime journaldatum;

        [Persistent("Journaldatum")]
        public DateTime Journaldatum { get { return journaldatum; } set { SetPropertyValue<DateTime>(nameof(Journaldatum), ref journaldatum, value); } }

        private DateTime ausfuehrungsdatum;
        [Persistent("Ausfuehrungsdatum")]
        public DateTime Ausfuehrungsdatum { get { return ausfuehrungsdatum; } set { SetPropertyValue<DateTime>(nameof(Ausfuehrungsdatum), ref ausfuehrungsdatum, value); } }

        /// <summary>
        /// Nullable, so a journal can exist without any export date.
        /// </summary>
        private DateTime? exportDatum;
        [Persistent("ExportDatum")]
        public DateTime? ExportDatum { get { return exportDatum; } set { SetPropertyValue<DateTime?>(nameof(ExportDatum), ref exportDatum, value); } }

        private string exportSchnittstelle;
        [Persistent("ExportSchnittstelle")]
        public string ExportSchnittstelle { get { return exportSchnittstelle; } set { SetPropertyValue<string>(nameof(ExportSchnittstelle), ref exportSchnittstelle, value); } }

        private Guid? createdBy;
        [Persistent("CreatedBy")]
        public Guid? CreatedBy { get { return createdBy; } set { SetPropertyValue<Guid?>(nameof(CreatedBy), ref createdBy, value); } }

        /// <summary>
        /// One-to-many association; the association name must match the one declared on the
        /// Rechnung side, or XPO cannot pair the two ends.
        /// </summary>
        [Association("RechnungsJournal_Rechnungen", typeof(Rechnung))]
        public XPCollection<Rechnung> Rechnungen { get { return GetCollection<Rechnung>(nameof(Rechnungen)); } }

        /// <summary>
        /// The association name differs from the property name; it is the name, not the property,
        /// that must match the attribute on ZahlungsPosition.
        /// </summary>
        [Association("RechnungsJournal_RechnungeingangPosition", typeof(ZahlungsPosition))]
        public XPCollection<ZahlungsPosition> Zahlungen { get { return GetCollection<ZahlungsPosition>(nameof(Zahlungen)); } }


        [Association("RechnungsJournal_ZahlungsJournalpositionen", typeof(ZahlungsJournalposition))]
        public XPCollection<ZahlungsJournalposition> ZahlungsJournalpositionen { get { return GetCollection<ZahlungsJournalposition>(nameof(ZahlungsJournalpositionen)); } }

        [Association("RechnungsJournal_RechnungsJournalpositionen", typeof(RechnungsJournalposition))]
        public XPCollection<RechnungsJournalposition> RechnungsJournalpositionen { get { return GetCollection<RechnungsJournalposition>(nameof(RechnungsJournalpositionen)); } }


        [Association("RechnungsJournal_RechnungsJournalExportHistory", typeof(RechnungsJournalExportHistory))]
        public XPCollection<RechnungsJournalExportHistory> ExportHistory { get { return GetCollection<RechnungsJournalExportHistory>(nameof(ExportHistory)); } }

        /// <summary>
        /// Stored in the Inactive column; GetStornoJournal only reads the stored cancellation data
        /// when this is true.
        /// </summary>
        private bool storniert;
        /// <summary>
        /// Flag, ob das Journal storniert ist
        /// </summary>
        [Persistent("Inactive")]
        public bool Storniert { get { return storniert; } set { Set<bool>(ref storniert, value, nameof(Storniert)); } }

        /// <summary>
        /// Cache for the object built from the StornoJournal string, filled on the first call to
        /// GetStornoJournal for a cancelled journal.
        /// </summary>
        private StornoJournal stornoJournalObject;

        /// <summary>
        /// Speichert die Daten eines gelöschten Journals in einem Jason-Objekt um
        /// </summary>
        [Persistent("StornoJournal"), Delayed("stornoJournal", true)]
        public string StornoJournal
        {
            // Reading Value makes XPO fetch the column on first access instead of loading it
            // together with the rest of the row.
            get => (string)stornoJournal.Value;
            set
            {
                stornoJournal.Value = value;
                // The delayed holder raises no notification by itself, so OnChanged is called here
                // with the name taken from Fields.
                OnChanged(Fields.StornoJournal.PropertyName);
            }
        }

        /// <summary>
        /// Gibt das Stornojournal Objekt entweder aus bereits geholdten daten oder lädt es von der DB wenn es noch nicht geholt wurde
        /// </summary>
        public StornoJournal GetStornoJournal()
        {
            // Builds the object at most once per instance and only for cancelled journals; with
            // Storniert false the method returns null without reading the column. The type is
            // qualified as Journal.StornoJournal because inside this class the bare name
            // StornoJournal means the string property.
            if (stornoJournalObject == null && Storniert)
                stornoJournalObject = Journal.StornoJournal.LoadFromBson(StornoJournal);

            return stornoJournalObject;
        }

        /// <summary>
        /// XPO finds this holder by the field name given in the Delayed attribute, so renaming it
        /// breaks the StornoJournal property.
        /// </summary>
        private XPDelayedProperty stornoJournal = new XPDelayedProperty();

        /// <summary>
        /// Datum der Stornierung
        /// </summary>
        [Persistent("InactiveDate")]
        public DateTime? InactiveDate
        {
            get
            {
                return inactiveDate;
            }
            set
            {
                // Uses the base class Set helper like Storniert, not SetPropertyValue as the
                // fields above do.
                Set<DateTime?>(ref inactiveDate, value, nameof(InactiveDate));
            }
        }

        /// <summary>
        /// Angegebene Begründung zur Stornierung
        /// </summary>
        [Persistent("InactiveReason"), StringLengthValidator2(1024)]
        public string InactiveReason
        {
            get
            {
                return inactiveReason;
            }
            set
            {
                Set<string>(ref inactiveReason, value, nameof(InactiveReason));
            }
        }

        /// <summary>
        /// Lorsanix-Anwender, der die Änderung von Inactive bzw. InactiveDate ausgelöst hat
        /// </summary>
        [Persistent("InactiveSetByAppUser"), StringLengthValidator2(255)]
        public string InactiveSetByAppUser
        {
            get
            {
                return inactiveSetByAppUser;
            }
            set
            {
                Set<string>(ref inactiveSetByAppUser, value, nameof(InactiveSetByAppUser));
            }
        }

        /// <summary>
        /// Id des Buchhalter, der die Stornierung ausgelöst hat
        /// </summary>
        [Persistent("InactivatedBy")]
        public Guid InactivatedBy
        {
            // Not nullable, unlike CreatedBy, so a journal that was never cancelled holds
            // Guid.Empty here.
            get
            {
                return inactivatedBy;
            }
            set
            {
                Set<Guid>(ref inactivatedBy, value, nameof(InactivatedBy));
            }
        }

        /// <summary>
        /// Rechnername des Rechners, bei dem die Änderung von Inactive bzw. InactiveDate durchgeführt wurde (Hostname)
        /// </summary>
        [Persistent("InactiveSetFromMachine"), StringLengthValidator2(255)]
        public string InactiveSetFromMachine
        {
            get
            {
                return inactiveSetFromMachine;
            }
            set
            {
                Set<string>(ref inactiveSetFromMachine, value, nameof(InactiveSetFromMachine));
            }
        }

        /// <summary>
        /// Domänenanwender, der die Änderung von Inactive bzw. InactiveDate durchgeführt wurde
        /// </summary>
        [Persistent("InactiveSetByDomainUser"), StringLengthValidator2(255)]
        public string InactiveSetByDomainUser
        {
            get
            {
                return inactiveSetByDomainUser;
            }
            set
            {
                Set<string>(ref inactiveSetByDomainUser, value, nameof(InactiveSetByDomainUser));
            }
        }

        /// <summary>
        /// Datum der Stornierung
        /// </summary>
        private DateTime? inactiveDate;

        /// <summary>
        /// Angegebene Begründung zur Stornierung
        /// </summary>
        private string inactiveReason;

        /// <summary>
        /// Lorsanix-Anwender, der die Änderung von Inactive bzw. InactiveDate ausgelöst hat
        /// </summary>
        private string inactiveSetByAppUser;

        /// <summary>
        /// Id des Buchhalter, der die Stornierung ausgelöst hat
        /// </summary>
        private Guid inactivatedBy;

        /// <summary>
        /// Rechnername des Rechners, bei dem die Änderung von Inactive bzw. InactiveDate durchgeführt wurde (Hostname)
        /// </summary>
        private string inactiveSetFromMachine;

        /// <summary>
        /// Domänenanwender, der die Änderung von Inactive bzw. InactiveDate durchgeführt wurde
        /// </summary>
        private string inactiveSetByDomainUser;

        /// <summary>
        /// Objektefabrik um die Objekte zu erzeugen oder aus dem Cache zu holen
        /// </summary>
        private FirmaJournalPrintObjectFactory printObjectFactory;

        /// <summary>
        /// Firma spezifische Printobjekte
        /// </summary>
        private XPCollection<FirmaJournalPrintObject> printJournalpositionen;

        /// <summary>
        /// Builds one print object per Firma from the journal's invoices, journal positions,
        /// payments and payment journal positions, so a report can print each company separately.
        /// </summary>
        public class FirmaJournalPrintObjectFactory
        {
            /// <summary>
            /// Replaced with a fresh collection on every successful call.
            /// </summary>
            private XPCollection<FirmaJournalPrintObject> printObjects;

            /// <summary>
            /// True only while CreatePrintObjects runs; it guards against a nested call on the same
            /// factory.
            /// </summary>
            public bool IsCreating { get; private set; }

            /// <summary>
            /// Die Printobjekte erzeugen oder aus dem Cache zurückliefern
            /// </summary>
            public XPCollection<FirmaJournalPrintObject> CreatePrintObjects(RechnungsJournal rechnungsJournal)
            {
                // A nested call during creation gets null instead of starting a second build;
                // PrintJournalpositionen then stores and returns that null.
                if (IsCreating)
                    return null;

                try
                {
                    // Set before any collection is read, so property access triggered while
                    // grouping cannot re-enter the build.
                    IsCreating = true;

                    // loadingEnabled false keeps the collection from querying the database; it
                    // holds only the objects added at the end.
                    printObjects = new XPCollection<FirmaJournalPrintObject>(rechnungsJournal.Session, false);

                    // Groups invoices by their Firma reference, so each company found here gets
                    // exactly one print object in the first pass.
                    var rechnungFirmaGroups = rechnungsJournal.Rechnungen.GroupBy(r => r.Firma).Select(g => g);
                    var printedList = new List<FirmaJournalPrintObject>();

                    //rechnungs collections
                    foreach (var firmaGroup in rechnungFirmaGroups)
                    {
                        // The print object is added to the list before it is filled, so the
                        // lookups in the later passes can find it by Firma.
                        var po = new FirmaJournalPrintObject(rechnungsJournal.Session);
                        printedList.Add(po);
                        po.Firma = firmaGroup.Key;
                        po.RechnungsJournal = rechnungsJournal;
                        po.Rechnungen = new XPCollection<Rechnung>(rechnungsJournal.Session, firmaGroup.ToList());
                        // Flattens the MwstSummaries of every invoice of this company into one
                        // collection for the print object.
                        po.MwstZusammenfassung = new XPCollection<RechnungMwstZusammenfassung>(rechnungsJournal.Session, firmaGroup.SelectMany(x => x.MwstSummaries).ToList());
                    }

                    //rechnungsjournalposition
                    var journalGroups = rechnungsJournal.RechnungsJournalpositionen.GroupBy(i => i.Rechnung.Firma).Select(g => g);

                    // Journal positions are grouped through their invoice's Firma, so they join
                    // the print object of that invoice's company.
                    foreach (var firmaGroup in journalGroups)
                    {
                        // Looks up the print object for this Firma by reference equality; a
                        // company with no invoice in this journal gets a new one. For example,
                        // invoices only for company A plus a journal position whose invoice
                        // belongs to company B give two print objects, and B's Rechnungen and
                        // MwstZusammenfassung stay null.
                        var po = printedList.Where(x => x.Firma == firmaGroup.Key).FirstOrDefault();
                        if (po == null)
                        {
                            po = new FirmaJournalPrintObject(rechnungsJournal.Session) { Firma = firmaGroup.Key, RechnungsJournal = rechnungsJournal };
                            printedList.Add(po);
                        }
                        // Each Firma occurs once per grouping, so this property is set at most
                        // once per print object.
                        po.RechnungsJournalpositionen = new XPCollection<RechnungsJournalposition>(rechnungsJournal.Session, firmaGroup.ToList());
                    }


                    //zahlungsposition
                    var zahlungsGroups = rechnungsJournal.Zahlungen.GroupBy(z => z.Rechnung.Firma).Select(g => g);
                    // Payments are keyed through Rechnung.Firma, so a payment counts for the
                    // company of the invoice it belongs to.
                    foreach (var zahlungGroup in zahlungsGroups)
                    {
                        var po = printedList.Where(x => x.Firma == zahlungGroup.Key).FirstOrDefault();
                        if (po == null)
                        {
                            po = new FirmaJournalPrintObject(rechnungsJournal.Session) { Firma = zahlungGroup.Key, RechnungsJournal = rechnungsJournal };
                            printedList.Add(po);
                        }

                        po.Zahlungen = new XPCollection<ZahlungsPosition>(rechnungsJournal.Session, zahlungGroup.ToList());
                    }

                    //zahlungsjournalposition
                    var zahlungsjournalGroups = rechnungsJournal.ZahlungsJournalpositionen.GroupBy(p => p.ZahlungsPosition.Rechnung.Firma).Select(g => g);
                    // Payment journal positions reach the company in two steps, through
                    // ZahlungsPosition and then Rechnung.
                    foreach (var paymentGroup in zahlungsjournalGroups)
                    {
                        var po = printedList.Where(x => x.Firma == paymentGroup.Key).FirstOrDefault();
                        if (po == null)
                        {
                            po = new FirmaJournalPrintObject(rechnungsJournal.Session) { Firma = paymentGroup.Key, RechnungsJournal = rechnungsJournal };
                            printedList.Add(po);
                        }

                        po.ZahlungsJournalpositionen = new XPCollection<ZahlungsJournalposition>(rechnungsJournal.Session, paymentGroup.ToList());
                    }

                    // Order of the result: companies from the invoice pass first, then any company
                    // found first in a later pass.
                    printObjects.AddRange(printedList);
                    return printObjects;
                }
                finally
                {
                    // Resetting in finally keeps an exception during grouping from leaving the
                    // factory blocked for every later call.
                    IsCreating = false;
                }
            }
        }

        /// <summary>
        /// Derives from PersistentBase so it can live in the journal's session and bind like an
        /// entity, but it is never stored; design-time visibility exposes its members to
        /// data-binding designers.
        /// </summary>
        [NonPersistent, MemberDesignTimeVisibility(true)]
        public class FirmaJournalPrintObject : PersistentBase
        {
            public FirmaJournalPrintObject(Session session) : base(session)
            {
                // Each instance gets a new Guid, so every rebuild of the print objects produces
                // different ids.
                Id = Guid.NewGuid();
            }

            [NonPersistent]
            public Guid Id { get; set; }

            [NonPersistent]
            public RechnungsJournal RechnungsJournal { get; set; }

            [NonPersistent]
            public Firma Firma { get; set; }


            [NonPersistent, MemberDesignTimeVisibility(true)]
            public XPCollection<Rechnung> Rechnungen { get; set; }

            [NonPersistent, MemberDesignTimeVisibility(true)]
            public XPCollection<RechnungsJournalposition> RechnungsJournalpositionen { get; set; }


            [NonPersistent, MemberDesignTimeVisibility(true)]
            public XPCollection<ZahlungsPosition> Zahlungen { get; set; }

            [NonPersistent, MemberDesignTimeVisibility(true)]
            public XPCollection<ZahlungsJournalposition> ZahlungsJournalpositionen { get; set; }


            [NonPersistent, MemberDesignTimeVisibility(true)]
            public XPCollection<RechnungMwstZusammenfassung> MwstZusammenfassung { get; set; }
        }

        /// <summary>
        /// Die Printobjekte erstellt
        /// </summary>
        [NonPersistent, MemberDesignTimeVisibility(true)]
        public XPCollection<FirmaJournalPrintObject> PrintJournalpositionen
        {
            // Returns null while XPO loads or saves the journal, so no grouping runs over
            // half-loaded collections.
            get
            {
                if (IsLoading) return null;
                if (IsSaving) return null;
                // The factory is created on first read and reused; only its result is discarded on
                // changes.
                if (printObjectFactory == null) printObjectFactory = new FirmaJournalPrintObjectFactory();

                // Rebuilds when there is no cached result or the result is empty; a journal with
                // no invoices, payments or positions yields zero print objects and is therefore
                // rebuilt on each read.
                if (printJournalpositionen == null || printJournalpositionen.Count <= 0) printJournalpositionen = printObjectFactory.CreatePrintObjects(this);
                return printJournalpositionen;
            }
        }

        /// <summary>
        /// Der Export-History Eintrag, mit dem letzten Exportdatum
        /// </summary>
        [PersistentAlias("ExportHistory[ExportDatum = ^.ExportHistory.Max(ExportDatum)].Single()")]
        public RechnungsJournalExportHistory LetzterExport => (RechnungsJournalExportHistory)EvaluateAlias("LetzterExport");

        /// <summary>
        /// Plain auto-property with no mapping, so a value set here is not saved, raises no change
        /// notification and does not clear the cached print objects.
        /// </summary>
        [NonPersistent]
        /// <summary>
        /// Datum von ... für die Suche
        /// </summary>
        public DateTime? Journaldatum_Von { get; set; }

        /// <summary>
        /// Any notified property change discards the cached print objects, so the next read of
        /// PrintJournalpositionen builds them again from current data.
        /// </summary>
        protected override void OnChanged(string propertyName, object oldValue, object newValue)
        {
            base.OnChanged(propertyName, oldValue, newValue);

            if (printJournalpositionen != null) printJournalpositionen = null;
        }

        /// <summary>
        /// Constructor used by XPO and by code that creates new journals in a session.
        /// </summary>
        public RechnungsJournal(Session session)
            : base(session)
        {
            // -1 marks a journal that has no number from the database yet.
            __nr = -1;
        }

        /// <summary>
        /// Every delete attempt throws after the base handler has run, so no journal can be removed
        /// through XPO.
        /// </summary>
        protected override void OnDeleting()
        {
            base.OnDeleting();
            throw new OperationCanceledException("Journale können nicht gelöscht werden!");
        }

        /// <summary>
        /// Shared instance of the operand helper, created on first access to Fields.
        /// </summary>
        private static FieldsClass fields;
        public static FieldsClass Fields
        {
            get
            {
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }

        /// <summary>
        /// Each property returns a new OperandProperty built from the member name through
        /// GetNestedName, so criteria can be written without string literals, for example Fields.Nr
        /// in a CriteriaOperator.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass() : base() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Id { get { return new OperandProperty(GetNestedName(nameof(Id))); } }
            /// <summary>
            /// The backing field is exposed too, for criteria that must address the stored field
            /// instead of the Nr alias.
            /// </summary>
            public OperandProperty __nr { get { return new OperandProperty(GetNestedName(nameof(__nr))); } }
            public OperandProperty Nr { get { return new OperandProperty(GetNestedName(nameof(Nr))); } }
            public OperandProperty Journaldatum { get { return new OperandProperty(GetNestedName(nameof(Journaldatum))); } }
            public OperandProperty Ausfuehrungsdatum { get { return new OperandProperty(GetNestedName(nameof(Ausfuehrungsdatum))); } }
            public OperandProperty ExportDatum { get { return new OperandProperty(GetNestedName(nameof(ExportDatum))); } }

            public OperandProperty ExportSchnittstelle { get { return new OperandProperty(GetNestedName(nameof(ExportSchnittstelle))); } }
            public OperandProperty CreatedBy { get { return new OperandProperty(GetNestedName(nameof(CreatedBy))); } }

            public OperandProperty Rechnungen { get { return new OperandProperty(GetNestedName(nameof(Rechnungen))); } }
            public OperandProperty Zahlungen { get { return new OperandProperty(GetNestedName(nameof(Zahlungen))); } }
            public OperandProperty ZahlungsJournalpositionen { get { return new OperandProperty(GetNestedName(nameof(ZahlungsJournalpositionen))); } }
            public OperandProperty RechnungsJournalpositionen { get { return new OperandProperty(GetNestedName(nameof(RechnungsJournalpositionen))); } }

            public OperandProperty ExportHistory { get { return new OperandProperty(GetNestedName(nameof(ExportHistory))); } }

            public OperandProperty Storniert { get { return new OperandProperty(GetNestedName(nameof(Storniert))); } }
            public OperandProperty StornoJournal { get { return new OperandProperty(GetNestedName(nameof(StornoJournal))); } }
            public OperandProperty InactiveDate { get { return new OperandProperty(GetNestedName(nameof(InactiveDate))); } }
            public OperandProperty InactiveReason { get { return new OperandProperty(GetNestedName(nameof(InactiveReason))); } }
            public OperandProperty InactiveSetByAppUser { get { return new OperandProperty(GetNestedName(nameof(InactiveSetByAppUser))); } }
            public OperandProperty InactivatedBy { get { return new OperandProperty(GetNestedName(nameof(InactivatedBy))); } }
            public OperandProperty InactiveSetFromMachine { get { return new OperandProperty(GetNestedName(nameof(InactiveSetFromMachine))); } }
            public OperandProperty InactiveSetByDomainUser { get { return new OperandProperty(GetNestedName(nameof(InactiveSetByDomainUser))); } }
            /// <summary>
            /// Returns the export history field class built with the name LetzterExport, so its
            /// operands address members of the latest export entry through this path.
            /// </summary>
            public RechnungsJournalExportHistory.FieldsClass LetzterExport { get { return new RechnungsJournalExportHistory.FieldsClass(GetNestedName(nameof(LetzterExport))); } }
        }
    }
}
