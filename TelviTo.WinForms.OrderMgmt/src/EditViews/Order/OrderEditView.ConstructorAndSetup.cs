/*
 * Builds and wires the order edit form: a single client session is created and shared by the
 * order, position, structure, text-position and lookup repositories; the data managers and their
 * bindings are set up, and position edits are kept in step with one another. The constructor
 * creates the controls, then Init resolves repositories, fills the selectors, creates commands,
 * adds bindings, attaches the detail data managers and registers printing, and finally sets the
 * tab order. Edit handlers for the position tab recalculate dependent values, for example a
 * delivery week gives a delivery date, and quantity, price or discount give the totals. The
 * AuftragsPositionType property switches the detail tabs between position, structure and text
 * position while change tracking on the order data manager is suspended.
 */
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Data.Contracts;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.XtraPrinting;
using System;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraTab;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.UI.WinForms.Components;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    public partial class OrderEditView : FormXpoRibbonData
    {
        #region Members

        private RichEditDocumentServer rtfServer = new RichEditDocumentServer();

        /// <summary>
        /// Holds the header bindings: each entry added in InitDataBindings ties a control property
        /// to a field of the current Auftrag.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContextMaster = new Lorsanix.Framework.UI.WinForms.BindingContext();
        /// <summary>
        /// Holds the bindings of the position tab's controls to Auftragposition fields; it is
        /// separate from the master so position controls follow the current position, not the
        /// order.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContextDetailPosition = new Lorsanix.Framework.UI.WinForms.BindingContext();
        /// <summary>
        /// Holds the bindings of the structure tab's controls to Auftragstrukturposition fields.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContextDetailStructure = new Lorsanix.Framework.UI.WinForms.BindingContext();
        /// <summary>
        /// Holds the binding of the text-position editor to the RTF text of Auftragtextposition.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContextDetailTextposition = new Lorsanix.Framework.UI.WinForms.BindingContext();
        #endregion
        #region ctor
        /// <summary>
        /// Construction order matters: the designer controls must exist before ProcessControls and
        /// Init touch them, and the tab order is set last, once every control is in place.
        /// </summary>
        public OrderEditView()
            : base()
        {
            InitializeComponent();
            // Runs the base form's handling of the newly created controls before this view adds
            // its own repositories and bindings.
            base.ProcessControls();

            Init();
            // Applies an across-first tab order to the whole form.
            new Lorsanix.Framework.UI.WinForms.Controllers.TabOrderController(this).SetTabOrder(Lorsanix.Framework.UI.WinForms.Controllers.TabOrderController.TabScheme.AcrossFirst);
            // Gives the position article group its own down-first order, so tabbing inside that
            // group moves down its fields.
            new Lorsanix.Framework.UI.WinForms.Controllers.TabOrderController(this.groupControlPositionArtikel).SetTabOrder(Lorsanix.Framework.UI.WinForms.Controllers.TabOrderController.TabScheme.DownFirst);
        }

        /// <summary>
        /// Wires the view once its controls exist: session and repositories first, then commands,
        /// field bindings, the controls attached to the data manager, and the status bar.
        /// </summary>
        private void Init()
        {
            // Must run before the selectors are filled, because Fill reads from the Repository
            // that is assigned here, and every repository uses the session created here.
            AssignBusinessLogic();
            // The selectors list their repository's entries only once filled; a bound value
            // finds its entry among them.
            foreach (var selector in new ComboBoxEditDataSelector[] { comboBoxEditMainFirma, comboBoxEditMainMwstCode, comboBoxEditMainZahlungskondition, comboBoxEditMainLieferart, comboBoxCurrency })
            {
                selector.Fill();
            }
            // Commands are created before the bindings and data-manager attachment; from here on
            // their bar and navigation items are linked to the Do methods.
            InitCommands();
            InitDataBindings();
            // Control attachment and the status bar follow the bindings, so the controls handed to
            // the data manager already carry their bindings.
            AttachControlsToDataManager();
            CreateStatusBar();
            // Each of the three detail data managers is attached to the order data manager, so
            // each one works on the detail records of the current order.
            AuftragsDatamanager.AttachDetailDataManager(PositionDatamanager);
            AuftragsDatamanager.AttachDetailDataManager(StructureDatamanager);
            AuftragsDatamanager.AttachDetailDataManager(TextpositionDatamanager);
            // Sorts new lines after the focused one and moves lines in the tree by drag and drop.
            detailPositionsController = new Controllers.OrderMgmtPositionController(AuftragsDatamanager, detailTreeListPositions);

            // The report category repository is resolved without the view's session and then gets
            // one of its own from CreateSession.
            var reportCategoryRepository = IoC.Resolve<Lorsanix.Data.Contracts.ReportMgmt.IReportCategoryRepository>();
            reportCategoryRepository.CreateSession();
            // As the offer view: a collection filtered to the current order's Id in the view's session.
            this.RegisterPrintController(ribbonPageGroupPrint, () => reportCategoryRepository.GetOrderReportGroup(), report =>
            {
                // Reads the current object when a report is run, not when it is registered, so
                // printing always uses the order shown at that moment.
                var order = DataManager.CurrentObject as Auftrag;
                if (order == null)
                {
                    // With no current order, or a current object that is not an Auftrag, there is
                    // no data source to print.
                    return null;
                }

                // The collection lives in the view's Session, so it holds the same loaded object,
                // including changes not yet saved, and the Id filter leaves at most that one
                // order.
                return new XPCollection<Auftrag>(Session) { Filter = Auftrag.Fields.Id == order.Id };
            }, DataManager.Repository.GetType(), splitContainerContent);
        }
        #endregion

        /// <summary>
        /// Detaches the date handler while writing the date, so setting the date here does not run
        /// UpdateLieferwoche, the tax info update or the price update; the finally block
        /// re-attaches it even if the week cannot be converted.
        /// </summary>
        private void spinEditAuftragPosLieferwoche_EditValueChanged(object sender, EventArgs e)
        {
            dateEditAuftragPosLieferdatum.EditValueChanged -= dateEditAuftragPosLieferdatum_EditValueChanged;
            try
            {
                // A cleared week leaves the date as it is; otherwise the week number, for example
                // 12.0, is converted to the int 12 and passed to DateTimeHelper.GetDate.
                if (spinEditAuftragPosLieferwoche.EditValue != null)
                {
                    dateEditAuftragPosLieferdatum.EditValue = DateTimeHelper.GetDate(Convert.ToInt32(spinEditAuftragPosLieferwoche.EditValue));
                }
            }
            finally
            {
                dateEditAuftragPosLieferdatum.EditValueChanged += new EventHandler(dateEditAuftragPosLieferdatum_EditValueChanged);
            }
        }

        /// <summary>
        /// A changed delivery date updates the week first, then the tax info and then the price of
        /// the current position, in that order.
        /// </summary>
        private void dateEditAuftragPosLieferdatum_EditValueChanged(object sender, EventArgs e)
        {
            UpdateLieferwoche();
            SetDetailPositionTaxInfo();
            SetDetailPositionPrice();
        }

        /// <summary>
        /// A new price recalculates the amount first and then the total; the quantity handler uses
        /// the same order.
        /// </summary>
        private void textEditAuftragPosPreis_EditValueChanged(object sender, EventArgs e)
        {
            SetDetailPositionAmount();
            SetDetailPositionAmountTotal();
        }

        /// <summary>
        /// Copies the parsed text of the quantity editor into the current position's Menge when the
        /// two differ; for example, text "3" against a Menge of 2 sets Menge to 3. Text that does
        /// not parse as a decimal in the current culture, or no current position, changes nothing.
        /// </summary>
        private void textEditAuftragPosMenge_GotFocus(object sender, EventArgs e)
        {
            var position = PositionDatamanager.CurrentObject as Auftragposition; // Must be retrieved here as it might have been replaced before.
            decimal amount;
            if (position == null || !Decimal.TryParse(textEditAuftragPosMenge.Text, out amount))
                return;
            if (position.Menge != amount)
            {
                position.Menge = amount;
            }
        }

        private void textEditAuftragPosMenge_EditValueChanged(object sender, EventArgs e)
        {
            SetDetailPositionAmount();
            SetDetailPositionAmountTotal();
        }

        /// <summary>
        /// The discount only affects the total, so the amount is not recalculated here.
        /// </summary>
        private void textEditAuftragPosRabatt_EditValueChanged(object sender, EventArgs e)
        {
            SetDetailPositionAmountTotal();
        }

        /// <summary>
        /// Every edit of the total, however small, sets isTotalPosDirty.
        /// </summary>
        private void textEditAuftragPosTotal_EditValueChanged(object sender, EventArgs e)
        {
            isTotalPosDirty = true;
        }

        /// <summary>
        /// Leaving the total editor opens the position calculation dialog; this handler never sets
        /// e.Cancel, so validation itself is not blocked here.
        /// </summary>
        private void textEditAuftragPosTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ShowPositionCalculationDialog();
        }

        /// <summary>
        /// Calculates the amount from the product price of the product considering the current delivery date.
        /// </summary>
        private void textEditAuftragPosPreis_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The editor can carry several buttons; only the one tagged "__PREIS__" loads the
            // price, and a button without a tag is ignored before ToString is called.
            if (e.Button.Tag == null || !e.Button.Tag.ToString().Equals("__PREIS__"))
                return;

            // With no article selected the price editor keeps its current value.
            var artikel = this.spinEditAuftragPosArtikelNr.Value as Artikel;
            if (artikel == null)
                return;

            // Starts at zero with one decimal place (0.0); both branches below replace this value.
            Decimal preis = new Decimal(0, 0, 0, false, 1);
            // Without a delivery date the price in effect today is used.
            var date = this.dateEditAuftragPosLieferdatum.EditValue != null ? this.dateEditAuftragPosLieferdatum.DateTime : DateTime.Today;
            var mwstCode = comboBoxEditMainMwstCode.Value as MwstCode;
            // An inclusive tax code takes the gross price; otherwise, including when no tax code
            // is selected, the net price is used.
            if (mwstCode != null && mwstCode.IsInklusiv)
            {
                preis = artikel.GetVerkaufsPreisInklusiv(date);
            }
            else
            {
                preis = artikel.GetVerkaufsPreisExklusiv(date);
            }
            this.textEditAuftragPosPreis.EditValue = preis;
        }

        /// <summary>
        /// The setter stores the type, picks the tab pages and data manager that belong to it,
        /// focuses the first edit control when the current record is new, and shows only the chosen
        /// pages. All of this runs inside SuppressAnyChange and ResumeAnyChange on the order data
        /// manager, so updating the controls does not count as a user change.
        /// </summary>
        private AuftragPositionTypes AuftragsPositionType
        {
            get { return auftragsPositionType; }
            set
            {
                auftragsPositionType = value;

                // Begin block to supress any changed events because we do need to reflect objects to controls here
                try
                {
                    // The same null check guards ResumeAnyChange in the finally block, so suppress
                    // and resume calls stay paired.
                    if (this.AuftragsDatamanager != null)
                        this.AuftragsDatamanager.SuppressAnyChange();

                    // Switch tabs here
                    IEnumerable<XtraTabPage> visibleTabPages = null;
                    IXpoDataManager activeDataManager = null;

                    // The position type shows two pages, the position details and its documents;
                    // structure and text position each show one.
                    if (AuftragsPositionType == AuftragPositionTypes.Position)
                    {
                        visibleTabPages = new[]
                        {
                            this.xtraTabPagePosition,
                            this.xtraTabPagePositionsBelege
                        };

                        activeDataManager = this.PositionDatamanager;
                    }
                    else if (AuftragsPositionType == AuftragPositionTypes.Structure)
                    {
                        visibleTabPages = new[]
                        {
                            this.xtraTabPageStructure
                        };

                        activeDataManager = this.StructureDatamanager;
                    }
                    else if (AuftragsPositionType == AuftragPositionTypes.Textposition)
                    {
                        visibleTabPages = new[]
                        {
                            this.xtraTabPageTextposition
                        };

                        activeDataManager = this.TextpositionDatamanager;
                    }

                    // Set focus to the first edit control.
                    if (activeDataManager.CurrentObject != null && activeDataManager.CurrentObject.State == BusinessEntityState.New)
                        activeDataManager.FirstEditControl.Focus();

                    // Hide tabpages for other tabtypes.
                    foreach (var hidden in this.xtraTabControlAuftragPositions.TabPages.Where(x => !visibleTabPages.Contains(x)))
                    {
                        hidden.PageVisible = false;
                    }
                    foreach (var visible in visibleTabPages)
                    {
                        visible.PageVisible = true;
                    }
                }
                finally
                {
                    // Running in finally means an exception while switching tabs still resumes
                    // change tracking on the order data manager.
                    if (this.AuftragsDatamanager != null)
                        this.AuftragsDatamanager.ResumeAnyChange();
                }
            }
        }

        #region Overrides
        /// <summary>
        /// Resolves every repository with the same Session, so the customers, contacts, articles
        /// and lookup values chosen in the controls live in the same XPO session as the order that
        /// references them.
        /// </summary>
        private void AssignBusinessLogic()
        {
            // The session must exist before any Resolve below, since each of them receives it.
            Session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            this.DataManager.Repository = IoC.Resolve<IOrderRepository>(this.Session);
            this.PositionDatamanager.Repository = IoC.Resolve<IOrderItemRepository>(this.Session);
            this.StructureDatamanager.Repository = IoC.Resolve<IOrderGroupItemRepository>(this.Session);
            this.TextpositionDatamanager.Repository = IoC.Resolve<IOrderTextItemRepository>(this.Session);
            this.addressFormatter = IoC.Resolve<IAddressFormatter>(this.Session);
            this.blRechnung = IoC.Resolve<IInvoiceRepository>(this.Session);

            discountControl1.BusinessLogic = IoC.Resolve<IOrderDiscountItemRepository>(this.Session);

            // One customer repository instance serves the customer, shipping address and mail
            // address editors through the chained assignment.
            this.spinEditCustomerNr.BusinessLogic = this.spinEditShippingAddressNr.BusinessLogic = this.spinEditMailAddressNr.BusinessLogic =
                IoC.Resolve<ICustomerRepository>(this.Session);
            // Likewise, one contact repository instance is shared by the three contact selectors.
            this.comboBoxEditCustomerContact.Repository = this.comboBoxShippingAddressContact.Repository = this.comboBoxMailAddressContact.Repository =
                IoC.Resolve<IContactRepository>(this.Session);

            this.comboBoxEditMainFirma.Repository = IoC.Resolve<ICompanyRepository>(this.Session);
            this.comboBoxEditMainMwstCode.Repository = IoC.Resolve<ITaxCodeRepository>(this.Session);
            this.comboBoxEditMainZahlungskondition.Repository = IoC.Resolve<IPaymentConditionRepository>(this.Session);

            this.spinEditAuftragPosArtikelNr.BusinessLogic = IoC.Resolve<IArticleRepository>(this.Session);
            // The article name editor shares the number editor's repository; both are bound to the
            // same Produkt field.
            this.spinEditAuftragPosArtikelBez.BusinessLogic = this.spinEditAuftragPosArtikelNr.BusinessLogic;

            this.comboBoxEditMainLieferart.Repository = IoC.Resolve<ILookupTableValueRepository>(this.Session);
            this.gridLookUpEditAuftragPosMwstSatz.Repository = IoC.Resolve<ITaxRateRepository>(this.Session);

            this.comboBoxCurrency.Repository = IoC.Resolve<ICurrencyRepository>(this.Session);
        }

        /// <summary>
        /// Each handler added here has a matching removal in UnregisterUserEvents; adding a handler
        /// to one means adding it to the other, and calling this twice without unregistering makes
        /// each handler run twice.
        /// </summary>
        private void RegisterUserEvents()
        {
            spinEditCustomerNr.ValueChanged += spinEditCustomerNr_ValueChanged;
            spinEditShippingAddressNr.ValueChanged += spinEditShippingAddressNr_ValueChanged;
            spinEditMailAddressNr.ValueChanged += spinEditMailAddressNr_ValueChanged;

            comboBoxEditCustomerContact.ValueChanged += comboBoxEditCustomerContact_ValueChanged;
            comboBoxShippingAddressContact.ValueChanged += comboBoxShippingAddressContact_ValueChanged;
            comboBoxMailAddressContact.ValueChanged += comboBoxMailAddressContact_ValueChanged;

            comboBoxCurrency.ValueChanged += comboBoxCurrency_ValueChanged;
        }

        private void UnregisterUserEvents()
        {
            spinEditCustomerNr.ValueChanged -= spinEditCustomerNr_ValueChanged;
            spinEditShippingAddressNr.ValueChanged -= spinEditShippingAddressNr_ValueChanged;
            spinEditMailAddressNr.ValueChanged -= spinEditMailAddressNr_ValueChanged;

            comboBoxEditCustomerContact.ValueChanged -= comboBoxEditCustomerContact_ValueChanged;
            comboBoxShippingAddressContact.ValueChanged -= comboBoxShippingAddressContact_ValueChanged;
            comboBoxMailAddressContact.ValueChanged -= comboBoxMailAddressContact_ValueChanged;

            comboBoxCurrency.ValueChanged -= comboBoxCurrency_ValueChanged;
        }
        #region InitCommands
        /// <summary>
        /// Each Command pairs a Do method with the bar or navigation item that triggers it.
        /// </summary>
        private void InitCommands()
        {
            // create commands for command management
            cmdCreateDeliveryReceipts = new Command(this.DoCreateDeliveryReceipts, navBarItemCreateDeliveryRceipts);
            cmdDeleteDeliveryReceipts = new Command(this.DoDeleteDeliveryReceipts, navBarItemDeleteDeliveryReceipts);
            cmdFinishOrderProcessing = new Command(this.DoFinishOrderProcessing, navBarItemFinishOrderProcessing);
            cmdFinishOrder = new Command(this.DoFinishOrder, navBarItemFinishOrder);
            cmdReEditOrder = new Command(this.DoReEditOrder, navBarItemReEditOrder);
            cmdInvoiceOrder = new Command(this.DoInvoiceOrder, navBarItemInvoiceOrder);

            this.commandNewPosition = new Command(this.DoCommandNewPosition, barButtonDetailNewPosition);
            this.commandNewStructure = new Command(this.DoCommandNewStructure, barButtonDetailNewStructure);
            this.commandNewTextposition = new Command(this.DoCommandNewTextposition, barButtonDetailNewTextposition);
            this.commandDeleteDetailPosition = new Command(this.DoCommandDeleteDetailPosition, barButtonDetailDelete);
            this.commandCopyDetailPosition = new Command(this.DoCommandCopyDetailPosition, barButtonDetailCopy);

            // The detail bar's save and undo buttons and the discount control's save button run
            // the form's own save and undo commands.
            this.CommandSave.Attach(barButtonDetailSave);
            this.CommandSave.Attach(discountControl1.BarButtonItemSave);
            this.CommandUndo.Attach(barButtonDetailUndo);

            this.commandNewFromInvoice = new Command(DoCreateNewFromInvoice, barButtonItemNewFromInvoice);
            this.commandCalculatePositions = new Command(DoCalculatePositions, navBarItemCalculatePositions);
            this.commandCalculateShippingCosts = new Command(DoCalculateShippingCosts, navBarItemCalculateShippingCosts);
        }
        #endregion 

        #region InitDataBindings
        /// <summary>
        /// Selector and spin controls bind through their "Value" property, plain editors through
        /// "EditValue"; each context follows the current object of its own record type.
        /// </summary>
        private void InitDataBindings()
        {
            // Bind masters to each other
            this.bindingContextMaster.Add(this.textEditMainNr, "EditValue", Auftrag.Fields.Nr);
            // Customer, shipping address and mail address each have a reference field plus a
            // contact field; the two addresses also have a free-text override field bound to a
            // memo.
            this.bindingContextMaster.Add(this.spinEditCustomerNr, "Value", Auftrag.Fields.Kunde);
            this.bindingContextMaster.Add(this.comboBoxEditCustomerContact, "Value", Auftrag.Fields.KundenKontakt);
            this.bindingContextMaster.Add(this.spinEditShippingAddressNr, "Value", Auftrag.Fields.LieferadresseRef);
            this.bindingContextMaster.Add(this.memoEditShippingAddressOverride, "EditValue", Auftrag.Fields.Lieferadresse);
            this.bindingContextMaster.Add(this.comboBoxShippingAddressContact, "Value", Auftrag.Fields.LieferadresseRefKontakt);
            this.bindingContextMaster.Add(this.spinEditMailAddressNr, "Value", Auftrag.Fields.VersandadresseRef);
            this.bindingContextMaster.Add(this.memoEditMailAddressOverride, "EditValue", Auftrag.Fields.Versandadresse);
            this.bindingContextMaster.Add(this.comboBoxMailAddressContact, "Value", Auftrag.Fields.VersandadresseRefKontakt);
            this.bindingContextMaster.Add(this.textEditMainBezeichnung, "EditValue", Auftrag.Fields.Bezeichnung);
            this.bindingContextMaster.Add(this.comboBoxEditMainFirma, "Value", Auftrag.Fields.Firma);
            this.bindingContextMaster.Add(this.dateEditMainAuftragsDatum, "EditValue", Auftrag.Fields.AuftragsDatum);
            this.bindingContextMaster.Add(this.textEditMainIhrZeichen, "EditValue", Auftrag.Fields.IhrZeichen);
            this.bindingContextMaster.Add(this.textEditMainUnserZeichen, "EditValue", Auftrag.Fields.UnserZeichen);
            this.bindingContextMaster.Add(this.comboBoxEditMainZahlungskondition, "Value", Auftrag.Fields.Zahlungskondition);
            this.bindingContextMaster.Add(this.comboBoxEditMainMwstCode, "Value", Auftrag.Fields.MwstCode);
            this.bindingContextMaster.Add(this.textEditMainReferenz, "EditValue", Auftrag.Fields.Referenz);
            this.bindingContextMaster.Add(this.comboBoxEditMainLieferart, "Value", Auftrag.Fields.Lieferart);
            this.bindingContextMaster.Add(this.dateEditMainLieferdatum, "EditValue", Auftrag.Fields.Lieferdatum);
            this.bindingContextMaster.Add(this.memoEditMainLieferbemerkungen, "EditValue", Auftrag.Fields.LieferBemerkung);
            this.bindingContextMaster.Add(this.memoEditMainAnfangstext, "EditValue", Auftrag.Fields.AnfangsText);
            this.bindingContextMaster.Add(this.memoEditMainSchlussText, "EditValue", Auftrag.Fields.SchlussText);
            this.bindingContextMaster.Add(this.comboBoxCurrency, "Value", Auftrag.Fields.Waehrung);
            this.bindingContextMaster.Add(this.textEditCurrencyRate, "EditValue", Auftrag.Fields.Kurs);

            // Bind position controls to current Auftrag Position record.
            this.bindingContextDetailPosition.Add(this.spinEditAuftragPosArtikelNr, "Value", Auftragposition.Fields.Produkt);
            this.bindingContextDetailPosition.Add(this.spinEditAuftragPosArtikelBez, "Value", Auftragposition.Fields.Produkt);
            this.bindingContextDetailPosition.Add(this.memoEditAuftragPosDrucktext, "EditValue", Auftragposition.Fields.Text);
            this.bindingContextDetailPosition.Add(this.dateEditAuftragPosLieferdatum, "EditValue", Auftragposition.Fields.Lieferdatum);
            this.bindingContextDetailPosition.Add(this.memoEditAuftragsPosText, "EditValue", Auftragposition.Fields.PositionsText);
            this.bindingContextDetailPosition.Add(this.textEditAuftragPosMenge, "EditValue", Auftragposition.Fields.Menge);
            this.bindingContextDetailPosition.Add(this.textEditAuftragPosPreis, "EditValue", Auftragposition.Fields.Preis);
            this.bindingContextDetailPosition.Add(this.textEditAuftragPosEinstandspreis, "EditValue", Auftragposition.Fields.Einstandspreis);
            this.bindingContextDetailPosition.Add(this.textEditAuftragPosDeckungsbeitragProEht, "EditValue", Auftragposition.Fields.Deckungsbeitrag);
            this.bindingContextDetailPosition.Add(this.textEditAuftragPosTotalDeckungsbeitrag, "EditValue", Auftragposition.Fields.TotalDeckungsbeitrag);
            this.bindingContextDetailPosition.Add(this.textEditAuftragPosRabatt, "EditValue", Auftragposition.Fields.RabattProzent);
            this.bindingContextDetailPosition.Add(this.textEditAuftragPosTotal, "EditValue", Auftragposition.Fields.Total);
            this.bindingContextDetailPosition.Add(this.gridLookUpEditAuftragPosMwstSatz, "EditValue", Auftragposition.Fields.MwstSatz);
            // Binds through the Produkt reference, so the memo shows the description of the
            // selected article rather than a field of the position.
            this.bindingContextDetailPosition.Add(this.memoEditAuftragPosArtikelBeschreibung, "EditValue", Auftragposition.Fields.Produkt.Beschreibung);
            this.bindingContextDetailPosition.Add(this.checkEditOrderPosDokumentenRabattAktiv, "EditValue", Auftragposition.Fields.DokumentenRabattAktiv);

            // Bind structure controls to current Auftrag Structure record.
            this.bindingContextDetailStructure.Add(this.memoEditAuftragsStructTitel, "EditValue", Auftragstrukturposition.Fields.Titel);
            this.bindingContextDetailStructure.Add(this.memoEditAuftragsStructAnfangstext, "EditValue", Auftragstrukturposition.Fields.AnfangsText);
            this.bindingContextDetailStructure.Add(this.memoEditAuftragsStructSchlusstext, "EditValue", Auftragstrukturposition.Fields.SchlussText);
            this.bindingContextDetailStructure.Add(this.checkEditAuftragsStructTotalisiert, "EditValue", Auftragstrukturposition.Fields.Totalisiert);
            this.bindingContextDetailStructure.Add(this.checkEditSeitenumbruch, "EditValue", Auftragstrukturposition.Fields.Seitenumbruch);

            //bind textposition controls to current Textposition record.
            this.bindingContextDetailTextposition.Add(this.rtfEditTextposition, "Value", Auftragtextposition.Fields.RtfText);
        }
        #endregion

        #endregion
    }
}
