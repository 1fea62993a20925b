/*
 * Maps a saved list layout onto the TableManagement.TableLayouts table through XPO, with
 * optimistic locking on the Locking field. Each setter goes through SetPropertyValue so the
 * session sees the change. The Table reference and the Columns collection tie the layout to its
 * list and its columns, and FilterCriteria joins the two stored filter strings into one criteria.
 * The nested FieldsClass, reached through the static Fields, builds OperandProperty paths to these
 * properties for queries.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Lorsanix.Framework.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Business.Entities.TableMgmt
{
    /// <summary>
    /// A saved layout of a list: its columns and its filter (the simple filter of the filter
    /// editor and a complex filter expression, both criteria strings). System layouts come with the
    /// program; copies are user layouts.
    /// </summary>
    [Persistent("TableManagement.TableLayouts"), OptimisticLocking("Locking", Enabled = true)]
    [TrackingInfo(InactiveFlag = "IsInactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy",
    ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [DefaultOrderProperty("Name")]
    [HasSelfValidation()]
    public class TableLayout : BusinessEntity
    {
        Guid id;
        /// <summary>
        /// Key(true) has XPO generate the Guid when a new layout is first saved, so new objects
        /// need not set Id.
        /// </summary>
        [Persistent("Id"), Key(true)]
        public Guid Id
        {
            get { return id; }
            set { SetPropertyValue<Guid>("Id", ref id, value); }
        }

        Table table;
        /// <summary>
        /// The association name List_ListLayouts must match the name on Table's side of the
        /// pairing, or XPO cannot link the two ends.
        /// </summary>
        [Persistent("TableId"), Association("List_ListLayouts")]
        public Table Table
        {
            get { return table; }
            set { SetPropertyValue<Table>("Table", ref table, value); }
        }

        private string name;
        [Persistent("Name")]
        public string Name
        {
            get { return name; }
            set { SetPropertyValue<string>("Name", ref name, value); }
        }

        private string description;
        /// <summary>
        /// NullValue("") has an empty description written to the column as NULL.
        /// </summary>
        [Persistent("Description"), NullValue("")]
        public string Description
        {
            get { return description; }
            set { SetPropertyValue<string>("Description", ref description, value); }
        }

        private bool isSystem;
        [Persistent("IsSystem")]
        public bool IsSystem
        {
            get { return isSystem; }
            set { SetPropertyValue<bool>("IsSystem", ref isSystem, value); }
        }

        private bool isInactive;
        [Persistent("IsInactive")]
        public bool IsInactive
        {
            get { return isInactive; }
            set { SetPropertyValue<bool>("IsInactive", ref isInactive, value); }
        }

        private string simpleFilter;
        [Persistent("SimpleFilter")]
        public string SimpleFilter
        {
            get { return simpleFilter; }
            set { SetPropertyValue<string>("SimpleFilter", ref simpleFilter, value); }
        }

        private string complexFilter;
        [Persistent("ComplexFilter")]
        public string ComplexFilter
        {
            get { return complexFilter; }
            set { SetPropertyValue<string>("ComplexFilter", ref complexFilter, value); }
        }

        private string headerFooterText;
        /// <summary>The list print's saved header and footer (the page header/footer layout as text).</summary>
        [Persistent("HeaderFooterText")]
        public string HeaderFooterText
        {
            get { return headerFooterText; }
            set { SetPropertyValue<string>("HeaderFooterText", ref headerFooterText, value); }
        }

        /// <summary>
        /// The collection is fetched through the session; its association name must match the one
        /// on TableColumn's reference back to the layout.
        /// </summary>
        [Association("ListLayout_ListColumns", typeof(TableColumn))]
        public XPCollection<TableColumn> Columns
        {
            get { return GetCollection<TableColumn>("Columns"); }
        }

        /// <summary>
        /// Both filters must hold; an empty filter adds nothing, and null means no filter.
        /// </summary>
        [NonPersistent]
        public CriteriaOperator FilterCriteria
        {
            // Both strings are parsed on every read. For example, SimpleFilter "[Active] = True"
            // and ComplexFilter "[Amount] > 100" give "[Active] = True And [Amount] > 100", and
            // with ComplexFilter null only the first remains. A malformed string makes Parse throw
            // here, on each read.
            get { return CriteriaOperator.And(CriteriaOperator.Parse(SimpleFilter), CriteriaOperator.Parse(ComplexFilter)); }
        }

        /// <summary>
        /// Every XPO object belongs to a session, which the base class receives and uses for
        /// loading and saving.
        /// </summary>
        public TableLayout(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        private static FieldsClass fields;
        /// <summary>
        /// Created on the first read and the same instance returned after that; it is built with
        /// the parameterless constructor, so its paths start at this entity.
        /// </summary>
        public static FieldsClass Fields
        {
            get
            {
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }

        /// <summary>
        /// Each getter returns a new OperandProperty named through GetNestedName, so the class
        /// serves either as a starting point or, through the named constructor, under another
        /// entity's path.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass() : base() { }
            public FieldsClass(string propertyName) : base(propertyName) { }
            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName("Id")); }
            }
            public Table.FieldsClass Table
            {
                // Hands this level's path for Table on, so the operands of Table.FieldsClass name
                // properties reached through the layout's Table.
                get { return new Table.FieldsClass(GetNestedName("Table")); }
            }
            /// <summary>
            /// The FieldName constants let code name a property as a string without repeating the
            /// literal.
            /// </summary>
            public const string NameFieldName = "Name";
            public OperandProperty Name
            {
                get { return new OperandProperty(GetNestedName(NameFieldName)); }
            }
            public const string DescriptionFieldName = "Description";
            public OperandProperty Description
            {
                get { return new OperandProperty(GetNestedName(DescriptionFieldName)); }
            }
            public const string IsSystemFieldName = "IsSystem";
            public OperandProperty IsSystem
            {
                get { return new OperandProperty(GetNestedName(IsSystemFieldName)); }
            }
            public const string IsInactiveFieldName = "IsInactive";
            public OperandProperty IsInactive
            {
                get { return new OperandProperty(GetNestedName(IsInactiveFieldName)); }
            }
            public const string SimpleFilterFieldName = "SimpleFilter";
            public OperandProperty SimpleFilter
            {
                get { return new OperandProperty(GetNestedName(SimpleFilterFieldName)); }
            }
            public const string ComplexFilterFieldName = "ComplexFilter";
            public OperandProperty ComplexFilter
            {
                get { return new OperandProperty(GetNestedName(ComplexFilterFieldName)); }
            }
            public const string ColumnsFieldName = "Columns";
            public OperandProperty Columns
            {
                get { return new OperandProperty(GetNestedName(ColumnsFieldName)); }
            }
        }
    }
}
