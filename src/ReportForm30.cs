/*
 * Builds reports for a chosen date, account range and type, and exports one of them to an .xlsx
 * file. On load, InitializeForm sets up the captions and controls for the mode, the two lookups
 * and the report picker. The picker's preview, print and design callbacks call PrepareReport,
 * which rebuilds the shared _reportData set from one of three SQL builders plus a header table and
 * passes it to ReportActions. The builders join StringTable fragments around the report date and
 * pick one or both sources from the type combo's index. LoadReportData and FillExportGrid both
 * shift _reportDate to the end of its day, so UpdatePeriod must reload it from the editor before
 * each run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class ReportForm30 : XtraForm
{
    private PostgresAccess _database;
    private LookupService _lookupService;
    private Bootstrapper _bootstrapper;
    private ReportActions _reportActions;
    /// <summary>
    /// Holds every table handed to the report engine; PrepareReport clears it and fills it again on
    /// each preview, print or design request.
    /// </summary>
    private DataSet _reportData = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// Filled together with _periodEnd by UpdatePeriod; only the start is bound as a query
    /// parameter, and both are shown in labelPeriod.
    /// </summary>
    private DateTime _periodStart;
    private DateTime _periodEnd;
    /// <summary>
    /// Starts as the editor's date but is moved to 23:59:59.999 of that day before a query runs, so
    /// any reader after a query sees the shifted value.
    /// </summary>
    private DateTime _reportDate;
    private SqliteDatabase _localDatabase = new SqliteDatabase();
    /// <summary>
    /// Rebuilt from scratch by CreateExportTable on every export, and bound to the hidden export
    /// grid.
    /// </summary>
    private DataTable _exportTable;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBoxFilters;
    private DevExpress.XtraEditors.DateEdit dateEditReport;
    private DevExpress.XtraEditors.LabelControl labelDate;
    private DevExpress.XtraEditors.LabelControl labelFrom;
    private DevExpress.XtraEditors.SimpleButton buttonPickFrom;
    private DevExpress.XtraEditors.LookUpEdit lookUpFrom;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.LabelControl labelTo;
    private DevExpress.XtraEditors.SimpleButton buttonPickTo;
    private DevExpress.XtraEditors.LookUpEdit lookUpTo;
    private DevExpress.XtraEditors.LabelControl labelPeriod;
    private ReportPickerControl reportPicker;
    private DevExpress.XtraEditors.LabelControl labelType;
    private DevExpress.XtraEditors.ComboBoxEdit comboType;
    private DevExpress.XtraEditors.SpinEdit spinDays;
    private DevExpress.XtraEditors.LabelControl labelDays;
    private string _reportCode = string.Empty;
    private string _mode = string.Empty;
    private DevExpress.XtraGrid.GridControl gridExport;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewExport;
    private DevExpress.XtraGrid.Columns.GridColumn columnCode;
    private DevExpress.XtraGrid.Columns.GridColumn columnName;
    private DevExpress.XtraGrid.Columns.GridColumn columnInfo;
    private DevExpress.XtraGrid.Columns.GridColumn columnDate;
    private DevExpress.XtraGrid.Columns.GridColumn columnValue;
    private DevExpress.XtraGrid.Columns.GridColumn columnNewValue;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryValue;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryNewValue;
    private DevExpress.XtraEditors.SimpleButton buttonExport;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private DevExpress.XtraGrid.Columns.GridColumn columnExtraValue;
    /// <summary>
    /// Creates the data helpers from the shared session. It also sets a default report code, which
    /// InitializeForm replaces when the mode matches one of its two known values.
    /// </summary>
    public ReportForm30(string mode)
    {
        InitializeComponent();
        _database = new PostgresAccess(SharedState.CurrentSession);
        _lookupService = new LookupService(SharedState.CurrentSession);
        _bootstrapper = new Bootstrapper();
        _reportActions = new ReportActions();
        _reportCode = StringTable.GetString2(-1716861044);
        _mode = mode;
        _localDatabase.Connect();
    }

    /// <summary>
    /// Runs on Load, after InitializeComponent, so the designer defaults it overwrites are already
    /// in place. If _mode matches neither branch, the constructor's report code and the designer's
    /// visibility settings stay as they are.
    /// </summary>
    private void InitializeForm()
    {
        if (_mode.Equals(StringTable.GetString2(-1716861061)))
        {
            _reportCode = StringTable.GetString2(-1716861044);
            Text = StringTable.GetString2(-1716861086);
            spinDays.Visible = false;
            labelDays.Visible = false;
            buttonExport.Visible = true;
        }
        else if (_mode.Equals(StringTable.GetString2(-1716861115)))
        {
            _reportCode = StringTable.GetString2(-1716861108);
            Text = StringTable.GetString2(-1716861146);
            spinDays.Visible = true;
            labelDays.Visible = true;
            buttonExport.Visible = false;
        }

        // The three items are in a fixed order, and the query builders read their positions: 0 and
        // 1 each select one source, and 2 selects both.
        comboType.Properties.Items.Clear();
        comboType.Properties.Items.Add(StringTable.GetString2(-1716748331));
        comboType.Properties.Items.Add(StringTable.GetString2(-1716602273));
        comboType.Properties.Items.Add(StringTable.GetString2(-1716737851));
        comboType.EditValue = StringTable.GetString2(-1716737851);
        // Set after the EditValue assignment so export starts disabled even if that assignment
        // raises OnTypeChanged; only the first item turns export on.
        buttonExport.Enabled = false;
        _reportDate = DateTime.Today;
        dateEditReport.EditValue = _reportDate;
        _lookupService.LoadTwoLookups(lookUpFrom, lookUpTo, StringTable.GetString2(-1716758612));
        // Fills the period fields and label right away, so they are valid before the user touches
        // the date editor.
        UpdatePeriod();
        string connectionString = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + StringTable.GetString2(-1716861156);
        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(_reportCode);
        reportPicker.SetBasePath(basePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();
        // The picker is enabled first and then turned off by either check, so design and
        // add/remove stay on only when the footer setting is on and the license is not Limited.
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

        reportPicker.Anchor = (AnchorStyles) ((int) AnchorStyles.Top | (int) AnchorStyles.Left | (int) AnchorStyles.Right);
        reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The eight extra pixels keep the filter box level with the picker, whose height is now
        // bounded by the sizes set above.
        groupBoxFilters.Height = reportPicker.Height + 8;
    }

    /// <summary>
    /// Column names match the FieldName values bound in InitializeComponent, so the grid columns
    /// pick up these fields by name; the last three columns are typed decimal.
    /// </summary>
    private void CreateExportTable()
    {
        _exportTable = null;
        _exportTable = new DataTable(StringTable.GetString2(-1716737363));
        _exportTable.Columns.Add(StringTable.GetString2(-1716708578));
        _exportTable.Columns.Add(StringTable.GetString2(-1716733415));
        _exportTable.Columns.Add(StringTable.GetString2(-1716773040));
        _exportTable.Columns.Add(StringTable.GetString2(-1716777468), typeof(DateTime));
        _exportTable.Columns.Add(StringTable.GetString2(-1716939451), typeof(decimal));
        _exportTable.Columns.Add(StringTable.GetString2(-1716861199), typeof(decimal));
        _exportTable.Columns.Add(StringTable.GetString2(-1716553792), typeof(decimal));
    }

    /// <summary>
    /// Reads the date from the editor rather than the field, which undoes any end-of-day shift left
    /// by an earlier query.
    /// </summary>
    private void UpdatePeriod()
    {
        _reportDate = dateEditReport.DateTime;
        SettingsStore.GetMonthBounds(_reportDate, out _periodStart, out _periodEnd);
        labelPeriod.Text = StringTable.GetString2(-1716773162) + _periodStart.ToString(StringTable.GetString2(-1716773173)) + StringTable.GetString2(-1716773190) +
                   _periodEnd.ToString(StringTable.GetString2(-1716773173));
    }

    /// <summary>
    /// With index 0 only the first source is queried, with 1 only the second, and with 2 both parts
    /// are joined by a connector fragment. With no item selected, only the closing fragment is
    /// returned.
    /// </summary>
    private string BuildSummaryQuery()
    {
        string query = string.Empty;
        // Each source is an alias entry built from a table key plus a suffix, and is identical in
        // all three builders.
        string firstSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780412)) + StringTable.GetString2(-1717014481);
        string secondSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778896)) + StringTable.GetString2(-1717011361);
        string dateText = _reportDate.ToString(StringTable.GetString2(-1716778134));
        if (comboType.SelectedIndex == 0 || comboType.SelectedIndex == 2)
        {
            query = StringTable.GetString2(-1716976131) + dateText + StringTable.GetString2(-1716861211) + firstSource + StringTable.GetString2(-1716881181);
            query += BuildFromFilter();
        }

        if (comboType.SelectedIndex == 1 || comboType.SelectedIndex == 2)
        {
            if (comboType.SelectedIndex == 2)
                query += StringTable.GetString2(-1716862732);
            query = query + StringTable.GetString2(-1716862750) + dateText + StringTable.GetString2(-1716862964) + secondSource + StringTable.GetString2(-1716881181);
            query += BuildToFilter();
        }

        query += StringTable.GetString2(-1716862400);
        return query;
    }

    /// <summary>
    /// Same structure and index rules as BuildSummaryQuery; only the fragment after the date text
    /// differs in each branch.
    /// </summary>
    private string BuildDetailQuery()
    {
        string query = string.Empty;
        string firstSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780412)) + StringTable.GetString2(-1717014481);
        string secondSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778896)) + StringTable.GetString2(-1717011361);
        string dateText = _reportDate.ToString(StringTable.GetString2(-1716778134));
        if (comboType.SelectedIndex == 0 || comboType.SelectedIndex == 2)
        {
            query = StringTable.GetString2(-1716976131) + dateText + StringTable.GetString2(-1716862448) + firstSource + StringTable.GetString2(-1716881181);
            query += BuildFromFilter();
        }

        if (comboType.SelectedIndex == 1 || comboType.SelectedIndex == 2)
        {
            if (comboType.SelectedIndex == 2)
                query += StringTable.GetString2(-1716862732);
            query = query + StringTable.GetString2(-1716862750) + dateText + StringTable.GetString2(-1716859862) + secondSource + StringTable.GetString2(-1716881181);
            query += BuildToFilter();
        }

        query += StringTable.GetString2(-1716862400);
        return query;
    }

    /// <summary>
    /// Starts from a fixed prefix and, for each selected source, adds five bucket columns whose
    /// bounds come from GetRangeCondition with the day width from spinDays. That value is limited
    /// to 1–60 in the designer.
    /// </summary>
    private string BuildAgingQuery()
    {
        string query = string.Empty;
        string firstSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780412)) + StringTable.GetString2(-1717014481);
        string secondSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778896)) + StringTable.GetString2(-1717011361);
        string dateText = _reportDate.ToString(StringTable.GetString2(-1716778134));
        query = StringTable.GetString2(-1716859287);
        if (comboType.SelectedIndex == 0 || comboType.SelectedIndex == 2)
        {
            query = query + StringTable.GetString2(-1716860488) + dateText + StringTable.GetString2(-1716860780) + dateText + StringTable.GetString2(-1716860907) +
                  GetRangeCondition((int) spinDays.Value, 1) + StringTable.GetString2(-1716860058) + dateText + StringTable.GetString2(-1716860084) +
                  GetRangeCondition((int) spinDays.Value, 2) + StringTable.GetString2(-1716860058) + dateText + StringTable.GetString2(-1716860259) +
                  GetRangeCondition((int) spinDays.Value, 3) + StringTable.GetString2(-1716860058) + dateText + StringTable.GetString2(-1716857362) +
                  GetRangeCondition((int) spinDays.Value, 4) + StringTable.GetString2(-1716860058) + dateText + StringTable.GetString2(-1716857537) +
                  GetRangeCondition((int) spinDays.Value, 5) + StringTable.GetString2(-1716860058) + dateText + StringTable.GetString2(-1716857728) + firstSource +
                  StringTable.GetString2(-1716881181) + BuildFromFilter() + StringTable.GetString2(-1716857233);
        }

        if (comboType.SelectedIndex == 1 || comboType.SelectedIndex == 2)
        {
            if (comboType.SelectedIndex == 2)
                query += StringTable.GetString2(-1716862732);
            query = query + StringTable.GetString2(-1716857284) + dateText + StringTable.GetString2(-1716858588) + dateText + StringTable.GetString2(-1716858720) +
                  GetRangeCondition((int) spinDays.Value, 1) + StringTable.GetString2(-1716860058) + dateText + StringTable.GetString2(-1716857861) +
                  GetRangeCondition((int) spinDays.Value, 2) + StringTable.GetString2(-1716860058) + dateText + StringTable.GetString2(-1716858058) +
                  GetRangeCondition((int) spinDays.Value, 3) + StringTable.GetString2(-1716860058) + dateText + StringTable.GetString2(-1716858239) +
                  GetRangeCondition((int) spinDays.Value, 4) + StringTable.GetString2(-1716860058) + dateText + StringTable.GetString2(-1716855332) +
                  GetRangeCondition((int) spinDays.Value, 5) + StringTable.GetString2(-1716860058) + dateText + StringTable.GetString2(-1716855529) + secondSource +
                  StringTable.GetString2(-1716881181) + BuildToFilter() + StringTable.GetString2(-1716857233);
        }

        // Uses its own closing fragment rather than the one the other two builders share.
        query += StringTable.GetString2(-1716854952);
        return query;
    }

    /// <summary>
    /// Adds the account-range condition only when both lookups show text. Otherwise the query is
    /// not limited by account, though LoadReportData still binds both lookup values.
    /// </summary>
    private string BuildFromFilter()
    {
        string filter = string.Empty;
        if (!lookUpFrom.Text.Trim().Equals(string.Empty) && !lookUpTo.Text.Trim().Equals(string.Empty))
            filter +=
                StringTable.GetString2(-1716864355);
        return filter;
    }

    /// <summary>
    /// Uses the same two-lookup test as BuildFromFilter, but returns the condition for the second
    /// source.
    /// </summary>
    private string BuildToFilter()
    {
        string filter = string.Empty;
        if (!lookUpFrom.Text.Trim().Equals(string.Empty) && !lookUpTo.Text.Trim().Equals(string.Empty))
            filter +=
                StringTable.GetString2(-1716878548);
        return filter;
    }

    /// <summary>
    /// Buckets are consecutive bands, each one days wide. With days = 30: range 1 gives the first
    /// fragment followed by 30; range 2 gives 31 to 60; range 3 gives 61 to 90; range 4 gives 91 to
    /// 120. Range 5 uses 121 for both ends. Any other range returns a fixed fragment.
    /// </summary>
    private string GetRangeCondition(int days, int range)
    {
        string condition = string.Empty;
        if (range == 1)
            condition = StringTable.GetString2(-1716855020) + days;
        else if (range == 2)
            condition = (days + 1) + StringTable.GetString2(-1716766670) + (days * range);
        else if (range == 3)
            condition = (days * 2 + 1) + StringTable.GetString2(-1716766670) + (days * range);
        else if (range == 4)
            condition = (days * 3 + 1) + StringTable.GetString2(-1716766670) + (days * range);
        else if (range == 5)
            condition = (days * 4 + 1) + StringTable.GetString2(-1716766670) + (days * 4 + 1);
        else
            condition =
                StringTable.GetString2(-1716855014);
        return condition;
    }

    /// <summary>
    /// Mirrors the bounds of GetRangeCondition for labels; with days = 30, range 2 shows 31 and 60
    /// around the separator used in the period label. Range 5 puts 121 between two fixed fragments.
    /// </summary>
    private string GetRangeCaption(int days, int range)
    {
        string caption = string.Empty;
        if (range == 1)
            caption = StringTable.GetString2(-1716855040) + days;
        else if (range == 2)
            caption = (days + 1) + StringTable.GetString2(-1716773190) + (days * range);
        else if (range == 3)
            caption = (days * 2 + 1) + StringTable.GetString2(-1716773190) + (days * range);
        else if (range == 4)
            caption = (days * 3 + 1) + StringTable.GetString2(-1716773190) + (days * range);
        else if (range == 5)
            caption = StringTable.GetString2(-1716855053) + (days * 4 + 1) + StringTable.GetString2(-1716855067);
        else
            caption =
                StringTable.GetString2(-1716855014);
        return caption;
    }

    /// <summary>
    /// Adds a one-row table whose five columns hold the captions of the aging buckets, so the
    /// layout can label them with the same width used in the query.
    /// </summary>
    private void AddRangeCaptions()
    {
        DataTable captions = new DataTable(StringTable.GetString2(-1716855063));
        captions.Columns.Add(StringTable.GetString2(-1716855080));
        captions.Columns.Add(StringTable.GetString2(-1716855092));
        captions.Columns.Add(StringTable.GetString2(-1716855120));
        captions.Columns.Add(StringTable.GetString2(-1716855132));
        captions.Columns.Add(StringTable.GetString2(-1716855128));
        DataRow row = captions.NewRow();
        row[StringTable.GetString2(-1716855080)] = GetRangeCaption((int) spinDays.Value, 1);
        row[StringTable.GetString2(-1716855092)] = GetRangeCaption((int) spinDays.Value, 2);
        row[StringTable.GetString2(-1716855120)] = GetRangeCaption((int) spinDays.Value, 3);
        row[StringTable.GetString2(-1716855132)] = GetRangeCaption((int) spinDays.Value, 4);
        row[StringTable.GetString2(-1716855128)] = GetRangeCaption((int) spinDays.Value, 5);
        captions.Rows.Add(row);
        _reportData.Tables.Add(captions);
    }

    /// <summary>
    /// Shifts _reportDate to the last millisecond of its day, so a midnight date such as 00:00
    /// becomes 23:59:59.999 of the same day before it is bound. Because the shift mutates the
    /// field, calling this twice without UpdatePeriod in between would push the date forward a day.
    /// </summary>
    private void LoadReportData(string sql)
    {
        string query = string.Empty;
        query = sql;
        _reportDate = _reportDate.AddDays(1).AddMilliseconds(-1);
        _database.Prepare(query);
        _database.AddParameter(StringTable.GetString2(-1716939436), _periodStart);
        _database.AddParameter(StringTable.GetString2(-1716962787), _reportDate);
        _database.AddParameter(StringTable.GetString2(-1716880520), lookUpFrom.EditValue);
        _database.AddParameter(StringTable.GetString2(-1716880534), lookUpTo.EditValue);
        DataTable table = null;
        // Parameters are bound after Prepare and in this order, for every report type.
        if (_database.Fill(StringTable.GetString2(-1716938678), ref table, true) > 0)
            return;
        // The filled table joins _reportData next to any caption and header tables added later in
        // PrepareReport.
        _reportData.Tables.Add(table);
    }

    /// <summary>
    /// ReportRowTable collects name/value pairs and turns them into one table. Which settings fill
    /// the title and header lines depends on the two Settings2 flags.
    /// </summary>
    private void AddHeaderTable()
    {
        DataTable headerTable = null;
        ReportRowTable header = new ReportRowTable();
        // Formats _reportDate after LoadReportData has shifted it, which still falls on the same
        // calendar day.
        string dateCaption = StringTable.GetString2(-1716887147) + _reportDate.ToString(StringTable.GetString2(-1716523078));
        if (Settings2.IsHighlighted)
        {
            header.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        if (Settings2.UseCustomHeader)
        {
            header.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            header.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            header.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            // This branch sets one more header entry than the custom branch does.
            header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        header.SetValue(StringTable.GetString2(-1716754485), dateCaption);
        headerTable = header.GetTable();
        _reportData.Tables.Add(headerTable);
    }

    /// <summary>
    /// Clearing first keeps tables from an earlier request out of the set. A title matching none of
    /// the three reports leaves only the header table. Only the aging report also gets the caption
    /// table.
    /// </summary>
    private void PrepareReport(string reportTitle)
    {
        UpdatePeriod();
        _reportData.Tables.Clear();
        if (reportTitle == StringTable.GetString2(-1716855140))
        {
            LoadReportData(BuildSummaryQuery());
        }
        else if (reportTitle == StringTable.GetString2(-1716855158))
        {
            LoadReportData(BuildDetailQuery());
        }
        else if (reportTitle == StringTable.GetString2(-1716855195))
        {
            LoadReportData(BuildAgingQuery());
            AddRangeCaptions();
        }

        AddHeaderTable();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        InitializeForm();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Copies the picked value into the upper lookup, so a single pick gives a one-account
    /// range.
    /// </summary>
    private void OnPickFromClick(object sender, EventArgs e)
    {
        _reportActions.LoadDefaultTextByKey(lookUpFrom, StringTable.GetString2(-1716758612));
        lookUpTo.EditValue = lookUpFrom.EditValue;
    }

    /// <summary>
    /// Any change to the lower lookup resets the upper one to the same value; pick the lower bound
    /// first and the upper bound after it.
    /// </summary>
    private void OnFromValueChanged(object sender, EventArgs e)
    {
        lookUpTo.EditValue = lookUpFrom.EditValue;
    }

    /// <summary>
    /// Unlike OnPickFromClick, this leaves the lower lookup unchanged.
    /// </summary>
    private void OnPickToClick(object sender, EventArgs e)
    {
        _reportActions.LoadDefaultTextByKey(lookUpTo, StringTable.GetString2(-1716758612));
    }

    private void OnDateChanged(object sender, EventArgs e)
    {
        UpdatePeriod();
    }

    /// <summary>
    /// Runs the summary query on its own and copies its rows into a fresh export table. The table
    /// is bound to the hidden grid, whose view is what gets exported.
    /// </summary>
    private void FillExportGrid()
    {
        // Same end-of-day shift as in LoadReportData. UpdatePeriod reloads _reportDate from the
        // editor first, so the shift is applied once per export.
        UpdatePeriod();
        _reportDate = _reportDate.AddDays(1).AddMilliseconds(-1);
        _database.Prepare(BuildSummaryQuery());
        _database.AddParameter(StringTable.GetString2(-1716939436), _periodStart);
        _database.AddParameter(StringTable.GetString2(-1716962787), _reportDate);
        _database.AddParameter(StringTable.GetString2(-1716880520), lookUpFrom.EditValue);
        _database.AddParameter(StringTable.GetString2(-1716880534), lookUpTo.EditValue);
        DataTable source = null;
        // A positive return exits before the export table is rebuilt, so the grid keeps its
        // earlier data source.
        if (_database.Fill(StringTable.GetString2(-1716779134), ref source, true) > 0)
            return;
        CreateExportTable();
        if (source != null)
        {
            for (int i = 0; i < source.Rows.Count; i++)
            {
                DataRow row = _exportTable.NewRow();
                row[StringTable.GetString2(-1716708578)] = BeepPlayer.ToText(source.Rows[i][StringTable.GetString2(-1716708578)]);
                row[StringTable.GetString2(-1716733415)] = BeepPlayer.ToText(source.Rows[i][StringTable.GetString2(-1716733415)]);
                row[StringTable.GetString2(-1716773040)] = BeepPlayer.ToText(source.Rows[i][StringTable.GetString2(-1716773040)]);
                row[StringTable.GetString2(-1716777468)] = BeepPlayer.ToDateTime(source.Rows[i][StringTable.GetString2(-1716777468)]);
                // The amount is read from a source column whose name differs from the target
                // column.
                row[StringTable.GetString2(-1716939451)] = BeepPlayer.ToDecimal(source.Rows[i][StringTable.GetString2(-1716553809)]);
                // The two extra decimal columns start at zero for each row.
                row[StringTable.GetString2(-1716861199)] = 0;
                row[StringTable.GetString2(-1716553792)] = 0;
                _exportTable.Rows.Add(row);
            }
        }

        source = null;
        gridExport.DataSource = _exportTable;
    }

    /// <summary>
    /// Each picker callback reads the selected file path, rebuilds _reportData for the selected
    /// title, and then hands both to ReportActions.
    /// </summary>
    private void OnDesignRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, _reportData);
    }

    private void OnPrintRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, _reportData);
    }

    /// <summary>
    /// The dialog's result is not checked; an empty file name after the dialog closes is treated as
    /// a cancel.
    /// </summary>
    private void OnExportClick(object sender, EventArgs e)
    {
        string fileName = string.Empty;
        // Clearing the name first makes sure a cancelled dialog leaves it empty instead of reusing
        // the previous path.
        saveFileDialog.FileName = string.Empty;
        saveFileDialog.Title = StringTable.GetString2(-1716598914);
        saveFileDialog.Filter = StringTable.GetString2(-1716598960);
        saveFileDialog.ShowDialog();
        if (!saveFileDialog.FileName.Trim().Equals(string.Empty))
            fileName = saveFileDialog.FileName.Trim();
        else
            return;
        // The grid is filled after the path is chosen, so the export always reflects the current
        // filters and date.
        FillExportGrid();
        try
        {
            gridViewExport.ExportToXlsx(fileName);
            MessageBox.Show(string.Format(StringTable.GetString2(-1716598968)), AppInfo.ApplicationName, MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716599007), ex.Message), AppInfo.ApplicationName, MessageBoxButtons.OK,
                MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Export is enabled only when the first type item is selected.
    /// </summary>
    private void OnTypeChanged(object sender, EventArgs e)
    {
        if (comboType.EditValue.Equals(StringTable.GetString2(-1716748331)))
        {
            buttonExport.Enabled = true;
            return;
        }

        buttonExport.Enabled = false;
    }

    private void OnPreviewRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, _reportData);
    }

    private void OnCloseRequested(object sender, EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the events. The type combo, lower lookup and date editor raise
    /// their change handlers, the picker forwards preview, print, design and close, and Load calls
    /// OnFormLoad. The export grid starts hidden and spinDays allows 1 to 60 with 30 as the
    /// default.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager
            resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm30));
        groupBoxFilters = new System.Windows.Forms.GroupBox();
        buttonExport = new DevExpress.XtraEditors.SimpleButton();
        labelType = new DevExpress.XtraEditors.LabelControl();
        comboType = new DevExpress.XtraEditors.ComboBoxEdit();
        spinDays = new DevExpress.XtraEditors.SpinEdit();
        labelDays = new DevExpress.XtraEditors.LabelControl();
        labelPeriod = new DevExpress.XtraEditors.LabelControl();
        labelTo = new DevExpress.XtraEditors.LabelControl();
        buttonPickTo = new DevExpress.XtraEditors.SimpleButton();
        lookUpTo = new DevExpress.XtraEditors.LookUpEdit();
        buttonPickFrom = new DevExpress.XtraEditors.SimpleButton();
        lookUpFrom = new DevExpress.XtraEditors.LookUpEdit();
        labelFrom = new DevExpress.XtraEditors.LabelControl();
        dateEditReport = new DevExpress.XtraEditors.DateEdit();
        labelDate = new DevExpress.XtraEditors.LabelControl();
        imageCollection = new DevExpress.Utils.ImageCollection(components);
        reportPicker = new ReportPickerControl();
        gridExport = new DevExpress.XtraGrid.GridControl();
        gridViewExport = new DevExpress.XtraGrid.Views.Grid.GridView();
        columnCode = new DevExpress.XtraGrid.Columns.GridColumn();
        columnName = new DevExpress.XtraGrid.Columns.GridColumn();
        columnInfo = new DevExpress.XtraGrid.Columns.GridColumn();
        columnDate = new DevExpress.XtraGrid.Columns.GridColumn();
        columnValue = new DevExpress.XtraGrid.Columns.GridColumn();
        repositoryValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        columnNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
        repositoryNewValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        columnExtraValue = new DevExpress.XtraGrid.Columns.GridColumn();
        groupBoxFilters.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) comboType.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) spinDays.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) lookUpTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) lookUpFrom.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) dateEditReport.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) dateEditReport.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) imageCollection).BeginInit();
        ((System.ComponentModel.ISupportInitialize) gridExport).BeginInit();
        ((System.ComponentModel.ISupportInitialize) gridViewExport).BeginInit();
        ((System.ComponentModel.ISupportInitialize) repositoryValue).BeginInit();
        ((System.ComponentModel.ISupportInitialize) repositoryNewValue).BeginInit();
        SuspendLayout();
        groupBoxFilters.Controls.Add(buttonExport);
        groupBoxFilters.Controls.Add(labelType);
        groupBoxFilters.Controls.Add(comboType);
        groupBoxFilters.Controls.Add(spinDays);
        groupBoxFilters.Controls.Add(labelDays);
        groupBoxFilters.Controls.Add(labelPeriod);
        groupBoxFilters.Controls.Add(labelTo);
        groupBoxFilters.Controls.Add(buttonPickTo);
        groupBoxFilters.Controls.Add(lookUpTo);
        groupBoxFilters.Controls.Add(buttonPickFrom);
        groupBoxFilters.Controls.Add(lookUpFrom);
        groupBoxFilters.Controls.Add(labelFrom);
        groupBoxFilters.Controls.Add(dateEditReport);
        groupBoxFilters.Controls.Add(labelDate);
        groupBoxFilters.Location = new System.Drawing.Point(12, 13);
        groupBoxFilters.Name = StringTable.GetString2(-1716886388);
        groupBoxFilters.Size = new System.Drawing.Size(437, 313);
        groupBoxFilters.TabIndex = 0;
        groupBoxFilters.TabStop = false;
        buttonExport.Image = (System.Drawing.Image) resources.GetObject(StringTable.GetString2(-1716596749));
        buttonExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        buttonExport.Location = new System.Drawing.Point(7, 284);
        buttonExport.Name = StringTable.GetString2(-1716596755);
        buttonExport.Size = new System.Drawing.Size(99, 23);
        buttonExport.TabIndex = 13;
        buttonExport.Text = StringTable.GetString2(-1716596771);
        buttonExport.Click += OnExportClick;
        labelType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelType.Location = new System.Drawing.Point(7, 117);
        labelType.Name = StringTable.GetString2(-1716764941);
        labelType.Size = new System.Drawing.Size(70, 13);
        labelType.TabIndex = 9;
        labelType.Text = StringTable.GetString2(-1716893201);
        comboType.Location = new System.Drawing.Point(80, 114);
        comboType.Name = StringTable.GetString2(-1716855216);
        comboType.Properties.Buttons.AddRange(new[]
        {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        comboType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        comboType.Size = new System.Drawing.Size(123, 20);
        comboType.TabIndex = 10;
        comboType.SelectedIndexChanged += OnTypeChanged;
        spinDays.EditValue = new decimal(new int[]
        {
            30,
            0,
            0,
            0
        });
        spinDays.Location = new System.Drawing.Point(112, 149);
        spinDays.Name = StringTable.GetString2(-1716855230);
        spinDays.Properties.Buttons.AddRange(new[] {new DevExpress.XtraEditors.Controls.EditorButton()});
        spinDays.Properties.IsFloatValue = false;
        spinDays.Properties.Mask.EditMask = StringTable.GetString2(-1716531001);
        spinDays.Properties.MaxValue = new decimal(new int[]
        {
            60,
            0,
            0,
            0
        });
        spinDays.Properties.MinValue = new decimal(new int[]
        {
            1,
            0,
            0,
            0
        });
        spinDays.Size = new System.Drawing.Size(59, 20);
        spinDays.TabIndex = 12;
        labelDays.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelDays.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelDays.Location = new System.Drawing.Point(7, 152);
        labelDays.Name = StringTable.GetString2(-1716855235);
        labelDays.Size = new System.Drawing.Size(99, 13);
        labelDays.TabIndex = 11;
        labelDays.Text = StringTable.GetString2(-1716855256);
        labelPeriod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelPeriod.Location = new System.Drawing.Point(80, 50);
        labelPeriod.Name = StringTable.GetString2(-1716754621);
        labelPeriod.Size = new System.Drawing.Size(343, 13);
        labelPeriod.TabIndex = 2;
        labelPeriod.Text = StringTable.GetString2(-1716780676);
        labelTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        labelTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelTo.Location = new System.Drawing.Point(234, 85);
        labelTo.Name = StringTable.GetString2(-1716773465);
        labelTo.Size = new System.Drawing.Size(34, 13);
        labelTo.TabIndex = 6;
        labelTo.Text = StringTable.GetString2(-1716754595);
        buttonPickTo.Image = (System.Drawing.Image) resources.GetObject(StringTable.GetString2(-1716855295));
        buttonPickTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        buttonPickTo.Location = new System.Drawing.Point(397, 81);
        buttonPickTo.Name = StringTable.GetString2(-1716856326);
        buttonPickTo.Size = new System.Drawing.Size(26, 23);
        buttonPickTo.TabIndex = 8;
        buttonPickTo.Click += OnPickToClick;
        lookUpTo.Location = new System.Drawing.Point(271, 82);
        lookUpTo.Name = StringTable.GetString2(-1716863845);
        lookUpTo.Properties.Buttons.AddRange(new[]
        {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        lookUpTo.Properties.NullText = string.Empty;
        lookUpTo.Size = new System.Drawing.Size(123, 20);
        lookUpTo.TabIndex = 7;
        buttonPickFrom.Image = (System.Drawing.Image) resources.GetObject(StringTable.GetString2(-1716918940));
        buttonPickFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        buttonPickFrom.Location = new System.Drawing.Point(206, 81);
        buttonPickFrom.Name = StringTable.GetString2(-1716918947);
        buttonPickFrom.Size = new System.Drawing.Size(26, 23);
        buttonPickFrom.TabIndex = 5;
        buttonPickFrom.Click += OnPickFromClick;
        lookUpFrom.Location = new System.Drawing.Point(80, 82);
        lookUpFrom.Name = StringTable.GetString2(-1716918964);
        lookUpFrom.Properties.Buttons.AddRange(new[]
        {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        lookUpFrom.Properties.NullText = string.Empty;
        lookUpFrom.Size = new System.Drawing.Size(123, 20);
        lookUpFrom.TabIndex = 4;
        lookUpFrom.EditValueChanged += OnFromValueChanged;
        labelFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelFrom.Location = new System.Drawing.Point(7, 86);
        labelFrom.Name = StringTable.GetString2(-1716764885);
        labelFrom.Size = new System.Drawing.Size(70, 13);
        labelFrom.TabIndex = 3;
        labelFrom.Text = StringTable.GetString2(-1716733044);
        dateEditReport.EditValue = null;
        dateEditReport.Location = new System.Drawing.Point(80, 24);
        dateEditReport.Name = StringTable.GetString2(-1716754649);
        dateEditReport.Properties.Buttons.AddRange(new[]
        {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dateEditReport.Properties.ValidateOnEnterKey = true;
        dateEditReport.Properties.VistaTimeProperties.Buttons.AddRange(new[] {new DevExpress.XtraEditors.Controls.EditorButton()});
        dateEditReport.Size = new System.Drawing.Size(123, 20);
        dateEditReport.TabIndex = 1;
        dateEditReport.EditValueChanged += OnDateChanged;
        labelDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelDate.Location = new System.Drawing.Point(7, 27);
        labelDate.Name = StringTable.GetString2(-1716773755);
        labelDate.Size = new System.Drawing.Size(70, 13);
        labelDate.TabIndex = 0;
        labelDate.Text = StringTable.GetString2(-1716856343);
        imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        imageCollection.ImageStream =
            ((DevExpress.Utils.ImageCollectionStreamer) resources.GetObject(StringTable.GetString2(-1716765464)));
        imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetConnectionString(string.Empty);
        reportPicker.SetUserCode(string.Empty);
        reportPicker.Location = new System.Drawing.Point(455, 21);
        reportPicker.Name = StringTable.GetString2(-1716893578);
        reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        reportPicker.Size = new System.Drawing.Size(325, 305);
        reportPicker.SetBasePath(string.Empty);
        reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        reportPicker.TabIndex = 1;
        reportPicker.AddReportRequested(OnPreviewRequested);
        reportPicker.AddPrintRequested(OnPrintRequested);
        reportPicker.AddDesignRequested(OnDesignRequested);
        reportPicker.AddCloseRequested(OnCloseRequested);
        gridExport.Location = new System.Drawing.Point(12, 332);
        gridExport.MainView = gridViewExport;
        gridExport.Name = StringTable.GetString2(-1716756042);
        gridExport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {repositoryValue, repositoryNewValue});
        gridExport.Size = new System.Drawing.Size(768, 200);
        gridExport.TabIndex = 2;
        gridExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {gridViewExport});
        gridExport.Visible = false;
        gridViewExport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {columnCode, columnName, columnInfo, columnDate, columnValue, columnExtraValue, columnNewValue});
        gridViewExport.GridControl = gridExport;
        gridViewExport.Name = StringTable.GetString2(-1716756039);
        gridViewExport.OptionsView.ColumnAutoWidth = false;
        gridViewExport.OptionsView.ShowGroupPanel = false;
        columnCode.AppearanceHeader.Options.UseTextOptions = true;
        columnCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        columnCode.Caption = StringTable.GetString2(-1716856378);
        columnCode.FieldName = StringTable.GetString2(-1716708578);
        columnCode.Name = StringTable.GetString2(-1716732839);
        columnCode.OptionsColumn.AllowEdit = false;
        columnCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        columnCode.OptionsFilter.AllowAutoFilter = false;
        columnCode.OptionsFilter.AllowFilter = false;
        columnCode.Visible = true;
        columnCode.VisibleIndex = 0;
        columnCode.Width = 92;
        columnName.Caption = StringTable.GetString2(-1716856398);
        columnName.FieldName = StringTable.GetString2(-1716733415);
        columnName.Name = StringTable.GetString2(-1716732871);
        columnName.Visible = true;
        columnName.VisibleIndex = 1;
        columnInfo.AppearanceHeader.Options.UseTextOptions = true;
        columnInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        columnInfo.Caption = StringTable.GetString2(-1716856402);
        columnInfo.FieldName = StringTable.GetString2(-1716773040);
        columnInfo.Name = StringTable.GetString2(-1716856442);
        columnInfo.OptionsColumn.AllowEdit = false;
        columnInfo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        columnInfo.OptionsFilter.AllowAutoFilter = false;
        columnInfo.OptionsFilter.AllowFilter = false;
        columnInfo.Visible = true;
        columnInfo.VisibleIndex = 2;
        columnInfo.Width = 99;
        columnDate.AppearanceHeader.Options.UseTextOptions = true;
        columnDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        columnDate.Caption = StringTable.GetString2(-1716856462);
        columnDate.FieldName = StringTable.GetString2(-1716777468);
        columnDate.Name = StringTable.GetString2(-1716856476);
        columnDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        columnDate.OptionsFilter.AllowAutoFilter = false;
        columnDate.OptionsFilter.AllowFilter = false;
        columnDate.Visible = true;
        columnDate.VisibleIndex = 3;
        columnDate.Width = 92;
        columnValue.AppearanceHeader.Options.UseTextOptions = true;
        columnValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        columnValue.Caption = StringTable.GetString2(-1716856496);
        columnValue.ColumnEdit = repositoryValue;
        columnValue.FieldName = StringTable.GetString2(-1716939451);
        columnValue.Name = StringTable.GetString2(-1716856507);
        columnValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        columnValue.OptionsFilter.AllowAutoFilter = false;
        columnValue.OptionsFilter.AllowFilter = false;
        columnValue.Visible = true;
        columnValue.VisibleIndex = 4;
        columnValue.Width = 66;
        repositoryValue.AutoHeight = false;
        repositoryValue.Name = StringTable.GetString2(-1716722064);
        columnNewValue.AppearanceHeader.Options.UseTextOptions = true;
        columnNewValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        columnNewValue.Caption = StringTable.GetString2(-1716856524);
        columnNewValue.ColumnEdit = repositoryNewValue;
        columnNewValue.FieldName = StringTable.GetString2(-1716861199);
        columnNewValue.Name = StringTable.GetString2(-1716856520);
        columnNewValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        columnNewValue.OptionsFilter.AllowAutoFilter = false;
        columnNewValue.OptionsFilter.AllowFilter = false;
        columnNewValue.Visible = true;
        columnNewValue.VisibleIndex = 6;
        columnNewValue.Width = 66;
        repositoryNewValue.AutoHeight = false;
        repositoryNewValue.Name = StringTable.GetString2(-1716722668);
        columnExtraValue.AppearanceHeader.Options.UseTextOptions = true;
        columnExtraValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        columnExtraValue.Caption = StringTable.GetString2(-1716856554);
        columnExtraValue.FieldName = StringTable.GetString2(-1716553792);
        columnExtraValue.Name = StringTable.GetString2(-1716856569);
        columnExtraValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        columnExtraValue.OptionsFilter.AllowAutoFilter = false;
        columnExtraValue.OptionsFilter.AllowFilter = false;
        columnExtraValue.Visible = true;
        columnExtraValue.VisibleIndex = 5;
        AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(792, 561);
        Controls.Add(gridExport);
        Controls.Add(reportPicker);
        Controls.Add(groupBoxFilters);
        Name = StringTable.GetString2(-1716856590);
        Text = StringTable.GetString2(-1716856593);
        Load += OnFormLoad;
        groupBoxFilters.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize) comboType.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) spinDays.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) lookUpTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) lookUpFrom.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) dateEditReport.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize) dateEditReport.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) imageCollection).EndInit();
        ((System.ComponentModel.ISupportInitialize) gridExport).EndInit();
        ((System.ComponentModel.ISupportInitialize) gridViewExport).EndInit();
        ((System.ComponentModel.ISupportInitialize) repositoryValue).EndInit();
        ((System.ComponentModel.ISupportInitialize) repositoryNewValue).EndInit();
        ResumeLayout(false);
    }
}
