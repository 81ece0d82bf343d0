/*
 * Lists records from one database table in pages and lets the user filter, sort, confirm, open,
 * delete or pick them. Almost every filter, sort and paging event ends in ReloadData, which the
 * isLoaded flag holds back until OnFormLoad has built the grid. ReloadData runs a count query
 * first, to size the pages and set the navigation buttons, then a list query with the same filters
 * plus order and paging, and binds the result to the grid. New, edit and delete check access
 * through Bootstrapper, then open one of two editor forms or queue reversal and delete statements
 * into one QueryBuilder2 batch that runs once. ShowPicker reuses the form as a modal chooser whose
 * result comes back through pickResult and pickedValue.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.Utils.Menu;

/// <summary>
/// One instance serves either as a browser or, after ShowPicker, as a chooser. The paging fields,
/// the reversal flag and the hidden-column list are shared by the handlers below and live as long
/// as the form.
/// </summary>
public sealed class RecordBrowserForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// detailDb lives for the whole form and is re-prepared by each reversal reader during a
    /// delete. listDb and countDb are replaced on every ReloadData call.
    /// </summary>
    private PostgresAccess detailDb;
    private PostgresAccess listDb;
    private PostgresAccess countDb;
    /// <summary>
    /// pageCount is the number of pages from the last successful count. pageIndex is zero-based.
    /// ReloadData sets pageIndex back to 0 when it points past the last page.
    /// </summary>
    private long pageCount;
    private long pageIndex;
    /// <summary>
    /// Stays false until OnFormLoad has built the grid and combos. Until then ReloadData returns at
    /// once, so the change events raised while controls are preset run no query.
    /// </summary>
    private bool isLoaded;
    private TransactionRepository transactionRepository;
    private PriceCalculator2 priceCalculator;
    private LookupService lookupService;
    private LookupBinder lookupBinder;
    private Bootstrapper bootstrapper;
    private bool isPickerMode;
    private MenuManager gridMenu;
    private MenuManager dropDownMenu;
    private IContainer components;
    private SimpleButton editButton;
    private PanelControl filterPanel;
    private ComboBoxEdit sortCombo;
    private Label sortLabel;
    private SimpleButton resetButton;
    private SimpleButton searchButton;
    private Label totalLabel;
    private TextEdit searchText;
    private Label searchLabel;
    private Label pageLabel;
    private GridControl grid;
    private GridView gridView;
    private PanelControl bottomPanel;
    private Panel rightButtonPanel;
    private SimpleButton selectButton;
    private SimpleButton closeButton;
    private SimpleButton deleteButton;
    private SimpleButton newButton;
    private SimpleButton nextButton;
    private SimpleButton prevButton;
    private PanelControl gridPanel;
    private PanelControl mainPanel;
    private CheckButton sortUpButton;
    private CheckButton sortDownButton;
    private ComboBoxEdit daysCombo;
    private Label daysLabel;
    private Label daysSuffixLabel;
    private Label scopeLabel;
    private ComboBoxEdit scopeCombo;
    private ComboBoxEdit groupCombo;
    private Label groupLabel;
    private DateEdit startDateEdit;
    private DateEdit endDateEdit;
    private Label dateSeparatorLabel;
    private Label dateLabel;
    private DropDownButton confirmDropDown;
    private SimpleButton columnsButton;
    /// <summary>
    /// Local store opened in the constructor. It persists the hidden-column list written by
    /// OnColumnDragDrop and OnColumnsClick.
    /// </summary>
    private SqliteDatabase2 localDb = new SqliteDatabase2();
    private string tableName = StringTable.GetString2(-1716759487);
    private string stockTable = StringTable.GetString2(-1716778644);
    private string mainTable = StringTable.GetString2(-1716715332);
    private string detailTable = StringTable.GetString2(-1716715410);
    /// <summary>
    /// Stays -1 unless OnSelectClick sets it to 1. ShowPicker returns it after the modal dialog
    /// closes.
    /// </summary>
    private int pickResult = -1;
    private string pickedValue = string.Empty;
    /// <summary>
    /// Handle of the first selected row, recorded by OnGridClick.
    /// </summary>
    private int selectedRowHandle = -1;
    /// <summary>
    /// Set by AddBankReversal or ReverseStock when their detail read fails. DeleteDocument clears
    /// it before building a batch and checks it before execution, so any failed read stops the
    /// whole batch.
    /// </summary>
    private bool reversalFailed;
    /// <summary>
    /// Field names currently hidden in the grid, seeded from Settings2.LabelSlot5 and joined back
    /// into that setting when a column is dragged away.
    /// </summary>
    private List<string> hiddenColumns = new List<string>();
    /// <summary>
    /// Host and popup for the two confirm items that BuildConfirmMenu attaches to confirmDropDown.
    /// </summary>
    private BarManager barManager = new BarManager();
    private PopupMenu popupMenu = new PopupMenu();

    #region init
    /// <summary>
    /// Creates the helpers that share the current session and opens the local store. Grid columns
    /// and the first query wait for the Load event.
    /// </summary>
    public RecordBrowserForm2()
    {
        InitializeComponent();
        isLoaded = false;
        detailDb = new PostgresAccess(SharedState.CurrentSession);
        transactionRepository = new TransactionRepository();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();

        // Hidden in browse mode. ShowPicker makes it visible, and OnGridDoubleClick uses that
        // visibility to tell the two modes apart.
        selectButton.Visible = false;
        localDb.OpenConnection();
    }
    /// <summary>
    /// The order matters. Columns, sort items and date range are set up while isLoaded is false, so
    /// their change events run no query. Only after that does the form allow reloads and fetch the
    /// first page.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        InitializeGrid();
        BuildConfirmMenu();
        isLoaded = true;
        // isLoaded is already true here, so this change raises OnSortDownCheckedChanged, which
        // reloads once before the group and scope combos are filled. The explicit ReloadData below
        // then fetches with every filter in place.
        sortDownButton.Checked = true;
        groupCombo.Properties.Items.Clear();
        // The empty first entry means no group filter. ReloadData then includes both alias groups.
        groupCombo.Properties.Items.Add(string.Empty);
        groupCombo.Properties.Items.Add(StringTable.GetString2(-1716757582));
        groupCombo.Properties.Items.Add(StringTable.GetString2(-1716757594));
        lookupService.FillComboWithBlankEnable(scopeCombo, true);
        ReloadData();

        // Headquarters always hides the confirm drop-down. Branch also locks the scope combo.
        // Branch and any other mode let DataValidationHelpers decide visibility. Picker mode still
        // wins because ShowPicker sets isPickerMode before ShowDialog raises Load.
        if (Settings2.CurrentAppMode == Settings2.AppMode.Headquarters)
        {
            confirmDropDown.Visible = false;
        }
        else if (Settings2.CurrentAppMode == Settings2.AppMode.Branch)
        {
            scopeCombo.Enabled = false;
            ApplyDropDownVisibility();
            if (isPickerMode) confirmDropDown.Visible = false;
        }
        else
        {
            ApplyDropDownVisibility();
            if (isPickerMode) confirmDropDown.Visible = false;
        }

        BeepPlayer.ApplyStyle(bottomPanel);
        BeepPlayer.ApplyStyle(newButton);
        BeepPlayer.ApplyStyle(editButton);
        BeepPlayer.ApplyStyle(deleteButton);
        BeepPlayer.ApplyStyle(closeButton);
        BeepPlayer.ApplyStyle(nextButton);
        BeepPlayer.ApplyStyle(prevButton);
        BeepPlayer.ApplyStyle(selectButton);
        BeepPlayer.ApplyStyle(confirmDropDown);
    }
    /// <summary>
    /// Both bar items route to OnConfirmItemClick. The handler tells them apart only by their Hint
    /// strings, so a Hint changed here must be changed there as well.
    /// </summary>
    private void BuildConfirmMenu()
    {
        dropDownMenu = new MenuManager(this);
        dropDownMenu.BuildStandardMenu(true, true, true, false, false);

        // The popup needs a BarManager tied to this form before its items can show.
        barManager.Form = this;
        popupMenu.Manager = barManager;

        BarButtonItem item = new BarButtonItem();
        item.Caption = StringTable.GetString2(-1716757654);
        item.Id = 0;
        item.Hint = StringTable.GetString2(-1716777903);
        item.Glyph = iResLib.Properties.Resources.checkbox_yes;
        item.ItemClick += new ItemClickEventHandler(OnConfirmItemClick);
        popupMenu.ItemLinks.Add(item);
        barManager.Items.Add(item);

        item = new BarButtonItem();
        item.Caption = StringTable.GetString2(-1716757705);
        item.Id = 1;
        item.Hint = StringTable.GetString2(-1716766739);
        item.Glyph = iResLib.Properties.Resources.checkbox_no;
        item.ItemClick += new ItemClickEventHandler(OnConfirmItemClick);
        popupMenu.ItemLinks.Add(item);
        barManager.Items.Add(item);

        // Clicking confirmDropDown opens this popup through OnConfirmDropDownClick.
        confirmDropDown.DropDownControl = popupMenu;
    }

    /// <summary>
    /// Runs one single-statement Update batch per selected row, keyed by the row's key column. It
    /// sets one column to true or false depending on which item's Hint was clicked. Each row
    /// succeeds or fails on its own. On success the grid reloads. On failure the row key and error
    /// are shown and the loop goes on. For example, three selected rows give three batches and,
    /// when all succeed, three reloads. If the Hint matches neither item, the statement carries
    /// only its condition.
    /// </summary>
    private void OnConfirmItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        QueryBuilder2 query;
        string error = string.Empty;
        // Row handles are captured once, before any reload inside the loop rebinds the grid.
        int[] rows = gridView.GetSelectedRows();
        string[] indexes = new string[gridView.GetSelectedRows().Length];
        for (int i = 0; i < indexes.Length; i++)
        {
            indexes[i] = gridView.GetRowCellValue(rows[i], StringTable.GetString2(-1716773040)).ToString();
            query = new QueryBuilder2();
            query.BeginStatement(QueryBuilder2.QueryMode.Update, mainTable);
            if (e.Item.Hint == StringTable.GetString2(-1716777903))
            {
                query.AddValue(StringTable.GetString2(-1716757742), true);
            }
            else if (e.Item.Hint == StringTable.GetString2(-1716766739))
            {
                query.AddValue(StringTable.GetString2(-1716757742), false);
            }
            query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), indexes[i], string.Empty);
            query.AddToBatch();
            if (query.ExecuteBatch(out error) == 0)
                ReloadData();
            else
                MessageBox.Show(indexes[i] + Environment.NewLine + error, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            query = null;
        }
    }
    private void ApplyDropDownVisibility()
    {
        DataValidationHelpers.SetDropDownVisibility(confirmDropDown);
    }
    /// <summary>
    /// Turns the sort combo's caption into the column named in the ORDER BY clause. Each caption
    /// added to sortCombo in InitializeGrid has its own branch, and two further captions map too.
    /// Empty or unknown text falls back to the key column used elsewhere as the row's identity, so
    /// the query always gets a column to sort on.
    /// </summary>
    private string GetSortField(string text)
    {
        string field;

        if (text == StringTable.GetString2(-1716776758))
        {
            field = StringTable.GetString2(-1716733415);
        }
        else if (text == StringTable.GetString2(-1717073209))
        {
            field = StringTable.GetString2(-1717050695);
        }
        else if (text == StringTable.GetString2(-1716553854))
        {
            field = StringTable.GetString2(-1716553848);
        }
        else if (text == StringTable.GetString2(-1716738430))
        {
            field = StringTable.GetString2(-1716916345);
        }
        else if (text == StringTable.GetString2(-1716756087))
        {
            field = StringTable.GetString2(-1716777468);
        }
        else if (text == StringTable.GetString2(-1716757759))
        {
            field = StringTable.GetString2(-1716707029);
        }
        else if (text == StringTable.GetString2(-1716756053))
        {
            field = StringTable.GetString2(-1716773040);
        }
        else if (text == StringTable.GetString2(-1716753098))
        {
            field = StringTable.GetString2(-1716777607);
        }
        else if (text == StringTable.GetString2(-1716756119))
        {
            field = StringTable.GetString2(-1717541182);
        }
        else
        {
            field = StringTable.GetString2(-1716773040);
        }

        return field;
    }
    /// <summary>
    /// Builds the right-click menu, adds the fixed column set, hides the columns listed in
    /// settings, fills the sort and days combos and presets the date range to the current month. It
    /// runs while isLoaded is false, so the value changes made here start no query.
    /// </summary>
    private void InitializeGrid()
    {
        gridMenu = new MenuManager(this);
        gridMenu.SetPopupOptions(true, true);
        gridMenu.BuildStandardMenu(true, true, true, false, false);
        // Menu actions come back through OnMenuAction, which reuses the button handlers.
        gridMenu.AddActionHandler(new MenuManager.MenuActionHandler(OnMenuAction));

        // The field names given here must match the columns returned by the list query and the
        // column ReloadData adds. Edit, delete, select and confirm read row values by these field
        // names.
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 120, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 120, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717053321), StringTable.GetString2(-1716707029), StringTable.GetString2(-1716707029), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716776758), StringTable.GetString2(-1716733415), StringTable.GetString2(-1716733415), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716753098), StringTable.GetString2(-1716777607), StringTable.GetString2(-1716777607), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716756119), StringTable.GetString2(-1716756119), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716738430), StringTable.GetString2(-1716916345), StringTable.GetString2(-1716916345), 130, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757873), StringTable.GetString2(-1716757889), StringTable.GetString2(-1716757889), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757917), StringTable.GetString2(-1716757933), StringTable.GetString2(-1716757933), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757945), StringTable.GetString2(-1716760453), StringTable.GetString2(-1716760453), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553854), StringTable.GetString2(-1716553848), StringTable.GetString2(-1716553848), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757965), StringTable.GetString2(-1716757960), StringTable.GetString2(-1716757960), 80, false, string.Empty, true, 1);
        // This field and the one at the end of the list carry the flag and kind values that
        // OnEditClick and OnDeleteClick read from each row.
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757970), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716755260), 80, false, string.Empty, false, -1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717050740), StringTable.GetString2(-1717050757), StringTable.GetString2(-1717050757), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717050776), StringTable.GetString2(-1717140042), StringTable.GetString2(-1717140042), 80, false, string.Empty, false, -1);

        // Settings2.LabelSlot5 holds a comma-separated list of field names. Empty entries, such as
        // those left by a trailing comma, are skipped. Every other entry must name a column added
        // above, because ColumnByFieldName returns null for an unknown name.
        foreach (string i in Settings2.LabelSlot5.Split(','))
        {
            if (!i.Equals(string.Empty))
            {
                hiddenColumns.Add(i);
                gridView.Columns.ColumnByFieldName(i).Visible = false;
            }
        }

        sortCombo.Properties.Items.Add(StringTable.GetString2(-1716756053));
        sortCombo.Properties.Items.Add(StringTable.GetString2(-1716756087));
        sortCombo.Properties.Items.Add(StringTable.GetString2(-1716757759));
        sortCombo.Properties.Items.Add(StringTable.GetString2(-1716776758));
        sortCombo.Properties.Items.Add(StringTable.GetString2(-1716753098));
        sortCombo.Properties.Items.Add(StringTable.GetString2(-1716756119));
        sortCombo.Properties.Items.Add(StringTable.GetString2(-1716553854));
        // Sets the default sort caption. GetSortField turns it into a column name when the first
        // query runs.
        sortCombo.EditValue = StringTable.GetString2(-1716756087);

        // The empty first item means no day window. ReloadData reads any other item as a whole
        // number of days.
        daysCombo.Properties.Items.Add(string.Empty);
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716766763));
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716766731));
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716757986));
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716758011));
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716758004));
        daysCombo.EditValue = string.Empty;

        // The day-window controls are hidden here and no shown code makes them visible again, so
        // daysCombo keeps its empty value unless it is set from code.
        daysLabel.Visible = false;
        daysCombo.Visible = false;
        daysSuffixLabel.Visible = false;

        // The range runs from the first day of this month at midnight to one second before the
        // first day of next month. In a 30-day month that is day 1 00:00:00 through day 30
        // 23:59:59. AddMonths carries December into January of the next year.
        int year, month;
        year = System.DateTime.Today.Year;
        month = System.DateTime.Today.Month;
        DateTime firstDay = new DateTime(year, month, 1);

        year = System.DateTime.Today.Year;
        month = System.DateTime.Today.Month;

        DateTime lastDay = new DateTime(year, month, 1);
        lastDay = lastDay.AddMonths(1);
        lastDay = lastDay.AddSeconds(-1);
        startDateEdit.EditValue = firstDay;
        endDateEdit.EditValue = lastDay;
    }
    /// <summary>
    /// No context menu in picker mode, so editing actions cannot be reached from the grid there.
    /// </summary>
    private void OnGridMouseUp(object sender, MouseEventArgs e)
    {
        if (isPickerMode) return;
        if (e.Button == MouseButtons.Right)
        {
            gridMenu.ShowGridMenu(grid, e.Location, Control.MousePosition);
        }
    }
    /// <summary>
    /// Dispatches the menu's action string to the same handlers as the buttons. Null sender and
    /// args are fine because none of those handlers reads them.
    /// </summary>
    private void OnMenuAction(object sender, object e)
    {
        if (e.ToString().Equals(StringTable.GetString2(-1716756260)))
        {
            OnNewClick(null, null);
        }
        else if (e.ToString().Equals(StringTable.GetString2(-1716756286)))
        {
            OnEditClick(null, null);
        }
        else if (e.ToString().Equals(StringTable.GetString2(-1716756297)))
        {
            OnDeleteClick(null, null);
        }
    }
    #endregion

    #region action
    /// <summary>
    /// Puts the form into chooser mode, with only Select and Close offered, and blocks in
    /// ShowDialog. It returns 1 when a row was chosen and -1 when the dialog closed any other way.
    /// GetSelectedValue then gives the chosen key.
    /// </summary>
    public int ShowPicker()
    {
        isPickerMode = true;
        newButton.Visible = false;
        selectButton.Visible = true;
        editButton.Visible = false;
        deleteButton.Visible = false;
        confirmDropDown.Visible = false;

        base.ShowDialog();

        return pickResult;
    }
    public void SetSelectedValue(string value)
    {
        pickedValue = value;
    }
    public string GetSelectedValue()
    {
        return pickedValue;
    }

    /// <summary>
    /// Rebuilds the current page in two passes over the same filtered SQL. The count pass sets the
    /// page count, paging buttons and labels. The list pass adds order and paging and binds the
    /// rows. Either pass stops the reload if its Fill reports failure. User-entered search text and
    /// filter values go in as parameters, never into the SQL text.
    /// </summary>
    public void ReloadData()
    {
        if (!isLoaded) return;

        string listSql = string.Empty;
        string countSql = string.Empty;
        string appendSql = string.Empty;

        // baseDate is used only when a day window is chosen, and then becomes now minus that many
        // days.
        System.DateTime baseDate = System.DateTime.Now;
        int days = 0;
        // The end of the range is taken once, so the count and list queries use the same bound.
        System.DateTime lastDt = endDateEdit.DateTime;

        long totalCount, pages;
        pages = 0;
        totalCount = 0;

        // New accessors each call, so parameters from an earlier reload cannot carry over.
        countDb = new PostgresAccess(SharedState.CurrentSession);
        listDb = new PostgresAccess(SharedState.CurrentSession);

        // Both statements share one table and one growing filter suffix, so the count matches
        // exactly the rows the list can page through.
        listSql = StringTable.GetString2(-1717541192) + tableName + StringTable.GetString2(-1716738973);
        countSql = StringTable.GetString2(-1717560364) + tableName + StringTable.GetString2(-1716738973);

        // The first two group captions restrict rows to one alias group each. The empty entry lets
        // both groups through. groupCombo holds only these three items, so one of these branches
        // always runs.
        if (groupCombo.Text.Equals(StringTable.GetString2(-1716757582)))
        {
            appendSql = StringTable.GetString2(-1717542449) + LocaleAliasTable.AliasGroup14Primary + StringTable.GetString2(-1716738809);
        }
        else if (groupCombo.Text.Equals(StringTable.GetString2(-1716757594)))
        {
            appendSql = StringTable.GetString2(-1717542449) + LocaleAliasTable.AliasGroup14Secondary + StringTable.GetString2(-1716739022);
        }
        else if (groupCombo.Text.Equals(string.Empty))
        {
            appendSql = StringTable.GetString2(-1717559262) + LocaleAliasTable.AliasGroup14Primary + StringTable.GetString2(-1716723675) + LocaleAliasTable.AliasGroup14Secondary + StringTable.GetString2(-1717047982);
        }

        listSql = listSql + appendSql;
        countSql = countSql + appendSql;

        // For example, an item of 7 sets baseDate to now minus 7 days and appends the cut-off
        // condition. The cut-off parameter is bound below only when days is positive.
        if (!daysCombo.EditValue.ToString().Equals(string.Empty))
        {
            appendSql = StringTable.GetString2(-1716738109);
            days = System.Convert.ToInt32(daysCombo.EditValue);
            baseDate = baseDate.AddDays(days * -1);
            listSql = listSql + appendSql;
            countSql = countSql + appendSql;
        }

        // This condition is always appended. The scope condition is added only when a scope is
        // chosen.
        appendSql = StringTable.GetString2(-1717560616);
        appendSql = appendSql
        + StringTable.GetString2(-1716738301);

        if (!scopeCombo.Text.Equals(string.Empty))
        {
            appendSql = appendSql
                + StringTable.GetString2(-1717560760);
        }

        listSql = listSql + appendSql;
        countSql = countSql + appendSql;

        // The search text, wrapped on both sides by the same fixed string, is bound to five
        // parameter names, one per searched column. The scope and the date range follow.
        countDb.Prepare(countSql);
        countDb.AddParameter(StringTable.GetString2(-1716759929), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        countDb.AddParameter(StringTable.GetString2(-1716738380), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        countDb.AddParameter(StringTable.GetString2(-1716738397), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        countDb.AddParameter(StringTable.GetString2(-1716577495), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        countDb.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        countDb.AddParameter(StringTable.GetString2(-1717024364), scopeCombo.EditValue);
        countDb.AddParameter(StringTable.GetString2(-1716755217), startDateEdit.EditValue);
        countDb.AddParameter(StringTable.GetString2(-1716774203), lastDt);

        if (days > 0)
        {
            countDb.AddParameter(StringTable.GetString2(-1716738409), baseDate);
        }

        DataTable countTable = null;
        // A non-zero return from Fill is treated as failure. The reload stops here and
        // leaves the grid and paging labels as they were.
        if (countDb.Fill(StringTable.GetString2(-1716779134), ref countTable, true) > 0) return;
        // The total is read from the first row. An empty result leaves it at 0, which gives zero
        // pages.
        if (countTable.Rows.Count > 0)
        {
            totalCount = Convert.ToInt64(countTable.Rows[0][StringTable.GetString2(-1716738430)]);
        }

        countDb = null;

        // Rounds up to whole pages. With a page size of 50, a total of 120 gives 120 / 50 = 2 plus
        // 1 = 3 pages, and 100 gives exactly 2.
        if (totalCount % Settings2.PageSize == 0)
        {
            pages = totalCount / Settings2.PageSize;
        }
        else
        {
            pages = totalCount / Settings2.PageSize + 1;
        }

        pageCount = pages;

        // Filters can shrink the result while a later page is shown. On the third page (index 2),
        // a new total of 2 pages resets the index to 0. It does the same when there are no pages.
        if (pageIndex + 1 > pages)
            pageIndex = 0;

        // With one page or none, both arrows are disabled. Otherwise the first page enables only
        // Next, the last page enables only Prev, and a middle page enables both. These states keep
        // pageIndex inside 0 to pageCount - 1 when paging with the arrows.
        if (pages == 1 || pages == 0)
        {
            prevButton.Enabled = false;
            nextButton.Enabled = false;
        }
        else if (pageIndex + 1 == 1)
        {
            prevButton.Enabled = false;
            nextButton.Enabled = true;
        }
        else if (pageIndex + 1 == pageCount)
        {
            prevButton.Enabled = true;
            nextButton.Enabled = false;
        }
        else
        {
            prevButton.Enabled = true;
            nextButton.Enabled = true;
        }

        // Shows a fixed text when nothing matched. Otherwise it shows the one-based page number
        // and the page count, such as page 1 of 3.
        if (pages == 0)
        {
            pageLabel.Text = StringTable.GetString2(-1716780676);
        }
        else
        {
            pageLabel.Text = StringTable.GetString2(-1716738442) + (pageIndex + 1).ToString() + StringTable.GetString2(-1716738437) + pages.ToString();
        }

        if (totalCount > 0)
        {
            totalLabel.Text = StringTable.GetString2(-1716738463) + totalCount.ToString() + StringTable.GetString2(-1716771655);
        }
        else
        {
            totalLabel.Text = StringTable.GetString2(-1716738482);
        }

        // Only the list query gets the order clause. The direction follows whichever sort button
        // is checked, and the toggle handlers keep exactly one of them checked.
        if (sortUpButton.Checked)
        {
            listSql = listSql
            + StringTable.GetString2(-1716738519) + GetSortField(sortCombo.Text) + StringTable.GetString2(-1716738536);
        }
        else
        {
            listSql = listSql + StringTable.GetString2(-1716738519) + GetSortField(sortCombo.Text) + StringTable.GetString2(-1716738548);
        }

        // Appends the page size and an offset of pageIndex times page size. Index 2 with size 50
        // skips the first 100 rows.
        listSql = listSql + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614)
            + (pageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        // The list SQL begins with the same filter text as the count SQL, so it needs the same
        // parameter names and values, including the cut-off only when days is positive.
        listDb.Prepare(listSql);
        listDb.AddParameter(StringTable.GetString2(-1716759929), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        listDb.AddParameter(StringTable.GetString2(-1716738380), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        listDb.AddParameter(StringTable.GetString2(-1716738397), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        listDb.AddParameter(StringTable.GetString2(-1716577495), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        listDb.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        listDb.AddParameter(StringTable.GetString2(-1717024364), scopeCombo.EditValue);
        listDb.AddParameter(StringTable.GetString2(-1716755217), startDateEdit.EditValue);
        listDb.AddParameter(StringTable.GetString2(-1716774203), lastDt);

        if (days > 0)
        {
            listDb.AddParameter(StringTable.GetString2(-1716738409), baseDate);
        }

        DataTable table = null;
        if (listDb.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) return;

        // Adds a display column that maps the flag column's two alias values to the group combo's
        // captions. Any other flag leaves the cell null. OnGridClick reads this column to enable
        // or disable the confirm menu.
        string sajang = StringTable.GetString2(-1716757960);
        table.Columns.Add(sajang, typeof(string));

        string flag = string.Empty;
        // i moves in step with the foreach, so table.Rows[i] is the current row.
        int i = 0;
        foreach (DataRow row in table.Rows)
        {
            flag = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
            if (flag.Equals(LocaleAliasTable.AliasGroup14Primary))
            {
                table.Rows[i][sajang] = StringTable.GetString2(-1716757582);
            }
            else if (flag.Equals(LocaleAliasTable.AliasGroup14Secondary))
            {
                table.Rows[i][sajang] = StringTable.GetString2(-1716757594);
            }
            i++;
        }

        // Keeps the handle of the first selected row from before rebinding. With no selection the
        // empty array throws, the error is ignored, and -1 is kept.
        int rowHandle = -1;
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
        }
        catch (Exception) { }
        // Multi-row selection lets delete and confirm act on several rows at once.
        gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        gridView.OptionsSelection.MultiSelect = true;
        grid.DataSource = table;
        listDb = null;
        gridView.ClearSelection();
        // Selects the row at the same position, which may hold a different record after the
        // reload.
        gridView.SelectRow(rowHandle);
        listDb = null;
    }
    /// <summary>
    /// Stretches the search box and leaves 120 pixels on the right, then places the two buttons
    /// after it with 5-pixel gaps. At width 862 with the box at left 114, the box becomes 628 wide
    /// and the search button starts at 747. Any exception is ignored, so a resize never stops the
    /// form.
    /// </summary>
    private void OnFormResize(object sender, EventArgs e)
    {
        try
        {
            searchText.Width = Width - searchText.Left - 120;
            searchButton.Left = searchText.Left + searchText.Width + 5;
            resetButton.Left = searchButton.Left + searchButton.Width + 5;
        }
        catch (Exception)
        {
        }
    }
    private void OnSearchClick(object sender, EventArgs e)
    {
        ReloadData();
    }
    /// <summary>
    /// ReloadData disables Prev on the first page and Next on the last, which keeps this step
    /// inside the page range.
    /// </summary>
    private void OnPrevClick(object sender, EventArgs e)
    {
        pageIndex--;
        ReloadData();
    }
    private void OnNextClick(object sender, EventArgs e)
    {
        pageIndex++;
        ReloadData();
    }
    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }
    /// <summary>
    /// Clears the search text and puts the scope back to the active scope before reloading. The
    /// page index is kept, and ReloadData resets it if it now lies past the end.
    /// </summary>
    private void OnResetClick(object sender, EventArgs e)
    {
        searchText.Text = string.Empty;
        scopeCombo.EditValue = Settings2.ActiveScope;
        ReloadData();
    }
    private void OnSortChanged(object sender, EventArgs e)
    {
        ReloadData();
    }

    /// <summary>
    /// Needs Create access, whose note is passed to the new editor. Settings2.LookupKey9 picks
    /// which editor opens, and a value matching neither opens nothing. When IsFormOpen reports
    /// true, the new instance is dropped. Otherwise it opens as a child of this form's MDI parent.
    /// </summary>
    private void OnNewClick(object sender, EventArgs e)
    {
        string note;
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.Create, true, out note))
        {
            return;
        }

        if (Settings2.LookupKey9.Equals(StringTable.GetString2(-1716777903)))
        {
            BillingForm2 billingForm = new BillingForm2(LocaleAliasTable.AliasGroup14Primary);
            billingForm.Notes = note;
            if (BeepPlayer.IsFormOpen(billingForm, this.MdiParent, false, true))
            {
                billingForm = null;
                return;
            }
            billingForm.MdiParent = this.MdiParent;
            billingForm.Show();
        }
        else if (Settings2.LookupKey9.Equals(StringTable.GetString2(-1716766739)))
        {
            DocumentEditorForm editorForm = new DocumentEditorForm(LocaleAliasTable.AliasGroup14Primary);
            editorForm.authorizedUser = note;
            if (BeepPlayer.IsFormOpen(editorForm, this.MdiParent, false, true))
            {
                editorForm = null;
                return;
            }
            editorForm.MdiParent = this.MdiParent;
            editorForm.Show();

        }
    }

    /// <summary>
    /// When Settings2.Flag6 is set, the Modify check is skipped and the note passed on stays empty.
    /// The first selected row supplies key, flag and kind. A missing selection or null cell shows a
    /// notice and stops. A non-empty audit note for the record also stops it. The kind value
    /// chooses the editor, and any kind other than the matched one opens the billing form.
    /// </summary>
    private void OnEditClick(object sender, EventArgs e)
    {
        string index, message, auditNote;
        DocumentEditorForm editorForm;
        BillingForm2 billingForm;
        int rowHandle;
        string gubun;
        string addDesc = string.Empty;

        if (!Settings2.Flag6 && !bootstrapper.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.Modify, true, out addDesc))
        {
            return;
        }

        rowHandle = -1;
        index = string.Empty;
        gubun = string.Empty;
        message = string.Empty;
        string kind = string.Empty;
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
            index = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
            gubun = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
            kind = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717140042)).ToString();
        }
        catch (Exception)
        {
            message = StringTable.GetString2(-1716755775);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        auditNote = lookupService.GetAuditNote(index, mainTable, BeepPlayer.GetLocalAddress(), Bootstrapper.CurrentUser);
        if (auditNote != string.Empty)
        {
            MessageBox.Show(auditNote, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }


        if (kind.Equals(StringTable.GetString2(-1716766739)))
        {
            editorForm = new DocumentEditorForm(index, gubun);
            editorForm.authorizedUser = addDesc;
            if (BeepPlayer.IsFormOpen(editorForm, this.MdiParent, false, true, index))
            {
                editorForm = null;
                return;
            }
            editorForm.MdiParent = this.MdiParent;
            editorForm.Show();
        }
        else
        {
            billingForm = new BillingForm2(index, gubun);
            billingForm.Notes = addDesc;
            if (BeepPlayer.IsFormOpen(billingForm, this.MdiParent, false, true, index))
            {
                billingForm = null;
                return;
            }

            billingForm.MdiParent = this.MdiParent;
            billingForm.Show();
        }
    }

    /// <summary>
    /// Needs Delete access, a non-empty selection and a Yes answer before it touches any row. Rows
    /// are then deleted one by one through DeleteDocument with messages on. The first row that
    /// returns an audit note shows it and ends the loop, leaving the remaining rows and the reload
    /// undone.
    /// </summary>
    private void OnDeleteClick(object sender, EventArgs e)
    {
        string message, auditNote, index;
        int count;
        string flag, kind, note;

        if (!bootstrapper.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.Delete, true, out note))
        {
            return;
        }

        index = string.Empty;
        flag = string.Empty;
        message = string.Empty;
        count = 0;
        kind = string.Empty;

        if (gridView.GetSelectedRows().Length == 0)
        {
            message = StringTable.GetString2(-1716598283);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        message = string.Format(StringTable.GetString2(-1717542512), index);
        if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        // count rises once per selected row, so reaching this loop means the reload below runs
        // unless an audit note returns first.
        foreach (int i in gridView.GetSelectedRows())
        {
            count = count + 1;
            index = gridView.GetRowCellValue(i, StringTable.GetString2(-1716773040)).ToString();
            flag = gridView.GetRowCellValue(i, StringTable.GetString2(-1716755260)).ToString();
            kind = gridView.GetRowCellValue(i, StringTable.GetString2(-1717140042)).ToString();

            auditNote = lookupService.GetAuditNote(index, mainTable, BeepPlayer.GetLocalAddress(), Bootstrapper.CurrentUser);
            if (auditNote != string.Empty)
            {
                MessageBox.Show(auditNote, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DeleteDocument(true, index, flag, kind, note);
        }

        if (count > 0)
        {
            ReloadData();
        }
        else
        {
            message = StringTable.GetString2(-1716755775);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        return;
    }

    /// <summary>
    /// Reads the detail rows for one document and queues one posting per row into the caller's
    /// batch. Each posting joins the row's group value to its codes through a fixed separator. If
    /// the read fails, reversalFailed is set and nothing is queued, so DeleteDocument abandons the
    /// batch.
    /// </summary>
    private void AddBankReversal(string index, ref QueryBuilder2 query)
    {
        string gubun = string.Empty;

        detailDb.Prepare(StringTable.GetString2(-1717068353));
        detailDb.AddParameter(StringTable.GetString2(-1717048137), index);

        DataTable table = null;

        if (detailDb.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            reversalFailed = true;
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            gubun = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            string code = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);

            priceCalculator.AddPosting(
                gubun +
                StringTable.GetString2(-1716780676) +
                code
                , BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)])
                , gubun +
                StringTable.GetString2(-1716780676) +
                BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)])
                , BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)])
                , ref query);
        }
    }
    /// <summary>
    /// Deletes one document and undoes its effects. It stops silently if the record is locked, if
    /// the history check returns 2, or, after a notice, if the duplicate check returns 2. Otherwise
    /// it queues an audit record, reversal postings, ledger and balance reversals, stock reversal
    /// and then the detail and main deletes, all in one QueryBuilder2, and runs them with a single
    /// ExecuteBatch. An audit entry is written and, at headquarters, the lock is updated only when
    /// that call returns 0.
    /// </summary>
    private void DeleteDocument(bool showMessage, string index, string flag, string kind, string note)
    {
        // gubun carries the document key into the error messages, and result carries the flag into
        // the lock, posting and audit calls.
        string gubun = index;
        string result = flag;
        SessionState sessionState = new SessionState(SharedState.CurrentSession);
        if (sessionState.CheckLock(this, result, BeepPlayer.EditMode.Delete, index) == SessionState.SessionMode.Blocked)
        {
            return;
        }

        if (transactionRepository.LoadAndShowHistory(index, showMessage) == 2) return;
        if (priceCalculator.CheckDuplicate(index, result) == 2)
        {
            if (showMessage)
                MessageBox.Show(string.Format(StringTable.GetString2(-1717074050), gubun), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        BeepPlayer.SetProgress(0);
        // Cleared for each document, because the form may delete several in a row and the readers
        // only ever set it.
        reversalFailed = false;
        QueryBuilder2 query = new QueryBuilder2();
        string error = string.Empty;
        BeepPlayer.SetProgress(30);
        lookupBinder.WriteSimpleAuditRecord(index, ref query);

        // Standard configuration adds the reversal postings. The kind decides between one direct
        // posting and the per-row bank postings.
        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
        {
            if (kind.Equals(StringTable.GetString2(-1716766739)))
            {
                priceCalculator.AddPosting(string.Empty, index, result, PriceCalculator2.PostingKind.Reversal, ref query);
            }
            else
            {
                AddBankReversal(index, ref query);
            }
        }

        priceCalculator.ReverseLedger(index, result, ref query);
        priceCalculator.ReverseBalance(index, result, ref query);

        BeepPlayer.SetProgress(40);
        ReverseStock(index, ref query);

        // The same kind test chooses which detail query supplies the posting reversals.
        if (kind.Equals(StringTable.GetString2(-1716766739)))
        {
            ReversePersonalPostings(index, ref query);
        }
        else
        {
            ReverseBusinessPostings(index, ref query);
        }

        BeepPlayer.SetProgress(60);
        // Queues the detail rows' delete ahead of the main row's delete, both keyed by the
        // document.
        query.BeginStatement(QueryBuilder2.QueryMode.Delete, detailTable);
        query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), index, string.Empty);
        query.AddToBatch();

        BeepPlayer.SetProgress(80);

        query.BeginStatement(QueryBuilder2.QueryMode.Delete, mainTable);
        query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), index, string.Empty);
        query.AddToBatch();

        // When a detail read failed, the batch is dropped unexecuted, so none of the queued
        // reversals or deletes run.
        if (reversalFailed)
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), gubun), error);
            return;
        }

        int executeResult = query.ExecuteBatch(out error);

        query = null;

        if (executeResult == 0)
        {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Delete, result, StringTable.GetString2(-1717542574), string.Empty, index, EmptyMarker.AuditSeverity.Normal, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, note);

            if (Settings2.CurrentAppMode == Settings2.AppMode.Headquarters)
            {
                sessionState.UpdateLock(flag, BeepPlayer.EditMode.Delete, index, string.Empty);
            }

            BeepPlayer.SetProgress(100);
        }
        else
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), gubun), error);
        }
    }

    /// <summary>
    /// Queues reversal postings for each detail row of a business document. Standard configuration
    /// adds three postings per row, with the amounts negated. Average configuration adds one
    /// posting that carries a net value and an average value. Other configurations add nothing. A
    /// failed or empty read returns without touching reversalFailed.
    /// </summary>
    private void ReverseBusinessPostings(string index, ref QueryBuilder2 query)
    {
        detailDb.Prepare(StringTable.GetString2(-1717542607));
        detailDb.AddParameter(StringTable.GetString2(-1716759929), index);

        DataTable table = null;
        if (detailDb.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) return;
        if (table == null) return;

        foreach (DataRow row in table.Rows)
        {
            string code = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);

            if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
            {
                priceCalculator.AddPosting(code, index, BeepPlayer.ToText(row[StringTable.GetString2(-1717131932)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);

                priceCalculator.AddPosting(
                    BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)])
                , BeepPlayer.ToText(row[StringTable.GetString2(-1717071077)])
                , BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)])
                , BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]) * -1
                , BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)])
                , BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)])
                , ref query);

                priceCalculator.AddPosting(
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716907271)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]),
                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]) * -1,
                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]),
                    false, ref query);
            }
            else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Average)
            {
                // Net value is the row's base amount minus the deduction worked out from that
                // amount, a rate column and a code column. A base of 1000 with a deduction of 100
                // gives 900.
                decimal netValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]) - priceCalculator.CalculateDeduction(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]));

                decimal averageValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553792)]);

                string docName = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);

                string bankCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);

                decimal amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
                string groupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717071077)]);

                priceCalculator.AddPosting(
                    groupCode
                    , code
                    , index
                    , BeepPlayer.ToText(row[StringTable.GetString2(-1716907271)])
                    , bankCode
                    , amount
                    , docName
                    , netValue
                    , averageValue
                    , ref query);
            }
        }

        table = null;
    }

    /// <summary>
    /// Does the same for personal documents, with one negated posting per row in Standard
    /// configuration and one net and average posting in Average configuration. Read failures return
    /// without touching reversalFailed.
    /// </summary>
    private void ReversePersonalPostings(string index, ref QueryBuilder2 query)
    {
        detailDb.Prepare(StringTable.GetString2(-1717541905));
        detailDb.AddParameter(StringTable.GetString2(-1716759929), index);

        DataTable table = null;
        if (detailDb.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) return;
        if (table == null) return;

        foreach (DataRow row in table.Rows)
        {
            string code = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);

            if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
            {
                priceCalculator.AddPosting(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716907271)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]),
                     BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]) * -1, BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]), false, ref query);
            }
            else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Average)
            {
                decimal netValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]) - priceCalculator.CalculateDeduction(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]));
                string groupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717071077)]);
                priceCalculator.AddPosting(groupCode, code, index,
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716907271)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]),
                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]),
                    netValue,
                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553792)]),
                    ref query);
            }
        }

        table = null;
    }

    /// <summary>
    /// Queues, for each line of the document, a negated quantity against the stock table and its
    /// detail, so a line of 5 becomes -5. It then deletes the document's rows from a further table.
    /// A failed read sets reversalFailed and queues nothing.
    /// </summary>
    private void ReverseStock(string index, ref QueryBuilder2 query)
    {
        string code = string.Empty;
        decimal qty;
        qty = 0;

        detailDb.Prepare(StringTable.GetString2(-1717542242));
        detailDb.AddParameter(StringTable.GetString2(-1717071697), index);

        DataTable table = null;
        if (detailDb.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            reversalFailed = true;
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            code = BeepPlayer.ToText(row[StringTable.GetString2(-1717164534)]);
            qty = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);

            transactionRepository.BuildTypedCommand(code, stockTable, qty * -1, 0, ref query);
            transactionRepository.BuildTypedDetailCommand(code, stockTable, qty * -1, 0, ref query);
        }

        query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717107293));
        query.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), index, string.Empty);
        query.AddToBatch();
    }

    /// <summary>
    /// Keeps exactly one direction checked. Checking Up clears Down, and Down's handler reloads
    /// first. Unchecking Up checks Down. One click therefore reloads twice and can never leave both
    /// buttons unchecked.
    /// </summary>
    private void OnSortUpCheckedChanged(object sender, EventArgs e)
    {
        if (sortUpButton.Checked)
        {
            sortDownButton.Checked = false;
        }
        else
        {
            sortDownButton.Checked = true;
        }
        ReloadData();
    }

    /// <summary>
    /// Mirror of the Up handler. Setting sortUpButton raises its handler, which settles the pair
    /// and reloads as well.
    /// </summary>
    private void OnSortDownCheckedChanged(object sender, EventArgs e)
    {
        if (sortDownButton.Checked)
        {
            sortUpButton.Checked = false;
        }
        else
        {
            sortUpButton.Checked = true;
        }

        ReloadData();
    }
    #endregion

    #region keyevent
    private void OnSearchKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            ReloadData();
        }
    }
    /// <summary>
    /// Date and day-window changes restart at the first page. Search, sort, scope and group changes
    /// keep the index and rely on the range check in ReloadData.
    /// </summary>
    private void OnDaysChanged(object sender, EventArgs e)
    {
        pageIndex = 0;
        ReloadData();
    }
    private void OnSortKeyDown(object sender, KeyEventArgs e)
    {
    }
    private void OnDaysKeyDown(object sender, KeyEventArgs e)
    {
    }
    private void OnGridKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, daysCombo, newButton);
        }
    }
    private void OnGridEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    /// <summary>
    /// Records the first selected row's key as the picked value and closes with pickResult set to
    /// 1. With no readable selection it shows a notice and keeps the dialog open.
    /// </summary>
    private void OnSelectClick(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string index = string.Empty;
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
            index = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        pickResult = 1;
        pickedValue = index;
        Close();
    }

    /// <summary>
    /// selectButton is visible only after ShowPicker, so double-click selects only in picker mode.
    /// </summary>
    private void OnGridDoubleClick(object sender, EventArgs e)
    {
        if (!selectButton.Visible)
        {
            return;
        }
        OnSelectClick(null, null);
    }

    private void OnSearchEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    private void OnSortEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    /// <summary>
    /// Shortcuts reach this method through OnFormKeyDown because the form has KeyPreview on. F9,
    /// F11 and F12 run new, edit and delete only while their buttons are enabled and visible, so
    /// they do nothing in picker mode. F5 focuses the search box, F6 the grid, and Ctrl+End closes
    /// the form.
    /// </summary>
    private void HandleShortcutKey(Keys key, bool control, ref bool handled)
    {
        handled = true;
        switch (key)
        {
            case Keys.F9:
                if (newButton.Enabled && newButton.Visible)
                {
                    OnNewClick(null, null);
                }
                return;
            case Keys.F11:
                if (editButton.Enabled && editButton.Visible)
                {
                    OnEditClick(null, null);
                }
                return;
            case Keys.F12:
                if (deleteButton.Enabled && deleteButton.Visible)
                {
                    OnDeleteClick(null, null);
                }
                return;
            case Keys.F5:
                searchText.Focus();
                return;
            case Keys.F6:
                grid.Focus();
                // F6 focuses the grid and selects the focused row.
                int rh = gridView.FocusedRowHandle;
                gridView.SelectRow(rh);
                // Setting the focused handle again keeps focus on the row just selected.
                gridView.FocusedRowHandle = rh;
                return;
            case Keys.End:
                if (!control)
                {
                    return;
                }
                OnCloseClick(null, null);
                return;
        }
        handled = true;
    }
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        bool handled = true;
        HandleShortcutKey(e.KeyCode, e.Control, ref handled);
        if (!handled)
        {
            e.Handled = handled;
        }
    }
    #endregion

    #region etcEvent
    private void OnScopeChanged(object sender, EventArgs e)
    {
        ReloadData();
    }
    private void OnGridPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Resets the edit caption and turns the confirm menu on or off from the display column that
    /// ReloadData fills. The second alias caption disables it and the first enables it. Any other
    /// value, or no selection, leaves it as it was.
    /// </summary>
    private void OnGridClick(object sender, EventArgs e)
    {
        string owner = string.Empty;

        editButton.Text = StringTable.GetString2(-1717135691);
        try
        {
            selectedRowHandle = gridView.GetSelectedRows()[0];
            owner = gridView.GetRowCellValue(selectedRowHandle, StringTable.GetString2(-1716757960)).ToString();

            if (owner.Equals(StringTable.GetString2(-1716757594)))
            {
                confirmDropDown.Enabled = false;
            }
            else if (owner.Equals(StringTable.GetString2(-1716757582)))
            {
                confirmDropDown.Enabled = true;
            }
        }
        catch (Exception) { }
    }
    private void OnGroupChanged(object sender, EventArgs e)
    {
        ReloadData();
    }
    #endregion

    private void OnStartDateChanged(object sender, EventArgs e)
    {
        pageIndex = 0;
        ReloadData();
    }

    private void OnEndDateChanged(object sender, EventArgs e)
    {
        pageIndex = 0;
        ReloadData();
    }

    private void OnConfirmDropDownClick(object sender, EventArgs e)
    {
        confirmDropDown.ShowDropDown();
    }

    /// <summary>
    /// A column dragged out of the view ends up invisible, so its field name is added to the hidden
    /// list. The whole list is then rejoined into Settings2.LabelSlot5 and stored in the local
    /// database.
    /// </summary>
    private void OnColumnDragDrop(object sender, DragObjectDropEventArgs e)
    {
        string fieldName = (e.DragObject as GridColumn).FieldName;
        if (!(e.DragObject as GridColumn).Visible)
        {
            hiddenColumns.Add(fieldName);
        }
        string[] fields = hiddenColumns.ToArray();
        Settings2.LabelSlot5 = string.Join(StringTable.GetString2(-1716766670), fields);

        localDb.UpdateValue(StringTable.GetString2(-1716687033), Settings2.LabelSlot5);
    }

    /// <summary>
    /// Lets the user edit the hidden-column list in a dialog and stores it only when confirmed.
    /// InitializeGrid applies the list, so the grid changes when the form is next loaded.
    /// </summary>
    private void OnColumnsClick(object sender, EventArgs e)
    {
        ItemPickerForm picker = new ItemPickerForm(Settings2.LabelSlot5);
        picker.ShowDialog();
        if (picker.WasConfirmed())
        {
            Settings2.LabelSlot5 = picker.GetResult();
            localDb.UpdateValue(StringTable.GetString2(-1716687033), Settings2.LabelSlot5);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls, sets their layout and wires their events to the handlers above.
    /// KeyPreview is turned on so the form's KeyDown handler sees shortcut keys before the focused
    /// control does.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordBrowserForm2));
        this.editButton = new SimpleButton();
        this.filterPanel = new PanelControl();
        this.columnsButton = new SimpleButton();
        this.startDateEdit = new DateEdit();
        this.endDateEdit = new DateEdit();
        this.dateSeparatorLabel = new Label();
        this.dateLabel = new Label();
        this.groupCombo = new ComboBoxEdit();
        this.groupLabel = new Label();
        this.scopeLabel = new Label();
        this.scopeCombo = new ComboBoxEdit();
        this.daysSuffixLabel = new Label();
        this.daysCombo = new ComboBoxEdit();
        this.daysLabel = new Label();
        this.sortDownButton = new CheckButton();
        this.sortUpButton = new CheckButton();
        this.sortCombo = new ComboBoxEdit();
        this.sortLabel = new Label();
        this.resetButton = new SimpleButton();
        this.searchButton = new SimpleButton();
        this.totalLabel = new Label();
        this.searchText = new TextEdit();
        this.searchLabel = new Label();
        this.pageLabel = new Label();
        this.grid = new GridControl();
        this.gridView = new GridView();
        this.bottomPanel = new PanelControl();
        this.confirmDropDown = new DropDownButton();
        this.rightButtonPanel = new Panel();
        this.selectButton = new SimpleButton();
        this.closeButton = new SimpleButton();
        this.deleteButton = new SimpleButton();
        this.newButton = new SimpleButton();
        this.nextButton = new SimpleButton();
        this.prevButton = new SimpleButton();
        this.gridPanel = new PanelControl();
        this.mainPanel = new PanelControl();
        ((ISupportInitialize)(this.filterPanel)).BeginInit();
        this.filterPanel.SuspendLayout();
        ((ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.groupCombo.Properties)).BeginInit();
        ((ISupportInitialize)(this.scopeCombo.Properties)).BeginInit();
        ((ISupportInitialize)(this.daysCombo.Properties)).BeginInit();
        ((ISupportInitialize)(this.sortCombo.Properties)).BeginInit();
        ((ISupportInitialize)(this.searchText.Properties)).BeginInit();
        ((ISupportInitialize)(this.grid)).BeginInit();
        ((ISupportInitialize)(this.gridView)).BeginInit();
        ((ISupportInitialize)(this.bottomPanel)).BeginInit();
        this.bottomPanel.SuspendLayout();
        this.rightButtonPanel.SuspendLayout();
        ((ISupportInitialize)(this.gridPanel)).BeginInit();
        this.gridPanel.SuspendLayout();
        ((ISupportInitialize)(this.mainPanel)).BeginInit();
        this.mainPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // editButton
        // 
        this.editButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716752913))));
        this.editButton.Location = new Point(258, 6);
        this.editButton.Name = StringTable.GetString2(-1716752933);
        this.editButton.Size = new Size(84, 24);
        this.editButton.TabIndex = 3;
        this.editButton.Text = StringTable.GetString2(-1716739652);
        this.editButton.Click += new EventHandler(this.OnEditClick);
        // 
        // filterPanel
        // 
        this.filterPanel.BorderStyle = BorderStyles.NoBorder;
        this.filterPanel.Controls.Add(this.columnsButton);
        this.filterPanel.Controls.Add(this.startDateEdit);
        this.filterPanel.Controls.Add(this.endDateEdit);
        this.filterPanel.Controls.Add(this.dateSeparatorLabel);
        this.filterPanel.Controls.Add(this.dateLabel);
        this.filterPanel.Controls.Add(this.groupCombo);
        this.filterPanel.Controls.Add(this.groupLabel);
        this.filterPanel.Controls.Add(this.scopeLabel);
        this.filterPanel.Controls.Add(this.scopeCombo);
        this.filterPanel.Controls.Add(this.daysSuffixLabel);
        this.filterPanel.Controls.Add(this.daysCombo);
        this.filterPanel.Controls.Add(this.daysLabel);
        this.filterPanel.Controls.Add(this.sortDownButton);
        this.filterPanel.Controls.Add(this.sortUpButton);
        this.filterPanel.Controls.Add(this.sortCombo);
        this.filterPanel.Controls.Add(this.sortLabel);
        this.filterPanel.Controls.Add(this.resetButton);
        this.filterPanel.Controls.Add(this.searchButton);
        this.filterPanel.Controls.Add(this.totalLabel);
        this.filterPanel.Controls.Add(this.searchText);
        this.filterPanel.Controls.Add(this.searchLabel);
        this.filterPanel.Dock = DockStyle.Top;
        this.filterPanel.Location = new Point(0, 0);
        this.filterPanel.Name = StringTable.GetString2(-1716773412);
        this.filterPanel.Size = new Size(862, 97);
        this.filterPanel.TabIndex = 0;
        // 
        // columnsButton
        // 
        this.columnsButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.columnsButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716558103))));
        this.columnsButton.Location = new Point(829, 68);
        this.columnsButton.Name = StringTable.GetString2(-1716558143);
        this.columnsButton.Size = new Size(27, 22);
        this.columnsButton.TabIndex = 74;
        this.columnsButton.TabStop = false;
        this.columnsButton.Click += new EventHandler(this.OnColumnsClick);
        // 
        // startDateEdit
        // 
        this.startDateEdit.EditValue = null;
        this.startDateEdit.Location = new Point(456, 38);
        this.startDateEdit.Name = StringTable.GetString2(-1716754667);
        this.startDateEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.startDateEdit.Properties.Appearance.Options.UseFont = true;
        this.startDateEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.startDateEdit.Properties.ValidateOnEnterKey = true;
        this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
        this.startDateEdit.Size = new Size(118, 20);
        this.startDateEdit.TabIndex = 69;
        this.startDateEdit.EditValueChanged += new EventHandler(this.OnStartDateChanged);
        // 
        // endDateEdit
        // 
        this.endDateEdit.EditValue = null;
        this.endDateEdit.Location = new Point(611, 38);
        this.endDateEdit.Name = StringTable.GetString2(-1716754649);
        this.endDateEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.endDateEdit.Properties.Appearance.Options.UseFont = true;
        this.endDateEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.endDateEdit.Properties.ValidateOnEnterKey = true;
        this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
        this.endDateEdit.Size = new Size(118, 20);
        this.endDateEdit.TabIndex = 72;
        this.endDateEdit.EditValueChanged += new EventHandler(this.OnEndDateChanged);
        // 
        // dateSeparatorLabel
        // 
        this.dateSeparatorLabel.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.dateSeparatorLabel.Location = new Point(581, 38);
        this.dateSeparatorLabel.Name = StringTable.GetString2(-1716749247);
        this.dateSeparatorLabel.Size = new Size(26, 18);
        this.dateSeparatorLabel.TabIndex = 71;
        this.dateSeparatorLabel.Text = StringTable.GetString2(-1716754595);
        this.dateSeparatorLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // dateLabel
        // 
        this.dateLabel.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.dateLabel.Location = new Point(329, 38);
        this.dateLabel.Name = StringTable.GetString2(-1716750126);
        this.dateLabel.Size = new Size(121, 18);
        this.dateLabel.TabIndex = 70;
        this.dateLabel.Text = StringTable.GetString2(-1716754566);
        this.dateLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // groupCombo
        // 
        this.groupCombo.Location = new Point(154, 222);
        this.groupCombo.Name = StringTable.GetString2(-1716739680);
        this.groupCombo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.groupCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.groupCombo.Size = new Size(84, 20);
        this.groupCombo.TabIndex = 17;
        this.groupCombo.SelectedIndexChanged += new EventHandler(this.OnGroupChanged);
        // 
        // groupLabel
        // 
        this.groupLabel.Location = new Point(24, 222);
        this.groupLabel.Name = StringTable.GetString2(-1716739694);
        this.groupLabel.Size = new Size(133, 18);
        this.groupLabel.TabIndex = 16;
        this.groupLabel.Text = StringTable.GetString2(-1716739712);
        this.groupLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // scopeLabel
        // 
        this.scopeLabel.Location = new Point(12, 37);
        this.scopeLabel.Name = StringTable.GetString2(-1716750198);
        this.scopeLabel.Size = new Size(96, 18);
        this.scopeLabel.TabIndex = 4;
        this.scopeLabel.Text = StringTable.GetString2(-1716558257);
        this.scopeLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // scopeCombo
        // 
        this.scopeCombo.Location = new Point(114, 37);
        this.scopeCombo.Name = StringTable.GetString2(-1716762426);
        this.scopeCombo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.scopeCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.scopeCombo.Properties.ValidateOnEnterKey = true;
        this.scopeCombo.Size = new Size(150, 20);
        this.scopeCombo.TabIndex = 5;
        this.scopeCombo.SelectedIndexChanged += new EventHandler(this.OnScopeChanged);
        // 
        // daysSuffixLabel
        // 
        this.daysSuffixLabel.Location = new Point(204, 199);
        this.daysSuffixLabel.Name = StringTable.GetString2(-1716750243);
        this.daysSuffixLabel.Size = new Size(133, 18);
        this.daysSuffixLabel.TabIndex = 8;
        this.daysSuffixLabel.Text = StringTable.GetString2(-1716739743);
        this.daysSuffixLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // daysCombo
        // 
        this.daysCombo.Location = new Point(154, 199);
        this.daysCombo.Name = StringTable.GetString2(-1716739747);
        this.daysCombo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.daysCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.daysCombo.Size = new Size(44, 20);
        this.daysCombo.TabIndex = 7;
        this.daysCombo.SelectedIndexChanged += new EventHandler(this.OnDaysChanged);
        this.daysCombo.KeyDown += new KeyEventHandler(this.OnDaysKeyDown);
        // 
        // daysLabel
        // 
        this.daysLabel.Location = new Point(21, 199);
        this.daysLabel.Name = StringTable.GetString2(-1716750211);
        this.daysLabel.Size = new Size(136, 18);
        this.daysLabel.TabIndex = 6;
        this.daysLabel.Text = StringTable.GetString2(-1716739775);
        this.daysLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // sortDownButton
        // 
        this.sortDownButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739805))));
        this.sortDownButton.ImageLocation = ImageLocation.MiddleCenter;
        this.sortDownButton.Location = new Point(295, 60);
        this.sortDownButton.Name = StringTable.GetString2(-1716739812);
        this.sortDownButton.Size = new Size(27, 25);
        this.sortDownButton.TabIndex = 12;
        this.sortDownButton.CheckedChanged += new EventHandler(this.OnSortDownCheckedChanged);
        // 
        // sortUpButton
        // 
        this.sortUpButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739829))));
        this.sortUpButton.ImageLocation = ImageLocation.MiddleCenter;
        this.sortUpButton.Location = new Point(268, 60);
        this.sortUpButton.Name = StringTable.GetString2(-1716739867);
        this.sortUpButton.Size = new Size(27, 25);
        this.sortUpButton.TabIndex = 11;
        this.sortUpButton.CheckedChanged += new EventHandler(this.OnSortUpCheckedChanged);
        // 
        // sortCombo
        // 
        this.sortCombo.Location = new Point(114, 62);
        this.sortCombo.Name = StringTable.GetString2(-1716739883);
        this.sortCombo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.sortCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.sortCombo.Size = new Size(150, 20);
        this.sortCombo.TabIndex = 10;
        this.sortCombo.SelectedIndexChanged += new EventHandler(this.OnSortChanged);
        this.sortCombo.Enter += new EventHandler(this.OnSortEnter);
        this.sortCombo.KeyDown += new KeyEventHandler(this.OnSortKeyDown);
        // 
        // sortLabel
        // 
        this.sortLabel.Location = new Point(12, 62);
        this.sortLabel.Name = StringTable.GetString2(-1716763804);
        this.sortLabel.Size = new Size(96, 18);
        this.sortLabel.TabIndex = 9;
        this.sortLabel.Text = StringTable.GetString2(-1716739879);
        this.sortLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // resetButton
        // 
        this.resetButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739917))));
        this.resetButton.ImageLocation = ImageLocation.MiddleCenter;
        this.resetButton.Location = new Point(693, 10);
        this.resetButton.Name = StringTable.GetString2(-1716739924);
        this.resetButton.Size = new Size(42, 24);
        this.resetButton.TabIndex = 3;
        this.resetButton.Click += new EventHandler(this.OnResetClick);
        // 
        // searchButton
        // 
        this.searchButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739941))));
        this.searchButton.ImageLocation = ImageLocation.MiddleCenter;
        this.searchButton.Location = new Point(648, 10);
        this.searchButton.Name = StringTable.GetString2(-1716739977);
        this.searchButton.Size = new Size(42, 24);
        this.searchButton.TabIndex = 2;
        this.searchButton.Click += new EventHandler(this.OnSearchClick);
        // 
        // totalLabel
        // 
        this.totalLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.totalLabel.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.totalLabel.Location = new Point(560, 69);
        this.totalLabel.Name = StringTable.GetString2(-1716739975);
        this.totalLabel.Size = new Size(265, 18);
        this.totalLabel.TabIndex = 13;
        this.totalLabel.Text = StringTable.GetString2(-1716738482);
        this.totalLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // searchText
        // 
        this.searchText.Location = new Point(114, 12);
        this.searchText.Name = StringTable.GetString2(-1716739987);
        this.searchText.Size = new Size(530, 20);
        this.searchText.TabIndex = 1;
        this.searchText.Enter += new EventHandler(this.OnSearchEnter);
        this.searchText.KeyDown += new KeyEventHandler(this.OnSearchKeyDown);
        // 
        // searchLabel
        // 
        this.searchLabel.Location = new Point(12, 12);
        this.searchLabel.Name = StringTable.GetString2(-1716750159);
        this.searchLabel.Size = new Size(96, 18);
        this.searchLabel.TabIndex = 0;
        this.searchLabel.Text = StringTable.GetString2(-1716740004);
        this.searchLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // pageLabel
        // 
        this.pageLabel.Location = new Point(39, 10);
        this.pageLabel.Name = StringTable.GetString2(-1716740023);
        this.pageLabel.Size = new Size(72, 18);
        this.pageLabel.TabIndex = 1;
        this.pageLabel.Text = StringTable.GetString2(-1716740039);
        this.pageLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // grid
        // 
        this.grid.Dock = DockStyle.Fill;
        this.grid.Location = new Point(0, 0);
        this.grid.MainView = this.gridView;
        this.grid.Name = StringTable.GetString2(-1716756042);
        this.grid.Size = new Size(862, 340);
        this.grid.TabIndex = 1;
        this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
        this.grid.Click += new EventHandler(this.OnGridClick);
        this.grid.DoubleClick += new EventHandler(this.OnGridDoubleClick);
        this.grid.Enter += new EventHandler(this.OnGridEnter);
        this.grid.KeyDown += new KeyEventHandler(this.OnGridKeyDown);
        // 
        // gridView
        // 
        this.gridView.GridControl = this.grid;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.DragObjectDrop += new DragObjectDropEventHandler(this.OnColumnDragDrop);
        this.gridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.OnGridPopupMenuShowing);
        this.gridView.MouseUp += new MouseEventHandler(this.OnGridMouseUp);
        // 
        // bottomPanel
        // 
        this.bottomPanel.BorderStyle = BorderStyles.NoBorder;
        this.bottomPanel.Controls.Add(this.confirmDropDown);
        this.bottomPanel.Controls.Add(this.pageLabel);
        this.bottomPanel.Controls.Add(this.editButton);
        this.bottomPanel.Controls.Add(this.rightButtonPanel);
        this.bottomPanel.Controls.Add(this.deleteButton);
        this.bottomPanel.Controls.Add(this.newButton);
        this.bottomPanel.Controls.Add(this.nextButton);
        this.bottomPanel.Controls.Add(this.prevButton);
        this.bottomPanel.Dock = DockStyle.Bottom;
        this.bottomPanel.Location = new Point(0, 340);
        this.bottomPanel.Name = StringTable.GetString2(-1716754861);
        this.bottomPanel.Size = new Size(862, 36);
        this.bottomPanel.TabIndex = 0;
        // 
        // confirmDropDown
        // 
        this.confirmDropDown.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716740055))));
        this.confirmDropDown.Location = new Point(438, 6);
        this.confirmDropDown.Name = StringTable.GetString2(-1716740090);
        this.confirmDropDown.Size = new Size(136, 24);
        this.confirmDropDown.TabIndex = 15;
        this.confirmDropDown.Text = StringTable.GetString2(-1716740087);
        this.confirmDropDown.Click += new EventHandler(this.OnConfirmDropDownClick);
        // 
        // rightButtonPanel
        // 
        this.rightButtonPanel.Controls.Add(this.selectButton);
        this.rightButtonPanel.Controls.Add(this.closeButton);
        this.rightButtonPanel.Dock = DockStyle.Right;
        this.rightButtonPanel.Location = new Point(676, 0);
        this.rightButtonPanel.Name = StringTable.GetString2(-1716762223);
        this.rightButtonPanel.Size = new Size(186, 36);
        this.rightButtonPanel.TabIndex = 5;
        // 
        // selectButton
        // 
        this.selectButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739101))));
        this.selectButton.Location = new Point(6, 6);
        this.selectButton.Name = StringTable.GetString2(-1716739106);
        this.selectButton.Size = new Size(84, 24);
        this.selectButton.TabIndex = 0;
        this.selectButton.Text = StringTable.GetString2(-1716739121);
        this.selectButton.Click += new EventHandler(this.OnSelectClick);
        // 
        // closeButton
        // 
        this.closeButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.closeButton.Location = new Point(96, 6);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new Size(84, 24);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new EventHandler(this.OnCloseClick);
        // 
        // deleteButton
        // 
        this.deleteButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716755963))));
        this.deleteButton.Location = new Point(348, 6);
        this.deleteButton.Name = StringTable.GetString2(-1716765294);
        this.deleteButton.Size = new Size(84, 24);
        this.deleteButton.TabIndex = 4;
        this.deleteButton.Text = StringTable.GetString2(-1716739149);
        this.deleteButton.Click += new EventHandler(this.OnDeleteClick);
        // 
        // newButton
        // 
        this.newButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716752963))));
        this.newButton.Location = new Point(168, 6);
        this.newButton.Name = StringTable.GetString2(-1716752983);
        this.newButton.Size = new Size(84, 24);
        this.newButton.TabIndex = 2;
        this.newButton.Text = StringTable.GetString2(-1716739162);
        this.newButton.Click += new EventHandler(this.OnNewClick);
        // 
        // nextButton
        // 
        this.nextButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739160))));
        this.nextButton.Location = new Point(114, 6);
        this.nextButton.Name = StringTable.GetString2(-1716739199);
        this.nextButton.Size = new Size(30, 23);
        this.nextButton.TabIndex = 1;
        this.nextButton.Click += new EventHandler(this.OnNextClick);
        // 
        // prevButton
        // 
        this.prevButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739216))));
        this.prevButton.Location = new Point(6, 6);
        this.prevButton.Name = StringTable.GetString2(-1716739223);
        this.prevButton.Size = new Size(30, 23);
        this.prevButton.TabIndex = 0;
        this.prevButton.Click += new EventHandler(this.OnPrevClick);
        // 
        // gridPanel
        // 
        this.gridPanel.BorderStyle = BorderStyles.NoBorder;
        this.gridPanel.Controls.Add(this.grid);
        this.gridPanel.Controls.Add(this.bottomPanel);
        this.gridPanel.Dock = DockStyle.Fill;
        this.gridPanel.Location = new Point(0, 97);
        this.gridPanel.Name = StringTable.GetString2(-1716739240);
        this.gridPanel.Size = new Size(862, 376);
        this.gridPanel.TabIndex = 1;
        // 
        // mainPanel
        // 
        this.mainPanel.BorderStyle = BorderStyles.NoBorder;
        this.mainPanel.Controls.Add(this.gridPanel);
        this.mainPanel.Controls.Add(this.filterPanel);
        this.mainPanel.Dock = DockStyle.Fill;
        this.mainPanel.Location = new Point(0, 0);
        this.mainPanel.Name = StringTable.GetString2(-1716739276);
        this.mainPanel.Size = new Size(862, 473);
        this.mainPanel.TabIndex = 0;
        // 
        // RecordBrowserForm2
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(862, 473);
        this.Controls.Add(this.mainPanel);
        this.Icon = ((Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717542319);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717542323);
        this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        this.Load += new EventHandler(this.OnFormLoad);
        this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new EventHandler(this.OnFormResize);
        ((ISupportInitialize)(this.filterPanel)).EndInit();
        this.filterPanel.ResumeLayout(false);
        ((ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.groupCombo.Properties)).EndInit();
        ((ISupportInitialize)(this.scopeCombo.Properties)).EndInit();
        ((ISupportInitialize)(this.daysCombo.Properties)).EndInit();
        ((ISupportInitialize)(this.sortCombo.Properties)).EndInit();
        ((ISupportInitialize)(this.searchText.Properties)).EndInit();
        ((ISupportInitialize)(this.grid)).EndInit();
        ((ISupportInitialize)(this.gridView)).EndInit();
        ((ISupportInitialize)(this.bottomPanel)).EndInit();
        this.bottomPanel.ResumeLayout(false);
        this.rightButtonPanel.ResumeLayout(false);
        ((ISupportInitialize)(this.gridPanel)).EndInit();
        this.gridPanel.ResumeLayout(false);
        ((ISupportInitialize)(this.mainPanel)).EndInit();
        this.mainPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
