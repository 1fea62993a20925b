using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Lorsanix.Framework;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Properties;
using Settings = TelviTo.WinForms.Properties.Settings;

namespace TelviTo.WinForms.Shell.Controls
{
    public class ListDesignerMenuControl : DevExpress.XtraEditors.XtraUserControl
    {
        private ITableCategoryRepository tableCategoryRepository;

        private System.ComponentModel.IContainer components = null;
        Dictionary<Guid, TreeListNode> nodes = new Dictionary<Guid, TreeListNode>();
        DevExpress.Utils.SvgImageCollection svgImageCollection1;

        public ListDesignerMenuControl()
        {
            InitializeComponent();
            try
            {
                Init();
            }
            catch (Exception)
            {
            }
        }

        private void Init()
        {
            new TreeListNodeHoverController(treeListMain);
            treeListMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListMain_MouseClick);

            treeListMain.GetSelectImage += TreeListMain_GetSelectImage;
        }

        private void FillTree()
        {
            treeListMain.Nodes.Clear();
            nodes.Clear();

            var categories = tableCategoryRepository.GetCollection();

            categories.PreFetch(x => x.Childs, x => x.Lists);

            foreach (var lg in categories.Where(x => x.Parent == null).OrderBy(x => x.Name))
            {
                AppendListGroup(null, lg);
            }
        }

        void AppendListGroup(TreeListNode parent, TableGroup listGroup)
        {
            var groupNode = treeListMain.AppendNode(new object[] { listGroup.Name }, parent);

            groupNode.Tag = listGroup;
            nodes.Add(listGroup.Id, groupNode);

            groupNode.ImageIndex = groupNode.SelectImageIndex = 0;

            foreach (var lg in listGroup.Childs.OrderBy(x => x.Name))
            {
                AppendListGroup(groupNode, lg);
            }

            foreach (var l in listGroup.Lists.OrderBy(x => x.Name))
            {
                AppendList(groupNode, l);
            }
        }

        void AppendList(TreeListNode parent, Table list)
        {
            var listNode = treeListMain.AppendNode(new object[] { list.Name }, parent);

            listNode.Tag = list;
            nodes.Add(list.Id, listNode);

            listNode.ImageIndex = listNode.SelectImageIndex = 1;
        }

        void SaveExpandedNodeState()
        {
            if (Settings.Default.ExpandedListDesignerNodes != null)
            {
                Settings.Default.ExpandedListDesignerNodes.Clear();
            }

            this.treeListMain.NodesIterator.DoOperation(new SaveExpandedListDesignerMenuNodeStateOperation());

            if (this.treeListMain.FocusedNode == null)
            {
                return;
            }

            var lg = this.treeListMain.FocusedNode.Tag as TableGroup;
            if (lg != null)
            {
                Settings.Default.FocusedListGroupId = lg.Id;
            }

            var l = this.treeListMain.FocusedNode.Tag as Table;
            if (l != null)
            {
                Settings.Default.FocusedListGroupId = l.Id;
            }
        }

        void RestoreExpandedNodeState()
        {
            this.treeListMain.NodesIterator.DoOperation(new RestoreExpandedListDesignerMenuNodeStateOperation());

            var id = Settings.Default.FocusedListGroupId;

            if (nodes.ContainsKey(Settings.Default.FocusedListGroupId))
            {
                this.treeListMain.FocusedNode = nodes[Settings.Default.FocusedListGroupId];
            }
        }

        public void LoadMenu()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            tableCategoryRepository = IoC.Resolve<ITableCategoryRepository>(session);

            FillTree();
            RestoreExpandedNodeState();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            var parentForm = this.ParentForm ?? this.FindForm();
            if (parentForm != null)
            {
                parentForm.FormClosed += ParentForm_FormClosed;
            }
        }

        private void ParentForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            SaveExpandedNodeState();
        }

        private void TreeListMain_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            int ImageIndex = 0;

            if (e.Node.Expanded == true)
            {
                ImageIndex = 1;
            }

            var l = e.Node.Tag as Table;
            if (l != null)
            {
                ImageIndex = 2;
            }

            e.NodeImageIndex = ImageIndex;
        }

        private void treeListMain_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TreeListHitInfo info = (sender as TreeList).CalcHitInfo(e.Location);
            if (info != null && info.Node != null)
            {
                var list = info.Node.Tag as Lorsanix.Business.Entities.TableMgmt.Table;
                if (list == null)
                {
                    return;
                }

                var cur = Cursor;
                Cursor = Cursors.WaitCursor;
                try
                {
                    var command = Lorsanix.Framework.IoC.Resolve<IShowTableEditView>();
                    command.Table = list;

                    command.Execute();
                }
                catch (Exception)
                {

                }
                finally
                {
                    Cursor = cur;
                }
            }
        }


        #region Vom Designer generiert

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeListMain = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnList = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListMain
            // 
            this.treeListMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.treeListMain.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnList});
            this.treeListMain.Location = new System.Drawing.Point(15, 96);
            this.treeListMain.Name = "treeListMain";
            this.treeListMain.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListMain.OptionsBehavior.Editable = false;
            this.treeListMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListMain.OptionsView.ShowColumns = false;
            this.treeListMain.OptionsView.ShowHorzLines = false;
            this.treeListMain.OptionsView.ShowIndicator = false;
            this.treeListMain.OptionsView.ShowVertLines = false;
            this.treeListMain.SelectImageList = this.svgImageCollection1;
            this.treeListMain.Size = new System.Drawing.Size(415, 419);
            this.treeListMain.TabIndex = 0;
            // 
            // treeListColumnList
            // 
            this.treeListColumnList.Caption = "treeListColumn1";
            this.treeListColumnList.FieldName = "treeListColumn1";
            this.treeListColumnList.Name = "treeListColumnList";
            this.treeListColumnList.Visible = true;
            this.treeListColumnList.VisibleIndex = 0;
            // 
            // labelControl12
            // 
            this.labelControl12.AllowHtmlString = true;
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl12.Location = new System.Drawing.Point(15, 13);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(179, 62);
            this.labelControl12.TabIndex = 9;
            this.labelControl12.Text = "<size=+6>Listen-Design</size>\r\n- Neue Listen-Layouts definieren\r\n- Bestehende Benut" +
                "zer-Listen ändern\r\n- Standard-Liste festlegen\r\n\r\n";
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl10.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new System.Drawing.Point(436, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(22, 521);
            this.labelControl10.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineColor = System.Drawing.Color.Silver;
            this.labelControl2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(15, 80);
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(415, 10);
            this.labelControl2.TabIndex = 14;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("Actions_FolderClose", "Core.Images.SvgImages.DevExpress.Icon_Builder.Actions_FolderClose.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollection1.Add("Actions_FolderOpen", "Core.Images.SvgImages.DevExpress.Icon_Builder.Actions_FolderOpen.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollection1.Add("EmployeeTaskList", "Core.Images.SvgImages.DevExpress.Outlook_Inspired.EmployeeTaskList.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            // 
            // ListDesignerMenuControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.treeListMain);
            this.Name = "ListDesignerMenuControl";
            this.Size = new System.Drawing.Size(579, 527);
            ((System.ComponentModel.ISupportInitialize)(this.treeListMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private TreeList treeListMain;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnList;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        #endregion
    }
}
