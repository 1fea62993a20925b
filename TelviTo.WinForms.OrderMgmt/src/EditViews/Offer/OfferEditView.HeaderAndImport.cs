/*
 * Keeps the header area of the offer edit form in step with the current Offerte. It shows the
 * billing, shipping and mail addresses chosen through the three number fields and loads each
 * contact list filtered to the selected Kunde. It also derives totals, validity days, tax-rate
 * filters and currency-rate fields, and applies customer or company defaults. The import helpers
 * deep-copy invoice or order position trees into the offer's own session. The wizard helpers hand
 * the offer to dialogs resolved through IoC and reload the data afterwards unless the form was
 * disposed meanwhile.
 */
using DevExpress.Utils.Menu;
using System;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Business.Entities.TableMgmt;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer
{
    public partial class OfferEditView : FormXpoRibbonData
    {   /// <summary>
        /// Darstellung der Rechnungsadresse des gewählten Kunden
        /// </summary>
	    private void DisplayCustomerAddress()
	    {
	        try
	        {
	            // Suppress and resume are paired through try/finally, so ResumeAnyChange runs even
	            // if reading the formatted address throws; the control writes below happen between
	            // the two calls.
	            ProposalDatamanager.SuppressAnyChange();

	            var offerte = DataManager.CurrentObject as Offerte;

	            // A Kunde in the number field means a known customer. Any other value, including
	            // null, is treated as a prospect, whose name, country and language must then be
	            // entered in the prospect panel.
	            if (spinEditCustomerNr.Value is Kunde)
	            {
	                memoEditCustomerAddress.Text = offerte.KundenadresseFormatiert;

	                // The prospect panel is hidden and its three fields made optional together, so
	                // validation never demands fields the user cannot see.
	                panelInteressent.Visible = false;
	                textEditMainInteressentName.Validation.Mandatory = false;
	                spinEditMainInteressentLand.Validation.Mandatory = false;
	                comboBoxEditMainInteressentSprache.Validation.Mandatory = false;
	            }
	            else
	            {
	                // Without a customer the billing memo is cleared and the prospect fields
	                // become mandatory, which forces name, country and language before the offer
	                // validates.
	                memoEditCustomerAddress.Text = string.Empty;

	                panelInteressent.Visible = true;
	                textEditMainInteressentName.Validation.Mandatory = true;
	                spinEditMainInteressentLand.Validation.Mandatory = true;
	                comboBoxEditMainInteressentSprache.Validation.Mandatory = true;
	            }
	        }
	        finally
	        {
	            ProposalDatamanager.ResumeAnyChange();
	        }
	    }

        /// <summary>
        /// Lade die Kontaktpersonen für Kundenadresse
        /// </summary>
	    private void FillCustomerAddressContacts()
        {
            // The filter starts as a comparison against Guid.Empty and is replaced by the selected
            // customer's Id when the field holds a Kunde.
            var contactFilter = Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.Fields.LinkedAddress.Id == Guid.Empty;

            var kunde = spinEditCustomerNr.Value as Kunde;
            if (kunde != null)
            {
                contactFilter = Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.Fields.LinkedAddress.Id == kunde.Id;
            }   

            // The filter is assigned before Fill, so the list is loaded with the narrowed
            // criteria.
            comboBoxEditCustomerContact.Filter = contactFilter;
            comboBoxEditCustomerContact.Fill();

            // Kontakt setzen
            var offerte = DataManager.CurrentObject as Offerte;
            // The offer's stored contact is assigned after Fill, so the selection is made against
            // the freshly loaded list.
            if(offerte != null)
            {
                comboBoxEditCustomerContact.Value = offerte.KundenKontakt;
            }  
        }

        /// <summary>
        /// Darstellung der Lieferadresse des gewählten Kunden
        /// </summary>
		private void DisplayShippingAddress()
	    {
	        try
	        {
	            ProposalDatamanager.SuppressAnyChange();

                var offerte = DataManager.CurrentObject as Offerte;

	            // For a customer the formatted shipping address is shown read-only and the
	            // override memo is hidden and cleared. Otherwise only the override memo is shown,
	            // and its current value is left untouched.
	            if (spinEditShippingAddressNr.Value is Kunde)
	            {
	                memoEditShippingAddress.Visible = true;
	                memoEditShippingAddress.EditValue = offerte.LieferadresseFormatiert;

	                memoEditShippingAddressOverride.Visible = false;
	                memoEditShippingAddressOverride.EditValue = null;
	            }
	            else
	            {
	                memoEditShippingAddress.Visible = false;
	                memoEditShippingAddressOverride.Visible = true;
	            }
	        }
	        finally
	        {
	            ProposalDatamanager.ResumeAnyChange();
	        }
	    }

        /// <summary>
        /// Lade die Kontaktpersonen für die Lieferadresse
        /// </summary>
	    private void FillShippingAddressContacts()
        {
            // Same pattern as the billing contacts, but keyed on the shipping-address number
            // field, and restoring LieferadresseRefKontakt afterwards.
            var contactFilter = Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.Fields.LinkedAddress.Id == Guid.Empty;

            var kunde = spinEditShippingAddressNr.Value as Kunde;
            if (kunde != null)
            {
                contactFilter = Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.Fields.LinkedAddress.Id == kunde.Id;
            }

            comboBoxShippingAddressContact.Filter = contactFilter;
            comboBoxShippingAddressContact.Fill();

            // Kontakt setzen
            var offerte = DataManager.CurrentObject as Offerte;
            if (offerte != null)
            {
                comboBoxShippingAddressContact.Value = offerte.LieferadresseRefKontakt;
            }
        }

        /// <summary>
        /// Darstellung der Versandadresse des gewählten Kunden
        /// </summary>
		private void DisplayMailAddress()
	    {
	        try
	        {
	            ProposalDatamanager.SuppressAnyChange();

	            var offerte = DataManager.CurrentObject as Offerte;

	            // Mirrors DisplayShippingAddress for the mail address. A selected Kunde clears any
	            // override text, so switching from a manual address to a customer discards what
	            // was typed.
	            if (spinEditMailAddressNr.Value is Kunde)
	            {
	                memoEditMailAddress.Visible = true;
	                memoEditMailAddress.EditValue = offerte.VersandadresseFormatiert;

	                memoEditMailAddressOverride.Visible = false;
	                memoEditMailAddressOverride.EditValue = null;
	            }
	            else
	            {
	                memoEditMailAddress.Visible = false;
	                memoEditMailAddressOverride.Visible = true;
	            }
	        }
	        finally
	        {
	            ProposalDatamanager.ResumeAnyChange();
	        }
	    }

        /// <summary>
        /// Lade die Kontaktpersonen für die Versandadresse
        /// </summary>
        private void FillMailAddressContacts()
	    {
	        // Same filter-then-fill-then-restore sequence as the other contact lists, using the
	        // mail-address field and VersandadresseRefKontakt.
	        var contactFilter = Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.Fields.LinkedAddress.Id == Guid.Empty;

	        var kunde = spinEditMailAddressNr.Value as Kunde;
	        if (kunde != null)
	        {
	            contactFilter = Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.Fields.LinkedAddress.Id == kunde.Id;
	        }

	        comboBoxMailAddressContact.Filter = contactFilter;
	        comboBoxMailAddressContact.Fill();

	        // Kontakt setzen
	        var offerte = DataManager.CurrentObject as Offerte;
	        if (offerte != null)
	        {
	            comboBoxMailAddressContact.Value = offerte.VersandadresseRefKontakt;
	        }
	    }

        /// <summary>
        /// Binds the tax summary grid to the offer's MwstSummaries; passing null unbinds it so no
        /// rows of a previous offer remain.
        /// </summary>
        private void FillOfferPositionMwstGrid(Offerte businessObject)
        {
            if (businessObject != null)
            {
                gridControlMainMwst.DataSource = businessObject.MwstSummaries;
            }
            else
            {
                gridControlMainMwst.DataSource = null;
            }
        }

        /// <summary>
        /// The tax code is locked only when the offer is already stored and has at least one
        /// position. A new offer, or one without positions, keeps the combo editable. For example,
        /// a saved offer with three positions gets a disabled combo.
        /// </summary>
        private void SetOfferteMwstCodeEditMode(Offerte offerte)
        {
            if (offerte != null && !offerte.IsNew() && offerte.Positionen != null && offerte.Positionen.Count() > 0)
            {
                comboBoxEditMainMwstCode.Enabled = false;
            }
            else
            {
                comboBoxEditMainMwstCode.Enabled = true;
            }
        }

        /// <summary>
        /// Darstellung der Totalbeträge
        /// </summary>
        private void SetTotalInfo()
        {
            // Totals come from ProposalDatamanager's current object; each value goes to both a
            // ribbon caption and a label through chained assignment.
            var curr = ProposalDatamanager.CurrentObject as Offerte;

            if (curr != null)
            {
                // The "#,##0.00" format always gives two decimals with group separators from the
                // current culture, so 1234.5 becomes 1,234.50 under an English culture.
                nettoValue.Caption = labelTotalNetto.Text = curr.TotalNetto.ToString("#,##0.00");
                mwstValue.Caption = labelTotalMwst.Text = curr.TotalMwst.ToString("#,##0.00");
                bruttoValue.Caption = labelTotalBrutto.Text = curr.TotalBrutto.ToString("#,##0.00");
            }
            else
            {
                // With no offer only the three ribbon captions are reset to "0.00"; the labels
                // keep their previous text.
                mwstValue.Caption = bruttoValue.Caption = nettoValue.Caption = "0.00";
            }
        }

        /// <summary>
        /// Filtern der Auswahlkriterien für Positionen mit Mwst-Satz
        /// </summary>
        private void SetOfferPosMwstSatzFilter()
        {
            // The header tax code decides which tax rates the position lookup offers. No code
            // clears the filter, and Fill runs in every case to reload the lookup.
            var mwstCode = comboBoxEditMainMwstCode.Value as MwstCode;
            if (mwstCode != null)
            {
                // Inclusive or exclusive codes hide every rate in the export code's MwstGruppe.
                // This needs the combo's repository to implement ITaxCodeRepository; otherwise the
                // previous filter stays.
                if (mwstCode.IsInklusiv || mwstCode.IsExklusiv)
                {
                    var mwstRepos = comboBoxEditMainMwstCode.Repository as ITaxCodeRepository;
                    if (mwstRepos != null)
                    {
                        var exportCode = mwstRepos.GetTaxCodeExport();
                        gridLookUpEditOfferPosMwstSatz.Filter = MwstCode.Fields.MwstGruppe.Id != exportCode.MwstGruppe.Id;
                    }
                }
                else if (mwstCode.IsExport || mwstCode.IsFrei)
                {
                    // Export or tax-free codes restrict the lookup to rates of the same group as
                    // the chosen code. A code that is none of the four kinds leaves the earlier
                    // filter in place.
                    gridLookUpEditOfferPosMwstSatz.Filter = MwstCode.Fields.MwstGruppe.Id == mwstCode.MwstGruppe.Id;
                }
            }
            else
            {
                gridLookUpEditOfferPosMwstSatz.Filter = null;
            }
            gridLookUpEditOfferPosMwstSatz.Fill();
        }

        /// <summary>
        /// Computes validity days from offer date and valid-until date; the event handler is
        /// detached during the write so setting the value does not re-enter
        /// textEditMainGueltigkeitTage_EditValueChanged.
        /// </summary>
        private void SetGueltigkeitTage()
        {
            textEditMainGueltigkeitTage.EditValueChanged -= new EventHandler(textEditMainGueltigkeitTage_EditValueChanged);

            try
            {
                var startDate = dateEditMainOffertDatum.DateTime;
                var endDate = dateEditMainGueltigBis.DateTime;

                // Only calendar dates are compared, so a time of day cannot shift the count. A
                // valid-until 30 days after the offer date yields 30, and an earlier valid-until
                // yields a negative number.
                textEditMainGueltigkeitTage.EditValue = endDate.Date.Subtract(startDate.Date).Days;
            }
            finally
            {
                // Reattached in finally so the handler is restored even if the calculation throws.
                textEditMainGueltigkeitTage.EditValueChanged += new EventHandler(textEditMainGueltigkeitTage_EditValueChanged);
            }
        }

        /// <summary>
        /// Copies defaults from the selected customer into the controls. This is skipped while the
        /// DataManager is loading, so opening an existing offer does not overwrite its stored
        /// values.
        /// </summary>
        private void ApplyCustomerDefaultValues()
        {
            var item = DataManager.CurrentObject as Offerte;

            var customer = spinEditCustomerNr.Value as Kunde;
            if (customer != null && item != null && !DataManager.IsLoading)
            {
                comboBoxEditMainZahlungskondition.Value = customer.Zahlungskondition;
                spinEditMailAddressNr.Value = customer.VersandAdresse;
                // The customer's billing contact is taken only when no separate billing customer
                // is set; otherwise the contact is cleared.
                comboBoxEditCustomerContact.Value = customer.RechnungKunde == null ? customer.RechnungKontaktperson : null;
                // The tax code is only defaulted while the offer has no positions, consistent with
                // the lock in SetOfferteMwstCodeEditMode.
                if (item.Positionen.Count() <= 0)
                {
                    comboBoxEditMainMwstCode.Value = customer.MwstCode;
                }
            }
        }

        /// <summary>
        /// Writes company defaults directly to the business object rather than to controls. It
        /// returns early without an offer or company. The start and end texts are always replaced
        /// by the company's proposals.
        /// </summary>
        private void ApplyCompanyDefaultValues()
        {
            var item = ProposalDatamanager.CurrentObject as Offerte;
            if (item == null || item.Firma == null)
            {
                return;
            }

            if (item.Positionen.Count() <= 0)
            {
                item.MwstCode = item.Firma.OffertenMwstCode;
            }
            item.AnfangsText = item.Firma.OffertenAnfangsTextVorschlag;
            item.SchlussText = item.Firma.OffertenSchlussTextVorschlag;
        }

        /// <summary>
        /// Rate field and label are shown, and the rate made mandatory, only for a selected
        /// currency that is not the default; a null currency counts as default.
        /// </summary>
        private void SetCurrencyEditMode()
        {
            var waehrung = comboBoxCurrency.Value as Waehrung;

            var isVisible = true;
            if (waehrung == null || waehrung.IsDefault)
            {
                isVisible = false;
            }

            textEditCurrencyRate.Visible = labelCurrencyRate.Visible = isVisible;
            textEditCurrencyRate.Validation.Mandatory = isVisible;
        }

        /// <summary>
        /// For a foreign currency the rate is looked up at the offer date, falling back to the
        /// current time when there is no offer; default or null currencies leave the rate field
        /// unchanged.
        /// </summary>
        private void UpdateCurrencyRate()
        {
            var waehrung = comboBoxCurrency.Value as Waehrung;

            if (waehrung == null || waehrung.IsDefault)
            {
                return;
            }

            DateTime curDate;
            var offer = DataManager.CurrentObject as Offerte;
            curDate = offer != null ? offer.OffertDatum : DateTime.Now;

            textEditCurrencyRate.EditValue = waehrung.GetRate(curDate);
        }

        #region Helpers
        /// <summary>
        /// Recursively copies an invoice position, and for structure positions its whole subtree,
        /// into the offer. Each new position is added to the offer's flat Containerpositionen list
        /// and, when a parent is given, to that parent's Childs. Top-level calls pass null as
        /// parent.
        /// </summary>
        private void ImportPositionFromInvoice(Offerte offerte, RechnungContainerposition rechnungPosition, OffertContainerposition parentPosition)
        {
            // Shared by every branch, so each copied position is registered in both places in the
            // same way.
            Action<Offerte, OffertContainerposition, OffertContainerposition> addPosition = delegate(Offerte @do, OffertContainerposition parent, OffertContainerposition newpos)
            {
                @do.Containerpositionen.Add(newpos);
                if (parent != null)
                {
                    parent.Childs.Add(newpos);
                }
            };

            var contStructPos = rechnungPosition as Rechnungstrukturposition;
            if (contStructPos != null)
            {
                // Structure positions copy texts, title, order, totalling and page-break flags,
                // and are always created as non-variant.
                var newOfferteContStart = new Offertstrukturposition(offerte.Session)
                {
                    AnfangsText = contStructPos.AnfangsText,
                    Reihenfolge = contStructPos.Reihenfolge,
                    SchlussText = contStructPos.SchlussText,
                    Titel = contStructPos.Titel,
                    Totalisiert = contStructPos.Totalisiert,
                    Seitenumbruch = contStructPos.Seitenumbruch,
                    Variante = false
                };
                addPosition(offerte, parentPosition, newOfferteContStart);

                // Children are processed in ascending Reihenfolge, so positions are added to the
                // collections in their original order at every level.
                foreach (var child in contStructPos.Childs.OrderBy(x => x.Reihenfolge))
                {
                    ImportPositionFromInvoice(offerte, child, newOfferteContStart);
                }
            }
            else
            {
                var contPos = rechnungPosition as RechnungBasisposition;
                if (contPos != null)
                {
                    // The product is resolved by subtype; if an object matched more than one of
                    // the casts, the later assignment would win. A position whose product stays
                    // null is not copied as a priced position.
                    Produkt produkt = null;

                    var arpos = rechnungPosition as Rechnungposition;
                    if (arpos != null)
                        produkt = arpos.Produkt;

                    var apos = rechnungPosition as RechnungAuftragsposition;
                    if (apos != null)
                        produkt = apos.Auftragsposition.Produkt;

                    var apos2 = rechnungPosition as RechnungAuftragverarbeitungsPosition;
                    if (apos2 != null)
                        produkt = apos2.Produkt;

                    if (produkt != null)
                    {
                        // Tax code, tax rate and product are reloaded by Id through the offer's
                        // Session, so the new position references objects of that session rather
                        // than of the invoice's.
                        var newOfferteContPos = new Offertposition(offerte.Session)
                        {
                            DokumentenRabattAktiv = contPos.DokumentenRabattAktiv,
                            Menge = contPos.Menge,
                            MwstCode = offerte.Session.GetObjectByKey<MwstCode>(contPos.MwstCode.Id),
                            MwstSatz = offerte.Session.GetObjectByKey<MwstSatz>(contPos.MwstSatz.Id),
                            PositionsText = contPos.PositionsText,
                            Preis = contPos.Preis,
                            Produkt = offerte.Session.GetObjectByKey<Produkt>(produkt.Id),
                            Text = contPos.Text,
                            RabattProzent = contPos.RabattProzent,
                            Reihenfolge = contPos.Reihenfolge,
                            Total = contPos.Total
                        };
                        addPosition(offerte, parentPosition, newOfferteContPos);
                    }
                }

                // Text positions are checked separately from priced positions and copy only order
                // and RTF text.
                var contTextPos = rechnungPosition as Rechnungtextposition;
                if (contTextPos != null)
                {
                    var newOfferteContTextPos = new Offerttextposition(offerte.Session)
                    {
                        Reihenfolge = contTextPos.Reihenfolge,
                        RtfText = contTextPos.RtfText
                    };
                    addPosition(offerte, parentPosition, newOfferteContTextPos);
                }
            }
        }

        /// <summary>
        /// Same recursive deep copy as ImportPositionFromInvoice, for order positions. Here every
        /// Auftragposition becomes an Offertposition, because its product is read directly, and
        /// structure positions do not set Variante.
        /// </summary>
        private void ImportPositionFromOrder(Offerte offerte, AuftragContainerposition auftragPosition, OffertContainerposition parentPosition)
        {
            Action<Offerte, OffertContainerposition, OffertContainerposition> addPosition = delegate(Offerte @do, OffertContainerposition parent, OffertContainerposition newpos)
            {
                @do.Containerpositionen.Add(newpos);
                if (parent != null)
                {
                    parent.Childs.Add(newpos);
                }
            };

            var contStructPos = auftragPosition as Auftragstrukturposition;
            if (contStructPos != null)
            {
                var newOfferteContStart = new Offertstrukturposition(offerte.Session)
                {
                    AnfangsText = contStructPos.AnfangsText,
                    Reihenfolge = contStructPos.Reihenfolge,
                    SchlussText = contStructPos.SchlussText,
                    Titel = contStructPos.Titel,
                    Totalisiert = contStructPos.Totalisiert,
                    Seitenumbruch = contStructPos.Seitenumbruch
                };
                addPosition(offerte, parentPosition, newOfferteContStart);

                foreach (var child in contStructPos.Childs.OrderBy(x => x.Reihenfolge))
                {
                    ImportPositionFromOrder(offerte, child, newOfferteContStart);
                }
            }
            else
            {
                var contPos = auftragPosition as Auftragposition;
                if (contPos != null)
                {
                    var newOfferteContPos = new Offertposition(offerte.Session)
                    {
                        DokumentenRabattAktiv = contPos.DokumentenRabattAktiv,
                        Menge = contPos.Menge,
                        MwstCode = offerte.Session.GetObjectByKey<MwstCode>(contPos.MwstCode.Id),
                        MwstSatz = offerte.Session.GetObjectByKey<MwstSatz>(contPos.MwstSatz.Id),
                        PositionsText = contPos.PositionsText,
                        Preis = contPos.Preis,
                        Produkt = offerte.Session.GetObjectByKey<Produkt>(contPos.Produkt.Id),
                        Text = contPos.Text,
                        RabattProzent = contPos.RabattProzent,
                        Reihenfolge = contPos.Reihenfolge,
                        Total = contPos.Total
                    };
                    addPosition(offerte, parentPosition, newOfferteContPos);
                }

                var contTextPos = auftragPosition as Auftragtextposition;
                if (contTextPos != null)
                {
                    // Like the invoice import, only order and RTF text are taken from an order
                    // text position.
                    var newOfferteContTextPos = new Offerttextposition(offerte.Session) { Reihenfolge = contTextPos.Reihenfolge, RtfText = contTextPos.RtfText };
                    addPosition(offerte, parentPosition, newOfferteContTextPos);
                }
            }
        }

        /// <summary>
        /// Runs the order wizard for the current offer, giving it this view as well. Without an
        /// offer nothing happens.
        /// </summary>
        private void DoShowOrderWizard()
        {
            var offer = DataManager.CurrentObject as Offerte;
            if (offer == null)
            {
                return;
            }

            var view = IoC.Resolve<IShowOrderWizard>();
            view.Offer = offer;
            view.OfferEditView = this;
            view.Execute();

            // The reload runs only if the form survived the wizard, so no data command is issued
            // on a disposed form.
            if (!this.Disposing && !this.IsDisposed)
            {
                DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
        }

        private void DoShowInvoiceWizard()
        {
            var offer = DataManager.CurrentObject as Offerte;
            if (offer == null)
            {
                return;
            }

            // Counts positions whose product has AufLieferschein set; those can only produce
            // delivery notes through an order, so the user is warned first.
            int ordercount = offer.Positionen.Where(x => x.Produkt.AufLieferschein).Count();
            if (ordercount > 0)
            {
                // Meldung
                var question = "Rechnungs-Assistent starten?";
                // The wording switches on the count: 1 uses the singular sentence, 2 or more the
                // plural one. OK continues to the wizard.
                var result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"In dieser Offerte hat es {ordercount} {(ordercount == 1 ? "Position, aus der ein Lieferschein erstellt werden kann" : "Positionen, aus denen Lieferscheine erstellt werden können")}. \r\n" +
                    "Wenn Sie aus dieser Offerte direkt eine Rechnung erstellen, können die Lieferscheine nicht generiert werden.\r\n\r\n" +
                    $"Wollen Sie den Rechnungs-Assistenten trotzdem starten?\r\n\r\n(HINWEIS: Lieferscheine können nur über den Auftrag erstellt werden.)", 
                    question, 
                    MessageBoxButtons.OKCancel, 
                    MessageBoxIcon.Exclamation, 
                    MessageBoxDefaultButton.Button1);

                // Cancel aborts before the wizard is resolved, so nothing is created and no reload
                // happens.
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }

            var view = IoC.Resolve<IShowProposalToInvoiceWizard>();
            view.Proposal = offer;
            view.ProposalEditView = this;
            view.Execute();

            if (!this.Disposing && !this.IsDisposed)
            {
                DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
        }

        private void DoCreateNewFromInvoice()
        {
            // Opens the invoice table as a modal selection dialog; only an OK result with a
            // Rechnung selected leads to an import.
            var dlg = IoC.Resolve<IShowInvoiceTableView>();
            dlg.Mode = TableMode.Selection;
            dlg.ShowViewAsDialog = true;
            dlg.TableId = Lorsanix.Business.Entities.TableMgmt.Table.TableInvoiceId;
            dlg.Execute();

            if (dlg.DialogResult == DialogViewResult.OK)
            {
                var item = dlg.SelectedObject as Rechnung;
                if (item != null)
                {
                    // The chosen invoice is reloaded by Id in this form's Session before
                    // importing, so the copy reads objects from the same session the offer uses.
                    var rechnung = this.Session.GetObjectByKey<Rechnung>(item.Id);
                    ImportDataFromInvoice(rechnung);
                }
            }
        }
        #endregion Helpers
    }
}
