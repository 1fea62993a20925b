/*
 * Shows one electronic payment data file at a time: read-only summary fields, a banded grid of its
 * positions with optional nested payment rows, and a side panel for the focused position. Init
 * wires a new session, the payment file repository and the data manager, then binds editors and
 * sets up commands, printing and the side panel. When the data manager's current object changes,
 * SetDataBindingsCore rebinds the editors and grid, and SetEditMode works out which commands are
 * visible. Focusing a grid row passes that position to the side panel, and the row indicator is
 * coloured by error and amount checks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;

using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Business.Entities.TableMgmt;

using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Data.Contracts.TableMgmt;

using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.Contracts.TableMgmt;

using Microsoft.CSharp;

namespace TelviTo.WinForms.DebtorsMgmt.EditViews.Payments
{
    public partial class PaymentsDataFileEditView : FormXpoRibbonData
    {
        #region fields

        /// <summary>
        /// Resolved in Init against this form's session; it serves both as the data manager's
        /// repository and for generating payment positions.
        /// </summary>
        private IPaymentFileRepository paymentFileRepository = null;
        /// <summary>
        /// Both command fields are created in Init, so SetEditMode must not run before Init has
        /// finished.
        /// </summary>
        private Command cmdGenereatePaymentPositions;
        private Command cmdCancelPaymentProcessing;
        /// <summary>
        /// Maps the summary editors to properties of whatever business object SetDataBindingsCore
        /// assigns, and is cleared again in RemoveDataBindingsCore.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();

        #endregion

        
        #region constructors

        public PaymentsDataFileEditView()
        {
            InitializeComponent();

            // Init relies on the designer controls existing, so it must run after
            // InitializeComponent and ProcessControls.
            this.ProcessControls();

            this.Init();

            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.AcrossThenDown);
        }

        #endregion


        #region private

        private void Init()
        {
            // The session has to exist before the repository is resolved with it, and the
            // repository before the data manager can load anything.
            this.Session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            this.paymentFileRepository = IoC.Resolve<IPaymentFileRepository>(this.Session);
            this.DataManager.Repository = paymentFileRepository;

            this.AttachControlsToDataManager();
            this.InitDataBindings();

            this.RegisterSplitContainerPositionSave(this.splitContainerMain);
            // Newest files first by read-in date.
            this.dataManagerMain.Sorting.Add(new DevExpress.Xpo.SortProperty(PaymentDataFile.Fields.EinleseDatum, DevExpress.Xpo.DB.SortingDirection.Descending));

            var tableRepository = IoC.Resolve<ITableRepository>();
            this.RegisterSelectionController(tableRepository.GetESRDataFileTable, null, null);

            IoC.Resolve<ITableController>().SetDefaultAppearanceAndBehavior(this.gridViewPaymentDataFilePositions, null);

            var reportCategoryRepository = IoC.Resolve<IReportCategoryRepository>();
            // The report category repository gets its own session, separate from the one used for
            // editing.
            reportCategoryRepository.CreateSession();
            this.RegisterPrintController(this.ribbonPageGroupPrint, () => reportCategoryRepository.GetESRDataFileReportGroup(), GetPrintObjectCallback, this.DataManager.Repository.GetType(), this.splitContainerContent);

            this.cmdGenereatePaymentPositions = new Command(GeneratePaymentPositions, this.navBarItemGeneratePayments);
            this.cmdCancelPaymentProcessing = new Command(CancelESR, this.navBarItemCancelESR);

            // The side panel shares this form's session and data manager, and receives the grid it
            // displays details for.
            this.paymentsView.Session = base.Session;
            this.paymentsView.DataManager = this.dataManagerMain;
            this.paymentsView.DataPositionsGrid = this.gridControlPaymentDataFilePositions;
        }

        private void AttachControlsToDataManager()
        {
        }

        private void InitDataBindings()
        {
            this.bindingContext.Add(textEditEinleseDatum, "EditValue", PaymentDataFile.Fields.EinleseDatum);
            // Bound by a string property name rather than a Fields constant; the editor is
            // labelled QR-IBAN in the layout.
            this.bindingContext.Add(textEditTeilnehmerNr, "EditValue", "QRIBANFormatiert");
            this.bindingContext.Add(textEditTotalBetrag, "EditValue", PaymentDataFile.Fields.TotalBetrag);
            this.bindingContext.Add(textEditTotalGebuehren, "EditValue", PaymentDataFile.Fields.Einzahlungstaxen);
            this.bindingContext.Add(textEditAnzahlTransaktionen, "EditValue", PaymentDataFile.Fields.AnzahlTransaktionen);
            this.bindingContext.Add(textEdit1MD5Hash, "EditValue", PaymentDataFile.Fields.MD5Hash);
        }

        private void DoCommandShowPaymentWizard()
        {
            try
            {
                // After the wizard runs, its flag is turned off and the file it produced, if any,
                // is loaded here; when the wizard yields no file, the current record stays as it
                // was.
                var edition = IoC.Resolve<IShowPaymentWizard>();
                edition.Execute();
                edition.ShowPaymentDataFileInEditor = false;
                if (edition.PaymentDataFile != null)
                {
                    this.DataManager.LoadObject(edition.PaymentDataFile.Id);
                }
            }
            catch (Exception ex)
            {
                // Errors from the wizard go to a dialog instead of propagating out of the New
                // command.
                ExceptionDialog.ShowException(ex);
            }
        }

        public void ExpandAllRows(GridView view)
        {
            // Updates are batched so that the grid redraws once rather than once per expanded row.
            view.BeginUpdate();
            try
            {
                int rowCount = view.DataRowCount;
                // Indices are used as row handles; the designer turns off grouping for this view,
                // so data-row handles run from 0 to DataRowCount-1.
                for (int i = 0; i < rowCount; i++)
                {
                    view.SetMasterRowExpanded(i, true);
                }
            }
            finally
            {
                view.EndUpdate();
            }
        }

        private void SetEditMode(PaymentDataFile paymentDataFile)
        {
            // Generate is offered only for a provisional file that has already been saved; Delete
            // is offered for any provisional file, including a new one. Example: a new provisional
            // file shows Delete but not Generate, and a saved definitive file shows neither.
            bool mode = paymentDataFile != null && paymentDataFile.State != BusinessEntityState.New 
                     && paymentDataFile.Status == PaymentProcessingStatus.Provisorisch;
            bool edit = paymentDataFile != null && paymentDataFile.Status == PaymentProcessingStatus.Provisorisch;
            this.cmdGenereatePaymentPositions.Visible = mode;
            this.cmdCancelPaymentProcessing.Visible = false;
            this.CommandDelete.Visible = edit;
            this.CommandDataCopy.Visible = false;
            this.paymentsView.SetEditMode();
        }

        private void UpdatePaymentsView()
        {
            try
            {
                // Resume sits in finally so that an exception while reading the row cannot leave
                // change handling suppressed.
                this.dataManagerMain.SuppressAnyChange();

                // With no valid focused row GetRow returns null, so the side panel is handed null.
                PaymentDataFilePosition paymentDataFilePosition = this.gridViewPaymentDataFilePositions.GetRow(this.gridViewPaymentDataFilePositions.FocusedRowHandle) as PaymentDataFilePosition;
                this.paymentsView.PaymentDataFilePosition = paymentDataFilePosition;
            }
            finally
            {
                this.dataManagerMain.ResumeAnyChange();
            }
        }

        private void GeneratePaymentPositions()
        {
            try
            {
                PaymentDataFile paymentDataFile = this.DataManager.CurrentObject as PaymentDataFile;
                // The early return still passes through finally, so the tree node and the command
                // visibility are refreshed in every case.
                if (paymentDataFile == null) return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show("Wollen sie die elektronische Zahlungs-Verarbeitung abschliessen und die Zahlungen definitiv generieren?",
                        "Elektronische Zahlungen generiern?",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    this.paymentFileRepository.GeneratePaymentPositions(paymentDataFile);
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                // Runs after a confirm, a cancel or a failure alike, because the status of the
                // file may have changed.
                this.treeListDataNavigatorMain.UpdateFocusedNode();
                this.SetEditMode(this.DataManager.CurrentObject as PaymentDataFile);
            }
        }

        private void CancelESR()
        {
            // Always throws; SetEditMode keeps the command bound to this method hidden.
            throw new NotSupportedException("Elektronische Zahlungs-Stornierung wird nicht unterstützt.");
        }

        #endregion


        #region overrides

        protected override void RegisterEvents()
        {
            // RegisterEvents and UnregisterEvents must stay mirrored so that each handler is
            // removed exactly once.
            base.RegisterEvents();

            this.checkEditShowDetails.CheckedChanged += checkEditShowDetails_CheckedChanged;
            this.gridViewPaymentDataFilePositions.CustomDrawRowIndicator += gridViewPaymentDataFilePositions_CustomDrawRowIndicator;
            this.gridViewPaymentDataFilePositions.FocusedRowChanged += gridViewPaymentDataFilePositions_FocusedRowChanged;
            this.DataManager.CurrentObjectChanged += DataManager_CurrentObjectChanged;
            this.DataManager.Saved += DataManager_Saved;
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            this.checkEditShowDetails.CheckedChanged -= checkEditShowDetails_CheckedChanged;
            this.gridViewPaymentDataFilePositions.CustomDrawRowIndicator -= gridViewPaymentDataFilePositions_CustomDrawRowIndicator;
            this.gridViewPaymentDataFilePositions.FocusedRowChanged -= gridViewPaymentDataFilePositions_FocusedRowChanged;
            this.DataManager.CurrentObjectChanged -= DataManager_CurrentObjectChanged;
            this.DataManager.Saved -= DataManager_Saved;
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The inherited search panel is hidden; this form is navigated through the tree
            // instead.
            this.panelSearch.Dock = DockStyle.None;
            this.panelSearch.Visible = false;

            // The method is async void, so the base load completes first and the tree fills
            // afterwards without blocking the caller.
            await this.treeListDataNavigatorMain.FillAsync(false);
        }

        protected override void SetDataBindingsCore()
        {
            PaymentDataFile currentEntity = this.DataManager.CurrentObject as PaymentDataFile;
            if (currentEntity != null)
            {
                // Payment positions and their nested payment items are prefetched before the grid
                // and the row-indicator checks enumerate them for each row.
                currentEntity.PaymentDataFilePositions.PreFetch(x=>x.PaymentPositions);

                
                currentEntity.PaymentDataFilePositions.PreFetch("PaymentPositions.ZahlungsPositionen");

                this.bindingContext.BusinessObject = currentEntity;
                // Replaces the design-time collection, which has loading disabled, with the
                // current file's positions.
                this.gridControlPaymentDataFilePositions.DataSource = currentEntity.PaymentDataFilePositions;

                // Applies the current detail checkbox state to the freshly bound rows,
                // re-expanding them if details are on.
                checkEditShowDetails_CheckedChanged(this, EventArgs.Empty);

                this.gridViewPaymentDataFilePositions.BestFitColumns();
            }
        }

        protected override void RemoveDataBindingsCore()
        {
            this.bindingContext.BusinessObject = null;
        }

        protected override void DoCommandNew()
        {
            DoCommandShowPaymentWizard();
        }

        public override async void LoadBusinessEntity(object id)
        {
            // The navigator is filled before the entity loads; because this method is async void,
            // callers carry on before the load happens.
            await this.treeListDataNavigatorMain.FillAsync(false);

            base.LoadBusinessEntity(id);
        }

        #endregion overrides


        #region events

        private void DataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            // Null or a non-file object falls through to SetEditMode, which then hides Generate
            // and Delete.
            PaymentDataFile paymentDataFile = e.BusinessObject as PaymentDataFile;
            this.SetEditMode(paymentDataFile);
        }

        private void DataManager_Saved(object sender, SuccessEventArgs e)
        {
            this.SetEditMode(this.DataManager.CurrentObject as PaymentDataFile);
        }


        private void gridViewPaymentDataFilePositions_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            PaymentDataFilePosition paymentDataFilePosition = this.gridViewPaymentDataFilePositions.GetRow(e.RowHandle) as PaymentDataFilePosition;
            // Only the indicator cell of a real position row is custom drawn; any other cell keeps
            // default drawing.
            if (paymentDataFilePosition == null || e.Info.IsRowIndicator == false)
            {
                return;
            }
             
            Color color = Color.Empty; 
            // The checks run in priority order: an error code gives red; a position amount that
            // differs from the sum of its payments gives orange; otherwise an underpaid or
            // overpaid invoice gives orange.
            if (paymentDataFilePosition.ErrorCode != PaymentErrorCode.None)
            {
                color = Color.FromArgb(255, 91, 91); //red
            }
            else if (paymentDataFilePosition.Betrag != paymentDataFilePosition.PaymentPositions.Sum(x => x.Betrag))
            {
                color = Color.FromArgb(255, 187, 91); //orange
            }
            else if(IsAnyInvoiceNotCompletlyPayed(paymentDataFilePosition))
            {
                color = Color.FromArgb(255, 187, 91); //orange
            }
            
            // When no colour is chosen, Handled stays false and the grid draws the indicator
            // itself.
            if (color != Color.Empty)
            {
                e.Appearance.BackColor = color;
                e.Appearance.DrawBackground(e.Cache, e.Bounds);

                Rectangle bounds = e.Bounds;
                bounds.Inflate(-1, -1);

                if (e.Info.ImageIndex >= 0)
                {
                    Image image = ((DevExpress.Utils.ImageCollection)e.Info.ImageCollection).Images[e.Info.ImageIndex];
                    // The image is inset 1 pixel and then 3 more on every side, so the bounds
                    // shrink by 8 pixels in width and height.
                    bounds.Inflate(-3 - 0, -3 - 0);
                    e.Graphics.DrawImageUnscaled(image, bounds);
                }

                e.Handled = true;
            }
        }

        private bool IsAnyInvoiceNotCompletlyPayed(PaymentDataFilePosition paymentDataFilePosition)
        {
            bool result = false;
            // Several payments can refer to the same invoice, so invoices are counted once each;
            // the query is lazy and is enumerated again by Any and Sum.
            var items = paymentDataFilePosition.PaymentPositions.Select(x => x.Rechnung).Distinct();

            /* Prüfen auf Unterzahlungen
            * -------------------------
            *  z.B. wenn Rg1=800 + Rg2=1150          -> total = 1950
            *       aber ESR für Rg1 & Rg2 = 1'900.- 
            */

            if (items.Any(x => x.RechnungStatus != RechnungStatus.Erledigt) &&
                paymentDataFilePosition.PaymentPositions.Any())
            {
                // Any mismatch counts, overpayment as well. Example: open 500 and paid 600 returns
                // true. If every invoice is Erledigt, or there are no payment positions, the
                // result is false.
                var totalOpenAmount = items.Sum(x => x.BetragOffen);
                var totalAmount = paymentDataFilePosition.PaymentPositions.Sum(x => x.Betrag);
                if (totalOpenAmount != totalAmount)
                {
                    result = true;
                }
            }
            return result;
        }

        private void checkEditShowDetails_CheckedChanged(object sender, EventArgs e)
        {
            // With master view mode off, the nested payment rows are not shown at all; turning it
            // on also expands every row.
            this.gridViewPaymentDataFilePositions.OptionsDetail.EnableMasterViewMode = checkEditShowDetails.Checked;
            if (checkEditShowDetails.Checked)
            {
                this.ExpandAllRows(gridViewPaymentDataFilePositions);
            }
        }

        private void gridViewPaymentDataFilePositions_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the side panel in step with the focused position.
            this.UpdatePaymentsView();
        }

        private object GetPrintObjectCallback(Lorsanix.Business.Entities.ReportMgmt.Report report)
        {
            PaymentDataFile paymentDataFile = this.DataManager.CurrentObject as PaymentDataFile;
            if (paymentDataFile == null)
            {
                return null;
            }
            else
            {
                // The report receives a one-item collection, filtered by Id, in the current
                // object's session instead of the bare entity; it receives null when there is no
                // current file.
                var paymentDataFiles = new DevExpress.Xpo.XPCollection<PaymentDataFile>(this.DataManager.CurrentObject.Session);
                paymentDataFiles.Filter = PaymentDataFile.Fields.Id == paymentDataFile.Id;
                return paymentDataFiles;
            }
        }

        #endregion
    }
}
