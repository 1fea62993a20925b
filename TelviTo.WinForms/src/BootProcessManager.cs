/*
 * Drives boot as a chain of state objects. Each state's ProcessState returns the next state, and
 * the chain stops at null. States read and set DisplayShell and ApplicationMode on the manager.
 */
using System.Threading.Tasks;
using Lorsanix.Master.Business.Entities;

namespace TelviTo.WinForms
{
    using Lorsanix.Framework;
    using TelviTo.WinForms.BootProcessActivities;
    using System.Diagnostics;
    using Lorsanix.Framework.UI;

    internal sealed class BootProcessManager: IBootProcessManager
    {
        internal BootProcessManager()
        {
            DisplayShell = false;
        }

        public BootProcessState PreviousState { get; private set; }

        public BootProcessState State { get; set; }

        public TaskScheduler UIContext { get; set; }

        /// <summary>
        /// Starts at InitialState. Each state's duration is logged at debug level, then
        /// PreviousState is updated before the switch to the next state.
        /// </summary>
        internal void Start()
        {
            State = new InitialState(this);

            var stateTimer = new Stopwatch();
            while (State != null)
            {
                stateTimer.Reset();
                stateTimer.Start();

                var nextState = State.ProcessState();

                stateTimer.Stop();
                
                this.Log().Debug($"State '{State.GetType().Name}' took {stateTimer.Elapsed}");

                PreviousState = State;
                State = nextState;
            }
        }

        public bool DisplayShell { get; set; }

        public ApplicationMode ApplicationMode { get; set; }
    }
}
