/*
 * Lets the user pick one VAT code from those on the controller's billable orders and on-account
 * credit positions, then applies it to the shared invoice. InitializeCore fills the radio group
 * and preselects a code. PageCommittedCore reads the choice, creates the invoice and company only
 * if they are absent, and narrows both billable lists to that code before
 * PositionSelectionPageController runs.
 */
namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard;

using System;
using System.Linq;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;

public class VATCodeSelectionPageController : WizardPage2Controller
{
    public InvoiceWizardController Controller { get; }

    public FormAbrechnungsWizard WizardForm { get; set; }

    public VATCodeSelectionPageController(InvoiceWizardController controller, FormAbrechnungsWizard wizardForm, BaseWizardPage wizardPage)
        : base(wizardPage)
    {
        this.WizardForm = wizardForm;
        this.Controller = controller;
    }

    public override Type GetNextPageController() => typeof(PositionSelectionPageController);

    protected override void InitializeCore()
    {
        var mwstCodesFromOrders = this.Controller.BillableOrders.Select(l => l.MwstCode);
        var mwstCodesFromOnAccountCreditPositions = this.Controller.BillableOnAccountCreditPositions.Select(l => l.MwstCode);

        // Union already drops duplicates, so Distinct changes nothing. Equality follows MwstCode's
        // own comparison, and the order is order codes first, then credit-position codes.
        var vatCodes = mwstCodesFromOrders.Union(mwstCodesFromOnAccountCreditPositions).Distinct().ToList();

        foreach (var vatCode in vatCodes)
        {
            this.WizardForm.radioGroupMwstCode.Properties.Items.Add(new RadioGroupItem(vatCode, vatCode.Bezeichnung));
        }

        // Reselects an earlier choice when there is one, otherwise the first code. First throws
        // when both lists are empty.
        this.WizardForm.radioGroupMwstCode.EditValue = this.Controller.SelectedVATCode ?? vatCodes.First();
    }

    protected override void PageCommittedCore()
    {
        // The as-cast gives null instead of throwing when EditValue is not an MwstCode.
        var vatCode = this.WizardForm.radioGroupMwstCode.EditValue as MwstCode;
        this.Controller.SelectedVATCode = vatCode;

        // Creating the invoice only when absent keeps the same invoice across repeated commits.
        if (this.Controller.Invoice == null)
        {
            this.Controller.CreateInvoice();
        }

        if (this.Controller.SelectedCompany == null)
        {
            this.Controller.SelectedCompany = this.Controller.GetCompany();
        }

        this.Controller.Invoice.MwstCode = vatCode;
        this.Controller.Invoice.Firma = this.Controller.SelectedCompany;

        if (this.Controller.SelectedCompany != null)
        {
            this.Controller.Invoice.AnfangsText = this.Controller.SelectedCompany.RechnungAnfangsTextVorschlag;
            this.Controller.Invoice.SchlussText = this.Controller.SelectedCompany.RechnungSchlussTextVorschlag;
        }

        // Replaces the shared lists, so later pages see only entries whose code matches the chosen
        // one.
        this.Controller.BillableOrders = this.Controller.BillableOrders.Where(x => x.MwstCode == vatCode).ToList();
        this.Controller.BillableOnAccountCreditPositions = this.Controller.BillableOnAccountCreditPositions.Where(x => x.MwstCode == vatCode).ToList();
    }
}
