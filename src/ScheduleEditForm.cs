/*
 * Edits one schedule header and its item rows in a DevExpress form, reading and writing them
 * through a database access object and a batch query builder. The parameterless constructor opens
 * the form empty in Add mode; the other takes an existing code and opens it in Edit mode. On Load,
 * SetDefaults builds the in-memory item table bound to the grid, and in Edit mode LoadData then
 * fills the header controls and item rows from two queries. Each item row carries a status marker:
 * loaded, new (added through the search dialog) or changed (a flag cell edited). SaveData turns
 * that marker into an insert, an update of the two flags, or nothing, and runs these as one batch.
 * Deleting selected items writes to the database at once, and each successful write logs an audit
 * entry; after a save the form also refreshes open list forms and reloads itself, so every row
 * returns to the loaded marker.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed class ScheduleEditForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Database access object; LoadData replaces it with a new instance before each of its two
    /// queries.
    /// </summary>
    private PostgresAccess database;
    /// <summary>
    /// Fills the category and group combos in SetDefaults.
    /// </summary>
    private LookupService lookupService;
    private ReportActions reportActions;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Add until the first successful save, Edit afterwards or when opened with a code; decides
    /// whether Load reads existing data and whether SaveData inserts or updates the header.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    /// <summary>
    /// Item rows shown in gridItems. CreateTables rebuilds it from scratch on every SetDefaults
    /// call, so rows not yet saved are lost whenever defaults are reapplied. Its status column,
    /// bound to colStatus, drives what SaveData writes for each row.
    /// </summary>
    private System.Data.DataTable detailTable;
    private System.Data.DataTable groupTable;
    private System.Data.DataTable scheduleTable = new System.Data.DataTable(StringTable.GetString2(-1716744698));
    /// <summary>
    /// Code the header was loaded or last saved under; empty in Add mode. Header updates and item
    /// flag updates match on this value, not on the current text box.
    /// </summary>
    private string scheduleCode = string.Empty;

    /// <summary>
    /// Public label passed as the last argument of every audit entry this form writes; empty unless
    /// a caller sets it.
    /// </summary>
    public string applicationLabel = string.Empty;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.LabelControl lblGroup;
    private DevExpress.XtraEditors.ComboBoxEdit cboGroup;
    private DevExpress.XtraEditors.LabelControl lblCategory;
    private DevExpress.XtraEditors.ComboBoxEdit cboCategory;
    private DevExpress.XtraEditors.DateEdit dtEnd;
    private DevExpress.XtraEditors.DateEdit dtStart;
    private DevExpress.XtraEditors.LabelControl lblDate;
    private DevExpress.XtraEditors.LabelControl lblDateTo;
    private DevExpress.XtraEditors.TimeEdit tmStart;
    private DevExpress.XtraEditors.LabelControl lblTimeTo;
    private DevExpress.XtraEditors.TimeEdit tmEnd;
    private DevExpress.XtraEditors.LabelControl lblTime;
    private DevExpress.XtraEditors.RadioGroup rgScheduleType;
    private DevExpress.XtraEditors.LabelControl lblScheduleType;
    private DevExpress.XtraEditors.CheckEdit chkDay1;
    private DevExpress.XtraEditors.LabelControl lblDays;
    private DevExpress.XtraEditors.CheckEdit chkDay2;
    private DevExpress.XtraEditors.CheckEdit chkDay3;
    private DevExpress.XtraEditors.CheckEdit chkDay4;
    private DevExpress.XtraEditors.CheckEdit chkDay5;
    private DevExpress.XtraEditors.CheckEdit chkDay6;
    private DevExpress.XtraEditors.CheckEdit chkDay7;
    private DevExpress.XtraEditors.LabelControl lblValueType;
    private DevExpress.XtraEditors.RadioGroup rgValueType;
    private DevExpress.XtraEditors.SimpleButton btnAddItem;
    private DevExpress.XtraGrid.GridControl gridItems;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
    private DevExpress.XtraGrid.Columns.GridColumn colScheduleCode;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoCombo;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoNumber1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoNumber2;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoNumber3;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoNumber4;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoNumber5;
    private System.Windows.Forms.Panel pnlTop;
    private System.Windows.Forms.Panel pnlBottom;
    private DevExpress.XtraGrid.Columns.GridColumn colType;
    private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
    private DevExpress.XtraGrid.Columns.GridColumn colItemCode;
    private DevExpress.XtraGrid.Columns.GridColumn colItemPrice;
    private DevExpress.XtraGrid.Columns.GridColumn colUnit;
    private DevExpress.XtraGrid.Columns.GridColumn colValue;
    private DevExpress.XtraGrid.Columns.GridColumn colVariant;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.LabelControl lblCode;
    private DevExpress.XtraEditors.TextEdit txtCode;
    private DevExpress.XtraEditors.LabelControl lblHint;
    private DevExpress.XtraEditors.CheckEdit chkActive;
    private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    private DevExpress.XtraEditors.LabelControl lblPriority;
    private DevExpress.XtraEditors.SpinEdit spnPriority;
    private DevExpress.XtraGrid.Columns.GridColumn colVariantName;
    private DevExpress.XtraGrid.Columns.GridColumn colFlag1;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheck1;
    private DevExpress.XtraGrid.Columns.GridColumn colFlag2;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheck2;
    private DevExpress.XtraGrid.Columns.GridColumn colPcmm;

    /// <summary>
    /// Opens the form for a new schedule: Add mode with an empty scheduleCode, so Load skips
    /// LoadData.
    /// </summary>
    public ScheduleEditForm()
    {
        // Inisialisasi Variabel Global
        // Kondisi Form dalam keadaan Tambah/Add
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        editMode = BeepPlayer.EditMode.Add;
        lookupService = new LookupService(SharedState.CurrentSession);
        reportActions = new ReportActions();
        scheduleCode = string.Empty;
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Opens the form for an existing schedule; kode becomes scheduleCode, and Load calls LoadData
    /// to read its header and items.
    /// </summary>
    public ScheduleEditForm(string kode)
    {
        // Inisialisasi Variabel Global
        // Kondisi Form dalam keadaan Ubah/Edit
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        editMode = BeepPlayer.EditMode.Edit;
        lookupService = new LookupService(SharedState.CurrentSession);
        reportActions = new ReportActions();
        scheduleCode = kode;
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// SetDefaults runs in both modes. In Edit mode LoadData calls it again after a successful
    /// read, so these defaults are only a starting point that the loaded values overwrite.
    /// </summary>
    private void ScheduleEditForm_Load(object sender, EventArgs e)
    {
        // Inisialisasi FORM
        SetDefaults();
        // Applies the shared styling to the bottom panel and its three buttons.
        BeepPlayer.ApplyStyle(pnlBottom); BeepPlayer.ApplyStyle(btnSave); BeepPlayer.ApplyStyle(btnClose); BeepPlayer.ApplyStyle(btnDelete);

        if (editMode == BeepPlayer.EditMode.Edit) { LoadData(); }
    }

    /// <summary>
    /// Builds the 14-column item table and binds the grid to it, replacing any earlier table and
    /// its rows. In order, the columns match the grid FieldNames: schedule code, colType,
    /// colTypeName, colItemCode, colItemPrice (decimal), colVariant, colVariantName, colUnit,
    /// colValue (decimal), one more decimal column with no grid column, colFlag1 and colFlag2
    /// (bool), colStatus and colPcmm. Columns without a type hold strings.
    /// </summary>
    private void CreateTables()
    {
        detailTable = new DataTable();
        detailTable.Columns.Add(StringTable.GetString2(-1716708739));
        detailTable.Columns.Add(StringTable.GetString2(-1716729436));
        detailTable.Columns.Add(StringTable.GetString2(-1716748054));
        detailTable.Columns.Add(StringTable.GetString2(-1716559853));
        detailTable.Columns.Add(StringTable.GetString2(-1716559870), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1716558863));
        detailTable.Columns.Add(StringTable.GetString2(-1716558880));
        detailTable.Columns.Add(StringTable.GetString2(-1716558881));
        detailTable.Columns.Add(StringTable.GetString2(-1716558900), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1716558919), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1716558936), typeof(bool));
        detailTable.Columns.Add(StringTable.GetString2(-1716558952), typeof(bool));
        detailTable.Columns.Add(StringTable.GetString2(-1716737392));
        detailTable.Columns.Add(StringTable.GetString2(-1716558964));
        groupTable = new DataTable();
        groupTable.Columns.Add(StringTable.GetString2(-1716729436));
        groupTable.Columns.Add(StringTable.GetString2(-1716729448));
        groupTable.Columns.Add(StringTable.GetString2(-1716598602), typeof(int));
        // Binding the new table here is what lets a fresh SetDefaults clear the grid.
        gridItems.DataSource = detailTable;
    }

    /// <summary>
    /// Resets the controls to a blank schedule and reapplies the read-only rules. LoadData relies
    /// on it to empty the item table before adding fetched rows. The schedule type selection is not
    /// reset here.
    /// </summary>
    private void SetDefaults()
    {
        // Data Default Di Setting DISINI
        CreateTables();
        txtCode.EditValue = string.Empty;
        chkActive.Checked = true;
        System.DateTime tanggalMulai;
        // The end date is the last second of today: for today 00:00:00, adding one day gives
        // tomorrow 00:00:00, and subtracting one second gives today 23:59:59.
        System.DateTime tanggalBerlaku = System.DateTime.Today; tanggalBerlaku = tanggalBerlaku.AddDays(1); tanggalMulai = tanggalBerlaku.AddSeconds(-1);
        dtStart.DateTime = System.DateTime.Today;
        dtEnd.DateTime = tanggalMulai;
        // Both time editors start at midnight of today.
        tmStart.EditValue = System.DateTime.Today;
        tmEnd.EditValue = System.DateTime.Today;
        // After lookupService fills each combo, its value is set to empty, so no choice is
        // preselected.
        lookupService.FillDescriptionCombo(cboCategory);
        cboCategory.EditValue = string.Empty;
        lookupService.FillCategoryCombo(cboGroup);
        cboGroup.EditValue = string.Empty;
        BeepPlayer.FormatQuantity(colItemPrice);
        BeepPlayer.FormatQuantity(colValue);
        // Row multi-select lets btnDelete_Click remove several items in one batch.
        gridViewItems.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        gridViewItems.OptionsSelection.MultiSelect = true;
        // Enables the date, time and weekday controls that fit the schedule type currently
        // selected.
        ApplyScheduleType();
        // Viewer and Report modes make the form read-only. The save, delete and add buttons are
        // hidden, the whole top panel is disabled, and the two flag columns, the only visible grid
        // columns that allow editing, are locked.
        if (Settings2.CurrentAppMode == Settings2.AppMode.Viewer || Settings2.CurrentAppMode == Settings2.AppMode.Report)
        {
            btnDelete.Visible = false; btnSave.Visible = false; btnAddItem.Visible = false; pnlTop.Enabled = false;
            colFlag1.OptionsColumn.AllowEdit = false; colFlag2.OptionsColumn.AllowEdit = false;
        }
    }

    /// <summary>
    /// Reads the header and items for scheduleCode with two parameterised queries and copies them
    /// into the controls and detailTable. A non-zero Fill result on either query ends the method
    /// early. A failed first read leaves the form untouched; a failed second read leaves it reset,
    /// with the header filled but no items.
    /// </summary>
    private void LoadData()
    {
        System.Data.DataRow dr;
        System.Data.DataTable dt = new System.Data.DataTable(StringTable.GetString2(-1716771368));
        string cmdtext;
        // Uses a fresh access object for each query, prepared with the query text and bound to
        // scheduleCode.
        database = new PostgresAccess(SharedState.CurrentSession);
        database.Prepare(StringTable.GetString2(-1716558981));
        database.AddParameter(StringTable.GetString2(-1716598674), scheduleCode);
        // The DataTable created above is dropped; Fill hands back its own table through the ref
        // argument.
        dt = null;
        // A non-zero result from Fill is treated as a failed read, and the form is left as it
        // is.
        if (database.Fill(StringTable.GetString2(-1716598702), ref dt, true) > 0)
        {
            return;
        }
        // Clears the earlier header values and item rows only after the read succeeded. Because of
        // this, a reload after a save starts from an empty grid instead of appending duplicates.
        SetDefaults();
        if (dt == null) { return; }
        // Only one header row is expected; if several come back, the values of the last one stay
        // in the controls.
        foreach (System.Data.DataRow dw in dt.Rows)
        {
            rgScheduleType.EditValue = BeepPlayer.ToText(dw[StringTable.GetString2(-1716597064)]);
            txtCode.EditValue = BeepPlayer.ToText(dw[StringTable.GetString2(-1716708739)]);
            dtStart.DateTime = BeepPlayer.ToDateTime(dw[StringTable.GetString2(-1716598710)]);
            dtEnd.DateTime = BeepPlayer.ToDateTime(dw[StringTable.GetString2(-1716598724)]);
            tmStart.EditValue = BeepPlayer.ToDateTime(dw[StringTable.GetString2(-1716598740)]);
            tmEnd.EditValue = BeepPlayer.ToDateTime(dw[StringTable.GetString2(-1716598754)]);
            // The stored priority passes through double to reach the spin editor, whose range
            // InitializeComponent sets to 1 to 300.
            spnPriority.Value = (decimal)BeepPlayer.ToDouble(dw[StringTable.GetString2(-1716598494)]);
            chkDay1.Checked = BeepPlayer.ToBool(dw[StringTable.GetString2(-1716598770)]);
            chkDay2.Checked = BeepPlayer.ToBool(dw[StringTable.GetString2(-1716597771)]);
            chkDay3.Checked = BeepPlayer.ToBool(dw[StringTable.GetString2(-1716597764)]);
            chkDay4.Checked = BeepPlayer.ToBool(dw[StringTable.GetString2(-1716597789)]);
            chkDay5.Checked = BeepPlayer.ToBool(dw[StringTable.GetString2(-1716597782)]);
            chkDay6.Checked = BeepPlayer.ToBool(dw[StringTable.GetString2(-1716597807)]);
            chkDay7.Checked = BeepPlayer.ToBool(dw[StringTable.GetString2(-1716597800)]);
            chkActive.Checked = BeepPlayer.ToBool(dw[StringTable.GetString2(-1716598449)]);
        }
        // The second query returns the item rows of the same schedule.
        cmdtext = StringTable.GetString2(-1716559058);
        database = new PostgresAccess(SharedState.CurrentSession);
        database.Prepare(cmdtext);
        database.AddParameter(StringTable.GetString2(-1716598674), scheduleCode);
        dt = null;
        if (database.Fill(StringTable.GetString2(-1716598702), ref dt, true) > 0)
        {
            return;
        }
        // Copies each item row, mapping the query's column names onto the grid's FieldNames.
        // colTypeName and colVariantName are filled here for display, but SaveData never writes
        // them back.
        foreach (System.Data.DataRow dw in dt.Rows)
        {

            dr = detailTable.NewRow();
            dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dw[StringTable.GetString2(-1716729135)]);
            dr[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dw[StringTable.GetString2(-1716729181)]);
            dr[StringTable.GetString2(-1716559853)] = BeepPlayer.ToText(dw[StringTable.GetString2(-1716559268)]);
            dr[StringTable.GetString2(-1716559870)] = BeepPlayer.ToDecimal(dw[StringTable.GetString2(-1716559285)]);
            dr[StringTable.GetString2(-1716558863)] = BeepPlayer.ToText(dw[StringTable.GetString2(-1716559302)]);
            dr[StringTable.GetString2(-1716558880)] = BeepPlayer.ToText(dw[StringTable.GetString2(-1716559319)]);
            dr[StringTable.GetString2(-1716558881)] = BeepPlayer.ToText(dw[StringTable.GetString2(-1716559336)]);
            dr[StringTable.GetString2(-1716558900)] = BeepPlayer.ToDecimal(dw[StringTable.GetString2(-1716556299)]);
            dr[StringTable.GetString2(-1716558919)] = BeepPlayer.ToDecimal(dw[StringTable.GetString2(-1716729315)]);
            dr[StringTable.GetString2(-1716708739)] = BeepPlayer.ToText(dw[StringTable.GetString2(-1716708739)]);
            dr[StringTable.GetString2(-1716558936)] = BeepPlayer.ToBool(dw[StringTable.GetString2(-1716556318)]);
            dr[StringTable.GetString2(-1716558952)] = BeepPlayer.ToBool(dw[StringTable.GetString2(-1716556334)]);
            dr[StringTable.GetString2(-1716558964)] = BeepPlayer.ToText(dw[StringTable.GetString2(-1716556346)]);
            // Loaded rows get a status marker that matches neither the new marker nor the changed
            // marker SaveData looks for, so an unedited row is skipped on save.
            dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
            detailTable.Rows.Add(dr);
        }
    }

    /// <summary>
    /// Saves the header and its item rows as one batch through QueryBuilder2.ExecuteBatch. A zero
    /// result means the whole batch succeeded.
    /// </summary>
    private void SaveData()
    {
        // errmsg receives the batch error text; sfilter holds each row's status in the Edit
        // branch.
        QueryBuilder2 sql; string errmsg = string.Empty; string sfilter;
        //Filter Data Field
        txtCode.EditValue = txtCode.EditValue.ToString().Trim();
        if (txtCode.Text.Trim().Equals(string.Empty))
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716556363), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtCode.Focus();
            return;
        }
        // A schedule with no item rows is refused before any statement is built.
        if (detailTable.Rows.Count <= 0)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716598120), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            btnAddItem.Focus();
            return;
        }
        // Add builds one header insert, then an insert for each row whose status is the new
        // marker. In this mode every row came through btnAddItem_Click and keeps the new marker,
        // so all rows are inserted.
        if (editMode == BeepPlayer.EditMode.Add)
        {
            //INSERT DATA
            sql = new QueryBuilder2();
            // Header values come from the controls, including all seven day boxes and both time
            // editors, whether or not ApplyScheduleType has disabled them.
            sql.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716708735));
            sql.AddValue(StringTable.GetString2(-1716708739), txtCode.EditValue);
            sql.AddValue(StringTable.GetString2(-1716598710), dtStart.DateTime);
            sql.AddValue(StringTable.GetString2(-1716598724), dtEnd.DateTime);
            sql.AddValue(StringTable.GetString2(-1716597064), rgScheduleType.EditValue);
            sql.AddValue(StringTable.GetString2(-1716598740), tmStart.EditValue);
            sql.AddValue(StringTable.GetString2(-1716598754), tmEnd.EditValue);
            sql.AddValue(StringTable.GetString2(-1716598770), chkDay1.Checked);
            sql.AddValue(StringTable.GetString2(-1716597771), chkDay2.Checked);
            sql.AddValue(StringTable.GetString2(-1716597764), chkDay3.Checked);
            sql.AddValue(StringTable.GetString2(-1716597789), chkDay4.Checked);
            sql.AddValue(StringTable.GetString2(-1716597782), chkDay5.Checked);
            sql.AddValue(StringTable.GetString2(-1716597807), chkDay6.Checked);
            sql.AddValue(StringTable.GetString2(-1716597800), chkDay7.Checked);
            sql.AddValue(StringTable.GetString2(-1716598449), chkActive.Checked);
            sql.AddValue(StringTable.GetString2(-1716598494), spnPriority.Value);
            sql.AddToBatch();
            foreach (System.Data.DataRow dr in detailTable.Rows)
            {
                // Item rows are inserted under the code typed in the box, the same value the
                // header insert uses.
                if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                {
                    sql.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716708753));
                    sql.AddValue(StringTable.GetString2(-1716708739), txtCode.EditValue);
                    sql.AddValue(StringTable.GetString2(-1716729135), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]));
                    sql.AddValue(StringTable.GetString2(-1716559268), BeepPlayer.ToText(dr[StringTable.GetString2(-1716559853)]));
                    sql.AddValue(StringTable.GetString2(-1716559285), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716559870)]));
                    sql.AddValue(StringTable.GetString2(-1716559302), BeepPlayer.ToText(dr[StringTable.GetString2(-1716558863)]));
                    sql.AddValue(StringTable.GetString2(-1716559336), BeepPlayer.ToText(dr[StringTable.GetString2(-1716558881)]));
                    sql.AddValue(StringTable.GetString2(-1716556299), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716558900)]));
                    sql.AddValue(StringTable.GetString2(-1716729315), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716558919)]));
                    sql.AddValue(StringTable.GetString2(-1716556318), BeepPlayer.ToBool(dr[StringTable.GetString2(-1716558936)]));
                    sql.AddValue(StringTable.GetString2(-1716556334), BeepPlayer.ToBool(dr[StringTable.GetString2(-1716558952)]));
                    sql.AddValue(StringTable.GetString2(-1716556346), BeepPlayer.ToText(dr[StringTable.GetString2(-1716558964)]));
                    // Each AddToBatch closes the current statement; nothing runs until
                    // ExecuteBatch.
                    sql.AddToBatch();
                }
            }
            // ExecuteBatch returns 0 on success; otherwise errmsg is passed to
            // ErrorReporter2.ShowError with a message built around the code.
            int flag = sql.ExecuteBatch(out errmsg);
            sql = null;

            if (flag == 0)
            {
                //Mencatat Log
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.ItemSchedule, txtCode.EditValue.ToString(), StringTable.GetString2(-1716556395), EmptyMarker.AuditSeverity.Insert,
                                Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now,
                                AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion, applicationLabel);
                RefreshItemsForm();
                // Order matters here. scheduleCode and editMode change before LoadData, so the
                // reload reads the record just inserted and later saves take the Edit branch. The
                // reload also resets every row to the loaded marker, so a second save does not
                // insert the items again.
                this.scheduleCode = txtCode.EditValue.ToString().Trim();
                this.editMode = BeepPlayer.EditMode.Edit;

                LoadData();
                MessageBox.Show(string.Format(StringTable.GetString2(-1716556403), txtCode.Text), AppInfo.ApplicationName, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            else
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716556464), txtCode.Text), errmsg);
            }
        }
        else if (editMode == BeepPlayer.EditMode.Edit)
        {
            ////Melakukan Update Data
            sql = new QueryBuilder2();
            // Edit rewrites every header field, including the code itself, so a code changed in
            // the box is written onto the existing header.
            sql.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716708735));
            sql.AddValue(StringTable.GetString2(-1716708739), txtCode.EditValue);
            sql.AddValue(StringTable.GetString2(-1716598710), dtStart.DateTime);
            sql.AddValue(StringTable.GetString2(-1716598724), dtEnd.DateTime);
            sql.AddValue(StringTable.GetString2(-1716597064), rgScheduleType.EditValue);
            sql.AddValue(StringTable.GetString2(-1716598740), tmStart.EditValue);
            sql.AddValue(StringTable.GetString2(-1716598754), tmEnd.EditValue);
            sql.AddValue(StringTable.GetString2(-1716598770), chkDay1.Checked);
            sql.AddValue(StringTable.GetString2(-1716597771), chkDay2.Checked);
            sql.AddValue(StringTable.GetString2(-1716597764), chkDay3.Checked);
            sql.AddValue(StringTable.GetString2(-1716597789), chkDay4.Checked);
            sql.AddValue(StringTable.GetString2(-1716597782), chkDay5.Checked);
            sql.AddValue(StringTable.GetString2(-1716597807), chkDay6.Checked);
            sql.AddValue(StringTable.GetString2(-1716597800), chkDay7.Checked);
            sql.AddValue(StringTable.GetString2(-1716598449), chkActive.Checked);
            sql.AddValue(StringTable.GetString2(-1716598494), spnPriority.Value);
            // Matches the header by scheduleCode, the code the form loaded, rather than the text
            // box value.
            sql.AddCondition(StringTable.GetString2(-1716708739), StringTable.GetString2(-1716768230), scheduleCode, StringTable.GetString2(-1716768566));
            sql.AddToBatch();

            foreach (System.Data.DataRow dr in detailTable.Rows)
            {
                // The status decides each row's statement. New rows are inserted under the current
                // box code, changed rows get an update of the two flag columns only, and loaded
                // rows produce nothing.
                sfilter = BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]);
                if (sfilter.Equals(StringTable.GetString2(-1716734726)))
                {
                    sql.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716708753));
                    sql.AddValue(StringTable.GetString2(-1716708739), txtCode.EditValue);
                    sql.AddValue(StringTable.GetString2(-1716729135), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]));
                    sql.AddValue(StringTable.GetString2(-1716559268), BeepPlayer.ToText(dr[StringTable.GetString2(-1716559853)]));
                    sql.AddValue(StringTable.GetString2(-1716559285), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716559870)]));
                    sql.AddValue(StringTable.GetString2(-1716559302), BeepPlayer.ToText(dr[StringTable.GetString2(-1716558863)]));
                    sql.AddValue(StringTable.GetString2(-1716559336), BeepPlayer.ToText(dr[StringTable.GetString2(-1716558881)]));
                    sql.AddValue(StringTable.GetString2(-1716556299), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716558900)]));
                    sql.AddValue(StringTable.GetString2(-1716729315), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716558919)]));
                    sql.AddValue(StringTable.GetString2(-1716556318), BeepPlayer.ToBool(dr[StringTable.GetString2(-1716558936)]));
                    sql.AddValue(StringTable.GetString2(-1716556334), BeepPlayer.ToBool(dr[StringTable.GetString2(-1716558952)]));
                    sql.AddValue(StringTable.GetString2(-1716556346), BeepPlayer.ToText(dr[StringTable.GetString2(-1716558964)]));
                    sql.AddToBatch();
                }
                else if (sfilter.Equals(StringTable.GetString2(-1716734730)))
                {
                    // Identifies the item by scheduleCode, colType, colItemCode and colVariant. It
                    // writes only colFlag1 and colFlag2, the two columns the grid lets the user
                    // edit.
                    sql.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716708753));
                    sql.AddValue(StringTable.GetString2(-1716556318), BeepPlayer.ToBool(dr[StringTable.GetString2(-1716558936)]));
                    sql.AddValue(StringTable.GetString2(-1716556334), BeepPlayer.ToBool(dr[StringTable.GetString2(-1716558952)]));
                    sql.AddCondition(StringTable.GetString2(-1716708739), StringTable.GetString2(-1716768230), scheduleCode, StringTable.GetString2(-1716556522));
                    sql.AddCondition(StringTable.GetString2(-1716729135), StringTable.GetString2(-1716768230),
                        BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]), StringTable.GetString2(-1716711917));
                    sql.AddCondition(StringTable.GetString2(-1716559268), StringTable.GetString2(-1716768230),
                        BeepPlayer.ToText(dr[StringTable.GetString2(-1716559853)]), StringTable.GetString2(-1716711917));
                    sql.AddCondition(StringTable.GetString2(-1716559302), StringTable.GetString2(-1716768230),
                        BeepPlayer.ToText(dr[StringTable.GetString2(-1716558863)]), StringTable.GetString2(-1716768566));
                    sql.AddToBatch();
                }
            }
            int flag = sql.ExecuteBatch(out errmsg);
            sql = null;

            if (flag == 0)
            {
                //Mencatat Log
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.ItemSchedule, txtCode.EditValue.ToString(), StringTable.GetString2(-1716556517),
                                EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now,
                                AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion, applicationLabel);
                RefreshItemsForm();
                this.scheduleCode = txtCode.EditValue.ToString().Trim();

                // LoadData now runs with scheduleCode set to the trimmed box value, so the reload
                // follows a changed code and returns every row to the loaded marker. editMode is
                // already Edit at this point.
                LoadData();
                this.editMode = BeepPlayer.EditMode.Edit;
                MessageBox.Show(string.Format(StringTable.GetString2(-1716556555), txtCode.Text),
                    AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716556464), txtCode.Text), errmsg);
            }
        }
    }

    /// <summary>
    /// Finds each open form whose Name matches the list form's name, casts it to ItemsForm and
    /// calls LoadItems. A matching form of any other type makes the explicit cast throw.
    /// </summary>
    private void RefreshItemsForm()
    {
        //Di gunakan untuk melakukan Refresh Form daftar
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            System.Windows.Forms.Form fc = Application.OpenForms[i];
            if (fc.Name.Equals(StringTable.GetString2(-1716559797)))
            {
                ((ItemsForm)(object)fc).LoadItems();
            }
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // Tombol Close
        this.Close();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        // Proses Tambah dan Proses Ubah
        SaveData();
    }

    /// <summary>
    /// Runs before the focused control handles the key, because InitializeComponent sets
    /// KeyPreview. Return sends a fixed key string through SendKeys, and none of the checks below
    /// match it. Ctrl+End and F12 close the form and F11 saves; each calls the button handler with
    /// null arguments, which neither handler reads.
    /// </summary>
    private void ScheduleEditForm_KeyDown(object sender, KeyEventArgs e)
    {
        // Key Pada Form
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716776417));
        }
        if (e.KeyCode == System.Windows.Forms.Keys.End && e.Control)
        {
            // Exit/Keluar
            btnClose_Click(null, null);
            return;
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.F11)
        {
            // Proses Tambah dan Proses Ubah
            btnSave_Click(null, null); return;
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.F12)
        {
            // Exit/Keluar
            btnClose_Click(null, null); return;
        }
    }

    private void rgScheduleType_SelectedIndexChanged(object sender, EventArgs e)
    {
        ApplyScheduleType();
    }

    /// <summary>
    /// The three branches match the three RadioGroupItem values set in InitializeComponent. The
    /// first type enables dates only; the second enables dates and times and switches to another
    /// date format string; the third enables times and weekdays and disables dates. The third keeps
    /// whatever date format the previous type set, and any other value changes nothing.
    /// </summary>
    private void ApplyScheduleType()
    {
        string sDiskonPromo = rgScheduleType.EditValue.ToString();
        if (sDiskonPromo.Equals(StringTable.GetString2(-1716777903)))
        {
            dtStart.Enabled = true; dtEnd.Enabled = true; tmStart.Enabled = false; tmEnd.Enabled = false;
            chkDay1.Enabled = false; chkDay2.Enabled = false; chkDay3.Enabled = false; chkDay4.Enabled = false;
            chkDay5.Enabled = false; chkDay6.Enabled = false; chkDay7.Enabled = false;
            dtStart.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716595255);
            dtStart.Properties.Mask.EditMask = StringTable.GetString2(-1716595255);
            dtEnd.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716595255);
            dtEnd.Properties.Mask.EditMask = StringTable.GetString2(-1716595255);
        }
        else if (sDiskonPromo.Equals(StringTable.GetString2(-1716766739)))
        {
            dtStart.Enabled = true; dtEnd.Enabled = true; tmStart.Enabled = true; tmEnd.Enabled = true;
            chkDay1.Enabled = false; chkDay2.Enabled = false; chkDay3.Enabled = false; chkDay4.Enabled = false;
            chkDay5.Enabled = false; chkDay6.Enabled = false; chkDay7.Enabled = false;
            dtStart.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716722920);
            dtStart.Properties.Mask.EditMask = StringTable.GetString2(-1716722920);
            dtEnd.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716722920);
            dtEnd.Properties.Mask.EditMask = StringTable.GetString2(-1716722920);
        }
        else if (sDiskonPromo.Equals(StringTable.GetString2(-1716766763)))
        {
            dtStart.Enabled = false; dtEnd.Enabled = false; tmStart.Enabled = true; tmEnd.Enabled = true;
            chkDay1.Enabled = true; chkDay2.Enabled = true; chkDay3.Enabled = true; chkDay4.Enabled = true;
            chkDay5.Enabled = true; chkDay6.Enabled = true; chkDay7.Enabled = true;
        }
    }

    /// <summary>
    /// Compares against the same two strings as the first two schedule types. The first value
    /// enables the category and group combos and disables the grid and btnAddItem; the second does
    /// the reverse. It runs only when the selection changes, and SetDefaults does not call it, so
    /// on opening these controls keep their designer enabled state.
    /// </summary>
    private void rgValueType_SelectedIndexChanged(object sender, EventArgs e)
    {
        string sTypeValue = rgValueType.EditValue.ToString();
        if (sTypeValue.Equals(StringTable.GetString2(-1716777903)))
        {
            cboCategory.Enabled = true; cboGroup.Enabled = true;
            gridItems.Enabled = false; btnAddItem.Enabled = false;
            return;
        }
        else if (sTypeValue.Equals(StringTable.GetString2(-1716766739)))
        {
            cboCategory.Enabled = false; cboGroup.Enabled = false;
            gridItems.Enabled = true; btnAddItem.Enabled = true;
            return;
        }
    }

    /// <summary>
    /// Adds the items picked in RecordSearchForm as new rows; nothing reaches the database until
    /// SaveData.
    /// </summary>
    private void btnAddItem_Click(object sender, EventArgs e)
    {
        // The 200-row limit is checked once, before the dialog opens, against the rows already in
        // the grid.
        if (detailTable.Rows.Count >= 200)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716556583),
                AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        RecordSearchForm im = new RecordSearchForm(true, true, true, true, true,
            BeepPlayer.SearchMode.Default, string.Empty);
        // Only a dialog result of 1 adds anything; any other value leaves the grid as it was.
        if (im.ShowAndGetResult() == 1)
        {
            System.Data.DataRow dr;
            System.Data.DataTable dt = im.GetResultTable();
            int x = 0;
            foreach (System.Data.DataRow dw in dt.Rows)
            {
                string jenis = BeepPlayer.ToText(dw[StringTable.GetString2(-1716729436)]);
                string kode = BeepPlayer.ToText(dw[StringTable.GetString2(-1716559853)]);
                string satuan = BeepPlayer.ToText(dw[StringTable.GetString2(-1716558881)]);
                string pcmm = BeepPlayer.ToText(dw[StringTable.GetString2(-1716558964)]);

                // A picked row is skipped when detailTable already holds the same colType,
                // colItemCode and colPcmm, with each value escaped for the filter expression;
                // colUnit and colVariant play no part. Rows picked earlier in the same loop are
                // already in the table, so duplicates within one result are caught too.
                if (detailTable.Select(StringTable.GetString2(-1716595326) + BeepPlayer.EscapeFilter(jenis) +
                    StringTable.GetString2(-1716556629) + BeepPlayer.EscapeFilter(kode) + StringTable.GetString2(-1716556672) +
                    BeepPlayer.EscapeFilter(pcmm) + StringTable.GetString2(-1716683475)).Length == 0)
                {
                    dr = detailTable.NewRow();
                    dr[StringTable.GetString2(-1716729436)] = jenis;
                    dr[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dw[StringTable.GetString2(-1716748054)]);
                    dr[StringTable.GetString2(-1716559853)] = kode;
                    dr[StringTable.GetString2(-1716559870)] = BeepPlayer.ToDecimal(dw[StringTable.GetString2(-1716559870)]);
                    dr[StringTable.GetString2(-1716558863)] = BeepPlayer.ToText(dw[StringTable.GetString2(-1716558863)]);
                    dr[StringTable.GetString2(-1716558880)] = BeepPlayer.ToText(dw[StringTable.GetString2(-1716558880)]);
                    dr[StringTable.GetString2(-1716558881)] = satuan;
                    dr[StringTable.GetString2(-1716558900)] = BeepPlayer.ToDecimal(dw[StringTable.GetString2(-1716558900)]);
                    dr[StringTable.GetString2(-1716558919)] = BeepPlayer.ToDecimal(dw[StringTable.GetString2(-1716558919)]);
                    dr[StringTable.GetString2(-1716558936)] = BeepPlayer.ToBool(dw[StringTable.GetString2(-1716558936)]);
                    dr[StringTable.GetString2(-1716558952)] = BeepPlayer.ToBool(dw[StringTable.GetString2(-1716558952)]);
                    dr[StringTable.GetString2(-1716558964)] = BeepPlayer.ToText(dw[StringTable.GetString2(-1716558964)]);
                    // The new marker makes SaveData insert this row, and
                    // gridViewItems_CellValueChanged keeps it new when a flag is ticked.
                    dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                    detailTable.Rows.Add(dr);
                }
                else
                {
                    x++;
                }
            }
            // x counts the skipped duplicates. The message appears once, after all non-duplicates
            // have been added.
            if (x > 0)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716595352),
                    AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return; }
        }
    }

    /// <summary>
    /// Deletes the selected items straight from the database in one batch, then from the grid,
    /// without waiting for Save.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        QueryBuilder2 sql;
        string errmsg = string.Empty;
        string jenis; string kode; string satuan;
        if (gridViewItems.GetSelectedRows().Length == 0)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716742821), AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716595450)),
            AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }
        sql = new QueryBuilder2();
        // Each delete matches colType, colItemCode and colVariant, plus the trimmed code in the
        // box.
        foreach (int i in gridViewItems.GetSelectedRows())
        {
            jenis = string.Empty; kode = string.Empty; satuan = string.Empty;
            // A cell without a value makes ToString throw. The catch leaves that field, and any
            // field read after it, as an empty string, and the delete is still queued with those
            // values.
            try
            {
                jenis = gridViewItems.GetRowCellValue(i,
                    StringTable.GetString2(-1716729436)).ToString();
                kode = gridViewItems.GetRowCellValue(i,
                    StringTable.GetString2(-1716559853)).ToString();
                satuan = gridViewItems.GetRowCellValue(i,
                    StringTable.GetString2(-1716558863)).ToString();
            }
            catch (Exception)
            {
            }
            sql.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716708753));
            sql.AddCondition(StringTable.GetString2(-1716729135), StringTable.GetString2(-1716768230), jenis, StringTable.GetString2(-1716711917));
            sql.AddCondition(StringTable.GetString2(-1716559268), StringTable.GetString2(-1716768230), kode, StringTable.GetString2(-1716711917));
            sql.AddCondition(StringTable.GetString2(-1716559302), StringTable.GetString2(-1716768230), satuan, StringTable.GetString2(-1716711917));
            sql.AddCondition(StringTable.GetString2(-1716708739), StringTable.GetString2(-1716768230),
                txtCode.EditValue.ToString().Trim(), StringTable.GetString2(-1716768566));
            sql.AddToBatch();
        }
        // On success the audit entry is written first. DeleteSelectedRows then removes the rows
        // from the grid and, through the binding, from detailTable.
        if (sql.ExecuteBatch(out errmsg) == 0)
        {
            //Mencatat Log
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.ItemSchedule, txtCode.EditValue.ToString(), StringTable.GetString2(-1716556705), EmptyMarker.AuditSeverity.Delete,
                            Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now,
                            AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion, applicationLabel);
            gridViewItems.DeleteSelectedRows();
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716556746)),
                AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Edit mode is kept once a code is known. In Add mode scheduleCode is still empty, so
            // the form stays in Add.
            if (!string.IsNullOrEmpty(scheduleCode)) editMode = BeepPlayer.EditMode.Edit;
        }
        else
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716556783)), errmsg);
        }
    }

    /// <summary>
    /// Cancels every context menu the grid view would show.
    /// </summary>
    private void gridViewItems_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Marks a row changed when either flag cell is edited, unless the row is still new. New rows
    /// must stay new so SaveData inserts them with their current flags instead of updating a row
    /// the database does not hold. If SetRowCellValue raises this event again for the status
    /// column, that column matches neither branch, so nothing loops.
    /// </summary>
    private void gridViewItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        // A failed status read is swallowed and leaves filt empty, which is treated like any
        // status other than new.
        string filt = string.Empty;
        try { filt = gridViewItems.GetRowCellValue(e.RowHandle,
            StringTable.GetString2(-1716737392)).ToString(); }
        catch (Exception) { }
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716558936)))
        {
            try { if (!filt.Equals(StringTable.GetString2(-1716734726))) gridViewItems.SetRowCellValue(e.RowHandle,
                StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730)); }
            catch (Exception) { }
        }
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716558952)))
        {
            try { if (!filt.Equals(StringTable.GetString2(-1716734726))) gridViewItems.SetRowCellValue(e.RowHandle,
                StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730)); }
            catch (Exception) { }
        }
    }

    /// <summary>
    /// Releases the designer components container along with the form.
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
    /// Designer layout of the form. Besides placing the controls, it gives rgScheduleType three
    /// items and rgValueType two, both starting on the first value. It sets spnPriority to 1 with a
    /// range of 1 to 300 and turns on KeyPreview so KeyDown sees keys first. It never makes
    /// colStatus visible, and it leaves colFlag1 and colFlag2 as the only visible columns that
    /// allow editing. Every BeginInit is matched by an EndInit after all properties are set.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleEditForm));
        this.lblGroup = new DevExpress.XtraEditors.LabelControl();
        this.cboGroup = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblCategory = new DevExpress.XtraEditors.LabelControl();
        this.cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
        this.dtEnd = new DevExpress.XtraEditors.DateEdit();
        this.dtStart = new DevExpress.XtraEditors.DateEdit();
        this.lblDate = new DevExpress.XtraEditors.LabelControl();
        this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnSave = new DevExpress.XtraEditors.SimpleButton();
        this.tmStart = new DevExpress.XtraEditors.TimeEdit();
        this.lblTimeTo = new DevExpress.XtraEditors.LabelControl();
        this.tmEnd = new DevExpress.XtraEditors.TimeEdit();
        this.lblTime = new DevExpress.XtraEditors.LabelControl();
        this.rgScheduleType = new DevExpress.XtraEditors.RadioGroup();
        this.lblScheduleType = new DevExpress.XtraEditors.LabelControl();
        this.chkDay1 = new DevExpress.XtraEditors.CheckEdit();
        this.lblDays = new DevExpress.XtraEditors.LabelControl();
        this.chkDay2 = new DevExpress.XtraEditors.CheckEdit();
        this.chkDay3 = new DevExpress.XtraEditors.CheckEdit();
        this.chkDay4 = new DevExpress.XtraEditors.CheckEdit();
        this.chkDay5 = new DevExpress.XtraEditors.CheckEdit();
        this.chkDay6 = new DevExpress.XtraEditors.CheckEdit();
        this.chkDay7 = new DevExpress.XtraEditors.CheckEdit();
        this.lblValueType = new DevExpress.XtraEditors.LabelControl();
        this.rgValueType = new DevExpress.XtraEditors.RadioGroup();
        this.btnAddItem = new DevExpress.XtraEditors.SimpleButton();
        this.gridItems = new DevExpress.XtraGrid.GridControl();
        this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colScheduleCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colVariant = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colVariantName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colFlag1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoCheck1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.colFlag2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoCheck2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.colPcmm = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.repoNumber1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.repoNumber2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.repoNumber3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.repoNumber4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.repoNumber5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.pnlTop = new System.Windows.Forms.Panel();
        this.lblPriority = new DevExpress.XtraEditors.LabelControl();
        this.spnPriority = new DevExpress.XtraEditors.SpinEdit();
        this.chkActive = new DevExpress.XtraEditors.CheckEdit();
        this.txtCode = new DevExpress.XtraEditors.TextEdit();
        this.lblCode = new DevExpress.XtraEditors.LabelControl();
        this.pnlBottom = new System.Windows.Forms.Panel();
        this.lblHint = new DevExpress.XtraEditors.LabelControl();
        this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tmStart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tmEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgScheduleType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay4.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay5.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay6.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay7.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgValueType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoCheck1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoCheck2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoNumber1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoNumber2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoNumber3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoNumber4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoNumber5)).BeginInit();
        this.pnlTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.spnPriority.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
        this.pnlBottom.SuspendLayout();
        this.SuspendLayout();
        // lblGroup
        this.lblGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblGroup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblGroup.Location = new System.Drawing.Point(240, 190);
        this.lblGroup.Name = StringTable.GetString2(-1716764885);
        this.lblGroup.Size = new System.Drawing.Size(76, 13);
        this.lblGroup.TabIndex = 14;
        this.lblGroup.Text = StringTable.GetString2(-1716706233);
        // cboGroup
        this.cboGroup.Location = new System.Drawing.Point(322, 188);
        this.cboGroup.Name = StringTable.GetString2(-1716706231);
        this.cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboGroup.Size = new System.Drawing.Size(123, 20);
        this.cboGroup.TabIndex = 15;
        // lblCategory
        this.lblCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCategory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCategory.Location = new System.Drawing.Point(8, 191);
        this.lblCategory.Name = StringTable.GetString2(-1716754545);
        this.lblCategory.Size = new System.Drawing.Size(94, 13);
        this.lblCategory.TabIndex = 11;
        this.lblCategory.Text = StringTable.GetString2(-1716734289);
        // cboCategory
        this.cboCategory.Location = new System.Drawing.Point(110, 189);
        this.cboCategory.Name = StringTable.GetString2(-1716758252);
        this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboCategory.Size = new System.Drawing.Size(123, 20);
        this.cboCategory.TabIndex = 12;
        // dtEnd
        this.dtEnd.EditValue = null;
        this.dtEnd.Location = new System.Drawing.Point(322, 66);
        this.dtEnd.Name = StringTable.GetString2(-1716754649);
        this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtEnd.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716595255);
        this.dtEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.dtEnd.Properties.Mask.EditMask = StringTable.GetString2(-1716595255);
        this.dtEnd.Properties.ValidateOnEnterKey = true;
        this.dtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtEnd.Size = new System.Drawing.Size(123, 20);
        this.dtEnd.TabIndex = 9;
        // dtStart
        this.dtStart.EditValue = null;
        this.dtStart.Location = new System.Drawing.Point(110, 66);
        this.dtStart.Name = StringTable.GetString2(-1716754667);
        this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtStart.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716595255);
        this.dtStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.dtStart.Properties.Mask.EditMask = StringTable.GetString2(-1716595255);
        this.dtStart.Properties.ValidateOnEnterKey = true;
        this.dtStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtStart.Size = new System.Drawing.Size(123, 20);
        this.dtStart.TabIndex = 7;
        // lblDate
        this.lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDate.Location = new System.Drawing.Point(8, 69);
        this.lblDate.Name = StringTable.GetString2(-1716764941);
        this.lblDate.Size = new System.Drawing.Size(94, 13);
        this.lblDate.TabIndex = 6;
        this.lblDate.Text = StringTable.GetString2(-1716595554);
        // lblDateTo
        this.lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateTo.Location = new System.Drawing.Point(258, 69);
        this.lblDateTo.Name = StringTable.GetString2(-1716773791);
        this.lblDateTo.Size = new System.Drawing.Size(37, 13);
        this.lblDateTo.TabIndex = 8;
        this.lblDateTo.Text = StringTable.GetString2(-1716754595);
        // btnClose
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnClose.Location = new System.Drawing.Point(672, 7);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 2;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // btnSave
        this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.btnSave.Location = new System.Drawing.Point(582, 7);
        this.btnSave.Name = StringTable.GetString2(-1716764821);
        this.btnSave.Size = new System.Drawing.Size(84, 24);
        this.btnSave.TabIndex = 1;
        this.btnSave.Text = StringTable.GetString2(-1716764837);
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // tmStart
        this.tmStart.EditValue = new System.DateTime(2014, 3, 17, 0, 0, 0, 0);
        this.tmStart.Location = new System.Drawing.Point(110, 93);
        this.tmStart.Name = StringTable.GetString2(-1716595594);
        this.tmStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.tmStart.Size = new System.Drawing.Size(123, 20);
        this.tmStart.TabIndex = 11;
        // lblTimeTo
        this.lblTimeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblTimeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTimeTo.Location = new System.Drawing.Point(258, 96);
        this.lblTimeTo.Name = StringTable.GetString2(-1716773755);
        this.lblTimeTo.Size = new System.Drawing.Size(37, 13);
        this.lblTimeTo.TabIndex = 12;
        this.lblTimeTo.Text = StringTable.GetString2(-1716754595);
        // tmEnd
        this.tmEnd.EditValue = new System.DateTime(2014, 3, 17, 0, 0, 0, 0);
        this.tmEnd.Location = new System.Drawing.Point(322, 93);
        this.tmEnd.Name = StringTable.GetString2(-1716595591);
        this.tmEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.tmEnd.Size = new System.Drawing.Size(123, 20);
        this.tmEnd.TabIndex = 13;
        // lblTime
        this.lblTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTime.Location = new System.Drawing.Point(8, 96);
        this.lblTime.Name = StringTable.GetString2(-1716773710);
        this.lblTime.Size = new System.Drawing.Size(94, 13);
        this.lblTime.TabIndex = 10;
        this.lblTime.Text = StringTable.GetString2(-1716595606);
        // rgScheduleType
        this.rgScheduleType.EditValue = StringTable.GetString2(-1716777903);
        this.rgScheduleType.Location = new System.Drawing.Point(107, 39);
        this.rgScheduleType.Name = StringTable.GetString2(-1716595623);
        this.rgScheduleType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rgScheduleType.Properties.Appearance.Options.UseBackColor = true;
        this.rgScheduleType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rgScheduleType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716777903), StringTable.GetString2(-1716595640)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766739), StringTable.GetString2(-1716595677)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766763), StringTable.GetString2(-1716595705))});
        this.rgScheduleType.Size = new System.Drawing.Size(433, 24);
        this.rgScheduleType.TabIndex = 5;
        this.rgScheduleType.SelectedIndexChanged += new System.EventHandler(this.rgScheduleType_SelectedIndexChanged);
        // lblScheduleType
        this.lblScheduleType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblScheduleType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblScheduleType.Location = new System.Drawing.Point(8, 44);
        this.lblScheduleType.Name = StringTable.GetString2(-1716773520);
        this.lblScheduleType.Size = new System.Drawing.Size(94, 13);
        this.lblScheduleType.TabIndex = 4;
        this.lblScheduleType.Text = StringTable.GetString2(-1716555778);
        // chkDay1
        this.chkDay1.Location = new System.Drawing.Point(108, 119);
        this.chkDay1.Name = StringTable.GetString2(-1716598770);
        this.chkDay1.Properties.Caption = StringTable.GetString2(-1716594730);
        this.chkDay1.Size = new System.Drawing.Size(59, 19);
        this.chkDay1.TabIndex = 15;
        // lblDays
        this.lblDays.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDays.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDays.Location = new System.Drawing.Point(8, 121);
        this.lblDays.Name = StringTable.GetString2(-1716773465);
        this.lblDays.Size = new System.Drawing.Size(94, 13);
        this.lblDays.TabIndex = 14;
        this.lblDays.Text = StringTable.GetString2(-1716594726);
        // chkDay2
        this.chkDay2.Location = new System.Drawing.Point(168, 119);
        this.chkDay2.Name = StringTable.GetString2(-1716597771);
        this.chkDay2.Properties.Caption = StringTable.GetString2(-1716594763);
        this.chkDay2.Size = new System.Drawing.Size(59, 19);
        this.chkDay2.TabIndex = 16;
        // chkDay3
        this.chkDay3.Location = new System.Drawing.Point(227, 119);
        this.chkDay3.Name = StringTable.GetString2(-1716597764);
        this.chkDay3.Properties.Caption = StringTable.GetString2(-1716594760);
        this.chkDay3.Size = new System.Drawing.Size(59, 19);
        this.chkDay3.TabIndex = 17;
        // chkDay4
        this.chkDay4.Location = new System.Drawing.Point(290, 119);
        this.chkDay4.Name = StringTable.GetString2(-1716597789);
        this.chkDay4.Properties.Caption = StringTable.GetString2(-1716594771);
        this.chkDay4.Size = new System.Drawing.Size(59, 19);
        this.chkDay4.TabIndex = 18;
        // chkDay5
        this.chkDay5.Location = new System.Drawing.Point(348, 119);
        this.chkDay5.Name = StringTable.GetString2(-1716597782);
        this.chkDay5.Properties.Caption = StringTable.GetString2(-1716594799);
        this.chkDay5.Size = new System.Drawing.Size(59, 19);
        this.chkDay5.TabIndex = 19;
        // chkDay6
        this.chkDay6.Location = new System.Drawing.Point(407, 119);
        this.chkDay6.Name = StringTable.GetString2(-1716597807);
        this.chkDay6.Properties.Caption = StringTable.GetString2(-1716594811);
        this.chkDay6.Size = new System.Drawing.Size(59, 19);
        this.chkDay6.TabIndex = 20;
        // chkDay7
        this.chkDay7.Location = new System.Drawing.Point(465, 119);
        this.chkDay7.Name = StringTable.GetString2(-1716597800);
        this.chkDay7.Properties.Caption = StringTable.GetString2(-1716594807);
        this.chkDay7.Size = new System.Drawing.Size(59, 19);
        this.chkDay7.TabIndex = 21;
        // lblValueType
        this.lblValueType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblValueType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblValueType.Location = new System.Drawing.Point(8, 163);
        this.lblValueType.Name = StringTable.GetString2(-1716773635);
        this.lblValueType.Size = new System.Drawing.Size(94, 13);
        this.lblValueType.TabIndex = 42;
        this.lblValueType.Text = StringTable.GetString2(-1716594820);
        // rgValueType
        this.rgValueType.EditValue = StringTable.GetString2(-1716777903);
        this.rgValueType.Location = new System.Drawing.Point(107, 159);
        this.rgValueType.Name = StringTable.GetString2(-1716594858);
        this.rgValueType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rgValueType.Properties.Appearance.Options.UseBackColor = true;
        this.rgValueType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rgValueType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716777903), StringTable.GetString2(-1716594878)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766739), StringTable.GetString2(-1716594883))});
        this.rgValueType.Size = new System.Drawing.Size(229, 24);
        this.rgValueType.TabIndex = 43;
        this.rgValueType.SelectedIndexChanged += new System.EventHandler(this.rgValueType_SelectedIndexChanged);
        // btnAddItem
        this.btnAddItem.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAddItem.Appearance.Options.UseFont = true;
        this.btnAddItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716705301))));
        this.btnAddItem.Location = new System.Drawing.Point(577, 44);
        this.btnAddItem.Name = StringTable.GetString2(-1716705342);
        this.btnAddItem.Size = new System.Drawing.Size(157, 54);
        this.btnAddItem.TabIndex = 22;
        this.btnAddItem.Text = StringTable.GetString2(-1716594903);
        this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
        // gridItems
        this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridItems.Location = new System.Drawing.Point(0, 152);
        this.gridItems.MainView = this.gridViewItems;
        this.gridItems.Name = StringTable.GetString2(-1716756042);
        this.gridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCombo,
            this.repoNumber1,
            this.repoNumber2,
            this.repoNumber3,
            this.repoNumber4,
            this.repoNumber5,
            this.repoCheck1,
            this.repoCheck2});
        this.gridItems.Size = new System.Drawing.Size(764, 251);
        this.gridItems.TabIndex = 1;
        this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
        // gridViewItems
        this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colScheduleCode,
            this.colType,
            this.colTypeName,
            this.colItemPrice,
            this.colItemCode,
            this.colVariant,
            this.colVariantName,
            this.colValue,
            this.colUnit,
            this.colStatus,
            this.colFlag1,
            this.colFlag2,
            this.colPcmm});
        this.gridViewItems.GridControl = this.gridItems;
        this.gridViewItems.Name = StringTable.GetString2(-1716756039);
        this.gridViewItems.OptionsView.ShowGroupPanel = false;
        this.gridViewItems.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewItems_PopupMenuShowing);
        this.gridViewItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewItems_CellValueChanged);
        // colScheduleCode
        this.colScheduleCode.AppearanceHeader.Options.UseTextOptions = true;
        this.colScheduleCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colScheduleCode.Caption = StringTable.GetString2(-1716555817);
        this.colScheduleCode.FieldName = StringTable.GetString2(-1716708739);
        this.colScheduleCode.Name = StringTable.GetString2(-1716611730);
        this.colScheduleCode.OptionsColumn.AllowEdit = false;
        this.colScheduleCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colScheduleCode.OptionsColumn.ReadOnly = true;
        this.colScheduleCode.OptionsFilter.AllowAutoFilter = false;
        this.colScheduleCode.OptionsFilter.AllowFilter = false;
        this.colScheduleCode.Width = 55;
        // colType
        this.colType.AppearanceHeader.Options.UseTextOptions = true;
        this.colType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colType.Caption = StringTable.GetString2(-1716705050);
        this.colType.FieldName = StringTable.GetString2(-1716729436);
        this.colType.Name = StringTable.GetString2(-1716705066);
        this.colType.OptionsColumn.AllowEdit = false;
        this.colType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colType.OptionsFilter.AllowAutoFilter = false;
        this.colType.OptionsFilter.AllowFilter = false;
        this.colType.Visible = true;
        this.colType.VisibleIndex = 0;
        this.colType.Width = 93;
        // colTypeName
        this.colTypeName.AppearanceHeader.Options.UseTextOptions = true;
        this.colTypeName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colTypeName.Caption = StringTable.GetString2(-1716700155);
        this.colTypeName.FieldName = StringTable.GetString2(-1716748054);
        this.colTypeName.Name = StringTable.GetString2(-1716616423);
        this.colTypeName.OptionsColumn.AllowEdit = false;
        this.colTypeName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colTypeName.OptionsFilter.AllowAutoFilter = false;
        this.colTypeName.OptionsFilter.AllowFilter = false;
        this.colTypeName.Visible = true;
        this.colTypeName.VisibleIndex = 1;
        this.colTypeName.Width = 180;
        // colItemPrice
        this.colItemPrice.AppearanceHeader.Options.UseTextOptions = true;
        this.colItemPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colItemPrice.Caption = StringTable.GetString2(-1716555834);
        this.colItemPrice.FieldName = StringTable.GetString2(-1716559870);
        this.colItemPrice.Name = StringTable.GetString2(-1716555852);
        this.colItemPrice.OptionsColumn.AllowEdit = false;
        this.colItemPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colItemPrice.OptionsFilter.AllowAutoFilter = false;
        this.colItemPrice.OptionsFilter.AllowFilter = false;
        this.colItemPrice.Visible = true;
        this.colItemPrice.VisibleIndex = 2;
        // colItemCode
        this.colItemCode.AppearanceHeader.Options.UseTextOptions = true;
        this.colItemCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colItemCode.Caption = StringTable.GetString2(-1716555872);
        this.colItemCode.FieldName = StringTable.GetString2(-1716559853);
        this.colItemCode.Name = StringTable.GetString2(-1716555874);
        this.colItemCode.OptionsColumn.AllowEdit = false;
        this.colItemCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colItemCode.OptionsFilter.AllowAutoFilter = false;
        this.colItemCode.OptionsFilter.AllowFilter = false;
        this.colItemCode.Visible = true;
        this.colItemCode.VisibleIndex = 3;
        // colVariant
        this.colVariant.AppearanceCell.Options.UseTextOptions = true;
        this.colVariant.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colVariant.AppearanceHeader.Options.UseTextOptions = true;
        this.colVariant.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colVariant.Caption = StringTable.GetString2(-1716555913);
        this.colVariant.FieldName = StringTable.GetString2(-1716558863);
        this.colVariant.Name = StringTable.GetString2(-1716555936);
        this.colVariant.OptionsColumn.AllowEdit = false;
        this.colVariant.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colVariant.OptionsFilter.AllowAutoFilter = false;
        this.colVariant.OptionsFilter.AllowFilter = false;
        this.colVariant.Visible = true;
        this.colVariant.VisibleIndex = 4;
        this.colVariant.Width = 93;
        // colVariantName
        this.colVariantName.Caption = StringTable.GetString2(-1716555943);
        this.colVariantName.FieldName = StringTable.GetString2(-1716558880);
        this.colVariantName.Name = StringTable.GetString2(-1716555982);
        this.colVariantName.OptionsColumn.AllowEdit = false;
        this.colVariantName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colVariantName.OptionsFilter.AllowAutoFilter = false;
        this.colVariantName.OptionsFilter.AllowFilter = false;
        this.colVariantName.Visible = true;
        this.colVariantName.VisibleIndex = 5;
        this.colVariantName.Width = 180;
        // colValue
        this.colValue.AppearanceHeader.Options.UseTextOptions = true;
        this.colValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colValue.Caption = StringTable.GetString2(-1716555989);
        this.colValue.FieldName = StringTable.GetString2(-1716558900);
        this.colValue.Name = StringTable.GetString2(-1716556025);
        this.colValue.OptionsColumn.AllowEdit = false;
        this.colValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colValue.OptionsFilter.AllowAutoFilter = false;
        this.colValue.OptionsFilter.AllowFilter = false;
        this.colValue.Visible = true;
        this.colValue.VisibleIndex = 6;
        // colUnit
        this.colUnit.AppearanceHeader.Options.UseTextOptions = true;
        this.colUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colUnit.Caption = StringTable.GetString2(-1716556047);
        this.colUnit.FieldName = StringTable.GetString2(-1716558881);
        this.colUnit.Name = StringTable.GetString2(-1716556051);
        this.colUnit.OptionsColumn.AllowEdit = false;
        this.colUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colUnit.OptionsFilter.AllowAutoFilter = false;
        this.colUnit.OptionsFilter.AllowFilter = false;
        this.colUnit.Visible = true;
        this.colUnit.VisibleIndex = 7;
        // colStatus
        this.colStatus.Caption = StringTable.GetString2(-1716737392);
        this.colStatus.FieldName = StringTable.GetString2(-1716737392);
        this.colStatus.Name = StringTable.GetString2(-1716594967);
        // colFlag1
        this.colFlag1.Caption = StringTable.GetString2(-1716556092);
        this.colFlag1.ColumnEdit = this.repoCheck1;
        this.colFlag1.FieldName = StringTable.GetString2(-1716558936);
        this.colFlag1.Name = StringTable.GetString2(-1716556098);
        this.colFlag1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colFlag1.OptionsFilter.AllowAutoFilter = false;
        this.colFlag1.OptionsFilter.AllowFilter = false;
        this.colFlag1.Visible = true;
        this.colFlag1.VisibleIndex = 8;
        // repoCheck1
        this.repoCheck1.AutoHeight = false;
        this.repoCheck1.Name = StringTable.GetString2(-1716556120);
        // colFlag2
        this.colFlag2.Caption = StringTable.GetString2(-1716556156);
        this.colFlag2.ColumnEdit = this.repoCheck2;
        this.colFlag2.FieldName = StringTable.GetString2(-1716558952);
        this.colFlag2.Name = StringTable.GetString2(-1716556164);
        this.colFlag2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colFlag2.OptionsFilter.AllowAutoFilter = false;
        this.colFlag2.OptionsFilter.AllowFilter = false;
        this.colFlag2.Visible = true;
        this.colFlag2.VisibleIndex = 9;
        // repoCheck2
        this.repoCheck2.AutoHeight = false;
        this.repoCheck2.Name = StringTable.GetString2(-1716556182);
        // colPcmm
        this.colPcmm.Caption = StringTable.GetString2(-1716556198);
        this.colPcmm.FieldName = StringTable.GetString2(-1716558964);
        this.colPcmm.Name = StringTable.GetString2(-1716556216);
        this.colPcmm.OptionsColumn.AllowEdit = false;
        this.colPcmm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPcmm.OptionsFilter.AllowAutoFilter = false;
        this.colPcmm.OptionsFilter.AllowFilter = false;
        this.colPcmm.Visible = true;
        this.colPcmm.VisibleIndex = 10;
        // repoCombo
        this.repoCombo.AutoHeight = false;
        this.repoCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repoCombo.Name = StringTable.GetString2(-1716611835);
        this.repoCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        // repoNumber1
        this.repoNumber1.AutoHeight = false;
        this.repoNumber1.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.repoNumber1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repoNumber1.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repoNumber1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repoNumber1.Name = StringTable.GetString2(-1716611888);
        // repoNumber2
        this.repoNumber2.AutoHeight = false;
        this.repoNumber2.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.repoNumber2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repoNumber2.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repoNumber2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repoNumber2.Name = StringTable.GetString2(-1716611922);
        // repoNumber3
        this.repoNumber3.AutoHeight = false;
        this.repoNumber3.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.repoNumber3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repoNumber3.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repoNumber3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repoNumber3.Name = StringTable.GetString2(-1716611983);
        // repoNumber4
        this.repoNumber4.AutoHeight = false;
        this.repoNumber4.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.repoNumber4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repoNumber4.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repoNumber4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repoNumber4.Name = StringTable.GetString2(-1716612028);
        // repoNumber5
        this.repoNumber5.AutoHeight = false;
        this.repoNumber5.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.repoNumber5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repoNumber5.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repoNumber5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repoNumber5.Name = StringTable.GetString2(-1716612073);
        // pnlTop
        this.pnlTop.Controls.Add(this.lblPriority);
        this.pnlTop.Controls.Add(this.spnPriority);
        this.pnlTop.Controls.Add(this.chkActive);
        this.pnlTop.Controls.Add(this.txtCode);
        this.pnlTop.Controls.Add(this.lblCode);
        this.pnlTop.Controls.Add(this.lblScheduleType);
        this.pnlTop.Controls.Add(this.cboCategory);
        this.pnlTop.Controls.Add(this.btnAddItem);
        this.pnlTop.Controls.Add(this.lblCategory);
        this.pnlTop.Controls.Add(this.rgValueType);
        this.pnlTop.Controls.Add(this.cboGroup);
        this.pnlTop.Controls.Add(this.lblValueType);
        this.pnlTop.Controls.Add(this.lblGroup);
        this.pnlTop.Controls.Add(this.chkDay7);
        this.pnlTop.Controls.Add(this.lblDate);
        this.pnlTop.Controls.Add(this.chkDay6);
        this.pnlTop.Controls.Add(this.dtStart);
        this.pnlTop.Controls.Add(this.chkDay5);
        this.pnlTop.Controls.Add(this.dtEnd);
        this.pnlTop.Controls.Add(this.chkDay4);
        this.pnlTop.Controls.Add(this.lblDateTo);
        this.pnlTop.Controls.Add(this.chkDay3);
        this.pnlTop.Controls.Add(this.tmStart);
        this.pnlTop.Controls.Add(this.chkDay2);
        this.pnlTop.Controls.Add(this.lblTimeTo);
        this.pnlTop.Controls.Add(this.lblDays);
        this.pnlTop.Controls.Add(this.tmEnd);
        this.pnlTop.Controls.Add(this.chkDay1);
        this.pnlTop.Controls.Add(this.lblTime);
        this.pnlTop.Controls.Add(this.rgScheduleType);
        this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlTop.Location = new System.Drawing.Point(0, 0);
        this.pnlTop.Name = StringTable.GetString2(-1716762223);
        this.pnlTop.Size = new System.Drawing.Size(764, 152);
        this.pnlTop.TabIndex = 1;
        // lblPriority
        this.lblPriority.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPriority.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPriority.Location = new System.Drawing.Point(397, 16);
        this.lblPriority.Name = StringTable.GetString2(-1716734348);
        this.lblPriority.Size = new System.Drawing.Size(94, 13);
        this.lblPriority.TabIndex = 2;
        this.lblPriority.Text = StringTable.GetString2(-1716595041);
        // spnPriority
        this.spnPriority.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
        this.spnPriority.Location = new System.Drawing.Point(497, 14);
        this.spnPriority.Name = StringTable.GetString2(-1716595059);
        this.spnPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.spnPriority.Properties.MaxValue = new decimal(new int[] { 300, 0, 0, 0 });
        this.spnPriority.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
        this.spnPriority.Size = new System.Drawing.Size(65, 20);
        this.spnPriority.TabIndex = 3;
        // chkActive
        this.chkActive.Location = new System.Drawing.Point(241, 14);
        this.chkActive.Name = StringTable.GetString2(-1716684572);
        this.chkActive.Properties.Caption = StringTable.GetString2(-1716556252);
        this.chkActive.Size = new System.Drawing.Size(128, 19);
        this.chkActive.TabIndex = 1;
        // txtCode
        this.txtCode.Location = new System.Drawing.Point(110, 14);
        this.txtCode.Name = StringTable.GetString2(-1716595114);
        this.txtCode.Size = new System.Drawing.Size(123, 20);
        this.txtCode.TabIndex = 0;
        // lblCode
        this.lblCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCode.Location = new System.Drawing.Point(8, 17);
        this.lblCode.Name = StringTable.GetString2(-1716758431);
        this.lblCode.Size = new System.Drawing.Size(94, 13);
        this.lblCode.TabIndex = 0;
        this.lblCode.Text = StringTable.GetString2(-1716556272);
        // pnlBottom
        this.pnlBottom.Controls.Add(this.lblHint);
        this.pnlBottom.Controls.Add(this.btnDelete);
        this.pnlBottom.Controls.Add(this.btnClose);
        this.pnlBottom.Controls.Add(this.btnSave);
        this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlBottom.Location = new System.Drawing.Point(0, 403);
        this.pnlBottom.Name = StringTable.GetString2(-1716754861);
        this.pnlBottom.Size = new System.Drawing.Size(764, 38);
        this.pnlBottom.TabIndex = 2;
        // lblHint
        this.lblHint.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblHint.Location = new System.Drawing.Point(123, 13);
        this.lblHint.Name = StringTable.GetString2(-1716683970);
        this.lblHint.Size = new System.Drawing.Size(312, 13);
        this.lblHint.TabIndex = 3;
        this.lblHint.Text = StringTable.GetString2(-1716556277);
        // btnDelete
        this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716595189))));
        this.btnDelete.Location = new System.Drawing.Point(8, 6);
        this.btnDelete.Name = StringTable.GetString2(-1716596255);
        this.btnDelete.Size = new System.Drawing.Size(94, 24);
        this.btnDelete.TabIndex = 0;
        this.btnDelete.Text = StringTable.GetString2(-1716596259);
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // ScheduleEditForm
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(764, 441);
        this.Controls.Add(this.gridItems);
        this.Controls.Add(this.pnlBottom);
        this.Controls.Add(this.pnlTop);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(780, 479);
        this.Name = StringTable.GetString2(-1716557370);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716557391);
        this.Load += new System.EventHandler(this.ScheduleEditForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScheduleEditForm_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tmStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tmEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgScheduleType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay5.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay6.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDay7.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgValueType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoCheck1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoCheck2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoNumber1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoNumber2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoNumber3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoNumber4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoNumber5)).EndInit();
        this.pnlTop.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.spnPriority.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
        this.pnlBottom.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
