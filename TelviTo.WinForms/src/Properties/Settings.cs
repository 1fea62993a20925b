/*
 * Typed wrapper over ApplicationSettingsBase: each property reads and writes the user-scoped value
 * of the same name through the indexer, and when nothing is stored the string in
 * DefaultSettingValue is converted to the property type. The lists and dictionaries are serialized
 * in binary form and have no default, so they start out null. The dictionary properties have only
 * getters and go through GetDictionary, which stores an empty dictionary on first read; callers
 * change that instance in place, and Save writes it back with everything else.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;

namespace TelviTo.WinForms.Properties
{
    /// <summary>
    /// The program's own settings, kept per user (user.config) and written by <c>Save()</c>: update
    /// check, backup reminder and folder, the menu, list and report designer state, the list windows'
    /// places and sizes, the last used reports and the live preview.
    /// </summary>
    public sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one instance so that its members can be used from several
        /// threads; Default always returns that same wrapped instance.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AutomaticCheckForUpdates
        {
            // The cast holds because the stored value has the property type; the default "True" is
            // converted to a bool.
            get { return (bool)this[nameof(AutomaticCheckForUpdates)]; }
            set { this[nameof(AutomaticCheckForUpdates)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IncludeBetaVersionsInUpdateCheck
        {
            get { return (bool)this[nameof(IncludeBetaVersionsInUpdateCheck)]; }
            set { this[nameof(IncludeBetaVersionsInUpdateCheck)] = value; }
        }

        /// <summary>Days after which an administrator is reminded to back up the databases.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("7")]
        public int DaysSinceLastDatabaseBackup
        {
            // Defaults to 7 days.
            get { return (int)this[nameof(DaysSinceLastDatabaseBackup)]; }
            set { this[nameof(DaysSinceLastDatabaseBackup)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DatabaseBackupDirectory
        {
            get { return (string)this[nameof(DatabaseBackupDirectory)]; }
            set { this[nameof(DatabaseBackupDirectory)] = value; }
        }

        /// <summary>The menu group shown last.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
        public Guid ActiveMenuGroupId
        {
            get { return (Guid)this[nameof(ActiveMenuGroupId)]; }
            set { this[nameof(ActiveMenuGroupId)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
        public Guid FocusedReportGroupId
        {
            get { return (Guid)this[nameof(FocusedReportGroupId)]; }
            set { this[nameof(FocusedReportGroupId)] = value; }
        }

        /// <summary>The list group focused last in the list designer menu.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
        public Guid FocusedListGroupId
        {
            get { return (Guid)this[nameof(FocusedListGroupId)]; }
            set { this[nameof(FocusedListGroupId)] = value; }
        }

        /// <summary>Ids of the expanded menu groups (null until first saved).</summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public ArrayList ExpandedMenuNodes
        {
            get { return (ArrayList)this[nameof(ExpandedMenuNodes)]; }
            set { this[nameof(ExpandedMenuNodes)] = value; }
        }

        /// <summary>
        /// Like ExpandedMenuNodes, it has no default and reads as null until a value is stored.
        /// </summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public ArrayList ExpandedListDesignerNodes
        {
            get { return (ArrayList)this[nameof(ExpandedListDesignerNodes)]; }
            set { this[nameof(ExpandedListDesignerNodes)] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public ArrayList ExpandedReportDesignerNodes
        {
            get { return (ArrayList)this[nameof(ExpandedReportDesignerNodes)]; }
            set { this[nameof(ExpandedReportDesignerNodes)] = value; }
        }

        /// <summary>
        /// Never null: the first read stores an empty dictionary, which later reads return.
        /// </summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public Dictionary<Guid, Point> ListFormPositions => GetDictionary<Guid, Point>(nameof(ListFormPositions));

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public Dictionary<Guid, Size> ListFormSizes => GetDictionary<Guid, Size>(nameof(ListFormSizes));

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public Dictionary<Guid, Point> ListFormSelectionPositions => GetDictionary<Guid, Point>(nameof(ListFormSelectionPositions));

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public Dictionary<Guid, Size> ListFormSelectionSizes => GetDictionary<Guid, Size>(nameof(ListFormSelectionSizes));

        /// <summary>The report last printed, by report group.</summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public Dictionary<Guid, Guid> LastUsedReportInReportGroup => GetDictionary<Guid, Guid>(nameof(LastUsedReportInReportGroup));

        /// <summary>The report last shown in a live preview, by preview key.</summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public Dictionary<string, Guid> LastUsedReportInLivePreview => GetDictionary<string, Guid>(nameof(LastUsedReportInLivePreview));

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public Dictionary<string, int> LivePreviewSplitterPosition => GetDictionary<string, int>(nameof(LivePreviewSplitterPosition));

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool LivePreviewAutomaticUpdateEnabled
        {
            get { return (bool)this[nameof(LivePreviewAutomaticUpdateEnabled)]; }
            set { this[nameof(LivePreviewAutomaticUpdateEnabled)] = value; }
        }

        /// <summary>Seconds the live preview waits after a change before it renders.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public double LivePreviewThrottlingTime
        {
            // Defaults to 1 second; as a double it can also hold fractions such as 0.5.
            get { return (double)this[nameof(LivePreviewThrottlingTime)]; }
            set { this[nameof(LivePreviewThrottlingTime)] = value; }
        }

        /// <summary>
        /// Returns the stored dictionary, or stores and returns a new empty one when the stored
        /// value is null or of another type, since as yields null in both cases. Because that
        /// instance stays in the settings, an entry added to it, for example ListFormSizes[id] =
        /// size, is written by the next Save without assigning the property.
        /// </summary>
        private Dictionary<TKey, TValue> GetDictionary<TKey, TValue>(string name)
        {
            var dictionary = this[name] as Dictionary<TKey, TValue>;
            if (dictionary == null)
            {
                dictionary = new Dictionary<TKey, TValue>();
                this[name] = dictionary;
            }
            return dictionary;
        }
    }
}
