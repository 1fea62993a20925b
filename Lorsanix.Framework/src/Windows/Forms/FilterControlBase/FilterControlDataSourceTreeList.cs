using System.ComponentModel;
using DevExpress.XtraReports.Native;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    /// <summary>
    /// Tree of the fields of a data source (its first node is the source itself), filled by its
    /// pick manager. The focused DataMemberListNode gives the chosen field's path.
    /// </summary>
    [ToolboxItem(true)]
    public class FilterControlDataSourceTreeList : TreeList
    {
        private object sourceControl;

        public FilterControlDataSourceTreeList()
        {
            OptionsBehavior.Editable = false;
            OptionsView.ShowColumns = false;
            OptionsView.ShowIndicator = false;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FilterControlTreeListPickManager PickManager { get; } = new FilterControlTreeListPickManager();

        /// <summary>The data source whose fields the tree shows; setting it fills the tree again.</summary>
        [DefaultValue(null)]
        public object SourceControl
        {
            get => sourceControl;
            set
            {
                sourceControl = value;
                ClearNodes();
                if (value == null)
                    return;
                Stop();
                PickManager.FillNodes(value, string.Empty, Nodes);
                Start();
                if (Nodes.Count > 0)
                    Nodes[0].Expanded = true;
            }
        }

        [DefaultValue(false)]
        public bool ShowReferencedObjects
        {
            get => PickManager.ShowReferencedObjects;
            set => PickManager.ShowReferencedObjects = value;
        }

        [DefaultValue(false)]
        public bool ShowReferencedObjectLists
        {
            get => PickManager.ShowReferencedObjectLists;
            set => PickManager.ShowReferencedObjectLists = value;
        }

        [DefaultValue(false)]
        public bool ShowPersistentPropertiesOnly
        {
            get => PickManager.ShowPersistentPropertiesOnly;
            set => PickManager.ShowPersistentPropertiesOnly = value;
        }

        public bool ShowParametersNode { get; set; }

        public bool AllowSvgImages { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeListNode DraggedNode { get; set; }

        /// <summary>Holds the drawing while the tree is filled.</summary>
        public void Stop() => BeginUpdate();

        /// <summary>Shows the nodes filled since Stop.</summary>
        public void Start() => EndUpdate();
    }
}
