/*
 * Abstract XPO base for the positions of a Serienrechnung, arranged as a tree. Each position
 * points to its Serienrechnung and to an optional Parent, and Childs is the other end of the same
 * self-referencing association. Level gives the depth by walking up the Parent chain. Before
 * saving, a new position whose Parent has its own Id loses that Parent. The explicit
 * IHierachicalOrderMgmtPosition members adapt the tree for shared helpers, which also supply
 * GetDescendants.
 */
namespace Lorsanix.Business.Entities.OrderMgmt
{
    using System;
    using System.Collections.Generic;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    [Persistent("AuftragMgmt.SerienrechnungsPositionen")]
    [OptimisticLocking("Locking", Enabled = true)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    [Lorsanix.Framework.Xpo.TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    public abstract class SerienrechnungsContainerposition : Lorsanix.Framework.Xpo.BusinessEntity, IHierachicalOrderMgmtPosition
    {
        private Guid id;

        private Serienrechnung serienrechnung;

        private SerienrechnungsContainerposition parent;

        private int reihenfolge;
        private bool seitenumbruch;

        protected SerienrechnungsContainerposition(Session session) : base(session)
        {
        }

        [Key(true)]
        [Persistent("Id")]
        public Guid Id
        {
            get { return id; }
            set { SetPropertyValue<Guid>("Id", ref id, value); }
        }

        /// <summary>
        /// Its association name matches Serienrechnung.Positionen, so XPO keeps this reference and
        /// that collection in step.
        /// </summary>
        [Association("Serienrechnung_SerienrechnungsContainerpositionen")]
        [Persistent("Serienrechnung_Fk")]
        public Serienrechnung Serienrechnung
        {
            get { return serienrechnung; }
            set { SetPropertyValue<Serienrechnung>("Serienrechnung", ref serienrechnung, value); }
        }

        /// <summary>
        /// Parent and Childs share one association name, so XPO treats them as the two ends of one
        /// relation: setting Parent adds this position to the parent's Childs.
        /// </summary>
        [Association("SerienrechnungsContainerposition_Hierarchy")]
        [Persistent("Parent_Fk")]
        public SerienrechnungsContainerposition Parent
        {
            get { return parent; }
            set { SetPropertyValue<SerienrechnungsContainerposition>("Parent", ref parent, value); }
        }

        [Association("SerienrechnungsContainerposition_Hierarchy")]
        public XPCollection<SerienrechnungsContainerposition> Childs
        {
            get { return GetCollection<SerienrechnungsContainerposition>("Childs"); }
        }

        [Persistent("Reihenfolge")]
        public int Reihenfolge
        {
            get { return reihenfolge; }
            set { SetPropertyValue<int>("Reihenfolge", ref reihenfolge, value); }
        }
       
        [Persistent("Seitenumbruch")]
        public bool Seitenumbruch
        {
            get { return seitenumbruch; }
            set { SetPropertyValue<bool>("Seitenumbruch", ref seitenumbruch, value); }
        }

        [NonPersistent]
        public int Level
        {
            get
            {
                // Starts at 1 for a root and adds one per ancestor: a root gives 1, its child 2, a
                // grandchild 3.
                int level = 1;

                // The walk also stops at an ancestor whose Parent has that ancestor's own Id, so a
                // self-parented node ends the count without being counted.
                for (SerienrechnungsContainerposition pos = Parent; pos != null && pos.Id != pos.Parent?.Id; pos = pos.Parent)
                {
                    level++;
                }

                return level;
            }
        }

        protected override void OnSaving()
        {
            // The base save logic runs first, then a self-reference is dropped so the row is not
            // stored with Parent_Fk pointing at its own Id.
            base.OnSaving();

            if (HasParentRelationshipWithSelf())
            {
                Parent = null;
                this.Log().Warn($"Found Invalid Parent Relationship on Container Id '{Id}' with Parent Id '{Parent?.Id}'.");
            }
        }

        private bool HasParentRelationshipWithSelf()
        {
            // Only new objects are checked, so stored positions with such a link are left
            // unchanged; an Id of Guid.Empty never counts as a match.
            if (Session.IsNewObject(this) && Parent != null)
            {
                if (Id.Equals(Parent.Id))
                {
                    return !Id.Equals(Guid.Empty);
                }
            }

            return false;
        }

        private static FieldsClass fields;
        public static new FieldsClass Fields
        {
            get { return fields ?? (fields = new FieldsClass()); }
        }

        IOrderMgmtHeader IHierachicalOrderMgmtPosition.OrderMgmtHeader
        {
            // No header is reachable from this class, so the interface reports null.
            get { return null; }
        }

        IHierachicalOrderMgmtPosition IHierachicalOrderMgmtPosition.Parent
        {
            get { return Parent; }
            // The as-cast turns any value that is not a SerienrechnungsContainerposition into
            // null, which clears Parent.
            set { Parent = value as SerienrechnungsContainerposition; }
        }

        System.Collections.IList IHierachicalOrderMgmtPosition.Childs
        {
            // Exposes the live XPCollection as a non-generic IList for code that only knows the
            // interface.
            get { return Childs; }
        }

        public IEnumerable<IHierachicalOrderMgmtPosition> GetDescendants(bool forDeletion = false)
        {
            // Delegates to the shared helper and passes forDeletion through unchanged.
            return IHierachicalOrderMgmtPositionHelper.GetDescendants(this, forDeletion);
        }

        string IHierachicalOrderMgmtPosition.Text
        {
            // These positions carry no text: reads give an empty string and writes are ignored.
            get { return string.Empty; }
            set {/*Do nothing;*/}
        }

        public class FieldsClass : Lorsanix.Framework.Xpo.BusinessEntity.FieldsClass
        {
            public const string IdFieldName = "Id";
            public const string ChildsFieldName = "Childs";
            public const string ReihenfolgeFieldName = "Reihenfolge";
            public const string SeitenumbruchFieldName = "Seitenumbruch";

            public FieldsClass() : base() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            public Serienrechnung.FieldsClass Serienrechnung
            {
                get { return new Serienrechnung.FieldsClass(GetNestedName("Serienrechnung")); }
            }

            /// <summary>
            /// Returns the same FieldsClass type, so criteria can chain through Parent repeatedly
            /// up the tree.
            /// </summary>
            public SerienrechnungsContainerposition.FieldsClass Parent
            {
                get { return new SerienrechnungsContainerposition.FieldsClass(GetNestedName("Parent")); }
            }

            public OperandProperty Childs
            {
                get { return new OperandProperty(GetNestedName(ChildsFieldName)); }
            }

            public OperandProperty Reihenfolge
            {
                get { return new OperandProperty(GetNestedName(ReihenfolgeFieldName)); }
            }

            public OperandProperty Seitenumbruch
            {
                get { return new OperandProperty(GetNestedName(SeitenumbruchFieldName)); }
            }
        }
    }
}
