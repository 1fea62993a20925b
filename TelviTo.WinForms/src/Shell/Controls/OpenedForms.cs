/*
 * Shows one root node whose children list the views currently held by the resolved view manager,
 * and activates a view when its child node is clicked. The constructor calls Init once. Init
 * builds the root and subscribes to the view collection's change notifications, so UpdateTree
 * rebuilds the children on each change. Each child keeps its view in Tag, and the click handler
 * reads it back from there.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Controllers;
using System;
using System.Windows.Forms;

namespace TelviTo.WinForms.Shell.Controls
{

    public partial class OpenedForms : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created once in Init and kept for the control's lifetime; UpdateTree only replaces its
        /// children, never the node itself.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode rootNode;
        IViewManager viewManager;

        public OpenedForms()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            try
            {
                // At design time nothing below runs, so rootNode and viewManager stay null and no
                // handlers are attached.
                if (this.DesignMode) return;

                treeListOpenedForms.ForceInitialize();
                new TreeListNodeHoverController(treeListOpenedForms);

                viewManager = IoC.Resolve<IViewManager>();

                // A null parent makes this a top-level node; its caption is overwritten by
                // SetRootNodeText on every rebuild.
                rootNode = treeListOpenedForms.AppendNode(new object[]
                    {
                        Properties.Resources.TextGeoeffneteFenster
                    }, null);
                rootNode.ImageIndex = rootNode.SelectImageIndex = 0;

                // Handlers are attached only after rootNode exists, because UpdateTree writes into
                // it as soon as the view collection changes.
                treeListOpenedForms.MouseClick += treeListOpenedForms_MouseClick;

                ((System.Collections.Specialized.INotifyCollectionChanged)viewManager.Views).CollectionChanged += (sender, e) => { UpdateTree(); };
            }
            catch (Exception ex)
            {
                // A failure here is only logged; the control still appears, but without whatever
                // setup steps had not yet run.
                this.Log().Error(
                    "Error while initializing OpenedForms view.", ex);
            }
        }

        private void UpdateTree()
        {
            try
            {
                // The finally block pairs EndUnboundLoad with this call even if appending a node
                // throws.
                treeListOpenedForms.BeginUnboundLoad();
                // The children are rebuilt from scratch on each change, so their order always
                // follows the current Views enumeration.
                rootNode.Nodes.Clear();

                foreach (var view in viewManager.Views)
                {
                    var newNode = treeListOpenedForms.AppendNode(new object[]
                        {
                            view.WindowTitle
                        }, rootNode);

                    newNode.ImageIndex = newNode.SelectImageIndex = 1;

                    // The click handler uses this to find the view, so no lookup by window title
                    // is needed.
                    newNode.Tag = view;
                }

                SetRootNodeText();
            }
            finally
            {
                treeListOpenedForms.EndUnboundLoad();
            }
        }

        private void SetRootNodeText()
        {
            string rootNodeText = string.Empty;

            // For example, with three views the root shows the opened-windows text and is
            // expanded; with none it shows the other resource text.
            if (rootNode.Nodes.Count > 0)
            {
                rootNodeText = Properties.Resources.TextGeoeffneteFenster;
                rootNode.ExpandAll();
            }
            else
            {
                rootNodeText = Properties.Resources.TextKeineFensterOffen;
            }

            rootNode.SetValue(treeListColumnOpenedForm, rootNodeText);

        }

        private void treeListOpenedForms_MouseClick(object sender, MouseEventArgs e)
        {
            var treeList = sender as DevExpress.XtraTreeList.TreeList;
            if (sender == null) return;

            // Clicks on empty space return here, and clicks on the root end at the Tag check
            // because its Tag is not an IView.
            var info = treeList.CalcHitInfo(e.Location);
            if (info.Node == null) return;

            var view = info.Node.Tag as IView;
            if (view == null) return;

            view.ActivateView();
        }

    }
}
