/*
 * Uploads pending changes in the background and loads and saves the local settings store.
 * SyncUploader's timer ticks every 20 seconds on the main form's thread and counts pending changes
 * through the session's connection. When the count is above zero and the shared worker is idle, it
 * runs RecordImporter2.ImportAll on a BackgroundWorker and shows progress, then the result, in the
 * ribbon status bar. ConfigDefaults.DefaultKind (Idle or Stopped) and the static hasFailed flag
 * carry state between ticks. SqliteDatabase2 opens a SQLite file, applies its name/value rows to
 * Settings2, and writes values back one at a time or as a batch.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

/// <summary>
/// Holds the upload cycle. StartTimer must run first. Each tick may start the worker, OnDoWork runs
/// the import, and OnWorkerCompleted hands the outcome to ShowResult, which may set DefaultKind to
/// Stopped and end later uploads.
/// </summary>
internal sealed class SyncUploader
{
    /// <summary>
    /// Created signaled before each run and set again by OnWorkerCompleted after the result is
    /// shown.
    /// </summary>
    private System.Threading.AutoResetEvent completedEvent;
    private System.Timers.Timer timer;
    /// <summary>
    /// After a run: 0 means success, above 0 latches a failure, and ServerClient.StatusFailed marks
    /// a network error that is not latched.
    /// </summary>
    private int importResult;
    private MainRibbonForm mainForm = MainRibbonForm.GetInstance();
    public static string lastMessage = string.Empty;
    private string message = string.Empty;
    /// <summary>
    /// Static and shared by all instances, so constructing a SyncUploader replaces whatever worker
    /// an earlier instance used.
    /// </summary>
    public static System.ComponentModel.BackgroundWorker worker = null;
    private ServerClient serverClient = new ServerClient();
    /// <summary>
    /// Latched failure flag. While it is set, OnDoWork skips the import. Only ResetState and the
    /// success branch of ShowResult clear it.
    /// </summary>
    private static bool hasFailed = false;
    public SyncUploader()
    {
        worker = new System.ComponentModel.BackgroundWorker();
    }
    public delegate void UiCallback();
    /// <summary>
    /// Returns true only when DefaultKind is Idle; Stopped or any other kind gives false.
    /// </summary>
    public static bool IsIdle()
    {
        bool result = false;
        if (ConfigDefaults.DefaultKind == ConfigDefaults.DefaultKind2.Idle)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// Clears both halves of the failure state, so the next tick may upload again after a stop.
    /// </summary>
    public static void ResetState()
    {
        ConfigDefaults.DefaultKind = ConfigDefaults.DefaultKind2.Idle;
        hasFailed = false;
    }
    /// <summary>
    /// Wires the handlers and starts the worker from the thread that handles the timer tick.
    /// </summary>
    private void RunWorker()
    {
        // Handlers are removed before they are added, so repeated runs on the same static worker
        // never get two subscriptions that would show the result twice.
        worker.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.OnDoWork);
        worker.ProgressChanged -= new System.ComponentModel.ProgressChangedEventHandler(this.OnProgressChanged);
        worker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnWorkerCompleted);
        worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnDoWork);
        worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.OnProgressChanged);
        worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnWorkerCompleted);
        worker.WorkerSupportsCancellation = true;
        worker.WorkerReportsProgress = true;
        worker.RunWorkerAsync();
        // The event is created signaled, so this WaitOne takes the signal and returns at once
        // rather than holding the main thread while the import runs.
        completedEvent.WaitOne();
    }
    /// <summary>
    /// e.Cancelled is not read, so a run cancelled at the latched-failure step still reaches
    /// ShowResult.
    /// </summary>
    private void OnWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        // When stopped, no result is shown and completedEvent is not set again.
        if (ConfigDefaults.DefaultKind == ConfigDefaults.DefaultKind2.Stopped)
        {
            return;
        }
        try
        {
            // If the main form has been disposed, Invoke throws ObjectDisposedException. It is
            // swallowed and completedEvent is left unset.
            mainForm.Invoke(new UiCallback(ShowResult));
            completedEvent.Set();
        }
        catch (System.ObjectDisposedException)
        {
        }
    }
    private void OnProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
    {
    }
    /// <summary>
    /// Runs on the worker thread. Any UI change must go through mainForm.Invoke.
    /// </summary>
    private void OnDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        if (ConfigDefaults.DefaultKind == ConfigDefaults.DefaultKind2.Stopped)
        {
            return;
        }
        // With a latched failure the import is skipped, but the completion still runs and
        // ShowResult takes its hasFailed branch, which sets Stopped.
        if (hasFailed)
        {
            return;
        }
        try
        {
            // The status bar switches to the uploading look before the import begins.
            mainForm.Invoke(new UiCallback(ShowUploading));
            // This is reset before the call, so if ImportAll throws, importResult never keeps the
            // previous run's value.
            importResult = 0;
            importResult = RecordImporter2.ImportAll(out message);
            // A result above zero latches the failure here, before ShowResult runs. Example:
            // ImportAll returns 2, hasFailed becomes true, and ShowResult then stops the uploader.
            if (importResult > 0)
            {
                hasFailed = true;
                lastMessage = message;
                // Marks the run cancelled. OnWorkerCompleted still shows the failure.
                e.Cancel = true;
            }
        }
        catch (System.ObjectDisposedException)
        {
        }
        catch (System.Net.WebException ex)
        {
            // A network error is reported as StatusFailed, so ShowResult shows it as an error
            // without latching hasFailed and the next tick may try again.
            message = StringTable.GetString2(-1716711929) + ex.Message;
            importResult = ServerClient.StatusFailed;
        }
    }
    /// <summary>
    /// Clears Stopped and hasFailed before ticks begin, so a stopped uploader resumes with the new
    /// timer.
    /// </summary>
    public void StartTimer()
    {
        SyncUploader.ResetState();
        timer = new System.Timers.Timer();
        timer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimerElapsed);
        // The interval is in milliseconds: 20000 is one tick every 20 seconds.
        timer.Interval = 20000.0;
        // Raised on the main window's thread, where the count's error dialog and the status bar belong.
        timer.SynchronizingObject = mainForm;
        timer.Enabled = true;
        timer.Start();
    }
    /// <summary>Stops the checks, when the main window they report into is gone.</summary>
    public void StopTimer()
    {
        // timer is only created in StartTimer, so that must have run first.
        timer.Stop();
    }
    /// <summary>
    /// The order of checks is offline, then stopped, then pending count, then offline again, then
    /// worker busy. An upload starts only if all of them pass.
    /// </summary>
    private void OnTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        // Every status-bar change goes through Invoke on the main form, which runs at once on its own thread.
        if (AppState.CurrentMode == AppState.AppMode.Offline)
        {
            // Offline ticks clear the status caption and icon and never query the count.
            mainForm.Invoke(new UiCallback(ClearStatus));
            return;
        }
        if (ConfigDefaults.DefaultKind == ConfigDefaults.DefaultKind2.Stopped)
        {
            return;
        }
        // The count query runs on the main thread on every tick that is online and not stopped.
        if (SyncUploader.CountPendingChanges() > 0L)
        {
            // Offline is tested again after the count. If it now holds, the tick ends without
            // starting the worker or touching the status bar.
            if (AppState.CurrentMode == AppState.AppMode.Offline)
            {
                return;
            }
            // A tick that arrives while an import is still running is skipped, so runs never
            // overlap.
            if (!worker.IsBusy)
            {
                completedEvent = new System.Threading.AutoResetEvent(true);
                this.RunWorker();
            }
        }
    }
    /// <summary>
    /// Returns the number read from the query result, widened from int to long. It opens and closes
    /// its own connection on each call.
    /// </summary>
    public static long CountPendingChanges()
    {
        DbConnectionHelper connectionHelper =
        new DbConnectionHelper();
        connectionHelper.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connectionHelper.OpenConnection(true);
        PostgresAccess postgresAccess = new
        PostgresAccess(connectionHelper);
        postgresAccess.Prepare(StringTable.GetString2(-1716713002));
        int count = 0;
        DataTable
        dataTable = new DataTable();
        string text = string.Empty;
        // The query fills dataTable. Only the row reading below is inside the try.
        postgresAccess.Fill(StringTable.GetString2(-1716713086), ref dataTable, out text, true);
        try
        {
            DataRowCollection rows = dataTable.Rows;
            // Each row overwrites count, so the last row's value is returned. With no rows the
            // result is 0 and no upload starts.
            foreach (DataRow dataRow in rows)
            {
                count = BeepPlayer.ToInt(dataRow[StringTable.GetString2(-1716713094)]);
            }
        }
        catch (System.Exception exception)
        {
            // A reading error is shown in a dialog, and count keeps whatever it held so far.
            System.Windows.Forms.MessageBox.Show(exception.Message + StringTable.GetString2(-1716765719) + exception.StackTrace, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }
        // Reached after both a normal read and a handled reading error, so the connection is
        // closed in both cases.
        connectionHelper.CloseConnection(true);
        return count;
    }
    /// <summary>
    /// Runs on the main form's thread. It picks one of three outcomes: latched failure, success
    /// (importResult 0), or any other non-zero result.
    /// </summary>
    private void ShowResult()
    {
        NotificationForm notificationForm = new NotificationForm();
        if (hasFailed)
        {
            mainForm.editItemC.Hint = message;
            // lastMessage already holds the import message from OnDoWork; a prefix is added in
            // front of it here.
            lastMessage = StringTable.GetString2(-1716713106) + lastMessage;
            mainForm.staticItemB.Glyph = iResLib.Properties.Resources.cloud_error_16;
            mainForm.staticItemB.Caption = StringTable.GetString2(-1716713230);
            notificationForm.SetMessage(lastMessage);
            notificationForm.SetImage(iResLib.Properties.Resources.notif_error);
            mainForm.editItemC.Visibility = BarItemVisibility.Never;
            // Stopped makes every later tick and worker callback return early until ResetState
            // runs.
            ConfigDefaults.DefaultKind = ConfigDefaults.DefaultKind2.Stopped;
            MainRibbonForm.GetInstance().RefreshStatus();
        }
        else
        {
            if (importResult == 0)
            {
                // On success the same text goes to the hint and to lastMessage.
                mainForm.editItemC.Hint = StringTable.GetString2(-1716713234);
                lastMessage = StringTable.GetString2(-1716713234);
                notificationForm.SetMessage(lastMessage);
                notificationForm.SetImage(iResLib.Properties.Resources.notif_success);
                mainForm.staticItemB.Caption = StringTable.GetString2(-1716713254);
                mainForm.staticItemB.Glyph = iResLib.Properties.Resources.cloud_success_16;
                mainForm.editItemC.Visibility = BarItemVisibility.Never;
                // A success clears any earlier failure flag.
                hasFailed = false;
            }
            else
            {
                // Reached for a non-zero result that did not latch in OnDoWork, such as
                // StatusFailed or a value below zero.
                mainForm.editItemC.Hint = message;
                lastMessage = message;
                mainForm.staticItemB.Glyph = iResLib.Properties.Resources.cloud_error_16;
                notificationForm.SetMessage(lastMessage);
                notificationForm.SetImage(iResLib.Properties.Resources.notif_error);
                mainForm.staticItemB.Caption = StringTable.GetString2(-1716713230);
                mainForm.editItemC.Visibility = BarItemVisibility.Never;
                // A network error leaves hasFailed clear, so the next tick retries. Any other code
                // latches it. The next run then skips the import, and its completion takes the
                // hasFailed branch and sets Stopped.
                if (importResult != ServerClient.StatusFailed)
                {
                    hasFailed = true;
                }
            }
        }
        (mainForm.editItemC.Edit as
        RepositoryItemMarqueeProgressBar).Stopped = true;
        // Runs for every branch; the latched-failure branch has already called it once.
        MainRibbonForm.GetInstance().RefreshStatus();
        // The notification is built each time but shown only when ShowSyncNotification is on.
        if (Settings2.ShowSyncNotification)
        {
            notificationForm.Show();
        }
    }
    /// <summary>
    /// Shows the uploading caption and icon, starts the marquee and makes the progress item
    /// visible. ShowResult reverses the last two.
    /// </summary>
    private void ShowUploading()
    {
        mainForm.staticItemB.Caption = StringTable.GetString2(-1716713292);
        mainForm.editItemC.Hint = StringTable.GetString2(-1716713308);
        mainForm.staticItemB.Glyph = null;
        mainForm.staticItemB.Glyph = iResLib.Properties.Resources.cloud_upload_16;
        // This second caption assignment replaces the one set at the top, so the caption ends
        // equal to the hint text.
        mainForm.staticItemB.Caption = StringTable.GetString2(-1716713308);
        (mainForm.editItemC.Edit as
        RepositoryItemMarqueeProgressBar).Stopped = false;
        mainForm.editItemC.Visibility = BarItemVisibility.Always;
    }
    /// <summary>
    /// Called through Invoke when the app is offline; the progress item's visibility is left as it
    /// is.
    /// </summary>
    private void ClearStatus()
    {
        mainForm.staticItemB.Glyph = null;
        mainForm.staticItemB.Caption = string.Empty;
    }
}
/// <summary>
/// Wraps one SQLite connection to the local settings file, with helpers to read, update and
/// batch-update name/value rows.
/// </summary>
internal sealed class SqliteDatabase2
{
    /// <summary>
    /// Public and replaced by each OpenConnection call; the other methods use whatever object it
    /// holds.
    /// </summary>
    public SQLiteConnection Connection;
    /// <summary>
    /// Only true between InitBatch or ResetBatch and the next FlushBatch. Entries added at other
    /// times are dropped.
    /// </summary>
    private
    bool batchActive;
    private
    string databasePath =
    string.Empty;
    /// <summary>
    /// batchKeys and batchValues are parallel lists: entry i of each forms one key/value pair.
    /// </summary>
    private
    ArrayList batchKeys;
    private ArrayList batchValues;
    public SqliteDatabase2()
    {
        // OpenConnection reads the path again, so a later change to the location setting takes
        // effect on the next open.
        databasePath = Settings2.GetLocationConfigFile();
    }
    /// <summary>
    /// Starts an empty batch. It has the same effect as ResetBatch.
    /// </summary>
    public void InitBatch()
    {
        batchKeys = new ArrayList();
        batchValues = new ArrayList();
        batchActive = true;
    }
    /// <summary>
    /// Opens the connection if needed, reads every settings row and applies each one through
    /// ApplySetting in the order returned. A duplicate name lets the later row win.
    /// </summary>
    public void LoadSettings()
    {
        if (Connection == null || Connection.State == System.Data.ConnectionState.Closed)
        {
            OpenConnection();
        }
        DataRowCollection rows = ExecuteQuery(StringTable.GetString2(-1716690878)).Rows;
        foreach (DataRow dataRow in rows)
        {
            ApplySetting(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716690926)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716700888)]));
        }
    }
    /// <summary>
    /// Exact, case-sensitive string equality with one stored string. Any other text, including a
    /// different case, gives false.
    /// </summary>
    private static bool IsTrue(string value)
    {
        return value.Equals(StringTable.GetString2(-1716777903));
    }
    /// <summary>
    /// Doubles each single quote so the value can sit inside a SQL string literal. For example,
    /// it's becomes it''s. A null input stays null.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
    /// <summary>
    /// Matches name against a fixed chain of strings and stores the trimmed value in the matching
    /// Settings2 member. Names that match nothing are ignored.
    /// </summary>
    private
    void ApplySetting(
    string name,
    string value)
    {
        // Surrounding whitespace is removed before any comparison or assignment.
        value = value.Trim();
        if (name == StringTable.GetString2(-1716690941))
        {
            Settings2.ShowFooter = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716689925))
        {
            Settings2.ShowBorder = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716689961))
        {
            Settings2.HeaderText = value;
        }
        else if (name == StringTable.GetString2(-1716689960))
        {
            Settings2.FooterValue = value;
        }
        else if (name == StringTable.GetString2(-1716689973))
        {
            Settings2.EnableSorting = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716690010))
        {
            Settings2.EnableFiltering = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716690031))
        {
            Settings2.EnablePaging = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716690039))
        {
            Settings2.ExportPath = value;
        }
        else if (name == StringTable.GetString2(-1716690054))
        {
            Settings2.ExportName = value;
        }
        else if (name == StringTable.GetString2(-1716690067))
        {
            Settings2.ExportTitle = value;
        }
        else if (name == StringTable.GetString2(-1716690084))
        {
            Settings2.IsPreviewMode = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716690115))
        {
            Settings2.ValueSlot1 = value;
        }
        else if (name == StringTable.GetString2(-1716690159))
        {
            Settings2.ValueSlot2 = value;
        }
        else if (name == StringTable.GetString2(-1716690189))
        {
            Settings2.ValueSlot3 = value;
        }
        else if (name == StringTable.GetString2(-1716690221))
        {
            Settings2.ValueSlot4 = value;
        }
        else if (name == StringTable.GetString2(-1716690251))
        {
            Settings2.ValueSlot5 = value;
        }
        else if (name == StringTable.GetString2(-1716690283))
        {
            Settings2.ValueSlot6 = value;
        }
        else if (name == StringTable.GetString2(-1716690314))
        {
            Settings2.ValueSlot7 = value;
        }
        else if (name == StringTable.GetString2(-1716690345))
        {
            Settings2.CodeSlot5 = value;
        }
        else if (name == StringTable.GetString2(-1716690380))
        {
            Settings2.HintSlot1 = value;
        }
        else if (name == StringTable.GetString2(-1716690386))
        {
            Settings2.HintSlot2 = value;
        }
        else if (name == StringTable.GetString2(-1716690426))
        {
            Settings2.ExportLabel = value;
        }
        else if (name == StringTable.GetString2(-1716687364))
        {
            Settings2.HintSlot3 = value;
            // HintSlot4 is derived from HintSlot3 for two known values. For any other value
            // HintSlot4 keeps its previous setting.
            if (Settings2.HintSlot3.Equals(StringTable.GetString2(-1716726646)))
            {
                Settings2.HintSlot4 = StringTable.GetString2(-1716687239);
            }
            else if (Settings2.HintSlot3.Equals(StringTable.GetString2(-1716726683)))
            {
                Settings2.HintSlot4 = StringTable.GetString2(-1716765545);
            }
        }
        else if (name == StringTable.GetString2(-1716687401))
        {
            Settings2.ValueSlot8 = value;
        }
        else if (name == StringTable.GetString2(-1716687421))
        {
            Settings2.ValueSlot9 = value;
        }
        else if (name == StringTable.GetString2(-1716687428))
        {
            Settings2.ValueSlot10 = value;
        }
        else if (name == StringTable.GetString2(-1716687468))
        {
            Settings2.ValueSlot11 = value;
        }
        else if (name == StringTable.GetString2(-1716687485))
        {
            Settings2.ValueSlot12 = value;
        }
        else if (name == StringTable.GetString2(-1716687489))
        {
            Settings2.ValueSlot13 = value;
        }
        else if (name == StringTable.GetString2(-1716687506))
        {
            Settings2.ValueSlot14 = value;
        }
        else if (name == StringTable.GetString2(-1716687521))
        {
            Settings2.ValueSlot15 = value;
        }
        else if (name == StringTable.GetString2(-1716687552))
        {
            Settings2.ValueSlot16 = value;
        }
        else if (name == StringTable.GetString2(-1716687556))
        {
            Settings2.ValueSlot17 = value;
        }
        else if (name == StringTable.GetString2(-1716687575))
        {
            Settings2.ValueSlot18 = value;
        }
        else if (name == StringTable.GetString2(-1716687610))
        {
            Settings2.ValueSlot19 = value;
        }
        else if (name == StringTable.GetString2(-1716687628))
        {
            Settings2.ValueSlot20 = value;
        }
        else if (name == StringTable.GetString2(-1716687645))
        {
            Settings2.ValueSlot21 = value;
        }
        else if (name == StringTable.GetString2(-1716687651))
        {
            // One specific string maps to a rate of zero; any other text is parsed as a decimal.
            if (value.Equals(StringTable.GetString2(-1716772351)))
            {
                Settings2.DefaultRate = 0.0m;
            }
            else
            {
                // Convert.ToDecimal parses with the current culture. Text that does not parse
                // throws, and the exception leaves LoadSettings.
                Settings2.DefaultRate = System.Convert.ToDecimal(value);
            }
        }
        else if (name == StringTable.GetString2(-1716687691))
        {
            Settings2.CodeSlot7 = value;
        }
        else if (name == StringTable.GetString2(-1716687697))
        {
            Settings2.CodeSlot1 = value;
        }
        else if (name == StringTable.GetString2(-1716687737))
        {
            Settings2.CodeSlot2 = value;
            // After CodeSlot2 is stored, a ConfigLoader reloads its rows each time this setting is
            // applied.
            ConfigLoader configLoader = new ConfigLoader();
            configLoader.LoadRows();
        }
        else if (name == StringTable.GetString2(-1716687757))
        {
            Settings2.CodeSlot3 = value;
        }
        else if (name == StringTable.GetString2(-1716687762))
        {
            Settings2.CodeSlot6 = value;
        }
        else if (name == StringTable.GetString2(-1716687782))
        {
            Settings2.CodeSlot4 = value;
        }
        else if (name == StringTable.GetString2(-1716687823))
        {
            Settings2.ShowGridLines = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716687830))
        {
            Settings2.ShowPageNumbers = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716687870))
        {
            Settings2.IsMultiSelect = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716686851))
        {
            Settings2.IsSelectable = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716686895))
        {
            // Unlike the IsTrue flags, this is on for every value except that one string, so an
            // empty value turns notifications on.
            Settings2.ShowSyncNotification = !value.Equals(StringTable.GetString2(-1716772351));
        }
        else if (name == StringTable.GetString2(-1716706918))
        {
            Settings2.LabelSlot13 = value;
        }
        else if (name == StringTable.GetString2(-1716706959))
        {
            Settings2.LabelSlot14 = value;
        }
        else if (name == StringTable.GetString2(-1716706966))
        {
            Settings2.LabelSlot15 = value;
        }
        else if (name == StringTable.GetString2(-1716707005))
        {
            Settings2.LabelSlot16 = value;
        }
        else if (name == StringTable.GetString2(-1716686904))
        {
            Settings2.OptionSlot1 = value;
        }
        else if (name == StringTable.GetString2(-1716728378))
        {
            Settings2.ConfirmClose = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716728389))
        {
            Settings2.IsDirty = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716728422))
        {
            Settings2.IsBusy = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716728455))
        {
            Settings2.IsReadOnly = IsTrue(value);
        }
        else if (name == StringTable.GetString2(-1716731369))
        {
            Settings2.TimeFormat = value;
        }
        else if (name == StringTable.GetString2(-1716731380))
        {
            Settings2.NumberFormat = value;
        }
        else if (name == StringTable.GetString2(-1716728351))
        {
            Settings2.Culture = value;
        }
        else if (name == StringTable.GetString2(-1716731343))
        {
            Settings2.DateFormat = value;
        }
        else if (name == StringTable.GetString2(-1716686920))
        {
            Settings2.LabelSlot1 = value;
        }
        else if (name == StringTable.GetString2(-1716686960))
        {
            Settings2.LabelSlot2 = value;
        }
        else if (name == StringTable.GetString2(-1716686968))
        {
            Settings2.LabelSlot3 = value;
        }
        else if (name == StringTable.GetString2(-1716686993))
        {
            Settings2.LabelSlot4 = value;
        }
        else if (name == StringTable.GetString2(-1716687033))
        {
            Settings2.LabelSlot5 = value;
        }
        else if (name == StringTable.GetString2(-1716687041))
        {
            Settings2.LabelSlot6 = value;
        }
        else if (name == StringTable.GetString2(-1716687081))
        {
            Settings2.LabelSlot7 = value;
        }
        else if (name == StringTable.GetString2(-1716687089))
        {
            Settings2.LabelSlot8 = value;
        }
        else if (name == StringTable.GetString2(-1716687129))
        {
            Settings2.LabelSlot9 = value;
        }
        else if (name == StringTable.GetString2(-1716687137))
        {
            Settings2.LabelSlot10 = value;
        }
        else if (name == StringTable.GetString2(-1716687179))
        {
            Settings2.LabelSlot11 = value;
        }
        else if (name == StringTable.GetString2(-1716687191))
        {
            Settings2.LabelSlot12 = value;
        }
        else if (name == StringTable.GetString2(-1716687232))
        {
            Settings2.AllowExport = IsTrue(value);
        }
    }
    /// <summary>
    /// Returns 0 when the file opens and 1 when opening fails; the initial -1 is never returned.
    /// </summary>
    public int OpenConnection()
    {
        int result = -1;
        try
        {
            databasePath = Settings2.GetLocationConfigFile();
            Connection = new
            SQLiteConnection(StringTable.GetString2(-1716768334) + databasePath + StringTable.GetString2(-1716768337));
            Connection.Open();
            result = 0;
        }
        catch (System.Exception ex)
        {
            // On failure the path and error are shown in a dialog. Connection may hold an unopened
            // object afterwards.
            result = 1;
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716687250) + databasePath + StringTable.GetString2(-1716780831) + ex.Message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }
        return result;
    }
    /// <summary>
    /// Closes only an open connection. Any exception, including a null Connection, is swallowed, so
    /// the call then does nothing.
    /// </summary>
    public void CloseConnection()
    {
        try
        {
            if (Connection.State ==
            System.Data.ConnectionState.Open)
            {
                Connection.Close();
            }
        }
        catch (System.Exception)
        {
        }
    }
    /// <summary>
    /// Returns the rows read by sql. On error it shows a message box and returns the table as
    /// filled so far, which may be empty.
    /// </summary>
    public DataTable ExecuteQuery(string sql)
    {
        DataTable dataTable =
        new DataTable(StringTable.GetString2(-1716767829));
        SQLiteCommand sqliteCommand = new
        SQLiteCommand(Connection);
        sqliteCommand.CommandText = sql;
        try
        {
            SQLiteDataReader sqliteDataReader =
            sqliteCommand.ExecuteReader();
            dataTable.Load(sqliteDataReader);
            sqliteDataReader.Close();
        }
        catch (System.Exception exception)
        {
            System.Windows.Forms.MessageBox.Show(exception.Message);
        }
        return dataTable;
    }
    /// <summary>
    /// Returns 0 when the command runs and 1 on any exception, with no message shown.
    /// </summary>
    public int ExecuteNonQuery2(string sql)
    {
        int result = -1;
        SQLiteCommand sqliteCommand = new
        SQLiteCommand(Connection);
        sqliteCommand.CommandText = sql;
        try
        {
            // The affected row count is discarded, so an update that matches no row still returns
            // 0.
            sqliteCommand.ExecuteNonQuery();
            result = 0;
        }
        catch (System.Exception)
        {
            result = 1;
        }
        return result;
    }
    /// <summary>
    /// Returns the value column of the last row matching key, or an empty string when there is no
    /// match or the query fails.
    /// </summary>
    public string GetSingleValue(string key)
    {
        string
        query = StringTable.GetString2(-1716687321) + EscapeSql(key) + StringTable.GetString2(-1716770838);
        DataTable
        dataTable = this.ExecuteQuery(query);
        string text = string.Empty;
        DataRowCollection rows = dataTable.Rows;
        foreach (DataRow dataRow in rows)
        {
            text = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716700888)]);
        }
        return text;
    }
    /// <summary>
    /// Writes one value for key through ExecuteNonQuery2 and returns its 0 or 1.
    /// </summary>
    public int UpdateValue(string key, string value)
    {
        string query = StringTable.GetString2(-1716688385) + EscapeSql(value) + StringTable.GetString2(-1716688441) + EscapeSql(key) + StringTable.GetString2(-1716770838);
        return ExecuteNonQuery2(query);
    }
    /// <summary>
    /// Discards any pending entries and starts an empty active batch.
    /// </summary>
    public void ResetBatch()
    {
        batchKeys = new System.Collections.ArrayList();
        batchValues = new System.Collections.ArrayList();
        batchActive = true;
    }
    /// <summary>
    /// Entries are kept only while a batch is active; otherwise the call does nothing.
    /// </summary>
    public void AddBatchEntry(string key, string value)
    {
        if (!batchActive)
        {
            return;
        }
        batchKeys.Add(key);
        batchValues.Add(value);
    }
    /// <summary>
    /// Returns -1 without running anything if no batch is active. Otherwise it returns
    /// ExecuteNonQuery2's 0 or 1 for the whole batch.
    /// </summary>
    public int FlushBatch()
    {
        if (!batchActive)
        {
            return -1;
        }
        string text = string.Empty;
        string value = string.Empty;
        int index = 0;
        foreach (string key in batchKeys)
        {
            // Values are read by the same index as keys, which relies on the two lists staying in
            // step.
            value = batchValues[index].ToString();
            // One update fragment is appended per entry. For example, two entries give two
            // fragments in one text, run by a single call whose result covers both.
            text = text + StringTable.GetString2(-1716688452) + EscapeSql(value) + StringTable.GetString2(-1716688441) + EscapeSql(key) + StringTable.GetString2(-1716688509);
            index++;
        }
        int result = ExecuteNonQuery2(text);
        batchKeys =
        null;
        batchValues = null;
        // Flushing ends the batch, so InitBatch or ResetBatch is needed before adding more
        // entries.
        batchActive = false;
        return result;
    }
}
