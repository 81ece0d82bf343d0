/*
 * Restores a database from a backup file the user picks, on a worker thread, and reports the
 * outcome. On load, the read-only fields are filled from Settings2 and a background thread lists
 * the databases on the host in Edit2 into aoServername_, then marshals back to fill ComboBoxEdit1.
 * The restore button checks its inputs, asks for a password and a confirmation, and checks active
 * sessions. It then disables the controls and starts RestoreDatabase, which patches the schema,
 * commits a generated batch and runs an external command. It ends by invoking ShowRestoreResult or
 * ShowRestoreError, which turn the controls back on. Closing is refused until simpleButton1 sets
 * closeAllowed, and after a successful restore closing exits the application.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

public sealed class DatabaseInstallForm : XtraForm
{
    /// <summary>
    /// These delegate types let worker threads hand calls to the UI thread through Control.Invoke;
    /// StatusHandler carries the status text.
    /// </summary>
    private delegate void VoidAction();
    private delegate void StatusHandler(string p);
    private delegate void UpdateHandler();

    /// <summary>
    /// The database name is pasted into the command string built in RestoreDatabase, so a name
    /// containing any of these characters is rejected before a restore starts.
    /// </summary>
    private static readonly char[] UnsafeArgumentChars = new char[] { '"', '&', '|', '<', '>', '^', '%', '\r', '\n' };

    /// <summary>
    /// Bound to SharedState.CurrentSession and used only by CheckActiveSessions; the restore itself
    /// opens its own connection.
    /// </summary>
    private PostgresAccess postgresAccess;
    private Thread restoreThread;
    private VoidAction setacombobox;
    private Thread loadThread;
    private UpdateHandler setacombobox2;
    /// <summary>
    /// FormClosing cancels every close while this is false; only simpleButton1_Click sets it.
    /// </summary>
    private bool closeAllowed;
    /// <summary>
    /// Set by the worker after a successful run; simpleButton1_Click uses it to decide between
    /// closing the form and exiting the application.
    /// </summary>
    private bool restoreDone;
    private PriceCalculator2 calculator;
    /// <summary>
    /// Written by the restore thread from the external tool's output and read on the UI thread by
    /// ShowRestoreResult and the log button.
    /// </summary>
    private string restoreLog = string.Empty;
    /// <summary>
    /// Holds the text that ShowRestoreError appends to its fixed prefix.
    /// </summary>
    private string defaultSqlRestore_errmessage = string.Empty;
    /// <summary>
    /// Filled by the listing thread and copied into ComboBoxEdit1 on the UI thread by cboServer.
    /// </summary>
    private ArrayList aoServername_ = new ArrayList();
    /// <summary>
    /// Passed unchanged into the audit record written after a successful restore.
    /// </summary>
    public string productCode = string.Empty;

    private IContainer components;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private LabelControl LabelControl6;
    private SimpleButton simpleButton3;
    private TextEdit Edit3;
    private TextEdit Edit1;
    private LabelControl LabelControl5;
    private LabelControl LabelControl4;
    private TextEdit Edit2;
    private LabelControl LabelControl2;
    private LabelControl LabelControl3;
    private MarqueeProgressBarControl marqueeProgressBarControl1;
    private LabelControl LabelControl1;
    private SimpleButton simpleButton8;
    private OpenFileDialog openFileDialog1;
    private ComboBoxEdit ComboBoxEdit1;
    private LabelControl LabelControl7;

    public DatabaseInstallForm()
    {
        InitializeComponent();

        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        setacombobox = new VoidAction(ShowRestoreResult);
        setacombobox2 = new UpdateHandler(cboServer);
    }

    private void LoadForm()
    {
        closeAllowed = false;

        LabelControl3.Text = StringTable.GetString2(-1717001075);
        LabelControl1.Text = StringTable.GetString2(-1717031454);

        Edit2.EditValue = Settings2.DatabaseHost;
        Edit1.EditValue = Settings2.DatabaseName;
        // The combo starts with the configured name even before the listing thread fills its
        // drop-down items.
        ComboBoxEdit1.EditValue = Settings2.DatabaseName;
        // The listing reads the server from Edit2, so it starts once the fields are filled.
        StartLoadDatabases();
        // The marquee stays stopped until simpleButton2_Click starts a restore.
        marqueeProgressBarControl1.Properties.Stopped = true;
        simpleButton8.Visible = false;
    }

    /// <summary>
    /// Runs on restoreThread: it opens a connection, patches the schema if needed, runs a setup
    /// statement, builds a batch from a query and commits it, then runs the external tool. Every
    /// failure sets the status line, stores the message and invokes ShowRestoreError.
    /// </summary>
    private void RestoreDatabase()
    {
        string aStr;
        DbConnectionHelper connection;
        PostgresAccess sRepli;
        string sep;
        DataTable dt;
        SchemaPatcher sSql;
        string logfile, sbklogfile, cmdstr, output;
        string errmessage = null;
        output = null;
        aStr = string.Empty;
        aStr = StringTable.GetString2(-1717000466);
        visibleSetting_(aStr);

        sep = string.Empty;
        // Connects to the database chosen in ComboBoxEdit1, not to the one in
        // SharedState.CurrentSession that postgresAccess uses.
        connection = new DbConnectionHelper(ComboBoxEdit1.EditValue.ToString(), Settings2.DatabaseUser, Settings2.DatabasePassword, Settings2.DatabaseHost, Settings2.DatabasePort);
        // A nonzero result from OpenConnection is treated as a failed connection.
        if (connection.OpenConnection(true) != 0)
        {
            aStr = StringTable.GetString2(-1717000507);
            visibleSetting_(aStr);
            defaultSqlRestore_errmessage = aStr;
            connection.CloseConnection(true);
            connection = null;
            if (this.InvokeRequired)
            {
                VoidAction stm3 = delegate { ShowRestoreError(); };
                this.Invoke(stm3);
            }
            return;
        }

        sRepli = new PostgresAccess(connection);
        calculator = new PriceCalculator2(connection);

        sSql = new SchemaPatcher(connection);
        // The schema patch runs before any other statement on the new connection.
        if (sSql.NeddedPatch())
        {
            sSql.RunPatch();
        }

        dt = null;
        sRepli.Prepare(StringTable.GetString2(-1717000533));

        dt = null;
        // A positive return from Fill is handled as a failure, not as a row count.
        if (sRepli.Fill(StringTable.GetString2(-1717000643), ref dt, true) > 0)
        {
            aStr = StringTable.GetString2(-1717000661);
            visibleSetting_(aStr);
            defaultSqlRestore_errmessage = aStr;
            connection.CloseConnection(true);
            connection = null;
            if (this.InvokeRequired)
            {
                VoidAction stm3 = delegate { ShowRestoreError(); };
                this.Invoke(stm3);
            }
            return;
        }

        // One column from each row is joined with a fixed suffix into a single batch; rows A and B
        // give A, suffix, B, suffix. With no rows the batch is empty.
        foreach (DataRow dr in dt.Rows)
            sep = sep + BeepPlayer.ToText(dr[StringTable.GetString2(-1717001743)]) + StringTable.GetString2(-1716765719);
        sRepli.Prepare(sep);

        try
        {
            sRepli.Commit();
        }
        catch (Exception)
        {
            aStr = StringTable.GetString2(-1717001754);
            visibleSetting_(aStr);
            defaultSqlRestore_errmessage = aStr;
            connection.CloseConnection(true);
            connection = null;
            if (this.InvokeRequired)
            {
                VoidAction stm3 = delegate { ShowRestoreError(); };
                this.Invoke(stm3);
            }
            return;
        }
        aStr = StringTable.GetString2(-1717001788);
        visibleSetting_(aStr);
        // The password goes into an environment variable for the child process, so cmdstr never
        // carries it. The variable is cleared right after the tool returns.
        System.Environment.SetEnvironmentVariable(StringTable.GetString2(-1716730357), Settings2.DatabasePassword);

        logfile = Application.StartupPath + StringTable.GetString2(-1716731398);
        sbklogfile = Application.StartupPath + StringTable.GetString2(-1716631196);
        // No separator is inserted between Settings2.RestoreOptions and the database name, so any
        // spacing must come from RestoreOptions itself.
        cmdstr = StringTable.GetString2(-1716731441) + Edit2.Text.Trim() + StringTable.GetString2(-1716731471) + Settings2.DatabasePort.ToString() + StringTable.GetString2(-1716731486) + Settings2.DatabaseUser + StringTable.GetString2(-1717001817) + Settings2.RestoreOptions + ComboBoxEdit1.Text.Trim() + StringTable.GetString2(-1716631240) + Edit3.Text.Trim() + StringTable.GetString2(-1716631276);
        BeepPlayer.RunProcess(logfile, sbklogfile, cmdstr, ref errmessage, ref output);
        // The output is kept before the error check, so the log button can still show it after a
        // failed run.
        restoreLog = output;
        System.Environment.SetEnvironmentVariable(StringTable.GetString2(-1716730357), string.Empty);
        // A tool that did not start, or that reported an error, is a failed restore.
        if (!string.IsNullOrEmpty(errmessage))
        {
            aStr = errmessage;
            visibleSetting_(aStr);
            defaultSqlRestore_errmessage = aStr;
            connection.CloseConnection(true);
            connection = null;
            if (this.InvokeRequired)
            {
                VoidAction stm3 = delegate { ShowRestoreError(); };
                this.Invoke(stm3);
            }
            return;
        }

        aStr = StringTable.GetString2(-1717001839);
        visibleSetting_(aStr);
        // Set before the result is shown, so the close button already takes the exit path when the
        // user reaches it.
        restoreDone = true;
        if (this.InvokeRequired)
        {
            VoidAction stm3 = delegate { ShowRestoreResult(); };
            this.Invoke(stm3);
        }

        // Invoke blocks until ShowRestoreResult and its modal dialogs return, so the audit record
        // and DatabaseRestored are written only after the user has dismissed them.
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.DatabaseRestore, string.Empty, aStr, EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, productCode);
        connection.CloseConnection(true);
        connection = null;
        Settings2.DatabaseRestored = true;
    }

    /// <summary>
    /// Callable from any thread: off the UI thread it re-invokes itself there. Refresh repaints at
    /// once, so the text shows even while the UI thread is busy in a click handler.
    /// </summary>
    private void visibleSetting_(string p)
    {
        if (LabelControl1.InvokeRequired)
        {
            StatusHandler stm3 = new StatusHandler(visibleSetting_);
            this.Invoke(stm3, p);
        }
        else
        {
            LabelControl1.Text = p;
            this.Refresh();
        }
    }

    /// <summary>
    /// Re-enables the controls that simpleButton2_Click disabled, then judges success by searching
    /// restoreLog for a marker string. Either branch ends with the log viewer.
    /// </summary>
    private void ShowRestoreResult()
    {
        string _y = string.Empty;
        simpleButton1.Enabled = true;
        simpleButton2.Enabled = true;
        simpleButton3.Enabled = true;
        marqueeProgressBarControl1.Properties.Stopped = true;
        simpleButton8.Visible = true;
        ComboBoxEdit1.Enabled = true;
        // A marker found at any position, including 0, counts as a failure. An empty log takes the
        // success branch.
        if (restoreLog.IndexOf(StringTable.GetString2(-1717031537)) >= 0)
        {
            _y = StringTable.GetString2(-1717001871);
            MessageBox.Show(this, _y, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            LogViewer c = new LogViewer(StringTable.GetString2(-1717001934), restoreLog);
            c.ShowDialog();
        }
        else
        {
            _y = StringTable.GetString2(-1717001984);
            MessageBox.Show(this, _y, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            LogViewer c = new LogViewer(StringTable.GetString2(-1717001934), restoreLog);
            c.ShowDialog();
        }
        this.Refresh();
    }

    /// <summary>
    /// Performs the same control reset as ShowRestoreResult, then shows the stored error after a
    /// fixed prefix.
    /// </summary>
    private void ShowRestoreError()
    {
        string _y = string.Empty;
        simpleButton1.Enabled = true;
        simpleButton2.Enabled = true;
        simpleButton3.Enabled = true;
        marqueeProgressBarControl1.Properties.Stopped = true;
        simpleButton8.Visible = true;
        ComboBoxEdit1.Enabled = true;
        {
            _y = StringTable.GetString2(-1717002063) + defaultSqlRestore_errmessage;
            MessageBox.Show(this, _y, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        this.Refresh();
    }

    /// <summary>
    /// Each call starts a new thread; loadThread keeps only the latest one.
    /// </summary>
    private void StartLoadDatabases()
    {
        loadThread = new Thread(new ThreadStart(cboServer_));
        loadThread.Start();
    }

    /// <summary>
    /// Must run on the UI thread; it replaces all combo items with the current contents of
    /// aoServername_.
    /// </summary>
    private void cboServer()
    {
        ComboBoxEdit1.Properties.Items.Clear();

        foreach (string s in aoServername_)
        {
            ComboBoxEdit1.Properties.Items.Add(s);
        }
    }

    /// <summary>
    /// Runs on loadThread. A null list means the lookup failed, and errorText is shown as a
    /// warning.
    /// </summary>
    private void cboServer_()
    {
        string errorText = string.Empty;

        ArrayList databases = DbConnectionHelper.GetTableList(Edit2.Text, Settings2.DatabasePort, Settings2.DatabaseUser, Settings2.DatabasePassword, out errorText);
        if (databases == null)
        {
            if (this.InvokeRequired)
            {
                UpdateHandler stm3 = delegate { ShowWarning(errorText); };
                this.Invoke(stm3);
            }
            return;
        }
        // The list is cleared only after a successful fetch, so a failed lookup leaves the earlier
        // entries in place.
        aoServername_.Clear();
        foreach (string s in databases)
        {
            aoServername_.Add(s);
        }
        if (this.InvokeRequired)
        {
            UpdateHandler stm3 = delegate { cboServer(); };
            this.Invoke(stm3);
        }
    }

    private void ShowWarning(string text)
    {
        MessageBox.Show(this, text, StringTable.GetString2(-1716765987), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }

    private void DatabaseInstallForm_Load(object sender, EventArgs e)
    {
        LoadForm();
    }

    /// <summary>
    /// Edit3 is read-only, so this dialog is the only way to set the backup path. A cancelled
    /// dialog leaves FileName empty and keeps the previous path.
    /// </summary>
    private void simpleButton3_Click(object sender, EventArgs e)
    {
        string fileName = string.Empty;
        openFileDialog1.FileName = string.Empty;
        openFileDialog1.Title = StringTable.GetString2(-1717002069);
        openFileDialog1.Filter = Settings2.BackupFileFilter;
        openFileDialog1.Multiselect = false;
        openFileDialog1.ShowDialog();
        if (!openFileDialog1.FileName.Trim().Equals(string.Empty))
        {
            fileName = openFileDialog1.FileName.Trim();
            Edit3.Text = fileName;
        }
    }

    /// <summary>
    /// Returns 100 when the session count is zero or no row came back; otherwise it returns the
    /// prompt's result. With several rows, the last row's count wins. Example: a count of 3 and a
    /// prompt result of 1 reloads the list and puts the prompt's text into the combo.
    /// </summary>
    private int CheckActiveSessions()
    {
        int result;
        DataTable dt = null;
        result = 0;
        PromptDialog prompt;
        decimal count;
        count = default(decimal);

        postgresAccess.Prepare(StringTable.GetString2(-1717002112));
        dt = null;
        postgresAccess.Fill(StringTable.GetString2(-1717000643), ref dt, true);
        foreach (DataRow dr in dt.Rows)
        {
            count = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717002159)]);
        }

        if (count > decimal.Zero)
        {
            prompt = new PromptDialog();
            result = prompt.ShowAndGetResult();
            if (result == 1)
            {
                StartLoadDatabases();
                ComboBoxEdit1.EditValue = prompt.GetSelectedText();
            }
        }
        else
        {
            result = 100;
        }
        return result;
    }

    /// <summary>
    /// The gates run in this order: backup path, database name, characters, password, confirmation,
    /// active sessions. Any one that fails returns before the controls are disabled.
    /// </summary>
    private void simpleButton2_Click(object sender, EventArgs e)
    {
        string aStr = string.Empty;
        if (Edit3.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717002172), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            aStr = StringTable.GetString2(-1717002213);
            visibleSetting_(aStr);
            return;
        }
        if (ComboBoxEdit1.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717001218), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            aStr = StringTable.GetString2(-1717001280);
            visibleSetting_(aStr);
            return;
        }
        if (ComboBoxEdit1.Text.IndexOfAny(UnsafeArgumentChars) >= 0)
        {
            MessageBox.Show("The database name contains characters that are not allowed.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // Any nonzero result from the password prompt aborts the restore.
        if (new PasswordDialog() { promptType = StringTable.GetString2(-1717001312) }.ShowPrompt() != 0)
        {
            return;
        }
        if (MessageBox.Show(StringTable.GetString2(-1717001322) + ComboBoxEdit1.Text + StringTable.GetString2(-1717001389) + Edit3.Text + StringTable.GetString2(-1716768566), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }
        // Only a result of 0 aborts; 100 (no sessions) and any other prompt result let the restore
        // go on.
        int check = CheckActiveSessions();
        if (check == 0)
        {
            return;
        }
        // Checked again because CheckActiveSessions may have replaced the combo's value with text
        // from its prompt.
        if (ComboBoxEdit1.Text.IndexOfAny(UnsafeArgumentChars) >= 0)
        {
            MessageBox.Show("The database name contains characters that are not allowed.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // These controls stay disabled until ShowRestoreResult or ShowRestoreError runs.
        restoreDone = false;
        simpleButton8.Visible = false;
        simpleButton1.Enabled = false;
        simpleButton2.Enabled = false;
        simpleButton3.Enabled = false;
        ComboBoxEdit1.Enabled = false;
        marqueeProgressBarControl1.Properties.Stopped = false;

        restoreThread = new Thread(new ThreadStart(RestoreDatabase));
        restoreThread.Start();
    }

    private void simpleButton8_Click(object sender, EventArgs e)
    {
        // Shows the output of the most recent restore run, or an empty log if none has run.
        LogViewer c = new LogViewer(StringTable.GetString2(-1717001481), restoreLog);
        c.ShowDialog();
    }

    private void DatabaseInstallForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Cancelling here blocks the title-bar close and any other close until simpleButton1_Click
        // allows it.
        if (!closeAllowed)
        {
            e.Cancel = true;
            return;
        }
        restoreThread = null;
        loadThread = null;
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
        // After a successful restore, confirming closes the form and ends the application;
        // answering No keeps the form open.
        if (restoreDone)
        {
            if (MessageBox.Show(StringTable.GetString2(-1717036921), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            closeAllowed = true;
            Close();
            MainRibbonForm.GetInstance().isReady = false;
            Application.ExitThread();
            Application.Exit();
            return;
        }
        closeAllowed = true;
        Close();
    }

    /// <summary>
    /// Releases the designer components before the base form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls and wires the Click, Load and FormClosing handlers. Edit1,
    /// Edit2 and Edit3 are read-only and outside the tab order, which leaves ComboBoxEdit1 as the
    /// only editable field.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DatabaseInstallForm));
        this.LabelControl6 = new LabelControl();
        this.Edit3 = new TextEdit();
        this.Edit1 = new TextEdit();
        this.LabelControl5 = new LabelControl();
        this.LabelControl4 = new LabelControl();
        this.Edit2 = new TextEdit();
        this.LabelControl2 = new LabelControl();
        this.LabelControl3 = new LabelControl();
        this.simpleButton2 = new SimpleButton();
        this.simpleButton3 = new SimpleButton();
        this.simpleButton1 = new SimpleButton();
        this.marqueeProgressBarControl1 = new MarqueeProgressBarControl();
        this.LabelControl1 = new LabelControl();
        this.simpleButton8 = new SimpleButton();
        this.openFileDialog1 = new OpenFileDialog();
        this.ComboBoxEdit1 = new ComboBoxEdit();
        this.LabelControl7 = new LabelControl();
        ((ISupportInitialize)(this.Edit3.Properties)).BeginInit();
        ((ISupportInitialize)(this.Edit1.Properties)).BeginInit();
        ((ISupportInitialize)(this.Edit2.Properties)).BeginInit();
        ((ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
        ((ISupportInitialize)(this.ComboBoxEdit1.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // LabelControl6
        // 
        this.LabelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.LabelControl6.AutoSizeMode = LabelAutoSizeMode.None;
        this.LabelControl6.Location = new Point(12, 271);
        this.LabelControl6.Name = StringTable.GetString2(-1716773520);
        this.LabelControl6.Size = new Size(112, 13);
        this.LabelControl6.TabIndex = 6;
        this.LabelControl6.Text = StringTable.GetString2(-1716701705);
        // 
        // Edit3
        // 
        this.Edit3.Location = new Point(130, 268);
        this.Edit3.Name = StringTable.GetString2(-1716704761);
        this.Edit3.Properties.ReadOnly = true;
        this.Edit3.Size = new Size(244, 20);
        this.Edit3.TabIndex = 7;
        this.Edit3.TabStop = false;
        // 
        // Edit1
        // 
        this.Edit1.Location = new Point(130, 242);
        this.Edit1.Name = StringTable.GetString2(-1716728734);
        this.Edit1.Properties.ReadOnly = true;
        this.Edit1.Size = new Size(244, 20);
        this.Edit1.TabIndex = 5;
        this.Edit1.TabStop = false;
        // 
        // LabelControl5
        // 
        this.LabelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.LabelControl5.AutoSizeMode = LabelAutoSizeMode.None;
        this.LabelControl5.Location = new Point(12, 245);
        this.LabelControl5.Name = StringTable.GetString2(-1716764885);
        this.LabelControl5.Size = new Size(112, 13);
        this.LabelControl5.TabIndex = 4;
        this.LabelControl5.Text = StringTable.GetString2(-1716728750);
        // 
        // LabelControl4
        // 
        this.LabelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.LabelControl4.AutoSizeMode = LabelAutoSizeMode.None;
        this.LabelControl4.Location = new Point(12, 219);
        this.LabelControl4.Name = StringTable.GetString2(-1716764941);
        this.LabelControl4.Size = new Size(112, 13);
        this.LabelControl4.TabIndex = 2;
        this.LabelControl4.Text = StringTable.GetString2(-1716728760);
        // 
        // Edit2
        // 
        this.Edit2.Location = new Point(130, 216);
        this.Edit2.Name = StringTable.GetString2(-1716728800);
        this.Edit2.Properties.ReadOnly = true;
        this.Edit2.Size = new Size(244, 20);
        this.Edit2.TabIndex = 3;
        this.Edit2.TabStop = false;
        // 
        // LabelControl2
        // 
        this.LabelControl2.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.LabelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.LabelControl2.AutoSizeMode = LabelAutoSizeMode.None;
        this.LabelControl2.Location = new Point(12, 12);
        this.LabelControl2.Name = StringTable.GetString2(-1716773791);
        this.LabelControl2.Size = new Size(137, 19);
        this.LabelControl2.TabIndex = 0;
        this.LabelControl2.Text = StringTable.GetString2(-1717001539);
        // 
        // LabelControl3
        // 
        this.LabelControl3.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.LabelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.LabelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.LabelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.LabelControl3.AutoSizeMode = LabelAutoSizeMode.None;
        this.LabelControl3.Location = new Point(12, 37);
        this.LabelControl3.Name = StringTable.GetString2(-1716739975);
        this.LabelControl3.Size = new Size(462, 168);
        this.LabelControl3.TabIndex = 1;
        this.LabelControl3.Text = StringTable.GetString2(-1716728824);
        // 
        // simpleButton2
        // 
        this.simpleButton2.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.simpleButton2.Appearance.Options.UseFont = true;
        this.simpleButton2.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
        this.simpleButton2.Location = new Point(197, 325);
        this.simpleButton2.Name = StringTable.GetString2(-1716733253);
        this.simpleButton2.Size = new Size(95, 32);
        this.simpleButton2.TabIndex = 11;
        this.simpleButton2.Text = StringTable.GetString2(-1716715857);
        this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
        // 
        // simpleButton3
        // 
        this.simpleButton3.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
        this.simpleButton3.Location = new Point(380, 266);
        this.simpleButton3.Name = StringTable.GetString2(-1716727901);
        this.simpleButton3.Size = new Size(78, 24);
        this.simpleButton3.TabIndex = 8;
        this.simpleButton3.Text = StringTable.GetString2(-1716727905);
        this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
        // 
        // simpleButton1
        // 
        this.simpleButton1.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.simpleButton1.Location = new Point(380, 410);
        this.simpleButton1.Name = StringTable.GetString2(-1716754758);
        this.simpleButton1.Size = new Size(84, 30);
        this.simpleButton1.TabIndex = 15;
        this.simpleButton1.Text = StringTable.GetString2(-1716754773);
        this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
        // 
        // marqueeProgressBarControl1
        // 
        this.marqueeProgressBarControl1.EditValue = 0;
        this.marqueeProgressBarControl1.Location = new Point(63, 383);
        this.marqueeProgressBarControl1.Name = StringTable.GetString2(-1717031894);
        this.marqueeProgressBarControl1.Size = new Size(353, 18);
        this.marqueeProgressBarControl1.TabIndex = 13;
        // 
        // LabelControl1
        // 
        this.LabelControl1.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.LabelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.LabelControl1.AutoSizeMode = LabelAutoSizeMode.None;
        this.LabelControl1.Location = new Point(39, 360);
        this.LabelControl1.Name = StringTable.GetString2(-1717031908);
        this.LabelControl1.Size = new Size(403, 18);
        this.LabelControl1.TabIndex = 12;
        this.LabelControl1.Text = StringTable.GetString2(-1716780676);
        // 
        // simpleButton8
        // 
        this.simpleButton8.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716596832))));
        this.simpleButton8.Location = new Point(247, 410);
        this.simpleButton8.Name = StringTable.GetString2(-1716596836);
        this.simpleButton8.Size = new Size(127, 30);
        this.simpleButton8.TabIndex = 14;
        this.simpleButton8.Text = StringTable.GetString2(-1716596850);
        this.simpleButton8.Visible = false;
        this.simpleButton8.Click += new EventHandler(this.simpleButton8_Click);
        // 
        // ComboBoxEdit1
        // 
        this.ComboBoxEdit1.Location = new Point(130, 294);
        this.ComboBoxEdit1.Name = StringTable.GetString2(-1717001578);
        this.ComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ComboBoxEdit1.Size = new Size(244, 20);
        this.ComboBoxEdit1.TabIndex = 10;
        // 
        // LabelControl7
        // 
        this.LabelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.LabelControl7.AutoSizeMode = LabelAutoSizeMode.None;
        this.LabelControl7.Location = new Point(12, 297);
        this.LabelControl7.Name = StringTable.GetString2(-1716773755);
        this.LabelControl7.Size = new Size(112, 13);
        this.LabelControl7.TabIndex = 9;
        this.LabelControl7.Text = StringTable.GetString2(-1717001594);
        // 
        // DatabaseInstallForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(486, 445);
        this.Controls.Add(this.LabelControl7);
        this.Controls.Add(this.ComboBoxEdit1);
        this.Controls.Add(this.simpleButton8);
        this.Controls.Add(this.LabelControl1);
        this.Controls.Add(this.marqueeProgressBarControl1);
        this.Controls.Add(this.LabelControl3);
        this.Controls.Add(this.LabelControl2);
        this.Controls.Add(this.LabelControl4);
        this.Controls.Add(this.Edit2);
        this.Controls.Add(this.LabelControl5);
        this.Controls.Add(this.Edit1);
        this.Controls.Add(this.simpleButton2);
        this.Controls.Add(this.LabelControl6);
        this.Controls.Add(this.simpleButton3);
        this.Controls.Add(this.Edit3);
        this.Controls.Add(this.simpleButton1);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = ((Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717001606);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717001641);
        this.FormClosing += new FormClosingEventHandler(this.DatabaseInstallForm_FormClosing);
        this.Load += new EventHandler(this.DatabaseInstallForm_Load);
        ((ISupportInitialize)(this.Edit3.Properties)).EndInit();
        ((ISupportInitialize)(this.Edit1.Properties)).EndInit();
        ((ISupportInitialize)(this.Edit2.Properties)).EndInit();
        ((ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
        ((ISupportInitialize)(this.ComboBoxEdit1.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
