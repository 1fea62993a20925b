namespace Lorsanix.Master.LicenseManagement.WPF.View
{
    /// <summary>
    /// Interaction logic for ChangePasswordView
    /// </summary>
    public partial class ChangePasswordView
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangePasswordView"/> class.
        /// </summary>
        public ChangePasswordView()
        {
            // Builds the password fields from the markup; reading and comparing them happens
            // outside this class.
            InitializeComponent();
        }

        #endregion
    }
}
