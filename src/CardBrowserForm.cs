/*
 * A card-style browser form whose methods almost all forward to EmbeddedResources.GetHost(). Each
 * call passes the form itself first, then any arguments, along with the resource stream and an
 * identifier string. Methods that return a value use Call and cast the boxed result; actions and
 * event handlers use Run and return nothing. The constructor builds the controls, seeds the spin
 * edit from Settings2.DatabasePort, applies highlighting and hides the dismiss button in Viewer
 * mode. Only the getters for the key, filter text, connection and page size read the form's own
 * fields directly.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;

public sealed class CardBrowserForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Selection index, reset to 0 by the constructor right after the controls are built.
    /// </summary>
    private int seletedIndex;

    /// <summary>
    /// GetConnection returns this reference as is, so callers share the same helper object rather
    /// than a copy.
    /// </summary>
    private DbConnectionHelper connection;
    private System.Threading.Thread timeThread;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.SpinEdit seTimeup;
    private DevExpress.XtraEditors.SimpleButton bt_dismiss;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn2;
    private DevExpress.XtraEditors.DropDownButton dropDownButton1;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField1;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField2;
    private DevExpress.XtraGrid.GridControl gcMain;
    private DevExpress.XtraGrid.Views.Layout.LayoutView gvMain;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn3;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField3;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn4;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField4;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private MRG.Controls.UI.LoadingCircle loadingCircle1;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    /// <summary>
    /// The room and table collections are created when fields initialize, so they are non-null
    /// before InitializeComponent runs.
    /// </summary>
    private System.Collections.ArrayList arrGetRoom = new System.Collections.ArrayList();
    private System.Collections.ArrayList arrGetTable = new System.Collections.ArrayList();

    private System.Data.DataTable dtGetRoom = new System.Data.DataTable();
    /// <summary>
    /// GetFilterText returns fseq and GetSelectedKey returns fsId, so both return string.Empty
    /// until something assigns them.
    /// </summary>
    private string fseq = string.Empty;
    private string fsId = string.Empty;
    private string fsName = string.Empty;

    /// <summary>
    /// Created with the form; oMenuHighlightedLinkChanged and menuItemClick have the matching
    /// handler signatures for this menu's events.
    /// </summary>
    private DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
    private DevExpress.XtraBars.PopupMenu oMenu = new DevExpress.XtraBars.PopupMenu();


    public CardBrowserForm()
    {
        // Must run first: the lines below read seTimeup and bt_dismiss, and they throw
        // NullReferenceException if this call has not set those fields.
        InitializeComponent();
        seletedIndex = 0;
        // GetPageSize reads this control back, so the page size starts at this setting until the
        // spin edit is changed.
        seTimeup.Value = Settings2.DatabasePort;
        // Runs after the controls exist and the spin edit is seeded, because it is handed the
        // whole form.
        setHighlight();

        // Viewer mode only hides the dismiss button; its click handler stays defined.
        if (Settings2.CurrentMode == Settings2.AppMode.Viewer)
        {
            bt_dismiss.Visible = false;
        }
    }

    private void setHighlight()
    {
        object[] setHighlightParams = { this };
        // Run returns nothing, so any effect of highlighting happens through the form object
        // passed in.
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "su;we`c", setHighlightParams);
    }

    public DbConnectionHelper GetConnection()
    {
        return connection;
    }

    public string GetSelectedKey()
    {
        return fsId;
    }

    public string GetFilterText()
    {
        return fseq;
    }

    /// <summary>
    /// The spin edit's value doubles as the page size used for paging.
    /// </summary>
    public int GetPageSize()
    {
        // Convert.ToInt32 on the decimal Value uses banker's rounding: 12.5 gives 12 and 13.5
        // gives 14. A value outside the int range throws OverflowException.
        return Convert.ToInt32(seTimeup.Value);
    }

    public int GetTotalCount()
    {
        object[] getTotalCountParams = { this };
        // The cast unboxes the host's result, so it throws if Call returns null or anything other
        // than a boxed int.
        return (int)EmbeddedResources.GetHost().Call(EmbeddedResources.GetResourceStream(), "hSdCO_ns6@", getTotalCountParams);
    }

    public int GetPageCount()
    {
        object[] getPageCountParams = { this };
        // The page count comes from the host as well; it is not computed here from GetTotalCount
        // and GetPageSize.
        return (int)EmbeddedResources.GetHost().Call(EmbeddedResources.GetResourceStream(), "&&cH*_ns6B", getPageCountParams);
    }

    /// <summary>
    /// Private check whose int result comes straight from the host; nothing in the form's own
    /// bodies derives it.
    /// </summary>
    private int teTimeupVerifyValue()
    {
        object[] teTimeupVerifyValueParams = { this };
        return (int)EmbeddedResources.GetHost().Call(EmbeddedResources.GetResourceStream(), ".E'3D_ns6D", teTimeupVerifyValueParams);
    }

    public int SaveRecord(string key, string value)
    {
        object[] saveRecordParams = { this, key, value };
        // Arguments reach the host in the order form, key, value; swapping key and value here
        // would swap them for the callee.
        return (int)EmbeddedResources.GetHost().Call(EmbeddedResources.GetResourceStream(), "n&32`_ns6M", saveRecordParams);
    }

    private string getStatusText()
    {
        object[] getStatusTextParams = { this };
        // The cast to string accepts null, so callers may receive null as the status text.
        return (string)EmbeddedResources.GetHost().Call(EmbeddedResources.GetResourceStream(), "GJqJ=_ns7i", getStatusTextParams);
    }

    private int countSelected()
    {
        object[] countSelectedParams = { this };
        return (int)EmbeddedResources.GetHost().Call(EmbeddedResources.GetResourceStream(), "Gf7S>_ns6G", countSelectedParams);
    }

    private bool verifyUser(string s)
    {
        object[] verifyUserParams = { this, s };
        // Unboxing to bool throws if the host returns null or a non-bool.
        return (bool)EmbeddedResources.GetHost().Call(EmbeddedResources.GetResourceStream(), "pVb%h_ns6N", verifyUserParams);
    }

    private void initialSee()
    {
        object[] initialSeeParams = { this };
        // This routine and the next pass only the form and produce no return value.
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "F(|^aV@~", initialSeeParams);
    }

    private void seletedSeeLook()
    {
        object[] seletedSeeLookParams = { this };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), ")jJ14Gi/", seletedSeeLookParams);
    }

    /// <summary>
    /// Card loading, button refresh and status display return nothing; their results show up only
    /// through state on the form passed in.
    /// </summary>
    private void loadCards()
    {
        object[] loadCardsParams = { this };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", loadCardsParams);
    }

    private void updateButtons()
    {
        object[] updateButtonsParams = { this };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", updateButtonsParams);
    }

    private void showStatus(string text)
    {
        object[] showStatusParams = { this, text };
        // The status text travels as the second element, after the form.
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", showStatusParams);
    }

    /// <summary>
    /// Load and click handlers pass form, sender and event arguments in that fixed order.
    /// </summary>
    private void FormLoad(object sender, EventArgs e)
    {
        object[] formLoadParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", formLoadParams);
    }

    private void simpleButton1Click(object sender, EventArgs e)
    {
        object[] clickParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", clickParams);
    }

    /// <summary>
    /// Spin-edit change handler; the new page size is still read later through GetPageSize.
    /// </summary>
    private void seTimeupEditValueChanged(object sender, EventArgs e)
    {
        object[] changedParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", changedParams);
    }

    private void simpleButton2Click(object sender, EventArgs e)
    {
        object[] clickParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", clickParams);
    }

    private void simpleButton3Click(object sender, EventArgs e)
    {
        object[] clickParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", clickParams);
    }

    /// <summary>
    /// The one public action besides SaveRecord, so other code can ask the form to refresh its
    /// cards.
    /// </summary>
    public void ReloadCards()
    {
        object[] reloadCardsParams = { this };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", reloadCardsParams);
    }

    /// <summary>
    /// The menu handlers forward the DevExpress event arguments unchanged.
    /// </summary>
    private void oMenuHighlightedLinkChanged(object sender, DevExpress.XtraBars.HighlightedLinkChangedEventArgs e)
    {
        object[] highlightParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", highlightParams);
    }

    private void dropDownButton1Click(object sender, EventArgs e)
    {
        object[] clickParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", clickParams);
    }

    private void menuItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object[] itemClickParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", itemClickParams);
    }

    private void bt_dismissClick(object sender, EventArgs e)
    {
        object[] clickParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", clickParams);
    }

    /// <summary>
    /// Mouse-down on the layout view passes MouseEventArgs, carrying the button and coordinates.
    /// </summary>
    private void gvMainMouseDown(object sender, MouseEventArgs e)
    {
        object[] gvMainMouseDownParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "^]5?k8U#", gvMainMouseDownParams);
    }

    /// <summary>
    /// Its FormClosedEventArgs signature fits a FormClosed handler, but it is a private method of
    /// this form.
    /// </summary>
    private void SeeForm(object sender, FormClosedEventArgs e)
    {
        object[] SeeFormParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "4X!0j2wW", SeeFormParams);
    }

    private void textEdit1EditValueChanged(object sender, EventArgs e)
    {
        object[] changedParams = { this, sender, e };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", changedParams);
    }

    /// <summary>
    /// Disposal is handed to the host with the disposing flag, so component cleanup happens there.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        object[] DisposeParams = { this, disposing };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "#1__|<;f", DisposeParams);
    }

    /// <summary>
    /// The constructor's only step before touching controls, so every control field must be
    /// assigned by this call.
    /// </summary>
    private void InitializeComponent()
    {
        object[] initializeParams = { this };
        EmbeddedResources.GetHost().Run(EmbeddedResources.GetResourceStream(), "", initializeParams);
    }

    /// <summary>
    /// Pairs a form instance with a key string, for work that needs both together.
    /// </summary>
    private sealed class FormContext
    {
        public CardBrowserForm Form;
        public string Key;
    }

    /// <summary>
    /// Parameterless void delegate types, matching the signatures of methods such as loadCards and
    /// updateButtons.
    /// </summary>
    private delegate void WorkHandler();

    private delegate void RefreshHandler();
}
