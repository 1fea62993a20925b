/*
 * Wires up the invoice edit form: it subscribes change handlers, creates ribbon and detail
 * commands, binds controls to Rechnung fields, registers those controls with DatamanagerRechnung
 * and builds the status bar. For each of four address slots (customer, shipping, invoice, mail), a
 * Fill method filters that slot's contact combo box to the Kunde chosen in its spin edit and then
 * restores the contact stored on the current Rechnung. The matching Display method shows the
 * Rechnung's formatted address text while DatamanagerRechnung has change tracking suppressed.
 * DisplayAddresses runs every Fill step before any Display step, and RegisterUserEvents and
 * UnregisterUserEvents must stay symmetric.
 */
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using System;
using System.Windows.Forms;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    public partial class InvoiceEditView : FormXpoRibbonData
    {
        /// <summary>
        /// Each += adds a fresh subscription, so calling this twice without UnregisterUserEvents in
        /// between makes every handler run twice for a single change. The ten subscriptions cover
        /// the four address spin edits, the four contact combos, the currency combo and the invoice
        /// date.
        /// </summary>
        private void RegisterUserEvents()
        {
            this.spinEditCustomerNr.ValueChanged += this.spinEditCustomerNr_ValueChanged;
            this.spinEditShippingAddressNr.ValueChanged += this.spinEditShippingAddressNr_ValueChanged;
            this.spinEditInvoiceAddressNr.ValueChanged += this.spinEditInvoiceAddressNr_ValueChanged;
            this.spinEditMailAddressNr.ValueChanged += this.spinEditMailAddressNr_ValueChanged;
            this.comboBoxEditCustomerContact.ValueChanged += this.comboBoxEditCustomerContact_ValueChanged;
            this.comboBoxShippingAddressContact.ValueChanged += this.comboBoxShippingAddressContact_ValueChanged;
            this.comboBoxInvoiceAddressContact.ValueChanged += this.comboBoxInvoiceAddressContact_ValueChanged;
            this.comboBoxMailAddressContact.ValueChanged += this.comboBoxMailAddressContact_ValueChanged;
            this.comboBoxCurrency.ValueChanged += this.comboBoxCurrency_ValueChanged;
            this.dateEditMainRechnungDatum.DateTimeChanged += this.dateEditMainRechnungDatum_DateTimeChanged;
        }

        /// <summary>
        /// Mirrors RegisterUserEvents one to one. While the handlers are detached, code can set
        /// these controls without the handlers running. A handler added to one list but not the
        /// other stays attached, or is removed from nothing.
        /// </summary>
        private void UnregisterUserEvents()
        {
            this.spinEditCustomerNr.ValueChanged -= this.spinEditCustomerNr_ValueChanged;
            this.spinEditShippingAddressNr.ValueChanged -= this.spinEditShippingAddressNr_ValueChanged;
            this.spinEditInvoiceAddressNr.ValueChanged -= this.spinEditInvoiceAddressNr_ValueChanged;
            this.spinEditMailAddressNr.ValueChanged -= this.spinEditMailAddressNr_ValueChanged;
            this.comboBoxEditCustomerContact.ValueChanged -= this.comboBoxEditCustomerContact_ValueChanged;
            this.comboBoxShippingAddressContact.ValueChanged -= this.comboBoxShippingAddressContact_ValueChanged;
            this.comboBoxInvoiceAddressContact.ValueChanged -= this.comboBoxInvoiceAddressContact_ValueChanged;
            this.comboBoxMailAddressContact.ValueChanged -= this.comboBoxMailAddressContact_ValueChanged;
            this.comboBoxCurrency.ValueChanged -= this.comboBoxCurrency_ValueChanged;
            this.dateEditMainRechnungDatum.DateTimeChanged -= this.dateEditMainRechnungDatum_DateTimeChanged;
        }

        /// <summary>
        /// Commands are built in two ways: some take the handler and are then attached to a bar
        /// item with Attach, and others receive the bar item in the constructor. In both cases the
        /// item triggers the given Do... method.
        /// </summary>
        private void InitCommands()
        {
            // Detail 
            this.commandNewRechnungsposition = new Command(DoCommandNewRechnungsposition);
            this.commandNewRechnungsposition.Attach(this.barButtonDetailNewPosition);
            this.commandNewRechnungAkontoposition = new Command(DoCommandNewRechnungAkontoposition);
            this.commandNewRechnungAkontoposition.Attach(this.barButtonDetailNewAkontoPosition);
            this.commandNewRechnungAkontoverrechnungsposition = new Command(DoCommandNewRechnungAkontoverrechnungsposition);
            this.commandNewRechnungAkontoverrechnungsposition.Attach(this.barButtonDetailNewAkontoverrechnungsPosition);
            this.commandNewRechnungsstructure = new Command(DoCommandNewRechnungStructureText);
            this.commandNewRechnungsstructure.Attach(this.barButtonDetailNewStructure);
            this.commandNewRechnungTextposition = new Command(DoCommandNewRechnungTextposition, this.barButtonItemDetailNewTextposition);
            this.commandDeleteDetailPosition = new Command(DoCommandDeleteDetailPosition, this.barButtonDetailDelete);
            this.commandCopyDetailPosition = new Command(DoCommandCopyDetailPosition, this.barButtonDetailCopy);

            //Status
            base.CommandSave.Attach(this.barButtonDetailSave);
            // The base save command is attached to two items, the detail save button and the
            // discount control's own save button. Either one runs the same base save.
            base.CommandSave.Attach(this.discountControl1.BarButtonItemSave);
            base.CommandUndo.Attach(this.barButtonDetailUndo);

            //Ribbon Panel 
            this.commandNewProposal = new Command(DoCreateProposalFromInvoice, this.navBarItemNewProposal);
            this.commandNewOrder = new Command(DoCreateOrderFromInvoice, this.navBarItemNewOrder);
            this.commandNewFromProposal = new Command(DoCreateNewFromProposal, this.barButtonItemNewFromProposal);
            this.commandNewFromOrder = new Command(DoCreateNewFromOrder, this.barButtonItemNewFromOrder);
            this.commandNewFromCustomer = new Command(DoCreateNewFromCustomer, this.barButtonItemNewFromCustomer);
            this.commandCalculatePositions = new Command(DoCalculatePositions, this.navBarItemCalculatePositions);
            this.commandCalculateShippingCosts = new Command(DoCalculateShippingCosts, this.navBarItemCalculateShippingCosts);
            this.commandShowInvoiceRun = new Command(DoShowInvoiceRun, this.hyperlinkInvoiceRun);

        }

        /// <summary>
        /// Each entry links a control property to a Rechnung field. Spin edits, combo boxes and the
        /// radio group bind to "Value" or "EditValue" as the control requires, and text, memo and
        /// date edits bind to "EditValue". The address spin edits therefore carry objects, which
        /// the Display methods test with "is Kunde".
        /// </summary>
        private void InitDataBindings()
        {
            var fields = Rechnung.Fields;
            this.bindingContextRechnung.Add(this.radioGroupRechnungsart, "EditValue", fields.IsQuittung);
            this.bindingContextRechnung.Add(this.textEditMainNr, "EditValue", fields.Nr);
            this.bindingContextRechnung.Add(this.spinEditCustomerNr, "Value", fields.Kunde);
            this.bindingContextRechnung.Add(this.comboBoxEditCustomerContact, "Value", fields.KundenKontakt);
            // The shipping slot has two bindings: the spin edit holds the referenced record
            // (LieferadresseRef) and the memo below holds a free-text address (Lieferadresse).
            // DisplayShippingAddress decides which of the two editors is visible.
            this.bindingContextRechnung.Add(this.spinEditShippingAddressNr, "Value", fields.LieferadresseRef);
            this.bindingContextRechnung.Add(this.memoEditShippingAddressOverride, "EditValue", fields.Lieferadresse);
            this.bindingContextRechnung.Add(this.comboBoxShippingAddressContact, "Value", fields.LieferadresseRefKontakt);
            this.bindingContextRechnung.Add(this.spinEditInvoiceAddressNr, "Value", fields.Rechnungskunde);
            this.bindingContextRechnung.Add(this.comboBoxInvoiceAddressContact, "Value", fields.RechnungskundeKontakt);
            // The mail slot uses the same pair of bindings as the shipping slot: VersandadresseRef
            // for the reference and Versandadresse for free text, switched by DisplayMailAddress.
            this.bindingContextRechnung.Add(this.spinEditMailAddressNr, "Value", fields.VersandadresseRef);
            this.bindingContextRechnung.Add(this.memoEditMailAddressOverride, "EditValue", fields.Versandadresse);
            this.bindingContextRechnung.Add(this.comboBoxMailAddressContact, "Value", fields.VersandadresseRefKontakt);
            this.bindingContextRechnung.Add(this.comboBoxEditMainFirma, "Value", fields.Firma);
            this.bindingContextRechnung.Add(this.textEditBezeichnung, "EditValue", fields.Bezeichnung);
            this.bindingContextRechnung.Add(this.dateEditMainRechnungDatum, "EditValue", fields.RechnungsDatum);
            this.bindingContextRechnung.Add(this.textEditMainIhrZeichen, "EditValue", fields.IhrZeichen);
            this.bindingContextRechnung.Add(this.textEditMainUnserZeichen, "EditValue", fields.UnserZeichen);
            this.bindingContextRechnung.Add(this.comboBoxEditMainZahlungskondition, "Value", fields.Zahlungskondition);
            this.bindingContextRechnung.Add(this.comboBoxEditMainMwstCode, "Value", fields.MwstCode);
            this.bindingContextRechnung.Add(this.textEditMainReferenz, "EditValue", fields.Referenz);
            this.bindingContextRechnung.Add(this.memoEditMainAnfangstext, "EditValue", fields.AnfangsText);
            this.bindingContextRechnung.Add(this.memoEditMainSchlussText, "EditValue", fields.SchlussText);
            this.bindingContextRechnung.Add(this.gridLookUpEditZahlstelle, "EditValue", fields.Zahlstelle);
            // Binds through a nested path, the Journaldatum of the invoice's RechnungsJournal,
            // rather than through a direct field of Rechnung.
            this.bindingContextRechnung.Add(this.dateEditMainJournalDatum, "EditValue", fields.RechnungsJournal.Journaldatum);
            this.bindingContextRechnung.Add(this.dateEditMainFibuBelegDatum, "EditValue", fields.FibuBelegDatum);
            this.bindingContextRechnung.Add(this.dateEditMainValutaDatum, "EditValue", fields.ValutaDatum);
            this.bindingContextRechnung.Add(this.comboBoxEditZahlungsart, "Value", fields.Zahlungsart);
            this.bindingContextRechnung.Add(this.comboBoxEditDunningProcedure, "Value", fields.Mahnverfahren);
            this.bindingContextRechnung.Add(this.comboBoxCurrency, "Value", fields.Waehrung);
            this.bindingContextRechnung.Add(this.textEditCurrencyRate, "EditValue", fields.Kurs);

            this.bindingContextRechnung.Add(this.dateEditMainLieferdatum, "EditValue", fields.Lieferdatum);
            this.bindingContextRechnung.Add(this.memoEditMainLieferbemerkungen, "EditValue", fields.LieferBemerkung);
            this.bindingContextRechnung.Add(this.comboBoxEditLieferart, "Value", fields.Lieferart);

        }

        /// <summary>
        /// Registers the controls with the invoice data manager. The set is exactly the controls
        /// bound in InitDataBindings plus discountControl1, which is attached here without a
        /// binding in this method. When you add a field, keep both lists in step.
        /// </summary>
        private void AttachControlsToDataManager()
        {
            this.DatamanagerRechnung.Attach(this.radioGroupRechnungsart);
            this.DatamanagerRechnung.Attach(this.textEditMainNr);
            this.DatamanagerRechnung.Attach(this.discountControl1);
            this.DatamanagerRechnung.Attach(this.spinEditCustomerNr);
            this.DatamanagerRechnung.Attach(this.comboBoxEditCustomerContact);
            this.DatamanagerRechnung.Attach(this.spinEditShippingAddressNr);
            this.DatamanagerRechnung.Attach(this.memoEditShippingAddressOverride);
            this.DatamanagerRechnung.Attach(this.comboBoxShippingAddressContact);
            this.DatamanagerRechnung.Attach(this.spinEditInvoiceAddressNr);
            this.DatamanagerRechnung.Attach(this.comboBoxInvoiceAddressContact);
            this.DatamanagerRechnung.Attach(this.spinEditMailAddressNr);
            this.DatamanagerRechnung.Attach(this.memoEditMailAddressOverride);
            this.DatamanagerRechnung.Attach(this.comboBoxMailAddressContact);
            this.DatamanagerRechnung.Attach(this.comboBoxEditMainFirma);
            this.DatamanagerRechnung.Attach(this.textEditBezeichnung);
            this.DatamanagerRechnung.Attach(this.dateEditMainRechnungDatum);
            this.DatamanagerRechnung.Attach(this.textEditMainIhrZeichen);
            this.DatamanagerRechnung.Attach(this.textEditMainUnserZeichen);
            this.DatamanagerRechnung.Attach(this.comboBoxEditMainZahlungskondition);
            this.DatamanagerRechnung.Attach(this.comboBoxEditMainMwstCode);
            this.DatamanagerRechnung.Attach(this.textEditMainReferenz);
            this.DatamanagerRechnung.Attach(this.memoEditMainAnfangstext);
            this.DatamanagerRechnung.Attach(this.memoEditMainSchlussText);
            this.DatamanagerRechnung.Attach(this.gridLookUpEditZahlstelle);
            this.DatamanagerRechnung.Attach(this.dateEditMainJournalDatum);
            this.DatamanagerRechnung.Attach(this.dateEditMainFibuBelegDatum);
            this.DatamanagerRechnung.Attach(this.dateEditMainValutaDatum);
            this.DatamanagerRechnung.Attach(this.comboBoxEditZahlungsart);
            this.DatamanagerRechnung.Attach(this.comboBoxCurrency);
            this.DatamanagerRechnung.Attach(this.textEditCurrencyRate);
            this.DatamanagerRechnung.Attach(this.comboBoxEditDunningProcedure);
            this.DatamanagerRechnung.Attach(this.dateEditMainLieferdatum);
            this.DatamanagerRechnung.Attach(this.comboBoxEditLieferart);
            this.DatamanagerRechnung.Attach(this.memoEditMainLieferbemerkungen);

        }

        /// <summary>
        /// Builds the right-hand totals area of the ribbon status bar from three caption/value
        /// pairs (Betrag, Mwst, Total). Only the captions are set here, and the value items start
        /// without text.
        /// </summary>
        private void CreateStatusBar()
        {
            this.dummy = new BarStaticItem();
            this.nettoText = new BarStaticItem();
            this.nettoValue = new BarStaticItem();
            this.mwstText = new BarStaticItem();
            this.mwstValue = new BarStaticItem();
            this.bruttoText = new BarStaticItem();
            this.bruttoValue = new BarStaticItem();

            // Spring sizing makes the dummy item take up all the free width, which pushes the
            // right-aligned pairs to the right edge of the bar.
            this.dummy.AutoSize = BarStaticItemSize.Spring;
            this.nettoText.Alignment = BarItemLinkAlignment.Right;
            this.nettoValue.Alignment = BarItemLinkAlignment.Right;
            this.mwstText.Alignment = BarItemLinkAlignment.Right;
            this.mwstValue.Alignment = BarItemLinkAlignment.Right;
            this.bruttoText.Alignment = BarItemLinkAlignment.Right;
            this.bruttoValue.Alignment = BarItemLinkAlignment.Right;
            // The order in this array is the order of display: the filler, then net, VAT and
            // gross, each shown as caption followed by value.
            this.ribbon.StatusBar.ItemLinks.AddRange(new BarItem[] { dummy, nettoText, nettoValue, mwstText, mwstValue, bruttoText, bruttoValue });
            // Starting groups at mwstText and bruttoText places separators before the VAT pair and
            // the gross pair, giving three visual groups.
            this.mwstText.BeginGroup(this.ribbon.StatusBar);
            this.bruttoText.BeginGroup(this.ribbon.StatusBar);
            this.nettoText.Caption = "Betrag";
            this.mwstText.Caption = "Mwst";
            this.bruttoText.Caption = "Total";
        }

        /// <summary>
        /// All four contact lists are refilled from the current spin edit values first, and only
        /// then are the four address texts shown.
        /// </summary>
        private void DisplayAddresses()
        {
            this.FillCustomerAddressContacts();
            this.FillShippingAddressContacts();
            this.FillInvoiceAddressContacts();
            this.FillMailAddressContacts();
            this.DisplayCustomerAddress();
            this.DisplayShippingAddress();
            this.DisplayInvoiceAddress();
            this.DisplayMailAddress();
        }


        /// <summary>
        /// Fills the read-only customer address memo from the Rechnung's formatted customer
        /// address, not from the Kunde object itself.
        /// </summary>
        private void DisplayCustomerAddress()
        {
            try
            {
                // Suppress and Resume enclose the body in try/finally, so tracking resumes even
                // when the body throws.
                this.DatamanagerRechnung.SuppressAnyChange();
                var businessObject = base.DataManager.CurrentObject as Rechnung;
                // Any value other than a Kunde, including null, clears the memo. For example,
                // emptying the customer spin edit leaves the memo blank.
                if (this.spinEditCustomerNr.Value is Kunde)
                {
                    this.memoEditCustomerAddress.Text = businessObject.KundenadresseFormatiert;
                }
                else
                {
                    this.memoEditCustomerAddress.Text = string.Empty;
                }
            }
            finally
            {
                this.DatamanagerRechnung.ResumeAnyChange();
            }
        }

        /// <summary>
        /// Restricts the customer contact combo to contacts of the chosen customer and reselects
        /// the invoice's stored contact.
        /// </summary>
        private void FillCustomerAddressContacts()
        {
            // The filter starts on Guid.Empty and is replaced by the customer's Id when the spin
            // edit holds a Kunde. For example, choosing a customer with Id G keeps only contacts
            // whose LinkedAddress.Id equals G.
            CriteriaOperator criteriaFilter = Kontaktperson.Fields.LinkedAddress.Id == Guid.Empty;
            var itemCustomer = this.spinEditCustomerNr.Value as Kunde;
            if (itemCustomer != null)
                criteriaFilter = Kontaktperson.Fields.LinkedAddress.Id == itemCustomer.Id;

            this.comboBoxEditCustomerContact.Filter = criteriaFilter;
            // Fill must follow the Filter assignment so that the list is reloaded under the new
            // criteria.
            this.comboBoxEditCustomerContact.Fill();
            var businessObject = base.DataManager.CurrentObject as Rechnung;
            if (businessObject != null)
            {
                // Fill replaces the list items, so the stored KundenKontakt is written back to
                // make the combo show the invoice's contact again. With no current Rechnung, the
                // combo keeps whatever Fill left it with.
                this.comboBoxEditCustomerContact.Value = businessObject.KundenKontakt;
            }
        }


        /// <summary>
        /// Toggles between two editors: a read-only memo for a referenced address and a bound
        /// free-text memo for an override.
        /// </summary>
        private void DisplayShippingAddress()
        {
            try
            {
                this.DatamanagerRechnung.SuppressAnyChange();
                var businessObject = base.DataManager.CurrentObject as Rechnung;
                // When a Kunde is referenced, the formatted delivery address is shown and the
                // override memo is hidden and set to null, so free text does not remain next to a
                // reference.
                if (this.spinEditShippingAddressNr.Value is Kunde)
                {
                    this.memoEditShippingAddress.Visible = true;
                    this.memoEditShippingAddress.EditValue = businessObject.LieferadresseFormatiert;
                    this.memoEditShippingAddressOverride.Visible = false;
                    this.memoEditShippingAddressOverride.EditValue = null;
                }
                else
                {
                    // Without a reference, only the override memo is shown, and its existing text
                    // is left as it is.
                    this.memoEditShippingAddress.Visible = false;
                    this.memoEditShippingAddressOverride.Visible = true;
                }
            }
            finally
            {
                this.DatamanagerRechnung.ResumeAnyChange();
            }

        }

        /// <summary>
        /// Works like FillCustomerAddressContacts, but uses the shipping spin edit and restores
        /// LieferadresseRefKontakt.
        /// </summary>
        private void FillShippingAddressContacts()
        {
            CriteriaOperator criteriaFilter = Kontaktperson.Fields.LinkedAddress.Id == Guid.Empty;
            var itemCustomer = this.spinEditShippingAddressNr.Value as Kunde;
            if (itemCustomer != null)
                criteriaFilter = Kontaktperson.Fields.LinkedAddress.Id == itemCustomer.Id;

            this.comboBoxShippingAddressContact.Filter = criteriaFilter;
            this.comboBoxShippingAddressContact.Fill();
            var businessObject = base.DataManager.CurrentObject as Rechnung;
            if (businessObject != null)
            {
                this.comboBoxShippingAddressContact.Value = businessObject.LieferadresseRefKontakt;
            }
        }


        /// <summary>
        /// Works like DisplayCustomerAddress, but takes its text from RechnungsadresseFormatiert.
        /// The invoice slot has no override memo, so a non-Kunde value simply clears the text.
        /// </summary>
        private void DisplayInvoiceAddress()
        {
            try
            {
                this.DatamanagerRechnung.SuppressAnyChange();
                var businessObject = base.DataManager.CurrentObject as Rechnung;
                if (this.spinEditInvoiceAddressNr.Value is Kunde)
                {
                    this.memoEditInvoiceAddress.Text = businessObject.RechnungsadresseFormatiert;
                }
                else
                {
                    this.memoEditInvoiceAddress.Text = string.Empty;
                }
            }
            finally
            {
                this.DatamanagerRechnung.ResumeAnyChange();
            }
        }

        /// <summary>
        /// Filters the invoice contact combo by the Kunde in the invoice spin edit and restores
        /// RechnungskundeKontakt after refilling.
        /// </summary>
        private void FillInvoiceAddressContacts()
        {
            CriteriaOperator criteriaFilter = Kontaktperson.Fields.LinkedAddress.Id == Guid.Empty;
            var itemCustomer = this.spinEditInvoiceAddressNr.Value as Kunde;
            if (itemCustomer != null)
                criteriaFilter = Kontaktperson.Fields.LinkedAddress.Id == itemCustomer.Id;

            this.comboBoxInvoiceAddressContact.Filter = criteriaFilter;
            this.comboBoxInvoiceAddressContact.Fill();
            var businessObject = base.DataManager.CurrentObject as Rechnung;
            if (businessObject != null)
            {
                this.comboBoxInvoiceAddressContact.Value = businessObject.RechnungskundeKontakt;
            }
        }


        /// <summary>
        /// Follows the same two-editor switch as DisplayShippingAddress, using
        /// VersandadresseFormatiert and the mail override memo.
        /// </summary>
        private void DisplayMailAddress()
        {
            try
            {
                this.DatamanagerRechnung.SuppressAnyChange();
                var businessObject = base.DataManager.CurrentObject as Rechnung;
                if (this.spinEditMailAddressNr.Value is Kunde)
                {
                    // With a referenced Kunde, the formatted mail address is shown, and the
                    // override memo is hidden and set to null.
                    this.memoEditMailAddress.Visible = true;
                    this.memoEditMailAddress.EditValue = businessObject.VersandadresseFormatiert;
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
                this.DatamanagerRechnung.ResumeAnyChange();
            }

        }

        /// <summary>
        /// Filters the mail contact combo by the Kunde in the mail spin edit and restores
        /// VersandadresseRefKontakt after refilling.
        /// </summary>
        private void FillMailAddressContacts()
        {
            CriteriaOperator criteriaFilter = Kontaktperson.Fields.LinkedAddress.Id == Guid.Empty;
            var itemCustomer = this.spinEditMailAddressNr.Value as Kunde;
            if (itemCustomer != null)
                criteriaFilter = Kontaktperson.Fields.LinkedAddress.Id == itemCustomer.Id;

            this.comboBoxMailAddressContact.Filter = criteriaFilter;
            this.comboBoxMailAddressContact.Fill();
            var businessObject = base.DataManager.CurrentObject as Rechnung;
            if (businessObject != null)
            {
                this.comboBoxMailAddressContact.Value = businessObject.VersandadresseRefKontakt;
            }
        }

        /// <summary>
        /// Points the VAT summary grid at the invoice's MwstSummaries collection. A null invoice
        /// sets the data source to null, which empties the grid so that no rows from a previous
        /// invoice remain visible.
        /// </summary>
        private void FillRechnungPositionMwstGrid(Rechnung businessObject)
        {
            if (businessObject != null)
            {
                this.gridControlMainMwstSummary.DataSource = businessObject.MwstSummaries;
            }
            else
            {
                this.gridControlMainMwstSummary.DataSource = null;
            }
        }

    }
}
