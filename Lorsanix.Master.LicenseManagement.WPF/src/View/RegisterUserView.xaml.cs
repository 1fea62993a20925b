/*
 * Code-behind for the register-user view; its constructor only calls InitializeComponent, so all
 * controls and bindings come from the XAML markup.
 */
namespace Lorsanix.Master.LicenseManagement.WPF.View
{
   using System.Windows;
   using System.Windows.Controls;
   using DevExpress.Xpf.Editors;
   using DevExpress.Xpf.LayoutControl;
   using ViewModel;

   /// <summary>
   /// Interaktionslogik für RegisterUserView.xaml
   /// </summary>
   public partial class RegisterUserView : UserControl
   {
      public RegisterUserView()
      {
         InitializeComponent();
      }
   }
}
