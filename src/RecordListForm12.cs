/*
 * Shows the rows of table fuo_001 in a read-only DevExpress grid, with New, Edit, Delete and Close
 * buttons, a right-click menu and function-key shortcuts. RefreshRecords loads the table through
 * PostgresAccess, binds it to the grid and rebuilds the menu; Load calls it first and then shows
 * or hides buttons by Settings2.CurrentMode. New and Edit open MaintenanceForm as a modal dialog,
 * and Delete removes the selected rows one by one through DeleteRecord, which writes an audit
 * entry for each success. New, Edit and Delete each pass a Bootstrapper access check before acting
 * and reload ReferenceCache afterwards. DeleteRecord uses the PostgresAccess instance left by the
 * latest RefreshRecords, so a refresh must come before any delete.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using System.Collections.Generic;
using System.Linq;






/****************************************************/
public sealed class RecordListForm12 : XtraForm
{
    //INIT
    #region INIT
    private System.ComponentModel.Container components;  
    private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn detailColumn;
    private DevExpress.XtraEditors.PanelControl buttonPanel;
    private DevExpress.XtraGrid.GridControl recordGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView recordView;
    private DevExpress.XtraGrid.Columns.GridColumn rowColumn;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Replaced by each RefreshRecords and set to null by Close; DeleteRecord runs its delete
    /// through whichever instance is current.
    /// </summary>
    private PostgresAccess database;
    private DevExpress.XtraGrid.Columns.GridColumn orderColumn;
    private DevExpress.XtraGrid.Columns.GridColumn courtStatusColumn;
    private DevExpress.XtraGrid.Columns.GridColumn courtOnlyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn descriptionColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox levelComboBox;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit codeTextEdit;
    private DevExpress.XtraEditors.SimpleButton editButton;
    private DevExpress.XtraEditors.SimpleButton newButton;
    private DevExpress.XtraGrid.Columns.GridColumn userColumn;
    private Bootstrapper accessControl;
    private DevExpress.XtraGrid.Columns.GridColumn dateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn doneColumn;
    /// <summary>
    /// Rebuilt by each RefreshRecords; recordView_MouseUp uses it, so it must be created, as Load
    /// does, before the first right-click.
    /// </summary>
    private MenuManager menuManager;
    /// <summary>
    /// Field holding each row's key: Edit and Delete read it from the selected rows, and
    /// DeleteRecord uses it as the delete condition field.
    /// </summary>
    private string codeFieldName = "COL_001";
    /// <summary>
    /// Name that Fill loads the result into, and the table DeleteRecord prepares its delete
    /// against.
    /// </summary>
    private string tableName = "fuo_001";
    public RecordListForm12()
    {
        InitializeComponent();

        accessControl = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordListForm12));
        this.recordGrid = new DevExpress.XtraGrid.GridControl();
        this.recordView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.rowColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.codeTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.levelComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.doneColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.detailColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.orderColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.courtStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.courtOnlyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.userColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.editButton = new DevExpress.XtraEditors.SimpleButton();
        this.newButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.recordGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.recordView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.levelComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // recordGrid
        // 
        this.recordGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.recordGrid.Location = new System.Drawing.Point(0, 0);
        this.recordGrid.MainView = this.recordView;
        this.recordGrid.Name = "recordGrid";
        this.recordGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.levelComboBox,
        this.codeTextEdit});
        this.recordGrid.Size = new System.Drawing.Size(562, 313);
        this.recordGrid.TabIndex = 0;
        this.recordGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.recordView});
        // 
        // recordView
        // 
        this.recordView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.rowColumn,
        this.codeColumn,
        this.descriptionColumn,
        this.doneColumn,
        this.detailColumn,
        this.orderColumn,
        this.courtStatusColumn,
        this.courtOnlyColumn,
        this.userColumn,
        this.dateColumn});
        this.recordView.CustomizationFormBounds = new System.Drawing.Rectangle(808, 483, 208, 170);
        this.recordView.GridControl = this.recordGrid;
        this.recordView.Name = "recordView";
        this.recordView.OptionsView.ShowGroupPanel = false;
        this.recordView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.recordView_PopupMenuShowing);
        this.recordView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.recordView_CellValueChanged);
        this.recordView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.recordView_InvalidRowException);
        this.recordView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.recordView_ValidateRow);
        this.recordView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordView_MouseUp);
        // 
        // rowColumn
        // 
        this.rowColumn.Caption = "Row";
        this.rowColumn.FieldName = "RowIndex";
        this.rowColumn.Name = "rowColumn";
        this.rowColumn.OptionsColumn.AllowEdit = false;
        this.rowColumn.OptionsColumn.ReadOnly = true;
        this.rowColumn.OptionsFilter.AllowAutoFilter = false;
        this.rowColumn.OptionsFilter.AllowFilter = false;
        this.rowColumn.Width = 50;
        // 
        // codeColumn
        // 
        this.codeColumn.Caption = "รหัสจัดหา";
        this.codeColumn.ColumnEdit = this.codeTextEdit;
        this.codeColumn.FieldName = "COL_001";
        this.codeColumn.Name = "codeColumn";
        this.codeColumn.OptionsColumn.AllowEdit = false;
        this.codeColumn.OptionsColumn.FixedWidth = true;
        this.codeColumn.OptionsColumn.ReadOnly = true;
        this.codeColumn.OptionsFilter.AllowAutoFilter = false;
        this.codeColumn.OptionsFilter.AllowFilter = false;
        this.codeColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "COL_001", "จำนวน {0:n0} รายการ")});
        this.codeColumn.Visible = true;
        this.codeColumn.VisibleIndex = 0;
        this.codeColumn.Width = 90;
        // 
        // codeTextEdit
        // 
        this.codeTextEdit.AutoHeight = false;
        this.codeTextEdit.MaxLength = 3;
        this.codeTextEdit.Name = "codeTextEdit";
        // 
        // descriptionColumn
        // 
        this.descriptionColumn.Caption = "คำอธิบาย";
        this.descriptionColumn.ColumnEdit = this.levelComboBox;
        this.descriptionColumn.FieldName = "COL_004";
        this.descriptionColumn.Name = "descriptionColumn";
        this.descriptionColumn.OptionsColumn.AllowEdit = false;
        this.descriptionColumn.OptionsColumn.ReadOnly = true;
        this.descriptionColumn.OptionsFilter.AllowAutoFilter = false;
        this.descriptionColumn.OptionsFilter.AllowFilter = false;
        this.descriptionColumn.Visible = true;
        this.descriptionColumn.VisibleIndex = 1;
        this.descriptionColumn.Width = 71;
        // 
        // levelComboBox
        // 
        this.levelComboBox.AutoHeight = false;
        this.levelComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.levelComboBox.Items.AddRange(new object[] {
        "1=ขั้นต้น",
        "2=ขั้นปลาย",
        "3=ทั้งหมด"});
        this.levelComboBox.Name = "levelComboBox";
        this.levelComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        // 
        // doneColumn
        // 
        this.doneColumn.Caption = "ดำเนินการแล้ว";
        this.doneColumn.FieldName = "COL_020";
        this.doneColumn.Name = "doneColumn";
        this.doneColumn.OptionsColumn.AllowEdit = false;
        this.doneColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.doneColumn.OptionsFilter.AllowAutoFilter = false;
        this.doneColumn.OptionsFilter.AllowFilter = false;
        this.doneColumn.Visible = true;
        this.doneColumn.VisibleIndex = 3;
        this.doneColumn.Width = 81;
        // 
        // detailColumn
        // 
        this.detailColumn.Caption = "รายละเอียด";
        this.detailColumn.FieldName = "COL_021";
        this.detailColumn.Name = "detailColumn";
        this.detailColumn.OptionsColumn.AllowEdit = false;
        this.detailColumn.OptionsColumn.ReadOnly = true;
        this.detailColumn.OptionsFilter.AllowAutoFilter = false;
        this.detailColumn.OptionsFilter.AllowFilter = false;
        this.detailColumn.Visible = true;
        this.detailColumn.VisibleIndex = 2;
        this.detailColumn.Width = 90;
        // 
        // orderColumn
        // 
        this.orderColumn.Caption = "ลำดับ";
        this.orderColumn.FieldName = "COL_022";
        this.orderColumn.Name = "orderColumn";
        this.orderColumn.OptionsColumn.AllowEdit = false;
        this.orderColumn.OptionsColumn.ReadOnly = true;
        this.orderColumn.OptionsFilter.AllowAutoFilter = false;
        this.orderColumn.OptionsFilter.AllowFilter = false;
        this.orderColumn.Visible = true;
        this.orderColumn.VisibleIndex = 4;
        this.orderColumn.Width = 104;
        // 
        // courtStatusColumn
        // 
        this.courtStatusColumn.Caption = "สถานะลูกหนี้ศาล";
        this.courtStatusColumn.FieldName = "COL_023";
        this.courtStatusColumn.Name = "courtStatusColumn";
        this.courtStatusColumn.OptionsColumn.AllowEdit = false;
        this.courtStatusColumn.OptionsColumn.ReadOnly = true;
        this.courtStatusColumn.OptionsFilter.AllowAutoFilter = false;
        this.courtStatusColumn.OptionsFilter.AllowFilter = false;
        this.courtStatusColumn.Visible = true;
        this.courtStatusColumn.VisibleIndex = 5;
        this.courtStatusColumn.Width = 55;
        // 
        // courtOnlyColumn
        // 
        this.courtOnlyColumn.Caption = "เฉพาะลูกหนี้ศาล";
        this.courtOnlyColumn.FieldName = "COL_024";
        this.courtOnlyColumn.Name = "courtOnlyColumn";
        this.courtOnlyColumn.OptionsColumn.AllowEdit = false;
        this.courtOnlyColumn.OptionsColumn.ReadOnly = true;
        this.courtOnlyColumn.OptionsFilter.AllowAutoFilter = false;
        this.courtOnlyColumn.OptionsFilter.AllowFilter = false;
        this.courtOnlyColumn.Visible = true;
        this.courtOnlyColumn.VisibleIndex = 6;
        this.courtOnlyColumn.Width = 58;
        // 
        // userColumn
        // 
        this.userColumn.Caption = "ผู้ใช้งาน";
        this.userColumn.FieldName = "COL_025";
        this.userColumn.Name = "userColumn";
        this.userColumn.OptionsColumn.AllowEdit = false;
        this.userColumn.OptionsColumn.ReadOnly = true;
        this.userColumn.OptionsFilter.AllowAutoFilter = false;
        this.userColumn.OptionsFilter.AllowFilter = false;
        // 
        // dateColumn
        // 
        this.dateColumn.Caption = "วันที่";
        this.dateColumn.FieldName = "COL_026";
        this.dateColumn.Name = "dateColumn";
        this.dateColumn.OptionsColumn.AllowEdit = false;
        this.dateColumn.OptionsColumn.ReadOnly = true;
        this.dateColumn.OptionsFilter.AllowAutoFilter = false;
        this.dateColumn.OptionsFilter.AllowFilter = false;
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.editButton);
        this.buttonPanel.Controls.Add(this.newButton);
        this.buttonPanel.Controls.Add(this.deleteButton);
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 313);
        this.buttonPanel.Name = "buttonPanel";
        this.buttonPanel.Size = new System.Drawing.Size(562, 36);
        this.buttonPanel.TabIndex = 1;
        // 
        // editButton
        // 
        this.editButton.Image = ((System.Drawing.Image)(resources.GetObject("editButton.Image")));
        this.editButton.Location = new System.Drawing.Point(90, 6);
        this.editButton.Name = "editButton";
        this.editButton.Size = new System.Drawing.Size(72, 24);
        this.editButton.TabIndex = 1;
        this.editButton.Text = "&Edit";
        this.editButton.Click += new System.EventHandler(this.editButton_Click);
        // 
        // newButton
        // 
        this.newButton.Image = ((System.Drawing.Image)(resources.GetObject("newButton.Image")));
        this.newButton.Location = new System.Drawing.Point(12, 6);
        this.newButton.Name = "newButton";
        this.newButton.Size = new System.Drawing.Size(72, 24);
        this.newButton.TabIndex = 0;
        this.newButton.Text = "&New";
        this.newButton.Click += new System.EventHandler(this.newButton_Click);
        // 
        // deleteButton
        // 
        this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteButton.Image")));
        this.deleteButton.Location = new System.Drawing.Point(168, 6);
        this.deleteButton.Name = "deleteButton";
        this.deleteButton.Size = new System.Drawing.Size(72, 24);
        this.deleteButton.TabIndex = 2;
        this.deleteButton.Text = "&Delete";
        this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.Image")));
        this.closeButton.Location = new System.Drawing.Point(472, 6);
        this.closeButton.Name = "closeButton";
        this.closeButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 3;
        this.closeButton.Text = "Close";
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // RecordListForm12
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(562, 349);
        this.Controls.Add(this.recordGrid);
        this.Controls.Add(this.buttonPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "RecordListForm12";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Styles >> ตัวเลือกจัดหา";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecordListForm12_FormClosing);
        this.Load += new System.EventHandler(this.RecordListForm12_Load);
        this.Shown += new System.EventHandler(this.RecordListForm12_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecordListForm12_KeyDown);
        this.Resize += new System.EventHandler(this.RecordListForm12_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.recordGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.recordView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.levelComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    public void RefreshRecords()
    {
        // A new MenuManager is made on each refresh, so the action handler below is attached to
        // the new instance each time.
        menuManager = new MenuManager(this);
        menuManager.SetPopupOptions(true, true);
        // Editor, ReadOnly and Viewer get the menu built with the first and third flags off;
        // Administrator, Standard and Restricted get them on.
        if (Settings2.CurrentMode == Settings2.AppMode.Editor || Settings2.CurrentMode == Settings2.AppMode.ReadOnly || Settings2.CurrentMode == Settings2.AppMode.Viewer)
        {
            menuManager.BuildStandardMenu(false, true, false, false, false);
        }
        else if (Settings2.CurrentMode == Settings2.AppMode.Administrator || Settings2.CurrentMode == Settings2.AppMode.Standard || Settings2.CurrentMode == Settings2.AppMode.Restricted)
        {
            menuManager.BuildStandardMenu(true, true, true, false, false);
        }
        

        menuManager.AddActionHandler(menuManager_ButtonClick);
        

        System.Data.DataTable table;

        
        // Editor and ReadOnly read the table unordered; the other listed modes sort by COL_021. A
        // mode that matches neither branch leaves the query empty.
        string query = String.Empty;
        if (Settings2.CurrentMode == Settings2.AppMode.Editor || Settings2.CurrentMode == Settings2.AppMode.ReadOnly)
        {
            query = "select * from fuo_001;";
        }
        else if (Settings2.CurrentMode == Settings2.AppMode.Administrator || Settings2.CurrentMode == Settings2.AppMode.Standard || Settings2.CurrentMode == Settings2.AppMode.Restricted || Settings2.CurrentMode == Settings2.AppMode.Viewer)
        {
            query = "select * from fuo_001 order by COL_021;";
        }
        
        database = new PostgresAccess(SharedState.CurrentSession);
        database.Prepare(query);
        table = null;

        // A result above zero from Fill returns early. The grid is not rebound and keeps its
        // previous data and selection.
        if(database.Fill(tableName, ref table, true) > 0) 
        { 
            return;
        }

        int selectedRow = -1;

        try
        {
            // With no selection GetSelectedRows returns an empty array and indexing it throws; the
            // catch leaves selectedRow at -1.
            selectedRow = recordView.GetSelectedRows()[0];
        }
        catch (Exception )
        {}

        // Row multi-select is what lets the Delete button act on several rows at once.
        recordView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        recordView.OptionsSelection.MultiSelect = true;

        // Rebinding replaces the data, then the old row handle is selected again; this picks the
        // same position, not the same record, so if handle 3 was selected, the row at handle 3 of
        // the new data is selected.
        recordGrid.DataSource = table;
        recordView.ClearSelection();
        recordView.SelectRow(selectedRow);
        
                 
        table = null;
    }
    private void RecordListForm12_Load(object sender, EventArgs e)
    { 
        // Must run first: it creates menuManager and database, which the mouse, menu and delete
        // handlers use.
        RefreshRecords();
        

        // Viewer and ReadOnly hide all three buttons; Restricted and Editor show only Edit; every
        // other mode shows all three. HandleShortcut tests Enabled, not Visible, so the Enabled
        // settings decide which shortcuts still work.
        if (Settings2.CurrentMode == Settings2.AppMode.Viewer)
        {
            newButton.Enabled = false;
            editButton.Enabled = false;
            deleteButton.Enabled = false;

            newButton.Visible = false;
            editButton.Visible = false;
            deleteButton.Visible = false;
        }
        else if (Settings2.CurrentMode == Settings2.AppMode.Restricted)
        {
            newButton.Enabled = false;
            deleteButton.Enabled = false;

            newButton.Visible = false;
            editButton.Visible = true;
            deleteButton.Visible = false;
            // Moves Edit to New's position so the only visible action button starts at the left of
            // the panel.
            editButton.Left = newButton.Left;
        }
        else if (Settings2.CurrentMode == Settings2.AppMode.Editor)
        {
            newButton.Enabled = false;
            deleteButton.Enabled = false;

            newButton.Visible = false;
            editButton.Visible = true;
            deleteButton.Visible = false;
            editButton.Left = newButton.Left;
        }
        else if (Settings2.CurrentMode == Settings2.AppMode.ReadOnly)
        {
            newButton.Enabled = false;
            deleteButton.Enabled = false;
            editButton.Enabled = false;

            newButton.Visible = false;
            editButton.Visible = false;
            deleteButton.Visible = false;
            editButton.Left = newButton.Left;
        }
        else
        {
            newButton.Visible = true;
            editButton.Visible = true;
            deleteButton.Visible = true;
        }

        BeepPlayer.ApplyStyle(buttonPanel);
        BeepPlayer.ApplyStyle(newButton);
        BeepPlayer.ApplyStyle(editButton);
        BeepPlayer.ApplyStyle(deleteButton);
        BeepPlayer.ApplyStyle(closeButton);
        
    }
    private void recordView_MouseUp(object sender, MouseEventArgs e)
    {


        // Viewer and Restricted get no right-click menu at all.
        if (Settings2.CurrentMode != Settings2.AppMode.Viewer && Settings2.CurrentMode != Settings2.AppMode.Restricted)
        {
            if (e.Button == MouseButtons.Right)
            {
                menuManager.ShowGridMenu(recordGrid, e.Location, Control.MousePosition);
            }
        }
    }


    /****************************************************/
    private void menuManager_ButtonClick(object sender, object action)
    {
        // The action is matched by its string form; REFRESH, NEW and DELETE are handled and any
        // other action is ignored. The button handlers are called with null arguments, which they
        // do not read.
        if (action.ToString().Equals("REFRESH"))
        {
            RefreshRecords();
        }
        else if (action.ToString().Equals("NEW"))
        {
            newButton_Click(null, null);
        }
        else if (action.ToString().Equals("DELETE"))
        {
            deleteButton_Click(null, null);
        }

    }
    private void recordView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {

    }
    private void recordView_ValidateRow(object sender, ValidateRowEventArgs e)
    {

    }
    private void recordView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
        // NoAction tells the grid not to show its own error message for a row that fails
        // validation.
        e.ExceptionMode = ExceptionMode.NoAction;
    }
    /****************************************************/

    private void RecordListForm12_Resize(object sender, EventArgs e)
    {
        // Keeps Close 6 pixels from the form's right edge: for a width of 570 and a button width
        // of 84, Left becomes 480.
        closeButton.Left = this.Width - closeButton.Width - 6;

    }

    
    private void closeButton_Click(object sender, System.EventArgs e)
    {
        // After this a delete would need a fresh RefreshRecords to have a database instance again.
        database = null;
        this.Close();
    }

    private void deleteButton_Click(object sender, System.EventArgs e)
    {
        string code;
        int count;
        Dictionary<int, bool> results;
        bool deleted;
        string remark;


        // The remark returned by the access check is passed on to the audit entry written for each
        // deleted row.
        if (!accessControl.HasAccess(StringTable.GetString2(-1716541729), Bootstrapper.AccessLevel.Delete, true, out remark))
        {
            return;
        }
        code = string.Empty;
        count = 0;


        if (recordView.GetSelectedRows().Length == 0)
        {
            MessageBox.Show("ยังไม่ได้เลือกข้อมูล", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (MessageBox.Show(String.Format("ยืนยันการลบข้อมูล [{0}]", code), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        results = new Dictionary<int, bool>();

        // Each selected row is deleted from the database on its own, and its result is stored
        // under its row handle.
        foreach (int rowHandle in recordView.GetSelectedRows())
        {
            count++;
            code = recordView.GetRowCellValue(rowHandle, codeFieldName).ToString();
            deleted = DeleteRecord(code, remark);
            results.Add(rowHandle, deleted);
        }

        // Rows are removed from the grid from the highest handle down, so a removal never shifts
        // rows still to be removed: with handles 2 and 5, removing 5 first leaves 2 valid, while
        // removing 2 first would move 5 to 4.
        foreach (KeyValuePair<int, bool> entry in results.OrderByDescending(kvp => kvp.Key))
        {
            Console.WriteLine("   Edit [{0}] ->{1}", entry.Key, entry.Value);
            if (entry.Value)
            {
                // Only rows whose database delete succeeded leave the grid; failed rows stay
                // visible.
                recordView.DeleteRow(entry.Key);
            }
        }

        if (count == 0)
        {
            MessageBox.Show("ไม่มีข้อมูลถูกลบ", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Reloads the cached codes so other parts of the program see the rows removed above.
        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        cache.ReloadCodes();
    }
    /// <summary>
    /// Returns true only when Execute returns zero. Only a DataException is caught and logged;
    /// any other exception reaches the caller.
    /// </summary>
    private bool DeleteRecord(string code, string remark)
    {
        bool result = false;
        string message = String.Empty;
        try
        {
            // Sets up a delete on tableName; the condition added next restricts it to rows whose
            // codeFieldName matches code.
            database.Prepare(PostgresAccess.ConnectionPhase.Delete, tableName);
            database.AddCondition(codeFieldName, "select * from fuo_001 where [COL_001]=?", code, String.Empty);

            if (database.Execute() == 0)
            {
                // The audit entry records the code, the access remark, the machine name, the
                // current time and the program name and version.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Delete, code, "DELETE", EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, remark);
                result = true;
            }
        }
        catch (DataException ex)
        {
            message = String.Format("Error No:[{0}] {1}", ex.GetErrorCode(), ex.Message);
            ErrorReporter2.Log(StringTable.GetString2(-1716626013), message);
            result = false;
        }
        
        return result;

    }
    /// <summary>
    /// MaintenanceForm is opened without a code here and with the selected code in Edit. The
    /// dialog's result is not checked, so the cache is reloaded however it closes, and this method
    /// does not refresh the grid.
    /// </summary>
    private void newButton_Click(object sender, System.EventArgs e)
    {
        string remark;

        if (!accessControl.HasAccess(StringTable.GetString2(-1716541729), Bootstrapper.AccessLevel.Add, true, out remark))
        {
            return;
        }

        MaintenanceForm form = new MaintenanceForm();
        form.LogRemark = remark;
        form.ShowDialog();
        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        cache.ReloadCodes();
    }
    private void editButton_Click(object sender, System.EventArgs e)
    {
        string remark;

        if (!accessControl.HasAccess(StringTable.GetString2(-1716541729), Bootstrapper.AccessLevel.Edit, true, out remark))
        {
            return;
        }

        int rowHandle = -1;
        string code = string.Empty;

        // The catch covers both an empty selection, where indexing the array throws, and a row
        // whose code cell gives no value.
        try
        {
            rowHandle = recordView.GetSelectedRows()[0];
            code = recordView.GetRowCellValue(rowHandle, codeFieldName).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show("ยังไม่ได้เลือกข้อมูล", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Only the first selected row is edited, even when several are selected.
        MaintenanceForm form = new MaintenanceForm(code);
        form.LogRemark = remark;
        form.ShowDialog();

        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        cache.ReloadCodes();
    }
    private void RecordListForm12_KeyDown(object sender, KeyEventArgs e)
    {
        bool handled = true;

        // In Restricted mode only F11 (Edit) reaches HandleShortcut; every other mode passes every
        // key. KeyPreview is on, so the form sees keys before the focused control does.
        if (Settings2.CurrentMode == Settings2.AppMode.Restricted)
        {
            if (e.KeyCode == Keys.F11)
            {
                HandleShortcut(e.KeyCode, e.Control, out handled);
            }
        }
        else 
        {
            HandleShortcut(e.KeyCode, e.Control, out handled);
        }

        if (handled == false)
        {
            e.Handled = handled;
        }
    }
    /// <summary>
    /// F9, F11 and F12 run New, Edit and Delete only while that button is enabled; F5 focuses New,
    /// F6 focuses the grid, Ctrl+End closes the form, and F7, F8 and F10 do nothing.
    /// </summary>
    private void HandleShortcut(Keys key, bool control, out bool handled)
    {
        handled = true;
        switch (key)
        {
            case Keys.F7:
            case Keys.F8:
            case Keys.F10:
                break;
            case Keys.F9:
                if (newButton.Enabled == true)
                {
                    newButton_Click(null, null);
                    return;
                }
                break;
            case Keys.F11:
                if (editButton.Enabled == true)
                {
                    editButton_Click(null, null);
                    return;
                }
                break;
            case Keys.F12:
                if (deleteButton.Enabled == true)
                {
                    deleteButton_Click(null, null);
                    return;
                }
                break;
            case Keys.F5:
                newButton.Focus();
                return;
            case Keys.F6:
                recordGrid.Focus();
                return;
            case Keys.End:
                if (control == true)
                {
                    closeButton_Click(null, null);
                    return;
                }
                break;
        }
        
        handled = true;
    }

    private void RecordListForm12_Shown(object sender, EventArgs e)
    {
        // The status text is set on show in every mode except Restricted, and FormClosing clears
        // it.
        if (Settings2.CurrentMode != Settings2.AppMode.Restricted)
        {
            BeepPlayer.SetStatusText(DataValidationHelpers.StringText61);
        }
    }

    private void RecordListForm12_FormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(String.Empty);
    }


    private void recordView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // The grid's built-in popup menu is suppressed, so only the menuManager menu from
        // recordView_MouseUp appears.
        e.Allow = false;
    }
}
