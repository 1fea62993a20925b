namespace Lorsanix.Master.LicenseManagement.WPF.View
{
    /// <summary>
    /// Interaction logic for AuthenticatedActionsView
    /// </summary>
    public partial class AuthenticatedActionsView
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticatedActionsView"/> class.
        /// </summary>
        public AuthenticatedActionsView()
        {
            // Builds the element tree from the markup; this view has no code-behind logic beyond
            // that.
            InitializeComponent();
        }

        #endregion
    }
}
