// Stand-in for DevExpress XtraGrid's export of a view to Excel files, written from this program's callers on top of
// the BCL: .xlsx as a minimal Office Open XML workbook (zip entries, inline strings), .xls as an
// XML Spreadsheet 2003 document. One sheet: the view's column captions, then the shown rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;

namespace DevExpress.XtraGrid.Export
{
    internal static class GridExporter
    {
        private static bool IsNumber(object value)
        {
            return value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint
                || value is long || value is ulong || value is float || value is double || value is decimal;
        }

        private static string Escape(string text)
        {
            return SecurityElement.Escape(text ?? string.Empty);
        }

        private static string ColumnName(int index)
        {
            string name = string.Empty;
            for (index++; index > 0; index = (index - 1) / 26)
                name = (char)('A' + (index - 1) % 26) + name;
            return name;
        }

        /// <summary>Writes an .xlsx workbook; each row is an array of values (numbers stay numbers, others are text).</summary>
        public static void WriteXlsx(string path, IList<string> headers, IList<object[]> rows)
        {
            StringBuilder sheet = new StringBuilder();
            sheet.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            sheet.Append("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            List<object[]> all = new List<object[]>();
            all.Add(new List<string>(headers).ConvertAll(h => (object)h).ToArray());
            all.AddRange(rows);
            for (int r = 0; r < all.Count; r++)
            {
                sheet.Append("<row r=\"").Append(r + 1).Append("\">");
                for (int c = 0; c < all[r].Length; c++)
                {
                    object value = all[r][c];
                    if (value == null || value is DBNull)
                        continue;
                    string reference = ColumnName(c) + (r + 1).ToString(CultureInfo.InvariantCulture);
                    if (IsNumber(value))
                        sheet.Append("<c r=\"").Append(reference).Append("\"><v>")
                            .Append(Convert.ToString(value, CultureInfo.InvariantCulture)).Append("</v></c>");
                    else
                        sheet.Append("<c r=\"").Append(reference).Append("\" t=\"inlineStr\"><is><t xml:space=\"preserve\">")
                            .Append(Escape(Convert.ToString(value, CultureInfo.CurrentCulture))).Append("</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");

            Dictionary<string, string> parts = new Dictionary<string, string>();
            parts["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                + "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                + "<Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>"
                + "</Types>";
            parts["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/>"
                + "</Relationships>";
            parts["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                + "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">"
                + "<sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>";
            parts["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/>"
                + "</Relationships>";
            parts["xl/worksheets/sheet1.xml"] = sheet.ToString();
            WriteZip(path, parts);
        }

        /// <summary>Writes an XML Spreadsheet 2003 document (opened by Excel as .xls).</summary>
        public static void WriteXls(string path, IList<string> headers, IList<object[]> rows)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\"?><?mso-application progid=\"Excel.Sheet\"?>");
            xml.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            xml.Append("<Worksheet ss:Name=\"Sheet1\"><Table>");
            List<object[]> all = new List<object[]>();
            all.Add(new List<string>(headers).ConvertAll(h => (object)h).ToArray());
            all.AddRange(rows);
            foreach (object[] row in all)
            {
                xml.Append("<Row>");
                foreach (object value in row)
                {
                    if (value == null || value is DBNull)
                        xml.Append("<Cell/>");
                    else if (IsNumber(value))
                        xml.Append("<Cell><Data ss:Type=\"Number\">").Append(Convert.ToString(value, CultureInfo.InvariantCulture)).Append("</Data></Cell>");
                    else
                        xml.Append("<Cell><Data ss:Type=\"String\">").Append(Escape(Convert.ToString(value, CultureInfo.CurrentCulture))).Append("</Data></Cell>");
                }
                xml.Append("</Row>");
            }
            xml.Append("</Table></Worksheet></Workbook>");
            File.WriteAllText(path, xml.ToString(), new UTF8Encoding(false));
        }

        /// <summary>Writes a zip archive of the given text entries.</summary>
        private static void WriteZip(string path, IDictionary<string, string> entries)
        {
            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
            using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(file, System.IO.Compression.ZipArchiveMode.Create))
                foreach (KeyValuePair<string, string> entry in entries)
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(entry.Key).Open(), new UTF8Encoding(false)))
                        writer.Write(entry.Value);
        }
    }
}
