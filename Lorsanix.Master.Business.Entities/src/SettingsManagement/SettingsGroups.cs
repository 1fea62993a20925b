/*
 * Defines the persisted settings group tree and a small in-memory file holder. A SettingsGroup has
 * a Guid key, a name, an owning application, an optional parent group, and collections of child
 * groups and settings pages. Parent and Childs share one association name, so both sides describe
 * the same link. The static Fields accessor yields criteria operands for these properties.
 * FileStoreItem is a plain pair of file name and bytes and does not derive from an XPO class.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Master.Business.Entities.SettingsManagement {
	#region SettingsGroup
	[Persistent("SettingsManagement.SettingsGroups")]
	[OptimisticLocking("Locking", Enabled = true)]
	[HasSelfValidation]
	[TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	[DefaultOrderProperty("Name")]
	public class SettingsGroup : BusinessEntity {
        #region ~ctor
        public SettingsGroup(Session session)
            : base(session) {
        }
        #endregion

        #region Fields
        /// <summary>
        /// Builds criteria operand paths, with each property wrapping GetNestedName around its
        /// name. Parent and Application return nested FieldsClass instances, so paths such as
        /// Parent.Name can be chained.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass {
			public const string IdFieldName = "Id";
			public FieldsClass() { }
			public FieldsClass(String propertyName) : base(propertyName) { }
			public OperandProperty Id { get { return new OperandProperty(GetNestedName(IdFieldName)); } }
			public SettingsGroup.FieldsClass Parent { get { return new SettingsGroup.FieldsClass(GetNestedName("Parent")); } }
			public const string ChildsFieldName = "Childs";
			public OperandProperty Childs { get { return new OperandProperty(GetNestedName(ChildsFieldName)); } }
			public const string SettingsPagesFieldName = "SettingsPages";
			public OperandProperty SettingsPages { get { return new OperandProperty(GetNestedName(SettingsPagesFieldName)); } }
			public ApplicationInfo.FieldsClass Application { get { return new ApplicationInfo.FieldsClass(GetNestedName("Application")); } }
			public const string NameFieldName = "Name";
			public OperandProperty Name { get { return new OperandProperty(GetNestedName(NameFieldName)); } }
		}	

		private static FieldsClass fields;
		/// <summary>
		/// Created on first access and kept in the static field, so later calls return the same
		/// instance.
		/// </summary>
		public static FieldsClass Fields {
			get { return fields = fields ?? new FieldsClass(); }
		}
        #endregion

        #region Properties
        /// <summary>
        /// Key(true) makes XPO generate the Guid key instead of callers setting it.
        /// </summary>
        [Persistent("Id"), Key(true)]
		public Guid Id {
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}

		[Persistent("Parent_Fk")]
		[Association("SettingsGroups_Parent-Child")]
		public SettingsGroup Parent {
			get { return parent; }
			set { SetPropertyValue("Parent", ref parent, value); }
		}

		/// <summary>
		/// Paired with Parent through the same association name, so the collection holds the groups
		/// whose Parent is this one.
		/// </summary>
		[Association("SettingsGroups_Parent-Child")]
		public XPCollection<SettingsGroup> Childs { get { return GetCollection<SettingsGroup>("Childs"); } }

		[Association("SettingsGroup_SettingsPage")]
		public XPCollection<SettingsPage> SettingsPages { get { return GetCollection<SettingsPage>("SettingsPages"); } }

		[Persistent("Application_Fk")]
		public ApplicationInfo Application {
			get { return application; }
			set { SetPropertyValue("Application", ref application, value); }
		}

		[Persistent("Name")]
		public string Name {
			get { return name; }
			set { SetPropertyValue("Name", ref name, value); }
		}
        #endregion

        #region Fields
        private Guid id;
		private SettingsGroup parent;
		private ApplicationInfo application;
		private string name;
		#endregion
    }
    #endregion
    
    #region FileStoreItem
    public class FileStoreItem {
		public string FileName { get; set; }
		public byte[] FileData { get; set; }
		/// <summary>
		/// Returns the file name, so the item's text form shows its name; returns null when
		/// FileName is unset.
		/// </summary>
		public override string ToString(){
			return FileName;
		}
	}
	#endregion
}
