/*
 * Edits one order in a form: it binds the current Auftrag to the editors, keeps the window title
 * in step with it, and copies invoice positions into it as new order positions. RegisterEvents and
 * UnregisterEvents attach and detach the same handlers for the data managers, the position tree,
 * the delivery note grid and the move buttons. The handlers refresh the tree, the MwSt grid, the
 * totals and the address and document lists when the current order changes, is saved or is undone.
 * The MwSt code handler is detached in CurrentObjectChanging and attached again at the end of
 * CurrentObjectChanged. The lastUsedCompany field is set after each successful save and given to
 * the next new order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraEditors.ViewInfo;

// Entities
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;

// Contracts
using TelviTo.Contracts.Master;
using TelviTo.Contracts;

// Framework
using Lorsanix.Business.Contracts;
using Lorsanix.Common;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using System.Runtime.Remoting.Messaging;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.WinForms.OrderMgmt.Properties;
using DevExpress.XtraPrinting.Shape.Native;
using DevExpress.XtraGrid;
using DevExpress.CodeParser;
using DevExpress.XtraRichEdit.Mouse;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    public partial class OrderEditView : Lorsanix.Framework.UI.WinForms.Forms.FormXpoRibbonData
    {
        /// <summary>
        /// Copies one invoice position, and for a structure all of its descendants, into order as
        /// new objects created in order.Session; parentPosition is null for a top-level position.
        /// Example: a structure whose children have Reihenfolge 2 and 1 adds the new structure
        /// first, then the child with 1, then the child with 2, and both are linked under the new
        /// structure.
        /// </summary>
        private void ImportPositionFromInvoice(Auftrag order, RechnungContainerposition rechnungPosition,
            AuftragContainerposition parentPosition)
        {
            // Every new position goes into the order's flat Containerpositionen list, and a nested
            // one is also added to its parent's Childs, so it appears in both collections.
            void addPosition(Auftrag @do, AuftragContainerposition parent, AuftragContainerposition newpos)
            {
                @do.Containerpositionen.Add(newpos);

                if (parent != null)
                {
                    parent.Childs.Add(newpos);
                }

            }

            // After its children are copied this branch returns, so a structure never reaches the
            // type checks below.
            if (rechnungPosition is Rechnungstrukturposition rg)
            {
                var newpos = new Auftragstrukturposition(order.Session)
                {
                    AnfangsText = rg.AnfangsText,
                    Reihenfolge = rg.Reihenfolge,
                    SchlussText = rg.SchlussText,
                    Titel = rg.Titel,
                    Totalisiert = rg.Totalisiert,
                    Seitenumbruch = rg.Seitenumbruch
                };

                addPosition(order, parentPosition, newpos);

                // Children are visited by Reihenfolge and newpos is passed as their parent, so the
                // copied tree keeps the invoice's nesting and order at any depth.
                foreach (var child in rg.Childs.OrderBy(x => x.Reihenfolge))
                {
                    ImportPositionFromInvoice(order, child, newpos);
                }

                return;
            }

            // The product depends on the concrete invoice position type, and a
            // RechnungAuftragsposition takes it from its linked Auftragsposition. If no type
            // matches or the product is null, the position is skipped without error.
            if (rechnungPosition is RechnungBasisposition rb)
            {
                Produkt produkt = null;

                if (rechnungPosition is Rechnungposition rp)
                {
                    produkt = rb.Produkt;
                }

                if (rechnungPosition is RechnungAuftragsposition ran)
                {
                    produkt = ran.Auftragsposition.Produkt;
                }

                if (rechnungPosition is RechnungAuftragverarbeitungsPosition rav)
                {
                    produkt = rb.Produkt;
                }

                if (produkt != null)
                {
                    // MwstCode, MwstSatz and Produkt are looked up by Id in the order's session
                    // rather than assigned directly, because XPO requires referenced objects to
                    // belong to the same session. rb.MwstCode and rb.MwstSatz must not be null,
                    // since their Id is read. Preis, RabattProzent and Total are copied as they
                    // are, not recalculated.
                    var newpos = new Auftragposition(order.Session)
                    {
                        DokumentenRabattAktiv = rb.DokumentenRabattAktiv,
                        Menge = rb.Menge,
                        MwstCode = order.Session.GetObjectByKey<MwstCode>(rb.MwstCode.Id),
                        MwstSatz = order.Session.GetObjectByKey<MwstSatz>(rb.MwstSatz.Id),
                        PositionsText = rb.PositionsText,
                        Preis = rb.Preis,
                        Produkt = order.Session.GetObjectByKey<Produkt>(produkt.Id),
                        Reihenfolge = rb.Reihenfolge,
                        Text = rb.Text,
                        RabattProzent = rb.RabattProzent,
                        Total = rb.Total
                    };

                    addPosition(order, parentPosition, newpos);
                }

            }

            // This check does not depend on the branches above. Only the Reihenfolge and the RTF
            // content of a text position are copied.
            if (rechnungPosition is Rechnungtextposition rt)
            {
                var newpos = new Auftragtextposition(order.Session)
                {
                    Reihenfolge = rt.Reihenfolge,
                    RtfText = rt.RtfText
                };

                addPosition(order, parentPosition, newpos);
            }
        }

        /// <summary>
        /// A null customer leaves the editor unchanged. Otherwise the customer is fetched again by
        /// Id through the editor's own BusinessLogic, and that result becomes the editor value.
        /// </summary>
        public void SetCustomer(Kunde customer)
        {
            if (customer == null)
                return;

            var repository = this.spinEditCustomerNr.BusinessLogic;
            this.spinEditCustomerNr.Value = repository.Get(customer.Id);
        }

        protected override void SetDataBindingsCore()
        {
            // User events are detached while the order is pushed into the controls, so these
            // programmatic changes do not run the user handlers. The finally block attaches them
            // again even if binding throws.
            try
            {
                var order = this.DataManager.CurrentObject as Auftrag;
                UnregisterUserEvents();
                if (order != null)
                {
                    bindingContextMaster.BusinessObject = order;

                    FillOrderPositionMwstGrid(order);
                    discountControl1.DataSource = order.RabattPositionen;
                }

                // Unlike the MwSt grid and the discount list, the tree and title are refreshed
                // even when no Auftrag is current.
                FillPositionsTree(order);
                SetTitle();
            }
            finally
            {
                RegisterUserEvents();
            }
        }

        /// <summary>
        /// Clears every binding context and the discount list, so no control keeps a reference to
        /// the previous order. The company handler is detached meanwhile, so the emptied company
        /// does not replace the texts of the order still bound to the later controls, and so are
        /// the product and position handlers, so they do not price the position again without a
        /// date or write the emptied editors' total into it.
        /// </summary>
        protected override void RemoveDataBindingsCore()
        {
            this.comboBoxEditMainFirma.ValueChanged -= comboBoxEditMainFirma_ValueChanged;
            this.spinEditAuftragPosArtikelNr.ValueChanged -= this.spinEditAuftragPosArtikel_ValueChanged;
            this.spinEditAuftragPosArtikelBez.ValueChanged -= this.spinEditAuftragPosArtikel_ValueChanged;
            this.UnregisterDetailUserEvents();
            bindingContextMaster.BusinessObject = null;
            bindingContextDetailPosition.BusinessObject = null;
            bindingContextDetailStructure.BusinessObject = null;
            discountControl1.DataSource = null;
            this.comboBoxEditMainFirma.ValueChanged += comboBoxEditMainFirma_ValueChanged;
            this.spinEditAuftragPosArtikelNr.ValueChanged += this.spinEditAuftragPosArtikel_ValueChanged;
            this.spinEditAuftragPosArtikelBez.ValueChanged += this.spinEditAuftragPosArtikel_ValueChanged;
            this.RegisterDetailUserEvents();
        }

        /// <summary>
        /// Builds the title from the number editor, the customer editor, the order's MwstCode and
        /// its Bezeichnung. Nothing changes when no Auftrag is current. Example: a saved order with
        /// number 17, customer Name "A", empty Vorname, Plz "1" and Ort "B" gives "Auftrag 17 - A,
        /// 1 B". A new order with no customer and MwstCode "N" gives "Auftrag  (Mwst N)" with a
        /// double space.
        /// </summary>
        protected override void SetTitle()
        {
            var order = this.AuftragsDatamanager.CurrentObject as Auftrag;
            if (order != null)
            {
                string title = string.Empty;
                if (order.State == BusinessEntityState.New)
                {
                    title = "Auftrag ";
                }
                else
                {
                    title = "Auftrag " + this.textEditMainNr.Text;
                }

                string customerName = string.Empty;
                string customerAddress = string.Empty;
                string customerPlz = string.Empty;

                var customer = this.spinEditCustomerNr.Value as Kunde;
                if (customer != null)
                {
                    // Trimming removes the space left by an empty part. If both parts are empty
                    // the result becomes "", which the IsNullOrEmpty checks below skip, so no
                    // stray ", " is added.
                    customerName = customer.Name + " " + customer.Vorname;
                    customerName = customerName.Trim();
                    customerAddress = customer.Anschrift1;
                    customerPlz = customer.Plz + " " + customer.Ort;
                    customerPlz = customerPlz.Trim();
                }

                if (!string.IsNullOrEmpty(customerName))
                {
                    title = title + " - " + customerName;
                }

                if (!string.IsNullOrEmpty(customerAddress))
                {
                    title = title + ", " + customerAddress;
                }

                if (!string.IsNullOrEmpty(customerPlz))
                {
                    title = title + ", " + customerPlz;
                }

                if (order.MwstCode != null)
                {
                    title += string.Format(" (Mwst {0})", order.MwstCode.Bezeichnung);
                }

                // Bezeichnung is added last and is skipped when null or only whitespace.
                if (!string.IsNullOrWhiteSpace(order.Bezeichnung))
                {
                    title = string.Format("{0}, {1}", title, order.Bezeichnung);
                }

                this.labelTitle.Text = title;
            }
        }

        /// <summary>
        /// The position calculation dialog is shown before every save command, and the base save
        /// follows.
        /// </summary>
        protected override void DoCommandSave()
        {
            ShowPositionCalculationDialog();
            base.DoCommandSave();
        }

        /// <summary>
        /// When the demo limit is reached, the form is closed and base.OnLoad is skipped, so the
        /// normal load logic never runs. Choosing OK in the message resolves the license manager
        /// view from the IoC container and shows it. Cancel ends here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (ApplicationLicenseChecker.DemoLimitReached())
            {
                this.Close();

                if (DevExpress.XtraEditors.XtraMessageBox.Show(Resources.DemoLimitReachedMessage,
                    Resources.DemoLimitReachedTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    var view = Lorsanix.Framework.IoC.Resolve<IShowLicenseManagerView>();
                    // The wait cursor covers only the Show call and is reset afterwards.
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    view.Show();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            else
            {
                base.OnLoad(e);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Ctrl+Shift+N scrolls the position tree into view. base.OnKeyUp still runs for every
            // key, including this one.
            if (e.Shift && e.Control && e.KeyCode == Keys.N)
            {
                this.EnsureVisible(detailTreeListPositions);
            }
            
            base.OnKeyUp(e);
        }

        protected override void RegisterEvents()
        {
            // Each subscription below is matched by an unsubscription in UnregisterEvents. Keep
            // the two lists in step, because subscribing twice makes a handler run twice.
            base.RegisterEvents();

            // Xpo-DataManager
            this.AuftragsDatamanager.CurrentObjectChanging += AuftragsDataManager_CurrentObjectChanging;
            this.AuftragsDatamanager.CurrentObjectChanged += AuftragsDataManager_CurrentObjectChanged;
            this.AuftragsDatamanager.DataStateChanged += AuftragsDataManager_DataStateChanged;
            this.AuftragsDatamanager.Saving += AuftragsDataManager_Saving;
            this.AuftragsDatamanager.Saved += AuftragsDataManager_Saved;
            this.AuftragsDatamanager.Undone += AuftragsDataManager_Undone;
            // This handler is also detached and attached again in RemoveDataBindingsCore.
            this.comboBoxEditMainFirma.ValueChanged += comboBoxEditMainFirma_ValueChanged;

            // OrderStructureXpo-DataManager
            this.StructureDatamanager.CurrentObjectChanged += AuftragsStructureDataManager_CurrentObjectChanged;
            this.StructureDatamanager.DataStateChanged += AuftragsStructureDataManager_DataStateChanged;

            // OrderText-Position-DataManager
            this.TextpositionDatamanager.CurrentObjectChanged += TextpositionDatamanager_CurrentObjectChanged;
            this.TextpositionDatamanager.DataStateChanged += TextpositionDatamanager_DataStateChanged;

            // OrderPositionXpo-DataManager
            this.PositionDatamanager.CurrentObjectChanging += AuftragsPositionDataManager_CurrentObjectChanging; 
            this.PositionDatamanager.CurrentObjectChanged += AuftragsPositionDataManager_CurrentObjectChanged;
            this.PositionDatamanager.DataStateChanged += AuftragsPositionDataManager_DataStateChanged;
            this.PositionDatamanager.Deleted += AuftragsPositionDataManager_Deleted;
            this.PositionDatamanager.Saved += AuftragsPositionDataManager_Saved;

            // OrderPosition-TreeList
            this.detailTreeListPositions.BeforeFocusNode += detailTreeListPositions_BeforeFocusNode;
            this.detailTreeListPositions.AfterFocusNode += detailTreeListPositions_AfterFocusNode;
            this.detailTreeListPositions.GetNodeDisplayValue += detailTreeListPositions_GetNodeDisplayValue;
            this.detailTreeListPositions.MouseClick += detailTreeListPositions_MouseClick;
            this.detailTreeListPositions.GetSelectImage += DetailTreeListPositions_GetSelectImage;
            this.detailTreeListPositions.CustomNodeCellEdit += detailTreeListPositions_CustomNodeCellEdit;

            // DeliveryNotes - GridView
            this.gridViewDeliveryNotes.CustomColumnDisplayText += gridViewDeliveryNotes_CustomColumnDisplayText;

            //OrderStructure and OrderText Events
            this.buttonMoveStructureUp.Click += buttonMoveStructureUp_Click;
            this.buttonMoveStructureDown.Click += buttonMoveStructureDown_Click;
            this.buttonMoveStructureLeft.Click += buttonMoveStructureLeft_Click;
        }

        protected override void UnregisterEvents()
        {
            // Removes exactly the handlers attached in RegisterEvents, in the same groups.
            this.AuftragsDatamanager.CurrentObjectChanging -= AuftragsDataManager_CurrentObjectChanging;
            this.AuftragsDatamanager.CurrentObjectChanged -= AuftragsDataManager_CurrentObjectChanged;
            this.AuftragsDatamanager.DataStateChanged -= AuftragsDataManager_DataStateChanged;
            this.AuftragsDatamanager.Saving -= AuftragsDataManager_Saving;
            this.AuftragsDatamanager.Saved -= AuftragsDataManager_Saved;
            this.AuftragsDatamanager.Undone -= AuftragsDataManager_Undone;
            this.comboBoxEditMainFirma.ValueChanged -= comboBoxEditMainFirma_ValueChanged;

            // OrderStructureXpo-DataManager
            this.StructureDatamanager.CurrentObjectChanged -= AuftragsStructureDataManager_CurrentObjectChanged;
            this.StructureDatamanager.DataStateChanged -= AuftragsStructureDataManager_DataStateChanged;

            // OrderText-Position-DataManager
            this.TextpositionDatamanager.CurrentObjectChanged -= TextpositionDatamanager_CurrentObjectChanged;
            this.TextpositionDatamanager.DataStateChanged -= TextpositionDatamanager_DataStateChanged;

            // OrderPositionXpo-DataManager
            this.PositionDatamanager.CurrentObjectChanging -= AuftragsPositionDataManager_CurrentObjectChanging;
            this.PositionDatamanager.CurrentObjectChanged -= AuftragsPositionDataManager_CurrentObjectChanged;
            this.PositionDatamanager.DataStateChanged -= AuftragsPositionDataManager_DataStateChanged;
            this.PositionDatamanager.Deleted -= AuftragsPositionDataManager_Deleted;
            this.PositionDatamanager.Saved -= AuftragsPositionDataManager_Saved;

            // OrderPosition-TreeList
            this.detailTreeListPositions.BeforeFocusNode -= detailTreeListPositions_BeforeFocusNode;
            this.detailTreeListPositions.AfterFocusNode -= detailTreeListPositions_AfterFocusNode;            
            this.detailTreeListPositions.GetNodeDisplayValue -= detailTreeListPositions_GetNodeDisplayValue;
            this.detailTreeListPositions.MouseClick -= detailTreeListPositions_MouseClick;
            this.detailTreeListPositions.GetSelectImage -= DetailTreeListPositions_GetSelectImage;
            this.detailTreeListPositions.CustomNodeCellEdit -= detailTreeListPositions_CustomNodeCellEdit;

            // DeliveryNotes - GridView
            this.gridViewDeliveryNotes.CustomColumnDisplayText -= gridViewDeliveryNotes_CustomColumnDisplayText;

            //OrderStructure and OrderText Events
            this.buttonMoveStructureUp.Click -= buttonMoveStructureUp_Click;
            this.buttonMoveStructureDown.Click -= buttonMoveStructureDown_Click;
            this.buttonMoveStructureLeft.Click -= buttonMoveStructureLeft_Click;
        }

        private void AuftragsDataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            // Shows the data state in a label. While the state is Undefined or Empty, the order
            // date editor is limited to ten days either side of the current time; for example, on
            // day D only D-10 to D+10 can be chosen. Any other state removes the limits.
            this.labelInfoOfferDataManager.Text = "OfferDataManager\n" + e.CurrentDataState.ToString();

            if ((e.CurrentDataState == DataState.Undefined) || (e.CurrentDataState == DataState.Empty))
            {
                this.dateEditMainAuftragsDatum.Properties.MinValue = DateTime.Now.AddDays(-10);
                this.dateEditMainAuftragsDatum.Properties.MaxValue = DateTime.Now.AddDays(10);
            }
            else
            {
                this.dateEditMainAuftragsDatum.Properties.MinValue = DateTime.MinValue;
                this.dateEditMainAuftragsDatum.Properties.MaxValue = DateTime.MaxValue;
            }

            RefreshState();
        }

        private void AuftragsDataManager_CurrentObjectChanging(object sender, BusinessObjectChangingEventArgs e)
        {
            // Detached so that loading the next order's MwstCode into the combo does not run
            // SetOrderPosMwstSatzFilter while the switch is in progress.
            // AuftragsDataManager_CurrentObjectChanged attaches it again at its end.
            this.comboBoxEditMainMwstCode.ValueChanged -= comboBoxEditMainMwstCode_ValueChanged;
        }

        private void AuftragsDataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {            
            var order = e.BusinessObject as Auftrag;
            if (order != null)
            {
                // Only the tree is skipped for a null order. The refresh calls below run with null
                // as well.
                FillPositionsTree(order);
            }
            
            FillOrderPositionMwstGrid(order);
            DisplayAddresses();
            SetCurrencyEditMode();
            SetOrderMwstCodeEditMode(order);
            SetTotalInfo();
            SetOrderPosMwstSatzFilter();
            RefreshState();
            RefreshDeliveryNoteList();
            RefreshInvoiceList();
            // Attached only after SetOrderPosMwstSatzFilter has run for the new order, which pairs
            // this with the detach in CurrentObjectChanging.
            this.comboBoxEditMainMwstCode.ValueChanged += comboBoxEditMainMwstCode_ValueChanged;

            // Bei einen neuen Auftrag setzen wir den Focus auf das erste Control für eine verbesserte Texterfassung
            if (order != null && order.State == BusinessEntityState.New)
            {
                this.AuftragsDatamanager.FirstEditControl.Focus();
                this.ActiveControl = this.AuftragsDatamanager.FirstEditControl;

                try
                {
                    // The company is assigned while changes are suppressed. ResumeAnyChange is in
                    // finally, so suppression ends even if the assignment throws.
                    this.DataManager.SuppressAnyChange();

                    if (lastUsedCompany != null)
                    {
                        // lastUsedCompany is taken from the saved order in
                        // AuftragsDataManager_Saved, so a new order gets the company of the last
                        // order saved in this form.
                        order.Firma = lastUsedCompany;
                    }
                }
                finally
                {
                    this.DataManager.ResumeAnyChange();
                }
            }

        }


        private void AuftragsDataManager_Saving(object sender, CancelEventArgs e)
        {
            // The save is handed to one routine, chosen by the kind of position being edited, and
            // that routine gets the CancelEventArgs. For any other kind, nothing is checked and
            // the save goes on.
            if (this.AuftragsPositionType == AuftragPositionTypes.Position)
            {
                SavingOrderPosition(e);
            }
            else if (this.AuftragsPositionType == AuftragPositionTypes.Structure)
            {
                SavingOrderStructure(e);
            }
            else if (this.AuftragsPositionType == AuftragPositionTypes.Textposition)
            {
                SavingOrderTextposition(e);
            }
        }

        private void AuftragsDataManager_Undone(object sender, SuccessEventArgs e)
        {
            // Only a successful undo rebuilds the tree and the MwSt grid from the restored order.
            if (e.Success == true)
            {
                var order = this.AuftragsDatamanager.CurrentObject as Auftrag;
                if (order != null)
                {
                    FillPositionsTree(order);
                }

                FillOrderPositionMwstGrid(order);
            }
        }

        private void AuftragsDataManager_Saved(object sender, SuccessEventArgs e)
        {
            // Nothing is refreshed after a failed save.
            if(e.Success == true)
            {
                var order = this.AuftragsDatamanager.CurrentObject as Auftrag;
                if (order != null)
                {
                    // Need to reload to make sure calculated fields are updated
                    this.AuftragsDatamanager.Repository.Reload(order);
                    // The tree is filled after the reload, so it shows the values recalculated on
                    // save.
                    FillPositionsTree(order);

                    //Firma der letzten Änderung merken
                    this.lastUsedCompany = order.Firma;
                }

                // Besides the grid, the MwSt edit mode, totals, filter, title, state and document
                // lists are all rebuilt from the saved order.
                FillOrderPositionMwstGrid(order);
                SetOrderMwstCodeEditMode(order);
                SetTotalInfo();
                SetOrderPosMwstSatzFilter();
                SetTitle();
                RefreshState();
                RefreshDeliveryNoteList();
                RefreshInvoiceList();
            }
        }

        private void NavbarItemLinkLieferschein_ItemClicked(object sender, NavBarLinkEventArgs e)
        {
            // The link item's Tag carries the delivery note. A Tag of another type gives null,
            // which is passed on as it is.
            ShowDeliveryNote(e.Link.Item.Tag as AuftragLieferschein);
        }

        private void NavbarItemLinkRechnung_ItemClicked(object sender, NavBarLinkEventArgs e)
        {
            // Same as for delivery notes, with the Rechnung taken from the Tag.
            ShowInvoice(e.Link.Item.Tag as Rechnung);
        }

        private void spinEditCustomerNr_ValueChanged(object sender, EventArgs e)
        {
            // The address is shown first, then the contact list is filled, and the customer's
            // defaults are applied last.
            DisplayCustomerAddress();
            FillCustomerAddressContacts();
            ApplyCustomerDefaultValues();
        }

        private void spinEditShippingAddressNr_ValueChanged(object sender, EventArgs e)
        {
            // A new shipping address refreshes both its display and its contact list.
            DisplayShippingAddress();
            FillShippingAddressContacts();
        }

        private void spinEditMailAddressNr_ValueChanged(object sender, EventArgs e)
        {
            // A new mail address refreshes both its display and its contact list.
            DisplayMailAddress();
            FillMailAddressContacts();
        }

        private void comboBoxMailAddressContact_ValueChanged(object sender, EventArgs e)
        {
            // A contact change only redisplays the address and leaves the contact list as it is.
            DisplayMailAddress();
        }

        private void comboBoxShippingAddressContact_ValueChanged(object sender, EventArgs e)
        {
            DisplayShippingAddress();
        }

        private void comboBoxEditCustomerContact_ValueChanged(object sender, EventArgs e)
        {
            DisplayCustomerAddress();
        }

        private void comboBoxEditMainMwstCode_ValueChanged(object sender, EventArgs e)
        {
            // The MwSt rate choices for positions are filtered again whenever the order's MwSt
            // code changes.
            SetOrderPosMwstSatzFilter();
        }

        private void comboBoxEditMainFirma_ValueChanged(object sender, EventArgs e)
        {
            // A company change applies that company's defaults to the order.
            ApplyCompanyDefaultValues();
        }

        private void comboBoxCurrency_ValueChanged(object sender, EventArgs e)
        {
            // The edit mode is set before the rate is updated.
            SetCurrencyEditMode();
            UpdateCurrencyRate();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose.
            // base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
