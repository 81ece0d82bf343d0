/*
 * Sets up a search form with three ways to open it: without a code, with a code, or with a parent
 * code and a code. Every constructor builds its helpers on the shared session, marks the form as
 * not loaded, sets ViewMode.Normal, opens the local SQLite database and calls PrepareForm. The
 * constructors that take a code also call LoadByCode. The order of these calls differs between
 * constructors.
 */
#region using

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

#endregion

public sealed partial class SearchForm3 : XtraForm
{
    #region - - Properties - -

    private PostgresAccess database;
    private PostgresAccess secondDatabase;
    private PostgresAccess thirdDatabase;
    /// <summary>
    /// Range bounds kept as longs; no constructor sets them.
    /// </summary>
    private long rangeStart;
    private long rangeEnd;
    /// <summary>
    /// False after every constructor.
    /// </summary>
    private bool isLoaded;
    private LookupBinder lookupBinder;
    private PriceCalculator2 priceCalculator;
    private Bootstrapper bootstrapper;
    private ViewMode viewMode;
    private LookupService lookupService;
    private bool isChanged;
    private MenuManager firstMenuManager;
    private MenuManager secondMenuManager;
    private IContainer components;
    private SimpleButton simpleButton1;
    private PanelControl panelControl1;
    private ComboBoxEdit comboBoxEdit1;
    private Label label1;
    private SimpleButton simpleButton2;
    private SimpleButton simpleButton3;
    private Label label2;
    private TextEdit textEdit1;
    private Label label3;
    private Label label4;
    private GridControl gridControl;
    private GridView gridView;
    private PanelControl panelControl2;
    private Panel panel1;
    private SimpleButton simpleButton4;
    private SimpleButton simpleButton5;
    private SimpleButton simpleButton6;
    private SimpleButton simpleButton7;
    private SimpleButton simpleButton8;
    private SimpleButton simpleButton9;
    private PanelControl panelControl3;
    private PanelControl panelControl4;
    private CheckButton checkButton1;
    private CheckButton checkButton2;
    private ComboBoxEdit comboBoxEdit2;
    private Label label5;
    private Label label6;
    private RadioGroup radioGroup;
    private Label label7;
    private ComboBoxEdit comboBoxEdit3;
    private ComboBoxEdit comboBoxEdit4;
    private Label label8;
    private DateEdit dateEdit1;
    private DateEdit dateEdit2;
    private Label label9;
    private Label label10;
    private DropDownButton dropDownButton;
    private SimpleButton simpleButton10;
    private SqliteDatabase2 localDatabase = new SqliteDatabase2();
    /// <summary>
    /// Set by the one- and two-argument constructors; empty otherwise.
    /// </summary>
    private string code = string.Empty;
    /// <summary>
    /// Set only by the two-argument constructor.
    /// </summary>
    private string parentCode = string.Empty;
    private string filterText = string.Empty;
    private string sortText = StringTable.GetString2(-1716759487);
    /// <summary>
    /// Starts at -1, as does selectedRow.
    /// </summary>
    private int selectedIndex = -1;
    private string selectedCode = string.Empty;
    private int selectedRow = -1;
    private string firstValue = string.Empty;
    private string secondValue = string.Empty;
    private List<string> codeList = new List<string>();
    /// <summary>
    /// The bar manager and popup menu are created with the form, before any constructor body runs.
    /// </summary>
    private BarManager barManager = new BarManager();
    private PopupMenu popupMenu = new PopupMenu();
    private string layoutKey = StringTable.GetString2(-1716714882);

    #endregion

    #region - - Function constructor - -

    public SearchForm3()
    {
        InitializeComponent();
        isLoaded = false;
        viewMode = ViewMode.Normal;
        bootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        database = new PostgresAccess(SharedState.CurrentSession);
        localDatabase.OpenConnection();
        PrepareForm();
    }

    /// <summary>
    /// LoadByCode runs before the local database is opened and before PrepareForm.
    /// </summary>
    public SearchForm3(string code)
    {
        InitializeComponent();
        this.code = code;
        isLoaded = false;
        viewMode = ViewMode.Normal;
        bootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        database = new PostgresAccess(SharedState.CurrentSession);
        LoadByCode(code);
        localDatabase.OpenConnection();
        PrepareForm();
    }

    /// <summary>
    /// PrepareForm runs before LoadByCode, and the local database opens last. This constructor
    /// assigns neither priceCalculator nor database.
    /// </summary>
    public SearchForm3(string parentCode, string code)
    {
        InitializeComponent();
        this.code = code;
        this.parentCode = parentCode;
        isLoaded = false;
        viewMode = ViewMode.Normal;
        bootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        PrepareForm();
        LoadByCode(code);
        localDatabase.OpenConnection();
    }

    #endregion

    /// <summary>
    /// Disposes the designer container's components, then the form itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
