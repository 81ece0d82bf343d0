using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Import, invoice and item windows run through their own forms as the program joins them.
/// </summary>
public class ImportInvoiceAndItemWindowsTests
{
    [Fact]
    public void StockImportRefusesAFileThatFailedToOpen()
    {
        string path = Path.Combine(Path.GetTempPath(), "h7-stock-import.txt");
        File.WriteAllText(path, "code;name;stock");
        try
        {
            using (ModalCloser closer = new ModalCloser())
            using (ImportForm3 form = new ImportForm3("tester"))
            {
                form.Show();
                // A sheet of an earlier file is still listed when the next file fails to open.
                DevExpress.XtraEditors.ComboBoxEdit sheets = CallJoinTests.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbxHojas");
                sheets.Properties.Items.Add("Hoja1");
                sheets.Text = "Hoja1";
                form.GetType().GetField("CurPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, path);
                CallJoinTests.Call(form, "Cargar_Hojas_Excel");
                CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnImportar").PerformClick();
                Thread worker = CallJoinTests.Field<Thread>(form, "Thread_Importar");
                DateTime until = DateTime.Now.AddSeconds(5);
                while (worker != null && worker.IsAlive && DateTime.Now < until)
                    Application.DoEvents();
                Assert.Null(worker);
                Assert.Contains(closer.Closed, text => text.Contains("Seleccione un archivo a importar."));
            }
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void PickingTwoItemsFromALoadedPoolSavesBoth()
    {
        DataTable picks = new DataTable();
        foreach (string column in new[] { "MaTro", "MaChinhThuong", "MaNVPT", "ID", "LoaiThanhToan", "MaHang", "PSaleJOB" })
            picks.Columns.Add(column);
        DataTable pool = picks.Clone();
        pool.Rows.Add("T1", null, "NV1", "ON", "TM", "A", "1");
        pool.Rows.Add("T1", null, "NV1", "ON", "TM", "B", "2");
        // The pool as read from the database.
        pool.AcceptChanges();
        using (new ModalCloser())
        using (ItemEditorForm form = new ItemEditorForm("TM", "T1", "NV1", string.Empty, 2m, string.Empty, "ON", picks, pool))
        {
            form.Show();
            DevExpress.XtraEditors.ListBoxControl available = CallJoinTests.Field<DevExpress.XtraEditors.ListBoxControl>(form, "availableListBox");
            // Each pick moves the first code of the left list to the right list.
            for (int pick = 0; pick < 2; pick++)
            {
                available.SelectedIndex = 0;
                CallJoinTests.Call(form, "AddSelectedItem");
            }
            CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "okButton").PerformClick();
        }
        Assert.Equal(2, picks.Rows.Count);
        Assert.Equal("A", picks.Rows[0]["MaHang"]);
        Assert.Equal("2", picks.Rows[1]["PSaleJOB"]);
    }

    [Fact]
    public void ClearingALookupOfTheItemWindowKeepsItOpen()
    {
        using (new ModalCloser())
        using (ItemEntryForm form = new ItemEntryForm())
        {
            form.Show();
            DevExpress.XtraEditors.LookUpEdit lookup = CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "LookUpFive");
            lookup.EditValue = "X";
            Assert.Null(Record.Exception(() => lookup.EditValue = null));
        }
    }

    [Fact]
    public void ClearingAPriceCellOfTheItemWindowKeepsItsPairedCellUpdating()
    {
        string percent = StringTable.GetString2(-1716606611), total = StringTable.GetString2(-1716606628);
        Func<string, object, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs> edit = (field, value) =>
            new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, new DevExpress.XtraGrid.Columns.GridColumn { FieldName = field }, value);
        using (new ModalCloser())
        using (ItemEntryForm form = new ItemEntryForm())
        {
            form.Show();
            CallJoinTests.Field<DevExpress.XtraEditors.TextEdit>(form, "ReferenceText").EditValue = 200m;
            DataTable entries = CallJoinTests.Field<DataTable>(form, "entryTable");
            entries.Rows.Add();
            CallJoinTests.Field<DataTable>(form, "bundleTable").Rows.Add();
            // The total of the detail grid and the percent of the entry grid are cleared.
            Assert.Null(Record.Exception(() => CallJoinTests.Call(form, "RecalculateRatioOnCellChanged", null, edit(total, DBNull.Value))));
            Assert.Null(Record.Exception(() => CallJoinTests.Call(form, "HandleSecondGridCellChanged", null, edit(percent, DBNull.Value))));
            // Later edits of the entry grid still fill in the other cell: a total of 230 on 200 is 15 percent, 10 percent is 220.
            CallJoinTests.Call(form, "HandleSecondGridCellChanged", null, edit(total, 230m));
            Assert.Equal(15m, entries.Rows[0][percent]);
            CallJoinTests.Call(form, "HandleSecondGridCellChanged", null, edit(percent, 10m));
            Assert.Equal(220m, entries.Rows[0][total]);
        }
    }

    [Fact]
    public void TambahOnTheAutomaticCodeListOpensANewEntry()
    {
        // The user may add automatic codes, not change them.
        string right = "'" + Bootstrapper.CurrentUser + "', '" + StringTable.GetString2(-1716540295) + "', " + (int)Bootstrapper.AccessLevel.Add;
        TestDatabase.Sql("insert into SysUserRight (UserCode, FormKey, AccessLevel) values (" + right + ") on conflict do nothing");
        try
        {
            using (ModalCloser closer = new ModalCloser())
            using (ItemListForm3 form = new ItemListForm3())
            {
                form.Show();
                Application.DoEvents();
                CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnAdd").PerformClick();
                Assert.Contains(closer.Closed, text => text.StartsWith("ItemEditForm"));
                form.Close();
            }
        }
        finally
        {
            TestDatabase.Sql("delete from SysUserRight where (UserCode, FormKey, AccessLevel) = (" + right + ")");
        }
    }
}
