/*
 * Runs a database query on a background thread and writes its rows into a new Excel sheet, with
 * the vendor name passed to the constructor and the type chosen in the combo box deciding the SQL
 * text, sheet name and column layout. Browse stores the target path, and Start validates the
 * input, builds the writer and sheet in _SetupModel, locks the controls and launches
 * _ProcessThread. The worker writes a header row and the data rows, reports progress through
 * UpdateProgress, and then marshals OnExportDone to the UI thread. FinishExport saves the workbook
 * only when saveStatus is 1. The fields sheet, excelWriter, saveStatus, resultMessage and
 * isRunning are shared by both threads.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NPOI.SS.UserModel;

public sealed partial class ExportForm4 : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess dataAccess;
    /// <summary>
    /// Created fresh for each export by _SetupModel and set back to null by FinishExport,
    /// ResetAfterFailure and ShowExportError, so no run reuses an earlier workbook.
    /// </summary>
    private ExcelWriter excelWriter;
    /// <summary>
    /// Holds the thread running _ProcessThread. It is assigned only when Start launches an export
    /// and cleared when the user confirms a stop.
    /// </summary>
    private Thread workerThread;
    private ExportCallback finishCallback;
    private ExportCallback errorCallback;
    /// <summary>
    /// Set just before the worker starts and cleared when the run ends or is reset. FormClosing
    /// cancels any close while it is true.
    /// </summary>
    private bool isRunning;
    private ISheet sheet;
    /// <summary>
    /// Reset to 0 on every Start click and set to 1 only by the worker after all rows are written.
    /// FinishExport saves only on 1, and _ExportXClick needs it non-zero.
    /// </summary>
    private int saveStatus;
    /// <summary>
    /// Trimmed path from the save dialog. It stays empty until a non-blank path is chosen.
    /// </summary>
    private string fileName = string.Empty;
    /// <summary>
    /// Cleared before each run. The worker fills it only if it is still blank, and that is the
    /// moment saveStatus becomes 1.
    /// </summary>
    private string resultMessage = string.Empty;
    private string sheetName = string.Empty;
    /// <summary>
    /// Compared with fixed table strings to pick the combo items, titles, sheet name, SQL and row
    /// layout. A value matching neither string takes the default branch everywhere.
    /// </summary>
    private string vendorName = string.Empty;

    public ExportForm4(string bg_vendor)
    {
        // Must run first because InitState writes into cboType, lblTitle and lblDescription.
        InitializeComponent();
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        vendorName = bg_vendor;            
        InitState();
        finishCallback = new ExportCallback(FinishExport);
        errorCallback = new ExportCallback(ShowExportError);
        isRunning = false;
    }                

    void btnBrowse_Click(object sender, EventArgs e)
    {
        // Clearing the previous name means a cancelled dialog leaves FileName blank, which takes
        // the early return and keeps the earlier path.
        saveFileDialog.FileName = "";
        saveFileDialog.Title = "Select excel file";
        saveFileDialog.Filter = "XLSX (*xlsx)|*.xlsx|XLS (*xls)|*.xls";
        saveFileDialog.ShowDialog();
        if (saveFileDialog.FileName.Trim().Equals("") == false)
            fileName = saveFileDialog.FileName.Trim();
        else
            return;

        // The path box is read-only, so this is the only way it gets filled, and _UpdateModel
        // checks its text before starting.
        _UpdateUIControls();
    }

    /// <summary>
    /// Fills the type combo and sets the captions from vendorName. One vendor gets only the first
    /// item; every other vendor also gets a second item, which is the only way to reach the
    /// SelectedIndex != 0 branches in the worker. The description becomes the title followed by "
    /// :".
    /// </summary>
    private void InitState()
    {
        if (vendorName == StringTable.GetString2(-1716535514))
        {
            BeepPlayer.AddComboItem(cboType, StringTable.GetString2(-1716998345), StringTable.GetString2(-1716998345), true);
        }
        else
        {
            BeepPlayer.AddComboItem(cboType, StringTable.GetString2(-1716998345), StringTable.GetString2(-1716998345), true);
            BeepPlayer.AddComboItem(cboType, StringTable.GetString2(-1716998341), StringTable.GetString2(-1716998341), false);
        }
        String str = "";
        if(vendorName == StringTable.GetString2(-1716758612))
        {
            this.Text = StringTable.GetString2(-1717007737);
            lblTitle.Text = StringTable.GetString2(-1717007737);
        }
        else if(vendorName == StringTable.GetString2(-1716535514))
        {
            this.Text = StringTable.GetString2(-1717007751);
            lblTitle.Text = StringTable.GetString2(-1717007751);
        }
        else
        {
            this.Text = StringTable.GetString2(-1717007778);
            lblTitle.Text = StringTable.GetString2(-1717007778);
        }
        
        str = lblTitle.Text.ToString() + " :";
        lblDescription.Text = str;            
    }

    /// <summary>
    /// Returns false when the writer cannot create the sheet, after showing the writer's own error
    /// text. _UpdateModel then stops before disabling any control, so the form stays usable.
    /// </summary>
    bool _SetupModel()
    {
        excelWriter = new ExcelWriter(fileName);
        if(vendorName == StringTable.GetString2(-1716758612))
        {
            sheetName = StringTable.GetString2(-1716733044);
        }
        else if(vendorName == StringTable.GetString2(-1716535514))
        {
            sheetName = StringTable.GetString2(-1717005069);
        }
        else
        {
            sheetName = StringTable.GetString2(-1716732109);
        }
        
        sheet = excelWriter.CreateSheet(sheetName);
        if(sheet == null)
        {
            MessageBox.Show(excelWriter.GetErrorMessage(), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        return true;
    }

    void _YesClick(object sender, EventArgs e)
    {
        _UpdateModel();
    }

    void _UpdateUIControls()
    {
        txtFilePath.EditValue = fileName;
    }

    /// <summary>
    /// One button serves as both Start and Stop. The two roles are told apart by its caption, which
    /// is switched at 402 and restored by FinishExport and the reset methods.
    /// </summary>
    void _UpdateModel()
    {
        // Because this is zeroed before the stop branch, a confirmed stop reaches FinishExport
        // with saveStatus 0, and the partly written workbook is not saved.
        saveStatus = 0;
        if (btnStart.Text.Equals(StringTable.GetString2(-1716526384)))
        {
            if (MessageBox.Show(StringTable.GetString2(-1716526396), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                workerThread.Abort();
                workerThread = null;
                isRunning = false;
                FinishExport();
                return;
            }
        }
        else
        {
            // Checks run in this order: path first, then type. Each failure shows a message and
            // returns without touching the controls.
            if (txtFilePath.Text.ToString() == string.Empty)
            {
                MessageBox.Show(StringTable.GetString2(-1716999883), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if(cboType.Text.Trim() == String.Empty)
            {
                MessageBox.Show(StringTable.GetString2(-1717005081), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The sheet is built before the controls are locked, so a failure here leaves the form
            // as it was.
            if (!_SetupModel())
                return;
            resultMessage = String.Empty;
            btnStart.Enabled = Enabled;
            btnClose.Enabled = false;
            btnBrowse.Enabled = false;
            chkActive.Enabled = false;
            // The worker reads cboType.SelectedIndex directly many times. Disabling the combo
            // keeps the selection fixed for the whole run.
            cboType.Enabled = false;
            // After this caption change, the next click on the button takes the stop branch above.
            btnStart.Text = StringTable.GetString2(-1716526384);
            isRunning = true;
            workerThread = new Thread(new ThreadStart(_ProcessThread));
            workerThread.Start();

        }
    }

    /// <summary>
    /// Runs on the worker thread with its own connection built from the session's connection
    /// string, not dataAccess. It assembles createSql from fixed parts, passes it to Prepare, fills
    /// a DataTable from selectSql, and writes one sheet row per DataRow below a header row.
    /// </summary>
    void _ProcessThread()
    {
        int column;
        IRow row;
        int rowIndex, i;
        DbConnectionHelper connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connection.OpenConnection(true);
        String createSql = String.Empty;
        PostgresAccess access;
        DataTable table;
        double done, percent;
        String dateText, sqlPart2, sqlPart3;
        String sqlPart1 = String.Empty;
        long total;
        object value;
        String selectSql = StringTable.GetString2(-1716726847);
        total = 0;
        done = 0;
        percent = 0;
        dateText = string.Empty;
        sqlPart2 = string.Empty;
        sqlPart3 = string.Empty;
        isRunning = true;
        access = new PostgresAccess(connection);

        // Index 0 sets all three parts; any other index sets only sqlPart3 and leaves sqlPart1 and
        // sqlPart2 empty. The default vendor joins all three parts, the first vendor uses only
        // sqlPart2, and the second vendor's text ignores the type.
        if(cboType.SelectedIndex == 0)
        {
            sqlPart1 = StringTable.GetString2(-1717005116);
            sqlPart2 = StringTable.GetString2(-1717005147);
            sqlPart3 = StringTable.GetString2(-1717005177);
        }
        else
        {
            sqlPart3 = StringTable.GetString2(-1717004352);
        }

        if(vendorName == StringTable.GetString2(-1716758612))
        {
            createSql = StringTable.GetString2(-1717004534) + sqlPart2 + StringTable.GetString2(-1717004683);
        }
        else if (vendorName == StringTable.GetString2(-1716535514))
        {
            createSql = StringTable.GetString2(-1717004783);
        }
        else
        {
            createSql = StringTable.GetString2(-1717006070) + sqlPart1 + StringTable.GetString2(-1717006271) + sqlPart2
                + StringTable.GetString2(-1717006295) + sqlPart3 + StringTable.GetString2(-1717005341);
        }

        access.Prepare(createSql);
        table = null;

        // A positive return from Fill is treated as failure. OnQueryFailed is marshalled to the UI
        // thread, where it re-enables the controls and closes the writer, and then the thread
        // returns without writing rows.
        if(access.Fill(selectSql, ref table, true) > 0)
        {
            if(InvokeRequired)
            {
                Invoke(new ExportCallback(OnQueryFailed));
            }
            return;
        }

        total = table.Rows.Count;
        rowIndex = 0;            
        row = sheet.CreateRow(0);
        row = sheet.CreateRow(rowIndex);
        column = 0;
        // The header puts each DataTable column name, upper-cased, at that column's ordinal. Data
        // rows are written from fixed field names in the order below, so headers line up with data
        // only while the query returns its columns in that same order.
        foreach(DataColumn dataColumn in table.Columns)
        {
            row.CreateCell(dataColumn.Ordinal).SetCellValue(dataColumn.ColumnName.ToUpper());
            sheet.AutoSizeColumn(column);
            column++;
        }
        rowIndex++;
        foreach (DataRow dataRow in table.Rows)
        {
            done = done + 1;
            try
            {
                // Worked example: with total 400, the 100th row gives 100 / 400 * 100 = 25, and
                // Convert.ToInt32 passes 25 to the progress bar.
                percent = done / total * 100;
            }
            catch (Exception)
            {
                percent = 1;
            }
            UpdateProgress(Convert.ToInt32(percent));
            row = sheet.CreateRow(rowIndex);
            column = 0;
            // Three layouts. column starts at 0 for each row and increases after every cell, so
            // the cells are contiguous. A conditional cell shifts every later cell one column to
            // the right.
            if(vendorName == StringTable.GetString2(-1716758612))
            {
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708578)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716733415)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716607881)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716607878)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548432)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716540644)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548447)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716607824)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716542038)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548581)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548536)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548566)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716607868)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716543353)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716778506)]));
                // With index 0 this vendor's row has 20 cells (15 text, this numeric, 3 text, 1
                // numeric); with any other index it has 19.
                if(cboType.SelectedIndex == 0)
                {
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717005497)]));
                }
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716536915)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716536930)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606390)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716536947)]));
            }
            else if (vendorName == StringTable.GetString2(-1716535514))
            {
                // This vendor's layout does not depend on the type: 17 text cells followed by 2
                // numeric cells, 19 in all.
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708578)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716733415)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716607881)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716607878)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548432)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716540644)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548447)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716607824)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716542038)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548581)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548536)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548566)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716607868)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716543353)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716778506)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005514)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005533)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717005549)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717005566)]));
                
            }
            else
            {
                // Default layout: 34 cells for a non-zero index, or 36 when index 0 adds the date
                // cell and the numeric cell.
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708578)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716733415)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716607881)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716607878)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548432)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716540644)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548447)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716607824)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716542038)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548581)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548536)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548566)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716607868)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716543353)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716778506)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548490)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548522)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005580)]));
                if(cboType.SelectedIndex == 0)
                {
                    // A null date becomes an empty string. Any other value is formatted with a
                    // fixed format string, so the cell holds text rather than an Excel date.
                    value = BeepPlayer.ToDateValue(dataRow[StringTable.GetString2(-1717005595)]);
                    if(value == System.DBNull.Value)
                    {
                        dateText = string.Empty;
                    }
                    else
                    {
                        dateText = Convert.ToDateTime(value).ToString(StringTable.GetString2(-1716773173));
                    }
                    row.CreateCell(column++).SetCellValue(dateText);
                }
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005610)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005626)]));
                if(cboType.SelectedIndex == 0)
                {
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1717005497)]));
                }
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716536915)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716536930)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606390)]));
                row.CreateCell(column++).SetCellValue(BeepPlayer.ToDouble(dataRow[StringTable.GetString2(-1716536947)]));
                // Both branches write the same ten fields, but in different orders, so these
                // output columns are arranged differently for each type.
                if(cboType.SelectedIndex == 0)
                {
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005624)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716535737)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716536962)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716537070)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005658)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005678)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005695)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005707)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005722)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005739)]));
                }
                else
                {
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005624)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716535737)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716536962)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005695)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716537070)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005658)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005707)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005678)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005722)]));
                    row.CreateCell(column++).SetCellValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717005739)]));
                }

            }
            rowIndex++;
        }
        
        {
            i = 0;
            // column now holds the cell count of the last row written, or the header count when
            // the table had no rows, so every used column is auto-sized.
            for(; i < column; i++)
            {
                sheet.AutoSizeColumn(i);
            }
            // resultMessage is blank here on every run that gets this far, so a completed loop
            // always marks the workbook for saving.
            if(resultMessage.Trim().Equals(""))
            {
                resultMessage = StringTable.GetString2(-1716996394);
                saveStatus = 1;
            }
            isRunning = false;
            if(InvokeRequired)
            {
                // Invoke blocks until FinishExport returns, including the save and its message
                // box, so the connection is closed only after the UI has finished.
                Invoke(new ExportCallback(OnExportDone));
            } 
            access = null;
            connection.CloseConnection(true);

        }            
    }

    /// <summary>
    /// Restores the controls in the same way as FinishExport but never saves. Any exception from
    /// closing the writer, including a null writer, is swallowed before the message is shown.
    /// </summary>
    void ResetAfterFailure()
    {
        btnStart.Enabled = true;
        cboType.Enabled = true;
        btnClose.Enabled = true;
        btnBrowse.Enabled = true;
        btnStart.Text = StringTable.GetString2(-1716715857);
        progressBar.Position = 0;
        chkActive.Enabled = true;
        isRunning = false;
        try
        {
            excelWriter.CloseAll();       
            excelWriter = null;
        }
        catch (Exception)
        {
        }

        MessageBox.Show(this, StringTable.GetString2(-1717008121), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// When called from the worker, it re-invokes itself on the UI thread with the same value. The
    /// worker waits for each update, and Refresh forces an immediate repaint.
    /// </summary>
    void UpdateProgress(int value)
    {
        if (progressBar.InvokeRequired == true)
        {
            ProgressCallback callback = new ProgressCallback(UpdateProgress);
            Invoke(callback, new object[] { value });
            return;
        }

        progressBar.Position = value;           
        Refresh();
    }

    /// <summary>
    /// Runs on the UI thread both for a normal finish and for a user stop. It leaves isRunning
    /// alone because both callers clear it first. Save and close errors are swallowed, then the
    /// reference codes are reloaded from a new cache before the final message.
    /// </summary>
    void FinishExport()
    {
        btnStart.Enabled = true;
        cboType.Enabled = true;
        btnClose.Enabled = true;
        btnBrowse.Enabled = true;
        btnStart.Text = StringTable.GetString2(-1716715857);
        progressBar.Position = 0;
        chkActive.Enabled = true;
        try
        {
            if(saveStatus == 1)
            {
                SaveWorkbook();
            }
            excelWriter.CloseAll();
            excelWriter = null;
        }
        catch (Exception)
        {
        }
        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        
        cache.ReloadCodes();

        MessageBox.Show(this, StringTable.GetString2(-1717008165), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    void SaveWorkbook()
    {
        // A non-zero Save result counts as failure. Clearing the path box makes the next Start ask
        // for a path until Browse is used again.
        if (excelWriter.Save() != 0)
        {
            MessageBox.Show(excelWriter.GetErrorMessage(), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtFilePath.Text = "";
            return;
        }
    }

    void _CloseClick(object sender, EventArgs e)
    {
        this.Close();
    }

    void ExportForm4_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Blocks every close attempt during a run, including closes from the title bar, since
        // btnClose alone is disabled.
        if (isRunning == true)
            e.Cancel = true;
    }

    void _ExportXClick(object sender, EventArgs e)
    {
        // Requires both a chosen path and saveStatus non-zero. A new Start or a stop resets
        // saveStatus to 0, so this only passes after a run that finished.
        if (fileName != "" && saveStatus != 0)
        {
            BeepPlayer.ToDateValue(fileName);
        }
        else
        {
            MessageBox.Show(this, StringTable.GetString2(-1716999820), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        
    }

    void _cbxSelectedIndeValueChanged(object sender, EventArgs e)
    {
        // Only index 0 leaves chkActive usable. Any other index unchecks it before disabling it.
        if(cboType.SelectedIndex == 0)
        {
            chkActive.Enabled = true;
        }
        else
        {
            chkActive.Checked = false;
            chkActive.Enabled = false;
        }
    }

    void lblType_Click(object sender, EventArgs e)
    {
    }

    void ExportForm4_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Performs the same reset as ResetAfterFailure but shows a fixed English message. The
    /// constructor binds it to errorCallback.
    /// </summary>
    private void ShowExportError()
    {
        btnStart.Enabled = true;
        cboType.Enabled = true;
        btnClose.Enabled = true;
        btnBrowse.Enabled = true;
        btnStart.Text = StringTable.GetString2(-1716715857);
        progressBar.Position = 0;
        chkActive.Enabled = true;
        isRunning = false;
        try
        {
            excelWriter.CloseAll();
            excelWriter = null;
        }
        catch (Exception)
        {
        }

        MessageBox.Show(this, "Unable To Import because of an error occurred\n\r Please Check you Excel or Contact administrator !", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Thin wrapper that gives the worker a parameterless target for Invoke when Fill fails.
    /// </summary>
    private void OnQueryFailed()
    {
        ResetAfterFailure();
    }

    /// <summary>
    /// Thin wrapper that the worker invokes so FinishExport runs on the UI thread.
    /// </summary>
    private void OnExportDone()
    {
        FinishExport();
    }

    /// <summary>
    /// Parameterless signature used to marshal the completion and failure handlers onto the UI
    /// thread.
    /// </summary>
    private delegate void ExportCallback();

    /// <summary>
    /// Carries the whole-number percentage that UpdateProgress uses when it re-invokes itself.
    /// </summary>
    private delegate void ProgressCallback(int value);
}
