/*
 * Imports rows from a chosen worksheet into database tables on a background thread, then shows a
 * result log. The user picks a file (chooseFileButton_Click, OpenWorkbook fills the sheet list),
 * and StartImport checks the inputs, locks the controls and starts a worker thread. The worker is
 * ImportOpeningStock for one import type and ImportScheduleRows for the others. The worker reports
 * progress through SetProgress and collects failures in resultLog. When it ends, it marshals to
 * FinishImport or AbortImport through Invoke. isImporting blocks closing the form while a worker
 * runs, and the workbook is closed after each run, so StartImport reopens it for the next one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NPOI.SS.UserModel;

public sealed partial class ImportForm6 : XtraForm
{
    /// <summary>
    /// Parameterless delegate used with Invoke so the worker thread can run form methods on the UI
    /// thread.
    /// </summary>
    private delegate void UiCallback();

    /// <summary>
    /// Carries the percentage so SetProgress can re-invoke itself on the UI thread.
    /// </summary>
    private delegate void ProgressCallback(int p0);

    /// <summary>
    /// Shared by both import routines and the update helpers; each statement is built by calling
    /// Prepare, then AddParameter for every column, then Execute or Fill, in that order.
    /// </summary>
    private PostgresAccess database;

    private LookupBinder lookupBinder;

    private LookupService lookupService;

    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// Null when no file is open. OpenWorkbook sets it, and it is cleared on a failed open and by
    /// FinishImport and AbortImport.
    /// </summary>
    private WorkbookReader workbook;

    /// <summary>
    /// Reset to 0 at the start of ImportOpeningStock and raised once per row that reaches an
    /// insert, before the insert runs.
    /// </summary>
    private int importedCount;

    /// <summary>
    /// The running worker; the stop branch of StartImport aborts it and drops the reference.
    /// </summary>
    private Thread importThread;

    private UiCallback finishCallback;

    private UiCallback abortCallback;

    /// <summary>
    /// True from just before the worker starts until the worker finishes or AbortImport runs;
    /// ImportForm6_FormClosing refuses to close while it is set.
    /// </summary>
    private bool isImporting;

    private double rowTotal;

    private IContainer components;

    /// <summary>
    /// Empty means no usable file; a failed open resets it to empty so StartImport rejects the
    /// start.
    /// </summary>
    private string filePath = string.Empty;

    /// <summary>
    /// Compared against three StringTable values to choose the title, info text, worker routine,
    /// target tables and help file; a value matching none gets none of these.
    /// </summary>
    private string importType = string.Empty;

    /// <summary>
    /// Collects one message per failed row or statement; cleared at each start and shown by
    /// resultButton_Click.
    /// </summary>
    private string resultLog = string.Empty;

    /// <summary>
    /// Set by the caller and written into the audit record at the end of each import.
    /// </summary>
    public string userName = string.Empty;

    public ImportForm6(string type)
    {
        // The controls must exist before the constructor touches lookupEdit and the labels through
        // ApplyImportType.
        this.InitializeComponent();
        // The database access and the three helpers below all work on the same
        // SharedState.CurrentSession.
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.lookupBinder = new LookupBinder();
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.ApplyImportType();
        this.finishCallback = new UiCallback(this.FinishImport);
        this.abortCallback = new UiCallback(this.AbortImport);
        this.isImporting = false;
        this.importType = type;
    }

    /// <summary>
    /// Binds the lookup editor, then sets the title, info text and lookup value for the current
    /// import type. For the third type, the lookup value is fixed and the editor is disabled, so
    /// every import of that type uses the same value.
    /// </summary>
    private void ApplyImportType()
    {
        string value = string.Empty;
        // Standard and Basic modes bind with the last option false, and every other mode binds
        // with it true.
        if (Settings2.CurrentAppMode == Settings2.AppMode.Standard || Settings2.CurrentAppMode == Settings2.AppMode.Basic)
        {
            this.lookupBinder.BindLookUpWithOptions(this.lookupEdit, string.Empty, true, false);
        }
        else
        {
            this.lookupBinder.BindLookUpWithOptions(this.lookupEdit, string.Empty, true, true);
        }
        if (this.importType.Equals(StringTable.GetString2(-1716759487)))
        {
            this.titleLabel.Text = StringTable.GetString2(-1716986778);
            this.lookupEdit.EditValue = string.Empty;
            value = StringTable.GetString2(-1716986810);
        }
        else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
        {
            this.titleLabel.Text = StringTable.GetString2(-1716986197);
            this.lookupEdit.EditValue = string.Empty;
            value = StringTable.GetString2(-1716986228);
        }
        else if (this.importType.Equals(StringTable.GetString2(-1716737817)))
        {
            this.titleLabel.Text = StringTable.GetString2(-1716987693);
            // The value comes from LookupNameAlias, and disabling the editor keeps the user from
            // changing it.
            this.lookupEdit.EditValue = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754301));
            this.lookupEdit.Enabled = false;
            value = StringTable.GetString2(-1716987722);
        }
        // value stays empty when importType matches none of the three types, so the info label is
        // then cleared.
        this.infoLabel.Text = value;
    }

    private void chooseFileButton_Click(object sender, EventArgs e)
    {
        // Clearing FileName first makes a cancelled dialog leave it empty, so the check below
        // treats a cancel as no choice; the ShowDialog result is not read.
        this.openFileDialog.FileName = string.Empty;
        this.openFileDialog.Title = StringTable.GetString2(-1717002713);
        this.openFileDialog.Multiselect = false;
        this.openFileDialog.Filter = StringTable.GetString2(-1717002723);
        this.openFileDialog.FilterIndex = 0;
        this.openFileDialog.ShowDialog();
        if (!this.openFileDialog.FileName.Trim().Equals(string.Empty))
        {
            // Trimmed once and stored, so the text box, File.Exists and WorkbookReader all see the
            // same path.
            this.filePath = this.openFileDialog.FileName.Trim();
            this.filePathEdit.Text = this.filePath;
            this.OpenWorkbook();
        }
    }

    private void OpenWorkbook()
    {
        // Any earlier workbook reference is replaced here.
        this.workbook = new WorkbookReader(this.filePath);
        // Open returns 0 on success. On any other result, the reader's status message is shown and
        // the path and workbook are dropped, so StartImport later stops at its empty-path check.
        if (this.workbook.Open() != 0)
        {
            MessageBox.Show(this.workbook.GetStatusMessage(), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.filePathEdit.Text = string.Empty;
            this.filePath = string.Empty;
            this.workbook = null;
            return;
        }
        // Off the UI thread, the sheet list is filled through FillSheetList, which does the same
        // steps as the code below.
        if (base.InvokeRequired)
        {
            base.Invoke(new UiCallback(this.FillSheetList));
            return;
        }
        this.sheetCombo.Properties.Items.Clear();
        // GetSheetNames returns a collection whose ToArray(Type) gives an array, cast to string[];
        // names are added in the order returned.
        string[] array = (string[])this.workbook.GetSheetNames().ToArray(typeof(string));
        for (int i = 0; i < array.Length; i++)
        {
            string item = array[i];
            this.sheetCombo.Properties.Items.Add(item);
        }

        // A newly opened file resets the progress bar and hides the result button from the
        // previous run.
        this.progressBar.Position = 0;
        this.resultButton.Visible = false;
    }

    /// <summary>
    /// The start button also acts as the stop button. When its caption is the one set further down,
    /// a click offers to stop the worker. Otherwise the inputs are checked in order (file path,
    /// file on disk, sheet, lookup value), the controls are locked and the worker thread is
    /// started.
    /// </summary>
    private void StartImport()
    {
        string text = this.sheetCombo.Text.Trim();
        string value = this.lookupEdit.EditValue.ToString();
        // This caption test is the only thing that tells a stop click from a start click, so it
        // must match the caption set when the worker starts.
        if (this.startButton.Text.Equals(StringTable.GetString2(-1716526384)))
        {
            if (MessageBox.Show(StringTable.GetString2(-1716526396), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // After the abort, isImporting is cleared and FinishImport runs on the UI thread
                // to unlock the controls and close the workbook.
                this.importThread.Abort();
                this.importThread = null;
                this.isImporting = false;
                this.FinishImport();
            }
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
        if (text.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717003965), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // The message depends on the import type; the focus moves to the lookup editor so the user
        // can pick a value.
        if (value.Equals(string.Empty))
        {
            string message = string.Empty;
            if (this.importType.Equals(StringTable.GetString2(-1716759487)))
            {
                message = StringTable.GetString2(-1717003997);
            }
            else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
            {
                message = StringTable.GetString2(-1717004018);
            }
            else if (this.importType.Equals(StringTable.GetString2(-1716737817)))
            {
                message = StringTable.GetString2(-1716987193);
            }
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.lookupEdit.Focus();
            return;
        }
        // Each run starts with an empty log, so the result button shows only this run's messages.
        this.resultLog = string.Empty;
        // The form is enabled whenever its button can be clicked, so this keeps the start button
        // clickable for use as the stop button while the other inputs are locked.
        this.startButton.Enabled = base.Enabled;
        this.closeButton.Enabled = false;
        this.chooseFileButton.Enabled = false;
        // Sets the caption that the check at the top of this method uses to recognise a stop
        // request.
        this.startButton.Text = StringTable.GetString2(-1716526384);
        this.firstRowCheck.Enabled = false;
        this.sheetCombo.Enabled = false;
        this.lookupEdit.Enabled = false;
        // FinishImport and AbortImport clear the workbook, so a second run opens the file again
        // here. A file that no longer opens ends the start as AbortImport does.
        if (this.workbook == null)
        {
            this.OpenWorkbook();
            if (this.workbook == null)
            {
                this.AbortImport();
                return;
            }
        }
        // Set before the thread starts, so the form cannot be closed from the moment the worker
        // exists.
        this.isImporting = true;
        // Only the third type uses ImportOpeningStock; every other type, including an unmatched
        // one, uses ImportScheduleRows.
        if (this.importType.Equals(StringTable.GetString2(-1716737817)))
        {
            this.importThread = new Thread(new ThreadStart(this.ImportOpeningStock));
        }
        else
        {
            this.importThread = new Thread(new ThreadStart(this.ImportScheduleRows));
        }
        this.importThread.Start();
    }

    /// <summary>
    /// Joins Settings2.StartYear and Settings2.OpeningMonth, with the month formatted by a
    /// StringTable format string.
    /// </summary>
    private string GetPeriodText()
    {
        return Settings2.StartYear + StringTable.GetString2(-1716780676) + Settings2.OpeningMonth.ToString(StringTable.GetString2(-1716720551));
    }

    private DateTime GetPeriodStart()
    {
        // The second DateTime argument is the month, so Settings2.OpeningMonth must be 1 to 12 or this
        // throws. The day is always the 1st.
        return new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
    }

    /// <summary>
    /// Returns the number column of the last row the query gives back. It returns 0 when the query
    /// returns no rows, or when Fill returns a positive result, which is not treated as success.
    /// </summary>
    private int GetLastNumber()
    {
        int result = 0;
        this.database.Prepare(StringTable.GetString2(-1716987227));
        DataTable dataTable = null;
        if (this.database.Fill(StringTable.GetString2(-1717022884), ref dataTable, true) <= 0)
        {
            foreach (DataRow dataRow in dataTable.Rows)
            {
                result = BeepPlayer.ToInt(dataRow[StringTable.GetString2(-1716760493)]);
            }
        }
        return result;
    }

    /// <summary>
    /// Worker for opening entries. Each valid row gets one insert with its own entry number and
    /// key, and a row whose cells cannot be read stops the whole import. Entry numbers continue
    /// from GetLastNumber: if the highest stored number is 41, the first inserted row gets 42 and
    /// the next gets 43.
    /// </summary>
    private void ImportOpeningStock()
    {
        int entryNumber = this.GetLastNumber() + 1;
        string tableName = string.Empty;
        string entryType = string.Empty;
        // Worker for one type only; StartImport starts this method only for that type, so the
        // table and entry type are always set.
        if (this.importType.Equals(StringTable.GetString2(-1716737817)))
        {
            tableName = StringTable.GetString2(-1717022884);
            entryType = StringTable.GetString2(-1716737817);
            this.importedCount = 0;
        }
        string keyPrefix = StringTable.GetString2(-1717036050);
        DateTime periodStart = this.GetPeriodStart();
        string sheetName = this.sheetCombo.Text.Trim();
        ISheet sheet = this.workbook.GetSheet(sheetName);
        decimal errorCount = 0m;
        // LastRowNum is the zero-based index of the last row, so adding 1 gives the row count: 9
        // becomes 10.
        int rowCount = sheet.LastRowNum + 1;
        decimal processed = 0m;
        decimal percent = 0m;
        DateTime importTime = DateTime.Now;
        int i;
        // Unchecked means row 0 is skipped; checked means row 0 is imported as data.
        for (i = ((!this.firstRowCheck.Checked) ? 1 : 0); i < rowCount; i++)
        {
            processed += 1m;
            try
            {
                // processed starts at 1 on the first row read. With 10 rows and row 0 skipped, the
                // rows report 10, 20 and so on up to 90.
                percent = processed / rowCount * 100m;
            }
            catch (Exception)
            {
                percent = 1m;
            }
            this.SetProgress(Convert.ToInt32(percent));
            string itemCode = string.Empty;
            string itemName = string.Empty;
            decimal quantity = default(decimal);
            string unit = string.Empty;
            decimal price = default(decimal);
            string itemType = string.Empty;
            try
            {
                // GetRow or GetCell give null for a missing row or cell, and reading a text or
                // number value from a cell of another type can throw; both end up in the catch
                // below.
                itemCode = sheet.GetRow(i).GetCell(0).StringCellValue;
                itemName = sheet.GetRow(i).GetCell(1).StringCellValue;
                quantity = Convert.ToDecimal(sheet.GetRow(i).GetCell(2).NumericCellValue);
                unit = sheet.GetRow(i).GetCell(3).StringCellValue;
                price = Convert.ToDecimal(sheet.GetRow(i).GetCell(4).NumericCellValue);
                itemCode = itemCode.Trim();
                itemName = itemName.Trim();
                unit = unit.Trim();
            }
            catch (Exception ex)
            {
                // A bad row ends the whole import, not only this row. The log keeps the row index
                // and whatever code and name were read before the failure. AbortImport then clears
                // isImporting, because this path returns before the end of the method.
                this.resultLog = this.resultLog + StringTable.GetString2(-1716987266) + Convert.ToString(i) + StringTable.GetString2(-1716987281) + itemCode + StringTable.GetString2(-1716987297) + itemName + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                if (base.InvokeRequired)
                {
                    base.Invoke(new UiCallback(this.AbortAfterOpeningError));
                }
                return;
            }
            if (!itemCode.Equals(string.Empty))
            {
                // The item type is looked up only when there is a code, and stays empty otherwise.
                itemType = this.priceCalculator.GetItemType(itemCode);
            }
            // Rows with an empty code or name, or a quantity of zero or less, are skipped without
            // a log entry.
            if (!itemCode.Equals(string.Empty) && !itemName.Equals(string.Empty) && quantity > 0m)
            {
                // Only the two item types named here are imported; rows of any other type are
                // skipped without a log entry.
                if (itemType.Equals(StringTable.GetString2(-1716777903)) || itemType.Equals(StringTable.GetString2(-1716766763)))
                {
                    // Math.Round on decimal rounds halves to even, so with 2 places 2.345 becomes
                    // 2.34 and 2.355 becomes 2.36.
                    quantity = Math.Round(quantity, Settings2.RetryLimit6);
                    price = Math.Round(price, Settings2.DecimalPlaces);
                    // The test uses the rounded price, so a price that rounds to 0 is logged as an
                    // error at the else branch.
                    if (price > 0m)
                    {
                        // The unit factor for the item and unit is fetched with 1 passed as the
                        // third argument.
                        decimal unitFactor = this.priceCalculator.GetUnitFactor(itemCode, unit, 1m);
                        this.importedCount++;
                        // The key joins the prefix, ActiveScope, the current tick count, the
                        // machine name and the entry number with the same separator; the ticks and
                        // the number keep keys apart between rows of one run.
                        string entryKey = keyPrefix + StringTable.GetString2(-1716780676) + Settings2.ActiveScope + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + BeepPlayer.GetMachineName() + StringTable.GetString2(-1716780676) + entryNumber.ToString();
                        this.database.Prepare(PostgresAccess.ConnectionPhase.Insert, tableName);
                        this.database.AddParameter(StringTable.GetString2(-1716553858), entryKey);
                        this.database.AddParameter(StringTable.GetString2(-1716760493), entryNumber);
                        this.database.AddParameter(StringTable.GetString2(-1716776633), entryType);
                        this.database.AddParameter(StringTable.GetString2(-1716777434), keyPrefix);
                        this.database.AddParameter(StringTable.GetString2(-1716729436), itemCode);
                        this.database.AddParameter(StringTable.GetString2(-1716708561), itemName);
                        this.database.AddParameter(StringTable.GetString2(-1716760397), quantity);
                        this.database.AddParameter(StringTable.GetString2(-1716729448), unit);
                        this.database.AddParameter(StringTable.GetString2(-1716729579), price);
                        // The stored total is quantity times price, for example 3.5 × 12.40 =
                        // 43.400.
                        this.database.AddParameter(StringTable.GetString2(-1716738430), quantity * price);
                        this.database.AddParameter(StringTable.GetString2(-1716777468), periodStart);
                        this.database.AddParameter(StringTable.GetString2(-1717022902), importTime);
                        this.database.AddParameter(StringTable.GetString2(-1717022916), unitFactor);
                        // The number advances before Execute, so a failed insert still uses up its
                        // number.
                        entryNumber++;
                        try
                        {
                            // The cost and stock posting runs only after the insert returns 0.
                            // Full mode updates the item cost and posts with the unit factor,
                            // Simple mode posts without the factor, and any other mode only
                            // inserts.
                            if (this.database.Execute() == 0)
                            {
                                decimal cost = price;
                                decimal adjustmentA = 0m;
                                decimal adjustmentB = 0m;
                                string reference = entryKey;
                                if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Full)
                                {
                                    this.priceCalculator.UpdateItemCost(itemCode, itemName, unit, quantity, unitFactor, itemType);
                                    this.priceCalculator.PostStockEntry(reference, keyPrefix, periodStart, entryType, itemName, itemCode, quantity, unit, cost, adjustmentA, adjustmentB, unitFactor);
                                }
                                else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Simple)
                                {
                                    this.priceCalculator.PostStockEntry(reference, keyPrefix, periodStart, entryType, itemName, itemCode, quantity, unit, cost, adjustmentA, adjustmentB);
                                }
                            }
                        }
                        catch (DataException ex)
                        {
                            this.resultLog = this.resultLog + StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                            errorCount += 1m;
                        }
                    }
                    else
                    {
                        this.resultLog = this.resultLog + StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716987315);
                        errorCount += 1m;
                    }
                }
            }
        }
        // An empty log after the loop gets a default message, which is replaced by another one
        // when no row was processed.
        if (this.resultLog.Trim().Equals(string.Empty))
        {
            this.resultLog = StringTable.GetString2(-1716985329);
            if (processed <= 0m)
            {
                this.resultLog = StringTable.GetString2(-1716982320);
            }
        }
        // One audit record is written per import, tagged with userName, the machine name and
        // ActiveScope.
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Import, string.Empty, StringTable.GetString2(-1716987378), string.Empty, string.Empty, EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.userName);
        // Cleared before the UI finish runs, so the form can be closed once FinishImport has
        // unlocked the controls.
        this.isImporting = false;
        if (base.InvokeRequired)
        {
            base.Invoke(new UiCallback(this.FinishAfterOpening));
        }
    }

    /// <summary>
    /// Worker for the other two types. Each valid row is inserted into one of two tables chosen by
    /// its sixth column. A row whose cells cannot be read stops the whole import. After the loop, a
    /// per-type update pass runs over the stored entries for the period.
    /// </summary>
    private void ImportScheduleRows()
    {
        double errorCount = 0d;
        double rowCount = this.rowTotal;
        double processed = 0.0;
        double percent = 0.0;
        string defaultTable = string.Empty;
        string specialTable = string.Empty;
        string defaultCode = string.Empty;
        string specialCode = string.Empty;
        // Each of the two types has its own pair of tables and pair of codes; the code is stored
        // with each row next to its table.
        if (this.importType.Equals(StringTable.GetString2(-1716759487)))
        {
            defaultTable = StringTable.GetString2(-1716715332);
            specialTable = StringTable.GetString2(-1717025707);
            defaultCode = StringTable.GetString2(-1716740956);
            specialCode = StringTable.GetString2(-1716722523);
        }
        else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
        {
            defaultTable = StringTable.GetString2(-1717014444);
            specialTable = StringTable.GetString2(-1717011316);
            defaultCode = StringTable.GetString2(-1716740930);
            specialCode = StringTable.GetString2(-1716722511);
        }
        // Same value as GetPeriodStart, so Settings2.OpeningMonth must also be 1 to 12 here.
        DateTime periodStart = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        string sheetName = this.sheetCombo.Text.Trim();
        ISheet sheet = this.workbook.GetSheet(sheetName);
        // Sets the row count from the sheet, with the same LastRowNum + 1 rule as
        // ImportOpeningStock.
        rowCount = sheet.LastRowNum + 1;
        int row;
        for (row = ((!this.firstRowCheck.Checked) ? 1 : 0); row < rowCount; row++)
        {
            processed += 1.0;
            try
            {
                percent = processed / rowCount * 100.0;
            }
            catch (Exception)
            {
                percent = 1.0;
            }
            this.SetProgress(Convert.ToInt32(percent));
            string code = string.Empty;
            string name = string.Empty;
            object startDate = null;
            object endDate = null;
            decimal amount = default(decimal);
            string kind = string.Empty;
            try
            {
                code = sheet.GetRow(row).GetCell(0).StringCellValue;
                name = sheet.GetRow(row).GetCell(1).StringCellValue;
                startDate = sheet.GetRow(row).GetCell(2).DateCellValue;
                endDate = sheet.GetRow(row).GetCell(3).DateCellValue;
                amount = Convert.ToDecimal(sheet.GetRow(row).GetCell(4).NumericCellValue);
                // The sixth cell is optional: a missing cell gives an empty kind, while columns 0
                // to 4 must all be readable.
                ICell kindCell = sheet.GetRow(row).GetCell(5);
                kind = (kindCell == null) ? string.Empty : kindCell.StringCellValue;
                code = code.Trim();
                name = name.Trim();
                kind = kind.Trim();
            }
            catch (Exception ex)
            {
                // As in ImportOpeningStock, one unreadable row aborts the whole run through
                // AbortAfterScheduleError, which clears isImporting.
                this.resultLog = this.resultLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983891) + name + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                if (base.InvokeRequired)
                {
                    base.Invoke(new UiCallback(this.AbortAfterScheduleError));
                }
                return;
            }
            // An empty kind takes the default for the current import type before the table is
            // chosen.
            if (kind.Equals(string.Empty))
            {
                if (this.importType.Equals(StringTable.GetString2(-1716759487)))
                {
                    kind = StringTable.GetString2(-1716778644);
                }
                else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
                {
                    kind = StringTable.GetString2(-1716780412);
                }
            }
            // Rows need a non-empty code and name and an amount above zero; other rows are skipped
            // without a log entry.
            if (!code.Equals(string.Empty) && !name.Equals(string.Empty) && startDate != DBNull.Value && amount > 0m)
            {
                // Either of the two kinds sends the row to specialTable with specialCode; any
                // other kind goes to defaultTable with defaultCode. Apart from the table and the
                // code, both parameter lists are the same.
                if (kind.Equals(StringTable.GetString2(-1716780430)) || kind.Equals(StringTable.GetString2(-1716780451)))
                {
                    this.database.Prepare(PostgresAccess.ConnectionPhase.Insert, specialTable);
                    this.database.AddParameter(StringTable.GetString2(-1716773040), name);
                    this.database.AddParameter(StringTable.GetString2(-1716760423), code);
                    this.database.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
                    this.database.AddParameter(StringTable.GetString2(-1716755260), specialCode);
                    this.database.AddParameter(StringTable.GetString2(-1716777468), startDate);
                    this.database.AddParameter(StringTable.GetString2(-1717011107), endDate);
                    // Stores the lookup value chosen on the form, which StartImport required to be
                    // non-empty.
                    this.database.AddParameter(StringTable.GetString2(-1716722494), this.lookupEdit.EditValue);
                    this.database.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                    this.database.AddParameter(StringTable.GetString2(-1716778545), 1);
                    this.database.AddParameter(StringTable.GetString2(-1717011160), amount);
                    this.database.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
                    this.database.AddParameter(StringTable.GetString2(-1717011176), periodStart);
                    this.database.AddParameter(StringTable.GetString2(-1716760410), Bootstrapper.LookupKeyA);
                }
                else
                {
                    this.database.Prepare(PostgresAccess.ConnectionPhase.Insert, defaultTable);
                    this.database.AddParameter(StringTable.GetString2(-1716773040), name);
                    this.database.AddParameter(StringTable.GetString2(-1716760423), code);
                    this.database.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
                    this.database.AddParameter(StringTable.GetString2(-1716755260), defaultCode);
                    this.database.AddParameter(StringTable.GetString2(-1716777468), startDate);
                    this.database.AddParameter(StringTable.GetString2(-1717011107), endDate);
                    this.database.AddParameter(StringTable.GetString2(-1716722494), this.lookupEdit.EditValue);
                    this.database.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                    this.database.AddParameter(StringTable.GetString2(-1716778545), 1);
                    this.database.AddParameter(StringTable.GetString2(-1717011160), amount);
                    this.database.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
                    this.database.AddParameter(StringTable.GetString2(-1717011176), periodStart);
                    this.database.AddParameter(StringTable.GetString2(-1716760410), Bootstrapper.LookupKeyA);
                }
                try
                {
                    // The return value is not read; only a DataException is logged and counted.
                    this.database.Execute();
                }
                catch (DataException ex)
                {
                    this.resultLog = this.resultLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                    errorCount += 1.0;
                }
            }
        }
        // The update pass runs after every row is inserted, and only for the two types that have
        // one.
        if (this.importType.Equals(StringTable.GetString2(-1716759487)))
        {
            this.UpdateFirstTypeEntries(periodStart, ref errorCount);
        }
        else if (this.importType.Equals(StringTable.GetString2(-1716758612)))
        {
            this.UpdateSecondTypeEntries(periodStart, ref errorCount);
        }
        if (this.resultLog.Trim().Equals(string.Empty))
        {
            this.resultLog = StringTable.GetString2(-1716985329);
            if (processed <= 0.0)
            {
                this.resultLog = StringTable.GetString2(-1716982320);
            }
        }
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Import, string.Empty, StringTable.GetString2(-1716967978), string.Empty, string.Empty, EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.userName);
        this.isImporting = false;
        if (base.InvokeRequired)
        {
            base.Invoke(new UiCallback(this.FinishAfterSchedule));
        }
    }

    /// <summary>
    /// Reads the stored codes for periodStart and runs two statements per code, in order. Failures
    /// of the first statement are ignored, while failures of the second are logged and counted. A
    /// Fill result other than 0 ends the method without running either statement.
    /// </summary>
    private void UpdateFirstTypeEntries(DateTime periodStart, ref double errorCount)
    {
        string sql = string.Empty;
        string code;
        DataTable dataTable = null;
        sql = StringTable.GetString2(-1716968028);
        this.database.Prepare(sql);
        this.database.AddParameter(StringTable.GetString2(-1716741106), periodStart);
        // Any non-zero Fill result counts as failure here, while GetLastNumber only rejects
        // results above 0.
        if (this.database.Fill(StringTable.GetString2(-1716714607), ref dataTable, true) != 0)
        {
            return;
        }
        foreach (DataRow dataRow in dataTable.Rows)
        {
            code = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708578)]);
            sql = StringTable.GetString2(-1716968261);
            this.database.Prepare(sql);
            this.database.AddParameter(StringTable.GetString2(-1716736315), code);
            this.database.AddParameter(StringTable.GetString2(-1716741106), periodStart);
            try
            {
                // A failure here is ignored and the second statement still runs for the same code.
                this.database.Execute();
            }
            catch (Exception)
            {
            }
            sql = StringTable.GetString2(-1716968364);
            this.database.Prepare(sql);
            this.database.AddParameter(StringTable.GetString2(-1716736315), code);
            this.database.AddParameter(StringTable.GetString2(-1716741106), periodStart);
            try
            {
                this.database.Execute();
            }
            catch (Exception ex)
            {
                this.resultLog = this.resultLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716967667) + ex.Message + StringTable.GetString2(-1716765719);
                errorCount += 1.0;
            }
        }
    }

    /// <summary>
    /// Works like UpdateFirstTypeEntries and runs the same first statement per code. It uses its
    /// own query to read the codes and its own second statement.
    /// </summary>
    private void UpdateSecondTypeEntries(DateTime periodStart, ref double errorCount)
    {
        string sql = string.Empty;
        string code;
        DataTable dataTable = null;
        sql = StringTable.GetString2(-1716967727);
        this.database.Prepare(sql);
        this.database.AddParameter(StringTable.GetString2(-1716741106), periodStart);
        if (this.database.Fill(StringTable.GetString2(-1716714607), ref dataTable, true) != 0)
        {
            return;
        }
        foreach (DataRow dataRow in dataTable.Rows)
        {
            code = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708578)]);
            sql = StringTable.GetString2(-1716968261);
            this.database.Prepare(sql);
            this.database.AddParameter(StringTable.GetString2(-1716736315), code);
            this.database.AddParameter(StringTable.GetString2(-1716741106), periodStart);
            try
            {
                this.database.Execute();
            }
            catch (Exception)
            {
            }
            sql = StringTable.GetString2(-1716969023);
            this.database.Prepare(sql);
            this.database.AddParameter(StringTable.GetString2(-1716736315), code);
            this.database.AddParameter(StringTable.GetString2(-1716741106), periodStart);
            try
            {
                this.database.Execute();
            }
            catch (Exception ex)
            {
                this.resultLog = this.resultLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716967667) + ex.Message + StringTable.GetString2(-1716765719);
                errorCount += 1.0;
            }
        }
    }

    /// <summary>
    /// On the worker thread, this re-invokes itself on the UI thread, and Invoke waits until the
    /// bar is set and the form repainted. The worker passes 0 to 100.
    /// </summary>
    private void SetProgress(int value)
    {
        if (this.progressBar.InvokeRequired)
        {
            ProgressCallback method = new ProgressCallback(this.SetProgress);
            base.Invoke(method, new object[]
            {
                value
            });
            return;
        }
        this.progressBar.Position = value;
        base.Refresh();
    }

    /// <summary>
    /// Returns the form to its idle state after a run or a stop. The caption goes back to the start
    /// caption, so the next click starts a new import. The workbook is closed and dropped. An
    /// exception from Close2, including one from a null workbook, is caught and ignored.
    /// </summary>
    private void FinishImport()
    {
        this.startButton.Enabled = true;
        this.closeButton.Enabled = true;
        this.chooseFileButton.Enabled = true;
        this.resultButton.Visible = true;
        this.startButton.Text = StringTable.GetString2(-1716715857);
        this.progressBar.Position = 0;
        this.firstRowCheck.Enabled = true;
        this.sheetCombo.Enabled = true;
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
    /// Same reset as FinishImport but for a failed run. It also clears isImporting, because the
    /// workers' error paths return before clearing it, and StartImport calls it when the file no
    /// longer opens.
    /// </summary>
    private void AbortImport()
    {
        this.startButton.Enabled = true;
        this.closeButton.Enabled = true;
        this.chooseFileButton.Enabled = true;
        this.resultButton.Visible = true;
        this.startButton.Text = StringTable.GetString2(-1716715857);
        this.progressBar.Position = 0;
        this.firstRowCheck.Enabled = true;
        this.sheetCombo.Enabled = true;
        this.lookupEdit.Enabled = true;
        this.isImporting = false;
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

    private void startButton_Click(object sender, EventArgs e)
    {
        this.StartImport();
    }

    private void ImportForm6_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Cancels every close, from the window frame or from closeButton, while a worker is
        // running.
        if (this.isImporting)
        {
            e.Cancel = true;
        }
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    private void resultButton_Click(object sender, EventArgs e)
    {
        // Shows the log of the last run in a modal viewer.
        LogViewer viewer = new LogViewer(StringTable.GetString2(-1716981874), this.resultLog);
        viewer.ShowDialog();
    }

    private void ImportForm6_Load(object sender, EventArgs e)
    {
        // Runs after the constructor has stored importType, so the type branches here see the type
        // passed to the constructor.
        this.ApplyImportType();
    }

    private void helpButton_Click(object sender, EventArgs e)
    {
        // Opens a help file under the startup folder that depends on the import type; an unmatched
        // type opens nothing.
        if (this.importType.Equals(StringTable.GetString2(-1716759487)))
        {
            BeepPlayer.OpenFile(Application.StartupPath + StringTable.GetString2(-1716969349));
            return;
        }
        if (this.importType.Equals(StringTable.GetString2(-1716758612)))
        {
            BeepPlayer.OpenFile(Application.StartupPath + StringTable.GetString2(-1716969408));
            return;
        }
        if (this.importType.Equals(StringTable.GetString2(-1716737817)))
        {
            BeepPlayer.OpenFile(Application.StartupPath + StringTable.GetString2(-1716969450));
        }
    }

    /// <summary>
    /// UI-thread half of OpenWorkbook, called through Invoke; it lists the sheet names and resets
    /// the progress bar and result button.
    /// </summary>
    private void FillSheetList()
    {
        this.sheetCombo.Properties.Items.Clear();
        string[] array = (string[])this.workbook.GetSheetNames().ToArray(typeof(string));
        for (int i = 0; i < array.Length; i++)
        {
            string item = array[i];
            this.sheetCombo.Properties.Items.Add(item);
        }

        this.progressBar.Position = 0;
        this.resultButton.Visible = false;
    }

    /// <summary>
    /// Invoke target for a row that could not be read in ImportOpeningStock.
    /// </summary>
    private void AbortAfterOpeningError()
    {
        this.AbortImport();
    }

    /// <summary>
    /// Invoke target for a normal end of ImportOpeningStock.
    /// </summary>
    private void FinishAfterOpening()
    {
        this.FinishImport();
    }

    /// <summary>
    /// Invoke target for a row that could not be read in ImportScheduleRows.
    /// </summary>
    private void AbortAfterScheduleError()
    {
        this.AbortImport();
    }

    /// <summary>
    /// Invoke target for a normal end of ImportScheduleRows.
    /// </summary>
    private void FinishAfterSchedule()
    {
        this.FinishImport();
    }

}
