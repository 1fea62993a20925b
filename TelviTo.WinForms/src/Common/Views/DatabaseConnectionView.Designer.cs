namespace TelviTo.WinForms.Common.Views
{
    partial class DatabaseConnectionView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseConnectionView));
            this.sqlServerConnectionControl = new TelviTo.WinForms.Common.Controls.SqlServerConnectionControl();
            this.SuspendLayout();
            // 
            // sqlServerConnectionControl
            // 
            this.sqlServerConnectionControl.AllowApplictionIntegratedSecurity = true;
            this.sqlServerConnectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlServerConnectionControl.Location = new System.Drawing.Point(0, 0);
            this.sqlServerConnectionControl.MinimumSize = new System.Drawing.Size(380, 0);
            this.sqlServerConnectionControl.Name = "sqlServerConnectionControl";
            this.sqlServerConnectionControl.ShowButtons = true;
            this.sqlServerConnectionControl.ShowDatabaseSelection = true;
            this.sqlServerConnectionControl.ShowHeader = true;
            this.sqlServerConnectionControl.ShowOnlyMasterDatabases = true;
            this.sqlServerConnectionControl.Size = new System.Drawing.Size(506, 399);
            this.sqlServerConnectionControl.SubTitle = "Geben Sie die Optionen für eine Verbinding zu Ihrer Datenbank an.";
            this.sqlServerConnectionControl.TabIndex = 0;
            this.sqlServerConnectionControl.Title = "Datenbankverbindung definieren";
            // 
            // DatabaseConnectionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 399);
            this.Controls.Add(this.sqlServerConnectionControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatabaseConnectionView";
            this.Text = "Datenbank - Verbindung";
            this.ResumeLayout(false);
        }

        private TelviTo.WinForms.Common.Controls.SqlServerConnectionControl sqlServerConnectionControl;
    }
}
