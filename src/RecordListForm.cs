/*
 * Shows a table of rate keys and memos in a DevExpress grid, loaded through PostgresAccess, and
 * lets the user add, edit and delete rows through buttons, function keys or a custom right-click
 * menu. Edits made in the grid are written back as insert or update statements, and each statement
 * that returns 0 from Execute is followed by an audit entry. The add, edit and delete handlers
 * first pass a Bootstrapper access check. After the add or edit dialog closes, or after a delete
 * with at least one row selected, a ReferenceCache is rebuilt. LoadData must run before the menu
 * or any grid write, because it creates menuManager and db. ObjectValueNode is a tree node that
 * holds null or a boxed value type and can merge another node's value into its own box in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using System.Linq;

public sealed class RecordListForm : DevExpress.XtraEditors.XtraForm {
    private PriceCalculator2 priceCalculator;
    private Bootstrapper bootstrapper;
    private PostgresAccess db;
    private MenuManager menuManager;

    private System.ComponentModel.IContainer components;
    private PanelControl panelControl1;
    private GridView gridView5;
    private GridColumn colDOC_NO;
    private GridColumn colRATE_KEY;
    private GridControl grd;
    private GridColumn colRATE_MEMO;
    private SimpleButton btnAdd;
    private SimpleButton btnEdit;
    private SimpleButton btnDel;
    private SimpleButton bClose;
    private RepositoryItemTextEdit repositoryItemTextEdit1;
    private RepositoryItemTextEdit RepositoryItemTextEdit1;
    /// <summary>
    /// Column and table names read from the string table; the grid lookups, db parameters and
    /// conditions below all use these fields rather than literal names.
    /// </summary>
    private string zDOC_NO = StringTable.GetString2(-1716605637);
    private string zRATE_KEY = StringTable.GetString2(-1716605652);
    private string zRATE_MEMO = StringTable.GetString2(-1716605667);
    private string zTABLE = StringTable.GetString2(-1716605682);

    public RecordListForm() {
        InitializeComponent();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
    }

    #region :: Grid GridMenu ::
    /// <summary>
    /// Called from Load. It builds the popup menu, prepares the query and fills a DataTable; a
    /// positive return from Fill leaves the grid unbound.
    /// </summary>
    public void LoadData() {
        menuManager = new MenuManager(this);
        menuManager.SetPopupOptions(true, true);
        menuManager.BuildStandardMenu(true, true, true, false, false);
        menuManager.AddActionHandler(new MenuManager.MenuActionHandler(OnMenuAction));

        db = new PostgresAccess(SharedState.CurrentSession);
        db.Prepare(StringTable.GetString2(-1716605699));

        DataTable zDt = null;
        int zRet = db.Fill(zTABLE, ref zDt, true);

        if (zRet > 0) return;

        grd.DataSource = zDt;
        gridView5.BestFitColumns();
        zDt = null;
    }

    private void grd_MouseUp(object sender, MouseEventArgs e) {
        // menuManager exists only after LoadData, and the custom menu is offered only outside
        // Lookup and ReadOnly modes.
        if (Settings2.aiom != Settings2.AppMode.Lookup && Settings2.aiom != Settings2.AppMode.ReadOnly) {
            if (e.Button == MouseButtons.Right) {
                menuManager.ShowGridMenu(this.grd, e.Location, MousePosition);
            }
        }
    }
    #endregion

    #region :: Load ::
    private void RecordListForm_Load(object sender, EventArgs e) {
        LoadData();
        // Hiding and disabling the buttons here also blocks F9, F11 and F12, because kscreen
        // checks Enabled and Visible before calling the handlers.
        if (Settings2.aiom == Settings2.AppMode.Lookup || Settings2.aiom == Settings2.AppMode.ReadOnly) {
            btnAdd.Visible = false;
            btnEdit.Visible = false;
            btnDel.Visible = false;
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            return;
        }
        else {
            btnAdd.Visible = true;
            btnEdit.Visible = true;
            btnDel.Visible = true;
        }
    }

    /// <summary>
    /// Compares the menu action's text against three string-table entries and routes a match to the
    /// add, edit or delete handler with null arguments; any other text is ignored.
    /// </summary>
    private void OnMenuAction(object sender, object e) {
        if (e.ToString().Equals(StringTable.GetString2(-1716756260)))
            btnAdd_Click(null, null);
        else if (e.ToString().Equals(StringTable.GetString2(-1716756286)))
            btnEdit_Click(null, null);
        else if (e.ToString().Equals(StringTable.GetString2(-1716756297)))
            btnDel_Click(null, null);
    }
    #endregion

    #region :: grd_CellValueChanged ::
    private void grd_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        // DOC_NO holds the key last written for this row (set again below), while RATE_KEY already
        // holds the edited value. An empty DOC_NO therefore means the row has not been inserted
        // yet.
        string zOld = gridView5.GetRowCellValue(e.RowHandle, this.zDOC_NO).ToString();
        string zNew = gridView5.GetRowCellValue(e.RowHandle, this.zRATE_KEY).ToString();

        object zVod = e.Value;

        if (e.Column.FieldName.Equals(this.zRATE_KEY)) {
            if (!zNew.Equals(zOld)) {
                // Example: a new row with DOC_NO "" and a typed key "A1" takes the insert path; a
                // row with DOC_NO "A1" whose key becomes "B2" takes the update path, which finds
                // the row by the old key "A1".
                if (zOld.Equals(string.Empty)) {
                    if (!zVod.ToString().Trim().Equals(string.Empty)) {
                        db.Prepare(PostgresAccess.ConnectionPhase.Insert, zTABLE);
                        db.AddParameter(this.zRATE_KEY, zVod);
                        if (db.Execute() == 0) EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.ProductCode, zVod.ToString(), StringTable.GetString2(-1716605804), EmptyMarker.AuditSeverity.Insert, Bootstrapper.LookupKeyA, Settings2.Remarks
                            , BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                    }
                }
                else {
                    if (!zVod.ToString().Trim().Equals(string.Empty)) {
                        db.Prepare(PostgresAccess.ConnectionPhase.Update, zTABLE);
                        db.AddParameter(this.zRATE_KEY, zVod);
                        db.AddCondition(this.zRATE_KEY, StringTable.GetString2(-1716768230), zOld, String.Empty);

                        if (db.Execute() == 0) EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.ProductCode, zVod.ToString(), StringTable.GetString2(-1716605814), EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks
                            , BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                    }
                }
                // Records the new key as the row's stored key, so a later edit of the same row
                // updates by it instead of inserting again.
                gridView5.SetRowCellValue(e.RowHandle, this.zDOC_NO, zNew);
                return;
            }
        }
        else if (e.Column.FieldName.Equals(this.zRATE_MEMO)) {
            // A memo change updates the row found by the stored key in DOC_NO; a blank or
            // whitespace memo writes nothing.
            if (!zVod.ToString().Trim().Equals(string.Empty)) {
                db.Prepare(PostgresAccess.ConnectionPhase.Update, zTABLE);
                db.AddParameter(this.zRATE_MEMO, zVod);
                db.AddCondition(this.zRATE_KEY, StringTable.GetString2(-1716768230), zOld, string.Empty);

                if (db.Execute() == 0) EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.ProductCode, zVod.ToString(), StringTable.GetString2(-1716605814), EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks
                    , BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
            }
        }
    }
    #endregion

    #region :: grd_ValidateRow ::
    private void grd_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
        string curCode = string.Empty;

        try {
            // If reading the key throws, for example on a null cell value, the row is left valid
            // and no message is shown.
            curCode = gridView5.GetRowCellValue(e.RowHandle, this.zRATE_KEY).ToString();
        }
        catch (Exception) {
            return;
        }

        if (curCode.Trim().Equals(string.Empty)) {
            e.Valid = false;
            MessageBox.Show(StringTable.GetString2(-1716605854), AppInfo.ApplicationName
                            , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }


    }
    #endregion

    #region :: grd_InvalidRowException ::
    private void grd_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e) {
        // NoAction stops the grid from showing its own error dialog after ValidateRow has already
        // shown a message for the invalid row.
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    #endregion

    #region :: btnAdd_Click :: ADD
    private void btnAdd_Click(object sender, EventArgs e) {
        string zSEQ = string.Empty;
        // The access check also hands back an operator value in zSEQ, which is passed on to the
        // edit form.
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716605884), Bootstrapper.AccessLevel.Add, true, out zSEQ)) return;

        new ProductCodeEditForm() { operatorName = zSEQ }.ShowDialog();
        ReferenceCache zCache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        zCache.ReloadSettings();
    }
    #endregion

    #region :: btnEdit_Click :: EDIT
    private void btnEdit_Click(object sender, EventArgs e) {
        string zSEQ = string.Empty;
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716605884), Bootstrapper.AccessLevel.Edit, true, out zSEQ)) return;

        int zRow = -1;
        string zKey = string.Empty;

        try {
            // With no row selected, GetSelectedRows returns an empty array, so indexing it throws
            // and the catch shows a message instead.
            zRow = gridView5.GetSelectedRows()[0];
            zKey = gridView5.GetRowCellValue(zRow, this.zRATE_KEY).ToString();
        }
        catch (Exception) {
            MessageBox.Show(StringTable.GetString2(-1716742821), AppInfo.ApplicationName
            , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        new ProductCodeEditForm(zKey) { operatorName = zSEQ }.ShowDialog();
        ReferenceCache zCache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        zCache.ReloadSettings();
    }
    #endregion

    #region :: btnDel_Click :: DEL
    private void btnDel_Click(object sender, EventArgs e) {
        string zSEQ = string.Empty;
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716605884), Bootstrapper.AccessLevel.Delete, true, out zSEQ)) return;

        string zKey = string.Empty;
        int zCnt = 0;

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716605898), zKey), AppInfo.ApplicationName
            , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                return;
        }

        Dictionary<int, bool> zApvs = new Dictionary<int, bool>();
        // Each selected row is deleted in the database on its own; the outcome is stored by row
        // handle so that only the rows that succeeded are removed from the grid.
        foreach (int zRowIdx in this.gridView5.GetSelectedRows()) {
            zCnt++;
            zKey = gridView5.GetRowCellValue(zRowIdx, this.zRATE_KEY).ToString();
            bool zRet = DeleteRecord(zKey, zSEQ);
            zApvs.Add(zRowIdx, zRet);
        }

        // Rows are removed from the highest handle down, so removing one row does not shift the
        // handles of rows still waiting to be removed.
        foreach (KeyValuePair<int, bool> item in zApvs.OrderByDescending(x => x.Key)) {
            Console.WriteLine(StringTable.GetString2(-1716742726), item.Key, item.Value);
            if (item.Value) {
                gridView5.DeleteRow(item.Key);
            }
        }

        // zCnt stays 0 only when no rows were selected; the message is then shown and the cache
        // reload is skipped.
        if (zCnt == 0) {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName
                , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        ReferenceCache zCache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        zCache.ReloadSettings();
    }

    /// <summary>
    /// Returns false when Execute does not return 0, or when a DataException is caught, which is reported with the code. Any
    /// other exception type is not caught here. The audit entry is written only when Execute returns
    /// 0.
    /// </summary>
    private bool DeleteRecord(string zCode, string zYmd) {
        bool zIsOk = false;
        try {
            db.Prepare(PostgresAccess.ConnectionPhase.Delete, zTABLE);
            db.AddCondition(this.zRATE_KEY, StringTable.GetString2(-1716768230), zCode, string.Empty);
            // Execute returning 0 counts as success, the same rule the insert and update paths use
            // before writing their audit entries.
            zIsOk = db.Execute() == 0;
            if (zIsOk) EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.ProductCode, zCode, StringTable.GetString2(-1716605951), EmptyMarker.AuditSeverity.Delete, Bootstrapper.LookupKeyA, Settings2.Remarks
                                        , BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, zYmd);
        }
        catch (DataException ex) {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716604936), zCode), ex.Message);
            zIsOk = false;
        }

        return zIsOk;
    }
    #endregion

    #region :: bClose_Click ::
    private void bClose_Click(object sender, EventArgs e) {
        // Drops the data access object before the form closes; a handler that runs after this
        // point would find db null.
        db = null;

        base.Close();
    }

    private void RecordListForm_Resize(object sender, EventArgs e) {
        // Keeps the close button 6 px from the right edge, e.g. form width 693 and button width 72
        // give Left = 615.
        this.bClose.Left = this.Width - (this.bClose.Width) - 6;
    }
    #endregion

    #region :: kscreen ::
    private void RecordListForm_KeyDown(object sender, KeyEventArgs e) {
        bool zApv = true;
        // In ReadOnly mode no shortcut keys are handled at all; in Lookup mode the keys still run,
        // but the hidden buttons stop F9, F11 and F12.
        if (Settings2.aiom != Settings2.AppMode.ReadOnly)
            kscreen(e.KeyCode, e.Control, out zApv);

        if (!zApv)
            e.Handled = zApv;
    }

    /// <summary>
    /// F9, F11 and F12 fire only while their button is enabled and shown. Ctrl+End closes the form, and F7,
    /// F8 and F10 do nothing.
    /// </summary>
    private void kscreen(Keys zKeyCode, bool zEnd, out bool zApv) {
        // zApv is set to true at the start and on every branch, including keys that do nothing.
        zApv = true;
        switch (zKeyCode) {
            case Keys.F7:
            case Keys.F8:
            case Keys.F10: break;
            case Keys.F9: if (btnAdd.Enabled && btnAdd.Visible) btnAdd_Click(null, null); break;
            case Keys.F11: if (btnEdit.Enabled && btnEdit.Visible) btnEdit_Click(null, null); break;
            case Keys.F12: if (btnDel.Enabled && btnDel.Visible) btnDel_Click(null, null); break;
            // F5 moves focus to the add button and F6 to the grid; these run in any mode that
            // reaches kscreen.
            case Keys.F5: btnAdd.Focus(); break;
            case Keys.F6: grd.Focus(); break;
            case Keys.End: if (zEnd) bClose_Click(null, null); break;
            default: zApv = true; break;
        }
    }
    #endregion


    #region :: Common.Code ::
    private void RecordListForm_Shown(object sender, EventArgs e) {
        // The status text is set only outside ReadOnly mode and is cleared again in FormClosing.
        if (Settings2.aiom != Settings2.AppMode.ReadOnly) BeepPlayer.SetStatusText(DataValidationHelpers.StringText61);
    }

    private void RecordListForm_FormClosing(object sender, FormClosingEventArgs e) {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void gridView5_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        // Turns off the grid's built-in popup menu, so the only right-click menu is the one
        // grd_MouseUp shows through menuManager.
        e.Allow = false;
    }
    #endregion

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

#region Windows
    /// <summary>
    /// Designer layout. KeyPreview lets the form's KeyDown see keys before the grid does, and
    /// MultiSelect on gridView5 makes multi-row delete possible.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordListForm));
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.bClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnDel = new DevExpress.XtraEditors.SimpleButton();
        this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
        this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
        this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colDOC_NO = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRATE_KEY = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colRATE_MEMO = new DevExpress.XtraGrid.Columns.GridColumn();
        this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.grd = new DevExpress.XtraGrid.GridControl();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
        this.SuspendLayout();
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.bClose);
        this.panelControl1.Controls.Add(this.btnDel);
        this.panelControl1.Controls.Add(this.btnEdit);
        this.panelControl1.Controls.Add(this.btnAdd);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelControl1.Location = new System.Drawing.Point(0, 380);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(677, 43);
        this.panelControl1.TabIndex = 2;
        // 
        // bClose
        // 
        this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.bClose.Image = ((System.Drawing.Image)(resources.GetObject("bClose.Image")));
        this.bClose.Location = new System.Drawing.Point(593, 6);
        this.bClose.Name = "bClose";
        this.bClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.bClose.Size = new System.Drawing.Size(72, 30);
        this.bClose.TabIndex = 15;
        this.bClose.Text = "№";
        this.bClose.Click += new System.EventHandler(this.bClose_Click);
        // 
        // btnDel
        // 
        this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
        this.btnDel.Location = new System.Drawing.Point(150, 6);
        this.btnDel.Name = "btnDel";
        this.btnDel.Size = new System.Drawing.Size(72, 30);
        this.btnDel.TabIndex = 15;
        this.btnDel.Text = "чў";
        this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
        // 
        // btnEdit
        // 
        this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
        this.btnEdit.Location = new System.Drawing.Point(80, 6);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new System.Drawing.Size(72, 30);
        this.btnEdit.TabIndex = 15;
        this.btnEdit.Text = "复";
        this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
        this.btnAdd.Location = new System.Drawing.Point(10, 6);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new System.Drawing.Size(72, 30);
        this.btnAdd.TabIndex = 14;
        this.btnAdd.Text = "інserting";
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // 
        // gridView5
        // 
        this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colDOC_NO,
        this.colRATE_KEY,
        this.colRATE_MEMO});
        this.gridView5.GridControl = this.grd;
        this.gridView5.Name = "gridView5";
        this.gridView5.OptionsSelection.MultiSelect = true;
        this.gridView5.OptionsView.ShowGroupPanel = false;
        this.gridView5.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView5_PopupMenuShowing);
        this.gridView5.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grd_CellValueChanged);
        this.gridView5.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.grd_InvalidRowException);
        this.gridView5.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grd_ValidateRow);
        this.gridView5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grd_MouseUp);
        // 
        // colDOC_NO
        // 
        this.colDOC_NO.Caption = "№";
        this.colDOC_NO.FieldName = "DOC_NO";
        this.colDOC_NO.Name = "colDOC_NO";
        this.colDOC_NO.OptionsColumn.AllowEdit = false;
        this.colDOC_NO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.colDOC_NO.OptionsColumn.ReadOnly = true;
        this.colDOC_NO.OptionsFilter.AllowAutoFilter = false;
        this.colDOC_NO.OptionsFilter.AllowFilter = false;
        // 
        // colRATE_KEY
        // 
        this.colRATE_KEY.Caption = "картинки";
        this.colRATE_KEY.ColumnEdit = this.repositoryItemTextEdit1;
        this.colRATE_KEY.FieldName = "RATE_KEY";
        this.colRATE_KEY.Name = "colRATE_KEY";
        this.colRATE_KEY.OptionsColumn.AllowEdit = false;
        this.colRATE_KEY.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.colRATE_KEY.OptionsColumn.ReadOnly = true;
        this.colRATE_KEY.OptionsFilter.AllowAutoFilter = false;
        this.colRATE_KEY.OptionsFilter.AllowFilter = false;
        this.colRATE_KEY.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
        this.colRATE_KEY.Visible = true;
        this.colRATE_KEY.VisibleIndex = 0;
        this.colRATE_KEY.Width = 142;
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.AutoHeight = false;
        this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        // 
        // colRATE_MEMO
        // 
        this.colRATE_MEMO.Caption = "счет";
        this.colRATE_MEMO.ColumnEdit = this.RepositoryItemTextEdit1;
        this.colRATE_MEMO.FieldName = "RATE_MEMO";
        this.colRATE_MEMO.Name = "colRATE_MEMO";
        this.colRATE_MEMO.OptionsColumn.AllowEdit = false;
        this.colRATE_MEMO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.colRATE_MEMO.OptionsColumn.ReadOnly = true;
        this.colRATE_MEMO.OptionsFilter.AllowAutoFilter = false;
        this.colRATE_MEMO.OptionsFilter.AllowFilter = false;
        this.colRATE_MEMO.Visible = true;
        this.colRATE_MEMO.VisibleIndex = 1;
        this.colRATE_MEMO.Width = 480;
        // 
        // RepositoryItemTextEdit1
        // 
        this.RepositoryItemTextEdit1.AutoHeight = false;
        this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
        // 
        // grd
        // 
        this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grd.Location = new System.Drawing.Point(0, 0);
        this.grd.MainView = this.gridView5;
        this.grd.Name = "grd";
        this.grd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemTextEdit1,
        this.RepositoryItemTextEdit1});
        this.grd.Size = new System.Drawing.Size(677, 380);
        this.grd.TabIndex = 0;
        this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView5});
        // 
        // RecordListForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(677, 423);
        this.Controls.Add(this.grd);
        this.Controls.Add(this.panelControl1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.Name = "m_rate";
        this.Text = "дж主设:";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecordListForm_FormClosing);
        this.Load += new System.EventHandler(this.RecordListForm_Load);
        this.Shown += new System.EventHandler(this.RecordListForm_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecordListForm_KeyDown);
        this.Resize += new System.EventHandler(this.RecordListForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
        this.ResumeLayout(false);

    }
#endregion
}

/// <summary>
/// Tree node of kind 25 whose value must be null or a boxed value type; the constructor and
/// SetValue both throw ArgumentException for any other object.
/// </summary>
internal sealed class ObjectValueNode : TreeNode {
    private object heldValue;
    public ObjectValueNode(object zValue)
        : base(25) {
            if ((zValue != null) && !(zValue is ValueType))
            throw new ArgumentException();
        heldValue = zValue;
    }

    public object GetValue() {
        return heldValue;
    }
    public void SetValue(object zValue) {
        if ((zValue != null) && !(zValue is ValueType))
            throw new ArgumentException();
        heldValue = zValue;
    }

    /// <summary>
    /// Routes the base class's untyped value access through GetValue and SetValue, so the
    /// value-type check also applies here.
    /// </summary>
    public override object BoxedValue
    {
        get
        {
            return this.GetValue();
        }
        set
        {
            this.SetValue(value);
        }
    }

    /// <summary>
    /// Rejects two generic types from one namespace, both named in the string table, so CopyFrom
    /// replaces their values instead of copying their fields. Every other type passes.
    /// </summary>
    private static bool CanCopyFields(Type zType) {
        if (zType.IsGenericType && zType.Namespace == StringTable.GetString2(-1716769718)) {
            string zName = zType.Name;
            if (zName == StringTable.GetString2(-1716769731) || zName == StringTable.GetString2(-1716769760)) {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Merges another node into this one. It first takes that node's tag, then picks how to
    /// merge from the node's kind. Kind 7 is read as an ObjectCell, kind 25 as another
    /// ObjectValueNode, and any other kind through its generic getter.
    /// </summary>
    public override TreeNode CopyFrom(TreeNode zObj1) {
        SetTag(zObj1.GetTag());
        switch (zObj1.GetKind()) {
            case 7:
                {
                    SetValue(((ObjectCell)zObj1).Value());
                }
                break;
            case 25:
                {
                    object zClone = ((ObjectValueNode)zObj1).GetValue();
                    object zOwner = this.GetValue();

                    // Copies in place only when both values are boxed structs of the same type and
                    // pass CanCopyFields. Example: two boxed structs of one type have each field
                    // copied from the source box into the existing box, and anything holding that
                    // box sees the new fields.
                    if (zOwner != null && zClone != null) {
                        Type zType = zOwner.GetType();
                        if (!zType.IsPrimitive && !zType.IsEnum && zType == zClone.GetType() && CanCopyFields(zType)) {
                            foreach (System.Reflection.FieldInfo zField in zType.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                            {
                                zField.SetValue(zOwner, zField.GetValue(zClone));
                            }
                            // Leaving the switch here keeps the existing box and skips SetValue,
                            // so the node keeps its own reference.
                            break;
                        }
                    }

                    // Fallback for null values, primitives, enums or mismatched types: the node
                    // takes the other node's boxed reference.
                    SetValue(zClone);
                }
                break;
            default:
                {
                    // Any other kind of node is read through BoxedValue, and SetValue still throws
                    // if that returns a reference-type object.
                    SetValue(zObj1.BoxedValue);
                }
                break;
        }

        return this;
    }

    /// <summary>
    /// The new node gets the same boxed reference as this one, not a copy. An in-place field merge
    /// on either node is therefore seen by both. The tag is copied over as well.
    /// </summary>
    public override TreeNode Clone() {
        ObjectValueNode zReturnInstance = new ObjectValueNode(this.heldValue);
        zReturnInstance.SetTag(GetTag());
        return zReturnInstance;
    }
}
