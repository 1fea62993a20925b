/*
 * Defines a persisted customer classification in table Stammdaten.Kundenklassierungen: a number, a
 * required description, a standard flag, a sort setting, two assignment flags and an inactive
 * flag. The classification owns two one-to-many collections. Elemente holds its
 * KundenKlassierungsElement entries, which can nest into a tree, and Links holds the
 * KundenKlassierungsLink records that attach customers. XPO pairs each collection with the
 * reference of the same association name on the other class, so assigning that reference on an
 * element or a link updates the collection here. The flags are only stored; nothing in these
 * classes evaluates them.
 */
namespace Lorsanix.Business.Entities.CustomerMgmt
{
    using System;
    using DevExpress.Xpo;
    using Lorsanix.Framework.Xpo;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Lorsanix.Framework.Data.Validation;
    using Lorsanix.Framework.Data;

    /// <summary>
    /// InactiveFlag names the property Inaktiv, which matches this class's property name even
    /// though the column behind it is called Inactive.
    /// </summary>
    [PersistentAttribute("Stammdaten.Kundenklassierungen")]
    [OptimisticLocking("Locking")]
    [HasSelfValidation()]
    [TrackingInfo(InactiveFlag = "Inaktiv", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    public class KundenKlassierung : BusinessEntity
    {   
        // private fields
        private Guid id;
        private string bezeichnung;
        private bool standard;
        private KundenKlassierungSortierung sortierung;
        private int nr;
        private bool mehrfachzuordnung;
        private bool zuordnungNurUntersteStufe;
        private bool inaktiv;

        public KundenKlassierung(Session session) : base(session) { }

        /// <summary>
        /// Key(true) lets XPO generate the Guid key, unlike the userfields records, whose keys are
        /// assigned by hand.
        /// </summary>
        [PersistentAttribute("Id"), Key(true)]
        public Guid Id
        {
            get => id;
            set => SetPropertyValue(nameof(Id), ref id, value);
        }
        /// <summary>
        /// Nr is an int here, while element numbers are decimal.
        /// </summary>
        [PersistentAttribute("Nr")]
        public int Nr
        {
            get => nr;
            set => SetPropertyValue(nameof(Nr), ref nr, value);
        }
        /// <summary>
        /// The validator allows lengths from 1 to 128, so an empty description does not pass.
        /// </summary>
        [PersistentAttribute("Bezeichnung"), StringLengthValidator2(1, 128)]
        public string Bezeichnung
        {
            get => bezeichnung;
            set => SetPropertyValue(nameof(Bezeichnung), ref bezeichnung, value);
        }
        /// <summary>
        /// Only stored. No code in these classes keeps this flag on at most one classification.
        /// </summary>
        [PersistentAttribute("Standard")]
        public bool Standard
        {
            get => standard;
            set => SetPropertyValue(nameof(Standard), ref standard, value);
        }
        /// <summary>
        /// The type of this setting is not defined in these files; it is persisted like the other
        /// fields.
        /// </summary>
        [PersistentAttribute("Sortierung")]
        public KundenKlassierungSortierung Sortierung
        {
            get => sortierung;
            set => SetPropertyValue(nameof(Sortierung), ref sortierung, value);
        }

        /// <summary>
        /// Stored setting; this class does not check it against the number of links per customer.
        /// </summary>
        [PersistentAttribute("Mehrfachzuordnung")]
        public bool Mehrfachzuordnung
        {
            get => mehrfachzuordnung;
            set => SetPropertyValue(nameof(Mehrfachzuordnung), ref mehrfachzuordnung, value);
        }
        /// <summary>
        /// Stored setting; this class does not check it when a link points to an element that has
        /// children.
        /// </summary>
        [PersistentAttribute("ZuordnungNurUntersteStufe")]
        public bool ZuordnungNurUntersteStufe
        {
            get => zuordnungNurUntersteStufe;
            set => SetPropertyValue(nameof(ZuordnungNurUntersteStufe), ref zuordnungNurUntersteStufe, value);
        }


        /// <summary>
        /// The property is named Inaktiv but maps to column Inactive.
        /// </summary>
        [PersistentAttribute("Inactive")]
        public bool Inaktiv
        {
            get => inaktiv;
            set => SetPropertyValue(nameof(Inaktiv), ref inaktiv, value);
        }
        
        /// <summary>
        /// The other end is the Klassierung reference on KundenKlassierungsElement under the same
        /// association name; the collection includes every element, nested or not.
        /// </summary>
        [Association("KundenKlassierung_KundenKlassierungsElemente", typeof(KundenKlassierungsElement))]
        public XPCollection<KundenKlassierungsElement> Elemente
        {
            get => GetCollection<KundenKlassierungsElement>(nameof(Elemente));
        }

        /// <summary>
        /// The other end is KundenKlassierungsLink.Klassierung.
        /// </summary>
        [Association("KundenKlassierung_Links", typeof(KundenKlassierungsLink))]
        public XPCollection<KundenKlassierungsLink> Links
        {
            get => GetCollection<KundenKlassierungsLink>(nameof(Links));
        }

        #region Persistent field name constants
        /// <summary>
        /// The constants are property names, so InaktivFieldName is "Inaktiv" and not the column
        /// name.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string IdFieldName = "Id";
            public const string NrFieldName = "Nr";
            public const string BezeichnungFieldName = "Bezeichnung";
            public const string StandardFieldName = "Standard";
            public const string SortierungFieldName = "Sortierung";            
            public const string MehrfachzuordnungFieldName = "Mehrfachzuordnung";
            public const string ZuordnungNurUntersteStufeFieldName = "ZuordnungNurUntersteStufe";
            public const string ElementeFieldName = "Elemente";
            public const string LinksFieldName = "Links";
            public const string InaktivFieldName = "Inaktiv";

            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public DevExpress.Data.Filtering.OperandProperty Id { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(IdFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Nr { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(NrFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Bezeichnung { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BezeichnungFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Standard { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(StandardFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Sortierung { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(SortierungFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Mehrfachzuordnung { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(MehrfachzuordnungFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty ZuordnungNurUntersteStufe { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ZuordnungNurUntersteStufeFieldName)); }
            /// <summary>
            /// The collections are exposed as plain operands rather than as a typed FieldsClass, so
            /// these paths offer no typed way into the members' own properties.
            /// </summary>
            public DevExpress.Data.Filtering.OperandProperty Elemente { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ElementeFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Links { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(LinksFieldName)); }
            public DevExpress.Data.Filtering.OperandProperty Inaktiv { get => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(InaktivFieldName)); }
        }

        private static FieldsClass fields;
        /// <summary>
        /// Created when first read and reused for all later reads.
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
