/*
 * Shows a DevExpress form for one gid that hands most of its members, including
 * InitializeComponent, Dispose, the data and paging methods and each control's event handler, to
 * EmbeddedResources.GetHost() under a string key. Each call passes this form along with the call's
 * arguments. The constructor runs InitializeComponent first and only then stores iGid, resets
 * m_bChanged and creates m_pCryptoConfig. Field initializers have already created m_pServiceBridge
 * and set m_iPageIndex to 1 before that. FormatValue is the only member that returns a value from
 * the host.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

public sealed class DetailsForm : DevExpress.XtraEditors.XtraForm
{
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private System.Windows.Forms.RichTextBox richTextBox1;
    private System.Windows.Forms.Panel panel1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private System.ComponentModel.Container components;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private DevExpress.XtraEditors.TextEdit textEdit2;
    private DevExpress.XtraEditors.TextEdit textEdit3;
    private System.Windows.Forms.PictureBox pictureBox1;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private System.Windows.Forms.Panel panel2;
    private DevExpress.XtraEditors.LabelControl labelControl15;
    private System.Windows.Forms.Panel panel3;
    private DevExpress.XtraEditors.LabelControl labelControl16;
    private DevExpress.XtraEditors.SimpleButton simpleButton4;
    private System.Windows.Forms.PictureBox pictureBox2;
    private DevExpress.XtraEditors.LabelControl labelControl17;
    private CryptoConfig m_pCryptoConfig;
    private DevExpress.XtraEditors.LabelControl labelControl18;
    private bool m_bChanged;
    /// <summary>
    /// Created by its initializer before the constructor body runs, so unlike m_pCryptoConfig it
    /// already exists while InitializeComponent runs.
    /// </summary>
    private ServiceBridge m_pServiceBridge = new ServiceBridge();
    /// <summary>
    /// Starts at 1, not 0. ShowPage takes a page number, which the host receives as the single
    /// element of args.
    /// </summary>
    private int m_iPageIndex = 1;
    /// <summary>
    /// Stays -1 until the constructor assigns iGid after InitializeComponent returns, so anything
    /// done during InitializeComponent sees -1 rather than the requested gid.
    /// </summary>
    private int m_iGid = -1;
    public DetailsForm(int iGid)
    {
        InitializeComponent();
        m_iGid = iGid;
        m_bChanged = false;
        // Stays null until this point, which comes after InitializeComponent and the m_iGid
        // assignment.
        m_pCryptoConfig = new CryptoConfig();
    }
    protected override void Dispose(bool disposing)
    {
        // Hands the whole disposal to the host, with disposing as the only argument.
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "", new object[] { disposing });
    }
    private void InitializeComponent()
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "");
    }
    private void LoadData()
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "");
    }
    private void ShowPage(int iPage)
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "", new object[] { iPage });
    }
    private void RefreshData()
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "");
    }
    public string FormatValue(string sValue) {
         // A null host result passes through the string cast as null, while a result of any other
         // non-string type throws InvalidCastException.
         return (string)this.GetRunTimeMethod(new System.Diagnostics.StackTrace(true), "?GXV!_ns5a", new object[] { sValue });
    }
    private void ShowMessage(string sText)
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "", new object[] { sText });
    }
    private void ClearData()
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "");
    }
    private void SaveData()
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "");
    }
    private void DetailsForm_Load(object sender, EventArgs e)
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "", new object[] { sender, e });
    }
    private void simpleButton1_Click(object sender, EventArgs e)
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "", new object[] { sender, e });
    }
    private void simpleButton2_Click(object sender, EventArgs e)
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "", new object[] { sender, e });
    }
    private void simpleButton3_Click(object sender, EventArgs e)
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "", new object[] { sender, e });
    }
    private void simpleButton4_Click(object sender, EventArgs e)
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "", new object[] { sender, e });
    }
    private void textEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
        // DevExpress ChangingEventArgs carries the old and new values and a Cancel flag. Whether
        // textEdit1 keeps the edit therefore depends on what e holds once this call returns.
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "", new object[] { sender, e });
    }
    private void pictureBox1_Click(object sender, EventArgs e)
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "", new object[] { sender, e });
    }
    private void pictureBox2_Click(object sender, EventArgs e)
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "", new object[] { sender, e });
    }
    private void textEdit2_EditValueChanged(object sender, EventArgs e)
    {
        this.InvokeRunTimeMethod(new System.Diagnostics.StackTrace(true), "", new object[] { sender, e });
    }

    // The bodies named by key are hidden; they run through the embedded host, which runs none.
    private object GetRunTimeMethod(System.Diagnostics.StackTrace trace, string key, object[] args = null)
    {
        // Packs this form and the caller's argument array into a two-element array. Event handlers
        // thus arrive with args holding sender and e, and parameterless methods send null.
        return EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), key, new object[] { this, args });
    }
    private void InvokeRunTimeMethod(System.Diagnostics.StackTrace trace, string key, object[] args = null)
    {
        // Packs its arguments the same way as GetRunTimeMethod, but InvokeVoid gives nothing back
        // to the caller.
        EmbeddedResources.GetHost().InvokeVoid(EmbeddedResources.GetResourceStream(), key, new object[] { this, args });
    }
}
