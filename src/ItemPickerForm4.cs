/*
 * Shows master records in a paged, searchable grid. The form runs either as a list window with
 * add, edit and delete actions, or, after ShowPicker, as a modal picker that hands back the key of
 * the chosen row. RefreshData is the hub: it runs a count query to size the pager, then a page
 * query sorted on the cbFilter column in the direction of the asc/desc toggle, and binds the same
 * search parameters to both. The search box, refresh, filter, sort and pager controls all lead to
 * RefreshData, and pesanStart keeps it idle until Load has built the columns. The result travels
 * through formCallFlag and filterColValue, which ShowPicker and GetResult return to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

public sealed class ItemPickerForm4 : DevExpress.XtraEditors.XtraForm
{
    #region DEKLARASI
    /// <summary>
    /// objCon runs the count query and _objCon runs the page query. Each RefreshData creates both
    /// again and sets each to null once its query has run.
    /// </summary>
    PostgresAccess objCon, _objCon;
    /// <summary>
    /// Bound by isiParameter as the first parameter of both queries, next to the search text.
    /// </summary>
    string dataMaster = StringTable.GetString2(-1716759487);
    /// <summary>
    /// Page count from the last successful count query. RefreshData compares it with hlmnAktif + 1
    /// to spot the last page.
    /// </summary>
    long jmlHlmn;
    /// <summary>
    /// Zero-based index of the page on display. The pager buttons step it, and RefreshData resets
    /// it to 0 when it points past the last page.
    /// </summary>
    long hlmnAktif;
    /// <summary>
    /// False until Load has built the grid columns and filter list. While it is false RefreshData
    /// returns at once, so events raised during setup run no query.
    /// </summary>
    bool pesanStart;
    /// <summary>
    /// Set only by ShowPicker. It marks picker mode, where Enter and double-click select a row and
    /// the right-click menu is off.
    /// </summary>
    bool listRefresh;
    PriceCalculator2 ctrKam;
    Bootstrapper agr;
    /// <summary>
    /// Created in buatDataGrid. Its item clicks are routed to cm_dataGrid_ClickMenuItem.
    /// </summary>
    MenuManager menu;
    /// <summary>
    /// Key of the chosen row in picker mode. btnSelect_Click sets it, btnClose_Click clears it, and
    /// SetResult and GetResult give outside access.
    /// </summary>
    string filterColValue = string.Empty;
    /// <summary>
    /// Outcome code returned by ShowPicker: -1 until an outcome is set, 1 after a row is selected,
    /// 2 after the close button. Escape also gives 2, because btnClose is the CancelButton. Closing
    /// from the title bar leaves -1.
    /// </summary>
    int formCallFlag = -1;
    #endregion

    #region DESIGNER
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton btnEdit;
    private DevExpress.XtraEditors.PanelControl panelTop;
    private DevExpress.XtraEditors.ComboBoxEdit cbFilter;
    private System.Windows.Forms.Label lblFilter;
    private DevExpress.XtraEditors.SimpleButton btnRefresh;
    private DevExpress.XtraEditors.SimpleButton btnSearch;
    private System.Windows.Forms.Label lblDataCount;
    private DevExpress.XtraEditors.TextEdit txtSearch;
    private System.Windows.Forms.Label lblSearch;
    private System.Windows.Forms.Label lblPage;
    private DevExpress.XtraGrid.GridControl gridData;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraEditors.PanelControl panelBottom;
    private System.Windows.Forms.Panel panelRight;
    private DevExpress.XtraEditors.SimpleButton btnSelect;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.SimpleButton btnAdd;
    private DevExpress.XtraEditors.SimpleButton btnNext;
    private DevExpress.XtraEditors.SimpleButton btnPrev;
    private DevExpress.XtraEditors.PanelControl panelGrid;
    private DevExpress.XtraEditors.PanelControl panelMain;
    private DevExpress.XtraEditors.CheckButton btnSortAsc;
    private DevExpress.XtraEditors.CheckButton btnSortDesc;
    private DevExpress.XtraEditors.LabelControl lblInfo;
    private DevExpress.XtraEditors.SimpleButton btnPeriod;
    private DevExpress.XtraEditors.SimpleButton btnProduct;
    #endregion

    public ItemPickerForm4()
    {
        // Hides the select button so the form starts in list mode. ShowPicker shows it again
        // before the dialog opens.
        InitializeComponent();
        pesanStart = false;
        filterColValue = string.Empty;
        formCallFlag = -1;
        btnSelect.Visible = false;
        listRefresh = false;
        // agr checks access rights before the add, edit, delete and period actions.
        this.agr = new Bootstrapper();
        this.ctrKam = new PriceCalculator2(SharedState.CurrentSession);
    }

    private void ItemPickerForm4_Load(object sender, EventArgs e)
    {
        // Must run before pesanStart becomes true: the column keys and the filter default set
        // there are what RefreshData sorts on.
        buatDataGrid();
        pesanStart = true;
        // pesanStart is already true here. If this changes Checked, btnSortAsc_CheckedChanged runs
        // a refresh before the explicit RefreshData at the end of Load.
        btnSortAsc.Checked = true;
        // ShowPicker sets listRefresh and its own button visibility before ShowDialog raises Load,
        // so the branches below see picker mode. Any button they show overrides ShowPicker's
        // choice.
        if (Settings2.Mode == Settings2.AppMode.ViewOnly)
        {
            this.btnAdd.Visible = false;
            this.btnEdit.Visible = false;
            this.btnDelete.Visible = false;
            this.btnPeriod.Visible = false;
            this.btnProduct.Visible = false;
        }
        else if (Settings2.Mode == Settings2.AppMode.Limited)
        {
            this.btnAdd.Visible = false;
            this.btnDelete.Visible = false;
            this.btnPeriod.Visible = false;
            this.btnProduct.Visible = false;
            if (listRefresh)
            {
                this.btnAdd.Visible = true;
            }
            else
            {
                this.btnAdd.Visible = true;
                this.btnEdit.Visible = true;
                this.btnDelete.Visible = true;
                this.btnProduct.Visible = true;
            }
        }
        else
        {
            this.btnAdd.Visible = true;
            if (!listRefresh)
            {
                this.btnEdit.Visible = true;
                this.btnDelete.Visible = true;
                this.btnPeriod.Visible = true;
                this.btnProduct.Visible = true;
            }
        }
        BeepPlayer.ApplyStyle(this.panelBottom);
        BeepPlayer.ApplyStyle(this.btnAdd);
        BeepPlayer.ApplyStyle(this.btnEdit);
        BeepPlayer.ApplyStyle(this.btnDelete);
        BeepPlayer.ApplyStyle(this.btnPeriod);
        BeepPlayer.ApplyStyle(this.btnProduct);
        BeepPlayer.ApplyStyle(this.btnClose);
        BeepPlayer.ApplyStyle(this.btnPrev);
        BeepPlayer.ApplyStyle(this.btnNext);
        BeepPlayer.ApplyStyle(this.btnSelect);
        // First load of the grid, after the columns, menu and button states are in place.
        RefreshData();
    }
    public void SetResult(string s)
    {
        // The value is kept only until the user selects a row or presses close, which both
        // overwrite it.
        this.filterColValue = s;
    }
    public string GetResult()
    {
        return this.filterColValue;
    }
    /// <summary>
    /// Maps the text of a filter entry to the column name used in the sort clause of the page
    /// query. Each of the twelve cbFilter entries has its own branch, and each mapping uses the
    /// same string pair as that column's AddGridColumn call. Any other text, empty included, falls
    /// back to the first grid column's name.
    /// </summary>
    private string chooseFieldReport(string field)
    {
        string res = string.Empty;
        if (field == StringTable.GetString2(-1716776763))
        {
            res = StringTable.GetString2(-1716708578);
        }
        else if (field == StringTable.GetString2(-1716776758))
        {
            res = StringTable.GetString2(-1716733415);
        }
        else if (field == StringTable.GetString2(-1716607669))
        {
            res = StringTable.GetString2(-1716607881);
        }
        else if (field == StringTable.GetString2(-1716607682))
        {
            res = StringTable.GetString2(-1716607878);
        }
        else if (field == StringTable.GetString2(-1716535665))
        {
            res = StringTable.GetString2(-1716548432);
        }
        else if (field == StringTable.GetString2(-1716540631))
        {
            res = StringTable.GetString2(-1716540644);
        }
        else if (field == StringTable.GetString2(-1716548401))
        {
            res = StringTable.GetString2(-1716548447);
        }
        else if (field == StringTable.GetString2(-1716755352))
        {
            res = StringTable.GetString2(-1716607824);
        }
        else if (field == StringTable.GetString2(-1716755366))
        {
            res = StringTable.GetString2(-1716542038);
        }
        else if (field == StringTable.GetString2(-1716607656))
        {
            res = StringTable.GetString2(-1716607868);
        }
        else if (field == StringTable.GetString2(-1716543000))
        {
            res = StringTable.GetString2(-1716543353);
        }
        else if (field == StringTable.GetString2(-1716756119))
        {
            res = StringTable.GetString2(-1716778506);
        }
        else
        {
            res = StringTable.GetString2(-1716708578);
        }
        return res;
    }
    private void buatDataGrid()
    {
        // Built again on each call, so this method is meant to run once per form instance, from
        // Load.
        menu = new MenuManager(this);

        // Limited mode gets a different flag set for the standard menu than the other modes.
        if (Settings2.Mode == Settings2.AppMode.Limited)
        {
            menu.BuildStandardMenu(false, false, false, true, false);
        }
        else
        {
            menu.BuildStandardMenu(true, true, true, false, false);
        }
        menu.AddActionHandler(new MenuManager.MenuActionHandler(cm_dataGrid_ClickMenuItem));

        // Adds nineteen columns. The first one is the key column read by edit, delete, select and
        // product. It is also the only column with a last argument of 0; the rest pass 1.
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716776763), StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578), 80, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716753098), StringTable.GetString2(-1716777607), StringTable.GetString2(-1716777607), 50, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716776758), StringTable.GetString2(-1716733415), StringTable.GetString2(-1716733415), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716548461), StringTable.GetString2(-1716708609), StringTable.GetString2(-1716708609), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716607669), StringTable.GetString2(-1716607881), StringTable.GetString2(-1716607881), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716607682), StringTable.GetString2(-1716607878), StringTable.GetString2(-1716607878), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716548476), StringTable.GetString2(-1716548490), StringTable.GetString2(-1716548490), 100, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716548488), StringTable.GetString2(-1716548522), StringTable.GetString2(-1716548522), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716535665), StringTable.GetString2(-1716548432), StringTable.GetString2(-1716548432), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716540631), StringTable.GetString2(-1716540644), StringTable.GetString2(-1716540644), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716548401), StringTable.GetString2(-1716548447), StringTable.GetString2(-1716548447), 80, false, string.Empty, true, 1);
        // Only this column passes a non-empty sixth argument.
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716755352), StringTable.GetString2(-1716607824), StringTable.GetString2(-1716607824), 80, false, StringTable.GetString2(-1716767579), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716755366), StringTable.GetString2(-1716542038), StringTable.GetString2(-1716542038), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716607656), StringTable.GetString2(-1716607868), StringTable.GetString2(-1716607868), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716543000), StringTable.GetString2(-1716543353), StringTable.GetString2(-1716543353), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716548539), StringTable.GetString2(-1716548536), StringTable.GetString2(-1716548536), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716548548), StringTable.GetString2(-1716548566), StringTable.GetString2(-1716548566), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716608023), StringTable.GetString2(-1716548581), StringTable.GetString2(-1716548581), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 150, false, string.Empty, true, 1);

        // Offers twelve of the nineteen columns as sort choices. Each one has a branch in
        // chooseFieldReport.
        this.cbFilter.Properties.Items.Add(StringTable.GetString2(-1716776763));
        this.cbFilter.Properties.Items.Add(StringTable.GetString2(-1716776758));
        this.cbFilter.Properties.Items.Add(StringTable.GetString2(-1716607669));
        this.cbFilter.Properties.Items.Add(StringTable.GetString2(-1716607682));
        this.cbFilter.Properties.Items.Add(StringTable.GetString2(-1716535665));
        this.cbFilter.Properties.Items.Add(StringTable.GetString2(-1716540631));
        this.cbFilter.Properties.Items.Add(StringTable.GetString2(-1716548401));
        this.cbFilter.Properties.Items.Add(StringTable.GetString2(-1716755352));
        this.cbFilter.Properties.Items.Add(StringTable.GetString2(-1716755366));
        this.cbFilter.Properties.Items.Add(StringTable.GetString2(-1716607656));
        this.cbFilter.Properties.Items.Add(StringTable.GetString2(-1716543000));
        this.cbFilter.Properties.Items.Add(StringTable.GetString2(-1716756119));

        // Any SelectedIndexChanged raised here reaches RefreshData while pesanStart is still
        // false, so no query runs yet.
        this.cbFilter.EditValue = StringTable.GetString2(-1716776763);
    }


    private void gridView_MouseUp(object sender, MouseEventArgs e)
    {
        // In picker mode the right-click menu stays closed.
        if (listRefresh)
        {
            return;
        }
        // ViewOnly mode gets no menu either. In other modes a right click opens the custom menu at
        // the cursor, while gridView_PopupMenuShowing blocks the grid's built-in menu.
        if (Settings2.Mode != Settings2.AppMode.ViewOnly && e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            menu.ShowGridMenu(this.gridData, e.Location, Control.MousePosition);
        }
    }
    /// <summary>
    /// Turns a menu choice into the matching button action by comparing the value's text with four
    /// StringTable entries. The fourth entry also opens the editor, and any other value is ignored.
    /// </summary>
    private void cm_dataGrid_ClickMenuItem(object sender, object nilai)
    {
        if (nilai.ToString().Equals(StringTable.GetString2(-1716756260)))
        {
            btnAdd_Click(null, null);
            return;
        }
        if (nilai.ToString().Equals(StringTable.GetString2(-1716756286)))
        {
            btnEdit_Click(null, null);
            return;
        }
        if (nilai.ToString().Equals(StringTable.GetString2(-1716756297)))
        {
            btnDelete_Click(null, null);
            return;
        }
        if (nilai.ToString().Equals(StringTable.GetString2(-1716596936)))
        {
            btnEdit_Click(null, null);
        }
    }

    private void isiParameter(PostgresAccess con)
    {
        // Wraps the search text between two copies of the same StringTable string. An empty search
        // box therefore still gives a non-empty pattern.
        string cari = StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338);
        // Runs right after Prepare on each connection, so the count query and the page query are
        // filtered by the same dataMaster value and the same pattern. The pattern is bound under
        // twelve parameter names.
        con.AddParameter(StringTable.GetString2(-1716536575), dataMaster);
        con.AddParameter(StringTable.GetString2(-1716777611), cari);
        con.AddParameter(StringTable.GetString2(-1716738397), cari);
        con.AddParameter(StringTable.GetString2(-1716607399), cari);
        con.AddParameter(StringTable.GetString2(-1716607413), cari);
        con.AddParameter(StringTable.GetString2(-1716548061), cari);
        con.AddParameter(StringTable.GetString2(-1716548077), cari);
        con.AddParameter(StringTable.GetString2(-1716548091), cari);
        con.AddParameter(StringTable.GetString2(-1716607425), cari);
        con.AddParameter(StringTable.GetString2(-1716549130), cari);
        con.AddParameter(StringTable.GetString2(-1716607401), cari);
        con.AddParameter(StringTable.GetString2(-1716549125), cari);
        con.AddParameter(StringTable.GetString2(-1716738362), cari);
    }

    public void RefreshData()
    {
        // Returns early during construction and before Load finishes.
        if (!pesanStart)
        {
            return;
        }
        string sqlSelect = string.Empty;
        Int64 jmlBrs = 0;
        Int64 jmlHalaman = 0;
        string sqlCount = string.Empty;
        #region 'SQL for datagrid'
        // The two queries use separate connections. The count connection is released before the
        // page query is prepared.
        objCon = new PostgresAccess(SharedState.CurrentSession);
        _objCon = new PostgresAccess(SharedState.CurrentSession);
        sqlSelect = StringTable.GetString2(-1716548608);
        sqlCount = StringTable.GetString2(-1716547748);
        // Both queries get the same tail, so the row count matches the rows the page query can
        // return.
        sqlSelect += StringTable.GetString2(-1716547816);
        sqlCount += StringTable.GetString2(-1716547816);

        objCon.Prepare(sqlCount);
        isiParameter(objCon);

        System.Data.DataTable dTemp = null;
        // A nonzero result from Fill ends the refresh early. The grid, pager and labels
        // then keep their previous state.
        if (objCon.Fill(StringTable.GetString2(-1716549138), ref dTemp, true) > 0)
        {
            return;
        }
        // An empty count result leaves jmlBrs at 0, which leads to zero pages and disabled pager
        // buttons.
        if (dTemp.Rows.Count > 0)
        {
            jmlBrs = System.Convert.ToInt64(dTemp.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        objCon = null;

        // Ceiling division. With PageSize 20: 45 rows give 45 / 20 + 1 = 3 pages, 40 rows give
        // exactly 2, and 0 rows give 0 pages. A PageSize of 0 would throw.
        if (jmlBrs % Settings2.PageSize == 0)
        {
            jmlHalaman = (jmlBrs / Settings2.PageSize);
        }
        else
        {
            jmlHalaman = (jmlBrs / Settings2.PageSize) + 1;
        }
        jmlHlmn = jmlHalaman;

        // Brings hlmnAktif back into range when the result shrinks. For example, a search that
        // cuts 5 pages down to 2 while page index 3 is shown returns to index 0. With 0 pages the
        // index also becomes 0.
        if ((hlmnAktif + 1) > jmlHalaman)
        {
            hlmnAktif = 0;
        }
        // Example: with 3 pages, index 0 takes the second branch (prev off), index 2 the third
        // (next off) and index 1 the last (both on).
        if ((jmlHalaman == 1) || (jmlHalaman == 0)) // Kalau cuma ada 1 Halaman
        {
            btnPrev.Enabled = false;
            btnNext.Enabled = false;
        }
        else if ((hlmnAktif + 1) == 1) // Kalau di Posisi awal Halaman
        {
            btnPrev.Enabled = false;
            btnNext.Enabled = true;
        }
        else if ((hlmnAktif + 1) == jmlHlmn) // Kalau di Posisi Akhir Halaman
        {
            btnPrev.Enabled = true;
            btnNext.Enabled = false;
        }
        else
        {
            btnPrev.Enabled = true;
            btnNext.Enabled = true;
        }

        // With zero pages the label shows a fixed text and no page numbers.
        if (jmlHalaman == 0)
        {
            lblPage.Text = StringTable.GetString2(-1716780676);
        }
        else
        {
            lblPage.Text = StringTable.GetString2(-1716738442) + (hlmnAktif + 1).ToString() + StringTable.GetString2(-1716738437) + jmlHalaman.ToString();
        }

        if (jmlBrs > 0)
        {
            lblDataCount.Text = StringTable.GetString2(-1716738463) + jmlBrs.ToString() + StringTable.GetString2(-1716771655);
        }
        else
        {
            lblDataCount.Text = StringTable.GetString2(-1716738482);
        }

        // The asc and desc handlers keep exactly one toggle checked, so btnSortAsc.Checked alone
        // decides the direction.
        if (btnSortAsc.Checked)
        {
            sqlSelect += StringTable.GetString2(-1716738519) + chooseFieldReport(cbFilter.Text) + StringTable.GetString2(-1716738536);
        }
        else
        {
            sqlSelect += StringTable.GetString2(-1716738519) + chooseFieldReport(cbFilter.Text) + StringTable.GetString2(-1716738548);
        }

        // Adds the page limit and the offset. With PageSize 20 and hlmnAktif 2 the offset is 40,
        // so rows 41 to 60 of the sorted result are shown.
        sqlSelect += StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (hlmnAktif * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);
        #endregion
        _objCon.Prepare(sqlSelect);
        isiParameter(_objCon);

        dTemp = null;
        if (_objCon.Fill(StringTable.GetString2(-1716549184), ref dTemp, true) > 0)
        {
            return;
        }

        // Remembers the selected row handle so the same position is selected after the rebind.
        // With no selection the array is empty, indexing throws, and _idx stays -1.
        var _idx = -1;
        try
        {
            _idx = this.gridView.GetSelectedRows()[0];
        }
        catch (Exception)
        {
        }

        // Multi-select by row lets btnDelete_Click delete several rows in one action.
        this.gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        this.gridView.OptionsSelection.MultiSelect = true;

        // The new page replaces the previous table. Selection and focus then return to the saved
        // handle on the new page.
        this.gridData.DataSource = dTemp;
        this.gridView.ClearSelection();
        this.gridView.SelectRow(_idx);
        this.gridView.FocusedRowHandle = _idx;

        _objCon = null;
        gridData.Focus();
    }


    /// <summary>
    /// Opens the form modally in picker mode and blocks until it closes. It returns formCallFlag (1
    /// select, 2 close, -1 when no outcome was set), and the chosen key is read with GetResult.
    /// </summary>
    public int ShowPicker()
    {
        listRefresh = true;
        btnSelect.Visible = true;
        btnEdit.Visible = false;
        btnDelete.Visible = false;
        this.lblInfo.Visible = true;
        this.btnPeriod.Visible = false;
        this.btnProduct.Visible = false;
        this.ShowDialog();

        return formCallFlag;
    }

    private void ItemPickerForm4_Resize(object sender, EventArgs e)
    {
        try
        {
            // Stretches the search box with the form and leaves 120 pixels for the search and
            // refresh buttons. At width 831 with Left 114, the box is 597 wide, search sits at 716
            // and refresh at 763. Any exception during layout is ignored.
            this.txtSearch.Width = this.Width - this.txtSearch.Left - 120;
            this.btnSearch.Left = this.txtSearch.Left + this.txtSearch.Width + 5;
            this.btnRefresh.Left = this.btnSearch.Left + this.btnSearch.Width + 5;
        }
        catch (Exception)
        {
        }
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        RefreshData();
    }

    private void btnPrev_Click(object sender, EventArgs e)
    {
        // No lower bound is checked here. btnPrev is disabled on the first page, which keeps the
        // index from going below zero through the button.
        this.hlmnAktif--;
        RefreshData();
    }

    private void btnNext_Click(object sender, EventArgs e)
    {
        // Going past the last page is undone by the range check in RefreshData.
        this.hlmnAktif++;
        RefreshData();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // Also runs on Escape, since btnClose is the CancelButton, and on Ctrl+End through
        // prosesTombol.
        this.formCallFlag = 2;
        this.filterColValue = string.Empty;
        this.Close();
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
        // Clears the search text, so the reload shows all rows with the current sort and page.
        this.txtSearch.Text = string.Empty;
        RefreshData();
    }

    private void cbFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A new filter entry changes only the sort column; the search is bound to the same twelve
        // parameters either way.
        RefreshData();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        string gqb;
        // gqb comes back from the access check and is handed to the editor as logDetail.
        if (!agr.HasAccess(StringTable.GetString2(-1716537147), Bootstrapper.AccessLevel.Add, true, out gqb))
        {
            return;
        }
        EntryEditorForm form = new EntryEditorForm();
        form.logDetail = gqb;
        // In picker mode the editor opens modally. The string it returns becomes the search text
        // and the list reloads with it.
        if (listRefresh)
        {
            string result = form.ShowEditor();
            this.txtSearch.Text = result;
            gridData.Focus();
            RefreshData();
            return;
        }
        // In list mode the editor becomes an MDI child of this form's parent, unless IsFormOpen
        // reports that one is already open.
        if (BeepPlayer.IsFormOpen(form, this.MdiParent, false, true))
        {
            form = null;
            return;
        }
        form.MdiParent = this.MdiParent;
        form.Show();
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        string gqb = string.Empty;
        // Super users skip the access check, and gqb then stays empty.
        if (!Settings2.IsSuperUser && !agr.HasAccess(StringTable.GetString2(-1716537147), Bootstrapper.AccessLevel.Edit, true, out gqb))
        {
            return;
        }
        int pel = -1;
        string dd = string.Empty;
        // Takes the key of the first selected row. With no selection the index throws and the user
        // gets a message instead.
        try
        {
            pel = this.gridView.GetSelectedRows()[0];
            dd = this.gridView.GetRowCellValue(pel, StringTable.GetString2(-1716708578)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        EntryEditorForm form = new EntryEditorForm(dd);
        form.logDetail = gqb;
        // The key is also passed to IsFormOpen, unlike the add path.
        if (BeepPlayer.IsFormOpen(form, this.MdiParent, false, true, dd))
        {
            form = null;
            return;
        }

        form.MdiParent = this.MdiParent;
        form.Show();
    }
    private void btnDelete_Click(object sender, EventArgs e)
    {
        string gqb;
        int i;
        string jo;
        // The access check reports its detail through jo, which hapusData receives for each row as
        // the user value.
        if (!agr.HasAccess(StringTable.GetString2(-1716537147), Bootstrapper.AccessLevel.Delete, true, out jo))
        {
            return;
        }
        gqb = string.Empty;
        i = 0;

        if (this.gridView.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // The user confirms once for the whole selection.
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716549214), gqb), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;


        // Deletes each selected row separately by its key value; i counts the rows handled.
        foreach (int o in this.gridView.GetSelectedRows())
        {
            i++;
            gqb = this.gridView.GetRowCellValue(o, StringTable.GetString2(-1716708578)).ToString();
            hapusData(gqb, jo);
        }
        if (i == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Reloads once after all rows are gone, which also fixes the page index if the last page
        // is now empty.
        RefreshData();
    }

    /// <summary>
    /// Builds a delete on one table with a single condition comparing the key column with _id, on a
    /// new connection for each call. An Execute result of 0 writes an audit entry. A DataException
    /// is reported through ErrorReporter2, and other exceptions go to the caller.
    /// </summary>
    private void hapusData(string _id, string _user)
    {
        string pesanError = string.Empty;
        try
        {
            PostgresAccess cConn = new PostgresAccess(SharedState.CurrentSession);
            cConn.Prepare(PostgresAccess.ConnectionPhase.Delete, StringTable.GetString2(-1716714607));
            cConn.AddCondition(StringTable.GetString2(-1716776763), StringTable.GetString2(-1716768230), _id, string.Empty);
            if (cConn.Execute() == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Delete, _id, StringTable.GetString2(-1716549254), EmptyMarker.AuditSeverity.Warning, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, _user);
            }
        }
        catch (DataException ex)
        {
            pesanError = string.Format(StringTable.GetString2(-1716625977), ex.GetErrorCode(), ex.Message);
            ErrorReporter2.ShowError(StringTable.GetString2(-1716626013), pesanError);
        }
    }


    /// <summary>
    /// The two sort handlers keep exactly one toggle checked. Setting the other button raises its
    /// own handler, which also refreshes, so one click can reload the grid twice. The loop stops
    /// because Checked raises the event only when its value changes.
    /// </summary>
    private void btnSortAsc_CheckedChanged(object sender, EventArgs e)
    {
        if (btnSortAsc.Checked)
        {
            btnSortDesc.Checked = false;
        }
        else
        {
            btnSortDesc.Checked = true;
        }
        RefreshData();
    }

    private void btnSortDesc_CheckedChanged(object sender, EventArgs e)
    {
        if (btnSortDesc.Checked)
        {
            btnSortAsc.Checked = false;
        }
        else
        {
            btnSortAsc.Checked = true;
        }

        RefreshData();
    }

    private void btnSelect_Click(object sender, EventArgs e)
    {
        int pel = -1;
        string dd = string.Empty;
        // Read before the try, so the fallback can check whether the current page has any rows.
        System.Data.DataTable dSource = (System.Data.DataTable)gridData.DataSource;
        try
        {
            pel = this.gridView.GetSelectedRows()[0];
            dd = this.gridView.GetRowCellValue(pel, StringTable.GetString2(-1716708578)).ToString();
        }
        catch (Exception)
        {
            if (!dSource.Rows.Count.Equals(0))
            {
                pel = 0;
                dd = this.gridView.GetRowCellValue(pel, StringTable.GetString2(-1716708578)).ToString();
            }
            else
            {
                MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        // Sets the outcome before Close so that ShowPicker returns 1 and GetResult gives the key.
        formCallFlag = 1;
        filterColValue = dd;
        this.Close();

    }

    private void txtSearch_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter starts a search. Every key, Enter included, then goes to MoveFocus with the search
        // box and the grid.
        if (e.KeyCode == Keys.Return)
        {
            RefreshData();
        }

        BeepPlayer.MoveFocus(e.KeyCode, this.txtSearch, this.gridData);
    }

    private void gridData_KeyDown(object sender, KeyEventArgs e)
    {
        // In picker mode Enter in the grid selects the row, like double-click.
        if (listRefresh && e.KeyCode == Keys.Return)
        {
            btnSelect_Click(null, null);
            return;
        }
        // On the top row, or with nothing selected, the key goes to HandleTopRowKey with the
        // search box as target.
        int pel = -1;
        try
        {
            pel = this.gridView.GetSelectedRows()[0];
            if (pel.Equals(0))
            {
                BeepPlayer.HandleTopRowKey(e.KeyCode, this.txtSearch);
            }
        }
        catch (Exception)
        {
            BeepPlayer.HandleTopRowKey(e.KeyCode, this.txtSearch);
        }
    }

    private void gridData_Enter(object sender, EventArgs e)
    {
    }

    private void txtSearch_Enter(object sender, EventArgs e)
    {
        // lblInfo is visible only in picker mode, where these focus handlers set a hint for the
        // control in use.
        lblInfo.Text = DataValidationHelpers.StringText57;
    }

    private void cbFilter_Enter(object sender, EventArgs e)
    {
        lblInfo.Text = DataValidationHelpers.StringText58;
    }

    private void cbFilter_KeyDown(object sender, KeyEventArgs e)
    {
        // Ctrl-key navigation between the filter, the search box and the grid.
        if (e.Control) BeepPlayer.MoveFocus(e.KeyCode, this.txtSearch, this.gridData);
    }

    private void btnSelect_KeyDown(object sender, KeyEventArgs e)
    {
        // Ctrl-key chain for the bottom controls: select moves between the grid and close, close
        // between select and the search box, and add between the grid and select.
        if (e.Control) BeepPlayer.MoveFocus(e.KeyCode, this.gridData, this.btnClose);
    }

    private void btnClose_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control) BeepPlayer.MoveFocus(e.KeyCode, this.btnSelect, this.txtSearch);
    }

    private void btnSelect_Enter(object sender, EventArgs e)
    {
        lblInfo.Text = DataValidationHelpers.StringText58;
    }

    private void btnClose_Enter(object sender, EventArgs e)
    {
        lblInfo.Text = DataValidationHelpers.StringText58;
    }

    private void btnAdd_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control) BeepPlayer.MoveFocus(e.KeyCode, this.gridData, this.btnSelect);
    }

    private void btnAdd_Enter(object sender, EventArgs e)
    {
        lblInfo.Text = DataValidationHelpers.StringText58;
    }

    private void gridData_DoubleClick(object sender, EventArgs e)
    {
        // In list mode a double-click does nothing.
        if (listRefresh)
        {
            btnSelect_Click(null, null);
            return;
        }
    }

    private void btnPeriod_Click(object sender, EventArgs e)
    {
        // Needs view rights under a different access key from the other actions.
        if (!agr.HasAccess(StringTable.GetString2(-1716549292), Bootstrapper.AccessLevel.View, true))
        {
            return;
        }

        PeriodEntryForm form = new PeriodEntryForm();
        if (BeepPlayer.IsFormOpen(form, this.MdiParent))
        {
            form = null;
            return;
        }

        form.MdiParent = this.MdiParent;
        form.Show();
    }

    /// <summary>
    /// Form-level function keys, reached because KeyPreview is on. Add, edit and delete go through
    /// the buttons' Enabled and Visible state, and F6 reselects the focused row after moving focus to the grid.
    /// </summary>
    private void prosesTombol(System.Windows.Forms.Keys keyCode, bool ctrl, ref bool handled)
    {
        // KeyPreview is on, so these keys reach the form before the focused control. F9, F11 and
        // F12 act only if their button is both enabled and visible, so they follow the mode rules
        // set in Load.
        handled = true;
        switch (keyCode)
        {
            #region CASES

            // These keys are taken with no action.
            case System.Windows.Forms.Keys.F7:
            case System.Windows.Forms.Keys.F8:
            case System.Windows.Forms.Keys.F10:
                break;
            case System.Windows.Forms.Keys.F9: // add
                if (btnAdd.Enabled && btnAdd.Visible)
                {
                    btnAdd_Click(null, null);
                }
                break;
            case System.Windows.Forms.Keys.F11: // edit
                if (btnEdit.Enabled && btnEdit.Visible)
                {
                    btnEdit_Click(null, null);
                }
                break;
            case System.Windows.Forms.Keys.F12: // delete
                if (btnDelete.Enabled && btnDelete.Visible)
                {
                    btnDelete_Click(null, null);
                }
                break;
            case System.Windows.Forms.Keys.F5:
                txtSearch.Focus();
                break;
            case System.Windows.Forms.Keys.F6:
                gridData.Focus();
                int ndx = this.gridView.FocusedRowHandle;
                this.gridView.SelectRow(ndx);
                this.gridView.FocusedRowHandle = ndx;
                break;
            case System.Windows.Forms.Keys.End:
                // Ctrl+End closes like the close button; End alone does nothing here.
                if (ctrl)
                {
                    btnClose_Click(null, null);
                }
                break;

            default:
                handled = true;
                break;
            #endregion CASES
        }

    }
    private void ItemPickerForm4_KeyDown(object sender, KeyEventArgs e)
    {
        // prosesTombol sets handled to true on every path, so this condition is never met and
        // e.Handled keeps its incoming value.
        bool cao = true;
        prosesTombol(e.KeyCode, e.Control, ref cao);
        if (!cao) { e.Handled = cao; }
    }

    private void ItemPickerForm4_Shown(object sender, EventArgs e)
    {
        // Sets the status text when the form opens, and FormClosing clears it again.
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText62);
    }

    private void ItemPickerForm4_FormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Blocks the grid's built-in menu so that only the custom menu from gridView_MouseUp
        // appears.
        e.Allow = false;
    }

    private void btnProduct_Click(object sender, EventArgs e)
    {
        // Opens the product search for the key of the first selected row. With no selection it
        // shows the same message as edit.
        int pel = -1;
        string dd = string.Empty;
        try
        {
            pel = this.gridView.GetSelectedRows()[0];
            dd = this.gridView.GetRowCellValue(pel, StringTable.GetString2(-1716708578)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        ProductSearchForm form = new ProductSearchForm(dd);
        if (BeepPlayer.IsFormOpen(form, this.MdiParent))
        {
            form = null;
            return;
        }

        form.MdiParent = this.MdiParent;
        form.Show();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: a top panel with search, filter and sort; a grid; and a bottom bar with the
    /// pager, actions, select and close. KeyPreview is on, btnClose is the CancelButton, and
    /// lblInfo starts hidden.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerForm4));
        this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
        this.panelTop = new DevExpress.XtraEditors.PanelControl();
        this.btnSortDesc = new DevExpress.XtraEditors.CheckButton();
        this.btnSortAsc = new DevExpress.XtraEditors.CheckButton();
        this.cbFilter = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblFilter = new System.Windows.Forms.Label();
        this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
        this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
        this.lblDataCount = new System.Windows.Forms.Label();
        this.txtSearch = new DevExpress.XtraEditors.TextEdit();
        this.lblSearch = new System.Windows.Forms.Label();
        this.lblPage = new System.Windows.Forms.Label();
        this.gridData = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.panelBottom = new DevExpress.XtraEditors.PanelControl();
        this.btnProduct = new DevExpress.XtraEditors.SimpleButton();
        this.btnPeriod = new DevExpress.XtraEditors.SimpleButton();
        this.panelRight = new System.Windows.Forms.Panel();
        this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
        this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
        this.btnNext = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
        this.lblInfo = new DevExpress.XtraEditors.LabelControl();
        this.panelGrid = new DevExpress.XtraEditors.PanelControl();
        this.panelMain = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
        this.panelTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbFilter.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
        this.panelBottom.SuspendLayout();
        this.panelRight.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
        this.panelGrid.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
        this.panelMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnEdit
        // 
        this.btnEdit.Image = iResLib.Properties.Resources.edit_16;
        this.btnEdit.Location = new System.Drawing.Point(258, 6);
        this.btnEdit.Name = StringTable.GetString2(-1716752933);
        this.btnEdit.Size = new System.Drawing.Size(84, 24);
        this.btnEdit.TabIndex = 3;
        this.btnEdit.Text = StringTable.GetString2(-1716739652);
        this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
        // 
        // panelTop
        // 
        this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelTop.Controls.Add(this.btnSortDesc);
        this.panelTop.Controls.Add(this.btnSortAsc);
        this.panelTop.Controls.Add(this.cbFilter);
        this.panelTop.Controls.Add(this.lblFilter);
        this.panelTop.Controls.Add(this.btnRefresh);
        this.panelTop.Controls.Add(this.btnSearch);
        this.panelTop.Controls.Add(this.lblDataCount);
        this.panelTop.Controls.Add(this.txtSearch);
        this.panelTop.Controls.Add(this.lblSearch);
        this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelTop.Location = new System.Drawing.Point(0, 0);
        this.panelTop.Name = StringTable.GetString2(-1716773412);
        this.panelTop.Size = new System.Drawing.Size(831, 68);
        this.panelTop.TabIndex = 0;
        // 
        // btnSortDesc
        // 
        this.btnSortDesc.Image = iResLib.Properties.Resources.SORT_DESC3;
        this.btnSortDesc.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSortDesc.Location = new System.Drawing.Point(295, 36);
        this.btnSortDesc.Name = StringTable.GetString2(-1716739812);
        this.btnSortDesc.Size = new System.Drawing.Size(27, 25);
        this.btnSortDesc.TabIndex = 5;
        this.btnSortDesc.CheckedChanged += new System.EventHandler(this.btnSortDesc_CheckedChanged);
        // 
        // btnSortAsc
        // 
        this.btnSortAsc.Image = iResLib.Properties.Resources.SORT_ASC3;
        this.btnSortAsc.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSortAsc.Location = new System.Drawing.Point(268, 36);
        this.btnSortAsc.Name = StringTable.GetString2(-1716739867);
        this.btnSortAsc.Size = new System.Drawing.Size(27, 25);
        this.btnSortAsc.TabIndex = 4;
        this.btnSortAsc.CheckedChanged += new System.EventHandler(this.btnSortAsc_CheckedChanged);
        // 
        // cbFilter
        // 
        this.cbFilter.Location = new System.Drawing.Point(114, 38);
        this.cbFilter.Name = StringTable.GetString2(-1716739883);
        this.cbFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbFilter.Size = new System.Drawing.Size(150, 20);
        this.cbFilter.TabIndex = 3;
        this.cbFilter.SelectedIndexChanged += new System.EventHandler(this.cbFilter_SelectedIndexChanged);
        this.cbFilter.Enter += new System.EventHandler(this.cbFilter_Enter);
        this.cbFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbFilter_KeyDown);
        // 
        // lblFilter
        // 
        this.lblFilter.Location = new System.Drawing.Point(12, 38);
        this.lblFilter.Name = StringTable.GetString2(-1716763804);
        this.lblFilter.Size = new System.Drawing.Size(96, 18);
        this.lblFilter.TabIndex = 11;
        this.lblFilter.Text = StringTable.GetString2(-1716739879);
        this.lblFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // btnRefresh
        // 
        this.btnRefresh.Image = iResLib.Properties.Resources.refresh_16;
        this.btnRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnRefresh.Location = new System.Drawing.Point(693, 10);
        this.btnRefresh.Name = StringTable.GetString2(-1716739924);
        this.btnRefresh.Size = new System.Drawing.Size(42, 24);
        this.btnRefresh.TabIndex = 2;
        this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
        // 
        // btnSearch
        // 
        this.btnSearch.Image = iResLib.Properties.Resources.magnifier;
        this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSearch.Location = new System.Drawing.Point(648, 10);
        this.btnSearch.Name = StringTable.GetString2(-1716739977);
        this.btnSearch.Size = new System.Drawing.Size(42, 24);
        this.btnSearch.TabIndex = 1;
        this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
        // 
        // lblDataCount
        // 
        this.lblDataCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblDataCount.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblDataCount.Location = new System.Drawing.Point(492, 43);
        this.lblDataCount.Name = StringTable.GetString2(-1716739975);
        this.lblDataCount.Size = new System.Drawing.Size(324, 18);
        this.lblDataCount.TabIndex = 8;
        this.lblDataCount.Text = StringTable.GetString2(-1716738482);
        this.lblDataCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txtSearch
        // 
        this.txtSearch.Location = new System.Drawing.Point(114, 12);
        this.txtSearch.Name = StringTable.GetString2(-1716739987);
        this.txtSearch.Size = new System.Drawing.Size(530, 20);
        this.txtSearch.TabIndex = 0;
        this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
        this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
        // 
        // lblSearch
        // 
        this.lblSearch.Location = new System.Drawing.Point(12, 12);
        this.lblSearch.Name = StringTable.GetString2(-1716750159);
        this.lblSearch.Size = new System.Drawing.Size(96, 18);
        this.lblSearch.TabIndex = 0;
        this.lblSearch.Text = StringTable.GetString2(-1716740004);
        this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblPage
        // 
        this.lblPage.Location = new System.Drawing.Point(39, 10);
        this.lblPage.Name = StringTable.GetString2(-1716740023);
        this.lblPage.Size = new System.Drawing.Size(72, 18);
        this.lblPage.TabIndex = 11;
        this.lblPage.Text = StringTable.GetString2(-1716740039);
        this.lblPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // gridData
        // 
        this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridData.Location = new System.Drawing.Point(0, 0);
        this.gridData.MainView = this.gridView;
        this.gridData.Name = StringTable.GetString2(-1716756042);
        this.gridData.Size = new System.Drawing.Size(831, 369);
        this.gridData.TabIndex = 0;
        this.gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        this.gridData.DoubleClick += new System.EventHandler(this.gridData_DoubleClick);
        this.gridData.Enter += new System.EventHandler(this.gridData_Enter);
        this.gridData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridData_KeyDown);
        // 
        // gridView
        // 
        this.gridView.GridControl = this.gridData;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
        this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseUp);
        // 
        // panelBottom
        // 
        this.panelBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelBottom.Controls.Add(this.btnProduct);
        this.panelBottom.Controls.Add(this.btnPeriod);
        this.panelBottom.Controls.Add(this.lblPage);
        this.panelBottom.Controls.Add(this.btnEdit);
        this.panelBottom.Controls.Add(this.panelRight);
        this.panelBottom.Controls.Add(this.btnDelete);
        this.panelBottom.Controls.Add(this.btnAdd);
        this.panelBottom.Controls.Add(this.btnNext);
        this.panelBottom.Controls.Add(this.btnPrev);
        this.panelBottom.Controls.Add(this.lblInfo);
        this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelBottom.Location = new System.Drawing.Point(0, 369);
        this.panelBottom.Name = StringTable.GetString2(-1716754861);
        this.panelBottom.Size = new System.Drawing.Size(831, 36);
        this.panelBottom.TabIndex = 1;
        // 
        // btnProduct
        // 
        this.btnProduct.Image = iResLib.Properties.Resources.coin_16;
        this.btnProduct.Location = new System.Drawing.Point(528, 6);
        this.btnProduct.Name = StringTable.GetString2(-1716549306);
        this.btnProduct.Size = new System.Drawing.Size(111, 24);
        this.btnProduct.TabIndex = 17;
        this.btnProduct.Text = StringTable.GetString2(-1716549325);
        this.btnProduct.Click += new System.EventHandler(this.btnProduct_Click);
        // 
        // btnPeriod
        // 
        this.btnPeriod.Image = iResLib.Properties.Resources.coin_16;
        this.btnPeriod.Location = new System.Drawing.Point(438, 6);
        this.btnPeriod.Name = StringTable.GetString2(-1716549332);
        this.btnPeriod.Size = new System.Drawing.Size(84, 24);
        this.btnPeriod.TabIndex = 16;
        this.btnPeriod.Text = StringTable.GetString2(-1716774219);
        this.btnPeriod.Click += new System.EventHandler(this.btnPeriod_Click);
        // 
        // panelRight
        // 
        this.panelRight.Controls.Add(this.btnSelect);
        this.panelRight.Controls.Add(this.btnClose);
        this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelRight.Location = new System.Drawing.Point(645, 0);
        this.panelRight.Name = StringTable.GetString2(-1716762223);
        this.panelRight.Size = new System.Drawing.Size(186, 36);
        this.panelRight.TabIndex = 5;
        // 
        // btnSelect
        // 
        this.btnSelect.Image = iResLib.Properties.Resources.check_16;
        this.btnSelect.Location = new System.Drawing.Point(6, 6);
        this.btnSelect.Name = StringTable.GetString2(-1716739106);
        this.btnSelect.Size = new System.Drawing.Size(84, 24);
        this.btnSelect.TabIndex = 0;
        this.btnSelect.Text = StringTable.GetString2(-1716608852);
        this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
        this.btnSelect.Enter += new System.EventHandler(this.btnSelect_Enter);
        this.btnSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSelect_KeyDown);
        // 
        // btnClose
        // 
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Image = iResLib.Properties.Resources.Tutup_16;
        this.btnClose.Location = new System.Drawing.Point(96, 6);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 1;
        this.btnClose.Text = StringTable.GetString2(-1716608865);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
        this.btnClose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnClose_KeyDown);
        // 
        // btnDelete
        // 
        this.btnDelete.Image = iResLib.Properties.Resources.delete;
        this.btnDelete.Location = new System.Drawing.Point(348, 6);
        this.btnDelete.Name = StringTable.GetString2(-1716765294);
        this.btnDelete.Size = new System.Drawing.Size(84, 24);
        this.btnDelete.TabIndex = 4;
        this.btnDelete.Text = StringTable.GetString2(-1716739149);
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Image = iResLib.Properties.Resources.@add;
        this.btnAdd.Location = new System.Drawing.Point(168, 6);
        this.btnAdd.Name = StringTable.GetString2(-1716752983);
        this.btnAdd.Size = new System.Drawing.Size(84, 24);
        this.btnAdd.TabIndex = 2;
        this.btnAdd.Text = StringTable.GetString2(-1716739162);
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        this.btnAdd.Enter += new System.EventHandler(this.btnAdd_Enter);
        this.btnAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnAdd_KeyDown);
        // 
        // btnNext
        // 
        this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739160))));
        this.btnNext.Location = new System.Drawing.Point(114, 6);
        this.btnNext.Name = StringTable.GetString2(-1716739199);
        this.btnNext.Size = new System.Drawing.Size(30, 23);
        this.btnNext.TabIndex = 1;
        this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
        // 
        // btnPrev
        // 
        this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739216))));
        this.btnPrev.Location = new System.Drawing.Point(6, 6);
        this.btnPrev.Name = StringTable.GetString2(-1716739223);
        this.btnPrev.Size = new System.Drawing.Size(30, 23);
        this.btnPrev.TabIndex = 0;
        this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
        // 
        // lblInfo
        // 
        this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblInfo.Location = new System.Drawing.Point(261, 12);
        this.lblInfo.Name = StringTable.GetString2(-1716608894);
        this.lblInfo.Size = new System.Drawing.Size(363, 13);
        this.lblInfo.TabIndex = 13;
        this.lblInfo.Text = StringTable.GetString2(-1716780676);
        this.lblInfo.Visible = false;
        // 
        // panelGrid
        // 
        this.panelGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelGrid.Controls.Add(this.gridData);
        this.panelGrid.Controls.Add(this.panelBottom);
        this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelGrid.Location = new System.Drawing.Point(0, 68);
        this.panelGrid.Name = StringTable.GetString2(-1716739240);
        this.panelGrid.Size = new System.Drawing.Size(831, 405);
        this.panelGrid.TabIndex = 1;
        // 
        // panelMain
        // 
        this.panelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelMain.Controls.Add(this.panelGrid);
        this.panelMain.Controls.Add(this.panelTop);
        this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelMain.Location = new System.Drawing.Point(0, 0);
        this.panelMain.Name = StringTable.GetString2(-1716739276);
        this.panelMain.Size = new System.Drawing.Size(831, 473);
        this.panelMain.TabIndex = 0;
        // 
        // ItemPickerForm4
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(831, 473);
        this.Controls.Add(this.panelMain);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1716536478);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716549351);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ItemPickerForm4_FormClosing);
        this.Load += new System.EventHandler(this.ItemPickerForm4_Load);
        this.Shown += new System.EventHandler(this.ItemPickerForm4_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemPickerForm4_KeyDown);
        this.Resize += new System.EventHandler(this.ItemPickerForm4_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
        this.panelTop.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cbFilter.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
        this.panelBottom.ResumeLayout(false);
        this.panelRight.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
        this.panelGrid.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
        this.panelMain.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
