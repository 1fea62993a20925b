/*
 * Opens the multiple-database backup view through the generic view command, with no extra setup.
 */
using Lorsanix.Framework.UI;
using TelviTo.Contracts.DatabaseMgmt;
using TelviTo.WinForms.TenantMgmt.Views;

namespace TelviTo.WinForms.Commands.Views
{
    public class ShowDatabaseBackupView : ShowViewCommand<MultipleDatabaseBackupView>, IShowDatabaseBackupView
    {
    }
}
