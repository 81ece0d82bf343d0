/*
 * A DevExpress WinForms filter form that gathers a report period and several from/to ranges, turns
 * them into one parameterized SQL statement, loads the result plus a one-row header table into a
 * DataSet, and hands it to the report chosen in a picker control. On form Load, LoadDefaults fills
 * every combo and configures the picker. The picker's buttons call RunReport with a mode number,
 * which validates the period, calls PrepareReportData and then previews, prints or opens the
 * report. The SQL text is assembled from string-table fragments, with filter clauses added only
 * for ranges whose two ends both hold text. dateFrom, dateTo and reportData are shared between
 * these steps and rewritten on every run.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

#endregion

public sealed class ReportFilterForm7 : XtraForm
{
    /// <summary>
    /// PrepareReportData uses this connection to prepare the statement, bind parameters and fill
    /// the result table.
    /// </summary>
    private PostgresAccess db;
    /// <summary>
    /// Fills the item, description, unit and doctor combos, so the "from" and "to" editors of each
    /// range get the same list.
    /// </summary>
    private LookupService lookupService;
    /// <summary>
    /// Both start as the current month's bounds in LoadDefaults, and ReadPeriod overwrites them
    /// from the date editors before each run.
    /// </summary>
    private DateTime dateFrom;
    private DateTime dateTo;
    private IContainer components;
    private LabelControl lblItem;
    private ComboBoxEdit cboItemFrom;
    private LabelControl lblDate;
    private ComboBoxEdit cboDateFrom;
    private LabelControl lblTo2;
    private LabelControl lblTo1;
    private ComboBoxEdit cboDateTo;
    private ComboBoxEdit cboItemTo;
    private SpinEdit txtYear;
    private ComboBoxEdit cboMonth;
    private LabelControl lblMonth;
    private GroupBox grpParameter;
    private LabelControl lblFooter;
    private LabelControl lblUnit;
    private ComboBoxEdit cboUnitFrom;
    private ComboBoxEdit cboUnitTo;
    private LabelControl lblTo3;
    private LabelControl lblDoctor;
    private LabelControl lblTo4;
    private LookUpEdit cboDoctorTo;
    private LookUpEdit cboDoctorFrom;
    private ImageCollection imgIcon;
    private DateEdit dtpTo;
    private DateEdit dtpFrom;
    private LabelControl lblPeriod;
    private LabelControl lblTo0;
    private ReportPickerControl reportPicker;
    private ComboBoxEdit cboCategory;
    private LabelControl lblCategory;
    private LabelControl lblAllClinics;
    private CheckEdit chkAllClinics;
    private LabelControl lblPrintNote;
    /// <summary>
    /// The same DataSet is reused across runs; PrepareReportData clears its tables only for the
    /// report titles it handles.
    /// </summary>
    private DataSet reportData = new DataSet("DataSetLaporanOnlinePHC");
    private SqliteDatabase localDb = new SqliteDatabase();
    /// <summary>
    /// Passed to the report picker in LoadDefaults so the picker can scope its items to this user
    /// code.
    /// </summary>
    private string userCode = string.Empty;

    /// <summary>
    /// InitializeComponent must run first so the controls exist before the services are created and
    /// before the Load event calls LoadDefaults.
    /// </summary>
    public ReportFilterForm7()
    {
        InitializeComponent();
        db = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        userCode = StringTable.GetString2(-1717218101);
        localDb.Connect();
    }

    /// <summary>
    /// Runs once from the form's Load event. It seeds the period, fills the category and range
    /// combos, and configures the report picker before RefreshItems reads its settings.
    /// </summary>
    private void LoadDefaults()
    {
        // Both fields start at day 1 of the current month at midnight; only dateTo is moved to the
        // month's end further down.
        dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        cboCategory.Properties.Items.Clear();
        cboCategory.Properties.Items.Add(StringTable.GetString2(-1716540014));
        cboCategory.Properties.Items.Add(StringTable.GetString2(-1716625489));
        cboCategory.Properties.Items.Add(StringTable.GetString2(-1716542114));
        cboCategory.Properties.Items.Add(StringTable.GetString2(-1716737851));

        // The first category is the default. OnCategoryChanged, wired to the combo's
        // SelectedIndexChanged, is what loads the item combos to match the chosen category.
        cboCategory.EditValue = StringTable.GetString2(-1716540014);

        // In these two application modes the category is forced to a fixed entry and the combo is
        // disabled, so the user cannot switch the item list.
        if (Settings2.ActiveAppMode == Settings2.AppMode.Obat)
        {
            cboCategory.EditValue = StringTable.GetString2(-1716625489);
            cboCategory.Enabled = false;
        }
        else if (Settings2.ActiveAppMode == Settings2.AppMode.Tindakan)
        {
            cboCategory.EditValue = StringTable.GetString2(-1716737851);
            cboCategory.Enabled = false;
        }

        // One month forward, then back one millisecond, gives the last instant of the current
        // month. For a 30-day month, day 1 at 00:00 becomes day 30 at 23:59:59.999, so the default
        // period covers the whole month.
        dateTo = dateTo.AddMonths(1).AddMilliseconds(-1);

        dtpFrom.EditValue = dateFrom;
        dtpTo.EditValue = dateTo;

        lookupService.FillDescriptionCombo(cboDateFrom);
        lookupService.FillDescriptionCombo(cboDateTo);

        // The doctor lookups are filled as a pair in one call, using a single string-table key.
        lookupService.LoadTwoLookups(cboDoctorFrom, cboDoctorTo, StringTable.GetString2(-1716758612));

        lookupService.FillCategoryCombo(cboUnitFrom);
        lookupService.FillCategoryCombo(cboUnitTo);

        BeepPlayer.FillMonths(cboMonth);

        cboMonth.EditValue = BeepPlayer.GetMonthName(DateTime.Today.Month);

        txtYear.Value = DateTime.Today.Year;

        var qconnection = Settings2.GetLocationReportFile();
        var qbasePath = Application.StartupPath + StringTable.GetString2(-1717235768);

        // Connection, user code, base path and file extension are all set before RefreshItems,
        // since the refresh loads the list from these settings.
        reportPicker.SetConnectionString(qconnection);
        reportPicker.SetUserCode(userCode);
        reportPicker.SetBasePath(qbasePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();

        // Either condition alone, a hidden footer or a trial license, turns off design and
        // add/remove; the earlier true values stand only when neither applies.
        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Trial)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        // The picker may stretch sideways between the reference and default sizes. The parameter
        // group's height is then set to the picker's height plus 8 pixels so the two line up.
        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        grpParameter.Height = reportPicker.Height + 8;
    }

    /// <summary>
    /// Copies the date editors into the shared fields. RunReport and PrepareReportData both call
    /// it, so the checks and the bound parameters use what the editors show at run time.
    /// </summary>
    private void ReadPeriod()
    {
        dateFrom = dtpFrom.DateTime;
        dateTo = dtpTo.DateTime;
    }

    /// <summary>
    /// Wraps BuildAllQuery in the "Semua" config mode or BuildGroupQuery in the "Kelompok" mode,
    /// using the same opening and closing fragments. In any other mode it returns an empty string,
    /// so PrepareReportData embeds nothing at that point.
    /// </summary>
    private string BuildScopeQuery()
    {
        var qjenisQuery = string.Empty;

        if (Settings2.ActiveConfigMode == Settings2.ConfigMode.Semua)
        {
            qjenisQuery = StringTable.GetString2(-1717218118) + BuildAllQuery() + StringTable.GetString2(-1717217301);

            qjenisQuery += StringTable.GetString2(-1717217330);
        }
        else if (Settings2.ActiveConfigMode == Settings2.ConfigMode.Kelompok)
        {
            qjenisQuery = StringTable.GetString2(-1717218118) + BuildGroupQuery() + StringTable.GetString2(-1717217301);

            qjenisQuery += StringTable.GetString2(-1717217330);
        }

        return qjenisQuery;
    }

    /// <summary>
    /// ItemFilterA through ItemFilterG share one rule: the fragment is returned only when both item
    /// combos have non-blank text after trimming, otherwise the result is empty. They differ only
    /// in which string-table fragment they return.
    /// </summary>
    private string ItemFilterA()
    {
        var qjenisQuery = string.Empty;

        if (!cboItemFrom.Text.Trim().Equals(string.Empty) && !cboItemTo.Text.Trim().Equals(string.Empty))
        {
            qjenisQuery += StringTable.GetString2(-1717217388);
        }
        return qjenisQuery;
    }

    private string ItemFilterB()
    {
        var qjenisQuery = string.Empty;

        if (!cboItemFrom.Text.Trim().Equals(string.Empty) && !cboItemTo.Text.Trim().Equals(string.Empty))
        {
            qjenisQuery += StringTable.GetString2(-1717217454);
        }
        return qjenisQuery;
    }

    private string ItemFilterC()
    {
        var qjenisQuery = string.Empty;

        if (!cboItemFrom.Text.Trim().Equals(string.Empty) && !cboItemTo.Text.Trim().Equals(string.Empty))
        {
            qjenisQuery += StringTable.GetString2(-1717217518);
        }
        return qjenisQuery;
    }

    private string ItemFilterD()
    {
        var qjenisQuery = string.Empty;

        if (!cboItemFrom.Text.Trim().Equals(string.Empty) && !cboItemTo.Text.Trim().Equals(string.Empty))
        {
            qjenisQuery += StringTable.GetString2(-1717217569);
        }
        return qjenisQuery;
    }

    private string ItemFilterE()
    {
        var qjenisQuery = string.Empty;

        if (!cboItemFrom.Text.Trim().Equals(string.Empty) && !cboItemTo.Text.Trim().Equals(string.Empty))
        {
            qjenisQuery += StringTable.GetString2(-1717217634);
        }
        return qjenisQuery;
    }

    private string ItemFilterF()
    {
        var qjenisQuery = string.Empty;

        if (!cboItemFrom.Text.Trim().Equals(string.Empty) && !cboItemTo.Text.Trim().Equals(string.Empty))
        {
            qjenisQuery += StringTable.GetString2(-1717217704);
        }
        return qjenisQuery;
    }

    private string ItemFilterG()
    {
        var qjenisQuery = string.Empty;

        if (!cboItemFrom.Text.Trim().Equals(string.Empty) && !cboItemTo.Text.Trim().Equals(string.Empty))
        {
            qjenisQuery += StringTable.GetString2(-1717217787);
        }
        return qjenisQuery;
    }

    /// <summary>
    /// Adds up to three clauses, description, unit and doctor, each only when both ends of that
    /// range are non-blank after trimming. For example, with both unit combos filled but only the
    /// doctor "from" filled, just the unit clause is returned. An all-empty form returns an empty
    /// string.
    /// </summary>
    private string BuildCommonFilter()
    {
        var qjenisQuery = string.Empty;

        if (!cboDateFrom.Text.Trim().Equals(string.Empty) && !cboDateTo.Text.Trim().Equals(string.Empty))
        {
            qjenisQuery += StringTable.GetString2(-1716850729);
        }

        if (!cboUnitFrom.Text.Trim().Equals(string.Empty) && !cboUnitTo.Text.Trim().Equals(string.Empty))
        {
            qjenisQuery += StringTable.GetString2(-1717218877);
        }

        if (!cboDoctorFrom.Text.Trim().Equals(string.Empty) && !cboDoctorTo.Text.Trim().Equals(string.Empty))
        {
            qjenisQuery += StringTable.GetString2(-1717218918);
        }
        return qjenisQuery;
    }

    /// <summary>
    /// Builds the detail subquery by chaining fixed fragments with item and common filter clauses
    /// and alias entries. Each filter method reads the controls again on every call, so every
    /// repetition inside one build gives the same clause. ItemFilterE and ItemFilterG each appear
    /// twice here.
    /// </summary>
    private string BuildDetailQuery()
    {
        return StringTable.GetString2(-1717218991) + ItemFilterF() + BuildCommonFilter() + StringTable.GetString2(-1717218307) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717218624) +
               ItemFilterA() + BuildCommonFilter() + StringTable.GetString2(-1717218700) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1717215919) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717215974) +
               ItemFilterC() + BuildCommonFilter() + StringTable.GetString2(-1717215287) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717215587) +
               ItemFilterG() + BuildCommonFilter() + StringTable.GetString2(-1717215705) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717217016) +
               ItemFilterG() + BuildCommonFilter() + StringTable.GetString2(-1717217135) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717216408) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717216494) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717197343) +
               ItemFilterA() + BuildCommonFilter() + StringTable.GetString2(-1717197396) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717197776) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717196805) +
               ItemFilterD() + BuildCommonFilter() + StringTable.GetString2(-1717197156) +
               ItemFilterE() + BuildCommonFilter() + StringTable.GetString2(-1717198498) +
               ItemFilterE() + BuildCommonFilter() + StringTable.GetString2(-1717198820);
    }

    /// <summary>
    /// Same construction as BuildDetailQuery, but with different fixed fragments and extra
    /// segments: the ItemFilterB and ItemFilterA segments, with their alias pairs, occur one more
    /// time each. BuildAllQuery nests this variant.
    /// </summary>
    private string BuildDetailQueryAll()
    {
        return StringTable.GetString2(-1717197875) + ItemFilterF() + BuildCommonFilter() + StringTable.GetString2(-1717198272) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717218624) +
               ItemFilterA() + BuildCommonFilter() + StringTable.GetString2(-1717195533) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1717215919) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717194824) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1717215919) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717195164) +
               ItemFilterC() + BuildCommonFilter() + StringTable.GetString2(-1717196549) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717215587) +
               ItemFilterG() + BuildCommonFilter() + StringTable.GetString2(-1717195874) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717217016) +
               ItemFilterG() + BuildCommonFilter() + StringTable.GetString2(-1717196234) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717216408) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717193502) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717197343) +
               ItemFilterA() + BuildCommonFilter() + StringTable.GetString2(-1717192812) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717197343) +
               ItemFilterA() + BuildCommonFilter() + StringTable.GetString2(-1717193125) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717197776) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717194501) +
               ItemFilterD() + BuildCommonFilter() + StringTable.GetString2(-1717193881) +
               ItemFilterE() + BuildCommonFilter() + StringTable.GetString2(-1717191183) +
               ItemFilterE() + BuildCommonFilter() + StringTable.GetString2(-1717198820);
    }

    /// <summary>
    /// Nests BuildDetailQuery inside the shared opening fragment and follows it with its own
    /// filtered segments. BuildScopeQuery uses it in the "Kelompok" config mode.
    /// </summary>
    private string BuildGroupQuery()
    {
        return StringTable.GetString2(-1717191537) + BuildDetailQuery() + StringTable.GetString2(-1717190734) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717190996) +
               ItemFilterA() + BuildCommonFilter() + StringTable.GetString2(-1717218700) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1717191084) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717191151) +
               ItemFilterC() + BuildCommonFilter() + StringTable.GetString2(-1717215287) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717192508) +
               ItemFilterG() + BuildCommonFilter() + StringTable.GetString2(-1717215705) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717192606) +
               ItemFilterG() + BuildCommonFilter() + StringTable.GetString2(-1717217135) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717192689) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717216494) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717191731) +
               ItemFilterA() + BuildCommonFilter() + StringTable.GetString2(-1717197396) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717191796) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717191861) +
               ItemFilterD() + BuildCommonFilter() + StringTable.GetString2(-1717205535) +
               ItemFilterE() + BuildCommonFilter() + StringTable.GetString2(-1717205849) +
               ItemFilterE() + BuildCommonFilter() + StringTable.GetString2(-1717205143);
    }

    /// <summary>
    /// Same opening fragment as BuildGroupQuery, but it nests BuildDetailQueryAll and uses that
    /// variant's extra repeated segments. BuildScopeQuery uses it in the "Semua" config mode.
    /// </summary>
    private string BuildAllQuery()
    {
        return StringTable.GetString2(-1717191537) + BuildDetailQueryAll() + StringTable.GetString2(-1717205220) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717190996) +
               ItemFilterA() + BuildCommonFilter() + StringTable.GetString2(-1717195533) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1717191084) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717194824) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1717191084) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717206574) +
               ItemFilterC() + BuildCommonFilter() + StringTable.GetString2(-1717196549) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717192508) +
               ItemFilterG() + BuildCommonFilter() + StringTable.GetString2(-1717195874) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717192606) +
               ItemFilterG() + BuildCommonFilter() + StringTable.GetString2(-1717196234) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717192689) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717193502) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717191731) +
               ItemFilterA() + BuildCommonFilter() + StringTable.GetString2(-1717192812) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717191731) +
               ItemFilterA() + BuildCommonFilter() + StringTable.GetString2(-1717193125) +
               LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717191796) +
               ItemFilterB() + BuildCommonFilter() + StringTable.GetString2(-1717206931) +
               ItemFilterD() + BuildCommonFilter() + StringTable.GetString2(-1717206291) +
               ItemFilterE() + BuildCommonFilter() + StringTable.GetString2(-1717203589) +
               ItemFilterE() + BuildCommonFilter() + StringTable.GetString2(-1717205143);
    }

    /// <summary>
    /// qreportMode is the title picked in the report picker. Only two specific titles load data.
    /// For any other title the method returns after the period check and leaves reportData as an
    /// earlier run left it.
    /// </summary>
    private void PrepareReportData(string qreportMode)
    {
        ReportRowTable qclsDSRpt;
        var qtmpS = string.Empty;
        DataTable qdt = null;
        DateTime qtmpD1, qtmpD2, qunixD;
        TimeSpan qspan;
        int qcount;

        // The earliest period the reports accept: day 1, built from Settings2.StartYear and
        // Settings2.OpeningMonth as year and month. Both RunReport and PrepareReportData reject any
        // dateFrom before it.
        var qmonth01 = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);

        // The period is read again here so the check below also holds when this method is reached
        // without RunReport.
        ReadPeriod();

        if (dateFrom.Date < qmonth01.Date)
        {
            MessageBox.Show(StringTable.GetString2(-1717203954) + qmonth01.ToString(StringTable.GetString2(-1716773173)),
                            AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }


        if (qreportMode.Equals(StringTable.GetString2(-1717203039)) || qreportMode.Equals(StringTable.GetString2(-1717203045)))
        {
            // Old tables are removed before the new result and header tables are added, so each
            // run starts with an empty DataSet.
            reportData.Tables.Clear();

            // qunixD is always the opening-month start. qtmpD2 is the last second of the day
            // before dateFrom, or equal to qunixD when the period starts on the opening day. For
            // example, with dateFrom on day 10, qtmpD2 is day 9 at 23:59:59. The pair spans the
            // time before the selected period.
            if (qmonth01.Date == dateFrom.Date)
            {
                qunixD = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
                qtmpD2 = qunixD;
            }
            else
            {
                qunixD = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
                qtmpD1 = dateFrom.AddDays(-1);
                qtmpD2 = new DateTime(qtmpD1.Year, qtmpD1.Month, qtmpD1.Day, 23, 59, 59);
            }

            // The number of calendar days in the period, inclusive. The default month, day 1 00:00
            // to day 31 23:59:59.999, gives TotalDays just under 31. The int cast truncates that
            // to 30, and adding 1 gives 31.
            qspan = dateTo - dateFrom;
            qcount = (int) qspan.TotalDays + 1;
            //Query generic

            qtmpS = StringTable.GetString2(-1717203088) + Settings2.RetryLimit2.ToString() +
                    StringTable.GetString2(-1717203319) + Settings2.RetryLimit2.ToString() +
                    StringTable.GetString2(-1717203394) + Settings2.RetryLimit2.ToString() +
                    StringTable.GetString2(-1717204511) + Settings2.RetryLimit2.ToString() +
                    StringTable.GetString2(-1717204588) + Settings2.DecimalPlaces.ToString() +
                    StringTable.GetString2(-1717204728) + Settings2.DecimalPlaces.ToString() +
                    StringTable.GetString2(-1717204738) + Settings2.DecimalPlaces.ToString() +
                    StringTable.GetString2(-1717204728) + Settings2.DecimalPlaces.ToString() +
                    StringTable.GetString2(-1717204904) + qcount.ToString() +
                    StringTable.GetString2(-1716771662) + Settings2.DecimalPlaces.ToString() +
                    StringTable.GetString2(-1717204937) + BuildScopeQuery() + StringTable.GetString2(-1717204980);


            // The outer query repeats the same three range checks as BuildCommonFilter, so the
            // scope subquery and the outer filter follow the same rules.
            qtmpS += StringTable.GetString2(-1717204034);

            if (!cboDateFrom.Text.Trim().Equals(string.Empty) && !cboDateTo.Text.Trim().Equals(string.Empty))
            {
                qtmpS += StringTable.GetString2(-1716850729);
            }
            if (!cboUnitFrom.Text.Trim().Equals(string.Empty) && !cboUnitTo.Text.Trim().Equals(string.Empty))
            {
                qtmpS += StringTable.GetString2(-1717218877);
            }
            if (!cboDoctorFrom.Text.Trim().Equals(string.Empty) && !cboDoctorTo.Text.Trim().Equals(string.Empty))
            {
                qtmpS += StringTable.GetString2(-1717218918);
            }
            // The clinic clause restricts results only when the box is cleared. The designer sets
            // the box to checked, so by default this clause is left out.
            if (!chkAllClinics.Checked)
            {
                qtmpS += StringTable.GetString2(-1717204092);
            }

            qtmpS += StringTable.GetString2(-1717204185);

            // All twelve parameters are bound whether or not their clause was added. A blank combo
            // passes its EditValue unchanged, which may be null.
            db.Prepare(qtmpS);
            db.AddParameter(StringTable.GetString2(-1717204219), qunixD);
            db.AddParameter(StringTable.GetString2(-1717204236), qtmpD2);
            db.AddParameter(StringTable.GetString2(-1716755217), dateFrom);
            db.AddParameter(StringTable.GetString2(-1716774203), dateTo);
            db.AddParameter(StringTable.GetString2(-1717204254), cboItemFrom.EditValue);
            db.AddParameter(StringTable.GetString2(-1717204269), cboItemTo.EditValue);
            db.AddParameter(StringTable.GetString2(-1716850900), cboDateFrom.EditValue);
            db.AddParameter(StringTable.GetString2(-1716850914), cboDateTo.EditValue);
            db.AddParameter(StringTable.GetString2(-1717204284), cboUnitFrom.EditValue);
            db.AddParameter(StringTable.GetString2(-1717204298), cboUnitTo.EditValue);
            db.AddParameter(StringTable.GetString2(-1717204296), cboDoctorFrom.EditValue);
            db.AddParameter(StringTable.GetString2(-1717204308), cboDoctorTo.EditValue);

            qdt = null;

            // A non-zero return from Fill is treated as failure. reportData has already been
            // cleared at this point, so it stays empty and the report is still shown with no data.
            if (db.Fill(StringTable.GetString2(-1717204336), ref qdt, true) > 0)
            {
                return;
            }

            // The query result becomes the first table in reportData; the header table built below
            // is added after it.
            reportData.Tables.Add(qdt);

            //Parsing. Create REPORT
            var qtmpStr1 = StringTable.GetString2(-1716755285) +
                           dtpFrom.DateTime.ToString(StringTable.GetString2(-1716773173)) +
                           StringTable.GetString2(-1716777226) +
                           dtpTo.DateTime.ToString(StringTable.GetString2(-1716773173));
            // The item header uses EditValue, while the other ranges use Text.
            var qtmpStr2 = StringTable.GetString2(-1717204338) + Convert.ToString(cboItemFrom.EditValue) +
                           StringTable.GetString2(-1716777226) + Convert.ToString(cboItemTo.EditValue);
            // The description, unit and doctor headers show the combos' display text, each joined
            // with the same separator fragment used for the period and item headers.
            var qtmpStr3 = StringTable.GetString2(-1717204354) + cboDateFrom.Text + StringTable.GetString2(-1716777226) +
                           cboDateTo.Text;
            var qtmpStr4 = StringTable.GetString2(-1717204369) + cboUnitFrom.Text + StringTable.GetString2(-1716777226) +
                           cboUnitTo.Text;
            var qtmpStr5 = StringTable.GetString2(-1717204400) + cboDoctorFrom.Text + StringTable.GetString2(-1716777226) +
                           cboDoctorTo.Text;

            qdt = null;

            // A one-row holder for report header values, keyed by string-table names, that
            // GetTable turns into the second table.
            qclsDSRpt = new ReportRowTable();

            // The report title comes from Settings2 when IsHighlighted is set, otherwise from a
            // stored setting.
            if (Settings2.IsHighlighted)
                qclsDSRpt.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
            else
                qclsDSRpt.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));

            // The custom header sets three keys from Settings2. The stored-settings branch sets
            // four keys, including one that the custom branch does not set.
            if (Settings2.UseCustomHeader)
            {
                qclsDSRpt.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
                qclsDSRpt.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
                qclsDSRpt.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
            }
            else
            {
                qclsDSRpt.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
                qclsDSRpt.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
                qclsDSRpt.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
                qclsDSRpt.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
            }

            // Two more stored settings follow, then the five range descriptions built above, so
            // the report can print the filters it was run with.
            qclsDSRpt.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
            qclsDSRpt.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
            qclsDSRpt.SetValue(StringTable.GetString2(-1716754485), qtmpStr1);
            qclsDSRpt.SetValue(StringTable.GetString2(-1716733936), qtmpStr2);
            qclsDSRpt.SetValue(StringTable.GetString2(-1716733938), qtmpStr3);
            qclsDSRpt.SetValue(StringTable.GetString2(-1716904430), qtmpStr4);
            qclsDSRpt.SetValue(StringTable.GetString2(-1716904448), qtmpStr5);

            qdt = qclsDSRpt.GetTable();
            reportData.Tables.Add(qdt);
        }
    }

    /// <summary>
    /// Modes 1, 2 and 3 come from the picker's report, print and design buttons. Any other value
    /// does nothing after the period check.
    /// </summary>
    private void RunReport(int qreportMode)
    {
        var qmonth01 = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);

        ReadPeriod();

        // If the period starts before the opening month, the user is warned and nothing runs, so
        // PrepareReportData's own copy of this check is not reached from here.
        if (dateFrom.Date < qmonth01.Date)
        {
            MessageBox.Show(StringTable.GetString2(-1717203954) + qmonth01.ToString(StringTable.GetString2(-1716773173)),
                            AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        switch (qreportMode)
        {
            // The file path is taken before the data is prepared. The preview runs even if
            // PrepareReportData returned early, using whatever reportData then holds.
            case 1:
                var qrptName = reportPicker.GetFullFilePath();
                PrepareReportData(reportPicker.GetSelectedTitle());

                ReportActions.PreviewReport(qrptName, reportData);

                break;

            // Same steps as mode 1, but the prepared data goes to PrintReport.
            case 2:
                var qrptName2 = reportPicker.GetFullFilePath();
                PrepareReportData(reportPicker.GetSelectedTitle());

                ReportActions.PrintReport(qrptName2, reportData);
                break;

            // Same steps again, but the report opens through ReportActions.OpenReportForm;
            // OnDesignRequested is the caller.
            case 3:
                var qrptName3 = reportPicker.GetFullFilePath();
                PrepareReportData(reportPicker.GetSelectedTitle());

                ReportActions.OpenReportForm(qrptName3, reportData);
                break;
        }
    }

    private void OnFormLoad(object qvalue, EventArgs eventArgs)
    {
        LoadDefaults();
    }

    /// <summary>
    /// Picking a "from" item copies it into "to", so one choice gives a single-value range that the
    /// user can widen afterwards. The date and unit handlers work the same way.
    /// </summary>
    private void OnItemFromChanged(object qvalue, EventArgs eventArgs)
    {
        cboItemTo.EditValue = cboItemFrom.EditValue;
    }

    private void OnDateFromChanged(object qvalue, EventArgs eventArgs)
    {
        cboDateTo.EditValue = cboDateFrom.EditValue;
    }

    private void OnUnitFromChanged(object qvalue, EventArgs eventArgs)
    {
        cboUnitTo.EditValue = cboUnitFrom.EditValue;
    }

    /// <summary>
    /// Unlike the combo handlers, this one is wired to the lookup's EditValueChanged, so it also
    /// mirrors values set in code.
    /// </summary>
    private void OnDoctorFromChanged(object qvalue, EventArgs eventArgs)
    {
        cboDoctorTo.EditValue = cboDoctorFrom.EditValue;
    }

    private void OnCloseRequested(object qvalue, EventArgs eventArgs)
    {
        Close();
    }

    /// <summary>
    /// The picker's buttons map to RunReport modes: design to 3, print to 2, report to 1.
    /// </summary>
    private void OnDesignRequested(object qvalue, EventArgs eventArgs)
    {
        RunReport(3);
    }

    private void OnPrintRequested(object qvalue, EventArgs eventArgs)
    {
        RunReport(2);
    }

    private void OnReportRequested(object qvalue, EventArgs eventArgs)
    {
        RunReport(1);
    }

    private void OnPickerLoad(object qvalue, EventArgs eventArgs)
    {
    }

    /// <summary>
    /// Matches the category text against the first three keys added in LoadDefaults. Any other
    /// text, the fourth key included, uses FillComboWithEnable. Both item combos are always
    /// refilled the same way, which keeps the pair consistent for the item filters.
    /// </summary>
    private void OnCategoryChanged(object qvalue, EventArgs eventArgs)
    {
        if (cboCategory.Text.Equals(StringTable.GetString2(-1716540014)))
        {
            lookupService.FillDistrictCombo(cboItemFrom, true);
            lookupService.FillDistrictCombo(cboItemTo, true);
        }
        else if (cboCategory.Text.Equals(StringTable.GetString2(-1716625489)))
        {
            lookupService.FillAeCombo(cboItemFrom, true);
            lookupService.FillAeCombo(cboItemTo, true);
        }
        else if (cboCategory.Text.Equals(StringTable.GetString2(-1716542114)))
        {
            lookupService.FillApfCombo(cboItemFrom, true);
            lookupService.FillApfCombo(cboItemTo, true);
        }
        else
        {
            lookupService.FillComboWithEnable(cboItemFrom, true);
            lookupService.FillComboWithEnable(cboItemTo, true);
        }
    }

    /// <summary>
    /// Disposes the designer container, which owns the image collection, then lets the base form
    /// dispose the controls.
    /// </summary>
    protected override void Dispose(bool qdisposing)
    {
        if (qdisposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(qdisposing);
    }

    /// <summary>
    /// Designer layout. BeginInit and SuspendLayout come before any property is set and EndInit and
    /// ResumeLayout after, so DevExpress editors apply their settings as one batch. The event
    /// handlers are wired here. The picker's empty connection, user code and base path are
    /// placeholders that LoadDefaults replaces before RefreshItems. The year spinner is limited to
    /// 2000–2100, and the "all clinics" box starts checked.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof (ReportFilterForm7));
        lblItem = new LabelControl();
        cboItemFrom = new ComboBoxEdit();
        lblDate = new LabelControl();
        cboDateFrom = new ComboBoxEdit();
        lblTo2 = new LabelControl();
        lblTo1 = new LabelControl();
        cboDateTo = new ComboBoxEdit();
        cboItemTo = new ComboBoxEdit();
        txtYear = new SpinEdit();
        cboMonth = new ComboBoxEdit();
        lblMonth = new LabelControl();
        grpParameter = new GroupBox();
        chkAllClinics = new CheckEdit();
        lblAllClinics = new LabelControl();
        cboCategory = new ComboBoxEdit();
        lblCategory = new LabelControl();
        dtpTo = new DateEdit();
        dtpFrom = new DateEdit();
        lblPeriod = new LabelControl();
        lblTo0 = new LabelControl();
        cboDoctorTo = new LookUpEdit();
        cboDoctorFrom = new LookUpEdit();
        lblDoctor = new LabelControl();
        lblTo4 = new LabelControl();
        lblUnit = new LabelControl();
        cboUnitFrom = new ComboBoxEdit();
        cboUnitTo = new ComboBoxEdit();
        lblTo3 = new LabelControl();
        lblPrintNote = new LabelControl();
        lblFooter = new LabelControl();
        imgIcon = new ImageCollection(components);
        reportPicker = new ReportPickerControl();
        ((ISupportInitialize) (cboItemFrom.Properties)).BeginInit();
        ((ISupportInitialize) (cboDateFrom.Properties)).BeginInit();
        ((ISupportInitialize) (cboDateTo.Properties)).BeginInit();
        ((ISupportInitialize) (cboItemTo.Properties)).BeginInit();
        ((ISupportInitialize) (txtYear.Properties)).BeginInit();
        ((ISupportInitialize) (cboMonth.Properties)).BeginInit();
        grpParameter.SuspendLayout();
        ((ISupportInitialize) (chkAllClinics.Properties)).BeginInit();
        ((ISupportInitialize) (cboCategory.Properties)).BeginInit();
        ((ISupportInitialize) (dtpTo.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize) (dtpTo.Properties)).BeginInit();
        ((ISupportInitialize) (dtpFrom.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize) (dtpFrom.Properties)).BeginInit();
        ((ISupportInitialize) (cboDoctorTo.Properties)).BeginInit();
        ((ISupportInitialize) (cboDoctorFrom.Properties)).BeginInit();
        ((ISupportInitialize) (cboUnitFrom.Properties)).BeginInit();
        ((ISupportInitialize) (cboUnitTo.Properties)).BeginInit();
        ((ISupportInitialize) (imgIcon)).BeginInit();
        SuspendLayout();
        // 
        // lblItem
        // 
        lblItem.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblItem.AutoSizeMode = LabelAutoSizeMode.None;
        lblItem.Location = new Point(6, 195);
        lblItem.Name = "lblJamProses";
        lblItem.Size = new Size(112, 13);
        lblItem.TabIndex = 18;
        lblItem.Text = "Jam";
        // 
        // cboItemFrom
        // 
        cboItemFrom.Location = new Point(124, 192);
        cboItemFrom.Name = "cboJamD";
        cboItemFrom.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        cboItemFrom.Size = new Size(123, 20);
        cboItemFrom.TabIndex = 19;
        cboItemFrom.SelectedIndexChanged += OnItemFromChanged;
        // 
        // lblDate
        // 
        lblDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblDate.AutoSizeMode = LabelAutoSizeMode.None;
        lblDate.Location = new Point(43, 77);
        lblDate.Name = StringTable.GetString2(-1716764885);
        lblDate.Size = new Size(75, 13);
        lblDate.TabIndex = 4;
        lblDate.Text = StringTable.GetString2(-1716734289);
        // 
        // cboDateFrom
        // 
        cboDateFrom.Location = new Point(124, 74);
        cboDateFrom.Name = "cboTanggalD";
        cboDateFrom.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        cboDateFrom.Size = new Size(123, 20);
        cboDateFrom.TabIndex = 5;
        cboDateFrom.SelectedIndexChanged += OnDateFromChanged;
        // 
        // lblTo2
        // 
        lblTo2.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblTo2.AutoSizeMode = LabelAutoSizeMode.None;
        lblTo2.Location = new Point(253, 195);
        lblTo2.Name = "lblS2";
        lblTo2.Size = new Size(37, 13);
        lblTo2.TabIndex = 20;
        lblTo2.Text = "s/d";
        // 
        // lblTo1
        // 
        lblTo1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblTo1.AutoSizeMode = LabelAutoSizeMode.None;
        lblTo1.Location = new Point(253, 77);
        lblTo1.Name = StringTable.GetString2(-1716773791);
        lblTo1.Size = new Size(37, 13);
        lblTo1.TabIndex = 6;
        lblTo1.Text = "s/d";
        // 
        // cboDateTo
        // 
        cboDateTo.Location = new Point(296, 74);
        cboDateTo.Name = "cboTanggalS";
        cboDateTo.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        cboDateTo.Size = new Size(123, 20);
        cboDateTo.TabIndex = 7;
        // 
        // cboItemTo
        // 
        cboItemTo.Location = new Point(296, 192);
        cboItemTo.Name = "cboJamS";
        cboItemTo.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        cboItemTo.Size = new Size(123, 20);
        cboItemTo.TabIndex = 21;
        // 
        // txtYear
        // 
        txtYear.EditValue = new decimal(new[] {2000, 0, 0, 0});
        txtYear.Location = new Point(253, 277);
        txtYear.Name = "txtTahun";
        txtYear.Properties.Buttons.AddRange(new[] {new EditorButton()});
        txtYear.Properties.DisplayFormat.FormatString = "####";
        txtYear.Properties.Mask.EditMask = "####";
        txtYear.Properties.MaxLength = 4;
        txtYear.Properties.MaxValue = new decimal(new[] {2100, 0, 0, 0});
        txtYear.Properties.MinValue = new decimal(new[] {2000, 0, 0, 0});
        txtYear.Size = new Size(57, 20);
        txtYear.TabIndex = 26;
        txtYear.Visible = false;
        // 
        // cboMonth
        // 
        cboMonth.Location = new Point(124, 277);
        cboMonth.Name = "cboBulan";
        cboMonth.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        cboMonth.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        cboMonth.Properties.ValidateOnEnterKey = true;
        cboMonth.Size = new Size(123, 20);
        cboMonth.TabIndex = 25;
        cboMonth.Visible = false;
        // 
        // lblMonth
        // 
        lblMonth.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblMonth.AutoSizeMode = LabelAutoSizeMode.None;
        lblMonth.Location = new Point(43, 280);
        lblMonth.Name = StringTable.GetString2(-1716773755);
        lblMonth.Size = new Size(75, 13);
        lblMonth.TabIndex = 24;
        lblMonth.Text = StringTable.GetString2(-1716754566);
        lblMonth.Visible = false;
        // 
        // grpParameter
        // 
        grpParameter.Controls.Add(chkAllClinics);
        grpParameter.Controls.Add(lblAllClinics);
        grpParameter.Controls.Add(cboCategory);
        grpParameter.Controls.Add(lblCategory);
        grpParameter.Controls.Add(dtpTo);
        grpParameter.Controls.Add(dtpFrom);
        grpParameter.Controls.Add(lblPeriod);
        grpParameter.Controls.Add(lblTo0);
        grpParameter.Controls.Add(cboDoctorTo);
        grpParameter.Controls.Add(cboDoctorFrom);
        grpParameter.Controls.Add(lblDoctor);
        grpParameter.Controls.Add(lblTo4);
        grpParameter.Controls.Add(lblUnit);
        grpParameter.Controls.Add(cboUnitFrom);
        grpParameter.Controls.Add(cboUnitTo);
        grpParameter.Controls.Add(lblTo3);
        grpParameter.Controls.Add(cboItemTo);
        grpParameter.Controls.Add(lblItem);
        grpParameter.Controls.Add(lblMonth);
        grpParameter.Controls.Add(cboItemFrom);
        grpParameter.Controls.Add(txtYear);
        grpParameter.Controls.Add(lblDate);
        grpParameter.Controls.Add(cboMonth);
        grpParameter.Controls.Add(cboDateFrom);
        grpParameter.Controls.Add(cboDateTo);
        grpParameter.Controls.Add(lblTo2);
        grpParameter.Controls.Add(lblTo1);
        grpParameter.Location = new Point(12, 13);
        grpParameter.Name = "grpParameter";
        grpParameter.Size = new Size(436, 339);
        grpParameter.TabIndex = 0;
        grpParameter.TabStop = false;
        // 
        // chkAllClinics
        // 
        chkAllClinics.EditValue = true;
        chkAllClinics.Location = new Point(124, 224);
        chkAllClinics.Name = "chkSemuaKlinik";
        chkAllClinics.Properties.Caption = "";
        chkAllClinics.Size = new Size(67, 19);
        chkAllClinics.TabIndex = 23;
        // 
        // lblAllClinics
        // 
        lblAllClinics.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblAllClinics.AutoSizeMode = LabelAutoSizeMode.None;
        lblAllClinics.Location = new Point(6, 226);
        lblAllClinics.Name = "lblClinicName";
        lblAllClinics.Size = new Size(112, 13);
        lblAllClinics.TabIndex = 22;
        lblAllClinics.Text = "Semua klinik/ dokter";
        // 
        // cboCategory
        // 
        cboCategory.Location = new Point(124, 166);
        cboCategory.Name = "cboKategoriD";
        cboCategory.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        cboCategory.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        cboCategory.Size = new Size(123, 20);
        cboCategory.TabIndex = 17;
        cboCategory.SelectedIndexChanged += OnCategoryChanged;
        // 
        // lblCategory
        // 
        lblCategory.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblCategory.AutoSizeMode = LabelAutoSizeMode.None;
        lblCategory.Location = new Point(6, 170);
        lblCategory.Name = "lblKategori";
        lblCategory.Size = new Size(112, 13);
        lblCategory.TabIndex = 16;
        lblCategory.Text = "Kategori";
        // 
        // dtpTo
        // 
        dtpTo.EditValue = null;
        dtpTo.Location = new Point(296, 37);
        dtpTo.Name = "dateTImeS";
        dtpTo.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        dtpTo.Properties.ValidateOnEnterKey = true;
        dtpTo.Properties.VistaTimeProperties.Buttons.AddRange(new[] {new EditorButton()});
        dtpTo.Size = new Size(123, 20);
        dtpTo.TabIndex = 3;
        // 
        // dtpFrom
        // 
        dtpFrom.EditValue = null;
        dtpFrom.Location = new Point(124, 37);
        dtpFrom.Name = "dateTImeD";
        dtpFrom.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        dtpFrom.Properties.ValidateOnEnterKey = true;
        dtpFrom.Properties.VistaTimeProperties.Buttons.AddRange(new[] {new EditorButton()});
        dtpFrom.Size = new Size(123, 20);
        dtpFrom.TabIndex = 1;
        // 
        // lblPeriod
        // 
        lblPeriod.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblPeriod.AutoSizeMode = LabelAutoSizeMode.None;
        lblPeriod.Location = new Point(48, 40);
        lblPeriod.Name = StringTable.GetString2(-1716758431);
        lblPeriod.Size = new Size(70, 13);
        lblPeriod.TabIndex = 0;
        lblPeriod.Text = StringTable.GetString2(-1716754566);
        // 
        // lblTo0
        // 
        lblTo0.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblTo0.AutoSizeMode = LabelAutoSizeMode.None;
        lblTo0.Location = new Point(256, 40);
        lblTo0.Name = StringTable.GetString2(-1716683970);
        lblTo0.Size = new Size(34, 13);
        lblTo0.TabIndex = 2;
        lblTo0.Text = "s/d";
        // 
        // cboDoctorTo
        // 
        cboDoctorTo.Location = new Point(296, 132);
        cboDoctorTo.Name = "cboDokterS";
        cboDoctorTo.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        cboDoctorTo.Properties.NullText = "";
        cboDoctorTo.Size = new Size(123, 20);
        cboDoctorTo.TabIndex = 15;
        // 
        // cboDoctorFrom
        // 
        cboDoctorFrom.Location = new Point(124, 132);
        cboDoctorFrom.Name = "cboDokterD";
        cboDoctorFrom.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        cboDoctorFrom.Properties.NullText = "";
        cboDoctorFrom.Size = new Size(123, 20);
        cboDoctorFrom.TabIndex = 13;
        cboDoctorFrom.EditValueChanged += OnDoctorFromChanged;
        // 
        // lblDoctor
        // 
        lblDoctor.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblDoctor.AutoSizeMode = LabelAutoSizeMode.None;
        lblDoctor.Location = new Point(43, 135);
        lblDoctor.Name = "lblDokter";
        lblDoctor.Size = new Size(75, 13);
        lblDoctor.TabIndex = 12;
        lblDoctor.Text = "Dokter Pemeriksa";
        // 
        // lblTo4
        // 
        lblTo4.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblTo4.AutoSizeMode = LabelAutoSizeMode.None;
        lblTo4.Location = new Point(253, 135);
        lblTo4.Name = "lblS4";
        lblTo4.Size = new Size(37, 13);
        lblTo4.TabIndex = 14;
        lblTo4.Text = "s/d";
        // 
        // lblUnit
        // 
        lblUnit.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblUnit.AutoSizeMode = LabelAutoSizeMode.None;
        lblUnit.Location = new Point(43, 106);
        lblUnit.Name = "lblPoli";
        lblUnit.Size = new Size(75, 13);
        lblUnit.TabIndex = 8;
        lblUnit.Text = "Poli";
        // 
        // cboUnitFrom
        // 
        cboUnitFrom.Location = new Point(124, 103);
        cboUnitFrom.Name = "cboPoliD";
        cboUnitFrom.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        cboUnitFrom.Size = new Size(123, 20);
        cboUnitFrom.TabIndex = 9;
        cboUnitFrom.SelectedIndexChanged += OnUnitFromChanged;
        // 
        // cboUnitTo
        // 
        cboUnitTo.Location = new Point(296, 103);
        cboUnitTo.Name = "cboPoliS";
        cboUnitTo.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        cboUnitTo.Size = new Size(123, 20);
        cboUnitTo.TabIndex = 11;
        // 
        // lblTo3
        // 
        lblTo3.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblTo3.AutoSizeMode = LabelAutoSizeMode.None;
        lblTo3.Location = new Point(253, 106);
        lblTo3.Name = "lblS3";
        lblTo3.Size = new Size(37, 13);
        lblTo3.TabIndex = 10;
        lblTo3.Text = "s/d";
        // 
        // lblPrintNote
        // 
        lblPrintNote.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblPrintNote.Appearance.ForeColor = Color.Firebrick;
        lblPrintNote.AutoSizeMode = LabelAutoSizeMode.None;
        lblPrintNote.Location = new Point(12, 377);
        lblPrintNote.Name = "lblKeteranganPrint";
        lblPrintNote.Size = new Size(436, 77);
        lblPrintNote.TabIndex = 3;
        // 
        // lblFooter
        // 
        lblFooter.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblFooter.Appearance.ForeColor = Color.Firebrick;
        lblFooter.AutoSizeMode = LabelAutoSizeMode.None;
        lblFooter.Location = new Point(18, 333);
        lblFooter.Name = "lblFooterLaporan";
        lblFooter.Size = new Size(413, 13);
        lblFooter.TabIndex = 2;
        lblFooter.Text = "* Note : untuk PDF file diprogress 2x proses layouting laporan dengan waktu tunggu sesuai proses awal";
        // 
        // imgIcon
        // 
        imgIcon.ImageSize = new Size(32, 32);
        imgIcon.ImageStream = (ImageCollectionStreamer) (resources.GetObject("imgIcon.ImageStream"));
        imgIcon.Images.SetKeyName(0, "STR_ExpIcon.png");
        // 
        // reportPicker
        // 
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetConnectionString("");
        reportPicker.SetUserCode("");
        reportPicker.Location = new Point(462, 21);
        reportPicker.Name = "optReportMode";
        reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        reportPicker.Size = new Size(327, 331);
        reportPicker.SetBasePath("");
        reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        reportPicker.TabIndex = 1;
        reportPicker.AddReportRequested(new EventHandler(OnReportRequested));
        reportPicker.AddPrintRequested(new EventHandler(OnPrintRequested));
        reportPicker.AddDesignRequested(new EventHandler(OnDesignRequested));
        reportPicker.AddCloseRequested(new EventHandler(OnCloseRequested));
        reportPicker.Load += OnPickerLoad;
        // 
        // frmReportPrintToolPHC
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(801, 390);
        Controls.Add(lblPrintNote);
        Controls.Add(reportPicker);
        Controls.Add(lblFooter);
        Controls.Add(grpParameter);
        Name = "frmReportPrintToolPHC";
        Text = "Report Printing Tool : Login User : Tester";
        Load += OnFormLoad;
        ((ISupportInitialize) (cboItemFrom.Properties)).EndInit();
        ((ISupportInitialize) (cboDateFrom.Properties)).EndInit();
        ((ISupportInitialize) (cboDateTo.Properties)).EndInit();
        ((ISupportInitialize) (cboItemTo.Properties)).EndInit();
        ((ISupportInitialize) (txtYear.Properties)).EndInit();
        ((ISupportInitialize) (cboMonth.Properties)).EndInit();
        grpParameter.ResumeLayout(false);
        ((ISupportInitialize) (chkAllClinics.Properties)).EndInit();
        ((ISupportInitialize) (cboCategory.Properties)).EndInit();
        ((ISupportInitialize) (dtpTo.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize) (dtpTo.Properties)).EndInit();
        ((ISupportInitialize) (dtpFrom.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize) (dtpFrom.Properties)).EndInit();
        ((ISupportInitialize) (cboDoctorTo.Properties)).EndInit();
        ((ISupportInitialize) (cboDoctorFrom.Properties)).EndInit();
        ((ISupportInitialize) (cboUnitFrom.Properties)).EndInit();
        ((ISupportInitialize) (cboUnitTo.Properties)).EndInit();
        ((ISupportInitialize) (imgIcon)).EndInit();
        ResumeLayout(false);
    }
}
