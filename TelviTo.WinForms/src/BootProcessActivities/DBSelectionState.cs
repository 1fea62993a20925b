/*
 * Lets the user pick a master database connection, saves it and hands on to ApplicationCheckState
 * to verify the chosen databases. If the dialog is not closed with OK, ReturnStateWhenCancel is
 * returned instead. It defaults to the exit state, but a caller can replace it, as LoginState does
 * to come back to itself.
 */
using System.Windows.Forms;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using TelviTo.WinForms.Common.Views;

namespace TelviTo.WinForms.BootProcessActivities
{
    internal sealed class DBSelectionState : BootProcessState
    {
        internal DBSelectionState(IBootProcessManager bootProcess)
        {
            BootProcessManager = bootProcess;
            ReturnStateWhenCancel = new ApplicationExitState(BootProcessManager);
        }

        public IBootProcessManager BootProcessManager { get; }

        public BootProcessState ReturnStateWhenCancel { get; set; }

        public override BootProcessState ProcessState()
        {
            PausePerformanceTimer();

            BootProcessState returnState = null;

            // The dialog is limited to master databases, because the chosen string becomes the
            // master session store.
            using (DatabaseConnectionView databaseConnectionView = new DatabaseConnectionView { ShowDatabaseSelection = true, ShowOnlyMasterDatabases = true })
            {
                if (databaseConnectionView.ShowDialog() == DialogResult.OK)
                {
                    var connectionString = databaseConnectionView.ConnectionString;
                    // The value from Encrypt() is saved to settings; InitialState calls Decrypt on
                    // MasterConnection at the next start before initialising the master session
                    // store.
                    Settings.Default.MasterConnection = connectionString.Encrypt();
                    IoC.Resolve<SessionManager>().InitializeMasterSessionStore(connectionString);
                    returnState = new ApplicationCheckState(BootProcessManager);
                }
                else
                {
                    returnState = ReturnStateWhenCancel;
                }
            }

            return returnState;
        }
    }
}
