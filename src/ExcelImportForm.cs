/*
 * Imports item rows from an Excel sheet into the database on a worker thread, from a WinForms
 * dialog where the user picks the file and the sheet. The browse and run handlers open the
 * workbook through WorkbookReader, read a format marker from row 0, cell 1 of the chosen sheet,
 * and start the worker that matches it; FormatReference is the worker for one marker value. For
 * each row it reads up to 24 cells, normalises the codes, and inserts an item row and a unit row.
 * When an opening quantity is present it also calls PostLedgerEntry, which writes a stock record
 * and posts it through PriceCalculator2. The worker and the UI share errorLog, isBusy, postedCount
 * and the one PostgresAccess statement builder, and a run is cancelled by clearing workerThread,
 * which the worker checks before each row.
 */
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Management;
using System.Threading;
using System.Windows.Forms;

public sealed partial class ExcelImportForm : XtraForm
{
	/// <summary>
	/// One statement builder serves the whole form: Prepare starts a statement, AddParameter or
	/// AddCondition fill it, and Execute runs it, so the calls for one statement must stay in that
	/// order and must not mix with another statement's calls.
	/// </summary>
	private PostgresAccess database;

	private LookupBinder configStore;

	/// <summary>
	/// Used for the trial-limit read, the markup figure on each item, and the HasRows check before
	/// a stock record is posted.
	/// </summary>
	private LookupService ledgerHelper;

	/// <summary>
	/// Posts the stock value and voucher lines after each stock record is written in
	/// PostLedgerEntry.
	/// </summary>
	private PriceCalculator2 ledgerPoster;

	/// <summary>
	/// Set by OnBrowseClick and cleared by LoadSheets when the workbook fails to open; OnRunClick
	/// treats an empty value as no file chosen.
	/// </summary>
	private string selectedFilePath = string.Empty;

	/// <summary>
	/// Rebuilt on every LoadSheets call, so the LoadSheets call at the start of OnRunClick re-reads
	/// the file before a worker uses it.
	/// </summary>
	private WorkbookReader scanner;

	/// <summary>
	/// This field and the seven after it are filled once by LoadSettings and written unchanged into
	/// every item that FormatReference inserts.
	/// </summary>
	private string companyCode = string.Empty;

	private string branchCode = string.Empty;

	private string defaultWarehouse = string.Empty;

	private string costCentreCode = string.Empty;

	private string defaultBatch = string.Empty;

	private string analysisOne = string.Empty;

	private string analysisTwo = string.Empty;

	private string analysisThree = string.Empty;

	/// <summary>
	/// Cleared when a run starts and appended to by the worker, one message per failed row or
	/// statement; if it is still blank after the loop, it is replaced by a summary message.
	/// </summary>
	private string errorLog = string.Empty;

	/// <summary>
	/// Names the running worker; the worker compares it with the thread it captured at start and
	/// stops once they differ.
	/// </summary>
	private Thread workerThread;

	/// <summary>
	/// Read from the same StringTable entry that PostLedgerEntry writes as the stock record's
	/// account, and passed to PostVoucherLine as the account.
	/// </summary>
	private string defaultAccount = StringTable.GetString2(-1716737817);

	private ExcelImportForm.UiCallback resetCallback;

	private ExcelImportForm.UiCallback finishCallback;

	/// <summary>
	/// Set true when a worker starts; set false at the end of FormatReference's loop and when a run
	/// is cancelled.
	/// </summary>
	private bool isBusy;

	/// <summary>
	/// Passed with every audit record written by a finished or cancelled run.
	/// </summary>
	public string ReportTag = string.Empty;

	private double rowTotal;

	/// <summary>
	/// Seeded from GetLastNumber when a run starts and raised by one before each stock record in
	/// PostLedgerEntry, so it numbers the records and forms the last part of each record key.
	/// </summary>
	private long postedCount;

	private IContainer components;

	private SimpleButton browseButton;

	private TextEdit filePathEdit;

	private DevExpress.XtraEditors.LabelControl filePathLabel;

	private OpenFileDialog fileDialog;

	private ComboBoxEdit sheetCombo;

	private DevExpress.XtraEditors.LabelControl sheetLabel;

	private CheckEdit headerCheck;

	private DevExpress.XtraEditors.LabelControl headerLabel;

	private DevExpress.XtraEditors.SimpleButton runButton;

	private DevExpress.XtraEditors.ProgressBarControl progressBar;

	private DevExpress.XtraEditors.SimpleButton closeButton;

	private DevExpress.XtraEditors.SimpleButton cancelButton;

	private DevExpress.XtraEditors.LabelControl descriptionLabel;

