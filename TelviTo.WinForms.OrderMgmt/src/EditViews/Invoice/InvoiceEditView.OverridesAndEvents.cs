/*
 * Drives the invoice edit form through the framework's lifecycle hooks and the invoice data
 * manager's events. RegisterEvents wires the invoice data manager, the sub-controls' data
 * managers, the positions tree, the structure buttons, the navigation links and the main tabs, and
 * UnregisterEvents detaches the named handlers in the same order. When the current invoice
 * changes, or is saved or undone, the handlers rebuild the positions tree, the VAT grid and the
 * dependent views. A new invoice is pre-filled with the company and payment office of the last
 * saved one. Saving is routed by the position type being edited. Deleting is refused for
 * journalized invoices and needs a confirmation dialog when payments, reminders or invoice-run
 * positions exist.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.WinForms.OrderMgmt.Commands;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using TelviTo.Contracts.Master;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.Contracts.OrderMgmt;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Common;
using DevExpress.XtraTab;
using DevExpress.XtraRichEdit.API.Native;
using TelviTo.Contracts;
using TelviTo.Contracts.DebtorsMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    public partial class InvoiceEditView : FormXpoRibbonData
    {
        #region Helper methods

        /// <summary>
        /// Removes bindings from foreign datamanagers
        /// </summary>
        protected override void RemoveDataBindingsCore()
        {
            // Detaches every sub-control from the invoice data so none of them keeps reading the
            // current object once the form releases its bindings. The discount control is bound
            // through DataSource rather than a BindingContext, so it is cleared that way. As in
            // SetDataBindingsCore the user events are detached meanwhile, and so is the company
            // handler: the emptied invoice date and company must not set the Valuta and Fibu dates
            // or the texts of the invoice still bound to the later controls. The position control
            // clears its editors with its article handler detached, so it does not price the
            // position again.
            UnregisterUserEvents();
            this.comboBoxEditMainFirma.ValueChanged -= comboBoxEditMainFirma_ValueChanged;
            bindingContextRechnung.BusinessObject = null;
            rechnungspositionsControl.ClearDataBindings();
            rechnungStructure.BindingContext.BusinessObject = null;
            rechnungAkontoposition1.BindingContext.BusinessObject = null;
            rechnungAkontoverrechnungsposition.BindingContext.BusinessObject = null;
            rechnungAuftragsposition.BindingContext.BusinessObject = null;
            rechnungLieferscheinposition.BindingContext.BusinessObject = null;
            invoiceTextpositionControl1.BindingContext.BusinessObject = null;
            discountControl1.DataSource = null;

            rechnungZahlungskontrolle1.BindingContext.BusinessObject = null;
            // The company handler and the user events are attached again only after every
            // sub-control has let go of the invoice.
            this.comboBoxEditMainFirma.ValueChanged += comboBoxEditMainFirma_ValueChanged;
            RegisterUserEvents();
        }

        /// <summary>
        /// Sets Editortitle
        /// </summary>
        protected override void SetTitle()
        {
            // With no current invoice the method returns early, so the label keeps whatever text
            // it last had.
            Rechnung rechnung = DatamanagerRechnung.CurrentObject as Rechnung;
            if (null == rechnung) return;

            string title = string.Empty;
            // A new invoice has no number yet, so its title is only the word and a trailing space.
            // An existing one gets the number shown in textEditMainNr.
            if (rechnung.State == BusinessEntityState.New)
            {
                title = "Rechnung ";
            }
            else
            {
                title = "Rechnung " + textEditMainNr.Text;
            }
            string name = string.Empty;
            string anschrift1 = string.Empty;
            string ort = string.Empty;
            // Customer parts are used only when the customer editor holds a Kunde. Name and place
            // are trimmed, so a missing first name or postcode leaves no stray space. For example,
            // number 1042, Name "Nord", Vorname "", Anschrift1 "Bahnweg 3", Plz "" and Ort "Bern"
            // give "Rechnung 1042 - Nord, Bahnweg 3, Bern".
            if (this.spinEditCustomerNr.Value is Kunde kunde)
            {
                name = kunde.Name + " " + kunde.Vorname;
                name = name.Trim();
                anschrift1 = kunde.Anschrift1;
                ort = kunde.Plz + " " + kunde.Ort;
                ort = ort.Trim();
            }
            if (!string.IsNullOrEmpty(name))
            {
                title = title + " - " + name;
            }
            // Anschrift1 is not trimmed and is only tested for emptiness, so a value made only of
            // spaces is still appended after a comma.
            if (!string.IsNullOrEmpty(anschrift1))
            {
                title = title + ", " + anschrift1;
            }
            if (!string.IsNullOrEmpty(ort))
            {
                title = title + ", " + ort;
            }
            // The VAT code's Bezeichnung goes in parentheses. The invoice's own Bezeichnung is
            // added last and is tested with IsNullOrWhiteSpace, so a blank description adds
            // nothing.
            if (rechnung.MwstCode != null)
            {
                title += string.Format(" (Mwst {0})", rechnung.MwstCode.Bezeichnung);
            }
            if (!string.IsNullOrWhiteSpace(rechnung.Bezeichnung))
            {
                title = string.Format("{0}, {1}", title, rechnung.Bezeichnung);
            }

            this.labelTitle.Text = title;
        }

        protected override void OnLoad(EventArgs e)
        {
            // When the demo limit is reached, the form is closed and base.OnLoad is skipped, so
            // the Load event is not raised for this form. The message then offers to open the
            // license manager, with a wait cursor while it is shown.
            if (ApplicationLicenseChecker.DemoLimitReached())
            {
                this.Close();
                if (XtraMessageBox.Show(Properties.Resources.DemoLimitReachedMessage, Properties.Resources.DemoLimitReachedTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    var showView = IoC.Resolve<IShowLicenseManagerView>();
                    this.Cursor = Cursors.WaitCursor;
                    showView.Show();
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                base.OnLoad(e);
            }
        }

        /// <summary>
        /// Handle KeyUp Events to move to the detailTreeListPositions with Keys Ctrl + Shift + N
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Ctrl+Shift+N brings the positions tree into view. base.OnKeyUp still runs for every
            // key, this one included.
            if ((e.Shift) && (e.Control) && (e.KeyCode == (Keys.N)))
            {
                this.EnsureVisible(this.detailTreeListPositions);
            }

            base.OnKeyUp(e);
        }

        /// <summary>
        /// Registers events of subcontrols etc.
        /// </summary>
        protected override void RegisterEvents()
        {
            // The base class handlers are wired first. UnregisterEvents also calls the base before
            // detaching its own handlers.
            base.RegisterEvents();

            // The invoice data manager drives the form. Changing, changed, data state, saving,
            // saved and undone each refresh part of it in the handlers further down.
            DatamanagerRechnung.CurrentObjectChanging += DatamanagerRechnung_CurrentObjectChanging;
            DatamanagerRechnung.CurrentObjectChanged += DatamanagerRechnung_CurrentObjectChanged;
            DatamanagerRechnung.DataStateChanged += DatamanagerRechnung_DataStateChanged;
            DatamanagerRechnung.Saving += DatamanagerRechnung_Saving;
            DatamanagerRechnung.Saved += DatamanagerRechnung_Saved;
            DatamanagerRechnung.Undone += DatamanagerRechnung_Undone;
            // Switching the invoice type shows the matching edit controls. The company handler is
            // also the one RemoveDataBindingsCore detaches while the bindings are cleared.
            this.radioGroupRechnungsart.EditValueChanged += radioGroupRechnungsart_EditValueChanged;
            this.comboBoxEditMainFirma.ValueChanged += comboBoxEditMainFirma_ValueChanged;

            // Each position kind has its own sub-control with its own data manager, and each
            // manager's state changes go to a separate handler of this form.
            rechnungStructure.Datamanager.DataStateChanged += DatamanagerPositionstext_DataStateChanged;

            rechnungspositionsControl.Datamanager.DataStateChanged += DatamanagerRechnungsposition_DataStateChanged;

            rechnungAkontoposition1.Datamanager.DataStateChanged += DatamanagerAkontoposition_DataStateChanged;
            rechnungAkontoverrechnungsposition.Datamanager.DataStateChanged += DatamanagerAkontoverrechnungsposition_DataStateChanged;

            rechnungAuftragsposition.Datamanager.DataStateChanged += DatamanagerAuftragsposition_DataStateChanged;

            rechnungLieferscheinposition.Datamanager.DataStateChanged += DatamanagerLieferscheinposition_DataStateChanged;

            invoiceTextpositionControl1.Datamanager.DataStateChanged += DatamanagerTextposition_DataStateChanged;

            // The positions, order-position and delivery-note-position controls ask the form for a
            // VAT code through one shared handler.
            rechnungspositionsControl.GetMwstCode += GetMwstCode;
            rechnungAuftragsposition.GetMwstCode += GetMwstCode;
            rechnungLieferscheinposition.GetMwstCode += GetMwstCode;

            // The positions tree reports focus moves, display texts, clicks, node images and
            // per-cell editors to the form.
            detailTreeListPositions.BeforeFocusNode += detailTreeListPositions_BeforeFocusNode;
            detailTreeListPositions.AfterFocusNode += detailTreeListPositions_AfterFocusNode;
            detailTreeListPositions.GetNodeDisplayValue += detailTreeListPositions_GetNodeDisplayValue;
            detailTreeListPositions.MouseClick += detailTreeListPositions_MouseClick;
            detailTreeListPositions.GetSelectImage += this.DetailTreeListPositions_GetSelectImage;
            detailTreeListPositions.CustomNodeCellEdit += detailTreeListPositions_CustomNodeCellEdit;

            this.buttonMoveStructureUp.Click += this.buttonMoveStructureUp_Click;
            this.buttonMoveStructureDown.Click += this.buttonMoveStructureDown_Click;
            this.buttonMoveStructureLeft.Click += this.buttonMoveStructureLeft_Click;

            this.navBarItemKundeFakturieren.LinkClicked += navBarItemKundeFakturieren_LinkClicked;
            this.navBarItemBearbeitungAbschliessen.LinkClicked += navBarItemBearbeitungAbschliessen_LinkClicked;
            this.navBarItemBetragErhalten.LinkClicked += navBarItemBetragErhalten_LinkClicked;
            this.navBarItemErledigen.LinkClicked += navBarItemErledigen_LinkClicked;
            this.navBarItemNachbearbeiten.LinkClicked += navBarItemNachbearbeiten_LinkClicked;

            // The finance info is recalculated only when the finance tab is selected. Its
            // Activated flag is true only while that tab is the selected page.
            this.tabControlMain.SelectedPageChanged += (sender, e)=>
            {
                if (e.Page == this.xtraTabPageFinance)
                {
                    this.rechnungFinanceInfoControl.UpdateFinanceInfo();
                }
                this.rechnungFinanceInfoControl.Activated = e.Page == this.xtraTabPageFinance;
            };

            // Leaving the finance tab removes the temporary finance info objects that the tab
            // created.
            this.tabControlMain.SelectedPageChanging += (sender, e)=>
            {
                if (e.PrevPage == this.xtraTabPageFinance)
                {
                    this.rechnungFinanceInfoControl.RemoveTemporaryFinanceInfoObjects();
                }
            };

            // Deleting a payment-control entry also removes the temporary finance info objects.
            this.rechnungZahlungskontrolle1.Datamanager.Deleting += (sender, e) =>
            {
                this.rechnungFinanceInfoControl.RemoveTemporaryFinanceInfoObjects();
            };
            
        }


        /// <summary>
        /// Unregisters events of subcontrols etc.
        /// </summary>
        protected override void UnregisterEvents()
        {
            // The VAT code combo's handler is not part of this pair. It is detached and attached
            // again around each change of the current invoice.
            base.UnregisterEvents();

            DatamanagerRechnung.CurrentObjectChanging -= DatamanagerRechnung_CurrentObjectChanging;
            DatamanagerRechnung.CurrentObjectChanged -= DatamanagerRechnung_CurrentObjectChanged;
            DatamanagerRechnung.DataStateChanged -= DatamanagerRechnung_DataStateChanged;
            DatamanagerRechnung.Saving -= DatamanagerRechnung_Saving;
            DatamanagerRechnung.Saved -= DatamanagerRechnung_Saved;
            DatamanagerRechnung.Undone -= DatamanagerRechnung_Undone;
            this.radioGroupRechnungsart.EditValueChanged -= radioGroupRechnungsart_EditValueChanged;
            this.comboBoxEditMainFirma.ValueChanged -= comboBoxEditMainFirma_ValueChanged;

            rechnungStructure.Datamanager.DataStateChanged -= DatamanagerPositionstext_DataStateChanged;

            rechnungspositionsControl.Datamanager.DataStateChanged -= DatamanagerRechnungsposition_DataStateChanged;

            rechnungAkontoposition1.Datamanager.DataStateChanged -= DatamanagerAkontoposition_DataStateChanged;
            rechnungAkontoverrechnungsposition.Datamanager.DataStateChanged -= DatamanagerAkontoverrechnungsposition_DataStateChanged;

            rechnungAuftragsposition.Datamanager.DataStateChanged -= DatamanagerAuftragsposition_DataStateChanged;

            rechnungLieferscheinposition.Datamanager.DataStateChanged -= DatamanagerLieferscheinposition_DataStateChanged;

            invoiceTextpositionControl1.Datamanager.DataStateChanged -= DatamanagerTextposition_DataStateChanged;

            rechnungspositionsControl.GetMwstCode -= GetMwstCode;
            rechnungAuftragsposition.GetMwstCode -= GetMwstCode;
            rechnungLieferscheinposition.GetMwstCode -= GetMwstCode;

            detailTreeListPositions.BeforeFocusNode -= detailTreeListPositions_BeforeFocusNode;
            detailTreeListPositions.AfterFocusNode -= detailTreeListPositions_AfterFocusNode;
            detailTreeListPositions.GetNodeDisplayValue -= detailTreeListPositions_GetNodeDisplayValue;
            detailTreeListPositions.MouseClick -= detailTreeListPositions_MouseClick;
            detailTreeListPositions.GetSelectImage -= this.DetailTreeListPositions_GetSelectImage;
            detailTreeListPositions.CustomNodeCellEdit -= detailTreeListPositions_CustomNodeCellEdit;

            this.buttonMoveStructureUp.Click -= this.buttonMoveStructureUp_Click;
            this.buttonMoveStructureDown.Click -= this.buttonMoveStructureDown_Click;
            this.buttonMoveStructureLeft.Click -= this.buttonMoveStructureLeft_Click;

            this.navBarItemKundeFakturieren.LinkClicked -= navBarItemKundeFakturieren_LinkClicked;
            this.navBarItemBearbeitungAbschliessen.LinkClicked -= navBarItemBearbeitungAbschliessen_LinkClicked;
            this.navBarItemBetragErhalten.LinkClicked -= navBarItemBetragErhalten_LinkClicked;
            this.navBarItemErledigen.LinkClicked -= navBarItemErledigen_LinkClicked;
            this.navBarItemNachbearbeiten.LinkClicked -= navBarItemNachbearbeiten_LinkClicked;
        }

        protected override void DoCommandDelete()
        {
            // Without a data manager the delete command does nothing.
            if (null != DataManager)
            {
                try
                {
                    var rechnung = DataManager.CurrentObject as Rechnung;
                    // This return still runs the outer finally, which resets the cursor.
                    if (rechnung == null)
                        return;

                    // The journal check comes first, so a journalized invoice is refused even if
                    // it also has payments or reminders, and nothing is deleted.
                    if (rechnung.RechnungsJournal != null)
                    {
                        XtraMessageBox.Show(this, string.Format("Die Rechnung {0} kann nicht gelöscht werden,\nda sie bereits journalisiert ist (Journaldatum = '{1:dd.MM.yyyy}').", rechnung.Nr, rechnung.RechnungsJournal.Journaldatum), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (((rechnung.Zahlungen.Any()) || (rechnung.Mahnpositionen.Any())) || (rechnung.RechnungslaufPositionen.Any()))
                    {
                        //das Löschen ist möglich, aber es müssen verschiedene Sachen angezeigt bzw. quittiert werden. 
                        var form = new InvoiceDeleteConfirmationDialog(rechnung);
                        // Cancelling the confirmation dialog leaves the invoice untouched.
                        if (form.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            try
                            {
                                // Change notifications are suppressed while the invoice is deleted
                                // through the repository, the manager is reset and the save is
                                // run. If any step throws, the error is shown and an undo is run.
                                // ResumeAnyChange sits in finally, so it runs in every case.
                                DataManager.SuppressAnyChange();

                                DataManager.Repository.Delete(rechnung);
                                DataManager.Reset();
                                DataManager.DataProcessing(XpoDatamanagerCommands.Save);
                            }
                            catch (Exception ex)
                            {
                                ExceptionDialog.ShowException(ex);
                                DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
                            }
                            finally
                            {
                                DataManager.ResumeAnyChange();
                            }

                        }
                    }
                    else
                    {
                        // An invoice with no journal, payments, reminders or invoice-run positions
                        // goes through the data manager's ordinary delete command.
                        this.Cursor = Cursors.WaitCursor;
                        DataManager.DataProcessing(XpoDatamanagerCommands.Delete);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the checks, the dialog or the plain delete are shown to the
                    // user instead of leaving the command.
                    ExceptionDialog.ShowException(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        #endregion Helper methods

        #region Event handling

        private void DatamanagerRechnung_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            // The customer and company can only be changed while the invoice is new (Empty until
            // first typed into) or being edited. Deleting and Undefined leave the current enabled
            // state as it is.
            switch (e.CurrentDataState)
            {
                case DataState.Empty:
                case DataState.New:
                    this.spinEditCustomerNr.Enabled = true;
                    this.spinEditCustomerNr.ReadOnly = false;
                    this.comboBoxEditMainFirma.Enabled = true;
                    this.comboBoxEditMainFirma.ReadOnly = false;
                    break;
                case DataState.Modified:
                    this.spinEditCustomerNr.Enabled = true;
                    this.spinEditCustomerNr.ReadOnly = false;  
                    this.comboBoxEditMainFirma.Enabled = true;
                    this.comboBoxEditMainFirma.ReadOnly = false;
                    break;
                case DataState.Exists:
                    this.spinEditCustomerNr.Enabled = false;
                    this.spinEditCustomerNr.ReadOnly = true;
                    this.comboBoxEditMainFirma.Enabled = false;
                    this.comboBoxEditMainFirma.ReadOnly = true;
                    break;
                case DataState.Undefined:
                default:
                    break;
            }

            // RefreshState runs for every data state, Undefined included.
            RefreshState();
        }

        private void DatamanagerRechnung_CurrentObjectChanging(object sender, BusinessObjectChangingEventArgs e)
        {
            // Detached before the current invoice changes and attached again near the end of
            // CurrentObjectChanged. Loading another invoice's VAT code therefore does not run
            // comboBoxEditMainMwstCode_ValueChanged.
            this.comboBoxEditMainMwstCode.ValueChanged -= comboBoxEditMainMwstCode_ValueChanged;
        }

        private void DatamanagerRechnung_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            // Only the tree is skipped when there is no invoice. The grid, the sub-views and the
            // edit modes below still run with null.
            var rechnung = e.BusinessObject as Rechnung;
            if (rechnung != null)
            {
                // Positionen-TreeList Füllen
                FillPositionsTree(rechnung);
            }

            FillRechnungPositionMwstGrid(rechnung);

            DisplayAddresses();

            SetCurrencyEditMode();

            // The loaded invoice's own type decides which payment field shows; the radio group
            // raises no change when its value stays the same.
            ShowEditControls(rechnung != null && rechnung.IsQuittung);
            
            SetRechnungMwstCodeEditMode(rechnung);
            UpdateTotalInfo();

            SetRechnungPosMwstSatzFilter();


            RefreshState();

            // Both overviews also receive null when no invoice is current.
            this.invoicedDeliveryNotesControl1.UpdateInvoicedDeliveryNotes(rechnung);
            this.invoiceReminderOverview1.UpdateReminders(rechnung);


            UpdateShowInvoiceRunCommand();

            // Attached again after every refresh has run, so from here on only user changes of the
            // VAT code reach the handler.
            this.comboBoxEditMainMwstCode.ValueChanged += comboBoxEditMainMwstCode_ValueChanged;

            //hier werden änderungen zurückgesetzt und da wird dazu der Focus auf das erste Feld gelegt. 
            if (rechnung != null && rechnung.State == BusinessEntityState.New)
            {
                // A new invoice gets the focus on its first edit control, which is also made the
                // form's active control.
                this.DatamanagerRechnung.SetFocusOnFirstEditControl();
                this.ActiveControl = this.DatamanagerRechnung.FirstEditControl;

                //suppressanychange ...
                try
                {
                    // The company and payment office of the last successful save are filled in
                    // with change notifications suppressed. For example, after saving an invoice
                    // for company F, the next new invoice starts with F. Before any save, both
                    // fields stay as the new invoice has them.
                    this.DatamanagerRechnung.SuppressAnyChange();
                    if(this.lastUsedCompany != null)
                        rechnung.Firma = this.lastUsedCompany;

                    if (this.lastUsedPaymentOffice != null)
                        rechnung.Zahlstelle = this.lastUsedPaymentOffice;
                }
                finally
                {
                    this.DatamanagerRechnung.ResumeAnyChange();
                }
                
            }
        }

        private void DatamanagerRechnung_Saving(object sender, CancelEventArgs e)
        {
            // Only the position type currently being edited is saved through its own method. That
            // method receives e, so it can cancel the save. A type matching none of these branches
            // adds nothing to the save.
            if (this.RechnungPosType == RechnungPositionType.Position)
            {
                this.SavingRechnungsposition(e);
                return;
            }
            else if (this.RechnungPosType == RechnungPositionType.Akontoposition)
            {
                this.SavingRechnungAkontoposition(e);
                return;
            }
            else if (this.RechnungPosType == RechnungPositionType.Akontoverrechnungsposition)
            {
                this.SavingRechnungAkontoverrechnungsposition(e);
                return;
            }
            else if (this.RechnungPosType == RechnungPositionType.Auftragsposition)
            {
                this.SavingRechnungAuftragsposition(e);
                return;
            }
            else if (this.RechnungPosType == RechnungPositionType.Lieferscheinposition)
            {
                this.SavingRechnungLieferscheinposition(e);
                return;
            }
            else if (this.RechnungPosType == RechnungPositionType.Structure)
            {
                this.SavingRechnungStructure(e);
                return;
            }
            else if (this.RechnungPosType == RechnungPositionType.Textposition)
            {
                this.SavingRechnungTextposition(e);
                return;
            }
        }

        private void DatamanagerRechnung_Undone(object sender, SuccessEventArgs e)
        {
            // After a successful undo, the tree and the VAT grid are rebuilt from the current
            // invoice. A failed undo leaves the form as it is.
            if (e.Success)
            {
                var rechnung = DatamanagerRechnung.CurrentObject as Rechnung;
                if (rechnung != null)
                {
                    // Positionen-TreeList Füllen
                    FillPositionsTree(rechnung);
                }

                FillRechnungPositionMwstGrid(rechnung);
            }
        }

        

        private void DatamanagerRechnung_Saved(object sender, SuccessEventArgs e)
        {
            if (e.Success)
            {
                var rechnung = DatamanagerRechnung.CurrentObject as Rechnung;
                if (rechnung != null)
                {
                    // The invoice is reloaded from the repository before the tree is filled, so
                    // the tree shows the stored state.
                    DatamanagerRechnung.Repository.Reload(rechnung);

                    // Positionen-TreeList Füllen
                    FillPositionsTree(rechnung);

                    // These two values pre-fill the next new invoice in CurrentObjectChanged. A
                    // null company or payment office stored here means the next new invoice is not
                    // pre-filled with it.
                    this.lastUsedCompany = rechnung.Firma;
                    this.lastUsedPaymentOffice = rechnung.Zahlstelle;
                }
                FillRechnungPositionMwstGrid(rechnung);

                SetRechnungMwstCodeEditMode(rechnung);
                UpdateTotalInfo();

                SetRechnungPosMwstSatzFilter();

                // The title is rebuilt after saving, so a new invoice's title now shows its
                // number.
                SetTitle();

                RefreshState();


                this.invoicedDeliveryNotesControl1.UpdateInvoicedDeliveryNotes(rechnung);

                this.invoiceReminderOverview1.UpdateReminders(rechnung);
            }
        }

        #endregion Event handling

        #region Navbarevents

        /// <summary>
        /// Each navigation link only forwards to the matching Do method of the form.
        /// </summary>
        private void navBarItemKundeFakturieren_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.DoKundeFakturieren();
        }

        private void navBarItemNachbearbeiten_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.DoAuftragNachbearbeiten();
        }

        private void navBarItemErledigen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.DoAuftragErledigen();
        }

        private void navBarItemBetragErhalten_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.DoBetragErhalten();
        }

        private void navBarItemBearbeitungAbschliessen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.DoBearbeitungAbschliessen();
        }

        #endregion

        private void radioGroupRechnungsart_EditValueChanged(object sender, EventArgs e)
        {
            // The handler only reacts to the framework's RadioGroup; any other sender is ignored.
            var radiogroup = sender as Lorsanix.Framework.UI.WinForms.Controls.RadioGroup;
            if (radiogroup == null)
                return;

            // A null EditValue counts as false. The resulting flag is passed to ShowEditControls,
            // which CurrentObjectChanged also calls with the loaded invoice's IsQuittung.
            var endrechnung = (bool)(radiogroup.EditValue ?? false);

            this.ShowEditControls(endrechnung);
        }
    }
}
