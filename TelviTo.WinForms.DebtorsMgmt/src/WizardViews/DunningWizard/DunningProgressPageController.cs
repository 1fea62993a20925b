/*
 * Runs the dunning run in the background as soon as its page is shown, then routes the wizard.
 * With every navigation button off and a wait indicator up, it calls the controller's
 * DunningManager with the date and companies gathered on the options page. It shows the finish
 * page when a ReminderRun was produced, or the no-dunnings page when ReminderRun is null. Any
 * exception re-enables Cancel as the only way out and is passed to the controller's error display.
 */
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.DunningWizard

{
    public class DunningProgressPageController : WizardPage2Controller
    {
        #region Constructor

        public DunningProgressPageController(DunningWizardController controller, DunningWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage) : base(wizardPage)
        {
            WizardForm = wizardForm;
            Controller = controller;

            // set buttons...
            WizardPage.AllowBack = false;
            WizardPage.AllowCancel = false;
        }

        #endregion Constructor

        #region Properties

        public DunningWizardController Controller { get; }

        public DunningWizardView WizardForm { get; set; }

        #endregion Properties

        #region Methods

        private async Task CreateDunningRunAsync()
        {
            try
            { 
                WizardPage.AllowNext = false;
                WizardPage.AllowCancel = false;
                WizardPage.AllowBack = false;

                WizardPage.ShowWaitIndicator("Bitte warten", "Mahnlauf wird durchgeführt...", 220, 80);

                // Task.Run keeps the UI thread free so the wait indicator stays responsive; after
                // the await, execution resumes on the UI context where ShowPage is called.
                await Task.Run(() =>
                    {
                        Controller.DunningManager.CreateReminderRun(Controller.DunningDate, Controller.SelectedCompanies);
                    });

                if (Controller.DunningManager.ReminderRun != null)
                {
                    Controller.ShowPage(typeof(DunningWizard.FinishPageController));
                }
                else
                {
                    Controller.ShowPage(typeof(DunningWizard.NoDunningsCreatedPageController));
                }
            }
            catch (Exception ex)
            {
                WizardPage.AllowCancel = true;
                Controller.ShowExecutionError(ex, false);
            }
        }
        #endregion Methods

        #region Methods, implementing & overriding

        protected override async void OnShown()
        {
            await CreateDunningRunAsync();
        }

        /// <summary>
        /// The wait indicator opened in CreateDunningRunAsync is hidden only here, when the page is
        /// committed.
        /// </summary>
        protected override void PageCommittedCore()
        {
            WizardPage.HideWaitIndicator();
        }

        #endregion Methods, implementing & overriding
    }
}
