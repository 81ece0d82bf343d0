/*
 * Shows a paged, filtered and sorted grid of header records, and lets the user open, create,
 * import, approve or reverse them. ReloadData is the hub: each filter, sort and pager control
 * calls it. It runs a count query to size the pager, then runs the page query with the same
 * parameters and binds the result to the grid. isLoaded blocks ReloadData until OnFormLoad has
 * built the columns and combo items, so change events fired during setup run no queries. Reversing
 * a document builds one QueryBuilder2 batch of audit, cost reversal, negated detail transactions
 * and detail and header deletes, then executes it once.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using iResLib.Properties;

public sealed class RecordListForm8 : XtraForm
{
	/// <summary>
	/// Created new for each ReloadData call and cleared after the grid is bound; it is only valid
	/// inside that call.
	/// </summary>
	private PostgresAccess listQuery;
	/// <summary>
	/// Like listQuery, created per reload and cleared once the total row count has been read.
	/// </summary>
	private PostgresAccess countQuery;
	/// <summary>
	/// Page count from the latest successful reload; used to tell whether the current page is the
	/// last one.
	/// </summary>
	private long pageCount;
	/// <summary>
	/// Zero-based index of the page shown. Date, aging and post flag changes reset it to 0, and
	/// ReloadData resets it when it points past the last page.
	/// </summary>
	private long pageIndex;
	/// <summary>
	/// False until OnFormLoad has prepared the grid; while false, ReloadData returns at once.
	/// </summary>
	private bool isLoaded;
	/// <summary>
	/// One reader shared by every AppendDetailReversal call; it is prepared again for each
	/// document.
	/// </summary>
	private PostgresAccess detailAccess;
	/// <summary>
	/// Written by AppendDetailReversal and read by CancelDocument right after it; CancelDocument
	/// uses it to choose between running the batch and stopping.
	/// </summary>
	private bool detailReadSucceeded;
	private TransactionRepository transactionRepository;
	private LookupBinder lookupBinder;
	private Bootstrapper bootstrapper;
	/// <summary>
	/// When true, the approve button is hidden and the right-click grid menu is not shown.
	/// </summary>
	private bool isReadOnly;
	private PriceCalculator2 priceCalculator;
	private MenuManager gridMenu;
	private MenuManager formMenu;
	private IContainer components;
	private SimpleButton btnEdit;
	private PanelControl pnlHead;
	private ComboBoxEdit cboSortBy;
	private Label lblSortBy;
	private SimpleButton btnClear;
	private SimpleButton btnSearch;
	private Label lblRecordCount;
	private TextEdit txtSearch;
	private Label lblKeyword;
	private Label lblPage;
	private GridControl grdData;
	private GridView grvData;
	private PanelControl pnlBottom;
	private Panel pnlRight;
	private SimpleButton btnHelp;
	private SimpleButton btnClose;
	private SimpleButton btnCancelDocument;
	private SimpleButton btnNew;
	private SimpleButton btnNext;
	private SimpleButton btnPrev;
	private PanelControl pnlGrid;
	private PanelControl pnlMain;
	private CheckButton chkSortAsc;
	private CheckButton chkSortDesc;
	private ComboBoxEdit cboAging;
	private Label lblAging;
	private Label lblAgingSuffix;
	private ComboBoxEdit cboPostFlag;
	private Label lblPostFlag;
	private DateEdit dtpDateFrom;
	private DateEdit dtpDateTo;
	private Label lblTo;
	private Label lblFrom;
	private SimpleButton btnImport;
	private DropDownButton btnApprove;
	private SimpleButton btnSetting;
	/// <summary>
	/// Connection opened in the constructor; used to store the hidden-column list.
	/// </summary>
	private SqliteDatabase2 settingsDb = new SqliteDatabase2();
	/// <summary>
	/// Table named in the list and count SQL.
	/// </summary>
	private string tableName = StringTable.GetString2(-1716759487);
	/// <summary>
	/// Target of the approval updates and of the header delete when a document is reversed.
	/// </summary>
	private string headerTable = StringTable.GetString2(-1716713581);
	/// <summary>
	/// Target of the detail delete, and the table name passed to the detail Fill.
	/// </summary>
	private string detailTable = StringTable.GetString2(-1716713675);
	/// <summary>
	/// Row handle of the last clicked or looked-up row; -1 until then.
	/// </summary>
	private int selectedRow = -1;
	private string selectedDocumentNo = string.Empty;
	private string message = string.Empty;
	/// <summary>
	/// Field names of hidden grid columns. Seeded from Settings2.LabelSlot4, extended on column
	/// drag-drop, then joined and saved back.
	/// </summary>
	private List<string> hiddenColumns = new List<string>();
	/// <summary>
	/// Hosts the approve popup; it must have this form set as its Form before its items can show.
	/// </summary>
	private BarManager barManager = new BarManager();
	private PopupMenu approveMenu = new PopupMenu();
    
	/// <summary>
	/// Creates the helpers every handler relies on and opens the settings connection, so
	/// column-layout saves can run at any later point.
	/// </summary>
	public RecordListForm8()
	{
		this.InitializeComponent();
		this.isLoaded = false;
		this.detailAccess = new PostgresAccess(SharedState.CurrentSession);
		this.transactionRepository = new TransactionRepository();
		this.bootstrapper = new Bootstrapper();
		this.lookupBinder = new LookupBinder();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.settingsDb.OpenConnection();
	}
    
	/// <summary>
	/// Order matters: InitializeGrid sets combo and date values while isLoaded is still false, so
	/// none of their change events query. Only after isLoaded is true do the sort check and the
	/// explicit ReloadData load the first page.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		this.InitializeGrid();
		this.BuildApproveMenu();
		this.isLoaded = true;
		// With isLoaded already true, setting this check fires OnSortDescChanged, which also calls
		// ReloadData.
		this.chkSortDesc.Checked = true;
		// The empty first item leaves the post flag combo blank. ReloadData then takes its else
		// branch and filters for both flag values.
		this.cboPostFlag.Properties.Items.Clear();
		this.cboPostFlag.Properties.Items.Add(string.Empty);
		this.cboPostFlag.Properties.Items.Add(StringTable.GetString2(-1716757582));
		this.cboPostFlag.Properties.Items.Add(StringTable.GetString2(-1716757594));
		this.ReloadData();
		this.btnHelp.Visible = false;
		// Terminal mode always hides approval. Otherwise visibility comes from
		// DataValidationHelpers, and isReadOnly can still hide it afterwards.
		if (Settings2.Mode == Settings2.AppMode.Terminal)
		{
			this.btnApprove.Visible = false;
		}
		else
		{
			this.ApplyDropDownVisibility();
			if (this.isReadOnly)
			{
				this.btnApprove.Visible = false;
			}
		}
		BeepPlayer.ApplyStyle(this.pnlBottom);
		BeepPlayer.ApplyStyle(this.btnNew);
		BeepPlayer.ApplyStyle(this.btnEdit);
		BeepPlayer.ApplyStyle(this.btnCancelDocument);
		BeepPlayer.ApplyStyle(this.btnClose);
		BeepPlayer.ApplyStyle(this.btnNext);
		BeepPlayer.ApplyStyle(this.btnPrev);
		BeepPlayer.ApplyStyle(this.btnHelp);
		BeepPlayer.ApplyStyle(this.btnApprove);
		BeepPlayer.ApplyStyle(this.btnImport);
	}
    
	/// <summary>
	/// Builds a two-item popup for the approve drop-down button. OnApproveItemClick tells the items
	/// apart only by their Hint text, so each hint must stay distinct and match the strings
	/// compared there.
	/// </summary>
	private void BuildApproveMenu()
	{
		this.formMenu = new MenuManager(this);
		this.formMenu.BuildStandardMenu(true, true, true, false, false);
		this.barManager.Form = this;
		this.approveMenu.Manager = this.barManager;
		BarButtonItem barButtonItem = new BarButtonItem();
		barButtonItem.Caption = StringTable.GetString2(-1716757654);
		barButtonItem.Id = 0;
		barButtonItem.Hint = StringTable.GetString2(-1716777903);
		barButtonItem.Glyph = Resources.checkbox_yes;
		barButtonItem.ItemClick += new ItemClickEventHandler(this.OnApproveItemClick);
		this.approveMenu.ItemLinks.Add(barButtonItem);
		this.barManager.Items.Add(barButtonItem);
		barButtonItem = new BarButtonItem();
		barButtonItem.Caption = StringTable.GetString2(-1716757705);
		barButtonItem.Id = 1;
		barButtonItem.Hint = StringTable.GetString2(-1716766739);
		barButtonItem.Glyph = Resources.checkbox_no;
		barButtonItem.ItemClick += new ItemClickEventHandler(this.OnApproveItemClick);
		this.approveMenu.ItemLinks.Add(barButtonItem);
		this.barManager.Items.Add(barButtonItem);
		this.btnApprove.DropDownControl = this.approveMenu;
	}
    
	/// <summary>
	/// For each selected row, builds and executes its own single-row update of the approval column
	/// on headerTable: true for the first menu item, false for the second. Rows are committed one
	/// by one, so rows done before a failure stay updated.
	/// </summary>
	private void OnApproveItemClick(object sender, ItemClickEventArgs e)
	{
		QueryBuilder2 builder;
		string error = string.Empty;
		// Row handles are read once before the loop; document numbers are then read from them one
		// at a time.
		int[] selectedRows = this.grvData.GetSelectedRows();
		string[] documentNos = new string[this.grvData.GetSelectedRows().Length];
		for (int i = 0; i < documentNos.Length; i++)
		{
			documentNos[i] = this.grvData.GetRowCellValue(selectedRows[i], StringTable.GetString2(-1716773040)).ToString();
			builder = new QueryBuilder2();
			builder.BeginStatement(QueryBuilder2.QueryMode.Update, this.headerTable);
			if (e.Item.Hint == StringTable.GetString2(-1716777903))
			{
				builder.AddValue(StringTable.GetString2(-1716757742), true);
			}
			else if (e.Item.Hint == StringTable.GetString2(-1716766739))
			{
				builder.AddValue(StringTable.GetString2(-1716757742), false);
			}
			builder.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), documentNos[i], string.Empty);
			builder.AddToBatch();
			int result = builder.ExecuteBatch(out error);
			builder = null;
			// A result of 0 means success. A failed update leaves the grid as it is, shows the
			// error and does not stop the remaining rows.
			if (result == 0)
			{
				this.ReloadData();
			}
			else
			{
				MessageBox.Show(documentNos[i] + Environment.NewLine + error, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
    
	private void ApplyDropDownVisibility()
	{
		DataValidationHelpers.SetDropDownVisibility(this.btnApprove);
	}
    
	/// <summary>
	/// Maps the sort combo caption to a column name for the ORDER BY text. The result is only ever
	/// one of these fixed constants, never the caption itself. A caption that matches nothing, such
	/// as empty text, falls back to the same column as the first case.
	/// </summary>
	private string GetSortColumn(string caption)
	{
		string column = StringTable.GetString2(-1716773040);
		if (caption == StringTable.GetString2(-1716756053))
		{
			column = StringTable.GetString2(-1716773040);
		}
		else if (caption == StringTable.GetString2(-1716756087))
		{
			column = StringTable.GetString2(-1716777468);
		}
		else if (caption == StringTable.GetString2(-1716757759))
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
			column = StringTable.GetString2(-1717046961);
		}
		else if (caption == StringTable.GetString2(-1716738430))
		{
			column = StringTable.GetString2(-1716984828);
		}
		return column;
	}
    
	/// <summary>
	/// Adds the grid columns, hides the ones listed in LabelSlot4, fills the sort and aging combos
	/// and sets the default date range. All of this runs before isLoaded is true, so the value
	/// changes here trigger no reload.
	/// </summary>
	private void InitializeGrid()
	{
		this.gridMenu = new MenuManager(this);
		this.gridMenu.SetPopupOptions(true, true);
		this.gridMenu.BuildStandardMenu(true, true, true, false, false);
		this.gridMenu.AddActionHandler(new MenuManager.MenuActionHandler(this.OnMenuAction));
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 120, false, string.Empty, true, 0);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 120, false, StringTable.GetString2(-1716767683), true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1717046994), StringTable.GetString2(-1716984757), StringTable.GetString2(-1716984757), 70, false, StringTable.GetString2(-1716767683), true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1717053321), StringTable.GetString2(-1716707029), StringTable.GetString2(-1716707029), 70, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716776758), StringTable.GetString2(-1716733415), StringTable.GetString2(-1716733415), 150, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716753098), StringTable.GetString2(-1716777607), StringTable.GetString2(-1716777607), 70, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1717047011), StringTable.GetString2(-1717047032), StringTable.GetString2(-1717047032), 100, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 150, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716684197), StringTable.GetString2(-1716983821), StringTable.GetString2(-1716983821), 130, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716738430), StringTable.GetString2(-1716984828), StringTable.GetString2(-1716984828), 130, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716757873), StringTable.GetString2(-1716760410), StringTable.GetString2(-1716760410), 80, false, StringTable.GetString2(-1716767579), true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716757917), StringTable.GetString2(-1716759777), StringTable.GetString2(-1716759777), 80, false, StringTable.GetString2(-1716767579), true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716757945), StringTable.GetString2(-1716760453), StringTable.GetString2(-1716760453), 80, false, StringTable.GetString2(-1716767579), true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716757965), StringTable.GetString2(-1716757960), StringTable.GetString2(-1716757960), 80, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716740087), StringTable.GetString2(-1716757742), StringTable.GetString2(-1716757742), 120, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.grvData, StringTable.GetString2(-1716757970), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716755260), 80, false, string.Empty, false, -1);
		// LabelSlot4 is a comma-separated list of field names. Empty entries are skipped, so an
		// empty setting hides nothing and "a,,b" hides a and b.
		foreach (string text in Settings2.LabelSlot4.Split(new char[]{','}))
		{
			if (!text.Equals(string.Empty))
			{
				this.hiddenColumns.Add(text);
				this.grvData.Columns.ColumnByFieldName(text).Visible = false;
			}
		}
		this.cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716756053));
		this.cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716756087));
		this.cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716757759));
		this.cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716776758));
		this.cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716753098));
		this.cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716756119));
		// Default sort caption; it maps to the second branch of GetSortColumn.
		this.cboSortBy.EditValue = StringTable.GetString2(-1716756087);
		this.cboAging.Properties.Items.Add(string.Empty);
		this.cboAging.Properties.Items.Add(StringTable.GetString2(-1716766763));
		this.cboAging.Properties.Items.Add(StringTable.GetString2(-1716766731));
		this.cboAging.Properties.Items.Add(StringTable.GetString2(-1716757986));
		this.cboAging.Properties.Items.Add(StringTable.GetString2(-1716758011));
		this.cboAging.Properties.Items.Add(StringTable.GetString2(-1716758004));
		// Aging starts empty and hidden, so ReloadData adds no aging filter unless the value is
		// changed.
		this.cboAging.EditValue = string.Empty;
		this.lblAging.Visible = false;
		this.cboAging.Visible = false;
		this.lblAgingSuffix.Visible = false;
		// Builds the current month as the default range: from day 1 at midnight to one second
		// before the next month's first day. In a 31-day month that ends on day 31 at 23:59:59.
		DateTime today = DateTime.Today;
		int year = today.Year;
		today = DateTime.Today;
		DateTime value = new DateTime(year, today.Month, 1);
		today = DateTime.Today;
		int year2 = today.Year;
		today = DateTime.Today;
		DateTime value2 = new DateTime(year2, today.Month, 1);
		today = value2.AddMonths(1);
		value2 = today.AddSeconds(-1.0);
		this.dtpDateFrom.EditValue = value;
		this.dtpDateTo.EditValue = value2;
	}
    
	/// <summary>
	/// Shows the custom MenuManager menu on a right click, unless read-only. The built-in grid menu
	/// is suppressed in OnGridPopupMenuShowing.
	/// </summary>
	private void OnGridMouseUp(object sender, MouseEventArgs e)
	{
		if (this.isReadOnly)
		{
			return;
		}
		if (e.Button == MouseButtons.Right)
		{
			this.gridMenu.ShowGridMenu(this.grdData, e.Location, MousePosition);
		}
	}
    
	/// <summary>
	/// Routes popup items by their text to the same handlers as the buttons. Null sender and args
	/// are passed, which those handlers do not read.
	/// </summary>
	private void OnMenuAction(object sender, object item)
	{
		if (item.ToString().Equals(StringTable.GetString2(-1716756260)))
		{
			this.OnNewClick(null, null);
			return;
		}
		if (item.ToString().Equals(StringTable.GetString2(-1716756286)))
		{
			this.OnEditClick(null, null);
			return;
		}
		if (item.ToString().Equals(StringTable.GetString2(-1716756297)))
		{
			this.OnCancelDocumentClick(null, null);
		}
	}
    
	/// <summary>
	/// Runs a count query, then the page query, with identical filters and parameters. If either
	/// Fill returns a positive value, the method returns early. A count failure leaves the pager,
	/// labels and grid as they were. A page-query failure comes after the pager and labels are
	/// updated, so only the grid keeps its old rows.
	/// </summary>
	public void ReloadData()
	{
		if (!this.isLoaded)
		{
			return;
		}
		string filter = string.Empty;
		string listSql = string.Empty;
		string countSql = string.Empty;
		DataTable table;
		long pages;
		int rowIndex;
		// Starts as the current time; a selected aging value moves it back by that many days.
		DateTime dayFrom = DateTime.Now;
		int days = 0;
		long total = 0L;
		pages = 0L;
		DateTime dateTo = this.dtpDateTo.DateTime;
		this.countQuery = new PostgresAccess(SharedState.CurrentSession);
		this.listQuery = new PostgresAccess(SharedState.CurrentSession);
		listSql = StringTable.GetString2(-1717053340) + this.tableName + StringTable.GetString2(-1717070372);
		countSql = StringTable.GetString2(-1717052536) + this.tableName + StringTable.GetString2(-1717070372);
		// The aging filter is added only for a non-empty combo value. Convert.ToInt32 reads that
		// value, so each aging item must parse as a whole number; for example, 30 sets dayFrom to
		// now minus 30 days.
		if (!this.cboAging.EditValue.ToString().Equals(string.Empty))
		{
			filter = StringTable.GetString2(-1716738109);
			days = Convert.ToInt32(this.cboAging.EditValue);
			dayFrom = dayFrom.AddDays((double)(days * -1));
			listSql += filter;
			countSql += filter;
		}
		// The post-flag filter is always appended. The first caption limits rows to the primary
		// alias, the second to the secondary alias, and anything else, including the empty item,
		// allows both.
		filter = StringTable.GetString2(-1717052725);
		filter += StringTable.GetString2(-1716738301);
		if (this.cboPostFlag.Text.Equals(StringTable.GetString2(-1716757582)))
		{
			filter = filter + StringTable.GetString2(-1717557769) + LocaleAliasTable.AliasGroup09Primary + StringTable.GetString2(-1716738809);
		}
		else if (this.cboPostFlag.Text.Equals(StringTable.GetString2(-1716757594)))
		{
			filter = filter + StringTable.GetString2(-1717557769) + LocaleAliasTable.AliasGroup09Secondary + StringTable.GetString2(-1716738809);
		}
		else
		{
			filter = filter + StringTable.GetString2(-1717557807) + LocaleAliasTable.AliasGroup09Primary + StringTable.GetString2(-1716739072) + LocaleAliasTable.AliasGroup09Secondary + StringTable.GetString2(-1716738060);
		}
		listSql += filter;
		countSql += filter;
		// The search text is wrapped in a table string on both sides and bound as a parameter
		// value under seven names; it is never spliced into the SQL text.
		string pattern = StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338);
		this.countQuery.Prepare(countSql);
		this.countQuery.AddParameter(StringTable.GetString2(-1716759929), pattern);
		this.countQuery.AddParameter(StringTable.GetString2(-1716738380), pattern);
		this.countQuery.AddParameter(StringTable.GetString2(-1716738397), pattern);
		this.countQuery.AddParameter(StringTable.GetString2(-1716577495), pattern);
		this.countQuery.AddParameter(StringTable.GetString2(-1716577511), pattern);
		this.countQuery.AddParameter(StringTable.GetString2(-1717046711), pattern);
		this.countQuery.AddParameter(StringTable.GetString2(-1717046727), pattern);
		this.countQuery.AddParameter(StringTable.GetString2(-1716755217), this.dtpDateFrom.EditValue);
		this.countQuery.AddParameter(StringTable.GetString2(-1716774203), dateTo);
		// The aging parameter is bound only for a positive day count.
		if (days > 0)
		{
			this.countQuery.AddParameter(StringTable.GetString2(-1716738409), dayFrom);
		}
		table = null;
		// A positive result from Fill means failure. The method then returns and leaves the
		// pager, labels and grid unchanged.
		if (this.countQuery.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return;
		}
		// The total comes from the first row; an empty result leaves it at 0.
		if (table.Rows.Count > 0)
		{
			total = Convert.ToInt64(table.Rows[0][StringTable.GetString2(-1716738430)]);
		}
		this.countQuery = null;
		// Ceiling division of rows by page size: 45 rows at size 20 gives 2 plus 1 = 3 pages,
		// while 40 rows gives exactly 2.
		if (total % Settings2.PageSize == 0L)
		{
			pages = total / Settings2.PageSize;
		}
		else
		{
			pages = total / Settings2.PageSize + 1L;
		}
		this.pageCount = pages;
		// If a narrower filter leaves fewer pages, the view jumps back to the first page. For
		// example, page 3 of a filter that now gives 2 pages: 3 > 2, so pageIndex becomes 0.
		if (this.pageIndex + 1L > pages)
		{
			this.pageIndex = 0L;
		}
		// With zero or one page both pager buttons are off. On the first page only Next is on, on
		// the last page only Previous, and in between both are on.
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
			this.lblPage.Text = StringTable.GetString2(-1716780676);
		}
		else
		{
			// The label shows the one-based page number and the page count, joined by table
			// strings.
			this.lblPage.Text = StringTable.GetString2(-1716738442) + (this.pageIndex + 1L).ToString() + StringTable.GetString2(-1716738437) + pages.ToString();
		}
		if (total > 0L)
		{
			this.lblRecordCount.Text = StringTable.GetString2(-1716738463) + total.ToString() + StringTable.GetString2(-1716771655);
		}
		else
		{
			this.lblRecordCount.Text = StringTable.GetString2(-1716738482);
		}
		// The ORDER BY text uses GetSortColumn's constant, with ascending or descending chosen by
		// chkSortAsc; an unchecked Asc means descending.
		if (this.chkSortAsc.Checked)
		{
			listSql = listSql + StringTable.GetString2(-1716738519) + this.GetSortColumn(this.cboSortBy.Text) + StringTable.GetString2(-1716738536);
		}
		else
		{
			listSql = listSql + StringTable.GetString2(-1716738519) + this.GetSortColumn(this.cboSortBy.Text) + StringTable.GetString2(-1716738548);
		}
		// Appends the page size and the row offset pageIndex × PageSize; for example, index 2 at
		// size 20 skips 40 rows.
		listSql = listSql + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (this.pageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);
		// The page query gets the same parameter set in the same order as the count query, so the
		// total and the rows describe the same filter.
		this.listQuery.Prepare(listSql);
		this.listQuery.AddParameter(StringTable.GetString2(-1716759929), pattern);
		this.listQuery.AddParameter(StringTable.GetString2(-1716738380), pattern);
		this.listQuery.AddParameter(StringTable.GetString2(-1716738397), pattern);
		this.listQuery.AddParameter(StringTable.GetString2(-1716577495), pattern);
		this.listQuery.AddParameter(StringTable.GetString2(-1716577511), pattern);
		this.listQuery.AddParameter(StringTable.GetString2(-1717046711), pattern);
		this.listQuery.AddParameter(StringTable.GetString2(-1717046727), pattern);
		this.listQuery.AddParameter(StringTable.GetString2(-1716755217), this.dtpDateFrom.EditValue);
		this.listQuery.AddParameter(StringTable.GetString2(-1716774203), dateTo);
		if (days > 0)
		{
			this.listQuery.AddParameter(StringTable.GetString2(-1716738409), dayFrom);
		}
		table = null;
		if (this.listQuery.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return;
		}
		// Adds a display column derived from the post flag. Rows whose flag equals the secondary
		// alias get the second post-flag caption; all other rows get the first. OnGridClick reads
		// this column to enable or disable approval.
		table.Columns.Add(StringTable.GetString2(-1716757960), typeof(string));
		rowIndex = 0;
		foreach (DataRow dataRow in table.Rows)
		{
			if (BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]).Equals(LocaleAliasTable.AliasGroup09Secondary))
			{
				table.Rows[rowIndex][StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757594);
			}
			else
			{
				table.Rows[rowIndex][StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757582);
			}
			rowIndex++;
		}
		// Keeps the first selected handle, or -1 when nothing is selected, since the exception is
		// ignored. After rebinding, selection is restored by row position, not by document.
		int view = -1;
		try
		{
			view = this.grvData.GetSelectedRows()[0];
		}
		catch (Exception)
		{
		}
		// Multi-row selection lets approve and reverse act on several documents at once.
		this.grvData.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
		this.grvData.OptionsSelection.MultiSelect = true;
		this.grdData.DataSource = table;
		this.listQuery = null;
		this.grvData.ClearSelection();
		this.grvData.SelectRow(view);
	}
    
	/// <summary>
	/// Stretches the search box to the form width minus 120 px and places the two buttons after it
	/// with 5 px gaps. At width 863 and left 114, the box becomes 629 px wide.
	/// </summary>
	private void OnFormResize(object sender, EventArgs e)
	{
		try
		{
			this.txtSearch.Width = base.Width - this.txtSearch.Left - 120;
			this.btnSearch.Left = this.txtSearch.Left + this.txtSearch.Width + 5;
			this.btnClear.Left = this.btnSearch.Left + this.btnSearch.Width + 5;
		}
		catch (Exception)
		{
		}
	}
    
	private void OnSearchClick(object sender, EventArgs e)
	{
		this.ReloadData();
	}
    
	/// <summary>
	/// No bounds check here: ReloadData enables btnPrev and btnNext only where a neighbouring page
	/// exists, and it resets an index past the last page.
	/// </summary>
	private void OnPrevClick(object sender, EventArgs e)
	{
		this.pageIndex -= 1L;
		this.ReloadData();
	}
    
	private void OnNextClick(object sender, EventArgs e)
	{
		this.pageIndex += 1L;
		this.ReloadData();
	}
    
	private void OnCloseClick(object sender, EventArgs e)
	{
		base.Close();
	}
    
	/// <summary>
	/// Clears the keyword and reloads; the page index is kept, and ReloadData resets it if it is
	/// now past the last page.
	/// </summary>
	private void OnClearClick(object sender, EventArgs e)
	{
		this.txtSearch.Text = string.Empty;
		this.ReloadData();
	}
    
	private void OnRefresh(object sender, EventArgs e)
	{
		this.ReloadData();
	}
    
	private void OnSortByChanged(object sender, EventArgs e)
	{
		this.ReloadData();
	}
    
	/// <summary>
	/// Requires Add access. The returned key travels to the entry form as authorizationCode. When
	/// IsFormOpen reports true, the new instance is dropped without being shown.
	/// </summary>
	private void OnNewClick(object sender, EventArgs e)
	{
		string accessKey;
		if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717055360), Bootstrapper.AccessLevel.Add, true, out accessKey))
		{
			return;
		}
		LedgerEntryForm entryForm = new LedgerEntryForm(LocaleAliasTable.AliasGroup09Primary);
		entryForm.authorizationCode = accessKey;
		if (BeepPlayer.IsFormOpen(entryForm, base.MdiParent, false, true))
		{
			entryForm = null;
			return;
		}
		entryForm.MdiParent = base.MdiParent;
		entryForm.Show();
	}
    
	/// <summary>
	/// When Settings2.Flag6 is set, the access check is skipped and accessKey stays empty. The form
	/// opens for the first selected row only. With no selection, indexing the empty array throws,
	/// and the message box is shown instead.
	/// </summary>
	private void OnEditClick(object sender, EventArgs e)
	{
		LedgerEntryForm entryForm;
		int num;
		string documentNo;
		string postFlag;
		string accessKey = string.Empty;
		if (!Settings2.Flag6 && !this.bootstrapper.HasAccess(StringTable.GetString2(-1717055360), Bootstrapper.AccessLevel.Edit, true, out accessKey))
		{
			return;
		}
		num = -1;
		documentNo = string.Empty;
		postFlag = string.Empty;
		try
		{
			num = this.grvData.GetSelectedRows()[0];
			documentNo = this.grvData.GetRowCellValue(num, StringTable.GetString2(-1716773040)).ToString();
			postFlag = this.grvData.GetRowCellValue(num, StringTable.GetString2(-1716755260)).ToString();
		}
		catch (Exception)
		{
			MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		entryForm = new LedgerEntryForm(documentNo, postFlag);
		entryForm.authorizationCode = accessKey;
		if (BeepPlayer.IsFormOpen(entryForm, base.MdiParent, false, true, documentNo))
		{
			entryForm = null;
			return;
		}
		entryForm.MdiParent = base.MdiParent;
		entryForm.Show();
	}
    
	/// <summary>
	/// Requires Delete access and a selection. It asks for confirmation once for all selected rows,
	/// reverses each row with its own CancelDocument call and batch, then reloads once at the end.
	/// </summary>
	private void OnCancelDocumentClick(object sender, EventArgs e)
	{
		string documentNo;
		int num;
		string postFlag;
		string accessKey;
		if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717055360), Bootstrapper.AccessLevel.Delete, true, out accessKey))
		{
			return;
		}
		documentNo = string.Empty;
		postFlag = string.Empty;
		num = 0;
		if (this.grvData.GetSelectedRows().Length == 0)
		{
			MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (MessageBox.Show(string.Format(StringTable.GetString2(-1717055203), documentNo), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
		{
			return;
		}
		foreach (int rowHandle in this.grvData.GetSelectedRows())
		{
			num++;
			documentNo = this.grvData.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
			postFlag = this.grvData.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
			this.CancelDocument(true, documentNo, postFlag, accessKey);
		}
		if (num == 0)
		{
			MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		this.ReloadData();
	}
    
	/// <summary>
	/// A lock check runs first. The batch then collects, in order: the audit record, the cost
	/// reversal, the negated detail transactions, the detail delete and the header delete.
	/// Everything is executed once, so the steps commit or fail together as ExecuteBatch reports.
	/// </summary>
	private void CancelDocument(bool flag, string sInvCode, string sPostFlag, string sAccessKey)
	{
		SessionState session = new SessionState(SharedState.CurrentSession);
		if (session.CheckLock(this, sPostFlag, BeepPlayer.EditMode.Delete, sInvCode) == SessionState.SessionMode.Locked)
		{
			return;
		}
		BeepPlayer.SetProgress(0);
		QueryBuilder2 builder = new QueryBuilder2();
		string text = string.Empty;
		this.lookupBinder.WriteSimpleAuditRecord(sInvCode, ref builder);
		this.priceCalculator.AppendCostReverseCommand(sInvCode, sPostFlag, ref builder);
		this.AppendDetailReversal(sInvCode, ref builder);
		// detailReadSucceeded was just set by AppendDetailReversal. If the detail read failed, the
		// batch is dropped and nothing is executed.
		if (!this.detailReadSucceeded)
		{
			ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), sInvCode), text);
			return;
		}
		// Progress steps mark how far the batch has been built; execution happens only at
		// ExecuteBatch below.
		BeepPlayer.SetProgress(30);
		builder.BeginStatement(QueryBuilder2.QueryMode.Delete, this.detailTable);
		builder.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), sInvCode, string.Empty);
		builder.AddToBatch();
		BeepPlayer.SetProgress(60);
		builder.BeginStatement(QueryBuilder2.QueryMode.Delete, this.headerTable);
		builder.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), sInvCode, string.Empty);
		builder.AddToBatch();
		BeepPlayer.SetProgress(100);
		int num = builder.ExecuteBatch(out text);
		builder = null;
		// After success an audit entry is written. In terminal mode the session lock for this
		// document is also updated.
		if (num == 0)
		{
			EmptyMarker.WriteAudit(EmptyMarker.AuditAction.CancelDocument, sPostFlag, StringTable.GetString2(-1717053162), string.Empty, sInvCode, EmptyMarker.AuditSeverity.High, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, sAccessKey);
			if (Settings2.Mode == Settings2.AppMode.Terminal)
			{
				session.UpdateLock(sPostFlag, BeepPlayer.EditMode.Delete, sInvCode, string.Empty);
				return;
			}
		}
		else
		{
			ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), sInvCode), text);
		}
	}
    
	/// <summary>
	/// Reads the detail rows of one document and appends, for each row, a transaction command with
	/// discount and amount negated. For example, amount 150.00 and discount 10.00 become -150.00
	/// and -10.00. A second detail command is appended only when the row's flag column is true.
	/// </summary>
	private void AppendDetailReversal(string documentNo, ref QueryBuilder2 builder)
	{
		string typeNo = string.Empty;
		string accountNo = string.Empty;
		DataTable table = null;
		decimal amount = 0m;
		decimal discount = 0m;
		// Cleared first so a true value left by the previous document cannot make CancelDocument
		// run a batch for this one.
		this.detailReadSucceeded = false;
		this.detailAccess.Prepare(StringTable.GetString2(-1717055457));
		this.detailAccess.AddParameter(StringTable.GetString2(-1716759929), documentNo);
		table = null;
		// If the detail read fails or returns no table, nothing is appended, and the caller skips
		// the deletes.
		if (this.detailAccess.Fill(this.detailTable, ref table, true) > 0)
		{
			return;
		}
		if (table == null)
		{
			return;
		}
		this.detailReadSucceeded = true;
		foreach (DataRow dataRow in table.Rows)
		{
			amount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716985814)]);
			discount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716985796)]);
			typeNo = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717164493)]);
			accountNo = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716776633)]);
			bool approved = BeepPlayer.ToBool(dataRow[StringTable.GetString2(-1716983825)]);
			// Discount comes before amount in these calls, the reverse of the order they are read.
			this.transactionRepository.BuildTypedCommand(typeNo, accountNo, discount * -1m, amount * -1m, ref builder);
			if (approved)
			{
				this.transactionRepository.BuildTypedDetailCommand(typeNo, accountNo, discount * -1m, amount * -1m, ref builder);
			}
		}
	}
    
	/// <summary>
	/// Keeps the two sort checks mutually exclusive. Changing the other check fires its handler,
	/// which also calls ReloadData.
	/// </summary>
	private void OnSortAscChanged(object sender, EventArgs e)
	{
		if (this.chkSortAsc.Checked)
		{
			this.chkSortDesc.Checked = false;
		}
		else
		{
			this.chkSortDesc.Checked = true;
		}
		this.ReloadData();
	}
    
	private void OnSortDescChanged(object sender, EventArgs e)
	{
		if (this.chkSortDesc.Checked)
		{
			this.chkSortAsc.Checked = false;
		}
		else
		{
			this.chkSortAsc.Checked = true;
		}
		this.ReloadData();
	}
    
	private void OnSearchKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.ReloadData();
		}
	}
    
	/// <summary>
	/// A new aging window changes the row count, so paging restarts at the first page.
	/// </summary>
	private void OnAgingChanged(object sender, EventArgs e)
	{
		this.pageIndex = 0L;
		this.ReloadData();
	}
    
	private void OnSortByKeyDown(object sender, KeyEventArgs e)
	{
	}
    
	private void OnAgingKeyDown(object sender, KeyEventArgs e)
	{
	}
    
	/// <summary>
	/// Any Ctrl+key in the grid goes to BeepPlayer.MoveFocus, with cboAging and btnNew as the
	/// arguments.
	/// </summary>
	private void OnGridKeyDown(object sender, KeyEventArgs e)
	{
		if (e.Control)
		{
			BeepPlayer.MoveFocus(e.KeyCode, this.cboAging, this.btnNew);
		}
	}
    
	private void OnGridEnter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
	}
    
	private void OnSearchEnter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
	}
    
	private void OnSortByEnter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
	}
    
	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}
    
	/// <summary>
	/// KeyPreview is set in InitializeComponent, so shortcuts reach this handler before the focused
	/// control.
	/// </summary>
	private void OnFormKeyDown(object sender, KeyEventArgs e)
	{
		bool flag = true;
		this.HandleShortcut(e.KeyCode, e.Control, ref flag);
		if (!flag)
		{
			e.Handled = flag;
		}
	}
    
	/// <summary>
	/// F9, F11 and F12 act as New, Edit and Reverse, but only while those buttons are enabled. F5
	/// focuses the search box, F6 the grid, and Ctrl+End closes the form. F7, F8 and F10 do
	/// nothing.
	/// </summary>
	private void HandleShortcut(Keys keyCode, bool control, ref bool flag)
	{
		flag = true;
		switch (keyCode)
		{
		case Keys.F7: case Keys.F8: case Keys.F10:
			break;
		case Keys.F9:
			if (this.btnNew.Enabled)
			{
				this.OnNewClick(null, null);
				return;
			}
			break;
		case Keys.F11:
			if (this.btnEdit.Enabled)
			{
				this.OnEditClick(null, null);
				return;
			}
			break;
		case Keys.F12:
			if (this.btnCancelDocument.Enabled)
			{
				this.OnCancelDocumentClick(null, null);
				return;
			}
			break;
		case Keys.F5:
            this.txtSearch.Focus();
            return;
		case Keys.F6:
            this.grdData.Focus();
            // Selects the focused row, because approve and reverse act on selected rows, not on
            // the focused one.
            int focusedDataSourceRowIndex = this.grvData.FocusedRowHandle;
            this.grvData.SelectRow(focusedDataSourceRowIndex);
            this.grvData.FocusedRowHandle = focusedDataSourceRowIndex;
            return;
		case Keys.End:
			if (control)
			{
                this.OnCloseClick(null, null);
				return;
			}
			break;
		default:
			flag = true;
			break;
		}
	}
    
	/// <summary>
	/// Turns off the built-in grid popup so only the MenuManager menu from OnGridMouseUp appears.
	/// </summary>
	private void OnGridPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
    
	private void OnPostFlagChanged(object sender, EventArgs e)
	{
		this.ReloadData();
	}
    
	/// <summary>
	/// Enables approval from the display column added in ReloadData: the second post-flag caption
	/// disables it and the first enables it. Other values, or a click with no selection (the
	/// exception is ignored), leave the button unchanged.
	/// </summary>
	private void OnGridClick(object sender, EventArgs e)
	{
		string text = string.Empty;
		try
		{
			this.selectedRow = this.grvData.GetSelectedRows()[0];
			text = this.grvData.GetRowCellValue(this.selectedRow, StringTable.GetString2(-1716757960)).ToString();
			if (text.Equals(StringTable.GetString2(-1716757594)))
			{
				this.btnApprove.Enabled = false;
			}
			else if (text.Equals(StringTable.GetString2(-1716757582)))
			{
				this.btnApprove.Enabled = true;
			}
		}
		catch (Exception)
		{
		}
	}
    
	/// <summary>
	/// A changed date range changes the row count, so paging restarts at the first page.
	/// </summary>
	private void OnDateFromChanged(object sender, EventArgs e)
	{
		this.pageIndex = 0L;
		this.ReloadData();
	}
    
	private void OnDateToChanged(object sender, EventArgs e)
	{
		this.pageIndex = 0L;
		this.ReloadData();
	}
    
	/// <summary>
	/// Stores the first selected row and its document number in fields, then hands them to
	/// LookupLauncher; with no selection it shows a message instead.
	/// </summary>
	private void OnLookupClick(object sender, EventArgs e)
	{
		try
		{
			this.selectedRow = this.grvData.GetSelectedRows()[0];
			this.selectedDocumentNo = this.grvData.GetRowCellValue(this.selectedRow, StringTable.GetString2(-1716773040)).ToString();
		}
		catch (Exception)
		{
			this.message = StringTable.GetString2(-1716755775);
			MessageBox.Show(this.message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
        LookupLauncher launcher = new LookupLauncher(FormKinds.Document, this.selectedDocumentNo, this);
		launcher.DispatchCommand();
	}
    
	private void OnShowApproveMenu(object sender, EventArgs e)
	{
		this.btnApprove.ShowDropDown();
	}
    
	/// <summary>
	/// Requires Read access under its own table string. The import dialog is modal, and the list
	/// reloads after it closes, whatever the result.
	/// </summary>
	private void OnImportClick(object sender, EventArgs e)
	{
        string accessKey;
		if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717557831), Bootstrapper.AccessLevel.Read, true, out accessKey))
		{
			return;
		}
		new ImportForm(StringTable.GetString2(-1716759487))
		{
			AuditDetail = accessKey
		}.ShowDialog();
		this.ReloadData();
	}
    
	/// <summary>
	/// When a dragged column ends up hidden, its field name is appended to hiddenColumns. The whole
	/// list is then joined and saved to Settings2 and to settingsDb, so the layout survives a
	/// restart.
	/// </summary>
	private void OnColumnDragDrop(object sender, DragObjectDropEventArgs e)
	{
		string fieldName = ((GridColumn)e.DragObject).FieldName;
		if (!((GridColumn)e.DragObject).Visible)
		{
			this.hiddenColumns.Add(fieldName);
		}
		string[] value = this.hiddenColumns.ToArray();
		Settings2.LabelSlot4 = string.Join(StringTable.GetString2(-1716766670), value);
		this.settingsDb.UpdateValue(StringTable.GetString2(-1716686993), Settings2.LabelSlot4);
	}
    
	/// <summary>
	/// The picker edits LabelSlot4 directly; on confirm the result is saved. Column visibility
	/// follows it the next time InitializeGrid reads LabelSlot4.
	/// </summary>
	private void OnSettingClick(object sender, EventArgs e)
	{
        ItemPickerForm picker = new ItemPickerForm(Settings2.LabelSlot4);
        picker.ShowDialog();
		if (picker.WasConfirmed())
		{
			Settings2.LabelSlot4 = picker.GetResult();
			this.settingsDb.UpdateValue(StringTable.GetString2(-1716686993), Settings2.LabelSlot4);
		}
	}
    
    /// <summary>
    /// Disposes the designer container only when called from Dispose, then the base form.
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
    /// Builds the control tree: pnlMain holds pnlHead, docked to the top with the filters, and
    /// pnlGrid, which holds the grid and, docked to the bottom, pnlBottom with the pager and action
    /// buttons. Most event handlers are attached here, so the form's behaviour depends on this
    /// running in the constructor before any event fires.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(RecordListForm8));
        this.btnEdit = new SimpleButton();
        this.pnlHead = new PanelControl();
        this.btnSetting = new SimpleButton();
        this.dtpDateFrom = new DateEdit();
        this.dtpDateTo = new DateEdit();
        this.lblTo = new Label();
        this.lblFrom = new Label();
        this.cboPostFlag = new ComboBoxEdit();
        this.lblPostFlag = new Label();
        this.lblAgingSuffix = new Label();
        this.cboAging = new ComboBoxEdit();
        this.lblAging = new Label();
        this.chkSortDesc = new CheckButton();
        this.chkSortAsc = new CheckButton();
        this.cboSortBy = new ComboBoxEdit();
        this.lblSortBy = new Label();
        this.btnClear = new SimpleButton();
        this.btnSearch = new SimpleButton();
        this.lblRecordCount = new Label();
        this.txtSearch = new TextEdit();
        this.lblKeyword = new Label();
        this.lblPage = new Label();
        this.grdData = new GridControl();
        this.grvData = new GridView();
        this.pnlBottom = new PanelControl();
        this.btnApprove = new DropDownButton();
        this.btnImport = new SimpleButton();
        this.pnlRight = new Panel();
        this.btnHelp = new SimpleButton();
        this.btnClose = new SimpleButton();
        this.btnCancelDocument = new SimpleButton();
        this.btnNew = new SimpleButton();
        this.btnNext = new SimpleButton();
        this.btnPrev = new SimpleButton();
        this.pnlGrid = new PanelControl();
        this.pnlMain = new PanelControl();
        ((ISupportInitialize)this.pnlHead).BeginInit();
        this.pnlHead.SuspendLayout();
        ((ISupportInitialize)this.dtpDateFrom.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)this.dtpDateFrom.Properties).BeginInit();
        ((ISupportInitialize)this.dtpDateTo.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)this.dtpDateTo.Properties).BeginInit();
        ((ISupportInitialize)this.cboPostFlag.Properties).BeginInit();
        ((ISupportInitialize)this.cboAging.Properties).BeginInit();
        ((ISupportInitialize)this.cboSortBy.Properties).BeginInit();
        ((ISupportInitialize)this.txtSearch.Properties).BeginInit();
        ((ISupportInitialize)this.grdData).BeginInit();
        ((ISupportInitialize)this.grvData).BeginInit();
        ((ISupportInitialize)this.pnlBottom).BeginInit();
        this.pnlBottom.SuspendLayout();
        this.pnlRight.SuspendLayout();
        ((ISupportInitialize)this.pnlGrid).BeginInit();
        this.pnlGrid.SuspendLayout();
        ((ISupportInitialize)this.pnlMain).BeginInit();
        this.pnlMain.SuspendLayout();
        base.SuspendLayout();
        this.btnEdit.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716752913));
        this.btnEdit.Location = new Point(258, 6);
        this.btnEdit.Name = StringTable.GetString2(-1716752933);
        this.btnEdit.Size = new Size(84, 24);
        this.btnEdit.TabIndex = 3;
        this.btnEdit.Text = StringTable.GetString2(-1716739652);
        this.btnEdit.Click += new EventHandler(this.OnEditClick);
        this.pnlHead.BorderStyle = BorderStyles.NoBorder;
        this.pnlHead.Controls.Add(this.btnSetting);
        this.pnlHead.Controls.Add(this.dtpDateFrom);
        this.pnlHead.Controls.Add(this.dtpDateTo);
        this.pnlHead.Controls.Add(this.lblTo);
        this.pnlHead.Controls.Add(this.lblFrom);
        this.pnlHead.Controls.Add(this.cboPostFlag);
        this.pnlHead.Controls.Add(this.lblPostFlag);
        this.pnlHead.Controls.Add(this.lblAgingSuffix);
        this.pnlHead.Controls.Add(this.cboAging);
        this.pnlHead.Controls.Add(this.lblAging);
        this.pnlHead.Controls.Add(this.chkSortDesc);
        this.pnlHead.Controls.Add(this.chkSortAsc);
        this.pnlHead.Controls.Add(this.cboSortBy);
        this.pnlHead.Controls.Add(this.lblSortBy);
        this.pnlHead.Controls.Add(this.btnClear);
        this.pnlHead.Controls.Add(this.btnSearch);
        this.pnlHead.Controls.Add(this.lblRecordCount);
        this.pnlHead.Controls.Add(this.txtSearch);
        this.pnlHead.Controls.Add(this.lblKeyword);
        this.pnlHead.Dock = DockStyle.Top;
        this.pnlHead.Location = new Point(0, 0);
        this.pnlHead.Name = StringTable.GetString2(-1716773412);
        this.pnlHead.Size = new Size(863, 95);
        this.pnlHead.TabIndex = 0;
        this.btnSetting.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.btnSetting.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716558103));
        this.btnSetting.Location = new Point(830, 67);
        this.btnSetting.Name = StringTable.GetString2(-1716558143);
        this.btnSetting.Size = new Size(27, 22);
        this.btnSetting.TabIndex = 74;
        this.btnSetting.TabStop = false;
        this.btnSetting.Click += new EventHandler(this.OnSettingClick);
        this.dtpDateFrom.EditValue = null;
        this.dtpDateFrom.Location = new Point(458, 40);
        this.dtpDateFrom.Name = StringTable.GetString2(-1716754667);
        this.dtpDateFrom.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.dtpDateFrom.Properties.Appearance.Options.UseFont = true;
        this.dtpDateFrom.Properties.Buttons.AddRange(new EditorButton[]{new EditorButton(ButtonPredefines.Combo)});
        this.dtpDateFrom.Properties.ValidateOnEnterKey = true;
        this.dtpDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]{new EditorButton()});
        this.dtpDateFrom.Size = new Size(118, 20);
        this.dtpDateFrom.TabIndex = 69;
        this.dtpDateFrom.EditValueChanged += new EventHandler(this.OnDateFromChanged);
        this.dtpDateTo.EditValue = null;
        this.dtpDateTo.Location = new Point(612, 40);
        this.dtpDateTo.Name = StringTable.GetString2(-1716754649);
        this.dtpDateTo.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.dtpDateTo.Properties.Appearance.Options.UseFont = true;
        this.dtpDateTo.Properties.Buttons.AddRange(new EditorButton[]{new EditorButton(ButtonPredefines.Combo)});
        this.dtpDateTo.Properties.ValidateOnEnterKey = true;
        this.dtpDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]{new EditorButton()});
        this.dtpDateTo.Size = new Size(118, 20);
        this.dtpDateTo.TabIndex = 72;
        this.dtpDateTo.EditValueChanged += new EventHandler(this.OnDateToChanged);
        this.lblTo.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblTo.Location = new Point(582, 40);
        this.lblTo.Name = StringTable.GetString2(-1716749247);
        this.lblTo.Size = new Size(26, 18);
        this.lblTo.TabIndex = 71;
        this.lblTo.Text = StringTable.GetString2(-1716754595);
        this.lblTo.TextAlign = ContentAlignment.MiddleCenter;
        this.lblFrom.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblFrom.Location = new Point(331, 40);
        this.lblFrom.Name = StringTable.GetString2(-1716750126);
        this.lblFrom.Size = new Size(121, 18);
        this.lblFrom.TabIndex = 70;
        this.lblFrom.Text = StringTable.GetString2(-1716754566);
        this.lblFrom.TextAlign = ContentAlignment.MiddleRight;
        this.cboPostFlag.Location = new Point(158, 180);
        this.cboPostFlag.Name = StringTable.GetString2(-1716739680);
        this.cboPostFlag.Properties.Buttons.AddRange(new EditorButton[]{new EditorButton(ButtonPredefines.Combo)});
        this.cboPostFlag.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboPostFlag.Size = new Size(84, 20);
        this.cboPostFlag.TabIndex = 23;
        this.cboPostFlag.SelectedIndexChanged += new EventHandler(this.OnPostFlagChanged);
        this.lblPostFlag.Location = new Point(28, 180);
        this.lblPostFlag.Name = StringTable.GetString2(-1716739694);
        this.lblPostFlag.Size = new Size(133, 18);
        this.lblPostFlag.TabIndex = 22;
        this.lblPostFlag.Text = StringTable.GetString2(-1716739712);
        this.lblPostFlag.TextAlign = ContentAlignment.MiddleRight;
        this.lblAgingSuffix.Location = new Point(209, 159);
        this.lblAgingSuffix.Name = StringTable.GetString2(-1716750243);
        this.lblAgingSuffix.Size = new Size(133, 18);
        this.lblAgingSuffix.TabIndex = 8;
        this.lblAgingSuffix.Text = StringTable.GetString2(-1716739743);
        this.lblAgingSuffix.TextAlign = ContentAlignment.MiddleLeft;
        this.cboAging.Location = new Point(159, 159);
        this.cboAging.Name = StringTable.GetString2(-1716739747);
        this.cboAging.Properties.Buttons.AddRange(new EditorButton[]{new EditorButton(ButtonPredefines.Combo)});
        this.cboAging.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboAging.Size = new Size(44, 20);
        this.cboAging.TabIndex = 6;
        this.cboAging.SelectedIndexChanged += new EventHandler(this.OnAgingChanged);
        this.cboAging.KeyDown += new KeyEventHandler(this.OnAgingKeyDown);
        this.lblAging.Location = new Point(26, 159);
        this.lblAging.Name = StringTable.GetString2(-1716750211);
        this.lblAging.Size = new Size(136, 18);
        this.lblAging.TabIndex = 6;
        this.lblAging.Text = StringTable.GetString2(-1716739775);
        this.lblAging.TextAlign = ContentAlignment.MiddleRight;
        this.chkSortDesc.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739805));
        this.chkSortDesc.ImageLocation = ImageLocation.MiddleCenter;
        this.chkSortDesc.Location = new Point(295, 35);
        this.chkSortDesc.Name = StringTable.GetString2(-1716739812);
        this.chkSortDesc.Size = new Size(27, 25);
        this.chkSortDesc.TabIndex = 5;
        this.chkSortDesc.CheckedChanged += new EventHandler(this.OnSortDescChanged);
        this.chkSortAsc.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739829));
        this.chkSortAsc.ImageLocation = ImageLocation.MiddleCenter;
        this.chkSortAsc.Location = new Point(268, 35);
        this.chkSortAsc.Name = StringTable.GetString2(-1716739867);
        this.chkSortAsc.Size = new Size(27, 25);
        this.chkSortAsc.TabIndex = 4;
        this.chkSortAsc.CheckedChanged += new EventHandler(this.OnSortAscChanged);
        this.cboSortBy.Location = new Point(114, 37);
        this.cboSortBy.Name = StringTable.GetString2(-1716739883);
        this.cboSortBy.Properties.Buttons.AddRange(new EditorButton[]{new EditorButton(ButtonPredefines.Combo)});
        this.cboSortBy.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboSortBy.Size = new Size(150, 20);
        this.cboSortBy.TabIndex = 3;
        this.cboSortBy.SelectedIndexChanged += new EventHandler(this.OnSortByChanged);
        this.cboSortBy.Enter += new EventHandler(this.OnSortByEnter);
        this.cboSortBy.KeyDown += new KeyEventHandler(this.OnSortByKeyDown);
        this.lblSortBy.Location = new Point(12, 37);
        this.lblSortBy.Name = StringTable.GetString2(-1716763804);
        this.lblSortBy.Size = new Size(96, 18);
        this.lblSortBy.TabIndex = 9;
        this.lblSortBy.Text = StringTable.GetString2(-1716739879);
        this.lblSortBy.TextAlign = ContentAlignment.MiddleRight;
        this.btnClear.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739917));
        this.btnClear.ImageLocation = ImageLocation.MiddleCenter;
        this.btnClear.Location = new Point(693, 10);
        this.btnClear.Name = StringTable.GetString2(-1716739924);
        this.btnClear.Size = new Size(42, 24);
        this.btnClear.TabIndex = 2;
        this.btnClear.Click += new EventHandler(this.OnClearClick);
        this.btnSearch.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739941));
        this.btnSearch.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearch.Location = new Point(648, 10);
        this.btnSearch.Name = StringTable.GetString2(-1716739977);
        this.btnSearch.Size = new Size(42, 24);
        this.btnSearch.TabIndex = 1;
        this.btnSearch.Click += new EventHandler(this.OnSearchClick);
        this.lblRecordCount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.lblRecordCount.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lblRecordCount.Location = new Point(560, 68);
        this.lblRecordCount.Name = StringTable.GetString2(-1716739975);
        this.lblRecordCount.Size = new Size(265, 18);
        this.lblRecordCount.TabIndex = 13;
        this.lblRecordCount.Text = StringTable.GetString2(-1716738482);
        this.lblRecordCount.TextAlign = ContentAlignment.MiddleRight;
        this.txtSearch.Location = new Point(114, 12);
        this.txtSearch.Name = StringTable.GetString2(-1716739987);
        this.txtSearch.Size = new Size(530, 20);
        this.txtSearch.TabIndex = 0;
        this.txtSearch.Enter += new EventHandler(this.OnSearchEnter);
        this.txtSearch.KeyDown += new KeyEventHandler(this.OnSearchKeyDown);
        this.lblKeyword.Location = new Point(12, 12);
        this.lblKeyword.Name = StringTable.GetString2(-1716750159);
        this.lblKeyword.Size = new Size(96, 18);
        this.lblKeyword.TabIndex = 0;
        this.lblKeyword.Text = StringTable.GetString2(-1716740004);
        this.lblKeyword.TextAlign = ContentAlignment.MiddleRight;
        this.lblPage.Location = new Point(39, 10);
        this.lblPage.Name = StringTable.GetString2(-1716740023);
        this.lblPage.Size = new Size(72, 18);
        this.lblPage.TabIndex = 1;
        this.lblPage.Text = StringTable.GetString2(-1716740039);
        this.lblPage.TextAlign = ContentAlignment.MiddleCenter;
        this.grdData.Dock = DockStyle.Fill;
        this.grdData.Location = new Point(0, 0);
        this.grdData.MainView = this.grvData;
        this.grdData.Name = StringTable.GetString2(-1716756042);
        this.grdData.Size = new Size(863, 342);
        this.grdData.TabIndex = 1;
        this.grdData.ViewCollection.AddRange(new BaseView[]{this.grvData});
        this.grdData.Click += new EventHandler(this.OnGridClick);
        this.grdData.Enter += new EventHandler(this.OnGridEnter);
        this.grdData.KeyDown += new KeyEventHandler(this.OnGridKeyDown);
        this.grvData.GridControl = this.grdData;
        this.grvData.Name = StringTable.GetString2(-1716756039);
        this.grvData.OptionsView.ColumnAutoWidth = false;
        this.grvData.OptionsView.ShowGroupPanel = false;
        this.grvData.DragObjectDrop += new DragObjectDropEventHandler(this.OnColumnDragDrop);
        this.grvData.PopupMenuShowing += new PopupMenuShowingEventHandler(this.OnGridPopupMenuShowing);
        this.grvData.MouseUp += new MouseEventHandler(this.OnGridMouseUp);
        this.pnlBottom.BorderStyle = BorderStyles.NoBorder;
        this.pnlBottom.Controls.Add(this.btnApprove);
        this.pnlBottom.Controls.Add(this.btnImport);
        this.pnlBottom.Controls.Add(this.lblPage);
        this.pnlBottom.Controls.Add(this.btnEdit);
        this.pnlBottom.Controls.Add(this.pnlRight);
        this.pnlBottom.Controls.Add(this.btnCancelDocument);
        this.pnlBottom.Controls.Add(this.btnNew);
        this.pnlBottom.Controls.Add(this.btnNext);
        this.pnlBottom.Controls.Add(this.btnPrev);
        this.pnlBottom.Dock = DockStyle.Bottom;
        this.pnlBottom.Location = new Point(0, 342);
        this.pnlBottom.Name = StringTable.GetString2(-1716754861);
        this.pnlBottom.Size = new Size(863, 36);
        this.pnlBottom.TabIndex = 0;
        this.btnApprove.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716740055));
        this.btnApprove.Location = new Point(535, 6);
        this.btnApprove.Name = StringTable.GetString2(-1716740090);
        this.btnApprove.Size = new Size(136, 24);
        this.btnApprove.TabIndex = 17;
        this.btnApprove.Text = StringTable.GetString2(-1716740087);
        this.btnImport.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716597700));
        this.btnImport.Location = new Point(438, 6);
        this.btnImport.Name = StringTable.GetString2(-1716597738);
        this.btnImport.Size = new Size(91, 24);
        this.btnImport.TabIndex = 16;
        this.btnImport.Text = StringTable.GetString2(-1717046780);
        this.btnImport.Click += new EventHandler(this.OnImportClick);
        this.pnlRight.Controls.Add(this.btnHelp);
        this.pnlRight.Controls.Add(this.btnClose);
        this.pnlRight.Dock = DockStyle.Right;
        this.pnlRight.Location = new Point(677, 0);
        this.pnlRight.Name = StringTable.GetString2(-1716762223);
        this.pnlRight.Size = new Size(186, 36);
        this.pnlRight.TabIndex = 5;
        this.btnHelp.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739101));
        this.btnHelp.Location = new Point(6, 6);
        this.btnHelp.Name = StringTable.GetString2(-1716739106);
        this.btnHelp.Size = new Size(84, 24);
        this.btnHelp.TabIndex = 0;
        this.btnHelp.Text = StringTable.GetString2(-1716739121);
        this.btnClose.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
        this.btnClose.Location = new Point(96, 6);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new Size(84, 24);
        this.btnClose.TabIndex = 1;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new EventHandler(this.OnCloseClick);
        this.btnCancelDocument.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716755963));
        this.btnCancelDocument.Location = new Point(348, 6);
        this.btnCancelDocument.Name = StringTable.GetString2(-1716765294);
        this.btnCancelDocument.Size = new Size(84, 24);
        this.btnCancelDocument.TabIndex = 4;
        this.btnCancelDocument.Text = StringTable.GetString2(-1716739149);
        this.btnCancelDocument.Click += new EventHandler(this.OnCancelDocumentClick);
        this.btnNew.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716752963));
        this.btnNew.Location = new Point(168, 6);
        this.btnNew.Name = StringTable.GetString2(-1716752983);
        this.btnNew.Size = new Size(84, 24);
        this.btnNew.TabIndex = 2;
        this.btnNew.Text = StringTable.GetString2(-1716739162);
        this.btnNew.Click += new EventHandler(this.OnNewClick);
        this.btnNext.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739160));
        this.btnNext.Location = new Point(114, 6);
        this.btnNext.Name = StringTable.GetString2(-1716739199);
        this.btnNext.Size = new Size(30, 23);
        this.btnNext.TabIndex = 1;
        this.btnNext.Click += new EventHandler(this.OnNextClick);
        this.btnPrev.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739216));
        this.btnPrev.Location = new Point(6, 6);
        this.btnPrev.Name = StringTable.GetString2(-1716739223);
        this.btnPrev.Size = new Size(30, 23);
        this.btnPrev.TabIndex = 0;
        this.btnPrev.Click += new EventHandler(this.OnPrevClick);
        this.pnlGrid.BorderStyle = BorderStyles.NoBorder;
        this.pnlGrid.Controls.Add(this.grdData);
        this.pnlGrid.Controls.Add(this.pnlBottom);
        this.pnlGrid.Dock = DockStyle.Fill;
        this.pnlGrid.Location = new Point(0, 95);
        this.pnlGrid.Name = StringTable.GetString2(-1716739240);
        this.pnlGrid.Size = new Size(863, 378);
        this.pnlGrid.TabIndex = 1;
        this.pnlMain.BorderStyle = BorderStyles.NoBorder;
        this.pnlMain.Controls.Add(this.pnlGrid);
        this.pnlMain.Controls.Add(this.pnlHead);
        this.pnlMain.Dock = DockStyle.Fill;
        this.pnlMain.Location = new Point(0, 0);
        this.pnlMain.Name = StringTable.GetString2(-1716739276);
        this.pnlMain.Size = new Size(863, 473);
        this.pnlMain.TabIndex = 0;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(863, 473);
        base.Controls.Add(this.pnlMain);
        base.KeyPreview = true;
        base.Name = StringTable.GetString2(-1717055364);
        this.Text = StringTable.GetString2(-1717557870);
        this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        this.Load += new EventHandler(this.OnFormLoad);
        this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new EventHandler(this.OnFormResize);
        ((ISupportInitialize)this.pnlHead).EndInit();
        this.pnlHead.ResumeLayout(false);
        ((ISupportInitialize)this.dtpDateFrom.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)this.dtpDateFrom.Properties).EndInit();
        ((ISupportInitialize)this.dtpDateTo.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)this.dtpDateTo.Properties).EndInit();
        ((ISupportInitialize)this.cboPostFlag.Properties).EndInit();
        ((ISupportInitialize)this.cboAging.Properties).EndInit();
        ((ISupportInitialize)this.cboSortBy.Properties).EndInit();
        ((ISupportInitialize)this.txtSearch.Properties).EndInit();
        ((ISupportInitialize)this.grdData).EndInit();
        ((ISupportInitialize)this.grvData).EndInit();
        ((ISupportInitialize)this.pnlBottom).EndInit();
        this.pnlBottom.ResumeLayout(false);
        this.pnlRight.ResumeLayout(false);
        ((ISupportInitialize)this.pnlGrid).EndInit();
        this.pnlGrid.ResumeLayout(false);
        ((ISupportInitialize)this.pnlMain).EndInit();
        this.pnlMain.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
