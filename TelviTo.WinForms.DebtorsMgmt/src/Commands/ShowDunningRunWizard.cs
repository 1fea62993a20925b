/*
 * Runs the dunning wizard and, once Run returns, exposes the reminder run held by the wizard's
 * dunning manager as DunningRun for the caller.
 */
using Lorsanix.Business.Entities.DebtorsMgmt;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.WinForms.DebtorsMgmt.WizardViews.DunningWizard;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
    public class ShowDunningRunWizard : IShowDunningRunWizard {
        public Mahnlauf DunningRun { get; private set; }

        public void Execute() {
            DunningWizardController wc = new DunningWizardController();
            wc.Run();
            DunningRun = wc.DunningManager.ReminderRun;
        }
    }
}
