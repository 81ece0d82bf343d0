/*
 * Collects a date range and optional filters, builds one of four SQL queries over mutasi_stok
 * chosen by the report title picked in reportPicker, and hands the filled DataSet to ReportActions
 * for preview, print or design. On load, SetupForm sets the period to the current month, fills the
 * lookups and configures the picker. Each picker action calls CallPrint, which reads the dates
 * through GetFilterData, empties ds and refills it with a "Data" table and a header table.
 * sqlcmd_filter reads the editors' text when the query is built, and FillReportData binds
 * parameters from the same editors afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;


public sealed partial class ReportForm20 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Shared by every report action: emptied and refilled by CallPrint, then passed to
    /// ReportActions.
    /// </summary>
    private DataSet ds = new DataSet("Report");
    private PostgresAccess dao;
    private LookupService ctl;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    private DateTime t0ed;
    private DateTime t1ed;
    private PriceCalculator2 IGFormatRule;
    private SqliteDatabase sqlite = new SqliteDatabase();
    private string TagFormatRule = string.Empty;

    public ReportForm20()
    {
        InitializeComponent();
        dao = new PostgresAccess(SharedState.CurrentSession);
        ctl = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        IGFormatRule = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        // Passed to reportPicker as its user code in SetupForm.
        TagFormatRule = "TagRepStkCrd";
        sqlite.Connect();

    }

    private void SetupForm()
    {
        // t0ed is the first of the current month at midnight; t1ed goes forward one month and back
        // one millisecond, ending at 23:59:59.999 on the last day, so BETWEEN covers the whole
        // month.
        t0ed = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        t1ed = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        t1ed = t1ed.AddMonths(1).AddMilliseconds(-1);
        t0.EditValue = t0ed;
        t1.EditValue = t1ed;

        ctl.LoadTwoLookups(lueCari, cariProp, "CARI");
        ctl.LoadLookupByCode(lueBarang, "BARANG");
        ctl.SetupLookupColumns(lueGudang);
        ctl.SetupLookupColumnsAlt(lueKategori);
        // An empty gudang value leaves its text empty, so sqlcmd_filter adds no warehouse clause
        // until the user picks one.
        lueGudang.EditValue = string.Empty;
        ctl.FillDescriptionCombo(lePaket);
        ctl.FillCategoryCombo(paketProp);
        paketProp.EditValue = string.Empty;

        string connectionString = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + "\\Report\\";
        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(TagFormatRule);
        reportPicker.SetBasePath(basePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        // Items are refreshed only after the connection string, base path and extension are set,
        // so the list is read with those values.
        reportPicker.RefreshItems();
        // Either a disabled footer setting or a limited license turns off design and add/remove,
        // overriding the true values set above.
        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the filter group box as tall as the picker beside it.
        this.groupBox1.Height = reportPicker.Height + 8;
    }

    private void GetFilterData()
    {
        t0ed = t0.DateTime;
        t1ed = t1.DateTime;
    }

    /// <summary>
    /// Stock per warehouse and item: IN and RETURN_IN rows count as masuk, OUT rows as keluar, and
    /// the sums are grouped by gudang and barang. For example, in-rows of 5 and 3 and an out-row of
    /// 2 give masuk 8, keluar 2. Zero-quantity rows are dropped.
    /// </summary>
    private string sqlcmd_stokGudang()
    {
        return "SELECT x.kode_gudang, x.kode_barang, SUM(x.masuk) AS masuk, SUM(x.keluar) AS keluar FROM ("
            + "SELECT a.kode_gudang, a.kode_barang, a.qty AS masuk, 0 AS keluar FROM mutasi_stok a WHERE a.tanggal BETWEEN @t0 AND @t1"
            + sqlcmd_filter("a", LocaleAliasTable.BuildAliasEntry("IN") + "," + LocaleAliasTable.BuildAliasEntry("RETURN_IN"))
            + " AND qty <> 0"
            + " UNION ALL "
            + "SELECT b.kode_gudang, b.kode_barang, 0 AS masuk, b.qty AS keluar FROM mutasi_stok b WHERE b.tanggal BETWEEN @t0 AND @t1"
            + sqlcmd_filter("b", LocaleAliasTable.BuildAliasEntry("OUT"))
            + " AND qty <> 0"
            + ") x"
            + " GROUP BY x.kode_gudang, x.kode_barang"
            + " ORDER BY 1";
    }

    /// <summary>
    /// Same in/out totals as sqlcmd_stokGudang but summed per item across all warehouses.
    /// </summary>
    private string sqlcmd_stok()
    {
        return "SELECT x.kode_barang, SUM(x.masuk) AS masuk, SUM(x.keluar) AS keluar FROM ("
            + "SELECT a.kode_barang, a.qty AS masuk, 0 AS keluar FROM mutasi_stok a WHERE a.tanggal BETWEEN @t0 AND @t1"
            + sqlcmd_filter("a", LocaleAliasTable.BuildAliasEntry("IN") + "," + LocaleAliasTable.BuildAliasEntry("RETURN_IN"))
            + " AND qty <> 0"
            + " UNION ALL "
            + "SELECT b.kode_barang, 0 AS masuk, b.qty AS keluar FROM mutasi_stok b WHERE b.tanggal BETWEEN @t0 AND @t1"
            + sqlcmd_filter("b", LocaleAliasTable.BuildAliasEntry("OUT"))
            + " AND qty <> 0"
            + ") x"
            + " GROUP BY x.kode_barang"
            + " ORDER BY 1";
    }

    /// <summary>
    /// One row per movement with no summing, ordered by date then document number; rows without an
    /// item code are excluded.
    /// </summary>
    private string sqlcmd_stokRinci()
    {
        return "SELECT x.* FROM ("
            + "SELECT a.tanggal, a.no_bukti, a.kode_barang, a.qty AS masuk, 0 AS keluar FROM mutasi_stok a WHERE a.tanggal BETWEEN @t0 AND @t1"
            + sqlcmd_filter("a", LocaleAliasTable.BuildAliasEntry("IN") + "," + LocaleAliasTable.BuildAliasEntry("RETURN_IN"))
            + " AND qty <> 0"
            + " UNION ALL "
            + "SELECT b.tanggal, b.no_bukti, b.kode_barang, 0 AS masuk, b.qty AS keluar FROM mutasi_stok b WHERE b.tanggal BETWEEN @t0 AND @t1"
            + sqlcmd_filter("b", LocaleAliasTable.BuildAliasEntry("OUT"))
            + " AND qty <> 0"
            + ") x"
            + " WHERE x.kode_barang IS NOT NULL"
            + " ORDER BY x.tanggal, x.no_bukti";
    }

    /// <summary>
    /// Like sqlcmd_stokRinci but with the warehouse column, keeping only rows that have a warehouse
    /// code.
    /// </summary>
    private string sqlcmd_stokRinciGudang()
    {
        return "SELECT x.* FROM ("
            + "SELECT a.kode_gudang, a.tanggal, a.no_bukti, a.kode_barang, a.qty AS masuk, 0 AS keluar FROM mutasi_stok a WHERE a.tanggal BETWEEN @t0 AND @t1"
            + sqlcmd_filter("a", LocaleAliasTable.BuildAliasEntry("IN") + "," + LocaleAliasTable.BuildAliasEntry("RETURN_IN"))
            + " AND qty <> 0"
            + " UNION ALL "
            + "SELECT b.kode_gudang, b.tanggal, b.no_bukti, b.kode_barang, 0 AS masuk, b.qty AS keluar FROM mutasi_stok b WHERE b.tanggal BETWEEN @t0 AND @t1"
            + sqlcmd_filter("b", LocaleAliasTable.BuildAliasEntry("OUT"))
            + " AND qty <> 0"
            + ") x"
            + " WHERE x.kode_gudang IS NOT NULL"
            + " ORDER BY x.tanggal, x.no_bukti";
    }

    /// <summary>
    /// The type filter is always added; each other clause is added only when its editor's trimmed
    /// text is non-empty. The customer-code range needs both ends filled, and an item matches on
    /// any of four code columns.
    /// </summary>
    private string sqlcmd_filter(string alias, string types)
    {
        string filter = string.Empty;
        filter = filter + " AND (" + alias + ".tipe IN (" + types + "))";
        if (!lueCari.Text.Trim().Equals(string.Empty) && !cariProp.Text.Trim().Equals(string.Empty))
        {
            filter = filter + " AND (" + alias + ".kode_cari BETWEEN @cari0 AND @cari1)";
        }
        if (!lueBarang.Text.Trim().Equals(string.Empty))
        {
            filter = filter + " AND (" + alias + ".kode_barang = @barang OR " + alias + ".barcode = @barang OR " + alias + ".kode_induk = @barang OR " + alias + ".kode_alias = @barang)";
        }
        if (!lueGudang.Text.Trim().Equals(string.Empty))
        {
            filter += " AND kode_gudang = @gudang";
        }
        if (!lueKategori.Text.Trim().Equals(string.Empty))
        {
            filter += " AND kategori_id = @kategori";
        }
        return filter;
    }

    private void FillReportData(string Query)
    {
        DataTable table;
        string command = string.Empty;
        command = Query;
        dao.Prepare(command);
        dao.AddParameter("@t0", t0ed);
        dao.AddParameter("@t1", t1ed);
        // Every parameter is bound on each call, even when sqlcmd_filter left its clause out, so
        // one binding list serves all four queries.
        dao.AddParameter("@cari0", lueCari.EditValue);
        dao.AddParameter("@cari1", cariProp.EditValue);
        dao.AddParameter("@barang", lueBarang.EditValue);
        dao.AddParameter("@gudang", lueGudang.EditValue);
        dao.AddParameter("@kategori", lueKategori.EditValue);
        dao.AddParameter("@paket0", lePaket.EditValue);
        dao.AddParameter("@paket1", paketProp.EditValue);
        table = null;
        if (dao.Fill("Data", ref table, true) > 0)
        {
            return;
        }
        ds.Tables.Add(table);
    }

    /// <summary>
    /// Builds the header table from settings. Header1 comes from Settings2.HeaderTitle when
    /// highlighting is on, otherwise from the stored setting. A custom header fills
    /// Header2–Header4, while the stored branch also fills Header5. The period is shown as
    /// dd/MM/yyyy.
    /// </summary>
    private void AddHeaderTable()
    {
        DataTable table = null;
        ReportRowTable rows = new ReportRowTable();
        string period = "Periode : " + t0ed.ToString("dd/MM/yyyy") + " s.d. " + t1ed.ToString("dd/MM/yyyy");
        if (Settings2.IsHighlighted)
        {
            rows.SetValue("Header1", Settings2.HeaderTitle);
        }
        else
        {
            rows.SetValue("Header1", SettingsStore.GetSetting("header1"));
        }
        if (Settings2.UseCustomHeader)
        {
            rows.SetValue("Header2", Settings2.HeaderLine1);
            rows.SetValue("Header3", Settings2.HeaderLine2);
            rows.SetValue("Header4", Settings2.HeaderLine3);
        }
        else
        {
            rows.SetValue("Header2", SettingsStore.GetSetting("header2"));
            rows.SetValue("Header5", SettingsStore.GetSetting("header5"));
            rows.SetValue("Header3", SettingsStore.GetSetting("header3"));
            rows.SetValue("Header4", SettingsStore.GetSetting("header4"));
        }
        rows.SetValue("Footer1", SettingsStore.GetSetting("footer1"));
        rows.SetValue("Footer2", SettingsStore.GetSetting("footer2"));
        rows.SetValue("Period", period);
        table = rows.GetTable();
        ds.Tables.Add(table);
    }

    private void CallPrint(string title)
    {
        GetFilterData();
        // Drops the tables from the previous run so each action starts from an empty DataSet.
        ds.Tables.Clear();

        // The title must match one of these strings exactly. Any other title runs no data query,
        // and only the header table is added.
        switch (title)
        {
            case "Kartu Stok":
                FillReportData(sqlcmd_stok());
                break;
            case "Kartu Stok Rinci Gudang":
                FillReportData(sqlcmd_stokRinciGudang());
                break;
            case "Kartu Stok Gudang":
                FillReportData(sqlcmd_stokGudang());
                break;
            case "Kartu Stok Rinci":
                FillReportData(sqlcmd_stokRinci());
                break;
        }
        AddHeaderTable();
    }

    private void ReportForm20_Load_1(object sender, EventArgs e)
    {
        SetupForm();
    }

    private void btnCari_Click(object sender, EventArgs e)
    {
        // After a code is picked, the upper bound is set equal to it, so the range starts as that
        // single code.
        reportActions.FillFirstLookUp(lueCari);
        cariProp.EditValue = lueCari.EditValue;
    }

    private void lueCari_EditValueChanged(object sender, EventArgs e)
    {
        // Keeps the upper customer bound following the lower one. btnPropCari can widen it
        // afterwards.
        cariProp.EditValue = lueCari.EditValue;
    }

    private void btnPropCari_Click(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(cariProp);
    }

    private void btnBarang_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(lueBarang);

    }

    private void reportPicker_Exit_On_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void reportPicker_Design_On_Click(object sender, EventArgs e)
    {
        // Design, print and preview all follow the same order: take the selected file, rebuild ds
        // for the selected title, then pass both on.
        string file = reportPicker.GetFullFilePath();
        CallPrint(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(file, ds);
    }

    private void reportPicker_Print_On_Click(object sender, EventArgs e)
    {
        string file = reportPicker.GetFullFilePath();
        CallPrint(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(file, ds);
    }

    private void reportPicker_Preview_On_Click(object sender, EventArgs e)
    {
        string file = reportPicker.GetFullFilePath();
        CallPrint(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(file, ds);
    }
}
