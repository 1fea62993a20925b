namespace TelviTo.WinForms.Wizards.DatabaseUpdateWizard
{
    using Lorsanix.Common.Views;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraWizard;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class DatabaseUpdateWizardView
    {
        private IContainer components;
        internal WizardControl wizardControlMain;
        internal WelcomeWizardPage wpWelcomePage;
        internal WizardPage wpSqlServerSelection;
        internal CompletionWizardPage wpFinishPage;
        internal DatabaseVersionViewControl databaseVersionView;
        internal WizardPage wpDatabaseInfo;
        internal WizardPage wpDatabaseUpdateProgress;
        private SplitContainerControl splitContainerControl1;
        internal GridControl gridControlMain;
        internal GridView gridViewActions;
        internal GridColumn gridColumnStatusImage;
        internal RepositoryItemPictureEdit repositoryItemPictureEditTaskState;
        internal GridColumn gridColumnAction;
        internal GridColumn gridColumnStatusText;
        internal GridColumn gridColumnMessage;
        internal RepositoryItemHyperLinkEdit repositoryItemHyperLinkEditMessage;
        internal MemoEdit memoEditLog;
        internal PanelControl panelLogFooter;
        internal LinkLabel linkLabelSaveLog;
        internal LinkLabel linkLabelCopyLog;
        internal Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditRunApplication;
        internal WizardPage wizardPageLogin;
        internal TextEdit textEditApplicationUsername;
        internal LabelControl labelControl3;
        internal LabelControl labelControl4;
        internal TextEdit textEditApplicationPassword;
        private TelviTo.WinForms.Common.Controls.SqlServerConnectionControl sqlServerConnectionControl1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(DatabaseUpdateWizardView));
            this.wizardControlMain = new DevExpress.XtraWizard.WizardControl();
            this.wpWelcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wpSqlServerSelection = new DevExpress.XtraWizard.WizardPage();
            this.sqlServerConnectionControl1 = new TelviTo.WinForms.Common.Controls.SqlServerConnectionControl();
            this.wpFinishPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.checkEditRunApplication = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.wpDatabaseInfo = new DevExpress.XtraWizard.WizardPage();
            this.databaseVersionView = new Lorsanix.Common.Views.DatabaseVersionViewControl();
            this.wpDatabaseUpdateProgress = new DevExpress.XtraWizard.WizardPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.gridViewActions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnStatusImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEditTaskState = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatusText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEditMessage = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            this.panelLogFooter = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelSaveLog = new System.Windows.Forms.LinkLabel();
            this.linkLabelCopyLog = new System.Windows.Forms.LinkLabel();
            this.wizardPageLogin = new DevExpress.XtraWizard.WizardPage();
            this.textEditApplicationPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditApplicationUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize) (this.wizardControlMain)).BeginInit();
            this.wizardControlMain.SuspendLayout();
            this.wpSqlServerSelection.SuspendLayout();
            this.wpFinishPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.checkEditRunApplication.Properties)).BeginInit();
            this.wpDatabaseInfo.SuspendLayout();
            this.wpDatabaseUpdateProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryItemPictureEditTaskState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryItemHyperLinkEditMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.memoEditLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelLogFooter)).BeginInit();
            this.panelLogFooter.SuspendLayout();
            this.wizardPageLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.textEditApplicationPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textEditApplicationUsername.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControlMain
            // 
            this.wizardControlMain.Controls.Add(this.wpWelcomePage);
            this.wizardControlMain.Controls.Add(this.wpSqlServerSelection);
            this.wizardControlMain.Controls.Add(this.wpFinishPage);
            this.wizardControlMain.Controls.Add(this.wpDatabaseInfo);
            this.wizardControlMain.Controls.Add(this.wpDatabaseUpdateProgress);
            this.wizardControlMain.Controls.Add(this.wizardPageLogin);
            this.wizardControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControlMain.HeaderImage = global::Core.Images.PngImages.Database_Wizard;
            this.wizardControlMain.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardControlMain.Name = "wizardControlMain";
            this.wizardControlMain.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
            this.wizardControlMain.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpWelcomePage,
            this.wpSqlServerSelection,
            this.wpDatabaseInfo,
            this.wizardPageLogin,
            this.wpDatabaseUpdateProgress,
            this.wpFinishPage});
            this.wizardControlMain.Size = new System.Drawing.Size(677, 432);
            // 
            // wpWelcomePage
            // 
            this.wpWelcomePage.IntroductionText = resources.GetString("wpWelcomePage.IntroductionText");
            this.wpWelcomePage.Name = "wpWelcomePage";
            this.wpWelcomePage.ProceedText = "";
            this.wpWelcomePage.Size = new System.Drawing.Size(460, 254);
            this.wpWelcomePage.Text = "Willkommen beim myLORSANIX.Auftragsverwaltung Datenkbank-Update Assistent";
            // 
            // wpSqlServerSelection
            // 
            this.wpSqlServerSelection.Controls.Add(this.sqlServerConnectionControl1);
            this.wpSqlServerSelection.DescriptionText = "Wählen Sie den SQL Server und die Master-Datenbank aus.";
            this.wpSqlServerSelection.Name = "wpSqlServerSelection";
            this.wpSqlServerSelection.Size = new System.Drawing.Size(645, 289);
            this.wpSqlServerSelection.Text = "SQL Verbindung & Master-Datenbank wählen";
            // 
            // sqlServerConnectionControl1
            // 
            this.sqlServerConnectionControl1.AllowApplictionIntegratedSecurity = true;
            this.sqlServerConnectionControl1.Location = new System.Drawing.Point(0, 0);
            this.sqlServerConnectionControl1.MinimumSize = new System.Drawing.Size(380, 0);
            this.sqlServerConnectionControl1.Name = "sqlServerConnectionControl1";
            this.sqlServerConnectionControl1.ShowButtons = false;
            this.sqlServerConnectionControl1.ShowDatabaseSelection = true;
            this.sqlServerConnectionControl1.ShowHeader = false;
            this.sqlServerConnectionControl1.ShowOnlyMasterDatabases = true;
            this.sqlServerConnectionControl1.Size = new System.Drawing.Size(493, 289);
            this.sqlServerConnectionControl1.SubTitle = "Geben Sie die Optionen für eine Verbinding zu Ihrer Datenbank an.";
            this.sqlServerConnectionControl1.TabIndex = 0;
            this.sqlServerConnectionControl1.Title = "Datenbankverbindung definieren";
            // 
            // wpFinishPage
            // 
            this.wpFinishPage.Controls.Add(this.checkEditRunApplication);
            this.wpFinishPage.FinishText = "Der Datenbank-Update Prozess wurde erfolgreich durchgeführt.";
            this.wpFinishPage.Name = "wpFinishPage";
            this.wpFinishPage.ProceedText = "";
            this.wpFinishPage.Size = new System.Drawing.Size(460, 300);
            this.wpFinishPage.Text = "Zusammenfassung";
            // 
            // checkEditRunApplication
            // 
            this.checkEditRunApplication.Location = new System.Drawing.Point(13, 82);
            this.checkEditRunApplication.Name = "checkEditRunApplication";
            this.checkEditRunApplication.Properties.Caption = "Applikation starten";
            this.checkEditRunApplication.Size = new System.Drawing.Size(212, 18);
            this.checkEditRunApplication.TabIndex = 0;
            this.checkEditRunApplication.Validation.Mandatory = false;
            this.checkEditRunApplication.Value = true;
            // 
            // wpDatabaseInfo
            // 
            this.wpDatabaseInfo.Controls.Add(this.databaseVersionView);
            this.wpDatabaseInfo.DescriptionText = "Hinweis: Vor dem Update werden alle Datenbanken automatisch gesichert.";
            this.wpDatabaseInfo.Name = "wpDatabaseInfo";
            this.wpDatabaseInfo.Size = new System.Drawing.Size(645, 289);
            this.wpDatabaseInfo.Text = "Datenkbanken Versions-Informationen";
            // 
            // databaseVersionView
            // 
            this.databaseVersionView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.databaseVersionView.Location = new System.Drawing.Point(0, 0);
            this.databaseVersionView.Name = "databaseVersionView";
            this.databaseVersionView.Size = new System.Drawing.Size(645, 289);
            this.databaseVersionView.TabIndex = 0;
            // 
            // wpDatabaseUpdateProgress
            // 
            this.wpDatabaseUpdateProgress.Controls.Add(this.splitContainerControl1);
            this.wpDatabaseUpdateProgress.DescriptionText = "Bitte warten Sie...";
            this.wpDatabaseUpdateProgress.Name = "wpDatabaseUpdateProgress";
            this.wpDatabaseUpdateProgress.Size = new System.Drawing.Size(645, 289);
            this.wpDatabaseUpdateProgress.Text = "Datenbank Update wird durchgeführt";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlMain);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEditLog);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelLogFooter);
            this.splitContainerControl1.Panel2.ShowCaption = true;
            this.splitContainerControl1.Panel2.Text = "Log";
            this.splitContainerControl1.Size = new System.Drawing.Size(645, 289);
            this.splitContainerControl1.SplitterPosition = 106;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControlMain
            // 
            this.gridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMain.Location = new System.Drawing.Point(0, 0);
            this.gridControlMain.MainView = this.gridViewActions;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditTaskState,
            this.repositoryItemHyperLinkEditMessage});
            this.gridControlMain.Size = new System.Drawing.Size(645, 173);
            this.gridControlMain.TabIndex = 0;
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewActions});
            // 
            // gridViewActions
            // 
            this.gridViewActions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnStatusImage,
            this.gridColumnAction,
            this.gridColumnStatusText,
            this.gridColumnMessage});
            this.gridViewActions.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewActions.GridControl = this.gridControlMain;
            this.gridViewActions.Name = "gridViewActions";
            this.gridViewActions.OptionsCustomization.AllowFilter = false;
            this.gridViewActions.OptionsCustomization.AllowGroup = false;
            this.gridViewActions.OptionsCustomization.AllowSort = false;
            this.gridViewActions.OptionsDetail.AllowZoomDetail = false;
            this.gridViewActions.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewActions.OptionsDetail.ShowDetailTabs = false;
            this.gridViewActions.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewActions.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewActions.OptionsHint.ShowCellHints = false;
            this.gridViewActions.OptionsHint.ShowColumnHeaderHints = false;
            this.gridViewActions.OptionsMenu.EnableColumnMenu = false;
            this.gridViewActions.OptionsMenu.EnableFooterMenu = false;
            this.gridViewActions.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewActions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewActions.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewActions.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridViewActions.OptionsView.ColumnAutoWidth = false;
            this.gridViewActions.OptionsView.ShowDetailButtons = false;
            this.gridViewActions.OptionsView.ShowGroupPanel = false;
            this.gridViewActions.OptionsView.ShowIndicator = false;
            // 
            // gridColumnStatusImage
            // 
            this.gridColumnStatusImage.Caption = " ";
            this.gridColumnStatusImage.ColumnEdit = this.repositoryItemPictureEditTaskState;
            this.gridColumnStatusImage.FieldName = "gridColumnStatusImage";
            this.gridColumnStatusImage.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumnStatusImage.Name = "gridColumnStatusImage";
            this.gridColumnStatusImage.OptionsColumn.AllowEdit = false;
            this.gridColumnStatusImage.OptionsColumn.AllowFocus = false;
            this.gridColumnStatusImage.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnStatusImage.OptionsColumn.AllowMove = false;
            this.gridColumnStatusImage.OptionsColumn.AllowSize = false;
            this.gridColumnStatusImage.OptionsColumn.FixedWidth = true;
            this.gridColumnStatusImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnStatusImage.Visible = true;
            this.gridColumnStatusImage.VisibleIndex = 0;
            this.gridColumnStatusImage.Width = 38;
            // 
            // repositoryItemPictureEditTaskState
            // 
            this.repositoryItemPictureEditTaskState.Name = "repositoryItemPictureEditTaskState";
            this.repositoryItemPictureEditTaskState.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // gridColumnAction
            // 
            this.gridColumnAction.Caption = "Action";
            this.gridColumnAction.FieldName = "TaskName";
            this.gridColumnAction.Name = "gridColumnAction";
            this.gridColumnAction.OptionsColumn.AllowEdit = false;
            this.gridColumnAction.Visible = true;
            this.gridColumnAction.VisibleIndex = 1;
            this.gridColumnAction.Width = 342;
            // 
            // gridColumnStatusText
            // 
            this.gridColumnStatusText.Caption = "Status";
            this.gridColumnStatusText.Name = "gridColumnStatusText";
            this.gridColumnStatusText.OptionsColumn.AllowEdit = false;
            this.gridColumnStatusText.Visible = true;
            this.gridColumnStatusText.VisibleIndex = 2;
            this.gridColumnStatusText.Width = 122;
            // 
            // gridColumnMessage
            // 
            this.gridColumnMessage.Caption = "Nachricht";
            this.gridColumnMessage.ColumnEdit = this.repositoryItemHyperLinkEditMessage;
            this.gridColumnMessage.Name = "gridColumnMessage";
            this.gridColumnMessage.Visible = true;
            this.gridColumnMessage.VisibleIndex = 3;
            // 
            // repositoryItemHyperLinkEditMessage
            // 
            this.repositoryItemHyperLinkEditMessage.AutoHeight = false;
            this.repositoryItemHyperLinkEditMessage.Name = "repositoryItemHyperLinkEditMessage";
            this.repositoryItemHyperLinkEditMessage.SingleClick = true;
            // 
            // memoEditLog
            // 
            this.memoEditLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditLog.Location = new System.Drawing.Point(0, 0);
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.memoEditLog.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.memoEditLog.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.memoEditLog.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditLog.Properties.Appearance.Options.UseFont = true;
            this.memoEditLog.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditLog.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEditLog.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditLog.Properties.ReadOnly = true;
            this.memoEditLog.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEditLog.Size = new System.Drawing.Size(641, 63);
            this.memoEditLog.TabIndex = 0;
            // 
            // panelLogFooter
            // 
            this.panelLogFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLogFooter.Controls.Add(this.linkLabelSaveLog);
            this.panelLogFooter.Controls.Add(this.linkLabelCopyLog);
            this.panelLogFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLogFooter.Location = new System.Drawing.Point(0, 63);
            this.panelLogFooter.Name = "panelLogFooter";
            this.panelLogFooter.Size = new System.Drawing.Size(641, 18);
            this.panelLogFooter.TabIndex = 1;
            // 
            // linkLabelSaveLog
            // 
            this.linkLabelSaveLog.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelSaveLog.AutoSize = true;
            this.linkLabelSaveLog.Location = new System.Drawing.Point(551, 2);
            this.linkLabelSaveLog.Name = "linkLabelSaveLog";
            this.linkLabelSaveLog.Size = new System.Drawing.Size(85, 13);
            this.linkLabelSaveLog.TabIndex = 1;
            this.linkLabelSaveLog.TabStop = true;
            this.linkLabelSaveLog.Text = "Log speichern...";
            // 
            // linkLabelCopyLog
            // 
            this.linkLabelCopyLog.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelCopyLog.AutoSize = true;
            this.linkLabelCopyLog.Location = new System.Drawing.Point(477, 2);
            this.linkLabelCopyLog.Name = "linkLabelCopyLog";
            this.linkLabelCopyLog.Size = new System.Drawing.Size(68, 13);
            this.linkLabelCopyLog.TabIndex = 0;
            this.linkLabelCopyLog.TabStop = true;
            this.linkLabelCopyLog.Text = "Log kopieren";
            // 
            // wizardPageLogin
            // 
            this.wizardPageLogin.Controls.Add(this.textEditApplicationPassword);
            this.wizardPageLogin.Controls.Add(this.textEditApplicationUsername);
            this.wizardPageLogin.Controls.Add(this.labelControl3);
            this.wizardPageLogin.Controls.Add(this.labelControl4);
            this.wizardPageLogin.DescriptionText = "Hinweis: Der Benutzer muss Administratoren-Rechte besitzen, damit der Datenbank-Up" +
    "date durchgeführt werden kann.";
            this.wizardPageLogin.Name = "wizardPageLogin";
            this.wizardPageLogin.Size = new System.Drawing.Size(645, 289);
            this.wizardPageLogin.Text = "Administrator - Login";
            // 
            // textEditApplicationPassword
            // 
            this.textEditApplicationPassword.EditValue = "";
            this.textEditApplicationPassword.Location = new System.Drawing.Point(147, 90);
            this.textEditApplicationPassword.Name = "textEditApplicationPassword";
            this.textEditApplicationPassword.Properties.UseReadOnlyAppearance = false;
            this.textEditApplicationPassword.Properties.UseSystemPasswordChar = true;
            this.textEditApplicationPassword.Size = new System.Drawing.Size(274, 20);
            this.textEditApplicationPassword.TabIndex = 16;
            // 
            // textEditApplicationUsername
            // 
            this.textEditApplicationUsername.EditValue = "administrator";
            this.textEditApplicationUsername.Location = new System.Drawing.Point(147, 64);
            this.textEditApplicationUsername.Name = "textEditApplicationUsername";
            this.textEditApplicationUsername.Properties.UseReadOnlyAppearance = false;
            this.textEditApplicationUsername.Size = new System.Drawing.Size(274, 20);
            this.textEditApplicationUsername.TabIndex = 15;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(50, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Kennwort";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(50, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(69, 13);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Benutzername";
            // 
            // DatabaseUpdateWizardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 432);
            this.Controls.Add(this.wizardControlMain);
            this.IconOptions.Icon = ((System.Drawing.Icon) (resources.GetObject("DatabaseUpdateWizardView.IconOptions.Icon")));
            this.Name = "DatabaseUpdateWizardView";
            this.Text = "myLORSANIX.Auftragsverwaltung - Datenbank-Update Assistent";
            this.WindowTitle = "myLORSANIX.Auftragsverwaltung - Datenbank-Update Assistent";
            this.WizardControl = this.wizardControlMain;
            ((System.ComponentModel.ISupportInitialize) (this.wizardControlMain)).EndInit();
            this.wizardControlMain.ResumeLayout(false);
            this.wpSqlServerSelection.ResumeLayout(false);
            this.wpFinishPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.checkEditRunApplication.Properties)).EndInit();
            this.wpDatabaseInfo.ResumeLayout(false);
            this.wpDatabaseUpdateProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryItemPictureEditTaskState)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryItemHyperLinkEditMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.memoEditLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelLogFooter)).EndInit();
            this.panelLogFooter.ResumeLayout(false);
            this.panelLogFooter.PerformLayout();
            this.wizardPageLogin.ResumeLayout(false);
            this.wizardPageLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.textEditApplicationPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textEditApplicationUsername.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
