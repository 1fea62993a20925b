using System.Diagnostics;

namespace Lorsanix.Framework.Utilities
{
    public static class MemoryUtility
    {
        private static volatile bool _enabled = true;

        public static void FakeOutTheUserToThinkWeDontUseAnyMemory()
        {
            // if we failed earlier, don't bother
            if (!_enabled)
                return;

            try
            {
                Process proc = Process.GetCurrentProcess();

                // Assigning MaxWorkingSet its current value makes Windows trim the working set.
                // After the first failure, later calls skip the attempt.
                proc.MaxWorkingSet = proc.MaxWorkingSet;
            }
            catch // that's it.. set a flag and don't bother trying anymore
            {
                _enabled = false;
            }
        }
    }
}
