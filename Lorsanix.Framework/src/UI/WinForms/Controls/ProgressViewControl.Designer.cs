#pragma warning disable CS1591

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    partial class ProgressViewControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelFooter = new DevExpress.XtraEditors.PanelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.panelBody = new DevExpress.XtraEditors.PanelControl();
            this.gridControlProgress = new DevExpress.XtraGrid.GridControl();
            this.gridViewProgress = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBody)).BeginInit();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = System.Drawing.Color.Navy;
            this.panelHeader.Appearance.BackColor2 = System.Drawing.Color.Azure;
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHeader.Controls.Add(this.labelTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(469, 37);
            this.panelHeader.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(5, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(102, 18);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "labelControl1";
            // 
            // panelFooter
            // 
            this.panelFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFooter.Controls.Add(this.buttonCancel);
            this.panelFooter.Controls.Add(this.buttonOk);
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFooter.Location = new System.Drawing.Point(0, 472);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(469, 34);
            this.panelFooter.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(391, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Abbrechen";
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Location = new System.Drawing.Point(310, 4);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "&Ok";
            // 
            // panelBody
            // 
            this.panelBody.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBody.Controls.Add(this.gridControlProgress);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 37);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(469, 435);
            this.panelBody.TabIndex = 2;
            // 
            // gridControlProgress
            // 
            this.gridControlProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProgress.Location = new System.Drawing.Point(0, 0);
            this.gridControlProgress.MainView = this.gridViewProgress;
            this.gridControlProgress.Name = "gridControlProgress";
            this.gridControlProgress.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemHyperLinkEdit1});
            this.gridControlProgress.Size = new System.Drawing.Size(469, 435);
            this.gridControlProgress.TabIndex = 0;
            this.gridControlProgress.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProgress});
            // 
            // gridViewProgress
            // 
            this.gridViewProgress.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewProgress.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnStatus,
            this.gridColumnInfo,
            this.gridColumnAction});
            this.gridViewProgress.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewProgress.GridControl = this.gridControlProgress;
            this.gridViewProgress.Name = "gridViewProgress";
            this.gridViewProgress.OptionsBehavior.ReadOnly = true;
            this.gridViewProgress.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewProgress.OptionsCustomization.AllowFilter = false;
            this.gridViewProgress.OptionsCustomization.AllowGroup = false;
            this.gridViewProgress.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewProgress.OptionsCustomization.AllowSort = false;
            this.gridViewProgress.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProgress.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProgress.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProgress.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProgress.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProgress.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewProgress.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewProgress.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewProgress.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridViewProgress.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewProgress.OptionsView.ShowDetailButtons = false;
            this.gridViewProgress.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewProgress.OptionsView.ShowGroupPanel = false;
            this.gridViewProgress.OptionsView.ShowIndicator = false;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnStatus.FieldName = "StatusImage";
            this.gridColumnStatus.MaxWidth = 50;
            this.gridColumnStatus.MinWidth = 50;
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 0;
            this.gridColumnStatus.Width = 50;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumnInfo
            // 
            this.gridColumnInfo.Caption = "Information";
            this.gridColumnInfo.FieldName = "Message";
            this.gridColumnInfo.Name = "gridColumnInfo";
            this.gridColumnInfo.OptionsColumn.AllowEdit = false;
            this.gridColumnInfo.Visible = true;
            this.gridColumnInfo.VisibleIndex = 1;
            this.gridColumnInfo.Width = 484;
            // 
            // gridColumnAction
            // 
            this.gridColumnAction.Caption = "Aktion";
            this.gridColumnAction.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumnAction.FieldName = "ActionMessage";
            this.gridColumnAction.Name = "gridColumnAction";
            this.gridColumnAction.Visible = true;
            this.gridColumnAction.VisibleIndex = 2;
            this.gridColumnAction.Width = 121;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            // 
            // ProgressViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.panelHeader);
            this.Name = "ProgressViewControl";
            this.Size = new System.Drawing.Size(469, 506);
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            this.panelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBody)).EndInit();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.PanelControl panelFooter;
        private DevExpress.XtraEditors.PanelControl panelBody;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraGrid.GridControl gridControlProgress;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProgress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAction;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
    }
}
#pragma warning restore CS1591
