/*
 * Lists records in a paged, sortable DevExpress grid and lets the user open, create, flag or
 * delete them. Through ShowAsPicker it can instead let the user pick one record and return its
 * code. ReloadRecords is the hub: almost every filter, sort and paging control calls it. It first
 * runs a count query to size the pages and enable the page buttons, then runs a page query and
 * binds its rows to the grid. isLoaded stays false until OnFormLoad has built the columns and
 * defaults, so change events raised during setup do not query. Deletion collects an audit record,
 * reversing entries and the item and detail deletes into one QueryBuilder2 batch, which
 * DeleteRecord executes once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

public sealed class RecordSearchForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// pageDb and countDb are replaced with new PostgresAccess objects on every ReloadRecords call
    /// and dropped once filled. currentPage is a zero-based page index, and totalPages is the page
    /// count from the last successful count query.
    /// </summary>
    PostgresAccess pageDb; PostgresAccess countDb; SqliteDatabase2 localDb = new SqliteDatabase2(); long totalPages, currentPage;
    /// <summary>
    /// isLoaded gates ReloadRecords. reversalFailed is cleared at the start of DeleteRecord and set
    /// by ReverseRedemptions or ReverseLoyalty when their lookup fails, which keeps the batch from
    /// being executed. db is shared by the reversal helpers and LookupRecordType; each prepares its
    /// own statement before filling, so their calls run one after another.
    /// </summary>
    bool isLoaded, reversalFailed; PostgresAccess db; TransactionRepository transactionRepository; PriceCalculator2 priceCalculator; LookupService lookupService;
    /// <summary>
    /// formKind starts as FormKinds.Default, which makes ReloadRecords add the alias-group clause.
    /// schemaName is concatenated into both list queries. detailTable is the target of the flag
    /// update, the audit-note lookup and the final delete. itemTable is the target of the item
    /// delete and the table name used when loading item rows for reversal.
    /// </summary>
    LookupBinder lookupBinder; string formKind = FormKinds.Default, schemaName = StringTable.GetString2(-1716758612), detailTable = StringTable.GetString2(-1717014444), itemTable = StringTable.GetString2(-1717063388);
    /// <summary>
    /// pickerResult remains -1 unless OnSelectClick sets it to 1 before closing; selectedValue then
    /// holds the chosen row's code for GetSelectedValue.
    /// </summary>
    Bootstrapper bootstrapper; int pickerResult = -1; string selectedValue = string.Empty;
    /// <summary>
    /// pickerMode is set only by ShowAsPicker; it suppresses the right-click grid menu and keeps
    /// the flag dropdown hidden.
    /// </summary>
    bool pickerMode; DiagnosticChecker diagnosticChecker = new DiagnosticChecker(SharedState.CurrentSession);
    /// <summary>
    /// selectedRowHandle and selectedCode are written from the first selected row by OnGridClick
    /// and OnLaunchClick; messageText holds the last prompt shown by OnLaunchClick.
    /// </summary>
    MenuManager gridMenu, flagMenu; int selectedRowHandle = -1; string selectedCode = string.Empty, messageText = string.Empty;
    /// <summary>
    /// hiddenColumns gathers field names hidden from LabelSlot8 at load and those dragged out of
    /// view, and OnColumnDragDrop saves it back. barManager and flagPopup host the two flag items
    /// built in BuildFlagMenu.
    /// </summary>
    List<string> hiddenColumns = new List<string>(); BarManager barManager = new BarManager(); PopupMenu flagPopup = new PopupMenu();

    #region Constructors

    /// <summary>
    /// Creates the helpers that share SharedState.CurrentSession. isLoaded stays false here, so
    /// events raised while InitializeComponent configures controls reach ReloadRecords and return
    /// at once. The select button is hidden for normal use; ShowAsPicker shows it.
    /// </summary>
    public RecordSearchForm2()
    {
        InitializeComponent();
        isLoaded = false;
        db = new PostgresAccess(SharedState.CurrentSession);
        transactionRepository = new TransactionRepository();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        selectButton.Visible = false;

        // The local store is opened once here and used by OnColumnDragDrop and
        // OnChooseColumnsClick to persist the hidden-column list.
        localDb.OpenConnection();
    }
    #endregion


    #region Events Handler

    /// <summary>
    /// Order matters: InitializeGrid sets the sort, day and date defaults while isLoaded is still
    /// false, so their change events skip the query. Once isLoaded is true, checking
    /// descendingButton and filling scopeCombo can raise change events that reload. The explicit
    /// ReloadRecords call makes sure the grid is filled at least once.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        InitializeGrid();
        BuildFlagMenu();
        isLoaded = true;
        descendingButton.Checked = true;
        // The scope list includes a blank entry; a blank scope leaves the scope clause out of the
        // queries, although its parameter is still bound.
        lookupService.FillComboWithBlankEnable(scopeCombo, true);
        // The two non-blank type captions added here are the same strings that ReloadRecords
        // writes into the computed type column and that OnGridClick compares, so all three places
        // must stay in step.
        typeCombo.Properties.Items.Clear();
        typeCombo.Properties.Items.Add(string.Empty);
        typeCombo.Properties.Items.Add(StringTable.GetString2(-1716757582));
        typeCombo.Properties.Items.Add(StringTable.GetString2(-1716757594));
        ReloadRecords();
        // In Lite mode the flag dropdown is hidden; otherwise DataValidationHelpers decides, and
        // picker mode hides it again. pickerMode is already set when this runs, because
        // ShowAsPicker assigns it before ShowDialog raises Load.
        if (Settings2.CurrentAppMode == Settings2.AppMode.Lite) { flagDropDown.Visible = false; }
        else
        {
            RestoreDropDown();
            if (pickerMode) { flagDropDown.Visible = false; }
        }

        // Applies the shared style to the bottom panel and each of its buttons, including the ones
        // hidden in picker mode.
        BeepPlayer.ApplyStyle(buttonPanel);
        BeepPlayer.ApplyStyle(newButton);
        BeepPlayer.ApplyStyle(viewButton);
        BeepPlayer.ApplyStyle(deleteButton);
        BeepPlayer.ApplyStyle(closeButton);
        BeepPlayer.ApplyStyle(nextPageButton);
        BeepPlayer.ApplyStyle(previousPageButton);
        BeepPlayer.ApplyStyle(selectButton);
        BeepPlayer.ApplyStyle(flagDropDown);
    }

    /// <summary>
    /// Builds a two-item popup for flagDropDown. Both items share OnFlagItemClick, which tells them
    /// apart by Hint rather than Id, so each Hint must stay equal to the string that handler
    /// compares.
    /// </summary>
    private void BuildFlagMenu()
    {
        flagMenu = new MenuManager(this);
        flagMenu.BuildStandardMenu(true, true, true, false, false);
        // The popup needs a BarManager, and the manager is bound to this form before the items are
        // registered with it.
        barManager.Form = this;
        flagPopup.Manager = barManager;

        BarButtonItem item = new BarButtonItem();
        item.Caption = StringTable.GetString2(-1716757654);
        item.Id = 0;
        item.Hint = StringTable.GetString2(-1716777903);
        item.Glyph = iResLib.Properties.Resources.checkbox_yes;
        item.ItemClick += new ItemClickEventHandler(OnFlagItemClick);
        flagPopup.ItemLinks.Add(item);
        barManager.Items.Add(item);

        item = new BarButtonItem();
        item.Caption = StringTable.GetString2(-1716757705);
        item.Id = 1;
        item.Hint = StringTable.GetString2(-1716766739);
        item.Glyph = iResLib.Properties.Resources.checkbox_no;
        item.ItemClick += new ItemClickEventHandler(OnFlagItemClick);
        flagPopup.ItemLinks.Add(item);
        barManager.Items.Add(item);

        // Attaching the popup as DropDownControl lets the dropdown arrow open it; OnDropDownClick
        // also opens it when the main part of the button is clicked.
        flagDropDown.DropDownControl = flagPopup;
    }

    /// <summary>
    /// Sets or clears a flag column on every selected row of detailTable: the first item's Hint
    /// writes true, the second's false. Selected row handles are captured once, before the loop.
    /// Each row gets its own QueryBuilder2 and its own ExecuteBatch call. A success reloads the
    /// grid; a failure shows that row's code with the error text, and the loop moves on to the next
    /// row.
    /// </summary>
    private void OnFlagItemClick(object sender, ItemClickEventArgs e)
    {
        int index; int[] selectedRows; QueryBuilder2 query; string error = string.Empty;
        selectedRows = recordView.GetSelectedRows();
        string[] codes = new string[recordView.GetSelectedRows().Length];

        for (index = 0; index < codes.Length; index++)
        {
            codes[index] = recordView.GetRowCellValue(selectedRows[index], StringTable.GetString2(-1716773040)).ToString();
            query = new QueryBuilder2();
            query.BeginStatement(QueryBuilder2.QueryMode.Update, detailTable);
            if (e.Item.Hint == StringTable.GetString2(-1716777903))
            {
                query.AddValue(StringTable.GetString2(-1716757742), true);
            }
            else if (e.Item.Hint == StringTable.GetString2(-1716766739))
            {
                query.AddValue(StringTable.GetString2(-1716757742), false);
            }
            // Restricts the update to the row whose key column matches this row's code.
            query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), codes[index], string.Empty);
            query.AddToBatch();

            int result = query.ExecuteBatch(out error);
            query = null;
            if (result == 0) { ReloadRecords(); }
            else { MessageBox.Show(codes[index] + Environment.NewLine + error, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
    }

    /// <summary>
    /// Visibility is left to DataValidationHelpers; OnFormLoad applies the Lite-mode and
    /// picker-mode checks around this call.
    /// </summary>
    private void RestoreDropDown()
    {
        DataValidationHelpers.SetDropDownVisibility(flagDropDown);
    }

    /// <summary>
    /// Maps the caption chosen in sortFieldCombo to the column name used in the page query's sort
    /// clause. A caption that matches no branch, including empty text, falls back to the key
    /// column, the same result as the first caption. The default caption set in InitializeGrid maps
    /// to itself, so that case returns its input unchanged.
    /// </summary>
    private string MapSortColumn(string field)
    {
        string column = string.Empty;
        if (field == StringTable.GetString2(-1716756053))
        {
            column = StringTable.GetString2(-1716773040);
        }
        else if (field == StringTable.GetString2(-1716756087))
        {
            column = StringTable.GetString2(-1716756087);
        }
        else if (field == StringTable.GetString2(-1717073209))
        {
            column = StringTable.GetString2(-1717050695);
        }
        else if (field == StringTable.GetString2(-1716757798))
        {
            column = StringTable.GetString2(-1716707029);
        }
        else if (field == StringTable.GetString2(-1716776758))
        {
            column = StringTable.GetString2(-1716733415);
        }
        else if (field == StringTable.GetString2(-1716753098))
        {
            column = StringTable.GetString2(-1716777607);
        }
        else if (field == StringTable.GetString2(-1716756119))
        {
            column = StringTable.GetString2(-1717050730);
        }
        else if (field == StringTable.GetString2(-1716738430))
        {
            column = StringTable.GetString2(-1716916345);
        }
        else if (field == StringTable.GetString2(-1716553854))
        {
            column = StringTable.GetString2(-1716553848);
        }
        else
        {
            column = StringTable.GetString2(-1716773040);
        }
        return column;
    }

    /// <summary>
    /// Builds the right-click menu, adds the grid columns, hides the saved ones, fills the sort and
    /// day lists and sets the date range to the current month. It runs from OnFormLoad before
    /// isLoaded is set, so the value assignments here do not trigger a query.
    /// </summary>
    private void InitializeGrid()
    {
        gridMenu = new MenuManager(this);
        gridMenu.SetPopupOptions(true, true);
        gridMenu.BuildStandardMenu(true, true, true, false, false);
        // Menu actions go to OnMenuAction, which maps them onto the New, View and Delete handlers.
        gridMenu.AddActionHandler(new MenuManager.MenuActionHandler(OnMenuAction));

        // The third and fourth arguments give the field name. These names are the ones read back
        // with GetRowCellValue, listed in LabelSlot8 and matched against the query's result
        // columns, so renaming one here breaks those lookups.
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 120, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 120, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716757858), StringTable.GetString2(-1716707029), StringTable.GetString2(-1716707029), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716776758), StringTable.GetString2(-1716733415), StringTable.GetString2(-1716733415), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716753098), StringTable.GetString2(-1716777607), StringTable.GetString2(-1716777607), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 150, false, string.Empty, true, 1);
        // The format string ends with Settings2.DecimalPlaces, so the displayed precision of this
        // column follows that setting.
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716738430), StringTable.GetString2(-1716916345), StringTable.GetString2(-1716916345), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);

        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716757873), StringTable.GetString2(-1716757889), StringTable.GetString2(-1716757889), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716757917), StringTable.GetString2(-1716757933), StringTable.GetString2(-1716757933), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716553854), StringTable.GetString2(-1716553848), StringTable.GetString2(-1716553848), 70, false, string.Empty, true, 1);
        // The field of this column does not come from the query: ReloadRecords adds it to the
        // DataTable and fills it from the column that OnViewClick reads as the document number.
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716757965), StringTable.GetString2(-1716757960), StringTable.GetString2(-1716757960), 80, false, string.Empty, true, 1);
        // This column and the one two calls below hold the document number and the entry kind,
        // which OnViewClick and OnDeleteClick read from the selected row. Both are added with
        // false and -1 where the other columns pass true and 1.
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716757970), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716755260), 80, false, string.Empty, false, -1);
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1717050740), StringTable.GetString2(-1717050757), StringTable.GetString2(-1717050757), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1717050776), StringTable.GetString2(-1717140042), StringTable.GetString2(-1717140042), 80, false, string.Empty, false, -1);
        BeepPlayer.AddGridColumn(recordView, StringTable.GetString2(-1716757945), StringTable.GetString2(-1716760453), StringTable.GetString2(-1716760453), 80, false, StringTable.GetString2(-1716767579), true, 1);

        // LabelSlot8 is a comma-separated list of field names to hide; empty pieces, as from an
        // empty setting or a doubled comma, are skipped. Each name must be a field added above,
        // because ColumnByFieldName returns null for an unknown name and setting Visible on that
        // null throws.
        foreach (string field in Settings2.LabelSlot8.Split(','))
        {
            if (!field.Equals(string.Empty))
            {
                hiddenColumns.Add(field);
                recordView.Columns.ColumnByFieldName(field).Visible = false;
            }
        }

        sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716756053));
        sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716756087));
        sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716757798));
        sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716776758));
        sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716753098));
        sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716756119));
        sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716553854));
        // The default sort is the second caption; OnFormLoad later sets the direction to
        // descending.
        sortFieldCombo.EditValue = StringTable.GetString2(-1716756087);

        // The blank first entry means no day window; any other entry must convert with
        // Convert.ToInt32 in ReloadRecords. The day controls are hidden just after, so the value
        // stays blank unless code changes it.
        daysCombo.Properties.Items.Add(string.Empty);
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716766763));
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716766731));
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716757986));
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716758011));
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716758004));
        daysCombo.EditValue = string.Empty;
        daysLabel.Visible = false; daysCombo.Visible = false;
        daysSuffixLabel.Visible = false;

        // Sets the range to the whole current month. For month M the start is day 1 of M at
        // midnight, and the end is day 1 of M+1 minus one second, the last second of M. AddMonths
        // carries a December start into January of the next year.
        DateTime date = DateTime.Today;
        int yearFrom = date.Year;
        date = DateTime.Today;
        DateTime dateFrom = new DateTime(yearFrom, date.Month, 1);
        date = DateTime.Today;
        int yearTo = date.Year;
        date = DateTime.Today;
        DateTime dateTo = new DateTime(yearTo, date.Month, 1);
        date = dateTo.AddMonths(1);
        dateTo = date.AddSeconds(-1D);
        dateFromEdit.EditValue = dateFrom;
        dateToEdit.EditValue = dateTo;
    }

    /// <summary>
    /// In picker mode no menu appears. Otherwise a right-button release opens the custom menu, and
    /// OnGridPopupMenuShowing keeps the grid's own popup from appearing alongside it.
    /// </summary>
    private void OnGridMouseUp(object sender, MouseEventArgs e)
    {
        if (pickerMode) { return; }
        if (e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            gridMenu.ShowGridMenu(recordGrid, e.Location, Control.MousePosition);
        }
    }

    /// <summary>
    /// Compares the action's text with three action names and calls the matching button handler
    /// with null arguments, which those handlers never read; any other action is ignored.
    /// </summary>
    private void OnMenuAction(object sender, object action)
    {
        if (action.ToString().Equals(StringTable.GetString2(-1716756260)))
        {
            OnNewClick(null, null);
        }
        else if (action.ToString().Equals(StringTable.GetString2(-1716756286)))
        {
            OnViewClick(null, null);
        }
        else if (action.ToString().Equals(StringTable.GetString2(-1716756297)))
        {
            OnDeleteClick(null, null);
        }
    }

    /// <summary>
    /// Turns the form into a modal chooser: New, View, Delete and the flag dropdown are hidden and
    /// Select is shown before ShowDialog, so OnFormLoad already sees pickerMode. Returns 1 when
    /// OnSelectClick closed the form with a chosen row, otherwise the initial -1. The caller then
    /// reads the code with GetSelectedValue.
    /// </summary>
    public int ShowAsPicker()
    {
        pickerMode = true;
        newButton.Visible = false;
        selectButton.Visible = true;
        viewButton.Visible = false;
        deleteButton.Visible = false;
        flagDropDown.Visible = false;
        ShowDialog();
        return pickerResult;
    }

    public void SetSelectedValue(string value)
    {
        selectedValue = value;
    }

    public string GetSelectedValue()
    {
        return selectedValue;
    }

    /// <summary>
    /// Rebuilds both queries from the filter controls and runs the count query to set paging state
    /// and labels. It then runs the page query and binds its rows. Both queries receive the same
    /// clauses and parameters, so the count matches the rows that can be paged through; a clause
    /// added to one must be added to the other.
    /// </summary>
    public void ReloadRecords()
    {
        if (isLoaded == false) { return; }
        string filter;
        string pageQuery = string.Empty;
        string countQuery = string.Empty;
        filter = string.Empty;

        DataTable table;
        long pageCount = 0L, recordCount = 0L; int days, rowIndex; DateTime cutoffDate = DateTime.Now;
        days = 0; rowIndex = 0;
        recordCount = 0L; pageCount = 0L;
        DateTime dateTo = dateToEdit.DateTime;

        // New access objects are made on each call, and each is prepared and filled once.
        countDb = new PostgresAccess(SharedState.CurrentSession);
        pageDb = new PostgresAccess(SharedState.CurrentSession);

        // The two queries differ only in their head string; the schema name and every clause
        // appended below are shared.
        pageQuery = StringTable.GetString2(-1717050809) + schemaName + StringTable.GetString2(-1717047953);
        countQuery = StringTable.GetString2(-1717070400) + schemaName + StringTable.GetString2(-1717047953);

        // With the default form kind, a clause built around the two AliasGroup06 values is added
        // first.
        if (formKind.Equals(FormKinds.Default))
        {
            filter = StringTable.GetString2(-1717070552) + LocaleAliasTable.AliasGroup06Primary + StringTable.GetString2(-1716723675) + LocaleAliasTable.AliasGroup06Secondary + StringTable.GetString2(-1717047982);
        }
        pageQuery += filter;
        countQuery += filter;
        // The day window applies only when daysCombo is not blank. The cutoff is the current time
        // minus that many days, so an entry of 7 puts it seven days before now.
        if (!daysCombo.EditValue.ToString().Equals(string.Empty))
        {
            filter = StringTable.GetString2(-1716738109);
            days = Convert.ToInt32(daysCombo.EditValue);
            cutoffDate = cutoffDate.AddDays((double)days * (-1));
            pageQuery += filter;
            countQuery += filter;
        }

        // filter is replaced here, not extended, and always carries two fixed fragments; the scope
        // clause is added only when a scope is chosen.
        filter = StringTable.GetString2(-1717047993);
        filter += StringTable.GetString2(-1716738301);
        if (!scopeCombo.Text.Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1717070772);
        }
        pageQuery += filter;
        countQuery += filter;

        // filter is not reset before this step, so the next append repeats the fragments just
        // appended. A type clause follows only when one of the two type captions is chosen.
        if (typeCombo.Text.Equals(StringTable.GetString2(-1716757582)))
        {
            filter = filter + StringTable.GetString2(-1717070538) + LocaleAliasTable.AliasGroup06Primary + StringTable.GetString2(-1716683475);
        }
        if (typeCombo.Text.Equals(StringTable.GetString2(-1716757594)))
        {
            filter = filter + StringTable.GetString2(-1717070538) + LocaleAliasTable.AliasGroup06Secondary + StringTable.GetString2(-1716738809);
        }
        pageQuery += filter;
        countQuery += filter;

        // Binds every parameter, and the same set is bound again for pageDb. The search text,
        // wrapped on both sides by the same string, goes to five parameters. Scope and both dates
        // follow, and the cutoff is added only for a positive day count.
        countDb.Prepare(countQuery);
        countDb.AddParameter(StringTable.GetString2(-1716759929), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        countDb.AddParameter(StringTable.GetString2(-1716738380), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        countDb.AddParameter(StringTable.GetString2(-1716738397), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        countDb.AddParameter(StringTable.GetString2(-1716577495), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        countDb.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        countDb.AddParameter(StringTable.GetString2(-1717024364), scopeCombo.EditValue);
        countDb.AddParameter(StringTable.GetString2(-1716755217), dateFromEdit.EditValue);
        // The end date comes from dateToEdit.DateTime, read at the start, while the start date is
        // passed as the editor's raw EditValue.
        countDb.AddParameter(StringTable.GetString2(-1716774203), dateTo);
        if (days > 0)
        {
            countDb.AddParameter(StringTable.GetString2(-1716738409), cutoffDate);
        }

        table = null;
        // A non-zero result from Fill means the query failed. The method then returns and
        // leaves the grid, labels and page buttons as they were.
        if (countDb.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }

        // The count is read from the first row's count column; when no rows come back it stays 0.
        if (table.Rows.Count > 0) { recordCount = Convert.ToInt64(table.Rows[0][StringTable.GetString2(-1716738430)]); }
        countDb = null;

        // Ceiling division of the record count by the page size. With a page size of 50, 120
        // records give 2 full pages plus 1, so 3; 100 records give 2; 0 give 0. The page size must
        // be positive, since a zero divisor makes the long remainder throw DivideByZeroException.
        if (recordCount % Settings2.PageSize == 0)
        {
            pageCount = recordCount / Settings2.PageSize;
        }
        else
        {
            pageCount = (recordCount / Settings2.PageSize) + 1;
        }

        // currentPage is zero-based and is reset to the first page once it points past the last
        // one, as after a narrower filter. Index 4 with a new count of 3 pages gives 5 > 3, so it
        // drops to 0; with 0 pages any index resets.
        totalPages = pageCount; if ((currentPage + 1) > pageCount) { currentPage = 0; }

        // One page or none disables both buttons. Otherwise previous is off on the first page,
        // next is off on the last, and both are on in between, which keeps the paging handlers
        // inside the range.
        if (pageCount == 1L || pageCount == 0L)
        {
            previousPageButton.Enabled = false; nextPageButton.Enabled = false;
        }
        else if ((currentPage + 1) == 1)
        {
            previousPageButton.Enabled = false; nextPageButton.Enabled = true;
        }
        else if ((currentPage + 1) == totalPages)
        {
            previousPageButton.Enabled = true; nextPageButton.Enabled = false;
        }
        else
        {
            previousPageButton.Enabled = true; nextPageButton.Enabled = true;
        }

        // When pages exist, the label shows the one-based position and the total, so index 1 of 3
        // pages shows 2 and 3 between the label strings.
        if (pageCount == 0L)
        {
            pageLabel.Text = StringTable.GetString2(-1716780676);
        }
        else
        {
            pageLabel.Text = StringTable.GetString2(-1716738442) + (currentPage + 1).ToString() + StringTable.GetString2(-1716738437) + pageCount.ToString();
        }

        // The count is shown only when records exist; otherwise the label gets the same text the
        // designer sets as its default.
        if (recordCount > 0L)
        {
            recordCountLabel.Text = StringTable.GetString2(-1716738463) + recordCount.ToString() + StringTable.GetString2(-1716771655);
        }
        else
        {
            recordCountLabel.Text = StringTable.GetString2(-1716738482);
        }

        // The sort clause uses the column from MapSortColumn and one of two direction suffixes,
        // chosen by which check button is on.
        if (ascendingButton.Checked)
        {
            pageQuery = pageQuery + StringTable.GetString2(-1716738519) + MapSortColumn(sortFieldCombo.Text) + StringTable.GetString2(-1716738536);
        }
        else
        {
            pageQuery = pageQuery + StringTable.GetString2(-1716738519) + MapSortColumn(sortFieldCombo.Text) + StringTable.GetString2(-1716738548);
        }

        // The page size and offset are written into the query text as numbers, with offset =
        // currentPage * PageSize: index 2 with a size of 50 skips 100 rows.
        pageQuery = pageQuery + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (currentPage * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        pageDb.Prepare(pageQuery);
        pageDb.AddParameter(StringTable.GetString2(-1716759929), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        pageDb.AddParameter(StringTable.GetString2(-1716738380), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        pageDb.AddParameter(StringTable.GetString2(-1716738397), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        pageDb.AddParameter(StringTable.GetString2(-1716577495), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        pageDb.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        pageDb.AddParameter(StringTable.GetString2(-1717024364), scopeCombo.EditValue);
        pageDb.AddParameter(StringTable.GetString2(-1716755217), dateFromEdit.EditValue);
        pageDb.AddParameter(StringTable.GetString2(-1716774203), dateTo);
        if (days > 0)
        {
            pageDb.AddParameter(StringTable.GetString2(-1716738409), cutoffDate);
        }

        table = null;
        // If this query fails, the labels and page buttons already show the new count while the
        // grid keeps its previous rows.
        if (pageDb.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }

        // Adds the computed type caption column. A row whose document column equals
        // AliasGroup06Secondary gets the second type caption, and any other row gets the first.
        // rowIndex moves in step with the foreach, so each write lands on the current row.
        table.Columns.Add(StringTable.GetString2(-1716757960), typeof(string));
        rowIndex = 0;
        foreach (DataRow row in table.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]).Equals(LocaleAliasTable.AliasGroup06Secondary))
            {
                table.Rows[rowIndex][StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757594);
            }
            else
            {
                table.Rows[rowIndex][StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757582);
            }
            rowIndex++;
        }

        // The first selected handle is taken before the data source changes; with no selection the
        // indexer throws and the handle stays -1. After rebinding, the same handle is selected
        // again, which means the same position rather than the same record.
        int selectedRow = -1;
        try { selectedRow = recordView.GetSelectedRows()[0]; }
        catch (Exception) { }

        // Multi-row selection is needed by OnFlagItemClick and OnDeleteClick, which act on every
        // selected row.
        recordView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        recordView.OptionsSelection.MultiSelect = true;
        recordGrid.DataSource = table;
        pageDb = null;

        recordView.ClearSelection();
        recordView.SelectRow(selectedRow);
        pageDb = null;
    }

    /// <summary>
    /// Stretches the search box to leave 120 pixels on the right and places the search and clear
    /// buttons 5 pixels apart after it. With a form width of 828 and the box at 114, the box gets
    /// 594, search sits at 713 and clear at 760. Exceptions during layout are ignored.
    /// </summary>
    private void OnFormResize(object sender, EventArgs e)
    {
        try
        {
            searchText.Width = Width - searchText.Left - 120;
            searchButton.Left = searchText.Left + searchText.Width + 5;
            clearButton.Left = searchButton.Left + searchButton.Width + 5;
        }
        catch (Exception) { }
    }

    private void OnSearchClick(object sender, EventArgs e)
    {
        ReloadRecords();
    }

    /// <summary>
    /// Steps back one page; ReloadRecords disables this button on the first page and resets any
    /// index past the end to 0.
    /// </summary>
    private void OnPreviousPageClick(object sender, EventArgs e)
    {
        currentPage = currentPage - 1;
        ReloadRecords();
    }

    /// <summary>
    /// Steps forward one page; ReloadRecords disables this button on the last page.
    /// </summary>
    private void OnNextPageClick(object sender, EventArgs e)
    {
        currentPage = currentPage + 1;
        ReloadRecords();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Clears the search text and returns scope to Settings2.ActiveScope before reloading. The page
    /// index is kept, and ReloadRecords corrects it if it now falls past the end.
    /// </summary>
    private void OnClearClick(object sender, EventArgs e)
    {
        searchText.Text = string.Empty;
        scopeCombo.EditValue = Settings2.ActiveScope;
        ReloadRecords();
    }

    private void OnReloadRequested(object sender, EventArgs e)
    {
        ReloadRecords();
    }

    private void OnSortFieldChanged(object sender, EventArgs e)
    {
        ReloadRecords();
    }

    private void OnNewClick(object sender, EventArgs e)
    {
        //New
        string reference;
        // The create-right check also yields the reference handed to the new editor.
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.Create, true, out reference))
        {//check user right
            return;
        }
        // Settings2.LookupKey9 picks InvoiceEditForm or EntryEditForm4; a value matching neither
        // opens nothing. When IsFormOpen reports a matching form already open, the new one is
        // dropped.
        if (Settings2.LookupKey9.Equals(StringTable.GetString2(-1716777903)))
        {
            InvoiceEditForm invoiceForm;
            invoiceForm = new InvoiceEditForm(LocaleAliasTable.AliasGroup06Primary); invoiceForm.SelectedCode = reference;
            if (BeepPlayer.IsFormOpen(invoiceForm, MdiParent, false, true)) { invoiceForm = null; return; }//check if open
            invoiceForm.MdiParent = MdiParent; invoiceForm.Show();
        }
        else if (Settings2.LookupKey9.Equals(StringTable.GetString2(-1716766739)))
        {
            EntryEditForm4 entryForm;
            entryForm = new EntryEditForm4(LocaleAliasTable.AliasGroup06Primary); entryForm.Reference = reference;
            if (BeepPlayer.IsFormOpen(entryForm, MdiParent, false, true)) { entryForm = null; return; }//check if open
            entryForm.MdiParent = MdiParent; entryForm.Show();
        }
    }

    private void OnViewClick(object sender, EventArgs e)
    {
        //View

        string code, message; EntryEditForm4 entryForm; InvoiceEditForm invoiceForm; int rowHandle; string documentNo, reference = string.Empty;
        // Settings2.BypassRights skips the view check, and in that case reference stays empty for
        // the editor.
        if (!Settings2.BypassRights && !bootstrapper.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.View, true, out reference))
        {//check user right
            return;
        }
        rowHandle = -1;
        code = string.Empty; documentNo = string.Empty; message = string.Empty;
        string entryKind = string.Empty;

        // A missing selection or a null cell throws inside the try, and a prompt is shown instead
        // of an editor.
        try
        {
            rowHandle = recordView.GetSelectedRows()[0];
            code = recordView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
            documentNo = recordView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
            entryKind = recordView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717140042)).ToString();
        }
        catch (Exception) { message = StringTable.GetString2(-1716755775); MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }

        // A non-empty audit note for this code blocks opening and is shown to the user.
        message = lookupService.GetAuditNote(code, detailTable, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        if (message != string.Empty)
        {
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        // Rows whose entry kind equals this string open in EntryEditForm4, and every other row
        // opens in InvoiceEditForm. IsFormOpen receives the code, so the same record is not opened
        // twice.
        if (!entryKind.Equals(StringTable.GetString2(-1716766739)))
        {
            invoiceForm = new InvoiceEditForm(code, documentNo); invoiceForm.SelectedCode = reference;
            if (BeepPlayer.IsFormOpen(invoiceForm, MdiParent, false, true, code)) { invoiceForm = null; return; }
            invoiceForm.MdiParent = MdiParent; invoiceForm.Show();
        }
        else
        {
            entryForm = new EntryEditForm4(code, documentNo); entryForm.Reference = reference;
            if (BeepPlayer.IsFormOpen(entryForm, MdiParent, false, true, code)) { entryForm = null; return; }
            entryForm.MdiParent = MdiParent; entryForm.Show();
        }
    }

    private void OnDeleteClick(object sender, EventArgs e)
    {
        //Delete

        string message, code; int count; string documentNo, entryKind, reference;
        // Unlike the view path, no bypass setting skips the delete right.
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.Delete, true, out reference))
        {//check user right
            return;
        }

        code = string.Empty; documentNo = string.Empty; message = string.Empty;
        count = 0; entryKind = string.Empty;

        if (recordView.GetSelectedRows().Length == 0)
        {
            message = StringTable.GetString2(-1716598283);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        message = string.Format(StringTable.GetString2(-1716595450), new object[0]);
        if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }

        // Row handles stay valid throughout the loop because the grid is reloaded only after it.
        foreach (int rowHandle in recordView.GetSelectedRows())
        {
            count++;
            code = recordView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
            documentNo = recordView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
            entryKind = recordView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717140042)).ToString();
            // If a row has a non-empty audit note, its message is shown and the loop stops there.
            // Rows handled before it are already deleted, and no reload follows.
            message = lookupService.GetAuditNote(code, detailTable, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
            if (message != string.Empty)
            {
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            DeleteRecord(true, code, documentNo, entryKind, reference);
        }
        if (count == 0)
        {
            message = StringTable.GetString2(-1716755775);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        ReloadRecords(); return;
    }

    /// <summary>
    /// Queues every statement for one record into a single QueryBuilder2 and runs them with one
    /// ExecuteBatch call. The order is: an audit record, reversed transactions, loyalty or
    /// redemption reversal in Primary config mode, points and status reversal, item reversal chosen
    /// by entry kind, then the item and detail deletes by code. Progress moves 0, 30, 60, 80, 100.
    /// </summary>
    private void DeleteRecord(bool confirmed, string code, string documentNo, string entryKind, string reference)
    {
        string recordCode = code;
        BeepPlayer.SetProgress(0);
        string error = string.Empty;

        // reversalFailed is reset for each record. Only ReverseRedemptions and ReverseLoyalty set
        // it, and when it is set the batch is never executed, so nothing queued for this record is
        // written.
        reversalFailed = false;
        QueryBuilder2 query = new QueryBuilder2();
        lookupBinder.WriteSimpleAuditRecord(code, ref query);
        ReverseTransactions(code, documentNo, ref query);
        BeepPlayer.SetProgress(30);
        // In Primary config mode, entry-kind rows get loyalty reversal and all others get
        // redemption reversal; other modes skip both.
        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Primary)
        {
            if (entryKind.Equals(StringTable.GetString2(-1716766739)))
            {
                ReverseLoyalty(code, ref query);
            }
            else
            {
                ReverseRedemptions(code, ref query);
            }
        }

        priceCalculator.ReversePoints(code, documentNo, ref query);
        priceCalculator.ReverseStatus(code, documentNo, StringTable.GetString2(-1716767659), ref query);

        if (entryKind.Equals(StringTable.GetString2(-1716766739)))
        {
            ReverseRedeemItems(code, ref query);
        }
        else
        {
            ReverseInvoiceItems(code, ref query);
        }
        BeepPlayer.SetProgress(60);

        // The item and detail deletes are queued last, after every reversal statement built from
        // those rows.
        query.BeginStatement(QueryBuilder2.QueryMode.Delete, itemTable);
        query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), code, string.Empty);

        query.AddToBatch();
        BeepPlayer.SetProgress(80);
        query.BeginStatement(QueryBuilder2.QueryMode.Delete, detailTable);
        query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), code, string.Empty);

        query.AddToBatch();
        if (reversalFailed) { ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), recordCode), error); return; }
        int result = query.ExecuteBatch(out error);
        query = null;
        BeepPlayer.SetProgress(100);
        // Only a zero result writes the delete audit, which carries the document number, code,
        // user, machine, scope and the reference from the access check. Any other result shows the
        // error text with the record code.
        if (result == 0)
        {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Delete, documentNo, StringTable.GetString2(-1717069813), string.Empty, code, EmptyMarker.AuditSeverity.Normal, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(),
                Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, reference);
        }
        else
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), recordCode), error);
        }
    }

    /// <summary>
    /// Loads the rows linked to the code, using the same statement as ReverseLoyalty, and queues
    /// ReverseEntry for each. The entry key joins the entry code, a separator string and the
    /// suffix: entry code E and suffix S give E, then the separator, then S. A failed load sets
    /// reversalFailed, which stops DeleteRecord from executing the batch.
    /// </summary>
    private void ReverseRedemptions(string code, ref QueryBuilder2 query)
    {
        string entryCode = string.Empty; DataTable table = null;

        db.Prepare(StringTable.GetString2(-1717068353));
        db.AddParameter(StringTable.GetString2(-1717048137), code);

        if (db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { reversalFailed = true; return; }
        foreach (DataRow row in table.Rows)
        {
            entryCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            string suffix = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            priceCalculator.ReverseEntry(entryCode + StringTable.GetString2(-1716780676) + suffix, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
        }
    }

    /// <summary>
    /// Uses the same lookup and key as ReverseRedemptions but queues the three-value ReversePoints
    /// overload instead; a failed load also sets reversalFailed.
    /// </summary>
    private void ReverseLoyalty(string code, ref QueryBuilder2 query)
    {
        string entryCode = string.Empty; DataTable table = null;

        db.Prepare(StringTable.GetString2(-1717068353));
        db.AddParameter(StringTable.GetString2(-1717048137), code);

        if (db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { reversalFailed = true; return; }
        foreach (DataRow row in table.Rows)
        {
            entryCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            string suffix = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            priceCalculator.ReversePoints(entryCode + StringTable.GetString2(-1716780676) + suffix, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
        }
    }

    /// <summary>
    /// Queues an opposite posting for each transaction row of the code, then a delete of those
    /// rows. Each amount is negated and the second amount set to zero, so 250.00 becomes -250.00
    /// against the same account under the document number. A failed load returns without queueing
    /// anything and without setting reversalFailed.
    /// </summary>
    private void ReverseTransactions(string code, string documentNo, ref QueryBuilder2 query)
    {
        string accountCode = string.Empty; decimal amount; DataTable table = null;
        amount = 0;
        db.Prepare(StringTable.GetString2(-1717071637));
        db.AddParameter(StringTable.GetString2(-1717071697), code);

        if (db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        foreach (DataRow row in table.Rows)
        {
            accountCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717164534)]);
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);
            transactionRepository.BuildInsertCommand(accountCode, documentNo, amount * decimal.MinusOne, decimal.Zero, ref query);
        }

        query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717071728));
        query.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), code, string.Empty);
        query.AddToBatch();
    }

    /// <summary>
    /// Loads the item rows of the code and queues one reversal set per row, chosen by config mode.
    /// Primary reverses the entry and the stock, passing true as the flag; Secondary reverses the
    /// ledger; any other mode queues nothing. A failed load or a null table returns without
    /// queueing.
    /// </summary>
    private void ReverseInvoiceItems(string code, ref QueryBuilder2 query)
    {
        db.Prepare(StringTable.GetString2(-1717068822));
        db.AddParameter(StringTable.GetString2(-1716759929), code);
        DataTable table = null;
        if (db.Fill(itemTable, ref table, true) > 0) { return; }
        if (table == null) { return; }

        foreach (DataRow row in table.Rows)
        {
            if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Primary)
            {
                string entryCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                priceCalculator.ReverseEntry(entryCode, code, BeepPlayer.ToText(row[StringTable.GetString2(-1717131932)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);
                priceCalculator.ReverseStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716840845)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]),
                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]), true, ref query);
            }
            else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Secondary)
            {
                priceCalculator.ReverseLedger(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]), BeepPlayer.ToText(row[StringTable.GetString2(-1717071077)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716840845)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), ref query);
            }
        }
        table = null;
    }

    /// <summary>
    /// Runs the same item query as ReverseInvoiceItems. In Primary mode it queues the four-argument
    /// ReverseStock overload, then the full one with false where the invoice path passes true.
    /// Secondary mode matches the invoice path.
    /// </summary>
    private void ReverseRedeemItems(string code, ref QueryBuilder2 query)
    {
        db.Prepare(StringTable.GetString2(-1717068822));
        db.AddParameter(StringTable.GetString2(-1716759929), code);
        DataTable table = null;
        if (db.Fill(itemTable, ref table, true) > 0) { return; }
        if (table == null) { return; }

        foreach (DataRow row in table.Rows)
        {
            if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Primary)
            {
                string entryCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                priceCalculator.ReverseStock(entryCode, code, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);
                priceCalculator.ReverseStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716840845)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]),
                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]), false, ref query);
            }
            else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Secondary)
            {
                priceCalculator.ReverseLedger(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]), BeepPlayer.ToText(row[StringTable.GetString2(-1717071077)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716840845)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), ref query);
            }
        }
        table = null;
    }

    /// <summary>
    /// Keeps the two check buttons opposite. Setting descendingButton raises its own
    /// CheckedChanged, whose handler sets this button to the value it already holds and reloads.
    /// One click on either button therefore reloads twice.
    /// </summary>
    private void OnAscendingChanged(object sender, EventArgs e)
    {
        //CheckButton
        if (ascendingButton.Checked == true)
        {
            descendingButton.Checked = false;
        }
        else
        {
            descendingButton.Checked = true;
        }
        ReloadRecords();
    }

    private void OnDescendingChanged(object sender, EventArgs e)
    {
        //CheckButton
        if (descendingButton.Checked == true)
        {
            ascendingButton.Checked = false;
        }
        else
        {
            ascendingButton.Checked = true;
        }
        ReloadRecords();
    }

    /// <summary>
    /// Return in the search box reloads and keeps the current page index.
    /// </summary>
    private void OnSearchKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            ReloadRecords();
        }
    }

    /// <summary>
    /// Changing the day window returns to the first page before reloading, as the two date editors
    /// do.
    /// </summary>
    private void OnDaysChanged(object sender, EventArgs e)
    {
        currentPage = 0;
        ReloadRecords();
    }

    private void OnSortFieldKeyDown(object sender, KeyEventArgs e)
    { }

    private void OnDaysKeyDown(object sender, KeyEventArgs e)
    { }

    private void OnGridKeyDown(object sender, KeyEventArgs e)
    {
        // With Ctrl held, the key code, daysCombo and newButton are handed to
        // BeepPlayer.MoveFocus.
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, daysCombo, newButton);
        }
    }

    private void OnGridEnter(object sender, EventArgs e)
    {
        // The grid, search box and sort list show the same status text on entry; OnFormClosing
        // clears it.
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    /// <summary>
    /// Takes the code of the first selected row; with no selection the indexer throws, and a prompt
    /// keeps the form open. On success the result and code are stored before Close, which ends the
    /// ShowDialog in ShowAsPicker.
    /// </summary>
    private void OnSelectClick(object sender, EventArgs e)
    {
        int rowHandle = -1; string code = string.Empty;
        try
        {
            rowHandle = recordView.GetSelectedRows()[0];
            code = recordView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        pickerResult = 1; selectedValue = code;
        Close();
    }

    private void OnGridDoubleClick(object sender, EventArgs e)
    {
        // Acts only when Select is visible, which after the constructor happens only in picker
        // mode.
        if (selectButton.Visible == false) { return; }
        OnSelectClick(null, null);
    }

    private void OnSearchEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    private void OnSortFieldEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// F9, F11 and F12 run New, View and Delete only while the matching button is enabled and shown. Ctrl+End
    /// closes the form.
    /// </summary>
    private void HandleShortcutKey(Keys key, bool control, ref bool handled)
    {
        handled = true;
        switch (key)
        {
            case Keys.F9:

                if (newButton.Enabled == true && newButton.Visible == true) OnNewClick(null, null);
                break;
            case Keys.F11:

                if (viewButton.Enabled == true && viewButton.Visible == true) OnViewClick(null, null);
                break;
            case Keys.F12:

                if (deleteButton.Enabled == true && deleteButton.Visible == true) OnDeleteClick(null, null);
                break;
            // F5 moves focus to the search box.
            case Keys.F5:

                searchText.Focus();
                break;
            // F6 focuses the grid and selects its focused row, so the row is highlighted as well
            // as focused.
            case Keys.F6:

                recordGrid.Focus();
                int rowIndex = recordView.FocusedRowHandle;
                recordView.SelectRow(rowIndex);
                recordView.FocusedRowHandle = rowIndex;
                break;
            // End closes the form only while Ctrl is held.
            case Keys.End:

                if (control) { OnCloseClick(null, null); }
                break;
            default:
                handled = true;
                break;
        }
    }

    /// <summary>
    /// KeyPreview is set in the designer, so the form receives these keys before the focused
    /// control does.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        bool handled = true; HandleShortcutKey(e.KeyCode, e.Control, ref handled);
        if (handled != true) { e.Handled = handled; }
    }

    /// <summary>
    /// Scope and type changes reload without resetting the page index; ReloadRecords resets it if
    /// it falls past the end.
    /// </summary>
    private void OnScopeChanged(object sender, EventArgs e)
    {
        ReloadRecords();
    }

    private void OnGridPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Cancels the grid's built-in popup so that only the menu from OnGridMouseUp appears.
        e.Allow = false;
    }

    private void OnTypeChanged(object sender, EventArgs e)
    {
        ReloadRecords();
    }

    /// <summary>
    /// Returns the document column of the last row returned for the code, or an empty string when
    /// no row comes back.
    /// </summary>
    private string LookupRecordType(string code)
    {
        db.Prepare(StringTable.GetString2(-1717048135));
        db.AddParameter(StringTable.GetString2(-1716759929), code);

        DataTable table = null; string recordType = string.Empty;
        db.Fill(StringTable.GetString2(-1716779134), ref table, true);
        foreach (DataRow row in table.Rows)
        {
            recordType = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
        }

        return recordType;
    }

    /// <summary>
    /// Enables the flag dropdown for rows with the first type caption and disables it for the
    /// second. Any other value leaves it unchanged, and a click with no selection is ignored
    /// through the catch.
    /// </summary>
    private void OnGridClick(object sender, EventArgs e)
    {
        string kind = string.Empty;
        try
        {
            selectedRowHandle = recordView.GetSelectedRows()[0];
            kind = recordView.GetRowCellValue(selectedRowHandle, StringTable.GetString2(-1716757960)).ToString();
            if (kind.Equals(StringTable.GetString2(-1716757594)))
            {
                flagDropDown.Enabled = false;
            }
            else if (kind.Equals(StringTable.GetString2(-1716757582)))
            {
                flagDropDown.Enabled = true;
            }
        }
        catch (Exception) { }
    }

    private void OnDateFromChanged(object sender, EventArgs e)
    {
        currentPage = 0;
        ReloadRecords();
    }

    private void OnDateToChanged(object sender, EventArgs e)
    {
        currentPage = 0;
        ReloadRecords();
    }

    /// <summary>
    /// Reads the first selected code, or shows a prompt and stops. It then passes formKind, the
    /// code and this form to LookupLauncher.DispatchCommand.
    /// </summary>
    private void OnLaunchClick(object sender, EventArgs e)
    {
        try
        {
            selectedRowHandle = recordView.GetSelectedRows()[0];
            selectedCode = recordView.GetRowCellValue(selectedRowHandle, StringTable.GetString2(-1716773040)).ToString();
        }
        catch (Exception) { messageText = StringTable.GetString2(-1716755775); MessageBox.Show(messageText, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }

        LookupLauncher launcher = new LookupLauncher(formKind, selectedCode, this);
        launcher.DispatchCommand();
    }

    private void OnDropDownClick(object sender, EventArgs e)
    {
        flagDropDown.ShowDropDown();
    }

    /// <summary>
    /// When a column ends a drag hidden, its field joins hiddenColumns. The list is then joined and
    /// stored in Settings2.LabelSlot8 and in the local store. InitializeGrid splits the setting on
    /// commas, so the join separator must match for the list to be read back.
    /// </summary>
    private void OnColumnDragDrop(object sender, DevExpress.XtraGrid.Views.Base.DragObjectDropEventArgs e)
    {
        string field = ((GridColumn)e.DragObject).FieldName;
        if (!((GridColumn)e.DragObject).Visible)
        {
            hiddenColumns.Add(field);
        }
        string[] fields = hiddenColumns.ToArray();

        Settings2.LabelSlot8 = string.Join(StringTable.GetString2(-1716766670), fields);
        localDb.UpdateValue(StringTable.GetString2(-1716687089), Settings2.LabelSlot8);
    }

    /// <summary>
    /// Lets the user edit the hidden-column list in ItemPickerForm, and saves it only when the
    /// dialog is confirmed. Grid visibility is not changed here; InitializeGrid applies the saved
    /// list the next time the form loads.
    /// </summary>
    private void OnChooseColumnsClick(object sender, EventArgs e)
    {
        ItemPickerForm picker = new ItemPickerForm(Settings2.LabelSlot8);
        picker.ShowDialog();
        if (picker.WasConfirmed())
        {
            Settings2.LabelSlot8 = picker.GetResult();
            localDb.UpdateValue(StringTable.GetString2(-1716687089), Settings2.LabelSlot8);
        }
    }
    #endregion        

    /// <summary>
    /// Disposes the designer container only when disposing and when the container exists.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Creates and lays out every control and wires each event handler used above. typeCombo and
    /// its label are created hidden. The sort, day and scope lists raise SelectedIndexChanged,
    /// which reaches ReloadRecords but queries only once isLoaded is true.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordSearchForm2));
        this.viewButton = new DevExpress.XtraEditors.SimpleButton();
        this.filterPanel = new DevExpress.XtraEditors.PanelControl();
        this.columnsButton = new DevExpress.XtraEditors.SimpleButton();
        this.dateFromEdit = new DevExpress.XtraEditors.DateEdit();
        this.dateToEdit = new DevExpress.XtraEditors.DateEdit();
        this.dateToLabel = new System.Windows.Forms.Label();
        this.dateFromLabel = new System.Windows.Forms.Label();
        this.typeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.typeLabel = new System.Windows.Forms.Label();
        this.scopeLabel = new System.Windows.Forms.Label();
        this.scopeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.daysSuffixLabel = new System.Windows.Forms.Label();
        this.daysCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.daysLabel = new System.Windows.Forms.Label();
        this.descendingButton = new DevExpress.XtraEditors.CheckButton();
        this.ascendingButton = new DevExpress.XtraEditors.CheckButton();
        this.sortFieldCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.sortFieldLabel = new System.Windows.Forms.Label();
        this.clearButton = new DevExpress.XtraEditors.SimpleButton();
        this.searchButton = new DevExpress.XtraEditors.SimpleButton();
        this.recordCountLabel = new System.Windows.Forms.Label();
        this.searchText = new DevExpress.XtraEditors.TextEdit();
        this.searchLabel = new System.Windows.Forms.Label();
        this.pageLabel = new System.Windows.Forms.Label();
        this.recordGrid = new DevExpress.XtraGrid.GridControl();
        this.recordView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.flagDropDown = new DevExpress.XtraEditors.DropDownButton();
        this.rightButtonPanel = new System.Windows.Forms.Panel();
        this.selectButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        this.newButton = new DevExpress.XtraEditors.SimpleButton();
        this.nextPageButton = new DevExpress.XtraEditors.SimpleButton();
        this.previousPageButton = new DevExpress.XtraEditors.SimpleButton();
        this.gridPanel = new DevExpress.XtraEditors.PanelControl();
        this.mainPanel = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.scopeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.daysCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sortFieldCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.recordGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.recordView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.rightButtonPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
        this.gridPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
        this.mainPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // viewButton
        // 
        this.viewButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716752913))));
        this.viewButton.Location = new System.Drawing.Point(258, 6);
        this.viewButton.Name = StringTable.GetString2(-1716752933);
        this.viewButton.Size = new System.Drawing.Size(84, 24);
        this.viewButton.TabIndex = 3;
        this.viewButton.Text = StringTable.GetString2(-1716739652);
        this.viewButton.Click += new System.EventHandler(this.OnViewClick);
        // 
        // filterPanel
        // 
        this.filterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.filterPanel.Controls.Add(this.columnsButton);
        this.filterPanel.Controls.Add(this.dateFromEdit);
        this.filterPanel.Controls.Add(this.dateToEdit);
        this.filterPanel.Controls.Add(this.dateToLabel);
        this.filterPanel.Controls.Add(this.dateFromLabel);
        this.filterPanel.Controls.Add(this.typeCombo);
        this.filterPanel.Controls.Add(this.typeLabel);
        this.filterPanel.Controls.Add(this.scopeLabel);
        this.filterPanel.Controls.Add(this.scopeCombo);
        this.filterPanel.Controls.Add(this.daysSuffixLabel);
        this.filterPanel.Controls.Add(this.daysCombo);
        this.filterPanel.Controls.Add(this.daysLabel);
        this.filterPanel.Controls.Add(this.descendingButton);
        this.filterPanel.Controls.Add(this.ascendingButton);
        this.filterPanel.Controls.Add(this.sortFieldCombo);
        this.filterPanel.Controls.Add(this.sortFieldLabel);
        this.filterPanel.Controls.Add(this.clearButton);
        this.filterPanel.Controls.Add(this.searchButton);
        this.filterPanel.Controls.Add(this.recordCountLabel);
        this.filterPanel.Controls.Add(this.searchText);
        this.filterPanel.Controls.Add(this.searchLabel);
        this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.filterPanel.Location = new System.Drawing.Point(0, 0);
        this.filterPanel.Name = StringTable.GetString2(-1716773412);
        this.filterPanel.Size = new System.Drawing.Size(828, 98);
        this.filterPanel.TabIndex = 0;
        // 
        // columnsButton
        // 
        this.columnsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.columnsButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716558103))));
        this.columnsButton.Location = new System.Drawing.Point(795, 72);
        this.columnsButton.Name = StringTable.GetString2(-1716558143);
        this.columnsButton.Size = new System.Drawing.Size(27, 22);
        this.columnsButton.TabIndex = 76;
        this.columnsButton.TabStop = false;
        this.columnsButton.Click += new System.EventHandler(this.OnChooseColumnsClick);
        // 
        // dateFromEdit
        // 
        this.dateFromEdit.EditValue = null;
        this.dateFromEdit.Location = new System.Drawing.Point(458, 39);
        this.dateFromEdit.Name = StringTable.GetString2(-1716754667);
        this.dateFromEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateFromEdit.Properties.Appearance.Options.UseFont = true;
        this.dateFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateFromEdit.Properties.ValidateOnEnterKey = true;
        this.dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateFromEdit.Size = new System.Drawing.Size(118, 20);
        this.dateFromEdit.TabIndex = 69;
        this.dateFromEdit.EditValueChanged += new System.EventHandler(this.OnDateFromChanged);
        // 
        // dateToEdit
        // 
        this.dateToEdit.EditValue = null;
        this.dateToEdit.Location = new System.Drawing.Point(612, 39);
        this.dateToEdit.Name = StringTable.GetString2(-1716754649);
        this.dateToEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateToEdit.Properties.Appearance.Options.UseFont = true;
        this.dateToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateToEdit.Properties.ValidateOnEnterKey = true;
        this.dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateToEdit.Size = new System.Drawing.Size(118, 20);
        this.dateToEdit.TabIndex = 72;
        this.dateToEdit.EditValueChanged += new System.EventHandler(this.OnDateToChanged);
        // 
        // dateToLabel
        // 
        this.dateToLabel.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateToLabel.Location = new System.Drawing.Point(582, 39);
        this.dateToLabel.Name = StringTable.GetString2(-1716749247);
        this.dateToLabel.Size = new System.Drawing.Size(26, 18);
        this.dateToLabel.TabIndex = 71;
        this.dateToLabel.Text = StringTable.GetString2(-1716754595);
        this.dateToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // dateFromLabel
        // 
        this.dateFromLabel.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateFromLabel.Location = new System.Drawing.Point(331, 39);
        this.dateFromLabel.Name = StringTable.GetString2(-1716750126);
        this.dateFromLabel.Size = new System.Drawing.Size(121, 18);
        this.dateFromLabel.TabIndex = 70;
        this.dateFromLabel.Text = StringTable.GetString2(-1716754566);
        this.dateFromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // typeCombo
        // 
        this.typeCombo.Location = new System.Drawing.Point(168, 174);
        this.typeCombo.Name = StringTable.GetString2(-1716739680);
        this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.typeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.typeCombo.Size = new System.Drawing.Size(84, 20);
        this.typeCombo.TabIndex = 21;
        this.typeCombo.Visible = false;
        this.typeCombo.SelectedIndexChanged += new System.EventHandler(this.OnTypeChanged);
        // 
        // typeLabel
        // 
        this.typeLabel.Location = new System.Drawing.Point(38, 174);
        this.typeLabel.Name = StringTable.GetString2(-1716739694);
        this.typeLabel.Size = new System.Drawing.Size(133, 18);
        this.typeLabel.TabIndex = 20;
        this.typeLabel.Text = StringTable.GetString2(-1716739712);
        this.typeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.typeLabel.Visible = false;
        // 
        // scopeLabel
        // 
        this.scopeLabel.Location = new System.Drawing.Point(12, 38);
        this.scopeLabel.Name = StringTable.GetString2(-1716750198);
        this.scopeLabel.Size = new System.Drawing.Size(96, 18);
        this.scopeLabel.TabIndex = 4;
        this.scopeLabel.Text = StringTable.GetString2(-1716558257);
        this.scopeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // scopeCombo
        // 
        this.scopeCombo.Location = new System.Drawing.Point(114, 37);
        this.scopeCombo.Name = StringTable.GetString2(-1716762426);
        this.scopeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.scopeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.scopeCombo.Properties.ValidateOnEnterKey = true;
        this.scopeCombo.Size = new System.Drawing.Size(150, 20);
        this.scopeCombo.TabIndex = 5;
        this.scopeCombo.SelectedIndexChanged += new System.EventHandler(this.OnScopeChanged);
        // 
        // daysSuffixLabel
        // 
        this.daysSuffixLabel.Location = new System.Drawing.Point(218, 148);
        this.daysSuffixLabel.Name = StringTable.GetString2(-1716750243);
        this.daysSuffixLabel.Size = new System.Drawing.Size(133, 18);
        this.daysSuffixLabel.TabIndex = 8;
        this.daysSuffixLabel.Text = StringTable.GetString2(-1716739743);
        this.daysSuffixLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // daysCombo
        // 
        this.daysCombo.Location = new System.Drawing.Point(168, 148);
        this.daysCombo.Name = StringTable.GetString2(-1716739747);
        this.daysCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.daysCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.daysCombo.Size = new System.Drawing.Size(44, 20);
        this.daysCombo.TabIndex = 7;
        this.daysCombo.SelectedIndexChanged += new System.EventHandler(this.OnDaysChanged);
        this.daysCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDaysKeyDown);
        // 
        // daysLabel
        // 
        this.daysLabel.Location = new System.Drawing.Point(35, 148);
        this.daysLabel.Name = StringTable.GetString2(-1716750211);
        this.daysLabel.Size = new System.Drawing.Size(136, 18);
        this.daysLabel.TabIndex = 6;
        this.daysLabel.Text = StringTable.GetString2(-1716739775);
        this.daysLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // descendingButton
        // 
        this.descendingButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739805))));
        this.descendingButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.descendingButton.Location = new System.Drawing.Point(295, 59);
        this.descendingButton.Name = StringTable.GetString2(-1716739812);
        this.descendingButton.Size = new System.Drawing.Size(27, 25);
        this.descendingButton.TabIndex = 12;
        this.descendingButton.CheckedChanged += new System.EventHandler(this.OnDescendingChanged);
        // 
        // ascendingButton
        // 
        this.ascendingButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739829))));
        this.ascendingButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.ascendingButton.Location = new System.Drawing.Point(268, 59);
        this.ascendingButton.Name = StringTable.GetString2(-1716739867);
        this.ascendingButton.Size = new System.Drawing.Size(27, 25);
        this.ascendingButton.TabIndex = 11;
        this.ascendingButton.CheckedChanged += new System.EventHandler(this.OnAscendingChanged);
        // 
        // sortFieldCombo
        // 
        this.sortFieldCombo.Location = new System.Drawing.Point(114, 62);
        this.sortFieldCombo.Name = StringTable.GetString2(-1716739883);
        this.sortFieldCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.sortFieldCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.sortFieldCombo.Size = new System.Drawing.Size(150, 20);
        this.sortFieldCombo.TabIndex = 10;
        this.sortFieldCombo.SelectedIndexChanged += new System.EventHandler(this.OnSortFieldChanged);
        this.sortFieldCombo.Enter += new System.EventHandler(this.OnSortFieldEnter);
        this.sortFieldCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSortFieldKeyDown);
        // 
        // sortFieldLabel
        // 
        this.sortFieldLabel.Location = new System.Drawing.Point(12, 62);
        this.sortFieldLabel.Name = StringTable.GetString2(-1716763804);
        this.sortFieldLabel.Size = new System.Drawing.Size(96, 18);
        this.sortFieldLabel.TabIndex = 9;
        this.sortFieldLabel.Text = StringTable.GetString2(-1716739879);
        this.sortFieldLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // clearButton
        // 
        this.clearButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739917))));
        this.clearButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.clearButton.Location = new System.Drawing.Point(693, 10);
        this.clearButton.Name = StringTable.GetString2(-1716739924);
        this.clearButton.Size = new System.Drawing.Size(42, 24);
        this.clearButton.TabIndex = 3;
        this.clearButton.Click += new System.EventHandler(this.OnClearClick);
        // 
        // searchButton
        // 
        this.searchButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739941))));
        this.searchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.searchButton.Location = new System.Drawing.Point(648, 10);
        this.searchButton.Name = StringTable.GetString2(-1716739977);
        this.searchButton.Size = new System.Drawing.Size(42, 24);
        this.searchButton.TabIndex = 2;
        this.searchButton.Click += new System.EventHandler(this.OnSearchClick);
        // 
        // recordCountLabel
        // 
        this.recordCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.recordCountLabel.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.recordCountLabel.Location = new System.Drawing.Point(524, 73);
        this.recordCountLabel.Name = StringTable.GetString2(-1716739975);
        this.recordCountLabel.Size = new System.Drawing.Size(265, 18);
        this.recordCountLabel.TabIndex = 13;
        this.recordCountLabel.Text = StringTable.GetString2(-1716738482);
        this.recordCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // searchText
        // 
        this.searchText.Location = new System.Drawing.Point(114, 12);
        this.searchText.Name = StringTable.GetString2(-1716739987);
        this.searchText.Size = new System.Drawing.Size(530, 20);
        this.searchText.TabIndex = 1;
        this.searchText.Enter += new System.EventHandler(this.OnSearchEnter);
        this.searchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
        // 
        // searchLabel
        // 
        this.searchLabel.Location = new System.Drawing.Point(12, 12);
        this.searchLabel.Name = StringTable.GetString2(-1716750159);
        this.searchLabel.Size = new System.Drawing.Size(96, 18);
        this.searchLabel.TabIndex = 0;
        this.searchLabel.Text = StringTable.GetString2(-1716740004);
        this.searchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // pageLabel
        // 
        this.pageLabel.Location = new System.Drawing.Point(39, 10);
        this.pageLabel.Name = StringTable.GetString2(-1716740023);
        this.pageLabel.Size = new System.Drawing.Size(72, 18);
        this.pageLabel.TabIndex = 1;
        this.pageLabel.Text = StringTable.GetString2(-1716740039);
        this.pageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // recordGrid
        // 
        this.recordGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.recordGrid.Location = new System.Drawing.Point(0, 0);
        this.recordGrid.MainView = this.recordView;
        this.recordGrid.Name = StringTable.GetString2(-1716756042);
        this.recordGrid.Size = new System.Drawing.Size(828, 339);
        this.recordGrid.TabIndex = 1;
        this.recordGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.recordView});
        this.recordGrid.Click += new System.EventHandler(this.OnGridClick);
        this.recordGrid.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
        this.recordGrid.Enter += new System.EventHandler(this.OnGridEnter);
        this.recordGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
        // 
        // recordView
        // 
        this.recordView.GridControl = this.recordGrid;
        this.recordView.Name = StringTable.GetString2(-1716756039);
        this.recordView.OptionsView.ColumnAutoWidth = false;
        this.recordView.OptionsView.ShowGroupPanel = false;
        this.recordView.DragObjectDrop += new DevExpress.XtraGrid.Views.Base.DragObjectDropEventHandler(this.OnColumnDragDrop);
        this.recordView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnGridPopupMenuShowing);
        this.recordView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseUp);
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.flagDropDown);
        this.buttonPanel.Controls.Add(this.pageLabel);
        this.buttonPanel.Controls.Add(this.viewButton);
        this.buttonPanel.Controls.Add(this.rightButtonPanel);
        this.buttonPanel.Controls.Add(this.deleteButton);
        this.buttonPanel.Controls.Add(this.newButton);
        this.buttonPanel.Controls.Add(this.nextPageButton);
        this.buttonPanel.Controls.Add(this.previousPageButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 339);
        this.buttonPanel.Name = StringTable.GetString2(-1716754861);
        this.buttonPanel.Size = new System.Drawing.Size(828, 36);
        this.buttonPanel.TabIndex = 0;
        // 
        // flagDropDown
        // 
        this.flagDropDown.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716740055))));
        this.flagDropDown.Location = new System.Drawing.Point(438, 6);
        this.flagDropDown.Name = StringTable.GetString2(-1716740090);
        this.flagDropDown.Size = new System.Drawing.Size(136, 24);
        this.flagDropDown.TabIndex = 15;
        this.flagDropDown.Text = StringTable.GetString2(-1716740087);
        this.flagDropDown.Click += new System.EventHandler(this.OnDropDownClick);
        // 
        // rightButtonPanel
        // 
        this.rightButtonPanel.Controls.Add(this.selectButton);
        this.rightButtonPanel.Controls.Add(this.closeButton);
        this.rightButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.rightButtonPanel.Location = new System.Drawing.Point(642, 0);
        this.rightButtonPanel.Name = StringTable.GetString2(-1716762223);
        this.rightButtonPanel.Size = new System.Drawing.Size(186, 36);
        this.rightButtonPanel.TabIndex = 5;
        // 
        // selectButton
        // 
        this.selectButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739101))));
        this.selectButton.Location = new System.Drawing.Point(6, 6);
        this.selectButton.Name = StringTable.GetString2(-1716739106);
        this.selectButton.Size = new System.Drawing.Size(84, 24);
        this.selectButton.TabIndex = 0;
        this.selectButton.Text = StringTable.GetString2(-1716739121);
        this.selectButton.Click += new System.EventHandler(this.OnSelectClick);
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.closeButton.Location = new System.Drawing.Point(96, 6);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // deleteButton
        // 
        this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716755963))));
        this.deleteButton.Location = new System.Drawing.Point(348, 6);
        this.deleteButton.Name = StringTable.GetString2(-1716765294);
        this.deleteButton.Size = new System.Drawing.Size(84, 24);
        this.deleteButton.TabIndex = 4;
        this.deleteButton.Text = StringTable.GetString2(-1716739149);
        this.deleteButton.Click += new System.EventHandler(this.OnDeleteClick);
        // 
        // newButton
        // 
        this.newButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716752963))));
        this.newButton.Location = new System.Drawing.Point(168, 6);
        this.newButton.Name = StringTable.GetString2(-1716752983);
        this.newButton.Size = new System.Drawing.Size(84, 24);
        this.newButton.TabIndex = 2;
        this.newButton.Text = StringTable.GetString2(-1716739162);
        this.newButton.Click += new System.EventHandler(this.OnNewClick);
        // 
        // nextPageButton
        // 
        this.nextPageButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739160))));
        this.nextPageButton.Location = new System.Drawing.Point(114, 6);
        this.nextPageButton.Name = StringTable.GetString2(-1716739199);
        this.nextPageButton.Size = new System.Drawing.Size(30, 23);
        this.nextPageButton.TabIndex = 1;
        this.nextPageButton.Click += new System.EventHandler(this.OnNextPageClick);
        // 
        // previousPageButton
        // 
        this.previousPageButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739216))));
        this.previousPageButton.Location = new System.Drawing.Point(6, 6);
        this.previousPageButton.Name = StringTable.GetString2(-1716739223);
        this.previousPageButton.Size = new System.Drawing.Size(30, 23);
        this.previousPageButton.TabIndex = 0;
        this.previousPageButton.Click += new System.EventHandler(this.OnPreviousPageClick);
        // 
        // gridPanel
        // 
        this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.gridPanel.Controls.Add(this.recordGrid);
        this.gridPanel.Controls.Add(this.buttonPanel);
        this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridPanel.Location = new System.Drawing.Point(0, 98);
        this.gridPanel.Name = StringTable.GetString2(-1716739240);
        this.gridPanel.Size = new System.Drawing.Size(828, 375);
        this.gridPanel.TabIndex = 1;
        // 
        // mainPanel
        // 
        this.mainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.mainPanel.Controls.Add(this.gridPanel);
        this.mainPanel.Controls.Add(this.filterPanel);
        this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainPanel.Location = new System.Drawing.Point(0, 0);
        this.mainPanel.Name = StringTable.GetString2(-1716739276);
        this.mainPanel.Size = new System.Drawing.Size(828, 473);
        this.mainPanel.TabIndex = 0;
        // 
        // RecordSearchForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(828, 473);
        this.Controls.Add(this.mainPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717071424);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717048217);
        this.Resize += new System.EventHandler(this.OnFormResize);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
        this.filterPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.scopeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.daysCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sortFieldCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.recordGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.recordView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.rightButtonPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
        this.gridPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
        this.mainPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Stays null unless the designer adds a container; Dispose checks for that.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton viewButton;
    private DevExpress.XtraEditors.PanelControl filterPanel;
    private DevExpress.XtraEditors.ComboBoxEdit sortFieldCombo;
    private System.Windows.Forms.Label sortFieldLabel;
    private DevExpress.XtraEditors.SimpleButton clearButton;
    private DevExpress.XtraEditors.SimpleButton searchButton;
    private System.Windows.Forms.Label recordCountLabel;
    private DevExpress.XtraEditors.TextEdit searchText;
    private System.Windows.Forms.Label searchLabel;
    private System.Windows.Forms.Label pageLabel;
    private DevExpress.XtraGrid.GridControl recordGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView recordView;
    private DevExpress.XtraEditors.PanelControl buttonPanel;
    private System.Windows.Forms.Panel rightButtonPanel;
    private DevExpress.XtraEditors.SimpleButton selectButton;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.SimpleButton newButton;
    private DevExpress.XtraEditors.SimpleButton nextPageButton;
    private DevExpress.XtraEditors.SimpleButton previousPageButton;
    private DevExpress.XtraEditors.PanelControl gridPanel;
    private DevExpress.XtraEditors.PanelControl mainPanel;
    private DevExpress.XtraEditors.CheckButton ascendingButton;
    private DevExpress.XtraEditors.CheckButton descendingButton;
    private DevExpress.XtraEditors.ComboBoxEdit daysCombo;
    private System.Windows.Forms.Label daysLabel;
    private System.Windows.Forms.Label daysSuffixLabel;
    private System.Windows.Forms.Label scopeLabel;
    private DevExpress.XtraEditors.ComboBoxEdit scopeCombo;
    private DevExpress.XtraEditors.ComboBoxEdit typeCombo;
    private System.Windows.Forms.Label typeLabel;
    private DevExpress.XtraEditors.DateEdit dateFromEdit;
    private DevExpress.XtraEditors.DateEdit dateToEdit;
    private System.Windows.Forms.Label dateToLabel;
    private System.Windows.Forms.Label dateFromLabel;
    private DevExpress.XtraEditors.DropDownButton flagDropDown;
    private DevExpress.XtraEditors.SimpleButton columnsButton;

    #endregion
}
