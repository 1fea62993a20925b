/*
 * Ties a report layout to one report category and one key value, and resolves that key back to a
 * business entity. GetCategorizedBusinessObject turns the category's contract type into a
 * repository through the IoC container and loads the entity by the stored Guid. The static Fields
 * object provides the criteria operands for these properties, on top of those the base class
 * offers.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.ReportMgmt
{
    /// <summary>
    /// Subclass of ReportLayout that applies to one category value. With ParentTable mapping, its
    /// columns live in the base class's table.
    /// </summary>
    [Persistent("ReportManagement.ReportCategoryLayouts")]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class ReportCategoryLayout : ReportLayout
    {
        public ReportCategoryLayout(Session session) : base(session) { }

        #region Persistent Properties

        private ReportCategory reportCategory;
        [Persistent("ReportCategoryId")]
        public ReportCategory ReportCategory { get => reportCategory; set => SetPropertyValue(nameof(ReportCategory), ref reportCategory, value); }

        private Guid reportCategoryKeyValue;
        [Persistent("ReportCategoryKeyValue")]
        public Guid ReportCategoryKeyValue { get => reportCategoryKeyValue; set => SetPropertyValue(nameof(ReportCategoryKeyValue), ref reportCategoryKeyValue, value); }

        #endregion

        /// <summary>
        /// The entity of the category's business contract type whose key is ReportCategoryKeyValue;
        /// null when the category has no contract type, its repository is no IRepository, or on any
        /// error.
        /// </summary>
        public BusinessEntity GetCategorizedBusinessObject()
        {
            BusinessEntity bo = null;
            try
            {
                if (ReportCategory.BusinessContractType is null)
                {
                    return bo;
                }
                // The resolved service must implement the untyped IRepository, which looks
                // entities up by Guid; a service of any other type makes the as-cast yield null.
                var repo = Lorsanix.Framework.IoC.Resolve(ReportCategory.BusinessContractType) as IRepository;

                if (repo is null)
                {
                    return bo;
                }

                bo = repo.Get(ReportCategoryKeyValue);
            }
            catch (Exception)
            {
            }
            return bo;
        }

        #region access to metadata

        private static FieldsClass fields;
        /// <summary>
        /// new hides ReportLayout.Fields, so code that uses this type gets the subclass FieldsClass
        /// with the extra operands.
        /// </summary>
        public new static FieldsClass Fields
        {
            get
            {
                // The instance is built on first access and then shared by every caller.
                if (object.ReferenceEquals(fields, null))
                {
                    fields = new FieldsClass();
                }
                return fields;
            }
        }

        public new class FieldsClass : ReportLayout.FieldsClass
        {
            /// <summary>
            /// A const keeps the name usable where a compile-time constant is required, such as
            /// attribute arguments.
            /// </summary>
            public const string ReportCategoryKeyValueFieldName = nameof(ReportCategoryKeyValue);
            public FieldsClass() { }

            /// <summary>
            /// This constructor takes a property path so the operands can sit under a reference
            /// held by another class.
            /// </summary>
            public FieldsClass(string propertyName) : base(propertyName) { }

            /// <summary>
            /// Each access builds a new operand set rooted at the ReportCategory reference, so
            /// criteria can name that category's members.
            /// </summary>
            public ReportCategory.FieldsClass ReportCategory => new ReportCategory.FieldsClass(GetNestedName("ReportCategory"));

            public OperandProperty ReportCategoryKeyValue => new OperandProperty(GetNestedName(ReportCategoryKeyValueFieldName));
        }

        #endregion
    }
}
