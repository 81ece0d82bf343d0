/*
 * Runs a sales report form. On load it sets the date range to the current month, fills the filter
 * lookups and sets up the report picker, whose preview, print and design requests all go through
 * PrepareReport. PrepareReport copies the two date editors into the range fields and builds a
 * query from fixed fragments, WIN_USER and the filter fragments chosen by Where_Param. It binds
 * the range and every filter control's edit value as parameters, then adds the result and a
 * one-row header table to the shared dataset. The dataset is cleared and refilled on each request,
 * so afterwards it holds only the tables of the latest one.
 */
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class ReportForm42 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Report user code handed to the picker on load; the constructor sets it to a fixed value.
    /// </summary>
    String key;
    private PostgresAccess oConnection;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// Report date range: set to the current month on load, then overwritten from the two date
    /// editors by showPreview before every query.
    /// </summary>
    private DateTime dSTART_DATE;
    private DateTime dEND_DATE;
    private PriceCalculator2 priceCalculator;
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();

    /// <summary>
    /// Built once per instance and spliced into both queries between fixed fragments.
    /// </summary>
    String WIN_USER = LocaleAliasTable.BuildAliasEntry("adjust_menu");
    /// <summary>
    /// Konstruktor
    /// </summary>
    public ReportForm42()
    {
        // InitializeComponent runs first so the controls exist before any service is created;
        // every service is given the same current session from SharedState.
        InitializeComponent();
        oConnection = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        key = "mPenjualan";
        sqliteDatabase.Connect();
    }

    private void edCustomerReport_Load(object sender, EventArgs e)
    {
        // Both dates start at midnight on the first day of the current month. Adding one month and
        // subtracting one millisecond makes the end the last instant of the month, e.g. in a
        // 30-day month, day 30 at 23:59:59.999.
        dSTART_DATE = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dEND_DATE = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dEND_DATE = dEND_DATE.AddMonths(1).AddMilliseconds(-1);

        txtStartDate.EditValue = dSTART_DATE;
        dtpStartDate.EditValue = dEND_DATE;
        // One stored procedure's list fills both lookups, so the two end-user boxes offer the same
        // choices.
        lookupService.LoadTwoLookups(cmbEndUser, cmbNamaPelanggan, "SP_GET_LIST_END_USER");
        lookupService.FillComboWithEnable(cmbPembayaran, true);
        bootstrapper.FillUserCombo(cmbPelanggan);

        String platform = Settings2.GetLocationReportFile();
        String applicationBase = Application.StartupPath + @"\Report";

        // The picker gets its path, user code and extension before RefreshItems, so the list is
        // read with these values.
        printingControl5.SetConnectionString(platform);
        printingControl5.SetUserCode(key);
        printingControl5.SetBasePath(applicationBase);
        printingControl5.SetDesignEnabled(true);
        printingControl5.SetAddRemoveEnabled(true);
        printingControl5.SetFileExtension(Settings2.ReportFileExtension);
        printingControl5.RefreshItems();

        // These checks come after the enabling calls above, so either a hidden footer setting or
        // demo mode turns off designing and adding or removing reports.
        if (!Settings2.ShowFooter)
        {
            printingControl5.SetDesignEnabled(false);
            printingControl5.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Demo)
        {
            printingControl5.SetDesignEnabled(false);
            printingControl5.SetAddRemoveEnabled(false);
        }

        printingControl5.Anchor = AnchorStyles.Top |
                        AnchorStyles.Left |
                        AnchorStyles.Right;
        printingControl5.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        printingControl5.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The group box is kept 8 pixels taller than the picker.
        this.groupBox1.Height = printingControl5.Height + 8;
    }

    private void showPreview()
    {
        // Reads the editors when a request is made, so changes after load are used; it takes the
        // DateTime property, not EditValue.
        dSTART_DATE = txtStartDate.DateTime;
        dEND_DATE = dtpStartDate.DateTime;
    }

    private string Custom_User_Named()
    {
        return string.Concat(StringTable.GetString2(-1716863940) + WIN_USER + StringTable.GetString2(-1716881181), Where_Param())
            + StringTable.GetString2(-1716863342);
    }

    private string All_Arsip()
    {
        return string.Concat(StringTable.GetString2(-1716863376) + WIN_USER + StringTable.GetString2(-1716881181), Where_Param())
            + StringTable.GetString2(-1716864873);
    }

    /// <summary>
    /// Returns the filter fragments for the filled controls in a fixed order. Each pair of text or
    /// lookup boxes adds its fragment only when both are non-blank after trimming. With nothing
    /// filled it returns an empty string, so the query gets no extra filter.
    /// </summary>
    private string Where_Param()
    {
        string item = string.Empty;
        if (!this.txtEndUser.Text.Trim().Equals(string.Empty) && !this.txtPelanggan.Text.Trim().Equals(string.Empty))
        {
            item = item + StringTable.GetString2(-1716864294);
        }
        if (!this.cmbNamaPelanggan.Text.Trim().Equals(string.Empty) && !this.cmbEndUser.Text.Trim().Equals(string.Empty))
        {
            item = item + StringTable.GetString2(-1716864355);
        }
        if (!this.cmbPembayaran.Text.Trim().Equals(string.Empty))
        {
            item = item + StringTable.GetString2(-1716864432);
        }
        if (!this.cmbPelanggan.Text.Trim().Equals(string.Empty))
        {
            item = item + StringTable.GetString2(-1716864478);
        }
        return item;
    }

    private void LoadReportData(string query)
    {
        DataTable result;
        string sql = string.Empty;
        dsLaporanPenjualan.Tables.Clear();
        sql = query;
        // All eight parameters are bound on every call, whether or not Where_Param added the
        // fragment that uses them; an empty control passes its edit value as it stands.
        oConnection.Prepare(sql);
        oConnection.AddParameter(StringTable.GetString2(-1716755217), dSTART_DATE);
        oConnection.AddParameter(StringTable.GetString2(-1716774203), dEND_DATE);
        oConnection.AddParameter(StringTable.GetString2(-1716880523), txtEndUser.EditValue);
        oConnection.AddParameter(StringTable.GetString2(-1716706921), txtPelanggan.EditValue);
        oConnection.AddParameter(StringTable.GetString2(-1716880520), cmbEndUser.EditValue);
        oConnection.AddParameter(StringTable.GetString2(-1716880534), cmbNamaPelanggan.EditValue);
        oConnection.AddParameter(StringTable.GetString2(-1716880609), cmbPembayaran.EditValue);
        oConnection.AddParameter(StringTable.GetString2(-1716709600), cmbPelanggan.EditValue);
        result = null;
        // A positive return from Fill leaves the method before result is added, so the dataset
        // then has no data table; otherwise the filled table is added.
        if (oConnection.Fill(StringTable.GetString2(-1716918340), ref result, true) > 0)
        {
            return;
        }
        dsLaporanPenjualan.Tables.Add(result);
    }

    private void porcupine1()
    {
        System.Data.DataTable dataTable = null;
        // Holds one header row of company, cashier, user and date-range values, added as a table
        // next to the query result.
        ReportRowTable kode_pelanggan = new ReportRowTable();
        string dates = "Pada Tanggal" + dSTART_DATE.ToString("yyyy-MM-dd") + " s.d." + dEND_DATE.ToString("yyyy-MM-dd");
        // The company name comes from the configured header title when that flag is set, otherwise
        // from the stored server name.
        if (Settings2.IsHighlighted)
        {
            kode_pelanggan.SetValue("NamaDataBase", Settings2.HeaderTitle);
        }
        else
        {
            kode_pelanggan.SetValue("NamaDataBase", SettingsStore.GetSetting("Server Name"));
        }
        if (Settings2.UseCustomHeader)
        {
            kode_pelanggan.SetValue("Alamat", Settings2.HeaderLine1);
            kode_pelanggan.SetValue("Kota", Settings2.HeaderLine2);
            kode_pelanggan.SetValue("Telepon", Settings2.HeaderLine3);
        }
        else
        {
            kode_pelanggan.SetValue("Alamat", SettingsStore.GetSetting("Address"));
            kode_pelanggan.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            kode_pelanggan.SetValue("Kota", SettingsStore.GetSetting("City"));
            kode_pelanggan.SetValue("Telepon", SettingsStore.GetSetting("Phone"));
        }
        kode_pelanggan.SetValue("Kasir", SettingsStore.GetSetting("Login As"));
        kode_pelanggan.SetValue("User", SettingsStore.GetSetting("User"));
        kode_pelanggan.SetValue("Tanggal", dates);

        dataTable = kode_pelanggan.GetTable();
        dsLaporanPenjualan.Tables.Add(dataTable);
    }

    private void PrepareReport(string title)
    {
        showPreview();
        dsLaporanPenjualan.Tables.Clear();
        // The picker's selected title chooses the query; a title matching neither leaves the
        // dataset with only the header table.
        if (title == StringTable.GetString2(-1716864499))
        {
            LoadReportData(Custom_User_Named());
        }
        else if (title == StringTable.GetString2(-1716877829))
        {
            LoadReportData(All_Arsip());
        }
        // The header table is added on every request, after any data table.
        porcupine1();
    }

    private void btnEnd_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(cmbEndUser, "SP_GET_LIST_END_USER");
        // Sets the end box from the start box's edit value.
        cmbNamaPelanggan.EditValue = cmbEndUser.EditValue;
    }

    /// <summary>
    /// Keeps the second lookup in step with the first whenever the first changes, including changes
    /// made by btnEnd_Click.
    /// </summary>
    private void cmbEndUser_EditValueChanged(object sender, EventArgs e)
    {
        cmbNamaPelanggan.EditValue = cmbEndUser.EditValue;
    }

    private void btnEnd1_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(cmbNamaPelanggan, "SP_GET_LIST_END_USER");
    }

    private void btnStart_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(txtEndUser, "adjust_menu");
    }

    /// <summary>
    /// Copies each change into txtPelanggan, so a value loaded by btnStart_Click fills both boxes.
    /// </summary>
    private void txtEndUser_EditValueChanged(object sender, EventArgs e)
    {
        txtPelanggan.EditValue = txtEndUser.EditValue;
    }

    private void btEnd1_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(txtPelanggan, "adjust_menu");
    }

    private void printingControl5_CloseRequested(object sender, EventArgs e)
    {
        this.Close();
    }

    private void printingControl5_DesignRequested(object sender, EventArgs e)
    {
        // The file path and title are read first; PrepareReport then rebuilds the dataset that the
        // report designer receives.
        string fileName = printingControl5.GetFullFilePath();
        PrepareReport(printingControl5.GetSelectedTitle());
        ReportActions.OpenReportForm(fileName, dsLaporanPenjualan);
    }

    private void printingControl5_PrintRequested(object sender, EventArgs e)
    {
        // Same sequence as the design request, but the rebuilt dataset is sent straight to
        // printing.
        string fileName = printingControl5.GetFullFilePath();
        PrepareReport(printingControl5.GetSelectedTitle());
        ReportActions.PrintReport(fileName, dsLaporanPenjualan);
    }

    private void printingControl5_ReportRequested(object sender, EventArgs e)
    {
        // Same sequence again, with the rebuilt dataset shown as a preview.
        string fileName = printingControl5.GetFullFilePath();
        PrepareReport(printingControl5.GetSelectedTitle());
        ReportActions.PreviewReport(fileName, dsLaporanPenjualan);
    }
}
