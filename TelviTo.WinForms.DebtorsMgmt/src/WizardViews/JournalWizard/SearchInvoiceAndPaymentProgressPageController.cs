/*
 * Searches for journalable invoices and incoming payments once its page is shown, then sends the
 * wizard to either the selection page or the no-positions page. The request is built from the
 * JournalWizardController's date, selected companies, empty-account flag and search option. The
 * search runs on a worker thread behind a wait indicator, and its response is kept on the
 * controller. Failures are logged, Cancel is turned back on and the error is shown through the
 * controller.
 */
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard
{    
    public class SearchInvoiceAndPaymentProgressPageController : WizardPage2Controller
    {
        public SearchInvoiceAndPaymentProgressPageController(JournalWizardController controller, JournalWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            WizardForm = wizardForm;
            Controller = controller;
        }

        public JournalWizardController Controller { get; }

        public JournalWizardView WizardForm { get; set; }

        private async Task FindJournalPositionsAsync()
        {
            // All navigation is locked before the try, so even an early failure leaves only
            // Cancel, which the catch re-enables.
            WizardPage.AllowNext = false;
            WizardPage.AllowCancel = false;
            WizardPage.AllowBack = false;

            try
            {
                WizardPage.ShowWaitIndicator("Bitte warten", "Journalisierbare Rechnungen und Zahlungseingänge werden ermittelt...", 400, 80);

                FindJournalItemsRequest request = new FindJournalItemsRequest()
                {
                    JournalDate = Controller.JournalDate,
                    Companies = Controller.SelectedCompanies,
                    AllowEmptyAccountInformation = Controller.AllowEmptyAccountInformation,
                    Options = Controller.FindJournableItemsOption
                };

                FindJournalItemsResponse result = await Task.Run(() =>
                    Controller.FindJournableItems.Find(request)
                );
                Controller.FindJournalPositionResponse = result;

                // With AllowEmptyAccountInformation set, only journable items lead on to
                // selection; without it, non-journable items alone also lead there. For example, a
                // result with no journable items but some non-journable ones goes to
                // NoPositionsFoundPageController in the first case and to
                // InvoiceAndPaymentsSelectionPageController in the second.
                if (Controller.AllowEmptyAccountInformation)
                { 
                    if (result.HasJournableItems)
                    {
                        Controller.ShowPage(typeof(InvoiceAndPaymentsSelectionPageController));
                    }
                    else
                    {
                        Controller.ShowPage(typeof(NoPositionsFoundPageController));
                    }
                }
                else
                {
                    if (result.HasJournableItems || result.HasNonJournableItems)
                    {
                        Controller.ShowPage(typeof(InvoiceAndPaymentsSelectionPageController));
                    }
                    else
                    {
                        Controller.ShowPage(typeof(NoPositionsFoundPageController));
                    }
                }
            }
            catch (Exception ex)
            {
                WizardPage.AllowCancel = true;
                this.Log().Error("Error while searching for journalable positions.", ex);
				Controller.ShowExecutionError(ex, false);
            }
        }

        protected override async void OnShown()
        {
            await FindJournalPositionsAsync();
        }

        protected override void PageCommittedCore()
        {
            WizardPage.HideWaitIndicator();
        }
    }
}
