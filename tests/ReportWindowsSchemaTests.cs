using static TestDatabase;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

/// <summary>
/// The report windows against the tables that their plain SQL names (src/schema.sql): each window reads, or writes, its rows in posdb through its own code.
/// </summary>
public class ReportWindowsSchemaTests
{
    private static object Field(Form form, string name)
    {
        return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    private static DataTable GridRows(Form form, string grid)
    {
        return (DataTable)((DevExpress.XtraGrid.GridControl)Field(form, grid)).DataSource;
    }

    [Fact]
    public void PeriodPlanFormListsTheHelpMenuRows()
    {
        Sql("insert into help_menu (Deskripsi, kode_kategori) values ('test row', 'F-PLAN')");
        try
        {
            using (new ModalCloser())
            using (PeriodPlanForm form = new PeriodPlanForm())
            {
                form.Show();
                Application.DoEvents();
                DataTable rows = (DataTable)Field(form, "categoryTable");
                Assert.Contains(rows.Rows.Cast<DataRow>(), r => "F-PLAN".Equals(r["kode_kategori"]));
            }
        }
        finally
        {
            Sql("delete from help_menu where kode_kategori = 'F-PLAN'");
        }
    }

    [Fact]
    public void PeriodReportForm4StoresTheMonthItRunsFor()
    {
        // The processing month is the stored SMBo; the posting runs only for Settings2.StartMonth.
        object month = Sql("select SMBo from tbServerLog");
        Sql("update tbServerLog set SMBo = " + Settings2.StartMonth);
        new SettingsStore().LoadSettings(SharedState.CurrentSession);
        Sql("update tbServerLog set SMBo = " + month);
        try
        {
            using (new ModalCloser())
            using (PeriodReportForm4 form = new PeriodReportForm4())
            {
                form.Show();
                Application.DoEvents();
                ((DevExpress.XtraEditors.SpinEdit)Field(form, "spnTahun")).EditValue = 2030;
                form.GetType().GetMethod("ProcessProfitLoss", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            }
            Assert.Equal(1L, Sql("select count(*) from MLapProfitLoss where PeriodeTgl = '" + new DateTime(2030, Settings2.StartMonth, 1).AddMonths(1).ToString("yyyy-MM-dd") + "'"));
        }
        finally
        {
            Sql("delete from MLapProfitLoss where PeriodeTgl >= '2030-01-01' and PeriodeTgl < '2032-01-01'");
            new SettingsStore().LoadSettings(SharedState.CurrentSession);
        }
    }

    [Fact]
    public void ReportForm32ListsTheActiveProducts()
    {
        Sql("insert into X_Item (P_ID, P_Name, Price, PActive) values ('F-ON', 'active', 5, true), ('F-OFF', 'inactive', 6, false)");
        try
        {
            using (new ModalCloser())
            using (ReportForm32 form = new ReportForm32())
            {
                form.Show();
                Application.DoEvents();
                DataTable rows = GridRows(form, "gcProduct");
                Assert.Contains(rows.Rows.Cast<DataRow>(), r => "F-ON".Equals(r["p_id"]) && 5m.Equals(r["price"]));
                Assert.DoesNotContain(rows.Rows.Cast<DataRow>(), r => "F-OFF".Equals(r["p_id"]));
            }
        }
        finally
        {
            Sql("delete from X_Item where P_ID in ('F-ON', 'F-OFF')");
        }
    }

    [Fact]
    public void ReportForm47ListsThePanelOptions()
    {
        Sql("insert into xpos (size_desc, premix_id, premix_pack_id, panel_type) values ('F-SIZE', 'PM', 'PK', 'p')");
        try
        {
            using (new ModalCloser())
            using (ReportForm47 form = new ReportForm47())
            {
                DataTable rows = GridRows(form, "gridControl");
                Assert.Contains(rows.Rows.Cast<DataRow>(), r => "F-SIZE".Equals(r["size_desc"]) && "p".Equals(r["panel_type"]));
            }
        }
        finally
        {
            Sql("delete from xpos where size_desc = 'F-SIZE'");
        }
    }

    [Fact]
    public void ReportForm47AppliesTheSelectedPackRow()
    {
        Sql("insert into xpos (size_desc, premix_id, premix_pack_id, panel_type) values ('F-PACK', 'PM', 'PK', 'p')");
        try
        {
            using (ModalCloser closer = new ModalCloser())
            using (ReportForm47 form = new ReportForm47())
            {
                form.Show();
                Application.DoEvents();
                DataTable rows = GridRows(form, "gridControl");
                ((DevExpress.XtraGrid.Views.Grid.GridView)Field(form, "gridView")).FocusedRowHandle = rows.Rows.IndexOf(rows.Select("size_desc = 'F-PACK'")[0]);
                form.GetType().GetMethod("BtnApplySelected_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                // After the confirmation the row's size is put to the user, not a blank message.
                Assert.Contains(closer.Closed, c => c.EndsWith(": F-PACK"));
            }
        }
        finally
        {
            Sql("delete from xpos where size_desc = 'F-PACK'");
        }
    }

    [Fact]
    public void ReportForm26LastSecondBandHasNoUpperLimit()
    {
        using (ReportForm26 form = new ReportForm26("rep005"))
        {
            string band = (string)form.GetType().GetMethod("secondRange", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { 30, 5 });
            Assert.Equal(new[] { "121", int.MaxValue.ToString() }, band.Split(new[] { StringTable.GetString2(-1716766670) }, StringSplitOptions.None));
        }
    }
}
