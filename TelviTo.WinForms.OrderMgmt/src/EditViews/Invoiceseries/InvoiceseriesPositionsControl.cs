/*
 * Edits the template positions of an invoice series: a toolbar with New and Delete, a grid of the
 * detail positions in Reihenfolge order, and an InvoiceseriesPositionControl for the position that
 * has focus. Init must be called with the series' data manager before anything else. It wires the
 * editor to that manager and refreshes the list whenever the current series changes or is
 * reloaded. New and Delete change the series' Positionen collection directly. They then report
 * AnyChange to the data manager and refresh the list with a chosen focus.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    /// <summary>
    /// The template positions of an invoice series: a list of its detail positions and, beside
    /// it, the editor of the selected one. New positions are added to the series; changes count as
    /// changes of the series on its data manager.
    /// </summary>
    public class InvoiceseriesPositionsControl : XtraUserControl
    {
        private readonly BarManager barManager = new BarManager();
        private readonly BarButtonItem barButtonItemNew = new BarButtonItem { Caption = "Neue Position" };
        private readonly BarButtonItem barButtonItemDelete = new BarButtonItem { Caption = "Position löschen" };
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();
        private readonly InvoiceseriesPositionControl positionControl = new InvoiceseriesPositionControl();
        /// <summary>
        /// Null until Init runs; Invoiceseries is then null, and New and Delete do nothing.
        /// </summary>
        private XpoDataManager dataManager;

        public InvoiceseriesPositionsControl()
        {
            var bar = new Bar(barManager) { Text = "Positionen", DockStyle = BarDockStyle.Top };
            barManager.Items.AddRange(new BarItem[] { barButtonItemNew, barButtonItemDelete });
            bar.ItemLinks.Add(barButtonItemNew);
            bar.ItemLinks.Add(barButtonItemDelete);

            var split = new SplitContainerControl { Dock = DockStyle.Fill };
            gridControl.MainView = gridView;
            gridControl.ViewCollection.Add(gridView);
            gridControl.Dock = DockStyle.Fill;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            split.Panel1.Controls.Add(gridControl);
            positionControl.Dock = DockStyle.Fill;
            split.Panel2.Controls.Add(positionControl);
            Controls.Add(split);
            // The bar's dock control is added after the split, so it docks first and the split fills the rest.
            barManager.Form = this;

            // Any focus change pushes the selected position into the editor, or null when no row
            // has focus.
            gridView.FocusedRowChanged += (s, e) => positionControl.Position = gridView.GetFocusedRow() as SerienrechnungsDetailposition;
            barButtonItemNew.ItemClick += (s, e) => DoNew();
            barButtonItemDelete.ItemClick += (s, e) => DoDelete();
        }

        private Serienrechnung Invoiceseries => dataManager?.CurrentObject as Serienrechnung;

        internal void Init(XpoDataManager dataManager)
        {
            this.dataManager = dataManager;
            // The editor gets the series' data manager and is attached to it, so edits to a
            // position count as edits to the series.
            positionControl.Init(dataManager);
            dataManager.Attach(positionControl);
            dataManager.CurrentObjectChanged += (s, e) => ShowPositions();
            dataManager.Reloaded += (s, e) => ShowPositions();
        }

        private void ShowPositions(SerienrechnungsDetailposition focus = null)
        {
            // Only SerienrechnungsDetailposition entries are listed; other kinds of entries in
            // Positionen are not shown.
            var positions = Invoiceseries == null
                ? new SerienrechnungsDetailposition[0]
                : Invoiceseries.Positionen.OfType<SerienrechnungsDetailposition>().OrderBy(p => p.Reihenfolge).ToArray();
            gridControl.DataSource = positions;
            // Columns are added only on the first fill; their field names must match the
            // position's properties, and TotalPosition appears as Total.
            if (gridView.Columns.Count == 0)
            {
                gridView.Columns.AddVisible("Reihenfolge", "Nr");
                gridView.Columns.AddVisible("Text", "Text");
                gridView.Columns.AddVisible("Menge", "Menge");
                gridView.Columns.AddVisible("Preis", "Preis");
                gridView.Columns.AddVisible("TotalPosition", "Total");
            }
            // Without a position to focus, the first row gets focus.
            var index = focus == null ? 0 : System.Array.IndexOf(positions, focus);
            // An empty list gets an invalid row handle and leaves the editor without a position.
            gridView.FocusedRowHandle = positions.Length == 0 ? GridControl.InvalidRowHandle : index;
            positionControl.Position = positions.Length == 0 ? null : positions[index];
        }

        private void DoNew()
        {
            var series = Invoiceseries;
            if (series == null)
            {
                return;
            }

            // Reihenfolge is the count of all positions plus one, so with 3 positions the new one
            // gets 4. Quantity starts at 1, and the VAT code comes from the series.
            var position = new SerienrechnungsDetailposition(series.Session)
            {
                Reihenfolge = series.Positionen.Count + 1,
                Menge = 1,
                MwstCode = series.MwstCode
            };
            series.Positionen.Add(position);
            // Tells the data manager about the change as AnyChange, the same way an edit in a
            // field would.
            dataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
            // The new position is given focus, so it opens straight in the editor.
            ShowPositions(position);
        }

        private void DoDelete()
        {
            var series = Invoiceseries;
            // Needs both a series and a focused detail position; otherwise the click does nothing.
            if (series == null || !(gridView.GetFocusedRow() is SerienrechnungsDetailposition position))
            {
                return;
            }

            // The position is taken out of the series' collection before the object itself is
            // deleted.
            series.Positionen.Remove(position);
            position.Delete();
            dataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
            // After a delete the first remaining row gets focus.
            ShowPositions();
        }
    }
}
