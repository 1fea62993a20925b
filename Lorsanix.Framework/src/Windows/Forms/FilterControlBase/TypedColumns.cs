/*
 * Wraps a DataColumnInfo as a FilterColumn for a filter control, so its name, type and caption
 * become the field name, column type and caption. The in-place editor is picked by the column type
 * and built on first read, and CreateCustomRepository handlers may swap it for their own. Caption,
 * editor and image can be replaced through the setter methods. The cached editor is disposed with
 * the column. Event argument types for custom editor creation and for filter node changes are
 * defined here too.
 */
using System;
using System.Drawing;
using System.Reflection;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;

namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    /// <summary>
    /// Carries the default editor to CreateCustomRepository handlers; a handler replaces it by
    /// assigning RepositoryItem.
    /// </summary>
    public class CreateCustomRepositoryEventArgs : EventArgs
    {
        public CreateCustomRepositoryEventArgs(DataColumnInfoFilterColumn columnInfo)
        {
            this.ColumnInfo = columnInfo;
        }

        public DataColumnInfoFilterColumn ColumnInfo
        {
            get;
        }

        public RepositoryItem RepositoryItem
        {
            get; set;
        }
    }

    public class DataColumnInfoFilterColumn : FilterColumn
    {
        public event EventHandler<CreateCustomRepositoryEventArgs> CreateCustomRepository;
        protected virtual void OnCreateCustomRepository(CreateCustomRepositoryEventArgs e)
        {
            this.CreateCustomRepository?.Invoke(this, e);
        }

        /// <summary>
        /// Checks run in order: bool or bool? gives a check edit, DateTime or DateTime? a date
        /// edit, an enum type an image combo box listing its values, and anything else a button
        /// edit.
        /// </summary>
        protected virtual RepositoryItem CreateRepository()
        {
            RepositoryItem result = null;
            if(this.ColumnType == typeof(bool) || this.ColumnType == typeof(bool?))
            {
                result = new RepositoryItemCheckEdit();
            }
            else if(this.ColumnType == typeof(DateTime) || this.ColumnType == typeof(DateTime?))
            {
                result = new RepositoryItemDateEdit();
            }
            else if(typeof(Enum).IsAssignableFrom(ColumnType))
            {
                var image = new RepositoryItemImageComboBox();
                result = image;
                image.Items.AddEnum(ColumnType);
            }
            else
            {  
                var btnEdit = new RepositoryItemButtonEdit();
                // Removing the default buttons leaves the button edit as a plain text box.
                btnEdit.Buttons.Clear();
                result = btnEdit;
            }

            var e = new CreateCustomRepositoryEventArgs(this) { RepositoryItem = result };
            OnCreateCustomRepository(e);
            // A handler that assigns null falls back to the default editor built above.
            result = e.RepositoryItem ?? result;
            return result;
        }
        public readonly DataColumnInfo Column;
        public DataColumnInfoFilterColumn(DataColumnInfo column)
        {
            this.Column = column;
            // The caption is read once here, so afterwards only SetColumnCaption changes what
            // ColumnCaption returns.
            this.resolvedCaption = this.Column.Caption;
        }

        private RepositoryItem resolvedEditor = null;
        /// <summary>
        /// CreateRepository runs only while nothing is cached, so handlers fire at most once per
        /// column unless the cache is cleared by Dispose or by SetColumnEditor(null).
        /// </summary>
        public override RepositoryItem ColumnEditor
        {
            get
            {
                if(this.resolvedEditor == null)
                    this.resolvedEditor = this.CreateRepository();
                return this.resolvedEditor;
            }
        }
        public override FilterColumnClauseClass ClauseClass
        {
            get
            {
                // Only an exact string type gets string clauses; nullable and other types all get
                // generic ones.
                if(this.ColumnType == typeof(string))
                    return FilterColumnClauseClass.String;
                return FilterColumnClauseClass.Generic;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if(disposing)
            {
                // The cached editor is disposed whether it was built here or passed to
                // SetColumnEditor.
                if(this.resolvedEditor != null)
                {
                    this.resolvedEditor.Dispose();
                    this.resolvedEditor = null;
                }
            }
        }

        string resolvedCaption;
        public override string ColumnCaption
        {
            get
            {
                return this.resolvedCaption;
            }
        }
        public override Type ColumnType
        {
            get
            {
                return this.Column.Type;
            }
        }
        public override string FieldName
        {
            get
            {
                return this.Column.Name;
            }
        }

        /// <summary>
        /// Stays null until SetImage is called.
        /// </summary>
        Image resolvedImage;
        public override Image Image
        {
            get
            {
                return this.resolvedImage;
            }
        }

        public override void SetColumnEditor(RepositoryItem item)
        {
            this.resolvedEditor = item;
        }
        public override void SetColumnCaption(string caption)
        {
            this.resolvedCaption = caption;
        }
        public override void SetImage(Image image)
        {
            resolvedImage = image;
        }
    }

    /// <summary>
    /// Pairs the kind of filter change with the node it affected.
    /// </summary>
    public class FilterChangedEventArgs : EventArgs
    {
        readonly FilterChangedAction action;
        readonly Node node;

        public FilterChangedEventArgs(FilterChangedAction action, Node node)
        {
            this.action = action;
            this.node = node;
        }

        public FilterChangedAction Action
        {
            get
            {
                return action;
            }
        }

        public Node CurrentNode
        {
            get
            {
                return node;
            }
        }
    }
}
