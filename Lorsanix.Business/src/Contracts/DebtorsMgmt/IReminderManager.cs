using System;
using System.Collections.Generic;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;

namespace Lorsanix.Business.Contracts.DebtorsMgmt
{
    /// <summary>
    /// Creates a dunning run for the remindable invoices of the given companies.
    /// </summary>
    public interface IReminderManager
    {
        IReminderRunRepository ReminderRunRepository { get; set; }

        Mahnlauf ReminderRun { get; }

        void CreateReminderRun(DateTime reminderDate, IEnumerable<Firma> companies);
    }
}
