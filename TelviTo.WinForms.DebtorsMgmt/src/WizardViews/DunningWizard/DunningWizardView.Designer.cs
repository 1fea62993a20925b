namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.DunningWizard
{
    partial class DunningWizardView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DunningWizardView));
            this.wizardControlMain = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wpDunningInput = new DevExpress.XtraWizard.WizardPage();
            this.btnMarkAll = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlFirma = new DevExpress.XtraGrid.GridControl();
            this.gridViewFirma = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateEditDunningDate = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wpFinish = new DevExpress.XtraWizard.CompletionWizardPage();
            this.checkEditOpenDunningRunEditView = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOpenDunningRunJournalReport = new DevExpress.XtraEditors.CheckEdit();
            this.wpDunningProgress = new DevExpress.XtraWizard.WizardPage();
            this.wpNoDunningsCreated = new DevExpress.XtraWizard.WizardPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControlMain)).BeginInit();
            this.wizardControlMain.SuspendLayout();
            this.wpDunningInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDunningDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDunningDate.Properties)).BeginInit();
            this.wpFinish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenDunningRunEditView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenDunningRunJournalReport.Properties)).BeginInit();
            this.wpNoDunningsCreated.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControlMain
            // 
            this.wizardControlMain.Controls.Add(this.welcomeWizardPage1);
            this.wizardControlMain.Controls.Add(this.wpDunningInput);
            this.wizardControlMain.Controls.Add(this.wpFinish);
            this.wizardControlMain.Controls.Add(this.wpDunningProgress);
            this.wizardControlMain.Controls.Add(this.wpNoDunningsCreated);
            this.wizardControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControlMain.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardControlMain.Name = "wizardControlMain";
            this.wizardControlMain.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wpDunningInput,
            this.wpDunningProgress,
            this.wpNoDunningsCreated,
            this.wpFinish});
            this.wizardControlMain.Size = new System.Drawing.Size(673, 411);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(456, 279);
            // 
            // wpDunningInput
            // 
            this.wpDunningInput.Controls.Add(this.btnMarkAll);
            this.wpDunningInput.Controls.Add(this.gridControlFirma);
            this.wpDunningInput.Controls.Add(this.dateEditDunningDate);
            this.wpDunningInput.Controls.Add(this.labelControl2);
            this.wpDunningInput.Controls.Add(this.labelControl1);
            this.wpDunningInput.DescriptionText = "Wählen Sie die Firma und das Mahndatum aus.";
            this.wpDunningInput.Name = "wpDunningInput";
            this.wpDunningInput.Size = new System.Drawing.Size(641, 268);
            this.wpDunningInput.Text = "Mahnlauf Optionen";
            // 
            // btnMarkAll
            // 
            this.btnMarkAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMarkAll.Location = new System.Drawing.Point(128, 242);
            this.btnMarkAll.Name = "btnMarkAll";
            this.btnMarkAll.Size = new System.Drawing.Size(94, 23);
            this.btnMarkAll.TabIndex = 12;
            this.btnMarkAll.Text = "Alle selektieren";
            // 
            // gridControlFirma
            // 
            this.gridControlFirma.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlFirma.Location = new System.Drawing.Point(128, 39);
            this.gridControlFirma.MainView = this.gridViewFirma;
            this.gridControlFirma.Name = "gridControlFirma";
            this.gridControlFirma.Size = new System.Drawing.Size(500, 197);
            this.gridControlFirma.TabIndex = 11;
            this.gridControlFirma.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFirma});
            // 
            // gridViewFirma
            // 
            this.gridViewFirma.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNr,
            this.gridColumnName,
            this.gridColumnOrt});
            this.gridViewFirma.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewFirma.GridControl = this.gridControlFirma;
            this.gridViewFirma.Name = "gridViewFirma";
            this.gridViewFirma.OptionsBehavior.Editable = false;
            this.gridViewFirma.OptionsCustomization.AllowGroup = false;
            this.gridViewFirma.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewFirma.OptionsDetail.AllowZoomDetail = false;
            this.gridViewFirma.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewFirma.OptionsDetail.ShowDetailTabs = false;
            this.gridViewFirma.OptionsDetail.SmartDetailExpand = false;
            this.gridViewFirma.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFirma.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFirma.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFirma.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewFirma.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewFirma.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFirma.OptionsSelection.MultiSelect = true;
            this.gridViewFirma.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewFirma.OptionsView.ShowDetailButtons = false;
            this.gridViewFirma.OptionsView.ShowGroupPanel = false;
            this.gridViewFirma.OptionsView.ShowIndicator = false;
            this.gridViewFirma.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewFirma.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnNr, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnNr
            // 
            this.gridColumnNr.Caption = "Nr";
            this.gridColumnNr.FieldName = "Nr";
            this.gridColumnNr.Name = "gridColumnNr";
            this.gridColumnNr.Visible = true;
            this.gridColumnNr.VisibleIndex = 0;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 1;
            // 
            // gridColumnOrt
            // 
            this.gridColumnOrt.Caption = "Ort";
            this.gridColumnOrt.FieldName = "Ort";
            this.gridColumnOrt.Name = "gridColumnOrt";
            this.gridColumnOrt.Visible = true;
            this.gridColumnOrt.VisibleIndex = 2;
            // 
            // dateEditDunningDate
            // 
            this.dateEditDunningDate.EditValue = null;
            this.dateEditDunningDate.Location = new System.Drawing.Point(128, 13);
            this.dateEditDunningDate.Name = "dateEditDunningDate";
            this.dateEditDunningDate.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.dateEditDunningDate.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditDunningDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEditDunningDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DateTime)});
            this.dateEditDunningDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDunningDate.Properties.ShowWeekNumbers = true;
            this.dateEditDunningDate.Size = new System.Drawing.Size(173, 20);
            this.dateEditDunningDate.TabIndex = 10;
            this.dateEditDunningDate.Validation.Mandatory = true;
            this.dateEditDunningDate.Value = null;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(26, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Firma";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Mahndatum";
            // 
            // wpFinish
            // 
            this.wpFinish.Controls.Add(this.checkEditOpenDunningRunEditView);
            this.wpFinish.Controls.Add(this.checkEditOpenDunningRunJournalReport);
            this.wpFinish.FinishText = "Sie haben den Mahnlauf-Assistenten erfolgreich abgeschlossen.";
            this.wpFinish.Name = "wpFinish";
            this.wpFinish.Size = new System.Drawing.Size(456, 279);
            this.wpFinish.Text = "Fertigstellen des Mahnlauf-Assistenten";
            // 
            // checkEditOpenDunningRunEditView
            // 
            this.checkEditOpenDunningRunEditView.EditValue = true;
            this.checkEditOpenDunningRunEditView.Location = new System.Drawing.Point(12, 89);
            this.checkEditOpenDunningRunEditView.Name = "checkEditOpenDunningRunEditView";
            this.checkEditOpenDunningRunEditView.Properties.Caption = "Mahnlauf-Bearbeitungs Ansicht öffnen";
            this.checkEditOpenDunningRunEditView.Size = new System.Drawing.Size(225, 18);
            this.checkEditOpenDunningRunEditView.TabIndex = 5;
            // 
            // checkEditOpenDunningRunJournalReport
            // 
            this.checkEditOpenDunningRunJournalReport.Location = new System.Drawing.Point(12, 114);
            this.checkEditOpenDunningRunJournalReport.Name = "checkEditOpenDunningRunJournalReport";
            this.checkEditOpenDunningRunJournalReport.Properties.Caption = "Mahnlauf-Journal Report anzeigen";
            this.checkEditOpenDunningRunJournalReport.Size = new System.Drawing.Size(225, 18);
            this.checkEditOpenDunningRunJournalReport.TabIndex = 3;
            // 
            // wpDunningProgress
            // 
            this.wpDunningProgress.DescriptionText = "Dieser Schritt kann einige Sekunden dauern. Bitte warten Sie.";
            this.wpDunningProgress.Name = "wpDunningProgress";
            this.wpDunningProgress.Size = new System.Drawing.Size(641, 268);
            this.wpDunningProgress.Text = "Mahnlauf wird durchgeführt. Mahnungen werden erstellt.";
            // 
            // wpNoDunningsCreated
            // 
            this.wpNoDunningsCreated.Controls.Add(this.labelControl3);
            this.wpNoDunningsCreated.DescriptionText = "Für Ihre Auswahlkriterien wurden keine mahnbaren Rechnungen gefunden.";
            this.wpNoDunningsCreated.Name = "wpNoDunningsCreated";
            this.wpNoDunningsCreated.Size = new System.Drawing.Size(641, 268);
            this.wpNoDunningsCreated.Text = "Keine mahnbare Rechnungen gefunden";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(405, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Kehren Sie zur \"Mahnlauf-Optionen\" Seite zurück und ändern Sie dort Ihre Eingaben.";
            // 
            // DunningWizardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(673, 411);
            this.Controls.Add(this.wizardControlMain);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DunningWizardView.IconOptions.Icon")));
            this.Name = "DunningWizardView";
            this.Text = "Mahnassistent";
            this.WindowTitle = "Mahnassistent";
            this.WizardControl = this.wizardControlMain;
            ((System.ComponentModel.ISupportInitialize)(this.wizardControlMain)).EndInit();
            this.wizardControlMain.ResumeLayout(false);
            this.wpDunningInput.ResumeLayout(false);
            this.wpDunningInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDunningDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDunningDate.Properties)).EndInit();
            this.wpFinish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenDunningRunEditView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenDunningRunJournalReport.Properties)).EndInit();
            this.wpNoDunningsCreated.ResumeLayout(false);
            this.wpNoDunningsCreated.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        internal DevExpress.XtraWizard.WizardPage wpDunningProgress;
        internal DevExpress.XtraWizard.WizardControl wizardControlMain;
        internal DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        internal DevExpress.XtraWizard.WizardPage wpDunningInput;
        internal DevExpress.XtraWizard.CompletionWizardPage wpFinish;
        internal DevExpress.XtraEditors.SimpleButton btnMarkAll;
        internal DevExpress.XtraGrid.GridControl gridControlFirma;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridViewFirma;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnNr;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnOrt;
        internal Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditDunningDate;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.CheckEdit checkEditOpenDunningRunEditView;
        internal DevExpress.XtraEditors.CheckEdit checkEditOpenDunningRunJournalReport;
        internal DevExpress.XtraWizard.WizardPage wpNoDunningsCreated;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
