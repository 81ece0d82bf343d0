/*
 * Runs a background thread that polls the database at a fixed interval. On each pass, if paging
 * and auto-save are both enabled and a returned row's value is at or below its limit, it switches
 * to the owner form's UI thread and opens a batch-selection window. The constructor opens the
 * connection, StartPolling launches the loop, and StopPolling aborts the thread and closes the
 * connection. The polling query and the form it opens share that one connection.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Painter;
using Ionic.Zip;
using iResLib.ResLib;
using System.Data;
using DevExpress.XtraBars;
using System.IO.Ports;
using System.Management;
using System.Threading;

internal sealed class AlertMonitor {
    #region "Deklarasi"
    private DbConnectionHelper connection;
    private Form ownerForm;

    private PostgresAccess dataAccess;
    private BatchSelectionForm batchForm;

    private Thread pollingThread;

    private delegate void ShowWindowCallback();
    private ShowWindowCallback showWindowCallback;

    private int pollInterval;
    #endregion

    /// <summary>
    /// The connection opens here, so the current session must already be set. The interval is read
    /// only once, so later setting changes don't reach a running loop.
    /// </summary>
    public AlertMonitor(Form owner) {
        connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connection.OpenConnection(true);
        dataAccess = new PostgresAccess(connection);
        ownerForm = owner;
        showWindowCallback = ShowBatchForm;
        pollInterval = Settings2.SaveIntervalMs;
    }

    public void StartPolling() {
        pollingThread = new Thread(PollLoop);
        pollingThread.Start();
    }

    /// <summary>
    /// Any exception is ignored, including the one raised when StartPolling was never called and
    /// the thread is null.
    /// </summary>
    public void StopPolling() {
        try {
            pollingThread.Abort();
            connection.CloseConnection(false);
        } catch (Exception e) { }
    }

    private void PollLoop() {
        Boolean flag = false;

        // Only aborting the thread ends this loop. An exception in one pass is discarded, and the
        // loop still sleeps before the next pass.
        while (true) {
            try {
                if (Settings2.EnablePaging) {
                    if (Settings2.AutoSave) {
                        flag = CheckShiftTimeLimit();
                    } else {
                        flag = false;
                    }
                } else {
                    flag = false;
                }
                // Nothing is shown when the named form is already open.
                if (flag && !BeepPlayer.IsFormNameOpen(StringTable.GetString2(-1716939446)) && ownerForm.InvokeRequired) {
                    ownerForm.Invoke(new ShowWindowCallback(ShowBatchFormFromPoll));
                }
            } catch (Exception e) { }
            Thread.Sleep(pollInterval);
        }
    }

    private Boolean CheckShiftTimeLimit() {
        string str_sql = string.Empty;
        DataTable dt_check;
        bool Result;
        Result = false;

        str_sql = StringTable.GetString2(-1716939485);
        dataAccess = new PostgresAccess(connection);
        dataAccess.Prepare(str_sql);

        dt_check = null;
        // If Fill returns a value above zero, the method returns false without reading any rows.
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt_check, true) > 0) {
            return Result;
        }
        foreach (DataRow dr in dt_check.Rows) {
            Decimal limit_hours = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716604609)]);
            // A row with limit 8 and value 7.5 returns true at once, and later rows are not read.
            if (BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716596443)]) <= limit_hours) {
                Result = true;
                return Result;
            } 
        }

        return Result;
    }

    private void ShowBatchForm() {
        // While a form is still open it is kept, so repeated polls don't stack windows. A disposed
        // form is replaced.
        if (batchForm != null && !batchForm.IsDisposed) {
            return;
        }
        batchForm = new BatchSelectionForm(connection);
        batchForm.Owner = ownerForm;
        batchForm.Show();
    }

    private void ShowBatchFormFromPoll() {
        ShowBatchForm();
    }
}
