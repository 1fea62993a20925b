namespace TelviTo.WinForms.CustomerMgmt.Views
{
    partial class CustomerTableFilterControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerTableFilterControl));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.btnClearFilter = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIncludeChilds = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.checkEditExcludeSelection = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.treeListClassificationElements = new DevExpress.XtraTreeList.TreeList();
            this.colClassification = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.svgImageCollectionMain = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeChilds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcludeSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListClassificationElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.svgImageBox1);
            this.panelControl1.Controls.Add(this.btnClearFilter);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.checkEditIncludeChilds);
            this.panelControl1.Controls.Add(this.checkEditExcludeSelection);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(508, 74);
            this.panelControl1.TabIndex = 0;
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(3, 3);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(22, 26);
            this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 6;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // btnClearFilter
            // 
            this.btnClearFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearFilter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearFilter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClearFilter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearFilter.ImageOptions.SvgImage")));
            this.btnClearFilter.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnClearFilter.Location = new System.Drawing.Point(483, 6);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.Size = new System.Drawing.Size(22, 23);
            toolTipTitleItem1.Text = "Entfernt den Filter";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Alle Kunden werden wieder angezeigt.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnClearFilter.SuperTip = superToolTip1;
            this.btnClearFilter.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(31, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(105, 16);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Klassierungs-Filter";
            // 
            // checkEditIncludeChilds
            // 
            this.checkEditIncludeChilds.Location = new System.Drawing.Point(31, 28);
            this.checkEditIncludeChilds.Name = "checkEditIncludeChilds";
            this.checkEditIncludeChilds.Properties.Caption = "Inklusiv Sub-Klassierungselement";
            this.checkEditIncludeChilds.Size = new System.Drawing.Size(189, 18);
            this.checkEditIncludeChilds.TabIndex = 5;
            this.checkEditIncludeChilds.Validation.Mandatory = false;
            this.checkEditIncludeChilds.Value = true;
            // 
            // checkEditExcludeSelection
            // 
            this.checkEditExcludeSelection.Location = new System.Drawing.Point(31, 53);
            this.checkEditExcludeSelection.Name = "checkEditExcludeSelection";
            this.checkEditExcludeSelection.Properties.Caption = "Selektion ausschliessen";
            this.checkEditExcludeSelection.Size = new System.Drawing.Size(155, 18);
            this.checkEditExcludeSelection.TabIndex = 5;
            this.checkEditExcludeSelection.Validation.Mandatory = false;
            this.checkEditExcludeSelection.Value = false;
            // 
            // treeListClassificationElements
            // 
            this.treeListClassificationElements.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(220, 235, 252);
            this.treeListClassificationElements.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(193, 219, 252);
            this.treeListClassificationElements.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(125, 162, 206);
            this.treeListClassificationElements.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.treeListClassificationElements.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListClassificationElements.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListClassificationElements.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.treeListClassificationElements.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeListClassificationElements.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(220, 235, 252);
            this.treeListClassificationElements.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(193, 219, 252);
            this.treeListClassificationElements.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(125, 162, 206);
            this.treeListClassificationElements.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.treeListClassificationElements.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListClassificationElements.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListClassificationElements.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.treeListClassificationElements.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.treeListClassificationElements.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(220, 235, 252);
            this.treeListClassificationElements.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(193, 219, 252);
            this.treeListClassificationElements.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(125, 162, 206);
            this.treeListClassificationElements.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.treeListClassificationElements.Appearance.SelectedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListClassificationElements.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListClassificationElements.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.treeListClassificationElements.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeListClassificationElements.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colClassification});
            this.treeListClassificationElements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListClassificationElements.KeyFieldName = "";
            this.treeListClassificationElements.Location = new System.Drawing.Point(0, 74);
            this.treeListClassificationElements.Name = "treeListClassificationElements";
            this.treeListClassificationElements.OptionsBehavior.Editable = false;
            this.treeListClassificationElements.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListClassificationElements.OptionsSelection.MultiSelect = true;
            this.treeListClassificationElements.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListClassificationElements.OptionsView.ShowColumns = false;
            this.treeListClassificationElements.OptionsView.ShowHorzLines = false;
            this.treeListClassificationElements.OptionsView.ShowIndicator = false;
            this.treeListClassificationElements.OptionsView.ShowVertLines = false;
            this.treeListClassificationElements.ParentFieldName = "";
            this.treeListClassificationElements.SelectImageList = this.svgImageCollectionMain;
            this.treeListClassificationElements.Size = new System.Drawing.Size(508, 435);
            this.treeListClassificationElements.TabIndex = 1;
            // 
            // colClassification
            // 
            this.colClassification.Caption = "treeListColumn1";
            this.colClassification.FieldName = "colClassification";
            this.colClassification.MinWidth = 33;
            this.colClassification.Name = "colClassification";
            this.colClassification.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.colClassification.Visible = true;
            this.colClassification.VisibleIndex = 0;
            // 
            // svgImageCollectionMain
            // 
            this.svgImageCollectionMain.Add("Classification", "Core.Images.SvgImages.Custom.Basics.Classification.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollectionMain.Add("Book_Blue", "Core.Images.SvgImages.Custom.Basics.Book_Blue.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollectionMain.Add("Book_Green", "Core.Images.SvgImages.Custom.Basics.Book_Green.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            // 
            // CustomerTableFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListClassificationElements);
            this.Controls.Add(this.panelControl1);
            this.Name = "CustomerTableFilterControl";
            this.Size = new System.Drawing.Size(508, 509);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeChilds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcludeSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListClassificationElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClearFilter;
        private DevExpress.XtraTreeList.TreeList treeListClassificationElements;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colClassification;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditExcludeSelection;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditIncludeChilds;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionMain;
    }
}
