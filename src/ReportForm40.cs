/*
 * Defines a DevExpress form whose methods each hand their work to EmbeddedResources.GetHost().jvw,
 * passing a resource stream, a fixed string key and an object array. That array holds the form
 * plus any sender, event arguments or disposing flag. The form itself only declares its control
 * fields and hides simpleButton3 after construction.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class ReportForm40 : DevExpress.XtraEditors.XtraForm
{
    public ReportForm40()
    {
        // simpleButton3 is read right after this call, so the forwarded initialization must leave
        // it non-null.
        InitializeComponent();

        // Hiding the button after initialization overrides whatever visibility the setup gave it.
        simpleButton3.Visible = false;
    }

    private void Form1_Load()
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "9Z+if_ns7Y", new object[] { this });
    }

    private void IT301F_Resize(object sender, EventArgs e)
    {
        // The object array holds this, sender and e in that order, and the key string is passed
        // exactly as written.
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "Oi,/V_ns6@", new object[] { this, sender, e });
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "Geh;:_ns5m", new object[] { this, sender, e });
    }

    private void IT301F_KeyUp(object sender, KeyEventArgs e)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "6GURY_ns5o", new object[] { this, sender, e });
    }

    private void simpleButton2_Click(object sender, EventArgs e)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "`PBI2_ns5n", new object[] { this, sender, e });
    }

    private void simpleButton3_Click(object sender, EventArgs e)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), ";8C/h_ns5n", new object[] { this, sender, e });
    }

    protected override void Dispose(bool disposing)
    {
        // This override does no disposal itself; all of it, including any base call, goes through
        // the forwarded call with this and the disposing flag.
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "Peb8V_ns5p", new object[] { this, disposing });
    }

    private void InitializeComponent()
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "YJ\\>t_ns7^", new object[] { this });
    }

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
}
