/*
 * Brings two SQLite databases, a config database and a report database, up to the schema versions
 * held in currentVersiConfig and currentVersiReport. Callers run CekLokasiFileConfig to place
 * template files where none exist, then OpenConnection to open connConfig and connReport, then
 * PatchDatabase. PatchDatabase reads each database's stored VersiDB, and if either is behind it
 * shows a modal progress dialog whose Shown event starts a worker thread running ProcessPatch.
 * That thread calls the numbered CFG_UpdateTo_n and REP_UpdateTo_n methods by name through
 * reflection. Each step runs its SQL, writes its number back as the stored version and appends a
 * line to the shared logLines list. When both sequences end, the worker writes the log to disk and
 * closes the dialog through Invoke.
 */
using System;
using System.IO;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Threading;

internal sealed class DatabaseUpdater
{
    /// <summary>
    /// Both are opened by OpenConnection and used by every query in this class. Each CFG_ step runs
    /// on connConfig and each REP_ step on connReport. Each database has its own ConfigDB table
    /// holding that database's version.
    /// </summary>
    SQLiteConnection connConfig, connReport;

    /// <summary>
    /// Worker thread that runs ProcessPatch while the modal dialog keeps the UI thread processing
    /// messages.
    /// </summary>
    Thread thPatchProduct;
    /// <summary>
    /// Dialog created by PatchDatabase. The worker thread reaches it only through Invoke, because
    /// its controls belong to the UI thread.
    /// </summary>
    ProgressForm3 progressForm;

    /// <summary>
    /// Count of failed steps. A failing CFG_ or REP_ method adds one, and CallMethod adds one when
    /// the reflective call itself throws.
    /// </summary>
    int totalError;
    /// <summary>
    /// Lines written to the patch log. It is created in ProgressForm_Shown, so it is null until the dialog
    /// has been shown.
    /// </summary>
    System.Collections.ArrayList logLines;
    /// <summary>
    /// Stored versions start at -2, meaning not yet read, and PrepareConfig may set -1 when a
    /// ConfigDB table is empty. The current values are the highest step numbers, CFG_UpdateTo_15
    /// and REP_UpdateTo_27. Adding a step therefore means adding a public method with the next
    /// number and raising the matching constant.
    /// </summary>
    int versiConfig = -2, versiReport = -2, currentVersiConfig = 15, currentVersiReport = 27;
    /// <summary>
    /// Full path of the log file most recently written by SaveLog.
    /// </summary>
    string FilePatch = string.Empty;

    /// <summary>
    /// Parameterless delegate that wraps the lambdas passed to Control.Invoke from the worker
    /// thread.
    /// </summary>
    private delegate void UiAction();

    public DatabaseUpdater ()
    {
    }

    /// <summary>
    /// Copies the template files found next to the executable to the paths Settings2 reports, but
    /// only where no file exists yet, so an existing database is left alone. It must run before
    /// OpenConnection so that the connection opens the copied template. Nothing is caught here:
    /// File.Copy throws to the caller if a source file is missing or the target folder does not
    /// exist.
    /// </summary>
    public void CekLokasiFileConfig() {
        string fileConfig = Settings2.GetLocationConfigFile();
        string fileReport = Settings2.GetLocationReportFile();
        string asalUserConfig = Path.Combine(Application.StartupPath, Settings2.FileUserConfig);
        string asalUserReport = Path.Combine(Application.StartupPath, Settings2.FileUserReport);

        if (!File.Exists(fileConfig))
        {
            File.Copy(asalUserConfig, fileConfig);
        }
        if (!File.Exists(fileReport))
        {
            File.Copy(asalUserReport, fileReport);
        }

    }

