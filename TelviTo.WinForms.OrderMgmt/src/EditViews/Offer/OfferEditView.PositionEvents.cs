/*
 * Handles the offer edit form's position tree and position detail fields, keeping quantity, price,
 * discount, total, tax, unit and delivery week in step with each other and with the selected
 * article. Editor change handlers call shared helpers that read the detail editors and the current
 * position and offer from the data managers, then write recalculated values back into other
 * editors. Handlers that would set off each other are detached around programmatic writes and
 * reattached in finally blocks, so each change is applied once. The tree handlers route focus,
 * clicks and display formatting to the detail data managers, and a report helper supplies the
 * current offer as a one-item collection.
 */
using Lorsanix.Framework;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.WinForms.OrderMgmt.Views;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraGrid;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.CustomerMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using TelviTo.Contracts.MainDataMgmt;
using TelviTo.Contracts.ReportMgmt;
using Lorsanix.Framework.Utilities;
using Lorsanix.Business.Entities;
using Lorsanix.Business.Entities.MasterDataMgmt;
using TelviTo.Contracts.TableMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using DevExpress.XtraRichEdit;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer
{
    public partial class OfferEditView : FormXpoRibbonData
    {
        /// <summary>
        /// Recomputes the position total from quantity, price and discount: total = quantity ×
        /// price, minus discount percent, rounded with the selected tax rate's rounding value, or
        /// 0.05 when no rate is selected. Example: quantity 3, price 20, discount 10 gives 60 − 6 =
        /// 54 before rounding. With no quantity entered nothing is computed.
        /// </summary>
        private void SetDetailPositionAmountTotal()
        {
            if (textEditOfferPosMenge.EditValue == null ||
                string.IsNullOrEmpty(textEditOfferPosMenge.EditValue.ToString()))
            {
                return;
            }

            try
            {
                // The total's change handler is detached so this computed write does not set
                // isTotalPosDirty; only user edits of the total should open the calculation
                // dialog.
                textEditOfferPosTotal.EditValueChanged -= textEditOfferPosTotal_EditValueChanged;

                var rundung = 0.05M;
                var mwstSatz = gridLookUpEditOfferPosMwstSatz.Value as MwstSatz;
                if (mwstSatz != null)
                {
                    rundung = mwstSatz.Rundung;
                }

                var menge = Convert.ToDecimal(textEditOfferPosMenge.EditValue);
                var preis = Convert.ToDecimal(textEditOfferPosVerkaufspreis.EditValue);
                var rabatt = Convert.ToDecimal(textEditOfferPosRabatt.EditValue);

                var total = menge*preis;
                // A zero or negative discount skips the subtraction, and only rounding is applied.
                if (rabatt > 0)
                {
                    total = Lorsanix.Framework.Utilities.Math.Round(total - (total*rabatt/100), rundung);
                }
                else
                {
                    total = Lorsanix.Framework.Utilities.Math.Round(total, rundung);
                }

                textEditOfferPosTotal.EditValue = total;
            }
            finally
            {
                // Reattached in finally so an exception from a conversion or from rounding cannot
                // leave user edits of the total untracked.
                textEditOfferPosTotal.EditValueChanged += textEditOfferPosTotal_EditValueChanged;
            }
        }

        /// <summary>
        /// Shows the article unit's short name and sets the quantity editor's edit mask and display
        /// format from that unit; the display format also receives the position's current quantity.
        /// Without an article, unit or position only the label is cleared, and the previous mask
        /// stays.
        /// </summary>
        private void SetDetailPositionUnit()
        {
            Offertposition ProposalPos = PositionDatamanager.CurrentObject as Offertposition;
            Artikel productCode = spinEditOfferPosArtikelNr.Value as Artikel;

            if (productCode != null && productCode.Einheit != null && ProposalPos != null)
            {
                labelOfferPosUnitText.Text = productCode.Einheit.Kurzbezeichnung1;
                textEditOfferPosMenge.Properties.Mask.EditMask = productCode.Einheit.GetQuantityDevexpressFormatString();
                textEditOfferPosMenge.Properties.Mask.UseMaskAsDisplayFormat = false;
                textEditOfferPosMenge.Properties.DisplayFormat.FormatString = productCode.Einheit.GetQuantityDevexpressFormatString(ProposalPos.Menge);
            }
            else
            {
                labelOfferPosUnitText.Text = string.Empty;
            }
        }

        /// <summary>
        /// Copies the offer's tax code onto the current position, then picks the tax rate. Nothing
        /// is done when there is no position, no product on it or no offer.
        /// </summary>
        private void SetDetailPositionTaxInfo()
        {
            Offertposition ProposalPos = PositionDatamanager.CurrentObject as Offertposition;
            Offerte Proposal = ProposalDatamanager.CurrentObject as Offerte;
            if (ProposalPos == null || ProposalPos.Produkt == null || Proposal == null)
            {
                return;
            }

            // Assigned before the null check, so a missing offer tax code also clears the
            // position's tax code while leaving its rate unchanged.
            ProposalPos.MwstCode = Proposal.MwstCode;
            if (Proposal.MwstCode == null)
            {
                return;
            }

            //depending on the precedence of tax codes find out mwstrate
            if (Proposal.MwstCode.IsExklusiv || Proposal.MwstCode.IsInklusiv)
            {
                // Exclusive and inclusive codes take the rate from the product's tax group, dated
                // by the position delivery date, falling back to the offer delivery date and then
                // the offer date.
                ProposalPos.MwstSatz = ProposalPos.Produkt.MwstGruppe.GetMwstSatz(ProposalPos.Lieferdatum ?? Proposal.Lieferdatum ?? Proposal.OffertDatum);
            }
            else
            {
                // Any other code uses the current rate of the tax code's own group, ignoring the
                // product.
                ProposalPos.MwstSatz = Proposal.MwstCode.MwstGruppe.MwstSatzAktuell;
            }
        }

        /// <summary>
        /// Fills in the article's selling price only when the price editor holds zero, so a price
        /// already entered is never overwritten here.
        /// </summary>
        private void SetDetailPositionPrice()
        {
            var artikel = spinEditOfferPosArtikelNr.Value as Artikel;
            if (artikel == null)
            {
                return;
            }

            var price = Convert.ToDecimal(textEditOfferPosVerkaufspreis.EditValue);
            if (price != 0.0M)
            {
                return;
            }

            var articlePrice = 0.0M;

            // Prices are dated by the position delivery date, or today when it is empty.
            var currentDate = (dateEditOfferPosLieferdatum.EditValue != null) 
                ? dateEditOfferPosLieferdatum.DateTime 
                : DateTime.Today;
            //depending on tax code use customers gross
            var taxcode = comboBoxEditMainMwstCode.Value as MwstCode;
            // An inclusive tax code means the customer is quoted gross, so the inclusive price is
            // used; no code or any other code uses the exclusive price.
            if (taxcode != null && taxcode.IsInklusiv)
            {
                articlePrice = artikel.GetVerkaufsPreisInklusiv(currentDate);
            }
            else
            {
                articlePrice = artikel.GetVerkaufsPreisExklusiv(currentDate);
            }
            textEditOfferPosVerkaufspreis.EditValue = articlePrice;
        }

        /// <summary>
        /// Runs when the total editor validates: if the user typed a total, opens the calculation
        /// dialog prefilled from the current position and writes back either a new discount or a
        /// new price with its matching discount.
        /// </summary>
        private void ShowPositionCalculationDialog()
        {
            if (isTotalPosDirty)
            {
                var pos = PositionDatamanager.CurrentObject as Offertposition;
                if (pos == null)
                {
                    return;
                }

                var form = new TotalPriceCalculationView
                               {
                                   ProductText = pos.Text,
                                   Amount = pos.Menge,
                                   Price = pos.Preis,
                                   Discount = pos.RabattProzent,
                                   Total = pos.Total
                               };
                form.ShowDialog(this);

                try
                {
                    // Detail events are unregistered while the dialog's results are written, so
                    // these editor writes do not trigger the usual recalculation handlers in
                    // between; RegisterDetailUserEvents restores them even on failure.
                    UnregisterDetailUserEvents();

                    if (form.ChangeDiscount)
                    {
                        textEditOfferPosRabatt.EditValue = form.GetNewDiscount();
                    }
                    else
                    {
                        textEditOfferPosVerkaufspreis.EditValue = form.GetNewPrice();
                        textEditOfferPosRabatt.EditValue = form.GetDiscountAssociatedWithNewPrice();
                    }
                }
                finally
                {
                    RegisterDetailUserEvents();
                }
            }

            // Reset on every call, also when no position was found, so the dialog opens once per
            // user edit of the total.
            isTotalPosDirty = false;
        }

        /// <summary>
        /// Mirrors the position delivery date into the week editor as its ISO week number; an empty
        /// date clears the week.
        /// </summary>
        private void UpdateLieferwoche()
        {
            try
            {
                // Detached so setting the week does not write a date back through
                // spinEditOfferPosLieferwoche_EditValueChanged and restart the date handler.
                spinEditOfferPosLieferwoche.EditValueChanged -= spinEditOfferPosLieferwoche_EditValueChanged;

                int? week = default(int?);

                if (dateEditOfferPosLieferdatum.EditValue != null)
                {
                    week = DateTimeHelper.GetISOWeekNumber(dateEditOfferPosLieferdatum.DateTime);
                }

                spinEditOfferPosLieferwoche.EditValue = week;
            }
            finally
            {
                spinEditOfferPosLieferwoche.EditValueChanged += spinEditOfferPosLieferwoche_EditValueChanged;
            }
        }

        // TreeList events


        /// <summary>
        /// Move structure item one up.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void buttonMoveStructureUp_Click(object sender, EventArgs e)
        {
            // Does nothing when no node is focused; the controller performs the actual reordering.
            TreeListNode node = detailTreeListPositions.FocusedNode;
            if (node == null)
            {
                return;
            }

            detailPositionController.MoveNodeUp(node);
        }

        /// <summary>
        /// Move structure item one down.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void buttonMoveStructureDown_Click(object sender, EventArgs e)
        {
            TreeListNode node = detailTreeListPositions.FocusedNode;
            if (node == null)
            {
                return;
            }

            detailPositionController.MoveNodeDown(node);
        }

        /// <summary>
        /// Changes level of the focused item and its children.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void buttonMoveStructureLeft_Click(object sender, EventArgs e)
        {
            // Moves the focused node one level toward the root.
            TreeListNode node = detailTreeListPositions.FocusedNode;
            if (node == null)
            {
                return;
            }

            detailPositionController.MoveNodeOneLevelUp(node);
        }

        private void detailTreeListPositions_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            // CanFocusNode decides through the event arguments whether focus may move to the new
            // node.
            CanFocusNode(e);
        }

        private void detailTreeListPositions_AfterFocusNode(object sender, NodeEventArgs e)
        {
            // Each newly focused node becomes the current object of the matching detail data
            // manager.
            SetCurrentDetailObject(e.Node);
        }

        private void detailTreeListPositions_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            // Nodes whose tag is not an offer position keep the tree's default display values.
            Offertposition ProposalPosition = e.Node.Tag as Offertposition;
            if (ProposalPosition == null)
            {
                return;
            }

            try
            {
                // Set the amount column with appropriate decimal places 
                if (e.Column == treeListColumnMenge)
                {
                    // Formats the quantity with the format string of the product's unit. A
                    // position without product or unit throws here, and the catch below logs it
                    // and leaves the default value shown.
                    e.Value = ProposalPosition.Menge.ToString(ProposalPosition.Produkt.Einheit.FormatString);
                }
                // remove 0.0 from the values
                else if (e.Column == treeListColumnRabatt || e.Column == colEinstandspreis || e.Column == colTotalDeckungsbeitrag)
                {
                    // Only a boxed decimal zero matches; other numeric types or non-zero values
                    // are shown unchanged.
                    if (e.Value != null && e.Value.Equals(0.0M))
                    {
                        // all values should be empty if decimal number zero
                        e.Value = String.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Can't get nodes display value (detailTreeListPositions)", ex);
            }
        }

        /// <summary>
        /// Reloads the detail view when the user clicks the node that already has focus but is not
        /// the detail manager's current object, which AfterFocusNode does not cover because focus
        /// does not change.
        /// </summary>
        private void detailTreeListPositions_MouseClick(object sender, MouseEventArgs e)
        {
            var tree = sender as TreeList;

            TreeListHitInfo hInfo = tree.CalcHitInfo(e.Location);
            if (hInfo.Node == null)
            {
                return;
            }

            BusinessEntity entity = hInfo.Node.Tag as BusinessEntity;
            if (entity == null)
            {
                return;
            }

            // Clicks on a node other than the focused one are left to the focus events.
            if (!tree.FocusedNode.Equals(hInfo.Node))
            {
                return;
            }

            XpoDetailDataManager manager = GetCurrentDetailDatamanager();
            // Skipped while the current detail object is modified or new, so pending edits are not
            // replaced by the clicked entity.
            if (manager.CurrentObject != entity
                && manager.DataState != DataState.Modified
                && manager.DataState != DataState.New)
            {
                SetCurrentDetailObject(hInfo.Node);
            }
        }

        /// <summary>
        /// Only structure positions flagged as page breaks change their image; all other nodes keep
        /// the image chosen by the tree.
        /// </summary>
        private void DetailTreeListPositions_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            var pos = e.Node.Tag as Offertstrukturposition;

            if (pos != null && pos.Seitenumbruch)
            {
                // Page breaks get the notebook page-break image for variants and the folder one
                // otherwise.
                e.NodeImageIndex = pos.Variante ? ImageIndex_NotebookBluePageBreak : ImageIndex_FolderClosedPageBreak;
            }
        }

        private void detailTreeListPositions_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            // only order positions get an editor in the document discount column
            bool enabled = e.Node.Tag is IOrderMgmtPosition;

            // Non-order rows get repositoryItemEmpty in the document discount column; other
            // columns keep their editors.
            if (e.Column == colDokumentenRabatt && !enabled)
            {
                e.RepositoryItem = repositoryItemEmpty;
            }
        }
        
        #region Position Events

        /// <summary>
        /// Detaches the article handler before the current position changes;
        /// OfferPositionDataManager_CurrentObjectChanged reattaches it after rebinding, so binding
        /// a new position does not fire the article lookup.
        /// </summary>
        private void OfferPositionDataManager_CurrentObjectChanging(object sender, BusinessObjectChangingEventArgs e)
        {
            // unregister events in order to prevent endless loop
            spinEditOfferPosArtikelNr.ValueChanged -= spinEditOfferPosArtikel_ValueChanged;
            spinEditOfferPosArtikelBez.ValueChanged -= spinEditOfferPosArtikel_ValueChanged;
        }

        private void OfferPositionDataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            // Rebinds first; the handler is reattached only afterwards, once the editors show the
            // new position.
            SetDataBindingsOfferPosition(e.BusinessObject as Offertposition);

            // register events again after updating position info
            spinEditOfferPosArtikelNr.ValueChanged += spinEditOfferPosArtikel_ValueChanged;
            spinEditOfferPosArtikelBez.ValueChanged += spinEditOfferPosArtikel_ValueChanged;

            // sync depending fields
            SetDetailPositionUnit();

            var ProposalObj = ProposalDatamanager.CurrentObject as Offerte;
            var proposalPositionObj = e.BusinessObject as Offertposition;

            // check if position is new and apply some values of bounded main object
            if (proposalPositionObj != null && proposalPositionObj.State == BusinessEntityState.New && ProposalObj != null)
            {
                // A new position inherits the offer's delivery date; ResumeAnyChange runs in
                // finally so suppression always ends.
                try
                {
                    PositionDatamanager.SuppressAnyChange();
                    proposalPositionObj.Lieferdatum = ProposalObj.Lieferdatum;
                }
                finally
                {
                    PositionDatamanager.ResumeAnyChange();
                }
            }
        }

        /// <summary>
        /// Each of the three detail managers shares UpdateOfferPositionTypesButtonState, but only
        /// the manager for the active position type updates the buttons, so state changes of
        /// inactive managers have no effect on them.
        /// </summary>
        private void OfferPositionDataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            // Only actual when element is a position
            if (OfferPositionType == OfferPositionTypes.Position)
            {
                UpdateOfferPositionTypesButtonState(e.CurrentDataState);
            }
        }

        private void OfferPositionDataManager_Deleted(object sender, SuccessEventArgs e)
        {
            // Offer totals are recalculated after a position is deleted.
            SetTotalInfo();
        }

        #endregion

        #region Offer Structure Events

        private void OfferStructureDataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            SetDataBindingsOfferStructure(e.BusinessObject as Offertstrukturposition);
        }

        private void OfferStructureDataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            // Only actual when element is a structure
            if (OfferPositionType == OfferPositionTypes.Structure)
            {
                UpdateOfferPositionTypesButtonState(e.CurrentDataState);
            }
        }

        #endregion

        #region Text position events

        private void TextpositionDatamanager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            SetDataBindingsOfferTextposition(e.BusinessObject as Offerttextposition);
        }

        private void TextpositionDatamanager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            // Only actual when element is a text position
            if (OfferPositionType == OfferPositionTypes.Textposition)
            {
                UpdateOfferPositionTypesButtonState(e.CurrentDataState);
            }
        }

        #endregion

        #region Controls events

        /// <summary>
        /// Shared by the article number and article description editors. When the position has a
        /// product it syncs both editors to it, recalculates tax, loads prices dated by the
        /// delivery dates and copies the article texts, then recalculates unit, price, quantity and
        /// total.
        /// </summary>
        private void spinEditOfferPosArtikel_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // unregister events in order to prevent endless loop
                spinEditOfferPosArtikelNr.ValueChanged -= spinEditOfferPosArtikel_ValueChanged;
                spinEditOfferPosArtikelBez.ValueChanged -= spinEditOfferPosArtikel_ValueChanged;

                Offertposition ProposalPositionObj = PositionDatamanager.CurrentObject as Offertposition;
                if (ProposalPositionObj != null && ProposalPositionObj.Produkt != null)
                {
                    Produkt artikelObj = ProposalPositionObj.Produkt;

                    // Both editors are set to the same product; with the handler detached this
                    // does not recurse.
                    spinEditOfferPosArtikelNr.Value = spinEditOfferPosArtikelBez.Value = artikelObj;

                    SetDetailPositionTaxInfo();

                    MwstCode taxcode = ProposalPositionObj.MwstCode;
                
                    //customers gross 
                    bool custGross = taxcode != null && taxcode.IsInklusiv;
                    // Date fallback: position delivery date, then offer delivery date, then the
                    // offer date editor's date, and otherwise now.
                    DateTime currentDate = (dateEditOfferPosLieferdatum.EditValue != null) ? dateEditOfferPosLieferdatum.DateTime
                                            : ((dateEditMainLieferdatum.EditValue != null) ? dateEditMainLieferdatum.DateTime : ((dateEditMainOffertDatum != null) ? dateEditMainOffertDatum.DateTime : DateTime.Now));
                    // custGross selects gross prices for inclusive tax codes, for both the selling
                    // and the purchase price.
                    decimal price = artikelObj.GetVerkaufspreis(currentDate, custGross);
                    decimal purchasePrice = artikelObj.GetEinkaufspreis(currentDate, custGross);

                    ProposalPositionObj.Preis = price;
                    ProposalPositionObj.Einstandspreis = purchasePrice;
                    ProposalPositionObj.Text = artikelObj.Drucktext1;
                    ProposalPositionObj.PositionsText = artikelObj.Positionstext1;
                    // Document discount defaults to active when the article leaves its flag unset.
                    ProposalPositionObj.DokumentenRabattAktiv = artikelObj.DokumentenRabattAktiv2 ?? true;
                    memoEditOfferPosArtikelBeschreibung.EditValue = artikelObj.Beschreibung;
                }
                else if (ProposalPositionObj != null && ProposalPositionObj.Produkt == null)
                {
                    // search terms was cancelled
                    ProposalPositionObj.Text = ProposalPositionObj.PositionsText = string.Empty;
                }

                SetDetailPositionUnit();
                // This fills the price only if the price editor still holds zero.
                SetDetailPositionPrice();
                SetDetailPositionAmount();
                SetDetailPositionAmountTotal();
            }
            finally
            {
                // register events again after updating position info
                spinEditOfferPosArtikelNr.ValueChanged += spinEditOfferPosArtikel_ValueChanged;
                spinEditOfferPosArtikelBez.ValueChanged += spinEditOfferPosArtikel_ValueChanged;
            }
        }

        /// <summary>
        /// Converts a typed week into a date in the delivery date editor; a cleared week leaves the
        /// date as it is. The date handler is detached so the week is not recalculated from that
        /// date.
        /// </summary>
        private void spinEditOfferPosLieferwoche_EditValueChanged(object sender, EventArgs e)
        {
            dateEditOfferPosLieferdatum.EditValueChanged -= dateEditOfferPosLieferdatum_EditValueChanged;

            try
            {
                if (spinEditOfferPosLieferwoche.EditValue != null)
                {
                    dateEditOfferPosLieferdatum.EditValue = DateTimeHelper.GetDate(Convert.ToInt32(spinEditOfferPosLieferwoche.EditValue));
                }
            }
            finally
            {
                dateEditOfferPosLieferdatum.EditValueChanged += dateEditOfferPosLieferdatum_EditValueChanged;
            }
        }

        private void dateEditOfferPosLieferdatum_EditValueChanged(object sender, EventArgs e)
        {
            // Week first, then tax rate and price, which both depend on the delivery date.
            UpdateLieferwoche();
            SetDetailPositionTaxInfo();
            SetDetailPositionPrice();
        }

        private void textEditOfferPosPreis_EditValueChanged(object sender, EventArgs e)
        {
            SetDetailPositionAmount();
            SetDetailPositionAmountTotal();
        }

        /// <summary>
        /// Writes the quantity editor's text, parsed in the current culture, into the position when
        /// it differs; unparsable text or no current position leaves the position untouched.
        /// </summary>
        private void textEditOfferPosMenge_GotFocus(object sender, EventArgs e)
        {
            Offertposition pos = PositionDatamanager.CurrentObject as Offertposition;
            decimal real;
            if (pos == null || !decimal.TryParse(textEditOfferPosMenge.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out real))
            {
                return;
            }
            if (pos.Menge != real)
            {
                pos.Menge = real;
            }
        }

        private void textEditOfferPosMenge_EditValueChanged(object sender, EventArgs e)
        {
            SetDetailPositionAmount();
            SetDetailPositionAmountTotal();
        }

        private void textEditOfferPosRabatt_EditValueChanged(object sender, EventArgs e)
        {
            // A discount change alters only the total, so quantity is not recalculated.
            SetDetailPositionAmountTotal();        
        }

        private void textEditOfferPosTotal_EditValueChanged(object sender, EventArgs e)
        {
            // mark the total as changed by the user
            isTotalPosDirty = true;
        }

        private void textEditOfferPosTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs the calculation dialog only if the total was edited by the user since the last
            // check.
            ShowPositionCalculationDialog();
        }

        private void textEditOfferPosPreis_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the button tagged "__PREIS__" reloads the price; other buttons are ignored.
            if (e.Button.Tag == null || !e.Button.Tag.ToString().Equals("__PREIS__"))
            {
                return;
            }

            var artikel = spinEditOfferPosArtikelNr.Value as Artikel;
            if (artikel == null)
            {
                return;
            }

            // Unlike SetDetailPositionPrice, this overwrites any existing price with the article's
            // current selling price, gross or net by the offer's tax code.
            var price = 0.0M;
            var date = (dateEditOfferPosLieferdatum.EditValue != null) ? dateEditOfferPosLieferdatum.DateTime : DateTime.Today;
            var mwstCode = comboBoxEditMainMwstCode.Value as MwstCode;
            if (mwstCode != null && mwstCode.IsInklusiv)
            {
                price = artikel.GetVerkaufsPreisInklusiv(date);
            }
            else
            {
                price = artikel.GetVerkaufsPreisExklusiv(date);
            }
            textEditOfferPosVerkaufspreis.EditValue = price;
        }


        #endregion

        /// <summary>
        /// Returns an XPCollection in the repository's session filtered to the current offer's Id,
        /// giving the report a one-item source; returns null when no offer is current.
        /// </summary>
        private Object GetReportDataSource(Report report)
        {
            var mainObj = DataManager.CurrentObject as Offerte;
            if (mainObj == null)
            {
                return null;
            }

            var mainObjs = new XPCollection<Offerte>(DataManager.Repository.Session);
            mainObjs.Filter = Offerte.Fields.Id == mainObj.Id;

            return mainObjs;
        }

        /// <summary>
        /// Each of the following setters only assigns the given text to one label.
        /// </summary>
        private void SetLabelMainBezeichnungText(String text)
        {
            labelMainBezeichnung.Text = text;
        }

        private void SetLabelUnserZeichenText(String text)
        {
            labelUnserZeichen.Text = text;
        }

        private void SetLabelMainIhrZeichenText(String text)
        {
            labelMainIhrZeichen.Text = text;
        }

        private void SetLabelMainReferenzText(String text)
        {
            labelMainReferenz.Text = text;
        }

        private void SetLabelMainLieferbemerkungenText(String text)
        {
            labelMainLieferbemerkungen.Text = text;
        }

        private void SetLabelMainAnfangstextText(String text)
        {
            labelMainAnfangstext.Text = text;
        }

        private void SetLabelMainSchlusstextText(String text)
        {
            labelMainSchlusstext.Text = text;
        }

        private void SetLabelOfferPosTextText(String text)
        {
            labelOfferPosText.Text = text;
        }

        private void SetLabelOfferStructTitleText(String text)
        {
            labelOfferStructTitle.Text = text;
        }

        private void SetLabelOfferStructTextBeginningText(String text)
        {
            labelOfferStructTextBeginning.Text = text;
        }

        private void SetLabelOfferStructTextEndingText(String text)
        {
            labelOfferStructTextEnding.Text = text;
        }
    }
}
