namespace Lorsanix.Master.LicenseManagement.WPF.View
{
    using System.Windows;
    using System.Windows.Controls;

    using GalaSoft.MvvmLight.Command;

    /// <summary>
    /// Interaction logic for AnonymousActionsView
    /// </summary>
    public partial class AnonymousActionsView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AnonymousActionsView"/> class.
        /// </summary>
        public AnonymousActionsView()
        {
            // Named controls such as textBoxEmailAddress and passwordBox are assigned here, so the
            // focus command must be created after this call.
            InitializeComponent();
            // Picks the first field still needing input, so a prefilled e-mail address sends the
            // caret straight to the password box.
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

            // Focus is applied on Loaded because Focus has no effect before the control is in the
            // visual tree.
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
