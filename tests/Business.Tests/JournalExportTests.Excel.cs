/*
 * Exports the same in-memory journal as the AbaConnect test to an Excel workbook and reads it back
 * with ClosedXML. It checks each booking's debit account, credit account and amount, and the
 * packing notes on the second sheet.
 */
using System.IO;
using System.Linq;
using System.Threading;
using ClosedXML.Excel;
using Lorsanix.DataInterface.Finance.Excel;
using Xunit;

namespace Business.Tests
{
   public partial class JournalExportTests
   {
      [Fact]
      public void ExcelExportWritesTheJournalsBookings()
      {
         var journal = CreateJournal();
         var export = new ExcelExport { EntryBusiness = EntryBusiness() };
         ((ExcelFibuFileExportControl)export.View).ExportFile = Path.Combine(folder, "fibu.xlsx");

         var result = export.Export(journal, ProgressView(), CancellationToken.None);

         using (var workbook = new XLWorkbook(result.ExportFile))
         {
            var sheet = workbook.Worksheet("FIBU Buchungen");
            // The first used row is the header; columns 4, 5 and 7 hold the debit account, the
            // credit account and the amount.
            var rows = sheet.RowsUsed().Skip(1).Select(r => new { Soll = r.Cell(4).GetString(), Haben = r.Cell(5).GetString(), Betrag = r.Cell(7).GetValue<decimal>() }).ToList();
            Assert.Equal(3, rows.Count);
            // Amounts are formatted with 0.##, so 600.00 appears as 600 and 1081.00 as 1081.
            Assert.Equal(new[] { "1100>3200:600", "1100>3400:400", "1020>1100:1081" }, rows.Select(r => $"{r.Soll}>{r.Haben}:{r.Betrag:0.##}"));

            // The monthly packed sheet: invoice bookings packed per month, payments per day.
            var packed = workbook.Worksheet("Verdichtet mtl., Zhlg. tgl.").RowsUsed().Skip(1).Select(r => $"{r.Cell(4).GetString()}>{r.Cell(5).GetString()}:{r.Cell(13).GetString()}").ToList();
            Assert.Equal(new[] { "1100>3200:monatlich verdichtet", "1100>3400:monatlich verdichtet", "1020>1100:verdichtet" }, packed);
         }
      }
   }
}
