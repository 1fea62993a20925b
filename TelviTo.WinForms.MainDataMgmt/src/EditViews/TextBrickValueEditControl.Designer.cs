using Framework = Lorsanix.Framework;
namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    partial class TextBrickValueEditControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region private UI-Members

        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddPosition;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeletePosition;
        private DevExpress.XtraGrid.GridControl gridControlTextBrickValue;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTextBrickValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxRabattType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditRabatt;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlEditValues;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSingleLine;
        private Framework.UI.WinForms.Controls.MemoEdit memoEditSinglelineEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMultiline;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMultilineRtf;
        private Framework.UI.WinForms.Controls.MemoEdit memoEditMultilineEdit;
        private Framework.UI.WinForms.Controls.RtfEdit rtfEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEditInformation;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        #endregion private UI-Members

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextBrickValueEditControl));
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAddPosition = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeletePosition = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControlTextBrickValue = new DevExpress.XtraGrid.GridControl();
            this.gridViewTextBrickValue = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageComboBoxRabattType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemTextEditRabatt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControlEditValues = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageSingleLine = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditSinglelineEdit = new Framework.UI.WinForms.Controls.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEditInformation = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageMultiline = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditMultilineEdit = new Framework.UI.WinForms.Controls.MemoEdit();
            this.xtraTabPageMultilineRtf = new DevExpress.XtraTab.XtraTabPage();
            this.rtfEdit = new Framework.UI.WinForms.Controls.RtfEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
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
            // barManagerMain
            // 
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAddPosition,
            this.barButtonItemDeletePosition});
            this.barManagerMain.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddPosition),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeletePosition)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // barButtonItemAddPosition
            // 
            this.barButtonItemAddPosition.Caption = "Neuer Textbaustein Wert";
            this.barButtonItemAddPosition.Id = 0;
            this.barButtonItemAddPosition.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAddPosition.ImageOptions.SvgImage")));
            this.barButtonItemAddPosition.Name = "barButtonItemAddPosition";
            this.barButtonItemAddPosition.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemDeletePosition
            // 
            this.barButtonItemDeletePosition.Caption = "Textbaustein Wert löschen";
            this.barButtonItemDeletePosition.Id = 1;
            this.barButtonItemDeletePosition.ImageOptions.SvgImage = global::Core.Images.SvgImages.Custom_Basics_Document_Delete;
            this.barButtonItemDeletePosition.Name = "barButtonItemDeletePosition";
            this.barButtonItemDeletePosition.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerMain;
            this.barDockControlTop.Size = new System.Drawing.Size(565, 27);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 292);
            this.barDockControlBottom.Manager = this.barManagerMain;
            this.barDockControlBottom.Size = new System.Drawing.Size(565, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.barManagerMain;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 265);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(565, 27);
            this.barDockControlRight.Manager = this.barManagerMain;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 265);
            // 
            // gridControlTextBrickValue
            // 
            this.gridControlTextBrickValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTextBrickValue.Location = new System.Drawing.Point(0, 0);
            this.gridControlTextBrickValue.MainView = this.gridViewTextBrickValue;
            this.gridControlTextBrickValue.MenuManager = this.barManagerMain;
            this.gridControlTextBrickValue.Name = "gridControlTextBrickValue";
            this.gridControlTextBrickValue.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxRabattType,
            this.repositoryItemTextEditRabatt});
            this.gridControlTextBrickValue.Size = new System.Drawing.Size(565, 81);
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
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 27);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlTextBrickValue);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControlEditValues);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(565, 265);
            this.splitContainerControl1.SplitterPosition = 81;
            this.splitContainerControl1.TabIndex = 9;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // xtraTabControlEditValues
            // 
            this.xtraTabControlEditValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlEditValues.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlEditValues.Name = "xtraTabControlEditValues";
            this.xtraTabControlEditValues.SelectedTabPage = this.xtraTabPageSingleLine;
            this.xtraTabControlEditValues.Size = new System.Drawing.Size(565, 174);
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
            this.xtraTabPageSingleLine.Size = new System.Drawing.Size(563, 151);
            this.xtraTabPageSingleLine.Text = "Einzeilig";
            // 
            // memoEditSinglelineEdit
            // 
            this.memoEditSinglelineEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditSinglelineEdit.Location = new System.Drawing.Point(0, 0);
            this.memoEditSinglelineEdit.MenuManager = this.barManagerMain;
            this.memoEditSinglelineEdit.Name = "memoEditSinglelineEdit";
            this.memoEditSinglelineEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditSinglelineEdit.RaiseAnyChangeEvent = true;
            this.memoEditSinglelineEdit.Size = new System.Drawing.Size(563, 108);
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
            this.panelControl1.Location = new System.Drawing.Point(0, 108);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(563, 43);
            this.panelControl1.TabIndex = 1;
            // 
            // pictureEditInformation
            // 
            this.pictureEditInformation.SvgImage = global::Core.Images.SvgImages.DevExpress_XAF_State_Validation_Information;
            this.pictureEditInformation.Location = new System.Drawing.Point(5, 5);
            this.pictureEditInformation.MenuManager = this.barManagerMain;
            this.pictureEditInformation.Name = "pictureEditInformation";
            this.pictureEditInformation.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditInformation.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditInformation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditInformation.Properties.ReadOnly = true;
            this.pictureEditInformation.Properties.ShowMenu = false;
            this.pictureEditInformation.Size = new System.Drawing.Size(45, 33);
            this.pictureEditInformation.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Location = new System.Drawing.Point(56, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(383, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "<b>Hinweis:</b> Einzeilige Textbausteine werden durch einen Zeilenumbruch getrennt" +
    ".";
            // 
            // xtraTabPageMultiline
            // 
            this.xtraTabPageMultiline.Controls.Add(this.memoEditMultilineEdit);
            this.xtraTabPageMultiline.Name = "xtraTabPageMultiline";
            this.xtraTabPageMultiline.Size = new System.Drawing.Size(563, 147);
            this.xtraTabPageMultiline.Text = "Mehrzeilig";
            // 
            // memoEditMultilineEdit
            // 
            this.memoEditMultilineEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditMultilineEdit.Location = new System.Drawing.Point(0, 0);
            this.memoEditMultilineEdit.MenuManager = this.barManagerMain;
            this.memoEditMultilineEdit.Name = "memoEditMultilineEdit";
            this.memoEditMultilineEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMultilineEdit.RaiseAnyChangeEvent = true;
            this.memoEditMultilineEdit.Size = new System.Drawing.Size(563, 147);
            this.memoEditMultilineEdit.TabIndex = 0;
            this.memoEditMultilineEdit.Validation.Mandatory = false;
            this.memoEditMultilineEdit.Value = null;
            // 
            // xtraTabPageMultilineRtf
            // 
            this.xtraTabPageMultilineRtf.Controls.Add(this.rtfEdit);
            this.xtraTabPageMultilineRtf.Name = "xtraTabPageMultilineRtf";
            this.xtraTabPageMultilineRtf.Size = new System.Drawing.Size(563, 147);
            this.xtraTabPageMultilineRtf.Text = "MehrzeiligRtf";
            // 
            // rtfEdit
            // 
            this.rtfEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfEdit.Location = new System.Drawing.Point(0, 0);
            this.rtfEdit.Name = "rtfEdit";
            this.rtfEdit.ReadOnly = false;
            this.rtfEdit.Size = new System.Drawing.Size(563, 147);
            this.rtfEdit.TabIndex = 0;
            this.rtfEdit.Validation.Mandatory = false;
            // 
            // TextBrickValueEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TextBrickValueEditControl";
            this.Size = new System.Drawing.Size(565, 292);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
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
            this.PerformLayout();

        }

        #endregion
    }
}
