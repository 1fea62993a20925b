/*
 * Abstract base for the hierarchical lines of an invoice. Each line has a Guid key, a required
 * invoice, a Reihenfolge sort value named as the default order, a page-break flag, and an optional
 * parent whose Childs collection forms a tree. It implements IHierachicalOrderMgmtPosition by
 * mapping the interface members onto Rechnung, TextInternal, Parent and Childs, and leaves
 * descendant traversal to IHierachicalOrderMgmtPositionHelper. Level walks the parent chain to
 * compute depth. OnSaving drops a parent that points to the line itself before a new line is
 * stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Data.Validation;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    #region Rechnungcontainerposition

    [Persistent("AuftragMgmt.RechnungContainerpositionen"), OptimisticLocking(Enabled = true), HasSelfValidation, TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate"), DefaultOrderProperty("Reihenfolge")]
    public abstract class RechnungContainerposition : BusinessEntity, IHierachicalOrderMgmtPosition
    {
        #region Attributes
        private Guid id;
        private RechnungContainerposition parent;

        private Rechnung rechnung;
        private int reihenfolge;
        private bool seitenumbruch;

        private static FieldsClass fields;
        #endregion

        #region Construction
        protected RechnungContainerposition(Session session) : base(session) { }
        #endregion

        #region Properties
        /// <summary>
        /// Key(true) makes XPO generate the Guid. Until that happens, Id is Guid.Empty, which
        /// HasParentRelationshipWithSelf does not count as a match.
        /// </summary>
        [Persistent("Id"), DevExpress.Xpo.Key(true)]
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                base.Set<Guid>(ref id, value, "Id");
            }
        }

        /// <summary>
        /// Parent and Childs share one association name, so setting Parent on a line also places it
        /// in that parent's Childs.
        /// </summary>
        [Persistent("Parent_Fk"), Association("RechnungContainerposition_ParentChild")]
        public RechnungContainerposition Parent
        {
            get { return parent; }
            set { base.Set<RechnungContainerposition>(ref parent, value, "Parent"); }
        }

        [Association("RechnungContainerposition_ParentChild", typeof(RechnungContainerposition))]
        public XPCollection<RechnungContainerposition> Childs
        {
            get { return GetCollection<RechnungContainerposition>("Childs"); }
        }

        [Persistent("Rechnung_Fk"), NotNullValidator2, Association("Rechnungen_RechnungContainerposition")]
        public Rechnung Rechnung
        {
            get
            {
                return rechnung;
            }
            set
            {
                base.Set<Rechnung>(ref rechnung, value, "Rechnung");
            }
        }

        [Persistent("Reihenfolge")]
        public int Reihenfolge
        {
            get
            {
                return reihenfolge;
            }
            set
            {
                base.Set<int>(ref reihenfolge, value, "Reihenfolge");
            }
        }

        [Persistent("Seitenumbruch")]
        public bool Seitenumbruch
        {
            get { return seitenumbruch; }
            set { base.Set<bool>(ref seitenumbruch, value, "Seitenumbruch"); }
        }
        #endregion

        #region Business
        #region Private
        /// <summary>
        /// Not stored. It is virtual, so derived line types can override it; the interface's Text
        /// member reads and writes it.
        /// </summary>
        [NonPersistent]
        public virtual string TextInternal
        {
            get;
            set;
        }

        [NonPersistent]
        public int Level
        {
            get
            {
                // Counts this line plus each ancestor. A line without a parent is level 1. For a
                // line whose parent has no parent, the parent passes the test because its Id
                // differs from a null Parent?.Id, so level becomes 2 and the walk then reaches
                // null.
                int level = 1;
                RechnungContainerposition parentCollection = this.Parent;
                // The walk stops at an ancestor whose Parent is itself without counting it, so
                // such a parent does not loop forever. A child of that parent is reported as level
                // 1.
                while (parentCollection != null && parentCollection.Id != parentCollection.Parent?.Id)
                {
                    level++;
                    parentCollection = parentCollection.Parent;
                }

                return level;
            }
        }
        #endregion

        protected override void OnSaving()
        {
            base.OnSaving();

            // This runs after base.OnSaving. A detected self-parent is logged with both Ids and
            // then cleared, so the line is stored without a parent.
            if (HasParentRelationshipWithSelf())
            {
                this.Log().Warn($"Found Invalid Parent Relationship on Container Id '{Id}' with Parent Id '{Parent?.Id}'.");
                Parent = null;
            }
        }

        private bool HasParentRelationshipWithSelf()
        {
            // Only new lines that have a parent are checked; lines already stored keep whatever
            // parent they have.
            if (Session.IsNewObject(this) && Parent != null)
            {
                if (Id.Equals(Parent.Id))
                {
                    // Equal Ids that are both Guid.Empty do not count, so two distinct unsaved
                    // lines whose keys are not yet generated are not taken for a self-reference.
                    return !Id.Equals(Guid.Empty);
                }
            }

            return false;
        }

        IOrderMgmtHeader IHierachicalOrderMgmtPosition.OrderMgmtHeader
        {
            get { return this.Rechnung; }
        }

        string IHierachicalOrderMgmtPosition.Text
        {
            get { return this.TextInternal; }
            set { this.TextInternal = value; }
        }

        IHierachicalOrderMgmtPosition IHierachicalOrderMgmtPosition.Parent
        {
            get { return Parent; }
            // The as cast turns a parent of any other implementing type into null, so the line
            // ends up without a parent rather than throwing.
            set { Parent = value as RechnungContainerposition; }
        }

        IList IHierachicalOrderMgmtPosition.Childs
        {
            get { return Childs; }
        }

        public IEnumerable<IHierachicalOrderMgmtPosition> GetDescendants(bool forDeletion = false)
        {
            // forDeletion is passed through unchanged; the traversal itself is done by the helper.
            return IHierachicalOrderMgmtPositionHelper.GetDescendants(this, forDeletion);
        }
        #endregion

        #region FieldsClass
        public static FieldsClass Fields
        {
            get
            {
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }

        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string ChildsFieldName = "Childs";
            public const string TextFieldName = "Text";

            public FieldsClass()
            { }
            public FieldsClass(string propertyName) : base(propertyName)
            { }

            public OperandProperty Id
            {
                get
                {
                    return new OperandProperty(GetNestedName("Id"));
                }
            }

            public RechnungContainerposition.FieldsClass Parent
            {
                // Returns this same field-set type, so criteria paths can chain through several
                // Parent levels.
                get { return new FieldsClass(GetNestedName("Parent")); }
            }

            public OperandProperty Childs
            {
                get { return new OperandProperty(GetNestedName(ChildsFieldName)); }
            }

            public Rechnung.FieldsClass Rechnung
            {
                get
                {
                    return new Rechnung.FieldsClass(GetNestedName("Rechnung"));
                }
            }

            public OperandProperty Reihenfolge
            {
                get
                {
                    return new OperandProperty(GetNestedName("Reihenfolge"));
                }
            }

            public OperandProperty Seitenumbruch
            {
                get
                {
                    return new OperandProperty(GetNestedName("Seitenumbruch"));
                }
            }
            public OperandProperty Text
            {
                get
                {
                    return new OperandProperty(GetNestedName(TextFieldName));
                }
            }

            public OperandProperty Level
            {
                get
                {
                    return new OperandProperty(GetNestedName("Level"));
                }
            }
        }
        #endregion
    }
    #endregion
}
