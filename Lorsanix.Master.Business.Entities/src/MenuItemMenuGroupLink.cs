/*
 * Persists one row of MasterMainData.MenuItemMenuGroupLinks that places a menu item in a menu
 * group, with its own description and sort order for that placement. The MenuGroupId and
 * MenuItemId columns back two references. Each reference is joined by association name to a
 * collection on the referenced entity. FieldsClass exposes the link's own columns and, through
 * nested FieldsClass instances, the members of the group and of the item, for use in criteria.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Master.Business.Entities
{
    [Persistent("MasterMainData.MenuItemMenuGroupLinks")]
    [OptimisticLocking("Locking", Enabled = true), HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive",
                  InactiveDate = "InactiveDate",
                  ChangedBy = "ChangedBy",
                  ChangeDate = "ChangeDate",
                  CreatedBy = "CreatedBy",
                  CreateDate = "CreateDate")]
    public class MenuItemMenuGroupLink : BusinessEntity
    {
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string IdFieldName = nameof(Id);
            public const string DescriptionFieldName = nameof(Description);
            public const string SortOrderFieldName = nameof(SortOrder);

            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Id { get { return new OperandProperty(GetNestedName(IdFieldName)); } }
            public OperandProperty Description { get { return new OperandProperty(GetNestedName(DescriptionFieldName)); } }
            public OperandProperty SortOrder { get { return new OperandProperty(GetNestedName(SortOrderFieldName)); } }

            /// <summary>
            /// The nested FieldsClass is built with the reference's name, so its operands address
            /// the linked group's members. MenuItem below works the same way for the item.
            /// </summary>
            public MenuGroup.FieldsClass MenuGroup { get { return new MenuGroup.FieldsClass(GetNestedName(nameof(MenuGroup))); } }
            public MenuItemInfo.FieldsClass MenuItem { get { return new MenuItemInfo.FieldsClass(GetNestedName(nameof(MenuItem))); } }
        }

        public MenuItemMenuGroupLink(Session session) : base(session) { }

        /// <summary>
        /// XPO generates this Guid key.
        /// </summary>
        [Key(true)]
        [Persistent(nameof(Id))]
        public Guid Id { get => id; set => SetPropertyValue(nameof(Id), ref id, value); }


        [Persistent(nameof(Description))]
        public string Description { get => descritption; set => SetPropertyValue(nameof(Description), ref descritption, value); }


        /// <summary>
        /// The sort order belongs to the link, not to the item, so one item can sit at a different
        /// position in each group it is linked to. It is 0 until assigned.
        /// </summary>
        [Persistent(nameof(SortOrder))]
        public int SortOrder { get => sortOrder; set => SetPropertyValue(nameof(SortOrder), ref sortOrder, value); }


        /// <summary>
        /// The MenuGroupId column stores the referenced group's key. The association name pairs
        /// this reference with a collection on MenuGroup.
        /// </summary>
        [Persistent("MenuGroupId"), Association("MenuItemMenuGroupLinks_MenuGroup")]
        public MenuGroup MenuGroup { get => menuGroup; set => SetPropertyValue(nameof(MenuGroup), ref menuGroup, value); }

        /// <summary>
        /// Stored in the MenuItemId column and paired by association name with a collection on
        /// MenuItemInfo.
        /// </summary>
        [Persistent("MenuItemId"), Association("MenuItemMenuGroupLinks_MenuItem")]
        public MenuItemInfo MenuItem { get => menuItem; set => SetPropertyValue(nameof(MenuItem), ref menuItem, value); }


        static FieldsClass fields;

        /// <summary>
        /// Lazily created on first read and then reused for every later read.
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
        string descritption;
        int sortOrder;
        MenuGroup menuGroup;
        MenuItemInfo menuItem;
    }
}
