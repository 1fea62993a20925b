/*
 * Records a single payment against an invoice: a date, an amount, a remark and a required payment
 * method. It also holds optional links to an invoice journal and to a PaymentPosition through
 * ESRZahlungsPosition, plus the journal positions that refer to it. Journalisiert is a persistent
 * alias that is true once a RechnungsJournal is set, so it can be read on the object and used in
 * queries. FirmaJournalPrintObject is an unstored slot, and Fields builds criteria operands for
 * all these members.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	#region ZahlungsPosition
	/// <summary>
	/// ZahlungsPosition für Rechnungseingang
	/// </summary>
    [Persistent("AuftragMgmt.ZahlungsPositionen"), OptimisticLocking(Enabled = true), HasSelfValidation, TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	public class ZahlungsPosition : BusinessEntity
	{
		private Guid id;
        private Rechnung rechnung;
        private DateTime datum;
        private decimal betrag;
        private string bemerkung;
        private Zahlungsart zahlungsArt;
        private RechnungsJournal rechnungsJournal;
        private PaymentPosition esrZahlungsPosition;

		private static FieldsClass fields;

        public ZahlungsPosition(Session session) : base(session) { }

        /// <summary>
        /// Key(true) makes XPO generate the Guid key.
        /// </summary>
        [Persistent("Id"), DevExpress.Xpo.Key(true)]
		public Guid Id
		{
			get
			{
                return id;
			}
			set
			{
                base.Set<Guid>(ref id, value, "Id");
			}
		}

		/// <summary>
		/// Required. XPO pairs it with the member that carries the same association name on
		/// Rechnung.
		/// </summary>
		[Persistent("Rechnung_Fk"), NotNullValidator2, Association("RechnungeingangPositionenen_Rechnung")]
		public Rechnung Rechnung
		{
			get
			{
                return rechnung;
			}
			set
			{
                base.Set<Rechnung>(ref rechnung, value, "Rechnung");
			}
		}

        /// <summary>
        /// Values pass through DateTimeToDateConverter when they are written to or read from the
        /// store.
        /// </summary>
        [Persistent("Datum"), ValueConverter(typeof(DateTimeToDateConverter))]
        public DateTime Datum
        {
            get
            {
                return datum;
            }
            set
            {
                base.Set<DateTime>(ref datum, value, "Datum");
            }
        }

        /// <summary>
        /// The amount is stored as assigned, with no sign or range check in this class.
        /// </summary>
        [Persistent("Betrag")]
        public decimal Betrag
        {
            get
            {
                return betrag;
            }
            set
            {
                base.Set<decimal>(ref betrag, value, "Betrag");
            }
        }

        [Persistent("Bemerkung")]
        public string Bemerkung
        {
            get
            {
                return bemerkung;
            }
            set
            {
                base.Set<string>(ref bemerkung, value, "Bemerkung");
            }
        }

        /// <summary>
        /// Required like Rechnung, but stored without an Association, so Zahlungsart has no
        /// collection back to its payments.
        /// </summary>
        [Persistent("Zahlungsart_Fk"), NotNullValidator2]
        public Zahlungsart Zahlungsart
        {
            get
            {
                return zahlungsArt;
            }
            set
            {
                base.Set<Zahlungsart>(ref zahlungsArt, value, "Zahlungsart");
            }
        }

        /// <summary>
        /// Optional. Leaving it null means the payment counts as not journalised, which is what
        /// Journalisiert reports.
        /// </summary>
        [Persistent("RechnungsJournal_Fk"), Association("RechnungsJournal_RechnungeingangPosition")]
        public RechnungsJournal RechnungsJournal
        {
            get
            {
                return rechnungsJournal;
            }
            set
            {
                base.Set<RechnungsJournal>(ref rechnungsJournal, value, "RechnungsJournal");
            }
        }

        /// <summary>
        /// Optional link. XPO pairs it with the member that carries the same association name on
        /// PaymentPosition.
        /// </summary>
        [Persistent("ESRZahlungsPosition_Fk"), Association("ESRZahlungsPosition_ZahlungsPosition")]
        public PaymentPosition ESRZahlungsPosition
        {
            get
            {
                return esrZahlungsPosition;
            }
            set
            {
                base.Set<PaymentPosition>(ref esrZahlungsPosition, value, "ESRZahlungsPosition");
            }
        }

        /// <summary>
        /// The collection side of an association; XPO fills it from the ZahlungsJournalposition
        /// objects whose reference carries the same association name.
        /// </summary>
        [Association("ZahlungsJournalposition_ZahlungsPositionen", typeof(ZahlungsJournalposition))]
        public XPCollection<ZahlungsJournalposition> ZahlungsJournalpositionen
        {
            get
            {
                return GetCollection<ZahlungsJournalposition>("ZahlungsJournalpositionen");
            }
        }
        
        /// <summary>
        /// Zeigt ob die Zahlungsposition journalisiert ist
        /// </summary>
        [PersistentAlias("Not IsNull([RechnungsJournal])")]
        public bool Journalisiert
        {
            get
            {
                // Evaluated from the alias expression above. Example: with RechnungsJournal null
                // it yields false, and with any journal set it yields true. Because the value is
                // an alias, criteria on Journalisiert can be translated into the query instead of
                // being read from a stored column.
                return EvaluateAlias<Boolean>("Journalisiert", false);
            }
        }

        /// <summary>
        /// Not stored; MemberDesignTimeVisibility(true) keeps it visible to designers even though
        /// it is non-persistent.
        /// </summary>
        [NonPersistent, DevExpress.Xpo.MemberDesignTimeVisibility(true)]
        public RechnungsJournal.FirmaJournalPrintObject FirmaJournalPrintObject { get; set; }

		public static FieldsClass Fields
		{
			get
			{
				// The field set is created on first access and then shared.
				if (fields == null)
					fields = new FieldsClass();
				return fields;
			}
		}

        public class FieldsClass : BusinessEntity.FieldsClass
		{
			public const string BemerkungFieldName = "Bemerkung";
			public const string ZahlungsJournalpositionenFieldName = "ZahlungsJournalpositionen";

			public FieldsClass()
			{ }
			public FieldsClass(string propertyName) : base(propertyName)
			{ }

            public OperandProperty Id
            {
                get
                {
                    return new OperandProperty(GetNestedName("Id"));
                }
            }

			public Rechnung.FieldsClass Rechnung
			{
				get
				{
					return new Rechnung.FieldsClass(GetNestedName("Rechnung"));
				}
			}

            public OperandProperty Datum
            {
                get
                {
                    return new OperandProperty(GetNestedName("Datum"));
                }
            }

            public OperandProperty Betrag
            {
                get
                {
                    return new OperandProperty(GetNestedName("Betrag"));
                }
            }

            public OperandProperty Bemerkung
            {
                get
                {
                    return new OperandProperty(GetNestedName(BemerkungFieldName));
                }
            }

		    public Zahlungsart.FieldsClass Zahlungsart
			{
				get
				{
					return new Zahlungsart.FieldsClass(GetNestedName("Zahlungsart"));
				}
            }

		    public RechnungsJournal.FieldsClass RechnungsJournal
		    {
		        get
		        {
		            return new RechnungsJournal.FieldsClass(GetNestedName("RechnungsJournal"));
		        }
		    }

            public PaymentPosition.FieldsClass ESRZahlungsPosition
		    {
		        get
		        {
		            return new PaymentPosition.FieldsClass(GetNestedName("ESRZahlungsPosition"));
		        }
		    }

            public OperandProperty ZahlungsJournalpositionen
            {
                get
                {
                    return new OperandProperty(GetNestedName(ZahlungsJournalpositionenFieldName));
                }
            }

            /// <summary>
            /// Exposed as a generic PersistentBase field set rather than a type specific to the
            /// print object, so only members known to that field set are reachable through it.
            /// </summary>
            public PersistentBase.FieldsClass FirmaJournalPrintObject
            {
                get
                {
                    return new PersistentBase.FieldsClass(GetNestedName("FirmaJournalPrintObject"));
                }
            }
            
            /// <summary>
            /// Refers to the alias, so a criterion on it tests whether RechnungsJournal is set.
            /// </summary>
            public OperandProperty Journalisiert
            {
                get
                {
                    return new OperandProperty(GetNestedName("Journalisiert"));
                }
            }
        }
	}
	#endregion
}
