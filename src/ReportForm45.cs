/*
 * Builds a report filter form: date range, paired code and lookup ranges, branch and store
 * lookups, group, goods, a filter combo and two option combos sit beside a report picker control.
 * Every preview, print or design request from the picker runs bunDL_KtraHB. It rebuilds the shared
 * reportData DataSet from the current filters, then hands it with the chosen layout file path to
 * ReportActions. The constructor creates the session-bound services, and the Load event fills the
 * editors and configures the picker. The fromDate and toDate fields are shared state that several
 * methods rewrite, so each reader sets them itself before use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

/// <summary>
/// A sealed DevExpress form whose filter controls live in gb_LuaChon and whose report actions come
/// from ceeLayout events.
/// </summary>
public sealed class ReportForm45 : XtraForm
{
    private PostgresAccess dataAccess;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    /// <summary>
    /// Reused for every request; bunDL_KtraHB clears its tables first, so tables from earlier
    /// requests never pile up.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    private ReportActions reportActions;
    /// <summary>
    /// monthStart and monthEnd are set only by ReadPeriod, from the start date via
    /// SettingsStore.GetMonthBounds.
    /// </summary>
    private DateTime monthStart;
    private DateTime monthEnd;
    /// <summary>
    /// fromDate is written by InitializeFilters, ReadPeriod and LoadReportData, and
    /// LoadReportHeader reads whatever value was last written.
    /// </summary>
    private DateTime fromDate;
    /// <summary>
    /// toDate is written by InitializeFilters, LoadReportData and LoadReportHeader; the last two
    /// each read it again from dh_ThoiGianC.
    /// </summary>
    private DateTime toDate;
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Starts empty and gets its value in the constructor, before InitializeFilters passes it to
    /// the picker on Load.
    /// </summary>
    private string reportUserCode = string.Empty;

    private IContainer components;
    private GroupBox gb_LuaChon;
    private LabelControl lbl_UnknowIMI;
    private SimpleButton btn_UnknowIMI1;
    private LookUpEdit cB_UnknowIMI1;
    private ImageCollection imageCollection;
    private LabelControl lbl_UnknowIMITo;
    private SimpleButton btn_UnknowIMI2;
    private LookUpEdit cB_UnknowIMI2;
    private DateEdit dh_ThoiGianC;
    private DateEdit dg_ThoiGianB;
    private LabelControl lbl_FromDate;
    private LabelControl lbl_ToDate;
    private SimpleButton btn_ToCode;
    private LabelControl lbl_ToCode;
    private TextEdit txt_ToCode;
    private SimpleButton btn_FromCode;
    private TextEdit txt_FromCode;
    private LabelControl lbl_FromCode;
    private LookUpEdit txt_Search_GoodsName;
    private LabelControl lbl_GoodsName;
    private LookUpEdit txt_GroupNameStore;
    private LabelControl lbl_GroupNameStore;
    private SimpleButton btn_StoreCode;
    private LookUpEdit txt_StoreCode;
    private LabelControl lbl_StoreCode;
    private LookUpEdit txt_StoreName;
    private LabelControl lbl_StoreName;
    private LookUpEdit txt_BranchCode;
    private LabelControl lbl_BranchCode;
    private SimpleButton btn_BranchName;
    private LookUpEdit txt_BranchName;
    private LabelControl lbl_BranchName;
    private ReportPickerControl ceeLayout;
    private LabelControl lbl_Option;
    private ComboBoxEdit rad_Option;
    private ComboBoxEdit tk_Lọc;
    private LabelControl lbl_Filter;
    private LabelControl lbl_Option2;
    private ComboBoxEdit rad_Option2;

    public ReportForm45()
    {
        // Runs first so every control exists before the services or Load handling touch them.
        InitializeComponent();
        // The data access, lookup and price services are all bound to the same
        // SharedState.CurrentSession.
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        reportUserCode = StringTable.GetString2(-1717277777);
        // The SQLite connection is opened here in the constructor, not on Load.
        sqliteDatabase.Connect();
    }

    private void InitializeFilters()
    {
        // Both bounds start at midnight on the first of the current month.
        fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        toDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // One month on, minus one millisecond, gives the last instant of the current month; in a
        // 30-day month toDate becomes the 30th at 23:59:59.999.
        toDate = toDate.AddMonths(1).AddMilliseconds(-1);
        dg_ThoiGianB.EditValue = fromDate;
        dh_ThoiGianC.EditValue = toDate;
        // The from and to lookups get the same data source, so either end of the range offers the
        // same choices.
        lookupService.LoadTwoLookups(cB_UnknowIMI1, cB_UnknowIMI2, StringTable.GetString2(-1716759487));
        lookupService.FillComboFromDataWithBlank(tk_Lọc);
        lookupService.LoadFourLookups(txt_BranchName, txt_BranchCode, txt_StoreName, txt_StoreCode, StringTable.GetString2(-1716535514));
        lookupService.SetupLookupColumns(txt_GroupNameStore);
        lookupService.SetupLookupColumnsAlt(txt_Search_GoodsName);
        // Clearing first keeps the three items from doubling if this runs again.
        rad_Option.Properties.Items.Clear();
        rad_Option.Properties.Items.Add(StringTable.GetString2(-1716732919));
        rad_Option.Properties.Items.Add(StringTable.GetString2(-1716950959));
        rad_Option.Properties.Items.Add(StringTable.GetString2(-1716737851));
        // The default is the third item, index 2, so BuildCondition appends both condition parts
        // unless the user changes it.
        rad_Option.EditValue = StringTable.GetString2(-1716737851);
        rad_Option2.Properties.Items.Clear();
        rad_Option2.Properties.Items.Add(StringTable.GetString2(-1716904859));
        rad_Option2.Properties.Items.Add(StringTable.GetString2(-1716778079));
        rad_Option2.Properties.Items.Add(StringTable.GetString2(-1716904952));
        // The fourth item uses the same string as rad_Option's default and is the default here; it
        // matches none of the three rad_Option2 comparisons in the Build methods, so it adds no
        // option fragment.
        rad_Option2.Properties.Items.Add(StringTable.GetString2(-1716737851));
        rad_Option2.EditValue = StringTable.GetString2(-1716737851);
        string connectionString = Settings2.GetLocationReportFile();
        // Layout files are looked up in a folder under the application's startup path.
        string layoutDirectory = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716821434);
        ceeLayout.SetConnectionString(connectionString);
        ceeLayout.SetUserCode(reportUserCode);
        ceeLayout.SetBasePath(layoutDirectory);
        ceeLayout.SetDesignEnabled(true);
        ceeLayout.SetAddRemoveEnabled(true);
        ceeLayout.SetFileExtension(Settings2.ReportFileExtension);
        // Called after connection string, user code, base path and extension are set, so the item
        // list reflects them.
        ceeLayout.RefreshItems();
        // These two checks run after the picker is enabled above; either a hidden footer setting
        // or a restricted license switches off design and add/remove editing.
        if (!Settings2.ShowFooter) { ceeLayout.SetDesignEnabled(false); ceeLayout.SetAddRemoveEnabled(false); }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted) { ceeLayout.SetDesignEnabled(false); ceeLayout.SetAddRemoveEnabled(false); }
        ceeLayout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        ceeLayout.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        ceeLayout.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The group box height follows the picker's height plus 8 pixels so the two stay level.
        gb_LuaChon.Height = ceeLayout.Height + 8;
    }

    /// <summary>
    /// Reads only the start date and derives the month bounds from it; toDate is left unchanged.
    /// </summary>
    private void ReadPeriod()
    {
        fromDate = dg_ThoiGianB.DateTime;
        SettingsStore.GetMonthBounds(fromDate, out monthStart, out monthEnd);
    }

    /// <summary>
    /// Selects condition parts by rad_Option's index: 0 gives a prefix with the common and first
    /// parts, 1 gives the second part, and 2 gives both with a joining string between them. Any
    /// other index, such as -1 when nothing is selected, returns an empty string.
    /// </summary>
    private string BuildCondition()
    {
        string text = string.Empty;
        if (rad_Option.SelectedIndex == 0 || rad_Option.SelectedIndex == 2)
        {
            text = StringTable.GetString2(-1717277817) + BuildCommonCondition();
            text = text + StringTable.GetString2(-1717275318) + BuildFirstCondition();
        }
        if (rad_Option.SelectedIndex == 1 || rad_Option.SelectedIndex == 2)
        {
            if (rad_Option.SelectedIndex == 2)
                text += StringTable.GetString2(-1716775712);
            text = text + StringTable.GetString2(-1717274908) + BuildSecondCondition();
        }
        return text;
    }

    /// <summary>
    /// Appends one fixed fragment for each filled filter and carries no user values in the text,
    /// because LoadReportData passes those values separately as named parameters.
    /// </summary>
    private string BuildCommonCondition()
    {
        string text = string.Empty;
        // The code range counts only when both ends are filled; one end alone adds nothing.
        if (!txt_FromCode.Text.Trim().Equals(string.Empty) &&
            !txt_ToCode.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717276517);
        if (!cB_UnknowIMI1.Text.Trim().Equals(string.Empty) &&
            !cB_UnknowIMI2.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717276601);
        if (!txt_BranchName.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717276670);
        if (!txt_BranchCode.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717275689);
        if (!txt_StoreName.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717275717);
        if (!txt_StoreCode.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717275761);
        // Group and goods are tested on EditValue rather than Text; the designer sets both
        // EditValue properties to string.Empty at start.
        if (!txt_GroupNameStore.EditValue.ToString().Equals(string.Empty))
            text += StringTable.GetString2(-1716881374);
        if (!txt_Search_GoodsName.EditValue.ToString().Equals(string.Empty))
            text += StringTable.GetString2(-1716880395);
        if (!tk_Lọc.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717278447);
        // At most one option fragment is appended, chosen by comparing the displayed text with the
        // first three rad_Option2 items.
        if (rad_Option2.Text.Trim().Equals(StringTable.GetString2(-1716904952)))
            text += StringTable.GetString2(-1717275821);
        else if (rad_Option2.Text.Trim().Equals(StringTable.GetString2(-1716904859)))
            text += StringTable.GetString2(-1717275869);
        else if (rad_Option2.Text.Trim().Equals(StringTable.GetString2(-1716778079)))
            text += StringTable.GetString2(-1717275917);
        return text;
    }

    /// <summary>
    /// Uses the same code-range, lookup-range, group, goods, filter and option fragments as
    /// BuildCommonCondition but different branch and store fragments.
    /// </summary>
    private string BuildFirstCondition()
    {
        string text = string.Empty;
        if (!txt_FromCode.Text.Trim().Equals(string.Empty) &&
            !txt_ToCode.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717276517);
        if (!cB_UnknowIMI1.Text.Trim().Equals(string.Empty) &&
            !cB_UnknowIMI2.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717276601);
        if (!txt_BranchName.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717275967);
        if (!txt_BranchCode.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717276012);
        if (!txt_StoreName.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717276058);
        if (!txt_StoreCode.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717276088);
        if (!txt_GroupNameStore.EditValue.ToString().Equals(string.Empty))
            text += StringTable.GetString2(-1716881374);
        if (!txt_Search_GoodsName.EditValue.ToString().Equals(string.Empty))
            text += StringTable.GetString2(-1716880395);
        if (!tk_Lọc.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717278447);
        if (rad_Option2.Text.Trim().Equals(StringTable.GetString2(-1716904952)))
            text += StringTable.GetString2(-1717275821);
        else if (rad_Option2.Text.Trim().Equals(StringTable.GetString2(-1716904859)))
            text += StringTable.GetString2(-1717275869);
        else if (rad_Option2.Text.Trim().Equals(StringTable.GetString2(-1716778079)))
            text += StringTable.GetString2(-1717275917);
        return text;
    }

    /// <summary>
    /// Has its own code-range, lookup-range, branch, store and option fragments, and shares the
    /// group, goods and filter fragments with the other two builders.
    /// </summary>
    private string BuildSecondCondition()
    {
        string text = string.Empty;
        if (!txt_FromCode.Text.Trim().Equals(string.Empty) &&
            !txt_ToCode.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717276134);
        if (!cB_UnknowIMI1.Text.Trim().Equals(string.Empty) &&
            !cB_UnknowIMI2.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717273151);
        if (!txt_BranchName.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717273225);
        if (!txt_BranchCode.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717273273);
        if (!txt_StoreName.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717273322);
        if (!txt_StoreCode.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717273371);
        if (!txt_GroupNameStore.EditValue.ToString().Equals(string.Empty))
            text += StringTable.GetString2(-1716881374);
        if (!txt_Search_GoodsName.EditValue.ToString().Equals(string.Empty))
            text += StringTable.GetString2(-1716880395);
        if (!tk_Lọc.Text.Trim().Equals(string.Empty))
            text += StringTable.GetString2(-1717278447);
        if (rad_Option2.Text.Trim().Equals(StringTable.GetString2(-1716904952)))
            text += StringTable.GetString2(-1717273420);
        else if (rad_Option2.Text.Trim().Equals(StringTable.GetString2(-1716904859)))
            text += StringTable.GetString2(-1717273457);
        else if (rad_Option2.Text.Trim().Equals(StringTable.GetString2(-1716778079)))
            text += StringTable.GetString2(-1717273510);
        return text;
    }

    /// <summary>
    /// Reads both dates again from their editors so the query uses what is shown, not the month
    /// bounds.
    /// </summary>
    private void LoadReportData(string condition)
    {
        fromDate = dg_ThoiGianB.DateTime;
        toDate = dh_ThoiGianC.DateTime;
        var stringBuilder = new StringBuilder();
        stringBuilder.Append(condition);
        // Prepare must come before AddParameter so the parameters attach to this command.
        dataAccess.Prepare(stringBuilder.ToString());
        // All thirteen parameters are bound every time, whether or not their fragment was appended
        // to the condition.
        dataAccess.AddParameter(StringTable.GetString2(-1716755217), fromDate);
        dataAccess.AddParameter(StringTable.GetString2(-1716774203), toDate);
        dataAccess.AddParameter(StringTable.GetString2(-1716880523), txt_FromCode.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716706921), txt_ToCode.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716880520), cB_UnknowIMI1.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716880534), cB_UnknowIMI2.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716880548), txt_BranchName.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716805007), txt_BranchCode.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716805035), txt_StoreName.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716805047), txt_StoreCode.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716880592), txt_GroupNameStore.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716880607), txt_Search_GoodsName.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1717278553), tk_Lọc.EditValue);
        // Starts null and is passed by reference so Fill can supply the table.
        DataTable dataTable = null;
        // A non-zero return from Fill leaves the method before the table is added. The
        // report then gets only the header table from LoadReportHeader.
        if (dataAccess.Fill(StringTable.GetString2(-1716938551), ref dataTable, true) > 0)
            return;
        reportData.Tables.Add(dataTable);
    }

    /// <summary>
    /// Builds a table of named header values: title, company fields, two further settings and the
    /// period text.
    /// </summary>
    private void LoadReportHeader()
    {
        DataTable dataTable = null;
        var reportRows = new ReportRowTable();
        // The period text uses the fromDate field as last set and the end date read again from
        // its editor, so the header alone also shows the chosen end date.
        toDate = dh_ThoiGianC.DateTime;
        string cmdPara =
            StringTable.GetString2(-1716755285) + fromDate.ToString(StringTable.GetString2(-1716523078)) +
            StringTable.GetString2(-1716777226) + toDate.ToString(StringTable.GetString2(-1716523078));
        // The title comes from Settings2 when IsHighlighted is set, otherwise from a stored
        // setting.
        if (Settings2.IsHighlighted)
            reportRows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        else
            reportRows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        // The stored-settings branch sets one more value than the Settings2 branch does.
        if (Settings2.UseCompanyInfo)
        {
            reportRows.SetValue(StringTable.GetString2(-1716755354), Settings2.CompanyName);
            reportRows.SetValue(StringTable.GetString2(-1716755352), Settings2.CompanyAddress);
            reportRows.SetValue(StringTable.GetString2(-1716755366), Settings2.CompanyTitle);
        }
        else
        {
            reportRows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            reportRows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            reportRows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            reportRows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        reportRows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        reportRows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        reportRows.SetValue(StringTable.GetString2(-1716754485), cmdPara);
        dataTable = reportRows.GetTable();
        reportData.Tables.Add(dataTable);
    }

    /// <summary>
    /// Runs ReadPeriod, clears the DataSet, loads query data only when the picker title equals one
    /// fixed string, and always adds the header table last. When data loads it is the first table
    /// and the header the second; otherwise the header is the only table.
    /// </summary>
    private void bunDL_KtraHB(string reportTitle)
    {
        ReadPeriod();
        reportData.Tables.Clear();
        if (reportTitle == StringTable.GetString2(-1717273581))
            LoadReportData(BuildCondition());
        LoadReportHeader();
    }

    /// <summary>
    /// Filters are set up on Load rather than in the constructor.
    /// </summary>
    private void LoadForm(object sender, EventArgs e)
    {
        InitializeFilters();
    }

    private void btn_UnknowIMI1_Click(object sender, EventArgs e)
    {
        // After the pick the value is copied to the upper bound, so a single choice makes a
        // one-value range.
        reportActions.FillFirstLookUp(cB_UnknowIMI1);
        cB_UnknowIMI2.EditValue = cB_UnknowIMI1.EditValue;
    }

    private void cB_UnknowIMI1_EditValueChanged(object sender, EventArgs e)
    {
        // Any change to the lower bound overwrites the upper bound; to set a different upper
        // bound, change the upper bound afterwards.
        cB_UnknowIMI2.EditValue = cB_UnknowIMI1.EditValue;
    }

    private void btn_UnknowIMI2_Click(object sender, EventArgs e)
    {
        // Fills only the upper bound and leaves the lower bound alone.
        reportActions.FillFirstLookUp(cB_UnknowIMI2);
    }

    private void dg_ThoiGianB_EditValueChanged(object sender, EventArgs e)
    {
        ReadPeriod();
    }

    private void txt_FromCode_EditValueChanged(object sender, EventArgs e)
    {
        // Copies the lower code to the upper code on every change, as for the lookup range.
        txt_ToCode.EditValue = txt_FromCode.EditValue;
    }

    private void btn_FromCode_Click(object sender, EventArgs e)
    {
        // Fills the lower code from ReportActions, then copies it to the upper code.
        reportActions.LoadComputedTextByKey(txt_FromCode, StringTable.GetString2(-1716778644));
        txt_ToCode.EditValue = txt_FromCode.EditValue;
    }

    private void btn_ToCode_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(txt_ToCode, StringTable.GetString2(-1716778644));
    }

    private void btn_BranchName_Click(object sender, EventArgs e)
    {
        // btn_BranchCode and btn_StoreName are local to InitializeComponent and reach their
        // handlers only through the Click wiring there.
        reportActions.FormatTextEdit(txt_BranchName);
    }

    private void btn_BranchCode_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txt_BranchCode);
    }

    private void btn_StoreName_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txt_StoreName);
    }

    private void btn_StoreCode_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txt_StoreCode);
    }

    private void ceeLayout_CloseRequested(object sender, EventArgs e)
    {
        Close();
    }

    private void ceeLayout_DesignRequested(object sender, EventArgs e)
    {
        // The layout path is read before the data rebuild and then passed along with the rebuilt
        // DataSet.
        string text = ceeLayout.GetFullFilePath();
        bunDL_KtraHB(ceeLayout.GetSelectedTitle());
        ReportActions.OpenReportForm(text, reportData);
    }

    private void ceeLayout_PrintRequested(object sender, EventArgs e)
    {
        // Same sequence as the design request, ending in a print call.
        string text = ceeLayout.GetFullFilePath();
        bunDL_KtraHB(ceeLayout.GetSelectedTitle());
        ReportActions.PrintReport(text, reportData);
    }

    private void ceeLayout_ReportRequested(object sender, EventArgs e)
    {
        // Same sequence again, ending in a preview call.
        string text = ceeLayout.GetFullFilePath();
        bunDL_KtraHB(ceeLayout.GetSelectedTitle());
        ReportActions.PreviewReport(text, reportData);
    }

    protected override void Dispose(bool disposing)
    {
        // components owns imageCollection, so disposing it also disposes the image collection.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-style setup. The BeginInit and SuspendLayout calls at the start pair with the
    /// EndInit and ResumeLayout calls at the end. The picker is given empty connection string, user
    /// code and base path here; InitializeFilters replaces them on Load. This method also wires
    /// every control event handler and the Load handler.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        SimpleButton btn_StoreName;
        var resources = new ComponentResourceManager(typeof(ReportForm45));
        gb_LuaChon = new GroupBox();
        lbl_Filter = new LabelControl();
        tk_Lọc = new ComboBoxEdit();
        lbl_Option = new LabelControl();
        rad_Option = new ComboBoxEdit();
        btn_StoreCode = new SimpleButton();
        txt_StoreCode = new LookUpEdit();
        lbl_StoreCode = new LabelControl();
        txt_StoreName = new LookUpEdit();
        lbl_StoreName = new LabelControl();
        txt_BranchCode = new LookUpEdit();
        lbl_BranchCode = new LabelControl();
        btn_BranchName = new SimpleButton();
        txt_BranchName = new LookUpEdit();
        lbl_BranchName = new LabelControl();
        txt_Search_GoodsName = new LookUpEdit();
        lbl_GoodsName = new LabelControl();
        txt_GroupNameStore = new LookUpEdit();
        lbl_GroupNameStore = new LabelControl();
        btn_ToCode = new SimpleButton();
        lbl_ToCode = new LabelControl();
        txt_ToCode = new TextEdit();
        btn_FromCode = new SimpleButton();
        txt_FromCode = new TextEdit();
        lbl_FromCode = new LabelControl();
        dh_ThoiGianC = new DateEdit();
        dg_ThoiGianB = new DateEdit();
        lbl_FromDate = new LabelControl();
        lbl_ToDate = new LabelControl();
        lbl_UnknowIMITo = new LabelControl();
        btn_UnknowIMI2 = new SimpleButton();
        cB_UnknowIMI2 = new LookUpEdit();
        btn_UnknowIMI1 = new SimpleButton();
        cB_UnknowIMI1 = new LookUpEdit();
        lbl_UnknowIMI = new LabelControl();
        imageCollection = new ImageCollection(components);
        ceeLayout = new ReportPickerControl();
        lbl_Option2 = new LabelControl();
        rad_Option2 = new ComboBoxEdit();
        btn_StoreName = new SimpleButton();
        SimpleButton btn_BranchCode = new SimpleButton();
        gb_LuaChon.SuspendLayout();
        ((ISupportInitialize)(tk_Lọc.Properties)).BeginInit();
        ((ISupportInitialize)(rad_Option.Properties)).BeginInit();
        ((ISupportInitialize)(txt_StoreCode.Properties)).BeginInit();
        ((ISupportInitialize)(txt_StoreName.Properties)).BeginInit();
        ((ISupportInitialize)(txt_BranchCode.Properties)).BeginInit();
        ((ISupportInitialize)(txt_BranchName.Properties)).BeginInit();
        ((ISupportInitialize)(txt_Search_GoodsName.Properties)).BeginInit();
        ((ISupportInitialize)(txt_GroupNameStore.Properties)).BeginInit();
        ((ISupportInitialize)(txt_ToCode.Properties)).BeginInit();
        ((ISupportInitialize)(txt_FromCode.Properties)).BeginInit();
        ((ISupportInitialize)(dh_ThoiGianC.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(dh_ThoiGianC.Properties)).BeginInit();
        ((ISupportInitialize)(dg_ThoiGianB.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(dg_ThoiGianB.Properties)).BeginInit();
        ((ISupportInitialize)(cB_UnknowIMI2.Properties)).BeginInit();
        ((ISupportInitialize)(cB_UnknowIMI1.Properties)).BeginInit();
        ((ISupportInitialize)(imageCollection)).BeginInit();
        ((ISupportInitialize)(rad_Option2.Properties)).BeginInit();
        SuspendLayout();

        btn_StoreName.Image = (Image)resources.GetObject(StringTable.GetString2(-1716876451));
        btn_StoreName.ImageLocation = ImageLocation.MiddleCenter;
        btn_StoreName.Location = new Point(210, 154);
        btn_StoreName.Name = StringTable.GetString2(-1716876490);
        btn_StoreName.Size = new Size(26, 23);
        btn_StoreName.TabIndex = 24;
        btn_StoreName.Click += btn_StoreName_Click;

        btn_BranchCode.Image = (Image)resources.GetObject(StringTable.GetString2(-1716876507));
        btn_BranchCode.ImageLocation = ImageLocation.MiddleCenter;
        btn_BranchCode.Location = new Point(210, 128);
        btn_BranchCode.Name = StringTable.GetString2(-1716876514);
        btn_BranchCode.Size = new Size(26, 23);
        btn_BranchCode.TabIndex = 21;
        btn_BranchCode.Click += btn_BranchCode_Click;

        gb_LuaChon.Controls.Add(lbl_Option2);
        gb_LuaChon.Controls.Add(rad_Option2);
        gb_LuaChon.Controls.Add(lbl_Filter);
        gb_LuaChon.Controls.Add(tk_Lọc);
        gb_LuaChon.Controls.Add(lbl_Option);
        gb_LuaChon.Controls.Add(rad_Option);
        gb_LuaChon.Controls.Add(btn_StoreCode);
        gb_LuaChon.Controls.Add(txt_StoreCode);
        gb_LuaChon.Controls.Add(lbl_StoreCode);
        gb_LuaChon.Controls.Add(btn_StoreName);
        gb_LuaChon.Controls.Add(txt_StoreName);
        gb_LuaChon.Controls.Add(lbl_StoreName);
        gb_LuaChon.Controls.Add(btn_BranchCode);
        gb_LuaChon.Controls.Add(txt_BranchCode);
        gb_LuaChon.Controls.Add(lbl_BranchCode);
        gb_LuaChon.Controls.Add(btn_BranchName);
        gb_LuaChon.Controls.Add(txt_BranchName);
        gb_LuaChon.Controls.Add(lbl_BranchName);
        gb_LuaChon.Controls.Add(txt_Search_GoodsName);
        gb_LuaChon.Controls.Add(lbl_GoodsName);
        gb_LuaChon.Controls.Add(txt_GroupNameStore);
        gb_LuaChon.Controls.Add(lbl_GroupNameStore);
        gb_LuaChon.Controls.Add(btn_ToCode);
        gb_LuaChon.Controls.Add(lbl_ToCode);
        gb_LuaChon.Controls.Add(txt_ToCode);
        gb_LuaChon.Controls.Add(btn_FromCode);
        gb_LuaChon.Controls.Add(txt_FromCode);
        gb_LuaChon.Controls.Add(lbl_FromCode);
        gb_LuaChon.Controls.Add(dh_ThoiGianC);
        gb_LuaChon.Controls.Add(dg_ThoiGianB);
        gb_LuaChon.Controls.Add(lbl_FromDate);
        gb_LuaChon.Controls.Add(lbl_ToDate);
        gb_LuaChon.Controls.Add(lbl_UnknowIMITo);
        gb_LuaChon.Controls.Add(btn_UnknowIMI2);
        gb_LuaChon.Controls.Add(cB_UnknowIMI2);
        gb_LuaChon.Controls.Add(btn_UnknowIMI1);
        gb_LuaChon.Controls.Add(cB_UnknowIMI1);
        gb_LuaChon.Controls.Add(lbl_UnknowIMI);
        gb_LuaChon.Location = new Point(12, 13);
        gb_LuaChon.Name = StringTable.GetString2(-1716886388);
        gb_LuaChon.Size = new Size(435, 365);
        gb_LuaChon.TabIndex = 0;
        gb_LuaChon.TabStop = false;

        lbl_Filter.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_Filter.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_Filter.Location = new Point(213, 216);
        lbl_Filter.Name = StringTable.GetString2(-1716683879);
        lbl_Filter.Size = new Size(59, 28);
        lbl_Filter.TabIndex = 36;
        lbl_Filter.Text = StringTable.GetString2(-1717278610);

        tk_Lọc.Location = new Point(275, 220);
        tk_Lọc.Name = StringTable.GetString2(-1716550379);
        tk_Lọc.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        tk_Lọc.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        tk_Lọc.Properties.ValidateOnEnterKey = true;
        tk_Lọc.Size = new Size(123, 20);
        tk_Lọc.TabIndex = 35;

        lbl_Option.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_Option.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_Option.Location = new Point(11, 223);
        lbl_Option.Name = StringTable.GetString2(-1716683810);
        lbl_Option.Size = new Size(70, 13);
        lbl_Option.TabIndex = 28;
        lbl_Option.Text = StringTable.GetString2(-1716893201);

        rad_Option.Location = new Point(84, 220);
        rad_Option.Name = StringTable.GetString2(-1716855216);
        rad_Option.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        rad_Option.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        rad_Option.Size = new Size(123, 20);
        rad_Option.TabIndex = 29;

        btn_StoreCode.Image = (Image)resources.GetObject(StringTable.GetString2(-1716876547));
        btn_StoreCode.ImageLocation = ImageLocation.MiddleCenter;
        btn_StoreCode.Location = new Point(210, 180);
        btn_StoreCode.Name = StringTable.GetString2(-1716876586);
        btn_StoreCode.Size = new Size(26, 23);
        btn_StoreCode.TabIndex = 27;
        btn_StoreCode.Click += btn_StoreCode_Click;

        txt_StoreCode.Location = new Point(84, 181);
        txt_StoreCode.Name = StringTable.GetString2(-1716876603);
        txt_StoreCode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        txt_StoreCode.Properties.NullText = string.Empty;
        txt_StoreCode.Size = new Size(123, 20);
        txt_StoreCode.TabIndex = 26;

        lbl_StoreCode.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_StoreCode.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_StoreCode.Location = new Point(11, 185);
        lbl_StoreCode.Name = StringTable.GetString2(-1716734348);
        lbl_StoreCode.Size = new Size(70, 13);
        lbl_StoreCode.TabIndex = 25;
        lbl_StoreCode.Text = StringTable.GetString2(-1716876619);

        txt_StoreName.Location = new Point(84, 155);
        txt_StoreName.Name = StringTable.GetString2(-1716876675);
        txt_StoreName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        txt_StoreName.Properties.NullText = string.Empty;
        txt_StoreName.Size = new Size(123, 20);
        txt_StoreName.TabIndex = 23;

        lbl_StoreName.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_StoreName.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_StoreName.Location = new Point(11, 159);
        lbl_StoreName.Name = StringTable.GetString2(-1716683970);
        lbl_StoreName.Size = new Size(70, 13);
        lbl_StoreName.TabIndex = 22;
        lbl_StoreName.Text = StringTable.GetString2(-1716876691);

        txt_BranchCode.Location = new Point(84, 129);
        txt_BranchCode.Name = StringTable.GetString2(-1716876779);
        txt_BranchCode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        txt_BranchCode.Properties.NullText = string.Empty;
        txt_BranchCode.Size = new Size(123, 20);
        txt_BranchCode.TabIndex = 20;

        lbl_BranchCode.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_BranchCode.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_BranchCode.Location = new Point(11, 133);
        lbl_BranchCode.Name = StringTable.GetString2(-1716758431);
        lbl_BranchCode.Size = new Size(70, 13);
        lbl_BranchCode.TabIndex = 19;
        lbl_BranchCode.Text = StringTable.GetString2(-1716876795);

        btn_BranchName.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893283));
        btn_BranchName.ImageLocation = ImageLocation.MiddleCenter;
        btn_BranchName.Location = new Point(210, 102);
        btn_BranchName.Name = StringTable.GetString2(-1716893322);
        btn_BranchName.Size = new Size(26, 23);
        btn_BranchName.TabIndex = 18;
        btn_BranchName.Click += btn_BranchName_Click;

        txt_BranchName.Location = new Point(84, 103);
        txt_BranchName.Name = StringTable.GetString2(-1716893339);
        txt_BranchName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        txt_BranchName.Properties.NullText = string.Empty;
        txt_BranchName.Size = new Size(123, 20);
        txt_BranchName.TabIndex = 17;

        lbl_BranchName.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_BranchName.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_BranchName.Location = new Point(11, 107);
        lbl_BranchName.Name = StringTable.GetString2(-1716754545);
        lbl_BranchName.Size = new Size(70, 13);
        lbl_BranchName.TabIndex = 16;
        lbl_BranchName.Text = StringTable.GetString2(-1716893355);

        txt_Search_GoodsName.EditValue = string.Empty;
        txt_Search_GoodsName.Location = new Point(84, 302);
        txt_Search_GoodsName.Name = StringTable.GetString2(-1716550168);
        txt_Search_GoodsName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        txt_Search_GoodsName.Properties.NullText = string.Empty;
        txt_Search_GoodsName.Size = new Size(123, 20);
        txt_Search_GoodsName.TabIndex = 33;

        lbl_GoodsName.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lbl_GoodsName.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_GoodsName.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_GoodsName.Location = new Point(11, 305);
        lbl_GoodsName.Name = StringTable.GetString2(-1716764941);
        lbl_GoodsName.Size = new Size(70, 13);
        lbl_GoodsName.TabIndex = 32;
        lbl_GoodsName.Text = StringTable.GetString2(-1716893185);

        txt_GroupNameStore.EditValue = string.Empty;
        txt_GroupNameStore.Location = new Point(84, 274);
        txt_GroupNameStore.Name = StringTable.GetString2(-1716550219);
        txt_GroupNameStore.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        txt_GroupNameStore.Properties.NullText = string.Empty;
        txt_GroupNameStore.Size = new Size(123, 20);
        txt_GroupNameStore.TabIndex = 31;

        lbl_GroupNameStore.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lbl_GroupNameStore.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_GroupNameStore.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_GroupNameStore.Location = new Point(11, 277);
        lbl_GroupNameStore.Name = StringTable.GetString2(-1716773635);
        lbl_GroupNameStore.Size = new Size(70, 13);
        lbl_GroupNameStore.TabIndex = 30;
        lbl_GroupNameStore.Text = StringTable.GetString2(-1716550235);

        btn_ToCode.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893469));
        btn_ToCode.ImageLocation = ImageLocation.MiddleCenter;
        btn_ToCode.Location = new Point(401, 25);
        btn_ToCode.Name = StringTable.GetString2(-1716893475);
        btn_ToCode.Size = new Size(26, 23);
        btn_ToCode.TabIndex = 5;
        btn_ToCode.Click += btn_ToCode_Click;

        lbl_ToCode.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lbl_ToCode.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_ToCode.Location = new Point(238, 29);
        lbl_ToCode.Name = StringTable.GetString2(-1716773520);
        lbl_ToCode.Size = new Size(34, 13);
        lbl_ToCode.TabIndex = 3;
        lbl_ToCode.Text = StringTable.GetString2(-1716754595);

        txt_ToCode.Location = new Point(275, 26);
        txt_ToCode.Name = StringTable.GetString2(-1716892147);
        txt_ToCode.Size = new Size(123, 20);
        txt_ToCode.TabIndex = 4;

        btn_FromCode.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893491));
        btn_FromCode.ImageLocation = ImageLocation.MiddleCenter;
        btn_FromCode.Location = new Point(210, 25);
        btn_FromCode.Name = StringTable.GetString2(-1716893529);
        btn_FromCode.Size = new Size(26, 23);
        btn_FromCode.TabIndex = 2;
        btn_FromCode.Click += btn_FromCode_Click;

        txt_FromCode.Location = new Point(84, 26);
        txt_FromCode.Name = StringTable.GetString2(-1716893545);
        txt_FromCode.Size = new Size(123, 20);
        txt_FromCode.TabIndex = 1;
        txt_FromCode.EditValueChanged += txt_FromCode_EditValueChanged;

        lbl_FromCode.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_FromCode.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_FromCode.Location = new Point(11, 29);
        lbl_FromCode.Name = StringTable.GetString2(-1716773791);
        lbl_FromCode.Size = new Size(70, 13);
        lbl_FromCode.TabIndex = 0;
        lbl_FromCode.Text = StringTable.GetString2(-1716758451);

        dh_ThoiGianC.EditValue = null;
        dh_ThoiGianC.Location = new Point(275, 78);
        dh_ThoiGianC.Name = StringTable.GetString2(-1716754649);
        dh_ThoiGianC.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dh_ThoiGianC.Properties.ValidateOnEnterKey = true;
        dh_ThoiGianC.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dh_ThoiGianC.Size = new Size(123, 20);
        dh_ThoiGianC.TabIndex = 15;

        dg_ThoiGianB.EditValue = null;
        dg_ThoiGianB.Location = new Point(84, 78);
        dg_ThoiGianB.Name = StringTable.GetString2(-1716754667);
        dg_ThoiGianB.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dg_ThoiGianB.Properties.ValidateOnEnterKey = true;
        dg_ThoiGianB.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dg_ThoiGianB.Size = new Size(123, 20);
        dg_ThoiGianB.TabIndex = 13;
        dg_ThoiGianB.EditValueChanged += dg_ThoiGianB_EditValueChanged;

        lbl_FromDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_FromDate.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_FromDate.Location = new Point(11, 81);
        lbl_FromDate.Name = StringTable.GetString2(-1716773755);
        lbl_FromDate.Size = new Size(70, 13);
        lbl_FromDate.TabIndex = 12;
        lbl_FromDate.Text = StringTable.GetString2(-1716754566);

        lbl_ToDate.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lbl_ToDate.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_ToDate.Location = new Point(238, 81);
        lbl_ToDate.Name = StringTable.GetString2(-1716773710);
        lbl_ToDate.Size = new Size(34, 13);
        lbl_ToDate.TabIndex = 14;
        lbl_ToDate.Text = StringTable.GetString2(-1716754595);

        lbl_UnknowIMITo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lbl_UnknowIMITo.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_UnknowIMITo.Location = new Point(238, 55);
        lbl_UnknowIMITo.Name = StringTable.GetString2(-1716773465);
        lbl_UnknowIMITo.Size = new Size(34, 13);
        lbl_UnknowIMITo.TabIndex = 9;
        lbl_UnknowIMITo.Text = StringTable.GetString2(-1716754595);

        btn_UnknowIMI2.Image = (Image)resources.GetObject(StringTable.GetString2(-1716855295));
        btn_UnknowIMI2.ImageLocation = ImageLocation.MiddleCenter;
        btn_UnknowIMI2.Location = new Point(401, 51);
        btn_UnknowIMI2.Name = StringTable.GetString2(-1716856326);
        btn_UnknowIMI2.Size = new Size(26, 23);
        btn_UnknowIMI2.TabIndex = 11;
        btn_UnknowIMI2.Click += btn_UnknowIMI2_Click;

        cB_UnknowIMI2.Location = new Point(275, 52);
        cB_UnknowIMI2.Name = StringTable.GetString2(-1716863845);
        cB_UnknowIMI2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cB_UnknowIMI2.Properties.NullText = string.Empty;
        cB_UnknowIMI2.Size = new Size(123, 20);
        cB_UnknowIMI2.TabIndex = 10;

        btn_UnknowIMI1.Image = (Image)resources.GetObject(StringTable.GetString2(-1716918940));
        btn_UnknowIMI1.ImageLocation = ImageLocation.MiddleCenter;
        btn_UnknowIMI1.Location = new Point(210, 51);
        btn_UnknowIMI1.Name = StringTable.GetString2(-1716918947);
        btn_UnknowIMI1.Size = new Size(26, 23);
        btn_UnknowIMI1.TabIndex = 8;
        btn_UnknowIMI1.Click += btn_UnknowIMI1_Click;

        cB_UnknowIMI1.Location = new Point(84, 52);
        cB_UnknowIMI1.Name = StringTable.GetString2(-1716918964);
        cB_UnknowIMI1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cB_UnknowIMI1.Properties.NullText = string.Empty;
        cB_UnknowIMI1.Size = new Size(123, 20);
        cB_UnknowIMI1.TabIndex = 7;
        cB_UnknowIMI1.EditValueChanged += cB_UnknowIMI1_EditValueChanged;

        lbl_UnknowIMI.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_UnknowIMI.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_UnknowIMI.Location = new Point(11, 55);
        lbl_UnknowIMI.Name = StringTable.GetString2(-1716764885);
        lbl_UnknowIMI.Size = new Size(70, 13);
        lbl_UnknowIMI.TabIndex = 6;
        lbl_UnknowIMI.Text = StringTable.GetString2(-1716759469);

        imageCollection.ImageSize = new Size(32, 32);
        imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
        imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));

        ceeLayout.SetDesignEnabled(true);
        ceeLayout.SetAddRemoveEnabled(true);
        ceeLayout.SetConnectionString(string.Empty);
        ceeLayout.SetUserCode(string.Empty);
        ceeLayout.Location = new Point(453, 21);
        ceeLayout.Name = StringTable.GetString2(-1716893578);
        ceeLayout.SetFileExtension(StringTable.GetString2(-1716765545));
        ceeLayout.Size = new Size(327, 357);
        ceeLayout.SetBasePath(string.Empty);
        ceeLayout.SetReportType(StringTable.GetString2(-1716767819));
        ceeLayout.TabIndex = 118;
        ceeLayout.AddReportRequested(new EventHandler(ceeLayout_ReportRequested));
        ceeLayout.AddPrintRequested(new EventHandler(ceeLayout_PrintRequested));
        ceeLayout.AddDesignRequested(new EventHandler(ceeLayout_DesignRequested));
        ceeLayout.AddCloseRequested(new EventHandler(ceeLayout_CloseRequested));

        lbl_Option2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_Option2.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_Option2.Location = new Point(11, 251);
        lbl_Option2.Name = StringTable.GetString2(-1716758486);
        lbl_Option2.Size = new Size(70, 13);
        lbl_Option2.TabIndex = 38;
        lbl_Option2.Text = StringTable.GetString2(-1716836662);

        rad_Option2.Location = new Point(84, 248);
        rad_Option2.Name = StringTable.GetString2(-1716836644);
        rad_Option2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        rad_Option2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        rad_Option2.Size = new Size(123, 20);
        rad_Option2.TabIndex = 37;

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(792, 390);
        Controls.Add(ceeLayout);
        Controls.Add(gb_LuaChon);
        Name = StringTable.GetString2(-1717273598);
        Text = StringTable.GetString2(-1717272583);
        Load += LoadForm;
        gb_LuaChon.ResumeLayout(false);
        ((ISupportInitialize)(tk_Lọc.Properties)).EndInit();
        ((ISupportInitialize)(rad_Option.Properties)).EndInit();
        ((ISupportInitialize)(txt_StoreCode.Properties)).EndInit();
        ((ISupportInitialize)(txt_StoreName.Properties)).EndInit();
        ((ISupportInitialize)(txt_BranchCode.Properties)).EndInit();
        ((ISupportInitialize)(txt_BranchName.Properties)).EndInit();
        ((ISupportInitialize)(txt_Search_GoodsName.Properties)).EndInit();
        ((ISupportInitialize)(txt_GroupNameStore.Properties)).EndInit();
        ((ISupportInitialize)(txt_ToCode.Properties)).EndInit();
        ((ISupportInitialize)(txt_FromCode.Properties)).EndInit();
        ((ISupportInitialize)(dh_ThoiGianC.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(dh_ThoiGianC.Properties)).EndInit();
        ((ISupportInitialize)(dg_ThoiGianB.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(dg_ThoiGianB.Properties)).EndInit();
        ((ISupportInitialize)(cB_UnknowIMI2.Properties)).EndInit();
        ((ISupportInitialize)(cB_UnknowIMI1.Properties)).EndInit();
        ((ISupportInitialize)(imageCollection)).EndInit();
        ((ISupportInitialize)(rad_Option2.Properties)).EndInit();
        ResumeLayout(false);
    }
}
