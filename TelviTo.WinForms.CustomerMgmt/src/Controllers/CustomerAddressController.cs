using System;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Common.Controllers;
using Lorsanix.Framework.Xpo;
using TelviTo.WinForms.CustomerMgmt.EditViews;

namespace TelviTo.WinForms.CustomerMgmt.Controllers
{
    /// <summary>
    /// Keeps the address part of the customer edit view in step: postal code, city and country
    /// look each other up (PostalCodeCityCountryController), and the three address previews
    /// (customer, invoice and shipping address) show the current customer's formatted addresses
    /// after every change of the customer.
    /// </summary>
    internal class CustomerAddressController : IDisposable
    {
        private readonly CustomerEditView form;
        private readonly PostalCodeCityCountryController postalCodeCityCountryController;
        private Kunde customer;

        public CustomerAddressController(CustomerEditView form)
        {
            this.form = form;
            this.postalCodeCityCountryController = new PostalCodeCityCountryController(
                form.spinEditDataSupportMainPostalCode, form.spinEditDataSupportMainCity, form.spinEditMainCountry, null);

            form.DataManager.CurrentObjectChanged += DataManager_CurrentObjectChanged;
            AttachCustomer(form.SelectedCustomer);
        }

        private void DataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            AttachCustomer(e.BusinessObject as Kunde);
        }

        private void AttachCustomer(Kunde newCustomer)
        {
            if (customer != null)
            {
                customer.Changed -= Customer_Changed;
            }

            customer = newCustomer;

            if (customer != null)
            {
                customer.Changed += Customer_Changed;
            }

            UpdateAddresses();
        }

        private void Customer_Changed(object sender, ObjectChangeEventArgs e)
        {
            UpdateAddresses();
        }

        /// <summary>
        /// Writes the formatted addresses of the current customer into the preview memos; without
        /// a customer they are emptied.
        /// </summary>
        public void UpdateAddresses()
        {
            form.memoEditCustomerAddress.EditValue = customer?.AdresseFormatiert;
            form.memoEditInvoiceAddress.EditValue = customer?.RechnungsAdresseFormatiert;
            form.memoEditShippingAddress.EditValue = customer?.VersandAdresseFormatiert;
        }

        public void Dispose()
        {
            form.DataManager.CurrentObjectChanged -= DataManager_CurrentObjectChanged;
            AttachCustomer(null);
            postalCodeCityCountryController.Dispose();
        }
    }
}
