/*
 * A progress form with OK and Cancel buttons and a marquee bar that hands nearly all its logic to
 * EmbeddedResources.GetHost(). Each call passes the form first. The constructor stores the flag,
 * runs initFlag and only then creates the CryptoConfig, so initFlag runs before cryptoConfig is
 * set. The string fields and byte arrays hold state for the host-run routines, which reach them
 * through the form reference.
 */
using System;
using System.Windows.Forms;

public sealed class ProgressForm4 : DevExpress.XtraEditors.XtraForm
{
    private System.Threading.Thread thread;
    private CryptoConfig cryptoConfig;
    private byte[] cpy;
    private byte[] enc;
    private bool isBusy;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton btnOk;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgress;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    /// <summary>
    /// Holds -1 until the constructor stores the flag argument.
    /// </summary>
    private int currFlag = -1;
    private string msg = string.Empty;
    private string source = string.Empty;
    private string destination = string.Empty;
    private string resultText = string.Empty;

    /// <summary>
    /// The default flag is 1, so new ProgressForm4() behaves like new ProgressForm4(1).
    /// </summary>
    public ProgressForm4(int flag = 1)
    {
        InitializeComponent();
        // Assigned before initFlag so the flag is already on the form when initFlag receives it.
        currFlag = flag;

        initFlag();

        // Created last; cryptoConfig is still null while initFlag runs.
        cryptoConfig = new CryptoConfig();
    }

    private void initFlag()
    {
        object[] initFlagParams = { this };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", initFlagParams);
    }

    private void ProgressForm4_Load(object sender, EventArgs e)
    {
        object[] loadParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", loadParams);
    }

    public string ResolvePath(string filepath)
    {
        object[] resolvePathParams = { this, filepath };
        // Path resolution returns whatever string the host produces; a non-string result makes the
        // cast throw.
        return (string)EmbeddedResources.GetHost().Call(EmbeddedResources.GetResourceStream(), "@DKk#_ns6l", resolvePathParams);
    }

    private void BtnCancelClick(object sender, EventArgs e)
    {
        object[] BtnCancelClickParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "_~06Jg6h", BtnCancelClickParams);
    }

    private string getExportName()
    {
        object[] getExportNameParams = { this };
        return (string)EmbeddedResources.GetHost().Call(EmbeddedResources.GetResourceStream(), "hS@+K_ns6o", getExportNameParams);
    }

    private string getStatusText()
    {
        object[] getStatusTextParams = { this };
        return (string)EmbeddedResources.GetHost().Call(EmbeddedResources.GetResourceStream(), ")Sj>1_ns6s", getStatusTextParams);
    }

    private void startWork()
    {
        object[] startWorkParams = { this };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "a&w}<I6_", startWorkParams);
    }

    private void finishWork()
    {
        object[] finishWorkParams = { this };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "z2=1Df6{", finishWorkParams);
    }

    private void setNowStatus(bool status)
    {
        object[] setNowStatusParams = { this, status };
        // The bool status travels as the second argument, after the form.
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "S#$#0vo2", setNowStatusParams);
    }

    private void showMessage(string msg)
    {
        object[] showMessageParams = { this, msg };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "U8!C5m.1", showMessageParams);
    }

    public static string GetDefaultDirectory()
    {
        // Static, so there is no form to pass; the argument array itself is null.
        return (string)EmbeddedResources.GetHost().Call(EmbeddedResources.GetResourceStream(), "H,.D;_ns7%", (object[])null);
    }

    private void ProgressForm4_FormClosing(object sender, FormClosingEventArgs e)
    {
        object[] formClosingParams = { this, sender, e };
        // The host receives FormClosingEventArgs, so it can set e.Cancel to keep the form open.
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "awjI!#Fb", formClosingParams);
    }

    private void btnOkClick(object sender, EventArgs e)
    {
        object[] btnOkClickParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), ">9za;ln%", btnOkClickParams);
    }

    protected override void Dispose(bool disposing)
    {
        object[] DisposeParams = { this, disposing };
        // Disposal goes entirely through the host with the disposing flag.
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "2$!~|an/", DisposeParams);
    }

    private void InitializeComponent()
    {
        object[] initializeParams = { this };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", initializeParams);
    }

    /// <summary>
    /// Bundles an owner form with a file path.
    /// </summary>
    private sealed class ExportContext
    {
        public ProgressForm4 Owner;
        public string FilePath;
    }

    /// <summary>
    /// Bundles an owner form with a cancellation flag.
    /// </summary>
    private sealed class CancelContext
    {
        public ProgressForm4 Owner;
        public bool IsCancelled;
    }

    private delegate void WorkerCallback();
}
