/*
 * Lets a user build a filter criterion as a tree of group and clause nodes that are drawn as
 * clickable rows of text. Setting FilterCriteria, FilterString or SourceControl goes through
 * CreateTree, which turns a criterion into nodes. Reading FilterCriteria asks the root node for a
 * fresh criterion each time. A mouse click or key sets focusInfo to one label part of one node,
 * and ShowElementMenu then opens that part's menu or value editor. Every edit ends in OnChanged,
 * which marks the layout stale and raises FilterChanged. The layout is recomputed lazily in
 * OnPaint, where a Graphics is at hand.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;

namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    /// <summary>
    /// Filter builder: a tree of groups (And, Or, Not And, Not Or) and clauses (field, comparison,
    /// value) whose criterion is FilterCriteria. Each label part opens its menu or editor on a
    /// click; (+) adds a clause to a group, (x) removes a node.
    /// </summary>
    [ToolboxItem(false)]
    public class FilterControlBase : BaseStyleControl
    {
        /// <summary>
        /// Never null: the constructor and CreateTree both set it, falling back to an empty And
        /// group.
        /// </summary>
        private GroupNode rootNode;
        private object sourceControl;
        /// <summary>
        /// The node and the label-part index that have focus. It is null after a rebuild, a removal
        /// or a clear, and then menus and the value editor do nothing.
        /// </summary>
        private FilterControlFocusInfo focusInfo;
        /// <summary>
        /// The only open value editor, or null. CloseValueEditor clears it before anything else.
        /// </summary>
        private BaseEdit valueEditor;
        /// <summary>
        /// When false, the next paint recomputes node positions before drawing.
        /// </summary>
        private bool layoutValid;

        public FilterControlBase()
        {
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
            BackColor = SystemColors.Window;
            // An empty And group, so the control starts with a root that the user can add clauses
            // to.
            rootNode = NewGroup(GroupType.And);
        }

        public event FilterChangedEventHandler FilterChanged;

        [Browsable(false)]
        public FilterColumnCollection FilterColumns { get; } = new FilterColumnCollection();

        [Browsable(false)]
        public GroupNode RootNode => rootNode;

        [Browsable(false)]
        public FilterControlFocusInfo FocusInfo => focusInfo;

        /// <summary>The focused label part (null when nothing is focused or laid out).</summary>
        [Browsable(false)]
        public FilterLabelInfoTextViewInfo FocusedItem =>
            focusInfo?.Node.ViewInfo.LabelInfo?.Items.OfType<FilterLabelInfoTextViewInfo>()
                .FirstOrDefault(i => (i.InfoText.Tag as NodeElement)?.GetFocusInfo().ElementIndex == focusInfo.ElementIndex);

        /// <summary>
        /// Valid because CreateViewInfo always builds a FilterControlViewInfo.
        /// </summary>
        internal FilterControlViewInfo FilterViewInfo => (FilterControlViewInfo)ViewInfo;

        public Color FieldNameColor { get; set; } = Color.Green;

        public Color OperatorColor { get; set; } = Color.Maroon;

        public Color ValueColor { get; set; } = Color.Blue;

        public Color EmptyValueColor { get; set; } = Color.Gray;

        public Color GroupOperatorColor { get; set; } = Color.Red;

        /// <summary>The data whose item properties are the fields.</summary>
        [DefaultValue(null)]
        public object SourceControl
        {
            get => sourceControl;
            set
            {
                // The criterion is read before the source changes, and the tree is then rebuilt
                // from it. This way the same clauses are kept, and their fields are looked up
                // again among the new source's columns.
                var criteria = FilterCriteria;
                sourceControl = value;
                UpdateFilterSourceControl();
                CreateTree(criteria);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CriteriaOperator FilterCriteria
        {
            // Builds a new criterion from the tree on every read. A tree with nothing to filter
            // gives null.
            get => rootNode.ToCriteria();
            set => CreateTree(value);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FilterString
        {
            get => CriteriaOperator.ToString(FilterCriteria);
            // Parsing goes through FilterCriteria, so the tree is rebuilt and focus and any open
            // editor are dropped.
            set => FilterCriteria = CriteriaOperator.Parse(value);
        }

        protected override BaseStyleControlViewInfo CreateViewInfo() => new FilterControlViewInfo(this);

        /// <summary>Makes a column of each field of the source (lists left out).</summary>
        protected virtual void UpdateFilterSourceControl()
        {
            // Old columns are disposed from a copy, because the collection itself is cleared right
            // after.
            foreach (var column in FilterColumns.ToList())
                column.Dispose();
            FilterColumns.Clear();
            if (sourceControl == null)
                return;
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(sourceControl))
            {
                // Only browsable properties become fields. A property whose type implements IList,
                // such as a child list, is left out.
                if (p.IsBrowsable && !typeof(IList).IsAssignableFrom(p.PropertyType))
                    FilterColumns.Add(new DataColumnInfoFilterColumn(new DataColumnInfo(p)));
            }
            FilterColumns.Sort();
        }

        /// <summary>Builds the node tree of a criterion: a group for each group operator, a clause for each comparison.</summary>
        protected virtual void CreateTree(CriteriaOperator criteria)
        {
            // The open editor is closed without keeping its value, because its clause is about to
            // leave the tree.
            CloseValueEditor(false);
            focusInfo = null;
            var node = CreateNode(criteria);
            // A criterion that is not a group gets wrapped. A single comparison becomes the only
            // clause of a new And root, and a null criterion leaves that root empty.
            rootNode = node as GroupNode ?? NewGroup(GroupType.And);
            if (node is ClauseNode)
                rootNode.Add(node);
            // Every node, including nested ones, is pointed at this control so that colors, fonts
            // and column lookups work.
            SetControl(rootNode);
            LayoutChanged();
        }

        private Node CreateNode(CriteriaOperator criteria)
        {
            // The order of the cases matters. The Not forms must be tested before the plain ones,
            // or Not(Contains(...)) would fall to the default case. For example,
            // Not(Contains([Name], 'x')) becomes a DoesNotContain clause on Name with the value
            // 'x'. Anything these cases do not fit becomes a Custom clause that keeps the
            // criterion as it is.
            switch (criteria)
            {
                case null:
                    return null;
                case GroupOperator group:
                    return CreateGroup(group, group.OperatorType == GroupOperatorType.And ? GroupType.And : GroupType.Or);
                case UnaryOperator not when not.OperatorType == UnaryOperatorType.Not && not.Operand is GroupOperator group:
                    return CreateGroup(group, group.OperatorType == GroupOperatorType.And ? GroupType.NotAnd : GroupType.NotOr);
                case UnaryOperator not when not.OperatorType == UnaryOperatorType.Not && not.Operand is UnaryOperator isNull && isNull.OperatorType == UnaryOperatorType.IsNull && isNull.Operand is OperandProperty p:
                    return new ClauseNode { FirstOperand = p, Operation = ClauseType.IsNotNull };
                case UnaryOperator isNull when isNull.OperatorType == UnaryOperatorType.IsNull && isNull.Operand is OperandProperty p:
                    return new ClauseNode { FirstOperand = p, Operation = ClauseType.IsNull };
                case UnaryOperator not when not.OperatorType == UnaryOperatorType.Not && not.Operand is FunctionOperator f && f.OperatorType == FunctionOperatorType.Contains && IsPropertyAndValue(f):
                    return Clause(f.Operands[0], f.Operands[1], ClauseType.DoesNotContain);
                case FunctionOperator f when IsPropertyAndValue(f) && f.OperatorType == FunctionOperatorType.Contains:
                    return Clause(f.Operands[0], f.Operands[1], ClauseType.Contains);
                case FunctionOperator f when IsPropertyAndValue(f) && f.OperatorType == FunctionOperatorType.StartsWith:
                    return Clause(f.Operands[0], f.Operands[1], ClauseType.BeginsWith);
                case FunctionOperator f when IsPropertyAndValue(f) && f.OperatorType == FunctionOperatorType.EndsWith:
                    return Clause(f.Operands[0], f.Operands[1], ClauseType.EndsWith);
                case BinaryOperator b when b.LeftOperand is OperandProperty && b.RightOperand is OperandValue && ClauseOf(b.OperatorType) != ClauseType.Custom:
                    return Clause(b.LeftOperand, b.RightOperand, ClauseOf(b.OperatorType));
                default:
                    // The field is shown only where PropertyOf can find one. In, Between or an
                    // expression with no plain field gets an empty property name.
                    return new ClauseNode { FirstOperand = PropertyOf(criteria), Operation = ClauseType.Custom, CustomCriteria = criteria };
            }
        }

        private GroupNode CreateGroup(GroupOperator group, GroupType type)
        {
            var node = NewGroup(type);
            foreach (var operand in group.Operands)
            {
                // Operands that map to no node, such as null ones, are skipped, so a group can end
                // up empty.
                var sub = CreateNode(operand);
                if (sub != null)
                    node.Add(sub);
            }
            return node;
        }

        /// <summary>The field that a criterion tests (In, Between, a comparison); an empty name when there is none.</summary>
        private static OperandProperty PropertyOf(CriteriaOperator criteria)
        {
            // In, Between and binary comparisons are tried in turn. The first one that matches
            // supplies the tested operand.
            var operand = (criteria as InOperator)?.LeftOperand ?? (criteria as BetweenOperator)?.TestExpression ?? (criteria as BinaryOperator)?.LeftOperand;
            return operand as OperandProperty ?? new OperandProperty(string.Empty);
        }

        /// <summary>
        /// Both operands are required to be a plain field followed by a constant, which is what
        /// makes the casts in Clause hold.
        /// </summary>
        private static bool IsPropertyAndValue(FunctionOperator f) => f.Operands.Count == 2 && f.Operands[0] is OperandProperty && f.Operands[1] is OperandValue;

        private static ClauseNode Clause(CriteriaOperator property, CriteriaOperator value, ClauseType type) =>
            new ClauseNode { FirstOperand = (OperandProperty)property, Operation = type, Value = ((OperandValue)value).Value };

        private static ClauseType ClauseOf(BinaryOperatorType type)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal: return ClauseType.Equals;
                case BinaryOperatorType.NotEqual: return ClauseType.DoesNotEqual;
                case BinaryOperatorType.Greater: return ClauseType.Greater;
                case BinaryOperatorType.GreaterOrEqual: return ClauseType.GreaterOrEqual;
                case BinaryOperatorType.Less: return ClauseType.Less;
                case BinaryOperatorType.LessOrEqual: return ClauseType.LessOrEqual;
                // Operators with no clause, such as Like or arithmetic, give Custom. CreateNode
                // then keeps the whole comparison as a Custom clause.
                default: return ClauseType.Custom;
            }
        }

        private GroupNode NewGroup(GroupType type) => new GroupNode { NodeType = type, Control = this };

        private void SetControl(Node node)
        {
            // Runs over the whole subtree, because nodes built by CreateNode are added to groups
            // before the root knows its control.
            node.Control = this;
            if (node is GroupNode group)
                foreach (var sub in group.SubNodes)
                    SetControl(sub);
        }

        #region Editing

        /// <summary>Opens what the part of the given type offers: menus, the value editor, or adds or removes a node.</summary>
        protected virtual void ShowElementMenu(ElementType type)
        {
            switch (type)
            {
                case ElementType.Property:
                    ShowPropertyMenu();
                    break;
                case ElementType.Operation:
                    ShowOperationMenu();
                    break;
                case ElementType.Value:
                    ShowValueEditor();
                    break;
                case ElementType.Group:
                    ShowGroupMenu();
                    break;
                case ElementType.NodeAdd:
                    // The plus part of a group adds to that group. FocusedGroup also makes this
                    // work when a clause is focused.
                    AddClause(FocusedGroup);
                    break;
                case ElementType.NodeRemove:
                    RemoveNode(focusInfo?.Node);
                    break;
            }
        }

        /// <summary>A menu of the fields; the chosen one goes to the focused clause.</summary>
        protected virtual void ShowPropertyMenu()
        {
            ShowMenu(FilterColumns.Select(c => new ToolStripMenuItem(c.ColumnCaption, null, (s, e) => MenuItemPropertyClick(c.FieldName))).ToArray());
        }

        /// <summary>Sets the field of the focused clause; a comparison the field does not offer becomes Equals.</summary>
        protected void MenuItemPropertyClick(string fieldName)
        {
            // A focus that is not on a clause ignores the menu click.
            if (!(focusInfo?.Node is ClauseNode clause))
                return;
            clause.FirstOperand = new OperandProperty(fieldName);
            // The old comparison is kept only when the new field's clause class offers it. For
            // example, Contains on a text field drops back to Equals when the field changes to one
            // whose class offers only the default list.
            if (!ClauseNode.ClausesFor(clause.Column?.ClauseClass ?? FilterColumnClauseClass.Generic).Contains(clause.Operation))
                clause.Operation = ClauseType.Equals;
            // The old value is cleared, because it may not suit the new field's type.
            clause.Value = null;
            OnChanged(FilterChangedAction.FieldNameChange, clause);
        }

        private void ShowOperationMenu()
        {
            // Custom clauses have no operator part to replace, so they get no menu.
            if (!(focusInfo?.Node is ClauseNode clause) || clause.Operation == ClauseType.Custom)
                return;
            ShowMenu(ClauseNode.ClausesFor(clause.Column?.ClauseClass ?? FilterColumnClauseClass.Generic)
                .Select(t => new ToolStripMenuItem(FilterTexts.Clause(t), null, (s, e) =>
                {
                    clause.Operation = t;
                    OnChanged(FilterChangedAction.OperationChanged, clause);
                }) { Checked = t == clause.Operation }).ToArray());
        }

        private void ShowGroupMenu()
        {
            if (!(focusInfo?.Node is GroupNode group))
                return;
            var items = Enum.GetValues(typeof(GroupType)).Cast<GroupType>()
                .Select(t => (ToolStripItem)new ToolStripMenuItem(FilterTexts.Group(t), null, (s, e) =>
                {
                    group.NodeType = t;
                    OnChanged(FilterChangedAction.GroupTypeChanged, group);
                }) { Checked = t == group.NodeType }).ToList();
            items.Add(new ToolStripSeparator());
            items.Add(new ToolStripMenuItem(FilterTexts.AddCondition, null, (s, e) => AddClause(group)));
            items.Add(new ToolStripMenuItem(FilterTexts.AddGroup, null, (s, e) =>
            {
                var sub = NewGroup(GroupType.And);
                group.Add(sub);
                OnChanged(FilterChangedAction.AddGroupNode, sub);
            }));
            // Only the root offers Clear All, because the root can never be removed. Every other
            // group offers Remove instead.
            if (group == rootNode)
                items.Add(new ToolStripMenuItem(FilterTexts.ClearAll, null, (s, e) =>
                {
                    // Clearing removes the children but keeps the root group and its type.
                    rootNode.SubNodes.Clear();
                    focusInfo = null;
                    OnChanged(FilterChangedAction.ClearAll, rootNode);
                }));
            else
                items.Add(new ToolStripMenuItem(FilterTexts.Remove, null, (s, e) => RemoveNode(group)));
            ShowMenu(items.ToArray());
        }

        private void ShowMenu(ToolStripItem[] items)
        {
            // The menu is anchored under the focused label part. With no focused part, or nothing
            // to offer, no menu appears.
            var item = FocusedItem;
            if (item == null || items.Length == 0)
                return;
            var menu = new ContextMenuStrip();
            menu.Items.AddRange(items);
            // Disposal is posted instead of run at once, so the menu is not disposed inside its
            // own Closed handler.
            menu.Closed += (s, e) => BeginInvoke(new Action(menu.Dispose));
            menu.Show(this, new Point(item.Bounds.Left, item.Bounds.Bottom));
        }

        /// <summary>
        /// Resolves to the focused group, or to the parent group of a focused clause, or to the
        /// root when nothing has focus.
        /// </summary>
        private GroupNode FocusedGroup => focusInfo?.Node as GroupNode ?? focusInfo?.Node?.ParentNode ?? rootNode;

        /// <summary>Adds a clause on the first field to the group.</summary>
        protected void AddClause(GroupNode group)
        {
            if (group == null)
                return;
            // A new clause is on the first column, or on an empty field name when there are no
            // columns. Its comparison is the enum's default, Equals.
            var clause = new ClauseNode { FirstOperand = new OperandProperty(FilterColumns.FirstOrDefault()?.FieldName ?? string.Empty) };
            group.Add(clause);
            // Focus moves to part 0 of the new clause, which is its field name.
            focusInfo = new FilterControlFocusInfo(clause, 0);
            OnChanged(FilterChangedAction.AddConditionNode, clause);
        }

        /// <summary>Removes a node from its group (the root stays).</summary>
        protected void RemoveNode(Node node)
        {
            // The root has no parent, so it and a null node are ignored.
            if (node?.ParentNode == null)
                return;
            CloseValueEditor(false);
            node.ParentNode.SubNodes.Remove(node);
            focusInfo = null;
            OnChanged(FilterChangedAction.RemoveNode, node);
        }

        /// <summary>Edits the focused clause's value with its column's editor; Enter or leaving the editor keeps the value, Escape drops it.</summary>
        private void ShowValueEditor()
        {
            var item = FocusedItem;
            // Null and not-null clauses and Custom clauses have no value part to edit. A missing
            // focused part also returns.
            if (!(focusInfo?.Node is ClauseNode clause) || !clause.HasValue || item == null)
                return;
            CloseValueEditor(false);
            // The column's editor is used when it has one. Otherwise a plain text box is used.
            var edit = clause.Column?.ColumnEditor?.CreateEditor() ?? new TextEdit();
            // The editor sits over the value part and is at least 150 pixels wide, or the part's
            // width plus 40 when that is larger. For example, a part 60 wide gives 150 and a part
            // 130 wide gives 170.
            edit.Bounds = new Rectangle(item.Bounds.Left, item.Bounds.Top - 2, Math.Max(150, item.Bounds.Width + 40), FilterViewInfo.NodeHeight);
            edit.EditValue = clause.Value;
            // The clause travels in the editor's Tag, so CloseValueEditor writes the value back to
            // the right clause.
            edit.Tag = clause;
            edit.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                {
                    // The key is marked handled so that the editor does not process Enter or
                    // Escape itself.
                    e.Handled = true;
                    CloseValueEditor(e.KeyCode == Keys.Enter);
                }
            };
            // Leaving the editor by any other way keeps the value.
            edit.Leave += (s, e) => CloseValueEditor(true);
            valueEditor = edit;
            Controls.Add(edit);
            edit.Focus();
        }

        private void CloseValueEditor(bool accept)
        {
            var edit = valueEditor;
            if (edit == null)
                return;
            // The field is cleared first, so a nested call returns at once and neither keeps nor
            // drops the value twice. Such a call can come from the editor's Leave handler after
            // Enter or Escape.
            valueEditor = null;
            var clause = (ClauseNode)edit.Tag;
            if (accept)
                clause.Value = ConvertValue(edit.EditValue, clause.Column?.ColumnType);
            Controls.Remove(edit);
            // While a handle exists, disposal is posted, because this method can run inside the
            // editor's own KeyDown or Leave handler.
            if (IsHandleCreated)
                BeginInvoke(new Action(edit.Dispose));
            else
                edit.Dispose();
            // FilterChanged is raised only when the value was kept. Escape changes nothing.
            if (accept)
                OnChanged(FilterChangedAction.ValueChanged, clause);
        }

        /// <summary>The edited value in the field's type; text that does not convert stays text.</summary>
        internal static object ConvertValue(object value, Type type)
        {
            // Null, DBNull and the empty string all clear the value.
            if (value == null || value is DBNull || (value is string s && s.Length == 0))
                return null;
            if (type == null)
                return value;
            // Nullable field types are unwrapped, so int? is converted as int.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsInstanceOfType(value))
                return value;
            // For example, "42" for an int field gives 42 by way of Convert.ChangeType in the
            // current culture. "abc" throws FormatException, is caught, and stays the string
            // "abc". For an enum field, text is parsed without regard to case.
            try
            {
                if (type.IsEnum)
                    return value is string text ? Enum.Parse(type, text, true) : Enum.ToObject(type, value);
                if (type == typeof(Guid))
                    return new Guid(value.ToString());
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                    return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
            {
            }
            return value;
        }

        protected virtual void OnChanged(FilterChangedAction action, Node node)
        {
            // The layout goes stale before listeners run, so the next paint shows the change.
            LayoutChanged();
            FilterChanged?.Invoke(this, new FilterChangedEventArgs(action, node));
        }

        #endregion

        #region Layout, painting and input

        /// <summary>The layout is made again at the next paint.</summary>
        public void LayoutChanged()
        {
            // The layout is not computed here. OnPaint does that with its Graphics.
            layoutValid = false;
            Invalidate();
        }

        private Node NodeAt(Point p) =>
            FilterViewInfo.AllNodes().FirstOrDefault(n => n.ViewInfo.PartAt(p) != null);

        protected override void OnResize(EventArgs e)
        {
            layoutValid = false;
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!layoutValid)
            {
                // Positions are computed only once per change, on the first paint after
                // LayoutChanged or a resize.
                FilterViewInfo.CalcViewInfo(e.Graphics);
                layoutValid = true;
            }
            e.Graphics.Clear(BackColor);
            var focused = FocusedItem;
            foreach (var node in FilterViewInfo.AllNodes())
            {
                var label = node.ViewInfo.LabelInfo;
                if (label == null)
                    continue;
                foreach (var item in label.Items.OfType<FilterLabelInfoTextViewInfo>())
                {
                    // The part under the mouse is underlined, except for parts with no action,
                    // such as a Custom clause's text.
                    bool hot = item == label.ActiveItem && (item.InfoText.Tag as NodeElement)?.Type != ElementType.None;
                    // An underline font is made only for the hot part and disposed after drawing.
                    // Other parts use the control's font.
                    using (var font = hot ? new Font(Font, FontStyle.Underline) : null)
                    {
                        // The focus rectangle appears only while the control has input focus,
                        // which is why focus changes repaint.
                        if (item == focused && Focused)
                            ControlPaint.DrawFocusRectangle(e.Graphics, item.Bounds);
                        TextRenderer.DrawText(e.Graphics, item.InfoText.Text, font ?? Font, item.Bounds.Location, item.InfoText.Color, TextFormatFlags.NoPadding);
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool changed = false;
            bool overPart = false;
            foreach (var node in FilterViewInfo.AllNodes())
            {
                var label = node.ViewInfo.LabelInfo;
                if (label == null)
                    continue;
                // Each label's hot part is tracked separately, and a label that the mouse is not
                // over gets null.
                var part = node.ViewInfo.PartAt(e.Location);
                overPart |= part != null && (part.InfoText.Tag as NodeElement)?.Type != ElementType.None;
                if (label.ActiveItem != part)
                {
                    label.ActiveItem = part;
                    changed = true;
                }
            }
            Cursor = overPart ? Cursors.Hand : Cursors.Default;
            // The control is repainted only when some hot part changed, not on every mouse move.
            if (changed)
                Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var node = NodeAt(e.Location);
            // A click outside any part, or on a part with no element tag, leaves focus as it was.
            if (!(node?.ViewInfo.PartAt(e.Location)?.InfoText.Tag is NodeElement element))
                return;
            focusInfo = element.GetFocusInfo();
            Invalidate();
            // Any button moves focus, but only the left button opens the part's menu or editor.
            if (e.Button == MouseButtons.Left)
                ShowElementMenu(element.Type);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Keys.Add and Keys.Subtract are the numeric-keypad plus and minus keys. They act on
            // the focused group and the focused node.
            if (e.KeyCode == Keys.Add)
                AddClause(FocusedGroup);
            else if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Delete)
                RemoveNode(focusInfo?.Node);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Columns are disposed from a copy, as in UpdateFilterSourceControl.
                foreach (var column in FilterColumns.ToList())
                    column.Dispose();
                FilterColumns.Clear();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
