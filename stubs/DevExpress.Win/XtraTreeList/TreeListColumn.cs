// Stand-in for DevExpress.XtraTreeList.Columns: tree list columns (field binding, format, editor) and their collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowIncrementalSearch { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public class TreeListOptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A column of a TreeList: shows the field FieldName of each node.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public class TreeListColumn : Component
    {
        private int visibleIndex = -1;
        private bool visible;
        private string caption = string.Empty;

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get => caption; set { caption = value ?? string.Empty; TreeList?.OnColumnsChanged(); } }
        public string CustomizationCaption { get; set; } = string.Empty;
        public string ToolTip { get; set; } = string.Empty;
        public object Tag { get; set; }
        public string GetCaption() => !string.IsNullOrEmpty(caption) ? caption : FieldName ?? string.Empty;
        public string GetTextCaption() => GetCaption();

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = TreeList?.Columns.Count(c => c != this && c.Visible) ?? 0;
                if (!value) visibleIndex = -1;
                TreeList?.OnColumnsChanged();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; TreeList?.OnColumnsChanged(); }
        }

        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public SortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public int ImageIndex { get; set; } = -1;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public FormatInfo Format { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
        public Data.UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = string.Empty;
        public Type ColumnType => TreeList?.GetColumnType(this) ?? typeof(object);

        /// <summary>
        /// Does nothing in this stub, so the width stays as set; in DevExpress, BestFit resizes the
        /// column to fit its contents.
        /// </summary>
        public void BestFit() { }

        public override string ToString() => GetCaption();
    }

    public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        private readonly TreeList treeList;

        public TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public TreeListColumn this[int index] => index >= 0 && index < Count ? (TreeListColumn)List[index] : null;
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public TreeListColumn Add() => Add(new TreeListColumn());
        public TreeListColumn Add(TreeListColumn column) { List.Add(column); return column; }
        public TreeListColumn AddField(string fieldName) { var c = Add(); c.FieldName = fieldName; return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public TreeListColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Insert(int index, TreeListColumn column) => List.Insert(index, column);
        public void Remove(TreeListColumn column) { if (List.Contains(column)) List.Remove(column); }
        public bool Contains(TreeListColumn column) => List.Contains(column);
        public int IndexOf(TreeListColumn column) => List.IndexOf(column);
        public TreeListColumn ColumnByFieldName(string fieldName) => InnerList.Cast<TreeListColumn>().FirstOrDefault(c => c.FieldName == fieldName);
        public TreeListColumn ColumnByName(string name) => InnerList.Cast<TreeListColumn>().FirstOrDefault(c => c.Name == name);

        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).TreeList = treeList; treeList.OnColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((TreeListColumn)value).TreeList = null; treeList.OnColumnsChanged(); }
        protected override void OnClearComplete() => treeList.OnColumnsChanged();

        IEnumerator<TreeListColumn> IEnumerable<TreeListColumn>.GetEnumerator() => InnerList.Cast<TreeListColumn>().GetEnumerator();
    }
}
