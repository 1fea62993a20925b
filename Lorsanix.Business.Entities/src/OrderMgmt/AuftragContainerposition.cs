/*
 * Models an order position that sits in a tree: each position belongs to one Auftrag, has an
 * ordering number, an optional Parent, and a Childs collection bound through the same association.
 * Level is computed by walking Parent links upward. When a new position's Parent carries its own
 * non-empty Id, saving drops that Parent and logs a warning. The nested FieldsClass and the lazily
 * built static Fields supply criteria operands by property path. The explicit interface members
 * expose the tree to code that works against IHierachicalOrderMgmtPosition.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    [Persistent("AuftragMgmt.AuftragContainerpositionen")]
    [OptimisticLocking("Locking")]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [DefaultOrderProperty("Reihenfolge")]
    [HasSelfValidation]
    public abstract class AuftragContainerposition : BusinessEntity, IHierachicalOrderMgmtPosition
    {
        #region Constructors

        /// <summary>
        /// Only derived types can be created; the session passed in owns the object.
        /// </summary>
        protected AuftragContainerposition(Session session) : base(session) { }
        #endregion

        #region Persistent Properties

        [Persistent("Id")]
        [Key(true)]
        public Guid Id
        {
            get { return id; }
            set { SetPropertyValue<Guid>("Id", ref id, value); }
        }
        private Guid id;

        [Persistent("Reihenfolge")]
        public int Reihenfolge
        {
            get { return reihenfolge; }
            set { SetPropertyValue<int>("Reihenfolge", ref reihenfolge, value); }
        }
        private int reihenfolge;

        /// <summary>
        /// Childs and Parent share one association name, so XPO treats them as the two ends of the
        /// same parent-child link.
        /// </summary>
        [Association("AuftragContainerpositionen_AuftragContainerposition", typeof(AuftragContainerposition))]
        public XPCollection<AuftragContainerposition> Childs
        {
            get { return GetCollection<AuftragContainerposition>("Childs"); }
        }

        [Persistent("Parent_Fk")]
        [Association("AuftragContainerpositionen_AuftragContainerposition")]
        public AuftragContainerposition Parent
        {
            get { return parent; }
            set { SetPropertyValue<AuftragContainerposition>("Parent", ref parent, value); }
        }
        private AuftragContainerposition parent;

        [Persistent("Auftrag_Fk")]
        [Association("AuftragContainerpositionen_Auftrag")]
        public Auftrag Auftrag
        {
            get { return auftrag; }
            set { SetPropertyValue<Auftrag>("Auftrag", ref auftrag, value); }
        }
        private Auftrag auftrag;

        [Persistent("Seitenumbruch")]
        public bool Seitenumbruch
        {
            get { return seitenumbruch; }
            set { SetPropertyValue<bool>("Seitenumbruch", ref seitenumbruch, value); }
        }
        private bool seitenumbruch;
        #endregion

        #region Non persistent Properties
        [NonPersistent]
        public virtual string TextInternal { get; set; }

        [NonPersistent]
        public int Level
        {
            get
            {
                // The position itself counts as level 1, and each ancestor adds one: root A, child
                // B, grandchild C gives C.Level = 3.
                int level = 1;
                AuftragContainerposition parent = this.Parent;
                // The climb stops at a root, or at a position that is its own parent, so a
                // self-reference ends the loop instead of repeating forever.
                while (parent != null && parent.Id != parent.Parent?.Id)
                {
                    level++;
                    parent = parent.Parent;
                }
                return level;
            }
        }

        #endregion


        #region Xpo Events

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Writes the field directly, so a freshly created position starts at Reihenfolge 1
            // without a property change notification.
            this.reihenfolge = 1;
        }

        protected override void OnSaving()
        {
            // Base save logic runs first; then a new position pointing at itself as Parent is
            // detached before it is stored.
            base.OnSaving();
            if (this.HasParentRelationshipWithSelf())
            {
                // The Id is captured before Parent is cleared so the warning can still report it.
                Guid? parentId = this.Parent?.Id;
                this.Parent = null;
                this.Log().Warn($"Found Invalid Parent Relationship on Container Id '{this.Id}' with Parent Id '{parentId}'.");
            }
        }

        private bool HasParentRelationshipWithSelf()
        {
            // Only new objects are checked; an already stored position keeps whatever Parent it
            // has.
            if (this.Session.IsNewObject(this))
            {
                if (this.Parent != null)
                {
                    if (this.Id.Equals(this.Parent.Id))
                    {
                        // Two unassigned Ids are both Guid.Empty, so that match does not count as
                        // a self-reference.
                        return !this.Id.Equals(Guid.Empty);
                    }
                }
            }
            return false;
        }

        #endregion

        #region FieldsClass
        /// <summary>
        /// Builds criteria operands from nested property names; Parent and Auftrag return further
        /// FieldsClass instances, so paths such as Parent.Id can be composed.
        /// </summary>
        public new class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Id { get { return new OperandProperty(GetNestedName("Id")); } }
            public OperandProperty Reihenfolge { get { return new OperandProperty(GetNestedName("Reihenfolge")); } }
            public const string ChildsFieldName = "Childs";
            public OperandProperty Childs { get { return new OperandProperty(GetNestedName(ChildsFieldName)); } }
            public AuftragContainerposition.FieldsClass Parent { get { return new AuftragContainerposition.FieldsClass(GetNestedName("Parent")); } }
            public Auftrag.FieldsClass Auftrag { get { return new Auftrag.FieldsClass(GetNestedName("Auftrag")); } }
            public OperandProperty Seitenumbruch { get { return new OperandProperty(GetNestedName("Seitenumbruch")); } }

            public const string TextFieldName = "Text";
            /// <summary>
            /// The base type declares no Text property; Auftragposition declares the Text that this
            /// operand names.
            /// </summary>
            public OperandProperty Text { get { return new OperandProperty(GetNestedName(TextFieldName)); } }

            public OperandProperty Level { get { return new OperandProperty(GetNestedName("Level")); } }
        }
        #endregion

        #region Static Fields Implementation
        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        private static FieldsClass fields;
        public static FieldsClass Fields
        {
            get
            {
                if (fields == null)
                {
                    fields = new FieldsClass();
                }
                return fields;
            }
        }

        #endregion


        #region OrderMgmt.IOrderMgmtPosition Members
        IOrderMgmtHeader IHierachicalOrderMgmtPosition.OrderMgmtHeader { get => this.Auftrag; }
        string IHierachicalOrderMgmtPosition.Text { get => this.TextInternal; set => this.TextInternal = value; }
        /// <summary>
        /// A value that is not an AuftragContainerposition turns into null through the as cast,
        /// which clears Parent.
        /// </summary>
        IHierachicalOrderMgmtPosition IHierachicalOrderMgmtPosition.Parent { get => this.Parent; set => this.Parent = value as AuftragContainerposition; }
        IList IHierachicalOrderMgmtPosition.Childs { get => this.Childs; }
        /// <summary>
        /// Delegates to the shared helper and passes forDeletion through unchanged.
        /// </summary>
        public IEnumerable<IHierachicalOrderMgmtPosition> GetDescendants(bool forDeletion = false) { return IHierachicalOrderMgmtPositionHelper.GetDescendants(this, forDeletion); }
        #endregion
    }
}
