/*
 * Lists purchase-order or purchase documents one page at a time, filtered by search text, scope,
 * status and a date period, and lets the user create, edit, delete or toggle documents, or pick
 * one as a modal selector. The constructor fixes formKind. Load builds the grid columns and menus,
 * sets isLoaded, then ReloadRows runs a count query and a paged data query and binds the result to
 * the grid. Every filter, sort and paging control calls back into ReloadRows, which reads the
 * shared pageIndex and rewrites pageCount. Deletion collects reversal statements from several
 * helpers into one QueryBuilder2 batch, deletes detail rows before header rows, executes the batch
 * once, and writes an audit entry when it succeeds.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MRG.Controls.UI;
using iResLib;
using System.Data.SQLite;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

public sealed class DocumentBrowserForm : DevExpress.XtraEditors.XtraForm
{
  #region Variables

  /// <summary>
  /// Recreated at the start of every ReloadRows call and set to null once its query has been
  /// filled.
  /// </summary>
  private PostgresAccess dataAccess;
  private PostgresAccess countAccess;
  /// <summary>
  /// Number of pages from the last successful count query; the paging buttons are enabled against
  /// it.
  /// </summary>
  private Int64 pageCount;
  /// <summary>
  /// Zero-based page shown. The Prev and Next buttons step it, and the date handlers reset it to 0.
  /// ReloadRows moves it back to 0 when it points past the last page.
  /// </summary>
  private Int64 pageIndex ;
  /// <summary>
  /// ReloadRows does nothing while this is false. Control events raised during InitializeComponent
  /// and SetupGrid therefore run no queries.
  /// </summary>
  private bool isLoaded;
  /// <summary>
  /// Shared by the three reversal helpers, each of which prepares a new statement on it before
  /// filling.
  /// </summary>
  private PostgresAccess postgres;
  private PriceCalculator2 priceCalculator;
  private LookupService lookupService;
  /// <summary>
  /// Set from the constructor argument. ReloadRows overwrites it with FormKinds.PurchaseOrder or
  /// FormKinds.Purchase.
  /// </summary>
  private string formKind = string.Empty;
  /// <summary>
  /// headerTable and detailTable are chosen again in ReloadRows from formKind. Activation and
  /// deletion use whatever the last reload set.
  /// </summary>
  private string headerTable  = "PurchaseOrder";
  private string detailTable  = "PurchaseOrderDt";

  /// <summary>
  /// Stays -1 unless btnSelect_Click sets it to 1; ShowAsSelector returns it.
  /// </summary>
  private int dialogResultCode = -1;
  private string selectedValue = string.Empty;

  private LookupBinder lookupBinder;
  private Bootstrapper bootstrapper; 

  private SqlSession sqlSession = new SqlSession();
  
  /// <summary>
  /// Set only by ShowAsSelector; it suppresses the right-click grid menu.
  /// </summary>
  private bool selectorMode;
  private MenuManager gridMenu;
  private MenuManager standardMenu;

  private DiagnosticChecker diagnosticChecker = new DiagnosticChecker(SharedState.CurrentSession);

  /// <summary>
  /// Written by gridData_Click with the handle of the first selected row.
  /// </summary>
  private int selectedRow = -1;

  private System.ComponentModel.IContainer components;
  private DevExpress.XtraEditors.SimpleButton btnEdit;
  private DevExpress.XtraEditors.PanelControl pnlFilter;
  private DevExpress.XtraEditors.ComboBoxEdit cboSortBy;
  private System.Windows.Forms.Label lblSortBy;
  private DevExpress.XtraEditors.SimpleButton btnReset;
  private DevExpress.XtraEditors.SimpleButton btnSearch;
  private System.Windows.Forms.Label lblRowCount;
  private DevExpress.XtraEditors.TextEdit txtSearch;
  private System.Windows.Forms.Label lblSearch;
  private System.Windows.Forms.Label lblPage;
  private DevExpress.XtraGrid.GridControl gridData;
  private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
  private DevExpress.XtraEditors.PanelControl pnlButtons;
  private System.Windows.Forms.Panel pnlRightButtons;
  private DevExpress.XtraEditors.SimpleButton btnSelect;
  private DevExpress.XtraEditors.SimpleButton btnClose;
  private DevExpress.XtraEditors.SimpleButton btnDelete;
  private DevExpress.XtraEditors.SimpleButton btnNew;
  private DevExpress.XtraEditors.SimpleButton btnNextPage;
  private DevExpress.XtraEditors.SimpleButton btnPrevPage;
  private DevExpress.XtraEditors.PanelControl pnlGrid;
  private DevExpress.XtraEditors.PanelControl pnlMain;
  private DevExpress.XtraEditors.CheckButton chkAscending;
  private DevExpress.XtraEditors.CheckButton chkDescending;
  private DevExpress.XtraEditors.ComboBoxEdit cboRangeDays;
  private System.Windows.Forms.Label lblRangeDays;
  private System.Windows.Forms.Label lblRangeDaysUnit;
  private System.Windows.Forms.Label lblScope;
  private DevExpress.XtraEditors.ComboBoxEdit cboScope;
  private DevExpress.XtraEditors.ComboBoxEdit cboStatus;
  private System.Windows.Forms.Label lblStatus;
  private DevExpress.XtraEditors.DateEdit dtFrom;
  private DevExpress.XtraEditors.DateEdit dtTo;
  private System.Windows.Forms.Label lblTo;
  private System.Windows.Forms.Label lblPeriod;
  private DevExpress.XtraEditors.DropDownButton btnActivate;

  #endregion

  #region Construction

  /// <summary>
  /// Every service is bound to SharedState.CurrentSession. formKind must be assigned before
  /// SetupTitle, which branches on it.
  /// </summary>
  public DocumentBrowserForm(string kind)
  {
    InitializeComponent();
    isLoaded = false;
    formKind = kind;

    postgres = new PostgresAccess(SharedState.CurrentSession);
    priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    lookupBinder = new LookupBinder();
    bootstrapper = new Bootstrapper();

    // Hidden until ShowAsSelector turns the form into a picker.
    btnSelect.Visible = false;

    lookupService = new LookupService(SharedState.CurrentSession);

    SetupTitle();
  }

  /// <summary>
  /// SetupGrid runs before the first reload so the columns, sort captions and default period exist
  /// when the query is built.
  /// </summary>
  private void DocumentBrowserForm_Load(object sender, EventArgs e)
  {
    SetupGrid();
    BuildActivateMenu();

    // isLoaded is set before chkDescending changes. Its CheckedChanged handler therefore reloads
    // rows, and the explicit ReloadRows below reloads again once the scope combo is filled.
    isLoaded = true;
    chkDescending.Checked = true;

    lookupService.FillComboWithBlankEnable(cboScope, true);

    ReloadRows();

    // The status items are added after the first reload, so that reload sees an empty status and
    // applies no status filter. The empty item keeps "no status filter" selectable later.
    cboStatus.Properties.Items.Clear();
    cboStatus.Properties.Items.Add(string.Empty);
    cboStatus.Properties.Items.Add("Belum Selesai");
    cboStatus.Properties.Items.Add("Selesai");

    SetupActivateButton();      
    
    if (Settings2.CurrentAppMode == Settings2.AppMode.Standard)
    {
      btnActivate.Visible = false;
    }
    else
    {
      btnActivate.Visible = false;
      if (selectorMode)
      {
        btnActivate.Visible = false;
      }
    }

    BeepPlayer.ApplyStyle(pnlButtons);
    BeepPlayer.ApplyStyle(btnNew);
    BeepPlayer.ApplyStyle(btnEdit);
    BeepPlayer.ApplyStyle(btnDelete);
    BeepPlayer.ApplyStyle(btnClose);
    BeepPlayer.ApplyStyle(btnNextPage);
    BeepPlayer.ApplyStyle(btnPrevPage);
    BeepPlayer.ApplyStyle(btnSelect);
    BeepPlayer.ApplyStyle(btnActivate);
  }

  /// <summary>
  /// Both popup items share ActivateItem_ItemClick, which tells them apart by Hint. The Hint texts
  /// must keep matching the strings compared there.
  /// </summary>
  private void BuildActivateMenu()
  {
    standardMenu =   new MenuManager(this);
    standardMenu.BuildStandardMenu(true, true, true, false, false);
    // The bar manager is tied to the form before the items are created. The popup uses this
    // manager, so its links can be added below.
    this.barManager.Form = this;
    this.activatePopup.Manager = this.barManager;
    
    DevExpress.XtraBars.BarButtonItem barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
    barButtonItem1.Caption = "Aktifkan Data";
    barButtonItem1.Id = 0;
    barButtonItem1.Hint = "Aktifkan";
    barButtonItem1.Glyph = iResLib.Properties.Resources.checkbox_yes;
    barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ActivateItem_ItemClick);
    this.activatePopup.ItemLinks.Add(barButtonItem1);
    this.barManager.Items.Add(barButtonItem1);

    barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
    barButtonItem1.Caption = "Non-Aktifkan Data";
    barButtonItem1.Id = 1;
    barButtonItem1.Hint = "Non-Aktifkan";
    barButtonItem1.Glyph = iResLib.Properties.Resources.checkbox_no ;
    barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ActivateItem_ItemClick);
    this.activatePopup.ItemLinks.Add(barButtonItem1);
    this.barManager.Items.Add(barButtonItem1);

    btnActivate.DropDownControl = this.activatePopup;

  }

  /// <summary>
  /// Row handles are read once before the loop. For each selected row, an update of Active on
  /// headerTable is built for that row's OrderNbr and executed as its own batch. For example, three
  /// selected rows give three batches. Each batch that returns 0 is followed by a reload.
  /// </summary>
  private void ActivateItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
  {
    int il;
    string[] isa;
    int[] iia;

    string sOrderNbr = string.Empty;

    iia = gridViewData.GetSelectedRows();
    isa = new string[gridViewData.GetSelectedRows().Length];

    for (il = 0; il < isa.Length; il++)
    {
      isa[il] = gridViewData.GetRowCellValue(iia[il], "OrderNbr").ToString();

      QueryBuilder2 l = new QueryBuilder2();

      l.BeginStatement(QueryBuilder2.QueryMode.Update, headerTable);

      // A Hint matching neither caption adds no value to the update.
      if (e.Item.Hint == "Aktifkan")
      {
        l.AddValue("Active", true);
      }
      else if (e.Item.Hint == "Non-Aktifkan")
      {
        l.AddValue("Active", false);
      }

      l.AddCondition("OrderNbr", "OrderNbr", isa[il], string.Empty);
      l.AddToBatch();
      int ins = l.ExecuteBatch(out sOrderNbr);

      l = null;
      if (ins == 0)
      {
        ReloadRows();
      }
    }
  }

  private void SetupActivateButton()
  {
    DataValidationHelpers.SetDropDownVisibility(btnActivate);
  }

  /// <summary>
  /// Maps a sort caption to a column name. Any unrecognised or empty caption falls back to
  /// OrderNbr. "Waktu" gives PurchaseOrderDate for the purchase-order kind and PurchaseDate for
  /// every other kind.
  /// </summary>
  private string GetSortColumn(string sortBy)
  {
    string s = string.Empty;

    if (sortBy == "No. Transaksi")
    {
      s = "OrderNbr";
    }
    else if (sortBy == "Void Date")
    {
      s = "VoidDateTime";
    }
    else if (sortBy == "Waktu")
    {
      if (this.formKind.Equals(FormKinds.PurchaseOrder))
      {
        s = "PurchaseOrderDate";
      }
      else
      {
        s = "PurchaseDate";
      }

    }
    else if (sortBy == "Amount")
    {
      s = "TimeUpdated";
    }
    else
    {
      s = "OrderNbr";
    }

    return s;
  }


  /// <summary>
  /// The grid menu's actions are routed to GridMenu_Action, which calls the same handlers as the
  /// buttons.
  /// </summary>
  private void SetupGrid()
  {
    gridMenu = new MenuManager(this);
    gridMenu.SetPopupOptions(true, true);
    gridMenu.BuildStandardMenu(true, true, true, false, false);
    this.gridMenu.AddActionHandler(new MenuManager.MenuActionHandler(GridMenu_Action));

    BeepPlayer.AddGridColumn(this.gridViewData, "No. Transaksi", "OrderNbr", "OrderNbr", 120, false, string.Empty, true, 0);

    // Only a formKind equal to one of the group 15 or group 16 alias values gets a
    // transaction-date column; any other value gets none.
    if (this.formKind.Equals(LocaleAliasTable.AliasGroup15Primary) || this.formKind.Equals(LocaleAliasTable.AliasGroup15Secondary))
    {
      BeepPlayer.AddGridColumn(this.gridViewData, "Tanggal Transaksi", "PurchaseOrderDate", "PurchaseOrderDate", 65, false, string.Empty, true, 1);
    }
    else if (this.formKind.Equals(LocaleAliasTable.AliasGroup16Primary) || this.formKind.Equals(LocaleAliasTable.AliasGroup16Secondary))
    {
      BeepPlayer.AddGridColumn(this.gridViewData, "Tanggal Transaksi", "PurchaseDate", "PurchaseDate", 65, false, string.Empty, true, 1);
    }


    BeepPlayer.AddGridColumn(this.gridViewData, "Void Date", "VoidDateTime", "VoidDateTime", 120, false, "yyyy-MM-dd hh:mm:ss", true, 2);
    BeepPlayer.AddGridColumn(this.gridViewData, "Waktu", "TimeUpdated", "TimeUpdated", 150, false, string.Empty, true, 3);
    BeepPlayer.AddGridColumn(this.gridViewData, "Pemasok", "VendorName", "VendorName", 80, false, string.Empty, true, 4);
    BeepPlayer.AddGridColumn(this.gridViewData, "Oleh", "UserID", "UserID", 80, false, string.Empty, true, 5);
    BeepPlayer.AddGridColumn(this.gridViewData, "Cabang", "BranchName", "BranchName", 80, false, "0.##", true, 6);
    BeepPlayer.AddGridColumn(this.gridViewData, "Ket", "Remark", "Remark", 80, false, string.Empty, true, 7);
    // PurchaseStatus is added as a hidden column. btnEdit and btnDelete read this field by name
    // from the selected rows.
    BeepPlayer.AddGridColumn(this.gridViewData, "Status", "PurchaseStatus", "PurchaseStatus", 80, false, string.Empty, false, -1);

    this.cboSortBy.Properties.Items.Add("No. Transaksi");
    this.cboSortBy.Properties.Items.Add("Void Date");
    this.cboSortBy.Properties.Items.Add("Waktu");
    // Setting the sort caption here fires its change handler, but ReloadRows returns early because
    // isLoaded is still false.
    this.cboSortBy.EditValue = "Void Date";

    this.cboRangeDays.Properties.Items.Add(string.Empty);
    this.cboRangeDays.Properties.Items.Add("1 Hari");
    this.cboRangeDays.Properties.Items.Add("2 Hari");
    this.cboRangeDays.Properties.Items.Add("7 Hari");
    this.cboRangeDays.Properties.Items.Add("15 Hari");
    this.cboRangeDays.Properties.Items.Add("30 Hari");
    this.cboRangeDays.EditValue = string.Empty;

    // The day-range controls are hidden and their value stays empty, so the day-range clause in
    // ReloadRows is skipped.
    this.lblRangeDays.Visible = false;
    this.cboRangeDays.Visible = false;
    this.lblRangeDaysUnit.Visible = false;

    // The default period runs from the first day of the current month at midnight to one second
    // before the next month starts. For a 30-day month that is day 1 00:00:00 to day 30 23:59:59.
    DateTime dtm = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
    DateTime dtm2 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
    dtm2 = dtm2.AddMonths(1).AddSeconds(-1);


    this.dtFrom.EditValue = dtm;
    this.dtTo.EditValue = dtm2;

  }

  /// <summary>
  /// No context menu appears in selector mode. Otherwise a right click opens the custom grid menu;
  /// gridViewData_PopupMenuShowing blocks the grid's built-in menus.
  /// </summary>
  private void gridViewData_MouseUp(object sender, MouseEventArgs e)
  {
    if (this.selectorMode)
    {
      return;
    }

    if (e.Button == MouseButtons.Right)
    {
      gridMenu.ShowGridMenu(this.gridData, e.Location, Control.MousePosition);
    }
  }

  /// <summary>
  /// Dispatches on the menu caption text. The handlers are called with null sender and arguments,
  /// which they do not read.
  /// </summary>
  private void GridMenu_Action(object sender, object action)
  {
    if (action.ToString().Equals("Buat Baru"))
    {
      btnNew_Click(null, null);
    }
    else if (action.ToString().Equals("Ubah"))
    {
      btnEdit_Click(null, null);
    }
    else if (action.ToString().Equals("Hapus"))
    {
      btnDelete_Click(null, null);
    }

  }

  /// <summary>
  /// Every kind other than the purchase-order kind gets the purchase title and name.
  /// </summary>
  private void SetupTitle()
  {
    if (this.formKind.Equals(FormKinds.PurchaseOrder))
    {
      this.Text = "Purchase Order";
      this.Name = "PurchaseOrder";
    }
    else
    {
      this.Text = "Pembelian"; 
      this.Name = "PurchaseOrderSearch";
    }
  }

  /// <summary>
  /// Hides the create, edit, delete and activate actions, shows Select, and blocks on ShowDialog.
  /// The result is 1 only if btnSelect_Click ran before the form closed; the chosen order number is
  /// then read with GetSelectedValue.
  /// </summary>
  public int ShowAsSelector()
  {
    selectorMode = true;

    btnNew.Visible = false;      
    btnSelect.Visible = true;
    btnEdit.Visible = false;
    btnDelete.Visible = false;
    btnActivate.Visible = false;

    this.ShowDialog();

    return dialogResultCode;
  }
  
  public void SetSelectedValue(string value)
  {
    selectedValue = value;
  }

  public string GetSelectedValue()
  {
    return selectedValue;
  }

  #endregion

  #region Procedure And Function

  /// <summary>
  /// The count query and the data query share one SQL text and parameter set, so the row count
  /// matches the rows being paged. The page state and labels are set from the count. Then ORDER BY
  /// and ROWS/OFFSET are appended only to the data query, and its result is bound with an added
  /// Remark column.
  /// </summary>
  public void ReloadRows()
  {
    if (!this.isLoaded)
    {
      return;
    }

    string sWhere;
    string sSQL = string.Empty;
    string sCountSQL = string.Empty;
    sWhere = string.Empty;
    DataTable dTable;
    Int64 intPage;
    Int64 jumData;
    string sTableName;
    int intRangeDate;
    int jj;

    DateTime dtNow = DateTime.Now;

    intRangeDate = 0;
    jumData = 0;
    intPage = 0;
    sTableName = string.Empty;

    string s;
    DateTime dtPeriodEnd = dtTo.DateTime;

    #region inisialisasi variabel

    // Any kind other than the purchase-order kind is treated as a purchase, and formKind is
    // normalised to the matching FormKinds value.
    if (formKind.Equals(FormKinds.PurchaseOrder))
    {
      sTableName = "PurchaseOrder";
      this.formKind = FormKinds.PurchaseOrder;
      this.headerTable = "PurchaseOrder";
      this.detailTable = "PurchaseOrderDt";
    }
    else
    {
      sTableName = "Purchase";
      this.formKind = FormKinds.Purchase;
      this.headerTable = "Purchase";
      this.detailTable = "PurchaseDt";
    }


    countAccess = new PostgresAccess(SharedState.CurrentSession);
    dataAccess = new PostgresAccess(SharedState.CurrentSession);      

    #endregion

    #region Pencarian [ Search ]

    // Both statements start from fixed text plus the table name. The clauses appended after this
    // end in "AND", so each later fragment can follow directly.
    sSQL = StringTable.GetString2(-1716767843) + sTableName;
    sCountSQL = StringTable.GetString2(-1717533437) + sTableName;

    if (!this.formKind.Equals(string.Empty))
    {
      if (this.formKind.Equals(FormKinds.PurchaseOrder))
      {
        // Restricts rows to the two transaction types of the kind's alias group.
        sWhere = " (TransactionType IN ( " + LocaleAliasTable.AliasGroup15Primary + ", " + LocaleAliasTable.AliasGroup15Secondary + " ) ) AND";
      }
      else if (this.formKind.Equals(FormKinds.Purchase))
      {
        sWhere = " (TransactionType IN ( " + LocaleAliasTable.AliasGroup16Primary + ", " + LocaleAliasTable.AliasGroup16Secondary + " ) ) AND";
      }

      sSQL = sSQL + sWhere;
      sCountSQL = sCountSQL + sWhere;
    }

    //Rentang Tanggal
    if (!cboRangeDays.EditValue.ToString().Equals(string.Empty))
    {
      // Added only when the range combo holds a value, which it does not while SetupGrid leaves it
      // empty and hidden.
      sWhere = "DATEADD(dd, subDate, (CONVERT(DATETIME,CONVERT(VARCHAR(10), GETDATE(), 101) , 101))) = '1900-01-01 00:00:00.000' AND";
      intRangeDate = Convert.ToInt32(cboRangeDays.EditValue);
      dtNow = dtNow.AddDays(intRangeDate * -1);

      sSQL = sSQL + sWhere;
      sCountSQL = sCountSQL + sWhere;
    }

    // sWhere is rebuilt here, so the clauses above already sit in the SQL text and are not
    // appended twice.
    sWhere = StringTable.GetString2(-1717533458);
    sWhere = sWhere + StringTable.GetString2(-1716738301);

    // The scope fragment is added only when a scope is chosen; the scope value itself goes in as
    // @JumNota.
    if (!cboScope.Text.Equals(string.Empty))
    {
      sWhere = sWhere + StringTable.GetString2(-1716727669) + sTableName + StringTable.GetString2(-1717532244);
    }


    //pilihan status
    if (formKind.Equals(FormKinds.PurchaseOrder))
    {
      // An empty status adds nothing. "Belum Selesai" filters on the group's primary alias and
      // "Selesai" on its secondary alias.
      if (cboStatus.Text.Equals("Belum Selesai"))
      {
        sWhere = sWhere + " (PurchaseStatus = " + LocaleAliasTable.AliasGroup15Primary + ") AND";
      }
      else if (cboStatus.Text.Equals("Selesai"))
      {
        sWhere = sWhere + " (PurchaseStatus = " + LocaleAliasTable.AliasGroup15Secondary + ") AND";
      }
    }
    else if (formKind.Equals(FormKinds.Purchase))
    {
      if (cboStatus.Text.Equals("Belum Selesai"))
      {
        sWhere = sWhere + " (PurchaseStatus = " + LocaleAliasTable.AliasGroup16Primary + ") AND";
      }
      else if (cboStatus.Text.Equals("Selesai"))
      {
        sWhere = sWhere + " (PurchaseStatus = " + LocaleAliasTable.AliasGroup16Secondary + ") AND";
      }
    }

    sSQL = sSQL + sWhere;
    sCountSQL = sCountSQL + sWhere;

    #endregion

    #region Menentukan Yang Dipilih

    // These parameter values are repeated for the data query below, so both queries see the same
    // filter.
    countAccess.Prepare(sCountSQL);
    countAccess.AddParameter("@OrderNbr", "'" + txtSearch.Text + "'");
    countAccess.AddParameter("@Dari", "'" + txtSearch.Text + "'");
    countAccess.AddParameter("@JumNota", cboScope.EditValue);
    countAccess.AddParameter("@PeriodeAwal", dtFrom.EditValue);
    countAccess.AddParameter("@PeriodeAkhir", dtPeriodEnd);

    // @subDate is added only when a day range was parsed, matching the clause appended for it.
    if (intRangeDate > 0)
    {
      countAccess.AddParameter("@subDate", dtNow);
    }

    dTable = null;
    // A non-zero result from Fill means the query failed. The grid, the labels and the paging
    // buttons then keep their previous state.
    if (countAccess.Fill("@dTable", ref dTable, true) > 0)
    {
      return;
    }

    // The total is read from the first row's Amount column. A result with no rows leaves it at 0.
    if (dTable.Rows.Count > 0)
    {
      jumData = Convert.ToInt64(dTable.Rows[0]["Amount"]);
    }

    countAccess = null;

    // Ceiling division. With a page size of 25, 60 rows give 2 full pages plus a remainder of 10,
    // so 3 pages; 50 rows give exactly 2.
    if (jumData % Settings2.PageSize == 0)
    {
      intPage = jumData / Settings2.PageSize;
    }
    else
      intPage = (jumData / Settings2.PageSize) + 1;

    pageCount = intPage;

    // If the filter shrank the result, for example from 5 pages to 2 while page 4 was shown, the
    // view returns to the first page. With 0 pages the test is always true, so the index becomes
    // 0.
    if (pageIndex + 1 > intPage)
    {
      pageIndex = 0;
    }

    // Zero or one page disables both buttons. The first page enables only Next, the last page only
    // Prev, and any middle page both. For example, index 1 of 3 pages enables both.
    if (intPage == 1 || intPage == 0)
    {
      btnPrevPage.Enabled = false;
      btnNextPage.Enabled = false;
    }
    else if ((pageIndex + 1) == 1)
    {
      btnPrevPage.Enabled = false;
      btnNextPage.Enabled = true;
    }
    else if ((pageIndex + 1) == pageCount)
    {
      btnPrevPage.Enabled = true;
      btnNextPage.Enabled = false;
    }
    else
    {
      btnPrevPage.Enabled = true;
      btnNextPage.Enabled = true;
    }

    // Shows a blank when there are no rows; otherwise a label such as "Page 2 / 3".
    if (intPage == 0)
    {
      lblPage.Text = " ";
    }
    else
    {
      lblPage.Text = "Page " + Convert.ToString((pageIndex + 1)) + " / " + Convert.ToString(intPage);
    }

    if (jumData > 0)
    {
      lblRowCount.Text = StringTable.GetString2(-1716738463) + Convert.ToString(jumData) + " Data";
    }
    else
    {
      lblRowCount.Text = "Tidak Ada Data";
    }

    #endregion
    #region Clusterisasi
    // The ascending toggle decides the direction, and the sort caption goes through GetSortColumn.
    if (chkAscending.Checked)
    {
      sSQL = sSQL + " ORDER BY " + GetSortColumn(cboSortBy.Text) + " ASC ";
    }
    else
    {
      sSQL = sSQL + " ORDER BY " + GetSortColumn(cboSortBy.Text) + " DESC ";
    }

    // Skips pageIndex full pages. With a page size of 25, index 2 gives ROWS 25 OFFSET 50, which
    // is rows 51 to 75.
    sSQL = sSQL + " ROWS " + Settings2.PageSize + " OFFSET " + (pageIndex * Settings2.PageSize) + " ";

    #endregion
    dataAccess.Prepare(sSQL);
    dataAccess.AddParameter("@OrderNbr", "'" + txtSearch.Text + "'");
    dataAccess.AddParameter("@Dari", "'" + txtSearch.Text + "'");
    dataAccess.AddParameter("@JumNota", cboScope.EditValue);
    dataAccess.AddParameter("@PeriodeAwal", dtFrom.EditValue);
    dataAccess.AddParameter("@PeriodeAkhir", dtPeriodEnd);

    if (intRangeDate > 0)
    {
      dataAccess.AddParameter("@subDate", dtNow);
    }

    dTable = null;
    // If this fails after a successful count, the labels and buttons already show the new totals
    // while the grid keeps the old rows.
    if (dataAccess.Fill("@dTable", ref dTable, true) > 0)
    {
      return;
    }

    //Tambahan Columns
    dTable.Columns.Add("Remark", typeof(System.String));

    //String untuk penamaan status yg baru
    s = string.Empty;

    // jj advances with the foreach, so Rows[jj] is the current row. A status equal to either
    // group's secondary alias becomes "Selesai" and any other value "Belum Selesai";
    // gridData_Click reads this text.
    jj = 0;
    foreach (DataRow dtRow in dTable.Rows)
    {
      s = BeepPlayer.ToText(dtRow["PurchaseStatus"]);
      if (s.Equals(LocaleAliasTable.AliasGroup15Secondary) || s.Equals(LocaleAliasTable.AliasGroup16Secondary))
      {
        dTable.Rows[jj]["Remark"] = "Selesai";
      }
      else
      {
        dTable.Rows[jj]["Remark"] = "Belum Selesai";
      }

      jj++;

    }

    int ind = -1;

    // Taking element 0 of an empty selection throws, which leaves ind at -1.
    try
    {
      ind = this.gridViewData.GetSelectedRows()[0];
    }
    catch (Exception) { }

    // Multi-row selection is switched on here; the activation and delete loops both iterate over
    // every selected row.
    gridViewData.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
    this.gridViewData.OptionsSelection.MultiSelect = true;

    // The remembered handle is selected again in the new data. It marks the same grid position,
    // which after a page or filter change can hold a different document.
    gridData.DataSource = dTable;
    dataAccess = null;
    this.gridViewData.ClearSelection();
    this.gridViewData.SelectRow(ind);
    dataAccess = null;
  }

  #endregion

  #region Operator

  /// <summary>
  /// Keeps the search box stretched, with the search and reset buttons just to its right, leaving
  /// 120 px at the right edge. At width 864 with the box at Left 114, the box is 630 wide, search
  /// sits at 749 and reset at 796. Layout errors are ignored.
  /// </summary>
  private void DocumentBrowserForm_Resize(object sender, EventArgs e)
  {
    try
    {
      txtSearch.Width =  this.Width - txtSearch.Left - 120;
      btnSearch.Left = txtSearch.Left + txtSearch.Width + 5;
      btnReset.Left = btnSearch.Left + btnSearch.Width + 5;
    }
    catch (Exception) { }
  }

  private void btnSearch_Click(object sender, EventArgs e)
  {
    ReloadRows();
  }

  /// <summary>
  /// ReloadRows enables Prev only when a previous page exists. It also resets any index that falls
  /// out of range.
  /// </summary>
  private void btnPrevPage_Click(object sender, EventArgs e)
  {
    pageIndex = pageIndex - 1;
    ReloadRows();
  }

  private void btnNextPage_Click(object sender, EventArgs e)
  {
    pageIndex = pageIndex + 1;
    ReloadRows();
  }

  private void btnClose_Click(object sender, EventArgs e)
  {
    Close();
  }

  /// <summary>
  /// Clears the search text and puts the scope back to the application's active scope before
  /// reloading.
  /// </summary>
  private void btnReset_Click(object sender, EventArgs e)
  {
    txtSearch.Text = string.Empty;
    cboScope.EditValue = Settings2.ActiveScope;
    ReloadRows();
  }

  private void cboSortBy_SelectedIndexChanged(object sender, EventArgs e)
  {
    ReloadRows();
  }

  /// <summary>
  /// Each branch first checks Add permission for its own access key. The note returned by HasAccess
  /// is handed to the editor, which opens as an MDI child of this form's parent. When IsFormOpen
  /// reports true, the new editor is dropped without being shown.
  /// </summary>
  private void btnNew_Click(object sender, EventArgs e)
  {
    string s;

    if (this.formKind.Equals(FormKinds.PurchaseOrder))
    {
      if (!this.bootstrapper.HasAccess("PurchaseOrderAdd", Bootstrapper.AccessLevel.Add, true, out s))
      {
        return;
      }

      EntryEditorForm2 mecha = new EntryEditorForm2();
      mecha.sessionNote = s;

      if (BeepPlayer.IsFormOpen(mecha, this.MdiParent, false, true))
      {
        mecha = null;
        return;
      }

      mecha.MdiParent = this.MdiParent;
      mecha.Show();
    }
    else
    {
      string s1;

      if (!this.bootstrapper.HasAccess("PurchaseAdd", Bootstrapper.AccessLevel.Add, true, out s1))
      {
        return;
      }

      RecordEditForm2 mecha1 = new RecordEditForm2();
      mecha1.auditNote = s1;

      if (BeepPlayer.IsFormOpen(mecha1, this.MdiParent, false, true))
      {
        mecha1 = null;
        return;
      }

      mecha1.MdiParent = this.MdiParent;
      mecha1.Show();
    }
  }

  /// <summary>
  /// Uses the first selected row. Any exception while reading it, including no selection or a null
  /// OrderNbr or PurchaseStatus cell, is reported as "no data selected".
  /// </summary>
  private void btnEdit_Click(object sender, EventArgs e)
  {
    string sOrderNbr;
    string s;

    sOrderNbr = string.Empty;
    s = string.Empty;

    int ind = -1;

    try
    {
      ind = this.gridViewData.GetSelectedRows()[0];
      sOrderNbr = this.gridViewData.GetRowCellValue(ind, "OrderNbr").ToString();
      this.gridViewData.GetRowCellValue(ind, "PurchaseStatus").ToString();
    }
    catch (Exception)
    {
      s = "Tidak ada data dipilih, proses tidak jadi dilakukan";
      MessageBox.Show(s, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      return;
    }

    s = lookupService.GetAuditNote(sOrderNbr, headerTable, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);

    // A non-empty note from GetAuditNote stops the edit and is shown to the user.
    if (s != string.Empty)
    {
      MessageBox.Show(s, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return;
    }

    if (this.formKind.Equals(FormKinds.PurchaseOrder))
    {
      // The order number is also passed to IsFormOpen, so the open-form check is made per
      // document.
      EntryEditorForm2 gb = new EntryEditorForm2(sOrderNbr, "frmPurchaseOrder");

      if (BeepPlayer.IsFormOpen(gb, this.MdiParent, false, true, sOrderNbr))
      {
        gb = null;
        return;
      }

      gb.MdiParent = this.MdiParent;
      gb.Show();
    }
    else
    {
      RecordEditForm2 gb = new RecordEditForm2(sOrderNbr, "frmPurchase");

      if (BeepPlayer.IsFormOpen(gb, this.MdiParent, false, true, sOrderNbr))
      {
        gb = null;
        return;
      }

      gb.MdiParent = this.MdiParent;
      gb.Show();
    }

  }

  private void btnDelete_Click(object sender, EventArgs e)
  {
    string sOrderNbr;
    int aDel = 0;
    string sStatus = this.formKind;
    string snstk;
    string s;
    string statusEO;

    string fMenuDelete = string.Empty;

    // The Delete permission check runs only when formKind equals one of the group 15 or group 16
    // alias values. Its returned note travels into the audit entry written by DeleteDocument.
    if (sStatus.Equals(LocaleAliasTable.AliasGroup15Primary) || sStatus.Equals(LocaleAliasTable.AliasGroup15Secondary))
    {
      if (!this.bootstrapper.HasAccess("PurchaseOrderAdd", Bootstrapper.AccessLevel.Delete, true, out fMenuDelete))
      {
        return;
      }
    }
    else if (sStatus.Equals(LocaleAliasTable.AliasGroup16Primary) || sStatus.Equals(LocaleAliasTable.AliasGroup16Secondary))
    {
      if (!this.bootstrapper.HasAccess("PurchaseAdd", Bootstrapper.AccessLevel.Delete, true, out fMenuDelete))
      {
        return;
      }
    }

    sOrderNbr = string.Empty;
    s = string.Empty;
    snstk = string.Empty;
    statusEO = string.Empty;

    if (gridViewData.GetSelectedRows().Length == 0)
    {
      s = "maaf, belum ada data yang anda pilih, proses hapus tidak jadi dilakukan";
      System.Windows.Forms.MessageBox.Show(s, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
      return;
    }

    s = string.Format("Anda yakin ingin menghapus data yang anda pilih ?");

    // Confirmation is asked once for the whole selection, not per row.
    if (System.Windows.Forms.MessageBox.Show(s, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
    {
      return;
    }
    else
    {
      // Each selected row is deleted through its own DeleteDocument call and batch. If a row's
      // audit note is non-empty, the method returns straight away, so rows deleted before it stay
      // deleted and the grid is not reloaded.
      foreach (int i in gridViewData.GetSelectedRows())
      {

          aDel = aDel + 1;
          sOrderNbr = gridViewData.GetRowCellValue(i, "OrderNbr").ToString();
          snstk = gridViewData.GetRowCellValue(i, "PurchaseStatus").ToString();
      
          s = lookupService.GetAuditNote(sOrderNbr, headerTable, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);

          if (s != string.Empty)
          {
            MessageBox.Show(s, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
          }

          // The transaction-date cell is read from the column that matches the kind and passed to
          // DeleteDocument as its date value.
          if (this.formKind.Equals(LocaleAliasTable.AliasGroup15Primary) || this.formKind.Equals(LocaleAliasTable.AliasGroup15Secondary))
          {
            statusEO = gridViewData.GetRowCellValue(i, "PurchaseOrderDate").ToString();
          }
          else if (this.formKind.Equals(LocaleAliasTable.AliasGroup16Primary) || this.formKind.Equals(LocaleAliasTable.AliasGroup16Secondary))
          {
            statusEO = gridViewData.GetRowCellValue(i, "PurchaseDate").ToString();
          }

          DeleteDocument(true, sOrderNbr, snstk, statusEO, fMenuDelete);
      }

      if (aDel == 0)
      {
        s = "Tidak ada data dipilih, proses tidak jadi dilakukan";
        MessageBox.Show(s, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }

      // Reloaded once, after every selected row has been processed.
      ReloadRows();  
    }
  }

  /// <summary>
  /// For the purchase-order kind, deletion first passes a validation chosen by configuration mode
  /// and an age check. Any nonzero validation result ends it silently. The batch then holds, in
  /// order: an audit record, reversal statements picked by the row's status group, the detail
  /// deletes, then the header deletes. It is executed once at the end.
  /// </summary>
  private void DeleteDocument(bool showMessage, string orderNbr, string status, string dateValue, string menuNote)
  {
     string sOrderNbr = orderNbr;
     string sStatus = status;
     string sDateValue = dateValue;


     if (this.formKind.Equals(FormKinds.PurchaseOrder))
    {
      // Server mode uses the server validation only while the activation code differs from
      // "AppAct". Any other configuration mode skips validation.
      if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standalone)
      {
        if (priceCalculator.ValidateOrderDelete(string.Empty, orderNbr, sStatus, string.Empty) != 0)
        {
          return;
        }
      }
      else if ((Settings2.CurrentConfigMode == Settings2.ConfigMode.Server) && !(Settings2.ActivationCode.Equals("AppAct")))
      {
        if (priceCalculator.ValidateServerDelete(string.Empty, orderNbr, sStatus, sDateValue, string.Empty) != 0)
        {
          return;
        }
      }

      // An age result of 2 refuses the delete, with a message only when showMessage is true.
      if (priceCalculator.GetDocumentAge(orderNbr, sStatus) == 2)
      {
        if (showMessage)
        {
          System.Windows.Forms.MessageBox.Show(string.Format("Maaf nomor transasksi {0} tidak bisa dihapus karena sudah lebih dari 2 hari", sOrderNbr), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        return;
      }
    }

    // The progress calls only update the display; nothing executes until ExecuteBatch below.
    BeepPlayer.SetProgress(0);
    BeepPlayer.SetProgress(30);

    QueryBuilder2 gcha = new QueryBuilder2();

    string sResult = string.Empty;

    lookupBinder.WriteSimpleAuditRecord(orderNbr, ref gcha);

    // The branch follows the row's status, not formKind. A status in alias group 15 reverses the
    // order and its stock, and also posts a cancellation in standalone mode. A status in group 16
    // reverses journals, payment and stock.
    if (sStatus.Equals(LocaleAliasTable.AliasGroup15Primary) || sStatus.Equals(LocaleAliasTable.AliasGroup15Secondary))
    {
      priceCalculator.ReverseOrder(orderNbr, sStatus, ref gcha);
      ReverseOrderStock(orderNbr, ref gcha);

      if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standalone)
      {
        priceCalculator.PostOrderReversal(string.Empty, orderNbr, sStatus, PriceCalculator2.PostingKind.Cancel, ref gcha);
      }
    }
    else if (sStatus.Equals(LocaleAliasTable.AliasGroup16Primary) || sStatus.Equals(LocaleAliasTable.AliasGroup16Secondary))
    {
      ReverseJournalEntries(orderNbr, ref gcha);
      priceCalculator.ReversePayment(orderNbr, sStatus, StringTable.GetString2(-1716767659), ref gcha);
      ReversePurchaseStock(orderNbr, ref gcha);
    }

    BeepPlayer.SetProgress(50);
    // Detail rows are deleted in the batch before the header rows they belong to.
    gcha.BeginStatement(QueryBuilder2.QueryMode.Delete, detailTable);
    gcha.AddCondition(StringTable.GetString2(-1716777434), "OrderNbr", orderNbr, string.Empty);
    gcha.AddToBatch();

    BeepPlayer.SetProgress(80);
    gcha.BeginStatement(QueryBuilder2.QueryMode.Delete, headerTable);
    gcha.AddCondition(StringTable.GetString2(-1716777434), "OrderNbr", orderNbr, string.Empty);
    gcha.AddToBatch();

    BeepPlayer.SetProgress(100);

    int num = gcha.ExecuteBatch(out sResult);

    gcha = null;

    // A result of 0 writes an audit entry named by the status group. Any other result shows an
    // error that includes the text returned by the batch.
    if (num == 0)
    {
      //Jalankan operasi selanjutnya
      if (sStatus.Equals(LocaleAliasTable.AliasGroup15Primary) || sStatus.Equals(LocaleAliasTable.AliasGroup15Secondary))
      {
        #region PEMBATALAN PemberitahuanPemesanan

        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.CancelOrder, string.Empty, "PemberitahuanPemesanan", string.Empty, orderNbr, EmptyMarker.AuditSeverity.Warning, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, menuNote);

        #endregion

        return;
      }
      else if (sStatus.Equals(LocaleAliasTable.AliasGroup16Primary) || sStatus.Equals(LocaleAliasTable.AliasGroup16Secondary))
      {
        #region PEMBATALAN PembelianBarang

        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.CancelPurchase, string.Empty, "PembelianBarang", string.Empty, orderNbr, EmptyMarker.AuditSeverity.Warning, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, menuNote);

        #endregion

        return;
      }
    }
    else
    {
      ErrorReporter2.ShowError(string.Format("Maaf, nomor transaksi {0} tidak bisa di hapus/batalkan karena sudah terjadi posting invoice.", sOrderNbr), sResult);
    }
  }

 

  /// <summary>
  /// Appends one journal reversal per row returned by the named query; nothing executes here. The
  /// key passed is the order number and suffix joined by one space. If the fill fails, nothing is
  /// added and the delete batch goes on without these statements.
  /// </summary>
  private void ReverseJournalEntries(string orderNbr, ref QueryBuilder2 query)
  {
    string s = string.Empty;

    this.postgres.Prepare("maarai_PurchaseOrderSetDelete1");
    this.postgres.AddParameter("@OrderNbr", orderNbr);

    System.Data.DataTable dt = null;

    if (postgres.Fill("@dTable", ref dt, true) > 0)
    {
      return;
    }

    foreach (DataRow ir in dt.Rows)
    {
      s = BeepPlayer.ToText(ir["OrderNbr"]);
      string sOrderSuffix = BeepPlayer.ToText(ir["OrderSuffix"]);
      priceCalculator.ReverseJournal(s + " " + sOrderSuffix, BeepPlayer.ToText(ir[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(ir["ItemNo"]), ref query);
    }
  }

  /// <summary>
  /// Appends stock reversals for each detail row to the caller's batch. A failed fill or a null
  /// table adds nothing. Standalone mode negates Amount, so 5 becomes -5. Server mode passes Amount
  /// as read, together with QtyMin and the refund value.
  /// </summary>
  private void ReverseOrderStock(string orderNbr, ref QueryBuilder2 query)
  {
    this.postgres.Prepare("maarai_PurchaseOrderSetDelete2");
    this.postgres.AddParameter("@OrderNbr", orderNbr);

    System.Data.DataTable dtTable = null;

    if (postgres.Fill(this.detailTable, ref dtTable, true) > 0)
    {
      return;
    }

    if (dtTable == null)
    {
      return;
    }

    foreach (DataRow ir in dtTable.Rows)
    {
      if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standalone)
      {
        priceCalculator.ReverseStock(BeepPlayer.ToText(ir["GoodsID"]), BeepPlayer.ToText(ir["PurchaseOrderDate"]), BeepPlayer.ToText(ir[StringTable.GetString2(-1716729196)]), -1 * BeepPlayer.ToDecimal(ir["Amount"]), BeepPlayer.ToDecimal(ir["RefundAmount"]), BeepPlayer.ToText(ir["TableCommit"]), false, ref query);
      }
      else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Server)
      {
        decimal decQtyMin = BeepPlayer.ToDecimal(ir["QtyMin"]);
        decimal decRefund = BeepPlayer.ToDecimal(ir[StringTable.GetString2(-1716553792)]);
        string sOrderSuffix = BeepPlayer.ToText(ir["OrderSuffix"]);
        string sOrderDate = BeepPlayer.ToText(ir["PurchaseOrderDate"]);
        string sCommit = BeepPlayer.ToText(ir[StringTable.GetString2(-1716729196)]);
        string sGoodsID = BeepPlayer.ToText(ir["GoodsID"]);
        decimal decAmount = BeepPlayer.ToDecimal(ir["Amount"]);

        priceCalculator.ReverseStockServer(sOrderSuffix, orderNbr, sOrderDate, sGoodsID, decAmount, sCommit, decQtyMin, decRefund, ref query);
      }
    }

    dtTable = null;
  }

  /// <summary>
  /// Appends reversals for each purchase detail row to the caller's batch. Standalone mode reverses
  /// serials and then stock, passing Amount and RefundAmount as read. Server mode uses
  /// ReverseUnitStock with the row's UnitConvertion.
  /// </summary>
  private void ReversePurchaseStock(string orderNbr, ref QueryBuilder2 query)
  {

    this.postgres.Prepare("maarai_PurchaseOrderSetDelete3");
    this.postgres.AddParameter("@OrderNbr", orderNbr);

    System.Data.DataTable dtTable = null;

    if (postgres.Fill("@dTable", ref dtTable, true) > 0)
    {
      return;
    }

    if (dtTable == null)
    {
      return;
    }

    foreach (DataRow ir in dtTable.Rows)
    {
      string s = BeepPlayer.ToText(ir["GoodsID"]);

      decimal decim1 = BeepPlayer.ToDecimal(ir["Amount"]);
      decimal decim2 = BeepPlayer.ToDecimal(ir["RefundAmount"]);

      if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standalone)
      {
        priceCalculator.ReverseSerial(BeepPlayer.ToText(ir["OrderSuffix"]), orderNbr, BeepPlayer.ToText(ir["GoodsID"]), ref query);
        priceCalculator.ReverseStock(s, BeepPlayer.ToText(ir["PurchaseDate"]), BeepPlayer.ToText(ir[StringTable.GetString2(-1716729196)]), decim1, decim2, BeepPlayer.ToText(ir["TableCommit"]), false, ref query);
      }
      else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Server)
      {
        priceCalculator.ReverseUnitStock(BeepPlayer.ToText(ir["OrderSuffix"]), BeepPlayer.ToText(ir["OrderNbr"]), BeepPlayer.ToText(ir["PurchaseDate"]), BeepPlayer.ToText(ir["GoodsID"]), BeepPlayer.ToDecimal(ir["Amount"]), BeepPlayer.ToText(ir[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(ir["UnitConvertion"]), ref query);
      }

    }


    dtTable = null;
  }

  /// <summary>
  /// The two toggles are kept opposite. Changing one fires the other's handler, and both handlers
  /// reload. Turning ascending on unchecks descending, whose handler re-checks ascending without an
  /// event and reloads; then this handler reloads again.
  /// </summary>
  private void chkAscending_CheckedChanged(object sender, EventArgs e)
  {
    if (this.chkAscending.Checked)
    {
      this.chkDescending.Checked = false;
    }
    else
    {
      this.chkDescending.Checked = true;
    }

    ReloadRows();
  }

  private void chkDescending_CheckedChanged(object sender, EventArgs e)
  {
    if (this.chkDescending.Checked)
    {
      this.chkAscending.Checked = false;
    }
    else
    {
      this.chkAscending.Checked = true;
    }

    ReloadRows();
  }

  /// <summary>
  /// Enter reloads with the current page index; ReloadRows resets it if it is now past the end.
  /// </summary>
  private void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
  {
    if (e.KeyCode == Keys.Return)
    {
      ReloadRows();
    }
  }

  /// <summary>
  /// The day-range and period handlers reset to the first page before reloading.
  /// </summary>
  private void cboRangeDays_SelectedIndexChanged(object sender, EventArgs e)
  {
    this.pageIndex = 0;
    ReloadRows();
  }
  
  private void cboSortBy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
  {

  }

  private void cboRangeDays_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
  {

  }

  private void gridData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
  {
    if (e.Control)
    {
      BeepPlayer.MoveFocus(e.KeyCode, cboRangeDays, btnNew);
    }
  }


  private void gridData_Enter(object sender, EventArgs e)
  {
    BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
  }

  private void lblSortBy_Click(object sender, EventArgs e)
  {

  }

  /// <summary>
  /// Takes the first selected row's OrderNbr. Closing ends the ShowDialog call in ShowAsSelector,
  /// which then returns the code set here.
  /// </summary>
  private void btnSelect_Click(object sender, EventArgs e)
  {
    int sel = -1;
    string sOrderNbr = string.Empty;

    try
    {
      sel = gridViewData.GetSelectedRows()[0];
      sOrderNbr = gridViewData.GetRowCellValue(sel, "OrderNbr").ToString();
    }
    catch (Exception)
    {
      System.Windows.Forms.MessageBox.Show("Tidak ada data dipilih, proses tidak jadi dilakukan", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
      return;
    }

    this.dialogResultCode = 1;
    this.selectedValue = sOrderNbr;
    this.Close();
  }

  /// <summary>
  /// Acts only while Select is shown, which ShowAsSelector arranges.
  /// </summary>
  private void gridData_DoubleClick(object sender, EventArgs e)
  {
    if (!this.btnSelect.Visible)
    {
      return;
    }

    btnSelect_Click(null, null);
  }

  private void txtSearch_Enter(object sender, EventArgs e)
  {
    BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
  }

  private void cboSortBy_Enter(object sender, EventArgs e)
  {
    BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
  }

  private void DocumentBrowserForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
  {
    BeepPlayer.SetStatusText(string.Empty);
  }

  /// <summary>
  /// KeyPreview is set in InitializeComponent, so the form sees keys before the focused control
  /// does.
  /// </summary>
  private void DocumentBrowserForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
  {
    bool flag = true;
    HandleShortcut(e.KeyCode, e.Control, ref flag);
    if (!flag)
    {
      e.Handled = flag;
    }
  }

  /// <summary>
  /// F9, F11 and F12 act only while their button is enabled and shown. Ctrl+End closes the form. flag2 always
  /// ends true, so the caller never marks the key as handled.
  /// </summary>
  private void HandleShortcut(Keys i, bool flag, ref bool flag2)
  {
    flag2 = true;

    switch (i)
    {
      // These keys are deliberately left without an action.
      case Keys.F7:
      case Keys.F8:
      case Keys.F10:
        {
          flag2 = true;
          return;
        }
      case Keys.F9:
        {
          if (!btnNew.Enabled || !btnNew.Visible)
          {
            break;
          }

          btnNew_Click(null, null);
          return;
        }
      case Keys.F11:
        {
          if (!btnEdit.Enabled || !btnEdit.Visible)
          {
            break;
          }

          btnEdit_Click(null, null);
          return;
        }
      case Keys.F12:
        {
          if (!btnDelete.Enabled || !btnDelete.Visible)
          {
            break;
          }

          btnDelete_Click(null, null);
          return;
        }
      case Keys.F5:
        {
          txtSearch.Focus();
          return;
        }
      // Focuses the grid and selects the focused row, so edit and delete, which read the
      // selection, act on it.
      case Keys.F6:
        {
          gridData.Focus();
          int ind = this.gridViewData.FocusedRowHandle;
          this.gridViewData.SelectRow(ind);
          this.gridViewData.FocusedRowHandle = ind;
          return;
        }
      default:
        {
          switch (i)
          {
            // End closes the form only with Ctrl held; without it the key falls through with no
            // action.
            case Keys.End:
              {
                if (!flag)
                {
                  break;
                }

                btnClose_Click(null, null);
                return;
              }
            default:
              {
                flag2 = true;
                return;
              }
          }
          break;
        }
    }

    flag2 = true;
  }

  private void cboScope_SelectedIndexChanged(object sender, EventArgs e)
  {
    ReloadRows();
  }

  private void gridViewData_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
  {
    e.Allow = false;
  }

  /// <summary>
  /// Enables activation only for rows marked "Belum Selesai" and disables it for "Selesai"; any
  /// other text leaves it as it was. An empty selection throws, and the exception is ignored.
  /// </summary>
  private void gridData_Click(object sender, EventArgs e)
  {
    string s = string.Empty;

    try
    {
      this.selectedRow = this.gridViewData.GetSelectedRows()[0];
      s = this.gridViewData.GetRowCellValue(this.selectedRow, "Remark").ToString();

      if (s.Equals("Selesai"))
      {
        btnActivate.Enabled = false;
      }
      else if (s.Equals("Belum Selesai"))
      {
        btnActivate.Enabled = true;
      }     
    }
    catch (Exception) { }
  }

  private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
  {
    ReloadRows();
  }

  private void dtFrom_EditValueChanged(object sender, EventArgs e)
  {
    pageIndex = 0;
    ReloadRows();
  }

  private void dtTo_EditValueChanged(object sender, EventArgs e)
  {
    pageIndex = 0;
    ReloadRows();
  }

  /// <summary>
  /// Field initializers run before the constructor body, so these exist by the time
  /// BuildActivateMenu wires them up.
  /// </summary>
  private DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
  private DevExpress.XtraBars.PopupMenu activatePopup = new DevExpress.XtraBars.PopupMenu();

  /// <summary>
  /// Opens the popup that BuildActivateMenu attached as the button's drop-down.
  /// </summary>
  private void btnActivate_Click(object sender, EventArgs e)
  {
    this.btnActivate.ShowDropDown();
  }

  #endregion

  #region Designer

  /// <summary>
  /// Disposes the designer container's components before the base form.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Designer layout. It creates the panels, filter controls, grid and buttons; takes control
  /// names, captions and images from StringTable and resources; turns on KeyPreview; and wires
  /// every event handler used above.
  /// </summary>
  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentBrowserForm));
    this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
    this.pnlFilter = new DevExpress.XtraEditors.PanelControl();
    this.dtFrom = new DevExpress.XtraEditors.DateEdit();
    this.dtTo = new DevExpress.XtraEditors.DateEdit();
    this.lblTo = new System.Windows.Forms.Label();
    this.lblPeriod = new System.Windows.Forms.Label();
    this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
    this.lblStatus = new System.Windows.Forms.Label();
    this.lblScope = new System.Windows.Forms.Label();
    this.cboScope = new DevExpress.XtraEditors.ComboBoxEdit();
    this.lblRangeDaysUnit = new System.Windows.Forms.Label();
    this.cboRangeDays = new DevExpress.XtraEditors.ComboBoxEdit();
    this.lblRangeDays = new System.Windows.Forms.Label();
    this.chkDescending = new DevExpress.XtraEditors.CheckButton();
    this.chkAscending = new DevExpress.XtraEditors.CheckButton();
    this.cboSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
    this.lblSortBy = new System.Windows.Forms.Label();
    this.btnReset = new DevExpress.XtraEditors.SimpleButton();
    this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
    this.lblRowCount = new System.Windows.Forms.Label();
    this.txtSearch = new DevExpress.XtraEditors.TextEdit();
    this.lblSearch = new System.Windows.Forms.Label();
    this.lblPage = new System.Windows.Forms.Label();
    this.gridData = new DevExpress.XtraGrid.GridControl();
    this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
    this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
    this.btnActivate = new DevExpress.XtraEditors.DropDownButton();
    this.pnlRightButtons = new System.Windows.Forms.Panel();
    this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
    this.btnClose = new DevExpress.XtraEditors.SimpleButton();
    this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
    this.btnNew = new DevExpress.XtraEditors.SimpleButton();
    this.btnNextPage = new DevExpress.XtraEditors.SimpleButton();
    this.btnPrevPage = new DevExpress.XtraEditors.SimpleButton();
    this.pnlGrid = new DevExpress.XtraEditors.PanelControl();
    this.pnlMain = new DevExpress.XtraEditors.PanelControl();
    ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).BeginInit();
    this.pnlFilter.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.VistaTimeProperties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.VistaTimeProperties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboScope.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboRangeDays.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
    this.pnlButtons.SuspendLayout();
    this.pnlRightButtons.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
    this.pnlGrid.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
    this.pnlMain.SuspendLayout();
    this.SuspendLayout();
    // 
    // btnEdit
    // 
    this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716752913))));
    this.btnEdit.Location = new System.Drawing.Point(258, 6);
    this.btnEdit.Name = StringTable.GetString2(-1716752933);
    this.btnEdit.Size = new System.Drawing.Size(84, 24);
    this.btnEdit.TabIndex = 3;
    this.btnEdit.Text = StringTable.GetString2(-1716739652);
    this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
    // 
    // pnlFilter
    // 
    this.pnlFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.pnlFilter.Controls.Add(this.dtFrom);
    this.pnlFilter.Controls.Add(this.dtTo);
    this.pnlFilter.Controls.Add(this.lblTo);
    this.pnlFilter.Controls.Add(this.lblPeriod);
    this.pnlFilter.Controls.Add(this.cboStatus);
    this.pnlFilter.Controls.Add(this.lblStatus);
    this.pnlFilter.Controls.Add(this.lblScope);
    this.pnlFilter.Controls.Add(this.cboScope);
    this.pnlFilter.Controls.Add(this.lblRangeDaysUnit);
    this.pnlFilter.Controls.Add(this.cboRangeDays);
    this.pnlFilter.Controls.Add(this.lblRangeDays);
    this.pnlFilter.Controls.Add(this.chkDescending);
    this.pnlFilter.Controls.Add(this.chkAscending);
    this.pnlFilter.Controls.Add(this.cboSortBy);
    this.pnlFilter.Controls.Add(this.lblSortBy);
    this.pnlFilter.Controls.Add(this.btnReset);
    this.pnlFilter.Controls.Add(this.btnSearch);
    this.pnlFilter.Controls.Add(this.lblRowCount);
    this.pnlFilter.Controls.Add(this.txtSearch);
    this.pnlFilter.Controls.Add(this.lblSearch);
    this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
    this.pnlFilter.Location = new System.Drawing.Point(0, 0);
    this.pnlFilter.Name = StringTable.GetString2(-1716773412);
    this.pnlFilter.Size = new System.Drawing.Size(864, 95);
    this.pnlFilter.TabIndex = 0;
    // 
    // dtFrom
    // 
    this.dtFrom.EditValue = null;
    this.dtFrom.Location = new System.Drawing.Point(458, 40);
    this.dtFrom.Name = StringTable.GetString2(-1716754667);
    this.dtFrom.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.dtFrom.Properties.Appearance.Options.UseFont = true;
    this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.dtFrom.Properties.ValidateOnEnterKey = true;
    this.dtFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton()});
    this.dtFrom.Size = new System.Drawing.Size(118, 20);
    this.dtFrom.TabIndex = 69;
    this.dtFrom.EditValueChanged += new System.EventHandler(this.dtFrom_EditValueChanged);
    // 
    // dtTo
    // 
    this.dtTo.EditValue = null;
    this.dtTo.Location = new System.Drawing.Point(612, 40);
    this.dtTo.Name = StringTable.GetString2(-1716754649);
    this.dtTo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.dtTo.Properties.Appearance.Options.UseFont = true;
    this.dtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.dtTo.Properties.ValidateOnEnterKey = true;
    this.dtTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton()});
    this.dtTo.Size = new System.Drawing.Size(118, 20);
    this.dtTo.TabIndex = 72;
    this.dtTo.EditValueChanged += new System.EventHandler(this.dtTo_EditValueChanged);
    // 
    // lblTo
    // 
    this.lblTo.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblTo.Location = new System.Drawing.Point(582, 40);
    this.lblTo.Name = StringTable.GetString2(-1716749247);
    this.lblTo.Size = new System.Drawing.Size(26, 18);
    this.lblTo.TabIndex = 71;
    this.lblTo.Text = StringTable.GetString2(-1716754595);
    this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // lblPeriod
    // 
    this.lblPeriod.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblPeriod.Location = new System.Drawing.Point(331, 40);
    this.lblPeriod.Name = StringTable.GetString2(-1716750126);
    this.lblPeriod.Size = new System.Drawing.Size(121, 18);
    this.lblPeriod.TabIndex = 70;
    this.lblPeriod.Text = StringTable.GetString2(-1716754566);
    this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // cboStatus
    // 
    this.cboStatus.Location = new System.Drawing.Point(190, 265);
    this.cboStatus.Name = StringTable.GetString2(-1716739680);
    this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
    this.cboStatus.Size = new System.Drawing.Size(84, 20);
    this.cboStatus.TabIndex = 19;
    this.cboStatus.Visible = false;
    this.cboStatus.SelectedIndexChanged += new System.EventHandler(this.cboStatus_SelectedIndexChanged);
    // 
    // lblStatus
    // 
    this.lblStatus.Location = new System.Drawing.Point(60, 265);
    this.lblStatus.Name = StringTable.GetString2(-1716739694);
    this.lblStatus.Size = new System.Drawing.Size(133, 18);
    this.lblStatus.TabIndex = 18;
    this.lblStatus.Text = StringTable.GetString2(-1716739712);
    this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.lblStatus.Visible = false;
    // 
    // lblScope
    // 
    this.lblScope.Location = new System.Drawing.Point(12, 37);
    this.lblScope.Name = StringTable.GetString2(-1716750198);
    this.lblScope.Size = new System.Drawing.Size(96, 18);
    this.lblScope.TabIndex = 4;
    this.lblScope.Text = StringTable.GetString2(-1716558257);
    this.lblScope.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // cboScope
    // 
    this.cboScope.Location = new System.Drawing.Point(114, 37);
    this.cboScope.Name = StringTable.GetString2(-1716762426);
    this.cboScope.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cboScope.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
    this.cboScope.Properties.ValidateOnEnterKey = true;
    this.cboScope.Size = new System.Drawing.Size(150, 20);
    this.cboScope.TabIndex = 5;
    this.cboScope.SelectedIndexChanged += new System.EventHandler(this.cboScope_SelectedIndexChanged);
    // 
    // lblRangeDaysUnit
    // 
    this.lblRangeDaysUnit.Location = new System.Drawing.Point(240, 242);
    this.lblRangeDaysUnit.Name = StringTable.GetString2(-1716750243);
    this.lblRangeDaysUnit.Size = new System.Drawing.Size(133, 18);
    this.lblRangeDaysUnit.TabIndex = 8;
    this.lblRangeDaysUnit.Text = StringTable.GetString2(-1716739743);
    this.lblRangeDaysUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // cboRangeDays
    // 
    this.cboRangeDays.Location = new System.Drawing.Point(190, 242);
    this.cboRangeDays.Name = StringTable.GetString2(-1716739747);
    this.cboRangeDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cboRangeDays.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
    this.cboRangeDays.Size = new System.Drawing.Size(44, 20);
    this.cboRangeDays.TabIndex = 7;
    this.cboRangeDays.SelectedIndexChanged += new System.EventHandler(this.cboRangeDays_SelectedIndexChanged);
    this.cboRangeDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboRangeDays_KeyDown);
    // 
    // lblRangeDays
    // 
    this.lblRangeDays.Location = new System.Drawing.Point(57, 242);
    this.lblRangeDays.Name = StringTable.GetString2(-1716750211);
    this.lblRangeDays.Size = new System.Drawing.Size(136, 18);
    this.lblRangeDays.TabIndex = 6;
    this.lblRangeDays.Text = StringTable.GetString2(-1716739775);
    this.lblRangeDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // chkDescending
    // 
    this.chkDescending.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739805))));
    this.chkDescending.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
    this.chkDescending.Location = new System.Drawing.Point(295, 59);
    this.chkDescending.Name = StringTable.GetString2(-1716739812);
    this.chkDescending.Size = new System.Drawing.Size(27, 25);
    this.chkDescending.TabIndex = 12;
    this.chkDescending.CheckedChanged += new System.EventHandler(this.chkDescending_CheckedChanged);
    // 
    // chkAscending
    // 
    this.chkAscending.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739829))));
    this.chkAscending.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
    this.chkAscending.Location = new System.Drawing.Point(268, 59);
    this.chkAscending.Name = StringTable.GetString2(-1716739867);
    this.chkAscending.Size = new System.Drawing.Size(27, 25);
    this.chkAscending.TabIndex = 11;
    this.chkAscending.CheckedChanged += new System.EventHandler(this.chkAscending_CheckedChanged);
    // 
    // cboSortBy
    // 
    this.cboSortBy.Location = new System.Drawing.Point(114, 62);
    this.cboSortBy.Name = StringTable.GetString2(-1716739883);
    this.cboSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.cboSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
    this.cboSortBy.Size = new System.Drawing.Size(150, 20);
    this.cboSortBy.TabIndex = 10;
    this.cboSortBy.SelectedIndexChanged += new System.EventHandler(this.cboSortBy_SelectedIndexChanged);
    this.cboSortBy.Enter += new System.EventHandler(this.cboSortBy_Enter);
    this.cboSortBy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSortBy_KeyDown);
    // 
    // lblSortBy
    // 
    this.lblSortBy.Location = new System.Drawing.Point(12, 62);
    this.lblSortBy.Name = StringTable.GetString2(-1716763804);
    this.lblSortBy.Size = new System.Drawing.Size(96, 18);
    this.lblSortBy.TabIndex = 9;
    this.lblSortBy.Text = StringTable.GetString2(-1716739879);
    this.lblSortBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.lblSortBy.Click += new System.EventHandler(this.lblSortBy_Click);
    // 
    // btnReset
    // 
    this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739917))));
    this.btnReset.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
    this.btnReset.Location = new System.Drawing.Point(693, 10);
    this.btnReset.Name = StringTable.GetString2(-1716739924);
    this.btnReset.Size = new System.Drawing.Size(42, 24);
    this.btnReset.TabIndex = 3;
    this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
    // 
    // btnSearch
    // 
    this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739941))));
    this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
    this.btnSearch.Location = new System.Drawing.Point(648, 10);
    this.btnSearch.Name = StringTable.GetString2(-1716739977);
    this.btnSearch.Size = new System.Drawing.Size(42, 24);
    this.btnSearch.TabIndex = 2;
    this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
    // 
    // lblRowCount
    // 
    this.lblRowCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.lblRowCount.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblRowCount.Location = new System.Drawing.Point(582, 64);
    this.lblRowCount.Name = StringTable.GetString2(-1716739975);
    this.lblRowCount.Size = new System.Drawing.Size(265, 18);
    this.lblRowCount.TabIndex = 13;
    this.lblRowCount.Text = "Tidak Ada Data";
    this.lblRowCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // txtSearch
    // 
    this.txtSearch.Location = new System.Drawing.Point(114, 12);
    this.txtSearch.Name = StringTable.GetString2(-1716739987);
    this.txtSearch.Size = new System.Drawing.Size(530, 20);
    this.txtSearch.TabIndex = 1;
    this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
    this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
    // 
    // lblSearch
    // 
    this.lblSearch.Location = new System.Drawing.Point(12, 12);
    this.lblSearch.Name = StringTable.GetString2(-1716750159);
    this.lblSearch.Size = new System.Drawing.Size(96, 18);
    this.lblSearch.TabIndex = 0;
    this.lblSearch.Text = StringTable.GetString2(-1716740004);
    this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // lblPage
    // 
    this.lblPage.Location = new System.Drawing.Point(39, 10);
    this.lblPage.Name = StringTable.GetString2(-1716740023);
    this.lblPage.Size = new System.Drawing.Size(72, 18);
    this.lblPage.TabIndex = 1;
    this.lblPage.Text = StringTable.GetString2(-1716740039);
    this.lblPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // gridData
    // 
    this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
    this.gridData.Location = new System.Drawing.Point(0, 0);
    this.gridData.MainView = this.gridViewData;
    this.gridData.Name = StringTable.GetString2(-1716756042);
    this.gridData.Size = new System.Drawing.Size(864, 342);
    this.gridData.TabIndex = 1;
    this.gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
      this.gridViewData});
    this.gridData.Click += new System.EventHandler(this.gridData_Click);
    this.gridData.DoubleClick += new System.EventHandler(this.gridData_DoubleClick);
    this.gridData.Enter += new System.EventHandler(this.gridData_Enter);
    this.gridData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridData_KeyDown);
    // 
    // gridViewData
    // 
    this.gridViewData.GridControl = this.gridData;
    this.gridViewData.Name = StringTable.GetString2(-1716756039);
    this.gridViewData.OptionsView.ColumnAutoWidth = false;
    this.gridViewData.OptionsView.ShowGroupPanel = false;
    this.gridViewData.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewData_PopupMenuShowing);
    this.gridViewData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewData_MouseUp);
    // 
    // pnlButtons
    // 
    this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.pnlButtons.Controls.Add(this.btnActivate);
    this.pnlButtons.Controls.Add(this.lblPage);
    this.pnlButtons.Controls.Add(this.btnEdit);
    this.pnlButtons.Controls.Add(this.pnlRightButtons);
    this.pnlButtons.Controls.Add(this.btnDelete);
    this.pnlButtons.Controls.Add(this.btnNew);
    this.pnlButtons.Controls.Add(this.btnNextPage);
    this.pnlButtons.Controls.Add(this.btnPrevPage);
    this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.pnlButtons.Location = new System.Drawing.Point(0, 342);
    this.pnlButtons.Name = StringTable.GetString2(-1716754861);
    this.pnlButtons.Size = new System.Drawing.Size(864, 36);
    this.pnlButtons.TabIndex = 0;
    // 
    // btnActivate
    // 
    this.btnActivate.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716740055))));
    this.btnActivate.Location = new System.Drawing.Point(438, 6);
    this.btnActivate.Name = StringTable.GetString2(-1716740090);
    this.btnActivate.Size = new System.Drawing.Size(136, 24);
    this.btnActivate.TabIndex = 13;
    this.btnActivate.Text = StringTable.GetString2(-1716740087);
    this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
    // 
    // pnlRightButtons
    // 
    this.pnlRightButtons.Controls.Add(this.btnSelect);
    this.pnlRightButtons.Controls.Add(this.btnClose);
    this.pnlRightButtons.Dock = System.Windows.Forms.DockStyle.Right;
    this.pnlRightButtons.Location = new System.Drawing.Point(678, 0);
    this.pnlRightButtons.Name = StringTable.GetString2(-1716762223);
    this.pnlRightButtons.Size = new System.Drawing.Size(186, 36);
    this.pnlRightButtons.TabIndex = 5;
    // 
    // btnSelect
    // 
    this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739101))));
    this.btnSelect.Location = new System.Drawing.Point(6, 6);
    this.btnSelect.Name = StringTable.GetString2(-1716739106);
    this.btnSelect.Size = new System.Drawing.Size(84, 24);
    this.btnSelect.TabIndex = 0;
    this.btnSelect.Text = StringTable.GetString2(-1716739121);
    this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
    // 
    // btnClose
    // 
    this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
    this.btnClose.Location = new System.Drawing.Point(96, 6);
    this.btnClose.Name = StringTable.GetString2(-1716754758);
    this.btnClose.Size = new System.Drawing.Size(84, 24);
    this.btnClose.TabIndex = 1;
    this.btnClose.Text = StringTable.GetString2(-1716754773);
    this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
    // 
    // btnDelete
    // 
    this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716755963))));
    this.btnDelete.Location = new System.Drawing.Point(348, 6);
    this.btnDelete.Name = StringTable.GetString2(-1716765294);
    this.btnDelete.Size = new System.Drawing.Size(84, 24);
    this.btnDelete.TabIndex = 4;
    this.btnDelete.Text = StringTable.GetString2(-1716739149);
    this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
    // 
    // btnNew
    // 
    this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716752963))));
    this.btnNew.Location = new System.Drawing.Point(168, 6);
    this.btnNew.Name = StringTable.GetString2(-1716752983);
    this.btnNew.Size = new System.Drawing.Size(84, 24);
    this.btnNew.TabIndex = 2;
    this.btnNew.Text = StringTable.GetString2(-1716739162);
    this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
    // 
    // btnNextPage
    // 
    this.btnNextPage.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739160))));
    this.btnNextPage.Location = new System.Drawing.Point(114, 6);
    this.btnNextPage.Name = StringTable.GetString2(-1716739199);
    this.btnNextPage.Size = new System.Drawing.Size(30, 23);
    this.btnNextPage.TabIndex = 1;
    this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
    // 
    // btnPrevPage
    // 
    this.btnPrevPage.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739216))));
    this.btnPrevPage.Location = new System.Drawing.Point(6, 6);
    this.btnPrevPage.Name = StringTable.GetString2(-1716739223);
    this.btnPrevPage.Size = new System.Drawing.Size(30, 23);
    this.btnPrevPage.TabIndex = 0;
    this.btnPrevPage.Click += new System.EventHandler(this.btnPrevPage_Click);
    // 
    // pnlGrid
    // 
    this.pnlGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.pnlGrid.Controls.Add(this.gridData);
    this.pnlGrid.Controls.Add(this.pnlButtons);
    this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
    this.pnlGrid.Location = new System.Drawing.Point(0, 95);
    this.pnlGrid.Name = StringTable.GetString2(-1716739240);
    this.pnlGrid.Size = new System.Drawing.Size(864, 378);
    this.pnlGrid.TabIndex = 1;
    // 
    // pnlMain
    // 
    this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.pnlMain.Controls.Add(this.pnlGrid);
    this.pnlMain.Controls.Add(this.pnlFilter);
    this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
    this.pnlMain.Location = new System.Drawing.Point(0, 0);
    this.pnlMain.Name = StringTable.GetString2(-1716739276);
    this.pnlMain.Size = new System.Drawing.Size(864, 473);
    this.pnlMain.TabIndex = 0;
    // 
    // DocumentBrowserForm
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(864, 473);
    this.Controls.Add(this.pnlMain);
    this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
    this.KeyPreview = true;
    this.Name = StringTable.GetString2(-1717532023);
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = StringTable.GetString2(-1717532062);
    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocumentBrowserForm_FormClosing);
    this.Load += new System.EventHandler(this.DocumentBrowserForm_Load);
    this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DocumentBrowserForm_KeyDown);
    this.Resize += new System.EventHandler(this.DocumentBrowserForm_Resize);
    ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).EndInit();
    this.pnlFilter.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.VistaTimeProperties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.VistaTimeProperties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboScope.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboRangeDays.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
    this.pnlButtons.ResumeLayout(false);
    this.pnlRightButtons.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
    this.pnlGrid.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
    this.pnlMain.ResumeLayout(false);
    this.ResumeLayout(false);
  }

  #endregion
}
