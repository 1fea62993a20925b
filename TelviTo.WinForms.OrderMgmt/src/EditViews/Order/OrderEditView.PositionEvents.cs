using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Customization;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraWizard;
using Lorsanix.Business.Entities;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.WinForms.OrderMgmt.Views;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    /// <summary>
    /// View for editing an order
    /// </summary>
    public partial class OrderEditView : FormXpoRibbonData
    {

        /// <summary>
        /// Sets the detail position amount total
        /// </summary>
        private void SetDetailPositionAmountTotal()
        {
            // Detach the handler while the computed total is written back, so
            // textEditAuftragPosTotal_EditValueChanged never runs for a value the code set itself.
            // The finally block re-attaches it even if a conversion below throws.
            textEditAuftragPosTotal.EditValueChanged -=  textEditAuftragPosTotal_EditValueChanged;
            try
            {
                // 0.05 is the rounding step used when no tax rate is selected. A selected tax rate
                // replaces it with its own Rundung.
                Decimal round = 0.05M;
                MwstSatz mwstSatz = gridLookUpEditAuftragPosMwstSatz.Value as MwstSatz;
                if (mwstSatz != null)
                {
                    round = mwstSatz.Rundung;
                }

                Decimal amount = 0;
                Decimal price = 0;
                Decimal discount = 0;

                // An empty or null editor counts as 0 rather than failing in Convert.ToDecimal.
                // With a quantity or price of 0 the total becomes 0.
                if (textEditAuftragPosMenge.EditValue != null && !string.IsNullOrEmpty(textEditAuftragPosMenge.EditValue.ToString()))
                {
                    amount = Convert.ToDecimal(textEditAuftragPosMenge.EditValue);
                }

                if (textEditAuftragPosPreis.EditValue != null && !string.IsNullOrEmpty(textEditAuftragPosPreis.EditValue.ToString()))
                {
                    price = Convert.ToDecimal(textEditAuftragPosPreis.EditValue);
                }

                if (textEditAuftragPosRabatt.EditValue != null && !string.IsNullOrEmpty(textEditAuftragPosRabatt.EditValue.ToString()))
                {
                    discount = Convert.ToDecimal(textEditAuftragPosRabatt.EditValue);
                }

                // Example: quantity 3 and price 12.40 give 37.20. A 10 percent discount removes
                // 3.72, so 33.48 goes to Math.Round with the step from above.
                Decimal total = amount * price;
                // The discount is only subtracted when it is positive. A zero or negative
                // percentage leaves amount * price unchanged and it is only rounded.
                if (discount > 0)
                {
                    total = Lorsanix.Framework.Utilities.Math.Round(total - (total * discount / 100), round);
                }
                else
                {
                    total = Lorsanix.Framework.Utilities.Math.Round(total, round);
                }

                textEditAuftragPosTotal.EditValue = total;
            }
            finally
            {
                textEditAuftragPosTotal.EditValueChanged += textEditAuftragPosTotal_EditValueChanged;
            }
        }

        /// <summary>
        /// Sets the detail position unit
        /// </summary>
        private void SetDetailPositionUnit()
        {
            var position = this.PositionDatamanager.CurrentObject as Auftragposition;
            var product = this.spinEditAuftragPosArtikelNr.Value as Artikel;
            if (product != null && product.Einheit != null && position != null)
            {
                this.labelAuftragPosUnitText.Text = product.Einheit.Kurzbezeichnung1;

                // Set the quantity format options for the according unit.
                this.textEditAuftragPosMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.textEditAuftragPosMenge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.textEditAuftragPosMenge.Properties.Mask.EditMask = product.Einheit.GetQuantityDevexpressFormatString();
                this.textEditAuftragPosMenge.Properties.Mask.UseMaskAsDisplayFormat = false;
                this.textEditAuftragPosMenge.Properties.DisplayFormat.FormatString = "{0:" + product.Einheit.GetQuantityDefaultFormatString(position.Menge) + "}";

            }
            else
            {
                this.labelAuftragPosUnitText.Text = String.Empty;
            }
        }

        /// <summary>
        /// Sets the detail position tax info
        /// </summary>
        private void SetDetailPositionTaxInfo()
        {
            var position = this.PositionDatamanager.CurrentObject as Auftragposition;
            var auftrag = this.AuftragsDatamanager.CurrentObject as Auftrag;

            if (position == null || position.Produkt == null || auftrag == null)
            {
                return;
            }

            // The position always takes over the order's tax code before its rate is chosen. The
            // branch below reads the code from the order, not from the position.
            position.MwstCode = auftrag.MwstCode;

            if (auftrag.MwstCode == null)
            {
                return;
            }

            // if the mwst_code is "exclusiv" or "inklusiv" -> use the mwst_satz from the current date
            if (auftrag.MwstCode.IsExklusiv || auftrag.MwstCode.IsInklusiv)
            {
                // The rate depends on the date. The position's delivery date is used first, then
                // the order's delivery date, then the order date.
                position.MwstSatz = position.Produkt.MwstGruppe.GetMwstSatz(position.Lieferdatum ?? auftrag.Lieferdatum ?? auftrag.AuftragsDatum);
            }
            // else use the mwst_satz from the document
            else
            {
                // Other codes do not look at a date. They use the current rate of the tax group
                // attached to the code.
                position.MwstSatz = auftrag.MwstCode.MwstGruppe.MwstSatzAktuell;
            }
        }

        /// <summary>
        /// Sets the detail position price
        /// </summary>
        private void SetDetailPositionPrice()
        {
            Artikel artikel = spinEditAuftragPosArtikelNr.Value as Artikel;
            if (artikel == null)
            {
                return;
            }

            // The catalogue price is only filled in while the price field is 0, so a price already
            // entered by hand is kept. A null EditValue converts to 0 here and therefore counts as
            // empty.
            if (Convert.ToDecimal(textEditAuftragPosPreis.EditValue) != 0.0M)
            {
                return;
            }

            Decimal price = 0.0M;
            // Without a position delivery date, the price is taken as of today.
            DateTime billingDate = dateEditAuftragPosLieferdatum.EditValue != null ? dateEditAuftragPosLieferdatum.DateTime : DateTime.Today;
            MwstCode mwstCode = comboBoxEditMainMwstCode.Value as MwstCode;

            // The tax code decides which stored price is used. Inclusive codes take the price with
            // tax, and all other codes, including no code, take the price without tax.
            if (mwstCode != null && mwstCode.IsInklusiv)
            {
                price = artikel.GetVerkaufsPreisInklusiv(billingDate);
            }
            else
            {
                price = artikel.GetVerkaufsPreisExklusiv(billingDate);
            }

            this.textEditAuftragPosPreis.EditValue = price;
        }

        /// <summary>
        /// Updates the delivery notes for position
        /// </summary>
        /// <param name="position">The position</param>
        private void UpdateDeliveryNotesForPosition(Auftragposition position)
        {
            if (position == null)
            {
                return;
            }

            // Only processing positions that already reached a delivery note are listed. Each row
            // carries the note position, the processed quantity, and the note's number and
            // delivery date.
            var data = from l in position.Verarbeitungspositionen
                       where l.Lieferscheinposition != null
                       select new { lsp = l.Lieferscheinposition, l.Menge, l.Lieferscheinposition.Lieferschein.Nr, l.Lieferscheinposition.Lieferschein.Lieferdatum };

            gridControlDeliveryNotes.DataSource = data.ToList();
            gridViewDeliveryNotes.BestFitColumns();
        }

        /// <summary>
        /// Updates the invoices for position
        /// </summary>
        /// <param name="position">The position</param>
        private void UpdateInvoicesForPosition(Auftragposition position)
        {
            if (position == null)
            {
                return;
            }

            // Several processing positions can be billed on the same invoice, so Distinct keeps
            // each invoice once.
            var invoices = position.Verarbeitungspositionen
                    .Where(a => a.RechnungAuftragverarbeitungsPosition != null)
                    .Select(a => a.RechnungAuftragverarbeitungsPosition.Rechnung).Distinct().ToList();

            // An invoice that bills the position directly is added as well, unless it is already
            // in the list from the processing positions.
            if (position.RechnungAuftragsposition != null && !invoices.Contains(position.RechnungAuftragsposition.Rechnung))
            {
                invoices.Add(position.RechnungAuftragsposition.Rechnung);
            }

            this.gridControlPositionsRechnungen.DataSource = invoices;
            this.gridViewPositionsRechnungen.BestFitColumns();
        }

        /// <summary>
        /// Updates the XTra tab page position
        /// </summary>
        /// <param name="position">The position</param>
        private void UpdateXtraTabPagePosition(Auftragposition position)
        {
            this.xtraTabPagePosition.ImageIndex = GetImageIndexPosition(position);

            if (detailTreeListPositions.FocusedNode != null)
            {
                Auftragposition focusedOrderPosition = detailTreeListPositions.FocusedNode.Tag as Auftragposition;
                if (focusedOrderPosition != null && position != null)
                {
                    // Positions are compared by Id, not by reference. The node icon is only
                    // changed when the focused node shows this same position.
                    if (focusedOrderPosition.Id.Equals(position.Id))
                    {
                        // Node image and select image are set together, so the icon does not
                        // change when the node is selected.
                        detailTreeListPositions.FocusedNode.ImageIndex = detailTreeListPositions.FocusedNode.SelectImageIndex = this.xtraTabPagePosition.ImageIndex;
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets the image index position
        /// </summary>
        /// <param name="orderPosition">The order position</param>
        /// <returns>The image index position</returns>
        private int GetImageIndexPosition(Auftragposition orderPosition)
        {
            int imageIndex = (int)PositionImage.Open;
            if (orderPosition == null || orderPosition.Produkt == null)
            {
                return (int)PositionImage.Open;
            }

            if (orderPosition.ProduktAufLieferschein)
            {
                // Over-delivery is checked first. A position delivered beyond its quantity shows
                // the alert icon, even though its open quantity is also 0 or less.
                if (orderPosition.Menge < orderPosition.MengeGeliefert)
                {
                    imageIndex = (int)PositionImage.Alert;
                }
                else if (orderPosition.MengeOffen <= 0M)
                {
                    imageIndex = (int)PositionImage.Delivered;
                }
                else
                {
                    imageIndex = (int)PositionImage.Open;
                }
            }
            else
            {
                // A product that never goes on a delivery note counts as delivered as soon as it
                // is a position with a product.
                imageIndex = (int)PositionImage.Delivered;
            }

            return imageIndex;
        }

        /// <summary>
        /// Shows the position calculation dialog
        /// </summary>
        private void ShowPositionCalculationDialog()
        {
            // The dialog only opens after the total was edited by hand. It lets the user decide
            // whether the new total is reached through the discount or through the price.
            if( this.isTotalPosDirty )
            {
                Auftragposition orderPosition = PositionDatamanager.CurrentObject as Auftragposition;
                if( orderPosition == null )
                {
                    return;
                }

                var totalView = new TotalPriceCalculationView
                {
                    ProductText = orderPosition.Text,
                    Amount = orderPosition.Menge,
                    Price = orderPosition.Preis,
                    Discount = orderPosition.RabattProzent,
                    Total = orderPosition.Total
                };
                
                totalView.ShowDialog(this);

                try
                {
                    // Detail events are detached so that writing price and discount does not start
                    // the recalculation again.
                    UnregisterDetailUserEvents();

                    // The dialog changes either the discount alone, or the price together with the
                    // discount that belongs to that price.
                    if( totalView.ChangeDiscount )
                    {
                        this.textEditAuftragPosRabatt.EditValue = totalView.GetNewDiscount();
                    }
                    else
                    {
                        this.textEditAuftragPosPreis.EditValue = totalView.GetNewPrice();
                        this.textEditAuftragPosRabatt.EditValue = totalView.GetDiscountAssociatedWithNewPrice();
                    }
                }
                finally
                {
                    RegisterDetailUserEvents();
                }
            }
            
            // The flag is cleared once the dialog has run, or immediately when nothing was dirty.
            this.isTotalPosDirty = false;
        }

        /// <summary>
        /// Sets the product selection edit mode
        /// </summary>
        private void SetProductSelectionEditMode()
        {
            // Product number and description can only be edited while the position is being edited
            // or newly created (Empty until its first edit, in an order that may be edited). In
            // every other state both are read-only.
            this.spinEditAuftragPosArtikelBez.ReadOnly = this.spinEditAuftragPosArtikelNr.ReadOnly = this.PositionDatamanager.DataState != DataState.Modified && this.PositionDatamanager.DataState != DataState.New
                && (this.PositionDatamanager.DataState != DataState.Empty || this.ReadOnly);
        }

        /// <summary>
        /// Updates the lieferwoche
        /// </summary>
        private void UpdateLieferwoche()
        {
            try
            {
                // Detached so that writing the week does not run the week-changed handler.
                this.spinEditAuftragPosLieferwoche.EditValueChanged -= spinEditAuftragPosLieferwoche_EditValueChanged;

                int? linkId = null;
                if (this.dateEditAuftragPosLieferdatum.EditValue != null)
                {
                    // The week is the ISO week of the delivery date. With no date, the week is
                    // cleared to null.
                    linkId = this.dateEditAuftragPosLieferdatum.DateTime.GetIsoWeekNumber();
                }

                this.spinEditAuftragPosLieferwoche.EditValue = linkId;
            }
            finally
            {
                this.spinEditAuftragPosLieferwoche.EditValueChanged += spinEditAuftragPosLieferwoche_EditValueChanged;
            }
        }

        /// <summary>
        /// Handles the CustomColumnDisplayText event of the gridViewDeliveryNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs"/> instance containing the event data.</param>
        private void gridViewDeliveryNotes_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnDeliveryNotesMenge)
            {
                PositionDeliveryNoteDetails data = this.gridViewDeliveryNotes.GetRow(this.gridViewDeliveryNotes.GetRowHandle(e.ListSourceRowIndex)) as PositionDeliveryNoteDetails;
                if (data == null)
                {
                    return;
                }

                // Quantities are formatted with the unit of the ordered product, so they show the
                // same decimals as in the position tree.
                e.DisplayText = data.DeliveryNotePosition.Auftragposition.Produkt.Einheit.GetFormattedQuantity(data.Menge);
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonMoveStructureUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonMoveStructureUp_Click(object sender, System.EventArgs e)
        {
            TreeListNode node = this.detailTreeListPositions.FocusedNode;
            if (node == null)
            {
                return;
            }

            this.detailPositionsController.MoveNodeUp(node);
        }

        /// <summary>
        /// Handles the Click event of the buttonMoveStructureDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonMoveStructureDown_Click(object sender, System.EventArgs e)
        {
            TreeListNode node = this.detailTreeListPositions.FocusedNode;
            if (node == null)
            {
                return;
            }

            this.detailPositionsController.MoveNodeDown(node);
        }

        /// <summary>
        /// Handles the Click event of the buttonMoveStructureLeft control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonMoveStructureLeft_Click(object sender, System.EventArgs e)
        {
            TreeListNode node = this.detailTreeListPositions.FocusedNode;
            if (node == null)
            {
                return;
            }

            this.detailPositionsController.MoveNodeOneLevelUp(node);
        }

        /// <summary>
        /// Handles the BeforeFocusNode event of the detailTreeListPositions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraTreeList.BeforeFocusNodeEventArgs"/> instance containing the event data.</param>
        private void detailTreeListPositions_BeforeFocusNode(object sender, DevExpress.XtraTreeList.BeforeFocusNodeEventArgs e)
        {
            // CanFocusNode can refuse the focus change through the event args.
            this.CanFocusNode(e);
        }

        /// <summary>
        /// Handles the AfterFocusNode event of the detailTreeListPositions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraTreeList.NodeEventArgs"/> instance containing the event data.</param>
        private void detailTreeListPositions_AfterFocusNode(object sender, NodeEventArgs e)
        {
            this.SetCurrentDetailObject(e.Node);
        }

        /// <summary>
        /// Handles the GetNodeDisplayValue event of the detailTreeListPositions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraTreeList.GetNodeDisplayValueEventArgs"/> instance containing the event data.</param>
        private void detailTreeListPositions_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            Auftragposition position = e.Node.Tag as Auftragposition;
            if (position == null)
            {
                return;
            }

            try
            {
                if (e.Column == this.treeListColumnMenge)
                {
                    e.Value = position.Produkt.Einheit.GetFormattedQuantity(position.Menge);
                }
                else if (e.Column == this.treeListColumnMengeOffen)
                {
                    e.Value = position.Produkt.Einheit.GetFormattedQuantity(position.MengeOffen);
                }
                else if (e.Column == this.treeListColumnMengeGeliefert)
                {
                    e.Value = position.Produkt.Einheit.GetFormattedQuantity(position.MengeGeliefert);
                }
                else if (e.Column == this.treeListColumnLieferabweichung)
                {
                    e.Value = position.Produkt.Einheit.GetFormattedQuantity(position.Lieferabweichung);
                }
                else if (e.Column == this.treeListColumnRabatt ||
                         e.Column == this.treeListColumnEinstandspreis ||
                         e.Column == this.treeListColumnTotalDeckungsbeitrag)
                {
                    // Zero amounts in the discount, cost price and contribution columns are shown
                    // as blank.
                    if (e.Value != null && e.Value.Equals(0.0M))
                    {
                        e.Value = String.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // This event runs for every displayed cell. A failure is logged and the raw value
                // is shown instead of an exception being raised while drawing.
                this.Log().Error("Can't get nodes display value (detailTreeListPositions)", ex);
            }
        }

        /// <summary>
        /// Handles the MouseClick event of the detailTreeListPositions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void detailTreeListPositions_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TreeList treeList = sender as TreeList;
            TreeListHitInfo hi = treeList.CalcHitInfo(e.Location);
            if (hi.Node == null)
            {
                return;
            }

            Lorsanix.Framework.Xpo.BusinessEntity be = hi.Node.Tag as Lorsanix.Framework.Xpo.BusinessEntity;
            if (be == null)
            {
                return;
            }

            // This only reacts to a click on the node that already has focus. A click on another
            // node is handled through the focus events.
            if (!treeList.FocusedNode.Equals(hi.Node))
            {
                return;
            }

            XpoDetailDataManager detailDataManager = this.GetCurrentDetailDatamanager();
            // The current detail is not switched while it is modified or new, so unsaved input on
            // the position is not replaced.
            if (detailDataManager.CurrentObject != be && detailDataManager.DataState != DataState.Modified && detailDataManager.DataState != DataState.New)
            {
                this.SetCurrentDetailObject(hi.Node);
            }
        }

        /// <summary>
        /// Handles the GetSelectImage event of the DetailTreeListPositions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GetSelectImageEventArgs"/> instance containing the event data.</param>
        private void DetailTreeListPositions_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            Auftragstrukturposition structure = e.Node.Tag as Auftragstrukturposition;
            if (structure != null && structure.Seitenumbruch == true)
            {
                // Structure positions with a page break get the new-page icon instead of the
                // normal node icon.
                e.NodeImageIndex = (int)TreeNodeImage.Newpage;
            }
        }
        
        /// <summary>
        /// Handles the CustomNodeCellEdit event of the detailTreeListPositions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs"/> instance containing the event data.</param>
        private void detailTreeListPositions_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            // Only order positions can take a document discount. Structure and text nodes get an
            // empty editor in that column, so nothing can be entered there.
            bool isPosition = e.Node.Tag is IOrderMgmtPosition;
            if (e.Column == treeListColumnDokumentenRabatt && !isPosition)
            {
                e.RepositoryItem = this.repositoryItemEmpty;
            }
        }

        /// <summary>
        /// Handles the CurrentObjectChanging event of the AuftragsPositionDataManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Lorsanix.Framework.UI.WinForms.Components.BusinessObjectChangingEventArgs"/> instance containing the event data.</param>
        private void AuftragsPositionDataManager_CurrentObjectChanging(object sender, Lorsanix.Framework.UI.WinForms.Components.BusinessObjectChangingEventArgs e)
        {
            // The product handlers are detached while the current position changes. Otherwise,
            // binding the next position's product to the editors would run the product-change
            // logic and overwrite its price and texts.
            this.spinEditAuftragPosArtikelNr.ValueChanged -= this.spinEditAuftragPosArtikel_ValueChanged;
            this.spinEditAuftragPosArtikelBez.ValueChanged -= this.spinEditAuftragPosArtikel_ValueChanged;
        }

        /// <summary>
        /// Handles the CurrentObjectChanged event of the detailDatamanager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Lorsanix.Framework.Xpo.BusinessEntityEventArgs"/> instance containing the event data.</param>
        private void AuftragsPositionDataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            this.SetDataBindingsOrderPosition(e.BusinessObject as Auftragposition);
            // The handlers are attached again only after the bindings are set, which ends the
            // detach started in CurrentObjectChanging.
            this.spinEditAuftragPosArtikelNr.ValueChanged += this.spinEditAuftragPosArtikel_ValueChanged;
            this.spinEditAuftragPosArtikelBez.ValueChanged += this.spinEditAuftragPosArtikel_ValueChanged;

            this.SetDetailPositionUnit();

            this.UpdateDeliveryNotesForPosition(e.BusinessObject as Auftragposition);
            this.UpdateInvoicesForPosition(e.BusinessObject as Auftragposition);
            this.UpdateXtraTabPagePosition(e.BusinessObject as Auftragposition);

            // Set "Lieferdatum" when the position is newly created.
            Auftrag auftrag = this.AuftragsDatamanager.CurrentObject as Auftrag;
            Auftragposition position = e.BusinessObject as Auftragposition;
            if (position != null && position.State == BusinessEntityState.New && auftrag != null)
            {
                try
                {
                    // Changes are suppressed so that the default delivery date on a new position
                    // does not count as a user edit.
                    this.PositionDatamanager.SuppressAnyChange();
                    position.Lieferdatum = auftrag.Lieferdatum;
                }
                finally
                {
                    this.PositionDatamanager.ResumeAnyChange();
                }
            }

        }

        /// <summary>
        /// Handles the DataStateChanged event of the PositionDatamanager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The DataStateChangedEventArgs instance containing the event data.</param>
        private void AuftragsPositionDataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            if (this.AuftragsPositionType == AuftragPositionTypes.Position)
            {
                this.UpdateOrderPositionTypesButtonState(e.CurrentDataState);
                SetProductSelectionEditMode();
            }
        }

        /// <summary>
        /// Handles the Saved event of the PositionDatamanager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The SuccessEventArgs instance containing the event data.</param>
        private void AuftragsPositionDataManager_Saved(object sender, Lorsanix.Framework.SuccessEventArgs e)
        {
            this.UpdateDeliveryNotesForPosition(PositionDatamanager.CurrentObject as Auftragposition);
            this.UpdateInvoicesForPosition(PositionDatamanager.CurrentObject as Auftragposition);
            this.UpdateXtraTabPagePosition(PositionDatamanager.CurrentObject as Auftragposition);
        }

        /// <summary>
        /// Handles the Deleted event of the PositionDatamanager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The SuccessEventArgs instance containing the event data.</param>
        private void AuftragsPositionDataManager_Deleted(object sender, Lorsanix.Framework.SuccessEventArgs e)
        {
            this.SetTotalInfo();
        }

        /// <summary>
        /// Handles the CurrentObjectChanged event of the StructureDatamanager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The Framework.Xpo.BusinessEntityEventArgs instance containing the event data.</param>
        private void AuftragsStructureDataManager_CurrentObjectChanged(object sender, Lorsanix.Framework.Xpo.BusinessEntityEventArgs e)
        {
            this.SetDataBindingsOrderStructure(e.BusinessObject as Auftragstrukturposition);
        }

        /// <summary>
        /// Handles the DataStateChanged event of the StructureDatamanager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The DataStateChangedEventArgs instance containing the event data.</param>
        private void AuftragsStructureDataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            if (this.AuftragsPositionType == AuftragPositionTypes.Structure)
            {
                this.UpdateOrderPositionTypesButtonState(e.CurrentDataState);
            }
        }

        /// <summary>
        /// Handles the CurrentObjectChanged event of the TextpositionDatamanager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The Framework.Xpo.BusinessEntityEventArgs instance containing the event data.</param>
        private void TextpositionDatamanager_CurrentObjectChanged(object sender, Lorsanix.Framework.Xpo.BusinessEntityEventArgs e)
        {
            this.SetDataBindingsTextposition(e.BusinessObject as Auftragtextposition);
        }

        /// <summary>
        /// Handles the DataStateChanged event of the TextpositionDatamanager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The DataStateChangedEventArgs instance containing the event data.</param>
        private void TextpositionDatamanager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            if (this.AuftragsPositionType == AuftragPositionTypes.Textposition)
            {
                this.UpdateOrderPositionTypesButtonState(e.CurrentDataState);
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the spinEditAuftragPosArtikelNr control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The System.EventArgs instance containing the event data.</param>
        private void spinEditAuftragPosArtikel_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Both editors are detached because this handler writes to both of them below.
                // Without that, each write would call it again.
                this.spinEditAuftragPosArtikelNr.ValueChanged -= this.spinEditAuftragPosArtikel_ValueChanged;
                this.spinEditAuftragPosArtikelBez.ValueChanged -= this.spinEditAuftragPosArtikel_ValueChanged;

                Auftragposition position = this.PositionDatamanager.CurrentObject as Auftragposition;
                if (position != null && position.Produkt != null)
                {
                    Produkt product = position.Produkt;

                    // Product number and description are two lookups on the same product and are
                    // kept pointing at the same object.
                    this.spinEditAuftragPosArtikelNr.Value = this.spinEditAuftragPosArtikelBez.Value = product;

                    // The tax info is set before the price, because the tax code it assigns
                    // decides whether the prices are taken with tax.
                    this.SetDetailPositionTaxInfo();

                    MwstCode mwstCode = position.MwstCode;
                    bool priceMustBeTaxable = mwstCode != null && mwstCode.IsInklusiv;

                    // The price date falls back from the position delivery date to the order
                    // delivery date, then to the order date, then to now.
                    DateTime orderPositionDate = this.dateEditAuftragPosLieferdatum.EditValue != null ? this.dateEditAuftragPosLieferdatum.DateTime :
                        this.dateEditMainLieferdatum.EditValue != null ? this.dateEditMainLieferdatum.DateTime :
                        this.dateEditMainAuftragsDatum != null ? this.dateEditMainAuftragsDatum.DateTime : DateTime.Now;

                    var calculatedSellPrice = product.GetVerkaufspreis(orderPositionDate,priceMustBeTaxable);
                    var calculatedBuyPrice = product.GetEinkaufspreis(orderPositionDate,priceMustBeTaxable);

                    position.Preis = calculatedSellPrice;
                    position.Einstandspreis = calculatedBuyPrice;
                    position.Text = product.Drucktext1;
                    position.PositionsText = product.Positionstext1;
                    // When the product leaves DokumentenRabattAktiv2 unset, the document discount
                    // is active.
                    position.DokumentenRabattAktiv = product.DokumentenRabattAktiv2 ?? true;

                    // Fill out the article description field only if the auftrag position product is selected.
                    this.memoEditAuftragPosArtikelBeschreibung.EditValue = product.Beschreibung;
                }
                else if (position != null && position.Produkt == null)
                {
                    // Removing the product also empties the print text and the position text.
                    position.Text = position.PositionsText = String.Empty;
                }

                // The order matters. Unit and price are set first, and the total comes last
                // because it reads the quantity and price editors.
                this.SetDetailPositionUnit();
                this.SetDetailPositionPrice();
                this.SetDetailPositionAmount();
                this.SetDetailPositionAmountTotal();
            }
            finally
            {
                this.spinEditAuftragPosArtikelNr.ValueChanged += this.spinEditAuftragPosArtikel_ValueChanged;
                this.spinEditAuftragPosArtikelBez.ValueChanged += this.spinEditAuftragPosArtikel_ValueChanged;
            }
        }

    }
}
