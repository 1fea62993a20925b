/*
 * A dialog form that hosts one docked SQL Server connection control and exposes that control's
 * settings and results as its own properties. Every property reads or writes the control directly,
 * so the form holds no state of its own and a value set here takes effect on the control at once.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.Common.Views
{
    using TelviTo.WinForms.Common.Controls;

    public partial class DatabaseConnectionView : XtraForm
    {
        public DatabaseConnectionView()
        {
            // The control is created inside InitializeComponent, so the button mapping below must
            // come after this call.
            this.InitializeComponent();

            // Mapping the control's buttons onto the form lets Enter and Escape on the form
            // trigger them.
            this.AcceptButton = this.sqlServerConnectionControl.AcceptButton;
            this.CancelButton = this.sqlServerConnectionControl.CancelButton;
        }

        public bool ShowDatabaseSelection
        {
            get => this.sqlServerConnectionControl.ShowDatabaseSelection;
            set => this.sqlServerConnectionControl.ShowDatabaseSelection = value;
        }

        public bool ShowOnlyMasterDatabases
        {
            get => this.sqlServerConnectionControl.ShowOnlyMasterDatabases;
            set => this.sqlServerConnectionControl.ShowOnlyMasterDatabases = value;
        }

        public bool AllowApplictionIntegratedSecurity
        {
            get => this.sqlServerConnectionControl.AllowApplictionIntegratedSecurity;
            set => this.sqlServerConnectionControl.AllowApplictionIntegratedSecurity = value;
        }

        public string Title
        {
            get => this.sqlServerConnectionControl.Title;
            set => this.sqlServerConnectionControl.Title = value;
        }

        public string SubTitle
        {
            get => this.sqlServerConnectionControl.SubTitle;
            set => this.sqlServerConnectionControl.SubTitle = value;
        }

        public bool ShowHeader
        {
            get => this.sqlServerConnectionControl.ShowHeader;
            set => this.sqlServerConnectionControl.ShowHeader = value;
        }

        public bool ShowButtons
        {
            get => this.sqlServerConnectionControl.ShowButtons;
            set => this.sqlServerConnectionControl.ShowButtons = value;
        }

        /// <summary>
        /// The three result values are read live from the control rather than cached. DatbaseName
        /// keeps its spelling and returns the control's DatabaseName.
        /// </summary>
        public string ConnectionString => this.sqlServerConnectionControl.ConnectionString;
        public string DatbaseName => this.sqlServerConnectionControl.DatabaseName;
        public string SqlServerInstance => this.sqlServerConnectionControl.SqlServerInstance;
    }
}
