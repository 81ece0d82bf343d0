/*
 * Builds a per-code ledger report: the user picks a date range, an optional code range and an
 * optional type, and a report picker previews, prints or opens the chosen layout with the data.
 * Each picker request first runs ValidatePeriod, which reads the date editors into startDate and
 * endDate and, through UpdatePeriod, sets periodStart and periodEnd. PrepareData then rebuilds the
 * shared reportData. For one report title it runs LoadLedger, which merges opening balances and
 * movements in workTable and writes running balances to resultTable, and LoadHeader always adds a
 * header table built from settings.
 */
using System;
using System.Data;
using System.Windows.Forms;

public sealed class ReportForm4 : DevExpress.XtraEditors.XtraForm
{
    #region Variables

    /// <summary>
    /// Services made once in the constructor; database runs both ledger queries through Prepare,
    /// AddParameter and Fill.
    /// </summary>
    private PostgresAccess database;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;

    /// <summary>
    /// The user's chosen range, rewritten from the date editors by ValidatePeriod and PrepareData
    /// before each report; the values set in InitializeForm only seed the editors.
    /// </summary>
    private System.DateTime startDate;
    private System.DateTime endDate;
    /// <summary>
    /// Bounds from SettingsStore.GetMonthBounds for the start date; ValidatePeriod checks the range
    /// against them and the first ledger query binds periodStart.
    /// </summary>
    private System.DateTime periodStart;
    private System.DateTime periodEnd;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// workTable collects opening and movement rows unsorted; resultTable has the same columns and
    /// gets the rows again with running balances. CreateTables replaces both on each ledger load.
    /// </summary>
    private System.Data.DataTable workTable;
    private System.Data.DataTable resultTable;
    /// <summary>
    /// Dataset handed to ReportActions; PrepareData clears it on every request, so it holds only
    /// the tables of the latest one.
    /// </summary>
    private System.Data.DataSet reportData = new System.Data.DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    /// <summary>
    /// User code fixed in the constructor and passed to the picker by InitializeForm.
    /// </summary>
    private string reportUserCode = string.Empty;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox filterGroup;
    private DevExpress.XtraEditors.LabelControl codeLabel;
    private DevExpress.XtraEditors.SimpleButton fromCodeButton;
    private DevExpress.XtraEditors.LookUpEdit fromCodeLookUp;
    private DevExpress.Utils.ImageCollection images;
    private DevExpress.XtraEditors.LabelControl toCodeLabel;
    private DevExpress.XtraEditors.SimpleButton toCodeButton;
    private DevExpress.XtraEditors.LookUpEdit toCodeLookUp;
    private DevExpress.XtraEditors.DateEdit fromDateEdit;
    private DevExpress.XtraEditors.LabelControl fromDateLabel;
    private DevExpress.XtraEditors.LabelControl toDateLabel;
    private DevExpress.XtraEditors.LabelControl periodLabel;
    private DevExpress.XtraEditors.DateEdit toDateEdit;
    private ReportPickerControl reportPicker;
    private DevExpress.XtraEditors.ComboBoxEdit typeCombo;
    private DevExpress.XtraEditors.LabelControl typeLabel;
    #endregion

    #region Constructor
    /// <summary>
    /// All services share SharedState.CurrentSession, and the sqlite connection is opened here,
    /// before the form's Load runs.
    /// </summary>
    public ReportForm4()
    {
        InitializeComponent();

        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();

        reportUserCode = StringTable.GetString2(-1717272616);

        sqliteDatabase.Connect();
    }
    #endregion

