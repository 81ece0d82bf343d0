/*
 * Polls a server for monitoring entries on a background thread and pushes them, as HTML table
 * rows, to the open form named frmMonitoring. The thread posts the program name as MerchantCode,
 * keeps the reply in responseLast, parses it as a JSON DataSet and marshals the rendered rows to
 * the UI thread through the form passed to the constructor. StopPolling ends the loop by clearing
 * the run flag and aborting the thread.
 */
using System;
using System.Linq;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Newtonsoft.Json;

internal sealed class RemoteDataPoller {
    #region Declaration
    private Thread websockThread = null;
    private Boolean isWebsockThreadRun = false;
    private Form f = null;

    private string responseLast = string.Empty;
    #endregion

    #region Constructor
    /// <summary>
    /// Keep the form used to show the monitoring list
    /// </summary>
    public RemoteDataPoller(Form _f) {
        f = _f;
    }
    #endregion

    /// <summary>
    /// Start the monitoring poll thread
    /// </summary>
    public void StartPolling() {

        websockThread = new Thread(new ThreadStart(this.ListenMonitoring));
        websockThread.Name = "NjECE";
        websockThread.Start();
    }

    /// <summary>
    /// Get monitoring status from the server
    /// </summary>
    private string GetMonitoring() {
        string responseSrv = string.Empty;
        NameValueCollection requestData = new NameValueCollection();
        WebUploader formPost;
        string url = Settings2.BaseUrl + "GetMonitoring.php";
        string encodedURL = String.Empty;
        requestData["MerchantCode"] = (AppInfo.ProgramName);

        formPost = new WebUploader();
        // Waits up to 10000 ms; on failure the empty reply makes GetMonitoringShow return without
        // showing anything.
        if (formPost.UploadValuesWithTimeout(url, requestData, 10000, out encodedURL)) {
            responseSrv = formPost.GetLastResponse();
        }
        return responseSrv;
    }


    #region WebsocketListenerMonitoring
    private void ListenMonitoring() {

        // The loop ticks once per second, fetches when the counter reaches 5 and resets it at
        // 1200, so the first fetch comes after about 5 seconds and each later one about 1200
        // seconds after the previous.
        TimeSpan t = new TimeSpan(0,0,1);
        int timer = 0;
        int timerRefresh = 5;
        int timerLoop = 1200;

        isWebsockThreadRun = true;
        while (isWebsockThreadRun) {
            System.Threading.Thread.Sleep(t);
            timer = timer + 1;
            if (timer == timerRefresh) {
                responseLast = GetMonitoring();
                GetMonitoringShow();
            }
            if (timer == timerLoop) {
                timer = 0;
            }
        }
    }

    public void StopPolling() {
        try {
            isWebsockThreadRun = false;
            // Any exception here is swallowed, including the one raised when StartPolling was
            // never called and websockThread is still null.
            websockThread.Abort();
        } catch (Exception ex) { }
    }


    private void GetMonitoringShow() {

        #region Declaration
        String AppDescription = string.Empty;
        String AppLastUpdated = string.Empty;

        DateTime tempDate = DateTime.Now;

        string htmlMessage = string.Empty;
        Int32 htmlMsgCount = 0;

        AppDescription = string.Empty;
        htmlMessage = string.Empty;
        DataTable dtMonitoring = null;
        #endregion

        if (responseLast.Trim().Equals(string.Empty)) {
            return;
        }

        try {
            // A reply that is not valid JSON for a DataSet is dropped silently.
            dtMonitoring = JsonConvert.DeserializeObject<System.Data.DataSet>(responseLast).Tables["Monitoring"];
        } catch (Exception ex) {
            return;
        }

        htmlMsgCount = 0;
        foreach (DataRow dr in dtMonitoring.Rows) {
            AppDescription = BeepPlayer.ToText(dr["AppDescription"]);
            AppLastUpdated = BeepPlayer.ToText(dr["AppLastUpdated"]);
            // Only text in exactly the yyyy-MM-dd HH:mm:ss form is reformatted, with the month
            // name taken from the current culture; anything else leaves that cell empty.
            if (DateTime.TryParseExact(AppLastUpdated, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out tempDate)) {
                AppLastUpdated = tempDate.ToString("ddMMMyy HH:mm:ss");
            } else {
                AppLastUpdated = string.Empty;
            }

            htmlMessage = htmlMessage + "<tr><td>" + AppLastUpdated + "</td><td>" + AppDescription + "</td></tr>";
            htmlMsgCount++;
        }

        if (htmlMsgCount <= 0) {
            return;
        }

        // Invoke runs ShowMonitor on the form's UI thread and blocks the poller until it finishes.
        if (f.InvokeRequired) { f.Invoke(new UiUpdate(delegate { ShowMonitor(htmlMessage); })); }

    }

    private void ShowMonitor(string html) {
        MainForm3 frmMonitoring = null;

        // If several open forms share the name, the last one in OpenForms is used.
        for (int i = 0; i < Application.OpenForms.Count; i++) {
            Form openForm = Application.OpenForms[i];
            if (openForm.Name.Equals("frmMonitoring")) {
                frmMonitoring = (MainForm3)openForm;
            }
        }

        frmMonitoring.RaiseRefreshWithText(html);
    }

    private delegate void UiUpdate();
    #endregion
}
