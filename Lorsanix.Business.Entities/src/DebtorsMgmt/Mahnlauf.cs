/*
 * Maps a Mahnlauf to the DebitorenMgmt.Mahnlaeufe table through XPO. Each property writes its
 * value through SetPropertyValue, which lets XPO track the change and lets optimistic locking on
 * the Locking column reject conflicting saves. XPO fills the Mahnungen collection from the
 * Mahnlauf-Mahnungen association. The nested FieldsClass turns property names into OperandProperty
 * objects so criteria can be built without hand-written strings; callers reach it through the
 * static Fields instance, which is created lazily. Lists are sorted by Bezeichnung by default.
 */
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

    #region Debitorenmanagement - Mahnlauf

    /// <summary>
    /// Mahnlauf: Persistente Klasse für [DebitorenMgmt].[Mahnlaeufe]
    /// </summary>
    [Persistent("DebitorenMgmt.Mahnlaeufe")]
    [OptimisticLocking("Locking", Enabled = true)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidationAttribute()]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate"
		, CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [DefaultOrderProperty("Bezeichnung")]
    public class Mahnlauf : BusinessEntity
    {
		#region Variablendeklaration

		/// <summary>
		/// Backing field for Id. Because of Key(true), XPO assigns a new Guid when a new object is
		/// first saved, so code does not have to set it.
		/// </summary>
		private Guid id;
        private string bezeichnung;
        private DateTime mahndatum;
        /// <summary>
        /// Backing field that the Status property stores in the Status column.
        /// </summary>
        private MahnlaufStatus status;

		#endregion


		#region Konstruktoren


		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="session">Session</param>
        public Mahnlauf(Session session) : base(session) {}


		#endregion


        #region Properties

        
        /// <summary>
        /// ID
        /// </summary>
        [Key(true), Persistent("Id")]
        public Guid Id
        {
            get => id;
            // Assigning through SetPropertyValue instead of writing the field directly raises the
            // change notification that XPO relies on to save the new value.
            set => SetPropertyValue<Guid>(nameof(Id), ref id, value);
        }
        
        /// <summary>
        /// Bezeichnung des Mahnlaufs
        /// </summary>
        [Persistent("Bezeichnung")]
        public string Bezeichnung
        {
            get => bezeichnung;
            set => SetPropertyValue(nameof(Bezeichnung), ref bezeichnung, value);
        }
        
        /// <summary>
        /// Mahndatum
        /// </summary>
        [Persistent("Mahndatum")]
        public DateTime Mahndatum
        {
            get => mahndatum;
            set => SetPropertyValue(nameof(Mahndatum), ref mahndatum, value);
        }

        /// <summary>
        /// Status
        /// </summary>
        [Persistent("Status")]
        public MahnlaufStatus Status
        {
            get => status;
            set => SetPropertyValue(nameof(Status), ref status, value);
		}

        #endregion
		        

        #region Relationen
        

			#region [Mahnlauf-Mahnungen]

        /// <summary>
        /// Mahnungen dieses Mahnlaufs
        /// </summary>
        [Association("Mahnlauf-Mahnungen", typeof(Mahnung))]
        public XPCollection<Mahnung> Mahnungen => GetCollection<Mahnung>(nameof(Mahnungen));

			#endregion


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
            /// <summary>
            /// Exposed as a constant so callers can name the property as a string. It is also the
            /// property named by DefaultOrderProperty for sorting.
            /// </summary>
            public const string BezeichnungFieldName = "Bezeichnung";
			/// <summary>
            /// Constructs the operand property.
			/// </summary>
			public OperandProperty Bezeichnung => new OperandProperty(base.GetNestedName(BezeichnungFieldName));
			/// <summary>
            /// Constructs the operand property.
			/// </summary>
			public OperandProperty Mahndatum => new OperandProperty(base.GetNestedName(nameof(Mahndatum)));
			/// <summary>
            /// Constructs the operand property.
			/// </summary>
			public OperandProperty Status => new OperandProperty(base.GetNestedName(nameof(Status)));
     
            /// <summary>
            /// Names the collection property. An operand on it can serve as the collection part of
            /// aggregate criteria over the Mahnungen.
            /// </summary>
            public const string MahnungenFieldName = "Mahnungen";
			/// <summary>
            /// Constructs the operand property.
			/// </summary>
			public OperandProperty Mahnungen => new OperandProperty(base.GetNestedName(MahnungenFieldName));



			#endregion


		}

		// *************************************
		#endregion
		// *************************************

		#region Felder

        public static FieldsClass Fields
        {
            // Built on first access and reused afterwards, so every caller shares one FieldsClass
            // made with the parameterless constructor.
            get
            {
                if (fields == null)
                    fields = new FieldsClass();

                return fields;
            }
		}

		/// <summary>
		/// Stays null until Fields is first read.
		/// </summary>
		private static FieldsClass fields;

		#endregion


		#endregion

	}
    #endregion
}