    #region Event Handle
    /// <summary>
    /// Defines eleven columns: five typed (one int, one DateTime, three decimal) and six untyped,
    /// which DataTable stores as strings. resultTable is copied while workTable is still empty, so
    /// it gets the schema and no rows.
    /// </summary>
    private void CreateTables()
    {
        workTable = null;
        workTable = new System.Data.DataTable(StringTable.GetString2(-1716938551));
        workTable.Columns.Add(StringTable.GetString2(-1716707029));
        workTable.Columns.Add(StringTable.GetString2(-1716733415));
        workTable.Columns.Add(StringTable.GetString2(-1716836780));
        workTable.Columns.Add(StringTable.GetString2(-1716764777), typeof(int));
        workTable.Columns.Add(StringTable.GetString2(-1716773040));
        workTable.Columns.Add(StringTable.GetString2(-1716777468), typeof(System.DateTime));
        workTable.Columns.Add(StringTable.GetString2(-1716778506));
        workTable.Columns.Add(StringTable.GetString2(-1716778523), typeof(decimal));
        workTable.Columns.Add(StringTable.GetString2(-1716778519), typeof(decimal));
        workTable.Columns.Add(StringTable.GetString2(-1716775270), typeof(decimal));
        workTable.Columns.Add(StringTable.GetString2(-1716836793));
        resultTable = workTable.Copy();
    }
    /// <summary>
    /// Runs on Load. The default range is the current month: startDate is the 1st at midnight and
    /// endDate is one month later minus one millisecond, so in a 30-day month it is day 30 at
    /// 23:59:59.999.
    /// </summary>
    private void InitializeForm()
    {

        startDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        endDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddMilliseconds(-1);
		
		fromDateEdit.EditValue = startDate;
		toDateEdit.EditValue = endDate;

        lookupService.LoadTwoLookups(fromCodeLookUp, toCodeLookUp, StringTable.GetString2(-1716759487));
        lookupService.FillComboFromDataWithBlank(typeCombo);

        string connectionString = Settings2.GetLocationReportFile();
        string reportPath = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716821434);

