/// <summary>
/// Modal picker that fills a grid from a PostgreSQL query as soon as it is constructed and reports
/// which row the user chose. The caller shows it with ShowDialogResult, which blocks until the
/// dialog closes. It returns 1 when OK picked a row, 2 after Cancel, or 0 if the dialog closed any
/// other way. The chosen key is then read with GetSelectedKey.
/// </summary>
public sealed class ItemPickerDialog : DevExpress.XtraEditors.XtraForm {
    private int result;
    private int rowCount;
    private string selectedKey = string.Empty;
    private PostgresAccess database;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton okButton;
    private DevExpress.XtraGrid.GridControl grid;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn keyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn secondColumn;
    private DevExpress.XtraGrid.Columns.GridColumn thirdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn spareColumn;
    private DevExpress.XtraGrid.Columns.GridColumn lastColumn;
    public ItemPickerDialog() {
        InitializeComponent();
        result = 0;
        LoadRows();
    }
    public void SetSelectedKey(string key) {
        selectedKey = key;
    }
    public string GetSelectedKey() {
        return selectedKey;
    }
    public int ShowDialogResult() {
        base.ShowDialog();
        return result;
    }
    public int GetRowCount() {
        return rowCount;
    }
    public void LoadRows() {
        System.Data.DataTable table;
        string query = string.Empty;
        // The setting selects one of two queries; only the second one binds a parameter, set to
        // the machine name.
        if (Settings2.ainb == StringTable.GetString2(-1716777903)) {
            query = StringTable.GetString2(-1717548839);
        }
        else {
            query = StringTable.GetString2(-1717548930);
        }
        database = new PostgresAccess(SharedState.CurrentSession);
        database.Prepare(query);
        if (Settings2.ainb != StringTable.GetString2(-1716777903)) {
            database.AddParameter(StringTable.GetString2(-1717128833), BeepPlayer.GetMachineName());
        }
        table = null;
        // A positive return from Fill is treated as failure: the grid gets no data source and
        // rowCount stays at 0.
        if (database.Fill(StringTable.GetString2(-1717549042), ref table, true) > 0) {
            return;
        }
        rowCount = table.Rows.Count;
        grid.DataSource = table;
        table = null;
    }
    private void OkButton_Click(object sender, System.EventArgs e) {
        int rowHandle = -1;
        string key = string.Empty;
        try {
            // With no selected row the array is empty and indexing it throws; a null cell value
            // would throw in ToString. Either way the catch shows a message and leaves the dialog
            // open with result unchanged.
            rowHandle = gridView.GetSelectedRows()[0];
            key = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
        }
        catch (System.Exception ) {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        selectedKey = key;
        result = 1;
        base.Close();
    }
    private void CancelButton_Click(object sender, System.EventArgs e) {
        // Pressing Escape also lands here, because cancelButton is the form's CancelButton.
        result = 2;
        base.Close();
    }
    private void GridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        // Suppresses the grid's built-in context menus.
        e.Allow = false;
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = 
        new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerDialog));
		cancelButton = new DevExpress.XtraEditors.SimpleButton();
		okButton = new DevExpress.XtraEditors.SimpleButton();
		grid = new DevExpress.XtraGrid.GridControl();
		gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		keyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		secondColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		thirdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		spareColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		lastColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(grid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
        base.SuspendLayout();


        cancelButton.DialogResult = 
          System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Image = 
          ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        cancelButton.Location = 
          new System.Drawing.Point(302, 172);
        cancelButton.Name = 
          StringTable.GetString2(-1716765406);
        cancelButton.Size = 
          new System.Drawing.Size(72, 24);
        cancelButton.TabIndex = 2;
        cancelButton.Text = 
          StringTable.GetString2(-1716773378);
        cancelButton.Click += 
          new System.EventHandler(CancelButton_Click);
			okButton.Image = 
          ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739335))));
        okButton.Location = 
          new System.Drawing.Point(224, 172);
        okButton.Name = 
          StringTable.GetString2(-1716739369);
        okButton.Size = 
          new System.Drawing.Size(72, 24);
        okButton.TabIndex = 1;
        okButton.Text = 
          StringTable.GetString2(-1716739365);
        okButton.Click += 
          new System.EventHandler(OkButton_Click);
        grid.Location = new System.Drawing.Point(8, 8);
            grid.MainView = gridView;
        grid.Name = StringTable.GetString2(-1716756042);
        grid.Size = new System.Drawing.Size(364, 158);
        grid.TabIndex = 0;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView});


        gridView.Columns.AddRange(
            new DevExpress.XtraGrid.Columns.GridColumn[] {keyColumn, secondColumn, thirdColumn, lastColumn});
        gridView.GridControl = grid;
        gridView.Name = StringTable.GetString2(-1716756039);
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.
            PopupMenuShowingEventHandler(GridView_PopupMenuShowing);
            keyColumn.AppearanceHeader.Options.UseTextOptions = true;
            keyColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            keyColumn.Caption = StringTable.GetString2(-1716756053);
            keyColumn.FieldName = StringTable.GetString2(-1716773040);
            keyColumn.Name = StringTable.GetString2(-1716627085);
            keyColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            keyColumn.OptionsColumn.ReadOnly = true;
            keyColumn.OptionsFilter.AllowAutoFilter = false;
            keyColumn.OptionsFilter.AllowFilter = false;
        keyColumn.Summary.AddRange(
            new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(
            DevExpress.Data.SummaryItemType.Count, StringTable.GetString2(-1716776633), string.Empty)
            });


            keyColumn.Visible = true;
            keyColumn.VisibleIndex = 0;
            keyColumn.Width = 104;
            secondColumn.AppearanceHeader.Options.UseTextOptions = true;
            secondColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            secondColumn.Caption = StringTable.GetString2(-1716756119);
            secondColumn.FieldName = StringTable.GetString2(-1716778506);
            secondColumn.Name = StringTable.GetString2(-1716627103);
            secondColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            secondColumn.OptionsColumn.ReadOnly = true;
            secondColumn.OptionsFilter.AllowAutoFilter = false;
            secondColumn.OptionsFilter.AllowFilter = false;
            secondColumn.Visible = true;
            secondColumn.VisibleIndex = 2;
            secondColumn.Width = 185;
            thirdColumn.AppearanceHeader.Options.UseTextOptions = true;
            thirdColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            thirdColumn.Caption = StringTable.GetString2(-1716756087);
            thirdColumn.FieldName = StringTable.GetString2(-1716777468);
            thirdColumn.Name = StringTable.GetString2(-1716538691);
            thirdColumn.OptionsColumn.AllowEdit = false;
            thirdColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            thirdColumn.OptionsColumn.ReadOnly = true;
            thirdColumn.OptionsFilter.AllowAutoFilter = false;
            thirdColumn.OptionsFilter.AllowFilter = false;
            thirdColumn.Visible = true;
            thirdColumn.VisibleIndex = 1;
            spareColumn.Caption = StringTable.GetString2(-1716973403);
            spareColumn.FieldName = StringTable.GetString2(-1716988126);
            spareColumn.Name = StringTable.GetString2(-1716627150);
            spareColumn.Width = 20;
            lastColumn.Caption = StringTable.GetString2(-1716973403);
            lastColumn.FieldName = StringTable.GetString2(-1716988126);
            lastColumn.Name = StringTable.GetString2(-1717548047);
            lastColumn.Visible = true;
            lastColumn.VisibleIndex = 3;
            lastColumn.Width = 100;
            base.AcceptButton = okButton;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = cancelButton;
            base.ClientSize = new System.Drawing.Size(384, 202);


            base.Controls.Add(grid);


            base.Controls.Add(cancelButton);


            base.Controls.Add(okButton);


            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.
            FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringTable.GetString2(-1717548049);
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;


            this.Text = StringTable.GetString2(-1717548090);
            ((System.ComponentModel.ISupportInitialize)(grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            base.ResumeLayout(false);
    }
}
