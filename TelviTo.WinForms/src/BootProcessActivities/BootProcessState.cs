/*
 * Base for every boot state. Each ProcessState call does one step and returns the next state
 * object, or null when none follows. The shared helpers start and stop the performance measure
 * resolved from IoC.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.Performance;

namespace TelviTo.WinForms.BootProcessActivities
{
    internal abstract class BootProcessState
    {
        public abstract BootProcessState ProcessState();

        protected static void ResumePerformanceTimer()
        {
            var performanceMeasure = IoC.Resolve<IPerformanceMeasure>();
            performanceMeasure.Start();
        }

        protected static void PausePerformanceTimer()
        {
            var performanceMeasure = IoC.Resolve<IPerformanceMeasure>();
            performanceMeasure.Stop();
        }
    }
}
