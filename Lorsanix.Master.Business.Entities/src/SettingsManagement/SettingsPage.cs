/*
 * Persists a settings page that belongs to an application and to a SettingsGroup and owns a
 * collection of SettingsItem objects. Page and items are linked through the
 * SettingsPage_SettingsItems association, whose other end is SettingsItem.SettingsPage, and XPO
 * keeps the two ends in step. The nested FieldsClass and the cached Fields instance supply
 * property paths for filter criteria in the same way as SettingsItem.
 */
namespace Lorsanix.Master.Business.Entities.SettingsManagement
{
	using System;
	using Lorsanix.Framework.Xpo;

	using DevExpress.Xpo;

	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

	#region SettingsPage class
	/// <summary>
	/// As with SettingsItem, optimistic locking on the Locking field rejects a save over a row that
	/// another session has changed.
	/// </summary>
	[Persistent("SettingsManagement.SettingsPages")]
	[OptimisticLocking("Locking", Enabled=true)]
	[HasSelfValidation]
	[TrackingInfo(
		InactiveFlag = "Inactive",
		InactiveDate = "InactiveDate",
		ChangedBy = "ChangedBy",
		ChangeDate = "ChangeDate",
		CreatedBy = "CreatedBy",
		CreateDate = "CreateDate")]
	[DefaultOrderProperty("Name")]
	public class SettingsPage : BusinessEntity
	{
		public SettingsPage(Session session)
			: base(session)
		{
		}
		#region SettingsPage members
		/// <summary>
		/// Key(true) lets XPO generate the Guid on first save.
		/// </summary>
		private Guid id;
		[Persistent("Id")]
		[Key(true)]
		public Guid Id
		{
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}

		private ApplicationInfo application;
		[Persistent("Application_Fk")]
		public ApplicationInfo Application
		{
			get { return this.application; }
			set { SetPropertyValue("Application", ref this.application, value); }
		}

		private string name;
		[Persistent("Name")]
		public string Name
		{
			get { return this.name; }
			set { SetPropertyValue("Name", ref this.name, value); }
		}

		/// <summary>
		/// The SettingsGroup_SettingsPage name must match the association on the SettingsGroup side
		/// for XPO to pair this reference with a collection there.
		/// </summary>
		private SettingsGroup settingsGroup;
		[Persistent("SettingsGroup_Fk")]
		[Association("SettingsGroup_SettingsPage")]
		public SettingsGroup SettingsGroup
		{
			get { return this.settingsGroup; }
			set { SetPropertyValue("SettingsGroup", ref this.settingsGroup, value); }
		}
		
		/// <summary>
		/// Filled through the reference SettingsItem.SettingsPage; adding an item here sets that
		/// reference, and setting the reference adds the item here.
		/// </summary>
		[Association("SettingsPage_SettingsItems")]
		public XPCollection<SettingsItem> SettingsItems
		{ 
			get { return GetCollection<SettingsItem>("SettingsItems"); }
		}
		#endregion

		#region class FieldsClass

		/// <summary>
		/// This nested class allows you to compose filter expressions in a strong-typed manner.
		/// Filter expressions are used to specify conditions for XPView, collection properties and retrieval of objects from the Data Store.
		/// </summary>
		public new class FieldsClass : BusinessEntity.FieldsClass
		{
			public const string IdFieldName = "Id";
			public const string NameFieldName = "Name";
			public const string SettingsItemsFieldName = "SettingsItems";

			public FieldsClass()
				: base()
			{
			}

			public FieldsClass(string propertyName)
				: base(propertyName)
			{
			}

			#region Properties

			public DevExpress.Data.Filtering.OperandProperty Id
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.IdFieldName)); }
			}
			
			public ApplicationInfo.FieldsClass Application
			{
				get { return new ApplicationInfo.FieldsClass(GetNestedName("Application")); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty Name
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.NameFieldName)); }
			}
			
			public SettingsGroup.FieldsClass SettingsGroup
			{
				get { return new SettingsGroup.FieldsClass(GetNestedName("SettingsGroup")); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty SettingsItems
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.SettingsItemsFieldName)); }
			}

			#endregion
		}
		#endregion
		/// <summary>
		/// Created on the first read of Fields and reused by later reads.
		/// </summary>
		private static FieldsClass fields;

		/// <summary>
		/// Returns an instance of the FieldsClass class.
		/// FieldsClass is a nested class that allows you to compose filter expressions in a strong-typed manner
		/// </summary>
		public static new FieldsClass Fields
		{
			get
			{
				if (fields == null)
					fields = new FieldsClass();
				return fields;
			}
		}
	}
	#endregion
}
