using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using Xunit;

/// <summary>
/// The Excel item imports run through their own workers on a sheet with an empty row between two data rows and an
/// item code typed as a number. The items' table is a hidden name here, so each insert fails and is logged by its
/// item code: a row that was read shows in the log.
/// </summary>
public class ExcelImportExportTests
{
    /// <summary>
    /// Writes the rows (null: a row never written) to a workbook and returns a reader of the window's field holding
    /// it. The reader's own Open compares the extension with a hidden string, so the workbook is handed to it here.
    /// </summary>
    private static object Reader(Form form, string field, string path, object[][] rows)
    {
        XSSFWorkbook book = new XSSFWorkbook();
        NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Items");
        for (int r = 0; r < rows.Length; r++)
            for (int c = 0; rows[r] != null && c < rows[r].Length; c++)
            {
                if (rows[r][c] is double)
                    (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue((double)rows[r][c]);
                else
                    (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue((string)rows[r][c]);
            }
        using (FileStream stream = File.Create(path))
            book.Write(stream);
        Type type = form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).FieldType;
        object reader = Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { path }, null);
        type.GetField("xssfWorkbook", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(reader, book);
        type.GetField("extension", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(reader, StringTable.GetString2(-1717138699));
        type.GetField("isReady", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(reader, true);
        form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, reader);
        return reader;
    }

    private static void Wait(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(60);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.True(done());
    }

    [Fact]
    public void ItemImportGoesOnPastAnEmptyRowAndANumericItemCode()
    {
        string path = Path.Combine(Path.GetTempPath(), "ExcelImportExportTests1.xlsx");
        try
        {
            using (new ModalCloser())
            using (ExcelImportForm form = new ExcelImportForm())
            {
                form.Show();
                // B1 names the unit layout; data from row 2 on, the unit in column E.
                Reader(form, "scanner", path, new[] { new object[] { "", StringTable.GetString2(-1716767699) }, new object[] { 1001d, "Numeric code", "", "", "PCS" }, null, new object[] { "EIX-3", "Text code", "", "", "PCS" } });
                CallJoinTests.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "sheetCombo").Text = "Items";
                CallJoinTests.Field<DevExpress.XtraEditors.CheckEdit>(form, "headerCheck").Checked = true;
                // The run button starts this worker for that layout once the workbook is open.
                Thread worker = new Thread(() => CallJoinTests.Call(form, "ImportRows2"));
                worker.Start();
                Wait(() => !worker.IsAlive);
                string log = CallJoinTests.Field<string>(form, "errorLog");
                Assert.Contains("1001", log);
                Assert.Contains("EIX-3", log);
            }
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void ProductImportGoesOnPastAnEmptyRowAndANumericItemCode()
    {
        string path = Path.Combine(Path.GetTempPath(), "ExcelImportExportTests2.xlsx");
        try
        {
            using (new ModalCloser())
            using (ImportForm2 form = new ImportForm2())
            {
                form.Show();
                // A header row, then the item codes in column A.
                Reader(form, "workbook", path, new[] { new object[] { "Code", "Name" }, new object[] { 2002d, "Numeric code" }, null, new object[] { "IFX-3", "Text code" } });
                form.GetType().GetField("fileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, path);
                CallJoinTests.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "sheetComboBox").Text = "Items";
                CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "importButton").PerformClick();
                Wait(() => !CallJoinTests.Field<bool>(form, "isImporting"));
                string log = CallJoinTests.Field<string>(form, "log");
                Assert.Contains("2002", log);
                Assert.Contains("IFX-3", log);
            }
        }
        finally
        {
            File.Delete(path);
        }
    }
}
