/*
 * A text position of a Rechnung, stored in AuftragMgmt.RechnungTextpositionen, that adds one
 * string column, RtfText, to what RechnungContainerposition provides. Fields and FieldsClass add a
 * typed operand for that column on top of the inherited ones.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Klasse Rechnungtextposition in Datenbanktabelle RechnungTextpositionen.
    /// </summary>
    [Persistent("AuftragMgmt.RechnungTextpositionen"), OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    public class Rechnungtextposition : RechnungContainerposition, IOrderMgmtTextposition, IHierachicalOrderMgmtPosition
    {
        public Rechnungtextposition(Session session) : base(session) { }

        #region Felder

        string rtfText;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// A plain string with no validator attribute; whatever the caller assigns goes through
        /// SetPropertyValue and is written on commit.
        /// </summary>
        [Persistent("RtfText")]
        public string RtfText
        {
            get
            {
                return rtfText;
            }
            set
            {
                SetPropertyValue("RtfText", ref rtfText, value);
            }
        }

        #endregion


        #region Fields

        static FieldsClass fields;
        /// <summary>
        /// Created on the first access and reused; it hides the base class's Fields, so callers get
        /// this class's operands, RtfText included.
        /// </summary>
        public new static FieldsClass Fields
        {
            get
            {
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }
        public class FieldsClass : RechnungContainerposition.FieldsClass
        {
            public new const string
                RtfTextFieldName = "RtfText"
                ;

            public FieldsClass() : base() { }
            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }


            /// <summary>
            /// Built from RtfTextFieldName, so code that uses the constant and code that uses the
            /// operand refer to the same property name.
            /// </summary>
            public OperandProperty RtfText
            {
                get { return new OperandProperty(GetNestedName(RtfTextFieldName)); }
            }
        }
        #endregion
    }
}
