using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;

namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    /// <summary>
    /// A field that the filter builder offers: its name, caption, type and value editor.
    /// Columns sort by caption.
    /// </summary>
    public abstract class FilterColumn : IDisposable, IComparable
    {
        public abstract string FieldName { get; }

        public abstract string ColumnCaption { get; }

        public abstract Type ColumnType { get; }

        public abstract RepositoryItem ColumnEditor { get; }

        public virtual FilterColumnClauseClass ClauseClass => FilterColumnClauseClass.Generic;

        public virtual Image Image => null;

        public virtual void SetColumnEditor(RepositoryItem item)
        {
        }

        public virtual void SetColumnCaption(string caption)
        {
        }

        public virtual void SetImage(Image image)
        {
        }

        public int CompareTo(object obj) => string.Compare(ColumnCaption, (obj as FilterColumn)?.ColumnCaption, StringComparison.CurrentCulture);

        public override string ToString() => ColumnCaption;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>
    /// A field reached by a dotted path from the filter's source ("Customer.Name"): the path is
    /// its field name and its caption.
    /// </summary>
    public class FilterControlDataColumnInfoFilterColumn : DataColumnInfoFilterColumn
    {
        private readonly string fieldName;

        public FilterControlDataColumnInfoFilterColumn(string fieldName, PropertyDescriptor property)
            : base(new DataColumnInfo(property))
        {
            this.fieldName = fieldName;
            if (fieldName.Contains("."))
                SetColumnCaption(fieldName);
        }

        public override string FieldName => fieldName;
    }

    /// <summary>
    /// The filter builder's fields. CreateCustomRepository passes on the event of each column
    /// in the collection, so a handler can give every field its own value editor.
    /// </summary>
    public class FilterColumnCollection : Collection<FilterColumn>
    {
        public event EventHandler<CreateCustomRepositoryEventArgs> CreateCustomRepository;

        public FilterColumn this[string fieldName] => fieldName == null ? null : this.FirstOrDefault(c => c.FieldName == fieldName);

        public void Sort() => ((List<FilterColumn>)Items).Sort();

        protected override void InsertItem(int index, FilterColumn item)
        {
            base.InsertItem(index, item);
            if (item is DataColumnInfoFilterColumn column)
                column.CreateCustomRepository += OnColumnCreateCustomRepository;
        }

        protected override void RemoveItem(int index)
        {
            if (this[index] is DataColumnInfoFilterColumn column)
                column.CreateCustomRepository -= OnColumnCreateCustomRepository;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var column in this.OfType<DataColumnInfoFilterColumn>())
                column.CreateCustomRepository -= OnColumnCreateCustomRepository;
            base.ClearItems();
        }

        private void OnColumnCreateCustomRepository(object sender, CreateCustomRepositoryEventArgs e) => CreateCustomRepository?.Invoke(sender, e);
    }
}
