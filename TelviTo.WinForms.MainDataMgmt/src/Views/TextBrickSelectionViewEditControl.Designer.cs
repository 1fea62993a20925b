namespace TelviTo.WinForms.MainDataMgmt.Views
{
	partial class TextBrickSelectionViewEditControl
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextBrickSelectionViewEditControl));
			this.gridControlTextBrickValue = new DevExpress.XtraGrid.GridControl();
			this.gridViewTextBrickValue = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.repositoryItemImageComboBoxRabattType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryItemTextEditRabatt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.xtraTabControlEditValues = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageSingleLine = new DevExpress.XtraTab.XtraTabPage();
			this.memoEditSinglelineEdit = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.pictureEditInformation = new DevExpress.XtraEditors.PictureEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPageMultiline = new DevExpress.XtraTab.XtraTabPage();
			this.memoEditMultilineEdit = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
			this.xtraTabPageMultilineRtf = new DevExpress.XtraTab.XtraTabPage();
			this.rtfEdit = new Lorsanix.Framework.UI.WinForms.Controls.RtfEdit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlTextBrickValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTextBrickValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxRabattType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditRabatt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlEditValues)).BeginInit();
			this.xtraTabControlEditValues.SuspendLayout();
			this.xtraTabPageSingleLine.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEditSinglelineEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditInformation.Properties)).BeginInit();
			this.xtraTabPageMultiline.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEditMultilineEdit.Properties)).BeginInit();
			this.xtraTabPageMultilineRtf.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridControlTextBrickValue
			// 
			this.gridControlTextBrickValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlTextBrickValue.Location = new System.Drawing.Point(0, 0);
			this.gridControlTextBrickValue.MainView = this.gridViewTextBrickValue;
			this.gridControlTextBrickValue.Name = "gridControlTextBrickValue";
			this.gridControlTextBrickValue.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemImageComboBoxRabattType,
			this.repositoryItemTextEditRabatt});
			this.gridControlTextBrickValue.Size = new System.Drawing.Size(873, 190);
			this.gridControlTextBrickValue.TabIndex = 4;
			this.gridControlTextBrickValue.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewTextBrickValue});
			// 
			// gridViewTextBrickValue
			// 
			this.gridViewTextBrickValue.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewTextBrickValue.GridControl = this.gridControlTextBrickValue;
			this.gridViewTextBrickValue.Name = "gridViewTextBrickValue";
			this.gridViewTextBrickValue.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewTextBrickValue.OptionsBehavior.AutoPopulateColumns = false;
			this.gridViewTextBrickValue.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewTextBrickValue.OptionsCustomization.AllowFilter = false;
			this.gridViewTextBrickValue.OptionsCustomization.AllowGroup = false;
			this.gridViewTextBrickValue.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridViewTextBrickValue.OptionsCustomization.AllowSort = false;
			this.gridViewTextBrickValue.OptionsDetail.AllowZoomDetail = false;
			this.gridViewTextBrickValue.OptionsFind.AllowFindPanel = false;
			this.gridViewTextBrickValue.OptionsMenu.EnableColumnMenu = false;
			this.gridViewTextBrickValue.OptionsMenu.EnableFooterMenu = false;
			this.gridViewTextBrickValue.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewTextBrickValue.OptionsMenu.ShowAutoFilterRowItem = false;
			this.gridViewTextBrickValue.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.gridViewTextBrickValue.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.gridViewTextBrickValue.OptionsMenu.ShowSplitItem = false;
			this.gridViewTextBrickValue.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewTextBrickValue.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridViewTextBrickValue.OptionsView.ColumnAutoWidth = false;
			this.gridViewTextBrickValue.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewTextBrickValue.OptionsView.ShowDetailButtons = false;
			this.gridViewTextBrickValue.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridViewTextBrickValue.OptionsView.ShowGroupPanel = false;
			this.gridViewTextBrickValue.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			// 
			// repositoryItemImageComboBoxRabattType
			// 
			this.repositoryItemImageComboBoxRabattType.AutoHeight = false;
			this.repositoryItemImageComboBoxRabattType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBoxRabattType.Name = "repositoryItemImageComboBoxRabattType";
			// 
			// repositoryItemTextEditRabatt
			// 
			this.repositoryItemTextEditRabatt.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.repositoryItemTextEditRabatt.AutoHeight = false;
			this.repositoryItemTextEditRabatt.Mask.EditMask = "n4";
			this.repositoryItemTextEditRabatt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEditRabatt.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemTextEditRabatt.Name = "repositoryItemTextEditRabatt";
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.gridControlTextBrickValue);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControlEditValues);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(873, 550);
			this.splitContainerControl1.SplitterPosition = 190;
			this.splitContainerControl1.TabIndex = 9;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// xtraTabControlEditValues
			// 
			this.xtraTabControlEditValues.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControlEditValues.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControlEditValues.Name = "xtraTabControlEditValues";
			this.xtraTabControlEditValues.SelectedTabPage = this.xtraTabPageSingleLine;
			this.xtraTabControlEditValues.Size = new System.Drawing.Size(873, 350);
			this.xtraTabControlEditValues.TabIndex = 0;
			this.xtraTabControlEditValues.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPageSingleLine,
			this.xtraTabPageMultiline,
			this.xtraTabPageMultilineRtf});
			// 
			// xtraTabPageSingleLine
			// 
			this.xtraTabPageSingleLine.Controls.Add(this.memoEditSinglelineEdit);
			this.xtraTabPageSingleLine.Controls.Add(this.panelControl1);
			this.xtraTabPageSingleLine.Name = "xtraTabPageSingleLine";
			this.xtraTabPageSingleLine.Size = new System.Drawing.Size(871, 327);
			this.xtraTabPageSingleLine.Text = "Einzeilig";
			// 
			// memoEditSinglelineEdit
			// 
			this.memoEditSinglelineEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memoEditSinglelineEdit.Location = new System.Drawing.Point(0, 0);
			this.memoEditSinglelineEdit.Name = "memoEditSinglelineEdit";
			this.memoEditSinglelineEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.memoEditSinglelineEdit.RaiseAnyChangeEvent = true;
			this.memoEditSinglelineEdit.Size = new System.Drawing.Size(871, 284);
			this.memoEditSinglelineEdit.TabIndex = 0;
			this.memoEditSinglelineEdit.Validation.Mandatory = false;
			this.memoEditSinglelineEdit.Value = null;
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.pictureEditInformation);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 284);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(871, 43);
			this.panelControl1.TabIndex = 1;
			// 
			// pictureEditInformation
			// 
			this.pictureEditInformation.EditValue = resources.GetObject("pictureEditInformation.EditValue");
			this.pictureEditInformation.Location = new System.Drawing.Point(0, 0);
			this.pictureEditInformation.Name = "pictureEditInformation";
			this.pictureEditInformation.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditInformation.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditInformation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditInformation.Properties.ReadOnly = true;
			this.pictureEditInformation.Properties.ShowMenu = false;
			this.pictureEditInformation.Size = new System.Drawing.Size(45, 43);
			this.pictureEditInformation.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.AllowHtmlString = true;
			this.labelControl1.Location = new System.Drawing.Point(56, 16);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(364, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "<b>Hinweis:</b> Durch einen Zeilenumbruch können Sie mehrere Werte definieren.";
			// 
			// xtraTabPageMultiline
			// 
			this.xtraTabPageMultiline.Controls.Add(this.memoEditMultilineEdit);
			this.xtraTabPageMultiline.Name = "xtraTabPageMultiline";
			this.xtraTabPageMultiline.Size = new System.Drawing.Size(871, 327);
			this.xtraTabPageMultiline.Text = "Mehrzeilig";
			// 
			// memoEditMultilineEdit
			// 
			this.memoEditMultilineEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memoEditMultilineEdit.Location = new System.Drawing.Point(0, 0);
			this.memoEditMultilineEdit.Name = "memoEditMultilineEdit";
			this.memoEditMultilineEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.memoEditMultilineEdit.RaiseAnyChangeEvent = true;
			this.memoEditMultilineEdit.Size = new System.Drawing.Size(871, 327);
			this.memoEditMultilineEdit.TabIndex = 0;
			this.memoEditMultilineEdit.Validation.Mandatory = false;
			this.memoEditMultilineEdit.Value = null;
			// 
			// xtraTabPageMultilineRtf
			// 
			this.xtraTabPageMultilineRtf.Controls.Add(this.rtfEdit);
			this.xtraTabPageMultilineRtf.Name = "xtraTabPageMultilineRtf";
			this.xtraTabPageMultilineRtf.Size = new System.Drawing.Size(871, 327);
			this.xtraTabPageMultilineRtf.Text = "MehrzeiligRtf";
			// 
			// rtfEdit
			// 
			this.rtfEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtfEdit.Location = new System.Drawing.Point(0, 0);
			this.rtfEdit.Name = "rtfEdit";
			this.rtfEdit.ReadOnly = false;
			this.rtfEdit.Size = new System.Drawing.Size(871, 327);
			this.rtfEdit.TabIndex = 0;
			this.rtfEdit.Validation.Mandatory = false;
			// 
			// TextBrickSelectionViewEditControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainerControl1);
			this.Name = "TextBrickSelectionViewEditControl";
			this.Size = new System.Drawing.Size(873, 550);
			((System.ComponentModel.ISupportInitialize)(this.gridControlTextBrickValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTextBrickValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxRabattType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditRabatt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlEditValues)).EndInit();
			this.xtraTabControlEditValues.ResumeLayout(false);
			this.xtraTabPageSingleLine.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memoEditSinglelineEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditInformation.Properties)).EndInit();
			this.xtraTabPageMultiline.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memoEditMultilineEdit.Properties)).EndInit();
			this.xtraTabPageMultilineRtf.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraGrid.GridControl gridControlTextBrickValue;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewTextBrickValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxRabattType;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditRabatt;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlEditValues;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageSingleLine;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditSinglelineEdit;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageMultiline;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageMultilineRtf;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMultilineEdit;
		private Lorsanix.Framework.UI.WinForms.Controls.RtfEdit rtfEdit;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PictureEdit pictureEditInformation;
		private DevExpress.XtraEditors.LabelControl labelControl1;
	}
}
