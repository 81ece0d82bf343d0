/*
 * Imports product rows from a chosen spreadsheet sheet into a database table, inserting each item
 * code or updating one that already exists, on a background thread. The user browses to a file,
 * and OpenWorkbook loads it and fills the sheet list. StartImport checks the choices, locks the
 * controls and starts ImportRows on a new thread. ImportRows reads up to nineteen cells per row,
 * writes each row through the shared PostgresAccess instance, reports progress through SetProgress
 * and collects per-row errors in the log field. When it ends, it marshals back to the UI thread to
 * OnImportFinished or OnImportFailed, which restore the controls and close the workbook, while
 * isImporting keeps the form open in between.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

public sealed class ImportForm2 : XtraForm
{
    /// <summary>
    /// ImportRows and ProductExists both prepare statements on this one instance, so ProductExists
    /// is called before the row's own update or insert is prepared.
    /// </summary>
    private PostgresAccess db;
    private LookupBinder lookupBinder;
    private LookupService lookupService;
    private PriceCalculator2 priceCalculator;
    private IContainer components;
    /// <summary>
    /// Set by OpenWorkbook and read by ImportRows on the worker thread. OnImportFinished and
    /// OnImportFailed close and clear it, so each run after the first reopens the file from
    /// fileName.
    /// </summary>
    private WorkbookReader workbook;
    private SimpleButton browseButton;
    private TextEdit fileTextEdit;
    private LabelControl fileLabel;
    private OpenFileDialog openFileDialog;
    private ComboBoxEdit sheetComboBox;
    private LabelControl sheetLabel;
    private CheckEdit fromFirstRowCheck;
    private LabelControl fromFirstRowLabel;
    private SimpleButton importButton;
    private ProgressBarControl progressBar;
    private LabelControl descriptionLabel;
    private LabelControl titleLabel;
    private LabelControl warningLabel;
    private SimpleButton sampleButton;
    private SimpleButton logButton;
    private SimpleButton closeButton;
    /// <summary>
    /// Kept so that the stop branch of StartImport can abort the running worker.
    /// </summary>
    private Thread importThread = null;
    /// <summary>
    /// Empty whenever no workbook is loaded, and StartImport refuses to start while it is empty.
    /// </summary>
    private string fileName = string.Empty;
    /// <summary>
    /// Reset at each start and extended by ImportRows with one entry per failing row.
    /// LogButton_Click shows it.
    /// </summary>
    private string log = string.Empty;
    /// <summary>
    /// Set by the caller before a run and written into the audit record at its end.
    /// </summary>
    public string OperatorName = string.Empty;
    private ImportForm2.UpdateHandler finishedHandler;
    private ImportForm2.UpdateHandler failedHandler;
    private LabelControl updateExistingLabel;
    private CheckEdit updateExistingCheck;
    /// <summary>
    /// Set from the start of a run until ImportRows ends, the run is stopped, or it fails.
    /// Form_FormClosing cancels closing while it is set.
    /// </summary>
    private bool isImporting = false;
    private double rowCount = 0.0;
    /// <summary>
    /// The controls are built first, then the data helpers, each bound to the shared current
    /// session.
    /// </summary>
    public ImportForm2()
    {
        this.InitializeComponent();
        this.db = new PostgresAccess(SharedState.CurrentSession);
        this.lookupBinder = new LookupBinder();
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.ShowDescription();
        this.finishedHandler = new ImportForm2.UpdateHandler(this.OnImportFinished);
        this.failedHandler = new ImportForm2.UpdateHandler(this.OnImportFailed);
        this.isImporting = false;
    }

    /// <summary>
    /// Called from both the constructor and Form_Load.
    /// </summary>
    private void ShowDescription()
    {
        descriptionLabel.Text = StringTable.GetString2(-1716968531);
    }

    private void BrowseButton_Click(object sender, EventArgs e)
    {
        // Cleared first so that a cancelled dialog leaves it empty, and the check below then
        // returns and keeps the current file.
        this.openFileDialog.FileName = string.Empty;
        this.openFileDialog.Title = StringTable.GetString2(-1717002713);
        this.openFileDialog.Multiselect = false;
        this.openFileDialog.Filter = StringTable.GetString2(-1717002723);
        this.openFileDialog.ShowDialog();
        if (this.openFileDialog.FileName.Trim().Equals(string.Empty))
        {
            return;
        }
        this.fileName = this.openFileDialog.FileName.Trim();
        fileTextEdit.Text = this.fileName;
        this.OpenWorkbook();
    }

    /// <summary>
    /// Open returns 0 on success. Any other value shows the reader's status message and clears the
    /// file name, the text box and the workbook, so StartImport will then refuse to run.
    /// </summary>
    private void OpenWorkbook()
    {
        this.workbook = new WorkbookReader(this.fileName);
        if (this.workbook.Open() != 0)
        {
            MessageBox.Show(this.workbook.GetStatusMessage(), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            fileTextEdit.Text = string.Empty;
            this.fileName = string.Empty;
            this.workbook = null;
            return;
        }
        // ImportRows calls this method from the worker thread when it reopens a closed workbook,
        // so the sheet list is refilled through FillSheetList on the UI thread.
        if (base.InvokeRequired)
        {
            base.Invoke(new ImportForm2.UpdateHandler(this.FillSheetList));
            return;
        }
        this.sheetComboBox.Properties.Items.Clear();
        foreach (string sheetName in this.workbook.GetSheetNames())
        {
            this.sheetComboBox.Properties.Items.Add(sheetName);
        }
        // The bar is reset and the log button hidden until the next run ends.
        this.progressBar.Position = 0;
        this.logButton.Visible = false;
    }

    /// <summary>
    /// Starts a run, or stops the current run when the import button is showing its stop caption.
    /// </summary>
    private void StartImport()
    {
        string text = sheetComboBox.Text.Trim();
        // While a run is active, the import button carries the caption set further down, so a
        // click asks for confirmation and aborts the worker instead of starting a new run.
        if (importButton.Text.Equals(StringTable.GetString2(-1716526384)))
        {
            if (MessageBox.Show(StringTable.GetString2(-1716526396), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                this.importThread.Abort();
                this.importThread = null;
                this.isImporting = false;
                // isImporting is cleared first because OnImportFinished does not clear it, then
                // the controls are restored and the workbook is closed.
                this.OnImportFinished();
            }
            return;
        }
        // A file must be chosen, must still exist on disk, and a sheet must be selected. Each
        // failed check shows a message and leaves the form idle.
        if (this.fileName.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717003846), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (!File.Exists(this.fileName))
        {
            MessageBox.Show(StringTable.GetString2(-1717003910), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (text.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717003965), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        this.log = string.Empty;
        importButton.Enabled = base.Enabled;
        // Close and browse are locked and isImporting is set, so neither the file nor the form can
        // go away during the run.
        closeButton.Enabled = false;
        browseButton.Enabled = false;
        // This is the caption the check at the top of this method compares against, and it
        // switches the button into stop mode.
        importButton.Text = StringTable.GetString2(-1716526384);
        fromFirstRowCheck.Enabled = false;
        sheetComboBox.Enabled = false;
        this.isImporting = true;
        // ImportRows runs on its own thread, and this handler returns to the UI at once.
        this.importThread = new Thread(new ThreadStart(this.ImportRows));
        this.importThread.Start();
    }
    /// <summary>
    /// Runs on the worker thread. Progress is processed / totalRows * 100. For example, a sheet
    /// whose LastRowNum is 9 gives totalRows 10; with the header skipped the loop visits rows 1 to
    /// 9, so the bar shows 10 after the first row and 90 after the last.
    /// </summary>
    private void ImportRows()
    {
        ICell cell;
        double processed = 0.0;
        double totalRows = this.rowCount;
        double errorCount = 0.0;
        double percent = 0.0;
        int existing = -1;
        // On a second run the workbook was cleared by the previous finish, so it is reopened from
        // fileName here.
        if (this.workbook == null)
        {
            this.OpenWorkbook();
        }
        string sheetName = this.sheetComboBox.Text.Trim();
        ISheet sheet = this.workbook.GetSheet(sheetName);
        // LastRowNum is the zero-based index of the last row, so one is added to get a row count.
        totalRows = sheet.LastRowNum + 1.0;
        int startRow;
        // With the box ticked, row 0 is imported as data. Otherwise row 0 is treated as a header
        // and skipped.
        if (this.fromFirstRowCheck.Checked)
        {
            startRow = 0;
        }
        else
        {
            startRow = 1;
        }
        for (int i = startRow; i < totalRows; i++)
        {
            // Counted before the null-row check, so skipped empty rows still move the bar, and the
            // final processed <= 0 test sees every visited row.
            processed += 1.0;
            try
            {
                percent = Convert.ToDouble(processed / totalRows * 100.0);
            }
            catch (Exception)
            {
                percent = 1.0;
            }
            // SetProgress marshals the update onto the UI thread.
            this.SetProgress(Convert.ToInt32(percent));
            // Every column starts empty and both amounts start at zero, so a missing cell stores
            // empty text or 0.
            string itemCode = string.Empty;
            string column1 = string.Empty;
            string column2 = string.Empty;
            string column3 = string.Empty;
            string column4 = string.Empty;
            string column5 = string.Empty;
            string column6 = string.Empty;
            string column7 = string.Empty;
            string column8 = string.Empty;
            string column9 = string.Empty;
            string column10 = string.Empty;
            string column11 = string.Empty;
            string column12 = string.Empty;
            string column13 = string.Empty;
            string column14 = string.Empty;
            string column15 = string.Empty;
            string column16 = string.Empty;
            decimal amount17 = 0m;
            decimal amount18 = 0m;
            try
            {
                // GetRow returns null for a row that was never written in the sheet. Such a row is
                // skipped and the run goes on with the next row.
                if (sheet.GetRow(i) == null)
                {
                    continue;
                }
                // Column 0 holds the item code that identifies the product for both insert and
                // update.
                cell = sheet.GetRow(i).GetCell(0);
                cell = sheet.GetRow(i).GetCell(0);
                if (cell != null)
                {
                    itemCode = WorkbookReader.CellText(cell);
                }
                // Columns 1 to 14 are read through CellText, so a number typed into these columns
                // is taken as its text.
                cell = sheet.GetRow(i).GetCell(1);
                if (cell != null)
                {
                    column1 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(2);
                if (cell != null)
                {
                    column2 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(3);
                if (cell != null)
                {
                    column3 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(4);
                if (cell != null)
                {
                    column4 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(5);
                if (cell != null)
                {
                    column5 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(6);
                if (cell != null)
                {
                    column6 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(7);
                if (cell != null)
                {
                    column7 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(8);
                if (cell != null)
                {
                    column8 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(9);
                if (cell != null)
                {
                    column9 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(10);
                if (cell != null)
                {
                    column10 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(11);
                if (cell != null)
                {
                    column11 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(12);
                if (cell != null)
                {
                    column12 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(13);
                if (cell != null)
                {
                    column13 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(14);
                if (cell != null)
                {
                    column14 = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(i).GetCell(15);
                if (cell != null)
                {
                    // Columns 15 and 16 accept either a number or text. A numeric value is
                    // converted with the current culture's formatting. Any other cell type, such
                    // as a formula or boolean, gets a fixed fallback text.
                    if (cell.CellType == CellType.Numeric)
                    {
                        column15 = Convert.ToString(cell.NumericCellValue);
                    }
                    else if (cell.CellType == CellType.String)
                    {
                        column15 = cell.StringCellValue;
                    }
                    else
                    {
                        column15 = StringTable.GetString2(-1716772351);
                    }
                }
                cell = sheet.GetRow(i).GetCell(16);
                if (cell != null)
                {
                    if (cell.CellType == CellType.Numeric)
                    {
                        column16 = Convert.ToString(cell.NumericCellValue);
                    }
                    else if (cell.CellType == CellType.String)
                    {
                        column16 = cell.StringCellValue;
                    }
                    else
                    {
                        column16 = StringTable.GetString2(-1716777903);
                    }
                }
                // Columns 17 and 18 are read only as numbers. If reading any cell of the row
                // throws, the catch below ends the whole run.
                cell = sheet.GetRow(i).GetCell(17);
                if (cell != null)
                {
                    amount17 = Convert.ToDecimal(cell.NumericCellValue);
                }
                cell = sheet.GetRow(i).GetCell(18);
                if (cell != null)
                {
                    amount18 = Convert.ToDecimal(cell.NumericCellValue);
                }
            }
            catch (Exception ex)
            {
                // The failing row is logged, the form is switched to the failed state on the UI
                // thread, and the method returns. Later rows are not imported and no audit record
                // is written.
                this.log = this.log + StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                if (base.InvokeRequired)
                {
                    base.Invoke(new ImportForm2.UpdateHandler(this.InvokeFailed));
                }
                return;
            }
            // A row whose trimmed item code is empty is skipped without a log entry.
            itemCode = itemCode.Trim();
            if (!itemCode.Equals(string.Empty))
            {
                // Reset for each row so that an earlier row's result does not carry over. With the
                // update box unticked, every row goes to the insert branch.
                existing = -1;
                if (updateExistingCheck.Checked)
                {
                    existing = this.ProductExists(itemCode);
                }
                // An existing item is updated through a condition on the item code; otherwise a
                // new row is inserted. Both branches send the same parameter list, so a change to
                // one needs the same change in the other.
                if (existing > 0)
                {
                    this.db.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716714607));
                    this.db.AddParameter(StringTable.GetString2(-1716708578), itemCode);
                    this.db.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716535514));
                    this.db.AddParameter(StringTable.GetString2(-1716733415), column1.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716607881), column2.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716607878), column3.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716548432), column4.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716548447), column6.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716540644), column5.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716607824), column7.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716542038), column8.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716607868), column12.Trim());
                    // The currency comes from the application settings, not from the sheet.
                    this.db.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                    this.db.AddParameter(StringTable.GetString2(-1716548581), column9.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716548536), column10.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716548566), column11.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716543353), column13.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716778506), column14.Trim());
                    // Columns 15 and 16 are passed without trimming, unlike the text columns
                    // above.
                    this.db.AddParameter(StringTable.GetString2(-1716547433), column15);
                    this.db.AddParameter(StringTable.GetString2(-1716547449), column16);
                    this.db.AddParameter(StringTable.GetString2(-1716547468), amount17);
                    this.db.AddParameter(StringTable.GetString2(-1716547483), amount18);
                    this.db.AddCondition(StringTable.GetString2(-1716708578), StringTable.GetString2(-1716768230), itemCode, string.Empty);
                }
                else
                {
                    this.db.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716714607));
                    this.db.AddParameter(StringTable.GetString2(-1716708578), itemCode);
                    this.db.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716535514));
                    this.db.AddParameter(StringTable.GetString2(-1716733415), column1.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716607881), column2.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716607878), column3.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716548432), column4.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716548447), column6.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716540644), column5.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716607824), column7.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716542038), column8.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716607868), column12.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                    this.db.AddParameter(StringTable.GetString2(-1716548581), column9.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716548536), column10.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716548566), column11.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716543353), column13.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716778506), column14.Trim());
                    this.db.AddParameter(StringTable.GetString2(-1716547433), column15);
                    this.db.AddParameter(StringTable.GetString2(-1716547449), column16);
                    this.db.AddParameter(StringTable.GetString2(-1716547468), amount17);
                    this.db.AddParameter(StringTable.GetString2(-1716547483), amount18);
                }
                // Only a DataException is caught here: the row is logged and counted, and the loop
                // goes on to the next row.
                try
                {
                    this.db.Execute();
                }
                catch (DataException dataException)
                {
                    this.log = this.log + StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + dataException.Message + StringTable.GetString2(-1716765719);
                    errorCount += 1.0;
                }
            }
        }
        // When no row logged an error, the log holds a summary message instead. A different
        // message is used when no row was visited. For example, a sheet holding only row 0 with
        // the box unticked gives totalRows 1, so the loop never runs.
        if (this.log.Trim().Equals(string.Empty))
        {
            this.log = StringTable.GetString2(-1716985329);
            if (processed <= 0.0)
            {
                this.log = StringTable.GetString2(-1716982320);
            }
        }
        // One audit record is written for each run that reaches the end of the loop, carrying the
        // operator name.
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.ImportProduct, string.Empty, StringTable.GetString2(-1716965899), EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.OperatorName);
        // Cleared before the hand-off, so the form may close once OnImportFinished has run.
        this.isImporting = false;
        if (base.InvokeRequired)
        {
            // InvokeRequired is true on the worker thread, so OnImportFinished runs on the UI
            // thread.
            base.Invoke(new ImportForm2.UpdateHandler(this.InvokeFinished));
        }
    }

    /// <summary>
    /// Returns 1 when a row with this item code exists. Returns -1 when none exists, and also when
    /// Fill reports a nonzero status. In that second case the caller treats the item as new
    /// and inserts it.
    /// </summary>
    private int ProductExists(string itemCode)
    {
        int result = -1;
        DataTable dataTable = null;
        // Runs its own query on the shared db instance and finishes before the caller prepares the
        // row's statement.
        this.db.Prepare(StringTable.GetString2(-1716965929));
        this.db.AddParameter(StringTable.GetString2(-1716708578), itemCode);
        if (this.db.Fill(StringTable.GetString2(-1716714607), ref dataTable, true) > 0)
        {
            return result;
        }
        // Any row count above zero maps to 1, so duplicate matches still count as existing.
        if (dataTable.Rows.Count > 0)
        {
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// When called from the worker, the method re-invokes itself on the UI thread through
    /// ProgressHandler, and the worker waits until the bar is set.
    /// </summary>
    private void SetProgress(int value)
    {
        if (progressBar.InvokeRequired)
        {
            ImportForm2.ProgressHandler method = new ImportForm2.ProgressHandler(this.SetProgress);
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
    /// Runs on the UI thread after a completed or stopped run. It restores the controls and the
    /// start caption tested by StartImport, and shows the log button. It does not clear
    /// isImporting, because its callers do that first.
    /// </summary>
    private void OnImportFinished()
    {
        importButton.Enabled = true;
        closeButton.Enabled = true;
        browseButton.Enabled = true;
        logButton.Visible = true;
        importButton.Text = StringTable.GetString2(-1716715857);
        progressBar.Position = 0;
        fromFirstRowCheck.Enabled = true;
        sheetComboBox.Enabled = true;
        // An exception from closing, including when no workbook is open, is swallowed so that the
        // controls and the message still appear.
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
    /// Same restore as OnImportFinished, but it also clears isImporting, because the worker
    /// returned from its catch without doing so.
    /// </summary>
    private void OnImportFailed()
    {
        importButton.Enabled = true;
        closeButton.Enabled = true;
        browseButton.Enabled = true;
        logButton.Visible = true;
        importButton.Text = StringTable.GetString2(-1716715857);
        progressBar.Position = 0;
        fromFirstRowCheck.Enabled = true;
        sheetComboBox.Enabled = true;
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

    private void ImportButton_Click(object sender, EventArgs e)
    {
        this.StartImport();
    }

    /// <summary>
    /// Cancels any close, including the window's own close box, while a run is active.
    /// </summary>
    private void Form_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.isImporting)
        {
            e.Cancel = true;
        }
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    private void LogButton_Click(object sender, EventArgs e)
    {
        // Shows the log text collected by the most recent run.
        LogViewer logViewer = new LogViewer(StringTable.GetString2(-1716981874), this.log);
        logViewer.ShowDialog();
    }

    private void SampleButton_Click(object sender, EventArgs e)
    {
        // Opens a file stored under the application's startup folder.
        BeepPlayer.OpenFile(Application.StartupPath + StringTable.GetString2(-1716965998));
    }

    private void Form_Load(object sender, EventArgs e)
    {
        this.ShowDescription();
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
    /// Builds the layout. The log button starts hidden, the import button starts with the start
    /// caption, and the sheet combo allows no typing, so only names added from the workbook can be
    /// chosen.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportForm2));
        this.fileTextEdit = new TextEdit();
        this.fileLabel = new LabelControl();
        this.openFileDialog = new OpenFileDialog();
        this.sheetComboBox = new ComboBoxEdit();
        this.sheetLabel = new LabelControl();
        this.fromFirstRowCheck = new CheckEdit();
        this.fromFirstRowLabel = new LabelControl();
        this.progressBar = new ProgressBarControl();
        this.descriptionLabel = new LabelControl();
        this.titleLabel = new LabelControl();
        this.warningLabel = new LabelControl();
        this.sampleButton = new SimpleButton();
        this.logButton = new SimpleButton();
        this.closeButton = new SimpleButton();
        this.importButton = new SimpleButton();
        this.browseButton = new SimpleButton();
        this.updateExistingLabel = new LabelControl();
        this.updateExistingCheck = new CheckEdit();
        this.fileTextEdit.Properties.BeginInit();
        this.sheetComboBox.Properties.BeginInit();
        this.fromFirstRowCheck.Properties.BeginInit();
        this.progressBar.Properties.BeginInit();
        this.updateExistingCheck.Properties.BeginInit();
        base.SuspendLayout();
        this.fileTextEdit.Location = new Point(99, 265);
        this.fileTextEdit.Name = StringTable.GetString2(-1716704761);
        this.fileTextEdit.Properties.ReadOnly = true;
        this.fileTextEdit.Size = new Size(244, 20);
        this.fileTextEdit.TabIndex = 9;
        this.fileLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.fileLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
        this.fileLabel.Location = new Point(11, 268);
        this.fileLabel.Name = StringTable.GetString2(-1716773520);
        this.fileLabel.Size = new Size(85, 13);
        this.fileLabel.TabIndex = 21;
        this.fileLabel.Text = StringTable.GetString2(-1716701705);
        this.sheetComboBox.Location = new Point(99, 291);
        this.sheetComboBox.Name = StringTable.GetString2(-1716982023);
        this.sheetComboBox.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.sheetComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.sheetComboBox.Size = new Size(156, 20);
        this.sheetComboBox.TabIndex = 22;
        this.sheetLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.sheetLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
        this.sheetLabel.Location = new Point(11, 294);
        this.sheetLabel.Name = StringTable.GetString2(-1716764885);
        this.sheetLabel.Size = new Size(85, 13);
        this.sheetLabel.TabIndex = 23;
        this.sheetLabel.Text = StringTable.GetString2(-1716982033);
        this.fromFirstRowCheck.Location = new Point(97, 317);
        this.fromFirstRowCheck.Name = StringTable.GetString2(-1717007580);
        this.fromFirstRowCheck.Properties.Caption = string.Empty;
        this.fromFirstRowCheck.Size = new Size(56, 19);
        this.fromFirstRowCheck.TabIndex = 24;
        this.fromFirstRowLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.fromFirstRowLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
        this.fromFirstRowLabel.Location = new Point(11, 320);
        this.fromFirstRowLabel.Name = StringTable.GetString2(-1716764941);
        this.fromFirstRowLabel.Size = new Size(85, 13);
        this.fromFirstRowLabel.TabIndex = 25;
        this.fromFirstRowLabel.Text = StringTable.GetString2(-1716982051);
        this.progressBar.Location = new Point(46, 372);
        this.progressBar.Name = StringTable.GetString2(-1716523478);
        this.progressBar.Size = new Size(381, 18);
        this.progressBar.TabIndex = 28;
        this.descriptionLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.descriptionLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        this.descriptionLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        this.descriptionLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        this.descriptionLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
        this.descriptionLabel.Location = new Point(12, 34);
        this.descriptionLabel.Name = StringTable.GetString2(-1716739975);
        this.descriptionLabel.Size = new Size(453, 167);
        this.descriptionLabel.TabIndex = 35;
        this.descriptionLabel.Text = StringTable.GetString2(-1716728824);
        this.titleLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.titleLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        this.titleLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
        this.titleLabel.Location = new Point(12, 9);
        this.titleLabel.Name = StringTable.GetString2(-1716773791);
        this.titleLabel.Size = new Size(226, 19);
        this.titleLabel.TabIndex = 34;
        this.titleLabel.Text = StringTable.GetString2(-1716966029);
        this.warningLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.warningLabel.Appearance.ForeColor = Color.Red;
        this.warningLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        this.warningLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        this.warningLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        this.warningLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
        this.warningLabel.Location = new Point(12, 220);
        this.warningLabel.Name = StringTable.GetString2(-1717008246);
        this.warningLabel.Size = new Size(453, 31);
        this.warningLabel.TabIndex = 38;
        this.warningLabel.Text = StringTable.GetString2(-1717008260);
        this.warningLabel.Visible = false;
        this.sampleButton.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.sampleButton.Appearance.Options.UseFont = true;
        this.sampleButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1717007489));
        this.sampleButton.Location = new Point(12, 458);
        this.sampleButton.Name = StringTable.GetString2(-1717007511);
        this.sampleButton.Size = new Size(127, 30);
        this.sampleButton.TabIndex = 36;
        this.sampleButton.Text = StringTable.GetString2(-1716982166);
        this.sampleButton.Click += new EventHandler(this.SampleButton_Click);
        this.logButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716596832));
        this.logButton.Location = new Point(246, 458);
        this.logButton.Name = StringTable.GetString2(-1716596836);
        this.logButton.Size = new Size(127, 30);
        this.logButton.TabIndex = 30;
        this.logButton.Text = StringTable.GetString2(-1716596850);
        this.logButton.Visible = false;
        this.logButton.Click += new EventHandler(this.LogButton_Click);
        this.closeButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        this.closeButton.Location = new Point(379, 458);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new Size(84, 30);
        this.closeButton.TabIndex = 29;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new EventHandler(this.CloseButton_Click);
        this.importButton.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.importButton.Appearance.Options.UseFont = true;
        this.importButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716727840));
        this.importButton.Location = new Point(189, 408);
        this.importButton.Name = StringTable.GetString2(-1716733253);
        this.importButton.Size = new Size(95, 32);
        this.importButton.TabIndex = 26;
        this.importButton.Text = StringTable.GetString2(-1716715857);
        this.importButton.Click += new EventHandler(this.ImportButton_Click);
        this.browseButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716727859));
        this.browseButton.Location = new Point(349, 263);
        this.browseButton.Name = StringTable.GetString2(-1716727901);
        this.browseButton.Size = new Size(78, 24);
        this.browseButton.TabIndex = 10;
        this.browseButton.Text = StringTable.GetString2(-1716727905);
        this.browseButton.Click += new EventHandler(this.BrowseButton_Click);
        this.updateExistingLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.updateExistingLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
        this.updateExistingLabel.Location = new Point(11, 341);
        this.updateExistingLabel.Name = StringTable.GetString2(-1716773755);
        this.updateExistingLabel.Size = new Size(85, 13);
        this.updateExistingLabel.TabIndex = 40;
        this.updateExistingLabel.Text = StringTable.GetString2(-1716986658);
        this.updateExistingCheck.Location = new Point(97, 339);
        this.updateExistingCheck.Name = StringTable.GetString2(-1716986676);
        this.updateExistingCheck.Properties.Caption = string.Empty;
        this.updateExistingCheck.Size = new Size(56, 19);
        this.updateExistingCheck.TabIndex = 39;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(477, 501);
        base.Controls.Add(this.updateExistingLabel);
        base.Controls.Add(this.updateExistingCheck);
        base.Controls.Add(this.warningLabel);
        base.Controls.Add(this.sampleButton);
        base.Controls.Add(this.descriptionLabel);
        base.Controls.Add(this.titleLabel);
        base.Controls.Add(this.logButton);
        base.Controls.Add(this.closeButton);
        base.Controls.Add(this.progressBar);
        base.Controls.Add(this.importButton);
        base.Controls.Add(this.fromFirstRowLabel);
        base.Controls.Add(this.fromFirstRowCheck);
        base.Controls.Add(this.sheetLabel);
        base.Controls.Add(this.sheetComboBox);
        base.Controls.Add(this.fileLabel);
        base.Controls.Add(this.browseButton);
        base.Controls.Add(this.fileTextEdit);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.GetString2(-1716966037);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716966067);
        this.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
        this.Load += new EventHandler(this.Form_Load);
        this.fileTextEdit.Properties.EndInit();
        this.sheetComboBox.Properties.EndInit();
        this.fromFirstRowCheck.Properties.EndInit();
        this.progressBar.Properties.EndInit();
        this.updateExistingCheck.Properties.EndInit();
        base.ResumeLayout(false);
    }

    /// <summary>
    /// UI-thread copy of the sheet refill in OpenWorkbook, reached through Invoke when the workbook
    /// is reopened by the worker.
    /// </summary>
    private void FillSheetList()
    {
        this.sheetComboBox.Properties.Items.Clear();
        foreach (string sheetName in this.workbook.GetSheetNames())
        {
            this.sheetComboBox.Properties.Items.Add(sheetName);
        }
        this.progressBar.Position = 0;
        this.logButton.Visible = false;
    }

    /// <summary>
    /// Wrapper with the UpdateHandler signature that the worker invokes on the UI thread after a
    /// read failure.
    /// </summary>
    private void InvokeFailed()
    {
        this.OnImportFailed();
    }

    /// <summary>
    /// Wrapper with the UpdateHandler signature that the worker invokes on the UI thread after the
    /// loop ends.
    /// </summary>
    private void InvokeFinished()
    {
        this.OnImportFinished();
    }

    /// <summary>
    /// Parameterless delegate used to marshal calls from the worker thread onto the UI thread.
    /// </summary>
    private delegate void UpdateHandler();

    /// <summary>
    /// Carries the progress percentage when SetProgress is marshalled onto the UI thread.
    /// </summary>
    private delegate void ProgressHandler(int value);
}
