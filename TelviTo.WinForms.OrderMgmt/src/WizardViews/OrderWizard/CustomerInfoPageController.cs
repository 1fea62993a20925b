/*
 * Lets the user check and edit the prospect's number, names, address, country, town, postal code,
 * language and state on the offer before the order is created. InitializeCore resolves four
 * repositories and hooks every editor so each edit revalidates the page and sets Next.
 * UpdateUICore ties those repositories to the offer repository's session, binds them to the lookup
 * editors, loads the offer's prospect fields and suggests a number. PageCommittedCore writes the
 * editor contents back onto the offer. UpdateUICore relies on InitializeCore having run first,
 * because the repository fields stay null until then.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts;
using TelviTo.Contracts.MainDataMgmt;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderWizard
{
    public partial class CustomerInfoPageController : WizardPage2Controller
    {
        /// <summary>
        /// These four stay null until InitializeCore resolves them, and UpdateUICore calls them
        /// without a null check.
        /// </summary>
        private ILanguageRepository blLanguage;
        private ICityRepository blPostalCodeCountry;
        private ICountryRepository blCountry;
        private ICustomerRepository blKunde;

        public CustomerInfoPageController(OrderWizardController controller, OrderWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
            : base(wizardPage) {

            WizardForm = wizardForm;
            Controller = controller;
        }

        public OrderWizardController Controller { get; }

        public OrderWizardView WizardForm { get; set; }

        /// <summary>
        /// Runs every field's validator into one shared summary, so all errors show at once rather
        /// than stopping at the first.
        /// </summary>
        private bool ValidateControls() {
            // A new summary is made on every call, so errors from an earlier check do not carry
            // over.
            ValidationSummaryEventArgs validationSummaryArgs = new ValidationSummaryEventArgs();
            
            WizardForm.textEditMainNr.Validate(validationSummaryArgs);
            WizardForm.textEditMainKundenZusatz.Validate(validationSummaryArgs);
            WizardForm.textEditMainKundenName.Validate(validationSummaryArgs);
            WizardForm.textEditMainKundenVorname.Validate(validationSummaryArgs);
            WizardForm.textEditMainKundenAnschrift1.Validate(validationSummaryArgs);
            WizardForm.textEditMainKundenAnschrift2.Validate(validationSummaryArgs);
            WizardForm.spinEditMainKundenLand.Validate(validationSummaryArgs);
            WizardForm.spinEditMainKundenOrt.Validate(validationSummaryArgs);
            WizardForm.spinEditMainKundenPlz.Validate(validationSummaryArgs);
            WizardForm.comboBoxEditMainKundenSprache.Validate(validationSummaryArgs);
            WizardForm.textEditKundeStaat.Validate(validationSummaryArgs);

            return !validationSummaryArgs.HasErrors;
        }

        /// <summary>
        /// Next stays disabled while any field fails validation.
        /// </summary>
        private void ApplyCanProceedButtonState() {
            // Called once after the page is loaded and again from ValueChanged on every edit.
            base.WizardPage.AllowNext = ValidateControls();
        }

        /// <summary>
        /// The repositories the page's editors look up in, and the recheck of Next on every edit.
        /// </summary>
        protected override void InitializeCore() {
            blLanguage = IoC.Resolve<ILanguageRepository>();
            blPostalCodeCountry = IoC.Resolve<ICityRepository>();
            blCountry = IoC.Resolve<ICountryRepository>();
            blKunde = IoC.Resolve<ICustomerRepository>();
            // This array holds the same eleven editors that ValidateControls checks, so every
            // validated field also triggers a recheck. Each call of InitializeCore adds another
            // subscription.
            foreach (var edit in new DevExpress.XtraEditors.BaseEdit[] { WizardForm.textEditMainNr, WizardForm.textEditMainKundenZusatz, WizardForm.textEditMainKundenName, WizardForm.textEditMainKundenVorname, WizardForm.textEditMainKundenAnschrift1, WizardForm.textEditMainKundenAnschrift2, WizardForm.spinEditMainKundenLand, WizardForm.spinEditMainKundenOrt, WizardForm.spinEditMainKundenPlz, WizardForm.comboBoxEditMainKundenSprache, WizardForm.textEditKundeStaat }) {
                edit.EditValueChanged += ValueChanged;
            }
        }

        protected override void UpdateUICore() {
            // Nothing can be shown until a proposal has been chosen.
            if(Controller.Offer == null) {
                return;
            }

            // The repositories are attached to the offer repository's session, so the looked-up
            // Land and Sprache objects belong to the same session as the offer they are assigned
            // to.
            blCountry.SyncSession(Controller.BusinessLogicOfferte);
            blLanguage.SyncSession(Controller.BusinessLogicOfferte);
            blPostalCodeCountry.SyncSession(Controller.BusinessLogicOfferte);
            blKunde.SyncSession(Controller.BusinessLogicOfferte);


            // Land looks up countries, while Ort and Plz share the one city repository.
            WizardForm.spinEditMainKundenLand.BusinessLogic = blCountry;

            WizardForm.spinEditMainKundenOrt.BusinessLogic = WizardForm.spinEditMainKundenPlz.BusinessLogic = this.blPostalCodeCountry;
            WizardForm.comboBoxEditMainKundenSprache.Repository = blLanguage;
            // Fill runs after Repository is set, so the language list is loaded from the
            // repository that has just been synced to the offer's session.
            WizardForm.comboBoxEditMainKundenSprache.Fill();

            // The stored number is shown first and is replaced below only when it is 0.
            WizardForm.textEditMainNr.Value = this.Controller.Offer.NeuNr;
            WizardForm.textEditMainKundenZusatz.Value = this.Controller.Offer.InteressentenZusatz;
            WizardForm.textEditMainKundenName.Value = this.Controller.Offer.InteressentenName;
            WizardForm.textEditMainKundenVorname.Value = this.Controller.Offer.InteressentenVorname;
            WizardForm.textEditMainKundenAnschrift1.Value = this.Controller.Offer.InteressentenAnschrift1;
            WizardForm.textEditMainKundenAnschrift2.Value = this.Controller.Offer.InteressentenAnschrift2;
            WizardForm.spinEditMainKundenLand.Value = this.Controller.Offer.InteressentenLand;
            WizardForm.spinEditMainKundenOrt.Value = this.Controller.Offer.InteressentenOrt;
            WizardForm.spinEditMainKundenPlz.Value = this.Controller.Offer.InteressentenPlz;
            WizardForm.comboBoxEditMainKundenSprache.Value = this.Controller.Offer.InteressentenSprache;
            WizardForm.textEditKundeStaat.Value = this.Controller.Offer.InteressentenStaat;

            // NeuNr 0 means no number has been assigned yet, so the next customer number is
            // suggested. The OrderWizardController.Offer setter resets it to 0 when the proposal
            // is changed.
            if (this.Controller.Offer.NeuNr == 0) {
                // Only the editor changes here; the offer keeps NeuNr 0 until the page is
                // committed.
                WizardForm.textEditMainNr.Value = this.blKunde.GetNextNumber();
            }

            // Checked once after all the values are loaded, so Next matches the filled page.
            ApplyCanProceedButtonState();
        }
        protected override void PageCommittedCore() {
            if(Controller.Offer == null) {
                return;
            }

            // Text that does not parse as a number leaves the previous NeuNr unchanged and does
            // not throw.
            if(Int64.TryParse(WizardForm.textEditMainNr.Text, out var longResult)) {
                // For example "1042" stores 1042, while "10a" leaves the old number.
                Controller.Offer.NeuNr = longResult;
            }
            Controller.Offer.InteressentenZusatz = WizardForm.textEditMainKundenZusatz.Text;
            Controller.Offer.InteressentenName = WizardForm.textEditMainKundenName.Text;
            Controller.Offer.InteressentenVorname = WizardForm.textEditMainKundenVorname.Text;
            Controller.Offer.InteressentenAnschrift1 = WizardForm.textEditMainKundenAnschrift1.Text;
            Controller.Offer.InteressentenAnschrift2 = WizardForm.textEditMainKundenAnschrift2.Text;
            // The Land and Sprache values are cast with as, so an unmatched selection stores null.
            Controller.Offer.InteressentenLand = WizardForm.spinEditMainKundenLand.Value as Land;
            // Ort and Plz are stored as plain text, unlike Land, which is stored as an entity.
            Controller.Offer.InteressentenOrt = WizardForm.spinEditMainKundenOrt.Text;
            Controller.Offer.InteressentenPlz = WizardForm.spinEditMainKundenPlz.Text;
            Controller.Offer.InteressentenSprache = WizardForm.comboBoxEditMainKundenSprache.Value as Sprache;
            Controller.Offer.InteressentenStaat = WizardForm.textEditKundeStaat.Text;
        }

        /// <summary>
        /// Forward navigation always goes to this wizard's SummaryPageController.
        /// </summary>
        public override Type GetNextPageController() {
            return typeof(SummaryPageController);
        }

        public override Type GetPreviousPageController() {
            return typeof(PositionSelectionPageController);
        }

        /// <summary>
        /// Shared by all eleven editors; which one changed does not matter, because the whole page
        /// is validated again.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e) {
            ApplyCanProceedButtonState();
        }
    }
}
