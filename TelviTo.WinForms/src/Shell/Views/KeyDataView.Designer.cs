using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace TelviTo.WinForms.Shell.Views
{
    partial class KeyDataView
    {
        private DevExpress.XtraTreeList.TreeList treeListKeyData;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnBezeichnung;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListCurrentMonth;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPreviousMonth;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCurrentYear;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPreviousYear;

        private void InitializeComponent()
        {
            var formatRule1 = new StyleFormatCondition();
            this.treeListColumnBezeichnung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListKeyData = new DevExpress.XtraTreeList.TreeList();
            this.treeListCurrentMonth = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnPreviousMonth = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnCurrentYear = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnPreviousYear = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.treeListKeyData)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListColumnBezeichnung
            // 
            this.treeListColumnBezeichnung.Caption = " ";
            this.treeListColumnBezeichnung.FieldName = "Bezeichnung";
            this.treeListColumnBezeichnung.MinWidth = 160;
            this.treeListColumnBezeichnung.Name = "treeListColumnBezeichnung";
            this.treeListColumnBezeichnung.OptionsColumn.AllowSort = false;
            this.treeListColumnBezeichnung.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumnBezeichnung.Visible = true;
            this.treeListColumnBezeichnung.VisibleIndex = 0;
            this.treeListColumnBezeichnung.Width = 180;
            // 
            // treeListKeyData
            // 
            this.treeListKeyData.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.treeListKeyData.Appearance.Empty.Options.UseBackColor = true;
            this.treeListKeyData.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.treeListKeyData.Appearance.EvenRow.Options.UseBackColor = true;
            this.treeListKeyData.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.treeListKeyData.Appearance.OddRow.Options.UseBackColor = true;
            this.treeListKeyData.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.treeListKeyData.Appearance.Row.Options.UseBackColor = true;
            this.treeListKeyData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListKeyData.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                this.treeListColumnBezeichnung,
                this.treeListCurrentMonth,
                this.treeListColumnPreviousMonth,
                this.treeListColumnCurrentYear,
                this.treeListColumnPreviousYear});
            this.treeListKeyData.Dock = System.Windows.Forms.DockStyle.Fill;
            formatRule1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatRule1.Appearance.Options.UseFont = true;
            formatRule1.Column = this.treeListColumnBezeichnung;
            formatRule1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            formatRule1.Expression = "Not IsNullOrEmpty([Bezeichnung]) And IsNullOrEmpty([CurrentMonth])";
            this.treeListKeyData.FormatConditions.AddRange(new StyleFormatCondition[] {
                formatRule1});
            this.treeListKeyData.Location = new System.Drawing.Point(0, 0);
            this.treeListKeyData.Name = "treeListKeyData";
            this.treeListKeyData.OptionsBehavior.AutoPopulateColumns = false;
            this.treeListKeyData.OptionsBehavior.Editable = false;
            this.treeListKeyData.OptionsMenu.EnableColumnMenu = false;
            this.treeListKeyData.OptionsMenu.EnableFooterMenu = false;
            this.treeListKeyData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListKeyData.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeListKeyData.OptionsView.AutoWidth = false;
            this.treeListKeyData.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListKeyData.OptionsView.ShowHorzLines = false;
            this.treeListKeyData.OptionsView.ShowIndicator = false;
            this.treeListKeyData.OptionsView.ShowRoot = false;
            this.treeListKeyData.OptionsView.ShowVertLines = false;
            this.treeListKeyData.Size = new System.Drawing.Size(512, 141);
            this.treeListKeyData.TabIndex = 0;
            this.treeListKeyData.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.None;
            // 
            // treeListCurrentMonth
            // 
            this.treeListCurrentMonth.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListCurrentMonth.AppearanceCell.Options.UseFont = true;
            this.treeListCurrentMonth.AppearanceCell.Options.UseTextOptions = true;
            this.treeListCurrentMonth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListCurrentMonth.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.treeListCurrentMonth.AppearanceHeader.Options.UseFont = true;
            this.treeListCurrentMonth.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListCurrentMonth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListCurrentMonth.Caption = "[CurrentMonth]";
            this.treeListCurrentMonth.FieldName = "CurrentMonth";
            this.treeListCurrentMonth.MinWidth = 80;
            this.treeListCurrentMonth.Name = "treeListCurrentMonth";
            this.treeListCurrentMonth.OptionsColumn.AllowSort = false;
            this.treeListCurrentMonth.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListCurrentMonth.Visible = true;
            this.treeListCurrentMonth.VisibleIndex = 1;
            this.treeListCurrentMonth.Width = 80;
            // 
            // treeListColumnPreviousMonth
            // 
            this.treeListColumnPreviousMonth.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnPreviousMonth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnPreviousMonth.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnPreviousMonth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnPreviousMonth.Caption = "[PreviousMonth]";
            this.treeListColumnPreviousMonth.FieldName = "PreviousMonth";
            this.treeListColumnPreviousMonth.MinWidth = 80;
            this.treeListColumnPreviousMonth.Name = "treeListColumnPreviousMonth";
            this.treeListColumnPreviousMonth.OptionsColumn.AllowSort = false;
            this.treeListColumnPreviousMonth.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumnPreviousMonth.Visible = true;
            this.treeListColumnPreviousMonth.VisibleIndex = 2;
            this.treeListColumnPreviousMonth.Width = 80;
            // 
            // treeListColumnCurrentYear
            // 
            this.treeListColumnCurrentYear.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumnCurrentYear.AppearanceCell.Options.UseFont = true;
            this.treeListColumnCurrentYear.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnCurrentYear.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnCurrentYear.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.treeListColumnCurrentYear.AppearanceHeader.Options.UseFont = true;
            this.treeListColumnCurrentYear.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnCurrentYear.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnCurrentYear.Caption = "[CurrentYear]";
            this.treeListColumnCurrentYear.FieldName = "CurrentYear";
            this.treeListColumnCurrentYear.MinWidth = 80;
            this.treeListColumnCurrentYear.Name = "treeListColumnCurrentYear";
            this.treeListColumnCurrentYear.OptionsColumn.AllowSort = false;
            this.treeListColumnCurrentYear.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumnCurrentYear.Visible = true;
            this.treeListColumnCurrentYear.VisibleIndex = 3;
            this.treeListColumnCurrentYear.Width = 80;
            // 
            // treeListColumnPreviousYear
            // 
            this.treeListColumnPreviousYear.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnPreviousYear.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnPreviousYear.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnPreviousYear.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnPreviousYear.Caption = "[PreviousYear]";
            this.treeListColumnPreviousYear.FieldName = "PreviousYear";
            this.treeListColumnPreviousYear.MinWidth = 80;
            this.treeListColumnPreviousYear.Name = "treeListColumnPreviousYear";
            this.treeListColumnPreviousYear.OptionsColumn.AllowSort = false;
            this.treeListColumnPreviousYear.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumnPreviousYear.Visible = true;
            this.treeListColumnPreviousYear.VisibleIndex = 4;
            this.treeListColumnPreviousYear.Width = 80;
            // 
            // KeyDataView
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListKeyData);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.Name = "KeyDataView";
            this.Size = new System.Drawing.Size(512, 141);
            ((System.ComponentModel.ISupportInitialize)(this.treeListKeyData)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
