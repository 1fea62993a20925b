using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Database.Data;

namespace Lorsanix.Common.Views
{
    /// <summary>
    /// Shown at start when a database does not have the version this program needs: the user can
    /// start the update wizard, choose another database, or end the program (close).
    /// </summary>
    public class DatabaseVersionView : XtraForm
    {
        public DatabaseVersionView(IDatabaseVersionValidator databaseVersionValidator)
        {
            Text = "Datenbank-Version";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 340);
            MinimizeBox = MaximizeBox = false;

            var labelInfo = new LabelControl
            {
                Text = "Die Version der Datenbanken passt nicht zu dieser Programmversion.",
                Dock = DockStyle.Top,
                Padding = new Padding(8)
            };

            var versionControl = new DatabaseVersionViewControl { Dock = DockStyle.Fill };
            versionControl.FillTree(databaseVersionValidator);

            var buttonUpgrade = new SimpleButton { Text = "Datenbanken aktualisieren", Size = new Size(170, 26) };
            buttonUpgrade.Click += (sender, e) => { RunDatabaseUpgradeWizard = true; DialogResult = DialogResult.OK; };

            var buttonSelection = new SimpleButton { Text = "Andere Datenbank wählen", Size = new Size(170, 26) };
            buttonSelection.Click += (sender, e) => { ShowDatabaseSelection = true; DialogResult = DialogResult.OK; };

            var buttonExit = new SimpleButton { Text = "Beenden", Size = new Size(100, 26), DialogResult = DialogResult.Cancel };

            var buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            buttonPanel.Controls.AddRange(new Control[] { buttonExit, buttonSelection, buttonUpgrade });

            // An old master database can only be updated by the wizard; a master database that is
            // newer than the program cannot be updated at all.
            var master = databaseVersionValidator?.MasterDatabase;
            buttonUpgrade.Enabled = master == null || master.Version <= master.ExpectedVersion;

            Controls.Add(versionControl);
            Controls.Add(labelInfo);
            Controls.Add(buttonPanel);
            CancelButton = buttonExit;
        }

        public bool RunDatabaseUpgradeWizard { get; private set; }

        public bool ShowDatabaseSelection { get; private set; }
    }
}
