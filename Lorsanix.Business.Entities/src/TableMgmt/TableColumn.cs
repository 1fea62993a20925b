/*
 * Stores one column of a saved list layout as an XPO entity, linked to its TableLayout through the
 * "ListLayout_ListColumns" association. New objects get their display defaults in
 * AfterConstruction, while loaded rows keep their stored values. Every property setter goes
 * through SetPropertyValue, which records the change on the persistent object, and the "Locking"
 * field guards concurrent saves. IsBoundedColumn decides from DisplayExpression and ColumnType
 * whether the column is bound or unbound. The static Fields instance and the nested FieldsClass
 * turn property names, optionally prefixed with a parent path, into criteria operands.
 */
using System;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo.DB;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Business.Entities.TableMgmt
{
    /// <summary>
    /// One column in a saved list layout, holding width, fixing, grouping, summary and sort
    /// settings.
    /// </summary>
    [Persistent("TableManagement.TableColumns"), OptimisticLocking("Locking", Enabled = true)]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy",
    ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [DefaultOrderProperty("FieldName")]
    [HasSelfValidation()]
    public class TableColumn : BusinessEntity
    {
        /// <summary>
        /// Defaults for new objects only; rows loaded from the database keep their stored values.
        /// </summary>
        public override void AfterConstruction()
        {
            // The base initialization runs first, so the column defaults below are applied after
            // whatever BusinessEntity sets up for a new object.
            base.AfterConstruction();

            // New columns start bound, 80 wide, unfixed, ungrouped and without a summary.
            this.ColumnType = UnboundColumnType.Bound;
            this.Width = 80;
            // The namespace prefix selects the FixedStyle enum type rather than this class's
            // FixedStyle property of the same name.
            this.FixedStyle = TableMgmt.FixedStyle.None;
            // -1 means not grouped; 0 and up give the grouping level.
            this.GroupIndex = -1;
            this.GroupInterval = ColumnGroupInterval.Default;
            // SummaryFieldName and SummaryDisplayFormat are left null. ColumnSortIndex and
            // ColumnSortOrder also stay null, so a new column adds nothing to sorting until they
            // are set.
            this.SummaryType = SummaryItemType.None;
        }

        /// <summary>
        /// Backing field for Layout; it is declared apart from its property but is used the same
        /// way as the other backing fields.
        /// </summary>
        TableLayout layout;
        /// <summary>
        /// Key(true) lets XPO generate the Guid for a new row, so callers do not need to assign Id
        /// themselves.
        /// </summary>
        Guid id;
        [Persistent("Id"), Key(true)]
        public Guid Id
        {
            get { return id; }
            set { SetPropertyValue<Guid>("Id", ref id, value); }
        }

        /// <summary>
        /// The association name must match the name used on the TableLayout side. XPO keeps that
        /// layout's column collection in step when this reference changes.
        /// </summary>
        [Persistent("TableLayoutId"), Association("ListLayout_ListColumns")]
        public TableLayout Layout
        {
            get { return layout; }
            set { SetPropertyValue<TableLayout>("Layout", ref layout, value); }
        }

        /// <summary>
        /// FieldName is the class's default order property, so column lists that have no explicit
        /// sort come back ordered by it.
        /// </summary>
        string fieldName;
        [Persistent("FieldName")]
        public string FieldName
        {
            get { return fieldName; }
            set { SetPropertyValue<string>("FieldName", ref fieldName, value); }
        }

        string name;
        [Persistent("Name")]
        public string Name
        {
            get { return name; }
            set { SetPropertyValue<string>("Name", ref name, value); }
        }

        string displayFormat;
        [Persistent("DisplayFormat")]
        public string DisplayFormat
        {
            get { return displayFormat; }
            set { SetPropertyValue<string>("DisplayFormat", ref displayFormat, value); }
        }

        /// <summary>
        /// Nullable because stored rows may have no type; IsBoundedColumn counts a missing type as
        /// bound.
        /// </summary>
        UnboundColumnType? columnType;
        [Persistent("ColumnType")]
        public UnboundColumnType? ColumnType
        {
            get { return columnType; }
            set { SetPropertyValue<UnboundColumnType?>("ColumnType", ref columnType, value); }
        }

        string expression;
        [Persistent("DisplayExpression")]
        public string DisplayExpression
        {
            get { return expression; }
            set { SetPropertyValue<string>("DisplayExpression", ref expression, value); }
        }

        /// <summary>
        /// Sorting is not set in AfterConstruction, so a new column starts at 0. It is independent
        /// of ColumnSortIndex and ColumnSortOrder.
        /// </summary>
        int sorting;
        [Persistent("Sorting")]
        public int Sorting
        {
            get { return sorting; }
            set { SetPropertyValue<int>("Sorting", ref sorting, value); }
        }

        int width;
        [Persistent("Width")]
        public int Width
        {
            get { return width; }
            set { SetPropertyValue<int>("Width", ref width, value); }
        }

        FixedStyle fixedStyle;
        [Persistent("Fixed")]
        public FixedStyle FixedStyle
        {
            get { return fixedStyle; }
            set { SetPropertyValue<FixedStyle>("FixedStyle", ref fixedStyle, value); }
        }

        /// <summary>
        /// FilterPopUpMode is not set in AfterConstruction, so a new column holds the enum's zero
        /// value until it is assigned.
        /// </summary>
        FilterPopupMode filterPopUpMode;
        [Persistent("FilterPopupMode")]
        public FilterPopupMode FilterPopUpMode
        {
            get { return filterPopUpMode; }
            set { SetPropertyValue<FilterPopupMode>("FilterPopUpMode", ref filterPopUpMode, value); }
        }

        int groupIndex;
        [Persistent("GroupIndex")]
        public int GroupIndex
        {
            get { return groupIndex; }
            set { SetPropertyValue<int>("GroupIndex", ref groupIndex, value); }
        }

        ColumnGroupInterval groupInterval;
        [Persistent("GroupInterval")]
        public ColumnGroupInterval GroupInterval
        {
            get { return groupInterval; }
            set { SetPropertyValue<ColumnGroupInterval>("GroupInterval", ref groupInterval, value); }
        }

        string groupDisplayFormat;
        [Persistent("GroupDisplayFormat")]
        public string GroupDisplayFormat
        {
            get { return groupDisplayFormat; }
            set { SetPropertyValue<string>("GroupDisplayFormat", ref groupDisplayFormat, value); }
        }

        string summaryFieldName;
        [Persistent("SummaryFieldName")]
        public string SummaryFieldName
        {
            get { return summaryFieldName; }
            set { SetPropertyValue<string>("SummaryFieldName", ref summaryFieldName, value); }
        }

        string summaryDisplayFormat;
        [Persistent("SummaryDisplayFormat")]
        public string SummaryDisplayFormat
        {
            get { return summaryDisplayFormat; }
            set { SetPropertyValue<string>("SummaryDisplayFormat", ref summaryDisplayFormat, value); }
        }

        SummaryItemType summaryType;
        [Persistent("SummaryType")]
        public SummaryItemType SummaryType
        {
            get { return summaryType; }
            set { SetPropertyValue<SummaryItemType>("SummaryType", ref summaryType, value); }
        }

        /// <summary>
        /// Null together with ColumnSortOrder means the column adds nothing to sorting; Sorting is
        /// a separate value.
        /// </summary>
        int? columnSortIndex;
        [Persistent("ColumnSortIndex")]
        public int? ColumnSortIndex
        {
            get { return columnSortIndex; }
            set { SetPropertyValue<int?>("ColumnSortIndex", ref columnSortIndex, value); }
        }

        SortOrder? sortOrder;
        [Persistent("ColumnSortOrder")]
        public SortOrder? ColumnSortOrder
        {
            get { return sortOrder; }
            set { SetPropertyValue<SortOrder?>("ColumnSortOrder", ref sortOrder, value); }
        }

        /// <summary>
        /// XPO creates and loads objects through this session constructor. Only newly created
        /// objects then receive the AfterConstruction defaults.
        /// </summary>
        public TableColumn(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        /// <summary>
        /// A column counts as bound only when it has no display expression and its type is Bound or
        /// missing. Any non-blank expression makes it unbound, whatever ColumnType holds.
        /// </summary>
        public bool IsBoundedColumn()
        {
            // The result starts as false, so every path that reaches neither assignment below
            // reports the column as unbound.
            bool answer = false;

            // Whitespace counts as no expression, so "  " with a Bound type still gives true.
            if (String.IsNullOrWhiteSpace(this.DisplayExpression))
            {
                // Example: with no expression and ColumnType Bound, the result is true. With no
                // expression and ColumnType null, it is also true. With expression "A+B", it is
                // false even when ColumnType is Bound.
                if (this.ColumnType.HasValue)
                {
                    // Any other stored type yields false, even when there is no expression.
                    if (this.ColumnType.Value == TableMgmt.UnboundColumnType.Bound)
                    {
                        answer = true;
                    }
                }
                else
                {
                    // A null type lands here, so a row stored without a column type is treated as
                    // bound.
                    answer = true;
                }
            }

            return answer;
        }

        /// <summary>
        /// Lazy and unsynchronized, like Table.Fields.
        /// </summary>
        private static FieldsClass fields;
        /// <summary>
        /// The root instance is built with the parameterless constructor. Nested instances reached
        /// through other classes' fields instead pass a parent path.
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
        /// Every getter builds a new OperandProperty or nested fields object on each call, so the
        /// operands are never shared between criteria. The string constants give the plain property
        /// names for code that needs strings instead of operands.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass() : base() { }
            /// <summary>
            /// Takes the parent property name that GetNestedName puts in front of each member name,
            /// producing dotted paths such as "Layout.FieldName".
            /// </summary>
            public FieldsClass(string propertyName) : base(propertyName) { }
            public const string IdFieldName = "Id";
            public DevExpress.Data.Filtering.OperandProperty Id
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(IdFieldName)); }
            }
            /// <summary>
            /// Nested fields class, so criteria can reach layout members such as "Layout.Name".
            /// </summary>
            public TableLayout.FieldsClass Layout
            {
                // Unlike the other members, this one uses the literal "Layout" and has no
                // FieldName constant.
                get { return new TableLayout.FieldsClass(GetNestedName("Layout")); }
            }
            public const string FieldNameFieldName = "FieldName";
            public DevExpress.Data.Filtering.OperandProperty FieldName
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldNameFieldName)); }
            }
            public const string NameFieldName = "Name";
            public DevExpress.Data.Filtering.OperandProperty Name
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(NameFieldName)); }
            }
            public const string DisplayFormatFieldName = "DisplayFormat";
            public DevExpress.Data.Filtering.OperandProperty DisplayFormat
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(DisplayFormatFieldName)); }
            }
            /// <summary>
            /// This operand refers to a nullable column, so rows stored without a type hold null
            /// here.
            /// </summary>
            public const string ColumnTypeFieldName = "ColumnType";
            public DevExpress.Data.Filtering.OperandProperty ColumnType
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ColumnTypeFieldName)); }
            }
            public const string DisplayExpressionFieldName = "DisplayExpression";
            public DevExpress.Data.Filtering.OperandProperty DisplayExpression
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(DisplayExpressionFieldName)); }
            }
            public const string SortingFieldName = "Sorting";
            public DevExpress.Data.Filtering.OperandProperty Sorting
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(SortingFieldName)); }
            }
            public const string WidthFieldName = "Width";
            public DevExpress.Data.Filtering.OperandProperty Width
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(WidthFieldName)); }
            }
            /// <summary>
            /// Names the property FixedStyle, not the column "Fixed"; criteria work on property
            /// names.
            /// </summary>
            public const string FixedStyleFieldName = "FixedStyle";
            public DevExpress.Data.Filtering.OperandProperty FixedStyle
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FixedStyleFieldName)); }
            }
            public const string FilterPopUpModeFieldName = "FilterPopUpMode";
            public DevExpress.Data.Filtering.OperandProperty FilterPopUpMode
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FilterPopUpModeFieldName)); }
            }
            public const string GroupIndexFieldName = "GroupIndex";
            public DevExpress.Data.Filtering.OperandProperty GroupIndex
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(GroupIndexFieldName)); }
            }
            public const string GroupIntervalFieldName = "GroupInterval";
            public DevExpress.Data.Filtering.OperandProperty GroupInterval
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(GroupIntervalFieldName)); }
            }
            public const string GroupDisplayFormatFieldName = "GroupDisplayFormat";
            public DevExpress.Data.Filtering.OperandProperty GroupDisplayFormat
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(GroupDisplayFormatFieldName)); }
            }
            public const string SummaryFieldNameFieldName = "SummaryFieldName";
            public DevExpress.Data.Filtering.OperandProperty SummaryFieldName
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(SummaryFieldNameFieldName)); }
            }
            public const string SummaryDisplayFormatFieldName = "SummaryDisplayFormat";
            public DevExpress.Data.Filtering.OperandProperty SummaryDisplayFormat
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(SummaryDisplayFormatFieldName)); }
            }
            public const string SummaryTypeFieldName = "SummaryType";
            public DevExpress.Data.Filtering.OperandProperty SummaryType
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(SummaryTypeFieldName)); }
            }
            /// <summary>
            /// ColumnSortIndex and ColumnSortOrder are both nullable. Criteria built on them see
            /// null for columns that take no part in sorting.
            /// </summary>
            public const string ColumnSortIndexFieldName = "ColumnSortIndex";
            public DevExpress.Data.Filtering.OperandProperty ColumnSortIndex
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ColumnSortIndexFieldName)); }
            }
            public const string ColumnSortOrderFieldName = "ColumnSortOrder";
            public DevExpress.Data.Filtering.OperandProperty ColumnSortOrder
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ColumnSortOrderFieldName)); }
            }
        }
    }
}
