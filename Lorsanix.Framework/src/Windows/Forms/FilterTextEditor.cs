/*
 * Wraps a memo editor for typing filter text. Ctrl+Space opens a drop-down tree of the data
 * source's members at the caret. Accepting a node inserts its member path at the caret, replacing
 * any selection, and returns focus to the editor. SourceControl is passed straight to the tree,
 * and Text and Font read and write the memo editor directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lorsanix.Framework.Windows.Forms.FilterControlBase;
using DevExpress.XtraReports.Native;
using DevExpress.XtraTreeList;

namespace Lorsanix.Framework.Windows.Forms
{
    public class FilterTextEditor : XtraUserControl
    {
        private PopupContainerEdit popupEdit;
        private PopupContainerControl popup;
        private BarManager barManager;
        private FilterControlDataSourceTreeList datasourceTree;
        object sourceControl;
        private System.ComponentModel.IContainer components;
        public FilterTextEditor()
        {
            // The designer code must run first, because the Font setter and the key handler below
            // use memoEdit1.
            InitializeComponent();

            Init();

            // A fixed-width font is applied through the overridden Font property, which writes to
            // the memo editor's appearance. UseFont makes that appearance take effect.
            this.Font = new System.Drawing.Font("Lucida Console", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            memoEdit1.Properties.Appearance.Options.UseFont = true;

            memoEdit1.KeyDown += new KeyEventHandler(memoEdit1_KeyDown);
        }
        public object SourceControl
        {
            get
            {
                return sourceControl;
            }
            set
            {
                // Reassigning the same object does nothing, so the tree is updated only on an
                // actual change.
                if (sourceControl == value)
                    return;
                sourceControl = value;

                if (datasourceTree != null)
                    datasourceTree.SourceControl = value;
            }
        }
        public DevExpress.XtraEditors.MemoEdit EditControl { get { return memoEdit1; } }
        private void ShowPopup()
        {
            // Turns the caret's character index into coordinates of the inner text box and moves
            // the hidden editor there, so the drop-down opens near the caret.
            var pt = memoEdit1.MaskBox.GetPositionFromCharIndex(memoEdit1.SelectionStart);


            popupEdit.Top = pt.Y;
            popupEdit.Left = pt.X;
            popupEdit.ShowPopup();
        }
        private void Init()
        {
            barManager = new BarManager();
            popupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            datasourceTree = new Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlDataSourceTreeList();

            barManager.ForceInitialize();

            popupEdit.MenuManager = barManager;
            popupEdit.Visible = false;

            popupEdit.Width = 20;
            popupEdit.Properties.PopupControl = popup;

            this.Controls.Add(popupEdit);

            popup = new DevExpress.XtraEditors.PopupContainerControl();
            popup.CreateControl();
            popup.Controls.Add(datasourceTree);

            popupEdit.Properties.PopupFormMinSize = new System.Drawing.Size(180, 320);

            datasourceTree.Dock = System.Windows.Forms.DockStyle.Fill;
            datasourceTree.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            datasourceTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.datasourceTree_MouseDoubleClick);
            datasourceTree.KeyDown += new KeyEventHandler(datasourceTree_KeyDown);

            popupEdit.Properties.PopupControl = popup;

            popupEdit.Popup += new EventHandler(popupEdit_Popup);
            popupEdit.CloseUp += new CloseUpEventHandler(popupEdit_CloseUp);
        }
        private void InsertMember(string text)
        {
            // The caret ends just after the inserted text. Example: caret at 4, a 2-character
            // selection, member Price. The text abcdEFgh becomes abcdPricegh and the caret lands
            // at 9.
            int start = memoEdit1.SelectionStart + text.Length;

            string left = memoEdit1.Text.Substring(0, memoEdit1.SelectionStart);
            string right = memoEdit1.Text.Substring(memoEdit1.SelectionStart + memoEdit1.SelectionLength);

            memoEdit1.Text = left + text + right;

            memoEdit1.Focus();
            memoEdit1.SelectionStart = start;
            memoEdit1.SelectionLength = 0;
        }

        public override string Text
        {
            get
            {
                return memoEdit1.Text;
            }
            set
            {
                memoEdit1.Text = value;
            }
        }
        public override Font Font
        {
            get
            {
                // Until InitializeComponent has created memoEdit1, the getter returns a new
                // 10-point Arial font.
                if (memoEdit1 != null)
                    return memoEdit1.Properties.Appearance.Font;
                else
                    return new Font("Arial", 10);
            }
            set { memoEdit1.Properties.Appearance.Font = value; }
        }

        private void popupEdit_Popup(object sender, EventArgs e)
        {
        }

        private void popupEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Only an accepted close with a member node focused inserts text. Cancelled closes and
            // other node kinds leave the text unchanged.
            if (e.AcceptValue)
            {
                DataMemberListNode node = datasourceTree.FocusedNode as DataMemberListNode;

                if (node != null)
                {
                    InsertMember(node.DataMember);
                }
            }
        }

        /// <summary>
        /// Double-clicking a node accepts it by closing the drop-down normally.
        /// </summary>
        private void datasourceTree_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (popupEdit.IsPopupOpen)
            {
                popupEdit.ClosePopup();
            }
        }
        private void memoEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Space is marked handled so the memo editor does not also type a space.
            if (e.Control && e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                ShowPopup();
            }
        }
        private void datasourceTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (popupEdit.IsPopupOpen)
            {
                // Enter accepts and Escape cancels the open drop-down, matching the double-click
                // handler.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    popupEdit.ClosePopup();
                    return;
                }
            }

            if (popupEdit.IsPopupOpen && e.KeyCode == Keys.Escape)
                popupEdit.CancelPopup();
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed first, then the base control. Last come the
            // drop-down host and bar manager that Init created outside the designer container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing)
            {
                if (popup != null)
                    popup.Dispose();
                if (barManager != null)
                    barManager.Dispose();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(550, 373);
            this.memoEdit1.TabIndex = 0;
            // 
            // FilterTextEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memoEdit1);
            this.Name = "FilterTextEditor";
            this.Size = new System.Drawing.Size(550, 373);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoEdit1;
    }
}
