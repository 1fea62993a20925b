/*
 * Maps a report category to the ReportManagement.ReportCategories table through XPO, in the same
 * way as Report. Private fields are written through SetPropertyValue, the Locking column provides
 * optimistic locking, and a nested FieldsClass builds criteria operands. A category belongs to one
 * ReportGroup. FilterMember, DisplayPattern and the contract type name are stored as plain text,
 * and only BusinessContractType turns the name into a Type.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.ReportMgmt
{
    /// <summary>
    /// A category of a report group: layouts and printer settings may differ per entity of the
    /// business contract type (e.g. per company). FilterMember names the member of the printed
    /// object that holds that entity; DisplayPattern shows the entity in lists.
    /// </summary>
    [Persistent("ReportManagement.ReportCategories")]
    [OptimisticLocking("Locking", true)]
    [Lorsanix.Framework.Xpo.TrackingInfo("Inactive", "InactiveDate", "ChangedBy", "ChangeDate", "CreatedBy", "CreateDate")]
    [DefaultOrderProperty("Name")]
    [HasSelfValidation]
    public class ReportCategory : BusinessEntity
    {
        public ReportCategory(Session session) : base(session) { }

        #region Persistent Properties

        private Guid id;
        /// <summary>
        /// Key(true) leaves generating the Guid for a new category to XPO.
        /// </summary>
        [Persistent("Id"), Key(true)]
        public Guid Id { get => id; set => SetPropertyValue(nameof(Id), ref id, value); }

        private ReportGroup reportGroup;
        /// <summary>
        /// The association name must match the name on ReportGroup's side exactly, spelling
        /// included, or XPO cannot pair the two ends.
        /// </summary>
        [Persistent("ReportGroupId"), Association("ReportGruppe2ReportKategorie")]
        public ReportGroup ReportGroup { get => reportGroup; set => SetPropertyValue(nameof(ReportGroup), ref reportGroup, value); }

        private string name;
        [Persistent("Name")]
        public string Name { get => name; set => SetPropertyValue(nameof(Name), ref name, value); }

        private string filterMember;
        /// <summary>
        /// Stored as free text; nothing here checks that the named member exists on the printed
        /// object.
        /// </summary>
        [Persistent("FilterMember")]
        public string FilterMember { get => filterMember; set => SetPropertyValue(nameof(FilterMember), ref filterMember, value); }

        private string displayPattern;
        [Persistent("DisplayPattern")]
        public string DisplayPattern { get => displayPattern; set => SetPropertyValue(nameof(DisplayPattern), ref displayPattern, value); }

        private string businessContractTypeName;
        /// <summary>
        /// No check happens when this is set; the conversion to a Type runs only when
        /// BusinessContractType is read.
        /// </summary>
        [Persistent("BusinessContractTypeName")]
        public string BusinessContractTypeName { get => businessContractTypeName; set => SetPropertyValue(nameof(BusinessContractTypeName), ref businessContractTypeName, value); }

        /// <summary>
        /// Converted from BusinessContractTypeName on every read. It is not cached and not stored.
        /// </summary>
        [NonPersistent]
        public Type BusinessContractType => (Type)new TypeConverter().ConvertFromStorageType(BusinessContractTypeName);

        #endregion

        #region access to metadata

        private static FieldsClass fields;
        public static FieldsClass Fields
        {
            get
            {
                // Created on first use and shared by all callers.
                if (object.ReferenceEquals(fields, null))
                {
                    fields = new FieldsClass();
                }
                return fields;
            }
        }

        /// <summary>
        /// Builds criteria operands. ReportGroup extends the path into the group, e.g.
        /// ReportCategory.Fields.ReportGroup for filters on a category's group.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string IdFieldName = nameof(Id);
            public const string NameFieldName = nameof(Name);
            public const string FilterMemberFieldName = nameof(FilterMember);
            public const string DisplayPatternFieldName = nameof(DisplayPattern);
            public const string BusinessContractTypeNameFieldName = nameof(BusinessContractTypeName);

            public FieldsClass() { }

            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Id => new OperandProperty(GetNestedName(IdFieldName));

            /// <summary>
            /// A literal name, not nameof; it must stay equal to the name of the ReportGroup
            /// property.
            /// </summary>
            public ReportGroup.FieldsClass ReportGroup => new ReportGroup.FieldsClass(GetNestedName("ReportGroup"));

            public OperandProperty Name => new OperandProperty(GetNestedName(NameFieldName));

            public OperandProperty FilterMember => new OperandProperty(GetNestedName(FilterMemberFieldName));

            public OperandProperty DisplayPattern => new OperandProperty(GetNestedName(DisplayPatternFieldName));

            /// <summary>
            /// Filters on this operand compare the stored text, not a Type.
            /// </summary>
            public OperandProperty BusinessContractTypeName => new OperandProperty(GetNestedName(BusinessContractTypeNameFieldName));
        }

        #endregion
    }
}
