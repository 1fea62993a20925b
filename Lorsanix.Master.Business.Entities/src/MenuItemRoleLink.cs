/*
 * Persists one row of MasterMainData.MenuItemRoleLinks that links a role to a menu item, with an
 * IsReadOnly flag on that link. XPO uses the session-only constructor when it loads rows. A second
 * constructor fills the item, the role and the flag when a link is created. The references are
 * stored in the RoleId and MenuItemId columns and joined by association name to collections on
 * Role and MenuItemInfo.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Master.Business.Entities
{
    [Persistent("MasterMainData.MenuItemRoleLinks")]
    [OptimisticLocking("Locking", Enabled = true), HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive",
                  InactiveDate = "InactiveDate",
                  ChangedBy = "ChangedBy",
                  ChangeDate = "ChangeDate",
                  CreatedBy = "CreatedBy",
                  CreateDate = "CreateDate")]
    public class MenuItemRoleLink : BusinessEntity
    {
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string IdFieldName = nameof(Id);
            public const string IsReadOnlyFieldName = nameof(IsReadOnly);

            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Id { get { return new OperandProperty(GetNestedName(IdFieldName)); } }
            public OperandProperty IsReadOnly { get { return new OperandProperty(GetNestedName(IsReadOnlyFieldName)); } }
            /// <summary>
            /// Nested FieldsClass instances carry the reference names Role and MenuItem, so
            /// criteria can reach the members of the linked role and item.
            /// </summary>
            public Role.FieldsClass Role { get { return new Role.FieldsClass(GetNestedName(nameof(Role))); } }
            public MenuItemInfo.FieldsClass MenuItem { get { return new MenuItemInfo.FieldsClass(GetNestedName(nameof(MenuItem))); } }
        }

        public MenuItemRoleLink(Session session) : base(session) { }

        /// <summary>
        /// Writes the backing fields directly instead of going through the setters, so
        /// SetPropertyValue's change handling does not run for these starting values.
        /// </summary>
        public MenuItemRoleLink(Session session, MenuItemInfo menuItem, Role role, bool readOnly) : base(session)
        {
            this.menuItem = menuItem;
            this.role = role;
            this.isReadOnly = readOnly;
        }

        /// <summary>
        /// XPO generates this Guid key.
        /// </summary>
        [Key(true)]
        [Persistent(nameof(Id))]
        public Guid Id { get => id; set => SetPropertyValue(nameof(Id), ref id, value); }


        /// <summary>
        /// Stays false when the object is built through the session-only constructor and the flag
        /// is never set.
        /// </summary>
        [Persistent(nameof(IsReadOnly))]
        public bool IsReadOnly { get => isReadOnly; set => SetPropertyValue(nameof(IsReadOnly), ref isReadOnly, value); }


        /// <summary>
        /// Stored in the RoleId column and paired by association name with a collection on Role.
        /// </summary>
        [Persistent("RoleId"), Association("MenuItemRoleLinks_Role")]
        public Role Role { get => role; set => SetPropertyValue(nameof(Role), ref role, value); }

        /// <summary>
        /// Stored in the MenuItemId column and paired by association name with a collection on
        /// MenuItemInfo.
        /// </summary>
        [Persistent("MenuItemId"), Association("MenuItemRoleLinks_MenuItem")]
        public MenuItemInfo MenuItem { get => menuItem; set => SetPropertyValue(nameof(MenuItem), ref menuItem, value); }


        static FieldsClass fields;

        /// <summary>
        /// Hides BusinessEntity's Fields. The instance is created on first read and shared
        /// afterwards.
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

        Guid id;
        Role role;
        MenuItemInfo menuItem;
        private bool isReadOnly;
    }
}
