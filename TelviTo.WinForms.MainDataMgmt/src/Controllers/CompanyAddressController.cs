/*
 * Keeps the company address label of a company edit view in step with the current record. When the
 * data manager switches records, the record is handed to an address formatter, and when the
 * formatter reports a change, its formatted text is written to the label. The controller registers
 * itself with the view for disposal, which removes both event subscriptions.
 */
using System;
using System.Windows.Forms;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.WinForms.MainDataMgmt.EditViews;

namespace TelviTo.WinForms.MainDataMgmt.Controllers
{
	internal class CompanyAddressController: IDisposable
	{
		private Boolean disposed;

		private CompanyEditView view;

		private IAddressFormatter firmenAdresse;

		internal CompanyAddressController(CompanyEditView view)
		{
			this.view = view;
			this.firmenAdresse = IoC.Resolve<IAddressFormatter>();
			this.Init();
		}

		private void Init()
		{
			this.view.RegisterDisposable(this);
			this.view.DataManager.CurrentObjectChanged += new EventHandler<BusinessEntityEventArgs>(DataManager_CurrentObjectChanged);
			this.firmenAdresse.AddressChanged += new EventHandler(FirmenAdresse_AddressChanged);
		}

		protected virtual void Dispose(Boolean disposing)
		{
			if (!this.disposed)
			{
				if (disposing)
				{
					if (view != null && view.DataManager != null)
					{
						// Removing a new delegate instance works because delegates compare equal
						// by target and method.
						view.DataManager.CurrentObjectChanged -= new EventHandler<BusinessEntityEventArgs>(DataManager_CurrentObjectChanged);
					}
					this.firmenAdresse.AddressChanged -= new EventHandler(FirmenAdresse_AddressChanged);
				}
				this.disposed = true;
			}
		}

		private void DataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
		{
			// A current object that is not a Firma sets the formatter address to null.
			this.firmenAdresse.Address = e.BusinessObject as Firma;
		}

		private void FirmenAdresse_AddressChanged(object sender, EventArgs e)
		{
			String address = this.firmenAdresse.GetAddress();

			// Prevent that the '&' is used as mnemonic
			address = address.Replace("&", "&&");
			this.view.labelFirmaAddress.Text = address;
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
