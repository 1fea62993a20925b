using DevExpress.XtraEditors;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
  partial class InvoiceseriesUpdateCustomerInvoicePositionView
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceseriesUpdateCustomerInvoicePositionView));
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.labelSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.treeListFields = new DevExpress.XtraTreeList.TreeList();
            this.colField = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            this.panelHeader.Controls.Add(this.labelSubtitle);
            this.panelHeader.Controls.Add(this.labelTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(816, 67);
            this.panelHeader.TabIndex = 1;
            // 
            // labelSubtitle
            // 
            this.labelSubtitle.Location = new System.Drawing.Point(35, 31);
            this.labelSubtitle.Name = "labelSubtitle";
            this.labelSubtitle.Size = new System.Drawing.Size(272, 13);
            this.labelSubtitle.TabIndex = 1;
            this.labelSubtitle.Text = "Wählen Sie die Felder aus, die aktualisiert werden sollen.";
            // 
            // labelTitle
            // 
            this.labelTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Appearance.Options.UseFont = true;
            this.labelTitle.Location = new System.Drawing.Point(12, 12);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(164, 13);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Kundenposition aktualisieren";
            // 
            // treeListFields
            // 
            this.treeListFields.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colField,
            this.colValue});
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
            // colField
            // 
            this.colField.Caption = "Feld";
            this.colField.FieldName = "Feld";
            this.colField.MinWidth = 49;
            this.colField.Name = "colField";
            this.colField.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.colField.Visible = true;
            this.colField.VisibleIndex = 0;
            this.colField.Width = 313;
            // 
            // colValue
            // 
            this.colValue.Caption = "Wert";
            this.colValue.FieldName = "Wert";
            this.colValue.Name = "colValue";
            this.colValue.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 1;
            this.colValue.Width = 501;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("actions_folderclose", "image://svgimages/icon builder/actions_folderclose.svg");
            this.svgImageCollection1.Add("actions_folderopen", "image://svgimages/icon builder/actions_folderopen.svg");
            this.svgImageCollection1.Add("Label_Blue", "Core.Images.SvgImages.Custom.Basics.Label_Blue.svg", typeof(Core.Images.CustomResFinder));
            // 
            // InvoiceseriesUpdateCustomerInvoicePositionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 412);
            this.Controls.Add(this.treeListFields);
            this.Controls.Add(this.panelHeader);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("InvoiceseriesUpdateCustomerInvoicePositionView.IconOptions.Icon")));
            this.Name = "InvoiceseriesUpdateCustomerInvoicePositionView";
            this.Text = "Serienrechnung - Kundenposition aktualisieren";
            this.WindowTitle = "Serienrechnung - Kundenposition aktualisieren";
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

    #endregion
    private PanelControl panelHeader;
    private LabelControl labelSubtitle;
    private LabelControl labelTitle;
    private DevExpress.XtraTreeList.TreeList treeListFields;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colField;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colValue;
    private DevExpress.Utils.SvgImageCollection svgImageCollection1;
  }
}
