/*
 * Lists four edit views, for customer, contact, product and company, under customization.
 */
namespace Lorsanix.Common.Customization
{
    public enum CustomizableEditViews
    {
        CustomerEditView,
        ContactEditView,
        ProductEditView,
        CompanyEditView,
    }
}
