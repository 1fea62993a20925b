/*
 * Keeps the module's user-scoped settings through ApplicationSettingsBase; all access goes through
 * the single synchronized Default instance, and each property reads and writes its value under its
 * own name.
 */
using System;
using System.Configuration;
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;

namespace TelviTo.WinForms.DebtorsMgmt.Properties
{
    /// <summary>
    /// The part's own settings, kept per user (user.config) and written by <c>Save()</c>: the
    /// journal wizard's last options and the finance export's last used interface.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance, so property access from several threads is serialized.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AllowEmptyAccountInformation
        {
            get { return (bool)this[nameof(AllowEmptyAccountInformation)]; }
            set { this[nameof(AllowEmptyAccountInformation)] = value; }
        }

        /// <summary>
        /// The default string is converted to the FindJournalItemsOption enum when no user value is
        /// stored.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("DefaultOptions")]
        public FindJournalItemsOption FindJournalItemsOption
        {
            get { return (FindJournalItemsOption)this[nameof(FindJournalItemsOption)]; }
            set { this[nameof(FindJournalItemsOption)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
        public Guid FormFinanceExport_LastUsedInterfaceId
        {
            // The stored value is converted from its string form to a Guid.
            get { return (Guid)this[nameof(FormFinanceExport_LastUsedInterfaceId)]; }
            set { this[nameof(FormFinanceExport_LastUsedInterfaceId)] = value; }
        }
    }
}
