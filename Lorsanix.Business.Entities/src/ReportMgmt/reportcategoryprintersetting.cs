/*
 * Defines a printer setting stored in the table of ReportPrinterSetting and tied to a
 * ReportCategory plus the Guid key of one business object of that category. Text resolves that
 * object through an IoC-registered repository for the category's BusinessContractType. It then
 * formats the object with the category's DisplayPattern, and Fields adds criteria operands for
 * both new properties.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Business.Entities.ReportMgmt
{
    [Persistent("ReportManagement.ReportCategoryPrinterSettings")]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class ReportCategoryPrinterSetting : ReportPrinterSetting
    {
        public ReportCategoryPrinterSetting(Session session) : base(session) { }

        #region Persistent Properties

        private ReportCategory reportCategory;
        [Persistent("ReportCategoryId")]
        public ReportCategory ReportCategory { get => reportCategory; set => SetPropertyValue(nameof(ReportCategory), ref reportCategory, value); }

        private Guid reportCategoryKeyValue;
        /// <summary>
        /// Key passed to repo.Get to find the categorized business object.
        /// </summary>
        [Persistent("ReportCategoryKeyValue")]
        public Guid ReportCategoryKeyValue { get => reportCategoryKeyValue; set => SetPropertyValue(nameof(ReportCategoryKeyValue), ref reportCategoryKeyValue, value); }

        #endregion

        /// <summary>
        /// Empty unless Report, its ReportGroup and ReportCategory are all set. The business object
        /// may still be null here and is passed on unchanged.
        /// </summary>
        public override string Text
        {
            get
            {
                string text = string.Empty;
                if (Report != null && Report.ReportGroup != null && ReportCategory is not null)
                {
                    Lorsanix.Framework.Xpo.BusinessEntity bo = GetCategorizedBusinessObject();
                    string description = new BusinessEntityValueInterpreter(ReportCategory.DisplayPattern).Interpret(bo);
                    text = $"Kategorie: {description}";
                }
                return text;
            }
        }

        /// <summary>
        /// Returns null when BusinessContractType is null or when the resolved service is not an
        /// IRepository. Any exception is swallowed and also yields null; for example, a null
        /// ReportCategory throws on the first access and ends up as null.
        /// </summary>
        public Lorsanix.Framework.Xpo.BusinessEntity GetCategorizedBusinessObject()
        {
            Lorsanix.Framework.Xpo.BusinessEntity bo = null;
            try
            {
                if (ReportCategory.BusinessContractType is null)
                {
                    return bo;
                }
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

        public class FieldsClass : ReportPrinterSetting.FieldsClass
        {
            /// <summary>
            /// nameof yields "ReportCategoryKeyValue", which matches the persistent column name.
            /// </summary>
            public const string ReportCategoryKeyValueFieldName = nameof(ReportCategoryKeyValue);
            public FieldsClass() { }

            public FieldsClass(string propertyName) : base(propertyName) { }

            /// <summary>
            /// Nested operands for the related category, built under the name "ReportCategory".
            /// </summary>
            public ReportCategory.FieldsClass ReportCategory
            {
                get { return new ReportCategory.FieldsClass(GetNestedName("ReportCategory")); }
            }

            public OperandProperty ReportCategoryKeyValue
            {
                get { return new OperandProperty(GetNestedName(ReportCategoryKeyValueFieldName)); }
            }
        }
        #endregion
    }
}
