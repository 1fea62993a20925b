/*
 * Stores one run of a Serienrechnung in AuftragMgmt.Rechnungslaeufe. A run holds a number, a
 * description, a creation date, a status code and a last print date, and owns the
 * RechnungslaufPosition objects linked to it through an association. Nr is read-only over the
 * private persistent field _nr, which the constructor sets to -1 and which otherwise takes its
 * value only from a loaded row. Nr can still be used in criteria because it is a PersistentAlias
 * of _nr. The nested FieldsClass offers operands for all of these, including both Nr and _nr.
 */
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Klasse Rechnungslauf in Datenbanktabelle Rechnungslaeufe.
    /// </summary>
    [Persistent("AuftragMgmt.Rechnungslaeufe"), OptimisticLocking("Locking", Enabled = true), TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [HasSelfValidation]
    public class Rechnungslauf : BusinessEntity
    {
        /// <summary>
        /// XPO runs this constructor for new objects and also when loading existing ones, before it
        /// applies the stored values. An object created in code therefore reports Nr as -1 until a
        /// stored value is loaded into _nr.
        /// </summary>
        public Rechnungslauf(Session session) : base(session) { 
			_nr = -1;
		}

        #region Felder

        Guid id;
        Serienrechnung serienrechnung;
        /// <summary>
        /// Mapped on the field itself, so the Nr column is read without a public setter;
        /// EditorBrowsable Never keeps the field out of editor completion.
        /// </summary>
        [Persistent("Nr"), EditorBrowsable(EditorBrowsableState.Never), IgnoreInsertUpdate]
        int _nr;
        string bezeichnung;
        DateTime erstellungsDatum;
        int status;
        /// <summary>
        /// Stays null until a print date is assigned.
        /// </summary>
        DateTime? letztesDruckDatum;

        #endregion

        #region Eigenschaften

        [Key(true)]
        [Persistent("Id")]
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                SetPropertyValue("Id", ref id, value);
            }
        }

        /// <summary>
        /// The association name must match the one declared on the Serienrechnung side, so that XPO
        /// pairs this reference with the collection there.
        /// </summary>
        [Persistent("Serienrechnung_Fk")]
        [Association("Serienrechnung_Rechnungslaeufe")]
        public Serienrechnung Serienrechnung
        {
            get
            {
                return serienrechnung;
            }
            set
            {
                SetPropertyValue("Serienrechnung", ref serienrechnung, value);
            }
        }

        /// <summary>
        /// PersistentAlias lets criteria and sorting on Nr be translated to the _nr column, even
        /// though Nr has no setter.
        /// </summary>
        [PersistentAlias("_nr")]
        public int Nr
        {
            get
            {
                return _nr;
            }
        }

        [Persistent("Bezeichnung")]
        [StringLengthValidator2(256), NotNullValidator2]
        public string Bezeichnung
        {
            get
            {
                return bezeichnung;
            }
            set
            {
                SetPropertyValue("Bezeichnung", ref bezeichnung, value);
            }
        }

        [Persistent("ErstellungsDatum")]
        public DateTime ErstellungsDatum
        {
            get
            {
                return erstellungsDatum;
            }
            set
            {
                SetPropertyValue("ErstellungsDatum", ref erstellungsDatum, value);
            }
        }

        [Persistent("Status")]
        public int Status
        {
            get
            {
                return status;
            }
            set
            {
                SetPropertyValue("Status", ref status, value);
            }
        }

        [Persistent("LetztesDruckDatum")]
        public DateTime? LetztesDruckDatum
        {
            get
            {
                return letztesDruckDatum;
            }
            set
            {
                SetPropertyValue("LetztesDruckDatum", ref letztesDruckDatum, value);
            }
        }

        /// <summary>
        /// GetCollection loads the associated RechnungslaufPosition objects on first access and
        /// returns the same collection afterwards. Adding an item to it or removing one changes
        /// that item's Rechnungslauf reference through the association.
        /// </summary>
        [Association("Rechnungslauf_RechnungslaufPositionen")]
        public XPCollection<RechnungslaufPosition> Positionen
        {
            get
            {
                return GetCollection<RechnungslaufPosition>("Positionen");
            }
        }

        #endregion


        #region Fields

        /// <summary>
        /// Backing field for Fields, created on the first access and reused after that.
        /// </summary>
        static FieldsClass fields;
        public new static FieldsClass Fields
        {
            get
            {
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }
        /// <summary>
        /// Serienrechnung has no name constant and uses the literal "Serienrechnung", which must
        /// match the property name.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public new const string
                IdFieldName = "Id",
                NrFieldName = "Nr",
                BezeichnungFieldName = "Bezeichnung",
                ErstellungsDatumFieldName = "ErstellungsDatum",
                StatusFieldName = "Status",
                LetztesDruckDatumFieldName = "LetztesDruckDatum",
                PositionenFieldName = "Positionen"
                ;

            public FieldsClass() : base() { }
            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }


            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            public Serienrechnung.FieldsClass Serienrechnung
            {
                get { return new Serienrechnung.FieldsClass(GetNestedName("Serienrechnung")); }
            }

            /// <summary>
            /// Refers to the private persistent field directly, while Nr below goes through the
            /// alias to the same stored value.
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

            public OperandProperty ErstellungsDatum
            {
                get { return new OperandProperty(GetNestedName(ErstellungsDatumFieldName)); }
            }

            public OperandProperty Status
            {
                get { return new OperandProperty(GetNestedName(StatusFieldName)); }
            }

            public OperandProperty LetztesDruckDatum
            {
                get { return new OperandProperty(GetNestedName(LetztesDruckDatumFieldName)); }
            }

            /// <summary>
            /// Positionen is a collection, so this operand suits aggregate criteria over the
            /// positions rather than plain value comparisons.
            /// </summary>
            public OperandProperty Positionen
            {
                get { return new OperandProperty(GetNestedName(PositionenFieldName)); }
            }
        }
        #endregion
    }
}
