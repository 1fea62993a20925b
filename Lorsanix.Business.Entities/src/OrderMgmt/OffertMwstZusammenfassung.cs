/*
 * Holds one persisted summary row per Offerte and MwstSatz, with the amounts NettoBetrag,
 * MwstBetrag, BruttoBetrag and RundungsDifferenz. The class only stores these values and derives
 * none of them from another, so whoever fills a row must keep them consistent. A nested
 * FieldsClass, created on demand through Fields, gives query code typed OperandProperty handles
 * for the properties.
 */
using System;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using PersistentAttribute = DevExpress.Xpo.PersistentAttribute;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	/// <summary>
	///     Offertmwstzusammenfassung.
	/// </summary>
	[Persistent("AuftragMgmt.OffertenMwstZusammenfassungen")]
	[OptimisticLocking("Locking")]
	[HasSelfValidation]
	[TrackingInfo(
		InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate"
	)]
	public class OffertMwstZusammenfassung : BusinessEntity
	{
		#region Ctor

		public OffertMwstZusammenfassung(Session session) : base(session)
		{
		}

		#endregion

		private Guid id;

		private Offerte offerte;

		private MwstSatz mwstSatz;

		private decimal nettoBetrag;

		private decimal mwstBetrag;

		private decimal bruttoBetrag;

		private decimal rundungsDifferenz;

		#region Properties

		[Persistent("Id")]
		[Key(true)]
		public Guid Id
		{
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}

		/// <summary>
		/// The association links each row into a collection on Offerte. Unlike
		/// OffertContainerposition.Offerte, this reference carries no NotNullValidator2.
		/// </summary>
		[Persistent("Offerte_Fk")]
		[Association("OffertMwstSummaries_Offerte")]
		public Offerte Offerte
		{
			get { return offerte; }
			set { SetPropertyValue("Offerte", ref offerte, value); }
		}

		/// <summary>
		/// This is a plain reference with no association, so MwstSatz gets no collection of
		/// summaries from it.
		/// </summary>
		[Persistent("MwstSatz_Fk")]
		public MwstSatz MwstSatz
		{
			get { return mwstSatz; }
			set { SetPropertyValue("MwstSatz", ref mwstSatz, value); }
		}

		[Persistent("NettoBetrag")]
		public decimal NettoBetrag
		{
			get { return nettoBetrag; }
			set { SetPropertyValue("NettoBetrag", ref nettoBetrag, value); }
		}

		[Persistent("MwstBetrag")]
		public decimal MwstBetrag
		{
			get { return mwstBetrag; }
			set { SetPropertyValue("MwstBetrag", ref mwstBetrag, value); }
		}

		[Persistent("BruttoBetrag")]
		public decimal BruttoBetrag
		{
			get { return bruttoBetrag; }
			set { SetPropertyValue("BruttoBetrag", ref bruttoBetrag, value); }
		}

		/// <summary>
		/// Stored exactly as assigned; no code in this class computes it.
		/// </summary>
		[Persistent("RundungsDifferenz")]
		public decimal RundungsDifferenz
		{
			get { return rundungsDifferenz; }
			set { SetPropertyValue("RundungsDifferenz", ref rundungsDifferenz, value); }
		}

		#endregion

		#region Fields

		/// <summary>
		/// Created on the first read of Fields and reused after that. The new modifier hides
		/// BusinessEntity.Fields.
		/// </summary>
		private static FieldsClass fields;

		public static new FieldsClass Fields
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

		/// <summary>
		/// Id and the amounts have their property names as constants, for callers that need a
		/// string. Offerte and MwstSatz return nested FieldsClass instances so that criteria can
		/// address properties of the related objects.
		/// </summary>
		public class FieldsClass : BusinessEntity.FieldsClass
		{
			#region Ctor

			public FieldsClass()
			{
			}

			public FieldsClass(string propertyName) : base(propertyName)
			{
			}

			#endregion

			public const string IdFieldName = "Id";

			public OperandProperty Id
			{
				get { return new OperandProperty(GetNestedName(IdFieldName)); }
			}

			public Offerte.FieldsClass Offerte
			{
				get { return new Offerte.FieldsClass(GetNestedName("Offerte")); }
			}

			public MwstSatz.FieldsClass MwstSatz
			{
				get { return new MwstSatz.FieldsClass(GetNestedName("MwstSatz")); }
			}

			public const string NettoBetragFieldName = "NettoBetrag";

			public OperandProperty NettoBetrag
			{
				get { return new OperandProperty(GetNestedName(NettoBetragFieldName)); }
			}

			public const string MwstBetragFieldName = "MwstBetrag";

			public OperandProperty MwstBetrag
			{
				get { return new OperandProperty(GetNestedName(MwstBetragFieldName)); }
			}

			public const string BruttoBetragFieldName = "BruttoBetrag";

			public OperandProperty BruttoBetrag
			{
				get { return new OperandProperty(GetNestedName(BruttoBetragFieldName)); }
			}

			public const string RundungsDifferenzFieldName = "RundungsDifferenz";

			public OperandProperty RundungsDifferenz
			{
				get { return new OperandProperty(GetNestedName(RundungsDifferenzFieldName)); }
			}
		}

		#endregion
	}
}
