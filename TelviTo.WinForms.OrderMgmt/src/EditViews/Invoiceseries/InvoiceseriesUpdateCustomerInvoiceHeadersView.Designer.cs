namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    partial class InvoiceseriesUpdateCustomerInvoiceHeadersView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceseriesUpdateCustomerInvoiceHeadersView));
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.treeListFields = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnField = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFooter
            // 
            this.panelFooter.Location = new System.Drawing.Point(0, 378);
            this.panelFooter.Size = new System.Drawing.Size(816, 34);
            // 
            // panelHeader
            // 
            this.panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHeader.Controls.Add(this.labelControl2);
            this.panelHeader.Controls.Add(this.labelControl1);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(816, 67);
            this.panelHeader.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(35, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(272, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Wählen Sie die Felder aus, die aktualisiert werden sollen.";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(209, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Rechnungskopf Kunden aktualisieren";
            // 
            // treeListFields
            // 
            this.treeListFields.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnField,
            this.treeListColumn1});
            this.treeListFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListFields.Location = new System.Drawing.Point(0, 67);
            this.treeListFields.Name = "treeListFields";
            this.treeListFields.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeListFields.OptionsBehavior.Editable = false;
            this.treeListFields.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListFields.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeListFields.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListFields.OptionsView.ShowIndicator = false;
            this.treeListFields.SelectImageList = this.svgImageCollection1;
            this.treeListFields.Size = new System.Drawing.Size(816, 311);
            this.treeListFields.TabIndex = 2;
            // 
            // treeListColumnField
            // 
            this.treeListColumnField.Caption = "Feld";
            this.treeListColumnField.FieldName = "Feld";
            this.treeListColumnField.MinWidth = 32;
            this.treeListColumnField.Name = "treeListColumnField";
            this.treeListColumnField.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumnField.Visible = true;
            this.treeListColumnField.VisibleIndex = 0;
            this.treeListColumnField.Width = 313;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Wert";
            this.treeListColumn1.FieldName = "Wert";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 1;
            this.treeListColumn1.Width = 501;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("actions_folderclose", "image://svgimages/icon builder/actions_folderclose.svg");
            this.svgImageCollection1.Add("actions_folderopen", "image://svgimages/icon builder/actions_folderopen.svg");
            this.svgImageCollection1.Add("Label_Blue", "Core.Images.SvgImages.Custom.Basics.Label_Blue.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            // 
            // InvoiceseriesUpdateCustomerInvoiceHeadersView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 412);
            this.Controls.Add(this.treeListFields);
            this.Controls.Add(this.panelHeader);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("InvoiceseriesUpdateCustomerInvoiceHeadersView.IconOptions.Icon")));
            this.Name = "InvoiceseriesUpdateCustomerInvoiceHeadersView";
            this.Text = "Serienrechnung - Rechnungskopf Kunden aktualisieren";
            this.WindowTitle = "Serienrechnung - Rechnungskopf Kunden aktualisieren";
            this.Controls.SetChildIndex(this.panelFooter, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.treeListFields, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTreeList.TreeList treeListFields;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnField;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
    }
}
