/*
 * A filter form whose visible controls depend on a report type passed to the constructor; it turns
 * the user's choices into a parameterized database query and hands the results to a report picker
 * action. The constructor lays out the controls, then ConfigureForReportType shows or hides groups
 * of them; the Load event then runs InitializeFilters, which fills the combos, sets the default
 * month range and sets up the picker. When the picker asks for a preview, print or design,
 * PrepareReportData reads the dates and runs one loader chosen by the selected report title. It
 * then adds a header table, and the filled reportData DataSet goes to ReportActions. Every loader
 * shares the one database helper, reportData and the date fields, and it builds its SQL from fixed
 * fragments plus BuildFilterClause.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Drawing;
using HtmlRenderer;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Columns;
/// <summary>
/// The form is meant to be used in the order constructor, then Load, then picker events: the
/// loaders read values that InitializeFilters and ReadDateRange put in place.
/// </summary>
public sealed class ItemMovementReportForm : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// This DataSet is rebuilt on every report request: it is cleared and then holds one data
    /// table, if the load succeeds, followed by the header table. The same object is passed to
    /// ReportActions each time.
    /// </summary>
    private System.Data.DataSet reportData = new System.Data.DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// Each query on this helper follows the same sequence of Prepare, AddParameter calls and Fill.
    /// A nested lookup in LoadCostReportByLookup calls Prepare again, so the outer query must
    /// already be filled before the loop starts.
    /// </summary>
    private PostgresAccess database;
    private LookupService lookupService;
    private Bootstrapper bootstrapper, secondBootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// These start as the current month in InitializeFilters and are overwritten from the date
    /// editors by ReadDateRange before every load. They are used both as query parameters and in
    /// the header's period text.
    /// </summary>
    private System.DateTime dateFrom, dateTo;
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    /// <summary>
    /// This is set to a default in the constructor, may be replaced by ConfigureForReportType, and
    /// is only passed on to the picker in InitializeFilters. Because of that it must be final
    /// before the Load event fires.
    /// </summary>
    private string userCode = string.Empty;
    /// <summary>
    /// This is compared by value against alias entries in ConfigureForReportType and
    /// BuildFilterClause. A value that matches none of them leaves the designer's control layout in
    /// place and adds no type-specific filter fragments.
    /// </summary>
    private string selectedReportType = string.Empty;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl labelGroup;
    private DevExpress.XtraEditors.ComboBoxEdit comboGroup;
    private System.Windows.Forms.GroupBox groupFilters;
    private DevExpress.XtraEditors.DateEdit dateEditTo;
    private DevExpress.XtraEditors.DateEdit dateEditFrom;
    private DevExpress.XtraEditors.LabelControl labelDateFrom;
    private DevExpress.XtraEditors.LabelControl labelDateTo;
    private DevExpress.XtraEditors.LabelControl labelCodeFrom;
    private DevExpress.XtraEditors.TextEdit textCodeFrom;
    private DevExpress.XtraEditors.SimpleButton buttonCodeFrom;
    private DevExpress.XtraEditors.SimpleButton buttonCodeTo;
    private DevExpress.XtraEditors.LabelControl labelCodeTo;
    private DevExpress.XtraEditors.TextEdit textCodeTo;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.LabelControl labelSubGroup;
    private DevExpress.XtraEditors.ComboBoxEdit comboSubGroup;
    private ReportPickerControl reportPicker;
    private DevExpress.XtraEditors.LabelControl labelDirection;
    private DevExpress.XtraEditors.ComboBoxEdit comboDirection;
    private DevExpress.XtraEditors.LabelControl labelFilterB;
    private DevExpress.XtraEditors.ComboBoxEdit comboFilterB;
    private DevExpress.XtraEditors.LabelControl labelFilterA;
    private DevExpress.XtraEditors.ComboBoxEdit comboFilterA;
    private DevExpress.XtraEditors.SimpleButton buttonAccountTo;
    private DevExpress.XtraEditors.LabelControl labelAccountTo;
    private DevExpress.XtraEditors.TextEdit textAccountTo;
    private DevExpress.XtraEditors.SimpleButton buttonAccountFrom;
    private DevExpress.XtraEditors.TextEdit textAccountFrom;
    private DevExpress.XtraEditors.LabelControl labelAccountFrom;
    /// <summary>
    /// InitializeComponent has to run first, because ConfigureForReportType and the field setup
    /// below touch controls that it creates.
    /// </summary>
    public ItemMovementReportForm(string reportType) {
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        secondBootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        reportActions = new ReportActions();
        selectedReportType = reportType;
        // This default userCode applies only when the report type matches no branch in
        // ConfigureForReportType; every matching branch overwrites it.
        userCode = StringTable.GetString2(-1717208039);
        sqliteDatabase.Connect();
        // This runs before the form is shown, so control visibility and userCode are settled
        // before the Load handler reads userCode.
        ConfigureForReportType();
    }
    /// <summary>
    /// The branches are checked in order and the first match returns, so at most one branch
    /// applies. The designer starts with the account and filter A/B controls hidden and the
    /// direction and subgroup controls visible. Each branch changes only the controls it names, and
    /// the rest keep their designer state.
    /// </summary>
    private void ConfigureForReportType() {
        // The first two branches set the same visibility and differ only in the window text, the
        // form name and userCode.
        if (selectedReportType.Equals(LocaleAliasTable.AliasGroup15Primary)) {
            Text = StringTable.GetString2(-1717208052);
            Name = StringTable.GetString2(-1717207069);
            userCode = StringTable.GetString2(-1717208039);
            labelSubGroup.Visible = false;
            comboSubGroup.Visible = false;
            labelDirection.Visible = false;
            comboDirection.Visible = false;
            labelFilterA.Visible = true;
            comboFilterA.Visible = true;
            labelFilterB.Visible = true;
            comboFilterB.Visible = true;
            return;
        }
        if (selectedReportType.Equals(LocaleAliasTable.AliasGroup16Primary)) {
            Text = StringTable.GetString2(-1717207075);
            Name = StringTable.GetString2(-1717207117);
            userCode = StringTable.GetString2(-1717207124);
            labelSubGroup.Visible = false;
            comboSubGroup.Visible = false;
            labelDirection.Visible = false;
            comboDirection.Visible = false;
            labelFilterA.Visible = true;
            comboFilterA.Visible = true;
            labelFilterB.Visible = true;
            comboFilterB.Visible = true;
            return;
        }
        // This third type is the only one that hides the code range and shows the account range
        // and the direction combo. It matches BuildFilterClause, which adds direction and account
        // fragments only for this type and adds nothing for the code range here.
        if (selectedReportType.Equals(StringTable.GetString2(-1716991272))) {
            Text = StringTable.GetString2(-1717207137);
            Name = StringTable.GetString2(-1717207179);
            userCode = StringTable.GetString2(-1717207186);
            labelCodeFrom.Visible = false;
            labelCodeTo.Visible = false;
            textCodeFrom.Visible = false;
            textCodeTo.Visible = false;
            buttonCodeFrom.Visible = false;
            buttonCodeTo.Visible = false;
            labelSubGroup.Visible = false;
            comboSubGroup.Visible = false;
            labelDirection.Visible = true;
            comboDirection.Visible = true;
            labelFilterA.Visible = true;
            comboFilterA.Visible = true;
            labelFilterB.Visible = true;
            comboFilterB.Visible = true;
            labelAccountFrom.Visible = true;
            labelAccountTo.Visible = true;
            textAccountFrom.Visible = true;
            textAccountTo.Visible = true;
            buttonAccountFrom.Visible = true;
            buttonAccountTo.Visible = true;
            return;
        }
        // Here the subgroup combo keeps its designer visibility. This is the only type for which
        // BuildFilterClause adds a subgroup fragment and for which InitializeFilters can enable
        // the group combos.
        if (selectedReportType.Equals(LocaleAliasTable.AliasGroup01Primary)) {
            Text = StringTable.GetString2(-1717207215);
            Name = StringTable.GetString2(-1717207243);
            userCode = StringTable.GetString2(-1717207252);
            labelDirection.Visible = false;
            comboDirection.Visible = false;
            labelFilterA.Visible = true;
            comboFilterA.Visible = true;
            labelFilterB.Visible = true;
            comboFilterB.Visible = true;
            return;
        }
    }
    /// <summary>
    /// Runs from the Load event, after ConfigureForReportType, so it can use the final userCode.
    /// </summary>
    private void InitializeFilters() {
        // Both dates start at midnight on the first of the current month.
        dateFrom = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        dateTo = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        // Adding one month and then subtracting one millisecond gives the last instant of the
        // month, 23:59:59.999 on its final day. AddMonths also rolls December into January of the
        // next year.
        dateTo = dateTo.AddMonths(1).AddMilliseconds(-1);
        dateEditFrom.EditValue = dateFrom;
        dateEditTo.EditValue = dateTo;
        lookupService.FillComboWithEnable(comboGroup, true);
        lookupService.FillComboWithEnable(comboSubGroup, true);
        // A blank item is added after the lookup items so the user can clear the choice. An empty
        // Text makes BuildFilterClause skip the group and subgroup fragments.
        comboGroup.Properties.Items.Add(string.Empty);
        comboSubGroup.Properties.Items.Add(string.Empty);
        string connectionString = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + StringTable.GetString2(-1717235768);
        // The picker gets its connection string, user code, base path, flags and extension first,
        // and RefreshItems runs last, so the item list is loaded with those settings.
        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(userCode);
        reportPicker.SetBasePath(basePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();
        // Only the first two options add a direction fragment in BuildFilterClause. The default
        // set here is the third option, so by default no direction filter applies.
        comboDirection.Properties.Items.Clear();
        comboDirection.Properties.Items.Add(StringTable.GetString2(-1716733332));
        comboDirection.Properties.Items.Add(StringTable.GetString2(-1716733376));
        comboDirection.Properties.Items.Add(StringTable.GetString2(-1716737851));
        comboDirection.EditValue = StringTable.GetString2(-1716737851);
        // Either condition turns off design and add/remove. Both checks come after the earlier
        // calls that enabled them, so they win.
        if (!Settings2.ShowFooter) {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted) {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        reportPicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        // The picker is kept between the reference and default sizes from Settings2. The filter
        // group then takes the picker's height plus 8 pixels so the two line up.
        reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        groupFilters.Height = reportPicker.Height + 8;
        // This only sets Enabled to true, and only in central mode for the alias-group-01 report
        // type. Nothing in this form sets these combos' Enabled to false.
        if( Settings2.CurrentAppMode == Settings2.AppMode.Central && selectedReportType.Equals(LocaleAliasTable.AliasGroup01Primary)){
            comboGroup.Enabled = true;
            comboSubGroup.Enabled = true;
        }
        // Filters A and B apply to every report type in BuildFilterClause whenever their Text is
        // not blank.
        lookupService.FillDescriptionCombo(comboFilterA);
        lookupService.FillCategoryCombo(comboFilterB);
    }
    /// <summary>
    /// Called first in PrepareReportData, so the query parameters and the header period always use
    /// what the editors show at the moment of the request.
    /// </summary>
    private void ReadDateRange() {
        dateFrom = dateEditFrom.DateTime;
        dateTo = dateEditTo.DateTime;
    }
    /// <summary>
    /// The SQL is built from fixed fragments, an alias entry and the filter clause. Control values
    /// are not joined into the text here; they reach the query through the AddParameter calls in
    /// LoadQuery.
    /// </summary>
    private string BuildSummaryQuery() {
        string query = StringTable.GetString2(-1717207265) +
        LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778806)) +
		StringTable.GetString2(-1716881181) +
         BuildFilterClause() +
		StringTable.GetString2(-1717208666);
        return query;
    }
    private string BuildTopItemsQuery() {
        // The configured number of decimal places is joined into the SQL as text, so a change to
        // Settings2.DecimalPlaces changes the query itself. The same alias entry appears twice
        // around the middle fragment.
        string query = StringTable.GetString2(-1717208129)
                + Settings2.DecimalPlaces.ToString() +
                StringTable.GetString2(-1717221947)

        + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778858)) +
		StringTable.GetString2(-1717222066) +
		LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778858)) +
		StringTable.GetString2(-1716881181) +
         BuildFilterClause() +
		StringTable.GetString2(-1717209080);
        return query;
    }
    /// <summary>
    /// This is the plainest query: one prefix, the filter clause and a closing fragment, which is
    /// the same closing fragment the cost loaders use.
    /// </summary>
    private string BuildDetailQuery() {
        string query = StringTable.GetString2(-1717222256) +
         BuildFilterClause() +
		StringTable.GetString2(-1717221526);

        return query;
    }
    /// <summary>
    /// Selects a loader by configuration mode. A mode that is neither Standard nor Extended loads
    /// no data table, so PrepareReportData adds only the header.
    /// </summary>
    private void LoadCostReport() {
        if(Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard) {
            LoadCostReportByLookup();
        } else if( Settings2.CurrentConfigMode == Settings2.ConfigMode.Extended ) {
            LoadCostReportFromRows();
        }
    }
    /// <summary>
    /// Runs the filtered movement query and then, for each source row, one more query keyed by that
    /// row's record id to work out its cost. A source with N rows therefore runs N+1 queries.
    /// </summary>
    private void LoadCostReportByLookup() {
        System.Data.DataTable resultTable;
        System.Data.DataRow newRow;
        string query = string.Empty;
        System.Data.DataTable lookupTable;
        int index;
        string recordId = string.Empty;
        reportData.Tables.Clear();
        decimal totalCost = 0, quantity = 0;
        string itemText = string.Empty, codeText = string.Empty, noteText = string.Empty, documentText = string.Empty, entityIdText = string.Empty, entityText = string.Empty, extraText1 = string.Empty, extraText2 = string.Empty, extraText3 = string.Empty;
        System.Data.DataTable sourceTable;
        decimal lineCost = 0, unitCost = 0, firstAmount = 0, secondAmount = 0;
        // The movement query is the prefix, the filter clause and two closing fragments, in that
        // order.
        query = StringTable.GetString2(-1717221582);
        query += BuildFilterClause();
        query += StringTable.GetString2(-1717222982);
        query += StringTable.GetString2(-1717221526);

        database.Prepare(query);
        // The same ten named parameters are bound in every loader, whether or not the filter
        // clause refers to them. The values come from EditValue, while BuildFilterClause decides
        // on the trimmed Text.
        database.AddParameter(StringTable.GetString2(-1716755217), dateFrom);
        database.AddParameter(StringTable.GetString2(-1716774203), dateTo);
        database.AddParameter(StringTable.GetString2(-1716880523), textCodeFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716706921), textCodeTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880609), comboGroup.EditValue);
        database.AddParameter(StringTable.GetString2(-1717223186), comboSubGroup.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840388), textAccountFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840403), textAccountTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716724928), comboFilterB.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840418), comboFilterA.EditValue);

        sourceTable = null;

        // A positive Fill result ends the load before any table is added. PrepareReportData
        // then still adds the header, so the report opens with no data table.
        if (database.Fill(StringTable.GetString2(-1716706046), ref sourceTable, true) > 0) {
            return;
        }

        // Both cost loaders give the result table the same name and columns in the same order, so
        // a report layout works in either configuration mode.
        resultTable = new System.Data.DataTable(StringTable.GetString2(-1716918340));
        resultTable.Columns.Add(StringTable.GetString2(-1717223206), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716708561), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716777468), typeof(System.DateTime));
        resultTable.Columns.Add(StringTable.GetString2(-1716729135), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716729181), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716988077), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1716988094), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1716988109), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1717223220), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716729196), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716726311), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1716778506), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716729163), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1717223238), typeof(System.String));

        foreach (System.Data.DataRow sourceRow in sourceTable.Rows) {
            // Only used as the key of the per-row cost lookup below; it is not copied into the
            // result table.
            recordId = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716732746)]);
            itemText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1717223206)]);
            codeText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716708561)]);
         
            System.DateTime movementDate = BeepPlayer.ToDateTime(sourceRow[StringTable.GetString2(-1716777468)]);
            noteText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729135)]);
            documentText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729181)]);
            firstAmount = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716988077)]);

            secondAmount = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716988094)]);
            quantity = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716988109)]);

            entityText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1717223220)]);
            entityIdText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729196)]);
            extraText1 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716778506)]);
            extraText2 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729163)]);
            // The third extra value is read from a source column whose key differs from the key of
            // the result column it is stored under below.
            extraText3 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716764765)]);
			
            // Reset for each row, so a row whose lookup returns nothing gets a cost of 0 instead
            // of the previous row's cost.
            totalCost = 0;
            // For a positive quantity, the cost is the price in the first lookup row times this
            // row's quantity. For example, a price of 2.50 and a quantity of 4 give 10.00. A
            // quantity of zero or less takes the summing branch below.
            if (quantity > 0) {
                query = StringTable.GetString2(-1717223254);
                database.Prepare(query);
                database.AddParameter(StringTable.GetString2(-1717223379), recordId);
                lookupTable = null;
                // A positive Fill result here leaves the whole method before reportData gets a
                // table, so rows already built are dropped and the report gets only the header.
                if (database.Fill(StringTable.GetString2(-1717223398), ref lookupTable, true) > 0) {
                    return;
                }
                if (lookupTable.Rows.Count > 0) {
                    totalCost = BeepPlayer.ToDecimal(lookupTable.Rows[0][StringTable.GetString2(-1716709309)]) * quantity;
                }
            } else {
                // For a quantity of zero or less, the cost is the sum of line quantity times unit
                // cost over every lookup row, not multiplied by this row's quantity. For example,
                // lines of 3 × 2.00 and 1 × 5.00 give 11.00.
                query = StringTable.GetString2(-1717223413);
                database.Prepare(query);
                database.AddParameter(StringTable.GetString2(-1717223379), recordId);
                lookupTable = null;
                if (database.Fill(StringTable.GetString2(-1717222555), ref lookupTable, true) > 0) {
                    return;
                }
                if (lookupTable.Rows.Count > 0) {
                    // The total starts from zero for every row.
                    totalCost = 0;
                    for (index = 0; index < lookupTable.Rows.Count; index++) {
                        unitCost = BeepPlayer.ToDecimal(lookupTable.Rows[index][StringTable.GetString2(-1716709309)]);
                        lineCost = BeepPlayer.ToDecimal(lookupTable.Rows[index][StringTable.GetString2(-1716709291)]) * unitCost;
                        totalCost = totalCost + lineCost;
                    }
                }
            }
            newRow = resultTable.NewRow();
            newRow[StringTable.GetString2(-1717223206)] = itemText;
            newRow[StringTable.GetString2(-1716708561)] = codeText;


            newRow[StringTable.GetString2(-1716777468)] = movementDate;
            newRow[StringTable.GetString2(-1716729135)] = noteText;
            newRow[StringTable.GetString2(-1716729181)] = documentText;
            newRow[StringTable.GetString2(-1716988077)] = firstAmount;
            newRow[StringTable.GetString2(-1716988094)] = secondAmount;
            newRow[StringTable.GetString2(-1716988109)] = quantity;
            newRow[StringTable.GetString2(-1717223220)] = entityText;
            newRow[StringTable.GetString2(-1716729196)] = entityIdText;
            newRow[StringTable.GetString2(-1716726311)] = totalCost;
            newRow[StringTable.GetString2(-1716778506)] = extraText1;
            newRow[StringTable.GetString2(-1716729163)] = extraText2;
            newRow[StringTable.GetString2(-1717223238)] = extraText3;
            resultTable.Rows.Add(newRow);
        }
        // The table is added only after every row has its cost, so a failing lookup partway
        // through adds nothing.
        reportData.Tables.Add(resultTable);
    }
    /// <summary>
    /// Gets each row's in and out cost from columns of the main query, so there is one query in
    /// total instead of a lookup per row. It keeps the same result schema as
    /// LoadCostReportByLookup.
    /// </summary>
    private void LoadCostReportFromRows() {
        System.Data.DataTable resultTable;
        System.Data.DataRow newRow;
        string query = string.Empty;
        reportData.Tables.Clear();
        decimal    quantity = 0, totalCost = 0;
        string itemText = string.Empty, codeText = string.Empty, noteText = string.Empty, documentText = string.Empty, entityText = string.Empty, entityIdText = string.Empty, extraText1 = string.Empty, extraText2 = string.Empty, extraText3 = string.Empty;
        System.Data.DataTable sourceTable;
        decimal firstAmount = 0, secondAmount = 0,   inCost = 0, outCost = 0;
        // This loader uses its own prefix with the shared closing fragment and does not append the
        // extra middle fragment that the lookup variant adds.
        query = StringTable.GetString2(-1717222571);
        query += BuildFilterClause();
        query += StringTable.GetString2(-1717221526);

        database.Prepare(query);
        database.AddParameter(StringTable.GetString2(-1716755217), dateFrom);
        database.AddParameter(StringTable.GetString2(-1716774203), dateTo);
        database.AddParameter(StringTable.GetString2(-1716880523), textCodeFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716706921), textCodeTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880609), comboGroup.EditValue);
        database.AddParameter(StringTable.GetString2(-1717223186), comboSubGroup.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840388), textAccountFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840403), textAccountTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716724928), comboFilterB.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840418), comboFilterA.EditValue);
        sourceTable = null;
        if (database.Fill(StringTable.GetString2(-1716706046), ref sourceTable, true) > 0) {
            return;
        }
        resultTable = new System.Data.DataTable(StringTable.GetString2(-1716918340));
        resultTable.Columns.Add(StringTable.GetString2(-1717223206), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716708561), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716777468), typeof(System.DateTime));
        resultTable.Columns.Add(StringTable.GetString2(-1716729135), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716729181), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716988077), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1716988094), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1716988109), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1717223220), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716729196), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716726311), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1716778506), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1716729163), typeof(System.String));
        resultTable.Columns.Add(StringTable.GetString2(-1717223238), typeof(System.String));
        foreach (System.Data.DataRow sourceRow in sourceTable.Rows) {
            BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716732746)]);
            itemText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1717223206)]);
            codeText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716708561)]);


            System.DateTime movementDate = BeepPlayer.ToDateTime(sourceRow[StringTable.GetString2(-1716777468)]);
            noteText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729135)]);
            documentText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729181)]);
            firstAmount = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716988077)]);


            secondAmount = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716988094)]);
            quantity = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716988109)]);

            entityText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1717223220)]);
            entityIdText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729196)]);
            inCost = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716729315)]);
            outCost = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1717219901)]);

            extraText1 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716778506)]);
            extraText2 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729163)]);
            extraText3 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716764765)]);
            
            // A positive quantity uses the in cost and anything else uses the out cost. A negative
            // quantity therefore gives a negative total: a quantity of -3 and an out cost of 4
            // give -12, and a quantity of zero gives 0.
            if (quantity > 0) {
                totalCost = inCost * quantity;
            } else {
                totalCost = outCost * quantity;
            }
			
            newRow = resultTable.NewRow();


            newRow[StringTable.GetString2(-1717223206)] = itemText;
            newRow[StringTable.GetString2(-1716708561)] = codeText;

            newRow[StringTable.GetString2(-1716777468)] = movementDate;
            newRow[StringTable.GetString2(-1716729135)] = noteText;
            newRow[StringTable.GetString2(-1716729181)] = documentText;
            newRow[StringTable.GetString2(-1716988077)] = firstAmount;


            newRow[StringTable.GetString2(-1716988094)] = secondAmount;
            newRow[StringTable.GetString2(-1716988109)] = quantity;
            newRow[StringTable.GetString2(-1717223220)] = entityText;
            newRow[StringTable.GetString2(-1716729196)] = entityIdText;
            newRow[StringTable.GetString2(-1716726311)] = totalCost;
            newRow[StringTable.GetString2(-1716778506)] = extraText1;
            newRow[StringTable.GetString2(-1716729163)] = extraText2;
            newRow[StringTable.GetString2(-1717223238)] = extraText3;
            resultTable.Rows.Add(newRow);
        }
        reportData.Tables.Add(resultTable);
    }
    /// <summary>
    /// Uses the same mode dispatch as LoadCostReport; any other mode leaves only the header table.
    /// </summary>
    private void LoadInOutReport() {
        if(Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard) {
            LoadInOutReportByPrice();
        } else if( Settings2.CurrentConfigMode == Settings2.ConfigMode.Extended ) {
            LoadInOutReportFromRows();
        }
    }
    /// <summary>
    /// Splits each movement into an out side and an in side by the sign of its quantity, with
    /// prices taken from one shared price column.
    /// </summary>
    private void LoadInOutReportByPrice() {

        string query = string.Empty;
        reportData.Tables.Clear();
        System.Data.DataTable resultTable;
        System.Data.DataRow newRow;
        decimal outPrice = 0, inPrice = 0, quantity = 0, outQuantity, inQuantity;
        System.Data.DataTable sourceTable;
        decimal outTotal = 0, inTotal = 0;
          outQuantity = inQuantity = 0;
        decimal negatedQuantity = 0;
        // The filter clause is joined into the query twice, so it applies in two parts of the
        // statement. Both copies use the same bound parameter values.
        query = StringTable.GetString2(-1717219916);

        query += BuildFilterClause();

        query += StringTable.GetString2(-1717220212);

        query += BuildFilterClause();
        
		query += StringTable.GetString2(-1717219512);
        database.Prepare(query);
        database.AddParameter(StringTable.GetString2(-1716755217), dateFrom);
        database.AddParameter(StringTable.GetString2(-1716774203), dateTo);
        database.AddParameter(StringTable.GetString2(-1716880523), textCodeFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716706921), textCodeTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880609), comboGroup.EditValue);
        database.AddParameter(StringTable.GetString2(-1717223186), comboSubGroup.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840388), textAccountFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840403), textAccountTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716724928), comboFilterB.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840418), comboFilterA.EditValue);
        sourceTable = null;
        if (database.Fill(StringTable.GetString2(-1716706046), ref sourceTable, true) > 0) {
            return;
        }
        // Seven columns: the date, then out and in quantity, out and in price, and out and in
        // total. LoadInOutReportFromRows builds the same schema.
        resultTable = new System.Data.DataTable(StringTable.GetString2(-1716918340));
        resultTable.Columns.Add(StringTable.GetString2(-1716777468), typeof(System.DateTime));
        resultTable.Columns.Add(StringTable.GetString2(-1717219689), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1717219705), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1717219704), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1717219719), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1717219733), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1717219769), typeof(System.Decimal));
        foreach (System.Data.DataRow sourceRow in sourceTable.Rows) {
            BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716732746)]);
            BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716553858)]);
           
            System.DateTime movementDate = BeepPlayer.ToDateTime(sourceRow[StringTable.GetString2(-1716777468)]);


            quantity = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716988109)]);
            // Both prices are read from the same source column. The side not used by the row is
            // set to zero in the branch below.
            outPrice = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716709309)]);
            inPrice = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716709309)]);
            // The out quantity comes from a different column than the quantity that chooses the
            // branch, and its sign is flipped.
            negatedQuantity = -BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716709291)]);
            // A negative quantity fills only the out side. For example, if the negated column
            // holds -5 and the price is 2, the out quantity is 5 and the out total 10. Zero and
            // positive quantities fill only the in side, using the quantity itself.
            if (quantity < 0) {
                outQuantity = negatedQuantity;
                inQuantity = 0;
                outTotal = outPrice * outQuantity;
                inTotal = 0;
                inPrice = 0;
            } else {
                inQuantity = quantity;
                outQuantity = 0;
                inTotal = inQuantity * inPrice;
                outTotal = 0;
                outPrice = 0;
            }
            newRow = resultTable.NewRow();
            newRow[StringTable.GetString2(-1716777468)] = movementDate;
            newRow[StringTable.GetString2(-1717219689)] = outQuantity;
            newRow[StringTable.GetString2(-1717219705)] = inQuantity;
            newRow[StringTable.GetString2(-1717219704)] = outPrice;
            newRow[StringTable.GetString2(-1717219719)] = inPrice;
            newRow[StringTable.GetString2(-1717219733)] = outTotal;
            newRow[StringTable.GetString2(-1717219769)] = inTotal;
            resultTable.Rows.Add(newRow);
        }
        reportData.Tables.Add(resultTable);
    }
    /// <summary>
    /// Uses separate out and in price columns from the main query. Unlike the price variant, the
    /// out quantity keeps its negative sign.
    /// </summary>
    private void LoadInOutReportFromRows() {
        System.Data.DataTable resultTable;
        System.Data.DataRow newRow;
        string query = string.Empty;
        reportData.Tables.Clear();
        decimal quantity = 0, outPrice = 0, inPrice = 0, outQuantity = 0, inQuantity = 0;
        System.Data.DataTable sourceTable;
        decimal outTotal = 0, inTotal = 0;


        query = StringTable.GetString2(-1717219788);

        query += BuildFilterClause();
        
		query += StringTable.GetString2(-1717221027);

        database.Prepare(query);
        database.AddParameter(StringTable.GetString2(-1716755217), dateFrom);
        database.AddParameter(StringTable.GetString2(-1716774203), dateTo);
        database.AddParameter(StringTable.GetString2(-1716880523), textCodeFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716706921), textCodeTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880609), comboGroup.EditValue);
        database.AddParameter(StringTable.GetString2(-1717223186), comboSubGroup.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840388), textAccountFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840403), textAccountTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716724928), comboFilterB.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840418), comboFilterA.EditValue);
        sourceTable = null;
        if (database.Fill(StringTable.GetString2(-1716706046), ref sourceTable, true) > 0) {
            return;
        }
        resultTable = new System.Data.DataTable(StringTable.GetString2(-1716918340));
        resultTable.Columns.Add(StringTable.GetString2(-1716777468), typeof(System.DateTime));
        resultTable.Columns.Add(StringTable.GetString2(-1717219689), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1717219705), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1717219704), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1717219719), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1717219733), typeof(System.Decimal));
        resultTable.Columns.Add(StringTable.GetString2(-1717219769), typeof(System.Decimal));

        foreach (System.Data.DataRow sourceRow in sourceTable.Rows) {
            BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716732746)]);

            System.DateTime movementDate = BeepPlayer.ToDateTime(sourceRow[StringTable.GetString2(-1716777468)]);


            quantity = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716988109)]);
            outPrice = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1717219901)]);
            inPrice = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716729315)]);
            // For a quantity of -5 and an out price of 2, this gives an out quantity of -5 and an
            // out total of -10. A quantity of zero goes to the in side with an in total of 0.
            if (quantity < 0) {
                outQuantity = quantity;
                inQuantity = 0;
                outTotal = outPrice * outQuantity;
                inTotal = 0;
                inPrice = 0;
            } else {
                inQuantity = quantity;
                outQuantity = 0;
                inTotal = inQuantity * inPrice;
                outTotal = 0;
                outPrice = 0;
            }
            newRow = resultTable.NewRow();

            newRow[StringTable.GetString2(-1716777468)] = movementDate;

            newRow[StringTable.GetString2(-1717219689)] = outQuantity;

            newRow[StringTable.GetString2(-1717219705)] = inQuantity;

            newRow[StringTable.GetString2(-1717219704)] = outPrice;

            newRow[StringTable.GetString2(-1717219719)] = inPrice;

            newRow[StringTable.GetString2(-1717219733)] = outTotal;

            newRow[StringTable.GetString2(-1717219769)] = inTotal;

            resultTable.Rows.Add(newRow);
        }
        reportData.Tables.Add(resultTable);
    }
    /// <summary>
    /// Joins the filter clause between its own prefix and closing fragment, and the result is run
    /// through LoadQuery.
    /// </summary>
    private string BuildGroupedQuery() {
	
        string query = StringTable.GetString2(-1717221173) +
		BuildFilterClause() +
		StringTable.GetString2(-1717220467);
        return query;
    }
    /// <summary>
    /// Builds the WHERE fragments from the trimmed Text of the controls and appends them in a fixed
    /// order: code range, direction, group, subgroup, filter A, filter B, account range. Each check
    /// stands alone, so any mix of them can apply. With no filters set, the result is an empty
    /// string.
    /// </summary>
    private string BuildFilterClause() {
        string clause = string.Empty;
        // The code range fragment is added only when both ends are filled in. The third report
        // type has an empty branch here, and an unknown type adds nothing.
        if (!textCodeFrom.Text.Trim().Equals(string.Empty)
           && !textCodeTo.Text.Trim().Equals(string.Empty)) {
            if (selectedReportType.Equals(LocaleAliasTable.AliasGroup15Primary)) {
                clause += StringTable.GetString2(-1716864294);
            } else if (selectedReportType.Equals(LocaleAliasTable.AliasGroup16Primary)) {
                clause += StringTable.GetString2(-1716881175);
            } else if (selectedReportType.Equals(StringTable.GetString2(-1716991272))) {
            } else if (selectedReportType.Equals(LocaleAliasTable.AliasGroup01Primary)) {
                clause += StringTable.GetString2(-1717220558);
            }
        }
        // Applies only to the third report type, and only for the first two direction options. The
        // third option adds nothing.
        if (!comboDirection.Text.Trim().Equals(string.Empty) && selectedReportType.Equals(StringTable.GetString2(-1716991272))) {
            if (comboDirection.Text.Trim().Equals(StringTable.GetString2(-1716733332))) {
                clause += StringTable.GetString2(-1717220620);
            } else if (comboDirection.Text.Trim().Equals(StringTable.GetString2(-1716733376))) {
                clause += StringTable.GetString2(-1717220647);
            }
        }
        // Each report type gets its own group fragment. A type that matches none of them adds
        // nothing even when a group is chosen.
        if (!comboGroup.Text.Trim().Equals(string.Empty)) {
            if (selectedReportType.Equals(LocaleAliasTable.AliasGroup15Primary)) {
                clause += StringTable.GetString2(-1716864432);
            } else if (selectedReportType.Equals(LocaleAliasTable.AliasGroup16Primary)) {
                clause += StringTable.GetString2(-1716880442);
            } else if (selectedReportType.Equals(StringTable.GetString2(-1716991272))) {
                clause += StringTable.GetString2(-1717220690);
            } else if (selectedReportType.Equals(LocaleAliasTable.AliasGroup01Primary)) {
                clause += StringTable.GetString2(-1717220740);
            }
        }
        if (!comboSubGroup.Text.Trim().Equals(string.Empty) && selectedReportType.Equals(LocaleAliasTable.AliasGroup01Primary)) {
            clause += StringTable.GetString2(-1717220785);
        }
        if (!comboFilterA.Text.Trim().Equals(string.Empty)) {
            clause += StringTable.GetString2(-1716840308);
        }
        if (!comboFilterB.Text.Trim().Equals(string.Empty)) {
            clause += StringTable.GetString2(-1716726809);
        }
       
        // The account range needs both ends filled in and the third report type, which is the type
        // for which ConfigureForReportType shows these fields.
        if (!textAccountFrom.Text.Trim().Equals(string.Empty) &&
           !textAccountTo.Text.Trim().Equals(string.Empty)
           && selectedReportType.Equals(StringTable.GetString2(-1716991272))) {
            clause +=  StringTable.GetString2(-1716840246);
        }
        return clause;
    }
    /// <summary>
    /// Runs a query that the caller has already built and stores the result as the single data
    /// table. It binds the same ten parameters as the other loaders; filters A and B are bound
    /// before the account pair here, but with the same names.
    /// </summary>
    private void LoadQuery(string sql) {
        System.Data.DataTable resultTable;
        string query = string.Empty;
        reportData.Tables.Clear();
        query = sql;
        database.Prepare(query);
        database.AddParameter(StringTable.GetString2(-1716755217), dateFrom);
        database.AddParameter(StringTable.GetString2(-1716774203), dateTo);
        database.AddParameter(StringTable.GetString2(-1716880523), textCodeFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716706921), textCodeTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880609), comboGroup.EditValue);
        database.AddParameter(StringTable.GetString2(-1717223186), comboSubGroup.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840418), comboFilterA.EditValue);
        database.AddParameter(StringTable.GetString2(-1716724928), comboFilterB.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840388), textAccountFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840403), textAccountTo.EditValue);
        resultTable = null;
        // On a positive Fill result, no table is added and only the header follows.
        if (database.Fill(StringTable.GetString2(-1716918340), ref resultTable, true) > 0) {
            return;
        }
        reportData.Tables.Add(resultTable);
    }
    /// <summary>
    /// Builds a name/value header with ReportRowTable and adds it to reportData after the data
    /// table. The period text uses the same format string for both dates.
    /// </summary>
    private void AddHeaderTable() {
        System.Data.DataTable headerTable = null;
        ReportRowTable headerRows = new ReportRowTable();
        string period = StringTable.GetString2(-1716755285) + dateFrom.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + dateTo.ToString(StringTable.GetString2(-1716523078)); 
        // The title comes from Settings2 when the highlight flag is set, and otherwise from the
        // stored setting.
        if (Settings2.IsHighlighted) {
            headerRows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        } else {
            headerRows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // The custom branch sets three header lines. The stored-settings branch sets those three
        // plus one more key.
        if (Settings2.UseCustomHeader) {

            headerRows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            headerRows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            headerRows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        } else {
            headerRows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            headerRows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));

            headerRows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
                
            headerRows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));

                }

        // These two values and the period are set whatever the branches above chose.
        headerRows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        
        
        headerRows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        
        headerRows.SetValue(StringTable.GetString2(-1716754485), period);
        headerTable = headerRows.GetTable();
        reportData.Tables.Add(headerTable);
    }
    /// <summary>
    /// Every loader clears reportData at its start, so the header has to be added after the loader
    /// or it would be lost. A title that matches no branch produces a DataSet holding only the
    /// header.
    /// </summary>
    private void PrepareReportData(string reportTitle) {
        ReadDateRange();
        reportData.Tables.Clear();
        if (reportTitle == StringTable.GetString2(-1717220838)) {
            LoadQuery(BuildSummaryQuery());
        } else if (reportTitle == StringTable.GetString2(-1717220856)) {
            LoadQuery(BuildTopItemsQuery());
        } else if (reportTitle == StringTable.GetString2(-1717217819)) {
            LoadQuery(BuildDetailQuery());
        } else if (reportTitle == StringTable.GetString2(-1717217837)) {
            LoadCostReport();
        } else if (reportTitle == StringTable.GetString2(-1717217842)) {
            LoadInOutReport();
        } else if (reportTitle == StringTable.GetString2(-1717217883)) {
            LoadQuery(BuildGroupedQuery());
        }
        AddHeaderTable();
    }
    /// <summary>
    /// Control filling and picker setup happen here rather than in the constructor, so they run
    /// once the form is loading.
    /// </summary>
    private void OnFormLoad(object sender, System.EventArgs e) {
        InitializeFilters();
    }
    /// <summary>
    /// After the lookup fills the from code, its text is copied to the to code, which gives a
    /// one-code range that the user can then widen.
    /// </summary>
    private void OnCodeFromButtonClick(object sender, System.EventArgs e) {
        reportActions.LoadComputedTextByKey(textCodeFrom, selectedReportType);
        textCodeTo.EditValue = textCodeFrom.Text;
    }
    /// <summary>
    /// Each edit of the from code overwrites the to code. To set a real range, enter the from code
    /// first and the to code after it.
    /// </summary>
    private void OnCodeFromChanged(object sender, System.EventArgs e) {
        textCodeTo.EditValue = textCodeFrom.EditValue;
    }
    private void OnCodeToButtonClick(object sender, System.EventArgs e) {
        reportActions.LoadComputedTextByKey(textCodeTo, selectedReportType);
    }
    private void OnCloseRequested(object sender, System.EventArgs e) {
        Close();
    }
    /// <summary>
    /// The design, print and preview handlers differ only in the final ReportActions call. The file
    /// path is read before the data is prepared.
    /// </summary>
    private void OnDesignRequested(object sender, System.EventArgs e) {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, reportData);
    }
    private void OnPrintRequested(object sender, System.EventArgs e) {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportData);
    }
    /// <summary>
    /// Works like the code pair: after FormatTextEdit runs, the from account text is copied into
    /// the to account.
    /// </summary>
    private void OnAccountFromButtonClick(object sender, System.EventArgs e) {
        reportActions.FormatTextEdit(textAccountFrom);
        textAccountTo.EditValue = textAccountFrom.Text;
    }
    private void OnAccountToButtonClick(object sender, System.EventArgs e) {
        reportActions.FormatTextEdit(textAccountTo);
    }
    /// <summary>
    /// Copies Text rather than EditValue, unlike OnCodeFromChanged.
    /// </summary>
    private void OnAccountFromChanged(object sender, System.EventArgs e) {
        textAccountTo.EditValue = textAccountFrom.Text;
    }
    /// <summary>
    /// Only the Return key runs ApplyDecodedText on the field; other keys pass through untouched.
    /// </summary>
    private void OnAccountFromKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyCode == Keys.Return) {
            reportActions.ApplyDecodedText(textAccountFrom);
        }
    }
    private void OnAccountToKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyCode == Keys.Return) {
            reportActions.ApplyDecodedText(textAccountTo);
        }
    }
    private void OnReportRequested(object sender, System.EventArgs e) {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportData);
    }
    /// <summary>
    /// Disposes the designer container, which owns imageCollection, before the base form cleanup.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Creates and lays out the controls and wires their events: Load goes to OnFormLoad, and the
    /// picker's report, print, design and close requests go to the handlers above. The account
    /// controls and filters A and B start hidden, and ConfigureForReportType shows them for some
    /// report types.
    /// </summary>
    private void InitializeComponent() {
        components = new System.ComponentModel.Container();

        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemMovementReportForm));
        textCodeTo = new DevExpress.XtraEditors.TextEdit();
        labelGroup = new DevExpress.XtraEditors.LabelControl();
        comboGroup = new DevExpress.XtraEditors.ComboBoxEdit();
        groupFilters = new System.Windows.Forms.GroupBox();
        buttonAccountTo = new DevExpress.XtraEditors.SimpleButton();
        labelAccountTo = new DevExpress.XtraEditors.LabelControl();
        textAccountTo = new DevExpress.XtraEditors.TextEdit();
        buttonAccountFrom = new DevExpress.XtraEditors.SimpleButton();
        textAccountFrom = new DevExpress.XtraEditors.TextEdit();
        labelAccountFrom = new DevExpress.XtraEditors.LabelControl();
        labelFilterB = new DevExpress.XtraEditors.LabelControl();
        comboFilterB = new DevExpress.XtraEditors.ComboBoxEdit();
        labelFilterA = new DevExpress.XtraEditors.LabelControl();
        comboFilterA = new DevExpress.XtraEditors.ComboBoxEdit();
        labelDirection = new DevExpress.XtraEditors.LabelControl();
        comboDirection = new DevExpress.XtraEditors.ComboBoxEdit();
        labelSubGroup = new DevExpress.XtraEditors.LabelControl();
        comboSubGroup = new DevExpress.XtraEditors.ComboBoxEdit();
        buttonCodeTo = new DevExpress.XtraEditors.SimpleButton();
        labelCodeTo = new DevExpress.XtraEditors.LabelControl();
        buttonCodeFrom = new DevExpress.XtraEditors.SimpleButton();
        textCodeFrom = new DevExpress.XtraEditors.TextEdit();
        labelCodeFrom = new DevExpress.XtraEditors.LabelControl();
        dateEditTo = new DevExpress.XtraEditors.DateEdit();
        dateEditFrom = new DevExpress.XtraEditors.DateEdit();
        labelDateFrom = new DevExpress.XtraEditors.LabelControl();
        labelDateTo = new DevExpress.XtraEditors.LabelControl();
        imageCollection = new DevExpress.Utils.ImageCollection(components);
        reportPicker = new ReportPickerControl();
        ((System.ComponentModel.ISupportInitialize)(textCodeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(comboGroup.Properties)).BeginInit();
        groupFilters.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(textAccountTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textAccountFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(comboFilterB.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(comboFilterA.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(comboDirection.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(comboSubGroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(textCodeFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(imageCollection)).BeginInit();
        SuspendLayout();
        textCodeTo.Location = new System.Drawing.Point(271, 75);
        textCodeTo.Name = StringTable.GetString2(-1716892147);
        textCodeTo.Size = new System.Drawing.Size(123, 20);
        textCodeTo.TabIndex = 14;
        labelGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelGroup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelGroup.Location = new System.Drawing.Point(7, 104);
        labelGroup.Name = StringTable.GetString2(-1717237210);
        labelGroup.Size = new System.Drawing.Size(70, 13);
        labelGroup.TabIndex = 16;
        labelGroup.Text = StringTable.GetString2(-1716733188);
        comboGroup.Location = new System.Drawing.Point(80, 101);
        comboGroup.Name = StringTable.GetString2(-1716733203);
        comboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
        comboGroup.Size = new System.Drawing.Size(123, 20);
        comboGroup.TabIndex = 17;
        groupFilters.Controls.Add(buttonAccountTo);
        groupFilters.Controls.Add(labelAccountTo);
        groupFilters.Controls.Add(textAccountTo);
        groupFilters.Controls.Add(buttonAccountFrom);
        groupFilters.Controls.Add(textAccountFrom);
        groupFilters.Controls.Add(labelAccountFrom);
        groupFilters.Controls.Add(labelFilterB);
        groupFilters.Controls.Add(comboFilterB);
        groupFilters.Controls.Add(labelFilterA);
        groupFilters.Controls.Add(comboFilterA);
        groupFilters.Controls.Add(labelDirection);
        groupFilters.Controls.Add(comboDirection);
        groupFilters.Controls.Add(labelSubGroup);
        groupFilters.Controls.Add(comboSubGroup);
        groupFilters.Controls.Add(buttonCodeTo);
        groupFilters.Controls.Add(labelCodeTo);
        groupFilters.Controls.Add(textCodeTo);
        groupFilters.Controls.Add(buttonCodeFrom);
        groupFilters.Controls.Add(textCodeFrom);
        groupFilters.Controls.Add(labelCodeFrom);
        groupFilters.Controls.Add(dateEditTo);
        groupFilters.Controls.Add(dateEditFrom);
        groupFilters.Controls.Add(labelDateFrom);
        groupFilters.Controls.Add(labelDateTo);
        groupFilters.Controls.Add(labelGroup);
        groupFilters.Controls.Add(comboGroup);
        groupFilters.Location = new System.Drawing.Point(12, 13);
        groupFilters.Name = StringTable.GetString2(-1716886388);
        groupFilters.Size = new System.Drawing.Size(435, 313);
        groupFilters.TabIndex = 0;
        groupFilters.TabStop = false;
        buttonAccountTo.Image = (System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716851156)));
        buttonAccountTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        buttonAccountTo.Location = new System.Drawing.Point(398, 48);
        buttonAccountTo.Name = StringTable.GetString2(-1716575814);
        buttonAccountTo.Size = new System.Drawing.Size(26, 23);
        buttonAccountTo.TabIndex = 9;
        buttonAccountTo.Visible = false;
        buttonAccountTo.Click += new System.EventHandler(OnAccountToButtonClick);
        labelAccountTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        labelAccountTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelAccountTo.Location = new System.Drawing.Point(233, 52);
        labelAccountTo.Name = StringTable.GetString2(-1717217901);
        labelAccountTo.Size = new System.Drawing.Size(37, 13);
        labelAccountTo.TabIndex = 7;
        labelAccountTo.Text = StringTable.GetString2(-1716754595);
        labelAccountTo.Visible = false;
        textAccountTo.Location = new System.Drawing.Point(272, 49);
        textAccountTo.Name = StringTable.GetString2(-1716575782);
        textAccountTo.Size = new System.Drawing.Size(123, 20);
        textAccountTo.TabIndex = 8;
        textAccountTo.Visible = false;
        textAccountTo.KeyDown += new System.Windows.Forms.KeyEventHandler(OnAccountToKeyDown);
        buttonAccountFrom.Image = (System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716851196)));
        buttonAccountFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        buttonAccountFrom.Location = new System.Drawing.Point(207, 48);
        buttonAccountFrom.Name = StringTable.GetString2(-1716575832);
        buttonAccountFrom.Size = new System.Drawing.Size(26, 23);
        buttonAccountFrom.TabIndex = 6;
        buttonAccountFrom.Visible = false;
        buttonAccountFrom.Click += new System.EventHandler(OnAccountFromButtonClick);
        textAccountFrom.Location = new System.Drawing.Point(81, 49);
        textAccountFrom.Name = StringTable.GetString2(-1716575798);
        textAccountFrom.Size = new System.Drawing.Size(123, 20);
        textAccountFrom.TabIndex = 5;
        textAccountFrom.Visible = false;
        textAccountFrom.EditValueChanged += new System.EventHandler(OnAccountFromChanged);
        textAccountFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(OnAccountFromKeyDown);
        labelAccountFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelAccountFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelAccountFrom.Location = new System.Drawing.Point(14, 52);
        labelAccountFrom.Name = StringTable.GetString2(-1717217915);
        labelAccountFrom.Size = new System.Drawing.Size(63, 13);
        labelAccountFrom.TabIndex = 4;
        labelAccountFrom.Text = StringTable.GetString2(-1716852228);
        labelAccountFrom.Visible = false;
        labelFilterB.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelFilterB.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelFilterB.Location = new System.Drawing.Point(7, 208);
        labelFilterB.Name = StringTable.GetString2(-1717217911);
        labelFilterB.Size = new System.Drawing.Size(70, 13);
        labelFilterB.TabIndex = 24;
        labelFilterB.Text = StringTable.GetString2(-1716706233);
        labelFilterB.Visible = false;
        comboFilterB.Location = new System.Drawing.Point(80, 205);
        comboFilterB.Name = StringTable.GetString2(-1716706231);
        comboFilterB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
        comboFilterB.Size = new System.Drawing.Size(123, 20);
        comboFilterB.TabIndex = 25;
        comboFilterB.Visible = false;
        labelFilterA.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelFilterA.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelFilterA.Location = new System.Drawing.Point(7, 182);
        labelFilterA.Name = StringTable.GetString2(-1717217924);
        labelFilterA.Size = new System.Drawing.Size(70, 13);
        labelFilterA.TabIndex = 22;
        labelFilterA.Text = StringTable.GetString2(-1716734289);
        labelFilterA.Visible = false;
        comboFilterA.Location = new System.Drawing.Point(80, 179);
        comboFilterA.Name = StringTable.GetString2(-1716758252);
        comboFilterA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
        comboFilterA.Size = new System.Drawing.Size(123, 20);
        comboFilterA.TabIndex = 23;
        comboFilterA.Visible = false;
        labelDirection.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelDirection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelDirection.Location = new System.Drawing.Point(7, 156);
        labelDirection.Name = StringTable.GetString2(-1717217937);
        labelDirection.Size = new System.Drawing.Size(70, 13);
        labelDirection.TabIndex = 20;
        labelDirection.Text = StringTable.GetString2(-1717217965);
        comboDirection.Location = new System.Drawing.Point(80, 153);
        comboDirection.Name = StringTable.GetString2(-1716999126);
        comboDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
        comboDirection.Size = new System.Drawing.Size(123, 20);
        comboDirection.TabIndex = 21;
        labelSubGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelSubGroup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelSubGroup.Location = new System.Drawing.Point(7, 130);
        labelSubGroup.Name = StringTable.GetString2(-1717217978);
        labelSubGroup.Size = new System.Drawing.Size(70, 13);
        labelSubGroup.TabIndex = 18;
        labelSubGroup.Text = StringTable.GetString2(-1717217998);
        comboSubGroup.Location = new System.Drawing.Point(80, 127);
        comboSubGroup.Name = StringTable.GetString2(-1717218002);
        comboSubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
        comboSubGroup.Size = new System.Drawing.Size(123, 20);
        comboSubGroup.TabIndex = 19;
        buttonCodeTo.Image = (System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893469)));
        buttonCodeTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        buttonCodeTo.Location = new System.Drawing.Point(397, 74);
        buttonCodeTo.Name = StringTable.GetString2(-1716893475);
        buttonCodeTo.Size = new System.Drawing.Size(26, 23);
        buttonCodeTo.TabIndex = 15;
        buttonCodeTo.Click += new System.EventHandler(OnCodeToButtonClick);
        labelCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        labelCodeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelCodeTo.Location = new System.Drawing.Point(234, 78);
        labelCodeTo.Name = StringTable.GetString2(-1717218022);
        labelCodeTo.Size = new System.Drawing.Size(34, 13);
        labelCodeTo.TabIndex = 13;
        labelCodeTo.Text = StringTable.GetString2(-1716754595);
        buttonCodeFrom.Image = (System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893491)));
        buttonCodeFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        buttonCodeFrom.Location = new System.Drawing.Point(206, 74);
        buttonCodeFrom.Name = StringTable.GetString2(-1716893529);
        buttonCodeFrom.Size = new System.Drawing.Size(26, 23);
        buttonCodeFrom.TabIndex = 12;
        buttonCodeFrom.Click += new System.EventHandler(OnCodeFromButtonClick);
        textCodeFrom.Location = new System.Drawing.Point(80, 75);
        textCodeFrom.Name = StringTable.GetString2(-1716893545);
        textCodeFrom.Size = new System.Drawing.Size(123, 20);
        textCodeFrom.TabIndex = 11;
        textCodeFrom.EditValueChanged += new System.EventHandler(OnCodeFromChanged);
        labelCodeFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelCodeFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelCodeFrom.Location = new System.Drawing.Point(7, 78);
        labelCodeFrom.Name = StringTable.GetString2(-1717218037);
        labelCodeFrom.Size = new System.Drawing.Size(70, 13);
        labelCodeFrom.TabIndex = 10;
        labelCodeFrom.Text = StringTable.GetString2(-1716758451);
        dateEditTo.EditValue = null;
        dateEditTo.Location = new System.Drawing.Point(271, 24);
        dateEditTo.Name = StringTable.GetString2(-1716754649);
        dateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
        dateEditTo.Properties.ValidateOnEnterKey = true;
        dateEditTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
        dateEditTo.Size = new System.Drawing.Size(123, 20);
        dateEditTo.TabIndex = 3;
        dateEditFrom.EditValue = null;
        dateEditFrom.Location = new System.Drawing.Point(80, 24);
        dateEditFrom.Name = StringTable.GetString2(-1716754667);
        dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
        dateEditFrom.Properties.ValidateOnEnterKey = true;
        dateEditFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
        dateEditFrom.Size = new System.Drawing.Size(123, 20);
        dateEditFrom.TabIndex = 1;
        labelDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelDateFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelDateFrom.Location = new System.Drawing.Point(7, 27);
        labelDateFrom.Name = StringTable.GetString2(-1716773755);
        labelDateFrom.Size = new System.Drawing.Size(70, 13);
        labelDateFrom.TabIndex = 0;
        labelDateFrom.Text = StringTable.GetString2(-1716754566);
        labelDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        labelDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelDateTo.Location = new System.Drawing.Point(234, 27);
        labelDateTo.Name = StringTable.GetString2(-1716773710);
        labelDateTo.Size = new System.Drawing.Size(34, 13);
        labelDateTo.TabIndex = 2;
        labelDateTo.Text = StringTable.GetString2(-1716754595);
        imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464)));
        imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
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
        reportPicker.AddReportRequested(new System.EventHandler(OnReportRequested));
        reportPicker.AddPrintRequested(new System.EventHandler(OnPrintRequested));
        reportPicker.AddDesignRequested(new System.EventHandler(OnDesignRequested));
        reportPicker.AddCloseRequested(new System.EventHandler(OnCloseRequested));
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(792, 351);
        Controls.Add(reportPicker);
        Controls.Add(groupFilters);
        Name = StringTable.GetString2(-1717218050);
        Text = StringTable.GetString2(-1717218069);
        Load += new System.EventHandler(OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(textCodeTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(comboGroup.Properties)).EndInit();
        groupFilters.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(textAccountTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textAccountFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(comboFilterB.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(comboFilterA.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(comboDirection.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(comboSubGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(textCodeFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(imageCollection)).EndInit();
        ResumeLayout(false);
    }
}
