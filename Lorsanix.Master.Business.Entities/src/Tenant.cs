/*
 * Maps a row of MasterMainData.Tenants to an XPO object that holds a tenant's name, database name,
 * schema version and inactive flag. Three association collections reach the link rows that tie the
 * tenant to applications, to user and application pairs, and to user and role pairs.
 * GetApplications follows each application link to its application, mirroring
 * ApplicationInfo.GetTenants. The locking and tracking attributes use the same column names as the
 * other master entities.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Linq;
using DevExpress.Data.Filtering;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Master.Business.Entities
{
    [Persistent("MasterMainData.Tenants")]
    [OptimisticLocking("Locking", Enabled = true), HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive",
                  InactiveDate = "InactiveDate",
                  ChangedBy = "ChangedBy",
                  ChangeDate = "ChangeDate",
                  CreatedBy = "CreatedBy",
                  CreateDate = "CreateDate")]
    [DefaultOrderProperty(nameof(Name))]
    public class Tenant : BusinessEntity
    {
        /// <summary>
        /// Supplies typed criteria operands for the tenant's members.
        /// ApplicationTenantLink.Fields.Tenant builds it through the string constructor, so the
        /// reference name reaches GetNestedName.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string NameFieldName = nameof(Name);
            public const string DatabaseNameFieldName = nameof(DatabaseName);
            public const string SchemaVersionFieldName = nameof(SchemaVersion);
            public const string ApplicationTenantLinksFieldName = nameof(ApplicationTenantLinks);
            public const string UserTenantApplicationLinksFieldName = nameof(UserTenantApplicationLinks);
            public const string UserRoleTenantLinksFieldName = nameof(UserRoleTenantLinks);

            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            /// <summary>
            /// This operand uses the literal "Id" rather than nameof, so renaming the Id property
            /// would not change the name it builds.
            /// </summary>
            public OperandProperty Id { get { return new OperandProperty(GetNestedName("Id")); } }

            public OperandProperty Name { get { return new OperandProperty(GetNestedName(NameFieldName)); } }
            public OperandProperty DatabaseName { get { return new OperandProperty(GetNestedName(DatabaseNameFieldName)); } }
            public OperandProperty SchemaVersion { get { return new OperandProperty(GetNestedName(SchemaVersionFieldName)); } }
            public OperandProperty Inactive { get { return new OperandProperty(GetNestedName(nameof(Inactive))); } }

            /// <summary>
            /// Collection operands like these three are meant for aggregate criteria over the link
            /// rows.
            /// </summary>
            public OperandProperty ApplicationTenantLinks { get { return new OperandProperty(GetNestedName(ApplicationTenantLinksFieldName)); } }
            public OperandProperty UserTenantApplicationLinks { get { return new OperandProperty(GetNestedName(UserTenantApplicationLinksFieldName)); } }
            public OperandProperty UserRoleTenantLinks { get { return new OperandProperty(GetNestedName(UserRoleTenantLinksFieldName)); } }
        }

        public Tenant(Session session) : base(session) { }

        /// <summary>
        /// XPO generates this Guid key.
        /// </summary>
        [Key(true)]
        [Persistent(nameof(Id))]
        public Guid Id { get => id; set => SetPropertyValue(nameof(Id), ref id, value); }


        [Persistent(nameof(Name))]
        public string Name { get => name; set => SetPropertyValue(nameof(Name), ref name, value); }


        /// <summary>
        /// Stored as plain text. Nothing in this class checks or uses its value.
        /// </summary>
        [Persistent(nameof(DatabaseName))]
        public string DatabaseName { get => databaseName; set => SetPropertyValue(nameof(DatabaseName), ref databaseName, value); }


        /// <summary>
        /// Separate from ApplicationInfo.SchemaVersion. Each entity keeps its own string.
        /// </summary>
        [Persistent(nameof(SchemaVersion))]
        public string SchemaVersion { get => schemaVersion; set => SetPropertyValue(nameof(SchemaVersion), ref schemaVersion, value); }

        /// <summary>
        /// This is the property that TrackingInfo's InactiveFlag names.
        /// </summary>
        [Persistent(nameof(Inactive))]
        public bool Inactive { get => inactive; set => SetPropertyValue(nameof(Inactive), ref inactive, value); }




        /// <summary>
        /// Pairs with ApplicationTenantLink.Tenant by association name. Together with
        /// ApplicationInfo.ApplicationTenantLinks, it relates many tenants to many applications
        /// through the link rows.
        /// </summary>
        [Association("ApplicationTenantLinks_Tenant", typeof(ApplicationTenantLink))]
        public XPCollection<ApplicationTenantLink> ApplicationTenantLinks
        {
            get { return GetCollection<ApplicationTenantLink>(nameof(ApplicationTenantLinks)); }
        }

        /// <summary>
        /// The UserTenantApplicationLink rows on the other end carry a reference with this same
        /// association name.
        /// </summary>
        [Association("UserTenantApplicationLinks_Tenant", typeof(UserTenantApplicationLink))]
        public XPCollection<UserTenantApplicationLink> UserTenantApplicationLinks
        {
            get { return GetCollection<UserTenantApplicationLink>(nameof(UserTenantApplicationLinks)); }
        }

        /// <summary>
        /// XPO pairs this collection with the UserRoleTenantLink reference that carries the same
        /// association name.
        /// </summary>
        [Association("UserRoleTenantLinks_Tenant", typeof(UserRoleTenantLink))]
        public XPCollection<UserRoleTenantLink> UserRoleTenantLinks
        {
            get { return GetCollection<UserRoleTenantLink>(nameof(UserRoleTenantLinks)); }
        }

        /// <summary>
        /// Projects each application link to its Application, giving one entry per link. No links
        /// gives an empty array, duplicate links repeat an application, and a link without an
        /// Application gives a null entry.
        /// </summary>
        public ApplicationInfo[] GetApplications()
        {
            return ApplicationTenantLinks.Select(x=>x.Application).ToArray();
        }

        static FieldsClass fields;

        /// <summary>
        /// The new modifier hides BusinessEntity's Fields. The instance is created on first read
        /// and then shared.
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
        /// These backing fields change only through SetPropertyValue in this class.
        /// </summary>
        Guid id;
        string name;
        string databaseName;
        string schemaVersion;
        private bool inactive;
    }
}
