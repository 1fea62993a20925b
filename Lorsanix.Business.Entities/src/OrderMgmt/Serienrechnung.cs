/*
 * XPO entity for rows of AuftragMgmt.Serienrechnungen. It holds texts and reference strings,
 * references to Firma, MwstCode, Waehrung and Zahlstelle marked with NotNullValidator2, optional
 * payment, Mahnverfahren and delivery settings, and three association collections. Each setter
 * goes through SetPropertyValue, so XPO tracks the change and raises change notifications. Nr is a
 * read-only alias over the persisted private _nr field, which starts at -1 in memory. The nested
 * FieldsClass supplies criteria operands for the properties and typed field sets for the
 * references, so criteria can follow them into related entities.
 */
namespace Lorsanix.Business.Entities.OrderMgmt
{
    using System;
    using Lorsanix.Business.Entities.MasterDataMgmt;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    /// <summary>
    /// The table mapping and optimistic locking follow the same pattern as the other order
    /// entities; TrackingInfo names the columns the framework uses for the inactive flag and audit
    /// data.
    /// </summary>
    [Persistent("AuftragMgmt.Serienrechnungen")]
    [OptimisticLocking("Locking", Enabled = true)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    [Lorsanix.Framework.Xpo.TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    public class Serienrechnung : Lorsanix.Framework.Xpo.BusinessEntity
    {
        private Guid id;

        /// <summary>
        /// Backing field for Nr, mapped to the Nr column; this class assigns it only in the
        /// constructor, and EditorBrowsable.Never hides it from code completion.
        /// </summary>
        [Persistent("Nr"), Lorsanix.Framework.Xpo.IgnoreInsertUpdate(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _nr;

        private string bezeichnung;

        private string rechnungsBezeichnung;

        private string anfangsText;

        private string schlussText;

        private string unserZeichen;

        private string ihrZeichen;

        private string referenz;

        private Lorsanix.Business.Entities.MasterDataMgmt.Firma firma;

        private Lorsanix.Business.Entities.MasterDataMgmt.MwstCode mwstCode;

        private Lorsanix.Business.Entities.MasterDataMgmt.Waehrung waehrung;

        /// <summary>
        /// Nullable, so a missing Kurs (null) stays distinct from a Kurs of 0.
        /// </summary>
        private decimal? kurs;

        private Lorsanix.Business.Entities.MasterDataMgmt.Zahlungskondition zahlungskondition;

        private Lorsanix.Business.Entities.MasterDataMgmt.Zahlstelle zahlstelle;

        private Lorsanix.Business.Entities.MasterDataMgmt.Mahnverfahren mahnverfahren;

        /// <summary>
        /// Lieferart is a LookupTableValue reference stored in column Lieferart_CD.
        /// </summary>
        private Lorsanix.Business.Entities.MasterDataMgmt.LookupTableValue lieferart;

        private string lieferbemerkung;
        private DateTime? lieferdatum;
        private bool inactive;

        public Serienrechnung(Session session) : base(session)
        {
            // XPO runs this constructor both for new objects and before filling stored ones, so a
            // loaded row overwrites -1 and the value stays -1 only on an object that has no stored
            // number.
            _nr = -1;
        }

        /// <summary>
        /// Key(true) makes XPO generate the Guid on first save.
        /// </summary>
        [Key(true)]
        [Persistent("Id")]
        public Guid Id
        {
            get { return id; }
            set { SetPropertyValue<Guid>("Id", ref id, value); }
        }

        /// <summary>
        /// PersistentAlias lets criteria and sorting use Nr while the value lives in _nr; without a
        /// setter, no code can assign a number through this property.
        /// </summary>
        [PersistentAlias("_nr")]
        public int Nr
        {
            // Reads -1 for an object built in memory that has no stored Nr loaded.
            get { return _nr; }
        }

        /// <summary>
        /// Marked as required and limited to 256 characters by the framework validators; the setter
        /// itself does not check either rule.
        /// </summary>
        [Persistent("Bezeichnung")]
        [Lorsanix.Framework.Data.Validation.StringLengthValidator2(256)]
        [Lorsanix.Framework.Data.Validation.NotNullValidator2]
        public string Bezeichnung
        {
            get { return bezeichnung; }
            set { SetPropertyValue<string>("Bezeichnung", ref bezeichnung, value); }
        }
        /// <summary>
        /// Optional, with the same 256-character validator as Bezeichnung.
        /// </summary>
        [Persistent("RechnungsBezeichnung")]
        [Lorsanix.Framework.Data.Validation.StringLengthValidator2(256)]
        public string RechnungsBezeichnung
        {
            get { return rechnungsBezeichnung; }
            set { SetPropertyValue<string>("RechnungsBezeichnung", ref rechnungsBezeichnung, value); }
        }

        /// <summary>
        /// AnfangsText and SchlussText carry no length validator, unlike the other text properties.
        /// </summary>
        [Persistent("AnfangsText")]
        public string AnfangsText
        {
            get { return anfangsText; }
            set { SetPropertyValue<string>("AnfangsText", ref anfangsText, value); }
        }

        [Persistent("SchlussText")]
        public string SchlussText
        {
            get { return schlussText; }
            set { SetPropertyValue<string>("SchlussText", ref schlussText, value); }
        }

        /// <summary>
        /// UnserZeichen, IhrZeichen and Referenz share a 50-character validator limit.
        /// </summary>
        [Persistent("UnserZeichen")]
        [Lorsanix.Framework.Data.Validation.StringLengthValidator2(50)]
        public string UnserZeichen
        {
            get { return unserZeichen; }
            set { SetPropertyValue<string>("UnserZeichen", ref unserZeichen, value); }
        }

        [Persistent("IhrZeichen")]
        [Lorsanix.Framework.Data.Validation.StringLengthValidator2(50)]
        public string IhrZeichen
        {
            get { return ihrZeichen; }
            set { SetPropertyValue<string>("IhrZeichen", ref ihrZeichen, value); }
        }

        [Persistent("Referenz")]
        [Lorsanix.Framework.Data.Validation.StringLengthValidator2(50)]
        public string Referenz
        {
            get { return referenz; }
            set { SetPropertyValue<string>("Referenz", ref referenz, value); }
        }

        /// <summary>
        /// Firma, MwstCode, Waehrung and Zahlstelle are marked with NotNullValidator2;
        /// Zahlungskondition, Mahnverfahren and Lieferart have no such marker and may stay null.
        /// </summary>
        [Persistent("Firma_Fk")]
        [Lorsanix.Framework.Data.Validation.NotNullValidator2]
        public Lorsanix.Business.Entities.MasterDataMgmt.Firma Firma
        {
            get { return firma; }
            set { SetPropertyValue<Lorsanix.Business.Entities.MasterDataMgmt.Firma>("Firma", ref firma, value); }
        }

        [Persistent("MwstCode_Fk")]
        [Lorsanix.Framework.Data.Validation.NotNullValidator2]
        public Lorsanix.Business.Entities.MasterDataMgmt.MwstCode MwstCode
        {
            get { return mwstCode; }
            set { SetPropertyValue<Lorsanix.Business.Entities.MasterDataMgmt.MwstCode>("MwstCode", ref mwstCode, value); }
        }

        [Persistent("Waehrung_Fk")]
        [Lorsanix.Framework.Data.Validation.NotNullValidator2]
        public Lorsanix.Business.Entities.MasterDataMgmt.Waehrung Waehrung
        {
            get { return waehrung; }
            set { SetPropertyValue<Lorsanix.Business.Entities.MasterDataMgmt.Waehrung>("Waehrung", ref waehrung, value); }
        }

        /// <summary>
        /// Kept as decimal? all the way through, so code reading it has to handle null.
        /// </summary>
        [Persistent("Kurs")]
        public decimal? Kurs
        {
            get { return kurs; }
            set { SetPropertyValue<decimal?>("Kurs", ref kurs, value); }
        }

        /// <summary>
        /// Optional, with no validator.
        /// </summary>
        [Persistent("Zahlungskondition_Fk")]
        public Lorsanix.Business.Entities.MasterDataMgmt.Zahlungskondition Zahlungskondition
        {
            get { return zahlungskondition; }
            set { SetPropertyValue<Lorsanix.Business.Entities.MasterDataMgmt.Zahlungskondition>("Zahlungskondition", ref zahlungskondition, value); }
        }

        [Persistent("Zahlstelle_Fk")]
        [Lorsanix.Framework.Data.Validation.NotNullValidator2]
        public Lorsanix.Business.Entities.MasterDataMgmt.Zahlstelle Zahlstelle
        {
            get { return zahlstelle; }
            set { SetPropertyValue<Lorsanix.Business.Entities.MasterDataMgmt.Zahlstelle>("Zahlstelle", ref zahlstelle, value); }
        }

        /// <summary>
        /// Optional Mahnverfahren reference, with no validator.
        /// </summary>
        [Persistent("Mahnverfahren_Fk")]
        public Lorsanix.Business.Entities.MasterDataMgmt.Mahnverfahren Mahnverfahren
        {
            get { return mahnverfahren; }
            set { SetPropertyValue<Lorsanix.Business.Entities.MasterDataMgmt.Mahnverfahren>("Mahnverfahren", ref mahnverfahren, value); }
        }

        [Persistent("Lieferart_CD")]
        public Lorsanix.Business.Entities.MasterDataMgmt.LookupTableValue Lieferart
        {
            get { return lieferart; }
            set { SetPropertyValue<Lorsanix.Business.Entities.MasterDataMgmt.LookupTableValue>("Lieferart", ref lieferart, value); }
        }

        [Persistent("Lieferbemerkung")]
        public string Lieferbemerkung
        {
            get { return lieferbemerkung; }
            set { SetPropertyValue<string>("Lieferbemerkung", ref lieferbemerkung, value); }
        }

        /// <summary>
        /// Nullable, so a Serienrechnung can exist without a Lieferdatum.
        /// </summary>
        [Persistent("Lieferdatum")]
        public DateTime? Lieferdatum
        {
            get { return lieferdatum; }
            set { SetPropertyValue<DateTime?>("Lieferdatum", ref lieferdatum, value); }
        }

        /// <summary>
        /// The column name matches the InactiveFlag given to TrackingInfo on the class.
        /// </summary>
        [Persistent("Inactive")]
        public bool Inactive
        {
            get { return inactive; }
            set { SetPropertyValue<bool>("Inactive", ref inactive, value); }
        }

        /// <summary>
        /// GetCollection creates and caches the collection on first access; the association name
        /// ties it to the Serienrechnung reference on SerienrechnungsKunde.
        /// </summary>
        [Association("Serienrechnung_SerienrechnungsKunden")]
        public XPCollection<SerienrechnungsKunde> Rechnungen
        {
            get { return GetCollection<SerienrechnungsKunde>("Rechnungen"); }
        }

        /// <summary>
        /// Paired with SerienrechnungsContainerposition.Serienrechnung through the same association
        /// name, so adding a position here sets its Serienrechnung reference and setting that
        /// reference lists the position here.
        /// </summary>
        [Association("Serienrechnung_SerienrechnungsContainerpositionen")]
        public XPCollection<SerienrechnungsContainerposition> Positionen
        {
            get { return GetCollection<SerienrechnungsContainerposition>("Positionen"); }
        }

        /// <summary>
        /// Rechnungslauf entries tied to this Serienrechnung by the Serienrechnung_Rechnungslaeufe
        /// association.
        /// </summary>
        [Association("Serienrechnung_Rechnungslaeufe")]
        public XPCollection<Rechnungslauf> Rechnungslaeufe
        {
            get { return GetCollection<Rechnungslauf>("Rechnungslaeufe"); }
        }

        private static FieldsClass fields;
        public static new FieldsClass Fields
        {
            // Created on first access and then shared by all callers.
            get { return fields ?? (fields = new FieldsClass()); }
        }

        /// <summary>
        /// Each OperandProperty passes its name through GetNestedName, so a field set created for a
        /// reference path resolves its operands relative to that path.
        /// </summary>
        public class FieldsClass : Lorsanix.Framework.Xpo.BusinessEntity.FieldsClass
        {
            public const string IdFieldName = "Id";
            /// <summary>
            /// NrFieldName names the alias Nr, not the backing field _nr.
            /// </summary>
            public const string NrFieldName = "Nr";
            public const string BezeichnungFieldName = "Bezeichnung";
            public const string RechnungsBezeichnungFieldName = "RechnungsBezeichnung";
            public const string AnfangsTextFieldName = "AnfangsText";
            public const string SchlussTextFieldName = "SchlussText";
            public const string UnserZeichenFieldName = "UnserZeichen";
            public const string IhrZeichenFieldName = "IhrZeichen";
            public const string ReferenzFieldName = "Referenz";
            public const string KursFieldName = "Kurs";
            public const string LieferbemerkungFieldName = "Lieferbemerkung";
            public const string LieferdatumFieldName = "Lieferdatum";
            public const string InactiveFieldName = "Inactive";
            public const string RechnungenFieldName = "Rechnungen";
            public const string PositionenFieldName = "Positionen";
            public const string RechnungslaeufeFieldName = "Rechnungslaeufe";

            public FieldsClass() : base() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            /// <summary>
            /// Targets the private _nr field by its field name, while Nr below targets the alias
            /// over the same value.
            /// </summary>
            public OperandProperty _nr
            {
                get { return new OperandProperty(GetNestedName("_nr")); }
            }

            public OperandProperty Nr
            {
                get { return new OperandProperty(GetNestedName(NrFieldName)); }
            }

            public OperandProperty Bezeichnung
            {
                get { return new OperandProperty(GetNestedName(BezeichnungFieldName)); }
            }

            public OperandProperty RechnungsBezeichnung
            {
                get { return new OperandProperty(GetNestedName(RechnungsBezeichnungFieldName)); }
            }

            public OperandProperty AnfangsText
            {
                get { return new OperandProperty(GetNestedName(AnfangsTextFieldName)); }
            }

            public OperandProperty SchlussText
            {
                get { return new OperandProperty(GetNestedName(SchlussTextFieldName)); }
            }

            public OperandProperty UnserZeichen
            {
                get { return new OperandProperty(GetNestedName(UnserZeichenFieldName)); }
            }

            public OperandProperty IhrZeichen
            {
                get { return new OperandProperty(GetNestedName(IhrZeichenFieldName)); }
            }

            public OperandProperty Referenz
            {
                get { return new OperandProperty(GetNestedName(ReferenzFieldName)); }
            }

            /// <summary>
            /// Reference properties return the related entity's own FieldsClass built from the
            /// nested name, so a criterion can continue into that entity's properties.
            /// </summary>
            public Lorsanix.Business.Entities.MasterDataMgmt.Firma.FieldsClass Firma
            {
                get { return new Lorsanix.Business.Entities.MasterDataMgmt.Firma.FieldsClass(GetNestedName("Firma")); }
            }

            public Lorsanix.Business.Entities.MasterDataMgmt.MwstCode.FieldsClass MwstCode
            {
                get { return new Lorsanix.Business.Entities.MasterDataMgmt.MwstCode.FieldsClass(GetNestedName("MwstCode")); }
            }

            public Lorsanix.Business.Entities.MasterDataMgmt.Waehrung.FieldsClass Waehrung
            {
                get { return new Lorsanix.Business.Entities.MasterDataMgmt.Waehrung.FieldsClass(GetNestedName("Waehrung")); }
            }

            /// <summary>
            /// Plain operand for the nullable Kurs column; criteria on it should allow for null.
            /// </summary>
            public OperandProperty Kurs
            {
                get { return new OperandProperty(GetNestedName(KursFieldName)); }
            }

            public Lorsanix.Business.Entities.MasterDataMgmt.Zahlungskondition.FieldsClass Zahlungskondition
            {
                get { return new Lorsanix.Business.Entities.MasterDataMgmt.Zahlungskondition.FieldsClass(GetNestedName("Zahlungskondition")); }
            }

            public Lorsanix.Business.Entities.MasterDataMgmt.Zahlstelle.FieldsClass Zahlstelle
            {
                get { return new Lorsanix.Business.Entities.MasterDataMgmt.Zahlstelle.FieldsClass(GetNestedName("Zahlstelle")); }
            }

            public Lorsanix.Business.Entities.MasterDataMgmt.Mahnverfahren.FieldsClass Mahnverfahren
            {
                get { return new Lorsanix.Business.Entities.MasterDataMgmt.Mahnverfahren.FieldsClass(GetNestedName("Mahnverfahren")); }
            }

            /// <summary>
            /// Lieferart returns the LookupTableValue field set, matching the reference type stored
            /// in Lieferart_CD.
            /// </summary>
            public Lorsanix.Business.Entities.MasterDataMgmt.LookupTableValue.FieldsClass Lieferart
            {
                get { return new Lorsanix.Business.Entities.MasterDataMgmt.LookupTableValue.FieldsClass(GetNestedName("Lieferart")); }
            }

            public OperandProperty Lieferbemerkung
            {
                get { return new OperandProperty(GetNestedName(LieferbemerkungFieldName)); }
            }

            public OperandProperty Lieferdatum
            {
                get { return new OperandProperty(GetNestedName(LieferdatumFieldName)); }
            }

            /// <summary>
            /// Lets queries filter on the Inactive flag column.
            /// </summary>
            public OperandProperty Inactive
            {
                get { return new OperandProperty(GetNestedName(InactiveFieldName)); }
            }

            /// <summary>
            /// Collection properties are plain operands, so criteria can name the collection
            /// directly.
            /// </summary>
            public OperandProperty Rechnungen
            {
                get { return new OperandProperty(GetNestedName(RechnungenFieldName)); }
            }

            public OperandProperty Positionen
            {
                get { return new OperandProperty(GetNestedName(PositionenFieldName)); }
            }

            public OperandProperty Rechnungslaeufe
            {
                get { return new OperandProperty(GetNestedName(RechnungslaeufeFieldName)); }
            }
        }
    }
}
