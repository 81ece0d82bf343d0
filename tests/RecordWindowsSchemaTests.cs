using static TestDatabase;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Npgsql;
using Xunit;

/// <summary>
/// Windows whose plain SQL names the tables of the schema: each reads, or writes and reads back, its rows
/// in posdb through its own code.
/// </summary>
public class RecordWindowsSchemaTests
{
    /// <summary>The row handle of a grid's new item row.</summary>
    private const int NewItemRow = -2147483647;

    private static T Open<T>(T form) where T : Form
    {
        form.Show();
        Application.DoEvents();
        return form;
    }

    private static DataTable Rows(Form form, string grid)
    {
        return (DataTable)((GridControl)form.Controls.Find(grid, true).Single()).DataSource;
    }

    [Fact]
    public void PackageTagEnteredInTheGridShowsWhenReopened()
    {
        Sql("delete from pos_pkg_tag where tag_code = 'ET1'");
        using (new ModalCloser())
        {
            RecordListForm9 form = Open(new RecordListForm9());
            GridView view = (GridView)((GridControl)form.Controls.Find("gxPackTag", true).Single()).MainView;
            view.FocusedRowHandle = NewItemRow;
            view.SetRowCellValue(NewItemRow, "tag_code", "ET1");
            view.SetRowCellValue(NewItemRow, "tag_desc", "Tag E");
            form.Close();

            form = Open(new RecordListForm9());
            DataRow row = Rows(form, "gxPackTag").Select("tag_code = 'ET1'").Single();
            form.Close();
            Assert.Equal("Tag E", row["tag_desc"]);
        }
        Sql("delete from pos_pkg_tag where tag_code = 'ET1'");
    }

    [Fact]
    public void SalesSearchFindsTheSaleByItsEmployeesSimplifiedName()
    {
        Sql("delete from ptk_jual where idjual = 'EJ1'; delete from ptk_karyawan where idkaryawan = 'EK1';"
            + " delete from ptk_meja where idmeja = 'EM1'; delete from sys_bisnis where idbisnis = 'EB1';"
            + " insert into ptk_karyawan values ('EK1', 'Siti Aminah-E'); insert into ptk_meja values ('EM1', 'Meja 7');"
            + " insert into sys_bisnis values ('EB1', 'Pusat');"
            + " insert into ptk_jual (idjual, karyawanid, mejaid, regional, nilcash) values ('EJ1', 'EK1', 'EM1', 'EB1', 50)");
        using (new ModalCloser())
        {
            SearchForm2 form = Open(new SearchForm2());
            form.Controls.Find("txtNoTran", true).Single().Text = "siti aminah e";
            form.RefreshData();
            DataTable rows = Rows(form, "gridControl3");
            form.Close();
            DataRow row = rows.Rows.Cast<DataRow>().Single();
            Assert.Equal("EJ1", row["idjual"]);
            Assert.Equal("Pusat / Koneksi Offline", row["cabang"]);
            Assert.Equal("Meja 7", row["nmmeja"]);
            Assert.Equal(50m, row["nilcash"]);
        }
        Sql("delete from ptk_jual where idjual = 'EJ1'; delete from ptk_karyawan where idkaryawan = 'EK1';"
            + " delete from ptk_meja where idmeja = 'EM1'; delete from sys_bisnis where idbisnis = 'EB1'");
    }

    [Fact]
    public void ProcurementOptionListShowsTheStoredCodes()
    {
        Sql("delete from fuo_001 where COL_001 = 'E12'; insert into fuo_001 values ('E12', 'detail E')");
        Settings2.AppMode mode = Settings2.CurrentMode;
        Settings2.CurrentMode = Settings2.AppMode.Administrator;
        try
        {
            using (new ModalCloser())
            {
                RecordListForm12 form = Open(new RecordListForm12());
                DataRow row = Rows(form, "recordGrid").Select("COL_001 = 'E12'").Single();
                form.Close();
                Assert.Equal("detail E", row["COL_021"]);
            }
        }
        finally
        {
            Settings2.CurrentMode = mode;
            Sql("delete from fuo_001 where COL_001 = 'E12'");
        }
    }

    [Fact]
    public void AmountCacheTotalsTheSalesOfEachMediaFromTheDateOn()
    {
        Sql("delete from Sales where MediaCd like 'E-%';"
            + " insert into Sales (MediaCd, Qty, Amount, TransactionDate) values ('E-CASH', 2, 10.5, '2026-03-02'),"
            + " ('E-CASH', 1, 4, '2026-03-20'), ('E-CASH', 9, 9, '2026-02-28'), ('E-CARD', 3, 7, '2026-03-01')");
        try
        {
            AmountCache cache = new AmountCache(SharedState.CurrentSession);
            cache.LoadForDate(new DateTime(2026, 3, 1));
            Assert.Equal(25m, cache.GetAmount("E-CASH"));
            Assert.Equal(21m, cache.GetAmount("E-CARD"));
        }
        finally
        {
            Sql("delete from Sales where MediaCd like 'E-%'");
        }
    }
    /// <summary>
    /// The Add button of the Button tab of Tree Browser Form opens CodeEditForm on the button table; the entry filled in and saved there is
    /// stored. The timer fills and saves that dialog once and closes every other dialog (and the editor, if it stays).
    /// </summary>
    [Fact]
    public void EntryAddedOnTheButtonTabIsStored()
    {
        Sql("delete from button where description = 'Button E'; insert into SysUserRight (UserCode, FormKey, AccessLevel)"
            + " values ('" + Bootstrapper.CurrentUser + "', 'buttonGruupCashier', " + (int)Bootstrapper.AccessLevel.ayi + ") on conflict do nothing");
        bool saved = false;
        using (Timer dialogs = new Timer { Interval = 50 })
        {
            dialogs.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (modal is CodeEditForm && !saved)
                {
                    saved = true;
                    modal.Controls.OfType<TextEdit>().ElementAt(1).EditValue = "Button E";
                    // Posted, so that the timer can close the dialogs the save shows.
                    modal.BeginInvoke(new MethodInvoker(modal.AcceptButton.PerformClick));
                }
                else if (modal != null)
                    modal.BeginInvoke(new MethodInvoker(modal.Close));
            };
            dialogs.Start();
            // Opened from its ribbon item: the main window starts the cache synchronizer that the window restarts.
            MainRibbonForm main = Open(new MainRibbonForm());
            try
            {
                main.ribbon.Items.First(i => i.Caption == "Tree Browser Form").PerformClick();
                Application.DoEvents();
                TreeBrowserForm form = main.MdiChildren.OfType<TreeBrowserForm>().Single();
                ((SimpleButton)form.Controls.Find("btnAdd", true).Single()).PerformClick();
                form.Dispose();
            }
            finally
            {
                main.Hide();
                main.Dispose();
            }
        }
        Assert.Equal(1L, Sql("select count(*) from button where description = 'Button E'"));
        Sql("delete from button where description = 'Button E'; delete from SysUserRight where FormKey = 'buttonGruupCashier'");
    }
}
