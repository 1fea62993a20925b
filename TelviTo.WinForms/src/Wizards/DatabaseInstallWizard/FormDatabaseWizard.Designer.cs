namespace TelviTo.WinForms.Wizards.DatabaseInstallWizard
{
    public class FormDatabaseWizard : Lorsanix.Framework.UI.WinForms.Forms.FormXpoWizard
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormDatabaseWizard() : base()
        {
            InitializeComponent();

            // ----------------------------------------------
            // Übergabe des Wizard Bildes
            // ----------------------------------------------
            this.wizardControlMain.Image = Lorsanix.Framework.Properties.Resources.ImageWizardLeft;

            // ----------------------------------------------
            // Erzeugt die Tabreihenfolge für alle Controls im
            // Container-Control.
            // ----------------------------------------------
            new Lorsanix.Framework.UI.WinForms.Controllers.TabOrderController(this).SetTabOrder(Lorsanix.Framework.UI.WinForms.Controllers.TabOrderController.TabScheme.AcrossThenDown);

            // ----------------------------------------------
            // SqlServerConnectionControl 
            // ----------------------------------------------
            this.sqlServerConnectionControl.ShowButtons = false;
            this.sqlServerConnectionControl.AllowApplictionIntegratedSecurity = false;
            this.sqlServerConnectionControl.ShowHeader = false;
            this.sqlServerConnectionControl.ShowDatabaseSelection = false;
        }

        internal string ConnectionString
        {
            get
            {
                return this.sqlServerConnectionControl.ConnectionString;
            }
        }

        internal bool CheckDatabaseConnection()
        {
            return this.sqlServerConnectionControl.CheckDatabaseConnection();
        }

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDatabaseWizard));
            this.wizardControlMain = new DevExpress.XtraWizard.WizardControl();
            this.wpWelcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wpPart1SqlInstanceSelection = new DevExpress.XtraWizard.WizardPage();
            this.checkEditUseExistingInstance = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditInstallNewInstance = new DevExpress.XtraEditors.CheckEdit();
            this.wpFinishPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.checkEditStartApplication = new DevExpress.XtraEditors.CheckEdit();
            this.wpPart1DownloadSqlServer = new DevExpress.XtraWizard.WizardPage();
            this.checkEditSqlDownload = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlDownloadInfo = new DevExpress.XtraEditors.GroupControl();
            this.textEditSqlDownloadSize = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEditSqlDownloadLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.wpPart1DownloadSqlServerProgress = new DevExpress.XtraWizard.WizardPage();
            this.labelDownloadInfo = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControlSqlExpress = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControlDownloadInfoText = new DevExpress.XtraEditors.LabelControl();
            this.wpInstallationOptions = new DevExpress.XtraWizard.WizardPage();
            this.checkEditInstallLorsanixDB = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditInstallMSSQLServer = new DevExpress.XtraEditors.CheckEdit();
            this.wpPart1AdministratorPassword = new DevExpress.XtraWizard.WizardPage();
            this.textEditAdminPassword2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditAdminPassword1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.wpPart1SqlInstanceName = new DevExpress.XtraWizard.WizardPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditInstanceName = new DevExpress.XtraEditors.TextEdit();
            this.checkEditUseInstanceName = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseDefaultInstance = new DevExpress.XtraEditors.CheckEdit();
            this.wpPart2SqlDatabaseConnection = new DevExpress.XtraWizard.WizardPage();
            this.sqlServerConnectionControl = new TelviTo.WinForms.Common.Controls.SqlServerConnectionControl();
            this.wpPart2DatabaseNames = new DevExpress.XtraWizard.WizardPage();
            this.textEditMasterDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmptyTenantDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.textEditEmptyTenantDescription = new DevExpress.XtraEditors.TextEdit();
            this.textEditDemoTenantDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.textEditDemoTenantDescription = new DevExpress.XtraEditors.TextEdit();
            this.checkEditInstallEmptyTenant = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditInstallDemoTenant = new DevExpress.XtraEditors.CheckEdit();
            this.wpPart2DatabaseInstallationProgress = new DevExpress.XtraWizard.WizardPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlInstallMain = new DevExpress.XtraGrid.GridControl();
            this.gridViewInstallActions = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.wpPart1SqlServerInstalltionProgress = new DevExpress.XtraWizard.WizardPage();
            this.buttonInstallSqlServerManual = new DevExpress.XtraEditors.SimpleButton();
            this.labelInstallInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelInstallInfoTitle = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControlInstalling = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.wpPart2DatabaseInstallationConfirmation = new DevExpress.XtraWizard.WizardPage();
            this.treeListInstallOptions = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.wpPart2AdminPassword = new DevExpress.XtraWizard.WizardPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEditApplAdminPassword2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditApplAdminPassword1 = new DevExpress.XtraEditors.TextEdit();
            this.wpPart1ManualSqlServerInstalltionProgress = new DevExpress.XtraWizard.WizardPage();
            this.labelManualInstallInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelManualInstallInfoTitle = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControlManualInstalling = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.wpPart2CreateUpdateMasterDB = new DevExpress.XtraWizard.WizardPage();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControlMain)).BeginInit();
            this.wizardControlMain.SuspendLayout();
            this.wpPart1SqlInstanceSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseExistingInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInstallNewInstance.Properties)).BeginInit();
            this.wpFinishPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStartApplication.Properties)).BeginInit();
            this.wpPart1DownloadSqlServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSqlDownload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDownloadInfo)).BeginInit();
            this.groupControlDownloadInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSqlDownloadSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSqlDownloadLink.Properties)).BeginInit();
            this.wpPart1DownloadSqlServerProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlSqlExpress.Properties)).BeginInit();
            this.wpInstallationOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInstallLorsanixDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInstallMSSQLServer.Properties)).BeginInit();
            this.wpPart1AdministratorPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdminPassword2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdminPassword1.Properties)).BeginInit();
            this.wpPart1SqlInstanceName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInstanceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseInstanceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseDefaultInstance.Properties)).BeginInit();
            this.wpPart2SqlDatabaseConnection.SuspendLayout();
            this.wpPart2DatabaseNames.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMasterDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmptyTenantDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmptyTenantDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDemoTenantDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDemoTenantDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInstallEmptyTenant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInstallDemoTenant.Properties)).BeginInit();
            this.wpPart2DatabaseInstallationProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInstallMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInstallActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditTaskState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEditMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogFooter)).BeginInit();
            this.panelLogFooter.SuspendLayout();
            this.wpPart1SqlServerInstalltionProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControlInstalling.Properties)).BeginInit();
            this.wpPart2DatabaseInstallationConfirmation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListInstallOptions)).BeginInit();
            this.wpPart2AdminPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApplAdminPassword2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApplAdminPassword1.Properties)).BeginInit();
            this.wpPart1ManualSqlServerInstalltionProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControlManualInstalling.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControlMain
            // 
            this.wizardControlMain.AnimationInterval = 100;
            this.wizardControlMain.CancelText = "Abbrechen";
            this.wizardControlMain.Controls.Add(this.wpWelcomePage);
            this.wizardControlMain.Controls.Add(this.wpPart1SqlInstanceSelection);
            this.wizardControlMain.Controls.Add(this.wpFinishPage);
            this.wizardControlMain.Controls.Add(this.wpPart1DownloadSqlServer);
            this.wizardControlMain.Controls.Add(this.wpPart1DownloadSqlServerProgress);
            this.wizardControlMain.Controls.Add(this.wpInstallationOptions);
            this.wizardControlMain.Controls.Add(this.wpPart1AdministratorPassword);
            this.wizardControlMain.Controls.Add(this.wpPart1SqlInstanceName);
            this.wizardControlMain.Controls.Add(this.wpPart2SqlDatabaseConnection);
            this.wizardControlMain.Controls.Add(this.wpPart2DatabaseNames);
            this.wizardControlMain.Controls.Add(this.wpPart2DatabaseInstallationProgress);
            this.wizardControlMain.Controls.Add(this.wpPart1SqlServerInstalltionProgress);
            this.wizardControlMain.Controls.Add(this.wpPart2DatabaseInstallationConfirmation);
            this.wizardControlMain.Controls.Add(this.wpPart2AdminPassword);
            this.wizardControlMain.Controls.Add(this.wpPart1ManualSqlServerInstalltionProgress);
            this.wizardControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControlMain.FinishText = "Beenden";
            this.wizardControlMain.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardControlMain.HeaderImage")));
            this.wizardControlMain.HelpText = "&Hilfe";
            this.wizardControlMain.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardControlMain.Name = "wizardControlMain";
            this.wizardControlMain.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
            this.wizardControlMain.NextText = "&Weiter >";
            this.wizardControlMain.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpWelcomePage,
            this.wpInstallationOptions,
            this.wpPart1SqlInstanceSelection,
            this.wpPart1DownloadSqlServer,
            this.wpPart1DownloadSqlServerProgress,
            this.wpPart1AdministratorPassword,
            this.wpPart1SqlInstanceName,
            this.wpPart1SqlServerInstalltionProgress,
            this.wpPart1ManualSqlServerInstalltionProgress,
            this.wpPart2SqlDatabaseConnection,
            this.wpPart2DatabaseNames,
            this.wpPart2AdminPassword,
            this.wpPart2DatabaseInstallationConfirmation,
            this.wpPart2DatabaseInstallationProgress,
            this.wpFinishPage});
            this.wizardControlMain.PreviousText = "< &Zurück";
            this.wizardControlMain.Size = new System.Drawing.Size(677, 435);
            this.wizardControlMain.Text = "Lorsanix Datenbank-Assistent";
            // 
            // wpWelcomePage
            // 
            this.wpWelcomePage.IntroductionText = "Dieser Assistent hilft Ihnen bei der Installation des \r\n\r\nMicrosoft SQL Server 20" +
    "19 Express (Teil 1) \r\n\r\nund der \r\n\r\nmyLORSANIX.Auftragsverwaltung Datenbanken (Teil 2)" +
    ".";
            this.wpWelcomePage.Name = "wpWelcomePage";
            this.wpWelcomePage.ProceedText = "Um fortzufahren, klicken Sie auf \'Weiter\'.";
            this.wpWelcomePage.Size = new System.Drawing.Size(460, 257);
            this.wpWelcomePage.Text = "Willkommen zum myLORSANIX.Auftragsverwaltung Datenbank Installations-Assistenten";
            // 
            // wpPart1SqlInstanceSelection
            // 
            this.wpPart1SqlInstanceSelection.Controls.Add(this.checkEditUseExistingInstance);
            this.wpPart1SqlInstanceSelection.Controls.Add(this.checkEditInstallNewInstance);
            this.wpPart1SqlInstanceSelection.DescriptionText = "Wählen Sie, ob Sie die bestehende Datenbank Instanz verwenden möchten (empfohlen)" +
    " oder ob Sie eine neue Datebnak Instanz installieren möchten.";
            this.wpPart1SqlInstanceSelection.Name = "wpPart1SqlInstanceSelection";
            this.wpPart1SqlInstanceSelection.Size = new System.Drawing.Size(645, 292);
            this.wpPart1SqlInstanceSelection.Text = "Teil 1: Microsoft SQL Server 2019 bereits vorhanden!";
            // 
            // checkEditUseExistingInstance
            // 
            this.checkEditUseExistingInstance.EditValue = true;
            this.checkEditUseExistingInstance.Location = new System.Drawing.Point(37, 31);
            this.checkEditUseExistingInstance.Name = "checkEditUseExistingInstance";
            this.checkEditUseExistingInstance.Properties.Caption = "Bestehende Datenbank Instanz verwenden (empfohlen).";
            this.checkEditUseExistingInstance.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditUseExistingInstance.Properties.RadioGroupIndex = 1;
            this.checkEditUseExistingInstance.Size = new System.Drawing.Size(346, 20);
            this.checkEditUseExistingInstance.TabIndex = 0;
            // 
            // checkEditInstallNewInstance
            // 
            this.checkEditInstallNewInstance.Location = new System.Drawing.Point(37, 65);
            this.checkEditInstallNewInstance.Name = "checkEditInstallNewInstance";
            this.checkEditInstallNewInstance.Properties.Caption = "Neue Datenbank Instanz installieren.";
            this.checkEditInstallNewInstance.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditInstallNewInstance.Properties.RadioGroupIndex = 1;
            this.checkEditInstallNewInstance.Size = new System.Drawing.Size(226, 20);
            this.checkEditInstallNewInstance.TabIndex = 1;
            this.checkEditInstallNewInstance.TabStop = false;
            // 
            // wpFinishPage
            // 
            this.wpFinishPage.Controls.Add(this.checkEditStartApplication);
            this.wpFinishPage.FinishText = "Sie haben den Assistenten erfolgreich beendet!";
            this.wpFinishPage.Name = "wpFinishPage";
            this.wpFinishPage.ProceedText = "Klicken Sie auf \'Beenden\' um den Assistenten zu schliessen.";
            this.wpFinishPage.Size = new System.Drawing.Size(460, 303);
            this.wpFinishPage.Text = "Assistent beenden.";
            // 
            // checkEditStartApplication
            // 
            this.checkEditStartApplication.EditValue = true;
            this.checkEditStartApplication.Location = new System.Drawing.Point(3, 99);
            this.checkEditStartApplication.Name = "checkEditStartApplication";
            this.checkEditStartApplication.Properties.Caption = "Applikation starten";
            this.checkEditStartApplication.Size = new System.Drawing.Size(253, 18);
            this.checkEditStartApplication.TabIndex = 0;
            // 
            // wpPart1DownloadSqlServer
            // 
            this.wpPart1DownloadSqlServer.Controls.Add(this.checkEditSqlDownload);
            this.wpPart1DownloadSqlServer.Controls.Add(this.groupControlDownloadInfo);
            this.wpPart1DownloadSqlServer.DescriptionText = "Um Microsoft SQL Server 2019 Express herunterladen zu können, wird eine Internetve" +
    "rbindung benötigt.";
            this.wpPart1DownloadSqlServer.Name = "wpPart1DownloadSqlServer";
            this.wpPart1DownloadSqlServer.Size = new System.Drawing.Size(645, 292);
            this.wpPart1DownloadSqlServer.Text = "Teil 1: Microsoft SQL Server 2019 Express Version herunterladen.";
            // 
            // checkEditSqlDownload
            // 
            this.checkEditSqlDownload.EditValue = true;
            this.checkEditSqlDownload.Location = new System.Drawing.Point(18, 15);
            this.checkEditSqlDownload.Name = "checkEditSqlDownload";
            this.checkEditSqlDownload.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditSqlDownload.Properties.Caption = "<b>Microsoft SQL Server 2019 Express</b>";
            this.checkEditSqlDownload.Properties.RadioGroupIndex = 10;
            this.checkEditSqlDownload.Properties.ReadOnly = true;
            this.checkEditSqlDownload.Size = new System.Drawing.Size(563, 18);
            this.checkEditSqlDownload.TabIndex = 0;
            // 
            // groupControlDownloadInfo
            // 
            this.groupControlDownloadInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlDownloadInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlDownloadInfo.Appearance.Options.UseBackColor = true;
            this.groupControlDownloadInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlDownloadInfo.Controls.Add(this.textEditSqlDownloadSize);
            this.groupControlDownloadInfo.Controls.Add(this.labelControl13);
            this.groupControlDownloadInfo.Controls.Add(this.labelControl19);
            this.groupControlDownloadInfo.Controls.Add(this.labelControl12);
            this.groupControlDownloadInfo.Controls.Add(this.hyperLinkEditSqlDownloadLink);
            this.groupControlDownloadInfo.Location = new System.Drawing.Point(3, 41);
            this.groupControlDownloadInfo.Name = "groupControlDownloadInfo";
            this.groupControlDownloadInfo.ShowCaption = false;
            this.groupControlDownloadInfo.Size = new System.Drawing.Size(639, 98);
            this.groupControlDownloadInfo.TabIndex = 0;
            this.groupControlDownloadInfo.Text = "Download-Info";
            // 
            // textEditSqlDownloadSize
            // 
            this.textEditSqlDownloadSize.Location = new System.Drawing.Point(79, 60);
            this.textEditSqlDownloadSize.Name = "textEditSqlDownloadSize";
            this.textEditSqlDownloadSize.Properties.ReadOnly = true;
            this.textEditSqlDownloadSize.Size = new System.Drawing.Size(92, 20);
            this.textEditSqlDownloadSize.TabIndex = 2;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(15, 63);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(58, 13);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Text = "Grösse [MB]";
            // 
            // labelControl19
            // 
            this.labelControl19.AllowHtmlString = true;
            this.labelControl19.Location = new System.Drawing.Point(15, 6);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(71, 13);
            this.labelControl19.TabIndex = 1;
            this.labelControl19.Text = "<u>Download-Info</u>";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(15, 37);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(13, 13);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "Url";
            // 
            // hyperLinkEditSqlDownloadLink
            // 
            this.hyperLinkEditSqlDownloadLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hyperLinkEditSqlDownloadLink.Location = new System.Drawing.Point(79, 34);
            this.hyperLinkEditSqlDownloadLink.Name = "hyperLinkEditSqlDownloadLink";
            this.hyperLinkEditSqlDownloadLink.Properties.Appearance.Options.UseTextOptions = true;
            this.hyperLinkEditSqlDownloadLink.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
            this.hyperLinkEditSqlDownloadLink.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.hyperLinkEditSqlDownloadLink.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
            this.hyperLinkEditSqlDownloadLink.Properties.ReadOnly = true;
            this.hyperLinkEditSqlDownloadLink.Properties.SingleClick = false;
            this.hyperLinkEditSqlDownloadLink.Size = new System.Drawing.Size(557, 20);
            this.hyperLinkEditSqlDownloadLink.TabIndex = 0;
            // 
            // wpPart1DownloadSqlServerProgress
            // 
            this.wpPart1DownloadSqlServerProgress.Controls.Add(this.labelDownloadInfo);
            this.wpPart1DownloadSqlServerProgress.Controls.Add(this.progressBarControlSqlExpress);
            this.wpPart1DownloadSqlServerProgress.Controls.Add(this.labelControlDownloadInfoText);
            this.wpPart1DownloadSqlServerProgress.DescriptionText = "Dies kann einige Minuten dauern. Bitte warten Sie.";
            this.wpPart1DownloadSqlServerProgress.Name = "wpPart1DownloadSqlServerProgress";
            this.wpPart1DownloadSqlServerProgress.Size = new System.Drawing.Size(645, 292);
            this.wpPart1DownloadSqlServerProgress.Text = "Teil 1: Microsoft SQL Server 2019 Express wird heruntergeladen.";
            // 
            // labelDownloadInfo
            // 
            this.labelDownloadInfo.AllowHtmlString = true;
            this.labelDownloadInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDownloadInfo.Appearance.Options.UseTextOptions = true;
            this.labelDownloadInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelDownloadInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelDownloadInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDownloadInfo.Location = new System.Drawing.Point(3, 92);
            this.labelDownloadInfo.Name = "labelDownloadInfo";
            this.labelDownloadInfo.Size = new System.Drawing.Size(639, 188);
            this.labelDownloadInfo.TabIndex = 3;
            this.labelDownloadInfo.Text = "[DownloadInfo]";
            // 
            // progressBarControlSqlExpress
            // 
            this.progressBarControlSqlExpress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControlSqlExpress.Location = new System.Drawing.Point(3, 68);
            this.progressBarControlSqlExpress.Name = "progressBarControlSqlExpress";
            this.progressBarControlSqlExpress.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarControlSqlExpress.Properties.ShowTitle = true;
            this.progressBarControlSqlExpress.Size = new System.Drawing.Size(639, 18);
            this.progressBarControlSqlExpress.TabIndex = 2;
            // 
            // labelControlDownloadInfoText
            // 
            this.labelControlDownloadInfoText.AllowHtmlString = true;
            this.labelControlDownloadInfoText.Location = new System.Drawing.Point(3, 49);
            this.labelControlDownloadInfoText.Name = "labelControlDownloadInfoText";
            this.labelControlDownloadInfoText.Size = new System.Drawing.Size(81, 13);
            this.labelControlDownloadInfoText.TabIndex = 1;
            this.labelControlDownloadInfoText.Text = "Herunterladen...";
            // 
            // wpInstallationOptions
            // 
            this.wpInstallationOptions.Controls.Add(this.checkEditInstallLorsanixDB);
            this.wpInstallationOptions.Controls.Add(this.checkEditInstallMSSQLServer);
            this.wpInstallationOptions.DescriptionText = "Wählen Sie die gewünschten Installatins-Optionen aus.";
            this.wpInstallationOptions.Name = "wpInstallationOptions";
            this.wpInstallationOptions.Size = new System.Drawing.Size(645, 292);
            this.wpInstallationOptions.Text = "Installations Optionen";
            // 
            // checkEditInstallLorsanixDB
            // 
            this.checkEditInstallLorsanixDB.EditValue = true;
            this.checkEditInstallLorsanixDB.Location = new System.Drawing.Point(37, 77);
            this.checkEditInstallLorsanixDB.Name = "checkEditInstallLorsanixDB";
            this.checkEditInstallLorsanixDB.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditInstallLorsanixDB.Properties.Caption = "<b><u>Teil 2:</b></u> myLORSANIX.Auftragsverwaltung Datenbanken installieren.";
            this.checkEditInstallLorsanixDB.Size = new System.Drawing.Size(413, 18);
            this.checkEditInstallLorsanixDB.TabIndex = 1;
            // 
            // checkEditInstallMSSQLServer
            // 
            this.checkEditInstallMSSQLServer.EditValue = true;
            this.checkEditInstallMSSQLServer.Location = new System.Drawing.Point(37, 31);
            this.checkEditInstallMSSQLServer.Name = "checkEditInstallMSSQLServer";
            this.checkEditInstallMSSQLServer.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditInstallMSSQLServer.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditInstallMSSQLServer.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditInstallMSSQLServer.Properties.Caption = "<b><u>Teil 1:</b></u> Microsoft SQL Server 2019 Express installieren.";
            this.checkEditInstallMSSQLServer.Size = new System.Drawing.Size(373, 18);
            this.checkEditInstallMSSQLServer.TabIndex = 0;
            // 
            // wpPart1AdministratorPassword
            // 
            this.wpPart1AdministratorPassword.Controls.Add(this.textEditAdminPassword2);
            this.wpPart1AdministratorPassword.Controls.Add(this.textEdit1);
            this.wpPart1AdministratorPassword.Controls.Add(this.textEditAdminPassword1);
            this.wpPart1AdministratorPassword.Controls.Add(this.labelControl5);
            this.wpPart1AdministratorPassword.Controls.Add(this.labelControl10);
            this.wpPart1AdministratorPassword.Controls.Add(this.labelControl4);
            this.wpPart1AdministratorPassword.DescriptionText = "Geben Sie das Passwort für den Datenbank Systemadministrator Benutzer (sa) an.";
            this.wpPart1AdministratorPassword.Name = "wpPart1AdministratorPassword";
            this.wpPart1AdministratorPassword.Size = new System.Drawing.Size(645, 292);
            this.wpPart1AdministratorPassword.Text = "Teil 1: Datenbank Administrator Passwort";
            // 
            // textEditAdminPassword2
            // 
            this.textEditAdminPassword2.Location = new System.Drawing.Point(107, 93);
            this.textEditAdminPassword2.Name = "textEditAdminPassword2";
            this.textEditAdminPassword2.Size = new System.Drawing.Size(244, 20);
            this.textEditAdminPassword2.TabIndex = 1;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "sa";
            this.textEdit1.Location = new System.Drawing.Point(107, 26);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(244, 20);
            this.textEdit1.TabIndex = 0;
            // 
            // textEditAdminPassword1
            // 
            this.textEditAdminPassword1.Location = new System.Drawing.Point(107, 67);
            this.textEditAdminPassword1.Name = "textEditAdminPassword1";
            this.textEditAdminPassword1.Size = new System.Drawing.Size(244, 20);
            this.textEditAdminPassword1.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(37, 96);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Bestätigen:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(37, 29);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(47, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Benutzer:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(37, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Passwort:";
            // 
            // wpPart1SqlInstanceName
            // 
            this.wpPart1SqlInstanceName.Controls.Add(this.labelControl1);
            this.wpPart1SqlInstanceName.Controls.Add(this.textEditInstanceName);
            this.wpPart1SqlInstanceName.Controls.Add(this.checkEditUseInstanceName);
            this.wpPart1SqlInstanceName.Controls.Add(this.checkEditUseDefaultInstance);
            this.wpPart1SqlInstanceName.DescriptionText = "Geben Sie einen Namen für die Datenbank Instanz an. Für eine Standard Installation" +
    " wählen Sie die Option Standard Instanz.";
            this.wpPart1SqlInstanceName.Name = "wpPart1SqlInstanceName";
            this.wpPart1SqlInstanceName.Size = new System.Drawing.Size(645, 292);
            this.wpPart1SqlInstanceName.Text = "Teil 1: Instanz Name";
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(53, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(515, 105);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            this.labelControl1.Visible = false;
            // 
            // textEditInstanceName
            // 
            this.textEditInstanceName.EditValue = "myLORSANIX";
            this.textEditInstanceName.Location = new System.Drawing.Point(53, 39);
            this.textEditInstanceName.Name = "textEditInstanceName";
            this.textEditInstanceName.Properties.MaxLength = 16;
            this.textEditInstanceName.Properties.ReadOnly = true;
            this.textEditInstanceName.Size = new System.Drawing.Size(290, 20);
            this.textEditInstanceName.TabIndex = 2;
            // 
            // checkEditUseInstanceName
            // 
            this.checkEditUseInstanceName.EditValue = true;
            this.checkEditUseInstanceName.Location = new System.Drawing.Point(37, 15);
            this.checkEditUseInstanceName.Name = "checkEditUseInstanceName";
            this.checkEditUseInstanceName.Properties.Caption = "Instanz Name";
            this.checkEditUseInstanceName.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.checkEditUseInstanceName.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditUseInstanceName.Properties.RadioGroupIndex = 1;
            this.checkEditUseInstanceName.Size = new System.Drawing.Size(200, 18);
            this.checkEditUseInstanceName.TabIndex = 1;
            // 
            // checkEditUseDefaultInstance
            // 
            this.checkEditUseDefaultInstance.Location = new System.Drawing.Point(37, 193);
            this.checkEditUseDefaultInstance.Name = "checkEditUseDefaultInstance";
            this.checkEditUseDefaultInstance.Properties.Caption = "Standard Instanz";
            this.checkEditUseDefaultInstance.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditUseDefaultInstance.Properties.RadioGroupIndex = 1;
            this.checkEditUseDefaultInstance.Size = new System.Drawing.Size(220, 20);
            this.checkEditUseDefaultInstance.TabIndex = 0;
            this.checkEditUseDefaultInstance.TabStop = false;
            this.checkEditUseDefaultInstance.Visible = false;
            // 
            // wpPart2SqlDatabaseConnection
            // 
            this.wpPart2SqlDatabaseConnection.AllowBack = false;
            this.wpPart2SqlDatabaseConnection.Controls.Add(this.sqlServerConnectionControl);
            this.wpPart2SqlDatabaseConnection.DescriptionText = "Geben Sie hier die Datenbankverbindung zu Ihrem SQL Server an.";
            this.wpPart2SqlDatabaseConnection.Name = "wpPart2SqlDatabaseConnection";
            this.wpPart2SqlDatabaseConnection.Size = new System.Drawing.Size(645, 292);
            this.wpPart2SqlDatabaseConnection.Text = "Teil 2: Datenbankverbindung";
            // 
            // sqlServerConnectionControl
            // 
            this.sqlServerConnectionControl.AllowApplictionIntegratedSecurity = false;
            this.sqlServerConnectionControl.Location = new System.Drawing.Point(0, 0);
            this.sqlServerConnectionControl.MinimumSize = new System.Drawing.Size(380, 0);
            this.sqlServerConnectionControl.Name = "sqlServerConnectionControl";
            this.sqlServerConnectionControl.ShowButtons = false;
            this.sqlServerConnectionControl.ShowDatabaseSelection = false;
            this.sqlServerConnectionControl.ShowHeader = false;
            this.sqlServerConnectionControl.ShowOnlyMasterDatabases = false;
            this.sqlServerConnectionControl.Size = new System.Drawing.Size(487, 188);
            this.sqlServerConnectionControl.SubTitle = "Geben Sie die Optionen für eine Verbinding zu Ihrer Datenbank an.";
            this.sqlServerConnectionControl.TabIndex = 0;
            this.sqlServerConnectionControl.Title = "Datenbankverbindung definieren";
            // 
            // wpPart2DatabaseNames
            // 
            this.wpPart2DatabaseNames.Controls.Add(this.textEditMasterDatabaseName);
            this.wpPart2DatabaseNames.Controls.Add(this.labelControl11);
            this.wpPart2DatabaseNames.Controls.Add(this.labelControl8);
            this.wpPart2DatabaseNames.Controls.Add(this.labelControl6);
            this.wpPart2DatabaseNames.Controls.Add(this.labelControl7);
            this.wpPart2DatabaseNames.Controls.Add(this.labelControl3);
            this.wpPart2DatabaseNames.Controls.Add(this.textEditEmptyTenantDatabaseName);
            this.wpPart2DatabaseNames.Controls.Add(this.textEditEmptyTenantDescription);
            this.wpPart2DatabaseNames.Controls.Add(this.textEditDemoTenantDatabaseName);
            this.wpPart2DatabaseNames.Controls.Add(this.textEditDemoTenantDescription);
            this.wpPart2DatabaseNames.Controls.Add(this.checkEditInstallEmptyTenant);
            this.wpPart2DatabaseNames.Controls.Add(this.checkEditInstallDemoTenant);
            this.wpPart2DatabaseNames.DescriptionText = "Definieren Sie die Namen der Datebanken. Wählen Sie zusätzlich ob Sie die Demo-Ma" +
    "ndant Datenbank und/oder eine leere Mandanten Datenbank erstellen möchten.";
            this.wpPart2DatabaseNames.Name = "wpPart2DatabaseNames";
            this.wpPart2DatabaseNames.Size = new System.Drawing.Size(645, 292);
            this.wpPart2DatabaseNames.Text = "Teil 2: Datenbank Namen";
            // 
            // textEditMasterDatabaseName
            // 
            this.textEditMasterDatabaseName.EditValue = "myLORSANIX.Auftrag.Master";
            this.textEditMasterDatabaseName.Location = new System.Drawing.Point(48, 41);
            this.textEditMasterDatabaseName.Name = "textEditMasterDatabaseName";
            this.textEditMasterDatabaseName.Size = new System.Drawing.Size(395, 20);
            this.textEditMasterDatabaseName.TabIndex = 6;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(48, 22);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(122, 13);
            this.labelControl11.TabIndex = 7;
            this.labelControl11.Text = "Master Datenbank Name:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(48, 230);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(86, 13);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "Datenbank Name:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(48, 134);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(86, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Datenbank Name:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(48, 204);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(64, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Bezeichnung:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(48, 108);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Bezeichnung:";
            // 
            // textEditEmptyTenantDatabaseName
            // 
            this.textEditEmptyTenantDatabaseName.EditValue = "myLORSANIX.Auftrag.ProduktivMandant";
            this.textEditEmptyTenantDatabaseName.Location = new System.Drawing.Point(140, 227);
            this.textEditEmptyTenantDatabaseName.Name = "textEditEmptyTenantDatabaseName";
            this.textEditEmptyTenantDatabaseName.Size = new System.Drawing.Size(303, 20);
            this.textEditEmptyTenantDatabaseName.TabIndex = 5;
            // 
            // textEditEmptyTenantDescription
            // 
            this.textEditEmptyTenantDescription.EditValue = "Produktiv Mandant";
            this.textEditEmptyTenantDescription.Location = new System.Drawing.Point(140, 201);
            this.textEditEmptyTenantDescription.Name = "textEditEmptyTenantDescription";
            this.textEditEmptyTenantDescription.Size = new System.Drawing.Size(303, 20);
            this.textEditEmptyTenantDescription.TabIndex = 4;
            // 
            // textEditDemoTenantDatabaseName
            // 
            this.textEditDemoTenantDatabaseName.EditValue = "myLORSANIX.Auftrag.DemoMandant";
            this.textEditDemoTenantDatabaseName.Location = new System.Drawing.Point(140, 131);
            this.textEditDemoTenantDatabaseName.Name = "textEditDemoTenantDatabaseName";
            this.textEditDemoTenantDatabaseName.Size = new System.Drawing.Size(303, 20);
            this.textEditDemoTenantDatabaseName.TabIndex = 2;
            // 
            // textEditDemoTenantDescription
            // 
            this.textEditDemoTenantDescription.EditValue = "Demo Mandant";
            this.textEditDemoTenantDescription.Location = new System.Drawing.Point(140, 105);
            this.textEditDemoTenantDescription.Name = "textEditDemoTenantDescription";
            this.textEditDemoTenantDescription.Size = new System.Drawing.Size(303, 20);
            this.textEditDemoTenantDescription.TabIndex = 1;
            // 
            // checkEditInstallEmptyTenant
            // 
            this.checkEditInstallEmptyTenant.EditValue = true;
            this.checkEditInstallEmptyTenant.Location = new System.Drawing.Point(31, 177);
            this.checkEditInstallEmptyTenant.Name = "checkEditInstallEmptyTenant";
            this.checkEditInstallEmptyTenant.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditInstallEmptyTenant.Properties.Caption = "<b><u>Leerer Mandant</b></u>";
            this.checkEditInstallEmptyTenant.Size = new System.Drawing.Size(110, 18);
            this.checkEditInstallEmptyTenant.TabIndex = 3;
            // 
            // checkEditInstallDemoTenant
            // 
            this.checkEditInstallDemoTenant.EditValue = true;
            this.checkEditInstallDemoTenant.Location = new System.Drawing.Point(31, 81);
            this.checkEditInstallDemoTenant.Name = "checkEditInstallDemoTenant";
            this.checkEditInstallDemoTenant.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditInstallDemoTenant.Properties.Caption = "<b><u>Demo-Mandant</u></b>";
            this.checkEditInstallDemoTenant.Size = new System.Drawing.Size(118, 18);
            this.checkEditInstallDemoTenant.TabIndex = 0;
            // 
            // wpPart2DatabaseInstallationProgress
            // 
            this.wpPart2DatabaseInstallationProgress.Controls.Add(this.splitContainerControl1);
            this.wpPart2DatabaseInstallationProgress.DescriptionText = "Bitte warten Sie...";
            this.wpPart2DatabaseInstallationProgress.Name = "wpPart2DatabaseInstallationProgress";
            this.wpPart2DatabaseInstallationProgress.Size = new System.Drawing.Size(645, 292);
            this.wpPart2DatabaseInstallationProgress.Text = "Teil 2: Datenbanken werden installiert.";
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
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlInstallMain);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEditLog);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelLogFooter);
            this.splitContainerControl1.Panel2.ShowCaption = true;
            this.splitContainerControl1.Panel2.Text = "Log";
            this.splitContainerControl1.Size = new System.Drawing.Size(645, 292);
            this.splitContainerControl1.SplitterPosition = 106;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControlInstallMain
            // 
            this.gridControlInstallMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInstallMain.Location = new System.Drawing.Point(0, 0);
            this.gridControlInstallMain.MainView = this.gridViewInstallActions;
            this.gridControlInstallMain.Name = "gridControlInstallMain";
            this.gridControlInstallMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditTaskState,
            this.repositoryItemHyperLinkEditMessage});
            this.gridControlInstallMain.Size = new System.Drawing.Size(645, 176);
            this.gridControlInstallMain.TabIndex = 0;
            this.gridControlInstallMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInstallActions});
            // 
            // gridViewInstallActions
            // 
            this.gridViewInstallActions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnStatusImage,
            this.gridColumnAction,
            this.gridColumnStatusText,
            this.gridColumnMessage});
            this.gridViewInstallActions.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewInstallActions.GridControl = this.gridControlInstallMain;
            this.gridViewInstallActions.Name = "gridViewInstallActions";
            this.gridViewInstallActions.OptionsCustomization.AllowFilter = false;
            this.gridViewInstallActions.OptionsCustomization.AllowGroup = false;
            this.gridViewInstallActions.OptionsCustomization.AllowSort = false;
            this.gridViewInstallActions.OptionsDetail.AllowZoomDetail = false;
            this.gridViewInstallActions.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewInstallActions.OptionsDetail.ShowDetailTabs = false;
            this.gridViewInstallActions.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewInstallActions.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewInstallActions.OptionsHint.ShowCellHints = false;
            this.gridViewInstallActions.OptionsHint.ShowColumnHeaderHints = false;
            this.gridViewInstallActions.OptionsMenu.EnableColumnMenu = false;
            this.gridViewInstallActions.OptionsMenu.EnableFooterMenu = false;
            this.gridViewInstallActions.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewInstallActions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewInstallActions.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewInstallActions.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridViewInstallActions.OptionsView.ColumnAutoWidth = false;
            this.gridViewInstallActions.OptionsView.ShowDetailButtons = false;
            this.gridViewInstallActions.OptionsView.ShowGroupPanel = false;
            this.gridViewInstallActions.OptionsView.ShowIndicator = false;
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
            this.repositoryItemPictureEditTaskState.ShowMenu = false;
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
            this.memoEditLog.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEditLog.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.memoEditLog.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditLog.Properties.Appearance.Options.UseFont = true;
            this.memoEditLog.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditLog.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEditLog.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.linkLabelSaveLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.linkLabelCopyLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelCopyLog.AutoSize = true;
            this.linkLabelCopyLog.Location = new System.Drawing.Point(477, 2);
            this.linkLabelCopyLog.Name = "linkLabelCopyLog";
            this.linkLabelCopyLog.Size = new System.Drawing.Size(68, 13);
            this.linkLabelCopyLog.TabIndex = 0;
            this.linkLabelCopyLog.TabStop = true;
            this.linkLabelCopyLog.Text = "Log kopieren";
            // 
            // wpPart1SqlServerInstalltionProgress
            // 
            this.wpPart1SqlServerInstalltionProgress.Controls.Add(this.buttonInstallSqlServerManual);
            this.wpPart1SqlServerInstalltionProgress.Controls.Add(this.labelInstallInfo);
            this.wpPart1SqlServerInstalltionProgress.Controls.Add(this.labelInstallInfoTitle);
            this.wpPart1SqlServerInstalltionProgress.Controls.Add(this.marqueeProgressBarControlInstalling);
            this.wpPart1SqlServerInstalltionProgress.DescriptionText = "Dies kann einige Minuten dauern. Bitte warten Sie.";
            this.wpPart1SqlServerInstalltionProgress.Name = "wpPart1SqlServerInstalltionProgress";
            this.wpPart1SqlServerInstalltionProgress.Size = new System.Drawing.Size(645, 292);
            this.wpPart1SqlServerInstalltionProgress.Text = "Teil 1: Microsoft SQL Server 2019 Express wird installiert";
            // 
            // buttonInstallSqlServerManual
            // 
            this.buttonInstallSqlServerManual.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInstallSqlServerManual.Appearance.Options.UseFont = true;
            this.buttonInstallSqlServerManual.Location = new System.Drawing.Point(234, 248);
            this.buttonInstallSqlServerManual.Name = "buttonInstallSqlServerManual";
            this.buttonInstallSqlServerManual.Size = new System.Drawing.Size(408, 32);
            this.buttonInstallSqlServerManual.TabIndex = 3;
            this.buttonInstallSqlServerManual.Text = "Microsoft SQL Server 2019 Express manuell installieren...";
            this.buttonInstallSqlServerManual.Visible = false;
            // 
            // labelInstallInfo
            // 
            this.labelInstallInfo.AllowHtmlString = true;
            this.labelInstallInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInstallInfo.Appearance.Options.UseTextOptions = true;
            this.labelInstallInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelInstallInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelInstallInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelInstallInfo.Location = new System.Drawing.Point(3, 102);
            this.labelInstallInfo.Name = "labelInstallInfo";
            this.labelInstallInfo.Size = new System.Drawing.Size(639, 145);
            this.labelInstallInfo.TabIndex = 2;
            // 
            // labelInstallInfoTitle
            // 
            this.labelInstallInfoTitle.AllowHtmlString = true;
            this.labelInstallInfoTitle.Appearance.Options.UseTextOptions = true;
            this.labelInstallInfoTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelInstallInfoTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelInstallInfoTitle.Location = new System.Drawing.Point(3, 53);
            this.labelInstallInfoTitle.Name = "labelInstallInfoTitle";
            this.labelInstallInfoTitle.Size = new System.Drawing.Size(639, 18);
            this.labelInstallInfoTitle.TabIndex = 1;
            this.labelInstallInfoTitle.Text = "<b><size=+3>Installiere Microsoft SQL Server 2019 Express</size></b>\r\n";
            // 
            // marqueeProgressBarControlInstalling
            // 
            this.marqueeProgressBarControlInstalling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.marqueeProgressBarControlInstalling.EditValue = 0;
            this.marqueeProgressBarControlInstalling.Location = new System.Drawing.Point(3, 78);
            this.marqueeProgressBarControlInstalling.Name = "marqueeProgressBarControlInstalling";
            this.marqueeProgressBarControlInstalling.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.marqueeProgressBarControlInstalling.Size = new System.Drawing.Size(639, 18);
            this.marqueeProgressBarControlInstalling.TabIndex = 0;
            // 
            // wpPart2DatabaseInstallationConfirmation
            // 
            this.wpPart2DatabaseInstallationConfirmation.Controls.Add(this.treeListInstallOptions);
            this.wpPart2DatabaseInstallationConfirmation.DescriptionText = "Wenn Sie mit der Lorsanix Datenbank Installation beginnen möchten, drücken Sie die " +
    "Schaltfläche \'Installieren\'.";
            this.wpPart2DatabaseInstallationConfirmation.Name = "wpPart2DatabaseInstallationConfirmation";
            this.wpPart2DatabaseInstallationConfirmation.Size = new System.Drawing.Size(645, 292);
            this.wpPart2DatabaseInstallationConfirmation.Text = "Teil 2: Eingaben für Datenbank Installation bestätigen.";
            // 
            // treeListInstallOptions
            // 
            this.treeListInstallOptions.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnText});
            this.treeListInstallOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListInstallOptions.Location = new System.Drawing.Point(0, 0);
            this.treeListInstallOptions.Name = "treeListInstallOptions";
            this.treeListInstallOptions.OptionsBehavior.Editable = false;
            this.treeListInstallOptions.OptionsMenu.EnableColumnMenu = false;
            this.treeListInstallOptions.OptionsMenu.EnableFooterMenu = false;
            this.treeListInstallOptions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListInstallOptions.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeListInstallOptions.OptionsView.ShowColumns = false;
            this.treeListInstallOptions.OptionsView.ShowHorzLines = false;
            this.treeListInstallOptions.OptionsView.ShowIndicator = false;
            this.treeListInstallOptions.OptionsView.ShowVertLines = false;
            this.treeListInstallOptions.Size = new System.Drawing.Size(645, 292);
            this.treeListInstallOptions.TabIndex = 0;
            // 
            // treeListColumnText
            // 
            this.treeListColumnText.Caption = "treeListColumn1";
            this.treeListColumnText.FieldName = "treeListColumn1";
            this.treeListColumnText.Name = "treeListColumnText";
            this.treeListColumnText.Visible = true;
            this.treeListColumnText.VisibleIndex = 0;
            // 
            // wpPart2AdminPassword
            // 
            this.wpPart2AdminPassword.Controls.Add(this.panelControl1);
            this.wpPart2AdminPassword.Controls.Add(this.labelControl15);
            this.wpPart2AdminPassword.Controls.Add(this.labelControl17);
            this.wpPart2AdminPassword.Controls.Add(this.labelControl16);
            this.wpPart2AdminPassword.Controls.Add(this.labelControl14);
            this.wpPart2AdminPassword.Controls.Add(this.textEditApplAdminPassword2);
            this.wpPart2AdminPassword.Controls.Add(this.textEditApplAdminPassword1);
            this.wpPart2AdminPassword.DescriptionText = "Geben Sie das Passwort für den Benutzer Administrator an.";
            this.wpPart2AdminPassword.Name = "wpPart2AdminPassword";
            this.wpPart2AdminPassword.Size = new System.Drawing.Size(645, 292);
            this.wpPart2AdminPassword.Text = "Teil 2: Administrator Passwort";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightYellow;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 252);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(645, 40);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl18
            // 
            this.labelControl18.AllowHtmlString = true;
            this.labelControl18.Location = new System.Drawing.Point(7, 7);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(446, 13);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "<b>Hinweis:</b> Verwenden Sie dieses Passwort, wenn Sie sich das erste Mal am Sys" +
    "tem anmelden.";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(28, 75);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(55, 13);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "Bestätigen:";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(116, 27);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(64, 13);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Text = "Administrator";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(28, 27);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(47, 13);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "Benutzer:";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(28, 49);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 13);
            this.labelControl14.TabIndex = 1;
            this.labelControl14.Text = "Passwort:";
            // 
            // textEditApplAdminPassword2
            // 
            this.textEditApplAdminPassword2.Location = new System.Drawing.Point(116, 72);
            this.textEditApplAdminPassword2.Name = "textEditApplAdminPassword2";
            this.textEditApplAdminPassword2.Size = new System.Drawing.Size(254, 20);
            this.textEditApplAdminPassword2.TabIndex = 0;
            // 
            // textEditApplAdminPassword1
            // 
            this.textEditApplAdminPassword1.Location = new System.Drawing.Point(116, 46);
            this.textEditApplAdminPassword1.Name = "textEditApplAdminPassword1";
            this.textEditApplAdminPassword1.Size = new System.Drawing.Size(254, 20);
            this.textEditApplAdminPassword1.TabIndex = 0;
            // 
            // wpPart1ManualSqlServerInstalltionProgress
            // 
            this.wpPart1ManualSqlServerInstalltionProgress.Controls.Add(this.labelManualInstallInfo);
            this.wpPart1ManualSqlServerInstalltionProgress.Controls.Add(this.labelManualInstallInfoTitle);
            this.wpPart1ManualSqlServerInstalltionProgress.Controls.Add(this.marqueeProgressBarControlManualInstalling);
            this.wpPart1ManualSqlServerInstalltionProgress.DescriptionText = "Dies kann einige Minuten dauern. Bitte warten Sie.";
            this.wpPart1ManualSqlServerInstalltionProgress.Name = "wpPart1ManualSqlServerInstalltionProgress";
            this.wpPart1ManualSqlServerInstalltionProgress.Size = new System.Drawing.Size(645, 292);
            this.wpPart1ManualSqlServerInstalltionProgress.Text = "Teil 1: Microsoft SQL Server 2019 Express manuell installieren";
            // 
            // labelManualInstallInfo
            // 
            this.labelManualInstallInfo.AllowHtmlString = true;
            this.labelManualInstallInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelManualInstallInfo.Appearance.Options.UseTextOptions = true;
            this.labelManualInstallInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelManualInstallInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelManualInstallInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelManualInstallInfo.Location = new System.Drawing.Point(3, 112);
            this.labelManualInstallInfo.Name = "labelManualInstallInfo";
            this.labelManualInstallInfo.Size = new System.Drawing.Size(639, 146);
            this.labelManualInstallInfo.TabIndex = 5;
            // 
            // labelManualInstallInfoTitle
            // 
            this.labelManualInstallInfoTitle.AllowHtmlString = true;
            this.labelManualInstallInfoTitle.Appearance.Options.UseTextOptions = true;
            this.labelManualInstallInfoTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelManualInstallInfoTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelManualInstallInfoTitle.Location = new System.Drawing.Point(3, 44);
            this.labelManualInstallInfoTitle.Name = "labelManualInstallInfoTitle";
            this.labelManualInstallInfoTitle.Size = new System.Drawing.Size(639, 36);
            this.labelManualInstallInfoTitle.TabIndex = 4;
            this.labelManualInstallInfoTitle.Text = "<b><size=+3>Warte, bis manuelle Microsoft SQL Server 2019 Express Installation abg" +
    "eschlossen ist.</size></b>\r\n";
            // 
            // marqueeProgressBarControlManualInstalling
            // 
            this.marqueeProgressBarControlManualInstalling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.marqueeProgressBarControlManualInstalling.EditValue = 0;
            this.marqueeProgressBarControlManualInstalling.Location = new System.Drawing.Point(3, 88);
            this.marqueeProgressBarControlManualInstalling.Name = "marqueeProgressBarControlManualInstalling";
            this.marqueeProgressBarControlManualInstalling.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.marqueeProgressBarControlManualInstalling.Size = new System.Drawing.Size(639, 18);
            this.marqueeProgressBarControlManualInstalling.TabIndex = 3;
            // 
            // wpPart2CreateUpdateMasterDB
            // 
            this.wpPart2CreateUpdateMasterDB.DescriptionText = "Wählen Sie, ob Sie eine neue Master Datenbank installieren möchten oder ob Sie ein" +
    "e bestehende Master Datenbank aktualisieren möchten.";
            this.wpPart2CreateUpdateMasterDB.Name = "wpPart2CreateUpdateMasterDB";
            this.wpPart2CreateUpdateMasterDB.Size = new System.Drawing.Size(645, 287);
            this.wpPart2CreateUpdateMasterDB.Text = "";
            // 
            // FormDatabaseWizard
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 435);
            this.Controls.Add(this.wizardControlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormDatabaseWizard.IconOptions.Icon")));
            this.Name = "FormDatabaseWizard";
            this.Text = "myLORSANIX.Auftragsverwaltung - Datenbank Installations-Assistent";
            this.WindowTitle = "myLORSANIX.Auftragsverwaltung - Datenbank Installations-Assistent";
            this.WizardControl = this.wizardControlMain;
            ((System.ComponentModel.ISupportInitialize)(this.wizardControlMain)).EndInit();
            this.wizardControlMain.ResumeLayout(false);
            this.wpPart1SqlInstanceSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseExistingInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInstallNewInstance.Properties)).EndInit();
            this.wpFinishPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStartApplication.Properties)).EndInit();
            this.wpPart1DownloadSqlServer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSqlDownload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDownloadInfo)).EndInit();
            this.groupControlDownloadInfo.ResumeLayout(false);
            this.groupControlDownloadInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSqlDownloadSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSqlDownloadLink.Properties)).EndInit();
            this.wpPart1DownloadSqlServerProgress.ResumeLayout(false);
            this.wpPart1DownloadSqlServerProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlSqlExpress.Properties)).EndInit();
            this.wpInstallationOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInstallLorsanixDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInstallMSSQLServer.Properties)).EndInit();
            this.wpPart1AdministratorPassword.ResumeLayout(false);
            this.wpPart1AdministratorPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdminPassword2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdminPassword1.Properties)).EndInit();
            this.wpPart1SqlInstanceName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditInstanceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseInstanceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseDefaultInstance.Properties)).EndInit();
            this.wpPart2SqlDatabaseConnection.ResumeLayout(false);
            this.wpPart2DatabaseNames.ResumeLayout(false);
            this.wpPart2DatabaseNames.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMasterDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmptyTenantDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmptyTenantDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDemoTenantDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDemoTenantDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInstallEmptyTenant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInstallDemoTenant.Properties)).EndInit();
            this.wpPart2DatabaseInstallationProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInstallMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInstallActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditTaskState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEditMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogFooter)).EndInit();
            this.panelLogFooter.ResumeLayout(false);
            this.panelLogFooter.PerformLayout();
            this.wpPart1SqlServerInstalltionProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControlInstalling.Properties)).EndInit();
            this.wpPart2DatabaseInstallationConfirmation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListInstallOptions)).EndInit();
            this.wpPart2AdminPassword.ResumeLayout(false);
            this.wpPart2AdminPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApplAdminPassword2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApplAdminPassword1.Properties)).EndInit();
            this.wpPart1ManualSqlServerInstalltionProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControlManualInstalling.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal DevExpress.XtraWizard.WizardControl wizardControlMain;
        internal DevExpress.XtraWizard.WelcomeWizardPage wpWelcomePage;
        internal DevExpress.XtraWizard.WizardPage wpPart1SqlInstanceSelection;
        internal DevExpress.XtraEditors.CheckEdit checkEditUseExistingInstance;
        internal DevExpress.XtraEditors.CheckEdit checkEditInstallNewInstance;
        internal DevExpress.XtraWizard.CompletionWizardPage wpFinishPage;
        internal DevExpress.XtraWizard.WizardPage wpPart1DownloadSqlServer;
        internal DevExpress.XtraWizard.WizardPage wpPart1DownloadSqlServerProgress;
        internal DevExpress.XtraEditors.LabelControl labelDownloadInfo;
        internal DevExpress.XtraEditors.ProgressBarControl progressBarControlSqlExpress;
        internal DevExpress.XtraEditors.LabelControl labelControlDownloadInfoText;
        internal DevExpress.XtraWizard.WizardPage wpInstallationOptions;
        internal DevExpress.XtraEditors.CheckEdit checkEditInstallLorsanixDB;
        internal DevExpress.XtraEditors.CheckEdit checkEditInstallMSSQLServer;
        internal DevExpress.XtraWizard.WizardPage wpPart1AdministratorPassword;
        internal DevExpress.XtraEditors.TextEdit textEditAdminPassword2;
        internal DevExpress.XtraEditors.TextEdit textEditAdminPassword1;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        internal DevExpress.XtraEditors.LabelControl labelControl4;
        internal DevExpress.XtraWizard.WizardPage wpPart1SqlInstanceName;
        internal DevExpress.XtraEditors.TextEdit textEditInstanceName;
        internal DevExpress.XtraEditors.CheckEdit checkEditUseInstanceName;
        internal DevExpress.XtraEditors.CheckEdit checkEditUseDefaultInstance;
        internal DevExpress.XtraWizard.WizardPage wpPart2SqlDatabaseConnection;
        internal DevExpress.XtraWizard.WizardPage wpPart2DatabaseNames;
        internal DevExpress.XtraEditors.LabelControl labelControl8;
        internal DevExpress.XtraEditors.LabelControl labelControl6;
        internal DevExpress.XtraEditors.LabelControl labelControl7;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.TextEdit textEditEmptyTenantDatabaseName;
        internal DevExpress.XtraEditors.TextEdit textEditEmptyTenantDescription;
        internal DevExpress.XtraEditors.TextEdit textEditDemoTenantDatabaseName;
        internal DevExpress.XtraEditors.TextEdit textEditDemoTenantDescription;
        internal DevExpress.XtraEditors.CheckEdit checkEditInstallEmptyTenant;
        internal DevExpress.XtraEditors.CheckEdit checkEditInstallDemoTenant;
        internal DevExpress.XtraWizard.WizardPage wpPart2DatabaseInstallationProgress;
        internal DevExpress.XtraGrid.GridControl gridControlInstallMain;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridViewInstallActions;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnStatusImage;
        internal DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditTaskState;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnAction;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnStatusText;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnMessage;
        internal DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEditMessage;
        internal DevExpress.XtraWizard.WizardPage wpPart1SqlServerInstalltionProgress;
        internal DevExpress.XtraEditors.LabelControl labelInstallInfo;
        internal DevExpress.XtraEditors.LabelControl labelInstallInfoTitle;
        internal DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControlInstalling;
        internal DevExpress.XtraWizard.WizardPage wpPart2DatabaseInstallationConfirmation;
        internal DevExpress.XtraTreeList.TreeList treeListInstallOptions;
        internal DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnText;
        internal DevExpress.XtraEditors.TextEdit textEdit1;
        internal DevExpress.XtraEditors.LabelControl labelControl10;
        internal DevExpress.XtraEditors.TextEdit textEditMasterDatabaseName;
        internal DevExpress.XtraEditors.LabelControl labelControl11;
        internal DevExpress.XtraWizard.WizardPage wpPart2CreateUpdateMasterDB;
        internal DevExpress.XtraEditors.GroupControl groupControlDownloadInfo;
        internal DevExpress.XtraEditors.LabelControl labelControl13;
        internal DevExpress.XtraEditors.LabelControl labelControl12;
        internal DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditSqlDownloadLink;
        internal DevExpress.XtraEditors.TextEdit textEditSqlDownloadSize;
        internal DevExpress.XtraEditors.CheckEdit checkEditSqlDownload;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        internal DevExpress.XtraEditors.TextEdit textEditApplAdminPassword1;
        internal DevExpress.XtraEditors.TextEdit textEditApplAdminPassword2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        internal DevExpress.XtraWizard.WizardPage wpPart2AdminPassword;
        internal DevExpress.XtraEditors.CheckEdit checkEditStartApplication;
        internal DevExpress.XtraEditors.LabelControl labelManualInstallInfo;
        internal DevExpress.XtraEditors.LabelControl labelManualInstallInfoTitle;
        internal DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControlManualInstalling;
        internal DevExpress.XtraEditors.SimpleButton buttonInstallSqlServerManual;
        internal DevExpress.XtraWizard.WizardPage wpPart1ManualSqlServerInstalltionProgress;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        internal DevExpress.XtraEditors.MemoEdit memoEditLog;
        internal System.Windows.Forms.LinkLabel linkLabelSaveLog;
        internal System.Windows.Forms.LinkLabel linkLabelCopyLog;
        internal DevExpress.XtraEditors.PanelControl panelLogFooter;
        internal Common.Controls.SqlServerConnectionControl sqlServerConnectionControl;
    }
}
