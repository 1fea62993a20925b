/*
 * Extends the DevExpress tree list so that a selected business object stays in step with the
 * focused node. Assigning SelectedBusinessObject focuses the node whose key matches and raises
 * SelectedBusinessObjectChanged. Moving focus in the tree first raises
 * SelectedBusinessObjectChanging, whose Cancel can veto the move, and then copies the node's
 * record into the selection. A counter mutes both events while callers make bulk changes.
 * HideSelection and ShowSelection switch between a mode where a mouse click picks the object and
 * the normal focused-row display, and missing cell values are resolved through member paths on
 * BusinessEntity records.
 */
using Lorsanix.Framework.Xpo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    [ToolboxItem(true)]
    public class DetailTreeList : DevExpress.XtraTreeList.TreeList, IDetailDataContainer
    {
        #region Declarations

        /// <summary>
        /// Nesting depth of SuspendBusinessObjectEvents calls. Both events are raised only while it
        /// is zero, so two suspends need two resumes.
        /// </summary>
        private int suspendBusinessObjectEventsCounter;

        /// <summary>
        /// Current selection. It may hold any record object, but only a BusinessEntity can be
        /// located in the tree by its key.
        /// </summary>
        private object selectedBusinessObject;

        #endregion Declarations

        #region Constructors

        public DetailTreeList()
        {
            Init();
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Raised after SelectedBusinessObject is assigned, whether by code, by a focus change or
        /// by a click.
        /// </summary>
        public event EventHandler<BusinessEntityEventArgs> SelectedBusinessObjectChanged;

        /// <summary>
        /// Raised before focus moves or a click selects; a handler that sets Cancel to true keeps
        /// the current node and selection.
        /// </summary>
        public event EventHandler<CancelEventArgs> SelectedBusinessObjectChanging;

        #endregion Events

        #region Event Invocators

        protected virtual void OnSelectedBusinessObjectChanged(BusinessEntityEventArgs e)
        {
            if (SelectedBusinessObjectChanged != null)
            {
                // Notifications raised while suspended are dropped, not queued, so listeners get
                // no catch-up call after ResumeBusinessObjectEvents.
                if (suspendBusinessObjectEventsCounter == 0)
                {
                    SelectedBusinessObjectChanged.Invoke(this, e);
                }
            }
        }

        protected virtual void OnSelectedBusinessObjectChanging(CancelEventArgs e)
        {
            if (SelectedBusinessObjectChanging != null)
            {
                if (suspendBusinessObjectEventsCounter == 0)
                {
                    SelectedBusinessObjectChanging.Invoke(this, e);
                }
            }
        }

        #endregion Event Invocators

        #region Public Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedBusinessObject
        {
            get
            {
                return selectedBusinessObject;
            }

            set
            {
                // The field is stored before focusing. When the node holds this same instance, the
                // FocusedNodeChanged handler finds it equal and does not assign the property
                // again. Changed is raised even when the value did not change.
                selectedBusinessObject = value;
                FocusSelectedBusinessObject();
                OnSelectedBusinessObjectChanged(new BusinessEntityEventArgs(selectedBusinessObject));
            }
        }

        #endregion Public Properties

        #region Public Methods

        public void SuspendBusinessObjectEvents()
        {
            suspendBusinessObjectEventsCounter++;
        }

        public void ResumeBusinessObjectEvents()
        {
            // Extra resumes are ignored, so the counter never goes below zero.
            if (suspendBusinessObjectEventsCounter > 0)
            {
                suspendBusinessObjectEventsCounter--;
            }
        }

        /// <summary>
        /// Restores the normal focused-row highlight and indicator and unhooks the click handler,
        /// so selection again follows focus changes only. Removing a handler that is not attached
        /// has no effect.
        /// </summary>
        public void ShowSelection()
        {
            OptionsSelection.EnableAppearanceFocusedRow = true;
            OptionsSelection.EnableAppearanceFocusedCell = false;
            OptionsSelection.UseIndicatorForSelection = true;
            OptionsSelection.InvertSelection = false;

            Click -= treeList_Click;
        }

        /// <summary>
        /// Hides the focused row and hooks treeList_Click so that a mouse click on a node selects
        /// it explicitly. Each call adds one more subscription, so pair it with ShowSelection.
        /// </summary>
        public void HideSelection()
        {
            OptionsSelection.EnableAppearanceFocusedRow = false;
            OptionsSelection.EnableAppearanceFocusedCell = false;
            OptionsSelection.UseIndicatorForSelection = false;
            OptionsSelection.InvertSelection = true;

            Click += treeList_Click;
        }

        public void FocusSelectedBusinessObject()
        {
            // A null selection, or one that is not a BusinessEntity and so has no key to look up,
            // leaves the focused node unchanged rather than clearing it.
            if (selectedBusinessObject is BusinessEntity businessEntity)
            {
                FocusedNode = FindNodeByBusinessObject(businessEntity);
            }
        }

        /// <summary>
        /// Looks up the node by the entity's XPO key value, read through its class metadata;
        /// businessObject must not be null.
        /// </summary>
        public TreeListNode FindNodeByBusinessObject(BusinessEntity businessObject)
        {
            TreeListNode result;

            object key = businessObject.ClassInfo.KeyProperty.GetValue(businessObject);
            result = FindNodeByKeyID(key);

            return result;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Initialisiert das DetailTreeList-Control
        /// </summary>
        private void Init()
        {
            GetNodeDisplayValue += DetailTreeList_GetNodeDisplayValue;
            BeforeFocusNode += DetailTreeList_BeforeFocusNode;
            FocusedNodeChanged += DetailTreeList_FocusedNodeChanged;
        }

        private void DetailTreeList_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            // Records that are not a BusinessEntity keep the value the tree list supplied.
            BusinessEntity businessEntity = GetDataRecordByNode(e.Node) as BusinessEntity;
            if (businessEntity == null)
            {
                return;
            }

            try
            {
                // Only columns that have a field name, and whose value the tree list could not
                // supply itself, are filled in.
                if (!string.IsNullOrEmpty(e.Column.FieldName) && e.Value == null)
                {
                    // A plain member name is read directly. Anything else, including a dotted path
                    // or an unknown name, goes to the path walk, where an unknown first segment
                    // leaves the value null.
                    if (!e.Column.FieldName.Contains(".") && businessEntity.ClassInfo.GetMember(e.Column.FieldName) != null)
                    {
                        e.Value = businessEntity.GetMemberValue(e.Column.FieldName);
                    }
                    else
                    {
                        BusinessEntity curBusinessEntity = businessEntity;
                        BusinessEntity newBusinessEntity = businessEntity;

                        // Walks the path one member at a time, and after each step e.Value holds
                        // the value reached so far. For "Customer.City", where Customer is an
                        // entity and City a string, the first step sets e.Value to the Customer
                        // entity and the second to the City string. An unknown segment stops the
                        // walk and leaves the last value reached.
                        foreach (string propertyName in e.Column.FieldName.Split(new char[] { '.' }))
                        {
                            if (curBusinessEntity.ClassInfo.GetMember(propertyName) == null)
                            {
                                break; // Wir haben nichts gefunden
                            }

                            newBusinessEntity = curBusinessEntity.GetMemberValue(propertyName) as BusinessEntity;
                            if (newBusinessEntity == null)
                            {
                                e.Value = curBusinessEntity.GetMemberValue(propertyName);
                            }
                            else
                            {
                                e.Value = newBusinessEntity;
                            }

                            curBusinessEntity = newBusinessEntity;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while resolving are logged, and the cell keeps whatever value was set so
                // far, so painting goes on.
                this.Log().Error("Can't get nodes display value (DetailTreeList)", ex);
            }
        }

        private void treeList_Click(object sender, EventArgs e)
        {
            // Clicks that carry plain EventArgs rather than mouse data are ignored here.
            MouseEventArgs me = e as MouseEventArgs;
            if (me != null)
            {
                TreeListHitInfo hitInfo = CalcHitInfo(me.Location);
                if (hitInfo.Node != null)
                {
                    // Changing is raised before the record is fetched, so listeners are asked even
                    // for a click on a node without a record.
                    CancelEventArgs cancelEventArgs = new CancelEventArgs(false);
                    OnSelectedBusinessObjectChanging(cancelEventArgs);

                    object selectedObject = GetDataRecordByNode(hitInfo.Node);
                    if (!cancelEventArgs.Cancel && selectedObject != null)
                    {
                        // ShowSelection unhooks this handler, so after one successful click the
                        // tree returns to focus-driven selection. Setting the property then
                        // focuses the node, which can raise Changing once more through
                        // BeforeFocusNode.
                        ShowSelection();
                        SelectedBusinessObject = selectedObject;
                    }
                }
            }
        }

        /// <summary>
        /// Prüft, ob der fokussierte Node geändert werden darf und setzt e.CanFocus
        /// entsprechend.
        /// </summary>
        private void DetailTreeList_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            CancelEventArgs cancelEventArgs = new CancelEventArgs(false);
            OnSelectedBusinessObjectChanging(cancelEventArgs);
            // A cancelled Changing stops the tree list from moving focus.
            e.CanFocus = !cancelEventArgs.Cancel;
        }

        /// <summary>
        /// Übernimmt das Businessobject des fokussierten Nodes als ausgewähltes
        /// Businessobject, wenn es sich geändert hat.
        /// </summary>
        private void DetailTreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            object nodeBusinessObject = GetDataRecordByNode(e.Node);

            // This is a reference comparison. It stops the loop from the SelectedBusinessObject
            // setter to a focus change and back to this handler when the setter itself moved
            // focus.
            if (selectedBusinessObject != nodeBusinessObject)
            {
                SelectedBusinessObject = nodeBusinessObject;
            }
        }

        #endregion Private Methods
    }
}
