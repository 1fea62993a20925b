/*
 * First boot step. It resumes the performance timer and tries to open the master session store
 * from the connection saved in settings. A saved connection that gives an initialised store leads
 * to ApplicationCheckState. An empty setting, an uninitialised store or any exception sends the
 * user to DBSelectionState.
 */
using System;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace TelviTo.WinForms.BootProcessActivities
{
    internal sealed class InitialState : BootProcessState
    {
        internal InitialState(IBootProcessManager bootProcess)
        {
            BootProcessManager = bootProcess;
        }

        public IBootProcessManager BootProcessManager { get; }

        public override BootProcessState ProcessState()
        {
            ResumePerformanceTimer();

            BootProcessState returnState = null;

            try
            {
                var sessionManager = IoC.Resolve<SessionManager>();
                if (!string.IsNullOrWhiteSpace(Settings.Default.MasterConnection))
                {
                    sessionManager.InitializeMasterSessionStore(Settings.Default.MasterConnection.Decrypt());

                    if (sessionManager.MasterSessionStore.IsInitialized)
                    {
                        returnState = new ApplicationCheckState(BootProcessManager);
                    }
                    else
                    {
                        returnState = new DBSelectionState(BootProcessManager);
                    }
                }
                else
                {
                    returnState = new DBSelectionState(BootProcessManager);
                }
            }
            catch (Exception)
            {
                returnState = new DBSelectionState(BootProcessManager);
            }

            return returnState;
        }
    }
}
