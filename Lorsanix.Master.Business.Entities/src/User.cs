/*
 * Models users with their login data and two kinds of per-tenant grants, each stored as a link
 * entity. UserRoleTenantLink ties a user to a role within a tenant, and UserTenantApplicationLink
 * ties a user to a tenant within an application. Each link holds the User end of an association
 * whose other end is a collection on User. The User methods search those collections in memory,
 * add a link only when no matching one exists, and remove an existing one, so these methods keep
 * each combination at most once. Each class offers a static Fields accessor of criteria operands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Master.Business.Entities {
	#region User
	[Persistent("MasterMainData.Users")]
	[OptimisticLocking("Locking", Enabled = true)]
	[HasSelfValidation]
	[TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	[DefaultOrderProperty("LoginName")]
	public class User : BusinessEntity {
        #region ~ctor
        public User(Session session)
            : base(session) {
        }
        #endregion

        #region Properties
        [Persistent("Id"), Key(true)]
		public Guid Id {
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}
	
		[Persistent("Lastname")]
		public string Lastname {
			get { return lastname; }
			set { SetPropertyValue("Lastname", ref lastname, value); }
		}

		[Persistent("Firstname")]
		public string Firstname {
			get { return firstname; }
			set { SetPropertyValue("Firstname", ref firstname, value); }
		}

		[Persistent("LoginName")]
		public string LoginName {
			get { return loginName; }
			set { SetPropertyValue("LoginName", ref loginName, value); }
		}

		[Persistent("IsSystem")]
		public bool IsSystem {
			get { return isSystem; }
			set { SetPropertyValue("IsSystem", ref isSystem, value); }
		}

		[Persistent("PasswordHash")]
		public byte[] PasswordHash {
			get { return passwordHash; }
			set { SetPropertyValue("PasswordHash", ref passwordHash, value); }
		}

		[Persistent("Inactive")]
		public bool Inactive {
			get { return inactive; }
			set { SetPropertyValue("Inactive", ref inactive, value); }
		}

		[Association("UserRoleTenantLinks_User")]
		public XPCollection<UserRoleTenantLink> UserRoleTenantLinks {
			get { return GetCollection<UserRoleTenantLink>("UserRoleTenantLinks"); }
		}

		[Association("UserTenantApplicationLinks_User")]
		public XPCollection<UserTenantApplicationLink> UserTenantApplicationLinks {
			get { return GetCollection<UserTenantApplicationLink>("UserTenantApplicationLinks"); }
		}

		/// <summary>
		/// XElement values are converted through XmlConverter for storage in the LoginTimestamp
		/// column.
		/// </summary>
		[Persistent("LoginTimestamp"), ValueConverter(typeof(XmlConverter))]
		public XElement LoginTimestamp {
			get { return loginTimestamp; }
			set { SetPropertyValue("LoginTimestamp", ref loginTimestamp, value); }
		}

        /// <summary>
        /// Computed from the persisted name columns, so it can also be used in criteria. Example:
        /// Lastname "Lee" and Firstname "Sam" give "Lee Sam". With Firstname null, IsNull yields ''
        /// and Trim drops the trailing space, giving "Lee".
        /// </summary>
        [PersistentAlias("Trim(Concat([Lastname], ' ', IsNull([Firstname], '')))")]
		public string Fullname {
			// EvaluateAlias computes the expression against this object's current values.
			get { return (string)EvaluateAlias("Fullname"); }
		}
        #endregion
        
        #region Private Methods
		/// <summary>
		/// Takes its arguments as (tenant, role), the reverse of AddRoleMember and
		/// RemoveRoleMember. Returns the first matching link in the loaded collection, or null.
		/// </summary>
		private UserRoleTenantLink GetUserRoleTenantLink(Tenant tenant, Role role) {
			return UserRoleTenantLinks.FirstOrDefault(x => x.Tenant == tenant && x.Role == role);
		}
		/// <summary>
		/// Takes (application, tenant) in the same order as the public methods. It walks the loaded
		/// collection with LINQ and returns the first match or null.
		/// </summary>
		private UserTenantApplicationLink GetUserTenantApplicationLink(ApplicationInfo application, Tenant tenant) {
			return UserTenantApplicationLinks.FirstOrDefault(x => x.Application == application && x.Tenant == tenant);
		}
        #endregion
        
        #region Public Methods
		/// <summary>
		/// Enumerates all role links of this user and keeps those for the given tenant. Returns an
		/// empty array when none match, and a role appears once per matching link.
		/// </summary>
		public Role[] GetRoles(Tenant tenant) {
			return this.UserRoleTenantLinks
				.Where(x => x.Tenant == tenant)
				.Select(x => x.Role)
				.ToArray();
		}
		/// <summary>
		/// True when at least one link matches both tenant and role; the entities are compared with
		/// ==.
		/// </summary>
		public bool IsInRole(Tenant tenant, Role role) {
			return this.UserRoleTenantLinks
				.Any(x => x.Tenant == tenant && x.Role == role);
		}
		/// <summary>
		/// Does nothing if the pair already exists, which keeps membership unique through this
		/// method. Otherwise it creates a link in the collection's session with this user, role and
		/// tenant and adds it to the collection.
		/// </summary>
		public void AddRoleMember(Role role, Tenant tenant) {
			if (GetUserRoleTenantLink(tenant, role) == null)
				this.UserRoleTenantLinks.Add(new UserRoleTenantLink(this.UserRoleTenantLinks.Session, this, role, tenant));
		}
		/// <summary>
		/// Silently ignores a pair that has no link; otherwise removes the first matching link from
		/// the collection.
		/// </summary>
		public void RemoveRoleMember(Role role, Tenant tenant) {
			UserRoleTenantLink toDelete = GetUserRoleTenantLink(tenant, role);
			if (toDelete != null)
				this.UserRoleTenantLinks.Remove(toDelete);
		}

		/// <summary>
		/// Returns the tenants this user may use in the given application, one entry per matching
		/// link, or an empty array.
		/// </summary>
		public Tenant[] GetTenants(ApplicationInfo application) {
			return this.UserTenantApplicationLinks
				.Where(x => x.Application == application)
				.Select(x => x.Tenant)
				.ToArray();
		}
		public bool HasTenantAccess(ApplicationInfo application, Tenant tenant) {
			return this.UserTenantApplicationLinks
				.Any(x => x.Application == application && x.Tenant == tenant);
		}
		/// <summary>
		/// Adds a link only when none exists for this application and tenant. Note that the link
		/// constructor takes tenant before application, the reverse of this method's parameters.
		/// </summary>
		public void AddTenantAccess(ApplicationInfo application, Tenant tenant) {
			if (GetUserTenantApplicationLink(application, tenant) == null)
				this.UserTenantApplicationLinks.Add(new UserTenantApplicationLink(this.UserRoleTenantLinks.Session, this, tenant, application));
		}
		/// <summary>
		/// Ignores a pair that has no link; otherwise removes the first matching link from the
		/// collection.
		/// </summary>
		public void RemoveTenantAccess(ApplicationInfo application, Tenant tenant) {
			UserTenantApplicationLink toDelete = GetUserTenantApplicationLink(application, tenant);
			if (toDelete != null)
				this.UserTenantApplicationLinks.Remove(toDelete);
		}
        #endregion


        #region Fields

        #region FieldsClass
        /// <summary>
        /// Hides the base FieldsClass, and each property wraps GetNestedName. This lets the same
        /// paths work from the root or after a prefix passed to the second constructor, such as
        /// User in the link classes.
        /// </summary>
        new public class FieldsClass : BusinessEntity.FieldsClass {
			public FieldsClass() { }
			public FieldsClass(String propertyName) : base(propertyName) { }
			public OperandProperty Id { get { return new OperandProperty(GetNestedName("Id")); } }
			public OperandProperty Lastname { get { return new OperandProperty(GetNestedName("Lastname")); } }
			public OperandProperty Firstname { get { return new OperandProperty(GetNestedName("Firstname")); } }
			public OperandProperty LoginName { get { return new OperandProperty(GetNestedName("LoginName")); } }
			public OperandProperty IsSystem { get { return new OperandProperty(GetNestedName("IsSystem")); } }
			public OperandProperty PasswordHash { get { return new OperandProperty(GetNestedName("PasswordHash")); } }
			public OperandProperty Inactive { get { return new OperandProperty(GetNestedName("Inactive")); } }
			public OperandProperty UserRoleTenantLinks { get { return new OperandProperty(GetNestedName("UserRoleTenantLinks")); } }
			public OperandProperty UserTenantApplicationLinks { get { return new OperandProperty(GetNestedName("UserTenantApplicationLinks")); } }
			public OperandProperty LoginTimestamp { get { return new OperandProperty(GetNestedName("LoginTimestamp")); } }
			public OperandProperty Fullname { get { return new OperandProperty(GetNestedName("Fullname")); } }
		}	

		private static FieldsClass fields;
		/// <summary>
		/// Created once on first access and reused by later calls.
		/// </summary>
		public static FieldsClass Fields {
			get { return fields = fields ?? new FieldsClass(); }
		}
        #endregion

        #endregion


        #region Fields
        private Guid id;
		private string lastname;
		private string firstname;
		private string loginName;
		private bool isSystem;
		private byte[] passwordHash;
		private bool inactive;
		private XElement loginTimestamp;
		#endregion
    }
    #endregion
    
    #region UserRoleTenantLink
    [Persistent("MasterMainData.UserRoleTenantLinks")]
	[OptimisticLocking("Locking", Enabled = true)]
	[HasSelfValidation]
	[TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	public class UserRoleTenantLink : BusinessEntity {
        #region ~ctor
        /// <summary>
        /// Chains to the full constructor with null user, role and tenant, so both construction
        /// paths run the same code.
        /// </summary>
        public UserRoleTenantLink(Session session) 
			: this(session, null, null, null) {
        }
        /// <summary>
        /// Assigns the backing fields directly instead of through the property setters, so no
        /// property change is raised during construction.
        /// </summary>
        public UserRoleTenantLink(Session session, User user, Role role, Tenant tenant)
            : base(session) {
            this.user = user;
            this.role = role;
            this.tenant = tenant;
        }
        #endregion

        #region Properties
        [Persistent("Id"), Key(true)]
		public Guid Id {
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}

		/// <summary>
		/// The other end of this association is User.UserRoleTenantLinks, joined by the shared
		/// association name.
		/// </summary>
		[Persistent("UserId"), Association("UserRoleTenantLinks_User")]
		public User User {
			get { return user; }
			set { SetPropertyValue("User", ref user, value); }
		}

		[Persistent("RoleId"), Association("UserRoleTenantLinks_Role")]
		public Role Role {
			get { return role; }
			set { SetPropertyValue("Role", ref role, value); }
		}

		[Persistent("TenantId"), Association("UserRoleTenantLinks_Tenant")]
		public Tenant Tenant {
			get { return tenant; }
			set { SetPropertyValue("Tenant", ref tenant, value); }
		}
        #endregion

        #region Fields

        #region FieldsClass
        /// <summary>
        /// Nested User, Role and Tenant FieldsClass instances receive the prefixed name, so
        /// criteria can reach their properties through paths that begin with User, Role or Tenant.
        /// </summary>
        new public class FieldsClass : BusinessEntity.FieldsClass {
			public const string IdFieldName = "Id";
			public FieldsClass() { }
			public FieldsClass(String propertyName) : base(propertyName) { }
			public OperandProperty Id { get { return new OperandProperty(GetNestedName(IdFieldName)); } }
			public User.FieldsClass User { get { return new User.FieldsClass(GetNestedName("User")); } }
			public Role.FieldsClass Role { get { return new Role.FieldsClass(GetNestedName("Role")); } }
			public Tenant.FieldsClass Tenant { get { return new Tenant.FieldsClass(GetNestedName("Tenant")); } }
		}	

		private static FieldsClass fields;
		public static FieldsClass Fields {
			get { return fields = fields ?? new FieldsClass(); }
		}
        #endregion

        #endregion


        #region Fields
        private Guid id;
		private User user;
		private Role role;
		private Tenant tenant;
		#endregion
    }
    #endregion
    
    #region UserTenantApplicationLink
    [Persistent("MasterMainData.UserTenantApplicationLinks")]
	[OptimisticLocking("Locking", Enabled = true)]
	[HasSelfValidation]
	[TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	public class UserTenantApplicationLink : BusinessEntity {
        #region ~ctor
        /// <summary>
        /// Leaves user, tenant and application unset, unlike the link class above, whose short
        /// constructor chains to the full one.
        /// </summary>
        public UserTenantApplicationLink(Session session)
            : base(session) {
        }
		/// <summary>
		/// Takes tenant before application. The fields are assigned directly, bypassing
		/// SetPropertyValue.
		/// </summary>
		public UserTenantApplicationLink(Session session, User user, Tenant tenant, ApplicationInfo application)
			: base(session) {
			this.user = user;
			this.tenant = tenant;
			this.application = application;
		}
        #endregion

        #region Properties
        [Persistent("Id"), Key(true)]
		public Guid Id {
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}

		/// <summary>
		/// Paired with User.UserTenantApplicationLinks through the shared association name.
		/// </summary>
		[Persistent("UserId"), Association("UserTenantApplicationLinks_User")]
		public User User {
			get { return user; }
			set { SetPropertyValue("User", ref user, value); }
		}

		[Persistent("TenantId"), Association("UserTenantApplicationLinks_Tenant")]
		public Tenant Tenant {
			get { return tenant; }
			set { SetPropertyValue("Tenant", ref tenant, value); }
		}

		[Persistent("ApplicationId"), Association("UserTenantApplicationLinks_Application")]
		public ApplicationInfo Application {
			get { return application; }
			set { SetPropertyValue("Application", ref application, value); }
		}
        #endregion
        
        #region Fields
        #region FieldsClass
        /// <summary>
        /// Gives criteria paths for the link's key and, through nested FieldsClass instances, for
        /// the user, tenant and application it joins.
        /// </summary>
        new public class FieldsClass : BusinessEntity.FieldsClass {
			public const string IdFieldName = "Id";
			public FieldsClass() { }
			public FieldsClass(String propertyName) : base(propertyName) { }
			public OperandProperty Id { get { return new OperandProperty(GetNestedName(IdFieldName)); } }
			public User.FieldsClass User { get { return new User.FieldsClass(GetNestedName("User")); } }
			public Tenant.FieldsClass Tenant { get { return new Tenant.FieldsClass(GetNestedName("Tenant")); } }
			public ApplicationInfo.FieldsClass Application { get { return new ApplicationInfo.FieldsClass(GetNestedName("Application")); } }
		}	

		private static FieldsClass fields;
		public static FieldsClass Fields {
			get { return fields = fields ?? new FieldsClass(); }
		}
        #endregion

        #endregion
        
        #region Fields
        private Guid id;
		private User user;
		private Tenant tenant;
		private ApplicationInfo application;
		#endregion
    }
    #endregion
}
