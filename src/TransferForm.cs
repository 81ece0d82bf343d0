/*
 * Lets the user pick a branch in sourceCombo, loads that branch's rows from Postgres into the
 * grid, and passes the NO_TRANS values of the selected rows to a LookupLauncher. The first tab
 * shows texts and an image that depend on Settings2.CurrentModeKind, and its large button only
 * switches to the grid tab. During a run, StartTransfer opens the status tab and blocks closing.
 * ShowProgress, AddDetail and ShowStatus then update that tab. FinishTransfer or ShowError lets
 * the form close again.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

public sealed partial class TransferForm : XtraForm
{
    /// <summary>
    /// LoadItems replaces this with a new instance on each load and sets it to null after a
    /// successful fill, so it may be null here.
    /// </summary>
    private PostgresAccess db;
    private LookupService lookupService = null;
    /// <summary>
    /// FormClosing cancels only while busy is true and this is false; StartTransfer sets that pair
    /// and FinishTransfer clears it.
    /// </summary>
    private bool allowClose = false;
    private bool busy = false;

    /// <summary>
    /// Holds the NO_TRANS strings of the last selection; it is cleared at the start of each
    /// _transfer_dhtr.
    /// </summary>
    ArrayList p_dt = new ArrayList();


    public TransferForm()
    {
        InitializeComponent();
        db = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);

        progressBar.EditValue = 0;
    }

    public void SetProgressValue(int value)
    {
        progressBar.EditValue = value;
    }

    public void SetProgressMaximum(int value)
    {
        progressBar.Properties.Maximum = value;
    }

    public void SetAllowClose(bool hitung)
    {
        allowClose = hitung;
    }

    public void SetBusy(bool hide)
    {
        busy = hide;
    }
    public bool IsBusy()
    {
        return busy;
    }

    public void AddLogItem(string str)
    {
        lboxLogStatusDownload.Items.Add(str);
        // With N items the new entry has index N-1, so selecting and scrolling to it keeps the
        // latest log line in view.
        lboxLogStatusDownload.SetSelected(lboxLogStatusDownload.Items.Count - 1, true);
        lboxLogStatusDownload.MakeItemVisible(lboxLogStatusDownload.Items.Count - 1);

    }

    private void f_Load(object sender, EventArgs e)
    {

        _load();


    }
    private void _load()
    {
        // tc_pusat and mode 0 get the same texts and image, and tc_kc and tc_standalone share the
        // other pair; any other mode keeps the designer's placeholder texts and image.
        if (Settings2.CurrentModeKind == Settings2.ModeKind.tc_pusat)
        {
            labelControl2.Text = StringTable.GetString2(-1717067173);
            labelControl3.Text = StringTable.GetString2(-1717067221);
            openListButton.Image = iResLib.Properties.Resources.transfer_item_kecabang;
        }
        else if (Settings2.CurrentModeKind == Settings2.ModeKind.tc_kc)
        {
            labelControl2.Text = StringTable.GetString2(-1717064326);
            labelControl3.Text = StringTable.GetString2(-1717064374);
            openListButton.Image = iResLib.Properties.Resources.transfer_item_balik;
        }
        else if (Settings2.CurrentModeKind == 0)
        {
            labelControl2.Text = StringTable.GetString2(-1717067173);
            labelControl3.Text = StringTable.GetString2(-1717067221);
            openListButton.Image = iResLib.Properties.Resources.transfer_item_kecabang;
        }
        else if (Settings2.CurrentModeKind == Settings2.ModeKind.tc_standalone)
        {
            labelControl2.Text = StringTable.GetString2(-1717064326);
            labelControl3.Text = StringTable.GetString2(-1717064374);
            openListButton.Image = iResLib.Properties.Resources.transfer_item_balik;
        }

        // Registers five columns on the status grid with position indexes 0 to 4; only the second
        // passes a non-empty sixth argument.
        BeepPlayer.AddGridColumn(grdStatusDownload, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 120, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(grdStatusDownload, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 120, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(grdStatusDownload, StringTable.GetString2(-1717064570), StringTable.GetString2(-1717064565), StringTable.GetString2(-1717064565), 80, false, string.Empty, true, 2);
        BeepPlayer.AddGridColumn(grdStatusDownload, StringTable.GetString2(-1717064582), StringTable.GetString2(-1717064595), StringTable.GetString2(-1717064595), 80, false, string.Empty, true, 3);
        BeepPlayer.AddGridColumn(grdStatusDownload, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 150, false, string.Empty, true, 4);

        // Choosing an entry in this combo raises SelectedIndexChanged, which reloads the grid
        // through _bind_grid.
        lookupService.FillComboWithEnable(sourceCombo, false);
    }

    private void btnTransfer_Click(object sender, EventArgs e)
    {

        bool flag = grdStatusDownload.GetSelectedRows().Length == 0 ? false : true;
        // With nothing selected the user gets a message and _transfer_dhtr is never reached, so
        // the launcher never receives an empty list.
        if (grdStatusDownload.GetSelectedRows().Length == 0)
        {
            DialogResult result = MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        _transfer_dhtr();
    }

    public void LoadItems()
    {
        string sqlbind = string.Empty;

        db = new PostgresAccess(SharedState.CurrentSession);

        // The query text is two table strings joined around LocaleAliasTable.AliasGroup01Tertiary;
        // kode_toko comes from the combo's current value and IS_LOCK is fixed to false.
        sqlbind = StringTable.GetString2(-1717064614) + LocaleAliasTable.AliasGroup01Tertiary + StringTable.GetString2(-1716770838);

        db.Prepare(sqlbind);
        db.AddParameter("kode_toko", sourceCombo.EditValue);
        db.AddParameter("IS_LOCK", false);

        DataTable dt = null;

        // Any positive return from Fill is treated as failure: the grid keeps its previous rows
        // and db is not cleared.
        int ret = db.Fill(StringTable.GetString2(-1716779134), ref dt, true);

        if (ret > 0)
        {
            return;
        }
        // MultiSelect is switched on only after a successful fill; without it GetSelectedRows
        // returns at most one row and Select All has no multi-row effect.
        grdStatusDownload.OptionsSelection.MultiSelect = true;
        gcStatusDownload.DataSource = dt;
        db = null;
    }

    private void f_load_browse(object sender, EventArgs e)
    {
        LoadItems();
    }

    private void _bind_grid(object sender, EventArgs e)
    {
        LoadItems();
    }

    private void _transfer_dhtr()
    {
        p_dt.Clear();

        // index and swhere have the same length, so index[i] stays in range; for example, with
        // rows 2 and 5 selected, swhere gets their two NO_TRANS values in that order.
        int[] index = grdStatusDownload.GetSelectedRows();
        string[] swhere = new string[grdStatusDownload.GetSelectedRows().Length];

        for (int i = 0; i < swhere.Length; i++)
        {
            swhere[i] = grdStatusDownload.GetRowCellValue(index[i], "NO_TRANS").ToString();
            p_dt.Add(swhere[i]);
        }

        // The item list must be set before DispatchCommand; the launcher gets "ic_trans_h", an
        // empty string and this form as owner.
        LookupLauncher launcher = new LookupLauncher("ic_trans_h", string.Empty, this);
        launcher.SetItemList(p_dt);
        launcher.DispatchCommand();

    }
    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void openListButton_Click(object sender, EventArgs e)
    {
        // Switches to the grid tab.
        mainTabs.SelectedTabPage = xtraTabPage2;
    }

    private void TransferForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (busy && !allowClose)
        {
            // Cancelling here, together with the disabled Close button, keeps the form open until
            // FinishTransfer or ShowError runs.
            e.Cancel = true;
        }
    }

    private void btnLogs_Click(object sender, EventArgs e)
    {
        // Opens a local SQLite connection for one scalar query, closes it, then shows the returned
        // value through BeepPlayer.SetStatusText.
        SqliteDatabase2 p = new SqliteDatabase2();
        p.OpenConnection();
        string query = p.GetSingleValue(StringTable.GetString2(-1717103990));

        p.CloseConnection();

        BeepPlayer.SetStatusText(query);

    }

    private void selectAllButton_Click(object sender, EventArgs e)
    {
        grdStatusDownload.SelectAll();
    }

    // The methods below are called (through Invoke) by the export run that this form started; they
    // report on the status tab.
    public void StartTransfer(double total)
    {
        mainTabs.SelectedTabPage = tpStatusDownload;
        SetBusy(true);
        SetAllowClose(false);
        closeButton.Enabled = false;
        btnLogs.Visible = false;
        // total is cast to int, so 250.7 gives a maximum of 250; the log button stays hidden until
        // TransferUploaded shows it.
        SetProgressMaximum((int)total);
        SetProgressValue(0);
    }

    public void ShowStatus(string text)
    {
        labelControl5.Text = text;
    }

    public void AddDetail(string text)
    {
        AddLogItem(text);
    }

    public void ShowProgress(double processed, string text)
    {
        // processed is truncated the same way, so 12.9 shows as 12; each call also appends one log
        // line.
        SetProgressValue((int)processed);
        AddLogItem(text);
    }

    public void TransferUploaded()
    {
        btnLogs.Visible = true;
    }

    /// <summary>Ends the run: shows the closing text and lets the form close again.</summary>
    public void FinishTransfer(string text)
    {
        // The log button is not shown here; only TransferUploaded makes it visible.
        ShowStatus(text);
        AddLogItem(text);
        SetBusy(false);
        SetAllowClose(true);
        closeButton.Enabled = true;
    }

    // A run stopped by a failed check ends here, as FinishTransfer ends a full run.
    public void ShowError(string text)
    {
        FinishTransfer(text);
    }

}
