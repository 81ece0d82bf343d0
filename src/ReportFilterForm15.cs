/*
 * Collects vendor, category, coverage-date and sort choices for a stock-on-hand report, builds a
 * parameterised query from them, and hands the results to the report picker's preview, print or
 * design actions. Setup runs once on Load through set_parameters, which fills defaults and
 * configures the picker. Each picker request first calls process to check the dates against the
 * month bounds. show_and_print_report then clears the shared DataSet, refreshes the bounds through
 * set_date, runs the query when its argument is "show", and appends a header table from
 * get_report. The filled DataSet and the chosen report file path then go to ReportActions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class ReportFilterForm15 : XtraForm
{
    private PostgresAccess postgres;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// monthStart and monthEnd hold the bounds SettingsStore.GetMonthBounds gives for the current
    /// start date; set_date refreshes them, and process and query_data read them.
    /// </summary>
    private DateTime monthStart;
    private DateTime monthEnd;
    private DateTime startDate;
    private DateTime endDate;
    /// <summary>
    /// Shared across requests: cleared at the start of each one, then filled with the query result
    /// and the header table before being passed to ReportActions.
    /// </summary>
    private DataSet dat = new DataSet("reportDataset");
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private string reportName = string.Empty;
    public ReportFilterForm15()
    {
        InitializeComponent();
        postgres = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        reportActions = new ReportActions();
        reportName = "report_stock_on_hand_overview";
        sqliteDatabase.Connect();
    }
    // Custom methods
    private void set_parameters()
    {
        startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddMilliseconds(-1);
        SettingsStore.GetMonthBounds(startDate, out monthStart, out monthEnd);
        // The start editor gets the month-bound start, not startDate; setting it raises
        // txtCoverageStartDate_EditValueChanged, which fills the range label.
        txtCoverageStartDate.EditValue = monthStart;
        txtCoverageEndDate.EditValue = endDate;
        lookupService.LoadTwoLookups(cmbCategory, txtCategoryName, "category_z_category");
        cmbSortBy.Properties.Items.Clear();
        cmbSortBy.Properties.Items.Add("list price");
        cmbSortBy.Properties.Items.Add("cost");
        cmbSortBy.Properties.Items.Add("map");
        // The filter builders add a sort fragment only for "map" or "cost", so choosing "list
        // price" adds none.
        cmbSortBy.EditValue = "map";
        string text = Settings2.GetLocationReportFile();
        string path2 = Application.StartupPath + "\\iposreport\\";
        reportPicker.SetConnectionString(text);
        reportPicker.SetUserCode(reportName);
        reportPicker.SetBasePath(path2);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();
        // Either a false ShowFooter or a restricted license turns design and add/remove off,
        // overriding the true values set just above.
        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        reportPicker.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the parameter box as tall as the picker plus an 8-pixel margin.
        gbParam.Height = reportPicker.Height + 8;
    }
    private void set_date()
    {
        // Bounds follow whatever start date the editor holds, and the label text is reused in the
        // warning that process shows.
        startDate = txtCoverageStartDate.DateTime;
        SettingsStore.GetMonthBounds(startDate, out monthStart, out monthEnd);
        lbtitleCoverage.Text = "range [ " + monthStart.ToString("dd/MM/yyyy") + " ] to [ " + monthEnd.ToString("dd/MM/yyyy") + " ]";
    }
    private bool process()
    {
        DateTime tempDate1, tempDate2;
        var status = false;
        // The range check uses the raw editor values, before any end-of-day adjustment.
        tempDate1 = txtCoverageStartDate.DateTime;
        tempDate2 = txtCoverageEndDate.DateTime;
        startDate = txtCoverageStartDate.DateTime;
        endDate = txtCoverageEndDate.DateTime;
        set_date();
        // Stretches the end date to the last millisecond of its day, so 31 March 00:00 becomes 31
        // March 23:59:59.999; query_data later recomputes endDate from the editor in the same way.
        endDate = endDate.AddDays(1).AddMilliseconds(-1);
        // Passes only when both dates are on or after monthStart and the end date is on or before
        // monthEnd. With bounds of 1–31 March, 5 to 20 March passes and 5 March to 2 April fails;
        // the start date is not compared with monthEnd or with the end date.
        if ((monthStart <= tempDate1) && (monthStart <= tempDate2) && (tempDate2 <= monthEnd))
        {
            status = true;
        }
        else
        {
            MessageBox.Show("Please check date range " + lbtitleCoverage.Text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            status = false;
        }
        return status;
    }
    private string create_report_query()
    {
        string tempQuery = string.Empty;
        // The query has two parts, each with its own filter: filter_query feeds the first and
        // filter_query_report the second.
        string tempFloat1 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780412)) + StringTable.GetString2(-1717014481);
        string tempFloat2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778896)) + StringTable.GetString2(-1717011361);
        tempQuery = StringTable.GetString2(-1716833944) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716833530) + tempFloat1 + StringTable.GetString2(-1716830857) + filter_query();
        tempQuery += StringTable.GetString2(-1716831008);
        tempQuery = tempQuery + StringTable.GetString2(-1716831010) + tempFloat2 + StringTable.GetString2(-1716830670) + filter_query_report();
        tempQuery += StringTable.GetString2(-1716831844);
        return tempQuery;
    }
    private string filter_query()
    {
        string tempQuery = string.Empty;
        // A vendor clause is added only when both vendor boxes are nonblank after trimming; if
        // only one is filled, no vendor clause is added.
        if ((!cmbVendor.Text.Trim().Equals(string.Empty)) && (!txtVendorName.Text.Trim().Equals(string.Empty)))
        {
            tempQuery += StringTable.GetString2(-1716864294);
        }
        if ((!cmbCategory.Text.Trim().Equals(string.Empty)) && (!txtCategoryName.Text.Trim().Equals(string.Empty)))
        {
            tempQuery += StringTable.GetString2(-1716864355);
        }
        if (cmbSortBy.Text.Equals("map"))
        {
            // The configured decimal-place count is inserted as text into the sort fragment.
            tempQuery = tempQuery + StringTable.GetString2(-1716831890) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716881181);
        }
        else if (cmbSortBy.Text.Equals("cost"))
        {
            tempQuery = tempQuery + StringTable.GetString2(-1716832024) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716881181);
        }
        return tempQuery;
    }
    private string filter_query_report()
    {
        string tempQuery = string.Empty;
        // Same conditions as filter_query but with fragments for the second query part, so the two
        // methods must be changed together.
        if ((!cmbVendor.Text.Trim().Equals(string.Empty)) && (!txtVendorName.Text.Trim().Equals(string.Empty)))
        {
            tempQuery += StringTable.GetString2(-1716878482);
        }
        if ((!cmbCategory.Text.Trim().Equals(string.Empty)) && (!txtCategoryName.Text.Trim().Equals(string.Empty)))
        {
            tempQuery += StringTable.GetString2(-1716878548);
        }
        if (cmbSortBy.Text.Equals("map"))
        {
            tempQuery = tempQuery + StringTable.GetString2(-1716832175) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716881181);
        }
        else if (cmbSortBy.Text.Equals("cost"))
        {
            tempQuery = tempQuery + StringTable.GetString2(-1716831239) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716881181);
        }
        return tempQuery;
    }
    private void query_data(string param)
    {
        DataTable tempDataTable;
        string tempQuery = string.Empty;
        // monthStart is read as last set, so set_date has to run first; show_and_print_report
        // calls it before this method.
        startDate = txtCoverageStartDate.DateTime;
        endDate = txtCoverageEndDate.DateTime.Date.AddDays(1).AddMilliseconds(-1);
        tempQuery = param;
        postgres.Prepare(tempQuery);
        // These names must match the placeholders in the query text, and the vendor and category
        // values are bound even when no clause uses them.
        postgres.AddParameter("?start", monthStart);
        postgres.AddParameter("?stdt", startDate);
        postgres.AddParameter("?end", endDate);
        postgres.AddParameter("?tx1", cmbVendor.EditValue);
        postgres.AddParameter("?tx2", txtVendorName.EditValue);
        postgres.AddParameter("?cat1", cmbCategory.EditValue);
        postgres.AddParameter("?cat2", txtCategoryName.EditValue);
        tempDataTable = null;
        if (postgres.Fill("item1", ref tempDataTable, true) > 0)
        {
            return;
        }
        dat.Tables.Add(tempDataTable);
    }
    private void get_report()
    {
        DataTable tempTable = null;
        ReportRowTable tempRows = new ReportRowTable();
        // The period text uses startDate and endDate as query_data last set them.
        string tempPeriod = StringTable.GetString2(-1716755285) + startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + endDate.ToString(StringTable.GetString2(-1716523078));
        // The title comes from Settings2 when IsHighlighted is true; otherwise it comes from a
        // stored setting.
        if (Settings2.IsHighlighted)
        {
            tempRows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            tempRows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // The custom branch sets three header keys, while the stored-settings branch sets four.
        if (Settings2.UseCustomHeader)
        {
            tempRows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            tempRows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            tempRows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            tempRows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            tempRows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            tempRows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            tempRows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        tempRows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        tempRows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        tempRows.SetValue(StringTable.GetString2(-1716754485), tempPeriod);
        // The header values become one table, added after any query table.
        tempTable = tempRows.GetTable();
        dat.Tables.Add(tempTable);
    }
    private void show_and_print_report(string args)
    {
        set_date();
        // Without clearing, tables from earlier requests would remain in dat alongside the new
        // ones.
        dat.Tables.Clear();
        // The query runs only when the argument equals "show"; otherwise dat holds just the header
        // table.
        if (args == "show")
            query_data(create_report_query());
        get_report();
    }
    // Default event handlers
    private void ReportFilterForm15_Load(object sender, EventArgs e)
    {
        set_parameters();
    }
    private void sbClose_Click(object sender, EventArgs e)
    {
        Close();
    }
    private void sbCategory_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(cmbCategory, "category_z_category");
        txtCategoryName.EditValue = cmbCategory.EditValue;
    }
    private void cmbCategory_EditValueChanged(object sender, EventArgs e)
    {
        // Copying keeps the category range end equal to its start until the user picks a different
        // end.
        txtCategoryName.EditValue = cmbCategory.EditValue;
    }
    private void sbCategoryTo_Click(object sender, EventArgs e)
    {
        // Changes only the range end and leaves the start untouched.
        reportActions.LoadDefaultTextByKey(txtCategoryName, "category_z_category");
    }
    private void txtCoverageStartDate_EditValueChanged(object sender, EventArgs e)
    {
        // Keeps the range label and month bounds in step with the start date as the user edits it.
        set_date();
    }
    private void cmbVendor_EditValueChanged(object sender, EventArgs e)
    {
        // Mirrors the category pair: the vendor end value follows the start value.
        txtVendorName.EditValue = cmbVendor.EditValue;
    }
    private void sbVendor_Click(object sender, EventArgs e)
    {
        // Opens a picker for the start vendor, then copies the result to the end box.
        reportActions.LoadComputedTextByKey(cmbVendor, StringTable.GetString2(-1716780412));
        txtVendorName.EditValue = cmbVendor.EditValue;
    }
    private void button2_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(txtVendorName, StringTable.GetString2(-1716780412));
    }
    private void reportPicker_DesignRequested(object sender, EventArgs e)
    {
        // Each request follows the same order: validate the dates, read the selected file path,
        // fill dat, then act on it.
        if (!process())
        {
            return;
        }
        var tempQuery = reportPicker.GetFullFilePath();
        show_and_print_report(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(tempQuery, dat);
    }
    private void reportPicker_PrintRequested(object sender, EventArgs e)
    {
        if (!process())
        {
            return;
        }
        var tempQuery = reportPicker.GetFullFilePath();
        show_and_print_report(reportPicker.GetSelectedTitle());
        // Printing gets the same dat that a preview of the same inputs would use.
        ReportActions.PrintReport(tempQuery, dat);
    }
    private void reportPicker_ReportRequested(object sender, EventArgs e)
    {
        if (!process())
        {
            return;
        }
        var tempString = reportPicker.GetFullFilePath();
        show_and_print_report(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(tempString, dat);
    }
    private void reportPicker_CloseRequested(object sender, EventArgs e)
    {
        // The picker's close request shuts the form.
        Close();
    }
}
