/*
 * Returns the current local time from the system clock, either directly or as an already-completed
 * task.
 */
using System;
using System.Threading.Tasks;

namespace Lorsanix.Framework.Net
{
    public sealed class TimeManager
    {
        #region Public Methods

        public DateTime GetNow()
        {
            return DateTime.Now;
        }

        public Task<DateTime> GetNowAsync()
        {
            return Task.FromResult(GetNow());
        }

        #endregion
    }
}