        // The picker is configured and refreshed before the buttons are restricted; either
        // ShowFooter being off or a Limited license turns off both design and add/remove, whatever
        // the other check says.
        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(reportUserCode);
        reportPicker.SetBasePath(reportPath);

        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);

        reportPicker.RefreshItems();
		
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

        // The picker stretches horizontally within the Settings2 size bounds, and the filter group
        // is set 8 pixels taller than the picker.
        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);

        filterGroup.Height = (reportPicker.Height + 8);
    }
    /// <summary>
    /// Runs whenever the from-date changes and again inside ValidatePeriod, so periodStart and
    /// periodEnd always match the current from-date before a query is built.
    /// </summary>
    private void UpdatePeriod()
    {
        startDate = fromDateEdit.DateTime;
        SettingsStore.GetMonthBounds(startDate, out periodStart, out periodEnd);
        periodLabel.Text = StringTable.GetString2(-1716773162) + periodStart.ToString(StringTable.GetString2(-1716773173)) + StringTable.GetString2(-1716773190) + periodEnd.ToString(StringTable.GetString2(-1716773173));
    }
    private bool ValidatePeriod()
    {
        System.DateTime fromDate, toDate; bool isValid = false;

        // fromDate and toDate keep the raw editor values, so the range check ignores the
        // end-of-day shift applied to endDate.
        fromDate = fromDateEdit.DateTime; toDate = toDateEdit.DateTime;

        // These fields are read again in PrepareData, which applies the same end-of-day push.
        startDate = fromDateEdit.DateTime;
        endDate = toDateEdit.DateTime;

        UpdatePeriod();

        // A toDate at midnight becomes 23:59:59.999 on the same day.
        endDate = endDate.AddDays(1).AddMilliseconds(-1);

        // Passes only when both ends are on or after periodStart and the end is on or before
        // periodEnd; otherwise a warning shows the period text and false makes the calling handler
        // return.
        if (periodStart <= fromDate && periodStart <= toDate && toDate <= periodEnd)
        {
            isValid = true;
        }
        else
        {
            MessageBox.Show(StringTable.GetString2(-1716773202) + periodLabel.Text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            isValid = false;
        }

        return isValid;
    }
    /// <summary>
    /// Adds the code-range clause only when both lookups show text; with either one blank the query
    /// has no code condition, though LoadLedger still binds both code parameters.
    /// </summary>
    private string GetCodeFilter()
    {
        string filter = string.Empty;
        if (!fromCodeLookUp.Text.Trim().Equals(string.Empty) && !toCodeLookUp.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716836804);
        }

        return filter;
    }
    /// <summary>
    /// Adds the type clause only when the combo shows text; the type parameter is bound either way.
    /// </summary>
    private string GetTypeFilter()
    {
        string filter = string.Empty;
        if (!typeCombo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1717272644);
        }
        return filter;
    }
    /// <summary>
    /// Runs two queries and merges them: one opening row per fetched code, then the movement rows,
    /// then a running balance over a sorted view. The filter methods are called again for every
    /// place they are spliced into the SQL, giving the same fragment each time.
    /// </summary>
    private void LoadLedger()
    {
        System.Data.DataRow openingRow, movementRow, resultRow; decimal debit, balance, credit, openingBalance; string sql = string.Empty; string code; System.Data.DataTable table; string name;
        System.Collections.Generic.Dictionary<string, string> accountNames = new System.Collections.Generic.Dictionary<string, string>();

        // Three aliased field expressions spliced into both queries; firstField joins two alias
        // entries around a separator string.
        string firstField = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691));
        string secondField = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
        string thirdField = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920));

        CreateTables();

        sql = StringTable.GetString2(-1717272689) + GetCodeFilter() + StringTable.GetString2(-1717272974) + firstField + StringTable.GetString2(-1716881181) + GetCodeFilter() + StringTable.GetString2(-1717274237) + secondField + StringTable.GetString2(-1716881181) + GetCodeFilter() + StringTable.GetString2(-1717274458) + thirdField + StringTable.GetString2(-1716881181) + GetCodeFilter() + StringTable.GetString2(-1717273663) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181) + GetCodeFilter() + StringTable.GetString2(-1717273869) + GetCodeFilter() + StringTable.GetString2(-1717287461) + GetCodeFilter() + StringTable.GetString2(-1717287768) + GetTypeFilter() + StringTable.GetString2(-1717287892);

        database.Prepare(sql);
        // The first query is bound to periodStart and startDate, not to endDate, plus both code
        // bounds and the type value.
        database.AddParameter(StringTable.GetString2(-1716939436), periodStart);
        database.AddParameter(StringTable.GetString2(-1716755217), startDate);
        database.AddParameter(StringTable.GetString2(-1716880520), fromCodeLookUp.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880534), toCodeLookUp.EditValue);
        database.AddParameter(StringTable.GetString2(-1717278553), typeCombo.EditValue);

        table = null;

        // A nonzero return from Fill ends the whole ledger load, so no result table is
        // added and the report then gets only the header.
        if (database.Fill(StringTable.GetString2(-1716773023), ref table, true) > 0) { return; }

        openingBalance = 0; debit = 0; credit = 0; balance = 0; code = string.Empty; name = string.Empty;

        // Each fetched row becomes an opening row with zero debit and credit, the date set to
        // startDate, the kind column set to the opening marker and the balance column holding the
        // fetched figure. accountNames keeps the last name seen per code.
        foreach (System.Data.DataRow sourceRow in table.Rows)
        {
            code = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716707029)]); name = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716836780)]); openingBalance = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716834441)]);
            accountNames[code] = name;
            openingRow = workTable.NewRow(); openingRow[StringTable.GetString2(-1716707029)] = code; openingRow[StringTable.GetString2(-1716733415)] = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716733415)]); openingRow[StringTable.GetString2(-1716836780)] = name; openingRow[StringTable.GetString2(-1716764777)] = 0; openingRow[StringTable.GetString2(-1716773040)] = string.Empty; openingRow[StringTable.GetString2(-1716777468)] = startDate; openingRow[StringTable.GetString2(-1716778506)] = StringTable.GetString2(-1716774219); openingRow[StringTable.GetString2(-1716778523)] = 0; openingRow[StringTable.GetString2(-1716778519)] = 0; openingRow[StringTable.GetString2(-1716775270)] = openingBalance; openingRow[StringTable.GetString2(-1716836793)] = string.Empty; workTable.Rows.Add(openingRow);
        }

        sql = StringTable.GetString2(-1717286918) + firstField + StringTable.GetString2(-1716881181) + GetCodeFilter() + StringTable.GetString2(-1717287247) + secondField + StringTable.GetString2(-1716881181) + GetCodeFilter() + StringTable.GetString2(-1717288559) + thirdField + StringTable.GetString2(-1716881181) + GetCodeFilter() + StringTable.GetString2(-1717288845) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181) + GetCodeFilter() + StringTable.GetString2(-1717288072) + GetCodeFilter() + StringTable.GetString2(-1717288446) + GetCodeFilter() + StringTable.GetString2(-1717285708) + GetCodeFilter() + StringTable.GetString2(-1717285056) + GetCodeFilter() + StringTable.GetString2(-1717286418) + GetTypeFilter() + StringTable.GetString2(-1717286559);

        database.Prepare(sql);
        // The second query uses startDate and endDate, the chosen range itself; endDate was pushed
        // to the last millisecond of its day by PrepareData.
        database.AddParameter(StringTable.GetString2(-1716775259), startDate);
        database.AddParameter(StringTable.GetString2(-1716775256), endDate);
        database.AddParameter(StringTable.GetString2(-1716880520), fromCodeLookUp.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880534), toCodeLookUp.EditValue);
        database.AddParameter(StringTable.GetString2(-1717278553), typeCombo.EditValue);

        table = null;

        // A nonzero Fill here also leaves without adding a table, with the opening rows already
        // built in workTable.
        if (database.Fill(StringTable.GetString2(-1716773023), ref table, true) > 0) { return; }
        // Movement rows carry their own date, kind, debit and credit; their balance column stays 0
        // until the running pass below.
        foreach (System.Data.DataRow sourceRow in table.Rows)
        {
            code = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716707029)]); debit = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716778523)]); credit = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716778519)]);
            if (!accountNames.TryGetValue(code, out name)) { name = string.Empty; }
            // The name assigned here is the one read for this row's code in the opening loop.
            movementRow = workTable.NewRow(); movementRow[StringTable.GetString2(-1716707029)] = code; movementRow[StringTable.GetString2(-1716733415)] = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716733415)]); movementRow[StringTable.GetString2(-1716836780)] = name; movementRow[StringTable.GetString2(-1716764777)] = 0; movementRow[StringTable.GetString2(-1716773040)] = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716773040)]); movementRow[StringTable.GetString2(-1716777468)] = BeepPlayer.ToDateValue(sourceRow[StringTable.GetString2(-1716777468)]); movementRow[StringTable.GetString2(-1716778506)] = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716778506)]); movementRow[StringTable.GetString2(-1716778523)] = debit; movementRow[StringTable.GetString2(-1716778519)] = credit; movementRow[StringTable.GetString2(-1716775270)] = 0; movementRow[StringTable.GetString2(-1716836793)] = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716836793)]); workTable.Rows.Add(movementRow);
        }

        // The view sorts workTable by the string-table sort expression; the loop only reads
        // through it.
        System.Data.DataView sortedView = new System.Data.DataView(workTable);
        sortedView.AllowEdit = true;
        sortedView.Sort = StringTable.GetString2(-1716832743);

        {
            {
                string currentCode = string.Empty;
                {
                    string previousCode = string.Empty; balance = 0;

                    // The running balance relies on the sort keeping each code's rows together: a
                    // new code resets balance to 0, an opening row replaces it with its stored
                    // figure, then a positive debit is added or else a positive credit subtracted.
                    // Example: opening 100, debit 50 gives 150, credit 30 gives 120. When both
                    // amounts are positive only the debit counts.
                    foreach (System.Data.DataRowView viewRow in sortedView)
                    {
                        currentCode = BeepPlayer.ToText(viewRow[StringTable.GetString2(-1716707029)]); string rowKind = BeepPlayer.ToText(viewRow[StringTable.GetString2(-1716778506)]); debit = 0; credit = 0; debit = BeepPlayer.ToDecimal(viewRow[StringTable.GetString2(-1716778523)]); credit = BeepPlayer.ToDecimal(viewRow[StringTable.GetString2(-1716778519)]);
                        
                        if (!currentCode.Equals(previousCode)) { balance = 0; previousCode = currentCode; }
                        
                        if (rowKind.Equals(StringTable.GetString2(-1716774219))) { balance = BeepPlayer.ToDecimal(viewRow[StringTable.GetString2(-1716775270)]); }
                        
                        if (debit > 0) { balance += debit; }
                        
                        else if (credit > 0) { balance -= credit; }

                        // Every view row, opening or movement, is written with the balance reached
                        // after that row.
                        resultRow = resultTable.NewRow(); resultRow[StringTable.GetString2(-1716707029)] = currentCode; resultRow[StringTable.GetString2(-1716733415)] = BeepPlayer.ToText(viewRow[StringTable.GetString2(-1716733415)]); resultRow[StringTable.GetString2(-1716836780)] = BeepPlayer.ToText(viewRow[StringTable.GetString2(-1716836780)]); resultRow[StringTable.GetString2(-1716764777)] = 0; resultRow[StringTable.GetString2(-1716773040)] = BeepPlayer.ToText(viewRow[StringTable.GetString2(-1716773040)]); resultRow[StringTable.GetString2(-1716777468)] = BeepPlayer.ToDateValue(viewRow[StringTable.GetString2(-1716777468)]); resultRow[StringTable.GetString2(-1716778506)] = BeepPlayer.ToText(viewRow[StringTable.GetString2(-1716778506)]); resultRow[StringTable.GetString2(-1716778523)] = debit; resultRow[StringTable.GetString2(-1716778519)] = credit; resultRow[StringTable.GetString2(-1716775270)] = balance; resultRow[StringTable.GetString2(-1716836793)] = BeepPlayer.ToText(viewRow[StringTable.GetString2(-1716836793)]); resultTable.Rows.Add(resultRow);
                    }

                    workTable = null;

                    // Only resultTable joins reportData; adding it again on later requests works
                    // because PrepareData clears the tables and CreateTables makes a new
                    // resultTable.
                    reportData.Tables.Add(resultTable);
                }
            }
        }
    }
    /// <summary>
    /// The title comes from Settings2.HeaderTitle when IsHighlighted is set, else from a stored
    /// setting. The custom path sets three header lines while the stored-setting path sets four
    /// values, and then two more settings and the period text are added.
    /// </summary>
    private void LoadHeader()
    {
        System.Data.DataTable headerTable = null; ReportRowTable header = new ReportRowTable();

        // Uses startDate and endDate as PrepareData left them, so endDate carries the end-of-day
        // time; what shows depends on the format string.
        string periodText = StringTable.GetString2(-1716755285) + startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + endDate.ToString(StringTable.GetString2(-1716523078));

        if (Settings2.IsHighlighted) { header.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle); }

        else { header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339))); }

        if (Settings2.UseCustomHeader)
        {
            header.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            header.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            header.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }

        else
        {
            header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458))); header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467))); header.SetValue(StringTable.GetString2(-1716754485), periodText);

        headerTable = header.GetTable();
        reportData.Tables.Add(headerTable);
    }
    /// <summary>
    /// Expects ValidatePeriod to have run first, since LoadLedger binds periodStart, which only
    /// UpdatePeriod sets. Ledger rows are loaded for one report title only; any other title gets
    /// the header table alone.
    /// </summary>
    private void PrepareData(string reportTitle)
    {
        // endDate is read again here with the same end-of-day shift made in ValidatePeriod, so the
        // ledger query includes rows stamped later on the last day.
        startDate = fromDateEdit.DateTime;
        endDate = toDateEdit.DateTime.AddDays(1).AddMilliseconds(-1);

        // The tables added below become the only ones in reportData, so repeated requests never
        // stack copies.
        reportData.Tables.Clear();

        if (reportTitle == StringTable.GetString2(-1717286601)) { LoadLedger(); }

        LoadHeader();
    }
    private void ReportForm4_Load(object sender, EventArgs e)
    {
        InitializeForm();
    }
    /// <summary>
    /// After the lookup is filled, the to-code copies the from-code, so the range starts as a
    /// single code.
    /// </summary>
    private void fromCodeButton_Click(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(fromCodeLookUp); toCodeLookUp.EditValue = fromCodeLookUp.EditValue;
    }
    /// <summary>
    /// Any change to the from-code resets the to-code to match; the to-code must be chosen
    /// afterwards to widen the range.
    /// </summary>
    private void fromCodeLookUp_EditValueChanged(object sender, EventArgs e)
    {
        toCodeLookUp.EditValue = fromCodeLookUp.EditValue;
    }
    private void toCodeButton_Click(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(toCodeLookUp);
    }
    /// <summary>
    /// Keeps periodLabel and the period bounds in step with the from-date as it is edited.
    /// </summary>
    private void fromDateEdit_EditValueChanged(object sender, EventArgs e)
    {
        UpdatePeriod();
    }
    private void ReportPicker_CloseRequested(object sender, EventArgs e)
    {
        Close();
    }
    /// <summary>
    /// Each picker request validates the range first and returns after the warning if it fails;
    /// otherwise it reads the layout path, rebuilds reportData for the selected title and opens the
    /// designer with it.
    /// </summary>
    private void ReportPicker_DesignRequested(object sender, EventArgs e)
    {
        if (!ValidatePeriod()) {  return; }

        string filePath = reportPicker.GetFullFilePath(); PrepareData(reportPicker.GetSelectedTitle()); ReportActions.OpenReportForm(filePath, reportData);
    }
    /// <summary>
    /// Same sequence as the design request, ending in a print.
    /// </summary>
    private void ReportPicker_PrintRequested(object sender, EventArgs e)
    {
        if (!ValidatePeriod()) {  return; }

        string filePath = reportPicker.GetFullFilePath(); PrepareData(reportPicker.GetSelectedTitle()); ReportActions.PrintReport(filePath, reportData);
    }
    /// <summary>
    /// Same sequence, ending in a preview.
    /// </summary>
    private void ReportPicker_ReportRequested(object sender, EventArgs e)
    {
        if (!ValidatePeriod()) {  return; }

        string filePath = reportPicker.GetFullFilePath(); PrepareData(reportPicker.GetSelectedTitle()); ReportActions.PreviewReport(filePath, reportData);
    }
    #endregion

    #region Designer
    /// <summary>
    /// Releases the designer-created components, such as the image collection, before the base
    /// form's cleanup.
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
    /// Creates the filter controls inside filterGroup and the picker beside it, and wires the
    /// from-date, from-code, button, picker and Load events to the handlers above; the picker's
    /// connection, user code and base path set here are replaced in InitializeForm.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm4));
        filterGroup = new System.Windows.Forms.GroupBox();
        typeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        toDateEdit = new DevExpress.XtraEditors.DateEdit();
        periodLabel = new DevExpress.XtraEditors.LabelControl();
        fromDateEdit = new DevExpress.XtraEditors.DateEdit();
        fromDateLabel = new DevExpress.XtraEditors.LabelControl();
        toDateLabel = new DevExpress.XtraEditors.LabelControl();
        toCodeLabel = new DevExpress.XtraEditors.LabelControl();
        toCodeButton = new DevExpress.XtraEditors.SimpleButton();
        toCodeLookUp = new DevExpress.XtraEditors.LookUpEdit();
        fromCodeButton = new DevExpress.XtraEditors.SimpleButton();
        fromCodeLookUp = new DevExpress.XtraEditors.LookUpEdit();
        codeLabel = new DevExpress.XtraEditors.LabelControl();
        images = new DevExpress.Utils.ImageCollection(components);
        reportPicker = new ReportPickerControl();
        typeLabel = new DevExpress.XtraEditors.LabelControl();
        filterGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)typeCombo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)toDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)toDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)fromDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)fromDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)toCodeLookUp.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)fromCodeLookUp.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)images).BeginInit();
        SuspendLayout();

        filterGroup.Controls.Add(typeLabel);
        filterGroup.Controls.Add(typeCombo);
        filterGroup.Controls.Add(toDateEdit);
        filterGroup.Controls.Add(periodLabel);
        filterGroup.Controls.Add(fromDateEdit);
        filterGroup.Controls.Add(fromDateLabel);
        filterGroup.Controls.Add(toDateLabel);
        filterGroup.Controls.Add(toCodeLabel);
        filterGroup.Controls.Add(toCodeButton);
        filterGroup.Controls.Add(toCodeLookUp);
        filterGroup.Controls.Add(fromCodeButton);
        filterGroup.Controls.Add(fromCodeLookUp);
        filterGroup.Controls.Add(codeLabel);
        filterGroup.Location = new System.Drawing.Point(12, 13);
        filterGroup.Name = StringTable.GetString2(-1716886388);
        filterGroup.Size = new System.Drawing.Size(435, 313);
        filterGroup.TabIndex = 0;
        filterGroup.TabStop = false;

        typeCombo.Location = new System.Drawing.Point(80, 121);
        typeCombo.Name = StringTable.GetString2(-1716550379);
        typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        typeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        typeCombo.Properties.ValidateOnEnterKey = true;
        typeCombo.Size = new System.Drawing.Size(123, 20);
        typeCombo.TabIndex = 91;

        toDateEdit.EditValue = null;
        toDateEdit.Location = new System.Drawing.Point(271, 26);
        toDateEdit.Name = StringTable.GetString2(-1716754649);
        toDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        toDateEdit.Properties.ValidateOnEnterKey = true;
        toDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        toDateEdit.Size = new System.Drawing.Size(123, 20);
        toDateEdit.TabIndex = 3;

        periodLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        periodLabel.Location = new System.Drawing.Point(80, 52);
        periodLabel.Name = StringTable.GetString2(-1716754621);
        periodLabel.Size = new System.Drawing.Size(343, 13);
        periodLabel.TabIndex = 4;
        periodLabel.Text = StringTable.GetString2(-1716780676);

        fromDateEdit.EditValue = null;
        fromDateEdit.Location = new System.Drawing.Point(80, 26);
        fromDateEdit.Name = StringTable.GetString2(-1716754667);
        fromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        fromDateEdit.Properties.ValidateOnEnterKey = true;
        fromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        fromDateEdit.Size = new System.Drawing.Size(123, 20);
        fromDateEdit.TabIndex = 1;
        fromDateEdit.EditValueChanged += new System.EventHandler(fromDateEdit_EditValueChanged);

        fromDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        fromDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        fromDateLabel.Location = new System.Drawing.Point(7, 29);
        fromDateLabel.Name = StringTable.GetString2(-1716773755);
        fromDateLabel.Size = new System.Drawing.Size(70, 13);
        fromDateLabel.TabIndex = 0;
        fromDateLabel.Text = StringTable.GetString2(-1716754566);

        toDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        toDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        toDateLabel.Location = new System.Drawing.Point(234, 29);
        toDateLabel.Name = StringTable.GetString2(-1716773710);
        toDateLabel.Size = new System.Drawing.Size(34, 13);
        toDateLabel.TabIndex = 2;
        toDateLabel.Text = StringTable.GetString2(-1716754595);

        toCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        toCodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        toCodeLabel.Location = new System.Drawing.Point(234, 88);
        toCodeLabel.Name = StringTable.GetString2(-1716773465);
        toCodeLabel.Size = new System.Drawing.Size(34, 13);
        toCodeLabel.TabIndex = 8;
        toCodeLabel.Text = StringTable.GetString2(-1716754595);

        toCodeButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716855295));
        toCodeButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        toCodeButton.Location = new System.Drawing.Point(397, 84);
        toCodeButton.Name = StringTable.GetString2(-1716856326);
        toCodeButton.Size = new System.Drawing.Size(26, 23);
        toCodeButton.TabIndex = 10;
        toCodeButton.Click += new System.EventHandler(toCodeButton_Click);

        toCodeLookUp.Location = new System.Drawing.Point(271, 85);
        toCodeLookUp.Name = StringTable.GetString2(-1716863845);
        toCodeLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        toCodeLookUp.Properties.NullText = string.Empty;
        toCodeLookUp.Size = new System.Drawing.Size(123, 20);
        toCodeLookUp.TabIndex = 9;

        fromCodeButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716918940));
        fromCodeButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        fromCodeButton.Location = new System.Drawing.Point(206, 84);
        fromCodeButton.Name = StringTable.GetString2(-1716918947);
        fromCodeButton.Size = new System.Drawing.Size(26, 23);
        fromCodeButton.TabIndex = 7;
        fromCodeButton.Click += new System.EventHandler(fromCodeButton_Click);

        fromCodeLookUp.Location = new System.Drawing.Point(80, 85);
        fromCodeLookUp.Name = StringTable.GetString2(-1716918964);
        fromCodeLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        fromCodeLookUp.Properties.NullText = string.Empty;
        fromCodeLookUp.Size = new System.Drawing.Size(123, 20);
        fromCodeLookUp.TabIndex = 6;
        fromCodeLookUp.EditValueChanged += new System.EventHandler(fromCodeLookUp_EditValueChanged);

        codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        codeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        codeLabel.Location = new System.Drawing.Point(7, 89);
        codeLabel.Name = StringTable.GetString2(-1716764885);
        codeLabel.Size = new System.Drawing.Size(70, 13);
        codeLabel.TabIndex = 5;
        codeLabel.Text = StringTable.GetString2(-1716759469);

        images.ImageSize = new System.Drawing.Size(32, 32);
        images.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
        images.Images.SetKeyName(0, StringTable.GetString2(-1716893543));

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
        reportPicker.TabIndex = 119;
        reportPicker.AddReportRequested(new System.EventHandler(ReportPicker_ReportRequested));
        reportPicker.AddPrintRequested(new System.EventHandler(ReportPicker_PrintRequested));
        reportPicker.AddDesignRequested(new System.EventHandler(ReportPicker_DesignRequested));
        reportPicker.AddCloseRequested(new System.EventHandler(ReportPicker_CloseRequested));

        typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        typeLabel.Location = new System.Drawing.Point(18, 117);
        typeLabel.Name = StringTable.GetString2(-1716773791);
        typeLabel.Size = new System.Drawing.Size(59, 28);
        typeLabel.TabIndex = 92;
        typeLabel.Text = StringTable.GetString2(-1717278610);

        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(792, 351);
        Controls.Add(reportPicker);
        Controls.Add(filterGroup);
        Name = StringTable.GetString2(-1717286624);
        Text = StringTable.GetString2(-1717286653);
        Load += new System.EventHandler(ReportForm4_Load);
        filterGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)typeCombo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)toDateEdit.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)toDateEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)fromDateEdit.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)fromDateEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)toCodeLookUp.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)fromCodeLookUp.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)images).EndInit();
        ResumeLayout(false);
    }
    #endregion
}
