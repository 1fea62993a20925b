/*
 * Persists one row of MasterMainData.ApplicationTenantLinks that pairs an application with a
 * tenant through the ApplicationId and TenantId columns. Each reference joins an association whose
 * other end is a link collection on ApplicationInfo or on Tenant. Setting either reference
 * therefore also decides which of those collections lists this link.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Master.Business.Entities
{
    [Persistent("MasterMainData.ApplicationTenantLinks")]
    [OptimisticLocking("Locking", Enabled = true), HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive",
                  InactiveDate = "InactiveDate",
                  ChangedBy = "ChangedBy",
                  ChangeDate = "ChangeDate",
                  CreatedBy = "CreatedBy",
                  CreateDate = "CreateDate")]
    public class ApplicationTenantLink : BusinessEntity
    {
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string IdFieldName = nameof(Id);

            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Id { get { return new OperandProperty(GetNestedName(IdFieldName)); } }
            /// <summary>
            /// Passes the name Application to ApplicationInfo's FieldsClass, so criteria on this
            /// link can reach the linked application's members.
            /// </summary>
            public ApplicationInfo.FieldsClass Application { get { return new ApplicationInfo.FieldsClass(GetNestedName(nameof(Application))); } }
            /// <summary>
            /// Tenant's FieldsClass is built the same way, with the name Tenant.
            /// </summary>
            public Tenant.FieldsClass Tenant { get { return new Tenant.FieldsClass(GetNestedName(nameof(Tenant))); } }
        }

        public ApplicationTenantLink(Session session) : base(session) { }

        /// <summary>
        /// XPO generates this Guid key.
        /// </summary>
        [Key(true)]
        [Persistent(nameof(Id))]
        public Guid Id { get => id; set => SetPropertyValue(nameof(Id), ref id, value); }

        /// <summary>
        /// The column name ApplicationId differs from the property name. The association name
        /// matches ApplicationInfo.ApplicationTenantLinks.
        /// </summary>
        [Persistent("ApplicationId"), Association("ApplicationTenantLinks_Application")]
        public ApplicationInfo Application { get => application; set => SetPropertyValue(nameof(Application), ref application, value); }

        /// <summary>
        /// The association name matches Tenant.ApplicationTenantLinks, and the reference is stored
        /// in the TenantId column.
        /// </summary>
        [Persistent("TenantId"), Association("ApplicationTenantLinks_Tenant")]
        public Tenant Tenant { get => tenant; set => SetPropertyValue(nameof(Tenant), ref tenant, value); }



        static FieldsClass fields;

        /// <summary>
        /// Created once on first read and then shared, like the other entities' Fields.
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
        ApplicationInfo application;
        Tenant tenant;
    }
}
