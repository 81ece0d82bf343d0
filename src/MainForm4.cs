/*
 * Main DevExpress window that, on construction, builds its controls and binds its Postgres access,
 * pricing and lookup services to the session current at that moment. It also opens a local SQLite
 * connection and prepares a one-second refresh timer. Both constructors run the same sequence; the
 * two-argument form also applies a context right after the controls are created. Selection, search
 * and sort fields start empty or at -1.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using HtmlRenderer;
using Ionic.Zip;
using iResLib;
using MRG.Controls.UI;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

public sealed partial class MainForm4 : XtraForm
{
	private PostgresAccess postgresAccess4;

	/// <summary>
	/// Created at field initialization, before either constructor body runs, so the constructors
	/// can open its connection directly.
	/// </summary>
	private SqliteDatabase2 sqliteDatabase = new SqliteDatabase2();

	private PostgresAccess postgresAccess;

	private PostgresAccess postgresAccess2;

	private PostgresAccess postgresAccess3;

	private long firstId;

	private long secondId;

	private bool initialized;

	private string captionText = StringTable.GetString2(-1716759487);

	private string argument = string.Empty;

	private string formatText = StringTable.GetString2(-1716715332);

	private string formatText2 = StringTable.GetString2(-1716715410);

	private TransactionRepository transactionRepository;

	private PriceCalculator2 priceCalculator;

	private Bootstrapper bootstrapper;

	private LookupService lookupService;

	private LookupBinder lookupBinder;

	private bool isRefreshing;

	private string filterText = string.Empty;

	private MainForm4.ViewMode viewMode;

	/// <summary>
	/// Starts at -1, outside the range of any zero-based index, as selectedRow does.
	/// </summary>
	private int selectedIndex = -1;

	private string selectedCode = string.Empty;

	private string selectedName = string.Empty;

	private string selectedGroup = string.Empty;

	private string selectedType = string.Empty;

	private int selectedRow = -1;

	private string searchText = string.Empty;

	private string sortText = string.Empty;

	private List<string> selectedItems = new List<string>();

	private MenuManager menuManager1;

	private MenuManager menuManager2;

	/// <summary>
	/// The bar manager and popup menu exist from field initialization, independent of the
	/// designer-created controls.
	/// </summary>
	private BarManager barManager = new BarManager();

	private PopupMenu popupMenu = new PopupMenu();

	private System.Windows.Forms.Timer refreshTimer;

	private Color savedColor;

	/// <summary>
	/// Container of designer components, released by Dispose.
	/// </summary>
	private IContainer components;

	private SimpleButton simpleButton1;

	private PanelControl panelControl1;

	private ComboBoxEdit comboBoxEdit1;

	private System.Windows.Forms.Label label1;

	private SimpleButton simpleButton2;

	private SimpleButton simpleButton3;

	private System.Windows.Forms.Label label2;

	private TextEdit textEdit1;

	private System.Windows.Forms.Label label3;

	private System.Windows.Forms.Label label4;

	private GridControl gridControl1;

	private GridView gridView1;

	private PanelControl panelControl2;

	private System.Windows.Forms.Panel panel1;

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

	private System.Windows.Forms.Label label5;

	private System.Windows.Forms.Label label6;

	private SimpleButton simpleButton10;

	private System.Windows.Forms.Label label7;

	private ComboBoxEdit comboBoxEdit3;

	private CheckEdit checkEdit1;

	private SimpleButton simpleButton11;

	private ComboBoxEdit comboBoxEdit4;

	private System.Windows.Forms.Label label8;

	private DateEdit dateEdit1;

	private DateEdit dateEdit2;

	private System.Windows.Forms.Label label9;

	private System.Windows.Forms.Label label10;

	private DropDownButton dropDownButton1;

	private SimpleButton simpleButton12;

	private SimpleButton simpleButton13;

	public MainForm4(string argument)
	{
		// Runs first so the designer controls, such as simpleButton4 hidden below, exist before
		// the constructor uses them.
		this.InitializeComponent();
		this.argument = argument;
		this.initialized = false;
		this.viewMode = default(MainForm4.ViewMode);
		// Each session-bound service receives SharedState.CurrentSession as read at this moment.
		this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
		this.transactionRepository = new TransactionRepository();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.bootstrapper = new Bootstrapper();
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.lookupBinder = new LookupBinder();
		// Opens the connection on the instance created at field initialization, before
		// InitializeView runs.
		this.sqliteDatabase.OpenConnection();
		this.simpleButton4.Visible = false;
		this.InitializeView();
		// A 1000 ms WinForms timer raises OnRefreshTimerTick on the UI thread once per second; it
		// is only wired here, and Enabled keeps its default of false, so it stays stopped until
		// something starts it.
		this.refreshTimer = new System.Windows.Forms.Timer();
		this.refreshTimer.Interval = 1000;
		this.refreshTimer.Tick += new EventHandler(this.OnRefreshTimerTick);
	}

	/// <summary>
	/// Same setup as the single-argument constructor, with a context applied before the rest.
	/// </summary>
	public MainForm4(string context, string argument)
	{
		this.InitializeComponent();
		// Runs once the controls exist but before the assignments below, so argument still holds
		// string.Empty and the Postgres access and other services are still null.
		this.ApplyContext(context);
		this.argument = argument;
		this.initialized = false;
		this.viewMode = default(MainForm4.ViewMode);
		this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
		this.transactionRepository = new TransactionRepository();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.bootstrapper = new Bootstrapper();
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.lookupBinder = new LookupBinder();
		this.sqliteDatabase.OpenConnection();
		this.simpleButton4.Visible = false;
		this.InitializeView();
		this.refreshTimer = new System.Windows.Forms.Timer();
		this.refreshTimer.Interval = 1000;
		this.refreshTimer.Tick += new EventHandler(this.OnRefreshTimerTick);
	}

	/// <summary>
	/// Releases the designer container only on an explicit dispose, not during finalization, then
	/// lets the base form release its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
}
