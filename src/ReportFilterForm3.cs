/*
 * Collects report filters (a date range, a code range, a branch range, a type and a user code),
 * turns them into a SQL query with bound parameters, and hands the result to a report file chosen
 * in the embedded picker control. On load, LoadSettingReport sets the current month as the default
 * range, fills the lookups and configures the picker from settings and the license mode. The
 * picker's preview, print, design and close requests are wired to this form's handlers. Preview,
 * print and design each call LoadReportData, which rebuilds dstPriceListPromotion before the
 * report action receives it. That dataset is the shared state between the query methods and the
 * report: an optional data table, followed by a one-row header table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class ReportFilterForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Database access object used by SetDataTable to prepare the query, bind its parameters and
    /// fill the result table; it is built from the current session in the constructor.
    /// </summary>
    PostgresAccess      clsPriceListPromotion;
    LookupService       clsCombo;
    Bootstrapper        clsBootstrapper;
    ReportActions       clsPrint;
    /// <summary>
    /// Start and end of the reporting period. They are used both as query parameters and in the
    /// header's period text, so GetDateRange must refresh them before either is built.
    /// </summary>
    DateTime            ldFrom;
    DateTime            ldTo;
    PriceCalculator2    clsPriceCalculator;
    /// <summary>
    /// The dataset every report action receives. It is cleared and refilled on each run, so a
    /// report only ever sees the tables from the latest run.
    /// </summary>
    DataSet             dstPriceListPromotion   = new DataSet("dstPriceListPromotion");
    SqliteDatabase      clsLocalDb              = new SqliteDatabase();
    string              strUserCode             = string.Empty;
    /// <summary>
    /// Table name spliced into both queries, built once when the form is created.
    /// </summary>
    string              strTableName            = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208));

    /// <summary>
    /// Creates the helper services, all sharing SharedState.CurrentSession, and opens the local
    /// database connection once for the form's lifetime.
    /// </summary>
    public ReportFilterForm3()
    {
        InitializeComponent();
        clsPriceListPromotion = new PostgresAccess(SharedState.CurrentSession);
        clsCombo = new LookupService(SharedState.CurrentSession);
        clsBootstrapper = new Bootstrapper();
        clsPriceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        clsPrint = new ReportActions();
        // This user code is passed to the picker in LoadSettingReport.
        strUserCode = StringTable.GetString2(-1716874385);
        clsLocalDb.Connect();
    }

    #region  Button Close Event
    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    #endregion

    #region From Load Event
    private void frmPriceListPromotion_Load(object sender, EventArgs e)
    {
        LoadSettingReport();
    }
    #endregion

    #region LoadSettingReport
    private void LoadSettingReport()
    {
        // Both ends start at the first day of the current month; the end is then moved forward one
        // month and back one millisecond. For a day in March, this gives 1 March 00:00:00.000 to
        // 31 March 23:59:59.999. AddMonths handles the differing month lengths.
        ldFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        ldTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        ldTo = ldTo.AddMonths(1).AddMilliseconds(-1);

        dtpDateSelectFrom.EditValue = ldFrom;
        dtpDateSelectTo.EditValue = ldTo;

        // Both branch lookups are filled from the same source, so any branch can be picked as
        // either end of the range.
        clsCombo.LoadTwoLookups(lkBranch, lkBranchTo, StringTable.GetString2(-1716759487));
        clsCombo.FillComboWithEnable(cbxType, true);
        clsBootstrapper.FillUserCombo(cmbcode);

        string strConnection = Settings2.GetLocationReportFile();
        string strBasePath = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716865141);

        // The picker is configured before RefreshItems, so its list is read with the final
        // connection, base path and extension.
        ucBaseFilter.SetConnectionString(strConnection);
        ucBaseFilter.SetUserCode(strUserCode);
        ucBaseFilter.SetBasePath(strBasePath);
        ucBaseFilter.SetDesignEnabled(true);
        ucBaseFilter.SetAddRemoveEnabled(true);
        ucBaseFilter.SetFileExtension(Settings2.ReportFileExtension);
        ucBaseFilter.RefreshItems();

        // Either check can switch design and add/remove back off after they were enabled above.
        // These checks must stay after the enabling calls, or the enabling calls would override
        // them.
        if (!Settings2.ShowFooter)
        {
            ucBaseFilter.SetDesignEnabled(false);
            ucBaseFilter.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            ucBaseFilter.SetDesignEnabled(false);
            ucBaseFilter.SetAddRemoveEnabled(false);
        }

        ucBaseFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        ucBaseFilter.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        ucBaseFilter.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the filter group 8 pixels taller than the picker beside it.
        gbCondition.Height = ucBaseFilter.Height + 8;
    }
    #endregion

    #region GetDateRange
    /// <summary>
    /// Reads the editors' DateTime values into the fields; LoadReportData calls this first, so both
    /// the query and the header use the values currently on screen.
    /// </summary>
    private void GetDateRange()
    {
        ldFrom = dtpDateSelectFrom.DateTime;
        ldTo = dtpDateSelectTo.DateTime;
    }
    #endregion

    #region Query
    /// <summary>
    /// The summary and detail queries share the table name and the condition, and differ only in
    /// their leading and trailing fragments.
    /// </summary>
    private string BuildSummaryQuery()
    {
        return string.Concat(string.Concat(StringTable.GetString2(-1716874415) + strTableName + StringTable.GetString2(-1716570831), BuildCondition()), StringTable.GetString2(-1716876243));
    }

    private string BuildDetailQuery()
    {
        return string.Concat(string.Concat(StringTable.GetString2(-1716871772) + strTableName + StringTable.GetString2(-1716570831), BuildCondition()), StringTable.GetString2(-1716876926));
    }

    /// <summary>
    /// Appends a fragment only for inputs that are filled in. The code and branch ranges need both
    /// ends non-blank; if either end is blank, that range adds no condition at all. With every
    /// input empty, the condition is the empty string. SetDataTable binds all parameters
    /// regardless; this text decides which of them the query references.
    /// </summary>
    private string BuildCondition()
    {
        string strCondition = string.Empty;
        if (!txtPLCode.Text.Trim().Equals(string.Empty) && !txtPLCodeTo.Text.Trim().Equals(string.Empty))
        {
            strCondition += StringTable.GetString2(-1716881175);
        }
        if (!lkBranch.Text.Trim().Equals(string.Empty) && !lkBranchTo.Text.Trim().Equals(string.Empty))
        {
            strCondition += StringTable.GetString2(-1716881236);
        }
        if (!cbxType.Text.Trim().Equals(string.Empty))
        {
            strCondition += StringTable.GetString2(-1716880442);
        }
        if (!cmbcode.Text.Trim().Equals(string.Empty))
        {
            strCondition += StringTable.GetString2(-1716880470);
        }
        return strCondition;
    }
    #endregion

    #region Report Event Function
    /// <summary>
    /// Clears the dataset, prepares the given query and binds eight parameters: the date fields and
    /// the editors' EditValue, which may be null when nothing is chosen. The filled table is added
    /// only when Fill returns zero or less; a positive return leaves the dataset without a data
    /// table.
    /// </summary>
    private void SetDataTable(string strsql)
    {
        DataTable dtbDB;
        string strQuery = string.Empty;

        dstPriceListPromotion.Tables.Clear();

        strQuery = strsql;
        clsPriceListPromotion.Prepare(strQuery);
        clsPriceListPromotion.AddParameter(StringTable.GetString2(-1716755217), ldFrom);
        clsPriceListPromotion.AddParameter(StringTable.GetString2(-1716774203), ldTo);
        clsPriceListPromotion.AddParameter(StringTable.GetString2(-1716880523), txtPLCode.EditValue);
        clsPriceListPromotion.AddParameter(StringTable.GetString2(-1716706921), txtPLCodeTo.EditValue);
        clsPriceListPromotion.AddParameter(StringTable.GetString2(-1716880520), lkBranch.EditValue);
        clsPriceListPromotion.AddParameter(StringTable.GetString2(-1716880534), lkBranchTo.EditValue);
        clsPriceListPromotion.AddParameter(StringTable.GetString2(-1716880609), cbxType.EditValue);
        clsPriceListPromotion.AddParameter(StringTable.GetString2(-1716709600), cmbcode.EditValue);
        dtbDB = null;
        if (clsPriceListPromotion.Fill(StringTable.GetString2(-1716918340), ref dtbDB, true) > 0)
        {
            return;
        }
        dstPriceListPromotion.Tables.Add(dtbDB);
    }

    /// <summary>
    /// Builds a single-row table of header values for the report. The title comes from Settings2
    /// when IsHighlighted is set, otherwise from SettingsStore. A custom header sets three lines;
    /// the stored header sets four values. The period text joins the start and end dates, both in
    /// the same format.
    /// </summary>
    private void SetHeaderTable()
    {
        DataTable dtbDB = null;
        ReportRowTable clsRows = new ReportRowTable();
        string strPeriod = StringTable.GetString2(-1716755285) + ldFrom.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + ldTo.ToString(StringTable.GetString2(-1716523078));

        if (Settings2.IsHighlighted)
        {
            clsRows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            clsRows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        if (Settings2.UseCustomHeader)
        {
            clsRows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            clsRows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            clsRows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            clsRows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            clsRows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            clsRows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            clsRows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        clsRows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        clsRows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        clsRows.SetValue(StringTable.GetString2(-1716754485), strPeriod);
        dtbDB = clsRows.GetTable();
        dstPriceListPromotion.Tables.Add(dtbDB);
    }

    /// <summary>
    /// Chooses the query by comparing the picker's selected title with two fixed strings. Any other
    /// title produces a dataset holding only the header table. The header is always added after the
    /// data table.
    /// </summary>
    private void LoadReportData(string strReportTitle)
    {
        GetDateRange();
        dstPriceListPromotion.Tables.Clear();
        if (strReportTitle == StringTable.GetString2(-1716871277))
        {
            SetDataTable(BuildSummaryQuery());
        }
        else if (strReportTitle == StringTable.GetString2(-1716871295))
        {
            SetDataTable(BuildDetailQuery());
        }
        SetHeaderTable();
    }
    #endregion

    #region  Button Branch Event
    /// <summary>
    /// After a branch is picked as the start, the same value is copied to the end, so a single pick
    /// gives a one-branch range; the end can still be changed afterwards.
    /// </summary>
    private void btnBranch_Click(object sender, EventArgs e)
    {
        clsPrint.FillFirstLookUp(lkBranch);
        lkBranchTo.EditValue = lkBranch.EditValue;
    }

    /// <summary>
    /// Typing or choosing a start branch also resets the end branch to match it.
    /// </summary>
    private void lkBranch_EditValueChanged(object sender, EventArgs e)
    {
        lkBranchTo.EditValue = lkBranch.EditValue;
    }

    /// <summary>
    /// Changes only the end of the range and leaves the start as it is.
    /// </summary>
    private void btnBranchTo_Click(object sender, EventArgs e)
    {
        clsPrint.FillFirstLookUp(lkBranchTo);
    }
    #endregion

    #region  Button Shift Event
    private void btnShftCode_Click(object sender, EventArgs e)
    {
    }

    private void btnShiftTo_Click(object sender, EventArgs e)
    {
    }

    private void lkShiftCode_EditValueChanged(object sender, EventArgs e)
    {
    }
    #endregion

    #region  Button Department Event
    private void btnDeptCode_Click(object sender, EventArgs e)
    {
    }

    private void btnDeptTo_Click(object sender, EventArgs e)
    {
    }

    private void lkDeptCode_EditValueChanged(object sender, EventArgs e)
    {
    }
    #endregion

    #region  Button MachineCode Event
    private void btnMachineCode_Click(object sender, EventArgs e)
    {
    }

    private void btnMachineTo_Click(object sender, EventArgs e)
    {
    }

    private void lkMachineCode_EditValueChanged(object sender, EventArgs e)
    {
    }
    #endregion

    #region  Button Bank Event
    private void btnBank_Click(object sender, EventArgs e)
    {
    }

    private void btnBankTo_Click(object sender, EventArgs e)
    {
    }

    private void lkBank_EditValueChanged(object sender, EventArgs e)
    {
    }
    #endregion

    #region  Button Code Event
    /// <summary>
    /// Fills the start code using the same key that builds the table name.
    /// </summary>
    private void btnPLCode_Click(object sender, EventArgs e)
    {
        clsPrint.LoadComputedTextByKey(txtPLCode, StringTable.GetString2(-1716570208));
    }

    /// <summary>
    /// Mirrors the start code into the end code, so a single code forms a one-value range.
    /// </summary>
    private void txtPLCode_EditValueChanged(object sender, EventArgs e)
    {
        txtPLCodeTo.EditValue = txtPLCode.EditValue;
    }

    private void btnPLCodeTo_Click(object sender, EventArgs e)
    {
        clsPrint.LoadComputedTextByKey(txtPLCodeTo, StringTable.GetString2(-1716570208));
    }
    #endregion

    #region Button Design
    /// <summary>
    /// Resolves the file path before loading the data. LoadReportData uses the picker's selected
    /// title, so the chosen file and the data come from the same selection.
    /// </summary>
    private void btnDesign_Click(object sender, EventArgs e)
    {
        string strFilePath = ucBaseFilter.GetFullFilePath();
        LoadReportData(ucBaseFilter.GetSelectedTitle());
        ReportActions.OpenReportForm(strFilePath, dstPriceListPromotion);
    }
    #endregion

    #region Button Print
    /// <summary>
    /// Same sequence as design, but prints the report file with the freshly built dataset.
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
    {
        string strFilePath = ucBaseFilter.GetFullFilePath();
        LoadReportData(ucBaseFilter.GetSelectedTitle());
        ReportActions.PrintReport(strFilePath, dstPriceListPromotion);
    }
    #endregion

    #region Button Preview
    /// <summary>
    /// Same sequence again, ending in a preview of the report file.
    /// </summary>
    private void btnPreview_Click(object sender, EventArgs e)
    {
        string strFilePath = ucBaseFilter.GetFullFilePath();
        LoadReportData(ucBaseFilter.GetSelectedTitle());
        ReportActions.PreviewReport(strFilePath, dstPriceListPromotion);
    }
    #endregion
}
