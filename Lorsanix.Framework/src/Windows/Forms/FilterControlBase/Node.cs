/*
 * Defines the node tree that backs the filter builder. Each node can turn itself into a criterion,
 * and it supplies the row of colored, clickable label parts that the control draws. A GroupNode
 * combines its children's criteria with And or Or, optionally negated. A ClauseNode maps one
 * comparison on one field to a criterion. Each label part carries a NodeElement that holds its
 * node and part index. That is how a click on drawn text finds its way back to a node and a menu.
 * ClausesFor sets which comparisons a column's clause class offers, and FilterTexts holds the
 * German texts that are shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Frames;

namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    /// <summary>
    /// The comparison of a clause. Custom holds a loaded criterion that the clause menus cannot
    /// show (In, Between, expressions); it is kept as it is.
    /// </summary>
    public enum ClauseType
    {
        /// <summary>
        /// Equals is 0, so a newly made clause starts as Equals.
        /// </summary>
        Equals = 0,
        DoesNotEqual,
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual,
        Contains,
        DoesNotContain,
        BeginsWith,
        EndsWith,
        IsNull,
        IsNotNull,
        Custom
    }

    /// <summary>
    /// The focused part of the filter: a node and the index of its label text.
    /// </summary>
    public class FilterControlFocusInfo
    {
        /// <summary>
        /// The index is the position that Part gives a label part. FocusedItem matches drawn parts
        /// back to focus by this index.
        /// </summary>
        public FilterControlFocusInfo(Node node, int elementIndex)
        {
            Node = node;
            ElementIndex = elementIndex;
        }

        public Node Node { get; }

        public int ElementIndex { get; }
    }

    /// <summary>
    /// A node of the filter tree. Its label is a row of text parts; each part's tag is a
    /// NodeElement that says which menu a click opens.
    /// </summary>
    public abstract class Node : ILabelInfoEx
    {
        private NodeViewInfo viewInfo;

        /// <summary>
        /// Set by the control or by GroupNode.Add. Colors and column lookups fall back to defaults
        /// while it is null.
        /// </summary>
        public FilterControlBase Control { get; internal set; }

        /// <summary>
        /// Null only for the root, which is how RemoveNode and CreateTexts recognize the root.
        /// </summary>
        public GroupNode ParentNode { get; internal set; }

        /// <summary>
        /// Created on first use and kept for the node's lifetime.
        /// </summary>
        public NodeViewInfo ViewInfo => viewInfo ?? (viewInfo = CreateViewInfo());

        protected abstract NodeViewInfo CreateViewInfo();

        /// <summary>The criterion of the node; null when it has nothing to filter yet.</summary>
        public abstract CriteriaOperator ToCriteria();

        /// <summary>The label parts, in order.</summary>
        protected abstract IEnumerable<LabelInfoText> CreateTexts();

        /// <summary>
        /// Every part is tagged with a NodeElement that points back to this node with the given
        /// index and action type.
        /// </summary>
        protected LabelInfoText Part(string text, Color color, ElementType type, int index) =>
            new LabelInfoText(text, color, false, new NodeElement(new FilterControlFocusInfo(this, index), type));

        Node ILabelInfoEx.Owner => this;

        Point ILabelInfo.ClientLocation => new Point(ViewInfo.Left, ViewInfo.Top);

        /// <summary>
        /// Rebuilt on each read, so the label always reflects the node's current state.
        /// </summary>
        List<LabelInfoText> ILabelInfo.Texts => CreateTexts().ToList();

        Font ILabelInfo.Font => Control?.Font ?? System.Windows.Forms.Control.DefaultFont;
    }

    public class GroupNode : Node
    {
        public GroupType NodeType { get; set; }

        public List<Node> SubNodes { get; } = new List<Node>();

        public void Add(Node node)
        {
            // Add also adopts the group's control. A node moved from another group is not removed
            // from that group.
            node.ParentNode = this;
            node.Control = Control;
            SubNodes.Add(node);
        }

        protected override NodeViewInfo CreateViewInfo() => new GroupNodeViewInfo(this);

        public override CriteriaOperator ToCriteria()
        {
            // Children with nothing to filter, such as clauses on an empty field or empty groups,
            // are left out.
            var operands = SubNodes.Select(n => n.ToCriteria()).Where(c => !ReferenceEquals(c, null)).ToList();
            if (operands.Count == 0)
                return null;
            var type = NodeType == GroupType.And || NodeType == GroupType.NotAnd ? GroupOperatorType.And : GroupOperatorType.Or;
            // One operand is not wrapped in a group. For example, an Or group holding a single
            // clause [A] = 1 gives just [A] = 1, and a NotOr of that gives Not([A] = 1).
            // CreateTree therefore reads such a criterion back as a plain clause or a Custom
            // clause, not as a group.
            CriteriaOperator group = operands.Count == 1 ? operands[0] : new GroupOperator(type, operands);
            return NodeType == GroupType.NotAnd || NodeType == GroupType.NotOr ? new UnaryOperator(UnaryOperatorType.Not, group) : group;
        }

        protected override IEnumerable<LabelInfoText> CreateTexts()
        {
            // Parts 0 to 2 are the group type, add and remove.
            yield return Part(FilterTexts.Group(NodeType), Control?.GroupOperatorColor ?? Color.Red, ElementType.Group, 0);
            yield return Part(" (+)", Control?.ForeColor ?? Color.Black, ElementType.NodeAdd, 1);
            // The root has no remove part.
            if (ParentNode != null)
                yield return Part(" (x)", Control?.ForeColor ?? Color.Black, ElementType.NodeRemove, 2);
        }
    }

    public class ClauseNode : Node
    {
        public OperandProperty FirstOperand { get; set; }

        public ClauseType Operation { get; set; }

        public object Value { get; set; }

        /// <summary>The criterion of a Custom clause.</summary>
        public CriteriaOperator CustomCriteria { get; set; }

        /// <summary>
        /// The column whose field name matches the clause's field, looked up in the owning
        /// control's columns. It is null without a control.
        /// </summary>
        public FilterColumn Column => Control?.FilterColumns[FirstOperand?.PropertyName];

        protected override NodeViewInfo CreateViewInfo() => new ClauseNodeViewInfo(this);

        public override CriteriaOperator ToCriteria()
        {
            // A Custom clause gives back the criterion it was loaded with, unchanged.
            if (Operation == ClauseType.Custom)
                return CustomCriteria;
            // A clause with no field has nothing to filter, and its parent group skips it.
            if (ReferenceEquals(FirstOperand, null) || string.IsNullOrEmpty(FirstOperand.PropertyName))
                return null;
            // Fresh operands are made on each call, so the returned criterion does not share the
            // clause's own OperandProperty.
            var property = new OperandProperty(FirstOperand.PropertyName);
            var value = new OperandValue(Value);
            switch (Operation)
            {
                case ClauseType.DoesNotEqual: return new BinaryOperator(property, value, BinaryOperatorType.NotEqual);
                case ClauseType.Greater: return new BinaryOperator(property, value, BinaryOperatorType.Greater);
                case ClauseType.GreaterOrEqual: return new BinaryOperator(property, value, BinaryOperatorType.GreaterOrEqual);
                case ClauseType.Less: return new BinaryOperator(property, value, BinaryOperatorType.Less);
                case ClauseType.LessOrEqual: return new BinaryOperator(property, value, BinaryOperatorType.LessOrEqual);
                case ClauseType.Contains: return new FunctionOperator(FunctionOperatorType.Contains, property, value);
                case ClauseType.DoesNotContain: return new UnaryOperator(UnaryOperatorType.Not, new FunctionOperator(FunctionOperatorType.Contains, property, value));
                case ClauseType.BeginsWith: return new FunctionOperator(FunctionOperatorType.StartsWith, property, value);
                case ClauseType.EndsWith: return new FunctionOperator(FunctionOperatorType.EndsWith, property, value);
                // NullOperator is a UnaryOperator of type IsNull, which is the form that
                // CreateNode recognizes when it reads a criterion back.
                case ClauseType.IsNull: return new NullOperator(property);
                case ClauseType.IsNotNull: return new UnaryOperator(UnaryOperatorType.Not, new NullOperator(property));
                // Equals and any other comparison not listed above give an equality test.
                default: return new BinaryOperator(property, value, BinaryOperatorType.Equal);
            }
        }

        /// <summary>
        /// False for null and not-null tests and for Custom clauses. These show no value part and
        /// open no value editor.
        /// </summary>
        public bool HasValue => Operation != ClauseType.IsNull && Operation != ClauseType.IsNotNull && Operation != ClauseType.Custom;

        protected override IEnumerable<LabelInfoText> CreateTexts()
        {
            var c = Control;
            if (Operation == ClauseType.Custom)
            {
                // A Custom clause shows its whole criterion as one inactive part, so a click opens
                // nothing and only its remove part acts.
                yield return Part(CriteriaOperator.ToString(CustomCriteria), c?.ForeColor ?? Color.Black, ElementType.None, 0);
            }
            else
            {
                yield return Part(Column?.ColumnCaption ?? FirstOperand?.PropertyName ?? FilterTexts.EmptyField, c?.FieldNameColor ?? Color.Green, ElementType.Property, 0);
                // No-break spaces pad the operator text on both sides.
                yield return Part("\u00A0" + FilterTexts.Clause(Operation) + "\u00A0", c?.OperatorColor ?? Color.Maroon, ElementType.Operation, 1);
                if (HasValue)
                    yield return Part(Value == null ? FilterTexts.EmptyValue : FilterTexts.Format(Value), Value == null ? c?.EmptyValueColor ?? Color.Gray : c?.ValueColor ?? Color.Blue, ElementType.Value, 2);
            }
            // The remove part always has index 3, so its index differs from the other parts even
            // when there is no value part.
            yield return Part(" (x)", c?.ForeColor ?? Color.Black, ElementType.NodeRemove, 3);
        }

        /// <summary>The comparisons offered for a column of the clause class.</summary>
        public static IEnumerable<ClauseType> ClausesFor(FilterColumnClauseClass clauseClass)
        {
            // Equality and null tests are offered for every class. A String column gets all twelve
            // comparisons: the text tests, then the ordering comparisons. A Generic column gets
            // eight, with no text tests. Any other class gets only the four comparisons for
            // equality and null.
            yield return ClauseType.Equals;
            yield return ClauseType.DoesNotEqual;
            if (clauseClass == FilterColumnClauseClass.String)
            {
                yield return ClauseType.Contains;
                yield return ClauseType.DoesNotContain;
                yield return ClauseType.BeginsWith;
                yield return ClauseType.EndsWith;
            }
            if (clauseClass == FilterColumnClauseClass.Generic || clauseClass == FilterColumnClauseClass.String)
            {
                yield return ClauseType.Greater;
                yield return ClauseType.GreaterOrEqual;
                yield return ClauseType.Less;
                yield return ClauseType.LessOrEqual;
            }
            yield return ClauseType.IsNull;
            yield return ClauseType.IsNotNull;
        }
    }

    /// <summary>The texts of the filter builder.</summary>
    internal static class FilterTexts
    {
        public const string EmptyField = "<Feld wählen>";
        public const string EmptyValue = "<Wert eingeben>";
        public const string AddCondition = "Bedingung hinzufügen";
        public const string AddGroup = "Gruppe hinzufügen";
        public const string Remove = "Entfernen";
        public const string ClearAll = "Alle entfernen";

        public static string Group(GroupType type)
        {
            // Any type not listed, which is And, gets the And text.
            switch (type)
            {
                case GroupType.Or: return "Oder";
                case GroupType.NotAnd: return "Nicht Und";
                case GroupType.NotOr: return "Nicht Oder";
                default: return "Und";
            }
        }

        public static string Clause(ClauseType type)
        {
            // Equals and any type not listed, such as Custom, get the equality text.
            switch (type)
            {
                case ClauseType.DoesNotEqual: return "ist ungleich";
                case ClauseType.Greater: return "ist größer als";
                case ClauseType.GreaterOrEqual: return "ist größer oder gleich";
                case ClauseType.Less: return "ist kleiner als";
                case ClauseType.LessOrEqual: return "ist kleiner oder gleich";
                case ClauseType.Contains: return "enthält";
                case ClauseType.DoesNotContain: return "enthält nicht";
                case ClauseType.BeginsWith: return "beginnt mit";
                case ClauseType.EndsWith: return "endet mit";
                case ClauseType.IsNull: return "ist leer";
                case ClauseType.IsNotNull: return "ist nicht leer";
                default: return "ist gleich";
            }
        }

        /// <summary>
        /// Dates show as the current culture's short date, without the time. Other values use the
        /// current culture's string form.
        /// </summary>
        public static string Format(object value) =>
            value is DateTime d ? d.ToString("d", CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
    }
}
