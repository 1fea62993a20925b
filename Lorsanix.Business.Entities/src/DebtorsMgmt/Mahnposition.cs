namespace Lorsanix.Business.Entities.DebtorsMgmt
{
	using System;
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	using DevExpress.Xpo.Metadata;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using Lorsanix.Framework;
	using Lorsanix.Framework.Data.Validation;
	using Lorsanix.Framework.Xpo;
	using MasterData = Lorsanix.Business.Entities.MasterDataMgmt;
	
	#region Debitorenmanagement - Mahnposition

	/// <summary>
	/// Mahnposition: Persistente Klasse für [DebitorenMgmt].[Mahnpositionen]
	/// </summary>
    [Persistent("DebitorenMgmt.Mahnpositionen")]
    [OptimisticLocking("Locking", Enabled = true)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidationAttribute()]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate"
		, CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	public class Mahnposition : BusinessEntity
	{
		#region Variablendeklaration

		private Guid id;

		/// <summary>
		/// The Mahnung_Fk reference is the many-side of the "Mahnung-Mahnpositionen" association;
		/// its name must match the collection on Mahnung.
		/// </summary>
		private Mahnung mahnung;
		private MasterData.Mahnstufe mahnstufe;
		private Lorsanix.Business.Entities.OrderMgmt.Rechnung rechnung;

		private decimal mahnbetrag;
		private bool aktiv;
				
		#endregion


		#region Konstruktoren


		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="session">Session</param>
        public Mahnposition(Session session) : base(session) {}


		#endregion


		#region Properties
        

        /// <summary>
        /// ID
        /// </summary>
        [Key(true), Persistent("Id")]
        public Guid Id
        {
            get => id;
            set => SetPropertyValue<Guid>(nameof(Id), ref id, value);
		}
		
		/// <summary>
		/// Mahnung dieser Mahnposition
		/// </summary>
		[Persistent("Mahnung_Fk"), Association("Mahnung-Mahnpositionen")]
		public Mahnung Mahnung
		{
			get => mahnung;
			set => SetPropertyValue(nameof(Mahnung), ref mahnung, value);
		}

		/// <summary>
		/// Mahnstufe dieser Mahnposition
		/// </summary>
		[Persistent("Mahnstufe_Fk")]
		public MasterData.Mahnstufe Mahnstufe
		{
			get => mahnstufe;
			set => SetPropertyValue(nameof(Mahnstufe), ref mahnstufe, value);
		}
		
		/// <summary>
		/// Rechnung dieser Mahnposition
		/// </summary>
		[Persistent("Rechnung_Fk"), Association("Rechnung-Mahnpositionen")]
		public Lorsanix.Business.Entities.OrderMgmt.Rechnung Rechnung
		{
			get => rechnung;
			set => SetPropertyValue(nameof(Rechnung), ref rechnung, value);
		}

		/// <summary>
		/// Mahnbetrag
		/// </summary>
		[Persistent("Mahnbetrag")]
		public decimal Mahnbetrag
		{
			get => mahnbetrag;
			set => SetPropertyValue(nameof(Mahnbetrag), ref mahnbetrag, value);
		}
		/// <summary>
		/// Aktiv
		/// </summary>
		[Persistent("Aktiv")]
		public bool Aktiv
		{
			get => aktiv;
			set => SetPropertyValue(nameof(Aktiv), ref aktiv, value);
		}

		/// <summary>
		/// Verfalldatum
		/// </summary>
		[NonPersistent]
		public DateTime VerfallDatum => this.Rechnung.ValutaDatum.AddDays(this.Rechnung.Zahlungskondition.Frist);

		#endregion


		#region Felddefinitionen


		// *************************************
		#region FieldsClass-Definition
		// *************************************

		/// <summary>
		/// FieldsClass-Definition
		/// </summary>
		public class FieldsClass : Lorsanix.Framework.Xpo.BusinessEntity.FieldsClass
		{

			#region Konstruktoren

			/// <summary>
			/// Initializes a new instance of the <see cref="FieldsClass"/> class.
			/// </summary>
			public FieldsClass() {}


			/// <summary>
			/// Initializes a new instance of the <see cref="FieldsClass"/> class.
			/// </summary>
			/// <param name="propertyName">Name of the property.</param>
			public FieldsClass(string propertyName) : base(propertyName) {}


			#endregion				
            
            #region Felder

            /// <summary>
            /// Constructs the operand property.
			/// </summary>
			public OperandProperty Id => new OperandProperty(base.GetNestedName(nameof(Id)));
			public const string MahnungFieldName = "Mahnung";
			/// <summary>
            /// Constructs the operand property.
			/// </summary>
			public OperandProperty Mahnung => new OperandProperty(base.GetNestedName(MahnungFieldName));
			public const string MahnstufeFieldName = "Mahnstufe";
			/// <summary>
            /// Constructs the operand property.
			/// </summary>
			public OperandProperty Mahnstufe => new OperandProperty(base.GetNestedName(MahnstufeFieldName));
			public const string RechnungFieldName = "Rechnung";
			/// <summary>
            /// Constructs the operand property.
			/// </summary>
			public OperandProperty Rechnung => new OperandProperty(base.GetNestedName(RechnungFieldName));
			/// <summary>
            /// Constructs the operand property.
			/// </summary>
			public OperandProperty Mahnbetrag => new OperandProperty(base.GetNestedName(nameof(Mahnbetrag)));
			/// <summary>
            /// Constructs the operand property.
			/// </summary>
			public OperandProperty Aktiv => new OperandProperty(base.GetNestedName(nameof(Aktiv)));
			/// <summary>
            /// Constructs the operand property.
			/// </summary>
			public OperandProperty VerfallDatum => new OperandProperty(base.GetNestedName(nameof(VerfallDatum)));



			#endregion


		}

		// *************************************
		#endregion
		// *************************************

		#region Felder

        public static FieldsClass Fields
        {
            // The field set is created lazily on first access and shared by all callers.
            get
            {
                if (fields == null)
                    fields = new FieldsClass();

                return fields;
            }
		}

		private static FieldsClass fields;

		#endregion


		#endregion
	}
    #endregion
}
