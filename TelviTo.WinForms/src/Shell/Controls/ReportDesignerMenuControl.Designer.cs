namespace TelviTo.WinForms.Shell.Controls
{
    partial class ReportDesignerMenuControl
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
            this.treeListReportDesign = new DevExpress.XtraTreeList.TreeList();
            this.treeListReportDesignGroupColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeListReportDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListReportDesign
            // 
            this.treeListReportDesign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeListReportDesign.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListReportDesignGroupColumn});
            this.treeListReportDesign.Location = new System.Drawing.Point(15, 85);
            this.treeListReportDesign.Name = "treeListReportDesign";
            this.treeListReportDesign.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListReportDesign.OptionsBehavior.Editable = false;
            this.treeListReportDesign.OptionsView.ShowColumns = false;
            this.treeListReportDesign.OptionsView.ShowHorzLines = false;
            this.treeListReportDesign.OptionsView.ShowIndicator = false;
            this.treeListReportDesign.OptionsView.ShowVertLines = false;
            this.treeListReportDesign.SelectImageList = this.svgImageCollection1;
            this.treeListReportDesign.Size = new System.Drawing.Size(415, 462);
            this.treeListReportDesign.TabIndex = 1;
            // 
            // treeListReportDesignGroupColumn
            // 
            this.treeListReportDesignGroupColumn.Caption = "Reportgruppe";
            this.treeListReportDesignGroupColumn.FieldName = "Reportgruppe";
            this.treeListReportDesignGroupColumn.Name = "treeListReportDesignGroupColumn";
            this.treeListReportDesignGroupColumn.Visible = true;
            this.treeListReportDesignGroupColumn.VisibleIndex = 0;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("Actions_FolderClose", "Core.Images.SvgImages.DevExpress.Icon_Builder.Actions_FolderClose.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollection1.Add("Actions_FolderOpen", "Core.Images.SvgImages.DevExpress.Icon_Builder.Actions_FolderOpen.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollection1.Add("BO_Report", "Core.Images.SvgImages.DevExpress.Business_Objects.BO_Report.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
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
            this.labelControl10.Size = new System.Drawing.Size(22, 545);
            this.labelControl10.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.LineColor = System.Drawing.Color.Silver;
            this.labelControl2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(15, 69);
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(415, 10);
            this.labelControl2.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.Location = new System.Drawing.Point(15, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(191, 49);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "<size=+6>Report-Design</size>\r\n- Bestehende Report-Layouts anpassen\r\n- Neue Report" +
    "s erstellen\r\n\r\n";
            // 
            // ReportDesignerMenuControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.treeListReportDesign);
            this.Name = "ReportDesignerMenuControl";
            this.Size = new System.Drawing.Size(485, 560);
            ((System.ComponentModel.ISupportInitialize)(this.treeListReportDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraTreeList.TreeList treeListReportDesign;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListReportDesignGroupColumn;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
    }
}
