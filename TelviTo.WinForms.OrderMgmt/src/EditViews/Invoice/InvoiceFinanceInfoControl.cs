/*
 * Shows the booking journal positions for the current invoice (Rechnung) and its payments in two
 * grids, and lets the user preview journals that have not been booked yet. When the DataManager
 * property is set, it resolves a journal repository and a journal creator that share one session.
 * When a preview runs, whether from the button or from a change of current object while Activated
 * is true, it first drops any temporary journal objects left from the last preview. It then builds
 * temporary journals only for the invoice and payments that have no positions, and binds the
 * grids. Rows whose journal is still in the New state show "nicht journalisiert" in the
 * journal-date column.
 */
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    public partial class InvoiceFinanceInfoControl : XtraUserControl
    {
        /// <summary>
        /// Synced to the data manager's repository whenever a new data manager is set; its session
        /// is handed to _createJournal.
        /// </summary>
        private IInvoiceJournalRepository _journalRepository;
        private ICreateJournal _createJournal;
        /// <summary>
        /// Ties buttonFinancePreview to UpdateFinancePreview.
        /// </summary>
        private Command _commandShowFinancePreview;

        public InvoiceFinanceInfoControl()
        {
            InitializeComponent();
            Init();
        }

        public IXpoDataManager DataManager
        {
            private get { return dataManager; }
            set
            {
                // Setting the same manager again returns here, so the CurrentObjectChanged handler
                // is not added a second time.
                if (dataManager == value) return;
                dataManager = value;
                if (dataManager != null)
                {
                    _journalRepository = IoC.Resolve<IInvoiceJournalRepository>(null);
                    _journalRepository.SyncSession(DataManager.Repository);

                    // The creator must work in the repository's session, so the temporary journals
                    // it builds sit beside the invoice objects it reads.
                    _createJournal = IoC.Resolve<ICreateJournal>(null);
                    _createJournal.Session = _journalRepository.Session;

                    DataManager.CurrentObjectChanged += (sender, e) =>
                    {
                        // While Activated is false, changing the current object builds no
                        // temporary journals.
                        if (Activated) UpdateFinanceInfo();
                    };
                }
            }
        }

        /// <summary>
        /// False by default, so nothing refreshes automatically until a caller sets it.
        /// </summary>
        public bool Activated { get; set; }

        private void Init()
        {
            _commandShowFinancePreview = new Command(UpdateFinancePreview, buttonFinancePreview);
            gridViewRechnungFinanceInfo.CustomColumnDisplayText += gridViewRechnungFinanceInfo_CustomColumnDisplayText;
            gridViewZahlung.CustomColumnDisplayText += gridViewZahlung_CustomColumnDisplayText;
            gridViewZahlungFinanceInfo.CustomColumnDisplayText += gridViewZahlungFinanceInfo_CustomColumnDisplayText;
            gridViewZahlungFinanceInfo.CustomUnboundColumnData += gridViewZahlungFinanceInfo_CustomUnboundColumnData;
        }

        private IXpoDataManager dataManager;

        private void UpdateFinancePreview()
        {
            var rechnung = DataManager.CurrentObject as Rechnung;
            // A null or non-invoice current object leaves the grids bound to whatever they showed
            // before.
            if (rechnung == null) return;

            // Each preview starts again from the stored positions, without temporary objects from
            // an earlier run.
            RemoveTemporaryFinanceInfoObjects();

            // journal erstellen
            var invoicesToJournalize = new List<Rechnung>();
            // The invoice is journalized only when it has no positions yet. Count is never
            // negative, so this test is the same as checking for zero.
            if (rechnung.RechnungsJournalpositionen.Count <= 0) invoicesToJournalize.Add(rechnung);

            var paymentsToJournalize = new List<ZahlungsPosition>();
            var paymentsWithJournal = new List<ZahlungsPosition>();

            foreach (var payment in rechnung.Zahlungen)
            {
                if (payment.ZahlungsJournalpositionen.Count <= 0)
                    paymentsToJournalize.Add(payment);
                else
                    paymentsWithJournal.Add(payment);
            }

            // Example: an invoice that already has positions, with two payments of which one has
            // none, sends a request with no invoices and one payment. If every item already has
            // positions, Create is not called.
            if (invoicesToJournalize.Count + paymentsToJournalize.Count > 0)
            {
                var request = new CreateJournalRequest
                {
                    CreateJournalTemporary = true,
                    Invoices = invoicesToJournalize,
                    Payments = paymentsToJournalize
                };
                _createJournal.Create(request);
            }

            gridControlRechnungFinanceInfo.DataSource = rechnung.RechnungsJournalpositionen;

            // The two lists are disjoint, so the union holds every payment once. Payments needing
            // a journal come first, then the journalized ones.
            var allPayments = paymentsToJournalize.Union(paymentsWithJournal).ToList();
            gridControlZahlungFinanceInfo.DataSource = new XPCollection<ZahlungsPosition>(rechnung.Session, allPayments);
        }

        public void UpdateFinanceInfo()
        {
            // Shows a wait cursor while the preview builds journals and rebinds the grids.
            Cursor = Cursors.WaitCursor;
            UpdateFinancePreview();
            Cursor = Cursors.Default;
        }

        public void RemoveTemporaryFinanceInfoObjects()
        {
            var rechnung = DataManager.CurrentObject as Rechnung;
            // Reload fetches the position collections again, and journals still in the New state
            // are detached from the invoice and from each payment.
            rechnung.RechnungsJournalpositionen.Reload();
            if (rechnung.RechnungsJournal != null && rechnung.RechnungsJournal.State == BusinessEntityState.New)
                rechnung.RechnungsJournal = null;

            foreach (var payment in rechnung.Zahlungen)
            {
                payment.ZahlungsJournalpositionen.Reload();
                if (payment.RechnungsJournal != null && payment.RechnungsJournal.State == BusinessEntityState.New)
                    payment.RechnungsJournal = null;
            }
        }

        private void gridViewRechnungFinanceInfo_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Turns the list-source index into a row handle to get the bound position object.
            var journalPosition = (sender as GridView).GetRow((sender as GridView).GetRowHandle(e.ListSourceRowIndex)) as RechnungsJournalposition;
            if (journalPosition == null) return;

            if (journalPosition.State == BusinessEntityState.New && e.Column == colRechnungsFinanceInfoJournalDatum)
                e.DisplayText = "nicht journalisiert";
        }

        private void gridViewZahlung_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var paymentPosition = (sender as GridView).GetRow((sender as GridView).GetRowHandle(e.ListSourceRowIndex)) as ZahlungsPosition;
            if (paymentPosition == null) return;

            if (paymentPosition.RechnungsJournal != null && paymentPosition.RechnungsJournal.State == BusinessEntityState.New && e.Column == colZahlungsInfoZahlung_Journaldatum)
                e.DisplayText = "nicht journalisiert";
        }

        private void gridViewZahlungFinanceInfo_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var journalPosition = (sender as GridView).GetRow((sender as GridView).GetRowHandle(e.ListSourceRowIndex)) as ZahlungsJournalposition;
            if (journalPosition == null) return;

            // Matches by FieldName, not by column instance, because detail rows are drawn by
            // clones of this pattern view, and those clones hold their own column objects.
            if (journalPosition.State == BusinessEntityState.New && e.Column.FieldName.Equals(colZahlungsJournalInfo_Journaldatum.FieldName))
                e.DisplayText = "nicht journalisiert";
        }

        private void gridViewZahlungFinanceInfo_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            var journalPosition = e.Row as ZahlungsJournalposition;
        }
    }
}
