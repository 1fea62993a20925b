/*
 * Shows the invoice runs of a series in the top grid and, in the bottom grid, the invoices of the
 * run that has focus. LoadAsync fills the run list, focuses one run and fills the invoice list.
 * After that, each focus change in the run grid refills the invoices. A double click on an invoice
 * hands its id to the show-invoice command from IoC. Both grids are read-only, and every row wraps
 * an entity.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.OrderMgmt;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    /// <summary>
    /// The invoice runs of a series (top) and the invoices of the selected run (bottom). A double
    /// click on an invoice opens it.
    /// </summary>
    public class InvoiceseriesInvoiceRunsControl : XtraUserControl
    {
        private readonly GridControl gridControlRuns = new GridControl();
        private readonly GridView gridViewRuns = new GridView();
        private readonly GridControl gridControlInvoices = new GridControl();
        private readonly GridView gridViewInvoices = new GridView();

        public InvoiceseriesInvoiceRunsControl()
        {
            // Horizontal = false stacks the two panels, runs above and invoices below.
            var split = new SplitContainerControl { Dock = DockStyle.Fill, Horizontal = false };
            Setup(gridControlRuns, gridViewRuns, split.Panel1);
            Setup(gridControlInvoices, gridViewInvoices, split.Panel2);
            Controls.Add(split);

            // Also fires when LoadAsync moves the focus; ShowInvoices accepts a null row and then
            // shows an empty list.
            gridViewRuns.FocusedRowChanged += (s, e) => ShowInvoices(gridViewRuns.GetFocusedRow() as RunRow);
            gridViewInvoices.DoubleClick += (s, e) => OpenInvoice(gridViewInvoices.GetFocusedRow() as InvoiceRow);
        }

        private static void Setup(GridControl grid, GridView view, Control parent)
        {
            grid.MainView = view;
            grid.ViewCollection.Add(view);
            grid.Dock = DockStyle.Fill;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            parent.Controls.Add(grid);
        }

        /// <summary>
        /// Lists the runs of the series, newest first, and focuses the run with runId if given.
        /// A null series clears both lists.
        /// </summary>
        public Task LoadAsync(Serienrechnung invoiceseries, Guid? runId = null)
        {
            // A run just made in this session still holds the -1 of a new run; the number the
            // database gave it is read back.
            foreach (var run in invoiceseries == null ? new Rechnungslauf[0] : invoiceseries.Rechnungslaeufe.Where(r => r.Nr < 0).ToArray())
            {
                // The loop runs over an array, so the runs are not enumerated from the live
                // collection while they are reloaded.
                invoiceseries.Session.Reload(run);
            }

            // Newest first by number, for example 12, 11, 9; a null series gives an empty list.
            var runs = invoiceseries == null
                ? new RunRow[0]
                : invoiceseries.Rechnungslaeufe.OrderByDescending(r => r.Nr).Select(r => new RunRow(r)).ToArray();
            gridControlRuns.DataSource = runs;
            gridViewRuns.PopulateColumns();

            // With no runId the first row, the highest number, gets focus. A runId that matches no
            // run leaves nothing focused and an empty invoice list.
            var focused = runs.FirstOrDefault(r => runId == null || r.Run.Id == runId.Value);
            // The row's index in the array is used as its row handle.
            gridViewRuns.FocusedRowHandle = focused == null ? GridControl.InvalidRowHandle : Array.IndexOf(runs, focused);
            // Called directly because setting the handle may not raise FocusedRowChanged, for
            // example when the handle does not change.
            ShowInvoices(focused);
            // All the work is done synchronously; the task returned is already complete.
            return Task.CompletedTask;
        }

        private void ShowInvoices(RunRow run)
        {
            // Only positions with a Rechnung are listed, one row per invoice.
            gridControlInvoices.DataSource = run == null
                ? new InvoiceRow[0]
                : run.Run.Positionen.Where(p => p.Rechnung != null).Select(p => new InvoiceRow(p.Rechnung)).ToArray();
            gridViewInvoices.PopulateColumns();
        }

        private void OpenInvoice(InvoiceRow row)
        {
            if (row == null)
            {
                return;
            }

            var command = IoC.Resolve<IShowInvoiceEditView>();
            command.InitialBusinessEntityId = row.Invoice.Id;
            command.Execute();
        }

        private class RunRow
        {
            public RunRow(Rechnungslauf run) { Run = run; }
            internal Rechnungslauf Run { get; }
            public int Nr => Run.Nr;
            public string Bezeichnung => Run.Bezeichnung;
            public DateTime Erstellt => Run.ErstellungsDatum;
            /// <summary>
            /// Counts every position of the run, including those without an invoice, so it can be
            /// higher than the number of rows shown below.
            /// </summary>
            public int Rechnungen => Run.Positionen.Count;
        }

        private class InvoiceRow
        {
            public InvoiceRow(Rechnung invoice) { Invoice = invoice; }
            internal Rechnung Invoice { get; }
            public long Nr => Invoice.Nr;
            public DateTime Datum => Invoice.RechnungsDatum;
            public string Kunde => Invoice.Kunde?.Name;
            public decimal Total => Invoice.TotalBrutto;
            public RechnungStatus Status => Invoice.RechnungStatus;
        }
    }
}
