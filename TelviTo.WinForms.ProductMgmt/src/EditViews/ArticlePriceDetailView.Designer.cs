namespace TelviTo.WinForms.ProductMgmt.EditViews
{
    partial class ArticlePriceDetailView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
            this.textEditPriceInclusiveTax = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.dateEditGueltigAb = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.textEditPriceExclusiveTax = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPriceExclusiveTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemGueltigAb = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPriceInclusiveTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.xpoDetailDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPriceInclusiveTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGueltigAb.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGueltigAb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPriceExclusiveTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriceExclusiveTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGueltigAb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriceInclusiveTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDetailDataManager)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.textEditPriceInclusiveTax);
            this.layoutControl1.Controls.Add(this.dateEditGueltigAb);
            this.layoutControl1.Controls.Add(this.textEditPriceExclusiveTax);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(945, 303, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(522, 247);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditPriceInclusiveTax
            // 
            this.textEditPriceInclusiveTax.Location = new System.Drawing.Point(89, 94);
            this.textEditPriceInclusiveTax.Name = "textEditPriceInclusiveTax";
            this.textEditPriceInclusiveTax.Properties.Mask.EditMask = "n4";
            this.textEditPriceInclusiveTax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPriceInclusiveTax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditPriceInclusiveTax.Size = new System.Drawing.Size(196, 20);
            this.textEditPriceInclusiveTax.StyleController = this.layoutControl1;
            this.textEditPriceInclusiveTax.TabIndex = 8;
            this.textEditPriceInclusiveTax.Validation.Mandatory = false;
            this.textEditPriceInclusiveTax.Value = null;
            // 
            // dateEditGueltigAb
            // 
            this.dateEditGueltigAb.EditValue = null;
            this.dateEditGueltigAb.Location = new System.Drawing.Point(89, 30);
            this.dateEditGueltigAb.Name = "dateEditGueltigAb";
            this.dateEditGueltigAb.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.dateEditGueltigAb.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditGueltigAb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.dateEditGueltigAb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditGueltigAb.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()}
        );
            this.dateEditGueltigAb.Size = new System.Drawing.Size(196, 20);
            this.dateEditGueltigAb.StyleController = this.layoutControl1;
            this.dateEditGueltigAb.TabIndex = 7;
            this.dateEditGueltigAb.Validation.Mandatory = true;
            this.dateEditGueltigAb.Value = null;
            // 
            // textEditPriceExclusiveTax
            // 
            this.textEditPriceExclusiveTax.Location = new System.Drawing.Point(89, 62);
            this.textEditPriceExclusiveTax.Name = "textEditPriceExclusiveTax";
            this.textEditPriceExclusiveTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditPriceExclusiveTax.Properties.Mask.EditMask = "n4";
            this.textEditPriceExclusiveTax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPriceExclusiveTax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditPriceExclusiveTax.Size = new System.Drawing.Size(196, 20);
            this.textEditPriceExclusiveTax.StyleController = this.layoutControl1;
            this.textEditPriceExclusiveTax.TabIndex = 6;
            this.textEditPriceExclusiveTax.Validation.Mandatory = false;
            this.textEditPriceExclusiveTax.Value = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(522, 247);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(522, 247);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Detail";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPriceExclusiveTax,
            this.emptySpaceItem1,
            this.layoutControlItemGueltigAb,
            this.layoutControlItemPriceInclusiveTax});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(506, 210);
            this.layoutControlGroup2.Text = "Preis";
            // 
            // layoutControlItemPriceExclusiveTax
            // 
            this.layoutControlItemPriceExclusiveTax.Control = this.textEditPriceExclusiveTax;
            this.layoutControlItemPriceExclusiveTax.CustomizationFormText = "Nr";
            this.layoutControlItemPriceExclusiveTax.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItemPriceExclusiveTax.Name = "layoutControlItemPriceExclusiveTax";
            this.layoutControlItemPriceExclusiveTax.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemPriceExclusiveTax.Size = new System.Drawing.Size(278, 32);
            this.layoutControlItemPriceExclusiveTax.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.layoutControlItemPriceExclusiveTax.Text = "Preis exkl. Mwst";
            this.layoutControlItemPriceExclusiveTax.TextSize = new System.Drawing.Size(77, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(278, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(228, 210);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemGueltigAb
            // 
            this.layoutControlItemGueltigAb.Control = this.dateEditGueltigAb;
            this.layoutControlItemGueltigAb.CustomizationFormText = "Gültig ab";
            this.layoutControlItemGueltigAb.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGueltigAb.MaxSize = new System.Drawing.Size(278, 22);
            this.layoutControlItemGueltigAb.MinSize = new System.Drawing.Size(278, 22);
            this.layoutControlItemGueltigAb.Name = "layoutControlItemGueltigAb";
            this.layoutControlItemGueltigAb.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemGueltigAb.Size = new System.Drawing.Size(278, 22);
            this.layoutControlItemGueltigAb.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGueltigAb.Text = "Gültig ab";
            this.layoutControlItemGueltigAb.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItemPriceInclusiveTax
            // 
            this.layoutControlItemPriceInclusiveTax.Control = this.textEditPriceInclusiveTax;
            this.layoutControlItemPriceInclusiveTax.CustomizationFormText = "Preis inkl. Mwst";
            this.layoutControlItemPriceInclusiveTax.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItemPriceInclusiveTax.Name = "layoutControlItemPriceInclusiveTax";
            this.layoutControlItemPriceInclusiveTax.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemPriceInclusiveTax.Size = new System.Drawing.Size(278, 156);
            this.layoutControlItemPriceInclusiveTax.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.layoutControlItemPriceInclusiveTax.Text = "Preis inkl. Mwst";
            this.layoutControlItemPriceInclusiveTax.TextSize = new System.Drawing.Size(77, 13);
            // 
            // xpoDetailDataManager
            // 
            this.xpoDetailDataManager.DetailDataContainer = null;
            this.xpoDetailDataManager.Filter = null;
            this.xpoDetailDataManager.FirstEditControl = this.dateEditGueltigAb;
            this.xpoDetailDataManager.Parent = null;
            this.xpoDetailDataManager.Repository = null;
            // 
            // ArticlePriceDetailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ArticlePriceDetailView";
            this.Size = new System.Drawing.Size(522, 247);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditPriceInclusiveTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGueltigAb.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGueltigAb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPriceExclusiveTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriceExclusiveTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGueltigAb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriceInclusiveTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDetailDataManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditPriceInclusiveTax;
        private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditGueltigAb;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditPriceExclusiveTax;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPriceExclusiveTax;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGueltigAb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPriceInclusiveTax;
        #region components
        private Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager xpoDetailDataManager;
        private Lorsanix.Framework.UI.WinForms.Controls.LayoutControl layoutControl1;
        #endregion
    }
}
