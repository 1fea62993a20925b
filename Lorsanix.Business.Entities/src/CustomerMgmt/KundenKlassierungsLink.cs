/*
 * Defines a persisted record that ties a customer to a classification and to one of its elements,
 * in table Stammdaten.KundenklassierungsLinks. Each of its three references belongs to an
 * association, so setting it also lists the link in the matching collection on Kunde,
 * KundenKlassierung or KundenKlassierungsElement. The class has no validators, so any of the
 * references may be left null. The classification and the element are stored as separate foreign
 * keys, and neither is derived from the other in this class. The nested FieldsClass exposes the
 * references as typed paths for criteria.
 */
namespace Lorsanix.Business.Entities.CustomerMgmt
{
    using System;
    using DevExpress.Xpo;
    using Lorsanix.Framework.Xpo;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Lorsanix.Framework.Data.Validation;
    using Lorsanix.Framework.Data;

    [PersistentAttribute("Stammdaten.KundenklassierungsLinks")]
    [OptimisticLocking("Locking")]
    [HasSelfValidation()]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    public class KundenKlassierungsLink : BusinessEntity
    {    
        // private fields
        private Guid id;
        private Kunde kunde;
        private KundenKlassierung klassierung;
        private KundenKlassierungsElement klassierungsElement;
        
        public KundenKlassierungsLink(Session session) : base(session) { }

        /// <summary>
        /// Key(true): XPO generates the Guid key.
        /// </summary>
        [PersistentAttribute("Id"), Key(true)]
        public Guid Id
        {
            get => id;
            set => SetPropertyValue(nameof(Id), ref id, value);
        }        
        /// <summary>
        /// Takes part in association Kunde_Links; the matching collection on Kunde has the same
        /// association name.
        /// </summary>
        [PersistentAttribute("Kunde_Fk"), Association("Kunde_Links")]
        public Kunde Kunde
        {
            get => kunde;
            set => SetPropertyValue(nameof(Kunde), ref kunde, value);
        }

        /// <summary>
        /// Assigning this reference adds the link to KundenKlassierung.Links.
        /// </summary>
        [PersistentAttribute("Kundenklassierung_Fk"), Association("KundenKlassierung_Links")]
        public KundenKlassierung Klassierung
        {
            get => klassierung;
            set => SetPropertyValue(nameof(Klassierung), ref klassierung, value);
        }

        /// <summary>
        /// Assigning this reference adds the link to KundenKlassierungsElement.Links; it is set
        /// independently of Klassierung above.
        /// </summary>
        [PersistentAttribute("KundenklassierungsElement_Fk"), Association("KundenKlassierungsElement_Links")]
        public KundenKlassierungsElement KlassierungsElement
        {
            get => klassierungsElement;
            set => SetPropertyValue(nameof(KlassierungsElement), ref klassierungsElement, value);
        }

        #region Persistent field name constants
        /// <summary>
        /// Only Id has a constant; the reference paths take their names from nameof.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string IdFieldName = "Id";
            
            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public DevExpress.Data.Filtering.OperandProperty Id { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(IdFieldName)); }
            /// <summary>
            /// Each reference returns the target's FieldsClass prefixed with this path, so criteria
            /// can reach a field such as Fields.Kunde followed by a Kunde property.
            /// </summary>
            public Kunde.FieldsClass Kunde { get => new Kunde.FieldsClass(GetNestedName(nameof(Kunde))); }
            public KundenKlassierung.FieldsClass Klassierung { get => new KundenKlassierung.FieldsClass(GetNestedName(nameof(Klassierung))); }
            public KundenKlassierungsElement.FieldsClass KlassierungsElement { get => new KundenKlassierungsElement.FieldsClass(GetNestedName(nameof(KlassierungsElement))); }
        }

        private static FieldsClass fields;
        /// <summary>
        /// Built on first use and reused after that.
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
