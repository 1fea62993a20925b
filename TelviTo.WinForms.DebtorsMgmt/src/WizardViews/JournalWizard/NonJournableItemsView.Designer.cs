namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard
{
    partial class NonJournableItemsView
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeListNonJournablePositions = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonExcelExport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeListNonJournablePositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeListNonJournablePositions
            // 
            this.treeListNonJournablePositions.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4});
            this.treeListNonJournablePositions.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListNonJournablePositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListNonJournablePositions.Location = new System.Drawing.Point(0, 46);
            this.treeListNonJournablePositions.Name = "treeListNonJournablePositions";
            this.treeListNonJournablePositions.OptionsBehavior.Editable = false;
            this.treeListNonJournablePositions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListNonJournablePositions.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeListNonJournablePositions.OptionsView.AutoWidth = false;
            this.treeListNonJournablePositions.OptionsView.EnableAppearanceEvenRow = true;
            this.treeListNonJournablePositions.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListNonJournablePositions.OptionsView.ShowHorzLines = false;
            this.treeListNonJournablePositions.OptionsView.ShowIndicator = false;
            this.treeListNonJournablePositions.Size = new System.Drawing.Size(989, 542);
            this.treeListNonJournablePositions.TabIndex = 3;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Bezeichnung";
            this.treeListColumn1.FieldName = "Bezeichnung";
            this.treeListColumn1.MinWidth = 32;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 303;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn2.Caption = "Fibu-Datum-/Zahlungsdatum";
            this.treeListColumn2.FieldName = "Rechnungs-/Zahlungsdatum";
            this.treeListColumn2.Format.FormatString = "d";
            this.treeListColumn2.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 144;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn3.Caption = "Betrag";
            this.treeListColumn3.FieldName = "Betrag";
            this.treeListColumn3.Format.FormatString = "#,##0.00";
            this.treeListColumn3.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Info";
            this.treeListColumn4.FieldName = "Info";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 3;
            this.treeListColumn4.Width = 158;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.buttonExcelExport);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(989, 46);
            this.panelControl1.TabIndex = 4;
            // 
            // buttonExcelExport
            // 
            this.buttonExcelExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonExcelExport.ImageOptions.SvgImage = global::Core.Images.SvgImages.Custom_Office_Excel_Export;
            this.buttonExcelExport.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonExcelExport.Location = new System.Drawing.Point(835, 5);
            this.buttonExcelExport.Name = "buttonExcelExport";
            this.buttonExcelExport.Size = new System.Drawing.Size(149, 36);
            this.buttonExcelExport.TabIndex = 1;
            this.buttonExcelExport.Text = "Export nach Excel...";
            // 
            // labelControl4
            // 
            this.labelControl4.AllowHtmlString = true;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(16, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(229, 19);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Nicht journalisierbare Positionen";
            // 
            // NonJournableItemsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListNonJournablePositions);
            this.Controls.Add(this.panelControl1);
            this.Name = "NonJournableItemsView";
            this.Size = new System.Drawing.Size(989, 588);
            ((System.ComponentModel.ISupportInitialize)(this.treeListNonJournablePositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal DevExpress.XtraTreeList.TreeList treeListNonJournablePositions;
        internal DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        internal DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        internal DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        internal DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        internal DevExpress.XtraEditors.PanelControl panelControl1;
        internal DevExpress.XtraEditors.LabelControl labelControl4;
        internal DevExpress.XtraEditors.SimpleButton buttonExcelExport;
    }
}
