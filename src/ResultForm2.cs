/*
 * A DevExpress form whose layout, disposal, data handling and event handlers all hand their work
 * to the object returned by EmbeddedResources.GetHost. Each method calls jvw with the resource
 * stream, a key string and an object array that begins with the form itself, followed by that
 * method's own arguments in order. ReadTextValue instead calls antp and casts its result to
 * string. The constructor runs the layout call first, then stores the status passed in and creates
 * a CryptoConfig.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using Newtonsoft.Json;


public sealed class ResultForm2 : DevExpress.XtraEditors.XtraForm
{

    private DevExpress.XtraEditors.SimpleButton btnAction1;
    private DevExpress.XtraEditors.SimpleButton btnAction2;
    private RichTextBox txtResult;
    private Panel panResult;
    private DevExpress.XtraEditors.LabelControl lblCaption1;
    private DevExpress.XtraEditors.LabelControl lblCaption2;
    private DevExpress.XtraEditors.LabelControl lblCaption3;
    private DevExpress.XtraEditors.LabelControl lblCaption4;
    private DevExpress.XtraEditors.LabelControl lblCaption5;
    private DevExpress.XtraEditors.LabelControl lblCaption6;
    private DevExpress.XtraEditors.LabelControl lblCaption7;
    private DevExpress.XtraEditors.LabelControl lblCaption8;
    private DevExpress.XtraEditors.LabelControl lblCaption9;
    private DevExpress.XtraEditors.LabelControl lblCaption10;
    private DevExpress.XtraEditors.LabelControl lblCaption11;
    private DevExpress.XtraEditors.LabelControl lblCaption12;
    private DevExpress.XtraEditors.LabelControl lblCaption13;
    private DevExpress.XtraEditors.LabelControl lblCaption14;

    /// <summary>
    /// Field initializers run before the constructor body, so mHelper exists and mPage is 1 by the
    /// time InitializeComponent forwards the form.
    /// </summary>
    private ResultForm2Helper mHelper = new ResultForm2Helper();
    private int mPage = 1;
    /// <summary>
    /// Holds -1 until the constructor stores its argument, which happens only after the
    /// InitializeComponent call returns.
    /// </summary>
    private int mStatus = -1;
    private System.ComponentModel.Container components = null;

    private DevExpress.XtraEditors.TextEdit txtValue1;
    private DevExpress.XtraEditors.TextEdit txtValue2;
    private DevExpress.XtraEditors.TextEdit txtValue3;
    private PictureBox picLogo;
    private DevExpress.XtraEditors.SimpleButton btnAction3;
    private Panel paControl;

    private DevExpress.XtraEditors.LabelControl lblCaption15;
    private Panel panStatusBill;
    private DevExpress.XtraEditors.LabelControl lblStatusBill;
    private DevExpress.XtraEditors.SimpleButton btnAction4;
    private PictureBox picStatus;
    private DevExpress.XtraEditors.LabelControl lblCaption16;
    private CryptoConfig mCrypto;
    /// <summary>
    /// Set false both here and again in the constructor.
    /// </summary>
    bool mLoaded = false;

    /// <summary>
    /// Order matters here. The layout call runs while mStatus is still -1 and mCrypto is still
    /// null, and only afterwards are the status and CryptoConfig assigned.
    /// </summary>
    public ResultForm2(int argNStatus)
    {
        InitializeComponent();
        mStatus = argNStatus;
        this.mLoaded = false;
        mCrypto = new CryptoConfig();
    }

    /// <summary>
    /// The disposing flag travels as the second element of the argument array. This override makes
    /// no direct call to base.Dispose or to components.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this, disposing });
    }

    private void InitializeComponent()
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this });
    }

    private void FillForm()
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this });
    }

    /// <summary>
    /// The status number goes as the second array element, separately from the mStatus value stored
    /// by the constructor.
    /// </summary>
    private void ApplyStatus(int argnStatus)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this, argnStatus });
    }

    private void ResetForm()
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this });
    }

    /// <summary>
    /// Returns the host's antp result for the given name, cast to string. A non-string result
    /// throws InvalidCastException, while null comes back as null.
    /// </summary>
    public string ReadTextValue(string argsNameObject)
    {
        return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "PJP5V_ns5#", new object[] { this, argsNameObject });
    }

    /// <summary>
    /// The path goes as the second array element, and nothing here checks it first.
    /// </summary>
    private void OpenFile(string argsPath)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this, argsPath });
    }

    private void RefreshForm()
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this });
    }

    private void SaveForm()
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this });
    }

    /// <summary>
    /// Each handler from here on forwards its sender and event arguments after the form, so the
    /// host receives an array of three elements in that order.
    /// </summary>
    private void HandleAction1(object sender, EventArgs e)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this, sender, e });
    }

    private void HandleAction2(object sender, EventArgs e)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this, sender, e });
    }

    private void HandleAction3(object sender, EventArgs e)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this, sender, e });
    }

    private void HandleAction4(object sender, EventArgs e)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this, sender, e });
    }

    private void HandleAction5(object sender, EventArgs e)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this, sender, e });
    }

    /// <summary>
    /// The forwarded ChangingEventArgs carries the old and new values and a Cancel flag, so the
    /// edit can still be rejected before it applies.
    /// </summary>
    private void HandleEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this, sender, e });
    }

    private void HandleAction6(object sender, EventArgs e)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this, sender, e });
    }

    private void HandleAction7(object sender, EventArgs e)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[] { this, sender, e });
    }
}
