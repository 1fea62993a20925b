/*
 * Maps one booking line of a RechnungsJournal to DebitorenMgmt.RechnungsJournalpositionen through
 * XPO. Each line holds an amount, a Konto and a Kostenstelle validated to at most 50 characters,
 * and a required MwstCode and MwstSatz. It links to a Rechnung and to its RechnungsJournal through
 * named associations. Sollkonto and Habenkonto are not stored: XPO computes them from alias
 * expressions, the debit side from the invoice's Firma and the credit side from the line's own
 * Konto. The nested FieldsClass, shared through the static Fields, builds criteria operands,
 * including a nested path into the journal.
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
	using OrderMgmt = Lorsanix.Business.Entities.OrderMgmt;
    
    #region Debitorenmanagement - RechnungsJournalposition

    /// <summary>
    /// RechnungsJournalposition: Persistente Klasse für [DebitorenMgmt].[RechnungsJournalpositionen]
    /// </summary>
    [Persistent("DebitorenMgmt.RechnungsJournalpositionen")]
    [OptimisticLocking("Locking", Enabled = true)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidationAttribute()]
    public class RechnungsJournalposition : BusinessEntity
    {
        #region Variablendeklaration
        /// <summary>
        /// Backing fields, each written only through its property's SetPropertyValue call so that
        /// XPO registers changes and the Locking column can detect concurrent edits.
        /// </summary>
        private Guid id;
        private decimal betrag;
        private string konto;
        private string kostenstelle;
        private MasterData.MwstCode mwstCode;
        private MasterData.MwstSatz mwstSatz;
        private OrderMgmt.Rechnung rechnung;
        private RechnungsJournal rechnungsJournal;
		#endregion

        #region Konstruktoren

        /// <summary>
        /// XPO needs this Session constructor to create and load instances. The object then belongs
        /// to that session.
        /// </summary>
        public RechnungsJournalposition(Session session) : base(session) {}

		#endregion

        #region Properties
        
        /// <summary>
        /// Because of Key(true), XPO generates the Guid when a new line is first saved.
        /// </summary>
        [Key(true), Persistent("Id")]
        public Guid Id
        {
            get => id;
            set => SetPropertyValue(nameof(Id), ref id, value);
        }
        
        [Persistent("Betrag")]
        public decimal Betrag
        {
            get => betrag;
            set => SetPropertyValue(nameof(Betrag), ref betrag, value);
        }
        
        /// <summary>
        /// Checked by the framework length validator with bounds 0 and 50. Habenkonto mirrors this
        /// value, so an empty Konto also gives an empty Habenkonto.
        /// </summary>
        [Persistent("Konto")]
        [Lorsanix.Framework.Data.Validation.StringLengthValidator2(0, 50)]
        public string Konto
        {
            get => konto;
            set => SetPropertyValue(nameof(Konto), ref konto, value);
        }
        
        [Persistent("Kostenstelle")]
        [Lorsanix.Framework.Data.Validation.StringLengthValidator2(0, 50)]
        public string Kostenstelle
        {
            get => kostenstelle;
            set => SetPropertyValue(nameof(Kostenstelle), ref kostenstelle, value);
        }
        /// <summary>
        /// NotNullValidator2 makes a MwstCode required when the entity is validated. The reference
        /// is stored in the MwstCode_Fk column.
        /// </summary>
        [Persistent("MwstCode_Fk")]
        [Lorsanix.Framework.Data.Validation.NotNullValidator2()]
        public MasterData.MwstCode MwstCode
        {
            get => mwstCode;
            set => SetPropertyValue(nameof(MwstCode), ref mwstCode, value);
        }
        /// <summary>
        /// Required in the same way as MwstCode, and stored in MwstSatz_Fk.
        /// </summary>
        [Persistent("MwstSatz_Fk")]
        [Lorsanix.Framework.Data.Validation.NotNullValidator2()]
        public MasterData.MwstSatz MwstSatz
        {
            get => mwstSatz;
            set => SetPropertyValue(nameof(MwstSatz), ref mwstSatz, value);
        }
        
        /// <summary>
        /// The association name must match the one on the Rechnung side, otherwise XPO cannot pair
        /// this reference with the invoice's collection.
        /// </summary>
        [Persistent("Rechnung_Fk"), Association("Rechnung_RechnungsJournalPositionen")]
        public OrderMgmt.Rechnung Rechnung
        {
            get => rechnung;
            set => SetPropertyValue(nameof(Rechnung), ref rechnung, value);
        }
        
        /// <summary>
        /// Links the line to its journal. The name must match the RechnungsJournal side so XPO can
        /// pair the two ends.
        /// </summary>
        [Persistent("RechnungsJournal_Fk"), Association("RechnungsJournal_RechnungsJournalpositionen")]
        public RechnungsJournal RechnungsJournal
        {
            get => rechnungsJournal;
            set => SetPropertyValue(nameof(RechnungsJournal), ref rechnungsJournal, value);
        }

        /// <summary>
        /// The null checks stop the path at a missing Rechnung or Firma and give '' instead of
        /// null; for example, a line whose Rechnung has no Firma gets Sollkonto ''. The string
        /// passed to EvaluateAlias must equal the property name, so rename both together.
        /// </summary>
        [PersistentAlias("IIF(Not IsNull([Rechnung]) And Not IsNull([Rechnung].[Firma]), [Rechnung].[Firma].[DebitorenKonto], '')")]
        public string Sollkonto => EvaluateAlias<string>("Sollkonto", null);

        /// <summary>
        /// Aliased to Konto, so it always equals the stored Konto. Like Sollkonto, it can be used
        /// in criteria and sorting.
        /// </summary>
        [PersistentAlias("[Konto]")]
        public string Habenkonto => EvaluateAlias<string>("Habenkonto", null);

		#endregion

		#region Felddefinitionen

		/// <summary>
		/// Builds OperandProperty objects for criteria. Names come either from nameof or from the
		/// public constants.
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

            public OperandProperty Id => new OperandProperty(base.GetNestedName(nameof(Id)));
			public OperandProperty Betrag => new OperandProperty(base.GetNestedName(nameof(Betrag)));
			public const string KontoFieldName = "Konto";
			public OperandProperty Konto => new OperandProperty(base.GetNestedName(KontoFieldName));
			public const string KostenstelleFieldName = "Kostenstelle";
			public OperandProperty Kostenstelle => new OperandProperty(base.GetNestedName(KostenstelleFieldName));
			public const string MwstCodeFieldName = "MwstCode";
			public OperandProperty MwstCode => new OperandProperty(base.GetNestedName(MwstCodeFieldName));
			public const string MwstSatzFieldName = "MwstSatz";
			public OperandProperty MwstSatz => new OperandProperty(base.GetNestedName(MwstSatzFieldName));
			public const string RechnungFieldName = "Rechnung";
			public OperandProperty Rechnung => new OperandProperty(base.GetNestedName(RechnungFieldName));
			/// <summary>
			/// Returns the journal's own FieldsClass, built with this property's nested name, so
			/// one criteria expression can reach fields of the linked RechnungsJournal.
			/// </summary>
			public RechnungsJournal.FieldsClass RechnungsJournal => new RechnungsJournal.FieldsClass(base.GetNestedName(nameof(RechnungsJournal)));
			public const string SollkontoFieldName = "Sollkonto";
			/// <summary>
			/// Sollkonto is an alias, so this operand refers to the computed expression rather than
			/// to a column.
			/// </summary>
			public OperandProperty Sollkonto => new OperandProperty(base.GetNestedName(SollkontoFieldName));
			public const string HabenkontoFieldName = "Habenkonto";
			public OperandProperty Habenkonto => new OperandProperty(base.GetNestedName(HabenkontoFieldName));

			#endregion
		}

		public static FieldsClass Fields
        {
            get
            {
                // Created lazily on first read and then shared by all callers.
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
		}

		/// <summary>
		/// Null until Fields is first read.
		/// </summary>
		private static FieldsClass fields;

		#endregion
	}

	#endregion
}
