/*
 * Shows a paged, searchable list of records in a grid and lets the user add, edit and delete them,
 * or pick one when the form is opened through ShowPicker. RefreshData does the main work: it
 * counts the matching rows, works out the page count and the paging button states, and then loads
 * one page into the grid. The has_load flag makes RefreshData do nothing until OnLoad has built
 * the grid columns and the combo items. The field rs_pages holds the zero-based current page and
 * is shared by RefreshData and the Up and Down buttons. The result reaches the caller through
 * rpt_command, which ShowPicker returns, and through rpt_code, which GetSelectedValue returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


public sealed class RecordPickerForm4 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Runs the page query. RefreshData creates a new instance on each call and sets it back to
    /// null once the page has loaded.
    /// </summary>
    private PostgresAccess rs_sqlite    = null;
    /// <summary>
    /// Runs the row-count query. RefreshData recreates it on each call and sets it to null once the
    /// count has been read.
    /// </summary>
    private PostgresAccess rs_sqlite_pg = null;
    /// <summary>
    /// Page count from the last refresh, used to decide whether the current page is the last one.
    /// </summary>
    private long rs_rows_max = 0;
    /// <summary>
    /// Zero-based index of the current page. RefreshData resets it to 0 when it points past the
    /// last page.
    /// </summary>
    private long rs_pages;
    /// <summary>
    /// Stays false until OnLoad has built the columns and combo items. Until then RefreshData
    /// returns at once, so refreshes raised during setup are ignored.
    /// </summary>
    private bool has_load;
    /// <summary>
    /// Set by ShowPicker to put the form in picker mode. In this mode Enter or a double-click in
    /// the grid confirms the focused choice, and the grid's right-click menu is not shown.
    /// </summary>
    private bool has_cmd;
    private Bootstrapper bootstrapper = null;
    private PriceCalculator2 priceCalculator = null;
    private MenuManager myMenu = null;
    /// <summary>
    /// Code chosen with OK, read back through GetSelectedValue. The Close button clears it.
    /// </summary>
    private string rpt_code = string.Empty;
    /// <summary>
    /// Result that ShowPicker returns: -1 until the user acts, 1 after OK, and 2 after Close (Esc
    /// also ends up here, because btnClose is the form's CancelButton).
    /// </summary>
    private int rpt_command = -1;
    /// <summary>
    /// Handed to the editor form as currentUser and written into the audit entry made for each
    /// delete.
    /// </summary>
    public string compo = string.Empty;

    public RecordPickerForm4()
    {
        InitializeComponent();
        has_load = false;
        rpt_code = string.Empty;
        rpt_command = -1;
        // OK stays hidden in list mode. ShowPicker makes it visible.
        btnOK.Visible = false;
        has_cmd = false;
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }
    private void OnLoad(object sender, System.EventArgs e)
    {
        // ChkDB has to run before has_load turns true, because RefreshData expects the grid
        // columns and combo items to be in place.
        ChkDB();
        has_load = true;
        // Turning cc2 on raises cc2_CheckedChanged, which refreshes the list, so the data can load
        // twice during OnLoad.
        cc2.Checked = true;

        // In RESV mode the form never offers new, edit or delete.
        if (Settings2.sys_code == Settings2.AppMode.RESV)
        {
            btnNew.Visible  = false;
            btnGoto.Visible = false;
            btnDel.Visible  = false;
        }
        else
        {
            btnNew.Visible  = true;
            // OnLoad fires inside ShowDialog, so when the form is opened through ShowPicker,
            // has_cmd is already true and Edit and Delete stay hidden.
            btnGoto.Visible = !has_cmd;
            btnDel.Visible  = !has_cmd;
        }

        RefreshData();
        BeepPlayer.ApplyStyle(panel2);
        BeepPlayer.ApplyStyle(btnNew);
        BeepPlayer.ApplyStyle(btnGoto);
        BeepPlayer.ApplyStyle(btnDel);
        BeepPlayer.ApplyStyle(btnOutput);
        BeepPlayer.ApplyStyle(btnClose);
        BeepPlayer.ApplyStyle(btnUp);
        BeepPlayer.ApplyStyle(btnDown);
        BeepPlayer.ApplyStyle(btnOK);
    }
    public void SetSelectedValue(string desc)
    {
        rpt_code = desc;
    }
    public string GetSelectedValue()
    {
        return rpt_code;
    }
    /// <summary>
    /// Maps the combo's display text to the column name inserted into the page query. For example,
    /// the first item gives "rpt_code". Any other text returns the first item's display text
    /// itself.
    /// </summary>
    private string linkCode(string link_code)
    {
        string my_cc = string.Empty;
        switch (link_code)
        {
            case "รหัสรายงาน":
                my_cc = "rpt_code";
                break;
            case "หัวข้อรายงาน":
                my_cc = "rpt_title";
                break;
            default :
                my_cc = "รหัสรายงาน";
                break;
        }
        return my_cc;
    }
    private void ChkDB()
    {
        // The popup menu sends its actions to mLabel_OnClick as strings.
        myMenu = new MenuManager(this);
        myMenu.SetPopupOptions(true, true);
        myMenu.BuildStandardMenu(true, true, true, false, false);
        myMenu.AddActionHandler(new MenuManager.MenuActionHandler(this.mLabel_OnClick));
        // These two columns bind to rpt_code and rpt_title. btnGoto, btnOK and btnDel read the
        // selected rows through rpt_code.
        BeepPlayer.AddGridColumn(gvListData, "รหัสรายงาน", "rpt_code", "rpt_code", 150, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gvListData, "หัวข้อรายงาน", "rpt_title", "rpt_title", 300, false, string.Empty, true, 1);

        cmbRptType.Properties.Items.Add("รหัสรายงาน");
        cmbRptType.Properties.Items.Add("หัวข้อรายงาน");

        // Gives linkCode a known value for the first refresh. Any change event raised here finds
        // has_load still false.
        cmbRptType.EditValue="รหัสรายงาน";

    }

    /// <summary>
    /// Turns the menu action strings ADD, EDIT and DEL into the matching button handlers and
    /// ignores any other value. The handlers do not use their sender or args, so null is passed.
    /// </summary>
    private void mLabel_OnClick(object sender, object b)
    {
        if (b.ToString().Equals("ADD"))
        {
            btnNew_Click(null, null);
            return;
        }
        if (b.ToString().Equals("EDIT"))
        {
            btnGoto_Click(null, null);
            return;
        }
        if (b.ToString().Equals("DEL"))
        {
            btnDel_Click(null, null);
            return;
        }
    }
    /// <summary>
    /// Runs in two stages. A count query fixes the page count, the label texts and the paging
    /// buttons, and then a page query loads only the rows for rs_pages.
    /// </summary>
    public void RefreshData()
    {
        if (!has_load)
            return;

        string sql_1 = string.Empty;
        long rows_cnt, rows_max;
        string sql_cnt = string.Empty;
        DataTable oQyTbl_cnt;
        int selected_row;
        // Passed as the first argument to each Fill call. The same string id names the table in
        // proc_delete.
        string m_pages = StringTable.GetString2(-1716708637);

        rows_cnt = 0;
        rows_max = 0;

        rs_sqlite_pg = new PostgresAccess(SharedState.CurrentSession);
        rs_sqlite = new PostgresAccess(SharedState.CurrentSession);

        sql_1 = "SELECT rpt_sys_rpt.* ";
        sql_cnt = StringTable.GetString2(-1716524469);

        sql_1 += StringTable.GetString2(-1716524531);
        sql_cnt += StringTable.GetString2(-1716524531);

        rs_sqlite_pg.Prepare(sql_cnt);
        rs_sqlite_pg.AddParameter(StringTable.GetString2(-1716598674), StringTable.GetString2(-1716738338) + m_txtKeyPress.Text + StringTable.GetString2(-1716738338));
        rs_sqlite_pg.AddParameter(StringTable.GetString2(-1716525679), StringTable.GetString2(-1716738338) + m_txtKeyPress.Text + StringTable.GetString2(-1716738338));
        oQyTbl_cnt = null;
        // A result above zero from Fill means the query failed. The method then returns,
        // leaving the grid, labels and paging buttons as they were.
        if (rs_sqlite_pg.Fill(m_pages, ref oQyTbl_cnt, true) > 0)
        {
            return;
        }
        // An empty result leaves rows_cnt at 0, which leads to zero pages below.
        if (oQyTbl_cnt.Rows.Count > 0)
            rows_cnt = Convert.ToInt64(oQyTbl_cnt.Rows[0]["rows_max"]);
        rs_sqlite_pg = null;

        // Rounds the page count up. With PageSize 20, 45 rows gives 45 / 20 + 1 = 3 pages, and 40
        // rows gives exactly 2.
        if (rows_cnt % Settings2.PageSize == 0)
            rows_max = rows_cnt / Settings2.PageSize;
        else
            rows_max = rows_cnt / Settings2.PageSize + 1;

        rs_rows_max = rows_max;
        // Pulls a page index that is now out of range back to the first page. For example, page
        // index 2 with only 1 page becomes 0. With 0 rows, rows_max is 0, so the index is always
        // reset.
        if (rs_pages + 1 > rows_max)
            rs_pages = 0;

        // Up is enabled except on the first page, and Down is enabled except on the last. Both are
        // disabled when there is at most one page.
        if (rows_max == 1 || rows_max==0 )
        {
            btnUp.Enabled   = false;
            btnDown.Enabled = false;
        }
        else if (rs_pages + 1 == 1)
        {
            btnUp.Enabled   = false;
            btnDown.Enabled = true;
        }
        else if (rs_pages + 1 == rs_rows_max)
        {
            btnUp.Enabled   = true;
            btnDown.Enabled = false;
        }
        else
        {
            btnUp.Enabled   = true;
            btnDown.Enabled = true;
        }

        if (rows_max == 0)
            lblPages.Text = StringTable.GetString2(-1716780676);
        else
            lblPages.Text = "หน้าที่ " + ((rs_pages + 1)).ToString() + "/" + rows_max.ToString();

        if (rows_cnt > 0)
            lblRowsCnt.Text = "จำนวนทั้งหมด  " + rows_cnt.ToString() + " รายการ";
        else
            lblRowsCnt.Text = "ไม่มีรายการที่ค้นหา";

        // The sort column comes from the combo through linkCode. Which of two trailing fragments
        // is appended depends on whether cc2 or chkPrice is the active toggle.
        if (cc2.Checked)
            sql_1 = sql_1 + StringTable.GetString2(-1716738519) + linkCode(cmbRptType.Text) + StringTable.GetString2(-1716738536);
        else
            sql_1 = sql_1 + StringTable.GetString2(-1716738519) + linkCode(cmbRptType.Text) + StringTable.GetString2(-1716738548);

        // Limits the query to one page. For example, rs_pages 2 with PageSize 20 gives "limit 20
        // offset 40".
        sql_1 = sql_1 + "limit " + Settings2.PageSize.ToString()
                      +   " offset " + (rs_pages * Settings2.PageSize).ToString()
                      +   ";" ;

        rs_sqlite.Prepare(sql_1);
        rs_sqlite.AddParameter(StringTable.GetString2(-1716598674), StringTable.GetString2(-1716738338) + m_txtKeyPress.Text + StringTable.GetString2(-1716738338));
        rs_sqlite.AddParameter(StringTable.GetString2(-1716525679), StringTable.GetString2(-1716738338) + m_txtKeyPress.Text + StringTable.GetString2(-1716738338));

        oQyTbl_cnt = null;
        if (rs_sqlite.Fill(m_pages, ref oQyTbl_cnt, true) > 0)
        {
            return;
        }

        // Remembers the first selected row handle before the data source is replaced. With no
        // selection the index access throws, and -1 is kept.
        selected_row = -1;
        try
        {
            selected_row = gvListData.GetSelectedRows()[0];
        }
        catch (Exception) { }
        gvListData.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        gvListData.OptionsSelection.MultiSelect = true;

        gListData.DataSource = oQyTbl_cnt;
        gvListData.ClearSelection();
        // Selects the same row position again on the new data. This is a position, not the same
        // record.
        gvListData.SelectRow(selected_row);
        gvListData.FocusedRowHandle = selected_row;
        rs_sqlite = null;
    }

    /// <summary>
    /// Use this instead of ShowDialog to open the form as a picker. has_cmd is set before the
    /// dialog opens so that OnLoad sees it. Returns rpt_command: 1 after OK, 2 after Close, and -1
    /// if the window closes any other way.
    /// </summary>
    public int ShowPicker()
    {
        has_cmd = true;
        btnOK.Visible = true;
        btnGoto.Visible = false;
        btnDel.Visible  = false;
        lblShortCutKeys.Visible = true;
        btnOutput.Visible = false;

        base.ShowDialog();
        return rpt_command;
    }
    // เปลี่ยนขนาดของ Textbox 
    private void frm_ReSize(object sender, System.EventArgs e)
    {
        try
        {
            // Stretches the search box to the form width minus 120 pixels, then places the Search
            // and Clear buttons after it with 5-pixel gaps. Any exception during layout is
            // ignored.
            m_txtKeyPress.Width = this.Width - m_txtKeyPress.Left - 120;
            btnSearch.Left      = m_txtKeyPress.Left + m_txtKeyPress.Width + 5;
            btnClear.Left       = btnSearch.Left + btnSearch.Width + 5;
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Wired to btnSearch.Click, so it runs a search with the current text.
    /// </summary>
    private void txt1_KeyUp(object sender, System.EventArgs e)
    {
        RefreshData();
    }

    private void btnUp_Click(object sender, System.EventArgs e)
    {
        // btnUp is disabled on the first page, so this cannot take the index below 0.
        rs_pages--;
        RefreshData();
    }
    private void btnDown_Click(object sender, System.EventArgs e)
    {
        // If the index goes past the last page, RefreshData resets it to the first page.
        rs_pages++;
        RefreshData();
    }
    private void btnClose_Click(object sender, System.EventArgs e)
    {
        rpt_command = 2;
        rpt_code = string.Empty;
        this.Close();
    }
    private void btnClear_Click(object sender, System.EventArgs e)
    {
        m_txtKeyPress.Text = string.Empty;
        RefreshData();
    }
    /// <summary>
    /// Wired to cmbRptType, so choosing another sort column reloads the current page.
    /// </summary>
    private void cmbCmpoId_SelectIndexChanged(object sender, System.EventArgs e)
    {
        RefreshData();
    }
    private void btnNew_Click(object sender, System.EventArgs e)
    {
        new RecordEditorForm() { currentUser = compo }.ShowDialog();
    }
    /// <summary>
    /// Opens the editor for the rpt_code of the first selected row. With no selection, or a null
    /// cell, the exception is caught and a message is shown instead.
    /// </summary>
    private void btnGoto_Click(object sender, System.EventArgs e)
    {
        int index = -1;
        string mycode = string.Empty;

        try
        {
            index   = gvListData.GetSelectedRows()[0];
            mycode = gvListData.GetRowCellValue(index, "rpt_code").ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        new RecordEditorForm(mycode) { currentUser = compo }.ShowDialog();
    }
    /// <summary>
    /// After one confirmation, deletes every selected row one at a time through proc_delete, then
    /// refreshes the list once.
    /// </summary>
    private void btnDel_Click(object sender, System.EventArgs e)
    {
        string my_code_1 = string.Empty;
        int ctn=0;

        if (gvListData.GetSelectedRows().Length == 0)
        {
            MessageBox.Show("กรุณาเลือกรายการที่ต้องการ Export สูตรเคลือบแว่นด้วย", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (MessageBox.Show(string.Format("ต้องการ [ ลบสูตรเคลือบแว่น ] ใช่หรือไม่ ?", my_code_1), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }
        foreach (int i in gvListData.GetSelectedRows())
        {
            ctn++;
            my_code_1 = gvListData.GetRowCellValue(i, "rpt_code").ToString();
            proc_delete(my_code_1);
        }
        if ( ctn == 0 )
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        RefreshData();
    }
    /// <summary>
    /// The audit entry is written only when the delete reports success, meaning Execute returns 0.
    /// A DataException is reported and swallowed, so the caller keeps going with the next code.
    /// </summary>
    private void proc_delete(string pm_code)
    {
        string ret_value = string.Empty;

        try
        {
            PostgresAccess m_sqlite = new PostgresAccess(SharedState.CurrentSession);
            // Builds a delete on the table named by the same string id as RefreshData's m_pages,
            // with a single condition on rpt_code.
            m_sqlite.Prepare(PostgresAccess.ConnectionPhase.sql_del, StringTable.GetString2(-1716708637) ) ;
            m_sqlite.AddCondition("rpt_code" , StringTable.GetString2(-1716768230), pm_code, string.Empty);

            if ( m_sqlite.Execute() == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.kf_rpt_sys_rpt, pm_code , "", EmptyMarker.AuditSeverity.delete_data, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, compo);
            }

        }
        catch (DataException er )
        {
            ret_value = string.Format("Error:{0}; msg->{1}", er.GetErrorCode(), er.Message);
            ErrorReporter2.ShowError("pos", ret_value);
        }
    }
    /// <summary>
    /// Keeps the two toggles opposite each other. Each change raises the other toggle's handler.
    /// For example, turning chkPrice on sets cc2 off, and cc2's handler then leaves chkPrice on and
    /// refreshes, so one click refreshes the list twice.
    /// </summary>
    private void cc2_CheckedChanged(object sender, System.EventArgs e)
    {
        if (cc2.Checked)
            chkPrice.Checked = false;
        else
            chkPrice.Checked = true;

        RefreshData();
    }
    private void chkPrice_CheckedChanged(object sender, System.EventArgs e)
    {
        if (chkPrice.Checked)
            cc2.Checked = false;
        else
            cc2.Checked = true;

        RefreshData();
            
    }
    /// <summary>
    /// Takes rpt_code from the first selected row, stores it with command 1 and closes the form.
    /// With no usable selection it shows a message and the form stays open.
    /// </summary>
    private void btnOK_Click(object sender, System.EventArgs e)
    {
        int index = -1;
        string mycode = string.Empty;

        try
        {
            index   = gvListData.GetSelectedRows()[0];
            mycode = gvListData.GetRowCellValue(index, "rpt_code").ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        rpt_command = 1;
        rpt_code = mycode;
        this.Close();
    }
    private void txtKeyPress_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter in the search box runs the search right away.
        if (e.KeyCode == Keys.Return)
            RefreshData();
        BeepPlayer.MoveFocus(e.KeyCode, m_txtKeyPress, gListData );
    }
    private void gListData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // In picker mode, Enter in the grid confirms the selection the same way as OK.
        if (has_cmd && e.KeyCode == Keys.Return)
        {
            btnOK_Click(null, null);
            return;
        }
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, cmbRptType, btnNew );
        }
    }

    private void gListData_Enter(object sender, System.EventArgs e)
    {
        lblShortCutKeys.Text = DataValidationHelpers.StringText59;
    }

    private void txtKeyPress_Enter(object sender, System.EventArgs e)
    {
        lblShortCutKeys.Text = DataValidationHelpers.StringText57;
    }

    private void cmbCmpoId_Enter(object sender, System.EventArgs e)
    {
        lblShortCutKeys.Text = DataValidationHelpers.StringText58;
    }

    private void frm32_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, m_txtKeyPress, gListData );
        }
    }

    private void btnOK_Enter(object sender, System.EventArgs e)
    {
        lblShortCutKeys.Text = DataValidationHelpers.StringText58;
    }

    private void btnClose_Enter(object sender, System.EventArgs e)
    {
        lblShortCutKeys.Text = DataValidationHelpers.StringText58;
    }

    private void btnOK_KeyDown(object sender, KeyEventArgs e)
    {
     	if ( e.Control )
        {
            BeepPlayer.MoveFocus( e.KeyCode,  gListData, btnClose );
        }
    }

    private void btnClose_KeyDown(object sender, KeyEventArgs e)
    {
     	if ( e.Control )
        {
            BeepPlayer.MoveFocus( e.KeyCode,  btnOK, m_txtKeyPress );
        }
    }

    private void btnNew_KeyDown(object sender, KeyEventArgs e)
    {
     	if ( e.Control ) 
        {
            BeepPlayer.MoveFocus( e.KeyCode,  gListData, btnOK );
        }
    }

    private void btnNew_Enter(object sender, System.EventArgs e)
    {
        lblShortCutKeys.Text = DataValidationHelpers.StringText58;
    }

    private void gListData_DoubleClick(object sender, System.EventArgs e)
    {
        if (has_cmd)
        {
            btnOK_Click(null, null);
            return;
        }
    }
    private void btnOutput_Click(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Because KeyPreview is on, the form sees keys before the focused control, so the shortcuts
    /// work from any control.
    /// </summary>
    private void frmSearchCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        bool cancel = true;

        ProcessShortCutKey(e.KeyCode, e.Control, ref cancel );
        if (!cancel)
        {
            e.Handled = cancel;
        }
    }

    /// <summary>
    /// F9, F11 and F12 run New, Edit and Delete only while the matching button is enabled and shown. F5
    /// focuses the search box, F6 the grid, and Ctrl+End closes the dialog.
    /// </summary>
    private void ProcessShortCutKey(Keys pm_key, bool pm_ctl, ref bool pm_cancel)
    {
        pm_cancel = true;
        switch (pm_key)
        {
            case Keys.PageUp:
            case Keys.PageDown:
                break;
            case Keys.F7:
                break;
            case Keys.F8:
                break;
            case Keys.F9:
                if ((btnNew.Enabled && btnNew.Visible))
                {
                    btnNew_Click(null, null);
                }
                break;
            case Keys.F10:
                break;
            case Keys.F11:
                if ((btnGoto.Enabled && btnGoto.Visible))
                {
                    btnGoto_Click(null, null);
                }
                break;
            case Keys.F12:
                if ((btnDel.Enabled && btnDel.Visible))
                {
                    btnDel_Click(null, null);
                }
                break;
            case Keys.F5:
                m_txtKeyPress.Focus();
                break;
            // Focuses the grid and selects the focused row, giving OK, Edit and Delete a selected
            // row to act on.
            case Keys.F6:
                int index;
                gListData.Focus();
                index = gvListData.FocusedRowHandle;
                gvListData.SelectRow(index);
                gvListData.FocusedRowHandle = index;
                break;
            case Keys.End:
                if (pm_ctl)
                {
                    btnClose_Click(null, null);
                }
                break;
            default:
                pm_cancel = true;
                break;
         }
    }

    private void frmSearchCode_Shown(object sender, System.EventArgs e)
    {
        // Puts a status text up when the form is shown. FormClosing clears it again.
        BeepPlayer.SetStatusText( DataValidationHelpers.StringText62 );
    }

    private void frm_inn_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// The grid's built-in menu is blocked. gListData_MouseUp shows myMenu on right-click instead.
    /// </summary>
    private void gvListData_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // ปิด Popup Menuของ Grid
        e.Allow = false;
    }

    /// <summary>
    /// Wired to the grid view's MouseUp event. The menu appears only outside picker mode and
    /// outside RESV mode.
    /// </summary>
    private void gListData_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        if (has_cmd)
            return;

        if (Settings2.sys_code != Settings2.AppMode.RESV && e.Button == MouseButtons.Right)
        {
            myMenu.ShowGridMenu(gListData, e.Location, System.Windows.Forms.Control.MousePosition);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordPickerForm4));
        this.btnGoto = new DevExpress.XtraEditors.SimpleButton();
        this.panel1 = new DevExpress.XtraEditors.PanelControl();
        this.chkPrice = new DevExpress.XtraEditors.CheckButton();
        this.cc2 = new DevExpress.XtraEditors.CheckButton();
        this.cmbRptType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label3 = new System.Windows.Forms.Label();
        this.btnClear = new DevExpress.XtraEditors.SimpleButton();
        this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
        this.lblRowsCnt = new System.Windows.Forms.Label();
        this.m_txtKeyPress = new DevExpress.XtraEditors.TextEdit();
        this.label1 = new System.Windows.Forms.Label();
        this.lblPages = new System.Windows.Forms.Label();
        this.gListData = new DevExpress.XtraGrid.GridControl();
        this.gvListData = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.panel2 = new DevExpress.XtraEditors.PanelControl();
        this.btnOutput = new DevExpress.XtraEditors.SimpleButton();
        this.panel3 = new System.Windows.Forms.Panel();
        this.btnOK = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnDel = new DevExpress.XtraEditors.SimpleButton();
        this.btnNew = new DevExpress.XtraEditors.SimpleButton();
        this.btnDown = new DevExpress.XtraEditors.SimpleButton();
        this.btnUp = new DevExpress.XtraEditors.SimpleButton();
        this.lblShortCutKeys = new DevExpress.XtraEditors.LabelControl();
        this.panel4 = new DevExpress.XtraEditors.PanelControl();
        this.panel5 = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbRptType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.m_txtKeyPress.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gListData)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvListData)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
        this.panel2.SuspendLayout();
        this.panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
        this.panel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panel5)).BeginInit();
        this.panel5.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnGoto
        // 
        this.btnGoto.Image = ((System.Drawing.Image)(resources.GetObject("btnGoto.Image")));
        this.btnGoto.Location = new System.Drawing.Point(258, 6);
        this.btnGoto.Name = "btnGoto";
        this.btnGoto.Size = new System.Drawing.Size(84, 24);
        this.btnGoto.TabIndex = 3;
        this.btnGoto.Text = "แก้ไข";
        this.btnGoto.Click += new System.EventHandler(this.btnGoto_Click);
        // 
        // panel1
        // 
        this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panel1.Controls.Add(this.chkPrice);
        this.panel1.Controls.Add(this.cc2);
        this.panel1.Controls.Add(this.cmbRptType);
        this.panel1.Controls.Add(this.label3);
        this.panel1.Controls.Add(this.btnClear);
        this.panel1.Controls.Add(this.btnSearch);
        this.panel1.Controls.Add(this.lblRowsCnt);
        this.panel1.Controls.Add(this.m_txtKeyPress);
        this.panel1.Controls.Add(this.label1);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(763, 68);
        this.panel1.TabIndex = 0;
        // 
        // chkPrice
        // 
        this.chkPrice.Image = ((System.Drawing.Image)(resources.GetObject("chkPrice.Image")));
        this.chkPrice.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.chkPrice.Location = new System.Drawing.Point(295, 36);
        this.chkPrice.Name = "chkPrice";
        this.chkPrice.Size = new System.Drawing.Size(27, 25);
        this.chkPrice.TabIndex = 5;
        this.chkPrice.CheckedChanged += new System.EventHandler(this.chkPrice_CheckedChanged);
        // 
        // cc2
        // 
        this.cc2.Image = ((System.Drawing.Image)(resources.GetObject("cc2.Image")));
        this.cc2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cc2.Location = new System.Drawing.Point(268, 36);
        this.cc2.Name = "cc2";
        this.cc2.Size = new System.Drawing.Size(27, 25);
        this.cc2.TabIndex = 4;
        this.cc2.CheckedChanged += new System.EventHandler(this.cc2_CheckedChanged);
        // 
        // cmbRptType
        // 
        this.cmbRptType.Location = new System.Drawing.Point(114, 38);
        this.cmbRptType.Name = "cmbRptType";
        this.cmbRptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbRptType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbRptType.Size = new System.Drawing.Size(150, 20);
        this.cmbRptType.TabIndex = 3;
        this.cmbRptType.SelectedIndexChanged += new System.EventHandler(this.cmbCmpoId_SelectIndexChanged);
        this.cmbRptType.Enter += new System.EventHandler(this.cmbCmpoId_Enter);
        this.cmbRptType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm32_KeyDown);
        // 
        // label3
        // 
        this.label3.Location = new System.Drawing.Point(12, 38);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(96, 18);
        this.label3.TabIndex = 11;
        this.label3.Text = "รูปแบบรายงาน ";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // btnClear
        // 
        this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
        this.btnClear.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnClear.Location = new System.Drawing.Point(693, 10);
        this.btnClear.Name = "btnClear";
        this.btnClear.Size = new System.Drawing.Size(42, 24);
        this.btnClear.TabIndex = 2;
        this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
        // 
        // btnSearch
        // 
        this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
        this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSearch.Location = new System.Drawing.Point(648, 10);
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.Size = new System.Drawing.Size(42, 24);
        this.btnSearch.TabIndex = 1;
        this.btnSearch.Click += new System.EventHandler(this.txt1_KeyUp);
        // 
        // lblRowsCnt
        // 
        this.lblRowsCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblRowsCnt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblRowsCnt.Location = new System.Drawing.Point(424, 43);
        this.lblRowsCnt.Name = "lblRowsCnt";
        this.lblRowsCnt.Size = new System.Drawing.Size(324, 18);
        this.lblRowsCnt.TabIndex = 8;
        this.lblRowsCnt.Text = "ไม่มีรายการที่ค้นหา";
        this.lblRowsCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // m_txtKeyPress
        // 
        this.m_txtKeyPress.Location = new System.Drawing.Point(114, 12);
        this.m_txtKeyPress.Name = "m_txtKeyPress";
        this.m_txtKeyPress.Size = new System.Drawing.Size(530, 20);
        this.m_txtKeyPress.TabIndex = 0;
        this.m_txtKeyPress.Enter += new System.EventHandler(this.txtKeyPress_Enter);
        this.m_txtKeyPress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyPress_KeyDown);
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(12, 12);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(96, 18);
        this.label1.TabIndex = 0;
        this.label1.Text = "ชื่อรายงาน";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblPages
        // 
        this.lblPages.Location = new System.Drawing.Point(39, 10);
        this.lblPages.Name = "lblPages";
        this.lblPages.Size = new System.Drawing.Size(72, 18);
        this.lblPages.TabIndex = 11;
        this.lblPages.Text = "00/00";
        this.lblPages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // gListData
        // 
        this.gListData.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gListData.Location = new System.Drawing.Point(0, 0);
        this.gListData.MainView = this.gvListData;
        this.gListData.Name = "gListData";
        this.gListData.Size = new System.Drawing.Size(763, 369);
        this.gListData.TabIndex = 0;
        this.gListData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvListData});
        this.gListData.DoubleClick += new System.EventHandler(this.gListData_DoubleClick);
        this.gListData.Enter += new System.EventHandler(this.gListData_Enter);
        this.gListData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gListData_KeyDown);
        // 
        // gvListData
        // 
        this.gvListData.GridControl = this.gListData;
        this.gvListData.Name = "gvListData";
        this.gvListData.OptionsView.ColumnAutoWidth = false;
        this.gvListData.OptionsView.ShowGroupPanel = false;
        this.gvListData.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvListData_PopupMenuShowing);
        this.gvListData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gListData_MouseUp);
        // 
        // panel2
        // 
        this.panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panel2.Controls.Add(this.btnOutput);
        this.panel2.Controls.Add(this.lblPages);
        this.panel2.Controls.Add(this.btnGoto);
        this.panel2.Controls.Add(this.panel3);
        this.panel2.Controls.Add(this.btnDel);
        this.panel2.Controls.Add(this.btnNew);
        this.panel2.Controls.Add(this.btnDown);
        this.panel2.Controls.Add(this.btnUp);
        this.panel2.Controls.Add(this.lblShortCutKeys);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel2.Location = new System.Drawing.Point(0, 369);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(763, 36);
        this.panel2.TabIndex = 1;
        // 
        // btnOutput
        // 
        this.btnOutput.Image = ((System.Drawing.Image)(resources.GetObject("btnOutput.Image")));
        this.btnOutput.Location = new System.Drawing.Point(437, 6);
        this.btnOutput.Name = "btnOutput";
        this.btnOutput.Size = new System.Drawing.Size(84, 24);
        this.btnOutput.TabIndex = 15;
        this.btnOutput.Text = "พรีวิว";
        this.btnOutput.Visible = false;
        this.btnOutput.Click += new System.EventHandler(this.btnOutput_Click);
        // 
        // panel3
        // 
        this.panel3.Controls.Add(this.btnOK);
        this.panel3.Controls.Add(this.btnClose);
        this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel3.Location = new System.Drawing.Point(577, 0);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(186, 36);
        this.panel3.TabIndex = 5;
        // 
        // btnOK
        // 
        this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
        this.btnOK.Location = new System.Drawing.Point(6, 6);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(84, 24);
        this.btnOK.TabIndex = 0;
        this.btnOK.Text = "บันทึก";
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        this.btnOK.Enter += new System.EventHandler(this.btnOK_Enter);
        this.btnOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnOK_KeyDown);
        // 
        // btnClose
        // 
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
        this.btnClose.Location = new System.Drawing.Point(96, 6);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 1;
        this.btnClose.Text = "ปิด";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
        this.btnClose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnClose_KeyDown);
        // 
        // btnDel
        // 
        this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
        this.btnDel.Location = new System.Drawing.Point(348, 6);
        this.btnDel.Name = "btnDel";
        this.btnDel.Size = new System.Drawing.Size(84, 24);
        this.btnDel.TabIndex = 4;
        this.btnDel.Text = "ลบแถว";
        this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
        // 
        // btnNew
        // 
        this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
        this.btnNew.Location = new System.Drawing.Point(168, 6);
        this.btnNew.Name = "btnNew";
        this.btnNew.Size = new System.Drawing.Size(84, 24);
        this.btnNew.TabIndex = 2;
        this.btnNew.Text = "เพิ่มสูตร";
        this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
        this.btnNew.Enter += new System.EventHandler(this.btnNew_Enter);
        this.btnNew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnNew_KeyDown);
        // 
        // btnDown
        // 
        this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
        this.btnDown.Location = new System.Drawing.Point(114, 6);
        this.btnDown.Name = "btnDown";
        this.btnDown.Size = new System.Drawing.Size(30, 23);
        this.btnDown.TabIndex = 1;
        this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
        // 
        // btnUp
        // 
        this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
        this.btnUp.Location = new System.Drawing.Point(6, 6);
        this.btnUp.Name = "btnUp";
        this.btnUp.Size = new System.Drawing.Size(30, 23);
        this.btnUp.TabIndex = 0;
        this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
        // 
        // lblShortCutKeys
        // 
        this.lblShortCutKeys.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblShortCutKeys.Location = new System.Drawing.Point(254, 12);
        this.lblShortCutKeys.Name = "lblShortCutKeys";
        this.lblShortCutKeys.Size = new System.Drawing.Size(363, 13);
        this.lblShortCutKeys.TabIndex = 14;
        this.lblShortCutKeys.Text = StringTable.GetString2(-1716780676);
        this.lblShortCutKeys.Visible = false;
        // 
        // panel4
        // 
        this.panel4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panel4.Controls.Add(this.gListData);
        this.panel4.Controls.Add(this.panel2);
        this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel4.Location = new System.Drawing.Point(0, 68);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(763, 405);
        this.panel4.TabIndex = 1;
        // 
        // panel5
        // 
        this.panel5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panel5.Controls.Add(this.panel4);
        this.panel5.Controls.Add(this.panel1);
        this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel5.Location = new System.Drawing.Point(0, 0);
        this.panel5.Name = "panel5";
        this.panel5.Size = new System.Drawing.Size(763, 473);
        this.panel5.TabIndex = 0;
        // 
        // RecordPickerForm4
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(763, 473);
        this.Controls.Add(this.panel5);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.Name = "RecordPickerForm4";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "ระบบสิทธิผู้ใช้งาน";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_inn_FormClosing);
        this.Load += new System.EventHandler(this.OnLoad);
        this.Shown += new System.EventHandler(this.frmSearchCode_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSearchCode_KeyDown);
        this.Resize += new System.EventHandler(this.frm_ReSize);
        ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cmbRptType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.m_txtKeyPress.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gListData)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvListData)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
        this.panel2.ResumeLayout(false);
        this.panel3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
        this.panel4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panel5)).EndInit();
        this.panel5.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnGoto;
    private DevExpress.XtraEditors.PanelControl panel1;
    private DevExpress.XtraEditors.ComboBoxEdit cmbRptType;
    private System.Windows.Forms.Label label3;
    private DevExpress.XtraEditors.SimpleButton btnClear;
    private DevExpress.XtraEditors.SimpleButton btnSearch;
    private System.Windows.Forms.Label lblRowsCnt;
    /// <summary>
    /// Its text is bound into both the count query and the page query.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit m_txtKeyPress;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblPages;
    private DevExpress.XtraGrid.GridControl gListData;
    private DevExpress.XtraGrid.Views.Grid.GridView gvListData;
    private DevExpress.XtraEditors.PanelControl panel2;
    private System.Windows.Forms.Panel panel3;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnDel;
    private DevExpress.XtraEditors.SimpleButton btnNew;
    private DevExpress.XtraEditors.SimpleButton btnDown;
    private DevExpress.XtraEditors.SimpleButton btnUp;
    private DevExpress.XtraEditors.PanelControl panel4;
    private DevExpress.XtraEditors.PanelControl panel5;
    /// <summary>
    /// cc2 and chkPrice act as a pair of toggles, and only one of them is ever on. The active one
    /// chooses the trailing fragment of the page query.
    /// </summary>
    private DevExpress.XtraEditors.CheckButton cc2;
    private DevExpress.XtraEditors.CheckButton chkPrice;
    private DevExpress.XtraEditors.LabelControl lblShortCutKeys;
    private DevExpress.XtraEditors.SimpleButton btnOutput;
}
