// Stand-in for the grid/tree export: writes the shown rows as a real .xlsx (SpreadsheetML in a zip), .xls (XML spreadsheet) or .csv file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;

namespace DevExpress.XtraGrid
{
    internal sealed class ExportCell
    {
        public ExportCell(object value, string text) { Value = value; Text = text ?? string.Empty; }
        public object Value { get; }
        public string Text { get; }
        public bool IsNumber => ListDataAccess.IsNumber(Value);
    }

    /// <summary>Header captions and rows of cells, as shown.</summary>
    internal sealed class ExportTable
    {
        public List<string> Headers { get; set; } = new List<string>();
        public List<List<ExportCell>> Rows { get; } = new List<List<ExportCell>>();
    }

    internal static class TableExport
    {
        public static void WriteCsv(string path, ExportTable table)
        {
            var sb = new StringBuilder();
            string sep = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            if (string.IsNullOrEmpty(sep)) sep = ",";
            sb.AppendLine(string.Join(sep, table.Headers.Select(h => Quote(h, sep))));
            foreach (var row in table.Rows) sb.AppendLine(string.Join(sep, row.Select(c => Quote(c.Text, sep))));
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        private static string Quote(string s, string sep)
        {
            s = s ?? string.Empty;
            return s.Contains(sep) || s.Contains("\"") || s.Contains("\n") || s.Contains("\r") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        /// <summary>Office Open XML workbook with one sheet; numbers as numbers, the rest as inline strings.</summary>
        public static void WriteXlsx(string path, ExportTable table, string sheetName)
        {
            // DevExpress export carries column widths, fonts, colours and display formats into the
            // workbook. This stub writes bare values instead: one sheet, no styles part, numbers
            // unformatted, and everything else as inline text.
            sheetName = SheetName(sheetName);
            using (var file = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
            using (var zip = new ZipArchive(file, ZipArchiveMode.Create))
            {
                Entry(zip, "[Content_Types].xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Entry(zip, "_rels/.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Entry(zip, "xl/workbook.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" +
                    "<sheets><sheet name=\"" + Esc(sheetName) + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Entry(zip, "xl/_rels/workbook.xml.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
                int r = 1;
                sb.Append(XlsxRow(r++, table.Headers.Select(h => new ExportCell(h, h))));
                foreach (var row in table.Rows) sb.Append(XlsxRow(r++, row));
                sb.Append("</sheetData></worksheet>");
                Entry(zip, "xl/worksheets/sheet1.xml", sb.ToString());
            }
        }

        private static string XlsxRow(int r, IEnumerable<ExportCell> cells)
        {
            var sb = new StringBuilder("<row r=\"" + r + "\">");
            int c = 0;
            foreach (var cell in cells)
            {
                string reference = ColumnName(c++) + r;
                if (cell.IsNumber)
                    sb.Append("<c r=\"" + reference + "\"><v>" + Convert.ToString(cell.Value, CultureInfo.InvariantCulture) + "</v></c>");
                else
                    sb.Append("<c r=\"" + reference + "\" t=\"inlineStr\"><is><t xml:space=\"preserve\">" + Esc(cell.Text) + "</t></is></c>");
            }
            return sb.Append("</row>").ToString();
        }

        /// <summary>XML Spreadsheet 2003 file (opened by Excel as .xls).</summary>
        public static void WriteXls(string path, ExportTable table, string sheetName)
        {
            // DevExpress writes a binary .xls workbook. This stub writes XML Spreadsheet 2003 text
            // under that name, so Excel opens it only after warning that the content does not
            // match the extension.
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><?mso-application progid=\"Excel.Sheet\"?>");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            sb.Append("<Worksheet ss:Name=\"" + Esc(SheetName(sheetName)) + "\"><Table>");
            sb.Append("<Row>" + string.Concat(table.Headers.Select(h => "<Cell><Data ss:Type=\"String\">" + Esc(h) + "</Data></Cell>")) + "</Row>");
            foreach (var row in table.Rows)
                sb.Append("<Row>" + string.Concat(row.Select(c => c.IsNumber
                    ? "<Cell><Data ss:Type=\"Number\">" + Convert.ToString(c.Value, CultureInfo.InvariantCulture) + "</Data></Cell>"
                    : "<Cell><Data ss:Type=\"String\">" + Esc(c.Text) + "</Data></Cell>")) + "</Row>");
            sb.Append("</Table></Worksheet></Workbook>");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }

        private static string SheetName(string name)
        {
            name = string.IsNullOrWhiteSpace(name) ? "Sheet" : name;
            foreach (var ch in "[]:*?/\\") name = name.Replace(ch, '_');
            return name.Length > 31 ? name.Substring(0, 31) : name;
        }

        private static string ColumnName(int index)
        {
            string s = string.Empty;
            for (index++; index > 0; index = (index - 1) / 26) s = (char)('A' + (index - 1) % 26) + s;
            return s;
        }

        private static string Esc(string s) => SecurityElement.Escape(new string((s ?? string.Empty).Where(ch => ch >= 0x20 || ch == '\t' || ch == '\n' || ch == '\r').ToArray()));

        private static void Entry(ZipArchive zip, string name, string content)
        {
            using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(content);
        }
    }
}
