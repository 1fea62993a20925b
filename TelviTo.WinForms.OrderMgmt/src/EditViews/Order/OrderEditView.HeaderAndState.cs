/*
 * Drives the header side of the order edit form: it registers the editors with four data managers,
 * builds the status-bar totals and keeps the address, contact, tax and command controls in step
 * with the current Auftrag. Most methods read that Auftrag from DataManager.CurrentObject, while
 * SetTotalInfo reads AuftragsDatamanager.CurrentObject. CreateStatusBar creates the status-bar
 * items that SetTotalInfo later writes into, so it has to run first. The Fill*Contacts methods
 * narrow each contact combo to the customer chosen in the matching spin edit, and the Display*
 * methods show either the formatted address or a free-text override. RefreshState gathers the
 * status-dependent settings: command visibility, delete and read-only rules, and text-field
 * locking.
 */
using System;
using System.Linq;
using Lorsanix.Framework;
using DevExpress.XtraBars;
using System.Windows.Forms;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using Lorsanix.Common;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Business.Entities;
using DevExpress.XtraEditors.DXErrorProvider;
using Lorsanix.Framework.UI.WinForms.Controls;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
	public partial class OrderEditView : FormXpoRibbonData
	{
        
        /// <summary>
        /// Splits the editors among four managers: AuftragsDatamanager gets the header fields
        /// (numbers, addresses, dates, texts, currency), PositionDatamanager the position fields,
        /// StructureDatamanager the structure fields, and TextpositionDatamanager only the
        /// rich-text editor.
        /// </summary>
        private void AttachControlsToDataManager()
        {
            AuftragsDatamanager.Attach(this.textEditMainNr);
            AuftragsDatamanager.Attach(this.discountControl1);
            AuftragsDatamanager.Attach(this.spinEditCustomerNr);
            AuftragsDatamanager.Attach(this.comboBoxEditCustomerContact);
            AuftragsDatamanager.Attach(this.spinEditShippingAddressNr);
            AuftragsDatamanager.Attach(this.memoEditShippingAddressOverride);
            AuftragsDatamanager.Attach(this.comboBoxShippingAddressContact);
            AuftragsDatamanager.Attach(this.spinEditMailAddressNr);
            AuftragsDatamanager.Attach(this.memoEditMailAddressOverride);
            AuftragsDatamanager.Attach(this.comboBoxMailAddressContact);
            AuftragsDatamanager.Attach(this.textEditMainBezeichnung);
            AuftragsDatamanager.Attach(this.comboBoxEditMainFirma);
            AuftragsDatamanager.Attach(this.dateEditMainAuftragsDatum);
            AuftragsDatamanager.Attach(this.textEditMainIhrZeichen);
            AuftragsDatamanager.Attach(this.textEditMainUnserZeichen);
            AuftragsDatamanager.Attach(this.comboBoxEditMainZahlungskondition);
            AuftragsDatamanager.Attach(this.comboBoxEditMainMwstCode);
            AuftragsDatamanager.Attach(this.textEditMainReferenz);
            AuftragsDatamanager.Attach(this.comboBoxEditMainLieferart);
            AuftragsDatamanager.Attach(this.dateEditMainLieferdatum);
            AuftragsDatamanager.Attach(this.memoEditMainLieferbemerkungen);
            AuftragsDatamanager.Attach(this.memoEditMainAnfangstext);
            AuftragsDatamanager.Attach(this.memoEditMainSchlussText);            
            AuftragsDatamanager.Attach(this.comboBoxCurrency);
            AuftragsDatamanager.Attach(this.textEditCurrencyRate);

            this.PositionDatamanager.Attach(this.spinEditAuftragPosArtikelNr);
            this.PositionDatamanager.Attach(this.spinEditAuftragPosArtikelBez);
            this.PositionDatamanager.Attach(this.memoEditAuftragPosDrucktext);
            this.PositionDatamanager.Attach(this.dateEditAuftragPosLieferdatum);
            this.PositionDatamanager.Attach(this.memoEditAuftragsPosText);
            this.PositionDatamanager.Attach(this.textEditAuftragPosMenge);
            this.PositionDatamanager.Attach(this.textEditAuftragPosPreis);
            this.PositionDatamanager.Attach( this.textEditAuftragPosEinstandspreis);
            this.PositionDatamanager.Attach( this.textEditAuftragPosRabatt);
            this.PositionDatamanager.Attach( this.textEditAuftragPosTotal);
            this.PositionDatamanager.Attach( this.gridLookUpEditAuftragPosMwstSatz);
            this.PositionDatamanager.Attach( this.memoEditAuftragPosArtikelBeschreibung);
            this.PositionDatamanager.Attach( this.checkEditOrderPosDokumentenRabattAktiv);

            this.StructureDatamanager.Attach( this.memoEditAuftragsStructTitel);
            this.StructureDatamanager.Attach( this.memoEditAuftragsStructAnfangstext);
            this.StructureDatamanager.Attach( this.memoEditAuftragsStructSchlusstext);
            this.StructureDatamanager.Attach( this.checkEditAuftragsStructTotalisiert);            
            this.StructureDatamanager.Attach(this.checkEditSeitenumbruch);
            
            this.TextpositionDatamanager.Attach(this.rtfEditTextposition);

        }

        
        /// <summary>
        /// Creates the seven status-bar items and stores them in fields, so it must run before
        /// SetTotalInfo, which writes the three value captions.
        /// </summary>
        private void CreateStatusBar()
        {
            // Create an empty static item that spans all available space.
            this.dummy = new BarStaticItem();
            this.nettoText = new BarStaticItem();
            this.nettoValue = new BarStaticItem();
            this.mwstText = new BarStaticItem();
            this.mwstValue = new BarStaticItem();
            this.bruttoText = new BarStaticItem();
            this.bruttoValue = new BarStaticItem();
            // The spring item takes up the free width on the left, which pushes the right-aligned
            // Betrag, Mwst and Total pairs to the right edge.
            dummy.AutoSize = BarStaticItemSize.Spring;
            nettoText.Alignment = BarItemLinkAlignment.Right;
            nettoValue.Alignment = BarItemLinkAlignment.Right;
            mwstText.Alignment = BarItemLinkAlignment.Right;
            mwstValue.Alignment = BarItemLinkAlignment.Right;
            bruttoText.Alignment = BarItemLinkAlignment.Right;
            bruttoValue.Alignment = BarItemLinkAlignment.Right;


            // Add all static items to the StatusBar's ItemLinks collection.
            ribbon.StatusBar.ItemLinks.AddRange(new BarItem[] { dummy, nettoText, nettoValue, mwstText, mwstValue, bruttoText, bruttoValue });
            // Starting groups at mwstText and bruttoText splits the bar into three label/value
            // pairs: Betrag, Mwst and Total.
            this.mwstText.BeginGroup(this.ribbon.StatusBar);
            this.bruttoText.BeginGroup(this.ribbon.StatusBar);
            this.nettoText.Caption = "Betrag";
            this.mwstText.Caption = "Mwst";
            this.bruttoText.Caption = "Total";
        }

        
        /// <summary>
        /// Fills the three contact combos before showing the three addresses, so each combo already
        /// holds the contacts for its selected customer.
        /// </summary>
        private void DisplayAddresses()
        {
            this.FillCustomerAddressContacts();
            this.FillShippingAddressContacts();
            this.FillMailAddressContacts();
            this.DisplayCustomerAddress();
            this.DisplayShippingAddress();
            this.DisplayMailAddress();
        }

        /// <summary>
        /// Shows the Auftrag's formatted customer address only while the customer spin edit holds a
        /// Kunde, and otherwise clears the memo.
        /// </summary>
        private void DisplayCustomerAddress()
        {
            // The try/finally makes sure every SuppressAnyChange is matched by ResumeAnyChange,
            // even if reading the order throws.
            try
            {
                AuftragsDatamanager.SuppressAnyChange();
                var order = this.DataManager.CurrentObject as Auftrag;
                if (this.spinEditCustomerNr.Value is Kunde)
                {
                    this.memoEditCustomerAddress.Text = order.KundenadresseFormatiert;
                }
                else
                {
                    this.memoEditCustomerAddress.Text = string.Empty;
                }
            }
            finally
            {
                AuftragsDatamanager.ResumeAnyChange();                
            }
        }

        private void FillCustomerAddressContacts()
        {
            // Begins with a filter on Guid.Empty and switches to the customer's Id when a Kunde is
            // selected, so the combo only offers contacts linked to that customer's address.
            CriteriaOperator contactFilter = Kontaktperson.Fields.LinkedAddress.Id == System.Guid.Empty;

            var customer = this.spinEditCustomerNr.Value as Kunde;
            if (customer != null)
            {
                contactFilter = Kontaktperson.Fields.LinkedAddress.Id  == customer.Id;
            }
            this.comboBoxEditCustomerContact.Filter = contactFilter;

            // Refills the combo with the new filter and then selects the order's stored
            // KundenKontakt again.
            this.comboBoxEditCustomerContact.Fill();
            var auftrag = this.DataManager.CurrentObject as Auftrag;
            if (auftrag != null)
            {
                this.comboBoxEditCustomerContact.Value = auftrag.KundenKontakt;


            }
        }

        /// <summary>
        /// With a Kunde selected, the read-only formatted address is shown and the override memo is
        /// hidden and emptied. Without one, only the override memo is visible and its text is kept.
        /// </summary>
        private void DisplayShippingAddress()
        {
            try
            {
                AuftragsDatamanager.SuppressAnyChange();
                var order = this.DataManager.CurrentObject as Auftrag;
                if (this.spinEditShippingAddressNr.Value is Kunde)
                {
                    // Show address and hide override
                    this.memoEditShippingAddress.Visible = true;
                    this.memoEditShippingAddress.EditValue = order.LieferadresseFormatiert;
                    this.memoEditShippingAddressOverride.Visible = false;
                    // Emptying the override here means a selected address and an override text are
                    // never both kept on the form.
                    this.memoEditShippingAddressOverride.EditValue = null;
                }
                else
                {
                    this.memoEditShippingAddress.Visible = false;
                    this.memoEditShippingAddressOverride.Visible = true;
                }
            }
            finally
            {
                AuftragsDatamanager.ResumeAnyChange();
            }
        }

        /// <summary>
        /// Same filter-and-reselect steps as the customer contacts, driven by the shipping-address
        /// spin edit and reselecting LieferadresseRefKontakt.
        /// </summary>
        private void FillShippingAddressContacts()
        {
            CriteriaOperator contactFilter = Kontaktperson.Fields.LinkedAddress.Id == System.Guid.Empty;

            var customer = this.spinEditShippingAddressNr.Value as Kunde;
            if (customer != null)
            {
                contactFilter = Kontaktperson.Fields.LinkedAddress.Id == customer.Id;
            }



            this.comboBoxShippingAddressContact.Filter = contactFilter;

            this.comboBoxShippingAddressContact.Fill();
            var auftrag = this.DataManager.CurrentObject as Auftrag;
            if (auftrag != null)
            {
                this.comboBoxShippingAddressContact.Value = auftrag.LieferadresseRefKontakt;
            }
        }

        /// <summary>
        /// Same show/hide rule as the shipping address, using the mail-address spin edit and
        /// VersandadresseFormatiert.
        /// </summary>
        private void DisplayMailAddress()
        {
            try
            {
                AuftragsDatamanager.SuppressAnyChange();
                var order = this.DataManager.CurrentObject as Auftrag;
                if (this.spinEditMailAddressNr.Value is Kunde)
                {
                    // Show address and hide override
                    this.memoEditMailAddress.Visible = true;
                    this.memoEditMailAddress.EditValue = order.VersandadresseFormatiert;
                    this.memoEditMailAddressOverride.Visible = false;
                    this.memoEditMailAddressOverride.EditValue = null;
                }
                else
                {
                    this.memoEditMailAddress.Visible = false;
                    this.memoEditMailAddressOverride.Visible = true;
                }
            }
            finally
            {
                AuftragsDatamanager.ResumeAnyChange();
            }
        }

        /// <summary>
        /// Filters mail contacts by the selected mail-address Kunde and reselects
        /// VersandadresseRefKontakt.
        /// </summary>
        private void FillMailAddressContacts()
        {
            CriteriaOperator contactFilter = Kontaktperson.Fields.LinkedAddress.Id == System.Guid.Empty;

            var customer = this.spinEditMailAddressNr.Value as Kunde;
            if (customer != null)
            {
                contactFilter = Kontaktperson.Fields.LinkedAddress.Id == customer.Id;
            }



            this.comboBoxMailAddressContact.Filter = contactFilter;

            this.comboBoxMailAddressContact.Fill();
            var auftrag = this.DataManager.CurrentObject as Auftrag;
            if (auftrag != null)
            {
                this.comboBoxMailAddressContact.Value = auftrag.VersandadresseRefKontakt;
            }
        }

        /// <summary>
        /// Binds the tax summary grid to the order's MwstSummaries. With a null order the grid is
        /// unbound.
        /// </summary>
        private void FillOrderPositionMwstGrid(Auftrag businessObject)
        {
            if (businessObject != null)
            {
                this.gridControlMainMwstSummary.DataSource = businessObject.MwstSummaries;
                return;
            }
            this.gridControlMainMwstSummary.DataSource = null;
        }

        /// <summary>
        /// Copies defaults from the newly selected customer into the header controls, not into the
        /// order directly.
        /// </summary>
        private void ApplyCustomerDefaultValues()
        {
            var order = this.DataManager.CurrentObject as Auftrag;

            var customer = this.spinEditCustomerNr.Value as Kunde;
            // Nothing is applied while DataManager.IsLoading is set, so the stored values of an
            // order being loaded are not replaced by customer defaults.
            if (customer != null && order != null && !this.DataManager.IsLoading)
            {
                this.comboBoxEditMainZahlungskondition.Value = customer.Zahlungskondition;
                this.spinEditMailAddressNr.Value = customer.VersandAdresse;
                // The billing contact is taken only when the customer has no RechnungKunde;
                // otherwise the contact is cleared to null.
                this.comboBoxEditCustomerContact.Value = (customer.RechnungKunde == null ? customer.RechnungKontaktperson : null);
                // The tax code is changed only while the order has no positions, so existing
                // positions keep the code they were priced under.
                if (!order.Positionen.Any())
                {
                    this.comboBoxEditMainMwstCode.Value = customer.MwstCode;
                }
            }
        }

        /// <summary>
        /// Locks the tax code only for a saved order that already has positions. A new order with
        /// positions, or a saved order without any, stays editable.
        /// </summary>
        private void SetOrderMwstCodeEditMode(Auftrag order)
        {
            if ((order != null) && !order.IsNew() && order.Positionen.Any())
            {
                this.comboBoxEditMainMwstCode.Enabled = false;
            }
            else
            {
                this.comboBoxEditMainMwstCode.Enabled = true;
            }                 
        }

        /// <summary>
        /// Writes net, tax and gross totals both to the form labels and to the status-bar value
        /// items.
        /// </summary>
        private void SetTotalInfo()
        {
            var order = this.AuftragsDatamanager.CurrentObject as Auftrag;
            if (order != null)
            {
                string value;
                // The "#,##0.00" format gives two decimals and group separators from the current
                // culture; with a '.' decimal and ',' grouping, 1234.5 becomes "1,234.50".
                labelTotalNetto.Text =  value = order.TotalNetto.ToString("#,##0.00");
                this.nettoValue.Caption = value;

                labelTotalMwst.Text = value = order.TotalMwst.ToString("#,##0.00");
                this.mwstValue.Caption = value;

                labelTotalBrutto.Text = value = order.TotalBrutto.ToString("#,##0.00");
                this.bruttoValue.Caption = value;
            }
            else
            {
                string value;
                // With no order, only the status-bar captions are set to the literal "0.00"; the
                // three labels keep their previous text.
                this.nettoValue.Caption = this.mwstValue.Caption = this.bruttoValue.Caption = value = "0.00";
            }
        }

        /// <summary>
        /// Limits the tax rates offered for positions according to the header tax code, then
        /// refills the lookup.
        /// </summary>
        private void SetOrderPosMwstSatzFilter()
        {
            var mwstCode = this.comboBoxEditMainMwstCode.Value as MwstCode;
            if (mwstCode != null)
            {
                // For inclusive or exclusive codes, the rates in the export tax code's MwstGruppe
                // are hidden. If the repository is not an ITaxCodeRepository, the filter stays as
                // it was.
                if (mwstCode.IsInklusiv||mwstCode.IsExklusiv)
                {
                    var repos = this.comboBoxEditMainMwstCode.Repository as ITaxCodeRepository;
                    if (repos != null)
                    {
                        var taxcode = repos.GetTaxCodeExport();
                        this.gridLookUpEditAuftragPosMwstSatz.Filter = new BinaryOperator("MwstGruppe.Id", taxcode.MwstGruppe.Id, BinaryOperatorType.NotEqual);
                    }
                }
                else if (mwstCode.IsExport || mwstCode.IsFrei)
                {
                    // For export or tax-free codes, only rates in the code's own MwstGruppe
                    // remain. A code with none of the four flags leaves the previous filter in
                    // place.
                    this.gridLookUpEditAuftragPosMwstSatz.Filter = new BinaryOperator("MwstGruppe.Id", mwstCode.MwstGruppe.Id, BinaryOperatorType.Equal);
                }
            }
            else
            {
                this.gridLookUpEditAuftragPosMwstSatz.Filter = null;
            }
            // Fill runs in every branch, so the lookup always reflects the filter that is current
            // after this method.
            this.gridLookUpEditAuftragPosMwstSatz.Fill();   
        }

        /// <summary>
        /// Writes the company's defaults straight into the order's properties, and does nothing
        /// when there is no order or no Firma.
        /// </summary>
        private void ApplyCompanyDefaultValues()
        {
            var order = this.DataManager.CurrentObject as Auftrag;
            if (order == null || order.Firma == null)
            {
                return;
            }
            // Check if there are already positions. If so, we should not 
            // apply the MwstCode
            if (!order.Positionen.Any())
            {
                order.MwstCode = order.Firma.AuftragMwstCode;
            }
            // The start and closing texts are always replaced with the company's suggestions,
            // whether or not the order has positions.
            order.AnfangsText = order.Firma.AuftragAnfangsTextVorschlag;
            order.SchlussText = order.Firma.AuftragSchlussTextVorschlag;
        }

        /// <summary>
        /// Shows and enables the order workflow commands according to AuftragStatus;
        /// BeginUpdate/EndUpdate in try/finally wraps the changes.
        /// </summary>
        private void SetActionsVisibleState(Auftrag order)
        {
            if (order == null)
            {
                return;
            }

            try
            {
                navBarControlMain.BeginUpdate();

                commandCalculatePositions.Enabled = (this.DataManager.DataState == DataState.Exists);
                commandCalculateShippingCosts.Enabled = commandCalculatePositions.Enabled && (order as IOrderMgmtHeader).IsEditable;
                
                // First hides all six workflow commands; the switch below shows only the ones that
                // fit the status, so any status without a case leaves them all hidden.
                cmdCreateDeliveryReceipts.Visible = cmdDeleteDeliveryReceipts.Visible = cmdFinishOrderProcessing.Visible = 
                    cmdFinishOrder.Visible = cmdReEditOrder.Visible = cmdInvoiceOrder.Visible = false;
                // The commands can only be enabled once the record exists (DataState.Exists);
                // visibility is decided separately.
                cmdCreateDeliveryReceipts.Enabled = cmdDeleteDeliveryReceipts.Enabled = cmdFinishOrderProcessing.Enabled =
                    cmdFinishOrder.Enabled = cmdReEditOrder.Enabled = cmdInvoiceOrder.Enabled = (this.DataManager.DataState == DataState.Exists);
                var hasPositions = order.Positionen.Any();
                // Example: BearbeitungAbgeschlossen with two Lieferscheine and
                // VollstaendigFakturiert shows FinishOrder, ReEditOrder and DeleteDeliveryReceipts
                // and hides InvoiceOrder. CreateDeliveryReceipts appears unless
                // IsCompletelyProcessed returns true. InBearbeitung applies the same invoice and
                // delivery rules but shows FinishOrderProcessing in place of FinishOrder and
                // ReEditOrder.
                switch (order.AuftragStatus)
                {
                    case AuftragStatus.InBearbeitung:
                        cmdInvoiceOrder.Visible = (order.AuftragFakturaStatus != AuftragFakturaStatus.VollstaendigFakturiert && hasPositions);
                        cmdFinishOrderProcessing.Visible = true;
                        cmdDeleteDeliveryReceipts.Visible = (order.Lieferscheine.Count >= 1);
                        cmdCreateDeliveryReceipts.Visible = !(order.IsCompletelyProcessed());
                        break;
                    case AuftragStatus.BearbeitungAbgeschlossen:
                        cmdFinishOrder.Visible = true;
                        cmdReEditOrder.Visible = true;
                        cmdInvoiceOrder.Visible = (order.AuftragFakturaStatus != AuftragFakturaStatus.VollstaendigFakturiert && hasPositions);
                        cmdDeleteDeliveryReceipts.Visible = (order.Lieferscheine.Count >= 1);
                        cmdCreateDeliveryReceipts.Visible = !(order.IsCompletelyProcessed());
                        break;
                    // A finished order can only be reopened; invoicing and delivery-receipt
                    // commands stay hidden.
                    case AuftragStatus.Erledigt:
                        cmdReEditOrder.Visible = true;
                        cmdInvoiceOrder.Visible = false;
                        break;
                }
            }
            finally
            {
                navBarControlMain.EndUpdate();
            }
        }

        private void SetOrderStateText()
        {
            var order = this.DataManager.CurrentObject as Auftrag;
            if (order == null)
            {
                return;
            }
            this.auftragStatusControl1.AuftragStatus = order.AuftragStatus;
            this.auftragRechnungStatusControl1.AuftragRechnungStatus = order.AuftragFakturaStatus;
        }

        /// <summary>
        /// Re-applies every status-dependent setting for the current order and returns early when
        /// there is none.
        /// </summary>
        private void RefreshState()
        {
            var order = this.DataManager.CurrentObject as Auftrag;
            if (order == null)
            {
                return;
            }
            this.SetActionsVisibleState(order);
            this.SetOrderStateText();
            // Delete is allowed only when the status table permits it, there are no Lieferscheine
            // and nothing has been invoiced yet.
            CommandDelete.Enabled = (LookUpTableHelper.LookUpAllowDeleteOrder[order.AuftragStatus] && 
                (order.Lieferscheine.Count <= 0) && order.AuftragFakturaStatus == AuftragFakturaStatus.NichtFakturiert);
            // The form-wide read-only flag comes from the status table LookUpAllowEditOrder.
            ReadOnly = !LookUpTableHelper.LookUpAllowEditOrder[order.AuftragStatus];
            this.SetProductSelectionEditMode();

            // Only in edit mode of the order it is posible edit/change main text controls
            var allowEditSimpleMainTextControls = (order.AuftragStatus == AuftragStatus.InBearbeitung);
            // These six text editors can be edited only in InBearbeitung. Because this runs after
            // the ReadOnly assignment above, the value set here is the one they keep.
            new List<IXpoEditable>
            {
                textEditMainUnserZeichen,
                textEditMainIhrZeichen,
                textEditMainReferenz,
                memoEditMainAnfangstext,
                memoEditMainSchlussText,
                textEditMainBezeichnung
            }.ForEach(x => x.ReadOnly = !allowEditSimpleMainTextControls);


            // The position-type buttons are updated last, after the read-only state has been
            // decided.
            this.UpdateOrderPositionTypesButtonState();
        }

	}
}
