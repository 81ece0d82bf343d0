/*
 * A modal lookup dialog that lets the user filter, sort and page through database rows in a
 * DevExpress grid and pick one; the caller then reads that row's values through the Get methods.
 * The mode given at construction (List, Detail or Summary) decides the grid columns added in Load,
 * the sort choices and the loader. List pages load on a worker thread in LoadDataAsync, which
 * copies the filter controls through Invoke and hands its results back through a LoadContext,
 * while Detail and Summary pages load synchronously on the UI thread. Every loader first runs a
 * count query to size the pages and then a data query for the page indexed by intPage. A
 * generation counter keeps outdated List loads off the form, IS_EXISTS keeps every loader idle
 * until the first Shown event, and hidden grid columns are kept in a comma-split setting that
 * column drags and the column picker save back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

public sealed partial class LookupForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Data access objects for the synchronous Detail and Summary loaders: SetData runs the count
    /// query and GetData the page query. Both are rebuilt at the start of each load and set to null
    /// once their Fill has succeeded. LoadDataAsync does not use them and builds its own pair on a
    /// private connection.
    /// </summary>
    PostgresAccess GetData;
    PostgresAccess SetData;
    /// <summary>
    /// Settings store opened by each constructor; FunctionUPColumn and
    /// FunctionShowDialogChangeColums write the hidden-column list through it.
    /// </summary>
    SqliteDatabase2 settingsDb = new SqliteDatabase2();
    /// <summary>
    /// Permission checker: Load reads three view rights from it, and btnAdd_Click asks it for the
    /// add right and receives the user value passed on to the entry form.
    /// </summary>
    Bootstrapper vec = new Bootstrapper();
    /// <summary>
    /// Fills the type_object and att combos in InitFilters; each constructor builds it from
    /// SharedState.CurrentSession.
    /// </summary>
    LookupService lookupService;
    /// <summary>
    /// False until the first Shown event. The three loaders return at once while it is false, so
    /// ReloadData calls raised by control events during construction and Load do no database work,
    /// and LookupForm_Shown uses it to run its first load only once.
    /// </summary>
    private bool IS_EXISTS = false;

    /// <summary>
    /// Page count from the most recent count query; the synchronous loaders compare intPage + 1
    /// with it to disable btnNext on the last page. In List mode only a callback of the current
    /// generation writes it.
    /// </summary>
    private long intCountTabl = 0;
    /// <summary>
    /// Zero-based index of the page shown. btnPrev and btnNext move it by one before reloading, and
    /// each loader sends it back to 0 when it points past the last page, so index 4 against a
    /// result that now has 3 pages shows the first page.
    /// </summary>
    private long intPage = 0;
    /// <summary>
    /// Raised by ReloadData on the UI thread before each List load starts. The worker copies the
    /// value current when its first Invoke runs, and each later UI callback compares that copy with
    /// the field, so a load overtaken by a newer one still runs its queries but leaves the form
    /// alone. Example: a load copies 4, the user then changes the sort and the field becomes 5;
    /// when the first load finishes, 4 != 5 and its rows are dropped.
    /// </summary>
    private int loadGeneration = 0;

    #region Property

    /// <summary>
    /// This field and the ones below hold values that btnSelect_Click copies from the picked grid
    /// row and the Get methods return. Which ones are filled depends on the load mode; the rest
    /// keep their defaults or whatever the Set methods stored.
    /// </summary>
    string strCategory;
    string strSelectedId = string.Empty;
    string strName = string.Empty;
    string strDescription = string.Empty;
    string strUnit = string.Empty;
    string strCurrency = string.Empty;
    string strNote = string.Empty;
    string strStatus = string.Empty;
    string strGroup = string.Empty;
    string strOwner = string.Empty;
    string strRemark = string.Empty;
    string strCreator = string.Empty;
    string strKindValue = string.Empty;
    string strTag = string.Empty;
    string strLabel = string.Empty;
    string strSubLabel = string.Empty;
    decimal deTotal;
    decimal deBalance;
    decimal deTax;
    decimal deDiscount;
    decimal deNet;
    string strKind = string.Empty;
    string strFilterValue = string.Empty;
    string str_DrillColumn = string.Empty;
    string strExtraValue = string.Empty;
    /// <summary>
    /// Passed as a query parameter by the Detail and Summary loaders; only the full constructor
    /// sets it, otherwise it is the DateTime default.
    /// </summary>
    DateTime var_CreateDate;
    decimal deStartingBalance;
    decimal deEndingBalance;
    DateTime dtDueDate;
    string strRemarks;
    decimal deReserve;
    string strStatusMessage = string.Empty;
    decimal deGross;
    decimal deCharge;
    decimal deBase;
    decimal deAdjustment;
    string strReference = string.Empty;
    string strPrefillText = string.Empty;
    string strSummary = string.Empty;
    /// <summary>
    /// Read by SetupColumns during Load, so SetShowAmountColumns must be called before the form is
    /// shown for the extra amount column to appear.
    /// </summary>
    bool bShowAmountColumns;
    /// <summary>
    /// These three flags are set in Load from view permissions: IS_SO_NUMBER adds a List column,
    /// and IS_CC_TYPE adds another List column and enables btnDetail.
    /// </summary>
    bool IS_INVENTORY;
    bool IS_SO_NUMBER;
    bool IS_CC_TYPE;
    /// <summary>
    /// Debit or Credit appends one more condition to the List query; None, the value most
    /// constructors set, adds nothing.
    /// </summary>
    BeepPlayer.EntryType iCheckSelected;
    /// <summary>
    /// Result returned by ShowPicker: a field default of 0, set to 1 only by a successful
    /// btnSelect_Click and back to 0 when a pick or detail request finds no row.
    /// </summary>
    int iResult;
    /// <summary>
    /// IS_SHOP, IS_CUSTOMER, IS_SUPPLIER, IS_GROUP and IS_MATERIAL each append one fragment to the
    /// type filter in every loader. At least one of them must be true: with none set the filter is
    /// empty and the Substring call that trims its tail gets a negative length and throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    bool IS_SHOP;
    bool IS_CUSTOMER;
    bool IS_SUPPLIER;
    bool IS_GROUP;
    /// <summary>
    /// Adds one extra fragment to the List query only; the Detail and Summary loaders ignore it.
    /// </summary>
    bool IS_TRANS;
    bool IS_MATERIAL;
    /// <summary>
    /// Active or Inactive appends a condition to the List query; All adds none.
    /// </summary>
    BeepPlayer.SearchMode searchMode;
    /// <summary>
    /// Trimmed in the constructors, so a null code throws there. It is shown in txtCode and passed
    /// unwrapped as a parameter by the Detail loader.
    /// </summary>
    string strCode;
    /// <summary>
    /// Passed only as a Detail query parameter; null unless the full constructor set it.
    /// </summary>
    string strOCreate;
    /// <summary>
    /// When not blank, type_object is set to its trimmed value on Shown and by btnClear; otherwise
    /// both use Settings2.ActiveScope.
    /// </summary>
    string strInitialFilter;
    /// <summary>
    /// Picks the columns, the sort choices, the default sort direction and the loader: List loads
    /// on a worker thread, Detail and Summary on the UI thread. Only the full constructor takes it;
    /// the others fix List.
    /// </summary>
    BeepPlayer.EditAction iLoadType;

    /// <summary>
    /// Holds the latest worker only; each List reload replaces it with a new thread without waiting
    /// for the old one, which keeps running to its end.
    /// </summary>
    Thread loadThread;
    /// <summary>
    /// Field names hidden in this form: seeded from Settings2.LabelSlot11 in FormLoadOnColumns and
    /// extended by FunctionUPColumn. Entries are appended but never removed, and the whole list is
    /// saved on each column drop.
    /// </summary>
    private List<string> mColumnDragDrop = new List<string>();
    #endregion

    private IContainer components = null;
    private PanelControl panelTop;
    private ComboBoxEdit cboSortBy;
    private Label lblSortBy;
    private SimpleButton btnClear;
    private SimpleButton btnSearch;
    private Label lblRowCount;
    private TextEdit txtName;
    private Label lblName;
    private Label lblPage;
    private GridControl gridControl;
    private GridView gridView;
    private PanelControl panelBottom;
    private Panel panelButtons;
    private SimpleButton btnSelect;
    private SimpleButton btnCancel;
    private SimpleButton btnNext;
    private SimpleButton btnPrev;
    private PanelControl panelGrid;
    private PanelControl panelMain;
    private CheckButton btnSortDesc;
    private CheckButton btnSortAsc;
    private LabelControl lblHint;
    private SimpleButton btnAdd;
    private TextEdit txtDetail;
    private Label lblDetail;
    private Label lblDetailHint;
    private SimpleButton btnDetail;
    private Label lblCode;
    private TextEdit txtCode;
    private LabelControl lblObjectType;
    private ComboBoxEdit type_object;
    private LabelControl lblAtt;
    private ComboBoxEdit att;
    private TextEdit txtHidden;
    /// <summary>
    /// Spinner shown by ReloadData when a List load starts and hidden through HideLoading by the
    /// LoadContext callbacks.
    /// </summary>
    private MRG.Controls.UI.LoadingCircle loading;
    private SimpleButton btnChangeColumn;

    /// <summary>
    /// The only constructor that takes the load mode, kind, filter value, creator and create date,
    /// which the Detail and Summary loaders put into their queries. code must not be null since it
    /// is trimmed. The other constructors leave strKind, strFilterValue and strOCreate at their
    /// field defaults.
    /// </summary>
    public LookupForm(bool is_shop, bool is_customer, bool is_supplier, bool is_group, bool is_material, bool is_trans, BeepPlayer.SearchMode shows, string code, string ocreate, BeepPlayer.EditAction type, string kind, string filterValue, string Drillcol, string extraValue, DateTime CreateDate)
    {
        InitializeComponent();
        IS_EXISTS = false;
        strSelectedId = String.Empty;
        strStatusMessage = String.Empty;
        strCode = code.Trim();
        strOCreate = ocreate;
        IS_SHOP = is_shop;
        IS_CUSTOMER = is_customer;
        IS_SUPPLIER = is_supplier;
        searchMode = shows;
        strFilterValue = filterValue;
        str_DrillColumn = Drillcol;
        strExtraValue = extraValue;
        IS_TRANS = is_trans;
        IS_GROUP = is_group;
        IS_MATERIAL = is_material;
        iLoadType = type;
        lookupService = new LookupService(SharedState.CurrentSession);
        strKind = kind;
        var_CreateDate = CreateDate;
        iCheckSelected = BeepPlayer.EntryType.None;
        settingsDb.OpenConnection();
    }
    /// <summary>
    /// List mode with all five type flags set and SearchMode.All. IS_TRANS stays false and strKind
    /// stays empty, so Load picks SetupColumns.
    /// </summary>
    public LookupForm()
    {
        InitializeComponent();
        IS_EXISTS = false;
        strSelectedId = String.Empty;
        strCode = String.Empty;
        IS_SHOP = true;
        IS_CUSTOMER = true;
        IS_SUPPLIER = true;
        searchMode = BeepPlayer.SearchMode.All;
        IS_GROUP = true;
        IS_MATERIAL = true;
        lookupService = new LookupService(SharedState.CurrentSession);
        iLoadType = BeepPlayer.EditAction.List;
        iCheckSelected = BeepPlayer.EntryType.None;
        settingsDb.OpenConnection();
    }
    /// <summary>
    /// List mode with the caller's type flags, search mode and code, and no Debit or Credit
    /// condition.
    /// </summary>
    public LookupForm(bool is_shop, bool is_customer, bool is_supplier, bool is_group, bool is_material, bool is_trans, BeepPlayer.SearchMode shows, string code)
    {
        InitializeComponent();
        IS_EXISTS = false;
        strSelectedId = String.Empty;
        strCode = code.Trim();
        IS_SHOP = is_shop;
        IS_CUSTOMER = is_customer;
        IS_SUPPLIER = is_supplier;
        searchMode = shows;
        IS_TRANS = is_trans;
        IS_GROUP = is_group;
        IS_MATERIAL = is_material;
        lookupService = new LookupService(SharedState.CurrentSession);
        iLoadType = BeepPlayer.EditAction.List;
        iCheckSelected = BeepPlayer.EntryType.None;
        settingsDb.OpenConnection();
    }
    /// <summary>
    /// Same as the previous constructor, plus checkSelected, which adds the Debit or Credit
    /// fragment to the List query.
    /// </summary>
    public LookupForm(bool is_shop, bool is_customer, bool is_supplier, bool is_group, bool is_material, bool is_trans, BeepPlayer.SearchMode shows, string code, BeepPlayer.EntryType checkSelected)
    {
        InitializeComponent();
        IS_EXISTS = false;
        strSelectedId = String.Empty;
        strCode = code.Trim();
        IS_SHOP = is_shop;
        IS_CUSTOMER = is_customer;
        IS_SUPPLIER = is_supplier;
        searchMode = shows;
        IS_TRANS = is_trans;
        IS_GROUP = is_group;
        IS_MATERIAL = is_material;
        lookupService = new LookupService(SharedState.CurrentSession);
        iLoadType = BeepPlayer.EditAction.List;
        iCheckSelected = checkSelected;
        settingsDb.OpenConnection();
    }

    public string GetSelectedCategory()
    {
        return strCategory;
    }
    public void SetSelectedCategory(string strValue)
    {
        strCategory = strValue;
    }
    public string GetInitialFilter()
    {
        return strInitialFilter;
    }
    /// <summary>
    /// Null is stored as an empty string. GetInitialFilter still returns null when this setter was
    /// never called.
    /// </summary>
    public void SetInitialFilter(string strValue)
    {
        if (strValue == null)
        {
            strInitialFilter = string.Empty;
            return;
        }
        strInitialFilter = strValue;
    }

    /// <summary>
    /// Runs once before the first Shown. The three permission flags are read first because
    /// SetupColumns and InitFilters depend on them. One kind gets the extended column set whatever
    /// the load mode; the rest get the set for their mode.
    /// </summary>
    private void LookupForm_Load(object sender, EventArgs e)
    {
        IS_INVENTORY = vec.HasAccess(StringTable.GetString2(-1716596350), Bootstrapper.AccessLevel.View, false);
        IS_SO_NUMBER = vec.HasAccess(StringTable.GetString2(-1716596366), Bootstrapper.AccessLevel.View, false);
        IS_CC_TYPE = vec.HasAccess(StringTable.GetString2(-1716596384), Bootstrapper.AccessLevel.View, false);
        if (strKind == StringTable.GetString2(-1716778920))
        {
            SetupColumnsExtended();
        }
        else
        {
            SetupColumns();
        }
        // List pages start ascending, Detail and Summary descending. Setting Checked raises the
        // CheckedChanged handlers, which call ReloadData, but no query runs yet because IS_EXISTS
        // is still false.
        if (iLoadType == BeepPlayer.EditAction.List)
        {
            btnSortAsc.Checked = true;
        }
        else
        {
            btnSortDesc.Checked = true;
        }
        // Whatever SetPrefillText stored before the form was shown; empty by default.
        txtName.Text = strPrefillText;
        BeepPlayer.ApplyStyle(panelBottom);
        BeepPlayer.ApplyStyle(btnNext);
        BeepPlayer.ApplyStyle(btnPrev);
        BeepPlayer.ApplyStyle(btnAdd);
        BeepPlayer.ApplyStyle(btnSelect);
        BeepPlayer.ApplyStyle(btnCancel);
        BeepPlayer.ApplyStyle(btnDetail);
        BeepPlayer.ApplyStyle(gridView);
        // The window opens maximized when this global setting equals a fixed value.
        if (Settings2.MaximizeWindows.Equals(StringTable.GetString2(-1716777903)))
        {
            WindowState = FormWindowState.Maximized;
        }
        // Called last so the combos it sets already have their items and columns.
        InitFilters();
    }

    /// <summary>
    /// Sets the filter controls to their starting values. The spinner is hidden first because
    /// ReloadData calls raised by events during Load may already have shown it while their worker
    /// threads returned at once on IS_EXISTS.
    /// </summary>
    private void InitFilters()
    {
        loading.Visible = false;
        txtCode.EditValue = strCode;
        lookupService.FillComboWithEnable(type_object, true);
        lookupService.FillCategoryCombo(att);
        // An empty string rather than null, because the Detail and Summary loaders call
        // att.EditValue.ToString() when building their filters.
        att.EditValue = string.Empty;
        type_object.EditValue = Settings2.ActiveScope;
        if (iLoadType == BeepPlayer.EditAction.List)
        {
            // Only List mode takes the saved default sort column; Detail and Summary keep the
            // choice SetupColumns made.
            cboSortBy.EditValue = Settings2.DefaultSortColumn;
        }
        // btnDetail_Click checks the same flag again.
        if (!IS_CC_TYPE) btnDetail.Visible = false;
        if (Settings2.CurrentAppMode == Settings2.AppMode.Client || Settings2.CurrentAppMode == Settings2.AppMode.Lite) // an loại đối tượng
        {
            // btnAdd is hidden, btnDetail moves into its slot and type_object is locked; the
            // return skips making btnAdd visible.
            btnAdd.Visible = false;
            btnDetail.Left = btnAdd.Left;
            type_object.Enabled = false;
            return;
        }
        btnAdd.Visible = true;
    }

    /// <summary>
    /// The first call flips IS_EXISTS and so enables the loaders; later Shown events return at
    /// once. In List mode ReloadData starts the worker, whose copying Invoke cannot run until this
    /// handler returns, so it reads type_object after the initial filter below is set. Detail and
    /// Summary load synchronously before that assignment, so their first query uses the type_object
    /// value InitFilters set, and the assignment may then raise SelectedIndexChanged and reload.
    /// </summary>
    private void LookupForm_Shown(object sender, EventArgs e)
    {
        if (IS_EXISTS) return;
        IS_EXISTS = true;
        if (iLoadType == BeepPlayer.EditAction.List)
        {
            ReloadData();
        }
        else if (iLoadType == BeepPlayer.EditAction.Detail)
        {
            // The Detail query takes its code from strCode, so txtCode is locked, and the Add and
            // Detail buttons are hidden.
            LoadDetailRows();
            btnAdd.Visible = false;
            btnDetail.Visible = false;
            txtCode.Enabled = false;
            lblDetailHint.Text = StringTable.GetString2(-1716756053);
            // lblCode text depends on the kind group; kinds outside both groups keep the designer
            // text.
            if (strKind.Equals(StringTable.GetString2(-1716778644)) || strKind.Equals(StringTable.GetString2(-1716570208)) || strKind.Equals(StringTable.GetString2(-1716778920)))
            {
                lblCode.Text = StringTable.GetString2(-1716554495);
            }
            else if (strKind.Equals(StringTable.GetString2(-1716780412)) || strKind.Equals(StringTable.GetString2(-1716780423)))
            {
                lblCode.Text = StringTable.GetString2(-1716593705);
            }
        }
        else if (iLoadType == BeepPlayer.EditAction.Summary)
        {
            // Summary mode hides the same buttons and locks txtCode like Detail, with one fixed
            // lblCode text.
            LoadSummaryRows();
            btnAdd.Visible = false;
            btnDetail.Visible = false;
            txtCode.Enabled = false;
            lblDetailHint.Text = StringTable.GetString2(-1716756053);
            lblCode.Text = StringTable.GetString2(-1716593705);
        }
        // A blank initial filter falls back to the active scope from the settings.
        if (string.IsNullOrWhiteSpace(strInitialFilter))
        {
            type_object.EditValue = Settings2.ActiveScope;
            return;
        }
        type_object.EditValue = strInitialFilter.Trim();
    }

    /// <summary>
    /// In List mode it shows the spinner, raises loadGeneration and starts a new thread running
    /// LoadDataAsync, then returns without waiting. Detail and Summary run their loader on the
    /// calling thread and finish before it returns. It is called from UI event handlers, since it
    /// touches the spinner and, in the synchronous modes, the grid.
    /// </summary>
    public void ReloadData()
    {
        if (iLoadType == BeepPlayer.EditAction.List)
        {
            loading.Visible = true;
            loading.Active = true;
            loadGeneration++;
            loadThread = new Thread(new ThreadStart(LoadDataAsync));
            loadThread.Start();
            return;
        }
        if (iLoadType == BeepPlayer.EditAction.Detail)
        {
            LoadDetailRows();
            return;
        }
        if (iLoadType == BeepPlayer.EditAction.Summary)
        {
            LoadSummaryRows();
        }
    }

    /// <summary>
    /// Maps the text shown in cboSortBy to the column name placed after the sort fragment. Most
    /// captions map to a fixed name. Two captions map to different names per kind group and give an
    /// empty string when strKind is in no group. Any other text, including an empty one, gets the
    /// same column as the first caption.
    /// </summary>
    private string GetSortColumn(string text)
    {
        string column = string.Empty;
        if (text == StringTable.GetString2(-1716705050))
        {
            column = StringTable.GetString2(-1716578752);
        }
        else if (text == StringTable.GetString2(-1716590155))
        {
            column = StringTable.GetString2(-1716729163);
        }
        else if (text == StringTable.GetString2(-1716700155))
        {
            column = StringTable.GetString2(-1716729181);
        }
        else if (text == StringTable.GetString2(-1716764765))
        {
            column = StringTable.GetString2(-1716764765);
        }
        else if (text == StringTable.GetString2(-1716729461))
        {
            column = StringTable.GetString2(-1716729209);
        }
        else if (text == StringTable.GetString2(-1716753098))
        {
            column = StringTable.GetString2(-1716777607);
        }
        else if (text == StringTable.GetString2(-1716778506))
        {
            column = StringTable.GetString2(-1716778506);
        }
        else if (text == StringTable.GetString2(-1716733044))
        {
            column = StringTable.GetString2(-1716707013);
        }
        else if (text == StringTable.GetString2(-1716756087))
        {
            // Kind-dependent choice: three groups of kinds, each with its own column; a kind
            // outside them leaves column empty.
            if (strKind == StringTable.GetString2(-1716780412) || strKind == StringTable.GetString2(-1716780423))
            {
                column = StringTable.GetString2(-1716554502);
            }
            else if (strKind == StringTable.GetString2(-1716778644) || strKind == StringTable.GetString2(-1716570208) || strKind == StringTable.GetString2(-1716778920))
            {
                column = StringTable.GetString2(-1716554541);
            }
            else if (strKind == StringTable.GetString2(-1716737817))
            {
                column = StringTable.GetString2(-1716554548);
            }
        }
        else if (text == StringTable.GetString2(-1716756053))
        {
            if (strKind == StringTable.GetString2(-1716780412) || strKind == StringTable.GetString2(-1716780423))
            {
                column = StringTable.GetString2(-1716554590);
            }
            else if (strKind == StringTable.GetString2(-1716778644) || strKind == StringTable.GetString2(-1716570208) || strKind == StringTable.GetString2(-1716778920))
            {
                column = StringTable.GetString2(-1716554617);
            }
            else if (strKind == StringTable.GetString2(-1716737817))
            {
                column = StringTable.GetString2(-1716554628);
            }
        }
        else
        {
            column = StringTable.GetString2(-1716578752);
        }
        return column;
    }

    /// <summary>
    /// Adds the grid columns and sort choices for the load mode, then hides the columns named in
    /// the saved list. Columns passed true also get a position number and those passed false get
    /// -1. The width, format and caption arguments are handed to BeepPlayer.AddGridColumn as they
    /// stand.
    /// </summary>
    private void SetupColumns()
    {
        if (iLoadType == BeepPlayer.EditAction.List)
        {
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716705050), StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135), 100, false, string.Empty, true, 0);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716705513), StringTable.GetString2(-1716729163), StringTable.GetString2(-1716729163), 140, false, string.Empty, true, 0);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716700155), StringTable.GetString2(-1716729181), StringTable.GetString2(-1716729181), Settings2.MaxRows, false, string.Empty, true, 1);
            // The optional List columns for IS_SO_NUMBER, bShowAmountColumns and IS_CC_TYPE take
            // positions 2, 6 and 7; when a flag is off, the numbers of the other columns stay the
            // same.
            if (IS_SO_NUMBER)
            {
                BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716596432), StringTable.GetString2(-1716596443), StringTable.GetString2(-1716596443), 80, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 2);
            }
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729448), StringTable.GetString2(-1716729196), StringTable.GetString2(-1716729196), 70, false, string.Empty, true, 3);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729473), StringTable.GetString2(-1716729205), StringTable.GetString2(-1716729205), 70, false, string.Empty, true, 4);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716764765), StringTable.GetString2(-1716764765), 70, false, string.Empty, true, 5);
            if (bShowAmountColumns)
            {
                BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716706046), StringTable.GetString2(-1716726311), StringTable.GetString2(-1716726311), 130, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 6);
            }
            if (IS_CC_TYPE)
            {
                BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716706064), StringTable.GetString2(-1716704870), StringTable.GetString2(-1716704870), 130, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 7);
            }
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729461), StringTable.GetString2(-1716729209), StringTable.GetString2(-1716729209), 70, false, string.Empty, true, 8);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716776633), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716597244), 70, false, string.Empty, true, 9);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716579850), StringTable.GetString2(-1716579868), StringTable.GetString2(-1716579868), 80, false, string.Empty, true, 10);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 150, false, string.Empty, true, 11);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716733044), StringTable.GetString2(-1716707013), StringTable.GetString2(-1716707013), 80, false, string.Empty, true, 12);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716606064), StringTable.GetString2(-1716596438), StringTable.GetString2(-1716596438), 80, false, string.Empty, false, -1);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716606077), StringTable.GetString2(-1716554658), StringTable.GetString2(-1716554658), 80, false, string.Empty, false, -1);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716776633), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716755260), 80, false, string.Empty, false, -1);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716554674), StringTable.GetString2(-1716554703), StringTable.GetString2(-1716554703), 80, false, string.Empty, false, -1);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716554711), StringTable.GetString2(-1716606390), StringTable.GetString2(-1716606390), 80, false, string.Empty, false, -1);
            // The sort captions all have matches in GetSortColumn; the default is the first
            // caption, which is also the fallback there.
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716705050));
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716700155));
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716757834));
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716729461));
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716756119));
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716733044));
            cboSortBy.EditValue = StringTable.GetString2(-1716705050);
        }
        else if (iLoadType == BeepPlayer.EditAction.Detail)
        {
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746), 150, false, string.Empty, false, -1);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 150, false, string.Empty, true, 0);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 80, false, string.Empty, true, 1);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716705050), StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135), 100, false, string.Empty, true, 2);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716705513), StringTable.GetString2(-1716729163), StringTable.GetString2(-1716729163), 140, false, string.Empty, true, 3);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716700155), StringTable.GetString2(-1716729181), StringTable.GetString2(-1716729181), Settings2.MaxRows, false, string.Empty, true, 4);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716760397), StringTable.GetString2(-1716778572), StringTable.GetString2(-1716778572), 60, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 5);
            // For the first kind group this column depends on the config mode, and neither variant
            // is added in modes other than Standard and Simple. Other kinds get the Simple variant
            // with a different width and position.
            if (strKind == StringTable.GetString2(-1716780412) || strKind == StringTable.GetString2(-1716780423))
            {
                if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                {
                    BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716554728), StringTable.GetString2(-1716553742), StringTable.GetString2(-1716553742), 80, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 6);
                }
                else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Simple)
                {
                    BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553745), StringTable.GetString2(-1716553761), StringTable.GetString2(-1716553761), 80, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 6);
                }
            }
            else
            {
                BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553745), StringTable.GetString2(-1716553761), StringTable.GetString2(-1716553761), 60, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 7);
            }
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729448), StringTable.GetString2(-1716729196), StringTable.GetString2(-1716729196), 70, false, string.Empty, true, 8);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729461), StringTable.GetString2(-1716729209), StringTable.GetString2(-1716729209), 70, false, string.Empty, true, 9);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716764765), StringTable.GetString2(-1716764765), 70, false, string.Empty, true, 10);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729579), StringTable.GetString2(-1716729315), StringTable.GetString2(-1716729315), 130, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 11);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716684197), StringTable.GetString2(-1716553792), StringTable.GetString2(-1716553792), 100, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit3.ToString(), true, 12);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716738430), StringTable.GetString2(-1716713094), StringTable.GetString2(-1716713094), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 13);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553807), StringTable.GetString2(-1716553809), StringTable.GetString2(-1716553809), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), false, -1);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716697616), StringTable.GetString2(-1716553826), StringTable.GetString2(-1716553826), 80, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit5.ToString(), true, 14);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553854), StringTable.GetString2(-1716553848), StringTable.GetString2(-1716553848), 80, false, string.Empty, true, 15);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716554711), StringTable.GetString2(-1716606390), StringTable.GetString2(-1716606390), 80, false, string.Empty, false, -1);
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716705050));
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716700155));
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716756053));
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716756087));
            // Detail and Summary default to a kind-dependent caption, so their first sort column
            // comes from the strKind branch in GetSortColumn.
            cboSortBy.EditValue = StringTable.GetString2(-1716756087);
        }
        else if (iLoadType == BeepPlayer.EditAction.Summary)
        {
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553858), StringTable.GetString2(-1716553858), StringTable.GetString2(-1716553858), 150, false, string.Empty, false, -1);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 150, false, string.Empty, true, 0);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 80, false, string.Empty, true, 1);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716705050), StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135), 100, false, string.Empty, true, 2);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716705513), StringTable.GetString2(-1716729163), StringTable.GetString2(-1716729163), 140, false, string.Empty, true, 3);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716700155), StringTable.GetString2(-1716729181), StringTable.GetString2(-1716729181), Settings2.MaxRows, false, string.Empty, true, 4);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716760397), StringTable.GetString2(-1716778572), StringTable.GetString2(-1716778572), 70, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 5);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716554728), StringTable.GetString2(-1716553742), StringTable.GetString2(-1716553742), 80, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 6);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729448), StringTable.GetString2(-1716729196), StringTable.GetString2(-1716729196), 70, false, string.Empty, true, 7);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729579), StringTable.GetString2(-1716729315), StringTable.GetString2(-1716729315), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 8);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716738430), StringTable.GetString2(-1716713094), StringTable.GetString2(-1716713094), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 9);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553807), StringTable.GetString2(-1716553809), StringTable.GetString2(-1716553809), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), false, -1);
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716705050));
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716700155));
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716756053));
            cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716756087));
            cboSortBy.EditValue = StringTable.GetString2(-1716756087);
        }
        // Runs after all columns exist, so ColumnByFieldName can find the names to hide.
        FormLoadOnColumns();
    }

    /// <summary>
    /// Used by Load for one kind whatever the load mode. It adds the Detail columns plus extra ones
    /// that btnSelect_Click reads for that kind. Calling FormLoadOnColumns before the sort items
    /// makes no difference, since it only hides columns.
    /// </summary>
    private void SetupColumnsExtended()
    {
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746), 150, false, string.Empty, false, -1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 150, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716705050), StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135), 100, false, string.Empty, true, 2);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716705513), StringTable.GetString2(-1716729163), StringTable.GetString2(-1716729163), 140, false, string.Empty, true, 3);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716700155), StringTable.GetString2(-1716729181), StringTable.GetString2(-1716729181), Settings2.MaxRows, false, string.Empty, true, 4);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716760397), StringTable.GetString2(-1716778572), StringTable.GetString2(-1716778572), 60, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 5);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553745), StringTable.GetString2(-1716553876), StringTable.GetString2(-1716553876), 60, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 6);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553895), StringTable.GetString2(-1716553911), StringTable.GetString2(-1716553911), 60, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 7);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553928), StringTable.GetString2(-1716553943), StringTable.GetString2(-1716553943), 60, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 8);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729448), StringTable.GetString2(-1716729196), StringTable.GetString2(-1716729196), 70, false, string.Empty, true, 9);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729461), StringTable.GetString2(-1716729209), StringTable.GetString2(-1716729209), 70, false, string.Empty, true, 10);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716764765), StringTable.GetString2(-1716764765), 70, false, string.Empty, true, 11);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729579), StringTable.GetString2(-1716729315), StringTable.GetString2(-1716729315), 130, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 12);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716684197), StringTable.GetString2(-1716553792), StringTable.GetString2(-1716553792), 100, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit3.ToString(), true, 13);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716738430), StringTable.GetString2(-1716713094), StringTable.GetString2(-1716713094), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 14);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716697616), StringTable.GetString2(-1716553826), StringTable.GetString2(-1716553826), 80, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit5.ToString(), true, 15);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553854), StringTable.GetString2(-1716553848), StringTable.GetString2(-1716553848), 80, false, string.Empty, true, 16);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553957), StringTable.GetString2(-1716553971), StringTable.GetString2(-1716553971), 70, false, string.Empty, true, 17);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716554000), StringTable.GetString2(-1716605652), StringTable.GetString2(-1716605652), 70, false, string.Empty, true, 18);
        FormLoadOnColumns();
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716705050));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716700155));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716756053));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716756087));
        cboSortBy.EditValue = StringTable.GetString2(-1716756087);
    }

    /// <summary>
    /// Splits Settings2.LabelSlot11 on commas and skips empty pieces, so "a,,b" and a trailing
    /// comma give just a and b. Each name is recorded in mColumnDragDrop before the lookup, so
    /// names with no column in this grid still go back into the next save.
    /// </summary>
    private void FormLoadOnColumns()
    {
        foreach (string main in Settings2.LabelSlot11.Split(new Char[] { ',' }))
        {
            if (!main.Equals(string.Empty)) //khac rong
            {
                mColumnDragDrop.Add(main);
                GridColumn gcol = gridView.Columns.ColumnByFieldName(main);
                if (gcol != null)
                {
                    gcol.Visible = false;
                }
            }
        }
    }

    /// <summary>
    /// SetupColumns reads this flag once during Load, so it must be set before the form is shown.
    /// </summary>
    public void SetShowAmountColumns(bool value)
    {
        bShowAmountColumns = value;
    }
    /// <summary>
    /// Copied into txtName in Load.
    /// </summary>
    public void SetPrefillText(string value)
    {
        strPrefillText = value;
    }
    public string GetPrefillText()
    {
        return strPrefillText;
    }
    /// <summary>
    /// Overwritten by the row key when a selection succeeds.
    /// </summary>
    public void SetSelectedId(string value)
    {
        strSelectedId = value;
    }
    public string GetSelectedId()
    {
        return strSelectedId;
    }
    public string GetSelectedName()
    {
        return strName;
    }
    public string GetSelectedUnit()
    {
        return strUnit;
    }
    public string GetSelectedDescription()
    {
        return strDescription;
    }
    public string GetSelectedCurrency()
    {
        return strCurrency;
    }
    public string GetSelectedNote()
    {
        return strNote;
    }
    public string GetSelectedRemark()
    {
        return strRemark;
    }
    public string GetSelectedTag()
    {
        return strTag;
    }
    public string GetSelectedStatus()
    {
        return strStatus;
    }
    public void SetSelectedGroup(string value)
    {
        strGroup = value;
    }
    public string GetSelectedGroup()
    {
        return strGroup;
    }
    public void SetSelectedOwner(string value)
    {
        strOwner = value;
    }
    public string GetSelectedOwner()
    {
        return strOwner;
    }
    public string GetSelectedReference()
    {
        return strReference;
    }
    /// <summary>
    /// The amount getters return what btnSelect_Click copied for the load mode, or 0 or the last
    /// Set value when that mode does not fill them.
    /// </summary>
    public decimal GetGrossAmount()
    {
        return deGross;
    }
    public decimal GetChargeAmount()
    {
        return deCharge;
    }
    public decimal GetBaseAmount()
    {
        return deBase;
    }
    public decimal GetAdjustmentAmount()
    {
        return deAdjustment;
    }
    public decimal GetReserveAmount()
    {
        return deReserve;
    }
    public void SetSelectedLabel(string value)
    {
        strLabel = value;
    }
    public string GetSelectedLabel()
    {
        return strLabel;
    }
    public void SetSelectedSubLabel(string value)
    {
        strSubLabel = value;
    }
    public string GetSelectedSubLabel()
    {
        return strSubLabel;
    }
    public void SetTotalAmount(decimal value)
    {
        deTotal = value;
    }
    public decimal GetTotalAmount()
    {
        return deTotal;
    }
    public void SetBalanceAmount(decimal value)
    {
        deBalance = value;
    }
    public decimal GetBalanceAmount()
    {
        return deBalance;
    }
    public void SetTaxAmount(decimal value)
    {
        deTax = value;
    }
    public decimal GetTaxAmount()
    {
        return deTax;
    }
    public void SetDiscountAmount(decimal value)
    {
        deDiscount = value;
    }
    public decimal GetDiscountAmount()
    {
        return deDiscount;
    }
    public void SetNetAmount(decimal value)
    {
        deNet = value;
    }
    public decimal GetNetAmount()
    {
        return deNet;
    }
    public void SetStatusMessage(string value)
    {
        strStatusMessage = value;
    }
    public string GetStatusMessage()
    {
        return strStatusMessage;
    }
    public void SetSelectedCreator(string value)
    {
        strCreator = value;
    }
    public string GetSelectedCreator()
    {
        return strCreator;
    }
    public string GetSelectedKind()
    {
        return strKindValue;
    }
    public void SetStartingBalance(decimal value)
    {
        deStartingBalance = value;
    }
    public decimal GetStartingBalance()
    {
        return deStartingBalance;
    }
    public void SetEndingBalance(decimal value)
    {
        deEndingBalance = value;
    }
    public decimal GetEndingBalance()
    {
        return deEndingBalance;
    }
    public void SetDueDate(DateTime value)
    {
        dtDueDate = value;
    }
    public DateTime GetDueDate()
    {
        return dtDueDate;
    }
    public void SetRemarks(string value)
    {
        strRemarks = value;
    }
    public string GetRemarks()
    {
        return strRemarks;
    }
    public string GetSelectedSummary()
    {
        return strSummary;
    }
    /// <summary>
    /// Shows the form modally and returns iResult once it closes. Example: on a fresh form,
    /// pressing Escape triggers btnCancel as the CancelButton, Close runs and 0 is returned;
    /// picking a row returns 1.
    /// </summary>
    public int ShowPicker()
    {
        ShowDialog();
        return iResult;
    }

    /// <summary>
    /// Worker-thread body for List mode. It copies the filters, sort and page through a blocking
    /// Invoke and opens its own connection. It then runs the count query, builds and runs the page
    /// query with the same parameters, adds two derived decimal columns and hands everything to the
    /// UI through LoadContext callbacks that check the generation. The callbacks are guarded by
    /// InvokeRequired, which holds on this thread while the form's handle exists.
    /// </summary>
    public void LoadDataAsync()
    {
        // Created before the IS_EXISTS check; carries counts, the table and the selected row index
        // into the UI callbacks.
        LoadContext context = new LoadContext();
        context.Owner = this;
        if (!IS_EXISTS) return;
        string nameText = string.Empty;
        string detailText = string.Empty;
        string codeText = string.Empty;
        string typeText = string.Empty;
        string attText = string.Empty;
        string sortColumn = string.Empty;
        bool sortAsc = true;
        long page = 0L;
        int generation = 0;
        // Invoke blocks the worker until the UI thread has run the delegate, so every local below
        // is filled before the SQL is built. The generation is copied in the same step as the
        // filters, so it matches the state the query uses.
        Invoke(new UiCallback(delegate
        {
            nameText = txtName.Text;
            detailText = txtDetail.Text;
            codeText = txtCode.Text;
            typeText = type_object.Text;
            attText = att.Text;
            sortColumn = GetSortColumn(cboSortBy.Text);
            sortAsc = btnSortAsc.Checked;
            page = intPage;
            generation = loadGeneration;
        }));

        // A new connection for each load, so overlapping loads do not share one. Both
        // PostgresAccess objects below run on it, and it is closed at the end of a load that gets
        // that far.
        DbConnectionHelper connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connection.OpenConnection(true);
        string selectSql = string.Empty;
        string countSql = string.Empty;
        string queryTitle = StringTable.GetString2(-1716726847);
        context.RowCount = 0L;
        context.PageCount = 0L;
        PostgresAccess dataAccess = new PostgresAccess(connection);
        PostgresAccess countAccess = new PostgresAccess(connection);

        // Each true type flag appends its fragment, then the last character is cut off. Example:
        // with IS_SHOP and IS_CUSTOMER set, the two fragments are joined and the final character
        // of the second one is dropped.
        string typeFilter = string.Empty;
        if (IS_SHOP)
        {
            typeFilter += StringTable.GetString2(-1716594193);
        }
        if (IS_CUSTOMER)
        {
            typeFilter += StringTable.GetString2(-1716594220);
        }
        if (IS_SUPPLIER)
        {
            typeFilter += StringTable.GetString2(-1716594215);
        }
        if (IS_GROUP)
        {
            typeFilter += StringTable.GetString2(-1716594226);
        }
        if (IS_MATERIAL)
        {
            typeFilter += StringTable.GetString2(-1716554004);
        }
        typeFilter = typeFilter.Substring(0, typeFilter.Length - 1);

        // Four fixed fragments joined, trimmed, and cut by their last three characters; the result
        // is the same on every load.
        string whereSql = StringTable.GetString2(-1716590216) + StringTable.GetString2(-1716590373) + StringTable.GetString2(-1716590434) + StringTable.GetString2(-1716596451);
        whereSql = whereSql.Trim();
        whereSql = whereSql.Substring(0, whereSql.Length - 3);
        string orderSql = StringTable.GetString2(-1716596501);
        // The select and count templates depend on Settings2.LookupKey7; if it matches neither
        // value, both stay empty.
        if (Settings2.LookupKey7.Equals(StringTable.GetString2(-1716772351)))
        {
            selectSql = StringTable.GetString2(-1716554031);
            countSql = StringTable.GetString2(-1716593488);
        }
        else if (Settings2.LookupKey7.Equals(StringTable.GetString2(-1716777903)))
        {
            selectSql = StringTable.GetString2(-1716555151);
            countSql = StringTable.GetString2(-1716576645);
        }
        // Built from fixed pieces and substituted as the first value of the select template.
        string setSql = StringTable.GetString2(-1716593653) + StringTable.GetString2(-1716777903) + StringTable.GetString2(-1716592856) + StringTable.GetString2(-1716777903) + StringTable.GetString2(-1716593050);
        // The filter chain shared by both queries. The optional fragments below are appended in a
        // fixed order, and the finished text is put into both templates, so the count and the page
        // filter alike.
        string dataSql = StringTable.GetString2(-1716594253) + typeFilter + StringTable.GetString2(-1716594284) + whereSql + StringTable.GetString2(-1716779966) + orderSql + StringTable.GetString2(-1716766662);
        if (IS_TRANS)
        {
            dataSql += StringTable.GetString2(-1716594314);
        }
        if (iCheckSelected == BeepPlayer.EntryType.Debit)
        {
            dataSql += StringTable.GetString2(-1716552132);
        }
        else if (iCheckSelected == BeepPlayer.EntryType.Credit)
        {
            dataSql += StringTable.GetString2(-1716552168);
        }
        if (searchMode == BeepPlayer.SearchMode.Active)
        {
            dataSql += StringTable.GetString2(-1716594345);
        }
        else if (searchMode == BeepPlayer.SearchMode.Inactive)
        {
            dataSql += StringTable.GetString2(-1716594369);
        }
        // Code and att conditions are added only when those snapshots are not blank; their
        // parameters are bound either way.
        if (!string.IsNullOrEmpty(codeText.Trim()))
        {
            dataSql += StringTable.GetString2(-1716594425);
        }
        if (!attText.Trim().Equals(string.Empty))
        {
            dataSql += StringTable.GetString2(-1716726809);
        }
        if (Settings2.FilterFlag.Equals(StringTable.GetString2(-1716777903)))
        {
            dataSql += StringTable.GetString2(-1716578267);
        }
        // The count template takes dataSql as its only value; the select template takes setSql,
        // typeText, typeFilter and dataSql as values 0 to 3.
        countSql = string.Format(countSql, dataSql);
        selectSql = string.Format(selectSql, new object[] { setSql, typeText, typeFilter, dataSql });

        // The name text is bound under four parameter names and the detail text under three; code
        // and type text are bound once each. All of these are wrapped on both sides in the same
        // fixed string, while att is passed as it is. The page query binds the identical list.
        countAccess.Prepare(countSql);
        countAccess.AddParameter(StringTable.GetString2(-1716724850), StringTable.GetString2(-1716738338) + nameText + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716724866), StringTable.GetString2(-1716738338) + nameText + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716585411), StringTable.GetString2(-1716738338) + nameText + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + nameText + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716724885), StringTable.GetString2(-1716738338) + detailText + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716585427), StringTable.GetString2(-1716738338) + detailText + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716724898), StringTable.GetString2(-1716738338) + detailText + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716738380), StringTable.GetString2(-1716738338) + codeText + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716780076), StringTable.GetString2(-1716738338) + typeText + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716724928), attText);
        context.ResultTable = null;
        // Fill returning a value above zero is treated as failure. The callback reports it,
        // and the method returns without computing pages or touching the grid.
        if (countAccess.Fill(queryTitle, ref context.ResultTable, true) > 0)
        {
            if (InvokeRequired)
            {
                Invoke(new UiCallback(delegate { if (generation == loadGeneration) context.OnCountFailed(); }));
            }
            return;
        }
        // The count comes from the first row; an empty result leaves 0, which gives 0 pages.
        if (context.ResultTable.Rows.Count > 0)
        {
            context.RowCount = Convert.ToInt64(context.ResultTable.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        countAccess = null;
        // Page count rounded up: 45 rows with PageSize 20 gives 45 % 20 = 5, so 45 / 20 + 1 = 3
        // pages; 40 rows give 2; 0 rows give 0. PageSize must not be 0, or the long division
        // throws DivideByZeroException.
        if (context.RowCount % Settings2.PageSize == 0L)
        {
            context.PageCount = context.RowCount / Settings2.PageSize;
        }
        else
        {
            context.PageCount = context.RowCount / Settings2.PageSize + 1L;
        }
        // A page past the end falls back to the first; with 0 pages, 0 + 1 > 0 also keeps page at
        // 0.
        if (page + 1L > context.PageCount)
        {
            page = 0L;
        }
        // Stores the page and page count on the form and refreshes the arrows and labels, unless a
        // newer load has started.
        if (InvokeRequired)
        {
            Invoke(new UiCallback(delegate
            {
                if (generation != loadGeneration) return;
                intCountTabl = context.PageCount;
                intPage = page;
                context.OnPageInfoReady();
            }));
        }
        // Sorting is added only to the page query, using the column from GetSortColumn and the
        // direction from the sortAsc snapshot.
        if (sortAsc)
        {
            selectSql = selectSql + StringTable.GetString2(-1716738519) + sortColumn + StringTable.GetString2(-1716738536);
        }
        else
        {
            selectSql = selectSql + StringTable.GetString2(-1716738519) + sortColumn + StringTable.GetString2(-1716738548);
        }
        // Paging values spliced into the text: the page size and page * PageSize; page index 2
        // with PageSize 20 gives 40, the rows on the two earlier pages.
        selectSql = selectSql + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (page * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        dataAccess.Prepare(selectSql);
        dataAccess.AddParameter(StringTable.GetString2(-1716724850), StringTable.GetString2(-1716738338) + nameText + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716724866), StringTable.GetString2(-1716738338) + nameText + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716585411), StringTable.GetString2(-1716738338) + nameText + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + nameText + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716724885), StringTable.GetString2(-1716738338) + detailText + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716585427), StringTable.GetString2(-1716738338) + detailText + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716724898), StringTable.GetString2(-1716738338) + detailText + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716738380), StringTable.GetString2(-1716738338) + codeText + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716780076), StringTable.GetString2(-1716738338) + typeText + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716724928), attText);
        context.ResultTable = null;
        // Same failure handling as the count: the callback hides the spinner and nothing is bound.
        if (dataAccess.Fill(queryTitle, ref context.ResultTable, true) > 0)
        {
            if (InvokeRequired)
            {
                Invoke(new UiCallback(delegate { if (generation == loadGeneration) context.OnLoadFailed(); }));
            }
            return;
        }
        // The selected index is read on the UI thread. When nothing is selected the [0] access
        // throws, and the empty catch leaves -1.
        context.SelectedRow = -1;
        Invoke(new UiCallback(delegate
        {
            try
            {
                context.SelectedRow = gridView.GetSelectedRows()[0];
            }
            catch (Exception)
            {
            }
        }));
        // Two decimal columns added to the fetched page. Their names match the optional amount
        // columns added in SetupColumns for bShowAmountColumns and IS_CC_TYPE, and btnSelect_Click
        // reads the second into deCharge.
        context.ResultTable.Columns.Add(StringTable.GetString2(-1716726311), typeof(decimal));
        context.ResultTable.Columns.Add(StringTable.GetString2(-1716704870), typeof(decimal));
        decimal balance = 0m;
        foreach (DataRow dr in context.ResultTable.Rows)
        {
            // When two text columns equal fixed values, both new columns copy two source columns.
            // Otherwise the first new column copies another source, and the second gets a balance
            // chosen by a boolean column: when true, a third source unless it is DBNull, else the
            // same source as the first column; when false, that third source as it is. balance is
            // assigned on every path before use, so nothing carries over from the previous row.
            if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716584458)]) == StringTable.GetString2(-1716726319) && BeepPlayer.ToText(dr[StringTable.GetString2(-1716594478)]) == StringTable.GetString2(-1716767675))
            {
                dr[StringTable.GetString2(-1716726311)] = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716594495)]);
                dr[StringTable.GetString2(-1716704870)] = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716594498)]);
            }
            else
            {
                dr[StringTable.GetString2(-1716726311)] = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716594516)]);
                if (BeepPlayer.ToBool(dr[StringTable.GetString2(-1716594531)]))
                {
                    if (dr[StringTable.GetString2(-1716594571)] == DBNull.Value)
                    {
                        balance = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716594516)]);
                    }
                    else
                    {
                        balance = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716594571)]);
                    }
                }
                else
                {
                    balance = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716594571)]);
                }
                dr[StringTable.GetString2(-1716704870)] = balance;
            }
        }
        // Called on the worker before binding; the name passed is the field that strStatus is read
        // from in btnSelect_Click.
        DataValidationHelpers.AddColumnFromRows(context.ResultTable, StringTable.GetString2(-1716755260));
        // OnDataReady binds the page and restores the selection; OnLoadFinished then hides the
        // spinner. They are two separate Invokes, each checking the generation.
        if (InvokeRequired)
        {
            Invoke(new UiCallback(delegate { if (generation == loadGeneration) context.OnDataReady(); }));
        }
        dataAccess = null;
        if (InvokeRequired)
        {
            Invoke(new UiCallback(delegate { if (generation == loadGeneration) context.OnLoadFinished(); }));
        }
        connection.CloseConnection(true);
    }

    /// <summary>
    /// Stops and hides the spinner; called on the UI thread by the three LoadContext callbacks.
    /// </summary>
    private void HideLoading()
    {
        loading.Visible = false;
        loading.Active = false;
    }

    /// <summary>
    /// Synchronous Detail loader on the UI thread; it reads the controls directly rather than
    /// through snapshots. The count and data SQL pair is chosen by kind group and config mode. A
    /// kind outside the groups, or a config mode other than Standard and Simple, leaves both empty,
    /// so only the filter text is sent. It then sets the pages, arrows and labels, adds sorting and
    /// paging, and binds the grid.
    /// </summary>
    public void LoadDetailRows()
    {
        if (!IS_EXISTS) return;
        string dataSql = string.Empty;
        string countSql = string.Empty;
        long pageCount = 0L;
        long rowCount = 0L;
        DataTable table;
        string queryTitle = StringTable.GetString2(-1716726847);
        SetData = new PostgresAccess(SharedState.CurrentSession);
        GetData = new PostgresAccess(SharedState.CurrentSession);
        string filter = string.Empty;
        // Each kind in the group maps to its own kind code, spliced in with DecimalPlaces digits
        // in Standard mode.
        if (strKind == StringTable.GetString2(-1716780412) || strKind == StringTable.GetString2(-1716780423))
        {
            string kindCode = string.Empty;
            if (strKind == StringTable.GetString2(-1716780412))
            {
                kindCode = StringTable.GetString2(-1716553244);
            }
            else if (strKind == StringTable.GetString2(-1716780423))
            {
                kindCode = StringTable.GetString2(-1716553252);
            }
            if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
            {
                dataSql = StringTable.GetString2(-1716553292) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716552728) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716552914) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716553025) + kindCode + StringTable.GetString2(-1716566587);
                countSql = StringTable.GetString2(-1716566678) + kindCode + StringTable.GetString2(-1716566587);
            }
            else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Simple)
            {
                dataSql = StringTable.GetString2(-1716566943) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716566245) + kindCode + StringTable.GetString2(-1716566587);
                countSql = StringTable.GetString2(-1716566475) + kindCode + StringTable.GetString2(-1716566587);
            }
        }
        else if (strKind == StringTable.GetString2(-1716778644) || strKind == StringTable.GetString2(-1716570208))
        {
            string kindCode = string.Empty;
            if (strKind == StringTable.GetString2(-1716570208))
            {
                kindCode = StringTable.GetString2(-1716567724);
            }
            else if (strKind == StringTable.GetString2(-1716778644))
            {
                kindCode = StringTable.GetString2(-1716567733);
            }
            dataSql = StringTable.GetString2(-1716567778) + kindCode + StringTable.GetString2(-1716567258);
            countSql = StringTable.GetString2(-1716567445) + kindCode + StringTable.GetString2(-1716567258);
        }
        else if (strKind == StringTable.GetString2(-1716778920))
        {
            // The extended kind uses a fixed kind code and splices RetryLimit6 into the data SQL
            // four times.
            string kindCode = StringTable.GetString2(-1716567724);
            dataSql = StringTable.GetString2(-1716564617) + Settings2.RetryLimit6.ToString() + StringTable.GetString2(-1716564773) + Settings2.RetryLimit6.ToString() + StringTable.GetString2(-1716564876) + Settings2.RetryLimit6.ToString() + StringTable.GetString2(-1716564975) + Settings2.RetryLimit6.ToString() + StringTable.GetString2(-1716564007) + kindCode + StringTable.GetString2(-1716564392);
            countSql = StringTable.GetString2(-1716567445) + kindCode + StringTable.GetString2(-1716565604);
        }
        // Type flags as in the List loader but with other fragments. The last two characters are
        // cut and the result is wrapped between a prefix and a suffix, so at least one flag must
        // be true for the Substring length not to go negative.
        if (IS_SHOP)
        {
            filter += StringTable.GetString2(-1716565808);
        }
        if (IS_CUSTOMER)
        {
            filter += StringTable.GetString2(-1716565838);
        }
        if (IS_SUPPLIER)
        {
            filter += StringTable.GetString2(-1716565868);
        }
        if (IS_GROUP)
        {
            filter += StringTable.GetString2(-1716565898);
        }
        if (IS_MATERIAL)
        {
            filter += StringTable.GetString2(-1716565912);
        }
        filter = StringTable.GetString2(-1716727669) + filter.Substring(0, filter.Length - 2) + StringTable.GetString2(-1716766662);
        // Name, detail and att conditions are added only when those controls are not blank, with
        // one fixed fragment always between name and detail. The second group also adds a
        // condition when strFilterValue is not empty. att.EditValue must not be null here;
        // InitFilters and btnClear set it to an empty string.
        if (strKind == StringTable.GetString2(-1716780412) || strKind == StringTable.GetString2(-1716780423))
        {
            if (!txtName.Text.Trim().Equals(string.Empty))
            {
                filter += StringTable.GetString2(-1716565942);
            }
            filter += StringTable.GetString2(-1716565062);
            if (!txtDetail.Text.Trim().Equals(string.Empty))
            {
                filter += StringTable.GetString2(-1716565108);
            }
            if (!att.EditValue.ToString().Equals(string.Empty))
            {
                filter += StringTable.GetString2(-1716565178);
            }
        }
        else if (strKind == StringTable.GetString2(-1716778644) || strKind == StringTable.GetString2(-1716570208) || strKind == StringTable.GetString2(-1716778920))
        {
            if (!txtName.Text.Trim().Equals(string.Empty))
            {
                filter += StringTable.GetString2(-1716565204);
            }
            filter += StringTable.GetString2(-1716565348);
            if (!txtDetail.Text.Trim().Equals(string.Empty))
            {
                filter += StringTable.GetString2(-1716565394);
            }
            if (!att.EditValue.ToString().Equals(string.Empty))
            {
                filter += StringTable.GetString2(-1716565178);
            }
            if (!strFilterValue.Equals(string.Empty))
            {
                filter += StringTable.GetString2(-1716565448);
            }
        }
        dataSql += filter;
        countSql += filter;
        // This extra fragment goes only into the data SQL, so the count is unaffected.
        if (strKind == StringTable.GetString2(-1716778920))
        {
            dataSql += StringTable.GetString2(-1716565490);
        }

        // Name, att and detail are bound wrapped in the fixed string; code, creator, filter value,
        // create date and type text are bound as they are. Both queries get the same ten.
        SetData.Prepare(countSql);
        SetData.AddParameter(StringTable.GetString2(-1716724850), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        SetData.AddParameter(StringTable.GetString2(-1716724866), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        SetData.AddParameter(StringTable.GetString2(-1716585411), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        SetData.AddParameter(StringTable.GetString2(-1716562736), StringTable.GetString2(-1716738338) + att.EditValue?.ToString() + StringTable.GetString2(-1716738338));
        SetData.AddParameter(StringTable.GetString2(-1716562749), StringTable.GetString2(-1716738338) + txtDetail.Text + StringTable.GetString2(-1716738338));
        SetData.AddParameter(StringTable.GetString2(-1716738380), strCode);
        SetData.AddParameter(StringTable.GetString2(-1716562768), strOCreate);
        SetData.AddParameter(StringTable.GetString2(-1716562779), strFilterValue);
        SetData.AddParameter(StringTable.GetString2(-1716562776), var_CreateDate);
        SetData.AddParameter(StringTable.GetString2(-1716780076), type_object.Text);
        table = null;
        // On failure the grid, labels and arrows keep their previous state.
        if (SetData.Fill(queryTitle, ref table, true) > 0)
        {
            return;
        }
        if (table.Rows.Count > 0)
        {
            rowCount = Convert.ToInt64(table.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        SetData = null;
        if (rowCount % Settings2.PageSize == 0L)
        {
            pageCount = rowCount / Settings2.PageSize;
        }
        else
        {
            pageCount = rowCount / Settings2.PageSize + 1L;
        }
        intCountTabl = pageCount;
        if (intPage + 1L > pageCount)
        {
            intPage = 0L;
        }
        // Arrow states: 0 or 1 page disables both; otherwise the first page disables Prev, the
        // last disables Next, and a middle page enables both. Example: 3 pages with intPage 1 is a
        // middle page; with intPage 2, 2 + 1 equals intCountTabl and Next is disabled.
        if (pageCount == 1L || pageCount == 0L)
        {
            btnPrev.Enabled = false;
            btnNext.Enabled = false;
        }
        else if (intPage + 1L == 1L)
        {
            btnPrev.Enabled = false;
            btnNext.Enabled = true;
        }
        else if (intPage + 1L == intCountTabl)
        {
            btnPrev.Enabled = true;
            btnNext.Enabled = false;
        }
        else
        {
            btnPrev.Enabled = true;
            btnNext.Enabled = true;
        }
        // Zero pages show a fixed text; otherwise the page number is one-based, so intPage 1 of 3
        // places 2 and 3 between fixed strings.
        if (pageCount == 0L)
        {
            lblPage.Text = StringTable.GetString2(-1716780676);
        }
        else
        {
            lblPage.Text = StringTable.GetString2(-1716738442) + (intPage + 1L).ToString() + StringTable.GetString2(-1716738437) + pageCount.ToString();
        }
        if (rowCount > 0L)
        {
            lblRowCount.Text = StringTable.GetString2(-1716738463) + rowCount.ToString() + StringTable.GetString2(-1716771655);
        }
        else
        {
            lblRowCount.Text = StringTable.GetString2(-1716738482);
        }
        // Sorting and paging are added after the count has run, so the count query never carries
        // them.
        if (btnSortAsc.Checked)
        {
            dataSql = dataSql + StringTable.GetString2(-1716738519) + GetSortColumn(cboSortBy.Text) + StringTable.GetString2(-1716738536);
        }
        else
        {
            dataSql = dataSql + StringTable.GetString2(-1716738519) + GetSortColumn(cboSortBy.Text) + StringTable.GetString2(-1716738548);
        }
        dataSql = dataSql + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (intPage * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        GetData.Prepare(dataSql);
        GetData.AddParameter(StringTable.GetString2(-1716724850), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        GetData.AddParameter(StringTable.GetString2(-1716724866), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        GetData.AddParameter(StringTable.GetString2(-1716585411), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        GetData.AddParameter(StringTable.GetString2(-1716562736), StringTable.GetString2(-1716738338) + att.EditValue?.ToString() + StringTable.GetString2(-1716738338));
        GetData.AddParameter(StringTable.GetString2(-1716562749), StringTable.GetString2(-1716738338) + txtDetail.Text + StringTable.GetString2(-1716738338));
        GetData.AddParameter(StringTable.GetString2(-1716738380), strCode);
        GetData.AddParameter(StringTable.GetString2(-1716562768), strOCreate);
        GetData.AddParameter(StringTable.GetString2(-1716562779), strFilterValue);
        GetData.AddParameter(StringTable.GetString2(-1716562776), var_CreateDate);
        GetData.AddParameter(StringTable.GetString2(-1716780076), type_object.Text);
        table = null;
        if (GetData.Fill(queryTitle, ref table, true) > 0)
        {
            return;
        }
        // The previously selected index is reselected at the same position in the new page.
        // MultiSelect is switched on before ClearSelection and SelectRow, and gridControl_Enter
        // switches it off when the grid gets focus.
        int selectedRow = -1;
        try
        {
            selectedRow = gridView.GetSelectedRows()[0];
        }
        catch (Exception)
        {
        }
        gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        gridView.OptionsSelection.MultiSelect = true;
        gridControl.DataSource = table;
        gridView.ClearSelection();
        gridView.SelectRow(selectedRow);
        GetData = null;
    }

    /// <summary>
    /// Synchronous Summary loader, built like LoadDetailRows but for one kind only; any other kind
    /// leaves both SQL strings empty. It binds seven parameters, without the code, creator and
    /// filter value the Detail loader uses.
    /// </summary>
    public void LoadSummaryRows()
    {
        if (!IS_EXISTS) return;
        string dataSql = string.Empty;
        long pageCount = 0L;
        string countSql = string.Empty;
        long rowCount = 0L;
        DataTable table;
        string queryTitle = StringTable.GetString2(-1716726847);
        SetData = new PostgresAccess(SharedState.CurrentSession);
        GetData = new PostgresAccess(SharedState.CurrentSession);
        string filter = string.Empty;
        // Here the kind code is strKind itself.
        if (strKind == StringTable.GetString2(-1716737817))
        {
            string kindCode = strKind;
            if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
            {
                dataSql = StringTable.GetString2(-1716562813) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716562120) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716562249) + kindCode + StringTable.GetString2(-1716563464);
                countSql = StringTable.GetString2(-1716563567) + kindCode + StringTable.GetString2(-1716563464);
            }
            else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Simple)
            {
                dataSql = StringTable.GetString2(-1716563790) + kindCode + StringTable.GetString2(-1716563464);
                countSql = StringTable.GetString2(-1716563109) + kindCode + StringTable.GetString2(-1716563464);
            }
        }
        if (IS_SHOP)
        {
            filter += StringTable.GetString2(-1716565808);
        }
        if (IS_CUSTOMER)
        {
            filter += StringTable.GetString2(-1716565838);
        }
        if (IS_SUPPLIER)
        {
            filter += StringTable.GetString2(-1716565868);
        }
        if (IS_GROUP)
        {
            filter += StringTable.GetString2(-1716565898);
        }
        if (IS_MATERIAL)
        {
            filter += StringTable.GetString2(-1716565912);
        }
        // Same type-flag wrapping as the Detail loader; at least one flag must be true.
        filter = StringTable.GetString2(-1716727669) + filter.Substring(0, filter.Length - 2) + StringTable.GetString2(-1716766662);
        // Name, detail and att conditions, each only when not blank, with no fixed fragment
        // between them.
        if (!txtName.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716563301);
        }
        if (!txtDetail.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716563448);
        }
        if (!att.EditValue.ToString().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716565178);
        }
        dataSql += filter;
        countSql += filter;

        SetData.Prepare(countSql);
        SetData.AddParameter(StringTable.GetString2(-1716724850), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        SetData.AddParameter(StringTable.GetString2(-1716724866), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        SetData.AddParameter(StringTable.GetString2(-1716585411), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        SetData.AddParameter(StringTable.GetString2(-1716562736), StringTable.GetString2(-1716738338) + att.EditValue?.ToString() + StringTable.GetString2(-1716738338));
        SetData.AddParameter(StringTable.GetString2(-1716562749), StringTable.GetString2(-1716738338) + txtDetail.Text + StringTable.GetString2(-1716738338));
        SetData.AddParameter(StringTable.GetString2(-1716562776), var_CreateDate);
        SetData.AddParameter(StringTable.GetString2(-1716780076), type_object.Text);
        table = null;
        if (SetData.Fill(queryTitle, ref table, true) > 0)
        {
            return;
        }
        if (table.Rows.Count > 0)
        {
            rowCount = Convert.ToInt64(table.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        SetData = null;
        if (rowCount % Settings2.PageSize == 0L)
        {
            pageCount = rowCount / Settings2.PageSize;
        }
        else
        {
            pageCount = rowCount / Settings2.PageSize + 1L;
        }
        intCountTabl = pageCount;
        if (intPage + 1L > pageCount)
        {
            intPage = 0L;
        }
        if (pageCount == 1L || pageCount == 0L)
        {
            btnPrev.Enabled = false;
            btnNext.Enabled = false;
        }
        else if (intPage + 1L == 1L)
        {
            btnPrev.Enabled = false;
            btnNext.Enabled = true;
        }
        else if (intPage + 1L == intCountTabl)
        {
            btnPrev.Enabled = true;
            btnNext.Enabled = false;
        }
        else
        {
            btnPrev.Enabled = true;
            btnNext.Enabled = true;
        }
        if (pageCount == 0L)
        {
            lblPage.Text = StringTable.GetString2(-1716780676);
        }
        else
        {
            lblPage.Text = StringTable.GetString2(-1716738442) + (intPage + 1L).ToString() + StringTable.GetString2(-1716738437) + pageCount.ToString();
        }
        if (rowCount > 0L)
        {
            lblRowCount.Text = StringTable.GetString2(-1716738463) + rowCount.ToString() + StringTable.GetString2(-1716771655);
        }
        else
        {
            lblRowCount.Text = StringTable.GetString2(-1716738482);
        }
        // The sort column is read from the combo once and used for both directions.
        string sortColumn = GetSortColumn(cboSortBy.Text);
        if (btnSortAsc.Checked)
        {
            dataSql = dataSql + StringTable.GetString2(-1716738519) + sortColumn + StringTable.GetString2(-1716738536);
        }
        else
        {
            dataSql = dataSql + StringTable.GetString2(-1716738519) + sortColumn + StringTable.GetString2(-1716738548);
        }
        dataSql = dataSql + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (intPage * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        GetData.Prepare(dataSql);
        GetData.AddParameter(StringTable.GetString2(-1716724850), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        GetData.AddParameter(StringTable.GetString2(-1716724866), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        GetData.AddParameter(StringTable.GetString2(-1716585411), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        GetData.AddParameter(StringTable.GetString2(-1716562736), StringTable.GetString2(-1716738338) + att.EditValue?.ToString() + StringTable.GetString2(-1716738338));
        GetData.AddParameter(StringTable.GetString2(-1716562749), StringTable.GetString2(-1716738338) + txtDetail.Text + StringTable.GetString2(-1716738338));
        GetData.AddParameter(StringTable.GetString2(-1716562776), var_CreateDate);
        GetData.AddParameter(StringTable.GetString2(-1716780076), type_object.Text);
        table = null;
        if (GetData.Fill(queryTitle, ref table, true) > 0)
        {
            return;
        }
        int selectedRow = -1;
        try
        {
            selectedRow = gridView.GetSelectedRows()[0];
        }
        catch (Exception)
        {
        }
        gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        gridView.OptionsSelection.MultiSelect = true;
        gridControl.DataSource = table;
        gridView.ClearSelection();
        gridView.SelectRow(selectedRow);
        GetData = null;
    }

    /// <summary>
    /// Keeps txtName stretched with the form: width = Width − Left − 120, so a 1000-pixel form with
    /// txtName at 114 gives 766. Exceptions from the resize are ignored.
    /// </summary>
    private void LookupForm_Resize(object sender, EventArgs e)
    {
        try
        {
            txtName.Width = Width - txtName.Left - 120;
        }
        catch (Exception)
        {
        }
    }
    private void btnSearch_Click(object sender, EventArgs e)
    {
        ReloadData();
    }
    /// <summary>
    /// Prev and Next change intPage by one and reload; the loaders' arrow states keep these clicks
    /// within the page range.
    /// </summary>
    private void btnPrev_Click(object sender, EventArgs e)
    {
        intPage--;
        ReloadData();
    }
    private void btnNext_Click(object sender, EventArgs e)
    {
        intPage++;
        ReloadData();
    }
    /// <summary>
    /// Closes without touching iResult. The designer also gives btnCancel DialogResult.Cancel and
    /// makes it the CancelButton, so Escape ends the same way.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }
    /// <summary>
    /// txtCode is cleared only in List mode, since the other modes lock it in Shown. Resetting att
    /// and type_object may raise their SelectedIndexChanged handlers and reload before the explicit
    /// reload below; in List mode the generation check sorts out overlapping loads.
    /// </summary>
    private void btnClear_Click(object sender, EventArgs e)
    {
        txtName.Text = string.Empty;
        txtDetail.Text = string.Empty;
        if (iLoadType == BeepPlayer.EditAction.List)
        {
            txtCode.Text = string.Empty;
        }
        att.EditValue = string.Empty;
        if (string.IsNullOrWhiteSpace(strInitialFilter))
        {
            type_object.EditValue = Settings2.ActiveScope;
        }
        else
        {
            type_object.EditValue = strInitialFilter.Trim();
        }
        if (iLoadType == BeepPlayer.EditAction.List)
        {
            ReloadData();
        }
        else if (iLoadType == BeepPlayer.EditAction.Detail)
        {
            LoadDetailRows();
        }
        else if (iLoadType == BeepPlayer.EditAction.Summary)
        {
            LoadSummaryRows();
        }
    }
    /// <summary>
    /// Each toggle sets the other button to its opposite; that raises the other handler only when
    /// its state changes. Example: clicking Asc while Desc is checked sets Desc false, whose
    /// handler reloads, then this handler reloads too, so two loads run and both read the same
    /// control state.
    /// </summary>
    private void btnSortAsc_CheckedChanged(object sender, EventArgs e)
    {
        btnSortDesc.Checked = !btnSortAsc.Checked;
        ReloadData();
    }
    private void btnSortDesc_CheckedChanged(object sender, EventArgs e)
    {
        btnSortAsc.Checked = !btnSortDesc.Checked;
        ReloadData();
    }
    private void cboSortBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        ReloadData();
    }

    /// <summary>
    /// Enter reloads and moves focus on in the cycle name, detail, code, name. Every key also goes
    /// to BeepPlayer.MoveFocus, without the Control check the grid and button handlers use.
    /// </summary>
    private void txtName_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            ReloadData();
            txtDetail.Focus();
        }
        BeepPlayer.MoveFocus(e.KeyCode, txtName, gridControl);
    }
    private void txtDetail_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            ReloadData();
            txtCode.Focus();
        }
        BeepPlayer.MoveFocus(e.KeyCode, txtName, gridControl);
    }
    private void txtCode_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            ReloadData();
            txtName.Focus();
        }
        BeepPlayer.MoveFocus(e.KeyCode, txtName, gridControl);
    }

    /// <summary>
    /// Copies the selected row's cells into the fields for the load mode, sets iResult to 1 and
    /// closes. A missing selection, a null cell read through ToString or a DBNull in a decimal cell
    /// throws into the catch: the message shows, iResult becomes 0 and the form stays open, while
    /// fields assigned before the failing read keep their new values. Convert.ToDecimal on null
    /// gives 0, so a null decimal cell does not fail.
    /// </summary>
    private void btnSelect_Click(object sender, EventArgs e)
    {
        int indr = -1;
        string str = string.Empty;
        try
        {
            indr = gridView.GetSelectedRows()[0];
            if (iLoadType == BeepPlayer.EditAction.List)
            {
                str = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729135)).ToString();
                strName = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729163)).ToString();
                strDescription = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729181)).ToString();
                strUnit = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729196)).ToString();
                strCurrency = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716596438)).ToString();
                strNote = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716554658)).ToString();
                deGross = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716594495)));
                deCharge = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716704870)));
                deBase = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716594516)));
                deAdjustment = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716560433)));
                strStatus = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716755260)).ToString();
                strReference = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716778506)).ToString();
                strGroup = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716764765)).ToString();
                strOwner = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729209)).ToString();
                strCategory = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716777607)).ToString();
                strRemark = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716554703)).ToString();
                strTag = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716606181)).ToString();
                strCreator = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729205)).ToString();
                strKindValue = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716707013)).ToString();
                deReserve = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716606408)));
                strSummary = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716606390)).ToString();
                // The key is stored last in each branch, so after a failed read strSelectedId
                // keeps its earlier value.
                strSelectedId = str;
            }
            else if (iLoadType == BeepPlayer.EditAction.Detail)
            {
                str = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729135)).ToString();
                strName = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729163)).ToString();
                strDescription = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729181)).ToString();
                strUnit = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729196)).ToString();
                strCurrency = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716596438)).ToString();
                deGross = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716726311)));
                deAdjustment = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716560433)));
                deReserve = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716560450)));
                deReserve = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716553826)));
                strStatus = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716755260)).ToString();
                strSubLabel = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716732746)).ToString();
                strLabel = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716773040)).ToString();
                deTotal = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716778572)));
                deTax = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716553792)));
                deDiscount = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716713094)));
                deBalance = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729315)));
                deNet = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716553809)));
                strOwner = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729209)).ToString();
                strGroup = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716764765)).ToString();
                strSummary = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716606390)).ToString();
                // Only the extended kind fills the balances, due date and remarks. A due date that
                // cannot be converted becomes DateTime.Now, while a null cell converts to
                // DateTime.MinValue without failing.
                if (strKind == StringTable.GetString2(-1716778920))
                {
                    deStartingBalance = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716553876)));
                    deEndingBalance = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716553943)));
                    try
                    {
                        dtDueDate = Convert.ToDateTime(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716553971)));
                    }
                    catch
                    {
                        dtDueDate = DateTime.Now;
                    }
                    strRemarks = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716605652)).ToString();
                }
                strSelectedId = str;
            }
            else if (iLoadType == BeepPlayer.EditAction.Summary)
            {
                str = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729135)).ToString();
                strName = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729163)).ToString();
                strDescription = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729181)).ToString();
                strUnit = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729196)).ToString();
                strCurrency = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716596438)).ToString();
                deGross = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716726311)));
                strStatus = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716755260)).ToString();
                strSubLabel = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716553858)).ToString();
                strLabel = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716773040)).ToString();
                deTotal = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716778572)));
                deTax = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716553792)));
                deDiscount = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716713094)));
                deBalance = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729315)));
                deNet = Convert.ToDecimal(gridView.GetRowCellValue(indr, StringTable.GetString2(-1716553809)));
                strSelectedId = str;
            }
            // Set before Close, so ShowPicker, which returns after the dialog closes, reads 1.
            iResult = 1;
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            iResult = 0;
            return;
        }
        this.Close();
    }

    private void cboSortBy_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control) BeepPlayer.MoveFocus(e.KeyCode, txtName, gridControl);
    }
    /// <summary>
    /// Return picks the selected row as the Select button does; with Control held, the key goes to
    /// MoveFocus.
    /// </summary>
    private void gridControl_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            btnSelect_Click(null, null);
            return;
        }
        if (e.Control) BeepPlayer.MoveFocus(e.KeyCode, txtName, btnSelect);
    }
    private void btnSelect_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control) BeepPlayer.MoveFocus(e.KeyCode, gridControl, btnCancel);
    }
    private void btnCancel_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control) BeepPlayer.MoveFocus(e.KeyCode, btnSelect, txtName);
    }
    /// <summary>
    /// Entering the grid switches to single selection; the next load switches multi-select back on.
    /// </summary>
    private void gridControl_Enter(object sender, EventArgs e)
    {
        lblHint.Text = DataValidationHelpers.StringText59;
        gridView.OptionsSelection.MultiSelect = false;
    }
    /// <summary>
    /// The Enter handlers here and below put a hint from DataValidationHelpers, or an empty string,
    /// into lblHint.
    /// </summary>
    private void txtName_Enter(object sender, EventArgs e)
    {
        lblHint.Text = DataValidationHelpers.StringText57;
    }
    private void txtDetail_Enter(object sender, EventArgs e)
    {
        lblHint.Text = DataValidationHelpers.StringText57;
    }
    private void cboSortBy_Enter(object sender, EventArgs e)
    {
        lblHint.Text = DataValidationHelpers.StringText58;
    }
    private void btnSearch_Enter(object sender, EventArgs e)
    {
        lblHint.Text = string.Empty;
    }
    private void btnClear_Enter(object sender, EventArgs e)
    {
        lblHint.Text = string.Empty;
    }
    private void btnSortAsc_Enter(object sender, EventArgs e)
    {
        lblHint.Text = string.Empty;
    }
    private void btnSortDesc_Enter(object sender, EventArgs e)
    {
        lblHint.Text = string.Empty;
    }
    private void btnPrev_Enter(object sender, EventArgs e)
    {
        lblHint.Text = string.Empty;
    }
    private void btnNext_Enter(object sender, EventArgs e)
    {
        lblHint.Text = string.Empty;
    }
    private void btnSelect_Enter(object sender, EventArgs e)
    {
        lblHint.Text = DataValidationHelpers.StringText58;
    }
    private void btnCancel_Enter(object sender, EventArgs e)
    {
        lblHint.Text = DataValidationHelpers.StringText58;
    }
    /// <summary>
    /// Needs the add right; the check also gives the user value handed to the entry form. The form
    /// opened depends on Settings2.EntryFormType, an unmatched value opens none, and the grid is
    /// not reloaded after the dialog closes.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
        string user;
        if (!vec.HasAccess(StringTable.GetString2(-1716603023), Bootstrapper.AccessLevel.Add, true, out user))
        {
            return;
        }
        if (Settings2.EntryFormType.Equals(StringTable.GetString2(-1716777903)))
        {
            new ItemEntryForm() { StatusMessage = user }.ShowDialog();
            return;
        }
        if (Settings2.EntryFormType.Equals(StringTable.GetString2(-1716766739)))
        {
            new RecordEditForm3() { SelectedKey = user }.ShowDialog();
            return;
        }
        if (Settings2.EntryFormType.Equals(StringTable.GetString2(-1716766763)))
        {
            new EntryForm() { CurrentUser = user }.ShowDialog();
        }
    }
    private void btnAdd_Enter(object sender, EventArgs e)
    {
        lblHint.Text = DataValidationHelpers.StringText58;
    }
    private void btnAdd_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control) BeepPlayer.MoveFocus(e.KeyCode, gridControl, btnSelect);
    }
    /// <summary>
    /// Hit-tests the click, so only double-clicks on a row or cell pick it; headers and empty space
    /// are ignored.
    /// </summary>
    private void gridView_DoubleClick(object sender, EventArgs e)
    {
        DevExpress.Utils.DXMouseEventArgs info = e as DevExpress.Utils.DXMouseEventArgs;
        GridHitInfo hi = (sender as GridView).CalcHitInfo(info.Location);
        if (hi.InRow || hi.InRowCell)
        {
            btnSelect_Click(null, null);
            return;
        }
    }
    /// <summary>
    /// Opens DetailForm with the first-column value of the selected row, or shows the same
    /// no-selection message as btnSelect_Click.
    /// </summary>
    private void btnDetail_Click(object sender, EventArgs e)
    {
        if (!IS_CC_TYPE) return;
        int indr = -1;
        string str = string.Empty;
        try
        {
            indr = gridView.GetSelectedRows()[0];
            str = gridView.GetRowCellValue(indr, StringTable.GetString2(-1716729135)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            iResult = 0;
            return;
        }
        DetailForm f = new DetailForm(str);
        f.ShowDialog();
    }
    /// <summary>
    /// With KeyPreview set in the designer, the form sees these keys before the focused control
    /// does.
    /// </summary>
    private void LookupForm_KeyDown(object sender, KeyEventArgs e)
    {
        bool handled = true;
        HandleHotKey(e.KeyCode, e.Control, ref handled);
        if (!handled)
        {
            e.Handled = handled;
        }
    }
    /// <summary>
    /// F9 opens the add flow only while btnAdd is enabled and visible, so it does nothing after
    /// InitFilters hid the button in Client or Lite mode or Shown hid it in Detail and Summary. F5
    /// focuses the name box, F6 the grid, and Ctrl+End closes like Cancel; other keys do nothing
    /// here.
    /// </summary>
    private void HandleHotKey(Keys key, bool control, ref bool handled)
    {
        handled = true;
        switch (key)
        {
            case Keys.F9:
                if (btnAdd.Enabled && btnAdd.Visible)
                {
                    btnAdd_Click(null, null);
                }
                break;
            case Keys.F5:
                txtName.Focus();
                break;
            case Keys.F6:
                gridControl.Focus();
                break;
            case Keys.End:
                if (control)
                {
                    btnCancel_Click(null, null);
                }
                break;
        }
    }
    /// <summary>
    /// Stops the grid from showing its context menus.
    /// </summary>
    private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    /// <summary>
    /// Changing att or type_object reloads; in Detail and Summary the query runs before the handler
    /// returns.
    /// </summary>
    private void att_SelectedIndexChanged(object sender, EventArgs e)
    {
        ReloadData();
    }
    private void type_object_SelectedIndexChanged(object sender, EventArgs e)
    {
        ReloadData();
    }

    /// <summary>
    /// Runs when a column drag ends. A column left hidden by the drop is appended to
    /// mColumnDragDrop, and the whole list is then written to Settings2.LabelSlot11 and the
    /// settings store; a drop that keeps the column visible saves the unchanged list again.
    /// </summary>
    private void FunctionUPColumn(object sender, DevExpress.XtraGrid.Views.Base.DragObjectDropEventArgs e)
    {
        string str = ((GridColumn)e.DragObject).FieldName;
        if (!((GridColumn)e.DragObject).Visible)
        {
            mColumnDragDrop.Add(str);
        }
        string[] mColumn = mColumnDragDrop.ToArray();
        Settings2.LabelSlot11 = string.Join(StringTable.GetString2(-1716766670), mColumn);
        settingsDb.UpdateValue(StringTable.GetString2(-1716687179), Settings2.LabelSlot11);
    }
    /// <summary>
    /// Opens the picker on the current hidden-column list and stores its result only when
    /// confirmed. The open grid is not re-hidden here; FormLoadOnColumns applies the stored value
    /// the next time columns are set up.
    /// </summary>
    private void FunctionShowDialogChangeColums(object sender, EventArgs e)
    {
        ItemPickerForm f = new ItemPickerForm(Settings2.LabelSlot11);
        f.ShowDialog();
        if (f.WasConfirmed())
        {
            Settings2.LabelSlot11 = f.GetResult();
            settingsDb.UpdateValue(StringTable.GetString2(-1716687179), Settings2.LabelSlot11);
        }
    }

    /// <summary>
    /// Disposes the designer container when disposing, then the base form.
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
    /// Builds and lays out the controls: panelMain fills the form and holds panelTop, docked at the
    /// top with the filters, sort controls, search and clear buttons, spinner, row count and column
    /// button, and panelGrid with the grid above a bottom bar for paging, Add, Detail, hint, Select
    /// and Cancel. It wires every event handler listed in the class, turns on KeyPreview, makes
    /// btnCancel the CancelButton, sets a 1000×500 minimum size and centres the form on its parent;
    /// names and captions come from StringTable.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LookupForm));
        this.panelTop = new PanelControl();
        this.btnChangeColumn = new SimpleButton();
        this.loading = new MRG.Controls.UI.LoadingCircle();
        this.txtHidden = new TextEdit();
        this.lblAtt = new LabelControl();
        this.att = new ComboBoxEdit();
        this.lblObjectType = new LabelControl();
        this.type_object = new ComboBoxEdit();
        this.txtCode = new TextEdit();
        this.lblCode = new Label();
        this.lblDetailHint = new Label();
        this.txtDetail = new TextEdit();
        this.lblDetail = new Label();
        this.btnSortDesc = new CheckButton();
        this.btnSortAsc = new CheckButton();
        this.cboSortBy = new ComboBoxEdit();
        this.lblSortBy = new Label();
        this.btnClear = new SimpleButton();
        this.btnSearch = new SimpleButton();
        this.lblRowCount = new Label();
        this.txtName = new TextEdit();
        this.lblName = new Label();
        this.lblPage = new Label();
        this.gridControl = new GridControl();
        this.gridView = new GridView();
        this.panelBottom = new PanelControl();
        this.btnDetail = new SimpleButton();
        this.btnAdd = new SimpleButton();
        this.panelButtons = new Panel();
        this.btnSelect = new SimpleButton();
        this.btnCancel = new SimpleButton();
        this.btnNext = new SimpleButton();
        this.btnPrev = new SimpleButton();
        this.lblHint = new LabelControl();
        this.panelGrid = new PanelControl();
        this.panelMain = new PanelControl();
        ((ISupportInitialize)(this.panelTop)).BeginInit();
        this.panelTop.SuspendLayout();
        ((ISupportInitialize)(this.txtHidden.Properties)).BeginInit();
        ((ISupportInitialize)(this.att.Properties)).BeginInit();
        ((ISupportInitialize)(this.type_object.Properties)).BeginInit();
        ((ISupportInitialize)(this.txtCode.Properties)).BeginInit();
        ((ISupportInitialize)(this.txtDetail.Properties)).BeginInit();
        ((ISupportInitialize)(this.cboSortBy.Properties)).BeginInit();
        ((ISupportInitialize)(this.txtName.Properties)).BeginInit();
        ((ISupportInitialize)(this.gridControl)).BeginInit();
        ((ISupportInitialize)(this.gridView)).BeginInit();
        ((ISupportInitialize)(this.panelBottom)).BeginInit();
        this.panelBottom.SuspendLayout();
        this.panelButtons.SuspendLayout();
        ((ISupportInitialize)(this.panelGrid)).BeginInit();
        this.panelGrid.SuspendLayout();
        ((ISupportInitialize)(this.panelMain)).BeginInit();
        this.panelMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelTop
        // 
        this.panelTop.BorderStyle = BorderStyles.NoBorder;
        this.panelTop.Controls.Add(this.btnChangeColumn);
        this.panelTop.Controls.Add(this.loading);
        this.panelTop.Controls.Add(this.txtHidden);
        this.panelTop.Controls.Add(this.lblAtt);
        this.panelTop.Controls.Add(this.att);
        this.panelTop.Controls.Add(this.lblObjectType);
        this.panelTop.Controls.Add(this.type_object);
        this.panelTop.Controls.Add(this.txtCode);
        this.panelTop.Controls.Add(this.lblCode);
        this.panelTop.Controls.Add(this.lblDetailHint);
        this.panelTop.Controls.Add(this.txtDetail);
        this.panelTop.Controls.Add(this.lblDetail);
        this.panelTop.Controls.Add(this.btnSortDesc);
        this.panelTop.Controls.Add(this.btnSortAsc);
        this.panelTop.Controls.Add(this.cboSortBy);
        this.panelTop.Controls.Add(this.lblSortBy);
        this.panelTop.Controls.Add(this.btnClear);
        this.panelTop.Controls.Add(this.btnSearch);
        this.panelTop.Controls.Add(this.lblRowCount);
        this.panelTop.Controls.Add(this.txtName);
        this.panelTop.Controls.Add(this.lblName);
        this.panelTop.Dock = DockStyle.Top;
        this.panelTop.Location = new Point(0, 0);
        this.panelTop.Name = StringTable.GetString2(-1716773412);
        this.panelTop.Size = new Size(984, 129);
        this.panelTop.TabIndex = 0;
        // 
        // btnChangeColumn
        // 
        this.btnChangeColumn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnChangeColumn.Image = (Image)resources.GetObject(StringTable.GetString2(-1716558103));
        this.btnChangeColumn.Location = new Point(950, 100);
        this.btnChangeColumn.Name = StringTable.GetString2(-1716558143);
        this.btnChangeColumn.Size = new Size(27, 22);
        this.btnChangeColumn.TabIndex = 76;
        this.btnChangeColumn.TabStop = false;
        this.btnChangeColumn.Click += new EventHandler(this.FunctionShowDialogChangeColums);
        // 
        // loading
        // 
        this.loading.Active = false;
        this.loading.Color = Color.CornflowerBlue;
        this.loading.InnerCircleRadius = 8;
        this.loading.Location = new Point(447, 94);
        this.loading.Name = StringTable.GetString2(-1716594619);
        this.loading.NumberSpoke = 24;
        this.loading.OuterCircleRadius = 9;
        this.loading.RotationSpeed = 100;
        this.loading.Size = new Size(25, 25);
        this.loading.SpokeThickness = 4;
        this.loading.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.IE7;
        this.loading.TabIndex = 19;
        this.loading.Visible = false;
        // 
        // txtHidden
        // 
        this.txtHidden.Location = new Point(659, 12);
        this.txtHidden.Name = StringTable.GetString2(-1716594659);
        this.txtHidden.Properties.AccessibleDescription = string.Empty;
        this.txtHidden.Properties.AccessibleName = string.Empty;
        this.txtHidden.Size = new Size(113, 20);
        this.txtHidden.TabIndex = 18;
        this.txtHidden.Visible = false;
        // 
        // lblAtt
        // 
        this.lblAtt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblAtt.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblAtt.Location = new Point(414, 42);
        this.lblAtt.Name = StringTable.GetString2(-1716764885);
        this.lblAtt.Size = new Size(92, 13);
        this.lblAtt.TabIndex = 5;
        this.lblAtt.Text = StringTable.GetString2(-1716706233);
        // 
        // att
        // 
        this.att.Location = new Point(515, 39);
        this.att.Name = StringTable.GetString2(-1716706231);
        this.att.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.att.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.att.Size = new Size(129, 20);
        this.att.TabIndex = 6;
        this.att.SelectedIndexChanged += new EventHandler(this.att_SelectedIndexChanged);
        // 
        // lblObjectType
        // 
        this.lblObjectType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblObjectType.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblObjectType.Location = new Point(414, 69);
        this.lblObjectType.Name = StringTable.GetString2(-1716773755);
        this.lblObjectType.Size = new Size(92, 13);
        this.lblObjectType.TabIndex = 9;
        this.lblObjectType.Text = StringTable.GetString2(-1716594675);
        // 
        // type_object
        // 
        this.type_object.Location = new Point(515, 66);
        this.type_object.Name = StringTable.GetString2(-1716762426);
        this.type_object.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.type_object.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.type_object.Size = new Size(129, 20);
        this.type_object.TabIndex = 10;
        this.type_object.SelectedIndexChanged += new EventHandler(this.type_object_SelectedIndexChanged);
        // 
        // txtCode
        // 
        this.txtCode.Location = new Point(114, 68);
        this.txtCode.Name = StringTable.GetString2(-1716593689);
        this.txtCode.Properties.AccessibleDescription = string.Empty;
        this.txtCode.Properties.AccessibleName = string.Empty;
        this.txtCode.Size = new Size(150, 20);
        this.txtCode.TabIndex = 8;
        this.txtCode.KeyDown += new KeyEventHandler(this.txtCode_KeyDown);
        // 
        // lblCode
        // 
        this.lblCode.Location = new Point(12, 69);
        this.lblCode.Name = StringTable.GetString2(-1716750243);
        this.lblCode.Size = new Size(96, 18);
        this.lblCode.TabIndex = 7;
        this.lblCode.Text = StringTable.GetString2(-1716593705);
        this.lblCode.TextAlign = ContentAlignment.MiddleRight;
        // 
        // lblDetailHint
        // 
        this.lblDetailHint.Location = new Point(270, 39);
        this.lblDetailHint.Name = StringTable.GetString2(-1716750211);
        this.lblDetailHint.Size = new Size(123, 18);
        this.lblDetailHint.TabIndex = 4;
        this.lblDetailHint.Text = StringTable.GetString2(-1716599146);
        this.lblDetailHint.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtDetail
        // 
        this.txtDetail.Location = new Point(114, 39);
        this.txtDetail.Name = StringTable.GetString2(-1716599157);
        this.txtDetail.Properties.AccessibleDescription = string.Empty;
        this.txtDetail.Properties.AccessibleName = string.Empty;
        this.txtDetail.Size = new Size(150, 20);
        this.txtDetail.TabIndex = 3;
        this.txtDetail.Enter += new EventHandler(this.txtDetail_Enter);
        this.txtDetail.KeyDown += new KeyEventHandler(this.txtDetail_KeyDown);
        // 
        // lblDetail
        // 
        this.lblDetail.Location = new Point(12, 39);
        this.lblDetail.Name = StringTable.GetString2(-1716750198);
        this.lblDetail.Size = new Size(96, 18);
        this.lblDetail.TabIndex = 2;
        this.lblDetail.Text = StringTable.GetString2(-1716599175);
        this.lblDetail.TextAlign = ContentAlignment.MiddleRight;
        // 
        // btnSortDesc
        // 
        this.btnSortDesc.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739805));
        this.btnSortDesc.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSortDesc.Location = new Point(297, 94);
        this.btnSortDesc.Name = StringTable.GetString2(-1716739812);
        this.btnSortDesc.Size = new Size(27, 25);
        this.btnSortDesc.TabIndex = 14;
        this.btnSortDesc.TabStop = false;
        this.btnSortDesc.CheckedChanged += new EventHandler(this.btnSortDesc_CheckedChanged);
        this.btnSortDesc.Enter += new EventHandler(this.btnSortDesc_Enter);
        // 
        // btnSortAsc
        // 
        this.btnSortAsc.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739829));
        this.btnSortAsc.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSortAsc.Location = new Point(270, 94);
        this.btnSortAsc.Name = StringTable.GetString2(-1716739867);
        this.btnSortAsc.Size = new Size(27, 25);
        this.btnSortAsc.TabIndex = 13;
        this.btnSortAsc.TabStop = false;
        this.btnSortAsc.CheckedChanged += new EventHandler(this.btnSortAsc_CheckedChanged);
        this.btnSortAsc.Enter += new EventHandler(this.btnSortAsc_Enter);
        // 
        // cboSortBy
        // 
        this.cboSortBy.Location = new Point(114, 96);
        this.cboSortBy.Name = StringTable.GetString2(-1716739883);
        this.cboSortBy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboSortBy.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboSortBy.Size = new Size(150, 20);
        this.cboSortBy.TabIndex = 12;
        this.cboSortBy.SelectedIndexChanged += new EventHandler(this.cboSortBy_SelectedIndexChanged);
        this.cboSortBy.Enter += new EventHandler(this.cboSortBy_Enter);
        this.cboSortBy.KeyDown += new KeyEventHandler(this.cboSortBy_KeyDown);
        // 
        // lblSortBy
        // 
        this.lblSortBy.Location = new Point(12, 96);
        this.lblSortBy.Name = StringTable.GetString2(-1716763804);
        this.lblSortBy.Size = new Size(96, 18);
        this.lblSortBy.TabIndex = 11;
        this.lblSortBy.Text = StringTable.GetString2(-1716739879);
        this.lblSortBy.TextAlign = ContentAlignment.MiddleRight;
        // 
        // btnClear
        // 
        this.btnClear.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739917));
        this.btnClear.ImageLocation = ImageLocation.MiddleCenter;
        this.btnClear.Location = new Point(399, 94);
        this.btnClear.Name = StringTable.GetString2(-1716739924);
        this.btnClear.Size = new Size(42, 24);
        this.btnClear.TabIndex = 16;
        this.btnClear.TabStop = false;
        this.btnClear.Click += new EventHandler(this.btnClear_Click);
        this.btnClear.Enter += new EventHandler(this.btnClear_Enter);
        // 
        // btnSearch
        // 
        this.btnSearch.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739941));
        this.btnSearch.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearch.Location = new Point(354, 94);
        this.btnSearch.Name = StringTable.GetString2(-1716739977);
        this.btnSearch.Size = new Size(42, 24);
        this.btnSearch.TabIndex = 15;
        this.btnSearch.TabStop = false;
        this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
        this.btnSearch.Enter += new EventHandler(this.btnSearch_Enter);
        // 
        // lblRowCount
        // 
        this.lblRowCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.lblRowCount.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblRowCount.Location = new Point(619, 101);
        this.lblRowCount.Name = StringTable.GetString2(-1716739975);
        this.lblRowCount.Size = new Size(324, 18);
        this.lblRowCount.TabIndex = 17;
        this.lblRowCount.Text = StringTable.GetString2(-1716738482);
        this.lblRowCount.TextAlign = ContentAlignment.MiddleRight;
        // 
        // txtName
        // 
        this.txtName.Location = new Point(114, 12);
        this.txtName.Name = StringTable.GetString2(-1716599212);
        this.txtName.Properties.AccessibleDescription = string.Empty;
        this.txtName.Properties.AccessibleName = string.Empty;
        this.txtName.Size = new Size(530, 20);
        this.txtName.TabIndex = 1;
        this.txtName.Enter += new EventHandler(this.txtName_Enter);
        this.txtName.KeyDown += new KeyEventHandler(this.txtName_KeyDown);
        // 
        // lblName
        // 
        this.lblName.Location = new Point(12, 12);
        this.lblName.Name = StringTable.GetString2(-1716750159);
        this.lblName.Size = new Size(96, 18);
        this.lblName.TabIndex = 0;
        this.lblName.Text = StringTable.GetString2(-1716599230);
        this.lblName.TextAlign = ContentAlignment.MiddleRight;
        // 
        // lblPage
        // 
        this.lblPage.Location = new Point(39, 10);
        this.lblPage.Name = StringTable.GetString2(-1716740023);
        this.lblPage.Size = new Size(72, 18);
        this.lblPage.TabIndex = 11;
        this.lblPage.Text = StringTable.GetString2(-1716740039);
        this.lblPage.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // gridControl
        // 
        this.gridControl.Dock = DockStyle.Fill;
        this.gridControl.Location = new Point(0, 0);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.GetString2(-1716756042);
        this.gridControl.Size = new Size(984, 296);
        this.gridControl.TabIndex = 0;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
        this.gridControl.Enter += new EventHandler(this.gridControl_Enter);
        this.gridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
        // 
        // gridView
        // 
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.DragObjectDrop += new DevExpress.XtraGrid.Views.Base.DragObjectDropEventHandler(this.FunctionUPColumn);
        this.gridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
        this.gridView.DoubleClick += new EventHandler(this.gridView_DoubleClick);
        // 
        // panelBottom
        // 
        this.panelBottom.BorderStyle = BorderStyles.NoBorder;
        this.panelBottom.Controls.Add(this.btnDetail);
        this.panelBottom.Controls.Add(this.btnAdd);
        this.panelBottom.Controls.Add(this.lblPage);
        this.panelBottom.Controls.Add(this.panelButtons);
        this.panelBottom.Controls.Add(this.btnNext);
        this.panelBottom.Controls.Add(this.btnPrev);
        this.panelBottom.Controls.Add(this.lblHint);
        this.panelBottom.Dock = DockStyle.Bottom;
        this.panelBottom.Location = new Point(0, 296);
        this.panelBottom.Name = StringTable.GetString2(-1716754861);
        this.panelBottom.Size = new Size(984, 36);
        this.panelBottom.TabIndex = 1;
        // 
        // btnDetail
        // 
        this.btnDetail.Image = (Image)resources.GetObject(StringTable.GetString2(-1716560470));
        this.btnDetail.Location = new Point(240, 5);
        this.btnDetail.Name = StringTable.GetString2(-1716560507);
        this.btnDetail.Size = new Size(84, 24);
        this.btnDetail.TabIndex = 13;
        this.btnDetail.Text = StringTable.GetString2(-1716560522);
        this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Image = (Image)resources.GetObject(StringTable.GetString2(-1716557507));
        this.btnAdd.Location = new Point(150, 5);
        this.btnAdd.Name = StringTable.GetString2(-1716557549);
        this.btnAdd.Size = new Size(84, 24);
        this.btnAdd.TabIndex = 2;
        this.btnAdd.Text = StringTable.GetString2(-1716756817);
        this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
        this.btnAdd.Enter += new EventHandler(this.btnAdd_Enter);
        this.btnAdd.KeyDown += new KeyEventHandler(this.btnAdd_KeyDown);
        // 
        // panelButtons
        // 
        this.panelButtons.Controls.Add(this.btnSelect);
        this.panelButtons.Controls.Add(this.btnCancel);
        this.panelButtons.Dock = DockStyle.Right;
        this.panelButtons.Location = new Point(799, 0);
        this.panelButtons.Name = StringTable.GetString2(-1716762223);
        this.panelButtons.Size = new Size(185, 36);
        this.panelButtons.TabIndex = 2;
        // 
        // btnSelect
        // 
        this.btnSelect.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739101));
        this.btnSelect.Location = new Point(6, 6);
        this.btnSelect.Name = StringTable.GetString2(-1716739106);
        this.btnSelect.Size = new Size(84, 24);
        this.btnSelect.TabIndex = 0;
        this.btnSelect.Text = StringTable.GetString2(-1716739121);
        this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
        this.btnSelect.Enter += new EventHandler(this.btnSelect_Enter);
        this.btnSelect.KeyDown += new KeyEventHandler(this.btnSelect_KeyDown);
        // 
        // btnCancel
        // 
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        this.btnCancel.Location = new Point(93, 6);
        this.btnCancel.Name = StringTable.GetString2(-1716754758);
        this.btnCancel.Size = new Size(84, 24);
        this.btnCancel.TabIndex = 1;
        this.btnCancel.Text = StringTable.GetString2(-1716754773);
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        this.btnCancel.Enter += new EventHandler(this.btnCancel_Enter);
        this.btnCancel.KeyDown += new KeyEventHandler(this.btnCancel_KeyDown);
        // 
        // btnNext
        // 
        this.btnNext.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739160));
        this.btnNext.Location = new Point(114, 6);
        this.btnNext.Name = StringTable.GetString2(-1716739199);
        this.btnNext.Size = new Size(30, 23);
        this.btnNext.TabIndex = 1;
        this.btnNext.TabStop = false;
        this.btnNext.Click += new EventHandler(this.btnNext_Click);
        this.btnNext.Enter += new EventHandler(this.btnNext_Enter);
        // 
        // btnPrev
        // 
        this.btnPrev.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739216));
        this.btnPrev.Location = new Point(6, 6);
        this.btnPrev.Name = StringTable.GetString2(-1716739223);
        this.btnPrev.Size = new Size(30, 23);
        this.btnPrev.TabIndex = 0;
        this.btnPrev.TabStop = false;
        this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
        this.btnPrev.Enter += new EventHandler(this.btnPrev_Enter);
        // 
        // lblHint
        // 
        this.lblHint.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblHint.Location = new Point(330, 11);
        this.lblHint.Name = StringTable.GetString2(-1716608894);
        this.lblHint.Size = new Size(406, 13);
        this.lblHint.TabIndex = 12;
        this.lblHint.Text = StringTable.GetString2(-1716780676);
        // 
        // panelGrid
        // 
        this.panelGrid.BorderStyle = BorderStyles.NoBorder;
        this.panelGrid.Controls.Add(this.gridControl);
        this.panelGrid.Controls.Add(this.panelBottom);
        this.panelGrid.Dock = DockStyle.Fill;
        this.panelGrid.Location = new Point(0, 129);
        this.panelGrid.Name = StringTable.GetString2(-1716739240);
        this.panelGrid.Size = new Size(984, 332);
        this.panelGrid.TabIndex = 6;
        // 
        // panelMain
        // 
        this.panelMain.BorderStyle = BorderStyles.NoBorder;
        this.panelMain.Controls.Add(this.panelGrid);
        this.panelMain.Controls.Add(this.panelTop);
        this.panelMain.Dock = DockStyle.Fill;
        this.panelMain.Location = new Point(0, 0);
        this.panelMain.Name = StringTable.GetString2(-1716739276);
        this.panelMain.Size = new Size(984, 461);
        this.panelMain.TabIndex = 0;
        // 
        // LookupForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(984, 461);
        this.Controls.Add(this.panelMain);
        this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.KeyPreview = true;
        this.MinimumSize = new Size(1000, 500);
        this.Name = StringTable.GetString2(-1716560540);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716594069);
        this.Load += new EventHandler(this.LookupForm_Load);
        this.Shown += new EventHandler(this.LookupForm_Shown);
        this.KeyDown += new KeyEventHandler(this.LookupForm_KeyDown);
        this.Resize += new EventHandler(this.LookupForm_Resize);
        ((ISupportInitialize)(this.panelTop)).EndInit();
        this.panelTop.ResumeLayout(false);
        ((ISupportInitialize)(this.txtHidden.Properties)).EndInit();
        ((ISupportInitialize)(this.att.Properties)).EndInit();
        ((ISupportInitialize)(this.type_object.Properties)).EndInit();
        ((ISupportInitialize)(this.txtCode.Properties)).EndInit();
        ((ISupportInitialize)(this.txtDetail.Properties)).EndInit();
        ((ISupportInitialize)(this.cboSortBy.Properties)).EndInit();
        ((ISupportInitialize)(this.txtName.Properties)).EndInit();
        ((ISupportInitialize)(this.gridControl)).EndInit();
        ((ISupportInitialize)(this.gridView)).EndInit();
        ((ISupportInitialize)(this.panelBottom)).EndInit();
        this.panelBottom.ResumeLayout(false);
        this.panelButtons.ResumeLayout(false);
        ((ISupportInitialize)(this.panelGrid)).EndInit();
        this.panelGrid.ResumeLayout(false);
        ((ISupportInitialize)(this.panelMain)).EndInit();
        this.panelMain.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private sealed partial class LoadContext
    {
        /// <summary>
        /// The form whose controls the callbacks update; being nested, this class can reach the
        /// form's private members.
        /// </summary>
        public LookupForm Owner;
        /// <summary>
        /// Filled on the worker after the count query; OnPageInfoReady reads both counts.
        /// </summary>
        public long PageCount;
        public long RowCount;
        /// <summary>
        /// Filled through Fill's ref argument, first with the count result and then with the page
        /// that OnDataReady binds.
        /// </summary>
        public DataTable ResultTable;
        /// <summary>
        /// Index captured before binding, or -1 when nothing was selected.
        /// </summary>
        public int SelectedRow;

        /// <summary>
        /// Hides the spinner and leaves the page labels and grid as they were.
        /// </summary>
        public void OnCountFailed() { Owner.HideLoading(); }

        // The paging arrows and labels, as the synchronous Detail loader sets them.
        public void OnPageInfoReady()
        {
            // Example: with PageCount 3, intPage 0 disables Prev and enables Next; intPage 2
            // enables Prev and disables Next, since 3 < 3 is false; PageCount 0 or 1 disables
            // both.
            Owner.btnPrev.Enabled = PageCount > 1L && Owner.intPage > 0L;
            Owner.btnNext.Enabled = PageCount > 1L && Owner.intPage + 1L < PageCount;
            Owner.lblPage.Text = PageCount == 0L ? StringTable.GetString2(-1716780676) : StringTable.GetString2(-1716738442) + (Owner.intPage + 1L).ToString() + StringTable.GetString2(-1716738437) + PageCount.ToString();
            Owner.lblRowCount.Text = RowCount > 0L ? StringTable.GetString2(-1716738463) + RowCount.ToString() + StringTable.GetString2(-1716771655) : StringTable.GetString2(-1716738482);
        }

        /// <summary>
        /// Same as a failed count: only the spinner is hidden.
        /// </summary>
        public void OnLoadFailed() { Owner.HideLoading(); }

        // Binds the page and selects the row selected before, as the synchronous loader does.
        public void OnDataReady()
        {
            Owner.gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            Owner.gridView.OptionsSelection.MultiSelect = true;
            Owner.gridControl.DataSource = ResultTable;
            Owner.gridView.ClearSelection();
            Owner.gridView.SelectRow(SelectedRow);
        }

        /// <summary>
        /// Runs in its own Invoke after OnDataReady, so the spinner stops once the page is bound.
        /// </summary>
        public void OnLoadFinished() { Owner.HideLoading(); }
    }

    /// <summary>
    /// Parameterless delegate type that the anonymous methods are wrapped in, because
    /// Control.Invoke takes a Delegate rather than an anonymous method.
    /// </summary>
    private delegate void UiCallback();
}
