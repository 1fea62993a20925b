/*
 * Code-behind for the production-license request view; its constructor only calls
 * InitializeComponent, so all layout and bindings come from the XAML markup.
 */
namespace Lorsanix.Master.LicenseManagement.WPF.View
{
   using System.Windows.Controls;
   using DevExpress.Xpf.Editors;
   using DevExpress.Xpf.LayoutControl;
   using ViewModel;

   /// <summary>
   /// Interaktionslogik für RequestProductionLicenseView.xaml
   /// </summary>
   public partial class RequestProductionLicenseView : UserControl
   {
      public RequestProductionLicenseView()
      {
         InitializeComponent();
      }
   }
}
