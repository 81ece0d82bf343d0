/*
 * Exports receipt sales data from the database into a spreadsheet sheet built with NPOI through
 * ExcelWriter. The user picks a target file, a receipt type, a version entry and a branch scope.
 * The save button validates these, prepares a sheet and starts one of four worker methods on a
 * background thread, chosen by the format string that the version combo sets. Each worker opens
 * its own connection, builds a query from StringTable fragments, fills a DataTable and writes an
 * optional banner row, a header row and one row per record, reporting progress through Invoke. A
 * UI-thread handler then restores the controls, saves the workbook only when exportDone is 1 and
 * closes the writer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.Util;
using System.Threading;

/// <summary>
/// Holds the run state (sheet, excelWriter, exportDone, isRunning, statusMessage) that the UI
/// thread sets up before a run and the worker thread writes during it. StartExport locks the inputs
/// and turns the save button into a cancel button, so a second run cannot be started from the
/// button while one is active.
/// </summary>
public sealed class ExportForm3 : DevExpress.XtraEditors.XtraForm {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl lblFolder;
    private DevExpress.XtraEditors.TextEdit txtFileName;
    private SaveFileDialog saveFileDialog;
    private OpenFileDialog openFileDialog;
    private DevExpress.XtraEditors.LabelControl lblWarning;
    private DevExpress.XtraEditors.SimpleButton btnRegister;
    private DevExpress.XtraEditors.LabelControl lblDescription;
    private DevExpress.XtraEditors.LabelControl lblTitle;
    private DevExpress.XtraEditors.SimpleButton btnExit;
    private DevExpress.XtraEditors.ProgressBarControl progressBar;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.LabelControl lblExcelVersion;
    private DevExpress.XtraEditors.ComboBoxEdit cboExcelVersion;
    private DevExpress.XtraEditors.SimpleButton btnBrowse;
    private DevExpress.XtraEditors.LabelControl lblReceiptType;
    private DevExpress.XtraEditors.ComboBoxEdit cboReceiptType;
    private DevExpress.XtraEditors.CheckEdit chkNonNull;
    private DevExpress.XtraEditors.LabelControl lblNonNull;
    private DevExpress.XtraEditors.ComboBoxEdit cboBranch;
    private DevExpress.XtraEditors.LabelControl lblBranch;
    private DevExpress.XtraEditors.ComboBoxEdit cboBranchScope;
    private DevExpress.XtraEditors.LabelControl lblBranchScope;
    /// <summary>
    /// Target path chosen in the save dialog. It stays empty until a browse succeeds, and a
    /// cancelled browse keeps the earlier value. PrepareSheet passes it to ExcelWriter, and
    /// btnRegister_Click opens it.
    /// </summary>
    string fileName = "";
    /// <summary>
    /// Cleared by StartExport before each run. A worker stores its success text here and sets
    /// exportDone only while the field is still empty.
    /// </summary>
    string statusMessage = "";
    PostgresAccess database;
    /// <summary>
    /// Created anew by PrepareSheet for each run. Whichever handler ends the run releases it with
    /// CloseAll and then sets it to null.
    /// </summary>
    ExcelWriter excelWriter;
    /// <summary>
    /// Background thread that runs the chosen export method. The cancel branch of StartExport
    /// aborts it and drops the reference.
    /// </summary>
    Thread workerThread;
    /// <summary>
    /// Parameterless delegate used to pass the end-of-run handlers to Control.Invoke, so that they
    /// run on the UI thread.
    /// </summary>
    private delegate void WorkerCallback();
    /// <summary>
    /// Bound in the constructor to OnExportCompleted, and the next field to OnExportCancelled.
    /// </summary>
    ExportForm3.WorkerCallback completedCallback;
    ExportForm3.WorkerCallback cancelledCallback;
    /// <summary>
    /// True from StartExport until a worker's success path or an end-of-run handler clears it.
    /// ExportForm3_FormClosing sets Cancel while it is true.
    /// </summary>
    bool isRunning = false;
    double progressValue = 0;
    /// <summary>
    /// Copied from the version combo's text, so the sheet is named after the chosen entry, for
    /// example "2003".
    /// </summary>
    string sheetName = "";
    /// <summary>
    /// The sheet that every worker writes into. It is null after PrepareSheet when
    /// ExcelWriter.CreateSheet fails, and StartExport checks for that before starting a thread.
    /// </summary>
    NPOI.SS.UserModel.ISheet sheet;
    /// <summary>
    /// Selects the worker in StartExport. It starts as "Text(txt)" and is rewritten by
    /// cboExcelVersion_SelectedIndexChanged, so if the version selection never changes, the text
    /// worker runs.
    /// </summary>
    string exportFormat = "Text(txt)";
    /// <summary>
    /// Success flag: 0 before and during a run, 1 once a worker has written all its rows. It gates
    /// SaveWorkbook in OnExportCompleted and opening the file in btnRegister_Click.
    /// </summary>
    int exportDone = 0;
    /// <summary>
    /// Used by FillOptions to populate the branch combo.
    /// </summary>
    LookupService lookupService;

    /// <summary>
    /// InitializeComponent must run first because FillOptions clears and fills combos that it
    /// creates. lookupService must also be assigned before FillOptions passes it cboBranch.
    /// </summary>
    public ExportForm3() {
        this.InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        FillOptions();
        completedCallback = new ExportForm3.WorkerCallback(OnExportCompleted);
        cancelledCallback = new ExportForm3.WorkerCallback(OnExportCancelled);
        isRunning = false;
    }
    /// <summary>
    /// Clears each list before adding to it, so a second call does not duplicate items. Positions
    /// matter more than captions. Version indexes 0 to 3 map to the text, CSV, xls and xlsx
    /// workers. Receipt-type index 0 or 1 chooses the query fragments and columns in every worker.
    /// Branch-scope index 1 adds the scope filter.
    /// </summary>
    void FillOptions() {
		cboReceiptType.Properties.Items.Clear();
        // The workers also compare SelectedItem against this exact caption to decide whether to
        // write the banner row, so editing this text changes the output layout.
        cboReceiptType.Properties.Items.Add(@"ใบเสร็จ(สรุปรายรายการ)");
        cboReceiptType.Properties.Items.Add(@"ใบเสร็จ(แบบรายการสินค้า)");
        cboExcelVersion.Properties.Items.Clear();
        cboExcelVersion.Properties.Items.Add(@"94");
        cboExcelVersion.Properties.Items.Add(@"95");
        cboExcelVersion.Properties.Items.Add(@"97");
        cboExcelVersion.Properties.Items.Add(@"2003");
        cboBranchScope.Properties.Items.Clear();
        cboBranchScope.Properties.Items.Add("สาขาทั้งหมด");
        cboBranchScope.Properties.Items.Add("สาขาเดียว");
        lblDescription.Text = "เลือกลงทะเบียน";
        // The branch starts blank. Every worker treats empty branch text as no specific branch: it
        // picks the alternate join and filter fragments and binds no parameter.
        lookupService.FillComboWithBlankEnable(cboBranch, true);
        cboBranch.EditValue = string.Empty;
    }//end of Sub

    /// <summary>
    /// FileName is cleared before the dialog opens, so a cancelled dialog leaves it empty. The
    /// empty check then returns early and fileName keeps its previous value. The dialog result
    /// itself is not read.
    /// </summary>
    private void btnBrowse_Click(object sender, EventArgs e) {
        this.saveFileDialog.FileName = string.Empty;
        this.saveFileDialog.Title = @"บันทึกไฟล์ใบเสนอราคา";
        // Only *.xls is offered, whichever version entry is chosen.
        this.saveFileDialog.Filter = @"Excel Files |*.xls";
		this.saveFileDialog.ShowDialog();
        if (!this.saveFileDialog.FileName.Trim().Equals(string.Empty)) {
            fileName = this.saveFileDialog.FileName.Trim();
        }else {
            return;
        }
        this.ShowFileName();
	}

    /// <summary>
    /// The sheet name comes from the version combo, and StartExport checks that this text is
    /// non-empty before calling here. Returning after the message box tells the caller nothing, so
    /// StartExport reads sheet afterwards to decide whether to continue.
    /// </summary>
    void PrepareSheet() {
        this.excelWriter = new ExcelWriter(fileName);
        this.sheetName = this.cboExcelVersion.Text.Trim();
        this.sheet = excelWriter.CreateSheet(this.sheetName);
        if (this.sheet == null) {
			MessageBox.Show(this.excelWriter.GetErrorMessage(), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
    }//end of Sub
    /// <summary>
    /// Copies fileName into the read-only text box. StartExport validates this box, not the field.
    /// </summary>
    void ShowFileName() {
        this.txtFileName.EditValue = this.fileName;
    }//end of Sub
    /// <summary>
    /// Opens the exported file only when a path exists and the last run wrote all its rows.
    /// StartExport resets exportDone at its start, so after a cancelled or failed run, and during a
    /// run, the button shows the error message.
    /// </summary>
    void btnRegister_Click(object sender, EventArgs e) {
        if(this.fileName != string.Empty && this.exportDone != 0){
            BeepPlayer.OpenFile(this.fileName);
            return;
        }
        MessageBox.Show(this, @"ไม่พบไฟล์ที่ทำการ Export สินค้า", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }//end of Sub

    private void btnSave_Click(object sender, EventArgs e) {
        this.StartExport();
    }//end of Sub

    /// <summary>
    /// One button both starts and cancels an export. Its caption picks the branch: it switches to
    /// the cancel text when a run starts, and the end-of-run handlers restore it.
    /// </summary>
    private void StartExport() {
        // Reset before either branch, so a cancelled run reaches OnExportCompleted with exportDone
        // 0 and the workbook is closed without being saved.
        exportDone = 0;

        if (this.btnSave.Text.Equals("ยกเลิก")) {
            // Answering No leaves the worker running and changes nothing.
            if (MessageBox.Show("คุณต้องการยกเลิกการส่งออกข้อมูลการขาย (ใบเสร็จ) หรือไม่?", AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes ) {
                this.workerThread.Abort();
                // With the worker gone, no callback will arrive, so the UI is reset here by
                // calling the completion handler directly on the UI thread.
                this.workerThread = null;
                this.isRunning = false;
                this.OnExportCompleted();
                return;                
            }//end of if
        }else {

            // The checks run in this order and stop at the first missing choice. The combos use
            // DisableTextEditor, so empty text means no item has been picked.
            if (this.txtFileName.Text.ToString() == string.Empty) {
                MessageBox.Show(@"กรุณาเลือกชื่อไฟล์ที่ต้องการ Export ข้อมูลการขาย (ใบเสร็จ)!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }//end of if

            if (this.cboReceiptType.Text.Trim() == string.Empty) {
                MessageBox.Show(@"กรุณาเลือกประเภทใบเสร็จที่ต้องการ Export!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }//end of if

            // The version text must be set because PrepareSheet uses it as the sheet name.
            if (this.cboExcelVersion.Text.Trim() == string.Empty) {
                MessageBox.Show(@"กรุณาเลือ Version ของ Excel!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }//end of if

            if (this.cboBranchScope.Text.Trim() == string.Empty) {
                MessageBox.Show(@"กรุณาเลือกว่าต้องการ Export เฉพาะ สาขา หรือ ทั้งหมด!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }//end of if

            // The sheet has to exist before any worker starts, because every worker writes into it
            // without checking.
            this.PrepareSheet();
            if (this.sheet == null) {
                return;
            }//end of if
            
            statusMessage = string.Empty;

            this.btnSave.Enabled = base.Enabled;
            // Inputs are locked because the workers read cboReceiptType, cboBranch and
            // cboBranchScope while they run. Every end-of-run handler re-enables them.
            this.btnExit.Enabled = false;
            this.btnBrowse.Enabled = false;
            this.chkNonNull.Enabled = false;
            this.cboReceiptType.Enabled = false;
            this.cboBranch.Enabled = false;
            this.cboBranchScope.Enabled = false;
            
            // The next click on this button takes the cancel branch.
            this.btnSave.Text = "ยกเลิก";

            string format = this.exportFormat;
            // Set before the thread starts, so a close attempt right after the click is already
            // refused.
            isRunning = true;
            // The case labels must match the strings written by
            // cboExcelVersion_SelectedIndexChanged. Any other value falls to the default and runs
            // the text worker.
            switch (format) {
                case "Text(txt)":
                    this.workerThread = new Thread(new ThreadStart(this.ExportText));
                    break;
                case "คอม(CSV)":
                    this.workerThread = new Thread(new ThreadStart(this.ExportCsv));
                    break;
                case "Excel(xls)":
                    this.workerThread = new Thread(new ThreadStart(this.ExportXls));
                    break;
                case "Excel(xlsx)":
                    this.workerThread = new Thread(new ThreadStart(this.ExportXlsx));
                    break;
                default:
                    this.workerThread = new Thread(new ThreadStart(this.ExportText));
                    break;
            }//end of switch
            this.workerThread.Start();
        }
    }//end of Sub

    /// <summary>
    /// Worker for the "Text(txt)" format, run off the UI thread. It builds its own connection, runs
    /// the query, writes rows into sheet and ends by invoking OnTextCompleted or OnTextFailed. It
    /// only fills the sheet; saving happens later in OnExportCompleted.
    /// </summary>
    void ExportText() {

        // Each worker opens its own connection from the current session's connection string rather
        // than using the form's database field. This worker closes it at the end of its success
        // path.
        DbConnectionHelper connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connection.OpenConnection(true);

        string query = string.Empty;
        string extraColumns = string.Empty;
        string fromClause = string.Empty;
        string branchJoin = string.Empty;
        string branchFilter = string.Empty;
        string scopeFilter = string.Empty;
        string groupClause = string.Empty;
        string tableName = StringTable.GetString2(-1716726847);
        long totalRows = 0;
        double current = 0;
        double percent = 0;
        isRunning = true;
        // The decimal setting is placed into the query text as a string. Only this worker's query
        // uses it.
        string decimalPlaces = Settings2.DecimalPlaces.ToString();
        string format = this.exportFormat;
        PostgresAccess access = new PostgresAccess(connection);
        System.Data.DataTable table;

        // Index 0 adds an extra-column fragment along with its own fromClause and groupClause. Any
        // other index uses a different pair and leaves extraColumns empty.
        if (cboReceiptType.SelectedIndex == 0) {
            extraColumns = StringTable.GetString2(-1717000064);
            fromClause = StringTable.GetString2(-1717000144);
            groupClause = StringTable.GetString2(-1716999186);
        } else {
            fromClause = StringTable.GetString2(-1716999251);
            groupClause = StringTable.GetString2(-1716999360);
        }//end of if

        // Empty branch text means no branch: the alternate join and filter fragments are used and
        // no parameter is bound below. Otherwise the branch text sits between two fragments, and
        // EditValue is bound as a parameter.
        if (!this.cboBranch.Text.Equals(string.Empty)) {
            branchJoin = StringTable.GetString2(-1716999410);
            branchFilter = StringTable.GetString2(-1716770838) + this.cboBranch.Text + StringTable.GetString2(-1716999568);
        }else {
            branchJoin = StringTable.GetString2(-1716999569);
            branchFilter = StringTable.GetString2(-1716996641);
        }
        // Only scope index 1 adds a filter. Index 0 leaves scopeFilter empty, so it adds nothing
        // to the query.
        if(this.cboBranchScope.SelectedIndex == 1) {
            scopeFilter = StringTable.GetString2(-1716996663);
        }

        // The pieces are joined in a fixed order. A fragment left empty above simply drops out of
        // the text.
        query = StringTable.GetString2(-1716996717) + decimalPlaces + StringTable.GetString2(-1716996902) + branchFilter +
                StringTable.GetString2(-1716996982) + extraColumns + fromClause + groupClause +
                StringTable.GetString2(-1716997109) + branchJoin + StringTable.GetString2(-1716996202) + scopeFilter;

        access.Prepare(query);
        // The parameter is added under the same condition that chose the branch fragments, so the
        // two stay in step.
        if (!this.cboBranch.Text.Equals(string.Empty)) {
            access.AddParameter(StringTable.GetString2(-1717024364), this.cboBranch.EditValue);
        }

        // Fill takes the table by ref, and the code below reads table.Rows after a zero result.
        table = null;

        // A nonzero result from Fill is treated as failure. The failed callback resets
        // the buttons and drops the writer without saving.
        if (access.Fill(tableName, ref table, true) > 0) {
            // This runs on the worker thread, so InvokeRequired is true and the failure handler
            // runs on the UI thread. Invoke blocks until the handler returns, and then the worker
            // exits without writing rows.
            if (this.InvokeRequired) {
                this.Invoke(new ExportForm3.WorkerCallback(OnTextFailed));
            }
            return;
        }//end of if

        // Row count, used as the denominator for the progress percentage.
        totalRows = table.Rows.Count;

        int rowIndex = 0;
        NPOI.SS.UserModel.IRow row = this.sheet.CreateRow(0);
        // With the summary caption selected, row 0 becomes a three-cell banner with the format
        // string in the middle cell. The header then moves to row 1 and data starts at row 2.
        // Otherwise the header is row 0 and data starts at row 1.
        if (this.cboReceiptType.SelectedItem.ToString() == "ใบเสร็จ(สรุปรายรายการ)") {
            row = this.sheet.CreateRow(rowIndex);
            row.CreateCell(0).SetCellValue(StringTable.GetString2(-1716996228));
            row.CreateCell(1).SetCellValue(format);
            row.CreateCell(2).SetCellValue(StringTable.GetString2(-1716996255));
            rowIndex++;
        }//end of if
      
        row = this.sheet.CreateRow(rowIndex);
        int column = 0;
         // Header cells go at each column's ordinal, holding the uppercased column name. column
         // counts the headers, so if the table has no rows it still holds the header count for the
         // final autosize loop.
         foreach ( DataColumn dataColumn in table.Columns ) {
            row.CreateCell(dataColumn.Ordinal).SetCellValue(dataColumn.ColumnName.ToUpper());
             this.sheet.AutoSizeColumn(column);
            column++;
         } 
        rowIndex++;
        // Worked example: with 250 rows, the 50th row gives 50 / 250 * 100 = 20. Convert.ToInt32
        // turns a value like 33.33 into 33. SetProgress is called once per row and waits on the UI
        // thread each time.
        foreach (DataRow dataRow in table.Rows) {
            current++;
            try {
                percent = (current / totalRows * 100);
            } catch {
                percent = 1;
            }
            SetProgress(Convert.ToInt32(percent));
            row = this.sheet.CreateRow(rowIndex);
            column = 0;

            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729163)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729181)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716764765)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729209)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716726311)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716704870)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716596443)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716604609)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716596438)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729205)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606093)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716707013)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716778506)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716612584)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716612595)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996279)]));
            // Exactly one of these two fields is written for index 0 or 1, which keeps the cell
            // count the same for both types.
            if (cboReceiptType.SelectedIndex == 0) {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996296)]));
            }
            if (cboReceiptType.SelectedIndex == 1) {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996312)]));
            }
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996322)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716996339)]));
            // The same two fields are written in swapped order for index 0 and index 1, so the
            // last two columns differ between the two layouts.
            if (cboReceiptType.SelectedIndex == 0) {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606464)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996358)]));
            }else {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996358)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606464)]));
            }//end of if
            rowIndex++;
        }

        // column now holds the cell count of the last data row, or the header count when there
        // were no rows. Every column up to that count is resized.
        for (int index = 0; index < column; index++) {
            this.sheet.AutoSizeColumn(index);
        }
 
        // Success is recorded only if no message was stored during the run. Setting exportDone to
        // 1 is what later makes OnExportCompleted save the workbook.
        if (statusMessage.Trim().Equals(string.Empty)){
            statusMessage = StringTable.GetString2(-1716996394);
            exportDone = 1;
        }
        
        // Cleared before the completion handler runs, so the form can close once that handler
        // returns.
        isRunning = false;
        if (this.InvokeRequired) {
            // Invoke is synchronous, so the connection below is closed only after OnTextCompleted
            // has saved the file and its message box has been dismissed.
            this.Invoke(new ExportForm3.WorkerCallback(OnTextCompleted));
        }
        access = null;
        connection.CloseConnection(true);

    }//end of Sub
    
    /// <summary>
    /// Worker for the "คอม(CSV)" format. It follows ExportText step for step, but with its own
    /// fromClause, groupClause and query fragments, no decimal setting, and a wider column list. It
    /// reports through OnCsvCompleted and OnCsvFailed. Its output still goes into the NPOI sheet
    /// made by PrepareSheet.
    /// </summary>
    void ExportCsv() {

        DbConnectionHelper connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connection.OpenConnection(true);

        string query = string.Empty;
        string extraColumns = string.Empty;
        string fromClause = string.Empty;
        string branchJoin = string.Empty;
        string branchFilter = string.Empty;
        string scopeFilter = string.Empty;
        string groupClause = string.Empty;
        string tableName = StringTable.GetString2(-1716726847);
        long totalRows = 0;
        double current = 0;
        double percent = 0;
        isRunning = true;
        string format = this.exportFormat;
        PostgresAccess access = new PostgresAccess(connection);
        System.Data.DataTable table;

        // The index 1 branch here uses a groupClause fragment different from the other three
        // workers, so changing one worker's fragments does not change the others.
        if (cboReceiptType.SelectedIndex == 0) {
            extraColumns = StringTable.GetString2(-1717000064);
            fromClause = StringTable.GetString2(-1716996441);
            groupClause = StringTable.GetString2(-1716999186);
        } else {
            fromClause = StringTable.GetString2(-1716996524);
            groupClause = StringTable.GetString2(-1716997678);
        }//end of if

        if (!this.cboBranch.Text.Equals(string.Empty)) {
            branchJoin = StringTable.GetString2(-1716999410);
            branchFilter = StringTable.GetString2(-1716770838) + this.cboBranch.Text + StringTable.GetString2(-1716999568);
        }else {
            branchJoin = StringTable.GetString2(-1716999569);
            branchFilter = StringTable.GetString2(-1716996641);
        }
        if(this.cboBranchScope.SelectedIndex == 1) {
            scopeFilter = StringTable.GetString2(-1716996663);
        }

        // Same ordering as ExportText, except that branchFilter comes right after the first
        // fragment and a closing fragment follows scopeFilter.
        query = StringTable.GetString2(-1716997744) + branchFilter + StringTable.GetString2(-1716997295) + extraColumns +
                StringTable.GetString2(-1716997357) + fromClause + groupClause + StringTable.GetString2(-1716997386) +
                branchJoin + StringTable.GetString2(-1716997487) + scopeFilter + StringTable.GetString2(-1716994787);

        access.Prepare(query);
        // The parameter is bound under the same condition that picked the branch fragments above.
        if (!this.cboBranch.Text.Equals(string.Empty)) {
            access.AddParameter(StringTable.GetString2(-1717024364), this.cboBranch.EditValue);
        }

        table = null;

        // On failure, OnCsvFailed runs on the UI thread and the worker returns before touching the
        // sheet.
        if (access.Fill(tableName, ref table, true) > 0) {
            if (this.InvokeRequired) {
                this.Invoke(new ExportForm3.WorkerCallback(OnCsvFailed));
            }
            return;
        }//end of if

        totalRows = table.Rows.Count;

        int rowIndex = 0;
        NPOI.SS.UserModel.IRow row = this.sheet.CreateRow(0);
        // Same banner and header rules as ExportText: the summary caption puts a banner at row 0
        // and moves the header down one row.
        if (this.cboReceiptType.SelectedItem.ToString() == "ใบเสร็จ(สรุปรายรายการ)") {
            row = this.sheet.CreateRow(rowIndex);
            row.CreateCell(0).SetCellValue(StringTable.GetString2(-1716996228));
            row.CreateCell(1).SetCellValue(format);
            row.CreateCell(2).SetCellValue(StringTable.GetString2(-1716996255));
            rowIndex++;
        }//end of if
      
        row = this.sheet.CreateRow(rowIndex);
        int column = 0;
         foreach ( DataColumn dataColumn in table.Columns ) {
            row.CreateCell(dataColumn.Ordinal).SetCellValue(dataColumn.ColumnName.ToUpper());
             this.sheet.AutoSizeColumn(column);
            column++;
         } 
        rowIndex++;
        // Progress is computed per row exactly as in ExportText.
        foreach (DataRow dataRow in table.Rows) {
            current++;
            try {
                percent = (current / totalRows * 100);
            } catch {
                percent = 1;
            }
            SetProgress(Convert.ToInt32(percent));
            row = this.sheet.CreateRow(rowIndex);
            column = 0;

            // This layout writes 46 cells for receipt-type index 0: 40 shared fields, one
            // type-specific field, one shared field, two shared fields and the final pair. For
            // index 1 it writes 49, because four type-specific fields replace the single one.
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729181)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716764765)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729209)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716726462)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716726476)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716726490)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716726488)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994940)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994955)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994970)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994985)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994984)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716995000)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716995016)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716995032)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716995048)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994058)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994076)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994094)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716575992)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994112)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994113)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994130)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994147)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994175)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994187)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994183)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994195)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994214)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994249)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994268)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716596443)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716604609)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716596438)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729205)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606093)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994287)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996279)]));
            if (cboReceiptType.SelectedIndex == 0) {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996296)]));
            }
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716778506)]));
            if (cboReceiptType.SelectedIndex == 1) {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996312)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994302)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994313)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994308)]));
            }
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996322)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716996339)]));
            if (cboReceiptType.SelectedIndex == 0) {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606464)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996358)]));
            }else {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996358)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606464)]));
            }//end of if
            rowIndex++;
        }

        // Resizes as many columns as the last row wrote, or as many as the header had when no rows
        // came back.
        for (int index = 0; index < column; index++) {
            this.sheet.AutoSizeColumn(index);
        }
 
        // Same success rule as ExportText: exportDone becomes 1 only while statusMessage is still
        // empty.
        if (statusMessage.Trim().Equals(string.Empty)){
            statusMessage = StringTable.GetString2(-1716996394);
            exportDone = 1;
        }
        
        isRunning = false;
        // The completion handler runs on the UI thread and saves the workbook before this worker
        // closes its connection.
        if (this.InvokeRequired) {
            this.Invoke(new ExportForm3.WorkerCallback(OnCsvCompleted));
        }
        access = null;
        connection.CloseConnection(true);

    }//end of Sub

    /// <summary>
    /// Worker for the "Excel(xls)" format. It is shaped like ExportCsv, with its own fragment set
    /// and an even wider row, and reports through OnXlsCompleted and OnXlsFailed.
    /// </summary>
    void ExportXls() {
        DbConnectionHelper connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connection.OpenConnection(true);

        string query = string.Empty;
        string extraColumns = string.Empty;
        string fromClause = string.Empty;
        string branchJoin = string.Empty;
        string branchFilter = string.Empty;
        string scopeFilter = string.Empty;
        string groupClause = string.Empty;
        string tableName = StringTable.GetString2(-1716726847);
        long totalRows = 0;
        double current = 0;
        double percent = 0;
        isRunning = true;
        string format = this.exportFormat;
        PostgresAccess access = new PostgresAccess(connection);
        System.Data.DataTable table;

        // Index 0 keeps ExportText's extra-column and groupClause fragments but has its own
        // fromClause. Index 1 has its own fromClause and ExportText's groupClause.
        if (cboReceiptType.SelectedIndex == 0) {
            extraColumns = StringTable.GetString2(-1717000064);
            fromClause = StringTable.GetString2(-1716994335);
            groupClause = StringTable.GetString2(-1716999186);
        } else {
            fromClause = StringTable.GetString2(-1716994416);
            groupClause = StringTable.GetString2(-1716999360);
        }//end of if

        if (!this.cboBranch.Text.Equals(string.Empty)) {
            branchJoin = StringTable.GetString2(-1716999410);
            branchFilter = StringTable.GetString2(-1716770838) + this.cboBranch.Text + StringTable.GetString2(-1716999568);
        }else {
            branchJoin = StringTable.GetString2(-1716999569);
            branchFilter = StringTable.GetString2(-1716996641);
        }
        if(this.cboBranchScope.SelectedIndex == 1) {
            scopeFilter = StringTable.GetString2(-1716996663);
        }

        // Assembled like ExportCsv's query, but with this worker's own middle, join and closing
        // fragments.
        query = StringTable.GetString2(-1716994530) + branchFilter + StringTable.GetString2(-1716997295) + extraColumns +
                StringTable.GetString2(-1716995290) + fromClause + groupClause + StringTable.GetString2(-1716997386) +
                branchJoin + StringTable.GetString2(-1716995304) + scopeFilter + StringTable.GetString2(-1717009055);

        access.Prepare(query);
        if (!this.cboBranch.Text.Equals(string.Empty)) {
            access.AddParameter(StringTable.GetString2(-1717024364), this.cboBranch.EditValue);
        }

        table = null;

        // A nonzero result sends control to OnXlsFailed, which closes the writer without saving.
        if (access.Fill(tableName, ref table, true) > 0) {
            if (this.InvokeRequired) {
                this.Invoke(new ExportForm3.WorkerCallback(OnXlsFailed));
            }
            return;
        }//end of if

        totalRows = table.Rows.Count;

        int rowIndex = 0;
        NPOI.SS.UserModel.IRow row = this.sheet.CreateRow(0);
        // Same banner rule as the other workers, keyed on the exact summary caption.
        if (this.cboReceiptType.SelectedItem.ToString() == "ใบเสร็จ(สรุปรายรายการ)") {
            row = this.sheet.CreateRow(rowIndex);
            row.CreateCell(0).SetCellValue(StringTable.GetString2(-1716996228));
            row.CreateCell(1).SetCellValue(format);
            row.CreateCell(2).SetCellValue(StringTable.GetString2(-1716996255));
            rowIndex++;
        }//end of if
      
        row = this.sheet.CreateRow(rowIndex);
        int column = 0;
         foreach ( DataColumn dataColumn in table.Columns ) {
            row.CreateCell(dataColumn.Ordinal).SetCellValue(dataColumn.ColumnName.ToUpper());
             this.sheet.AutoSizeColumn(column);
            column++;
         } 
        rowIndex++;
        foreach (DataRow dataRow in table.Rows) {
            current++;
            try {
                percent = (current / totalRows * 100);
            } catch {
                percent = 1;
            }
            SetProgress(Convert.ToInt32(percent));
            row = this.sheet.CreateRow(rowIndex);
            column = 0;

            // 66 cells for index 0 and 69 for index 1. There are 60 shared fields, then the same
            // type-specific tail as ExportCsv, except that the first extra field for index 1 is
            // read by a different key.
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729181)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716764765)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729209)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716726462)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716726476)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716726490)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716726488)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994940)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994955)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994970)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994985)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994984)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716995000)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716995016)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716995032)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716995048)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994058)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994076)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994094)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716609601)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716609627)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716609621)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716609647)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009169)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009197)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009209)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009205)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009217)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009245)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009257)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009253)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009265)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009293)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009305)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009301)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009313)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009341)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009353)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009349)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009361)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009389)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009401)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009397)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994147)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994175)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994187)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994183)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994195)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994214)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994249)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994268)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717008385)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716604609)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716596438)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729205)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606093)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994287)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996279)]));
            if (cboReceiptType.SelectedIndex == 0) {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996296)]));
            }
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716778506)]));
            if (cboReceiptType.SelectedIndex == 1) {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717008416)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994302)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994313)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994308)]));
            }
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996322)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716996339)]));
            if (cboReceiptType.SelectedIndex == 0) {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606464)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996358)]));
            }else {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996358)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606464)]));
            }//end of if
            rowIndex++;
        }

        for (int index = 0; index < column; index++) {
            this.sheet.AutoSizeColumn(index);
        }
 
        // Marks success for OnExportCompleted, which saves only when exportDone is 1.
        if (statusMessage.Trim().Equals(string.Empty)){
            statusMessage = StringTable.GetString2(-1716996394);
            exportDone = 1;
        }
        
        isRunning = false;
        if (this.InvokeRequired) {
            this.Invoke(new ExportForm3.WorkerCallback(OnXlsCompleted));
        }
        access = null;
        connection.CloseConnection(true);
    }//end of Sub

    /// <summary>
    /// Worker for the "Excel(xlsx)" format. Unlike the others, it fills two more fragment slots:
    /// selectColumns (index 0 only) and a keyColumns/keyGroup pair that appears twice in the query.
    /// Otherwise it follows the same fill, banner, header and row steps, and reports through
    /// OnXlsxCompleted and OnXlsxFailed.
    /// </summary>
    void ExportXlsx() {
        DbConnectionHelper connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connection.OpenConnection(true);

        string query = string.Empty;
        string selectColumns = string.Empty;
        string keyColumns = string.Empty;
        string keyGroup = string.Empty;
        string fromClause = string.Empty;
        string groupClause = string.Empty;
        string branchJoin = string.Empty;
        string branchFilter = string.Empty;
        string scopeFilter = string.Empty;
        string tableName = StringTable.GetString2(-1716726847);
        long totalRows = 0;
        double current = 0;
        double percent = 0;
        isRunning = true;
        string format = this.exportFormat;
        PostgresAccess access = new PostgresAccess(connection);
        System.Data.DataTable table;

        // Index 0 sets selectColumns and its own key pair, and reuses ExportText's fromClause and
        // groupClause. Index 1 leaves selectColumns empty and uses another key pair and
        // fromClause, with ExportText's groupClause.
        if (cboReceiptType.SelectedIndex == 0) {
            selectColumns = StringTable.GetString2(-1717008427);
            keyColumns = StringTable.GetString2(-1717008484);
            keyGroup = StringTable.GetString2(-1717008538);
            fromClause = StringTable.GetString2(-1717000144);
            groupClause = StringTable.GetString2(-1716999186);
        } else {
            keyColumns = StringTable.GetString2(-1717008570);
            keyGroup = StringTable.GetString2(-1717008625);
            fromClause = StringTable.GetString2(-1717008658);
            groupClause = StringTable.GetString2(-1716999360);
        }//end of if

        if (!this.cboBranch.Text.Equals(string.Empty)) {
            branchJoin = StringTable.GetString2(-1716999410);
            branchFilter = StringTable.GetString2(-1716770838) + this.cboBranch.Text + StringTable.GetString2(-1716999568);
        }else {
            branchJoin = StringTable.GetString2(-1716999569);
            branchFilter = StringTable.GetString2(-1716996641);
        }
        if(this.cboBranchScope.SelectedIndex == 1) {
            scopeFilter = StringTable.GetString2(-1716996663);
        }

        // keyColumns + keyGroup are inserted twice, once near the start and once before the
        // closing fragment, so both copies always match.
        query = StringTable.GetString2(-1717008787) + selectColumns + StringTable.GetString2(-1717009659) + keyColumns + keyGroup +
                StringTable.GetString2(-1717009667) + branchFilter + StringTable.GetString2(-1717009845) + fromClause + groupClause +
                StringTable.GetString2(-1717006903) + branchJoin + StringTable.GetString2(-1717006338) + scopeFilter +
                StringTable.GetString2(-1717006730) + keyColumns + keyGroup + StringTable.GetString2(-1717007924);

        access.Prepare(query);
        if (!this.cboBranch.Text.Equals(string.Empty)) {
            access.AddParameter(StringTable.GetString2(-1717024364), this.cboBranch.EditValue);
        }

        table = null;

        // As in the other workers, a nonzero Fill result ends the run through the failure handler
        // on the UI thread.
        if (access.Fill(tableName, ref table, true) > 0) {
            if (this.InvokeRequired) {
                this.Invoke(new ExportForm3.WorkerCallback(OnXlsxFailed));
            }
            return;
        }//end of if

        totalRows = table.Rows.Count;

        int rowIndex = 0;
        NPOI.SS.UserModel.IRow row = this.sheet.CreateRow(0);
        // Same banner and header placement as in the other workers.
        if (this.cboReceiptType.SelectedItem.ToString() == "ใบเสร็จ(สรุปรายรายการ)") {
            row = this.sheet.CreateRow(rowIndex);
            row.CreateCell(0).SetCellValue(StringTable.GetString2(-1716996228));
            row.CreateCell(1).SetCellValue(format);
            row.CreateCell(2).SetCellValue(StringTable.GetString2(-1716996255));
            rowIndex++;
        }//end of if
      
        row = this.sheet.CreateRow(rowIndex);
        int column = 0;
         foreach ( DataColumn dataColumn in table.Columns ) {
            row.CreateCell(dataColumn.Ordinal).SetCellValue(dataColumn.ColumnName.ToUpper());
             this.sheet.AutoSizeColumn(column);
            column++;
         } 
        rowIndex++;
        foreach (DataRow dataRow in table.Rows) {
            current++;
            try {
                percent = (current / totalRows * 100);
            } catch {
                percent = 1;
            }
            SetProgress(Convert.ToInt32(percent));
            row = this.sheet.CreateRow(rowIndex);
            column = 0;

            // 74 cells for index 0 and 77 for index 1. There are 68 shared fields, followed by the
            // same type-specific tail as ExportXls.
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729181)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716764765)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729209)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716726462)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716726476)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716726490)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716726488)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994940)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994955)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994970)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994985)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994984)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716995000)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716995016)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716995032)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716995048)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994058)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994076)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994094)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716700095)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716609601)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716700106)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716609627)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716700101)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716609621)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716700128)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716609647)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717007965)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009169)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717007978)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009197)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717007975)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009209)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717007988)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009205)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717008001)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009217)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717008030)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009245)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717008043)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009257)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717008040)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009253)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717008053)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009265)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717008066)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009293)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717008095)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009305)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717008108)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717009301)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994147)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994175)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994187)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994183)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994195)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994214)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994249)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716994268)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717008385)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716604609)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716596438)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729205)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606093)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994287)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996279)]));
            if (cboReceiptType.SelectedIndex == 0) {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996296)]));
            }
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716778506)]));
            if (cboReceiptType.SelectedIndex == 1) {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717008416)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994302)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994313)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716994308)]));
            }
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996322)]));
            row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716996339)]));
            if (cboReceiptType.SelectedIndex == 0) {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606464)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996358)]));
            }else {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716996358)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606464)]));
            }//end of if
            rowIndex++;
        }

        // Autosizes up to the last row's cell count, or up to the header count when the table was
        // empty.
        for (int index = 0; index < column; index++) {
            this.sheet.AutoSizeColumn(index);
        }
 
        if (statusMessage.Trim().Equals(string.Empty)){
            statusMessage = StringTable.GetString2(-1716996394);
            exportDone = 1;
        }
        
        // Cleared before the completion handler so that closing the form is allowed once it
        // returns.
        isRunning = false;
        if (this.InvokeRequired) {
            this.Invoke(new ExportForm3.WorkerCallback(OnXlsxCompleted));
        }
        access = null;
        connection.CloseConnection(true); 

    }//end of Sub

    /// <summary>
    /// Runs on the UI thread after a failed Fill. It restores every control that StartExport
    /// locked, puts back the save caption, zeroes the progress bar and clears isRunning. It then
    /// closes the writer without saving; an exception from CloseAll is swallowed so the error
    /// message still appears. The next run builds a new writer in PrepareSheet.
    /// </summary>
    void OnExportFailed() {
        this.cboReceiptType.Enabled = true;
        this.cboBranch.Enabled = true;
        this.cboBranchScope.Enabled = true;
        this.btnSave.Enabled = true;
        this.btnExit.Enabled = true;
        this.btnBrowse.Enabled = true;

        this.btnSave.Text = "บันทึก";
        this.progressBar.Position = 0;
        this.chkNonNull.Enabled = true;
        
        isRunning = false;
        try {
            this.excelWriter.CloseAll();
            this.excelWriter = null;
        } catch { }

        MessageBox.Show(this, @"ส่งออกรายงานขายข้อมูลการขาย (ใบเสร็จ) ในรูปแบบ Excel ผิดพลาด", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }//end of Sub

    /// <summary>
    /// Delegate matching SetProgress, so that it can pass itself to Invoke.
    /// </summary>
    private delegate void ProgressCallback(int value);
    /// <summary>
    /// When called from the worker, it re-enters itself through Invoke with the value boxed in an
    /// object array, so the position is always set on the UI thread. Refresh forces an immediate
    /// repaint. Invoke is synchronous, so the worker waits for each update.
    /// </summary>
    void SetProgress(int value) {

        if (this.progressBar.InvokeRequired) {
            ProgressCallback callback = new ProgressCallback(this.SetProgress);
            this.Invoke(callback, new object[] { value });
        } else {
            this.progressBar.Position = value;
            this.Refresh();
        }
    }//end of Sub
    /// <summary>
    /// ExcelWriter.Save reports failure as a nonzero result. Clearing txtFileName makes StartExport
    /// refuse the next run until a file is chosen again, while the fileName field keeps the old
    /// path.
    /// </summary>
    void SaveWorkbook() {
        if (excelWriter.Save() != 0) {
            MessageBox.Show(this.excelWriter.GetErrorMessage(), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            this.txtFileName.Text = string.Empty;
            return;
        }
    }

    /// <summary>
    /// Shared end-of-run handler for a successful worker and for the cancel branch of StartExport.
    /// It leaves isRunning alone because both callers clear it first. The workbook is written only
    /// when exportDone is 1, so a cancelled run is only closed.
    /// </summary>
    void OnExportCompleted() {
        this.cboReceiptType.Enabled = true;
        this.cboBranch.Enabled = true;
        this.cboBranchScope.Enabled = true;

        this.btnSave.Enabled = true;
        this.btnExit.Enabled = true;
        this.btnBrowse.Enabled = true;

        this.btnSave.Text = "บันทึก";
        this.progressBar.Position = 0;
        this.chkNonNull.Enabled = true;

        try {
            if (this.exportDone == 1) {
                this.SaveWorkbook();
            }
            this.excelWriter.CloseAll();
            this.excelWriter = null;
        } catch { }
        
        // After the writer is handled, a ReferenceCache built from the current session's
        // connection string reloads its codes on the UI thread, before the message box is shown.
        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        cache.ReloadCodes();

        MessageBox.Show(this, @"ส่งออกรายงานขายข้อมูลการขาย (ใบเสร็จ) สำเร็จแล้ว", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }//end of Sub

    /// <summary>
    /// Same reset as OnExportFailed, with its own message. The constructor binds it to
    /// cancelledCallback.
    /// </summary>
    void OnExportCancelled() {
        this.cboReceiptType.Enabled = true;
        this.cboBranch.Enabled = true;
        this.cboBranchScope.Enabled = true;

        this.btnSave.Enabled = true;
        this.btnExit.Enabled = true;
        this.btnBrowse.Enabled = true;

        this.btnSave.Text = "บันทึก";
        this.progressBar.Position = 0;
        this.chkNonNull.Enabled = true;

        isRunning = false;
        try
        {
            this.excelWriter.CloseAll();
            this.excelWriter = null;
        }
        catch { }
        
        MessageBox.Show(this, @"ยกเลิก ส่งออกรายงานขายข้อมูลการขาย (ใบเสร็จ) เสร็จเรียบร้อย", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Close raises the form's closing events.
    /// </summary>
    void btnExit_Click(object sender, EventArgs e) {
        this.Close();
    }
    /// <summary>
    /// Sets Cancel whenever isRunning is true. isRunning is cleared by each worker's success path
    /// and by each end-of-run handler.
    /// </summary>
    void ExportForm3_FormClosing(object sender, FormClosingEventArgs e) {
        if (isRunning) {
            e.Cancel = true;
        }
    }//end of Sub
    /// <summary>
    /// Maps by position, not caption: index 3 ("2003") selects xlsx, 2 ("97") xls, 1 ("95") CSV,
    /// and 0 or no selection (-1) falls through to "Text(txt)". These strings must match the case
    /// labels in StartExport exactly, or the text worker runs by default.
    /// </summary>
    void cboExcelVersion_SelectedIndexChanged(object sender,EventArgs e) {
        if (cboExcelVersion.SelectedIndex == 3) {
            exportFormat = "Excel(xlsx)";
            return;
        }//end of if
        if (cboExcelVersion.SelectedIndex == 2) {
            exportFormat = "Excel(xls)";
            return;
        }//end of if
        if (cboExcelVersion.SelectedIndex == 1) {
            exportFormat = "คอม(CSV)";
            return;
        }//end of if
        exportFormat = "Text(txt)";
    }//end of sub
	/// <summary>
	/// Only receipt-type index 0 enables chkNonNull. Any other index, including -1, unchecks it and
	/// disables it. InitializeComponent creates the box hidden.
	/// </summary>
	void cboReceiptType_SelectedIndexChanged(object sender,EventArgs e) {
        if (cboReceiptType.SelectedIndex == 0) {
            chkNonNull.Enabled = true;
            return;
        }//end of if
        chkNonNull.Checked = false;
        chkNonNull.Enabled = false;
    }//end of sub
    void ExportForm3_Load(object sender,EventArgs e) {
    }//end of sub

	/// <summary>
	/// Disposes the designer-created components when disposing is true, then calls the base form's
	/// Dispose.
	/// </summary>
	protected override void Dispose(bool disposing) { if (disposing && this.components != null) { this.components.Dispose(); } base.Dispose(disposing); }

	#region "..Designer Code.."

    /// <summary>
    /// Creates and lays out the controls. It wires Click for the four buttons, SelectedIndexChanged
    /// for the version and receipt-type combos, and the Load event. txtFileName is read-only and
    /// the combos use DisableTextEditor, so the file name and combo texts can only come from the
    /// dialog and the list items. lblWarning, chkNonNull and lblNonNull start hidden.
    /// </summary>
    void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm3));
        this.lblFolder = new DevExpress.XtraEditors.LabelControl();
        this.txtFileName = new DevExpress.XtraEditors.TextEdit();
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.lblWarning = new DevExpress.XtraEditors.LabelControl();
        this.lblDescription = new DevExpress.XtraEditors.LabelControl();
        this.lblTitle = new DevExpress.XtraEditors.LabelControl();
        this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        this.lblExcelVersion = new DevExpress.XtraEditors.LabelControl();
        this.cboExcelVersion = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblReceiptType = new DevExpress.XtraEditors.LabelControl();
        this.cboReceiptType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.btnRegister = new DevExpress.XtraEditors.SimpleButton();
        this.btnExit = new DevExpress.XtraEditors.SimpleButton();
        this.btnSave = new DevExpress.XtraEditors.SimpleButton();
        this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
        this.chkNonNull = new DevExpress.XtraEditors.CheckEdit();
        this.lblNonNull = new DevExpress.XtraEditors.LabelControl();
        this.cboBranch = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblBranch = new DevExpress.XtraEditors.LabelControl();
        this.cboBranchScope = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblBranchScope = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboExcelVersion.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboReceiptType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNonNull.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboBranch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboBranchScope.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // lblFolder
        // 
        this.lblFolder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFolder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblFolder.Location = new System.Drawing.Point(13, 217);
        this.lblFolder.Name = "lblFolder";
        this.lblFolder.Size = new System.Drawing.Size(85, 13);
        this.lblFolder.TabIndex = 37;
        this.lblFolder.Text = "เก็บไว้ที่โฟลเดอร์";
        // 
        // txtFileName
        // 
        this.txtFileName.Location = new System.Drawing.Point(101, 214);
        this.txtFileName.Name = "txtFileName";
        this.txtFileName.Properties.ReadOnly = true;
        this.txtFileName.Size = new System.Drawing.Size(244, 20);
        this.txtFileName.TabIndex = 35;
        // 
        // lblWarning
        // 
        this.lblWarning.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblWarning.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblWarning.Location = new System.Drawing.Point(12, 168);
        this.lblWarning.Name = "lblWarning";
        this.lblWarning.Size = new System.Drawing.Size(453, 31);
        this.lblWarning.TabIndex = 49;
        this.lblWarning.Text = "ไฟล์ข้อมูลที่จัดเก็บลงไฟล์ ZIP (Backup ข้อมูล) ของทุกๆ สาขา ไม่สามารเรียกลงทะเบียนกับทางบริษั" +
"ท ตัวอย่างซอฟต์ จำกัด ได้";
        this.lblWarning.Visible = false;
        // 
        // lblDescription
        // 
        this.lblDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lblDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDescription.Location = new System.Drawing.Point(12, 37);
        this.lblDescription.Name = "lblDescription";
        this.lblDescription.Size = new System.Drawing.Size(453, 118);
        this.lblDescription.TabIndex = 47;
        this.lblDescription.Text = "__________________";
        // 
        // lblTitle
        // 
        this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
        this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTitle.Location = new System.Drawing.Point(12, 12);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(137, 19);
        this.lblTitle.TabIndex = 46;
        this.lblTitle.Text = "วิการารส่งออก Excel";
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(48, 349);
        this.progressBar.Name = "progressBar";
        this.progressBar.Size = new System.Drawing.Size(381, 18);
        this.progressBar.TabIndex = 43;
        // 
        // lblExcelVersion
        // 
        this.lblExcelVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblExcelVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblExcelVersion.Location = new System.Drawing.Point(13, 266);
        this.lblExcelVersion.Name = "lblExcelVersion";
        this.lblExcelVersion.Size = new System.Drawing.Size(85, 13);
        this.lblExcelVersion.TabIndex = 39;
        this.lblExcelVersion.Text = "Excel Version :";
        // 
        // cboExcelVersion
        // 
        this.cboExcelVersion.Location = new System.Drawing.Point(101, 265);
        this.cboExcelVersion.Name = "cboExcelVersion";
        this.cboExcelVersion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboExcelVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboExcelVersion.Size = new System.Drawing.Size(100, 20);
        this.cboExcelVersion.TabIndex = 38;
        this.cboExcelVersion.SelectedIndexChanged += new System.EventHandler(this.cboExcelVersion_SelectedIndexChanged);
        // 
        // lblReceiptType
        // 
        this.lblReceiptType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblReceiptType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblReceiptType.Location = new System.Drawing.Point(13, 243);
        this.lblReceiptType.Name = "lblReceiptType";
        this.lblReceiptType.Size = new System.Drawing.Size(85, 13);
        this.lblReceiptType.TabIndex = 53;
        this.lblReceiptType.Text = "รูปแบบการจ้าย :";
        // 
        // cboReceiptType
        // 
        this.cboReceiptType.Location = new System.Drawing.Point(101, 240);
        this.cboReceiptType.Name = "cboReceiptType";
        this.cboReceiptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboReceiptType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboReceiptType.Properties.ValidateOnEnterKey = true;
        this.cboReceiptType.Size = new System.Drawing.Size(100, 20);
        this.cboReceiptType.TabIndex = 55;
        this.cboReceiptType.SelectedIndexChanged += new System.EventHandler(this.cboReceiptType_SelectedIndexChanged);
        // 
        // btnRegister
        // 
        this.btnRegister.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.btnRegister.Appearance.Options.UseFont = true;
        this.btnRegister.Image = ((System.Drawing.Image)(resources.GetObject("eml.Image")));
        this.btnRegister.Location = new System.Drawing.Point(14, 441);
        this.btnRegister.Name = "btnRegister";
        this.btnRegister.Size = new System.Drawing.Size(112, 30);
        this.btnRegister.TabIndex = 48;
        this.btnRegister.Text = "ลงทะเบียน";
        this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
        // 
        // btnExit
        // 
        this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("emo.Image")));
        this.btnExit.Location = new System.Drawing.Point(374, 441);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(91, 30);
        this.btnExit.TabIndex = 44;
        this.btnExit.Text = "ออก";
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        // 
        // btnSave
        // 
        this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
        this.btnSave.Appearance.Options.UseFont = true;
        this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("emq.Image")));
        this.btnSave.Location = new System.Drawing.Point(186, 384);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(100, 32);
        this.btnSave.TabIndex = 42;
        this.btnSave.Text = "บันทึก";
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnBrowse
        // 
        this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("emt.Image")));
        this.btnBrowse.Location = new System.Drawing.Point(351, 212);
        this.btnBrowse.Name = "btnBrowse";
        this.btnBrowse.Size = new System.Drawing.Size(91, 24);
        this.btnBrowse.TabIndex = 36;
        this.btnBrowse.Text = "เลือก";
        this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
        // 
        // chkNonNull
        // 
        this.chkNonNull.Location = new System.Drawing.Point(99, 314);
        this.chkNonNull.Name = "chkNonNull";
        this.chkNonNull.Properties.Caption = "";
        this.chkNonNull.Size = new System.Drawing.Size(56, 19);
        this.chkNonNull.TabIndex = 40;
        this.chkNonNull.Visible = false;
        // 
        // lblNonNull
        // 
        this.lblNonNull.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblNonNull.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblNonNull.Location = new System.Drawing.Point(13, 317);
        this.lblNonNull.Name = "lblNonNull";
        this.lblNonNull.Size = new System.Drawing.Size(85, 13);
        this.lblNonNull.TabIndex = 41;
        this.lblNonNull.Text = "Non-Null String :";
        this.lblNonNull.Visible = false;
        // 
        // cboBranch
        // 
        this.cboBranch.Location = new System.Drawing.Point(101, 291);
        this.cboBranch.Name = "cboBranch";
        this.cboBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboBranch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboBranch.Properties.ValidateOnEnterKey = true;
        this.cboBranch.Size = new System.Drawing.Size(99, 20);
        this.cboBranch.TabIndex = 57;
        // 
        // lblBranch
        // 
        this.lblBranch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblBranch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBranch.Location = new System.Drawing.Point(13, 294);
        this.lblBranch.Name = "lblBranch";
        this.lblBranch.Size = new System.Drawing.Size(85, 13);
        this.lblBranch.TabIndex = 58;
        this.lblBranch.Text = "สาขาที่เรียกดู :";
        // 
        // cboBranchScope
        // 
        this.cboBranchScope.Location = new System.Drawing.Point(292, 265);
        this.cboBranchScope.Name = "cboBranchScope";
        this.cboBranchScope.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboBranchScope.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboBranchScope.Properties.ValidateOnEnterKey = true;
        this.cboBranchScope.Size = new System.Drawing.Size(100, 20);
        this.cboBranchScope.TabIndex = 60;
        // 
        // lblBranchScope
        // 
        this.lblBranchScope.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblBranchScope.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBranchScope.Location = new System.Drawing.Point(201, 268);
        this.lblBranchScope.Name = "lblBranchScope";
        this.lblBranchScope.Size = new System.Drawing.Size(85, 13);
        this.lblBranchScope.TabIndex = 59;
        this.lblBranchScope.Text = "แสดงทุกสาขา :";
        // 
        // ExportForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(477, 484);
        this.Controls.Add(this.cboBranchScope);
        this.Controls.Add(this.lblBranchScope);
        this.Controls.Add(this.lblBranch);
        this.Controls.Add(this.cboBranch);
        this.Controls.Add(this.cboReceiptType);
        this.Controls.Add(this.lblReceiptType);
        this.Controls.Add(this.chkNonNull);
        this.Controls.Add(this.lblFolder);
        this.Controls.Add(this.txtFileName);
        this.Controls.Add(this.lblWarning);
        this.Controls.Add(this.btnRegister);
        this.Controls.Add(this.lblDescription);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.btnExit);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.lblNonNull);
        this.Controls.Add(this.lblExcelVersion);
        this.Controls.Add(this.cboExcelVersion);
        this.Controls.Add(this.btnBrowse);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ExportForm3";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "ระบบการส่งออกพนักงาน รูปแบบ Excel";
        this.Load += new System.EventHandler(this.ExportForm3_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboExcelVersion.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboReceiptType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNonNull.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboBranch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboBranchScope.Properties)).EndInit();
        this.ResumeLayout(false);
    }
	#endregion


    /// <summary>
    /// Per-format wrappers that the workers pass to Invoke. Each one forwards to the shared
    /// OnExportFailed or OnExportCompleted, so all four formats end a run the same way.
    /// </summary>
    private void OnTextFailed() {
        this.OnExportFailed();
    }
    private void OnTextCompleted() {
        this.OnExportCompleted();
    }
    private void OnCsvFailed() {
        this.OnExportFailed();
    }
    private void OnCsvCompleted() {
        this.OnExportCompleted();
    }
    private void OnXlsFailed() {
        this.OnExportFailed();
    }
    private void OnXlsCompleted() {
        this.OnExportCompleted();
    }
    private void OnXlsxFailed() {
        this.OnExportFailed();
    }
    private void OnXlsxCompleted() {
        this.OnExportCompleted();
    }
}
