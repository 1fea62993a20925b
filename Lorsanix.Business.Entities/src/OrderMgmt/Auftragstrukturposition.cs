/*
 * Maps a persistent order-structure position: a titled group node in an order tree with optional
 * opening and closing text and a totalised flag. Its totals are not stored but computed on each
 * read by walking the child positions recursively. Leaf Auftragposition values are summed, and any
 * other child is descended into. The nested FieldsClass and the static Fields property supply
 * criteria operands for querying these columns.
 */
using Lorsanix.Framework.Data.Validation;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Linq;
using System.Data;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    [Persistent("AuftragMgmt.AuftragStrukturpositionen"), MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation]
    public class Auftragstrukturposition : AuftragContainerposition, IOrderMgmtStructurePosition, IHierachicalOrderMgmtPosition
    {
        /// <summary>
        /// Each property returns a new OperandProperty for its column, with the name passed through
        /// the inherited GetNestedName so that operands built from a prefixed instance refer to the
        /// nested path.
        /// </summary>
        public class FieldsClass : AuftragContainerposition.FieldsClass
        {
            public const string TitelFieldName = "Titel";
            public const string AnfangsTextFieldName = "AnfangsText";
            public const string SchlussTextFieldName = "SchlussText";
            public const string TotalisiertFieldName = "Totalisiert";
            public const string TotalFieldName = "Total";

            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public DevExpress.Data.Filtering.OperandProperty Titel { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.TitelFieldName)); } }
            public DevExpress.Data.Filtering.OperandProperty AnfangsText { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.AnfangsTextFieldName)); } }
            public DevExpress.Data.Filtering.OperandProperty SchlussText { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.SchlussTextFieldName)); } }
            public DevExpress.Data.Filtering.OperandProperty Totalisiert { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.TotalisiertFieldName)); } }
            public DevExpress.Data.Filtering.OperandProperty Total { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.TotalFieldName)); } }
        }

        public Auftragstrukturposition(Session session) : base(session) { }

        private string titel;
        [Persistent("Titel"), NotNullValidator2]
        public string Titel { get { return titel; } set { this.Set(ref this.titel, value, "Titel"); } }

        private string anfangsText;
        [Persistent("AnfangsText")]
        public string AnfangsText { get { return anfangsText; } set { this.Set(ref this.anfangsText, value, "AnfangsText"); } }

        private string schlussText;
        [Persistent("SchlussText")]
        public string SchlussText { get { return schlussText; } set { this.Set(ref this.schlussText, value, "SchlussText"); } }

        private bool totalisiert;
        [Persistent("Totalisiert")]
        public bool Totalisiert { get { return totalisiert; } set { this.Set(ref this.totalisiert, value, "Totalisiert"); } }

        /// <summary>
        /// Recomputed on every read by walking the tree. The Totalisiert flag plays no part in this
        /// calculation.
        /// </summary>
        [NonPersistent]
        public decimal Total => GetTotal(pos => pos.Total);

        [NonPersistent]
        public decimal TotalDeckungsbeitrag => GetTotal(pos => pos.TotalDeckungsbeitrag);

        private decimal GetTotal(Func<Auftragposition, decimal> getValue)
        {
            return GetTotal(this, getValue);
        }

        /// <summary>
        /// Adds the selected value of each leaf Auftragposition and recurses into every other
        /// child. For example, leaf A with 10 plus nested structure S holding leaves of 5 and 7
        /// gives 10 + 12 = 22. An empty Childs collection gives 0.
        /// </summary>
        private decimal GetTotal(AuftragContainerposition auftragsStructure, Func<Auftragposition, decimal> getValue)
        {
            decimal result = 0.0M;
            foreach (var pos in auftragsStructure.Childs.OrderBy(x => x.Reihenfolge))
            {
                if (pos is Auftragposition)
                {
                    result += getValue(pos as Auftragposition);
                }
                else
                {
                    result += GetTotal(pos, getValue);

                }
            }

            return result;
        }


        /// <summary>
        /// The generic text of a structure position is its Titel, so reading or writing
        /// TextInternal goes through the Titel setter.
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
        /// Created lazily on first access and then shared by all callers of Fields.
        /// </summary>
        private static FieldsClass fields;
        public static new FieldsClass Fields
        {
            get
            {
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }

        /// <summary>
        /// Structure positions always report that they are not a variation.
        /// </summary>
        bool IOrderMgmtStructurePosition.IsVariation => false;
    }
}
