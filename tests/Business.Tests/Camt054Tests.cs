/*
 * Reads camt054.xml, copied into a Data folder beside the test assembly, with Camt054Reader and
 * turns it into transactions with Camt054PaymentFileManager. The assertions pin each field of the
 * two payments in file order: one with a QRR reference and one with a SCOR reference.
 */
using System;
using System.IO;
using System.Linq;
using Lorsanix.Business.DebtorsMgmt;
using Lorsanix.Business.ISO20022.camt054;
using Xunit;

namespace Business.Tests
{
   /// <summary>A camt.054 notification of the bank, read into the payment transactions of the payment file.</summary>
   public class Camt054Tests
   {
      [Fact]
      public void BankNotificationBecomesOneTransactionPerPayment()
      {
         var file = Path.Combine(Path.GetDirectoryName(typeof(Camt054Tests).Assembly.Location), "Data", "camt054.xml");
         // The manager's other two arguments are null because only GetPaymentTranscations is
         // called on it.
         var manager = new Camt054PaymentFileManager(new Camt054Reader(), null, null);

         var transactions = manager.GetPaymentTranscations(new Camt054Reader().Read(file)).ToList();

         Assert.Equal(2, transactions.Count);
         var qr = transactions[0];
         Assert.Equal("CH4431999123000889012", qr.IBAN);
         Assert.Equal(1000.00m, qr.Amount);
         Assert.Equal("CHF", qr.Currency);
         Assert.Equal("CRDT", qr.CreditDebitCode);
         Assert.Equal(1.20m, qr.ChargeAmount);
         Assert.Equal("000000000000000000000100497", qr.Reference);
         Assert.Equal("QRR", qr.ReferenceType);
         Assert.Equal("Anna Muster", qr.Debtor);
         Assert.Equal("CH9300762011623852957", qr.DebtorIBAN);
         Assert.Equal(new DateTime(2026, 12, 10), qr.Date);

         var scor = transactions[1];
         Assert.Equal(530.50m, scor.Amount);
         Assert.Equal(0m, scor.ChargeAmount);
         Assert.Equal("SCOR", scor.ReferenceType);
         Assert.Equal("RF180000000000000000010050", scor.Reference);
         // The second payment's debtor IBAN must come back as an empty string, not null.
         Assert.Equal(string.Empty, scor.DebtorIBAN);
      }
   }
}
