/*
 * Maps a list-designer group to the TableManagement.TableGroups table through XPO. Groups form a
 * tree: Parent and Childs are the two ends of one self-association, so a group's Childs are the
 * groups whose Parent is that group. Lists holds the tables linked through ListGroup_Lists.
 * FieldsClass builds criteria operands and nests through Parent for paths up the tree.
 */
using System;
using DevExpress.Xpo;
using Lorsanix.Framework.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Business.Entities.TableMgmt
{
    /// <summary>
    /// A folder of the list designer: nested groups (Parent/Childs) and the lists (tables) in it.
    /// </summary>
    [Persistent("TableManagement.TableGroups"), OptimisticLocking("Locking", Enabled = true)]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy",
    ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [DefaultOrderProperty("Name")]
    [HasSelfValidation()]
    public class TableGroup : BusinessEntity
    {
        Guid id;
        [Persistent("Id"), Key(true)]
        public Guid Id
        {
            get { return id; }
            // Property names in this class are literal strings rather than nameof, so renaming a
            // property means updating its string by hand.
            set { SetPropertyValue<Guid>("Id", ref id, value); }
        }

        TableGroup parent;
        /// <summary>
        /// This end shares its association name with Childs and holds the single parent; a null
        /// parent makes a top-level group.
        /// </summary>
        [Persistent("ParentId"), Association("ListGroup_ListGroups")]
        public TableGroup Parent
        {
            get { return parent; }
            set { SetPropertyValue<TableGroup>("Parent", ref parent, value); }
        }

        [Association("ListGroup_ListGroups", typeof(TableGroup))]
        public XPCollection<TableGroup> Childs
        {
            // The name given here must match the property name for XPO to find the association.
            get { return GetCollection<TableGroup>("Childs"); }
        }

        private string name;
        [Persistent("Name")]
        public string Name
        {
            get { return name; }
            set { SetPropertyValue<string>("Name", ref name, value); }
        }

        /// <summary>
        /// ListGroup_Lists must match the association name on Table's reference back to its group.
        /// </summary>
        [Association("ListGroup_Lists", typeof(Table))]
        public XPCollection<Table> Lists
        {
            get { return GetCollection<Table>("Lists"); }
        }

        public TableGroup(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        private static FieldsClass fields;
        public static FieldsClass Fields
        {
            get
            {
                // Created on first use and shared.
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }

        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass() : base() { }
            public FieldsClass(string propertyName) : base(propertyName) { }
            public DevExpress.Data.Filtering.OperandProperty Id
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Id")); }
            }
            public TableGroup.FieldsClass Parent
            {
                // Returns a nested FieldsClass, so paths can climb the tree, e.g.
                // Fields.Parent.Parent.Name.
                get { return new TableGroup.FieldsClass(GetNestedName("Parent")); }
            }
            public const string NameFieldName = "Name";
            public DevExpress.Data.Filtering.OperandProperty Name
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(NameFieldName)); }
            }
            public const string ChildsFieldName = "Childs";
            public DevExpress.Data.Filtering.OperandProperty Childs
            {
                // Childs and Lists are collections, so their operands name the whole collection
                // rather than one member of it.
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ChildsFieldName)); }
            }
            public const string ListsFieldName = "Lists";
            public DevExpress.Data.Filtering.OperandProperty Lists
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ListsFieldName)); }
            }
        }
    }
}
