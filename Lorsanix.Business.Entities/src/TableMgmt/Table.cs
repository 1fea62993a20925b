/*
 * Persists a table definition through XPO and resolves which layout a view should use. Each row
 * holds a name, a description, two stored type names, an optional group, an explicit default
 * layout and a collection of layouts. BusinessContractType and BusinessEntityType turn the stored
 * names back into Type objects on every read. GetLayoutOrDefault looks up a requested layout by id
 * and falls back to GetDefaultListLayout, which follows a fixed order of preference. The nested
 * FieldsClass, reached through the cached Fields property, builds criteria operands for these
 * properties.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo.DB;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Business.Entities.TableMgmt
{
    /// <summary>
    /// Maps to TableManagement.Tables and uses optimistic locking on the Locking field, so XPO
    /// rejects a save over a row that changed concurrently. TrackingInfo names the audit and
    /// inactive columns, rows sort by Name by default, and the class opts into Enterprise Library
    /// self-validation.
    /// </summary>
    [Persistent("TableManagement.Tables"), OptimisticLocking("Locking", Enabled = true)]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy",
    ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [DefaultOrderProperty("Name")]
    [HasSelfValidation()]
    public class Table : BusinessEntity
    {

        Guid id;
        /// <summary>
        /// Key(true) lets XPO generate the Guid when a new object is first saved, so callers need
        /// not assign it.
        /// </summary>
        [Persistent("Id"), Key(true)]
        public Guid Id
        {
            get { return id; }
            set { SetPropertyValue<Guid>("Id", ref id, value); }
        }

        TableGroup tableGroup;
        /// <summary>
        /// The association name must match the one on the TableGroup side of the relation, or XPO
        /// cannot pair the two ends.
        /// </summary>
        [Persistent("TableGroupId"), Association("ListGroup_Lists")]
        public TableGroup TableGroup
        {
            get {return tableGroup;}
            set { SetPropertyValue<TableGroup>("TableGroup", ref tableGroup, value); }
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
        /// NullValue("") makes XPO store an empty description as database null.
        /// </summary>
        [Persistent("Description"), NullValue("")]
        public string Description
        {
            get { return description; }
            set { SetPropertyValue<string>("Description", ref description, value); }
        }

        private string businessContractTypeName;
        /// <summary>
        /// The type name is held as text; BusinessContractType converts it back into a Type on each
        /// read.
        /// </summary>
        [Persistent("BusinessContractTypeName")]
        public string BusinessContractTypeName
        {
            get { return businessContractTypeName; }
            set { SetPropertyValue<string>("BusinessContractTypeName", ref businessContractTypeName, value); }
        }

        private string businessEntityTypeName;
        [Persistent("BusinessEntityTypeName")]
        public string BusinessEntityTypeName
        {
            get { return businessEntityTypeName; }
            set { SetPropertyValue<string>("BusinessEntityTypeName", ref businessEntityTypeName, value); }
        }

        private TableLayout defaultLayout;
        /// <summary>
        /// An explicit choice that GetDefaultListLayout returns before applying any other rule; it
        /// may be null.
        /// </summary>
        [Persistent("DefaultTableLayoutId")]
        public TableLayout DefaultLayout
        {
            get { return defaultLayout; }
            set { SetPropertyValue<TableLayout>("DefaultLayout", ref defaultLayout, value); }
        }





        /// <summary>
        /// Filled through the List_ListLayouts association, so a layout belongs here by its
        /// reference on the TableLayout side. Both layout lookups search only this collection.
        /// </summary>
        [Association("List_ListLayouts", typeof(TableLayout))]
        public XPCollection<TableLayout> Layouts
        {
            get { return GetCollection<TableLayout>("Layouts"); }
        }


        public Type BusinessContractType
        {
            // A new XPO TypeConverter is created on each read, so the result always follows the
            // current BusinessContractTypeName.
            get { return (Type)(new TypeConverter().ConvertFromStorageType(BusinessContractTypeName)); }
        }

        public Type BusinessEntityType
        {
            get { return (Type)(new TypeConverter().ConvertFromStorageType(BusinessEntityTypeName)); }
        }



        /// <summary>
        /// Picks a layout in three steps: the explicit DefaultLayout, then a system layout named
        /// "Default", then the alphabetically first system layout. If none applies, the result is
        /// null. Example: with no DefaultLayout and system layouts "B" and "A", neither named
        /// "Default", the third step returns "A". Non-system layouts are never chosen here.
        /// </summary>
        public TableLayout GetDefaultListLayout()
        {
            TableLayout answer = this.DefaultLayout;
            if (answer == null)
            {
                answer = this.Layouts
                    .FirstOrDefault(x => (x.IsSystem) && (x.Name == "Default"));
            }
            if (answer == null)
            {
                // Ordering by Name makes the pick stable when several system layouts exist.
                answer = this.Layouts
                    .OrderBy(x => x.Name)
                    .FirstOrDefault(x => x.IsSystem);
            }
            return answer;
        }

        /// <summary>
        /// Returns the layout in Layouts whose Id equals defaultLayoutId. An id that belongs to
        /// another table's layout is not found in this collection, so the default rules apply
        /// instead.
        /// </summary>
        public TableLayout GetLayoutOrDefault(Guid defaultLayoutId)
        {
            TableLayout answer = DefaultLayout;
            answer = Layouts
                .Where(x => x.Id.Equals(defaultLayoutId))
                .FirstOrDefault();
            // When no layout matches, the fallback chain of GetDefaultListLayout decides, so the
            // result can still be null.
            if (answer == null)
                answer = GetDefaultListLayout();

            return answer;
        }

        /// <summary>
        /// Each Guid is parsed once when the type is first initialized and shared by all callers.
        /// Because these are readonly fields rather than constants, they cannot serve as attribute
        /// arguments or switch labels.
        /// </summary>
        public static readonly Guid TableCompanyId = new Guid("a5060163-aebb-4812-a72d-a9b82101bb3b");
        public static readonly Guid TableAddressId = new Guid("dd66a460-9fb8-4c3a-ab02-aaf7a4b776a3");
        public static readonly Guid TableCountryId = new Guid("fb33e269-8b92-4522-9c4b-30039f70d891");
        public static readonly Guid TableLanguageId = new Guid("07838373-5258-42bc-a155-4bcaed82a528");
        public static readonly Guid TableUnitId = new Guid("6a0471d1-66f8-41a5-8e10-9498b164ca51");
        public static readonly Guid TableSalutationId = new Guid("08cc200d-680e-4c44-9109-37052356f978");
        public static readonly Guid TablePostalcodeCityId = new Guid("0fce0e8f-45d9-41d5-b99e-73903c97cd30");
        public static readonly Guid TableLookupTableId = new Guid("e8a6249a-ffb9-4f85-b4c9-1189c020ce76");
        public static readonly Guid TableLookupTableValueId = new Guid("45bb7eda-042e-463a-912a-e78abb097e8c");
        public static readonly Guid TableVATGroupId = new Guid("dcac253b-ccde-4ae2-b648-5a09f86d6b08");
        public static readonly Guid TablePaymentMethodId = new Guid("b36f53da-844f-4a90-be1e-965f8610a0ac");
        public static readonly Guid TablePaymentConditionId = new Guid("178f34c9-ff75-4f60-9aa4-1c132f528b6b");
        public static readonly Guid TablePaymentOfficeId = new Guid("6ab923cd-87d3-4b8f-a412-081abd778a77");
        public static readonly Guid TableReminderTypeId = new Guid("f31e276c-66bc-46c7-baf5-1bac0ec19acc");
        public static readonly Guid TableReminderProcedureId = new Guid("ce8ec427-bcd6-4376-971e-213d40e6de97");
        public static readonly Guid TableCurrencyId = new Guid("822460bc-1570-4217-a7b4-a3cb2d9aa647");
        public static readonly Guid TableCustomerClassificationId = new Guid("5786e3ea-b65d-4208-a4dd-09cb5598b494");
        public static readonly Guid TableCustomerId = new Guid("62312627-9ffc-4ff5-b45a-731114f309ad");
        public static readonly Guid TableContactId = new Guid("d14027fb-5e74-4b67-86fc-2480f7e1a326");
        public static readonly Guid TableOfferId = new Guid("1814c52a-4f81-47f4-92ef-72021451fd32");
        public static readonly Guid TableOrderDeliveryReceiptId = new Guid("0597a30a-2976-4d6b-8159-b497a4b29535");
        public static readonly Guid TableOrderId = new Guid("7719a937-574c-4844-a6b6-f309d575aab1");
        public static readonly Guid TableInvoiceId = new Guid("75be54a9-dfc2-4e54-9595-649c6bab0fb0");
        public static readonly Guid TableInvoiceDetailsId = new Guid("9ff35b4d-79c3-471a-9ed7-328f8bcf6df2");
        public static readonly Guid TableInvoiceRunId = new Guid("cbc2a218-2094-45d2-8512-bb868736f615");
        public static readonly Guid TableInvoiceseriesId = new Guid("bdf29df7-26dc-4470-9fab-14777cde9565");
        public static readonly Guid TableProductId = new Guid("a3115069-c6bd-4c2b-ac59-243472fe11b8");
        public static readonly Guid TableArticleId = new Guid("f7997cdc-94ee-4e67-8f72-54e0d27bb1a2");
        public static readonly Guid TableCategoryId = new Guid("87f5e17d-f9cd-4c84-b393-65cf85dd0368");
        public static readonly Guid TableInvoiceJournalId = new Guid("d57226be-a7c1-417f-b532-fe3269522fa2");
        public static readonly Guid TableESRDataFileId = new Guid("2d4bec5e-b167-4a2d-8e6a-48fbdbfd2659");
        public static readonly Guid TableReminderRunId = new Guid("5cc3b07e-7631-456b-991f-f574ee68b67c");
        public static readonly Guid TableReminderId = new Guid("d32efff1-803d-40d4-b6ae-815ed22d8cb2");
        public static readonly Guid TablePaymentsId = new Guid("56e6f8f4-ca5a-4352-aca2-617f7d393e9e");
       


        /// <summary>
        /// XPO creates instances through this constructor with the owning session, and a new table
        /// must belong to a session to be saved.
        /// </summary>
        public Table(DevExpress.Xpo.Session session)
            : base(session)
        {
        }
        
        /// <summary>
        /// Created on first access to Fields and reused after that.
        /// </summary>
        private static FieldsClass fields;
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
        /// Builds criteria operands for Table properties. The string constructor lets another
        /// entity's fields class pass a property name down to it, so GetNestedName builds operand
        /// names relative to that property.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass() : base() { }
            public FieldsClass(string propertyName) : base(propertyName) { }
            public DevExpress.Data.Filtering.OperandProperty Id
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Id")); }
            }
            /// <summary>
            /// Returns the group's own fields class rather than an operand, so criteria can reach
            /// properties of the related TableGroup along this path.
            /// </summary>
            public TableGroup.FieldsClass TableGroup
            {
                get { return new TableGroup.FieldsClass(GetNestedName("TableGroup")); }
            }
            public const string NameFieldName = "Name";
            public DevExpress.Data.Filtering.OperandProperty Name
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(NameFieldName)); }
            }
            public const string DescriptionFieldName = "Description";
            public DevExpress.Data.Filtering.OperandProperty Description
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(DescriptionFieldName)); }
            }
            public const string BusinessContractTypeNameFieldName = "BusinessContractTypeName";
            public DevExpress.Data.Filtering.OperandProperty BusinessContractTypeName
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BusinessContractTypeNameFieldName)); }
            }
            public const string BusinessEntityTypeNameFieldName = "BusinessEntityTypeName";
            public DevExpress.Data.Filtering.OperandProperty BusinessEntityTypeName
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BusinessEntityTypeNameFieldName)); }
            }
            /// <summary>
            /// Like TableGroup, this returns a nested fields class, so criteria can reach
            /// properties of the referenced layout.
            /// </summary>
            public TableLayout.FieldsClass DefaultLayout
            {
                get { return new TableLayout.FieldsClass(GetNestedName("DefaultLayout")); }
            }
            public const string LayoutsFieldName = "Layouts";
            public DevExpress.Data.Filtering.OperandProperty Layouts
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(LayoutsFieldName)); }
            }
            public const string BusinessContractTypeFieldName = "BusinessContractType";
            /// <summary>
            /// BusinessContractType has only a getter and no Persistent attribute, unlike
            /// BusinessContractTypeName, from which it is computed.
            /// </summary>
            public DevExpress.Data.Filtering.OperandProperty BusinessContractType
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BusinessContractTypeFieldName)); }
            }
            public const string BusinessEntityTypeFieldName = "BusinessEntityType";
            public DevExpress.Data.Filtering.OperandProperty BusinessEntityType
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BusinessEntityTypeFieldName)); }
            }
        }

    }
}
