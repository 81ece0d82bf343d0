/*
 * Shows records from one database table in a paged DevExpress grid that can be filtered by search
 * text, date range, status and an optional day cutoff, and sorted by a chosen column in either
 * direction. RefreshRecords builds a count query and a page query from the same fragments and
 * binds both to the same parameters through AddFilterParameters. It then works out the page count,
 * sets the navigation buttons and labels, and binds the page with an added display column for
 * status. Create, edit, delete and import each run an access check through authen before opening a
 * form or writing anything. A delete queues audit, reversal and delete statements for each
 * selected record into one QueryBuilder2 batch. Load turns on vCallFrom only after setup is done,
 * so control events raised while the controls are being filled do not start a query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed class RecordListForm6 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Settings store whose connection the constructor opens; the hidden-column list is written
    /// through it whenever that list changes.
    /// </summary>
    private SqliteDatabase2 mSettingItem = new SqliteDatabase2();
    /// <summary>
    /// The count query (countQuery) and this page query are both created anew on each
    /// RefreshRecords and set to null once their table is filled.
    /// </summary>
    private PostgresAccess listQuery;
    private PostgresAccess countQuery;
    /// <summary>
    /// A single query object that AddDetailReversal reuses to read detail lines before they are
    /// deleted.
    /// </summary>
    private PostgresAccess DBQ;
    private TransactionRepository transactionRepository;
    private LookupBinder lookupBinder;
    private PriceCalculator2 priceCalculator;
    private Bootstrapper authen;
    private DiagnosticChecker diagnosticChecker = new DiagnosticChecker(SharedState.CurrentSession);
    private MenuManager gridMenu;
    private MenuManager approveMenu;
    /// <summary>
    /// tableName feeds the count and page queries, headerTableName is the target of the approve
    /// update and the header delete, and detailTableName is read for reversals and then deleted.
    /// </summary>
    private string tableName = StringTable.GetString2(-1716758612);
    private string headerTableName = StringTable.GetString2(-1717004082);
    private string detailTableName = StringTable.GetString2(-1717004104);
    /// <summary>
    /// pageCount is the page total from the last refresh; currentPage is zero-based and sets the
    /// row offset as currentPage × PageSize.
    /// </summary>
    private long pageCount;
    private long currentPage;
    /// <summary>
    /// While this is false, RefreshRecords returns at once. Load sets it to true after DataLoad, so
    /// the change events that DataLoad raises do not query the database.
    /// </summary>
    private bool vCallFrom;
    /// <summary>
    /// When true, the right-click grid menu is suppressed and the approve button is hidden after
    /// Load.
    /// </summary>
    private bool m_IsLimited;
    private int SelectRow = -1;
    /// <summary>
    /// Field names of hidden grid columns, seeded from Settings2.LabelSlot9 and added to when a
    /// hidden column is dropped.
    /// </summary>
    private List<string> lsGridColumns = new List<string>();
    /// <summary>
    /// barManager and popupMenu host the two items that grid_MenuBuilding attaches to btnApprove as
    /// its drop-down.
    /// </summary>
    private BarManager barManager = new BarManager();
    private PopupMenu popupMenu = new PopupMenu();

    private System.ComponentModel.IContainer components;
    private SimpleButton btnEdit;
    private PanelControl panelFilter;
    private ComboBoxEdit cmbGroupBy;
    private Label lbGroupBy;
    private SimpleButton btnClear;
    private SimpleButton btnSearch;
    private Label lbTotalRecords;
    private TextEdit txtFilter;
    private Label lbFilter;
    private Label lbPage;
    private DevExpress.XtraGrid.GridControl gridMaster;
    private GridView gridView1;
    private PanelControl panelToolBar;
    private Panel panelRight;
    private SimpleButton btnExtra;
    private SimpleButton btnClose;
    private SimpleButton btnDelete;
    private SimpleButton btnCreate;
    private SimpleButton btnNext;
    private SimpleButton btnPrevious;
    private PanelControl panelGrid;
    private PanelControl panelMain;
    private CheckButton btnSortA;
    private CheckButton btnSortB;
    private ComboBoxEdit cmbDayerror;
    private Label lbDay;
    private Label lbActive;
    private ComboBoxEdit cmbStatus;
    private Label lbStatus;
    private DateEdit dtpBegindate;
    private DateEdit dtpEnddate;
    private Label lbTo;
    private Label lbDate;
    private SimpleButton btnImport;
    private DropDownButton btnApprove;
    private SimpleButton btnColumns;

    /// <summary>
    /// Creates the data helpers against the current session and opens the settings connection; the
    /// grid columns and the first query wait until Load.
    /// </summary>
    public RecordListForm6()
    {
        InitializeComponent();

        this.vCallFrom = false;
        DBQ = new PostgresAccess(SharedState.CurrentSession);
        transactionRepository = new TransactionRepository();
        lookupBinder = new LookupBinder();
        authen = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        mSettingItem.OpenConnection();
    }

    /// <summary>
    /// The order matters. Columns and combos are built while vCallFrom is false, then the flag is
    /// turned on. Checking btnSortB after that raises its CheckedChanged, so that event already
    /// runs a refresh before the explicit RefreshRecords call below.
    /// </summary>
    private void RecordListForm6_Load(object sender, System.EventArgs e)
    {
        DataLoad();
        grid_MenuBuilding();
        this.vCallFrom = true;
        btnSortB.Checked = true;

        // A blank entry plus two status texts; a blank or unmatched choice makes RefreshRecords
        // include both status aliases.
        cmbStatus.Properties.Items.Clear();
        cmbStatus.Properties.Items.Add(string.Empty);
        cmbStatus.Properties.Items.Add(StringTable.GetString2(-1716757582));
        cmbStatus.Properties.Items.Add(StringTable.GetString2(-1716757594));

        RefreshRecords();
        btnExtra.Visible = false;
        // Client mode always hides the approve button. Otherwise DataValidationHelpers decides its
        // drop-down visibility, and m_IsLimited can still hide it.
        if (Settings2.Mode == Settings2.AppMode.Client)
        {
            btnApprove.Visible = false;
        }
        else
        {
            ApproveBtnLoad();
            if (m_IsLimited)
            {
                btnApprove.Visible = false;
            }
        }

        BeepPlayer.ApplyStyle(panelToolBar);
        BeepPlayer.ApplyStyle(btnCreate);
        BeepPlayer.ApplyStyle(btnEdit);
        BeepPlayer.ApplyStyle(btnDelete);
        BeepPlayer.ApplyStyle(btnClose);
        BeepPlayer.ApplyStyle(btnNext);
        BeepPlayer.ApplyStyle(btnPrevious);
        BeepPlayer.ApplyStyle(btnExtra);
        BeepPlayer.ApplyStyle(btnApprove);
        BeepPlayer.ApplyStyle(btnImport);
    }

    /// <summary>
    /// The two bar items differ only by caption, Hint and glyph. gridMenu_ItemClick picks true or
    /// false by comparing e.Item.Hint to the same StringTable entries, so those entries must stay
    /// in step.
    /// </summary>
    private void grid_MenuBuilding()
    {
        approveMenu = new MenuManager(this);
        approveMenu.BuildStandardMenu(true, true, true, false, false);

        barManager.Form = this;
        popupMenu.Manager = barManager;

        BarButtonItem barButtonItem = new BarButtonItem();
        barButtonItem.Caption = StringTable.GetString2(-1716757654);
        barButtonItem.Id = 0;
        barButtonItem.Hint = StringTable.GetString2(-1716777903);
        barButtonItem.Glyph = iResLib.Properties.Resources.checkbox_yes;
        barButtonItem.ItemClick += new ItemClickEventHandler(gridMenu_ItemClick);
        popupMenu.ItemLinks.Add(barButtonItem);
        barManager.Items.Add(barButtonItem);

        barButtonItem = new BarButtonItem();
        barButtonItem.Caption = StringTable.GetString2(-1716757705);
        barButtonItem.Id = 1;
        barButtonItem.Hint = StringTable.GetString2(-1716766739);
        barButtonItem.Glyph = iResLib.Properties.Resources.checkbox_no;
        barButtonItem.ItemClick += new ItemClickEventHandler(gridMenu_ItemClick);
        popupMenu.ItemLinks.Add(barButtonItem);
        barManager.Items.Add(barButtonItem);

        btnApprove.DropDownControl = popupMenu;
    }

    /// <summary>
    /// Each selected row gets its own single-statement update batch. RefreshRecords runs after
    /// every batch that returns 0, the value this form treats as success, so one click with several
    /// rows selected can refresh the grid several times.
    /// </summary>
    private void gridMenu_ItemClick(object sender, ItemClickEventArgs e)
    {
        QueryBuilder2 DBC;
        int i, j;
        int[] selectedIndex;
        string[] gridMasterItem;
        string strResult = string.Empty;

        // Row handles are captured before the loop, because RefreshRecords inside the loop rebinds
        // the grid and resets the selection.
        selectedIndex = gridView1.GetSelectedRows();
        gridMasterItem = new string[gridView1.GetSelectedRows().Length];

        for (i = 0; i < gridMasterItem.Length; i++)
        {
            gridMasterItem[i] = gridView1.GetRowCellValue(selectedIndex[i], StringTable.GetString2(-1716773040)).ToString();

            DBC = new QueryBuilder2();
            DBC.BeginStatement(QueryBuilder2.QueryMode.Update, headerTableName);
            // The flag column is set to true or false depending on which item's Hint matched. The
            // WHERE condition is keyed on the same field that the grid's first column shows.
            if (e.Item.Hint == StringTable.GetString2(-1716777903))
                DBC.AddValue(StringTable.GetString2(-1716757742), true);
            else if (e.Item.Hint == StringTable.GetString2(-1716766739))
                DBC.AddValue(StringTable.GetString2(-1716757742), false);

            DBC.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), gridMasterItem[i], string.Empty);
            DBC.AddToBatch();
            j = DBC.ExecuteBatch(out strResult);
            DBC = null;
            if (j == 0)
            {
                RefreshRecords();
            }
        }
    }

    private void ApproveBtnLoad()
    {
        DataValidationHelpers.SetDropDownVisibility(btnApprove);
    }

    /// <summary>
    /// Maps the caption chosen in cmbGroupBy to the column used for ORDER BY. Any caption that is
    /// not listed falls back to the same column as the first case. It covers more captions than
    /// cmbGroupBy offers.
    /// </summary>
    private string GetSortColumn(string caption)
    {
        if (caption == StringTable.GetString2(-1716756053))
            return StringTable.GetString2(-1716773040);
        if (caption == StringTable.GetString2(-1716756087))
            return StringTable.GetString2(-1716777468);
        if (caption == StringTable.GetString2(-1717073209))
            return StringTable.GetString2(-1717073225);
        if (caption == StringTable.GetString2(-1716757798))
            return StringTable.GetString2(-1716707029);
        if (caption == StringTable.GetString2(-1716776758))
            return StringTable.GetString2(-1716733415);
        if (caption == StringTable.GetString2(-1716753098))
            return StringTable.GetString2(-1716777607);
        if (caption == StringTable.GetString2(-1716756119))
            return StringTable.GetString2(-1717046961);
        if (caption == StringTable.GetString2(-1716738430))
            return StringTable.GetString2(-1716984828);
        return StringTable.GetString2(-1716773040);
    }

    /// <summary>
    /// Wires the right-click grid menu to gridMenu_Action, defines the grid columns, hides the
    /// saved columns, fills the group-by and day combos, and sets the default date range.
    /// </summary>
    private void DataLoad()
    {
        gridMenu = new MenuManager(this);
        gridMenu.SetPopupOptions(true, true);
        gridMenu.BuildStandardMenu(true, true, true, false, false);
        gridMenu.AddActionHandler(new MenuManager.MenuActionHandler(gridMenu_Action));

        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 120, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 120, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1717046994), StringTable.GetString2(-1716984757), StringTable.GetString2(-1716984757), 70, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757858), StringTable.GetString2(-1716707029), StringTable.GetString2(-1716707029), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716776758), StringTable.GetString2(-1716733415), StringTable.GetString2(-1716733415), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716753098), StringTable.GetString2(-1716777607), StringTable.GetString2(-1716777607), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1717047011), StringTable.GetString2(-1717047032), StringTable.GetString2(-1717047032), 100, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716684197), StringTable.GetString2(-1716983821), StringTable.GetString2(-1716983821), 130, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716738430), StringTable.GetString2(-1716984828), StringTable.GetString2(-1716984828), 130, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757873), StringTable.GetString2(-1716757889), StringTable.GetString2(-1716757889), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757917), StringTable.GetString2(-1716757933), StringTable.GetString2(-1716757933), 80, false, string.Empty, true, 1);
        // This column binds to the text column that RefreshRecords adds after the query. The next
        // one binds to the raw field that text is derived from, and it is the only column passed
        // false and -1 in the last two arguments.
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757965), StringTable.GetString2(-1716757960), StringTable.GetString2(-1716757960), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757970), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716755260), 80, false, string.Empty, false, -1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757945), StringTable.GetString2(-1716760453), StringTable.GetString2(-1716760453), 80, false, StringTable.GetString2(-1716767579), true, 1);

        // LabelSlot9 is a comma-separated list of field names, and empty pieces such as a trailing
        // comma are skipped. Each name must match a column added above.
        foreach (string s in Settings2.LabelSlot9.Split(','))
        {
            if (!s.Equals(string.Empty))
            {
                lsGridColumns.Add(s);
                gridView1.Columns.ColumnByFieldName(s).Visible = false;
            }
        }

        cmbGroupBy.Properties.Items.Add(StringTable.GetString2(-1716756053));
        cmbGroupBy.Properties.Items.Add(StringTable.GetString2(-1716756087));
        cmbGroupBy.Properties.Items.Add(StringTable.GetString2(-1716757798));
        cmbGroupBy.Properties.Items.Add(StringTable.GetString2(-1716776758));
        cmbGroupBy.Properties.Items.Add(StringTable.GetString2(-1716753098));
        cmbGroupBy.Properties.Items.Add(StringTable.GetString2(-1716756119));
        // Setting EditValue here raises the change events, but RefreshRecords returns early
        // because vCallFrom is still false.
        cmbGroupBy.EditValue = StringTable.GetString2(-1716756087);

        // The blank entry means no day filter. Any other entry is read with Convert.ToInt32 in
        // RefreshRecords as a number of days.
        cmbDayerror.Properties.Items.Add(string.Empty);
        cmbDayerror.Properties.Items.Add(StringTable.GetString2(-1716766763));
        cmbDayerror.Properties.Items.Add(StringTable.GetString2(-1716766731));
        cmbDayerror.Properties.Items.Add(StringTable.GetString2(-1716757986));
        cmbDayerror.Properties.Items.Add(StringTable.GetString2(-1716758011));
        cmbDayerror.Properties.Items.Add(StringTable.GetString2(-1716758004));
        cmbDayerror.EditValue = string.Empty;
        lbDay.Visible = false;
        cmbDayerror.Visible = false;
        lbActive.Visible = false;

        //date
        DateTime vDefaultBeginDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime vDefaultEndDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        vDefaultEndDate = vDefaultEndDate.AddMonths(1);
        vDefaultEndDate = vDefaultEndDate.AddSeconds(-1);
        dtpBegindate.EditValue = vDefaultBeginDate;
        dtpEnddate.EditValue = vDefaultEndDate;
    }

    /// <summary>
    /// Only a right-button release opens gridMenu. The grid's own popup is suppressed in
    /// gridView1_PopupMenuShowing.
    /// </summary>
    private void gridView1_MouseUp(object sender, MouseEventArgs e)
    {
        if (m_IsLimited)
            return;

        if (e.Button == MouseButtons.Right)
        {
            gridMenu.ShowGridMenu(gridMaster, e.Location, Control.MousePosition);
        }
    }

    /// <summary>
    /// Sends menu actions to the same handlers the toolbar buttons use, passing null for sender and
    /// args because those handlers read neither.
    /// </summary>
    private void gridMenu_Action(object sender, object action)
    {
        if (action.ToString().Equals(StringTable.GetString2(-1716756260)))
        {
            btnCreate_Click(null, null);
            return;
        }
        if (action.ToString().Equals(StringTable.GetString2(-1716756286)))
        {
            btnEdit_Click(null, null);
            return;
        }
        if (action.ToString().Equals(StringTable.GetString2(-1716756297)))
        {
            btnDelete_Click(null, null);
        }
    }

    /// <summary>
    /// Runs two queries built from the same text, a count and then one page. It uses the count to
    /// size the pages and set the navigation controls, sorts and pages the second query, and binds
    /// the result. It aborts quietly when either fill reports a failure.
    /// </summary>
    public void RefreshRecords()
    {
        if (!vCallFrom)
            return;

        string strFilter = string.Empty;
        string strSQL = string.Empty;
        string strCountSQL = string.Empty;
        DataTable objTable;
        long intPageCount = 0;
        long vTotalRows = 0;
        int nDayDiv = 0;
        int q;
        DateTime vDateResult = DateTime.Now;
        DateTime vendpage = dtpEnddate.DateTime;

        countQuery = new PostgresAccess(SharedState.CurrentSession);
        listQuery = new PostgresAccess(SharedState.CurrentSession);

        // Both statements share the FROM fragment and every filter fragment appended below, so the
        // row total and the pages always describe the same set of rows.
        strSQL = StringTable.GetString2(-1717047046) + tableName + StringTable.GetString2(-1717070372);
        strCountSQL = StringTable.GetString2(-1717047281) + tableName + StringTable.GetString2(-1717070372);

        // With a day value N, the cutoff is the current time minus N days; for example, N = 7
        // gives seven days before now. nDayDiv stays 0 when the combo is blank, so
        // AddFilterParameters leaves that parameter out.
        if (!cmbDayerror.EditValue.ToString().Equals(string.Empty))
        {
            strFilter = StringTable.GetString2(-1716738109);
            nDayDiv = Convert.ToInt32(cmbDayerror.EditValue);
            vDateResult = vDateResult.AddDays(nDayDiv * -1);
            strSQL += strFilter;
            strCountSQL += strFilter;
        }

        // Adds a fixed fragment, then a status test for one alias when a status is chosen, or for
        // both aliases when the combo is blank or unmatched.
        strFilter = StringTable.GetString2(-1717046461);
        strFilter += StringTable.GetString2(-1716738301);
        if (cmbStatus.Text.Equals(StringTable.GetString2(-1716757582)))
        {
            strFilter = strFilter + StringTable.GetString2(-1717046651) + LocaleAliasTable.AliasGroup03Primary + StringTable.GetString2(-1716738809);
        }
        else if (cmbStatus.Text.Equals(StringTable.GetString2(-1716757594)))
        {
            strFilter = strFilter + StringTable.GetString2(-1717046651) + LocaleAliasTable.AliasGroup03Secondary + StringTable.GetString2(-1716738809);
        }
        else
        {
            strFilter = strFilter + StringTable.GetString2(-1717046688) + LocaleAliasTable.AliasGroup03Primary + StringTable.GetString2(-1716739072) + LocaleAliasTable.AliasGroup03Secondary + StringTable.GetString2(-1716738060);
        }
        strSQL += strFilter;
        strCountSQL += strFilter;

        countQuery.Prepare(strCountSQL);
        AddFilterParameters(countQuery, vendpage, nDayDiv, vDateResult);

        objTable = null;
        // A positive return from Fill aborts the refresh before any label, button or the grid is
        // touched.
        if (countQuery.Fill(StringTable.GetString2(-1716779134), ref objTable, true) > 0)
            return;

        // A result with no rows leaves vTotalRows at 0, which gives zero pages and the "no
        // records" texts.
        if (objTable.Rows.Count > 0)
            vTotalRows = Convert.ToInt64(objTable.Rows[0][StringTable.GetString2(-1716738430)]);
        countQuery = null;

        // Ceiling division. With a PageSize of 50, 120 rows give 2 + 1 = 3 pages, 100 rows give
        // exactly 2, and 0 rows give 0.
        if (vTotalRows % Settings2.PageSize == 0)
            intPageCount = vTotalRows / Settings2.PageSize;
        else
            intPageCount = vTotalRows / Settings2.PageSize + 1;

        pageCount = intPageCount;
        // Puts the page index back to the first page when it lies past the last page, for example
        // after a narrower filter. Without this the offset would return an empty page.
        if (currentPage + 1 > intPageCount)
            currentPage = 0;

        // With zero or one page both arrows are off. Otherwise the first page enables only Next
        // and the last page enables only Previous.
        if (intPageCount == 1 || intPageCount == 0)
        {
            btnPrevious.Enabled = false;
            btnNext.Enabled = false;
        }
        else if (currentPage + 1 == 1)
        {
            btnPrevious.Enabled = false;
            btnNext.Enabled = true;
        }
        else if (currentPage + 1 == pageCount)
        {
            btnPrevious.Enabled = true;
            btnNext.Enabled = false;
        }
        else
        {
            btnPrevious.Enabled = true;
            btnNext.Enabled = true;
        }

        if (intPageCount == 0)
            lbPage.Text = StringTable.GetString2(-1716780676);
        else
            lbPage.Text = StringTable.GetString2(-1716738442) + (currentPage + 1).ToString() + StringTable.GetString2(-1716738437) + intPageCount.ToString();

        if (vTotalRows > 0)
            lbTotalRecords.Text = StringTable.GetString2(-1716738463) + vTotalRows.ToString() + StringTable.GetString2(-1716771655);
        else
            lbTotalRecords.Text = StringTable.GetString2(-1716738482);

        // Appends the ORDER BY column chosen from the group-by caption. btnSortA picks one
        // direction suffix and btnSortB the other.
        if (btnSortA.Checked)
            strSQL = strSQL + StringTable.GetString2(-1716738519) + GetSortColumn(cmbGroupBy.Text) + StringTable.GetString2(-1716738536);
        else
            strSQL = strSQL + StringTable.GetString2(-1716738519) + GetSortColumn(cmbGroupBy.Text) + StringTable.GetString2(-1716738548);

        // Appends the page size and then the row offset currentPage × PageSize; for example, page
        // index 2 with a size of 50 skips 100 rows.
        strSQL = strSQL + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (currentPage * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        listQuery.Prepare(strSQL);
        // The page query is a new object, so every parameter has to be bound again to match the
        // same placeholders.
        AddFilterParameters(listQuery, vendpage, nDayDiv, vDateResult);

        objTable = null;
        if (listQuery.Fill(StringTable.GetString2(-1716779134), ref objTable, true) > 0)
            return;

        // Fills the added display column row by row. A raw value equal to AliasGroup03Secondary
        // shows the second status text and anything else shows the first. q follows the foreach
        // order, so it indexes the same row.
        objTable.Columns.Add(StringTable.GetString2(-1716757960), typeof(string));
        q = 0;
        foreach (DataRow loopDataItem in objTable.Rows)
        {
            if (BeepPlayer.ToText(loopDataItem[StringTable.GetString2(-1716755260)]).Equals(LocaleAliasTable.AliasGroup03Secondary))
                objTable.Rows[q][StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757594);
            else
                objTable.Rows[q][StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757582);
            q++;
        }

        // Keeps the first selected handle, or -1 when nothing is selected and indexing throws, and
        // selects that position again after rebinding. After a page change it can point at a
        // different record.
        int selectedIndex = -1;
        try
        {
            selectedIndex = gridView1.GetSelectedRows()[0];
        }
        catch (Exception)
        {
        }
        gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        gridView1.OptionsSelection.MultiSelect = true;
        gridMaster.DataSource = objTable;
        listQuery = null;
        gridView1.ClearSelection();
        gridView1.SelectRow(selectedIndex);
    }

    /// <summary>
    /// Wraps the search text in two copies of one fragment and binds that value to seven named
    /// parameters, so a single search feeds every text condition. It then binds the begin date, the
    /// end date and, only when a day filter is active, the cutoff. Call it after Prepare on each
    /// query.
    /// </summary>
    private void AddFilterParameters(PostgresAccess query, DateTime vendpage, int nDayDiv, DateTime vDateResult)
    {
        string strLike = StringTable.GetString2(-1716738338) + txtFilter.Text + StringTable.GetString2(-1716738338);
        int[] filterKeys = new int[] { -1716759929, -1716738380, -1716738397, -1716577495, -1716577511, -1717046711, -1717046727 };

        foreach (int key in filterKeys)
        {
            query.AddParameter(StringTable.GetString2(key), strLike);
        }
        query.AddParameter(StringTable.GetString2(-1716755217), dtpBegindate.EditValue);
        query.AddParameter(StringTable.GetString2(-1716774203), vendpage);
        if (nDayDiv > 0)
            query.AddParameter(StringTable.GetString2(-1716738409), vDateResult);
    }

    /// <summary>
    /// Stretches the filter box so it leaves 120 px on the right, then places the search and clear
    /// buttons after it with 5 px gaps. Any layout exception is swallowed.
    /// </summary>
    private void RecordListForm6_Resize(object sender, EventArgs e)
    {
        try
        {
            txtFilter.Width = base.Width - txtFilter.Left - 120;
            btnSearch.Left = txtFilter.Left + txtFilter.Width + 5;
            btnClear.Left = btnSearch.Left + btnSearch.Width + 5;
        }
        catch (Exception)
        {
        }
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        RefreshRecords();
    }

    /// <summary>
    /// Changes the page index and then refreshes. The enabled state of the arrow buttons keeps the
    /// index within range, and RefreshRecords resets it when it ends up past the last page.
    /// </summary>
    private void btnPrevious_Click(object sender, EventArgs e)
    {
        currentPage--;
        RefreshRecords();
    }

    private void btnNext_Click(object sender, EventArgs e)
    {
        currentPage++;
        RefreshRecords();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Clears only the search text and keeps the current page index; RefreshRecords resets it if
    /// the page no longer exists.
    /// </summary>
    private void btnClear_Click(object sender, EventArgs e)
    {
        txtFilter.Text = string.Empty;
        RefreshRecords();
    }

    private void cmbGroupBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        RefreshRecords();
    }

    /// <summary>
    /// Needs Add access. The text returned by the access check goes to the new form as
    /// ApprovalNote. When IsFormOpen reports a matching open form, the new instance is discarded.
    /// </summary>
    private void btnCreate_Click(object sender, EventArgs e)
    {
        string strResult;

        if (!authen.HasAccess(StringTable.GetString2(-1717047334), Bootstrapper.AccessLevel.Add, true, out strResult))
        {
            return;
        }

        EntryEditForm3 f = new EntryEditForm3(LocaleAliasTable.AliasGroup03Primary);
        f.ApprovalNote = strResult;
        if (BeepPlayer.IsFormOpen(f, base.MdiParent, false, true))
        {
            f = null;
            return;
        }
        f.MdiParent = base.MdiParent;
        f.Show();
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        EntryEditForm3 f;
        int selectedIndex;
        string selectedData;
        string selectedStatus;
        string strResult = string.Empty;

        // Admin mode skips the Edit check, which leaves strResult empty for ApprovalNote.
        if (!Settings2.IsAdminMode && !authen.HasAccess(StringTable.GetString2(-1717047334), Bootstrapper.AccessLevel.Edit, true, out strResult))
        {
            return;
        }

        selectedIndex = -1;
        selectedData = string.Empty;
        selectedStatus = string.Empty;
        // Uses only the first selected row. Any failure while reading the key or status, such as
        // an empty selection, shows the message and returns.
        try
        {
            selectedIndex = gridView1.GetSelectedRows()[0];
            selectedData = gridView1.GetRowCellValue(selectedIndex, StringTable.GetString2(-1716773040)).ToString();
            selectedStatus = gridView1.GetRowCellValue(selectedIndex, StringTable.GetString2(-1716755260)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // The key is passed to IsFormOpen as well, so the check is made for this record.
        f = new EntryEditForm3(selectedData, selectedStatus);
        f.ApprovalNote = strResult;
        if (BeepPlayer.IsFormOpen(f, base.MdiParent, false, true, selectedData))
        {
            f = null;
            return;
        }
        f.MdiParent = base.MdiParent;
        f.Show();
    }

    /// <summary>
    /// Needs Delete access and a confirmation. Each selected row is deleted through its own
    /// DeleteRecord batch, and the grid is refreshed once after the loop.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        int count;
        string selectedData;
        string selectedStatus;
        string strResult;

        if (!authen.HasAccess(StringTable.GetString2(-1717047334), Bootstrapper.AccessLevel.Delete, true, out strResult))
        {
            return;
        }

        selectedData = string.Empty;
        selectedStatus = string.Empty;
        count = 0;

        if (gridView1.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716595450), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        foreach (int rowHandle in gridView1.GetSelectedRows())
        {
            count++;
            selectedData = gridView1.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
            selectedStatus = gridView1.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
            DeleteRecord(true, selectedData, selectedStatus, strResult);
        }

        if (count == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        RefreshRecords();
    }

    /// <summary>
    /// Queues in one QueryBuilder2, in this order, an audit record, price reversal commands,
    /// negating inserts for the detail lines, then deletes of the detail and header rows keyed by
    /// code. It sends them in one ExecuteBatch call. The progress values track how far the batch
    /// has been built, not how far it has run.
    /// </summary>
    private void DeleteRecord(bool isDelete, string code, string status, string note)
    {
        BeepPlayer.SetProgress(0);
        string strResult = string.Empty;
        QueryBuilder2 DBC = new QueryBuilder2();

        lookupBinder.WriteSimpleAuditRecord(code, ref DBC);
        priceCalculator.AddReversalCommands(code, status, ref DBC);
        AddDetailReversal(code, ref DBC);
        BeepPlayer.SetProgress(30);

        DBC.BeginStatement(QueryBuilder2.QueryMode.Delete, detailTableName);
        DBC.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), code, string.Empty);
        DBC.AddToBatch();
        BeepPlayer.SetProgress(60);

        DBC.BeginStatement(QueryBuilder2.QueryMode.Delete, headerTableName);
        DBC.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), code, string.Empty);
        DBC.AddToBatch();
        BeepPlayer.SetProgress(100);

        // A return of 0 writes a Delete audit entry carrying the access note; any other value
        // shows an error with the record code and the batch's result text.
        int j = DBC.ExecuteBatch(out strResult);
        DBC = null;
        if (j == 0)
        {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Delete, string.Empty, StringTable.GetString2(-1717045965), string.Empty, code, EmptyMarker.AuditSeverity.Warning, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, note);
            return;
        }
        ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), code), strResult);
    }

    /// <summary>
    /// Reads the record's detail lines and queues, for each one, a transaction insert with its
    /// quantity and amount negated; for example, quantity 5 and amount 120 become -5 and -120. When
    /// the fill fails or returns no table, nothing is queued and the delete goes ahead without
    /// reversals.
    /// </summary>
    private void AddDetailReversal(string code, ref QueryBuilder2 DBC)
    {
        DataTable objTable;
        string strSQL = string.Empty;
        string itemCode = string.Empty;
        string locationCode = string.Empty;
        decimal vAmount = default(decimal);
        decimal vQuantity = default(decimal);

        strSQL = StringTable.GetString2(-1716767843) + detailTableName + StringTable.GetString2(-1716734673);
        DBQ.Prepare(strSQL);
        DBQ.AddParameter(StringTable.GetString2(-1716759929), code);

        objTable = null;
        if (DBQ.Fill(detailTableName, ref objTable, true) > 0)
            return;
        if (objTable == null)
            return;

        foreach (DataRow loopDataItem in objTable.Rows)
        {
            vAmount = BeepPlayer.ToDecimal(loopDataItem[StringTable.GetString2(-1716985814)]);
            vQuantity = BeepPlayer.ToDecimal(loopDataItem[StringTable.GetString2(-1716985796)]);
            itemCode = BeepPlayer.ToText(loopDataItem[StringTable.GetString2(-1717164493)]);
            locationCode = BeepPlayer.ToText(loopDataItem[StringTable.GetString2(-1716776633)]);
            transactionRepository.BuildInsertCommand(itemCode, locationCode, vQuantity * decimal.MinusOne, vAmount * decimal.MinusOne, ref DBC);
        }
    }

    /// <summary>
    /// The two sort buttons are kept mutually exclusive. Setting the other button raises its
    /// handler, which refreshes as well, so a single click runs RefreshRecords twice.
    /// </summary>
    private void btnSortA_CheckedChanged(object sender, EventArgs e)
    {
        if (btnSortA.Checked)
            btnSortB.Checked = false;
        else
            btnSortB.Checked = true;
        RefreshRecords();
    }

    private void btnSortB_CheckedChanged(object sender, EventArgs e)
    {
        if (btnSortB.Checked)
            btnSortA.Checked = false;
        else
            btnSortA.Checked = true;
        RefreshRecords();
    }

    /// <summary>
    /// The Return key runs the same search as btnSearch, without resetting the page index.
    /// </summary>
    private void txtFilter_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            RefreshRecords();
        }
    }

    /// <summary>
    /// A new day filter can change the page count, so it goes back to the first page before
    /// refreshing.
    /// </summary>
    private void cmbDayerror_SelectedIndexChanged(object sender, EventArgs e)
    {
        currentPage = 0;
        RefreshRecords();
    }

    /// <summary>
    /// Ctrl key combinations in the grid go to BeepPlayer.MoveFocus, together with cmbDayerror and
    /// btnCreate.
    /// </summary>
    private void gridMaster_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, cmbDayerror, btnCreate);
        }
    }

    private void gridMaster_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    /// <summary>
    /// The form's shortcuts, which reach here before the focused control because KeyPreview is set.
    /// F9, F11 and F12 run create, edit and delete only when that button is enabled. F5 focuses the
    /// search box, F6 focuses the grid, and Ctrl+End closes the form.
    /// </summary>
    private void CommandShotcutkeys(Keys key, bool Controls, ref bool lbCheck)
    {
        lbCheck = true;
        switch (key)
        {
            case Keys.PageUp:
            case Keys.PageDown:
            case Keys.F7:
            case Keys.F8:
            case Keys.F10:
                break;
            case Keys.F9:
                if (btnCreate.Enabled)
                    btnCreate_Click(null, null);
                break;
            case Keys.F11:
                if (btnEdit.Enabled)
                    btnEdit_Click(null, null);
                break;
            case Keys.F12:
                if (btnDelete.Enabled)
                    btnDelete_Click(null, null);
                break;
            case Keys.F5:
                txtFilter.Focus();
                break;
            case Keys.F6:
                gridMaster.Focus();

                // Selects the focused row and then sets it as focused again, so that F6 leaves a
                // visible selection for edit and delete.
                int ggg = gridView1.FocusedRowHandle;
                gridView1.SelectRow(ggg);
                gridView1.FocusedRowHandle = ggg;
                break;
            case Keys.End:
                if (Controls)
                    btnClose_Click(null, null);
                break;
            default:
                lbCheck = true;
                break;
        }
    }

    private void RecordListForm6_KeyDown(object sender, KeyEventArgs e)
    {
        bool vcheck = true;
        CommandShotcutkeys(e.KeyCode, e.Control, ref vcheck);
        if (!vcheck)
            e.Handled = vcheck;
    }

    private void txtFilter_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    private void cmbGroupBy_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    private void RecordListForm6_FormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// Blocks the grid's built-in popup so that only gridMenu appears on a right-click.
    /// </summary>
    private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        RefreshRecords();
    }

    /// <summary>
    /// Enables approve when the first selected row shows the first status text and disables it for
    /// the second. Errors, such as an empty selection, are ignored, and the button state stays as
    /// it was.
    /// </summary>
    private void gridMaster_Click(object sender, EventArgs e)
    {
        string strStatus = string.Empty;
        try
        {
            SelectRow = gridView1.GetSelectedRows()[0];
            strStatus = gridView1.GetRowCellValue(SelectRow, StringTable.GetString2(-1716757960)).ToString();
            if (strStatus.Equals(StringTable.GetString2(-1716757594)))
            {
                btnApprove.Enabled = false;
            }
            else if (strStatus.Equals(StringTable.GetString2(-1716757582)))
            {
                btnApprove.Enabled = true;
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// A date change resets to the first page. During DataLoad this event fires while vCallFrom is
    /// false, so no query runs.
    /// </summary>
    private void dtpBegindate_EditValueChanged(object sender, EventArgs e)
    {
        currentPage = 0;
        RefreshRecords();
    }

    private void dtpEnddate_EditValueChanged(object sender, EventArgs e)
    {
        currentPage = 0;
        RefreshRecords();
    }

    /// <summary>
    /// Needs Open access. ImportForm is shown modally with the audit text, and the list refreshes
    /// after it closes, whatever the result.
    /// </summary>
    private void btnImport_Click(object sender, EventArgs e)
    {
        string strResult;

        if (!authen.HasAccess(StringTable.GetString2(-1717046742), Bootstrapper.AccessLevel.Open, true, out strResult))
        {
            return;
        }

        new ImportForm(StringTable.GetString2(-1716758612)) { AuditDetail = strResult }.ShowDialog();
        RefreshRecords();
    }

    /// <summary>
    /// When the dropped column is now hidden, its field name is added to the list. The whole list
    /// is then joined, stored in Settings2.LabelSlot9 and written to the settings store, so it is
    /// reapplied by DataLoad next time.
    /// </summary>
    private void gridView1_DragObjectDrop(object sender, DragObjectDropEventArgs e)
    {
        string fieldName = ((GridColumn)e.DragObject).FieldName;
        if (!((GridColumn)e.DragObject).Visible)
        {
            lsGridColumns.Add(fieldName);
        }

        string[] hiddenColumns = lsGridColumns.ToArray();
        Settings2.LabelSlot9 = string.Join(StringTable.GetString2(-1716766670), hiddenColumns);
        mSettingItem.UpdateValue(StringTable.GetString2(-1716687129), Settings2.LabelSlot9);
    }

    /// <summary>
    /// Opens the picker seeded with the saved hidden-column list and saves the result only when the
    /// user confirms. The grid's columns are not changed here.
    /// </summary>
    private void btnColumns_Click(object sender, EventArgs e)
    {
        ItemPickerForm f = new ItemPickerForm(Settings2.LabelSlot9);
        f.ShowDialog();
        if (f.WasConfirmed())
        {
            Settings2.LabelSlot9 = f.GetResult();
            mSettingItem.UpdateValue(StringTable.GetString2(-1716687129), Settings2.LabelSlot9);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the filter panel is docked at the top and the grid fills the rest, with the
    /// toolbar docked at its bottom. The event handlers used above are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordListForm6));
        this.btnEdit = new SimpleButton();
        this.panelFilter = new PanelControl();
        this.btnColumns = new SimpleButton();
        this.dtpEnddate = new DateEdit();
        this.dtpBegindate = new DateEdit();
        this.cmbStatus = new ComboBoxEdit();
        this.lbTo = new Label();
        this.lbStatus = new Label();
        this.lbDate = new Label();
        this.lbActive = new Label();
        this.cmbDayerror = new ComboBoxEdit();
        this.lbDay = new Label();
        this.btnSortB = new CheckButton();
        this.btnSortA = new CheckButton();
        this.cmbGroupBy = new ComboBoxEdit();
        this.lbGroupBy = new Label();
        this.btnClear = new SimpleButton();
        this.btnSearch = new SimpleButton();
        this.lbTotalRecords = new Label();
        this.txtFilter = new TextEdit();
        this.lbFilter = new Label();
        this.lbPage = new Label();
        this.gridMaster = new DevExpress.XtraGrid.GridControl();
        this.gridView1 = new GridView();
        this.panelToolBar = new PanelControl();
        this.btnApprove = new DropDownButton();
        this.btnImport = new SimpleButton();
        this.panelRight = new Panel();
        this.btnExtra = new SimpleButton();
        this.btnClose = new SimpleButton();
        this.btnDelete = new SimpleButton();
        this.btnCreate = new SimpleButton();
        this.btnNext = new SimpleButton();
        this.btnPrevious = new SimpleButton();
        this.panelGrid = new PanelControl();
        this.panelMain = new PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).BeginInit();
        this.panelFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtpEnddate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpEnddate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpBegindate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpBegindate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbDayerror.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridMaster)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelToolBar)).BeginInit();
        this.panelToolBar.SuspendLayout();
        this.panelRight.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
        this.panelGrid.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
        this.panelMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnEdit
        // 
        this.btnEdit.Image = (Image)resources.GetObject(StringTable.GetString2(-1716752913));
        this.btnEdit.Location = new Point(258, 6);
        this.btnEdit.Name = StringTable.GetString2(-1716752933);
        this.btnEdit.Size = new Size(84, 24);
        this.btnEdit.TabIndex = 3;
        this.btnEdit.Text = StringTable.GetString2(-1716739652);
        this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
        // 
        // panelFilter
        // 
        this.panelFilter.BorderStyle = BorderStyles.NoBorder;
        this.panelFilter.Controls.Add(this.btnColumns);
        this.panelFilter.Controls.Add(this.dtpEnddate);
        this.panelFilter.Controls.Add(this.dtpBegindate);
        this.panelFilter.Controls.Add(this.cmbStatus);
        this.panelFilter.Controls.Add(this.lbTo);
        this.panelFilter.Controls.Add(this.lbStatus);
        this.panelFilter.Controls.Add(this.lbDate);
        this.panelFilter.Controls.Add(this.lbActive);
        this.panelFilter.Controls.Add(this.cmbDayerror);
        this.panelFilter.Controls.Add(this.lbDay);
        this.panelFilter.Controls.Add(this.btnSortB);
        this.panelFilter.Controls.Add(this.btnSortA);
        this.panelFilter.Controls.Add(this.cmbGroupBy);
        this.panelFilter.Controls.Add(this.lbGroupBy);
        this.panelFilter.Controls.Add(this.btnClear);
        this.panelFilter.Controls.Add(this.btnSearch);
        this.panelFilter.Controls.Add(this.lbTotalRecords);
        this.panelFilter.Controls.Add(this.txtFilter);
        this.panelFilter.Controls.Add(this.lbFilter);
        this.panelFilter.Dock = DockStyle.Top;
        this.panelFilter.Location = new Point(0, 0);
        this.panelFilter.Name = StringTable.GetString2(-1716773412);
        this.panelFilter.Size = new Size(863, 89);
        this.panelFilter.TabIndex = 0;
        // 
        // btnColumns
        // 
        this.btnColumns.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnColumns.Image = (Image)resources.GetObject(StringTable.GetString2(-1716558103));
        this.btnColumns.Location = new Point(830, 61);
        this.btnColumns.Name = StringTable.GetString2(-1716558143);
        this.btnColumns.Size = new Size(27, 22);
        this.btnColumns.TabIndex = 77;
        this.btnColumns.TabStop = false;
        this.btnColumns.Click += new EventHandler(this.btnColumns_Click);
        // 
        // dtpEnddate
        // 
        this.dtpEnddate.EditValue = null;
        this.dtpEnddate.Location = new Point(551, 37);
        this.dtpEnddate.Name = StringTable.GetString2(-1716754649);
        this.dtpEnddate.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.dtpEnddate.Properties.Appearance.Options.UseFont = true;
        this.dtpEnddate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.dtpEnddate.Properties.ValidateOnEnterKey = true;
        this.dtpEnddate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dtpEnddate.Size = new Size(118, 20);
        this.dtpEnddate.TabIndex = 72;
        this.dtpEnddate.EditValueChanged += new EventHandler(this.dtpEnddate_EditValueChanged);
        // 
        // dtpBegindate
        // 
        this.dtpBegindate.EditValue = null;
        this.dtpBegindate.Location = new Point(397, 37);
        this.dtpBegindate.Name = StringTable.GetString2(-1716754667);
        this.dtpBegindate.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.dtpBegindate.Properties.Appearance.Options.UseFont = true;
        this.dtpBegindate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.dtpBegindate.Properties.ValidateOnEnterKey = true;
        this.dtpBegindate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dtpBegindate.Size = new Size(118, 20);
        this.dtpBegindate.TabIndex = 69;
        this.dtpBegindate.EditValueChanged += new EventHandler(this.dtpBegindate_EditValueChanged);
        // 
        // cmbStatus
        // 
        this.cmbStatus.Location = new Point(180, 201);
        this.cmbStatus.Name = StringTable.GetString2(-1716739680);
        this.cmbStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cmbStatus.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cmbStatus.Size = new Size(84, 20);
        this.cmbStatus.TabIndex = 21;
        this.cmbStatus.Visible = false;
        this.cmbStatus.SelectedIndexChanged += new EventHandler(this.cmbStatus_SelectedIndexChanged);
        // 
        // lbTo
        // 
        this.lbTo.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lbTo.Location = new Point(521, 37);
        this.lbTo.Name = StringTable.GetString2(-1716749247);
        this.lbTo.Size = new Size(26, 18);
        this.lbTo.TabIndex = 71;
        this.lbTo.Text = StringTable.GetString2(-1716754595);
        this.lbTo.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lbStatus
        // 
        this.lbStatus.Location = new Point(50, 201);
        this.lbStatus.Name = StringTable.GetString2(-1716739694);
        this.lbStatus.Size = new Size(133, 18);
        this.lbStatus.TabIndex = 20;
        this.lbStatus.Text = StringTable.GetString2(-1716739712);
        this.lbStatus.TextAlign = ContentAlignment.MiddleRight;
        this.lbStatus.Visible = false;
        // 
        // lbDate
        // 
        this.lbDate.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lbDate.Location = new Point(326, 37);
        this.lbDate.Name = StringTable.GetString2(-1716750126);
        this.lbDate.Size = new Size(69, 18);
        this.lbDate.TabIndex = 70;
        this.lbDate.Text = StringTable.GetString2(-1716754566);
        this.lbDate.TextAlign = ContentAlignment.MiddleRight;
        // 
        // lbActive
        // 
        this.lbActive.Location = new Point(398, 203);
        this.lbActive.Name = StringTable.GetString2(-1716750243);
        this.lbActive.Size = new Size(133, 18);
        this.lbActive.TabIndex = 8;
        this.lbActive.Text = StringTable.GetString2(-1716739743);
        this.lbActive.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cmbDayerror
        // 
        this.cmbDayerror.Location = new Point(348, 203);
        this.cmbDayerror.Name = StringTable.GetString2(-1716739747);
        this.cmbDayerror.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cmbDayerror.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cmbDayerror.Size = new Size(44, 20);
        this.cmbDayerror.TabIndex = 7;
        this.cmbDayerror.SelectedIndexChanged += new EventHandler(this.cmbDayerror_SelectedIndexChanged);
        // 
        // lbDay
        // 
        this.lbDay.Location = new Point(215, 203);
        this.lbDay.Name = StringTable.GetString2(-1716750211);
        this.lbDay.Size = new Size(136, 18);
        this.lbDay.TabIndex = 6;
        this.lbDay.Text = StringTable.GetString2(-1716739775);
        this.lbDay.TextAlign = ContentAlignment.MiddleRight;
        // 
        // btnSortB
        // 
        this.btnSortB.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739805));
        this.btnSortB.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSortB.Location = new Point(295, 35);
        this.btnSortB.Name = StringTable.GetString2(-1716739812);
        this.btnSortB.Size = new Size(27, 25);
        this.btnSortB.TabIndex = 12;
        this.btnSortB.CheckedChanged += new EventHandler(this.btnSortB_CheckedChanged);
        // 
        // btnSortA
        // 
        this.btnSortA.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739829));
        this.btnSortA.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSortA.Location = new Point(268, 35);
        this.btnSortA.Name = StringTable.GetString2(-1716739867);
        this.btnSortA.Size = new Size(27, 25);
        this.btnSortA.TabIndex = 11;
        this.btnSortA.CheckedChanged += new EventHandler(this.btnSortA_CheckedChanged);
        // 
        // cmbGroupBy
        // 
        this.cmbGroupBy.Location = new Point(114, 37);
        this.cmbGroupBy.Name = StringTable.GetString2(-1716739883);
        this.cmbGroupBy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cmbGroupBy.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cmbGroupBy.Size = new Size(150, 20);
        this.cmbGroupBy.TabIndex = 10;
        this.cmbGroupBy.SelectedIndexChanged += new EventHandler(this.cmbGroupBy_SelectedIndexChanged);
        this.cmbGroupBy.Enter += new EventHandler(this.cmbGroupBy_Enter);
        // 
        // lbGroupBy
        // 
        this.lbGroupBy.Location = new Point(12, 37);
        this.lbGroupBy.Name = StringTable.GetString2(-1716763804);
        this.lbGroupBy.Size = new Size(96, 18);
        this.lbGroupBy.TabIndex = 9;
        this.lbGroupBy.Text = StringTable.GetString2(-1716739879);
        this.lbGroupBy.TextAlign = ContentAlignment.MiddleRight;
        // 
        // btnClear
        // 
        this.btnClear.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739917));
        this.btnClear.ImageLocation = ImageLocation.MiddleCenter;
        this.btnClear.Location = new Point(693, 10);
        this.btnClear.Name = StringTable.GetString2(-1716739924);
        this.btnClear.Size = new Size(42, 24);
        this.btnClear.TabIndex = 3;
        this.btnClear.Click += new EventHandler(this.btnClear_Click);
        // 
        // btnSearch
        // 
        this.btnSearch.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739941));
        this.btnSearch.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearch.Location = new Point(648, 10);
        this.btnSearch.Name = StringTable.GetString2(-1716739977);
        this.btnSearch.Size = new Size(42, 24);
        this.btnSearch.TabIndex = 2;
        this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
        // 
        // lbTotalRecords
        // 
        this.lbTotalRecords.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.lbTotalRecords.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lbTotalRecords.Location = new Point(605, 61);
        this.lbTotalRecords.Name = StringTable.GetString2(-1716739975);
        this.lbTotalRecords.Size = new Size(219, 18);
        this.lbTotalRecords.TabIndex = 13;
        this.lbTotalRecords.Text = StringTable.GetString2(-1716738482);
        this.lbTotalRecords.TextAlign = ContentAlignment.MiddleRight;
        // 
        // txtFilter
        // 
        this.txtFilter.Location = new Point(114, 12);
        this.txtFilter.Name = StringTable.GetString2(-1716739987);
        this.txtFilter.Size = new Size(530, 20);
        this.txtFilter.TabIndex = 1;
        this.txtFilter.Enter += new EventHandler(this.txtFilter_Enter);
        this.txtFilter.KeyDown += new KeyEventHandler(this.txtFilter_KeyDown);
        // 
        // lbFilter
        // 
        this.lbFilter.Location = new Point(12, 12);
        this.lbFilter.Name = StringTable.GetString2(-1716750159);
        this.lbFilter.Size = new Size(96, 18);
        this.lbFilter.TabIndex = 0;
        this.lbFilter.Text = StringTable.GetString2(-1716740004);
        this.lbFilter.TextAlign = ContentAlignment.MiddleRight;
        // 
        // lbPage
        // 
        this.lbPage.Location = new Point(39, 10);
        this.lbPage.Name = StringTable.GetString2(-1716740023);
        this.lbPage.Size = new Size(72, 18);
        this.lbPage.TabIndex = 1;
        this.lbPage.Text = StringTable.GetString2(-1716740039);
        this.lbPage.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // gridMaster
        // 
        this.gridMaster.Dock = DockStyle.Fill;
        this.gridMaster.Location = new Point(0, 0);
        this.gridMaster.MainView = this.gridView1;
        this.gridMaster.Name = StringTable.GetString2(-1716756042);
        this.gridMaster.Size = new Size(863, 348);
        this.gridMaster.TabIndex = 1;
        this.gridMaster.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
        this.gridMaster.Click += new EventHandler(this.gridMaster_Click);
        this.gridMaster.Enter += new EventHandler(this.gridMaster_Enter);
        this.gridMaster.KeyDown += new KeyEventHandler(this.gridMaster_KeyDown);
        // 
        // gridView1
        // 
        this.gridView1.GridControl = this.gridMaster;
        this.gridView1.Name = StringTable.GetString2(-1716756039);
        this.gridView1.OptionsView.ColumnAutoWidth = false;
        this.gridView1.OptionsView.ShowGroupPanel = false;
        this.gridView1.DragObjectDrop += new DragObjectDropEventHandler(this.gridView1_DragObjectDrop);
        this.gridView1.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
        this.gridView1.MouseUp += new MouseEventHandler(this.gridView1_MouseUp);
        // 
        // panelToolBar
        // 
        this.panelToolBar.BorderStyle = BorderStyles.NoBorder;
        this.panelToolBar.Controls.Add(this.btnApprove);
        this.panelToolBar.Controls.Add(this.btnImport);
        this.panelToolBar.Controls.Add(this.lbPage);
        this.panelToolBar.Controls.Add(this.btnEdit);
        this.panelToolBar.Controls.Add(this.panelRight);
        this.panelToolBar.Controls.Add(this.btnDelete);
        this.panelToolBar.Controls.Add(this.btnCreate);
        this.panelToolBar.Controls.Add(this.btnNext);
        this.panelToolBar.Controls.Add(this.btnPrevious);
        this.panelToolBar.Dock = DockStyle.Bottom;
        this.panelToolBar.Location = new Point(0, 348);
        this.panelToolBar.Name = StringTable.GetString2(-1716754861);
        this.panelToolBar.Size = new Size(863, 36);
        this.panelToolBar.TabIndex = 0;
        // 
        // btnApprove
        // 
        this.btnApprove.Image = (Image)resources.GetObject(StringTable.GetString2(-1716740055));
        this.btnApprove.Location = new Point(537, 5);
        this.btnApprove.Name = StringTable.GetString2(-1716740090);
        this.btnApprove.Size = new Size(136, 24);
        this.btnApprove.TabIndex = 15;
        this.btnApprove.Text = StringTable.GetString2(-1716740087);
        // 
        // btnImport
        // 
        this.btnImport.Image = (Image)resources.GetObject(StringTable.GetString2(-1716597700));
        this.btnImport.Location = new Point(438, 6);
        this.btnImport.Name = StringTable.GetString2(-1716597738);
        this.btnImport.Size = new Size(93, 24);
        this.btnImport.TabIndex = 14;
        this.btnImport.Text = StringTable.GetString2(-1717046780);
        this.btnImport.Click += new EventHandler(this.btnImport_Click);
        // 
        // panelRight
        // 
        this.panelRight.Controls.Add(this.btnExtra);
        this.panelRight.Controls.Add(this.btnClose);
        this.panelRight.Dock = DockStyle.Right;
        this.panelRight.Location = new Point(677, 0);
        this.panelRight.Name = StringTable.GetString2(-1716762223);
        this.panelRight.Size = new Size(186, 36);
        this.panelRight.TabIndex = 5;
        // 
        // btnExtra
        // 
        this.btnExtra.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739101));
        this.btnExtra.Location = new Point(6, 6);
        this.btnExtra.Name = StringTable.GetString2(-1716739106);
        this.btnExtra.Size = new Size(84, 24);
        this.btnExtra.TabIndex = 0;
        this.btnExtra.Text = StringTable.GetString2(-1716739121);
        // 
        // btnClose
        // 
        this.btnClose.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        this.btnClose.Location = new Point(96, 6);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new Size(84, 24);
        this.btnClose.TabIndex = 1;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        // 
        // btnDelete
        // 
        this.btnDelete.Image = (Image)resources.GetObject(StringTable.GetString2(-1716755963));
        this.btnDelete.Location = new Point(348, 6);
        this.btnDelete.Name = StringTable.GetString2(-1716765294);
        this.btnDelete.Size = new Size(84, 24);
        this.btnDelete.TabIndex = 4;
        this.btnDelete.Text = StringTable.GetString2(-1716739149);
        this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
        // 
        // btnCreate
        // 
        this.btnCreate.Image = (Image)resources.GetObject(StringTable.GetString2(-1716752963));
        this.btnCreate.Location = new Point(168, 6);
        this.btnCreate.Name = StringTable.GetString2(-1716752983);
        this.btnCreate.Size = new Size(84, 24);
        this.btnCreate.TabIndex = 2;
        this.btnCreate.Text = StringTable.GetString2(-1716739162);
        this.btnCreate.Click += new EventHandler(this.btnCreate_Click);
        // 
        // btnNext
        // 
        this.btnNext.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739160));
        this.btnNext.Location = new Point(114, 6);
        this.btnNext.Name = StringTable.GetString2(-1716739199);
        this.btnNext.Size = new Size(30, 23);
        this.btnNext.TabIndex = 1;
        this.btnNext.Click += new EventHandler(this.btnNext_Click);
        // 
        // btnPrevious
        // 
        this.btnPrevious.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739216));
        this.btnPrevious.Location = new Point(6, 6);
        this.btnPrevious.Name = StringTable.GetString2(-1716739223);
        this.btnPrevious.Size = new Size(30, 23);
        this.btnPrevious.TabIndex = 0;
        this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
        // 
        // panelGrid
        // 
        this.panelGrid.BorderStyle = BorderStyles.NoBorder;
        this.panelGrid.Controls.Add(this.gridMaster);
        this.panelGrid.Controls.Add(this.panelToolBar);
        this.panelGrid.Dock = DockStyle.Fill;
        this.panelGrid.Location = new Point(0, 89);
        this.panelGrid.Name = StringTable.GetString2(-1716739240);
        this.panelGrid.Size = new Size(863, 384);
        this.panelGrid.TabIndex = 1;
        // 
        // panelMain
        // 
        this.panelMain.BorderStyle = BorderStyles.NoBorder;
        this.panelMain.Controls.Add(this.panelGrid);
        this.panelMain.Controls.Add(this.panelFilter);
        this.panelMain.Dock = DockStyle.Fill;
        this.panelMain.Location = new Point(0, 0);
        this.panelMain.Name = StringTable.GetString2(-1716739276);
        this.panelMain.Size = new Size(863, 473);
        this.panelMain.TabIndex = 0;
        // 
        // RecordListForm6
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(863, 473);
        this.Controls.Add(this.panelMain);
        this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717047369);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717043728);
        this.FormClosing += new FormClosingEventHandler(this.RecordListForm6_FormClosing);
        this.Load += new EventHandler(this.RecordListForm6_Load);
        this.KeyDown += new KeyEventHandler(this.RecordListForm6_KeyDown);
        this.Resize += new EventHandler(this.RecordListForm6_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).EndInit();
        this.panelFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dtpEnddate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpEnddate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpBegindate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpBegindate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbDayerror.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridMaster)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelToolBar)).EndInit();
        this.panelToolBar.ResumeLayout(false);
        this.panelRight.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
        this.panelGrid.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
        this.panelMain.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
