using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Framework
{
    /// <summary>
    /// The framework's settings, kept per user (user.config) and written by <c>Save()</c>: the
    /// encrypted master connection, the last tenant, the skin, and the sizes, places and splitter
    /// positions of forms by screen. It also holds the shared style controllers of edit controls and
    /// the ids of the built-in administrator user and the administrator and power-user roles.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>Id of the built-in user "administrator".</summary>
        public static readonly Guid Administrator = new Guid("5b0a8e2c-9f4d-4c6e-8a51-2d7e3f1c9b01");

        /// <summary>Id of the role whose members administer a tenant.</summary>
        public static readonly Guid Administrators = new Guid("5b0a8e2c-9f4d-4c6e-8a51-2d7e3f1c9b02");

        /// <summary>Id of the role of power users.</summary>
        public static readonly Guid PowerUsers = new Guid("5b0a8e2c-9f4d-4c6e-8a51-2d7e3f1c9b03");

        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        private StyleController defaultStyleController;
        private StyleController numberStyleController;
        private StyleController dateTimeStyleController;

        public static Settings Default => defaultInstance;

        /// <summary>The master database's connection string, encrypted (see StringExtensions.Encrypt).</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string MasterConnection
        {
            get { return (string)this[nameof(MasterConnection)]; }
            set { this[nameof(MasterConnection)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
        public Guid LastUsedTenant
        {
            get { return (Guid)this[nameof(LastUsedTenant)]; }
            set { this[nameof(LastUsedTenant)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Office 2019 Colorful")]
        public string Skin
        {
            get { return (string)this[nameof(Skin)]; }
            set { this[nameof(Skin)] = value; }
        }

        /// <summary>Whether a data manager reloads the current object from the database before editing it.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AllwaysReloadObjects
        {
            get { return (bool)this[nameof(AllwaysReloadObjects)]; }
            set { this[nameof(AllwaysReloadObjects)] = value; }
        }

        /// <summary>Client sizes of forms, by form key and screen size.</summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public Dictionary<string, Size> FormClientSizes
        {
            get { return GetDictionary<Size>(nameof(FormClientSizes)); }
            set { this[nameof(FormClientSizes)] = value; }
        }

        /// <summary>Locations of forms, by form key and screen size.</summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public Dictionary<string, Point> FormLocations
        {
            get { return GetDictionary<Point>(nameof(FormLocations)); }
            set { this[nameof(FormLocations)] = value; }
        }

        /// <summary>Splitter positions, by form key, screen size and splitter name.</summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public Dictionary<string, int> SplitterPositions
        {
            get { return GetDictionary<int>(nameof(SplitterPositions)); }
            set { this[nameof(SplitterPositions)] = value; }
        }

        /// <summary>Style of text edit controls (not stored).</summary>
        public StyleController DefaultStyleController => defaultStyleController ?? (defaultStyleController = new StyleController());

        /// <summary>Style of number edit controls (not stored).</summary>
        public StyleController NumberStyleController => numberStyleController ?? (numberStyleController = new StyleController());

        /// <summary>Style of date and time edit controls (not stored).</summary>
        public StyleController DateTimetStyleController => dateTimeStyleController ?? (dateTimeStyleController = new StyleController());

        /// <summary>The session store of the named connection ("MasterConnection" or "ClientConnection").</summary>
        public ISessionStore GetSessionStore(string sessionStoreName)
        {
            return IoC.Resolve<SessionManager>()?[sessionStoreName];
        }

        private Dictionary<string, TValue> GetDictionary<TValue>(string name)
        {
            var dictionary = this[name] as Dictionary<string, TValue>;
            if (dictionary == null)
            {
                dictionary = new Dictionary<string, TValue>();
                this[name] = dictionary;
            }
            return dictionary;
        }
    }
}
