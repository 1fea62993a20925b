/*
 * Defines the persisted userfields record that belongs to a contact person, in table
 * Stammdaten.KontaktpersonenUserfields, with optimistic locking and tracking info. In this class
 * it holds only its Guid key. Kontaktperson creates the record with its own Id and deletes it
 * together with the contact. The nested FieldsClass and the lazily created Fields instance provide
 * the Id path for criteria.
 */
namespace Lorsanix.Business.Entities.CustomerMgmt
{
    using System;
    using DevExpress.Xpo;
    using Lorsanix.Framework.Xpo;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [PersistentAttribute("Stammdaten.KontaktpersonenUserfields")]
    [OptimisticLocking("Locking")]
    [HasSelfValidation()]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    public class KontaktpersonUserfields : BusinessEntity
    {
        // private fields
        private Guid id;

        public KontaktpersonUserfields(Session session) : base(session) { }
        
        /// <summary>
        /// Key(false): the key is not generated, so Kontaktperson sets it to its own Id when it
        /// creates this record.
        /// </summary>
        [PersistentAttribute("Id"), Key(false)]
        public Guid Id
        {
            get => id;
            set => SetPropertyValue(nameof(Id), ref id, value);
        }

        #region Persistent field name constants
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string IdFieldName = "Id";

            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public DevExpress.Data.Filtering.OperandProperty Id { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(IdFieldName)); }
        }

        private static FieldsClass fields;
        /// <summary>
        /// Created on the first read and then shared by all callers.
        /// </summary>
        public static FieldsClass Fields
        {
            get
            {
                if (object.ReferenceEquals(fields, null))
                    fields = new FieldsClass();
                return fields;
            }
        }
        #endregion
    }
}
