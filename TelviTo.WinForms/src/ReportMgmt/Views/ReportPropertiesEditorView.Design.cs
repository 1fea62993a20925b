/*
 * Lays out the report properties dialog: a layout control fills the form above the inherited
 * footer panel and holds a one-line name editor and a multi-line description editor. The name
 * editor has a not-blank rule on a validation provider in manual mode. That rule is therefore
 * checked only when Validate is called, which OnFormClosing in the other half of this class does
 * on OK.
 */
namespace TelviTo.WinForms.ReportMgmt.Views
{
    partial class ReportPropertiesEditorView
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
                // The validation provider was created with this container, so disposing the
                // container also releases it.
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
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.textEditBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBezeichnung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBeschreibung = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBeschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFooter
            // 
            this.panelFooter.Location = new System.Drawing.Point(0, 163);
            this.panelFooter.Size = new System.Drawing.Size(514, 34);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.AllowCustomization = false;
            this.layoutControlMain.Controls.Add(this.memoEdit1);
            this.layoutControlMain.Controls.Add(this.textEditBezeichnung);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(514, 163);
            this.layoutControlMain.TabIndex = 1;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(80, 36);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(422, 115);
            this.memoEdit1.StyleController = this.layoutControlMain;
            this.memoEdit1.TabIndex = 5;
            // 
            // textEditBezeichnung
            // 
            this.textEditBezeichnung.Location = new System.Drawing.Point(80, 12);
            this.textEditBezeichnung.Name = "textEditBezeichnung";
            this.textEditBezeichnung.Size = new System.Drawing.Size(422, 20);
            this.textEditBezeichnung.StyleController = this.layoutControlMain;
            this.textEditBezeichnung.TabIndex = 4;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Geben Sie eine gültige Name ein!";
            this.dxValidationProvider1.SetValidationRule(this.textEditBezeichnung, conditionValidationRule1);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBezeichnung,
            this.layoutControlItemBeschreibung});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(514, 163);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemBezeichnung
            // 
            this.layoutControlItemBezeichnung.Control = this.textEditBezeichnung;
            this.layoutControlItemBezeichnung.CustomizationFormText = "Name";
            this.layoutControlItemBezeichnung.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBezeichnung.Name = "layoutControlItemBezeichnung";
            this.layoutControlItemBezeichnung.Size = new System.Drawing.Size(494, 24);
            this.layoutControlItemBezeichnung.Text = "Name";
            this.layoutControlItemBezeichnung.TextSize = new System.Drawing.Size(64, 13);
            // 
            // layoutControlItemBeschreibung
            // 
            this.layoutControlItemBeschreibung.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.layoutControlItemBeschreibung.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.layoutControlItemBeschreibung.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemBeschreibung.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemBeschreibung.Control = this.memoEdit1;
            this.layoutControlItemBeschreibung.CustomizationFormText = "Beschreibung";
            this.layoutControlItemBeschreibung.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemBeschreibung.Name = "layoutControlItemBeschreibung";
            this.layoutControlItemBeschreibung.Size = new System.Drawing.Size(494, 119);
            this.layoutControlItemBeschreibung.Text = "Beschreibung";
            this.layoutControlItemBeschreibung.TextSize = new System.Drawing.Size(64, 13);
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
            // 
            // ReportPropertiesEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(514, 197);
            this.Controls.Add(this.layoutControlMain);
            this.Name = "ReportPropertiesEditorView";
            this.Text = "Reportinformationen bearbeiten";
            this.Controls.SetChildIndex(this.panelFooter, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBeschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEditBezeichnung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBezeichnung;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBeschreibung;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    }
}
