/*
 * Persists one position read from a payment data file: the amount, the fees, the credit date, the
 * reference and account numbers, and the error and info codes assigned to it. Each position
 * belongs to one PaymentDataFile and holds zero or more PaymentPosition rows through a shared
 * association name. Kunde reads the customer through the first of those rows, and falls back to an
 * invoice lookup by RechnungsNr when there are none. IsCredit classifies the position from
 * Transaktionsart. The nested FieldsClass, reached through the static Fields instance, supplies
 * property paths for building XPO criteria.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
namespace Lorsanix.Business.Entities.DebtorsMgmt
{
	/// <summary>
	/// Optimistic locking on the Locking column makes XPO reject saving a row that another session
	/// changed after this one loaded it, rather than overwriting that change.
	/// </summary>
	[Persistent("DebitorenMgmt.PaymentDataFilePositions")]
	[OptimisticLocking("Locking", Enabled = true)]
	[TrackingInfo(CreateDate="CreateDate",CreatedBy="CreatedBy",InactiveFlag="Inactive",InactiveDate="InactiveDate",ChangeDate="ChangeDate",ChangedBy="ChangedBy")]
	[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]	
	public class PaymentDataFilePosition : BusinessEntity
	{
		/// <summary>
		/// Holds the six transaction codes that IsCredit treats as credits. IsCredit upper-cases
		/// the code and then needs an exact match, so entries must be stored in upper case, as the
		/// one alphabetic entry is.
		/// </summary>
		private static readonly HashSet<string> transactionCodeCredit = new HashSet<string>(new string[] { "002", "012", "102", "112", "205", "CRDT" });

        public PaymentDataFilePosition(Session session)
			: base(session)
		{
		}

		/// <summary>
		/// Backing fields are written only through SetPropertyValue, which lets XPO record the
		/// change and raise change notifications before the object is saved.
		/// </summary>
		private System.Guid id;
		/// <summary>
		/// Key(true) lets XPO generate the Guid key, so callers never assign Id themselves.
		/// </summary>
		[Key(true)]
		[Persistent("Id")]
		public System.Guid Id
		{
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}
        
		private PaymentDataFile paymentDataFile;
		/// <summary>
		/// This is the reference end of an association that XPO pairs by name with the collection
		/// end on PaymentDataFile, so both attributes must carry the same name.
		/// </summary>
		[Persistent("PaymentDataFile_Fk")]		
		[Association("ESRDataFile_ESRDataPositions")]
		public PaymentDataFile PaymentDataFile
		{
			get { return paymentDataFile; }
			set { SetPropertyValue("PaymentDataFile", ref paymentDataFile, value); }
		}
        
		private PaymentErrorCode errorCode;
		[Persistent("ErrorCode")]
		public PaymentErrorCode ErrorCode
		{
			get { return errorCode; }
			set { SetPropertyValue("ErrorCode", ref errorCode, value); }
		}

		private PaymentInfoCode infoCode;
		[Persistent("InfoCode")]
		public PaymentInfoCode InfoCode
		{
			get { return infoCode; }
			set { SetPropertyValue("InfoCode", ref infoCode, value); }
		}

		private DocumentType belegTyp;
		[Persistent("BelegTyp")]
		public DocumentType BelegTyp
		{
			get { return belegTyp; }
			set { SetPropertyValue("BelegTyp", ref belegTyp, value); }
		}
        
		/// <summary>
		/// The invoice number is nullable. When it is set and no PaymentPositions are linked, Kunde
		/// uses it to find the invoice.
		/// </summary>
		private long? rechnungsNr;
		[Persistent("RechnungsNr")]
		public long? RechnungsNr
		{
			get { return rechnungsNr; }
			set { SetPropertyValue("RechnungsNr", ref rechnungsNr, value); }
		}

		private string info;
		[Persistent("Info")]
		public string Info
		{
			get { return info; }
			set { SetPropertyValue("Info", ref info, value); }
		}
        
		/// <summary>
		/// This is the collection end paired with PaymentPosition.PaymentDataFilePosition. Adding a
		/// row here sets that reference, and the rows are loaded on first access.
		/// </summary>
		[Association("ESRDataPosition_ESRZahlungsPositionen")]
		public XPCollection<PaymentPosition> PaymentPositions
		{
			get { return GetCollection<PaymentPosition>("PaymentPositions"); }
		}

        #region Zusatzfelder
        /// <summary>
        /// IsCredit compares this value with transactionCodeCredit. AfterConstruction starts it as
        /// an empty string on new objects.
        /// </summary>
        private string transaktionsart;
        [Persistent("Transaktionsart")]
        public string Transaktionsart
		{
			get { return transaktionsart; }
			set { SetPropertyValue("Transaktionsart", ref transaktionsart, value); }
		}

		private string iban;
		[Persistent("IBAN")]
		public string IBAN
		{
			get { return iban; }
			set { SetPropertyValue("IBAN", ref iban, value); }
		}

		/// <summary>
		/// Both TeilnehmerNrFormatiert and QRIBANFormatiert read this one string and format it in
		/// two different ways.
		/// </summary>
		private string teilnehmerNr;
		[Persistent("TeilnehmerNr")]
		public string TeilnehmerNr
		{
			get { return teilnehmerNr; }
			set { SetPropertyValue("TeilnehmerNr", ref teilnehmerNr, value); }
		}

		private string referenzNr;
		[Persistent("ReferenzNr")]
		public string ReferenzNr
		{
			get { return referenzNr; }
			set { SetPropertyValue("ReferenzNr", ref referenzNr, value); }
		}

        private decimal betrag;
        [Persistent("Betrag")]
        public decimal Betrag
        {
            get { return betrag; }
            set { SetPropertyValue("Betrag", ref betrag, value); }
        }

		private decimal einzahlungstaxen;
		[Persistent("Einzahlungstaxen")]
		public decimal Einzahlungstaxen
		{
			get { return einzahlungstaxen; }
			set { SetPropertyValue("Einzahlungstaxen", ref einzahlungstaxen, value); }
		}

		private System.DateTime gutschriftsdatum;
		[Persistent("Gutschriftsdatum")]
		public System.DateTime Gutschriftsdatum
		{
			get { return gutschriftsdatum; }
			set { SetPropertyValue("Gutschriftsdatum", ref gutschriftsdatum, value); }
		}

        private string debitorName;
        [Persistent("DebitorName")]
        public string DebitorName
        {
            get { return debitorName; }
            set { SetPropertyValue("DebitorName", ref debitorName, value); }
        }

		private string debitorIBAN;
		[Persistent("DebitorIBAN")]
		public string DebitorIBAN
		{
			get { return debitorIBAN; }
			set { SetPropertyValue("DebitorIBAN", ref debitorIBAN, value); }
		}

        /// <summary>
        /// The value is computed on every read and is never stored, because NonPersistent keeps XPO
        /// from mapping it to a column.
        /// </summary>
        [NonPersistent]
        public string TeilnehmerNrFormatiert
        {
            get { return ESRFunctions.GetPCAccountNumberFormatted(TeilnehmerNr); }
        }

        [NonPersistent]
        public object IBANFormatiert
        {
            get { return Lorsanix.Framework.Utilities.IBAN.GetIBANFormatted(IBAN); }
        }

        [NonPersistent]
        public string QRIBANFormatiert
        {
            // Passes TeilnehmerNr, not IBAN, to the IBAN formatter.
            get { return Lorsanix.Framework.Utilities.IBAN.GetIBANFormatted(TeilnehmerNr); }
        }

        /// <summary>
        /// Caches the resolved customer in memory only. The cache is filled only once a lookup
        /// finds a customer, so a position with no match repeats the lookup on every read.
        /// </summary>
        private Kunde kunde;
        [NonPersistent]
        public Kunde Kunde
        {
            get
            {
                if (kunde != null)
                    return kunde;
                // While XPO is still loading the object, no lookup is attempted and the cached
                // value (null at this point) is returned, so no collection or query work runs
                // against a half-filled object.
                if (IsLoading)
                    return kunde;

                // Only the first linked payment position is used, and its invoice's customer is
                // taken as the customer of the whole position.
                PaymentPosition pp = PaymentPositions.FirstOrDefault();
                if (pp != null)
                {
                    kunde = pp.Rechnung.Kunde;
                }
                else if (RechnungsNr != null)
                {
                    // This is the fallback when no payment position is linked: the invoice is
                    // looked up by number in the same session. FindObject returns null when
                    // nothing matches, which leaves kunde null.
                    Rechnung r = Session.FindObject<Rechnung>(Rechnung.Fields.Nr == RechnungsNr.Value);
                    if (r != null)
                    {
                        kunde = r.Kunde;
                    }
                }

                return kunde;
            }
        }


        #endregion

        /// <summary>
        /// Returns false for a null, empty or whitespace code. Other codes are upper-cased but not
        /// trimmed, so a lower-case code still matches its entry while a code with surrounding
        /// spaces does not.
        /// </summary>
        public bool IsCredit()
        {
            return !string.IsNullOrWhiteSpace(Transaktionsart) && transactionCodeCredit.Contains(Transaktionsart.ToUpper());
        }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for objects loaded from
        /// the database. These defaults therefore replace null with empty strings on new rows
        /// without touching stored values.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            this.DebitorIBAN = string.Empty;
            this.DebitorName = string.Empty;
            this.ReferenzNr = string.Empty;
            this.TeilnehmerNr = string.Empty;
            this.IBAN = string.Empty;
            this.Transaktionsart = string.Empty;
            this.Info = string.Empty;

        }

        /// <summary>
        /// This class is used dynamically by the XPO Framework to reference field names of thisentity for use in a criteria object.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {                     
			public const string IdFieldName = "Id";
			public const string PaymentDataFileFieldName = "PaymentDataFile";
			public const string ErrorCodeFieldName = "ErrorCode";
			public const string InfoCodeFieldName = "InfoCode";
			public const string BelegTypFieldName = "BelegTyp";
			public const string RechnungsNrFieldName = "RechnungsNr";
			public const string InfoFieldName = "Info";
			public const string PaymentPositionsFieldName = "PaymentPositions";
			public const string TransaktionsartFieldName = "Transaktionsart";
			public const string IBANFieldName = "IBAN";
			public const string TeilnehmerNrFieldName = "TeilnehmerNr";
			public const string ReferenzNrFieldName = "ReferenzNr";
			public const string BetragFieldName = "Betrag";
			public const string EinzahlungstaxenFieldName = "Einzahlungstaxen";
			public const string GutschriftsdatumFieldName = "Gutschriftsdatum";

            #region Constructors
            /// <summary>
            /// The parameterless form builds the root Fields instance. The string form is used when
            /// another entity's FieldsClass reaches this one as a nested path, as
            /// PaymentPosition.FieldsClass.PaymentDataFilePosition does.
            /// </summary>
            public FieldsClass()
            {
            }

            public FieldsClass(string propertyName) : base(propertyName) {}
            #endregion

            #region Properties
			/// <summary>
			/// Each getter builds a new OperandProperty from GetNestedName on every read, so
			/// criteria can use these properties with operators, as Kunde does with
			/// Rechnung.Fields.Nr.
			/// </summary>
			public OperandProperty Id 
			{
				get { return new OperandProperty(GetNestedName(IdFieldName)); }
			}
			/// <summary>
			/// Returns the related entity's FieldsClass instead of an operand, so a criterion can
			/// continue into PaymentDataFile's own fields.
			/// </summary>
			public PaymentDataFile.FieldsClass PaymentDataFile 
			{
				get { return new PaymentDataFile.FieldsClass(GetNestedName(PaymentDataFileFieldName)); }
			}
			public OperandProperty ErrorCode 
			{
				get { return new OperandProperty(GetNestedName(ErrorCodeFieldName)); }
			}
			public OperandProperty InfoCode 
			{
				get { return new OperandProperty(GetNestedName(InfoCodeFieldName)); }
			}
			public OperandProperty BelegTyp 
			{
				get { return new OperandProperty(GetNestedName(BelegTypFieldName)); }
			}
			public OperandProperty RechnungsNr 
			{
				get { return new OperandProperty(GetNestedName(RechnungsNrFieldName)); }
			}
			public OperandProperty Info 
			{
				get { return new OperandProperty(GetNestedName(InfoFieldName)); }
			}
			public OperandProperty PaymentPositions 
			{
				get { return new OperandProperty(GetNestedName(PaymentPositionsFieldName)); }
			}
			public OperandProperty Transaktionsart 
			{
				get { return new OperandProperty(GetNestedName(TransaktionsartFieldName)); }
			}
			public OperandProperty IBAN 
			{
				get { return new OperandProperty(GetNestedName(IBANFieldName)); }
			}
			public OperandProperty TeilnehmerNr 
			{
				get { return new OperandProperty(GetNestedName(TeilnehmerNrFieldName)); }
			}
			public OperandProperty ReferenzNr 
			{
				get { return new OperandProperty(GetNestedName(ReferenzNrFieldName)); }
			}
			public OperandProperty Betrag 
			{
				get { return new OperandProperty(GetNestedName(BetragFieldName)); }
			}
			public OperandProperty Einzahlungstaxen 
			{
				get { return new OperandProperty(GetNestedName(EinzahlungstaxenFieldName)); }
			}
			public OperandProperty Gutschriftsdatum 
			{
				get { return new OperandProperty(GetNestedName(GutschriftsdatumFieldName)); }
			}
            #endregion
        }

        /// <summary>
        /// The shared FieldsClass instance is created on first access and reused afterwards. The
        /// new modifier hides the base class's Fields.
        /// </summary>
        static PaymentDataFilePosition.FieldsClass fields;
        public new static PaymentDataFilePosition.FieldsClass Fields
        {
            get 
            {
                if(fields == null)
                    fields = new PaymentDataFilePosition.FieldsClass();
                return fields;
            }
        }

	}
}
