/*
 * Shows records from one database table as a paged, sortable, searchable grid, and either manages
 * them (add, modify, delete) or, after ShowPicker, lets the user choose one and hands its key
 * back. RefreshData is the hub. Searching, clearing, sorting, paging and changing the type all
 * call it. It runs a count query to derive totalPages and clamp currentPage, then a row query with
 * sort and paging fragments built from the same search text. The isLoaded flag makes RefreshData a
 * no-op until Load has run SetupView. In pick mode, finishButton, a grid double-click and Enter on
 * the grid set resultCode 1 and resultKey from the selected row, and cancel sets 2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;

public sealed class RecordPickerForm5 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Recreated on every RefreshData call and set to null once its query has been used.
    /// </summary>
    private PostgresAccess queryAccess = null;
    private PostgresAccess countAccess = null;
    /// <summary>
    /// Page count from the last count query; RefreshData compares currentPage + 1 with it to tell
    /// whether the last page is shown.
    /// </summary>
    private System.Int64 totalPages;
    /// <summary>
    /// Zero-based page index: it is shown to the user as currentPage + 1, and rows are skipped as
    /// currentPage * Settings2.PageSize.
    /// </summary>
    private System.Int64 currentPage = 0;
    /// <summary>
    /// Stays false until Load has run SetupView, so refreshes raised while controls are still being
    /// set up do not query.
    /// </summary>
    private bool isLoaded;

    /// <summary>
    /// Set only by ShowPicker, before the dialog opens, so Load and the grid handlers already see
    /// it.
    /// </summary>
    private bool isPickMode;
    Bootstrapper bootstrapper = null;

    private PriceCalculator2 priceCalculator = null;
    private MenuManager menuManager;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton modifyButton;
    private DevExpress.XtraEditors.PanelControl searchPanel;
    private DevExpress.XtraEditors.ComboBoxEdit passwordType;
    private System.Windows.Forms.Label passwordTypeLabel;
    private DevExpress.XtraEditors.SimpleButton btn_Search1;
    private DevExpress.XtraEditors.SimpleButton btn_Search2;
    private System.Windows.Forms.Label label2;
    private DevExpress.XtraEditors.TextEdit searchTextBox;
    private System.Windows.Forms.Label searchLabel;
    private System.Windows.Forms.Label pagekLabel;
    private DevExpress.XtraGrid.GridControl dataGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView dataGridView;
    private DevExpress.XtraEditors.PanelControl buttonPanel;
    private System.Windows.Forms.Panel rightPanel;
    private DevExpress.XtraEditors.SimpleButton finishButton;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton removeButton;
    private DevExpress.XtraEditors.SimpleButton addButton;
    private DevExpress.XtraEditors.SimpleButton nextPageButton;
    private DevExpress.XtraEditors.SimpleButton previousButton;
    private DevExpress.XtraEditors.PanelControl gridPanel;
    private DevExpress.XtraEditors.PanelControl mainPanel;
    private DevExpress.XtraEditors.CheckButton sortAscButton;
    private DevExpress.XtraEditors.CheckButton sortDescButton;
    private DevExpress.XtraEditors.LabelControl hintLabel;
    private DevExpress.XtraEditors.SimpleButton outputButton;

    /// <summary>
    /// Holds the chosen key after finishButton_Click; cancel clears it.
    /// </summary>
    private string resultKey = string.Empty;
    /// <summary>
    /// Stays -1 unless the form is closed through finish (1) or cancel (2); closing it any other
    /// way leaves -1 for ShowPicker to return.
    /// </summary>
    private Int32 resultCode = -1;
    /// <summary>
    /// Passed as ScreenName to RecordEditorForm2 and written into the audit entry by DeleteRecord.
    /// </summary>
    public string FormContext = string.Empty;

    // ----------------------------------
    public RecordPickerForm5()
    {
        // Must run first, because the lines below touch controls that it creates.
        InitializeComponent();

        this.isLoaded = false;
        this.resultKey = string.Empty;
        this.resultCode = -1;
        // The finish button stays hidden unless ShowPicker shows it.
        this.finishButton.Visible = false;
        this.isPickMode = false;
        this.bootstrapper = new Bootstrapper();
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Runs before the form is first shown, including the modal show inside ShowPicker, so
    /// isPickMode is already final here.
    /// </summary>
    private void RecordPickerForm5_Load(object sender, EventArgs e)
    {
        // SetupView sets the type combo's value, which can raise
        // passwordType_SelectedIndexChanged; isLoaded is still false at that point, so that
        // refresh returns at once.
        SetupView();

        this.isLoaded = true;

        // Checking this raises sortAscButton_CheckedChanged when the value changes, which unchecks
        // descending and refreshes; the RefreshData below then loads the grid in any case.
        sortAscButton.Checked = true;

        // In Mech mode all three edit buttons are hidden. Otherwise add is always shown, and
        // modify and remove only outside pick mode.
        if (Settings2.aiom == Settings2.AppMode.Mech)
        {
            addButton.Visible = false;
            modifyButton.Visible = false;
            removeButton.Visible = false;
        }
        else
        {
            addButton.Visible = true;
            modifyButton.Visible = !this.isPickMode;
            removeButton.Visible = !this.isPickMode;
        }

        RefreshData();

        BeepPlayer.ApplyStyle(buttonPanel);
        BeepPlayer.ApplyStyle(addButton);
        BeepPlayer.ApplyStyle(modifyButton);
        BeepPlayer.ApplyStyle(removeButton);
        BeepPlayer.ApplyStyle(outputButton);
        BeepPlayer.ApplyStyle(cancelButton);
        BeepPlayer.ApplyStyle(previousButton);
        BeepPlayer.ApplyStyle(nextPageButton);
        BeepPlayer.ApplyStyle(finishButton);
    }

    public void SetResultKey(string key)
    {
        resultKey = key;
    }

    public string GetResultKey()
    {
        return resultKey;
    }

    /// <summary>
    /// Maps the combo text to a sort column: for each of the two strings SetupView passes to
    /// AddGridColumn first, it returns the second string of that same call.
    /// </summary>
    private string GetOrderColumn(string typeText)
    {
        string column = string.Empty;
        if (typeText == StringTable.GetString2(-1716776763))
        {
            column = StringTable.GetString2(-1716708578);
        }
        else if (typeText == StringTable.GetString2(-1716548488))
        {
            column = StringTable.GetString2(-1716548522);
        }
        else
        {
            column = StringTable.GetString2(-1716776763);
        }
        return column;
    }

    /// <summary>
    /// Builds the right-click menu, adds the two grid columns (widths 150 and 300, positions 0 and
    /// 1), and fills the type combo with the same first strings those columns use.
    /// </summary>
    private void SetupView()
    {
        this.menuManager = new MenuManager(this);
        this.menuManager.SetPopupOptions(true, true);
        this.menuManager.BuildStandardMenu(true, true, true, false, false);
        this.menuManager.AddActionHandler(new MenuManager.MenuActionHandler(OnMenuAction));

        BeepPlayer.AddGridColumn(dataGridView, StringTable.GetString2(-1716776763), StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578), 150, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(dataGridView, StringTable.GetString2(-1716548488), StringTable.GetString2(-1716548522), StringTable.GetString2(-1716548522), 300, false, string.Empty, true, 1);

        passwordType.Properties.Items.Add(StringTable.GetString2(-1716776763));
        passwordType.Properties.Items.Add(StringTable.GetString2(-1716548488));
        // Setting the value may raise SelectedIndexChanged; RefreshData ignores it because
        // isLoaded is not yet true.
        passwordType.EditValue = StringTable.GetString2(-1716776763);
    }

    private void dataGridView_MouseUp(object sender, MouseEventArgs e)
    {
        // No right-click menu while picking, which matches Load hiding modify and remove in that
        // mode.
        if (this.isPickMode == true)
        {
            return;
        }

        if (Settings2.aiom != Settings2.AppMode.Mech)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.menuManager.ShowGridMenu(this.dataGridControl, e.Location, Control.MousePosition);
            }
        }
    }

    // 功能選單點擊
    private void OnMenuAction(object sender, object item)
    {
        // Compares the menu item's text with three StringTable entries and calls the matching
        // button handler; those handlers do not read their arguments, so null is passed. Unmatched
        // items do nothing.
        if (item.ToString().Equals(StringTable.GetString2(-1716756260)))
        {
            addButton_Click(null, null);
            return;
        }

        if (item.ToString().Equals(StringTable.GetString2(-1716756286)))
        {
            modifyButton_Click(null, null);
            return;
        }

        if (item.ToString().Equals(StringTable.GetString2(-1716756297)))
        {
            removeButton_Click(null, null);
            return;
        }
    }

    /// <summary> 讀取資料 </summary>
    public void RefreshData()
    {
        // 在初始化之前就會被呼叫，這時一切變數還是 Default 值
        if (this.isLoaded == false)
        {
            // Also stops the refreshes raised by SetupView and by control events fired during
            // construction.
            return;
        }

        string sqlCmd = string.Empty;

        Int64 allCount = 0, totalPage = 0;

        string logMsg = string.Empty;

        System.Data.DataTable dataTable;

        string tableName = StringTable.GetString2(-1716708641);

        // Fresh access objects on every call, so no prepared state or parameters carry over from
        // an earlier query.
        this.countAccess = new PostgresAccess(SharedState.CurrentSession);
        this.queryAccess = new PostgresAccess(SharedState.CurrentSession);

        // 查詢總筆數
        sqlCmd = StringTable.GetString2(-1716544960);
        // The count query is prepared from logMsg. sqlCmd starts from a different fragment, takes
        // the same condition, and later gains the sort and paging fragments to become the row
        // query.
        logMsg = StringTable.GetString2(-1716544993);

        // 條件式
        sqlCmd += StringTable.GetString2(-1716525602);
        logMsg += StringTable.GetString2(-1716525602);

        // 條件 - 帳號
        countAccess.Prepare(logMsg);
        // Both named parameters get the same search text wrapped on each side by one fragment, and
        // the row query below binds them identically, so the count and the rows match the same
        // records.
        countAccess.AddParameter(StringTable.GetString2(-1716598674), StringTable.GetString2(-1716738338) + this.searchTextBox.Text + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716525679), StringTable.GetString2(-1716738338) + this.searchTextBox.Text + StringTable.GetString2(-1716738338));

        dataTable = null;
        // A Fill result above zero counts as failure: the method returns and leaves the grid,
        // labels and paging buttons as they were.
        if (countAccess.Fill(tableName, ref dataTable, true) > 0)
        {
            return;
        }
        // Zero rows leaves allCount at 0, which yields 0 pages below.
        if (dataTable.Rows.Count > 0)
        {
            allCount = (Convert.ToInt64(dataTable.Rows[0][StringTable.GetString2(-1716738430)]));
        }
        countAccess = null;

        // 總頁數
        if ((allCount % Settings2.PageSize) == 0)
        {
            totalPage = allCount / Settings2.PageSize;
        }
        else
        {
            totalPage = allCount / Settings2.PageSize + 1;
        }

        this.totalPages = totalPage;

        // Pulls the index back to the first page when a narrower search leaves fewer pages. For
        // example, index 4 with only 2 pages left becomes 0. With 0 pages, 0 + 1 > 0 also resets
        // it to 0.
        if (this.currentPage + 1 > totalPage)
        {
            this.currentPage = 0;
        }

        // 無資料或只有一頁 - 停用上一頁、下一頁鈕
        if (totalPage == 1 || totalPage == 0)
        {
            this.previousButton.Enabled = false;
            this.nextPageButton.Enabled = false;
        }
        // 在第一頁 - 啟用第末鈕
        else if (this.currentPage + 1 == 1)
        {
            this.previousButton.Enabled = false;
            this.nextPageButton.Enabled = true;
        }
        // 在最後一頁 - 啟用第一鈕
        else if (this.currentPage + 1 == this.totalPages)
        {
            this.previousButton.Enabled = true;
            this.nextPageButton.Enabled = false;
        }
        else
        {
            this.previousButton.Enabled = true;
            this.nextPageButton.Enabled = true;
        }

        // With no pages, a fixed label text replaces the "current / total" form.
        if (totalPage == 0)
        {
            this.pagekLabel.Text = StringTable.GetString2(-1716780676);
        }
        else
        {
            this.pagekLabel.Text = StringTable.GetString2(-1716738442) + (this.currentPage + 1).ToString() + StringTable.GetString2(-1716738437) + totalPage.ToString();
        }

        if (allCount > 0)
        {
            label2.Text = StringTable.GetString2(-1716738463) + (allCount).ToString() + StringTable.GetString2(-1716771655);
        }
        else
        {
            label2.Text = StringTable.GetString2(-1716738482);
        }

        // 排序
        if (sortAscButton.Checked == true)
        {
            sqlCmd += StringTable.GetString2(-1716738519) + GetOrderColumn(passwordType.Text) + StringTable.GetString2(-1716738536);
        }
        else
        {
            sqlCmd += StringTable.GetString2(-1716738519) + GetOrderColumn(passwordType.Text) + StringTable.GetString2(-1716738548);
        }

        // 分頁
        sqlCmd += StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (this.currentPage * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);
        // sqlCmd now ends with the paging fragment holding PageSize and the offset currentPage *
        // PageSize; for example, index 2 with PageSize 20 skips 40 rows.
        queryAccess.Prepare(sqlCmd);
        queryAccess.AddParameter(StringTable.GetString2(-1716598674), StringTable.GetString2(-1716738338) + this.searchTextBox.Text + StringTable.GetString2(-1716738338));
        queryAccess.AddParameter(StringTable.GetString2(-1716525679), StringTable.GetString2(-1716738338) + this.searchTextBox.Text + StringTable.GetString2(-1716738338));

        dataTable = null;
        if (queryAccess.Fill(tableName, ref dataTable, true) > 0)
        {
            return;
        }

        // Remembers the selected row handle before rebinding. With no selection, indexing the
        // empty array throws, and the catch leaves row at -1.
        int row = -1;

        try
        {
            row = this.dataGridView.GetSelectedRows()[0];
        }
        catch (Exception)
        {
        }
        // Row-level multi-select is what lets removeButton_Click delete several selected rows in
        // one pass.
        this.dataGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        this.dataGridView.OptionsSelection.MultiSelect = true;

        this.dataGridControl.DataSource = dataTable;

        // Reselects the same row position, not the same record, so after a page change or a
        // re-query the row at that index on the new data is selected and focused.
        this.dataGridView.ClearSelection();

        this.dataGridView.SelectRow(row);
        this.dataGridView.FocusedRowHandle = row;

        queryAccess = null;
    }

    /// <summary>
    /// Opens the form modally in pick mode and blocks until it closes. It returns 1 after finish, 2
    /// after cancel, or -1 otherwise; the key is then read through GetResultKey.
    /// </summary>
    public int ShowPicker()
    {
        this.isPickMode = true;
        this.finishButton.Visible = true;
        this.modifyButton.Visible = false;
        this.removeButton.Visible = false;
        this.hintLabel.Visible = true;
        this.outputButton.Visible = false;

        this.ShowDialog();

        return this.resultCode;
    }

    private void RecordPickerForm5_Resize(object sender, EventArgs e)
    {
        try
        {
            // The search box takes the width minus 120 px, which leaves room for the two 42 px
            // buttons with 5 px gaps (94 px) placed after it below.
            this.searchTextBox.Width = this.Width - this.searchTextBox.Left - 120;
            this.btn_Search2.Left = this.searchTextBox.Left + this.searchTextBox.Width + 5;
            this.btn_Search1.Left = this.btn_Search2.Left + this.btn_Search2.Width + 5;
        }
        catch (Exception)
        {
        }
    }

    // 搜尋鈕
    private void btn_Search2_Click(object sender, EventArgs e)
    {
        RefreshData();
    }

    // 前一頁
    private void previousButton_Click(object sender, EventArgs e)
    {
        // RefreshData disables this button on the first page, so clicks do not take the index
        // below zero.
        this.currentPage = this.currentPage - 1;
        RefreshData();
    }

    // 後一頁
    private void nextPageButton_Click(object sender, EventArgs e)
    {
        // If the index runs past the last page, RefreshData resets it to 0.
        this.currentPage += 1;
        RefreshData();
    }

    // 取消
    private void cancelButton_Click(object sender, EventArgs e)
    {
        // Cancel is also the form's CancelButton, so Escape lands here and sets the same result.
        this.resultCode = 2;

        this.resultKey = string.Empty;
        this.Close();
    }

    // 清除 - 帳號
    private void btn_Search1_Click(object sender, EventArgs e)
    {
        this.searchTextBox.Text = string.Empty;
        RefreshData();
    }

    private void RefreshHandler(object sender, EventArgs e)
    {
        RefreshData();
    }

    // 密碼種類
    private void passwordType_SelectedIndexChanged(object sender, EventArgs e)
    {
        RefreshData();
    }

    // 新增
    private void addButton_Click(object sender, EventArgs e)
    {
        // Opens the editor without a key as a modal dialog, tagged with FormContext.
        new RecordEditorForm2 { ScreenName = FormContext }.ShowDialog();
    }

    // 修改
    private void modifyButton_Click(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string key = string.Empty;

        try
        {
            // Takes the first selected row and reads the field of the first grid column as the
            // key. No selection, or a null cell, throws and is reported by the message below.
            rowHandle = this.dataGridView.GetSelectedRows()[0];
            key = (this.dataGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716708578))).ToString();
        }
        catch (System.Exception)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        new RecordEditorForm2(key) { ScreenName = FormContext }.ShowDialog();
    }

    // 刪除
    private void removeButton_Click(object sender, EventArgs e)
    {
        string key = string.Empty;
        Int32 count = 0;

        if (this.dataGridView.GetSelectedRows().Length == 0)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // A single confirmation covers all selected rows.
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716525691), key), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        // Deletes row by row through DeleteRecord, which reports its own failures and returns, so
        // the loop goes on with the remaining keys.
        foreach (Int32 rowHandle in (this.dataGridView.GetSelectedRows()))
        {
            count++;
            key = (this.dataGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716708578))).ToString();

            DeleteRecord(key);
        }

        if (count == 0)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // Re-queries so that the page count, the labels and the grid reflect the deletions.
        RefreshData();
    }

    /// <summary>
    /// Deletes one record by key. The audit entry is written only when Execute returns 0. A
    /// DataException is reported and not rethrown, so a multi-row delete goes on with the next key.
    /// </summary>
    private void DeleteRecord(string recordKey)
    {
        string errorMsg = string.Empty;
        try
        {
            PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
            // Targets the same table that RefreshData reads, with a condition on the key field
            // that the grid's first column shows.
            access.Prepare(PostgresAccess.ConnectionPhase.Delete, StringTable.GetString2(-1716708641));
            access.AddCondition(StringTable.GetString2(-1716708578), StringTable.GetString2(-1716768230), recordKey, string.Empty);

            // Zero from Execute is taken as success, the same convention as Fill above, where a
            // positive value means failure.
            if (access.Execute() == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Password, recordKey, StringTable.GetString2(-1716525733), EmptyMarker.AuditSeverity.Single, Bootstrapper.LookupKeyA,
                      Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now,
                    AppInfo.ProgramName, Application.ProductVersion, FormContext);
            }
        }
        catch (DataException er)
        {
            // The shown message combines the DataException's error code with its message.
            errorMsg = string.Format(StringTable.GetString2(-1716625977), er.GetErrorCode(), er.Message);
            ErrorReporter2.ShowError(StringTable.GetString2(-1716626013), errorMsg);
        }
    }

    /// <summary>
    /// Keeps the two sort buttons mutually exclusive. Setting the partner's Checked can raise the
    /// partner's handler, which also calls RefreshData, so one toggle may query twice.
    /// </summary>
    private void sortAscButton_CheckedChanged(object sender, EventArgs e)
    {
        if (sortAscButton.Checked)
        {
            sortDescButton.Checked = false;
        }
        else
        {
            sortDescButton.Checked = true;
        }
        RefreshData();
    }

    /// <summary>
    /// Mirror of sortAscButton_CheckedChanged, with the same coupling back to it.
    /// </summary>
    private void sortDescButton_CheckedChanged(object sender, EventArgs e)
    {
        if (sortDescButton.Checked)
        {
            sortAscButton.Checked = false;
        }
        else
        {
            sortAscButton.Checked = true;
        }
        RefreshData();
    }

    private void finishButton_Click(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string key = string.Empty;

        try
        {
            // Reads the key exactly as modifyButton_Click does; without a selection, the message
            // is shown and the form stays open.
            rowHandle = this.dataGridView.GetSelectedRows()[0];
            key = (this.dataGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716708578))).ToString();
        }
        catch (Exception)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // After Close, ShowDialog in ShowPicker returns, and ShowPicker hands back this code.
        this.resultCode = 1;
        this.resultKey = key;
        this.Close();
    }

    // 獲得焦點後連 Enter 鈕都啟用
    private void searchTextBox_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter in the search box runs the search without the search button.
        if (e.KeyCode == Keys.Return)
        {
            RefreshData();
        }

        BeepPlayer.MoveFocus(e.KeyCode, this.searchTextBox, this.dataGridControl);
    }

    private void dataGridControl_KeyDown(object sender, KeyEventArgs e)
    {
        // In pick mode, Enter on the grid finishes the pick, the same as a double-click.
        if (this.isPickMode == true && e.KeyCode == Keys.Return)
        {
            finishButton_Click(null, null);
            return;
        }

        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, this.passwordType, this.addButton);
        }
    }

    private void dataGridControl_Enter(object sender, EventArgs e)
    {
        // The hint texts appear only in pick mode, because hintLabel is made visible only by
        // ShowPicker.
        hintLabel.Text = DataValidationHelpers.StringText59;
    }

    private void searchTextBox_Enter(object sender, EventArgs e)
    {
        hintLabel.Text = DataValidationHelpers.StringText57;
    }

    private void passwordType_Enter(object sender, EventArgs e)
    {
        hintLabel.Text = DataValidationHelpers.StringText58;
    }

    // 選擇搜詢
    private void passwordType_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, this.searchTextBox, this.dataGridControl);
        }
    }

    private void finishButton_Enter(object sender, EventArgs e)
    {
        hintLabel.Text = DataValidationHelpers.StringText58;
    }

    private void cancelButton_Enter(object sender, EventArgs e)
    {
        hintLabel.Text = DataValidationHelpers.StringText58;
    }

    private void finishButton_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, this.dataGridControl, this.cancelButton);
        }
    }

    private void cancelButton_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, this.finishButton, this.searchTextBox);
        }
    }

    private void addButton_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, this.dataGridControl, this.finishButton);
        }
    }

    private void addButton_Enter(object sender, EventArgs e)
    {
        hintLabel.Text = DataValidationHelpers.StringText58;
    }

    // 完成選擇事件
    private void dataGridControl_DoubleClick(object sender, EventArgs e)
    {
        // Outside pick mode, a double-click does nothing.
        if (this.isPickMode == true)
        {
            finishButton_Click(null, null);
            return;
        }
    }

    private void outputButton_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so this sees keys before the focused control and
    /// forwards them to HandleShortcut.
    /// </summary>
    private void RecordPickerForm5_KeyDown(object sender, KeyEventArgs e)
    {
        bool keyCtrlN = true;
        HandleShortcut(e.KeyCode, e.Control, ref keyCtrlN);

        if (keyCtrlN == false)
        {
            e.Handled = keyCtrlN;
        }
    }

    /// <summary>
    /// Function-key shortcuts. F9, F11 and F12 do nothing while their button is disabled or hidden, F5 and F6
    /// move focus, and Ctrl+End cancels.
    /// </summary>
    private void HandleShortcut(Keys key, bool control, ref bool handled)
    {
        handled = true;

        switch (key)
        {
            case Keys.F9: // 新增
                if (this.addButton.Enabled == false || this.addButton.Visible == false)
                {
                    return;
                }
                addButton_Click(null, null);
                break;
            case Keys.F11: // 修改
                if (this.modifyButton.Enabled == false || this.modifyButton.Visible == false)
                {
                    return;
                }
                modifyButton_Click(null, null);
                break;
            case Keys.F12: // 刪除
                if (this.removeButton.Enabled == false || this.removeButton.Visible == false)
                {
                    return;
                }
                removeButton_Click(null, null);
                break;
            case Keys.F5:
                this.searchTextBox.Focus();
                break;
            case Keys.F6: // 資料
                this.dataGridControl.Focus();
                // Reselecting the focused row makes it the selection that modify, remove and
                // finish read through GetSelectedRows.
                int rowHandle = this.dataGridView.FocusedRowHandle;
                this.dataGridView.ClearSelection();
                this.dataGridView.SelectRow(rowHandle);
                this.dataGridView.FocusedRowHandle = rowHandle;
                break;
            // These keys are accepted and do nothing.
            case Keys.F7:
            case Keys.F8:
            case Keys.F10:
                break;
            case Keys.End:
                if (control == true)
                {
                    cancelButton_Click(null, null);
                }
                break;
            default:
                handled = true;
                break;
        }
    }

    private void RecordPickerForm5_Shown(object sender, EventArgs e)
    {
        // The status text is set when the form is shown and cleared again in FormClosing.
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText62);
    }

    private void RecordPickerForm5_FormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void dataGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Blocks the grid's built-in menu, so only the MenuManager menu from dataGridView_MouseUp
        // appears.
        e.Allow = false;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a search panel docked at the top, and a grid panel filling the rest with
    /// a bottom button panel for paging and editing; finish and cancel sit in a right-docked panel.
    /// cancelButton is the form's CancelButton and KeyPreview is on, so Escape and the function
    /// keys reach the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordPickerForm5));
        this.modifyButton = new DevExpress.XtraEditors.SimpleButton();
        this.searchPanel = new DevExpress.XtraEditors.PanelControl();
        this.sortDescButton = new DevExpress.XtraEditors.CheckButton();
        this.sortAscButton = new DevExpress.XtraEditors.CheckButton();
        this.passwordType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.passwordTypeLabel = new System.Windows.Forms.Label();
        this.btn_Search1 = new DevExpress.XtraEditors.SimpleButton();
        this.btn_Search2 = new DevExpress.XtraEditors.SimpleButton();
        this.label2 = new System.Windows.Forms.Label();
        this.searchTextBox = new DevExpress.XtraEditors.TextEdit();
        this.searchLabel = new System.Windows.Forms.Label();
        this.pagekLabel = new System.Windows.Forms.Label();
        this.dataGridControl = new DevExpress.XtraGrid.GridControl();
        this.dataGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.outputButton = new DevExpress.XtraEditors.SimpleButton();
        this.rightPanel = new System.Windows.Forms.Panel();
        this.finishButton = new DevExpress.XtraEditors.SimpleButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.removeButton = new DevExpress.XtraEditors.SimpleButton();
        this.addButton = new DevExpress.XtraEditors.SimpleButton();
        this.nextPageButton = new DevExpress.XtraEditors.SimpleButton();
        this.previousButton = new DevExpress.XtraEditors.SimpleButton();
        this.hintLabel = new DevExpress.XtraEditors.LabelControl();
        this.gridPanel = new DevExpress.XtraEditors.PanelControl();
        this.mainPanel = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).BeginInit();
        this.searchPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.passwordType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchTextBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.rightPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
        this.gridPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
        this.mainPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // modifyButton
        // 
        this.modifyButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716752913))));
        this.modifyButton.Location = new System.Drawing.Point(258, 6);
        this.modifyButton.Name = StringTable.GetString2(-1716752933);
        this.modifyButton.Size = new System.Drawing.Size(84, 24);
        this.modifyButton.TabIndex = 3;
        this.modifyButton.Text = StringTable.GetString2(-1716739652);
        this.modifyButton.Click += new System.EventHandler(this.modifyButton_Click);
        // 
        // searchPanel
        // 
        this.searchPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.searchPanel.Controls.Add(this.sortDescButton);
        this.searchPanel.Controls.Add(this.sortAscButton);
        this.searchPanel.Controls.Add(this.passwordType);
        this.searchPanel.Controls.Add(this.passwordTypeLabel);
        this.searchPanel.Controls.Add(this.btn_Search1);
        this.searchPanel.Controls.Add(this.btn_Search2);
        this.searchPanel.Controls.Add(this.label2);
        this.searchPanel.Controls.Add(this.searchTextBox);
        this.searchPanel.Controls.Add(this.searchLabel);
        this.searchPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.searchPanel.Location = new System.Drawing.Point(0, 0);
        this.searchPanel.Name = StringTable.GetString2(-1716773412);
        this.searchPanel.Size = new System.Drawing.Size(766, 68);
        this.searchPanel.TabIndex = 0;
        // 
        // sortDescButton
        // 
        this.sortDescButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739805))));
        this.sortDescButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.sortDescButton.Location = new System.Drawing.Point(295, 36);
        this.sortDescButton.Name = StringTable.GetString2(-1716739812);
        this.sortDescButton.Size = new System.Drawing.Size(27, 25);
        this.sortDescButton.TabIndex = 5;
        this.sortDescButton.CheckedChanged += new System.EventHandler(this.sortDescButton_CheckedChanged);
        // 
        // sortAscButton
        // 
        this.sortAscButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739829))));
        this.sortAscButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.sortAscButton.Location = new System.Drawing.Point(268, 36);
        this.sortAscButton.Name = StringTable.GetString2(-1716739867);
        this.sortAscButton.Size = new System.Drawing.Size(27, 25);
        this.sortAscButton.TabIndex = 4;
        this.sortAscButton.CheckedChanged += new System.EventHandler(this.sortAscButton_CheckedChanged);
        // 
        // passwordType
        // 
        this.passwordType.Location = new System.Drawing.Point(114, 38);
        this.passwordType.Name = StringTable.GetString2(-1716739883);
        this.passwordType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.passwordType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.passwordType.Size = new System.Drawing.Size(150, 20);
        this.passwordType.TabIndex = 3;
        this.passwordType.SelectedIndexChanged += new System.EventHandler(this.passwordType_SelectedIndexChanged);
        this.passwordType.Enter += new System.EventHandler(this.passwordType_Enter);
        this.passwordType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passwordType_KeyDown);
        // 
        // passwordTypeLabel
        // 
        this.passwordTypeLabel.Location = new System.Drawing.Point(12, 38);
        this.passwordTypeLabel.Name = StringTable.GetString2(-1716763804);
        this.passwordTypeLabel.Size = new System.Drawing.Size(96, 18);
        this.passwordTypeLabel.TabIndex = 11;
        this.passwordTypeLabel.Text = StringTable.GetString2(-1716739879);
        this.passwordTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // btn_Search1
        // 
        this.btn_Search1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739917))));
        this.btn_Search1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btn_Search1.Location = new System.Drawing.Point(693, 10);
        this.btn_Search1.Name = StringTable.GetString2(-1716739924);
        this.btn_Search1.Size = new System.Drawing.Size(42, 24);
        this.btn_Search1.TabIndex = 2;
        this.btn_Search1.Click += new System.EventHandler(this.btn_Search1_Click);
        // 
        // btn_Search2
        // 
        this.btn_Search2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739941))));
        this.btn_Search2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btn_Search2.Location = new System.Drawing.Point(648, 10);
        this.btn_Search2.Name = StringTable.GetString2(-1716739977);
        this.btn_Search2.Size = new System.Drawing.Size(42, 24);
        this.btn_Search2.TabIndex = 1;
        this.btn_Search2.Click += new System.EventHandler(this.btn_Search2_Click);
        // 
        // label2
        // 
        this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.label2.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.Location = new System.Drawing.Point(424, 43);
        this.label2.Name = StringTable.GetString2(-1716739975);
        this.label2.Size = new System.Drawing.Size(324, 18);
        this.label2.TabIndex = 8;
        this.label2.Text = StringTable.GetString2(-1716738482);
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // searchTextBox
        // 
        this.searchTextBox.Location = new System.Drawing.Point(114, 12);
        this.searchTextBox.Name = StringTable.GetString2(-1716739987);
        this.searchTextBox.Size = new System.Drawing.Size(530, 20);
        this.searchTextBox.TabIndex = 0;
        this.searchTextBox.Enter += new System.EventHandler(this.searchTextBox_Enter);
        this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTextBox_KeyDown);
        // 
        // searchLabel
        // 
        this.searchLabel.Location = new System.Drawing.Point(12, 12);
        this.searchLabel.Name = StringTable.GetString2(-1716750159);
        this.searchLabel.Size = new System.Drawing.Size(96, 18);
        this.searchLabel.TabIndex = 0;
        this.searchLabel.Text = StringTable.GetString2(-1716740004);
        this.searchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // pagekLabel
        // 
        this.pagekLabel.Location = new System.Drawing.Point(39, 10);
        this.pagekLabel.Name = StringTable.GetString2(-1716740023);
        this.pagekLabel.Size = new System.Drawing.Size(72, 18);
        this.pagekLabel.TabIndex = 11;
        this.pagekLabel.Text = StringTable.GetString2(-1716740039);
        this.pagekLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // dataGridControl
        // 
        this.dataGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataGridControl.Location = new System.Drawing.Point(0, 0);
        this.dataGridControl.MainView = this.dataGridView;
        this.dataGridControl.Name = StringTable.GetString2(-1716756042);
        this.dataGridControl.Size = new System.Drawing.Size(766, 369);
        this.dataGridControl.TabIndex = 0;
        this.dataGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataGridView});
        this.dataGridControl.DoubleClick += new System.EventHandler(this.dataGridControl_DoubleClick);
        this.dataGridControl.Enter += new System.EventHandler(this.dataGridControl_Enter);
        this.dataGridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridControl_KeyDown);
        // 
        // dataGridView
        // 
        this.dataGridView.GridControl = this.dataGridControl;
        this.dataGridView.Name = StringTable.GetString2(-1716756039);
        this.dataGridView.OptionsView.ColumnAutoWidth = false;
        this.dataGridView.OptionsView.ShowGroupPanel = false;
        this.dataGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.dataGridView_PopupMenuShowing);
        this.dataGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseUp);
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.outputButton);
        this.buttonPanel.Controls.Add(this.pagekLabel);
        this.buttonPanel.Controls.Add(this.modifyButton);
        this.buttonPanel.Controls.Add(this.rightPanel);
        this.buttonPanel.Controls.Add(this.removeButton);
        this.buttonPanel.Controls.Add(this.addButton);
        this.buttonPanel.Controls.Add(this.nextPageButton);
        this.buttonPanel.Controls.Add(this.previousButton);
        this.buttonPanel.Controls.Add(this.hintLabel);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 369);
        this.buttonPanel.Name = StringTable.GetString2(-1716754861);
        this.buttonPanel.Size = new System.Drawing.Size(766, 36);
        this.buttonPanel.TabIndex = 1;
        // 
        // outputButton
        // 
        this.outputButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716525773))));
        this.outputButton.Location = new System.Drawing.Point(437, 6);
        this.outputButton.Name = StringTable.GetString2(-1716549332);
        this.outputButton.Size = new System.Drawing.Size(84, 24);
        this.outputButton.TabIndex = 15;
        this.outputButton.Text = StringTable.GetString2(-1716774219);
        this.outputButton.Visible = false;
        this.outputButton.Click += new System.EventHandler(this.outputButton_Click);
        // 
        // rightPanel
        // 
        this.rightPanel.Controls.Add(this.finishButton);
        this.rightPanel.Controls.Add(this.cancelButton);
        this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.rightPanel.Location = new System.Drawing.Point(580, 0);
        this.rightPanel.Name = StringTable.GetString2(-1716762223);
        this.rightPanel.Size = new System.Drawing.Size(186, 36);
        this.rightPanel.TabIndex = 5;
        // 
        // finishButton
        // 
        this.finishButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739101))));
        this.finishButton.Location = new System.Drawing.Point(6, 6);
        this.finishButton.Name = StringTable.GetString2(-1716739106);
        this.finishButton.Size = new System.Drawing.Size(84, 24);
        this.finishButton.TabIndex = 0;
        this.finishButton.Text = StringTable.GetString2(-1716608852);
        this.finishButton.Click += new System.EventHandler(this.finishButton_Click);
        this.finishButton.Enter += new System.EventHandler(this.finishButton_Enter);
        this.finishButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.finishButton_KeyDown);
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.cancelButton.Location = new System.Drawing.Point(96, 6);
        this.cancelButton.Name = StringTable.GetString2(-1716754758);
        this.cancelButton.Size = new System.Drawing.Size(84, 24);
        this.cancelButton.TabIndex = 1;
        this.cancelButton.Text = StringTable.GetString2(-1716608865);
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        this.cancelButton.Enter += new System.EventHandler(this.cancelButton_Enter);
        this.cancelButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cancelButton_KeyDown);
        // 
        // removeButton
        // 
        this.removeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716755963))));
        this.removeButton.Location = new System.Drawing.Point(348, 6);
        this.removeButton.Name = StringTable.GetString2(-1716765294);
        this.removeButton.Size = new System.Drawing.Size(84, 24);
        this.removeButton.TabIndex = 4;
        this.removeButton.Text = StringTable.GetString2(-1716739149);
        this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
        // 
        // addButton
        // 
        this.addButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716752963))));
        this.addButton.Location = new System.Drawing.Point(168, 6);
        this.addButton.Name = StringTable.GetString2(-1716752983);
        this.addButton.Size = new System.Drawing.Size(84, 24);
        this.addButton.TabIndex = 2;
        this.addButton.Text = StringTable.GetString2(-1716739162);
        this.addButton.Click += new System.EventHandler(this.addButton_Click);
        this.addButton.Enter += new System.EventHandler(this.addButton_Enter);
        this.addButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.addButton_KeyDown);
        // 
        // nextPageButton
        // 
        this.nextPageButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739160))));
        this.nextPageButton.Location = new System.Drawing.Point(114, 6);
        this.nextPageButton.Name = StringTable.GetString2(-1716739199);
        this.nextPageButton.Size = new System.Drawing.Size(30, 23);
        this.nextPageButton.TabIndex = 1;
        this.nextPageButton.Click += new System.EventHandler(this.nextPageButton_Click);
        // 
        // previousButton
        // 
        this.previousButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739216))));
        this.previousButton.Location = new System.Drawing.Point(6, 6);
        this.previousButton.Name = StringTable.GetString2(-1716739223);
        this.previousButton.Size = new System.Drawing.Size(30, 23);
        this.previousButton.TabIndex = 0;
        this.previousButton.Click += new System.EventHandler(this.previousButton_Click);
        // 
        // hintLabel
        // 
        this.hintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.hintLabel.Location = new System.Drawing.Point(254, 12);
        this.hintLabel.Name = StringTable.GetString2(-1716608894);
        this.hintLabel.Size = new System.Drawing.Size(363, 13);
        this.hintLabel.TabIndex = 14;
        this.hintLabel.Text = StringTable.GetString2(-1716780676);
        this.hintLabel.Visible = false;
        // 
        // gridPanel
        // 
        this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.gridPanel.Controls.Add(this.dataGridControl);
        this.gridPanel.Controls.Add(this.buttonPanel);
        this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridPanel.Location = new System.Drawing.Point(0, 68);
        this.gridPanel.Name = StringTable.GetString2(-1716739240);
        this.gridPanel.Size = new System.Drawing.Size(766, 405);
        this.gridPanel.TabIndex = 1;
        // 
        // mainPanel
        // 
        this.mainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.mainPanel.Controls.Add(this.gridPanel);
        this.mainPanel.Controls.Add(this.searchPanel);
        this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainPanel.Location = new System.Drawing.Point(0, 0);
        this.mainPanel.Name = StringTable.GetString2(-1716739276);
        this.mainPanel.Size = new System.Drawing.Size(766, 473);
        this.mainPanel.TabIndex = 0;
        // 
        // RecordPickerForm5
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(766, 473);
        this.Controls.Add(this.mainPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1716544853);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716525782);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecordPickerForm5_FormClosing);
        this.Load += new System.EventHandler(this.RecordPickerForm5_Load);
        this.Shown += new System.EventHandler(this.RecordPickerForm5_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecordPickerForm5_KeyDown);
        this.Resize += new System.EventHandler(this.RecordPickerForm5_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).EndInit();
        this.searchPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.passwordType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchTextBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.rightPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
        this.gridPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
        this.mainPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
