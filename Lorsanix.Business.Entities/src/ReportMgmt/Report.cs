/*
 * Maps a report to the ReportManagement.Reports table through XPO. Each persistent property keeps
 * a private field that is written through SetPropertyValue, so the session sees every change, and
 * the Locking column guards concurrent saves. A report belongs to one ReportGroup and owns its
 * layouts and printer settings through named associations whose other ends are declared in those
 * classes. Fixed Guids identify the predefined reports, and the nested FieldsClass builds filter
 * operands from property names for criteria queries.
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
    /// A printable report of a report group: the report class it is built from, its custom layouts
    /// (plain and per category) and its printer settings. System reports are never deleted.
    /// </summary>
    [Persistent("ReportManagement.Reports")]
    [OptimisticLocking("Locking", true)]
    [Lorsanix.Framework.Xpo.TrackingInfo("IsInactive", "InactiveDate", "ChangedBy", "ChangeDate", "CreatedBy", "CreateDate")]
    [DefaultOrderProperty("Name")]
    [HasSelfValidation]
    public class Report : BusinessEntity
    {
        public Report(Session session) : base(session) { }

        #region Persistent Properties

        private Guid id;
        /// <summary>
        /// Key(true) leaves generating the Guid for a new report to XPO.
        /// </summary>
        [Persistent("Id"), Key(true)]
        public Guid Id { get => id; set => SetPropertyValue(nameof(Id), ref id, value); }

        private ReportGroup reportGroup;
        /// <summary>
        /// The association name must equal the one on ReportGroup's report collection, or XPO
        /// cannot pair the two ends.
        /// </summary>
        [Persistent("ReportGroupId"), Association("ReportGroup2Report")]
        public ReportGroup ReportGroup { get => reportGroup; set => SetPropertyValue(nameof(ReportGroup), ref reportGroup, value); }

        private string name;
        [Persistent("Name")]
        public string Name { get => name; set => SetPropertyValue(nameof(Name), ref name, value); }

        private string description;
        [Persistent("Description")]
        public string Description { get => description; set => SetPropertyValue(nameof(Description), ref description, value); }

        private bool isSystem;
        [Persistent("IsSystem")]
        public bool IsSystem { get => isSystem; set => SetPropertyValue(nameof(IsSystem), ref isSystem, value); }

        private bool isInactive;
        [Persistent("IsInactive")]
        public bool IsInactive { get => isInactive; set => SetPropertyValue(nameof(IsInactive), ref isInactive, value); }

        private string reportClassTypeName;
        [Persistent("ReportClassTypeName")]
        public string ReportClassTypeName { get => reportClassTypeName; set => SetPropertyValue(nameof(ReportClassTypeName), ref reportClassTypeName, value); }

        /// <summary>
        /// Converted from ReportClassTypeName on every read. It is not cached and not stored.
        /// </summary>
        [NonPersistent]
        public Type ReportClassType => (Type)new TypeConverter().ConvertFromStorageType(ReportClassTypeName);

        /// <summary>
        /// The name passed to GetCollection must match this property's name; nameof keeps the two
        /// in step.
        /// </summary>
        [Association("Report2CustomizedLayout", typeof(ReportLayout))]
        public XPCollection<ReportLayout> Layouts => GetCollection<ReportLayout>(nameof(Layouts));

        /// <summary>
        /// Report2PrintSettings must match the association name on ReportPrinterSetting's reference
        /// back to its report.
        /// </summary>
        [Association("Report2PrintSettings", typeof(ReportPrinterSetting))]
        public XPCollection<ReportPrinterSetting> PrinterSettings => GetCollection<ReportPrinterSetting>(nameof(PrinterSettings));

        #endregion

        #region Defined Values

        /// <summary>
        /// Fixed keys of the predefined reports that the program prints directly.
        /// </summary>
        public static readonly Guid ReportOrderId = new Guid("a5ca46b5-4782-4007-a894-3c7b43d58854");
        public static readonly Guid ReportInvoiceId = new Guid("44e92753-18b0-4446-b48a-2c55f5972e87");
        public static readonly Guid ReportInvoiceJournalId = new Guid("e6d68c64-6d95-4def-87bb-170961cb0d9d");
        public static readonly Guid ReportFinanceAccountingJournalId = new Guid("cb131d16-0eb3-4e6e-a40a-1ac0dce9d470");
        public static readonly Guid ReportFinanceAccountingPackedJournalId = new Guid("59feba16-d1a4-4c56-bf65-18bac048641f");
        public static readonly Guid ReportReminderLetterId = new Guid("0fdb93ff-6e38-4c80-aee9-6202ced2a8c1");
        public static readonly Guid ReportReminderListId = new Guid("f6e02bb0-185d-42ea-92b0-358b75ffc95b");
        public static readonly Guid ReportReminderRunId = new Guid("34eb66e9-f7bd-4845-ad5f-424c0667c9cb");

        #endregion

        #region access to metadata

        /// <summary>
        /// Created on first use and then shared; it is built without a property name, so its
        /// operands start at Report itself.
        /// </summary>
        private static FieldsClass fields;
        public static FieldsClass Fields
        {
            get
            {
                if (object.ReferenceEquals(fields, null))
                {
                    fields = new FieldsClass();
                }
                return fields;
            }
        }

        /// <summary>
        /// Builds criteria operands. Report.Fields.Name reads a report's name, and
        /// Report.Fields.ReportGroup continues the path into the group, so a filter can name the
        /// group's members as seen from a report.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            /// <summary>
            /// nameof ties each constant to its property, so renaming the property updates the
            /// constant.
            /// </summary>
            public const string IdFieldName = nameof(Id);
            public const string NameFieldName = nameof(Name);
            public const string DescriptionFieldName = nameof(Description);
            public const string IsSystemFieldName = nameof(IsSystem);
            public const string IsInactiveFieldName = nameof(IsInactive);
            public const string ReportClassTypeNameFieldName = nameof(ReportClassTypeName);

            public FieldsClass() { }

            public FieldsClass(string propertyName) : base(propertyName) { }

            /// <summary>
            /// Each read creates a new OperandProperty.
            /// </summary>
            public OperandProperty Id => new OperandProperty(GetNestedName(IdFieldName));

            /// <summary>
            /// A literal string, not nameof; it must stay equal to the name of the ReportGroup
            /// property.
            /// </summary>
            public ReportGroup.FieldsClass ReportGroup => new ReportGroup.FieldsClass(GetNestedName("ReportGroup"));

            public OperandProperty Name => new OperandProperty(GetNestedName(NameFieldName));

            public OperandProperty Description => new OperandProperty(GetNestedName(DescriptionFieldName));

            public OperandProperty IsSystem => new OperandProperty(GetNestedName(IsSystemFieldName));

            public OperandProperty IsInactive => new OperandProperty(GetNestedName(IsInactiveFieldName));

            public OperandProperty ReportClassTypeName => new OperandProperty(GetNestedName(ReportClassTypeNameFieldName));
        }

        #endregion
    }
}
