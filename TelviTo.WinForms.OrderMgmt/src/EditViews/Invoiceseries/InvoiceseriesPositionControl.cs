/*
 * Edits one series-invoice detail position through bound editors: it keeps the article number and
 * description selectors in step, copies texts, accounts, tax rate and price from the chosen
 * article, and recomputes a pre-discount amount label and the discounted total. Init has to run
 * first; it resolves the article and tax-rate repositories with the data manager's session, fills
 * the tax lookup, adds the field bindings and collects the inner editors used for validation and
 * AnyChange forwarding. Assigning Position rebinds with the change handlers detached, so loading a
 * position starts no recalculation. Editing the total by hand marks it dirty, and leaving that
 * field then opens a dialog that turns the entered total into a new price or discount.
 */
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.WinForms.OrderMgmt.Views;
using DevExpress.XtraEditors.Controls;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
	public partial class InvoiceseriesPositionControl : DevExpress.XtraEditors.XtraUserControl, IXpoEditable, IXpoDatabinding
	{

		/// <summary>
		/// Raised only when an inner editor collected in Init reports its own AnyChange.
		/// </summary>
		public event Lorsanix.Framework.UI.AnyChangeHandler AnyChange;
		/// <summary>
		/// Starts with an empty delegate, so invoking it never needs a null check.
		/// </summary>
		public event EventHandler ValueChanged = new EventHandler(delegate{});

        /// <summary>
        /// Set when the total editor's value changes while its handler is attached; UpdateTotal
        /// detaches that handler while writing, so only totals not computed here count. The
        /// Position setter and ShowPositionCalculationDialog clear it.
        /// </summary>
        private bool isTotalPosDirty = false;
        
        #region Construction and Finalization

        public InvoiceseriesPositionControl()
        {
            InitializeComponent();
        }
        
        #endregion

        #region Properties

        /// <summary>
        /// These satisfy IXpoEditable as plain stored values; ReadOnly and Value are not passed on
        /// to the inner editors or tied to Position.
        /// </summary>
        public bool RaiseAnyChangeEvent{get;set;}
        public bool ReadOnly{get;set;}
        public bool IgnoreReadOnly{get;set;}
        public object Value{get;set;}
        public bool IgnoreClearValue{get;set;}
        /// <summary>
        /// The control has no validation settings of its own; Validate asks the inner editors
        /// instead.
        /// </summary>
        public Lorsanix.Framework.UI.WinForms.Controls.Validation Validation { get { return null; } }
        public Lorsanix.Framework.UI.WinForms.Binding Binding { get; set; }

        public bool Validate(ValidationSummaryEventArgs summary)
        {
            // False without a bound position. Before Init, editControls is empty, so a bound
            // position counts as valid. Because &= does not short-circuit, every editor is still
            // asked after one fails, so all of them can add their messages to the summary.
            bool result = false;

            if (Position != null)
            {
                result = true;
                foreach(IXpoEditable e in editControls)
                {
                    // The results are AND-combined, so the position counts as valid only if every
                    // inner control reports true. Without a position the result is false.
                    result &= e.Validate(summary);
                }
            }
            return result;
        }
        /// <summary>
        /// Goes through the Position setter, so the amount label and unit label are refreshed for
        /// the empty state as well.
        /// </summary>
        public void ClearValue() { Position = null; }

        /// <summary>
        /// Hidden from designer serialization because the value is a runtime business object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SerienrechnungsDetailposition Position
        {
            get { return bindingContext.BusinessObject as SerienrechnungsDetailposition; }
            set
            {
                try
                {
                    // Handlers come off before rebinding so the incoming field values do not
                    // trigger price import, recalculation or the dirty flag; finally re-adds them
                    // even if binding throws. Because of this pairing each handler ends up
                    // attached exactly once per assignment.
                    UnregisterEvents();
                    bindingContext.BusinessObject = value;
                    // Refreshes both labels from the freshly bound editor values; this must follow
                    // the binding, and UpdateEinheit reads Position.Menge.
                    UpdateBetrag();
                    UpdateEinheit();

                    if (value != null)
                    {
                        // A new position gets editable article selectors; an already stored one
                        // has them locked, so its article cannot be swapped here.
                        bool ignoreReadOnly = value.IsNew();
                        spinEditArtikelBez.ReadOnly = spinEditArtikelNr.ReadOnly = !ignoreReadOnly;
                    }
                    // Clears any dirty state left by the previous position.
                    this.isTotalPosDirty = false;
                }
                finally
                {
                    RegisterEvents();
                }
            }
        }

        #endregion

        #region Event registration

        /// <summary>
        /// Nothing subscribes these handlers until Position has been assigned, so before that the
        /// editors do not react to each other. This list must stay in step with UnregisterEvents,
        /// or every assignment would add one more subscription.
        /// </summary>
        private void RegisterEvents()
        {
            textEditMenge.EditValueChanged += textEditMenge_EditValueChanged;
            textEditMenge.GotFocus += textEditMenge_GotFocus;
            textEditPreis.EditValueChanged += textEditPreis_EditValueChanged;
            textEditRabatt.EditValueChanged += textEditRabatt_EditValueChanged;
            textEditTotal.EditValueChanged += textEditTotal_EditValueChanged;
            textEditTotal.Validating += textEditTotal_Validating;
            textEditPreis.ButtonClick += textEditPreis_ButtonClick;
            spinEditArtikelNr.ValueChanged += spinEditArtikelNr_ValueChanged;
            spinEditArtikelBez.ValueChanged += spinEditArtikelBez_ValueChanged;
        }

        private void UnregisterEvents()
        {
            textEditMenge.EditValueChanged -= textEditMenge_EditValueChanged;
            textEditMenge.GotFocus -= textEditMenge_GotFocus;
            textEditPreis.EditValueChanged -= textEditPreis_EditValueChanged;
            textEditRabatt.EditValueChanged -= textEditRabatt_EditValueChanged;
            textEditTotal.EditValueChanged -= textEditTotal_EditValueChanged;
            textEditTotal.Validating -= textEditTotal_Validating;
            textEditPreis.ButtonClick -= textEditPreis_ButtonClick;
            spinEditArtikelNr.ValueChanged -= spinEditArtikelNr_ValueChanged;
            spinEditArtikelBez.ValueChanged -= spinEditArtikelBez_ValueChanged;
        }

        #endregion

        #region Data binding

        /// <summary>
        /// Both article selectors bind to the same Produkt field, so either one changes the
        /// article. The description memo binds to the nested Produkt.Beschreibung and is only a
        /// display.
        /// </summary>
        private void InitDataBindings()
        {
            bindingContext.Add(spinEditArtikelNr, "Value", SerienrechnungsDetailposition.Fields.Produkt);
            bindingContext.Add(spinEditArtikelBez, "Value", SerienrechnungsDetailposition.Fields.Produkt);
            bindingContext.Add(memoEditDrucktext, "EditValue", SerienrechnungsDetailposition.Fields.Text);
            bindingContext.Add(memoEditPositionstext, "EditValue", SerienrechnungsDetailposition.Fields.Positionstext);
            bindingContext.Add(textEditMenge, "EditValue", SerienrechnungsDetailposition.Fields.Menge);
            bindingContext.Add(textEditPreis, "EditValue", SerienrechnungsDetailposition.Fields.Preis);
            bindingContext.Add(textEditRabatt, "EditValue", SerienrechnungsDetailposition.Fields.RabattProzent);
            bindingContext.Add(textEditTotal, "EditValue", SerienrechnungsDetailposition.Fields.TotalPosition);
            bindingContext.Add(gridLookUpEditMwstSatz, "EditValue", SerienrechnungsDetailposition.Fields.MwstSatz);
            bindingContext.Add(textEditKonto, "EditValue", SerienrechnungsDetailposition.Fields.ErtragsKonto);
            bindingContext.Add(textEditErtragminderungsKonto, "EditValue", SerienrechnungsDetailposition.Fields.ErtragminderungsKonto);
            bindingContext.Add(textEditKostenstelle, "EditValue", SerienrechnungsDetailposition.Fields.Kostenstelle);
            bindingContext.Add(memoEditBeschreibung, "EditValue", SerienrechnungsDetailposition.Fields.Produkt.Beschreibung);
            bindingContext.Add(checkEditDokumentenRabattAktiv, "EditValue", SerienrechnungsDetailposition.Fields.DokumentenRabattAktiv);
        }

        #endregion

        #region Amount calculation

        /// <summary>
        /// Shows quantity times price before discount. The tax rate's Rundung replaces the default
        /// 0.05 as the rounding argument; the result is formatted with two decimals and group
        /// separators, e.g. 1234.5 becomes 1,234.50 under an English culture. The label is cleared
        /// first, so a missing quantity or price leaves it blank rather than stale, and a
        /// conversion error is only logged.
        /// </summary>
        private void UpdateBetrag()
        {
            // Init
            labelBetragValue.Text = string.Empty;

            // Require quantity
            if (textEditMenge.EditValue == null || string.IsNullOrEmpty(textEditMenge.EditValue.ToString())) { return; }

            // Require price
            if (textEditPreis.EditValue == null || string.IsNullOrEmpty(textEditPreis.EditValue.ToString())) { return; }

            try
            {
                // Amount
                decimal decimals = 0.05M;
                MwstSatz satz = gridLookUpEditMwstSatz.Value as MwstSatz;

                if (satz != null)
                {
                    decimals = satz.Rundung;
                }

                decimal menge = System.Convert.ToDecimal(textEditMenge.EditValue);
                decimal preis = System.Convert.ToDecimal(textEditPreis.EditValue);
                decimal amount = menge * preis;

                // Update recalculated amount
                labelBetragValue.Text = Lorsanix.Framework.Utilities.Math.Round(amount, decimals).ToString("#,##0.00");
            }
            catch (Exception err)
            {
                this.Log().Error("Error while updating amount.", err);
            }
        }

        /// <summary>
        /// Quantity times price, less the discount percentage when it is above zero, then rounded
        /// like UpdateBetrag. Example: 3 × 10.00 with 10 % gives 30 − 3 = 27. A null discount
        /// converts to 0, and a negative one is handled like no discount.
        /// </summary>
        private void UpdateTotal()
        {
            // Require quantity
            if (textEditMenge.EditValue == null || string.IsNullOrEmpty(textEditMenge.EditValue.ToString())) { return; }

            // Require price
            if (textEditPreis.EditValue == null || string.IsNullOrEmpty(textEditPreis.EditValue.ToString())) { return; }

            // The total handler comes off so the computed total does not set isTotalPosDirty and
            // open the dialog; finally re-adds it. The early returns come first, so they leave the
            // subscription untouched.
            textEditTotal.EditValueChanged -= textEditTotal_EditValueChanged;

            try
            {
                // Amount
                decimal decimals = 0.05M;
                MwstSatz satz = gridLookUpEditMwstSatz.Value as MwstSatz;

                if (satz != null)
                {
                    decimals = satz.Rundung;
                }

                decimal menge = System.Convert.ToDecimal(textEditMenge.EditValue);
                decimal preis = System.Convert.ToDecimal(textEditPreis.EditValue);
                decimal rabatt = System.Convert.ToDecimal(textEditRabatt.EditValue);
                decimal amount = menge * preis;
                if (rabatt > 0) { amount = Lorsanix.Framework.Utilities.Math.Round(amount - ((amount * rabatt) / 100), decimals); }
                else { amount = Lorsanix.Framework.Utilities.Math.Round(amount, decimals); }

                // Update total
                textEditTotal.EditValue = amount;
            }
            catch (Exception err)
            {
                this.Log().Error("Error while updating total.", err);
            }
            finally
            {
                textEditTotal.EditValueChanged += textEditTotal_EditValueChanged;
            }
        }
        #endregion

        #region measurement unit

        /// <summary>
        /// Uses the unit of the article in the number selector for the label and the quantity mask
        /// and display formats. UseMaskAsDisplayFormat is turned off so the separate composite
        /// display format applies outside editing. Without an article or unit only the label is
        /// cleared, and the formats last set stay in place.
        /// </summary>
        private void UpdateEinheit()
        {
            SerienrechnungsDetailposition position = Position;
            Artikel product = spinEditArtikelNr.Value as Artikel;

            if (product != null && product.Einheit != null)
            {
                labelEinheitText.Text = product.Einheit.Kurzbezeichnung1;
                textEditMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                textEditMenge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                textEditMenge.Properties.Mask.EditMask = product.Einheit.GetQuantityDevexpressFormatString();
                textEditMenge.Properties.Mask.UseMaskAsDisplayFormat = false;
                textEditMenge.Properties.DisplayFormat.FormatString = "{0:" + product.Einheit.GetQuantityDefaultFormatString(position.Menge) + "}";
            }
            else
            {
                labelEinheitText.Text = string.Empty;
            }
        }


        #endregion

        #region Mwst calculation

        /// <summary>
        /// Writes the rate straight to the position, not through the editor. It uses the position's
        /// own MwstCode, whereas the price lookups use the invoice's code. For exclusive or
        /// inclusive codes the rate comes from the product's tax group as of now; otherwise it is
        /// the current rate of the code's tax group. A missing position, product or code leaves the
        /// rate unchanged.
        /// </summary>
        private void UpdateMwstSatz()
        {
            if (Position == null) return;
            if (Position.Produkt == null) return;
            if (Position.MwstCode == null) return;

            if (Position.MwstCode.IsExklusiv || Position.MwstCode.IsInklusiv)
            {
                if (Position.Produkt.MwstGruppe != null)
                {
                    Position.MwstSatz = Position.Produkt.MwstGruppe.GetMwstSatz(DateTime.Now);
                }
            }
            else
            {
                Position.MwstSatz = Position.MwstCode.MwstGruppe.MwstSatzAktuell;
            }
        }

        #endregion

        #region Price calculation

        /// <summary>
        /// Overwrites the price editor with the article's current sales price: inclusive when the
        /// invoice's code is inclusive, exclusive otherwise, including when there is no code. The
        /// write fires the price handler if it is attached, which recomputes the amount and total.
        /// </summary>
        private void UpdatePreis()
        {
            Artikel artikel = spinEditArtikelNr.Value as Artikel;

            if (artikel != null && Position != null && Position.Serienrechnung != null)
            {
                decimal preis = 0.0M;
                MwstCode code = Position.Serienrechnung.MwstCode;

                if (code != null && code.IsInklusiv)
                {
                    preis = artikel.GetVerkaufsPreisInklusiv(DateTime.Now);
                }
                else
                {
                    preis = artikel.GetVerkaufsPreisExklusiv(DateTime.Now);
                }
                textEditPreis.EditValue = preis;
            }
        }

        #endregion

        #region Position calculation dialog

        /// <summary>
        /// Runs only after the total was changed outside UpdateTotal. The modal view is seeded from
        /// the position's bound values, and its result is written back with the handlers detached,
        /// so UpdateTotal does not recompute and overwrite the total the user just entered.
        /// </summary>
        private void ShowPositionCalculationDialog()
        {
            if (this.isTotalPosDirty)
            {
                SerienrechnungsDetailposition position = Position;
                if (position == null) { return; }

                TotalPriceCalculationView view = new TotalPriceCalculationView();
                view.ProductText = position.Text;
                view.Amount = position.Menge;
                view.Price = position.Preis;
                view.Discount = position.RabattProzent.GetValueOrDefault();
                view.Total = position.TotalPosition;

                view.ShowDialog(this);

                try
                {
                    UnregisterEvents();

                    // Either only the discount changes, or the price and the discount that goes
                    // with it are both replaced.
                    if (view.ChangeDiscount)
                    {
                        textEditRabatt.EditValue = view.GetNewDiscount();
                    }
                    else
                    {
                        textEditPreis.EditValue = view.GetNewPrice();
                        textEditRabatt.EditValue = view.GetDiscountAssociatedWithNewPrice();
                    }
                }
                finally
                {
                    RegisterEvents();
                }
            }

            // Cleared whether or not the dialog was shown, so it appears once per edit of the
            // total.
            this.isTotalPosDirty = false;
        }
        #endregion

        #region Helper methods
        
        /// <summary>
        /// Wires the editor to the series' data manager: product and tax-rate lookups in the
        /// manager's session, the field bindings, and the inner editors' changes forwarded as
        /// AnyChange.
        /// </summary>
        internal void Init(Lorsanix.Framework.UI.WinForms.Components.XpoDataManager dataManager)
        {
            var session = dataManager.Repository.Session;
            // Both article selectors get the same repository instance, resolved with the manager's
            // session.
            this.spinEditArtikelNr.BusinessLogic = this.spinEditArtikelBez.BusinessLogic = IoC.Resolve<Lorsanix.Data.Contracts.ProductMgmt.IArticleRepository>(session);
            this.gridLookUpEditMwstSatz.Repository = IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ITaxRateRepository>(session);
            this.gridLookUpEditMwstSatz.Fill();
            this.InitDataBindings();
            // Only these editors take part in Validate and AnyChange forwarding; the read-only
            // description memo is not among them.
            this.editControls = new IXpoEditable[]
            {
                this.spinEditArtikelNr, this.spinEditArtikelBez, this.memoEditDrucktext, this.memoEditPositionstext,
                this.textEditMenge, this.textEditPreis, this.textEditRabatt, this.textEditTotal, this.gridLookUpEditMwstSatz,
                this.textEditKonto, this.textEditErtragminderungsKonto, this.textEditKostenstelle, this.checkEditDokumentenRabattAktiv
            };
            foreach (var editControl in this.editControls)
            {
                // Each call to Init adds these subscriptions again.
                editControl.AnyChange += this.editControl_AnyChange;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
			base.OnLoad(e);
			// Sets the tab order only inside the article group, after the base load has run.
			new TabOrderController(this.groupArtikel).SetTabOrder(TabOrderController.TabScheme.SkipNavigation);
		}
		
		private void editControl_AnyChange(object sender, EventArgs e)
        {
            // Forwards the inner editor as sender, not this control.
            if (AnyChange != null) { AnyChange(sender, e); }
        }

        private void SetPositionstextCaption(string text)
        {
            labelPositionstext.Text = text;
        }
        
        #endregion

        #region Event handling

        #region Position number -> position description

        private void spinEditArtikelNr_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The description handler is detached while it is mirrored, so the change does not
                // bounce back and import the article a second time; finally re-attaches it.
                spinEditArtikelBez.ValueChanged -= spinEditArtikelBez_ValueChanged;
                Artikel product = spinEditArtikelNr.Value as Artikel;
                spinEditArtikelBez.Value = product;
                ImportProductValues(product);
            }
            finally
            {
                spinEditArtikelBez.ValueChanged += spinEditArtikelBez_ValueChanged;
            }
        }

        #endregion

        #region Position description -> product number

        private void spinEditArtikelBez_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirror of the number handler: the number selector's handler is detached while
                // its value is set here.
                spinEditArtikelNr.ValueChanged -= spinEditArtikelNr_ValueChanged;
                Artikel product = spinEditArtikelBez.Value as Artikel;
                spinEditArtikelNr.Value = product;
                ImportProductValues(product);
            }
            finally
            {
                spinEditArtikelNr.ValueChanged += spinEditArtikelNr_ValueChanged;
            }
        }

        #endregion

        #region Import product values into position fields

        private void ImportProductValues(Artikel artikel)
        {
            // Needs a bound position whenever an article is passed. A null article skips the
            // copying, but the update steps below still run and clear the unit label.
            if (artikel != null && Position.Serienrechnung != null)
            {
                Serienrechnung invoice = Position.Serienrechnung;
                memoEditDrucktext.EditValue = artikel.Drucktext1;
                memoEditPositionstext.EditValue = artikel.Positionstext1;
                memoEditBeschreibung.EditValue = artikel.Beschreibung;
                textEditKonto.EditValue = artikel.ErtragsKonto2;
                textEditErtragminderungsKonto.EditValue = artikel.ErtragminderungsKonto2;
                textEditKostenstelle.EditValue = artikel.Kostenstelle2;

                if (artikel.MwstGruppe != null)
                {
                    gridLookUpEditMwstSatz.EditValue = artikel.MwstGruppe.GetMwstSatz(DateTime.Now);
                }

                decimal preis = 0.0M;
                MwstCode code = invoice.MwstCode;

                if (code != null && code.IsInklusiv)
                {
                    preis = artikel.GetVerkaufsPreisInklusiv(DateTime.Now);
                }
                else
                {
                    preis = artikel.GetVerkaufsPreisExklusiv(DateTime.Now);
                }
                textEditPreis.EditValue = preis;
                // If the article leaves this setting unset, the position counts toward the
                // document discount.
                checkEditDokumentenRabattAktiv.EditValue = artikel.DokumentenRabattAktiv2 ?? true;                
            }

            // UpdateMwstSatz can replace the rate just set in the editor, because it writes to the
            // position itself. UpdateBetrag and UpdateTotal are called explicitly because setting
            // an unchanged price raises no change event.
            this.UpdateEinheit();
            this.UpdateMwstSatz();
            this.UpdatePreis();
            this.UpdateBetrag();
            this.UpdateTotal();
        }

        #endregion

        #region Calculation triggers

        #region Price changed

        private void textEditPreis_EditValueChanged(object sender, EventArgs e)
        {
            UpdateBetrag();
            UpdateTotal();
        }
        #endregion

        #region Quantity gained focus

        private void textEditMenge_GotFocus(object sender, EventArgs e)
        {
            // Copies the parsed quantity text into the position when the field gains focus. Text
            // that does not parse as a decimal in the current culture changes nothing.
            SerienrechnungsDetailposition position = Position;
            decimal quantity;
            if (position == null || !decimal.TryParse(textEditMenge.Text, out quantity)) { return; }

            if (position.Menge != quantity)
            {
                position.Menge = quantity;
            }
        }
        #endregion

        #region Quantity changed

        private void textEditMenge_EditValueChanged(object sender, EventArgs e)
        {
            UpdateBetrag();
            UpdateTotal();
        }
        #endregion

        #region Discount changed

        /// <summary>
        /// The amount label is pre-discount, so only the total needs recomputing.
        /// </summary>
        private void textEditRabatt_EditValueChanged(object sender, EventArgs e)
        {
            UpdateTotal();
        }
        #endregion

        #endregion

        #region Show position calculation dialog if


        private void textEditTotal_EditValueChanged(object sender, EventArgs e)
        {
            this.isTotalPosDirty = true;
        }

        private void textEditTotal_Validating(object sender, CancelEventArgs e)
        {
            // Opens the dialog when the total field is validated, for example on leaving it;
            // validation is never cancelled.
            ShowPositionCalculationDialog();
        }

        #endregion

        #region Button event handlers

        private void textEditPreis_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Reacts only to the glyph button tagged "__PREIS__" in the designer.
            if (e.Button.Tag == null || !e.Button.Tag.ToString().Equals("__PREIS__")) return;

            Artikel artikel = spinEditArtikelNr.Value as Artikel;
            if (artikel == null || Position == null) return;

            // Same inclusive or exclusive choice as UpdatePreis, but priced at today's date;
            // writing the editor triggers recalculation through the price handler.
            decimal preis = 0.0M;
            MwstCode code = Position.Serienrechnung.MwstCode;

            if (code != null && code.IsInklusiv)
            {
                preis = artikel.GetVerkaufsPreisInklusiv(DateTime.Today);
            }
            else
            {
                preis = artikel.GetVerkaufsPreisExklusiv(DateTime.Today);
            }

            textEditPreis.EditValue = preis;
        }

        #endregion

        #endregion
    }
}
