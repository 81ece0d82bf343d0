/*
 * Runs a report filter form. The user sets code, group, date, filter, amount and source options,
 * and a report picker control asks for a preview, a print or the designer. Each request first
 * checks the dates against the bounds that SettingsStore.GetMonthBounds returns for the from date.
 * GenerateReport then clears the shared DataSet, adds a query result for one report title and
 * always a one-row header table, and hands the set with the chosen report file to ReportActions.
 * BuildQuery and the three filter methods build the query text from string-table fragments, while
 * LoadData binds the user's values as parameters. The date fields are shared between these
 * methods, so FillTextBox has to run before they are read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class ReportFilterForm6 : DevExpress.XtraEditors.XtraForm
{
    #region Constructor
    /// <summary>
    /// Runs the designer setup first so the controls exist, then creates the helpers for the
    /// current session. The sqliteDatabase field initializer has already run before this body, so
    /// Connect acts on that instance.
    /// </summary>
    public ReportFilterForm6()
    {
        InitializeComponent();
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        // pFileName is not used until InitializeForm, which passes it to reportPicker.SetUserCode.
        pFileName = StringTable.GetString2(-1717286686);
        sqliteDatabase.Connect();
    }
    #endregion

    #region Global Directives
    private PostgresAccess postgresAccess;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// The one DataSet given to ReportActions. GenerateReport empties it before each run so tables
    /// from an earlier request are not kept in it.
    /// </summary>
    private DataSet dsReport = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// These are the bounds that SettingsStore.GetMonthBounds returns for the from date.
    /// FillTextBox refreshes them, ValidateDateRange checks against them, and LoadData binds
    /// dStartDate as a parameter.
    /// </summary>
    private DateTime dStartDate;
    private DateTime dEndDate;
    /// <summary>
    /// ValidateDateRange and LoadData overwrite _fromDate and _toDate from the editors.
    /// FillHeaderTable prints them, so it only shows the current range after one of those has run.
    /// </summary>
    private DateTime _fromDate;
    private DateTime _toDate;
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private string pFileName = string.Empty;
    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// Runs once from the Load handler. It sets default dates, fills the lookups and combo boxes,
    /// and configures the report picker.
    /// </summary>
    private void InitializeForm()
    {
        // Example: on 15 March, _fromDate becomes 1 March 00:00 and _toDate becomes 1 April minus
        // one millisecond, which is 31 March 23:59:59.999.
        _fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _toDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _toDate = _toDate.AddMonths(1).AddMilliseconds(-1d);
        SettingsStore.GetMonthBounds(_fromDate, out dStartDate, out dEndDate);
        // The two editors take values from different sources: From shows the start bound from
        // GetMonthBounds, while To shows the month end computed above.
        dtpFromDate.EditValue = dStartDate;
        dtpToDate.EditValue = _toDate;

        lookupService.LoadTwoLookups(lepGroupFrom, lepGroupTo, StringTable.GetString2(-1716759487));
        lookupService.FillComboFromDataWithBlank(cbeFilter);

        cbeAmount.Properties.Items.Clear();
        cbeAmount.Properties.Items.Add(StringTable.GetString2(-1716737851));
        cbeAmount.Properties.Items.Add(StringTable.GetString2(-1716833936));
        cbeAmount.Properties.Items.Add(StringTable.GetString2(-1716833948));
        // The third amount entry is the default. The filter methods compare cbeAmount.Text with
        // the second and third entries, and the first entry adds no amount fragment.
        cbeAmount.EditValue = StringTable.GetString2(-1716833948);

        cbeSource.Properties.Items.Clear();
        cbeSource.Properties.Items.Add(StringTable.GetString2(-1716732919));
        cbeSource.Properties.Items.Add(StringTable.GetString2(-1716950959));
        cbeSource.Properties.Items.Add(StringTable.GetString2(-1716737851));
        // The item order matters because BuildQuery reads SelectedIndex 0, 1 and 2. The default
        // uses the same string-table entry as the third item.
        cbeSource.EditValue = StringTable.GetString2(-1716737851);

        string sConnection = Settings2.GetLocationReportFile();
        string sBasePath = Application.StartupPath + StringTable.GetString2(-1716821434);
        reportPicker.SetConnectionString(sConnection);
        reportPicker.SetUserCode(pFileName);
        reportPicker.SetBasePath(sBasePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();

        // Either condition turns off both design and add/remove, so the true values set above
        // remain only when neither check matches.
        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Viewer)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The group box height follows the picker's height, which is already limited by the size
        // bounds set just above, plus 8 pixels.
        groupBox1.Height = reportPicker.Height + 8;
    }

    /// <summary>
    /// Called from the from-date change handler and again before every validation and report run.
    /// This keeps dStartDate, dEndDate and the range label in step with the editor.
    /// </summary>
    private void FillTextBox()
    {
        // Calculate the month start and end from the selected date.
        _fromDate = dtpFromDate.DateTime;
        SettingsStore.GetMonthBounds(_fromDate, out dStartDate, out dEndDate);
        lbDateRange.Text = StringTable.GetString2(-1716773162) + dStartDate.ToString(StringTable.GetString2(-1716773173)) + StringTable.GetString2(-1716773190) + dEndDate.ToString(StringTable.GetString2(-1716773173));
    }

    /// <summary>
    /// Returns true only when the start bound is no later than both editor dates and the to date
    /// does not pass the end bound. Otherwise it shows a warning with the allowed range and returns
    /// false.
    /// </summary>
    private bool ValidateDateRange()
    {
        bool bValid = false;
        DateTime fromDate = dtpFromDate.DateTime;
        DateTime toDate = dtpToDate.DateTime;
        _fromDate = dtpFromDate.DateTime;
        _toDate = dtpToDate.DateTime;
        FillTextBox();
        // Moves the to date to the last millisecond of its day. Example: 20 March 00:00 becomes 20
        // March 23:59:59.999.
        _toDate = _toDate.AddDays(1d).AddMilliseconds(-1d);

        // Example: with bounds of 1 March to 31 March, a from date of 10 March and a to date of 20
        // March pass. A to date of 2 April fails the last comparison.
        if (dStartDate <= fromDate && dStartDate <= toDate && toDate <= dEndDate)
        {
            bValid = true;
        }
        else
        {
            MessageBox.Show(StringTable.GetString2(-1716773202) + lbDateRange.Text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            bValid = false;
        }
        return bValid;
    }

    /// <summary>
    /// Joins up to three query parts by source index. Index 0 gives the first and second parts,
    /// index 1 gives only the third, and index 2 gives all three. With no selection, only the
    /// closing text is returned.
    /// </summary>
    private string BuildQuery()
    {
        string sSQL = string.Empty;
        string sFirstSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1717012080);
        string sSecondSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
        string sThirdSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);

        if (cbeSource.SelectedIndex == 0 || cbeSource.SelectedIndex == 2)
        {
            sSQL = StringTable.GetString2(-1717286695) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1717286302) + sFirstSource + StringTable.GetString2(-1717283642) + GetFirstFilter();
            sSQL += StringTable.GetString2(-1716831008);
            sSQL = sSQL + StringTable.GetString2(-1717283777) + sSecondSource + StringTable.GetString2(-1717284490) + GetSecondFilter();
        }
        if (cbeSource.SelectedIndex == 1 || cbeSource.SelectedIndex == 2)
        {
            // With index 2 the first branch has already added two parts, so the same separator is
            // placed before the third.
            if (cbeSource.SelectedIndex == 2)
            {
                sSQL += StringTable.GetString2(-1716831008);
            }
            sSQL = sSQL + StringTable.GetString2(-1717284653) + sThirdSource + StringTable.GetString2(-1717281309) + GetThirdFilter();
        }
        // The closing text is appended in every case, including when no branch ran.
        sSQL += StringTable.GetString2(-1717281481);
        return sSQL;
    }

    /// <summary>
    /// Builds the condition text for the first part. Code and group conditions are added only when
    /// both their From and To boxes hold non-blank text, and the amount condition depends on the
    /// exact cbeAmount text.
    /// </summary>
    private string GetFirstFilter()
    {
        string sFilter = string.Empty;
        if (!teCodeFrom.Text.Trim().Equals(string.Empty) && !teCodeTo.Text.Trim().Equals(string.Empty))
        {
            sFilter += StringTable.GetString2(-1716881175);
        }
        if (!lepGroupFrom.Text.Trim().Equals(string.Empty) && !lepGroupTo.Text.Trim().Equals(string.Empty))
        {
            sFilter += StringTable.GetString2(-1716881236);
        }
        if (!cbeFilter.Text.Trim().Equals(string.Empty))
        {
            sFilter += StringTable.GetString2(-1717278447);
        }
        // This comparison is exact and untrimmed, unlike the Trim checks above. Any other text,
        // such as the first entry, adds no amount condition.
        if (cbeAmount.Text.Equals(StringTable.GetString2(-1716833948)))
        {
            // Only Settings2.DecimalPlaces is concatenated as a value here. The user's values stay
            // in parameters.
            sFilter = sFilter + StringTable.GetString2(-1717281536) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716881181);
        }
        else if (cbeAmount.Text.Equals(StringTable.GetString2(-1716833936)))
        {
            sFilter = sFilter + StringTable.GetString2(-1717281655) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716881181);
        }
        return sFilter;
    }

    /// <summary>
    /// Uses the same rules as GetFirstFilter with its own fragments, but it appends the cbeFilter
    /// condition after the amount condition instead of before it.
    /// </summary>
    private string GetSecondFilter()
    {
        string sFilter = string.Empty;
        if (!teCodeFrom.Text.Trim().Equals(string.Empty) && !teCodeTo.Text.Trim().Equals(string.Empty))
        {
            sFilter += StringTable.GetString2(-1717280783);
        }
        if (!lepGroupFrom.Text.Trim().Equals(string.Empty) && !lepGroupTo.Text.Trim().Equals(string.Empty))
        {
            sFilter += StringTable.GetString2(-1717278490);
        }
        if (cbeAmount.Text.Equals(StringTable.GetString2(-1716833948)))
        {
            sFilter = sFilter + StringTable.GetString2(-1717280846) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716881181);
        }
        else if (cbeAmount.Text.Equals(StringTable.GetString2(-1716833936)))
        {
            sFilter = sFilter + StringTable.GetString2(-1717280931) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716881181);
        }
        if (!cbeFilter.Text.Trim().Equals(string.Empty))
        {
            sFilter += StringTable.GetString2(-1717278447);
        }
        return sFilter;
    }

    /// <summary>
    /// Uses the same rules and ordering as GetSecondFilter, with the fragments for the third source
    /// part.
    /// </summary>
    private string GetThirdFilter()
    {
        string sFilter = string.Empty;
        if (!teCodeFrom.Text.Trim().Equals(string.Empty) && !teCodeTo.Text.Trim().Equals(string.Empty))
        {
            sFilter += StringTable.GetString2(-1716853477);
        }
        if (!lepGroupFrom.Text.Trim().Equals(string.Empty) && !lepGroupTo.Text.Trim().Equals(string.Empty))
        {
            sFilter += StringTable.GetString2(-1716853543);
        }
        if (cbeAmount.Text.Equals(StringTable.GetString2(-1716833948)))
        {
            sFilter = sFilter + StringTable.GetString2(-1717281049) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716881181);
        }
        else if (cbeAmount.Text.Equals(StringTable.GetString2(-1716833936)))
        {
            sFilter = sFilter + StringTable.GetString2(-1717281137) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716881181);
        }
        if (!cbeFilter.Text.Trim().Equals(string.Empty))
        {
            sFilter += StringTable.GetString2(-1717278447);
        }
        return sFilter;
    }

    /// <summary>
    /// Runs the given query and adds its result table to dsReport. It depends on dStartDate from
    /// the last FillTextBox call.
    /// </summary>
    private void LoadData(string str)
    {
        DataTable dtPlugin;
        string pSQL = string.Empty;
        _fromDate = dtpFromDate.DateTime;
        // The upper date bound covers the whole selected day. Example: 20 March becomes 20 March
        // 23:59:59.999.
        _toDate = dtpToDate.DateTime.AddDays(1d).AddMilliseconds(-1d);

        pSQL = str;
        postgresAccess.Prepare(pSQL);
        // Every parameter is bound on each call, even when the filter methods left out the
        // condition that uses it.
        postgresAccess.AddParameter(StringTable.GetString2(-1716939436), dStartDate);
        postgresAccess.AddParameter(StringTable.GetString2(-1716755217), _fromDate);
        postgresAccess.AddParameter(StringTable.GetString2(-1716774203), _toDate);
        postgresAccess.AddParameter(StringTable.GetString2(-1716880523), teCodeFrom.EditValue);
        postgresAccess.AddParameter(StringTable.GetString2(-1716706921), teCodeTo.EditValue);
        postgresAccess.AddParameter(StringTable.GetString2(-1716880520), lepGroupFrom.EditValue);
        postgresAccess.AddParameter(StringTable.GetString2(-1716880534), lepGroupTo.EditValue);
        postgresAccess.AddParameter(StringTable.GetString2(-1717278553), cbeFilter.EditValue);

        dtPlugin = null;
        // A result above zero ends the method without adding a table, and the report then gets
        // only the header table. dtPlugin starts as null because Fill fills it by reference.
        if (postgresAccess.Fill(StringTable.GetString2(-1716938551), ref dtPlugin, true) > 0)
        {
            return;
        }
        dsReport.Tables.Add(dtPlugin);
    }

    /// <summary>
    /// Builds the one-row header table from settings and the current _fromDate and _toDate, and
    /// appends it after any data table.
    /// </summary>
    private void FillHeaderTable()
    {
        DataTable dtHeader = null;
        ReportRowTable rowTable = new ReportRowTable();
        string sDateRange = StringTable.GetString2(-1716755285) + _fromDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + _toDate.ToString(StringTable.GetString2(-1716523078));

        // The company name comes from Settings2 when IsHighlighted is set, and otherwise from the
        // stored setting.
        if (Settings2.IsHighlighted)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.CompanyName);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch sets three header keys. The other branch also sets a fourth key, from
        // its own setting, that the custom branch never sets.
        if (Settings2.UseCustomHeader)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            rowTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            rowTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            rowTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            rowTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            rowTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        // These three values are written whichever header branch ran.
        rowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rowTable.SetValue(StringTable.GetString2(-1716754485), sDateRange);

        dtHeader = rowTable.GetTable();
        dsReport.Tables.Add(dtHeader);
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Produces the DataSet for one request: it refreshes the bounds, clears the set, and runs the
    /// query only for one title.
    /// </summary>
    private void GenerateReport(string sTitle)
    {
        FillTextBox();
        // Without this, tables from the previous request would remain alongside the new ones.
        dsReport.Tables.Clear();
        // Any other title gets a set that holds only the header table.
        if (sTitle == StringTable.GetString2(-1717281258))
        {
            LoadData(BuildQuery());
        }
        FillHeaderTable();
    }
    #endregion

    #region Form Event
    private void ReportFilterForm6_Load(object sender, EventArgs e)
    {
        InitializeForm();
    }

    /// <summary>
    /// Fills the From lookup and copies its value into To, as the EditValueChanged handler does, so
    /// the range starts as a single group.
    /// </summary>
    private void btnGroupFrom_Click(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(lepGroupFrom);
        // The edit value is copied here, as in the EditValueChanged handler.
        lepGroupTo.EditValue = lepGroupFrom.EditValue;
    }

    private void lepGroupFrom_EditValueChanged(object sender, EventArgs e)
    {
        lepGroupTo.EditValue = lepGroupFrom.EditValue;
    }

    /// <summary>
    /// Changes only the To lookup, which lets the range be widened after From was copied across.
    /// </summary>
    private void btnGroupTo_Click(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(lepGroupTo);
    }

    /// <summary>
    /// Typing a From code mirrors it into To, so a single code is a complete range. To can then be
    /// edited on its own.
    /// </summary>
    private void teCodeFrom_EditValueChanged(object sender, EventArgs e)
    {
        teCodeTo.EditValue = teCodeFrom.EditValue;
    }

    /// <summary>
    /// Loads the From code and copies it into To, the same way the button for groups does.
    /// </summary>
    private void btnCodeFrom_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(teCodeFrom, StringTable.GetString2(-1716778644));
        teCodeTo.EditValue = teCodeFrom.EditValue;
    }

    private void btnCodeTo_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(teCodeTo, StringTable.GetString2(-1716778644));
    }

    private void reportPicker_CloseRequested(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// Each picker request validates the dates first. An invalid range returns before dsReport is
    /// rebuilt, so nothing is opened.
    /// </summary>
    private void reportPicker_DesignRequested(object sender, EventArgs e)
    {
        if (!ValidateDateRange())
        {
            return;
        }
        // The path is read before GenerateReport runs, and the three request handlers differ only
        // in the ReportActions call they make at the end.
        string sFilePath = reportPicker.GetFullFilePath();
        GenerateReport(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(sFilePath, dsReport);
    }

    private void reportPicker_PrintRequested(object sender, EventArgs e)
    {
        if (!ValidateDateRange())
        {
            return;
        }
        string sFilePath = reportPicker.GetFullFilePath();
        GenerateReport(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(sFilePath, dsReport);
    }

    private void reportPicker_ReportRequested(object sender, EventArgs e)
    {
        if (!ValidateDateRange())
        {
            return;
        }
        string sFilePath = reportPicker.GetFullFilePath();
        GenerateReport(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(sFilePath, dsReport);
    }
    #endregion

    #region Action Event
    /// <summary>
    /// Only the From editor has a change handler. Changing To does not refresh the bounds or the
    /// label until the next validation.
    /// </summary>
    private void dtpFromDate_EditValueChanged(object sender, EventArgs e)
    {
        FillTextBox();
    }
    #endregion

    #region Designer
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.XtraEditors.LabelControl lblGroupFrom;
    private DevExpress.XtraEditors.SimpleButton btnGroupFrom;
    private DevExpress.XtraEditors.LookUpEdit lepGroupFrom;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.LabelControl lblGroupTo;
    private DevExpress.XtraEditors.SimpleButton btnGroupTo;
    private DevExpress.XtraEditors.LookUpEdit lepGroupTo;
    private DevExpress.XtraEditors.DateEdit dtpToDate;
    private DevExpress.XtraEditors.DateEdit dtpFromDate;
    private DevExpress.XtraEditors.LabelControl lblFromDate;
    private DevExpress.XtraEditors.LabelControl lblToDate;
    private DevExpress.XtraEditors.SimpleButton btnCodeTo;
    private DevExpress.XtraEditors.LabelControl lblCodeTo;
    private DevExpress.XtraEditors.TextEdit teCodeTo;
    private DevExpress.XtraEditors.SimpleButton btnCodeFrom;
    private DevExpress.XtraEditors.TextEdit teCodeFrom;
    private DevExpress.XtraEditors.LabelControl lblCodeFrom;
    private DevExpress.XtraEditors.LabelControl lbDateRange;
    private DevExpress.XtraEditors.LabelControl lblAmount;
    private DevExpress.XtraEditors.ComboBoxEdit cbeAmount;
    private ReportPickerControl reportPicker;
    private DevExpress.XtraEditors.LabelControl lblSource;
    private DevExpress.XtraEditors.ComboBoxEdit cbeSource;
    private DevExpress.XtraEditors.ComboBoxEdit cbeFilter;
    private DevExpress.XtraEditors.LabelControl lblFilter;

    /// <summary>
    /// Disposes the designer container only when called from Dispose rather than from a finalizer.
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
    /// Creates and lays out the controls and wires the handlers. The picker's empty connection
    /// string, base path and user code set here are replaced in InitializeForm at load.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm6));
        groupBox1 = new System.Windows.Forms.GroupBox();
        cbeFilter = new DevExpress.XtraEditors.ComboBoxEdit();
        lblSource = new DevExpress.XtraEditors.LabelControl();
        cbeSource = new DevExpress.XtraEditors.ComboBoxEdit();
        lblAmount = new DevExpress.XtraEditors.LabelControl();
        cbeAmount = new DevExpress.XtraEditors.ComboBoxEdit();
        lbDateRange = new DevExpress.XtraEditors.LabelControl();
        btnCodeTo = new DevExpress.XtraEditors.SimpleButton();
        lblCodeTo = new DevExpress.XtraEditors.LabelControl();
        teCodeTo = new DevExpress.XtraEditors.TextEdit();
        btnCodeFrom = new DevExpress.XtraEditors.SimpleButton();
        teCodeFrom = new DevExpress.XtraEditors.TextEdit();
        lblCodeFrom = new DevExpress.XtraEditors.LabelControl();
        dtpToDate = new DevExpress.XtraEditors.DateEdit();
        dtpFromDate = new DevExpress.XtraEditors.DateEdit();
        lblFromDate = new DevExpress.XtraEditors.LabelControl();
        lblToDate = new DevExpress.XtraEditors.LabelControl();
        lblGroupTo = new DevExpress.XtraEditors.LabelControl();
        btnGroupTo = new DevExpress.XtraEditors.SimpleButton();
        lepGroupTo = new DevExpress.XtraEditors.LookUpEdit();
        btnGroupFrom = new DevExpress.XtraEditors.SimpleButton();
        lepGroupFrom = new DevExpress.XtraEditors.LookUpEdit();
        lblGroupFrom = new DevExpress.XtraEditors.LabelControl();
        imageCollection1 = new DevExpress.Utils.ImageCollection(components);
        reportPicker = new ReportPickerControl();
        lblFilter = new DevExpress.XtraEditors.LabelControl();
        groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cbeFilter.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbeSource.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbeAmount.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teCodeTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teCodeFrom.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpToDate.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpToDate.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFromDate.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFromDate.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lepGroupTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lepGroupFrom.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
        SuspendLayout();
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(lblFilter);
        groupBox1.Controls.Add(cbeFilter);
        groupBox1.Controls.Add(lblSource);
        groupBox1.Controls.Add(cbeSource);
        groupBox1.Controls.Add(lblAmount);
        groupBox1.Controls.Add(cbeAmount);
        groupBox1.Controls.Add(lbDateRange);
        groupBox1.Controls.Add(btnCodeTo);
        groupBox1.Controls.Add(lblCodeTo);
        groupBox1.Controls.Add(teCodeTo);
        groupBox1.Controls.Add(btnCodeFrom);
        groupBox1.Controls.Add(teCodeFrom);
        groupBox1.Controls.Add(lblCodeFrom);
        groupBox1.Controls.Add(dtpToDate);
        groupBox1.Controls.Add(dtpFromDate);
        groupBox1.Controls.Add(lblFromDate);
        groupBox1.Controls.Add(lblToDate);
        groupBox1.Controls.Add(lblGroupTo);
        groupBox1.Controls.Add(btnGroupTo);
        groupBox1.Controls.Add(lepGroupTo);
        groupBox1.Controls.Add(btnGroupFrom);
        groupBox1.Controls.Add(lepGroupFrom);
        groupBox1.Controls.Add(lblGroupFrom);
        groupBox1.Location = new System.Drawing.Point(12, 13);
        groupBox1.Name = StringTable.GetString2(-1716886388);
        groupBox1.Size = new System.Drawing.Size(435, 313);
        groupBox1.TabIndex = 0;
        groupBox1.TabStop = false;
        // 
        // cbeFilter
        // 
        cbeFilter.Location = new System.Drawing.Point(84, 106);
        cbeFilter.Name = StringTable.GetString2(-1716550379);
        cbeFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbeFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        cbeFilter.Properties.ValidateOnEnterKey = true;
        cbeFilter.Size = new System.Drawing.Size(123, 20);
        cbeFilter.TabIndex = 17;
        // 
        // lblSource
        // 
        lblSource.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblSource.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblSource.Location = new System.Drawing.Point(11, 174);
        lblSource.Name = StringTable.GetString2(-1716773635);
        lblSource.Size = new System.Drawing.Size(70, 13);
        lblSource.TabIndex = 19;
        lblSource.Text = StringTable.GetString2(-1716893201);
        // 
        // cbeSource
        // 
        cbeSource.Location = new System.Drawing.Point(84, 171);
        cbeSource.Name = StringTable.GetString2(-1716855216);
        cbeSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbeSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        cbeSource.Size = new System.Drawing.Size(123, 20);
        cbeSource.TabIndex = 20;
        // 
        // lblAmount
        // 
        lblAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblAmount.Location = new System.Drawing.Point(11, 200);
        lblAmount.Name = StringTable.GetString2(-1716764941);
        lblAmount.Size = new System.Drawing.Size(70, 13);
        lblAmount.TabIndex = 21;
        lblAmount.Text = StringTable.GetString2(-1716831363);
        // 
        // cbeAmount
        // 
        cbeAmount.Location = new System.Drawing.Point(84, 197);
        cbeAmount.Name = StringTable.GetString2(-1716831384);
        cbeAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbeAmount.Size = new System.Drawing.Size(123, 20);
        cbeAmount.TabIndex = 22;
        // 
        // lbDateRange
        // 
        lbDateRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lbDateRange.Location = new System.Drawing.Point(84, 136);
        lbDateRange.Name = StringTable.GetString2(-1716754621);
        lbDateRange.Size = new System.Drawing.Size(343, 13);
        lbDateRange.TabIndex = 18;
        lbDateRange.Text = StringTable.GetString2(-1716780676);
        // 
        // btnCodeTo
        // 
        btnCodeTo.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716893469));
        btnCodeTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnCodeTo.Location = new System.Drawing.Point(401, 25);
        btnCodeTo.Name = StringTable.GetString2(-1716893475);
        btnCodeTo.Size = new System.Drawing.Size(26, 23);
        btnCodeTo.TabIndex = 5;
        btnCodeTo.Click += new System.EventHandler(btnCodeTo_Click);
        // 
        // lblCodeTo
        // 
        lblCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        lblCodeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblCodeTo.Location = new System.Drawing.Point(238, 29);
        lblCodeTo.Name = StringTable.GetString2(-1716773520);
        lblCodeTo.Size = new System.Drawing.Size(34, 13);
        lblCodeTo.TabIndex = 3;
        lblCodeTo.Text = StringTable.GetString2(-1716754595);
        // 
        // teCodeTo
        // 
        teCodeTo.Location = new System.Drawing.Point(275, 26);
        teCodeTo.Name = StringTable.GetString2(-1716892147);
        teCodeTo.Size = new System.Drawing.Size(123, 20);
        teCodeTo.TabIndex = 4;
        // 
        // btnCodeFrom
        // 
        btnCodeFrom.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716893491));
        btnCodeFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnCodeFrom.Location = new System.Drawing.Point(210, 25);
        btnCodeFrom.Name = StringTable.GetString2(-1716893529);
        btnCodeFrom.Size = new System.Drawing.Size(26, 23);
        btnCodeFrom.TabIndex = 2;
        btnCodeFrom.Click += new System.EventHandler(btnCodeFrom_Click);
        // 
        // teCodeFrom
        // 
        teCodeFrom.Location = new System.Drawing.Point(84, 26);
        teCodeFrom.Name = StringTable.GetString2(-1716893545);
        teCodeFrom.Size = new System.Drawing.Size(123, 20);
        teCodeFrom.TabIndex = 1;
        teCodeFrom.EditValueChanged += new System.EventHandler(teCodeFrom_EditValueChanged);
        // 
        // lblCodeFrom
        // 
        lblCodeFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblCodeFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblCodeFrom.Location = new System.Drawing.Point(11, 29);
        lblCodeFrom.Name = StringTable.GetString2(-1716773791);
        lblCodeFrom.Size = new System.Drawing.Size(70, 13);
        lblCodeFrom.TabIndex = 0;
        lblCodeFrom.Text = StringTable.GetString2(-1716758451);
        // 
        // dtpToDate
        // 
        dtpToDate.EditValue = null;
        dtpToDate.Location = new System.Drawing.Point(275, 78);
        dtpToDate.Name = StringTable.GetString2(-1716754649);
        dtpToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtpToDate.Properties.ValidateOnEnterKey = true;
        dtpToDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        dtpToDate.Size = new System.Drawing.Size(123, 20);
        dtpToDate.TabIndex = 15;
        // 
        // dtpFromDate
        // 
        dtpFromDate.EditValue = null;
        dtpFromDate.Location = new System.Drawing.Point(84, 78);
        dtpFromDate.Name = StringTable.GetString2(-1716754667);
        dtpFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtpFromDate.Properties.ValidateOnEnterKey = true;
        dtpFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        dtpFromDate.Size = new System.Drawing.Size(123, 20);
        dtpFromDate.TabIndex = 13;
        dtpFromDate.EditValueChanged += new System.EventHandler(dtpFromDate_EditValueChanged);
        // 
        // lblFromDate
        // 
        lblFromDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblFromDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblFromDate.Location = new System.Drawing.Point(11, 81);
        lblFromDate.Name = StringTable.GetString2(-1716773755);
        lblFromDate.Size = new System.Drawing.Size(70, 13);
        lblFromDate.TabIndex = 12;
        lblFromDate.Text = StringTable.GetString2(-1716754566);
        // 
        // lblToDate
        // 
        lblToDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        lblToDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblToDate.Location = new System.Drawing.Point(238, 81);
        lblToDate.Name = StringTable.GetString2(-1716773710);
        lblToDate.Size = new System.Drawing.Size(34, 13);
        lblToDate.TabIndex = 14;
        lblToDate.Text = StringTable.GetString2(-1716754595);
        // 
        // lblGroupTo
        // 
        lblGroupTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        lblGroupTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblGroupTo.Location = new System.Drawing.Point(238, 55);
        lblGroupTo.Name = StringTable.GetString2(-1716773465);
        lblGroupTo.Size = new System.Drawing.Size(34, 13);
        lblGroupTo.TabIndex = 9;
        lblGroupTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnGroupTo
        // 
        btnGroupTo.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716855295));
        btnGroupTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnGroupTo.Location = new System.Drawing.Point(401, 51);
        btnGroupTo.Name = StringTable.GetString2(-1716856326);
        btnGroupTo.Size = new System.Drawing.Size(26, 23);
        btnGroupTo.TabIndex = 11;
        btnGroupTo.Click += new System.EventHandler(btnGroupTo_Click);
        // 
        // lepGroupTo
        // 
        lepGroupTo.Location = new System.Drawing.Point(275, 52);
        lepGroupTo.Name = StringTable.GetString2(-1716863845);
        lepGroupTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        lepGroupTo.Properties.NullText = string.Empty;
        lepGroupTo.Size = new System.Drawing.Size(123, 20);
        lepGroupTo.TabIndex = 10;
        // 
        // btnGroupFrom
        // 
        btnGroupFrom.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716918940));
        btnGroupFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnGroupFrom.Location = new System.Drawing.Point(210, 51);
        btnGroupFrom.Name = StringTable.GetString2(-1716918947);
        btnGroupFrom.Size = new System.Drawing.Size(26, 23);
        btnGroupFrom.TabIndex = 8;
        btnGroupFrom.Click += new System.EventHandler(btnGroupFrom_Click);
        // 
        // lepGroupFrom
        // 
        lepGroupFrom.Location = new System.Drawing.Point(84, 52);
        lepGroupFrom.Name = StringTable.GetString2(-1716918964);
        lepGroupFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        lepGroupFrom.Properties.NullText = string.Empty;
        lepGroupFrom.Size = new System.Drawing.Size(123, 20);
        lepGroupFrom.TabIndex = 7;
        lepGroupFrom.EditValueChanged += new System.EventHandler(lepGroupFrom_EditValueChanged);
        // 
        // lblGroupFrom
        // 
        lblGroupFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblGroupFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblGroupFrom.Location = new System.Drawing.Point(11, 55);
        lblGroupFrom.Name = StringTable.GetString2(-1716764885);
        lblGroupFrom.Size = new System.Drawing.Size(70, 13);
        lblGroupFrom.TabIndex = 6;
        lblGroupFrom.Text = StringTable.GetString2(-1716759469);
        // 
        // imageCollection1
        // 
        imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
        imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // reportPicker
        // 
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetConnectionString(string.Empty);
        reportPicker.SetUserCode(string.Empty);
        reportPicker.Location = new System.Drawing.Point(453, 21);
        reportPicker.Name = StringTable.GetString2(-1716893578);
        reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        reportPicker.Size = new System.Drawing.Size(327, 305);
        reportPicker.SetBasePath(string.Empty);
        reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        reportPicker.TabIndex = 1;
        reportPicker.AddReportRequested(new System.EventHandler(reportPicker_ReportRequested));
        reportPicker.AddPrintRequested(new System.EventHandler(reportPicker_PrintRequested));
        reportPicker.AddDesignRequested(new System.EventHandler(reportPicker_DesignRequested));
        reportPicker.AddCloseRequested(new System.EventHandler(reportPicker_CloseRequested));
        // 
        // lblFilter
        // 
        lblFilter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblFilter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblFilter.Location = new System.Drawing.Point(22, 102);
        lblFilter.Name = StringTable.GetString2(-1716758431);
        lblFilter.Size = new System.Drawing.Size(59, 28);
        lblFilter.TabIndex = 23;
        lblFilter.Text = StringTable.GetString2(-1717278610);
        // 
        // ReportFilterForm6
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(792, 351);
        Controls.Add(reportPicker);
        Controls.Add(groupBox1);
        Name = StringTable.GetString2(-1717281277);
        Text = StringTable.GetString2(-1717282312);
        Load += new System.EventHandler(ReportFilterForm6_Load);
        groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)cbeFilter.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbeSource.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbeAmount.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teCodeTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teCodeFrom.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpToDate.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpToDate.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFromDate.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFromDate.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lepGroupTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lepGroupFrom.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
        ResumeLayout(false);
    }
    #endregion
}
