/*
 * Collects report filters from the form's editors, turns them into one SQL query, runs it with
 * parameters and passes the resulting DataSet to a report picker for preview, print or design.
 * Each picker request calls buildReportData with the selected title, which refreshes the dates,
 * clears the shared ds and chooses a query builder by module and title. The chosen builder's query
 * goes to getTableAndWrite, and GetColumnsAdded then appends a one-row header table. Every query
 * builder reuses the getConditions, getTypeFilter and getRows fragments. getTableAndWrite binds
 * the same ten parameters whichever fragments were included.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;


/// <summary>
/// Construction reads SharedState.CurrentSession for three helpers, so that session has to exist
/// before the form is created.
/// </summary>
public sealed class ReportForm11 : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess sqlHelper;
    private LookupService common;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// Set to the current month in initgui and overwritten from the date pickers by initText before
    /// each query; both are bound as parameters and formatted into the header text.
    /// </summary>
    private DateTime stDate, enDate;
    private PriceCalculator2 priceCalculator;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupControl1;
    private DevExpress.XtraEditors.DateEdit dtpEndDate;
    private DevExpress.XtraEditors.DateEdit dtpStartDate;
    private DevExpress.XtraEditors.LabelControl labelDate;
    private DevExpress.XtraEditors.LabelControl labelDateTo;
    private DevExpress.XtraEditors.LabelControl labelStore;
    private DevExpress.XtraEditors.LabelControl labelStoreTo;
    private DevExpress.XtraEditors.SimpleButton btnOrderStore;
    private DevExpress.XtraEditors.LookUpEdit cboOrderStore;
    private DevExpress.XtraEditors.SimpleButton btnStore;
    private DevExpress.XtraEditors.LookUpEdit cboStore;
    private DevExpress.XtraEditors.SimpleButton btnCategory;
    private DevExpress.XtraEditors.LookUpEdit cboCategory;
    private DevExpress.XtraEditors.LabelControl labelCategory;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.LabelControl labelRankType;
    private DevExpress.XtraEditors.ComboBoxEdit cboRankType;
    private DevExpress.XtraEditors.LabelControl labelTypes;
    private DevExpress.XtraEditors.CheckButton btnSortNormal;
    private DevExpress.XtraEditors.CheckButton btnSortReverse;
    private DevExpress.XtraEditors.LabelControl labelRankBy;
    private DevExpress.XtraEditors.ComboBoxEdit cboRankBy;
    private DevExpress.XtraEditors.CheckEdit chkType1;
    private DevExpress.XtraEditors.CheckEdit chkType2;
    private DevExpress.XtraEditors.CheckEdit chkType3;
    private DevExpress.XtraEditors.CheckEdit chkType4;
    private DevExpress.XtraEditors.LabelControl labelOrderPOS;
    private DevExpress.XtraEditors.ComboBoxEdit cboOrderPOS;
    private DevExpress.XtraEditors.SimpleButton btnCodeTo;
    private DevExpress.XtraEditors.LabelControl labelCodeTo;
    private DevExpress.XtraEditors.TextEdit txtCodeTo;
    private DevExpress.XtraEditors.SimpleButton btnCodeFrom;
    private DevExpress.XtraEditors.TextEdit txtCodeFrom;
    private DevExpress.XtraEditors.LabelControl labelCodeFrom;
    private ReportPickerControl reportPicker;
    private DevExpress.XtraEditors.LabelControl labelOnlyDiscount;
    private DevExpress.XtraEditors.ComboBoxEdit cboOtherOnlyDiscount;
    /// <summary>
    /// Shared result set: buildReportData clears and refills it on every request, and the same
    /// instance is passed to ReportActions.
    /// </summary>
    private DataSet ds = new DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    /// <summary>
    /// Passed to reportPicker.SetUserCode in initgui; it stays empty when the module matches
    /// neither constructor branch.
    /// </summary>
    private string defName = String.Empty;
    private string reportModule = StringTable.GetString2(-1716778613);
    /// <summary>
    /// Spliced into the SQL by getConmmonConditions and the Outstock, Statement and Summary
    /// builders. For an unrecognised module it keeps this raw default instead of a BuildAliasEntry
    /// result.
    /// </summary>
    private string defReportKey = StringTable.GetString2(-1716778613);
    public ReportForm11(string reportModule)
    {
        // Has to run first, because the module branches below change the Visible state of
        // designer-created controls.
        InitializeComponent();
        sqlHelper = new PostgresAccess(SharedState.CurrentSession);
        common = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();

        this.reportModule = reportModule;
        if (this.reportModule.Equals(StringTable.GetString2(-1716778613)))
        {
            this.Text = StringTable.GetString2(-1717290524);
            defName = StringTable.GetString2(-1717290549);
            // Each of the two modules builds its own defReportKey from its module name.
            defReportKey = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778613));
        }
        else if (this.reportModule.Equals(StringTable.GetString2(-1716780433)))
        {
            this.Text = StringTable.GetString2(-1716812862);
            defName = StringTable.GetString2(-1716812895);
            defReportKey = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433));
            // Hiding these controls does not clear them: initgui still loads cboCategory, and
            // getConditions still adds the category clause whenever its text is non-blank.
            labelCategory.Visible = false;
            cboCategory.Visible = false;
            btnCategory.Visible = false;
        }
        sqliteDatabase.Connect();
    }
    /// <summary>
    /// Maps the rank-by combo text to an ORDER BY fragment. The four branches match the four items
    /// initgui adds, and any other text, including blank or typed text, falls to the last branch.
    /// With the default selection (the fourth item), the result is the fourth fragment.
    /// </summary>
    private string getRankBys(string col)
    {
        string result = string.Empty;
        if (col == StringTable.GetString2(-1716705050))
        {
            result = StringTable.GetString2(-1716729135);
        }
        else if (col == StringTable.GetString2(-1716700155))
        {
            result = StringTable.GetString2(-1716729181);
        }
        else if (col == StringTable.GetString2(-1716757834))
        {
            result = StringTable.GetString2(-1716764765);
        }
        else if (col == StringTable.GetString2(-1716760397))
        {
            result = StringTable.GetString2(-1716741347);
        }
        else
        {
            result = StringTable.GetString2(-1716578752);
        }
        return result;
    }

    #region INIT
    /// <summary>
    /// Wired to Load, so it runs after the constructor has set defName and the module-specific
    /// visibility that initgui depends on.
    /// </summary>
    private void storeReport_Load(object sender, EventArgs e)
    {
        initgui();
    }
    private void initgui() 
    {
        // The range covers the whole current month. For any day in a 30-day month, stDate is the
        // 1st at 00:00 and enDate becomes the 30th at 23:59:59.999: the 1st of the next month
        // minus one millisecond.
        stDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        enDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        enDate = enDate.AddMonths(1).AddMilliseconds(-1);

        this.dtpStartDate.EditValue = stDate;
        this.dtpEndDate.EditValue = enDate;
        common.LoadTwoLookups(cboStore, cboOrderStore, StringTable.GetString2(-1716759487));
        common.LoadLookupByCode(cboCategory, StringTable.GetString2(-1716535514));
        common.FillDescriptionCombo(cboRankType);
        common.FillCategoryCombo(cboOrderPOS);
        // Starts blank so that getConditions adds no POS clause until the user picks a value.
        cboOrderPOS.EditValue = string.Empty;
        common.FillComboWithEnable(cboOtherOnlyDiscount, true);
        cboRankBy.Properties.Items.Clear();
        cboRankBy.Properties.Items.Add(StringTable.GetString2(-1716705050));
        cboRankBy.Properties.Items.Add(StringTable.GetString2(-1716700155));
        cboRankBy.Properties.Items.Add(StringTable.GetString2(-1716757834));
        cboRankBy.Properties.Items.Add(StringTable.GetString2(-1716760397));
        cboRankBy.EditValue = StringTable.GetString2(-1716760397);
        // Checking this runs btnSortNormal_CheckedChanged, which unchecks reverse, so getRows
        // starts on its non-reverse branch.
        btnSortNormal.Checked = true;
        string getOUrl = Settings2.GetLocationReportFile();
        string reportPath = Application.StartupPath + StringTable.GetString2(-1716821434);
        reportPicker.SetConnectionString(getOUrl);
        reportPicker.SetUserCode(defName);
        reportPicker.SetBasePath(reportPath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();
        // Design and add/remove were switched on just above; these two checks can switch them back
        // off. A false ShowFooter disables both, and the licence mode disables only add/remove.
        if (!Settings2.ShowFooter) { reportPicker.SetDesignEnabled(false); reportPicker.SetAddRemoveEnabled(false); }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.garmerix) { reportPicker.SetAddRemoveEnabled(false); }
        reportPicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The group box follows the picker's height with an 8-pixel margin after the size limits
        // above have been applied.
        groupControl1.Height = reportPicker.Height + 8;
    }
    /// <summary>
    /// Called at the start of buildReportData, so the query parameters and the header text use what
    /// the pickers show at request time, not the defaults from initgui.
    /// </summary>
    private void initText()
    {
        stDate = dtpStartDate.DateTime;
        enDate = dtpEndDate.DateTime;
    }
    #endregion
    #region FUNCTION/PROCESS
    /// <summary>
    /// Builds a complete query in this order: a head with Settings2.RetryLimit2 inserted as text, a
    /// source keyed by defReportKey, the filter clauses for one alias, the type filter, fixed tail
    /// text and the ORDER BY from getRows. Several titles in both modules use it.
    /// </summary>
    private string getConmmonConditions()
    {
        return StringTable.GetString2(-1717290567) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716838607)
            + StringTable.GetString2(-1717290764) + defReportKey + StringTable.GetString2(-1716881181)
            + getConditions(StringTable.GetString2(-1716714882)) + getTypeFilter()
            + StringTable.GetString2(-1717290042)
            + StringTable.GetString2(-1716839357)
            + StringTable.GetString2(-1717290148)
            + getRows();

    }
    /// <summary>
    /// The source key depends on the module. Two alias entries joined by a separator give the key
    /// for this form's first module and for one other module name, one entry gives the key for the
    /// second module, and any other module gets an empty key. Four SELECT parts are then joined by
    /// the same separator string. Each part repeats getConditions and getTypeFilter, so every part
    /// is filtered the same way. The third part uses its own alias and source.
    /// </summary>
    private string getSalesDetailReportSql()
    {
        string unionKey = string.Empty;
        if (reportModule.Equals(StringTable.GetString2(-1716778644)) || reportModule.Equals(StringTable.GetString2(-1716778613)))
        {
            unionKey = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
        }
        else if (reportModule.Equals(StringTable.GetString2(-1716780433)))
        {
            unionKey = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433));
        }
        return StringTable.GetString2(-1716811419) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716811599)
            + StringTable.GetString2(-1717290216) + unionKey + StringTable.GetString2(-1716881181)
            + getConditions(StringTable.GetString2(-1716715332)) + getTypeFilter()
            + StringTable.GetString2(-1716811010)
            + StringTable.GetString2(-1716775712)
            + StringTable.GetString2(-1716811134) + unionKey + StringTable.GetString2(-1716881181)
            + getConditions(StringTable.GetString2(-1716715332)) + getTypeFilter()
            + StringTable.GetString2(-1716808445)
            + StringTable.GetString2(-1716775712)
            + StringTable.GetString2(-1716808555) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716810169)
            + getConditions(StringTable.GetString2(-1716828888)) + getTypeFilter()
            + StringTable.GetString2(-1716811010)
            + StringTable.GetString2(-1716775712)
            + StringTable.GetString2(-1716807843) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181)
            + getConditions(StringTable.GetString2(-1716715332)) + getTypeFilter()
            + StringTable.GetString2(-1716808445)
            + StringTable.GetString2(-1716839357)
            + StringTable.GetString2(-1716808176)
            + getRows();
    }
    /// <summary>
    /// Same shape as getConmmonConditions, with a different head, source prefix and tail. The
    /// middle RetryLimit2 separator is shared with the Statement and Summary builders.
    /// </summary>
    private string OutstockReportSql()
    {
        return StringTable.GetString2(-1717303869) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716841931)
            + StringTable.GetString2(-1717304037) + defReportKey + StringTable.GetString2(-1716881181)
            + getConditions(StringTable.GetString2(-1716714882)) + getTypeFilter()
            + StringTable.GetString2(-1717303347)
            + StringTable.GetString2(-1716839357)
            + StringTable.GetString2(-1717303499)
            + getRows();

    }
    /// <summary>
    /// Same structure as OutstockReportSql; only the head, source prefix and closing fragments
    /// differ.
    /// </summary>
    private string StatementReportSql()
    {
        return StringTable.GetString2(-1716806043) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716841931)
            + StringTable.GetString2(-1717303554) + defReportKey + StringTable.GetString2(-1716881181)
            + getConditions(StringTable.GetString2(-1716714882)) + getTypeFilter()
            + StringTable.GetString2(-1717304903)
            + StringTable.GetString2(-1716839357)
            + StringTable.GetString2(-1716788189)
            + getRows();

    }
    /// <summary>
    /// Same structure again, with its own head, source prefix and closing fragments.
    /// </summary>
    private string SummaryReportSql()
    {
        return StringTable.GetString2(-1716787220) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716841931)
            + StringTable.GetString2(-1717305055) + defReportKey + StringTable.GetString2(-1716881181)
            + getConditions(StringTable.GetString2(-1716714882)) + getTypeFilter()
            + StringTable.GetString2(-1717304387)
            + StringTable.GetString2(-1716839357)
            + StringTable.GetString2(-1716785937)
            + getRows();
    }
    /// <summary>
    /// Returns exactly one ORDER BY clause. The sort handlers keep the two check buttons mutually
    /// exclusive, so reverse not checked means the non-reverse suffix.
    /// </summary>
    private string getRows()
    {
        string result = string.Empty;
        if (btnSortReverse.Checked)
        {
            result = result + StringTable.GetString2(-1716850874) + getRankBys(cboRankBy.Text) + StringTable.GetString2(-1716768566);
        }
        else
        {
            result = result + StringTable.GetString2(-1716850874) + getRankBys(cboRankBy.Text) + StringTable.GetString2(-1716738548);
        }
        return result;
    }
    /// <summary>
    /// Each checked box appends a fragment. If anything was appended, the final character is
    /// dropped and the list is wrapped in a prefix and a closing string. With boxes 1 and 3
    /// checked, the result is prefix + fragment1 + fragment3 without its last character + closing.
    /// With no box checked it returns empty, and no type filter is applied. The designer checks all
    /// four by default.
    /// </summary>
    private string getTypeFilter()
    {
        string result = string.Empty;
        if (chkType1.Checked)
        {
            result += StringTable.GetString2(-1716594193);
        }
        if (chkType2.Checked)
        {
            result += StringTable.GetString2(-1716594220);
        }
        if (chkType3.Checked)
        {
            result += StringTable.GetString2(-1716594215);
        }
        if (chkType4.Checked)
        {
            result += StringTable.GetString2(-1716594226);
        }
        if (!result.Trim().Equals(string.Empty))
        {
            result = result.Substring(0, result.Length - 1);
            result = StringTable.GetString2(-1716840215) + result + StringTable.GetString2(-1716881181);
        }
        return result;
    }
    /// <summary>
    /// Each clause is added only when its editor has non-blank text. The code range needs both ends
    /// and the store range needs both stores. The alias lets the same clauses target differently
    /// aliased tables, as in the four parts of the sales-detail query.
    /// </summary>
    private string getConditions(string alias)
    {
        string result = string.Empty;
        if (!txtCodeFrom.Text.Trim().Equals(string.Empty) && !txtCodeTo.Text.Trim().Equals(string.Empty))
        {
            result += StringTable.GetString2(-1716840246);
        }
        if (!cboStore.Text.Trim().Equals(string.Empty) && !cboOrderStore.Text.Trim().Equals(string.Empty))
        {
            result = result + StringTable.GetString2(-1716727669) + alias + StringTable.GetString2(-1716813577);
        }
        if (!cboCategory.Text.Trim().Equals(string.Empty))
        {
            // The category clause names the alias four times, so each of its column references is
            // qualified by the same table.
            result = result + StringTable.GetString2(-1716727669) + alias + StringTable.GetString2(-1716786022) + alias + StringTable.GetString2(-1716786054) + alias + StringTable.GetString2(-1716786087) + alias + StringTable.GetString2(-1716786120);
        }
        if (!cboRankType.Text.Trim().Equals(string.Empty))
        {
            result += StringTable.GetString2(-1716840308);
        }
        if (!cboOrderPOS.Text.Trim().Equals(string.Empty))
        {
            result += StringTable.GetString2(-1716726809);
        }
        if (!cboOtherOnlyDiscount.Text.Trim().Equals(string.Empty))
        {
            result += StringTable.GetString2(-1716863579);
        }
        return result;
    }
    /// <summary>
    /// Binds all ten parameters on every run, even those whose clause getConditions left out, so
    /// adding or removing a clause never changes the binding. The lookup and combo EditValues are
    /// passed as they are, and may be null.
    /// </summary>
    private void getTableAndWrite(string SQLstr)
    {
        DataTable table;
        sqlHelper.Prepare(SQLstr);
        sqlHelper.AddParameter(StringTable.GetString2(-1716755217), stDate);
        sqlHelper.AddParameter(StringTable.GetString2(-1716774203), enDate);
        sqlHelper.AddParameter(StringTable.GetString2(-1716840388), txtCodeFrom.Text);
        sqlHelper.AddParameter(StringTable.GetString2(-1716840403), txtCodeTo.Text);
        sqlHelper.AddParameter(StringTable.GetString2(-1716880520), cboStore.EditValue);
        sqlHelper.AddParameter(StringTable.GetString2(-1716880534), cboOrderStore.EditValue);
        sqlHelper.AddParameter(StringTable.GetString2(-1716785166), cboCategory.EditValue);
        sqlHelper.AddParameter(StringTable.GetString2(-1716840418), cboRankType.EditValue);
        sqlHelper.AddParameter(StringTable.GetString2(-1716724928), cboOrderPOS.EditValue);
        sqlHelper.AddParameter(StringTable.GetString2(-1716880609), cboOtherOnlyDiscount.EditValue);
        // Reset so that Fill receives a fresh reference for the table it builds.
        table = null;
        // A positive result from Fill means the load failed. The method returns without
        // adding a table, so the data set then holds only the header table.
        if (sqlHelper.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
        {
            return;
        }
        ds.Tables.Add(table);
    }
    /// <summary>
    /// Builds a one-row header table through ReportRowTable.SetValue and appends it to ds. The
    /// title comes from Settings2.HeaderTitle when IsHighlighted is set, otherwise from a stored
    /// setting. The custom-header branch sets three line keys and the stored-setting branch sets
    /// four, so the -1716755394 key is set only when UseCustomHeader is false. The last value is a
    /// prefix followed by stDate and enDate, joined by a separator and formatted with the same
    /// format string.
    /// </summary>
    private void GetColumnsAdded()
    {
        DataTable _dt = null;
        ReportRowTable cmd = new ReportRowTable();
        string today = StringTable.GetString2(-1716755285) + stDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + enDate.ToString(StringTable.GetString2(-1716523078));
        if (Settings2.IsHighlighted) { cmd.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle); } else { cmd.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339))); }
        if (Settings2.UseCustomHeader)
        {
            cmd.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            cmd.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            cmd.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            cmd.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            cmd.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            cmd.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            cmd.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        cmd.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        cmd.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        cmd.SetValue(StringTable.GetString2(-1716754485), today);
        _dt = cmd.GetTable();
        ds.Tables.Add(_dt);
    }
    /// <summary>
    /// Order matters. initText refreshes the dates, the clear drops the previous request's tables,
    /// and the data table is added before the header. After a successful fill the data table is at
    /// index 0 and the header at index 1. A title that matches no branch adds no data table, so ds
    /// holds only the header.
    /// </summary>
    private void buildReportData(string title)
    {
        initText();
        ds.Tables.Clear();
        if (reportModule.Equals(StringTable.GetString2(-1716778613)))
        {
            if (title == StringTable.GetString2(-1717304535)
                || title == StringTable.GetString2(-1717304569)
                || title == StringTable.GetString2(-1717304577)
                || title == StringTable.GetString2(-1717304683))
            {
                getTableAndWrite(getConmmonConditions());
            }
            else if (title == StringTable.GetString2(-1717304617))
            {
                getTableAndWrite(OutstockReportSql());
            }
            else if (title == StringTable.GetString2(-1717304638))
            {
                getTableAndWrite(StatementReportSql());
            }
            else if (title == StringTable.GetString2(-1717304643))
            {
                getTableAndWrite(SummaryReportSql());
            }
            else if (title == StringTable.GetString2(-1716785297))
            {
                getTableAndWrite(getSalesDetailReportSql());
            }
        }
        else if (reportModule.Equals(StringTable.GetString2(-1716780433)))
        {
            if (title == StringTable.GetString2(-1716785360)
                || title == StringTable.GetString2(-1716785362)
                || title == StringTable.GetString2(-1716785402))
            {
                getTableAndWrite(getConmmonConditions());
            }
            else if (title == StringTable.GetString2(-1716785410))
            {
                getTableAndWrite(OutstockReportSql());
            }
        }
        GetColumnsAdded();
    }
    #endregion
    #region UI
    private void btnExit_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    /// <summary>
    /// After a store is picked, the same value is copied to the upper bound, so the range starts as
    /// a single store.
    /// </summary>
    private void btnStore_Click(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(cboStore);
        cboOrderStore.EditValue = cboStore.EditValue;
    }
    /// <summary>
    /// Every change to the first store overwrites the second, so the upper bound has to be set
    /// after the lower one.
    /// </summary>
    private void cboStore_EditValueChanged(object sender, EventArgs e)
    {
        cboOrderStore.EditValue = cboStore.EditValue;
    }
    private void btnOrderStore_Click(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(cboOrderStore);
    }
    private void btnCategory_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(cboCategory);
    }
    /// <summary>
    /// Keeps exactly one sort button checked: unchecking this one checks the other. The reverse
    /// call into btnSortNormal_CheckedChanged finds the pair already consistent and only reassigns
    /// the value reverse already has.
    /// </summary>
    private void btnSortReverse_CheckedChanged(object sender, EventArgs e)
    {
        if (btnSortReverse.Checked)
        {
            btnSortNormal.Checked = false;
            return;
        }
        btnSortNormal.Checked = true;
    }
    /// <summary>
    /// Mirror of the reverse handler. Clicking the checked button cannot leave both unchecked,
    /// because the other is checked at once.
    /// </summary>
    private void btnSortNormal_CheckedChanged(object sender, EventArgs e)
    {
        if (btnSortNormal.Checked)
        {
            btnSortReverse.Checked = false;
            return;
        }
        btnSortReverse.Checked = true;
    }
    /// <summary>
    /// As with stores, the upper code bound is reset to the lower one after a pick.
    /// </summary>
    private void btnCodeFrom_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txtCodeFrom);
        txtCodeTo.EditValue = txtCodeFrom.Text;
    }
    private void btnCodeTo_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txtCodeTo);
    }
    /// <summary>
    /// Runs on every edit of the lower code, so typing there always replaces the upper code.
    /// </summary>
    private void txtCodeFrom_EditValueChanged(object sender, EventArgs e)
    {
        txtCodeTo.EditValue = txtCodeFrom.Text;
    }
    /// <summary>
    /// Pressing Enter passes the editor to ReportActions.ApplyDecodedText; other keys are ignored.
    /// </summary>
    private void txtCodeFrom_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            reportActions.ApplyDecodedText(txtCodeFrom);
        }

    }
    private void txtCodeTo_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            reportActions.ApplyDecodedText(txtCodeTo);
        }
    }
    /// <summary>
    /// Wired to the picker's close request as well.
    /// </summary>
    private void btnExportClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    /// <summary>
    /// The file path is read before the data is rebuilt, and ds is rebuilt on every request, so the
    /// report always gets data from the current filters.
    /// </summary>
    private void reportPicker_DesignRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        buildReportData(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, ds);
    }
    /// <summary>
    /// Same sequence as the design request, ending in PrintReport.
    /// </summary>
    private void reportPicker_PrintRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        buildReportData(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, ds);
    }
    /// <summary>
    /// Same sequence, ending in PreviewReport.
    /// </summary>
    private void reportPicker_ReportRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        buildReportData(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, ds);
    }

    #endregion
    #region Designer
    /// <summary>
    /// Disposes the designer container, which holds imageCollection1, before the base form
    /// disposes.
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
    /// Creates and lays out the controls and wires their events. The picker gets empty connection,
    /// user and path values here; initgui replaces them on Load. All four type check boxes start
    /// checked.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm11));
        this.groupControl1 = new System.Windows.Forms.GroupBox();
        this.labelOnlyDiscount = new DevExpress.XtraEditors.LabelControl();
        this.cboOtherOnlyDiscount = new DevExpress.XtraEditors.ComboBoxEdit();
        this.btnCodeTo = new DevExpress.XtraEditors.SimpleButton();
        this.labelCodeTo = new DevExpress.XtraEditors.LabelControl();
        this.txtCodeTo = new DevExpress.XtraEditors.TextEdit();
        this.btnCodeFrom = new DevExpress.XtraEditors.SimpleButton();
        this.txtCodeFrom = new DevExpress.XtraEditors.TextEdit();
        this.labelCodeFrom = new DevExpress.XtraEditors.LabelControl();
        this.labelOrderPOS = new DevExpress.XtraEditors.LabelControl();
        this.cboOrderPOS = new DevExpress.XtraEditors.ComboBoxEdit();
        this.chkType4 = new DevExpress.XtraEditors.CheckEdit();
        this.chkType2 = new DevExpress.XtraEditors.CheckEdit();
        this.chkType3 = new DevExpress.XtraEditors.CheckEdit();
        this.chkType1 = new DevExpress.XtraEditors.CheckEdit();
        this.btnSortNormal = new DevExpress.XtraEditors.CheckButton();
        this.btnSortReverse = new DevExpress.XtraEditors.CheckButton();
        this.labelRankBy = new DevExpress.XtraEditors.LabelControl();
        this.cboRankBy = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelTypes = new DevExpress.XtraEditors.LabelControl();
        this.labelRankType = new DevExpress.XtraEditors.LabelControl();
        this.cboRankType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.btnCategory = new DevExpress.XtraEditors.SimpleButton();
        this.cboCategory = new DevExpress.XtraEditors.LookUpEdit();
        this.labelCategory = new DevExpress.XtraEditors.LabelControl();
        this.labelStoreTo = new DevExpress.XtraEditors.LabelControl();
        this.btnOrderStore = new DevExpress.XtraEditors.SimpleButton();
        this.cboOrderStore = new DevExpress.XtraEditors.LookUpEdit();
        this.btnStore = new DevExpress.XtraEditors.SimpleButton();
        this.cboStore = new DevExpress.XtraEditors.LookUpEdit();
        this.labelStore = new DevExpress.XtraEditors.LabelControl();
        this.dtpEndDate = new DevExpress.XtraEditors.DateEdit();
        this.dtpStartDate = new DevExpress.XtraEditors.DateEdit();
        this.labelDate = new DevExpress.XtraEditors.LabelControl();
        this.labelDateTo = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        this.groupControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboOtherOnlyDiscount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodeFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboOrderPOS.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkType4.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkType2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkType3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkType1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboRankBy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboRankType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboOrderStore.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboStore.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // groupControl1
        // 
        this.groupControl1.Controls.Add(this.labelOnlyDiscount);
        this.groupControl1.Controls.Add(this.cboOtherOnlyDiscount);
        this.groupControl1.Controls.Add(this.btnCodeTo);
        this.groupControl1.Controls.Add(this.labelCodeTo);
        this.groupControl1.Controls.Add(this.txtCodeTo);
        this.groupControl1.Controls.Add(this.btnCodeFrom);
        this.groupControl1.Controls.Add(this.txtCodeFrom);
        this.groupControl1.Controls.Add(this.labelCodeFrom);
        this.groupControl1.Controls.Add(this.labelOrderPOS);
        this.groupControl1.Controls.Add(this.cboOrderPOS);
        this.groupControl1.Controls.Add(this.chkType4);
        this.groupControl1.Controls.Add(this.chkType2);
        this.groupControl1.Controls.Add(this.chkType3);
        this.groupControl1.Controls.Add(this.chkType1);
        this.groupControl1.Controls.Add(this.btnSortNormal);
        this.groupControl1.Controls.Add(this.btnSortReverse);
        this.groupControl1.Controls.Add(this.labelRankBy);
        this.groupControl1.Controls.Add(this.cboRankBy);
        this.groupControl1.Controls.Add(this.labelTypes);
        this.groupControl1.Controls.Add(this.labelRankType);
        this.groupControl1.Controls.Add(this.cboRankType);
        this.groupControl1.Controls.Add(this.btnCategory);
        this.groupControl1.Controls.Add(this.cboCategory);
        this.groupControl1.Controls.Add(this.labelCategory);
        this.groupControl1.Controls.Add(this.labelStoreTo);
        this.groupControl1.Controls.Add(this.btnOrderStore);
        this.groupControl1.Controls.Add(this.cboOrderStore);
        this.groupControl1.Controls.Add(this.btnStore);
        this.groupControl1.Controls.Add(this.cboStore);
        this.groupControl1.Controls.Add(this.labelStore);
        this.groupControl1.Controls.Add(this.dtpEndDate);
        this.groupControl1.Controls.Add(this.dtpStartDate);
        this.groupControl1.Controls.Add(this.labelDate);
        this.groupControl1.Controls.Add(this.labelDateTo);
        this.groupControl1.Location = new System.Drawing.Point(12, 13);
        this.groupControl1.Name = StringTable.GetString2(-1716886388);
        this.groupControl1.Size = new System.Drawing.Size(435, 355);
        this.groupControl1.TabIndex = 0;
        this.groupControl1.TabStop = false;
        // 
        // labelOnlyDiscount
        // 
        this.labelOnlyDiscount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelOnlyDiscount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelOnlyDiscount.Location = new System.Drawing.Point(7, 187);
        this.labelOnlyDiscount.Name = StringTable.GetString2(-1716734348);
        this.labelOnlyDiscount.Size = new System.Drawing.Size(70, 13);
        this.labelOnlyDiscount.TabIndex = 34;
        this.labelOnlyDiscount.Text = StringTable.GetString2(-1716733188);
        // 
        // cboOtherOnlyDiscount
        // 
        this.cboOtherOnlyDiscount.Location = new System.Drawing.Point(80, 184);
        this.cboOtherOnlyDiscount.Name = StringTable.GetString2(-1716733203);
        this.cboOtherOnlyDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboOtherOnlyDiscount.Size = new System.Drawing.Size(123, 20);
        this.cboOtherOnlyDiscount.TabIndex = 35;
        // 
        // btnCodeTo
        // 
        this.btnCodeTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716851156))));
        this.btnCodeTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCodeTo.Location = new System.Drawing.Point(397, 27);
        this.btnCodeTo.Name = StringTable.GetString2(-1716575814);
        this.btnCodeTo.Size = new System.Drawing.Size(26, 23);
        this.btnCodeTo.TabIndex = 5;
        this.btnCodeTo.Click += new System.EventHandler(this.btnCodeTo_Click);
        // 
        // labelCodeTo
        // 
        this.labelCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelCodeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelCodeTo.Location = new System.Drawing.Point(232, 31);
        this.labelCodeTo.Name = StringTable.GetString2(-1716773520);
        this.labelCodeTo.Size = new System.Drawing.Size(37, 13);
        this.labelCodeTo.TabIndex = 3;
        this.labelCodeTo.Text = StringTable.GetString2(-1716754595);
        // 
        // txtCodeTo
        // 
        this.txtCodeTo.Location = new System.Drawing.Point(271, 28);
        this.txtCodeTo.Name = StringTable.GetString2(-1716575782);
        this.txtCodeTo.Size = new System.Drawing.Size(123, 20);
        this.txtCodeTo.TabIndex = 4;
        this.txtCodeTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeTo_KeyDown);
        // 
        // btnCodeFrom
        // 
        this.btnCodeFrom.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716851196))));
        this.btnCodeFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCodeFrom.Location = new System.Drawing.Point(206, 27);
        this.btnCodeFrom.Name = StringTable.GetString2(-1716575832);
        this.btnCodeFrom.Size = new System.Drawing.Size(26, 23);
        this.btnCodeFrom.TabIndex = 2;
        this.btnCodeFrom.Click += new System.EventHandler(this.btnCodeFrom_Click);
        // 
        // txtCodeFrom
        // 
        this.txtCodeFrom.Location = new System.Drawing.Point(80, 28);
        this.txtCodeFrom.Name = StringTable.GetString2(-1716575798);
        this.txtCodeFrom.Size = new System.Drawing.Size(123, 20);
        this.txtCodeFrom.TabIndex = 1;
        this.txtCodeFrom.EditValueChanged += new System.EventHandler(this.txtCodeFrom_EditValueChanged);
        this.txtCodeFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeFrom_KeyDown);
        // 
        // labelCodeFrom
        // 
        this.labelCodeFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelCodeFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelCodeFrom.Location = new System.Drawing.Point(13, 31);
        this.labelCodeFrom.Name = StringTable.GetString2(-1716773635);
        this.labelCodeFrom.Size = new System.Drawing.Size(63, 13);
        this.labelCodeFrom.TabIndex = 0;
        this.labelCodeFrom.Text = StringTable.GetString2(-1716852228);
        // 
        // labelOrderPOS
        // 
        this.labelOrderPOS.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelOrderPOS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelOrderPOS.Location = new System.Drawing.Point(7, 161);
        this.labelOrderPOS.Name = StringTable.GetString2(-1716773791);
        this.labelOrderPOS.Size = new System.Drawing.Size(70, 13);
        this.labelOrderPOS.TabIndex = 21;
        this.labelOrderPOS.Text = StringTable.GetString2(-1716706233);
        // 
        // cboOrderPOS
        // 
        this.cboOrderPOS.Location = new System.Drawing.Point(80, 158);
        this.cboOrderPOS.Name = StringTable.GetString2(-1716706231);
        this.cboOrderPOS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboOrderPOS.Size = new System.Drawing.Size(123, 20);
        this.cboOrderPOS.TabIndex = 22;
        // 
        // chkType4
        // 
        this.chkType4.EditValue = true;
        this.chkType4.Location = new System.Drawing.Point(78, 275);
        this.chkType4.Name = StringTable.GetString2(-1716839576);
        this.chkType4.Properties.Caption = StringTable.GetString2(-1716558280);
        this.chkType4.Size = new System.Drawing.Size(100, 19);
        this.chkType4.TabIndex = 27;
        // 
        // chkType2
        // 
        this.chkType2.EditValue = true;
        this.chkType2.Location = new System.Drawing.Point(78, 232);
        this.chkType2.Name = StringTable.GetString2(-1716839611);
        this.chkType2.Properties.Caption = StringTable.GetString2(-1716558316);
        this.chkType2.Size = new System.Drawing.Size(100, 19);
        this.chkType2.TabIndex = 25;
        // 
        // chkType3
        // 
        this.chkType3.EditValue = true;
        this.chkType3.Location = new System.Drawing.Point(78, 254);
        this.chkType3.Name = StringTable.GetString2(-1716839628);
        this.chkType3.Properties.Caption = StringTable.GetString2(-1716731928);
        this.chkType3.Size = new System.Drawing.Size(100, 19);
        this.chkType3.TabIndex = 26;
        // 
        // chkType1
        // 
        this.chkType1.EditValue = true;
        this.chkType1.Location = new System.Drawing.Point(78, 211);
        this.chkType1.Name = StringTable.GetString2(-1716839648);
        this.chkType1.Properties.Caption = StringTable.GetString2(-1716615271);
        this.chkType1.Size = new System.Drawing.Size(100, 19);
        this.chkType1.TabIndex = 24;
        // 
        // btnSortNormal
        // 
        this.btnSortNormal.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739805))));
        this.btnSortNormal.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSortNormal.Location = new System.Drawing.Point(259, 303);
        this.btnSortNormal.Name = StringTable.GetString2(-1716739812);
        this.btnSortNormal.Size = new System.Drawing.Size(27, 25);
        this.btnSortNormal.TabIndex = 31;
        this.btnSortNormal.CheckedChanged += new System.EventHandler(this.btnSortNormal_CheckedChanged);
        // 
        // btnSortReverse
        // 
        this.btnSortReverse.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739829))));
        this.btnSortReverse.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSortReverse.Location = new System.Drawing.Point(232, 303);
        this.btnSortReverse.Name = StringTable.GetString2(-1716739867);
        this.btnSortReverse.Size = new System.Drawing.Size(27, 25);
        this.btnSortReverse.TabIndex = 30;
        this.btnSortReverse.CheckedChanged += new System.EventHandler(this.btnSortReverse_CheckedChanged);
        // 
        // labelRankBy
        // 
        this.labelRankBy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelRankBy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelRankBy.Location = new System.Drawing.Point(7, 309);
        this.labelRankBy.Name = StringTable.GetString2(-1716683970);
        this.labelRankBy.Size = new System.Drawing.Size(90, 13);
        this.labelRankBy.TabIndex = 28;
        this.labelRankBy.Text = StringTable.GetString2(-1716851121);
        // 
        // cboRankBy
        // 
        this.cboRankBy.Location = new System.Drawing.Point(103, 306);
        this.cboRankBy.Name = StringTable.GetString2(-1716851143);
        this.cboRankBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboRankBy.Size = new System.Drawing.Size(123, 20);
        this.cboRankBy.TabIndex = 29;
        // 
        // labelTypes
        // 
        this.labelTypes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelTypes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelTypes.Location = new System.Drawing.Point(7, 213);
        this.labelTypes.Name = StringTable.GetString2(-1716758431);
        this.labelTypes.Size = new System.Drawing.Size(70, 13);
        this.labelTypes.TabIndex = 23;
        this.labelTypes.Text = StringTable.GetString2(-1716531114);
        // 
        // labelRankType
        // 
        this.labelRankType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelRankType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelRankType.Location = new System.Drawing.Point(7, 135);
        this.labelRankType.Name = StringTable.GetString2(-1716754545);
        this.labelRankType.Size = new System.Drawing.Size(70, 13);
        this.labelRankType.TabIndex = 19;
        this.labelRankType.Text = StringTable.GetString2(-1716734289);
        // 
        // cboRankType
        // 
        this.cboRankType.Location = new System.Drawing.Point(80, 132);
        this.cboRankType.Name = StringTable.GetString2(-1716758252);
        this.cboRankType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboRankType.Size = new System.Drawing.Size(123, 20);
        this.cboRankType.TabIndex = 20;
        // 
        // btnCategory
        // 
        this.btnCategory.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893283))));
        this.btnCategory.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCategory.Location = new System.Drawing.Point(206, 105);
        this.btnCategory.Name = StringTable.GetString2(-1716893322);
        this.btnCategory.Size = new System.Drawing.Size(26, 23);
        this.btnCategory.TabIndex = 18;
        this.btnCategory.Click += new System.EventHandler(this.btnCategory_Click);
        // 
        // cboCategory
        // 
        this.cboCategory.Location = new System.Drawing.Point(80, 106);
        this.cboCategory.Name = StringTable.GetString2(-1716785431);
        this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboCategory.Properties.NullText = string.Empty;
        this.cboCategory.Size = new System.Drawing.Size(123, 20);
        this.cboCategory.TabIndex = 17;
        // 
        // labelCategory
        // 
        this.labelCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelCategory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelCategory.Location = new System.Drawing.Point(7, 110);
        this.labelCategory.Name = StringTable.GetString2(-1716764941);
        this.labelCategory.Size = new System.Drawing.Size(70, 13);
        this.labelCategory.TabIndex = 16;
        this.labelCategory.Text = StringTable.GetString2(-1716550157);
        // 
        // labelStoreTo
        // 
        this.labelStoreTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelStoreTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelStoreTo.Location = new System.Drawing.Point(234, 83);
        this.labelStoreTo.Name = StringTable.GetString2(-1716773465);
        this.labelStoreTo.Size = new System.Drawing.Size(34, 13);
        this.labelStoreTo.TabIndex = 14;
        this.labelStoreTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnOrderStore
        // 
        this.btnOrderStore.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
        this.btnOrderStore.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnOrderStore.Location = new System.Drawing.Point(397, 78);
        this.btnOrderStore.Name = StringTable.GetString2(-1716893392);
        this.btnOrderStore.Size = new System.Drawing.Size(26, 23);
        this.btnOrderStore.TabIndex = 10;
        this.btnOrderStore.Click += new System.EventHandler(this.btnOrderStore_Click);
        // 
        // cboOrderStore
        // 
        this.cboOrderStore.Location = new System.Drawing.Point(271, 80);
        this.cboOrderStore.Name = StringTable.GetString2(-1716893407);
        this.cboOrderStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboOrderStore.Properties.NullText = string.Empty;
        this.cboOrderStore.Size = new System.Drawing.Size(123, 20);
        this.cboOrderStore.TabIndex = 15;
        // 
        // btnStore
        // 
        this.btnStore.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893420))));
        this.btnStore.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnStore.Location = new System.Drawing.Point(206, 79);
        this.btnStore.Name = StringTable.GetString2(-1716893425);
        this.btnStore.Size = new System.Drawing.Size(26, 23);
        this.btnStore.TabIndex = 13;
        this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
        // 
        // cboStore
        // 
        this.cboStore.Location = new System.Drawing.Point(80, 80);
        this.cboStore.Name = StringTable.GetString2(-1716893456);
        this.cboStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboStore.Properties.NullText = string.Empty;
        this.cboStore.Size = new System.Drawing.Size(123, 20);
        this.cboStore.TabIndex = 12;
        this.cboStore.EditValueChanged += new System.EventHandler(this.cboStore_EditValueChanged);
        // 
        // labelStore
        // 
        this.labelStore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelStore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelStore.Location = new System.Drawing.Point(7, 84);
        this.labelStore.Name = StringTable.GetString2(-1716764885);
        this.labelStore.Size = new System.Drawing.Size(70, 13);
        this.labelStore.TabIndex = 11;
        this.labelStore.Text = StringTable.GetString2(-1716759469);
        // 
        // dtpEndDate
        // 
        this.dtpEndDate.EditValue = null;
        this.dtpEndDate.Location = new System.Drawing.Point(271, 54);
        this.dtpEndDate.Name = StringTable.GetString2(-1716754649);
        this.dtpEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpEndDate.Properties.ValidateOnEnterKey = true;
        this.dtpEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpEndDate.Size = new System.Drawing.Size(123, 20);
        this.dtpEndDate.TabIndex = 9;
        // 
        // dtpStartDate
        // 
        this.dtpStartDate.EditValue = null;
        this.dtpStartDate.Location = new System.Drawing.Point(80, 54);
        this.dtpStartDate.Name = StringTable.GetString2(-1716754667);
        this.dtpStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpStartDate.Properties.ValidateOnEnterKey = true;
        this.dtpStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpStartDate.Size = new System.Drawing.Size(123, 20);
        this.dtpStartDate.TabIndex = 7;
        // 
        // labelDate
        // 
        this.labelDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelDate.Location = new System.Drawing.Point(7, 57);
        this.labelDate.Name = StringTable.GetString2(-1716773755);
        this.labelDate.Size = new System.Drawing.Size(70, 13);
        this.labelDate.TabIndex = 6;
        this.labelDate.Text = StringTable.GetString2(-1716754566);
        // 
        // labelDateTo
        // 
        this.labelDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelDateTo.Location = new System.Drawing.Point(234, 57);
        this.labelDateTo.Name = StringTable.GetString2(-1716773710);
        this.labelDateTo.Size = new System.Drawing.Size(34, 13);
        this.labelDateTo.TabIndex = 8;
        this.labelDateTo.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // reportPicker
        // 
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new System.Drawing.Point(453, 21);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new System.Drawing.Size(327, 347);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 118;
        this.reportPicker.AddReportRequested(new System.EventHandler(this.reportPicker_ReportRequested));
        this.reportPicker.AddPrintRequested(new System.EventHandler(this.reportPicker_PrintRequested));
        this.reportPicker.AddDesignRequested(new System.EventHandler(this.reportPicker_DesignRequested));
        this.reportPicker.AddCloseRequested(new System.EventHandler(this.btnExportClose_Click));
        // 
        // ReportForm11
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 380);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.groupControl1);
        this.Name = StringTable.GetString2(-1717304693);
        this.Text = StringTable.GetString2(-1717304724);
        this.Load += new System.EventHandler(this.storeReport_Load);
        this.groupControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cboOtherOnlyDiscount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodeTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodeFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboOrderPOS.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkType4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkType2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkType3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkType1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboRankBy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboRankType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboOrderStore.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboStore.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
