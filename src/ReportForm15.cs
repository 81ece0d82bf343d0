/*
 * Runs a month-end closing against the database from a dialog. processButton_Click checks the
 * backup path and the configured end year, locks the controls and starts RunClosing on a new
 * thread. RunClosing runs an external program from the application folder, copies rows from
 * several source tables into freshly built target tables, posts opening stock vouchers through
 * PriceCalculator2, runs a long fixed sequence of SQL statements, carries account balances into
 * the chosen period and moves the Settings2 period values to that month. Progress reaches
 * statusLabel through SetStatus, which marshals itself onto the UI thread, and messages build up
 * in a local log that is copied to resultLog before each Invoke of ShowResult. ShowResult unlocks
 * the controls and shows resultLog in a modal LogViewer, while FormClosing blocks closing until
 * closeButton sets allowClose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI;
using NPOI.SS.Util;
using DevExpress.XtraEditors;
using NPOI.SS.UserModel;
using DevExpress.XtraTreeList;
using NPOI.SS.Formula.Eval;
using System.Linq;
using System.Security;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

public sealed class ReportForm15 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Thread that runs RunClosing. A new one is created on each start in processButton_Click;
	/// FormClosing only drops the reference and does not stop or wait for it.
	/// </summary>
	private System.Threading.Thread workerThread;
	private ReportForm15.VoidAction completionCallback;
	/// <summary>
	/// Resolves the three special account codes that RunClosing treats apart when it carries
	/// balances forward.
	/// </summary>
	private LookupBinder lookupBinder;
	/// <summary>
	/// Bound to the session that is current when the form is built. RunClosing uses it for the
	/// stock update and stock card posting of each opening voucher.
	/// </summary>
	private PriceCalculator2 priceCalculator;
	/// <summary>
	/// Gate checked by FormClosing. InitializeView sets it to false and only closeButton_Click sets
	/// it to true, so the title-bar close box and Alt+F4 are cancelled.
	/// </summary>
	private bool allowClose;
	/// <summary>
	/// Reset at the start of each run and set only after RunClosing reaches its end. An early stop
	/// leaves it false, so closeButton then closes just this form rather than exiting the
	/// application.
	/// </summary>
	private bool periodClosed;
	/// <summary>
	/// Text shown by ShowResult and showLogButton. The worker thread writes it before each Invoke,
	/// so the UI thread reads the finished log once the delegate runs.
	/// </summary>
	private string resultLog = string.Empty;
	/// <summary>
	/// Caller-supplied text passed as the last argument of the audit entry that RunClosing writes
	/// after a completed run.
	/// </summary>
	public string AuditNote = string.Empty;
	private System.ComponentModel.IContainer components;
	private DevExpress.XtraEditors.SimpleButton closeButton;
	private DevExpress.XtraEditors.SimpleButton processButton;
	private DevExpress.XtraEditors.TextEdit databaseTextEdit;
	private DevExpress.XtraEditors.LabelControl databaseLabel;
	private DevExpress.XtraEditors.LabelControl serverLabel;
	private DevExpress.XtraEditors.TextEdit serverTextEdit;
	private DevExpress.XtraEditors.LabelControl titleLabel;
	private DevExpress.XtraEditors.LabelControl descriptionLabel;
	private System.Windows.Forms.SaveFileDialog saveFileDialog;
	private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
	private DevExpress.XtraEditors.LabelControl statusLabel;
	private DevExpress.XtraEditors.SimpleButton showLogButton;
	private DevExpress.XtraEditors.LabelControl backupFileLabel;
	private DevExpress.XtraEditors.SimpleButton browseButton;
	private DevExpress.XtraEditors.TextEdit backupFileTextEdit;
	private DevExpress.XtraEditors.LabelControl backupHintLabel;
	private DevExpress.XtraEditors.LabelControl periodLabel;
	private DevExpress.XtraEditors.LabelControl closingPeriodLabel;
	private DevExpress.XtraEditors.ComboBoxEdit monthComboBox;
	private DevExpress.XtraEditors.SpinEdit yearSpinEdit;
	private DevExpress.XtraEditors.LabelControl periodHintLabel;
	/// <summary>
	/// InitializeComponent must run first so the controls exist. The session passed to
	/// PriceCalculator2 is the one current at construction time, not at the time of the run.
	/// </summary>
	public ReportForm15()
	{
		this.InitializeComponent();
		this.lookupBinder = new LookupBinder();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.completionCallback = new ReportForm15.VoidAction(this.ShowResult);
	}
	/// <summary>
	/// OpeningMonth is passed as the month. A stored value outside 1..12, or a year outside the
	/// DateTime range, throws ArgumentOutOfRangeException.
	/// </summary>
	private DateTime GetPeriodStart()
	{
		return new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
	}
	/// <summary>
	/// The end year is clamped to the current year. For example, with EndYear 2026 and the clock in
	/// 2024, yearsAhead is 2 and the result is EndMonth/1/2024. If EndYear is before the current
	/// year, the result is the current moment, including the time of day.
	/// </summary>
	private DateTime GetPeriodEnd()
	{
		DateTime result = DateTime.Now;
		if (Settings2.EndYear == DateTime.Now.Year)
		{
			result = new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);
		}
		else
		{
			if (Settings2.EndYear > DateTime.Now.Year)
			{
				int yearsAhead = Settings2.EndYear - DateTime.Now.Year;
				result = new DateTime(Settings2.EndYear - yearsAhead, Settings2.EndMonth, 1);
			}
		}
		return result;
	}
	/// <summary>
	/// Returns the same string-table entry that RunClosing writes as a column value for each
	/// voucher, so both the voucher number prefix and the stock card posting use one type code.
	/// </summary>
	private string GetVoucherType()
	{
		return StringTable.GetString2(-1717036050);
	}
	/// <summary>
	/// Joins the spinner year, a separator and the month number formatted with a format string from
	/// the table. The month number comes from the combo box's month name through
	/// BeepPlayer.GetMonthNumber.
	/// </summary>
	private string GetPeriodText()
	{
		int month = BeepPlayer.GetMonthNumber(this.monthComboBox.EditValue.ToString());
		return string.Concat(new string[]
		{
			this.yearSpinEdit.Value.ToString(),
			StringTable.GetString2(-1716780676),
			month.ToString(StringTable.GetString2(-1716720551))
		});
	}
	/// <summary>
	/// First day of the month picked in the combo box and year spinner. The spinner is limited to
	/// 2000..2100, so the year is always a valid DateTime year. A null EditValue would throw on
	/// ToString, but InitializeView fills it.
	/// </summary>
	private DateTime GetSelectedPeriod()
	{
		int month = BeepPlayer.GetMonthNumber(this.monthComboBox.EditValue.ToString());
		return new DateTime(System.Convert.ToInt32(this.yearSpinEdit.Value), month, 1);
	}
	/// <summary>
	/// Builds SQL text with Settings2.DecimalPlaces embedded as a literal, not as a parameter.
	/// GetStockQuerySecondary shares the same head and differs only in the tail. RunClosing picks
	/// one of the two by Settings2.CurrentConfigMode.
	/// </summary>
	private string GetStockQueryPrimary()
	{
		return string.Concat(new string[]
		{
			StringTable.GetString2(-1717036080),
			Settings2.DecimalPlaces.ToString(),
			StringTable.GetString2(-1717036319)
		});
	}
	private string GetStockQuerySecondary()
	{
		return string.Concat(new string[]
		{
			StringTable.GetString2(-1717036080),
			Settings2.DecimalPlaces.ToString(),
			StringTable.GetString2(-1717014702)
		});
	}
	/// <summary>
	/// Called from the Load handler. It sets the controls to today's month and year, shows the
	/// configured opening period in periodLabel, copies host and database name into the read-only
	/// boxes and keeps the log button hidden until a run ends.
	/// </summary>
	private void InitializeView()
	{
		this.allowClose = false;
		string text = string.Empty;
		text = StringTable.GetString2(-1717012911);
		// The month list must be filled before EditValue is set to a month name, so that the name
		// matches an item in the list.
		BeepPlayer.FillMonths(this.monthComboBox);
		this.yearSpinEdit.Value = DateTime.Today.Year;
		this.monthComboBox.EditValue = BeepPlayer.GetMonthName(DateTime.Today.Month);
		this.descriptionLabel.Text = text;
		// Evaluating GetPeriodStart here means invalid period settings already throw when the form
		// loads.
		this.periodLabel.Text = StringTable.GetString2(-1717014325) + this.GetPeriodStart().ToString(StringTable.GetString2(-1716740722));
		this.statusLabel.Text = StringTable.GetString2(-1717031454);
		// RunClosing later reads these two boxes back, trimmed, to build the external program's
		// arguments, so what is shown here is what the backup step uses.
		this.serverTextEdit.EditValue = Settings2.DatabaseHost;
		this.databaseTextEdit.EditValue = Settings2.DatabaseName;
		this.progressBar.Properties.Stopped = true;
		this.showLogButton.Visible = false;
	}
	/// <summary>
	/// Worker-thread body. The phases run in a fixed order on one connection: external program,
	/// four copy phases, stock query, entry copy, a block of statements, recreation of a history
	/// table, opening vouchers, opening details, more statements, balance carry-forward and the
	/// period update. A failed Fill or failed TryExecute check ends the run at once with the log
	/// shown so far. A failed Execute inside try is counted in errorCount and logged, and the run
	/// goes on.
	/// </summary>
	private void RunClosing()
	{
		string lastError = string.Empty;
		string log = string.Empty;
		string commandOutput = null;
		string processOutput = string.Empty;
		string sql = string.Empty;
		int errorCount = 0;
		int failedRows = 0;
		int sequence = 0;
		string sourceTable = string.Empty;
		string targetTable = string.Empty;
		string script = string.Empty;
		string status = string.Empty;
		// Every query and statement in the run goes through this single connection via
		// PostgresAccess: Prepare, then AddParameter, then Execute, TryExecute or Fill.
		DbConnectionHelper connection = new DbConnectionHelper();
		connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
		connection.OpenConnection(true);
		PostgresAccess db = new PostgresAccess(connection);
		// The result is discarded, but the call still throws before any work starts if the stored
		// start period is not a valid date.
		this.GetPeriodStart();
		// Captured once, so every select that takes this parameter in this run sees the same
		// moment. The per-row inserts use a fresh DateTime.Now instead.
		DateTime now = DateTime.Now;
		// processButton_Click disables the month and year controls before it starts the thread, so
		// this value stays fixed for the whole run.
		DateTime closingPeriod = this.GetSelectedPeriod();
		status = StringTable.GetString2(-1717031478);
		this.SetStatus(status);
		// Set at process level so that the child started next inherits it in its environment, not
		// on its command line.
		System.Environment.SetEnvironmentVariable(StringTable.GetString2(-1716730357), Settings2.DatabasePassword);
		// Program path and working folder are both built from the application's startup folder.
		// The argument string joins the trimmed server text, configured port and user, the chosen
		// file path, Settings2.BackupOptions and the trimmed database name.
		string backupTool = Application.StartupPath + StringTable.GetString2(-1716731398);
		string backupFolder = Application.StartupPath + StringTable.GetString2(-1716731414);
		string backupArguments = StringTable.GetString2(-1716731441) + this.serverTextEdit.Text.Trim() + StringTable.GetString2(-1716731471) + Settings2.DatabasePort.ToString() + StringTable.GetString2(-1716731486) + Settings2.DatabaseUser + StringTable.GetString2(-1716731490) + this.backupFileTextEdit.Text.Trim() + StringTable.GetString2(-1716731549) + Settings2.BackupOptions + this.databaseTextEdit.Text.Trim() + StringTable.GetString2(-1716768566);
		// Output from the child comes back through the two ref strings. Only processOutput is
		// checked below.
		BeepPlayer.RunProcess(backupTool, backupFolder, backupArguments, ref commandOutput, ref processOutput);
		// Cleared right after the child returns, so later child processes of this application do
		// not inherit it.
		System.Environment.SetEnvironmentVariable(StringTable.GetString2(-1716730357), string.Empty);
		// errorCount briefly holds the index of a marker text in the process output. Any index of
		// zero or more means the marker appeared, and the run stops before any table is touched.
		errorCount = processOutput.IndexOf(StringTable.GetString2(-1717031537));
		if (errorCount >= 0)
		{
			// On this stop the raw process output, not the built log, becomes the text shown to
			// the user.
			this.resultLog = processOutput;
			if (base.InvokeRequired)
			{
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			connection.CloseConnection(true);
			return;
		}
		// This code runs on the worker thread, so Invoke is needed. The log viewer is modal, and
		// Invoke waits for it, so the closing does not go on until the user closes the backup
		// log.
		if (base.InvokeRequired)
		{
			this.resultLog = processOutput;
			base.Invoke(new ReportForm15.VoidAction(delegate
			{
				LogViewer backupViewer = new LogViewer(StringTable.GetString2(-1717039597), this.resultLog);
				backupViewer.ShowDialog();
			}));
		}
		// Status changes are the only progress the user sees, because the marquee bar gives no
		// percentage.
		status = StringTable.GetString2(-1717031506);
		this.SetStatus(status);
		log = log + StringTable.GetString2(-1717014383);
		status = StringTable.GetString2(-1717014409);
		this.SetStatus(status);
		// Each copy phase follows the same pattern. ListBinder builds a script that makes
		// targetTable from sourceTable. If targetTable already holds rows, a statement built from
		// a fixed prefix and the table name runs first, and then the script runs.
		sourceTable = StringTable.GetString2(-1717014444);
		targetTable = StringTable.GetString2(-1717014459);
		ListBinder firstBinder = new ListBinder(connection, ListBinder.QueryMode.Create);
		script = firstBinder.BuildTableScript(sourceTable, targetTable, true);
		// CountTable is checked before the script runs, so a table left over from an earlier run
		// is dealt with before it is built again.
		if (db.CountTable(targetTable) > 0)
		{
			db.Prepare(StringTable.GetString2(-1717014479) + targetTable);
			db.Execute();
		}
		db.Prepare(script);
		db.Execute();
		// The source name comes from a locale alias entry plus a fixed suffix and is spliced into
		// the select text rather than passed as a parameter.
		string firstSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780412)) + StringTable.GetString2(-1717014481);
		status = StringTable.GetString2(-1717014510);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717013519) + firstSource + StringTable.GetString2(-1717011038);
		db.Prepare(sql);
		// The single parameter is the run's captured timestamp.
		db.AddParameter(StringTable.GetString2(-1717011032), now);
		DataTable firstRows = null;
		// Fill returns a non-zero count when the query fails. The run stops at that point and
		// shows the log gathered so far; later steps do not run.
		if (db.Fill(StringTable.GetString2(-1717011065), ref firstRows, out lastError, true) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717011064) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		failedRows = 0;
		// Each source row becomes one insert into the new table. Document number, text fields and
		// both dates are copied, scope comes from Settings2, two fields are fixed at 0, one is
		// fixed at 1, and the amount is rounded.
		foreach (DataRow row in firstRows.Rows)
		{
			string documentNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
			// Prepare with the Insert phase and a table name starts an insert into that table.
			// Each AddParameter that follows supplies one named column.
			db.Prepare(PostgresAccess.ConnectionPhase.Insert, targetTable);
			db.AddParameter(StringTable.GetString2(-1716773040), documentNo);
			db.AddParameter(StringTable.GetString2(-1716760423), BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]));
			db.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
			// The type constant written here differs in each of the four copy phases, which tells
			// their rows apart in a shared layout.
			db.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716740930));
			db.AddParameter(StringTable.GetString2(-1716777468), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716777468)]));
			db.AddParameter(StringTable.GetString2(-1717011107), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1717011107)]));
			db.AddParameter(StringTable.GetString2(-1716722494), BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]));
			db.AddParameter(StringTable.GetString2(-1716777607), BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
			db.AddParameter(StringTable.GetString2(-1717011124), 0);
			db.AddParameter(StringTable.GetString2(-1717011142), 0);
			db.AddParameter(StringTable.GetString2(-1716778545), 1);
			// Math.Round on a decimal uses banker's rounding. With 2 decimal places, 12.3456
			// becomes 12.35 and 12.345 becomes 12.34.
			db.AddParameter(StringTable.GetString2(-1717011160), System.Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553809)]), Settings2.DecimalPlaces));
			db.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
			db.AddParameter(StringTable.GetString2(-1717011176), closingPeriod);
			db.AddParameter(StringTable.GetString2(-1716760410), Bootstrapper.LookupKeyA);
			try
			{
				// Only a DataException is caught, so that row is logged with its document number
				// and skipped. An exception of any other type is not caught here and leaves
				// RunClosing.
				db.Execute();
			}
			catch (global::DataException ex)
			{
				errorCount++;
				log = log + StringTable.GetString2(-1717011209) + documentNo + StringTable.GetString2(-1716698812) + ex.Message + StringTable.GetString2(-1716765719);
				failedRows++;
			}
		}
		// failedRows is reset before each phase, so the success line is added only when every row
		// of this phase was inserted.
		if (failedRows == 0)
		{
			log = log + StringTable.GetString2(-1717011248);
		}
		// The second copy phase repeats the first one with its own source, target, alias and type
		// constant.
		status = StringTable.GetString2(-1717011280);
		this.SetStatus(status);
		sourceTable = StringTable.GetString2(-1717011316);
		targetTable = StringTable.GetString2(-1717011336);
		string secondSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778896)) + StringTable.GetString2(-1717011361);
		ListBinder secondBinder = new ListBinder(connection, ListBinder.QueryMode.Create);
		script = secondBinder.BuildTableScript(sourceTable, targetTable, true);
		if (db.CountTable(targetTable) > 0)
		{
			db.Prepare(StringTable.GetString2(-1717014479) + targetTable);
			db.Execute();
		}
		db.Prepare(script);
		db.Execute();
		sql = StringTable.GetString2(-1717011392) + secondSource + StringTable.GetString2(-1717010880);
		db.Prepare(sql);
		// The same captured timestamp is used again, so all copy phases select against one moment.
		db.AddParameter(StringTable.GetString2(-1717011032), now);
		DataTable secondRows = null;
		if (db.Fill(StringTable.GetString2(-1717011065), ref secondRows, out lastError, true) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717010891) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		failedRows = 0;
		foreach (DataRow row in secondRows.Rows)
		{
			string documentNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
			db.Prepare(PostgresAccess.ConnectionPhase.Insert, targetTable);
			db.AddParameter(StringTable.GetString2(-1716773040), documentNo);
			db.AddParameter(StringTable.GetString2(-1716760423), BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]));
			db.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
			db.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716722511));
			db.AddParameter(StringTable.GetString2(-1716777468), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716777468)]));
			db.AddParameter(StringTable.GetString2(-1717011107), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1717011107)]));
			db.AddParameter(StringTable.GetString2(-1716722494), BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]));
			db.AddParameter(StringTable.GetString2(-1716777607), BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
			db.AddParameter(StringTable.GetString2(-1717011124), 0);
			db.AddParameter(StringTable.GetString2(-1717011142), 0);
			db.AddParameter(StringTable.GetString2(-1716778545), 1);
			db.AddParameter(StringTable.GetString2(-1717011160), System.Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553809)]), Settings2.DecimalPlaces));
			db.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
			db.AddParameter(StringTable.GetString2(-1717011176), closingPeriod);
			db.AddParameter(StringTable.GetString2(-1716760410), Bootstrapper.LookupKeyA);
			try
			{
				db.Execute();
			}
			catch (global::DataException ex)
			{
				errorCount++;
				log = log + StringTable.GetString2(-1717011209) + documentNo + StringTable.GetString2(-1716698812) + ex.Message + StringTable.GetString2(-1716765719);
				failedRows++;
			}
		}
		if (failedRows == 0)
		{
			log += StringTable.GetString2(-1717010935);
		}
		status = StringTable.GetString2(-1717012008);
		this.SetStatus(status);
		// The third copy phase repeats the first. Its source text joins two alias entries, and a
		// third alias is spliced in as a join part.
		sourceTable = StringTable.GetString2(-1716715332);
		targetTable = StringTable.GetString2(-1717012060);
		ListBinder thirdBinder = new ListBinder(connection, ListBinder.QueryMode.Create);
		script = thirdBinder.BuildTableScript(sourceTable, targetTable, true);
		if (db.CountTable(targetTable) > 0)
		{
			db.Prepare(StringTable.GetString2(-1717014479) + targetTable);
			db.Execute();
		}
		db.Prepare(script);
		db.Execute();
		string thirdSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1717012080);
		string thirdJoin = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
		status = StringTable.GetString2(-1717012093);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717012127) + thirdSource + StringTable.GetString2(-1717011693) + thirdJoin + StringTable.GetString2(-1717010880);
		db.Prepare(sql);
		db.AddParameter(StringTable.GetString2(-1717011032), now);
		DataTable thirdRows = null;
		// As in the first phase, a failed select stops the run here, and the new target tables of
		// the earlier phases are left as they are.
		if (db.Fill(StringTable.GetString2(-1717011065), ref thirdRows, out lastError, true) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717025536) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		failedRows = 0;
		foreach (DataRow row in thirdRows.Rows)
		{
			string documentNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
			db.Prepare(PostgresAccess.ConnectionPhase.Insert, targetTable);
			db.AddParameter(StringTable.GetString2(-1716773040), documentNo);
			db.AddParameter(StringTable.GetString2(-1716760423), BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]));
			db.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
			db.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716740956));
			db.AddParameter(StringTable.GetString2(-1716777468), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716777468)]));
			db.AddParameter(StringTable.GetString2(-1717011107), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1717011107)]));
			db.AddParameter(StringTable.GetString2(-1716722494), BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]));
			db.AddParameter(StringTable.GetString2(-1716777607), BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
			db.AddParameter(StringTable.GetString2(-1717011124), 0);
			db.AddParameter(StringTable.GetString2(-1717011142), 0);
			db.AddParameter(StringTable.GetString2(-1716778545), 1);
			db.AddParameter(StringTable.GetString2(-1717011160), System.Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553809)]), Settings2.DecimalPlaces));
			db.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
			db.AddParameter(StringTable.GetString2(-1717011176), closingPeriod);
			db.AddParameter(StringTable.GetString2(-1716760410), Bootstrapper.LookupKeyA);
			try
			{
				db.Execute();
			}
			catch (global::DataException ex)
			{
				errorCount++;
				// This phase logs failed rows with its own prefix, unlike the first two, which
				// share one.
				log = log + StringTable.GetString2(-1717025580) + documentNo + StringTable.GetString2(-1716698812) + ex.Message + StringTable.GetString2(-1716765719);
				failedRows++;
			}
		}
		if (failedRows == 0)
		{
			log += StringTable.GetString2(-1717025604);
		}
		status = StringTable.GetString2(-1717025637);
		this.SetStatus(status);
		// The fourth copy phase repeats the first with its own source, target and type constant.
		sourceTable = StringTable.GetString2(-1717025707);
		targetTable = StringTable.GetString2(-1717025727);
		ListBinder fourthBinder = new ListBinder(connection, ListBinder.QueryMode.Create);
		script = fourthBinder.BuildTableScript(sourceTable, targetTable, true);
		if (db.CountTable(targetTable) > 0)
		{
			db.Prepare(StringTable.GetString2(-1717014479) + targetTable);
			db.Execute();
		}
		db.Prepare(script);
		db.Execute();
		string fourthSource = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);
		status = StringTable.GetString2(-1717025751);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717024771) + fourthSource + StringTable.GetString2(-1717026310);
		db.Prepare(sql);
		db.AddParameter(StringTable.GetString2(-1717011032), now);
		DataTable fourthRows = null;
		if (db.Fill(StringTable.GetString2(-1717011065), ref fourthRows, out lastError, true) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717026322) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		failedRows = 0;
		foreach (DataRow row in fourthRows.Rows)
		{
			string documentNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
			db.Prepare(PostgresAccess.ConnectionPhase.Insert, targetTable);
			db.AddParameter(StringTable.GetString2(-1716773040), documentNo);
			db.AddParameter(StringTable.GetString2(-1716760423), BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]));
			db.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
			db.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716722523));
			db.AddParameter(StringTable.GetString2(-1716777468), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716777468)]));
			db.AddParameter(StringTable.GetString2(-1717011107), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1717011107)]));
			db.AddParameter(StringTable.GetString2(-1716722494), BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]));
			db.AddParameter(StringTable.GetString2(-1716777607), BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
			db.AddParameter(StringTable.GetString2(-1717011124), 0);
			db.AddParameter(StringTable.GetString2(-1717011142), 0);
			db.AddParameter(StringTable.GetString2(-1716778545), 1);
			db.AddParameter(StringTable.GetString2(-1717011160), System.Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553809)]), Settings2.DecimalPlaces));
			db.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
			db.AddParameter(StringTable.GetString2(-1717011176), closingPeriod);
			db.AddParameter(StringTable.GetString2(-1716760410), Bootstrapper.LookupKeyA);
			try
			{
				db.Execute();
			}
			catch (global::DataException ex)
			{
				errorCount++;
				log = log + StringTable.GetString2(-1717026376) + documentNo + StringTable.GetString2(-1716698812) + ex.Message + StringTable.GetString2(-1716765719);
				failedRows++;
			}
		}
		if (failedRows == 0)
		{
			log += StringTable.GetString2(-1717026419);
		}
		status = StringTable.GetString2(-1717026469);
		this.SetStatus(status);
		// The stock query text depends on the configuration mode. Both variants embed the decimal
		// places as a literal.
		if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
		{
			sql = this.GetStockQueryPrimary();
		}
		else
		{
			if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Alternate)
			{
				sql = this.GetStockQuerySecondary();
			}
		}
		db.Prepare(sql);
		// Unlike the copy selects, this query takes the configured start period rather than the
		// captured timestamp.
		db.AddParameter(StringTable.GetString2(-1717026524), this.GetPeriodStart());
		DataTable stockRows = null;
		// The stock rows are read into memory here, before the statement block further down runs,
		// so those statements do not change what the opening vouchers are built from.
		if (db.Fill(StringTable.GetString2(-1717011065), ref stockRows, out lastError, true) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717026520) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		status = StringTable.GetString2(-1717026567);
		this.SetStatus(status);
		// Entry phase: the target table is recreated in the same way as in the copy phases.
		sourceTable = StringTable.GetString2(-1717026617);
		targetTable = StringTable.GetString2(-1717026636);
		ListBinder entryBinder = new ListBinder(connection, ListBinder.QueryMode.Create);
		script = entryBinder.BuildTableScript(sourceTable, targetTable, true);
		if (db.CountTable(targetTable) > 0)
		{
			db.Prepare(StringTable.GetString2(-1717014479) + targetTable);
			db.Execute();
		}
		db.Prepare(script);
		db.Execute();
		// Every entry row gets this same posting date, the first day of the chosen closing month.
		DateTime postingTime = this.GetSelectedPeriod();
		status = StringTable.GetString2(-1717026644);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717026676);
		db.Prepare(sql);
		db.AddParameter(StringTable.GetString2(-1717011032), now);
		DataTable entryRows = null;
		if (db.Fill(StringTable.GetString2(-1717011065), ref entryRows, out lastError, true) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717026072) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		failedRows = 0;
		foreach (DataRow row in entryRows.Rows)
		{
			// sequence starts at 0 and is raised before use, so the numbers run 1, 2, 3 and so on
			// across the whole phase. The third row gets the fixed prefix followed by "3".
			sequence++;
			string entryNo = StringTable.GetString2(-1717026114) + sequence.ToString();
			db.Prepare(PostgresAccess.ConnectionPhase.Insert, targetTable);
			db.AddParameter(StringTable.GetString2(-1716760423), BeepPlayer.ToText(row[StringTable.GetString2(-1716707029)]));
			db.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
			db.AddParameter(StringTable.GetString2(-1716773040), entryNo);
			db.AddParameter(StringTable.GetString2(-1716777468), postingTime);
			db.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1717026130));
			// The amount is taken as read, without the rounding the copy phases apply.
			db.AddParameter(StringTable.GetString2(-1716533569), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717026145)]));
			try
			{
				db.Execute();
			}
			catch (global::DataException ex)
			{
				errorCount++;
				log = log + StringTable.GetString2(-1717026173) + entryNo + StringTable.GetString2(-1716698812) + ex.Message + StringTable.GetString2(-1716765719);
				failedRows++;
			}
		}
		if (failedRows == 0)
		{
			log += StringTable.GetString2(-1717026195);
		}
		// From here, each statement runs in its own try. A failure adds to errorCount and logs the
		// message, and the run carries on with the next statement.
		sql = StringTable.GetString2(-1717028023);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717026226);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717026269) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717026301);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717023250);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717023295) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717028430);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717028461);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717023313);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717023349) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717028588);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717023406);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717023426) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717028714);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717023483);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717023516) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717028832);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717023538);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717023571) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717027909);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717023625);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717023639) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717028144);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717023690);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717023715) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717022737);
		this.SetStatus(status);
		// The history table is recreated here. The opening-detail inserts further down write into
		// this same target table.
		sourceTable = StringTable.GetString2(-1717022796);
		targetTable = StringTable.GetString2(-1717022801);
		ListBinder historyBinder = new ListBinder(connection, ListBinder.QueryMode.Create);
		script = historyBinder.BuildTableScript(sourceTable, targetTable, true);
		if (db.CountTable(targetTable) > 0)
		{
			db.Prepare(StringTable.GetString2(-1717014479) + targetTable);
			db.Execute();
		}
		db.Prepare(script);
		db.Execute();
		status = StringTable.GetString2(-1717022843);
		this.SetStatus(status);
		failedRows = 0;
		int voucherCount = 0;
		// One movement type is used for every opening voucher and its stock card posting.
		string movementType = StringTable.GetString2(-1716737817);
		// Only rows with a quantity above zero produce a voucher. Rows with zero or a negative
		// quantity are skipped without a log entry.
		foreach (DataRow row in stockRows.Rows)
		{
			string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
			string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
			string warehouse = BeepPlayer.ToText(row[StringTable.GetString2(-1716778585)]);
			string itemType = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
			decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
			decimal cost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022865)]);
			// The cost is rounded before it is used, so both the line value and the stock card see
			// the rounded figure.
			cost = System.Math.Round(cost, Settings2.DecimalPlaces);
			DateTime postingDate = this.GetSelectedPeriod();
			if (quantity > 0m)
			{
				// voucherCount counts only the vouchers actually built. It serves as the line
				// number and as the last part of the voucher number.
				voucherCount++;
				string voucherNo = string.Empty;
				// The voucher number joins the type, scope, current ticks, 20 random characters
				// and the count with one separator. The ticks and random part make numbers from
				// different runs differ even when the count repeats.
				voucherNo = string.Concat(new string[]
				{
					this.GetVoucherType(),
					StringTable.GetString2(-1716780676),
					Settings2.ActiveScope,
					StringTable.GetString2(-1716780676),
					DateTime.Now.Ticks.ToString(),
					StringTable.GetString2(-1716780676),
					BeepPlayer.RandomString(20),
					StringTable.GetString2(-1716780676),
					voucherCount.ToString()
				});
				// Each voucher is inserted into one fixed table, with the chosen period as the
				// date and the current time as a separate timestamp.
				db.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717022884));
				db.AddParameter(StringTable.GetString2(-1716553858), voucherNo);
				db.AddParameter(StringTable.GetString2(-1716760493), voucherCount);
				db.AddParameter(StringTable.GetString2(-1716777434), StringTable.GetString2(-1717036050));
				db.AddParameter(StringTable.GetString2(-1716756087), this.GetSelectedPeriod());
				db.AddParameter(StringTable.GetString2(-1717022902), DateTime.Now);
				db.AddParameter(StringTable.GetString2(-1716729436), itemCode);
				db.AddParameter(StringTable.GetString2(-1716776633), movementType);
				db.AddParameter(StringTable.GetString2(-1716708561), warehouse);
				db.AddParameter(StringTable.GetString2(-1716760397), quantity);
				db.AddParameter(StringTable.GetString2(-1716729448), unit);
				db.AddParameter(StringTable.GetString2(-1716729579), cost);
				// The line value is quantity times the rounded cost, for example 4 × 2.50 = 10.00.
				// The product is not rounded again.
				db.AddParameter(StringTable.GetString2(-1716738430), quantity * cost);
				db.AddParameter(StringTable.GetString2(-1717022916), 1);
				try
				{
					// The stock calls sit inside the try after Execute, so they run only when the
					// voucher insert succeeded, and a DataException from them is logged the same
					// way as an insert failure.
					db.Execute();
					decimal unitCost = cost;
					// Value-before and margin are passed as zero for an opening entry.
					decimal valueBefore = default(decimal);
					decimal valueMargin = default(decimal);
					string vouchNo = voucherNo;
					// Standard mode updates stock with a factor of 1 and then posts the stock card
					// with an extra trailing factor. Alternate mode only posts the card. Any other
					// mode inserts the voucher without touching stock.
					if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
					{
						this.priceCalculator.UpdateStock(itemCode, warehouse, unit, quantity, 1m, itemType);
						this.priceCalculator.PostStockCard(vouchNo, this.GetVoucherType(), postingDate, movementType, warehouse, itemCode, quantity, unit, unitCost, valueBefore, valueMargin, 1m);
					}
					else
					{
						if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Alternate)
						{
							this.priceCalculator.PostStockCard(vouchNo, this.GetVoucherType(), postingDate, movementType, warehouse, itemCode, quantity, unit, unitCost, valueBefore, valueMargin);
						}
					}
				}
				catch (global::DataException ex)
				{
					errorCount++;
					log = log + StringTable.GetString2(-1717022934) + ex.Message + StringTable.GetString2(-1716765719);
					failedRows++;
				}
			}
		}
		if (failedRows == 0)
		{
			log += StringTable.GetString2(-1717022988);
		}
		sql = StringTable.GetString2(-1717023024);
		db.Prepare(sql);
		// This select takes no parameters. Its failure is logged with the same prefix as the stock
		// query failure.
		DataTable openingRows = null;
		if (db.Fill(StringTable.GetString2(-1717011065), ref openingRows, out lastError, true) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717026520) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		foreach (DataRow row in openingRows.Rows)
		{
			string openingItem = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
			string openingVoucher = BeepPlayer.ToText(row[StringTable.GetString2(-1716553858)]);
			string openingDocument = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
			string openingType = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
			// The result is discarded, so the date column of this row is read but not stored.
			BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);
			string openingWarehouse = BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]);
			decimal openingValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
			openingValue = System.Math.Round(openingValue, Settings2.DecimalPlaces);
			sql = StringTable.GetString2(-1717024265);
			db.Prepare(sql);
			db.AddParameter(StringTable.GetString2(-1716724850), openingItem);
			db.AddParameter(StringTable.GetString2(-1717024364), openingWarehouse);
			DataTable detailRows = null;
			// A Fill result of zero means success. When the detail lookup for an item and
			// warehouse fails, that item is skipped without a log entry.
			if (db.Fill(StringTable.GetString2(-1717011065), ref detailRows, out lastError, true) == 0)
			{
				foreach (DataRow detailRow in detailRows.Rows)
				{
					// Each detail row adds one history row. The type and voucher are each written
					// under two column names.
					string detailKey = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1717024382)]);
					db.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717022801));
					db.AddParameter(StringTable.GetString2(-1717024382), detailKey);
					db.AddParameter(StringTable.GetString2(-1716729135), openingItem);
					db.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
					db.AddParameter(StringTable.GetString2(-1716708561), openingWarehouse);
					db.AddParameter(StringTable.GetString2(-1716755260), openingType);
					db.AddParameter(StringTable.GetString2(-1716773040), openingDocument);
					db.AddParameter(StringTable.GetString2(-1716732746), openingVoucher);
					db.AddParameter(StringTable.GetString2(-1716729315), openingValue);
					db.AddParameter(StringTable.GetString2(-1717024397), openingType);
					db.AddParameter(StringTable.GetString2(-1717024415), openingVoucher);
					try
					{
						db.Execute();
					}
					catch (global::System.Exception ex)
					{
						errorCount++;
						log = log + StringTable.GetString2(-1717024417) + ex.Message + StringTable.GetString2(-1716765719);
					}
				}
			}
		}
		status = StringTable.GetString2(-1717024465);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717024486);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717024600);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717024626) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717024657);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717024701);
		db.Prepare(sql);
		// TryExecute returns a non-zero count on failure. Unlike the try-wrapped statements, this
		// one stops the whole run.
		if (db.TryExecute(out lastError) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717023880) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		// A second block of statements in the same log-and-continue style. Status is updated
		// before each group.
		sql = StringTable.GetString2(-1717023924);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717023970);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717024015) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717041844);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717041887);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717041910);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717041952) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717041983);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717042016);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717042036);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717042092) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717042137);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717042173);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717041173) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717041572);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717041614);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717041637);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717042695) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717042750);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717042784);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717042801) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717042839);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717042872);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717042921) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717041218);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717041261);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717041284);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717041319) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717041375);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717041393);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717041427) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717041482);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717041515);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717041549) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717026928);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717026957);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717026992);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717027012) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717027069);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717027103);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717027123) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717027180);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717027187);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717027224);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717027254) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717027305);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717028365);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717028395) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717029565);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717029599);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717029621);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717029676) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717029704);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717029758);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717029781) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717029825);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717029863);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717028894) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717028938);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717028976);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717028999) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717029043);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717029086);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717029110);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717029139) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717029173);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717029229);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717029258) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717030578);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717030639);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717030658) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717030714);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717030743);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717030794) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717029292);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717029304);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717029345);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717030415) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717030434);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717030491);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717030521) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717030873);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717030903);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717029931) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717029956);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717030002);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717030038) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717028263);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717028318);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717028341);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717041688) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717041744);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717041767);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717041819) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717032344);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717032375);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717032430);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717029388) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717024033);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717024054);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717024108);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717024117) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717030280);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717030329);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717030356);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717030391) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717027375);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717027418);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717027453) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717042248);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717042287);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717042323);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717042378) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717042406);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717042455);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717042507) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717042532);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717042584);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717042639) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717042683);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717039678);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717039704) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717039751);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717024147);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717039869);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717039901) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717039922);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717039943);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717040009);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717040018) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sourceTable = StringTable.GetString2(-1717014444);
		status = StringTable.GetString2(-1717024203);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717024226);
		db.Prepare(sql);
		// These checked statements stop the run on failure, and they reuse log prefixes from the
		// matching earlier phases.
		if (db.TryExecute(out lastError) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717011064) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		sourceTable = StringTable.GetString2(-1717014444);
		status = StringTable.GetString2(-1717021225);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717021249);
		db.Prepare(sql);
		if (db.TryExecute(out lastError) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717025536) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		status = StringTable.GetString2(-1717021304);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717021371);
		db.Prepare(sql);
		if (db.TryExecute(out lastError) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717021436) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		status = StringTable.GetString2(-1717021484);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717021521);
		db.Prepare(sql);
		if (db.TryExecute(out lastError) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717021586) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		// The entry table name is put back into sourceTable before its checked statement, which
		// follows the same stop-on-failure rule.
		sourceTable = StringTable.GetString2(-1717026617);
		status = StringTable.GetString2(-1717021659);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717021681);
		db.Prepare(sql);
		if (db.TryExecute(out lastError) > 0)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717026072) + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		// More log-and-continue statements. The run passes through all of them even if some fail.
		status = StringTable.GetString2(-1717020736);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717032460);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717020760);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717020803) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717020851);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717021179);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717022238) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717022262);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717022591);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717022611) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717022668);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717022698);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717021698);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717021743) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717021764);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717021809);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717021871) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717021906);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717021962);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717021976) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717022027);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717022056);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717022104) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717022173);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717019145);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717019157) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717043088);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717043090);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717043145);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717043153) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717043198);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717042195);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717042235) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717019190);
		this.SetStatus(status);
		// See GetPeriodEnd for how the end date is clamped. The statement below takes the end
		// date, the captured timestamp three times, the lookup key, the base currency, a fixed 1
		// and the decimal places.
		DateTime periodEnd = this.GetPeriodEnd();
		sql = StringTable.GetString2(-1717019243);
		db.Prepare(sql);
		db.AddParameter(StringTable.GetString2(-1716775230), periodEnd);
		db.AddParameter(StringTable.GetString2(-1716774188), now);
		db.AddParameter(StringTable.GetString2(-1716775259), now);
		db.AddParameter(StringTable.GetString2(-1716775256), now);
		db.AddParameter(StringTable.GetString2(-1716709600), Bootstrapper.LookupKeyA);
		db.AddParameter(StringTable.GetString2(-1716628805), Settings2.BaseCurrency);
		db.AddParameter(StringTable.GetString2(-1716628771), 1);
		db.AddParameter(StringTable.GetString2(-1717019316), Settings2.DecimalPlaces);
		try
		{
			// Failure is caught both as a non-zero return and as a thrown exception. Either one
			// counts and is logged, and the run continues.
			if (db.TryExecute(out lastError) > 0)
			{
				errorCount++;
				log = log + StringTable.GetString2(-1717019361) + lastError + StringTable.GetString2(-1716765719);
			}
			else
			{
				log += StringTable.GetString2(-1717019329);
			}
		}
		catch (global::System.Exception)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717019361) + lastError + StringTable.GetString2(-1716765719);
		}
		// periodText is shown in the status, written to the log and spliced into SQL text below
		// and in the carry-forward statements.
		string periodText = closingPeriod.ToString(StringTable.GetString2(-1716778134));
		status = StringTable.GetString2(-1717019398) + periodText;
		this.SetStatus(status);
		log = log + status + StringTable.GetString2(-1716765719);
		// The three special accounts are looked up once, before the loop, and then compared by
		// exact string match against each balance row.
		string firstAccount = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750690));
		string totalAccount = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750706));
		string secondAccount = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750726));
		// Period, base currency and lookup key are joined into the select text. The key is also
		// bound as a parameter.
		sql = string.Concat(new string[]
		{
			StringTable.GetString2(-1717019454),
			periodText,
			StringTable.GetString2(-1716723675),
			Settings2.BaseCurrency,
			StringTable.GetString2(-1717019498),
			Bootstrapper.LookupKeyA,
			StringTable.GetString2(-1717019529)
		});
		db.Prepare(sql);
		db.AddParameter(StringTable.GetString2(-1716709600), Bootstrapper.LookupKeyA);
		DataTable balanceRows = null;
		// The balances are read into memory before the statement guarded by deleteFailed runs, so
		// that statement does not change the rows being carried forward.
		if (db.Fill(StringTable.GetString2(-1717018655), ref balanceRows, out lastError, true) > 0)
		{
			errorCount++;
			log = log + lastError + StringTable.GetString2(-1716765719);
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			return;
		}
		status = StringTable.GetString2(-1717018657);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717018692);
		db.Prepare(sql);
		db.AddParameter(StringTable.GetString2(-1717018768), closingPeriod);
		bool deleteFailed = false;
		try
		{
			if (db.TryExecute(out lastError) > 0)
			{
				deleteFailed = true;
				errorCount++;
				log = log + StringTable.GetString2(-1717018805) + lastError + StringTable.GetString2(-1716765719);
			}
			else
			{
				log += StringTable.GetString2(-1717018771);
			}
		}
		catch (global::System.Exception)
		{
			deleteFailed = true;
			errorCount++;
			log = log + StringTable.GetString2(-1717018805) + lastError + StringTable.GetString2(-1716765719);
		}
		// When that statement fails, the run stops with the log shown so far and skips the
		// carry-forward that follows.
		if (deleteFailed)
		{
			if (base.InvokeRequired)
			{
				this.resultLog = log;
				base.Invoke(new ReportForm15.VoidAction(delegate
				{
					this.ShowResult();
				}));
			}
			connection.CloseConnection(true);
			return;
		}
		decimal firstSum = default(decimal);
		decimal secondSum = default(decimal);
		decimal totalSum = default(decimal);
		status = StringTable.GetString2(-1717018860) + periodText;
		this.SetStatus(status);
		// Each balance row gets its signed amount from LookupBinder.ComputeSignedAmount. Rows for
		// the three special accounts only add to their sums, and every other account is written at
		// once with one statement.
		foreach (DataRow row in balanceRows.Rows)
		{
			decimal debit = default(decimal);
			decimal credit = default(decimal);
			decimal balance = default(decimal);
			string accountCode = string.Empty;
			string value = string.Empty;
			accountCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]);
			value = BeepPlayer.ToText(row[StringTable.GetString2(-1716777888)]);
			debit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717018887)]);
			credit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717018900)]);
			// ComputeSignedAmount gets the row's text value together with the debit and credit, so
			// the sign rule comes from that helper, not from this loop.
			balance = LookupBinder.ComputeSignedAmount(value, debit, credit);
			if (accountCode.Equals(firstAccount))
			{
				firstSum += balance;
			}
			if (accountCode.Equals(secondAccount))
			{
				secondSum += balance;
			}
			if (accountCode.Equals(totalAccount))
			{
				totalSum += balance;
			}
			if (!accountCode.Equals(firstAccount) && !accountCode.Equals(secondAccount) && !accountCode.Equals(totalAccount))
			{
				sql = string.Concat(new string[]
				{
					StringTable.GetString2(-1717018914),
					periodText,
					StringTable.GetString2(-1717019029)
				});
				db.Prepare(sql);
				db.AddParameter(StringTable.GetString2(-1716777687), accountCode);
				db.AddParameter(StringTable.GetString2(-1716628805), Settings2.BaseCurrency);
				db.AddParameter(StringTable.GetString2(-1716628771), 1);
				db.AddParameter(StringTable.GetString2(-1717019073), balance);
				db.AddParameter(StringTable.GetString2(-1716709600), Bootstrapper.LookupKeyA);
				db.AddParameter(StringTable.GetString2(-1717019100), DateTime.Now);
				try
				{
					if (db.TryExecute(out lastError) > 0)
					{
						errorCount++;
						log = log + StringTable.GetString2(-1717019113) + lastError + StringTable.GetString2(-1716765719);
					}
				}
				catch (global::System.Exception)
				{
					errorCount++;
					log = log + StringTable.GetString2(-1717019113) + lastError + StringTable.GetString2(-1716765719);
				}
			}
		}
		// The sums roll up in a chain. With first 100, second 50 and total 25, second becomes 150
		// and total becomes 175. Only the total account is written, and the first and second
		// accounts get no separate row.
		secondSum += firstSum;
		totalSum += secondSum;
		sql = string.Concat(new string[]
		{
			StringTable.GetString2(-1717018914),
			periodText,
			StringTable.GetString2(-1717019029)
		});
		// Uses the same statement template as the per-account writes, with the rolled-up total as
		// the amount.
		db.Prepare(sql);
		db.AddParameter(StringTable.GetString2(-1716777687), totalAccount);
		db.AddParameter(StringTable.GetString2(-1716628805), Settings2.BaseCurrency);
		db.AddParameter(StringTable.GetString2(-1716628771), 1);
		db.AddParameter(StringTable.GetString2(-1717019073), totalSum);
		db.AddParameter(StringTable.GetString2(-1716709600), Bootstrapper.LookupKeyA);
		db.AddParameter(StringTable.GetString2(-1717019100), DateTime.Now);
		try
		{
			if (db.TryExecute(out lastError) > 0)
			{
				errorCount++;
				log = log + StringTable.GetString2(-1717020162) + lastError + StringTable.GetString2(-1716765719);
			}
		}
		catch (global::System.Exception)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717020162) + lastError + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717032549);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717032566);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717032621);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717032629) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717020223);
		db.Prepare(sql);
		db.AddParameter(StringTable.GetString2(-1716628805), Settings2.BaseCurrency);
		// This statement takes the base currency, the closing period and a fixed 1 as parameters.
		db.AddParameter(StringTable.GetString2(-1717020304), closingPeriod);
		db.AddParameter(StringTable.GetString2(-1717020314), 1);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717020308);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717020348) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717032658);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717032701);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717032723);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717032765) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717032796);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717032804);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717032857);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717032867) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717032898);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717032935);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717031937) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717031984);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717032012);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717032037);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717032067) + ex.Message + StringTable.GetString2(-1716765719);
		}
		sql = StringTable.GetString2(-1717032102);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717032159);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717032189) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717020377);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717020391);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717020447);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717020476) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717032224);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717032256);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717032277);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717032308) + ex.Message + StringTable.GetString2(-1716765719);
		}
		// Month and year come from the closing period. The statement is two halves of the same
		// shape joined together, each with the month and year spliced in as text.
		int month = closingPeriod.Month;
		int year = closingPeriod.Year;
		status = StringTable.GetString2(-1717020510);
		this.SetStatus(status);
		sql = string.Concat(new string[]
		{
			StringTable.GetString2(-1716688385),
			month.ToString(),
			StringTable.GetString2(-1717020541),
			year.ToString(),
			StringTable.GetString2(-1717020621)
		});
		sql = sql + StringTable.GetString2(-1716688385) + month.ToString() + StringTable.GetString2(-1717020666) + year.ToString() + StringTable.GetString2(-1717019704);
		db.Prepare(sql);
		try
		{
			db.Execute();
			// These settings change only after the statement succeeds. Closing March 2024 sets all
			// four to 3 and 2024, so GetPeriodStart then returns 1 March 2024, and GetPeriodEnd
			// does too while the clock is in 2024.
			Settings2.EndMonth = month;
			Settings2.EndYear = year;
			Settings2.OpeningMonth = month;
			Settings2.StartYear = year;
			log += StringTable.GetString2(-1717019747);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717019783) + ex.Message + StringTable.GetString2(-1716765719);
		}
		status = StringTable.GetString2(-1717040064);
		this.SetStatus(status);
		sql = StringTable.GetString2(-1717040092);
		db.Prepare(sql);
		try
		{
			db.Execute();
			log += StringTable.GetString2(-1717040119);
		}
		catch (global::System.Exception ex)
		{
			errorCount++;
			log = log + StringTable.GetString2(-1717039127) + ex.Message + StringTable.GetString2(-1716765719);
		}
		// The log is published and periodClosed is set before the final Invoke, so closeButton
		// sees the finished state once the dialog is closed.
		this.resultLog = log;
		this.periodClosed = true;
		status = StringTable.GetString2(-1717039497);
		this.SetStatus(status);
		// One audit entry records the completed closing with machine name, scope, application
		// name, product version and AuditNote. It is written even if errorCount is above zero.
		EmptyMarker.WriteAudit(EmptyMarker.ReportKind.MonthClosing, string.Empty, StringTable.GetString2(-1717019840), EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.AuditNote);
		if (base.InvokeRequired)
		{
			base.Invoke(new ReportForm15.VoidAction(delegate
			{
				this.ShowResult();
			}));
		}
		// The connection is closed here, and where a failed backup or balance delete stops the run;
		// the other early stops leave it open.
		connection.CloseConnection(true);
	}
	/// <summary>
	/// When called from the worker, it re-invokes itself on the UI thread through Invoke, which
	/// blocks the worker until the label is updated. Refresh repaints at once instead of waiting
	/// for the message loop.
	/// </summary>
	private void SetStatus(string message)
	{
		if (this.statusLabel.InvokeRequired)
		{
			ReportForm15.StatusAction method = new ReportForm15.StatusAction(this.SetStatus);
			base.Invoke(method, new object[]
			{
				message
			});
			return;
		}
		this.statusLabel.Text = message;
		base.Refresh();
	}
	/// <summary>
	/// Same as the parameterless overload, except that the given title is appended to the viewer
	/// caption.
	/// </summary>
	private void ShowResult(string title)
	{
		this.closeButton.Enabled = true;
		this.processButton.Enabled = true;
		this.browseButton.Enabled = true;
		this.progressBar.Properties.Stopped = true;
		this.showLogButton.Visible = true;
		this.monthComboBox.Enabled = true;
		this.yearSpinEdit.Enabled = true;
		LogViewer viewer = new LogViewer(StringTable.GetString2(-1717039560) + title, this.resultLog);
		viewer.ShowDialog();
		base.Refresh();
	}
	/// <summary>
	/// Must run on the UI thread. It re-enables every control that processButton_Click disabled,
	/// stops the marquee and shows the log button. ShowDialog blocks, so a worker's Invoke of this
	/// method waits until the user closes the viewer.
	/// </summary>
	private void ShowResult()
	{
		this.closeButton.Enabled = true;
		this.processButton.Enabled = true;
		this.browseButton.Enabled = true;
		this.progressBar.Properties.Stopped = true;
		this.showLogButton.Visible = true;
		this.monthComboBox.Enabled = true;
		this.yearSpinEdit.Enabled = true;
		LogViewer viewer = new LogViewer(StringTable.GetString2(-1717039597), this.resultLog);
		viewer.ShowDialog();
		base.Refresh();
	}
	private void ReportForm15_Load(object sender, System.EventArgs e)
	{
		this.InitializeView();
	}
	/// <summary>
	/// FileName is cleared before the dialog opens, so a cancelled dialog leaves it empty and the
	/// current path in the box is kept. The dialog result itself is not checked.
	/// </summary>
	private void browseButton_Click(object sender, System.EventArgs e)
	{
		string text = string.Empty;
		this.saveFileDialog.FileName = string.Empty;
		this.saveFileDialog.Title = StringTable.GetString2(-1717031754);
		this.saveFileDialog.Filter = Settings2.BackupFileFilter;
		this.saveFileDialog.ShowDialog();
		if (!this.saveFileDialog.FileName.Trim().Equals(string.Empty))
		{
			text = this.saveFileDialog.FileName.Trim();
			this.backupFileTextEdit.Text = text;
		}
	}
	/// <summary>
	/// Checks run in order: a backup path is required, the user must confirm, and the configured
	/// end year is compared with the current year. Only when the years are equal, or the user
	/// answers No to the future-year prompt, does the run start.
	/// </summary>
	private void processButton_Click(object sender, System.EventArgs e)
	{
		string text = string.Empty;
		if (this.backupFileTextEdit.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716731271), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			text = StringTable.GetString2(-1717031788);
			this.SetStatus(text);
			return;
		}
		if (MessageBox.Show(StringTable.GetString2(-1717019858), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
		{
			text = StringTable.GetString2(-1717040896);
			this.SetStatus(text);
			return;
		}
		// For example, EndYear 2025 in 2024 gives previousYear 2024 for the prompt. Answering Yes
		// sets the selection to January of EndYear and returns without running.
		if (Settings2.EndYear > DateTime.Now.Year)
		{
			int previousYear = Settings2.EndYear - 1;
			if (MessageBox.Show(string.Concat(new string[]
			{
				StringTable.GetString2(-1717019920),
				previousYear.ToString(),
				StringTable.GetString2(-1717019979),
				Settings2.EndYear.ToString(),
				StringTable.GetString2(-1717020024)
			}), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
			{
				this.monthComboBox.EditValue = BeepPlayer.GetMonthName(1);
				this.yearSpinEdit.EditValue = Settings2.EndYear;
				text = StringTable.GetString2(-1717020102);
				this.SetStatus(text);
				return;
			}
		}
		else
		{
			// A configured end year before the current year is refused with a message, and the run
			// does not start.
			if (Settings2.EndYear < DateTime.Now.Year)
			{
				MessageBox.Show(StringTable.GetString2(-1717020143) + Settings2.EndYear.ToString() + StringTable.GetString2(-1717000723), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				text = StringTable.GetString2(-1717020102);
				this.SetStatus(text);
				return;
			}
		}
		// Controls are locked before the thread starts, and ShowResult unlocks them, so a second
		// run cannot start while one is in progress.
		this.periodClosed = false;
		this.monthComboBox.Enabled = false;
		this.yearSpinEdit.Enabled = false;
		this.showLogButton.Visible = false;
		this.closeButton.Enabled = false;
		this.processButton.Enabled = false;
		this.browseButton.Enabled = false;
		this.progressBar.Properties.Stopped = false;
		// A thread created this way is a foreground thread by default, so the process stays alive
		// until RunClosing returns.
		this.workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.RunClosing));
		this.workerThread.Start();
	}
	/// <summary>
	/// Shows whatever resultLog holds. The button is only visible after ShowResult has run.
	/// </summary>
	private void showLogButton_Click(object sender, System.EventArgs e)
	{
		LogViewer viewer = new LogViewer(StringTable.GetString2(-1717000800), this.resultLog);
		viewer.ShowDialog();
	}
	/// <summary>
	/// Any close is cancelled unless closeButton set allowClose. During a run closeButton is
	/// disabled, so the form cannot be closed mid-run.
	/// </summary>
	private void ReportForm15_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		if (!this.allowClose)
		{
			e.Cancel = true;
			return;
		}
		this.workerThread = null;
	}
	/// <summary>
	/// After a completed closing, the user confirms and the whole application exits, and answering
	/// No keeps the form open. Otherwise only this form closes.
	/// </summary>
	private void closeButton_Click(object sender, System.EventArgs e)
	{
		if (this.periodClosed)
		{
			if (MessageBox.Show(StringTable.GetString2(-1717040983), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
			this.allowClose = true;
			base.Close();
			Application.ExitThread();
			Application.Exit();
			return;
		}
		else
		{
			this.allowClose = true;
			base.Close();
		}
	}
	/// <summary>
	/// Disposes the designer container before the base form.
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
	/// Designer layout. The backup path box is read-only, so a path can only come from the browse
	/// button. The month combo allows only list values, and the year spinner is limited to
	/// 2000..2100, which keeps GetSelectedPeriod valid.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm15));
		this.databaseTextEdit = new DevExpress.XtraEditors.TextEdit();
		this.databaseLabel = new DevExpress.XtraEditors.LabelControl();
		this.serverLabel = new DevExpress.XtraEditors.LabelControl();
		this.serverTextEdit = new DevExpress.XtraEditors.TextEdit();
		this.titleLabel = new DevExpress.XtraEditors.LabelControl();
		this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
		this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
		this.progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
		this.statusLabel = new DevExpress.XtraEditors.LabelControl();
		this.backupFileLabel = new DevExpress.XtraEditors.LabelControl();
		this.backupFileTextEdit = new DevExpress.XtraEditors.TextEdit();
		this.backupHintLabel = new DevExpress.XtraEditors.LabelControl();
		this.browseButton = new DevExpress.XtraEditors.SimpleButton();
		this.showLogButton = new DevExpress.XtraEditors.SimpleButton();
		this.processButton = new DevExpress.XtraEditors.SimpleButton();
		this.closeButton = new DevExpress.XtraEditors.SimpleButton();
		this.periodLabel = new DevExpress.XtraEditors.LabelControl();
		this.closingPeriodLabel = new DevExpress.XtraEditors.LabelControl();
		this.monthComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
		this.yearSpinEdit = new DevExpress.XtraEditors.SpinEdit();
		this.periodHintLabel = new DevExpress.XtraEditors.LabelControl();
		((System.ComponentModel.ISupportInitialize)this.databaseTextEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.serverTextEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.progressBar.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.backupFileTextEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.monthComboBox.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.yearSpinEdit.Properties).BeginInit();
		base.SuspendLayout();
		this.databaseTextEdit.Location = new System.Drawing.Point(132, 176);
		this.databaseTextEdit.Name = StringTable.GetString2(-1716728734);
		this.databaseTextEdit.Properties.ReadOnly = true;
		this.databaseTextEdit.Size = new System.Drawing.Size(226, 20);
		this.databaseTextEdit.TabIndex = 5;
		this.databaseTextEdit.TabStop = false;
		this.databaseLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.databaseLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.databaseLabel.Location = new System.Drawing.Point(17, 179);
		this.databaseLabel.Name = StringTable.GetString2(-1716764885);
		this.databaseLabel.Size = new System.Drawing.Size(109, 13);
		this.databaseLabel.TabIndex = 4;
		this.databaseLabel.Text = StringTable.GetString2(-1716728750);
		this.serverLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.serverLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.serverLabel.Location = new System.Drawing.Point(17, 153);
		this.serverLabel.Name = StringTable.GetString2(-1716764941);
		this.serverLabel.Size = new System.Drawing.Size(109, 13);
		this.serverLabel.TabIndex = 2;
		this.serverLabel.Text = StringTable.GetString2(-1716728760);
		this.serverTextEdit.Location = new System.Drawing.Point(132, 150);
		this.serverTextEdit.Name = StringTable.GetString2(-1716728800);
		this.serverTextEdit.Properties.ReadOnly = true;
		this.serverTextEdit.Size = new System.Drawing.Size(226, 20);
		this.serverTextEdit.TabIndex = 3;
		this.serverTextEdit.TabStop = false;
		this.titleLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.titleLabel.Location = new System.Drawing.Point(12, 12);
		this.titleLabel.Name = StringTable.GetString2(-1716773791);
		this.titleLabel.Size = new System.Drawing.Size(448, 19);
		this.titleLabel.TabIndex = 0;
		this.titleLabel.Text = StringTable.GetString2(-1717000912);
		this.descriptionLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.descriptionLabel.Location = new System.Drawing.Point(12, 37);
		this.descriptionLabel.Name = StringTable.GetString2(-1716739975);
		this.descriptionLabel.Size = new System.Drawing.Size(462, 107);
		this.descriptionLabel.TabIndex = 1;
		this.descriptionLabel.Text = StringTable.GetString2(-1716728824);
		this.progressBar.EditValue = 0;
		this.progressBar.Location = new System.Drawing.Point(65, 436);
		this.progressBar.Name = StringTable.GetString2(-1717031894);
		this.progressBar.Size = new System.Drawing.Size(353, 18);
		this.progressBar.TabIndex = 12;
		this.statusLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.statusLabel.Location = new System.Drawing.Point(41, 413);
		this.statusLabel.Name = StringTable.GetString2(-1717031908);
		this.statusLabel.Size = new System.Drawing.Size(403, 18);
		this.statusLabel.TabIndex = 11;
		this.statusLabel.Text = StringTable.GetString2(-1716780676);
		this.backupFileLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.backupFileLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.backupFileLabel.Location = new System.Drawing.Point(41, 250);
		this.backupFileLabel.Name = StringTable.GetString2(-1716773520);
		this.backupFileLabel.Size = new System.Drawing.Size(85, 13);
		this.backupFileLabel.TabIndex = 7;
		this.backupFileLabel.Text = StringTable.GetString2(-1716701705);
		this.backupFileTextEdit.Location = new System.Drawing.Point(132, 247);
		this.backupFileTextEdit.Name = StringTable.GetString2(-1716704761);
		this.backupFileTextEdit.Properties.ReadOnly = true;
		this.backupFileTextEdit.Size = new System.Drawing.Size(226, 20);
		this.backupFileTextEdit.TabIndex = 8;
		this.backupFileTextEdit.TabStop = false;
		this.backupHintLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.backupHintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.backupHintLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.backupHintLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.backupHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.backupHintLabel.Location = new System.Drawing.Point(30, 220);
		this.backupHintLabel.Name = StringTable.GetString2(-1716773755);
		this.backupHintLabel.Size = new System.Drawing.Size(436, 19);
		this.backupHintLabel.TabIndex = 6;
		this.backupHintLabel.Text = StringTable.GetString2(-1717040159);
		this.browseButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716727859));
		this.browseButton.Location = new System.Drawing.Point(364, 245);
		this.browseButton.Name = StringTable.GetString2(-1716727901);
		this.browseButton.Size = new System.Drawing.Size(110, 24);
		this.browseButton.TabIndex = 9;
		this.browseButton.Text = StringTable.GetString2(-1716727905);
		this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
		this.showLogButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716596832));
		this.showLogButton.Location = new System.Drawing.Point(249, 474);
		this.showLogButton.Name = StringTable.GetString2(-1716596836);
		this.showLogButton.Size = new System.Drawing.Size(127, 30);
		this.showLogButton.TabIndex = 13;
		this.showLogButton.Text = StringTable.GetString2(-1716596850);
		this.showLogButton.Visible = false;
		this.showLogButton.Click += new System.EventHandler(this.showLogButton_Click);
		this.processButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.processButton.Appearance.Options.UseFont = true;
		this.processButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716727840));
		this.processButton.Location = new System.Drawing.Point(193, 371);
		this.processButton.Name = StringTable.GetString2(-1716733253);
		this.processButton.Size = new System.Drawing.Size(95, 32);
		this.processButton.TabIndex = 10;
		this.processButton.Text = StringTable.GetString2(-1716715857);
		this.processButton.Click += new System.EventHandler(this.processButton_Click);
		this.closeButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
		this.closeButton.Location = new System.Drawing.Point(382, 474);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.Size = new System.Drawing.Size(84, 30);
		this.closeButton.TabIndex = 14;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
		this.periodLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.periodLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.periodLabel.Location = new System.Drawing.Point(30, 284);
		this.periodLabel.Name = StringTable.GetString2(-1716750303);
		this.periodLabel.Size = new System.Drawing.Size(454, 21);
		this.periodLabel.TabIndex = 69;
		this.periodLabel.Text = StringTable.GetString2(-1716780676);
		this.closingPeriodLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.closingPeriodLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.closingPeriodLabel.Location = new System.Drawing.Point(12, 338);
		this.closingPeriodLabel.Name = StringTable.GetString2(-1716773635);
		this.closingPeriodLabel.Size = new System.Drawing.Size(114, 13);
		this.closingPeriodLabel.TabIndex = 76;
		this.closingPeriodLabel.Text = StringTable.GetString2(-1716626268);
		this.monthComboBox.Location = new System.Drawing.Point(132, 335);
		this.monthComboBox.Name = StringTable.GetString2(-1717000949);
		this.monthComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.monthComboBox.Properties.DropDownRows = 12;
		this.monthComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.monthComboBox.Properties.ValidateOnEnterKey = true;
		this.monthComboBox.Size = new System.Drawing.Size(129, 20);
		this.monthComboBox.TabIndex = 77;
		this.yearSpinEdit.EditValue = new decimal(new int[]
		{
			2000,
			0,
			0,
			0
		});
		this.yearSpinEdit.Location = new System.Drawing.Point(267, 335);
		this.yearSpinEdit.Name = StringTable.GetString2(-1717000967);
		this.yearSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton()
		});
		this.yearSpinEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
		this.yearSpinEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
		this.yearSpinEdit.Properties.MaxLength = 4;
		this.yearSpinEdit.Properties.MaxValue = new decimal(new int[]
		{
			2100,
			0,
			0,
			0
		});
		this.yearSpinEdit.Properties.MinValue = new decimal(new int[]
		{
			2000,
			0,
			0,
			0
		});
		this.yearSpinEdit.Size = new System.Drawing.Size(57, 20);
		this.yearSpinEdit.TabIndex = 78;
		this.periodHintLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.periodHintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.periodHintLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.periodHintLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.periodHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.periodHintLabel.Location = new System.Drawing.Point(30, 310);
		this.periodHintLabel.Name = StringTable.GetString2(-1716773710);
		this.periodHintLabel.Size = new System.Drawing.Size(436, 19);
		this.periodHintLabel.TabIndex = 79;
		this.periodHintLabel.Text = StringTable.GetString2(-1717001001);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(486, 514);
		base.Controls.Add(this.periodHintLabel);
		base.Controls.Add(this.monthComboBox);
		base.Controls.Add(this.yearSpinEdit);
		base.Controls.Add(this.closingPeriodLabel);
		base.Controls.Add(this.periodLabel);
		base.Controls.Add(this.backupHintLabel);
		base.Controls.Add(this.backupFileLabel);
		base.Controls.Add(this.browseButton);
		base.Controls.Add(this.backupFileTextEdit);
		base.Controls.Add(this.showLogButton);
		base.Controls.Add(this.statusLabel);
		base.Controls.Add(this.progressBar);
		base.Controls.Add(this.descriptionLabel);
		base.Controls.Add(this.titleLabel);
		base.Controls.Add(this.serverLabel);
		base.Controls.Add(this.serverTextEdit);
		base.Controls.Add(this.databaseLabel);
		base.Controls.Add(this.databaseTextEdit);
		base.Controls.Add(this.processButton);
		base.Controls.Add(this.closeButton);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1717001047);
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1717040226);
		base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportForm15_FormClosing);
		base.Load += new System.EventHandler(this.ReportForm15_Load);
		((System.ComponentModel.ISupportInitialize)this.databaseTextEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.serverTextEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.progressBar.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.backupFileTextEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.monthComboBox.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.yearSpinEdit.Properties).EndInit();
		base.ResumeLayout(false);
	}
	/// <summary>
	/// VoidAction wraps the parameterless lambdas that the worker passes to Invoke. StatusAction
	/// matches SetStatus so that it can re-invoke itself.
	/// </summary>
	private delegate void VoidAction();
	private delegate void StatusAction(string message);
}
