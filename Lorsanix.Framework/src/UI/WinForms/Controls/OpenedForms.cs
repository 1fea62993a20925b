/*
 * Shows, as child nodes under one root node, the forms that FormManager's static FormAdded and
 * FormRemoved events report, passing each form as the event sender. A dictionary maps each form to
 * its node, so a removal can find the node to drop. Each handler refreshes every node caption from
 * its form, and SetRootNodeText then picks the root caption by whether the root has children. A
 * form node's Tag holds its form, and the double-click handler reads it back from there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace Lorsanix.Framework.UI.WinForms.Controls
{
    /// <summary>
    /// Tree of the forms that FormManager reports as opened, one child under a root node each; a
    /// double click brings a form to the front.
    /// </summary>
    public class OpenedForms : UserControl
    {
        /// <summary>
        /// Kept in step with rootNode.Nodes: AddForm and RemoveForm change both together.
        /// </summary>
        private readonly Dictionary<Form, TreeNode> formNodes;

        private readonly TreeNode rootNode;

        private IContainer components = null;

        private TreeView treeViewOpenedForms;

        private ImageList imageListForms;
        public OpenedForms()
        {
            this.InitializeComponent();
            // Image index 0 is the folder image keyed in InitializeComponent; form nodes use index
            // 1.
            this.rootNode = new TreeNode("Geöffnete Fenster", 0, 0);
            this.treeViewOpenedForms.Nodes.Add(this.rootNode);
            this.formNodes = new Dictionary<Form, TreeNode>();
            this.treeViewOpenedForms.DoubleClick += this.treeViewOpenedForms_DoubleClick;
            // Static events keep this control reachable for as long as they are subscribed;
            // nothing here unsubscribes.
            FormManager.FormAdded += this.FormManager_FormAdded;
            FormManager.FormRemoved += this.FormManager_FormRemoved;
            // No forms have been added yet, so this sets the empty-state caption.
            this.SetRootNodeText();
        }

        private void AddForm(Form form)
        {
            TreeNode treeNode = new TreeNode(form.Text, 1, 1)
            {
                Tag = form
            };
            this.rootNode.Nodes.Add(treeNode);
            // Dictionary.Add throws if the same form is reported as added twice.
            this.formNodes.Add(form, treeNode);
            this.SetRootNodeText();
        }

        private void RemoveForm(Form form)
        {
            // A form that was never added is ignored, but the root caption is still refreshed.
            if (this.formNodes.ContainsKey(form))
            {
                this.formNodes[form].Remove();
                this.formNodes.Remove(form);
            }
            this.SetRootNodeText();
        }

        private void SetRootNodeText()
        {
            if (this.rootNode.Nodes.Count > 0)
            {
                this.rootNode.Text = "Geöffnete Fenster";
                // Expanding keeps newly added form nodes visible without a click.
                this.rootNode.ExpandAll();
                return;
            }
            this.rootNode.Text = "Keine Fenster offen";
        }

        private void UpdateNodeText()
        {
            foreach (KeyValuePair<Form, TreeNode> current in this.formNodes)
            {
                // Form captions can change while a form is open, so all node texts are refreshed
                // on each add or remove.
                current.Value.Text = current.Key.Text;
            }
        }

        private void FormManager_FormRemoved(object sender, EventArgs e)
        {
            Form form = sender as Form;
            this.RemoveForm(form);
            // Captions are refreshed after the removal, so the dropped form is no longer in the
            // dictionary.
            this.UpdateNodeText();
        }

        private void FormManager_FormAdded(object sender, EventArgs e)
        {
            Form form = sender as Form;
            // Captions are refreshed before the new node exists; the new node takes form.Text
            // directly in AddForm.
            this.UpdateNodeText();
            this.AddForm(form);
        }

        private void treeViewOpenedForms_DoubleClick(object sender, EventArgs e)
        {
            // SelectedNode is null when nothing is selected; the root node's Tag is not a Form, so
            // it is skipped.
            Form form = this.treeViewOpenedForms.SelectedNode != null ? this.treeViewOpenedForms.SelectedNode.Tag as Form : null;
            if (form != null)
            {
                form.Show();
                form.Activate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OpenedForms));
            this.treeViewOpenedForms = new TreeView();
            this.imageListForms = new ImageList(this.components);
            this.SuspendLayout();
            this.treeViewOpenedForms.Dock = DockStyle.Fill;
            this.treeViewOpenedForms.ImageIndex = 0;
            this.treeViewOpenedForms.ImageList = this.imageListForms;
            this.treeViewOpenedForms.Location = new System.Drawing.Point(0, 0);
            this.treeViewOpenedForms.Name = "treeViewOpenedForms";
            this.treeViewOpenedForms.SelectedImageIndex = 0;
            this.treeViewOpenedForms.Size = new System.Drawing.Size(292, 220);
            this.treeViewOpenedForms.TabIndex = 0;
            this.imageListForms.ImageStream = ((ImageListStreamer)resources.GetObject("imageListForms.ImageStream"));
            this.imageListForms.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListForms.Images.SetKeyName(0, "VSFolderClosed.bmp");
            this.imageListForms.Images.SetKeyName(1, "VSProjectForm.bmp");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.treeViewOpenedForms);
            base.Name = "OpenedForms";
            base.Size = new System.Drawing.Size(292, 220);
            this.ResumeLayout(false);
        }
    }
}