	private DevExpress.XtraEditors.LabelControl infoLabel;

	private DevExpress.XtraEditors.SimpleButton exportButton;

	private LabelControl errorLabel;

	public ExcelImportForm()
	{
		this.InitializeComponent();
		// Each service object is built on SharedState.CurrentSession.
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.configStore = new LookupBinder();
		this.ledgerHelper = new LookupService(SharedState.CurrentSession);
		this.ledgerPoster = new PriceCalculator2(SharedState.CurrentSession);
		// LoadSettings writes descriptionLabel, so it must run after InitializeComponent has
		// created the controls.
		this.LoadSettings();
		this.resetCallback = new ExcelImportForm.UiCallback(this.OnCompleted);
		this.finishCallback = new ExcelImportForm.UiCallback(this.OnCancelled);
		this.isBusy = false;
	}

	/// <summary>
	/// Reads the eight defaults by passing StringTable keys to LookupNameAlias, one independent
	/// lookup each.
	/// </summary>
	private void LoadSettings()
	{
		this.companyCode = this.configStore.LookupNameAlias(StringTable.GetString2(-1716754049));
		this.branchCode = this.configStore.LookupNameAlias(StringTable.GetString2(-1716754068));
		this.defaultWarehouse = this.configStore.LookupNameAlias(StringTable.GetString2(-1716754124));
		this.costCentreCode = this.configStore.LookupNameAlias(StringTable.GetString2(-1716754088));
		this.defaultBatch = this.configStore.LookupNameAlias(StringTable.GetString2(-1716754144));
		this.analysisOne = this.configStore.LookupNameAlias(StringTable.GetString2(-1716754172));
		this.analysisTwo = this.configStore.LookupNameAlias(StringTable.GetString2(-1716754182));
		this.analysisThree = this.configStore.LookupNameAlias(StringTable.GetString2(-1716754210));
		this.descriptionLabel.Text = StringTable.GetString2(-1716992172);
	}

	private void OnBrowseClick(object sender, EventArgs e)
	{
		// Clearing FileName first means a dialog closed without a choice leaves it empty, so the
		// check below skips loading and the earlier path stays in place.
		this.fileDialog.FileName = string.Empty;
		this.fileDialog.Title = StringTable.GetString2(-1717002713);
		this.fileDialog.Multiselect = false;
		this.fileDialog.Filter = StringTable.GetString2(-1717002723);
		this.fileDialog.ShowDialog();
		if (!this.fileDialog.FileName.Trim().Equals(string.Empty))
		{
			this.selectedFilePath = this.fileDialog.FileName.Trim();
			this.filePathEdit.Text = this.selectedFilePath;
			this.LoadSheets();
		}
	}

