/*
 * Defines the persisted report group, a tree node that reaches its parent through Parent and
 * reaches its child groups, reports and report categories through XPO associations. The stored
 * BusinessContractTypeName is turned into a Type through TypeConverter each time
 * BusinessContractType is read. ContainsChild gathers every descendant into one list with the
 * recursive FillList and then tests membership in that list. The nested FieldsClass builds
 * criteria operands from constant property names. Its Parent member returns another FieldsClass,
 * so paths through the parent group can be formed.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Lorsanix.Framework.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Business.Entities.ReportMgmt
{
    /// <summary>
    /// Node of the report group hierarchy, listed by Name by default. Reports and report categories
    /// hang off a group.
    /// </summary>
    [Persistent("ReportManagement.ReportGroups")]
    [OptimisticLocking("Locking", true)]
    [Lorsanix.Framework.Xpo.TrackingInfo("Inactive", "InactiveDate", "ChangedBy", "ChangeDate", "CreatedBy", "CreateDate")]
    [DefaultOrderProperty("Name")]
    [HasSelfValidation]
    public class ReportGroup : BusinessEntity
    {
        public ReportGroup(Session session) : base(session) { }

        #region Persistent Properties

        /// <summary>
        /// Key(true) asks XPO to generate the Guid for a new group, so callers do not need to
        /// assign Id before saving.
        /// </summary>
        private Guid id;
        [Persistent("Id"), Key(true)]
        public Guid Id { get => id; set => SetPropertyValue(nameof(Id), ref id, value); }

        /// <summary>
        /// Parent and Childs share the association name ReportGroupParentChild, and that shared
        /// name is how XPO pairs the two ends. Renaming it on one side only breaks the link.
        /// </summary>
        private ReportGroup parent;
        [Persistent("ParentId"), Association("ReportGroupParentChild")]
        public ReportGroup Parent { get => parent; set => SetPropertyValue(nameof(Parent), ref parent, value); }

        /// <summary>
        /// Inverse side of Parent. Setting a child's Parent adds it here.
        /// </summary>
        [Association("ReportGroupParentChild", typeof(ReportGroup))]
        public XPCollection<ReportGroup> Childs => GetCollection<ReportGroup>(nameof(Childs));

        private string name;
        [Persistent("Name")]
        public string Name { get => name; set => SetPropertyValue(nameof(Name), ref name, value); }

        private string description;
        [Persistent("Description")]
        public string Description { get => description; set => SetPropertyValue(nameof(Description), ref description, value); }

        /// <summary>
        /// These association names must match the ones declared on the Report and ReportCategory
        /// side. Keep the spelling ReportGruppe2ReportKategorie exactly as it stands, or the
        /// pairing is lost.
        /// </summary>
        [Association("ReportGroup2Report", typeof(Report))]
        public XPCollection<Report> Reports => GetCollection<Report>(nameof(Reports));

        [Association("ReportGruppe2ReportKategorie", typeof(ReportCategory))]
        public XPCollection<ReportCategory> ReportCategories => GetCollection<ReportCategory>(nameof(ReportCategories));

        /// <summary>
        /// Only this text is stored. BusinessContractType is derived from it, so changing the name
        /// changes the resolved type on the next read.
        /// </summary>
        private string businessContractTypeName;
        [Persistent("BusinessContractTypeName")]
        public string BusinessContractTypeName { get => businessContractTypeName; set => SetPropertyValue(nameof(BusinessContractTypeName), ref businessContractTypeName, value); }

        /// <summary>
        /// Converted from BusinessContractTypeName on every read. It is not cached and not stored.
        /// </summary>
        [NonPersistent]
        public Type BusinessContractType => (Type)new TypeConverter().ConvertFromStorageType(BusinessContractTypeName);


        #endregion

        #region Defined Values

        /// <summary>
        /// Fixed keys of the predefined groups. Code that looks these groups up by Id depends on
        /// the exact values, so changing one points to a different row.
        /// </summary>
        public static readonly Guid ReportGroupCustomerId = new Guid("2076CB08-1F94-4C9D-B61C-F9DBB664C2F6");
        public static readonly Guid ReportGroupArticleId = new Guid("00813a02-9b13-4386-94fd-345a63fb12ba");
        public static readonly Guid ReportGroupProposalId = new Guid("b43fe683-79d3-491a-a7ac-a59cf64d75a1");
        public static readonly Guid ReportGroupOrderId = new Guid("2733e2ba-5eef-4754-971c-5bbf7ea8f773");
        public static readonly Guid ReportGroupDeliveryReceiptId = new Guid("95e8f801-3422-4a12-b1c9-8bd52facc0c1");
        /// <summary>
        /// Mixed upper and lower case in these literals makes no difference, because Guid parsing
        /// ignores case.
        /// </summary>
        public static readonly Guid ReportGroupInvoiceId = new Guid("80E9C914-9ED2-42db-A890-B1DFB472AA95");
        public static readonly Guid ReportGroupInvoiceRunId = new Guid("b269a6eb-8119-43d0-b173-3abfc53ea6f8");
        public static readonly Guid ReportGroupInvoiceseriesId = new Guid("7469fbc8-ec2c-4c60-bc39-daee1a4ea206");
        public static readonly Guid ReportGroupDunningLetterId = new Guid("f75e42bc-6050-4e37-ab5d-12fec2949477");
        public static readonly Guid ReportGroupDunningRunJournalId = new Guid("ffa6b609-327a-444e-868f-df6e52d38cea");
        public static readonly Guid ReportGroupESRDataFileId = new Guid("64d63df8-9feb-45c3-9d9a-ad55cc7c4132");
        public static readonly Guid ReportGroupInvoiceJournalId = new Guid("a4c3f5f0-fab5-4f1d-86c5-7f763c4c1da7");
        public static readonly Guid ReportGroupOpenItemListId = new Guid("39e62dd6-8570-4e55-aba3-d9849f74ca1f");
        public static readonly Guid ReportGroupDunningListId = new Guid("87654cfd-dd8c-4789-9ee9-d9efff3c92b8");

        #endregion

        /// <summary>
        /// True when bo is any descendant, at any depth. The group itself does not count. The
        /// Parent links must not form a cycle, otherwise the recursion never ends.
        /// </summary>
        public bool ContainsChild(ReportGroup bo)
        {
            // A new list is built on every call. Nothing is cached, so each call walks the whole
            // subtree again.
            var list = new List<ReportGroup>();
            foreach (ReportGroup child in Childs)
            {
                // The walk starts from the children rather than from this group, which keeps the
                // group itself out of the result.
                FillList(list, child);
            }
            // Example: for group A with child B and grandchild C, the list is [B, C], so
            // ContainsChild(C) is true and ContainsChild(A) is false.
            return list.Contains(bo);
        }

        /// <summary>
        /// Depth-first: adds the node before its children. Reading Childs may load each collection
        /// from the session.
        /// </summary>
        private void FillList(List<ReportGroup> list, ReportGroup menuGroup)
        {
            list.Add(menuGroup);
            // The Count check only skips an empty loop. A foreach over an empty collection would
            // behave the same way.
            if (menuGroup.Childs.Count > 0)
            {
                foreach (ReportGroup one in menuGroup.Childs)
                {
                    FillList(list, one);
                }
            }
        }

        #region access to metadata

        /// <summary>
        /// Created on first access and then reused.
        /// </summary>
        private static FieldsClass fields;
        /// <summary>
        /// The root instance is built with the parameterless constructor, while the nested Parent
        /// member passes the name "Parent" instead.
        /// </summary>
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

        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string IdFieldName = "Id";
            public const string ChildsFieldName = "Childs";
            public const string NameFieldName = "Name";
            public const string DescriptionFieldName = "Description";
            public const string ReportsFieldName = "Reports";
            public const string ReportCategoriesFieldName = "ReportCategories";
            public const string BusinessContractTypeNameFieldName = "BusinessContractTypeName";
            /// <summary>
            /// Names the non-persistent BusinessContractType property, not a stored column.
            /// </summary>
            public const string BusinessContractTypeFieldName = "BusinessContractType";

            public FieldsClass() { }

            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            /// <summary>
            /// Passes the nested name of Parent to a new FieldsClass, so chains such as
            /// Fields.Parent.Name build operands on the parent group's properties.
            /// </summary>
            public ReportGroup.FieldsClass Parent
            {
                get { return new ReportGroup.FieldsClass(GetNestedName("Parent")); }
            }

            /// <summary>
            /// Childs, Reports and ReportCategories name collections, so these operands belong in
            /// collection criteria such as aggregates rather than in plain value comparisons.
            /// </summary>
            public OperandProperty Childs
            {
                get { return new OperandProperty(GetNestedName(ChildsFieldName)); }
            }

            public OperandProperty Name
            {
                get { return new OperandProperty(GetNestedName(NameFieldName)); }
            }

            public OperandProperty Description
            {
                get { return new OperandProperty(GetNestedName(DescriptionFieldName)); }
            }

            public OperandProperty Reports
            {
                get { return new OperandProperty(GetNestedName(ReportsFieldName)); }
            }

            public OperandProperty ReportCategories
            {
                get { return new OperandProperty(GetNestedName(ReportCategoriesFieldName)); }
            }

            public OperandProperty BusinessContractTypeName
            {
                get { return new OperandProperty(GetNestedName(BusinessContractTypeNameFieldName)); }
            }

            public OperandProperty BusinessContractType
            {
                get { return new OperandProperty(GetNestedName(BusinessContractTypeFieldName)); }
            }
        }



        #endregion
    }
}
