/*
 * Shows the export history of invoice journals as a grid, with a read-only detail panel for the
 * focused entry. OnLoad opens a session, resolves the history repository and creates an XPView
 * from it. CreateView then adds the exported properties to that view and pairs each property with
 * its detail control. LoadDataAsync loads the view and binds it to the grid. Each change of the
 * focused row copies that record's values into the paired controls. LoadDataAsync relies on OnLoad
 * having run first, because the view and the control map are only set there.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Mask;

namespace TelviTo.WinForms.DebtorsMgmt.Views
{
    public partial class FinanceExportHistoryListView : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields
        /// <summary>
        /// Bound to the session created in OnLoad; stays null until then and in design mode.
        /// </summary>
        private IInvoiceJournalExportHistoryRepository journalExportHistoryRepository;
        private XPView exportHistoryView;
        /// <summary>
        /// Keys are the same operands added to exportHistoryView, so UpdateDetails can read each
        /// value from a record with them.
        /// </summary>
        private Dictionary<OperandProperty, IXpoEditable> editControls;
        #endregion

        #region Constructor
        public FinanceExportHistoryListView()
        {
            InitializeComponent();
        }
        #endregion

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // In the designer no session or repository is created, so all three fields stay null.
            if (DesignMode) return;

            // A new session per control instance; when the host form is a FormXpoRibbonBase, it is
            // handed to that form for disposal.
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            journalExportHistoryRepository = IoC.Resolve<IInvoiceJournalExportHistoryRepository>(session);

            exportHistoryView = journalExportHistoryRepository.CreateView();

            // No rows exist until LoadDataAsync binds the view, so the details cannot be updated
            // before CreateView has filled editControls.
            gridViewHistory.FocusedRowChanged += gridViewHistory_FocusedRowChanged;

            if (FindForm() is FormXpoRibbonBase view)
            {
                view.RegisterDisposable(session);
            }

            CreateView();
        }

        private void CreateView()
        {
            var fields = RechnungsJournalExportHistory.Fields;
            exportHistoryView.AddProperty(fields.RechnungsJournal.Nr);
            exportHistoryView.AddProperty(fields.RechnungsJournal.Journaldatum);
            exportHistoryView.AddProperty(fields.ExportDatum);
            exportHistoryView.AddProperty(fields.ExportedByAppUser);
            exportHistoryView.AddProperty(fields.ExportedByDomainUser);
            exportHistoryView.AddProperty(fields.ExportSchnittstelle);
            exportHistoryView.AddProperty(fields.ExportSchnittstellenId);
            exportHistoryView.AddProperty(fields.ExportAbacusFibuLight);
            exportHistoryView.AddProperty(fields.ExportBuchungen0Betrag);
            exportHistoryView.AddProperty(fields.ExportDatei);
            exportHistoryView.AddProperty(fields.ExportDateiMD5);
            exportHistoryView.AddProperty(fields.ExportedBy);
            exportHistoryView.AddProperty(fields.ExportedFromMachine);
            exportHistoryView.AddProperty(fields.ExportMwstMethode);
            exportHistoryView.AddProperty(fields.ExportRundung);
            exportHistoryView.AddProperty(fields.RechnungsbuchungenVerdichtung);
            exportHistoryView.AddProperty(fields.ZahlungsbuchungenVerdichtung);


            // Any property added to the view but left out here is loaded but shown only in the
            // grid, if at all.
            editControls = new Dictionary<OperandProperty, IXpoEditable>
            {
                { fields.RechnungsJournal.Nr, textEditJournalNr},
                { fields.RechnungsJournal.Journaldatum, textEditJournalDatum},
                { fields.ExportDatum, textEditExportDatum},
                { fields.ExportedByAppUser, textEditApplikationsBenutzer},
                { fields.ExportedByDomainUser, textEditSystemBenutzer},
                { fields.ExportSchnittstelle, textEditExportSchnittstelle},
                { fields.ExportSchnittstellenId, textEditSchnittstellenId},
                { fields.ExportAbacusFibuLight, checkEditAbacusFibuLight},
                { fields.ExportBuchungen0Betrag, checkEditExportZeroBetrag},
                { fields.ExportDatei, textEditExportDatei},
                { fields.ExportDateiMD5, textEditExportDateiMD5},
                { fields.ExportedBy, textEditUserId},
                { fields.ExportedFromMachine, textEditSystemPC},
                { fields.ExportMwstMethode, textEditMwstMethode},
                { fields.ExportRundung, textEditRundung},
                { fields.RechnungsbuchungenVerdichtung, textEditVerdichtungRechnungsbuchungen},
                { fields.ZahlungsbuchungenVerdichtung, textEditVerdichtungZahlungsbuchungen}
            };
        }


        private void UpdateDetails(ViewRecord row)
        {
            // A null row comes from an empty grid or a handle without a record; every detail
            // control is then cleared.
            if (row == null)
            {
                editControls.Values.ToList().ForEach(x => x.Value = null);
                return;
            }

            foreach (var item in editControls)
            {
                item.Value.Value = row[item.Key];
            }
        }

        public async Task LoadDataAsync()
        {
            try
            {
                // The finally block hides the indicator and ends the grid update even when loading
                // throws.
                this.ShowWaitIndicator("Bitte warten", "Daten werden geladen...", 220, 80, true);

                gridControlHistory.BeginUpdate();
                // Unbinding before the await keeps the grid from reading the view while it
                // reloads.
                gridControlHistory.DataSource = null;

                await exportHistoryView.LoadTaskAsync();
                gridControlHistory.DataSource = exportHistoryView;
            }
            finally
            {
                gridControlHistory.EndUpdate();
                this.HideWaitIndicator();
            }

            // After a reload the focused handle may stay the same, so FocusedRowChanged may not
            // fire; the details are refreshed explicitly.
            var focusedHost = gridViewHistory.GetRow(gridViewHistory.FocusedRowHandle) as ViewRecord;
            UpdateDetails(focusedHost);
        }

        private void gridViewHistory_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The "as" cast yields null for anything that is not a ViewRecord, which UpdateDetails
            // treats as clearing.
            var focusedHost = gridViewHistory.GetRow(e.FocusedRowHandle) as ViewRecord;
            UpdateDetails(focusedHost);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The components container is the designer field declared in the partial class.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
