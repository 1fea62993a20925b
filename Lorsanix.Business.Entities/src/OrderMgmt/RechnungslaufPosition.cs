/*
 * Stores rows of AuftragMgmt.RechnungslaufPositionen, each joining one Rechnungslauf to one
 * Rechnung through two foreign-key columns. Both references are declared as XPO associations, so
 * both owning objects can expose these rows as collections. The entity holds no logic of its own:
 * values pass through SetPropertyValue. The nested FieldsClass builds criteria paths and reaches
 * into the run or the invoice through their own field classes.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Klasse RechnungslaufPosition in Datenbanktabelle RechnungslaufPositionen.
    /// </summary>
    [Persistent("AuftragMgmt.RechnungslaufPositionen"), OptimisticLocking("Locking", Enabled = true), TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [HasSelfValidation]
    public class RechnungslaufPosition : BusinessEntity
    {
        /// <summary>
        /// Link record between a batch invoice run and one invoice. It has two associations, so one
        /// invoice can show up in several runs.
        /// </summary>
        public RechnungslaufPosition(Session session) : base(session) { }

        #region Felder

        Guid id;
        Rechnungslauf rechnungslauf;
        Rechnung rechnung;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Key(true) lets XPO generate the Guid for a new record, so callers normally leave Id
        /// unset.
        /// </summary>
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
        /// The association name must match the one on Rechnungslauf.Positionen, or XPO will not
        /// pair the two ends.
        /// </summary>
        [Persistent("Rechnungslauf_Fk")]
        [Association("Rechnungslauf_RechnungslaufPositionen")]
        public Rechnungslauf Rechnungslauf
        {
            get
            {
                return rechnungslauf;
            }
            set
            {
                SetPropertyValue("Rechnungslauf", ref rechnungslauf, value);
            }
        }

        /// <summary>
        /// This pairs with a collection on Rechnung under the association name
        /// "Rechnung_RechnungslaufPositionen".
        /// </summary>
        [Persistent("Rechnung_Fk")]
        [Association("Rechnung_RechnungslaufPositionen")]
        public Rechnung Rechnung
        {
            get
            {
                return rechnung;
            }
            set
            {
                SetPropertyValue("Rechnung", ref rechnung, value);
            }
        }

        #endregion


        #region Fields

        static FieldsClass fields;
        public new static FieldsClass Fields
        {
            get
            {
                // The instance is built on first use and cached in a static field. The check has
                // no lock, so two threads may each create one, and the only cost is an extra
                // allocation.
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            /// <summary>
            /// Only Id gets a name constant here. The association paths below use string literals
            /// that must stay equal to the property names.
            /// </summary>
            public new const string
                IdFieldName = "Id"
                ;

            public FieldsClass() : base() { }
            /// <summary>
            /// Other entities' field classes use this constructor to prefix every path produced
            /// here with the name of their navigating property.
            /// </summary>
            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }


            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            /// <summary>
            /// This returns the run's field class rooted at Rechnungslauf, so a filter such as
            /// Fields.Rechnungslauf.Nr reaches the run number of each position.
            /// </summary>
            public Rechnungslauf.FieldsClass Rechnungslauf
            {
                get { return new Rechnungslauf.FieldsClass(GetNestedName("Rechnungslauf")); }
            }

            public Rechnung.FieldsClass Rechnung
            {
                get { return new Rechnung.FieldsClass(GetNestedName("Rechnung")); }
            }
        }
        #endregion
    }
}
