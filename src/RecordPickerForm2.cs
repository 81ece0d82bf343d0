/*
 * Shows a modal grid of rows loaded from a PostgreSQL query filtered by a key, and copies the
 * fields of the chosen row into private fields that callers read back. The constructors store the
 * key and load the grid at once. ShowPicker then blocks until the dialog closes and returns a
 * code: 1 after a successful select, 2 after cancel, or 0 if neither button set it. Callers read
 * the code, name, key, dates and amount through the getters afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Data;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using MRG.Controls.UI;
using DevExpress.XtraPrinting;
using Npgsql;

public sealed class RecordPickerForm2 : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// 0 from construction, 1 after selectButton_Click copies a row, 2 after cancelButton_Click;
    /// closing the window any other way leaves 0.
    /// </summary>
    private int result;

    /// <summary>
    /// Set only when the query fill succeeds; otherwise it keeps its default of 0.
    /// </summary>
    private int rowCount;

    /// <summary>
    /// Not set by either constructor, so it stays 0 until a row is selected or SetAmount is called.
    /// </summary>
    private decimal amount;

    /// <summary>
    /// Replaced with a new instance on every LoadData call.
    /// </summary>
    private PostgresAccess database;

    private System.ComponentModel.IContainer components;

    private DevExpress.XtraEditors.SimpleButton cancelButton;

    private DevExpress.XtraEditors.SimpleButton selectButton;

    private DevExpress.XtraGrid.GridControl gridControl;

    private DevExpress.XtraGrid.Views.Grid.GridView gridView;

    private DevExpress.XtraGrid.Columns.GridColumn codeColumn;

    private DevExpress.XtraGrid.Columns.GridColumn nameColumn;

    private DevExpress.XtraGrid.Columns.GridColumn startDateColumn;

    private DevExpress.XtraGrid.Columns.GridColumn keyColumn;

    private DevExpress.XtraGrid.Columns.GridColumn ruleColumn;

    private DevExpress.XtraGrid.Columns.GridColumn amountColumn;

    private DevExpress.XtraGrid.Columns.GridColumn endDateColumn;

    private string selectedCode;

    private string selectedName;

    private string selectedKey;

    private System.DateTime startDate;

    private System.DateTime endDate;

    /// <summary>
    /// Loads with an empty key, so the query's key parameter is bound to "".
    /// </summary>
    public RecordPickerForm2() {
        InitializeComponent();

        result = 0;
        selectedCode = "";
        selectedName = "";
        selectedKey = "";
        startDate = System.DateTime.Now;
        endDate = System.DateTime.Now;

        LoadData();
    }



    /// <summary>
    /// The key is stored before LoadData so that the initial query filters by it.
    /// </summary>
    public RecordPickerForm2(string key) {
        InitializeComponent();

        result = 0;
        selectedCode = "";
        selectedName = "";

        selectedKey = key;

        startDate = System.DateTime.Now;
        endDate = System.DateTime.Now;

        LoadData();
    }



    public void SetSelectedCode(string value) {
        this.selectedCode = value;
        return;
    }
    public string GetSelectedCode() {
        return this.selectedCode;
    }

    public void SetSelectedName(string value) {
        this.selectedName = value;
        return;
    }
    public string GetSelectedName() {
        return this.selectedName;
    }



    /// <summary>
    /// Changing the key after construction does not reload the grid; LoadData must be called again
    /// for it to take effect.
    /// </summary>
    public void SetSelectedKey(string value) {
        this.selectedKey = value;
        return;
    }
    public string GetSelectedKey() {
        return this.selectedKey;
    }



    public void SetStartDate(System.DateTime value) {
        this.startDate = value;
        return;
    }
    public System.DateTime GetStartDate() {
        return this.startDate;
    }

    public void SetEndDate(System.DateTime value) {
        this.endDate = value;
        return;
    }
    public System.DateTime GetEndDate() {
        return this.endDate;
    }



    public void SetAmount(decimal value) {
        this.amount = value;
        return;
    }
    public decimal GetAmount() {
        return this.amount;
    }



    /// <summary>
    /// ShowDialog blocks until a button handler or the user closes the form, so result reflects
    /// whichever handler ran.
    /// </summary>
    public int ShowPicker() {
        this.ShowDialog();
        return this.result;
    }
    public int GetRowCount() {
        return this.rowCount;
    }



    /// <summary>
    /// Binds selectedKey as the query parameter. When Fill returns a value greater than zero, it
    /// returns early and leaves the grid and rowCount unchanged.
    /// </summary>
    public void LoadData() {
        System.Data.DataTable dataTable;
        string sql = "";

        sql = StringTable.GetString2(-1717543436);

        database = new PostgresAccess(SharedState.CurrentSession);
        database.Prepare(sql);

        database.AddParameter(StringTable.GetString2(-1716850944), selectedKey);

        dataTable = null;

        if ((database.Fill(StringTable.GetString2(-1717549042), ref dataTable, true) > 0))
            return;

        rowCount = dataTable.Rows.Count;

        gridControl.DataSource = dataTable;

        dataTable = null;
    }



    private void selectButton_Click(object sender, System.EventArgs e) {
        int row;
        string dataContent;
        string dataContent1;
        string dataContent2;
        string dataContent3;
        string dataContent4;
        string dataContent5;

        row = -1;
        dataContent = "";
        dataContent1 = "";
        dataContent2 = "";
        dataContent3 = "";
        dataContent4 = "";
        dataContent5 = "";

        try
        {
            // With no selected row the [0] index throws. A null cell makes ToString throw. Either
            // case lands in the catch.
            row = gridView.GetSelectedRows()[0];

            dataContent = ((gridView.GetRowCellValue(row, StringTable.GetString2(-1716773040))).ToString());
            dataContent1 = ((gridView.GetRowCellValue(row, StringTable.GetString2(-1716707029))).ToString());
            dataContent2 = ((gridView.GetRowCellValue(row, StringTable.GetString2(-1716778506))).ToString());
            dataContent3 = ((gridView.GetRowCellValue(row, StringTable.GetString2(-1717058826))).ToString());
            dataContent4 = ((gridView.GetRowCellValue(row, StringTable.GetString2(-1717058844))).ToString());
            dataContent5 = ((gridView.GetRowCellValue(row, StringTable.GetString2(-1717543572))).ToString());
        }
        catch { 
            // The message is shown and the dialog stays open; the fields and result keep their
            // previous values.
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        this.selectedCode = dataContent;
        // The key is overwritten with the chosen row's key column, so GetSelectedKey reports the
        // row's key rather than the filter key.
        this.selectedKey = dataContent1;
        this.selectedName = dataContent2;

        // The date and amount text is converted by the BeepPlayer helpers; the rule column is
        // shown in the grid but not read here.
        startDate = BeepPlayer.ToDateTime(dataContent3);
        endDate = BeepPlayer.ToDateTime(dataContent4);
        amount = BeepPlayer.ToDecimal(dataContent5);

        result = 1;

        this.Close();
    }

    private void cancelButton_Click(object sender, System.EventArgs e) {
        result = 2;

        this.Close();
    }



    private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        // Suppresses the grid's built-in context menu for every hit.
        e.Allow = false;
    }
    private void RecordPickerForm2_Load(object sender, System.EventArgs e) {

    }
    #region Windows Form Designer generated code

    protected override void Dispose(bool disposing) {
        if (disposing) {
            if (this.components != null)
                this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The column FieldName values use the same lookup keys that selectButton_Click reads, so
    /// renaming one requires changing the other. AcceptButton and CancelButton map Enter and Escape
    /// to the select and cancel handlers.
    /// </summary>
    private void InitializeComponent() {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordPickerForm2));
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.selectButton = new DevExpress.XtraEditors.SimpleButton();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.startDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.endDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.keyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ruleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        this.SuspendLayout();

        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.cancelButton.Location = new System.Drawing.Point(636, 275);
        this.cancelButton.Name = StringTable.GetString2(-1716765406);
        this.cancelButton.Size = new System.Drawing.Size(72, 24);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = StringTable.GetString2(-1716773378);
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);

        this.selectButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.selectButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739335))));
        this.selectButton.Location = new System.Drawing.Point(558, 275);
        this.selectButton.Name = StringTable.GetString2(-1716739369);
        this.selectButton.Size = new System.Drawing.Size(72, 24);
        this.selectButton.TabIndex = 1;
        this.selectButton.Text = StringTable.GetString2(-1716739365);
        this.selectButton.Click += new System.EventHandler(this.selectButton_Click);

        this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gridControl.Location = new System.Drawing.Point(8, 8);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.GetString2(-1716756042);
        this.gridControl.Size = new System.Drawing.Size(700, 262);
        this.gridControl.TabIndex = 0;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});

        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.codeColumn,
        this.startDateColumn,
        this.endDateColumn,
        this.keyColumn,
        this.nameColumn,
        this.ruleColumn,
        this.amountColumn});
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);

        this.codeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.codeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.codeColumn.Caption = StringTable.GetString2(-1716756053);
        this.codeColumn.FieldName = StringTable.GetString2(-1716773040);
        this.codeColumn.Name = StringTable.GetString2(-1716627085);
        this.codeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.codeColumn.OptionsColumn.ReadOnly = true;
        this.codeColumn.OptionsFilter.AllowAutoFilter = false;
        this.codeColumn.OptionsFilter.AllowFilter = false;
        this.codeColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, StringTable.GetString2(-1716776633), "共 {0:#,#} 筆資料")});
        this.codeColumn.Visible = true;
        this.codeColumn.VisibleIndex = 0;
        this.codeColumn.Width = 104;

        this.startDateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.startDateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.startDateColumn.Caption = StringTable.GetString2(-1717543592);
        this.startDateColumn.FieldName = StringTable.GetString2(-1717058826);
        this.startDateColumn.Name = StringTable.GetString2(-1716538691);
        this.startDateColumn.OptionsColumn.AllowEdit = false;
        this.startDateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.startDateColumn.OptionsColumn.ReadOnly = true;
        this.startDateColumn.OptionsFilter.AllowAutoFilter = false;
        this.startDateColumn.OptionsFilter.AllowFilter = false;
        this.startDateColumn.Visible = true;
        this.startDateColumn.VisibleIndex = 1;

        this.endDateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.endDateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.endDateColumn.Caption = StringTable.GetString2(-1717543607);
        this.endDateColumn.FieldName = StringTable.GetString2(-1717058844);
        this.endDateColumn.Name = StringTable.GetString2(-1717543624);
        this.endDateColumn.OptionsColumn.AllowEdit = false;
        this.endDateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.endDateColumn.OptionsColumn.ReadOnly = true;
        this.endDateColumn.OptionsFilter.AllowAutoFilter = false;
        this.endDateColumn.OptionsFilter.AllowFilter = false;
        this.endDateColumn.Visible = true;
        this.endDateColumn.VisibleIndex = 2;

        this.keyColumn.AppearanceCell.Options.UseTextOptions = true;
        this.keyColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.keyColumn.Caption = StringTable.GetString2(-1716732109);
        this.keyColumn.FieldName = StringTable.GetString2(-1716707029);
        this.keyColumn.Name = StringTable.GetString2(-1716627150);
        this.keyColumn.OptionsColumn.AllowEdit = false;
        this.keyColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.keyColumn.OptionsColumn.ReadOnly = true;
        this.keyColumn.OptionsFilter.AllowAutoFilter = false;
        this.keyColumn.OptionsFilter.AllowFilter = false;
        this.keyColumn.Visible = true;
        this.keyColumn.VisibleIndex = 3;

        this.nameColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.nameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.nameColumn.Caption = StringTable.GetString2(-1716756119);
        this.nameColumn.FieldName = StringTable.GetString2(-1716778506);
        this.nameColumn.Name = StringTable.GetString2(-1716627103);
        this.nameColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.nameColumn.OptionsColumn.ReadOnly = true;
        this.nameColumn.OptionsFilter.AllowAutoFilter = false;
        this.nameColumn.OptionsFilter.AllowFilter = false;
        this.nameColumn.Visible = true;
        this.nameColumn.VisibleIndex = 4;
        this.nameColumn.Width = 185;

        this.ruleColumn.AppearanceCell.Options.UseTextOptions = true;
        this.ruleColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ruleColumn.Caption = StringTable.GetString2(-1716738430);
        this.ruleColumn.FieldName = StringTable.GetString2(-1717543658);
        this.ruleColumn.Name = StringTable.GetString2(-1717548047);
        this.ruleColumn.OptionsColumn.AllowEdit = false;
        this.ruleColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.ruleColumn.OptionsColumn.ReadOnly = true;
        this.ruleColumn.OptionsFilter.AllowAutoFilter = false;
        this.ruleColumn.OptionsFilter.AllowFilter = false;
        this.ruleColumn.Visible = true;
        this.ruleColumn.VisibleIndex = 5;

        this.amountColumn.AppearanceCell.Options.UseTextOptions = true;
        this.amountColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.amountColumn.Caption = StringTable.GetString2(-1717004169);
        this.amountColumn.FieldName = StringTable.GetString2(-1717543572);
        this.amountColumn.Name = StringTable.GetString2(-1717543679);
        this.amountColumn.OptionsColumn.AllowEdit = false;
        this.amountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.amountColumn.OptionsColumn.ReadOnly = true;
        this.amountColumn.OptionsFilter.AllowAutoFilter = false;
        this.amountColumn.OptionsFilter.AllowFilter = false;
        this.amountColumn.Visible = true;
        this.amountColumn.VisibleIndex = 6;

        this.AcceptButton = this.selectButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(720, 306);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.selectButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717543681);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717543704);
        this.Load += new System.EventHandler(this.RecordPickerForm2_Load);
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
