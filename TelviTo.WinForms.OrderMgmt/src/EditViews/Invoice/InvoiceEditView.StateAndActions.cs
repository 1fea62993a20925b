/*
 * Binds the current invoice to the form's controls, fills in company and customer defaults, and
 * works out which status actions and edit fields are available from the invoice status and its
 * journal. It also runs those status and creation actions through the invoice repository or
 * through commands resolved from IoC. The methods share the data manager's current object, read
 * each time through a cast to Rechnung that yields null when nothing suitable is loaded, so every
 * method checks for null first. Status actions follow one order: suppress change tracking, call
 * the repository, reload the object, and resume tracking in a finally block. After a reload,
 * RefreshState brings the buttons and read-only flags in line with the new status.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using System.Windows.Threading;
using DevExpress.XtraGrid.Views.Grid;
using Lorsanix.Business.Contracts.OrderMgmt;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lorsanix.Business.Entities.MasterDataMgmt;
using DevExpress.Data.Filtering;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.EditViews.Offer;
using TelviTo.WinForms.OrderMgmt.EditViews.Order;
using TelviTo.WinForms.OrderMgmt.Commands;
using TelviTo.WinForms.OrderMgmt.ViewModels;
using TelviTo.WinForms.OrderMgmt.Views;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    /// <summary>
    ///   Class InvoiceEditView.
    /// </summary>
    public partial class InvoiceEditView : FormXpoRibbonData
    {
        #region Methods

        #region FormViewBase overrides        

        /// <summary>
        ///   Sets the data bindings core.
        /// </summary>
        protected override void SetDataBindingsCore()
        {
            // Handlers removed by UnregisterUserEvents are attached again in the finally block, so
            // they come back even when binding throws part way through.
            try
            {
                UnregisterUserEvents();

                // When the current object is not a Rechnung, the binding context, VAT grid,
                // payment and discount controls keep their previous sources; only the positions
                // tree and the title are refreshed.
                var invoice = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;

                if (invoice != null)
                {
                    bindingContextRechnung.BusinessObject = invoice;
                    FillRechnungPositionMwstGrid(invoice);
                    rechnungZahlungskontrolle1.SetDataSource(invoice.Zahlungen);
                    discountControl1.DataSource = invoice.RabattPositionen;
                }
                // This call sits outside the null check, so the positions tree also receives null
                // when no invoice is loaded.
                FillPositionsTree(invoice);

                SetTitle();
            }
            finally
            {
                RegisterUserEvents();
            }
        }
        #endregion

        /// <summary>
        /// Applies the company default values.
        /// </summary>
        private void ApplyCompanyDefaultValues()
        {
            // Company defaults need both an invoice and its company; without either, nothing is
            // changed.
            var entity = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            if (entity == null || entity.Firma == null)
            {
                return;
            }            

            // The VAT code is copied only while the invoice has no positions; once any position
            // exists, the current code stays. The start and closing texts, by contrast, are
            // overwritten on every call.
            if (!entity.Positionen.Any())
            {
                entity.MwstCode = entity.Firma.RechnungMwstCode;
            }
            entity.AnfangsText = entity.Firma.RechnungAnfangsTextVorschlag;
            entity.SchlussText = entity.Firma.RechnungSchlussTextVorschlag;
            // The null-coalescing keeps the invoice's existing payment office when the company has
            // none set.
            entity.Zahlstelle = entity.Firma.Zahlstelle ?? entity.Zahlstelle;
        }

        /// <summary>
        /// Applies the debitor default values.
        /// </summary>
        private void ApplyCustomerDefaultValues()
        {
            // The customer comes from the customer-number editor rather than from the invoice.
            // Nothing happens while the data manager is loading, so values already stored on a
            // loaded invoice are not replaced by customer defaults.
            var invoice = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            var kunde = spinEditCustomerNr.Value as Kunde;
            if (kunde != null && invoice != null && !DataManager.IsLoading)
            {
                comboBoxEditMainZahlungskondition.Value = kunde.Zahlungskondition;
                // When the customer has a separate invoice customer, that customer's shipping
                // address is used as the mail address; otherwise the customer's own. The invoice
                // address editor receives RechnungKunde even when it is null.
                spinEditMailAddressNr.Value = kunde.RechnungKunde != null ? kunde.RechnungKunde.VersandAdresse : kunde.VersandAdresse;
                spinEditInvoiceAddressNr.Value = kunde.RechnungKunde;
                // The same contact person goes to a different editor: the invoice-address contact
                // when an invoice customer exists, otherwise the customer contact.
                if (kunde.RechnungKunde != null)
                {
                    comboBoxInvoiceAddressContact.Value = kunde.RechnungKontaktperson;
                }
                else
                {
                    comboBoxEditCustomerContact.Value = kunde.RechnungKontaktperson;
                }
                // Same rule as for company defaults: the VAT code is only proposed while there are
                // no positions. Most values are written through the editors, but the dunning
                // procedure is set directly on the entity.
                if (!invoice.Positionen.Any())
                {
                    comboBoxEditMainMwstCode.Value = kunde.MwstCode;
                }
                invoice.Mahnverfahren = kunde.Mahnverfahren;
            }
        }

        /// <summary>
        /// Sets the rechnung mwst code edit mode.
        /// </summary>
        /// <param name="rechnung">The rechnung.</param>
        private void SetRechnungMwstCodeEditMode(Lorsanix.Business.Entities.OrderMgmt.Rechnung rechnung)
        {
            // The main VAT code is locked only for a saved invoice that already has positions. New
            // invoices, or invoices without positions, keep the editor enabled.
            if (rechnung != null && !DatamanagerRechnung.IsBusinessObjectNew && rechnung.Positionen.Any())
            {
                comboBoxEditMainMwstCode.Enabled = false;
            }
            else
            {
                comboBoxEditMainMwstCode.Enabled = true;
            }
        }

        /// <summary>
        /// Updates the total info.
        /// </summary>
        private void UpdateTotalInfo()
        {
            var invoice = DatamanagerRechnung.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            if (invoice != null)
            {
                // "#,##0.00" uses the current culture's group and decimal separators; for example,
                // 1234.5 becomes 1,234.50 in an English culture. Each total is written to both the
                // ribbon caption and the label.
                nettoValue.Caption = labelTotalNetto.Text = invoice.TotalNetto.ToString("#,##0.00");
                mwstValue.Caption = labelTotalMwst.Text = invoice.TotalMwst.ToString("#,##0.00");
                bruttoValue.Caption = labelTotalBrutto.Text = invoice.TotalBrutto.ToString("#,##0.00");
                labelControlBetragBezahlt.Text = invoice.BetragBezahlt.ToString("#,##0.00");
                labelControlBetragOffen.Text = invoice.BetragOffen.ToString("#,##0.00");
            }
            else
            {
                // Only the three ribbon captions are reset here; the labels and the paid and open
                // amounts keep their last text.
                nettoValue.Caption = mwstValue.Caption = bruttoValue.Caption = "0.00";
            }
        }

        /// <summary>
        /// Updates the show invoice run command.
        /// </summary>
        private void UpdateShowInvoiceRunCommand()
        {
            var invoice = DatamanagerRechnung.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            // Only the first invoice-run position is considered. The null-conditional chain yields
            // null when there is no invoice, no run position, or a position without a run, and in
            // all these cases the link is cleared and the command hidden.
            var invoiceRun = invoice?.RechnungslaufPositionen.FirstOrDefault()?.Rechnungslauf;
            if (invoiceRun != null)
            {
                // The link shows the run number on the first line and the run's creation date as
                // day.month.year on the second.
                hyperlinkInvoiceRun.Text = $"Rechnungslauf {invoiceRun.Nr}\n{invoiceRun.ErstellungsDatum:dd.MM.yyyy}";
                commandShowInvoiceRun.Visible = true;
            }
            else
            {
                hyperlinkInvoiceRun.Text = string.Empty;
                commandShowInvoiceRun.Visible = false;
            }
        }

        /// <summary>
        /// Sets Mwst filter for RechnungPosition lookup editors.
        /// </summary>
        private void SetRechnungPosMwstSatzFilter()
        {
            // The filter stays null when no VAT code is chosen, when the code is none of the four
            // kinds tested, or when the editor's repository is not an ITaxCodeRepository. Null is
            // then passed on to the position control.
            BinaryOperator mwstSatzFilter = null;
            var mwstCode = comboBoxEditMainMwstCode.Value as MwstCode;

            if (mwstCode != null)
            {
                // Inclusive and exclusive codes exclude rates from the export tax code's VAT
                // group. Export and tax-free codes instead allow only rates from their own group.
                if (mwstCode.IsInklusiv || mwstCode.IsExklusiv)
                {
                    var repository = comboBoxEditMainMwstCode.Repository as ITaxCodeRepository;
                    if (repository != null)
                    {
                        var mwstCodeExport = repository.GetTaxCodeExport();
                        mwstSatzFilter = new BinaryOperator("MwstGruppe.Id", mwstCodeExport.MwstGruppe.Id, BinaryOperatorType.NotEqual);
                    }
                }
                else if (mwstCode.IsExport || mwstCode.IsFrei)
                {
                    mwstSatzFilter = new BinaryOperator("MwstGruppe.Id", mwstCode.MwstGruppe.Id);
                }
            }

            // Only the control for the current position type receives the filter; the controls for
            // the other two types keep whatever filter they had.
            if (RechnungPosType == RechnungPositionType.Position)
            {
                rechnungspositionsControl.SetMwstSatzFilter(mwstSatzFilter);
            }
            else if (RechnungPosType == RechnungPositionType.Akontoposition)
            {
                rechnungAkontoposition1.SetMwstSatzFilter(mwstSatzFilter);
            }
            else if (RechnungPosType == RechnungPositionType.Akontoverrechnungsposition)
            {
                rechnungAkontoverrechnungsposition.SetMwstSatzFilter(mwstSatzFilter);
            }
        }

        /// <summary>
        /// Sets the actions visible state.
        /// </summary>
        /// <param name="rechnung">The rechnung.</param>
        private void SetActionsVisibleState(Lorsanix.Business.Entities.OrderMgmt.Rechnung rechnung)
        {
            // The null check uses the parameter, but the status for the payment lookup is computed
            // from the data manager's current object; RefreshState passes that same object.
            if (rechnung == null)
            {
                return;
            }

            var state = GetState(DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung);

            try
            {
                // BeginUpdate and EndUpdate batch the visibility changes, and the finally block
                // ends the update even if a step throws.
                navBarControlMain.BeginUpdate();

                // Setting status action buttons invisible
                navBarItemBearbeitungAbschliessen.Visible = navBarItemBetragErhalten.Visible = navBarItemErledigen.Visible = navBarItemKundeFakturieren.Visible = navBarItemNachbearbeiten.Visible = false;

                // All five status buttons were hidden just before, so each case only turns buttons
                // on. For example, BearbeitungAbgeschlossen shows Nachbearbeiten, Erledigen and
                // BetragErhalten. A status not listed leaves them all hidden.
                switch (rechnung.RechnungStatus)
                {
                    case RechnungStatus.InBearbeitung:
                        navBarItemKundeFakturieren.Visible = true;
                        navBarItemBearbeitungAbschliessen.Visible = true;
                        navBarItemBetragErhalten.Visible = true;
                        break;
                    case RechnungStatus.BearbeitungAbgeschlossen:
                        navBarItemNachbearbeiten.Visible = true;
                        navBarItemErledigen.Visible = true;
                        navBarItemBetragErhalten.Visible = true;
                        break;
                    case RechnungStatus.Erledigt:
                        navBarItemNachbearbeiten.Visible = true;
                        break;
                }

                //Settings Action buttons enable / disnable
                commandNewOrder.Enabled = commandNewProposal.Enabled = navBarItemBearbeitungAbschliessen.Enabled = navBarItemBetragErhalten.Enabled = navBarItemErledigen.Enabled = navBarItemKundeFakturieren.Enabled = navBarItemNachbearbeiten.Enabled = DataManager.DataState == DataState.Exists;
                // Every action is enabled only for a stored object. Receiving a payment is further
                // restricted by the lookup table indexed with the combined status, so the journal
                // state can switch it off.
                if (navBarItemBetragErhalten.Enabled)
                {
                    navBarItemBetragErhalten.Enabled = LookUpTableHelper.LookUpAllowAddPayment[state];
                }

                //general enables, disabled button                
                commandCalculatePositions.Enabled = DataManager.DataState == DataState.Exists;
                // Shipping costs additionally require the header to report itself as editable
                // through IOrderMgmtHeader.
                commandCalculateShippingCosts.Enabled = DataManager.DataState == DataState.Exists && ((IOrderMgmtHeader)rechnung).IsEditable;
            }
            finally
            {
                navBarControlMain.EndUpdate();
            }
        }
        
        /// <summary>
        /// Updates the rechnung state text.
        /// </summary>
        private void UpdateRechnungStateText()
        {
            var rechnung = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            if (rechnung == null)
            {
                return;
            }

            // Pushes the invoice status, payment status and journal to their three display
            // controls.
            rechnungStatusControl1.RechnungStatus = rechnung.RechnungStatus;
            zahlStatusControl1.ZahlStatus = rechnung.Zahlstatus;
            journalStatusControl1.RechnungsJournal = rechnung.RechnungsJournal;
        }

        /// <summary>
        /// Refreshes the state.
        /// </summary>
        private void RefreshState()
        {
            // Buttons and state texts are refreshed first; afterwards, the delete command, the
            // form's read-only flag and the header text fields are derived from the same combined
            // status.
            var rechnung = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            if (rechnung == null)
            {
                return;
            }

            SetActionsVisibleState(rechnung);
            UpdateRechnungStateText();            

            // define lock status 
            var stateLock = GetState(DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung);
            // Delete and overall editability come from lookup tables indexed by the combined
            // Status value returned by GetState.
            CommandDelete.Enabled = LookUpTableHelper.LookUpDeleteInvoice[stateLock];
            ReadOnly = !LookUpTableHelper.LookUpInvoiceEditable[stateLock];
            // The header text fields follow their own rule: they are editable only in the two
            // in-progress states, whether or not a journal exists, independently of the lookup
            // table.
            var mainTypeIsEditable = stateLock == Status.InBearbeitung || stateLock == Status.InBearbeitungUndJournalisiert;
            textEditBezeichnung.ReadOnly = memoEditMainSchlussText.ReadOnly = memoEditMainAnfangstext.ReadOnly = textEditMainReferenz.ReadOnly = textEditMainIhrZeichen.ReadOnly = textEditMainUnserZeichen.ReadOnly = !mainTypeIsEditable;
        }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <param name="rechnung">The rechnung.</param>
        /// <returns>Status.</returns>
        internal static Status GetState(Lorsanix.Business.Entities.OrderMgmt.Rechnung rechnung)
        {
            // A null invoice, or a RechnungStatus not handled by the switch, maps to
            // Status.InBearbeitung.
            if (rechnung == null)
            {
                return Status.InBearbeitung;
            }
            Status state = Status.InBearbeitung;
            switch (rechnung.RechnungStatus)
            {
                case RechnungStatus.InBearbeitung:
                    state = Status.InBearbeitung;
                    break;
                case RechnungStatus.Erledigt:
                    state = Status.Erledigt;
                    break;
                case RechnungStatus.BearbeitungAbgeschlossen:
                    state = Status.BearbeitungAbgeschlossen;
                    break;
            }
            // A journal that is present and not in the Unchanged state moves the result to the
            // next declared Status value. This relies on each base state being followed by its
            // journalised variant, for example InBearbeitung + 1 giving
            // InBearbeitungUndJournalisiert, as RefreshState checks.
            if (rechnung.RechnungsJournal != null && rechnung.RechnungsJournal.State != BusinessEntityState.Unchanged)
            {
                state++;
            }
            return state;
        }

        /// <summary>
        /// Shows the edit controls.
        /// </summary>
        /// <param name="isQuittung">if set to <c>true</c> [is quittung].</param>
        private void ShowEditControls(bool isQuittung)
        {
            // Zahlungskondition
            labelMainZahlungskondition.Visible = !isQuittung;
            // A receipt shows the payment method instead of the payment terms. Each mandatory flag
            // follows its field's visibility, so a hidden field is never required.
            comboBoxEditMainZahlungskondition.Visible = !isQuittung;
            comboBoxEditMainZahlungskondition.Validation.Mandatory = !isQuittung;

            // Zahlungart
            labelZahlungsart.Visible = isQuittung;
            comboBoxEditZahlungsart.Visible = isQuittung;
            comboBoxEditZahlungsart.Validation.Mandatory = isQuittung;
        }

        /// <summary>
        /// Sets the currency edit mode.
        /// </summary>
        private void SetCurrencyEditMode()
        {
            // The exchange-rate field is shown and required only for a chosen currency that is not
            // the default one.
            var currency = comboBoxCurrency.Value as Lorsanix.Business.Entities.MasterDataMgmt.Waehrung;
            bool isVisible = true;
            if (currency == null || currency.IsDefault)
            {
                isVisible = false;
            }
            labelCurrencyRate.Visible = textEditCurrencyRate.Visible = isVisible;
            textEditCurrencyRate.Validation.Mandatory = isVisible;
        }

        /// <summary>
        /// Updates the currency rate.
        /// </summary>
        private void UpdateCurrencyRate()
        {
            // No rate is set for the default currency or when none is chosen. Otherwise the rate
            // for the invoice date is written to the editor, falling back to the current time when
            // no invoice is loaded.
            var currency = comboBoxCurrency.Value as Lorsanix.Business.Entities.MasterDataMgmt.Waehrung;
            if (currency == null || currency.IsDefault)
            {
                return;
            }
            var rechnungsDatum = DateTime.Now;
            var rechnung = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            if (rechnung != null)
            {
                rechnungsDatum = rechnung.RechnungsDatum;
            }
            textEditCurrencyRate.EditValue = currency.GetRate(rechnungsDatum);
        }

        /// <summary>
        /// Does the bearbeitung abschliessen.
        /// </summary>
        private void DoBearbeitungAbschliessen()
        {
            // Without an invoice repository or a current invoice, nothing happens.
            var repository = DataManager.Repository as IInvoiceRepository;
            var rechnung = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            if (repository == null || rechnung == null)
            {
                return;
            }
            try
            {
                // Change tracking is suppressed around the repository call and the reload, and
                // resumed in finally even when the call fails. The reload picks up the status
                // written by the repository, and errors are shown in a dialog instead of
                // propagating.
                DataManager.SuppressAnyChange();              
                repository.FinishInvoiceProcessing(rechnung);
                DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                DataManager.ResumeAnyChange();
            }
        }

        /// <summary>
        /// Does the auftrag nachbearbeiten.
        /// </summary>
        private void DoAuftragNachbearbeiten()
        {
            var repository = DataManager.Repository as IInvoiceRepository;
            var rechnung = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            if (repository == null || rechnung == null)
            {
                return;
            }
            try
            {
                DataManager.SuppressAnyChange();
                // Same suppress, call, reload, resume sequence as finishing processing, here
                // reopening the invoice for editing.
                repository.ReEditInvoice(rechnung);
                DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                DataManager.ResumeAnyChange();
            }
        }

        /// <summary>
        /// Does the auftrag erledigen.
        /// </summary>
        private void DoAuftragErledigen()
        {
            var repository = DataManager.Repository as IInvoiceRepository;
            var rechnung = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            if (repository == null || rechnung == null)
            {
                return;
            }
            DialogResult result = DialogResult.OK;
            // The confirmation appears only when the invoice is not fully paid; fully paid
            // invoices are finished without a prompt. Cancel leaves the invoice unchanged.
            if (rechnung.Zahlstatus != RechnungZahlstatus.VollstaendigBezahlt)
            {
                result = XtraMessageBox.Show("Die Rechnung ist noch nicht vollständig bezahlt.\n\n Wollen Sie den Rechnungsstatus trotzdem auf erledigt setzen.?", "Erledigen bestätigen.", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
            if (result == DialogResult.OK)
            {
                try
                {
                    DataManager.SuppressAnyChange();
                    repository.FinishInvoice(rechnung);
                    DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
                finally
                {
                    DataManager.ResumeAnyChange();
                }
            }
        }

        /// <summary>
        /// Does the betrag erhalten.
        /// </summary>
        private void DoBetragErhalten()
        {
            try
            {
                // The payment view runs as a resolved command, and the invoice is reloaded after
                // it regardless of what the user did. The finance info is refreshed only if that
                // control has been activated. Unlike the status actions, change tracking is not
                // suppressed here.
                var command = IoC.Resolve<IShowIncomingPaymentView>();
                command.Parent = this;
                command.Invoice = DatamanagerRechnung.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
                command.InvoiceRepository = DatamanagerRechnung.Repository as IInvoiceRepository;
                command.Execute();
                DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
                if (rechnungFinanceInfoControl.Activated)
                {
                    rechnungFinanceInfoControl.UpdateFinanceInfo();
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Does the kunde fakturieren.
        /// </summary>
        private void DoKundeFakturieren()
        {            
            // The invoicing wizard needs a customer on the invoice; without one, the action does
            // nothing.
            var invoice = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            if (invoice == null || invoice.Kunde == null)
            {
                return;
            }
            try
            {
                var command  = IoC.Resolve<IShowInvoiceWizard>();
                command.InvoiceRepository = DataManager.Repository as IInvoiceRepository;
                command.Customer = invoice.Kunde;
                command.Invoice = invoice;
                // OnInvoice mode starts the wizard from this existing invoice; the object is
                // reloaded afterwards to show what the wizard changed.
                command.WizardMode = InvoiceWizardMode.OnInvoice;
                command.Execute();
                DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }


        /// <summary>
        /// Does the create proposal from invoice.
        /// </summary>        
        private void DoCreateProposalFromInvoice()
        {            
            var invoice = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            if (invoice == null)
            {
                return;
            }
            // A new proposal view is opened (ShowExistingView is false) and filled from this
            // invoice, and then this form closes itself.
            var command = IoC.Resolve<IShowProposalEditView>();
            command.ShowExistingView = false;
            command.Execute();
            var formEditor = (command.EditView as OfferEditView);
            formEditor.ImportDataFromInvoice(invoice);
            Close();            
        }


        /// <summary>
        /// Does the create order from invoice.
        /// </summary>        
        private void DoCreateOrderFromInvoice()
        {            
            var invoice = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            if (invoice == null)
            {
                return;
            }
            // Same flow as for proposals: a fresh order view imports the invoice, and this form
            // closes.
            var command = IoC.Resolve<IShowOrderEditView>();
            command.ShowExistingView = false;
            command.Execute();
            var formEditor = (command.EditView as OrderEditView);
            formEditor.ImportDataFromInvoice(invoice);
            Close();
        }

        /// <summary>
        /// Does the calculate positions.
        /// </summary>        
        private void DoCalculatePositions()
        {
            // The calculation dialog is skipped when there are no positions of type
            // IOrderMgmtPosition. After OK, the object is marked as changed before saving so that
            // the save has something to store.
            var orderMgmtHeader = DataManager.CurrentObject as IOrderMgmtHeader;
            if (orderMgmtHeader == null || !orderMgmtHeader.Positions.OfType<IOrderMgmtPosition>().Any())
            {
                return;
            }
            var command = IoC.Resolve<IShowCalculationView>();
            command.ShowViewAsDialog = true;
            command.OrderMgmtHeader = orderMgmtHeader;            
            command.Execute();
            if (command.DialogResult == DialogViewResult.OK)
            {
                DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
                DoCommandSave();
            }
        }

        /// <summary>
        /// Does the calculate shipping costs.
        /// </summary>        
        private void DoCalculateShippingCosts()
        {
            var orderMgmtHeader = DataManager.CurrentObject as IOrderMgmtHeader;
            if (orderMgmtHeader == null || !orderMgmtHeader.Positions.OfType<IOrderMgmtPosition>().Any())
            {
                return;
            }

            // The using block disposes the dialog on every path. Cancelling it returns before any
            // business call is made.
            using (var shippingCalculationForm = new ShippingCostCalculationView())
            {
                shippingCalculationForm.ViewModel = new ShippingCostCalculationViewModel(orderMgmtHeader);
                if (shippingCalculationForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var businessService = IoC.Resolve<IShippingCostsBusiness>();
                var request = shippingCalculationForm.ViewModel.CreateShippingCostRequest();
                // On success, the header is marked as changed and saved, and the first position
                // whose product number equals the requested shipping product is selected.
                // Positions without a product are filtered out first to avoid a null access. On
                // failure, the view is refreshed instead.
                if (businessService.AddShippingCosts(request))
                {
                    DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
                    DoCommandSave();
                    var shippingCostPosition = orderMgmtHeader.Positions.OfType<IOrderMgmtPosition>()
                                                              .Where(x => x.Produkt != null)
                                                              .FirstOrDefault(x => x.Produkt.Nr == request.ShippingCostsProductNumber);
                    if (shippingCostPosition != null)
                    {
                        detailPositionsController.SetSelectedDetail(shippingCostPosition);
                    }
                }
                else
                {
                    DoCommandRefresh();
                }
            }
        }

        /// <summary>
        /// Shows the invoice run of the current invoice.
        /// </summary>
        private void DoShowInvoiceRun()
        {
            var invoice = DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            // Uses the same first-run lookup as UpdateShowInvoiceRunCommand, so it opens the run
            // whose link is shown, identified by its Id.
            var invoiceRun = invoice?.RechnungslaufPositionen.FirstOrDefault()?.Rechnungslauf;
            if (invoiceRun == null)
            {
                return;
            }
            var command = IoC.Resolve<ShowInvoiceRunEditView>();
            command.InitialBusinessEntityId = invoiceRun.Id;
            command.Execute();
        }


        /// <summary>
        /// Does the create new from proposal.
        /// </summary>
        /// <exception cref="System.NotSupportedException"></exception>
        private void DoCreateNewFromProposal()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Does the create new from order.
        /// </summary>
        /// <exception cref="System.NotSupportedException"></exception>
        private void DoCreateNewFromOrder()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Does the create new from customer.
        /// </summary>
        /// <exception cref="System.NotSupportedException"></exception>
        private void DoCreateNewFromCustomer()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Shows the invoice.
        /// </summary>
        /// <param name="rechnung"></param>
        public void ShowInvoice(Lorsanix.Business.Entities.OrderMgmt.Rechnung rechnung)
        {
            // Only the Id of the given invoice is used: the data manager loads the object itself
            // rather than binding the passed instance. Null is ignored.
            if (rechnung == null)
            {
                return;
            }
            DataManager.LoadObject(rechnung.Id);
        }

        /// <summary>
        /// Sets the customer.
        /// </summary>
        /// <param name="customer">The customer.</param>
        public void SetCustomer(Kunde customer)
        {
            if (customer == null)
            {
                return;
            }
            // The customer is fetched again by Id through the editor's own business logic, so the
            // editor holds an instance from its own source rather than the caller's object. Null
            // is ignored.
            var repository = spinEditCustomerNr.BusinessLogic;
            spinEditCustomerNr.Value = repository.Get(customer.Id);
        } 
        #endregion        
    }
}
