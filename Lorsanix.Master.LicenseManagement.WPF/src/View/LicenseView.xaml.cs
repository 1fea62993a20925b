namespace Lorsanix.Master.LicenseManagement.WPF.View
{
    /// <summary>
    /// Interaction logic for LicenseView
    /// </summary>
    public partial class LicenseView
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseView"/> class.
        /// </summary>
        public LicenseView()
        {
            // Builds the element tree from the markup; display of licence data is driven by
            // binding, not code here.
            InitializeComponent();
        }

        #endregion
    }
}
