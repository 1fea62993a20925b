/*
 * Shows one invoice run in a header panel above a grid of the invoices it created, inside the
 * ribbon form. The constructor builds the layout, opens its own client session and gives the data
 * manager the run repository resolved with that session. It also binds the header fields and wires
 * the navigator. When the current run changes, the base class calls SetDataBindingsCore, which
 * rebinds the header and refills the grid from the run's positions; RemoveDataBindingsCore clears
 * both. Only the name can be edited and saved, and a double click hands the invoice id to a
 * show-invoice command.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using CTRL = Lorsanix.Framework.UI.WinForms.Controls;

namespace TelviTo.WinForms.OrderMgmt.EditViews.InvoiceRun
{
    /// <summary>
    /// One invoice run (Rechnungslauf): its number, name and creation date, and the invoices it
    /// created. The name can be edited; a double click on an invoice opens it.
    /// </summary>
    public partial class InvoiceRunEditView : FormXpoRibbonData, Lorsanix.Framework.UI.IEditView
    {
        /// <summary>
        /// Holds the current Rechnungslauf; the three header editors read and write it.
        /// </summary>
        private readonly Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
        private readonly XpoDataManager xpoDataManager = new XpoDataManager();
        private readonly CTRL.TextEdit textEditNr = new CTRL.TextEdit();
        private readonly CTRL.TextEdit textEditBezeichnung = new CTRL.TextEdit();
        private readonly CTRL.DateEdit dateEditErstellungsDatum = new CTRL.DateEdit();
        private readonly GridControl gridControlInvoices = new GridControl();
        private readonly GridView gridViewInvoices = new GridView();

        public InvoiceRunEditView()
        {
            Text = "Rechnungslauf";
            // Its height of 100 fits the three rows at 12, 40 and 68.
            var panel = new PanelControl { Dock = DockStyle.Top, Height = 100 };
            AddRow(panel, "Nr:", textEditNr, 12);
            AddRow(panel, "Bezeichnung:", textEditBezeichnung, 40);
            AddRow(panel, "Erstellt am:", dateEditErstellungsDatum, 68);
            // Number and date can't be typed: the database supplies the number and the save
            // handler supplies the date.
            textEditNr.ReadOnly = true;
            dateEditErstellungsDatum.ReadOnly = true;

            // Grid and view are linked both ways: the view is the main view and part of the
            // collection, and it points back to the grid.
            gridControlInvoices.MainView = gridViewInvoices;
            gridControlInvoices.ViewCollection.Add(gridViewInvoices);
            gridControlInvoices.Dock = DockStyle.Fill;
            gridViewInvoices.GridControl = gridControlInvoices;
            // The grid is read-only; a double click is its only action.
            gridViewInvoices.OptionsBehavior.Editable = false;
            gridViewInvoices.OptionsView.ShowGroupPanel = false;
            // GetFocusedRow gives null when no row has focus, and OpenInvoice then returns at
            // once.
            gridViewInvoices.DoubleClick += (s, e) => OpenInvoice(gridViewInvoices.GetFocusedRow() as InvoiceRow);
            Controls.Add(gridControlInvoices);
            Controls.Add(panel);
            // Docked below the form's ribbon, the grid filling the rest.
            panel.BringToFront();
            gridControlInvoices.BringToFront();

            ProcessControls();
            // The repository is resolved with this form's own session, so the run and the invoices
            // it lists load in that session.
            Session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            xpoDataManager.Repository = IoC.Resolve<IInvoiceRunRepository>(Session);
            // Only the name is attached to the data manager, because it is the only field a user
            // can change here.
            xpoDataManager.Attach(textEditBezeichnung);
            bindingContext.Add(textEditNr, "EditValue", Rechnungslauf.Fields.Nr);
            bindingContext.Add(textEditBezeichnung, "EditValue", Rechnungslauf.Fields.Bezeichnung);
            bindingContext.Add(dateEditErstellungsDatum, "EditValue", Rechnungslauf.Fields.ErstellungsDatum);
            // A run made here is dated on its first save, as the runs a series makes are; once
            // saved, the view shows the number the database gave it.
            xpoDataManager.Saving += (s, e) =>
            {
                if (xpoDataManager.CurrentObject is Rechnungslauf run && run.IsNew())
                {
                    run.ErstellungsDatum = DateTime.Now;
                }
            };
            xpoDataManager.Saved += (s, e) => bindingContext.UpdateBindings();
            DataManager = xpoDataManager;
            // The visible navigator searches through the number field, and its link label is the
            // search label.
            spinEditDataNavigator1.DataManager = xpoDataManager;
            spinEditDataNavigator1.LinkedLabel = linkLabelSearch1;
            spinEditDataNavigator1.LinkedEditField = textEditNr;
            ((System.ComponentModel.ISupportInitialize)(spinEditDataNavigator1)).EndInit();
            // The second navigator gets the data manager as well, but it and its label are hidden,
            // so one search box is shown.
            spinEditDataNavigator2.DataManager = xpoDataManager;
            spinEditDataNavigator2.Visible = false;
            linkLabelSearch2.Visible = false;
        }

        /// <summary>
        /// Static, because it only places controls on the panel it is given.
        /// </summary>
        private static void AddRow(Control parent, string caption, Control control, int top)
        {
            parent.Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            control.Location = new Point(120, top);
            control.Width = 300;
            parent.Controls.Add(control);
        }

        protected override void SetDataBindingsCore()
        {
            var run = DataManager.CurrentObject as Rechnungslauf;
            bindingContext.BusinessObject = run;
            // A null run gives an empty array rather than null, so the grid still shows empty
            // columns; positions without a Rechnung are skipped.
            gridControlInvoices.DataSource = run == null
                ? new InvoiceRow[0]
                : run.Positionen.Where(p => p.Rechnung != null).Select(p => new InvoiceRow(p.Rechnung)).ToArray();
            // Rebuilds the columns from InvoiceRow's public properties Nr, Datum, Kunde, Total and
            // Status; the internal Invoice does not become a column.
            gridViewInvoices.PopulateColumns();
        }

        protected override void RemoveDataBindingsCore()
        {
            bindingContext.BusinessObject = null;
            gridControlInvoices.DataSource = null;
        }

        private void OpenInvoice(InvoiceRow row)
        {
            if (row == null)
            {
                return;
            }

            // The command opens the invoice by its id, so no object leaves this form's session.
            var command = IoC.Resolve<IShowInvoiceEditView>();
            command.InitialBusinessEntityId = row.Invoice.Id;
            command.Execute();
        }

        /// <summary>
        /// Read-only wrapper that gives the grid one row per invoice; Kunde is null when the
        /// invoice has no customer.
        /// </summary>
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
