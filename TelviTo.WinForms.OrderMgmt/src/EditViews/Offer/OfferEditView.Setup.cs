/*
 * Sets up an offer edit form built on a ribbon data form. It subscribes and unsubscribes the
 * value-changed handlers of the customer, shipping and mail address fields, the three contact
 * combo boxes and the currency. It creates commands and ties them to ribbon buttons and navigation
 * items. It binds controls to entity fields in four binding contexts: offer header, position,
 * structure and text position. It attaches the same controls to four matching data managers,
 * builds a status bar with label and value pairs for amount, tax and total, and fills the address
 * contact lists before showing the addresses.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Lorsanix.Framework.UI.WinForms.Components;
using TelviTo.Contracts.OrderMgmt;
using GalaSoft.MvvmLight.Messaging;
using Lorsanix.Common;
using OrderMgmtEntities = Lorsanix.Business.Entities.OrderMgmt;
using Container = System.ComponentModel.Container;
using Command = Lorsanix.Framework.UI.WinForms.Forms.Command;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer {
    public partial class OfferEditView : FormXpoRibbonData {


        /// <summary>
        /// Subscribes the seven handlers that react to user edits of customer number, shipping and
        /// mail address numbers, their contacts and the currency. C# events keep every
        /// subscription, so calling this twice without UnregisterUserEvents in between makes each
        /// handler run twice per change.
        /// </summary>
        private void RegisterUserEvents() {
            // The customer number, shipping address number and mail address number spin edits are
            // also bound to the Kunde, LieferadresseRef and VersandadresseRef fields in
            // InitDataBindings, so these handlers fire for bound value changes as well as typed
            // ones.
            spinEditCustomerNr.ValueChanged += spinEditCustomerNr_ValueChanged;
            spinEditShippingAddressNr.ValueChanged += spinEditShippingAddressNr_ValueChanged;
            spinEditMailAddressNr.ValueChanged += spinEditMailAddressNr_ValueChanged;
            comboBoxEditCustomerContact.ValueChanged += comboBoxEditCustomerContact_ValueChanged;
            comboBoxShippingAddressContact.ValueChanged += comboBoxShippingAddressContact_ValueChanged;
            comboBoxMailAddressContact.ValueChanged += comboBoxMailAddressContact_ValueChanged;
            comboBoxCurrency.ValueChanged += comboBoxCurrency_ValueChanged;
        }

        /// <summary>
        /// Removes exactly the handlers RegisterUserEvents adds, in the same order. While they are
        /// off, code can set these controls without triggering the handlers. Removing a handler
        /// that is not subscribed does nothing in C#, so an extra call here is harmless.
        /// </summary>
        private void UnregisterUserEvents() {
            spinEditCustomerNr.ValueChanged -= spinEditCustomerNr_ValueChanged;
            spinEditShippingAddressNr.ValueChanged -= spinEditShippingAddressNr_ValueChanged;
            spinEditMailAddressNr.ValueChanged -= spinEditMailAddressNr_ValueChanged;
            comboBoxEditCustomerContact.ValueChanged -= comboBoxEditCustomerContact_ValueChanged;
            comboBoxShippingAddressContact.ValueChanged -= comboBoxShippingAddressContact_ValueChanged;
            comboBoxMailAddressContact.ValueChanged -= comboBoxMailAddressContact_ValueChanged;
            comboBoxCurrency.ValueChanged -= comboBoxCurrency_ValueChanged;
        }

        /// <summary>
        /// Creates the form's commands and links each to the ribbon or navigation item that
        /// triggers it. The two-argument Command constructor and a later Attach call are both used
        /// to link an item.
        /// </summary>
        private void InitCommands() {
            // The order and invoice wizard commands are linked to navigation bar items, not ribbon
            // buttons.
            commandShowOrderWizard = new Command(DoShowOrderWizard, navBarItemCreateOrder);
            commandShowInvoiceWizard = new Command(DoShowInvoiceWizard, navBarItemCreateInvoice);

            commandNewOfferPosition = new Command(DoCommandNewOfferPosition);
            // The new-position and new-structure commands are created first and linked with a
            // separate Attach call. The other commands pass their item straight to the
            // constructor.
            commandNewOfferPosition.Attach(barButtonDetailNewPosition);
            commandNewOfferStructure = new Command(DoCommandNewOfferStructure);
            commandNewOfferStructure.Attach(barButtonDetailNewStructure);
            commandNewOfferTextposition = new Command(DoCommandNewOfferTextposition, barButtonItemDetailNewTextposition);
            commandDeleteOfferPositionType = new Command(DoCommandDeleteOfferPositionType, barButtonDetailDelete);
            commandCopyOfferContainerposition = new Command(DoCommandCopyOfferContainerposition, barButtonDetailCopy);
            // CommandSave and CommandUndo are existing instances that this method does not create.
            // It only links more items to them.
            CommandSave.Attach(barButtonDetailSave);
            // The discount control's own save button is linked to the same CommandSave, so saving
            // from the discount area and from the detail ribbon runs one command.
            CommandSave.Attach(discountControl.BarButtonItemSave);
            CommandUndo.Attach(barButtonDetailUndo);
            commandNewFromInvoice = new Command(DoCreateNewFromInvoice, barButtonItemNewFromInvoice);
            commandNewFromOrder = new Command(DoCreateNewFromOrder, barButtonItemNewFromOrder);
            // The calculate-positions and calculate-shipping-costs commands are also driven from
            // navigation bar items.
            commandCalculatePositions = new Command(DoCalculatePositions, navBarItemCalculatePositions);
            commandCalculateShippingCosts = new Command(DoCalculateShippingCosts, navBarItemCalculateShippingCosts);
        }

        /// <summary>
        /// Linked Controls to databoundproperties
        /// </summary>
        private void InitDataBindings() {

            //Binding Master
            bindingContextMaster.Add(textEditMainNr, "EditValue", OrderMgmtEntities.Offerte.Fields.Nr);
            // Each Add pairs a control, the name of the control property to bind, and an entity
            // field. Spin edits and the custom combo boxes bind through Value, while text, memo,
            // date, check and grid lookup edits bind through EditValue. A property name that the
            // control does not have will not bind.
            bindingContextMaster.Add(checkEditMainInactive, "EditValue", OrderMgmtEntities.Offerte.Fields.Inactive);
            // Customer number and customer contact go into the header context, and both controls
            // also carry handlers from RegisterUserEvents.
            bindingContextMaster.Add(spinEditCustomerNr, "Value", OrderMgmtEntities.Offerte.Fields.Kunde);
            bindingContextMaster.Add(comboBoxEditCustomerContact, "Value", OrderMgmtEntities.Offerte.Fields.KundenKontakt);
            // The shipping address has three fields: a referenced address number, a free-text
            // override memo and a contact. The mail address repeats the same three-field pattern
            // below.
            bindingContextMaster.Add(spinEditShippingAddressNr, "Value", OrderMgmtEntities.Offerte.Fields.LieferadresseRef);
            bindingContextMaster.Add(memoEditShippingAddressOverride, "EditValue", OrderMgmtEntities.Offerte.Fields.Lieferadresse);
            bindingContextMaster.Add(comboBoxShippingAddressContact, "Value", OrderMgmtEntities.Offerte.Fields.LieferadresseRefKontakt);
            bindingContextMaster.Add(spinEditMailAddressNr, "Value", OrderMgmtEntities.Offerte.Fields.VersandadresseRef);
            bindingContextMaster.Add(memoEditMailAddressOverride, "EditValue", OrderMgmtEntities.Offerte.Fields.Versandadresse);
            bindingContextMaster.Add(comboBoxMailAddressContact, "Value", OrderMgmtEntities.Offerte.Fields.VersandadresseRefKontakt);
            // The Interessent fields hold a prospect's name and address directly on the offer,
            // separate from the referenced customer.
            bindingContextMaster.Add(textEditMainInteressentName, "EditValue", OrderMgmtEntities.Offerte.Fields.InteressentenName);
            bindingContextMaster.Add(textEditMainInteressentVorname, "EditValue", OrderMgmtEntities.Offerte.Fields.InteressentenVorname);
            bindingContextMaster.Add(textEditMainInteressentZusatz, "EditValue", OrderMgmtEntities.Offerte.Fields.InteressentenZusatz);
            bindingContextMaster.Add(textEditMainInteressentAnschrift1, "EditValue", OrderMgmtEntities.Offerte.Fields.InteressentenAnschrift1);
            bindingContextMaster.Add(textEditMainInteressentAnschrift2, "EditValue", OrderMgmtEntities.Offerte.Fields.InteressentenAnschrift2);
            bindingContextMaster.Add(spinEditMainInteressentPlz, "Value", OrderMgmtEntities.Offerte.Fields.InteressentenPlz);
            bindingContextMaster.Add(spinEditMainInteressentOrt, "Value", OrderMgmtEntities.Offerte.Fields.InteressentenOrt);
            bindingContextMaster.Add(textEditInteressentStaat, "EditValue", OrderMgmtEntities.Offerte.Fields.InteressentenStaat);
            bindingContextMaster.Add(spinEditMainInteressentLand, "Value", OrderMgmtEntities.Offerte.Fields.InteressentenLand);
            bindingContextMaster.Add(comboBoxEditMainInteressentSprache, "Value", OrderMgmtEntities.Offerte.Fields.InteressentenSprache);
            bindingContextMaster.Add(textEditMainBezeichnung, "EditValue", OrderMgmtEntities.Offerte.Fields.Bezeichnung);
            bindingContextMaster.Add(comboBoxEditMainFirma, "Value", OrderMgmtEntities.Offerte.Fields.Firma);
            bindingContextMaster.Add(dateEditMainOffertDatum, "EditValue", OrderMgmtEntities.Offerte.Fields.OffertDatum);
            bindingContextMaster.Add(textEditMainIhrZeichen, "EditValue", OrderMgmtEntities.Offerte.Fields.IhrZeichen);
            bindingContextMaster.Add(textEditMainUnserZeichen, "EditValue", OrderMgmtEntities.Offerte.Fields.UnserZeichen);
            bindingContextMaster.Add(comboBoxEditMainZahlungskondition, "Value", OrderMgmtEntities.Offerte.Fields.Zahlungskondition);
            bindingContextMaster.Add(comboBoxEditMainMwstCode, "Value", OrderMgmtEntities.Offerte.Fields.MwstCode);
            bindingContextMaster.Add(dateEditMainGueltigBis, "EditValue", OrderMgmtEntities.Offerte.Fields.GueltigBis);
            bindingContextMaster.Add(textEditMainReferenz, "EditValue", OrderMgmtEntities.Offerte.Fields.Referenz);
            bindingContextMaster.Add(comboBoxEditMainLieferart, "Value", OrderMgmtEntities.Offerte.Fields.Lieferart);
            bindingContextMaster.Add(dateEditMainLieferdatum, "EditValue", OrderMgmtEntities.Offerte.Fields.Lieferdatum);
            bindingContextMaster.Add(memoEditMainLieferbemerkungen, "EditValue", OrderMgmtEntities.Offerte.Fields.LieferBemerkung);
            // Currency and exchange rate are bound side by side. The currency combo box also has a
            // ValueChanged handler from RegisterUserEvents.
            bindingContextMaster.Add(comboBoxCurrency, "Value", OrderMgmtEntities.Offerte.Fields.Waehrung);
            bindingContextMaster.Add(textEditCurrencyRate, "EditValue", OrderMgmtEntities.Offerte.Fields.Kurs);
            bindingContextMaster.Add(memoEditMainAnfangstext, "EditValue", OrderMgmtEntities.Offerte.Fields.AnfangsText);
            bindingContextMaster.Add(memoEditMainSchlussText, "EditValue", OrderMgmtEntities.Offerte.Fields.SchlussText);

            //Binding Detail Position
            bindingContextDetailPosition.Add(spinEditOfferPosArtikelNr, "Value", OrderMgmtEntities.Offertposition.Fields.Produkt);
            // The article number and article description spin edits are both bound to the same
            // Produkt field, so the two controls hold one product reference.
            bindingContextDetailPosition.Add(spinEditOfferPosArtikelBez, "Value", OrderMgmtEntities.Offertposition.Fields.Produkt);
            bindingContextDetailPosition.Add(memoEditOfferPosDrucktext, "EditValue", OrderMgmtEntities.Offertposition.Fields.Text);
            bindingContextDetailPosition.Add(dateEditOfferPosLieferdatum, "EditValue", OrderMgmtEntities.Offertposition.Fields.Lieferdatum);
            bindingContextDetailPosition.Add(memoEditOfferPosText, "EditValue", OrderMgmtEntities.Offertposition.Fields.PositionsText);
            bindingContextDetailPosition.Add(textEditOfferPosMenge, "EditValue", OrderMgmtEntities.Offertposition.Fields.Menge);
            bindingContextDetailPosition.Add(textEditOfferPosVerkaufspreis, "EditValue", OrderMgmtEntities.Offertposition.Fields.Preis);
            bindingContextDetailPosition.Add(textEditOfferPosEinstandspreis, "EditValue", OrderMgmtEntities.Offertposition.Fields.Einstandspreis);
            // The per-unit and total Deckungsbeitrag fields are bound here but are not attached to
            // PositionDatamanager in AttachControlsToDataManager, unlike the other position
            // controls.
            bindingContextDetailPosition.Add(textEditOfferPosDeckungsbeitragProEht, "EditValue", OrderMgmtEntities.Offertposition.Fields.Deckungsbeitrag);
            bindingContextDetailPosition.Add(textEditOfferPosTotalDeckungsbeitrag, "EditValue", OrderMgmtEntities.Offertposition.Fields.TotalDeckungsbeitrag);
            bindingContextDetailPosition.Add(textEditOfferPosRabatt, "EditValue", OrderMgmtEntities.Offertposition.Fields.RabattProzent);
            bindingContextDetailPosition.Add(textEditOfferPosTotal, "EditValue", OrderMgmtEntities.Offertposition.Fields.Total);
            bindingContextDetailPosition.Add(gridLookUpEditOfferPosMwstSatz, "EditValue", OrderMgmtEntities.Offertposition.Fields.MwstSatz);
            // This binding uses a nested path through the product reference, so the memo shows the
            // Beschreibung of the position's product, not a field of the position itself.
            bindingContextDetailPosition.Add(memoEditOfferPosArtikelBeschreibung, "EditValue", OrderMgmtEntities.Offertposition.Fields.Produkt.Beschreibung);
            bindingContextDetailPosition.Add(checkEditOfferPosDokumentenRabattAktiv, "EditValue", OrderMgmtEntities.Offertposition.Fields.DokumentenRabattAktiv);
            //Binding Detail Structure
            bindingContextDetailStructure.Add(memoEditOfferStructTitel, "EditValue", OrderMgmtEntities.Offertstrukturposition.Fields.Titel);
            // The structure context binds the title, opening text and closing text, plus three
            // flags: totals, variant and page break.
            bindingContextDetailStructure.Add(memoEditOfferStructAnfangstext, "EditValue", OrderMgmtEntities.Offertstrukturposition.Fields.AnfangsText);
            bindingContextDetailStructure.Add(memoEditOfferStructSchlusstext, "EditValue", OrderMgmtEntities.Offertstrukturposition.Fields.SchlussText);
            bindingContextDetailStructure.Add(checkEditOfferStructTotalisiert, "EditValue", OrderMgmtEntities.Offertstrukturposition.Fields.Totalisiert);
            bindingContextDetailStructure.Add(checkEditOfferStructVariante, "EditValue", OrderMgmtEntities.Offertstrukturposition.Fields.Variante);
            bindingContextDetailStructure.Add(checkEditSeitenUmbruch, "EditValue", OrderMgmtEntities.Offertstrukturposition.Fields.Seitenumbruch);
            //Binding Detail Textposition
            bindingContextDetailTextposittion.Add(rtfEditTextposition, "Value", OrderMgmtEntities.Offerttextposition.Fields.RtfText);
        }

        /// <summary>
        /// Registers controls with four data managers that match the four binding contexts: header
        /// (Proposal), position, structure and text position. A control added to InitDataBindings
        /// usually needs a matching Attach here in the same group. The Deckungsbeitrag controls are
        /// bound but not attached, and discountControl is attached but not bound.
        /// </summary>
        private void AttachControlsToDataManager() {
            ProposalDatamanager.Attach(textEditMainNr);
            // The discount control is attached to the header manager together with the header
            // fields, even though it has no field binding in InitDataBindings.
            ProposalDatamanager.Attach(discountControl);
            ProposalDatamanager.Attach(spinEditCustomerNr);
            ProposalDatamanager.Attach(comboBoxEditCustomerContact);
            ProposalDatamanager.Attach(spinEditShippingAddressNr);
            ProposalDatamanager.Attach(memoEditShippingAddressOverride);
            ProposalDatamanager.Attach(comboBoxShippingAddressContact);
            ProposalDatamanager.Attach(spinEditMailAddressNr);
            ProposalDatamanager.Attach(memoEditMailAddressOverride);
            ProposalDatamanager.Attach(comboBoxMailAddressContact);
            ProposalDatamanager.Attach(textEditMainInteressentName);
            ProposalDatamanager.Attach(textEditMainInteressentVorname);
            ProposalDatamanager.Attach(textEditMainInteressentZusatz);
            ProposalDatamanager.Attach(textEditMainInteressentAnschrift1);
            ProposalDatamanager.Attach(textEditMainInteressentAnschrift2);
            ProposalDatamanager.Attach(spinEditMainInteressentPlz);
            ProposalDatamanager.Attach(spinEditMainInteressentOrt);
            ProposalDatamanager.Attach(spinEditMainInteressentLand);
            ProposalDatamanager.Attach(textEditInteressentStaat);
            ProposalDatamanager.Attach(comboBoxEditMainInteressentSprache);
            ProposalDatamanager.Attach(textEditMainBezeichnung);
            ProposalDatamanager.Attach(comboBoxEditMainFirma);
            ProposalDatamanager.Attach(dateEditMainOffertDatum);
            ProposalDatamanager.Attach(textEditMainIhrZeichen);
            ProposalDatamanager.Attach(textEditMainUnserZeichen);
            ProposalDatamanager.Attach(comboBoxEditMainZahlungskondition);
            ProposalDatamanager.Attach(comboBoxEditMainMwstCode);
            ProposalDatamanager.Attach(dateEditMainGueltigBis);
            ProposalDatamanager.Attach(textEditMainReferenz);
            ProposalDatamanager.Attach(comboBoxEditMainLieferart);
            ProposalDatamanager.Attach(dateEditMainLieferdatum);
            ProposalDatamanager.Attach(memoEditMainLieferbemerkungen);
            ProposalDatamanager.Attach(memoEditMainAnfangstext);
            ProposalDatamanager.Attach(memoEditMainSchlussText);
            ProposalDatamanager.Attach(checkEditMainInactive);
            ProposalDatamanager.Attach(comboBoxCurrency);
            ProposalDatamanager.Attach(textEditCurrencyRate);

            // The position group lists the same controls as the position binding context except
            // the two Deckungsbeitrag edits.
            PositionDatamanager.Attach(spinEditOfferPosArtikelNr);
            PositionDatamanager.Attach(spinEditOfferPosArtikelBez);
            PositionDatamanager.Attach(memoEditOfferPosDrucktext);
            PositionDatamanager.Attach(dateEditOfferPosLieferdatum);
            PositionDatamanager.Attach(memoEditOfferPosText);
            PositionDatamanager.Attach(textEditOfferPosMenge);
            PositionDatamanager.Attach(textEditOfferPosVerkaufspreis);
            PositionDatamanager.Attach(textEditOfferPosEinstandspreis);
            PositionDatamanager.Attach(textEditOfferPosRabatt);
            PositionDatamanager.Attach(textEditOfferPosTotal);
            PositionDatamanager.Attach(gridLookUpEditOfferPosMwstSatz);
            PositionDatamanager.Attach(memoEditOfferPosArtikelBeschreibung);
            PositionDatamanager.Attach(checkEditOfferPosDokumentenRabattAktiv);
            // Structure controls go to their own manager, matching bindingContextDetailStructure
            // one for one.
            StructureDatamanager.Attach(memoEditOfferStructTitel);
            StructureDatamanager.Attach(memoEditOfferStructAnfangstext);
            StructureDatamanager.Attach(memoEditOfferStructSchlusstext);
            StructureDatamanager.Attach(checkEditOfferStructTotalisiert);
            StructureDatamanager.Attach(checkEditOfferStructVariante);
            StructureDatamanager.Attach(checkEditSeitenUmbruch);
            // The text position manager has a single rich-text control, matching the single
            // binding in its context.
            TextpositionDatamanager.Attach(rtfEditTextposition);
        }

        /// <summary>
        /// Builds the right-aligned totals area of the ribbon status bar from seven static items: a
        /// spacer and three caption/value pairs.
        /// </summary>
        private void CreateStatusBar() {
            // The fields hold the items, so the value items can be reached after this method
            // returns.
            dummy = new BarStaticItem();
            nettoText = new BarStaticItem();
            nettoValue = new BarStaticItem();
            mwstText = new BarStaticItem();
            mwstValue = new BarStaticItem();
            bruttoText = new BarStaticItem();
            bruttoValue = new BarStaticItem();

            // Spring sizing lets the spacer take the free width. The spacer comes first in
            // AddRange, so it pushes the pairs to the right edge.
            dummy.AutoSize = BarStaticItemSize.Spring;
            nettoText.Alignment = BarItemLinkAlignment.Right;
            nettoValue.Alignment = BarItemLinkAlignment.Right;
            mwstText.Alignment = BarItemLinkAlignment.Right;
            mwstValue.Alignment = BarItemLinkAlignment.Right;
            bruttoText.Alignment = BarItemLinkAlignment.Right;
            bruttoValue.Alignment = BarItemLinkAlignment.Right;

            // The array order is the display order: spacer, then Betrag, then Mwst, then Total,
            // each caption followed by its value.
            ribbon.StatusBar.ItemLinks.AddRange(new BarItem[] { dummy, nettoText, nettoValue, mwstText, mwstValue, bruttoText, bruttoValue });

            // Runs after AddRange has placed the items in the status bar. It marks the Mwst and
            // Total captions as group starts, splitting the pairs into three sections.
            mwstText.BeginGroup(ribbon.StatusBar);
            bruttoText.BeginGroup(ribbon.StatusBar);

            // Only the caption items get text here. The three value items start with no caption.
            nettoText.Caption = "Betrag";
            mwstText.Caption = "Mwst";
            bruttoText.Caption = "Total";
        }

        /// <summary>
        /// Refreshes the customer, shipping and mail address areas. All three contact lists are
        /// filled before any address is displayed, so every list is ready when the display steps
        /// run.
        /// </summary>
        private void DisplayAddresses() {
            FillCustomerAddressContacts();
            FillShippingAddressContacts();
            FillMailAddressContacts();

            DisplayCustomerAddress();
            DisplayShippingAddress();
            DisplayMailAddress();
        }

    }

}
