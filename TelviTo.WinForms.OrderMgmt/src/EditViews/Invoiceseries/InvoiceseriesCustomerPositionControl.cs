/*
 * Edits one customer line of an invoice series and keeps its price fields consistent with one
 * another. Until Init runs, no field bindings exist and Validate checks no child editors; Init
 * also sets up the lookups. The Position setter then loads the line with all change handlers
 * detached and reattaches them afterwards. Choosing an article in either selector copies the
 * article's values into the editors, then refreshes the unit mask, VAT rate, price, amount and
 * total in that order. A user edit of the total only sets isTotalPosDirty, and the total editor's
 * Validating handler turns that flag into the calculation dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.Utilities;
using TelviTo.Contracts.MainDataMgmt;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.OrderMgmt.Views;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lorsanix.Framework.UI.WinForms.Controls;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    /// <summary>
    /// Edit panel for one customer line of an invoice series. Choosing an article fills in the
    /// texts, accounts, cost centre, VAT rate and price. Quantity, price and discount drive the
    /// amount and the line total. Typing a total directly opens a dialog that works back to a new
    /// price or discount.
    /// </summary>
    public class InvoiceseriesCustomerPositionControl : DevExpress.XtraEditors.XtraUserControl, IXpoEditable, IXpoDatabinding
    {
        /// <summary>
        /// Holds the loaded line as its BusinessObject. The Position getter reads it back from
        /// here, and InitDataBindings registers each editor-to-field pair on it.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
        /// <summary>
        /// Set when the user edits the total and cleared after the calculation dialog has run.
        /// Programmatic total updates detach the handler that sets it, so only user input raises
        /// it.
        /// </summary>
        private bool isTotalPosDirty = false;

        /// <summary>
        /// Starts empty, so Validate checks no child editors until this array is filled.
        /// </summary>
        private IXpoEditable[] editControls = new IXpoEditable[0];

        /// <summary>
        /// Starts with an empty delegate, so it can be invoked without a null check, unlike
        /// AnyChange.
        /// </summary>
        public event EventHandler ValueChanged = delegate { };

        /// <summary>
        /// Builds only the designer controls. Repositories, bindings and the editControls list come
        /// from Init.
        /// </summary>
        public InvoiceseriesCustomerPositionControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Hidden from designer serialization, so the designer never writes a position into the
        /// generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SerienrechnungsKundenposition Position
        {
            // Null when nothing is loaded, or when the business object is of another type, because
            // of the as cast.
            get { return bindingContext.BusinessObject as SerienrechnungsKundenposition; }
            set
            {
                try
                {
                    // Detach the change handlers first so loading a position does not start
                    // recalculations or mark the total as user-edited.
                    this.UnregisterEvents();

                    bindingContext.BusinessObject = value;

                    // The amount label and unit mask are not bound fields, so they must be
                    // refreshed for each new position.
                    this.UpdateBetrag();
                    this.UpdateEinheit();

                    // A newly loaded position counts as unedited, even if its bound total raised a
                    // change while handlers were detached.
                    this.isTotalPosDirty = false;

                }
                finally
                {
                    // Reattached in finally so the panel keeps reacting even if loading throws.
                    this.RegisterEvents();
                }
            }
        }

        /// <summary>
        /// Must stay paired with UnregisterEvents. In C#, += adds a second subscription if one
        /// exists already, so calling this twice in a row would run each handler twice.
        /// </summary>
        private void RegisterEvents()
        {
            this.textEditMenge.EditValueChanged += this.textEditMenge_EditValueChanged;
            this.textEditMenge.GotFocus += this.textEditMenge_GotFocus;

            this.textEditPreis.EditValueChanged += this.textEditPreis_EditValueChanged;

            this.textEditRabatt.EditValueChanged += this.textEditRabatt_EditValueChanged;

            this.textEditTotal.EditValueChanged += this.textEditTotal_EditValueChanged;
            this.textEditTotal.Validating += this.textEditTotal_Validating;

            this.textEditPreis.ButtonClick += this.textEditPreis_ButtonClick;

            this.spinEditArtikelNr.ValueChanged += this.spinEditArtikelNr_ValueChanged;
            this.spinEditArtikelBez.ValueChanged += this.spinEditArtikelBez_ValueChanged;
        }

        /// <summary>
        /// In C#, removing a handler that is not attached has no effect, so calling this while
        /// already detached changes nothing.
        /// </summary>
        private void UnregisterEvents()
        {
            this.textEditMenge.EditValueChanged -= this.textEditMenge_EditValueChanged;
            this.textEditMenge.GotFocus -= this.textEditMenge_GotFocus;

            this.textEditPreis.EditValueChanged -= this.textEditPreis_EditValueChanged;

            this.textEditRabatt.EditValueChanged -= this.textEditRabatt_EditValueChanged;

            this.textEditTotal.EditValueChanged -= this.textEditTotal_EditValueChanged;
            this.textEditTotal.Validating -= this.textEditTotal_Validating;

            this.textEditPreis.ButtonClick -= this.textEditPreis_ButtonClick;

            this.spinEditArtikelNr.ValueChanged -= this.spinEditArtikelNr_ValueChanged;
            this.spinEditArtikelBez.ValueChanged -= this.spinEditArtikelBez_ValueChanged;
        }

        /// <summary>
        /// Both article selectors bind to the same Produkt field, so they always show one article.
        /// The description editor binds to a nested path on that product.
        /// </summary>
        private void InitDataBindings()
        {
            bindingContext.Add(this.spinEditArtikelNr, "Value", SerienrechnungsDetailposition.Fields.Produkt);
            bindingContext.Add(this.spinEditArtikelBez, "Value", SerienrechnungsDetailposition.Fields.Produkt);

            bindingContext.Add(this.memoEditDrucktext, "EditValue", SerienrechnungsDetailposition.Fields.Text);
            bindingContext.Add(this.memoEditPositionstext, "EditValue", SerienrechnungsDetailposition.Fields.Positionstext);

            bindingContext.Add(this.textEditMenge, "EditValue", SerienrechnungsDetailposition.Fields.Menge);
            bindingContext.Add(this.textEditPreis, "EditValue", SerienrechnungsDetailposition.Fields.Preis);
            bindingContext.Add(this.textEditRabatt, "EditValue", SerienrechnungsDetailposition.Fields.RabattProzent);
            bindingContext.Add(this.textEditTotal, "EditValue", SerienrechnungsDetailposition.Fields.TotalPosition);

            bindingContext.Add(this.gridLookUpEditMwstSatz, "EditValue", SerienrechnungsDetailposition.Fields.MwstSatz);

            bindingContext.Add(this.textEditKonto, "EditValue", SerienrechnungsDetailposition.Fields.ErtragsKonto);
            bindingContext.Add(this.textEditErtragminderungsKonto, "EditValue", SerienrechnungsDetailposition.Fields.ErtragminderungsKonto);

            bindingContext.Add(this.textEditKostenstelle, "EditValue", SerienrechnungsDetailposition.Fields.Kostenstelle);

            bindingContext.Add(this.memoEditBeschreibung, "EditValue", SerienrechnungsDetailposition.Fields.Produkt.Beschreibung);

            bindingContext.Add(this.checkEditDokumentenRabattAktiv, "EditValue", SerienrechnungsDetailposition.Fields.DokumentenRabattAktiv);
        }

        /// <summary>
        /// Shows quantity times price, rounded, without the discount. The label is blank when
        /// quantity or price is empty or the calculation fails.
        /// </summary>
        private void UpdateBetrag()
        {
            // Cleared before the checks, so no value from the previously shown line remains after
            // an early return.
            this.labelBetragValue.Text = string.Empty;

            // A null value or one whose text is empty counts as missing. Either case leaves the
            // label blank.
            if (this.textEditMenge.EditValue == null || string.IsNullOrEmpty(this.textEditMenge.EditValue.ToString())) return;
            if (this.textEditPreis.EditValue == null || string.IsNullOrEmpty(this.textEditPreis.EditValue.ToString())) return;

            try
            {
                // Rounding step used when no VAT rate is selected. A selected rate supplies its
                // own step.
                decimal rounding = 0.05M;

                // If the lookup holds anything other than a MwstSatz, the cast yields null and the
                // 0.05 default is used.
                MwstSatz vatRate = this.gridLookUpEditMwstSatz.Value as MwstSatz;
                if (vatRate != null)
                {
                    rounding = vatRate.Rundung;
                }

                decimal amount;
                decimal price;
                decimal total;

                // For example, quantity 3 and price 19.90 give 59.70. Before formatting it is
                // rounded with the step, and "#,##0.00" then groups thousands, so 1234.5 is shown
                // as 1,234.50 under an English culture.
                amount = System.Convert.ToDecimal(this.textEditMenge.EditValue);
                price = System.Convert.ToDecimal(this.textEditPreis.EditValue);
                total = amount * price;

                // The error is logged and the label stays blank, so a bad value does not break
                // editing.
                this.labelBetragValue.Text = Lorsanix.Framework.Utilities.Math.Round(total, rounding).ToString("#,##0.00");
            }
            catch (Exception ex)
            {
                // Logging goes through the framework's Log extension. The label was cleared above,
                // so it stays empty.
                this.Log().Error("Error while updating amount.", ex);
            }
        }

        /// <summary>
        /// Recomputes the bound total from quantity, price and discount. It does nothing while
        /// quantity or price is empty, so the stored total is kept.
        /// </summary>
        private void UpdateTotal()
        {
            // These guards return before the handler is detached, so no reattach is needed on this
            // path.
            if (this.textEditMenge.EditValue == null || string.IsNullOrEmpty(this.textEditMenge.EditValue.ToString())) return;
            if (this.textEditPreis.EditValue == null || string.IsNullOrEmpty(this.textEditPreis.EditValue.ToString())) return;

            // Detached so writing the computed total does not set isTotalPosDirty. Otherwise the
            // calculation dialog would open for a value the user never typed.
            this.textEditTotal.EditValueChanged -= this.textEditTotal_EditValueChanged;

            try
            {
                // Same default as in UpdateBetrag. Both must use the same step, or the amount
                // label and the total would round differently.
                decimal rounding = 0.05M;

                MwstSatz vatRate = this.gridLookUpEditMwstSatz.Value as MwstSatz;
                if (vatRate != null)
                {
                    rounding = vatRate.Rundung;
                }

                decimal amout;
                decimal price;
                decimal discount;
                decimal total;

                amout = System.Convert.ToDecimal(this.textEditMenge.EditValue);
                price = System.Convert.ToDecimal(this.textEditPreis.EditValue);
                // An empty discount field makes this conversion throw. The catch then logs it and
                // leaves the total unchanged.
                discount = System.Convert.ToDecimal(this.textEditRabatt.EditValue);
                // Gross value before the discount. A zero or negative discount takes the else
                // branch below and is only rounded.
                total = amout * price;

                // The discount is taken off before a single rounding. For example, 3 × 19.90 =
                // 59.70, and 10 % off gives 53.73, which is then rounded with the rate's step.
                if (discount > 0M)
                    total = Lorsanix.Framework.Utilities.Math.Round((total - total * discount / 100), rounding);
                else
                    total = Lorsanix.Framework.Utilities.Math.Round(total, rounding);

                // The Validating handler stays attached, so leaving the total editor still calls
                // ShowPositionCalculationDialog. With the flag unchanged, no dialog opens.
                this.textEditTotal.EditValue = total;

            }
            catch (Exception ex)
            {
                this.Log().Error("Error while updating total.", ex);
            }
            finally
            {
                // Reattached in finally so a failed calculation does not leave user edits of the
                // total undetected.
                this.textEditTotal.EditValueChanged += this.textEditTotal_EditValueChanged;
            }
        }

        /// <summary>
        /// Sets the quantity mask and display format from the article's unit. Without an article or
        /// unit, only the unit label is cleared and the previous mask stays.
        /// </summary>
        private void UpdateEinheit()
        {
            // Read once, because the display format below needs the line's current quantity.
            var pos = this.Position;

            // Read from the number selector alone. The two selectors hold the same article, since
            // they update each other and share one binding.
            Artikel artikel = this.spinEditArtikelNr.Value as Artikel;
            if(artikel != null && artikel.Einheit != null)
            {
                this.labelEinheitText.Text = artikel.Einheit.Kurzbezeichnung1;
                // The unit's mask replaces the designer's "f2" mask. With UseMaskAsDisplayFormat
                // off, DevExpress shows the DisplayFormat below whenever the editor is not being
                // edited.
                this.textEditMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.textEditMenge.Properties.DisplayFormat.FormatType = FormatType.Numeric;

                this.textEditMenge.Properties.Mask.EditMask = artikel.Einheit.GetQuantityDevexpressFormatString();
                this.textEditMenge.Properties.Mask.UseMaskAsDisplayFormat = false;

                // The display format depends on the current quantity, so it is rebuilt whenever
                // the article changes.
                this.textEditMenge.Properties.DisplayFormat.FormatString = "{0:" + artikel.Einheit.GetQuantityDefaultFormatString(pos.Menge) + "}";
            }
            else
            {
                // The label is cleared, but the mask and display format of the previous article
                // stay in place.
                this.labelEinheitText.Text = string.Empty;
            }
        }

        /// <summary>
        /// Sets the rate on the position only when a product and a VAT code are both present. In
        /// every other case the current rate is left alone.
        /// </summary>
        private void UpdateMwstSatz()
        {
            // Writes to the position directly, not through the rate editor. The binding carries
            // the new rate to the lookup.
            if (this.Position != null && this.Position.Produkt != null && this.Position.MwstCode != null)
            {
                // An exclusive or inclusive code takes the rate valid now from the product's VAT
                // group. Any other code uses its own group's current rate.
                if (this.Position.MwstCode.IsExklusiv || this.Position.MwstCode.IsInklusiv)
                {
                    // A product without a VAT group leaves the rate unchanged, even for an
                    // exclusive or inclusive code.
                    if (this.Position.Produkt.MwstGruppe != null)
                        this.Position.MwstSatz = this.Position.Produkt.MwstGruppe.GetMwstSatz(DateTime.Now);
                }
                else
                {
                    // The code's group is used without a null check of its own.
                    this.Position.MwstSatz = this.Position.MwstCode.MwstGruppe.MwstSatzAktuell;
                }
            }
        }

        /// <summary>
        /// The price comes from the article and is gross for an inclusive VAT code and net
        /// otherwise. Writing it raises the price handler, which recomputes the amount and total.
        /// </summary>
        private void UpdatePreis()
        {
            // Without an article or a loaded line, the price editor keeps its value.
            Artikel artikel = this.spinEditArtikelNr.Value as Artikel;
            if (artikel != null && this.Position != null)
            {
                // Stays 0 only if neither branch runs, which cannot happen once the guard above is
                // passed.
                decimal preis = default(decimal);

                if (this.Position.MwstCode != null && this.Position.MwstCode.IsInklusiv)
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
        /// Runs when the total editor validates. The dialog appears only if the user changed the
        /// total since the last load or recompute.
        /// </summary>
        private void ShowPositionCalculationDialog()
        {
            if(this.isTotalPosDirty){
                var pos = this.Position;
                // This return leaves the method before the reset at its end, so the flag stays set
                // while no line is loaded.
                if (pos == null) return;

                // The dialog is filled from the position's fields, not from the editors' text, so
                // it sees the values the binding has already written, including the typed total.
                TotalPriceCalculationView form = new TotalPriceCalculationView();
                form.ProductText = pos.Text;
                form.Amount = pos.Menge;
                form.Price = pos.Preis;
                // The dialog needs a number, so a missing discount is passed as 0.
                form.Discount = pos.RabattProzent.GetValueOrDefault();
                form.Total = pos.TotalPosition;

                // The dialog result is not checked. Once the dialog closes, ChangeDiscount alone
                // decides which values are read back below.
                form.ShowDialog(this);

                try
                {
                    // Detached so writing the new price or discount does not call UpdateTotal,
                    // which would overwrite the total the user entered.
                    this.UnregisterEvents();

                    if (form.ChangeDiscount)
                    {
                        // In discount mode only the discount changes. Otherwise both price and
                        // discount are replaced, because the dialog returns the discount that goes
                        // with the new price.
                        this.textEditRabatt.EditValue = form.GetNewDiscount();
                    }
                    else
                    {
                        this.textEditPreis.EditValue = form.GetNewPrice();
                        this.textEditRabatt.EditValue = form.GetDiscountAssociatedWithNewPrice();
                    }
                }
                finally
                {
                    // After this, later price or discount edits again recompute the total from
                    // quantity, price and discount.
                    this.RegisterEvents();
                }
            }

            // Cleared on every path so the dialog does not come back on the next validation
            // without a new edit.
            this.isTotalPosDirty = false;
        }

        /// <summary>
        /// Wires the editor to the series' data manager: product and tax-rate lookups in the
        /// manager's session, the field bindings, and the inner editors' changes forwarded as
        /// AnyChange.
        /// </summary>
        internal void Init(Lorsanix.Framework.UI.WinForms.Components.XpoDataManager dataManager)
        {
            // Both lookups use the data manager's session, so the article and rate objects they
            // return belong to the same session as the edited line.
            var session = dataManager.Repository.Session;
            // One repository instance serves both selectors, so both search the same articles.
            this.spinEditArtikelNr.BusinessLogic = this.spinEditArtikelBez.BusinessLogic = IoC.Resolve<Lorsanix.Data.Contracts.ProductMgmt.IArticleRepository>(session);
            this.gridLookUpEditMwstSatz.Repository = IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ITaxRateRepository>(session);
            // The repository is assigned first, so Fill has a source to load the rate list from.
            this.gridLookUpEditMwstSatz.Fill();
            this.InitDataBindings();
            // The array order sets the order in which Validate asks the editors.
            // memoEditBeschreibung is left out, so it is neither validated nor forwarded as
            // AnyChange.
            this.editControls = new IXpoEditable[]
            {
                this.spinEditArtikelNr, this.spinEditArtikelBez, this.memoEditDrucktext, this.memoEditPositionstext,
                this.textEditMenge, this.textEditPreis, this.textEditRabatt, this.textEditTotal, this.gridLookUpEditMwstSatz,
                this.textEditKonto, this.textEditErtragminderungsKonto, this.textEditKostenstelle, this.checkEditDokumentenRabattAktiv
            };
            // Each call of Init subscribes again, so a second Init would forward every change
            // twice.
            foreach (var editControl in this.editControls)
            {
                editControl.AnyChange += this.editControl_AnyChange;
            }
        }

        /// <summary>
        /// Runs when the control is first shown, after Init has usually been called by the owner.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(
                e);
            // Applied after base loading, once the group's child controls exist.
            new TabOrderController(this.groupArtikel).SetTabOrder(TabOrderController.TabScheme.AcrossFirst);
        }

        /// <summary>
        /// Passes the inner editor as sender, so listeners see which child changed rather than this
        /// panel. AnyChange has no default delegate, so the null check is needed.
        /// </summary>
        void editControl_AnyChange(object sender, EventArgs e)
        {
            if (this.AnyChange != null)
            {
                this.AnyChange(sender, e);
            }
        }


        #region UI Events

        /// <summary>
        /// Without a loaded line, only the partner selector is synced. The Update calls below still
        /// run, and each has its own null checks.
        /// </summary>
        private void spinEditArtikelNr_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The two article selectors update each other. Detaching the partner's handler
                // stops an endless ping-pong of ValueChanged events.
                this.spinEditArtikelBez.ValueChanged -= this.spinEditArtikelBez_ValueChanged;

                Artikel artikel = this.spinEditArtikelNr.Value as Artikel;
                // Sets the partner's Value while its handler is detached, so the partner's copy of
                // the article fields does not run a second time.
                this.spinEditArtikelBez.Value = artikel;

                if (artikel != null && this.Position != null)
                {
                    // These writes go to bound editors, so the binding carries the article's
                    // values into the line.
                    this.memoEditDrucktext.EditValue = artikel.Drucktext1;
                    this.memoEditPositionstext.EditValue = artikel.Positionstext1;
                    this.memoEditBeschreibung.EditValue = artikel.Beschreibung;

                    this.textEditKostenstelle.EditValue = artikel.Kostenstelle2;
                    this.textEditKonto.EditValue = artikel.ErtragsKonto2;

                    // A missing VAT group leaves the previously chosen rate in place.
                    if (artikel.MwstGruppe != null)
                    {
                        this.gridLookUpEditMwstSatz.EditValue = artikel.MwstGruppe.GetMwstSatz(DateTime.Now);
                    }

                    decimal preis = default(decimal);

                    if (this.Position.MwstCode != null && this.Position.MwstCode.IsInklusiv)
                    {
                        preis = artikel.GetVerkaufsPreisInklusiv(DateTime.Now);
                    }
                    else
                    {
                        preis = artikel.GetVerkaufsPreisExklusiv(DateTime.Now);
                    }

                    this.textEditPreis.EditValue = preis;

                    // An article without its own setting counts as taking part in the document
                    // discount.
                    this.checkEditDokumentenRabattAktiv.EditValue = artikel.DokumentenRabattAktiv2 ?? true;
                }

                // Order matters: the VAT rate and price are set before the amount and total, which
                // read the rate's rounding and the price.
                this.UpdateEinheit();
                // Can replace the rate chosen from the article: for a code that is neither
                // exclusive nor inclusive, the code's own group rate wins.
                this.UpdateMwstSatz();
                this.UpdatePreis();
                this.UpdateBetrag();
                this.UpdateTotal();
            }
            finally
            {
                this.spinEditArtikelBez.ValueChanged += this.spinEditArtikelBez_ValueChanged;
            }
        }

        /// <summary>
        /// Runs only when the description selector itself changes. A change that starts in the
        /// number selector never reaches it.
        /// </summary>
        private void spinEditArtikelBez_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guard as in the number selector, in the other direction.
                this.spinEditArtikelNr.ValueChanged -= this.spinEditArtikelNr_ValueChanged;

                Artikel artikel = this.spinEditArtikelBez.Value as Artikel;
                this.spinEditArtikelNr.Value = artikel;

                if (artikel != null && this.Position != null)
                {
                    this.memoEditDrucktext.EditValue = artikel.Drucktext1;
                    this.memoEditPositionstext.EditValue = artikel.Positionstext1;
                    this.memoEditBeschreibung.EditValue = artikel.Beschreibung;

                    // Reads Kostenstelle and ErtragsKonto, while the number handler reads
                    // Kostenstelle2 and ErtragsKonto2. Which selector the user changes therefore
                    // decides which pair is copied.
                    this.textEditKostenstelle.EditValue = artikel.Kostenstelle;
                    this.textEditKonto.EditValue = artikel.ErtragsKonto;

                    if (artikel.MwstGruppe != null)
                    {
                        this.gridLookUpEditMwstSatz.EditValue = artikel.MwstGruppe.GetMwstSatz(DateTime.Now);
                    }

                    decimal preis = default(decimal);

                    if (this.Position.MwstCode != null && this.Position.MwstCode.IsInklusiv)
                    {
                        preis = artikel.GetVerkaufsPreisInklusiv(DateTime.Now);
                    }
                    else
                    {
                        preis = artikel.GetVerkaufsPreisExklusiv(DateTime.Now);
                    }

                    this.textEditPreis.EditValue = preis;

                    // As in the number handler, a missing article setting becomes true.
                    this.checkEditDokumentenRabattAktiv.EditValue = artikel.DokumentenRabattAktiv2 ?? true;
                }
                else if(this.Position != null && artikel == null)
                {
                    // Clearing the article also clears the print and position texts, so no stale
                    // article text stays on the line.
                    this.Position.Text = this.Position.Positionstext = string.Empty;
                }

                // Same order as in the number handler: rate and price before amount and total.
                this.UpdateEinheit();
                this.UpdateMwstSatz();
                this.UpdatePreis();
                this.UpdateBetrag();
                this.UpdateTotal();
            }
            finally
            {
                // Reattached in finally, so a failed update does not leave the two selectors
                // unlinked.
                this.spinEditArtikelNr.ValueChanged += this.spinEditArtikelNr_ValueChanged;
            }
        }

        /// <summary>
        /// The amount and the total are independent of each other, but both read the new price.
        /// </summary>
        private void textEditPreis_EditValueChanged(object sender, EventArgs e)
        {
            this.UpdateBetrag();
            this.UpdateTotal();
        }

        /// <summary>
        /// Copies the parsed quantity text back into the position when the editor gets focus.
        /// Unparsable text is ignored, and an equal value is not written, so no needless change is
        /// raised.
        /// </summary>
        private void textEditMenge_GotFocus(object sender, EventArgs e)
        {
            var pos = this.Position;
            if (pos == null) return;
            decimal newValue;
            // Parses with the current culture and the default number style, which also accepts
            // grouped text such as 1,234.50.
            if (!decimal.TryParse(this.textEditMenge.Text, out newValue)) return;
            if (pos.Menge != newValue)
            {
                // Writes to the position and not to the editor, so the quantity editor's change
                // handler is not called from here directly.
                pos.Menge = newValue;
            }
        }

        /// <summary>
        /// Quantity changes refresh both the undiscounted amount and the discounted total.
        /// </summary>
        private void textEditMenge_EditValueChanged(object sender, EventArgs e)
        {
            this.UpdateBetrag();
            this.UpdateTotal();
        }

        /// <summary>
        /// Only the total depends on the discount. The amount label is always undiscounted.
        /// </summary>
        private void textEditRabatt_EditValueChanged(object sender, EventArgs e)
        {
            this.UpdateTotal();
        }

        /// <summary>
        /// Marks that the user changed the total, which the calculation dialog acts on during
        /// validation.
        /// </summary>
        void textEditTotal_EditValueChanged(object sender, EventArgs e)
        {
            // Only the flag is set here. The dialog waits for Validating, so it does not open on
            // every keystroke.
            this.isTotalPosDirty = true;
        }

        /// <summary>
        /// e.Cancel is never set, so focus always leaves the total editor after the dialog.
        /// </summary>
        void textEditTotal_Validating(object sender, CancelEventArgs e)
        {
            this.ShowPositionCalculationDialog();
        }

        /// <summary>
        /// Every other button on the price editor, and a button without a tag, is ignored.
        /// </summary>
        private void textEditPreis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The tag must match the one given to the price button in the designer, or the click
            // is ignored.
            if(e.Button.Tag != null && e.Button.Tag.ToString().Equals("__PREIS__"))
            {
                // With no article or no loaded line, the click changes nothing.
                Artikel artikel = this.spinEditArtikelNr.Value as Artikel;
                if (artikel != null && this.Position != null)
                {
                    decimal preis = default(decimal);

                    if (this.Position.MwstCode != null && this.Position.MwstCode.IsInklusiv)
                    {
                        // Reloads the article's current price using the same gross/net rule as
                        // choosing an article.
                        preis = artikel.GetVerkaufsPreisInklusiv(DateTime.Today);
                    }
                    else
                    {
                        // Passes today's date at midnight, whereas UpdatePreis and the selector
                        // handlers pass the current time.
                        preis = artikel.GetVerkaufsPreisExklusiv(DateTime.Today);
                    }
                    // Written with handlers attached, so the price handler then recomputes the
                    // amount label and the total.
                    this.textEditPreis.EditValue = preis;
                }
            }
        }

        #endregion UI Events

        /// <summary>
        /// Replaces the caption shown beside the position text editor.
        /// </summary>
        private void SetPositionstextLabel(string text)
        {
            this.labelPositionstext.Text = text;
        }

        /// <summary>
        /// Raised only through editControl_AnyChange, once for each child change that the editors
        /// in editControls report.
        /// </summary>
        public event AnyChangeHandler AnyChange;
        /// <summary>
        /// These properties only store values. Setting ReadOnly here does not change any child
        /// editor.
        /// </summary>
        public bool RaiseAnyChangeEvent { get; set; }
        public bool ReadOnly { get; set; }
        public bool IgnoreReadOnly { get; set; }
        /// <summary>
        /// Stored separately from Position, so setting it neither loads nor clears a line.
        /// </summary>
        public object Value { get; set; }
        public bool IgnoreClearValue { get; set; }

        /// <summary>
        /// Returns null, so this panel adds no rules of its own. Its checks run through Validate
        /// instead.
        /// </summary>
        public Validation Validation
        {
            get { return null; }
        }

        /// <summary>
        /// Clearing goes through the Position setter, so handlers are detached during the reset and
        /// the dirty flag is cleared.
        /// </summary>
        public void ClearValue()
        {
            this.Position = null;
        }

        /// <summary>
        /// Returns true when any child editor reports an error. With no position loaded, it always
        /// returns false.
        /// </summary>
        public bool Validate(ValidationSummaryEventArgs summary)
        {
            // Stays false when no line is loaded or editControls is still empty.
            bool hasError = false;

            if (this.Position != null)
            {
                foreach (IXpoEditable editControl in this.editControls)
                {
                    // OR-accumulated so every editor still adds its messages to the summary after
                    // an earlier one has failed.
                    hasError |= editControl.Validate(summary);
                }
            }
            // True if at least one editor reported an error.
            return hasError;
        }

        /// <summary>
        /// Only stored. No code in this class reads it.
        /// </summary>
        public Lorsanix.Framework.UI.WinForms.Binding Binding { get; set; }

        #region Component Designer generated code

        /// <summary>
        /// barManagerMain is created with this container, so disposing the container also disposes
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, then base.Dispose. WinForms disposes child controls
        /// there as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three groups for article, prices and other fields inside a scrolling panel. No
        /// change handlers are attached here; RegisterEvents does that through the Position setter.
        /// The "__PREIS__" tag given to the price button is the one textEditPreis_ButtonClick
        /// checks, and the rate lookup's DisplayLabel fills labelMwstSatzProzent with the rate in
        /// percent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.labelMwst = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelMenge = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditTotal = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupArtikel = new DevExpress.XtraEditors.GroupControl();
            this.memoEditBeschreibung = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.spinEditArtikelBez = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.label3 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label2 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label1 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.spinEditArtikelNr = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.labelMwstSatzProzent = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.gridLookUpEditMwstSatz = new Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit();
            this.gridLookUpEditMwstSatzView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGueltigAb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGruppenBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditMenge = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupDiverses = new DevExpress.XtraEditors.GroupControl();
            this.checkEditDokumentenRabattAktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.labelKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label4 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelKonto = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditErtragminderungsKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.memoEditPositionstext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.labelPositionstext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.groupPreise = new DevExpress.XtraEditors.GroupControl();
            this.textEditRabatt = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelEinheitText = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditPreis = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelBetragValue = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelRabatt = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelPreis = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelTotal = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelRabattProzent = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupArtikel)).BeginInit();
            this.groupArtikel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBeschreibung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDrucktext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtikelBez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtikelNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatzView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMenge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDiverses)).BeginInit();
            this.groupDiverses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDokumentenRabattAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKostenstelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragminderungsKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreise)).BeginInit();
            this.groupPreise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRabatt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreis.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMwst
            // 
            this.labelMwst.AutoSize = true;
            this.labelMwst.LinkedEditControl = null;
            this.labelMwst.Location = new System.Drawing.Point(23, 34);
            this.labelMwst.Name = "labelMwst";
            this.labelMwst.Size = new System.Drawing.Size(32, 13);
            this.labelMwst.TabIndex = 0;
            this.labelMwst.Text = "Mwst";
            // 
            // labelMenge
            // 
            this.labelMenge.AutoSize = true;
            this.labelMenge.LinkedEditControl = null;
            this.labelMenge.Location = new System.Drawing.Point(23, 8);
            this.labelMenge.Name = "labelMenge";
            this.labelMenge.Size = new System.Drawing.Size(39, 13);
            this.labelMenge.TabIndex = 0;
            this.labelMenge.Text = "Menge";
            // 
            // textEditTotal
            // 
            this.textEditTotal.AllowNegativeValues = true;
            this.textEditTotal.FireRequestSelection = true;
            this.textEditTotal.IgnoreClearValue = true;
            this.textEditTotal.Location = new System.Drawing.Point(538, 31);
            this.textEditTotal.Name = "textEditTotal";
            this.textEditTotal.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.textEditTotal.Properties.Appearance.Options.UseBackColor = true;
            this.textEditTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditTotal.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.textEditTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditTotal.Properties.Mask.EditMask = "n2";
            this.textEditTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditTotal.ReadOnly = false;
            this.textEditTotal.Size = new System.Drawing.Size(180, 20);
            this.textEditTotal.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
            this.textEditTotal.TabIndex = 7;
            this.textEditTotal.Validation.Mandatory = true;
            this.textEditTotal.Value = null;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(928, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 369);
            // 
            // groupArtikel
            // 
            this.groupArtikel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupArtikel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupArtikel.AppearanceCaption.Options.UseFont = true;
            this.groupArtikel.AppearanceCaption.Options.UseTextOptions = true;
            this.groupArtikel.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupArtikel.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupArtikel.Controls.Add(this.memoEditBeschreibung);
            this.groupArtikel.Controls.Add(this.memoEditDrucktext);
            this.groupArtikel.Controls.Add(this.spinEditArtikelBez);
            this.groupArtikel.Controls.Add(this.label3);
            this.groupArtikel.Controls.Add(this.label2);
            this.groupArtikel.Controls.Add(this.label1);
            this.groupArtikel.Controls.Add(this.labelDrucktext);
            this.groupArtikel.Controls.Add(this.spinEditArtikelNr);
            this.groupArtikel.Location = new System.Drawing.Point(3, 3);
            this.groupArtikel.Name = "groupArtikel";
            this.groupArtikel.Size = new System.Drawing.Size(920, 103);
            this.groupArtikel.TabIndex = 9;
            this.groupArtikel.Text = "Artikel";
            // 
            // memoEditBeschreibung
            // 
            this.memoEditBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditBeschreibung.IgnoreClearValue = true;
            this.memoEditBeschreibung.IgnoreReadOnly = true;
            this.memoEditBeschreibung.Location = new System.Drawing.Point(99, 57);
            this.memoEditBeschreibung.Name = "memoEditBeschreibung";
            this.memoEditBeschreibung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditBeschreibung.Properties.ReadOnly = true;
            this.memoEditBeschreibung.RaiseAnyChangeEvent = true;
            this.memoEditBeschreibung.ReadOnly = true;
            this.memoEditBeschreibung.Size = new System.Drawing.Size(816, 41);
            this.memoEditBeschreibung.TabIndex = 2;
            this.memoEditBeschreibung.UseOptimizedRendering = true;
            this.memoEditBeschreibung.Validation.Mandatory = false;
            this.memoEditBeschreibung.Value = null;
            // 
            // memoEditDrucktext
            // 
            this.memoEditDrucktext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditDrucktext.IgnoreClearValue = true;
            this.memoEditDrucktext.IgnoreReadOnly = true;
            this.memoEditDrucktext.Location = new System.Drawing.Point(362, 6);
            this.memoEditDrucktext.Name = "memoEditDrucktext";
            this.memoEditDrucktext.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.memoEditDrucktext.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditDrucktext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditDrucktext.RaiseAnyChangeEvent = true;
            this.memoEditDrucktext.ReadOnly = false;
            this.memoEditDrucktext.Size = new System.Drawing.Size(553, 45);
            this.memoEditDrucktext.TabIndex = 1;
            this.memoEditDrucktext.UseOptimizedRendering = true;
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
            this.spinEditArtikelBez.IgnoreClearValue = true;
            this.spinEditArtikelBez.IgnoreReadOnly = true;
            this.spinEditArtikelBez.Location = new System.Drawing.Point(99, 31);
            this.spinEditArtikelBez.Name = "spinEditArtikelBez";
            this.spinEditArtikelBez.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditArtikelBez.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditArtikelBez.Properties.ReadOnly = true;
            this.spinEditArtikelBez.ReadOnly = true;
            this.spinEditArtikelBez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditArtikelBez.Size = new System.Drawing.Size(184, 20);
            this.spinEditArtikelBez.TabIndex = 0;
            this.spinEditArtikelBez.TabStop = false;
            this.spinEditArtikelBez.Validation.Mandatory = false;
            this.spinEditArtikelBez.Value = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.LinkedEditControl = null;
            this.label3.Location = new System.Drawing.Point(23, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Bezeichnung";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.LinkedEditControl = null;
            this.label2.Location = new System.Drawing.Point(23, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nr";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.LinkedEditControl = null;
            this.label1.Location = new System.Drawing.Point(23, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Beschreibung";
            // 
            // labelDrucktext
            // 
            this.labelDrucktext.AutoSize = true;
            this.labelDrucktext.LinkedEditControl = null;
            this.labelDrucktext.Location = new System.Drawing.Point(302, 8);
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
            this.spinEditArtikelNr.IgnoreClearValue = true;
            this.spinEditArtikelNr.IgnoreReadOnly = true;
            this.spinEditArtikelNr.Location = new System.Drawing.Point(99, 5);
            this.spinEditArtikelNr.Name = "spinEditArtikelNr";
            this.spinEditArtikelNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.spinEditArtikelNr.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditArtikelNr.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditArtikelNr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditArtikelNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditArtikelNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditArtikelNr.Properties.ReadOnly = true;
            this.spinEditArtikelNr.ReadOnly = true;
            this.spinEditArtikelNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditArtikelNr.Size = new System.Drawing.Size(184, 20);
            this.spinEditArtikelNr.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
            this.spinEditArtikelNr.TabIndex = 0;
            this.spinEditArtikelNr.TabStop = false;
            this.spinEditArtikelNr.Validation.Mandatory = true;
            this.spinEditArtikelNr.Value = null;
            // 
            // labelMwstSatzProzent
            // 
            this.labelMwstSatzProzent.AutoSize = true;
            this.labelMwstSatzProzent.LinkedEditControl = null;
            this.labelMwstSatzProzent.Location = new System.Drawing.Point(232, 34);
            this.labelMwstSatzProzent.Name = "labelMwstSatzProzent";
            this.labelMwstSatzProzent.Size = new System.Drawing.Size(0, 13);
            this.labelMwstSatzProzent.TabIndex = 0;
            // 
            // gridLookUpEditMwstSatz
            // 
            this.gridLookUpEditMwstSatz.Repository = null;
            this.gridLookUpEditMwstSatz.DisplayFormat = "[Bezeichnung1] ";
            this.gridLookUpEditMwstSatz.DisplayLabel = this.labelMwstSatzProzent;
            this.gridLookUpEditMwstSatz.DisplayLabelFormat = "[Satz] %";
            this.gridLookUpEditMwstSatz.Filter = null;
            this.gridLookUpEditMwstSatz.IgnoreClearValue = true;
            this.gridLookUpEditMwstSatz.InactiveProperty = "Inactive";
            this.gridLookUpEditMwstSatz.Location = new System.Drawing.Point(99, 31);
            this.gridLookUpEditMwstSatz.Name = "gridLookUpEditMwstSatz";
            this.gridLookUpEditMwstSatz.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.gridLookUpEditMwstSatz.Properties.Appearance.Options.UseBackColor = true;
            this.gridLookUpEditMwstSatz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridLookUpEditMwstSatz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditMwstSatz.Properties.View = this.gridLookUpEditMwstSatzView;
            this.gridLookUpEditMwstSatz.ReadOnly = false;
            this.gridLookUpEditMwstSatz.Size = new System.Drawing.Size(129, 20);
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
            // textEditMenge
            // 
            this.textEditMenge.FireRequestSelection = true;
            this.textEditMenge.IgnoreClearValue = true;
            this.textEditMenge.Location = new System.Drawing.Point(99, 5);
            this.textEditMenge.Name = "textEditMenge";
            this.textEditMenge.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.textEditMenge.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMenge.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMenge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditMenge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditMenge.Properties.Mask.EditMask = "f2";
            this.textEditMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMenge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMenge.ReadOnly = false;
            this.textEditMenge.Size = new System.Drawing.Size(129, 20);
            this.textEditMenge.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
            this.textEditMenge.TabIndex = 5;
            this.textEditMenge.Validation.Mandatory = true;
            this.textEditMenge.Value = null;
            // 
            // barManagerMain
            // 
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(928, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 369);
            this.barDockControlBottom.Size = new System.Drawing.Size(928, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 369);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, 272);
            this.xtraScrollableControl1.Controls.Add(this.groupArtikel);
            this.xtraScrollableControl1.Controls.Add(this.groupDiverses);
            this.xtraScrollableControl1.Controls.Add(this.groupPreise);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(928, 369);
            this.xtraScrollableControl1.TabIndex = 24;
            // 
            // groupDiverses
            // 
            this.groupDiverses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupDiverses.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupDiverses.AppearanceCaption.Options.UseFont = true;
            this.groupDiverses.AppearanceCaption.Options.UseTextOptions = true;
            this.groupDiverses.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupDiverses.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupDiverses.Controls.Add(this.checkEditDokumentenRabattAktiv);
            this.groupDiverses.Controls.Add(this.labelKostenstelle);
            this.groupDiverses.Controls.Add(this.label4);
            this.groupDiverses.Controls.Add(this.labelKonto);
            this.groupDiverses.Controls.Add(this.textEditKostenstelle);
            this.groupDiverses.Controls.Add(this.textEditErtragminderungsKonto);
            this.groupDiverses.Controls.Add(this.textEditKonto);
            this.groupDiverses.Controls.Add(this.memoEditPositionstext);
            this.groupDiverses.Controls.Add(this.labelPositionstext);
            this.groupDiverses.Location = new System.Drawing.Point(3, 178);
            this.groupDiverses.Name = "groupDiverses";
            this.groupDiverses.Size = new System.Drawing.Size(920, 188);
            this.groupDiverses.TabIndex = 0;
            this.groupDiverses.Text = "Diverses";
            // 
            // checkEditDokumentenRabattAktiv
            // 
            this.checkEditDokumentenRabattAktiv.IgnoreClearValue = true;
            this.checkEditDokumentenRabattAktiv.Location = new System.Drawing.Point(409, 31);
            this.checkEditDokumentenRabattAktiv.Name = "checkEditDokumentenRabattAktiv";
            this.checkEditDokumentenRabattAktiv.Properties.Caption = "Position für Dokumenten-Rabatt berücksichtigen";
            this.checkEditDokumentenRabattAktiv.Size = new System.Drawing.Size(272, 19);
            this.checkEditDokumentenRabattAktiv.TabIndex = 36;
            this.checkEditDokumentenRabattAktiv.Validation.Mandatory = false;
            this.checkEditDokumentenRabattAktiv.Value = false;
            // 
            // labelKostenstelle
            // 
            this.labelKostenstelle.AutoSize = true;
            this.labelKostenstelle.LinkedEditControl = null;
            this.labelKostenstelle.Location = new System.Drawing.Point(23, 34);
            this.labelKostenstelle.Name = "labelKostenstelle";
            this.labelKostenstelle.Size = new System.Drawing.Size(65, 13);
            this.labelKostenstelle.TabIndex = 33;
            this.labelKostenstelle.Text = "Kostenstelle";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.LinkedEditControl = null;
            this.label4.Location = new System.Drawing.Point(408, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Ertragminderungs-Konto";
            // 
            // labelKonto
            // 
            this.labelKonto.AutoSize = true;
            this.labelKonto.LinkedEditControl = null;
            this.labelKonto.Location = new System.Drawing.Point(23, 8);
            this.labelKonto.Name = "labelKonto";
            this.labelKonto.Size = new System.Drawing.Size(35, 13);
            this.labelKonto.TabIndex = 32;
            this.labelKonto.Text = "Konto";
            // 
            // textEditKostenstelle
            // 
            this.textEditKostenstelle.IgnoreClearValue = true;
            this.textEditKostenstelle.Location = new System.Drawing.Point(99, 31);
            this.textEditKostenstelle.Name = "textEditKostenstelle";
            this.textEditKostenstelle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditKostenstelle.ReadOnly = false;
            this.textEditKostenstelle.Size = new System.Drawing.Size(200, 20);
            this.textEditKostenstelle.TabIndex = 35;
            this.textEditKostenstelle.Validation.Mandatory = false;
            this.textEditKostenstelle.Value = null;
            // 
            // textEditErtragminderungsKonto
            // 
            this.textEditErtragminderungsKonto.IgnoreClearValue = true;
            this.textEditErtragminderungsKonto.Location = new System.Drawing.Point(538, 5);
            this.textEditErtragminderungsKonto.Name = "textEditErtragminderungsKonto";
            this.textEditErtragminderungsKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditErtragminderungsKonto.ReadOnly = false;
            this.textEditErtragminderungsKonto.Size = new System.Drawing.Size(180, 20);
            this.textEditErtragminderungsKonto.TabIndex = 34;
            this.textEditErtragminderungsKonto.Validation.Mandatory = false;
            this.textEditErtragminderungsKonto.Value = null;
            // 
            // textEditKonto
            // 
            this.textEditKonto.IgnoreClearValue = true;
            this.textEditKonto.Location = new System.Drawing.Point(99, 5);
            this.textEditKonto.Name = "textEditKonto";
            this.textEditKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditKonto.ReadOnly = false;
            this.textEditKonto.Size = new System.Drawing.Size(200, 20);
            this.textEditKonto.TabIndex = 34;
            this.textEditKonto.Validation.Mandatory = false;
            this.textEditKonto.Value = null;
            // 
            // memoEditPositionstext
            // 
            this.memoEditPositionstext.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditPositionstext.IgnoreClearValue = true;
            this.memoEditPositionstext.IgnoreReadOnly = true;
            this.memoEditPositionstext.Location = new System.Drawing.Point(99, 54);
            this.memoEditPositionstext.Name = "memoEditPositionstext";
            this.memoEditPositionstext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditPositionstext.RaiseAnyChangeEvent = true;
            this.memoEditPositionstext.ReadOnly = false;
            this.memoEditPositionstext.Size = new System.Drawing.Size(816, 129);
            this.memoEditPositionstext.TabIndex = 8;
            this.memoEditPositionstext.UseOptimizedRendering = true;
            this.memoEditPositionstext.Validation.Mandatory = false;
            this.memoEditPositionstext.Value = null;
            // 
            // labelPositionstext
            // 
            this.labelPositionstext.AutoEllipsis = true;
            this.labelPositionstext.LinkedEditControl = null;
            this.labelPositionstext.Location = new System.Drawing.Point(25, 56);
            this.labelPositionstext.Name = "labelPositionstext";
            this.labelPositionstext.Size = new System.Drawing.Size(71, 27);
            this.labelPositionstext.TabIndex = 0;
            this.labelPositionstext.Text = "Positionstext";
            // 
            // groupPreise
            // 
            this.groupPreise.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPreise.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupPreise.AppearanceCaption.Options.UseFont = true;
            this.groupPreise.AppearanceCaption.Options.UseTextOptions = true;
            this.groupPreise.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupPreise.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupPreise.Controls.Add(this.labelMwstSatzProzent);
            this.groupPreise.Controls.Add(this.gridLookUpEditMwstSatz);
            this.groupPreise.Controls.Add(this.labelMwst);
            this.groupPreise.Controls.Add(this.textEditMenge);
            this.groupPreise.Controls.Add(this.labelMenge);
            this.groupPreise.Controls.Add(this.textEditTotal);
            this.groupPreise.Controls.Add(this.textEditRabatt);
            this.groupPreise.Controls.Add(this.labelEinheitText);
            this.groupPreise.Controls.Add(this.textEditPreis);
            this.groupPreise.Controls.Add(this.labelBetragValue);
            this.groupPreise.Controls.Add(this.labelRabatt);
            this.groupPreise.Controls.Add(this.labelPreis);
            this.groupPreise.Controls.Add(this.labelTotal);
            this.groupPreise.Controls.Add(this.labelRabattProzent);
            this.groupPreise.Location = new System.Drawing.Point(3, 112);
            this.groupPreise.Name = "groupPreise";
            this.groupPreise.Size = new System.Drawing.Size(920, 60);
            this.groupPreise.TabIndex = 0;
            this.groupPreise.Text = "Preise";
            // 
            // textEditRabatt
            // 
            this.textEditRabatt.FireRequestSelection = true;
            this.textEditRabatt.IgnoreClearValue = true;
            this.textEditRabatt.Location = new System.Drawing.Point(364, 31);
            this.textEditRabatt.Name = "textEditRabatt";
            this.textEditRabatt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditRabatt.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditRabatt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRabatt.Properties.Mask.EditMask = "n4";
            this.textEditRabatt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRabatt.ReadOnly = false;
            this.textEditRabatt.Size = new System.Drawing.Size(123, 20);
            this.textEditRabatt.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
            this.textEditRabatt.TabIndex = 7;
            this.textEditRabatt.Validation.Mandatory = false;
            this.textEditRabatt.Value = null;
            // 
            // labelEinheitText
            // 
            this.labelEinheitText.AutoSize = true;
            this.labelEinheitText.LinkedEditControl = null;
            this.labelEinheitText.Location = new System.Drawing.Point(232, 8);
            this.labelEinheitText.Name = "labelEinheitText";
            this.labelEinheitText.Size = new System.Drawing.Size(73, 13);
            this.labelEinheitText.TabIndex = 0;
            this.labelEinheitText.Text = "[Einheit-Text]";
            // 
            // textEditPreis
            // 
            this.textEditPreis.AllowNegativeValues = true;
            this.textEditPreis.FireRequestSelection = true;
            this.textEditPreis.IgnoreClearValue = true;
            this.textEditPreis.Location = new System.Drawing.Point(364, 5);
            this.textEditPreis.Name = "textEditPreis";
            this.textEditPreis.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.textEditPreis.Properties.Appearance.Options.UseBackColor = true;
            this.textEditPreis.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPreis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPreis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            toolTipTitleItem1.Text = "Preis aktualisieren";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Übernimmt den aktuellen Preis des Artikels.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.textEditPreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "__PREIS__", superToolTip1, false)});
            this.textEditPreis.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditPreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPreis.Properties.Mask.EditMask = "n4";
            this.textEditPreis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPreis.ReadOnly = false;
            this.textEditPreis.Size = new System.Drawing.Size(123, 20);
            this.textEditPreis.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
            this.textEditPreis.TabIndex = 7;
            this.textEditPreis.Validation.Mandatory = true;
            this.textEditPreis.Value = null;
            // 
            // labelBetragValue
            // 
            this.labelBetragValue.LinkedEditControl = null;
            this.labelBetragValue.Location = new System.Drawing.Point(535, 8);
            this.labelBetragValue.Name = "labelBetragValue";
            this.labelBetragValue.Size = new System.Drawing.Size(180, 13);
            this.labelBetragValue.TabIndex = 0;
            this.labelBetragValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelRabatt
            // 
            this.labelRabatt.AutoSize = true;
            this.labelRabatt.LinkedEditControl = null;
            this.labelRabatt.Location = new System.Drawing.Point(491, 8);
            this.labelRabatt.Name = "labelRabatt";
            this.labelRabatt.Size = new System.Drawing.Size(39, 13);
            this.labelRabatt.TabIndex = 0;
            this.labelRabatt.Text = "Betrag";
            // 
            // labelPreis
            // 
            this.labelPreis.AutoSize = true;
            this.labelPreis.LinkedEditControl = null;
            this.labelPreis.Location = new System.Drawing.Point(326, 8);
            this.labelPreis.Name = "labelPreis";
            this.labelPreis.Size = new System.Drawing.Size(30, 13);
            this.labelPreis.TabIndex = 0;
            this.labelPreis.Text = "Preis";
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.LinkedEditControl = null;
            this.labelTotal.Location = new System.Drawing.Point(499, 34);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(31, 13);
            this.labelTotal.TabIndex = 0;
            this.labelTotal.Text = "Total";
            // 
            // labelRabattProzent
            // 
            this.labelRabattProzent.AutoSize = true;
            this.labelRabattProzent.LinkedEditControl = null;
            this.labelRabattProzent.Location = new System.Drawing.Point(302, 34);
            this.labelRabattProzent.Name = "labelRabattProzent";
            this.labelRabattProzent.Size = new System.Drawing.Size(54, 13);
            this.labelRabattProzent.TabIndex = 0;
            this.labelRabattProzent.Text = "Rabatt %";
            // 
            // InvoiceseriesCustomerPositionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InvoiceseriesCustomerPositionControl";
            this.Size = new System.Drawing.Size(928, 369);
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupArtikel)).EndInit();
            this.groupArtikel.ResumeLayout(false);
            this.groupArtikel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBeschreibung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDrucktext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtikelBez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtikelNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatzView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMenge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDiverses)).EndInit();
            this.groupDiverses.ResumeLayout(false);
            this.groupDiverses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDokumentenRabattAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKostenstelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErtragminderungsKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPositionstext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreise)).EndInit();
            this.groupPreise.ResumeLayout(false);
            this.groupPreise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRabatt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreis.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMwst;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMenge;
        /// <summary>
        /// A user edit here sets isTotalPosDirty. Programmatic writes from UpdateTotal do not.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditTotal;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupArtikel;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditBeschreibung;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditDrucktext;
        /// <summary>
        /// Shows the article by its short name and stays in sync with spinEditArtikelNr through the
        /// two ValueChanged handlers.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditArtikelBez;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label3;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label2;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label1;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDrucktext;
        /// <summary>
        /// Shows the article by number. The unit mask, the price button and UpdatePreis read the
        /// article from here.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditArtikelNr;
        /// <summary>
        /// Its text comes from the rate lookup's DisplayLabel format and shows the selected rate in
        /// percent.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMwstSatzProzent;
        private Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit gridLookUpEditMwstSatz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditMwstSatzView;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colSatz;
        private DevExpress.XtraGrid.Columns.GridColumn colGueltigAb;
        private DevExpress.XtraGrid.Columns.GridColumn colGruppenBezeichnung;
        /// <summary>
        /// Its mask starts as "f2" and is replaced by the unit's mask once an article with a unit
        /// is chosen.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMenge;
        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl groupDiverses;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditDokumentenRabattAktiv;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelKostenstelle;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label4;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditKostenstelle;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditErtragminderungsKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditPositionstext;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelPositionstext;
        private DevExpress.XtraEditors.GroupControl groupPreise;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditRabatt;
        /// <summary>
        /// Filled by UpdateEinheit with the unit's short name, and cleared when there is no article
        /// or unit.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelEinheitText;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditPreis;
        /// <summary>
        /// Not bound to any field. Only UpdateBetrag writes it, with the undiscounted amount.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelBetragValue;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelRabatt;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelPreis;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelTotal;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelRabattProzent;

        #endregion
    }
}
