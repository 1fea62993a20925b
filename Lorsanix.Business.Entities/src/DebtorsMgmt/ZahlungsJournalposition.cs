/*
 * Maps one journal line of a payment to the DebitorenMgmt.ZahlungsJournalpositionen table as an
 * XPO persistent entity, holding an amount, account, cost centre, VAT code and rate. Each line
 * must belong to a payment position and may also be linked to an invoice journal. Every setter
 * goes through base.Set, so changes are tracked by the session. The two read-only accounts are
 * persistent aliases that XPO can evaluate both in memory and inside queries. The nested
 * FieldsClass supplies typed property paths for building query criteria.
 */
#region Using

using System;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Exceptions;
using Lorsanix.Framework.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Business.Entities.DebtorsMgmt;

#endregion

namespace Lorsanix.Business.Entities.DebtorsMgmt
{
	[Persistent("DebitorenMgmt.ZahlungsJournalpositionen")]
	[TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	[OptimisticLocking("Locking", Enabled = true)]
	[HasSelfValidation]
	public class ZahlungsJournalposition : BusinessEntity
	{
		#region Fields
		private Guid id;
		private decimal betrag;
		private string konto;
		private string kostenstelle;
		private MwstCode mwstCode;
		private MwstSatz mwstSatz;
		private ZahlungsPosition zahlungsPosition;
		private RechnungsJournal rechnungsJournal;
		private static FieldsClass fields;
		#endregion
		#region Constructor
		public ZahlungsJournalposition(Session session)
			: base(session)
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// With auto-generation enabled, XPO assigns a new Guid when the object is first saved, so
		/// callers do not set Id.
		/// </summary>
		[Persistent("Id"), Key(true)]
		public Guid Id
		{
			get { return id; }
			set { base.Set<Guid>(ref id, value, "Id"); }
		}

		[Persistent("Betrag")]
		public decimal Betrag
		{
			get { return betrag; }
			set { base.Set<decimal>(ref betrag, value, "Betrag"); }
		}

		/// <summary>
		/// Allows from 0 to 50 characters, so an empty account passes validation.
		/// </summary>
		[Persistent("Konto"), StringLengthValidator2(0, 50)]
		public string Konto
		{
			get { return konto; }
			set { base.Set<string>(ref konto, value, "Konto"); }
		}

		[Persistent("Kostenstelle"), StringLengthValidator2(0, 50)]
		public string Kostenstelle
		{
			get { return kostenstelle; }
			set { base.Set<string>(ref kostenstelle, value, "Kostenstelle"); }
		}

		/// <summary>
		/// Must be set before the object passes validation.
		/// </summary>
		[Persistent("MwstCode_Fk"), NotNullValidator2]
        public MwstCode MwstCode
        {
			get { return mwstCode; }
			set { base.Set<MwstCode>(ref mwstCode, value, "MwstCode"); }
		}

		[Persistent("MwstSatz_Fk"), NotNullValidator2]
        public MwstSatz MwstSatz
        {
			get { return mwstSatz; }
			set { base.Set<MwstSatz>(ref mwstSatz, value, "MwstSatz"); }
		}

        /// <summary>
        /// The association name must match the one on the matching collection in ZahlungsPosition,
        /// because XPO pairs both ends of an association by that name.
        /// </summary>
        [Persistent("ZahlungsPosition_Fk"), NotNullValidator2, Association("ZahlungsJournalposition_ZahlungsPositionen")]
		public ZahlungsPosition ZahlungsPosition
		{
			get { return zahlungsPosition; }
			set { base.Set<ZahlungsPosition>(ref zahlungsPosition, value, "ZahlungsPosition"); }
		}

		/// <summary>
		/// Unlike ZahlungsPosition this reference has no not-null validator, so a line can exist
		/// without an invoice journal.
		/// </summary>
		[Persistent("RechnungsJournal_Fk"), Association("RechnungsJournal_ZahlungsJournalpositionen")]
		public RechnungsJournal RechnungsJournal
		{
			get { return rechnungsJournal; }
			set { base.Set<RechnungsJournal>(ref rechnungsJournal, value, "RechnungsJournal"); }
		}

        /// <summary>
        /// Simply mirrors Konto, which exposes the same value under the debit-side name for display
        /// and criteria.
        /// </summary>
        [PersistentAlias("[Konto]")]
        public string Sollkonto { get { return EvaluateAlias<string>("Sollkonto", null); } }

        /// <summary>
        /// Checks each link of the chain before reading it, so a missing payment position, invoice
        /// or company gives an empty string instead of failing. For example, a position whose
        /// invoice has no Firma yields ''.
        /// </summary>
        [PersistentAlias("IIF(Not IsNull([ZahlungsPosition]) And Not IsNull([ZahlungsPosition].[Rechnung]) And Not IsNull([ZahlungsPosition].[Rechnung].[Firma]), [ZahlungsPosition].[Rechnung].[Firma].[DebitorenKonto], '')")]
        public string Habenkonto { get { return EvaluateAlias<string>("Habenkonto", null); } }       

        /// <summary>
        /// Created on first access and then reused; new hides the base class's Fields with this
        /// entity's richer version.
        /// </summary>
        public static new FieldsClass Fields
        {
            get
            {
                if (ReferenceEquals(fields, null))
                {
                    fields = new FieldsClass();
                }
                return fields;
            }
        }

        public new class FieldsClass : BusinessEntity.FieldsClass
        {
            /// <summary>
            /// These constants are reused by the operand properties below, which keeps the names in
            /// one place.
            /// </summary>
            public const string KontoFieldName = "Konto"; 
		    public const string KostenstelleFieldName = "Kostenstelle";
            public const string SollkontoFieldName = "Sollkonto";
            public const string HabenkontoFieldName = "Habenkonto";

            public FieldsClass()
            {
            }

            /// <summary>
            /// Used by the getters below (and the same pattern in the referenced entities' classes)
            /// to chain paths through reference properties.
            /// </summary>
            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }

            public DevExpress.Data.Filtering.OperandProperty Id { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Id")); } }
		    public DevExpress.Data.Filtering.OperandProperty Betrag { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Betrag")); } }
		    public DevExpress.Data.Filtering.OperandProperty Konto{ get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(KontoFieldName)); } }
		    public DevExpress.Data.Filtering.OperandProperty Kostenstelle{ get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(KostenstelleFieldName)); } }
		    /// <summary>
		    /// Returns the referenced entity's FieldsClass rather than a plain operand, so criteria
		    /// can reach into MwstCode's own members.
		    /// </summary>
		    public MwstCode.FieldsClass MwstCode { get { return new MwstCode.FieldsClass(GetNestedName("MwstCode")); } }
		    public MwstSatz.FieldsClass MwstSatz { get { return new MwstSatz.FieldsClass(GetNestedName("MwstSatz")); } }
		    public ZahlungsPosition.FieldsClass ZahlungsPosition { get { return new ZahlungsPosition.FieldsClass(GetNestedName("ZahlungsPosition")); } }
		    public RechnungsJournal.FieldsClass RechnungsJournal { get { return new RechnungsJournal.FieldsClass(GetNestedName("RechnungsJournal")); } }
            /// <summary>
            /// The alias properties can be used in criteria like stored columns, because XPO
            /// expands their alias expressions.
            /// </summary>
            public DevExpress.Data.Filtering.OperandProperty Sollkonto { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(SollkontoFieldName)); } }
            public DevExpress.Data.Filtering.OperandProperty Habenkonto { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(HabenkontoFieldName)); } }
        }
		#endregion
	}
}
