using Lorsanix.Business.Contracts.DebtorsMgmt;
using Lorsanix.Framework;
using System.IO;

namespace Lorsanix.Business.DebtorsMgmt {
  public class PaymentFileManagerFactory : IPaymentFileManagerFactory {
    public IPaymentFileManager CreatePaymentFileManager(string file) {
      // The extension check ignores case, so ".XML" is also read as a camt.054 file.
      if (Path.GetExtension(file).EndsWith("xml", System.StringComparison.OrdinalIgnoreCase)) {
        return IoC.Resolve<Camt054PaymentFileManager>();
      }
      return IoC.Resolve<ESRPaymentFileManager>();
    }
  }
}
