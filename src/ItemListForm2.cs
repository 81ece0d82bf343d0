/*
 * Shows one database table in a grid with code, name and box-number columns, and lets the user
 * add, edit or delete rows through buttons, function keys and in-grid edits. Form_Load calls
 * ReloadData, which creates the shared PostgresAccess object, fills a DataTable and binds it to
 * the grid. The cell-change and delete handlers reuse that object, so ReloadData must run before
 * them. In-grid changes to the code or name are written straight to the table and found by the
 * stored code kept in the first column. Each write that reports success is logged through
 * EmptyMarker.WriteAudit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// โครงสร้าง ช่องขายสินค้า
/// </summary>
public sealed class ItemListForm2 : DevExpress.XtraEditors.XtraForm
{
    // Field --------------------------------------------
    /// <summary>
    /// Column 1
    /// </summary>
    private string fld1 = StringTable.acho(-1716538647);
    /// <summary>
    /// Column 2
    /// </summary>
    private string fld2 = StringTable.acho(-1716708578);
    /// <summary>
    /// Column 3
    /// </summary>
    private string fld3 = StringTable.acho(-1716576025);
    /// <summary>
    /// ชื่อ Table
    /// </summary>
    private string tablename = StringTable.acho(-1716538663);
    private System.ComponentModel.Container components = null;
    private DevExpress.XtraGrid.Columns.GridColumn colTextCode;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraEditors.PanelControl panelButtons;
    private DevExpress.XtraEditors.PanelControl panelGrid;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn colCode;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textCodeEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit nameEdit;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Created anew by ReloadData and shared by the cell-change and delete handlers; each write
    /// calls Prepare again before it adds parameters or conditions.
    /// </summary>
    private PostgresAccess dataAccess;
    private DevExpress.XtraEditors.SimpleButton btnEdit;
    private DevExpress.XtraEditors.SimpleButton btnAdd;
    private DevExpress.XtraGrid.Columns.GridColumn colBoxNo;
    /// <summary>
    /// Checks the user's rights before add, edit and delete; each check passes the same permission
    /// key with a different AccessLevel.
    /// </summary>
    private Bootstrapper bootstrapper;

    // New ---------------------------------------------
    /// <summary>
    /// โครงสร้าง ช่องขายสินค้า
    /// </summary>
    public ItemListForm2()
    {
        // Builds the controls first; the grid gets no data until Form_Load calls ReloadData.
        InitializeComponent();
        this.bootstrapper = new Bootstrapper();
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);  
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
    /// Builds four read-only, unsortable and unfilterable columns and docks the button panel below
    /// the grid. The first column gets no visible index. The field initializers for fld1 to fld3
    /// run before the constructor body, so the FieldName assignments here already see their values.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemListForm2));
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTextCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.textCodeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.nameEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colBoxNo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.panelButtons = new DevExpress.XtraEditors.PanelControl();
        this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
        this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
        this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.panelGrid = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textCodeEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
        this.panelButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
        this.panelGrid.SuspendLayout();
        base.SuspendLayout();

        this.gridControl.Dock = DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 0);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.acho(-1716756042);
        this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.nameEdit,
        this.textCodeEdit});
        this.gridControl.Size = new System.Drawing.Size(432, 296);
        this.gridControl.TabIndex = 0;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colCode,
        this.colTextCode,
        this.colName,
        this.colBoxNo});
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.acho(-1716756039);
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gridView_PopupMenuShowing);
        this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView_CellValueChanged);
        this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
        this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gridView_ValidateRow);
        
        this.colCode.Caption = StringTable.acho(-1716608965);
        this.colCode.FieldName = this.fld1;
        this.colCode.Name = StringTable.acho(-1716745314);
        this.colCode.OptionsColumn.AllowEdit = false;
        this.colCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;   
        this.colCode.OptionsColumn.ReadOnly = true;
        this.colCode.OptionsFilter.AllowAutoFilter = false;
        this.colCode.OptionsFilter.AllowFilter = false;
        this.colCode.Width = 50;
        
        this.colTextCode.Caption = StringTable.acho(-1716776763);
        this.colTextCode.ColumnEdit = this.textCodeEdit;
        this.colTextCode.FieldName = this.fld2;  
        this.colTextCode.Name = StringTable.acho(-1716627085);
        this.colTextCode.OptionsColumn.AllowEdit = false;
        this.colTextCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;            
        this.colTextCode.OptionsColumn.ReadOnly = true;
        this.colTextCode.OptionsFilter.AllowAutoFilter = false;   
        this.colTextCode.OptionsFilter.AllowFilter = false;
        this.colTextCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, StringTable.acho(-1716776633 ), string.Empty) });
        this.colTextCode.Visible = true;
        this.colTextCode.VisibleIndex = 0;
        this.colTextCode.Width = 98;

        this.textCodeEdit.AutoHeight = false;
        this.textCodeEdit.MaxLength = 30;
        this.textCodeEdit.Name = StringTable.acho(-1716608981);
        
        this.colName.Caption = StringTable.acho(-1716756119);
        this.colName.ColumnEdit = this.nameEdit;
        this.colName.FieldName = this.fld3;
        this.colName.Name = StringTable.acho(-1716627103);
        this.colName.OptionsColumn.AllowEdit = false;   
        this.colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;            
        this.colName.OptionsColumn.ReadOnly = true;
        this.colName.OptionsFilter.AllowAutoFilter = false;
        this.colName.OptionsFilter.AllowFilter = false;
        this.colName.Visible = true;
        this.colName.VisibleIndex = 1;
        this.colName.Width = 264;

        this.nameEdit.AutoHeight = false;
        this.nameEdit.MaxLength = 100;
        this.nameEdit.Name = StringTable.acho(-1716609015);

        this.colBoxNo.Caption = StringTable.acho(-1716735740);
        this.colBoxNo.FieldName = StringTable.acho(-1716538679);
        this.colBoxNo.Name = StringTable.acho(-1716538691);
        this.colBoxNo.OptionsColumn.AllowEdit = false;
        this.colBoxNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colBoxNo.OptionsColumn.ReadOnly = true;
        this.colBoxNo.OptionsFilter.AllowAutoFilter = false;
        this.colBoxNo.OptionsFilter.AllowFilter = false;
        this.colBoxNo.Visible = true;
        this.colBoxNo.VisibleIndex = 2;
        this.colBoxNo.Width = 90;
        
        this.panelButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelButtons.Controls.Add(this.btnEdit);
        this.panelButtons.Controls.Add(this.btnAdd);
        this.panelButtons.Controls.Add(this.btnDelete);
        this.panelButtons.Controls.Add(this.btnClose);
        this.panelButtons.Dock = DockStyle.Bottom;
        this.panelButtons.Location = new System.Drawing.Point(0, 296);
        this.panelButtons.Name = StringTable.acho(-1716773412);
        this.panelButtons.Size = new System.Drawing.Size(432, 36);
        this.panelButtons.TabIndex = 1;
        this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.acho(-1716752913 ))));
        this.btnEdit.Location = new System.Drawing.Point(90, 6);
        this.btnEdit.Name = StringTable.acho(-1716752933);
        this.btnEdit.Size = new System.Drawing.Size(72, 24);
        this.btnEdit.TabIndex = 14;
        this.btnEdit.Text = StringTable.acho(-1716739652);
        this.btnEdit.Click += new System.EventHandler(btnEdit_Click);
        this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.acho(-1716752963 ))));
        this.btnAdd.Location = new System.Drawing.Point(12, 6);
        this.btnAdd.Name = StringTable.acho(-1716752983 );
        this.btnAdd.Size = new System.Drawing.Size(72, 24);
        this.btnAdd.TabIndex = 13;
        this.btnAdd.Text = StringTable.acho(-1716745532 );
        this.btnAdd.Click += new System.EventHandler(btnAdd_Click);
        this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.acho(-1716755963 ))));
        this.btnDelete.Location = new System.Drawing.Point(168, 6);
        this.btnDelete.Name = StringTable.acho(-1716765294 );
        this.btnDelete.Size = new System.Drawing.Size(72, 24);
        this.btnDelete.TabIndex = 0;
        this.btnDelete.Text = StringTable.acho(-1716765309 );
        this.btnDelete.Click += new System.EventHandler(btnDelete_Click);
        this.btnClose.DialogResult = DialogResult.Cancel;
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.acho(-1716754737 ))));
        this.btnClose.Location = new System.Drawing.Point(337, 6);
        this.btnClose.Name = StringTable.acho(-1716754758 );
        this.btnClose.RightToLeft = RightToLeft.No;
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 1;
        this.btnClose.Text = StringTable.acho(-1716754773 );
        this.btnClose.Click += new System.EventHandler(btnClose_Click);
        
        this.panelGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelGrid.Controls.Add(this.gridControl);
        this.panelGrid.Dock = DockStyle.Fill;
        this.panelGrid.Location = new System.Drawing.Point(0, 0);
        this.panelGrid.Name = StringTable.acho(-1716739276 );
        this.panelGrid.Size = new System.Drawing.Size(432, 296);
        this.panelGrid.TabIndex = 0;
        
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        base.CancelButton = this.btnClose;
        base.ClientSize = new System.Drawing.Size(432, 332);
        base.Controls.Add(this.panelGrid);
        base.Controls.Add(this.panelButtons);
        base.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.acho(-1716764968 ))));
        base.KeyPreview = true;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.acho(-1716538709 );
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringTable.acho(-1716538724 );
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_FormClosing);
        this.Load += new System.EventHandler(Form_Load);
        this.Shown += new System.EventHandler(Form_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(Form_KeyDown);
        this.Resize += new System.EventHandler(Form_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textCodeEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
        this.panelButtons.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
        this.panelGrid.ResumeLayout(false);
        base.ResumeLayout(false);
    }

    /// <summary>
    /// Reload 
    /// </summary>
    public void ReloadData()
    {
        // Each reload replaces any earlier access object, so later writes use the connection set
        // up here.
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        dataAccess.Prepare(StringTable.acho(-1716538743));
        DataTable table = null;
        // A result above zero ends the method early, leaving the grid bound to its previous data
        // source.
        if (dataAccess.Fill(tablename, ref table, true) > 0) { return; }
        this.gridControl.DataSource = table;
        // Column widths are fitted only after the new table is bound, so they match its contents.
        this.gridView.BestFitColumns();
        table = null;
    }

    private void Form_Load(object sender, EventArgs e)
    {
        this.ReloadData(); 
        // Styling of the box-number column runs after the first load, once the grid holds data.
        BeepPlayer.ApplyStyle(colBoxNo);
    }

    private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        // Both values are read before the branch: oldCode is the code as last stored, and textCode
        // is the code now in the row.
        string oldCode = gridView.GetRowCellValue(e.RowHandle, fld1).ToString();
        string textCode = gridView.GetRowCellValue(e.RowHandle, fld2).ToString();
        object newValue = e.Value;
        if (e.Column.FieldName.Equals(fld2))
        {
            // Nothing is written when the code shown equals the stored code.
            if(!textCode.Equals(oldCode))
            {
                bool stored = false;
                // An empty stored code marks a row not yet in the table, so it is inserted;
                // otherwise the record holding the old code is updated. Example: a new row typed
                // as A1 is inserted and fld1 becomes A1; renaming it to B2 then updates the record
                // whose code is A1.
                if (oldCode.Equals(string.Empty))
                {
                    // A code made only of spaces writes nothing, and fld1 keeps its old value.
                    if (!newValue.ToString().Trim().Equals(string.Empty))
                    {
                        dataAccess.Prepare(PostgresAccess.ConnectionPhase.insert, tablename);
                        dataAccess.AddParameter(fld2, newValue);
                        // Only a result of 0 counts as success; only then is the write audited and
                        // stored set.
                        if (dataAccess.Execute() == 0)
                        {
                            stored = true;
                            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.javaData, newValue.ToString(), StringTable.acho(-1716538822), EmptyMarker.AuditSeverity.insert, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                        }
                    }
                }
                else
                {
                    if (!newValue.ToString().Trim().Equals(string.Empty))
                    {
                        dataAccess.Prepare(PostgresAccess.ConnectionPhase.update, tablename);
                        dataAccess.AddParameter(fld2, newValue);
                        dataAccess.AddCondition(fld2 , StringTable.acho(-1716768230) , oldCode , string.Empty);
                        if (dataAccess.Execute() == 0)
                        {
                            stored = true;
                            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.javaData, newValue.ToString(), StringTable.acho(-1716538857), EmptyMarker.AuditSeverity.update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                        }
                    }
                }
                // The first column holds the key as stored, so it is copied from the new code
                // here once the write succeeds. The next edit on this row then finds the record by its current code.
                if (stored) { this.gridView.SetRowCellValue(e.RowHandle, fld1, textCode); }
            }
        }
        else if (e.Column.FieldName.Equals(fld3))
        {
            // A name change updates the record found by oldCode, so the row needs a stored code
            // first; a blank name is not written.
            if (!newValue.ToString().Trim().Equals(string.Empty))
            {
                dataAccess.Prepare(PostgresAccess.ConnectionPhase.update, tablename);
                dataAccess.AddParameter(fld3, newValue);
                dataAccess.AddCondition(fld2, StringTable.acho(-1716768230), oldCode, string.Empty);
                if (dataAccess.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.javaData, newValue.ToString(), StringTable.acho(-1716538857), EmptyMarker.AuditSeverity.update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                }
            }
        }
    }

    private void gridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        string textCode = string.Empty;
        // If the code cell cannot be read, the row passes validation unchanged.
        try { textCode = gridView.GetRowCellValue(e.RowHandle, fld2).ToString(); }
        catch (Exception) { return; }
        if (textCode.Trim().Equals(string.Empty))
        {
            // Marks the row invalid, so the grid keeps the user on it until a code is entered.
            e.Valid = false;
            MessageBox.Show(StringTable.acho(-1716538874), AppInfo.ApplicationName,
               MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

    }

    private void gridView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        // Turns off the grid's own error display after ValidateRow rejects a row, so the user sees
        // only the message box from ValidateRow.
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    private void Form_Resize(object sender, System.EventArgs e)
    {
        // Keeps the close button 6 pixels from the right edge; for example, a width of 440 and a
        // button width of 84 give a Left of 440 - 84 - 6 = 350.
        this.btnClose.Left = this.Width - this.btnClose.Width - 6;
    }

    private void btnClose_Click(object sender, System.EventArgs e)
    {
        dataAccess = null;
        // The reference cache descriptions are reloaded before the form closes, so other screens
        // see the changes made here.
        RefreshReferences(); 
        this.Close();
    }

    private void RefreshReferences()
    {
        var cache = ReferenceCache.GetInstance();
        cache.ReloadDescriptions();
    }

    private void btnDelete_Click(object sender, System.EventArgs e)
    {
        // Delete needs delete rights; add and edit check their own access levels against the same
        // key.
        if (!bootstrapper.HasAccess(StringTable.acho(-1716535809), Bootstrapper.AccessLevel.canDelete, true)) { return; }
        int rowHandle = -1;
        string textCode = string.Empty;
        try 
        { 
            // With no row selected, indexing the empty array throws, and the catch shows a message
            // and returns.
            rowHandle = gridView.GetSelectedRows()[0];
            textCode = gridView.GetRowCellValue(rowHandle, fld2).ToString();
        }
        catch (Exception) 
        {
            MessageBox.Show(StringTable.acho(-1716628947), AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }  
        if (MessageBox.Show(string.Format(StringTable.acho(-1716535838), textCode), AppInfo.ApplicationName,
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            try
            {
                dataAccess.Prepare(PostgresAccess.ConnectionPhase.delete, tablename);
                dataAccess.AddCondition(fld2, StringTable.acho(-1716768230), textCode, string.Empty);
                // The grid row is removed only after the database delete reports success; the
                // cache connection is reloaded in either case.
                if (dataAccess.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.javaData, textCode, StringTable.acho(-1716535883), EmptyMarker.AuditSeverity.delete, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                    gridView.DeleteRow(rowHandle);
                } 
                ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
                cache.ReloadConnect(); 
            }
            catch (DataException ex) 
            {
                // Only DataException is caught here; other exceptions leave the handler.
                ErrorReporter2.ShowError(string.Format(StringTable.acho(-1716535901), textCode), ex.Message);
            }   
        } 
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        if (!bootstrapper.HasAccess(StringTable.acho(-1716535809), Bootstrapper.AccessLevel.canWrite, true)) { return; }
        RecordEditForm5 form = new RecordEditForm5();
        // ShowDialog blocks until the editor closes; the grid and cache are then reloaded whatever
        // the dialog result.
        form.ShowDialog();
        this.ReloadData();
        
        //Refresh
        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        cache.ReloadConnect();  
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        if (!bootstrapper.HasAccess(StringTable.acho(-1716535809), Bootstrapper.AccessLevel.canEdit, true)) { return; }
        int rowHandle = -1;
        string textCode = string.Empty;
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
            textCode = gridView.GetRowCellValue(rowHandle, fld2).ToString();
        }
        catch (Exception) 
        {
            MessageBox.Show(StringTable.acho(-1716742821), AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // The editor gets the selected row's code and opens in edit mode.
        RecordEditForm5 form = new RecordEditForm5(textCode);
        form.ShowDialog();
        this.ReloadData();

        //Refresh
        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        cache.ReloadConnect();
    }
    
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        bool handled = true;
        // HandleShortcut reports through handled, and e.Handled is set only when it comes back
        // false.
        HandleShortcut(e.KeyCode, e.Control, ref handled);
        if (!handled) { e.Handled = handled; }
    }

    /// <summary>
    /// F9, F11 and F12 run add, edit and delete only while their buttons are enabled, and F5 and F6
    /// move focus. Ctrl+End closes the form through btnClose_Click. F7, F8 and F10 are matched but
    /// do nothing. The handlers get a null sender and null arguments, and they do not read either
    /// one.
    /// </summary>
    private void HandleShortcut(Keys key, bool control, ref bool handled)
    {
        handled = true;
        switch (key)
        {
            case Keys.F8:
                break;
            case Keys.F7:
                break;
            case Keys.F10:
                break;
            case Keys.F9: 
                if (btnAdd.Enabled) { btnAdd_Click(null, null); }
                break;
            case Keys.F11: 
                if (btnEdit.Enabled) { btnEdit_Click(null, null); }
                break;
            case Keys.F12: 
                if (btnDelete.Enabled) { btnDelete_Click(null, null); }
                break;
            case Keys.F5:
                this.btnAdd.Focus();
                break;
            case Keys.F6:
                this.gridControl.Focus();
                break;
            case Keys.End:
                if (control) { this.btnClose_Click(null, null); }
                break;
            default:
                handled = true;
                break;
        }
    }

    private void Form_Shown(object sender, EventArgs e)
    {
        // Shows this screen's status text once the form is on screen.
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText61);
    }

    private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        // Clears the status text so it does not stay after the form closes.
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Turns off the grid's right-click menu for all parts of the view.
        e.Allow = false;  
    }
}
