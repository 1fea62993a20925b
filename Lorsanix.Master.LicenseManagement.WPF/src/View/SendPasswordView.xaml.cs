/*
 * Code-behind for the send-password view that moves keyboard focus into the email text box once
 * the control has loaded, through a settable relay command.
 */
namespace Lorsanix.Master.LicenseManagement.WPF.View
{
   using System.Windows;
   using System.Windows.Controls;
   using DevExpress.Xpf.LayoutControl;
   using GalaSoft.MvvmLight.Command;

   /// <summary>
   /// Interaktionslogik für SendPasswordView.xaml
   /// </summary>
   public partial class SendPasswordView : UserControl
   {
      public SendPasswordView()
      {
         InitializeComponent();

         SetFocusCommand = new RelayCommand(() => { this.textBoxEmailAddress.Focus(); });
         this.Loaded += this.LoginView_Loaded;
      }

      public RelayCommand SetFocusCommand { get; set; }

      /// <summary>
      /// Runs after the control has joined the visual tree; WPF does not give focus to an element
      /// that is not yet loaded, so focusing in the constructor would not work.
      /// </summary>
      private void LoginView_Loaded(object sender, RoutedEventArgs e)
      {
         this.SetFocusCommand.Execute(null);
      }
   }
}
