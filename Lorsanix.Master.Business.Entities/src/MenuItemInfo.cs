/*
 * Stores a menu item as an XPO entity. It holds the name of the command type to run and the
 * resource names of its small and large images. An item belongs to one ApplicationInfo. It is tied
 * to menu groups through MenuItemMenuGroupLink records and to roles through MenuItemRoleLink
 * records, and GetMenuGroups and GetRoles read the far ends of those links. Image file and name
 * values are computed from the stored resource names, and a change to the small one also announces
 * changes to its two derived properties. The nested FieldsClass supplies criteria operands for
 * queries.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Master.Business.Entities
{
	/// <summary>
	/// Maps to the MasterMainData.MenuItems table. Optimistic locking on the Locking column makes a
	/// save fail if another session changed the row after it was loaded.
	/// </summary>
	[Persistent("MasterMainData.MenuItems")]
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate",
								ChangedBy = "ChangedBy", ChangeDate = "ChangeDate",
								CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	[DefaultOrderProperty(nameof(Name))]
	public class MenuItemInfo : BusinessEntity
	{
		#region Constructor

		public MenuItemInfo(Session session) : base(session) { }

		#endregion
		#region Fields

		private Guid id;
		private string name;
		private string commandTypeName;
		private string smallImageResourceName;
		private string largeImageResourceName;
		private ApplicationInfo application;

		#endregion
		#region Persistent Properties

		/// <summary>
		/// XPO generates the Guid key automatically.
		/// </summary>
		[Persistent(nameof(Id))]
		[Key(true)]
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
		/// <summary>
		/// Holds the name of a command type as text. Nothing in this class checks that the name
		/// resolves to a type.
		/// </summary>
		[Persistent(nameof(CommandTypeName))]
		public string CommandTypeName
		{
			get => commandTypeName;
			set => Set(ref commandTypeName, value);
		}
		[Persistent(nameof(SmallImageResourceName))]
		public string SmallImageResourceName
		{
			get => smallImageResourceName;
			set
			{
				Set(ref smallImageResourceName, value);
				// These events are raised after Set, so SmallImageResourceFile and SmallImageName
				// are read from the new name. Listeners bound to the derived properties are told
				// of the change, with null passed as the old value.
				RaiseChangeEvent(new ObjectChangeEventArgs(Session, this, nameof(SmallImageResourceFile), null, SmallImageResourceFile));
				RaiseChangeEvent(new ObjectChangeEventArgs(Session, this, nameof(SmallImageName), null, SmallImageName));
			}
		}
		[Persistent(nameof(LargeImageResourceName))]
		public string LargeImageResourceName
		{
			get => largeImageResourceName;
			set => Set(ref largeImageResourceName, value);
		}
		[Persistent("ApplicationId")]
		[Association("ApplicationMenuItems")]
		public ApplicationInfo Application
		{
			get => application;
			set => Set(ref application, value);
		}

		#endregion
		#region Xpo Collections

		/// <summary>
		/// The item's side of its links to groups and roles. Each link record carries its own data,
		/// such as the group's SortOrder or the role's read-only flag.
		/// </summary>
		[Association("MenuItemMenuGroupLinks_MenuItem")]
		public XPCollection<MenuItemMenuGroupLink> MenuItemMenuGroupLinks => GetCollection<MenuItemMenuGroupLink>(nameof(MenuItemMenuGroupLinks));
		[Association("MenuItemRoleLinks_MenuItem")]
		public XPCollection<MenuItemRoleLink> MenuItemRoleLinks => GetCollection<MenuItemRoleLink>(nameof(MenuItemRoleLinks));

		#endregion
		#region Non Persistent Properties

		/// <summary>
		/// Derived on each read from the stored resource names through ResourceHelper and not
		/// persisted.
		/// </summary>
		[NonPersistent]
		public string SmallImageResourceFile => ResourceHelper.GetResourceFile(SmallImageResourceName);
		[NonPersistent]
		public string SmallImageName => ResourceHelper.GetResourceName(SmallImageResourceName);
		[NonPersistent]
		public string LargeImageResourceFile => ResourceHelper.GetResourceFile(LargeImageResourceName);
		[NonPersistent]
		public string LargeImageName => ResourceHelper.GetResourceName(LargeImageResourceName);

		#endregion
		#region Non Persistent Methods

		/// <summary>
		/// Returns groups in the collection's order, not sorted. If two links point to the same
		/// group, that group appears twice.
		/// </summary>
		public MenuGroup[] GetMenuGroups() => MenuItemMenuGroupLinks.Select(x => x.MenuGroup).ToArray();

		/// <summary>
		/// Same pattern as GetMenuGroups, but it yields the Role of each MenuItemRoleLink in
		/// collection order.
		/// </summary>
		public Role[] GetRoles() => MenuItemRoleLinks.Select(x => x.Role).ToArray();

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
		/// <summary>
		/// Hides the base field set. Besides the persisted properties, it exposes operands for all
		/// four derived image properties.
		/// </summary>
		public new class FieldsClass : BusinessEntity.FieldsClass
		{
			public const string IdFieldName = "Id";
			public const string NameFieldName = "Name";
			public const string CommandTypeNameFieldName = "CommandTypeName";
			public const string SmallImageResourceNameFieldName = "SmallImageResourceName";
			public const string LargeImageResourceNameFieldName = "LargeImageResourceName";
			public const string MenuItemMenuGroupLinksFieldName = "MenuItemMenuGroupLinks";
			public const string MenuItemRoleLinksFieldName = "MenuItemRoleLinks";
			public const string SmallImageResourceFileFieldName = "SmallImageResourceFile";
			public const string SmallImageNameFieldName = "SmallImageName";
			public const string LargeImageResourceFileFieldName = "LargeImageResourceFile";
			public const string LargeImageNameFieldName = "LargeImageName";

			public FieldsClass() : base() { }
			public FieldsClass(string propertyName) : base(propertyName) { }

			public OperandProperty Id => new OperandProperty(GetNestedName(IdFieldName));
			public OperandProperty Name => new OperandProperty(GetNestedName(NameFieldName));
			public OperandProperty CommandTypeName => new OperandProperty(GetNestedName(CommandTypeNameFieldName));
			public OperandProperty SmallImageResourceName => new OperandProperty(GetNestedName(SmallImageResourceNameFieldName));
			public OperandProperty LargeImageResourceName => new OperandProperty(GetNestedName(LargeImageResourceNameFieldName));

			/// <summary>
			/// Built from the nested name so criteria can reach ApplicationInfo's own properties
			/// through Application.
			/// </summary>
			public ApplicationInfo.FieldsClass Application => new ApplicationInfo.FieldsClass(GetNestedName(nameof(Application)));
			public OperandProperty MenuItemMenuGroupLinks => new OperandProperty(GetNestedName(MenuItemMenuGroupLinksFieldName));
			public OperandProperty MenuItemRoleLinks => new OperandProperty(GetNestedName(MenuItemRoleLinksFieldName));
			public OperandProperty SmallImageResourceFile => new OperandProperty(GetNestedName(SmallImageResourceFileFieldName));
			public OperandProperty SmallImageName => new OperandProperty(GetNestedName(SmallImageNameFieldName));
			public OperandProperty LargeImageResourceFile => new OperandProperty(GetNestedName(LargeImageResourceFileFieldName));
			public OperandProperty LargeImageName => new OperandProperty(GetNestedName(LargeImageNameFieldName));
		}

		#endregion
	}
}
