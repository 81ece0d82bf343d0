/*
 * Copies partner, item, balance, stock and deposit data from a source database chosen by server
 * and database name into the local database, driven from a dialog. The constructor opens the local
 * connection, fills the server list and binds the account lookups. StartImport checks the input,
 * opens and checks the source connection, then starts RunImport on a worker thread. RunImport runs
 * the selected Import steps in a fixed order through RunStep. The steps share localAccess,
 * sourceAccess, totalRows and errorLog, and they reach the UI only through Invoke-based progress,
 * status, FinishImport and FailImport calls.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class DataImportForm : DevExpress.XtraEditors.XtraForm
{
    #region Global Var.
    /// <summary>
    /// Opened in the constructor and kept open while the form lives. Every write in every step goes
    /// through it via localAccess. FormClosing closes it only when IsConnectionOpen returns 1.
    /// </summary>
    private DbConnectionHelper localConnection;
    /// <summary>
    /// Built anew in StartImport from the server and database combo texts. FinishImport, FailImport
    /// and FormClosing close it and set it to null, so it holds a value only while a run is being
    /// started or is in progress.
    /// </summary>
    private DbConnectionHelper sourceConnection;

    /// <summary>
    /// The single writer all steps share. Each row repeats the same pattern of Prepare with a
    /// procedure name, a series of AddParameter calls, then Execute. A step therefore never
    /// interleaves two writes on it.
    /// </summary>
    private PostgresAccess localAccess;
    /// <summary>
    /// Replaced with a new wrapper around sourceConnection by each top-level step and set to null
    /// when that step completes. ImportItems hands this same object to the nested unit, price,
    /// price-level and component imports.
    /// </summary>
    private PostgresAccess sourceAccess;

    /// <summary>
    /// Binds the two account lookups and resolves the alias values read in InitializeSettings and
    /// for each item row in ImportItems.
    /// </summary>
    private LookupBinder lookupBinder;
    /// <summary>
    /// Answers the HasRows checks, the trial-limit reading, the per-item sequence numbers and the
    /// markup values used by the item and opening-stock imports.
    /// </summary>
    private LookupService lookupService;
    /// <summary>
    /// Used only by ImportOpeningStock after each stock line is written, and only in the Basic and
    /// Advanced configuration modes.
    /// </summary>
    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// Reset to 0 at the start of ImportOpeningStock and raised by one for each accepted row, so
    /// the first stored line gets 1. It goes both into the line ID and into its own parameter.
    /// </summary>
    private int stockSequence;

    /// <summary>
    /// The worker that runs RunImport. StartImport aborts it when the user confirms stopping a run.
    /// </summary>
    private Thread importThread;
    /// <summary>
    /// Set to true just before the worker starts, and cleared on completion, by a failing step, by
    /// FillSourceTable, by FailImport and on a confirmed stop. FormClosing refuses to close the
    /// form while it is true.
    /// </summary>
    private bool isRunning;
    /// <summary>
    /// Holds the last value ReadTotalRows read. Each step copies it into a local before its row
    /// loop because the nested item imports called inside ImportItems overwrite it with their own
    /// counts.
    /// </summary>
    private double totalRows;
    /// <summary>
    /// Runs LoadDatabaseList so that listing databases on a server does not block the dialog.
    /// </summary>
    private Thread databaseThread;

    /// <summary>
    /// These five alias values are read once in InitializeSettings and passed unchanged with every
    /// item row that ImportItems writes.
    /// </summary>
    private string defaultSetting1 = string.Empty;
    private string defaultSetting2 = string.Empty;
    private string defaultSetting3 = string.Empty;
    private string defaultSetting4 = string.Empty;
    private string defaultSetting5 = string.Empty;

    /// <summary>
    /// Collects formatted messages from every step during a run. StartImport empties it, RunImport
    /// puts a fixed text in it when a run ends with nothing logged, and btnViewLog shows it.
    /// </summary>
    private string errorLog = string.Empty;
    /// <summary>
    /// Uses the same string id that ImportOpeningStock passes as a line parameter and to
    /// ImportStockDetails. Here it is the document type handed to priceCalculator.PostVoucherLine.
    /// </summary>
    private string stockDocumentType = StringTable.GetString2(-1716737817);

    /// <summary>
    /// Written by LoadDatabaseList on the worker thread and read by FillDatabaseCombo on the UI
    /// thread. The handoff relies on Invoke, which makes the worker wait until the combo has been
    /// refilled.
    /// </summary>
    private ArrayList databaseNames = new ArrayList();

    /// <summary>
    /// Set by whoever opens the form. Written into the audit entries for a stopped run and for a
    /// completed run.
    /// </summary>
    public string UserName = string.Empty;

    /// <summary>
    /// These four delegate types exist so that worker-thread code can marshal calls onto the UI
    /// thread with Invoke. ImportCompletedHandler and ImportActionHandler wrap parameterless
    /// actions, and the other two carry a status text or a progress value.
    /// </summary>
    private delegate void ImportCompletedHandler();
    private delegate void StatusTextHandler(string text);
    private delegate void ProgressHandler(int value);
    private delegate void ImportActionHandler();
    #endregion

    #region Initialize
    /// <summary>
    /// The order of steps matters here. InitializeComponent creates the controls that
    /// InitializeSettings fills. The local connection is opened before the helper objects, each of
    /// which receives it.
    /// </summary>
    public DataImportForm()
    {
        InitializeComponent();

        localConnection = new DbConnectionHelper();
        // The connection string comes from the current session held in SharedState, so the local
        // side is always the database the application is logged into.
        localConnection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        localConnection.OpenConnection(true);

        localAccess = new PostgresAccess(localConnection);
        lookupBinder = new LookupBinder(localConnection);

        lookupService = new LookupService(localConnection);
        priceCalculator = new PriceCalculator2(localConnection);

        // Must run after lookupBinder exists, because it resolves aliases and binds both lookups
        // through it.
        InitializeSettings();

        isRunning = false;
    }
    #endregion

    #region InitializeSettings
    /// <summary>
    /// Prepares the form before it is shown. It lists the servers, caches five alias values for
    /// item rows, binds the supplier and customer account lookups according to Settings2.aiom, and
    /// sets each lookup's starting value.
    /// </summary>
    private void InitializeSettings()
    {
        // Fills the server combo from the configuration file before any lookup work. If the file
        // cannot be read, the combo stays empty and the user can still type a server name.
        LoadDatabaseNames();

        // Each alias is resolved by a fixed string id through lookupBinder. ImportItems later
        // passes the results as the same five parameters for every item.
        defaultSetting1 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754049));
        defaultSetting2 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754068));
        defaultSetting3 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754124));
        defaultSetting4 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754088));
        defaultSetting5 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754144));

        lueSupplierAccount.EditValue = string.Empty;
        lueCustomerAccount.EditValue = string.Empty;

        // Headquarters and Branch bind with the exact lookup codes from Settings2. Server and
        // Standalone bind with the option pair true, false, and any other mode with true, true. In
        // all branches, the supplier and customer values are then set from the same two aliases.
        if (Settings2.aiom == Settings2.AppMode.Headquarters || Settings2.aiom == Settings2.AppMode.Branch)
        {
            lookupBinder.BindLookUpExact(lueSupplierAccount, Settings2.SupplierLookupCode);
            lookupBinder.BindLookUpExact(lueCustomerAccount, Settings2.CustomerLookupCode);
            lueSupplierAccount.EditValue = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754376));
            lueCustomerAccount.EditValue = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750935));
        }
        else
        {
            if (Settings2.aiom == Settings2.AppMode.Server || Settings2.aiom == Settings2.AppMode.Standalone)
            {
                lookupBinder.BindLookUpWithOptions(lueSupplierAccount, string.Empty, true, false);
                lookupBinder.BindLookUpWithOptions(lueCustomerAccount, string.Empty, true, false);
            }
            else
            {
                lookupBinder.BindLookUpWithOptions(lueSupplierAccount, string.Empty, true, true);
                lookupBinder.BindLookUpWithOptions(lueCustomerAccount, string.Empty, true, true);
            }

            lueSupplierAccount.EditValue = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754376));
            lueCustomerAccount.EditValue = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750935));
        }

        // Replaces the guide text the designer assigned with a text chosen at run time.
        lblGuide.Text = StringTable.GetString2(-1716965836);
    }
    #endregion

    #region LoadDatabaseNames
    /// <summary>
    /// Reads rows from the SQLite configuration file at the path Settings2.GetLocationConfigFile
    /// returns, and appends the first named column of each row to the server combo.
    /// </summary>
    public void LoadDatabaseNames()
    {
        SQLiteConnection connection;
        DataTable table = new DataTable();
        string sql = string.Empty;
        SQLiteCommand command;
        SQLiteDataReader reader;

        string databasePath = Settings2.GetLocationConfigFile();
        // The connection string is the file path placed between two fixed strings.
        connection = new SQLiteConnection(StringTable.GetString2(-1716768334) + databasePath + StringTable.GetString2(-1716768337));
        // When Open throws, the message shows the exception text but the method goes on. The query
        // then fails on the unopened connection, and the catch below returns quietly.
        try
        {
            connection.Open();
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716701100) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        sql = StringTable.GetString2(-1716701137);
        command = new SQLiteCommand(connection);
        command.CommandText = sql;

        try
        {
            reader = command.ExecuteReader();
            table.Load(reader);
            reader.Close();
        }
        catch (Exception)
        {
            // On any query failure, the connection is closed and the server combo is left
            // unchanged.
            connection.Close();
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            // The second column is read and its value discarded. Only the first column reaches the
            // combo.
            string code = BeepPlayer.ToText(row[StringTable.GetString2(-1716618453)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716632045)]);
            // Items are appended and not replaced, so calling this method a second time lists each
            // server twice.
            cboServer.Properties.Items.Add(code);
        }
        connection.Close();
        connection = null;
    }
    #endregion

    #region Control State
    /// <summary>
    /// Toggles every input that must not change during a run. btnStart, btnViewLog and
    /// lueOtherAccount are left out, which keeps the start button clickable so it can act as the
    /// stop button while the worker runs.
    /// </summary>
    private void SetControlsEnabled(bool enabled)
    {
        cboDatabase.Enabled = enabled;
        cboServer.Enabled = enabled;
        btnClose.Enabled = enabled;
        btnConnect.Enabled = enabled;

        chkItems.Enabled = enabled;
        chkCustomers.Enabled = enabled;
        chkOtherPartners.Enabled = enabled;
        chkSuppliers.Enabled = enabled;
        chkOpeningStock.Enabled = enabled;
        chkCustomerBalances.Enabled = enabled;
        chkSupplierBalances.Enabled = enabled;
        chkCustomerDeposits.Enabled = enabled;

        lueSupplierAccount.Enabled = enabled;
        lueCustomerAccount.Enabled = enabled;
    }
    #endregion

    #region CheckSourceState
    /// <summary>
    /// Inspects the source before an import starts and returns a status code. The code is -1 when
    /// the query fails or returns no rows, 4 when the state value does not match the expected text,
    /// and 5 when the count equals 1. Otherwise it returns 0. StartImport treats any non-zero code
    /// as a reason not to start. Cases 4 and 5 also show a warning.
    /// </summary>
    private int CheckSourceState()
    {
        int result = -1;
        sourceAccess = new PostgresAccess(sourceConnection);
        string message;
        int count = 0;
        message = string.Empty;

        // A Fill result above 0 counts as failure and returns -1 without any message.
        sourceAccess.Prepare(StringTable.GetString2(-1716697464));
        DataTable table = null;
        if (sourceAccess.Fill(StringTable.GetString2(-1716697531), ref table, true) > 0)
        {
            return result;
        }

        string countText = string.Empty;
        string state = string.Empty;
        // When several rows come back, the last row's count and state win. result becomes 0 as
        // soon as any row is seen.
        foreach (DataRow row in table.Rows)
        {
            countText = BeepPlayer.ToText(row[StringTable.GetString2(-1716697545)]);
            state = BeepPlayer.ToText(row[StringTable.GetString2(-1716697563)]);
            result = 0;
        }

        // The count text is still empty when the table has no rows; empty or non-numeric text
        // counts as 0.
        count = BeepPlayer.ToInt(countText);
        // A state that does not match ends the check with 4 before the count is even looked at.
        if (!state.Equals(StringTable.GetString2(-1716619225)))
        {
            message = StringTable.GetString2(-1716619224);
            MessageBox.Show(this, message, StringTable.GetString2(-1716765987), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            result = 4;
            return result;
        }

        // Only a count of exactly 1 is refused. For example, 0 or 2 falls through and returns 0
        // after a row was seen.
        if (count == 1)
        {
            message = StringTable.GetString2(-1716618281);
            MessageBox.Show(this, message, StringTable.GetString2(-1716765987), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            result = 5;
        }

        // sourceAccess is cleared here, so each import step creates its own wrapper.
        table = null;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region StartImport
    /// <summary>
    /// Handles both Start and Stop. The button caption tells which one applies. When starting, the
    /// method validates the input, opens and checks the source connection, switches the UI into
    /// running mode and launches the worker.
    /// </summary>
    private void StartImport()
    {
        // Both account values are read up front because the checks below compare them against the
        // empty string.
        string supplierAccount = lueSupplierAccount.EditValue.ToString();
        string customerAccount = lueCustomerAccount.EditValue.ToString();

        // The caption equals the running text only between the start of a worker and FinishImport
        // or FailImport, which restore the idle caption the designer also assigns.
        if (btnStart.Text.Equals(StringTable.GetString2(-1716967335)))
        {
            if (MessageBox.Show(StringTable.GetString2(-1716967350), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // Stop path. It aborts the worker, clears the state, writes an audit entry and
                // calls FinishImport directly, because this click handler already runs on the UI
                // thread.
                importThread.Abort();
                importThread = null;
                isRunning = false;
                EmptyMarker.WriteAudit(EmptyMarker.ReportKind.DataImport, string.Empty, StringTable.GetString2(-1716967404), EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, UserName);
                FinishImport();
            }
            // The method returns whether or not the user confirmed, so a declined stop leaves the
            // run going.
            return;
        }

        // Rejects the request only when both texts are empty. For example, a filled server with an
        // empty database name passes on to the connection attempt.
        if (cboServer.Text.Equals(string.Empty) && cboDatabase.Text.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716966406), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // An account is required only when the matching balance checkbox is ticked, because
        // ImportPartnerBalances writes the lookup's EditValue with each balance row.
        if (customerAccount.Equals(string.Empty) && chkCustomerBalances.Checked)
        {
            MessageBox.Show(StringTable.GetString2(-1717003997), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            lueCustomerAccount.Focus();
            return;
        }

        if (supplierAccount.Equals(string.Empty) && chkSupplierBalances.Checked)
        {
            MessageBox.Show(StringTable.GetString2(-1717004018), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            lueSupplierAccount.Focus();
            return;
        }

        // Clearing the log here means the viewer shows only this run's messages.
        errorLog = string.Empty;
        string loginId = StringTable.GetString2(-1716966495);
        string loginKey = StringTable.GetString2(-1716966507);
        // The source connection uses the trimmed combo texts, two fixed login strings,
        // Settings2.DatabasePort and a fixed final argument.
        sourceConnection = new DbConnectionHelper(cboDatabase.Text.Trim(), loginId, loginKey, cboServer.Text.Trim(), Settings2.DatabasePort, false, StringTable.GetString2(-1716966521));
        // An OpenConnection result of 0 means success. Any other value shows an error and returns
        // before the UI changes.
        if (sourceConnection.OpenConnection(true) == 0)
        {
            // A non-zero result from this check stops the start, leaving the controls enabled.
            if (CheckSourceState() != 0)
            {
                // A failed check closes and drops the new connection, so no source connection
                // stays open between attempts.
                sourceConnection.CloseConnection(true);
                sourceConnection = null;
                return;
            }
        }
        else
        {
            MessageBox.Show(StringTable.GetString2(-1716711263), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        // The UI is switched into running mode before the worker starts. The log button is hidden,
        // inputs are disabled, the caption becomes the stop text, and isRunning is set so the form
        // cannot close.
        btnViewLog.Visible = false;
        btnStart.Enabled = true;
        SetControlsEnabled(false);
        btnStart.Text = StringTable.GetString2(-1716967335);
        isRunning = true;

        // RunImport runs off the UI thread, and every control change it makes goes through Invoke.
        importThread = new Thread(new ThreadStart(RunImport));
        importThread.Start();
    }
    #endregion

    #region RunImport
    /// <summary>
    /// Runs each ticked group of steps in a fixed order. A step that returns non-zero ends the run
    /// at once. That step has already invoked FailImport, so RunImport neither writes the
    /// completion audit entry nor calls FinishImport in that case.
    /// </summary>
    private void RunImport()
    {
        UpdateStatus(string.Empty);

        // Suppliers come first. ImportItems can later add a supplier through EnsureSupplier for
        // codes that are not imported here.
        if (chkSuppliers.Checked)
        {
            if (!RunStep(-1716983013, ImportSuppliers)) return;
        }

        // Groups, classes and regions run before customers, whose rows carry a group code.
        if (chkCustomers.Checked)
        {
            if (!RunStep(-1716966515, ImportCustomerGroups)) return;
            if (!RunStep(-1716966548, ImportCustomerClasses)) return;
            if (!RunStep(-1716966577, ImportCustomerRegions)) return;
            if (!RunStep(-1716983056, ImportCustomers)) return;
        }

        // Other partners use the same partner procedure as suppliers and customers, with a
        // different type value.
        if (chkOtherPartners.Checked)
        {
            if (!RunStep(-1716983084, ImportOtherPartners)) return;
        }

        // Item groups, brands, categories and origins run before items, whose rows carry those
        // codes.
        if (chkItems.Checked)
        {
            if (!RunStep(-1716966619, ImportItemGroups)) return;
            if (!RunStep(-1716966628, ImportItemBrands)) return;
            if (!RunStep(-1716966668, ImportItemCategories)) return;
            if (!RunStep(-1716966676, ImportItemOrigins)) return;
            if (!RunStep(-1716983092, ImportItems)) return;
        }

        // Balances, opening stock and deposits run after all master data steps.
        if (chkSupplierBalances.Checked)
        {
            if (!RunStep(-1716966706, ImportSupplierBalances)) return;
        }

        if (chkCustomerBalances.Checked)
        {
            if (!RunStep(-1716966750, ImportCustomerBalances)) return;
        }

        if (chkOpeningStock.Checked)
        {
            if (!RunStep(-1716966779, ImportOpeningStock)) return;
        }

        if (chkCustomerDeposits.Checked)
        {
            if (!RunStep(-1716966789, ImportCustomerDeposits)) return;
        }

        // A run that logged nothing gets a fixed text, so the log viewer has something to show.
        if (errorLog.Trim().Equals(string.Empty))
        {
            errorLog = StringTable.GetString2(-1716985329);
        }

        // Written only when every ticked step returned 0.
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.DataImport, string.Empty, StringTable.GetString2(-1716966832), EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, UserName);
        isRunning = false;

        // Invoke blocks the worker until FinishImport returns, including its modal message box.
        if (InvokeRequired)
        {
            Invoke(new ImportActionHandler(FinishImport));
        }

        // Clears the status only after the completion dialog has been closed.
        UpdateStatus(string.Empty);
    }

    /// <summary>
    /// Shows the step's caption, runs the step and reports whether the run may go on. For example,
    /// a step that returns -1 clears the status and isRunning and yields false, and RunImport then
    /// returns.
    /// </summary>
    private bool RunStep(int captionId, Func<int> step)
    {
        UpdateStatus(StringTable.GetString2(captionId));
        if (step() == 0)
        {
            return true;
        }

        UpdateStatus(string.Empty);
        isRunning = false;
        return false;
    }
    #endregion

    #region Helpers
    /// <summary>
    /// Builds one log entry from a fixed composite format. The arguments are passed in the order
    /// title, key, message.
    /// </summary>
    private string FormatError(string title, string key, string message)
    {
        return string.Format(StringTable.GetString2(-1716966861), title, key, message);
    }

    /// <summary>
    /// The variant with four arguments adds a detail value, which the balance import fills with the
    /// document number.
    /// </summary>
    private string FormatError(string title, string key, string detail, string message)
    {
        return string.Format(StringTable.GetString2(-1716966897), new object[] { title, key, detail, message });
    }

    /// <summary>
    /// Binds the step title and the text of the given stage id into the error describer, then
    /// defers to the main overload.
    /// </summary>
    private int FillSourceTable(PostgresAccess access, ref DataTable table, string title, int stageId, ImportActionHandler onError)
    {
        return FillSourceTable(access, ref table, message => FormatError(title, StringTable.GetString2(stageId), message), onError);
    }

    /// <summary>
    /// Runs the prepared source query into a table. It returns 0 on success without touching the
    /// UI. It returns -1 when the data layer reports a non-zero status, having cleared isRunning
    /// and marshalled onError to the UI thread. It returns 1 after an exception, having also
    /// appended to the log.
    /// </summary>
    private int FillSourceTable(PostgresAccess access, ref DataTable table, Func<string, string> describeError, ImportActionHandler onError)
    {
        try
        {
            table = null;
            if (access.Fill(StringTable.GetString2(-1716767829), ref table, true) > 0)
            {
                isRunning = false;
                if (InvokeRequired)
                {
                    Invoke(onError);
                }
                return -1;
            }
        }
        catch (Exception ex)
        {
            errorLog += describeError(ex.Message);
            isRunning = false;
            if (InvokeRequired)
            {
                Invoke(onError);
            }
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Reads the count from the first row of the count query. With zero rows, totalRows keeps
    /// whatever value the previous step left in it.
    /// </summary>
    private void ReadTotalRows(DataTable table)
    {
        if (table.Rows.Count > 0)
        {
            totalRows = Convert.ToDouble(table.Rows[0][StringTable.GetString2(-1716738430)]);
        }
    }

    /// <summary>
    /// Turns a row position into a whole percentage. For example, 3 of 12 gives 25. 1 of 3 gives
    /// 33.33, which Convert.ToInt32 rounds to 33.
    /// </summary>
    private void ReportProgress(double processed, double total)
    {
        double percent;
        try
        {
            percent = processed / total * 100d;
        }
        catch (Exception)
        {
            percent = 1d;
        }
        UpdateProgress(Convert.ToInt32(percent));
    }

    /// <summary>
    /// Logs a row-read failure and invokes FailImport on the UI thread. It always returns false.
    /// Callers ignore that value and return their own -1, so RunStep ends the run.
    /// </summary>
    private bool FailRow(string title, string key, string message)
    {
        errorLog += FormatError(title, key, message);
        if (InvokeRequired)
        {
            Invoke(new ImportActionHandler(FailImport));
        }
        return false;
    }
    #endregion

    #region ImportItemGroups
    /// <summary>
    /// Sets the pattern that most steps follow. A count query feeds totalRows and a data query
    /// yields the rows. Each row is read inside a try, and a row with a non-empty code is written
    /// through one local stored procedure. It returns 0 when the loop finishes, or the non-zero
    /// Fill state or -1 otherwise.
    /// </summary>
    private int ImportItemGroups()
    {
        int result = -1;
        string title = StringTable.GetString2(-1716729448);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        // The count query runs first, so the progress total is known before any row is written.
        sourceAccess.Prepare(StringTable.GetString2(-1716963913));
        // The count query and the data query both call FailImport when they fail, and both
        // return a non-zero state to RunStep.
        int state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        // Preparing again replaces the count query. FillSourceTable sets the table to null before
        // the data query fills it.
        sourceAccess.Prepare(StringTable.GetString2(-1716963977));
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        // Progress is reported before the row is read. A row that then fails or is skipped still
        // counts toward the percentage.
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);

            string code = string.Empty;
            string name = string.Empty;
            try
            {
                code = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                name = BeepPlayer.ToText(row[StringTable.GetString2(-1716543595)]);
            }
            catch (Exception ex)
            {
                FailRow(title, code, ex.Message);
                return result;
            }

            // Rows with an empty code are skipped without a log entry.
            if (!code.Equals(string.Empty))
            {
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716710475));
                localAccess.AddParameter(StringTable.GetString2(-1716729196), code);
                localAccess.AddParameter(StringTable.GetString2(-1716543595), name);
                try
                {
                    localAccess.Execute();
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, code, ex.Message);
                }
            }
        }

        // Reaching this point means every row was either written, logged or skipped.
        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportItemBrands
    /// <summary>
    /// Follows the pattern of ImportItemGroups, but both values are trimmed. For example, a code
    /// made only of spaces becomes empty and the row is skipped.
    /// </summary>
    private int ImportItemBrands()
    {
        int result = -1;
        string title = StringTable.GetString2(-1716757834);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        sourceAccess.Prepare(StringTable.GetString2(-1716964025));
        int state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        sourceAccess.Prepare(StringTable.GetString2(-1716964076));
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);

            string code = string.Empty;
            string name = string.Empty;
            try
            {
                code = BeepPlayer.ToText(row[StringTable.GetString2(-1716764765)]);
                name = BeepPlayer.ToText(row[StringTable.GetString2(-1716561859)]);
                code = code.Trim();
                name = name.Trim();
            }
            catch (Exception ex)
            {
                FailRow(title, code, ex.Message);
                return result;
            }

            if (!code.Equals(string.Empty))
            {
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716710439));
                localAccess.AddParameter(StringTable.GetString2(-1716764765), code);
                localAccess.AddParameter(StringTable.GetString2(-1716561859), name);
                try
                {
                    localAccess.Execute();
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, code, ex.Message);
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportItemCategories
    /// <summary>
    /// Follows the pattern of ImportItemGroups without trimming. A code of spaces is not empty and
    /// is written as it stands.
    /// </summary>
    private int ImportItemCategories()
    {
        int result = -1;
        string title = StringTable.GetString2(-1716729461);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        sourceAccess.Prepare(StringTable.GetString2(-1716964191));
        int state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        sourceAccess.Prepare(StringTable.GetString2(-1716964226));
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);

            string code = string.Empty;
            string name = string.Empty;
            try
            {
                code = BeepPlayer.ToText(row[StringTable.GetString2(-1716729209)]);
                name = BeepPlayer.ToText(row[StringTable.GetString2(-1716541143)]);
            }
            catch (Exception ex)
            {
                FailRow(title, code, ex.Message);
                return result;
            }

            if (!code.Equals(string.Empty))
            {
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716710419));
                localAccess.AddParameter(StringTable.GetString2(-1716729209), code);
                localAccess.AddParameter(StringTable.GetString2(-1716541143), name);
                try
                {
                    localAccess.Execute();
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, code, ex.Message);
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportItemOrigins
    /// <summary>
    /// Writes origins with three extra detail columns. The count query's failure text is built by
    /// concatenation and not by FormatError.
    /// </summary>
    private int ImportItemOrigins()
    {
        int result = -1;
        string title = StringTable.GetString2(-1716733269);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        sourceAccess.Prepare(StringTable.GetString2(-1716964261));
        int state = FillSourceTable(sourceAccess, ref table, message => StringTable.GetString2(-1716983200) + message + StringTable.GetString2(-1716765719), new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        sourceAccess.Prepare(StringTable.GetString2(-1716964309));
        state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);

            string code = string.Empty;
            string name = string.Empty;
            string detail1 = string.Empty;
            string detail2 = string.Empty;
            string detail3 = string.Empty;
            try
            {
                code = BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]);
                name = BeepPlayer.ToText(row[StringTable.GetString2(-1716629486)]);
                // This value is read and discarded. The column must still exist, or the DataRow
                // indexer throws and the whole step aborts.
                BeepPlayer.ToText(row[StringTable.GetString2(-1716629445)]);
                detail1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607881)]);
                detail2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716542005)]);
                detail3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716542038)]);
            }
            catch (Exception ex)
            {
                FailRow(title, StringTable.GetString2(-1716964013), ex.Message);
                return result;
            }

            if (!code.Equals(string.Empty))
            {
                // EnsureOrigin calls the same procedure with a code, so an origin can also be
                // created later from an item row.
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716708560));
                localAccess.AddParameter(StringTable.GetString2(-1716708561), code);
                localAccess.AddParameter(StringTable.GetString2(-1716629486), name);
                localAccess.AddParameter(StringTable.GetString2(-1716607881), detail1);
                localAccess.AddParameter(StringTable.GetString2(-1716542005), detail2);
                localAccess.AddParameter(StringTable.GetString2(-1716542038), detail3);
                try
                {
                    localAccess.Execute();
                }
                catch (DataException ex)
                {
                    errorLog = errorLog + StringTable.GetString2(-1716964341) + code + StringTable.GetString2(-1716586217) + ex.Message + StringTable.GetString2(-1716765719);
                    errorLog += FormatError(title, code, ex.Message);
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportCustomerGroups
    /// <summary>
    /// Writes customer groups with two decimal rates next to the code and name.
    /// </summary>
    private int ImportCustomerGroups()
    {
        int result = -1;
        string title = StringTable.GetString2(-1716963419);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        sourceAccess.Prepare(StringTable.GetString2(-1716963352));
        int state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        sourceAccess.Prepare(StringTable.GetString2(-1716963437));
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);

            string code = string.Empty;
            string name = string.Empty;
            decimal rate1 = default(decimal);
            decimal rate2 = default(decimal);
            try
            {
                code = BeepPlayer.ToText(row[StringTable.GetString2(-1716708609)]);
                name = BeepPlayer.ToText(row[StringTable.GetString2(-1716550796)]);
                rate1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553792)]);
                rate2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716550791)]);
            }
            catch (Exception ex)
            {
                FailRow(title, code, ex.Message);
                return result;
            }

            if (!code.Equals(string.Empty))
            {
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716708605));
                localAccess.AddParameter(StringTable.GetString2(-1716708609), code);
                localAccess.AddParameter(StringTable.GetString2(-1716550796), name);
                localAccess.AddParameter(StringTable.GetString2(-1716553792), rate1);
                localAccess.AddParameter(StringTable.GetString2(-1716550791), rate2);
                try
                {
                    localAccess.Execute();
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, code, ex.Message);
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportCustomerRegions
    /// <summary>
    /// Writes customer regions. RunImport calls it after groups and classes.
    /// </summary>
    private int ImportCustomerRegions()
    {
        int result = -1;
        string title = StringTable.GetString2(-1716963507);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        sourceAccess.Prepare(StringTable.GetString2(-1716963472));
        int state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        sourceAccess.Prepare(StringTable.GetString2(-1716963527));
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);

            string code = string.Empty;
            string name = string.Empty;
            try
            {
                code = BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]);
                name = BeepPlayer.ToText(row[StringTable.GetString2(-1716548490)]);
            }
            catch (Exception ex)
            {
                FailRow(title, code, ex.Message);
                return result;
            }

            if (!code.Equals(string.Empty))
            {
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716708637));
                localAccess.AddParameter(StringTable.GetString2(-1716708578), code);
                localAccess.AddParameter(StringTable.GetString2(-1716548490), name);
                try
                {
                    localAccess.Execute();
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, code, ex.Message);
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportCustomerClasses
    /// <summary>
    /// Writes customer classes. RunImport calls it between groups and regions.
    /// </summary>
    private int ImportCustomerClasses()
    {
        int result = -1;
        string title = StringTable.GetString2(-1716963632);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        sourceAccess.Prepare(StringTable.GetString2(-1716963578));
        int state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        sourceAccess.Prepare(StringTable.GetString2(-1716963640));
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);

            string code = string.Empty;
            string name = string.Empty;
            try
            {
                code = BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]);
                name = BeepPlayer.ToText(row[StringTable.GetString2(-1716548522)]);
            }
            catch (Exception ex)
            {
                FailRow(title, code, ex.Message);
                return result;
            }

            if (!code.Equals(string.Empty))
            {
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716708641));
                localAccess.AddParameter(StringTable.GetString2(-1716708578), code);
                localAccess.AddParameter(StringTable.GetString2(-1716548522), name);
                try
                {
                    localAccess.Execute();
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, code, ex.Message);
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportSuppliers
    /// <summary>
    /// Writes each supplier row through the partner procedure that customers and other partners
    /// also use. The type value and the set of columns tell the three apart. Each row also updates
    /// the status text with its position.
    /// </summary>
    private int ImportSuppliers()
    {
        int result = -1;
        string title = StringTable.GetString2(-1716733044);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        sourceAccess.Prepare(StringTable.GetString2(-1716963694));
        int state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        sourceAccess.Prepare(StringTable.GetString2(-1716963745));
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);
            // The composite format receives the processed count and the total, in that order.
            UpdateStatus(string.Format(StringTable.GetString2(-1716963797), processed, total));

            string code = string.Empty;
            string partnerName = string.Empty;
            string detail1 = string.Empty;
            string detail2 = string.Empty;
            string detail3 = string.Empty;
            string detail4 = string.Empty;
            string detail5 = string.Empty;
            string detail6 = string.Empty;
            string detail7 = string.Empty;
            string detail8 = string.Empty;
            string detail9 = string.Empty;
            string detail10 = string.Empty;
            string detail11 = string.Empty;
            string detail12 = string.Empty;
            string detail13 = string.Empty;
            double limitValue = 0d;
            string detail14 = string.Empty;
            // Every column read here must exist in the source row. Any absent column throws and
            // aborts the step through FailRow.
            try
            {
                code = BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]);
                partnerName = BeepPlayer.ToText(row[StringTable.GetString2(-1716733415)]);
                detail1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607881)]);
                detail2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607878)]);
                detail3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548432)]);
                detail4 = BeepPlayer.ToText(row[StringTable.GetString2(-1716540644)]);
                detail5 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548447)]);
                detail6 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607824)]);
                detail7 = BeepPlayer.ToText(row[StringTable.GetString2(-1716542038)]);
                detail8 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548581)]);
                detail9 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548536)]);
                detail10 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548566)]);
                detail11 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607868)]);
                detail12 = BeepPlayer.ToText(row[StringTable.GetString2(-1716543353)]);
                detail13 = BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]);
                detail14 = BeepPlayer.ToText(row[StringTable.GetString2(-1716535737)]);
                limitValue = BeepPlayer.ToDouble(row[StringTable.GetString2(-1716535763)]);
            }
            catch (Exception ex)
            {
                FailRow(title, code, ex.Message);
                return result;
            }

            if (!code.Equals(string.Empty))
            {
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716714607));
                localAccess.AddParameter(StringTable.GetString2(-1716708578), code);
                // This partner type value is also what EnsureSupplier passes, so suppliers created
                // from item rows land in the same kind of record.
                localAccess.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716758612));
                localAccess.AddParameter(StringTable.GetString2(-1716733415), partnerName);
                localAccess.AddParameter(StringTable.GetString2(-1716607881), detail1);
                localAccess.AddParameter(StringTable.GetString2(-1716607878), detail2);
                localAccess.AddParameter(StringTable.GetString2(-1716548432), detail3);
                localAccess.AddParameter(StringTable.GetString2(-1716548447), detail5);
                localAccess.AddParameter(StringTable.GetString2(-1716540644), detail4);
                localAccess.AddParameter(StringTable.GetString2(-1716607824), detail6);
                localAccess.AddParameter(StringTable.GetString2(-1716542038), detail7);
                localAccess.AddParameter(StringTable.GetString2(-1716607868), detail11);
                // Every supplier is stored in the base currency from Settings2, whatever the
                // source row holds.
                localAccess.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                localAccess.AddParameter(StringTable.GetString2(-1716548581), detail8);
                localAccess.AddParameter(StringTable.GetString2(-1716548536), detail9);
                localAccess.AddParameter(StringTable.GetString2(-1716548566), detail10);
                localAccess.AddParameter(StringTable.GetString2(-1716543353), detail12);
                localAccess.AddParameter(StringTable.GetString2(-1716778506), detail13);
                localAccess.AddParameter(StringTable.GetString2(-1716535737), detail14);
                localAccess.AddParameter(StringTable.GetString2(-1716535763), limitValue);
                // The last three parameters are fixed: two constant strings and a 0.
                localAccess.AddParameter(StringTable.GetString2(-1716536915), StringTable.GetString2(-1716536177));
                localAccess.AddParameter(StringTable.GetString2(-1716536930), StringTable.GetString2(-1716772351));
                localAccess.AddParameter(StringTable.GetString2(-1716536947), 0);
                try
                {
                    localAccess.Execute();
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, code, ex.Message);
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportCustomers
    /// <summary>
    /// Writes customers through the partner procedure with their own type value. It adds two
    /// numbers, an extra code, a group code and up to eleven optional columns.
    /// </summary>
    private int ImportCustomers()
    {
        int result = -1;
        string title = StringTable.GetString2(-1716732109);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        sourceAccess.Prepare(StringTable.GetString2(-1716964870));
        int state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        sourceAccess.Prepare(StringTable.GetString2(-1716964953));
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);
            UpdateStatus(string.Format(StringTable.GetString2(-1716965005), processed, total));

            string code = string.Empty;
            string partnerName = string.Empty;
            string detail1 = string.Empty;
            string detail2 = string.Empty;
            string detail3 = string.Empty;
            string detail4 = string.Empty;
            string detail5 = string.Empty;
            string detail6 = string.Empty;
            string detail7 = string.Empty;
            string detail8 = string.Empty;
            string detail9 = string.Empty;
            string detail10 = string.Empty;
            string detail11 = string.Empty;
            string detail12 = string.Empty;
            string detail13 = string.Empty;
            double number1 = 0d;
            double number2 = 0d;
            double limitValue = 0d;
            string extraCode = string.Empty;
            string groupCode = string.Empty;
            string detail14 = string.Empty;
            string optional1 = string.Empty;
            string optional2 = string.Empty;
            string optional3 = string.Empty;
            string optional4 = string.Empty;
            string optional5 = string.Empty;
            string optional6 = string.Empty;
            string optional7 = string.Empty;
            string optional8 = string.Empty;
            string optional9 = string.Empty;
            string optional10 = string.Empty;
            string optional11 = string.Empty;
            try
            {
                code = BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]);
                partnerName = BeepPlayer.ToText(row[StringTable.GetString2(-1716733415)]);
                detail1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607881)]);
                detail2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607878)]);
                detail3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548432)]);
                detail4 = BeepPlayer.ToText(row[StringTable.GetString2(-1716540644)]);
                detail5 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548447)]);
                detail6 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607824)]);
                detail7 = BeepPlayer.ToText(row[StringTable.GetString2(-1716542038)]);
                detail8 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548581)]);
                detail9 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548536)]);
                detail10 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548566)]);
                detail11 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607868)]);
                detail12 = BeepPlayer.ToText(row[StringTable.GetString2(-1716543353)]);
                detail13 = BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]);
                number1 = BeepPlayer.ToDouble(row[StringTable.GetString2(-1716965055)]);
                number2 = BeepPlayer.ToDouble(row[StringTable.GetString2(-1716965058)]);
                extraCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717005626)]);
                groupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716708609)]);
                detail14 = BeepPlayer.ToText(row[StringTable.GetString2(-1716535737)]);
                limitValue = BeepPlayer.ToDouble(row[StringTable.GetString2(-1716535763)]);
                optional1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716535732)]);
                optional2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716535748)]);
                // The optional columns are read in two groups, each in its own empty catch. When
                // one column in a group is absent, the rest of that group stays empty too. For
                // example, without the column for optional4, optional5 is empty even when its own
                // column exists.
                try
                {
                    optional3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716536962)]);
                    optional4 = BeepPlayer.ToText(row[StringTable.GetString2(-1716536988)]);
                    optional5 = BeepPlayer.ToText(row[StringTable.GetString2(-1716537004)]);
                }
                catch
                {
                }
                try
                {
                    optional6 = BeepPlayer.ToText(row[StringTable.GetString2(-1716537055)]);
                    optional7 = BeepPlayer.ToText(row[StringTable.GetString2(-1716537070)]);
                    optional8 = BeepPlayer.ToText(row[StringTable.GetString2(-1716537083)]);
                    optional9 = BeepPlayer.ToText(row[StringTable.GetString2(-1716537098)]);
                    optional10 = BeepPlayer.ToText(row[StringTable.GetString2(-1716537116)]);
                    optional11 = BeepPlayer.ToText(row[StringTable.GetString2(-1716537112)]);
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                FailRow(title, code, ex.Message);
                return result;
            }

            if (!code.Equals(string.Empty))
            {
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716714607));
                localAccess.AddParameter(StringTable.GetString2(-1716708578), code);
                localAccess.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716759487));
                localAccess.AddParameter(StringTable.GetString2(-1716733415), partnerName);
                localAccess.AddParameter(StringTable.GetString2(-1716607881), detail1);
                localAccess.AddParameter(StringTable.GetString2(-1716607878), detail2);
                localAccess.AddParameter(StringTable.GetString2(-1716548432), detail3);
                localAccess.AddParameter(StringTable.GetString2(-1716548447), detail5);
                localAccess.AddParameter(StringTable.GetString2(-1716540644), detail4);
                localAccess.AddParameter(StringTable.GetString2(-1716607824), detail6);
                localAccess.AddParameter(StringTable.GetString2(-1716542038), detail7);
                localAccess.AddParameter(StringTable.GetString2(-1716607868), detail11);
                localAccess.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                localAccess.AddParameter(StringTable.GetString2(-1716548581), detail8);
                localAccess.AddParameter(StringTable.GetString2(-1716548536), detail9);
                localAccess.AddParameter(StringTable.GetString2(-1716548566), detail10);
                localAccess.AddParameter(StringTable.GetString2(-1716543353), detail12);
                localAccess.AddParameter(StringTable.GetString2(-1716778506), detail13);
                localAccess.AddParameter(StringTable.GetString2(-1716965055), number1);
                localAccess.AddParameter(StringTable.GetString2(-1716965058), number2);
                localAccess.AddParameter(StringTable.GetString2(-1717005626), extraCode);
                localAccess.AddParameter(StringTable.GetString2(-1716708609), groupCode);
                localAccess.AddParameter(StringTable.GetString2(-1716535737), detail14);
                localAccess.AddParameter(StringTable.GetString2(-1716535763), limitValue);
                localAccess.AddParameter(StringTable.GetString2(-1716536915), StringTable.GetString2(-1716536177));
                localAccess.AddParameter(StringTable.GetString2(-1716536930), StringTable.GetString2(-1716772351));
                localAccess.AddParameter(StringTable.GetString2(-1716536947), 0);

                // optional1 and optional2 are always sent, as DBNull when empty. The other
                // optional values are sent only when non-empty.
                if (optional1.Equals(string.Empty))
                {
                    localAccess.AddParameter(StringTable.GetString2(-1716535732), DBNull.Value);
                }
                else
                {
                    localAccess.AddParameter(StringTable.GetString2(-1716535732), optional1);
                }

                if (optional2.Equals(string.Empty))
                {
                    localAccess.AddParameter(StringTable.GetString2(-1716535748), DBNull.Value);
                }
                else
                {
                    localAccess.AddParameter(StringTable.GetString2(-1716535748), optional2);
                }

                // Omitting a parameter leaves the choice of value to the procedure, which differs
                // from sending DBNull as the two parameters above do.
                if (!string.IsNullOrEmpty(optional4)) localAccess.AddParameter(StringTable.GetString2(-1716536988), optional4);
                if (!string.IsNullOrEmpty(optional3)) localAccess.AddParameter(StringTable.GetString2(-1716536962), optional3);
                if (!string.IsNullOrEmpty(optional5)) localAccess.AddParameter(StringTable.GetString2(-1716537004), optional5);
                if (!string.IsNullOrEmpty(optional6)) localAccess.AddParameter(StringTable.GetString2(-1716537055), optional6);
                if (!string.IsNullOrEmpty(optional7)) localAccess.AddParameter(StringTable.GetString2(-1716537070), optional7);
                if (!string.IsNullOrEmpty(optional8)) localAccess.AddParameter(StringTable.GetString2(-1716537083), optional8);
                if (!string.IsNullOrEmpty(optional9)) localAccess.AddParameter(StringTable.GetString2(-1716537098), optional9);
                if (!string.IsNullOrEmpty(optional10)) localAccess.AddParameter(StringTable.GetString2(-1716537116), optional10);
                if (!string.IsNullOrEmpty(optional11)) localAccess.AddParameter(StringTable.GetString2(-1716537112), optional11);

                try
                {
                    localAccess.Execute();
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, code, ex.Message);
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportOtherPartners
    /// <summary>
    /// Writes other partners with four decimal amounts. Two columns are read and discarded, and the
    /// columns for customer group and extra code are not read at all.
    /// </summary>
    private int ImportOtherPartners()
    {
        int result = -1;
        string title = StringTable.GetString2(-1717005069);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        sourceAccess.Prepare(StringTable.GetString2(-1716965078));
        int state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        sourceAccess.Prepare(StringTable.GetString2(-1716965161));
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);
            UpdateStatus(string.Format(StringTable.GetString2(-1716965213), processed, total));

            string code = string.Empty;
            string partnerName = string.Empty;
            string detail1 = string.Empty;
            string detail2 = string.Empty;
            string detail3 = string.Empty;
            string detail4 = string.Empty;
            string detail5 = string.Empty;
            string detail6 = string.Empty;
            string detail8 = string.Empty;
            string detail9 = string.Empty;
            string detail10 = string.Empty;
            string detail12 = string.Empty;
            string detail13 = string.Empty;
            decimal amount1 = default(decimal);
            decimal amount2 = default(decimal);
            decimal amount3 = default(decimal);
            decimal amount4 = default(decimal);
            try
            {
                code = BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]);
                partnerName = BeepPlayer.ToText(row[StringTable.GetString2(-1716733415)]);
                detail1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607881)]);
                detail2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607878)]);
                detail3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548432)]);
                detail4 = BeepPlayer.ToText(row[StringTable.GetString2(-1716540644)]);
                detail5 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548447)]);
                detail6 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607824)]);
                // The value is discarded, but an absent column still aborts the step.
                BeepPlayer.ToText(row[StringTable.GetString2(-1716542038)]);
                detail8 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548581)]);
                detail9 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548536)]);
                detail10 = BeepPlayer.ToText(row[StringTable.GetString2(-1716548566)]);
                BeepPlayer.ToText(row[StringTable.GetString2(-1716607868)]);
                detail12 = BeepPlayer.ToText(row[StringTable.GetString2(-1716543353)]);
                detail13 = BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]);
                amount1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717005533)]);
                amount2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716965259)]);
                amount3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716965278)]);
                amount4 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716965293)]);
            }
            catch (Exception ex)
            {
                FailRow(title, code, ex.Message);
                return result;
            }

            if (!code.Equals(string.Empty))
            {
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716714607));
                localAccess.AddParameter(StringTable.GetString2(-1716708578), code);
                localAccess.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716535514));
                localAccess.AddParameter(StringTable.GetString2(-1716733415), partnerName);
                localAccess.AddParameter(StringTable.GetString2(-1716607881), detail1);
                localAccess.AddParameter(StringTable.GetString2(-1716607878), detail2);
                localAccess.AddParameter(StringTable.GetString2(-1716548432), detail3);
                localAccess.AddParameter(StringTable.GetString2(-1716548447), detail5);
                localAccess.AddParameter(StringTable.GetString2(-1716540644), detail4);
                localAccess.AddParameter(StringTable.GetString2(-1716607824), detail6);
                localAccess.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                localAccess.AddParameter(StringTable.GetString2(-1716548581), detail8);
                localAccess.AddParameter(StringTable.GetString2(-1716548536), detail9);
                localAccess.AddParameter(StringTable.GetString2(-1716548566), detail10);
                localAccess.AddParameter(StringTable.GetString2(-1716543353), detail12);
                localAccess.AddParameter(StringTable.GetString2(-1716778506), detail13);
                localAccess.AddParameter(StringTable.GetString2(-1717005533), amount1);
                localAccess.AddParameter(StringTable.GetString2(-1716965259), amount2);
                localAccess.AddParameter(StringTable.GetString2(-1716965278), amount3);
                localAccess.AddParameter(StringTable.GetString2(-1716965293), amount4);
                try
                {
                    localAccess.Execute();
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, code, ex.Message);
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportItems
    /// <summary>
    /// Writes items and, after each successful write, calls the nested imports for that item's
    /// units, prices, price levels and components. The item table is already filled before the
    /// nested imports re-prepare sourceAccess, and the loop keeps its own total because they
    /// overwrite totalRows.
    /// </summary>
    private int ImportItems()
    {
        int result = -1;
        string title = StringTable.GetString2(-1716965362);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        sourceAccess.Prepare(StringTable.GetString2(-1716965309));
        int state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        sourceAccess.Prepare(StringTable.GetString2(-1716964365));
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;

            // In trial mode, the loop stops at the first row for which
            // lookupService.ReadFirstDouble exceeds LicenseInfo.acfy. The step then still returns
            // 0, so later steps run.
            if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Trial && lookupService.ReadFirstDouble() > LicenseInfo.acfy)
            {
                MessageBox.Show(StringTable.GetString2(-1716577785), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
            }

            // Progress is reported after the trial check, so the row that stops the loop is not
            // shown.
            ReportProgress(processed, total);
            UpdateStatus(string.Format(StringTable.GetString2(-1716964441), processed, total));

            string itemCode = string.Empty;
            string itemName = string.Empty;
            string brandCode = string.Empty;
            string groupCode = string.Empty;
            decimal costPrice = default(decimal);
            decimal salePrice = default(decimal);
            decimal itemNumber = default(decimal);
            string itemType = string.Empty;
            string flagValue = string.Empty;
            string itemUnit = string.Empty;
            string supplierCode = string.Empty;
            string itemNote = string.Empty;
            string originCode = string.Empty;
            string categoryCode = string.Empty;
            // This default holds only if the read below throws before reaching the item kind
            // column.
            string itemKind = StringTable.GetString2(-1716767611);
            string itemOption = string.Empty;
            // These three aliases are looked up again for every row, unlike defaultSetting1 to
            // defaultSetting5.
            string setting6 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754172));
            string setting7 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754182));
            string setting8 = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754210));
            bool saved = false;
            string optional1 = string.Empty;
            string optional2 = string.Empty;
            Image picture;
            try
            {
                itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                itemName = BeepPlayer.ToText(row[StringTable.GetString2(-1716729181)]);
                brandCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716764765)]);
                itemType = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
                flagValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716596438)]);
                itemOption = BeepPlayer.ToText(row[StringTable.GetString2(-1716996279)]);
                itemNumber = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604609)]);
                itemKind = BeepPlayer.ToText(row[StringTable.GetString2(-1716584458)]);
                // The flag and the decimal below are read only to require their columns. The
                // markup sent later is computed instead.
                BeepPlayer.ToBool(row[StringTable.GetString2(-1716964470)]);
                itemUnit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729205)]);
                groupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                categoryCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729209)]);
                itemName = itemName.Trim();
                brandCode = brandCode.Trim();
                groupCode = groupCode.Trim();
                costPrice = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716726311)]);
                BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716979844)]);
                salePrice = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716575992)]);
                originCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716606093)]);
                supplierCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716707013)]);
                itemNote = BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]);
                picture = BeepPlayer.ToImage(row[StringTable.GetString2(-1716632504)]);

                // A blank origin falls back to Settings2.ActiveScope. Any other origin goes
                // through EnsureOrigin, which may shorten it to five characters.
                if (originCode.Trim().Equals(string.Empty))
                {
                    originCode = Settings2.ActiveScope;
                }
                else
                {
                    originCode = EnsureOrigin(originCode);
                }

                // The two optional columns are read in an empty catch, so a source without them
                // still imports the item.
                try
                {
                    optional1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716606464)]);
                    optional2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716606442)]);
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                FailRow(title, itemCode, ex.Message);
                return result;
            }

            // A failed write logs the item code and skips the nested imports for that item.
            if (!itemCode.Equals(string.Empty))
            {
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716726847));
                localAccess.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                localAccess.AddParameter(StringTable.GetString2(-1716729181), itemName);
                localAccess.AddParameter(StringTable.GetString2(-1716764765), brandCode);
                localAccess.AddParameter(StringTable.GetString2(-1716729196), groupCode);
                localAccess.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                localAccess.AddParameter(StringTable.GetString2(-1716755260), itemType);
                // A blank category or supplier leaves its parameter out, not empty.
                if (!categoryCode.Trim().Equals(string.Empty))
                {
                    localAccess.AddParameter(StringTable.GetString2(-1716729209), categoryCode);
                }
                localAccess.AddParameter(StringTable.GetString2(-1716596438), flagValue);
                localAccess.AddParameter(StringTable.GetString2(-1716996279), itemOption);
                localAccess.AddParameter(StringTable.GetString2(-1716604609), itemNumber);
                localAccess.AddParameter(StringTable.GetString2(-1716584458), itemKind);
                localAccess.AddParameter(StringTable.GetString2(-1716729205), itemUnit);
                localAccess.AddParameter(StringTable.GetString2(-1716778506), itemNote);
                localAccess.AddParameter(StringTable.GetString2(-1716584480), StringTable.GetString2(-1716777903));
                if (!supplierCode.Trim().Equals(string.Empty))
                {
                    // EnsureSupplier creates or updates a supplier record and returns the possibly
                    // shortened code sent here.
                    localAccess.AddParameter(StringTable.GetString2(-1716707013), EnsureSupplier(supplierCode));
                }
                localAccess.AddParameter(StringTable.GetString2(-1716726311), costPrice);
                localAccess.AddParameter(StringTable.GetString2(-1716575992), salePrice);
                // The markup is whatever lookupService.ComputeMarkup returns for the cost and sale
                // prices read above.
                localAccess.AddParameter(StringTable.GetString2(-1716979844), lookupService.ComputeMarkup(costPrice, salePrice));
                localAccess.AddParameter(StringTable.GetString2(-1716579868), StringTable.GetString2(-1716767659));
                localAccess.AddParameter(StringTable.GetString2(-1716606093), originCode);
                localAccess.AddParameter(StringTable.GetString2(-1716979863), defaultSetting1);
                localAccess.AddParameter(StringTable.GetString2(-1716979877), defaultSetting2);
                localAccess.AddParameter(StringTable.GetString2(-1716741342), defaultSetting3);
                localAccess.AddParameter(StringTable.GetString2(-1716979914), defaultSetting4);
                localAccess.AddParameter(StringTable.GetString2(-1716979929), defaultSetting5);
                localAccess.AddParameter(StringTable.GetString2(-1716979952), setting6);
                localAccess.AddParameter(StringTable.GetString2(-1716979959), setting7);
                localAccess.AddParameter(StringTable.GetString2(-1716979999), setting8);
                localAccess.AddParameter(StringTable.GetString2(-1716554703), false);
                // Both timestamps take the current time at the moment the row is written.
                localAccess.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
                localAccess.AddParameter(StringTable.GetString2(-1716604657), DateTime.Now);
                localAccess.AddParameter(StringTable.GetString2(-1716632504), BeepPlayer.ToDateValue(picture));
                if (!string.IsNullOrEmpty(optional1))
                {
                    localAccess.AddParameter(StringTable.GetString2(-1716606464), optional1);
                }
                if (!string.IsNullOrEmpty(optional2))
                {
                    localAccess.AddParameter(StringTable.GetString2(-1716606442), optional2);
                }

                try
                {
                    localAccess.Execute();
                    saved = true;
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, itemCode, ex.Message);
                    saved = false;
                }

                // Each nested import returns non-zero only after it has already invoked
                // FailImport. ImportItems then returns -1, so RunStep ends the run.
                if (saved)
                {
                    if (ImportItemUnits(itemCode, sourceAccess) != 0) return result;
                    if (ImportItemPrices(itemCode, sourceAccess) != 0) return result;
                    if (ImportItemPriceLevels(itemCode, sourceAccess) != 0) return result;
                    // Components are read only for items whose type equals one fixed value.
                    if (itemType.Equals(StringTable.GetString2(-1716766763)))
                    {
                        if (ImportItemComponents(itemCode, sourceAccess) != 0) return result;
                    }
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportItemUnits
    /// <summary>
    /// Imports the unit rows of one item, given by itemCodeFilter, which is bound into both the
    /// count query and the data query. Rows whose item is not found locally are logged instead of
    /// written.
    /// </summary>
    private int ImportItemUnits(string itemCodeFilter, PostgresAccess access)
    {
        int result = -1;
        string title = StringTable.GetString2(-1716964690);
        DataTable table = null;
        double processed = 0d;

        access.Prepare(StringTable.GetString2(-1716964506));
        access.AddParameter(StringTable.GetString2(-1716724850), itemCodeFilter);
        int state = FillSourceTable(access, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        access.Prepare(StringTable.GetString2(-1716964712));
        access.AddParameter(StringTable.GetString2(-1716724850), itemCodeFilter);
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);

            string itemCode = string.Empty;
            string groupCode = string.Empty;
            string barcode = string.Empty;
            decimal unitRate = default(decimal);
            decimal price = default(decimal);
            string unitType = string.Empty;
            try
            {
                BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                groupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                barcode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729163)]);
                unitType = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
                groupCode = groupCode.Trim();
                unitRate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604477)]);
                price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716726311)]);
            }
            catch (Exception ex)
            {
                FailRow(title, itemCode, ex.Message);
                return result;
            }

            if (!itemCode.Equals(string.Empty))
            {
                // lookupService.HasRows decides whether the item exists locally. When it returns
                // false, the row falls through to the not-found log entry below.
                if (lookupService.HasRows(itemCode))
                {
                    int sequence = lookupService.ReadIntWithValue(StringTable.GetString2(-1716711200), StringTable.GetString2(-1716729135), itemCode);
                    // The line ID joins the scope, the item code, the current tick count and the
                    // item's sequence with one fixed separator. For example, scope S1, item A100
                    // and sequence 3 give S1, A100, the ticks and 3 in that order.
                    string lineId = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + sequence.ToString();

                    localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716711200));
                    localAccess.AddParameter(StringTable.GetString2(-1716732746), lineId);
                    localAccess.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                    localAccess.AddParameter(StringTable.GetString2(-1716729196), groupCode);
                    localAccess.AddParameter(StringTable.GetString2(-1716604477), unitRate);
                    // A blank barcode leaves its parameter out.
                    if (!barcode.Trim().Equals(string.Empty))
                    {
                        localAccess.AddParameter(StringTable.GetString2(-1716729163), barcode);
                    }
                    localAccess.AddParameter(StringTable.GetString2(-1716726311), price);
                    localAccess.AddParameter(StringTable.GetString2(-1716755260), unitType);
                    localAccess.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                    try
                    {
                        localAccess.Execute();
                    }
                    catch (DataException ex)
                    {
                        errorLog += FormatError(title, itemCode, ex.Message);
                    }
                    // After a write attempt, continue skips the not-found entry, whether or not
                    // the write succeeded.
                    continue;
                }

                errorLog += FormatError(StringTable.GetString2(-1716961904), itemCode, StringTable.GetString2(-1716961910));
            }
        }

        result = 0;
        return result;
    }
    #endregion

    #region ImportItemPrices
    /// <summary>
    /// Imports the price rows of one item with the same structure as ImportItemUnits. The markup is
    /// recomputed from cost and sale price rather than taken from the source.
    /// </summary>
    private int ImportItemPrices(string itemCodeFilter, PostgresAccess access)
    {
        int result = -1;
        string title = StringTable.GetString2(-1716961904);
        DataTable table = null;
        double processed = 0d;

        access.Prepare(StringTable.GetString2(-1716961938));
        access.AddParameter(StringTable.GetString2(-1716724850), itemCodeFilter);
        int state = FillSourceTable(access, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        access.Prepare(StringTable.GetString2(-1716962117));
        access.AddParameter(StringTable.GetString2(-1716724850), itemCodeFilter);
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);

            string itemCode = string.Empty;
            string priceKind = string.Empty;
            string groupCode = string.Empty;
            decimal value1 = default(decimal);
            decimal salePrice = default(decimal);
            decimal value2 = default(decimal);
            decimal costPrice = default(decimal);
            try
            {
                BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                groupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                priceKind = BeepPlayer.ToText(row[StringTable.GetString2(-1716604273)]);
                groupCode = groupCode.Trim();
                value1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604302)]);
                salePrice = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716704870)]);
                value2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604314)]);
                // Read only to require the column. The parameter with the same name is filled from
                // ComputeMarkup below.
                BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716591469)]);
                costPrice = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716726311)]);
            }
            catch (Exception ex)
            {
                FailRow(title, itemCode, ex.Message);
                return result;
            }

            if (!itemCode.Equals(string.Empty))
            {
                if (lookupService.HasRows(itemCode))
                {
                    int sequence = lookupService.ReadIntWithValue(StringTable.GetString2(-1716711208), StringTable.GetString2(-1716729135), itemCode);
                    string lineId = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + sequence.ToString();

                    localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716711208));
                    localAccess.AddParameter(StringTable.GetString2(-1716732746), lineId);
                    localAccess.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                    localAccess.AddParameter(StringTable.GetString2(-1716604273), priceKind);
                    localAccess.AddParameter(StringTable.GetString2(-1716604314), value2);
                    localAccess.AddParameter(StringTable.GetString2(-1716604302), value1);
                    localAccess.AddParameter(StringTable.GetString2(-1716729196), groupCode);
                    localAccess.AddParameter(StringTable.GetString2(-1716704870), salePrice);
                    localAccess.AddParameter(StringTable.GetString2(-1716591469), lookupService.ComputeMarkup(costPrice, salePrice));
                    localAccess.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                    try
                    {
                        localAccess.Execute();
                    }
                    catch (DataException ex)
                    {
                        errorLog += FormatError(title, itemCode, ex.Message);
                    }
                    continue;
                }

                errorLog += FormatError(StringTable.GetString2(-1716961904), itemCode, StringTable.GetString2(-1716961910));
            }
        }

        result = 0;
        return result;
    }
    #endregion

    #region ImportItemPriceLevels
    /// <summary>
    /// Imports the price-level rows of one item with four level values and a quantity, using the
    /// same structure as ImportItemUnits.
    /// </summary>
    private int ImportItemPriceLevels(string itemCodeFilter, PostgresAccess access)
    {
        int result = -1;
        string title = StringTable.GetString2(-1716961586);
        DataTable table = null;
        double processed = 0d;

        access.Prepare(StringTable.GetString2(-1716961405));
        access.AddParameter(StringTable.GetString2(-1716724850), itemCodeFilter);
        int state = FillSourceTable(access, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        access.Prepare(StringTable.GetString2(-1716961607));
        access.AddParameter(StringTable.GetString2(-1716724850), itemCodeFilter);
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);

            string itemCode = string.Empty;
            string levelCode = string.Empty;
            decimal level1 = default(decimal);
            decimal level2 = default(decimal);
            decimal level3 = default(decimal);
            decimal level4 = default(decimal);
            decimal quantity = default(decimal);
            try
            {
                BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                levelCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716962874)]);
                quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
                level1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716574885)]);
                level2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716574912)]);
                level3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716574923)]);
                level4 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716574918)]);
            }
            catch (Exception ex)
            {
                FailRow(title, itemCode, ex.Message);
                return result;
            }

            if (!itemCode.Equals(string.Empty))
            {
                if (lookupService.HasRows(itemCode))
                {
                    int sequence = lookupService.ReadIntWithValue(StringTable.GetString2(-1716711177), StringTable.GetString2(-1716729135), itemCode);
                    string lineId = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + sequence.ToString();

                    localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716711177));
                    localAccess.AddParameter(StringTable.GetString2(-1716732746), lineId);
                    localAccess.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                    localAccess.AddParameter(StringTable.GetString2(-1716962874), levelCode);
                    localAccess.AddParameter(StringTable.GetString2(-1716778572), quantity);
                    localAccess.AddParameter(StringTable.GetString2(-1716574885), level1);
                    localAccess.AddParameter(StringTable.GetString2(-1716574912), level2);
                    localAccess.AddParameter(StringTable.GetString2(-1716574923), level3);
                    localAccess.AddParameter(StringTable.GetString2(-1716574918), level4);
                    localAccess.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                    try
                    {
                        localAccess.Execute();
                    }
                    catch (DataException ex)
                    {
                        errorLog += FormatError(title, itemCode, ex.Message);
                    }
                    continue;
                }

                errorLog += FormatError(StringTable.GetString2(-1716961586), itemCode, StringTable.GetString2(-1716961910));
            }
        }

        result = 0;
        return result;
    }
    #endregion

    #region ImportItemComponents
    /// <summary>
    /// Imports the component rows of one item. ImportItems calls it only for one item type.
    /// </summary>
    private int ImportItemComponents(string itemCodeFilter, PostgresAccess access)
    {
        int result = -1;
        string title = StringTable.GetString2(-1716602006);
        DataTable table = null;
        double processed = 0d;

        access.Prepare(StringTable.GetString2(-1716962889));
        access.AddParameter(StringTable.GetString2(-1716724850), itemCodeFilter);
        int state = FillSourceTable(access, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        access.Prepare(StringTable.GetString2(-1716963083));
        access.AddParameter(StringTable.GetString2(-1716724850), itemCodeFilter);
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);

            string itemCode = string.Empty;
            string componentCode = string.Empty;
            string groupCode = string.Empty;
            decimal price = default(decimal);
            decimal amount = default(decimal);
            decimal quantity = default(decimal);
            try
            {
                BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                componentCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716963310)]);
                groupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
                price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
                amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716713094)]);
            }
            catch (Exception ex)
            {
                FailRow(title, itemCode, ex.Message);
                return result;
            }

            if (!itemCode.Equals(string.Empty))
            {
                if (lookupService.HasRows(itemCode))
                {
                    int sequence = lookupService.ReadIntWithValue(StringTable.GetString2(-1716711241), StringTable.GetString2(-1716729135), itemCode);
                    string lineId = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + sequence.ToString();

                    localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716711241));
                    localAccess.AddParameter(StringTable.GetString2(-1716732746), lineId);
                    localAccess.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                    localAccess.AddParameter(StringTable.GetString2(-1716963310), componentCode);
                    localAccess.AddParameter(StringTable.GetString2(-1716778572), quantity);
                    localAccess.AddParameter(StringTable.GetString2(-1716729196), groupCode);
                    localAccess.AddParameter(StringTable.GetString2(-1716729315), price);
                    localAccess.AddParameter(StringTable.GetString2(-1716713094), amount);
                    // The component's brand parameter is always one fixed value.
                    localAccess.AddParameter(StringTable.GetString2(-1716764765), StringTable.GetString2(-1716773106));
                    localAccess.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                    try
                    {
                        localAccess.Execute();
                    }
                    catch (DataException ex)
                    {
                        errorLog += FormatError(title, itemCode, ex.Message);
                    }
                    continue;
                }

                errorLog += FormatError(StringTable.GetString2(-1716602006), itemCode, StringTable.GetString2(-1716961910));
            }
        }

        result = 0;
        return result;
    }
    #endregion

    #region Partner balances
    /// <summary>
    /// Supplier balances and customer balances differ only in the title, the procedure, the partner
    /// type, the three SQL parts and the account lookup passed to ImportPartnerBalances.
    /// </summary>
    private int ImportSupplierBalances()
    {
        return ImportPartnerBalances(StringTable.GetString2(-1716962803), StringTable.GetString2(-1717014444), StringTable.GetString2(-1716740930), StringTable.GetString2(-1716963316), StringTable.GetString2(-1716976131), StringTable.GetString2(-1716976373), lueSupplierAccount);
    }

    private int ImportCustomerBalances()
    {
        return ImportPartnerBalances(StringTable.GetString2(-1716977436), StringTable.GetString2(-1716715332), StringTable.GetString2(-1716740956), StringTable.GetString2(-1716975925), StringTable.GetString2(-1716977453), StringTable.GetString2(-1716976662), lueCustomerAccount);
    }

    /// <summary>
    /// Copies open balance documents for one partner kind. The count and data queries are bound to
    /// a cutoff time. Each valid row is written with the chosen account, the base currency and a
    /// fixed rate of 1.
    /// </summary>
    private int ImportPartnerBalances(string title, string procedureName, string partnerType, string countSql, string dataSqlPrefix, string dataSqlSuffix, LookUpEdit accountEdit)
    {
        int result = -1;
        string sql = string.Empty;
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        // The cutoff is one millisecond short of 24 hours after now. For example, a run at
        // 10:00:00.000 uses 09:59:59.999 on the next day.
        DateTime endOfToday = DateTime.Now.AddDays(1d).AddMilliseconds(-1d);

        sql = countSql;
        sourceAccess.Prepare(sql);
        sourceAccess.AddParameter(StringTable.GetString2(-1716962787), endOfToday);
        int state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        string dateText = endOfToday.ToString(StringTable.GetString2(-1716778134));
        // The data query embeds the cutoff as formatted text between prefix and suffix, appends a
        // fixed tail and also binds the cutoff as a parameter.
        sql = dataSqlPrefix + dateText + dataSqlSuffix;
        sql += StringTable.GetString2(-1716975857);
        sourceAccess.Prepare(sql);
        sourceAccess.AddParameter(StringTable.GetString2(-1716962787), endOfToday);
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        // The second constructor argument is the month. Settings2.OpeningMonth must therefore lie
        // between 1 and 12, or the constructor throws ArgumentOutOfRangeException before any row
        // is read.
        DateTime periodStart = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);

            string partnerCode = string.Empty;
            string documentNo = string.Empty;
            object documentDate = null;
            object dueDate = null;
            decimal amount = default(decimal);
            try
            {
                partnerCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]);
                documentNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
                documentDate = BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716777468)]);
                dueDate = BeepPlayer.ToDateValue(row[StringTable.GetString2(-1717011107)]);
                amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553809)]);
                partnerCode = partnerCode.Trim();
                documentNo = documentNo.Trim();
            }
            catch (Exception ex)
            {
                // Read failures here log the document number next to the partner code, using the
                // variant of FormatError with four arguments.
                errorLog += FormatError(title, partnerCode, documentNo, ex.Message);
                if (InvokeRequired)
                {
                    Invoke(new ImportActionHandler(FailImport));
                }
                return result;
            }

            // A row is written only when it has a partner code and a document number, a date that
            // is not DBNull, and an amount above zero. Rows with a zero or negative amount are
            // skipped without a log entry.
            if (!partnerCode.Equals(string.Empty) && !documentNo.Equals(string.Empty) && documentDate != DBNull.Value && amount > decimal.Zero)
            {
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, procedureName);
                localAccess.AddParameter(StringTable.GetString2(-1716773040), documentNo);
                localAccess.AddParameter(StringTable.GetString2(-1716760423), partnerCode);
                localAccess.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
                localAccess.AddParameter(StringTable.GetString2(-1716755260), partnerType);
                localAccess.AddParameter(StringTable.GetString2(-1716777468), documentDate);
                localAccess.AddParameter(StringTable.GetString2(-1717011107), dueDate);
                // The account comes from the lookup the user chose, which StartImport required to
                // be non-empty.
                localAccess.AddParameter(StringTable.GetString2(-1716722494), accountEdit.EditValue);
                localAccess.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                localAccess.AddParameter(StringTable.GetString2(-1716778545), 1);
                localAccess.AddParameter(StringTable.GetString2(-1717011160), amount);
                localAccess.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
                localAccess.AddParameter(StringTable.GetString2(-1717011176), periodStart);
                localAccess.AddParameter(StringTable.GetString2(-1716760410), Bootstrapper.LookupKeyA);
                try
                {
                    localAccess.Execute();
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, partnerCode, documentNo, ex.Message);
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportOpeningStock
    /// <summary>
    /// Writes opening stock lines under one document code dated at the period start. After each
    /// successful write, it posts through priceCalculator and, for flagged rows, copies stock
    /// details.
    /// </summary>
    private int ImportOpeningStock()
    {
        int result = -1;
        string title = StringTable.GetString2(-1716974191);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        double processed = 0d;

        // The document code and the period start are computed once, so every line of the run
        // shares them.
        string documentCode = GetStockDocumentCode();
        DateTime periodStart = GetPeriodStart();
        string procedureName = StringTable.GetString2(-1717022884);
        stockSequence = 0;

        sourceAccess.Prepare(StringTable.GetString2(-1716974097));
        int state = FillSourceTable(sourceAccess, ref table, title, -1716963965, new ImportActionHandler(FailImport));
        if (state != 0) return state;
        ReadTotalRows(table);

        sourceAccess.Prepare(StringTable.GetString2(-1716974205));
        state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        double total = totalRows;
        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);
            UpdateStatus(string.Format(StringTable.GetString2(-1716974474), processed, total));

            string itemCode = string.Empty;
            string unitCode = string.Empty;
            decimal quantity = default(decimal);
            string groupCode = string.Empty;
            decimal price = default(decimal);
            string itemType = string.Empty;
            string detailFlag = string.Empty;
            try
            {
                itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716778585)]);
                quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
                groupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
                itemType = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
                detailFlag = BeepPlayer.ToText(row[StringTable.GetString2(-1716596438)]);
                itemCode = itemCode.Trim();
                unitCode = unitCode.Trim();
                groupCode = groupCode.Trim();
                itemType = itemType.Trim();
            }
            catch (Exception ex)
            {
                FailRow(title, itemCode, ex.Message);
                return result;
            }

            // Only rows with an item code, a unit code and a positive quantity whose item exists
            // locally are accepted. A quantity of 0 or below is skipped without a log entry.
            if (!itemCode.Equals(string.Empty) && !unitCode.Equals(string.Empty) && quantity != decimal.Zero && lookupService.HasRows(itemCode) && quantity > decimal.Zero)
            {
                stockSequence++;
                // The line ID adds 20 random characters and the running sequence to the code,
                // scope and ticks, so two lines written in the same tick still differ.
                string lineId = string.Concat(new string[]
                {
                    GetStockDocumentCode(),
                    StringTable.GetString2(-1716780676),
                    Settings2.ActiveScope,
                    StringTable.GetString2(-1716780676),
                    DateTime.Now.Ticks.ToString(),
                    StringTable.GetString2(-1716780676),
                    BeepPlayer.RandomString(20),
                    StringTable.GetString2(-1716780676),
                    stockSequence.ToString()
                });

                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, procedureName);
                localAccess.AddParameter(StringTable.GetString2(-1716553858), lineId);
                localAccess.AddParameter(StringTable.GetString2(-1716760493), stockSequence);
                localAccess.AddParameter(StringTable.GetString2(-1716777434), documentCode);
                localAccess.AddParameter(StringTable.GetString2(-1716756087), periodStart);
                localAccess.AddParameter(StringTable.GetString2(-1717022902), DateTime.Now);
                localAccess.AddParameter(StringTable.GetString2(-1716729436), itemCode);
                localAccess.AddParameter(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716737817));
                localAccess.AddParameter(StringTable.GetString2(-1716708561), unitCode);
                localAccess.AddParameter(StringTable.GetString2(-1716760397), quantity);
                localAccess.AddParameter(StringTable.GetString2(-1716729448), groupCode);
                localAccess.AddParameter(StringTable.GetString2(-1716729579), price);
                // The line amount is quantity times price. For example, 4 at 2.50 gives 10.00.
                localAccess.AddParameter(StringTable.GetString2(-1716738430), quantity * price);
                localAccess.AddParameter(StringTable.GetString2(-1717022916), 1);
                try
                {
                    // The postings below sit inside the same try, so a DataException they raise is
                    // logged with the item code like a failed write.
                    localAccess.Execute();
                    decimal unitCost = price;
                    string lineRef = lineId;
                    // Basic mode posts the stock value and a voucher line with one extra argument.
                    // Advanced mode posts only the voucher line. Any other mode posts nothing.
                    if (Settings2.aiok == Settings2.ConfigMode.Basic)
                    {
                        priceCalculator.PostStockValue(itemCode, unitCode, groupCode, quantity, decimal.One, itemType);
                        priceCalculator.PostVoucherLine(lineRef, documentCode, periodStart, stockDocumentType, unitCode, itemCode, quantity, groupCode, unitCost, decimal.Zero, decimal.Zero, decimal.One);
                    }
                    else if (Settings2.aiok == Settings2.ConfigMode.Advanced)
                    {
                        priceCalculator.PostVoucherLine(lineRef, documentCode, periodStart, stockDocumentType, unitCode, itemCode, quantity, groupCode, unitCost, decimal.Zero, decimal.Zero);
                    }

                    // Stock details are copied only when the flag column equals one fixed value.
                    if (detailFlag.Equals(StringTable.GetString2(-1716767659)))
                    {
                        ImportStockDetails(documentCode, itemCode, lineId, unitCode, StringTable.GetString2(-1716737817), periodStart, unitCost);
                    }
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, itemCode, ex.Message);
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportCustomerDeposits
    /// <summary>
    /// Writes one record per source row with a positive amount. The document number is a fixed
    /// prefix followed by the running row number. There is no count query, so the row count serves
    /// as the progress total.
    /// </summary>
    private int ImportCustomerDeposits()
    {
        int result = -1;
        string title = StringTable.GetString2(-1716973920);
        sourceAccess = new PostgresAccess(sourceConnection);
        DataTable table = null;
        // The total starts as whatever totalRows held from the previous step, and is replaced
        // below when rows exist.
        double total = totalRows;
        double processed = 0d;
        int lineNumber = 0;

        DateTime periodStart = GetPeriodStart();
        DateTime endOfToday = DateTime.Now.AddDays(1d).AddMilliseconds(-1d);
        string procedureName = StringTable.GetString2(-1717026617);

        sourceAccess.Prepare(StringTable.GetString2(-1716974525));
        sourceAccess.AddParameter(StringTable.GetString2(-1717011032), endOfToday);
        int state = FillSourceTable(sourceAccess, ref table, title, -1716964013, new ImportActionHandler(FailImport));
        if (state != 0) return state;

        if (table.Rows.Count > 0)
        {
            total = table.Rows.Count;
        }

        foreach (DataRow row in table.Rows)
        {
            processed++;
            ReportProgress(processed, total);
            UpdateStatus(string.Format(StringTable.GetString2(-1716973935), processed, total));

            string partnerCode = string.Empty;
            string documentNo = string.Empty;
            decimal amount = default(decimal);
            try
            {
                // lineNumber counts every row read, including skipped ones, so numbers can have
                // gaps. For example, if row 2 has a zero amount, rows 1 and 3 get numbers ending
                // in 1 and 3.
                lineNumber++;
                partnerCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716707029)]);
                amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717026145)]);
                documentNo = StringTable.GetString2(-1717026114) + lineNumber.ToString();
            }
            catch (Exception ex)
            {
                FailRow(title, partnerCode, ex.Message);
                return result;
            }

            if (!partnerCode.Equals(string.Empty) && amount > decimal.Zero)
            {
                localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, procedureName);
                localAccess.AddParameter(StringTable.GetString2(-1716760423), partnerCode);
                localAccess.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
                localAccess.AddParameter(StringTable.GetString2(-1716773040), documentNo);
                // Every deposit is dated at the period start from GetPeriodStart, not at any date
                // from the source.
                localAccess.AddParameter(StringTable.GetString2(-1716777468), periodStart);
                localAccess.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1717026130));
                localAccess.AddParameter(StringTable.GetString2(-1716533569), amount);
                try
                {
                    localAccess.Execute();
                }
                catch (DataException ex)
                {
                    errorLog += FormatError(title, partnerCode, ex.Message);
                }
            }
        }

        result = 0;
        sourceAccess = null;
        return result;
    }
    #endregion

    #region ImportStockDetails
    /// <summary>
    /// Copies the detail rows of one stock line from the source, filtered by item and unit. It runs
    /// two procedures per row. It returns nothing, so a failure here never stops
    /// ImportOpeningStock.
    /// </summary>
    private void ImportStockDetails(string documentCode, string itemCode, string lineId, string unitCode, string documentType, DateTime documentDate, decimal unitCost)
    {
        PostgresAccess access;
        DataTable table = null;
        access = new PostgresAccess(sourceConnection);
        access.Prepare(StringTable.GetString2(-1716973971));
        access.AddParameter(StringTable.GetString2(-1716724850), itemCode);
        access.AddParameter(StringTable.GetString2(-1716780076), unitCode);

        try
        {
            table = null;
            // A Fill result above 0 returns silently, without any log entry.
            if (access.Fill(StringTable.GetString2(-1716767829), ref table, true) > 0)
            {
                return;
            }
        }
        catch (Exception ex)
        {
            errorLog += FormatError(StringTable.GetString2(-1716974191), StringTable.GetString2(-1716963965), ex.Message);
            return;
        }

        // The serial number is the only value taken from each detail row. Everything else comes
        // from the stock line.
        foreach (DataRow row in table.Rows)
        {
            string serialNo = BeepPlayer.ToText(row[StringTable.GetString2(-1717024382)]);

            localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1717022796));
            localAccess.AddParameter(StringTable.GetString2(-1717024382), serialNo);
            localAccess.AddParameter(StringTable.GetString2(-1716729135), itemCode);
            localAccess.AddParameter(StringTable.GetString2(-1716591486), documentDate);
            localAccess.AddParameter(StringTable.GetString2(-1716708561), unitCode);
            localAccess.AddParameter(StringTable.GetString2(-1716755260), documentType);
            localAccess.AddParameter(StringTable.GetString2(-1716773040), documentCode);
            localAccess.AddParameter(StringTable.GetString2(-1716732746), lineId);
            localAccess.AddParameter(StringTable.GetString2(-1716729315), unitCost);
            localAccess.AddParameter(StringTable.GetString2(-1717024397), documentType);
            localAccess.AddParameter(StringTable.GetString2(-1717024415), lineId);
            try
            {
                localAccess.Execute();
            }
            catch (DataException ex)
            {
                errorLog += FormatError(StringTable.GetString2(-1716974907), itemCode, ex.Message);
            }

            // The second procedure runs even when the first one failed for the same serial number.
            // Each failure is logged separately.
            localAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716974928));
            localAccess.AddParameter(StringTable.GetString2(-1717024382), serialNo);
            localAccess.AddParameter(StringTable.GetString2(-1716755260), documentType);
            localAccess.AddParameter(StringTable.GetString2(-1716773040), documentCode);
            localAccess.AddParameter(StringTable.GetString2(-1716732746), lineId);
            localAccess.AddParameter(StringTable.GetString2(-1716729135), itemCode);
            localAccess.AddParameter(StringTable.GetString2(-1716708561), unitCode);
            localAccess.AddParameter(StringTable.GetString2(-1716591486), documentDate);
            localAccess.AddParameter(StringTable.GetString2(-1716729315), unitCost);
            localAccess.AddParameter(StringTable.GetString2(-1717024397), documentType);
            localAccess.AddParameter(StringTable.GetString2(-1717024415), lineId);
            localAccess.AddParameter(StringTable.GetString2(-1716974935), StringTable.GetString2(-1716767579));
            try
            {
                localAccess.Execute();
            }
            catch (DataException ex)
            {
                errorLog += FormatError(StringTable.GetString2(-1716974907), itemCode, ex.Message);
            }
        }
    }
    #endregion

    #region Progress
    /// <summary>
    /// Moves the progress bar. Called from the worker, it re-enters itself through Invoke on the UI
    /// thread and waits for it. Refresh then repaints the whole form for every row.
    /// </summary>
    private void UpdateProgress(int value)
    {
        if (progressBar.InvokeRequired)
        {
            ProgressHandler handler = new ProgressHandler(UpdateProgress);
            Invoke(handler, new object[] { value });
            return;
        }

        progressBar.Position = value;
        this.Refresh();
    }

    /// <summary>
    /// Sets the status label the same way UpdateProgress sets the bar, with the same marshalling
    /// and repaint.
    /// </summary>
    private void UpdateStatus(string text)
    {
        if (lblStatus.InvokeRequired)
        {
            StatusTextHandler handler = new StatusTextHandler(UpdateStatus);
            Invoke(handler, new object[] { text });
            return;
        }

        lblStatus.Text = text;
        this.Refresh();
    }
    #endregion

    #region FinishImport / FailImport
    /// <summary>
    /// Ends a run on the UI thread, whether it completed or was stopped. It restores the idle UI,
    /// drops the source connection, reloads the reference codes from the local database and shows a
    /// completion message.
    /// </summary>
    private void FinishImport()
    {
        btnStart.Enabled = true;
        btnViewLog.Visible = true;
        btnStart.Text = StringTable.GetString2(-1716715857);
        progressBar.Position = 0;
        SetControlsEnabled(true);

        // The empty catch covers the case where sourceConnection is already null or its close
        // throws.
        try
        {
            sourceConnection.CloseConnection(true);
            sourceConnection = null;
        }
        catch (Exception)
        {
        }

        // A new ReferenceCache built from the local connection string reloads its codes, so data
        // written during the run becomes visible to it.
        ReferenceCache cache = new ReferenceCache(localConnection.BuildConnectionString());
        cache.ReloadCodes();

        MessageBox.Show(this, StringTable.GetString2(-1716599685), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Restores the same UI as FinishImport and clears isRunning, but skips the cache reload and
    /// shows an error message instead.
    /// </summary>
    private void FailImport()
    {
        btnStart.Enabled = true;
        btnViewLog.Visible = true;
        btnStart.Text = StringTable.GetString2(-1716715857);
        progressBar.Position = 0;
        SetControlsEnabled(true);
        isRunning = false;

        try
        {
            sourceConnection.CloseConnection(true);
            sourceConnection = null;
        }
        catch (Exception)
        {
        }

        MessageBox.Show(this, StringTable.GetString2(-1716980061), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }
    #endregion

    #region Period
    /// <summary>
    /// Returns one fixed document code. ImportOpeningStock calls it once for the document and again
    /// inside each line ID.
    /// </summary>
    private string GetStockDocumentCode()
    {
        return StringTable.GetString2(-1717036050);
    }

    /// <summary>
    /// The second constructor argument is the month, so Settings2.EndMonth must be 1–12. The result
    /// is the first day of that month.
    /// </summary>
    private DateTime GetPeriodStart()
    {
        return new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);
    }
    #endregion

    #region Ensure
    /// <summary>
    /// Shortens the origin to five characters, writes it through the origin procedure with one
    /// fixed extra value and returns the shortened code. For example, ABCDEFG becomes ABCDE. Any
    /// exception is swallowed, so the code is returned even if the write failed.
    /// </summary>
    private string EnsureOrigin(string value)
    {
        string code = value;
        if (code.Length > 5)
        {
            code = value.Substring(0, 5);
        }

        PostgresAccess access = new PostgresAccess(localConnection);
        access.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716708560));
        access.AddParameter(StringTable.GetString2(-1716708561), code);
        access.AddParameter(StringTable.GetString2(-1716629445), StringTable.GetString2(-1716629458));
        try
        {
            access.Execute();
        }
        catch (Exception)
        {
        }
        access = null;
        return code;
    }

    /// <summary>
    /// Writes a supplier record through the partner procedure with the supplier type and returns
    /// the code used. Values longer than 20 characters are cut to their first 19, so 25 characters
    /// give 19 while exactly 20 are kept. The full value goes in as the name, and exceptions are
    /// swallowed.
    /// </summary>
    private string EnsureSupplier(string value)
    {
        string code = value;
        if (value.Length > 20)
        {
            code = value.Substring(0, 19);
        }

        PostgresAccess access = new PostgresAccess(localConnection);
        access.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716714607));
        access.AddParameter(StringTable.GetString2(-1716708578), code);
        access.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716758612));
        access.AddParameter(StringTable.GetString2(-1716733415), value);
        access.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
        try
        {
            access.Execute();
        }
        catch (Exception)
        {
        }
        access = null;
        return code;
    }
    #endregion

    #region Events
    private void btnStart_Click(object sender, EventArgs e)
    {
        StartImport();
    }

    /// <summary>
    /// Cancels closing while a run is active. Otherwise it closes the source connection, whose
    /// empty catch covers the usual null state, and closes the local connection when
    /// IsConnectionOpen returns 1.
    /// </summary>
    private void DataImportForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (isRunning)
        {
            e.Cancel = true;
            return;
        }

        try
        {
            sourceConnection.CloseConnection(true);
            sourceConnection = null;
        }
        catch (Exception)
        {
        }

        if (localConnection.IsConnectionOpen() == 1)
        {
            localConnection.CloseConnection(true);
            localConnection = null;
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Shows the accumulated log text in a modal viewer.
    /// </summary>
    private void btnViewLog_Click(object sender, EventArgs e)
    {
        LogViewer viewer = new LogViewer(StringTable.GetString2(-1716981874), errorLog);
        viewer.ShowDialog();
    }

    private void btnConnect_Click(object sender, EventArgs e)
    {
        LoadDatabaseListAsync();
    }

    /// <summary>
    /// This handler and the two below are empty, but the designer wires them, so they must stay
    /// while that wiring does.
    /// </summary>
    private void DataImportForm_Load(object sender, EventArgs e)
    {
    }

    private void lblServer_Click(object sender, EventArgs e)
    {
    }

    private void cboServer_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    #endregion

    #region Database list
    /// <summary>
    /// Fills in a fixed default server text when the box is blank, then lists that server's
    /// databases on a separate thread.
    /// </summary>
    private void LoadDatabaseListAsync()
    {
        if (cboServer.Text.Trim().Equals(string.Empty))
        {
            cboServer.Text = StringTable.GetString2(-1716618426);
        }

        databaseThread = new Thread(new ThreadStart(LoadDatabaseList));
        databaseThread.Start();
    }

    /// <summary>
    /// Asks DbConnectionHelper.GetSchemaTables for the database names on the server in cboServer. A
    /// null result shows its error text on the UI thread. Otherwise the names are copied into
    /// databaseNames and the database combo is refilled.
    /// </summary>
    private void LoadDatabaseList()
    {
        string errorText = string.Empty;
        ArrayList names;
        string loginId = StringTable.GetString2(-1716966495);
        string loginKey = StringTable.GetString2(-1716966507);

        names = DbConnectionHelper.GetSchemaTables(cboServer.Text, Settings2.DatabasePort, loginId, loginKey, false, StringTable.GetString2(-1716966521), out errorText);
        if (names == null)
        {
            if (InvokeRequired)
            {
                Invoke(new ImportCompletedHandler(() => ShowWarning(errorText)));
            }
            return;
        }

        // Clearing first means the list holds only the latest server's names.
        databaseNames.Clear();
        foreach (string name in names)
        {
            databaseNames.Add(name);
        }

        if (InvokeRequired)
        {
            Invoke(new ImportCompletedHandler(FillDatabaseCombo));
        }
    }

    private void ShowWarning(string message)
    {
        MessageBox.Show(this, message, StringTable.GetString2(-1716765987), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }

    /// <summary>
    /// Replaces the combo's items with the names in databaseNames. It runs only on the UI thread,
    /// through Invoke.
    /// </summary>
    private void FillDatabaseCombo()
    {
        cboDatabase.Properties.Items.Clear();
        foreach (string name in databaseNames)
        {
            cboDatabase.Properties.Items.Add(name);
        }
    }
    #endregion

    #region Check dependencies
    /// <summary>
    /// The checkbox handlers below keep dependent choices consistent. Ticking a balance, stock or
    /// deposit box ticks the master-data box it relies on. Unticking a master-data box unticks its
    /// dependents, except that unticking suppliers leaves opening stock as it is.
    /// </summary>
    private void chkSupplierBalances_CheckedChanged(object sender, EventArgs e)
    {
        if (chkSupplierBalances.Checked.Equals(true))
        {
            chkSuppliers.Checked = true;
        }
    }

    private void chkCustomerDeposits_CheckedChanged(object sender, EventArgs e)
    {
        if (chkCustomerDeposits.Checked.Equals(true))
        {
            chkCustomers.Checked = true;
        }
    }

    private void chkCustomerBalances_CheckedChanged(object sender, EventArgs e)
    {
        if (chkCustomerBalances.Checked.Equals(true))
        {
            chkCustomers.Checked = true;
        }
    }

    /// <summary>
    /// Ticking opening stock ticks both suppliers and items. Their own handlers react only to
    /// unticking, so nothing cascades further.
    /// </summary>
    private void chkOpeningStock_CheckedChanged(object sender, EventArgs e)
    {
        if (chkOpeningStock.Checked.Equals(true))
        {
            chkSuppliers.Checked = true;
            chkItems.Checked = true;
        }
    }

    /// <summary>
    /// Unticking items unticks opening stock, whose handler does nothing on false.
    /// </summary>
    private void chkItems_CheckedChanged(object sender, EventArgs e)
    {
        if (chkItems.Checked.Equals(false))
        {
            chkOpeningStock.Checked = false;
        }
    }

    private void chkSuppliers_CheckedChanged(object sender, EventArgs e)
    {
        if (chkSuppliers.Checked.Equals(false))
        {
            chkSupplierBalances.Checked = false;
        }
    }

    /// <summary>
    /// Unticking customers also unticks both customer balances and customer deposits.
    /// </summary>
    private void chkCustomers_CheckedChanged(object sender, EventArgs e)
    {
        if (chkCustomers.Checked.Equals(false))
        {
            chkCustomerBalances.Checked = false;
            chkCustomerDeposits.Checked = false;
        }
    }
    #endregion
}
