/*
 * Stores a security role as an XPO entity. A role grants membership to users per tenant through
 * UserRoleTenantLink records. It grants menu items through MenuItemRoleLink records, each with a
 * read-only flag. The Add methods first look for an existing link, so repeated calls update or
 * skip rather than create duplicates. The Remove methods do nothing when no link matches. The
 * nested FieldsClass provides criteria operands for queries on roles.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Master.Business.Entities
{
	/// <summary>
	/// Optimistic locking on the Locking column rejects a save when another session changed the row
	/// after it was loaded. The inactive flag named for tracking is the persisted Inactive property
	/// below.
	/// </summary>
	[Persistent("MasterMainData.Roles")]
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [TrackingInfo(InactiveFlag = nameof(Inactive), InactiveDate = "InactiveDate",
								ChangedBy = "ChangedBy", ChangeDate = "ChangeDate",
								CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	[DefaultOrderProperty(nameof(Name))]
	public class Role : BusinessEntity
	{
		#region Constructor

		public Role(Session session) : base(session) { }

		#endregion
		#region Fields

		private Guid id;
		private string name;
		private bool isSystem;
		private bool inactive;

		#endregion
		#region Persistent Properties

		[Key(true)]
		[Persistent("Id")]
		public Guid Id
		{
			get => id;
			set => Set(ref id, value);
		}
		[Persistent(nameof(Name))]
		public string Name
		{
			get => name;
			set => Set(ref name, value);
		}
		[Persistent(nameof(IsSystem))]
		public bool IsSystem
		{
			get => isSystem;
			set => Set(ref isSystem, value);
		}
		[Persistent(nameof(Inactive))]
		public bool Inactive
		{
			get => inactive;
			set => Set(ref inactive, value);
		}

		#endregion
		#region Xpo Collections

		[Association("UserRoleTenantLinks_Role")]
		public XPCollection<UserRoleTenantLink> UserRoleTenantLinks => GetCollection<UserRoleTenantLink>(nameof(UserRoleTenantLinks));
		[Association("MenuItemRoleLinks_Role")]
		public XPCollection<MenuItemRoleLink> MenuItemRoleLinks => GetCollection<MenuItemRoleLink>(nameof(MenuItemRoleLinks));

		#endregion
		#region Non Persistent Methods

		/// <summary>
		/// Finds the link for the exact tenant and user pair, compared with ==. It returns null
		/// when there is none.
		/// </summary>
		private UserRoleTenantLink GetUserRoleTenantLink(Tenant tenant, User user) =>
			UserRoleTenantLinks.FirstOrDefault(x => x.Tenant == tenant && x.User == user);
		/// <summary>
		/// Besides matching the item, it requires the link's Role to be this role.
		/// </summary>
		private MenuItemRoleLink GetMenuItemRoleLink(MenuItemInfo menuItem) =>
			MenuItemRoleLinks.FirstOrDefault(x => x.Role == this && x.MenuItem == menuItem);

		/// <summary>
		/// Membership is checked per tenant. A user linked only under another tenant gives false.
		/// </summary>
		public bool ContainsUser(Tenant tenant, User user) => GetUsers(tenant).Any(x => x == user);
		public User[] GetUsers(Tenant tenant) => 
			UserRoleTenantLinks.Where(x => x.Tenant == tenant).Select(x => x.User).ToArray();
		/// <summary>
		/// Idempotent: a second call with the same user and tenant finds the link and adds nothing.
		/// A new link is created in the collection's session.
		/// </summary>
		public void AddUser(User user, Tenant tenant)
		{
			var link = GetUserRoleTenantLink(tenant, user);
			if (link == null)
				UserRoleTenantLinks.Add(new UserRoleTenantLink(UserRoleTenantLinks.Session, user, this, tenant));
		}
		public void RemoveUser(User user, Tenant tenant)
		{
			var link = GetUserRoleTenantLink(tenant, user);
			if (link != null)
				UserRoleTenantLinks.Remove(link);
		}

		public bool ContainsMenuItem(MenuItemInfo menuItem) => GetMenuItems().Any(x => x == menuItem);
		public MenuItemInfo[] GetMenuItems() => MenuItemRoleLinks.Select(x => x.MenuItem).ToArray();
		/// <summary>
		/// Defaults to read-only. An existing link decides the result. With no link, a new unsaved
		/// role gives false and any other state gives true. Example: a saved role with no link for
		/// the item returns true.
		/// </summary>
		public bool IsMenuItemReadOnly(MenuItemInfo menuItem)
		{
			var result = true;
			var link = GetMenuItemRoleLink(menuItem);
			if (link != null)
				result = link.IsReadOnly;
			else if (State == BusinessEntityState.New)
				result = false;
			return result;
		}
		/// <summary>
		/// An existing link only has its IsReadOnly flag overwritten, so an item is never linked
		/// twice to the same role.
		/// </summary>
		public void AddMenuItem(MenuItemInfo menuItem, bool readOnly)
		{
			var link = GetMenuItemRoleLink(menuItem);
			if (link != null)
				link.IsReadOnly = readOnly;
			else
				MenuItemRoleLinks.Add(new MenuItemRoleLink(Session, menuItem, this, readOnly));

		}
		/// <summary>
		/// Takes the link out of this role's collection and does nothing when the item is not
		/// linked.
		/// </summary>
		public void RemoveMenuItem(MenuItemInfo menuItem)
		{
			var link = GetMenuItemRoleLink(menuItem);
			if (link != null)
				MenuItemRoleLinks.Remove(link);
		}

		#endregion
		#region Fields Class

		/// <summary>
		/// Backing field for Fields. It is created on the first read and reused afterwards.
		/// </summary>
		static FieldsClass fields;
		public static new FieldsClass Fields
		{
			get
			{
				if (fields == null)
					fields = new FieldsClass();
				return fields;
			}
		}
		public new class FieldsClass : BusinessEntity.FieldsClass
		{
			public const string IdFieldName = "Id";
			public const string NameFieldName = "Name";
			public const string IsSystemFieldName = "IsSystem";
			public const string InactiveFieldName = "Inactive";
			public const string UserRoleTenantLinksFieldName = "UserRoleTenantLinks";
			public const string MenuItemRoleLinksFieldName = "MenuItemRoleLinks";

			public FieldsClass() : base() { }
			public FieldsClass(string propertyName) : base(propertyName) { }

			public OperandProperty Id => new OperandProperty(GetNestedName(IdFieldName));
			public OperandProperty Name => new OperandProperty(GetNestedName(NameFieldName));
			public OperandProperty IsSystem => new OperandProperty(GetNestedName(IsSystemFieldName));
			public OperandProperty Inactive => new OperandProperty(GetNestedName(InactiveFieldName));

			public OperandProperty UserRoleTenantLinks => new OperandProperty(GetNestedName(UserRoleTenantLinksFieldName));
			public OperandProperty MenuItemRoleLinks => new OperandProperty(GetNestedName(MenuItemRoleLinksFieldName));
		}

		#endregion
	}
}
