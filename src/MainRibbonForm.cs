using System;
using System.Windows.Forms;
using MRG.Controls.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Management;
using DevExpress.XtraGrid.Views.Grid;
using System.Globalization;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;
using Ionic.Zip;

public sealed partial class MainRibbonForm : RibbonForm {
	private DbConnectionHelper connectionHelper;
	
	private Boolean izinkanCekUpdate;
	public Boolean isReady;

	
#region form utama
	
	private CacheSynchronizer cacheSynchronizer;
	private LookupCache lookupCache;
	private Bootstrapper bootstrapper;
	private ReferenceCache referenceCache;
	private SettingsStore settingsStore;
	private BackgroundRefresher backgroundRefresher;
	private AlertMonitor alertMonitor;
	private PeriodicTaskRunner periodicTask;
	private SyncUploader syncUploader;
	private System.Globalization.CultureInfo culture;
	private PriceCalculator2 priceCalculator;
	private static MainRibbonForm instance;
	
    private LocalDatabase localDatabase = new LocalDatabase();
    
    private BarManager barManager = new BarManager();
    private PopupMenu popupMenu = new PopupMenu();
    
    private DatabaseUpdater databaseUpdater = new DatabaseUpdater();
    
    SqliteDatabase2 autoupdate;
    SqliteDatabase2 autoupdateMonitor;
    public static UploadProgressForm uploadProgressForm;

	
	private RemoteProxy2 remoteProxy;
	
	private MainRibbonFormHelper helper;
	
	
	public MainRibbonForm() {
		InitializeComponent();
		
		Settings2.InitializeKunci();
		AppInfo.CheckSettingsFile();
		databaseUpdater.CekLokasiFileConfig();
		databaseUpdater.OpenConnection();
		
		// The caches that the forms read and restart (FilterForm, ApplicationTreeForm, CellRulesGridForm ...).
		cacheSynchronizer = new CacheSynchronizer(SharedState.CurrentSession.BuildConnectionString());
		cacheSynchronizer.Start();
		lookupCache = new LookupCache(SharedState.CurrentSession.BuildConnectionString());
		lookupCache.Start();
		referenceCache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
		referenceCache.Start();
		// Polls for this month's problem records and opens their list over the main window.
		backgroundRefresher = new BackgroundRefresher(this);
		backgroundRefresher.Start();
		
		autoupdate = new SqliteDatabase2();
		autoupdateMonitor = new SqliteDatabase2();
		
		culture = new System.Globalization.CultureInfo("id-ID");
		
		izinkanCekUpdate = false;
		instance = this;
		// Reports the pending uploads in this window's status bar every 20 seconds; made once instance is set, as it
		// takes the main window from GetInstance.
		syncUploader = new SyncUploader();
		syncUploader.StartTimer();
		// The status text and progress that the windows set (BeepPlayer.SetStatusText, SetProgress ...).
		BeepPlayer.StatusChanged += OnStatusChanged;
		Disposed += (s, e) => { BeepPlayer.StatusChanged -= OnStatusChanged; syncUploader.StopTimer(); };
		CekCultureCurrentDotAndComa();
		periksaStatusKegiatan();
		this.Text = AppInfo.nama_satker + " - Teropong" + Application.ProductVersion;
		AppInfo.appname = AppInfo.appname + " - Teropong" + Application.ProductVersion;
		autoupdate.OpenConnection();
		LicenseInfo.aktiv = LicenseInfo.aktiF.QA;
		
	}

	public static MainRibbonForm GetInstance()
	{
		return instance;
	}

	public void CekCultureCurrentDotAndComa() 
	{							
		Boolean cekkoma = false;
		Boolean cektitik = false;
		String strpasiescale = Convert.ToString(new Decimal(1234.46));
		String pasiedotspacom = strpasiescale.Replace(".", ".");
		string[] loop = Array.ConvertAll(pasiedotspacom.ToCharArray(), c => c.ToString());
		Int32 s = 0;
		foreach (string satu in loop)
		{
			if (satu == ".")
			{
				cektitik = true;
			}

			if (satu == ",")
			{
				cekkoma = true;
			}
			s = s + 1;
		}
		
		if ( (cektitik == false) && (cekkoma == true) )  
		{
			CultureInfo ci = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            ci.NumberFormat.CurrencyDecimalSeparator = ",";
            ci.NumberFormat.NumberDecimalSeparator = ",";
            ci.NumberFormat.NumberGroupSeparator = ".";
            ci.NumberFormat.CurrencyGroupSeparator = ".";

            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            Application.CurrentCulture = ci;
		}
		else if ( ( (cektitik == true) && (cekkoma == false) ) || ( (cektitik == true) && (cekkoma == true) ) )
		{
			CultureInfo ci = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            ci.NumberFormat.CurrencyDecimalSeparator = ".";
            ci.NumberFormat.NumberDecimalSeparator = ".";
            ci.NumberFormat.NumberGroupSeparator = ",";
            ci.NumberFormat.CurrencyGroupSeparator = ",";

            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            Application.CurrentCulture = ci;
		}				
	}
	
	private void tb_FormClosed(object sender, FormClosedEventArgs e) {
		Environment.Exit(0);
	}
	
	void ImporToolStripMenuItemClick()
	{
		alertMonitor = new AlertMonitor(this);
		alertMonitor.StartPolling();
	}
	
	void periksaStatusKegiatan()
	{
		Int32 periksaStatusKegiatanLokasi = Settings2.KegiatanRespApblok("okei");
	}
	
	/// <summary>Shows the signed-in user and the two columns of the active scope in the status bar.</summary>
	public void NotifyTextChanged(string user, string columnFour, string columnThree)
	{
		staticItemA.Caption = user + " | " + columnFour + " | " + columnThree;
		RefreshStatus();
	}

	/// <summary>Locks the ribbon while a window that asks for it is open (false), and frees it again (true).</summary>
	public void NotifyFlagChanged(bool enabled)
	{
		ribbon.Enabled = enabled;
	}

	/// <summary>Switches the ribbon to the page at that index, where there is one.</summary>
	public void NotifyIndexChangedAlt(int index)
	{
		if (index < ribbon.Pages.Count)
			ribbon.SelectedPage = ribbon.Pages[index];
	}

	/// <summary>Shows the running progress bar and counts the steps done in the status bar.</summary>
	public void StartProgress()
	{
		progressCount = 0;
		staticItemB.Caption = string.Empty;
		editItemC.Visibility = BarItemVisibility.Always;
		RefreshStatus();
	}

	public void StepProgress()
	{
		progressCount++;
		staticItemB.Caption = progressCount.ToString();
		RefreshStatus();
	}

	/// <summary>Shows the status text and the running progress in the status bar, on this window's thread.</summary>
	private void OnStatusChanged(object sender, EventArgs e)
	{
		if (InvokeRequired)
		{
			BeginInvoke(new EventHandler(OnStatusChanged), sender, e);
			return;
		}
		staticItemB.Caption = BeepPlayer.StatusText;
		editItemC.EditValue = BeepPlayer.ProgressValue;
		editItemC.Visibility = BeepPlayer.ProgressValue > 0 && BeepPlayer.ProgressValue < 100 ? BarItemVisibility.Always : BarItemVisibility.Never;
		RefreshStatus();
	}

	/// <summary>Brings the status bar up to date with its items.</summary>
	public void RefreshStatus()
	{
		ribbonStatusBar.UpdateItems();
	}

	private int progressCount;
	
#endregion	
}
