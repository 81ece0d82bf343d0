/*
 * Lets the user pick a spreadsheet file and one of its sheets, then turns the sheet's rows into
 * rows of a DataTable shaped like the one passed to SetSourceTable. Browsing opens the workbook
 * and fills the sheet list. The process button checks the inputs, reopens the workbook and starts
 * one of five background import methods, chosen by the key given to SetFileType. Each import
 * method reads cells by fixed column positions, looks each code up in the database, fills
 * resultTable, and reports progress to the UI thread through Invoke. When a run ends, the UI is
 * restored through the completed or failed handler; only a completed or cancelled run copies
 * resultTable into sourceTable, which the caller reads back with GetSourceTable. The UI and worker
 * threads share workbookReader, resultTable, statusLog and isProcessing. SetSourceTable and
 * SetFileType must be called before the user starts an import.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NPOI.SS.UserModel;

public sealed class SpreadsheetImportForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Database helper bound to the session current at construction. Each import row with a
    /// non-empty code calls Prepare, then AddParameter once or twice, then Fill, in that order, and
    /// reads the result only when Fill returns 0.
    /// </summary>
    private PostgresAccess postgresAccess;
    private LookupBinder lookupBinder;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    /// <summary>
    /// Used only when the user lacks the cost permission checked in StartProcess; the unit cost is
    /// then computed from the code and group, and no cost column is read from the sheet.
    /// </summary>
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Reader for the chosen workbook. LoadWorkbook creates it, the worker threads get the chosen
    /// sheet through it, and both end handlers close it and set it to null. A null value after
    /// LoadWorkbook means the file could not be opened.
    /// </summary>
    private WorkbookReader workbookReader;
    /// <summary>
    /// The thread running the current import. StartProcess replaces it at each start and aborts it
    /// when the user confirms a cancel.
    /// </summary>
    private Thread workerThread;
    /// <summary>
    /// Parameterless delegate used for every Invoke from a worker thread back onto the UI thread.
    /// </summary>
    private delegate void UiCallback();
    /// <summary>
    /// Bound to OnImportCompleted in the constructor; failedCallback is bound the same way to
    /// OnImportFailed.
    /// </summary>
    private UiCallback completedCallback;
    private UiCallback failedCallback;
    /// <summary>
    /// True from the start of a run until the worker finishes, the run is cancelled or
    /// OnImportFailed runs; while it is true, FormClosing refuses to close the form.
    /// </summary>
    private bool isProcessing;
    /// <summary>
    /// Read again at each StartProcess. When true, each layout reads a unit cost column from the
    /// sheet; when false, the cost is computed instead, and every later column sits one position
    /// further left.
    /// </summary>
    private bool canImportCost;
    /// <summary>
    /// Gives each worker its first totalRows value, which is replaced by the sheet's row count
    /// before the loop runs, so it does not set how many rows are read.
    /// </summary>
    private double rowCount;
    /// <summary>
    /// The caller's table. Its columns are the schema of every imported row. After a completed or
    /// cancelled run it is replaced by a copy of resultTable.
    /// </summary>
    private DataTable sourceTable;
    /// <summary>
    /// Built on the worker thread as an empty copy of sourceTable, then filled one row per
    /// non-empty code.
    /// </summary>
    private DataTable resultTable;
    private IContainer components;
    private SimpleButton btnBrowser;
    private TextEdit txtFile;
    private LabelControl lblFile;
    private OpenFileDialog openFileDialog;
    private ComboBoxEdit cboTableExcel;
    private LabelControl lblSheet;
    private CheckEdit chkTitle;
    private LabelControl lblTitle;
    private SimpleButton btnProcess;
    private ProgressBarControl progressBar;
    private SimpleButton btnClose;
    private SimpleButton btnError;
    private SimpleButton btnUserMan;
    private LabelControl lblTH3;
    private LabelControl lblHeader;
    private LabelControl lblWarning;
    private LabelControl lblTableCaption;
    private LabelControl lblTableName;
    private LabelControl lblNotice;
    /// <summary>
    /// Set only from the file dialog; StartProcess refuses to run while it is empty or names a file
    /// that no longer exists.
    /// </summary>
    private string fileName = string.Empty;    // ชื่อไฟล์
    /// <summary>
    /// Error text gathered by the workers, one entry per failing row, holding its code and the
    /// exception message. It is cleared at each start and replaced by a summary message when a run
    /// ends with no errors. btnError shows it.
    /// </summary>
    private string statusLog = string.Empty;
    /// <summary>
    /// Lets ReportProgress call itself again on the UI thread with the value to show.
    /// </summary>
    private delegate void ProgressCallback(int value);
    /// <summary>
    /// The import key given by SetFileType. It picks both the caption shown and which of the five
    /// import methods StartProcess starts.
    /// </summary>
    private string fileType = string.Empty;
    /// <summary>
    /// Caption for the chosen key, shown in lblTableName by ApplyCaptions; it stays empty until
    /// SetFileType matches a key.
    /// </summary>
    private string fileTypeCaption = string.Empty;
    /// <summary>
    /// Set by the caller and passed unchanged to every audit entry this form writes.
    /// </summary>
    public string SessionTag = string.Empty;

    /// <summary>
    /// Builds the controls, creates the helpers over the current shared session and binds the UI
    /// callbacks. No import or file work happens until the user acts.
    /// </summary>
    public SpreadsheetImportForm2()
    {
        InitializeComponent();

        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);

        // SetFileType cannot have run yet at this point, so lblTableName gets an empty caption
        // here; the call in the Load handler shows the real one.
        ApplyCaptions();

        completedCallback = new UiCallback(OnImportCompleted);
        failedCallback = new UiCallback(OnImportFailed);
        isProcessing = false;
    }
    /// <summary>
    /// Returns the caller's table before a run, and after a completed or cancelled run the copy of
    /// the imported rows; a failed run leaves the earlier table in place.
    /// </summary>
    public DataTable GetSourceTable()
    {
        return sourceTable;
    }
    /// <summary>
    /// Must be called before an import starts, because each worker copies this table's columns. The
    /// column names the workers write must exist in it, or the row assignments throw.
    /// </summary>
    public void SetSourceTable(DataTable value)
    {
        sourceTable = value;
    }
    /// <summary>
    /// Maps each of five known import keys to its caption. A key that matches none of them leaves
    /// the previous caption in place. The label only shows the caption once ApplyCaptions runs,
    /// which the Load handler does, so this must be called before the form is shown.
    /// </summary>
    public void SetFileType(string value)
    {
        fileType = value;
        string mode = fileType;
        if (mode == StringTable.GetString2(-1716726319))
        {
            fileTypeCaption = StringTable.GetString2(-1716706174);
        }
        else if (mode == StringTable.GetString2(-1716767611))
        {
            fileTypeCaption = StringTable.GetString2(-1716981561);
        }
        else if (mode == StringTable.GetString2(-1716767699))
        {
            fileTypeCaption = StringTable.GetString2(-1716981576);
        }
        else if (mode == StringTable.GetString2(-1716767715))
        {
            fileTypeCaption = StringTable.GetString2(-1716981607);
        }
        else if (mode == StringTable.GetString2(-1716727460))
        {
            fileTypeCaption = StringTable.GetString2(-1716981637);
        }
    }

    /// <summary>
    /// Pushes the fixed instruction text and the current fileTypeCaption into their labels; the
    /// constructor and the Load handler both call it.
    /// </summary>
    private void ApplyCaptions()
    {
        lblTH3.Text = StringTable.GetString2(-1716981709);
        lblTableName.Text = fileTypeCaption;
    }
    #region *** Events ***

    /// <summary>
    /// เปิดไฟล์ Excel
    /// </summary>
    private void btnBrowser_Click(object sender, EventArgs e)
    {
        // Clearing the name first lets a cancelled dialog show up as an empty FileName, because
        // the result of ShowDialog is not checked.
        openFileDialog.FileName = string.Empty;
        openFileDialog.Title = StringTable.GetString2(-1717002713);
        openFileDialog.Multiselect = false;
        openFileDialog.Filter = StringTable.GetString2(-1717002723);
        openFileDialog.ShowDialog();
        // A cancelled or empty choice keeps the earlier file and sheet list as they were.
        if (!openFileDialog.FileName.Trim().Equals(string.Empty))
        {
            fileName = openFileDialog.FileName.Trim();
            txtFile.Text = fileName;
            // Opening the file right away fills the sheet list, so the user can choose a sheet
            // before starting.
            LoadWorkbook();
        }
    }

    /// <summary>
    /// เปิดไฟล์ Excel และโหลดรายการ Sheet
    /// </summary>
    private void LoadWorkbook()
    {
        // Open returns 0 on success. Any other value is shown to the user through the reader's
        // status message, the path box is cleared and the reader is dropped.
        workbookReader = new WorkbookReader(fileName);

        if (workbookReader.Open() != 0)
        {
            MessageBox.Show(workbookReader.GetStatusMessage(), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtFile.Text = string.Empty;
            workbookReader = null;
            return;
        }

        // When this runs off the UI thread, FillSheetList does the same list refill through
        // Invoke, and the inline code below is skipped.
        if (InvokeRequired)
        {
            Invoke(new UiCallback(FillSheetList));
            return;
        }

        //โหลดชื่อ Sheet ลง Combobox
        cboTableExcel.Properties.Items.Clear();
        // The combo box is cleared first, so only the sheets of the newly opened workbook can be
        // chosen.
        foreach (string table in workbookReader.GetSheetNames())
        {
            cboTableExcel.Properties.Items.Add(table);
        }
        // Resets the progress bar and hides the log button left over from any earlier run.
        progressBar.Position = 0;
        btnError.Visible = false;
    }

    /// <summary>
    /// Starts or cancels an import. The process button is both: while a run is going its caption is
    /// switched to a running caption, and that caption is how this method tells a cancel click from
    /// a start click. Starting runs the checks in order (file chosen, file exists, sheet chosen,
    /// workbook opens), then locks the inputs and starts the worker for fileType.
    /// </summary>
    private void StartProcess()
    {
        // The cost permission is read again on every click, so a change in the user's rights
        // applies from the next run without reopening the form.
        canImportCost = bootstrapper.HasAccess(StringTable.GetString2(-1716588913), Bootstrapper.AccessLevel.Read, false);
        string tableName = cboTableExcel.Text.Trim();

        // The caption set further down marks a running import, so a click now asks for
        // confirmation to cancel instead of starting.
        if (btnProcess.Text.Equals(StringTable.GetString2(-1716526384)))
        {
            if (MessageBox.Show(StringTable.GetString2(-1716526396), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The thread is aborted and dropped, and isProcessing is cleared here because the
                // aborted worker never reaches its own reset.
                workerThread.Abort();
                workerThread = null;
                isProcessing = false;
                // Records an audit entry for the cancelled import with the current user, scope,
                // time, program version and SessionTag.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Import, string.Empty, StringTable.GetString2(-1716981054), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetWindowsLogin(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, SessionTag);
                // The completed handler restores the controls and copies whatever rows resultTable
                // already held, so a cancel keeps the rows added before the abort.
                OnImportCompleted();
                return;
            }
            // Answering No leaves the running import going and the caption unchanged.
            return;
        }

        // No file has been chosen yet.
        if (fileName.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717003846), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        //ตรวจสอบว่ามีไฟล์ Excel ที่เลือกอยู่จริงหรือไม่
        if (!System.IO.File.Exists(fileName))
        {
            // The file was moved or deleted after it was chosen.
            MessageBox.Show(StringTable.GetString2(-1717003910), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        //ตรวจสอบว่าได้เลือก Sheet แล้วหรือยัง
        if (tableName.Equals(string.Empty))
        {
            // The sheet list is filled but no sheet has been picked.
            MessageBox.Show(StringTable.GetString2(-1717003965), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // The workbook is opened again for each run, because the completion and failure handlers
        // close the reader and set it to null. A file that cannot be opened stops the run here.
        LoadWorkbook();
        if (workbookReader == null)
        {
            return;
        }

        // Cleared so the log shown after this run holds only its own errors.
        statusLog = string.Empty;

        // ตั้งค่าใช้งานของ Control 
        btnProcess.Enabled = Enabled;
        // Close, browse, header and sheet controls are locked, so the worker reads a file, sheet
        // and header choice that cannot change under it.
        btnClose.Enabled = false;
        btnBrowser.Enabled = false;

        // This exact caption is what the check at the top of this method compares against, so both
        // places must use the same string.
        btnProcess.Text = StringTable.GetString2(-1716526384);
        chkTitle.Enabled = false;
        cboTableExcel.Enabled = false;
        // Set before the thread starts, so the form cannot be closed from the first moment of the
        // run.
        isProcessing = true;

        // Each of the five keys starts the worker whose column layout matches that import. The
        // same keys give the captions in SetFileType.
        string mode = fileType;
        if (mode == StringTable.GetString2(-1716727460))
        {
            // A new foreground thread is created for every run; the previous Thread object is
            // simply replaced.
            workerThread = new Thread(new ThreadStart(ImportMode1));
            workerThread.Start();
        }
        else if (mode == StringTable.GetString2(-1716726319))
        {
            workerThread = new Thread(new ThreadStart(ImportMode2));
            workerThread.Start();
        }
        else if (mode == StringTable.GetString2(-1716767611))
        {
            workerThread = new Thread(new ThreadStart(ImportMode3));
            workerThread.Start();
        }
        else if (mode == StringTable.GetString2(-1716767699))
        {
            workerThread = new Thread(new ThreadStart(ImportMode5));
            workerThread.Start();
        }
        else if (mode == StringTable.GetString2(-1716767715))
        {
            workerThread = new Thread(new ThreadStart(ImportMode4));
            workerThread.Start();
        }
    }

    /// <summary>
    /// แสดงความคืบหน้า
    /// </summary>        
    private void ReportProgress(int value)
    {
        // Workers call this from their own thread, so the call is sent to the UI thread through
        // the synchronous Invoke, and the worker waits for each repaint before it reads the next
        // row.
        if (progressBar.InvokeRequired)
        {
            ProgressCallback callback = new ProgressCallback(ReportProgress);
            Invoke(callback, new object[] { value });
            return;
        }
        // Position takes the whole percent computed by the worker, for example 45 for 45 percent
        // of the rows.
        progressBar.Position = value;
        // Forces a repaint at once, so the bar moves while the UI thread is busy with these
        // frequent calls.
        Refresh();
    }

    /// <summary>
    /// Runs on the UI thread after a worker finishes, or directly after a cancel. It restores every
    /// control locked by StartProcess, shows the log button, closes the reader and hands the
    /// imported rows to sourceTable. It leaves isProcessing alone: the worker or the cancel path
    /// has already cleared it.
    /// </summary>
    private void OnImportCompleted()
    {
        // ตั้งค่าการใช้งาน
        btnProcess.Enabled = true;
        btnClose.Enabled = true;
        btnBrowser.Enabled = true;
        btnError.Visible = true;
        btnProcess.Text = StringTable.GetString2(-1716715857);
        progressBar.Position = 0;
        chkTitle.Enabled = true;
        cboTableExcel.Enabled = true;

        // Errors from closing are swallowed, so a close failure cannot stop the table copy and the
        // message below; the reader is set to null, and the next run reopens the file in
        // LoadWorkbook.
        try
        {
            //ปิดการใช้งาน Excel
            workbookReader.Close2();
            workbookReader = null;
        }
        catch (Exception)
        {
        }

        // A copy is stored, so the caller's table no longer shares rows with the worker's table;
        // for example, a sheet with 10 non-empty codes leaves 10 rows here.
        sourceTable = resultTable.Copy();

        // Passing the form as owner keeps the message box in front of this dialog.
        MessageBox.Show(this, StringTable.GetString2(-1716599685), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Runs on the UI thread when a worker hits a read error. It restores the same controls as the
    /// completed handler and closes the reader, but it does not copy resultTable, so the rows read
    /// before the error are not passed to the caller.
    /// </summary>
    private void OnImportFailed()
    {
        // ตั้งค่าการใช้งาน
        btnProcess.Enabled = true;
        btnClose.Enabled = true;
        btnBrowser.Enabled = true;
        btnError.Visible = true;
        btnProcess.Text = StringTable.GetString2(-1716715857);
        progressBar.Position = 0;
        chkTitle.Enabled = true;
        cboTableExcel.Enabled = true;

        // Cleared here because the worker returns from its catch block without resetting it;
        // otherwise the form could not be closed after a failure.
        isProcessing = false;
        // As in the completed handler, a failure while closing is ignored so the message below is
        // still shown.
        try
        {
            //ปิดการใช้งาน Excel
            workbookReader.Close2();
            workbookReader = null;
        }
        catch (Exception)
        {
        }

        // Only a general failure message is shown; the row code and error text are in statusLog
        // behind the log button.
        MessageBox.Show(this, StringTable.GetString2(-1716982758), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
    #region *** thread ***
    /// <summary>
    /// Imports the layout chosen by the first key checked in StartProcess, which has the most
    /// columns. With cost permission it reads code, four texts, type, group, cost, note, unit,
    /// quantity, serial, option, flag text, flag value, short text and web flag in columns 0 to 16.
    /// Without permission the cost column is missing and the rest shift left to end at 15. After
    /// the cells, each row with a code looks up its item kind, normalizes the serial, flag, short
    /// text and web flag values, and adds a row.
    /// </summary>
    private void ImportMode1()
    {
        ICell cell;
        DataRow clientRow;
        int rowIndex;
        ISheet sheet;
        string serialCode, shortText, flagText, itemKind, webFlag, code, optionText;
        double processed;
        string noteText;
        double totalRows = rowCount;
        processed = 0;
        double percent = 0;

        // Copy followed by clearing the rows gives an empty table with exactly the caller's
        // columns, which every row below must fit.
        resultTable = sourceTable.Copy();
        resultTable.Rows.Clear();

        string typeText, groupText;
        decimal unitCost;
        string modeKey, unitName;
        decimal flagValue;
        DataTable lookupTable;
        int startRow;
        string text1, text2, text3, text4;
        decimal quantity;
        bool found;

        // The sheet is taken by the name chosen in the combo box, which StartProcess already
        // checked is not empty.
        string tableName = cboTableExcel.Text.Trim();
        sheet = workbookReader.GetSheet(tableName);
        // LastRowNum is the zero-based index of the last row, so a sheet whose last row is index 9
        // gives 10 rows, indices 0 to 9.
        totalRows = sheet.LastRowNum + 1;
        startRow = 0;
        // With the box checked, reading starts at row 0; unchecked, the first row is skipped as a
        // header.
        if (!chkTitle.Checked)
        {
            startRow = 1;
        }

        for (rowIndex = startRow; rowIndex < totalRows; rowIndex++)
        {
            // Every loop pass is counted, empty rows included, so the bar tracks row positions
            // rather than imported rows. With 10 rows and the header skipped, the last pass shows
            // 9 of 10, which is 90 percent.
            processed++;
            try
            {
                percent = (processed / totalRows) * 100;
            }
            catch (Exception) { percent = 1; }

            // Convert.ToInt32 rounds to the nearest whole number, with halves going to the even
            // one: 1 of 3 rows gives 33.33, shown as 33.
            ReportProgress(Convert.ToInt32(percent));

            // Every field is reset per row, so a blank cell never carries the previous row's value
            // into this one.
            code = string.Empty;
            text1 = string.Empty;
            text2 = string.Empty;
            text3 = string.Empty;
            text4 = string.Empty;
            typeText = string.Empty;
            groupText = string.Empty;
            unitCost = 0;
            itemKind = string.Empty;
            modeKey = string.Empty;
            unitName = string.Empty;
            noteText = string.Empty;
            quantity = 0;
            serialCode = string.Empty;
            optionText = string.Empty;
            flagValue = 0;
            flagText = string.Empty;
            shortText = string.Empty;
            webFlag = string.Empty;

            try
            {
                // GetRow returns null for a row that has no record in the sheet, and such a row is
                // skipped.
                if (sheet.GetRow(rowIndex) == null)
                {
                    continue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(0);
                cell = sheet.GetRow(rowIndex).GetCell(0);
                if (cell != null)
                {
                    // A code typed as a number is taken as its text.
                    code = WorkbookReader.CellText(cell);
                }
                // NPOI throws when a text value is read from a cell of another type (or a number
                // from a text cell), and the catch below then ends the whole run; a blank cell
                // reads as an empty string or 0.
                cell = sheet.GetRow(rowIndex).GetCell(1);
                if (cell != null)
                {
                    text1 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(2);
                if (cell != null)
                {
                    text2 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(3);
                if (cell != null)
                {
                    text3 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(4);
                if (cell != null)
                {
                    text4 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(5);
                if (cell != null)
                {
                    typeText = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(6);
                if (cell != null)
                {
                    groupText = cell.StringCellValue;
                }

                // With cost permission the cost comes from the sheet and the later fields sit one
                // column to the right of where they sit without it.
                if (canImportCost)
                {
                    cell = sheet.GetRow(rowIndex).GetCell(7);
                    if (cell != null)
                    {
                        // A missing cell leaves the cost at 0. The sheet's double is converted to
                        // decimal, so 12.5 becomes 12.5m.
                        unitCost = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(8);
                    if (cell != null)
                    {
                        noteText = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(9);
                    if (cell != null)
                    {
                        unitName = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(10);
                    if (cell != null)
                    {
                        quantity = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(11);
                    if (cell != null)
                    {
                        serialCode = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(12);
                    if (cell != null)
                    {
                        optionText = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(13);
                    if (cell != null)
                    {
                        flagText = Convert.ToString(cell.StringCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(14);
                    if (cell != null)
                    {
                        flagValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(15);
                    if (cell != null)
                    {
                        // The short text column takes either a number or text. A number is turned
                        // into text, for example 123 becomes "123"; any other cell type, such as a
                        // blank or a formula, gives an empty string.
                        if (cell.CellType == CellType.Numeric)
                        {
                            shortText = Convert.ToString(cell.NumericCellValue);
                        }
                        else if (cell.CellType == CellType.String)
                        {
                            shortText = cell.StringCellValue;
                        }
                        else
                        {
                            shortText = string.Empty;
                        }
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(16);
                    if (cell != null)
                    {
                        webFlag = Convert.ToString(cell.StringCellValue);
                    }
                }
                else
                {
                    // The cost is computed from the code and group in the base currency with a
                    // factor of 1, before any cell from column 7 on is read; an error here is
                    // caught like a bad cell.
                    unitCost = priceCalculator.CalculateUnitCost(code, groupText, Settings2.BaseCurrency, 1m);
                    cell = sheet.GetRow(rowIndex).GetCell(7);
                    if (cell != null)
                    {
                        noteText = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(8);
                    if (cell != null)
                    {
                        unitName = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(9);
                    if (cell != null)
                    {
                        quantity = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(10);
                    if (cell != null)
                    {
                        serialCode = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(11);
                    if (cell != null)
                    {
                        optionText = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(12);
                    if (cell != null)
                    {
                        flagText = Convert.ToString(cell.StringCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(13);
                    if (cell != null)
                    {
                        flagValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(14);
                    if (cell != null)
                    {
                        if (cell.CellType == CellType.Numeric)
                        {
                            shortText = Convert.ToString(cell.NumericCellValue);
                        }
                        else if (cell.CellType == CellType.String)
                        {
                            shortText = cell.StringCellValue;
                        }
                        else
                        {
                            shortText = string.Empty;
                        }
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(15);
                    if (cell != null)
                    {
                        webFlag = Convert.ToString(cell.StringCellValue);
                    }
                }
            }
            catch (Exception ex)
            {
                // The try covers only the cell reads and, without the permission, the cost
                // calculation. Its error is logged with the row's code as read so far and the
                // exception message, and then the run stops: later rows are not read and
                // OnImportFailed throws away the rows already built.
                statusLog = statusLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                if (InvokeRequired)
                {
                    Invoke(new UiCallback(Mode1Failed));
                }
                return;
            }

            // A row whose code cell is missing or empty adds nothing, though it still counted
            // toward progress.
            if (!code.Equals(string.Empty))
            {
                found = false;

                // Looks the code up as a parameter; on success the item kind of the last returned
                // row wins, and found stays false when no row comes back.
                postgresAccess.Prepare(StringTable.GetString2(-1716981074));
                postgresAccess.AddParameter(StringTable.GetString2(-1716724850), code);
                lookupTable = null;
                if (postgresAccess.Fill(StringTable.GetString2(-1716526519), ref lookupTable, true) == 0)
                {
                    foreach (DataRow lookupRow in lookupTable.Rows)
                    {
                        itemKind = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716755260)]);
                        found = true;
                    }
                }
                // Dropping the filled table after each row keeps only one lookup result alive at a
                // time.
                lookupTable = null;

                // Every row of this layout gets the same key that chose this worker in
                // StartProcess.
                modeKey = StringTable.GetString2(-1716727460);
                // NewRow gives a row with the caller's columns set to their defaults; any column
                // this method does not set keeps its default.
                clientRow = resultTable.NewRow();
                clientRow[StringTable.GetString2(-1716729135)] = code;
                clientRow[StringTable.GetString2(-1716729181)] = text1;
                clientRow[StringTable.GetString2(-1716764765)] = text2;
                clientRow[StringTable.GetString2(-1716729209)] = text3;
                clientRow[StringTable.GetString2(-1716729205)] = text4;
                // The stored type is the normalized form of the sheet text, while the branch for a
                // new code below maps the raw sheet text to a kind label.
                clientRow[StringTable.GetString2(-1716585454)] = DataValidationHelpers.NormalizeRadioCode(typeText);
                clientRow[StringTable.GetString2(-1716729196)] = groupText;
                clientRow[StringTable.GetString2(-1716778506)] = unitName;
                clientRow[StringTable.GetString2(-1716604609)] = quantity;
                serialCode = serialCode.Trim();
                // In the default serial mode, only the two recognized values pass through the
                // mapping as written; anything else, a blank included, is replaced by the mapping
                // of the first recognized value.
                if (Settings2.SerialMode == Settings2.ConfigMode.Default)
                {
                    if (serialCode.Equals(StringTable.GetString2(-1716686405)))
                    {
                        serialCode = DataValidationHelpers.MapCodeToLabelB(serialCode);
                    }
                    else if (serialCode.Equals(StringTable.GetString2(-1716978231)))
                    {
                        serialCode = DataValidationHelpers.MapCodeToLabelB(serialCode);
                    }
                    else
                    {
                        serialCode = DataValidationHelpers.MapCodeToLabelB(StringTable.GetString2(-1716686405));
                    }
                }
                else if (Settings2.SerialMode == Settings2.ConfigMode.Generate)
                {
                    // In the generating mode the sheet's serial value is ignored and every row
                    // gets the same mapped value; in any other mode the trimmed sheet text is
                    // stored as it is.
                    serialCode = DataValidationHelpers.MapCodeToLabelB(StringTable.GetString2(-1716686432));
                }
                clientRow[StringTable.GetString2(-1716584493)] = serialCode;
                // The paired column holds the code mapped back from the serial label chosen above,
                // so the two columns always come from the same value.
                clientRow[StringTable.GetString2(-1716584480)] = DataValidationHelpers.MapLabelToCodeA(serialCode);
                optionText = optionText.Trim();
                // The option column is written only when the sheet gives text, so a blank cell
                // keeps the column's default.
                if (!optionText.Equals(string.Empty))
                {
                    clientRow[StringTable.GetString2(-1716707013)] = optionText;
                }
                // A recognized flag text decides the flag value and overrides the number column:
                // the second text gives 11 even if the cell held 5. An unrecognized text is
                // blanked, but the number read from the sheet is kept.
                flagText = flagText.Trim();
                if (flagText.Equals(StringTable.GetString2(-1716772351)))
                {
                    flagValue = 0;
                }
                else if (flagText.Equals(StringTable.GetString2(-1716978242)))
                {
                    flagValue = 11;
                }
                else if (flagText.Equals(StringTable.GetString2(-1716689121)) || flagText.Equals(StringTable.GetString2(-1716978267)))
                {
                    flagValue = 12;
                }
                else
                {
                    flagText = string.Empty;
                }

                // The short text is cut to its first 10 characters, so "ABCDEFGHIJKL" is stored as
                // "ABCDEFGHIJ".
                shortText = shortText.Trim();
                if (shortText.Length > 10)
                {
                    shortText = shortText.Substring(0, 10);
                }

                // The web flag is upper-cased and kept only when it equals one of the two accepted
                // values; anything else, lower-case input included once converted, is checked
                // against them and otherwise stored empty.
                webFlag = webFlag.Trim().ToUpper();
                if (webFlag != StringTable.GetString2(-1716767286) && webFlag != StringTable.GetString2(-1716767247))
                {
                    webFlag = string.Empty;
                }
                // A code already in the database takes its kind from the lookup; a new code takes
                // it from the sheet's type column in the branch below.
                if (found)
                {
                    // Only one item kind keeps the unit cost; every other kind is stored with cost
                    // 0.
                    if (itemKind.Equals(StringTable.GetString2(-1716777903)))
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = unitCost;
                    }
                    else
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = 0m;
                    }
                    clientRow[StringTable.GetString2(-1716755260)] = itemKind;
                    clientRow[StringTable.GetString2(-1716604273)] = modeKey;
                    clientRow[StringTable.GetString2(-1716585468)] = noteText;
                    // Marks the row as an existing code; the branch for a new code writes the
                    // other marker.
                    clientRow[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734730);
                    clientRow[StringTable.GetString2(-1716606408)] = 0m;
                    // The flag value starts at 0 and the flag columns are filled only for the two
                    // kinds that use them.
                    if (itemKind.Equals(StringTable.GetString2(-1716777903)) || itemKind.Equals(StringTable.GetString2(-1716766755)))
                    {
                        clientRow[StringTable.GetString2(-1716606408)] = flagValue;
                        clientRow[StringTable.GetString2(-1716606390)] = flagText;
                    }
                    clientRow[StringTable.GetString2(-1716606442)] = shortText;
                    clientRow[StringTable.GetString2(-1716606464)] = webFlag;
                }
                else
                {
                    // The kind for a new code comes from mapping the raw type text, so the cost
                    // and flag rules above are applied to that mapped kind.
                    itemKind = DataValidationHelpers.MapRadioCodeToLabel(typeText);
                    clientRow[StringTable.GetString2(-1716755260)] = itemKind;
                    if (itemKind.Equals(StringTable.GetString2(-1716777903)))
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = unitCost;
                    }
                    else
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = 0m;
                    }
                    clientRow[StringTable.GetString2(-1716604273)] = modeKey;
                    clientRow[StringTable.GetString2(-1716585468)] = noteText;
                    clientRow[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734726);
                    clientRow[StringTable.GetString2(-1716606408)] = 0m;
                    if (itemKind.Equals(StringTable.GetString2(-1716777903)) || itemKind.Equals(StringTable.GetString2(-1716766755)))
                    {
                        clientRow[StringTable.GetString2(-1716606408)] = flagValue;
                        clientRow[StringTable.GetString2(-1716606390)] = flagText;
                    }
                    clientRow[StringTable.GetString2(-1716606442)] = shortText;
                    clientRow[StringTable.GetString2(-1716606464)] = webFlag;
                }
                // The row enters resultTable only now, after every column is set.
                resultTable.Rows.Add(clientRow);
            }
        }
        // An empty log means no row failed, so it gets a success summary instead.
        if (statusLog.Trim().Equals(string.Empty))
        {
            statusLog = StringTable.GetString2(-1716985329);
            // processed stays 0 when the loop never runs, for example when the header row is
            // skipped and the sheet has only row 0: 1 row, start at 1, no pass.
            if (processed <= 0)
            {
                statusLog = StringTable.GetString2(-1716982320);
            }
        }
        #region << Log >>
        // The audit entry records the finished import with the same user, scope, time and session
        // details as a cancel.
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Import, string.Empty, StringTable.GetString2(-1716978262), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetWindowsLogin(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, SessionTag);
        #endregion
        // Cleared on the worker thread before handing over to the UI, so the form can be closed as
        // soon as the completed handler runs.
        isProcessing = false;
        // InvokeRequired is true on this worker thread, so the completed handler runs on the UI
        // thread and the worker waits for it.
        if (InvokeRequired)
        {
            Invoke(new UiCallback(Mode1Done));
        }
    }

    /// <summary>
    /// Imports the layout chosen by the second key. Columns 0 to 7 hold the code, five texts, type
    /// and group. With cost permission, cost, quantity, unit, minimum and maximum follow in 8 to
    /// 12; without it they move to 8 to 11, and the cost is computed after the cells are read. The
    /// lookup uses the code alone and returns only the item kind.
    /// </summary>
    private void ImportMode2()
    {
        ICell cell;
        DataRow clientRow;
        int rowIndex;
        ISheet sheet;
        string code, itemKind;
        double processed;
        double totalRows = rowCount;
        processed = 0;
        double percent = 0;

        // Like every layout, this starts from an empty copy of the caller's columns, so a run of
        // another layout leaves no rows behind.
        resultTable = sourceTable.Copy();
        resultTable.Rows.Clear();

        string typeText, groupText;
        decimal unitCost;
        string modeKey, unitName;
        DataTable lookupTable;
        int startRow;
        string text1, text2, text3, text4, text5;
        decimal quantity, minValue, maxValue;
        bool found;

        string tableName = cboTableExcel.Text.Trim();
        sheet = workbookReader.GetSheet(tableName);
        // The same row count and header rule as the first layout: a last row index of 4 with the
        // header skipped reads rows 1 to 4.
        totalRows = sheet.LastRowNum + 1;
        startRow = 0;
        if (!chkTitle.Checked)
        {
            startRow = 1;
        }

        for (rowIndex = startRow; rowIndex < totalRows; rowIndex++)
        {
            processed++;
            try
            {
                percent = (processed / totalRows) * 100;
            }
            catch (Exception) { percent = 1; }

            ReportProgress(Convert.ToInt32(percent));
            code = string.Empty;
            text1 = string.Empty;
            text2 = string.Empty;
            text3 = string.Empty;
            text4 = string.Empty;
            text5 = string.Empty;
            typeText = string.Empty;
            groupText = string.Empty;
            unitCost = 0;
            quantity = 0;
            itemKind = string.Empty;
            modeKey = string.Empty;
            unitName = string.Empty;
            minValue = 0;
            maxValue = 0;

            try
            {
                if (sheet.GetRow(rowIndex) == null)
                {
                    continue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(0);
                cell = sheet.GetRow(rowIndex).GetCell(0);
                if (cell != null)
                {
                    code = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(rowIndex).GetCell(1);
                if (cell != null)
                {
                    text1 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(2);
                if (cell != null)
                {
                    text2 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(3);
                if (cell != null)
                {
                    text3 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(4);
                if (cell != null)
                {
                    text4 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(5);
                if (cell != null)
                {
                    text5 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(6);
                if (cell != null)
                {
                    typeText = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(7);
                if (cell != null)
                {
                    groupText = cell.StringCellValue;
                }

                // The column positions below depend on this flag: the quantity is column 9 with
                // permission and column 8 without.
                if (canImportCost)
                {
                    cell = sheet.GetRow(rowIndex).GetCell(8);
                    if (cell != null)
                    {
                        unitCost = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(9);
                    if (cell != null)
                    {
                        quantity = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(10);
                    if (cell != null)
                    {
                        unitName = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(11);
                    if (cell != null)
                    {
                        minValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(12);
                    if (cell != null)
                    {
                        maxValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                }
                else
                {
                    cell = sheet.GetRow(rowIndex).GetCell(8);
                    if (cell != null)
                    {
                        quantity = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(9);
                    if (cell != null)
                    {
                        unitName = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(10);
                    if (cell != null)
                    {
                        minValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(11);
                    if (cell != null)
                    {
                        maxValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    // Here the cost is computed after the cells are read, so a bad cell stops the
                    // run before the calculation is called.
                    unitCost = priceCalculator.CalculateUnitCostByGroup(code, groupText, Settings2.BaseCurrency, 1m);
                }
            }
            catch (Exception ex)
            {
                statusLog = statusLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                if (InvokeRequired)
                {
                    Invoke(new UiCallback(Mode2Failed));
                }
                return;
            }

            // Rows with an empty code are left out, as in every layout.
            if (!code.Equals(string.Empty))
            {
                found = false;

                // The query here differs from the first layout's but takes the same single code
                // parameter; the last returned row decides the kind.
                postgresAccess.Prepare(StringTable.GetString2(-1716978320));
                postgresAccess.AddParameter(StringTable.GetString2(-1716724850), code);
                lookupTable = null;
                if (postgresAccess.Fill(StringTable.GetString2(-1716526519), ref lookupTable, true) == 0)
                {
                    foreach (DataRow lookupRow in lookupTable.Rows)
                    {
                        itemKind = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716755260)]);
                        found = true;
                    }
                }
                lookupTable = null;

                modeKey = StringTable.GetString2(-1716726319);
                clientRow = resultTable.NewRow();
                clientRow[StringTable.GetString2(-1716729135)] = code;
                // In this layout the first text goes to a different column than in the first
                // layout, and the later texts shift along with it.
                clientRow[StringTable.GetString2(-1716729163)] = text1;
                clientRow[StringTable.GetString2(-1716729181)] = text2;
                clientRow[StringTable.GetString2(-1716764765)] = text3;
                clientRow[StringTable.GetString2(-1716729209)] = text4;
                clientRow[StringTable.GetString2(-1716729205)] = text5;
                clientRow[StringTable.GetString2(-1716585454)] = DataValidationHelpers.NormalizeRadioCode(typeText);
                clientRow[StringTable.GetString2(-1716729196)] = groupText;
                // Quantity, unit, minimum and maximum are written as read; a missing cell gives 0,
                // or an empty unit.
                clientRow[StringTable.GetString2(-1716704870)] = quantity;
                clientRow[StringTable.GetString2(-1716778506)] = unitName;
                clientRow[StringTable.GetString2(-1716612584)] = minValue;
                clientRow[StringTable.GetString2(-1716612595)] = maxValue;
                // Only the kind, cost and status columns depend on the lookup; the mode key is the
                // fixed key in both branches.
                if (found)
                {
                    clientRow[StringTable.GetString2(-1716755260)] = itemKind;
                    if (itemKind.Equals(StringTable.GetString2(-1716777903)))
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = unitCost;
                    }
                    else
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = 0m;
                    }
                    clientRow[StringTable.GetString2(-1716604273)] = modeKey;
                    clientRow[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734730);
                }
                else
                {
                    // A new code's kind comes from the sheet's type text, and the cost rule is
                    // applied to that kind.
                    itemKind = DataValidationHelpers.MapRadioCodeToLabel(typeText);
                    clientRow[StringTable.GetString2(-1716755260)] = itemKind;
                    if (itemKind.Equals(StringTable.GetString2(-1716777903)))
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = unitCost;
                    }
                    else
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = 0m;
                    }
                    clientRow[StringTable.GetString2(-1716604273)] = modeKey;
                    clientRow[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734726);
                }

                resultTable.Rows.Add(clientRow);
            }
        }
        // The same summary rule as the other layouts: a success message, or the no-rows message
        // when no row was read.
        if (statusLog.Trim().Equals(string.Empty))
        {
            statusLog = StringTable.GetString2(-1716985329);
            if (processed <= 0)
            {
                statusLog = StringTable.GetString2(-1716982320);
            }
        }
        #region << Log >>
        // A separate audit text identifies this layout's import.
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Import, string.Empty, StringTable.GetString2(-1716978608), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetWindowsLogin(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, SessionTag);
        #endregion
        // Reset before handing over, so the completed handler finds the form already closable.
        isProcessing = false;
        if (InvokeRequired)
        {
            Invoke(new UiCallback(Mode2Done));
        }
    }

    /// <summary>
    /// Imports the layout chosen by the third key. It adds a rate in column 6 after the five texts,
    /// so type and group move to columns 7 and 8, followed by cost, quantity, unit, minimum and
    /// maximum. The lookup uses both code and group and returns the kind, a level code and a mode
    /// key, which for a known code override the fixed values.
    /// </summary>
    private void ImportMode3()
    {
        ICell cell;
        DataRow clientRow;
        int rowIndex;
        ISheet sheet;
        string code, itemKind;
        double processed;
        string groupText;
        double totalRows = rowCount;
        processed = 0;
        double percent = 0;

        resultTable = sourceTable.Copy();
        resultTable.Rows.Clear();

        string typeText;
        decimal unitCost;
        string unitName;
        DataTable lookupTable;
        int startRow;
        string text1, text2, text3, text4, text5;
        decimal rate, quantity;
        string levelCode, modeKey;
        decimal minValue, maxValue;
        bool found;

        string tableName = cboTableExcel.Text.Trim();
        sheet = workbookReader.GetSheet(tableName);
        totalRows = sheet.LastRowNum + 1;
        startRow = 0;
        if (!chkTitle.Checked)
        {
            startRow = 1;
        }

        for (rowIndex = startRow; rowIndex < totalRows; rowIndex++)
        {
            processed++;
            try
            {
                percent = (processed / totalRows) * 100;
            }
            catch (Exception) { percent = 1; }

            ReportProgress(Convert.ToInt32(percent));
            code = string.Empty;
            text1 = string.Empty;
            text2 = string.Empty;
            text3 = string.Empty;
            text4 = string.Empty;
            text5 = string.Empty;
            typeText = string.Empty;
            // The rate defaults to 1 rather than 0, so a row without a rate cell is stored with
            // rate 1.
            rate = 1;
            groupText = string.Empty;
            unitCost = 0;
            quantity = 0;
            itemKind = string.Empty;
            levelCode = string.Empty;
            modeKey = string.Empty;
            unitName = string.Empty;
            minValue = 0;
            maxValue = 0;

            try
            {
                if (sheet.GetRow(rowIndex) == null)
                {
                    continue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(0);
                cell = sheet.GetRow(rowIndex).GetCell(0);
                if (cell != null)
                {
                    code = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(rowIndex).GetCell(1);
                if (cell != null)
                {
                    text1 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(2);
                if (cell != null)
                {
                    text2 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(3);
                if (cell != null)
                {
                    text3 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(4);
                if (cell != null)
                {
                    text4 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(5);
                if (cell != null)
                {
                    text5 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(6);
                if (cell != null)
                {
                    // The rate cell must be numeric; a text rate throws and ends the run.
                    rate = Convert.ToDecimal(cell.NumericCellValue);
                }
                cell = sheet.GetRow(rowIndex).GetCell(7);
                if (cell != null)
                {
                    typeText = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(8);
                if (cell != null)
                {
                    groupText = cell.StringCellValue;
                }

                // With permission, columns 9 to 13 hold cost, quantity, unit, minimum and maximum;
                // without it, the cost is computed and the other four sit in 9 to 12.
                if (canImportCost)
                {
                    cell = sheet.GetRow(rowIndex).GetCell(9);
                    if (cell != null)
                    {
                        unitCost = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(10);
                    if (cell != null)
                    {
                        quantity = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(11);
                    if (cell != null)
                    {
                        unitName = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(12);
                    if (cell != null)
                    {
                        minValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(13);
                    if (cell != null)
                    {
                        maxValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                }
                else
                {
                    // The cost is computed before the other cells here, so a failed calculation is
                    // logged under the row's code like a bad cell.
                    unitCost = priceCalculator.CalculateUnitCostByGroup(code, groupText, Settings2.BaseCurrency, 1m);
                    cell = sheet.GetRow(rowIndex).GetCell(9);
                    if (cell != null)
                    {
                        quantity = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(10);
                    if (cell != null)
                    {
                        unitName = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(11);
                    if (cell != null)
                    {
                        minValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(12);
                    if (cell != null)
                    {
                        maxValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                }
            }
            catch (Exception ex)
            {
                statusLog = statusLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                if (InvokeRequired)
                {
                    Invoke(new UiCallback(Mode3Failed));
                }
                return;
            }

            if (!code.Equals(string.Empty))
            {
                found = false;

                // The code and group are both passed, so the same code under two groups can give
                // different lookup results.
                postgresAccess.Prepare(StringTable.GetString2(-1716978649));
                postgresAccess.AddParameter(StringTable.GetString2(-1716724850), code);
                postgresAccess.AddParameter(StringTable.GetString2(-1716584852), groupText);
                lookupTable = null;
                if (postgresAccess.Fill(StringTable.GetString2(-1716526519), ref lookupTable, true) == 0)
                {
                    // Each returned row overwrites the three values, so with several matches the
                    // last one is kept.
                    foreach (DataRow lookupRow in lookupTable.Rows)
                    {
                        itemKind = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716755260)]);
                        levelCode = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716609541)]);
                        modeKey = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716604273)]);
                        found = true;
                    }
                }
                lookupTable = null;

                clientRow = resultTable.NewRow();
                clientRow[StringTable.GetString2(-1716729135)] = code;
                clientRow[StringTable.GetString2(-1716729163)] = text1;
                clientRow[StringTable.GetString2(-1716729181)] = text2;
                clientRow[StringTable.GetString2(-1716764765)] = text3;
                clientRow[StringTable.GetString2(-1716729209)] = text4;
                clientRow[StringTable.GetString2(-1716729205)] = text5;
                clientRow[StringTable.GetString2(-1716585454)] = DataValidationHelpers.NormalizeRadioCode(typeText);
                // The rate is stored as read, or as 1 when its cell is missing.
                clientRow[StringTable.GetString2(-1716604477)] = rate;
                clientRow[StringTable.GetString2(-1716729196)] = groupText;
                clientRow[StringTable.GetString2(-1716704870)] = quantity;
                clientRow[StringTable.GetString2(-1716778506)] = unitName;
                clientRow[StringTable.GetString2(-1716612584)] = minValue;
                clientRow[StringTable.GetString2(-1716612595)] = maxValue;
                // A known code takes its level and mode from the database; a new code gets an
                // empty level and this layout's own key.
                if (found)
                {
                    clientRow[StringTable.GetString2(-1716755260)] = itemKind;
                    if (itemKind.Equals(StringTable.GetString2(-1716777903)))
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = unitCost;
                    }
                    else
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = 0m;
                    }
                    // The level code and mode key come straight from the lookup, so they can
                    // differ from the layout's key.
                    clientRow[StringTable.GetString2(-1716609541)] = levelCode;
                    clientRow[StringTable.GetString2(-1716604273)] = modeKey;
                    clientRow[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734730);
                }
                else
                {
                    itemKind = DataValidationHelpers.MapRadioCodeToLabel(typeText);
                    clientRow[StringTable.GetString2(-1716755260)] = itemKind;
                    if (itemKind.Equals(StringTable.GetString2(-1716777903)))
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = unitCost;
                    }
                    else
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = 0m;
                    }
                    // A new code has no level, so the column is set to an empty string rather than
                    // left at its default.
                    clientRow[StringTable.GetString2(-1716609541)] = string.Empty;
                    // New codes get the same key that chose this layout in StartProcess.
                    clientRow[StringTable.GetString2(-1716604273)] = StringTable.GetString2(-1716767611);
                    clientRow[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734726);
                }

                resultTable.Rows.Add(clientRow);
            }
        }
        if (statusLog.Trim().Equals(string.Empty))
        {
            statusLog = StringTable.GetString2(-1716985329);
            if (processed <= 0)
            {
                statusLog = StringTable.GetString2(-1716982320);
            }
        }
        #region << Log >>
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Import, string.Empty, StringTable.GetString2(-1716978052), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetWindowsLogin(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, SessionTag);
        #endregion
        isProcessing = false;
        if (InvokeRequired)
        {
            Invoke(new UiCallback(Mode3Done));
        }
    }

    /// <summary>
    /// Imports the layout chosen by the fourth key. After the code, five texts, rate, type and
    /// group, it reads a cost (with permission) and six numeric values, then unit, minimum and
    /// maximum, ending at column 18, or at 17 without permission. The lookup on code and group
    /// returns the kind, six level codes and a mode key.
    /// </summary>
    private void ImportMode4()
    {
        ICell cell;
        DataRow clientRow;
        int rowIndex;
        ISheet sheet;
        string code, itemKind;
        double processed;
        string groupText;
        double totalRows = rowCount;
        processed = 0;
        double percent = 0;

        resultTable = sourceTable.Copy();
        resultTable.Rows.Clear();

        string typeText;
        decimal unitCost;
        string unitName;
        DataTable lookupTable;
        int startRow;
        string text1, text2, text3, text4, text5;
        decimal rate;
        string level1, level2, level3, level4, level5, level6;
        decimal value1, value2, value3, value4, value5, value6;
        string modeKey;
        decimal minValue, maxValue;
        bool found;

        string tableName = cboTableExcel.Text.Trim();
        sheet = workbookReader.GetSheet(tableName);
        totalRows = sheet.LastRowNum + 1;
        startRow = 0;
        if (!chkTitle.Checked)
        {
            startRow = 1;
        }

        for (rowIndex = startRow; rowIndex < totalRows; rowIndex++)
        {
            processed++;
            try
            {
                percent = (processed / totalRows) * 100;
            }
            catch (Exception) { percent = 1; }

            ReportProgress(Convert.ToInt32(percent));
            code = string.Empty;
            text1 = string.Empty;
            text2 = string.Empty;
            text3 = string.Empty;
            text4 = string.Empty;
            text5 = string.Empty;
            typeText = string.Empty;
            // As in the third layout, a missing rate cell leaves the rate at 1.
            rate = 1;
            groupText = string.Empty;
            unitCost = 0;
            itemKind = string.Empty;
            level1 = string.Empty;
            level2 = string.Empty;
            level3 = string.Empty;
            level4 = string.Empty;
            level5 = string.Empty;
            level6 = string.Empty;
            value1 = 0;
            value2 = 0;
            value3 = 0;
            value4 = 0;
            value5 = 0;
            value6 = 0;
            modeKey = string.Empty;
            unitName = string.Empty;
            minValue = 0;
            maxValue = 0;

            try
            {
                if (sheet.GetRow(rowIndex) == null)
                {
                    continue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(0);
                cell = sheet.GetRow(rowIndex).GetCell(0);
                if (cell != null)
                {
                    code = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(rowIndex).GetCell(1);
                if (cell != null)
                {
                    text1 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(2);
                if (cell != null)
                {
                    text2 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(3);
                if (cell != null)
                {
                    text3 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(4);
                if (cell != null)
                {
                    text4 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(5);
                if (cell != null)
                {
                    text5 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(6);
                if (cell != null)
                {
                    rate = Convert.ToDecimal(cell.NumericCellValue);
                }
                cell = sheet.GetRow(rowIndex).GetCell(7);
                if (cell != null)
                {
                    typeText = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(8);
                if (cell != null)
                {
                    groupText = cell.StringCellValue;
                }

                // With permission the six values fill columns 10 to 15; without it, the cost is
                // computed first and they fill columns 9 to 14.
                if (canImportCost)
                {
                    cell = sheet.GetRow(rowIndex).GetCell(9);
                    if (cell != null)
                    {
                        unitCost = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    // Each of the six values must be a numeric cell; a missing cell leaves 0.
                    cell = sheet.GetRow(rowIndex).GetCell(10);
                    if (cell != null)
                    {
                        value1 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(11);
                    if (cell != null)
                    {
                        value2 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(12);
                    if (cell != null)
                    {
                        value3 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(13);
                    if (cell != null)
                    {
                        value4 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(14);
                    if (cell != null)
                    {
                        value5 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(15);
                    if (cell != null)
                    {
                        value6 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(16);
                    if (cell != null)
                    {
                        unitName = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(17);
                    if (cell != null)
                    {
                        minValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(18);
                    if (cell != null)
                    {
                        maxValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                }
                else
                {
                    // The computed cost replaces the cost column, so the six values start one
                    // column earlier than with permission.
                    unitCost = priceCalculator.CalculateUnitCostByGroup(code, groupText, Settings2.BaseCurrency, 1m);
                    cell = sheet.GetRow(rowIndex).GetCell(9);
                    if (cell != null)
                    {
                        value1 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(10);
                    if (cell != null)
                    {
                        value2 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(11);
                    if (cell != null)
                    {
                        value3 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(12);
                    if (cell != null)
                    {
                        value4 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(13);
                    if (cell != null)
                    {
                        value5 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(14);
                    if (cell != null)
                    {
                        value6 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(15);
                    if (cell != null)
                    {
                        unitName = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(16);
                    if (cell != null)
                    {
                        minValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(17);
                    if (cell != null)
                    {
                        maxValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                }
            }
            catch (Exception ex)
            {
                statusLog = statusLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                if (InvokeRequired)
                {
                    Invoke(new UiCallback(Mode4Failed));
                }
                return;
            }

            if (!code.Equals(string.Empty))
            {
                found = false;

                // Both code and group are passed as parameters, as in the third layout, against
                // this layout's own query.
                postgresAccess.Prepare(StringTable.GetString2(-1716978105));
                postgresAccess.AddParameter(StringTable.GetString2(-1716724850), code);
                postgresAccess.AddParameter(StringTable.GetString2(-1716584852), groupText);
                lookupTable = null;
                if (postgresAccess.Fill(StringTable.GetString2(-1716526519), ref lookupTable, true) == 0)
                {
                    // All six levels and the mode key come from the same returned row, the last
                    // one when several match.
                    foreach (DataRow lookupRow in lookupTable.Rows)
                    {
                        itemKind = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716755260)]);
                        level1 = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716609541)]);
                        level2 = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716609567)]);
                        level3 = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716609577)]);
                        level4 = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716609571)]);
                        level5 = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716609597)]);
                        level6 = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716609591)]);
                        modeKey = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716604273)]);
                        found = true;
                    }
                }
                lookupTable = null;

                clientRow = resultTable.NewRow();
                clientRow[StringTable.GetString2(-1716729135)] = code;
                clientRow[StringTable.GetString2(-1716729163)] = text1;
                clientRow[StringTable.GetString2(-1716729181)] = text2;
                clientRow[StringTable.GetString2(-1716764765)] = text3;
                clientRow[StringTable.GetString2(-1716729209)] = text4;
                clientRow[StringTable.GetString2(-1716729205)] = text5;
                clientRow[StringTable.GetString2(-1716585454)] = DataValidationHelpers.NormalizeRadioCode(typeText);
                clientRow[StringTable.GetString2(-1716604477)] = rate;
                clientRow[StringTable.GetString2(-1716729196)] = groupText;
                // The six values are written to their own columns whether or not the code is
                // known.
                clientRow[StringTable.GetString2(-1716609601)] = value1;
                clientRow[StringTable.GetString2(-1716609627)] = value2;
                clientRow[StringTable.GetString2(-1716609621)] = value3;
                clientRow[StringTable.GetString2(-1716609647)] = value4;
                clientRow[StringTable.GetString2(-1716609657)] = value5;
                clientRow[StringTable.GetString2(-1716609651)] = value6;
                clientRow[StringTable.GetString2(-1716778506)] = unitName;
                clientRow[StringTable.GetString2(-1716612584)] = minValue;
                clientRow[StringTable.GetString2(-1716612595)] = maxValue;
                // The levels come from the database for a known code and are blanked for a new
                // one.
                if (found)
                {
                    clientRow[StringTable.GetString2(-1716755260)] = itemKind;
                    if (itemKind.Equals(StringTable.GetString2(-1716777903)))
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = unitCost;
                    }
                    else
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = 0m;
                    }
                    clientRow[StringTable.GetString2(-1716609541)] = level1;
                    clientRow[StringTable.GetString2(-1716609567)] = level2;
                    clientRow[StringTable.GetString2(-1716609577)] = level3;
                    clientRow[StringTable.GetString2(-1716609571)] = level4;
                    clientRow[StringTable.GetString2(-1716609597)] = level5;
                    clientRow[StringTable.GetString2(-1716609591)] = level6;
                    clientRow[StringTable.GetString2(-1716604273)] = modeKey;
                    clientRow[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734730);
                }
                else
                {
                    itemKind = DataValidationHelpers.MapRadioCodeToLabel(typeText);
                    clientRow[StringTable.GetString2(-1716755260)] = itemKind;
                    if (itemKind.Equals(StringTable.GetString2(-1716777903)))
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = unitCost;
                    }
                    else
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = 0m;
                    }
                    // All six level columns are blanked explicitly for a new code.
                    clientRow[StringTable.GetString2(-1716609541)] = string.Empty;
                    clientRow[StringTable.GetString2(-1716609567)] = string.Empty;
                    clientRow[StringTable.GetString2(-1716609577)] = string.Empty;
                    clientRow[StringTable.GetString2(-1716609571)] = string.Empty;
                    clientRow[StringTable.GetString2(-1716609597)] = string.Empty;
                    clientRow[StringTable.GetString2(-1716609591)] = string.Empty;
                    // A new code gets this layout's key; a known code keeps the mode key from the
                    // lookup.
                    clientRow[StringTable.GetString2(-1716604273)] = StringTable.GetString2(-1716767715);
                    clientRow[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734726);
                }

                resultTable.Rows.Add(clientRow);
            }
        }
        if (statusLog.Trim().Equals(string.Empty))
        {
            statusLog = StringTable.GetString2(-1716985329);
            if (processed <= 0)
            {
                statusLog = StringTable.GetString2(-1716982320);
            }
        }
        #region << Log >>
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Import, string.Empty, StringTable.GetString2(-1716978790), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetWindowsLogin(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, SessionTag);
        #endregion
        isProcessing = false;
        if (InvokeRequired)
        {
            Invoke(new UiCallback(Mode4Done));
        }
    }

    /// <summary>
    /// Imports the layout chosen by the fifth key. After the same leading columns as the fourth
    /// layout, it reads a cost (with permission) and then four pairs of numbers in B, A order, then
    /// unit, minimum and maximum, ending at column 20, or at 19 without permission. The lookup on
    /// code and group returns the kind and four level codes; the mode key is always this layout's
    /// key.
    /// </summary>
    private void ImportMode5()
    {
        ICell cell;
        DataRow clientRow;
        int rowIndex;
        ISheet sheet;
        string code, itemKind;
        double processed;
        string groupText;
        double totalRows = rowCount;
        processed = 0;
        double percent = 0;

        resultTable = sourceTable.Copy();
        resultTable.Rows.Clear();

        string typeText;
        decimal unitCost;
        string unitName;
        DataTable lookupTable;
        int startRow;
        string text1, text2, text3, text4, text5;
        decimal rate;
        string level1, level2, level3, level4;
        decimal costA1, costA2, costA3, costA4, costB1, costB2, costB3, costB4, minValue, maxValue;
        bool found;

        string tableName = cboTableExcel.Text.Trim();
        sheet = workbookReader.GetSheet(tableName);
        totalRows = sheet.LastRowNum + 1;
        startRow = 0;
        if (!chkTitle.Checked)
        {
            startRow = 1;
        }

        for (rowIndex = startRow; rowIndex < totalRows; rowIndex++)
        {
            processed++;
            try
            {
                percent = (processed / totalRows) * 100;
            }
            catch (Exception) { percent = 1; }

            ReportProgress(Convert.ToInt32(percent));
            code = string.Empty;
            text1 = string.Empty;
            text2 = string.Empty;
            text3 = string.Empty;
            text4 = string.Empty;
            text5 = string.Empty;
            typeText = string.Empty;
            // As in the other rate layouts, the rate defaults to 1.
            rate = 1;
            groupText = string.Empty;
            unitCost = 0;
            itemKind = string.Empty;
            level1 = string.Empty;
            level2 = string.Empty;
            level3 = string.Empty;
            level4 = string.Empty;
            costA1 = 0;
            costA2 = 0;
            costA3 = 0;
            costA4 = 0;
            costB1 = 0;
            costB2 = 0;
            costB3 = 0;
            costB4 = 0;
            unitName = string.Empty;
            minValue = 0;
            maxValue = 0;

            try
            {
                if (sheet.GetRow(rowIndex) == null)
                {
                    continue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(0);
                cell = sheet.GetRow(rowIndex).GetCell(0);
                if (cell != null)
                {
                    code = WorkbookReader.CellText(cell);
                }
                cell = sheet.GetRow(rowIndex).GetCell(1);
                if (cell != null)
                {
                    text1 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(2);
                if (cell != null)
                {
                    text2 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(3);
                if (cell != null)
                {
                    text3 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(4);
                if (cell != null)
                {
                    text4 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(5);
                if (cell != null)
                {
                    text5 = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(6);
                if (cell != null)
                {
                    rate = Convert.ToDecimal(cell.NumericCellValue);
                }
                cell = sheet.GetRow(rowIndex).GetCell(7);
                if (cell != null)
                {
                    typeText = cell.StringCellValue;
                }
                cell = sheet.GetRow(rowIndex).GetCell(8);
                if (cell != null)
                {
                    groupText = cell.StringCellValue;
                }

                // With permission the pairs start at column 10, and without it at column 9. In
                // both cases each pair gives the B value first and the A value next.
                if (canImportCost)
                {
                    cell = sheet.GetRow(rowIndex).GetCell(9);
                    if (cell != null)
                    {
                        unitCost = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    // Column 10 fills the first B value and column 11 the first A value, so a
                    // sheet reading 5, 7 stores B1 = 5 and A1 = 7.
                    cell = sheet.GetRow(rowIndex).GetCell(10);
                    if (cell != null)
                    {
                        costB1 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(11);
                    if (cell != null)
                    {
                        costA1 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(12);
                    if (cell != null)
                    {
                        costB2 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(13);
                    if (cell != null)
                    {
                        costA2 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(14);
                    if (cell != null)
                    {
                        costB3 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(15);
                    if (cell != null)
                    {
                        costA3 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(16);
                    if (cell != null)
                    {
                        costB4 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(17);
                    if (cell != null)
                    {
                        costA4 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(18);
                    if (cell != null)
                    {
                        unitName = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(19);
                    if (cell != null)
                    {
                        minValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(20);
                    if (cell != null)
                    {
                        maxValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                }
                else
                {
                    // The computed cost takes the place of the cost column, and each pair moves
                    // one column to the left.
                    unitCost = priceCalculator.CalculateUnitCostByGroup(code, groupText, Settings2.BaseCurrency, 1m);
                    cell = sheet.GetRow(rowIndex).GetCell(9);
                    if (cell != null)
                    {
                        costB1 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(10);
                    if (cell != null)
                    {
                        costA1 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(11);
                    if (cell != null)
                    {
                        costB2 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(12);
                    if (cell != null)
                    {
                        costA2 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(13);
                    if (cell != null)
                    {
                        costB3 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(14);
                    if (cell != null)
                    {
                        costA3 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(15);
                    if (cell != null)
                    {
                        costB4 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(16);
                    if (cell != null)
                    {
                        costA4 = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(17);
                    if (cell != null)
                    {
                        unitName = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(18);
                    if (cell != null)
                    {
                        minValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(rowIndex).GetCell(19);
                    if (cell != null)
                    {
                        maxValue = Convert.ToDecimal(cell.NumericCellValue);
                    }
                }
            }
            catch (Exception ex)
            {
                statusLog = statusLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                if (InvokeRequired)
                {
                    Invoke(new UiCallback(Mode5Failed));
                }
                return;
            }

            if (!code.Equals(string.Empty))
            {
                found = false;

                // Code and group are passed to this layout's own query; the lookup supplies the
                // kind and four levels only.
                postgresAccess.Prepare(StringTable.GetString2(-1716978842));
                postgresAccess.AddParameter(StringTable.GetString2(-1716724850), code);
                postgresAccess.AddParameter(StringTable.GetString2(-1716584852), groupText);
                lookupTable = null;
                if (postgresAccess.Fill(StringTable.GetString2(-1716526519), ref lookupTable, true) == 0)
                {
                    // Only four level values are read, and the last returned row wins when several
                    // match.
                    foreach (DataRow lookupRow in lookupTable.Rows)
                    {
                        itemKind = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716755260)]);
                        level1 = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716609541)]);
                        level2 = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716609567)]);
                        level3 = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716609577)]);
                        level4 = BeepPlayer.ToText(lookupRow[StringTable.GetString2(-1716609571)]);
                        found = true;
                    }
                }
                lookupTable = null;

                clientRow = resultTable.NewRow();
                clientRow[StringTable.GetString2(-1716729135)] = code;
                clientRow[StringTable.GetString2(-1716729163)] = text1;
                clientRow[StringTable.GetString2(-1716729181)] = text2;
                clientRow[StringTable.GetString2(-1716764765)] = text3;
                clientRow[StringTable.GetString2(-1716729209)] = text4;
                clientRow[StringTable.GetString2(-1716729205)] = text5;
                clientRow[StringTable.GetString2(-1716585454)] = DataValidationHelpers.NormalizeRadioCode(typeText);
                clientRow[StringTable.GetString2(-1716604477)] = rate;
                clientRow[StringTable.GetString2(-1716729196)] = groupText;
                // The A values and B values go to two separate sets of columns, whatever order
                // they had in the sheet.
                clientRow[StringTable.GetString2(-1716609677)] = costA1;
                clientRow[StringTable.GetString2(-1716609690)] = costA2;
                clientRow[StringTable.GetString2(-1716609687)] = costA3;
                clientRow[StringTable.GetString2(-1716609700)] = costA4;
                clientRow[StringTable.GetString2(-1716700095)] = costB1;
                clientRow[StringTable.GetString2(-1716700106)] = costB2;
                clientRow[StringTable.GetString2(-1716700101)] = costB3;
                clientRow[StringTable.GetString2(-1716700128)] = costB4;
                clientRow[StringTable.GetString2(-1716778506)] = unitName;
                clientRow[StringTable.GetString2(-1716612584)] = minValue;
                clientRow[StringTable.GetString2(-1716612595)] = maxValue;
                // Known codes take their kind and levels from the lookup, and new codes get empty
                // levels; the mode key is the same in both branches.
                if (found)
                {
                    clientRow[StringTable.GetString2(-1716755260)] = itemKind;
                    if (itemKind.Equals(StringTable.GetString2(-1716777903)))
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = unitCost;
                    }
                    else
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = 0m;
                    }
                    clientRow[StringTable.GetString2(-1716609541)] = level1;
                    clientRow[StringTable.GetString2(-1716609567)] = level2;
                    clientRow[StringTable.GetString2(-1716609577)] = level3;
                    clientRow[StringTable.GetString2(-1716609571)] = level4;
                    // Unlike the third and fourth layouts, the mode key is not read from the
                    // database here, so even a known code gets this layout's key.
                    clientRow[StringTable.GetString2(-1716604273)] = StringTable.GetString2(-1716767699);
                    clientRow[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734730);
                }
                else
                {
                    itemKind = DataValidationHelpers.MapRadioCodeToLabel(typeText);
                    clientRow[StringTable.GetString2(-1716755260)] = itemKind;
                    if (itemKind.Equals(StringTable.GetString2(-1716777903)))
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = unitCost;
                    }
                    else
                    {
                        clientRow[StringTable.GetString2(-1716726311)] = 0m;
                    }
                    // All four level columns are blanked for a new code.
                    clientRow[StringTable.GetString2(-1716609541)] = string.Empty;
                    clientRow[StringTable.GetString2(-1716609567)] = string.Empty;
                    clientRow[StringTable.GetString2(-1716609577)] = string.Empty;
                    clientRow[StringTable.GetString2(-1716609571)] = string.Empty;
                    // Same fixed key as in the known-code branch above.
                    clientRow[StringTable.GetString2(-1716604273)] = StringTable.GetString2(-1716767699);
                    clientRow[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734726);
                }

                resultTable.Rows.Add(clientRow);
            }
        }
        if (statusLog.Trim().Equals(string.Empty))
        {
            statusLog = StringTable.GetString2(-1716985329);
            if (processed <= 0)
            {
                statusLog = StringTable.GetString2(-1716982320);
            }
        }
        #region << Log >>
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Import, string.Empty, StringTable.GetString2(-1716993024), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetWindowsLogin(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, SessionTag);
        #endregion
        isProcessing = false;
        if (InvokeRequired)
        {
            Invoke(new UiCallback(Mode5Done));
        }
    }
    #endregion
    #endregion

    #region *** Control ***
    /// <summary>
    /// The same button starts an import or asks to cancel the one running, depending on its
    /// caption.
    /// </summary>
    private void btnProcess_Click(object sender, EventArgs e)
    {
        StartProcess();
    }

    /// <summary>
    /// ตรวจสอบว่า ปิด Form หรือไม่
    /// </summary>
    private void SpreadsheetImportForm2_FormClosing(object sender, FormClosingEventArgs e)
    {
        // While an import is running, closing is refused whether it comes from the close button or
        // the window frame; the user must wait or cancel first.
        if (isProcessing)
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// ปิด Form
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
        // Raises FormClosing, so a close while a run is going is refused there; the button is
        // disabled during a run in any case.
        Close();
    }

    /// <summary>
    /// บันทึกสถานะการทำงาน
    /// </summary>
    private void btnError_Click(object sender, EventArgs e)
    {
        // Shows the log text of the last run in a modal viewer. The button only appears after a
        // run has finished, failed or been cancelled.
        LogViewer viewer = new LogViewer(StringTable.GetString2(-1716981874), statusLog);
        viewer.ShowDialog();
    }

    private void SpreadsheetImportForm2_Load(object sender, EventArgs e)
    {
        // Runs after the caller has set the import key, so this call puts the real caption into
        // lblTableName.
        ApplyCaptions();
    }

    private void btnUserMan_Click(object sender, EventArgs e)
    {
        // Opens a document by a path under the application's startup folder; the button starts
        // hidden, so this only runs if other code makes it visible.
        BeepPlayer.OpenFile(Application.StartupPath + StringTable.GetString2(-1716992021));
    }
    #endregion
    #region *** Form Maker ***
    /// <summary>
    /// Clean Resources
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Frees the designer components container when disposing; the workbook reader is not
        // closed here.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places the controls. The path box is read-only and the sheet box rejects typing,
    /// so the file comes only from the dialog and the sheet only from the list. The header check
    /// box has no caption of its own, the label beside it gives it. The warning label, the log
    /// button and the manual button start hidden, and the close handler and Load handler are wired
    /// here.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SpreadsheetImportForm2));
        txtFile = new TextEdit();
        lblFile = new LabelControl();
        openFileDialog = new OpenFileDialog();
        cboTableExcel = new ComboBoxEdit();
        lblSheet = new LabelControl();
        chkTitle = new CheckEdit();
        lblTitle = new LabelControl();
        progressBar = new ProgressBarControl();
        lblTH3 = new LabelControl();
        lblHeader = new LabelControl();
        lblWarning = new LabelControl();
        lblTableCaption = new LabelControl();
        lblTableName = new LabelControl();
        lblNotice = new LabelControl();
        btnUserMan = new SimpleButton();
        btnError = new SimpleButton();
        btnClose = new SimpleButton();
        btnProcess = new SimpleButton();
        btnBrowser = new SimpleButton();
        ((ISupportInitialize)(txtFile.Properties)).BeginInit();
        ((ISupportInitialize)(cboTableExcel.Properties)).BeginInit();
        ((ISupportInitialize)(chkTitle.Properties)).BeginInit();
        ((ISupportInitialize)(progressBar.Properties)).BeginInit();
        SuspendLayout();
        // 
        // txtFile
        // 
        txtFile.Location = new Point(99, 260);
        txtFile.Name = StringTable.GetString2(-1716704761);
        txtFile.Properties.ReadOnly = true;
        txtFile.Size = new Size(244, 20);
        txtFile.TabIndex = 9;
        // 
        // lblFile
        // 
        lblFile.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblFile.AutoSizeMode = LabelAutoSizeMode.None;
        lblFile.Location = new Point(11, 263);
        lblFile.Name = StringTable.GetString2(-1716773520);
        lblFile.Size = new Size(85, 13);
        lblFile.TabIndex = 21;
        lblFile.Text = StringTable.GetString2(-1716701705);
        // 
        // cboTableExcel
        // 
        cboTableExcel.Location = new Point(99, 286);
        cboTableExcel.Name = StringTable.GetString2(-1716982023);
        cboTableExcel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cboTableExcel.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        cboTableExcel.Size = new Size(156, 20);
        cboTableExcel.TabIndex = 22;
        // 
        // lblSheet
        // 
        lblSheet.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblSheet.AutoSizeMode = LabelAutoSizeMode.None;
        lblSheet.Location = new Point(11, 289);
        lblSheet.Name = StringTable.GetString2(-1716764885);
        lblSheet.Size = new Size(85, 13);
        lblSheet.TabIndex = 23;
        lblSheet.Text = StringTable.GetString2(-1716982033);
        // 
        // chkTitle
        // 
        chkTitle.Location = new Point(97, 312);
        chkTitle.Name = StringTable.GetString2(-1717007580);
        chkTitle.Properties.Caption = string.Empty;
        chkTitle.Size = new Size(56, 19);
        chkTitle.TabIndex = 24;
        // 
        // lblTitle
        // 
        lblTitle.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblTitle.AutoSizeMode = LabelAutoSizeMode.None;
        lblTitle.Location = new Point(11, 315);
        lblTitle.Name = StringTable.GetString2(-1716764941);
        lblTitle.Size = new Size(85, 13);
        lblTitle.TabIndex = 25;
        lblTitle.Text = StringTable.GetString2(-1716982051);
        // 
        // progressBar
        // 
        progressBar.Location = new Point(46, 347);
        progressBar.Name = StringTable.GetString2(-1716523478);
        progressBar.Size = new Size(381, 18);
        progressBar.TabIndex = 28;
        // 
        // lblTH3
        // 
        lblTH3.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblTH3.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        lblTH3.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        lblTH3.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        lblTH3.AutoSizeMode = LabelAutoSizeMode.None;
        lblTH3.Location = new Point(12, 34);
        lblTH3.Name = StringTable.GetString2(-1716739975);
        lblTH3.Size = new Size(453, 142);
        lblTH3.TabIndex = 35;
        lblTH3.Text = StringTable.GetString2(-1716728824);
        // 
        // lblHeader
        // 
        lblHeader.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lblHeader.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        lblHeader.AutoSizeMode = LabelAutoSizeMode.None;
        lblHeader.Location = new Point(12, 9);
        lblHeader.Name = StringTable.GetString2(-1716773791);
        lblHeader.Size = new Size(226, 19);
        lblHeader.TabIndex = 34;
        lblHeader.Text = StringTable.GetString2(-1716992056);
        // 
        // lblWarning
        // 
        lblWarning.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblWarning.Appearance.ForeColor = Color.Red;
        lblWarning.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        lblWarning.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        lblWarning.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        lblWarning.AutoSizeMode = LabelAutoSizeMode.None;
        lblWarning.Location = new Point(12, 194);
        lblWarning.Name = StringTable.GetString2(-1717008246);
        lblWarning.Size = new Size(453, 31);
        lblWarning.TabIndex = 37;
        lblWarning.Text = StringTable.GetString2(-1717008260);
        lblWarning.Visible = false;
        // 
        // lblTableCaption
        // 
        lblTableCaption.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lblTableCaption.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblTableCaption.AutoSizeMode = LabelAutoSizeMode.None;
        lblTableCaption.Location = new Point(11, 231);
        lblTableCaption.Name = StringTable.GetString2(-1716773755);
        lblTableCaption.Size = new Size(85, 13);
        lblTableCaption.TabIndex = 38;
        lblTableCaption.Text = StringTable.GetString2(-1716992105);
        // 
        // lblTableName
        // 
        lblTableName.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lblTableName.Appearance.ForeColor = Color.Red;
        lblTableName.AutoSizeMode = LabelAutoSizeMode.None;
        lblTableName.Location = new Point(102, 231);
        lblTableName.Name = StringTable.GetString2(-1716992124);
        lblTableName.Size = new Size(363, 13);
        lblTableName.TabIndex = 39;
        lblTableName.Text = StringTable.GetString2(-1716780676);
        // 
        // lblNotice
        // 
        lblNotice.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lblNotice.Appearance.ForeColor = Color.Red;
        lblNotice.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblNotice.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        lblNotice.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        lblNotice.AutoSizeMode = LabelAutoSizeMode.None;
        lblNotice.Location = new Point(12, 182);
        lblNotice.Name = StringTable.GetString2(-1716773710);
        lblNotice.Size = new Size(453, 41);
        lblNotice.TabIndex = 40;
        lblNotice.Text = StringTable.GetString2(-1716982102);
        // 
        // btnUserMan
        // 
        btnUserMan.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        btnUserMan.Appearance.Options.UseFont = true;
        btnUserMan.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1717007489))));
        btnUserMan.Location = new Point(12, 433);
        btnUserMan.Name = StringTable.GetString2(-1717007511);
        btnUserMan.Size = new Size(127, 30);
        btnUserMan.TabIndex = 36;
        btnUserMan.Text = StringTable.GetString2(-1716982166);
        btnUserMan.Visible = false;
        btnUserMan.Click += new EventHandler(btnUserMan_Click);
        // 
        // btnError
        // 
        btnError.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716596832))));
        btnError.Location = new Point(246, 433);
        btnError.Name = StringTable.GetString2(-1716596836);
        btnError.Size = new Size(127, 30);
        btnError.TabIndex = 30;
        btnError.Text = StringTable.GetString2(-1716596850);
        btnError.Visible = false;
        btnError.Click += new EventHandler(btnError_Click);
        // 
        // btnClose
        // 
        btnClose.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        btnClose.Location = new Point(379, 433);
        btnClose.Name = StringTable.GetString2(-1716754758);
        btnClose.Size = new Size(84, 30);
        btnClose.TabIndex = 29;
        btnClose.Text = StringTable.GetString2(-1716754773);
        btnClose.Click += new EventHandler(btnClose_Click);
        // 
        // btnProcess
        // 
        btnProcess.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        btnProcess.Appearance.Options.UseFont = true;
        btnProcess.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
        btnProcess.Location = new Point(189, 383);
        btnProcess.Name = StringTable.GetString2(-1716733253);
        btnProcess.Size = new Size(95, 32);
        btnProcess.TabIndex = 26;
        btnProcess.Text = StringTable.GetString2(-1716715857);
        btnProcess.Click += new EventHandler(btnProcess_Click);
        // 
        // btnBrowser
        // 
        btnBrowser.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
        btnBrowser.Location = new Point(349, 258);
        btnBrowser.Name = StringTable.GetString2(-1716727901);
        btnBrowser.Size = new Size(78, 24);
        btnBrowser.TabIndex = 10;
        btnBrowser.Text = StringTable.GetString2(-1716727905);
        btnBrowser.Click += new EventHandler(btnBrowser_Click);
        // 
        // SpreadsheetImportForm2
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(477, 468);
        Controls.Add(lblNotice);
        Controls.Add(lblTableName);
        Controls.Add(lblTableCaption);
        Controls.Add(lblWarning);
        Controls.Add(btnUserMan);
        Controls.Add(lblTH3);
        Controls.Add(lblHeader);
        Controls.Add(btnError);
        Controls.Add(btnClose);
        Controls.Add(progressBar);
        Controls.Add(btnProcess);
        Controls.Add(lblTitle);
        Controls.Add(chkTitle);
        Controls.Add(lblSheet);
        Controls.Add(cboTableExcel);
        Controls.Add(lblFile);
        Controls.Add(btnBrowser);
        Controls.Add(txtFile);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetString2(-1716992141);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.GetString2(-1716982214);
        FormClosing += new FormClosingEventHandler(SpreadsheetImportForm2_FormClosing);
        Load += new EventHandler(SpreadsheetImportForm2_Load);
        ((ISupportInitialize)(txtFile.Properties)).EndInit();
        ((ISupportInitialize)(cboTableExcel.Properties)).EndInit();
        ((ISupportInitialize)(chkTitle.Properties)).EndInit();
        ((ISupportInitialize)(progressBar.Properties)).EndInit();
        ResumeLayout(false);
    }
    #endregion
    #region *** Delegate UI Thread ***
    /// <summary>
    /// UI-thread copy of the sheet-list refill in LoadWorkbook, used when that method is called
    /// from another thread: it replaces the list with the open workbook's sheet names and resets
    /// the progress bar and log button.
    /// </summary>
    private void FillSheetList()
    {
        cboTableExcel.Properties.Items.Clear();
        foreach (string table in workbookReader.GetSheetNames())
        {
            cboTableExcel.Properties.Items.Add(table);
        }
        progressBar.Position = 0;
        btnError.Visible = false;
    }

    /// <summary>
    /// Called by the first layout's worker through Invoke, so OnImportFailed runs on the UI thread;
    /// the other FailedN wrappers do the same for their layouts.
    /// </summary>
    private void Mode1Failed()
    {
        OnImportFailed();
    }

    /// <summary>
    /// Called by the first layout's worker through Invoke when its loop ends, so OnImportCompleted
    /// runs on the UI thread.
    /// </summary>
    private void Mode1Done()
    {
        OnImportCompleted();
    }

    /// <summary>
    /// The second layout's failure path into OnImportFailed.
    /// </summary>
    private void Mode2Failed()
    {
        OnImportFailed();
    }

    /// <summary>
    /// The second layout's success path into OnImportCompleted.
    /// </summary>
    private void Mode2Done()
    {
        OnImportCompleted();
    }

    /// <summary>
    /// The third layout's failure path into OnImportFailed.
    /// </summary>
    private void Mode3Failed()
    {
        OnImportFailed();
    }

    /// <summary>
    /// The third layout's success path into OnImportCompleted.
    /// </summary>
    private void Mode3Done()
    {
        OnImportCompleted();
    }

    /// <summary>
    /// The fourth layout's failure path into OnImportFailed.
    /// </summary>
    private void Mode4Failed()
    {
        OnImportFailed();
    }

    /// <summary>
    /// The fourth layout's success path into OnImportCompleted.
    /// </summary>
    private void Mode4Done()
    {
        OnImportCompleted();
    }

    /// <summary>
    /// The fifth layout's failure path into OnImportFailed.
    /// </summary>
    private void Mode5Failed()
    {
        OnImportFailed();
    }

    /// <summary>
    /// The fifth layout's success path into OnImportCompleted.
    /// </summary>
    private void Mode5Done()
    {
        OnImportCompleted();
    }
    #endregion
}
