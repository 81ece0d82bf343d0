/*
 * Imports rows from one sheet of a spreadsheet into a database staging table, then builds one
 * header record and a set of detail lines for each group key the database returns, capping each
 * line's amounts at a queried available balance. The user picks a file, and OpenWorkbook fills the
 * sheet list. StartImport checks the file, sheet and lookup value, locks the controls and starts
 * RunImport on a worker thread. The worker appends every failure to errorLog and pushes progress
 * through Invoke. It queues posting statements in one QueryBuilder2 that runs as a batch at the
 * end, then calls back to OnImportFinished or OnImportAborted on the UI thread. The isRunning flag
 * stops the form from closing while the worker runs, and importType decides which tables, columns
 * and posting options each branch uses.
 */
using DevExpress.XtraEditors.Controls;
using NPOI.SS.UserModel;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;

public sealed class ImportForm : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Parameterless callback used with Invoke so that the worker thread can run OnImportFinished,
	/// OnImportAborted or FillSheetList on the UI thread.
	/// </summary>
	private delegate void StepHandler();

	/// <summary>
	/// Carries the percentage when SetProgress re-invokes itself on the UI thread.
	/// </summary>
	private delegate void ProgressHandler(int value);

	/// <summary>
	/// Empty means no workbook has been opened. StartImport refuses to start in that case, and a
	/// failed OpenWorkbook resets it to empty.
	/// </summary>
	private string filePath = string.Empty;

	/// <summary>
	/// Set once by the constructor. Every branch in the class compares it against the same two
	/// string-table values to choose titles, tables, columns and posting options.
	/// </summary>
	private string importType = string.Empty;

	/// <summary>
	/// Reset by StartImport and appended to by the worker for each failure, with a separator after
	/// each entry. RunImport replaces it with a status text when it is still empty at the end, and
	/// the log button shows it.
	/// </summary>
	private string errorLog = string.Empty;

	private PostgresAccess db;

	private LookupBinder lookupBinder;

	private LookupService lookupService;

	private PriceCalculator2 priceCalculator;

	private TransactionRepository transactionRepository;

	/// <summary>
	/// Set true just before the worker starts. It is cleared at the end of RunImport, on the stop
	/// path in StartImport and by OnImportAborted. While it is true, ImportForm_FormClosing cancels
	/// any close.
	/// </summary>
	private bool isRunning;

	private ImportForm.StepHandler finishHandler;

	private ImportForm.StepHandler abortHandler;

	private double rowTotal;

	private string configValueA = string.Empty;

	private string configValueB = string.Empty;

	/// <summary>
	/// Holds the group being processed by RunImport. BuildVoucherNumber reads it, so it must be set
	/// before a voucher number is built.
	/// </summary>
	private string currentGroupKey = string.Empty;

	/// <summary>
	/// Staging rows for the current group, refilled through Fill by ref for each group key.
	/// </summary>
	private DataTable groupRows;

	/// <summary>
	/// Incremented for each detail line and never reset in this class. Together with the clock
	/// ticks it keeps line ids distinct within a run.
	/// </summary>
	private int lineCounter;

	/// <summary>
	/// Passed unchanged into the audit record written at the end of RunImport. Callers may set it
	/// before the import runs.
	/// </summary>
	public string AuditDetail = string.Empty;

	/// <summary>
	/// Null until a file opens successfully. Both completion handlers close it and set it back to
	/// null, which is why RunImport reopens it when it is null.
	/// </summary>
	private WorkbookReader workbook;

	private Thread workerThread;

	private IContainer components = null;

	private DevExpress.XtraEditors.SimpleButton browseButton;

	private DevExpress.XtraEditors.TextEdit filePathEdit;

	private DevExpress.XtraEditors.LabelControl filePathLabel;

	private OpenFileDialog openFileDialog;

	private DevExpress.XtraEditors.ComboBoxEdit sheetCombo;

	private DevExpress.XtraEditors.LabelControl sheetLabel;

	private DevExpress.XtraEditors.CheckEdit includeFirstRowCheck;

	private DevExpress.XtraEditors.LabelControl includeFirstRowLabel;

	private DevExpress.XtraEditors.SimpleButton startButton;

	private DevExpress.XtraEditors.ProgressBarControl progressBar;

	private DevExpress.XtraEditors.SimpleButton closeButton;

	private DevExpress.XtraEditors.SimpleButton viewLogButton;

	private DevExpress.XtraEditors.SimpleButton templateButton;

	private DevExpress.XtraEditors.LabelControl descriptionLabel;

	private DevExpress.XtraEditors.LabelControl titleLabel;

	private DevExpress.XtraEditors.LabelControl warningLabel;

	private DevExpress.XtraEditors.LabelControl lookupLabel;

	private DevExpress.XtraEditors.LookUpEdit lookupEdit;

	/// <summary>
	/// InitializeComponent has to run before InitializeMode, because InitializeMode writes to the
	/// lookup editor and the labels that it creates. The data helpers all take the shared current
	/// session.
	/// </summary>
	public ImportForm(string importType)
	{
		this.InitializeComponent();
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.lookupBinder = new LookupBinder();
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.transactionRepository = new TransactionRepository();
		this.importType = importType;
		this.InitializeMode();
		this.finishHandler = new ImportForm.StepHandler(this.OnImportFinished);
		this.abortHandler = new ImportForm.StepHandler(this.OnImportAborted);
		this.isRunning = false;
	}

	/// <summary>
	/// Binds the lookup editor, then sets the window title, heading and description for the import
	/// type, and clears the lookup value so that the user must choose one. It runs from the
	/// constructor and again from the Load event, so the binding and the texts are applied twice.
	/// </summary>
	private void InitializeMode()
	{
		string text = string.Empty;
		// The two listed application modes bind with false as the last argument. Every other mode
		// passes true.
		if (Settings2.aiom == Settings2.AppMode.bdw || Settings2.aiom == Settings2.AppMode.bdx)
		{
			this.lookupBinder.BindLookUpWithOptions(this.lookupEdit, string.Empty, true, false);
		}
		else
		{
			this.lookupBinder.BindLookUpWithOptions(this.lookupEdit, string.Empty, true, true);
		}
		if (this.importType.Equals(StringTable.GetString2(-1716759487)))
		{
			this.Text = StringTable.GetString2(-1717002754);
			this.titleLabel.Text = StringTable.GetString2(-1717002813);
			this.lookupEdit.EditValue = string.Empty;
			text = StringTable.GetString2(-1717002845);
		}
		else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
		{
			this.Text = StringTable.GetString2(-1717003240);
			this.titleLabel.Text = StringTable.GetString2(-1717002258);
			this.lookupEdit.EditValue = string.Empty;
			text = StringTable.GetString2(-1717002289);
		}
		this.descriptionLabel.Text = text;
		// Both values come from the alias lookup of fixed keys and are read once per call.
		this.configValueA = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754301));
		this.configValueB = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754124));
	}

	/// <summary>
	/// The dialog's return value is not checked. Because FileName is cleared first, a cancelled
	/// dialog leaves it empty and nothing changes.
	/// </summary>
	private void BrowseButton_Click(object sender, EventArgs e)
	{
		this.openFileDialog.FileName = string.Empty;
		this.openFileDialog.Title = StringTable.GetString2(-1717002713);
		this.openFileDialog.Multiselect = false;
		this.openFileDialog.Filter = StringTable.GetString2(-1717002723);
		this.openFileDialog.FilterIndex = 0;
		this.openFileDialog.ShowDialog();
		// A non-blank selection becomes filePath and is shown in the read-only path box, and then
		// the workbook is opened at once so the sheet list can be filled.
		if (!this.openFileDialog.FileName.Trim().Equals(string.Empty))
		{
			this.filePath = this.openFileDialog.FileName.Trim();
			this.filePathEdit.Text = this.filePath;
			this.OpenWorkbook();
		}
	}

	/// <summary>
	/// Creates a reader for filePath and fills the sheet combo with its sheet names. It is called
	/// from the browse button and, when the workbook has been released, from the worker thread
	/// inside RunImport.
	/// </summary>
	private void OpenWorkbook()
	{
		this.workbook = new WorkbookReader(this.filePath);
		// A nonzero result means the file could not be opened. The path box, filePath and the
		// reader are all cleared.
		if (this.workbook.Open() != 0)
		{
			MessageBox.Show(this.workbook.GetStatusMessage(), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.filePathEdit.Text = string.Empty;
			this.workbook = null;
			this.filePath = string.Empty;
			return;
		}
		// When called from the worker thread, the same list filling is done by FillSheetList on
		// the UI thread, and this call returns without touching the controls itself.
		if (base.InvokeRequired)
		{
			base.Invoke(new ImportForm.StepHandler(this.FillSheetList));
			return;
		}
		// Clearing first keeps sheet names from being listed twice when a file is reopened.
		this.sheetCombo.Properties.Items.Clear();
		// GetSheetNames returns a collection with ToArray(Type), and the result is cast to a
		// string array.
		string[] array = (string[])this.workbook.GetSheetNames().ToArray(typeof(string));
		for (int i = 0; i < array.Length; i++)
		{
			string @object = array[i];
			this.sheetCombo.Properties.Items.Add(@object);
		}
		this.progressBar.Position = 0;
		this.viewLogButton.Visible = false;
	}

	/// <summary>
	/// Validates the inputs in order: file path, file existence, sheet, lookup value. Each failed
	/// check shows a message and returns before any control is locked or the worker starts.
	/// </summary>
	private void StartImport()
	{
		string text = this.sheetCombo.Text.Trim();
		string text2 = this.lookupEdit.EditValue.ToString();
		// The start button also acts as a stop button. If its caption equals the string checked
		// here and the user answers Yes, the worker thread is aborted and the form resets through
		// OnImportFinished without any further checks.
		if (this.startButton.Text.Equals(StringTable.GetString2(-1716526384)) && MessageBox.Show(StringTable.GetString2(-1716526396), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
		{
			this.workerThread.Abort();
			this.workerThread = null;
			this.isRunning = false;
			this.OnImportFinished();
			return;
		}
		if (this.filePath.Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1717003846), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (!File.Exists(this.filePath))
		{
			MessageBox.Show(StringTable.GetString2(-1717003910), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (text.Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1717003965), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// The missing-lookup message depends on the import type, and focus moves to the lookup
		// editor.
		if (text2.Equals(string.Empty))
		{
			string text3 = string.Empty;
			if (this.importType.Equals(StringTable.GetString2(-1716759487)))
			{
				text3 = StringTable.GetString2(-1717003997);
			}
			else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
			{
				text3 = StringTable.GetString2(-1717004018);
			}
			MessageBox.Show(text3, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.lookupEdit.Focus();
			return;
		}
		// The log is cleared so that it only holds entries from this run.
		this.errorLog = string.Empty;
		// The worker reads sheetCombo, includeFirstRowCheck and lookupEdit directly, so these
		// controls are disabled to keep their values fixed for the whole run.
		this.startButton.Enabled = false;
		this.closeButton.Enabled = false;
		this.browseButton.Enabled = false;
		this.startButton.Text = StringTable.GetString2(-1716715857);
		this.includeFirstRowCheck.Enabled = false;
		this.sheetCombo.Enabled = false;
		this.templateButton.Enabled = false;
		this.lookupEdit.Enabled = false;
		// The flag is set before the thread starts so that a close request arriving at once is
		// already refused.
		this.isRunning = true;
		this.workerThread = new Thread(new ThreadStart(this.RunImport));
		this.workerThread.Start();
	}

	/// <summary>
	/// Works in stages. It picks tables and columns for the import type, empties the staging table
	/// and runs the pre-import statement, then copies the sheet rows into staging. After that it
	/// queries the group keys. For each group it inserts a header, writes capped detail lines,
	/// updates the header totals and queues posting entries. Finally it runs the post-import
	/// statement, executes the posting batch, writes an audit record and signals the UI.
	/// </summary>
	private void RunImport()
	{
		double totalRows = this.rowTotal;
		double processed = 0.0;
		double percent = 0.0;
		string sql = string.Empty;
		double errorCount = 0.0;
		decimal primaryTotal = default(decimal);
		decimal secondaryTotal = default(decimal);
		string headerTable = string.Empty;
		// The staging table name is the same for both import types. Only the header table, the
		// detail table and the voucher type change.
		string stagingTable = StringTable.GetString2(-1717004054);
		string detailTable = string.Empty;
		string voucherType = string.Empty;
		string balanceColumns = string.Empty;
		string extraColumns = string.Empty;
		string accountCode = string.Empty;
		// One builder collects posting statements for every group, and they are executed together
		// by ExecuteBatch after all groups are done.
		QueryBuilder2 postingBuilder = new QueryBuilder2();
		string postingMessage = string.Empty;
		if (this.importType.Equals(StringTable.GetString2(-1716759487)))
		{
			headerTable = StringTable.GetString2(-1716713581);
			detailTable = StringTable.GetString2(-1716713675);
			voucherType = StringTable.GetString2(-1717004089);
			// The balance column list is built from alias entries joined with fixed text. Only the
			// first import type also builds extraColumns, and only that type's queries use them.
			balanceColumns = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1717012080);
			extraColumns = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
			accountCode = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750629));
		}
		else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
		{
			headerTable = StringTable.GetString2(-1717004082);
			detailTable = StringTable.GetString2(-1717004104);
			voucherType = StringTable.GetString2(-1717004142);
			balanceColumns = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780412)) + StringTable.GetString2(-1717014481);
			accountCode = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750612));
		}
		// A previous run leaves the workbook null, so it is reopened here. Because this runs on
		// the worker, OpenWorkbook sends the sheet list refresh through Invoke.
		if (this.workbook == null)
		{
			this.OpenWorkbook();
		}
		string sheetName = this.sheetCombo.Text.Trim();
		ISheet sheet = this.workbook.GetSheet(sheetName);
		// LastRowNum is zero-based, so adding 1 gives the row count. For example, LastRowNum 9
		// gives 10 rows, indexes 0 to 9.
		totalRows = sheet.LastRowNum + 1;
		int startRow = 0;
		// When the box is unchecked, row 0 is treated as a header and skipped, so the loop starts
		// at index 1.
		if (!this.includeFirstRowCheck.Checked)
		{
			startRow = 1;
		}
		// The staging table is emptied only when it already holds rows. The statement is fixed
		// text followed by the table name.
		if (this.db.CountTable(stagingTable) > 0)
		{
			this.db.Prepare(StringTable.GetString2(-1717014479) + stagingTable);
			this.db.Execute();
		}
		// The return value is ignored. A DataException only adds a log entry.
		this.RunPreImportStatement();
		for (int i = startRow; i < totalRows; i++)
		{
			processed += 1.0;
			try
			{
				// Progress is rows handled so far over the sheet's row count. For example, 5 of 20
				// gives 25.
				percent = processed / totalRows * 100.0;
			}
			catch (Exception)
			{
				percent = 1.0;
			}
			this.SetProgress(Convert.ToInt32(percent));
			string cellKey = string.Empty;
			string cellCode = string.Empty;
			string cellName = string.Empty;
			object cellDate = null;
			double cellRate = 0.0;
			double cellPrimary = 0.0;
			double cellSecondary = 0.0;
			try
			{
				// Column order in the sheet: 0 key, 1 code, 2 name, 3 date, 4 rate, 5 secondary
				// amount, 6 primary amount. A missing row or cell, or a cell of the wrong type,
				// throws, and the outer catch logs the error and skips the row.
				cellKey = sheet.GetRow(i).GetCell(0).StringCellValue;
				cellCode = sheet.GetRow(i).GetCell(1).StringCellValue;
				cellName = sheet.GetRow(i).GetCell(2).StringCellValue;
				cellDate = sheet.GetRow(i).GetCell(3).DateCellValue;
				cellRate = sheet.GetRow(i).GetCell(4).NumericCellValue;
				cellSecondary = sheet.GetRow(i).GetCell(5).NumericCellValue;
				cellPrimary = sheet.GetRow(i).GetCell(6).NumericCellValue;
				// Rows with neither amount above zero are skipped without a log entry.
				if (cellPrimary > 0.0 || cellSecondary > 0.0)
				{
					cellKey = cellKey.Trim();
					cellCode = cellCode.Trim();
					cellName = cellName.Trim();
					// The statement for the staging table is prepared from its table name, and
					// then values are added by parameter name.
					this.db.Prepare(PostgresAccess.ConnectionPhase.bdi, stagingTable);
					this.db.AddParameter(StringTable.GetString2(-1716760423), cellKey);
					this.db.AddParameter(StringTable.GetString2(-1716776758), cellCode);
					this.db.AddParameter(StringTable.GetString2(-1717004135), cellName);
					this.db.AddParameter(StringTable.GetString2(-1716756087), cellDate);
					this.db.AddParameter(StringTable.GetString2(-1717004169), cellRate);
					this.db.AddParameter(StringTable.GetString2(-1717004164), cellPrimary);
					this.db.AddParameter(StringTable.GetString2(-1716684197), cellSecondary);
					try
					{
						this.db.Execute();
					}
					catch (DataException ex)
					{
						this.errorLog = this.errorLog + StringTable.GetString2(-1717004192) + cellKey + StringTable.GetString2(-1717004196) + ex.Message + StringTable.GetString2(-1716765719);
						errorCount += 1.0;
					}
				}
			}
			catch (Exception ex2)
			{
				this.errorLog = this.errorLog + StringTable.GetString2(-1717004247) + ex2.Message + StringTable.GetString2(-1716765719);
				errorCount += 1.0;
			}
		}
		// The group keys for this import type are read back from the database after staging is
		// complete.
		sql = StringTable.GetString2(-1717003288);
		this.db.Prepare(sql);
		this.db.AddParameter(StringTable.GetString2(-1716536575), this.importType);
		DataTable groupKeys = null;
		// A nonzero return from the query ends the worker through the abort path, so the
		// posting builder is never flushed.
		if (this.db.Fill(StringTable.GetString2(-1717003354), ref groupKeys, true) > 0)
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new ImportForm.StepHandler(this.InvokeAborted));
			}
			return;
		}
		// For each key, the staging rows of the group are loaded. A header query must then return
		// rows before a voucher is created.
		if (groupKeys != null)
		{
			for (int j = 0; j < groupKeys.Rows.Count; j++)
			{
				this.currentGroupKey = BeepPlayer.ToText(groupKeys.Rows[j][StringTable.GetString2(-1716708578)]);
				sql = StringTable.GetString2(-1716767843) + stagingTable + StringTable.GetString2(-1717003351);
				this.db.Prepare(sql);
				this.db.AddParameter(StringTable.GetString2(-1717003402), this.currentGroupKey);
				// The table is reset to null so that Fill, which works by ref, cannot leave the
				// previous group's rows in place.
				this.groupRows = null;
				this.db.Fill(StringTable.GetString2(-1717003417), ref this.groupRows, true);
				if (this.groupRows.Rows.Count > 0)
				{
					// The header query text depends on the import type and on the columns built
					// above, and it is filtered by the current group key.
					if (this.importType.Equals(StringTable.GetString2(-1716759487)))
					{
						sql = StringTable.GetString2(-1717003434) + balanceColumns + StringTable.GetString2(-1717003660) + extraColumns + StringTable.GetString2(-1716984445);
					}
					else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
					{
						sql = StringTable.GetString2(-1716984473) + balanceColumns + StringTable.GetString2(-1716984445);
					}
					this.db.Prepare(sql);
					this.db.AddParameter(StringTable.GetString2(-1716738380), this.currentGroupKey);
					DataTable headerCheck = null;
					// A failed header query logs the group key and moves on to the next group.
					if (this.db.Fill(StringTable.GetString2(-1716984699), ref headerCheck, true) > 0)
					{
						this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + this.currentGroupKey + StringTable.GetString2(-1716765719);
						errorCount += 1.0;
						continue;
					}
					// Starts at -1 so that detail lines are written only when the header insert
					// returns 0.
					int headerResult = -1;
					if (headerCheck != null)
					{
						// An empty header result logs the key with its own suffix, and no voucher
						// is created for that group.
						if (headerCheck.Rows.Count <= 0)
						{
							this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + this.currentGroupKey + StringTable.GetString2(-1716984729);
							errorCount += 1.0;
						}
						else
						{
							// The totals are reset for each voucher. They collect the amounts of
							// the detail lines that were stored successfully.
							primaryTotal = default(decimal);
							secondaryTotal = default(decimal);
							// The voucher number is a date prefix, the import type and the group
							// key, so the same key on the same day gives the same number.
							string voucherNumber = this.BuildVoucherNumber();
							DateTime voucherDate = this.GetToday();
							this.db.Prepare(PostgresAccess.ConnectionPhase.bdi, headerTable);
							this.db.AddParameter(StringTable.GetString2(-1716773040), voucherNumber);
							this.db.AddParameter(StringTable.GetString2(-1716760423), this.currentGroupKey);
							this.db.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
							this.db.AddParameter(StringTable.GetString2(-1716755260), voucherType);
							this.db.AddParameter(StringTable.GetString2(-1716777468), voucherDate);
							this.db.AddParameter(StringTable.GetString2(-1716984757), StringTable.GetString2(-1716984773));
							this.db.AddParameter(StringTable.GetString2(-1716984798), this.lookupEdit.EditValue);
							this.db.AddParameter(StringTable.GetString2(-1716984814), accountCode);
							this.db.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
							// The two totals start at 0 and are overwritten by the update that
							// follows the detail loop.
							this.db.AddParameter(StringTable.GetString2(-1716778545), 1);
							this.db.AddParameter(StringTable.GetString2(-1716984828), 0);
							this.db.AddParameter(StringTable.GetString2(-1716983821), 0);
							this.db.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
							this.db.AddParameter(StringTable.GetString2(-1716760410), Bootstrapper.CurrentUser);
							this.db.AddParameter(StringTable.GetString2(-1716983825), true);
							try
							{
								headerResult = this.db.Execute();
							}
							catch (DataException ex3)
							{
								this.errorLog = this.errorLog + StringTable.GetString2(-1716983856) + voucherNumber + StringTable.GetString2(-1716983861) + ex3.Message + StringTable.GetString2(-1716765719);
								errorCount += 1.0;
							}
							decimal usedA;
							decimal usedB;
							int postingCount = 0;
							// When the header insert fails, the group gets no detail lines, no
							// total update and no period entries.
							if (headerResult == 0)
							{
								foreach (DataRow dataRow in this.groupRows.Rows)
								{
									// processed keeps counting here for each staging row, with the
									// same denominator as the sheet loop.
									processed += 1.0;
									try
									{
										percent = processed / totalRows * 100.0;
									}
									catch (Exception)
									{
										percent = 1.0;
									}
									this.SetProgress(Convert.ToInt32(percent));
									string rowKey = string.Empty;
									string itemCode = string.Empty;
									object rowDate = null;
									decimal rate = default(decimal);
									decimal primaryAmount = default(decimal);
									decimal secondaryAmount = default(decimal);
									// The used amounts and the available balance are reset for
									// each row, so a row with no balance rows keeps an available
									// amount of 0.
									usedA = default(decimal);
									usedB = default(decimal);
									decimal available = default(decimal);
									string detailType = string.Empty;
									string refAccount = string.Empty;
									// A value that cannot be converted logs the row and ends the
									// whole import through the abort path. The post-import
									// statement, the batch and the audit are then skipped.
									try
									{
										rowKey = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716760423)]);
										itemCode = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777434)]);
										rowDate = BeepPlayer.ToDateValue(dataRow[StringTable.GetString2(-1716756087)]);
										secondaryAmount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716684197)]);
										rate = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717004169)]);
										primaryAmount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717004164)]);
										rowKey = rowKey.Trim();
										itemCode = itemCode.Trim();
									}
									catch (Exception ex)
									{
										this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + rowKey + StringTable.GetString2(-1716983891) + itemCode + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
										if (base.InvokeRequired)
										{
											base.Invoke(new ImportForm.StepHandler(this.InvokeAborted));
										}
										return;
									}
									// Rows without a key, an item code or a date are skipped
									// without a log entry.
									if (!rowKey.Equals(string.Empty) && !itemCode.Equals(string.Empty) && rowDate != DBNull.Value)
									{
										// Negative primary amounts and negative rates are made
										// positive. The secondary amount is not changed.
										if (primaryAmount < decimal.Zero)
										{
											primaryAmount = Math.Abs(primaryAmount);
										}
										if (rate < decimal.Zero)
										{
											rate = Math.Abs(rate);
										}
										if (primaryAmount > decimal.Zero || secondaryAmount > decimal.Zero)
										{
											if (this.importType.Equals(StringTable.GetString2(-1716759487)))
											{
												sql = StringTable.GetString2(-1716983931) + balanceColumns + StringTable.GetString2(-1716984202) + extraColumns + StringTable.GetString2(-1716984445);
											}
											else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
											{
												sql = StringTable.GetString2(-1716985496) + balanceColumns + StringTable.GetString2(-1716984445);
											}
											this.db.Prepare(sql);
											this.db.AddParameter(StringTable.GetString2(-1716759929), itemCode);
											this.db.AddParameter(StringTable.GetString2(-1716738380), this.currentGroupKey);
											DataTable balanceTable = null;
											// A failed balance query logs the row and goes on to
											// the next staging row.
											if (this.db.Fill(StringTable.GetString2(-1716985767), ref balanceTable, true) > 0)
											{
												this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + rowKey + StringTable.GetString2(-1716983891) + itemCode + StringTable.GetString2(-1716765719);
												errorCount += 1.0;
												continue;
											}
											if (balanceTable != null)
											{
												// Every returned row overwrites the same variables,
												// so when several rows come back, the values of the
												// last one are used.
												for (int k = 0; k < balanceTable.Rows.Count; k++)
												{
													decimal total = BeepPlayer.ToDecimal(balanceTable.Rows[k][StringTable.GetString2(-1716985780)]);
													usedA = BeepPlayer.ToDecimal(balanceTable.Rows[k][StringTable.GetString2(-1716985796)]);
													usedB = BeepPlayer.ToDecimal(balanceTable.Rows[k][StringTable.GetString2(-1716985814)]);
													// Example: a total of 1000 with used amounts of 300
													// and 200 gives 500 available.
													available = total - usedA - usedB;
													refAccount = BeepPlayer.ToText(balanceTable.Rows[k][StringTable.GetString2(-1716985832)]);
													detailType = BeepPlayer.ToText(balanceTable.Rows[k][StringTable.GetString2(-1716776633)]);
												}
											}
											// No balance rows, or a balance that is used up,
											// leaves available at 0 or less. The row is logged and
											// not written.
											if (available <= decimal.Zero)
											{
												this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + rowKey + StringTable.GetString2(-1716983891) + itemCode + StringTable.GetString2(-1716586217) + StringTable.GetString2(-1716984841) + StringTable.GetString2(-1716765719);
												errorCount += 1.0;
											}
											else
											{
												// Three caps follow, and each one logs the figures
												// and counts an error but still writes the line.
												// With 500 available: secondary 600 and primary 100
												// become 500 and 0. Secondary 200 and primary 400
												// (600 in total) become 500 and 0. Primary 700 with
												// no secondary becomes 500.
												if (secondaryAmount > available)
												{
													string text11 = string.Empty;
													text11 = StringTable.GetString2(-1716984861);
													text11 = text11 + StringTable.GetString2(-1716984927) + available.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719);
													text11 = text11 + StringTable.GetString2(-1716984932) + secondaryAmount.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719);
													text11 = text11 + StringTable.GetString2(-1716984973) + primaryAmount.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719);
													text11 = text11 + StringTable.GetString2(-1716984984) + (primaryAmount + secondaryAmount).ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719);
													text11 += StringTable.GetString2(-1716985040);
													this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + rowKey + StringTable.GetString2(-1716983891) + itemCode + StringTable.GetString2(-1716586217) + text11 + StringTable.GetString2(-1716765719);
													errorCount += 1.0;
													primaryAmount = available;
													secondaryAmount = default(decimal);
												}
												if (secondaryAmount > decimal.Zero && primaryAmount + secondaryAmount > available)
												{
													string text12 = string.Empty;
													text12 = StringTable.GetString2(-1716985150);
													text12 = text12 + StringTable.GetString2(-1716984927) + available.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719);
													text12 = text12 + StringTable.GetString2(-1716984932) + secondaryAmount.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719);
													text12 = text12 + StringTable.GetString2(-1716984973) + primaryAmount.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719);
													text12 = text12 + StringTable.GetString2(-1716984984) + (primaryAmount + secondaryAmount).ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719);
													text12 += StringTable.GetString2(-1716985040);
													this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + rowKey + StringTable.GetString2(-1716983891) + itemCode + StringTable.GetString2(-1716586217) + text12 + StringTable.GetString2(-1716765719);
													errorCount += 1.0;
													primaryAmount = available;
													secondaryAmount = default(decimal);
												}
												if (primaryAmount > available)
												{
													string text13 = string.Empty;
													text13 = StringTable.GetString2(-1716985150);
													text13 = text13 + StringTable.GetString2(-1716984927) + available.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719);
													text13 = text13 + StringTable.GetString2(-1716984932) + secondaryAmount.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719);
													text13 = text13 + StringTable.GetString2(-1716984973) + primaryAmount.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719);
													text13 = text13 + StringTable.GetString2(-1716984984) + (primaryAmount + secondaryAmount).ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719);
													text13 += StringTable.GetString2(-1716985040);
													this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + rowKey + StringTable.GetString2(-1716983891) + itemCode + StringTable.GetString2(-1716586217) + text13 + StringTable.GetString2(-1716765719);
													errorCount += 1.0;
													primaryAmount = available;
													secondaryAmount = default(decimal);
												}
												// The line id joins the voucher number, the scope,
												// the current ticks and the running counter with the
												// same separator.
												this.lineCounter++;
												string lineId = voucherNumber + StringTable.GetString2(-1716780676) + Settings2.ActiveScope + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + this.lineCounter.ToString();
												// The available amount is written to two columns of
												// the detail line, beside the capped secondary and
												// primary amounts.
												this.db.Prepare(PostgresAccess.ConnectionPhase.bdi, detailTable);
												this.db.AddParameter(StringTable.GetString2(-1716777419), lineId);
												this.db.AddParameter(StringTable.GetString2(-1716773040), voucherNumber);
												this.db.AddParameter(StringTable.GetString2(-1716985202), itemCode);
												this.db.AddParameter(StringTable.GetString2(-1716755260), detailType);
												this.db.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
												this.db.AddParameter(StringTable.GetString2(-1716985219), 1);
												this.db.AddParameter(StringTable.GetString2(-1717011160), available);
												this.db.AddParameter(StringTable.GetString2(-1717011124), secondaryAmount);
												this.db.AddParameter(StringTable.GetString2(-1716985233), available);
												this.db.AddParameter(StringTable.GetString2(-1717011142), primaryAmount);
												this.db.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
												string description = StringTable.GetString2(-1716985249) + itemCode;
												try
												{
													// The postings, the repository records and the voucher
													// totals are only updated after the line insert succeeds.
													this.db.Execute();
													// Both import types queue monthly entries with the
													// same amounts. They differ only in the report
													// option and the fixed text argument.
													if (this.importType.Equals(StringTable.GetString2(-1716759487)))
													{
														// This queues posting statements into postingBuilder
														// for the line that was just stored.
														this.lookupBinder.PostMonthlyEntries(voucherNumber, voucherDate, refAccount, secondaryAmount, primaryAmount, description, Settings2.ActiveScope, LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), StringTable.GetString2(-1716984773), ref postingBuilder, ref postingCount);
													}
													else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
													{
														this.lookupBinder.PostMonthlyEntries(voucherNumber, voucherDate, refAccount, secondaryAmount, primaryAmount, description, Settings2.ActiveScope, LookupBinder.TextKeyOne, StringTable.GetString2(-1716767707), StringTable.GetString2(-1716984773), ref postingBuilder, ref postingCount);
													}
													// The first import type writes two repository
													// records for each line, and the second writes one.
													if (this.importType.Equals(StringTable.GetString2(-1716759487)))
													{
														this.transactionRepository.InsertTypedRecord(itemCode, detailType, secondaryAmount, primaryAmount);
														this.transactionRepository.InsertTypedRecordAlt(itemCode, detailType, secondaryAmount, primaryAmount);
													}
													else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
													{
														this.transactionRepository.InsertRecord(itemCode, detailType, secondaryAmount, primaryAmount);
													}
													// The totals only grow once the insert and the calls
													// after it have finished without a DataException.
													primaryTotal += primaryAmount;
													secondaryTotal += secondaryAmount;
												}
												catch (DataException ex4)
												{
													this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + rowKey + StringTable.GetString2(-1716983891) + itemCode + StringTable.GetString2(-1716983861) + ex4.Message + StringTable.GetString2(-1716765719);
													errorCount += 1.0;
												}
											}
										}
									}
								}
								// The header's two total columns are updated with the sums,
								// matching on the voucher number.
								this.db.Prepare(PostgresAccess.ConnectionPhase.bdr, headerTable);
								this.db.AddParameter(StringTable.GetString2(-1716984828), primaryTotal);
								this.db.AddParameter(StringTable.GetString2(-1716983821), secondaryTotal);
								this.db.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), voucherNumber, string.Empty);
								try
								{
									this.db.Execute();
								}
								catch (DataException ex5)
								{
									this.errorLog = this.errorLog + StringTable.GetString2(-1716985277) + voucherNumber + StringTable.GetString2(-1716983861) + ex5.Message + StringTable.GetString2(-1716765719);
									errorCount += 1.0;
								}
								// Period entries are queued with the header totals even when no
								// line was stored and both totals are 0.
								if (this.importType.Equals(StringTable.GetString2(-1716759487)))
								{
									this.lookupBinder.PostPeriodEntries(voucherNumber, voucherDate, this.lookupEdit.EditValue.ToString(), accountCode, Convert.ToDecimal(primaryTotal), Convert.ToDecimal(secondaryTotal), string.Empty, Settings2.ActiveScope, LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), StringTable.GetString2(-1716984773), ref postingBuilder, ref postingCount);
								}
								else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
								{
									this.lookupBinder.PostPeriodEntries(voucherNumber, voucherDate, this.lookupEdit.EditValue.ToString(), accountCode, Convert.ToDecimal(primaryTotal), Convert.ToDecimal(secondaryTotal), string.Empty, Settings2.ActiveScope, LookupBinder.TextKeyOne, StringTable.GetString2(-1716767707), StringTable.GetString2(-1716984773), ref postingBuilder, ref postingCount);
								}
							}
						}
					}
				}
			}
		}
		// The post-import statement runs after all groups, before the queued postings are
		// executed.
		this.RunPostImportStatement();
		// All queued postings run at this point. A nonzero result adds the returned message to the
		// log.
		int builderResult = postingBuilder.ExecuteBatch(out postingMessage);
		postingBuilder = null;
		if (builderResult != 0)
		{
			this.errorLog = this.errorLog + StringTable.GetString2(-1716985305) + postingMessage + StringTable.GetString2(-1716765719);
		}
		// A log with no entries becomes a success text, or a different text when no rows were
		// processed at all, for example a sheet that has only a skipped first row.
		if (this.errorLog.Trim().Equals(string.Empty))
		{
			this.errorLog = StringTable.GetString2(-1716985329);
			if (processed <= 0.0)
			{
				this.errorLog = StringTable.GetString2(-1716982320);
			}
		}
		// One audit record is written for each run, with an action and a text that depend on the
		// import type.
		if (this.importType.Equals(StringTable.GetString2(-1716759487)))
		{
			EmptyMarker.WriteAudit(EmptyMarker.AuditAction.aep, string.Empty, StringTable.GetString2(-1716982341), string.Empty, string.Empty, EmptyMarker.AuditSeverity.bek, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.AuditDetail);
		}
		else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
		{
			EmptyMarker.WriteAudit(EmptyMarker.AuditAction.aer, string.Empty, StringTable.GetString2(-1716982395), string.Empty, string.Empty, EmptyMarker.AuditSeverity.bek, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.AuditDetail);
		}
		// The flag is cleared before the UI is told, so the form can already close when the
		// completion message appears.
		this.isRunning = false;
		if (base.InvokeRequired)
		{
			base.Invoke(new ImportForm.StepHandler(this.InvokeFinished));
		}
	}

	/// <summary>
	/// Runs one fixed statement. It returns the result of Execute, or -1 after logging a
	/// DataException.
	/// </summary>
	private int RunPreImportStatement()
	{
		int result = -1;
		this.db.Prepare(StringTable.GetString2(-1716982432));
		try
		{
			result = this.db.Execute();
		}
		catch (DataException ex)
		{
			this.errorLog = this.errorLog + StringTable.GetString2(-1716982649) + ex.Message + StringTable.GetString2(-1716765719);
		}
		return result;
	}

	/// <summary>
	/// Twin of RunPreImportStatement, with a different statement and log prefix.
	/// </summary>
	private int RunPostImportStatement()
	{
		int result = -1;
		this.db.Prepare(StringTable.GetString2(-1716982679));
		try
		{
			result = this.db.Execute();
		}
		catch (DataException ex)
		{
			this.errorLog = this.errorLog + StringTable.GetString2(-1716982710) + ex.Message + StringTable.GetString2(-1716765719);
		}
		return result;
	}

	/// <summary>
	/// When called from the worker, it re-invokes itself on the UI thread. Invoke blocks the worker
	/// until the bar has been updated and repainted.
	/// </summary>
	private void SetProgress(int value)
	{
		if (this.progressBar.InvokeRequired)
		{
			ImportForm.ProgressHandler method = new ImportForm.ProgressHandler(this.SetProgress);
			base.Invoke(method, new object[]
			{
				value
			});
			return;
		}
		this.progressBar.Position = value;
		this.Refresh();
	}

	/// <summary>
	/// Restores the controls, shows the log button and releases the workbook, so the next run
	/// reopens the file. Any exception from closing is ignored, so the completion message is always
	/// shown.
	/// </summary>
	private void OnImportFinished()
	{
		this.startButton.Enabled = true;
		this.closeButton.Enabled = true;
		this.browseButton.Enabled = true;
		this.viewLogButton.Visible = true;
		this.startButton.Text = StringTable.GetString2(-1716715857);
		this.progressBar.Position = 0;
		this.includeFirstRowCheck.Enabled = true;
		this.sheetCombo.Enabled = true;
		this.templateButton.Enabled = true;
		this.lookupEdit.Enabled = true;
		try
		{
			this.workbook.Close2();
			this.workbook = null;
		}
		catch (Exception)
		{
		}
		MessageBox.Show(this, StringTable.GetString2(-1716599685), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}

	/// <summary>
	/// Used when RunImport returns early. It clears isRunning itself, because those early returns
	/// skip the reset at the end of RunImport.
	/// </summary>
	private void OnImportAborted()
	{
		this.startButton.Enabled = true;
		this.closeButton.Enabled = true;
		this.browseButton.Enabled = true;
		this.viewLogButton.Visible = true;
		this.startButton.Text = StringTable.GetString2(-1716715857);
		this.progressBar.Position = 0;
		this.includeFirstRowCheck.Enabled = true;
		this.sheetCombo.Enabled = true;
		this.isRunning = false;
		try
		{
			this.workbook.Close2();
			this.workbook = null;
		}
		catch (Exception)
		{
		}
		MessageBox.Show(this, StringTable.GetString2(-1716982758), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}

	/// <summary>
	/// Example: with the date prefix, the import type and group key K, the result is prefix,
	/// separator, type, separator, K.
	/// </summary>
	private string BuildVoucherNumber()
	{
		return this.BuildDatePrefix() + StringTable.GetString2(-1716981863) + this.importType + StringTable.GetString2(-1716780676) + this.currentGroupKey;
	}

	/// <summary>
	/// Year, month and day are joined without padding, so month 3 gives "3" and not "03".
	/// </summary>
	private string BuildDatePrefix()
	{
		return DateTime.Now.Year.ToString() + StringTable.GetString2(-1716780676) + DateTime.Now.Month.ToString() + StringTable.GetString2(-1716780676) + DateTime.Now.Day.ToString();
	}

	private DateTime GetToday()
	{
		// Today's date with the time part at midnight. It is stored as the voucher date.
		return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
	}

	private void StartButton_Click(object sender, EventArgs e)
	{
		this.StartImport();
	}

	/// <summary>
	/// Cancels every close request, from the button or the window frame, while the worker is
	/// running.
	/// </summary>
	private void ImportForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (this.isRunning)
		{
			e.Cancel = true;
		}
	}

	private void CloseButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	/// <summary>
	/// Shows the log of the last run in a modal viewer.
	/// </summary>
	private void ViewLogButton_Click(object sender, EventArgs e)
	{
		LogViewer logViewer = new LogViewer(StringTable.GetString2(-1716981874), this.errorLog);
		logViewer.ShowDialog();
	}

	/// <summary>
	/// Runs InitializeMode a second time, applying the lookup binding and the mode texts again.
	/// </summary>
	private void ImportForm_Load(object sender, EventArgs e)
	{
		this.InitializeMode();
	}

	private void LookupEdit_EditValueChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Picks a template file under the startup folder for the import type and passes its path to
	/// BeepPlayer.FormatRateEdit.
	/// </summary>
	private void TemplateButton_Click(object sender, EventArgs e)
	{
		string text = string.Empty;
		if (this.importType.Equals(StringTable.GetString2(-1716758612)))
		{
			text = Application.StartupPath + StringTable.GetString2(-1716981962);
		}
		else if (this.importType.Equals(StringTable.GetString2(-1716759487)))
		{
			text = Application.StartupPath + StringTable.GetString2(-1716982000);
		}
		BeepPlayer.FormatRateEdit(text);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and positions the controls and wires their events. The path box is read-only, so a
	/// path can only come from the browse button. The sheet combo accepts only its list entries,
	/// and the log button stays hidden until a run ends.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ImportForm));
		this.filePathEdit = new DevExpress.XtraEditors.TextEdit();
		this.filePathLabel = new DevExpress.XtraEditors.LabelControl();
		this.openFileDialog = new OpenFileDialog();
		this.sheetCombo = new DevExpress.XtraEditors.ComboBoxEdit();
		this.sheetLabel = new DevExpress.XtraEditors.LabelControl();
		this.includeFirstRowCheck = new DevExpress.XtraEditors.CheckEdit();
		this.includeFirstRowLabel = new DevExpress.XtraEditors.LabelControl();
		this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
		this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
		this.titleLabel = new DevExpress.XtraEditors.LabelControl();
		this.warningLabel = new DevExpress.XtraEditors.LabelControl();
		this.templateButton = new DevExpress.XtraEditors.SimpleButton();
		this.viewLogButton = new DevExpress.XtraEditors.SimpleButton();
		this.closeButton = new DevExpress.XtraEditors.SimpleButton();
		this.startButton = new DevExpress.XtraEditors.SimpleButton();
		this.browseButton = new DevExpress.XtraEditors.SimpleButton();
		this.lookupLabel = new DevExpress.XtraEditors.LabelControl();
		this.lookupEdit = new DevExpress.XtraEditors.LookUpEdit();
		this.filePathEdit.Properties.BeginInit();
		this.sheetCombo.Properties.BeginInit();
		this.includeFirstRowCheck.Properties.BeginInit();
		this.progressBar.Properties.BeginInit();
		this.lookupEdit.Properties.BeginInit();
		this.SuspendLayout();
		this.filePathEdit.Location = new System.Drawing.Point(99, 226);
		this.filePathEdit.Name = StringTable.GetString2(-1716704761);
		this.filePathEdit.Properties.ReadOnly = true;
		this.filePathEdit.Size = new System.Drawing.Size(244, 20);
		this.filePathEdit.TabIndex = 9;
		this.filePathLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.filePathLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.filePathLabel.Location = new System.Drawing.Point(11, 229);
		this.filePathLabel.Name = StringTable.GetString2(-1716773520);
		this.filePathLabel.Size = new System.Drawing.Size(85, 13);
		this.filePathLabel.TabIndex = 21;
		this.filePathLabel.Text = StringTable.GetString2(-1716701705);
		this.sheetCombo.Location = new System.Drawing.Point(99, 252);
		this.sheetCombo.Name = StringTable.GetString2(-1716982023);
		this.sheetCombo.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.sheetCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.sheetCombo.Size = new System.Drawing.Size(156, 20);
		this.sheetCombo.TabIndex = 22;
		this.sheetLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.sheetLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.sheetLabel.Location = new System.Drawing.Point(11, 255);
		this.sheetLabel.Name = StringTable.GetString2(-1716764885);
		this.sheetLabel.Size = new System.Drawing.Size(85, 13);
		this.sheetLabel.TabIndex = 23;
		this.sheetLabel.Text = StringTable.GetString2(-1716982033);
		this.includeFirstRowCheck.Location = new System.Drawing.Point(97, 278);
		this.includeFirstRowCheck.Name = StringTable.GetString2(-1717007580);
		this.includeFirstRowCheck.Properties.Caption = string.Empty;
		this.includeFirstRowCheck.Size = new System.Drawing.Size(56, 19);
		this.includeFirstRowCheck.TabIndex = 24;
		this.includeFirstRowLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.includeFirstRowLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.includeFirstRowLabel.Location = new System.Drawing.Point(11, 281);
		this.includeFirstRowLabel.Name = StringTable.GetString2(-1716764941);
		this.includeFirstRowLabel.Size = new System.Drawing.Size(85, 13);
		this.includeFirstRowLabel.TabIndex = 25;
		this.includeFirstRowLabel.Text = StringTable.GetString2(-1716982051);
		this.progressBar.Location = new System.Drawing.Point(48, 349);
		this.progressBar.Name = StringTable.GetString2(-1716523478);
		this.progressBar.Size = new System.Drawing.Size(381, 18);
		this.progressBar.TabIndex = 28;
		this.descriptionLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f);
		this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.descriptionLabel.Location = new System.Drawing.Point(12, 34);
		this.descriptionLabel.Name = StringTable.GetString2(-1716739975);
		this.descriptionLabel.Size = new System.Drawing.Size(453, 133);
		this.descriptionLabel.TabIndex = 35;
		this.descriptionLabel.Text = StringTable.GetString2(-1716728824);
		this.titleLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75f, System.Drawing.FontStyle.Bold);
		this.titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.titleLabel.Location = new System.Drawing.Point(12, 9);
		this.titleLabel.Name = StringTable.GetString2(-1716773791);
		this.titleLabel.Size = new System.Drawing.Size(226, 19);
		this.titleLabel.TabIndex = 34;
		this.titleLabel.Text = StringTable.GetString2(-1716982089);
		this.warningLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12f, System.Drawing.FontStyle.Bold);
		this.warningLabel.Appearance.ForeColor = System.Drawing.Color.Red;
		this.warningLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.warningLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.warningLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.warningLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.warningLabel.Location = new System.Drawing.Point(12, 173);
		this.warningLabel.Name = StringTable.GetString2(-1716773710);
		this.warningLabel.Size = new System.Drawing.Size(453, 41);
		this.warningLabel.TabIndex = 40;
		this.warningLabel.Text = StringTable.GetString2(-1716982102);
		this.templateButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Bold);
		this.templateButton.Appearance.Options.UseFont = true;
		this.templateButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1717007489));
		this.templateButton.Location = new System.Drawing.Point(14, 435);
		this.templateButton.Name = StringTable.GetString2(-1717007511);
		this.templateButton.Size = new System.Drawing.Size(127, 30);
		this.templateButton.TabIndex = 36;
		this.templateButton.Text = StringTable.GetString2(-1716982166);
		this.templateButton.Click += new EventHandler(this.TemplateButton_Click);
		this.viewLogButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716596832));
		this.viewLogButton.Location = new System.Drawing.Point(248, 435);
		this.viewLogButton.Name = StringTable.GetString2(-1716596836);
		this.viewLogButton.Size = new System.Drawing.Size(127, 30);
		this.viewLogButton.TabIndex = 30;
		this.viewLogButton.Text = StringTable.GetString2(-1716596850);
		this.viewLogButton.Visible = false;
		this.viewLogButton.Click += new EventHandler(this.ViewLogButton_Click);
		this.closeButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
		this.closeButton.Location = new System.Drawing.Point(381, 435);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.Size = new System.Drawing.Size(84, 30);
		this.closeButton.TabIndex = 29;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new EventHandler(this.CloseButton_Click);
		this.startButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75f, System.Drawing.FontStyle.Bold);
		this.startButton.Appearance.Options.UseFont = true;
		this.startButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716727840));
		this.startButton.Location = new System.Drawing.Point(191, 385);
		this.startButton.Name = StringTable.GetString2(-1716733253);
		this.startButton.Size = new System.Drawing.Size(95, 32);
		this.startButton.TabIndex = 26;
		this.startButton.Text = StringTable.GetString2(-1716715857);
		this.startButton.Click += new EventHandler(this.StartButton_Click);
		this.browseButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716727859));
		this.browseButton.Location = new System.Drawing.Point(349, 224);
		this.browseButton.Name = StringTable.GetString2(-1716727901);
		this.browseButton.Size = new System.Drawing.Size(78, 24);
		this.browseButton.TabIndex = 10;
		this.browseButton.Text = StringTable.GetString2(-1716727905);
		this.browseButton.Click += new EventHandler(this.BrowseButton_Click);
		this.lookupLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lookupLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lookupLabel.Location = new System.Drawing.Point(11, 307);
		this.lookupLabel.Name = StringTable.GetString2(-1716773755);
		this.lookupLabel.Size = new System.Drawing.Size(85, 13);
		this.lookupLabel.TabIndex = 42;
		this.lookupLabel.Text = StringTable.GetString2(-1716747350);
		this.lookupEdit.Location = new System.Drawing.Point(99, 304);
		this.lookupEdit.Name = StringTable.GetString2(-1716754636);
		this.lookupEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.lookupEdit.Properties.NullText = string.Empty;
		this.lookupEdit.Size = new System.Drawing.Size(156, 20);
		this.lookupEdit.TabIndex = 43;
		this.lookupEdit.EditValueChanged += new EventHandler(this.LookupEdit_EditValueChanged);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(477, 481);
		base.Controls.Add(this.lookupEdit);
		base.Controls.Add(this.lookupLabel);
		base.Controls.Add(this.warningLabel);
		base.Controls.Add(this.templateButton);
		base.Controls.Add(this.descriptionLabel);
		base.Controls.Add(this.titleLabel);
		base.Controls.Add(this.viewLogButton);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.progressBar);
		base.Controls.Add(this.startButton);
		base.Controls.Add(this.includeFirstRowLabel);
		base.Controls.Add(this.includeFirstRowCheck);
		base.Controls.Add(this.sheetLabel);
		base.Controls.Add(this.sheetCombo);
		base.Controls.Add(this.filePathLabel);
		base.Controls.Add(this.browseButton);
		base.Controls.Add(this.filePathEdit);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1716982184);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1716982214);
		base.FormClosing += new FormClosingEventHandler(this.ImportForm_FormClosing);
		base.Load += new EventHandler(this.ImportForm_Load);
		this.filePathEdit.Properties.EndInit();
		this.sheetCombo.Properties.EndInit();
		this.includeFirstRowCheck.Properties.EndInit();
		this.progressBar.Properties.EndInit();
		this.lookupEdit.Properties.EndInit();
		base.ResumeLayout(false);
	}

	/// <summary>
	/// The UI-thread version of the list filling at the end of OpenWorkbook, called through Invoke
	/// when OpenWorkbook runs on the worker.
	/// </summary>
	private void FillSheetList()
	{
		this.sheetCombo.Properties.Items.Clear();
		string[] array = (string[])this.workbook.GetSheetNames().ToArray(typeof(string));
		for (int i = 0; i < array.Length; i++)
		{
			string @object = array[i];
			this.sheetCombo.Properties.Items.Add(@object);
		}
		this.progressBar.Position = 0;
		this.viewLogButton.Visible = false;
	}

	/// <summary>
	/// Wrapper that matches StepHandler, so the worker can reach OnImportAborted through Invoke.
	/// </summary>
	private void InvokeAborted()
	{
		this.OnImportAborted();
	}

	/// <summary>
	/// Wrapper that matches StepHandler, so the worker can reach OnImportFinished through Invoke.
	/// </summary>
	private void InvokeFinished()
	{
		this.OnImportFinished();
	}
}
