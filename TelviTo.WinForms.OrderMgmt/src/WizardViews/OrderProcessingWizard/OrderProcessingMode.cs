/*
 * Selects how the order processing wizard proceeds: two automatic modes, differing in whether
 * conflicts are resolved, and a custom mode.
 */
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using Lorsanix.Data.Contracts;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using Lorsanix.Framework.Security;
using Lorsanix.Framework;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderProcessingWizard
{
    public enum OrderProcessingMode
    {
        // Benutzer legt Einkäufe für alle fehlenden Artikelpositionen an
        AutomaticWithConflictResolution,
        /// <summary>
        /// Values are implicit, starting at 0 with AutomaticWithConflictResolution, so reordering
        /// the members changes their numbers.
        /// </summary>
        AutomaticWithoutConflictResolution,
        Custom
    }

}
