using static TestDatabase;
using System.Data;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The period windows' own jobs, run through their forms on the local PostgreSQL.
/// </summary>
public class LookupServiceAndPeriodWindowsTests
{
    [Fact]
    public void PeriodEntryKeepsTheBranchOfItsRowsWhenTheReloadIsDeclined()
    {
        using (ModalCloser closer = new ModalCloser())
        using (PeriodEntryForm form = new PeriodEntryForm())
        {
            form.Show();
            // The branches come through hidden SQL; here the lookup offers two.
            DevExpress.XtraEditors.LookUpEdit branch = CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "txtBranch");
            DataTable codes = new DataTable();
            codes.Columns.Add("code");
            codes.Rows.Add("PE-A");
            codes.Rows.Add("PE-B");
            branch.Properties.DataSource = codes;
            branch.Properties.ValueMember = branch.Properties.DisplayMember = "code";
            branch.EditValue = "PE-A";
            // The user edits the rows of branch PE-A, picks PE-B and keeps the edits.
            CallJoinTests.Call(form, "MarkModified");
            closer.Answer = "No";
            branch.EditValue = "PE-B";
            // The rows are still PE-A's, so a save must write them under PE-A.
            Assert.Equal("PE-A", branch.EditValue);
            form.Close();
        }
    }

    [Fact]
    public void PeriodPlanListsTheCategoryChosenByClass()
    {
        Sql("insert into kategori_pilihan_help (kode_kategori, nama_kategori, is_by_kelas) values ('F-KAT', 'test', true)");
        try
        {
            using (new ModalCloser())
            using (PeriodPlanForm form = new PeriodPlanForm())
            {
                DevExpress.XtraEditors.ComboBoxEdit combo = new DevExpress.XtraEditors.ComboBoxEdit();
                form.FillComboFromDatabase(combo, true);
                Assert.Equal("F-KAT", combo.EditValue);
            }
        }
        finally
        {
            Sql("delete from kategori_pilihan_help where kode_kategori = 'F-KAT'");
        }
    }

    [Fact]
    public void PeriodPlanSavesEachCategorysOwnPromoValue()
    {
        Sql("insert into kategori_pilihan_help (kode_kategori, is_active) values ('F-DAY', 0), ('F-OTHER', 5)");
        try
        {
            using (new ModalCloser())
            using (PeriodPlanForm form = new PeriodPlanForm())
            {
                form.Show();
                Application.DoEvents();
                SetPromoCategories(form, "F-DAY");
                // Only the update of each category is looked at here.
                Record.Exception(() => CallJoinTests.Call(form, "SavePromoDays"));
            }
            Assert.Equal(1m, Sql("select hari_promo from kategori_pilihan_help where kode_kategori = 'F-DAY'"));
            Assert.Equal(5m, Sql("select hari_promo from kategori_pilihan_help where kode_kategori = 'F-OTHER'"));
        }
        finally
        {
            Sql("delete from kategori_pilihan_help where kode_kategori in ('F-DAY', 'F-OTHER'); delete from help_menu where kode_kategori in ('F-DAY', 'F-OTHER')");
        }
    }

    [Fact]
    public void PeriodPlanStoresThePromoDay()
    {
        Sql("insert into kategori_pilihan_help (kode_kategori, is_active) values ('F-DAY', 0)");
        try
        {
            using (new ModalCloser())
            using (PeriodPlanForm form = new PeriodPlanForm())
            {
                form.Show();
                Application.DoEvents();
                SetPromoCategories(form, "F-DAY");
                CallJoinTests.Call(form, "SavePromoDays");
            }
            Assert.Equal("F-DAY", Sql("select hari_promo from help_menu where kode_kategori = 'F-DAY'"));
        }
        finally
        {
            Sql("delete from kategori_pilihan_help where kode_kategori = 'F-DAY'; delete from help_menu where kode_kategori = 'F-DAY'");
        }
    }

    /// <summary>The grid holds the categories of kategori_pilihan_help whose code starts with F-, and the promo-day combo shows day.</summary>
    private static void SetPromoCategories(PeriodPlanForm form, string day)
    {
        DataTable categories = CallJoinTests.Field<DataTable>(form, "categoryTable");
        categories.Rows.Clear();
        foreach (string code in new[] { "F-DAY", "F-OTHER" })
        {
            object active = Sql("select is_active from kategori_pilihan_help where kode_kategori = '" + code + "'");
            if (active != null)
                categories.Rows.Add(null, code, null, active);
        }
        DevExpress.XtraEditors.ComboBoxEdit combo = CallJoinTests.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cmbHari");
        combo.Properties.Items.Add(day);
        combo.EditValue = day;
    }
}
