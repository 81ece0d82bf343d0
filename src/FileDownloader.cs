/*
 * Downloads a file asynchronously with WebClient while a ProgressDialog shows its progress, then
 * checks the result against an expected hash and runs it. StartDownload must run first, because it
 * stores the dialog and the expected hash that both event handlers read. It also locks the dialog
 * open until the completed handler unlocks and closes it. The completed handler hashes the path
 * returned by the dialog's GetSessionId and reports a match or mismatch in a message box. It
 * starts that path as a process only on a match.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;

internal sealed class FileDownloader
{
    private WebClient webClient;
    private ProgressDialog progressDialog;
    private string expectedHash = string.Empty;

    public FileDownloader()
    {
    }

    public void StartDownload(string url, string filePath, string hash, ProgressDialog dialog)
    {
        progressDialog = dialog;
        expectedHash = hash;
        // Keeps the dialog from closing during the download; OnDownloadFileCompleted re-enables
        // closing before it closes the dialog.
        dialog.SetCanClose(false);
        webClient = new WebClient();
        webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(OnDownloadProgressChanged);
        webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(OnDownloadFileCompleted);
        webClient.DownloadFileAsync(new Uri(url), filePath);
    }

    private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
        double received = double.Parse(e.BytesReceived.ToString());
        double total = double.Parse(e.TotalBytesToReceive.ToString());
        // When the server sends no length, TotalBytesToReceive is -1, so percent is shown as 0.
        double percent = total > 0d ? received / total * 100d : 0d;

        ProgressBarControl bar = progressDialog.progressBar;
        // Truncation keeps the bar value whole: 512 of 2048 bytes gives 25.0, so 25, and 99.9
        // gives 99, not 100.
        bar.EditValue = int.Parse(Math.Truncate(percent).ToString());

        LabelControl label = progressDialog.statusLabel;
        // One format string serves all three numbers; received and total are divided by 1024
        // first, the percent is not.
        string format = StringTable.GetString2(-1717110507);
        label.Text = string.Concat(new string[]
        {
            StringTable.GetString2(-1717110490),
            (received / 1024d).ToString(format),
            StringTable.GetString2(-1717110502),
            (total / 1024d).ToString(format),
            StringTable.GetString2(-1717110514),
            percent.ToString(format),
            StringTable.GetString2(-1717110542)
        });

        progressDialog.SetProgress(int.Parse(Math.Truncate(percent).ToString()));
    }

    private void OnDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
    {
        // The handler does not read e, so the same checks run whether the download finished,
        // failed or was cancelled.
        progressDialog.SetCanClose(true);
        progressDialog.Close();

        string hash = FileHasher.ComputeFileHash(progressDialog.GetSessionId());
        // When the computed hash equals this fixed table string, only an information message is
        // shown and nothing is started.
        if (hash.Equals(StringTable.GetString2(-1717174309)))
        {
            MessageBox.Show(StringTable.GetString2(-1717110535) + progressDialog.GetToken() + StringTable.GetString2(-1717110563), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (expectedHash.Equals(hash))
        {
            MessageBox.Show(StringTable.GetString2(-1717110578) + progressDialog.GetToken() + StringTable.GetString2(-1717110624), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
            // A mismatch shows an error-icon message and returns before the launch step.
            MessageBox.Show(StringTable.GetString2(-1717110578) + progressDialog.GetToken() + StringTable.GetString2(-1717110664), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        // Any exception from starting the process is caught and dropped, so a failed launch shows
        // no message.
        try
        {
            Process process = new Process();
            process.StartInfo.FileName = progressDialog.GetSessionId();
            process.Start();
        }
        catch (Exception)
        {
        }
    }
}
