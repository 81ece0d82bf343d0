using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.WinForms;

public sealed class MainForm3 : DevExpress.XtraEditors.XtraForm
{
    private RemoteDataPoller remoteDataPoller;
    private UpdateController updateChecker;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ContextMenuStrip contextMenuMain;
    private System.Windows.Forms.ToolStripMenuItem menuItemPrimary;
    private System.Windows.Forms.ToolStripMenuItem menuItemSecondary;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.SimpleButton btnCheckUpdate;
    private System.Windows.Forms.Timer timerCheckAll;
    private System.Windows.Forms.Panel panelMain;
    private DevExpress.XtraEditors.PanelControl panelControlCheckUpdate;
    private DevExpress.XtraEditors.SimpleButton btnPrint;
    private TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel htmlPanelNews;
    private DevExpress.XtraEditors.LabelControl lbVersion;

    private static string languageKey = string.Empty;

    public MainForm3()
    {
        InitializeComponent();
        if (LicenseInfo.LogVerbosity == LicenseInfo.StoreType.sytelix)
        {
            timerCheckAll.Enabled = false;
        }
        else
        {
            timerCheckAll.Enabled = true;
        }
        this.panelControlCheckUpdate.Visible = false;
    }

    private void RefreshView()
    {
        object[] args = new object[] { this };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    public void RaiseRefreshWithText(string text)
    {
        object[] args = new object[] { this, text };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    public void RaiseUpdate()
    {
        object[] args = new object[] { this };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    public void RaiseReset()
    {
        object[] args = new object[] { this };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    public void RaiseSave()
    {
        object[] args = new object[] { this };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    public static void RaiseStaticMessage(string message)
    {
        object[] args = new object[] { message };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    public void RaiseRefreshFlag(bool flag)
    {
        object[] args = new object[] { this, flag };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    public void RaiseUpdateWithText(string text)
    {
        object[] args = new object[] { this, text };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    public void RaiseUpdateFlag(bool flag)
    {
        object[] args = new object[] { this, flag };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    public void RaiseRefreshFlags(bool first, bool second)
    {
        object[] args = new object[] { this, first, second };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    public void RaiseCancel()
    {
        object[] args = new object[] { this };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    public void RaiseClose()
    {
        object[] args = new object[] { this };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        object[] args = new object[] { this, sender, e };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void MainForm_Load(object sender, System.EventArgs e)
    {
        object[] args = new object[] { this, sender, e };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void timerCheckAll_Tick(object sender, System.EventArgs e)
    {
        object[] args = new object[] { this, sender, e };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void btnCheckUpdate_Click(object sender, System.EventArgs e)
    {
        object[] args = new object[] { this, sender, e };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void btnPrint_Click(object sender, System.EventArgs e)
    {
        object[] args = new object[] { this, sender, e };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void menuItemPrimary_Click(object sender, System.EventArgs e)
    {
        object[] args = new object[] { this, sender, e };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void menuItemSecondary_Click(object sender, System.EventArgs e)
    {
        object[] args = new object[] { this, sender, e };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void MainForm_Shown(object sender, System.EventArgs e)
    {
        object[] args = new object[] { this, sender, e };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void MainForm_Resize(object sender, System.EventArgs e)
    {
        object[] args = new object[] { this, sender, e };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void lbVersion_Click(object sender, System.EventArgs e)
    {
        object[] args = new object[] { this, sender, e };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    public void RaiseSubmit(string first, string second, string third, string fourth, string fifth, string sixth)
    {
        object[] args = new object[] { this, first, second, third, fourth, fifth, sixth };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    protected override void Dispose(bool disposing)
    {
        object[] args = new object[] { this, disposing };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void InitializeComponent()
    {
        object[] args = new object[] { this };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }
}
