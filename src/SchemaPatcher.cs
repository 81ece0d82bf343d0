/*
 * Moves a database schema from the version stored in tbl_versiDB up to latestVersion by running
 * numbered UpdateTo_N steps in ascending order on a worker thread while a modal progress dialog is
 * on screen. RunPatch opens the dialog, and the dialog's Shown handler creates a fresh log list
 * and starts ProcessPatch. ProcessPatch reads the stored version, then calls UpdateTo_N by name
 * through reflection for N from stored+1 up to latestVersion, and stops at the first step that
 * returns a positive code. A step prepares its SQL on the shared db object and executes it, and
 * only on success calls UpdateVersi, so the stored version moves up one step at a time. Progress
 * and closing are sent to the dialog through Invoke, SaveLog writes the collected log lines to a
 * file, and NeddedPatch lets a caller check beforehand whether any step is pending.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using System.Collections;
using System.Linq;


internal sealed partial class SchemaPatcher
{
    /// <summary>
    /// Set by the constructor and used there only to build db; the rest of the class goes through
    /// db.
    /// </summary>
    DbConnectionHelper connectionHelper;
    /// <summary>
    /// Statement holder shared by GetVersiUpdate, UpdateVersi and every UpdateTo step. Prepare
    /// stores the text and Execute runs it, so each Prepare must be followed by its own Execute
    /// before anything else prepares. For the same reason steps must run one at a time, which the
    /// ProcessPatch loop does.
    /// </summary>
    PostgresAccess db;
    /// <summary>
    /// Worker thread that runs ProcessPatch; ProgressForm_Shown creates and starts it.
    /// </summary>
    Thread patchThread;
    /// <summary>
    /// Modal dialog created by RunPatch. It belongs to the thread that called ShowDialog, so the
    /// worker reaches it only through Invoke.
    /// </summary>
    ProgressForm3 progressForm;
    /// <summary>
    /// Log lines for one run. ProgressForm_Shown creates the list, the steps, CallMethod and
    /// ProcessPatch append to it from the worker thread, and SaveLog writes it out. It is null
    /// until RunPatch has shown the dialog, so a step called before that fails at its first Add.
    /// </summary>
    ArrayList logLines;
    /// <summary>
    /// Number of failures in this run; it goes up next to each error line added by the steps,
    /// CallMethod and ProcessPatch.
    /// </summary>
    int errorCount;
    /// <summary>
    /// Full path of the log file SaveLog last wrote.
    /// </summary>
    string logFilePath = string.Empty;

    /// <summary>
    /// Highest step number. ProcessPatch runs steps up to and including this value, and NeddedPatch
    /// compares against it, so adding a public UpdateTo_N also means raising this to N. With 188,
    /// the last step run is UpdateTo_188.
    /// </summary>
    int latestVersion = 188;

    /// <summary>
    /// Keeps the given helper and wraps it in the PostgresAccess instance that every later query
    /// and statement goes through.
    /// </summary>
    public SchemaPatcher(DbConnectionHelper downloader)
    {
        connectionHelper = downloader;
        db = new PostgresAccess(connectionHelper);
    }

    /// <summary>
    /// Reads the stored schema version. A positive return from Fill is treated as failure and gives
    /// -1; ProcessPatch reports -1 as a read error, and NeddedPatch turns it into a pending patch.
    /// Otherwise the VERSI value of the last row read wins: rows holding 5 and then 7 give 7.
    /// </summary>
    public int GetVersiUpdate()
    {
        string version;
        int failed = -1;

        version = string.Empty;
        db.Prepare("begin");
        DataTable table = null;
        // Fill's return value is used as a failure flag. Zero means table was loaded; anything
        // above zero returns -1 before table is used.
        if (db.Fill("select * from tbl_versiDB", ref table, true) > 0)
        {
            return failed;
        }
        // With no rows, version stays string.Empty, and Convert.ToInt32 below throws
        // FormatException instead of returning a number.
        foreach (DataRow row in table.Rows)
        {
            version = BeepPlayer.ToText(row["VERSI"]);
            BeepPlayer.ToText(row["UPDATE"]);
        }

        // VERSI is taken as text and parsed, so a stored "42" becomes 42; text that is not a whole
        // number throws FormatException.
        return Convert.ToInt32(version);
    }

    /// <summary>
    /// Writes the new version number into tbl_versiDB together with the current time from
    /// datetime('now'). The statement has no WHERE, so every row of the table receives the value,
    /// including the last row that GetVersiUpdate reads back. It reuses db and so replaces the
    /// step's prepared statement; steps therefore call it only after their own Execute has
    /// returned.
    /// </summary>
    void UpdateVersi(int vsiUpdate)
    {
        string ls = string.Empty;
        // The column name update is wrapped in brackets because update is an SQL keyword, and the
        // bare word would be parsed as the start of another statement.
        ls = "update tbl_versiDB set versi = " + vsiUpdate.ToString() + ",[update] = datetime('now')";
        db.Prepare(ls);
        try
        {
            db.Execute();
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Writes every log line of the run to a text file in a logs folder under the program's folder
    /// in the user's local application data, creating that folder first if it is missing.
    /// </summary>
    void SaveLog()
    {
        string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + AppInfo.ProgramName + @"\logs";
        if (!System.IO.Directory.Exists(folder))
        {
            System.IO.Directory.CreateDirectory(folder);
        }

        // The file name is Application.ProductVersion followed directly by log.txt, with no
        // separator. Runs under the same product version therefore write to the same file, and
        // StreamWriter's path constructor replaces whatever that file held before.
        logFilePath = folder + @"\" + Application.ProductVersion + "log.txt";

        // Disposed in the finally block so the file is flushed and closed even if a WriteLine
        // throws.
        StreamWriter sw = new StreamWriter(logFilePath);
        try
        {
            foreach (string line in logLines)
            {
                sw.WriteLine(line);
            }
        }
        finally { ((IDisposable)sw).Dispose(); }
    }

    /// <summary>
    /// Entry point for a run. ShowDialog blocks the calling thread until the dialog closes, which
    /// the worker triggers through ClosePatchForm, so RunPatch returns only after that close.
    /// </summary>
    public void RunPatch()
    {
        progressForm = new ProgressForm3();
        progressForm.Text = "Running Patch...";
        progressForm.StartPosition = FormStartPosition.CenterScreen;
        // The handler is attached before ShowDialog. This way the worker starts only once the
        // dialog is on screen and has a window handle, which the Invoke calls from ProcessPatch
        // need.
        progressForm.Shown += new EventHandler(ProgressForm_Shown);
        progressForm.ShowDialog();
    }

    /// <summary>
    /// Runs on the dialog's thread when the dialog is first shown. A new list per run keeps lines
    /// from an earlier run out of this run's file.
    /// </summary>
    void ProgressForm_Shown(object sender, EventArgs e)
    {
        logLines = new ArrayList();
        logLines.Add("Run Patch ------------------------------");
        // ProcessPatch runs on this separate thread so the dialog's message loop stays free to
        // repaint and to carry out the Invoke calls that the worker sends back.
        patchThread = new Thread(ProcessPatch);
        patchThread.Start();
    }

    /// <summary>
    /// Tells whether any step is pending: true when stored version + 1 is at most latestVersion.
    /// With 188 as the latest, a stored 187 gives 188 and true, and a stored 188 gives 189 and
    /// false. A read failure comes back from GetVersiUpdate as -1, becomes 0 here, and so also
    /// gives true.
    /// </summary>
    public bool NeddedPatch()
    {
        bool needed = true;
        int latest = latestVersion;
        int next = GetVersiUpdate();

        next = next + 1;
        if (next > latest)
        {
            needed = false;
        }
        return needed;
    }

    /// <summary>
    /// Parameterless delegate type that wraps the dialog updates so Control.Invoke can run them on
    /// the dialog's thread.
    /// </summary>
    private delegate void UiAction();

    // The four methods below run on the progress form's thread (through Invoke).
    void ShowPatchStart(int pending)
    {
        progressForm.SetProgressMaximum(pending);
        progressForm.SetProgressValue(0);
    }

    /// <summary>
    /// Shows the number of the step about to run, as plain text.
    /// </summary>
    void ShowPatchStep(int version)
    {
        progressForm.SetDetail(version.ToString());
    }

    /// <summary>
    /// Sets the bar to the count of steps attempted so far. ProcessPatch calls this only after a
    /// step did not return a positive code.
    /// </summary>
    void ShowStepDone(int done)
    {
        progressForm.SetProgressValue(done);
    }

    /// <summary>
    /// SetAllowClose(true) comes before Close. Close ends the modal loop, so ShowDialog in RunPatch
    /// returns afterwards.
    /// </summary>
    void ClosePatchForm()
    {
        progressForm.SetAllowClose(true);
        progressForm.Close();
    }

    /// <summary>
    /// Worker body. It reads the stored version once, then runs steps stored+1 through
    /// latestVersion in order and reports each one to the dialog. A step that returns a positive
    /// code ends the loop, so the stored version stays at the last step that succeeded and the next
    /// run starts again with the step that failed. Both the read-failure path and the normal end
    /// save the log and then close the dialog.
    /// </summary>
    void ProcessPatch()
    {
        int version = -1;
        int latest = latestVersion;

        version = GetVersiUpdate();
        // -1 from GetVersiUpdate means the version could not be read, so no step runs. The error
        // is logged and saved before the dialog is closed.
        if (version < 0)
        {
            logLines.Add("Error Update ---> read database version failed");
            errorCount++;
            SaveLog();
            progressForm.Invoke(new UiAction(ClosePatchForm));
            return;
        }

        // Computed before the stored value is moved up. A stored 185 with a latest of 188 gives 3
        // pending steps: 186, 187 and 188.
        int pending = latest - version;

        // The first step to run is the one right after the stored version.
        version = version + 1;
        if (version > latest)
        {
            return;
        }

        // Invoke is synchronous: the worker waits until the dialog thread has run the delegate.
        // That is why the lambdas here can capture version and done, which the loop changes right
        // after; the value is read before Invoke returns.
        progressForm.Invoke(new UiAction(() => ShowPatchStart(pending)));
        int done = 0;

        while (version <= latest)
        {
            progressForm.Invoke(new UiAction(() => ShowPatchStep(version)));
            // Counted before the call, so done equals the number of steps attempted; it is passed
            // to the dialog only when the step did not fail.
            done++;

            // The method name is built from the number, so version 42 calls UpdateTo_42. Only a
            // positive return code stops the loop; 0 and -1 let it go on to the next version.
            if (CallMethod("UpdateTo_" + version.ToString()) > 0)
            {
                break;
            }

            progressForm.Invoke(new UiAction(() => ShowStepDone(done)));
            version++;
        }

        // The log is saved once after the loop, whether the loop ran to latestVersion or ended
        // early through break.
        SaveLog();
        progressForm.Invoke(new UiAction(ClosePatchForm));
    }

    /// <summary>
    /// Runs a step by name through reflection and returns its int result. Type.GetMethod(string)
    /// finds only public methods, so a step must be public, take no parameters (it is invoked with
    /// a null argument list) and return int for the unboxing cast. If no method has that name,
    /// GetMethod returns null and the call throws. That exception, or one thrown inside the step,
    /// is caught, logged with the method name and counted, and -1 is returned.
    /// </summary>
    int CallMethod(string methodName)
    {
        int result = -1;
        try
        {
            result = (int)this.GetType().GetMethod(methodName).Invoke(this, null);
        }
        catch (Exception ex)
        {
            // An exception thrown inside the invoked step arrives here wrapped in
            // TargetInvocationException. ex.Message is therefore the wrapper's text, while the
            // step's own message sits in ex.InnerException.
            string line = "Error Update ---> " + methodName + " : " + ex.Message;
            logLines.Add(line);
            errorCount++;
        }

        return result;
    }

    /// <summary>
    /// Loads the SQL text for a step from a file in the updateDB folder under the application's
    /// start-up directory. The file goes through SeedGenerator.aoe into update.txt in the user's
    /// TMP folder, is read back as text, and the temporary copy is then removed. Returns 0 with the
    /// text in content, 1 when the source file is missing, and 2 when no temporary file appeared.
    /// Both failure codes are positive, so a step that returns them stops ProcessPatch.
    /// </summary>
    int ReadUpdateFile(string filename, out string result, out string content)
    {
        string text = string.Empty;
        result = "Read database error";
        // content is assigned up front because out parameters must be set on every return path,
        // and the failure paths return before any text is read.
        content = text;

        string updFile = Application.StartupPath + @"\updateDB\" + filename;
        // The TMP value comes from the user-level environment block rather than the process
        // environment, and update.txt is appended to it.
        string tmpFile = Environment.GetEnvironmentVariable("TMP", EnvironmentVariableTarget.User) + @"\update.txt";

        string key = Settings2.TextSlot8;

        // A leftover update.txt from an earlier call is deleted first. Without this, the existence
        // check after aoe could find the old file and read stale SQL for the wrong step.
        if (File.Exists(tmpFile))
        {
            File.Delete(tmpFile);
        }

        // Checked before aoe runs, so a missing source file gives code 1 with the file name in the
        // message.
        if (!File.Exists(updFile))
        {
            result = "File not found ---> " + filename + " !";
            return 1;
        }

        // Constructed with SeedKind.Encrypt and held in a variable named decryptor; the call that
        // follows takes a source path, a target path and the key.
        SeedGenerator decryptor = new SeedGenerator(SeedGenerator.SeedKind.Encrypt);
        decryptor.aoe(updFile, tmpFile, key);

        // Whether aoe succeeded is judged only by whether a file now exists at tmpFile; no return
        // value is checked.
        if (!File.Exists(tmpFile))
        {
            result = "File not found ---> " + filename + " (decryption problem)";
            return 2;
        }

        StreamReader sr = new StreamReader(tmpFile);
        text = sr.ReadToEnd();
        sr.Close();

        // The temporary copy is deleted as soon as its text is in memory, so it does not stay in
        // the TMP folder after the step.
        if (File.Exists(tmpFile))
        {
            File.Delete(tmpFile);
        }

        content = text;
        return 0;
    }

    /// <summary>
    /// Step 2 deletes every row of mstvtipe. It shows the shape most steps here share: prepare one
    /// SQL text, execute it, and only when Execute returns without throwing call UpdateVersi and
    /// log a line. An exception is logged with its message and counted, and the step returns code
    /// 1, which stops ProcessPatch before the next step.
    /// </summary>
    public int UpdateTo_2()
    {
        int result = -1;
        int version = 2;
        string message = "Eendrpm";

        db.Prepare("delete from mstvtipe");

        try
        {
            db.Execute();
            // UpdateVersi runs only after the step's own statement succeeded, so the stored
            // version does not move ahead of the work actually done.
            UpdateVersi(version);
            // The log line is the product version, the word version with this step's number, then
            // the message text.
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            // On failure the message is replaced by the exception text, so the log line shows why
            // the step failed.
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            // 1 is positive, so ProcessPatch leaves its loop and this version stays unrecorded;
            // the next run tries this step again.
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 3 runs the SQL read from upd_v1to2.txt. The file names follow their own numbering,
    /// separate from the step numbers. A failed read returns ReadUpdateFile's code, 1 for a missing
    /// file or 2 when no temporary file appeared, without executing anything or calling
    /// UpdateVersi.
    /// </summary>
    public int UpdateTo_3()
    {
        int result = -1;
        int version = 3;
        string message = "Eendrpm";
        string sql = string.Empty;

        // message receives ReadUpdateFile's result text, which the failure line below reports.
        result = ReadUpdateFile("upd_v1to2.txt", out message, out sql);
        if (result != 0)
        {
            // The failed read is logged and counted before returning, so the log names the file
            // that could not be loaded.
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        // The whole file content is prepared as one text, so every statement in the file goes
        // through this single Prepare and Execute.
        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 4 rebuilds the user-group table and points one user at the new group, using one SQL
    /// text made of three statements.
    /// </summary>
    public int UpdateTo_4()
    {
        int result = -1;
        int version = 4;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;
        // Every existing usrgroup row is deleted first, so after the insert the table holds
        // exactly one row.
        sql = "delete from usrgroup;";
        // The module value comes from SchemaValues.ModuleId and is written into the statement text
        // when the step runs.
        sql += "INSERT INTO usrgroup (namagrp, ket, nmodul) VALUES ('Manager', 'Semua akses', " +
        SchemaValues.ModuleId + ");";
        // Because usrgroup now has a single row, (SELECT rowid FROM usrgroup) yields that row's
        // id. This id becomes the groupid of the user whose usrname equals AutoCashier.UserId.
        sql += "UPDATE userpass SET groupid = (SELECT rowid FROM usrgroup) WHERE usrname = " + AutoCashier.UserId + ";";

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    public int UpdateTo_5()
    {
        int result = -1;
        int version = 5;
        string message = "Eendrpm";

        result = 0;
        db.Prepare("alter table userpass add userfullname text; update userpass set userfullname = usrname /*where usrname is null*/");
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 6 runs SQL from an update file whose name comes from a StringTable entry; the read and
    /// failure handling match step 3.
    /// </summary>
    public int UpdateTo_6()
    {
        int result = -1;
        int version = 6;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716695910), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 7 runs the SQL in upd_v2to3.txt. The file has to be present in updateDB when the step
    /// runs, or the step returns 1 and the run halts here.
    /// </summary>
    public int UpdateTo_7()
    {
        int result = -1;
        int version = 7;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v2to3.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 8 joins four StringTable fragments in the order written and executes them as one text,
    /// so the line order is the statement order.
    /// </summary>
    public int UpdateTo_8()
    {
        int result = -1;
        int version = 8;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716695962);
        sql += StringTable.GetString2(-1716696044);
        sql += StringTable.GetString2(-1716695101);
        sql += StringTable.GetString2(-1716695173);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 9 joins 38 StringTable fragments into one SQL text. Several keys appear more than once:
    /// -1716696134 and -1716696191 four times each, -1716696096 twice. The same fragment is
    /// inserted at each of those places, so the sequence of lines is exactly the text sent to
    /// Execute, and moving or removing one repeated line changes the text around it.
    /// </summary>
    public int UpdateTo_9()
    {
        int result = -1;
        int version = 9;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716695256);
        sql += StringTable.GetString2(-1716695324);
        sql += StringTable.GetString2(-1716695319);
        sql += StringTable.GetString2(-1716695367);
        sql += StringTable.GetString2(-1716695421);
        sql += StringTable.GetString2(-1716695458);
        sql += StringTable.GetString2(-1716695515);
        sql += StringTable.GetString2(-1716695543);
        sql += StringTable.GetString2(-1716696611);
        sql += StringTable.GetString2(-1716696657);
        sql += StringTable.GetString2(-1716696694);
        sql += StringTable.GetString2(-1716696761);
        sql += StringTable.GetString2(-1716696785);
        sql += StringTable.GetString2(-1716696842);
        sql += StringTable.GetString2(-1716696896);
        sql += StringTable.GetString2(-1716696930);
        sql += StringTable.GetString2(-1716696990);
        sql += StringTable.GetString2(-1716697055);
        sql += StringTable.GetString2(-1716697065);
        sql += StringTable.GetString2(-1716697064);
        sql += StringTable.GetString2(-1716696075);
        sql += StringTable.GetString2(-1716696070);
        sql += StringTable.GetString2(-1716696096);
        sql += StringTable.GetString2(-1716696134);
        sql += StringTable.GetString2(-1716696096);
        sql += StringTable.GetString2(-1716696191);
        sql += StringTable.GetString2(-1716696233);
        sql += StringTable.GetString2(-1716696134);
        sql += StringTable.GetString2(-1716696233);
        sql += StringTable.GetString2(-1716696191);
        sql += StringTable.GetString2(-1716696284);
        sql += StringTable.GetString2(-1716696134);
        sql += StringTable.GetString2(-1716696284);
        sql += StringTable.GetString2(-1716696191);
        sql += StringTable.GetString2(-1716696322);
        sql += StringTable.GetString2(-1716696134);
        sql += StringTable.GetString2(-1716696322);
        sql += StringTable.GetString2(-1716696191);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 10 adds a helpname text column to mstrepmenu; existing rows get NULL in it.
    /// </summary>
    public int UpdateTo_10()
    {
        int result = -1;
        int version = 10;
        string message = "Eendrpm";

        db.Prepare("alter table mstrepmenu add helpname text");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 11 joins two StringTable fragments and runs them as one text.
    /// </summary>
    public int UpdateTo_11()
    {
        int result = -1;
        int version = 11;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716696448);
        sql += StringTable.GetString2(-1716696490);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 12 drops mstrepmhelp. Step 13 then creates the table afresh with a plain create table,
    /// which works because this step has removed the old one.
    /// </summary>
    public int UpdateTo_12()
    {
        int result = -1;
        int version = 12;
        string message = "Eendrpm";

        db.Prepare("drop table mstrepmhelp");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 13 creates mstrepmhelp and adds one row. The create has no if not exists, so it relies
    /// on step 12 having dropped the table just before.
    /// </summary>
    public int UpdateTo_13()
    {
        int result = -1;
        int version = 13;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = "create table mstrepmhelp "
                + "(uid integer primary key autoincrement, "
                + "helpmenu text not null,angka integer, dbdesc text, "
                + "combined text, visiable text);";

        // The added row has helpmenu ag_net_sell_sum, angka 120, a comma-separated dbdesc list,
        // combined General_Filter and visiable 1.
        sql += "insert into mstrepmhelp(helpmenu, angka, dbdesc, combined, visiable) " +
                "Values('ag_net_sell_sum', 120,'t,Transaction_Date,Transaction_Month,Transaction_Year','General_Filter',1)";

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 14 deletes marhd rows that have a row_enddate and no marbranch. Rows with a NULL
    /// row_enddate, or with a marbranch set, stay.
    /// </summary>
    public int UpdateTo_14()
    {
        int result = -1;
        int version = 14;
        string message = "Eendrpm";

        db.Prepare("delete from marhd where row_enddate IS NOT NULL and marbranch is null");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 15 adds rstat to userpass. A NOT NULL column can be added to a table that already has
    /// rows only with a default, here 0, which every existing row receives.
    /// </summary>
    public int UpdateTo_15()
    {
        int result = -1;
        int version = 15;
        string message = "Eendrpm";

        db.Prepare("alter table userpass add rstat integer default 0 not null");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 16 adds mid with a default taken from SchemaValues.ModuleId when the step runs. The
    /// number is written into the DDL, so a later change to ModuleId does not alter the column
    /// default.
    /// </summary>
    public int UpdateTo_16()
    {
        int result = -1;
        int version = 16;
        string message = "Eendrpm";

        db.Prepare("alter table userpass add mid integer default " + SchemaValues.ModuleId + " not null");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 17 adds rdate to userpass as a nullable numeric column; existing rows hold NULL.
    /// </summary>
    public int UpdateTo_17()
    {
        int result = -1;
        int version = 17;
        string message = "Eendrpm";

        db.Prepare("alter table userpass add rdate numeric");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 18 adds rcnt as NOT NULL with default 1, so every existing userpass row starts at 1.
    /// </summary>
    public int UpdateTo_18()
    {
        int result = -1;
        int version = 18;
        string message = "Eendrpm";

        db.Prepare("alter table userpass add rcnt integer default (1) not null");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 19 copies supcode and itemno from every stockbuy row with trantype TW into
    /// mstmstdetail. The insert has no duplicate check; the stored version is what keeps it to one
    /// run.
    /// </summary>
    public int UpdateTo_19()
    {
        int result = -1;
        int version = 19;
        string message = "Eendrpm";

        db.Prepare("INSERT INTO mstmstdetail(mstsupcode,itemno)select supcode, itemno from stockbuy where trantype='TW'");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 20 joins two StringTable fragments into a single SQL text.
    /// </summary>
    public int UpdateTo_20()
    {
        int result = -1;
        int version = 20;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716694798);
        sql += StringTable.GetString2(-1716694862);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 21 executes a single StringTable entry as its whole statement.
    /// </summary>
    public int UpdateTo_21()
    {
        int result = -1;
        int version = 21;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716694940));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 22 joins two StringTable fragments and executes them together.
    /// </summary>
    public int UpdateTo_22()
    {
        int result = -1;
        int version = 22;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716694222);
        sql += StringTable.GetString2(-1716694279);
        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 23 executes one StringTable entry. The early result = 0 is replaced by the try or catch
    /// branch.
    /// </summary>
    public int UpdateTo_23()
    {
        int result = -1;
        int version = 23;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716694355));
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 24 indexes stockmove on trandate, ascending. if not exists means the statement succeeds
    /// when an index of that name is already there.
    /// </summary>
    public int UpdateTo_24()
    {
        int result = -1;
        int version = 24;
        string message = "Eendrpm";

        db.Prepare("create index if not exists idx_stockmove_trandate on stockmove(trandate asc)");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 25 adds bank to stockbuy with default 0.
    /// </summary>
    public int UpdateTo_25()
    {
        int result = -1;
        int version = 25;
        string message = "Eendrpm";

        db.Prepare("alter table stockbuy add bank integer default 0");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 26 executes one StringTable entry as its statement.
    /// </summary>
    public int UpdateTo_26()
    {
        int result = -1;
        int version = 26;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716691767));
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 27 runs upd_v3to4.txt through ReadUpdateFile; codes 1 and 2 end the step before
    /// anything is prepared.
    /// </summary>
    public int UpdateTo_27()
    {
        int result = -1;
        int version = 27;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v3to4.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 28 runs upd_v4to5.txt, read and decoded the same way as the other file-based steps.
    /// </summary>
    public int UpdateTo_28()
    {
        int result = -1;
        int version = 28;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v4to5.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 29 adds userfingerprint to userpass when AppInfo.DatabaseKind is exactly SQLite; the
    /// string comparison is case-sensitive. sql starts as string.Empty and is set only in that
    /// branch.
    /// </summary>
    public int UpdateTo_29()
    {
        int result = -1;
        int version = 29;
        string message = "Eendrpm";
        string sql = string.Empty;

        if (AppInfo.DatabaseKind == "SQLite")
        {
            sql = "alter table userpass add userfingerprint text";
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 30 runs upd_v5to6.txt. A missing file stops the run at this step with code 1.
    /// </summary>
    public int UpdateTo_30()
    {
        int result = -1;
        int version = 30;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v5to6.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 31 runs upd_v6to7.txt.
    /// </summary>
    public int UpdateTo_31()
    {
        int result = -1;
        int version = 31;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v6to7.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 32 strips path fragments from prtcontrols.rptpath in four replace updates, longest
    /// first. The C# literal turns '\\my2' into one backslash followed by my2 in the SQL text.
    /// Example: rpt\my2\sale.rpt becomes rpt\sale.rpt in the first update. If bare my were removed
    /// first, the same path would become rpt\2\sale.rpt, which no later pattern would clean.
    /// </summary>
    public int UpdateTo_32()
    {
        int result = -1;
        int version = 32;
        string message = "Eendrpm";

        db.Prepare("update prtcontrols set rptpath = replace(rptpath,'\\my2','');update prtcontrols set rptpath = replace(rptpath,'my2','');update prtcontrols set rptpath = replace(rptpath,'\\my','');update prtcontrols set rptpath = replace(rptpath,'my','');");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 33 indexes transsl on trndate, guarded by if not exists.
    /// </summary>
    public int UpdateTo_33()
    {
        int result = -1;
        int version = 33;
        string message = "Eendrpm";

        db.Prepare("create index if not exists idx_transsl_date on transsl(trndate)");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 34 runs upd_v7to8.txt.
    /// </summary>
    public int UpdateTo_34()
    {
        int result = -1;
        int version = 34;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v7to8.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 35 runs upd_v8to9.txt.
    /// </summary>
    public int UpdateTo_35()
    {
        int result = -1;
        int version = 35;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v8to9.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 36 runs upd_v9to10.txt.
    /// </summary>
    public int UpdateTo_36()
    {
        int result = -1;
        int version = 36;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v9to10.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 37 deletes prtcontrols rows whose macno belongs to an mstcomputer row with pck = 'N'.
    /// The subquery sees mstcomputer as it is when the step runs.
    /// </summary>
    public int UpdateTo_37()
    {
        int result = -1;
        int version = 37;
        string message = "Eendrpm";

        result = 0;
        db.Prepare("delete from prtcontrols where macno in(select macno from mstcomputer where pck = 'N')");
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 38 sets one copy and printwhen 'C' on the PRN_GST_SALE row of prtcontrols; the double
    /// space before prtid has no effect in SQL.
    /// </summary>
    public int UpdateTo_38()
    {
        int result = -1;
        int version = 38;
        string message = "Eendrpm";

        result = 0;
        db.Prepare("update prtcontrols set noofcopy=1,printwhen='C' where  prtid='PRN_GST_SALE'");
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 39 runs an update file whose name comes from a StringTable entry.
    /// </summary>
    public int UpdateTo_39()
    {
        int result = -1;
        int version = 39;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716692984), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 40 adds brvat to mstbranch with default 0.
    /// </summary>
    public int UpdateTo_40()
    {
        int result = -1;
        int version = 40;
        string message = "Eendrpm";

        db.Prepare("alter table mstbranch add brvat integer default 0");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 41 rewrites every occurrence of Pos_ in prtcontrols.rptpath to the replacement literal
    /// in the statement. replace changes every match in a value, not only a leading one.
    /// </summary>
    public int UpdateTo_41()
    {
        int result = -1;
        int version = 41;
        string message = "Eendrpm";

        db.Prepare("update prtcontrols set rptpath = replace(rptpath,'Pos_','bravaDor_')");
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 42 runs upd_v10to11.txt.
    /// </summary>
    public int UpdateTo_42()
    {
        int result = -1;
        int version = 42;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v10to11.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 43 sets layout 1 on the PRN_NET_SALE row of prtcontrols.
    /// </summary>
    public int UpdateTo_43()
    {
        int result = -1;
        int version = 43;
        string message = "Eendrpm";

        result = 0;
        db.Prepare("update prtcontrols set layout = 1 where prtid = 'PRN_NET_SALE'");
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 44 runs upd_v11to12.txt.
    /// </summary>
    public int UpdateTo_44()
    {
        int result = -1;
        int version = 44;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v11to12.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 45 runs upd_v12to13.txt.
    /// </summary>
    public int UpdateTo_45()
    {
        int result = -1;
        int version = 45;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v12to13.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 46 inserts a supplier row with code NA and name GENERAL. compcode and compname come
    /// from SchemaValues and are placed inside quotes in the SQL text.
    /// </summary>
    public int UpdateTo_46()
    {
        int result = -1;
        int version = 46;
        string message = "Eendrpm";

        result = 0;
        db.Prepare("insert  into mstsupplier (supcode,supname,term,compcode,compname) values ('NA','GENERAL','NA','" + SchemaValues.CompanyCode + "','" + SchemaValues.CompanyName + "');");
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 47 adds three sales types only when they are absent. Each insert selects its literal
    /// where the lookup subquery is NULL, which happens when no row has that typename. If tf
    /// already exists, its insert selects nothing, while the other two still run.
    /// </summary>
    public int UpdateTo_47()
    {
        int result = -1;
        int version = 47;
        string message = "Eendrpm";

        result = 0;
        db.Prepare("INSERT INTO mstsalestype(typename) select 'redeems' where(select typename from mstsalestype where typename = 'redeems') is null;"
        + " INSERT INTO mstsalestype(typename) select 'tf' where(select typename from mstsalestype where typename = 'tf') is null;"
        + " INSERT INTO mstsalestype(typename) select 'trcsh' where(select typename from mstsalestype where typename = 'trcsh') is null;");
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 48 joins four StringTable fragments in order into one text.
    /// </summary>
    public int UpdateTo_48()
    {
        int result = -1;
        int version = 48;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716692403);
        sql += StringTable.GetString2(-1716673135);
        sql += StringTable.GetString2(-1716673247);
        sql += StringTable.GetString2(-1716673351);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 49 runs upd_v13to14.txt.
    /// </summary>
    public int UpdateTo_49()
    {
        int result = -1;
        int version = 49;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v13to14.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 50 executes one StringTable entry as its statement.
    /// </summary>
    public int UpdateTo_50()
    {
        int result = -1;
        int version = 50;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716672632));
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 51 joins two StringTable fragments.
    /// </summary>
    public int UpdateTo_51()
    {
        int result = -1;
        int version = 51;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716672931);
        sql += StringTable.GetString2(-1716673023);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 52 joins four StringTable fragments, in the order written.
    /// </summary>
    public int UpdateTo_52()
    {
        int result = -1;
        int version = 52;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716674346);
        sql += StringTable.GetString2(-1716673550);
        sql += StringTable.GetString2(-1716673693);
        sql += StringTable.GetString2(-1716673824);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 53 joins two StringTable fragments and executes them together.
    /// </summary>
    public int UpdateTo_53()
    {
        int result = -1;
        int version = 53;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716673924);
        sql += StringTable.GetString2(-1716674028);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 54 runs upd_v14to15.txt.
    /// </summary>
    public int UpdateTo_54()
    {
        int result = -1;
        int version = 54;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v14to15.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 55 adds sertaxamt and othtaxamt to marhtrans, both numeric with default 0.00, as two
    /// statements in one text.
    /// </summary>
    public int UpdateTo_55()
    {
        int result = -1;
        int version = 55;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql = "alter table marhtrans add sertaxamt numeric default 0.00 ;";
        sql += "alter table marhtrans add othtaxamt numeric default 0.00;";

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 56 adds marketcode to mstbranch as NOT NULL text, then copies marketid into it for
    /// every row. Existing branches end up with marketcode equal to marketid.
    /// </summary>
    public int UpdateTo_56()
    {
        int result = -1;
        int version = 56;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = "alter table mstbranch add marketcode text not null default (marketid);";
        sql += "update mstbranch set marketcode = marketid";

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 57 joins two StringTable fragments.
    /// </summary>
    public int UpdateTo_57()
    {
        int result = -1;
        int version = 57;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716672004);
        sql += StringTable.GetString2(-1716672317);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 58 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_58()
    {
        int result = -1;
        int version = 58;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716671576));
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 59 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_59()
    {
        int result = -1;
        int version = 59;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716671885));
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 60 executes one StringTable entry as its whole statement.
    /// </summary>
    public int UpdateTo_60()
    {
        int result = -1;
        int version = 60;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716669119));
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 61 runs upd_v15to16.txt.
    /// </summary>
    public int UpdateTo_61()
    {
        int result = -1;
        int version = 61;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v15to16.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 62 runs upd_v16to17.txt.
    /// </summary>
    public int UpdateTo_62()
    {
        int result = -1;
        int version = 62;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v16to17.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 63 runs upd_v17to18.txt.
    /// </summary>
    public int UpdateTo_63()
    {
        int result = -1;
        int version = 63;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v17to18.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 64 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_64()
    {
        int result = -1;
        int version = 64;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716669250));
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 65 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_65()
    {
        int result = -1;
        int version = 65;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716669337));
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 66 runs upd_v18to19.txt.
    /// </summary>
    public int UpdateTo_66()
    {
        int result = -1;
        int version = 66;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v18to19.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 67 runs upd_v19to20.txt.
    /// </summary>
    public int UpdateTo_67()
    {
        int result = -1;
        int version = 67;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v19to20.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 68 joins three StringTable fragments into one SQL text.
    /// </summary>
    public int UpdateTo_68()
    {
        int result = -1;
        int version = 68;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716668650);
        sql += StringTable.GetString2(-1716668734);
        sql += StringTable.GetString2(-1716668786);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 69 runs upd_v20to21.txt.
    /// </summary>
    public int UpdateTo_69()
    {
        int result = -1;
        int version = 69;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v20to21.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 70 creates mstexpnameset if it is missing. The table has an autoincrement uid, expname,
    /// and a NOT NULL vindex that defaults to 0.
    /// </summary>
    public int UpdateTo_70()
    {
        int result = -1;
        int version = 70;
        string message = "Eendrpm";

        result = 0;
        db.Prepare("create table if not exists mstexpnameset "
               + "(uid integer primary key autoincrement, "
                + "expname text,  vindex integer default 0 not null);");
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 71 runs upd_v21to22.txt.
    /// </summary>
    public int UpdateTo_71()
    {
        int result = -1;
        int version = 71;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v21to22.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 72 runs upd_v21to23.txt.
    /// </summary>
    public int UpdateTo_72()
    {
        int result = -1;
        int version = 72;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v21to23.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 73 runs upd_v21to24.txt.
    /// </summary>
    public int UpdateTo_73()
    {
        int result = -1;
        int version = 73;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v21to24.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 74 runs upd_v21to25.txt.
    /// </summary>
    public int UpdateTo_74()
    {
        int result = -1;
        int version = 74;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v21to25.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 75 adds the integer column powHour to datawins; existing rows hold NULL.
    /// </summary>
    public int UpdateTo_75()
    {
        int result = -1;
        int version = 75;
        string message = "Eendrpm";

        db.Prepare("alter table datawins add powHour integer;");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 76 builds its SQL from data. It loads a table with Fill, appends one generated
    /// statement per row with that row's value inserted twice, and then adds two fixed fragments.
    /// With rows A and B the text is prefix A middle A suffix, then prefix B middle B suffix, then
    /// the two trailing fragments; with no rows only the trailing fragments run.
    /// </summary>
    public int UpdateTo_76()
    {
        string sql;
        int result = -1;
        string message, name;
        int version = 76;
        message = "Eendrpm";

        sql = StringTable.GetString2(-1716670298);
        db.Prepare(sql);
        DataTable table = null;
        // A positive Fill result is logged and the method returns result, which is still -1 here,
        // before anything is executed or recorded.
        if (db.Fill(StringTable.GetString2(-1716670337), ref table, true) > 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        // sql is set to null; C# treats null as empty in string concatenation, so the first append
        // yields only the appended text.
        sql = null;
        foreach (DataRow row in table.Rows)
        {
            // The column to read is named by a StringTable key; the other row-driven steps use the
            // same key.
            name = BeepPlayer.ToText(row[StringTable.GetString2(-1716751987)]);
            sql = sql + StringTable.GetString2(-1716670354) + name + StringTable.GetString2(-1716669453) + name + StringTable.GetString2(-1716669565);
        }
        // The trailing fragments come after all per-row statements.
        sql += StringTable.GetString2(-1716669560);
        sql += StringTable.GetString2(-1716666979);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 77 creates mstgst if it is missing. gstyear is unique, so the table can hold at most
    /// one row per year.
    /// </summary>
    public int UpdateTo_77()
    {
        int result = -1;
        int version = 77;
        string message = "Eendrpm";

        db.Prepare("create table if not exists mstgst(uid integer primary key autoincrement, "
            + "gstyear integer unique, gstmonth integer, gstmonth2 integer, gstrate numeric, gstcode text);");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 78 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_78()
    {
        int result = -1;
        int version = 78;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716666624), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 79 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_79()
    {
        int result = -1;
        int version = 79;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716666626), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 80 creates mst_group_top if it is missing. Its columns are a record id, topPerc, a
    /// required validFrom, an optional validTo, loginName, a required logDate and GroupStatus.
    /// </summary>
    public int UpdateTo_80()
    {
        int result = -1;
        int version = 80;
        string message = "Eendrpm";

        db.Prepare("create table if not exists mst_group_top(recId integer primary key autoincrement, "
            + "topPerc integer not null, validFrom date not null, validTo date, loginName text, "
            + "logDate date not null, GroupStatus integer not null);");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 81 creates mstdbuserloc if it is missing, with a unique required locid and required
    /// loccode and locname.
    /// </summary>
    public int UpdateTo_81()
    {
        int result = -1;
        int version = 81;
        string message = "Eendrpm";

        db.Prepare("create table if not exists mstdbuserloc(uid integer primary key autoincrement, "
            + "locid text not null unique, loccode text not null, locname text not null);");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 82 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_82()
    {
        int result = -1;
        int version = 82;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716668034), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 83 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_83()
    {
        int result = -1;
        int version = 83;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716668052));
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 84 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_84()
    {
        int result = -1;
        int version = 84;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716668344));
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 85 appends one StringTable fragment to an empty string, so the text executed is that
    /// fragment alone.
    /// </summary>
    public int UpdateTo_85()
    {
        int result = -1;
        int version = 85;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql += StringTable.GetString2(-1716667449);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 86 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_86()
    {
        int result = -1;
        int version = 86;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716667736));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 87 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_87()
    {
        int result = -1;
        int version = 87;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716667799));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 88 runs upd_v22to23.txt.
    /// </summary>
    public int UpdateTo_88()
    {
        int result = -1;
        int version = 88;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile("upd_v22to23.txt", out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 89 joins four StringTable fragments into one SQL text.
    /// </summary>
    public int UpdateTo_89()
    {
        int result = -1;
        int version = 89;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716681230);
        sql += StringTable.GetString2(-1716681460);
        sql += StringTable.GetString2(-1716681701);
        sql += StringTable.GetString2(-1716680953);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 90 sets printto to none on every prtcontrols row; the statement has no WHERE.
    /// </summary>
    public int UpdateTo_90()
    {
        int result = -1;
        int version = 90;
        string message = "Eendrpm";

        result = 0;
        db.Prepare("UPDATE prtcontrols SET printto = 'none'");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 91 joins two StringTable fragments.
    /// </summary>
    public int UpdateTo_91()
    {
        int result = -1;
        int version = 91;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716682260);
        sql += StringTable.GetString2(-1716682361);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 92 appends two StringTable fragments to an empty string.
    /// </summary>
    public int UpdateTo_92()
    {
        int result = -1;
        int version = 92;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql += StringTable.GetString2(-1716682522);
        sql += StringTable.GetString2(-1716681787);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 93 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_93()
    {
        int result = -1;
        int version = 93;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716681894));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 94 creates mstic with a unique icno and mstcustic for per-customer records, all with if
    /// not exists. It then adds a unique index on mstcustic(custid, icno), so a customer cannot
    /// hold the same icno twice.
    /// </summary>
    public int UpdateTo_94()
    {
        int result = -1;
        int version = 94;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql = "create table if not exists mstic(uid integer primary key autoincrement, "
            + "icno text unique not null, icname text not null);";

        sql += "create table if not exists mstcustic(uid integer primary key autoincrement, "
            + "custid integer not null, icno text,icname text, effdate date, branch text);";

        // The unique index rejects a second mstcustic row with the same custid and icno pair.
        sql += "create unique index if not exists mstcustic_idx01 on mstcustic(custid,icno);";

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 95 appends four StringTable fragments to an empty string.
    /// </summary>
    public int UpdateTo_95()
    {
        int result = -1;
        int version = 95;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql += StringTable.GetString2(-1716679536);
        sql += StringTable.GetString2(-1716678801);
        sql += StringTable.GetString2(-1716678932);
        sql += StringTable.GetString2(-1716680259);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 96 follows step 76's row-driven pattern with different fragments. Each row contributes
    /// prefix, name, middle, name and the shared suffix, and one trailing fragment closes the text.
    /// </summary>
    public int UpdateTo_96()
    {
        string sql;
        int result = -1;
        string message, name;
        int version = 96;
        message = "Eendrpm";

        sql = StringTable.GetString2(-1716670298);
        db.Prepare(sql);
        DataTable table = null;
        // A positive Fill result is logged and returns -1 without executing anything.
        if (db.Fill(StringTable.GetString2(-1716670337), ref table, true) > 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        sql = null;
        foreach (DataRow row in table.Rows)
        {
            name = BeepPlayer.ToText(row[StringTable.GetString2(-1716751987)]);
            sql = sql + StringTable.GetString2(-1716680389) + name + StringTable.GetString2(-1716680521) + name + StringTable.GetString2(-1716669565);
        }
        // The single trailing fragment is appended after all per-row statements, and is the only
        // text when the table has no rows.
        sql += StringTable.GetString2(-1716680626);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 97 joins sixteen StringTable fragments in the order written into one SQL text.
    /// </summary>
    public int UpdateTo_97()
    {
        int result = -1;
        int version = 97;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716679832);
        sql += StringTable.GetString2(-1716679888);
        sql += StringTable.GetString2(-1716679898);
        sql += StringTable.GetString2(-1716679948);
        sql += StringTable.GetString2(-1716679975);
        sql += StringTable.GetString2(-1716680018);
        sql += StringTable.GetString2(-1716680075);
        sql += StringTable.GetString2(-1716680129);
        sql += StringTable.GetString2(-1716680155);
        sql += StringTable.GetString2(-1716680169);
        sql += StringTable.GetString2(-1716680177);
        sql += StringTable.GetString2(-1716677139);
        sql += StringTable.GetString2(-1716677325);
        sql += StringTable.GetString2(-1716677331);
        sql += StringTable.GetString2(-1716677423);
        sql += StringTable.GetString2(-1716677504);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 98 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_98()
    {
        int result = -1;
        int version = 98;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716677550), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 99 appends two StringTable fragments to an empty string.
    /// </summary>
    public int UpdateTo_99()
    {
        int result = -1;
        int version = 99;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql += StringTable.GetString2(-1716677568);
        sql += StringTable.GetString2(-1716676830);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 100 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_100()
    {
        int result = -1;
        int version = 100;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716676936), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 101 creates mstrepmhelp with the same columns as step 13, then appends one StringTable
    /// fragment. The create has no if not exists, so the step succeeds only when no mstrepmhelp
    /// table exists at that point.
    /// </summary>
    public int UpdateTo_101()
    {
        int result = -1;
        int version = 101;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = "create table mstrepmhelp "
                + "(uid integer primary key autoincrement, "
                + "helpmenu text not null,angka integer, dbdesc text, "
                + "combined text, visiable text);";
        sql += StringTable.GetString2(-1716676971);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 102 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_102()
    {
        int result = -1;
        int version = 102;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716677015), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 103 joins three StringTable fragments.
    /// </summary>
    public int UpdateTo_103()
    {
        int result = -1;
        int version = 103;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716677050);
        sql += StringTable.GetString2(-1716677119);
        sql += StringTable.GetString2(-1716678219);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 104 appends two StringTable fragments to an empty string.
    /// </summary>
    public int UpdateTo_104()
    {
        int result = -1;
        int version = 104;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql += StringTable.GetString2(-1716678297);
        sql += StringTable.GetString2(-1716678590);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 105 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_105()
    {
        int result = -1;
        int version = 105;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716677691), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 106 appends two StringTable fragments to an empty string.
    /// </summary>
    public int UpdateTo_106()
    {
        int result = -1;
        int version = 106;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql += StringTable.GetString2(-1716677710);
        sql += StringTable.GetString2(-1716677985);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 107 creates mstslseq for amounts per branch and date, with recamt and usedamt both NOT
    /// NULL and defaulting to 0.00. It also adds a unique index on (brcode, brdate), so a second
    /// row for the same branch and date is rejected.
    /// </summary>
    public int UpdateTo_107()
    {
        int result = -1;
        int version = 107;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = "create table if not exists mstslseq("
            + "uid integer primary key autoincrement, "
            + "brcode text not null,"
            + "brdate date not null,"
            + "recamt numeric default 0.00 not null,"
            + "usedamt numeric  default 0.00 not null);";

        sql += "create unique index if not exists  mstslseq_uidx on mstslseq(brcode,brdate);";

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 108 adds maxeodlog to xcontrols with default 0.
    /// </summary>
    public int UpdateTo_108()
    {
        int result = -1;
        int version = 108;
        string message = "Eendrpm";

        db.Prepare("alter table xcontrols add maxeodlog integer default 0;");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 109 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_109()
    {
        int result = -1;
        int version = 109;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716675288));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 110 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_110()
    {
        int result = -1;
        int version = 110;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716675379), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 111 executes one StringTable fragment, assigned to sql first.
    /// </summary>
    public int UpdateTo_111()
    {
        int result = -1;
        int version = 111;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716675398);

        db.Prepare(sql);

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 112 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_112()
    {
        int result = -1;
        int version = 112;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716674650));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 113 fills brmakalojson in mstbranch from compaddr1 of mstcompany, but only on rows
    /// where it is empty or NULL; rows that already have a value keep it.
    /// </summary>
    public int UpdateTo_113()
    {
        int result = -1;
        int version = 113;
        string message = "Eendrpm";

        db.Prepare("update mstbranch set brmakalojson = (select compaddr1 from mstcompany) where brmakalojson = '' or brmakalojson is null");

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 114 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_114()
    {
        int result = -1;
        int version = 114;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716674886));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 115 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_115()
    {
        int result = -1;
        int version = 115;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716674987));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 116 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_116()
    {
        int result = -1;
        int version = 116;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716675050));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 117 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_117()
    {
        int result = -1;
        int version = 117;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716676130));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 118 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_118()
    {
        int result = -1;
        int version = 118;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716676212), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 119 appends one StringTable fragment to an empty string and executes it.
    /// </summary>
    public int UpdateTo_119()
    {
        int result = -1;
        int version = 119;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql += StringTable.GetString2(-1716676231);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 120 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_120()
    {
        int result = -1;
        int version = 120;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716676536), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 121 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_121()
    {
        int result = -1;
        int version = 121;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716676571));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 122 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_122()
    {
        int result = -1;
        int version = 122;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716675836));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 123 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_123()
    {
        int result = -1;
        int version = 123;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716675895));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 124 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_124()
    {
        int result = -1;
        int version = 124;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716656740));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 125 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_125()
    {
        int result = -1;
        int version = 125;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716657042));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 126 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_126()
    {
        int result = -1;
        int version = 126;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716657146));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 127 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_127()
    {
        int result = -1;
        int version = 127;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716656180), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 128 joins two StringTable fragments.
    /// </summary>
    public int UpdateTo_128()
    {
        int result = -1;
        int version = 128;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716656199);
        sql += StringTable.GetString2(-1716656277);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 129 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_129()
    {
        int result = -1;
        int version = 129;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716656354));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 130 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_130()
    {
        int result = -1;
        int version = 130;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716656540));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 131 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_131()
    {
        int result = -1;
        int version = 131;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716657673));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 132 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_132()
    {
        int result = -1;
        int version = 132;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716657950));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 133 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_133()
    {
        int result = -1;
        int version = 133;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716658022));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 134 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_134()
    {
        int result = -1;
        int version = 134;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716658116), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 135 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_135()
    {
        int result = -1;
        int version = 135;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716658135), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 136 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_136()
    {
        int result = -1;
        int version = 136;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716658170));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 137 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_137()
    {
        int result = -1;
        int version = 137;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716657371));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 138 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_138()
    {
        int result = -1;
        int version = 138;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716657658));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 139 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_139()
    {
        int result = -1;
        int version = 139;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716654872));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 140 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_140()
    {
        int result = -1;
        int version = 140;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716654099));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 141 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_141()
    {
        int result = -1;
        int version = 141;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716654188));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 142 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_142()
    {
        int result = -1;
        int version = 142;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716654471));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 143 joins three StringTable fragments into one SQL text.
    /// </summary>
    public int UpdateTo_143()
    {
        int result = -1;
        int version = 143;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716654534);
        sql += StringTable.GetString2(-1716655661);
        sql += StringTable.GetString2(-1716655718);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 144 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_144()
    {
        int result = -1;
        int version = 144;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716655797), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 145 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_145()
    {
        int result = -1;
        int version = 145;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716655816));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 146 joins three StringTable fragments.
    /// </summary>
    public int UpdateTo_146()
    {
        int result = -1;
        int version = 146;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716655893);
        sql += StringTable.GetString2(-1716656020);
        sql += StringTable.GetString2(-1716655127);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 147 is row-driven. After Fill it starts the SQL with one fixed fragment, then adds one
    /// statement per row with the row's value placed once between a prefix and the shared suffix.
    /// With rows A and B the text is lead, prefix A suffix, prefix B suffix; with no rows only the
    /// lead fragment runs.
    /// </summary>
    public int UpdateTo_147()
    {
        string sql;
        int result = -1;
        string message;
        int version = 147;
        message = "Eendrpm";
        result = 0;

        sql = StringTable.GetString2(-1716655263);
        db.Prepare(sql);
        DataTable table = null;
        // The query key here is also used by steps 176 and 179.
        if (db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        sql = null;
        // The lead fragment comes before the per-row statements, and is the whole text when the
        // table has no rows.
        sql += StringTable.GetString2(-1716655318);
        foreach (DataRow row in table.Rows)
        {
            string name = BeepPlayer.ToText(row[StringTable.GetString2(-1716751987)]);
            sql = sql + StringTable.GetString2(-1716655454) + name + StringTable.GetString2(-1716669565);
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 148 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_148()
    {
        int result = -1;
        int version = 148;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716655541));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 149 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_149()
    {
        int result = -1;
        int version = 149;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716652640));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 150 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_150()
    {
        int result = -1;
        int version = 150;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716652940), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 151 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_151()
    {
        int result = -1;
        int version = 151;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716652959));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 152 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_152()
    {
        int result = -1;
        int version = 152;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716652139), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 153 appends forty StringTable fragments, in the order written, to an empty string and
    /// executes them as one text.
    /// </summary>
    public int UpdateTo_153()
    {
        int result = -1;
        int version = 153;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql += StringTable.GetString2(-1716652158);
        sql += StringTable.GetString2(-1716652363);
        sql += StringTable.GetString2(-1716652425);
        sql += StringTable.GetString2(-1716652470);
        sql += StringTable.GetString2(-1716652531);
        sql += StringTable.GetString2(-1716653604);
        sql += StringTable.GetString2(-1716653654);
        sql += StringTable.GetString2(-1716653823);
        sql += StringTable.GetString2(-1716653955);
        sql += StringTable.GetString2(-1716653103);
        sql += StringTable.GetString2(-1716653262);
        sql += StringTable.GetString2(-1716653396);
        sql += StringTable.GetString2(-1716653541);
        sql += StringTable.GetString2(-1716650611);
        sql += StringTable.GetString2(-1716650755);
        sql += StringTable.GetString2(-1716650900);
        sql += StringTable.GetString2(-1716650035);
        sql += StringTable.GetString2(-1716650194);
        sql += StringTable.GetString2(-1716650366);
        sql += StringTable.GetString2(-1716651550);
        sql += StringTable.GetString2(-1716651706);
        sql += StringTable.GetString2(-1716651855);
        sql += StringTable.GetString2(-1716651985);
        sql += StringTable.GetString2(-1716651111);
        sql += StringTable.GetString2(-1716651279);
        sql += StringTable.GetString2(-1716651416);
        sql += StringTable.GetString2(-1716664881);
        sql += StringTable.GetString2(-1716665028);
        sql += StringTable.GetString2(-1716665174);
        sql += StringTable.GetString2(-1716664346);
        sql += StringTable.GetString2(-1716664507);
        sql += StringTable.GetString2(-1716664648);
        sql += StringTable.GetString2(-1716664803);
        sql += StringTable.GetString2(-1716665988);
        sql += StringTable.GetString2(-1716666145);
        sql += StringTable.GetString2(-1716666316);
        sql += StringTable.GetString2(-1716665440);
        sql += StringTable.GetString2(-1716665598);
        sql += StringTable.GetString2(-1716665756);
        sql += StringTable.GetString2(-1716662817);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 154 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_154()
    {
        int result = -1;
        int version = 154;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716662987));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 155 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_155()
    {
        int result = -1;
        int version = 155;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716663276), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 156 appends thirty-six StringTable fragments, in the order written, to an empty string
    /// and executes them as one text.
    /// </summary>
    public int UpdateTo_156()
    {
        int result = -1;
        int version = 156;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql += StringTable.GetString2(-1716663295);
        sql += StringTable.GetString2(-1716662508);
        sql += StringTable.GetString2(-1716662594);
        sql += StringTable.GetString2(-1716662689);
        sql += StringTable.GetString2(-1716663814);
        sql += StringTable.GetString2(-1716663908);
        sql += StringTable.GetString2(-1716664003);
        sql += StringTable.GetString2(-1716664112);
        sql += StringTable.GetString2(-1716664205);
        sql += StringTable.GetString2(-1716664298);
        sql += StringTable.GetString2(-1716663374);
        sql += StringTable.GetString2(-1716663459);
        sql += StringTable.GetString2(-1716663559);
        sql += StringTable.GetString2(-1716663676);
        sql += StringTable.GetString2(-1716663775);
        sql += StringTable.GetString2(-1716660787);
        sql += StringTable.GetString2(-1716660888);
        sql += StringTable.GetString2(-1716660981);
        sql += StringTable.GetString2(-1716661074);
        sql += StringTable.GetString2(-1716661174);
        sql += StringTable.GetString2(-1716660267);
        sql += StringTable.GetString2(-1716660368);
        sql += StringTable.GetString2(-1716660449);
        sql += StringTable.GetString2(-1716660547);
        sql += StringTable.GetString2(-1716660646);
        sql += StringTable.GetString2(-1716661785);
        sql += StringTable.GetString2(-1716661885);
        sql += StringTable.GetString2(-1716661969);
        sql += StringTable.GetString2(-1716662066);
        sql += StringTable.GetString2(-1716662164);
        sql += StringTable.GetString2(-1716661258);
        sql += StringTable.GetString2(-1716661360);
        sql += StringTable.GetString2(-1716661445);
        sql += StringTable.GetString2(-1716661561);
        sql += StringTable.GetString2(-1716661660);
        sql += StringTable.GetString2(-1716661745);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 157 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_157()
    {
        int result = -1;
        int version = 157;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716658772));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 158 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_158()
    {
        int result = -1;
        int version = 158;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716659062), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 159 appends three StringTable fragments to an empty string.
    /// </summary>
    public int UpdateTo_159()
    {
        int result = -1;
        int version = 159;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql += StringTable.GetString2(-1716659097);
        sql += StringTable.GetString2(-1716658258);
        sql += StringTable.GetString2(-1716658473);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 160 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_160()
    {
        int result = -1;
        int version = 160;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716658672), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 161 appends one StringTable fragment to an empty string and executes it.
    /// </summary>
    public int UpdateTo_161()
    {
        int result = -1;
        int version = 161;
        string message = "Eendrpm";

        result = 0;
        string sql = string.Empty;

        sql += StringTable.GetString2(-1716658675);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 162 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_162()
    {
        int result = -1;
        int version = 162;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716659779));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 163 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_163()
    {
        int result = -1;
        int version = 163;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716659862), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 164 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_164()
    {
        int result = -1;
        int version = 164;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716659897));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 165 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_165()
    {
        int result = -1;
        int version = 165;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716659978), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 166 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_166()
    {
        int result = -1;
        int version = 166;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716659997));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 167 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_167()
    {
        int result = -1;
        int version = 167;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716660073));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 168 starts sql with one StringTable fragment at its declaration and appends a second.
    /// </summary>
    public int UpdateTo_168()
    {
        int result = -1;
        int version = 168;
        string message = "Eendrpm";
        string sql = StringTable.GetString2(-1716659315);

        sql += StringTable.GetString2(-1716659538);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 169 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_169()
    {
        int result = -1;
        int version = 169;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716659618), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 170 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_170()
    {
        int result = -1;
        int version = 170;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716659637), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 171 starts sql with one StringTable fragment at its declaration and appends a second.
    /// </summary>
    public int UpdateTo_171()
    {
        int result = -1;
        int version = 171;
        string message = "Eendrpm";
        string sql = StringTable.GetString2(-1716659656);

        sql += StringTable.GetString2(-1716640360);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 172 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_172()
    {
        int result = -1;
        int version = 172;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716640434));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 173 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_173()
    {
        int result = -1;
        int version = 173;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716640565), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 174 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_174()
    {
        int result = -1;
        int version = 174;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716640584));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 175 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_175()
    {
        int result = -1;
        int version = 175;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716639773), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 176 is row-driven. After Fill it starts with two fixed lead fragments, then adds two
    /// statements per row, each with the row's value once before the shared suffix. Rows A and B
    /// give lead1, lead2, p1 A s, p2 A s, p1 B s, p2 B s.
    /// </summary>
    public int UpdateTo_176()
    {
        string sql;
        int result = -1;
        string message, name;
        int version = 176;
        message = "Eendrpm";
        result = 0;

        sql = StringTable.GetString2(-1716655263);
        db.Prepare(sql);
        DataTable table = null;
        if (db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        sql = null;
        // Both lead fragments come before any per-row statement, and are the whole text when the
        // table has no rows.
        sql += StringTable.GetString2(-1716639792);
        sql += StringTable.GetString2(-1716639931);
        foreach (DataRow row in table.Rows)
        {
            name = BeepPlayer.ToText(row[StringTable.GetString2(-1716751987)]);
            sql = sql + StringTable.GetString2(-1716640076) + name + StringTable.GetString2(-1716669565);
            sql = sql + StringTable.GetString2(-1716640168) + name + StringTable.GetString2(-1716669565);
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    public int UpdateTo_177()
    {
        int result = -1;
        int version = 177;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716641300));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    public int UpdateTo_178()
    {
        int result = -1;
        int version = 178;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716641386), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 179 runs in two phases. First six fragments are executed on their own; a failure there
    /// returns 1 without recording the version. Then Fill loads rows and a second text is built
    /// from one lead fragment plus two statements per row, each with the row's value before the
    /// shared suffix. UpdateVersi runs only after the second Execute succeeds, so a failure in
    /// either phase leaves the stored version at 178 and the next run repeats both phases.
    /// </summary>
    public int UpdateTo_179()
    {
        string sql;
        int result = -1;
        string message;
        DataTable table;
        string name;
        int version = 179;
        message = "Eendrpm";
        result = 0;

        sql = StringTable.GetString2(-1716641405);
        sql += StringTable.GetString2(-1716641461);
        sql += StringTable.GetString2(-1716641551);
        sql += StringTable.GetString2(-1716641628);
        sql += StringTable.GetString2(-1716641687);
        sql += StringTable.GetString2(-1716641775);
        // The first phase is prepared and executed before Fill, so its statements have already run
        // by the time the table is loaded.
        db.Prepare(sql);
        try
        {
            db.Execute();
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
            return result;
        }

        table = null;
        sql = StringTable.GetString2(-1716655263);
        db.Prepare(sql);
        if (db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        sql = StringTable.GetString2(-1716640828);
        // The built text is prepared only when there are rows. With no rows, Prepare is skipped
        // and the Execute below runs whatever db last prepared, which is the statement prepared
        // just before Fill.
        if (table.Rows.Count > 0)
        {
            foreach (DataRow row in table.Rows)
            {
                name = BeepPlayer.ToText(row[StringTable.GetString2(-1716751987)]);
                sql = sql + StringTable.GetString2(-1716640953) + name + StringTable.GetString2(-1716669565);
                sql = sql + StringTable.GetString2(-1716641061) + name + StringTable.GetString2(-1716669565);
            }
            db.Prepare(sql);
        }

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 180 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_180()
    {
        int result = -1;
        int version = 180;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716641200));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 181 runs an update file named by a StringTable entry.
    /// </summary>
    public int UpdateTo_181()
    {
        int result = -1;
        int version = 181;
        string message = "Eendrpm";
        string sql = string.Empty;

        result = ReadUpdateFile(StringTable.GetString2(-1716638407), out message, out sql);
        if (result != 0)
        {
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            return result;
        }

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 182 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_182()
    {
        int result = -1;
        int version = 182;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716638442));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 183 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_183()
    {
        int result = -1;
        int version = 183;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716638640));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 184 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_184()
    {
        int result = -1;
        int version = 184;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716637735));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 185 executes one StringTable entry.
    /// </summary>
    public int UpdateTo_185()
    {
        int result = -1;
        int version = 185;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716637877));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 186 joins eight StringTable fragments in the order written into one SQL text.
    /// </summary>
    public int UpdateTo_186()
    {
        int result = -1;
        int version = 186;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716638041);
        sql += StringTable.GetString2(-1716638101);
        sql += StringTable.GetString2(-1716638179);
        sql += StringTable.GetString2(-1716639282);
        sql += StringTable.GetString2(-1716639363);
        sql += StringTable.GetString2(-1716639454);
        sql += StringTable.GetString2(-1716639531);
        sql += StringTable.GetString2(-1716639611);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 187 joins seven StringTable fragments in the order written into one SQL text.
    /// </summary>
    public int UpdateTo_187()
    {
        int result = -1;
        int version = 187;
        string message = "Eendrpm";
        string sql = string.Empty;

        sql = StringTable.GetString2(-1716639693);
        sql += StringTable.GetString2(-1716638724);
        sql += StringTable.GetString2(-1716638813);
        sql += StringTable.GetString2(-1716638871);
        sql += StringTable.GetString2(-1716638947);
        sql += StringTable.GetString2(-1716639033);
        sql += StringTable.GetString2(-1716639089);

        db.Prepare(sql);
        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Step 188 executes one StringTable entry. Its number equals latestVersion, so after it
    /// succeeds NeddedPatch returns false.
    /// </summary>
    public int UpdateTo_188()
    {
        int result = -1;
        int version = 188;
        string message = "Eendrpm";

        db.Prepare(StringTable.GetString2(-1716639159));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Runs one StringTable entry in the usual step shape; on success it records version 50 through
    /// UpdateVersi and logs the line as version 50.
    /// </summary>
    public int UpdateTo_5x()
    {
        int result = -1;
        int version = 50;
        string message = "Eendrpm";

        result = 0;
        db.Prepare(StringTable.GetString2(-1716636264));

        try
        {
            db.Execute();
            UpdateVersi(version);
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            result = 0;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            string line = "Update to " + Application.ProductVersion + " version " + version.ToString() + " " + message;
            logLines.Add(line);
            errorCount++;
            result = 1;
        }

        return result;
    }
}
