/*
 * Checks the databases behind the master session store's connection string and picks the next boot
 * step from the result. If the version validator reports every database as OK, boot moves on to
 * login. Otherwise the performance timer is paused and a dialog shows the validator's findings.
 * The user's choice there leads to the upgrade state, the database selection state or the exit
 * state.
 */
using System.Windows.Forms;
using Lorsanix.Common.Views;
using Lorsanix.Database;
using Lorsanix.Database.Data;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace TelviTo.WinForms.BootProcessActivities
{
    internal sealed class ApplicationCheckState : BootProcessState
    {
        internal ApplicationCheckState(IBootProcessManager bootProcess)
        {
            BootProcessManager = bootProcess;
        }

        public IBootProcessManager BootProcessManager { get; }

        public override BootProcessState ProcessState()
        {
            BootProcessState returnState = null;

            var sessionManager = IoC.Resolve<SessionManager>();
            var databaseFactory = DatabaseFactory.CreateDatabaseFactory();
            // The master session store must already be set up by an earlier state, such as
            // InitialState or DBSelectionState, because its connection string is read here.
            databaseFactory.InitializeConnection(sessionManager.MasterSessionStore.ConnectionString);
            var databaseVersionValidator = databaseFactory.CreateDatabaseStore().GetDatabaseVersionValidator();

            if (databaseVersionValidator.AreAllDatabasesOk)
            {
                returnState = new LoginState(BootProcessManager);
            }
            else
            {
                // The timer stays paused until a later state, such as InitialState or
                // MainFormState, calls ResumePerformanceTimer.
                PausePerformanceTimer();

                using (DatabaseVersionView databaseVersionView = new DatabaseVersionView(databaseVersionValidator))
                {
                    databaseVersionView.ShowDialog();
                    // If the dialog is closed with neither flag set, control falls through to the
                    // exit state.
                    if (databaseVersionView.RunDatabaseUpgradeWizard)
                    {
                        return new DBUpgradeState(BootProcessManager);
                    }
                    else if (databaseVersionView.ShowDatabaseSelection)
                    {
                        return new DBSelectionState(BootProcessManager);
                    }
                    else
                    {
                        returnState = new ApplicationExitState(BootProcessManager);
                    }
                }
            }

            return returnState;
        }
    }
}
