namespace TelviTo.WinForms.Shell.Controls
{
    partial class SystemMenuControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemMenuControl));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.buttonUserManagement = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRoleManagement = new DevExpress.XtraEditors.SimpleButton();
            this.buttonTenantManagement = new DevExpress.XtraEditors.SimpleButton();
            this.buttonLicenseManager = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxCheckBetaVersions = new System.Windows.Forms.CheckBox();
            this.checkBoxAutomaticCheckForUpdates = new System.Windows.Forms.CheckBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(15, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(162, 23);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "<size=+6>System-Verwaltung</size>";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineColor = System.Drawing.Color.Silver;
            this.labelControl2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(15, 35);
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(415, 10);
            this.labelControl2.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.AllowHtmlString = true;
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl7.Location = new System.Drawing.Point(131, 146);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(219, 57);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "<size=+3><b>Rollen-Verwaltung</b></size>\r\n- Hinzufügen, Bearbeiten, Löschen von Rollen\r\n- Benutzer-Rollen Zuweisung\r\n- Menü-Design\r\n\r\n";
            // 
            // labelControl8
            // 
            this.labelControl8.AllowHtmlString = true;
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl8.Location = new System.Drawing.Point(131, 241);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(267, 44);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "<size=+3><b>Mandanten-Verwaltung</b></size>\r\n- Mandaten (Datenbanken) sichern, wiederherstellen\r\n- Neue Mandanten (leer oder mit Demo-Daten) erstellen\r\n\r\n";
            // 
            // labelControl9
            // 
            this.labelControl9.AllowHtmlString = true;
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl9.Location = new System.Drawing.Point(131, 336);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(181, 57);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "<size=+3><b>Lizenz Manager</b></size>\r\n- Test-Lizenz online beantragen\r\n- Produktive-Lizenz online beantragen\r\n- Produktive-Lizenz aktivieren";
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl10.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new System.Drawing.Point(436, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(22, 547);
            this.labelControl10.TabIndex = 7;
            // 
            // buttonUserManagement
            // 
            this.buttonUserManagement.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.buttonUserManagement.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonUserManagement.Appearance.Options.UseBackColor = true;
            this.buttonUserManagement.Appearance.Options.UseTextOptions = true;
            this.buttonUserManagement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonUserManagement.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonUserManagement.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonUserManagement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonUserManagement.ImageOptions.SvgImage")));
            this.buttonUserManagement.Location = new System.Drawing.Point(15, 51);
            this.buttonUserManagement.Name = "buttonUserManagement";
            this.buttonUserManagement.Size = new System.Drawing.Size(90, 70);
            this.buttonUserManagement.TabIndex = 10;
            this.buttonUserManagement.Text = "<size=+3><b>Benutzer-Verwaltung</b></size>\r\n- Hinzufügen, Bearbeiten, Löschen von Benutzern\r\n- Zugriffsberechtigung auf Mandanten-Ebene \r\n- Rollenzuweisung\r\n\r\n";
            // 
            // buttonRoleManagement
            // 
            this.buttonRoleManagement.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonRoleManagement.Appearance.Options.UseBackColor = true;
            this.buttonRoleManagement.Appearance.Options.UseTextOptions = true;
            this.buttonRoleManagement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonRoleManagement.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonRoleManagement.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonRoleManagement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonRoleManagement.ImageOptions.SvgImage")));
            this.buttonRoleManagement.Location = new System.Drawing.Point(15, 146);
            this.buttonRoleManagement.Name = "buttonRoleManagement";
            this.buttonRoleManagement.Size = new System.Drawing.Size(90, 70);
            this.buttonRoleManagement.TabIndex = 10;
            // 
            // buttonTenantManagement
            // 
            this.buttonTenantManagement.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonTenantManagement.Appearance.Options.UseBackColor = true;
            this.buttonTenantManagement.Appearance.Options.UseTextOptions = true;
            this.buttonTenantManagement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonTenantManagement.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonTenantManagement.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonTenantManagement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonTenantManagement.ImageOptions.SvgImage")));
            this.buttonTenantManagement.Location = new System.Drawing.Point(15, 241);
            this.buttonTenantManagement.Name = "buttonTenantManagement";
            this.buttonTenantManagement.Size = new System.Drawing.Size(90, 70);
            this.buttonTenantManagement.TabIndex = 10;
            // 
            // buttonLicenseManager
            // 
            this.buttonLicenseManager.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonLicenseManager.Appearance.Options.UseBackColor = true;
            this.buttonLicenseManager.Appearance.Options.UseTextOptions = true;
            this.buttonLicenseManager.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonLicenseManager.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonLicenseManager.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonLicenseManager.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonLicenseManager.ImageOptions.SvgImage")));
            this.buttonLicenseManager.Location = new System.Drawing.Point(15, 336);
            this.buttonLicenseManager.Name = "buttonLicenseManager";
            this.buttonLicenseManager.Size = new System.Drawing.Size(90, 70);
            this.buttonLicenseManager.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.LineColor = System.Drawing.Color.Silver;
            this.labelControl4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(15, 127);
            this.labelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl4.LookAndFeel.UseWindowsXPTheme = true;
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(415, 13);
            this.labelControl4.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.LineColor = System.Drawing.Color.Silver;
            this.labelControl5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(15, 222);
            this.labelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl5.LookAndFeel.UseWindowsXPTheme = true;
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(415, 13);
            this.labelControl5.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.LineColor = System.Drawing.Color.Silver;
            this.labelControl6.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(15, 317);
            this.labelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl6.LookAndFeel.UseWindowsXPTheme = true;
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(415, 13);
            this.labelControl6.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.AllowHtmlString = true;
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl3.Location = new System.Drawing.Point(131, 51);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(239, 57);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "<size=+3><b>Benutzer-Verwaltung</b></size>\r\n- Hinzufügen, Bearbeiten, Löschen von Benutzern\r\n- Zugriffsberechtigung auf Mandanten-Ebene \r\n- Rollenzuweisung\r\n\r\n";
            // 
            // checkBoxCheckBetaVersions
            // 
            this.checkBoxCheckBetaVersions.AutoSize = true;
            this.checkBoxCheckBetaVersions.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCheckBetaVersions.Checked = global::TelviTo.WinForms.Properties.Settings.Default.IncludeBetaVersionsInUpdateCheck;
            this.checkBoxCheckBetaVersions.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TelviTo.WinForms.Properties.Settings.Default, "IncludeBetaVersionsInUpdateCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxCheckBetaVersions.Location = new System.Drawing.Point(464, 78);
            this.checkBoxCheckBetaVersions.Name = "checkBoxCheckBetaVersions";
            this.checkBoxCheckBetaVersions.Size = new System.Drawing.Size(156, 17);
            this.checkBoxCheckBetaVersions.TabIndex = 11;
            this.checkBoxCheckBetaVersions.Text = "Beta Versionen installieren.";
            this.checkBoxCheckBetaVersions.UseVisualStyleBackColor = false;
            // 
            // checkBoxAutomaticCheckForUpdates
            // 
            this.checkBoxAutomaticCheckForUpdates.AutoSize = true;
            this.checkBoxAutomaticCheckForUpdates.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAutomaticCheckForUpdates.Checked = global::TelviTo.WinForms.Properties.Settings.Default.AutomaticCheckForUpdates;
            this.checkBoxAutomaticCheckForUpdates.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutomaticCheckForUpdates.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TelviTo.WinForms.Properties.Settings.Default, "AutomaticCheckForUpdates", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxAutomaticCheckForUpdates.Location = new System.Drawing.Point(464, 55);
            this.checkBoxAutomaticCheckForUpdates.Name = "checkBoxAutomaticCheckForUpdates";
            this.checkBoxAutomaticCheckForUpdates.Size = new System.Drawing.Size(328, 17);
            this.checkBoxAutomaticCheckForUpdates.TabIndex = 12;
            this.checkBoxAutomaticCheckForUpdates.Text = "Automatisch beim Applikations-Start nach Updates überprüfen.";
            this.checkBoxAutomaticCheckForUpdates.UseVisualStyleBackColor = false;
            // 
            // labelControl11
            // 
            this.labelControl11.AllowHtmlString = true;
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(464, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(149, 23);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "<size=+6>Software-Updates</size>";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.LineColor = System.Drawing.Color.Silver;
            this.labelControl12.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.labelControl12.LineVisible = true;
            this.labelControl12.Location = new System.Drawing.Point(464, 35);
            this.labelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl12.LookAndFeel.UseWindowsXPTheme = true;
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(415, 10);
            this.labelControl12.TabIndex = 7;
            // 
            // SystemMenuControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxCheckBetaVersions);
            this.Controls.Add(this.checkBoxAutomaticCheckForUpdates);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.buttonLicenseManager);
            this.Controls.Add(this.buttonTenantManagement);
            this.Controls.Add(this.buttonRoleManagement);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonUserManagement);
            this.Name = "SystemMenuControl";
            this.Size = new System.Drawing.Size(926, 553);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton buttonUserManagement;
        private DevExpress.XtraEditors.SimpleButton buttonRoleManagement;
        private DevExpress.XtraEditors.SimpleButton buttonTenantManagement;
        private DevExpress.XtraEditors.SimpleButton buttonLicenseManager;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.CheckBox checkBoxCheckBetaVersions;
        private System.Windows.Forms.CheckBox checkBoxAutomaticCheckForUpdates;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
    }
}
