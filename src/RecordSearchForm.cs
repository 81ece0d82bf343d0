/*
 * Runs a modal picker that searches records page by page on a worker thread, lets the user tick
 * rows and enter a mode, an option and up to four amounts, and returns those choices as rows of a
 * table. Load sets the access flags, builds the grid columns and sort choices, fills the filter
 * controls and creates the empty result table. Shown starts the first load, and every search,
 * clear, sort, page or Enter-key action calls StartLoading, which runs LoadPagesWorker on a new
 * thread. The worker builds a count query and a page query from the filter controls and runs both
 * on one connection. It hands the UI updates to a SearchState object whose callbacks run on the UI
 * thread through Invoke. OK appends the ticked rows to the result table and sets the value that
 * ShowAndGetResult returns, after which the caller reads GetResultTable.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class RecordSearchForm : DevExpress.XtraEditors.XtraForm
{
    #region Private data

    /// <summary>
    /// Checks access rights in Sale_Load; those flags decide which grid columns rptGrid_Setting
    /// adds.
    /// </summary>
    Bootstrapper authorizationBus;
    /// <summary>
    /// Fills the group, active and option combo boxes. It is built with the current shared session.
    /// </summary>
    LookupService frmCoreBus;

    /// <summary>
    /// Page count from the last count query, computed in LoadPagesWorker.
    /// </summary>
    private long totalPage;
    /// <summary>
    /// Zero-based page number. The arrow buttons change it before a load, and LoadPagesWorker
    /// resets it to 0 when it points past the last page.
    /// </summary>
    private long pageIndex;

    /// <summary>
    /// Gate for LoadPagesWorker: loads started before Sale_Shown sets this to true return at once
    /// without touching the database.
    /// </summary>
    private bool isDataLoaded;
    /// <summary>
    /// Copied into txtFind when the form loads.
    /// </summary>
    private string _strSaleCode = string.Empty;

    /// <summary>
    /// Access flags set in Sale_Load. isAddModAvailable decides whether one extra grid column is
    /// added.
    /// </summary>
    private bool isPkAvailable;
    private bool isAddModAvailable;
    private bool isDelAvailable;
    /// <summary>
    /// Value returned by ShowAndGetResult: it keeps its default of 0 unless btnOk_Click passes its
    /// check and sets it to 1.
    /// </summary>
    private int dialogResult;
    /// <summary>
    /// Each of the first four view flags adds one fragment to the WHERE text in LoadPagesWorker.
    /// isClub instead adds its own condition.
    /// </summary>
    private bool isShop;
    private bool isRestaurant;
    private bool isHotel;
    private bool isHotelAgent;
    private bool isClub;
    /// <summary>
    /// Search mode. The two unit-category modes each append their own extra condition to the query.
    /// </summary>
    private BeepPlayer.SearchMode _type;
    /// <summary>
    /// Initial text for txtCode, trimmed by the second constructor.
    /// </summary>
    private string code;

    /// <summary>
    /// Holds only the thread from the most recent StartLoading call. Earlier threads are not
    /// tracked.
    /// </summary>
    private Thread loadingThread;
    /// <summary>
    /// Lets only one LoadPagesWorker body run at a time, so loads started close together run one
    /// after another.
    /// </summary>
    private readonly object loadLock = new object();
    /// <summary>
    /// Output table: created empty on Load and appended to by AddCheckedRows.
    /// </summary>
    private System.Data.DataTable result;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl pnlTop;
    private DevExpress.XtraEditors.ComboBoxEdit cmbOptionType;
    private System.Windows.Forms.Label lblOptionType;
    private DevExpress.XtraEditors.SimpleButton btnClear;
    private DevExpress.XtraEditors.SimpleButton btnSearch;
    private System.Windows.Forms.Label lblPageInfo;
    private DevExpress.XtraEditors.TextEdit txtFind;
    private System.Windows.Forms.Label lblFind;
    private System.Windows.Forms.Label lblPage;
    private DevExpress.XtraGrid.GridControl grdGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView grvGridView;
    private DevExpress.XtraEditors.PanelControl pnlBottom;
    private DevExpress.XtraEditors.SimpleButton btnOk;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnNavNext;
    private DevExpress.XtraEditors.SimpleButton btnNavBack;
    private DevExpress.XtraEditors.PanelControl pnlGrid;
    private DevExpress.XtraEditors.PanelControl pnlMain;
    private DevExpress.XtraEditors.CheckButton btnSortDesc;
    private DevExpress.XtraEditors.CheckButton btnSortAsc;
    private DevExpress.XtraEditors.TextEdit txtFilterA;
    private System.Windows.Forms.Label lblFilterA;
    private System.Windows.Forms.Label lblFilterANote;
    private System.Windows.Forms.Label lblCode;
    private DevExpress.XtraEditors.TextEdit txtCode;
    private DevExpress.XtraEditors.LabelControl lblActive;
    private DevExpress.XtraEditors.ComboBoxEdit cmbActive;
    private DevExpress.XtraEditors.LabelControl lblGroup;
    private DevExpress.XtraEditors.ComboBoxEdit cmbGroup;
    private DevExpress.XtraEditors.TextEdit txtHidden;
    private DevExpress.XtraEditors.TextEdit txtFilterB;
    private System.Windows.Forms.Label lblFilterB;
    private System.Windows.Forms.Label lblFilterBNote;
    private DevExpress.XtraEditors.SimpleButton btnUncheckAll;
    private DevExpress.XtraEditors.SimpleButton btnCheckAll;
    private DevExpress.XtraEditors.RadioGroup rdoMode;
    private DevExpress.XtraEditors.LabelControl lblMode;
    private DevExpress.XtraEditors.LabelControl lblValues;
    private DevExpress.XtraEditors.TextEdit txtValue;
    private DevExpress.XtraEditors.TextEdit txtValue4;
    private DevExpress.XtraEditors.TextEdit txtValue3;
    private DevExpress.XtraEditors.TextEdit txtValue2;
    private DevExpress.XtraEditors.LabelControl lblOption;
    private DevExpress.XtraEditors.ComboBoxEdit cmbOption;
    private MRG.Controls.UI.LoadingCircle loadingCircle1;
    private System.Windows.Forms.Label lblWarning;

    #endregion

    #region << Contructor >>

    /// <summary>
    /// Sets all view flags except isClub (left false), gives an empty code and uses Product mode.
    /// The services are created after InitializeComponent, so they exist before Load.
    /// </summary>
    public RecordSearchForm()
    {
        InitializeComponent();
        this.isDataLoaded = false;
        this.code = String.Empty;
        this.isShop = true;
        this.isRestaurant = true;
        this.isHotel = true;
        this._type = BeepPlayer.SearchMode.Product;
        this.isHotelAgent = true;
        authorizationBus = new Bootstrapper();
        frmCoreBus = new LookupService(SharedState.CurrentSession);
    }

    /// <summary>
    /// code is trimmed here, so a null code throws NullReferenceException before the form is
    /// usable.
    /// </summary>
    public RecordSearchForm(bool isShop, bool isRestaurant, bool isHotel, bool isHotelAgent, bool isClub, BeepPlayer.SearchMode _type, string code)
    {
        InitializeComponent();
        this.isDataLoaded = false;
        this.code = code.Trim();
        this.isShop = isShop;
        this.isRestaurant = isRestaurant;
        this.isHotel = isHotel;
        this._type = _type;
        this.isClub = isClub;
        this.isHotelAgent = isHotelAgent;
        authorizationBus = new Bootstrapper();
        frmCoreBus = new LookupService(SharedState.CurrentSession);
    }

    #endregion

    /// <summary>
    /// Returns the form's own table, not a copy. It is null until Load has run CreateResultTable.
    /// </summary>
    public System.Data.DataTable GetResultTable()
    {
        return result;
    }

    /// <summary>
    /// ShowDialog blocks until the form closes. The return value comes from dialogResult, not from
    /// the DialogResult that the Close button sets.
    /// </summary>
    public int ShowAndGetResult()
    {
        base.ShowDialog();
        return dialogResult;
    }

    #region << Form event >>

    /// <summary>
    /// The access flags must be set before rptGrid_Setting, because it reads isAddModAvailable.
    /// Setting btnSortAsc.Checked here can fire a load, which returns early because isDataLoaded is
    /// still false.
    /// </summary>
    private void Sale_Load(object sender, EventArgs e)
    {
        this.isPkAvailable = authorizationBus.HasAccess(StringTable.GetString2(-1716596350), Bootstrapper.AccessLevel.CheckValid, false);
        this.isAddModAvailable = authorizationBus.HasAccess(StringTable.GetString2(-1716596366), Bootstrapper.AccessLevel.CheckValid, false);
        this.isDelAvailable = authorizationBus.HasAccess(StringTable.GetString2(-1716596384), Bootstrapper.AccessLevel.CheckValid, false);

        rptGrid_Setting();
        btnSortAsc.Checked = true;
        this.txtFind.Text = this._strSaleCode;
        InitFilterControls();
    }

    /// <summary>
    /// The result table is created first, so it exists before any OK press. The four amount editors
    /// start at 0m and then get the shared amount format.
    /// </summary>
    private void InitFilterControls()
    {
        CreateResultTable();
        txtCode.EditValue = code;
        frmCoreBus.FillComboWithEnable(cmbActive, true);
        frmCoreBus.FillCategoryCombo(cmbGroup);
        frmCoreBus.FillComboFromDataWithBlank(cmbOption);
        cmbOption.EditValue = string.Empty;
        cmbGroup.EditValue = string.Empty;
        cmbActive.EditValue = Settings2.ActiveScope;
        txtValue.EditValue = 0m;
        txtValue2.EditValue = 0m;
        txtValue3.EditValue = 0m;
        txtValue4.EditValue = 0m;
        BeepPlayer.FormatAmount(txtValue);
        BeepPlayer.FormatAmount(txtValue2);
        BeepPlayer.FormatAmount(txtValue3);
        BeepPlayer.FormatAmount(txtValue4);
    }

    /// <summary>
    /// Nine columns in the order AddCheckedRows fills them. The four amount columns are decimal,
    /// and the rest use DataTable's default string type.
    /// </summary>
    private void CreateResultTable()
    {
        result = new System.Data.DataTable();
        result.Columns.Add(StringTable.GetString2(-1716729436));
        result.Columns.Add(StringTable.GetString2(-1716748054));
        result.Columns.Add(StringTable.GetString2(-1716729448));
        result.Columns.Add(StringTable.GetString2(-1716598575));
        result.Columns.Add(StringTable.GetString2(-1716606735), typeof(decimal));
        result.Columns.Add(StringTable.GetString2(-1716606746), typeof(decimal));
        result.Columns.Add(StringTable.GetString2(-1716606741), typeof(decimal));
        result.Columns.Add(StringTable.GetString2(-1716606768), typeof(decimal));
        result.Columns.Add(StringTable.GetString2(-1716598588));
    }

    /// <summary>
    /// Runs once, on the first show. The flag must be true before StartLoading, or the worker would
    /// skip the query.
    /// </summary>
    private void Sale_Shown(object sender, EventArgs e)
    {
        if (!isDataLoaded)
        {
            isDataLoaded = true;
            StartLoading();
        }
    }

    /// <summary>
    /// Keeps the search box 120 pixels short of the form's right edge; for example, with a width of
    /// 850 and Left 114 it becomes 616. Any exception from the resize is swallowed.
    /// </summary>
    private void Sale_Resize(object sender, EventArgs e)
    {
        try
        {
            txtFind.Width = this.Width - txtFind.Left - 120;
        }
        catch (Exception) { }
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        StartLoading();
    }

    /// <summary>
    /// Moves back one page before reloading. OnCountLoaded disables this button on the first page.
    /// </summary>
    private void btnNavBack_Click(object sender, EventArgs e)
    {
        pageIndex--;
        StartLoading();
    }

    /// <summary>
    /// Moves forward one page. OnCountLoaded enables this button only while pageIndex + 1 &lt;
    /// totalPage.
    /// </summary>
    private void btnNavNext_Click(object sender, EventArgs e)
    {
        pageIndex++;
        StartLoading();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Resets the search text, filter A, code, group and active scope, then reloads. Filter B and
    /// the bottom-panel values are left as they are.
    /// </summary>
    private void btnClear_Click(object sender, EventArgs e)
    {
        txtFind.Text = string.Empty;
        txtFilterA.Text = string.Empty;
        txtCode.Text = string.Empty;
        cmbGroup.EditValue = string.Empty;
        cmbActive.EditValue = Settings2.ActiveScope;
        StartLoading();
    }

    /// <summary>
    /// Keeps the two sort buttons opposite. One click fires this handler and then the other one, so
    /// two loads start and run one after another under loadLock.
    /// </summary>
    private void btnSortAsc_CheckedChanged(object sender, EventArgs e)
    {
        if (btnSortAsc.Checked)
            btnSortDesc.Checked = false;
        else
            btnSortDesc.Checked = true;
        StartLoading();
    }

    /// <summary>
    /// Mirror of btnSortAsc_CheckedChanged. Setting the other button to the value it already has
    /// raises no further event, so the chain stops.
    /// </summary>
    private void btnSortDesc_CheckedChanged(object sender, EventArgs e)
    {
        if (btnSortDesc.Checked)
            btnSortAsc.Checked = false;
        else
            btnSortAsc.Checked = true;
        StartLoading();
    }

    private void cmbOptionType_SelectedIndexChanged(object sender, EventArgs e)
    {
        StartLoading();
    }

    /// <summary>
    /// Enter reloads and moves focus on along the ring search box → filter A → filter B → code →
    /// search box. Every key, Enter included, is also passed to MoveFocus with this field's
    /// neighbours.
    /// </summary>
    private void txtFind_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            StartLoading();
            txtFilterA.Focus();
        }
        BeepPlayer.MoveFocus(e.KeyCode, txtFind, grdGridControl);
    }

    private void txtFilterA_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            StartLoading();
            txtFilterB.Focus();
        }
        BeepPlayer.MoveFocus(e.KeyCode, txtFind, grdGridControl);
    }

    private void txtFilterB_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            StartLoading();
            txtCode.Focus();
        }
        BeepPlayer.MoveFocus(e.KeyCode, txtFilterA, grdGridControl);
    }

    private void txtCode_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            StartLoading();
            txtFind.Focus();
        }
        BeepPlayer.MoveFocus(e.KeyCode, txtFilterB, grdGridControl);
    }

    /// <summary>
    /// On this combo only Ctrl combinations go to MoveFocus, so plain keys still work the list.
    /// </summary>
    private void cmbOptionType_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, txtFind, grdGridControl);
        }
    }

    /// <summary>
    /// Enter confirms like the OK button and returns before the Ctrl navigation.
    /// </summary>
    private void grdGridControl_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            btnOk_Click(null, null);
            return;
        }
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, txtFind, btnOk);
        }
    }

    private void btnOk_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, grdGridControl, btnClose);
        }
    }

    private void btnClose_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, btnOk, txtFind);
        }
    }

    /// <summary>
    /// The first amount must be above zero; for example, 0 shows the message, focuses that field
    /// and leaves the form open with nothing added. Otherwise the ticked rows are appended, the
    /// result becomes 1 and the form closes.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
        if (Convert.ToDecimal(txtValue.EditValue) <= decimal.Zero)
        {
            MessageBox.Show(StringTable.GetString2(-1716594589), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            txtValue.Focus();
            return;
        }
        AddCheckedRows();
        dialogResult = 1;
        Close();
    }

    private void grdGridControl_DoubleClick(object sender, EventArgs e)
    {
        btnOk_Click(null, null);
    }

    /// <summary>
    /// KeyPreview is on, so this sees keys before the focused control does.
    /// </summary>
    private void Sale_KeyDown(object sender, KeyEventArgs e)
    {
        bool handled = true;
        HandleShortcut(e.KeyCode, e.Control, ref handled);
        if (!handled) e.Handled = handled;
    }

    /// <summary>
    /// F5 focuses the search box, F6 the grid, and Ctrl+End runs the Close button's handler.
    /// </summary>
    private void HandleShortcut(Keys key, bool isControl, ref bool handled)
    {
        handled = true;
        switch (key)
        {
            case Keys.F5:
                txtFind.Focus();
                break;
            case Keys.F6:
                grdGridControl.Focus();
                break;
            case Keys.End:
                if (isControl) btnClose_Click(null, null);
                break;
        }
    }

    /// <summary>
    /// Setting Allow to false stops the grid from showing its popup menus.
    /// </summary>
    private void grvGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void btnCheckAll_Click(object sender, EventArgs e)
    {
        SetAllChecked(true);
    }

    private void btnUncheckAll_Click(object sender, EventArgs e)
    {
        SetAllChecked(false);
    }

    /// <summary>
    /// Casts the grid's DataSource to DataTable, so it expects a page to be bound by OnPageLoaded
    /// already. It writes the same tick field that AddCheckedRows reads.
    /// </summary>
    private void SetAllChecked(bool isChecked)
    {
        foreach (DataRow dr in ((DataTable)grdGridControl.DataSource).Rows)
        {
            dr[StringTable.GetString2(-1716596402)] = isChecked;
        }
    }

    /// <summary>
    /// The first mode enables the three extra amount fields. The second disables them and zeroes
    /// them, so AddCheckedRows then records 0 for each.
    /// </summary>
    private void rdoMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        string mode = rdoMode.EditValue.ToString();
        if (mode.Equals(StringTable.GetString2(-1716777903)))
        {
            txtValue2.Enabled = true;
            txtValue3.Enabled = true;
            txtValue4.Enabled = true;
            return;
        }
        if (mode.Equals(StringTable.GetString2(-1716766739)))
        {
            txtValue2.Enabled = false;
            txtValue3.Enabled = false;
            txtValue4.Enabled = false;
            txtValue2.EditValue = 0m;
            txtValue3.EditValue = 0m;
            txtValue4.EditValue = 0m;
        }
    }

    private void grdGridControl_Enter(object sender, EventArgs e)
    {
    }

    private void txtFind_Enter(object sender, EventArgs e)
    {
    }

    private void txtFilterA_Enter(object sender, EventArgs e)
    {
    }

    private void cmbOptionType_Enter(object sender, EventArgs e)
    {
    }

    private void btnSearch_Enter(object sender, EventArgs e)
    {
    }

    private void btnClear_Enter(object sender, EventArgs e)
    {
    }

    private void btnSortAsc_Enter(object sender, EventArgs e)
    {
    }

    private void btnSortDesc_Enter(object sender, EventArgs e)
    {
    }

    private void btnNavBack_Enter(object sender, EventArgs e)
    {
    }

    private void btnNavNext_Enter(object sender, EventArgs e)
    {
    }

    private void btnOk_Enter(object sender, EventArgs e)
    {
    }

    private void btnClose_Enter(object sender, EventArgs e)
    {
    }

    private void txtFilterB_Enter(object sender, EventArgs e)
    {
    }

    #endregion

    #region << Grid >>

    /// <summary>
    /// Adds the grid columns; the first one is bound to the tick field. The column that depends on
    /// isAddModAvailable appears only for users who have that right. The sort combo gets six
    /// captions that GetSortColumn maps to fields, and the first one is selected.
    /// </summary>
    private void rptGrid_Setting()
    {
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716596388), StringTable.GetString2(-1716596402), StringTable.GetString2(-1716596402), 50, true, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716705050), StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135), 80, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716705513), StringTable.GetString2(-1716729163), StringTable.GetString2(-1716729163), 90, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716700155), StringTable.GetString2(-1716729181), StringTable.GetString2(-1716729181), 150, false, string.Empty, true, 1);
        if (isAddModAvailable)
        {
            BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716596432), StringTable.GetString2(-1716596443), StringTable.GetString2(-1716596443), 70, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 1);
        }
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716729448), StringTable.GetString2(-1716729196), StringTable.GetString2(-1716729196), 60, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716729473), StringTable.GetString2(-1716729205), StringTable.GetString2(-1716729205), 60, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716764765), StringTable.GetString2(-1716764765), 60, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716706064), StringTable.GetString2(-1716704870), StringTable.GetString2(-1716704870), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716729461), StringTable.GetString2(-1716729209), StringTable.GetString2(-1716729209), 60, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716776633), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716597244), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716733044), StringTable.GetString2(-1716707013), StringTable.GetString2(-1716707013), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716606064), StringTable.GetString2(-1716596438), StringTable.GetString2(-1716596438), 80, false, string.Empty, false, -1);
        BeepPlayer.AddGridColumn(grvGridView, StringTable.GetString2(-1716776633), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716755260), 80, false, string.Empty, false, -1);
        cmbOptionType.Properties.Items.Add(StringTable.GetString2(-1716705050));
        cmbOptionType.Properties.Items.Add(StringTable.GetString2(-1716700155));
        cmbOptionType.Properties.Items.Add(StringTable.GetString2(-1716757834));
        cmbOptionType.Properties.Items.Add(StringTable.GetString2(-1716729461));
        cmbOptionType.Properties.Items.Add(StringTable.GetString2(-1716756119));
        cmbOptionType.Properties.Items.Add(StringTable.GetString2(-1716733044));
        cmbOptionType.EditValue = StringTable.GetString2(-1716705050);
    }

    /// <summary>
    /// Maps a sort-combo caption to the field used in ORDER BY. Any caption not matched falls back
    /// to the same field as the first branch.
    /// </summary>
    private string GetSortColumn(string caption)
    {
        string column = string.Empty;
        if (caption == StringTable.GetString2(-1716705050))
            column = StringTable.GetString2(-1716729135);
        else if (caption == StringTable.GetString2(-1716590155))
            column = StringTable.GetString2(-1716729163);
        else if (caption == StringTable.GetString2(-1716700155))
            column = StringTable.GetString2(-1716729181);
        else if (caption == StringTable.GetString2(-1716757834))
            column = StringTable.GetString2(-1716764765);
        else if (caption == StringTable.GetString2(-1716729461))
            column = StringTable.GetString2(-1716729209);
        else if (caption == StringTable.GetString2(-1716753098))
            column = StringTable.GetString2(-1716777607);
        else if (caption == StringTable.GetString2(-1716756119))
            column = StringTable.GetString2(-1716778506);
        else if (caption == StringTable.GetString2(-1716733044))
            column = StringTable.GetString2(-1716707013);
        else
            column = StringTable.GetString2(-1716729135);
        return column;
    }

    /// <summary>
    /// Appends one result row per ticked grid row. The code, name and unit come from the row, while
    /// the mode, option and four amounts come from the shared bottom-panel controls, so every row
    /// added in one call carries the same amounts.
    /// </summary>
    private void AddCheckedRows()
    {
        DataRow newRow;
        foreach (DataRow dr in ((DataTable)grdGridControl.DataSource).Rows)
        {
            if (BeepPlayer.ToBool(dr[StringTable.GetString2(-1716596402)]))
            {
                string codeValue = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729135)]);
                string nameValue = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729181)]);
                string unitValue = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);
                string mode = rdoMode.EditValue.ToString();
                string option = cmbOption.EditValue.ToString();
                decimal value1 = Convert.ToDecimal(txtValue.EditValue);
                decimal value2 = Convert.ToDecimal(txtValue2.EditValue);
                decimal value3 = Convert.ToDecimal(txtValue3.EditValue);
                decimal value4 = Convert.ToDecimal(txtValue4.EditValue);
                newRow = result.NewRow();
                newRow[StringTable.GetString2(-1716729436)] = codeValue;
                newRow[StringTable.GetString2(-1716748054)] = nameValue;
                newRow[StringTable.GetString2(-1716729448)] = unitValue;
                newRow[StringTable.GetString2(-1716598575)] = mode;
                newRow[StringTable.GetString2(-1716606735)] = value1;
                newRow[StringTable.GetString2(-1716606746)] = value2;
                newRow[StringTable.GetString2(-1716606741)] = value3;
                newRow[StringTable.GetString2(-1716606768)] = value4;
                newRow[StringTable.GetString2(-1716598588)] = option;
                result.Rows.Add(newRow);
            }
        }
    }

    #endregion

    #region << Sql Access >>

    /// <summary>
    /// Runs off the UI thread. Grid and label updates go through Invoke callbacks on a SearchState;
    /// filter values are read from the controls directly.
    /// </summary>
    public void LoadPagesWorker()
    {
        // The whole body is under the lock, including the database calls and the Invoke calls.
        lock (loadLock)
        {
        // Per-load carrier for counts, the fetched table and the selection, handed to the UI
        // callbacks.
        RecordSearchForm.SearchState lData = new RecordSearchForm.SearchState();
        lData.frmForm = this;

        // Loads fired during Load, before the first Shown, return here.
        if (!isDataLoaded)
        {
            return;
        }

        PostgresAccess pageAccess;
        PostgresAccess countAccess;
        // One opened connection serves both the count query and the page query.
        DbConnectionHelper connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connection.OpenConnection(true);

        string sqlFunction = StringTable.GetString2(-1716726847);
        lData.rowsCount = 0L;
        lData.totalPage = 0L;
        pageAccess = new PostgresAccess(connection);
        countAccess = new PostgresAccess(connection);

        // The four fragments are joined, trimmed and shortened by three characters. The joined
        // text must be at least three characters long, or Substring throws.
        string columns = StringTable.GetString2(-1716590216)
            + StringTable.GetString2(-1716590373)
            + StringTable.GetString2(-1716590434)
            + StringTable.GetString2(-1716596451);
        columns = columns.Trim();
        columns = columns.Substring(0, columns.Length - 3);

        string fromClause = StringTable.GetString2(-1716596501);
        string filterBClause;
        // An exact empty string picks the second clause; text made only of spaces counts as
        // filled.
        if (txtFilterB.Text != string.Empty)
        {
            filterBClause = StringTable.GetString2(-1716596611);
        }
        else
        {
            filterBClause = StringTable.GetString2(-1716596669);
        }

        string sqlDataLoading = StringTable.GetString2(-1716596681);
        string sqlTotal = StringTable.GetString2(-1716593488);
        string selectList = StringTable.GetString2(-1716593653) + StringTable.GetString2(-1716777903) + StringTable.GetString2(-1716592856) + StringTable.GetString2(-1716777903) + StringTable.GetString2(-1716593050);

        // Each enabled flag appends a fragment, and the last character is cut off afterwards. With
        // all four flags false the string stays empty and Substring(0, -1) throws
        // ArgumentOutOfRangeException.
        string whereViewType = string.Empty;
        if (isShop)
        {
            whereViewType += StringTable.GetString2(-1716594193);
        }
        if (isRestaurant)
        {
            whereViewType += StringTable.GetString2(-1716594220);
        }
        if (isHotel)
        {
            whereViewType += StringTable.GetString2(-1716594215);
        }
        if (isHotelAgent)
        {
            whereViewType += StringTable.GetString2(-1716594226);
        }
        whereViewType = whereViewType.Substring(0, whereViewType.Length - 1);

        // Base condition shared by both queries; the optional clauses below are appended to it in
        // a fixed order.
        string sqlCondition = StringTable.GetString2(-1716594253) + whereViewType + StringTable.GetString2(-1716594284) + columns + StringTable.GetString2(-1716779966) + fromClause + StringTable.GetString2(-1716594299) + filterBClause + StringTable.GetString2(-1716727682);
        if (isClub)
        {
            sqlCondition += StringTable.GetString2(-1716594314);
        }
        if (_type == BeepPlayer.SearchMode.UnitCategory)
        {
            sqlCondition += StringTable.GetString2(-1716594345);
        }
        else if (_type == BeepPlayer.SearchMode.UnitCategoryDiscount)
        {
            sqlCondition += StringTable.GetString2(-1716594369);
        }
        if (!txtCode.Text.Trim().Equals(string.Empty))
        {
            sqlCondition += StringTable.GetString2(-1716594425);
        }
        if (!cmbGroup.Text.Trim().Equals(string.Empty))
        {
            sqlCondition += StringTable.GetString2(-1716726809);
        }

        // Both templates get the same condition. The page template also gets the select list and
        // the active-scope text.
        sqlTotal = string.Format(sqlTotal, sqlCondition);
        sqlDataLoading = string.Format(sqlDataLoading, selectList, cmbActive.Text, sqlCondition);

        // The text filters are wrapped on both sides by this string. Both queries receive the same
        // eleven parameters with identical values; the group value is passed without wrapping.
        string wrap = StringTable.GetString2(-1716738338);
        countAccess.Prepare(sqlTotal);
        countAccess.AddParameter(StringTable.GetString2(-1716724850), wrap + txtFind.Text + wrap);
        countAccess.AddParameter(StringTable.GetString2(-1716724866), wrap + txtFind.Text + wrap);
        countAccess.AddParameter(StringTable.GetString2(-1716585411), wrap + txtFind.Text + wrap);
        countAccess.AddParameter(StringTable.GetString2(-1716738362), wrap + txtFind.Text + wrap);
        countAccess.AddParameter(StringTable.GetString2(-1716724885), wrap + txtFilterA.Text + wrap);
        countAccess.AddParameter(StringTable.GetString2(-1716585427), wrap + txtFilterA.Text + wrap);
        countAccess.AddParameter(StringTable.GetString2(-1716724898), wrap + txtFilterA.Text + wrap);
        countAccess.AddParameter(StringTable.GetString2(-1716594450), wrap + txtFilterB.Text + wrap);
        countAccess.AddParameter(StringTable.GetString2(-1716738380), wrap + txtCode.Text + wrap);
        countAccess.AddParameter(StringTable.GetString2(-1716780076), wrap + cmbActive.Text + wrap);
        countAccess.AddParameter(StringTable.GetString2(-1716724928), cmbGroup.Text);
        // Cleared so that Fill's ref argument starts from no table.
        lData.result = null;
        // A result above zero from Fill counts as failure. The failure callback runs and
        // the page query is skipped.
        if (countAccess.Fill(sqlFunction, ref lData.result, true) > 0) { if (base.InvokeRequired) base.Invoke(new RecordSearchForm.UiUpdate(lData.OnCountFailed)); return; }

        // The row count is read from the first row; an empty result leaves it at 0.
        if (lData.result.Rows.Count > 0)
        {
            lData.rowsCount = Convert.ToInt64(lData.result.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        countAccess = null;

        // Rounds the page count up; for example, 45 rows at 20 per page gives 45 % 20 = 5, so 2 +
        // 1 = 3 pages, 40 rows gives 2 and 0 rows gives 0.
        if (lData.rowsCount % Settings2.PageSize == 0L) lData.totalPage = lData.rowsCount / Settings2.PageSize; else lData.totalPage = lData.rowsCount / Settings2.PageSize + 1L;
        totalPage = lData.totalPage;
        // Out-of-range page goes back to the first; for example, pageIndex 2 with one page gives 3
        // > 1, so the index is reset to 0. With no pages, 1 > 0 also resets it.
        if (pageIndex + 1L > lData.totalPage)
        {
            pageIndex = 0L;
        }
        // Invoke waits for the UI thread, so the page label and arrow buttons are updated before
        // the page query runs.
        if (base.InvokeRequired) base.Invoke(new RecordSearchForm.UiUpdate(lData.OnCountLoaded));

        // The direction comes from whichever sort button is checked, and the column from the
        // caption chosen in the combo.
        if (btnSortAsc.Checked)
        {
            sqlDataLoading = sqlDataLoading + StringTable.GetString2(-1716738519) + GetSortColumn(cmbOptionType.Text) + StringTable.GetString2(-1716738536);
        }
        else
        {
            sqlDataLoading = sqlDataLoading + StringTable.GetString2(-1716738519) + GetSortColumn(cmbOptionType.Text) + StringTable.GetString2(-1716738548);
        }
        // Offset is pageIndex × PageSize; for example, index 2 at 20 per page gives offset 40, so
        // rows 41 to 60 are fetched.
        sqlDataLoading = sqlDataLoading + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (pageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        pageAccess.Prepare(sqlDataLoading);
        pageAccess.AddParameter(StringTable.GetString2(-1716724850), wrap + txtFind.Text + wrap);
        pageAccess.AddParameter(StringTable.GetString2(-1716724866), wrap + txtFind.Text + wrap);
        pageAccess.AddParameter(StringTable.GetString2(-1716585411), wrap + txtFind.Text + wrap);
        pageAccess.AddParameter(StringTable.GetString2(-1716738362), wrap + txtFind.Text + wrap);
        pageAccess.AddParameter(StringTable.GetString2(-1716724885), wrap + txtFilterA.Text + wrap);
        pageAccess.AddParameter(StringTable.GetString2(-1716585427), wrap + txtFilterA.Text + wrap);
        pageAccess.AddParameter(StringTable.GetString2(-1716724898), wrap + txtFilterA.Text + wrap);
        pageAccess.AddParameter(StringTable.GetString2(-1716594450), wrap + txtFilterB.Text + wrap);
        pageAccess.AddParameter(StringTable.GetString2(-1716738380), wrap + txtCode.Text + wrap);
        pageAccess.AddParameter(StringTable.GetString2(-1716780076), wrap + cmbActive.Text + wrap);
        pageAccess.AddParameter(StringTable.GetString2(-1716724928), cmbGroup.Text);
        lData.result = null;
        if (pageAccess.Fill(sqlFunction, ref lData.result, true) > 0) { if (base.InvokeRequired) base.Invoke(new RecordSearchForm.UiUpdate(lData.OnPageFailed)); return; }

        // Remembers the first selected row handle from the previous page, or -1 if there is none
        // or reading it throws, so OnPageLoaded can focus it again.
        lData.selectedIndex = -1;
        try
        { lData.selectedIndex = grvGridView.GetSelectedRows()[0]; }
        catch (Exception) { }
        // Two decimal columns are added to the fetched table and filled for each row below; the
        // second is bound to a grid column from rptGrid_Setting.
        lData.result.Columns.Add(StringTable.GetString2(-1716726311), typeof(decimal));
        lData.result.Columns.Add(StringTable.GetString2(-1716704870), typeof(decimal));
        decimal quantity = 0;
        foreach (DataRow dr in lData.result.Rows)
        {
            // When both fields match their values, the two new columns are copied from two source
            // fields. Otherwise the second one takes a fallback: if the flag is true and the field
            // is DBNull, it takes the first source instead; for example, a flag of true, a null
            // field and a source of 5 give 5.
            if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716584458)]) == StringTable.GetString2(-1716726319) && BeepPlayer.ToText(dr[StringTable.GetString2(-1716594478)]) == StringTable.GetString2(-1716767675))
            {
                dr[StringTable.GetString2(-1716726311)] = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716594495)]);
                dr[StringTable.GetString2(-1716704870)] = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716594498)]);
            }
            else
            {
                dr[StringTable.GetString2(-1716726311)] = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716594516)]);
                if (BeepPlayer.ToBool(dr[StringTable.GetString2(-1716594531)]))
                {
                    if (dr[StringTable.GetString2(-1716594571)] == DBNull.Value)
                    {
                        quantity = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716594516)]);
                    }
                    else quantity = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716594571)]);
                }
                else quantity = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716594571)]);
                dr[StringTable.GetString2(-1716704870)] = quantity;
            }
        }

        // Called with the fetched table and the field that the last two grid columns are bound to.
        DataValidationHelpers.AddColumnFromRows(lData.result, StringTable.GetString2(-1716755260));
        // The rows are bound first, then the spinner is hidden, and the connection is closed last.
        if (base.InvokeRequired) base.Invoke(new RecordSearchForm.UiUpdate(lData.OnPageLoaded));
        pageAccess = null;
        if (base.InvokeRequired) base.Invoke(new RecordSearchForm.UiUpdate(lData.OnFinished));
        connection.CloseConnection(true);
        }
    }

    #endregion

    /// <summary>
    /// Stops and hides the spinner; every SearchState end callback calls it.
    /// </summary>
    private void PictureHide()
    {
        this.loadingCircle1.Visible = false;
        this.loadingCircle1.Active = false;
    }

    /// <summary>
    /// Runs on the UI thread: the spinner is shown before the thread starts. Each call creates a
    /// new foreground thread, and calls that overlap wait on loadLock.
    /// </summary>
    public void StartLoading()
    {
        loadingCircle1.Visible = true;
        loadingCircle1.Active = true;
        loadingThread = new Thread(new ThreadStart(LoadPagesWorker));
        loadingThread.Start();
    }

    /// <summary>
    /// Disposes the designer components container, then the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region << Designer >>

    /// <summary>
    /// Designer layout and event wiring. KeyPreview routes keys to Sale_KeyDown first, and
    /// CancelButton lets Esc act as the Close button.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordSearchForm));
        this.pnlTop = new DevExpress.XtraEditors.PanelControl();
        this.loadingCircle1 = new MRG.Controls.UI.LoadingCircle();
        this.lblFilterBNote = new System.Windows.Forms.Label();
        this.txtFilterB = new DevExpress.XtraEditors.TextEdit();
        this.lblFilterB = new System.Windows.Forms.Label();
        this.txtHidden = new DevExpress.XtraEditors.TextEdit();
        this.lblGroup = new DevExpress.XtraEditors.LabelControl();
        this.cmbGroup = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblActive = new DevExpress.XtraEditors.LabelControl();
        this.cmbActive = new DevExpress.XtraEditors.ComboBoxEdit();
        this.txtCode = new DevExpress.XtraEditors.TextEdit();
        this.lblCode = new System.Windows.Forms.Label();
        this.lblFilterANote = new System.Windows.Forms.Label();
        this.txtFilterA = new DevExpress.XtraEditors.TextEdit();
        this.lblFilterA = new System.Windows.Forms.Label();
        this.btnSortDesc = new DevExpress.XtraEditors.CheckButton();
        this.btnSortAsc = new DevExpress.XtraEditors.CheckButton();
        this.cmbOptionType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblOptionType = new System.Windows.Forms.Label();
        this.btnClear = new DevExpress.XtraEditors.SimpleButton();
        this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
        this.lblPageInfo = new System.Windows.Forms.Label();
        this.txtFind = new DevExpress.XtraEditors.TextEdit();
        this.lblFind = new System.Windows.Forms.Label();
        this.lblPage = new System.Windows.Forms.Label();
        this.grdGridControl = new DevExpress.XtraGrid.GridControl();
        this.grvGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
        this.lblWarning = new System.Windows.Forms.Label();
        this.cmbOption = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblOption = new DevExpress.XtraEditors.LabelControl();
        this.txtValue = new DevExpress.XtraEditors.TextEdit();
        this.txtValue4 = new DevExpress.XtraEditors.TextEdit();
        this.txtValue3 = new DevExpress.XtraEditors.TextEdit();
        this.txtValue2 = new DevExpress.XtraEditors.TextEdit();
        this.lblValues = new DevExpress.XtraEditors.LabelControl();
        this.rdoMode = new DevExpress.XtraEditors.RadioGroup();
        this.lblMode = new DevExpress.XtraEditors.LabelControl();
        this.btnOk = new DevExpress.XtraEditors.SimpleButton();
        this.btnUncheckAll = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnCheckAll = new DevExpress.XtraEditors.SimpleButton();
        this.btnNavNext = new DevExpress.XtraEditors.SimpleButton();
        this.btnNavBack = new DevExpress.XtraEditors.SimpleButton();
        this.pnlGrid = new DevExpress.XtraEditors.PanelControl();
        this.pnlMain = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
        this.pnlTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtFilterB.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtHidden.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbGroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbActive.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFilterA.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbOptionType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFind.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdGridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
        this.pnlBottom.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbOption.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValue4.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValue3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValue2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rdoMode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
        this.pnlGrid.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
        this.pnlMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlTop
        // 
        this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlTop.Controls.Add(this.loadingCircle1);
        this.pnlTop.Controls.Add(this.lblFilterBNote);
        this.pnlTop.Controls.Add(this.txtFilterB);
        this.pnlTop.Controls.Add(this.lblFilterB);
        this.pnlTop.Controls.Add(this.txtHidden);
        this.pnlTop.Controls.Add(this.lblGroup);
        this.pnlTop.Controls.Add(this.cmbGroup);
        this.pnlTop.Controls.Add(this.lblActive);
        this.pnlTop.Controls.Add(this.cmbActive);
        this.pnlTop.Controls.Add(this.txtCode);
        this.pnlTop.Controls.Add(this.lblCode);
        this.pnlTop.Controls.Add(this.lblFilterANote);
        this.pnlTop.Controls.Add(this.txtFilterA);
        this.pnlTop.Controls.Add(this.lblFilterA);
        this.pnlTop.Controls.Add(this.btnSortDesc);
        this.pnlTop.Controls.Add(this.btnSortAsc);
        this.pnlTop.Controls.Add(this.cmbOptionType);
        this.pnlTop.Controls.Add(this.lblOptionType);
        this.pnlTop.Controls.Add(this.btnClear);
        this.pnlTop.Controls.Add(this.btnSearch);
        this.pnlTop.Controls.Add(this.lblPageInfo);
        this.pnlTop.Controls.Add(this.txtFind);
        this.pnlTop.Controls.Add(this.lblFind);
        this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlTop.Location = new System.Drawing.Point(0, 0);
        this.pnlTop.Name = StringTable.GetString2(-1716773412);
        this.pnlTop.Size = new System.Drawing.Size(834, 151);
        this.pnlTop.TabIndex = 0;
        // 
        // loadingCircle1
        // 
        this.loadingCircle1.Active = false;
        this.loadingCircle1.Color = System.Drawing.Color.CornflowerBlue;
        this.loadingCircle1.InnerCircleRadius = 8;
        this.loadingCircle1.Location = new System.Drawing.Point(449, 117);
        this.loadingCircle1.Name = StringTable.GetString2(-1716594619);
        this.loadingCircle1.NumberSpoke = 24;
        this.loadingCircle1.OuterCircleRadius = 9;
        this.loadingCircle1.RotationSpeed = 100;
        this.loadingCircle1.Size = new System.Drawing.Size(25, 25);
        this.loadingCircle1.SpokeThickness = 4;
        this.loadingCircle1.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.IE7;
        this.loadingCircle1.TabIndex = 22;
        this.loadingCircle1.Visible = false;
        // 
        // lblFilterBNote
        // 
        this.lblFilterBNote.Location = new System.Drawing.Point(270, 66);
        this.lblFilterBNote.Name = StringTable.GetString2(-1716750126);
        this.lblFilterBNote.Size = new System.Drawing.Size(123, 18);
        this.lblFilterBNote.TabIndex = 21;
        this.lblFilterBNote.Text = StringTable.GetString2(-1716756119);
        this.lblFilterBNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtFilterB
        // 
        this.txtFilterB.Location = new System.Drawing.Point(114, 65);
        this.txtFilterB.Name = StringTable.GetString2(-1716594636);
        this.txtFilterB.Properties.AccessibleDescription = string.Empty;
        this.txtFilterB.Properties.AccessibleName = string.Empty;
        this.txtFilterB.Size = new System.Drawing.Size(150, 20);
        this.txtFilterB.TabIndex = 20;
        this.txtFilterB.Enter += new System.EventHandler(this.txtFilterB_Enter);
        this.txtFilterB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFilterB_KeyDown);
        // 
        // lblFilterB
        // 
        this.lblFilterB.Location = new System.Drawing.Point(12, 65);
        this.lblFilterB.Name = StringTable.GetString2(-1716749247);
        this.lblFilterB.Size = new System.Drawing.Size(96, 18);
        this.lblFilterB.TabIndex = 19;
        this.lblFilterB.Text = StringTable.GetString2(-1716594654);
        this.lblFilterB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txtHidden
        // 
        this.txtHidden.Location = new System.Drawing.Point(659, 12);
        this.txtHidden.Name = StringTable.GetString2(-1716594659);
        this.txtHidden.Properties.AccessibleDescription = string.Empty;
        this.txtHidden.Properties.AccessibleName = string.Empty;
        this.txtHidden.Size = new System.Drawing.Size(113, 20);
        this.txtHidden.TabIndex = 18;
        this.txtHidden.Visible = false;
        // 
        // lblGroup
        // 
        this.lblGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblGroup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblGroup.Location = new System.Drawing.Point(414, 42);
        this.lblGroup.Name = StringTable.GetString2(-1716764885);
        this.lblGroup.Size = new System.Drawing.Size(92, 13);
        this.lblGroup.TabIndex = 5;
        this.lblGroup.Text = StringTable.GetString2(-1716706233);
        // 
        // cmbGroup
        // 
        this.cmbGroup.Location = new System.Drawing.Point(515, 39);
        this.cmbGroup.Name = StringTable.GetString2(-1716706231);
        this.cmbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbGroup.Size = new System.Drawing.Size(129, 20);
        this.cmbGroup.TabIndex = 6;
        // 
        // lblActive
        // 
        this.lblActive.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblActive.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblActive.Location = new System.Drawing.Point(414, 69);
        this.lblActive.Name = StringTable.GetString2(-1716773755);
        this.lblActive.Size = new System.Drawing.Size(92, 13);
        this.lblActive.TabIndex = 9;
        this.lblActive.Text = StringTable.GetString2(-1716594675);
        // 
        // cmbActive
        // 
        this.cmbActive.Location = new System.Drawing.Point(515, 66);
        this.cmbActive.Name = StringTable.GetString2(-1716762426);
        this.cmbActive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbActive.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbActive.Size = new System.Drawing.Size(129, 20);
        this.cmbActive.TabIndex = 10;
        // 
        // txtCode
        // 
        this.txtCode.Location = new System.Drawing.Point(114, 91);
        this.txtCode.Name = StringTable.GetString2(-1716593689);
        this.txtCode.Properties.AccessibleDescription = string.Empty;
        this.txtCode.Properties.AccessibleName = string.Empty;
        this.txtCode.Size = new System.Drawing.Size(150, 20);
        this.txtCode.TabIndex = 8;
        this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
        // 
        // lblCode
        // 
        this.lblCode.Location = new System.Drawing.Point(12, 92);
        this.lblCode.Name = StringTable.GetString2(-1716750243);
        this.lblCode.Size = new System.Drawing.Size(96, 18);
        this.lblCode.TabIndex = 7;
        this.lblCode.Text = StringTable.GetString2(-1716593705);
        this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblFilterANote
        // 
        this.lblFilterANote.Location = new System.Drawing.Point(270, 39);
        this.lblFilterANote.Name = StringTable.GetString2(-1716750211);
        this.lblFilterANote.Size = new System.Drawing.Size(123, 18);
        this.lblFilterANote.TabIndex = 4;
        this.lblFilterANote.Text = StringTable.GetString2(-1716599146);
        this.lblFilterANote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtFilterA
        // 
        this.txtFilterA.Location = new System.Drawing.Point(114, 39);
        this.txtFilterA.Name = StringTable.GetString2(-1716599157);
        this.txtFilterA.Properties.AccessibleDescription = string.Empty;
        this.txtFilterA.Properties.AccessibleName = string.Empty;
        this.txtFilterA.Size = new System.Drawing.Size(150, 20);
        this.txtFilterA.TabIndex = 3;
        this.txtFilterA.Enter += new System.EventHandler(this.txtFilterA_Enter);
        this.txtFilterA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFilterA_KeyDown);
        // 
        // lblFilterA
        // 
        this.lblFilterA.Location = new System.Drawing.Point(12, 39);
        this.lblFilterA.Name = StringTable.GetString2(-1716750198);
        this.lblFilterA.Size = new System.Drawing.Size(96, 18);
        this.lblFilterA.TabIndex = 2;
        this.lblFilterA.Text = StringTable.GetString2(-1716599175);
        this.lblFilterA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // btnSortDesc
        // 
        this.btnSortDesc.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739805))));
        this.btnSortDesc.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSortDesc.Location = new System.Drawing.Point(297, 117);
        this.btnSortDesc.Name = StringTable.GetString2(-1716739812);
        this.btnSortDesc.Size = new System.Drawing.Size(27, 25);
        this.btnSortDesc.TabIndex = 14;
        this.btnSortDesc.TabStop = false;
        this.btnSortDesc.CheckedChanged += new System.EventHandler(this.btnSortDesc_CheckedChanged);
        this.btnSortDesc.Enter += new System.EventHandler(this.btnSortDesc_Enter);
        // 
        // btnSortAsc
        // 
        this.btnSortAsc.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739829))));
        this.btnSortAsc.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSortAsc.Location = new System.Drawing.Point(270, 117);
        this.btnSortAsc.Name = StringTable.GetString2(-1716739867);
        this.btnSortAsc.Size = new System.Drawing.Size(27, 25);
        this.btnSortAsc.TabIndex = 13;
        this.btnSortAsc.TabStop = false;
        this.btnSortAsc.CheckedChanged += new System.EventHandler(this.btnSortAsc_CheckedChanged);
        this.btnSortAsc.Enter += new System.EventHandler(this.btnSortAsc_Enter);
        // 
        // cmbOptionType
        // 
        this.cmbOptionType.Location = new System.Drawing.Point(114, 119);
        this.cmbOptionType.Name = StringTable.GetString2(-1716739883);
        this.cmbOptionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbOptionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbOptionType.Size = new System.Drawing.Size(150, 20);
        this.cmbOptionType.TabIndex = 12;
        this.cmbOptionType.SelectedIndexChanged += new System.EventHandler(this.cmbOptionType_SelectedIndexChanged);
        this.cmbOptionType.Enter += new System.EventHandler(this.cmbOptionType_Enter);
        this.cmbOptionType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbOptionType_KeyDown);
        // 
        // lblOptionType
        // 
        this.lblOptionType.Location = new System.Drawing.Point(12, 119);
        this.lblOptionType.Name = StringTable.GetString2(-1716763804);
        this.lblOptionType.Size = new System.Drawing.Size(96, 18);
        this.lblOptionType.TabIndex = 11;
        this.lblOptionType.Text = StringTable.GetString2(-1716739879);
        this.lblOptionType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // btnClear
        // 
        this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739917))));
        this.btnClear.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnClear.Location = new System.Drawing.Point(399, 117);
        this.btnClear.Name = StringTable.GetString2(-1716739924);
        this.btnClear.Size = new System.Drawing.Size(42, 24);
        this.btnClear.TabIndex = 16;
        this.btnClear.TabStop = false;
        this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
        this.btnClear.Enter += new System.EventHandler(this.btnClear_Enter);
        // 
        // btnSearch
        // 
        this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739941))));
        this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSearch.Location = new System.Drawing.Point(354, 117);
        this.btnSearch.Name = StringTable.GetString2(-1716739977);
        this.btnSearch.Size = new System.Drawing.Size(42, 24);
        this.btnSearch.TabIndex = 15;
        this.btnSearch.TabStop = false;
        this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
        this.btnSearch.Enter += new System.EventHandler(this.btnSearch_Enter);
        // 
        // lblPageInfo
        // 
        this.lblPageInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblPageInfo.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPageInfo.Location = new System.Drawing.Point(502, 123);
        this.lblPageInfo.Name = StringTable.GetString2(-1716739975);
        this.lblPageInfo.Size = new System.Drawing.Size(324, 18);
        this.lblPageInfo.TabIndex = 17;
        this.lblPageInfo.Text = StringTable.GetString2(-1716738482);
        this.lblPageInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txtFind
        // 
        this.txtFind.Location = new System.Drawing.Point(114, 12);
        this.txtFind.Name = StringTable.GetString2(-1716599212);
        this.txtFind.Properties.AccessibleDescription = string.Empty;
        this.txtFind.Properties.AccessibleName = string.Empty;
        this.txtFind.Size = new System.Drawing.Size(530, 20);
        this.txtFind.TabIndex = 1;
        this.txtFind.Enter += new System.EventHandler(this.txtFind_Enter);
        this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyDown);
        // 
        // lblFind
        // 
        this.lblFind.Location = new System.Drawing.Point(12, 12);
        this.lblFind.Name = StringTable.GetString2(-1716750159);
        this.lblFind.Size = new System.Drawing.Size(96, 18);
        this.lblFind.TabIndex = 0;
        this.lblFind.Text = StringTable.GetString2(-1716599230);
        this.lblFind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblPage
        // 
        this.lblPage.Location = new System.Drawing.Point(39, 10);
        this.lblPage.Name = StringTable.GetString2(-1716740023);
        this.lblPage.Size = new System.Drawing.Size(72, 18);
        this.lblPage.TabIndex = 1;
        this.lblPage.Text = StringTable.GetString2(-1716740039);
        this.lblPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // grdGridControl
        // 
        this.grdGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdGridControl.Location = new System.Drawing.Point(0, 0);
        this.grdGridControl.MainView = this.grvGridView;
        this.grdGridControl.Name = StringTable.GetString2(-1716756042);
        this.grdGridControl.Size = new System.Drawing.Size(834, 179);
        this.grdGridControl.TabIndex = 0;
        this.grdGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGridView});
        this.grdGridControl.DoubleClick += new System.EventHandler(this.grdGridControl_DoubleClick);
        this.grdGridControl.Enter += new System.EventHandler(this.grdGridControl_Enter);
        this.grdGridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdGridControl_KeyDown);
        // 
        // grvGridView
        // 
        this.grvGridView.GridControl = this.grdGridControl;
        this.grvGridView.Name = StringTable.GetString2(-1716756039);
        this.grvGridView.OptionsView.ColumnAutoWidth = false;
        this.grvGridView.OptionsView.ShowGroupPanel = false;
        this.grvGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grvGridView_PopupMenuShowing);
        // 
        // pnlBottom
        // 
        this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlBottom.Controls.Add(this.lblWarning);
        this.pnlBottom.Controls.Add(this.cmbOption);
        this.pnlBottom.Controls.Add(this.lblOption);
        this.pnlBottom.Controls.Add(this.txtValue);
        this.pnlBottom.Controls.Add(this.txtValue4);
        this.pnlBottom.Controls.Add(this.txtValue3);
        this.pnlBottom.Controls.Add(this.txtValue2);
        this.pnlBottom.Controls.Add(this.lblValues);
        this.pnlBottom.Controls.Add(this.rdoMode);
        this.pnlBottom.Controls.Add(this.lblMode);
        this.pnlBottom.Controls.Add(this.btnOk);
        this.pnlBottom.Controls.Add(this.btnUncheckAll);
        this.pnlBottom.Controls.Add(this.btnClose);
        this.pnlBottom.Controls.Add(this.btnCheckAll);
        this.pnlBottom.Controls.Add(this.lblPage);
        this.pnlBottom.Controls.Add(this.btnNavNext);
        this.pnlBottom.Controls.Add(this.btnNavBack);
        this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlBottom.Location = new System.Drawing.Point(0, 179);
        this.pnlBottom.Name = StringTable.GetString2(-1716733059);
        this.pnlBottom.Size = new System.Drawing.Size(834, 151);
        this.pnlBottom.TabIndex = 0;
        // 
        // lblWarning
        // 
        this.lblWarning.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblWarning.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblWarning.ForeColor = System.Drawing.Color.Red;
        this.lblWarning.Location = new System.Drawing.Point(392, 10);
        this.lblWarning.Name = StringTable.GetString2(-1716748789);
        this.lblWarning.Size = new System.Drawing.Size(277, 18);
        this.lblWarning.TabIndex = 37;
        this.lblWarning.Text = StringTable.GetString2(-1716593727);
        this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // cmbOption
        // 
        this.cmbOption.Location = new System.Drawing.Point(150, 46);
        this.cmbOption.Name = StringTable.GetString2(-1716593761);
        this.cmbOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbOption.Size = new System.Drawing.Size(129, 20);
        this.cmbOption.TabIndex = 15;
        // 
        // lblOption
        // 
        this.lblOption.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblOption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblOption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblOption.Location = new System.Drawing.Point(34, 48);
        this.lblOption.Name = StringTable.GetString2(-1716773791);
        this.lblOption.Size = new System.Drawing.Size(110, 22);
        this.lblOption.TabIndex = 14;
        this.lblOption.Text = StringTable.GetString2(-1716593792);
        // 
        // txtValue
        // 
        this.txtValue.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.txtValue.Location = new System.Drawing.Point(151, 99);
        this.txtValue.Name = StringTable.GetString2(-1716593799);
        this.txtValue.Properties.Appearance.Options.UseTextOptions = true;
        this.txtValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtValue.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtValue.Properties.ValidateOnEnterKey = true;
        this.txtValue.Size = new System.Drawing.Size(84, 20);
        this.txtValue.TabIndex = 8;
        // 
        // txtValue4
        // 
        this.txtValue4.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.txtValue4.Location = new System.Drawing.Point(449, 99);
        this.txtValue4.Name = StringTable.GetString2(-1716593810);
        this.txtValue4.Properties.Appearance.Options.UseTextOptions = true;
        this.txtValue4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtValue4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtValue4.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtValue4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtValue4.Properties.ValidateOnEnterKey = true;
        this.txtValue4.Size = new System.Drawing.Size(84, 20);
        this.txtValue4.TabIndex = 11;
        // 
        // txtValue3
        // 
        this.txtValue3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.txtValue3.Location = new System.Drawing.Point(348, 99);
        this.txtValue3.Name = StringTable.GetString2(-1716593838);
        this.txtValue3.Properties.Appearance.Options.UseTextOptions = true;
        this.txtValue3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtValue3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtValue3.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtValue3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtValue3.Properties.ValidateOnEnterKey = true;
        this.txtValue3.Size = new System.Drawing.Size(84, 20);
        this.txtValue3.TabIndex = 10;
        // 
        // txtValue2
        // 
        this.txtValue2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.txtValue2.Location = new System.Drawing.Point(249, 99);
        this.txtValue2.Name = StringTable.GetString2(-1716593850);
        this.txtValue2.Properties.Appearance.Options.UseTextOptions = true;
        this.txtValue2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtValue2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtValue2.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtValue2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtValue2.Properties.ValidateOnEnterKey = true;
        this.txtValue2.Size = new System.Drawing.Size(84, 20);
        this.txtValue2.TabIndex = 9;
        // 
        // lblValues
        // 
        this.lblValues.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblValues.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblValues.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblValues.Location = new System.Drawing.Point(15, 102);
        this.lblValues.Name = StringTable.GetString2(-1716764941);
        this.lblValues.Size = new System.Drawing.Size(129, 13);
        this.lblValues.TabIndex = 7;
        this.lblValues.Text = StringTable.GetString2(-1716697948);
        // 
        // rdoMode
        // 
        this.rdoMode.EditValue = StringTable.GetString2(-1716777903);
        this.rdoMode.Location = new System.Drawing.Point(150, 72);
        this.rdoMode.Name = StringTable.GetString2(-1716593846);
        this.rdoMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rdoMode.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rdoMode.Properties.Appearance.Options.UseBackColor = true;
        this.rdoMode.Properties.Appearance.Options.UseFont = true;
        this.rdoMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rdoMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716777903), StringTable.GetString2(-1716593862)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766739), StringTable.GetString2(-1716593880))});
        this.rdoMode.Size = new System.Drawing.Size(219, 24);
        this.rdoMode.TabIndex = 6;
        this.rdoMode.SelectedIndexChanged += new System.EventHandler(this.rdoMode_SelectedIndexChanged);
        // 
        // lblMode
        // 
        this.lblMode.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMode.Location = new System.Drawing.Point(15, 76);
        this.lblMode.Name = StringTable.GetString2(-1716773635);
        this.lblMode.Size = new System.Drawing.Size(129, 13);
        this.lblMode.TabIndex = 5;
        this.lblMode.Text = StringTable.GetString2(-1716593894);
        // 
        // btnOk
        // 
        this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739101))));
        this.btnOk.Location = new System.Drawing.Point(655, 119);
        this.btnOk.Name = StringTable.GetString2(-1716739106);
        this.btnOk.Size = new System.Drawing.Size(84, 24);
        this.btnOk.TabIndex = 12;
        this.btnOk.Text = StringTable.GetString2(-1716739121);
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        this.btnOk.Enter += new System.EventHandler(this.btnOk_Enter);
        this.btnOk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnOk_KeyDown);
        // 
        // btnUncheckAll
        // 
        this.btnUncheckAll.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnUncheckAll.Appearance.Options.UseFont = true;
        this.btnUncheckAll.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716593933))));
        this.btnUncheckAll.Location = new System.Drawing.Point(271, 6);
        this.btnUncheckAll.Name = StringTable.GetString2(-1716593943);
        this.btnUncheckAll.Size = new System.Drawing.Size(115, 24);
        this.btnUncheckAll.TabIndex = 4;
        this.btnUncheckAll.Text = StringTable.GetString2(-1716593979);
        this.btnUncheckAll.Click += new System.EventHandler(this.btnUncheckAll_Click);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnClose.Location = new System.Drawing.Point(742, 119);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 13;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
        this.btnClose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnClose_KeyDown);
        // 
        // btnCheckAll
        // 
        this.btnCheckAll.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnCheckAll.Appearance.Options.UseFont = true;
        this.btnCheckAll.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716593997))));
        this.btnCheckAll.Location = new System.Drawing.Point(150, 6);
        this.btnCheckAll.Name = StringTable.GetString2(-1716594007);
        this.btnCheckAll.Size = new System.Drawing.Size(115, 24);
        this.btnCheckAll.TabIndex = 3;
        this.btnCheckAll.Text = StringTable.GetString2(-1716594043);
        this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
        // 
        // btnNavNext
        // 
        this.btnNavNext.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739160))));
        this.btnNavNext.Location = new System.Drawing.Point(114, 6);
        this.btnNavNext.Name = StringTable.GetString2(-1716739199);
        this.btnNavNext.Size = new System.Drawing.Size(30, 23);
        this.btnNavNext.TabIndex = 2;
        this.btnNavNext.TabStop = false;
        this.btnNavNext.Click += new System.EventHandler(this.btnNavNext_Click);
        this.btnNavNext.Enter += new System.EventHandler(this.btnNavNext_Enter);
        // 
        // btnNavBack
        // 
        this.btnNavBack.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739216))));
        this.btnNavBack.Location = new System.Drawing.Point(6, 6);
        this.btnNavBack.Name = StringTable.GetString2(-1716739223);
        this.btnNavBack.Size = new System.Drawing.Size(30, 23);
        this.btnNavBack.TabIndex = 0;
        this.btnNavBack.TabStop = false;
        this.btnNavBack.Click += new System.EventHandler(this.btnNavBack_Click);
        this.btnNavBack.Enter += new System.EventHandler(this.btnNavBack_Enter);
        // 
        // pnlGrid
        // 
        this.pnlGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlGrid.Controls.Add(this.grdGridControl);
        this.pnlGrid.Controls.Add(this.pnlBottom);
        this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlGrid.Location = new System.Drawing.Point(0, 151);
        this.pnlGrid.Name = StringTable.GetString2(-1716739240);
        this.pnlGrid.Size = new System.Drawing.Size(834, 330);
        this.pnlGrid.TabIndex = 6;
        // 
        // pnlMain
        // 
        this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlMain.Controls.Add(this.pnlGrid);
        this.pnlMain.Controls.Add(this.pnlTop);
        this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlMain.Location = new System.Drawing.Point(0, 0);
        this.pnlMain.Name = StringTable.GetString2(-1716739276);
        this.pnlMain.Size = new System.Drawing.Size(834, 481);
        this.pnlMain.TabIndex = 0;
        // 
        // RecordSearchForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(834, 481);
        this.Controls.Add(this.pnlMain);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(850, 469);
        this.Name = StringTable.GetString2(-1716594061);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716594069);
        this.Load += new System.EventHandler(this.Sale_Load);
        this.Shown += new System.EventHandler(this.Sale_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sale_KeyDown);
        this.Resize += new System.EventHandler(this.Sale_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
        this.pnlTop.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtFilterB.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtHidden.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbActive.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFilterA.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbOptionType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFind.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdGridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
        this.pnlBottom.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cmbOption.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValue4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValue3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValue2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rdoMode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
        this.pnlGrid.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
        this.pnlMain.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    private sealed partial class SearchState
    {
        /// <summary>
        /// Back-reference used by the callbacks to reach the form's private controls and fields.
        /// </summary>
        public RecordSearchForm frmForm;
        public long totalPage;
        public long rowsCount;
        public System.Data.DataTable result;
        public int selectedIndex;

        /// <summary>
        /// Hides the spinner; the grid and page labels keep their previous values.
        /// </summary>
        public void OnCountFailed() { frmForm.PictureHide(); }

        // Shows the page number out of totalPage and the row count (with the texts the other
        // paged lists use), and lets the arrows move only to pages that exist.
        public void OnCountLoaded()
        {
            frmForm.lblPage.Text = totalPage == 0L ? StringTable.GetString2(-1716780676) : StringTable.GetString2(-1716738442) + (frmForm.pageIndex + 1L) + StringTable.GetString2(-1716738437) + totalPage;
            frmForm.lblPageInfo.Text = rowsCount > 0L ? StringTable.GetString2(-1716738463) + rowsCount + StringTable.GetString2(-1716771655) : StringTable.GetString2(-1716738482);
            frmForm.btnNavBack.Enabled = frmForm.pageIndex > 0L;
            frmForm.btnNavNext.Enabled = frmForm.pageIndex + 1L < totalPage;
        }

        /// <summary>
        /// Same as OnCountFailed, but the page label has already been updated by OnCountLoaded.
        /// </summary>
        public void OnPageFailed() { frmForm.PictureHide(); }

        // The page's rows replace the grid's, and the row selected before is focused again.
        public void OnPageLoaded()
        {
            frmForm.grdGridControl.DataSource = result;
            if (selectedIndex >= 0)
            {
                frmForm.grvGridView.FocusedRowHandle = selectedIndex;
            }
        }

        /// <summary>
        /// Last UI step of a successful load.
        /// </summary>
        public void OnFinished() { frmForm.PictureHide(); }
    }

    /// <summary>
    /// Parameterless delegate through which LoadPagesWorker passes SearchState callbacks to Invoke.
    /// </summary>
    private delegate void UiUpdate();
}
