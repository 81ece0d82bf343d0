/*
 * A dialog that loads rows from a chosen sheet of an .xls workbook into a database table, one
 * insert or update per row. Picking a file opens it through WorkbookReader and fills the sheet
 * list. The OK button then checks the inputs and starts a worker thread that reads twenty columns
 * per row, normalises the level fields and sends each row through the shared PostgresAccess
 * object. Progress and the final control reset are marshalled back to the UI thread with Invoke.
 * The worker and the UI share o_Workbook, sCommmandResult and bProcessing, and every run ends by
 * closing the workbook and setting it to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using NPOI.SS.UserModel;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

public sealed class SpreadsheetImportForm : XtraForm
{
    #region --- Delegates ---
    /// <summary>
    /// Signature for the parameterless UI-thread callbacks passed to Invoke (finish, error reset,
    /// sheet-list refresh).
    /// </summary>
    private delegate void UiCallback();
    /// <summary>
    /// Signature used by UpdateProcess to re-enter itself on the UI thread with the progress value.
    /// </summary>
    private delegate void ProgressCallback(int p_Value);
    #endregion
    #region --- Var ---
    /// <summary>
    /// One database helper reused for every row and for the existence lookup, used as Prepare, then
    /// AddParameter calls, then Execute or Fill; a new Prepare starts a new command.
    /// </summary>
    PostgresAccess o_Db;
    LookupBinder o_Printer;
    LookupService o_Lookup;
    /// <summary>
    /// Open workbook; set by ReadFile and closed and nulled by ProcessFinished or EnableAllCommand,
    /// so a null value means the file must be reopened before reading.
    /// </summary>
    WorkbookReader o_Workbook;
    /// <summary>
    /// Worker running ImportThreadStart; the stop path aborts it and clears this reference.
    /// </summary>
    Thread o_Thread1;
    /// <summary>
    /// Cached callback to ProcessFinished, invoked by the worker after a normal run.
    /// </summary>
    UiCallback dge_Add_Layout_1_Update;
    /// <summary>
    /// Cached callback to EnableAllCommand, invoked by the worker when reading a cell fails or the
    /// file cannot be reopened.
    /// </summary>
    UiCallback dge_Enable_All_Command;
    PriceCalculator2 o_PriceCalc;
    /// <summary>
    /// Full path of the chosen file; empty means no usable file, and ReadFile clears it when
    /// opening fails.
    /// </summary>
    String sFName = String.Empty;
    /// <summary>
    /// Per-row error text built by the worker; it is replaced by a summary message when empty and
    /// shown by btnResult.
    /// </summary>
    private String sCommmandResult = String.Empty;
    /// <summary>
    /// True while the worker runs; FormClosing refuses to close the form while it is set.
    /// </summary>
    Boolean bProcessing = false;
    /// <summary>
    /// Passed unchanged as the last argument of the audit record written at the end of each run.
    /// </summary>
    public String reportTag = String.Empty;
    #endregion

    #region --- Controls ---
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnOpenFile;
    private DevExpress.XtraEditors.TextEdit txtFileName;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private DevExpress.XtraEditors.ComboBoxEdit cmbShtName;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.CheckEdit cbCreateUnprint;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnResult;
    private DevExpress.XtraEditors.SimpleButton btnHelp;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.CheckEdit cbUpdFuture;
    #endregion

    /// <summary>
    /// Builds the controls first, so UpdateCommand can set the label text, then creates the helpers
    /// from the shared session and caches the two UI callbacks the worker invokes.
    /// </summary>
    public SpreadsheetImportForm()
    {
        InitializeComponent();
        o_Db = new PostgresAccess(SharedState.CurrentSession);
        o_Printer = new LookupBinder();
        o_Lookup = new LookupService(SharedState.CurrentSession);
        o_PriceCalc = new PriceCalculator2(SharedState.CurrentSession);
        UpdateCommand();
        dge_Add_Layout_1_Update = new UiCallback(ProcessFinished);
        dge_Enable_All_Command = new UiCallback(EnableAllCommand);
        bProcessing = false;
    }

    /// <summary>
    /// Sets the instruction label from the string table; it runs both in the constructor and on
    /// Load.
    /// </summary>
    private void UpdateCommand()
    {
        labelControl3.Text = StringTable.GetString2(-1716966097);
    }

    private void btnOpenFile_Click(object sender, EventArgs e)
    {
        // Clearing the name first means a cancelled dialog leaves it empty, which the check below
        // treats as "nothing chosen" without looking at the dialog result.
        openFileDialog1.FileName = string.Empty;
        openFileDialog1.Title = "Choose file to export";
        openFileDialog1.Multiselect = false;
        openFileDialog1.Filter = "Excel 5 XLS|*.xls";
        openFileDialog1.ShowDialog();
        if (!openFileDialog1.FileName.Trim().Equals(String.Empty))
        {
            sFName = openFileDialog1.FileName.Trim();
            txtFileName.Text = sFName;
            ReadFile();
        }
    }

    /// <summary>
    /// Opens the workbook and fills the sheet combo. A nonzero result from Open counts as failure:
    /// the status is shown and the path and workbook are cleared. When called from the worker
    /// thread, the combo is filled through ShowFileName on the UI thread.
    /// </summary>
    private void ReadFile()
    {
        o_Workbook = new WorkbookReader(sFName);
        if (o_Workbook.Open() != 0)
        {
            MessageBox.Show(o_Workbook.GetStatusMessage(), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtFileName.Text = string.Empty;
            sFName = string.Empty;
            o_Workbook = null;
            return;
        }
        if (base.InvokeRequired)
        {
            this.Invoke(new UiCallback(ShowFileName));
        }
        else
        {
            cmbShtName.Properties.Items.Clear();
            foreach (String sShtName in o_Workbook.GetSheetNames())
            {
                cmbShtName.Properties.Items.Add(sShtName);
            }
            progressBarControl1.Position = 0;
            btnResult.Visible = false;
        }
        
    }

    /// <summary>
    /// Serves as both start and stop, depending on the OK button caption. A running import is
    /// stopped only after the user confirms. Otherwise it checks that a path is set, that the file
    /// exists and that a sheet is chosen, then locks the inputs and starts the worker.
    /// </summary>
    private void RunExportExcel()
    {
        String sShtName = cmbShtName.Text.Trim();
        // The caption set at 152 marks a running import; ProcessFinished and EnableAllCommand set
        // it back, so this comparison must match those exact strings.
        if (btnOK.Text.Equals("Dừng"))
        {
            if (MessageBox.Show("Bạn muốn dừng cập nhật dữ liệu?", AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The worker is aborted rather than reaching its own finish, so the flag reset and
                // ProcessFinished (which closes the workbook) run here on the UI thread.
                this.ThreadAbort();
                bProcessing = false;
                ProcessFinished();
            }
            return;
        }
        if (sFName.Equals(String.Empty))
        {
            MessageBox.Show("Chưa chỉ đường dẫn file Excel cần nhập.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (!File.Exists(sFName))
        {
            MessageBox.Show("Đường dẫn file Excel không tồn tại.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (sShtName.Equals(String.Empty))
        {
            MessageBox.Show("Chưa chọn sheet dữ liệu để nhập.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Clears the previous run's error log so the result dialog only shows this run.
        sCommmandResult = String.Empty;

        // OK stays enabled while the other inputs are locked, because it doubles as the stop
        // button during the run.
        btnOK.Enabled = base.Enabled;
        btnOpenFile.Enabled = false;
        btnCancel.Enabled = false;
        btnOK.Text = "Dừng";
        cbCreateUnprint.Enabled = false;
        cmbShtName.Enabled = false;
        bProcessing = true;
        o_Thread1 = new Thread(ImportThreadStart);
        o_Thread1.Start();
    }

    /// <summary>
    /// Worker body. For each row from iStart it reports progress, reads columns 0–19, and skips
    /// rows with a blank product code. It clamps and normalises price and level values, chooses
    /// update or insert, and executes. A cell read error ends the run through EnableAllCommand. A
    /// DataException on execute is logged and the loop moves to the next row.
    /// </summary>
    private void ImportThreadStart()
    {
        #region --- Variable ---
        ICell o_Cur_SheetRow;
        ISheet o_Cur_Sheet;
        double iTotal, iRealCount, iTempCount, iResultCount;
        int iProcessCount;
        String sProduct_Code, sBarcode, sProduct_Name, sMaterial, sImmuno, sE, sGlucozo, sViTam, sFasting, sBreakfast, sV, sVY, sAlfa,
               sMorning, sAfternoon;
        decimal nMainPrice, nMassage;
        string nLevel, nLevelUnit, nLevelText;
        #endregion
        iResultCount = 0;
        iTempCount = 0;
        iRealCount = 0;
        // -1 means insert; DefaultRowCount sets it to 1 when the code already exists.
        iProcessCount = -1;
        if (o_Workbook == null)
        {
            // After a finished or stopped run the workbook is closed and set to null, so a second
            // run reopens the same file here. A file that cannot be opened ends the run, and the
            // controls are restored.
            ReadFile();
            if (o_Workbook == null)
            {
                base.Invoke(dge_Enable_All_Command);
                return;
            }
        }
        String sShtName = cmbShtName.Text.Trim();
        o_Cur_Sheet = o_Workbook.GetSheet(sShtName);
        // LastRowNum is the zero-based index of the last row, so this is the row count, e.g. last
        // index 99 gives 100.
        iTotal = o_Cur_Sheet.LastRowNum + 1;
        int iStart = 0;
        // Unchecked treats row 0 as a header and starts at row 1; checked reads row 0 as data.
        if (!cbCreateUnprint.Checked)
        {
            iStart = 1;
        }
        for (int iCur_NumRow = iStart; iCur_NumRow < iTotal; iCur_NumRow++)
        {
            iTempCount += 1;
            try
            {
                // Percentage of rows visited, e.g. 50 of 200 gives 25; with the header skipped,
                // the last row of 200 gives 99.5, which Convert.ToInt32 rounds to 100.
                iRealCount = (iTempCount / iTotal) * 100;
            }
            catch (Exception)
            {
                iRealCount = 1;
            }
            UpdateProcess(Convert.ToInt32(iRealCount));
            // Every field is reset per row so a missing cell never inherits the previous row's
            // value; level and level unit start from string-table defaults and the level text
            // starts as null.
            sProduct_Code = string.Empty;
            sBarcode = string.Empty;
            sProduct_Name = string.Empty;
            sMaterial = string.Empty;
            sImmuno = String.Empty;
            sE = String.Empty;
            sGlucozo = String.Empty;
            sViTam = string.Empty;
            sFasting = string.Empty;
            sBreakfast = String.Empty;
            sV = String.Empty;
            sVY = String.Empty;
            sAlfa = string.Empty;
            sMorning = string.Empty;
            sAfternoon = string.Empty;
            nMainPrice = 0;
            nLevelUnit = StringTable.GetString2(-1716772351);
            nLevelText = null;
            nMassage = 0;
            nLevel = StringTable.GetString2(-1716536177);
            try
            {
                // A missing row (GetRow returns null) is skipped, and a product code typed as a
                // number is taken as its text. Any other cell read with the wrong type throws
                // here. The catch then stops the whole import, not just this row.
                if (o_Cur_Sheet.GetRow(iCur_NumRow) == null) continue;
                // Column layout: 0 code, 1–14 text fields, 15 numeric price, 16–18 level, level
                // unit and level text (trimmed), 19 numeric value stored in nMassage.
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(0);
                if (o_Cur_SheetRow != null) sProduct_Code = WorkbookReader.CellText(o_Cur_SheetRow);
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(1);
                if (o_Cur_SheetRow != null) sBarcode = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(2);
                if (o_Cur_SheetRow != null) sProduct_Name = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(3);
                if (o_Cur_SheetRow != null) sMaterial = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(4);
                if (o_Cur_SheetRow != null) sImmuno = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(5);
                if (o_Cur_SheetRow != null) sE = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(6);
                if (o_Cur_SheetRow != null) sGlucozo = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(7);
                if (o_Cur_SheetRow != null) sViTam = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(8);
                if (o_Cur_SheetRow != null) sFasting = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(9);
                if (o_Cur_SheetRow != null) sBreakfast = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(10);
                if (o_Cur_SheetRow != null) sV = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(11);
                if (o_Cur_SheetRow != null) sVY = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(12);
                if (o_Cur_SheetRow != null) sAlfa = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(13);
                if (o_Cur_SheetRow != null) sMorning = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(14);
                if (o_Cur_SheetRow != null) sAfternoon = o_Cur_SheetRow.StringCellValue;
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(15);
                if (o_Cur_SheetRow != null) nMainPrice = Convert.ToDecimal(o_Cur_SheetRow.NumericCellValue);
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(16);
                if (o_Cur_SheetRow != null) nLevel = o_Cur_SheetRow.StringCellValue.Trim();
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(17);
                if (o_Cur_SheetRow != null) nLevelUnit = o_Cur_SheetRow.StringCellValue.Trim();
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(18);
                if (o_Cur_SheetRow != null) nLevelText = o_Cur_SheetRow.StringCellValue.Trim();
                o_Cur_SheetRow = o_Cur_Sheet.GetRow(iCur_NumRow).GetCell(19);
                if (o_Cur_SheetRow != null) nMassage = Convert.ToDecimal(o_Cur_SheetRow.NumericCellValue);
            }
            catch (Exception ex)
            {
                // The run stops at the first unreadable row; the message names the code read so
                // far, which may still be empty if the failure came at column 0.
                sCommmandResult = sCommmandResult + "Đồng bộ dung dịch " + sProduct_Code + " Không thực hiện được, \n lỗi: " + ex.Message + "\n";
                if (base.InvokeRequired)
                {
                    // Restores the controls and closes the workbook on the UI thread;
                    // ProcessFinished and the audit record are skipped on this path.
                    base.Invoke(dge_Enable_All_Command);
                }
                return;
            }

            // Rows whose code is blank after trimming write nothing and are not logged, though
            // they still advanced the progress bar.
            sProduct_Code = sProduct_Code.Trim();

            if (!sProduct_Code.Equals(String.Empty))
            {
                iProcessCount = -1;
                // With the box unchecked every row is inserted; checked, an existing code is
                // updated instead.
                if (cbUpdFuture.Checked)
                {
                    // Must run before the row's own Prepare, because it prepares and fills its own
                    // command on the same o_Db.
                    iProcessCount = DefaultRowCount(sProduct_Code);
                }

                // Upper bound only, e.g. 450 becomes 300; values at or below 300, including
                // negatives, pass unchanged.
                if (nMainPrice > 300) nMainPrice = 300;

                // The level block runs only when column 16 gave a non-empty value; otherwise
                // nLevel stays as read and the unit is not validated.
                if (!string.IsNullOrEmpty(nLevel))
                {
                    if (!string.IsNullOrEmpty(nLevelUnit))
                    {
                        int iOutput;
                        // A unit that is not an integer, e.g. "abc", or is an integer above 3,
                        // e.g. "5", falls back to the default unit; "2" or "-1" are kept.
                        if (!int.TryParse(nLevelUnit, out iOutput))
                        {
                            nLevelUnit = StringTable.GetString2(-1716772351);
                        }
                        else
                        {
                            if (Convert.ToDecimal(nLevelUnit) > 3) nLevelUnit = StringTable.GetString2(-1716772351);
                        }
                    }
                    // Upper-cased so the case labels match regardless of the cell's casing; it is
                    // title-cased again at 369.
                    nLevel = nLevel.ToUpper();
                    switch (nLevel)
                    {
                        case "ZERO":
                            // For a recognised level, the level text and nMassage are kept only
                            // for one specific unit value; any other unit clears them.
                            if (nLevelUnit != StringTable.GetString2(-1716766739))
                            {
                                nLevelText = string.Empty;
                                nMassage = 0;
                            }

                            // ZERO, STRONG and the level matched in the default branch also map
                            // this unit value to the default unit; TYPICAL does not.
                            if (nLevelUnit == StringTable.GetString2(-1716777903))
                            {
                                nLevelUnit = StringTable.GetString2(-1716772351);
                            }
                            break;
                        case "TYPICAL":
                            if (nLevelUnit != StringTable.GetString2(-1716766739))
                            {
                                nLevelText = string.Empty;
                                nMassage = 0;
                            }
                            break;
                        case "STRONG":
                            if (nLevelUnit != StringTable.GetString2(-1716766739))
                            {
                                nLevelText = string.Empty;
                                nMassage = 0;
                            }

                            if (nLevelUnit == StringTable.GetString2(-1716777903))
                            {
                                nLevelUnit = StringTable.GetString2(-1716772351);
                            }
                            break;
                        default:
                            if (nLevel == StringTable.GetString2(-1716986517))
                            {
                                if (nLevelUnit != StringTable.GetString2(-1716766739))
                                {
                                    nLevelText = string.Empty;
                                    nMassage = 0;
                                }

                                if (nLevelUnit == StringTable.GetString2(-1716777903))
                                {
                                    nLevelUnit = StringTable.GetString2(-1716772351);
                                }
                            }
                            else
                            {
                                // Any level not recognised resets level, unit, text and nMassage
                                // to their defaults.
                                nLevelUnit = StringTable.GetString2(-1716772351);
                                nLevelText = string.Empty;
                                nLevel = StringTable.GetString2(-1716536177);
                                nMassage = 0;
                            }
                            break;
                    }

                    // Title-cases the level, e.g. "STRONG" becomes "Strong".
                    nLevel = nLevel.Substring(0, 1).ToUpper() + nLevel.Substring(1).ToLower();
                }

                // Only for the one unit value that keeps level text: a recognised text sets
                // nMassage to 0, 11 or 12. An unrecognised text is cleared, but the column 19
                // value is left in nMassage.
                if (nLevelUnit == StringTable.GetString2(-1716766739) && !string.IsNullOrEmpty(nLevelText))
                {
                    nLevelText = nLevelText.Trim();
                    if (nLevelText.Equals(StringTable.GetString2(-1716772351)))
                    {
                        nMassage = 0;
                    }
                    else if (nLevelText.Equals(StringTable.GetString2(-1716978242)))
                    {
                        nMassage = 11;
                    }
                    else if (nLevelText.Equals(StringTable.GetString2(-1716689121)) || nLevelText.Equals(StringTable.GetString2(-1716978267)))
                    {
                        nMassage = 12;
                    }
                    else
                    {
                        nLevelText = string.Empty;
                    }
                }

                // Update keyed on the product code through AddCondition; the insert branch below
                // sends the same parameters without the condition.
                if (iProcessCount > 0)
                {
                    o_Db.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716714607));
                    o_Db.AddParameter("P_CODE", sProduct_Code);
                    o_Db.AddParameter("P_STD_NAME", StringTable.GetString2(-1716758612));
                    // Parameters do not follow column order: e.g. column 5 goes to P_PRICE_PCK,
                    // column 6 to P_DELIVERY_NOTE, column 9 to P_UPD_USER and column 12 to
                    // P_UPD_DATE, so check both branches when remapping columns.
                    o_Db.AddParameter("P_DOSAGE", sBarcode.Trim());
                    o_Db.AddParameter("P_INTAKE", sProduct_Name.Trim());
                    o_Db.AddParameter("P_TARGET", sMaterial.Trim());
                    o_Db.AddParameter("P_PACKED", sImmuno.Trim());
                    o_Db.AddParameter("P_DELIVERY_NOTE", sGlucozo.Trim());
                    o_Db.AddParameter("P_PRICE_PCK", sE.Trim());
                    o_Db.AddParameter("P_UNIT", sViTam.Trim());
                    o_Db.AddParameter("P_PRICE", sFasting.Trim());
                    o_Db.AddParameter("P_UPD_DATE", sAlfa.Trim());
                    // Filled from settings, not from the sheet.
                    o_Db.AddParameter("P_UPD_PERIOD", Settings2.BaseCurrency);
                    o_Db.AddParameter("P_UPD_USER", sBreakfast.Trim());
                    o_Db.AddParameter("P_UPD_TERM", sV.Trim());
                    o_Db.AddParameter("P_UPD_FUNC", sVY.Trim());
                    o_Db.AddParameter(StringTable.GetString2(-1716543353), sMorning.Trim());
                    o_Db.AddParameter(StringTable.GetString2(-1716778506), sAfternoon.Trim());
                    o_Db.AddParameter("P_COEFFICIENT", nMainPrice);
                    o_Db.AddParameter("P_LEVEL", nLevel);
                    o_Db.AddParameter("P_LEVEL_UNIT", nLevelUnit);
                    // nMassage is sent only for the unit value that keeps level text; every other
                    // unit sends 0.
                    o_Db.AddParameter("P_DOUBLE_PRICE", (nLevelUnit == StringTable.GetString2(-1716766739) ? nMassage : (decimal)0));
                    o_Db.AddParameter("P_FUNC_TAGS", nLevelText);

                    // Arguments are passed in the order AddCondition takes them; the product code
                    // is the value the update is keyed on.
                    o_Db.AddCondition("P_CODE", "PROCESS_ERROR", sProduct_Code, string.Empty);
                }
                else
                {
                    o_Db.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716714607));
                    o_Db.AddParameter("P_CODE", sProduct_Code);
                    o_Db.AddParameter("P_STD_NAME", StringTable.GetString2(-1716758612));
                    o_Db.AddParameter("P_DOSAGE", sBarcode.Trim());
                    o_Db.AddParameter("P_INTAKE", sProduct_Name.Trim());
                    o_Db.AddParameter("P_TARGET", sMaterial.Trim());
                    o_Db.AddParameter("P_PACKED", sImmuno.Trim());
                    o_Db.AddParameter("P_DELIVERY_NOTE", sGlucozo.Trim());
                    o_Db.AddParameter("P_PRICE_PCK", sE.Trim());
                    o_Db.AddParameter("P_UNIT", sViTam.Trim());
                    o_Db.AddParameter("P_PRICE", sFasting.Trim());
                    o_Db.AddParameter("P_UPD_DATE", sAlfa.Trim());
                    o_Db.AddParameter("P_UPD_PERIOD", Settings2.BaseCurrency);
                    o_Db.AddParameter("P_UPD_USER", sBreakfast.Trim());
                    o_Db.AddParameter("P_UPD_TERM", sV.Trim());
                    o_Db.AddParameter("P_UPD_FUNC", sVY.Trim());
                    o_Db.AddParameter(StringTable.GetString2(-1716543353), sMorning.Trim());
                    o_Db.AddParameter(StringTable.GetString2(-1716778506), sAfternoon.Trim());
                    o_Db.AddParameter("P_LEVEL", nLevel);
                    o_Db.AddParameter("P_LEVEL_UNIT", nLevelUnit);
                    o_Db.AddParameter("P_DOUBLE_PRICE", (nLevelUnit == StringTable.GetString2(-1716766739) ? nMassage : (decimal)0));
                    o_Db.AddParameter("P_FUNC_TAGS", nLevelText);
                    o_Db.AddParameter("P_COEFFICIENT", nMainPrice);
                }

                try
                {
                    // Only DataException is handled here: the failure is logged with the code,
                    // counted, and the loop goes on to the next row.
                    o_Db.Execute();
                }
                catch (DataException ex)
                {
                    sCommmandResult = sCommmandResult + "Đồng bộ dung dịch " + sProduct_Code + " Không thực hiện được, \n lỗi: " + ex.Message + "\n";
                    iResultCount += 1;
                }
            }
        }
        // An empty log means no failures were recorded; if no row was visited at all (e.g. a
        // header-only sheet, with iTotal 1 and iStart 1), the no-data message is used instead.
        if (sCommmandResult.Trim().Equals(String.Empty))
        {
            sCommmandResult = "Đồng bộ giá dung dịch hoàn th×nh công.";
            if (iTempCount <= 0)
            {
                sCommmandResult = "File excel không có dư liệu đồng bộ.";
            }
        }

        // One audit entry per completed run, including reportTag; the error-exit and stop paths do
        // not reach it.
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.ProductImport, string.Empty, StringTable.GetString2(-1716965581), EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, reportTag);
        // The flag is cleared before handing off, so the form can close once ProcessFinished has
        // run.
        bProcessing = false;
        if (base.InvokeRequired)
        {
            // Always true on the worker thread, so ProcessFinished runs on the UI thread.
            this.Invoke(dge_Add_Layout_1_Update);
        }
    }

    /// <summary>
    /// Checks whether the product code already has a row. A nonzero return from Fill is treated as
    /// failure and gives -1 (insert); otherwise any returned row gives 1 (update). It overwrites
    /// any command prepared on o_Db.
    /// </summary>
    private int DefaultRowCount(String sProduct_Code)
    {
        int iOutput = -1;
        System.Data.DataTable iDatSrc = null;

        o_Db.Prepare("B_5.R_PRODUCTS_DEFAULT_CNT");
        o_Db.AddParameter("P_CODE", sProduct_Code);
        if (o_Db.Fill(StringTable.GetString2(-1716714607), ref iDatSrc, true) > 0)
            return iOutput;

        if (iDatSrc.Rows.Count > 0)
            iOutput = 1;

        return iOutput;
    }

    private void UpdateProcess(int iValue)
    {
        // On the worker this re-enters through a synchronous Invoke, so each row waits until the
        // bar has been repainted.
        if (progressBarControl1.InvokeRequired)
        {
            ProgressCallback dge = new ProgressCallback(UpdateProcess);
            this.Invoke(dge, new object[] { iValue });
            return;
        }
        else
        {
            progressBarControl1.Position = iValue;
            this.Refresh();
        }
    }

    /// <summary>
    /// Error-path twin of ProcessFinished. It also clears bProcessing, because the worker returned
    /// before clearing it. The workbook close is wrapped so a null workbook is ignored, and
    /// btnResult is shown so the logged error can be read.
    /// </summary>
    private void EnableAllCommand()
    {
        btnOK.Enabled = true;
        btnOpenFile.Enabled = true;
        btnCancel.Enabled = true;
        btnResult.Visible = true;
        btnOK.Text = "Đồng bộ";
        progressBarControl1.Position = 0;
        cbCreateUnprint.Enabled = true;
        cmbShtName.Enabled = true;
        bProcessing = false;
        try
        {
            o_Workbook.Close2();
            o_Workbook = null;
        }
        catch (Exception)
        { }
        MessageBox.Show(this, StringTable.GetString2(-1716982758), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Restores the controls after a normal finish or a stop, closes and releases the workbook so
    /// the next run reopens the file, and shows the completion message. bProcessing is cleared
    /// beforehand by its callers.
    /// </summary>
    private void ProcessFinished()
    {
        btnOK.Enabled = true;
        btnOpenFile.Enabled = true;
        btnCancel.Enabled = true;
        btnResult.Visible = true;
        btnOK.Text = "Đồng bộ";
        progressBarControl1.Position = 0;
        cbCreateUnprint.Enabled = true;
        cmbShtName.Enabled = true;
        try
        {
            o_Workbook.Close2();
            o_Workbook = null;
        }
        catch (Exception)
        { }
        MessageBox.Show(this, "Thực hiện nhập file Excel hoàn tất.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Starts an import, or stops the running one, depending on the button caption.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
        RunExportExcel();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // Closing is cancelled by FormClosing while an import runs; the button is also disabled
        // then.
        this.Close();
    }

    private void btnResult_Click(object sender, EventArgs e)
    {
        // Shows the text built by the last run; the button is hidden until a run ends.
        LogViewer dlg = new LogViewer("Kết quả thực hiện", sCommmandResult);
        dlg.ShowDialog();
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
        // Passes the path of the help page in the HDSD folder under the startup directory.
        BeepPlayer.FormatRateEdit(System.Windows.Forms.Application.StartupPath + "\\HDSD\\hddb_zNPosAscii.html");
    }

    private void uKUpddt_Load(object sender, EventArgs e)
    {
        // Sets the instruction label again when the form loads.
        UpdateCommand();
    }

    private void ThreadAbort()
    {
        // Aborts the worker wherever it is; the caller then resets the state and runs
        // ProcessFinished itself.
        o_Thread1.Abort();
        o_Thread1 = null;
    }

    #region --- Overrides Functions ---
    /// <summary>
    /// Disposes the designer-created components, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void uKUpddt_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Blocks every close request, including the title-bar button, while the worker is marked
        // as running.
        if (bProcessing)
        {
            e.Cancel = true;
        }
    }
    #endregion

    /// <summary>
    /// UI-thread version of the sheet-list refresh in ReadFile, used when ReadFile runs on the
    /// worker.
    /// </summary>
    private void ShowFileName()
    {
        cmbShtName.Properties.Items.Clear();
        foreach (String sShtName in o_Workbook.GetSheetNames())
        {
            cmbShtName.Properties.Items.Add(sShtName);
        }
        progressBarControl1.Position = 0;
        btnResult.Visible = false;
    }

    #region --- Designer ---
    /// <summary>
    /// Designer layout: it creates the controls, takes most captions, fonts and images from the
    /// string table and resources, and wires the button clicks, FormClosing and Load handlers used
    /// above.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpreadsheetImportForm));
        this.txtFileName = new DevExpress.XtraEditors.TextEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.cmbShtName = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.cbCreateUnprint = new DevExpress.XtraEditors.CheckEdit();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
        this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
        this.btnResult = new DevExpress.XtraEditors.SimpleButton();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.btnOK = new DevExpress.XtraEditors.SimpleButton();
        this.btnOpenFile = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
        this.cbUpdFuture = new DevExpress.XtraEditors.CheckEdit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbShtName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbCreateUnprint.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbUpdFuture.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // txtFileName
        // 
        this.txtFileName.Location = new System.Drawing.Point(99, 270);
        this.txtFileName.Name = "txtFileName";
        this.txtFileName.Properties.ReadOnly = true;
        this.txtFileName.Size = new System.Drawing.Size(244, 20);
        this.txtFileName.TabIndex = 9;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(11, 273);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(85, 13);
        this.labelControl1.TabIndex = 21;
        this.labelControl1.Text = StringTable.GetString2(-1716701705);
        // 
        // cmbShtName
        // 
        this.cmbShtName.Location = new System.Drawing.Point(99, 296);
        this.cmbShtName.Name = "cmbShtName";
        this.cmbShtName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbShtName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbShtName.Size = new System.Drawing.Size(156, 20);
        this.cmbShtName.TabIndex = 22;
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(11, 299);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(85, 13);
        this.labelControl2.TabIndex = 23;
        this.labelControl2.Text = StringTable.GetString2(-1716982033);
        // 
        // cbCreateUnprint
        // 
        this.cbCreateUnprint.Location = new System.Drawing.Point(97, 322);
        this.cbCreateUnprint.Name = "cbCreateUnprint";
        this.cbCreateUnprint.Properties.Caption = string.Empty;
        this.cbCreateUnprint.Size = new System.Drawing.Size(56, 19);
        this.cbCreateUnprint.TabIndex = 24;
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(11, 324);
        this.labelControl4.Name = "labelControl4";
        this.labelControl4.Size = new System.Drawing.Size(85, 13);
        this.labelControl4.TabIndex = 25;
        this.labelControl4.Text = StringTable.GetString2(-1716982051);
        // 
        // progressBarControl1
        // 
        this.progressBarControl1.Location = new System.Drawing.Point(46, 377);
        this.progressBarControl1.Name = "progressBarControl1";
        this.progressBarControl1.Size = new System.Drawing.Size(381, 18);
        this.progressBarControl1.TabIndex = 28;
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(12, 34);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(453, 179);
        this.labelControl3.TabIndex = 35;
        this.labelControl3.Text = StringTable.GetString2(-1716728824);
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(12, 9);
        this.labelControl5.Name = "labelControl5";
        this.labelControl5.Size = new System.Drawing.Size(226, 19);
        this.labelControl5.TabIndex = 34;
        this.labelControl5.Text = StringTable.GetString2(-1716965701);
        // 
        // labelControl6
        // 
        this.labelControl6.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl6.Location = new System.Drawing.Point(12, 225);
        this.labelControl6.Name = "labelControl6";
        this.labelControl6.Size = new System.Drawing.Size(453, 31);
        this.labelControl6.TabIndex = 38;
        this.labelControl6.Text = StringTable.GetString2(-1717008260);
        this.labelControl6.Visible = false;
        // 
        // btnHelp
        // 
        this.btnHelp.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnHelp.Appearance.Options.UseFont = true;
        this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717007489))));
        this.btnHelp.Location = new System.Drawing.Point(12, 458);
        this.btnHelp.Name = "btnHelp";
        this.btnHelp.Size = new System.Drawing.Size(127, 30);
        this.btnHelp.TabIndex = 36;
        this.btnHelp.Text = StringTable.GetString2(-1716982166);
        this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
        // 
        // btnResult
        // 
        this.btnResult.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716596832))));
        this.btnResult.Location = new System.Drawing.Point(246, 458);
        this.btnResult.Name = "btnResult";
        this.btnResult.Size = new System.Drawing.Size(127, 30);
        this.btnResult.TabIndex = 30;
        this.btnResult.Text = StringTable.GetString2(-1716596850);
        this.btnResult.Visible = false;
        this.btnResult.Click += new System.EventHandler(this.btnResult_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnCancel.Location = new System.Drawing.Point(379, 458);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(84, 30);
        this.btnCancel.TabIndex = 29;
        this.btnCancel.Text = StringTable.GetString2(-1716754773);
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnOK
        // 
        this.btnOK.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOK.Appearance.Options.UseFont = true;
        this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
        this.btnOK.Location = new System.Drawing.Point(189, 408);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(95, 32);
        this.btnOK.TabIndex = 26;
        this.btnOK.Text = "Đồng bộ";
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // btnOpenFile
        // 
        this.btnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
        this.btnOpenFile.Location = new System.Drawing.Point(349, 268);
        this.btnOpenFile.Name = "btnOpenFile";
        this.btnOpenFile.Size = new System.Drawing.Size(78, 24);
        this.btnOpenFile.TabIndex = 10;
        this.btnOpenFile.Text = StringTable.GetString2(-1716727905);
        this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
        // 
        // labelControl7
        // 
        this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl7.Location = new System.Drawing.Point(11, 349);
        this.labelControl7.Name = "labelControl7";
        this.labelControl7.Size = new System.Drawing.Size(85, 13);
        this.labelControl7.TabIndex = 40;
        this.labelControl7.Text = StringTable.GetString2(-1716986658);
        // 
        // cbUpdFuture
        // 
        this.cbUpdFuture.Location = new System.Drawing.Point(97, 347);
        this.cbUpdFuture.Name = "cbUpdFuture";
        this.cbUpdFuture.Properties.Caption = string.Empty;
        this.cbUpdFuture.Size = new System.Drawing.Size(56, 19);
        this.cbUpdFuture.TabIndex = 39;
        // 
        // SpreadsheetImportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(477, 500);
        this.Controls.Add(this.labelControl7);
        this.Controls.Add(this.cbUpdFuture);
        this.Controls.Add(this.labelControl6);
        this.Controls.Add(this.btnHelp);
        this.Controls.Add(this.labelControl3);
        this.Controls.Add(this.labelControl5);
        this.Controls.Add(this.btnResult);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.progressBarControl1);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.labelControl4);
        this.Controls.Add(this.cbCreateUnprint);
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.cmbShtName);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.btnOpenFile);
        this.Controls.Add(this.txtFileName);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716965744);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716965761);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.uKUpddt_FormClosing);
        this.Load += new System.EventHandler(this.uKUpddt_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbShtName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbCreateUnprint.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbUpdFuture.Properties)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
