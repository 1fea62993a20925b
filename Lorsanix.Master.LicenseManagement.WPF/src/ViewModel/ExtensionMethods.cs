/*
 * Formats an AddressData as a multi-line postal block: company, name, two address lines, then
 * postal code and city.
 */
namespace Lorsanix.Master.LicenseManagement.WPF.ViewModel
{
   using System.Text;
   using Lorsanix.Framework;
   using Lorsanix.Licensing.Contracts.DTOs;

   public static class ExtensionMethods
   {
      #region Methods

      public static string GetFullAddress(this AddressData address)
      {
         var sb = new StringBuilder();
         sb.AppendLine(address.Companyname);
         // Trim drops the joining space when one part is empty, e.g. Postalcode "12345" with an
         // empty City gives "12345 ", trimmed to "12345".
         sb.AppendLine(string.Format("{0} {1}", address.Firstname, address.Lastname).Trim());
         sb.AppendLine(address.Addressline1);
         sb.AppendLine(address.Addressline2);
         sb.AppendLine(string.Format("{0} {1}", address.Postalcode, address.City).Trim());

         return sb.ToString().RemoveEmptyLines();
      }

      #endregion
   }
}
