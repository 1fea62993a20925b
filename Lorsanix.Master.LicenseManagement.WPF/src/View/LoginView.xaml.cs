namespace Lorsanix.Master.LicenseManagement.WPF.View
{
    using System.Windows;
    using System.Windows.Controls;

    using GalaSoft.MvvmLight.Command;

    /// <summary>
    /// Interaction logic for LoginView
    /// </summary>
    public partial class LoginView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginView"/> class.
        /// </summary>
        public LoginView()
        {
            // Controls are created here, so the focus command below must be built after this call.
            InitializeComponent();
            // Moves focus to the e-mail box when it is empty or whitespace, otherwise to the
            // password box, so a remembered address skips ahead.
            this.SetFocusCommand = new RelayCommand(() =>
                                                        {
                                                            if (string.IsNullOrWhiteSpace(this.textBoxEmailAddress.Text))
                                                            {
                                                                this.textBoxEmailAddress.Focus();
                                                            }
                                                            else
                                                            {
                                                                this.passwordBox.Focus();
                                                            }
                                                        });

            // Runs on Loaded because Focus cannot take effect before the control is attached to
            // the visual tree.
            Loaded += this.LoginView_Loaded;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handles the Loaded event of the LoginView control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="RoutedEventArgs"/> instance containing the event data.
        /// </param>
        private void LoginView_Loaded(object sender, RoutedEventArgs e)
        {
            this.SetFocusCommand.Execute(null);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the set focus command.
        /// </summary>
        /// <value>
        /// The set focus command.
        /// </value>
        public RelayCommand SetFocusCommand { get; set; }

        #endregion
    }
}
