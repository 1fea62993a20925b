// Stand-in for DevExpress filter editing: FilterControl edits the criteria as text (parsed by the XPO stand-in's CriteriaOperator) with a list of the source's fields; FilterEditorControl hosts it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Data
{
    /// <summary>A field of a data source: its name, caption, type and property descriptor.</summary>
    public class DataColumnInfo
    {
        public DataColumnInfo(PropertyDescriptor descriptor) { PropertyDescriptor = descriptor; }
        public PropertyDescriptor PropertyDescriptor { get; }
        public string Name => PropertyDescriptor.Name;
        public string Caption => string.IsNullOrEmpty(PropertyDescriptor.DisplayName) ? PropertyDescriptor.Name : PropertyDescriptor.DisplayName;
        public Type Type => PropertyDescriptor.PropertyType;
        public bool ReadOnly => PropertyDescriptor.IsReadOnly;
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    public enum FilterColumnClauseClass { Generic, String, DateTime, Lookup, Blob }

    /// <summary>A field that a filter can use.</summary>
    public abstract class FilterColumn : IDisposable, IComparable
    {
        public abstract string FieldName { get; }
        public abstract string ColumnCaption { get; }
        public abstract Type ColumnType { get; }
        public abstract RepositoryItem ColumnEditor { get; }
        public virtual FilterColumnClauseClass ClauseClass => ColumnType == typeof(string) ? FilterColumnClauseClass.String : FilterColumnClauseClass.Generic;
        public virtual Image Image => null;
        public virtual void SetColumnEditor(RepositoryItem item) { }
        public virtual void SetColumnCaption(string caption) { }
        public virtual void SetImage(Image image) { }
        public int CompareTo(object obj) => string.Compare(ColumnCaption, (obj as FilterColumn)?.ColumnCaption, StringComparison.CurrentCulture);
        public override string ToString() => ColumnCaption;
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing) { }
    }

    /// <summary>A field described by a DataColumnInfo; its editor follows its type.</summary>
    public class DataColumnInfoFilterColumn : FilterColumn
    {
        private RepositoryItem editor;
        private string caption;
        private Image image;

        public DataColumnInfoFilterColumn(DataColumnInfo column) { Column = column; caption = column.Caption; }

        public DataColumnInfo Column { get; }
        public override string FieldName => Column.Name;
        public override string ColumnCaption => caption;
        public override Type ColumnType => Column.Type;
        public override Image Image => image;
        public override RepositoryItem ColumnEditor => editor ?? (editor = CreateEditor());
        public override void SetColumnEditor(RepositoryItem item) => editor = item;
        public override void SetColumnCaption(string caption) => this.caption = caption;
        public override void SetImage(Image image) => this.image = image;

        private RepositoryItem CreateEditor()
        {
            var t = Nullable.GetUnderlyingType(ColumnType) ?? ColumnType;
            if (t == typeof(bool)) return new RepositoryItemCheckEdit();
            if (t == typeof(DateTime)) return new RepositoryItemDateEdit();
            if (t.IsEnum) { var c = new RepositoryItemImageComboBox(); c.Items.AddEnum(t); return c; }
            if (t == typeof(decimal) || t == typeof(int) || t == typeof(long) || t == typeof(double) || t == typeof(short) || t == typeof(float)) return new RepositoryItemSpinEdit();
            return new RepositoryItemTextEdit();
        }

        protected override void Dispose(bool disposing) { if (disposing) editor?.Dispose(); base.Dispose(disposing); }
    }

    public class FilterColumnCollection : List<FilterColumn>
    {
        public FilterColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }

    /// <summary>Creates the bound property (filter column) of a field found by a pick manager.</summary>
    public interface IIBoundPropertyCreator
    {
        object CreateProperty(object dataSource, string displayName, string dataMember, PropertyDescriptor property);
    }

    /// <summary>A field of the filter's source in the field list, with the fields below it.</summary>
    public class FilterModelPropertyNode
    {
        public FilterModelPropertyNode(string displayName, string dataMember, bool isList, object property, object parent)
        {
            DisplayName = displayName; DataMember = dataMember; IsList = isList; Property = property; Parent = parent;
        }
        public string DisplayName { get; }
        public string DataMember { get; }
        public bool IsList { get; }
        public bool IsDataMemberNode => !IsList;
        public object Property { get; }
        public object Parent { get; }
        public IList ChildNodes { get; } = new ArrayList();
        public override string ToString() => DisplayName;
    }

    /// <summary>Lists the fields of a data source (nested objects one level deep) as property nodes.</summary>
    public class FilterModelPickManager
    {
        private readonly IIBoundPropertyCreator creator;
        public FilterModelPickManager(IIBoundPropertyCreator boundPropertyCreator) { creator = boundPropertyCreator; }

        public virtual void FillNodes(object dataSource, string dataMember, IList nodes)
        {
            FillNodes(dataSource, dataMember, nodes, ListBindingHelper.GetListItemProperties(dataSource), null, 0);
        }

        private void FillNodes(object dataSource, string prefix, IList nodes, PropertyDescriptorCollection properties, FilterModelPropertyNode parent, int depth)
        {
            foreach (PropertyDescriptor p in properties)
            {
                if (!p.IsBrowsable) continue;
                string member = string.IsNullOrEmpty(prefix) ? p.Name : prefix + "." + p.Name;
                bool isList = typeof(IList).IsAssignableFrom(p.PropertyType) || (typeof(IEnumerable).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(string));
                var node = new FilterModelPropertyNode(p.DisplayName ?? p.Name, member, isList, creator?.CreateProperty(dataSource, p.DisplayName ?? p.Name, member, p), (object)parent ?? this);
                nodes.Add(node);
                bool complex = !isList && !p.PropertyType.IsPrimitive && !p.PropertyType.IsEnum && p.PropertyType != typeof(string) && p.PropertyType != typeof(decimal) && p.PropertyType != typeof(DateTime) && !p.PropertyType.IsValueType;
                if (complex && depth < 1) FillNodes(dataSource, member, node.ChildNodes, TypeDescriptor.GetProperties(p.PropertyType), node, depth + 1);
            }
        }
    }

    /// <summary>The model of a filter control: the criteria and the field list of its source.</summary>
    public class FilterTreeNodeModel : IIBoundPropertyCreator
    {
        private FilterModelPickManager pickManager;

        public FilterTreeNodeModel() { pickManager = new FilterModelPickManager(this); }

        public FilterModelPickManager PickManager => pickManager;
        public object SourceControl { get; set; }
        public CriteriaOperator FilterCriteria { get; set; }

        /// <summary>The field nodes of the source (through the pick manager).</summary>
        public IList GetPropertyNodes()
        {
            var nodes = new ArrayList();
            if (SourceControl != null) pickManager.FillNodes(SourceControl, string.Empty, nodes);
            return nodes;
        }

        public virtual object CreateProperty(object dataSource, string displayName, string dataMember, PropertyDescriptor property) =>
            new DataColumnInfoFilterColumn(new DataColumnInfo(property));
    }

    public class WinFilterTreeNodeModel : FilterTreeNodeModel
    {
        public WinFilterTreeNodeModel(FilterControl control) { Control = control; }
        public FilterControl Control { get; }
    }

    public class CreateCustomRepositoryItemEventArgs : EventArgs
    {
        public CreateCustomRepositoryItemEventArgs(DataColumnInfoFilterColumn column) { Column = column; }
        public DataColumnInfoFilterColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CreateCustomRepositoryItemEventHandler(object sender, CreateCustomRepositoryItemEventArgs e);
}

namespace DevExpress.XtraEditors
{
    public class FilterChangedEventArgs : EventArgs { }
    public delegate void FilterChangedEventHandler(object sender, FilterChangedEventArgs e);

    /// <summary>Edits a filter criterion as text; a list of the source's fields inserts a field on double click. Valid text sets FilterCriteria.</summary>
    public class FilterControl : Control
    {
        /// <summary>
        /// The criterion is edited as free text in a TextBox, with a field tree beside it, unlike
        /// the DevExpress FilterControl, which edits it as a tree of clickable conditions.
        /// </summary>
        private readonly TextBox text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly TreeView fields = new TreeView { Dock = DockStyle.Left, Width = 180 };
        private readonly Label error = new Label { Dock = DockStyle.Bottom, Height = 18, ForeColor = Color.Firebrick };
        private FilterTreeNodeModel model;
        private CriteriaOperator criteria;
        private object sourceControl;
        private bool updating;

        public FilterControl()
        {
            Controls.Add(text);
            Controls.Add(fields);
            Controls.Add(error);
            text.TextChanged += (s, e) => { if (!updating) ParseText(); };
            fields.NodeMouseDoubleClick += (s, e) => { if (e.Node?.Tag is FilterModelPropertyNode n && n.IsDataMemberNode) text.SelectedText = "[" + n.DataMember + "]"; };
            Size = new Size(300, 200);
        }

        public event FilterChangedEventHandler FilterChanged;
        /// <summary>Raised after FilterString has changed (typed text that parses, or a set criterion).</summary>
        public event EventHandler FilterStringChanged;
        public event CreateCustomRepositoryItemEventHandler CreateCustomRepositoryItem;

        /// <summary>The model (created on first use by CreateModel).</summary>
        [Browsable(false)]
        public FilterTreeNodeModel Model => model ?? (model = CreateModel());
        protected virtual WinFilterTreeNodeModel CreateModel() => new WinFilterTreeNodeModel(this);

        public FilterColumnCollection FilterColumns { get; } = new FilterColumnCollection();
        /// <summary>
        /// This flag, AllowAggregateEditing and the Appearance colors below are only stored, and
        /// nothing in this stub reads them, unlike DevExpress, where they change the editor's
        /// menus, aggregate editing and colors.
        /// </summary>
        public bool UseMenuForOperandsAndOperators { get; set; }
        public FilterControlAllowAggregateEditing AllowAggregateEditing { get; set; }
        public Color AppearanceEmptyValueColor { get; set; }
        public Color AppearanceFieldNameColor { get; set; }
        public Color AppearanceGroupOperatorColor { get; set; }
        public Color AppearanceOperatorColor { get; set; }
        public Color AppearanceValueColor { get; set; }

        /// <summary>The data the filter applies to: its item properties are the fields.</summary>
        public object SourceControl
        {
            get => sourceControl;
            set { sourceControl = value; Model.SourceControl = value; FillFields(); }
        }

        public CriteriaOperator FilterCriteria
        {
            get => criteria;
            set
            {
                criteria = value;
                Model.FilterCriteria = value;
                updating = true;
                try { text.Text = ReferenceEquals(value, null) ? string.Empty : CriteriaOperator.ToString(value); error.Text = string.Empty; }
                finally { updating = false; }
                FilterChanged?.Invoke(this, new FilterChangedEventArgs());
                FilterStringChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public virtual string FilterString { get => CriteriaOperator.ToString(criteria) ?? string.Empty; set => FilterCriteria = CriteriaOperator.Parse(value); }

        private void ParseText()
        {
            try
            {
                criteria = string.IsNullOrWhiteSpace(text.Text) ? null : CriteriaOperator.Parse(text.Text);
                Model.FilterCriteria = criteria;
                error.Text = string.Empty;
                FilterChanged?.Invoke(this, new FilterChangedEventArgs());
                FilterStringChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex) { error.Text = ex.Message; }
        }

        private void FillFields()
        {
            fields.BeginUpdate();
            fields.Nodes.Clear();
            FilterColumns.Clear();
            foreach (FilterModelPropertyNode n in Model.GetPropertyNodes()) fields.Nodes.Add(ToTreeNode(n));
            fields.EndUpdate();
        }

        private TreeNode ToTreeNode(FilterModelPropertyNode n)
        {
            var tn = new TreeNode(n.DisplayName) { Tag = n };
            if (n.Property is DataColumnInfoFilterColumn column)
            {
                var e = new CreateCustomRepositoryItemEventArgs(column);
                CreateCustomRepositoryItem?.Invoke(this, e);
                if (e.RepositoryItem != null) column.SetColumnEditor(e.RepositoryItem);
                FilterColumns.Add(column);
            }
            foreach (FilterModelPropertyNode c in n.ChildNodes) tn.Nodes.Add(ToTreeNode(c));
            return tn;
        }
    }
}

namespace DevExpress.XtraFilterEditor
{
    using DevExpress.XtraEditors;

    /// <summary>Hosts a FilterControl (created by CreateTreeControl) and passes its settings on.</summary>
    public class FilterEditorControl : Control
    {
        private FilterControl tree;

        /// <summary>
        /// Only the FilterControl is hosted here, unlike the DevExpress FilterEditorControl, which
        /// also offers a text editor for the criterion beside the visual tree.
        /// </summary>
        public FilterEditorControl() { Size = new Size(300, 200); }

        public FilterControl Tree
        {
            get
            {
                if (tree == null)
                {
                    tree = CreateTreeControl();
                    tree.Dock = DockStyle.Fill;
                    tree.FilterChanged += (s, e) => FilterChanged?.Invoke(this, e);
                    tree.CreateCustomRepositoryItem += (s, e) => CreateCustomRepositoryItem?.Invoke(this, e);
                    Controls.Add(tree);
                }
                return tree;
            }
        }

        protected virtual FilterControl CreateTreeControl() => new FilterControl();

        public event FilterChangedEventHandler FilterChanged;
        public event CreateCustomRepositoryItemEventHandler CreateCustomRepositoryItem;

        public object SourceControl { get => Tree.SourceControl; set => Tree.SourceControl = value; }
        public CriteriaOperator FilterCriteria { get => Tree.FilterCriteria; set => Tree.FilterCriteria = value; }
        public string FilterString { get => Tree.FilterString; set => Tree.FilterString = value; }
        public bool UseMenuForOperandsAndOperators { get => Tree.UseMenuForOperandsAndOperators; set => Tree.UseMenuForOperandsAndOperators = value; }
        public FilterControlAllowAggregateEditing AllowAggregateEditing { get => Tree.AllowAggregateEditing; set => Tree.AllowAggregateEditing = value; }
        public Color AppearanceEmptyValueColor { get => Tree.AppearanceEmptyValueColor; set => Tree.AppearanceEmptyValueColor = value; }
        public Color AppearanceFieldNameColor { get => Tree.AppearanceFieldNameColor; set => Tree.AppearanceFieldNameColor = value; }
        public Color AppearanceGroupOperatorColor { get => Tree.AppearanceGroupOperatorColor; set => Tree.AppearanceGroupOperatorColor = value; }
        public Color AppearanceOperatorColor { get => Tree.AppearanceOperatorColor; set => Tree.AppearanceOperatorColor = value; }
        public Color AppearanceValueColor { get => Tree.AppearanceValueColor; set => Tree.AppearanceValueColor = value; }
    }
}
