/*
 * Edits the new-customer data of the wizard's shared Proposal before the invoice is created.
 * InitializeCore resolves four lookup repositories and hooks eleven editors so that every edit
 * rechecks whether Next may be enabled. UpdateUICore relies on those repositories: it syncs them
 * with the offer repository, binds the lookup editors, copies the Proposal's fields into the
 * editors and suggests a number when none is set. PageCommittedCore writes the editor contents
 * back into the Proposal. The page always sits between position selection and the summary.
 */
using System;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors;

using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Controls;
using TelviTo.Contracts.CustomerMgmt;

using TelviTo.Contracts.MainDataMgmt;
using TelviTo.Contracts.TableMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.ProposalToInvoiceWizard
{
  public class CustomerInfoPageController : WizardPage2Controller
  {
    /// <summary>
    /// These stay null until InitializeCore resolves them, and UpdateUICore dereferences them
    /// without a check.
    /// </summary>
    private Lorsanix.Data.Contracts.MasterDataMgmt.ILanguageRepository blLanguage = null;
    private Lorsanix.Data.Contracts.MasterDataMgmt.ICityRepository blPostalCodeCountry = null;    
    private Lorsanix.Data.Contracts.MasterDataMgmt.ICountryRepository blCountry = null;
    private Lorsanix.Data.Contracts.CustomerMgmt.ICustomerRepository blKunde = null;

    public CustomerInfoPageController(ProposalToInvoiceWizardController controller, ProposalToInvoiceWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
      : base(wizardPage)
    {
      WizardForm = wizardForm;
      Controller = controller;
    }

    public ProposalToInvoiceWizardController Controller { get; }

    public ProposalToInvoiceWizardView WizardForm { get; set; }

    /// <summary>
    /// Every editor is validated against one shared summary, so the checks do not stop at the first
    /// failure. The page counts as valid only when no editor reported an error. This list must
    /// match the editors subscribed in InitializeCore, or some edits will not recheck the state.
    /// </summary>
    private bool ValidateControls()
    {
      ValidationSummaryEventArgs e = new ValidationSummaryEventArgs();
      WizardForm.textEditMainNr.Validate(e);
      WizardForm.textEditMainKundenZusatz.Validate(e);
      WizardForm.textEditMainKundenName.Validate(e);
      WizardForm.textEditMainKundenVorname.Validate(e);
      WizardForm.textEditMainKundenAnschrift1.Validate(e);
      WizardForm.textEditMainKundenAnschrift2.Validate(e);
      WizardForm.spinEditMainKundenLand.Validate(e);
      WizardForm.spinEditMainKundenOrt.Validate(e);
      WizardForm.spinEditMainKundenPlz.Validate(e);
      WizardForm.textEditKundeStaat.Validate(e);
      WizardForm.comboBoxEditMainKundenSprache.Validate(e);

      return !e.HasErrors;
    }

    private void ApplyCanProceedButtonState()
    {
      // Next stays disabled while any editor fails validation.
      WizardPage.AllowNext = ValidateControls();
    }

    /// <summary>
    /// The repositories the page's editors look up in, and the recheck of Next on every edit.
    /// </summary>
    protected override void InitializeCore()
    {
      blLanguage = Lorsanix.Framework.IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ILanguageRepository>();
      blPostalCodeCountry = Lorsanix.Framework.IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ICityRepository>();
      blCountry = Lorsanix.Framework.IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ICountryRepository>();
      blKunde = Lorsanix.Framework.IoC.Resolve<Lorsanix.Data.Contracts.CustomerMgmt.ICustomerRepository>();
      // Each of these editors triggers a recheck of Next whenever its value changes.
      foreach (var edit in new BaseEdit[] { WizardForm.textEditMainNr, WizardForm.textEditMainKundenZusatz, WizardForm.textEditMainKundenName, WizardForm.textEditMainKundenVorname, WizardForm.textEditMainKundenAnschrift1, WizardForm.textEditMainKundenAnschrift2, WizardForm.spinEditMainKundenLand, WizardForm.spinEditMainKundenOrt, WizardForm.spinEditMainKundenPlz, WizardForm.textEditKundeStaat, WizardForm.comboBoxEditMainKundenSprache })
      {
        edit.EditValueChanged += ValueChanged;
      }
    }

    protected override void UpdateUICore()
    {
      // Without a proposal, the editors keep whatever they showed before.
      if (Controller.Proposal == null)
      { return; }

      // Syncing happens before the editors are bound and the language list is filled below, so
      // those steps use the synced repositories.
      blCountry.SyncSession(Controller.BusinessProposal);
      blLanguage.SyncSession(Controller.BusinessProposal);
      blPostalCodeCountry.SyncSession(Controller.BusinessProposal);
      blKunde.SyncSession(Controller.BusinessProposal);

      WizardForm.spinEditMainKundenLand.BusinessLogic = blCountry;
      // The city and postal-code editors share one repository.
      WizardForm.spinEditMainKundenOrt.BusinessLogic = WizardForm.spinEditMainKundenPlz.BusinessLogic = blPostalCodeCountry;
      WizardForm.comboBoxEditMainKundenSprache.Repository = blLanguage;
      // The language list is filled before its value is assigned below.
      WizardForm.comboBoxEditMainKundenSprache.Fill();

      WizardForm.textEditMainNr.Value = Controller.Proposal.NeuNr;
      WizardForm.textEditMainKundenZusatz.Value = Controller.Proposal.InteressentenZusatz;
      WizardForm.textEditMainKundenName.Value = Controller.Proposal.InteressentenName;
      WizardForm.textEditMainKundenVorname.Value = Controller.Proposal.InteressentenVorname;
      WizardForm.textEditMainKundenAnschrift1.Value = Controller.Proposal.InteressentenAnschrift1;
      WizardForm.textEditMainKundenAnschrift2.Value = Controller.Proposal.InteressentenAnschrift2;
      WizardForm.spinEditMainKundenLand.Value = Controller.Proposal.InteressentenLand;
      WizardForm.spinEditMainKundenOrt.Value = Controller.Proposal.InteressentenOrt;
      WizardForm.spinEditMainKundenPlz.Value = Controller.Proposal.InteressentenPlz;
      WizardForm.textEditKundeStaat.Value = Controller.Proposal.InteressentenStaat;
      WizardForm.comboBoxEditMainKundenSprache.Value = Controller.Proposal.InteressentenSprache;

      // A NeuNr of 0 shows the next number from blKunde instead. Proposal.NeuNr itself stays 0
      // until PageCommittedCore parses the editor text. The wizard controller resets NeuNr to 0
      // when another proposal is chosen, so switching proposals yields a fresh suggestion.
      if (Controller.Proposal.NeuNr == 0)
      {
        WizardForm.textEditMainNr.Value = blKunde.GetNextNumber();
      }

      // This sets Next from the loaded values even if no value change fired during loading.
      ApplyCanProceedButtonState();
    }

    protected override void PageCommittedCore()
    {
      if (Controller.Proposal == null)
      { return; }

      // Text that does not parse as Int64, such as "12a" or an empty box, leaves NeuNr unchanged.
      // For example, "1042" stores 1042.
      if (Int64.TryParse(WizardForm.textEditMainNr.Text, out long number))
      {
        Controller.Proposal.NeuNr = number;
      }
   
      Controller.Proposal.InteressentenZusatz = WizardForm.textEditMainKundenZusatz.Text;
      Controller.Proposal.InteressentenName = WizardForm.textEditMainKundenName.Text;
      Controller.Proposal.InteressentenVorname = WizardForm.textEditMainKundenVorname.Text;
      Controller.Proposal.InteressentenAnschrift1 = WizardForm.textEditMainKundenAnschrift1.Text;
      Controller.Proposal.InteressentenAnschrift2 = WizardForm.textEditMainKundenAnschrift2.Text;
      // Land and Sprache are taken from the editor Value by type test, so any other value stores
      // null. City and postal code are stored as their displayed Text even though those editors
      // are bound to a repository.
      Controller.Proposal.InteressentenLand = WizardForm.spinEditMainKundenLand.Value as Land;
      Controller.Proposal.InteressentenOrt = WizardForm.spinEditMainKundenOrt.Text;
      Controller.Proposal.InteressentenPlz = WizardForm.spinEditMainKundenPlz.Text;
      Controller.Proposal.InteressentenStaat = WizardForm.textEditKundeStaat.Text;
      Controller.Proposal.InteressentenSprache = WizardForm.comboBoxEditMainKundenSprache.Value as Sprache;
    }

    public override Type GetNextPageController()
    {
      return typeof(SummaryPageController);
    }

    public override Type GetPreviousPageController()
    {
      return typeof(PositionSelectionPageController);
    }

    private void ValueChanged(object sender, EventArgs e)
    {
      ApplyCanProceedButtonState();
    }
  }
}