	private void LoadSheets()
	{
		// Each call opens selectedFilePath with a new WorkbookReader and then refreshes the sheet
		// list from it.
		this.scanner = new WorkbookReader(this.selectedFilePath);
		// Open returns 0 on success; any other value shows the reader's status message and clears
		// the path, so a later run stops at the no-file check.
		if (this.scanner.Open() != 0)
		{
			MessageBox.Show(this.scanner.GetStatusMessage(), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.filePathEdit.Text = string.Empty;
			this.selectedFilePath = string.Empty;
		}
		else
		{
			// Off the UI thread the work is handed to LoadSources through Invoke; on the UI thread
			// the sheet combo is refilled, the progress bar goes back to 0 and the cancel button
			// is hidden.
			if (base.InvokeRequired)
			{
				base.Invoke(new ExcelImportForm.UiCallback(this.LoadSources));
			}
			else
			{
				this.sheetCombo.Properties.Items.Clear();
				foreach (string sheetName in this.scanner.GetSheetNames())
				{
					this.sheetCombo.Properties.Items.Add(sheetName);
				}
				this.progressBar.Position = 0;
				this.cancelButton.Visible = false;
			}
		}
	}

	private void OnRunClick()
	{
		// The workbook is reopened on every click, cancel clicks included, so a file that fails to
		// open since browsing clears the path before the sheet is read.
		this.LoadSheets();
		string sheetName = this.sheetCombo.Text.Trim();
		// The run button also acts as the cancel button: when a run starts its text is set to this
		// same entry, so the next click comes here.
		if (this.runButton.Text.Equals(StringTable.GetString2(-1716526384)))
		{
			if (MessageBox.Show(StringTable.GetString2(-1716526396), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				// The worker is not killed: once workerThread no longer names it, it stops before
				// its next row, so the row it is on keeps its item, unit and ledger entries together.
				this.workerThread = null;
				this.isBusy = false;
				// A cancel writes its own audit record, because the stopped worker returns before
				// the audit write at the end of FormatReference.
				EmptyMarker.WriteAudit(EmptyMarker.ReportKind.ItemImport, string.Empty, StringTable.GetString2(-1716993713), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.ReportTag);
				this.OnCompleted();
			}
		}
		else
		{
			// The checks run in order (no path, missing file, no sheet chosen), and each one shows
			// a message and starts nothing.
			if (this.selectedFilePath.Equals(string.Empty))
			{
				MessageBox.Show(StringTable.GetString2(-1717003846), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				if (!File.Exists(this.selectedFilePath))
				{
					MessageBox.Show(StringTable.GetString2(-1717003910), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					if (sheetName.Equals(string.Empty))
					{
						MessageBox.Show(StringTable.GetString2(-1717003965), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						this.errorLog = string.Empty;
						// Row 0, cell 1 of the chosen sheet holds the format marker that picks the
						// worker below; row 0 is never imported as an item.
						string format = this.scanner.GetSheet(sheetName).GetRow(0).GetCell(1).StringCellValue;
						this.runButton.Enabled = this.Enabled;
						// The worker reads sheetCombo and headerCheck itself, so these controls
						// are locked for the run.
						this.closeButton.Enabled = false;
						this.browseButton.Enabled = false;
						this.headerCheck.Enabled = false;
						this.sheetCombo.Enabled = false;
						this.runButton.Text = StringTable.GetString2(-1716526384);
						this.postedCount = this.GetLastNumber();
						this.isBusy = true;
						// Four marker values each start their own worker method on a new thread;
						// any other value shows a message and calls OnCancelled.
						if (format == StringTable.GetString2(-1716726319))
						{
							this.workerThread = new Thread(new ThreadStart(this.FormatReference));
							this.workerThread.Start();
						}
						else
						{
							if (format == StringTable.GetString2(-1716767611))
							{
								this.workerThread = new Thread(new ThreadStart(this.ImportRows));
								this.workerThread.Start();
							}
							else
							{
								if (format == StringTable.GetString2(-1716767715))
								{
									this.workerThread = new Thread(new ThreadStart(this.ImportSpreadsheetRows));
									this.workerThread.Start();
								}
								else
								{
									if (format == StringTable.GetString2(-1716767699))
									{
										this.workerThread = new Thread(new ThreadStart(this.ImportRows2));
										this.workerThread.Start();
									}
									else
									{
										MessageBox.Show(StringTable.GetString2(-1716993750), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										this.OnCancelled();
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Deletes from the same table FormatReference inserts items into, with a condition on the
	/// item-code column; it is called when the unit insert fails, so the item is not left without
	/// its unit row, and a DataException here is caught so the run goes on.
	/// </summary>
	private void ReportProgress(string itemCode)
	{
		try
		{
			this.database.Prepare(PostgresAccess.ConnectionPhase.Delete, StringTable.GetString2(-1716726847));
			this.database.AddCondition(StringTable.GetString2(-1716729135), StringTable.GetString2(-1716993802), itemCode, string.Empty);
			this.database.Execute();
		}
		catch (DataException ex)
		{
			string.Format(StringTable.GetString2(-1716625977), ex.GetErrorCode(), ex.Message);
		}
	}

	private void FormatReference()
	{
		// The run stops before its next row once workerThread no longer names the thread it began as.
		Thread runThread = this.workerThread;
		double rowCount = this.rowTotal;
		double processed = 0.0;
		double failures = 0.0;
		double percent = 0.0;
		string sheetName = this.sheetCombo.Text.Trim();
		ISheet sheet = this.scanner.GetSheet(sheetName);
		// LastRowNum is zero-based, so a sheet whose last row is index 9 gives rowCount 10; with
		// the header option checked, rows 1 to 9 are read, and with it unchecked, row 1 is skipped
		// as well.
		rowCount = sheet.LastRowNum + 1;
		string format = StringTable.GetString2(-1716726319);
		format = sheet.GetRow(0).GetCell(1).StringCellValue;
		int firstRow = 1;
		if (!this.headerCheck.Checked)
		{
			firstRow = 2;
		}
		for (int rowIndex = firstRow; rowIndex < rowCount; rowIndex++)
		{
			if (this.workerThread != runThread) return;
			processed += 1.0;
			// In trial mode the loop stops with a message once ledgerHelper.ReadFirstDouble
			// exceeds LicenseInfo.acfy; breaking, not returning, still lets the closing audit and
			// completion callback run.
			if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Trial && this.ledgerHelper.ReadFirstDouble() > LicenseInfo.acfy)
			{
				MessageBox.Show(StringTable.GetString2(-1716577785), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				break;
			}
			try
			{
				// processed counts the rows visited from firstRow, so with rowCount 10 and
				// firstRow 1 the bar shows 10% after the first row and 90% after the last.
				percent = processed / rowCount * 100.0;
			}
			catch (Exception)
			{
				percent = 1.0;
			}
			this.SetProgress(Convert.ToInt32(percent));
			// Every row field is reset to its default on each pass, so a blank cell never carries
			// a value over from the previous row.
			string itemCode = string.Empty;
			string barcode = string.Empty;
			string itemName = string.Empty;
			string shortName = string.Empty;
			string unitCode = string.Empty;
			string title = string.Empty;
			decimal purchasePrice = default(decimal);
			decimal salePrice = default(decimal);
			decimal openingQuantity = default(decimal);
			decimal reorderLevel = default(decimal);
			string itemType = StringTable.GetString2(-1716777903);
			string activeFlag = StringTable.GetString2(-1716767579);
			string groupCode = string.Empty;
			string categoryCode = string.Empty;
			string supplierCode = string.Empty;
			string warehouseCode = string.Empty;
			string stockFlag = StringTable.GetString2(-1716767579);
			decimal minQuantity = default(decimal);
			decimal maxQuantity = default(decimal);
			bool saved = false;
			string kindCode = string.Empty;
			decimal taxRate = default(decimal);
			string taxCode = string.Empty;
			string unitType = string.Empty;
			string shortCode = string.Empty;
			try
			{
				if (format.Equals(StringTable.GetString2(-1716726319)))
				{
					// GetRow returns null for a row that was never written, and such a row is
					// skipped.
					if (sheet.GetRow(rowIndex) == null)
					{
						continue;
					}
					// Cells 0 and 1 go through WorkbookReader.CellText; the other text cells read
					// StringCellValue and the number cells read NumericCellValue, so a cell NPOI
					// cannot read as the asked type throws into the catch below and ends the run.
					ICell cell = sheet.GetRow(rowIndex).GetCell(0);
					cell = sheet.GetRow(rowIndex).GetCell(0);
					if (cell != null)
					{
						itemCode = WorkbookReader.CellText(cell);
					}
					cell = sheet.GetRow(rowIndex).GetCell(1);
					if (cell != null)
					{
						barcode = WorkbookReader.CellText(cell);
					}
					cell = sheet.GetRow(rowIndex).GetCell(2);
					if (cell != null)
					{
						itemName = cell.StringCellValue;
					}
					cell = sheet.GetRow(rowIndex).GetCell(3);
					if (cell != null)
					{
						shortName = cell.StringCellValue;
					}
					cell = sheet.GetRow(rowIndex).GetCell(4);
					if (cell != null)
					{
						title = cell.StringCellValue;
					}
					cell = sheet.GetRow(rowIndex).GetCell(5);
					if (cell != null)
					{
						unitCode = cell.StringCellValue;
					}
					cell = sheet.GetRow(rowIndex).GetCell(6);
					if (cell != null)
					{
						purchasePrice = Convert.ToDecimal(cell.NumericCellValue);
					}
					cell = sheet.GetRow(rowIndex).GetCell(7);
					if (cell != null)
					{
						salePrice = Convert.ToDecimal(cell.NumericCellValue);
					}
					cell = sheet.GetRow(rowIndex).GetCell(8);
					if (cell != null)
					{
						openingQuantity = Convert.ToDecimal(cell.NumericCellValue);
					}
					cell = sheet.GetRow(rowIndex).GetCell(9);
					if (cell != null)
					{
						reorderLevel = Convert.ToDecimal(cell.NumericCellValue);
					}
					cell = sheet.GetRow(rowIndex).GetCell(10);
					if (cell != null)
					{
						// A numeric type cell is turned into text, so 1.0 becomes "1"; cells that
						// are neither numeric nor string fall back to the default type.
						if (cell.CellType == CellType.Numeric)
						{
							itemType = Convert.ToString(cell.NumericCellValue);
						}
						else
						{
							if (cell.CellType == CellType.String)
							{
								itemType = cell.StringCellValue;
							}
							else
							{
								itemType = StringTable.GetString2(-1716777903);
							}
						}
					}
					cell = sheet.GetRow(rowIndex).GetCell(11);
					if (cell != null)
					{
						activeFlag = cell.StringCellValue;
					}
					cell = sheet.GetRow(rowIndex).GetCell(12);
					if (cell != null)
					{
						groupCode = cell.StringCellValue;
					}
					cell = sheet.GetRow(rowIndex).GetCell(13);
					if (cell != null)
					{
						warehouseCode = cell.StringCellValue;
					}
					cell = sheet.GetRow(rowIndex).GetCell(14);
					if (cell != null)
					{
						categoryCode = cell.StringCellValue;
					}
					cell = sheet.GetRow(rowIndex).GetCell(15);
					if (cell != null)
					{
						supplierCode = cell.StringCellValue;
					}
					cell = sheet.GetRow(rowIndex).GetCell(16);
					if (cell != null)
					{
						minQuantity = Convert.ToDecimal(cell.NumericCellValue);
					}
					cell = sheet.GetRow(rowIndex).GetCell(17);
					if (cell != null)
					{
						maxQuantity = Convert.ToDecimal(cell.NumericCellValue);
					}
					cell = sheet.GetRow(rowIndex).GetCell(18);
					if (cell != null)
					{
						stockFlag = cell.StringCellValue;
					}
					cell = sheet.GetRow(rowIndex).GetCell(19);
					if (cell != null)
					{
						kindCode = cell.StringCellValue;
					}
					cell = sheet.GetRow(rowIndex).GetCell(20);
					if (cell != null)
					{
						taxCode = Convert.ToString(cell.StringCellValue);
					}
					cell = sheet.GetRow(rowIndex).GetCell(21);
					if (cell != null)
					{
						taxRate = Convert.ToDecimal(cell.NumericCellValue);
					}
					cell = sheet.GetRow(rowIndex).GetCell(22);
					if (cell != null)
					{
						unitType = Convert.ToString(cell.StringCellValue);
					}
					cell = sheet.GetRow(rowIndex).GetCell(23);
					if (cell != null)
					{
						shortCode = Convert.ToString(cell.StringCellValue);
					}
					// A row without a unit code ends the whole run, not just the row: the error is
					// logged, OnStageOneFailed runs on the UI thread, and the closing audit is not
					// written.
					unitCode = unitCode.Trim();
					if (string.IsNullOrEmpty(unitCode))
					{
						this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716993826);
						if (base.InvokeRequired)
						{
							base.Invoke(new ExcelImportForm.UiCallback(this.OnStageOneFailed));
						}
						return;
					}
					// After trimming, each of the two flags accepts only two values; anything
					// else, blank included, becomes the first value.
					stockFlag = stockFlag.Trim();
					if (!stockFlag.Equals(StringTable.GetString2(-1716767579)) && !stockFlag.Equals(StringTable.GetString2(-1716767659)))
					{
						stockFlag = StringTable.GetString2(-1716767579);
					}
					activeFlag = activeFlag.Trim();
					if (!activeFlag.Equals(StringTable.GetString2(-1716767579)) && !activeFlag.Equals(StringTable.GetString2(-1716767659)))
					{
						activeFlag = StringTable.GetString2(-1716767579);
					}
					kindCode = kindCode.Trim();
					// How the kind code is stored depends on Settings2.aiok: Primary maps two
					// known inputs and defaults the rest, Secondary uses one fixed value, and any
					// other mode keeps the trimmed cell text.
					if (Settings2.aiok == Settings2.ConfigMode.Primary)
					{
						if (kindCode.Equals(StringTable.GetString2(-1716686405)))
						{
							kindCode = StringTable.GetString2(-1716777903);
						}
						else
						{
							if (kindCode.Equals(StringTable.GetString2(-1716978231)))
							{
								kindCode = StringTable.GetString2(-1716766739);
							}
							else
							{
								kindCode = StringTable.GetString2(-1716777903);
							}
						}
					}
					else
					{
						if (Settings2.aiok == Settings2.ConfigMode.Secondary)
						{
							kindCode = StringTable.GetString2(-1716766763);
						}
					}
					// A recognised tax code sets the rate itself (0, 11 or 12) over what column 21
					// gave; an unknown code is cleared, the column 21 rate is kept, and no
					// tax-code parameter is sent.
					taxCode = taxCode.Trim();
					if (taxCode.Equals(StringTable.GetString2(-1716772351)))
					{
						taxRate = default(decimal);
					}
					else
					{
						if (taxCode.Equals(StringTable.GetString2(-1716978242)))
						{
							taxRate = new decimal(11);
						}
						else
						{
							if (taxCode.Equals(StringTable.GetString2(-1716689121)) || taxCode.Equals(StringTable.GetString2(-1716978267)))
							{
								taxRate = new decimal(12);
							}
							else
							{
								taxCode = string.Empty;
							}
						}
					}
					// unitType is kept only if it matches one of two values; shortCode is cut to
					// its first 10 characters, so a 12-character code loses its last two.
					if (unitType != StringTable.GetString2(-1716767286) && unitType != StringTable.GetString2(-1716767247))
					{
						unitType = string.Empty;
					}
					if (shortCode.Length > 10)
					{
						shortCode = shortCode.Substring(0, 10);
					}
				}
				else
				{
					// Any other marker logs a message and ends the run through OnStageTwoFailed.
					this.errorLog += StringTable.GetString2(-1716993899);
					if (base.InvokeRequired)
					{
						base.Invoke(new ExcelImportForm.UiCallback(this.OnStageTwoFailed));
					}
					return;
				}
				// A blank warehouse cell falls back to Settings2.ActiveScope; otherwise the cell
				// text goes through RegisterFileName.
				if (warehouseCode.Trim().Equals(string.Empty))
				{
					warehouseCode = Settings2.ActiveScope;
				}
				else
				{
					warehouseCode = this.RegisterFileName(warehouseCode);
				}
			}
			catch (Exception ex)
			{
				// Any exception while reading or normalising a row ends the run here, after
				// OnStageThreeFailed is invoked on the UI thread.
				this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
				if (base.InvokeRequired)
				{
					base.Invoke(new ExcelImportForm.UiCallback(this.OnStageThreeFailed));
				}
				return;
			}
			bool createStock = false;
			// For the default item type createStock is set; for three other listed types
			// activeFlag is forced to its first value before the insert.
			if (!(itemType == StringTable.GetString2(-1716777903)))
			{
				if (itemType == StringTable.GetString2(-1716766739) || itemType == StringTable.GetString2(-1716766763) || itemType == StringTable.GetString2(-1716766755))
				{
					createStock = false;
					activeFlag = StringTable.GetString2(-1716767579);
				}
				else
				{
					createStock = false;
				}
			}
			else
			{
				createStock = true;
			}
			if (format.Equals(StringTable.GetString2(-1716726319)))
			{
				// A row with no item code is not inserted and counts as a failure; the log names
				// it by processed, so the third row visited is reported as 3.
				if (!itemCode.Equals(string.Empty))
				{
					// The short name, title, category, tax code, unit type and short code
					// parameters are added only when non-blank, so otherwise the insert leaves
					// them out; the markup comes from ledgerHelper.ComputeMarkup on the two
					// prices.
					this.database.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716726847));
					this.database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
					this.database.AddParameter(StringTable.GetString2(-1716729181), itemName);
					if (!shortName.Trim().Equals(string.Empty))
					{
						this.database.AddParameter(StringTable.GetString2(-1716764765), this.ShortenName(shortName));
					}
					if (!title.Trim().Equals(string.Empty))
					{
						this.database.AddParameter(StringTable.GetString2(-1716729209), this.ShortenTitle(title));
					}
					this.database.AddParameter(StringTable.GetString2(-1716729196), this.ShortenCode(unitCode));
					this.database.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
					this.database.AddParameter(StringTable.GetString2(-1716755260), itemType);
					this.database.AddParameter(StringTable.GetString2(-1716596438), activeFlag);
					this.database.AddParameter(StringTable.GetString2(-1716996279), stockFlag);
					this.database.AddParameter(StringTable.GetString2(-1716604609), reorderLevel);
					this.database.AddParameter(StringTable.GetString2(-1716584458), format);
					this.database.AddParameter(StringTable.GetString2(-1716729205), groupCode);
					this.database.AddParameter(StringTable.GetString2(-1716778506), supplierCode);
					this.database.AddParameter(StringTable.GetString2(-1716606408), taxRate);
					if (!categoryCode.Trim().Equals(string.Empty))
					{
						this.database.AddParameter(StringTable.GetString2(-1716707013), this.WriteLog(categoryCode));
					}
					this.database.AddParameter(StringTable.GetString2(-1716726311), purchasePrice);
					this.database.AddParameter(StringTable.GetString2(-1716575992), salePrice);
					this.database.AddParameter(StringTable.GetString2(-1716979844), this.ledgerHelper.ComputeMarkup(purchasePrice, salePrice));
					this.database.AddParameter(StringTable.GetString2(-1716579868), StringTable.GetString2(-1716767659));
					this.database.AddParameter(StringTable.GetString2(-1716606093), warehouseCode);
					this.database.AddParameter(StringTable.GetString2(-1716979863), this.companyCode);
					this.database.AddParameter(StringTable.GetString2(-1716979877), this.branchCode);
					this.database.AddParameter(StringTable.GetString2(-1716741342), this.defaultWarehouse);
					this.database.AddParameter(StringTable.GetString2(-1716979914), this.costCentreCode);
					this.database.AddParameter(StringTable.GetString2(-1716979929), this.defaultBatch);
					this.database.AddParameter(StringTable.GetString2(-1716606292), this.analysisOne);
					this.database.AddParameter(StringTable.GetString2(-1716606352), this.analysisTwo);
					this.database.AddParameter(StringTable.GetString2(-1716606331), this.analysisThree);
					this.database.AddParameter(StringTable.GetString2(-1716554703), false);
					this.database.AddParameter(StringTable.GetString2(-1716584480), kindCode);
					this.database.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
					this.database.AddParameter(StringTable.GetString2(-1716604657), DateTime.Now);
					if (!string.IsNullOrEmpty(taxCode))
					{
						this.database.AddParameter(StringTable.GetString2(-1716606390), taxCode);
					}
					if (!string.IsNullOrEmpty(unitType))
					{
						this.database.AddParameter(StringTable.GetString2(-1716606464), unitType);
					}
					if (!string.IsNullOrEmpty(shortCode))
					{
						this.database.AddParameter(StringTable.GetString2(-1716606442), shortCode);
					}
					// A failed item insert logs the error, counts a failure and sets saved to
					// false, which skips the unit row and the opening stock for this row.
					try
					{
						this.database.Execute();
						saved = true;
					}
					catch (DataException ex2)
					{
						this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + ex2.Message + StringTable.GetString2(-1716765719);
						failures += 1.0;
						saved = false;
					}
					if (saved)
					{
						if (createStock.Equals(true) || createStock.Equals(false))
						{
							string unitKey = string.Empty;
							// The unit key joins the scope, the item code and the current tick
							// count with separators, so units for the same item written in
							// different ticks get different keys.
							unitKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716603929);
							this.database.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716711200));
							this.database.AddParameter(StringTable.GetString2(-1716732746), unitKey);
							this.database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
							this.database.AddParameter(StringTable.GetString2(-1716729196), this.ShortenCode(unitCode));
							this.database.AddParameter(StringTable.GetString2(-1716604477), 1);
							if (!barcode.Trim().Equals(string.Empty))
							{
								this.database.AddParameter(StringTable.GetString2(-1716729163), barcode);
							}
							this.database.AddParameter(StringTable.GetString2(-1716726311), purchasePrice);
							this.database.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767675));
							this.database.AddParameter(StringTable.GetString2(-1716612584), minQuantity);
							this.database.AddParameter(StringTable.GetString2(-1716612595), maxQuantity);
							this.database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
							try
							{
								this.database.Execute();
								saved = true;
							}
							catch (DataException ex3)
							{
								// If the unit insert fails, ReportProgress removes the item just
								// inserted before the error is logged, and saved turns false so no
								// opening stock is posted.
								this.ReportProgress(itemCode);
								this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + ex3.Message + StringTable.GetString2(-1716765719);
								failures += 1.0;
								saved = false;
							}
						}
						if (saved && format.Equals(StringTable.GetString2(-1716767611)))
						{
							string priceKey = string.Empty;
							priceKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716603929);
							this.database.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716711208));
							this.database.AddParameter(StringTable.GetString2(-1716732746), priceKey);
							this.database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
							this.database.AddParameter(StringTable.GetString2(-1716604273), StringTable.GetString2(-1716767611));
							this.database.AddParameter(StringTable.GetString2(-1716729196), this.ShortenCode(unitCode));
							this.database.AddParameter(StringTable.GetString2(-1716704870), salePrice);
							this.database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
							try
							{
								this.database.Execute();
							}
							catch (DataException ex4)
							{
								this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + ex4.Message + StringTable.GetString2(-1716765719);
								failures += 1.0;
							}
						}
					}
					// Only a saved item with a positive opening quantity gets a stock record,
					// dated by GetPeriodStart and priced at the purchase price.
					if (saved && openingQuantity > decimal.Zero)
					{
						this.PostLedgerEntry(StringTable.GetString2(-1717036050), this.GetPeriodStart(), itemCode, warehouseCode, openingQuantity, unitCode, purchasePrice, itemType);
					}
				}
				else
				{
					this.errorLog = this.errorLog + StringTable.GetString2(-1716993956) + processed.ToString() + StringTable.GetString2(-1716993974);
					failures += 1.0;
				}
			}
		}
		// A blank log after the loop means no errors were recorded: it becomes a success message,
		// or a different message when no row was visited at all.
		if (this.errorLog.Trim().Equals(string.Empty))
		{
			this.errorLog = StringTable.GetString2(-1716985329);
			if (processed <= 0.0)
			{
				this.errorLog = StringTable.GetString2(-1716982320);
			}
		}
		// The audit, the isBusy reset and OnStageFourCompleted are reached only when the loop ends
		// normally or at the trial limit; the early returns above skip them.
		EmptyMarker.WriteAudit(EmptyMarker.ReportKind.ItemImport, string.Empty, StringTable.GetString2(-1716994032), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.ReportTag);
		this.isBusy = false;
		if (base.InvokeRequired)
		{
			base.Invoke(new ExcelImportForm.UiCallback(this.OnStageFourCompleted));
		}
	}

	/// <summary>
	/// Writes one stock record for a positive quantity and then posts it through ledgerPoster in
	/// the way Settings2.aiok selects.
	/// </summary>
	private void PostLedgerEntry(string voucherType, DateTime voucherDate, string itemCode, string warehouseCode, decimal quantity, string unitCode, decimal unitPrice, string itemType)
	{
		// Quantity is rounded to Settings2.RetryLimit6 places and price to Settings2.DecimalPlaces
		// with decimal.Round's default round-half-to-even rule, so 2.345 at 2 places gives 2.34; a
		// quantity that rounds to zero posts nothing.
		quantity = decimal.Round(quantity, Settings2.RetryLimit6);
		unitPrice = decimal.Round(unitPrice, Settings2.DecimalPlaces);
		if (!itemCode.Equals(string.Empty) && !warehouseCode.Equals(string.Empty) && quantity != decimal.Zero)
		{
			// Nothing is written unless ledgerHelper.HasRows(itemCode) is true and the quantity is
			// positive; a negative quantity is passed over.
			if (this.ledgerHelper.HasRows(itemCode))
			{
				if (quantity > decimal.Zero)
				{
					// postedCount rises before the insert, so a failed insert still uses up its
					// number.
					this.postedCount += 1L;
					string recordKey = string.Empty;
					// The record key joins the record prefix, the scope, the tick count, a value
					// from RandomString(20) and the post number, so entries posted within one tick
					// still differ.
					recordKey = this.BuildRecordKey() + StringTable.GetString2(-1716780676) + Settings2.ActiveScope + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + BeepPlayer.RandomString(20) + StringTable.GetString2(-1716780676) + this.postedCount.ToString();
					this.database.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717022884));
					this.database.AddParameter(StringTable.GetString2(-1716553858), recordKey);
					this.database.AddParameter(StringTable.GetString2(-1716760493), this.postedCount);
					this.database.AddParameter(StringTable.GetString2(-1716777434), voucherType);
					this.database.AddParameter(StringTable.GetString2(-1716756087), voucherDate);
					this.database.AddParameter(StringTable.GetString2(-1717022902), DateTime.Now);
					this.database.AddParameter(StringTable.GetString2(-1716729436), itemCode);
					this.database.AddParameter(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716737817));
					this.database.AddParameter(StringTable.GetString2(-1716708561), warehouseCode);
					this.database.AddParameter(StringTable.GetString2(-1716760397), quantity);
					this.database.AddParameter(StringTable.GetString2(-1716729448), unitCode);
					this.database.AddParameter(StringTable.GetString2(-1716729579), unitPrice);
					// The amount is the rounded quantity times the rounded unit price; for
					// example, 4 at 2.50 gives 10.00.
					this.database.AddParameter(StringTable.GetString2(-1716738430), quantity * unitPrice);
					this.database.AddParameter(StringTable.GetString2(-1717022916), 1);
					try
					{
						this.database.Execute();
						decimal price = unitPrice;
						decimal discountAmount = default(decimal);
						decimal taxAmount = default(decimal);
						string entryKey = recordKey;
						// Primary mode posts a stock value and a voucher line with an extra factor
						// of one; Secondary posts only the voucher line; any other mode keeps just
						// the stock record.
						if (Settings2.aiok == Settings2.ConfigMode.Primary)
						{
							this.ledgerPoster.PostStockValue(itemCode, warehouseCode, unitCode, quantity, decimal.One, itemType);
							this.ledgerPoster.PostVoucherLine(entryKey, voucherType, voucherDate, this.defaultAccount, warehouseCode, itemCode, quantity, unitCode, price, discountAmount, taxAmount, decimal.One);
						}
						else
						{
							if (Settings2.aiok == Settings2.ConfigMode.Secondary)
							{
								this.ledgerPoster.PostVoucherLine(entryKey, voucherType, voucherDate, this.defaultAccount, warehouseCode, itemCode, quantity, unitCode, price, discountAmount, taxAmount);
							}
						}
					}
					catch (DataException ex)
					{
						// A DataException from the insert or from either posting call is logged
						// with the item code and post number, and FormatReference goes on with its
						// next row.
						this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716993029) + this.postedCount.ToString() + StringTable.GetString2(-1716993065) + ex.Message + StringTable.GetString2(-1716765719);
					}
				}
			}
		}
	}
}
