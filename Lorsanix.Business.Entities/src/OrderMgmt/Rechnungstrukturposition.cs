/*
 * Models a structure node that groups child positions as an XPO persistent object. It stores a
 * Titel, opening and closing texts and a Totalisiert flag, but no amounts of its own. Total and
 * TotalDeckungsbeitrag are computed on every read by recursively walking Childs and summing the
 * chosen value of each RechnungBasisposition subclass found, so they follow the current children
 * and are never stored. TextInternal maps the shared label to Titel, and IsVariation reports
 * false.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework.Data.Validation;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// OwnTable mapping puts Titel, AnfangsText, SchlussText and Totalisiert in a table of their
    /// own, next to the base class's table.
    /// </summary>
    [OptimisticLocking("Locking", Enabled = true)]
    [Persistent("AuftragMgmt.RechnungStrukturpositionen")]
    [MapInheritance(MapInheritanceType.OwnTable)]
    [HasSelfValidation]
    public class Rechnungstrukturposition : RechnungContainerposition, IOrderMgmtStructurePosition, IHierachicalOrderMgmtPosition
    {
        public Rechnungstrukturposition(Session session)
            : base(session)
        { }
        
        private string titel;

        [Persistent("Titel")]
        [NotNullValidator2]
        public string Titel
        {
            get
            {
                return titel;
            }
            set
            {
                SetPropertyValue<string>("Titel", ref titel, value);
            }
        }

        private string anfangsText;
        [Persistent("AnfangsText")]
        public string AnfangsText
        {
            get
            {
                return anfangsText;
            }
            set
            {
                SetPropertyValue<string>("AnfangsText", ref anfangsText, value);
            }
        }

        private string schlussText;
        [Persistent("SchlussText")]
        public string SchlussText
        {
            get
            {
                return schlussText;
            }
            set
            {
                SetPropertyValue<string>("SchlussText", ref schlussText, value);
            }
        }

        /// <summary>
        /// Only stored. Nothing in this class reads it, and Total is computed whether it is set or
        /// not.
        /// </summary>
        private bool totalisiert;
        [Persistent("Totalisiert")]
        public bool Totalisiert
        {
            get
            {
                return totalisiert;
            }
            set
            {
                SetPropertyValue<bool>("Totalisiert", ref totalisiert, value);
            }
        }

        /// <summary>
        /// Recomputed on every read with no caching, so each access walks the whole subtree. For
        /// example, two child lines with Totals 54 and 30, plus a nested structure node holding a
        /// line of 16, give 100.
        /// </summary>
        [NonPersistent]
        public decimal Total
        {
            get
            {
                return GetTotal(pos => pos.Total);
            }
        }

        [NonPersistent]
        public decimal TotalDeckungsbeitrag
        {
            get
            {
                return GetTotal(pos => pos.TotalDeckungsbeitrag);
            }
        }


        /// <summary>
        /// Starts the recursive walk at this node, using the selector that picks which value to
        /// sum.
        /// </summary>
        private decimal GetTotal(Func<RechnungBasisposition, decimal> getValue)
        {
            return GetTotal(this, getValue);
        }

        /// <summary>
        /// Walks depth-first. A child whose type derives from RechnungBasisposition contributes
        /// getValue, and its own Childs are not visited. Any other child is descended into. An
        /// empty Childs gives 0.
        /// </summary>
        private decimal GetTotal(RechnungContainerposition containerPos, Func<RechnungBasisposition, decimal> getValue)
        {
            decimal result = 0.0M;

            foreach (RechnungContainerposition childPos in containerPos.Childs)
            {
                // IsSubclassOf is false for the class itself, so an object whose runtime type is
                // exactly RechnungBasisposition is descended into rather than summed.
                if (childPos.GetType().IsSubclassOf(typeof(RechnungBasisposition)))
                {
                    result = result + getValue(childPos as RechnungBasisposition);
                }
                else
                {
                    result = result + GetTotal(childPos, getValue);
                }
            }

            return result;
        }

        /// <summary>
        /// Maps the label shared by container positions to Titel, so setting it through the base
        /// class writes the Titel column.
        /// </summary>
        public override string TextInternal
        {
            get
            {
                return Titel;
            }
            set
            {
                Titel = value;
            }
        }

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        static FieldsClass fields;
        public static FieldsClass Fields
        {
            get
            {
                if (fields == null)
                {
                    fields = new FieldsClass();
                }
                return fields;
            }
        }

        /// <summary>
        /// Criteria operands resolved by name. The constants must match the property names above,
        /// and there is an operand for Total but none for TotalDeckungsbeitrag.
        /// </summary>
        public new class FieldsClass : RechnungContainerposition.FieldsClass
        {
            public const string TitelFieldName = "Titel";

            public const string AnfangsTextFieldName = "AnfangsText";

            public const string SchlussTextFieldName = "SchlussText";

            public const string TotalisiertFieldName = "Totalisiert";

            public const string TotalFieldName = "Total";

            public FieldsClass()
                : base()
            {
            }

            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }
            
            public DevExpress.Data.Filtering.OperandProperty Titel
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(TitelFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty AnfangsText
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(AnfangsTextFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty SchlussText
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(SchlussTextFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty Totalisiert
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(TotalisiertFieldName)); }
            }

            public DevExpress.Data.Filtering.OperandProperty Total
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(TotalFieldName)); }
            }
        }

        /// <summary>
        /// Explicit implementation, so it is reachable only through IOrderMgmtStructurePosition.
        /// This node type never counts as a variation.
        /// </summary>
        bool IOrderMgmtStructurePosition.IsVariation
        {
            get { return false; }
        }
    }
}
