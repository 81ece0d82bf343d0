/*
 * Shows a modal DevExpress form whose constructor sets its starting state and an input mask on
 * tbxMobile. Almost every other method hands its work to EmbeddedResources.GetHost() under a
 * string key, passing this form and the call's arguments. Callers build the form, optionally call
 * SetReportForPrint, then call ShowAndGetResult or Run, which block until the dialog closes and
 * then read m_iSaveMode. GetResultCode and GetMessage return m_iPrintUserGid and m_sPrintUserID.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using MRG.Controls.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System.Diagnostics;
using DevExpress.XtraPrinting;

public sealed class ConnectionTester : DevExpress.XtraEditors.XtraForm
{
    private int m_iSaveMode;
    private bool m_bEditMode;
    private DbConnectionHelper m_pConnectionHelper;
    private PostgresAccess m_pPostgresAccess;
    private bool m_bReportForPrint;
    private int m_iRunCount;
    private bool m_bRunning;
    private ActionHandler m_DelegateToClose;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SpinEdit spinEdit1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit tbxMobile;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private DevExpress.XtraEditors.SimpleButton btnNoteSave;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBar1;
    /// <summary>
    /// Holds the StringTable value only until the constructor body replaces it with sIcon, so
    /// InitializeComponent still sees the StringTable value.
    /// </summary>
    private string m_sTimeFormat = StringTable.GetString2(-1716618426);
    /// <summary>
    /// Like m_sTimeFormat, keeps 5444 only while InitializeComponent runs; afterwards the
    /// constructor stores iNoteSaveModeGid.
    /// </summary>
    private int m_iNoteSaveModeGid = 5444;
    private string m_sText = string.Empty;
    private int m_iPrintUserGid = -1;
    private string m_sPrintUserID = string.Empty;
    public ConnectionTester(string sIcon, int iNoteSaveModeGid)
    {
        InitializeComponent();
        m_iSaveMode = 0;
        m_sTimeFormat = sIcon;
        m_iNoteSaveModeGid = iNoteSaveModeGid;
        m_bEditMode = false;
        m_DelegateToClose = new ActionHandler(this.DoAfterClose);
        // InitializeComponent must already have created tbxMobile, or these property accesses
        // throw NullReferenceException. The regex mask accepts only letters, digits and hyphens,
        // so "AB-12" can be typed but a space cannot, and MaxLength caps the entry at 20
        // characters.
        tbxMobile.Properties.Mask.MaskType = MaskType.RegEx;
        tbxMobile.Properties.Mask.EditMask = "[0-9a-zA-Z-]+";
        tbxMobile.Properties.MaxLength = 20;
    }
    public DbConnectionHelper GetSession()
    {
        // A direct cast, so a host result of another type throws InvalidCastException here; the
        // (int) casts in the other getters also throw on a null result.
        return (DbConnectionHelper)this.GetRunTimeMethod(new StackTrace(true), "SellInfoGet");
    }
    private int GetCashGid()
    {
        return (int)this.GetRunTimeMethod(new StackTrace(true), "CashGidGet");
    }
    public int GetResultCode()
    {
        return m_iPrintUserGid;
    }
    public int GetProgressValue()
    {
        return (int)this.GetRunTimeMethod(new StackTrace(true), "SgsUserIDGet");
    }
    public string GetMessage() {
        return m_sPrintUserID;
    }
    public void SetReportForPrint(bool bPrint) {
        m_bReportForPrint = bPrint;
    }
    private int GetPosStdMoneyFormatGid()
    {
        return (int)this.GetRunTimeMethod(new StackTrace(true), "PosStdMoneyFormatGidGet");
    }
    private delegate void ActionHandler();
    private System.Threading.Thread pPosPrintThread;
    private void Note_Load(object sender, EventArgs e)
    {
        this.InvokeRunTimeMethod(new StackTrace(true), "Note_LoadLocalize", new object[] { sender, e });
    }
    private void DoAfterClose()
    {
        this.InvokeRunTimeMethod(new StackTrace(true), "");
    }
    private void CancelWindow()
    {
        this.InvokeRunTimeMethod(new StackTrace(true), "CancelWindowLocalize");
    }
    private void btnNoteSave_Click(object sender, EventArgs e)
    {
        this.InvokeRunTimeMethod(new StackTrace(true), "NoteSaveLocalize", new object[] { sender, e });
    }
    private void ShowStatus(string sText)
    {
        this.InvokeRunTimeMethod(new StackTrace(true), "", new object[] { sText });
    }
    private int CheckValue(string sValue)
    {
        return (int)this.GetRunTimeMethod(new StackTrace(true), "`59L3_ns6:", new object[] { sValue });
    }
    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.InvokeRunTimeMethod(new StackTrace(true), "", new object[] { sender, e });
    }
    private void ConnectionTester_FormClosing(object sender, FormClosingEventArgs e)
    {
        this.InvokeRunTimeMethod(new StackTrace(true), "", new object[] { sender, e });
    }
    protected override void Dispose(bool disposing)
    {
        this.InvokeRunTimeMethod(new StackTrace(true), "", new object[] { disposing });
    }
    private void InitializeComponent()
    {
        this.InvokeRunTimeMethod(new StackTrace(true), "");
    }
    private void RunTest()
    {
        this.InvokeRunTimeMethod(new StackTrace(true), "");
    }

    /// <summary>
    /// Shows the tester and returns its result (1 when the test went through).
    /// </summary>
    public int ShowAndGetResult()
    {
        // ShowDialog blocks until the form closes, so this returns whatever m_iSaveMode holds
        // then, which is the constructor's 0 unless it was changed after construction.
        this.ShowDialog();
        return m_iSaveMode;
    }
    public int GetResult() { return m_iSaveMode; }
    /// <summary>
    /// The value from ShowAndGetResult is dropped; read it afterwards through GetResult.
    /// </summary>
    public void Run(bool flag) { SetReportForPrint(flag); ShowAndGetResult(); }

    // The bodies named by key are hidden; they run through the embedded host, which runs none.
    private object GetRunTimeMethod(StackTrace trace, string key, object[] args = null)
    {
        // The caller's arguments travel as one element, so the host always gets a two-element
        // array of this form and args, with args null when omitted.
        return EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), key, new object[] { this, args });
    }
    private void InvokeRunTimeMethod(StackTrace trace, string key, object[] args = null)
    {
        EmbeddedResources.GetHost().InvokeVoid(EmbeddedResources.GetResourceStream(), key, new object[] { this, args });
    }
}
