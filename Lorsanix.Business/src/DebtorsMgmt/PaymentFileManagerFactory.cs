using Lorsanix.Business.Contracts.DebtorsMgmt;
using Lorsanix.Framework;
using System.IO;

namespace Lorsanix.Business.DebtorsMgmt {
  public class PaymentFileManagerFactory : IPaymentFileManagerFactory {
    public IPaymentFileManager CreatePaymentFileManager(string file) {
      // The extension check is case-sensitive, so ".XML" falls through to the ESR reader.
      if (Path.GetExtension(file).EndsWith("xml")) {
        return IoC.Resolve<Camt054PaymentFileManager>();
      }
      return IoC.Resolve<ESRPaymentFileManager>();
    }
  }
}