    /// <summary>
    /// Opens the config connection and then the report connection, and returns 0 when both are
    /// open. On any exception it shows the message in an error box and returns 1. If only the
    /// report file fails to open, connConfig stays open.
    /// </summary>
    public int OpenConnection()
    {
        int lRet = -1;

        try
        {
            string fileConfig = Settings2.GetLocationConfigFile();
            string fileReport = Settings2.GetLocationReportFile();

            connConfig = new SQLiteConnection("Data Source=" + fileConfig + ";");
            connConfig.Open();

            connReport = new SQLiteConnection("Data Source=" + fileReport + ";");
            connReport.Open();

            lRet = 0;
        }
        catch (Exception e)
        {
            lRet = 1;
            MessageBox.Show("Exception terjadi: " + e.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        return lRet;
    }

    /// <summary>
    /// Runs sSQL on conn and loads every result row into pRet. It returns 0 on success, and on any
    /// exception returns 1 with the exception message in sError. pRet is created before the try, so
    /// a failed query gives callers an empty table rather than null.
    /// </summary>
    public int ExecuteQueryToDataTable(string sSQL, SQLiteConnection conn, out DataTable pRet, out string sError)
    {
        int lRet = -1;
        pRet = null;
        sError = string.Empty;
        pRet = new DataTable("returnvalue");
        SQLiteCommand sqlComm = new SQLiteCommand(conn);
        sqlComm.CommandText = sSQL;
        try
        {
            SQLiteDataReader sqlReader = sqlComm.ExecuteReader();
            pRet.Load(sqlReader);
            sqlReader.Close();
            lRet = 0;
        }
        catch (Exception e)
        {
            sError = e.Message;
            lRet = 1;
        }
        return lRet;
    }

    /// <summary>
    /// Runs sSQL on conn without reading any results, returning 0 on success or 1 with the message
    /// in sError. The CFG_ and REP_ steps pass several semicolon-separated statements in one call.
    /// Any failure within the batch makes the whole step count as failed.
    /// </summary>
    public int ExecuteNonQuery(string sSQL, SQLiteConnection conn, out string sError)
    {
        int lRet = -1;
        sError = string.Empty;

        SQLiteCommand sqlComm = new SQLiteCommand(conn);
        sqlComm.CommandText = sSQL;
        try
        {
            sqlComm.ExecuteNonQuery();
            lRet = 0;
        }
        catch (Exception e)
        {
            sError = e.Message;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Writes every line of logLines, in order, to a file named PATCH_ plus the product version
    /// plus the log extension. The file goes in a company and application subfolder of the per-user
    /// local application data folder, which is created if missing. This StreamWriter constructor
    /// replaces an existing file, so a second run under the same product version overwrites the
    /// earlier log. It runs on the worker thread after both step sequences and relies on
    /// ProgressForm_Shown having created logLines.
    /// </summary>
    private void SaveLog() {
        string sPath = Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData) + Settings2.FolderSlash + AppInfo.CompanyName + Settings2.FolderSlash + AppInfo.ApplicationName + Settings2.FolderSlash;
        if (!Directory.Exists(sPath))
        {
            Directory.CreateDirectory(sPath);
        }
        FilePatch = sPath + "PATCH_" + Application.ProductVersion + Settings2.FileExtLog;
        StreamWriter sw = new StreamWriter(FilePatch);
        try
        {
            foreach (string inst in logLines)
            {
                sw.WriteLine(inst);
            }
        }
        finally
        {
            // Dispose in finally flushes and closes the file even if a write throws.
            sw.Dispose();
        }
    
    }

    /// <summary>
    /// Writes newversi into VersiDB of every ConfigDB row in the config database, since the UPDATE
    /// has no WHERE clause. Its result is not checked, so a step's return value depends only on
    /// that step's own SQL batch.
    /// </summary>
    private void UpdateVersiConfig(int newversi)
    {
        string sSQL = string.Empty;
        string sError = string.Empty;

        sSQL = "UPDATE ConfigDB SET VersiDB=" + newversi.ToString() + ";";
        ExecuteNonQuery(sSQL, connConfig, out sError);
    }

    /// <summary>
    /// Same version stamp as UpdateVersiConfig, applied through connReport to the report database's
    /// ConfigDB table.
    /// </summary>
    private void UpdateVersiReport(int newversi)
    {
        string sSQL = string.Empty;
        string sError = string.Empty;

        sSQL = "UPDATE ConfigDB SET VersiDB=" + newversi.ToString() + ";";
        ExecuteNonQuery(sSQL, connReport, out sError);
    }

    /// <summary>
    /// Makes sure each database has a ConfigDB row before GetVersiUpdate reads its version. It
    /// checks the config database first and then the report database. Where ConfigDB is empty, it
    /// inserts a row with VersiDB 0 and sets UseKodeRekeningPajak to true in that database's Config
    /// table. Each failure point has its own return code, 1 to 6 in step order, and 0 means both
    /// checks passed. Only the insert and update failures show a message box.
    /// </summary>
    private int PrepareConfig() 
    {
        string sSQL = string.Empty;
        int intRecord;

        string sError = string.Empty;
        DataTable dtSyncDb = null;
        DataTable dtConfig = null;

        sSQL = "SELECT * from ConfigDB";
        if (this.ExecuteQueryToDataTable(sSQL, connConfig, out dtSyncDb, out sError) != 0)
        {
            return 1;
        }

        // The loop only counts rows, so intRecord ends equal to dtSyncDb.Rows.Count, and below
        // only zero versus non-zero matters.
        intRecord = 0;
        foreach (DataRow dr in dtSyncDb.Rows)
        {
            intRecord++;
        }
        if (intRecord == 0)
        {
            // This value does not last: GetVersiUpdate reads the inserted row right after and
            // overwrites versiConfig with the VersiDB it finds there.
            versiConfig = -1;

            sSQL = "INSERT INTO ConfigDB (VersiDB) VALUES (0)";
            if (this.ExecuteNonQuery(sSQL, connConfig, out sError) != 0)
            {
                MessageBox.Show("Gagal mengubah versi database." + sError, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 2;
            }

            // Runs only when ConfigDB was empty, so a database that already has a version row
            // keeps its UseKodeRekeningPajak setting.
            sSQL = "update  Config set UseKodeRekeningPajak = true";
            if (this.ExecuteNonQuery(sSQL, connConfig, out sError) != 0)
            {
                MessageBox.Show("Gagal mengubah versi database." + sError, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 3;
            }
           
        }

        // Repeats the same check on the report database through connReport. Its ConfigDB and
        // Config tables are separate from those of the config database.
        sSQL = "SELECT * from ConfigDB";
        if (this.ExecuteQueryToDataTable(sSQL, connReport, out dtConfig, out sError) != 0)
        {
            return 4;
        }
        intRecord = 0;
        foreach (DataRow dr in dtConfig.Rows)
        {
            intRecord++;
        }
        if (intRecord == 0)
        {
            versiReport = -1;

            sSQL = "INSERT INTO ConfigDB (VersiDB) VALUES (0)";
            if (this.ExecuteNonQuery(sSQL, connReport, out sError) != 0)
            {
                MessageBox.Show("Gagal mengubah versi database." + sError, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 5;
            }

            sSQL = "update  Config set UseKodeRekeningPajak = true";
            if (this.ExecuteNonQuery(sSQL, connReport, out sError) != 0)
            {
                MessageBox.Show("Gagal mengubah versi database." + sError, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 6;
            }
           
        }
        return 0;
    }

    /// <summary>
    /// Reads the stored version of each database into versiConfig and versiReport. On any failure
    /// it returns early and sets each unread value to its current version, so no step runs for it.
    /// </summary>
    private void GetVersiUpdate() 
    {
        
        string sSQL = string.Empty;
        DataTable dtSyncDb;
        string sError = string.Empty;

        #region config update
        // PrepareConfig must run first so that each ConfigDB has a row to read below.
        if (this.PrepareConfig() != 0)
        {
            versiConfig = currentVersiConfig;
            versiReport = currentVersiReport;
            return;
        }
        sSQL = "SELECT VersiDB from ConfigDB";
        if (this.ExecuteQueryToDataTable(sSQL, connConfig, out dtSyncDb, out sError) != 0)
        {
            versiConfig = currentVersiConfig;
            versiReport = currentVersiReport;
            return;
        }
        // If ConfigDB holds several rows, the last one read wins, so rows holding 3 and 5 leave
        // versiConfig at 5. With no rows, versiConfig keeps its earlier value.
        foreach (DataRow dr in dtSyncDb.Rows)
        {
            versiConfig = BeepPlayer.ToInt(dr[Settings2.sVersiDB]);
        }
        #endregion

        #region report
        sSQL = "SELECT VersiDB from ConfigDB";
        if (this.ExecuteQueryToDataTable(sSQL, connReport, out dtSyncDb, out sError) != 0)
        {
            // Only versiReport is reset here. versiConfig keeps the value read above, so the
            // config steps can still run when only the report read fails.
            versiReport = currentVersiReport;
            return;
        }
        foreach (DataRow dr in dtSyncDb.Rows)
        {
            versiReport = BeepPlayer.ToInt(dr[Settings2.sVersiDB]);
        }
        #endregion
    }

    /// <summary>
    /// Returns true while the stored config version is below currentVersiConfig, by checking
    /// whether the next step number still fits. For example, stored 14 gives 15, which is not above
    /// 15, so true. Stored 15 gives 16, so false. The unread value -2 gives -1, so true.
    /// </summary>
    public bool NeddedPatchConfig()
    {
        bool lRet = true;
        int newVersi = currentVersiConfig;
        int currVersi = versiConfig;
        currVersi++;
        if (currVersi > newVersi)
        {
            lRet = false;
        }
        return lRet;
    }

    /// <summary>
    /// Report counterpart of NeddedPatchConfig, compared against currentVersiReport. Stored 26
    /// gives 27, which is not above 27, so true; stored 27 gives 28, so false.
    /// </summary>
    public bool NeddedPatchReport()
    {
        bool lRet = true;
        int newVersi = currentVersiReport;
        int currVersi = versiReport;
        currVersi++;
        if (currVersi > newVersi)
        {
            lRet = false;
        }
        return lRet;
    }

    /// <summary>
    /// Reads both versions and opens the progress dialog modally when at least one database is
    /// behind. ShowDialog blocks the caller until the dialog closes, which ProcessPatch triggers
    /// once the log is saved. OpenConnection must have succeeded first, since every read here uses
    /// connConfig and connReport.
    /// </summary>
    public void PatchDatabase()
    {
        GetVersiUpdate();
        // The dialog is skipped only when neither database is behind. If just one is behind,
        // ProcessPatch still visits both sequences, and the up-to-date one does nothing because
        // its start is not below its end.
        if (!NeddedPatchReport() && !NeddedPatchConfig())
        {
            return;
        }
        progressForm = new ProgressForm3();
        progressForm.Text = "Patch Database";
        progressForm.StartPosition = FormStartPosition.CenterScreen;
        // The worker is started from Shown rather than here because ShowDialog does not return
        // until the dialog closes. The form's Invoke also needs a window handle, which exists once
        // the form has been shown.
        progressForm.Shown += new EventHandler(ProgressForm_Shown);
        progressForm.ShowDialog();
    }

    /// <summary>
    /// Runs on the UI thread when the dialog first appears. logLines is created before the thread
    /// starts, so the worker never sees it null.
    /// </summary>
    void ProgressForm_Shown(object sender, EventArgs e)
    {
        logLines = new ArrayList();
        logLines.Add("START PATCHING");
                    
        // A new Thread is a foreground thread by default, so the process stays alive until the
        // patch run finishes.
        thPatchProduct = new Thread(ProcessPatch);
        thPatchProduct.Start();
    }

    /// <summary>
    /// Runs both step sequences on the worker thread, the config sequence first and then the report
    /// sequence. A failure in the config steps does not stop the report steps. Each sequence calls
    /// steps stored+1 through current, inclusive, and stops at the first step that returns more
    /// than 0. For example, stored config 12 with current 15 gives pendingCount 3 and runs
    /// CFG_UpdateTo_13, 14 and 15. Afterwards the log is saved and the dialog closed.
    /// </summary>
    private void ProcessPatch()
    {
        int start, end;
        int pendingCount;

        #region config
        start = -1;
        end = currentVersiConfig;
        start = versiConfig;

        // pendingCount equals the number of loop passes, because the loop runs from start+1 to end
        // inclusive. It becomes the progress bar maximum.
        pendingCount = end - start;

        if (start < end)
        {
            // Control.Invoke runs the lambda on the UI thread and waits for it to finish, which
            // touching the dialog's controls requires.
            progressForm.Invoke(new UiAction(() => progressForm.ProgressValueMax = pendingCount));
            start++;
            int step = 0;
            for (int i = start; i <= end; i++)
            {
                // Because Invoke waits, the lambda reads step before the step++ below changes it,
                // so the bar shows the 0-based index of the step about to run. With BeginInvoke,
                // the captured variable could already have been incremented by the time the lambda
                // runs.
                progressForm.Invoke(new UiAction(() => { progressForm.ProgressValueStep = step; progressForm.ShowProgressValueStep(); }));
                step++;

                // Steps return 0 for success and 1 for failure, and CallMethod returns -1 when the
                // call itself threw. Only a value above 0 stops the loop. A name with no matching
                // public method therefore yields -1, is logged, and the loop moves on to the next
                // number.
                if (CallMethod("CFG_UpdateTo_" + i.ToString()) > 0)
                {
                    break;
                }

                // Reached only when the step did not stop the loop, so a failing step leaves the
                // bar one short of its maximum.
                progressForm.Invoke(new UiAction(() => progressForm.StepProgress()));
            }

        }
        #endregion

        #region report
        // The report sequence reuses the same bar: its maximum is reset to the report's
        // pendingCount, and step starts again at 0.
        start = -1;
        end = currentVersiReport;
        start = versiReport;

        pendingCount = end - start;

        if (start < end)
        {
            progressForm.Invoke(new UiAction(() => progressForm.ProgressValueMax = pendingCount));
            start++;
            int step = 0;
            for (int i = start; i <= end; i++)
            {
                progressForm.Invoke(new UiAction(() => { progressForm.ProgressValueStep = step; progressForm.ShowProgressValueStep(); }));
                step++;

                // Report steps are named REP_UpdateTo_n and run against connReport, with the same
                // stop rule as the config loop.
                if (CallMethod("REP_UpdateTo_" + i.ToString()) > 0)
                {
                    break;
                }

                progressForm.Invoke(new UiAction(() => progressForm.StepProgress()));
            }

        }
        #endregion
        
        // Saved from the worker before the dialog closes, so the file is complete by the time
        // ShowDialog returns in PatchDatabase.
        SaveLog();
        progressForm.Invoke(new UiAction(() => progressForm.CloseForm()));
    }

    /// <summary>
    /// Looks up a method of this class by name, invokes it with no arguments and unboxes its int
    /// result. GetMethod with only a name finds public methods only, so every step must stay
    /// public. If the name matches nothing, GetMethod returns null and the call throws. Any
    /// exception is logged with the method name and counted in totalError, and -1 is returned.
    /// </summary>
    private int CallMethod(string sMethod)
    {
        int Exitcode = -1;
        try
        {
            // An exception thrown inside a step arrives wrapped in TargetInvocationException, so
            // the logged message is the wrapper's message rather than the step's own.
            Exitcode = (int)this.GetType().GetMethod(sMethod).Invoke(this, null);
        }
        catch (Exception e)
        {
            string inst = "FAILED PATCHING [" + sMethod + "] " + e.Message;
            logLines.Add(inst);
            totalError++;
        }
        return Exitcode;
    }

    #region Config Update
    /// <summary>
    /// Config step 1 runs fchange_v2.Patch_Config_v1 on connConfig. On success it stamps VersiDB 1,
    /// logs a line built from the product version, the step number and Messages.msg_patch_done, and
    /// returns 0. On failure it logs the SQL error instead, adds to totalError and returns 1. That
    /// return stops the config sequence and leaves the stored version unchanged, so the next start
    /// begins at this step again.
    /// </summary>
    public int CFG_UpdateTo_1()
    {
        int lRet = -1;
        string sb;
        int v = 1;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = string.Empty;

        sSQL += fchange_v2.Patch_Config_v1;

        // The version is written only after the batch succeeds, and that order is what lets a
        // failed step be retried on the next start.
        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            // sb is replaced by the SQL error so that the log line names the cause instead of the
            // done message.
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 2 joins fchange_v2.Alter_config and then fchange_v2.Update_config into one
    /// batch, executed in that order. The step counts as done only if the whole batch succeeds.
    /// </summary>
    public int CFG_UpdateTo_2()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 2;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL += fchange_v2.Alter_config;
        sSQL += fchange_v2.Update_config;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 3 runs fchange_v2.Insert_MsAgama, with the same success and failure handling as
    /// step 1. It is reached only after steps 1 and 2 succeeded, in this run or an earlier one.
    /// </summary>
    public int CFG_UpdateTo_3()
    {
        int lRet = -1;
        string sb;
        int v = 3;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = string.Empty;

        sSQL += fchange_v2.Insert_MsAgama;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 4 runs fchange_v2.Insert_MsTingkatPendidikan on connConfig and, on success,
    /// stamps version 4.
    /// </summary>
    public int CFG_UpdateTo_4()
    {
        int lRet = -1;
        string sb;
        int v = 4;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = string.Empty;

        sSQL += fchange_v2.Insert_MsTingkatPendidikan;

        // A failure here stops the config sequence at 4, so steps 5 to 15 wait for a later start.
        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 5 runs fchange_v2.Insert_MsPekerjaan on connConfig and, on success, stamps
    /// version 5.
    /// </summary>
    public int CFG_UpdateTo_5()
    {
        int lRet = -1;
        string sb;
        int v = 5;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = string.Empty;

        sSQL += fchange_v2.Insert_MsPekerjaan;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 6 runs fchange_v2.Insert_MsJabatan on connConfig and, on success, stamps version
    /// 6.
    /// </summary>
    public int CFG_UpdateTo_6()
    {
        int lRet = -1;
        string sb;
        int v = 6;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = string.Empty;

        sSQL += fchange_v2.Insert_MsJabatan;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 7 runs fchange_v2.Insert_MsJenisKontrak on connConfig and, on success, stamps
    /// version 7.
    /// </summary>
    public int CFG_UpdateTo_7()
    {
        int lRet = -1;
        string sb;
        int v = 7;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = string.Empty;

        sSQL += fchange_v2.Insert_MsJenisKontrak;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 8 runs fchange_v2.Insert_MsStatusKeluarga on connConfig and, on success, stamps
    /// version 8.
    /// </summary>
    public int CFG_UpdateTo_8()
    {
        int lRet = -1;
        string sb;
        int v = 8;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = string.Empty;

        sSQL += fchange_v2.Insert_MsStatusKeluarga;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 9 runs fchange_v2.Insert_MsJenisTK on connConfig and, on success, stamps version
    /// 9.
    /// </summary>
    public int CFG_UpdateTo_9()
    {
        int lRet = -1;
        string sb;
        int v = 9;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = string.Empty;

        sSQL += fchange_v2.Insert_MsJenisTK;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 10 runs fchange_v2.Insert_MsHari on connConfig and, on success, stamps version
    /// 10.
    /// </summary>
    public int CFG_UpdateTo_10()
    {
        int lRet = -1;
        string sb;
        int v = 10;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = string.Empty;

        sSQL += fchange_v2.Insert_MsHari;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 11 joins fchange_v2.Insert_MsAlasanCuti_v11_1 and _v11_2 into one batch,
    /// executed first part first. Version 11 is stamped only if both parts succeed.
    /// </summary>
    public int CFG_UpdateTo_11()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 11;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL += fchange_v2.Insert_MsAlasanCuti_v11_1;
        sSQL += fchange_v2.Insert_MsAlasanCuti_v11_2;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 12 takes its whole batch from fchange_v2.Insert_MsHariPelatihan and, on success,
    /// stamps version 12.
    /// </summary>
    public int CFG_UpdateTo_12()
    {
        int lRet = -1;
        int v = 12;
        string sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = fchange_v2.Insert_MsHariPelatihan;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 13 runs fchange_v2.Insert_MsStatusPelatihan on connConfig and, on success,
    /// stamps version 13.
    /// </summary>
    public int CFG_UpdateTo_13()
    {
        int lRet = -1;
        int v = 13;
        string sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = fchange_v2.Insert_MsStatusPelatihan;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 14 runs fchange_v2.Insert_MsTipePelatihan on connConfig and, on success, stamps
    /// version 14.
    /// </summary>
    public int CFG_UpdateTo_14()
    {
        int lRet = -1;
        int v = 14;
        string sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = fchange_v2.Insert_MsTipePelatihan;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Config step 15 is the last step, because currentVersiConfig is 15. It runs
    /// fchange_v2.Insert_MsKategoriPelatihan, and once it succeeds NeddedPatchConfig returns false
    /// on later starts.
    /// </summary>
    public int CFG_UpdateTo_15()
    {
        int lRet = -1;
        int v = 15;
        string sb = Messages.msg_patch_done;

        string sError = string.Empty;
        string sSQL = fchange_v2.Insert_MsKategoriPelatihan;

        if (ExecuteNonQuery(sSQL, connConfig, out sError) == 0)
        {
            UpdateVersiConfig(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    #endregion

    #region Report Update
    public int REP_UpdateTo_1()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 1;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL = "PRAGMA table_info(MsPerintahKerja)";
        DataTable dt = null;
        // A failed column read is logged and counted like a failed batch and returns 1, so no
        // ALTER runs and the stored version stays unchanged.
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }
        
        sSQL = "ALTER TABLE MsPerintahKerja ADD COLUMN " + "ModulPembayaran" + mn.ToString() +   " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE MsPerintahKerja ADD COLUMN " + "ModulPengupahan" + mn.ToString() +   " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE MsPerintahKerja ADD COLUMN " + "ModulKepegawaian" + mn.ToString() +   " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE MsPerintahKerja ADD COLUMN " + "ModulPPH21" + mn.ToString() +   " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE MsPerintahKerja ADD COLUMN " + "ModulPajak" + mn.ToString() +   " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE MsPerintahKerja ADD COLUMN " + "ModulPenggajian" + mn.ToString() +   " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE MsPerintahKerja ADD COLUMN " + "ModulAbsensi" + mn.ToString() +   " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE MsPerintahKerja ADD COLUMN " + "ModulLelang" + mn.ToString() +   " SMALLINT;";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 2 reads the columns of PmPerintahKerja and builds eleven statements. Each
    /// statement is fchange_v2.Alter_Report_v2, then the current mn, then one of Alter_Report_v2_1
    /// to _11. mn rises by one between statements, so with last cid 20 the numbers 20 through 30
    /// are placed in turn.
    /// </summary>
    public int REP_UpdateTo_2()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 2;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL = "PRAGMA table_info(PmPerintahKerja)";
        DataTable dt = null;
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = fchange_v2.Alter_Report_v2 + mn.ToString() + fchange_v2.Alter_Report_v2_1; mn++;
        sSQL += fchange_v2.Alter_Report_v2 + mn.ToString() + fchange_v2.Alter_Report_v2_2; mn++;
        sSQL += fchange_v2.Alter_Report_v2 + mn.ToString() + fchange_v2.Alter_Report_v2_3; mn++;
        sSQL += fchange_v2.Alter_Report_v2 + mn.ToString() + fchange_v2.Alter_Report_v2_4; mn++;
        sSQL += fchange_v2.Alter_Report_v2 + mn.ToString() + fchange_v2.Alter_Report_v2_5; mn++;
        sSQL += fchange_v2.Alter_Report_v2 + mn.ToString() + fchange_v2.Alter_Report_v2_6; mn++;
        sSQL += fchange_v2.Alter_Report_v2 + mn.ToString() + fchange_v2.Alter_Report_v2_7; mn++;
        sSQL += fchange_v2.Alter_Report_v2 + mn.ToString() + fchange_v2.Alter_Report_v2_8; mn++;
        sSQL += fchange_v2.Alter_Report_v2 + mn.ToString() + fchange_v2.Alter_Report_v2_9; mn++;
        sSQL += fchange_v2.Alter_Report_v2 + mn.ToString() + fchange_v2.Alter_Report_v2_10; mn++;
        sSQL += fchange_v2.Alter_Report_v2 + mn.ToString() + fchange_v2.Alter_Report_v2_11;

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 3 adds one varchar(26) column to PmEmployee, named NoRekeningBenefit followed by
    /// the last cid. For example, a table with 25 columns has cid 24, giving NoRekeningBenefit24.
    /// </summary>
    public int REP_UpdateTo_3()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 3;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmEmployee)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmEmployee ADD COLUMN " + "NoRekeningBenefit" + mn.ToString() + " varchar(26);";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 4 reads the columns of PmEmployee before fchange_v2.Patch_Report_v4 runs, so mn
    /// reflects the schema as it stood before that fragment. The fragment goes first in the batch,
    /// followed by two PmEmployee columns numbered mn and mn+1.
    /// </summary>
    public int REP_UpdateTo_4()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 4;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL = "PRAGMA table_info(PmEmployee)";
        DataTable dt = null;
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = fchange_v2.Patch_Report_v4;
        sSQL += "ALTER TABLE PmEmployee ADD COLUMN " + "NoRekeningPajak" + mn.ToString() + " varchar(26);"; mn++;
        sSQL += "ALTER TABLE PmEmployee ADD COLUMN " + "NamaBankPajak" + mn.ToString() + " varchar(30);";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 5 has the same shape as step 4, on PmPerintahKerja. fchange_v2.Patch_Report_v5
    /// comes first, then seven SMALLINT columns numbered mn through mn+6.
    /// </summary>
    public int REP_UpdateTo_5()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 5;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL = "PRAGMA table_info(PmPerintahKerja)";
        DataTable dt = null;
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = fchange_v2.Patch_Report_v5;
        sSQL += "ALTER TABLE PmPerintahKerja ADD COLUMN " + "ModulPembayaran" + mn.ToString() + " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE PmPerintahKerja ADD COLUMN " + "ModulPengupahan" + mn.ToString() + " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE PmPerintahKerja ADD COLUMN " + "ModulKepegawaian" + mn.ToString() + " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE PmPerintahKerja ADD COLUMN " + "ModulPPH21" + mn.ToString() + " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE PmPerintahKerja ADD COLUMN " + "ModulPajak" + mn.ToString() + " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE PmPerintahKerja ADD COLUMN " + "ModulPenggajian" + mn.ToString() + " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE PmPerintahKerja ADD COLUMN " + "ModulAbsensi" + mn.ToString() + " SMALLINT;";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 6 adds a single SMALLINT column, ModulLelang, to PmPerintahKerja. SQLite rejects
    /// ADD COLUMN when a column of that exact name already exists. In that case the step returns 1
    /// and the report sequence stops at version 5.
    /// </summary>
    public int REP_UpdateTo_6()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 6;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmPerintahKerja)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmPerintahKerja ADD COLUMN " + "ModulLelang" + " SMALLINT;";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 7 adds one VARCHAR(20) column, SentralID plus the last cid, to
    /// PmPerintahKerjaDetail. No earlier report step touches this table.
    /// </summary>
    public int REP_UpdateTo_7()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 7;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmPerintahKerjaDetail)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmPerintahKerjaDetail ADD COLUMN " + "SentralID" + mn.ToString() + " VARCHAR(20);";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 8 adds two SMALLINT columns to PmPerintahKerja: ModulPAlatSIMKaryawan with mn
    /// and ModulPTamu with mn+1. Earlier steps grew this table, so the suffix depends on its column
    /// count now. With last cid 30 the names become ModulPAlatSIMKaryawan30 and ModulPTamu31.
    /// </summary>
    public int REP_UpdateTo_8()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 8;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL = "PRAGMA table_info(PmPerintahKerja)";
        DataTable dt = null;
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmPerintahKerja ADD COLUMN " + "ModulPAlatSIMKaryawan" + mn.ToString() + " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE PmPerintahKerja ADD COLUMN " + "ModulPTamu" + mn.ToString() + " SMALLINT;";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 9 adds one SMALLINT column to PmPerintahKerja, ModulPDLNLuarNegeri plus the last
    /// cid. The column list is read fresh, so it counts the columns step 8 added.
    /// </summary>
    public int REP_UpdateTo_9()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 9;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmPerintahKerja)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmPerintahKerja ADD COLUMN " + "ModulPDLNLuarNegeri" + mn.ToString() + " SMALLINT;";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 10 adds ModulPAlatSIMTamu plus the last cid to PmPerintahKerja. When steps 9 and
    /// 10 run in the same pass, this suffix is one higher than step 9's, because step 9 added one
    /// column.
    /// </summary>
    public int REP_UpdateTo_10()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 10;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmPerintahKerja)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmPerintahKerja ADD COLUMN " + "ModulPAlatSIMTamu" + mn.ToString() + " SMALLINT;";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 11 adds two columns to RkPosisi: JenisProgram with mn as SMALLINT, then
    /// NamaProgram with mn+1 as TEXT(500). SQLite accepts the length in the type name but does not
    /// enforce it.
    /// </summary>
    public int REP_UpdateTo_11()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 11;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL = "PRAGMA table_info(RkPosisi)";
        DataTable dt = null;
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE RkPosisi ADD COLUMN " + "JenisProgram" + mn.ToString() + " SMALLINT;"; mn++;
        sSQL += "ALTER TABLE RkPosisi ADD COLUMN " + "NamaProgram" + mn.ToString() + " TEXT(500);";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 12 adds DatasetID plus the last cid to PmEmployee as VARCHAR(20).
    /// </summary>
    public int REP_UpdateTo_12()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 12;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmEmployee)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmEmployee ADD COLUMN " + "DatasetID" + mn.ToString() + " VARCHAR(20);";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 13 adds ReferalID plus the last cid to PmEmployee as VARCHAR(20). If step 12 ran
    /// in the same pass, this suffix is one higher than step 12's.
    /// </summary>
    public int REP_UpdateTo_13()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 13;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmEmployee)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmEmployee ADD COLUMN " + "ReferalID" + mn.ToString() + " VARCHAR(20);";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 14 needs no column count. It runs fchange_v2.Insert_MsPelatihan_v14_1 and then
    /// _v14_2 as one batch on connReport.
    /// </summary>
    public int REP_UpdateTo_14()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 14;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL += fchange_v2.Insert_MsPelatihan_v14_1;
        sSQL += fchange_v2.Insert_MsPelatihan_v14_2;

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 15 adds JumlahDitanggung with mn to PmLokerBagian as SMALLINT. It then appends
    /// fchange_v2.Alter_Report_v15, mn+1 and Alter_Report_v15_2, so the number lands between the
    /// two fragments.
    /// </summary>
    public int REP_UpdateTo_15()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 15;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmLokerBagian)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmLokerBagian ADD COLUMN " + "JumlahDitanggung" + mn.ToString() + " SMALLINT;"; mn++;
        sSQL += fchange_v2.Alter_Report_v15 + mn.ToString() + fchange_v2.Alter_Report_v15_2;

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 16 adds six PmEmployee columns in one batch, numbered mn through mn+5. The last
    /// column is DECIMAL and the others are varchar. For example, last cid 40 gives
    /// KodeRekeningPajak40 through UpahPajak45.
    /// </summary>
    public int REP_UpdateTo_16()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 16;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL = "PRAGMA table_info(PmEmployee)";
        DataTable dt = null;
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmEmployee ADD COLUMN " + "KodeRekeningPajak" + mn.ToString() + " varchar(10);"; mn++;
        sSQL += "ALTER TABLE PmEmployee ADD COLUMN " + "StatusKerjaPajak" + mn.ToString() + " varchar(1);"; mn++;
        sSQL += "ALTER TABLE PmEmployee ADD COLUMN " + "StatusKeluargaPajak" + mn.ToString() + " varchar(1);"; mn++;
        sSQL += "ALTER TABLE PmEmployee ADD COLUMN " + "StatusNPWPPajak" + mn.ToString() + " varchar(1);"; mn++;
        sSQL += "ALTER TABLE PmEmployee ADD COLUMN " + "StatusKKWPPajak" + mn.ToString() + " varchar(1);"; mn++;
        sSQL += "ALTER TABLE PmEmployee ADD COLUMN " + "UpahPajak" + mn.ToString() + " DECIMAL;";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 17 runs fchange_v2.Insert_MsJenisAlasanKeluar_v17_1 and then _v17_2 on
    /// connReport, with no column read.
    /// </summary>
    public int REP_UpdateTo_17()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 17;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL += fchange_v2.Insert_MsJenisAlasanKeluar_v17_1;
        sSQL += fchange_v2.Insert_MsJenisAlasanKeluar_v17_2;

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 18 adds two VARCHAR(12) columns to PmEmployee, numbered mn and mn+1 without
    /// changing mn. It then runs fchange_v2.Patch_Report_v18, which comes after both ALTERs because
    /// it is last in the batch.
    /// </summary>
    public int REP_UpdateTo_18()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 18;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmEmployee)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmEmployee ADD COLUMN " + "TanggalMasukP" + mn.ToString() + " VARCHAR(12);";

        sSQL += "ALTER TABLE PmEmployee ADD COLUMN " + "TanggalKeluarP" + (mn+1).ToString() + " VARCHAR(12);";
        sSQL += fchange_v2.Patch_Report_v18;

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 19 adds one TEXT column to PmPengalamanKerja, AlasanBerhenti plus the last cid.
    /// </summary>
    public int REP_UpdateTo_19()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 19;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmPengalamanKerja)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmPengalamanKerja ADD COLUMN " + "AlasanBerhenti" + mn.ToString() + " TEXT;";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 20 adds a DATE column to PmEmployee named TanggalMasuk2 followed directly by the
    /// last cid. With last cid 50 the name is TanggalMasuk250, the 2 and the suffix running
    /// together.
    /// </summary>
    public int REP_UpdateTo_20()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 20;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmEmployee)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmEmployee ADD COLUMN " + "TanggalMasuk2" + mn.ToString() + " DATE;";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 21 runs three insert fragments, fchange_v2.Insert_MsKeterangan_v21_1 to _v21_3,
    /// in that order as one batch.
    /// </summary>
    public int REP_UpdateTo_21()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 21;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL += fchange_v2.Insert_MsKeterangan_v21_1;
        sSQL += fchange_v2.Insert_MsKeterangan_v21_2;
        sSQL += fchange_v2.Insert_MsKeterangan_v21_3;

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 22 adds two PmEmployee columns: PendidikanTerakhir with mn as varchar(60) and
    /// KodeRekeningPajak with mn+1 as varchar(10).
    /// </summary>
    public int REP_UpdateTo_22()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 22;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmEmployee)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmEmployee ADD COLUMN " + "PendidikanTerakhir" + mn.ToString() + " varchar(60);";
        sSQL += "ALTER TABLE PmEmployee ADD COLUMN " + "KodeRekeningPajak" + (mn + 1).ToString() + " varchar(10);";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 23 adds one VARCHAR(12) column to PmEmployee, TangalMasukP plus the last cid.
    /// </summary>
    public int REP_UpdateTo_23()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 23;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL = "PRAGMA table_info(PmEmployee)";
        DataTable dt = null;
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmEmployee ADD COLUMN " + "TangalMasukP" + mn.ToString() + " VARCHAR(12);";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 24 adds four columns to ABsensi. SQLite allows ADD COLUMN with NOT NULL only
    /// when a non-null default is given, which is why the first column, Tipe plus mn, declares
    /// DEFAULT 1; existing rows receive 1. The other three columns, numbered mn+1 to mn+3, are
    /// nullable VARCHAR(10).
    /// </summary>
    public int REP_UpdateTo_24()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 24;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL = "PRAGMA table_info(ABsensi)";
        DataTable dt = null;
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE ABsensi ADD COLUMN " + "Tipe" + mn.ToString() + " SMALLINT NOT NULL DEFAULT 1;"; mn++;
        sSQL += "ALTER TABLE ABsensi ADD COLUMN " + "NoPerizinan" + mn.ToString() + " VARCHAR(10) NULL;"; mn++;
        sSQL += "ALTER TABLE ABsensi ADD COLUMN " + "NoLembur" + mn.ToString() + " VARCHAR(10) NULL;"; mn++;
        sSQL += "ALTER TABLE ABsensi ADD COLUMN " + "NoCuti" + mn.ToString() + " VARCHAR(10) NULL;";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 25 adds a NOT NULL Tipe column with DEFAULT 1 to PmPresensiP2Table, for the same
    /// reason as step 24. Its second statement joins Alter_Report_v25, mn+1 and Alter_Report_v25_2.
    /// </summary>
    public int REP_UpdateTo_25()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 25;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmPresensiP2Table)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmPresensiP2Table ADD COLUMN " + "Tipe" + mn.ToString() + " SMALLINT NOT NULL DEFAULT 1;"; mn++;
        sSQL += fchange_v2.Alter_Report_v25 + mn.ToString() + fchange_v2.Alter_Report_v25_2;

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 26 adds one TINYINT column to PmUangMuka, Tipe plus the last cid.
    /// </summary>
    public int REP_UpdateTo_26()
    {
        string sSQL;
        int lRet = -1;
        string sb;
        int v = 26;
        sb = Messages.msg_patch_done;

        string sError = string.Empty;
        sSQL = string.Empty;

        sSQL = "PRAGMA table_info(PmUangMuka)";
        DataTable dt = null;
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmUangMuka ADD COLUMN " + "Tipe" + mn.ToString() + " TINYINT;";

        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    /// <summary>
    /// Report step 27 is the last step, because currentVersiReport is 27, so once it succeeds
    /// NeddedPatchReport returns false on later starts. It adds NoAstek with mn as varchar(20),
    /// then the statement built from Alter_Report_v27, mn+1 and Alter_Report_v27_2.
    /// </summary>
    public int REP_UpdateTo_27()
    {
        int lRet = -1;
        string sSQL;
        string sError = string.Empty;
        DataTable dt;
        int v = 27;
        string sb = Messages.msg_patch_done;

        sSQL = "PRAGMA table_info(PmEmployee)";
        if (ExecuteQueryToDataTable(sSQL, connReport, out dt, out sError) != 0 || dt == null)
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;

            return lRet;
        }

        int mn = 1;
        foreach (DataRow dr in dt.Rows)
        {
            mn = BeepPlayer.ToInt(dr["cid"]);
        }

        sSQL = "ALTER TABLE PmEmployee ADD COLUMN " + "NoAstek" + mn.ToString() + " varchar(20);"; mn++;
        sSQL += fchange_v2.Alter_Report_v27 + mn.ToString() + fchange_v2.Alter_Report_v27_2;
 
        if (ExecuteNonQuery(sSQL, connReport, out sError) == 0)
        {
            UpdateVersiReport(v);
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            lRet = 0;
        }
        else
        {
            sb = sError;
            string inst = "PATCHING versi " + Application.ProductVersion + " Basis Data " + v.ToString() + " - " + sb;
            logLines.Add(inst);
            totalError++;
            lRet = 1;
        }
        return lRet;

    }

    #endregion
}
