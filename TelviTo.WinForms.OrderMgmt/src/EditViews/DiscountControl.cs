/*
 * Provides a grid editor for a document's discount lines that takes part in the framework's XPO
 * binding through IXpoEditable and IXpoDatabinding. The host supplies BusinessLogic, Datamanager
 * and DataSource. DataSource goes to the grid as the same object, and New and Delete change it
 * only when it is an IList. Cell edits, additions and removals all go through OnAnyChange.
 * ReadOnly switches grid editing and the New and Delete buttons together.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;

namespace TelviTo.WinForms.OrderMgmt.EditViews
{
    /// <summary>
    /// Edits the discount lines (RabattPositionen) of an offer, order or invoice in a grid. New
    /// lines come from BusinessLogic (the document's discount item repository) and are added to
    /// DataSource; every change is reported to the attached data manager as AnyChange. The save
    /// button is handed to the host form's save command.
    /// </summary>
    public class DiscountControl : XtraUserControl, IXpoEditable, IXpoDatabinding
    {
        private readonly BarManager barManager = new BarManager();
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();
        private readonly BarButtonItem barButtonItemNew = new BarButtonItem { Caption = "Neu" };
        private readonly BarButtonItem barButtonItemDelete = new BarButtonItem { Caption = "Löschen" };
        private object dataSource;

        public event AnyChangeHandler AnyChange;
        /// <summary>
        /// The empty default delegate lets OnAnyChange call ValueChanged without a null check.
        /// AnyChange has no default and is raised with ?. instead.
        /// </summary>
        public event EventHandler ValueChanged = delegate { };

        public DiscountControl()
        {
            // This is created here because the property is getter-only. No ItemClick handler is
            // attached in this class, so a click does nothing until the host wires one.
            BarButtonItemSave = new BarButtonItem { Caption = "Speichern" };
            var bar = new Bar(barManager) { Text = "Rabatte", DockStyle = BarDockStyle.Top };
            barManager.Items.AddRange(new BarItem[] { barButtonItemNew, barButtonItemDelete, BarButtonItemSave });
            bar.ItemLinks.Add(barButtonItemNew);
            bar.ItemLinks.Add(barButtonItemDelete);
            bar.ItemLinks.Add(BarButtonItemSave);

            gridControl.MainView = gridView;
            gridControl.ViewCollection.Add(gridView);
            gridControl.Dock = DockStyle.Fill;
            gridView.GridControl = gridControl;
            // Stufe, Name and Rabatt can be edited. BasisBetrag and RabattBetrag are shown
            // read-only.
            AddColumn("Stufe", "Stufe", true);
            AddColumn("Name", "Bezeichnung", true);
            AddColumn("Rabatt", "Rabatt", true);
            AddColumn("BasisBetrag", "Basis", false);
            AddColumn("RabattBetrag", "Betrag", false);
            gridView.OptionsView.ShowGroupPanel = false;
            // This covers only user cell edits. Rows that are added or removed report through
            // DoNew and DoDelete.
            gridView.CellValueChanged += (s, e) => OnAnyChange();
            Controls.Add(gridControl);
            barManager.Form = this;

            barButtonItemNew.ItemClick += (s, e) => DoNew();
            barButtonItemDelete.ItemClick += (s, e) => DoDelete();
        }

        private void AddColumn(string fieldName, string caption, bool editable)
        {
            // VisibleIndex takes the current column count, so columns appear in the order they are
            // added: the first gets 0 and the fifth gets 4.
            var column = new GridColumn { FieldName = fieldName, Caption = caption, Visible = true, VisibleIndex = gridView.Columns.Count };
            column.OptionsColumn.AllowEdit = editable;
            gridView.Columns.Add(column);
        }

        /// <summary>
        /// The repository of the document's discount lines (I...DiscountItemRepository).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRepository BusinessLogic { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XpoDataManager Datamanager { get; set; }

        /// <summary>
        /// The document's RabattPositionen collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; gridControl.DataSource = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BarButtonItem BarButtonItemSave { get; }

        public bool RaiseAnyChangeEvent { get; set; }
        public bool IgnoreReadOnly { get; set; }
        public bool IgnoreClearValue { get; set; }
        /// <summary>
        /// Value is an alias of DataSource, so binding reads and writes the collection itself.
        /// </summary>
        public object Value { get => DataSource; set => DataSource = value; }
        /// <summary>
        /// No validation is done here: Validation is null and Validate always returns true.
        /// </summary>
        public Validation Validation => null;
        public Lorsanix.Framework.UI.WinForms.Binding Binding { get; set; }

        public bool ReadOnly
        {
            // ReadOnly has no field of its own. It is read back from the grid's Editable flag.
            get => !gridView.OptionsBehavior.Editable;
            set
            {
                gridView.OptionsBehavior.Editable = !value;
                barButtonItemNew.Enabled = barButtonItemDelete.Enabled = !value;
            }
        }

        public void ClearValue()
        {
            DataSource = null;
        }

        public bool Validate(ValidationSummaryEventArgs summary) => true;

        private void DoNew()
        {
            // The method returns silently when DataSource is not a list (for example null after
            // ClearValue), when no repository is set, or when the control is read-only.
            if (!(DataSource is IList lines) || BusinessLogic == null || ReadOnly)
            {
                return;
            }

            // The cast throws if the repository creates something other than a RabattPosition.
            var line = (RabattPosition)BusinessLogic.Create();
            // Stufe is the list count plus one: with 2 existing lines, the new line gets 3.
            line.Stufe = lines.Count + 1;
            lines.Add(line);
            OnAnyChange();
        }

        private void DoDelete()
        {
            // A focused RabattPosition row is required. Unlike DoNew, this does not require
            // BusinessLogic.
            if (!(DataSource is IList lines) || !(gridView.GetFocusedRow() is RabattPosition line) || ReadOnly)
            {
                return;
            }

            // The line always leaves the list. It is deleted through the repository only when one
            // is set.
            lines.Remove(line);
            BusinessLogic?.Delete(line);
            OnAnyChange();
        }

        private void OnAnyChange()
        {
            // AnyChange is raised before ValueChanged.
            AnyChange?.Invoke(this, EventArgs.Empty);
            ValueChanged(this, EventArgs.Empty);
        }
    }
}
