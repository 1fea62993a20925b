using System;
using DevExpress.Xpo;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.OrderMgmt
{
	/// <summary>
	/// The caller assigns Session (as for CustomerClassificationBusiness); creating or syncing a
	/// session here is not supported.
	/// </summary>
	public partial class InvoiceseriesBusiness
	{
		public Session CreateSession() => throw new NotSupportedException();

		public IXpoSessionProvider SyncSession(IXpoSessionProvider sessionProvider) => throw new NotSupportedException();
	}
}
