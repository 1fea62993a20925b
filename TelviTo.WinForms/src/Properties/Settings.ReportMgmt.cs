using System.Collections.Generic;
using System.Configuration;
using TelviTo.WinForms.ReportMgmt.Views;

namespace TelviTo.WinForms.Properties
{
    /// <summary>The settings of the report printing (ReportMgmt).</summary>
    public sealed partial class Settings
    {
        /// <summary>The user's tray and watermark choice, by report and printer.</summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public Dictionary<ReportPrintDialogView.UserPrinterSettingKey, ReportPrintDialogView.UserPrinterSetting> DefaultUserReportPrintSettings
            => GetDictionary<ReportPrintDialogView.UserPrinterSettingKey, ReportPrintDialogView.UserPrinterSetting>(nameof(DefaultUserReportPrintSettings));
    }
}
