/*
 * Collects a date range, a code range, a lookup range, a filter, a status and a type, turns them
 * into query text with parameters, and passes the resulting data set to the report picker's
 * preview, print and design actions. On load, InitializeForm sets the default month, fills the
 * combos and configures the picker. Each picker action calls PrepareReport, which reads the dates,
 * picks the summary or detail query from the selected report title, loads rows through
 * PostgresAccess and then appends a header table, all into the shared dataSet field. Changing a
 * from-field copies its value into the matching to-field, so a single choice forms a one-value
 * range.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ReportForm23 : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess database;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Set to the current month by InitializeForm, then overwritten from the date pickers by
    /// ReadDates before every report run; both feed the query parameters and the header period.
    /// </summary>
    private DateTime startDate;
    private DateTime endDate;
    /// <summary>
    /// Shared by the loading methods and the report actions: it is cleared and refilled on each
    /// run, and it is the object handed to preview, print and design.
    /// </summary>
    private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase sqliteDb = new SqliteDatabase();
    private string reportId = string.Empty;
    /// <summary>
    /// Spliced between fixed text in both BuildSummaryQuery and BuildDetailQuery, so both queries
    /// read from the same source.
    /// </summary>
    private string tableName = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778870));

    public ReportForm23()
    {
        // Must run first so that the controls exist before any field or handler touches them.
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        // Later passed to the picker as its user code in InitializeForm.
        reportId = StringTable.GetString2(-1716865073);
        sqliteDb.Connect();
    }

    private void InitializeForm()
    {
        // The start is day 1 of the current month at midnight; the end starts at the same instant,
        // then moves one month ahead and back one millisecond. For a 30-day month this gives the
        // 30th at 23:59:59.999, which covers the whole last day.
        startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddMilliseconds(-1d);
        dtpFrom.EditValue = startDate;
        dtpTo.EditValue = endDate;
        lookupService.LoadTwoLookups(lkpFrom, lkpTo, StringTable.GetString2(-1716758612));
        lookupService.FillComboWithEnable(cboFilter, true);
        bootstrapper.FillUserCombo(cboType);
        // Three fixed entries, with the first one as the default; only the second and third add a
        // fragment in BuildFilter.
        cboStatus.Properties.Items.Clear();
        cboStatus.Properties.Items.Add(StringTable.GetString2(-1716578735));
        cboStatus.Properties.Items.Add(StringTable.GetString2(-1716865103));
        cboStatus.Properties.Items.Add(StringTable.GetString2(-1716865136));
        cboStatus.EditValue = StringTable.GetString2(-1716578735);

        string connectionString = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + StringTable.GetString2(-1716865141);
        // The picker is given its connection, user code, path and extension before RefreshItems,
        // so the list is loaded with these values.
        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(reportId);
        reportPicker.SetBasePath(basePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();
        // Either a false ShowFooter or the Basic license level turns off both design and
        // add/remove, and each check can only disable them.
        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Basic)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the input group as tall as the picker, plus 8 pixels.
        grpHeader.Height = reportPicker.Height + 8;
    }

    private void ReadDates()
    {
        startDate = dtpFrom.DateTime;
        endDate = dtpTo.DateTime;
    }

    private string BuildSummaryQuery()
    {
        // Only fixed text, tableName and filter fragments are joined here; the user's values are
        // sent separately as parameters in LoadReportData.
        return StringTable.GetString2(-1716865169) + tableName + StringTable.GetString2(-1716881181) + BuildFilter() + StringTable.GetString2(-1716866561);
    }

    private string BuildDetailQuery()
    {
        return StringTable.GetString2(-1716866598) + tableName + StringTable.GetString2(-1716881181) + BuildFilter() + StringTable.GetString2(-1716866124);
    }

    private string BuildFilter()
    {
        string filter = string.Empty;
        // A range fragment is added only when both ends are non-blank after trimming; when only
        // one end is filled, that range does not filter.
        if (!txtCodeFrom.Text.Trim().Equals(string.Empty) && !txtCodeTo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716866523);
        }
        if (!lkpFrom.Text.Trim().Equals(string.Empty) && !lkpTo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716863515);
        }
        if (!cboFilter.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716863579);
        }
        // The default first status entry matches neither branch and adds nothing.
        if (cboStatus.Text.Trim().Equals(StringTable.GetString2(-1716865103)))
        {
            filter += StringTable.GetString2(-1716863628);
        }
        else if (cboStatus.Text.Trim().Equals(StringTable.GetString2(-1716865136)))
        {
            filter += StringTable.GetString2(-1716863691);
        }
        if (!cboType.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716863753);
        }
        return filter;
    }

    /// <summary>
    /// All eight parameters are added on every call, even when BuildFilter left out the fragment
    /// that uses them.
    /// </summary>
    private void LoadReportData(string query)
    {
        DataTable table = null;
        dataSet.Tables.Clear();
        database.Prepare(query);
        database.AddParameter(StringTable.GetString2(-1716755217), startDate);
        database.AddParameter(StringTable.GetString2(-1716774203), endDate);
        database.AddParameter(StringTable.GetString2(-1716880523), txtCodeFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716706921), txtCodeTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880520), lkpFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880534), lkpTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880609), cboFilter.EditValue);
        database.AddParameter(StringTable.GetString2(-1716709600), cboType.EditValue);
        // The table is added only when Fill returns zero or less. On a positive return the
        // data set holds no data table, and the header table is still added by PrepareReport.
        if (database.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
        {
            return;
        }
        dataSet.Tables.Add(table);
    }

    private void AddHeaderTable()
    {
        DataTable table = null;
        ReportRowTable rows = new ReportRowTable();
        // The period text joins the start and end dates, both in the same format.
        string period = StringTable.GetString2(-1716755285) + startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + endDate.ToString(StringTable.GetString2(-1716523078));
        // The title comes from Settings2 when IsHighlighted is set, otherwise from the stored
        // settings.
        if (Settings2.IsHighlighted)
        {
            rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // The custom branch sets three values; the stored-settings branch sets four, including one
        // key the custom branch never sets.
        if (Settings2.UseCustomHeader)
        {
            rows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            rows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            rows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            rows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            rows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            rows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            rows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        rows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rows.SetValue(StringTable.GetString2(-1716754485), period);
        // The header table is added next to any data table already in dataSet, which is why this
        // runs after the data load.
        table = rows.GetTable();
        dataSet.Tables.Add(table);
    }

    private void PrepareReport(string reportTitle)
    {
        // Reading the pickers first makes the parameters and the header period use what is on
        // screen now, not the values from load time.
        ReadDates();
        dataSet.Tables.Clear();
        // A title that matches neither fixed text loads no data, so only the header table reaches
        // the report.
        if (reportTitle == StringTable.GetString2(-1716863777))
        {
            LoadReportData(BuildSummaryQuery());
        }
        else if (reportTitle == StringTable.GetString2(-1716863795))
        {
            LoadReportData(BuildDetailQuery());
        }
        AddHeaderTable();
    }

    #region Control event
    private void ReportForm23_Load(object sender, EventArgs e)
    {
        InitializeForm();
    }

    private void btnLookupFrom_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(lkpFrom, StringTable.GetString2(-1716758612));
        // The end is set from the edit value here, as in lkpFrom_EditValueChanged.
        lkpTo.EditValue = lkpFrom.EditValue;
    }

    private void lkpFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Mirrors the start of the lookup range into the end, so picking one item gives a one-item
        // range that the user can then widen.
        lkpTo.EditValue = lkpFrom.EditValue;
    }

    private void btnLookupTo_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(lkpTo, StringTable.GetString2(-1716758612));
    }

    private void btnCodeFrom_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(txtCodeFrom, StringTable.GetString2(-1716778870));
    }

    private void txtCodeFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Same mirroring as for the lookup range: typing a start code also sets the end code.
        txtCodeTo.EditValue = txtCodeFrom.EditValue;
    }

    private void btnCodeTo_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(txtCodeTo, StringTable.GetString2(-1716778870));
    }

    private void Close_ButtonClick(object sender, EventArgs e)
    {
        this.Close();
    }

    private void Design_ButtonClick(object sender, EventArgs e)
    {
        // The file path is read before PrepareReport, and both come from the picker's current
        // selection; the print and preview handlers follow the same order.
        string reportFile = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(reportFile, dataSet);
    }

    private void Print_ButtonClick(object sender, EventArgs e)
    {
        string reportFile = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(reportFile, dataSet);
    }

    //Print Preview button click
    private void PrintPreview_ButtonClick(object sender, EventArgs e)
    {
        string reportFile = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(reportFile, dataSet);
    }
    #endregion
}
