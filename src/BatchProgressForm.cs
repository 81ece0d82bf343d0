/*
 * Runs a per-account batch on a worker thread and reports on it in a small dialog. The execute
 * button starts ExecuteSync on a new thread. ExecuteSync reads a list of accounts, sums two
 * queried amounts for each one, inserts a record for each account whose total is nonzero, and
 * collects insert errors into strSyncErrorMsg. Progress goes to the bar through
 * DatabaseSyncSetting, which moves onto the UI thread. The run ends by invoking SyncCompleted, or
 * inv_SyncCompleted when a query fails, to restore the buttons. While a run is marked active,
 * isBgSyncExceptionHappened stays true and the closing handler refuses to close the form.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Reflection.Emit;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public sealed class BatchProgressForm : DevExpress.XtraEditors.XtraForm
{
    // class object
    private PostgresAccess postgresAccess = null;
    private LookupBinder lookupBinder = null;
    private LookupService lookupService = null;

    // working variable
    private Thread thdDatabaseSync = null;
    /// <summary>
    /// backgroudSyncDelegate wraps SyncCompleted and syncCompletedDelegate wraps inv_SyncCompleted.
    /// ExecuteSync invokes the second one when a query returns a nonzero result.
    /// </summary>
    private UiAction backgroudSyncDelegate = null;
    private UiAction syncCompletedDelegate = null;
    /// <summary>
    /// True from the moment a run starts until it finishes, fails or is aborted; the FormClosing
    /// handler cancels any close while it is true.
    /// </summary>
    private bool isBgSyncExceptionHappened = false;
    /// <summary>
    /// Cleared at each start. If it is still blank after a run, it is replaced by a fixed message,
    /// and the print button shows it in a LogViewer.
    /// </summary>
    private string strSyncErrorMsg = string.Empty;    // Collecting exception error message
    /// <summary>
    /// Only seeds currProgress in ExecuteSync, which overwrites it with the account row count
    /// before it is used.
    /// </summary>
    private double intMaxTick = 0;
    private PriceCalculator2 priceCalculator = null;

    /// <summary>
    /// The sync pair is only read and written through the accessors below; PrintTransferRange shows
    /// the monitor pair.
    /// </summary>
    private DateTime syncDateFrom = DateTime.Now;
    private DateTime syncDateTo = DateTime.Now;
    private DateTime monitorDateFrom = DateTime.Now;
    private DateTime monitorDateTo = DateTime.Now;

    /// <summary>
    /// Stamped with the current time by PrintTransferRange and shown as the first timestamp in the
    /// label.
    /// </summary>
    private DateTime datSyncForm = new DateTime();
    /// <summary>
    /// Reset to false by PrintTransferRange. ExecuteSync sets it true only when no error text was
    /// collected, and callers read it through GetIsSuccessful.
    /// </summary>
    private bool _completed = false;

    /// <summary>
    /// Passed as the last argument of each audit entry this form writes.
    /// </summary>
    public string productVersion = string.Empty;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnExecute;
    private DevExpress.XtraEditors.ProgressBarControl progressBar;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnPrint;
    private DevExpress.XtraEditors.LabelControl labTransferRange;
    private DevExpress.XtraEditors.LabelControl labTitle;

    #region Delegates
    private delegate void UiAction();
    private delegate void ProgressUpdater(int index);
    #endregion

    public BatchProgressForm()
    {
        InitializeComponent();

        // setting class object
        this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        this.lookupBinder = new LookupBinder();
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);

        // initial form
        this.PrintTransferRange();

        this.backgroudSyncDelegate = new UiAction(this.SyncCompleted);
        this.syncCompletedDelegate = new UiAction(this.inv_SyncCompleted);
        this.isBgSyncExceptionHappened = false;
    }

    #region properties
    public void SetFirstDate(DateTime d) { syncDateFrom = d; }
    public DateTime GetFirstDate() { return syncDateFrom; }
    public void SetSecondDate(DateTime d) { syncDateTo = d; }
    public DateTime GetSecondDate() { return syncDateTo; }
    public void SetPeriodStart(DateTime d) { monitorDateFrom = d; }
    public DateTime GetPeriodStart() { return monitorDateFrom; }
    public void SetPeriodEnd(DateTime d) { monitorDateTo = d; }
    public DateTime GetPeriodEnd() { return monitorDateTo; }
    public void SetIsSuccessful(bool b) { _completed = b; }
    public bool GetIsSuccessful() { return _completed; }
    #endregion

    /// <summary>
    /// Puts three timestamps in yyyy/MM/dd HH:mm:ss form between four fixed string pieces: now, the
    /// period start and the period end. It also clears _completed, so each showing of the form
    /// starts as unsuccessful.
    /// </summary>
    private void PrintTransferRange()
    {
        string strString = string.Empty;
        this.datSyncForm = System.DateTime.Now;
        this._completed = false;
        strString = StringTable.GetString2(-1716526849) + this.datSyncForm.ToString("yyyy/MM/dd HH:mm:ss") +
                    StringTable.GetString2(-1716527041) + this.monitorDateFrom.ToString("yyyy/MM/dd HH:mm:ss") +
                    StringTable.GetString2(-1716773190) + this.monitorDateTo.ToString("yyyy/MM/dd HH:mm:ss") +
                    StringTable.GetString2(-1716526190);
        this.labTransferRange.Text = strString;
    }
    /// <summary>
    /// The button text chooses the action. With the idle text, a Yes/No prompt decides whether to
    /// run. With the running text, a Yes aborts the worker, writes an audit entry and restores the
    /// UI. Any path that does not return goes on to start a new run.
    /// </summary>
    private void btnExecute_Click(object sender, EventArgs e)
    {
        // stopped
        if (this.btnExecute.Text.Equals(StringTable.GetString2(-1716715857)) == true)
        {
            if (MessageBox.Show(StringTable.GetString2(-1716526309), AppInfo.ApplicationName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }
        }

        // executing
        if (this.btnExecute.Text.Equals(StringTable.GetString2(-1716526384)) == true)
        {
            if (MessageBox.Show(StringTable.GetString2(-1716526396), AppInfo.ApplicationName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                this.thdDatabaseSync.Abort();   // 當與雲端主機連通失敗, Thread 無法正常離開時使用
                this.thdDatabaseSync = null;
                // Cleared so the form can be closed again after the abort.
                this.isBgSyncExceptionHappened = false;
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.CashierDataTransferAbnormal, string.Empty, StringTable.GetString2(-1716526418), string.Empty, string.Empty, EmptyMarker.AuditSeverity.schedule,
                    Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.productVersion);
                // Called directly, since this handler already runs on the UI thread.
                this.SyncCompleted();
                return;
            }
        }

        this.strSyncErrorMsg = string.Empty;
        this.btnExecute.Enabled = false;
        this.btnCancel.Enabled = false;
        // Set before the thread starts, so a close request during the run is refused at once.
        this.isBgSyncExceptionHappened = true;

        // create background work thread
        this.thdDatabaseSync = new Thread(new ThreadStart(this.ExecuteSync));
        this.thdDatabaseSync.Start();
    }

    #region sync background thread
    /// <summary>
    /// Worker-thread body. For each account it runs two amount queries with the account code, one
    /// with runnd and one with the current time, then adds the two amounts. A DataException from an
    /// insert is recorded and the loop goes on, while a nonzero Fill result ends the whole run
    /// through inv_SyncCompleted.
    /// </summary>
    private void ExecuteSync()
    {
        DataTable dt;
        string strSQL, syscode;
        double intIndex, ratio;
        // intProgress counts failed inserts.
        double intProgress = 0, currProgress = this.intMaxTick;
        intIndex = 0; ratio = 0;
        strSQL = string.Empty; dt = null;
        DateTime datCurrent = new DateTime();   // 獲得本地端系統日期
        datCurrent = System.DateTime.Now;
        decimal ttlsqamt = 0;
        decimal ttlaramt = 0;
        decimal ttlamt = 0;
        string opath = string.Empty;
        // Built as day 1, using Settings2.OpeningMonth as the month of Settings2.StartYear. An OpeningMonth
        // outside 1 to 12 throws here.
        DateTime runnd = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        strSQL = StringTable.GetString2(-1716526449);
        postgresAccess.Prepare(strSQL);
        dt = null;
        // A nonzero result from the account query ends the run at this point, before any audit
        // entry, and shows the failure message.
        if (postgresAccess.Fill(StringTable.GetString2(-1716526519), ref dt, true) != 0) { this.Invoke(this.syncCompletedDelegate); return; }
        // Example: 4 rows give progress 25, 50, 75 and 100 as intIndex runs from 1 to 4. 3 rows
        // give 33, 67 and 100 after Convert.ToInt32 rounds.
        currProgress = dt.Rows.Count;
        // Reassigning dt inside the loop does not disturb this loop, which enumerates the row
        // collection of the table it started with.
        foreach (DataRow drDataRow in dt.Rows)
        {
            intIndex = intIndex + 1;
            try
            {
                ratio = intIndex / currProgress * 100;
            }
            catch (Exception)
            {
                ratio = 1;
            }
            // Pushed before the queries for this row, so the bar reaches 100 when the last row
            // starts.
            this.DatabaseSyncSetting(Convert.ToInt32(ratio));
            syscode = BeepPlayer.ToText(drDataRow[StringTable.GetString2(-1716708578)]);
            strSQL = StringTable.GetString2(-1716526530);
            postgresAccess.Prepare(strSQL);
            postgresAccess.AddParameter(StringTable.GetString2(-1716523680), syscode);
            postgresAccess.AddParameter(StringTable.GetString2(-1716523691), runnd);
            dt = null;
            // A positive result stops the run partway, skipping the remaining rows and the
            // end-of-run audit entry.
            if (postgresAccess.Fill(StringTable.GetString2(-1716523705), ref dt, true) > 0)
            {
                this.Invoke(this.syncCompletedDelegate);
                return;
            }
            ttlsqamt = 0;
            // If several rows come back, the last row's value wins; no rows leave the amount at 0.
            foreach (DataRow prdDataRow in dt.Rows)
            {
                ttlsqamt = BeepPlayer.ToDecimal(prdDataRow[StringTable.GetString2(-1716775270)]);
            }
            strSQL = StringTable.GetString2(-1716523703);
            postgresAccess.Prepare(strSQL);
            postgresAccess.AddParameter(StringTable.GetString2(-1716523680), syscode);
            postgresAccess.AddParameter(StringTable.GetString2(-1716523009), datCurrent);
            dt = null;
            if (postgresAccess.Fill(StringTable.GetString2(-1716523705), ref dt, true) > 0)
            {
                this.Invoke(this.syncCompletedDelegate);
                return;
            }
            ttlaramt = 0;
            foreach (DataRow aprDataRow in dt.Rows)
            {
                ttlaramt = BeepPlayer.ToDecimal(aprDataRow[StringTable.GetString2(-1716775270)]);
            }
            // Example: 120.50 from the first query and -120.50 from the second give 0, so no
            // record is inserted for this account.
            ttlamt = ttlsqamt + ttlaramt;
            if (ttlamt != 0)
            {
                // Built from lookupService.NextDailyRef plus a fixed suffix, and only for accounts
                // that get a record.
                opath = this.lookupService.NextDailyRef(StringTable.GetString2(-1716689084), StringTable.GetString2(-1716773040)) + StringTable.GetString2(-1716523038);
                try
                {
                    postgresAccess.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716689084));
                    postgresAccess.AddParameter(StringTable.GetString2(-1716773040), opath);
                    postgresAccess.AddParameter(StringTable.GetString2(-1716523032), ttlamt);
                    postgresAccess.AddParameter(StringTable.GetString2(-1716778506), StringTable.GetString2(-1716523047) + datCurrent.ToString(StringTable.GetString2(-1716523078)));
                    postgresAccess.AddParameter(StringTable.GetString2(-1716707029), syscode);
                    postgresAccess.AddParameter(StringTable.GetString2(-1716777468), datCurrent);
                    postgresAccess.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716523093));
                    postgresAccess.Execute();
                }
                catch (DataException exception)
                {
                    // The message gathers the account code and the exception text for each failure
                    // before the loop moves to the next account.
                    this.strSyncErrorMsg = this.strSyncErrorMsg + StringTable.GetString2(-1716523118) + syscode + StringTable.GetString2(-1716586217) +
                        exception.Message + StringTable.GetString2(-1716765719);
                    intProgress = intProgress + 1;
                }
            }
        }

        // Blank error text means every insert succeeded or none was needed; only then is the run
        // marked complete.
        if (this.strSyncErrorMsg.Trim().Equals(string.Empty))
        {
            this.strSyncErrorMsg = StringTable.GetString2(-1716523137);
            this._completed = true;
        }

        // Written after the loop whether or not any inserts failed.
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.CashierDataTransferAbnormal, string.Empty, StringTable.GetString2(-1716523200), string.Empty, string.Empty, EmptyMarker.AuditSeverity.schedule,
                    Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.productVersion);

        // Cleared before the completion call, so the form can close once the message is dismissed.
        this.isBgSyncExceptionHappened = false;

        #region SyncCompleted
        // On the worker thread InvokeRequired is true, so SyncCompleted runs on the UI thread, and
        // the worker waits on the synchronous Invoke until the message box closes.
        if (this.InvokeRequired)
        {
            this.Invoke(new UiAction(this.SyncCompleted));
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// Callable from any thread: off the UI thread it re-invokes itself through Invoke, which
    /// blocks the worker until the bar is updated. Refresh repaints at once instead of waiting for
    /// the message loop.
    /// </summary>
    private void DatabaseSyncSetting(int index)
    {
        if (this.progressBar.InvokeRequired)
        {
            ProgressUpdater progressDelegate = new ProgressUpdater(this.DatabaseSyncSetting);
            this.Invoke(progressDelegate, new object[] { index });
            return;
        }

        this.progressBar.Position = index;
        this.Refresh();
    }

    /// <summary>
    /// Normal end of a run, also used after an abort. It re-enables the buttons, reveals the print
    /// button for the log, restores the idle button text and empties the bar.
    /// </summary>
    private void SyncCompleted()
    {
        // recover previous UI setting
        this.btnExecute.Enabled = true;
        this.btnCancel.Enabled = true;
        this.btnPrint.Visible = true;
        this.btnExecute.Text = StringTable.GetString2(-1716715857);
        this.progressBar.Position = 0;
        MessageBox.Show(this, StringTable.GetString2(-1716523225), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

    }

    /// <summary>
    /// Failure end of a run. It does the same UI reset as SyncCompleted and shows a different
    /// message. It also clears the running flag itself, since ExecuteSync returns early without
    /// doing so.
    /// </summary>
    private void inv_SyncCompleted()
    {
        // recover previous UI setting
        this.btnExecute.Enabled = true;
        this.btnCancel.Enabled = true;
        this.btnPrint.Visible = true;
        this.btnExecute.Text = StringTable.GetString2(-1716715857);
        this.progressBar.Position = 0;

        this.isBgSyncExceptionHappened = false;
        MessageBox.Show(this, StringTable.GetString2(-1716523304), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Shows strSyncErrorMsg in a LogViewer dialog; that text is either the collected errors or the
    /// success text.
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
    {
        LogViewer on = new LogViewer(StringTable.GetString2(-1716523417), this.strSyncErrorMsg);
        on.ShowDialog();
    }

    private void frmAutoTransferFTP2POS06_Load(object sender, EventArgs e)
    {
        this.PrintTransferRange();
    }

    /// <summary>
    /// Blocks any close, including one from the cancel button, while a run is marked active.
    /// </summary>
    private void frmAutoTransferFTP2POS06_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.isBgSyncExceptionHappened == true)
        {
            e.Cancel = true;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The print button starts hidden and appears only after a run ends. Control texts, names and
    /// the font family come from StringTable.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchProgressForm));
        this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        this.labTransferRange = new DevExpress.XtraEditors.LabelControl();
        this.labTitle = new DevExpress.XtraEditors.LabelControl();
        this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.btnExecute = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(31, 229);
        this.progressBar.Name = StringTable.GetString2(-1716523478);
        this.progressBar.Size = new System.Drawing.Size(341, 18);
        this.progressBar.TabIndex = 28;
        // 
        // labTransferRange
        // 
        this.labTransferRange.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labTransferRange.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labTransferRange.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labTransferRange.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labTransferRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labTransferRange.Location = new System.Drawing.Point(12, 34);
        this.labTransferRange.Name = StringTable.GetString2(-1716739975);
        this.labTransferRange.Size = new System.Drawing.Size(381, 171);
        this.labTransferRange.TabIndex = 35;
        this.labTransferRange.Text = StringTable.GetString2(-1716523494);
        // 
        // labTitle
        // 
        this.labTitle.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labTitle.Location = new System.Drawing.Point(12, 9);
        this.labTitle.Name = StringTable.GetString2(-1716773791);
        this.labTitle.Size = new System.Drawing.Size(137, 19);
        this.labTitle.TabIndex = 34;
        this.labTitle.Text = StringTable.GetString2(-1716524553);
        // 
        // btnPrint
        // 
        this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716596832))));
        this.btnPrint.Location = new System.Drawing.Point(176, 327);
        this.btnPrint.Name = StringTable.GetString2(-1716596836);
        this.btnPrint.Size = new System.Drawing.Size(127, 30);
        this.btnPrint.TabIndex = 30;
        this.btnPrint.Text = StringTable.GetString2(-1716596850);
        this.btnPrint.Visible = false;
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnCancel.Location = new System.Drawing.Point(309, 327);
        this.btnCancel.Name = StringTable.GetString2(-1716754758);
        this.btnCancel.Size = new System.Drawing.Size(84, 30);
        this.btnCancel.TabIndex = 29;
        this.btnCancel.Text = StringTable.GetString2(-1716754773);
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnExecute
        // 
        this.btnExecute.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnExecute.Appearance.Options.UseFont = true;
        this.btnExecute.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
        this.btnExecute.Location = new System.Drawing.Point(156, 264);
        this.btnExecute.Name = StringTable.GetString2(-1716733253);
        this.btnExecute.Size = new System.Drawing.Size(95, 32);
        this.btnExecute.TabIndex = 26;
        this.btnExecute.Text = StringTable.GetString2(-1716715857);
        this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
        // 
        // BatchProgressForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(405, 369);
        this.Controls.Add(this.labTransferRange);
        this.Controls.Add(this.labTitle);
        this.Controls.Add(this.btnPrint);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.btnExecute);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716524562);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716524601);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAutoTransferFTP2POS06_FormClosing);
        this.Load += new System.EventHandler(this.frmAutoTransferFTP2POS06_Load);
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
