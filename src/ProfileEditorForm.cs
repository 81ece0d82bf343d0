/*
 * Form for entering a 36-character code and a key, with helpers built from the shared current
 * session. The check button is enabled only while the trimmed code text is 36 characters long.
 * GetCodeText returns that text upper-cased, and QueryRetryLimit reads an integer setting from the
 * application's INI file. Loading the form creates and names a worker thread over executeUnited.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MRG.Controls.UI;

public sealed partial class ProfileEditorForm : XtraForm
{
    Thread thrUnited;
    int cunitedCode = 0;
    Bootstrapper bootstrapper;
    LookupService lookupService;
    PriceCalculator2 priceCalculator;
    private IContainer components;
    private PictureBox pictureBox1;
    private SimpleButton simpleButton1;
    private SimpleButton btnSHOPCHECK;
    private TextEdit txtSHOPGUID;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private TextEdit txtMasterky;
    private LabelControl labelControl3;
    private ComboBoxEdit comboBoxEdit1;
    private LabelControl labelControl4;
    private LoadingCircle loadingCircle1;
    int resultCode = -1;

    private delegate void VoidCallback();
    public ProfileEditorForm()
    {
        InitializeComponent();
        bootstrapper = new Bootstrapper();
        // Both helpers receive SharedState.CurrentSession as it stands when the form is
        // constructed.
        lookupService = new LookupService(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        cunitedCode = 0;
        resultCode = -1;
    }

    public string GetCodeText()
    {
        // Upper-cases without trimming, so spaces that the trimmed length check ignores stay in
        // the result.
        return txtSHOPGUID.Text.ToUpper();
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
    }

    private void executeUnited()
    {
    }

    private void frmInputMasterKey_Load(object sender, EventArgs e)
    {
        thrUnited = new Thread(new ThreadStart(executeUnited));
        thrUnited.Name = "帐户联动线程";
    }

    public int QueryRetryLimit()
    {
        // Yields 0 when the key or the file is missing, since 0 is passed as the default.
        return (int)IniProfile.GetPrivateProfileInt("动态同步设置", "com_key_sendto_mudinfo", 0, SharedState.appInifilePath);
    }

    private void btnSHOPCHECK_Click(object sender, EventArgs e)
    {
    }

    private void frmInputMasterKey_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void txtSHOPGUID_EditValueChanged(object sender, EventArgs e)
    {
        // 36 matches a GUID written as 32 hex digits and 4 hyphens; the length is the only check
        // made here.
        btnSHOPCHECK.Enabled = (txtSHOPGUID.Text.Trim().Length == 36);
    }

    private void txtSHOPGUID_KeyUp(object sender, KeyEventArgs e)
    {

    }

    private void txtMasterky_KeyUp(object sender, KeyEventArgs e)
    {

    }
}
