/*
 * Lists detail records in pages of pageSize rows, filtered by a date range, a search box and a
 * category chosen from the tab strip. ReloadData is the hub: tab changes, searches, refresh and
 * page steps all lead to it. It first runs a count query to size the pager, then runs the list
 * query for the current page with the same filter and parameters, numbers the rows and binds them
 * to the grid. Buttons, function keys and the right-click menu open the recap or entry form or
 * delete a purchase, each behind an access check.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

///<summary>Laporan Pelayanan Detail</summary>
public partial class PageListForm : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// listQuery and countQuery are created fresh on every ReloadData call and set to null once
    /// their tables are filled.
    /// </summary>
    PostgresAccess listQuery;
    PostgresAccess countQuery;
    PostgresAccess database;

    /// <summary>
    /// pageCount is the total page count from the last count query; pageIndex is zero-based, so the
    /// pager label shows pageIndex + 1.
    /// </summary>
    long pageCount;
    long pageIndex;

    /// <summary>
    /// Guards ReloadData: it is set in the Load handler, and any reload requested before then
    /// returns without querying.
    /// </summary>
    bool isLoaded;

    PriceCalculator2 priceCalculator;
    Bootstrapper bootstrapper;
    MenuManager menuManager;

    /// <summary>
    /// Set by siapkanTab from the selected tab and bound as a query parameter; it stays empty until
    /// Load picks the first tab.
    /// </summary>
    string category = string.Empty;
    string deleteStatement = StringTable.GetString2(-1716777383);
    /// <summary>
    /// Rows per page, used both to compute the page count and to build each page's offset.
    /// </summary>
    int pageSize = 200;

    public PageListForm() {
        InitializeComponent();
        isLoaded = false;

        database = new PostgresAccess(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Sets the default period to the whole current month: dt1 is the first day at midnight, and
    /// dt2 is one month later minus one second, so in a 30-day month it is the 30th at 23:59:59.
    /// </summary>
    private void jagadatatanggal() {
        BeepPlayer.FormatRateEdit(cnamabrg);
        BeepPlayer.FormatRateEdit(cnomorbatch);

        DateTime dt1 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime dt2 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dt2 = dt2.AddMonths(1).AddSeconds(-1);

        this.awak1.EditValue = dt1;
        this.tgl.EditValue = dt2;

        cfaktur.Width = 140;
        cmember.Width = 140;
    }

    /// <summary>
    /// Order matters here: isLoaded must be true before siapkanTab, whose ReloadData would
    /// otherwise return at once, and jagadatatanggal must run first so that the first query uses
    /// the month range.
    /// </summary>
    private void frmpopup_towerlantai_Load(object sender, EventArgs e) {
        siapkanRightClickMenu();
        this.isLoaded = true;

        jagadatatanggal();
        siapkanTab();

        this.cmd_head.Visible = false;

        BeepPlayer.ApplyStyle(this.panel1);
        BeepPlayer.ApplyStyle(this.cmdHapus);
        BeepPlayer.ApplyStyle(this.cmdLihat);
        BeepPlayer.ApplyStyle(this.cmdTambah);
        BeepPlayer.ApplyStyle(this.cmdUbah);
        BeepPlayer.ApplyStyle(this.button1);
        BeepPlayer.ApplyStyle(this.cmdTutup);
        BeepPlayer.ApplyStyle(this.cmd_head);
    }
    /// <summary>
    /// Maps right-click menu action names to the button handlers, passing null sender and
    /// arguments; any other action does nothing.
    /// </summary>
    private void MenuAction(object sender, object action) {
        if (action.ToString().Equals("Pembelian")) { cmdRekap_Click(null, null); return; }
        if (action.ToString().Equals("Penjualan")) { cmdEdit_Click(null, null); return; }
        if (action.ToString().Equals("Proses")) { cmdHapus_Click(null, null); }
    }

    /// <summary>
    /// Builds the MenuManager that gridView1_MouseUp shows and routes its actions to MenuAction.
    /// </summary>
    private void siapkanRightClickMenu() {
        menuManager = new MenuManager(this);
        menuManager.SetPopupOptions(true, true);
        menuManager.BuildStandardMenu(true, true, true, false, false);
        menuManager.AddActionHandler(new MenuManager.MenuActionHandler(MenuAction));
    }

    /// <summary>
    /// Runs the count query, updates pageCount, the pager buttons and the label, then fetches only
    /// the current page, numbers it and rebinds the grid while trying to keep the selected row.
    /// </summary>
    public void ReloadData() {
        if (!isLoaded) { return; }

        string sql = string.Empty;
        string filter;
        long totalPages;
        DataTable table;
        string countSql = string.Empty;

        filter = string.Empty;
        long rowCount;

        DateTime now = DateTime.Now;

        int dateMode = 0;
        rowCount = 0;
        totalPages = 0;

        // The end date is taken from tgl.DateTime, while the start date is bound as the raw
        // awak1.EditValue.
        DateTime endDate = this.tgl.DateTime;

        countQuery = new PostgresAccess(SharedState.CurrentSession);
        listQuery = new PostgresAccess(SharedState.CurrentSession);

        // The list and count statements get the same filter text, so the count matches the rows
        // the list can return.
        sql = StringTable.GetString2(-1716735937);
        countSql = StringTable.GetString2(-1716735088);

        filter = StringTable.GetString2(-1716735227);
        filter += StringTable.GetString2(-1716735349);
        // The category clause is appended unless category equals the value siapkanTab assigns for
        // the xtratabalat tab, so that tab lists without this clause even though category is still
        // bound.
        if (!category.Equals(StringTable.GetString2(-1716735416))) {
            filter += StringTable.GetString2(-1716735426);
        }

        sql += filter;
        countSql += filter;

        // This tail goes only onto the list statement, not onto the count.
        sql += StringTable.GetString2(-1716735486);

        // The search text is wrapped on both sides by the same StringTable string and bound under
        // three names; the start date, end date and category follow.
        countQuery.Prepare(countSql);
        countQuery.AddParameter(StringTable.GetString2(-1716759929), StringTable.GetString2(-1716738338) + Text1.Text + StringTable.GetString2(-1716738338));
        countQuery.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + Text1.Text + StringTable.GetString2(-1716738338));
        countQuery.AddParameter(StringTable.GetString2(-1716732506), StringTable.GetString2(-1716738338) + Text1.Text + StringTable.GetString2(-1716738338));
        countQuery.AddParameter(StringTable.GetString2(-1716755217), awak1.EditValue);
        countQuery.AddParameter(StringTable.GetString2(-1716774203), endDate);
        countQuery.AddParameter(StringTable.GetString2(-1716732522), category);
        if (dateMode > 0) countQuery.AddParameter(StringTable.GetString2(-1716738409), now);

        table = null;
        // A nonzero result from Fill ends the reload before the pager or the grid change; the
        // table is read only when Fill returns zero.
        if (countQuery.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }

        // The count comes from column "jumlah" of the first row; with no rows, rowCount stays 0.
        if (table.Rows.Count > 0) rowCount = System.Convert.ToInt64(table.Rows[0]["jumlah"]);
        countQuery = null;

        // Ceiling division: 450 rows give 450 / 200 + 1 = 3 pages, 400 rows give exactly 2, and 0
        // rows give 0.
        if (rowCount % pageSize == 0) {
            totalPages = rowCount / pageSize;
        }
        else {
            totalPages = rowCount / pageSize + 1;
        }

        pageCount = totalPages;
        // Pulls pageIndex back to the first page when the new count has fewer pages, e.g. index 2
        // on a result that now has 2 pages resets to 0.
        if ((pageIndex + 1) > totalPages) pageIndex = 0;
        // button1 is the previous-page button and cmdTutup the next-page button; both are off for
        // 0 or 1 page, and only the direction that stays in range is enabled.
        if (totalPages == 1 || totalPages == 0) {
            this.button1.Enabled = false;
            this.cmdTutup.Enabled = false;
        }
        else if (pageIndex + 1 == 1) {
            this.button1.Enabled = false;
            this.cmdTutup.Enabled = true;
        }
        else if ((pageIndex + 1) == pageCount) {
            this.button1.Enabled = true;
            this.cmdTutup.Enabled = false;
        }
        else {
            this.button1.Enabled = true;
            this.cmdTutup.Enabled = true;
        }

        if (totalPages == 0) {
            this.LblJml.Text = "0 / 0";
        }
        else {
            this.LblJml.Text = "" + (pageIndex + 1).ToString() + " / " + totalPages.ToString();
        }

        // The page size and the offset pageIndex * pageSize are spliced into the text, so the
        // third page (index 2) gives 200 and 400.
        sql = sql + StringTable.GetString2(-1716739585) + pageSize.ToString() + StringTable.GetString2(-1716739614) + (pageIndex * pageSize).ToString() + StringTable.GetString2(-1716768566);

        listQuery.Prepare(sql);
        listQuery.AddParameter(StringTable.GetString2(-1716759929), StringTable.GetString2(-1716738338) + Text1.Text + StringTable.GetString2(-1716738338));
        listQuery.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + Text1.Text + StringTable.GetString2(-1716738338));
        listQuery.AddParameter(StringTable.GetString2(-1716732506), StringTable.GetString2(-1716738338) + Text1.Text + StringTable.GetString2(-1716738338));
        listQuery.AddParameter(StringTable.GetString2(-1716755217), awak1.EditValue);
        listQuery.AddParameter(StringTable.GetString2(-1716774203), endDate);
        listQuery.AddParameter(StringTable.GetString2(-1716732522), category);
        if (dateMode > 0) listQuery.AddParameter(StringTable.GetString2(-1716738409), now);

        table = null;
        if (listQuery.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }

        // Adds the "Nomor" values before binding, since column ckodetrans uses that field for its
        // sort and grouping.
        siapkanDataSiapPakai(table);

        // Remembers the first selected row handle; with no selection the indexer throws and index
        // stays -1.
        int index = -1;
        try {
            index = gridView1.GetSelectedRows()[0];
        }
        catch (Exception) { }

        // Multi-select is switched on at each reload; SetMultiSelect switches it off again when
        // the grid gains focus.
        gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        gridView1.OptionsSelection.MultiSelect = true;

        gridControl1.DataSource = table;

        listQuery = null;

        // Reselects by row handle, so the same position is highlighted, which is not necessarily
        // the same record.
        gridView1.ClearSelection();
        gridView1.SelectRow(index);

        listQuery = null;
        // With GroupCount 1, the first sorted column groups the rows; expanding the groups makes
        // every row visible.
        gridView1.ExpandAllGroups();
    }

    /// <summary>
    /// Numbers consecutive runs of the same key, so keys A, A, B, A get 1, 1, 2, 3; the table must
    /// not already have a "Nomor" column, because Columns.Add rejects duplicate names.
    /// </summary>
    private void siapkanDataSiapPakai(DataTable table) {
        string lastKey = string.Empty;
        int number = 0;

        table.Columns.Add("Nomor", typeof(int));

        foreach (DataRow row in table.Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]);

            if (!lastKey.Equals(key)) {
                number++;
                lastKey = key;
            }

            row["Nomor"] = number;
        }
    }

    /// <summary>
    /// Stretches the search box and moves the two buttons after it: at form width 800 with
    /// Text1.Left 110, Text1 is 570 wide, CmdPrev sits at 685 and CmdRefresh at 732.
    /// </summary>
    private void frmpopup_towerlantai_Resize(object sender, EventArgs e) {
        try {
            this.Text1.Width = this.Width - this.Text1.Left - 120;
            this.CmdPrev.Left = this.Text1.Left + this.Text1.Width + 5;
            this.CmdRefresh.Left = this.CmdPrev.Left + this.CmdPrev.Width + 5;
        }
        catch (Exception) { };
    }
    private void cmdLihat_Click(object sender, EventArgs e) {
        ReloadData();
    }
    /// <summary>
    /// button1 is enabled only when pageIndex is at least 1, so this step cannot go below the first
    /// page through the button.
    /// </summary>
    private void PreviousPage_Click(object sender, EventArgs e) {
        pageIndex--;
        ReloadData();
    }
    private void NextPage_Click(object sender, EventArgs e) {
        pageIndex++;
        ReloadData();
    }
    private void finish(object sender, EventArgs e) {
        this.Close();
    }
    /// <summary>
    /// Clears only the search text; the dates and the selected tab stay as they are.
    /// </summary>
    private void RessButton_Click(object sender, EventArgs e) {
        this.Text1.Text = string.Empty;
        ReloadData();
    }
    /// <summary>
    /// Needs View access and passes on the approval code; when IsFormOpen returns true, the new
    /// form is dropped without being shown.
    /// </summary>
    private void cmdRekap_Click(object sender, EventArgs e) {
        string approvalCode;
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716737531), Bootstrapper.AccessLevel.View, true, out approvalCode)) { return; }

        EntryForm2 recapForm = new EntryForm2();
        recapForm.ApprovalCode = approvalCode;

        if (BeepPlayer.IsFormOpen(recapForm, this.MdiParent, false, true)) {
            recapForm = null;
            return;
        }

        recapForm.MdiParent = this.MdiParent;
        recapForm.Show();
    }
    private void cmdEdit_Click(object sender, EventArgs e) {
        string approvalCode = string.Empty;
        // When Settings2.aimt is true the access check is skipped and approvalCode stays empty.
        if (!Settings2.aimt && !bootstrapper.HasAccess(StringTable.GetString2(-1716737531), Bootstrapper.AccessLevel.Edit, true, out approvalCode)) { return; }

        int rowHandle = -1;
        string faktur = string.Empty;

        // With no selected row or a null faktur cell, the lookup throws and the user is asked to
        // pick a row.
        try {
            rowHandle = gridView1.GetSelectedRows()[0];
            faktur = gridView1.GetRowCellValue(rowHandle, "faktur").ToString();
        }
        catch (Exception) { System.Windows.Forms.MessageBox.Show("Pilih data terlebih dahulu ", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

        EntryForm2 editForm = new EntryForm2(faktur);
        editForm.ApprovalCode = approvalCode;

        if (BeepPlayer.IsFormOpen(editForm, this.MdiParent, false, true, faktur)) {
            editForm = null;
            return;
        }

        editForm.MdiParent = this.MdiParent;
        editForm.Show();
    }

    /// <summary>
    /// Needs Delete access and a selected row, allows only one transaction type, asks for
    /// confirmation, then deletes by faktur through a one-statement batch.
    /// </summary>
    private void cmdHapus_Click(object sender, EventArgs e) {
        string faktur;
        int rowHandle;
        string transName, errorText, approvalCode;
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716737531), Bootstrapper.AccessLevel.Delete, true, out approvalCode)) { return; }

        rowHandle = -1;
        faktur = string.Empty;
        transName = string.Empty;

        try {
            rowHandle = gridView1.GetSelectedRows()[0];
            faktur = gridView1.GetRowCellValue(rowHandle, "faktur").ToString();
            transName = gridView1.GetRowCellValue(rowHandle, "namatrans").ToString();
        }
        catch (Exception) { System.Windows.Forms.MessageBox.Show("Pilih data terlebih dahulu ", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

        // Only rows whose namatrans equals this StringTable value may be deleted.
        if (!transName.Equals(StringTable.GetString2(-1716767555))) {
            System.Windows.Forms.MessageBox.Show("Hanya transaksi pembelian yang boleh dihapus !!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        if (System.Windows.Forms.MessageBox.Show(string.Format("Hapus data pembelian {0} ?", faktur), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
            QueryBuilder2 query = new QueryBuilder2();
            errorText = string.Empty;
            query.BeginStatement(QueryBuilder2.QueryMode.NonQuery, deleteStatement);
            query.AddCondition("faktur", StringTable.GetString2(-1716768230), faktur, string.Empty);
            query.AddToBatch();

            // A zero result counts as success here: the audit entry is written first, then the
            // list reloads; otherwise errorText is shown.
            if (query.ExecuteBatch(out errorText) == 0) {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Delete, LookupBinder.TextKeySix, "pembelian", string.Empty, faktur, string.Empty, EmptyMarker.AuditSeverity.Warning, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, approvalCode);
                ReloadData();
                return;
            }
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716755915), errorText), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
    /// <summary>
    /// All three entry fields show the same status text; FormClosing clears it.
    /// </summary>
    private void awak1_Enter(object sender, EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText38);
    }
    private void tgl_Enter(object sender, EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText38);
    }
    private void Text1_Enter(object sender, EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText38);
    }
    private void frmpopup_towerlantai_FormClosing(object sender, FormClosingEventArgs e) {
        BeepPlayer.SetStatusText(string.Empty);
    }
    /// <summary>
    /// KeyPreview is on, so the form sees keys before its controls; the event is marked handled
    /// only when keyList_KeyDown reports it.
    /// </summary>
    private void frmpopup_towerlantai_KeyDown(object sender, KeyEventArgs e) {
        bool handled = false;
        keyList_KeyDown(e.KeyCode, e.Control, ref handled);
        if (handled) {
            e.Handled = handled;
        }
    }

    /// <summary>
    /// F9 opens the recap when cmdHapus (the Rekap button) is enabled, F11 opens the entry form
    /// when cmdLihat is enabled, and F12 deletes when cmdTambah is enabled. Only Ctrl+End sets
    /// mDown, so the other keys act without marking the event handled.
    /// </summary>
    private void keyList_KeyDown(Keys key, bool ctrl, ref bool mDown) {
        mDown = false;

        switch (key) {
        case Keys.F9:
            if (this.cmdHapus.Enabled) {
                cmdRekap_Click(null, null);
                return;
            }
            break;
        case Keys.F11:
            if (this.cmdLihat.Enabled) {
                cmdEdit_Click(null, null);
                return;
            }
            break;
        case Keys.F12:
            if (this.cmdTambah.Enabled) {
                cmdHapus_Click(null, null);
                return;
            }
            break;
        case Keys.F5:
            this.awak1.Focus();
            return;

        case Keys.F6:
            this.gridControl1.Focus();
            return;

        case Keys.End:
            if (ctrl) {
                mDown = true;
                finish(null, null);
                return;
            }
            break;
        }
        mDown = false;
    }

    /// <summary>
    /// Return moves through the start date, then the end date, then the search box, where
    /// Text1_KeyDown reloads.
    /// </summary>
    private void tglAwal_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.Return) {
            this.tgl.Focus();
        }
    }
    private void tglAkhir_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.Return) {
            this.Text1.Focus();
        }
    }

    private void Text1_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.Return) {
            ReloadData();
        }
    }

    private void gridControl1_KeyDown(object sender, KeyEventArgs e) {
    }

    private void SetMultiSelect(object sender, EventArgs e) {
        gridView1.OptionsSelection.MultiSelect = false;
    }

    /// <summary>
    /// Suppresses the grid's built-in menu; the custom menu is opened from gridView1_MouseUp
    /// instead.
    /// </summary>
    private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }
    private void tab_detailpembelian_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
        this.siapkanTab();
    }

    /// <summary>
    /// Maps the selected tab's Name to a category value; an unmatched name leaves category
    /// unchanged, and the list always reloads.
    /// </summary>
    private void siapkanTab() {
        string pageName = this.tab_detailpembelian.SelectedTabPage.Name;

        switch (pageName) {
        case "xtratabalat":
            this.category = StringTable.GetString2(-1716735416);
            break;
        case "xtratab_pembelian":
            this.category = LookupBinder.TextKeyOne;
            break;
        case "xtratab_obat":
            this.category = LookupBinder.DefaultReportOptions;
            break;
        case "xtratab_counseling":
            this.category = LookupBinder.TextKeyFive;
            break;
        case "xtratab_alatkb":
            this.category = LookupBinder.TextKeyFour;
            break;
        case "xtratab_dokumentasi":
            this.category = LookupBinder.TextKeySix;
            break;
        case "xtratabLainlain":
            this.category = LookupBinder.TextKeySeven;
            break;
        case "xtratab_makanan":
            this.category = LookupBinder.TextKeyThree;
            break;
        }

        this.ReloadData();
    }

    /// <summary>
    /// On right-button release, shows the MenuManager grid menu with both the click point and the
    /// screen cursor position.
    /// </summary>
    private void gridView1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
        if (e.Button == MouseButtons.Right) {
            menuManager.ShowGridMenu(gridControl1, e.Location, Control.MousePosition);
        }
    }
}
