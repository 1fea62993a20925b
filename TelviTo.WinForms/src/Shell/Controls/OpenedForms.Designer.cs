namespace TelviTo.WinForms.Shell.Controls
{
    partial class OpenedForms
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeListOpenedForms = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnOpenedForm = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageListOpenedForms = new System.Windows.Forms.ImageList(this.components);
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeListOpenedForms)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListOpenedForms
            // 
            this.treeListOpenedForms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeListOpenedForms.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnOpenedForm});
            this.treeListOpenedForms.Location = new System.Drawing.Point(15, 57);
            this.treeListOpenedForms.Name = "treeListOpenedForms";
            this.treeListOpenedForms.OptionsView.ShowColumns = false;
            this.treeListOpenedForms.OptionsView.ShowHorzLines = false;
            this.treeListOpenedForms.OptionsView.ShowIndicator = false;
            this.treeListOpenedForms.OptionsView.ShowVertLines = false;
            this.treeListOpenedForms.SelectImageList = this.imageListOpenedForms;
            this.treeListOpenedForms.Size = new System.Drawing.Size(415, 354);
            this.treeListOpenedForms.TabIndex = 4;
            // 
            // treeListColumnOpenedForm
            // 
            this.treeListColumnOpenedForm.MinWidth = 33;
            this.treeListColumnOpenedForm.Name = "treeListColumnOpenedForm";
            this.treeListColumnOpenedForm.OptionsColumn.AllowEdit = false;
            this.treeListColumnOpenedForm.OptionsColumn.AllowFocus = false;
            this.treeListColumnOpenedForm.OptionsColumn.AllowMove = false;
            this.treeListColumnOpenedForm.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnOpenedForm.OptionsColumn.AllowSize = false;
            this.treeListColumnOpenedForm.OptionsColumn.AllowSort = false;
            this.treeListColumnOpenedForm.OptionsColumn.ReadOnly = true;
            this.treeListColumnOpenedForm.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnOpenedForm.Visible = true;
            this.treeListColumnOpenedForm.VisibleIndex = 0;
            // 
            // imageListOpenedForms
            // 
            this.imageListOpenedForms.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListOpenedForms.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListOpenedForms.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl10.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new System.Drawing.Point(436, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(22, 409);
            this.labelControl10.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.LineColor = System.Drawing.Color.Silver;
            this.labelControl2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(415, 10);
            this.labelControl2.TabIndex = 15;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Location = new System.Drawing.Point(14, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(124, 23);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "<size=+6>Offene Fenster</size>\r\n";
            // 
            // OpenedForms
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.treeListOpenedForms);
            this.Name = "OpenedForms";
            this.Size = new System.Drawing.Size(697, 414);
            ((System.ComponentModel.ISupportInitialize)(this.treeListOpenedForms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraTreeList.TreeList treeListOpenedForms;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOpenedForm;
        private System.Windows.Forms.ImageList imageListOpenedForms;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
