/*
 * Shows a fixed-border progress window that starts a download as soon as it loads, handing its
 * start info, destination path, file size and itself to a FileDownloader. Closing is refused until
 * autoClose is set through SetCanClose, so the dialog stays up until the downloader or the error
 * path enables it. When starting the download throws an ArgumentNullException, WebException or
 * NotSupportedException, the user picks Retry, which starts over, or Cancel, which enables closing
 * and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Net;
using Ionic.Zip;

public sealed class ProgressDialog : DevExpress.XtraEditors.XtraForm {
    private FileDownloader zipFile;
    private bool autoClose;
    private System.ComponentModel.IContainer components;
    public DevExpress.XtraEditors.ProgressBarControl progressBar;
    public DevExpress.XtraEditors.LabelControl statusLabel;

    private string startInfo = String.Empty;
    private string destinationPath = string.Empty;
    private string ftpFileName = string.Empty;
    private string fileSize = string.Empty;

    public ProgressDialog(string _startInfo, string _destinationPath, string _ftpFileName, string _fileSize) {
        startInfo = _startInfo;
        destinationPath = _destinationPath;
        ftpFileName = _ftpFileName;
        fileSize = _fileSize;
        InitializeComponent();
        // Runs after InitializeComponent, so CenterScreen replaces the CenterParent position set
        // there.
        StartPosition = FormStartPosition.CenterScreen;
        FormBorderStyle = FormBorderStyle.Fixed3D;
    }

    public void SetProgress(int percent) {
    }

    private void Form1_Load(object sender, EventArgs e) {
        DoDownload();
    }

    public void SetCanClose(bool _autoClose) {
        autoClose = _autoClose;
    }

    public string GetSessionId() {
        return destinationPath;
    }

    public string GetToken() {
        return ftpFileName;
    }

    /// <summary>
    /// Each attempt, a retry included, builds a new FileDownloader; retries recurse, and exceptions
    /// of any other type pass on to the caller.
    /// </summary>
    private void DoDownload() {
        zipFile = new FileDownloader();
        try {
            zipFile.StartDownload(startInfo, destinationPath, fileSize, this);
        } catch (System.ArgumentNullException ex1) {
            if (MessageBox.Show(StringTable.GetString2(-1717109871) + ex1.Message, AppInfo.ApplicationName, MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop).Equals(DialogResult.Retry)) {
                DoDownload();
            } else {
                // Must come before Close, otherwise Form1_FormClosing cancels the close.
                SetCanClose(true);
                this.Close();
            }
        } catch (System.Net.WebException ex2) {
            if (MessageBox.Show(StringTable.GetString2(-1717109871) + ex2.Message, AppInfo.ApplicationName, MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop).Equals(DialogResult.Retry)) {
                DoDownload();
            } else {
                SetCanClose(true);
                this.Close();
            }
        } catch (System.NotSupportedException ex3) {
            if (MessageBox.Show(StringTable.GetString2(-1717109871) + ex3.Message, AppInfo.ApplicationName, MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop).Equals(DialogResult.Retry)) {
                DoDownload();
            } else {
                SetCanClose(true);
                this.Close();
            }
        }
    }

    private void BtnCancel_Click(object sender, EventArgs e) {
        // Does nothing until closing has been enabled.
        if (autoClose) { this.Close(); }
    }

    private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
        // Cancels every close request, including one from the user, while autoClose is false.
        if (!autoClose) { e.Cancel = true; }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressDialog));
        this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        this.statusLabel = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        this.SuspendLayout();
        //
        // progressBar
        //
        this.progressBar.Location = new System.Drawing.Point(12, 12);
        this.progressBar.Name = StringTable.GetString2(-1717109895);
        this.progressBar.Size = new System.Drawing.Size(452, 24);
        this.progressBar.TabIndex = 18;
        //
        // statusLabel
        //
        this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.statusLabel.Location = new System.Drawing.Point(12, 42);
        this.statusLabel.Name = StringTable.GetString2(-1717109906);
        this.statusLabel.Size = new System.Drawing.Size(452, 24);
        this.statusLabel.TabIndex = 56;
        //
        // ProgressDialog
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(476, 80);
        this.Controls.Add(this.statusLabel);
        this.Controls.Add(this.progressBar);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimumSize = new System.Drawing.Size(100, 100);
        this.Name = StringTable.GetString2(-1717109923);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717109968);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
        this.Load += new System.EventHandler(this.Form1_Load);
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
