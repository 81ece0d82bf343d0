/*
 * Lists records from a database table in a paged DevExpress grid, filtered by search text, a
 * status, a date range and an optional day window, and ordered on a chosen field in one of two
 * modes. RefreshData is the one path that builds two SQL statements from the filter controls: it
 * runs a count query to size the pages and set the paging buttons, then runs a list query for one
 * page and binds the result to the grid. Nearly every filter and paging handler ends by calling
 * RefreshData, and the loaded flag keeps it idle until OnFormLoad has built the columns and filter
 * lists. New, modify and delete each pass an access check first. Delete queues the related source
 * flag commands and row deletes into one QueryBuilder2 batch, while the posting menu runs one
 * update per selected row on the secondary table.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordListForm11 : XtraForm
{
    /// <summary>
    /// Created anew on each RefreshData for the one-page list query, and set back to null once the
    /// table is bound.
    /// </summary>
    private PostgresAccess listAccess;
    /// <summary>
    /// Created anew on each RefreshData for the count query, and set to null after the total is
    /// read.
    /// </summary>
    private PostgresAccess countAccess;
    /// <summary>
    /// Page total from the last count query, compared with pageIndex to choose which paging buttons
    /// are enabled.
    /// </summary>
    private long pageCount;
    /// <summary>
    /// Zero-based page shown. Its product with Settings2.PageSize is the row offset in the list
    /// query. The date and day handlers reset it to 0, and RefreshData resets it when it is past
    /// the last page.
    /// </summary>
    private long pageIndex;
    /// <summary>
    /// Stays false until OnFormLoad has built the grid and filter lists, so change events raised
    /// earlier, such as those from the EditValue assignments in SetupGrid, make RefreshData return
    /// at once.
    /// </summary>
    private bool loaded;
    /// <summary>
    /// Used only by AddSourceCommands to read a record's source rows before that record is deleted.
    /// </summary>
    private PostgresAccess detailAccess;
    private TransactionRepository transactionRepository;
    private LookupBinder lookupBinder;
    private PriceCalculator2 priceCalculator;
    private Bootstrapper bootstrapper;
    /// <summary>
    /// When true, the posting button is hidden and the grid's right-click menu is not shown.
    /// </summary>
    private bool readOnlyView;
    /// <summary>
    /// Right-click menu for the grid. Its commands come back through OnMenuAction.
    /// </summary>
    private MenuManager gridMenu;
    private MenuManager standardMenu;
    private IContainer components;
    private SimpleButton btnModify;
    private PanelControl pnlFilter;
    private ComboBoxEdit cboFilterField;
    private Label lblFilterField;
    private SimpleButton btnClearSearch;
    private SimpleButton btnSearch;
    private Label lblRecordCount;
    private TextEdit txtSearch;
    private Label lblSearch;
    private Label lblPaging;
    private DevExpress.XtraGrid.GridControl grid;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private PanelControl pnlButtons;
    private System.Windows.Forms.Panel pnlRightButtons;
    private SimpleButton btnExtra;
    private SimpleButton btnExit;
    private SimpleButton btnDelete;
    private SimpleButton btnNew;
    private SimpleButton btnNext;
    private SimpleButton btnPrev;
    private PanelControl pnlGrid;
    private PanelControl pnlMain;
    private CheckButton chkModeA;
    private CheckButton chkModeB;
    private ComboBoxEdit cboDays;
    private Label lblDays;
    private Label lblDaysSuffix;
    private ComboBoxEdit cboStatus;
    private Label lblStatus;
    private DateEdit dtStart;
    private DateEdit dtEnd;
    private Label lblDateTo;
    private Label lblDateFrom;
    private DropDownButton btnPosting;
    /// <summary>
    /// Table names from StringTable. mainTable is read by the count and list queries,
    /// secondaryTable is updated by posting and deleted from, and sourceTable is read for source
    /// rows and deleted from.
    /// </summary>
    private string mainTable = StringTable.GetString2(-1716535514);
    private string secondaryTable = StringTable.GetString2(-1716700613);
    private string sourceTable = StringTable.GetString2(-1716714058);
    private SqlSession sqlSession = new SqlSession();
    private DiagnosticChecker diagnosticChecker = new DiagnosticChecker(SharedState.CurrentSession);
    /// <summary>
    /// barManager owns the posting menu items, and postingMenu becomes the drop-down of btnPosting
    /// in BuildPostingMenu.
    /// </summary>
    private BarManager barManager = new BarManager();
    private PopupMenu postingMenu = new PopupMenu();

    /// <summary>
    /// InitializeComponent runs first so the controls exist. loaded is false, so no query runs
    /// before the Load event.
    /// </summary>
    public RecordListForm11()
    {
        InitializeComponent();
        loaded = false;
        detailAccess = new PostgresAccess(SharedState.CurrentSession);
        transactionRepository = new TransactionRepository();
        lookupBinder = new LookupBinder();
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// SetupGrid and BuildPostingMenu run while loaded is false, so their EditValue changes run no
    /// query. Only after loaded becomes true do control changes reach the database.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        SetupGrid();
        BuildPostingMenu();
        loaded = true;
        // Runs after loaded is true, so OnModeBChanged fires here, clears chkModeA and already
        // calls RefreshData once, before the status list is filled.
        chkModeB.Checked = true;
        // The empty entry falls to the branch of RefreshData that names both status aliases. The
        // two captions added after it are the exact strings RefreshData compares cboStatus.Text
        // with.
        cboStatus.Properties.Items.Clear();
        cboStatus.Properties.Items.Add(string.Empty);
        cboStatus.Properties.Items.Add(StringTable.GetString2(-1716757582));
        cboStatus.Properties.Items.Add(StringTable.GetString2(-1716757594));
        RefreshData();
        btnExtra.Visible = false;
        // In central mode the posting button is always hidden. Otherwise DataValidationHelpers
        // sets its visibility first, and readOnlyView can still hide it.
        if (Settings2.CurrentMode == Settings2.AppMode.Central)
        {
            btnPosting.Visible = false;
        }
        else
        {
            ApplyPostingVisibility();
            if (this.readOnlyView)
            {
                btnPosting.Visible = false;
            }
        }
        BeepPlayer.ApplyStyle(pnlButtons);
        BeepPlayer.ApplyStyle(btnNew);
        BeepPlayer.ApplyStyle(btnModify);
        BeepPlayer.ApplyStyle(btnDelete);
        BeepPlayer.ApplyStyle(btnExit);
        BeepPlayer.ApplyStyle(btnNext);
        BeepPlayer.ApplyStyle(btnPrev);
        BeepPlayer.ApplyStyle(btnExtra);
        BeepPlayer.ApplyStyle(btnPosting);
    }

    /// <summary>
    /// Builds two menu items that share one click handler. OnPostingItemClick tells them apart only
    /// by Hint, so each Hint set here must match the comparison there. Each item is added both to
    /// the popup's links and to the manager's items, and the popup is given barManager as its
    /// manager.
    /// </summary>
    private void BuildPostingMenu()
    {
        this.standardMenu = new MenuManager(this);
        this.standardMenu.BuildStandardMenu(true, true, true, false, false);
        this.barManager.Form = this;
        this.postingMenu.Manager = this.barManager;
        BarButtonItem item = new BarButtonItem();
        item.Caption = StringTable.GetString2(-1716757654);
        item.Id = 0;
        item.Hint = StringTable.GetString2(-1716777903);
        item.Glyph = iResLib.Properties.Resources.checkbox_yes;
        item.ItemClick += new ItemClickEventHandler(this.OnPostingItemClick);
        this.postingMenu.ItemLinks.Add(item);
        this.barManager.Items.Add(item);
        item = new BarButtonItem();
        item.Caption = StringTable.GetString2(-1716757705);
        item.Id = 1;
        item.Hint = StringTable.GetString2(-1716766739);
        item.Glyph = iResLib.Properties.Resources.checkbox_no;
        item.ItemClick += new ItemClickEventHandler(this.OnPostingItemClick);
        this.postingMenu.ItemLinks.Add(item);
        this.barManager.Items.Add(item);
        // Attaching the popup as DropDownControl lets OnPostingButtonClick open it with
        // ShowDropDown.
        this.btnPosting.DropDownControl = this.postingMenu;
    }

    /// <summary>
    /// Reads the id of every selected row first, because RefreshData rebinds the grid and clears
    /// the selection after each successful update. It then sends one update per id in its own
    /// batch, setting the flag column to true or false. A result of 0 reloads the grid; any other
    /// result shows that id with the error text, and the loop goes on to the next id. With no rows
    /// selected, nothing runs.
    /// </summary>
    private void OnPostingItemClick(object sender, ItemClickEventArgs e)
    {
        QueryBuilder2 query;
        int index;
        string[] ids;
        int[] rows;
        string error = string.Empty;
        rows = this.gridView.GetSelectedRows();
        ids = new string[this.gridView.GetSelectedRows().Length];
        for (index = 0; index < ids.Length; index++)
        {
            // Each selected row needs a non-null id cell, since ToString is called on its value.
            ids[index] = this.gridView.GetRowCellValue(rows[index], StringTable.GetString2(-1716773040)).ToString();
        }
        for (index = 0; index < ids.Length; index++)
        {
            query = new QueryBuilder2();
            query.BeginStatement(QueryBuilder2.QueryMode.Update, secondaryTable);
            // The clicked item is identified by its Hint text. These comparisons must stay in step
            // with the hints set in BuildPostingMenu. An item matching neither hint gets no
            // AddValue.
            if (e.Item.Hint == StringTable.GetString2(-1716777903))
            {
                query.AddValue(StringTable.GetString2(-1716757742), true);
            }
            else if (e.Item.Hint == StringTable.GetString2(-1716766739))
            {
                query.AddValue(StringTable.GetString2(-1716757742), false);
            }
            // Limits the update to the one row whose id column matches, using the same operator
            // string that DeleteRecord uses.
            query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), ids[index], string.Empty);
            query.AddToBatch();
            // A result of 0 is read as success. Any other value leaves error holding the text
            // shown for this id.
            int result = query.ExecuteBatch(out error);
            query = null;
            if (result == 0)
            {
                this.RefreshData();
            }
            else
            {
                MessageBox.Show(ids[index] + Environment.NewLine + error, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    private void ApplyPostingVisibility()
    {
        DataValidationHelpers.SetDropDownVisibility(this.btnPosting);
    }

    /// <summary>
    /// Maps a caption from cboFilterField to the column name that RefreshData appends to the list
    /// query. Captions must match exactly; an empty or unlisted caption gets the id column, the
    /// same column the first branch returns.
    /// </summary>
    private string GetFilterColumn(string caption)
    {
        string column = string.Empty;
        if (caption == StringTable.GetString2(-1716756053))
        {
            column = StringTable.GetString2(-1716773040);
        }
        else if (caption == StringTable.GetString2(-1716756087))
        {
            column = StringTable.GetString2(-1716777468);
        }
        else if (caption == StringTable.GetString2(-1717054264))
        {
            column = StringTable.GetString2(-1716707029);
        }
        else if (caption == StringTable.GetString2(-1716776758))
        {
            column = StringTable.GetString2(-1716733415);
        }
        else if (caption == StringTable.GetString2(-1716753098))
        {
            column = StringTable.GetString2(-1716777607);
        }
        else if (caption == StringTable.GetString2(-1716756119))
        {
            column = StringTable.GetString2(-1717054455);
        }
        else if (caption == StringTable.GetString2(-1716738430))
        {
            column = StringTable.GetString2(-1716984828);
        }
        else
        {
            column = StringTable.GetString2(-1716773040);
        }
        return column;
    }

    /// <summary>
    /// Builds the grid's right-click menu, its columns and the filter lists, and sets default
    /// filter values. It runs while loaded is false, so the EditValue assignments here fire change
    /// handlers whose RefreshData calls return at once.
    /// </summary>
    private void SetupGrid()
    {
        this.gridMenu = new MenuManager(this);
        this.gridMenu.SetPopupOptions(true, true);
        this.gridMenu.BuildStandardMenu(true, true, true, false, false);
        this.gridMenu.AddActionHandler(new MenuManager.MenuActionHandler(this.OnMenuAction));
        // Each column is bound to a field of the query result. Several captions here also appear
        // in cboFilterField and GetFilterColumn, which tie a visible caption to its field.
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 120, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 120, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1717046994), StringTable.GetString2(-1716984757), StringTable.GetString2(-1716984757), 70, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716757858), StringTable.GetString2(-1716707029), StringTable.GetString2(-1716707029), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716776758), StringTable.GetString2(-1716733415), StringTable.GetString2(-1716733415), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716753098), StringTable.GetString2(-1716777607), StringTable.GetString2(-1716777607), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1717047011), StringTable.GetString2(-1717047032), StringTable.GetString2(-1717047032), 100, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 150, false, string.Empty, true, 1);
        // The format string of this column is built by appending Settings2.DecimalPlaces, so its
        // shown precision follows that setting.
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716738430), StringTable.GetString2(-1716984828), StringTable.GetString2(-1716984828), 130, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716757873), StringTable.GetString2(-1716757889), StringTable.GetString2(-1716757889), 80, false, StringTable.GetString2(-1716767579), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716757917), StringTable.GetString2(-1716757933), StringTable.GetString2(-1716757933), 80, false, StringTable.GetString2(-1716767579), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716757945), StringTable.GetString2(-1716760453), StringTable.GetString2(-1716760453), 80, false, StringTable.GetString2(-1716767579), true, 1);
        // Bound to the text column that RefreshData adds to the table after loading, not to a
        // column returned by the query.
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716757965), StringTable.GetString2(-1716757960), StringTable.GetString2(-1716757960), 80, false, string.Empty, true, 1);
        this.cboFilterField.Properties.Items.Add(StringTable.GetString2(-1716756053));
        this.cboFilterField.Properties.Items.Add(StringTable.GetString2(-1716756087));
        this.cboFilterField.Properties.Items.Add(StringTable.GetString2(-1716757798));
        this.cboFilterField.Properties.Items.Add(StringTable.GetString2(-1716776758));
        this.cboFilterField.Properties.Items.Add(StringTable.GetString2(-1716753098));
        this.cboFilterField.Properties.Items.Add(StringTable.GetString2(-1716756119));
        // Default field choice. GetFilterColumn maps this caption to its own column.
        this.cboFilterField.EditValue = StringTable.GetString2(-1716756087);
        // The day window starts empty, which RefreshData treats as no day condition. Its three
        // controls are hidden, so the date range is what normally limits the list.
        this.cboDays.Properties.Items.Add(string.Empty);
        this.cboDays.Properties.Items.Add(StringTable.GetString2(-1716766763));
        this.cboDays.Properties.Items.Add(StringTable.GetString2(-1716766731));
        this.cboDays.Properties.Items.Add(StringTable.GetString2(-1716757986));
        this.cboDays.Properties.Items.Add(StringTable.GetString2(-1716758011));
        this.cboDays.Properties.Items.Add(StringTable.GetString2(-1716758004));
        this.cboDays.EditValue = string.Empty;
        this.lblDays.Visible = false;
        this.cboDays.Visible = false;
        this.lblDaysSuffix.Visible = false;
        // The default range is the current calendar month, from day 1 at midnight to one second
        // before the first of the next month. For a 30-day month the range ends on day 30 at
        // 23:59:59.
        DateTime startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddSeconds(-1.0);
        this.dtStart.EditValue = startDate;
        this.dtEnd.EditValue = endDate;
    }

    /// <summary>
    /// Shows gridMenu on a right-click. OnGridPopupMenuShowing suppresses the grid's built-in menu,
    /// so this is the only context menu. In read-only view no menu appears.
    /// </summary>
    private void OnGridMouseUp(object sender, MouseEventArgs e)
    {
        if (this.readOnlyView)
            return;
        if (e.Button == MouseButtons.Right)
        {
            this.gridMenu.ShowGridMenu(this.grid, e.Location, Control.MousePosition);
        }
    }

    /// <summary>
    /// Routes menu commands to the button handlers by comparing the action's text with three fixed
    /// strings. It passes null sender and args, which those handlers never read. Any other action
    /// is ignored.
    /// </summary>
    private void OnMenuAction(object sender, object action)
    {
        if (action.ToString().Equals(StringTable.GetString2(-1716756260)))
        {
            this.OnNewClick(null, null);
        }
        else if (action.ToString().Equals(StringTable.GetString2(-1716756286)))
        {
            this.OnModifyClick(null, null);
        }
        else if (action.ToString().Equals(StringTable.GetString2(-1716756297)))
        {
            this.OnDeleteClick(null, null);
        }
    }

    /// <summary>
    /// Builds two queries on mainTable that share one filter and one parameter set. Both start from
    /// a fixed prefix and take an optional day condition, then the date range and a status
    /// condition. The count query sets pageCount, clamps pageIndex, and updates the paging buttons
    /// and labels. The list query then adds the chosen field, the page size and the offset, and its
    /// result is bound to the grid.
    /// </summary>
    public void RefreshData()
    {
        if (!this.loaded)
        {
            return;
        }
        string condition;
        string listSql = string.Empty;
        DataTable table;
        long pages;
        string countSql = string.Empty;
        condition = string.Empty;
        long total;
        int days;
        DateTime since = DateTime.Now;
        days = 0;
        total = 0L;
        pages = 0L;
        DateTime endDate = this.dtEnd.DateTime;
        this.countAccess = new PostgresAccess(SharedState.CurrentSession);
        this.listAccess = new PostgresAccess(SharedState.CurrentSession);
        listSql = StringTable.GetString2(-1717053483) + this.mainTable + StringTable.GetString2(-1717070372);
        countSql = StringTable.GetString2(-1717053722) + this.mainTable + StringTable.GetString2(-1717070372);
        // An empty day choice adds no condition and leaves days at 0. Any other entry must convert
        // to an integer, which is subtracted from now; for example, 7 gives the moment seven days
        // ago.
        if (!this.cboDays.EditValue.ToString().Equals(string.Empty))
        {
            condition = StringTable.GetString2(-1716738109);
            days = Convert.ToInt32(this.cboDays.EditValue);
            since = since.AddDays((double)(days * -1));
            listSql += condition;
            countSql += condition;
        }
        // The date range and status fragments are always appended. Each named status limits rows
        // to one alias; any other text, including the empty entry, uses the fragment that takes
        // both aliases.
        condition = StringTable.GetString2(-1717053914);
        condition += StringTable.GetString2(-1716738301);
        if (this.cboStatus.Text.Equals(StringTable.GetString2(-1716757582)))
        {
            condition = condition + StringTable.GetString2(-1717055121) + LocaleAliasTable.AliasGroup11Primary + StringTable.GetString2(-1716738809);
        }
        else if (this.cboStatus.Text.Equals(StringTable.GetString2(-1716757594)))
        {
            condition = condition + StringTable.GetString2(-1717055121) + LocaleAliasTable.AliasGroup11Secondary + StringTable.GetString2(-1716738809);
        }
        else
        {
            condition = condition + StringTable.GetString2(-1717055177) + LocaleAliasTable.AliasGroup11Primary + StringTable.GetString2(-1716739072) + LocaleAliasTable.AliasGroup11Secondary + StringTable.GetString2(-1716738060);
        }
        listSql += condition;
        countSql += condition;
        // The search text is wrapped on both sides with one fixed string and bound to seven
        // placeholders as a parameter, rather than joined into the SQL.
        string searchPattern = StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338);
        this.countAccess.Prepare(countSql);
        this.countAccess.AddParameter(StringTable.GetString2(-1716759929), searchPattern);
        this.countAccess.AddParameter(StringTable.GetString2(-1716738380), searchPattern);
        this.countAccess.AddParameter(StringTable.GetString2(-1716738397), searchPattern);
        this.countAccess.AddParameter(StringTable.GetString2(-1716577495), searchPattern);
        this.countAccess.AddParameter(StringTable.GetString2(-1716577511), searchPattern);
        this.countAccess.AddParameter(StringTable.GetString2(-1717046711), searchPattern);
        this.countAccess.AddParameter(StringTable.GetString2(-1717046727), searchPattern);
        // The start bound is passed as the editor's EditValue, while the end bound is
        // dtEnd.DateTime, read earlier in this method.
        this.countAccess.AddParameter(StringTable.GetString2(-1716755217), this.dtStart.EditValue);
        this.countAccess.AddParameter(StringTable.GetString2(-1716774203), endDate);
        // The since parameter is added only when days is above 0, matching the day condition
        // appended earlier.
        if (days > 0)
        {
            this.countAccess.AddParameter(StringTable.GetString2(-1716738409), since);
        }
        table = null;
        // Fill returning above 0 is treated as failure. The method then returns with the grid,
        // labels and buttons as they were.
        if (this.countAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        // With an empty count table, total stays 0 and the list shows no pages.
        if (table.Rows.Count > 0)
        {
            total = Convert.ToInt64(table.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        this.countAccess = null;
        // Rounds the page count up; Settings2.PageSize must not be 0. With a page size of 50, 120
        // rows give 2 plus 1, so 3 pages; 100 rows give exactly 2; 0 rows give 0.
        if (total % Settings2.PageSize == 0L)
        {
            pages = total / Settings2.PageSize;
        }
        else
        {
            pages = total / Settings2.PageSize + 1L;
        }
        this.pageCount = pages;
        // An index past the end goes back to the first page. For example, index 4 after the count
        // drops to 3 pages becomes 0.
        if (this.pageIndex + 1L > pages)
        {
            this.pageIndex = 0L;
        }
        // With 0 or 1 pages both buttons are off. On the first page only Next is on, on the last
        // page only Prev, and otherwise both.
        if (pages == 1L || pages == 0L)
        {
            this.btnPrev.Enabled = false;
            this.btnNext.Enabled = false;
        }
        else if (this.pageIndex + 1L == 1L)
        {
            this.btnPrev.Enabled = false;
            this.btnNext.Enabled = true;
        }
        else if (this.pageIndex + 1L == this.pageCount)
        {
            this.btnPrev.Enabled = true;
            this.btnNext.Enabled = false;
        }
        else
        {
            this.btnPrev.Enabled = true;
            this.btnNext.Enabled = true;
        }
        if (pages == 0L)
        {
            this.lblPaging.Text = StringTable.GetString2(-1716780676);
        }
        else
        {
            // Shows the one-based page and the page total. For example, pageIndex 1 of 3 pages
            // shows 2 and 3 between fixed fragments.
            this.lblPaging.Text = StringTable.GetString2(-1716738442) + (this.pageIndex + 1L).ToString() + StringTable.GetString2(-1716738437) + pages.ToString();
        }
        if (total > 0L)
        {
            this.lblRecordCount.Text = StringTable.GetString2(-1716738463) + total.ToString() + StringTable.GetString2(-1716771655);
        }
        else
        {
            this.lblRecordCount.Text = StringTable.GetString2(-1716738482);
        }
        // The mode handlers keep the two buttons opposite, and this if/else picks one of two
        // closing fragments to follow the chosen column.
        if (this.chkModeA.Checked)
        {
            listSql = listSql + StringTable.GetString2(-1716738519) + this.GetFilterColumn(this.cboFilterField.Text) + StringTable.GetString2(-1716738536);
        }
        else
        {
            listSql = listSql + StringTable.GetString2(-1716738519) + this.GetFilterColumn(this.cboFilterField.Text) + StringTable.GetString2(-1716738548);
        }
        // The size and offset are joined into the SQL as numbers. With PageSize 50 and pageIndex 2
        // they are 50 and 100, so the third block of 50 rows is fetched.
        listSql = listSql + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (this.pageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);
        this.listAccess.Prepare(listSql);
        this.listAccess.AddParameter(StringTable.GetString2(-1716759929), searchPattern);
        this.listAccess.AddParameter(StringTable.GetString2(-1716738380), searchPattern);
        this.listAccess.AddParameter(StringTable.GetString2(-1716738397), searchPattern);
        this.listAccess.AddParameter(StringTable.GetString2(-1716577495), searchPattern);
        this.listAccess.AddParameter(StringTable.GetString2(-1716577511), searchPattern);
        this.listAccess.AddParameter(StringTable.GetString2(-1717046711), searchPattern);
        this.listAccess.AddParameter(StringTable.GetString2(-1717046727), searchPattern);
        this.listAccess.AddParameter(StringTable.GetString2(-1716755217), this.dtStart.EditValue);
        this.listAccess.AddParameter(StringTable.GetString2(-1716774203), endDate);
        if (days > 0)
        {
            this.listAccess.AddParameter(StringTable.GetString2(-1716738409), since);
        }
        table = null;
        // A failed list read returns here after the record count label and paging buttons have
        // already been updated from the count.
        if (this.listAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        // Rows whose status equals the secondary alias get the second status caption, and all
        // others get the first. These are the same captions offered in cboStatus.
        table.Columns.Add(StringTable.GetString2(-1716757960), typeof(string));
        foreach (DataRow row in table.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]).Equals(LocaleAliasTable.AliasGroup11Secondary))
            {
                row[StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757594);
            }
            else
            {
                row[StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757582);
            }
        }
        // Remembers the first selected row handle. An empty selection throws on index 0, the
        // exception is swallowed, and -1 is kept.
        int selectedRow = -1;
        try
        {
            selectedRow = this.gridView.GetSelectedRows()[0];
        }
        catch (Exception)
        {
        }
        // Row multi-select lets the posting and delete actions work on several rows at once.
        this.gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        this.gridView.OptionsSelection.MultiSelect = true;
        this.grid.DataSource = table;
        this.listAccess = null;
        // Selects the same row handle again after rebinding. This goes by position, so after a
        // reload it can point to a different record.
        this.gridView.ClearSelection();
        this.gridView.SelectRow(selectedRow);
    }

    /// <summary>
    /// Stretches the search box to the form width less 120 pixels and places the two search buttons
    /// after it with 5-pixel gaps. For example, a width of 863 and a left edge of 114 give a box
    /// 629 wide. Layout errors are swallowed.
    /// </summary>
    private void OnFormResize(object sender, EventArgs e)
    {
        try
        {
            this.txtSearch.Width = base.Width - this.txtSearch.Left - 120;
            this.btnSearch.Left = this.txtSearch.Left + this.txtSearch.Width + 5;
            this.btnClearSearch.Left = this.btnSearch.Left + this.btnSearch.Width + 5;
        }
        catch (Exception)
        {
        }
    }

    private void OnSearchClick(object sender, EventArgs e)
    {
        this.RefreshData();
    }

    /// <summary>
    /// Moves the index before reloading. RefreshData disables Prev on the first page and Next on
    /// the last, and it resets an index that is past the end.
    /// </summary>
    private void OnPrevClick(object sender, EventArgs e)
    {
        this.pageIndex -= 1L;
        this.RefreshData();
    }

    private void OnNextClick(object sender, EventArgs e)
    {
        this.pageIndex += 1L;
        this.RefreshData();
    }

    private void OnExitClick(object sender, EventArgs e)
    {
        base.Close();
    }

    private void OnClearSearchClick(object sender, EventArgs e)
    {
        this.txtSearch.Text = string.Empty;
        this.RefreshData();
    }

    /// <summary>
    /// Reloads using the newly chosen field. Unlike the date and day handlers, it keeps pageIndex.
    /// </summary>
    private void OnFilterFieldChanged(object sender, EventArgs e)
    {
        this.RefreshData();
    }

    /// <summary>
    /// Needs insert access, and passes the reason returned by the check to the entry form. If
    /// IsFormOpen returns true, this new instance is dropped instead of shown.
    /// </summary>
    private void OnNewClick(object sender, EventArgs e)
    {
        string reason;
        if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717058654), Bootstrapper.AccessLevel.Insert, true, out reason))
            return;
        LedgerEntryForm2 form = new LedgerEntryForm2(LocaleAliasTable.AliasGroup11Primary);
        form.ApprovalReason = reason;
        if (BeepPlayer.IsFormOpen(form, base.MdiParent, false, true))
        {
            form = null;
            return;
        }
        form.MdiParent = base.MdiParent;
        form.Show();
    }

    /// <summary>
    /// The modify access check is skipped when Settings2.Flag6 is set, which leaves reason empty.
    /// The first selected row supplies the id and the status value; an empty selection or a null
    /// cell lands in the catch and shows a message. IsFormOpen also receives the id, so it can
    /// match a form already open for that record.
    /// </summary>
    private void OnModifyClick(object sender, EventArgs e)
    {
        LedgerEntryForm2 form;
        int rowHandle;
        string recordId, status;
        string reason = string.Empty;
        if (!Settings2.Flag6 && !this.bootstrapper.HasAccess(StringTable.GetString2(-1717058654), Bootstrapper.AccessLevel.Modify, true, out reason))
            return;
        rowHandle = -1;
        recordId = string.Empty;
        status = string.Empty;
        try
        {
            rowHandle = this.gridView.GetSelectedRows()[0];
            recordId = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
            status = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        form = new LedgerEntryForm2(recordId, status);
        form.ApprovalReason = reason;
        if (BeepPlayer.IsFormOpen(form, base.MdiParent, false, true, recordId))
        {
            form = null;
            return;
        }
        form.MdiParent = base.MdiParent;
        form.Show();
    }

    /// <summary>
    /// Needs delete access and asks for one confirmation covering the whole selection. It then
    /// calls DeleteRecord for each selected row, passing the row's id and status value, and reloads
    /// the grid once at the end.
    /// </summary>
    private void OnDeleteClick(object sender, EventArgs e)
    {
        string recordId;
        int count;
        string lockKey, reason;
        if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717058654), Bootstrapper.AccessLevel.Delete, true, out reason))
            return;
        recordId = string.Empty;
        lockKey = string.Empty;
        count = 0;
        if (this.gridView.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1717055203), recordId), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }
        foreach (int rowHandle in this.gridView.GetSelectedRows())
        {
            count++;
            recordId = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
            // The status column value becomes the key that DeleteRecord uses for its lock check,
            // its audit entry and its lock update.
            lockKey = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
            this.DeleteRecord(true, recordId, lockKey, reason);
        }
        if (count == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        this.RefreshData();
    }

    /// <summary>
    /// Stops if the session reports the record as locked. Otherwise it queues the lookupBinder
    /// commands, one flag command per source row, and deletes by record id from sourceTable and
    /// then secondaryTable. Progress moves through 0, 30, 60 and 100 while queuing, and the whole
    /// batch runs only at ExecuteBatch. A result of 0 writes a warning-level audit entry with the
    /// user, machine, scope and access reason; any other result shows the error with the id.
    /// </summary>
    private void DeleteRecord(bool confirmed, string recordId, string lockKey, string reason)
    {
        string key = lockKey;
        SessionState session = new SessionState(SharedState.CurrentSession);
        if (session.CheckLock(this, key, BeepPlayer.EditMode.Delete, recordId) == SessionState.SessionMode.Locked)
        {
            return;
        }
        BeepPlayer.SetProgress(0);
        string error = string.Empty;
        QueryBuilder2 query = new QueryBuilder2();
        // Lookup deletes and source flag commands are queued first. The source and secondary table
        // deletes follow in the same batch, which runs once at the ExecuteBatch call.
        this.lookupBinder.WriteSimpleAuditRecord(recordId, ref query);
        this.AddSourceCommands(recordId, ref query);
        BeepPlayer.SetProgress(30);
        query.BeginStatement(QueryBuilder2.QueryMode.Delete, this.sourceTable);
        query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), recordId, string.Empty);
        query.AddToBatch();
        BeepPlayer.SetProgress(60);
        query.BeginStatement(QueryBuilder2.QueryMode.Delete, this.secondaryTable);
        query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), recordId, string.Empty);
        query.AddToBatch();
        BeepPlayer.SetProgress(100);
        int result = query.ExecuteBatch(out error);
        query = null;
        if (result == 0)
        {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Delete, key, StringTable.GetString2(-1717054131), string.Empty, recordId, EmptyMarker.AuditSeverity.Warning, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, reason);
            // The lock is updated only in central mode. Outside it, a successful delete ends after
            // the audit entry.
            if (Settings2.CurrentMode == Settings2.AppMode.Central)
            {
                session.UpdateLock(lockKey, BeepPlayer.EditMode.Delete, recordId, string.Empty);
                return;
            }
        }
        else
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), recordId), error);
        }
    }

    /// <summary>
    /// Reads the record's rows from sourceTable and appends one flag command per row to the
    /// caller's batch, passing false; nothing runs here. If the read fails or gives no table, it
    /// adds nothing, and DeleteRecord still goes on to queue the deletes.
    /// </summary>
    private void AddSourceCommands(string recordId, ref QueryBuilder2 query)
    {
        DataTable table;
        string sql = string.Empty;
        string deviceId = string.Empty;
        string sourceId = string.Empty;
        string siteId = string.Empty;
        table = null;
        sql = StringTable.GetString2(-1716767843) + this.sourceTable + StringTable.GetString2(-1716734673);
        this.detailAccess.Prepare(sql);
        this.detailAccess.AddParameter(StringTable.GetString2(-1716759929), recordId);
        table = null;
        if (this.detailAccess.Fill(this.sourceTable, ref table, true) > 0)
        {
            return;
        }
        if (table == null)
            return;
        foreach (DataRow row in table.Rows)
        {
            deviceId = BeepPlayer.ToText(row[StringTable.GetString2(-1717164493)]);
            sourceId = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
            siteId = BeepPlayer.ToText(row[StringTable.GetString2(-1716760423)]);
            this.transactionRepository.BuildFlagCommand(deviceId, sourceId, siteId, false, ref query);
        }
    }

    /// <summary>
    /// The two mode buttons work as a pair, and each handler sets the other to the opposite state.
    /// Setting the other button runs its handler, which sets this one to the state it already has,
    /// so the exchange stops there. As a result, RefreshData runs twice for one click.
    /// </summary>
    private void OnModeAChanged(object sender, EventArgs e)
    {
        if (this.chkModeA.Checked)
        {
            this.chkModeB.Checked = false;
        }
        else
        {
            this.chkModeB.Checked = true;
        }
        this.RefreshData();
    }

    private void OnModeBChanged(object sender, EventArgs e)
    {
        if (this.chkModeB.Checked)
        {
            this.chkModeA.Checked = false;
        }
        else
        {
            this.chkModeA.Checked = true;
        }
        this.RefreshData();
    }

    private void OnSearchKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            this.RefreshData();
        }
    }

    /// <summary>
    /// A new day window starts again from the first page before reloading.
    /// </summary>
    private void OnDaysChanged(object sender, EventArgs e)
    {
        this.pageIndex = 0L;
        this.RefreshData();
    }

    private void OnFilterFieldKeyDown(object sender, KeyEventArgs e)
    {
    }

    private void OnDaysKeyDown(object sender, KeyEventArgs e)
    {
    }

    /// <summary>
    /// Ctrl with a key is passed to BeepPlayer.MoveFocus, with cboDays and btnNew as the targets.
    /// </summary>
    private void OnGridKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, this.cboDays, this.btnNew);
        }
    }

    private void OnGridEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    /// <summary>
    /// Maps function keys to the same actions as the buttons, each only while its button is
    /// enabled: F9 new, F11 modify and F12 delete. F5 focuses the search box, F6 focuses the grid,
    /// and Ctrl+End closes the form. handled is set to true for every key.
    /// </summary>
    private void HandleShortcut(Keys key, bool control, ref bool handled)
    {
        handled = true;
        switch (key)
        {
            case Keys.F9:
                if (this.btnNew.Enabled)
                {
                    this.OnNewClick(null, null);
                }
                break;
            case Keys.F11:
                if (this.btnModify.Enabled)
                {
                    this.OnModifyClick(null, null);
                }
                break;
            case Keys.F12:
                if (this.btnDelete.Enabled)
                {
                    this.OnDeleteClick(null, null);
                }
                break;
            case Keys.F5:
                this.txtSearch.Focus();
                break;
            case Keys.F6:
                {
                    // Selecting the focused row makes it part of GetSelectedRows, which is what
                    // modify and delete read.
                    this.grid.Focus();
                    int rowIndex = this.gridView.FocusedRowHandle;
                    this.gridView.SelectRow(rowIndex);
                    this.gridView.FocusedRowHandle = rowIndex;
                    break;
                }
            case Keys.End:
                if (control)
                {
                    this.OnExitClick(null, null);
                }
                break;
        }
    }

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so the form receives keys before the focused
    /// control, and the shortcuts work from any field.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        bool handled = true;
        this.HandleShortcut(e.KeyCode, e.Control, ref handled);
        if (!handled)
        {
            e.Handled = handled;
        }
    }

    private void OnSearchEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    private void OnFilterFieldEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// Blocks the grid's built-in menu so that only gridMenu, shown from OnGridMouseUp, appears.
    /// </summary>
    private void OnGridPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Keeps pageIndex, relying on RefreshData to reset it when the new count has fewer pages.
    /// </summary>
    private void OnStatusChanged(object sender, EventArgs e)
    {
        this.RefreshData();
    }

    /// <summary>
    /// Both date handlers go back to the first page before reloading. While SetupGrid sets the
    /// defaults, loaded is false, so only pageIndex changes.
    /// </summary>
    private void OnStartDateChanged(object sender, EventArgs e)
    {
        this.pageIndex = 0L;
        this.RefreshData();
    }

    private void OnEndDateChanged(object sender, EventArgs e)
    {
        this.pageIndex = 0L;
        this.RefreshData();
    }

    /// <summary>
    /// Opens the posting menu that BuildPostingMenu attached as the button's drop-down.
    /// </summary>
    private void OnPostingButtonClick(object sender, EventArgs e)
    {
        this.btnPosting.ShowDropDown();
    }

    /// <summary>
    /// Disposes the designer container when there is one, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls, lays them out and wires every event handler of this form. Filter
    /// editors sit in pnlFilter docked at the top, and pnlGrid fills the rest with the grid above
    /// pnlButtons docked at the bottom. Each BeginInit and SuspendLayout at the start is matched by
    /// an EndInit or ResumeLayout at the end, so the property changes apply together.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordListForm11));
        this.btnModify = new SimpleButton();
        this.pnlFilter = new PanelControl();
        this.dtStart = new DateEdit();
        this.dtEnd = new DateEdit();
        this.cboStatus = new ComboBoxEdit();
        this.lblDateTo = new Label();
        this.lblStatus = new Label();
        this.lblDateFrom = new Label();
        this.lblDaysSuffix = new Label();
        this.cboDays = new ComboBoxEdit();
        this.lblDays = new Label();
        this.chkModeB = new CheckButton();
        this.chkModeA = new CheckButton();
        this.cboFilterField = new ComboBoxEdit();
        this.lblFilterField = new Label();
        this.btnClearSearch = new SimpleButton();
        this.btnSearch = new SimpleButton();
        this.lblRecordCount = new Label();
        this.txtSearch = new TextEdit();
        this.lblSearch = new Label();
        this.lblPaging = new Label();
        this.grid = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.pnlButtons = new PanelControl();
        this.btnPosting = new DropDownButton();
        this.pnlRightButtons = new System.Windows.Forms.Panel();
        this.btnExtra = new SimpleButton();
        this.btnExit = new SimpleButton();
        this.btnDelete = new SimpleButton();
        this.btnNew = new SimpleButton();
        this.btnNext = new SimpleButton();
        this.btnPrev = new SimpleButton();
        this.pnlGrid = new PanelControl();
        this.pnlMain = new PanelControl();
        ((ISupportInitialize)(this.pnlFilter)).BeginInit();
        this.pnlFilter.SuspendLayout();
        ((ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(this.dtStart.Properties)).BeginInit();
        ((ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
        ((ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
        ((ISupportInitialize)(this.cboDays.Properties)).BeginInit();
        ((ISupportInitialize)(this.cboFilterField.Properties)).BeginInit();
        ((ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
        ((ISupportInitialize)(this.grid)).BeginInit();
        ((ISupportInitialize)(this.gridView)).BeginInit();
        ((ISupportInitialize)(this.pnlButtons)).BeginInit();
        this.pnlButtons.SuspendLayout();
        this.pnlRightButtons.SuspendLayout();
        ((ISupportInitialize)(this.pnlGrid)).BeginInit();
        this.pnlGrid.SuspendLayout();
        ((ISupportInitialize)(this.pnlMain)).BeginInit();
        this.pnlMain.SuspendLayout();
        base.SuspendLayout();
        this.btnModify.Image = (Image)resources.GetObject(StringTable.GetString2(-1716752913));
        this.btnModify.Location = new Point(258, 6);
        this.btnModify.Name = StringTable.GetString2(-1716752933);
        this.btnModify.Size = new Size(84, 24);
        this.btnModify.TabIndex = 3;
        this.btnModify.Text = StringTable.GetString2(-1716739652);
        this.btnModify.Click += new EventHandler(this.OnModifyClick);
        this.pnlFilter.BorderStyle = BorderStyles.NoBorder;
        this.pnlFilter.Controls.Add(this.dtStart);
        this.pnlFilter.Controls.Add(this.dtEnd);
        this.pnlFilter.Controls.Add(this.cboStatus);
        this.pnlFilter.Controls.Add(this.lblDateTo);
        this.pnlFilter.Controls.Add(this.lblStatus);
        this.pnlFilter.Controls.Add(this.lblDateFrom);
        this.pnlFilter.Controls.Add(this.lblDaysSuffix);
        this.pnlFilter.Controls.Add(this.cboDays);
        this.pnlFilter.Controls.Add(this.lblDays);
        this.pnlFilter.Controls.Add(this.chkModeB);
        this.pnlFilter.Controls.Add(this.chkModeA);
        this.pnlFilter.Controls.Add(this.cboFilterField);
        this.pnlFilter.Controls.Add(this.lblFilterField);
        this.pnlFilter.Controls.Add(this.btnClearSearch);
        this.pnlFilter.Controls.Add(this.btnSearch);
        this.pnlFilter.Controls.Add(this.lblRecordCount);
        this.pnlFilter.Controls.Add(this.txtSearch);
        this.pnlFilter.Controls.Add(this.lblSearch);
        this.pnlFilter.Dock = DockStyle.Top;
        this.pnlFilter.Location = new Point(0, 0);
        this.pnlFilter.Name = StringTable.GetString2(-1716773412);
        this.pnlFilter.Size = new Size(863, 98);
        this.pnlFilter.TabIndex = 0;
        this.dtStart.EditValue = null;
        this.dtStart.Location = new Point(458, 40);
        this.dtStart.Name = StringTable.GetString2(-1716754667);
        this.dtStart.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.dtStart.Properties.Appearance.Options.UseFont = true;
        this.dtStart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.dtStart.Properties.ValidateOnEnterKey = true;
        this.dtStart.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dtStart.Size = new Size(118, 20);
        this.dtStart.TabIndex = 69;
        this.dtStart.EditValueChanged += new EventHandler(this.OnStartDateChanged);
        this.dtEnd.EditValue = null;
        this.dtEnd.Location = new Point(612, 40);
        this.dtEnd.Name = StringTable.GetString2(-1716754649);
        this.dtEnd.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.dtEnd.Properties.Appearance.Options.UseFont = true;
        this.dtEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.dtEnd.Properties.ValidateOnEnterKey = true;
        this.dtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dtEnd.Size = new Size(118, 20);
        this.dtEnd.TabIndex = 72;
        this.dtEnd.EditValueChanged += new EventHandler(this.OnEndDateChanged);
        this.cboStatus.Location = new Point(190, 227);
        this.cboStatus.Name = StringTable.GetString2(-1716739680);
        this.cboStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboStatus.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboStatus.Size = new Size(84, 20);
        this.cboStatus.TabIndex = 27;
        this.cboStatus.SelectedIndexChanged += new EventHandler(this.OnStatusChanged);
        this.lblDateTo.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblDateTo.Location = new Point(582, 40);
        this.lblDateTo.Name = StringTable.GetString2(-1716749247);
        this.lblDateTo.Size = new Size(26, 18);
        this.lblDateTo.TabIndex = 71;
        this.lblDateTo.Text = StringTable.GetString2(-1716754595);
        this.lblDateTo.TextAlign = ContentAlignment.MiddleCenter;
        this.lblStatus.Location = new Point(60, 227);
        this.lblStatus.Name = StringTable.GetString2(-1716739694);
        this.lblStatus.Size = new Size(133, 18);
        this.lblStatus.TabIndex = 26;
        this.lblStatus.Text = StringTable.GetString2(-1716739712);
        this.lblStatus.TextAlign = ContentAlignment.MiddleRight;
        this.lblDateFrom.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblDateFrom.Location = new Point(331, 40);
        this.lblDateFrom.Name = StringTable.GetString2(-1716750126);
        this.lblDateFrom.Size = new Size(121, 18);
        this.lblDateFrom.TabIndex = 70;
        this.lblDateFrom.Text = StringTable.GetString2(-1716754566);
        this.lblDateFrom.TextAlign = ContentAlignment.MiddleRight;
        this.lblDaysSuffix.Location = new Point(237, 206);
        this.lblDaysSuffix.Name = StringTable.GetString2(-1716750243);
        this.lblDaysSuffix.Size = new Size(133, 18);
        this.lblDaysSuffix.TabIndex = 8;
        this.lblDaysSuffix.Text = StringTable.GetString2(-1716739743);
        this.lblDaysSuffix.TextAlign = ContentAlignment.MiddleLeft;
        this.cboDays.Location = new Point(187, 206);
        this.cboDays.Name = StringTable.GetString2(-1716739747);
        this.cboDays.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboDays.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboDays.Size = new Size(44, 20);
        this.cboDays.TabIndex = 7;
        this.cboDays.SelectedIndexChanged += new EventHandler(this.OnDaysChanged);
        this.cboDays.KeyDown += new KeyEventHandler(this.OnDaysKeyDown);
        this.lblDays.Location = new Point(54, 206);
        this.lblDays.Name = StringTable.GetString2(-1716750211);
        this.lblDays.Size = new Size(136, 18);
        this.lblDays.TabIndex = 6;
        this.lblDays.Text = StringTable.GetString2(-1716739775);
        this.lblDays.TextAlign = ContentAlignment.MiddleRight;
        this.chkModeB.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739805));
        this.chkModeB.ImageLocation = ImageLocation.MiddleCenter;
        this.chkModeB.Location = new Point(295, 35);
        this.chkModeB.Name = StringTable.GetString2(-1716739812);
        this.chkModeB.Size = new Size(27, 25);
        this.chkModeB.TabIndex = 12;
        this.chkModeB.CheckedChanged += new EventHandler(this.OnModeBChanged);
        this.chkModeA.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739829));
        this.chkModeA.ImageLocation = ImageLocation.MiddleCenter;
        this.chkModeA.Location = new Point(268, 35);
        this.chkModeA.Name = StringTable.GetString2(-1716739867);
        this.chkModeA.Size = new Size(27, 25);
        this.chkModeA.TabIndex = 11;
        this.chkModeA.CheckedChanged += new EventHandler(this.OnModeAChanged);
        this.cboFilterField.Location = new Point(114, 37);
        this.cboFilterField.Name = StringTable.GetString2(-1716739883);
        this.cboFilterField.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboFilterField.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboFilterField.Size = new Size(150, 20);
        this.cboFilterField.TabIndex = 10;
        this.cboFilterField.SelectedIndexChanged += new EventHandler(this.OnFilterFieldChanged);
        this.cboFilterField.Enter += new EventHandler(this.OnFilterFieldEnter);
        this.cboFilterField.KeyDown += new KeyEventHandler(this.OnFilterFieldKeyDown);
        this.lblFilterField.Location = new Point(12, 37);
        this.lblFilterField.Name = StringTable.GetString2(-1716763804);
        this.lblFilterField.Size = new Size(96, 18);
        this.lblFilterField.TabIndex = 9;
        this.lblFilterField.Text = StringTable.GetString2(-1716739879);
        this.lblFilterField.TextAlign = ContentAlignment.MiddleRight;
        this.btnClearSearch.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739917));
        this.btnClearSearch.ImageLocation = ImageLocation.MiddleCenter;
        this.btnClearSearch.Location = new Point(693, 10);
        this.btnClearSearch.Name = StringTable.GetString2(-1716739924);
        this.btnClearSearch.Size = new Size(42, 24);
        this.btnClearSearch.TabIndex = 3;
        this.btnClearSearch.Click += new EventHandler(this.OnClearSearchClick);
        this.btnSearch.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739941));
        this.btnSearch.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearch.Location = new Point(648, 10);
        this.btnSearch.Name = StringTable.GetString2(-1716739977);
        this.btnSearch.Size = new Size(42, 24);
        this.btnSearch.TabIndex = 2;
        this.btnSearch.Click += new EventHandler(this.OnSearchClick);
        this.lblRecordCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.lblRecordCount.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lblRecordCount.Location = new Point(586, 69);
        this.lblRecordCount.Name = StringTable.GetString2(-1716739975);
        this.lblRecordCount.Size = new Size(265, 18);
        this.lblRecordCount.TabIndex = 13;
        this.lblRecordCount.Text = StringTable.GetString2(-1716738482);
        this.lblRecordCount.TextAlign = ContentAlignment.MiddleRight;
        this.txtSearch.Location = new Point(114, 12);
        this.txtSearch.Name = StringTable.GetString2(-1716739987);
        this.txtSearch.Size = new Size(530, 20);
        this.txtSearch.TabIndex = 1;
        this.txtSearch.Enter += new EventHandler(this.OnSearchEnter);
        this.txtSearch.KeyDown += new KeyEventHandler(this.OnSearchKeyDown);
        this.lblSearch.Location = new Point(12, 12);
        this.lblSearch.Name = StringTable.GetString2(-1716750159);
        this.lblSearch.Size = new Size(96, 18);
        this.lblSearch.TabIndex = 0;
        this.lblSearch.Text = StringTable.GetString2(-1716740004);
        this.lblSearch.TextAlign = ContentAlignment.MiddleRight;
        this.lblPaging.Location = new Point(39, 10);
        this.lblPaging.Name = StringTable.GetString2(-1716740023);
        this.lblPaging.Size = new Size(72, 18);
        this.lblPaging.TabIndex = 1;
        this.lblPaging.Text = StringTable.GetString2(-1716740039);
        this.lblPaging.TextAlign = ContentAlignment.MiddleCenter;
        this.grid.Dock = DockStyle.Fill;
        this.grid.Location = new Point(0, 0);
        this.grid.MainView = this.gridView;
        this.grid.Name = StringTable.GetString2(-1716756042);
        this.grid.Size = new Size(863, 339);
        this.grid.TabIndex = 1;
        this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
        this.grid.Enter += new EventHandler(this.OnGridEnter);
        this.grid.KeyDown += new KeyEventHandler(this.OnGridKeyDown);
        this.gridView.GridControl = this.grid;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnGridPopupMenuShowing);
        this.gridView.MouseUp += new MouseEventHandler(this.OnGridMouseUp);
        this.pnlButtons.BorderStyle = BorderStyles.NoBorder;
        this.pnlButtons.Controls.Add(this.btnPosting);
        this.pnlButtons.Controls.Add(this.lblPaging);
        this.pnlButtons.Controls.Add(this.btnModify);
        this.pnlButtons.Controls.Add(this.pnlRightButtons);
        this.pnlButtons.Controls.Add(this.btnDelete);
        this.pnlButtons.Controls.Add(this.btnNew);
        this.pnlButtons.Controls.Add(this.btnNext);
        this.pnlButtons.Controls.Add(this.btnPrev);
        this.pnlButtons.Dock = DockStyle.Bottom;
        this.pnlButtons.Location = new Point(0, 339);
        this.pnlButtons.Name = StringTable.GetString2(-1716754861);
        this.pnlButtons.Size = new Size(863, 36);
        this.pnlButtons.TabIndex = 0;
        this.btnPosting.Image = (Image)resources.GetObject(StringTable.GetString2(-1716740055));
        this.btnPosting.Location = new Point(438, 6);
        this.btnPosting.Name = StringTable.GetString2(-1716740090);
        this.btnPosting.Size = new Size(136, 24);
        this.btnPosting.TabIndex = 14;
        this.btnPosting.Text = StringTable.GetString2(-1716740087);
        this.btnPosting.Click += new EventHandler(this.OnPostingButtonClick);
        this.pnlRightButtons.Controls.Add(this.btnExtra);
        this.pnlRightButtons.Controls.Add(this.btnExit);
        this.pnlRightButtons.Dock = DockStyle.Right;
        this.pnlRightButtons.Location = new Point(677, 0);
        this.pnlRightButtons.Name = StringTable.GetString2(-1716762223);
        this.pnlRightButtons.Size = new Size(186, 36);
        this.pnlRightButtons.TabIndex = 5;
        this.btnExtra.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739101));
        this.btnExtra.Location = new Point(6, 6);
        this.btnExtra.Name = StringTable.GetString2(-1716739106);
        this.btnExtra.Size = new Size(84, 24);
        this.btnExtra.TabIndex = 0;
        this.btnExtra.Text = StringTable.GetString2(-1716739121);
        this.btnExit.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        this.btnExit.Location = new Point(96, 6);
        this.btnExit.Name = StringTable.GetString2(-1716754758);
        this.btnExit.Size = new Size(84, 24);
        this.btnExit.TabIndex = 1;
        this.btnExit.Text = StringTable.GetString2(-1716754773);
        this.btnExit.Click += new EventHandler(this.OnExitClick);
        this.btnDelete.Image = (Image)resources.GetObject(StringTable.GetString2(-1716755963));
        this.btnDelete.Location = new Point(348, 6);
        this.btnDelete.Name = StringTable.GetString2(-1716765294);
        this.btnDelete.Size = new Size(84, 24);
        this.btnDelete.TabIndex = 4;
        this.btnDelete.Text = StringTable.GetString2(-1716739149);
        this.btnDelete.Click += new EventHandler(this.OnDeleteClick);
        this.btnNew.Image = (Image)resources.GetObject(StringTable.GetString2(-1716752963));
        this.btnNew.Location = new Point(168, 6);
        this.btnNew.Name = StringTable.GetString2(-1716752983);
        this.btnNew.Size = new Size(84, 24);
        this.btnNew.TabIndex = 2;
        this.btnNew.Text = StringTable.GetString2(-1716739162);
        this.btnNew.Click += new EventHandler(this.OnNewClick);
        this.btnNext.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739160));
        this.btnNext.Location = new Point(114, 6);
        this.btnNext.Name = StringTable.GetString2(-1716739199);
        this.btnNext.Size = new Size(30, 23);
        this.btnNext.TabIndex = 1;
        this.btnNext.Click += new EventHandler(this.OnNextClick);
        this.btnPrev.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739216));
        this.btnPrev.Location = new Point(6, 6);
        this.btnPrev.Name = StringTable.GetString2(-1716739223);
        this.btnPrev.Size = new Size(30, 23);
        this.btnPrev.TabIndex = 0;
        this.btnPrev.Click += new EventHandler(this.OnPrevClick);
        this.pnlGrid.BorderStyle = BorderStyles.NoBorder;
        this.pnlGrid.Controls.Add(this.grid);
        this.pnlGrid.Controls.Add(this.pnlButtons);
        this.pnlGrid.Dock = DockStyle.Fill;
        this.pnlGrid.Location = new Point(0, 98);
        this.pnlGrid.Name = StringTable.GetString2(-1716739240);
        this.pnlGrid.Size = new Size(863, 375);
        this.pnlGrid.TabIndex = 1;
        this.pnlMain.BorderStyle = BorderStyles.NoBorder;
        this.pnlMain.Controls.Add(this.pnlGrid);
        this.pnlMain.Controls.Add(this.pnlFilter);
        this.pnlMain.Dock = DockStyle.Fill;
        this.pnlMain.Location = new Point(0, 0);
        this.pnlMain.Name = StringTable.GetString2(-1716739276);
        this.pnlMain.Size = new Size(863, 473);
        this.pnlMain.TabIndex = 0;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(863, 473);
        base.Controls.Add(this.pnlMain);
        base.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        base.KeyPreview = true;
        base.Name = StringTable.GetString2(-1717058660);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717055276);
        this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        base.Load += new EventHandler(this.OnFormLoad);
        this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
        base.Resize += new EventHandler(this.OnFormResize);
        ((ISupportInitialize)(this.pnlFilter)).EndInit();
        this.pnlFilter.ResumeLayout(false);
        ((ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(this.dtStart.Properties)).EndInit();
        ((ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(this.dtEnd.Properties)).EndInit();
        ((ISupportInitialize)(this.cboStatus.Properties)).EndInit();
        ((ISupportInitialize)(this.cboDays.Properties)).EndInit();
        ((ISupportInitialize)(this.cboFilterField.Properties)).EndInit();
        ((ISupportInitialize)(this.txtSearch.Properties)).EndInit();
        ((ISupportInitialize)(this.grid)).EndInit();
        ((ISupportInitialize)(this.gridView)).EndInit();
        ((ISupportInitialize)(this.pnlButtons)).EndInit();
        this.pnlButtons.ResumeLayout(false);
        this.pnlRightButtons.ResumeLayout(false);
        ((ISupportInitialize)(this.pnlGrid)).EndInit();
        this.pnlGrid.ResumeLayout(false);
        ((ISupportInitialize)(this.pnlMain)).EndInit();
        this.pnlMain.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
