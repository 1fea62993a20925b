/*
 * Persists one allocation of money from a payment data file position to an invoice, with the
 * amount, a remark, the payment kind and a stored flag named for the invoice's settled status.
 * Each row points to one PaymentDataFilePosition through the association whose collection end is
 * PaymentDataFilePosition.PaymentPositions, and it holds a ZahlungsPositionen collection through a
 * second association. PaymentDataFilePosition.Kunde reads its customer through the Rechnung of the
 * first such row.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;

namespace Lorsanix.Business.Entities.DebtorsMgmt
{
	/// <summary>
	/// The row is stored in its own table, and concurrent saves of the same row are rejected
	/// through the Locking column.
	/// </summary>
	[Persistent("DebitorenMgmt.PaymentPositions")]
	[OptimisticLocking("Locking", Enabled = true)]
	[TrackingInfo(CreateDate="CreateDate",CreatedBy="CreatedBy",InactiveFlag="Inactive",InactiveDate="InactiveDate",ChangeDate="ChangeDate",ChangedBy="ChangedBy")]
	[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]	
	public class PaymentPosition : BusinessEntity
	{
        public PaymentPosition(Session session)
			: base(session)
		{
		}

		private System.Guid id;
		[Key(true)]
		[Persistent("Id")]
		public System.Guid Id
		{
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}
        
		/// <summary>
		/// This reference has no Association attribute, so XPO does not pair it with a collection.
		/// PaymentDataFilePosition.Kunde reads the customer through it.
		/// </summary>
		private Rechnung rechnung;
		[Persistent("Rechnung_Fk")]
		public Rechnung Rechnung
		{
			get { return rechnung; }
			set { SetPropertyValue("Rechnung", ref rechnung, value); }
		}
        
		/// <summary>
		/// This flag is stored in its own column. Nothing in this class sets it or keeps it in step
		/// with the invoice, so the code that creates the row decides its value.
		/// </summary>
		private bool rechnungStatusErledigt;
		[Persistent("RechnungStatusErledigt")]
		public bool RechnungStatusErledigt
		{
			get { return rechnungStatusErledigt; }
			set { SetPropertyValue("RechnungStatusErledigt", ref rechnungStatusErledigt, value); }
		}

		/// <summary>
		/// This is the reference end paired by name with PaymentDataFilePosition.PaymentPositions.
		/// Setting it adds this row to that collection, and clearing it removes the row.
		/// </summary>
		private PaymentDataFilePosition paymentDataFilePosition;
		[Persistent("PaymentDataFilePosition_FK")]
		[Association("ESRDataPosition_ESRZahlungsPositionen")]
		public PaymentDataFilePosition PaymentDataFilePosition
		{
			get { return paymentDataFilePosition; }
			set { SetPropertyValue("PaymentDataFilePosition", ref paymentDataFilePosition, value); }
		}
        
		/// <summary>
		/// This is the amount booked to this invoice. It is separate from
		/// PaymentDataFilePosition.Betrag, so several rows under one file position can each carry
		/// part of it.
		/// </summary>
		private decimal betrag;
		[Persistent("Betrag")]
		public decimal Betrag
		{
			get { return betrag; }
			set { SetPropertyValue("Betrag", ref betrag, value); }
		}

		private string bemerkung;
		[Persistent("Bemerkung")]
		public string Bemerkung
		{
			get { return bemerkung; }
			set { SetPropertyValue("Bemerkung", ref bemerkung, value); }
		}
        
		private Zahlungsart zahlungsart;
		[Persistent("Zahlungsart_Fk")]
		public Zahlungsart Zahlungsart
		{
			get { return zahlungsart; }
			set { SetPropertyValue("Zahlungsart", ref zahlungsart, value); }
		}
        
		/// <summary>
		/// This is the collection end of a second association, and its reference end on
		/// ZahlungsPosition must carry the same name.
		/// </summary>
		[Association("ESRZahlungsPosition_ZahlungsPosition")]
		public XPCollection<ZahlungsPosition> ZahlungsPositionen
		{
			get { return GetCollection<ZahlungsPosition>("ZahlungsPositionen"); }
		}

        /// <summary>
        /// This class is used dynamically by the XPO Framework to reference field names of thisentity for use in a criteria object.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {                     
			public const string IdFieldName = "Id";
			public const string RechnungFieldName = "Rechnung";
			public const string RechnungStatusErledigtFieldName = "RechnungStatusErledigt";
			public const string PaymentDataFilePositionFieldName = "PaymentDataFilePosition";
			public const string BetragFieldName = "Betrag";
			public const string BemerkungFieldName = "Bemerkung";
			public const string ZahlungsartFieldName = "Zahlungsart";
			public const string ZahlungsPositionenFieldName = "ZahlungsPositionen";

            #region Constructors
            public FieldsClass()
            {
            }

            public FieldsClass(string propertyName) : base(propertyName) {}
            #endregion

            #region Properties
			public OperandProperty Id 
			{
				get { return new OperandProperty(GetNestedName(IdFieldName)); }
			}
			/// <summary>
			/// Returns Rechnung's FieldsClass seeded with this path so a criterion can reach
			/// invoice fields from a payment position. PaymentDataFilePosition and Zahlungsart
			/// below work the same way.
			/// </summary>
			public Rechnung.FieldsClass Rechnung 
			{
				get { return new Rechnung.FieldsClass(GetNestedName(RechnungFieldName)); }
			}
			public OperandProperty RechnungStatusErledigt 
			{
				get { return new OperandProperty(GetNestedName(RechnungStatusErledigtFieldName)); }
			}
			public PaymentDataFilePosition.FieldsClass PaymentDataFilePosition 
			{
				get { return new PaymentDataFilePosition.FieldsClass(GetNestedName(PaymentDataFilePositionFieldName)); }
			}
			public OperandProperty Betrag 
			{
				get { return new OperandProperty(GetNestedName(BetragFieldName)); }
			}
			public OperandProperty Bemerkung 
			{
				get { return new OperandProperty(GetNestedName(BemerkungFieldName)); }
			}
			public Zahlungsart.FieldsClass Zahlungsart 
			{
				get { return new Zahlungsart.FieldsClass(GetNestedName(ZahlungsartFieldName)); }
			}
			public OperandProperty ZahlungsPositionen 
			{
				get { return new OperandProperty(GetNestedName(ZahlungsPositionenFieldName)); }
			}
            #endregion
        }

        /// <summary>
        /// The shared FieldsClass instance is created on first access and reused; the new modifier
        /// hides the base class's Fields.
        /// </summary>
        static PaymentPosition.FieldsClass fields;
        public new static PaymentPosition.FieldsClass Fields
        {
            get 
            {
                if(fields == null)
                    fields = new PaymentPosition.FieldsClass();
                return fields;
            }
        }

	}
}
