/*
 * A DevExpress form that loads a query result into a three-column grid and lets the user insert,
 * modify or delete rows. Each write goes through a shared PostgresAccess and, when Execute returns
 * 0, writes an audit entry. The Load event runs RefreshGrid, which builds the menu manager and the
 * data access object. The cell-edit, right-click and delete handlers all use those objects, so
 * RefreshGrid must run before them. The context menu and the F9, F11 and F12 keys call the same
 * button handlers. Those handlers check permission first and, after a dialog or a delete, reload a
 * ReferenceCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

public sealed class PageManagerForm : DevExpress.XtraEditors.XtraForm
{
    PriceCalculator2 priceCalculator;
    /// <summary>
    /// Used only for the HasAccess permission checks in the insert, modify and delete handlers,
    /// which all pass the same resource key.
    /// </summary>
    Bootstrapper bootstrapper;
    /// <summary>
    /// Created in RefreshGrid and shared by the cell-edit and delete paths, so it stays null until
    /// the form's Load has run; btnQuit_Click sets it back to null.
    /// </summary>
    PostgresAccess dataAccess;
    /// <summary>
    /// Rebuilt on every RefreshGrid; grdView_MouseUp relies on it having been built there.
    /// </summary>
    MenuManager menuManager;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.SimpleButton btnQuit;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.SimpleButton btnModify;
    private DevExpress.XtraEditors.SimpleButton btnInsert;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
    private DevExpress.XtraGrid.Views.Grid.GridView grdView;
    private DevExpress.XtraGrid.Columns.GridColumn colEmpNo;
    private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
    private DevExpress.XtraGrid.Columns.GridColumn colPassword;
    private DevExpress.XtraGrid.GridControl grdList;

    /// <summary>
    /// These three use the same string IDs as the FieldName of colEmpNo, colEmpName and
    /// colPassword, so they name those grid columns.
    /// </summary>
    string UEmpNo = StringTable.GetString2(-1716543578);
    string UEmpName = StringTable.GetString2(-1716729196);
    string UPassword = StringTable.GetString2(-1716543595);
    /// <summary>
    /// Passed to Fill as the load query and to Prepare with the Insert, Update and Delete phases.
    /// </summary>
    string sqlUserlist = StringTable.GetString2(-1716710475);

    public PageManagerForm()
    {
        // Must come first, because the grid and button fields are created here.
        this.InitializeComponent();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
    }

    public void RefreshGrid()
    {
        // A new menu manager is built on every refresh and registers Menu_Click as its action
        // handler.
        menuManager = new MenuManager(this);
        menuManager.SetPopupOptions(true, true);
        menuManager.BuildStandardMenu(true, true, true, false, false);
        menuManager.AddActionHandler(new MenuManager.MenuActionHandler(Menu_Click));

        // A new data access object on the current session replaces any earlier one on each
        // refresh.
        dataAccess = new PostgresAccess(SharedState.CurrentSession);

        dataAccess.Prepare(StringTable.GetString2(-1716543611));
        DataTable _Dt2s = null;
        // A non-zero result from Fill returns early and leaves the grid bound to whatever it
        // showed before.
        if (dataAccess.Fill(sqlUserlist, ref _Dt2s, true) > 0)
            return;

        grdList.DataSource = _Dt2s;
        // Sizes the columns to the loaded content.
        grdView.BestFitColumns();
        _Dt2s = null;
    }

    /// <summary>
    /// 依照POSOpModel來決定是否啟用Grid Menu
    /// </summary>
    private void Form_BuildControlStatus(object sender, EventArgs e)
    {
        // The grid is loaded before button visibility is set.
        RefreshGrid();

        // In either RF mode the three action buttons are hidden. HandleShortcutKey checks Visible,
        // so F9, F11 and F12 also do nothing in these modes.
        if (Settings2.aiom == Settings2.AppMode.RetailStore_RF || Settings2.aiom == Settings2.AppMode.Supermarket_RF)
        {
            this.btnInsert.Visible = false;
            this.btnModify.Visible = false;
            this.btnDelete.Visible = false;
        }
        else
        {
            this.btnInsert.Visible = true;
            this.btnModify.Visible = true;
            this.btnDelete.Visible = true;
        }
    }
    /// <summary>
    /// //Grid 右鍵顯示
    /// </summary>
    private void grdView_MouseUp(object sender, MouseEventArgs e)
    {
        // In the two RF modes the right-click menu is never shown, and any other mouse button is
        // ignored.
        if (Settings2.aiom != Settings2.AppMode.RetailStore_RF && Settings2.aiom != Settings2.AppMode.Supermarket_RF && e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            //得到右键点击鼠标位置 
            menuManager.ShowGridMenu(grdList, e.Location, Control.MousePosition);
        }
    }

    /// <summary>
    /// 右鍵功能
    /// </summary>
    private void Menu_Click(object sender, object e)
    {
        // Any menu value that matches none of the three strings is ignored. The button handlers
        // are called with null sender and arguments, which they do not read.
        if (e.ToString().Equals(StringTable.GetString2(-1716756260)))
        {
            this.btnInsert_Click(null, null);
        }
        else if (e.ToString().Equals(StringTable.GetString2(-1716756286)))
        {
            this.btnModify_Click(null, null);
        }
        else if (e.ToString().Equals(StringTable.GetString2(-1716756297)))
        {
            this.btnDelete_Click(null, null);
        }
    }


    /// <summary>
    /// 异动之后,可以直接修改Grid内容
    /// </summary>
    private void GridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        // OriEmpNo comes from the read-only key column and is used as the row's stored identity in
        // the conditions below. NewEmpNo is the name cell after the edit.
        string OriEmpNo = grdView.GetRowCellValue(e.RowHandle, UEmpNo).ToString();
        string NewEmpNo = grdView.GetRowCellValue(e.RowHandle, UEmpName).ToString();
        object NewValue = e.Value;
        #region
        if (e.Column.FieldName.Equals(UEmpName))
        {
            // A name equal to the key writes nothing. For example, key "A" edited to "B" runs an
            // update with a condition on the name column against "A", then sets the key cell to
            // "B".
            if (!NewEmpNo.Equals(OriEmpNo))
            {
                // An empty key marks a row not yet stored, so the edit becomes an insert.
                if (OriEmpNo.Equals(string.Empty))
                {
                    if (!NewValue.ToString().Trim().Equals(string.Empty))
                    {
                        dataAccess.Prepare(PostgresAccess.ConnectionPhase.Insert, sqlUserlist);
                        dataAccess.AddParameter(UEmpName, NewValue);
                        // The password is added only when it is non-blank; otherwise the insert
                        // carries only the name.
                        object password = grdView.GetRowCellValue(e.RowHandle, UPassword);
                        if (password != null && !password.ToString().Trim().Equals(string.Empty))
                            dataAccess.AddParameter(UPassword, password);
                        // A result of 0 is treated as success, and only then is the audit entry
                        // written.
                        if (dataAccess.Execute() == 0)
                        {
                            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.CMStaff, NewValue.ToString(), StringTable.GetString2(-1716543684), EmptyMarker.AuditSeverity.Add, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                        }
                    }
                }
                else
                {
                    if (!NewValue.ToString().Trim().Equals(string.Empty))
                    {
                        dataAccess.Prepare(PostgresAccess.ConnectionPhase.Update, sqlUserlist);
                        dataAccess.AddParameter(UEmpName, NewValue);
                        dataAccess.AddCondition(UEmpName, StringTable.GetString2(-1716768230), OriEmpNo, string.Empty);
                        if (dataAccess.Execute() == 0)
                        {
                            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.CMStaff, NewValue.ToString(), StringTable.GetString2(-1716543725), EmptyMarker.AuditSeverity.Alter, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                        }
                    }
                }
                // The key cell is set to the name just written, so the next edit of this row
                // matches the stored value. A name cleared to blank is not saved and leaves the key
                // cell as it was.
                if (!NewEmpNo.Trim().Equals(string.Empty))
                    grdView.SetRowCellValue(e.RowHandle, UEmpNo, NewEmpNo);
            }
        }
        else if (e.Column.FieldName.Equals(UPassword))
        {
            // The password update is matched on OriEmpNo. The name is unchanged, so the key cell
            // needs no update.
            if (!NewValue.ToString().Trim().Equals(string.Empty))
            {
                dataAccess.Prepare(PostgresAccess.ConnectionPhase.Update, sqlUserlist);
                dataAccess.AddParameter(UPassword, NewValue);
                dataAccess.AddCondition(UEmpName, StringTable.GetString2(-1716768230), OriEmpNo, string.Empty);
                if (dataAccess.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.CMStaff, NewValue.ToString(), StringTable.GetString2(-1716543725), EmptyMarker.AuditSeverity.Alter, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// 新建
    /// </summary>
    private void btnInsert_Click(object sender, EventArgs e)
    {
        #region Permission
        string strRoleName = "";
        // A denied check returns before any dialog opens. strRoleName comes back through the out
        // parameter and is handed to the dialog as SourceInfo.
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716543762), Bootstrapper.AccessLevel.Add, true, out strRoleName))
        {
            return;
        }
        #endregion

        // ShowDialog blocks, so the cache reload below runs after the dialog closes, whatever its
        // result.
        new AddRecordForm() { SourceInfo = strRoleName }.ShowDialog();
        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        cache.ReloadLabels();
    }

    /// <summary>
    /// 修改
    /// </summary>
    private void btnModify_Click(object sender, EventArgs e)
    {
        #region Permission
        string strRoleName = "";
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716543762), Bootstrapper.AccessLevel.Alter, true, out strRoleName))
        {
            return;
        }
        #endregion

        int rowIndex = -1;
        string strRoleID = string.Empty;
        try
        {
            // With no selection, indexing the empty array throws, and a null cell throws on
            // ToString. Both land in the catch, which shows a message and returns.
            rowIndex = grdView.GetSelectedRows()[0];
            strRoleID = grdView.GetRowCellValue(rowIndex, UEmpName).ToString();
        }
        catch
        {
            MessageBox.Show(StringTable.GetString2(-1716742821), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // The dialog opens with the selected row's name column value.
        new AddRecordForm(strRoleID) { SourceInfo = strRoleName }.ShowDialog();
        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        cache.ReloadLabels();
    }
    /// <summary>
    /// 删除
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        #region Permission
        string strRoleName = "";
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716543762), Bootstrapper.AccessLevel.Delete, true, out strRoleName))
        {
            return;
        }
        #endregion

        string strRoleID = string.Empty;
        int iSelectCount = 0;
        // A single confirmation covers every selected row and is asked before the selection is
        // counted.
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716605898), strRoleID), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        // Maps each row handle to whether its delete succeeded.
        Dictionary<int, Boolean> DicRoleDel = new Dictionary<int, Boolean>();
        foreach (int i in grdView.GetSelectedRows())
        {
            iSelectCount++;
            strRoleID = grdView.GetRowCellValue(i, UEmpName).ToString();
            bool BoolRes = DelegateDelete(strRoleID, strRoleName);
            DicRoleDel.Add(i, BoolRes);
        }

        // Rows leave the grid in descending handle order, so removing one does not shift the
        // handles still waiting. With handles 2 and 5, row 5 goes first, then row 2.
        foreach (KeyValuePair<int, Boolean> kvp in DicRoleDel.OrderByDescending(kvp => kvp.Key))
        {
            Console.WriteLine(StringTable.GetString2(-1716742726), kvp.Key, kvp.Value);
            if (kvp.Value)
            {
                grdView.DeleteRow(kvp.Key);
            }
        }

        // With no selection a message is shown, and the return skips the cache reload.
        if (iSelectCount == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        cache.ReloadLabels();
    }

    /// <summary>
    /// 刪除函數體
    /// </summary>
    /// <param name="RoleID"></param>
    /// <param name="RoleName"></param>
    /// <returns></returns>
    private Boolean DelegateDelete(string RoleID, string RoleName)
    {
        // Only DataException is caught here; any other exception propagates to btnDelete_Click.
        bool BoolRes = false;
        try
        {
            dataAccess.Prepare(PostgresAccess.ConnectionPhase.Delete, sqlUserlist);
            // The delete is matched by a condition on the name column against RoleID.
            dataAccess.AddCondition(UEmpName, StringTable.GetString2(-1716768230), RoleID, string.Empty);

            if (dataAccess.Execute() == 0)
            {
                // Unlike the insert and update audits, this one also records the role name from
                // the permission check.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.CMStaff, RoleID, StringTable.GetString2(-1716543792), EmptyMarker.AuditSeverity.Delete, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, RoleName);
            }
            // This is reached whenever no DataException is thrown. The audit entry, however, is
            // written only when Execute returns 0.
            BoolRes = true;
        }
        catch (DataException ex)
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716543800), RoleID), ex.Message);
            BoolRes = false;
        }
        return BoolRes;
    }
    /// <summary>
    /// 離開
    /// </summary>            
    void btnQuit_Click(object sender, EventArgs e)
    {
        // btnQuit is set to DialogResult.Cancel in InitializeComponent.
        dataAccess = null;
        this.Close();
    }
    /// <summary>
    /// 调整离开button位置
    /// </summary>
    void Frm_SizeChanged(object sender, EventArgs e)
    {
        // Keeps Quit 6 px from the right edge while the other buttons stay fixed. A form 500 wide
        // puts it at 500 - 72 - 6 = 422.
        this.btnQuit.Left = this.Width - this.btnQuit.Width - 6;
    }

    private void ControlRoleList_KeyDown(object sender, KeyEventArgs e)
    {
        bool isReturn = true;

        // KeyPreview is on, so the form sees keys before its controls. In Supermarket_RF mode all
        // shortcuts are skipped.
        if (Settings2.aiom != Settings2.AppMode.Supermarket_RF)
        {
            HandleShortcutKey(e.KeyCode, e.Control, ref isReturn);
        }

        if (!isReturn)
        {
            e.Handled = isReturn;
        }
    }

    private void HandleShortcutKey(Keys keyCode, bool control, ref bool isReturn)
    {
        #region
        isReturn = true;

        switch (keyCode)
        {
            // F7, F8 and F10 are taken but do nothing.
            case Keys.F7:
                break;
            case Keys.F8:
                break;
            case Keys.F10:
                break;
            case Keys.F9:
                // The Enabled and Visible checks make the key follow the button's state, including
                // the hiding done in the RF modes.
                if (this.btnInsert.Enabled && this.btnInsert.Visible)
                {
                    this.btnInsert_Click(null, null);
                }
                break;
            case Keys.F11:
                if (this.btnModify.Enabled && this.btnModify.Visible)
                {
                    this.btnModify_Click(null, null);
                }
                break;
            case Keys.F12:
                if (this.btnDelete.Enabled && this.btnDelete.Visible)
                {
                    this.btnDelete_Click(null, null);
                }
                break;
            // F5 focuses the insert button and F6 focuses the grid.
            case Keys.F5:
                this.btnInsert.Focus();
                break;
            case Keys.F6:
                this.grdList.Focus();
                break;
            // Only Ctrl+End quits; End alone does nothing.
            case Keys.End:
                if (control)
                {
                    this.btnQuit_Click(null, null);
                }
                break;
            default:
                break;
        }
        #endregion
    }

    private void Frm_Shown(object sender, EventArgs e)
    {
        // The status text is cleared again in Frm_FormClosing, in every mode.
        if (Settings2.aiom != Settings2.AppMode.Supermarket_RF)
        {
            BeepPlayer.SetStatusText(DataValidationHelpers.StringText61);
        }
    }

    /// <summary>
    /// 离开时返回
    /// </summary>
    private void Frm_FormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }


    private void grdView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Suppresses the grid's own popup, so only the menu from grdView_MouseUp appears.
        e.Allow = false;
    }

    /// <summary>
    /// 验证Grid是否Valid
    /// </summary>
    private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        string NewEmpNo = string.Empty;
        try
        {
            // If reading the cell throws, for example on a null value, the row is left valid.
            NewEmpNo = grdView.GetRowCellValue(e.RowHandle, UEmpName).ToString();
        }
        catch (Exception)
        {
            return;
        }

        // A blank or whitespace-only name marks the row invalid and shows a message.
        if (NewEmpNo.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            MessageBox.Show(StringTable.GetString2(-1716543732), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
    }

    private void grdView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        // NoAction stops the grid from showing its own error for an invalid row, so only the
        // message from gridView1_ValidateRow appears.
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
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
    /// Wires Load to Form_BuildControlStatus, the grid's edit, validation and mouse events, and
    /// form keys and resizing. It enables multi-select, which lets the delete handler process
    /// several rows.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageManagerForm));
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.btnQuit = new DevExpress.XtraEditors.SimpleButton();
        this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
        this.btnModify = new DevExpress.XtraEditors.SimpleButton();
        this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colEmpNo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPassword = new DevExpress.XtraGrid.Columns.GridColumn();
        this.grdList = new DevExpress.XtraGrid.GridControl();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
        this.SuspendLayout();
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.btnQuit);
        this.panelControl1.Controls.Add(this.btnDelete);
        this.panelControl1.Controls.Add(this.btnModify);
        this.panelControl1.Controls.Add(this.btnInsert);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelControl1.Location = new System.Drawing.Point(0, 290);
        this.panelControl1.Name = StringTable.GetString2(-1716754861);
        this.panelControl1.Size = new System.Drawing.Size(455, 43);
        this.panelControl1.TabIndex = 2;
        // 
        // btnQuit
        // 
        this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnQuit.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnQuit.Location = new System.Drawing.Point(373, 6);
        this.btnQuit.Name = StringTable.GetString2(-1716754758);
        this.btnQuit.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.btnQuit.Size = new System.Drawing.Size(72, 30);
        this.btnQuit.TabIndex = 25;
        this.btnQuit.Text = StringTable.GetString2(-1716754773);
        this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
        // 
        // btnDelete
        // 
        this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716755963))));
        this.btnDelete.Location = new System.Drawing.Point(166, 6);
        this.btnDelete.Name = StringTable.GetString2(-1716765294);
        this.btnDelete.Size = new System.Drawing.Size(72, 30);
        this.btnDelete.TabIndex = 26;
        this.btnDelete.Text = StringTable.GetString2(-1716765309);
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // btnModify
        // 
        this.btnModify.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716752913))));
        this.btnModify.Location = new System.Drawing.Point(88, 6);
        this.btnModify.Name = StringTable.GetString2(-1716752933);
        this.btnModify.Size = new System.Drawing.Size(72, 30);
        this.btnModify.TabIndex = 27;
        this.btnModify.Text = StringTable.GetString2(-1716739652);
        this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
        // 
        // btnInsert
        // 
        this.btnInsert.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716752963))));
        this.btnInsert.Location = new System.Drawing.Point(10, 6);
        this.btnInsert.Name = StringTable.GetString2(-1716752983);
        this.btnInsert.Size = new System.Drawing.Size(72, 30);
        this.btnInsert.TabIndex = 24;
        this.btnInsert.Text = StringTable.GetString2(-1716745532);
        this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.AutoHeight = false;
        this.repositoryItemTextEdit1.Name = StringTable.GetString2(-1716684146);
        // 
        // repositoryItemTextEdit2
        // 
        this.repositoryItemTextEdit2.AutoHeight = false;
        this.repositoryItemTextEdit2.Name = StringTable.GetString2(-1716543850);
        // 
        // grdView
        // 
        this.grdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmpNo,
            this.colEmpName,
            this.colPassword});
        this.grdView.GridControl = this.grdList;
        this.grdView.Name = StringTable.GetString2(-1716756039);
        this.grdView.OptionsSelection.MultiSelect = true;
        this.grdView.OptionsView.ShowGroupPanel = false;
        this.grdView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grdView_PopupMenuShowing);
        this.grdView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView_CellValueChanged);
        this.grdView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.grdView_InvalidRowException);
        this.grdView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
        this.grdView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdView_MouseUp);
        // 
        // colEmpNo
        // 
        this.colEmpNo.Caption = StringTable.GetString2(-1716543869);
        this.colEmpNo.FieldName = StringTable.GetString2(-1716543578);
        this.colEmpNo.Name = StringTable.GetString2(-1716745314);
        this.colEmpNo.OptionsColumn.AllowEdit = false;
        this.colEmpNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colEmpNo.OptionsColumn.ReadOnly = true;
        this.colEmpNo.OptionsFilter.AllowAutoFilter = false;
        this.colEmpNo.OptionsFilter.AllowFilter = false;
        // 
        // colEmpName
        // 
        this.colEmpName.Caption = StringTable.GetString2(-1716776763);
        this.colEmpName.ColumnEdit = this.repositoryItemTextEdit1;
        this.colEmpName.FieldName = StringTable.GetString2(-1716729196);
        this.colEmpName.Name = StringTable.GetString2(-1716627085);
        this.colEmpName.OptionsColumn.AllowEdit = false;
        this.colEmpName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colEmpName.OptionsColumn.ReadOnly = true;
        this.colEmpName.OptionsFilter.AllowAutoFilter = false;
        this.colEmpName.OptionsFilter.AllowFilter = false;
        this.colEmpName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, StringTable.GetString2(-1716776633), string.Empty)});
        this.colEmpName.Visible = true;
        this.colEmpName.VisibleIndex = 0;
        this.colEmpName.Width = 145;
        // 
        // colPassword
        // 
        this.colPassword.Caption = StringTable.GetString2(-1716756119);
        this.colPassword.ColumnEdit = this.repositoryItemTextEdit2;
        this.colPassword.FieldName = StringTable.GetString2(-1716543595);
        this.colPassword.Name = StringTable.GetString2(-1716627103);
        this.colPassword.OptionsColumn.AllowEdit = false;
        this.colPassword.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPassword.OptionsColumn.ReadOnly = true;
        this.colPassword.OptionsFilter.AllowAutoFilter = false;
        this.colPassword.OptionsFilter.AllowFilter = false;
        this.colPassword.Visible = true;
        this.colPassword.VisibleIndex = 1;
        this.colPassword.Width = 388;
        // 
        // grdList
        // 
        this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdList.Location = new System.Drawing.Point(0, 0);
        this.grdList.MainView = this.grdView;
        this.grdList.Name = StringTable.GetString2(-1716756042);
        this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
        this.grdList.Size = new System.Drawing.Size(455, 290);
        this.grdList.TabIndex = 0;
        this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
        // 
        // PageManagerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(455, 333);
        this.Controls.Add(this.grdList);
        this.Controls.Add(this.panelControl1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1716543887);
        this.Text = StringTable.GetString2(-1716729448);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
        this.Load += new System.EventHandler(this.Form_BuildControlStatus);
        this.Shown += new System.EventHandler(this.Frm_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlRoleList_KeyDown);
        this.Resize += new System.EventHandler(this.Frm_SizeChanged);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
        this.ResumeLayout(false);
    }
}
