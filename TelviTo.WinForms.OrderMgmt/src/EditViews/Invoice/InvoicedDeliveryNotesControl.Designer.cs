namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    partial class InvoicedDeliveryNotesControl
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
            this.treeListFakturierteLieferscheine = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnPosition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListFakturierteLieferscheine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListFakturierteLieferscheine
            // 
            this.treeListFakturierteLieferscheine.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPosition});
            this.treeListFakturierteLieferscheine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListFakturierteLieferscheine.Location = new System.Drawing.Point(0, 0);
            this.treeListFakturierteLieferscheine.Name = "treeListFakturierteLieferscheine";
            this.treeListFakturierteLieferscheine.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListFakturierteLieferscheine.OptionsBehavior.Editable = false;
            this.treeListFakturierteLieferscheine.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListFakturierteLieferscheine.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeListFakturierteLieferscheine.OptionsView.ShowButtons = false;
            this.treeListFakturierteLieferscheine.OptionsView.ShowColumns = false;
            this.treeListFakturierteLieferscheine.OptionsView.ShowHorzLines = false;
            this.treeListFakturierteLieferscheine.OptionsView.ShowIndicator = false;
            this.treeListFakturierteLieferscheine.OptionsView.ShowVertLines = false;
            this.treeListFakturierteLieferscheine.SelectImageList = this.svgImageCollection1;
            this.treeListFakturierteLieferscheine.Size = new System.Drawing.Size(351, 377);
            this.treeListFakturierteLieferscheine.TabIndex = 1;
            // 
            // treeListColumnPosition
            // 
            this.treeListColumnPosition.Caption = "Positionen";
            this.treeListColumnPosition.FieldName = "Positionen";
            this.treeListColumnPosition.MinWidth = 34;
            this.treeListColumnPosition.Name = "treeListColumnPosition";
            this.treeListColumnPosition.Visible = true;
            this.treeListColumnPosition.VisibleIndex = 0;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("actions_folderclose", "image://svgimages/icon builder/actions_folderclose.svg");
            this.svgImageCollection1.Add("Bullet_Ball_Green", "Core.Images.SvgImages.Custom.Basics.Bullet_Ball_Green.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollection1.Add("Bullet_Ball_Yellow", "Core.Images.SvgImages.Custom.Basics.Bullet_Ball_Yellow.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollection1.Add("bo_list", "image://svgimages/business objects/bo_list.svg");
            this.svgImageCollection1.Add("Bullet_Ball_Red", "Core.Images.SvgImages.Custom.Basics.Bullet_Ball_Red.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollection1.Add("inserttextbox", "image://svgimages/richedit/inserttextbox.svg");
            // 
            // InvoicedDeliveryNotesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListFakturierteLieferscheine);
            this.Name = "InvoicedDeliveryNotesControl";
            this.Size = new System.Drawing.Size(351, 377);
            ((System.ComponentModel.ISupportInitialize)(this.treeListFakturierteLieferscheine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeListFakturierteLieferscheine;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPosition;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
    }
}
