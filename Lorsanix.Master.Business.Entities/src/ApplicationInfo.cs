/*
 * Maps one row of the MasterMainData.Applications table to an XPO persistent object that holds an
 * application's name, schema version, license data and activation settings. Every setter goes
 * through SetPropertyValue, so XPO sees each change and the Locking column can guard concurrent
 * saves. Four association collections tie the application to menu groups, to menu items, and to
 * link rows that pair it with tenants and with users. GetTenants follows the tenant link rows to
 * reach the tenants themselves. The nested FieldsClass, reached through the static Fields
 * property, supplies typed criteria operands for queries against these members.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Linq;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using System.Xml.Linq;
using DevExpress.Data.Filtering.Helpers;

namespace Lorsanix.Master.Business.Entities
{
    /// <summary>
    /// With optimistic locking, a save from a stale copy is rejected instead of overwriting a newer
    /// row. TrackingInfo only names the columns that hold the inactive flag and the audit data.
    /// </summary>
    [Persistent("MasterMainData.Applications")]
    [OptimisticLocking("Locking", Enabled = true), HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive",
                  InactiveDate = "InactiveDate",
                  ChangedBy = "ChangedBy",
                  ChangeDate = "ChangeDate",
                  CreatedBy = "CreatedBy",
                  CreateDate = "CreateDate")]
    [DefaultOrderProperty(nameof(Name))]
    public class ApplicationInfo : BusinessEntity
    {
        /// <summary>
        /// Each property builds an OperandProperty whose name passes through GetNestedName, so
        /// criteria can be written against typed members instead of raw strings. The string
        /// constants let other code reuse the same member names.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string NameFieldName = nameof(Name);
            public const string SchemaVersionFieldName = nameof(SchemaVersion);
            public const string LicenseFieldName = nameof(License);
            public const string LicenseUserFieldName = nameof(LicenseUser);
            public const string LicenseUserPasswordFieldName = nameof(LicenseUserPassword);
            public const string MenuGroupsFieldName = nameof(MenuGroups);
            public const string MenuItemsFieldName = nameof(MenuItems);
            public const string ApplicationTenantLinksFieldName = nameof(ApplicationTenantLinks);
            public const string UserTenantApplicationLinksFieldName = nameof(UserTenantApplicationLinks);

            public FieldsClass() { }
            /// <summary>
            /// Used when this class is reached through a reference on another entity, as
            /// ApplicationTenantLink.Fields.Application does. The name of that reference is handed
            /// to the base class so GetNestedName can use it.
            /// </summary>
            public FieldsClass(string propertyName) : base(propertyName) {}

            public OperandProperty Id { get { return new OperandProperty(GetNestedName(nameof(Id))); } }
            public OperandProperty Name { get { return new OperandProperty(GetNestedName(NameFieldName)); } }
            public OperandProperty SchemaVersion { get { return new OperandProperty(GetNestedName(SchemaVersionFieldName)); } }
            public OperandProperty License { get { return new OperandProperty(GetNestedName(LicenseFieldName)); } }
            public OperandProperty LicenseUser { get { return new OperandProperty(GetNestedName(LicenseUserFieldName)); } }
            public OperandProperty LicenseUserPassword { get { return new OperandProperty(GetNestedName(LicenseUserPasswordFieldName)); } }
            public OperandProperty AutomaticLicenseActivation { get { return new OperandProperty(GetNestedName(nameof(AutomaticLicenseActivation))); } }
            public OperandProperty ProductActivationId { get { return new OperandProperty(GetNestedName(nameof(ProductActivationId))); } }
            public OperandProperty Inactive { get { return new OperandProperty(GetNestedName(nameof(Inactive))); } }
            public OperandProperty MenuGroups { get { return new OperandProperty(GetNestedName(MenuGroupsFieldName)); } }
            public OperandProperty MenuItems { get { return new OperandProperty(GetNestedName(MenuItemsFieldName)); } }
            /// <summary>
            /// Collection operands such as this one and UserTenantApplicationLinks are meant for
            /// aggregate criteria over the link rows, not for comparison with a single value.
            /// </summary>
            public OperandProperty ApplicationTenantLinks { get { return new OperandProperty(GetNestedName(ApplicationTenantLinksFieldName)); } }


            public OperandProperty UserTenantApplicationLinks { get { return new OperandProperty(GetNestedName(UserTenantApplicationLinksFieldName)); } }
        }

        /// <summary>
        /// The object is bound to the session passed here, and that session loads and saves it.
        /// </summary>
        public ApplicationInfo(Session session) : base(session) { }

        /// <summary>
        /// Key(true) asks XPO to generate the Guid key itself rather than expecting callers to
        /// assign it.
        /// </summary>
        [Key(true)]
        [Persistent(nameof(Id))]
        public Guid Id { get => id; set => SetPropertyValue(nameof(Id), ref id, value); }


        [Persistent(nameof(Name))]
        public string Name { get => name; set => SetPropertyValue(nameof(Name), ref name, value); }



        /// <summary>
        /// Held as a plain string. Nothing in this class parses or compares it.
        /// </summary>
        [Persistent(nameof(SchemaVersion))]
        public string SchemaVersion { get => version; set => SetPropertyValue(nameof(SchemaVersion), ref version, value); }

        /// <summary>
        /// Every load and save of this property goes through XmlConverter, so the column holds
        /// whatever form that converter produces rather than an XElement.
        /// </summary>
        [Persistent(nameof(License)), ValueConverter(typeof(XmlConverter))]
        public XElement License { get => license; set => SetPropertyValue(nameof(License), ref license, value); }

        [Persistent(nameof(LicenseUser))]
        public string LicenseUser { get => licenseUser; set => SetPropertyValue(nameof(LicenseUser), ref licenseUser, value); }

        [Persistent(nameof(LicenseUserPassword))]
        public string LicenseUserPassword { get => licenseUserPassword; set => SetPropertyValue(nameof(LicenseUserPassword), ref licenseUserPassword, value); }

        [Persistent(nameof(AutomaticLicenseActivation))]
        public bool AutomaticLicenseActivation { get => automaticLicenseActivation; set => SetPropertyValue(nameof(AutomaticLicenseActivation), ref automaticLicenseActivation, value); }

        /// <summary>
        /// Stays Guid.Empty, the backing field's default, until something assigns it.
        /// </summary>
        [Persistent(nameof(ProductActivationId))]
        public Guid ProductActivationId { get => productActivationId; set => SetPropertyValue(nameof(ProductActivationId), ref productActivationId, value); }


        /// <summary>
        /// This is the property that the InactiveFlag setting of TrackingInfo names.
        /// </summary>
        [Persistent(nameof(Inactive))]
        public bool Inactive { get => inactive; set => SetPropertyValue(nameof(Inactive), ref inactive, value); }


        /// <summary>
        /// XPO matches this collection to a reference on MenuGroup by the association name, so the
        /// string has to be the same on both ends.
        /// </summary>
        [Association("ApplicationMenuGroups", typeof(MenuGroup))]
        public XPCollection<MenuGroup> MenuGroups
        {
            get { return GetCollection<MenuGroup>(nameof(MenuGroups)); }
        }

        [Association("ApplicationMenuItems", typeof(MenuItemInfo))]
        public XPCollection<MenuItemInfo> MenuItems
        {
            get { return GetCollection<MenuItemInfo>(nameof(MenuItems)); }
        }


        /// <summary>
        /// Pairs with ApplicationTenantLink.Application, which carries the same association name.
        /// Adding a link here and setting that reference both describe the same ApplicationId
        /// column.
        /// </summary>
        [Association("ApplicationTenantLinks_Application", typeof(ApplicationTenantLink))]
        public XPCollection<ApplicationTenantLink> ApplicationTenantLinks
        {
            get { return GetCollection<ApplicationTenantLink>(nameof(ApplicationTenantLinks)); }
        }

        [Association("UserTenantApplicationLinks_Application", typeof(UserTenantApplicationLink))]
        public XPCollection<UserTenantApplicationLink> UserTenantApplicationLinks
        {
            get { return GetCollection<UserTenantApplicationLink>(nameof(UserTenantApplicationLinks)); }
        }

        /// <summary>
        /// Reads the tenant link collection and projects each link to its Tenant, giving one array
        /// entry per link. No links gives an empty array, two links to one tenant give that tenant
        /// twice, and a link with no Tenant set gives a null entry.
        /// </summary>
        public Tenant[] GetTenants()
        {
            return ApplicationTenantLinks.Select(x => x.Tenant).ToArray();
        }


        /// <summary>
        /// Shared by all callers and created on the first read of Fields.
        /// </summary>
        static FieldsClass fields;

        /// <summary>
        /// The new modifier hides BusinessEntity's Fields, so ApplicationInfo.Fields returns this
        /// type's operands. The same instance is returned on every later read.
        /// </summary>
        public new static FieldsClass Fields
        {
            get
            {
                if (ReferenceEquals(fields, null))
                {
                    fields = new FieldsClass();
                }

                return fields;
            }
        }


        /// <summary>
        /// These backing fields are written only through SetPropertyValue in this class, so XPO
        /// records each change.
        /// </summary>
        Guid id;
        string name;
        string version;
        private bool inactive;
        private Guid productActivationId;
        private bool automaticLicenseActivation;
        private string licenseUserPassword;
        private string licenseUser;
        private XElement license;
    }
}
