namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Lorsanix.Framework.UI.WinForms.Components;
    using Lorsanix.Framework.UI.WinForms.Controls;
    using Lorsanix.Framework.UI.WinForms.Controllers;
    using Label = Lorsanix.Framework.UI.WinForms.Controls.Label;
    using TextEdit = Lorsanix.Framework.UI.WinForms.Controls.TextEdit;
    using MemoEdit = Lorsanix.Framework.UI.WinForms.Controls.MemoEdit;
    using CheckEdit = Lorsanix.Framework.UI.WinForms.Controls.CheckEdit;
    using TelviTo.Contracts.ProductMgmt;
    using TelviTo.Contracts.TableMgmt;
    using TelviTo.Contracts.MainDataMgmt;
    using Lorsanix.Framework;
    using Lorsanix.Business.Entities.MasterDataMgmt;
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Business.Entities.ProductMgmt;
    using Lorsanix.Framework.UI;
    using TelviTo.WinForms.OrderMgmt.Views;

    public class InvoicePositionControl : XtraUserControl
    {
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();

        private bool isTotalPosDirty;

        /// <summary>
        ///		Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupDiverses;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditPositionstext;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelPositionstext;
        private DevExpress.XtraEditors.GroupControl groupPreise;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMwstSatzProzent;
        private Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit gridLookUpEditMwstSatz;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMwst;
        private GridView gridLookUpEditMwstSatzView;
        private GridColumn colBezeichnung;
        private GridColumn colSatz;
        private GridColumn colGueltigAb;
        private GridColumn colGruppenBezeichnung;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMenge;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMenge;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditTotal;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelTotal;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditRabatt;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelRabattProzent;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelEinheitText;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditPreis;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelPreis;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelRabatt;
        private GroupControl groupArtikel;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditDrucktext;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDrucktext;
        private SpinEditDataSelector spinEditArtikelBez;
        private SpinEditDataSelector spinEditArtikelNr;
        private XpoDetailDataManager DatamanagerRechnungsposition;
        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Label labelKostenstelle;
        private Label labelKonto;
        private TextEdit textEditKostenstelle;
        private TextEdit textEditKonto;
        private MemoEdit memoEditBeschreibung;
        private Label label3;
        private Label label2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private CheckEdit checkEditDokumentenRabattAktiv;
        private Label label4;
        private TextEdit textEditErtragminderungsKonto;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private TextEdit textEditBetrag;
        private TextEdit textEditTotalDeckungsbeitrag;
        private TextEdit textEditDeckungsbeitragProEht;
        private TextEdit textEditEinstandspreis;
        private Label label14;
        private Label label13;
        private Label label9;
        private DevExpress.XtraEditors.LabelControl labelControl5;

        public InvoicePositionControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        public event EventHandler<DataEventArgs<MwstCode>> GetMwstCode;

        public XpoDetailDataManager Datamanager
        {
            get
            {
                return this.DatamanagerRechnungsposition;
            }
        }

        public Lorsanix.Framework.UI.WinForms.BindingContext BindingContext
        {
            get
            {
                return this.bindingContext;
            }
        }

        private void RegisterEvents()
        {
            this.textEditMenge.EditValueChanged += new System.EventHandler(this.textEditMenge_EditValueChanged);
            this.textEditMenge.GotFocus += new System.EventHandler(this.textEditMenge_GotFocus);
            this.textEditPreis.EditValueChanged += new System.EventHandler(this.textEditPreis_EditValueChanged);
            this.textEditRabatt.EditValueChanged += new System.EventHandler(this.textEditRabatt_EditValueChanged);
            this.textEditTotal.EditValueChanged += new System.EventHandler(this.textEditTotal_EditValueChanged);
            this.textEditTotal.Validating += new System.ComponentModel.CancelEventHandler(this.textEditTotal_Validating);
            this.textEditPreis.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEditPreis_ButtonClick);
        }

        private void UnregisterEvents()
        {
            this.textEditMenge.EditValueChanged -= new System.EventHandler(this.textEditMenge_EditValueChanged);
            this.textEditMenge.GotFocus -= new System.EventHandler(this.textEditMenge_GotFocus);
            this.textEditPreis.EditValueChanged -= new System.EventHandler(this.textEditPreis_EditValueChanged);
            this.textEditRabatt.EditValueChanged -= new System.EventHandler(this.textEditRabatt_EditValueChanged);
            this.textEditTotal.EditValueChanged -= new System.EventHandler(this.textEditTotal_EditValueChanged);
            this.textEditTotal.Validating -= new System.ComponentModel.CancelEventHandler(this.textEditTotal_Validating);
        }

        private void InitDataBindings()
        {
            this.BindingContext.Add(this.spinEditArtikelNr, "Value", Rechnungposition.Fields.Produkt);
            this.BindingContext.Add(this.spinEditArtikelBez, "Value", Rechnungposition.Fields.Produkt);
            this.BindingContext.Add(this.memoEditDrucktext, "EditValue", Rechnungposition.Fields.Text);
            this.BindingContext.Add(this.memoEditPositionstext, "EditValue", Rechnungposition.Fields.PositionsText);
            this.BindingContext.Add(this.textEditMenge, "EditValue", Rechnungposition.Fields.Menge);
            this.BindingContext.Add(this.textEditPreis, "EditValue", Rechnungposition.Fields.Preis);
            this.BindingContext.Add(this.textEditEinstandspreis, "EditValue", Rechnungposition.Fields.Einstandspreis);
            this.BindingContext.Add(this.textEditRabatt, "EditValue", Rechnungposition.Fields.RabattProzent);
            this.BindingContext.Add(this.textEditDeckungsbeitragProEht, "EditValue", Rechnungposition.Fields.Deckungsbeitrag);
            this.bindingContext.Add(this.textEditTotalDeckungsbeitrag, "EditValue", Rechnungposition.Fields.TotalDeckungsbeitrag);
            this.BindingContext.Add(this.textEditTotal, "EditValue", Rechnungposition.Fields.Total);
            this.BindingContext.Add(this.gridLookUpEditMwstSatz, "EditValue", Rechnungposition.Fields.MwstSatz);
            this.BindingContext.Add(this.textEditKonto, "EditValue", Rechnungposition.Fields.ErtragsKonto);
            this.BindingContext.Add(this.textEditErtragminderungsKonto, "EditValue", Rechnungposition.Fields.ErtragminderungsKonto);
            this.BindingContext.Add(this.textEditKostenstelle, "EditValue", Rechnungposition.Fields.Kostenstelle);
            this.BindingContext.Add(this.memoEditBeschreibung, "EditValue", Rechnungposition.Fields.Produkt.Beschreibung);
            this.BindingContext.Add(this.checkEditDokumentenRabattAktiv, "EditValue", Rechnungposition.Fields.DokumentenRabattAktiv);
        }

        private void AttachControlsToDataManager()
        {
            this.Datamanager.Attach(this.spinEditArtikelNr);
            this.Datamanager.Attach(this.spinEditArtikelBez);
            this.Datamanager.Attach(this.memoEditDrucktext);
            this.Datamanager.Attach(this.memoEditPositionstext);
            this.Datamanager.Attach(this.textEditMenge);
            this.Datamanager.Attach(this.textEditPreis);
            this.Datamanager.Attach(this.textEditEinstandspreis);
            this.Datamanager.Attach(this.textEditRabatt);
            this.Datamanager.Attach(this.textEditTotal);
            this.Datamanager.Attach(this.gridLookUpEditMwstSatz);
            this.Datamanager.Attach(this.textEditKonto);
            this.Datamanager.Attach(this.textEditErtragminderungsKonto);
            this.Datamanager.Attach(this.textEditKostenstelle);
            this.Datamanager.Attach(this.memoEditBeschreibung);
            this.Datamanager.Attach(this.checkEditDokumentenRabattAktiv);
        }

        private void SetDataBindings(Rechnungposition rechnungsposition)
        {
            try
            {
                this.UnregisterEvents();
                this.Datamanager.SuppressAnyChange();

                if (rechnungsposition != null)
                {
                    this.BindingContext.BusinessObject = rechnungsposition;
                }
            }
            finally
            {
                this.Datamanager.ResumeAnyChange();
                this.SetDetailPositionAmount();
                this.SetDetailPositionUnit();
                this.RegisterEvents();
                this.isTotalPosDirty = false;
                this.UpdateControlsEditableState();
            }
        }

        private void SetDetailPositionAmount()
        {
            this.textEditBetrag.EditValue = null;

            if ((this.textEditMenge.EditValue == null) || string.IsNullOrEmpty(this.textEditMenge.EditValue.ToString()))
            {
                return;
            }

            if ((this.textEditPreis.EditValue == null) || string.IsNullOrEmpty(this.textEditPreis.EditValue.ToString()))
            {
                return;
            }

            try
            {
                decimal mwstSatzRounding = 0.05m;

                MwstSatz mwstSatz = this.gridLookUpEditMwstSatz.Value as MwstSatz;

                if (mwstSatz != null)
                {
                    mwstSatzRounding = mwstSatz.Rundung;
                }

                decimal amountPacks = Convert.ToDecimal(this.textEditMenge.EditValue);
                decimal pricePerUnit = Convert.ToDecimal(this.textEditPreis.EditValue);

                decimal amount = amountPacks * pricePerUnit;
                this.textEditBetrag.EditValue = Lorsanix.Framework.Utilities.Math.Round(amount, mwstSatzRounding);
            }
            catch (Exception exception)
            {
                this.Log().Error("Error while setting position's amount.", exception);
            }
        }

        private void SetDetailPositionAmountTotal()
        {
            if ((this.textEditMenge.EditValue == null) || string.IsNullOrEmpty(this.textEditMenge.EditValue.ToString()))
            {
                return;
            }

            if ((this.textEditPreis.EditValue == null) || string.IsNullOrEmpty(this.textEditPreis.EditValue.ToString()))
            {
                return;
            }

            this.textEditTotal.EditValueChanged -= this.textEditTotal_EditValueChanged;

            try
            {
                decimal mwstSatzRounding = 0.05m;

                MwstSatz mwstSatz = this.gridLookUpEditMwstSatz.Value as MwstSatz;

                if (mwstSatz != null)
                {
                    mwstSatzRounding = mwstSatz.Rundung;
                }

                decimal mengeEinheiten = Convert.ToDecimal(this.textEditMenge.EditValue);
                decimal pricePerUnit = Convert.ToDecimal(this.textEditPreis.EditValue);
                decimal discount = Convert.ToDecimal(this.textEditRabatt.EditValue);

                decimal amount = mengeEinheiten * pricePerUnit;

                if (discount > 0)
                {
                    amount = Lorsanix.Framework.Utilities.Math.Round(amount - (amount * discount / 100), mwstSatzRounding);
                }
                else
                {
                    amount = Lorsanix.Framework.Utilities.Math.Round(amount, mwstSatzRounding);
                }

                this.textEditTotal.EditValue = amount;
            }
            catch (Exception exception)
            {
                this.Log().Error("Error while settings position's total", exception);
            }
            finally
            {
                this.textEditTotal.EditValueChanged += this.textEditTotal_EditValueChanged;
            }
        }

        private void SetDetailPositionUnit()
        {
            RechnungBasisposition detailPosition = this.Datamanager.CurrentObject as RechnungBasisposition;
            Artikel product = this.spinEditArtikelNr.Value as Artikel;


            if (product?.Einheit != null && detailPosition != null)
            {
                this.labelEinheitText.Text = product.Einheit.Kurzbezeichnung1;
                this.textEditMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.textEditMenge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.textEditMenge.Properties.Mask.EditMask = product.Einheit.GetQuantityDevexpressFormatString();
                this.textEditMenge.Properties.Mask.UseMaskAsDisplayFormat = false;
                this.textEditMenge.Properties.DisplayFormat.FormatString = "{0:" + product.Einheit.GetQuantityDefaultFormatString(detailPosition.Menge) + "}";
            }
            else
            {
                this.labelEinheitText.Text = (string.Empty);
            }
        }

        private void SetDetailPositionTaxInfo()
        {
            Rechnungposition detailPosition = this.DatamanagerRechnungsposition.CurrentObject as Rechnungposition;
            Rechnung masterRechnung = this.DatamanagerRechnungsposition.Parent.CurrentObject as Rechnung;

            if ((detailPosition == null) || (detailPosition.Produkt == null))
            {
                return;
            }

            detailPosition.MwstCode = masterRechnung.MwstCode;

            if (masterRechnung.MwstCode == null)
            {
                return;
            }

            if (masterRechnung.MwstCode.IsExklusiv || masterRechnung.MwstCode.IsInklusiv)
            {
                detailPosition.MwstSatz = detailPosition.Produkt.MwstGruppe
                    .GetMwstSatz((masterRechnung != null) ? masterRechnung.RechnungsDatum : DateTime.Now);
            }
            else
            {
                detailPosition.MwstSatz = masterRechnung.MwstCode.MwstGruppe.MwstSatzAktuell;
            }
        }

        private void SetDetailPositionPrice()
        {
            Lorsanix.Business.Entities.ProductMgmt.Artikel artikel = this.spinEditArtikelNr.Value as Lorsanix.Business.Entities.ProductMgmt.Artikel;
            if (artikel != null)
            {
                decimal preis = 0.0m;
                //Bestimmen des entsprechenden Verkaufspreises.
                Lorsanix.Framework.DataEventArgs<MwstCode> e = new Lorsanix.Framework.DataEventArgs<MwstCode>();
                this.OnGetMwstCode(e);
                MwstCode code = e.Data;
                if (code != null && code.IsInklusiv)
                {
                    preis = artikel.GetVerkaufsPreisInklusiv(DateTime.Now);
                }
                else
                {
                    preis = artikel.GetVerkaufsPreisExklusiv(DateTime.Now);
                }

                this.textEditPreis.EditValue = preis;
            }
        }

        /// <summary>
        ///		Shows a dialog to determine the total price.
        /// </summary>
        private void ShowPositionCalculationDialog()
        {
            if (this.isTotalPosDirty)
            {
                Rechnungposition rechnugsPosition = this.DatamanagerRechnungsposition.CurrentObject as Rechnungposition;

                if (rechnugsPosition == null)
                {
                    return;
                }

                TotalPriceCalculationView dialog = new TotalPriceCalculationView();

                dialog.ProductText = rechnugsPosition.Text;
                dialog.Amount = rechnugsPosition.Menge;
                dialog.Price = rechnugsPosition.Preis;
                dialog.Discount = rechnugsPosition.RabattProzent;
                dialog.Total = rechnugsPosition.Total;
                dialog.ShowDialog(this);

                try
                {
                    this.UnregisterEvents();

                    if (dialog.ChangeDiscount)
                    {
                        this.textEditRabatt.EditValue = dialog.GetNewDiscount();
                    }
                    else
                    {
                        this.textEditPreis.EditValue = dialog.GetNewPrice();
                        this.textEditRabatt.EditValue = dialog.GetDiscountAssociatedWithNewPrice();
                    }
                }
                finally
                {
                    this.RegisterEvents();
                }
            }

            this.isTotalPosDirty = false;
        }

        internal void SetMwstSatzFilter(BinaryOperator filter)
        {
            this.gridLookUpEditMwstSatz.Filter = filter;
            this.gridLookUpEditMwstSatz.Fill();
        }

        protected virtual void OnGetMwstCode(DataEventArgs<Lorsanix.Business.Entities.MasterDataMgmt.MwstCode> e)
        {
            if (this.GetMwstCode != null)
            {
                this.GetMwstCode(this, e);
            }
        }

        internal void UpdateControlsEditableState()
        {
            InvoiceEditView.Status status = InvoiceEditView.GetState(this.Datamanager.Parent.CurrentObject as Rechnung);

            // The article can only be changed while the position is being edited or newly created
            // (Empty until its first edit, on an invoice that may be edited).
            this.spinEditArtikelBez.ReadOnly = this.spinEditArtikelNr.ReadOnly = (this.Datamanager.DataState != DataState.Modified) && (this.Datamanager.DataState != DataState.New)
                && (this.Datamanager.DataState != DataState.Empty || !InvoiceEditView.LookUpTableHelper.LookUpInvoiceEditable[status]);

            bool isEditable = (status == InvoiceEditView.Status.InBearbeitung)
                || (status == InvoiceEditView.Status.InBearbeitungUndJournalisiert);

            this.memoEditDrucktext.ReadOnly = this.memoEditPositionstext.ReadOnly = !isEditable;
        }

        /// <summary>
        /// Clears the editors with the article handler detached, so it does not price the
        /// position again while the editors are emptied.
        /// </summary>
        internal void ClearDataBindings()
        {
            this.spinEditArtikelNr.ValueChanged -= this.spinEditArtikel_ValueChanged;
            this.spinEditArtikelBez.ValueChanged -= this.spinEditArtikel_ValueChanged;
            this.BindingContext.BusinessObject = null;
            this.spinEditArtikelNr.ValueChanged += this.spinEditArtikel_ValueChanged;
            this.spinEditArtikelBez.ValueChanged += this.spinEditArtikel_ValueChanged;
        }

        /// <summary>
        /// Must be called once, after Datamanager.Parent is set (as its sister
        /// InvoicePositionFromDeliveryReceiptControl): product and tax-rate lookups in the data
        /// manager's session, the editors attached and bound, and the data manager's events.
        /// </summary>
        internal void Init()
        {
            this.spinEditArtikelNr.BusinessLogic = this.spinEditArtikelBez.BusinessLogic = Lorsanix.Framework.IoC.Resolve<Lorsanix.Data.Contracts.ProductMgmt.IArticleRepository>(this.Datamanager.Repository.Session);
            this.gridLookUpEditMwstSatz.Repository = Lorsanix.Framework.IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ITaxRateRepository>(this.Datamanager.Repository.Session);
            this.gridLookUpEditMwstSatz.Fill();
            this.AttachControlsToDataManager();
            this.InitDataBindings();

            // Saving the invoice also gives the user a chance to resolve a hand-typed Total.
            this.Datamanager.Parent.Saving += (s, e) => this.ShowPositionCalculationDialog();
            this.Datamanager.CurrentObjectChanging += this.Datamanager_CurrentObjectChanging;
            this.Datamanager.CurrentObjectChanged += this.Datamanager_CurrentObjectChanged;
            this.Datamanager.DataStateChanged += this.Datamanager_DataStateChanged;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            TabOrderController controller = new TabOrderController(this.groupArtikel);
            controller.SetTabOrder(TabOrderController.TabScheme.DataEntryOnly);
        }

        #region Event Handling

        private void Datamanager_CurrentObjectChanging(object sender, BusinessObjectChangingEventArgs e)
        {
            this.spinEditArtikelNr.ValueChanged -= this.spinEditArtikel_ValueChanged;
            this.spinEditArtikelBez.ValueChanged -= this.spinEditArtikel_ValueChanged;
        }

        private void Datamanager_CurrentObjectChanged(object sender, Lorsanix.Framework.Xpo.BusinessEntityEventArgs e)
        {
            this.SetDataBindings(e.BusinessObject as Rechnungposition);
            this.spinEditArtikelNr.ValueChanged += this.spinEditArtikel_ValueChanged;
            this.spinEditArtikelBez.ValueChanged += this.spinEditArtikel_ValueChanged;

            this.SetDetailPositionUnit();
        }

        private void spinEditArtikel_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                spinEditArtikelNr.ValueChanged -= spinEditArtikel_ValueChanged;
                spinEditArtikelBez.ValueChanged -= spinEditArtikel_ValueChanged;


                var rechnungPosition = Datamanager.CurrentObject as RechnungBasisposition;
                if (rechnungPosition != null && rechnungPosition.Produkt != null)
                {
                    var produkt = rechnungPosition.Produkt;
                    spinEditArtikelNr.Value = spinEditArtikelBez.Value = produkt;
                    SetDetailPositionTaxInfo();

                    var mwstCodeErrechnet = rechnungPosition.MwstCode;
                    bool isInklusiv = mwstCodeErrechnet != null && mwstCodeErrechnet.IsInklusiv;

                    DateTime heute = DateTime.Now;
                    decimal produktAktuellerVerkaufspreis = produkt.GetVerkaufspreis(heute,isInklusiv);
                    decimal produktAktuellerEinkaufspreis = produkt.GetEinkaufspreis(heute,isInklusiv);


                    rechnungPosition.Preis =  produktAktuellerVerkaufspreis;
                    rechnungPosition.Einstandspreis = produktAktuellerEinkaufspreis;
                    rechnungPosition.Text = produkt.Drucktext1;
                    rechnungPosition.PositionsText = produkt.Positionstext1;
                    rechnungPosition.DokumentenRabattAktiv = produkt.DokumentenRabattAktiv2 ?? true;

                    rechnungPosition.ErtragsKonto = produkt.ErtragsKonto2;
                    rechnungPosition.ErtragminderungsKonto = produkt.ErtragminderungsKonto2;
                    rechnungPosition.Kostenstelle = produkt.Kostenstelle2;
                    this.memoEditBeschreibung.EditValue = produkt.Beschreibung;
                }
                else if (rechnungPosition != null && rechnungPosition.Produkt == null)
                {
                    //leert die Texte
                    rechnungPosition.Text = rechnungPosition.PositionsText = string.Empty;
                }

                this.SetDetailPositionUnit();
                this.SetDetailPositionPrice();
                this.SetDetailPositionAmount();
                this.SetDetailPositionAmountTotal();
            }
            finally
            {
                this.spinEditArtikelNr.ValueChanged += new System.EventHandler(this.spinEditArtikel_ValueChanged);
                this.spinEditArtikelBez.ValueChanged += new System.EventHandler(this.spinEditArtikel_ValueChanged);
            }
        }

        private void textEditPreis_EditValueChanged(object sender, EventArgs e)
        {
            this.SetDetailPositionAmount();
            this.SetDetailPositionAmountTotal();
        }

        private void textEditMenge_GotFocus(object sender, EventArgs e)
        {
            RechnungBasisposition detailPosition = this.DatamanagerRechnungsposition.CurrentObject as RechnungBasisposition;
            decimal amount;

            if ((detailPosition == null)
                || !decimal.TryParse(this.textEditMenge.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out amount))
            {
                return;
            }

            if (detailPosition.Menge != amount)
            {
                detailPosition.Menge = amount;
            }
        }

        private void textEditMenge_EditValueChanged(object sender, EventArgs e)
        {
            this.SetDetailPositionAmount();
            this.SetDetailPositionAmountTotal();
        }

        private void textEditRabatt_EditValueChanged(object sender, EventArgs e)
        {
            this.SetDetailPositionAmountTotal();
        }

        private void textEditTotal_EditValueChanged(object sender, EventArgs e)
        {
            this.isTotalPosDirty = true;
        }

        private void textEditTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.ShowPositionCalculationDialog();
        }

        private void textEditPreis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if ((e.Button.Tag == null) || (!e.Button.Tag.ToString().Equals("__PREIS__")))
            {
                return;
            }

            Artikel artikel = this.spinEditArtikelNr.Value as Artikel;

            if (artikel == null)
            {
                return;
            }

            //Bestimmen des entsprechenden Verkaufspreises.
            decimal preis = 0;
            Lorsanix.Framework.DataEventArgs<MwstCode> eventArgs = new Lorsanix.Framework.DataEventArgs<MwstCode>();
            this.OnGetMwstCode(eventArgs);
            MwstCode code = eventArgs.Data;
            if (code != null && code.IsInklusiv)
            {
                preis = artikel.GetVerkaufsPreisInklusiv(DateTime.Today);
            }
            else
            {
                preis = artikel.GetVerkaufsPreisExklusiv(DateTime.Today);
            }

            this.textEditPreis.EditValue = preis;
        }
        #endregion

        /// <summary>
        ///		Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.groupDiverses = new DevExpress.XtraEditors.GroupControl();
            this.labelKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelMwstSatzProzent = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label4 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.gridLookUpEditMwstSatz = new Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit();
            this.gridLookUpEditMwstSatzView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGueltigAb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGruppenBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelMwst = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelKonto = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditErtragminderungsKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.memoEditPositionstext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.labelPositionstext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.checkEditDokumentenRabattAktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.groupPreise = new DevExpress.XtraEditors.GroupControl();
            this.textEditTotalDeckungsbeitrag = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditDeckungsbeitragProEht = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditEinstandspreis = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.label14 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label13 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label9 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditMenge = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelMenge = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditTotal = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditBetrag = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditRabatt = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelEinheitText = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditPreis = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelRabatt = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelPreis = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelTotal = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelRabattProzent = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupArtikel = new DevExpress.XtraEditors.GroupControl();
            this.memoEditDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.spinEditArtikelBez = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.label3 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label2 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.spinEditArtikelNr = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.memoEditBeschreibung = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.DatamanagerRechnungsposition = new Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager(this.components);
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupDiverses)).BeginInit();
            this.groupDiverses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatzView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKostenstelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragminderungsKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDokumentenRabattAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreise)).BeginInit();
            this.groupPreise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotalDeckungsbeitrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeckungsbeitragProEht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEinstandspreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMenge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRabatt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupArtikel)).BeginInit();
            this.groupArtikel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDrucktext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtikelBez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtikelNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBeschreibung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatamanagerRechnungsposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDiverses
            // 
            this.groupDiverses.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.groupDiverses.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupDiverses.AppearanceCaption.Options.UseFont = true;
            this.groupDiverses.AppearanceCaption.Options.UseTextOptions = true;
            this.groupDiverses.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupDiverses.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupDiverses.Controls.Add(this.labelKostenstelle);
            this.groupDiverses.Controls.Add(this.labelMwstSatzProzent);
            this.groupDiverses.Controls.Add(this.label4);
            this.groupDiverses.Controls.Add(this.gridLookUpEditMwstSatz);
            this.groupDiverses.Controls.Add(this.labelMwst);
            this.groupDiverses.Controls.Add(this.labelKonto);
            this.groupDiverses.Controls.Add(this.textEditKostenstelle);
            this.groupDiverses.Controls.Add(this.textEditErtragminderungsKonto);
            this.groupDiverses.Controls.Add(this.textEditKonto);
            this.groupDiverses.Controls.Add(this.memoEditPositionstext);
            this.groupDiverses.Controls.Add(this.labelPositionstext);
            this.groupDiverses.Location = new System.Drawing.Point(4, 175);
            this.groupDiverses.Name = "groupDiverses";
            this.groupDiverses.Size = new System.Drawing.Size(692, 113);
            this.groupDiverses.TabIndex = 0;
            this.groupDiverses.Text = "Diverses";
            // 
            // labelKostenstelle
            // 
            this.labelKostenstelle.AutoSize = true;
            this.labelKostenstelle.LinkedEditControl = null;
            this.labelKostenstelle.Location = new System.Drawing.Point(28, 34);
            this.labelKostenstelle.Name = "labelKostenstelle";
            this.labelKostenstelle.Size = new System.Drawing.Size(65, 13);
            this.labelKostenstelle.TabIndex = 33;
            this.labelKostenstelle.Text = "Kostenstelle";
            // 
            // labelMwstSatzProzent
            // 
            this.labelMwstSatzProzent.AutoSize = true;
            this.labelMwstSatzProzent.LinkedEditControl = null;
            this.labelMwstSatzProzent.Location = new System.Drawing.Point(211, 8);
            this.labelMwstSatzProzent.Name = "labelMwstSatzProzent";
            this.labelMwstSatzProzent.Size = new System.Drawing.Size(0, 13);
            this.labelMwstSatzProzent.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.LinkedEditControl = null;
            this.label4.Location = new System.Drawing.Point(356, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Ertragminderungs-Konto";
            // 
            // gridLookUpEditMwstSatz
            // 
            this.gridLookUpEditMwstSatz.DisplayFormat = "[Bezeichnung1] ";
            this.gridLookUpEditMwstSatz.DisplayLabel = this.labelMwstSatzProzent;
            this.gridLookUpEditMwstSatz.DisplayLabelFormat = "[Satz] %";
            this.gridLookUpEditMwstSatz.Filter = null;
            this.gridLookUpEditMwstSatz.InactiveProperty = "Inactive";
            this.gridLookUpEditMwstSatz.Location = new System.Drawing.Point(99, 5);
            this.gridLookUpEditMwstSatz.Name = "gridLookUpEditMwstSatz";
            this.gridLookUpEditMwstSatz.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.gridLookUpEditMwstSatz.Properties.Appearance.Options.UseBackColor = true;
            this.gridLookUpEditMwstSatz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridLookUpEditMwstSatz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditMwstSatz.Properties.PopupView = this.gridLookUpEditMwstSatzView;
            this.gridLookUpEditMwstSatz.Repository = null;
            this.gridLookUpEditMwstSatz.Size = new System.Drawing.Size(106, 20);
            this.gridLookUpEditMwstSatz.TabIndex = 1;
            this.gridLookUpEditMwstSatz.Validation.Mandatory = true;
            this.gridLookUpEditMwstSatz.Value = null;
            // 
            // gridLookUpEditMwstSatzView
            // 
            this.gridLookUpEditMwstSatzView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichnung,
            this.colSatz,
            this.colGueltigAb,
            this.colGruppenBezeichnung});
            this.gridLookUpEditMwstSatzView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditMwstSatzView.GroupCount = 1;
            this.gridLookUpEditMwstSatzView.Name = "gridLookUpEditMwstSatzView";
            this.gridLookUpEditMwstSatzView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditMwstSatzView.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEditMwstSatzView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGruppenBezeichnung, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.Caption = "Bezeichnung";
            this.colBezeichnung.CustomizationCaption = "Bezeichnung";
            this.colBezeichnung.FieldName = "Bezeichnung1";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.Visible = true;
            this.colBezeichnung.VisibleIndex = 0;
            // 
            // colSatz
            // 
            this.colSatz.Caption = "Satz";
            this.colSatz.CustomizationCaption = "Satz";
            this.colSatz.DisplayFormat.FormatString = "0.00";
            this.colSatz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatz.FieldName = "Satz";
            this.colSatz.Name = "colSatz";
            this.colSatz.Visible = true;
            this.colSatz.VisibleIndex = 1;
            // 
            // colGueltigAb
            // 
            this.colGueltigAb.Caption = "GueltigAb";
            this.colGueltigAb.CustomizationCaption = "GueltigAb";
            this.colGueltigAb.FieldName = "GueltigAb";
            this.colGueltigAb.Name = "colGueltigAb";
            this.colGueltigAb.Visible = true;
            this.colGueltigAb.VisibleIndex = 2;
            // 
            // colGruppenBezeichnung
            // 
            this.colGruppenBezeichnung.Caption = "Mwst-Gruppe";
            this.colGruppenBezeichnung.CustomizationCaption = "Mwst-Gruppe";
            this.colGruppenBezeichnung.FieldName = "MwstGruppe.Bezeichnung1";
            this.colGruppenBezeichnung.Name = "colGruppenBezeichnung";
            this.colGruppenBezeichnung.Visible = true;
            this.colGruppenBezeichnung.VisibleIndex = 3;
            // 
            // labelMwst
            // 
            this.labelMwst.AutoSize = true;
            this.labelMwst.LinkedEditControl = null;
            this.labelMwst.Location = new System.Drawing.Point(28, 8);
            this.labelMwst.Name = "labelMwst";
            this.labelMwst.Size = new System.Drawing.Size(32, 13);
            this.labelMwst.TabIndex = 0;
            this.labelMwst.Text = "Mwst";
            // 
            // labelKonto
            // 
            this.labelKonto.AutoSize = true;
            this.labelKonto.LinkedEditControl = null;
            this.labelKonto.Location = new System.Drawing.Point(445, 8);
            this.labelKonto.Name = "labelKonto";
            this.labelKonto.Size = new System.Drawing.Size(35, 13);
            this.labelKonto.TabIndex = 32;
            this.labelKonto.Text = "Konto";
            // 
            // textEditKostenstelle
            // 
            this.textEditKostenstelle.Location = new System.Drawing.Point(99, 31);
            this.textEditKostenstelle.Name = "textEditKostenstelle";
            this.textEditKostenstelle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditKostenstelle.Size = new System.Drawing.Size(200, 20);
            this.textEditKostenstelle.TabIndex = 35;
            this.textEditKostenstelle.Validation.Mandatory = false;
            this.textEditKostenstelle.Value = null;
            // 
            // textEditErtragminderungsKonto
            // 
            this.textEditErtragminderungsKonto.Location = new System.Drawing.Point(486, 31);
            this.textEditErtragminderungsKonto.Name = "textEditErtragminderungsKonto";
            this.textEditErtragminderungsKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditErtragminderungsKonto.Size = new System.Drawing.Size(200, 20);
            this.textEditErtragminderungsKonto.TabIndex = 34;
            this.textEditErtragminderungsKonto.Validation.Mandatory = false;
            this.textEditErtragminderungsKonto.Value = null;
            // 
            // textEditKonto
            // 
            this.textEditKonto.Location = new System.Drawing.Point(486, 5);
            this.textEditKonto.Name = "textEditKonto";
            this.textEditKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditKonto.Size = new System.Drawing.Size(200, 20);
            this.textEditKonto.TabIndex = 34;
            this.textEditKonto.Validation.Mandatory = false;
            this.textEditKonto.Value = null;
            // 
            // memoEditPositionstext
            // 
            this.memoEditPositionstext.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.memoEditPositionstext.IgnoreReadOnly = true;
            this.memoEditPositionstext.Location = new System.Drawing.Point(99, 57);
            this.memoEditPositionstext.Name = "memoEditPositionstext";
            this.memoEditPositionstext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditPositionstext.RaiseAnyChangeEvent = true;
            this.memoEditPositionstext.Size = new System.Drawing.Size(587, 51);
            this.memoEditPositionstext.TabIndex = 8;
            this.memoEditPositionstext.Validation.Mandatory = false;
            this.memoEditPositionstext.Value = null;
            // 
            // labelPositionstext
            // 
            this.labelPositionstext.AutoEllipsis = true;
            this.labelPositionstext.LinkedEditControl = null;
            this.labelPositionstext.Location = new System.Drawing.Point(28, 59);
            this.labelPositionstext.Name = "labelPositionstext";
            this.labelPositionstext.Size = new System.Drawing.Size(71, 27);
            this.labelPositionstext.TabIndex = 0;
            this.labelPositionstext.Text = "Positionstext";
            // 
            // checkEditDokumentenRabattAktiv
            // 
            this.checkEditDokumentenRabattAktiv.Location = new System.Drawing.Point(97, 57);
            this.checkEditDokumentenRabattAktiv.Name = "checkEditDokumentenRabattAktiv";
            this.checkEditDokumentenRabattAktiv.Properties.Caption = "Dok.-Rabatt";
            this.checkEditDokumentenRabattAktiv.Size = new System.Drawing.Size(108, 18);
            toolTipTitleItem1.Text = "Dokumenten Rabatt aktiv";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Position bei der Berechnung des Dokumenten Rabattes berücksichtigen.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.checkEditDokumentenRabattAktiv.SuperTip = superToolTip1;
            this.checkEditDokumentenRabattAktiv.TabIndex = 36;
            this.checkEditDokumentenRabattAktiv.Validation.Mandatory = false;
            this.checkEditDokumentenRabattAktiv.Value = false;
            // 
            // groupPreise
            // 
            this.groupPreise.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupPreise.AppearanceCaption.Options.UseFont = true;
            this.groupPreise.AppearanceCaption.Options.UseTextOptions = true;
            this.groupPreise.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupPreise.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupPreise.Controls.Add(this.textEditTotalDeckungsbeitrag);
            this.groupPreise.Controls.Add(this.textEditDeckungsbeitragProEht);
            this.groupPreise.Controls.Add(this.textEditEinstandspreis);
            this.groupPreise.Controls.Add(this.label14);
            this.groupPreise.Controls.Add(this.label13);
            this.groupPreise.Controls.Add(this.label9);
            this.groupPreise.Controls.Add(this.checkEditDokumentenRabattAktiv);
            this.groupPreise.Controls.Add(this.textEditMenge);
            this.groupPreise.Controls.Add(this.labelMenge);
            this.groupPreise.Controls.Add(this.textEditTotal);
            this.groupPreise.Controls.Add(this.textEditBetrag);
            this.groupPreise.Controls.Add(this.textEditRabatt);
            this.groupPreise.Controls.Add(this.labelEinheitText);
            this.groupPreise.Controls.Add(this.textEditPreis);
            this.groupPreise.Controls.Add(this.labelRabatt);
            this.groupPreise.Controls.Add(this.labelPreis);
            this.groupPreise.Controls.Add(this.labelTotal);
            this.groupPreise.Controls.Add(this.labelRabattProzent);
            this.groupPreise.Controls.Add(this.labelControl5);
            this.groupPreise.Location = new System.Drawing.Point(4, 88);
            this.groupPreise.Name = "groupPreise";
            this.groupPreise.Size = new System.Drawing.Size(692, 84);
            this.groupPreise.TabIndex = 0;
            this.groupPreise.Text = "Preise";
            // 
            // textEditTotalDeckungsbeitrag
            // 
            this.textEditTotalDeckungsbeitrag.AllowNegativeValues = true;
            this.textEditTotalDeckungsbeitrag.FireRequestSelection = true;
            this.textEditTotalDeckungsbeitrag.IgnoreReadOnly = true;
            this.textEditTotalDeckungsbeitrag.Location = new System.Drawing.Point(562, 60);
            this.textEditTotalDeckungsbeitrag.Name = "textEditTotalDeckungsbeitrag";
            this.textEditTotalDeckungsbeitrag.Properties.AllowFocused = false;
            this.textEditTotalDeckungsbeitrag.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditTotalDeckungsbeitrag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditTotalDeckungsbeitrag.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditTotalDeckungsbeitrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditTotalDeckungsbeitrag.Properties.Mask.EditMask = "n4";
            this.textEditTotalDeckungsbeitrag.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditTotalDeckungsbeitrag.Properties.ReadOnly = true;
            this.textEditTotalDeckungsbeitrag.Size = new System.Drawing.Size(124, 18);
            this.textEditTotalDeckungsbeitrag.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditTotalDeckungsbeitrag.TabIndex = 40;
            this.textEditTotalDeckungsbeitrag.TabStop = false;
            this.textEditTotalDeckungsbeitrag.Validation.Mandatory = false;
            this.textEditTotalDeckungsbeitrag.Value = null;
            // 
            // textEditDeckungsbeitragProEht
            // 
            this.textEditDeckungsbeitragProEht.AllowNegativeValues = true;
            this.textEditDeckungsbeitragProEht.FireRequestSelection = true;
            this.textEditDeckungsbeitragProEht.IgnoreReadOnly = true;
            this.textEditDeckungsbeitragProEht.Location = new System.Drawing.Point(330, 60);
            this.textEditDeckungsbeitragProEht.Name = "textEditDeckungsbeitragProEht";
            this.textEditDeckungsbeitragProEht.Properties.AllowFocused = false;
            this.textEditDeckungsbeitragProEht.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditDeckungsbeitragProEht.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditDeckungsbeitragProEht.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditDeckungsbeitragProEht.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditDeckungsbeitragProEht.Properties.Mask.EditMask = "n4";
            this.textEditDeckungsbeitragProEht.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDeckungsbeitragProEht.Properties.ReadOnly = true;
            this.textEditDeckungsbeitragProEht.Size = new System.Drawing.Size(106, 18);
            this.textEditDeckungsbeitragProEht.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditDeckungsbeitragProEht.TabIndex = 41;
            this.textEditDeckungsbeitragProEht.TabStop = false;
            this.textEditDeckungsbeitragProEht.Validation.Mandatory = false;
            this.textEditDeckungsbeitragProEht.Value = null;
            // 
            // textEditEinstandspreis
            // 
            this.textEditEinstandspreis.AllowNegativeValues = true;
            this.textEditEinstandspreis.FireRequestSelection = true;
            this.textEditEinstandspreis.Location = new System.Drawing.Point(330, 31);
            this.textEditEinstandspreis.Name = "textEditEinstandspreis";
            this.textEditEinstandspreis.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditEinstandspreis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditEinstandspreis.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditEinstandspreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditEinstandspreis.Properties.Mask.EditMask = "n4";
            this.textEditEinstandspreis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditEinstandspreis.Size = new System.Drawing.Size(106, 20);
            this.textEditEinstandspreis.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditEinstandspreis.TabIndex = 42;
            this.textEditEinstandspreis.Validation.Mandatory = false;
            this.textEditEinstandspreis.Value = null;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.LinkedEditControl = null;
            this.label14.Location = new System.Drawing.Point(442, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(114, 13);
            this.label14.TabIndex = 37;
            this.label14.Text = "Total Deckungsbeitrag";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.LinkedEditControl = null;
            this.label13.Location = new System.Drawing.Point(213, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(111, 13);
            this.label13.TabIndex = 38;
            this.label13.Text = "Deckungsbeitrag/Eht.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.LinkedEditControl = null;
            this.label9.Location = new System.Drawing.Point(248, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 39;
            this.label9.Text = "Einstandspreis";
            // 
            // textEditMenge
            // 
            this.textEditMenge.FireRequestSelection = true;
            this.textEditMenge.Location = new System.Drawing.Point(99, 5);
            this.textEditMenge.Name = "textEditMenge";
            this.textEditMenge.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditMenge.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMenge.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMenge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditMenge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditMenge.Properties.Mask.EditMask = "f2";
            this.textEditMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMenge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMenge.Size = new System.Drawing.Size(106, 20);
            this.textEditMenge.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditMenge.TabIndex = 5;
            this.textEditMenge.Validation.Mandatory = true;
            this.textEditMenge.Value = null;
            // 
            // labelMenge
            // 
            this.labelMenge.AutoSize = true;
            this.labelMenge.LinkedEditControl = null;
            this.labelMenge.Location = new System.Drawing.Point(28, 8);
            this.labelMenge.Name = "labelMenge";
            this.labelMenge.Size = new System.Drawing.Size(39, 13);
            this.labelMenge.TabIndex = 0;
            this.labelMenge.Text = "Menge";
            // 
            // textEditTotal
            // 
            this.textEditTotal.AllowNegativeValues = true;
            this.textEditTotal.FireRequestSelection = true;
            this.textEditTotal.Location = new System.Drawing.Point(562, 31);
            this.textEditTotal.Name = "textEditTotal";
            this.textEditTotal.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditTotal.Properties.Appearance.Options.UseBackColor = true;
            this.textEditTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditTotal.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.textEditTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditTotal.Properties.Mask.EditMask = "n2";
            this.textEditTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditTotal.Size = new System.Drawing.Size(125, 20);
            this.textEditTotal.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditTotal.TabIndex = 7;
            this.textEditTotal.Validation.Mandatory = true;
            this.textEditTotal.Value = null;
            // 
            // textEditBetrag
            // 
            this.textEditBetrag.FireRequestSelection = true;
            this.textEditBetrag.IgnoreReadOnly = true;
            this.textEditBetrag.Location = new System.Drawing.Point(562, 5);
            this.textEditBetrag.Name = "textEditBetrag";
            this.textEditBetrag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditBetrag.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditBetrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditBetrag.Properties.Mask.EditMask = "n4";
            this.textEditBetrag.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditBetrag.Properties.ReadOnly = true;
            this.textEditBetrag.Size = new System.Drawing.Size(124, 20);
            this.textEditBetrag.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditBetrag.TabIndex = 7;
            this.textEditBetrag.TabStop = false;
            this.textEditBetrag.Validation.Mandatory = false;
            this.textEditBetrag.Value = null;
            // 
            // textEditRabatt
            // 
            this.textEditRabatt.FireRequestSelection = true;
            this.textEditRabatt.Location = new System.Drawing.Point(99, 31);
            this.textEditRabatt.Name = "textEditRabatt";
            this.textEditRabatt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditRabatt.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditRabatt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRabatt.Properties.Mask.EditMask = "n4";
            this.textEditRabatt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRabatt.Size = new System.Drawing.Size(106, 20);
            this.textEditRabatt.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditRabatt.TabIndex = 7;
            this.textEditRabatt.Validation.Mandatory = false;
            this.textEditRabatt.Value = null;
            // 
            // labelEinheitText
            // 
            this.labelEinheitText.AutoSize = true;
            this.labelEinheitText.LinkedEditControl = null;
            this.labelEinheitText.Location = new System.Drawing.Point(211, 8);
            this.labelEinheitText.Name = "labelEinheitText";
            this.labelEinheitText.Size = new System.Drawing.Size(31, 13);
            this.labelEinheitText.TabIndex = 0;
            this.labelEinheitText.Text = "[Eht]";
            // 
            // textEditPreis
            // 
            this.textEditPreis.AllowNegativeValues = true;
            this.textEditPreis.FireRequestSelection = true;
            this.textEditPreis.Location = new System.Drawing.Point(330, 5);
            this.textEditPreis.Name = "textEditPreis";
            this.textEditPreis.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditPreis.Properties.Appearance.Options.UseBackColor = true;
            this.textEditPreis.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPreis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPreis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            editorButtonImageOptions1.EnableTransparency = false;
            toolTipTitleItem2.Text = "Preis aktualisieren";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Übernimmt den aktuellen Preis des Artikels.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.textEditPreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "__PREIS__", superToolTip2, DevExpress.Utils.ToolTipAnchor.Default)}); this.textEditPreis.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditPreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPreis.Properties.Mask.EditMask = "n4";
            this.textEditPreis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPreis.Size = new System.Drawing.Size(106, 20);
            this.textEditPreis.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditPreis.TabIndex = 7;
            this.textEditPreis.Validation.Mandatory = true;
            this.textEditPreis.Value = null;
            // 
            // labelRabatt
            // 
            this.labelRabatt.AutoSize = true;
            this.labelRabatt.LinkedEditControl = null;
            this.labelRabatt.Location = new System.Drawing.Point(517, 8);
            this.labelRabatt.Name = "labelRabatt";
            this.labelRabatt.Size = new System.Drawing.Size(39, 13);
            this.labelRabatt.TabIndex = 0;
            this.labelRabatt.Text = "Betrag";
            // 
            // labelPreis
            // 
            this.labelPreis.AutoSize = true;
            this.labelPreis.LinkedEditControl = null;
            this.labelPreis.Location = new System.Drawing.Point(256, 8);
            this.labelPreis.Name = "labelPreis";
            this.labelPreis.Size = new System.Drawing.Size(72, 13);
            this.labelPreis.TabIndex = 0;
            this.labelPreis.Text = "Verkaufspreis";
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.LinkedEditControl = null;
            this.labelTotal.Location = new System.Drawing.Point(525, 34);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(31, 13);
            this.labelTotal.TabIndex = 0;
            this.labelTotal.Text = "Total";
            // 
            // labelRabattProzent
            // 
            this.labelRabattProzent.AutoSize = true;
            this.labelRabattProzent.LinkedEditControl = null;
            this.labelRabattProzent.Location = new System.Drawing.Point(28, 34);
            this.labelRabattProzent.Name = "labelRabattProzent";
            this.labelRabattProzent.Size = new System.Drawing.Size(54, 13);
            this.labelRabattProzent.TabIndex = 0;
            this.labelRabattProzent.Text = "Rabatt %";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(197, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(489, 10);
            this.labelControl5.TabIndex = 43;
            // 
            // groupArtikel
            // 
            this.groupArtikel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupArtikel.AppearanceCaption.Options.UseFont = true;
            this.groupArtikel.AppearanceCaption.Options.UseTextOptions = true;
            this.groupArtikel.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupArtikel.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupArtikel.Controls.Add(this.memoEditDrucktext);
            this.groupArtikel.Controls.Add(this.spinEditArtikelBez);
            this.groupArtikel.Controls.Add(this.label3);
            this.groupArtikel.Controls.Add(this.label2);
            this.groupArtikel.Controls.Add(this.labelDrucktext);
            this.groupArtikel.Controls.Add(this.spinEditArtikelNr);
            this.groupArtikel.Location = new System.Drawing.Point(4, 3);
            this.groupArtikel.Name = "groupArtikel";
            this.groupArtikel.Size = new System.Drawing.Size(692, 82);
            this.groupArtikel.TabIndex = 9;
            this.groupArtikel.Text = "Artikel";
            // 
            // memoEditDrucktext
            // 
            this.memoEditDrucktext.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.memoEditDrucktext.IgnoreReadOnly = true;
            this.memoEditDrucktext.Location = new System.Drawing.Point(99, 31);
            this.memoEditDrucktext.Name = "memoEditDrucktext";
            this.memoEditDrucktext.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.memoEditDrucktext.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditDrucktext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditDrucktext.RaiseAnyChangeEvent = true;
            this.memoEditDrucktext.Size = new System.Drawing.Size(588, 45);
            this.memoEditDrucktext.TabIndex = 1;
            this.memoEditDrucktext.Validation.Mandatory = true;
            this.memoEditDrucktext.Value = null;
            // 
            // spinEditArtikelBez
            // 
            this.spinEditArtikelBez.BusinessLogic = null;
            this.spinEditArtikelBez.DisplayLabel = null;
            this.spinEditArtikelBez.DisplayLabelPattern = "";
            this.spinEditArtikelBez.DisplayMember = "Kurzbezeichnung1";
            this.spinEditArtikelBez.EditValue = "";
            this.spinEditArtikelBez.Filter = null;
            this.spinEditArtikelBez.IgnoreClearValue = false;
            this.spinEditArtikelBez.IgnoreReadOnly = true;
            this.spinEditArtikelBez.Location = new System.Drawing.Point(330, 5);
            this.spinEditArtikelBez.Name = "spinEditArtikelBez";
            this.spinEditArtikelBez.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditArtikelBez.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditArtikelBez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditArtikelBez.Size = new System.Drawing.Size(357, 20);
            this.spinEditArtikelBez.TabIndex = 0;
            this.spinEditArtikelBez.TabStop = false;
            this.spinEditArtikelBez.Validation.Mandatory = false;
            this.spinEditArtikelBez.Value = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.LinkedEditControl = null;
            this.label3.Location = new System.Drawing.Point(261, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Bezeichnung";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.LinkedEditControl = null;
            this.label2.Location = new System.Drawing.Point(28, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nr";
            // 
            // labelDrucktext
            // 
            this.labelDrucktext.AutoSize = true;
            this.labelDrucktext.LinkedEditControl = null;
            this.labelDrucktext.Location = new System.Drawing.Point(28, 33);
            this.labelDrucktext.Name = "labelDrucktext";
            this.labelDrucktext.Size = new System.Drawing.Size(54, 13);
            this.labelDrucktext.TabIndex = 0;
            this.labelDrucktext.Text = "Drucktext";
            // 
            // spinEditArtikelNr
            // 
            this.spinEditArtikelNr.BusinessLogic = null;
            this.spinEditArtikelNr.DisplayLabel = null;
            this.spinEditArtikelNr.DisplayLabelPattern = "";
            this.spinEditArtikelNr.DisplayMember = "Nr";
            this.spinEditArtikelNr.EditValue = "";
            this.spinEditArtikelNr.Filter = null;
            this.spinEditArtikelNr.IgnoreClearValue = false;
            this.spinEditArtikelNr.IgnoreReadOnly = true;
            this.spinEditArtikelNr.Location = new System.Drawing.Point(99, 5);
            this.spinEditArtikelNr.Name = "spinEditArtikelNr";
            this.spinEditArtikelNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.spinEditArtikelNr.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditArtikelNr.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditArtikelNr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditArtikelNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditArtikelNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditArtikelNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditArtikelNr.Size = new System.Drawing.Size(156, 20);
            this.spinEditArtikelNr.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.spinEditArtikelNr.TabIndex = 0;
            this.spinEditArtikelNr.Validation.Mandatory = true;
            this.spinEditArtikelNr.Value = null;
            // 
            // memoEditBeschreibung
            // 
            this.memoEditBeschreibung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditBeschreibung.IgnoreReadOnly = true;
            this.memoEditBeschreibung.Location = new System.Drawing.Point(2, 23);
            this.memoEditBeschreibung.Name = "memoEditBeschreibung";
            this.memoEditBeschreibung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditBeschreibung.Properties.ReadOnly = true;
            this.memoEditBeschreibung.RaiseAnyChangeEvent = true;
            this.memoEditBeschreibung.Size = new System.Drawing.Size(122, 260);
            this.memoEditBeschreibung.TabIndex = 2;
            this.memoEditBeschreibung.TabStop = false;
            this.memoEditBeschreibung.Validation.Mandatory = false;
            this.memoEditBeschreibung.Value = null;
            // 
            // DatamanagerRechnungsposition
            // 
            this.DatamanagerRechnungsposition.DetailDataContainer = null;
            this.DatamanagerRechnungsposition.Filter = null;
            this.DatamanagerRechnungsposition.FirstEditControl = this.spinEditArtikelNr;
            this.DatamanagerRechnungsposition.Parent = null;
            this.DatamanagerRechnungsposition.Repository = null;
            // 
            // barManagerMain
            // 
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerMain;
            this.barDockControlTop.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 291);
            this.barDockControlBottom.Manager = this.barManagerMain;
            this.barDockControlBottom.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerMain;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 291);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(828, 0);
            this.barDockControlRight.Manager = this.barManagerMain;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 291);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, 272);
            this.xtraScrollableControl1.Controls.Add(this.groupControl1);
            this.xtraScrollableControl1.Controls.Add(this.groupArtikel);
            this.xtraScrollableControl1.Controls.Add(this.groupDiverses);
            this.xtraScrollableControl1.Controls.Add(this.groupPreise);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(828, 291);
            this.xtraScrollableControl1.TabIndex = 23;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupControl1.Controls.Add(this.memoEditBeschreibung);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(702, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(126, 285);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Artikel Beschreibung";
            // 
            // InvoicePositionControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InvoicePositionControl";
            this.Size = new System.Drawing.Size(828, 291);
            ((System.ComponentModel.ISupportInitialize)(this.groupDiverses)).EndInit();
            this.groupDiverses.ResumeLayout(false);
            this.groupDiverses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatzView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKostenstelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragminderungsKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDokumentenRabattAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreise)).EndInit();
            this.groupPreise.ResumeLayout(false);
            this.groupPreise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotalDeckungsbeitrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeckungsbeitragProEht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEinstandspreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMenge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRabatt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupArtikel)).EndInit();
            this.groupArtikel.ResumeLayout(false);
            this.groupArtikel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDrucktext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtikelBez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtikelNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBeschreibung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatamanagerRechnungsposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void SetPositionstextCaption(string text)
        {
            this.labelPositionstext.Text = text;
        }

        private void Position_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.ShowPositionCalculationDialog();
        }

        private void Datamanager_DataStateChanged(object sender, Lorsanix.Framework.DataStateChangedEventArgs e)
        {
            this.UpdateControlsEditableState();
        }
    }
}
