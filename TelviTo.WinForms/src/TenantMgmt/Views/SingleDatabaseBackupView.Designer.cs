namespace TelviTo.WinForms.TenantMgmt.Views
{
    partial class SingleDatabaseBackupView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleDatabaseBackupView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.svgImageBox3 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelSourceInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelFooter = new DevExpress.XtraEditors.PanelControl();
            this.verticalLine = new DevExpress.XtraEditors.LabelControl();
            this.btnZurueck = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditBackupFileName = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageDatabaseInfo = new DevExpress.XtraTab.XtraTabPage();
            this.popupSqlServerFolderStructure = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeListSqlServerFolderStructure = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnFolder = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.popupEditBackupPath = new DevExpress.XtraEditors.PopupContainerEdit();
            this.xtraTabPageDatabaseCopyProgress = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDatabaseCopyError = new DevExpress.XtraTab.XtraTabPage();
            this.svgImageBox2 = new DevExpress.XtraEditors.SvgImageBox();
            this.memoEditMessageBodyCopyError = new DevExpress.XtraEditors.MemoEdit();
            this.labelMessageTitleCopyError = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageDatabaseCopySuccess = new DevExpress.XtraTab.XtraTabPage();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelMessageTitleCopySuccess = new DevExpress.XtraEditors.LabelControl();
            this.svgImageCollectionMain = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackupFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageDatabaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupSqlServerFolderStructure)).BeginInit();
            this.popupSqlServerFolderStructure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSqlServerFolderStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditBackupPath.Properties)).BeginInit();
            this.xtraTabPageDatabaseCopyError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMessageBodyCopyError.Properties)).BeginInit();
            this.xtraTabPageDatabaseCopySuccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.Controls.Add(this.svgImageBox3);
            this.panelHeader.Controls.Add(this.labelSourceInfo);
            this.panelHeader.Controls.Add(this.labelControl1);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelHeader.LookAndFeel.UseWindowsXPTheme = true;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(477, 66);
            this.panelHeader.TabIndex = 0;
            // 
            // svgImageBox3
            // 
            this.svgImageBox3.Location = new System.Drawing.Point(7, 7);
            this.svgImageBox3.Name = "svgImageBox3";
            this.svgImageBox3.Size = new System.Drawing.Size(60, 49);
            this.svgImageBox3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox3.SvgImage")));
            this.svgImageBox3.TabIndex = 3;
            this.svgImageBox3.Text = "svgImageBox3";
            // 
            // labelSourceInfo
            // 
            this.labelSourceInfo.Location = new System.Drawing.Point(94, 36);
            this.labelSourceInfo.Name = "labelSourceInfo";
            this.labelSourceInfo.Size = new System.Drawing.Size(41, 13);
            this.labelSourceInfo.TabIndex = 2;
            this.labelSourceInfo.Text = "[Source]";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(73, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(142, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Sichere Datenbank";
            // 
            // panelFooter
            // 
            this.panelFooter.Controls.Add(this.verticalLine);
            this.panelFooter.Controls.Add(this.btnZurueck);
            this.panelFooter.Controls.Add(this.btnAbbrechen);
            this.panelFooter.Controls.Add(this.btnOk);
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFooter.Location = new System.Drawing.Point(0, 243);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(477, 47);
            this.panelFooter.TabIndex = 1;
            // 
            // verticalLine
            // 
            this.verticalLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.verticalLine.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.verticalLine.LineVisible = true;
            this.verticalLine.Location = new System.Drawing.Point(293, 12);
            this.verticalLine.Name = "verticalLine";
            this.verticalLine.Size = new System.Drawing.Size(10, 23);
            this.verticalLine.TabIndex = 3;
            // 
            // btnZurueck
            // 
            this.btnZurueck.Location = new System.Drawing.Point(212, 12);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(75, 23);
            this.btnZurueck.TabIndex = 2;
            this.btnZurueck.Text = "&Zurück";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.Location = new System.Drawing.Point(390, 12);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(309, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Ok";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Backup Datei";
            // 
            // textEditBackupFileName
            // 
            this.textEditBackupFileName.Location = new System.Drawing.Point(105, 19);
            this.textEditBackupFileName.Name = "textEditBackupFileName";
            this.textEditBackupFileName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditBackupFileName.Size = new System.Drawing.Size(335, 20);
            this.textEditBackupFileName.TabIndex = 3;
            this.textEditBackupFileName.Validation.Mandatory = false;
            this.textEditBackupFileName.Value = null;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(71, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Backup Ordner";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 66);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseInfo;
            this.xtraTabControlMain.Size = new System.Drawing.Size(477, 177);
            this.xtraTabControlMain.TabIndex = 5;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDatabaseInfo,
            this.xtraTabPageDatabaseCopyProgress,
            this.xtraTabPageDatabaseCopyError,
            this.xtraTabPageDatabaseCopySuccess});
            // 
            // xtraTabPageDatabaseInfo
            // 
            this.xtraTabPageDatabaseInfo.Controls.Add(this.popupSqlServerFolderStructure);
            this.xtraTabPageDatabaseInfo.Controls.Add(this.popupEditBackupPath);
            this.xtraTabPageDatabaseInfo.Controls.Add(this.textEditBackupFileName);
            this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl2);
            this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl3);
            this.xtraTabPageDatabaseInfo.Name = "xtraTabPageDatabaseInfo";
            this.xtraTabPageDatabaseInfo.Size = new System.Drawing.Size(475, 154);
            this.xtraTabPageDatabaseInfo.Text = "Input";
            // 
            // popupSqlServerFolderStructure
            // 
            this.popupSqlServerFolderStructure.Controls.Add(this.treeListSqlServerFolderStructure);
            this.popupSqlServerFolderStructure.Location = new System.Drawing.Point(105, 71);
            this.popupSqlServerFolderStructure.Name = "popupSqlServerFolderStructure";
            this.popupSqlServerFolderStructure.Size = new System.Drawing.Size(335, 73);
            this.popupSqlServerFolderStructure.TabIndex = 5;
            // 
            // treeListSqlServerFolderStructure
            // 
            this.treeListSqlServerFolderStructure.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnFolder});
            this.treeListSqlServerFolderStructure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListSqlServerFolderStructure.Location = new System.Drawing.Point(0, 0);
            this.treeListSqlServerFolderStructure.Name = "treeListSqlServerFolderStructure";
            this.treeListSqlServerFolderStructure.OptionsBehavior.Editable = false;
            this.treeListSqlServerFolderStructure.OptionsMenu.EnableColumnMenu = false;
            this.treeListSqlServerFolderStructure.OptionsMenu.EnableFooterMenu = false;
            this.treeListSqlServerFolderStructure.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListSqlServerFolderStructure.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListSqlServerFolderStructure.OptionsView.ShowColumns = false;
            this.treeListSqlServerFolderStructure.OptionsView.ShowHorzLines = false;
            this.treeListSqlServerFolderStructure.OptionsView.ShowIndicator = false;
            this.treeListSqlServerFolderStructure.OptionsView.ShowVertLines = false;
            this.treeListSqlServerFolderStructure.SelectImageList = this.svgImageCollectionMain;
            this.treeListSqlServerFolderStructure.Size = new System.Drawing.Size(335, 73);
            this.treeListSqlServerFolderStructure.TabIndex = 0;
            // 
            // treeListColumnFolder
            // 
            this.treeListColumnFolder.Caption = "Ordner";
            this.treeListColumnFolder.FieldName = "Ordner";
            this.treeListColumnFolder.MinWidth = 33;
            this.treeListColumnFolder.Name = "treeListColumnFolder";
            this.treeListColumnFolder.Visible = true;
            this.treeListColumnFolder.VisibleIndex = 0;
            // 
            // popupEditBackupPath
            // 
            this.popupEditBackupPath.Location = new System.Drawing.Point(105, 45);
            this.popupEditBackupPath.Name = "popupEditBackupPath";
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(14, 14);
            this.popupEditBackupPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.popupEditBackupPath.Properties.PopupControl = this.popupSqlServerFolderStructure;
            this.popupEditBackupPath.Properties.PopupFormMinSize = new System.Drawing.Size(335, 100);
            this.popupEditBackupPath.Properties.PopupFormSize = new System.Drawing.Size(335, 240);
            this.popupEditBackupPath.Properties.ShowPopupCloseButton = false;
            this.popupEditBackupPath.Size = new System.Drawing.Size(335, 22);
            this.popupEditBackupPath.TabIndex = 4;
            // 
            // xtraTabPageDatabaseCopyProgress
            // 
            this.xtraTabPageDatabaseCopyProgress.Name = "xtraTabPageDatabaseCopyProgress";
            this.xtraTabPageDatabaseCopyProgress.Size = new System.Drawing.Size(475, 154);
            this.xtraTabPageDatabaseCopyProgress.Text = "Progress";
            // 
            // xtraTabPageDatabaseCopyError
            // 
            this.xtraTabPageDatabaseCopyError.Controls.Add(this.svgImageBox2);
            this.xtraTabPageDatabaseCopyError.Controls.Add(this.memoEditMessageBodyCopyError);
            this.xtraTabPageDatabaseCopyError.Controls.Add(this.labelMessageTitleCopyError);
            this.xtraTabPageDatabaseCopyError.Name = "xtraTabPageDatabaseCopyError";
            this.xtraTabPageDatabaseCopyError.Size = new System.Drawing.Size(475, 154);
            this.xtraTabPageDatabaseCopyError.Text = "Error";
            // 
            // svgImageBox2
            // 
            this.svgImageBox2.Location = new System.Drawing.Point(11, 10);
            this.svgImageBox2.Name = "svgImageBox2";
            this.svgImageBox2.Size = new System.Drawing.Size(53, 44);
            this.svgImageBox2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox2.SvgImage")));
            this.svgImageBox2.TabIndex = 2;
            this.svgImageBox2.Text = "svgImageBox2";
            // 
            // memoEditMessageBodyCopyError
            // 
            this.memoEditMessageBodyCopyError.Location = new System.Drawing.Point(70, 48);
            this.memoEditMessageBodyCopyError.Name = "memoEditMessageBodyCopyError";
            this.memoEditMessageBodyCopyError.Properties.ReadOnly = true;
            this.memoEditMessageBodyCopyError.Size = new System.Drawing.Size(392, 96);
            this.memoEditMessageBodyCopyError.TabIndex = 1;
            // 
            // labelMessageTitleCopyError
            // 
            this.labelMessageTitleCopyError.Location = new System.Drawing.Point(70, 24);
            this.labelMessageTitleCopyError.Name = "labelMessageTitleCopyError";
            this.labelMessageTitleCopyError.Size = new System.Drawing.Size(323, 13);
            this.labelMessageTitleCopyError.TabIndex = 0;
            this.labelMessageTitleCopyError.Text = "Beim Versuch, die Datenbank zu sichern, ist ein Fehler aufgetreten.";
            // 
            // xtraTabPageDatabaseCopySuccess
            // 
            this.xtraTabPageDatabaseCopySuccess.Controls.Add(this.svgImageBox1);
            this.xtraTabPageDatabaseCopySuccess.Controls.Add(this.labelMessageTitleCopySuccess);
            this.xtraTabPageDatabaseCopySuccess.Name = "xtraTabPageDatabaseCopySuccess";
            this.xtraTabPageDatabaseCopySuccess.Size = new System.Drawing.Size(475, 154);
            this.xtraTabPageDatabaseCopySuccess.Text = "Success";
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(11, 15);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(53, 44);
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 3;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // labelMessageTitleCopySuccess
            // 
            this.labelMessageTitleCopySuccess.Location = new System.Drawing.Point(70, 26);
            this.labelMessageTitleCopySuccess.Name = "labelMessageTitleCopySuccess";
            this.labelMessageTitleCopySuccess.Size = new System.Drawing.Size(208, 13);
            this.labelMessageTitleCopySuccess.TabIndex = 2;
            this.labelMessageTitleCopySuccess.Text = "Die Datenbank wurde erfolgreich gesichert.";
            // 
            // SingleDatabaseBackupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 290);
            this.ControlBox = false;
            this.Controls.Add(this.xtraTabControlMain);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.panelHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SingleDatabaseBackupView.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SingleDatabaseBackupView";
            this.Text = "Datenbank sichern";
            this.WindowTitle = "Datenbank sichern";
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            this.panelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackupFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageDatabaseInfo.ResumeLayout(false);
            this.xtraTabPageDatabaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupSqlServerFolderStructure)).EndInit();
            this.popupSqlServerFolderStructure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListSqlServerFolderStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditBackupPath.Properties)).EndInit();
            this.xtraTabPageDatabaseCopyError.ResumeLayout(false);
            this.xtraTabPageDatabaseCopyError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMessageBodyCopyError.Properties)).EndInit();
            this.xtraTabPageDatabaseCopySuccess.ResumeLayout(false);
            this.xtraTabPageDatabaseCopySuccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelFooter;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelSourceInfo;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditBackupFileName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseCopyProgress;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseCopyError;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseCopySuccess;
        private DevExpress.XtraEditors.LabelControl verticalLine;
        private DevExpress.XtraEditors.SimpleButton btnZurueck;
        private DevExpress.XtraEditors.LabelControl labelMessageTitleCopyError;
        private DevExpress.XtraEditors.LabelControl labelMessageTitleCopySuccess;
        private DevExpress.XtraEditors.MemoEdit memoEditMessageBodyCopyError;
        private DevExpress.XtraEditors.PopupContainerEdit popupEditBackupPath;
        private DevExpress.XtraEditors.PopupContainerControl popupSqlServerFolderStructure;
        private DevExpress.XtraTreeList.TreeList treeListSqlServerFolderStructure;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnFolder;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox3;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox2;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionMain;
    }
}
