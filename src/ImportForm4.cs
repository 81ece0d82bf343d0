/*
 * Imports articles, suppliers, customers and sales from a file chosen by the user, read through
 * OLE DB, into the database behind dbHelper, using a DevExpress dialog. A start click checks the
 * path, opens the file, reads a format value that must match one of three accepted values, then
 * starts a worker thread running RunImport. RunImport runs the checked sections in a fixed order
 * and stops at the first one that returns non-zero. Each section counts its source rows, reads
 * them, reports progress, builds one write per row through the shared pgAccess object and appends
 * row errors to importLog. Worker-side UI changes go through Invoke, and the finish and failure
 * handlers reset the controls and close the source connection.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using System.Threading;

#pragma warning disable 612,618
#pragma warning disable 0219
#pragma warning disable 168

public sealed class ImportForm4 : DevExpress.XtraEditors.XtraForm {
	/// <summary>
	/// Opened in the constructor and closed in Form_FormClosing; every PostgresAccess, lookup and
	/// price helper in this form is built on this one connection helper.
	/// </summary>
	DbConnectionHelper dbHelper;
	/// <summary>
	/// Shared statement builder for the per-row writes; each write is Prepare, then AddParameter
	/// calls, then Execute, so a new Prepare starts the next statement.
	/// </summary>
	PostgresAccess pgAccess;
	LookupBinder lookupBinder;
	LookupService lookupService;
	PriceCalculator2 priceCalculator;
	/// <summary>
	/// Connection to the source file, set on a start click and closed by OnImportFinished,
	/// OnImportFailed, ResetControls or form closing.
	/// </summary>
	OleDbConnection accessConnection;
	AccessDatabaseConnector accessConnector;
	/// <summary>
	/// Worker running RunImport; kept so the cancel path in StartOrCancelImport can abort it.
	/// </summary>
	Thread importThread;
	NoArgCallback successCallback;
	NoArgCallback errorCallback;
	/// <summary>
	/// True while the worker is importing; Form_FormClosing refuses to close the form while it is
	/// set.
	/// </summary>
	private bool isRunning = false;
	/// <summary>
	/// Row count of the section being imported; each section overwrites it with its own count query
	/// result before its progress is computed.
	/// </summary>
	private double totalRecords;
	private System.ComponentModel.IContainer components;
	private SimpleButton browseButton;
	private TextEdit textEdit1;
	private LabelControl fileLabel;
	private OpenFileDialog openFileDialog;
	private CheckEdit salesCheck;
	private LabelControl optionsLabel;
	private SimpleButton startButton;
	private ProgressBarControl progressBar;
	private SimpleButton closeButton;
	private SimpleButton logButton;
	private LabelControl label7;
	private LabelControl titleLabel;
	private CheckEdit articlesCheck;
	private CheckEdit customersCheck;
	private CheckEdit suppliersCheck;
	private LabelControl statusLabel;
	private LabelControl label8;
	/// <summary>
	/// Full path of the selected file; an empty value stops StartOrCancelImport before any
	/// connection is made.
	/// </summary>
	string filePath = string.Empty;
	/// <summary>
	/// These five values are loaded once by LoadSettings and passed as parameters on each sale row
	/// written by ImportSales.
	/// </summary>
	string setting1 = string.Empty;
	string setting2 = string.Empty;
	string setting3 = string.Empty;
	string setting4 = string.Empty;
	string setting5 = string.Empty;
	/// <summary>
	/// Text of errors gathered during a run; cleared at each start and shown by LogButton_Click.
	/// </summary>
	string importLog = string.Empty;
	/// <summary>
	/// Passed with each stock movement that ImportSales writes.
	/// </summary>
	string deviceCode = StringTable.GetString2(-1716737817);
	/// <summary>
	/// The three values the source file's format field may hold; StartOrCancelImport refuses the
	/// file when the value read matches none of them.
	/// </summary>
	string validFormat1 = StringTable.GetString2(-1716982243);
	string validFormat2 = StringTable.GetString2(-1716982261);
	string validFormat3 = StringTable.GetString2(-1716983300);
	/// <summary>
	/// Passed unchanged as the last argument of both audit records this form writes.
	/// </summary>
	public string AuditReference = string.Empty;
	/// <summary>
	/// Order matters: InitializeComponent must run before LoadSettings, which sets label7 and
	/// label8, and the connection must be open before the helpers built on dbHelper are used.
	/// </summary>
	public ImportForm4() {
		InitializeComponent();
		dbHelper = new DbConnectionHelper();
		dbHelper.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
		dbHelper.OpenConnection(true);
		pgAccess = new PostgresAccess(dbHelper);
		lookupBinder = new LookupBinder(dbHelper);
		lookupService = new LookupService(dbHelper);
		priceCalculator = new PriceCalculator2(dbHelper);
		LoadSettings();
		successCallback = new NoArgCallback(OnImportFinished);
		errorCallback = new NoArgCallback(OnImportFailed);
		isRunning = false;
	}
	/// <summary>
	/// Resolves five named values through lookupBinder for later use in ImportSales, sets the
	/// explanatory label text and shows label8 only when OperatingSystemInfo reports a 64-bit
	/// system.
	/// </summary>
	void LoadSettings() {
		setting1 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754049));
		setting2 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754068));
		setting3 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754124));
		setting4 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754088));
		setting5 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754144));
		label7.Text = StringTable.GetString2(-1716983315);
		if (OperatingSystemInfo.GetBitness() == 64) {
			label8.Visible = true;
		}
	}
	/// <summary>
	/// Clears FileName before showing the dialog, so a cancelled dialog leaves an empty name and
	/// the earlier filePath and text box stay as they were.
	/// </summary>
	void BrowseButton_Click(object sender, EventArgs e) {
		openFileDialog.FileName = string.Empty;
		openFileDialog.Title = StringTable.GetString2(-1716983683);
		openFileDialog.Multiselect = false;
		openFileDialog.Filter = StringTable.GetString2(-1716983717);
		openFileDialog.ShowDialog();
		// Surrounding whitespace is trimmed, so a name made only of spaces counts as no choice.
		if (!openFileDialog.FileName.Trim().Equals(string.Empty)) {
			filePath = openFileDialog.FileName.Trim();
			textEdit1.Text = filePath;
		}
	}
	/// <summary>
	/// The start button is left out on purpose, because during a run it becomes the cancel button
	/// and must stay clickable.
	/// </summary>
	void SetControlsEnabled(bool enabled) {
		closeButton.Enabled = enabled;
		browseButton.Enabled = enabled;
		salesCheck.Enabled = enabled;
		suppliersCheck.Enabled = enabled;
		customersCheck.Enabled = enabled;
		articlesCheck.Enabled = enabled;
	}
	/// <summary>
	/// The start button caption doubles as the run state: once a run starts it carries the running
	/// caption, and a click while it does means cancel rather than start.
	/// </summary>
	void StartOrCancelImport() {
		if (startButton.Text.Equals(StringTable.GetString2(-1716526384))) {
			// Cancel asks for confirmation; on yes it aborts the worker, writes an import audit
			// record and calls OnImportFinished directly, since this already runs on the UI
			// thread.
			if (MessageBox.Show(StringTable.GetString2(-1716526396), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
				importThread.Abort();
				importThread = null;
				isRunning = false;
				EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Import, string.Empty, StringTable.GetString2(-1716983751), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, AuditReference);
				OnImportFinished();
			}
			// Returns whether or not the user confirmed, so a cancel click never falls through
			// into starting a new run.
			return;
		}
		if (filePath.Equals(string.Empty)) {
			MessageBox.Show(StringTable.GetString2(-1717003846), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (!File.Exists(filePath)) {
			MessageBox.Show(StringTable.GetString2(-1716983793), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}

		// Each run starts with an empty log, so the log button shows only the latest run's
		// messages.
		importLog = string.Empty;

		#region Conectarse con el archivo abierto
		DataTable dt = new DataTable(StringTable.GetString2(-1716982827));
		accessConnector = null;
		accessConnector = new AccessDatabaseConnector(filePath);
		// A non-zero result from OpenConnection ends the start silently here, with the controls
		// left as they were.
		if (accessConnector.OpenConnection() != 0) return;
		accessConnection = accessConnector.GetConnection();

		string version = string.Empty;
		// Reads the source file's format information; a failure to read it shows an error and
		// resets the controls, which also closes the just-opened connection.
		OleDbCommand cmn = new OleDbCommand(StringTable.GetString2(-1716982824), accessConnection);
		try {
			OleDbDataReader dr = cmn.ExecuteReader();
			dt.Load(dr);
		}catch (Exception ex) {
			MessageBox.Show(StringTable.GetString2(-1716982855), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			isRunning = false;
			ResetControls();
			return;
		}
		// Only the value from the last row returned is kept; with no rows, version stays empty and
		// must then match one of the accepted formats to continue.
		foreach (DataRow dr1 in dt.Rows) {
			version = BeepPlayer.ToText(dr1[StringTable.GetString2(-1716982943)]);
		}
		if (!version.Equals(validFormat1) && !version.Equals(validFormat2) && !version.Equals(validFormat3)) {
			MessageBox.Show(StringTable.GetString2(-1716982957), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			isRunning = false;
			ResetControls();
			return;
		}
		#endregion
		// From here the run is committed: the log button is hidden, the other controls are locked,
		// the caption switches to the cancel text and the worker is started last, after isRunning
		// is set.
		logButton.Visible = false;
		startButton.Enabled = true;
		SetControlsEnabled(false);
		startButton.Text = StringTable.GetString2(-1716526384);
		isRunning = true;
		importThread = new Thread(new ThreadStart(RunImport));
		importThread.Start();
	}
	/// <summary>
	/// Runs on the worker thread. Sections run in the order articles, suppliers, customers, sales,
	/// each only when its check box is ticked; a non-zero result clears the status and returns at
	/// once, leaving later sections undone, because the failing section has already invoked
	/// OnImportFailed.
	/// </summary>
	void RunImport() {
		string status = string.Empty;
		SetStatus(status);
		if (articlesCheck.Checked == true) {
			status = StringTable.GetString2(-1716983013);
			SetStatus(status);
			if (ImportArticles() != 0) {
				status = string.Empty;
				SetStatus(status);
				isRunning = false;
				return;
			}
		}
		if (suppliersCheck.Checked == true) {
			status = StringTable.GetString2(-1716983056);
			SetStatus(status);
			if (ImportSuppliers() != 0) {
				status = string.Empty;
				SetStatus(status);
				isRunning = false;
				return;
			}
		}
		if (customersCheck.Checked == true) {
			status = StringTable.GetString2(-1716983084);
			SetStatus(status);
			if (ImportCustomers() != 0) {
				status = string.Empty;
				SetStatus(status);
				isRunning = false;
				return;
			}
		}
		if (salesCheck.Checked == true) {
			status = StringTable.GetString2(-1716983092);
			SetStatus(status);
			if (ImportSales() != 0) {
				status = string.Empty;
				SetStatus(status);
				isRunning = false;
				return;
			}
		}
		// An empty log after all sections means no row error was recorded, so an audit record is
		// written and the log is set to a fixed message for the log viewer.
		if (importLog.Trim().Equals(string.Empty)) {
			EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Import, string.Empty, StringTable.GetString2(-1716983131), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, AuditReference);
			importLog = StringTable.GetString2(-1716985329);
		}
		isRunning = false;

		// On the worker thread InvokeRequired is true, so OnRunCompleted runs on the UI thread to
		// reset controls and report success.
		if (this.InvokeRequired) {
			this.Invoke(new NoArgCallback(OnRunCompleted));
		}

		status = string.Empty;
		SetStatus(status);
	}
	/// <summary>
	/// Returns 1 when the count or row query fails, -1 when reading a row's fields fails, and 0
	/// otherwise; each failure path first invokes its own failure handler on the UI thread. Write
	/// errors on single rows do not stop the loop; they are only logged and counted.
	/// </summary>
	int ImportArticles() {
		int result = -1;
		DataTable dt;
		string co, se, li, de1, de2, ar, cp, nom, iva, fam, sub, grp, cls, brd, st;
		double id = 0, mx = 0, px = 0;
		int err = 0;
		mx = 0; px = 0;
		#region Obtener total de registros
		dt = new DataTable(StringTable.GetString2(-1716767829));
		// The count query is expected to give the total in the first column; if several rows come
		// back, the last one wins.
		OleDbCommand cmn = new OleDbCommand(StringTable.GetString2(-1716983144), accessConnection);
		try {
			OleDbDataReader dr = cmn.ExecuteReader();
			dt.Load(dr);
		} catch (Exception ex) {
			importLog = importLog + StringTable.GetString2(-1716983200) + ex.Message + StringTable.GetString2(-1716765719);
			isRunning = false;
			result = 1;
			if (this.InvokeRequired) {
				this.Invoke(new NoArgCallback(OnArticlesCountFailed));
			}
			return result;
		}
		foreach (DataRow dr in dt.Rows) {
			totalRecords = BeepPlayer.ToDouble(dr[0]);
		}
		#endregion
		#region ObjetenerRegistros
		dt = null;
		dt = new DataTable(StringTable.GetString2(-1716767829));
		cmn = new OleDbCommand(StringTable.GetString2(-1716983229), accessConnection);
		try {
			OleDbDataReader dr = cmn.ExecuteReader();
			dt.Load(dr);
		} catch (Exception ex) {
			importLog = importLog + StringTable.GetString2(-1716983200) + ex.Message + StringTable.GetString2(-1716765719);
			isRunning = false;
			result = 1;
			if (this.InvokeRequired) {
				this.Invoke(new NoArgCallback(OnArticlesReadFailed));
			}
			return result;
		}
		// Progress is row number over count times 100: with a count of 200, the 50th row gives (50
		// / 200) * 100 = 25.
		id = totalRecords;
		foreach (DataRow dr in dt.Rows) {
			mx++;
			try {
				px = (mx / id) * 100;
			} catch (Exception ex) {
				px = 1;
			}
			SetProgress(Convert.ToInt32(px));
			// Every field is reset before the reads so a value from the previous row cannot carry
			// over into this row's write.
			co = string.Empty;
			se = string.Empty;
			li = string.Empty;
			de1 = string.Empty;
			de2 = string.Empty;
			ar = string.Empty;
			cp = string.Empty;
			nom = string.Empty;
			iva = string.Empty;
			fam = string.Empty;
			sub = string.Empty;
			grp = string.Empty;
			cls = string.Empty;
			brd = string.Empty;
			st = string.Empty;
			try {
				co = BeepPlayer.ToText(dr[StringTable.GetString2(-1716983262)]);
				se = BeepPlayer.ToText(dr[StringTable.GetString2(-1716983279)]);
				li = BeepPlayer.ToText(dr[StringTable.GetString2(-1716607669)]);
				de1 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716607682)]);
				de2 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716983282)]);
				ar = BeepPlayer.ToText(dr[StringTable.GetString2(-1716540631)]);
				cp = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980225)]);
				nom = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980256)]);
				iva = BeepPlayer.ToText(dr[StringTable.GetString2(-1716755366)]);
				fam = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980272)]);
				sub = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980287)]);
				grp = BeepPlayer.ToText(dr[StringTable.GetString2(-1716535722)]);
				cls = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980303)]);
				brd = BeepPlayer.ToText(dr[StringTable.GetString2(-1716543000)]);
				st = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980306)]);
			} catch (Exception ex) {
				importLog = importLog + StringTable.GetString2(-1716984715) + co + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
				if (this.InvokeRequired) {
					this.Invoke(new NoArgCallback(OnArticleRowFailed));
				}
				return result;
			}
			// Rows with an empty code are skipped without a log entry.
			if (!co.Equals(string.Empty)) {
				#region Busqueda existencia
				// The statement is built from the row's code and series plus a fixed type value;
				// the same parameter set, with a different type value, is used by ImportSuppliers
				// and by EnsureArticle.
				pgAccess.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1716714607));
				pgAccess.AddParameter(StringTable.GetString2(-1716708578), co);
				pgAccess.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716758612));
				pgAccess.AddParameter(StringTable.GetString2(-1716733415), se);
				#endregion
				pgAccess.AddParameter(StringTable.GetString2(-1716607881), li);
				pgAccess.AddParameter(StringTable.GetString2(-1716607878), de1);
				pgAccess.AddParameter(StringTable.GetString2(-1716548432), de2);
				pgAccess.AddParameter(StringTable.GetString2(-1716548447), cp);
				pgAccess.AddParameter(StringTable.GetString2(-1716540644), ar);
				pgAccess.AddParameter(StringTable.GetString2(-1716607824), nom);
				pgAccess.AddParameter(StringTable.GetString2(-1716542038), iva);
				pgAccess.AddParameter(StringTable.GetString2(-1716607868), cls);
				// The current store code from Settings2 is attached to each row, not taken from
				// the file.
				pgAccess.AddParameter(StringTable.GetString2(-1716777607), Settings2.StoreCode);
				pgAccess.AddParameter(StringTable.GetString2(-1716548581), fam);
				pgAccess.AddParameter(StringTable.GetString2(-1716548536), sub);
				pgAccess.AddParameter(StringTable.GetString2(-1716548566), grp);
				pgAccess.AddParameter(StringTable.GetString2(-1716543353), brd);
				pgAccess.AddParameter(StringTable.GetString2(-1716778506), st);
				pgAccess.AddParameter(StringTable.GetString2(-1716536915), StringTable.GetString2(-1716536177));
				pgAccess.AddParameter(StringTable.GetString2(-1716536930), StringTable.GetString2(-1716772351));
				pgAccess.AddParameter(StringTable.GetString2(-1716536947), 0);
				#region UPDATE / INSERT exec
				try {
					pgAccess.Execute();
				} catch (DataException zEx) {
					importLog = importLog + StringTable.GetString2(-1716984715) + co + StringTable.GetString2(-1716983861) + zEx.Message + StringTable.GetString2(-1716765719);
					err++;
				}
				#endregion
			}
		}
		#endregion
		result = 0;
		return result;
	}
	/// <summary>
	/// Works like ImportArticles with the supplier queries and columns, but family, subfamily,
	/// group and brand are always written empty and one extra parameter with a fixed value is added
	/// before the last three.
	/// </summary>
	int ImportSuppliers() {
		int result = -1;
		DataTable dt;
		string co, se, li, de1, de2, ar, cp, nom, iva, fam, sub, grp, cls, brd, st;
		double id = 0, mx = 0, px = 0;
		int err = 0;
		mx = 0; px = 0;
		#region Obtener total de registros
		dt = new DataTable(StringTable.GetString2(-1716767829));
		OleDbCommand cmn = new OleDbCommand(StringTable.GetString2(-1716980333), accessConnection);
		try {
			OleDbDataReader dr = cmn.ExecuteReader();
			dt.Load(dr);
		} catch (Exception ex) {
			importLog = importLog + StringTable.GetString2(-1716983200) + ex.Message + StringTable.GetString2(-1716765719);
			isRunning = false;
			result = 1;
			if (this.InvokeRequired) {
				this.Invoke(new NoArgCallback(OnSuppliersCountFailed));
			}
			return result;
		}
		foreach (DataRow dr in dt.Rows) {
			totalRecords = BeepPlayer.ToDouble(dr[0]);
		}
		#endregion
		#region ObjetenerRegistros
		dt = null;
		dt = new DataTable(StringTable.GetString2(-1716767829));
		cmn = new OleDbCommand(StringTable.GetString2(-1716980358), accessConnection);
		try {
			OleDbDataReader dr = cmn.ExecuteReader();
			dt.Load(dr);
		} catch (Exception ex) {
			importLog = importLog + StringTable.GetString2(-1716983200) + ex.Message + StringTable.GetString2(-1716765719);
			isRunning = false;
			result = 1;
			if (this.InvokeRequired) {
				this.Invoke(new NoArgCallback(OnSuppliersReadFailed));
			}
			return result;
		}
		id = totalRecords;
		foreach (DataRow dr in dt.Rows) {
			mx++;
			try {
				px = (mx / id) * 100;
			} catch (Exception ex) {
				px = 1;
			}
			SetProgress(Convert.ToInt32(px));
			co = string.Empty;
			se = string.Empty;
			li = string.Empty;
			de1 = string.Empty;
			de2 = string.Empty;
			ar = string.Empty;
			cp = string.Empty;
			nom = string.Empty;
			iva = string.Empty;
			fam = string.Empty;
			sub = string.Empty;
			grp = string.Empty;
			cls = string.Empty;
			brd = string.Empty;
			st = string.Empty;
			try {
				// The first two columns differ from the article ones; the rest reuse the article
				// column names.
				co = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980392)]);
				se = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980426)]);
				li = BeepPlayer.ToText(dr[StringTable.GetString2(-1716607669)]);
				de1 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716607682)]);
				de2 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716983282)]);
				ar = BeepPlayer.ToText(dr[StringTable.GetString2(-1716540631)]);
				cp = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980225)]);
				nom = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980256)]);
				iva = BeepPlayer.ToText(dr[StringTable.GetString2(-1716755366)]);
				fam = string.Empty;
				sub = string.Empty;
				grp = string.Empty;
				cls = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980303)]);
				brd = string.Empty;
				st = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980306)]);
			} catch (Exception ex) {
				importLog = importLog + StringTable.GetString2(-1716984715) + co + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
				if (this.InvokeRequired) {
					this.Invoke(new NoArgCallback(OnSupplierRowFailed));
				}
				return result;
			}
			if (!co.Equals(string.Empty)) {
				#region Busqueda existencia
				pgAccess.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1716714607));
				pgAccess.AddParameter(StringTable.GetString2(-1716708578), co);
				// The type value here differs from the one used for articles, which keeps
				// suppliers apart in the same target statement.
				pgAccess.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716759487));
				pgAccess.AddParameter(StringTable.GetString2(-1716733415), se);
				#endregion
				pgAccess.AddParameter(StringTable.GetString2(-1716607881), li);
				pgAccess.AddParameter(StringTable.GetString2(-1716607878), de1);
				pgAccess.AddParameter(StringTable.GetString2(-1716548432), de2);
				pgAccess.AddParameter(StringTable.GetString2(-1716548447), cp);
				pgAccess.AddParameter(StringTable.GetString2(-1716540644), ar);
				pgAccess.AddParameter(StringTable.GetString2(-1716607824), nom);
				pgAccess.AddParameter(StringTable.GetString2(-1716542038), iva);
				pgAccess.AddParameter(StringTable.GetString2(-1716607868), cls);
				pgAccess.AddParameter(StringTable.GetString2(-1716777607), Settings2.StoreCode);
				pgAccess.AddParameter(StringTable.GetString2(-1716548581), fam);
				pgAccess.AddParameter(StringTable.GetString2(-1716548536), sub);
				pgAccess.AddParameter(StringTable.GetString2(-1716548566), grp);
				pgAccess.AddParameter(StringTable.GetString2(-1716543353), brd);
				pgAccess.AddParameter(StringTable.GetString2(-1716778506), st);
				pgAccess.AddParameter(StringTable.GetString2(-1716708609), StringTable.GetString2(-1716980446));
				pgAccess.AddParameter(StringTable.GetString2(-1716536915), StringTable.GetString2(-1716536177));
				pgAccess.AddParameter(StringTable.GetString2(-1716536930), StringTable.GetString2(-1716772351));
				pgAccess.AddParameter(StringTable.GetString2(-1716536947), 0);
				#region UPDATE / INSERT exec
				try {
					pgAccess.Execute();
				} catch (DataException zEx) {
					importLog = importLog + StringTable.GetString2(-1716984715) + co + StringTable.GetString2(-1716983861) + zEx.Message + StringTable.GetString2(-1716765719);
					err++;
				}
				#endregion
			}
		}
		#endregion
		result = 0;
		return result;
	}
	/// <summary>
	/// Works like ImportArticles with the customer queries; only code, series, one further text
	/// column and the name come from the file, and every other field is written empty.
	/// </summary>
	int ImportCustomers() {
		int result = -1;
		DataTable dt;
		string co, se, li, de1, de2, ar, cp, nom, iva, fam, sub, grp;
		double id = 0, mx = 0, px = 0;
		int err = 0;
		mx = 0; px = 0;
		#region Obtener total de registros
		dt = new DataTable(StringTable.GetString2(-1716767829));
		OleDbCommand cmn = new OleDbCommand(StringTable.GetString2(-1716980460), accessConnection);
		try {
			OleDbDataReader dr = cmn.ExecuteReader();
			dt.Load(dr);
		} catch (Exception ex) {
			importLog = importLog + StringTable.GetString2(-1716983200) + ex.Message + StringTable.GetString2(-1716765719);
			isRunning = false;
			result = 1;
			if (this.InvokeRequired) {
				this.Invoke(new NoArgCallback(OnCustomersCountFailed));
			}
			return result;
		}
		foreach (DataRow dr in dt.Rows) {
			totalRecords = BeepPlayer.ToDouble(dr[0]);
		}
		#endregion
		#region ObjetenerRegistros
		dt = null;
		dt = new DataTable(StringTable.GetString2(-1716767829));
		cmn = new OleDbCommand(StringTable.GetString2(-1716980481), accessConnection);
		try {
			OleDbDataReader dr = cmn.ExecuteReader();
			dt.Load(dr);
		} catch (Exception ex) {
			importLog = importLog + StringTable.GetString2(-1716983200) + ex.Message + StringTable.GetString2(-1716765719);
			isRunning = false;
			result = 1;
			if (this.InvokeRequired) {
				this.Invoke(new NoArgCallback(OnCustomersReadFailed));
			}
			return result;
		}
		id = totalRecords;
		foreach (DataRow dr in dt.Rows) {
			mx++;
			try {
				px = (mx / id) * 100;
			} catch (Exception ex) {
				px = 1;
			}
			SetProgress(Convert.ToInt32(px));
			co = string.Empty;
			se = string.Empty;
			li = string.Empty;
			de1 = string.Empty;
			de2 = string.Empty;
			ar = string.Empty;
			cp = string.Empty;
			nom = string.Empty;
			iva = string.Empty;
			fam = string.Empty;
			sub = string.Empty;
			grp = string.Empty;
			try {
				co = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980527)]);
				se = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980541)]);
				li = BeepPlayer.ToText(dr[StringTable.GetString2(-1716607669)]);
				de1 = string.Empty;
				de2 = string.Empty;
				ar = string.Empty;
				cp = string.Empty;
				nom = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980256)]);
				iva = string.Empty;
				fam = string.Empty;
				sub = string.Empty;
				grp = string.Empty;
			} catch (Exception ex) {
				importLog = importLog + StringTable.GetString2(-1716984715) + co + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
				if (this.InvokeRequired) {
					this.Invoke(new NoArgCallback(OnCustomerRowFailed));
				}
				return result;
			}
			if (!co.Equals(string.Empty)) {
				#region Busqueda existencia
				pgAccess.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1716714607));
				pgAccess.AddParameter(StringTable.GetString2(-1716708578), co);
				pgAccess.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716535514));
				pgAccess.AddParameter(StringTable.GetString2(-1716733415), se);
				#endregion
				pgAccess.AddParameter(StringTable.GetString2(-1716607881), li);
				pgAccess.AddParameter(StringTable.GetString2(-1716607878), de1);
				pgAccess.AddParameter(StringTable.GetString2(-1716548432), de2);
				pgAccess.AddParameter(StringTable.GetString2(-1716548447), cp);
				pgAccess.AddParameter(StringTable.GetString2(-1716540644), ar);
				pgAccess.AddParameter(StringTable.GetString2(-1716607824), nom);
				pgAccess.AddParameter(StringTable.GetString2(-1716777607), Settings2.StoreCode);
				// These parameter names match those used for family, subfamily, group and brand in
				// the other sections, yet they receive iva, fam, sub and grp, all of which are
				// empty for customers.
				pgAccess.AddParameter(StringTable.GetString2(-1716548581), iva);
				pgAccess.AddParameter(StringTable.GetString2(-1716548536), fam);
				pgAccess.AddParameter(StringTable.GetString2(-1716548566), sub);
				pgAccess.AddParameter(StringTable.GetString2(-1716543353), grp);
				pgAccess.AddParameter(StringTable.GetString2(-1717005533), 0);
				#region UPDATE / INSERT exec
				try {
					pgAccess.Execute();
				} catch (DataException zEx) {
					importLog = importLog + StringTable.GetString2(-1716984715) + co + StringTable.GetString2(-1716983861) + zEx.Message + StringTable.GetString2(-1716765719);
					err++;
				}
				#endregion
			}
		}
		#endregion
		result = 0;
		return result;
	}
	/// <summary>
	/// Imports sale rows. Each row with a non-empty code is written with its prices and the eight
	/// settings values, followed by history entries, and a row whose quantity is above zero also
	/// writes a stock record and, depending on Settings2.StockMode, a stock update and a movement.
	/// Returns 1 on query failure, -1 on a row read failure, and 0 otherwise, including when a demo
	/// licence limit ends the loop early.
	/// </summary>
	int ImportSales() {
		int result = -1;
		DataTable dt;
		string kind, fo, ser, nr, md, cl, cn, ct, cg, sg, yp, st;
		decimal nu, impCto, impPVP, cant, impVta;
		double id = 0, mx = 0, px = 0;
		int err = 0;
		long vtasCorrectas = 0;
		// Three more named values are resolved here, once per call, and joined with the five from
		// LoadSettings on each sale row.
		string setting6 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754172));
		string setting7 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754182));
		string setting8 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754210));
		#region Obtener total de registros
		dt = new DataTable(StringTable.GetString2(-1716767829));
		OleDbCommand cmn = new OleDbCommand(StringTable.GetString2(-1716980557), accessConnection);
		try {
			OleDbDataReader dr = cmn.ExecuteReader();
			dt.Load(dr);
		} catch (Exception ex) {
			importLog = importLog + StringTable.GetString2(-1716983200) + ex.Message + StringTable.GetString2(-1716765719);
			isRunning = false;
			result = 1;
			if (this.InvokeRequired) {
				this.Invoke(new NoArgCallback(OnSalesCountFailed));
			}
			return result;
		}
		foreach (DataRow dr in dt.Rows) {
			totalRecords = BeepPlayer.ToDouble(dr[0]);
		}
		#endregion
		#region ObjetenerRegistros
		dt = null;
		dt = new DataTable(StringTable.GetString2(-1716767829));
		cmn = new OleDbCommand(StringTable.GetString2(-1716980618), accessConnection);
		try {
			OleDbDataReader dr = cmn.ExecuteReader();
			dt.Load(dr);
		} catch (Exception ex) {
			importLog = importLog + StringTable.GetString2(-1716983200) + ex.Message + StringTable.GetString2(-1716765719);
			isRunning = false;
			result = 1;
			if (this.InvokeRequired) {
				this.Invoke(new NoArgCallback(OnSalesReadFailed));
			}
			return result;
		}
		id = totalRecords;
		foreach (DataRow dr in dt.Rows) {
			mx++;
			// In demo mode the loop stops once the row number passes LicenseInfo.MaxRecords: with
			// a limit of 100, rows 1 to 100 are imported and row 101 shows the warning and breaks.
			if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Demo) {
				if (mx > LicenseInfo.MaxRecords) {
					MessageBox.Show(StringTable.GetString2(-1716577785), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
				}
			}
			try {
				px = (mx / id) * 100;
			} catch (Exception ex) {
				px = 1;
			}
			SetProgress(Convert.ToInt32(px));
			kind = string.Empty;
			fo = string.Empty;
			ser = string.Empty;
			nr = string.Empty;
			md = string.Empty;
			cl = string.Empty;
			nu = 0;
			impCto = 0;
			impPVP = 0;
			cant = 0;
			impVta = 0;
			cg = string.Empty;
			sg = string.Empty;
			ct = string.Empty;
			cn = string.Empty;
			st = string.Empty;
			yp = string.Empty;
			bool rX = false;
			try {
				kind = BeepPlayer.ToText(StringTable.GetString2(-1716767675));
				fo = BeepPlayer.ToText(dr[StringTable.GetString2(-1716979781)]);
				ser = BeepPlayer.ToText(dr[StringTable.GetString2(-1716979794)]);
				nr = BeepPlayer.ToText(dr[StringTable.GetString2(-1716748054)]);
				md = BeepPlayer.ToText(dr[StringTable.GetString2(-1716757834)]);
				cl = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);
				// Number, model and item code are trimmed before use, so codes with stray spaces
				// match the codes created by the Ensure helpers.
				nr = nr.Trim();
				md = md.Trim();
				cl = cl.Trim();
				nu = 1;
				impCto = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606806)]);
				impPVP = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606628)]);
				cant = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716979812)]);
				impVta = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606360)]);
				cg = BeepPlayer.ToText(dr[StringTable.GetString2(-1716979827)]);
				sg = StringTable.GetString2(-1716767579);
				ct = string.Empty;
				yp = StringTable.GetString2(-1716689089);
				cn = BeepPlayer.ToText(dr[StringTable.GetString2(-1716733044)]);
				st = BeepPlayer.ToText(dr[StringTable.GetString2(-1716980306)]);
				// An empty location code falls back to the active scope; otherwise
				// EnsureLocationCode cuts it to five characters and makes sure it exists before it
				// is used.
				if (yp.Trim().Equals(string.Empty)) {
					yp = Settings2.ActiveScope;
				} else {
					yp = EnsureLocationCode(yp);
				}
			} catch (Exception ex) {
				importLog = importLog + StringTable.GetString2(-1716984715) + fo + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
				if (this.InvokeRequired) {
					this.Invoke(new NoArgCallback(OnSaleRowFailed));
				}
				return result;
			}
			string vOrig = StringTable.GetString2(-1716767579);
			string doom = StringTable.GetString2(-1716726319);
			// The first branch writes the sale record and then history entries; the else branch
			// writes only the two history entries, each with a key that includes a value read back
			// from the history table.
			if (kind.Equals(StringTable.GetString2(-1716767675))) {
				if (!fo.Equals(string.Empty)) {
					#region Busqueda existencia
					pgAccess.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1716726847));
					pgAccess.AddParameter(StringTable.GetString2(-1716729135), fo);
					pgAccess.AddParameter(StringTable.GetString2(-1716729181), nr);
					// Model and item codes go through their Ensure helpers first, which may
					// shorten them and create the referenced records before this row refers to
					// them.
					pgAccess.AddParameter(StringTable.GetString2(-1716764765), EnsureModelCode(md));
					pgAccess.AddParameter(StringTable.GetString2(-1716729196), EnsureItemCode(cl));
					pgAccess.AddParameter(StringTable.GetString2(-1716777607), Settings2.StoreCode);
					pgAccess.AddParameter(StringTable.GetString2(-1716755260), cg);
					pgAccess.AddParameter(StringTable.GetString2(-1716596438), sg);
					pgAccess.AddParameter(StringTable.GetString2(-1716996279), vOrig);
					pgAccess.AddParameter(StringTable.GetString2(-1716604609), impVta);
					pgAccess.AddParameter(StringTable.GetString2(-1716584458), doom);
					pgAccess.AddParameter(StringTable.GetString2(-1716729205), ct);
					pgAccess.AddParameter(StringTable.GetString2(-1716778506), st);
					pgAccess.AddParameter(StringTable.GetString2(-1716584480), StringTable.GetString2(-1716777903));
					// The article parameter is added only when the column holds text;
					// EnsureArticle creates the article and returns the code, cut to 19 characters
					// when longer than 20.
					if (!cn.Trim().Equals(string.Empty)) {
						pgAccess.AddParameter(StringTable.GetString2(-1716707013), EnsureArticle(cn));
					}
					pgAccess.AddParameter(StringTable.GetString2(-1716726311), impCto);
					pgAccess.AddParameter(StringTable.GetString2(-1716575992), impPVP);
					// The markup is derived by lookupService from the cost and sale prices, so it
					// always matches the two prices written beside it.
					pgAccess.AddParameter(StringTable.GetString2(-1716979844), lookupService.ComputeMarkup(impCto, impPVP));
					pgAccess.AddParameter(StringTable.GetString2(-1716579868), StringTable.GetString2(-1716767659));
					pgAccess.AddParameter(StringTable.GetString2(-1716606093), yp);
					pgAccess.AddParameter(StringTable.GetString2(-1716979863), setting1);
					pgAccess.AddParameter(StringTable.GetString2(-1716979877), setting2);
					pgAccess.AddParameter(StringTable.GetString2(-1716741342), setting3);
					pgAccess.AddParameter(StringTable.GetString2(-1716979914), setting4);
					pgAccess.AddParameter(StringTable.GetString2(-1716979929), setting5);
					pgAccess.AddParameter(StringTable.GetString2(-1716979952), setting6);
					pgAccess.AddParameter(StringTable.GetString2(-1716979959), setting7);
					pgAccess.AddParameter(StringTable.GetString2(-1716979999), setting8);
					pgAccess.AddParameter(StringTable.GetString2(-1716554703), false);
					pgAccess.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
					pgAccess.AddParameter(StringTable.GetString2(-1716604657), DateTime.Now);
					#endregion
					#region Ejecutar insert
					try {
						pgAccess.Execute();
						// rX records whether the sale record was written; history entries are only
						// added after a successful write.
						rX = true;
					} catch (DataException zEx) {
						importLog = importLog + StringTable.GetString2(-1716984715) + fo + StringTable.GetString2(-1716983861) + zEx.Message + StringTable.GetString2(-1716765719);
						err++;
						rX = false;
					}
					#endregion
					if (rX) {
						string tkt = string.Empty;
						#region REGISTRO Historico entrada
						// The history key joins active scope, row code and the current tick count
						// with separators, so two entries for the same row get different keys.
						tkt = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + fo + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716603929);
						pgAccess.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1716711200));
						pgAccess.AddParameter(StringTable.GetString2(-1716732746), tkt);
						pgAccess.AddParameter(StringTable.GetString2(-1716729135), fo);
						pgAccess.AddParameter(StringTable.GetString2(-1716729196), EnsureItemCode(cl));
						pgAccess.AddParameter(StringTable.GetString2(-1716604477), 1);
						if (!ser.Trim().Equals(string.Empty)) {
							pgAccess.AddParameter(StringTable.GetString2(-1716729163), ser);
						}
						pgAccess.AddParameter(StringTable.GetString2(-1716726311), impCto);
						pgAccess.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767675));
						pgAccess.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
						#region Ejecutar insert
						try {
							pgAccess.Execute();
						} catch (DataException zEx) {
							importLog = importLog + StringTable.GetString2(-1716984715) + fo + StringTable.GetString2(-1716983861) + zEx.Message + StringTable.GetString2(-1716765719);
							err++;
						}
						#endregion
						#endregion
						#region REGISTRO Historico salida
						if (doom.Equals(StringTable.GetString2(-1716767611))) {
							tkt = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + fo + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716603929);
							pgAccess.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1716711208));
							pgAccess.AddParameter(StringTable.GetString2(-1716732746), tkt);
							pgAccess.AddParameter(StringTable.GetString2(-1716729135), fo);
							pgAccess.AddParameter(StringTable.GetString2(-1716604273), StringTable.GetString2(-1716767611));
							pgAccess.AddParameter(StringTable.GetString2(-1716729196), EnsureItemCode(cl));
							pgAccess.AddParameter(StringTable.GetString2(-1716704870), impPVP);
							pgAccess.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
							#region Ejecutar insert
							try {
								pgAccess.Execute();
							} catch (DataException zEx) {
								importLog = importLog + StringTable.GetString2(-1716984715) + fo + StringTable.GetString2(-1716983861) + zEx.Message + StringTable.GetString2(-1716765719);
								err++;
							}
							#endregion
						}
						#endregion
					}
				}
			} else {
				if (!fo.Equals(string.Empty)) {
					#region REGISTRO Historico entrada
					// Reads a number from the history table for this row code and appends it to
					// the key, after the tick count, so the new key also carries that stored
					// value.
					int vstOld = lookupService.ReadIntWithValue(StringTable.GetString2(-1716711200), StringTable.GetString2(-1716729135), fo);
					string tkt = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + fo + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + vstOld;
					pgAccess.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1716711200));
					pgAccess.AddParameter(StringTable.GetString2(-1716732746), tkt);
					pgAccess.AddParameter(StringTable.GetString2(-1716729135), fo);
					pgAccess.AddParameter(StringTable.GetString2(-1716729196), EnsureItemCode(cl));
					pgAccess.AddParameter(StringTable.GetString2(-1716604477), nu);
					if (!ser.Trim().Equals(string.Empty)) {
						pgAccess.AddParameter(StringTable.GetString2(-1716729163), ser);
					}
					pgAccess.AddParameter(StringTable.GetString2(-1716726311), impCto);
					pgAccess.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767723));
					pgAccess.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
					try {
						pgAccess.Execute();
					} catch (DataException zEx) {
						importLog = importLog + StringTable.GetString2(-1716984715) + fo + StringTable.GetString2(-1716983861) + zEx.Message + StringTable.GetString2(-1716765719);
						err++;
					}
					#endregion
					#region REGISTRO Historico salida
					vstOld = lookupService.ReadIntWithValue(StringTable.GetString2(-1716711208), StringTable.GetString2(-1716729135), fo);
					tkt = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + fo + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + vstOld;
					pgAccess.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1716711208));
					pgAccess.AddParameter(StringTable.GetString2(-1716732746), tkt);
					pgAccess.AddParameter(StringTable.GetString2(-1716729135), fo);
					pgAccess.AddParameter(StringTable.GetString2(-1716604273), StringTable.GetString2(-1716767611));
					pgAccess.AddParameter(StringTable.GetString2(-1716729196), EnsureItemCode(cl));
					pgAccess.AddParameter(StringTable.GetString2(-1716704870), impPVP);
					pgAccess.AddParameter(StringTable.GetString2(-1716591469), lookupService.ComputeMarkup(impCto, impPVP));
					pgAccess.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
					try {
						pgAccess.Execute();
					} catch (DataException zEx) {
						importLog = importLog + StringTable.GetString2(-1716984715) + fo + StringTable.GetString2(-1716983861) + zEx.Message + StringTable.GetString2(-1716765719);
						err++;
					}
					#endregion
				}
			}
			// A positive quantity counts as a correct sale; vtasCorrectas numbers these rows and
			// goes into both the stock record and its key.
			if (cant > 0) {
				vtasCorrectas++;
				string ubicacion = GetStockLocation();
				DateTime fechaMes = GetMonthStart();
				// The stock level is read before any write, so the record and the movement carry
				// the level as it was before this sale.
				decimal stockOld = priceCalculator.GetStock(fo, cl, 1);
				string p2 = string.Empty;

				#region AUX
				// The key joins location, active scope, ticks, 20 random characters and the
				// running sale count, which keeps keys distinct even for rows handled within the
				// same tick.
				p2 = GetStockLocation() + StringTable.GetString2(-1716780676) + Settings2.ActiveScope + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + BeepPlayer.RandomString(20) + StringTable.GetString2(-1716780676) + vtasCorrectas;
				pgAccess.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1717022884));
				pgAccess.AddParameter(StringTable.GetString2(-1716553858), p2);
				pgAccess.AddParameter(StringTable.GetString2(-1716760493), vtasCorrectas);
				pgAccess.AddParameter(StringTable.GetString2(-1716777434), ubicacion);
				pgAccess.AddParameter(StringTable.GetString2(-1716776633), deviceCode);
				pgAccess.AddParameter(StringTable.GetString2(-1716756087), fechaMes);
				pgAccess.AddParameter(StringTable.GetString2(-1716729436), fo);
				pgAccess.AddParameter(StringTable.GetString2(-1716708561), yp);
				pgAccess.AddParameter(StringTable.GetString2(-1716760397), cant);
				pgAccess.AddParameter(StringTable.GetString2(-1716729448), cl);
				pgAccess.AddParameter(StringTable.GetString2(-1716729579), impCto);
				// The total cost is unit cost times quantity: 12.50 with a quantity of 4 gives
				// 50.00.
				pgAccess.AddParameter(StringTable.GetString2(-1716738430), impCto * cant);
				pgAccess.AddParameter(StringTable.GetString2(-1717022916), stockOld);
				pgAccess.AddParameter(StringTable.GetString2(-1717022902), System.DateTime.Now);
				try {
					pgAccess.Execute();
					decimal impCg = impCto;
					decimal impCgdsc = 0, impCgiva = 0;
					string apelt = p2;
					// Full mode updates stock and registers a movement that includes the previous
					// level; Basic mode only registers the movement; any other mode writes nothing
					// after the record.
					if (Settings2.StockMode == Settings2.ConfigMode.Full) {
						priceCalculator.UpdateStock(fo, yp, cl, cant, stockOld, cg);
						priceCalculator.RegisterMovement(apelt, ubicacion, fechaMes, deviceCode, yp, fo, cant, cl, impCg, impCgdsc, impCgiva, stockOld);
					} else if (Settings2.StockMode == Settings2.ConfigMode.Basic) {
						priceCalculator.RegisterMovement(apelt, ubicacion, fechaMes, deviceCode, yp, fo, cant, cl, impCg, impCgdsc, impCgiva);
					}
				} catch (DataException zEx) {
					// Failures in this block are logged but not counted in err, unlike the other
					// write failures.
					importLog = importLog + StringTable.GetString2(-1716984715) + fo + StringTable.GetString2(-1716980004) + zEx.Message + StringTable.GetString2(-1716765719);
				}
				#endregion
			}
		}
		#endregion
		result = 0;
		return result;
	}
	/// <summary>
	/// Called from the worker; when the bar belongs to another thread, the method re-invokes itself
	/// on the UI thread, where the else branch sets the position and redraws at once.
	/// </summary>
	void SetProgress(int value) {
		if (progressBar.InvokeRequired) {
			ProgressCallback callback = new ProgressCallback(SetProgress);
			this.Invoke(callback, new object[] { value });
		} else {
			progressBar.Position = value;
			this.Refresh();
		}
	}
	/// <summary>
	/// Same marshalling as SetProgress: the worker's call is re-run through Invoke so the label is
	/// only changed on the UI thread.
	/// </summary>
	void SetStatus(string text) {
		if (statusLabel.InvokeRequired) {
			TextCallback callback = new TextCallback(SetStatus);
			this.Invoke(callback, new object[] { text });
		} else {
			statusLabel.Text = text;
			this.Refresh();
		}
	}
	/// <summary>
	/// Runs on the UI thread after a completed or cancelled run: restores the start caption, shows
	/// the log button, clears progress, unlocks the controls and closes the source connection. It
	/// then reloads the cached reference codes from the database, so the new imported codes can be
	/// seen elsewhere.
	/// </summary>
	void OnImportFinished() {// Exito
		startButton.Enabled = true;
		logButton.Visible = true;
		startButton.Text = StringTable.GetString2(-1716715857);
		progressBar.Position = 0;
		SetControlsEnabled(true);
		#region Cerrar el archivo seleccionado
		// Errors from closing are swallowed, including the case where the connection was already
		// closed and set to null by an earlier handler.
		try {
			accessConnection.Close();
			accessConnection = null;
		} catch (Exception ex) { }
		#endregion
		ReferenceCache cs = new ReferenceCache(dbHelper.BuildConnectionString());
		cs.ReloadCodes();
		MessageBox.Show(this, StringTable.GetString2(-1716599685), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}
	/// <summary>
	/// Reached through the per-step failure wrappers; does the same reset as OnImportFinished and
	/// also clears isRunning, but skips the code cache reload and shows the error message.
	/// </summary>
	void OnImportFailed() {// Error
		startButton.Enabled = true;
		logButton.Visible = true;
		startButton.Text = StringTable.GetString2(-1716715857);
		progressBar.Position = 0;
		SetControlsEnabled(true);
		isRunning = false;
		#region Cerrar el archivo seleccionado
		try {
			accessConnection.Close();
			accessConnection = null;
		} catch (Exception ex) { }
		#endregion
		MessageBox.Show(this, StringTable.GetString2(-1716980061), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
	}
	/// <summary>
	/// Same reset as the failure handler but without a message or isRunning change; used when the
	/// file's format cannot be read or is not accepted, before any worker starts.
	/// </summary>
	void ResetControls() {
		startButton.Enabled = true;
		logButton.Visible = true;
		startButton.Text = StringTable.GetString2(-1716715857);
		progressBar.Position = 0;
		SetControlsEnabled(true);
		#region Cerrar el archivo seleccionado
		try {
			accessConnection.Close();
			accessConnection = null;
		} catch (Exception ex) { }
		#endregion
	}
	/// <summary>
	/// Returns a fixed location value from the string table; ImportSales calls it twice per stock
	/// row, once for the record and once for its key.
	/// </summary>
	string GetStockLocation() {
		return StringTable.GetString2(-1717036050);
	}
	/// <summary>
	/// Builds the first day of a month. Settings2.EndMonth is passed as the month, so a value outside
	/// 1 to 12 throws ArgumentOutOfRangeException.
	/// </summary>
	DateTime GetMonthStart() {
		return new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);
	}
	/// <summary>
	/// Cuts the code to at most five characters, writes it through its own PostgresAccess object so
	/// the shared pgAccess statement being built is left untouched, and returns the cut code even
	/// when the write fails.
	/// </summary>
	string EnsureLocationCode(string code) {
		string result = code;
		if (result.Length > 5) {
			result = code.Substring(0, 5);
		}
		PostgresAccess access = new PostgresAccess(dbHelper);
		access.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1716708560));
		access.AddParameter(StringTable.GetString2(-1716708561), result);
		access.AddParameter(StringTable.GetString2(-1716629445), StringTable.GetString2(-1716629458));
		try {
			access.Execute();
		} catch (Exception ex) { }
		access = null;
		return result;
	}
	/// <summary>
	/// A code longer than 20 characters is cut to its first 19; one of exactly 20 is kept. The same
	/// value fills both parameters, and write errors are ignored.
	/// </summary>
	string EnsureModelCode(string code) {
		string result = code;
		if (code.Length > 20) {
			result = code.Substring(0, 19);
		}
		PostgresAccess access = new PostgresAccess(dbHelper);
		access.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1716710439));
		access.AddParameter(StringTable.GetString2(-1716764765), result);
		access.AddParameter(StringTable.GetString2(-1716561859), result);
		try {
			access.Execute();
		} catch (Exception ex) { }
		access = null;
		return result;
	}
	/// <summary>
	/// Same cut and write pattern as EnsureModelCode, against the item statement, with the code in
	/// both parameters.
	/// </summary>
	string EnsureItemCode(string code) {
		string result = code;
		if (code.Length > 20) {
			result = code.Substring(0, 19);
		}
		PostgresAccess access = new PostgresAccess(dbHelper);
		access.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1716710475));
		access.AddParameter(StringTable.GetString2(-1716729196), result);
		access.AddParameter(StringTable.GetString2(-1716543595), result);
		try {
			access.Execute();
		} catch (Exception ex) { }
		access = null;
		return result;
	}
	/// <summary>
	/// Writes an article record using the same type value as ImportArticles; the shortened code
	/// goes in the code parameter while the full original code goes in the series parameter.
	/// </summary>
	string EnsureArticle(string code) {
		string result = code;
		if (code.Length > 20) {
			result = code.Substring(0, 19);
		}
		PostgresAccess access = new PostgresAccess(dbHelper);
		access.Prepare(PostgresAccess.ConnectionPhase.Upsert, StringTable.GetString2(-1716714607));
		access.AddParameter(StringTable.GetString2(-1716708578), result);
		access.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716758612));
		access.AddParameter(StringTable.GetString2(-1716733415), code);
		access.AddParameter(StringTable.GetString2(-1716777607), Settings2.StoreCode);
		try {
			access.Execute();
		} catch (Exception ex) { }
		access = null;
		return result;
	}
	void Form_Load(object sender, EventArgs e) {
	}
	void StartButton_Click(object sender, EventArgs e) {
		StartOrCancelImport();
	}
	/// <summary>
	/// While a run is active, closing is cancelled so the worker never loses the connections it is
	/// using; otherwise the source connection and, if still open, the main connection are closed.
	/// </summary>
	void Form_FormClosing(object sender, FormClosingEventArgs e) {
		if (isRunning) {
			e.Cancel = true;
		} else {
			try {
				if (accessConnection != null) {
					accessConnection.Close();
				}
				accessConnection = null;
				accessConnector = null;
			} catch (Exception ex) {
			}
			// The helper reports an open connection as 1; dbHelper is cleared only after it is
			// closed.
			if (dbHelper.IsConnectionOpen() == 1) {
				dbHelper.CloseConnection(true);
				dbHelper = null;
			}
		}
	}
	void CloseButton_Click(object sender, EventArgs e) {
		Close();
	}
	/// <summary>
	/// Shows the text gathered in importLog, which after a clean run holds the fixed message set by
	/// RunImport.
	/// </summary>
	void LogButton_Click(object sender, EventArgs e) {
		LogViewer viewer = new LogViewer(StringTable.GetString2(-1716981874), importLog);
		viewer.ShowDialog();
	}
	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Builds the layout: all four section check boxes start ticked, and label8 and the log button
	/// start hidden until LoadSettings or a finished run shows them.
	/// </summary>
	void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm4));
		textEdit1 = new TextEdit();
		fileLabel = new LabelControl();
		openFileDialog = new OpenFileDialog();
		salesCheck = new CheckEdit();
		optionsLabel = new LabelControl();
		progressBar = new ProgressBarControl();
		label7 = new LabelControl();
		titleLabel = new LabelControl();
		articlesCheck = new CheckEdit();
		customersCheck = new CheckEdit();
		suppliersCheck = new CheckEdit();
		statusLabel = new LabelControl();
		label8 = new LabelControl();
		logButton = new SimpleButton();
		closeButton = new SimpleButton();
		startButton = new SimpleButton();
		browseButton = new SimpleButton();
		((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(salesCheck.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(progressBar.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(articlesCheck.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(customersCheck.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(suppliersCheck.Properties)).BeginInit();
		this.SuspendLayout();
		textEdit1.Location = new System.Drawing.Point(99, 212);
		textEdit1.Name = StringTable.GetString2(-1716704761);
		textEdit1.Properties.ReadOnly = true;
		textEdit1.Size = new System.Drawing.Size(244, 20);
		textEdit1.TabIndex = 3;
		fileLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		fileLabel.AutoSizeMode = LabelAutoSizeMode.None;
		fileLabel.Location = new System.Drawing.Point(11, 215);
		fileLabel.Name = StringTable.GetString2(-1716773520);
		fileLabel.Size = new System.Drawing.Size(85, 13);
		fileLabel.TabIndex = 2;
		fileLabel.Text = StringTable.GetString2(-1716701705);
		salesCheck.EditValue = true;
		salesCheck.Location = new System.Drawing.Point(97, 244);
		salesCheck.Name = StringTable.GetString2(-1716981263);
		salesCheck.Properties.Caption = StringTable.GetString2(-1716981277);
		salesCheck.Size = new System.Drawing.Size(138, 19);
		salesCheck.TabIndex = 6;
		optionsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		optionsLabel.AutoSizeMode = LabelAutoSizeMode.None;
		optionsLabel.Location = new System.Drawing.Point(11, 246);
		optionsLabel.Name = StringTable.GetString2(-1716764941);
		optionsLabel.Size = new System.Drawing.Size(85, 13);
		optionsLabel.TabIndex = 5;
		optionsLabel.Text = StringTable.GetString2(-1716981284);
		progressBar.Location = new System.Drawing.Point(46, 350);
		progressBar.Name = StringTable.GetString2(-1716523478);
		progressBar.Size = new System.Drawing.Size(381, 18);
		progressBar.TabIndex = 10;
		label7.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		label7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		label7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		label7.AutoSizeMode = LabelAutoSizeMode.None;
		label7.Location = new System.Drawing.Point(12, 30);
		label7.Name = StringTable.GetString2(-1716739975);
		label7.Size = new System.Drawing.Size(453, 137);
		label7.TabIndex = 1;
		label7.Text = StringTable.GetString2(-1716728824);
		titleLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		titleLabel.AutoSizeMode = LabelAutoSizeMode.None;
		titleLabel.Location = new System.Drawing.Point(12, 5);
		titleLabel.Name = StringTable.GetString2(-1716773791);
		titleLabel.Size = new System.Drawing.Size(451, 19);
		titleLabel.TabIndex = 0;
		titleLabel.Text = StringTable.GetString2(-1716981321);
		articlesCheck.EditValue = true;
		articlesCheck.Location = new System.Drawing.Point(97, 269);
		articlesCheck.Name = StringTable.GetString2(-1716981350);
		articlesCheck.Properties.Caption = StringTable.GetString2(-1716981363);
		articlesCheck.Size = new System.Drawing.Size(138, 19);
		articlesCheck.TabIndex = 7;
		customersCheck.EditValue = true;
		customersCheck.Location = new System.Drawing.Point(241, 269);
		customersCheck.Name = StringTable.GetString2(-1716981406);
		customersCheck.Properties.Caption = StringTable.GetString2(-1716981421);
		customersCheck.Size = new System.Drawing.Size(138, 19);
		customersCheck.TabIndex = 9;
		suppliersCheck.EditValue = true;
		suppliersCheck.Location = new System.Drawing.Point(241, 244);
		suppliersCheck.Name = StringTable.GetString2(-1716981429);
		suppliersCheck.Properties.Caption = StringTable.GetString2(-1716981442);
		suppliersCheck.Size = new System.Drawing.Size(138, 19);
		suppliersCheck.TabIndex = 8;
		statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		statusLabel.AutoSizeMode = LabelAutoSizeMode.None;
		statusLabel.Location = new System.Drawing.Point(46, 331);
		statusLabel.Name = StringTable.GetString2(-1716981486);
		statusLabel.Size = new System.Drawing.Size(381, 13);
		statusLabel.TabIndex = 14;
		statusLabel.Text = StringTable.GetString2(-1716780676);
		label8.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		label8.Appearance.ForeColor = System.Drawing.Color.Red;
		label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		label8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		label8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		label8.AutoSizeMode = LabelAutoSizeMode.None;
		label8.Location = new System.Drawing.Point(12, 173);
		label8.Name = StringTable.GetString2(-1717008246);
		label8.Size = new System.Drawing.Size(453, 31);
		label8.TabIndex = 15;
		label8.Text = StringTable.GetString2(-1717008260);
		label8.Visible = false;
		logButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716596832))));
		logButton.Location = new System.Drawing.Point(246, 436);
		logButton.Name = StringTable.GetString2(-1716596836);
		logButton.Size = new System.Drawing.Size(127, 30);
		logButton.TabIndex = 12;
		logButton.Text = StringTable.GetString2(-1716596850);
		logButton.Visible = false;
		logButton.Click += new System.EventHandler(LogButton_Click);
		closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
		closeButton.Location = new System.Drawing.Point(379, 436);
		closeButton.Name = StringTable.GetString2(-1716754758);
		closeButton.Size = new System.Drawing.Size(84, 30);
		closeButton.TabIndex = 13;
		closeButton.Text = StringTable.GetString2(-1716754773);
		closeButton.Click += new System.EventHandler(CloseButton_Click);
		startButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		startButton.Appearance.Options.UseFont = true;
		startButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
		startButton.Location = new System.Drawing.Point(189, 386);
		startButton.Name = StringTable.GetString2(-1716733253);
		startButton.Size = new System.Drawing.Size(95, 32);
		startButton.TabIndex = 11;
		startButton.Text = StringTable.GetString2(-1716715857);
		startButton.Click += new System.EventHandler(StartButton_Click);
		browseButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
		browseButton.Location = new System.Drawing.Point(349, 210);
		browseButton.Name = StringTable.GetString2(-1716727901);
		browseButton.Size = new System.Drawing.Size(78, 24);
		browseButton.TabIndex = 4;
		browseButton.Text = StringTable.GetString2(-1716727905);
		browseButton.Click += new System.EventHandler(BrowseButton_Click);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(477, 472);
		this.Controls.Add(label8);
		this.Controls.Add(statusLabel);
		this.Controls.Add(customersCheck);
		this.Controls.Add(suppliersCheck);
		this.Controls.Add(articlesCheck);
		this.Controls.Add(label7);
		this.Controls.Add(titleLabel);
		this.Controls.Add(logButton);
		this.Controls.Add(closeButton);
		this.Controls.Add(progressBar);
		this.Controls.Add(startButton);
		this.Controls.Add(optionsLabel);
		this.Controls.Add(salesCheck);
		this.Controls.Add(fileLabel);
		this.Controls.Add(browseButton);
		this.Controls.Add(textEdit1);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetString2(-1716981500);
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1716981520);
		this.FormClosing += new FormClosingEventHandler(Form_FormClosing);
		this.Load += new System.EventHandler(Form_Load);
		((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(salesCheck.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(progressBar.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(articlesCheck.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(customersCheck.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(suppliersCheck.Properties)).EndInit();
		this.ResumeLayout(false);
	}
	/// <summary>
	/// Signatures used to marshal worker calls onto the UI thread through Invoke.
	/// </summary>
	private delegate void NoArgCallback();
	private delegate void TextCallback(string text);
	private delegate void ProgressCallback(int value);
	/// <summary>
	/// Success target invoked by RunImport once every checked section has run.
	/// </summary>
	void OnRunCompleted() {
		OnImportFinished();
	}
	/// <summary>
	/// Each section has one wrapper for a failed count, one for a failed read and one for a failed
	/// row; all of them end in OnImportFailed.
	/// </summary>
	void OnArticlesCountFailed() {
		OnImportFailed();
	}
	/// <summary>
	/// A failed read of the rows ends through the failure handler, as failed counts and failed
	/// rows do.
	/// </summary>
	void OnArticlesReadFailed() {
		OnImportFailed();
	}
	void OnArticleRowFailed() {
		OnImportFailed();
	}
	void OnSuppliersCountFailed() {
		OnImportFailed();
	}
	void OnSuppliersReadFailed() {
		OnImportFailed();
	}
	void OnSupplierRowFailed() {
		OnImportFailed();
	}
	void OnCustomersCountFailed() {
		OnImportFailed();
	}
	void OnCustomersReadFailed() {
		OnImportFailed();
	}
	void OnCustomerRowFailed() {
		OnImportFailed();
	}
	void OnSalesCountFailed() {
		OnImportFailed();
	}
	void OnSalesReadFailed() {
		OnImportFailed();
	}
	void OnSaleRowFailed() {
		OnImportFailed();
	}
}
