/*
 * Edits one schedule header and its list of items, reading through PostgresAccess queries and
 * writing through batched QueryBuilder2 statements. The constructor used picks add or modify mode.
 * On Load, InitControls builds an in-memory item table bound to the grid and sets defaults; in
 * modify mode LoadSchedule then fills the header editors and the grid from two queries keyed by
 * scheduleCode. Items picked in the search dialog are appended with a marker, and SaveSchedule
 * uses that marker to insert only those rows after inserting or updating the header in the same
 * batch. Item deletion runs its own delete batch and removes grid rows only when it succeeds;
 * successful saves and deletes write an audit record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

/// <summary>
/// The form's behavior is driven by two pieces of state, editMode and scheduleCode, plus the marker
/// column in itemTable; the controls declared below are created in InitializeComponent.
/// </summary>
public sealed class ScheduleEditForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// LoadSchedule replaces this with a new instance before each query, so every Prepare,
    /// AddParameter and Fill sequence starts on a fresh object.
    /// </summary>
    PostgresAccess postgresAccess;
    LookupService lookupService;
    ReportActions reportActions;
    PriceCalculator2 priceCalculator;
    /// <summary>
    /// Set by the constructor that was used; SaveSchedule branches on it and switches to ModifyData
    /// after a successful insert, so a second save on the same form updates the header instead of
    /// inserting it again.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    /// <summary>
    /// InitGridTable replaces this instance with a new unnamed table on every InitControls call, so
    /// the table built here is not the one the grid shows after load.
    /// </summary>
    System.Data.DataTable itemTable = new System.Data.DataTable(StringTable.GetString2(-1716744698));
    /// <summary>
    /// Key for both load queries and for the update condition in SaveSchedule; empty in add mode
    /// until the first successful save stores the trimmed code.
    /// </summary>
    string scheduleCode = string.Empty;
    /// <summary>
    /// Public and empty by default; whatever a caller assigns after construction is passed as the
    /// last argument to every audit record this form writes.
    /// </summary>
    public string operatorName = string.Empty;
    private System.Data.DataTable selectionTable;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.LabelControl lblCategory;
    private DevExpress.XtraEditors.ComboBoxEdit cboCategory;
    private DevExpress.XtraEditors.LabelControl lblGroup;
    private DevExpress.XtraEditors.ComboBoxEdit cboGroup;
    private DevExpress.XtraEditors.DateEdit dteEndDate;
    private DevExpress.XtraEditors.DateEdit dteStartDate;
    private DevExpress.XtraEditors.LabelControl lblDate;
    private DevExpress.XtraEditors.LabelControl lblDateTo;
    private DevExpress.XtraEditors.TimeEdit tmeStartTime;
    private DevExpress.XtraEditors.LabelControl lblTimeTo;
    private DevExpress.XtraEditors.TimeEdit tmeEndTime;
    private DevExpress.XtraEditors.LabelControl lblTime;
    private DevExpress.XtraEditors.RadioGroup rgPeriodType;
    private DevExpress.XtraEditors.LabelControl lblPeriodType;
    private DevExpress.XtraEditors.CheckEdit chkSun;
    private DevExpress.XtraEditors.LabelControl lblWeekdays;
    private DevExpress.XtraEditors.CheckEdit chkMon;
    private DevExpress.XtraEditors.CheckEdit chkTue;
    private DevExpress.XtraEditors.CheckEdit chkWed;
    private DevExpress.XtraEditors.CheckEdit chkThu;
    private DevExpress.XtraEditors.CheckEdit chkFri;
    private DevExpress.XtraEditors.CheckEdit chkSat;
    private DevExpress.XtraEditors.LabelControl lblItemSource;
    private DevExpress.XtraEditors.RadioGroup rgItemSource;
    private DevExpress.XtraEditors.SimpleButton btnAddItems;
    private DevExpress.XtraGrid.GridControl gridItems;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riComboBox;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riNumeric1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riNumeric2;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riNumeric3;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riNumeric4;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riNumeric5;
    private System.Windows.Forms.Panel panelTop;
    private System.Windows.Forms.Panel panelBottom;
    private DevExpress.XtraGrid.Columns.GridColumn colCategoryId;
    private DevExpress.XtraGrid.Columns.GridColumn colLinkItem;
    private DevExpress.XtraGrid.Columns.GridColumn colLinkItemName;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colOriginalPrice;
    private DevExpress.XtraGrid.Columns.GridColumn colPriceTop;
    private DevExpress.XtraGrid.Columns.GridColumn colDiscRate;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.LabelControl lblCode;
    private DevExpress.XtraEditors.TextEdit txtCode;
    private DevExpress.XtraEditors.LabelControl lblMessage;
    private DevExpress.XtraEditors.CheckEdit chkEnabled;
    private DevExpress.XtraGrid.Columns.GridColumn colDiscAmt;
    private DevExpress.XtraGrid.Columns.GridColumn colCondition;
    private DevExpress.XtraEditors.LabelControl lblQuantity;
    private DevExpress.XtraEditors.SpinEdit spnQuantity;
    private DevExpress.XtraGrid.Columns.GridColumn colNote;
    private DevExpress.XtraEditors.CheckEdit chkOption;

    /// <summary>
    /// 方法 - ScheduleEditForm2 - 建構元
    /// </summary>
    public ScheduleEditForm2()
    {
        // Both constructors run InitializeComponent first so every control exists before the
        // service objects are created; no control is filled until OnFormLoad runs.
        this.InitializeComponent();
        this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        this.editMode = BeepPlayer.EditMode.AddData;
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.reportActions = new ReportActions();
        this.scheduleCode = string.Empty;
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }
    /// <summary> 
    /// 方法 - ScheduleEditForm2 - 建構元
    /// </summary>
    public ScheduleEditForm2(string code)
    {
        this.InitializeComponent();
        this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        // Passing a code selects modify mode, but the record is read only later, when OnFormLoad
        // calls LoadSchedule.
        this.editMode = BeepPlayer.EditMode.ModifyData;
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.reportActions = new ReportActions();
        this.scheduleCode = code;
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }
    
    /// <summary>
    /// 事件 - ScheduleEditForm2 - 載入時
    /// </summary>
    /// <param name="sender">物件</param>
    /// <param name="e">事件</param>
    private void OnFormLoad(object sender, EventArgs e)
    {
        // InitControls must run before LoadSchedule because it creates the item table the loader
        // fills; LoadSchedule calls InitControls again, so in modify mode the defaults are applied
        // twice.
        this.InitControls();
        BeepPlayer.ApplyStyle(this.panelBottom);
        BeepPlayer.ApplyStyle(this.btnSave);
        BeepPlayer.ApplyStyle(this.btnClose);
        BeepPlayer.ApplyStyle(this.btnDelete);
        if (this.editMode == BeepPlayer.EditMode.ModifyData)
        {
            this.LoadSchedule();
        }

    }
    /// <summary>
    /// 方法- ScheduleEditForm2 - Grid
    /// </summary>
    private void InitGridTable()
    {
        // A new table on each call discards every grid row, which is how LoadSchedule empties the
        // grid before refilling it.
        this.itemTable = new System.Data.DataTable();

        // The last column added holds the per-row marker that separates rows read from the
        // database from rows added in the search dialog; the grid column bound to it is
        // colCondition.
        this.itemTable.Columns.Add(StringTable.GetString2(-1716708699));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716729436));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716748054));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716729448));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716598575));
        // The four price columns are typed as decimal, so the grid formats them numerically and
        // ToDecimal results fit without conversion.
        this.itemTable.Columns.Add(StringTable.GetString2(-1716606735), typeof(decimal));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716606746), typeof(decimal));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716606741), typeof(decimal));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716606768), typeof(decimal));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716598588));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716737392));

        // A three-column table whose last column is typed int; it is rebuilt alongside itemTable
        // but not bound to any control here.
        this.selectionTable = new System.Data.DataTable();
        this.selectionTable.Columns.Add(StringTable.GetString2(-1716729436));
        this.selectionTable.Columns.Add(StringTable.GetString2(-1716729448));
        this.selectionTable.Columns.Add(StringTable.GetString2(-1716598602), typeof(int));

        // Rebinding after every rebuild keeps the grid and itemTable pointing at the same object.
        this.gridItems.DataSource = this.itemTable;
    }
    /// <summary>
    /// 方法- ScheduleEditForm2 - 初始化
    /// </summary>
    private void InitControls()
    {
        this.InitGridTable();
        this.txtCode.EditValue = string.Empty;
        this.chkEnabled.Checked = true;


        DateTime endDate;
        // The default end is the last second of today: for today 00:00:00, adding one day gives
        // tomorrow 00:00:00 and subtracting one second gives today 23:59:59.
        DateTime nextDay = DateTime.Today;

        nextDay = nextDay.AddDays(1);
        endDate = nextDay.AddSeconds(-1);

        this.dteStartDate.DateTime = DateTime.Today;
        this.dteEndDate.DateTime = endDate;
        this.tmeStartTime.EditValue = DateTime.Today;
        this.tmeEndTime.EditValue = DateTime.Today;

        // Each combo is filled from LookupService and then cleared, so no entry starts out
        // selected.
        this.lookupService.FillDescriptionCombo(this.cboGroup);
        this.cboGroup.EditValue = string.Empty;

        this.lookupService.FillCategoryCombo(this.cboCategory);
        this.cboCategory.EditValue = string.Empty;

        // The four price columns are passed to ApplyStyle one by one after the grid table is bound.
        BeepPlayer.ApplyStyle(this.colOriginalPrice);
        BeepPlayer.ApplyStyle(this.colPriceTop);
        BeepPlayer.ApplyStyle(this.colDiscRate);
        BeepPlayer.ApplyStyle(this.colDiscAmt);

        // Row multi-select lets OnDeleteItemsClick act on every selected row handle in one batch.
        this.gridViewItems.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
        this.gridViewItems.OptionsSelection.MultiSelect = true;

        // Brings the enabled state of the date, time and weekday editors in line with whatever
        // period type the radio group holds right now.
        this.UpdatePeriodControls();

        // In either restricted mode the save, delete and add buttons are hidden and the whole top
        // panel is disabled, leaving the grid visible for viewing.
        if (Settings2.aiom == Settings2.AppMode.ViewOnly || Settings2.aiom == Settings2.AppMode.ReadOnly)
        { this.btnDelete.Visible = false;
            this.btnSave.Visible = false;
            this.btnAddItems.Visible = false;
            this.panelTop.Enabled = false;
        }

    }
    /// <summary>
    /// 方法- ScheduleEditForm2 - 其他
    /// </summary>
    private void LoadSchedule()
    {
        System.Data.DataRow newRow;
        // The named table created here is dropped at the null assignment below; Fill hands back
        // its own table through the ref argument.
        System.Data.DataTable result = new System.Data.DataTable(StringTable.GetString2(-1716771368));

        this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        this.postgresAccess.Prepare(StringTable.GetString2(-1716598597));
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716598674), this.scheduleCode);
        result = null;

        // A positive return from Fill ends the load before InitControls runs, so the editors and
        // grid keep whatever they held before the call.
        if (this.postgresAccess.Fill(StringTable.GetString2(-1716598702), ref result, true) > 0)
            return;

        // Resets the editors and empties the grid before the loaded values are written, so a
        // reload after saving does not leave duplicate rows.
        this.InitControls();
        if (result!=null)
        {
            
            // Each header row overwrites the same editors, so if the query returns several rows
            // the values of the last one remain; with no rows the defaults stay.
            foreach (System.Data.DataRow header in result.Rows)
            {
                this.rgPeriodType.EditValue =BeepPlayer.ToText(header[StringTable.GetString2(-1716597064)]);

                this.txtCode.EditValue = BeepPlayer.ToText(header[StringTable.GetString2(-1716708699)]);
                this.dteStartDate.DateTime = BeepPlayer.ToDateTime(header[StringTable.GetString2(-1716598710)]);
                this.dteEndDate.DateTime = BeepPlayer.ToDateTime(header[StringTable.GetString2(-1716598724)]);
                this.tmeStartTime.EditValue = BeepPlayer.ToDateTime(header[StringTable.GetString2(-1716598740)]);
                this.tmeEndTime.EditValue = BeepPlayer.ToDateTime(header[StringTable.GetString2(-1716598754)]);
                this.spnQuantity.Value = (decimal)BeepPlayer.ToInt(header[StringTable.GetString2(-1716598494)]);
                this.chkSun.Checked =BeepPlayer.ToBool(header[StringTable.GetString2(-1716598770)]);
                this.chkMon.Checked = BeepPlayer.ToBool(header[StringTable.GetString2(-1716597771)]);
                this.chkTue.Checked = BeepPlayer.ToBool(header[StringTable.GetString2(-1716597764)]);
                this.chkWed.Checked = BeepPlayer.ToBool(header[StringTable.GetString2(-1716597789)]);
                this.chkThu.Checked = BeepPlayer.ToBool(header[StringTable.GetString2(-1716597782)]);
                this.chkFri.Checked = BeepPlayer.ToBool(header[StringTable.GetString2(-1716597807)]);
                this.chkSat.Checked = BeepPlayer.ToBool(header[StringTable.GetString2(-1716597800)]);
                this.chkEnabled.Checked =BeepPlayer.ToBool(header[StringTable.GetString2(-1716598449)]);
                this.chkOption.Checked =BeepPlayer.ToBool(header[StringTable.GetString2(-1716597809)]);
            }

            // A second fresh access object reads the item rows with the same code parameter name
            // and value as the header query.
            this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
            this.postgresAccess.Prepare(StringTable.GetString2(-1716597838));
            this.postgresAccess.AddParameter(StringTable.GetString2(-1716598674), this.scheduleCode);
            result = null;
            // A positive return here leaves the header editors filled but the grid empty, because
            // InitControls already cleared it.
            if (this.postgresAccess.Fill(StringTable.GetString2(-1716598702), ref result, true) > 0)
                    return;

            // Database column names are mapped onto the grid table's column names; apart from the
            // name column, which only this loop reads, each pair mirrors one that SaveSchedule
            // writes back.
            foreach (System.Data.DataRow detail in result.Rows)
            {
                newRow = this.itemTable.NewRow();
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(detail[StringTable.GetString2(-1716729135)]);
                newRow[StringTable.GetString2(-1716748054)] =BeepPlayer.ToText(detail[StringTable.GetString2(-1716729181)]);
                newRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(detail[StringTable.GetString2(-1716729196)]);
                newRow[StringTable.GetString2(-1716598575)] = BeepPlayer.ToText(detail[StringTable.GetString2(-1716598015)]);
                newRow[StringTable.GetString2(-1716606735)] = BeepPlayer.ToDecimal(detail[StringTable.GetString2(-1716598032)]);
                newRow[StringTable.GetString2(-1716606746)] =BeepPlayer.ToDecimal(detail[StringTable.GetString2(-1716598046)]);
                newRow[StringTable.GetString2(-1716606741)] = BeepPlayer.ToDecimal(detail[StringTable.GetString2(-1716598060)]);
                newRow[StringTable.GetString2(-1716606768)] = BeepPlayer.ToDecimal(detail[StringTable.GetString2(-1716598074)]);
                newRow[StringTable.GetString2(-1716708699)] =BeepPlayer.ToText(detail[StringTable.GetString2(-1716708699)]);
                newRow[StringTable.GetString2(-1716598588)] = BeepPlayer.ToText(detail[StringTable.GetString2(-1716598072)]);
                // Loaded rows get this marker instead of the one OnAddItemsClick sets, and
                // SaveSchedule inserts only rows carrying the latter, so these are never
                // re-inserted.
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                this.itemTable.Rows.Add(newRow);
            }
        }
    }
    /// <summary>
    /// 方法 - 檢查
    /// </summary>
    private void SaveSchedule()
    {
        QueryBuilder2 modifyBuilder;
        QueryBuilder2 insertBuilder;

        string errorMessage = string.Empty;

        // Trimming writes back into the editor, so the saved code, the audit record and the new
        // scheduleCode all use the trimmed text; a code of only spaces becomes empty and fails the
        // next check.
        this.txtCode.EditValue = this.txtCode.EditValue.ToString().Trim();

        if (this.txtCode.Text.Trim().Equals(String.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716598087), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.txtCode.Focus();
            return;
        }
        // At least one grid row is required in both modes, even when only header fields were
        // edited.
        if (this.itemTable.Rows.Count <= 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598120), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.btnAddItems.Focus();
            return;
        }
        // The add path inserts the header and every new item in one batch. The batch runs only
        // when ExecuteBatch(out) is called below.
        if (this.editMode == BeepPlayer.EditMode.AddData)
        {
            insertBuilder = new QueryBuilder2();
            // Header values come straight from the editors; dates, times and weekdays are all
            // written whatever the period type, including values in editors UpdatePeriodControls
            // has disabled.
            insertBuilder.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716708664));
            insertBuilder.AddValue(StringTable.GetString2(-1716708699), this.txtCode.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1716598710), this.dteStartDate.DateTime);
            insertBuilder.AddValue(StringTable.GetString2(-1716598724), this.dteEndDate.DateTime);
            insertBuilder.AddValue(StringTable.GetString2(-1716597064), this.rgPeriodType.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1716598740), this.tmeStartTime.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1716598754), this.tmeEndTime.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1716598770), this.chkSun.Checked);
            insertBuilder.AddValue(StringTable.GetString2(-1716597771), this.chkMon.Checked);
            insertBuilder.AddValue(StringTable.GetString2(-1716597764), this.chkTue.Checked);
            insertBuilder.AddValue(StringTable.GetString2(-1716597789), this.chkWed.Checked);
            insertBuilder.AddValue(StringTable.GetString2(-1716597782), this.chkThu.Checked);
            insertBuilder.AddValue(StringTable.GetString2(-1716597807), this.chkFri.Checked);
            insertBuilder.AddValue(StringTable.GetString2(-1716597800), this.chkSat.Checked);
            insertBuilder.AddValue(StringTable.GetString2(-1716598449), this.chkEnabled.Checked);
            insertBuilder.AddValue(StringTable.GetString2(-1716597809), this.chkOption.Checked);
            insertBuilder.AddValue(StringTable.GetString2(-1716598494), this.spnQuantity.Value);
            // AddToBatch closes the current statement. Each item row then starts its own insert in the
            // same batch.
            insertBuilder.AddToBatch();
            foreach (System.Data.DataRow itemRow in this.itemTable.Rows)
            {
                // Only rows carrying the marker from OnAddItemsClick are inserted; each insert
                // links the item to the header through the code editor's value, the same value
                // just written to the header.
                if (BeepPlayer.ToText(itemRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                {
                    insertBuilder.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716708714));
                    insertBuilder.AddValue(StringTable.GetString2(-1716708699), this.txtCode.EditValue);
                    insertBuilder.AddValue(StringTable.GetString2(-1716729135), BeepPlayer.ToText(itemRow[StringTable.GetString2(-1716729436)]));
                    insertBuilder.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(itemRow[StringTable.GetString2(-1716729448)]));
                    insertBuilder.AddValue(StringTable.GetString2(-1716598015), BeepPlayer.ToText(itemRow[StringTable.GetString2(-1716598575)]));
                    insertBuilder.AddValue(StringTable.GetString2(-1716598032), BeepPlayer.ToDecimal(itemRow[StringTable.GetString2(-1716606735)]));
                    insertBuilder.AddValue(StringTable.GetString2(-1716598046), BeepPlayer.ToDecimal(itemRow[StringTable.GetString2(-1716606746)]));
                    insertBuilder.AddValue(StringTable.GetString2(-1716598060), BeepPlayer.ToDecimal(itemRow[StringTable.GetString2(-1716606741)]));
                    insertBuilder.AddValue(StringTable.GetString2(-1716598074), BeepPlayer.ToDecimal(itemRow[StringTable.GetString2(-1716606768)]));
                    insertBuilder.AddValue(StringTable.GetString2(-1716598072), BeepPlayer.ToText(itemRow[StringTable.GetString2(-1716598588)]));
                    insertBuilder.AddToBatch();
                }
            }
            // The batch reports success with 0; any other value sends its error text to the error
            // dialog.
            int insertResult = insertBuilder.ExecuteBatch(out errorMessage);
            insertBuilder = null;

            if (insertResult == 0)
            {
                // The audit record is written only after the batch succeeds and uses the add
                // severity with the trimmed code.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Schedule, this.txtCode.EditValue.ToString(), StringTable.GetString2(-1716598206), EmptyMarker.AuditSeverity.Add, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, operatorName);
                // Open list forms are refreshed before the reload so they already include the
                // newly inserted schedule.
                this.RefreshParentList();
                scheduleCode = this.txtCode.EditValue.ToString().Trim();
                // Reloading re-marks every grid row as loaded, so the next save does not insert
                // the same items again.
                this.LoadSchedule();
                editMode = BeepPlayer.EditMode.ModifyData;
                MessageBox.Show(string.Format(StringTable.GetString2(-1716598210), this.txtCode.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // On failure editMode stays AddData and the grid keeps its new-row markers, so the
            // next save retries the whole batch including the header insert.
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716598261), this.txtCode.Text), errorMessage);
            return;
        }
        if (this.editMode == BeepPlayer.EditMode.ModifyData)
        {
            modifyBuilder = new QueryBuilder2();
            // The update also writes the code column but selects the stored row by scheduleCode,
            // the code as last loaded or saved; for example, loaded as A and edited to B, the
            // condition matches A and the header is stored as B.
            modifyBuilder.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716708664));
            modifyBuilder.AddValue(StringTable.GetString2(-1716708699), this.txtCode.EditValue);
            modifyBuilder.AddValue(StringTable.GetString2(-1716598710), this.dteStartDate.DateTime);
            modifyBuilder.AddValue(StringTable.GetString2(-1716598724), this.dteEndDate.DateTime);
            modifyBuilder.AddValue(StringTable.GetString2(-1716597064), this.rgPeriodType.EditValue);
            modifyBuilder.AddValue(StringTable.GetString2(-1716598740), this.tmeStartTime.EditValue);
            modifyBuilder.AddValue(StringTable.GetString2(-1716598754), this.tmeEndTime.EditValue);
            modifyBuilder.AddValue(StringTable.GetString2(-1716598770), this.chkSun.Checked);
            modifyBuilder.AddValue(StringTable.GetString2(-1716597771), this.chkMon.Checked);
            modifyBuilder.AddValue(StringTable.GetString2(-1716597764), this.chkTue.Checked);
            modifyBuilder.AddValue(StringTable.GetString2(-1716597789), this.chkWed.Checked);
            modifyBuilder.AddValue(StringTable.GetString2(-1716597782), this.chkThu.Checked);
            modifyBuilder.AddValue(StringTable.GetString2(-1716597807), this.chkFri.Checked);
            modifyBuilder.AddValue(StringTable.GetString2(-1716597800), this.chkSat.Checked);
            modifyBuilder.AddValue(StringTable.GetString2(-1716598449), this.chkEnabled.Checked);
            modifyBuilder.AddValue(StringTable.GetString2(-1716597809), this.chkOption.Checked);
            modifyBuilder.AddValue(StringTable.GetString2(-1716598494), this.spnQuantity.Value);
            modifyBuilder.AddCondition(StringTable.GetString2(-1716708699), StringTable.GetString2(-1716768230), this.scheduleCode, StringTable.GetString2(-1716768566));
            modifyBuilder.AddToBatch();
            // Existing item rows are neither updated nor re-inserted here; only rows added since
            // the last load are inserted, linked to the code editor's current value.
            foreach (System.Data.DataRow itemRow in this.itemTable.Rows)
            {
                if (BeepPlayer.ToText(itemRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                {
                    modifyBuilder.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716708714));
                    modifyBuilder.AddValue(StringTable.GetString2(-1716708699), this.txtCode.EditValue);
                    modifyBuilder.AddValue(StringTable.GetString2(-1716729135), BeepPlayer.ToText(itemRow[StringTable.GetString2(-1716729436)]));
                    modifyBuilder.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(itemRow[StringTable.GetString2(-1716729448)]));
                    modifyBuilder.AddValue(StringTable.GetString2(-1716598015), BeepPlayer.ToText(itemRow[StringTable.GetString2(-1716598575)]));
                    modifyBuilder.AddValue(StringTable.GetString2(-1716598032), BeepPlayer.ToDecimal(itemRow[StringTable.GetString2(-1716606735)]));
                    modifyBuilder.AddValue(StringTable.GetString2(-1716598046), BeepPlayer.ToDecimal(itemRow[StringTable.GetString2(-1716606746)]));
                    modifyBuilder.AddValue(StringTable.GetString2(-1716598060), BeepPlayer.ToDecimal(itemRow[StringTable.GetString2(-1716606741)]));
                    modifyBuilder.AddValue(StringTable.GetString2(-1716598074), BeepPlayer.ToDecimal(itemRow[StringTable.GetString2(-1716606768)]));
                    modifyBuilder.AddValue(StringTable.GetString2(-1716598072), BeepPlayer.ToText(itemRow[StringTable.GetString2(-1716598588)]));
                    modifyBuilder.AddToBatch();
                }
            }

            // As in the add path, 0 means the whole batch succeeded.
            int modifyResult = modifyBuilder.ExecuteBatch(out errorMessage);
            modifyBuilder = null;

            if (modifyResult == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Schedule, this.txtCode.EditValue.ToString(), StringTable.GetString2(-1716595237), EmptyMarker.AuditSeverity.Modify, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, operatorName);
                this.RefreshParentList();
                // After a rename scheduleCode takes the new code, so the reload and any later
                // update condition find the renamed header.
                scheduleCode = this.txtCode.EditValue.ToString().Trim();
                this.LoadSchedule();
                editMode = BeepPlayer.EditMode.ModifyData;
                MessageBox.Show(string.Format(StringTable.GetString2(-1716598210), this.txtCode.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // On failure editMode and the grid markers are unchanged, so saving again repeats the
            // same update and inserts.
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716598261), this.txtCode.Text), errorMessage);              
        }
    }

    /// <summary>
    /// 方法 - 更新清單
    /// </summary>
    private void RefreshParentList()
    {
        // Walks every open form and reloads each whose Name matches the string-table name, casting
        // it to ChildForm before calling ReloadList.
        for (int i = 0; i < System.Windows.Forms.Application.OpenForms.Count; i++)
        {
            System.Windows.Forms.Form openForm = System.Windows.Forms.Application.OpenForms[i];
            if (openForm.Name.Equals(StringTable.GetString2(-1716598513)))
            {
                ((ChildForm)openForm).ReloadList();
            }
        }
    }

    /// <summary>
    /// 事件 - ScheduleEditForm2 - 關閉時
    /// </summary>
    /// <param name="sender">物件</param>
    /// <param name="e">事件</param>
    private void OnCloseClick(object sender, EventArgs e)
    {
        // Shared by the close button and the Ctrl+End and F12 shortcuts.
        this.Close();
    }
    /// <summary>
    /// 事件 - ScheduleEditForm2 - 存檔時
    /// </summary>
    /// <param name="sender">物件</param>
    /// <param name="e">事件</param>
    private void OnSaveClick(object sender, EventArgs e)
    {
        this.SaveSchedule();
    }

    /// <summary>
    /// 事件 - ScheduleEditForm2 - 鍵盤時
    /// </summary>
    /// <param name="sender">物件</param>
    /// <param name="e">事件</param>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is enabled in InitializeComponent, so this handler sees keys before the
        // focused editor. Return sends the key sequence from the string table and is checked
        // separately from the chain below, which maps Ctrl+End and F12 to close and F11 to save.
        if (e.KeyCode ==Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
        if (e.KeyCode == Keys.End && e.Control)
        {               
            this.OnCloseClick(null, null);
        }
        else if (e.KeyCode == Keys.F11)
        {
            this.OnSaveClick(null, null);
        }
        else if (e.KeyCode == Keys.F12)
        {
            this.OnCloseClick(null, null);
        }
        
    }

    /// <summary>
    /// 事件 - ScheduleEditForm2 - 類型轉換時
    /// </summary>
    /// <param name="sender">物件</param>
    /// <param name="e">事件</param>
    private void OnPeriodTypeChanged(object sender, EventArgs e)
    {
        // Wired to the period radio group's SelectedIndexChanged event in InitializeComponent.
        this.UpdatePeriodControls();
    }

    /// <summary>
    /// 方法 - 依類型設定欄位
    /// </summary>
    private void UpdatePeriodControls()
    {
        // Three period values are handled; the first two use the same value strings as the two
        // item-source options. Any other value leaves every editor as it was.
        string periodType = this.rgPeriodType.EditValue.ToString();
        // First period type: only the date editors are enabled, and both date editors get the same
        // display format and edit mask.
        if (periodType.Equals(StringTable.GetString2(-1716777903)))
        {
            this.dteStartDate.Enabled = true;
            this.dteEndDate.Enabled = true;
            this.tmeStartTime.Enabled = false;
            this.tmeEndTime.Enabled = false;
            this.chkSun.Enabled = false;
            this.chkMon.Enabled = false;
            this.chkTue.Enabled = false;
            this.chkWed.Enabled = false;
            this.chkThu.Enabled = false;
            this.chkFri.Enabled = false;
            this.chkSat.Enabled = false;
            this.dteStartDate.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716595255);
            this.dteStartDate.Properties.Mask.EditMask = StringTable.GetString2(-1716595255);
            this.dteEndDate.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716595255);
            this.dteEndDate.Properties.Mask.EditMask = StringTable.GetString2(-1716595255);
            return;
        }
        // Second period type: dates and times are enabled, weekdays stay disabled, and the date
        // editors switch to a second format and mask.
        if (periodType.Equals(StringTable.GetString2(-1716766739)))
        {
            this.dteStartDate.Enabled = true;
            this.dteEndDate.Enabled = true;
            this.tmeStartTime.Enabled = true;
            this.tmeEndTime.Enabled = true;
            this.chkSun.Enabled = false;
            this.chkMon.Enabled = false;
            this.chkTue.Enabled = false;
            this.chkWed.Enabled = false;
            this.chkThu.Enabled = false;
            this.chkFri.Enabled = false;
            this.chkSat.Enabled = false;
            this.dteStartDate.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716722920);
            this.dteStartDate.Properties.Mask.EditMask = StringTable.GetString2(-1716722920);
            this.dteEndDate.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716722920);
            this.dteEndDate.Properties.Mask.EditMask = StringTable.GetString2(-1716722920);
            return;
        }
        // Third period type: dates are disabled while times and weekdays are enabled; the date
        // format is not touched, so it keeps whatever an earlier branch or the designer set.
        if (periodType.Equals(StringTable.GetString2(-1716766763)))
        {
            this.dteStartDate.Enabled = false;
            this.dteEndDate.Enabled = false;
            this.tmeStartTime.Enabled = true;
            this.tmeEndTime.Enabled = true;
            this.chkSun.Enabled = true;
            this.chkMon.Enabled = true;
            this.chkTue.Enabled = true;
            this.chkWed.Enabled = true;
            this.chkThu.Enabled = true;
            this.chkFri.Enabled = true;
            this.chkSat.Enabled = true;
        }
    }

    /// <summary>
    /// 事件 - 選項切換時
    /// </summary>
    /// <param name="sender">物件</param>
    /// <param name="e">事件</param>
    private void OnItemSourceChanged(object sender, EventArgs e)
    {
        // The first option enables the group and category combos and locks the grid and add
        // button; the second reverses that. Any other value changes nothing.
        string itemSource= this.rgItemSource.EditValue.ToString();
        if (itemSource.Equals(StringTable.GetString2(-1716777903)))
        {
            this.cboGroup.Enabled = true;
            this.cboCategory.Enabled = true;
            this.gridItems.Enabled = false;
            this.btnAddItems.Enabled = false;
            return;
        }
        if (itemSource.Equals(StringTable.GetString2(-1716766739)))
        {
            this.cboGroup.Enabled = false;
            this.cboCategory.Enabled = false;
            this.gridItems.Enabled = true;
            this.btnAddItems.Enabled = true;
        }
    }

    /// <summary>
    /// 事件 - 新增時
    /// </summary>
    /// <param name="sender">物件</param>
    /// <param name="e">事件</param>
    private void OnAddItemsClick(object sender, EventArgs e)
    {
        // The 200-row limit is checked once, before the search dialog opens, so a grid with 190
        // rows that receives 20 new selections ends with 210.
        if (this.itemTable.Rows.Count >= 200)
        {
            MessageBox.Show(StringTable.GetString2(-1716595279), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        System.Data.DataRow newRow;
        int duplicateCount;
        // Only a result of 1 from the search dialog adds rows; any other result leaves the grid
        // unchanged.
        RecordSearchForm searchForm = new RecordSearchForm(true, true, true, true, true, BeepPlayer.SearchMode.All, string.Empty);
        if (searchForm.ShowAndGetResult() == 1)
        {
            System.Data.DataTable selected = searchForm.GetResultTable();
            duplicateCount = 0;
            foreach (System.Data.DataRow item in selected.Rows)
            {
                string itemCode = BeepPlayer.ToText(item[StringTable.GetString2(-1716729436)]);
                string description = BeepPlayer.ToText(item[StringTable.GetString2(-1716729448)]);

                // An item counts as a duplicate when both its code and its description already
                // appear in the grid. Both values go through EscapeFilter before being placed in the
                // Select filter.
                if (this.itemTable.Select(StringTable.GetString2(-1716595326) + BeepPlayer.EscapeFilter(itemCode) + StringTable.GetString2(-1716595329) + BeepPlayer.EscapeFilter(description) + StringTable.GetString2(-1716770838)).Length != 0)
                {
                    // Duplicates are counted rather than reported one by one; a single message
                    // appears after the loop when the count is positive, and the non-duplicate
                    // rows are still added.
                    ++duplicateCount;
                    continue;
                }

                // Columns are copied by the same names the grid table uses, with prices converted
                // by ToDecimal to fit the decimal columns.
                newRow = this.itemTable.NewRow();
                newRow[StringTable.GetString2(-1716729436)] = itemCode;
                newRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(item[StringTable.GetString2(-1716748054)]);
                newRow[StringTable.GetString2(-1716729448)] = description;
                newRow[StringTable.GetString2(-1716598575)] = BeepPlayer.ToText(item[StringTable.GetString2(-1716598575)]);
                newRow[StringTable.GetString2(-1716606735)] = BeepPlayer.ToDecimal(item[StringTable.GetString2(-1716606735)]);
                newRow[StringTable.GetString2(-1716606746)] = BeepPlayer.ToDecimal(item[StringTable.GetString2(-1716606746)]);
                newRow[StringTable.GetString2(-1716606741)] = BeepPlayer.ToDecimal(item[StringTable.GetString2(-1716606741)]);
                newRow[StringTable.GetString2(-1716606768)] = BeepPlayer.ToDecimal(item[StringTable.GetString2(-1716606768)]);
                newRow[StringTable.GetString2(-1716598588)] = BeepPlayer.ToText(item[StringTable.GetString2(-1716598588)]);
                // This marker is what SaveSchedule looks for, so the row is inserted on the next
                // save and re-marked as loaded by the reload that follows.
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                this.itemTable.Rows.Add(newRow);
            }
            if (duplicateCount > 0)
            {
                MessageBox.Show(StringTable.GetString2(-1716595352), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
    }
    /// <summary>
    /// 事件 - 單品刪除時
    /// </summary>
    /// <param name="sender">物件</param>
    /// <param name="e">事件</param>
    private void OnDeleteItemsClick(object sender, EventArgs e)
    {
        QueryBuilder2 deleteBuilder;
        string itemCode;
        string description;
        string errorMessage = string.Empty;

        // With no row selected the user is told and nothing runs, so an empty delete batch is
        // never executed.
        if (this.gridViewItems.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716742821), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716595450)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        deleteBuilder = new QueryBuilder2();

        // One delete statement is added per selected row, matched on item code, description and
        // the code editor's trimmed value rather than scheduleCode.
        foreach (int rowHandle in this.gridViewItems.GetSelectedRows())
        {
            itemCode = string.Empty;
            description = string.Empty;
            // If a cell is null, ToString throws and the catch keeps the empty defaults: a null
            // code leaves both values empty because the description is never read, while a null
            // description keeps the code and leaves only the description empty.
            try
            {
                itemCode = this.gridViewItems.GetRowCellValue(rowHandle, StringTable.GetString2( -1716729436)).ToString();
                description = this.gridViewItems.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            }
            catch (Exception)
            { }
            deleteBuilder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716708714));
            deleteBuilder.AddCondition(StringTable.GetString2(-1716729135), StringTable.GetString2(-1716768230), itemCode, StringTable.GetString2(-1716711917));
            deleteBuilder.AddCondition(StringTable.GetString2(-1716729196), StringTable.GetString2(-1716768230), description, StringTable.GetString2(-1716711917));
            deleteBuilder.AddCondition(StringTable.GetString2(-1716708699), StringTable.GetString2(-1716768230), this.txtCode.EditValue.ToString().Trim(), StringTable.GetString2(-1716768566));
            deleteBuilder.AddToBatch();
        }

        // Grid rows are removed only after the batch returns 0; on failure every selected row
        // stays in the grid.
        if (deleteBuilder.ExecuteBatch(out errorMessage) == 0)
        {
            // The audit entry records the deletion under the code editor's value with the delete
            // severity.
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Schedule, this.txtCode.EditValue.ToString(), StringTable.GetString2(-1716598378), EmptyMarker.AuditSeverity.Delete, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, operatorName);
           this.gridViewItems.DeleteSelectedRows();
            
            MessageBox.Show(string.Format(StringTable.GetString2(-1716595480)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // After a delete a saved schedule stays in modify mode, so later saves update the
            // header; an unsaved schedule keeps add mode so its header is still inserted.
            if (this.scheduleCode.Length > 0)
                editMode = BeepPlayer.EditMode.ModifyData;
            return;
        }
        ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716595534)), errorMessage);
    }
    /// <summary>
    /// 事件 - 列顯示時
    /// </summary>
    /// <param name="sender">物件</param>
    /// <param name="e">事件</param>
    private void OnGridPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Cancels every popup menu the grid view would otherwise show, so the user gets no context
        // menu on the grid.
        e.Allow = false;
    }

    /// <summary>
    /// Releases the components container only on an explicit dispose; the null check covers the
    /// case where InitializeComponent created no container, as it does not assign one here.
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
    /// 生成
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleEditForm2));
        this.lblCategory = new DevExpress.XtraEditors.LabelControl();
        this.cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblGroup = new DevExpress.XtraEditors.LabelControl();
        this.cboGroup = new DevExpress.XtraEditors.ComboBoxEdit();
        this.dteEndDate = new DevExpress.XtraEditors.DateEdit();
        this.dteStartDate = new DevExpress.XtraEditors.DateEdit();
        this.lblDate = new DevExpress.XtraEditors.LabelControl();
        this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnSave = new DevExpress.XtraEditors.SimpleButton();
        this.tmeStartTime = new DevExpress.XtraEditors.TimeEdit();
        this.lblTimeTo = new DevExpress.XtraEditors.LabelControl();
        this.tmeEndTime = new DevExpress.XtraEditors.TimeEdit();
        this.lblTime = new DevExpress.XtraEditors.LabelControl();
        this.rgPeriodType = new DevExpress.XtraEditors.RadioGroup();
        this.lblPeriodType = new DevExpress.XtraEditors.LabelControl();
        this.chkSun = new DevExpress.XtraEditors.CheckEdit();
        this.lblWeekdays = new DevExpress.XtraEditors.LabelControl();
        this.chkMon = new DevExpress.XtraEditors.CheckEdit();
        this.chkTue = new DevExpress.XtraEditors.CheckEdit();
        this.chkWed = new DevExpress.XtraEditors.CheckEdit();
        this.chkThu = new DevExpress.XtraEditors.CheckEdit();
        this.chkFri = new DevExpress.XtraEditors.CheckEdit();
        this.chkSat = new DevExpress.XtraEditors.CheckEdit();
        this.lblItemSource = new DevExpress.XtraEditors.LabelControl();
        this.rgItemSource = new DevExpress.XtraEditors.RadioGroup();
        this.btnAddItems = new DevExpress.XtraEditors.SimpleButton();
        this.gridItems = new DevExpress.XtraGrid.GridControl();
        this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colCategoryId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colLinkItem = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colLinkItemName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colOriginalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPriceTop = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDiscRate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDiscAmt = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCondition = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
        this.riComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.riNumeric1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.riNumeric2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.riNumeric3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.riNumeric4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.riNumeric5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.panelTop = new System.Windows.Forms.Panel();
        this.chkOption = new DevExpress.XtraEditors.CheckEdit();
        this.lblQuantity = new DevExpress.XtraEditors.LabelControl();
        this.spnQuantity = new DevExpress.XtraEditors.SpinEdit();
        this.chkEnabled = new DevExpress.XtraEditors.CheckEdit();
        this.txtCode = new DevExpress.XtraEditors.TextEdit();
        this.lblCode = new DevExpress.XtraEditors.LabelControl();
        this.panelBottom = new System.Windows.Forms.Panel();
        this.lblMessage = new DevExpress.XtraEditors.LabelControl();
        this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteEndDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteEndDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteStartDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteStartDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tmeStartTime.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tmeEndTime.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgPeriodType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSun.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkMon.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkTue.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkWed.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkThu.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkFri.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSat.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgItemSource.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riNumeric1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riNumeric2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riNumeric3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riNumeric4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riNumeric5)).BeginInit();
        this.panelTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkOption.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spnQuantity.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkEnabled.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
        this.panelBottom.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblCategory
        // 
        this.lblCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCategory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCategory.Location = new System.Drawing.Point(240, 190);
        this.lblCategory.Name = StringTable.GetString2(-1716764885);
        this.lblCategory.Size = new System.Drawing.Size(76, 13);
        this.lblCategory.TabIndex = 14;
        this.lblCategory.Text = StringTable.GetString2(-1716706233);
        // 
        // cboCategory
        // 
        this.cboCategory.Location = new System.Drawing.Point(322, 188);
        this.cboCategory.Name = StringTable.GetString2(-1716706231);
        this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboCategory.Size = new System.Drawing.Size(123, 20);
        this.cboCategory.TabIndex = 15;
        // 
        // lblGroup
        // 
        this.lblGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblGroup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblGroup.Location = new System.Drawing.Point(8, 191);
        this.lblGroup.Name = StringTable.GetString2(-1716754545);
        this.lblGroup.Size = new System.Drawing.Size(94, 13);
        this.lblGroup.TabIndex = 11;
        this.lblGroup.Text = StringTable.GetString2(-1716734289);
        // 
        // cboGroup
        // 
        this.cboGroup.Location = new System.Drawing.Point(110, 189);
        this.cboGroup.Name = StringTable.GetString2(-1716758252);
        this.cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboGroup.Size = new System.Drawing.Size(123, 20);
        this.cboGroup.TabIndex = 12;
        // 
        // dteEndDate
        // 
        this.dteEndDate.EditValue = null;
        this.dteEndDate.Location = new System.Drawing.Point(322, 66);
        this.dteEndDate.Name = StringTable.GetString2(-1716754649);
        this.dteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dteEndDate.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716595255);
        this.dteEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.dteEndDate.Properties.Mask.EditMask = StringTable.GetString2(-1716595255);
        this.dteEndDate.Properties.ValidateOnEnterKey = true;
        this.dteEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dteEndDate.Size = new System.Drawing.Size(123, 20);
        this.dteEndDate.TabIndex = 9;
        // 
        // dteStartDate
        // 
        this.dteStartDate.EditValue = null;
        this.dteStartDate.Location = new System.Drawing.Point(110, 66);
        this.dteStartDate.Name = StringTable.GetString2(-1716754667);
        this.dteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dteStartDate.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716595255);
        this.dteStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.dteStartDate.Properties.Mask.EditMask = StringTable.GetString2(-1716595255);
        this.dteStartDate.Properties.ValidateOnEnterKey = true;
        this.dteStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dteStartDate.Size = new System.Drawing.Size(123, 20);
        this.dteStartDate.TabIndex = 7;
        // 
        // lblDate
        // 
        this.lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDate.Location = new System.Drawing.Point(8, 69);
        this.lblDate.Name = StringTable.GetString2(-1716764941);
        this.lblDate.Size = new System.Drawing.Size(94, 13);
        this.lblDate.TabIndex = 6;
        this.lblDate.Text = StringTable.GetString2(-1716595554);
        // 
        // lblDateTo
        // 
        this.lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateTo.Location = new System.Drawing.Point(258, 69);
        this.lblDateTo.Name = StringTable.GetString2(-1716773791);
        this.lblDateTo.Size = new System.Drawing.Size(37, 13);
        this.lblDateTo.TabIndex = 8;
        this.lblDateTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.btnClose.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716754737));
        this.btnClose.Location = new System.Drawing.Point(672, 7);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 2;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // btnSave
        // 
        this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.btnSave.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716773406));
        this.btnSave.Location = new System.Drawing.Point(582, 7);
        this.btnSave.Name = StringTable.GetString2(-1716764821);
        this.btnSave.Size = new System.Drawing.Size(84, 24);
        this.btnSave.TabIndex = 1;
        this.btnSave.Text = StringTable.GetString2(-1716764837);
        this.btnSave.Click += new System.EventHandler(this.OnSaveClick);
        // 
        // tmeStartTime
        // 
        this.tmeStartTime.EditValue = new System.DateTime(2014, 3, 17, 0, 0, 0, 0);
        this.tmeStartTime.Location = new System.Drawing.Point(110, 93);
        this.tmeStartTime.Name = StringTable.GetString2(-1716595594);
        this.tmeStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.tmeStartTime.Size = new System.Drawing.Size(123, 20);
        this.tmeStartTime.TabIndex = 11;
        // 
        // lblTimeTo
        // 
        this.lblTimeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblTimeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTimeTo.Location = new System.Drawing.Point(258, 96);
        this.lblTimeTo.Name = StringTable.GetString2(-1716773755);
        this.lblTimeTo.Size = new System.Drawing.Size(37, 13);
        this.lblTimeTo.TabIndex = 12;
        this.lblTimeTo.Text = StringTable.GetString2(-1716754595);
        // 
        // tmeEndTime
        // 
        this.tmeEndTime.EditValue = new System.DateTime(2014, 3, 17, 0, 0, 0, 0);
        this.tmeEndTime.Location = new System.Drawing.Point(322, 93);
        this.tmeEndTime.Name = StringTable.GetString2(-1716595591);
        this.tmeEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.tmeEndTime.Size = new System.Drawing.Size(123, 20);
        this.tmeEndTime.TabIndex = 13;
        // 
        // lblTime
        // 
        this.lblTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTime.Location = new System.Drawing.Point(8, 96);
        this.lblTime.Name = StringTable.GetString2(-1716773710);
        this.lblTime.Size = new System.Drawing.Size(94, 13);
        this.lblTime.TabIndex = 10;
        this.lblTime.Text = StringTable.GetString2(-1716595606);
        // 
        // rgPeriodType
        // 
        this.rgPeriodType.EditValue = StringTable.GetString2(-1716777903);
        this.rgPeriodType.Location = new System.Drawing.Point(107, 39);
        this.rgPeriodType.Name = StringTable.GetString2(-1716595623);
        this.rgPeriodType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rgPeriodType.Properties.Appearance.Options.UseBackColor = true;
        this.rgPeriodType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rgPeriodType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716777903), StringTable.GetString2(-1716595640)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766739), StringTable.GetString2(-1716595677)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766763), StringTable.GetString2(-1716595705))});
        this.rgPeriodType.Size = new System.Drawing.Size(417, 24);
        this.rgPeriodType.TabIndex = 5;
        this.rgPeriodType.SelectedIndexChanged += new System.EventHandler(this.OnPeriodTypeChanged);
        // 
        // lblPeriodType
        // 
        this.lblPeriodType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPeriodType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPeriodType.Location = new System.Drawing.Point(8, 44);
        this.lblPeriodType.Name = StringTable.GetString2(-1716773520);
        this.lblPeriodType.Size = new System.Drawing.Size(94, 13);
        this.lblPeriodType.TabIndex = 4;
        this.lblPeriodType.Text = StringTable.GetString2(-1716594690);
        // 
        // chkSun
        // 
        this.chkSun.Location = new System.Drawing.Point(108, 119);
        this.chkSun.Name = StringTable.GetString2(-1716598770);
        this.chkSun.Properties.Caption = StringTable.GetString2(-1716594730);
        this.chkSun.Size = new System.Drawing.Size(59, 19);
        this.chkSun.TabIndex = 15;
        // 
        // lblWeekdays
        // 
        this.lblWeekdays.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblWeekdays.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblWeekdays.Location = new System.Drawing.Point(8, 121);
        this.lblWeekdays.Name = StringTable.GetString2(-1716773465);
        this.lblWeekdays.Size = new System.Drawing.Size(94, 13);
        this.lblWeekdays.TabIndex = 14;
        this.lblWeekdays.Text = StringTable.GetString2(-1716594726);
        // 
        // chkMon
        // 
        this.chkMon.Location = new System.Drawing.Point(168, 119);
        this.chkMon.Name = StringTable.GetString2(-1716597771);
        this.chkMon.Properties.Caption = StringTable.GetString2(-1716594763);
        this.chkMon.Size = new System.Drawing.Size(59, 19);
        this.chkMon.TabIndex = 16;
        // 
        // chkTue
        // 
        this.chkTue.Location = new System.Drawing.Point(227, 119);
        this.chkTue.Name = StringTable.GetString2(-1716597764);
        this.chkTue.Properties.Caption = StringTable.GetString2(-1716594760);
        this.chkTue.Size = new System.Drawing.Size(59, 19);
        this.chkTue.TabIndex = 17;
        // 
        // chkWed
        // 
        this.chkWed.Location = new System.Drawing.Point(290, 119);
        this.chkWed.Name = StringTable.GetString2(-1716597789);
        this.chkWed.Properties.Caption = StringTable.GetString2(-1716594771);
        this.chkWed.Size = new System.Drawing.Size(59, 19);
        this.chkWed.TabIndex = 18;
        // 
        // chkThu
        // 
        this.chkThu.Location = new System.Drawing.Point(348, 119);
        this.chkThu.Name = StringTable.GetString2(-1716597782);
        this.chkThu.Properties.Caption = StringTable.GetString2(-1716594799);
        this.chkThu.Size = new System.Drawing.Size(59, 19);
        this.chkThu.TabIndex = 19;
        // 
        // chkFri
        // 
        this.chkFri.Location = new System.Drawing.Point(407, 119);
        this.chkFri.Name = StringTable.GetString2(-1716597807);
        this.chkFri.Properties.Caption = StringTable.GetString2(-1716594811);
        this.chkFri.Size = new System.Drawing.Size(59, 19);
        this.chkFri.TabIndex = 20;
        // 
        // chkSat
        // 
        this.chkSat.Location = new System.Drawing.Point(465, 119);
        this.chkSat.Name = StringTable.GetString2(-1716597800);
        this.chkSat.Properties.Caption = StringTable.GetString2(-1716594807);
        this.chkSat.Size = new System.Drawing.Size(59, 19);
        this.chkSat.TabIndex = 21;
        // 
        // lblItemSource
        // 
        this.lblItemSource.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblItemSource.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblItemSource.Location = new System.Drawing.Point(8, 163);
        this.lblItemSource.Name = StringTable.GetString2(-1716773635);
        this.lblItemSource.Size = new System.Drawing.Size(94, 13);
        this.lblItemSource.TabIndex = 42;
        this.lblItemSource.Text = StringTable.GetString2(-1716594820);
        // 
        // rgItemSource
        // 
        this.rgItemSource.EditValue = StringTable.GetString2(-1716777903);
        this.rgItemSource.Location = new System.Drawing.Point(107, 159);
        this.rgItemSource.Name = StringTable.GetString2(-1716594858);
        this.rgItemSource.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rgItemSource.Properties.Appearance.Options.UseBackColor = true;
        this.rgItemSource.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rgItemSource.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716777903), StringTable.GetString2(-1716594878)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766739), StringTable.GetString2(-1716594883))});
        this.rgItemSource.Size = new System.Drawing.Size(229, 24);
        this.rgItemSource.TabIndex = 43;
        this.rgItemSource.SelectedIndexChanged += new System.EventHandler(this.OnItemSourceChanged);
        // 
        // btnAddItems
        // 
        this.btnAddItems.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAddItems.Appearance.Options.UseFont = true;
        this.btnAddItems.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716705301));
        this.btnAddItems.Location = new System.Drawing.Point(577, 44);
        this.btnAddItems.Name = StringTable.GetString2(-1716705342);
        this.btnAddItems.Size = new System.Drawing.Size(157, 54);
        this.btnAddItems.TabIndex = 22;
        this.btnAddItems.Text = StringTable.GetString2(-1716594903);
        this.btnAddItems.Click += new System.EventHandler(this.OnAddItemsClick);
        // 
        // gridItems
        // 
        this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridItems.Location = new System.Drawing.Point(0, 152);
        this.gridItems.MainView = this.gridViewItems;
        this.gridItems.Name = StringTable.GetString2(-1716756042);
        this.gridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.riComboBox,
        this.riNumeric1,
        this.riNumeric2,
        this.riNumeric3,
        this.riNumeric4,
        this.riNumeric5});
        this.gridItems.Size = new System.Drawing.Size(764, 251);
        this.gridItems.TabIndex = 1;
        this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridViewItems});
        // 
        // gridViewItems
        // 
        this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colCategoryId,
        this.colLinkItem,
        this.colLinkItemName,
        this.colDescription,
        this.colOriginalPrice,
        this.colPriceTop,
        this.colDiscRate,
        this.colDiscAmt,
        this.colCondition,
        this.colNote});
        this.gridViewItems.GridControl = this.gridItems;
        this.gridViewItems.Name = StringTable.GetString2(-1716756039);
        this.gridViewItems.OptionsView.ShowGroupPanel = false;
        this.gridViewItems.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnGridPopupMenuShowing);
        // 
        // colCategoryId
        // 
        this.colCategoryId.AppearanceHeader.Options.UseTextOptions = true;
        this.colCategoryId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colCategoryId.Caption = StringTable.GetString2(-1716594920);
        this.colCategoryId.FieldName = StringTable.GetString2(-1716708699);
        this.colCategoryId.Name = StringTable.GetString2(-1716611730);
        this.colCategoryId.OptionsColumn.AllowEdit = false;
        this.colCategoryId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colCategoryId.OptionsColumn.ReadOnly = true;
        this.colCategoryId.OptionsFilter.AllowAutoFilter = false;
        this.colCategoryId.OptionsFilter.AllowFilter = false;
        this.colCategoryId.Width = 55;
        // 
        // colLinkItem
        // 
        this.colLinkItem.AppearanceHeader.Options.UseTextOptions = true;
        this.colLinkItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colLinkItem.Caption = StringTable.GetString2(-1716705050);
        this.colLinkItem.FieldName = StringTable.GetString2(-1716729436);
        this.colLinkItem.Name = StringTable.GetString2(-1716705066);
        this.colLinkItem.OptionsColumn.AllowEdit = false;
        this.colLinkItem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colLinkItem.OptionsFilter.AllowAutoFilter = false;
        this.colLinkItem.OptionsFilter.AllowFilter = false;
        this.colLinkItem.Visible = true;
        this.colLinkItem.VisibleIndex = 0;
        this.colLinkItem.Width = 97;
        // 
        // colLinkItemName
        // 
        this.colLinkItemName.AppearanceHeader.Options.UseTextOptions = true;
        this.colLinkItemName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colLinkItemName.Caption = StringTable.GetString2(-1716700155);
        this.colLinkItemName.FieldName = StringTable.GetString2(-1716748054);
        this.colLinkItemName.Name = StringTable.GetString2(-1716616423);
        this.colLinkItemName.OptionsColumn.AllowEdit = false;
        this.colLinkItemName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colLinkItemName.OptionsFilter.AllowAutoFilter = false;
        this.colLinkItemName.OptionsFilter.AllowFilter = false;
        this.colLinkItemName.Visible = true;
        this.colLinkItemName.VisibleIndex = 1;
        this.colLinkItemName.Width = 184;
        // 
        // colDescription
        // 
        this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
        this.colDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDescription.Caption = StringTable.GetString2(-1716729448);
        this.colDescription.FieldName = StringTable.GetString2(-1716729448);
        this.colDescription.Name = StringTable.GetString2(-1716705138);
        this.colDescription.OptionsColumn.AllowEdit = false;
        this.colDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDescription.OptionsFilter.AllowAutoFilter = false;
        this.colDescription.OptionsFilter.AllowFilter = false;
        this.colDescription.Visible = true;
        this.colDescription.VisibleIndex = 2;
        this.colDescription.Width = 79;
        // 
        // colOriginalPrice
        // 
        this.colOriginalPrice.AppearanceHeader.Options.UseTextOptions = true;
        this.colOriginalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colOriginalPrice.Caption = StringTable.GetString2(-1716594954);
        this.colOriginalPrice.FieldName = StringTable.GetString2(-1716606735);
        this.colOriginalPrice.Name = StringTable.GetString2(-1716594950);
        this.colOriginalPrice.OptionsColumn.AllowEdit = false;
        this.colOriginalPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colOriginalPrice.OptionsFilter.AllowAutoFilter = false;
        this.colOriginalPrice.OptionsFilter.AllowFilter = false;
        this.colOriginalPrice.Visible = true;
        this.colOriginalPrice.VisibleIndex = 3;
        this.colOriginalPrice.Width = 79;
        // 
        // colPriceTop
        // 
        this.colPriceTop.AppearanceHeader.Options.UseTextOptions = true;
        this.colPriceTop.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPriceTop.Caption = StringTable.GetString2(-1716697663);
        this.colPriceTop.FieldName = StringTable.GetString2(-1716606746);
        this.colPriceTop.Name = StringTable.GetString2(-1716697691);
        this.colPriceTop.OptionsColumn.AllowEdit = false;
        this.colPriceTop.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPriceTop.OptionsFilter.AllowAutoFilter = false;
        this.colPriceTop.OptionsFilter.AllowFilter = false;
        this.colPriceTop.Visible = true;
        this.colPriceTop.VisibleIndex = 4;
        this.colPriceTop.Width = 79;
        // 
        // colDiscRate
        // 
        this.colDiscRate.AppearanceHeader.Options.UseTextOptions = true;
        this.colDiscRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDiscRate.Caption = StringTable.GetString2(-1716697728);
        this.colDiscRate.FieldName = StringTable.GetString2(-1716606741);
        this.colDiscRate.Name = StringTable.GetString2(-1716697756);
        this.colDiscRate.OptionsColumn.AllowEdit = false;
        this.colDiscRate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDiscRate.OptionsFilter.AllowAutoFilter = false;
        this.colDiscRate.OptionsFilter.AllowFilter = false;
        this.colDiscRate.Visible = true;
        this.colDiscRate.VisibleIndex = 5;
        this.colDiscRate.Width = 79;
        // 
        // colDiscAmt
        // 
        this.colDiscAmt.AppearanceCell.Options.UseTextOptions = true;
        this.colDiscAmt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDiscAmt.AppearanceHeader.Options.UseTextOptions = true;
        this.colDiscAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDiscAmt.Caption = StringTable.GetString2(-1716697777);
        this.colDiscAmt.FieldName = StringTable.GetString2(-1716606768);
        this.colDiscAmt.Name = StringTable.GetString2(-1716697821);
        this.colDiscAmt.OptionsColumn.AllowEdit = false;
        this.colDiscAmt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDiscAmt.OptionsFilter.AllowAutoFilter = false;
        this.colDiscAmt.OptionsFilter.AllowFilter = false;
        this.colDiscAmt.Visible = true;
        this.colDiscAmt.VisibleIndex = 6;
        this.colDiscAmt.Width = 89;
        // 
        // colCondition
        // 
        this.colCondition.Caption = StringTable.GetString2(-1716737392);
        this.colCondition.FieldName = StringTable.GetString2(-1716737392);
        this.colCondition.Name = StringTable.GetString2(-1716594967);
        // 
        // colNote
        // 
        this.colNote.Caption = StringTable.GetString2(-1716611115);
        this.colNote.FieldName = StringTable.GetString2(-1716598588);
        this.colNote.Name = StringTable.GetString2(-1716594983);
        this.colNote.OptionsColumn.AllowEdit = false;
        this.colNote.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colNote.OptionsFilter.AllowAutoFilter = false;
        this.colNote.OptionsFilter.AllowFilter = false;
        this.colNote.Visible = true;
        this.colNote.VisibleIndex = 7;
        // 
        // riComboBox
        // 
        this.riComboBox.AutoHeight = false;
        this.riComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.riComboBox.Name = StringTable.GetString2(-1716611835);
        this.riComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        // 
        // riNumeric1
        // 
        this.riNumeric1.AutoHeight = false;
        this.riNumeric1.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.riNumeric1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.riNumeric1.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.riNumeric1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.riNumeric1.Name = StringTable.GetString2(-1716611888);
        // 
        // riNumeric2
        // 
        this.riNumeric2.AutoHeight = false;
        this.riNumeric2.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.riNumeric2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.riNumeric2.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.riNumeric2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.riNumeric2.Name = StringTable.GetString2(-1716611922);
        // 
        // riNumeric3
        // 
        this.riNumeric3.AutoHeight = false;
        this.riNumeric3.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.riNumeric3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.riNumeric3.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.riNumeric3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.riNumeric3.Name = StringTable.GetString2(-1716611983);
        // 
        // riNumeric4
        // 
        this.riNumeric4.AutoHeight = false;
        this.riNumeric4.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.riNumeric4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.riNumeric4.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.riNumeric4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.riNumeric4.Name = StringTable.GetString2(-1716612028);
        // 
        // riNumeric5
        // 
        this.riNumeric5.AutoHeight = false;
        this.riNumeric5.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.riNumeric5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.riNumeric5.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.riNumeric5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.riNumeric5.Name = StringTable.GetString2(-1716612073);
        // 
        // panelTop
        // 
        this.panelTop.Controls.Add(this.chkOption);
        this.panelTop.Controls.Add(this.lblQuantity);
        this.panelTop.Controls.Add(this.spnQuantity);
        this.panelTop.Controls.Add(this.chkEnabled);
        this.panelTop.Controls.Add(this.txtCode);
        this.panelTop.Controls.Add(this.lblCode);
        this.panelTop.Controls.Add(this.lblPeriodType);
        this.panelTop.Controls.Add(this.cboGroup);
        this.panelTop.Controls.Add(this.btnAddItems);
        this.panelTop.Controls.Add(this.lblGroup);
        this.panelTop.Controls.Add(this.rgItemSource);
        this.panelTop.Controls.Add(this.cboCategory);
        this.panelTop.Controls.Add(this.lblItemSource);
        this.panelTop.Controls.Add(this.lblCategory);
        this.panelTop.Controls.Add(this.chkSat);
        this.panelTop.Controls.Add(this.lblDate);
        this.panelTop.Controls.Add(this.chkFri);
        this.panelTop.Controls.Add(this.dteStartDate);
        this.panelTop.Controls.Add(this.chkThu);
        this.panelTop.Controls.Add(this.dteEndDate);
        this.panelTop.Controls.Add(this.chkWed);
        this.panelTop.Controls.Add(this.lblDateTo);
        this.panelTop.Controls.Add(this.chkTue);
        this.panelTop.Controls.Add(this.tmeStartTime);
        this.panelTop.Controls.Add(this.chkMon);
        this.panelTop.Controls.Add(this.lblTimeTo);
        this.panelTop.Controls.Add(this.lblWeekdays);
        this.panelTop.Controls.Add(this.tmeEndTime);
        this.panelTop.Controls.Add(this.chkSun);
        this.panelTop.Controls.Add(this.lblTime);
        this.panelTop.Controls.Add(this.rgPeriodType);
        this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelTop.Location = new System.Drawing.Point(0, 0);
        this.panelTop.Name = StringTable.GetString2(-1716762223);
        this.panelTop.Size = new System.Drawing.Size(764, 152);
        this.panelTop.TabIndex = 1;
        // 
        // chkOption
        // 
        this.chkOption.Location = new System.Drawing.Point(348, 15);
        this.chkOption.Name = StringTable.GetString2(-1716595019);
        this.chkOption.Properties.Caption = StringTable.GetString2(-1716595035);
        this.chkOption.Size = new System.Drawing.Size(118, 19);
        this.chkOption.TabIndex = 44;
        // 
        // lblQuantity
        // 
        this.lblQuantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblQuantity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblQuantity.Location = new System.Drawing.Point(452, 16);
        this.lblQuantity.Name = StringTable.GetString2(-1716734348);
        this.lblQuantity.Size = new System.Drawing.Size(94, 13);
        this.lblQuantity.TabIndex = 2;
        this.lblQuantity.Text = StringTable.GetString2(-1716595041);
        // 
        // spnQuantity
        // 
        this.spnQuantity.EditValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.spnQuantity.Location = new System.Drawing.Point(552, 14);
        this.spnQuantity.Name = StringTable.GetString2(-1716595059);
        this.spnQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.spnQuantity.Properties.MaxValue = new decimal(new int[] {
        300,
        0,
        0,
        0});
        this.spnQuantity.Properties.MinValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.spnQuantity.Size = new System.Drawing.Size(65, 20);
        this.spnQuantity.TabIndex = 3;
        // 
        // chkEnabled
        // 
        this.chkEnabled.Location = new System.Drawing.Point(241, 14);
        this.chkEnabled.Name = StringTable.GetString2(-1716684572);
        this.chkEnabled.Properties.Caption = StringTable.GetString2(-1716595077);
        this.chkEnabled.Size = new System.Drawing.Size(128, 19);
        this.chkEnabled.TabIndex = 1;
        // 
        // txtCode
        // 
        this.txtCode.Location = new System.Drawing.Point(110, 14);
        this.txtCode.Name = StringTable.GetString2(-1716595114);
        this.txtCode.Size = new System.Drawing.Size(123, 20);
        this.txtCode.TabIndex = 0;
        // 
        // lblCode
        // 
        this.lblCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCode.Location = new System.Drawing.Point(8, 17);
        this.lblCode.Name = StringTable.GetString2(-1716758431);
        this.lblCode.Size = new System.Drawing.Size(94, 13);
        this.lblCode.TabIndex = 0;
        this.lblCode.Text = StringTable.GetString2(-1716595129);
        // 
        // panelBottom
        // 
        this.panelBottom.Controls.Add(this.lblMessage);
        this.panelBottom.Controls.Add(this.btnDelete);
        this.panelBottom.Controls.Add(this.btnClose);
        this.panelBottom.Controls.Add(this.btnSave);
        this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelBottom.Location = new System.Drawing.Point(0, 403);
        this.panelBottom.Name = StringTable.GetString2(-1716754861);
        this.panelBottom.Size = new System.Drawing.Size(764, 38);
        this.panelBottom.TabIndex = 2;
        // 
        // lblMessage
        // 
        this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMessage.Location = new System.Drawing.Point(123, 13);
        this.lblMessage.Name = StringTable.GetString2(-1716683970);
        this.lblMessage.Size = new System.Drawing.Size(312, 13);
        this.lblMessage.TabIndex = 3;
        this.lblMessage.Text = StringTable.GetString2(-1716595151);
        // 
        // btnDelete
        // 
        this.btnDelete.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716595189));
        this.btnDelete.Location = new System.Drawing.Point(8, 6);
        this.btnDelete.Name = StringTable.GetString2(-1716596255);
        this.btnDelete.Size = new System.Drawing.Size(94, 24);
        this.btnDelete.TabIndex = 0;
        this.btnDelete.Text = StringTable.GetString2(-1716596259);
        this.btnDelete.Click += new System.EventHandler(this.OnDeleteItemsClick);
        // 
        // ScheduleEditForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(764, 441);
        this.Controls.Add(this.gridItems);

        this.Controls.Add(this.panelBottom);
        this.Controls.Add(this.panelTop);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(780, 479);
        this.Name = StringTable.GetString2(-1716596277);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716596313);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteEndDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteEndDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteStartDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteStartDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tmeStartTime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tmeEndTime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgPeriodType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSun.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkMon.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkTue.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkWed.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkThu.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkFri.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSat.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgItemSource.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riNumeric1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riNumeric2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riNumeric3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riNumeric4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riNumeric5)).EndInit();
        this.panelTop.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chkOption.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spnQuantity.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkEnabled.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
        this.panelBottom.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
