/*
 * Runs a database update as a chain of steps on a background thread while a progress window shows
 * its state. ShowProgress opens the window; its activate button starts RunWorker after access
 * checks, and a second press during a run, once confirmed, aborts the worker and closes the
 * window. RunWorker backs up the database, loads rows, runs scripts, launches a form per row and
 * posts period rows, calling Finish when any step returns nonzero. Window updates from the worker
 * go through ownerForm.Invoke with small context objects. canClose keeps the window open during a
 * run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using System.IO;

using DevExpress.XtraEditors;

internal sealed partial class UpdateController
{
    /// <summary>
    /// Every window update from the worker thread is marshalled through this form's Invoke, and the
    /// form is disabled while a run is active.
    /// </summary>
    private XtraForm ownerForm;
    private string logFilePath = string.Empty;
    private string logFolder = string.Empty;
    /// <summary>
    /// Copied from the activation form in OnStarted and sent with both audit entries, from
    /// ToggleRun and Finish.
    /// </summary>
    private string hardwareCode = string.Empty;
    /// <summary>
    /// Being public it can be set from outside; it is the last argument of both audit writes.
    /// </summary>
    public string AuditNote = string.Empty;
    /// <summary>
    /// Filled by LoadRows; its row count sets the progress total and each row drives one form
    /// launch in RunWorker.
    /// </summary>
    private DataTable rowsTable;
    /// <summary>
    /// When false, OnActivationFormClosing cancels any close of the window. StartWorker and
    /// OnStarted clear it; OnPaused, ShowStart and Finish set it.
    /// </summary>
    private bool canClose;
    /// <summary>
    /// Null until StartWorker; the OK, close and stop paths abort it and set it back to null.
    /// </summary>
    private Thread workerThread;
    /// <summary>
    /// Gates the row loop: RunWorker waits on it before each row, ResumeWorker sets it and
    /// PauseWorker resets it.
    /// </summary>
    private ManualResetEvent pauseEvent;
    private ActivationForm activationForm;
    private MainRibbonForm mainForm;
    /// <summary>
    /// Makes ToggleRun start the worker only once per ShowProgress, which resets it to false.
    /// </summary>
    private bool started;
    /// <summary>
    /// Created by StartWorker with header lines, extended by start, pause and per-row entries, and
    /// saved by WriteLogFile.
    /// </summary>
    private ArrayList logLines;
    private LookupService lookupService;

    public UpdateController(DevExpress.XtraEditors.XtraForm owner)
    {
        this.rowsTable = null;
        this.ownerForm = owner;
        this.mainForm = MainRibbonForm.GetInstance();
        // True before any run starts, so the progress window can be closed at once.
        this.canClose = true;
        this.lookupService = new LookupService(SharedState.CurrentSession);
    }

    /// <summary>
    /// Builds an empty named table with two columns whose names match two of the columns RunWorker
    /// reads from each row.
    /// </summary>
    private void CreateRowsTable()
    {
        this.rowsTable = new DataTable(StringTable.GetString2(-1717475244));
        this.rowsTable.Columns.Add(StringTable.GetString2(-1716773040));
        this.rowsTable.Columns.Add(StringTable.GetString2(-1716755260));
    }

    /// <summary>
    /// BuildLogPaths runs first because the window is given the log file path as its copy text; the
    /// three handlers wired here drive the whole run.
    /// </summary>
    public void ShowProgress()
    {
        this.BuildLogPaths();
        this.activationForm = new ActivationForm();
        this.activationForm.Owner = this.ownerForm;
        this.activationForm.StartPosition = FormStartPosition.CenterScreen;
        this.activationForm.SetProgressMaximum(100);
        this.activationForm.SetReady(true);
        // This idle caption is what OnPaused restores; ToggleRun and OnActivateClick detect a
        // running state by comparing the caption with the different text OnStarted sets.
        this.activationForm.SetButtonText(StringTable.GetString2(-1716689709));
        this.activationForm.SetCopyText(this.logFilePath);
        this.activationForm.ActivateButton.Click += new EventHandler(this.OnActivateClick);
        this.activationForm.OkButton.Click += new EventHandler(this.OnOkClick);
        this.activationForm.FormClosing += new FormClosingEventHandler(this.OnActivationFormClosing);
        this.activationForm.Show();
        // Reset so the next activate press starts a fresh worker.
        this.started = false;
    }

    private void BuildLogPaths()
    {
        this.logFolder = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + StringTable.GetString2(-1716698629) + AppInfo.ApplicationName + StringTable.GetString2(-1716698666);
        // The file name includes DateTime.Now rendered with a fixed format string, taken when
        // ShowProgress runs.
        this.logFilePath = this.logFolder + StringTable.GetString2(-1717471353) + System.DateTime.Now.ToString(StringTable.GetString2(-1716730113)) + StringTable.GetString2(-1716730153);
    }

    private void WriteLogFile()
    {
        if (!Directory.Exists(this.logFolder))
        {
            Directory.CreateDirectory(this.logFolder);
        }
        // An existing file is left untouched, so a second call with the same path keeps the first
        // content; each logLines entry becomes one line.
        if (!File.Exists(this.logFilePath))
        {
            using (StreamWriter writer = File.CreateText(this.logFilePath))
            {
                foreach (string line in this.logLines)
                {
                    writer.WriteLine(line);
                }
            }
        }
    }

    /// <summary>
    /// Runs on the worker thread. Each step returns 0 for success; a nonzero result calls Finish
    /// with an error message and the nested else chain skips every later step.
    /// </summary>
    private void RunWorker()
    {
        // One context serves the whole run: each step writes its error into context.errorText
        // through out, so Finish shows the text of the step that just failed.
        RunContext context = new RunContext();
        context.owner = this;
        context.logMessage = string.Empty;
        context.errorText = string.Empty;

        RowContext row;
        int done = 0;
        int total = 0;
        // Invoke runs ShowStep on the UI thread and blocks the worker until it returns; the same
        // call precedes each later step.
        this.ownerForm.Invoke(new UiAction(context.ShowStep));
        if (this.RunBackup(out context.errorText) != 0)
        {
            this.Finish(StringTable.GetString2(-1717471257) + context.errorText);
        }
        else
        {
            this.ownerForm.Invoke(new UiAction(context.ShowStep));
            if (this.LoadRows() != 0)
            {
                this.Finish(StringTable.GetString2(-1717471257) + context.logMessage);
            }
            else
            {
                total = this.rowsTable.Rows.Count;
                // With no rows the run ends with a message before any script or form runs.
                if (total <= 0)
                {
                    this.Finish(StringTable.GetString2(-1716712837));
                }
                else
                {
                    // Five progress units stand for the steps already done. With 20 rows total
                    // becomes 25 and done starts at 5, so the first row shows 4.0 times 6 = 24
                    // percent and the last 4.0 times 25 = 100.
                    total += 5;
                    done = 5;
                    this.ownerForm.Invoke(new UiAction(context.ShowStep));
                    if (this.ExecutePrepareScript(out context.errorText) != 0)
                    {
                        this.Finish(StringTable.GetString2(-1717471257) + context.errorText);
                    }
                    else
                    {
                        this.ownerForm.Invoke(new UiAction(context.ShowStep));
                        if (this.ExecuteUpdateScript(out context.errorText) != 0)
                        {
                            this.Finish(StringTable.GetString2(-1717471257) + context.errorText);
                        }
                        else
                        {
                            this.ownerForm.Invoke(new UiAction(context.ShowStep));
                            if (this.EnsureDefaultRows(out context.errorText) != 0)
                            {
                                this.Finish(StringTable.GetString2(-1717471257) + context.errorText);
                            }
                            else
                            {
                                this.ownerForm.Invoke(new UiAction(context.ShowStep));
                                // Launches one fixed form before the row loop; its failure ends
                                // the run like any other step.
                                if (FormLauncher.ShowForm(StringTable.GetString2(-1717036050), string.Empty, StringTable.GetString2(-1716737817), string.Empty, string.Empty, out context.errorText) != 0)
                                {
                                    this.Finish(StringTable.GetString2(-1717471257) + context.errorText);
                                }
                                else
                                {
                                    // Signals the event so the loop runs unless PauseWorker resets
                                    // it later.
                                    this.pauseEvent.Set();
                                    for (int index = 0; index < this.rowsTable.Rows.Count; index++)
                                    {
                                        row = new RowContext();
                                        row.run = context;
                                        // Blocks while the event is reset, so a pause takes effect
                                        // between rows and never interrupts the row being
                                        // launched.
                                        this.pauseEvent.WaitOne();
                                        DataRow dataRow = this.rowsTable.Rows[index];
                                        done++;
                                        // Cleared per row so a failed row logs only the error its
                                        // own launch returned.
                                        row.run.errorText = string.Empty;
                                        string documentNo = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]);
                                        string formName = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716773040)]);
                                        BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716778585)]);
                                        string param1 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716732746)]);
                                        string param2 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717140042)]);
                                        string param3 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717140120)]);
                                        // The int cast truncates; for example 3 rows give total 8
                                        // and step 12.5, so the first row's done of 6 shows 75
                                        // percent.
                                        double step = 100.0 / (double)total;
                                        row.percent = (int)(step * (double)done);
                                        row.statusText = StringTable.GetString2(-1717471364);
                                        // The format receives form name, document number, done and
                                        // total in that order.
                                        row.statusText = string.Format(row.statusText, new object[]
                                        {
                                            formName,
                                            documentNo,
                                            done,
                                            total
                                        });
                                        this.ownerForm.Invoke(new UiAction(row.ShowRowProgress));
                                        int result = FormLauncher.ShowForm(formName, param1, documentNo, param2, param3, out row.run.errorText);
                                        row.run.logMessage = StringTable.GetString2(-1717471434);
                                        row.run.logMessage = string.Format(row.run.logMessage, done, formName, documentNo);
                                        if (result == 0)
                                        {
                                            // The delegate is created once on the shared context
                                            // and reused for later rows; it reads logMessage and
                                            // errorText when invoked, so each row logs its own
                                            // values.
                                            if (row.run.successAction == null)
                                            {
                                                row.run.successAction = new UiAction(row.run.ShowRowDone);
                                            }
                                            this.ownerForm.Invoke(row.run.successAction);
                                        }
                                        else
                                        {
                                            if (row.run.failAction == null)
                                            {
                                                row.run.failAction = new UiAction(row.run.ShowRowFailed);
                                            }
                                            this.ownerForm.Invoke(row.run.failAction);
                                        }
                                    }
                                    this.ownerForm.Invoke(new UiAction(context.ShowStep));
                                    // Period rows are posted only after every row has been
                                    // launched, whether each launch succeeded or not.
                                    if (this.PostPeriodRows(out context.errorText) != 0)
                                    {
                                        this.Finish(StringTable.GetString2(-1717471257) + context.errorText);
                                    }
                                    else
                                    {
                                        this.Finish(StringTable.GetString2(-1717471472));
                                        // Finish's Invoke returns only after its message box is
                                        // dismissed, so the log file is written after the user
                                        // closes it; failure paths never reach WriteLogFile.
                                        this.WriteLogFile();
                                        this.ownerForm.Invoke(new UiAction(context.ShowCompleted));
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
    /// Runs on the UI thread from ToggleRun: blocks closing, starts a fresh log with start time,
    /// application name, version and database name, then starts RunWorker.
    /// </summary>
    private void StartWorker()
    {
        this.canClose = false;
        this.logLines = new ArrayList();
        this.logLines.Clear();
        string line = StringTable.GetString2(-1717083384) + System.DateTime.Now.ToString(StringTable.GetString2(-1717083420));
        this.logLines.Add(line);
        line = StringTable.GetString2(-1717083430) + AppInfo.ApplicationName;
        this.logLines.Add(line);
        line = StringTable.GetString2(-1717083448) + Application.ProductVersion;
        this.logLines.Add(line);
        line = StringTable.GetString2(-1717083485) + Settings2.DatabaseName;
        this.logLines.Add(line);
        // Created before the thread starts and before OnStarted calls ResumeWorker, which needs
        // the event to exist.
        this.pauseEvent = new ManualResetEvent(false);
        this.workerThread = new Thread(new ThreadStart(this.RunWorker));
        this.workerThread.Start();
    }

    /// <summary>
    /// Called from a button click on the UI thread. A running caption leads to a pause; otherwise
    /// the worker is started on first use and OnStarted switches the window to its running state.
    /// </summary>
    private void ToggleRun()
    {
        if (this.activationForm.GetButtonText().Equals(StringTable.GetString2(-1717471487)))
        {
            this.logLines.Add(StringTable.GetString2(-1717471498));
            this.ownerForm.Invoke(new UiAction(this.OnPaused));
            return;
        }
        if (!this.started)
        {
            this.StartWorker();
            this.started = true;
        }
        this.logLines.Add(StringTable.GetString2(-1717471496));
        this.ownerForm.Invoke(new UiAction(this.OnStarted));
        // Written after OnStarted so hardwareCode already holds the form's value.
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Update, this.hardwareCode, StringTable.GetString2(-1717471511), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.AuditNote);
    }

    /// <summary>
    /// A running caption means stop: after a Yes answer, ToggleRun pauses the loop, the thread is
    /// aborted and the window closed. Otherwise access and, in one check mode, a lookup note must
    /// pass before ToggleRun starts or resumes the run.
    /// </summary>
    private void OnActivateClick(object sender, EventArgs e)
    {
        if (this.activationForm.GetButtonText() == StringTable.GetString2(-1717471487))
        {
            if (MessageBox.Show(StringTable.GetString2(-1717471557), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == System.Windows.Forms.DialogResult.Yes)
            {
                this.ToggleRun();
                if (this.workerThread != null)
                {
                    this.workerThread.Abort();
                    this.workerThread = null;
                }
                this.ownerForm.Invoke(new UiAction(this.CloseActivationForm));
            }
        }
        else
        {
            string note = string.Empty;
            LookupService lookup = new LookupService(SharedState.CurrentSession);
            if (!BeepPlayer.CheckAccess(StringTable.GetString2(-1717471660)))
            {
                MessageBox.Show(StringTable.GetString2(-1717471689), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Settings2.CheckMode == StringTable.GetString2(-1716777903))
            {
                note = lookup.GetPositiveAmountNote();
                // Any non-null, non-empty note is shown and blocks the start.
                if (note != string.Empty && note != null)
                {
                    MessageBox.Show(note, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            this.ToggleRun();
        }
    }

    /// <summary>
    /// OnStarted disables OK, and OnPaused and ShowMessage enable it again; any exception from
    /// closing or disposing is discarded.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
        if (this.workerThread != null)
        {
            this.workerThread.Abort();
            this.workerThread = null;
        }
        try
        {
            if (this.activationForm != null)
            {
                this.activationForm.Close();
                this.activationForm.Dispose();
                this.activationForm = null;
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Cancels the close while canClose is false; otherwise stops any worker and disposes the
    /// window.
    /// </summary>
    private void OnActivationFormClosing(object sender, FormClosingEventArgs e)
    {
        if (!this.canClose)
        {
            e.Cancel = true;
            return;
        }
        if (this.workerThread != null)
        {
            this.workerThread.Abort();
            this.workerThread = null;
        }
        if (this.activationForm != null)
        {
            this.activationForm.Dispose();
            this.activationForm = null;
        }
    }

    public void ResumeWorker()
    {
        this.pauseEvent.Set();
    }

    /// <summary>
    /// The row loop stops at its next WaitOne until ResumeWorker is called.
    /// </summary>
    public void PauseWorker()
    {
        this.pauseEvent.Reset();
    }

    /// <summary>
    /// Called from the worker; Invoke shows the status on the UI thread and waits for it.
    /// </summary>
    private void SetStatus(string status)
    {
        StatusContext context = new StatusContext();
        context.owner = this;
        context.status = status;
        this.ownerForm.Invoke(new UiAction(context.ShowStatus));
    }

    /// <summary>
    /// Allows the window to close again before showing the text.
    /// </summary>
    private void ShowStart(string text)
    {
        StartContext context = new StartContext();
        context.owner = this;
        context.text = text;
        this.canClose = true;
        this.ownerForm.Invoke(new UiAction(context.ShowStart));
    }

    /// <summary>
    /// Ends a run: allows closing, writes an audit entry, then shows the message on the UI thread;
    /// the worker waits inside Invoke until that message box is closed.
    /// </summary>
    private void Finish(string message)
    {
        MessageContext context = new MessageContext();
        context.owner = this;
        context.message = message;
        this.canClose = true;
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Update, this.hardwareCode, StringTable.GetString2(-1717472789), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.AuditNote);
        this.ownerForm.Invoke(new UiAction(context.ShowMessage));
    }

    /// <summary>
    /// Returns 0 when the external backup process's output lacks a failure marker and -1 when it
    /// contains one; success also reports the backup file path through SetStatus.
    /// </summary>
    private int RunBackup(out string error)
    {
        error = string.Empty;
        string fileName = null;
        int result = -1;
        string backupFolder = null;
        string processMessage = null;
        string processOutput = null;
        string programPath;
        string workingPath;
        string arguments;

        fileName = string.Concat(new string[]
        {
            StringTable.GetString2(-1717472836),
            Settings2.DatabaseName,
            StringTable.GetString2(-1717472862),
            System.DateTime.Now.ToString(StringTable.GetString2(-1717472854)),
            StringTable.GetString2(-1716730168)
        });
        // Backups go to a folder under the user's Personal folder, created when missing; the file
        // name carries the database name and DateTime.Now text.
        backupFolder = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + StringTable.GetString2(-1717472896);
        if (!Directory.Exists(backupFolder))
        {
            Directory.CreateDirectory(backupFolder);
        }
        fileName = backupFolder + StringTable.GetString2(-1716767837) + fileName;
        // The database password is placed in an environment variable of this process for the
        // RunProcess call and cleared right after it.
        Environment.SetEnvironmentVariable(StringTable.GetString2(-1716730357), Settings2.DatabasePassword);
        programPath = Application.StartupPath + StringTable.GetString2(-1716731398);
        workingPath = Application.StartupPath + StringTable.GetString2(-1716731414);
        // Host, port, user, target file and NamePrefix joined to the database name are passed on
        // the command line; the password is not.
        arguments = string.Concat(new string[]
        {
            StringTable.GetString2(-1716731441),
            Settings2.DatabaseHost,
            StringTable.GetString2(-1716731471),
            Settings2.DatabasePort.ToString(),
            StringTable.GetString2(-1716731486),
            Settings2.DatabaseUser,
            StringTable.GetString2(-1716731490),
            fileName,
            StringTable.GetString2(-1716731549),
            Settings2.NamePrefix,
            Settings2.DatabaseName,
            StringTable.GetString2(-1716768566)
        });
        BeepPlayer.RunProcess(programPath, workingPath, arguments, ref processMessage, ref processOutput);
        Environment.SetEnvironmentVariable(StringTable.GetString2(-1716730357), string.Empty);
        // A marker counts as a failure when IndexOf finds it at any position, including 0. A null
        // processOutput would throw here.
        if (processOutput.IndexOf(StringTable.GetString2(-1717031537)) >= 0)
        {
            result = -1;
            error = StringTable.GetString2(-1717472902);
        }
        else
        {
            this.SetStatus(StringTable.GetString2(-1717472959) + fileName);
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Returns the status from TryExecute, where zero means success; the error text comes back through
    /// the out parameter.
    /// </summary>
    private int ExecutePrepareScript(out string error)
    {
        string sql = StringTable.GetString2(-1717472983);
        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        access.Prepare(sql);
        return access.TryExecute(out error);
    }

    /// <summary>
    /// The four parts are joined into one SQL text and run as a single command.
    /// </summary>
    private int ExecuteUpdateScript(out string error)
    {
        string sql = string.Empty;
        sql = StringTable.GetString2(-1717473101);
        sql += StringTable.GetString2(-1717472290);
        sql += StringTable.GetString2(-1717472511);
        sql += StringTable.GetString2(-1717472686);
        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        access.Prepare(sql);
        return access.TryExecute(out error);
    }

    /// <summary>
    /// Posts one row for each key returned by the first query, using the first day of the
    /// configured start period as the date. An exception on one key is appended to errors and does
    /// not stop the loop. If any key failed, errors comes back through the out parameter and -1
    /// is returned; otherwise the method returns the result of the last ExecuteNonQuery.
    /// </summary>
    private int PostPeriodRows(out string error)
    {
        error = string.Empty;
        PostgresAccess access;
        string errors = StringTable.GetString2(-1717076572);
        string sql = string.Empty;
        int result = 0;
        int status;
        DataTable table;
        // The constructor takes year, month and day, so OpeningMonth is used as the month here. The
        // result is the 1st of that month, and an out-of-range value throws.
        DateTime periodStart = new System.DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        sql = StringTable.GetString2(-1717469794);
        access = new PostgresAccess(SharedState.CurrentSession);
        access.Prepare(sql);
        table = null;
        // A failed fill returns its status at once with error left empty.
        status = access.Fill(StringTable.GetString2(-1716708560), ref table, true);
        if (status != 0)
        {
            return status;
        }
        access.SetTimeout(0);
        foreach (DataRow row in table.Rows)
        {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]);
            sql = StringTable.GetString2(-1716928941);
            access.Prepare(sql);
            access.AddParameter(StringTable.GetString2(-1716780076), key);
            access.AddParameter(StringTable.GetString2(-1716755217), periodStart);
            try
            {
                result = access.Execute();
            }
            catch (Exception ex)
            {
                // Each failure adds the exception message between separators and the loop moves to
                // the next key.
                errors = errors + StringTable.GetString2(-1716929004) + ex.Message + StringTable.GetString2(-1716765719);
            }
        }
        // errors still equal to its starting value means no key failed.
        if (errors != StringTable.GetString2(-1717076572))
        {
            error = errors;
            return -1;
        }
        return result;
    }

    /// <summary>
    /// Inserts default rows only when a lookup query returns none. Fill failure returns its status,
    /// a null table returns 0, a table with rows returns 0 without writing, and an empty one runs
    /// the insert and returns its status.
    /// </summary>
    private int EnsureDefaultRows(out string error)
    {
        error = string.Empty;
        string sql = string.Empty;
        int result;
        new PostgresAccess(SharedState.CurrentSession);
        sql = StringTable.GetString2(-1717469825);
        PostgresAccess reader = new PostgresAccess(SharedState.CurrentSession);
        reader.Prepare(sql);
        DataTable table = null;
        result = reader.Fill(StringTable.GetString2(-1716578428), ref table, true);
        if (result != 0)
        {
            return result;
        }
        if (table == null)
        {
            return result;
        }
        int count = 0;
        foreach (DataRow row in table.Rows)
        {
            count++;
        }
        if (count > 0)
        {
            result = 0;
            return result;
        }
        sql = StringTable.GetString2(-1717469905);
        PostgresAccess writer = new PostgresAccess(SharedState.CurrentSession);
        writer.Prepare(sql);
        result = writer.TryExecute(out error);
        return result;
    }

    /// <summary>
    /// The table is cleared before the fill, so a failed fill leaves rowsTable as whatever
    /// Fill gives back. The caller reads Rows only after a zero result.
    /// </summary>
    private int LoadRows()
    {
        int result = -1;
        string sql = string.Empty;
        this.rowsTable = null;
        new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        new PostgresAccess(SharedState.CurrentSession);
        sql = StringTable.GetString2(-1717470036);
        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        access.Prepare(sql);
        // Fill writes the table straight into rowsTable through ref, and the status it returns is
        // the method's result.
        result = access.Fill(StringTable.GetString2(-1716578428), ref this.rowsTable, true);
        return result;
    }

    /// <summary>
    /// Runs on the UI thread: restores the idle caption, enables OK, allows closing and resets the
    /// event, then holds the UI thread for one second before enabling both forms again.
    /// </summary>
    private void OnPaused()
    {
        this.activationForm.OkButton.Enabled = true;
        this.activationForm.SetButtonText(StringTable.GetString2(-1716689709));
        this.activationForm.SetReady(true);
        this.canClose = true;
        this.PauseWorker();
        Thread.Sleep(1000);
        this.mainForm.Enabled = true;
        this.ownerForm.Enabled = true;
    }

    /// <summary>
    /// Reverse of OnPaused: disables OK, shows the running caption, blocks closing, signals the
    /// event and disables both forms for the run.
    /// </summary>
    private void OnStarted()
    {
        this.activationForm.OkButton.Enabled = false;
        this.activationForm.SetButtonText(StringTable.GetString2(-1717471487));
        this.activationForm.SetReady(false);
        this.hardwareCode = this.activationForm.hardwareCode;
        this.canClose = false;
        this.ResumeWorker();
        this.mainForm.Enabled = false;
        this.ownerForm.Enabled = false;
    }

    /// <summary>
    /// Enables both forms before closing, so they stay usable even if closing the window throws; on
    /// the stop path canClose is already true from OnPaused, so the close is not cancelled.
    /// </summary>
    private void CloseActivationForm()
    {
        this.mainForm.Enabled = true;
        this.ownerForm.Enabled = true;
        try
        {
            if (this.activationForm != null)
            {
                this.activationForm.Close();
                this.activationForm.Dispose();
                this.activationForm = null;
            }
        }
        catch (Exception)
        {
        }
    }

    private sealed partial class MessageContext
    {
        public UpdateController owner;
        public string message;

        /// <summary>
        /// The run has ended: both forms are usable again, the window can be closed with its OK
        /// button, and the message is shown.
        /// </summary>
        public void ShowMessage()
        {
            owner.mainForm.Enabled = true;
            owner.ownerForm.Enabled = true;
            owner.activationForm.OkButton.Enabled = true;
            owner.activationForm.SetReady(true);
            owner.activationForm.SetStatus(message);
            MessageBox.Show(owner.activationForm, message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private sealed partial class StatusContext
    {
        public UpdateController owner;
        public string status;

        public void ShowStatus()
        {
            owner.activationForm.SetStatus(status);
        }
    }

    private sealed partial class RowContext
    {
        public string statusText;
        public int percent;
        public RunContext run;

        /// <summary>
        /// Moves the progress bar and status text to the values RunWorker computed for this row.
        /// </summary>
        public void ShowRowProgress()
        {
            run.owner.activationForm.SetProgressValue(percent);
            run.owner.activationForm.SetStatus(statusText);
        }
    }

    private sealed partial class StartContext
    {
        public UpdateController owner;
        public string text;

        public void ShowStart()
        {
            owner.activationForm.SetStatus(text);
        }
    }

    private sealed partial class RunContext
    {
        public UpdateController owner;
        public string logMessage;
        public string errorText;
        public UiAction successAction;
        public UiAction failAction;

        // The steps before the row loop keep the window in its working state while they run.
        public void ShowStep()
        {
            owner.activationForm.SetReady(false);
        }

        // Each row's line goes to the log that WriteLogFile saves; a failed row adds its error.
        public void ShowRowDone()
        {
            owner.logLines.Add(logMessage);
        }

        public void ShowRowFailed()
        {
            owner.logLines.Add(logMessage);
            owner.logLines.Add(errorText);
        }

        /// <summary>
        /// Runs after WriteLogFile and fills the progress bar.
        /// </summary>
        public void ShowCompleted()
        {
            owner.activationForm.SetProgressValue(100);
        }
    }

    /// <summary>
    /// Parameterless delegate used with Control.Invoke to run the context methods on the UI thread.
    /// </summary>
    private delegate void UiAction();
}
