/*
 * Stores a menu group as an XPO entity. Groups form a tree: Parent points up and Childs lists the
 * groups directly below. Each group belongs to an ApplicationInfo and reaches its menu items
 * through MenuItemMenuGroupLink records, which GetMenuItems reads in link SortOrder. ContainsChild
 * walks the whole subtree through the recursive FillList. The image file and name properties are
 * computed on each read from the stored resource names. The nested FieldsClass, reached through
 * the cached static Fields, builds criteria operands for queries on these properties.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Master.Business.Entities
{
	/// <summary>
	/// Maps to the MasterMainData.MenuGroups table. XPO uses the Locking column for optimistic
	/// locking, so saving a row that another session changed since it was loaded fails instead of
	/// overwriting it.
	/// </summary>
	[Persistent("MasterMainData.MenuGroups")]
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate",
								ChangedBy = "ChangedBy", ChangeDate = "ChangeDate",
								CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	[DefaultOrderProperty(nameof(Name))]
	public class MenuGroup : BusinessEntity
	{
		#region Constructor

		public MenuGroup(Session session) : base(session) { }

		#endregion
		#region Fields

		private Guid id;
		private string name;
		private string description;
		private int sortOrder;
		private string smallImageResourceName;
		private string largeImageResourceName;
		private MenuGroup parent;
		private ApplicationInfo application;

		#endregion
		#region Persistent Properties

		/// <summary>
		/// XPO generates the Guid key automatically and stores it in the Id column.
		/// </summary>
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
		[Persistent(nameof(Description))]
		public string Description
		{
			get => description;
			set => Set(ref description, value);
		}
		[Persistent(nameof(SortOrder))]
		public int SortOrder
		{
			get => sortOrder;
			set => Set(ref sortOrder, value);
		}
		[Persistent(nameof(SmallImageResourceName))]
		public string SmallImageResourceName
		{
			get => smallImageResourceName;
			set => Set(ref smallImageResourceName, value);
		}
		[Persistent(nameof(LargeImageResourceName))]
		public string LargeImageResourceName
		{
			get => largeImageResourceName;
			set => Set(ref largeImageResourceName, value);
		}
		/// <summary>
		/// Null marks a root group. This reference and the Childs collection share the
		/// ChildMenuGroups association, so XPO keeps the two ends in step.
		/// </summary>
		[NullValue(null)]
		[Persistent("ParentId")]
		[Association("ChildMenuGroups")]
		public MenuGroup Parent
		{
			get => parent;
			set => Set(ref parent, value);
		}
		[Association("ApplicationMenuGroups")]
		[Persistent("ApplicationId")]
		public ApplicationInfo Application
		{
			get => application;
			set => Set(ref application, value);
		}

		#endregion
		#region Xpo Collections

		/// <summary>
		/// Read side of the tree. It holds the groups whose Parent is this group, one level deep
		/// only.
		/// </summary>
		[Association("ChildMenuGroups")]
		public XPCollection<MenuGroup> Childs => GetCollection<MenuGroup>(nameof(Childs));
		[Association("MenuItemMenuGroupLinks_MenuGroup")]
		public XPCollection<MenuItemMenuGroupLink> MenuItemMenuGroupLinks => GetCollection<MenuItemMenuGroupLink>(nameof(MenuItemMenuGroupLinks));

		#endregion
		#region Non Persistent Properties

		/// <summary>
		/// The four image properties are derived on every read from the stored resource names
		/// through ResourceHelper and are never saved.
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
		/// Sorts by the SortOrder stored on each link, not on the menu item. One item can therefore
		/// sit at a different position in each group that links it.
		/// </summary>
		public MenuItemInfo[] GetMenuItems() => 
			MenuItemMenuGroupLinks.OrderBy(x => x.SortOrder).Select(x => x.MenuItem).ToArray();

		/// <summary>
		/// Depth-first, pre-order walk: a group is added before its children, and siblings are
		/// visited in ascending SortOrder. Example: B (sort 1) has child D, and C has sort 2, so
		/// walking from B and then C yields B, D, C.
		/// </summary>
		private void FillList(List<MenuGroup> list, MenuGroup menuGroup)
		{
			list.Add(menuGroup);
			if (menuGroup.Childs.Count > 0)
				foreach (var item in menuGroup.Childs.OrderBy(x => x.SortOrder))
					FillList(list, item);
		}
		/// <summary>
		/// True when bo lies anywhere below this group, at any depth. The group itself is never put
		/// in the list. The match uses List.Contains, so it depends on MenuGroup's Equals. Example:
		/// A has children B and C, and B has child D. A.ContainsChild(D) is true, while
		/// A.ContainsChild(A) is false.
		/// </summary>
		public bool ContainsChild(MenuGroup bo)
		{
			var childs = new List<MenuGroup>();
			foreach (var item in Childs.OrderBy(x => x.SortOrder))
				FillList(childs, item);
			return childs.Contains(bo);
		}

		#endregion
		#region Fields Class

		/// <summary>
		/// Backing field for Fields. It is created on the first read and the same instance is
		/// returned afterwards.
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
		/// Hides the base field set to add operands for this entity's properties. Parent and
		/// Application return field sets built from the nested name, so criteria can follow those
		/// references.
		/// </summary>
		public new class FieldsClass : BusinessEntity.FieldsClass
		{
			public const string NameFieldName = "Name";
			public const string DescriptionFieldName = "Description";
			public const string SmallImageResourceNameFieldName = "SmallImageResourceName";
			public const string LargeImageResourceNameFieldName = "LargeImageResourceName";
			public const string ChildsFieldName = "Childs";
			public const string MenuItemMenuGroupLinksFieldName = "MenuItemMenuGroupLinks";
			public const string SmallImageResourceFileFieldName = "SmallImageResourceFile";
			public const string LargeImageResourceFileFieldName = "LargeImageResourceFile";

			public FieldsClass() : base() { }
			public FieldsClass(string propertyName) : base(propertyName) { }

			public OperandProperty Id => new OperandProperty(GetNestedName(nameof(Id)));
			public OperandProperty Name => new OperandProperty(GetNestedName(NameFieldName));
			public OperandProperty Description => new OperandProperty(GetNestedName(DescriptionFieldName));
			public OperandProperty SortOrder => new OperandProperty(GetNestedName(nameof(SortOrder)));
			public OperandProperty SmallImageResourceName => new OperandProperty(GetNestedName(SmallImageResourceNameFieldName));
			public OperandProperty LargeImageResourceName => new OperandProperty(GetNestedName(LargeImageResourceNameFieldName));

			public FieldsClass Parent => new FieldsClass(GetNestedName(nameof(Parent)));
			public ApplicationInfo.FieldsClass Application => new ApplicationInfo.FieldsClass(GetNestedName(nameof(Application)));
			public OperandProperty Childs => new OperandProperty(GetNestedName(ChildsFieldName));
			public OperandProperty MenuItemMenuGroupLinks => new OperandProperty(GetNestedName(MenuItemMenuGroupLinksFieldName));
			public OperandProperty SmallImageResourceFile => new OperandProperty(GetNestedName(SmallImageResourceFileFieldName));
			public OperandProperty LargeImageResourceFile => new OperandProperty(GetNestedName(LargeImageResourceFileFieldName));
		}

		#endregion
	}
}
