/*
 * Edits one account's rows for one month in an editable grid and writes the changes back to the
 * database. An account chosen in lookup1, together with the mode selected in cmbMODE, decides
 * which rows Show_All loads into tabMain. Grid events tag each row in a status column as new or
 * changed and fill dependent cells from lookups. On save, recstate_update first checks amounts and
 * then, against the stored rows, deletes, updates and inserts to match the grid. It then reloads
 * and runs the post-save commands in Parameters. The editMode field records unsaved edits, so
 * switching account, switching mode or closing the form asks before throwing them away.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#endregion

/// <summary>
/// The form is a DevExpress XtraForm whose grid is bound to a DataTable built in code. The designer
/// region wires every event handler.
/// </summary>
public sealed class MonthlyEntryForm : XtraForm
{
    #region attr

    /// <summary>
    /// Every query, update, insert and delete here goes through aheMain. Each use follows the
    /// pattern Prepare, then parameters or conditions, then Execute or Fill.
    /// </summary>
    PostgresAccess aheMain;
    /// <summary>
    /// aejMain fills the account lookup list, both on init and again after the search dialog.
    /// </summary>
    LookupService aejMain;
    /// <summary>
    /// adeMain binds the code lookup inside the grid and turns a chosen code into the alias name
    /// written into the next column.
    /// </summary>
    LookupBinder adeMain;
    /// <summary>
    /// aknMain supplies per-code values for the save-time amount check, and the detail or list
    /// dialogs that can veto a row delete.
    /// </summary>
    TransactionRepository aknMain;
    /// <summary>
    /// hbMain is loaded for dtpPickdate in InitForm. It then supplies the amount filled in when a
    /// row's code changes.
    /// </summary>
    AmountCache hbMain;
    PriceCalculator2 qhMain;

    /// <summary>
    /// tabMain is the grid's data source. FormatGrid rebuilds it, so any reference held from before
    /// InitForm points at the discarded table.
    /// </summary>
    DataTable tabMain;
    /// <summary>
    /// strSQLSelect is the mode-dependent table or query name. Show_All sets it and recstate_update
    /// sets it again. Later validation and deletes use whatever value was set last.
    /// </summary>
    string strSQLSelect = string.Empty;
    string strSQLSearch = string.Empty;
    /// <summary>
    /// remarkText is public so the caller can set it. It is passed on to the audit entries and to
    /// the import dialog.
    /// </summary>
    public string remarkText = string.Empty;
    /// <summary>
    /// blnEditGrid is set on the first InitNewRow of a new-item row and cleared in ValidateRow, or
    /// when a real row initialises.
    /// </summary>
    bool blnEditGrid;
    /// <summary>
    /// dtpPickdate is the single month this form works on. It is fixed in InitForm and never
    /// changed by the user.
    /// </summary>
    DateTime dtpPickdate;
    /// <summary>
    /// editMode drives the unsaved-changes prompts. form_mode raises it to Modified, while a save,
    /// a reload or a No answer on close resets it to Unchanged.
    /// </summary>
    BeepPlayer.EditMode editMode;
    /// <summary>
    /// loadedAccount and loadedModeIndex remember which account and mode the grid rows belong to.
    /// Show_All uses them to roll the selectors back.
    /// </summary>
    object loadedAccount;
    int loadedModeIndex;
    /// <summary>
    /// blnRestoring blocks re-entry into Show_All while the selectors are being set back
    /// programmatically. Both selectors fire events that call Show_All.
    /// </summary>
    bool blnRestoring;

    #endregion

    #region method

    /// <summary>
    /// Every helper shares the session from SharedState, so they must be created after
    /// InitializeComponent and before Load fires.
    /// </summary>
    public MonthlyEntryForm()
    {
        InitializeComponent();

        aheMain = new PostgresAccess(SharedState.CurrentSession);
        aejMain = new LookupService(SharedState.CurrentSession);
        adeMain = new LookupBinder();
        aknMain = new TransactionRepository();
        hbMain = new AmountCache(SharedState.CurrentSession);
        qhMain = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    ///     FormatGrid()
    /// 設定 Grid 表格的欄位
    /// </summary>
    private void FormatGrid()
    {
        // FormatGrid replaces the table wholesale instead of clearing it, so earlier rows and
        // columns are gone. Its column names must match the grid columns' FieldName values in the
        // designer.
        tabMain = null;

        tabMain = new DataTable(StringTable.GetString2(-1716737363));
        // This column is filled with the key as it was loaded. recstate_update uses it to find the
        // stored row even after the visible key was edited, and a new row leaves it empty.
        tabMain.Columns.Add(StringTable.GetString2(-1716732746));
        // This status column holds the loaded, new or changed marker. The marker decides whether
        // the save skips, inserts or updates the row.
        tabMain.Columns.Add(StringTable.GetString2(-1716740405));
        tabMain.Columns.Add(StringTable.GetString2(-1716773040));
        tabMain.Columns.Add(StringTable.GetString2(-1716755260));
        // Two date columns and two decimal columns are typed here. The remaining six stay string
        // columns.
        tabMain.Columns.Add(StringTable.GetString2(-1716777468), typeof (DateTime));
        tabMain.Columns.Add(StringTable.GetString2(-1717011107), typeof (DateTime));
        tabMain.Columns.Add(StringTable.GetString2(-1716722494));
        tabMain.Columns.Add(StringTable.GetString2(-1716777607));
        tabMain.Columns.Add(StringTable.GetString2(-1716778545), typeof (decimal));
        tabMain.Columns.Add(StringTable.GetString2(-1717011160), typeof (decimal));

        grid.DataSource = tabMain;
    }

    /// <summary>
    ///     MonthlyEntryForm_Load()
    /// 視窗 Load Event 事件
    /// </summary>
    /// <param name="sender">事件來源</param>
    /// <param name="e">系統參數</param>
    private void MonthlyEntryForm_Load(object sender, EventArgs e)
    {
        // EditPanel(true) locks the grid and the action buttons until an account is chosen,
        // because its parameter means "disable".
        InitForm();
        EditPanel(true);

        editMode = BeepPlayer.EditMode.Unchanged;

        // Without price permission the two price columns are hidden. Their values are still loaded
        // and saved.
        if (!Settings2.CanViewPrices)
        {
            clmPurPrice.Visible = false;
            clmRetPrice.Visible = false;
        }

        BeepPlayer.ApplyStyle(panelButtons);
        BeepPlayer.ApplyStyle(btnOK);
        BeepPlayer.ApplyStyle(btnRefresh);
        BeepPlayer.ApplyStyle(btnCancel);
        BeepPlayer.ApplyStyle(btnImpDetail);
    }

    /// <summary>
    ///     InitForm()
    /// 初始化查詢條件與 Grid 表格
    /// </summary>
    private void InitForm()
    {
        // In Store or Branch mode the grid's code lookup is limited to the one configured store
        // code. Otherwise it lists entries of one kind.
        aejMain.LoadLookupByCode(lookup1, StringTable.GetString2(-1716758612));
        if (Settings2.CurrentMode == Settings2.AppMode.Store || Settings2.CurrentMode == Settings2.AppMode.Branch)
            adeMain.BindRepositoryLookUpExact(repoPCodeLookup, Settings2.StoreCode);
        else
            adeMain.BindRepositoryLookUpByKind(repoPCodeLookup, StringTable.GetString2(-1716766739));

        FormatGrid();
        BeepPlayer.FormatPrice(repoPriceEdit);
        BeepPlayer.FormatQuantity(repoNumberEdit);
        BeepPlayer.FormatPrice(clmRetPrice);
        BeepPlayer.FormatQuantity(clmStrQty);
        BeepPlayer.FormatDateEdit(repoDateEdit);

        // The working month is always day 1 of OpeningMonth in StartYear. For example, with
        // OpeningMonth 3 it is the 1st of month 3 of that year.
        dtpPickdate = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        lblShowDateRange.Text = StringTable.GetString2(-1716740690) +
                                dtpPickdate.ToString(StringTable.GetString2(-1716740722));
        lblPerson.Text = StringTable.GetString2(-1716740841);
        // The amount cache must be loaded for the same date that is used as the query parameter,
        // so hbMain.GetAmount returns values for this month.
        hbMain.LoadForDate(dtpPickdate);

        // Only Headquarters gets the second mode. Elsewhere the radio group has one item, so
        // SelectedIndex stays 0 and only the first-mode statements are ever used.
        if (Settings2.CurrentMode == Settings2.AppMode.Headquarters)
        {
            cmbMODE.Properties.Items.Clear();
            cmbMODE.Properties.Items.Add(new RadioGroupItem(StringTable.GetString2(-1716780412),
                                                            StringTable.GetString2(-1716748331)));
            cmbMODE.Properties.Items.Add(new RadioGroupItem(StringTable.GetString2(-1716778896),
                                                            StringTable.GetString2(-1716951026)));
        }
        else
        {
            cmbMODE.Properties.Items.Clear();
            cmbMODE.Properties.Items.Add(new RadioGroupItem(StringTable.GetString2(-1716780412),
                                                            StringTable.GetString2(-1716748331)));
        }
        cmbMODE.SelectedIndex = 0;
    }

    /// <summary>
    ///     EditPanel(false)
    /// 關閉單身編輯
    /// </summary>
    private void EditPanel(bool boo)
    {
        // Passing true disables the grid and the OK, Refresh, Delete and Clear buttons. Passing
        // false enables them.
        grid.Enabled = !boo;
        btnOK.Enabled = !boo;
        btnRefresh.Enabled = !boo;
        btnDel.Enabled = !boo;
        btnClear.Enabled = !boo;
    }

    /// <summary>
    ///     form_mode()
    /// 檢查並設置表格存取的模式
    /// </summary>
    private void form_mode()
    {
        // Only Unchanged and Loaded are raised to Modified. An Added state is left as it is, and
        // the close prompt treats both states as unsaved.
        if (editMode == BeepPlayer.EditMode.Unchanged || editMode == BeepPlayer.EditMode.Loaded)
            editMode = BeepPlayer.EditMode.Modified;
    }

    /// <summary>
    ///     Show_All()
    /// 取得相關檔案記錄
    /// </summary>
    private void Show_All()
    {
        DataRow DR;

        string strMsg = string.Empty;

        // Setting lookup1 or cmbMODE below raises their change events, which would call back into
        // this method and prompt again. The flag cuts that loop.
        if (blnRestoring)
            return;

        // When there are unsaved edits, answering No keeps the grid as it is and skips the reload.
        // The account and mode are set back to the ones the rows were loaded for, unless the
        // account was emptied.
        if (editMode == BeepPlayer.EditMode.Modified &&
            MessageBox.Show(StringTable.GetString2(-1716740097), AppInfo.ApplicationName, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) ==
            DialogResult.No)
        {
            // If the account was cleared, the rows are left on screen but the selectors are not
            // restored. This keeps the lookup from being refilled with a value the user removed.
            if (!lookup1.Text.Trim().Equals(string.Empty))
            {
                blnRestoring = true;
                lookup1.EditValue = loadedAccount;
                cmbMODE.SelectedIndex = loadedModeIndex;
                blnRestoring = false;
            }
            return;
        }

        // Past this point the grid is reloaded, so the current account and mode become the new
        // baseline for later rollbacks.
        editMode = BeepPlayer.EditMode.Unchanged;
        loadedAccount = lookup1.EditValue;
        loadedModeIndex = cmbMODE.SelectedIndex;
        tabMain.Rows.Clear();

        // Index 0 picks the first mode's table name and message. Any other index picks the second
        // mode.
        if (cmbMODE.SelectedIndex.Equals(0))
        {
            strSQLSelect = StringTable.GetString2(-1717014444);
            strMsg = StringTable.GetString2(-1717454082);
        }
        else
        {
            strSQLSelect = StringTable.GetString2(-1717011316);
            strMsg = StringTable.GetString2(-1717454310);
        }

        aheMain.Prepare(strMsg);
        aheMain.AddParameter(StringTable.GetString2(-1716738380), lookup1.EditValue);
        aheMain.AddParameter(StringTable.GetString2(-1716741106), dtpPickdate);

        DataTable dtbMain = null;
        // Fill returns a nonzero count on failure, and then the grid stays empty because the rows
        // were already cleared.
        if (aheMain.Fill(strSQLSelect, ref dtbMain, true) > 0)
            return;

        foreach (DataRow drMain in dtbMain.Rows)
        {
            DR = tabMain.NewRow();
            // The stored key goes into both the original-key column and the visible key column.
            // Every loaded row is marked with the loaded status.
            DR[StringTable.GetString2(-1716732746)] =
                BeepPlayer.ToText(drMain[StringTable.GetString2(-1716773040)]);
            DR[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734090);
            DR[StringTable.GetString2(-1716773040)] =
                BeepPlayer.ToText(drMain[StringTable.GetString2(-1716773040)]);
            DR[StringTable.GetString2(-1716755260)] =
                BeepPlayer.ToText(drMain[StringTable.GetString2(-1716755260)]);
            DR[StringTable.GetString2(-1716777468)] =
                BeepPlayer.ToDateValue(drMain[StringTable.GetString2(-1716777468)]);
            DR[StringTable.GetString2(-1717011107)] =
                BeepPlayer.ToDateValue(drMain[StringTable.GetString2(-1717011107)]);
            DR[StringTable.GetString2(-1716722494)] =
                BeepPlayer.ToText(drMain[StringTable.GetString2(-1716722494)]);
            DR[StringTable.GetString2(-1716777607)] =
                BeepPlayer.ToText(drMain[StringTable.GetString2(-1716777607)]);
            DR[StringTable.GetString2(-1716778545)] =
                BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716778545)]);
            DR[StringTable.GetString2(-1717011160)] =
                BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1717011160)]);

            tabMain.Rows.Add(DR);
        }
    }

    /// <summary>
    ///     recstate_update()
    /// 將更新後的資料寫入資料庫
    /// </summary>
    private void recstate_update()
    {
        // x counts failed commands and strOrderAd001 gathers their messages. Together they decide
        // the success or error branch at the end.
        string strOrderAd001 = string.Empty;
        DataTable dtbGrid;
        int x, i, j;
        string strPCode;
        string strSQLCmd = string.Empty;
        x = 0;
        int counter = 0;

        // Nothing is checked or written without an account, and the lookup gets focus.
        if (lookup1.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717467862), AppInfo.ApplicationName, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
            lookup1.Focus();
            return;
        }

        BeepPlayer.SetProgress(20);
        dtbGrid = (DataTable) grid.DataSource;
        strPCode = string.Empty;
        decimal decAmount = 0;

        if (dtbGrid != null)
        {
            // Amounts are checked for every row before any write. One row whose value from aknMain
            // exceeds its amount cancels the whole save with a warning. The first mode uses
            // GetAmount and the second uses GetLimit.
            if (cmbMODE.EditValue.ToString().Equals(StringTable.GetString2(-1716780412)))
            {
                for (i = 0; i < dtbGrid.Rows.Count; i++)
                {
                    strPCode = BeepPlayer.ToText(dtbGrid.Rows[i][StringTable.GetString2(-1716777434)]);
                    decAmount = BeepPlayer.ToDecimal(dtbGrid.Rows[i][StringTable.GetString2(-1716985780)]);
                    if (aknMain.GetAmount(strPCode) > decAmount)
                    {
                        MessageBox.Show(StringTable.GetString2(-1717063041), AppInfo.ApplicationName, MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            else if (cmbMODE.EditValue.ToString().Equals(StringTable.GetString2(-1716778896)))
            {
                for (j = 0; j < dtbGrid.Rows.Count; j++)
                {
                    strPCode = BeepPlayer.ToText(dtbGrid.Rows[j][StringTable.GetString2(-1716777434)]);
                    decAmount = BeepPlayer.ToDecimal(dtbGrid.Rows[j][StringTable.GetString2(-1716985780)]);
                    if (aknMain.GetLimit(strPCode) > decAmount)
                    {
                        MessageBox.Show(StringTable.GetString2(-1717063041), AppInfo.ApplicationName, MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
        }

        // Each mode chooses three strings: the table name reused for deletes, updates, inserts and
        // validation; the value written into the column filled by Show_All; and the command passed
        // to Prepare here.
        if (cmbMODE.SelectedIndex.Equals(0))
        {
            strSQLSelect = StringTable.GetString2(-1717014444);
            strSQLSearch = StringTable.GetString2(-1716740930);
            strSQLCmd = StringTable.GetString2(-1717467916);
        }
        else
        {
            strSQLSelect = StringTable.GetString2(-1717011316);
            strSQLSearch = StringTable.GetString2(-1716722511);
            strSQLCmd = StringTable.GetString2(-1717468126);
        }

        aheMain.Prepare(strSQLCmd);
        aheMain.AddParameter(StringTable.GetString2(-1716738380), lookup1.EditValue);
        aheMain.AddParameter(StringTable.GetString2(-1716741106), dtpPickdate);

        // Rows already stored for this account and month are loaded so that rows removed from the
        // grid can be found. A nonzero return from Fill ends the save with nothing
        // written.
        string strKey;
        DataTable dtbSaved = null;
        if (aheMain.Fill(strSQLSelect, ref dtbSaved, true) > 0)
            return;

        //刪除已從 Grid 移除的資料
        foreach (DataRow drSaved in dtbSaved.Rows)
        {
            strKey = BeepPlayer.ToText(drSaved[StringTable.GetString2(-1716773040)]);
            // A stored row is deleted when no grid row carries its key in the original-key column.
            // After Clear, every stored row for this account and month is deleted.
            if (BeepPlayer.FindRowIndex(tabMain, StringTable.GetString2(-1716732746), strKey) == -1)
            {
                aheMain.Prepare(PostgresAccess.ConnectionPhase.Delete, strSQLSelect);
                aheMain.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), strKey,
                                  string.Empty);

                try
                {
                    aheMain.Execute();
                }
                catch (DataException ex)
                {
                    // The first failed delete stops the remaining deletes, but the update and
                    // insert pass below still runs. The error branch at the end reports the
                    // failure.
                    strOrderAd001 = strOrderAd001 + ex.Message + StringTable.GetString2(-1716765719);
                    x++;
                    break;
                }
            }
        }

        string strADD1, strADD2;
        foreach (DataRow DR in tabMain.Rows)
        {
            strADD1 = BeepPlayer.ToText(DR[StringTable.GetString2(-1716732746)]);
            strADD2 = BeepPlayer.ToText(DR[StringTable.GetString2(-1716773040)]);
            counter++;
            BeepPlayer.ReportProgress(tabMain.Rows.Count, counter, 20, 80);

            // Rows with the changed marker are updated. The condition uses the original key
            // strADD1 while the new key strADD2 is written, so an edited key renames the stored
            // row.
            if (BeepPlayer.ToText(DR[StringTable.GetString2(-1716740405)])
                          .Equals(StringTable.GetString2(-1716734730)))
            {
                aheMain.Prepare(PostgresAccess.ConnectionPhase.Update, strSQLSelect);
                aheMain.AddParameter(StringTable.GetString2(-1716773040), strADD2);
                aheMain.AddParameter(StringTable.GetString2(-1716760423), lookup1.EditValue);
                // This column is written with the mode-dependent strSQLSearch value, not with the
                // grid cell.
                aheMain.AddParameter(StringTable.GetString2(-1716755260), strSQLSearch);
                aheMain.AddParameter(StringTable.GetString2(-1716777468),
                                 BeepPlayer.ToDateValue(DR[StringTable.GetString2(-1716777468)]));
                aheMain.AddParameter(StringTable.GetString2(-1717011107),
                                 BeepPlayer.ToDateValue(DR[StringTable.GetString2(-1717011107)]));
                aheMain.AddParameter(StringTable.GetString2(-1716722494),
                                 BeepPlayer.ToText(DR[StringTable.GetString2(-1716722494)]));
                aheMain.AddParameter(StringTable.GetString2(-1716777607),
                                 BeepPlayer.ToText(DR[StringTable.GetString2(-1716777607)]));
                aheMain.AddParameter(StringTable.GetString2(-1716778545),
                                 BeepPlayer.ToDecimal(DR[StringTable.GetString2(-1716778545)]));
                aheMain.AddParameter(StringTable.GetString2(-1717011160),
                                 BeepPlayer.ToDecimal(DR[StringTable.GetString2(-1717011160)]));
                aheMain.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
                aheMain.AddParameter(StringTable.GetString2(-1717011176), dtpPickdate);
                aheMain.AddParameter(StringTable.GetString2(-1716759777), Bootstrapper.LookupKeyA);
                aheMain.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), strADD1,
                                  string.Empty);

                try
                {
                    aheMain.Execute();
                    // continue skips the insert test for this row after a successful update.
                    continue;
                }
                catch (DataException ex)
                {
                    strOrderAd001 = strOrderAd001 + ex.Message + StringTable.GetString2(-1716765719);
                    x++;
                    break;
                }
            }

            // Rows with the new marker are inserted with the active scope as an extra column. Rows
            // still marked as loaded reach neither branch and are not written.
            if (BeepPlayer.ToText(DR[StringTable.GetString2(-1716740405)])
                          .Equals(StringTable.GetString2(-1716734726)))
            {
                aheMain.Prepare(PostgresAccess.ConnectionPhase.Insert, strSQLSelect);
                aheMain.AddParameter(StringTable.GetString2(-1716773040),
                                 BeepPlayer.ToText(DR[StringTable.GetString2(-1716773040)]));
                aheMain.AddParameter(StringTable.GetString2(-1716760423), lookup1.EditValue);
                aheMain.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
                aheMain.AddParameter(StringTable.GetString2(-1716755260), strSQLSearch);
                aheMain.AddParameter(StringTable.GetString2(-1716777468),
                                 BeepPlayer.ToDateValue(DR[StringTable.GetString2(-1716777468)]));
                aheMain.AddParameter(StringTable.GetString2(-1717011107),
                                 BeepPlayer.ToDateValue(DR[StringTable.GetString2(-1717011107)]));
                aheMain.AddParameter(StringTable.GetString2(-1716722494),
                                 BeepPlayer.ToText(DR[StringTable.GetString2(-1716722494)]));
                aheMain.AddParameter(StringTable.GetString2(-1716777607),
                                 BeepPlayer.ToText(DR[StringTable.GetString2(-1716777607)]));
                aheMain.AddParameter(StringTable.GetString2(-1716778545),
                                 BeepPlayer.ToDecimal(DR[StringTable.GetString2(-1716778545)]));
                aheMain.AddParameter(StringTable.GetString2(-1717011160),
                                 BeepPlayer.ToDecimal(DR[StringTable.GetString2(-1717011160)]));
                aheMain.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
                aheMain.AddParameter(StringTable.GetString2(-1717011176), dtpPickdate);
                aheMain.AddParameter(StringTable.GetString2(-1716760410), Bootstrapper.LookupKeyA);

                try
                {
                    aheMain.Execute();
                }
                catch (DataException ex)
                {
                    strOrderAd001 = strOrderAd001 + ex.Message + StringTable.GetString2(-1716765719);
                    x++;
                    // A failed insert or update stops processing of all later rows. Rows written
                    // before it stay written.
                    break;
                }
            }
        }

        // On success an audit entry is written, editMode is reset, and then the rows are reloaded.
        // The reset has to come before Show_All so the reload does not ask about unsaved changes.
        if (x == 0)
        {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, lookup1.EditValue.ToString(),
                                     StringTable.GetString2(-1717467325), string.Empty, string.Empty,
                                     EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks,
                                     BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName,
                                     Application.ProductVersion, remarkText);

            BeepPlayer.SetProgress(100);
            editMode = BeepPlayer.EditMode.Unchanged;

            Show_All();
            Parameters();

            MessageBox.Show(StringTable.GetString2(-1716741780), AppInfo.ApplicationName, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
            return;
        }

        // After a failure editMode is also reset, so the reload and close prompts no longer warn
        // about the rows that were not saved.
        editMode = BeepPlayer.EditMode.Unchanged;

        ErrorReporter2.ShowError(StringTable.GetString2(-1716741810), strOrderAd001);
    }

    /// <summary>
    ///     Parameters()
    /// 儲存完成後的後續處理
    /// </summary>
    private void Parameters()
    {
        // Runs two follow-up commands for the account and month after a successful save.
        // Exceptions from either command are swallowed so the save still reports success.
        string strSQLCmd = string.Empty;

        strSQLCmd = StringTable.GetString2(-1716968261);
        aheMain.Prepare(strSQLCmd);
        aheMain.AddParameter(StringTable.GetString2(-1716736315), lookup1.EditValue);
        aheMain.AddParameter(StringTable.GetString2(-1716741106), dtpPickdate);
        try
        {
            aheMain.Execute();
        }
        catch
        {
        }

        strSQLCmd = StringTable.GetString2(-1717467345);
        aheMain.Prepare(strSQLCmd);
        aheMain.AddParameter(StringTable.GetString2(-1716736315), lookup1.EditValue);
        aheMain.AddParameter(StringTable.GetString2(-1716741106), dtpPickdate);
        try
        {
            // When the second command affects no rows, an extra audit entry with a blank account
            // is written.
            if (aheMain.Execute() == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, string.Empty,
                                         StringTable.GetString2(-1717468711), string.Empty, string.Empty,
                                         EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks,
                                         BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName,
                                         Application.ProductVersion, remarkText);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    ///     ChkLookup()
    /// 依查詢欄位是否有值設定編輯狀態
    /// </summary>
    private void ChkLookup()
    {
        // Clearing the account locks editing and re-runs InitForm. That rebuilds tabMain, reloads
        // the cache and resets the mode to its first item.
        if (lookup1.Text.Trim().Equals(string.Empty))
        {
            EditPanel(true);
            InitForm();
            return;
        }
        EditPanel(false);
    }

    private void fnADD3New(bool blnAddR)
    {
    }

    #endregion

    #region events

    /// <summary>
    ///     btnOK_Click()
    /// 當確認鈕被按下
    /// </summary>
    /// <param name="sender">事件來源</param>
    /// <param name="e">系統參數</param>
    private void btnOK_Click(object sender, EventArgs e)
    {
        // The wait indicator brackets the whole save, including the reload and the post-save
        // commands.
        BeepPlayer.BeginWait();
        recstate_update();
        BeepPlayer.EndWait();
    }

    /// <summary>
    ///     btnCancel_Click()
    /// 當取消鈕被按下
    /// </summary>
    /// <param name="sender">事件來源</param>
    /// <param name="e">系統參數</param>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    ///     btnSearch_Click()
    /// 當查詢鈕被按下
    /// </summary>
    /// <param name="sender">事件來源</param>
    /// <param name="e">系統參數</param>
    private void btnSearch_Click(object sender, EventArgs e)
    {
        // Only a dialog result of 1 applies the selection. The lookup list is refilled before its
        // value is set, so the chosen value is in the list. Setting EditValue then triggers the
        // account-change path.
        PageSelectorForm fmSearch = new PageSelectorForm();
        if (fmSearch.ShowSelectionDialog() == 1)
        {
            aejMain.LoadLookupByCode(lookup1, StringTable.GetString2(-1716758612));
            lookup1.EditValue = fmSearch.GetResult();
        }
    }

    /// <summary>
    /// ChkLookup must run first so the grid is unlocked or reset before Show_All reloads for the
    /// new account.
    /// </summary>
    private void lookup1_EditValueChanged(object sender, EventArgs e)
    {
        ChkLookup();
        Show_All();
    }

    /// <summary>
    /// Suppresses the grid's own invalid-row handling, so the column errors set in ValidateRow are
    /// what the user sees.
    /// </summary>
    private void gvMain_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }

    private void gvMain_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        //set value
        object objColor = e.Value;
        string strColorCode = string.Empty;
        decimal decPRICE2 = 0;

        // The new-item row is skipped here. For existing rows, changing the code fills the alias
        // name and the amount from hbMain while the cell is still being edited. Lookup errors are
        // swallowed and leave the cells as they were.
        if (!gvMain.IsNewItemRow(e.RowHandle) && e.Column.FieldName.Equals(StringTable.GetString2(-1716722494)))
        {
            try
            {
                //get
                strColorCode = adeMain.LookupNameAlias(objColor.ToString());
                decPRICE2 = hbMain.GetAmount(strColorCode);

                //set
                gvMain.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607), strColorCode);
                gvMain.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778545), decPRICE2);
            }
            catch (Exception)
            {
            }
        }
    }

    private void gvMain_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        string strMode = string.Empty;
        object objGrid = e.Value;
        string strGrid = string.Empty;
        decimal decPRICE2 = 0;

        try
        {
            // A missing status cell leaves strMode empty, which is then treated as a new row.
            strMode = gvMain.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405)).ToString();
        }
        catch (Exception)
        {
        }

        // Edits to the status column itself do not re-mark the row, so the SetRowCellValue calls
        // below do not loop back through this branch.
        if (!e.Column.FieldName.Equals(StringTable.GetString2(-1716740405)))
        {
            // A code change refills the alias name and amount. For any column, an empty status
            // becomes the new marker, and any status other than new becomes the changed marker. A
            // new row therefore stays new however often it is edited.
            if (e.Column.FieldName.Equals(StringTable.GetString2(-1716722494)))
            {
                strGrid = adeMain.LookupNameAlias(objGrid.ToString());
                decPRICE2 = hbMain.GetAmount(strGrid);
                gvMain.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607), strGrid);
                gvMain.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778545), decPRICE2);

                if (strMode.Equals(string.Empty))
                {
                    gvMain.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405),
                                           StringTable.GetString2(-1716734726));
                }
                else if (!strMode.Equals(StringTable.GetString2(-1716734726)))
                {
                    gvMain.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405),
                                           StringTable.GetString2(-1716734730));
                }
            }
            else if (strMode.Equals(string.Empty))
            {
                gvMain.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405),
                                       StringTable.GetString2(-1716734726));
            }
            else if (!strMode.Equals(StringTable.GetString2(-1716734726)))
            {
                gvMain.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405),
                                       StringTable.GetString2(-1716734730));
            }
        }

        // Every committed cell change, including the status change made here, counts as an unsaved
        // edit.
        form_mode();
    }

    private void gvMain_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
        string strField = string.Empty;
        int intRow = -1;
        string strADD3 = string.Empty;
        string strEdit = string.Empty;

        try
        {
            strField = gvMain.FocusedColumn.FieldName;
            // With MultiSelect on, the first selected row stands in for the row being edited.
            intRow = gvMain.GetSelectedRows()[0];
            strEdit = gvMain.GetRowCellValue(intRow, StringTable.GetString2(-1716740405)).ToString();
        }
        catch (Exception)
        {
        }

        // Only the key column is checked. An empty value passes here and is caught later by
        // ValidateRow.
        if (strField.Equals(StringTable.GetString2(-1716773040)))
        {
            try
            {
                strADD3 = e.Value.ToString().Trim();
            }
            catch (Exception)
            {
            }
            // The uniqueness query runs for rows marked new or changed and for rows with no status
            // yet. Rows still marked as loaded are not checked.
            if (!strADD3.ToString().Trim().Equals(string.Empty))
            {
                if (strEdit.Equals(StringTable.GetString2(-1716734090)))
                    return;
                //檢查是否為唯一
                if (aheMain.CheckExists(strSQLSelect, StringTable.GetString2(-1716773040), strADD3) == 1)
                {
                    e.ErrorText = DataValidationHelpers.StringText13;
                    e.Valid = false;
                }
            }
        }
    }

    private void gvMain_InitNewRow(object sender, InitNewRowEventArgs e)
    {
        string strField = string.Empty;
        strField = gvMain.FocusedColumn.FieldName;
        // A negative handle means the new-item row at the bottom of the grid. The flag keeps the
        // new-row setup to one run per new row.
        if (e.RowHandle < 0)
        {
            if (!blnEditGrid)
            {
                if (strField.Equals(StringTable.GetString2(-1716773040)))
                {
                    fnADD3New(false);
                }
                blnEditGrid = true;
            }
        }
        else
        {
            blnEditGrid = false;
        }
    }

    private void gvMain_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        string strADD2 = string.Empty;
        string strPName = string.Empty;
        string strPCode = string.Empty;
        object objDate = null;
        object objStrDate = null;
        GridColumn clmKey = gvMain.Columns[StringTable.GetString2(-1716773040)];
        GridColumn clmDate = gvMain.Columns[StringTable.GetString2(-1716777468)];
        GridColumn clmCode = gvMain.Columns[StringTable.GetString2(-1716722494)];
        GridColumn clmDate2 = gvMain.Columns[StringTable.GetString2(-1717011107)];

        try
        {
            strPName = Convert.ToString(gvMain.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607)));
            strADD2 = Convert.ToString(gvMain.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716773040)));
            objDate = gvMain.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777468));
            objStrDate = gvMain.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717011107));
            strPCode = Convert.ToString(gvMain.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716722494)));
        }
        catch (Exception)
        {
        }

        // A row whose alias name equals the configured default code gets its amount forced to 1.
        if (strPName.Equals(Settings2.DefaultCode))
        {
            gvMain.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778545), 1);
        }

        // Each required cell that is empty sets its own column error. The key, both dates and the
        // code are all checked before the row is rejected.
        if (strADD2.Trim().Equals(string.Empty))
        {
            gvMain.SetColumnError(clmKey, DataValidationHelpers.StringText12);
            e.Valid = false;
        }
        if (objDate.ToString().Equals(string.Empty))
        {
            gvMain.SetColumnError(clmDate, DataValidationHelpers.StringText14);
            e.Valid = false;
        }
        if (objStrDate.ToString().Equals(string.Empty))
        {
            gvMain.SetColumnError(clmDate2, DataValidationHelpers.StringText15);
            e.Valid = false;
        }
        if (strPCode.Trim().Equals(string.Empty))
        {
            gvMain.SetColumnError(clmCode, DataValidationHelpers.StringText16);
            e.Valid = false;
        }

        fnADD3New(true);
        // Re-enabling key edits for a row that is not yet committed lets the user correct a
        // rejected key.
        if (e.RowHandle < 0)
        {
            clmAdd2.OptionsColumn.AllowEdit = true;
        }
        blnEditGrid = false;
    }

    private void gvMain_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        // Keys of committed rows are locked. Only the new-item row, which has a negative handle,
        // lets the key be typed.
        if (e.FocusedRowHandle < 0)
        {
            clmAdd2.OptionsColumn.AllowEdit = true;
            return;
        }
        clmAdd2.OptionsColumn.AllowEdit = false;
    }

    private void btnDel_Click(object sender, EventArgs e)
    {
        int intRow = -1;
        string strADD3 = string.Empty;

        try
        {
            // Without a selected row or key the exception leaves strADD3 empty and nothing
            // happens.
            intRow = gvMain.GetSelectedRows()[0];
            strADD3 = gvMain.GetRowCellValue(intRow, StringTable.GetString2(-1716773040)).ToString();
        }
        catch (Exception)
        {
        }

        if (strADD3.Equals(string.Empty))
        {
            return;
        }

        // In either mode the details or list dialog from aknMain can veto the delete by returning
        // 2.
        if (cmbMODE.EditValue.ToString().Equals(StringTable.GetString2(-1716780412)))
        {
            if (aknMain.LoadAndShowDetails(strADD3, true) == 2)
                return;
        }
        else if (cmbMODE.EditValue.ToString().Equals(StringTable.GetString2(-1716778896)) &&
                 aknMain.LoadAndShowList(strADD3, true) == 2)
        {
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1717468740), strADD3), AppInfo.ApplicationName,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // This removes the row from tabMain only. The stored row is deleted at the next save,
            // when its original key is no longer found.
            gvMain.DeleteRow(intRow);
        }
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
        Show_All();
    }

    private void frmOrder_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Answering Yes saves but keeps the form open, so the user sees the result. Cancel also
        // keeps it open, and No drops the edits and lets it close.
        if (editMode == BeepPlayer.EditMode.Modified || editMode == BeepPlayer.EditMode.Added)
        {
            DialogResult oResult = MessageBox.Show(string.Format(StringTable.GetString2(-1716722519), string.Empty),
                                                   AppInfo.ApplicationName,
                                                   MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (oResult == DialogResult.Yes)
            {
                recstate_update();

                e.Cancel = true;
                return;
            }
            if (oResult == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            if (oResult == DialogResult.No)
            {
                editMode = BeepPlayer.EditMode.Unchanged;
            }
        }

        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    private void btnImpDetail_Click(object sender, EventArgs e)
    {
        // The import dialog is modal and gets remarkText as its user name. Afterwards the grid is
        // reloaded only when an account is selected.
        new ImportForm6(StringTable.GetString2(-1716758612)) {userName = remarkText}.ShowDialog();
        if (!lookup1.Text.Trim().Equals(string.Empty))
        {
            Show_All();
        }
    }

    private void btnClear_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1717468787), lookup1.Text), AppInfo.ApplicationName,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // Clearing only empties the grid. The next save then deletes every stored row for this
            // account and month.
            tabMain.Rows.Clear();
        }
    }

    private void gvMain_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Turns off the grid's context menu entirely.
        e.Allow = false;
    }

    //切換模式時刷新Grid
    private void cmbMODE_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A mode switch reloads from the other table. With unsaved edits, a No answer sets the
        // mode back through the restore path in Show_All.
        Show_All();
    }

    #endregion

    #region designer

    private IContainer components;
    private LabelControl lblCode;
    private LookUpEdit lookup1;
    private SimpleButton btnSearch;
    private Panel panelTop;
    /// <summary>
    /// grid hosts gvMain, whose new-item row sits at the bottom of the view.
    /// </summary>
    private GridControl grid;
    private GridView gvMain;
    /// <summary>
    /// clmAdd1 and clmSts carry the original key and the status. Unlike the shown columns, they are
    /// given no Visible or VisibleIndex.
    /// </summary>
    private GridColumn clmAdd1;
    private GridColumn clmSts;
    private GridColumn clmDDate;
    private GridColumn clmStrDDate;
    /// <summary>
    /// clmPurPrice cannot be edited or focused, because its value comes from the code lookup.
    /// </summary>
    private GridColumn clmPurPrice;
    /// <summary>
    /// clmRetPrice is read-only and is filled from hbMain when the code changes.
    /// </summary>
    private GridColumn clmRetPrice;
    private GridColumn clmStrQty;
    private RepositoryItemTextEdit repoNumberEdit;
    private Panel panelBottom;
    private PanelControl panelButtons;
    private SimpleButton btnRefresh;
    private Panel panelRight;
    private SimpleButton btnCancel;
    private SimpleButton btnOK;
    /// <summary>
    /// clmAdd2 is the editable key column. Its AllowEdit is toggled per row by the focus and
    /// validation handlers.
    /// </summary>
    private GridColumn clmAdd2;
    private LabelControl lblShowDateRange;
    private GridColumn clmPCode;
    private RepositoryItemLookUpEdit repoPCodeLookup;
    private RepositoryItemTextEdit repoPriceEdit;
    private SimpleButton btnDel;
    private LabelControl lblPerson;
    private SimpleButton btnImpDetail;
    private SimpleButton btnClear;
    /// <summary>
    /// cmbMODE is a radio group despite its name. Its designer items are replaced in InitForm
    /// according to the app mode.
    /// </summary>
    private RadioGroup cmbMODE;
    private GridColumn clmAdd3;
    private RepositoryItemDateEdit repoDateEdit;

    /// <summary>
    /// Disposes the designer component container, which exists only when the designer created
    /// components.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls, their layout and their event wiring. It must run before any helper or
    /// event handler touches a control, which is why the constructor calls it first.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof (MonthlyEntryForm));
        lblCode = new LabelControl();
        lookup1 = new LookUpEdit();
        btnSearch = new SimpleButton();
        panelTop = new Panel();
        cmbMODE = new RadioGroup();
        lblShowDateRange = new LabelControl();
        grid = new GridControl();
        gvMain = new GridView();
        clmAdd1 = new GridColumn();
        clmSts = new GridColumn();
        clmAdd2 = new GridColumn();
        clmDDate = new GridColumn();
        repoDateEdit = new RepositoryItemDateEdit();
        clmStrDDate = new GridColumn();
        clmPCode = new GridColumn();
        repoPCodeLookup = new RepositoryItemLookUpEdit();
        clmPurPrice = new GridColumn();
        clmRetPrice = new GridColumn();
        repoPriceEdit = new RepositoryItemTextEdit();
        clmStrQty = new GridColumn();
        repoNumberEdit = new RepositoryItemTextEdit();
        clmAdd3 = new GridColumn();
        panelBottom = new Panel();
        btnClear = new SimpleButton();
        lblPerson = new LabelControl();
        btnDel = new SimpleButton();
        panelButtons = new PanelControl();
        btnImpDetail = new SimpleButton();
        btnRefresh = new SimpleButton();
        panelRight = new Panel();
        btnCancel = new SimpleButton();
        btnOK = new SimpleButton();
        ((ISupportInitialize) lookup1.Properties).BeginInit();
        panelTop.SuspendLayout();
        ((ISupportInitialize) cmbMODE.Properties).BeginInit();
        ((ISupportInitialize) grid).BeginInit();
        ((ISupportInitialize) gvMain).BeginInit();
        ((ISupportInitialize) repoDateEdit).BeginInit();
        ((ISupportInitialize) repoDateEdit.VistaTimeProperties).BeginInit();
        ((ISupportInitialize) repoPCodeLookup).BeginInit();
        ((ISupportInitialize) repoPriceEdit).BeginInit();
        ((ISupportInitialize) repoNumberEdit).BeginInit();
        panelBottom.SuspendLayout();
        ((ISupportInitialize) panelButtons).BeginInit();
        panelButtons.SuspendLayout();
        panelRight.SuspendLayout();
        SuspendLayout();
        // 
        // lblCode
        // 
        lblCode.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblCode.AutoSizeMode = LabelAutoSizeMode.None;
        lblCode.Location = new Point(12, 15);
        lblCode.Name = StringTable.GetString2(-1716683970);
        lblCode.Size = new Size(58, 13);
        lblCode.TabIndex = 1;
        lblCode.Text = StringTable.GetString2(-1716758595);
        // 
        // lookup1
        // 
        lookup1.Location = new Point(72, 12);
        lookup1.Name = StringTable.GetString2(-1716758301);
        lookup1.Properties.Buttons.AddRange(new EditorButton[]
                                                {
                                                    new EditorButton(ButtonPredefines.Combo)
                                                });
        lookup1.Properties.NullText = string.Empty;
        lookup1.Size = new Size(129, 20);
        lookup1.TabIndex = 2;
        lookup1.EditValueChanged += lookup1_EditValueChanged;
        // 
        // btnSearch
        // 
        btnSearch.Image = (Image) resources.GetObject(StringTable.GetString2(-1716758315));
        btnSearch.ImageLocation = ImageLocation.MiddleCenter;
        btnSearch.Location = new Point(205, 10);
        btnSearch.Name = StringTable.GetString2(-1716758321);
        btnSearch.Size = new Size(28, 24);
        btnSearch.TabIndex = 3;
        btnSearch.TabStop = false;
        btnSearch.Click += btnSearch_Click;
        // 
        // panelTop
        // 
        panelTop.Controls.Add(cmbMODE);
        panelTop.Controls.Add(lblShowDateRange);
        panelTop.Controls.Add(lookup1);
        panelTop.Controls.Add(lblCode);
        panelTop.Controls.Add(btnSearch);
        panelTop.Dock = DockStyle.Top;
        panelTop.Location = new Point(0, 0);
        panelTop.Name = StringTable.GetString2(-1716754785);
        panelTop.Size = new Size(781, 64);
        panelTop.TabIndex = 0;
        // 
        // cmbMODE
        // 
        cmbMODE.EditValue = StringTable.GetString2(-1716780412);
        cmbMODE.Location = new Point(72, 37);
        cmbMODE.Name = StringTable.GetString2(-1717059524);
        cmbMODE.Properties.Appearance.BackColor = Color.Transparent;
        cmbMODE.Properties.Appearance.Options.UseBackColor = true;
        cmbMODE.Properties.BorderStyle = BorderStyles.NoBorder;
        cmbMODE.Properties.Items.AddRange(new RadioGroupItem[]
                                              {
                                                  new RadioGroupItem(StringTable.GetString2(-1716780412),
                                                                     StringTable.GetString2(-1716748331)),
                                                  new RadioGroupItem(StringTable.GetString2(-1716778896),
                                                                     StringTable.GetString2(-1716951026))
                                              });
        cmbMODE.Size = new Size(312, 21);
        cmbMODE.TabIndex = 6;
        cmbMODE.SelectedIndexChanged += cmbMODE_SelectedIndexChanged;
        // 
        // lblShowDateRange
        // 
        lblShowDateRange.AutoSizeMode = LabelAutoSizeMode.None;
        lblShowDateRange.Location = new Point(244, 16);
        lblShowDateRange.Name = StringTable.GetString2(-1716750303);
        lblShowDateRange.Size = new Size(499, 13);
        lblShowDateRange.TabIndex = 0;
        lblShowDateRange.Text = StringTable.GetString2(-1716780676);
        // 
        // grid
        // 
        grid.Dock = DockStyle.Fill;
        grid.Location = new Point(0, 64);
        grid.MainView = gvMain;
        grid.Name = StringTable.GetString2(-1716756042);
        grid.RepositoryItems.AddRange(new RepositoryItem[]
                                          {
                                              repoNumberEdit,
                                              repoPCodeLookup,
                                              repoPriceEdit,
                                              repoDateEdit
                                          });
        grid.Size = new Size(781, 249);
        grid.TabIndex = 1;
        grid.TabStop = false;
        grid.ViewCollection.AddRange(new BaseView[]
                                         {
                                             gvMain
                                         });
        // 
        // gvMain
        // 
        gvMain.Columns.AddRange(new GridColumn[]
                                    {
                                        clmAdd1,
                                        clmSts,
                                        clmAdd2,
                                        clmDDate,
                                        clmStrDDate,
                                        clmPCode,
                                        clmPurPrice,
                                        clmRetPrice,
                                        clmStrQty,
                                        clmAdd3
                                    });
        gvMain.GridControl = grid;
        gvMain.Name = StringTable.GetString2(-1716756039);
        gvMain.OptionsSelection.MultiSelect = true;
        gvMain.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        gvMain.OptionsView.ShowGroupPanel = false;
        gvMain.PopupMenuShowing += gvMain_PopupMenuShowing;
        gvMain.CellValueChanged += gvMain_CellValueChanged;
        gvMain.CellValueChanging += gvMain_CellValueChanging;
        gvMain.InvalidRowException += gvMain_InvalidRowException;
        gvMain.ValidateRow += gvMain_ValidateRow;
        gvMain.ValidatingEditor += gvMain_ValidatingEditor;
        gvMain.InitNewRow += gvMain_InitNewRow;
        gvMain.FocusedRowChanged += gvMain_FocusedRowChanged;
        // 
        // clmAdd1
        // 
        clmAdd1.Caption = StringTable.GetString2(-1716734353);
        clmAdd1.FieldName = StringTable.GetString2(-1716732746);
        clmAdd1.Name = StringTable.GetString2(-1716734369);
        clmAdd1.Width = 32;
        // 
        // clmSts
        // 
        clmSts.Caption = StringTable.GetString2(-1716734387);
        clmSts.FieldName = StringTable.GetString2(-1716740405);
        clmSts.Name = StringTable.GetString2(-1716734402);
        clmSts.Width = 30;
        // 
        // clmAdd2
        // 
        clmAdd2.AppearanceHeader.Options.UseTextOptions = true;
        clmAdd2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        clmAdd2.Caption = StringTable.GetString2(-1716756053);
        clmAdd2.FieldName = StringTable.GetString2(-1716773040);
        clmAdd2.Name = StringTable.GetString2(-1716732790);
        clmAdd2.OptionsColumn.AllowSort = DefaultBoolean.False;
        clmAdd2.OptionsFilter.AllowAutoFilter = false;
        clmAdd2.OptionsFilter.AllowFilter = false;
        clmAdd2.Visible = true;
        clmAdd2.VisibleIndex = 0;
        clmAdd2.Width = 140;
        // 
        // clmDDate
        // 
        clmDDate.AppearanceCell.Options.UseTextOptions = true;
        clmDDate.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        clmDDate.AppearanceHeader.Options.UseTextOptions = true;
        clmDDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        clmDDate.Caption = StringTable.GetString2(-1716756087);
        clmDDate.ColumnEdit = repoDateEdit;
        clmDDate.FieldName = StringTable.GetString2(-1716777468);
        clmDDate.Name = StringTable.GetString2(-1716732808);
        clmDDate.OptionsColumn.AllowSort = DefaultBoolean.False;
        clmDDate.OptionsFilter.AllowAutoFilter = false;
        clmDDate.OptionsFilter.AllowFilter = false;
        clmDDate.Visible = true;
        clmDDate.VisibleIndex = 1;
        clmDDate.Width = 94;
        // 
        // repoDateEdit
        // 
        repoDateEdit.AutoHeight = false;
        repoDateEdit.Buttons.AddRange(new EditorButton[]
                                          {
                                              new EditorButton(ButtonPredefines.Combo)
                                          });
        repoDateEdit.Name = StringTable.GetString2(-1717072149);
        repoDateEdit.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
                                                              {
                                                                  new EditorButton()
                                                              });
        // 
        // clmStrDDate
        // 
        clmStrDDate.AppearanceCell.Options.UseTextOptions = true;
        clmStrDDate.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        clmStrDDate.AppearanceHeader.Options.UseTextOptions = true;
        clmStrDDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        clmStrDDate.Caption = StringTable.GetString2(-1717045534);
        clmStrDDate.ColumnEdit = repoDateEdit;
        clmStrDDate.FieldName = StringTable.GetString2(-1717011107);
        clmStrDDate.Name = StringTable.GetString2(-1717045551);
        clmStrDDate.OptionsColumn.AllowSort = DefaultBoolean.False;
        clmStrDDate.OptionsFilter.AllowAutoFilter = false;
        clmStrDDate.OptionsFilter.AllowFilter = false;
        clmStrDDate.Visible = true;
        clmStrDDate.VisibleIndex = 2;
        clmStrDDate.Width = 98;
        // 
        // clmPCode
        // 
        clmPCode.AppearanceHeader.Options.UseTextOptions = true;
        clmPCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        clmPCode.Caption = StringTable.GetString2(-1716777160);
        clmPCode.ColumnEdit = repoPCodeLookup;
        clmPCode.FieldName = StringTable.GetString2(-1716722494);
        clmPCode.Name = StringTable.GetString2(-1717468874);
        clmPCode.OptionsColumn.AllowSort = DefaultBoolean.False;
        clmPCode.OptionsFilter.AllowAutoFilter = false;
        clmPCode.OptionsFilter.AllowFilter = false;
        clmPCode.Visible = true;
        clmPCode.VisibleIndex = 3;
        clmPCode.Width = 132;
        // 
        // repoPCodeLookup
        // 
        repoPCodeLookup.AutoHeight = false;
        repoPCodeLookup.Buttons.AddRange(new EditorButton[]
                                             {
                                                 new EditorButton(ButtonPredefines.Combo)
                                             });
        repoPCodeLookup.Name = StringTable.GetString2(-1717468890);
        repoPCodeLookup.NullText = string.Empty;
        // 
        // clmPurPrice
        // 
        clmPurPrice.AppearanceHeader.Options.UseTextOptions = true;
        clmPurPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        clmPurPrice.Caption = StringTable.GetString2(-1716753098);
        clmPurPrice.FieldName = StringTable.GetString2(-1716777607);
        clmPurPrice.Name = StringTable.GetString2(-1717045553);
        clmPurPrice.OptionsColumn.AllowEdit = false;
        clmPurPrice.OptionsColumn.AllowFocus = false;
        clmPurPrice.OptionsColumn.AllowSort = DefaultBoolean.False;
        clmPurPrice.OptionsFilter.AllowAutoFilter = false;
        clmPurPrice.OptionsFilter.AllowFilter = false;
        clmPurPrice.Visible = true;
        clmPurPrice.VisibleIndex = 4;
        clmPurPrice.Width = 79;
        // 
        // clmRetPrice
        // 
        clmRetPrice.AppearanceCell.Options.UseTextOptions = true;
        clmRetPrice.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
        clmRetPrice.AppearanceHeader.Options.UseTextOptions = true;
        clmRetPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        clmRetPrice.Caption = StringTable.GetString2(-1716760370);
        clmRetPrice.ColumnEdit = repoPriceEdit;
        clmRetPrice.FieldName = StringTable.GetString2(-1716778545);
        clmRetPrice.Name = StringTable.GetString2(-1716735709);
        clmRetPrice.OptionsColumn.AllowEdit = false;
        clmRetPrice.OptionsColumn.AllowSort = DefaultBoolean.False;
        clmRetPrice.OptionsColumn.ReadOnly = true;
        clmRetPrice.OptionsFilter.AllowAutoFilter = false;
        clmRetPrice.OptionsFilter.AllowFilter = false;
        clmRetPrice.Visible = true;
        clmRetPrice.VisibleIndex = 5;
        clmRetPrice.Width = 70;
        // 
        // repoPriceEdit
        // 
        repoPriceEdit.AutoHeight = false;
        repoPriceEdit.Name = StringTable.GetString2(-1716735726);
        // 
        // clmStrQty
        // 
        clmStrQty.AppearanceCell.Options.UseTextOptions = true;
        clmStrQty.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
        clmStrQty.AppearanceHeader.Options.UseTextOptions = true;
        clmStrQty.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        clmStrQty.Caption = StringTable.GetString2(-1716760397);
        clmStrQty.ColumnEdit = repoNumberEdit;
        clmStrQty.FieldName = StringTable.GetString2(-1717011160);
        clmStrQty.Name = StringTable.GetString2(-1717468909);
        clmStrQty.OptionsColumn.AllowSort = DefaultBoolean.False;
        clmStrQty.OptionsFilter.AllowAutoFilter = false;
        clmStrQty.OptionsFilter.AllowFilter = false;
        clmStrQty.Visible = true;
        clmStrQty.VisibleIndex = 6;
        clmStrQty.Width = 147;
        // 
        // repoNumberEdit
        // 
        repoNumberEdit.AutoHeight = false;
        repoNumberEdit.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        repoNumberEdit.DisplayFormat.FormatType = FormatType.Numeric;
        repoNumberEdit.Mask.EditMask = StringTable.GetString2(-1716767579);
        repoNumberEdit.Mask.MaskType = MaskType.Numeric;
        repoNumberEdit.Name = StringTable.GetString2(-1717468915);
        // 
        // clmAdd3
        // 
        clmAdd3.Caption = StringTable.GetString2(-1716776633);
        clmAdd3.FieldName = StringTable.GetString2(-1716755260);
        clmAdd3.Name = StringTable.GetString2(-1716938477);
        // 
        // panelBottom
        // 
        panelBottom.Controls.Add(btnClear);
        panelBottom.Controls.Add(lblPerson);
        panelBottom.Controls.Add(btnDel);
        panelBottom.Controls.Add(panelButtons);
        panelBottom.Dock = DockStyle.Bottom;
        panelBottom.Location = new Point(0, 313);
        panelBottom.Name = StringTable.GetString2(-1716754861);
        panelBottom.Size = new Size(781, 70);
        panelBottom.TabIndex = 62;
        // 
        // btnClear
        // 
        btnClear.Location = new Point(96, 3);
        btnClear.Name = StringTable.GetString2(-1717468934);
        btnClear.Size = new Size(120, 23);
        btnClear.TabIndex = 1;
        btnClear.TabStop = false;
        btnClear.Text = StringTable.GetString2(-1717468970);
        btnClear.Click += btnClear_Click;
        // 
        // lblPerson
        // 
        lblPerson.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Bold,
                                             GraphicsUnit.Point, ((byte) (0)));
        lblPerson.Appearance.ForeColor = Color.Firebrick;
        lblPerson.AutoSizeMode = LabelAutoSizeMode.None;
        lblPerson.Location = new Point(222, 8);
        lblPerson.Name = StringTable.GetString2(-1716764204);
        lblPerson.Size = new Size(506, 13);
        lblPerson.TabIndex = 2;
        lblPerson.Text = StringTable.GetString2(-1716780676);
        lblPerson.Visible = false;
        // 
        // btnDel
        // 
        btnDel.Location = new Point(6, 3);
        btnDel.Name = StringTable.GetString2(-1716734164);
        btnDel.Size = new Size(81, 23);
        btnDel.TabIndex = 0;
        btnDel.TabStop = false;
        btnDel.Text = StringTable.GetString2(-1716734201);
        btnDel.Click += btnDel_Click;
        // 
        // panelButtons
        // 
        panelButtons.BorderStyle = BorderStyles.NoBorder;
        panelButtons.Controls.Add(btnImpDetail);
        panelButtons.Controls.Add(btnRefresh);
        panelButtons.Controls.Add(panelRight);
        panelButtons.Controls.Add(btnOK);
        panelButtons.Dock = DockStyle.Bottom;
        panelButtons.Location = new Point(0, 34);
        panelButtons.Name = StringTable.GetString2(-1716756770);
        panelButtons.Size = new Size(781, 36);
        panelButtons.TabIndex = 5;
        // 
        // btnImpDetail
        // 
        btnImpDetail.Image = (Image) resources.GetObject(StringTable.GetString2(-1716597700));
        btnImpDetail.Location = new Point(244, 6);
        btnImpDetail.Name = StringTable.GetString2(-1716597738);
        btnImpDetail.Size = new Size(102, 24);
        btnImpDetail.TabIndex = 2;
        btnImpDetail.Text = StringTable.GetString2(-1716597754);
        btnImpDetail.Click += btnImpDetail_Click;
        // 
        // btnRefresh
        // 
        btnRefresh.Image = (Image) resources.GetObject(StringTable.GetString2(-1716776445));
        btnRefresh.Location = new Point(96, 6);
        btnRefresh.Name = StringTable.GetString2(-1716765406);
        btnRefresh.Size = new Size(84, 24);
        btnRefresh.TabIndex = 1;
        btnRefresh.Text = StringTable.GetString2(-1716773378);
        btnRefresh.Click += btnRefresh_Click;
        // 
        // panelRight
        // 
        panelRight.Controls.Add(btnCancel);
        panelRight.Dock = DockStyle.Right;
        panelRight.Location = new Point(679, 0);
        panelRight.Name = StringTable.GetString2(-1716756846);
        panelRight.Size = new Size(102, 36);
        panelRight.TabIndex = 3;
        // 
        // btnCancel
        // 
        btnCancel.Image = (Image) resources.GetObject(StringTable.GetString2(-1716754737));
        btnCancel.Location = new Point(12, 6);
        btnCancel.Name = StringTable.GetString2(-1716754758);
        btnCancel.Size = new Size(84, 24);
        btnCancel.TabIndex = 0;
        btnCancel.Text = StringTable.GetString2(-1716754773);
        btnCancel.Click += btnCancel_Click;
        // 
        // btnOK
        // 
        btnOK.Image = (Image) resources.GetObject(StringTable.GetString2(-1716773406));
        btnOK.Location = new Point(6, 6);
        btnOK.Name = StringTable.GetString2(-1716764821);
        btnOK.Size = new Size(84, 24);
        btnOK.TabIndex = 0;
        btnOK.Text = StringTable.GetString2(-1716764837);
        btnOK.Click += btnOK_Click;
        // 
        // MonthlyEntryForm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(781, 383);
        Controls.Add(grid);
        Controls.Add(panelBottom);
        Controls.Add(panelTop);
        Name = StringTable.GetString2(-1717468979);
        Text = StringTable.GetString2(-1717468997);
        FormClosing += frmOrder_FormClosing;
        Load += MonthlyEntryForm_Load;
        ((ISupportInitialize) lookup1.Properties).EndInit();
        panelTop.ResumeLayout(false);
        ((ISupportInitialize) cmbMODE.Properties).EndInit();
        ((ISupportInitialize) grid).EndInit();
        ((ISupportInitialize) gvMain).EndInit();
        ((ISupportInitialize) repoDateEdit.VistaTimeProperties).EndInit();
        ((ISupportInitialize) repoDateEdit).EndInit();
        ((ISupportInitialize) repoPCodeLookup).EndInit();
        ((ISupportInitialize) repoPriceEdit).EndInit();
        ((ISupportInitialize) repoNumberEdit).EndInit();
        panelBottom.ResumeLayout(false);
        ((ISupportInitialize) panelButtons).EndInit();
        panelButtons.ResumeLayout(false);
        panelRight.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
