/*
 * Collects report filters from the form, builds SQL text and parameters from them, runs the query
 * into a DataSet with a header table added, and passes that DataSet to the report picker's
 * preview, print or design action. The constructor picks one of two report kinds from its
 * argument, which sets the title, the data source and which report names run which query. On Load
 * the controls are filled and given defaults. Each picker request calls loadReport, which rereads
 * the dates, clears dsData and rebuilds it. All query builders share getReportSource,
 * getWhereFilter, getStatusFilter and getOrderBy. executeQuery binds every parameter whether or
 * not a filter fragment was added.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class ReportForm31 : DevExpress.XtraEditors.XtraForm
{
    #region Variable
    /// <summary>
    /// Prepares the query, receives the bound parameters and fills the result table in
    /// executeQuery.
    /// </summary>
    private PostgresAccess cSql;
    /// <summary>
    /// Fills the group, lookup, agent, brand and payment editors in getDefaultShowFilter.
    /// </summary>
    private LookupService cLookup;
    /// <summary>
    /// Used here only to fill comboBoxOption.
    /// </summary>
    private Bootstrapper cBoot;
    /// <summary>
    /// Instance helper for the lookup and code editors' event handlers. Preview, print and design
    /// go through static ReportActions methods instead.
    /// </summary>
    private ReportActions cReport;
    /// <summary>
    /// Reused for every picker request. loadReport clears its tables, then adds the query result
    /// (if any) and the header table before the DataSet goes to the report.
    /// </summary>
    private DataSet dsData = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// Lower date bound. On Load it is the first instant of the current month, and
    /// getGetDateTimeFilter reloads it from the editor before each query. It is bound as a
    /// parameter and printed in the header's date range.
    /// </summary>
    private DateTime fd;
    /// <summary>
    /// Upper date bound, paired with fd. The default is the last millisecond of the current month.
    /// </summary>
    private DateTime ld;
    /// <summary>
    /// Connected once in the constructor.
    /// </summary>
    private SqliteDatabase cLocalDb = new SqliteDatabase();
    /// <summary>
    /// Passed to the report picker as its user code. It stays empty when the constructor argument
    /// matches neither report kind.
    /// </summary>
    private string typeReport = string.Empty;
    /// <summary>
    /// The selected report kind. The constructor argument overwrites the initial value.
    /// getReportSource and loadReport compare it against the same two strings the constructor
    /// checks.
    /// </summary>
    private string strReportType = StringTable.GetString2(-1716778644);
    private PriceCalculator2 cPrice;
    #endregion Variable

    #region Controls
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox groupBoxControls;
    private DateEdit dateEditToDate;
    private DateEdit dateEditFromDate;
    private LabelControl labelFromDate;
    private LabelControl labelToDate;
    private LabelControl labelGroup;
    private LabelControl labelGroupTo;
    private SimpleButton sbtnGroupTo;
    private LookUpEdit lookUpEditGroupTo;
    private SimpleButton sbtnGroupFrom;
    private LookUpEdit lookUpEditGroupFrom;
    private SimpleButton sbtnSO;
    private LookUpEdit txtSONo;
    private LabelControl labelSO;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private LabelControl labelAgent;
    private ComboBoxEdit comboBoxAgent;
    private LabelControl labelStatus;
    private CheckButton checkButtonAscending;
    private CheckButton checkButtonDescending;
    private LabelControl labelSortBy;
    private ComboBoxEdit comboBoxEditSortBy;
    private CheckEdit checkEditStatus1;
    private CheckEdit checkEditStatus2;
    private CheckEdit checkEditStatus3;
    private CheckEdit checkEditStatus4;
    private LabelControl labelPayment;
    private ComboBoxEdit comboBoxPayment;
    private SimpleButton sbtnCodeTo;
    private LabelControl labelCodeTo;
    private TextEdit textEditCodeTo;
    private SimpleButton sbtnCodeFrom;
    private TextEdit textEditCodeFrom;
    private LabelControl labelCode;
    private ReportPickerControl reportPickerControl1;
    private LabelControl labelBrand;
    private ComboBoxEdit comboBoxBrand;
    private LabelControl labelOption;
    private ComboBoxEdit comboBoxOption;
    #endregion Controls

    #region Constructor
    /// <summary>
    /// InitializeComponent must run first, because the second branch hides controls it creates. If
    /// Report matches neither kind, the title and typeReport keep their defaults, getReportSource
    /// returns empty and loadReport runs no query. A null Report throws at the Equals call.
    /// </summary>
    public ReportForm31(string Report)
    {
        InitializeComponent();

        cSql = new PostgresAccess(SharedState.CurrentSession);
        cLookup = new LookupService(SharedState.CurrentSession);
        cBoot = new Bootstrapper();
        cPrice = new PriceCalculator2(SharedState.CurrentSession);
        cReport = new ReportActions();
        strReportType = Report;
        if (strReportType.Equals(StringTable.GetString2(-1716778644)))
        {
            this.Text = StringTable.GetString2(-1716812811);
            typeReport = StringTable.GetString2(-1716812844);
        }
        else if (strReportType.Equals(StringTable.GetString2(-1716780433)))
        {
            this.Text = StringTable.GetString2(-1716812862);
            typeReport = StringTable.GetString2(-1716812895);
            // The second kind hides the lookup row, but getWhereFilter still reads txtSONo.Text
            // and executeQuery still binds its EditValue. The lookup fragment is added only while
            // that text is non-blank.
            labelSO.Visible = false;
            txtSONo.Visible = false;
            sbtnSO.Visible = false;
        }

        cLocalDb.Connect();
    }
    #endregion Constructor

    #region Methods
    #region getSortField
    /// <summary>
    /// Maps the four captions that getDefaultShowFilter puts in comboBoxEditSortBy to sort
    /// expressions using exact, case-sensitive equality. Any other text, including empty or typed
    /// text, falls through to the final default expression.
    /// </summary>
    private string getSortField(string text)
    {
        string results = string.Empty;
        if (text == StringTable.GetString2(-1716705050))
        {
            results = StringTable.GetString2(-1716729135);
        }
        else if (text == StringTable.GetString2(-1716700155))
        {
            results = StringTable.GetString2(-1716729181);
        }
        else if (text == StringTable.GetString2(-1716757834))
        {
            results = StringTable.GetString2(-1716764765);
        }
        else if (text == StringTable.GetString2(-1716760397))
        {
            results = StringTable.GetString2(-1716741347);
        }
        else
        {
            results = StringTable.GetString2(-1716578752);
        }
        return results;
    }
    #endregion getSortField

    #region getDefaultShowFilter
    /// <summary>
    /// Runs once from the Load handler, after the constructor has set typeReport. It sets the
    /// default date range and fills the lookup and combo editors. It also sets the sort defaults,
    /// configures the report picker and sizes the group box to fit it.
    /// </summary>
    private void getDefaultShowFilter()
    {
        fd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        ld = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Going to the next month's first day and stepping back one millisecond gives an inclusive
        // end. In a 30-day month the range runs from day 1 00:00:00.000 to day 30 23:59:59.999.
        ld = ld.AddMonths(1).AddMilliseconds(-1);

        dateEditFromDate.EditValue = fd;
        dateEditToDate.EditValue = ld;

        cLookup.LoadTwoLookups(lookUpEditGroupFrom, lookUpEditGroupTo, StringTable.GetString2(-1716759487));
        cLookup.LoadLookupByCode(txtSONo, StringTable.GetString2(-1716535514));
        cLookup.FillDescriptionCombo(comboBoxAgent);
        cLookup.FillComboWithEnable(comboBoxBrand, true);
        cLookup.FillCategoryCombo(comboBoxPayment);
        // Clearing the payment editor makes getWhereFilter skip the payment fragment until the
        // user picks a value.
        comboBoxPayment.EditValue = string.Empty;
        cBoot.FillUserCombo(comboBoxOption);

        comboBoxEditSortBy.Properties.Items.Clear();
        comboBoxEditSortBy.Properties.Items.Add(StringTable.GetString2(-1716705050));
        comboBoxEditSortBy.Properties.Items.Add(StringTable.GetString2(-1716700155));
        comboBoxEditSortBy.Properties.Items.Add(StringTable.GetString2(-1716757834));
        comboBoxEditSortBy.Properties.Items.Add(StringTable.GetString2(-1716760397));
        // The default sort is the fourth caption in ascending order. Any caption outside this list
        // would reach getSortField's default branch.
        comboBoxEditSortBy.EditValue = StringTable.GetString2(-1716760397);
        // Checking Ascending raises its CheckedChanged handler, which unchecks Descending, so
        // getOrderBy starts with the ascending suffix.
        checkButtonAscending.Checked = true;

        string strConnection = Settings2.GetLocationReportFile();
        string strParent = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716821434);

        // The picker gets its connection, user code, base path, permissions and extension before
        // RefreshItems is called below.
        reportPickerControl1.SetConnectionString(strConnection);
        reportPickerControl1.SetUserCode(typeReport);
        reportPickerControl1.SetBasePath(strParent);
        reportPickerControl1.SetDesignEnabled(true);
        reportPickerControl1.SetAddRemoveEnabled(true);
        reportPickerControl1.SetFileExtension(Settings2.ReportFileExtension);
        reportPickerControl1.RefreshItems();

        // Either this setting or restricted licensing turns off design and add/remove after they
        // were enabled above. Both checks apply on their own, so one is enough to disable them.
        if (!Settings2.ShowFooter)
        {
            reportPickerControl1.SetDesignEnabled(false);
            reportPickerControl1.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            reportPickerControl1.SetDesignEnabled(false);
            reportPickerControl1.SetAddRemoveEnabled(false);
        }
        reportPickerControl1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right));

        // The picker's size limits come from settings, while the anchor lets it stretch
        // horizontally between them.
        reportPickerControl1.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPickerControl1.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);

        // The group box follows the picker's current height plus 8 pixels.
        groupBoxControls.Height = reportPickerControl1.Height + 8;
    }
    #endregion getDefaultShowFilter

    #region getGetDateTimeFilter
    /// <summary>
    /// Called first in loadReport, so the queries' parameters and the header's date text use
    /// whatever the user last entered, not the Load defaults.
    /// </summary>
    private void getGetDateTimeFilter()
    {
        fd = dateEditFromDate.DateTime;
        ld = dateEditToDate.DateTime;
    }
    #endregion

    #region getReportSource
    /// <summary>
    /// The first kind joins two alias entries with a connecting fragment, and the second kind uses
    /// a single alias entry. Any other kind returns an empty string, which then goes into each
    /// query's text unchanged.
    /// </summary>
    private string getReportSource()
    {
        string source = string.Empty;
        if (strReportType.Equals(StringTable.GetString2(-1716778644)))
        {
            source = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
        }
        else if (strReportType.Equals(StringTable.GetString2(-1716780433)))
        {
            source = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433));
        }
        return source;
    }
    #endregion getReportSource

    #region Queries
    /// <summary>
    /// Builds three blocks that each read from a source, joined by the same connecting fragment.
    /// The first two read from getReportSource and pass one field name to getWhereFilter. The third
    /// reads another alias and passes a different field name. Every block gets the same status
    /// filter, and getOrderBy is appended once at the end. Settings2.RetryLimit2 goes into the text
    /// as a literal number, not a parameter.
    /// </summary>
    private string getQuerySales()
    {
        string source = getReportSource();
        string sql = StringTable.GetString2(-1716812897) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716838607);
        sql = sql + StringTable.GetString2(-1716813076) + source + StringTable.GetString2(-1716881181);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716715332)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716810296);
        sql = sql + StringTable.GetString2(-1716775712);
        sql = sql + StringTable.GetString2(-1716810429) + source + StringTable.GetString2(-1716881181);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716715332)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716809755);
        sql = sql + StringTable.GetString2(-1716775712);
        sql = sql + StringTable.GetString2(-1716809858) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716810169);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716828888)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716810194);
        sql = sql + StringTable.GetString2(-1716839357);
        sql = sql + StringTable.GetString2(-1716811353);
        return sql + getOrderBy();
    }

    /// <summary>
    /// Same layout as getQuerySales with a fourth block that reads a further alias and filters with
    /// the first field name. The where and status fragments are rebuilt for each block from the
    /// same control values, so all four blocks filter alike.
    /// </summary>
    private string getQuerySalesExtended()
    {
        string source = getReportSource();
        string sql = StringTable.GetString2(-1716811419) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716811599);
        sql = sql + StringTable.GetString2(-1716811726) + source + StringTable.GetString2(-1716881181);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716715332)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716811010);
        sql = sql + StringTable.GetString2(-1716775712);
        sql = sql + StringTable.GetString2(-1716811134) + source + StringTable.GetString2(-1716881181);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716715332)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716808445);
        sql = sql + StringTable.GetString2(-1716775712);
        sql = sql + StringTable.GetString2(-1716808555) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716810169);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716828888)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716811010);
        sql = sql + StringTable.GetString2(-1716775712);
        sql = sql + StringTable.GetString2(-1716807843) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716715332)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716808445);
        sql = sql + StringTable.GetString2(-1716839357);
        sql = sql + StringTable.GetString2(-1716808176);
        return sql + getOrderBy();
    }

    /// <summary>
    /// Three-block layout matching getQuerySales, with its own select and closing fragments.
    /// </summary>
    private string getQueryDetails()
    {
        string source = getReportSource();
        string sql = StringTable.GetString2(-1716809251) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716841931);
        sql = sql + StringTable.GetString2(-1716809468) + source + StringTable.GetString2(-1716881181);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716715332)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716808770);
        sql = sql + StringTable.GetString2(-1716775712);
        sql = sql + StringTable.GetString2(-1716808956) + source + StringTable.GetString2(-1716881181);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716715332)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716806275);
        sql = sql + StringTable.GetString2(-1716775712);
        sql = sql + StringTable.GetString2(-1716806463) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716810169);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716828888)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716805767);
        sql = sql + StringTable.GetString2(-1716839357);
        sql = sql + StringTable.GetString2(-1716805939);
        return sql + getOrderBy();
    }

    /// <summary>
    /// Three-block layout matching getQuerySales, with its own select and closing fragments.
    /// </summary>
    private string getQuerySummary()
    {
        string source = getReportSource();
        string sql = StringTable.GetString2(-1716806043) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716841931);
        sql = sql + StringTable.GetString2(-1716807235) + source + StringTable.GetString2(-1716881181);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716715332)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716807567);
        sql = sql + StringTable.GetString2(-1716775712);
        sql = sql + StringTable.GetString2(-1716806660) + source + StringTable.GetString2(-1716881181);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716715332)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716807042);
        sql = sql + StringTable.GetString2(-1716775712);
        sql = sql + StringTable.GetString2(-1716787737) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716810169);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716828888)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716788038);
        sql = sql + StringTable.GetString2(-1716839357);
        sql = sql + StringTable.GetString2(-1716788189);
        return sql + getOrderBy();
    }

    /// <summary>
    /// Three-block layout matching getQuerySales, with its own select and closing fragments.
    /// </summary>
    private string getQueryTotals()
    {
        string source = getReportSource();
        string sql = StringTable.GetString2(-1716787220) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716841931);
        sql = sql + StringTable.GetString2(-1716787434) + source + StringTable.GetString2(-1716881181);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716715332)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716788803);
        sql = sql + StringTable.GetString2(-1716775712);
        sql = sql + StringTable.GetString2(-1716788948) + source + StringTable.GetString2(-1716881181);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716715332)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716788367);
        sql = sql + StringTable.GetString2(-1716775712);
        sql = sql + StringTable.GetString2(-1716788498) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716810169);
        sql = sql + getWhereFilter(StringTable.GetString2(-1716828888)) + getStatusFilter();
        sql = sql + StringTable.GetString2(-1716785806);
        sql = sql + StringTable.GetString2(-1716839357);
        sql = sql + StringTable.GetString2(-1716785937);
        return sql + getOrderBy();
    }
    #endregion Queries

    #region getOrderBy
    /// <summary>
    /// Both branches share the prefix and the field from getSortField and differ only in the
    /// direction suffix. The two check buttons are kept mutually exclusive, so only Descending
    /// needs testing.
    /// </summary>
    private string getOrderBy()
    {
        string order = string.Empty;
        if (checkButtonDescending.Checked)
        {
            order = order + StringTable.GetString2(-1716850874) + getSortField(comboBoxEditSortBy.Text) + StringTable.GetString2(-1716768566);
        }
        else
        {
            order = order + StringTable.GetString2(-1716850874) + getSortField(comboBoxEditSortBy.Text) + StringTable.GetString2(-1716738548);
        }
        return order;
    }
    #endregion getOrderBy

    #region getStatusFilter
    /// <summary>
    /// Appends one fragment per checked status box, in order 1 to 4, then drops the final character
    /// and wraps the rest in a prefix and suffix. With boxes 1 and 3 checked, the result is prefix
    /// + fragment1 + fragment3 minus its last character + suffix. With none checked, it returns an
    /// empty string and adds no status restriction. The designer starts all four boxes checked.
    /// </summary>
    private string getStatusFilter()
    {
        string status = string.Empty;
        if (checkEditStatus1.Checked)
        {
            status += StringTable.GetString2(-1716594193);
        }
        if (checkEditStatus2.Checked)
        {
            status += StringTable.GetString2(-1716594220);
        }
        if (checkEditStatus3.Checked)
        {
            status += StringTable.GetString2(-1716594215);
        }
        if (checkEditStatus4.Checked)
        {
            status += StringTable.GetString2(-1716594226);
        }
        if (!status.Trim().Equals(string.Empty))
        {
            // Removes the final character of the last appended fragment before the wrapping text
            // is added.
            status = status.Substring(0, status.Length - 1);
            status = StringTable.GetString2(-1716840215) + status + StringTable.GetString2(-1716881181);
        }
        return status;
    }
    #endregion getStatusFilter

    #region getWhereFilter
    /// <summary>
    /// Adds only SQL text. The values come from the parameters bound in executeQuery. The code
    /// range needs both ends non-blank, and so does the group range. The lookup, agent, payment,
    /// brand and option fragments each need only their own editor non-blank. orderfieldname is
    /// inserted into the group, lookup (four times), brand and option fragments but not the code,
    /// agent or payment ones. Blank-only text counts as empty because of Trim.
    /// </summary>
    private string getWhereFilter(string orderfieldname)
    {
        string filter = string.Empty;
        if (!textEditCodeFrom.Text.Trim().Equals(string.Empty) && !textEditCodeTo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716840246);
        }
        if (!lookUpEditGroupFrom.Text.Trim().Equals(string.Empty) && !lookUpEditGroupTo.Text.Trim().Equals(string.Empty))
        {
            filter = filter + StringTable.GetString2(-1716727669) + orderfieldname + StringTable.GetString2(-1716813577);
        }
        if (!txtSONo.Text.Trim().Equals(string.Empty))
        {
            filter = filter + StringTable.GetString2(-1716727669) + orderfieldname + StringTable.GetString2(-1716786022) + orderfieldname + StringTable.GetString2(-1716786054) + orderfieldname + StringTable.GetString2(-1716786087) + orderfieldname + StringTable.GetString2(-1716786120);
        }
        if (!comboBoxAgent.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716840308);
        }
        if (!comboBoxPayment.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716726809);
        }
        if (!comboBoxBrand.Text.Trim().Equals(string.Empty))
        {
            filter = filter + StringTable.GetString2(-1716727669) + orderfieldname + StringTable.GetString2(-1716801421);
        }
        if (!comboBoxOption.Text.Trim().Equals(string.Empty))
        {
            filter = filter + StringTable.GetString2(-1716727669) + orderfieldname + StringTable.GetString2(-1716786151);
        }
        return filter;
    }
    #endregion getWhereFilter

    #region executeQuery
    /// <summary>
    /// Binds all eleven parameters on every run, including null or blank editor values. The
    /// fragments added by getWhereFilter decide which of them the SQL uses. fd and ld must already
    /// be current, which loadReport ensures.
    /// </summary>
    private void executeQuery(string query)
    {
        DataTable result;
        string sql = string.Empty;
        sql = query;
        cSql.Prepare(sql);
        cSql.AddParameter(StringTable.GetString2(-1716755217), fd);
        cSql.AddParameter(StringTable.GetString2(-1716774203), ld);
        cSql.AddParameter(StringTable.GetString2(-1716840388), textEditCodeFrom.Text);
        cSql.AddParameter(StringTable.GetString2(-1716840403), textEditCodeTo.Text);
        cSql.AddParameter(StringTable.GetString2(-1716880520), lookUpEditGroupFrom.EditValue);
        cSql.AddParameter(StringTable.GetString2(-1716880534), lookUpEditGroupTo.EditValue);
        cSql.AddParameter(StringTable.GetString2(-1716785166), txtSONo.EditValue);
        cSql.AddParameter(StringTable.GetString2(-1716840418), comboBoxAgent.EditValue);
        cSql.AddParameter(StringTable.GetString2(-1716724928), comboBoxPayment.EditValue);
        cSql.AddParameter(StringTable.GetString2(-1716880609), comboBoxBrand.EditValue);
        cSql.AddParameter(StringTable.GetString2(-1716709600), comboBoxOption.EditValue);

        result = null;
        // When Fill returns a positive value, no result table is added. The report then
        // receives only the header table added later by loadReport.
        if (cSql.Fill(StringTable.GetString2(-1716918340), ref result, true) > 0)
        {
            return;
        }

        // The table is added to a DataSet that loadReport has just cleared, so each request holds
        // at most one query result.
        dsData.Tables.Add(result);
    }
    #endregion executeQuery

    #region addHeaderTable
    /// <summary>
    /// Builds the header table from settings plus the date range. It is added after any query
    /// result, so it comes last in dsData.Tables.
    /// </summary>
    private void addHeaderTable()
    {
        DataTable headerTable = null;
        ReportRowTable rows = new ReportRowTable();
        // Both dates use the same format string and are joined by a separator fragment after a
        // leading label fragment.
        string dateRange = StringTable.GetString2(-1716755285) + fd.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + ld.ToString(StringTable.GetString2(-1716523078));

        // The title comes from Settings2.HeaderTitle when IsHighlighted is set, otherwise from a
        // stored setting.
        if (Settings2.IsHighlighted)
        {
            rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch sets three header keys. The stored-settings branch sets those three
        // plus one more key that the custom branch leaves unset.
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
        rows.SetValue(StringTable.GetString2(-1716754485), dateRange);

        headerTable = rows.GetTable();
        dsData.Tables.Add(headerTable);
    }
    #endregion addHeaderTable

    #region loadReport
    /// <summary>
    /// The order of steps matters. Dates are reread first because both the queries and the header
    /// use fd and ld. Tables are cleared so results from an earlier request do not linger. Then at
    /// most one query runs, and the header is always added last. A report name that matches nothing
    /// runs no query, leaving only the header table.
    /// </summary>
    private void loadReport(string reportName)
    {
        getGetDateTimeFilter();

        dsData.Tables.Clear();

        if (strReportType.Equals(StringTable.GetString2(-1716778644)))
        {
            // For the first kind, four report names share the sales query, and details, summary,
            // totals and extended each have one name.
            if (reportName == StringTable.GetString2(-1716785181)
                || reportName == StringTable.GetString2(-1716785199)
                || reportName == StringTable.GetString2(-1716785207)
                || reportName == StringTable.GetString2(-1716785318))
            {
                executeQuery(getQuerySales());
            }
            else if (reportName == StringTable.GetString2(-1716785247))
            {
                executeQuery(getQueryDetails());
            }
            else if (reportName == StringTable.GetString2(-1716785252))
            {
                executeQuery(getQuerySummary());
            }
            else if (reportName == StringTable.GetString2(-1716785289))
            {
                executeQuery(getQueryTotals());
            }
            else if (reportName == StringTable.GetString2(-1716785297))
            {
                executeQuery(getQuerySalesExtended());
            }
        }
        else if (strReportType.Equals(StringTable.GetString2(-1716780433)))
        {
            // For the second kind, three names use the sales query and one uses details. Summary,
            // totals and extended are not reachable here.
            if (reportName == StringTable.GetString2(-1716785360)
                || reportName == StringTable.GetString2(-1716785362)
                || reportName == StringTable.GetString2(-1716785402))
            {
                executeQuery(getQuerySales());
            }
            else if (reportName == StringTable.GetString2(-1716785410))
            {
                executeQuery(getQueryDetails());
            }
        }

        addHeaderTable();
    }
    #endregion loadReport
    #endregion Methods

    #region Events
    #region ReportCustomer_sale_sale_gpos_gpos_Load
    /// <summary>
    /// Load runs after the constructor, so typeReport is already set when getDefaultShowFilter
    /// passes it to the picker.
    /// </summary>
    private void ReportCustomer_sale_sale_gpos_gpos_Load(object sender, EventArgs e)
    {
        getDefaultShowFilter();
    }
    #endregion ReportCustomer_sale_sale_gpos_gpos_Load

    #region sbtnGroupFrom_Click
    private void sbtnGroupFrom_Click(object sender, EventArgs e)
    {
        cReport.FillFirstLookUp(lookUpEditGroupFrom);
        // Copying the chosen value into the To lookup makes a single pick a one-group range.
        // lookUpEditGroupFrom_EditValueChanged also copies whenever the value changes.
        lookUpEditGroupTo.EditValue = lookUpEditGroupFrom.EditValue;
    }
    #endregion sbtnGroupFrom_Click

    #region lookUpEditGroupFrom_EditValueChanged
    private void lookUpEditGroupFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Any change to From overwrites To. To widen the range, the user must edit To after From.
        lookUpEditGroupTo.EditValue = lookUpEditGroupFrom.EditValue;
    }
    #endregion lookUpEditGroupFrom_EditValueChanged

    #region sbtnGroupTo_Click
    private void sbtnGroupTo_Click(object sender, EventArgs e)
    {
        cReport.FillFirstLookUp(lookUpEditGroupTo);
    }
    #endregion sbtnGroupTo_Click

    #region sbtnSO_Click
    private void sbtnSO_Click(object sender, EventArgs e)
    {
        cReport.FillSecondLookUp(txtSONo);
    }
    #endregion sbtnSO_Click

    #region checkButtonDescending_CheckedChanged
    /// <summary>
    /// Keeps the sort buttons mutually exclusive. Checking Descending unchecks Ascending, and that
    /// handler then sets Descending to true, which it already is, so the exchange stops. Unchecking
    /// Descending checks Ascending, so both are never left off.
    /// </summary>
    private void checkButtonDescending_CheckedChanged(object sender, EventArgs e)
    {
        if (checkButtonDescending.Checked)
        {
            checkButtonAscending.Checked = false;
            return;
        }
        checkButtonAscending.Checked = true;
    }
    #endregion checkButtonDescending_CheckedChanged

    #region checkButtonAscending_CheckedChanged
    /// <summary>
    /// Mirror of the Descending handler. Unchecking Ascending checks Descending, and checking it
    /// unchecks Descending.
    /// </summary>
    private void checkButtonAscending_CheckedChanged(object sender, EventArgs e)
    {
        if (checkButtonAscending.Checked)
        {
            checkButtonDescending.Checked = false;
            return;
        }
        checkButtonDescending.Checked = true;
    }
    #endregion checkButtonAscending_CheckedChanged

    #region sbtnCodeFrom_Click
    private void sbtnCodeFrom_Click(object sender, EventArgs e)
    {
        cReport.FormatTextEdit(textEditCodeFrom);
        // After the helper changes From, To is set to the same text, so getWhereFilter sees a
        // one-code range with both ends filled.
        textEditCodeTo.EditValue = textEditCodeFrom.Text;
    }
    #endregion sbtnCodeFrom_Click

    #region sbtnCodeTo_Click
    private void sbtnCodeTo_Click(object sender, EventArgs e)
    {
        cReport.FormatTextEdit(textEditCodeTo);
    }
    #endregion sbtnCodeTo_Click

    #region textEditCodeFrom_EditValueChanged
    private void textEditCodeFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Typing in From mirrors the text into To, so the code range needs only one entry. To must
        // be edited after From to form a wider range.
        textEditCodeTo.EditValue = textEditCodeFrom.Text;
    }
    #endregion textEditCodeFrom_EditValueChanged

    #region textEditCodeFrom_KeyDown
    private void textEditCodeFrom_KeyDown(object sender, KeyEventArgs e)
    {
        // Only the Return key runs the decode helper on the code editor. Other keys pass through
        // unchanged.
        if (e.KeyCode == Keys.Return)
        {
            cReport.ApplyDecodedText(textEditCodeFrom);
        }
    }
    #endregion textEditCodeFrom_KeyDown

    #region textEditCodeTo_KeyDown
    private void textEditCodeTo_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            cReport.ApplyDecodedText(textEditCodeTo);
        }
    }
    #endregion textEditCodeTo_KeyDown

    #region reportPicker events
    private void reportPickerControl1_CloseRequested(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// The file path is read before loadReport rebuilds dsData from the current filters, and then
    /// the report designer opens with that DataSet. The print and preview handlers below follow the
    /// same order.
    /// </summary>
    private void reportPickerControl1_DesignRequested(object sender, EventArgs e)
    {
        string filePath = reportPickerControl1.GetFullFilePath();
        loadReport(reportPickerControl1.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, dsData);
    }

    private void reportPickerControl1_PrintRequested(object sender, EventArgs e)
    {
        string filePath = reportPickerControl1.GetFullFilePath();
        loadReport(reportPickerControl1.GetSelectedTitle());
        ReportActions.PrintReport(filePath, dsData);
    }

    private void reportPickerControl1_ReportRequested(object sender, EventArgs e)
    {
        string filePath = reportPickerControl1.GetFullFilePath();
        loadReport(reportPickerControl1.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, dsData);
    }
    #endregion reportPicker events
    #endregion Events

    #region Designer
    /// <summary>
    /// Disposes the designer's component container when disposing, then lets the base form release
    /// the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls and wires their events, including Load and the four picker
    /// requests. All four status boxes start checked. The picker's empty connection, user code and
    /// base path are replaced by getDefaultShowFilter on Load.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm31));
        this.groupBoxControls = new System.Windows.Forms.GroupBox();
        this.labelOption = new LabelControl();
        this.comboBoxOption = new ComboBoxEdit();
        this.labelBrand = new LabelControl();
        this.comboBoxBrand = new ComboBoxEdit();
        this.sbtnCodeTo = new SimpleButton();
        this.labelCodeTo = new LabelControl();
        this.textEditCodeTo = new TextEdit();
        this.sbtnCodeFrom = new SimpleButton();
        this.textEditCodeFrom = new TextEdit();
        this.labelCode = new LabelControl();
        this.labelPayment = new LabelControl();
        this.comboBoxPayment = new ComboBoxEdit();
        this.checkEditStatus4 = new CheckEdit();
        this.checkEditStatus2 = new CheckEdit();
        this.checkEditStatus3 = new CheckEdit();
        this.checkEditStatus1 = new CheckEdit();
        this.checkButtonAscending = new CheckButton();
        this.checkButtonDescending = new CheckButton();
        this.labelSortBy = new LabelControl();
        this.comboBoxEditSortBy = new ComboBoxEdit();
        this.labelStatus = new LabelControl();
        this.labelAgent = new LabelControl();
        this.comboBoxAgent = new ComboBoxEdit();
        this.sbtnSO = new SimpleButton();
        this.txtSONo = new LookUpEdit();
        this.labelSO = new LabelControl();
        this.labelGroupTo = new LabelControl();
        this.sbtnGroupTo = new SimpleButton();
        this.lookUpEditGroupTo = new LookUpEdit();
        this.sbtnGroupFrom = new SimpleButton();
        this.lookUpEditGroupFrom = new LookUpEdit();
        this.labelGroup = new LabelControl();
        this.dateEditToDate = new DateEdit();
        this.dateEditFromDate = new DateEdit();
        this.labelFromDate = new LabelControl();
        this.labelToDate = new LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection();
        this.reportPickerControl1 = new ReportPickerControl();
        this.groupBoxControls.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxOption.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxBrand.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditCodeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditCodeFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxPayment.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditStatus4.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditStatus2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditStatus3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditStatus1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSortBy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxAgent.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSONo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGroupTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGroupFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditToDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditToDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFromDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFromDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBoxControls
        // 
        this.groupBoxControls.Controls.Add(this.labelOption);
        this.groupBoxControls.Controls.Add(this.comboBoxOption);
        this.groupBoxControls.Controls.Add(this.labelBrand);
        this.groupBoxControls.Controls.Add(this.comboBoxBrand);
        this.groupBoxControls.Controls.Add(this.sbtnCodeTo);
        this.groupBoxControls.Controls.Add(this.labelCodeTo);
        this.groupBoxControls.Controls.Add(this.textEditCodeTo);
        this.groupBoxControls.Controls.Add(this.sbtnCodeFrom);
        this.groupBoxControls.Controls.Add(this.textEditCodeFrom);
        this.groupBoxControls.Controls.Add(this.labelCode);
        this.groupBoxControls.Controls.Add(this.labelPayment);
        this.groupBoxControls.Controls.Add(this.comboBoxPayment);
        this.groupBoxControls.Controls.Add(this.checkEditStatus4);
        this.groupBoxControls.Controls.Add(this.checkEditStatus2);
        this.groupBoxControls.Controls.Add(this.checkEditStatus3);
        this.groupBoxControls.Controls.Add(this.checkEditStatus1);
        this.groupBoxControls.Controls.Add(this.checkButtonAscending);
        this.groupBoxControls.Controls.Add(this.checkButtonDescending);
        this.groupBoxControls.Controls.Add(this.labelSortBy);
        this.groupBoxControls.Controls.Add(this.comboBoxEditSortBy);
        this.groupBoxControls.Controls.Add(this.labelStatus);
        this.groupBoxControls.Controls.Add(this.labelAgent);
        this.groupBoxControls.Controls.Add(this.comboBoxAgent);
        this.groupBoxControls.Controls.Add(this.sbtnSO);
        this.groupBoxControls.Controls.Add(this.txtSONo);
        this.groupBoxControls.Controls.Add(this.labelSO);
        this.groupBoxControls.Controls.Add(this.labelGroupTo);
        this.groupBoxControls.Controls.Add(this.sbtnGroupTo);
        this.groupBoxControls.Controls.Add(this.lookUpEditGroupTo);
        this.groupBoxControls.Controls.Add(this.sbtnGroupFrom);
        this.groupBoxControls.Controls.Add(this.lookUpEditGroupFrom);
        this.groupBoxControls.Controls.Add(this.labelGroup);
        this.groupBoxControls.Controls.Add(this.dateEditToDate);
        this.groupBoxControls.Controls.Add(this.dateEditFromDate);
        this.groupBoxControls.Controls.Add(this.labelFromDate);
        this.groupBoxControls.Controls.Add(this.labelToDate);
        this.groupBoxControls.Location = new System.Drawing.Point(12, 13);
        this.groupBoxControls.Name = StringTable.GetString2(-1716886388);
        this.groupBoxControls.Size = new System.Drawing.Size(435, 355);
        this.groupBoxControls.TabIndex = 0;
        this.groupBoxControls.TabStop = false;
        // 
        // labelOption
        // 
        this.labelOption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelOption.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelOption.Location = new System.Drawing.Point(223, 135);
        this.labelOption.Name = StringTable.GetString2(-1716614164);
        this.labelOption.Size = new System.Drawing.Size(45, 13);
        this.labelOption.TabIndex = 48;
        this.labelOption.Text = StringTable.GetString2(-1716758523);
        // 
        // comboBoxOption
        // 
        this.comboBoxOption.Location = new System.Drawing.Point(271, 132);
        this.comboBoxOption.Name = StringTable.GetString2(-1716893231);
        this.comboBoxOption.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.comboBoxOption.Size = new System.Drawing.Size(123, 20);
        this.comboBoxOption.TabIndex = 49;
        // 
        // labelBrand
        // 
        this.labelBrand.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelBrand.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelBrand.Location = new System.Drawing.Point(7, 187);
        this.labelBrand.Name = StringTable.GetString2(-1716734348);
        this.labelBrand.Size = new System.Drawing.Size(70, 13);
        this.labelBrand.TabIndex = 32;
        this.labelBrand.Text = StringTable.GetString2(-1716733188);
        // 
        // comboBoxBrand
        // 
        this.comboBoxBrand.Location = new System.Drawing.Point(80, 184);
        this.comboBoxBrand.Name = StringTable.GetString2(-1716733203);
        this.comboBoxBrand.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.comboBoxBrand.Size = new System.Drawing.Size(123, 20);
        this.comboBoxBrand.TabIndex = 33;
        // 
        // sbtnCodeTo
        // 
        this.sbtnCodeTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716851156))));
        this.sbtnCodeTo.ImageLocation = ImageLocation.MiddleCenter;
        this.sbtnCodeTo.Location = new System.Drawing.Point(397, 27);
        this.sbtnCodeTo.Name = StringTable.GetString2(-1716575814);
        this.sbtnCodeTo.Size = new System.Drawing.Size(26, 23);
        this.sbtnCodeTo.TabIndex = 5;
        this.sbtnCodeTo.Click += new System.EventHandler(this.sbtnCodeTo_Click);
        // 
        // labelCodeTo
        // 
        this.labelCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelCodeTo.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelCodeTo.Location = new System.Drawing.Point(232, 31);
        this.labelCodeTo.Name = StringTable.GetString2(-1716773520);
        this.labelCodeTo.Size = new System.Drawing.Size(37, 13);
        this.labelCodeTo.TabIndex = 3;
        this.labelCodeTo.Text = StringTable.GetString2(-1716754595);
        // 
        // textEditCodeTo
        // 
        this.textEditCodeTo.Location = new System.Drawing.Point(271, 28);
        this.textEditCodeTo.Name = StringTable.GetString2(-1716575782);
        this.textEditCodeTo.Size = new System.Drawing.Size(123, 20);
        this.textEditCodeTo.TabIndex = 4;
        this.textEditCodeTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditCodeTo_KeyDown);
        // 
        // sbtnCodeFrom
        // 
        this.sbtnCodeFrom.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716851196))));
        this.sbtnCodeFrom.ImageLocation = ImageLocation.MiddleCenter;
        this.sbtnCodeFrom.Location = new System.Drawing.Point(206, 27);
        this.sbtnCodeFrom.Name = StringTable.GetString2(-1716575832);
        this.sbtnCodeFrom.Size = new System.Drawing.Size(26, 23);
        this.sbtnCodeFrom.TabIndex = 2;
        this.sbtnCodeFrom.Click += new System.EventHandler(this.sbtnCodeFrom_Click);
        // 
        // textEditCodeFrom
        // 
        this.textEditCodeFrom.Location = new System.Drawing.Point(80, 28);
        this.textEditCodeFrom.Name = StringTable.GetString2(-1716575798);
        this.textEditCodeFrom.Size = new System.Drawing.Size(123, 20);
        this.textEditCodeFrom.TabIndex = 1;
        this.textEditCodeFrom.EditValueChanged += new System.EventHandler(this.textEditCodeFrom_EditValueChanged);
        this.textEditCodeFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditCodeFrom_KeyDown);
        // 
        // labelCode
        // 
        this.labelCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelCode.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelCode.Location = new System.Drawing.Point(13, 31);
        this.labelCode.Name = StringTable.GetString2(-1716773635);
        this.labelCode.Size = new System.Drawing.Size(63, 13);
        this.labelCode.TabIndex = 0;
        this.labelCode.Text = StringTable.GetString2(-1716852228);
        // 
        // labelPayment
        // 
        this.labelPayment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelPayment.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelPayment.Location = new System.Drawing.Point(7, 161);
        this.labelPayment.Name = StringTable.GetString2(-1716773791);
        this.labelPayment.Size = new System.Drawing.Size(70, 13);
        this.labelPayment.TabIndex = 21;
        this.labelPayment.Text = StringTable.GetString2(-1716706233);
        // 
        // comboBoxPayment
        // 
        this.comboBoxPayment.Location = new System.Drawing.Point(80, 158);
        this.comboBoxPayment.Name = StringTable.GetString2(-1716706231);
        this.comboBoxPayment.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.comboBoxPayment.Size = new System.Drawing.Size(123, 20);
        this.comboBoxPayment.TabIndex = 22;
        // 
        // checkEditStatus4
        // 
        this.checkEditStatus4.EditValue = true;
        this.checkEditStatus4.Location = new System.Drawing.Point(78, 277);
        this.checkEditStatus4.Name = StringTable.GetString2(-1716839576);
        this.checkEditStatus4.Properties.Caption = StringTable.GetString2(-1716558280);
        this.checkEditStatus4.Size = new System.Drawing.Size(100, 19);
        this.checkEditStatus4.TabIndex = 27;
        // 
        // checkEditStatus2
        // 
        this.checkEditStatus2.EditValue = true;
        this.checkEditStatus2.Location = new System.Drawing.Point(78, 234);
        this.checkEditStatus2.Name = StringTable.GetString2(-1716839611);
        this.checkEditStatus2.Properties.Caption = StringTable.GetString2(-1716558316);
        this.checkEditStatus2.Size = new System.Drawing.Size(100, 19);
        this.checkEditStatus2.TabIndex = 25;
        // 
        // checkEditStatus3
        // 
        this.checkEditStatus3.EditValue = true;
        this.checkEditStatus3.Location = new System.Drawing.Point(78, 256);
        this.checkEditStatus3.Name = StringTable.GetString2(-1716839628);
        this.checkEditStatus3.Properties.Caption = StringTable.GetString2(-1716731928);
        this.checkEditStatus3.Size = new System.Drawing.Size(100, 19);
        this.checkEditStatus3.TabIndex = 26;
        // 
        // checkEditStatus1
        // 
        this.checkEditStatus1.EditValue = true;
        this.checkEditStatus1.Location = new System.Drawing.Point(78, 213);
        this.checkEditStatus1.Name = StringTable.GetString2(-1716839648);
        this.checkEditStatus1.Properties.Caption = StringTable.GetString2(-1716615271);
        this.checkEditStatus1.Size = new System.Drawing.Size(100, 19);
        this.checkEditStatus1.TabIndex = 24;
        // 
        // checkButtonAscending
        // 
        this.checkButtonAscending.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739805))));
        this.checkButtonAscending.ImageLocation = ImageLocation.MiddleCenter;
        this.checkButtonAscending.Location = new System.Drawing.Point(259, 305);
        this.checkButtonAscending.Name = StringTable.GetString2(-1716739812);
        this.checkButtonAscending.Size = new System.Drawing.Size(27, 25);
        this.checkButtonAscending.TabIndex = 31;
        this.checkButtonAscending.CheckedChanged += new System.EventHandler(this.checkButtonAscending_CheckedChanged);
        // 
        // checkButtonDescending
        // 
        this.checkButtonDescending.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739829))));
        this.checkButtonDescending.ImageLocation = ImageLocation.MiddleCenter;
        this.checkButtonDescending.Location = new System.Drawing.Point(232, 305);
        this.checkButtonDescending.Name = StringTable.GetString2(-1716739867);
        this.checkButtonDescending.Size = new System.Drawing.Size(27, 25);
        this.checkButtonDescending.TabIndex = 30;
        this.checkButtonDescending.CheckedChanged += new System.EventHandler(this.checkButtonDescending_CheckedChanged);
        // 
        // labelSortBy
        // 
        this.labelSortBy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelSortBy.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelSortBy.Location = new System.Drawing.Point(7, 311);
        this.labelSortBy.Name = StringTable.GetString2(-1716683970);
        this.labelSortBy.Size = new System.Drawing.Size(90, 13);
        this.labelSortBy.TabIndex = 28;
        this.labelSortBy.Text = StringTable.GetString2(-1716851121);
        // 
        // comboBoxEditSortBy
        // 
        this.comboBoxEditSortBy.Location = new System.Drawing.Point(103, 308);
        this.comboBoxEditSortBy.Name = StringTable.GetString2(-1716851143);
        this.comboBoxEditSortBy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.comboBoxEditSortBy.Size = new System.Drawing.Size(123, 20);
        this.comboBoxEditSortBy.TabIndex = 29;
        // 
        // labelStatus
        // 
        this.labelStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelStatus.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelStatus.Location = new System.Drawing.Point(7, 215);
        this.labelStatus.Name = StringTable.GetString2(-1716758431);
        this.labelStatus.Size = new System.Drawing.Size(70, 13);
        this.labelStatus.TabIndex = 23;
        this.labelStatus.Text = StringTable.GetString2(-1716531114);
        // 
        // labelAgent
        // 
        this.labelAgent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelAgent.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelAgent.Location = new System.Drawing.Point(7, 135);
        this.labelAgent.Name = StringTable.GetString2(-1716754545);
        this.labelAgent.Size = new System.Drawing.Size(70, 13);
        this.labelAgent.TabIndex = 19;
        this.labelAgent.Text = StringTable.GetString2(-1716734289);
        // 
        // comboBoxAgent
        // 
        this.comboBoxAgent.Location = new System.Drawing.Point(80, 132);
        this.comboBoxAgent.Name = StringTable.GetString2(-1716758252);
        this.comboBoxAgent.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.comboBoxAgent.Size = new System.Drawing.Size(123, 20);
        this.comboBoxAgent.TabIndex = 20;
        // 
        // sbtnSO
        // 
        this.sbtnSO.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893283))));
        this.sbtnSO.ImageLocation = ImageLocation.MiddleCenter;
        this.sbtnSO.Location = new System.Drawing.Point(206, 105);
        this.sbtnSO.Name = StringTable.GetString2(-1716893322);
        this.sbtnSO.Size = new System.Drawing.Size(26, 23);
        this.sbtnSO.TabIndex = 18;
        this.sbtnSO.Click += new System.EventHandler(this.sbtnSO_Click);
        // 
        // txtSONo
        // 
        this.txtSONo.Location = new System.Drawing.Point(80, 106);
        this.txtSONo.Name = StringTable.GetString2(-1716785431);
        this.txtSONo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.txtSONo.Properties.NullText = string.Empty;
        this.txtSONo.Size = new System.Drawing.Size(123, 20);
        this.txtSONo.TabIndex = 17;
        // 
        // labelSO
        // 
        this.labelSO.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelSO.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelSO.Location = new System.Drawing.Point(7, 110);
        this.labelSO.Name = StringTable.GetString2(-1716764941);
        this.labelSO.Size = new System.Drawing.Size(70, 13);
        this.labelSO.TabIndex = 16;
        this.labelSO.Text = StringTable.GetString2(-1716550157);
        // 
        // labelGroupTo
        // 
        this.labelGroupTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelGroupTo.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelGroupTo.Location = new System.Drawing.Point(234, 83);
        this.labelGroupTo.Name = StringTable.GetString2(-1716773465);
        this.labelGroupTo.Size = new System.Drawing.Size(34, 13);
        this.labelGroupTo.TabIndex = 14;
        this.labelGroupTo.Text = StringTable.GetString2(-1716754595);
        // 
        // sbtnGroupTo
        // 
        this.sbtnGroupTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
        this.sbtnGroupTo.ImageLocation = ImageLocation.MiddleCenter;
        this.sbtnGroupTo.Location = new System.Drawing.Point(397, 77);
        this.sbtnGroupTo.Name = StringTable.GetString2(-1716893392);
        this.sbtnGroupTo.Size = new System.Drawing.Size(26, 23);
        this.sbtnGroupTo.TabIndex = 10;
        this.sbtnGroupTo.Click += new System.EventHandler(this.sbtnGroupTo_Click);
        // 
        // lookUpEditGroupTo
        // 
        this.lookUpEditGroupTo.Location = new System.Drawing.Point(271, 80);
        this.lookUpEditGroupTo.Name = StringTable.GetString2(-1716893407);
        this.lookUpEditGroupTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.lookUpEditGroupTo.Properties.NullText = string.Empty;
        this.lookUpEditGroupTo.Size = new System.Drawing.Size(123, 20);
        this.lookUpEditGroupTo.TabIndex = 15;
        // 
        // sbtnGroupFrom
        // 
        this.sbtnGroupFrom.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893420))));
        this.sbtnGroupFrom.ImageLocation = ImageLocation.MiddleCenter;
        this.sbtnGroupFrom.Location = new System.Drawing.Point(206, 79);
        this.sbtnGroupFrom.Name = StringTable.GetString2(-1716893425);
        this.sbtnGroupFrom.Size = new System.Drawing.Size(26, 23);
        this.sbtnGroupFrom.TabIndex = 13;
        this.sbtnGroupFrom.Click += new System.EventHandler(this.sbtnGroupFrom_Click);
        // 
        // lookUpEditGroupFrom
        // 
        this.lookUpEditGroupFrom.Location = new System.Drawing.Point(80, 80);
        this.lookUpEditGroupFrom.Name = StringTable.GetString2(-1716893456);
        this.lookUpEditGroupFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.lookUpEditGroupFrom.Properties.NullText = string.Empty;
        this.lookUpEditGroupFrom.Size = new System.Drawing.Size(123, 20);
        this.lookUpEditGroupFrom.TabIndex = 12;
        this.lookUpEditGroupFrom.EditValueChanged += new System.EventHandler(this.lookUpEditGroupFrom_EditValueChanged);
        // 
        // labelGroup
        // 
        this.labelGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelGroup.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelGroup.Location = new System.Drawing.Point(7, 84);
        this.labelGroup.Name = StringTable.GetString2(-1716764885);
        this.labelGroup.Size = new System.Drawing.Size(70, 13);
        this.labelGroup.TabIndex = 11;
        this.labelGroup.Text = StringTable.GetString2(-1716759469);
        // 
        // dateEditToDate
        // 
        this.dateEditToDate.EditValue = null;
        this.dateEditToDate.Location = new System.Drawing.Point(271, 54);
        this.dateEditToDate.Name = StringTable.GetString2(-1716754649);
        this.dateEditToDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.dateEditToDate.Properties.ValidateOnEnterKey = true;
        this.dateEditToDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dateEditToDate.Size = new System.Drawing.Size(123, 20);
        this.dateEditToDate.TabIndex = 9;
        // 
        // dateEditFromDate
        // 
        this.dateEditFromDate.EditValue = null;
        this.dateEditFromDate.Location = new System.Drawing.Point(80, 54);
        this.dateEditFromDate.Name = StringTable.GetString2(-1716754667);
        this.dateEditFromDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.dateEditFromDate.Properties.ValidateOnEnterKey = true;
        this.dateEditFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dateEditFromDate.Size = new System.Drawing.Size(123, 20);
        this.dateEditFromDate.TabIndex = 7;
        // 
        // labelFromDate
        // 
        this.labelFromDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelFromDate.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelFromDate.Location = new System.Drawing.Point(7, 57);
        this.labelFromDate.Name = StringTable.GetString2(-1716773755);
        this.labelFromDate.Size = new System.Drawing.Size(70, 13);
        this.labelFromDate.TabIndex = 6;
        this.labelFromDate.Text = StringTable.GetString2(-1716754566);
        // 
        // labelToDate
        // 
        this.labelToDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelToDate.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelToDate.Location = new System.Drawing.Point(234, 57);
        this.labelToDate.Name = StringTable.GetString2(-1716773710);
        this.labelToDate.Size = new System.Drawing.Size(34, 13);
        this.labelToDate.TabIndex = 8;
        this.labelToDate.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // reportPickerControl1
        // 
        this.reportPickerControl1.SetDesignEnabled(true);
        this.reportPickerControl1.SetAddRemoveEnabled(true);
        this.reportPickerControl1.SetConnectionString(string.Empty);
        this.reportPickerControl1.SetUserCode(string.Empty);
        this.reportPickerControl1.Location = new System.Drawing.Point(453, 21);
        this.reportPickerControl1.Name = StringTable.GetString2(-1716893578);
        this.reportPickerControl1.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPickerControl1.Size = new System.Drawing.Size(327, 347);
        this.reportPickerControl1.SetBasePath(string.Empty);
        this.reportPickerControl1.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPickerControl1.TabIndex = 118;
        this.reportPickerControl1.AddReportRequested(new System.EventHandler(this.reportPickerControl1_ReportRequested));
        this.reportPickerControl1.AddPrintRequested(new System.EventHandler(this.reportPickerControl1_PrintRequested));
        this.reportPickerControl1.AddDesignRequested(new System.EventHandler(this.reportPickerControl1_DesignRequested));
        this.reportPickerControl1.AddCloseRequested(new System.EventHandler(this.reportPickerControl1_CloseRequested));
        // 
        // ReportForm31
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 380);
        this.Controls.Add(this.reportPickerControl1);
        this.Controls.Add(this.groupBoxControls);
        this.Name = StringTable.GetString2(-1716785445);
        this.Text = StringTable.GetString2(-1716785474);
        this.Load += new System.EventHandler(this.ReportCustomer_sale_sale_gpos_gpos_Load);
        this.groupBoxControls.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxOption.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxBrand.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditCodeTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditCodeFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxPayment.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditStatus4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditStatus2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditStatus3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditStatus1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSortBy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxAgent.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSONo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGroupTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGroupFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditToDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditToDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFromDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFromDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion Designer
}
