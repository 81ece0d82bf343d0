/*
 * Imports rows from a worksheet of an Excel workbook into a database table, inserting or updating
 * one record per row. Browsing for a file opens it through WorkbookReader and lists its sheets.
 * The OK button both starts and stops a run: ReadInfoFromExcel checks the inputs, locks the
 * controls and starts a worker thread on ProcessReadInfoFromExcel, which reads 36 cells per row,
 * normalises them, writes through the shared sqlHelper and adds any errors to cStatusText. The
 * worker hands back to the UI thread through ExitSendingData or FailExitRunBackup. _MsgShowFlag
 * blocks closing the form while a run is active.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Threading;
using System.ComponentModel;
using System.Data;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using DevExpress.XtraTreeList;

public sealed class ImportForm5 : DevExpress.XtraEditors.XtraForm
{
    //-- Private variable declaration
    private PostgresAccess sqlHelper;
    private LookupBinder lookupBinder;
    private LookupService _custHelpers;
    private WorkbookReader excelHelper;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Full path of the chosen workbook. It is empty until a file has been picked, and
    /// ReadInfoFromExcel refuses to start while it is empty.
    /// </summary>
    private string cFile = string.Empty;
    /// <summary>
    /// Error text gathered over one run: one entry per failed ID, or a single status message if
    /// nothing failed. It is cleared at each start, and btnError shows it afterwards.
    /// </summary>
    private string cStatusText = string.Empty;
    //-- Public variable declaration
    public string ImportNote = string.Empty;
    /// <summary>
    /// Worker thread of the current run. It is aborted and set to null when the user stops the run
    /// from the OK button.
    /// </summary>
    private System.Threading.Thread tBroker;
    private delegate void UiCallback();
    private delegate void ProgressCallback(int p0);
    /// <summary>
    /// Delegates for the two completion handlers. They are built once in the constructor so the
    /// worker can pass them to Invoke.
    /// </summary>
    private UiCallback exitRunBackup;
    private UiCallback exitFailRunBackup;

    /// <summary>
    /// True from the start of a run until it finishes, fails or is stopped. While it is true,
    /// XtraForm1_FormClosing cancels any attempt to close the form.
    /// </summary>
    private bool _MsgShowFlag;
    /// <summary>
    /// Row count of the chosen sheet (last row index plus one), used as the divisor for the
    /// progress percentage.
    /// </summary>
    double totRec;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton btnBrowse;
    private DevExpress.XtraEditors.TextEdit txtFileName;
    private DevExpress.XtraEditors.LabelControl lblList1;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private DevExpress.XtraEditors.ComboBoxEdit cmbSheet;
    private DevExpress.XtraEditors.LabelControl lblList2;
    private DevExpress.XtraEditors.CheckEdit chkFistRow;
    private DevExpress.XtraEditors.LabelControl lblList4;
    private DevExpress.XtraEditors.SimpleButton btnOk;
    private DevExpress.XtraEditors.ProgressBarControl pgProcess;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnError;
    private DevExpress.XtraEditors.SimpleButton btnManual;
    private DevExpress.XtraEditors.LabelControl lblList5;
    private DevExpress.XtraEditors.LabelControl lblInfo;
    private DevExpress.XtraEditors.LabelControl lblmsg;
    private DevExpress.XtraEditors.LabelControl lblList7;
    private DevExpress.XtraEditors.CheckEdit chkTrueCustID;

    #region "Constructor"
    /// <summary>
    /// Builds the controls first, so the helpers and initLang can use them, and binds the two
    /// completion callbacks before any run can start.
    /// </summary>
    public ImportForm5()
    {
        InitializeComponent();
        sqlHelper = new PostgresAccess(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        _custHelpers = new LookupService(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        initLang();
        exitRunBackup = new UiCallback(ExitSendingData);
        exitFailRunBackup = new UiCallback(FailExitRunBackup);
        _MsgShowFlag = false;
    }
    #endregion
    /// <summary>
    /// Sets the text of the large instruction label from the string table. Both the constructor and
    /// the Load handler call it.
    /// </summary>
    private void initLang()
    {
        lblList5.Text = StringTable.GetString2(-1716989044);
    }
    /// <summary>
    /// Handler for btnBrowse. It lets the user pick one file and loads its sheet names. A cancelled
    /// dialog leaves the FileName that was cleared just before, so the current selection stays as
    /// it was.
    /// </summary>
    private void cBrowse_Click(object sender, EventArgs e)
    {
        openFileDialog1.FileName = string.Empty;
        openFileDialog1.Title = StringTable.GetString2(-1717002713);
        openFileDialog1.Multiselect = false;
        openFileDialog1.Filter = StringTable.GetString2(-1717002723);
        openFileDialog1.ShowDialog();
        if (!openFileDialog1.FileName.Trim().Equals(string.Empty))
        {
            cFile = openFileDialog1.FileName.Trim();
            txtFileName.Text = cFile;
            loadSheet();
        }
    }
    /// <summary>
    /// Opens cFile through a new WorkbookReader and fills the sheet combo. A non-zero result from
    /// Open counts as failure: the reader's status message is shown and the file box is cleared.
    /// cFile itself is kept, so a later start still tries the same path. The InvokeRequired branch
    /// handles the call the worker makes when excelHelper has been set to null after an earlier
    /// run.
    /// </summary>
    void loadSheet()
    {
        excelHelper = new WorkbookReader(cFile);
        if (excelHelper.Open() != 0)
        {
            MessageBox.Show(excelHelper.GetStatusMessage(), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtFileName.Text = string.Empty;
            return;
        }
        else
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new UiCallback(FillSheetList));
            }
            else
            {
                this.cmbSheet.Properties.Items.Clear();
                foreach (string sheet in excelHelper.GetSheetNames())
                {
                    this.cmbSheet.Properties.Items.Add(sheet);
                }
                pgProcess.Position = 0;
                btnError.Visible = false;
            }
        }
    }
    /// <summary>
    /// UI-thread copy of the combo-filling branch of loadSheet. It replaces the sheet list, resets
    /// the progress bar and hides the error button.
    /// </summary>
    void FillSheetList()
    {
        this.cmbSheet.Properties.Items.Clear();
        foreach (string sheet in excelHelper.GetSheetNames())
        {
            this.cmbSheet.Properties.Items.Add(sheet);
        }
        pgProcess.Position = 0;
        btnError.Visible = false;
    }
    /// <summary>
    /// Start and stop logic for the OK button. When the button already shows the running caption
    /// set below, a click asks for confirmation, then aborts the worker and restores the form.
    /// Otherwise it checks that a file was chosen, still exists and a sheet is selected, and then
    /// starts the worker.
    /// </summary>
    void ReadInfoFromExcel()
    {
        string sheetSelect = cmbSheet.Text.Trim();
        if (btnOk.Text.Equals(StringTable.GetString2(-1716526384)))
        {
            if (MessageBox.Show(StringTable.GetString2(-1716526396), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Abort stops the worker wherever it is, so rows before the current one stay
                // written. The flag is cleared before ExitSendingData because that handler does
                // not clear it itself.
                tBroker.Abort();
                tBroker = null;
                _MsgShowFlag = false;
                ExitSendingData();
            }
            return;
        }
        if (cFile.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717003846), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (!File.Exists(cFile))
        {
            MessageBox.Show(StringTable.GetString2(-1717003910), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (sheetSelect.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717003965), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        cStatusText = string.Empty;

        // Copies the form's own enabled state, which keeps OK clickable during the run so it can
        // serve as the stop control. Cancel, Browse, the header checkbox and the sheet combo stay
        // locked until a completion handler turns them back on.
        btnOk.Enabled = this.Enabled;
        btnCancel.Enabled = false;
        btnBrowse.Enabled = false;
        btnOk.Text = StringTable.GetString2(-1716526384);
        chkFistRow.Enabled = false;
        cmbSheet.Enabled = false;
        _MsgShowFlag = true;
        // The import runs off the UI thread. All later UI updates go through Invoke, in
        // UpdateProgressBar and in the two completion handlers.
        tBroker = new System.Threading.Thread(new ThreadStart(ProcessReadInfoFromExcel));
        tBroker.Start();
    }

    /// <summary>
    /// Worker body. It walks the sheet row by row, reads cells 0 to 35 into locals, normalises
    /// them, and either updates the record with the same ID or inserts a new one. Failures that are
    /// local to a row are added to cStatusText and the loop goes on. A failure to find the sheet or
    /// to read a row's cells ends the whole run through FailExitRunBackup.
    /// </summary>
    void ProcessReadInfoFromExcel()
    {
        ICell cell;
        int iRow, startRow;
        ISheet iSheet;
        string bCustomerID, bCol1, bCol2, bCol3, bCol4, bCol5, bCol6, bCol7, bCol8, bCol9, bCol10, bCol11, bCol12, bCol13, bCol14;
        string bDistrictName, bProvinceName, bGroupCode, bCtrlDate, bParentCode, bCol20;
        string bIsCompany, bTermType, bAgingDate, bCustomerType;
        string bCol27, bCol28, bCol29, bCol30, bCol31, bCol32, bCol33, bCol34, bShortCode;
        decimal dCreditDay;
        decimal dAgingDay;
        double processed = 0;
        double progress = 0;
        int iManagementMode = -1;

        // A completion handler sets excelHelper to null, so a second run on the same file reopens
        // the workbook here.
        if (excelHelper == null)
        {
            loadSheet();
        }
        string sheetName = cmbSheet.Text.Trim();
        iSheet = excelHelper.GetSheet(sheetName);
        if (iSheet == null)
        {
            cStatusText = cStatusText + excelHelper.GetStatusMessage();
            if (this.InvokeRequired)
            {
                this.Invoke(exitFailRunBackup);
            }
            return;
        }
        // LastRowNum is zero-based, so a sheet whose last row index is 9 gives totRec = 10.
        totRec = iSheet.LastRowNum + 1;
        startRow = 0;
        // With chkFistRow checked, row 0 is imported as data. Unchecked, row 0 is treated as a
        // header and skipped.
        if (!chkFistRow.Checked) startRow = 1;

        for (iRow = startRow; iRow < totRec; iRow++)
        {
            // processed counts every row visited, including null rows skipped below. With the
            // header skipped and totRec = 10, the last row reports 9 / 10 * 100 = 90.
            processed++;
            try
            {
                progress = processed / totRec * 100;
            }
            catch (Exception)
            {
                progress = 1;
            }
            UpdateProgressBar(Convert.ToInt32(progress));

            // Rows the sheet does not store are skipped after the progress update, so the bar
            // still moves for them.
            if (iSheet.GetRow(iRow) == null) continue;

            // Every local is reset for each row, so a cell missing in this row never carries a
            // value over from the row before. Several fields start from string-table defaults
            // rather than empty text, and bAgingDate starts as null.
            bCustomerID = string.Empty;
            bCol1 = string.Empty;
            bCol2 = string.Empty;
            bCol3 = string.Empty;
            bCol4 = string.Empty;
            bCol5 = string.Empty;
            bCol6 = string.Empty;
            bCol7 = string.Empty;
            bCol8 = string.Empty;
            bCol9 = string.Empty;
            bCol10 = string.Empty;
            bCol11 = string.Empty;
            bCol12 = string.Empty;
            bCol13 = string.Empty;
            bCol14 = string.Empty;
            bDistrictName = string.Empty;
            bProvinceName = string.Empty;
            bGroupCode = string.Empty;
            bCtrlDate = string.Empty;
            bParentCode = string.Empty;
            bCol20 = string.Empty;
            dCreditDay = 0;
            bTermType = StringTable.GetString2(-1716772351);
            bAgingDate = null;
            dAgingDay = 0;
            bCustomerType = StringTable.GetString2(-1716536256);
            bCol27 = string.Empty;
            bCol29 = string.Empty;
            bCol30 = string.Empty;
            bCol31 = string.Empty;
            bCol32 = string.Empty;
            bCol33 = string.Empty;
            bCol34 = string.Empty;
            bShortCode = StringTable.GetString2(-1716986465);
            bCol28 = string.Empty;
            bIsCompany = StringTable.GetString2(-1716536177);
            try
            {
                // Cells are read by fixed position: 0 to 20 and 22 to 35 as text, 21 and 25 as
                // numbers. A cell that does not exist keeps the default set above.
                cell = iSheet.GetRow(iRow).GetCell(0); if (cell != null) bCustomerID = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(1); if (cell != null) bCol1 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(2); if (cell != null) bCol2 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(3); if (cell != null) bCol3 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(4); if (cell != null) bCol4 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(5); if (cell != null) bCol5 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(6); if (cell != null) bCol6 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(7); if (cell != null) bCol7 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(8); if (cell != null) bCol8 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(9); if (cell != null) bCol9 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(10); if (cell != null) bCol10 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(11); if (cell != null) bCol11 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(12); if (cell != null) bCol12 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(13); if (cell != null) bCol13 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(14); if (cell != null) bCol14 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(15); if (cell != null) bDistrictName = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(16); if (cell != null) bProvinceName = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(17); if (cell != null) bGroupCode = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(18); if (cell != null) bCtrlDate = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(19); if (cell != null) bParentCode = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(20); if (cell != null) bCol20 = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(21); if (cell != null) dCreditDay = Convert.ToDecimal(cell.NumericCellValue);
                cell = iSheet.GetRow(iRow).GetCell(22); if (cell != null) bIsCompany = cell.StringCellValue.Trim();
                cell = iSheet.GetRow(iRow).GetCell(23); if (cell != null) bTermType = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(24); if (cell != null) bAgingDate = cell.StringCellValue;
                cell = iSheet.GetRow(iRow).GetCell(25); if (cell != null) dAgingDay = Convert.ToDecimal(cell.NumericCellValue);
                cell = iSheet.GetRow(iRow).GetCell(26); if (cell != null) bCustomerType = cell.StringCellValue.Trim();
                cell = iSheet.GetRow(iRow).GetCell(27); if (cell != null) bCol27 = cell.StringCellValue.Trim();
                cell = iSheet.GetRow(iRow).GetCell(28); if (cell != null) bCol28 = cell.StringCellValue.Trim();
                cell = iSheet.GetRow(iRow).GetCell(29); if (cell != null) bCol29 = cell.StringCellValue.Trim();
                cell = iSheet.GetRow(iRow).GetCell(30); if (cell != null) bCol30 = cell.StringCellValue.Trim();
                cell = iSheet.GetRow(iRow).GetCell(31); if (cell != null) bCol31 = cell.StringCellValue.Trim();
                cell = iSheet.GetRow(iRow).GetCell(32); if (cell != null) bCol32 = cell.StringCellValue.Trim();
                cell = iSheet.GetRow(iRow).GetCell(33); if (cell != null) bCol33 = cell.StringCellValue.Trim();
                cell = iSheet.GetRow(iRow).GetCell(34); if (cell != null) bCol34 = cell.StringCellValue.Trim();
                cell = iSheet.GetRow(iRow).GetCell(35); if (cell != null) bShortCode = cell.StringCellValue.Trim();
            }
            catch (Exception ex)
            {
                // Any exception while reading this row's cells, for example a text read on a
                // numeric cell, is logged against the ID read so far and ends the whole run
                // through the failure handler.
                cStatusText = cStatusText + StringTable.GetString2(-1716984715) + bCustomerID + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                if (this.InvokeRequired)
                {
                    this.Invoke(exitFailRunBackup);
                }
                return;
            }
            bCustomerID = bCustomerID.Trim();
            // Rows whose first cell is blank after trimming are skipped without any error entry.
            if (!bCustomerID.Equals(string.Empty))
            {
                iManagementMode = -1;
                // Only when chkTrueCustID is checked is the ID looked up, and only a result of 1
                // leads to the update path below; unchecked, every row is inserted. The lookup
                // reuses sqlHelper, so it must run before the row's own Prepare.
                if (chkTrueCustID.Checked) iManagementMode = checkDataIsAlreadYet(bCustomerID);
                // Caps the credit value at 300, so 450 becomes 300. Values of 300 or below,
                // negatives included, pass unchanged.
                if (dCreditDay > 300)
                {
                    dCreditDay = 300;
                }
                // A customer type that is not empty and not one of the four allowed string-table
                // values falls back to the first of them. Empty text is kept as it is.
                if (!string.IsNullOrEmpty(bCustomerType) && bCustomerType != StringTable.GetString2(-1716536256) && bCustomerType != StringTable.GetString2(-1716551232) && bCustomerType != StringTable.GetString2(-1716551242) && bCustomerType != StringTable.GetString2(-1716551254))
                {
                    bCustomerType = StringTable.GetString2(-1716536256);
                }
                // The block below runs only when cell 22 gave non-empty text. If the cell was
                // absent, the string-table default set above is kept and skips this block.
                if (!string.IsNullOrEmpty(bIsCompany))
                {
                    // Upper-cased before the comparisons below, so the match does not depend on
                    // how the cell was written.
                    bIsCompany = bIsCompany.ToUpper();
                    if (!string.IsNullOrEmpty(bTermType))
                    {
                        int termValue;
                        // A term value that is not an integer, or is an integer above 3, falls
                        // back to the default term. For example, "7" and "x" are both replaced,
                        // while "2" is kept.
                        if (!int.TryParse(bTermType, out termValue))
                        {
                            bTermType = StringTable.GetString2(-1716772351);
                        }
                        else if (Convert.ToDecimal(bTermType) > 3)
                        {
                            bTermType = StringTable.GetString2(-1716772351);
                        }
                    }
                    // Each of the four recognised values clears the aging date and days unless the
                    // term is the one string-table value that allows aging. Three of the branches
                    // also replace one particular term value with the default term.
                    if (bIsCompany == StringTable.GetString2(-1716986491))
                    {
                        if (bTermType != StringTable.GetString2(-1716766739))
                        {
                            bAgingDate = string.Empty;
                            dAgingDay = 0;
                        }
                        if (bTermType == StringTable.GetString2(-1716777903))
                        {
                            bTermType = StringTable.GetString2(-1716772351);
                        }
                    }
                    else if (bIsCompany == StringTable.GetString2(-1716986505))
                    {
                        if (bTermType != StringTable.GetString2(-1716766739))
                        {
                            bAgingDate = string.Empty;
                            dAgingDay = 0;
                        }
                    }
                    else if (bIsCompany == StringTable.GetString2(-1716986503))
                    {
                        if (bTermType != StringTable.GetString2(-1716766739))
                        {
                            bAgingDate = string.Empty;
                            dAgingDay = 0;
                        }
                        if (bTermType == StringTable.GetString2(-1716777903))
                        {
                            bTermType = StringTable.GetString2(-1716772351);
                        }
                    }
                    else if (bIsCompany == StringTable.GetString2(-1716986517))
                    {
                        if (bTermType != StringTable.GetString2(-1716766739))
                        {
                            bAgingDate = string.Empty;
                            dAgingDay = 0;
                        }
                        if (bTermType == StringTable.GetString2(-1716777903))
                        {
                            bTermType = StringTable.GetString2(-1716772351);
                        }
                    }
                    else
                    {
                        // An unrecognised value resets the term, aging and company fields to their
                        // defaults.
                        bTermType = StringTable.GetString2(-1716772351);
                        bAgingDate = string.Empty;
                        bIsCompany = StringTable.GetString2(-1716536177);
                        dAgingDay = 0;
                    }

                    // Normalises the case to an initial capital: "ABC" becomes "Abc".
                    bIsCompany = bIsCompany.Substring(0, 1).ToUpper() + bIsCompany.Substring(1).ToLower();
                }

                // Maps the aging text to a day count, only for the aging term: one value gives 0,
                // another gives 11, and two others give 12. Any other text clears the aging date
                // but leaves dAgingDay as read from cell 25; the day value written later still
                // uses dAgingDay.
                if (bTermType == StringTable.GetString2(-1716766739) && !string.IsNullOrEmpty(bAgingDate))
                {
                    bAgingDate = bAgingDate.Trim();
                    if (bAgingDate.Equals(StringTable.GetString2(-1716772351)))
                    {
                        dAgingDay = 0;
                    }
                    else if (bAgingDate.Equals(StringTable.GetString2(-1716978242)))
                    {
                        dAgingDay = 11;
                    }
                    else if (bAgingDate.Equals(StringTable.GetString2(-1716689121)) || bAgingDate.Equals(StringTable.GetString2(-1716978267)))
                    {
                        dAgingDay = 12;
                    }
                    else
                    {
                        bAgingDate = string.Empty;
                    }
                }

                // Keeps the first 10 characters, so a 14-character code is cut to 10.
                if (bShortCode.Length > 10)
                {
                    bShortCode = bShortCode.Substring(0, 10);
                }

                // A control date that cannot be parsed is recorded in the error list and the row
                // is skipped.
                if (!bCtrlDate.Trim().Equals(string.Empty))
                {
                    // The parsed value is discarded here. This call only tests that
                    // Convert.ToDateTime accepts the text before any statement is built.
                    try
                    {
                        Convert.ToDateTime(bCtrlDate.Trim());
                    }
                    catch (FormatException ex)
                    {
                        cStatusText = cStatusText + StringTable.GetString2(-1716984715) + bCustomerID + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                        continue;
                    }
                }

                // Only an ID confirmed to exist by checkDataIsAlreadYet is updated; every other
                // row is inserted. Both paths set their fields with AddParameter, and the insert path
                // also writes one extra insert-only default field.
                if (iManagementMode > 0)
                {
                    // Update path. It sets the same fields as the insert below, in nearly the same
                    // order, and ends with a condition on the ID column. Any change to the column
                    // mapping has to be made on both paths.
                    sqlHelper.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716714607));
                    sqlHelper.AddParameter(StringTable.GetString2(-1716708578), bCustomerID);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716759487));
                    sqlHelper.AddParameter(StringTable.GetString2(-1716733415), bCol1.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716607881), bCol2.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716607878), bCol3.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716548432), bCol4.Trim());
                    // Cell 6 goes to this parameter and cell 5 to the next, so the order does not
                    // follow the sheet's column order. The insert path uses the same mapping.
                    sqlHelper.AddParameter(StringTable.GetString2(-1716548447), bCol6.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716540644), bCol5.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716607824), bCol7.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716542038), bCol8.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716607868), bCol12.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716548581), bCol9.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716548536), bCol10.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716548566), bCol11.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716543353), bCol13.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716778506), bCol14.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1717005626), bCol20.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716535763), dCreditDay);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716536915), bIsCompany.Trim());

                    // A non-empty group code also writes an entry to the group table through
                    // getGroupCode and stores the possibly truncated code. A blank cell stores a
                    // fixed string-table value instead.
                    if (!bGroupCode.Trim().Equals(string.Empty))
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716708609), getGroupCode(bGroupCode));
                    }
                    else
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716708609), StringTable.GetString2(-1716980446));
                    }
                    // District and province are added only when the cell is non-empty. A blank
                    // cell adds no parameter at all, while the control date and parent code pass
                    // DBNull instead.
                    if (!bDistrictName.Trim().Equals(string.Empty))
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716535732), validateDistrictName(bDistrictName));
                    }
                    if (!bProvinceName.Trim().Equals(string.Empty))
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716535748), validateProvinceName(bProvinceName));
                    }
                    if (!bCtrlDate.Trim().Equals(string.Empty))
                    {
                        // Convert.ToDateTime uses the current culture, so the date text is parsed
                        // by the machine's regional settings. Unparseable text was already caught
                        // above and the row skipped.
                        sqlHelper.AddParameter(StringTable.GetString2(-1716537022), Convert.ToDateTime(bCtrlDate.Trim()));
                    }
                    else
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716537022), DBNull.Value);
                    }
                    if (!bParentCode.Trim().Equals(string.Empty))
                    {
                        // The parent code is first written as a record of its own in the same
                        // table through a separate PostgresAccess, so this statement on sqlHelper
                        // stays intact.
                        sqlHelper.AddParameter(StringTable.GetString2(-1716536901), ensureParentCustomer(bParentCode.Trim()));
                    }
                    else
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716536901), DBNull.Value);
                    }
                    sqlHelper.AddParameter(StringTable.GetString2(-1716536930), bTermType);
                    // Aging days are stored only for the aging term; every other term stores zero,
                    // whatever cell 25 held.
                    sqlHelper.AddParameter(StringTable.GetString2(-1716536947), bTermType == StringTable.GetString2(-1716766739) ? dAgingDay : Decimal.Zero);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716606390), bAgingDate);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537055), bCustomerType);
                    // Empty text in the optional columns 27 to 35 is passed as null rather than as
                    // an empty string.
                    sqlHelper.AddParameter(StringTable.GetString2(-1716535737), bCol27 == string.Empty ? null : bCol27);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716536962), bCol28 == string.Empty ? null : bCol28);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537070), bCol29 == string.Empty ? null : bCol29);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537083), bCol30 == string.Empty ? null : bCol30);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537098), bCol31 == string.Empty ? null : bCol31);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537116), bCol32 == string.Empty ? null : bCol32);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716536988), bCol33 == string.Empty ? null : bCol33);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537004), bCol34 == string.Empty ? null : bCol34);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537112), bShortCode == string.Empty ? null : bShortCode);
                    sqlHelper.AddCondition(StringTable.GetString2(-1716708578), StringTable.GetString2(-1716768230), bCustomerID, string.Empty);
                }
                else
                {
                    // Insert path. It has the same mapping as the update, plus one insert-only
                    // field with a fixed string-table value, and bIsCompany is passed without an
                    // extra Trim.
                    sqlHelper.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716714607));
                    sqlHelper.AddParameter(StringTable.GetString2(-1716708578), bCustomerID);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716759487));
                    sqlHelper.AddParameter(StringTable.GetString2(-1716733415), bCol1.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716607881), bCol2.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716607878), bCol3.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716548432), bCol4.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716548447), bCol6.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716540644), bCol5.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716607824), bCol7.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716542038), bCol8.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716607868), bCol12.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716548581), bCol9.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716548536), bCol10.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716548566), bCol11.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716543353), bCol13.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716778506), bCol14.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1717005626), bCol20.Trim());
                    sqlHelper.AddParameter(StringTable.GetString2(-1716536915), bIsCompany);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716536874), StringTable.GetString2(-1716767659));
                    sqlHelper.AddParameter(StringTable.GetString2(-1716535763), dCreditDay);

                    if (!bGroupCode.Trim().Equals(string.Empty))
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716708609), getGroupCode(bGroupCode));
                    }
                    else
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716708609), StringTable.GetString2(-1716980446));
                    }
                    if (!bDistrictName.Trim().Equals(string.Empty))
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716535732), validateDistrictName(bDistrictName));
                    }
                    if (!bProvinceName.Trim().Equals(string.Empty))
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716535748), validateProvinceName(bProvinceName));
                    }
                    if (!bCtrlDate.Trim().Equals(string.Empty))
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716537022), Convert.ToDateTime(bCtrlDate.Trim()));
                    }
                    else
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716537022), DBNull.Value);
                    }
                    if (!bParentCode.Trim().Equals(string.Empty))
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716536901), ensureParentCustomer(bParentCode.Trim()));
                    }
                    else
                    {
                        sqlHelper.AddParameter(StringTable.GetString2(-1716536901), DBNull.Value);
                    }
                    sqlHelper.AddParameter(StringTable.GetString2(-1716536930), bTermType);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716536947), bTermType == StringTable.GetString2(-1716766739) ? dAgingDay : Decimal.Zero);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716606390), bAgingDate);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537055), bCustomerType);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716535737), bCol27 == string.Empty ? null : bCol27);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716536962), bCol28 == string.Empty ? null : bCol28);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537070), bCol29 == string.Empty ? null : bCol29);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537083), bCol30 == string.Empty ? null : bCol30);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537098), bCol31 == string.Empty ? null : bCol31);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537116), bCol32 == string.Empty ? null : bCol32);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716536988), bCol33 == string.Empty ? null : bCol33);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537004), bCol34 == string.Empty ? null : bCol34);
                    sqlHelper.AddParameter(StringTable.GetString2(-1716537112), bShortCode == string.Empty ? null : bShortCode);
                }

                // Only a DataException from the write is caught. It is logged against this row's
                // ID, and the loop moves on to the next row.
                try
                {
                    sqlHelper.Execute();
                }
                catch (DataException e)
                {
                    cStatusText = cStatusText + StringTable.GetString2(-1716984715) + bCustomerID + StringTable.GetString2(-1716983861) + e.Message + StringTable.GetString2(-1716765719);
                }
            }
        }

        // With no errors collected, the status becomes a success message. If no row was visited at
        // all, a different message is used instead. For example, a one-row sheet with the header
        // skipped gives totRec = 1 and startRow = 1, so the loop never runs.
        if (cStatusText.Trim().Equals(string.Empty))
        {
            cStatusText = StringTable.GetString2(-1716985329);
            if (processed <= 0)
            {
                cStatusText = StringTable.GetString2(-1716982320);
            }
        }
        // Writes one audit entry per completed run. It comes after the loop and before the flag is
        // cleared, so an aborted or failed run writes no entry.
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.CustomerImport, string.Empty, StringTable.GetString2(-1716986543), EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, ImportNote);
        _MsgShowFlag = false;
        // Hands back to the UI thread to unlock the controls and report.
        if (this.InvokeRequired)
        {
            this.Invoke(exitRunBackup);
        }
    }

    /// <summary>
    /// Returns 1 when a query on the shared sqlHelper with the given ID returns at least one row.
    /// It returns -1 when no row comes back or when Fill returns a non-zero value. Because it calls
    /// Prepare on sqlHelper, it must not be called while a row's statement is being built.
    /// </summary>
    private int checkDataIsAlreadYet(string keyValue)
    {
        int result = -1;

        DataTable tmpDT = null;

        sqlHelper.Prepare(StringTable.GetString2(-1716986561));
        sqlHelper.AddParameter(StringTable.GetString2(-1716708578), keyValue);

        // A non-zero result from Fill is treated as a failed query.
        if (sqlHelper.Fill(StringTable.GetString2(-1716714607), ref tmpDT, true) > 0)
        {
            return result;
        }

        // A table with any rows counts as found; the number of matching rows is not checked
        // further.
        if (tmpDT.Rows.Count > 0)
        {
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Returns the parent code, cut to its first 39 characters when it is longer than 40. For
    /// example, 45 characters become 39, while exactly 40 are kept whole. It also tries to insert a
    /// record with that code into the main table.
    /// </summary>
    private string ensureParentCustomer(string keyCode)
    {
        string result = keyCode;

        if (keyCode.Length > 40)
        {
            result = keyCode.Substring(0, 39);
        }

        // A separate statement builder is used because this method runs while sqlHelper holds the
        // row's partly built statement.
        PostgresAccess ih = new PostgresAccess(SharedState.CurrentSession);
        ih.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716714607));
        ih.AddParameter(StringTable.GetString2(-1716708578), result);
        ih.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716535514));
        ih.AddParameter(StringTable.GetString2(-1717005533), 0);
        ih.AddParameter(StringTable.GetString2(-1716733415), result);
        // Any exception from the insert is swallowed, so the code is returned whether or not the
        // insert succeeded.
        try
        {
            ih.Execute();
        }
        catch (Exception)
        {

        }
        ih = null;
        return result;
    }

    /// <summary>
    /// Returns the group code, cut to 39 characters when longer than 40, after trying to insert it
    /// into the group table on a separate builder. The second field gets the original, untruncated
    /// code, and any insert exception is swallowed.
    /// </summary>
    private string getGroupCode(string rCode)
    {
        string result = rCode;

        if (rCode.Length > 40)
        {
            result = rCode.Substring(0, 39);
        }

        PostgresAccess ih = new PostgresAccess(SharedState.CurrentSession);
        ih.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716708605));
        ih.AddParameter(StringTable.GetString2(-1716708609), result);
        ih.AddParameter(StringTable.GetString2(-1716550796), rCode);
        try
        {
            ih.Execute();
        }
        catch (Exception)
        {

        }
        ih = null;
        return result;
    }

    /// <summary>
    /// Cuts the name with the same 40/39 rule and tries to insert it into the district table, using
    /// the cut value for both fields. Insert failures are ignored, and the cut value is returned to
    /// be stored on the main record.
    /// </summary>
    private string validateDistrictName(string keyCode)
    {
        string result = keyCode;

        if (keyCode.Length > 40)
        {
            result = keyCode.Substring(0, 39);
        }
        PostgresAccess ih = new PostgresAccess(SharedState.CurrentSession);
        ih.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716708637));
        ih.AddParameter(StringTable.GetString2(-1716708578), result);
        ih.AddParameter(StringTable.GetString2(-1716548490), result);
        try
        {
            ih.Execute();
        }
        catch (Exception)
        {

        }
        ih = null;
        return result;
    }

    /// <summary>
    /// Same approach as validateDistrictName, applied to the province table.
    /// </summary>
    private string validateProvinceName(string keyCode)
    {
        string result = keyCode;
        if (keyCode.Length > 40)
        {
            result = keyCode.Substring(0, 39);
        }

        PostgresAccess ih = new PostgresAccess(SharedState.CurrentSession);
        ih.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716708641));
        ih.AddParameter(StringTable.GetString2(-1716708578), result);
        ih.AddParameter(StringTable.GetString2(-1716548522), result);

        try
        {
            ih.Execute();

        }
        catch (Exception)
        {

        }
        ih = null;
        return result;
    }

    /// <summary>
    /// Can be called from either thread. From the worker it re-invokes itself on the UI thread
    /// through Invoke, which waits for the UI thread, so the worker pauses on every row until the
    /// bar has been redrawn.
    /// </summary>
    void UpdateProgressBar(int i)
    {
        if (pgProcess.InvokeRequired)
        {
            ProgressCallback del = new ProgressCallback(UpdateProgressBar);
            this.Invoke(del, new object[] { i });
        }
        else
        {
            pgProcess.Position = i;
            // Refresh repaints the whole form right away for each row, not just the progress bar.
            this.Refresh();
        }
    }

    /// <summary>
    /// Success and stop handler, run on the UI thread. It turns the controls back on, resets the OK
    /// caption so the next click starts a run again, shows the error-list button and closes the
    /// workbook. It does not clear _MsgShowFlag, so callers clear it first.
    /// </summary>
    void ExitSendingData()
    {
        //-- Get control for setup
        btnOk.Enabled = true;
        btnCancel.Enabled = true;
        btnBrowse.Enabled = true;
        btnError.Visible = true;
        btnOk.Text = StringTable.GetString2(-1716715857);
        pgProcess.Position = 0;

        chkFistRow.Enabled = true;
        cmbSheet.Enabled = true;
        // <-- Start clear object

        try
        {
            // Close2 and the reset to null are wrapped together, so a reader that is already null
            // or fails to close does not stop the completion message. The null forces the next run
            // to reopen the workbook.
            excelHelper.Close2();
            excelHelper = null;
        }
        catch (Exception)
        {
        }
        // --> End clear object

        MessageBox.Show(this, StringTable.GetString2(-1716599685), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Failure handler for the sheet-not-found and cell-read errors. It restores the same controls
    /// as ExitSendingData, clears _MsgShowFlag itself and shows a failure message instead of the
    /// success one.
    /// </summary>
    void FailExitRunBackup()
    {
        //-- Get control for setup
        btnOk.Enabled = true;
        btnCancel.Enabled = true;
        btnBrowse.Enabled = true;
        btnError.Visible = true;
        btnOk.Text = StringTable.GetString2(-1716715857);
        pgProcess.Position = 0;
        chkFistRow.Enabled = true;
        cmbSheet.Enabled = true;
        _MsgShowFlag = false;
        // <-- Start clear object
        try
        {
            excelHelper.Close2();
            excelHelper = null;
        }
        catch (Exception)
        {
        }
        // --> End clear object

        MessageBox.Show(this, StringTable.GetString2(-1716982758), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }


    /// <summary>
    /// Click handler for btnOk, as wired in InitializeComponent. It only forwards to
    /// ReadInfoFromExcel, which decides between starting and stopping.
    /// </summary>
    private void CancelProgram_Click(object sender, EventArgs e)
    {
        ReadInfoFromExcel();
    }
    /// <summary>
    /// Keeps the form open while _MsgShowFlag is set, so the user cannot close it while a run is
    /// active.
    /// </summary>
    private void XtraForm1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        if (_MsgShowFlag)
        {
            e.Cancel = true;
        }
    }
    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    /// <summary>
    /// Shows cStatusText from the last run in a modal log viewer.
    /// </summary>
    private void btnError_Click(object sender, EventArgs e)
    {
        LogViewer frmErrlog = new LogViewer(StringTable.GetString2(-1716981874), cStatusText);
        frmErrlog.ShowDialog();
    }

    /// <summary>
    /// Sets the instruction text again when the form loads, after the call already made in the
    /// constructor.
    /// </summary>
    private void ImportForm5_Load(object sender, EventArgs e)
    {
        initLang();
    }

    /// <summary>
    /// Opens a file whose path is the application's startup folder joined with a string-table
    /// value.
    /// </summary>
    private void btnManual_Click(object sender, EventArgs e)
    {
        BeepPlayer.OpenFile(Application.StartupPath + StringTable.GetString2(-1716992021));
    }

    /// <summary>
    /// Designer setup. It creates and places the controls, keeps the file box read-only, hides
    /// btnError and lblmsg at first, and wires btnOk to CancelProgram_Click, btnBrowse to
    /// cBrowse_Click, and the Closing and Load events to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm5));
        this.txtFileName = new DevExpress.XtraEditors.TextEdit();
        this.lblList1 = new DevExpress.XtraEditors.LabelControl();
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.cmbSheet = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblList2 = new DevExpress.XtraEditors.LabelControl();
        this.chkFistRow = new DevExpress.XtraEditors.CheckEdit();
        this.lblList4 = new DevExpress.XtraEditors.LabelControl();
        this.pgProcess = new DevExpress.XtraEditors.ProgressBarControl();
        this.lblList5 = new DevExpress.XtraEditors.LabelControl();
        this.lblInfo = new DevExpress.XtraEditors.LabelControl();
        this.lblmsg = new DevExpress.XtraEditors.LabelControl();
        this.btnManual = new DevExpress.XtraEditors.SimpleButton();
        this.btnError = new DevExpress.XtraEditors.SimpleButton();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.btnOk = new DevExpress.XtraEditors.SimpleButton();
        this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
        this.lblList7 = new DevExpress.XtraEditors.LabelControl();
        this.chkTrueCustID = new DevExpress.XtraEditors.CheckEdit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbSheet.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkFistRow.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pgProcess.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkTrueCustID.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // txtFileName
        // 
        this.txtFileName.Location = new System.Drawing.Point(99, 267);
        this.txtFileName.Name = StringTable.GetString2(-1716704761);
        this.txtFileName.Properties.ReadOnly = true;
        this.txtFileName.Size = new System.Drawing.Size(244, 20);
        this.txtFileName.TabIndex = 9;
        // 
        // lblList1
        // 
        this.lblList1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblList1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblList1.Location = new System.Drawing.Point(11, 270);
        this.lblList1.Name = StringTable.GetString2(-1716773520);
        this.lblList1.Size = new System.Drawing.Size(85, 13);
        this.lblList1.TabIndex = 21;
        this.lblList1.Text = StringTable.GetString2(-1716701705);
        // 
        // cmbSheet
        // 
        this.cmbSheet.Location = new System.Drawing.Point(99, 293);
        this.cmbSheet.Name = StringTable.GetString2(-1716982023);
        this.cmbSheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbSheet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.cmbSheet.Size = new System.Drawing.Size(156, 20);
        this.cmbSheet.TabIndex = 22;
        // 
        // lblList2
        // 
        this.lblList2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblList2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblList2.Location = new System.Drawing.Point(11, 296);
        this.lblList2.Name = StringTable.GetString2(-1716764885);
        this.lblList2.Size = new System.Drawing.Size(85, 13);
        this.lblList2.TabIndex = 23;
        this.lblList2.Text = StringTable.GetString2(-1716982033);
        // 
        // chkFistRow
        // 
        this.chkFistRow.Location = new System.Drawing.Point(97, 319);
        this.chkFistRow.Name = StringTable.GetString2(-1717007580);
        this.chkFistRow.Properties.Caption = string.Empty;
        this.chkFistRow.Size = new System.Drawing.Size(56, 19);
        this.chkFistRow.TabIndex = 24;
        // 
        // lblList4
        // 
        this.lblList4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblList4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblList4.Location = new System.Drawing.Point(11, 322);
        this.lblList4.Name = StringTable.GetString2(-1716764941);
        this.lblList4.Size = new System.Drawing.Size(85, 13);
        this.lblList4.TabIndex = 25;
        this.lblList4.Text = StringTable.GetString2(-1716982051);
        // 
        // pgProcess
        // 
        this.pgProcess.Location = new System.Drawing.Point(46, 373);
        this.pgProcess.Name = StringTable.GetString2(-1716523478);
        this.pgProcess.Size = new System.Drawing.Size(381, 18);
        this.pgProcess.TabIndex = 28;
        // 
        // lblList5
        // 
        this.lblList5.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblList5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblList5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblList5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblList5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblList5.Location = new System.Drawing.Point(12, 34);
        this.lblList5.Name = StringTable.GetString2(-1716739975);
        this.lblList5.Size = new System.Drawing.Size(453, 176);
        this.lblList5.TabIndex = 35;
        this.lblList5.Text = StringTable.GetString2(-1716728824);
        // 
        // lblInfo
        // 
        this.lblInfo.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblInfo.Location = new System.Drawing.Point(12, 9);
        this.lblInfo.Name = StringTable.GetString2(-1716773791);
        this.lblInfo.Size = new System.Drawing.Size(226, 19);
        this.lblInfo.TabIndex = 34;
        this.lblInfo.Text = StringTable.GetString2(-1716986630);
        // 
        // lblmsg
        // 
        this.lblmsg.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblmsg.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblmsg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblmsg.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblmsg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblmsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblmsg.Location = new System.Drawing.Point(12, 222);
        this.lblmsg.Name = StringTable.GetString2(-1717008246);
        this.lblmsg.Size = new System.Drawing.Size(453, 31);
        this.lblmsg.TabIndex = 37;
        this.lblmsg.Text = StringTable.GetString2(-1717008260);
        this.lblmsg.Visible = false;
        // 
        // btnManual
        // 
        this.btnManual.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnManual.Appearance.Options.UseFont = true;
        this.btnManual.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717007489))));
        this.btnManual.Location = new System.Drawing.Point(12, 459);
        this.btnManual.Name = StringTable.GetString2(-1717007511);
        this.btnManual.Size = new System.Drawing.Size(127, 30);
        this.btnManual.TabIndex = 36;
        this.btnManual.Text = StringTable.GetString2(-1716982166);
        this.btnManual.Click += new System.EventHandler(this.btnManual_Click);
        // 
        // btnError
        // 
        this.btnError.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716596832))));
        this.btnError.Location = new System.Drawing.Point(246, 459);
        this.btnError.Name = StringTable.GetString2(-1716596836);
        this.btnError.Size = new System.Drawing.Size(127, 30);
        this.btnError.TabIndex = 30;
        this.btnError.Text = StringTable.GetString2(-1716596850);
        this.btnError.Visible = false;
        this.btnError.Click += new System.EventHandler(this.btnError_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnCancel.Location = new System.Drawing.Point(379, 459);
        this.btnCancel.Name = StringTable.GetString2(-1716754758);
        this.btnCancel.Size = new System.Drawing.Size(84, 30);
        this.btnCancel.TabIndex = 29;
        this.btnCancel.Text = StringTable.GetString2(-1716754773);
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnOk
        // 
        this.btnOk.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOk.Appearance.Options.UseFont = true;
        this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
        this.btnOk.Location = new System.Drawing.Point(189, 409);
        this.btnOk.Name = StringTable.GetString2(-1716733253);
        this.btnOk.Size = new System.Drawing.Size(95, 32);
        this.btnOk.TabIndex = 26;
        this.btnOk.Text = StringTable.GetString2(-1716715857);
        this.btnOk.Click += new System.EventHandler(this.CancelProgram_Click);
        // 
        // btnBrowse
        // 
        this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
        this.btnBrowse.Location = new System.Drawing.Point(349, 265);
        this.btnBrowse.Name = StringTable.GetString2(-1716727901);
        this.btnBrowse.Size = new System.Drawing.Size(78, 24);
        this.btnBrowse.TabIndex = 10;
        this.btnBrowse.Text = StringTable.GetString2(-1716727905);
        this.btnBrowse.Click += new System.EventHandler(this.cBrowse_Click);
        // 
        // lblList7
        // 
        this.lblList7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblList7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblList7.Location = new System.Drawing.Point(11, 346);
        this.lblList7.Name = StringTable.GetString2(-1716773755);
        this.lblList7.Size = new System.Drawing.Size(85, 13);
        this.lblList7.TabIndex = 42;
        this.lblList7.Text = StringTable.GetString2(-1716986658);
        // 
        // chkTrueCustID
        // 
        this.chkTrueCustID.Location = new System.Drawing.Point(97, 344);
        this.chkTrueCustID.Name = StringTable.GetString2(-1716986676);
        this.chkTrueCustID.Properties.Caption = string.Empty;
        this.chkTrueCustID.Size = new System.Drawing.Size(56, 19);
        this.chkTrueCustID.TabIndex = 41;
        // 
        // ImportForm5
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(477, 498);
        this.Controls.Add(this.lblList7);
        this.Controls.Add(this.chkTrueCustID);
        this.Controls.Add(this.lblmsg);
        this.Controls.Add(this.btnManual);
        this.Controls.Add(this.lblList5);
        this.Controls.Add(this.lblInfo);
        this.Controls.Add(this.btnError);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.pgProcess);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.lblList4);
        this.Controls.Add(this.chkFistRow);
        this.Controls.Add(this.lblList2);
        this.Controls.Add(this.cmbSheet);
        this.Controls.Add(this.lblList1);
        this.Controls.Add(this.btnBrowse);
        this.Controls.Add(this.txtFileName);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716986694);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716986728);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraForm1_FormClosing);
        this.Load += new System.EventHandler(this.ImportForm5_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbSheet.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkFistRow.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pgProcess.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkTrueCustID.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // The base Dispose runs whether disposing is true or false, after the container check.
        base.Dispose(disposing);
    }
}
