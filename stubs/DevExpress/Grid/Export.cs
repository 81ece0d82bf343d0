// Stand-in for DevExpress XtraGrid's export of a view to Excel files, written from this program's callers on top of
// the BCL: .xlsx as a minimal Office Open XML workbook (stored zip entries, inline strings), .xls as an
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

        /// <summary>Writes a zip archive of stored (uncompressed) entries.</summary>
        private static void WriteZip(string path, IDictionary<string, string> entries)
        {
            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
            using (BinaryWriter writer = new BinaryWriter(file))
            {
                List<byte[]> central = new List<byte[]>();
                foreach (KeyValuePair<string, string> entry in entries)
                {
                    byte[] name = Encoding.UTF8.GetBytes(entry.Key);
                    byte[] data = new UTF8Encoding(false).GetBytes(entry.Value);
                    uint crc = Crc32(data);
                    uint offset = (uint)file.Position;
                    writer.Write(0x04034b50u);
                    writer.Write((ushort)20);
                    writer.Write((ushort)0x0800);
                    writer.Write((ushort)0);
                    writer.Write((ushort)0);
                    writer.Write((ushort)0x21);
                    writer.Write(crc);
                    writer.Write((uint)data.Length);
                    writer.Write((uint)data.Length);
                    writer.Write((ushort)name.Length);
                    writer.Write((ushort)0);
                    writer.Write(name);
                    writer.Write(data);

                    using (MemoryStream record = new MemoryStream())
                    using (BinaryWriter recordWriter = new BinaryWriter(record))
                    {
                        recordWriter.Write(0x02014b50u);
                        recordWriter.Write((ushort)20);
                        recordWriter.Write((ushort)20);
                        recordWriter.Write((ushort)0x0800);
                        recordWriter.Write((ushort)0);
                        recordWriter.Write((ushort)0);
                        recordWriter.Write((ushort)0x21);
                        recordWriter.Write(crc);
                        recordWriter.Write((uint)data.Length);
                        recordWriter.Write((uint)data.Length);
                        recordWriter.Write((ushort)name.Length);
                        recordWriter.Write((ushort)0);
                        recordWriter.Write((ushort)0);
                        recordWriter.Write((ushort)0);
                        recordWriter.Write((ushort)0);
                        recordWriter.Write(0u);
                        recordWriter.Write(offset);
                        recordWriter.Write(name);
                        recordWriter.Flush();
                        central.Add(record.ToArray());
                    }
                }
                uint centralOffset = (uint)file.Position;
                uint centralSize = 0;
                foreach (byte[] record in central)
                {
                    writer.Write(record);
                    centralSize += (uint)record.Length;
                }
                writer.Write(0x06054b50u);
                writer.Write((ushort)0);
                writer.Write((ushort)0);
                writer.Write((ushort)central.Count);
                writer.Write((ushort)central.Count);
                writer.Write(centralSize);
                writer.Write(centralOffset);
                writer.Write((ushort)0);
            }
        }

        private static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return ~crc;
        }
    }
}
