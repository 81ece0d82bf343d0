/// <summary>
/// Lists every local IPv4 address in a read-only grid, with its adapter's description and interface
/// type, and lets the user pick one. Form_Load fills the grid through LoadAddresses.
/// SaveButton_Click takes the address cell of the first selected row, writes it under a single key
/// through a SqliteDatabase2, and closes the form. Any failure on that path shows an error message
/// and leaves the form open. After the form closes, the caller reads the chosen value back through
/// GetSelectedAddress.
/// </summary>
public sealed class NetworkAddressForm : DevExpress.XtraEditors.XtraForm {
    #region *** Field & Propect ***

    private PostgresAccess postgresAccess;
    private LookupService lookupService;

    private SqliteDatabase2 sqliteDatabase = new SqliteDatabase2();
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Stays empty until SaveButton_Click reads a cell. It is assigned before the database write,
    /// so it still holds the address when that write then fails.
    /// </summary>
    private string selectedAddress = string.Empty;

    private DevExpress.XtraEditors.SimpleButton saveButton;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private DevExpress.XtraGrid.GridControl addressGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView addressGridView;
    public DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.LabelControl infoLabel;

    #endregion

    #region *** Constructor ***
    public NetworkAddressForm() {
        InitializeComponent();
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
    }
    #endregion

    #region *** Method ***
    /// <summary>
    /// Builds a new table on every call with three string columns, filled in the order adapter
    /// description, address, interface type. SaveButton_Click reads the address back by the second
    /// column's key.
    /// </summary>
    private void LoadAddresses() {
        System.Collections.ArrayList addressList = NetworkInfo.GetLocalIPv4Addresses();

        System.Data.DataTable table = new System.Data.DataTable();

        table.Clear();
        table.Columns.Add(StringTable.GetString2(-1716949377), typeof(string));
        table.Columns.Add(StringTable.GetString2(-1716949399), typeof(string));
        table.Columns.Add(StringTable.GetString2(-1716776633), typeof(string));

        // Each list entry is cast to a dictionary from adapter to address lists, and every key is
        // paired with every value list of the same dictionary. A dictionary holding one adapter
        // with two addresses therefore yields two rows, both carrying that adapter's description
        // and type.
        foreach(System.Collections.Generic.Dictionary<System.Net.NetworkInformation.NetworkInterface, System.Collections.ArrayList> adapterMap in addressList) {
            foreach(System.Net.NetworkInformation.NetworkInterface adapter in adapterMap.Keys) {
                foreach(System.Collections.ArrayList addresses in adapterMap.Values) {
                    foreach(string address in addresses) {
                        table.Rows.Add(adapter.Description, address, adapter.NetworkInterfaceType);
                    }
                }
            }
        }
        // Grid View
        {
            // -1 means no earlier selection. When nothing is selected, indexing the first selected
            // row throws, the empty catch ignores it, and -1 is kept.
            int selectedRow = -1;

            try {
                selectedRow = addressGridView.GetSelectedRows()[0];
            }
            catch(System.Exception) {
            }

            // Single-row selection matches SaveButton_Click, which reads only the first selected
            // row.
            addressGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            addressGridView.OptionsSelection.MultiSelect = false;

            addressGrid.DataSource = table;
            addressGridView.ClearSelection();

            // Reselects by the row handle saved before rebinding. That keeps the earlier row
            // position, not the earlier address, if the list order changed.
            addressGridView.SelectRow(selectedRow);
        }
    }
    #endregion

    #region *** Event ***
    private void Form_Load(object sender, System.EventArgs e) {
        LoadAddresses();
    }

    private void CancelButton_Click(object sender, System.EventArgs e) {
        this.Close();
    }

    #region *** Accessor ***
    public string GetSelectedAddress() {
        return selectedAddress;
    }
    #endregion

    /// <summary>
    /// Every step shares one try block. No selected row, a null cell value or a database failure
    /// all end in the second message box with the form left open. Only a complete run shows the
    /// first message and closes the form.
    /// </summary>
    private void SaveButton_Click(object sender, System.EventArgs e) {
        int rowHandle = -1;
        try {
            rowHandle = addressGridView.GetSelectedRows()[0];
            selectedAddress = addressGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716949399)).ToString();

            // Opens its own connection for the single UpdateValue call and closes it once the
            // write returns.
            SqliteDatabase2 database = new SqliteDatabase2();
            database.OpenConnection();
            database.UpdateValue(StringTable.GetString2(-1716949415), selectedAddress);
            database.CloseConnection();

            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716949455), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            this.Close();
        }
        catch(System.Exception) {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
    #endregion

    #region *** Disposer ***
    /// <summary>
    /// Disposes the designer components only on an explicit dispose. The base call runs in both
    /// cases.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if(disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region *** Design ***

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkAddressForm));
        DevExpress.XtraGrid.GridLevelNode gridLevelNode = new DevExpress.XtraGrid.GridLevelNode();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.addressGrid = new DevExpress.XtraGrid.GridControl();
        this.addressGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.infoLabel = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.addressGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.addressGridView)).BeginInit();
        this.SuspendLayout();
        // 
        // cancelButton
        // 
        this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.cancelButton.Location = new System.Drawing.Point(538, 345);
        this.cancelButton.Name = StringTable.GetString2(-1716754758);
        this.cancelButton.Size = new System.Drawing.Size(84, 24);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = StringTable.GetString2(-1716754773);
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // saveButton
        // 
        this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739101))));
        this.saveButton.Location = new System.Drawing.Point(448, 345);
        this.saveButton.Name = StringTable.GetString2(-1716739106);
        this.saveButton.Size = new System.Drawing.Size(84, 24);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = StringTable.GetString2(-1716739121);
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // addressGrid
        // 
        gridLevelNode.RelationName = StringTable.GetString2(-1716952717);
        this.addressGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
        gridLevelNode});
        this.addressGrid.Location = new System.Drawing.Point(0, 33);
        this.addressGrid.MainView = this.addressGridView;
        this.addressGrid.Name = StringTable.GetString2(-1716756042);
        this.addressGrid.Size = new System.Drawing.Size(629, 306);
        this.addressGrid.TabIndex = 67;
        this.addressGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.addressGridView});
        // 
        // addressGridView
        // 
        this.addressGridView.GridControl = this.addressGrid;
        this.addressGridView.Name = StringTable.GetString2(-1716950590);
        this.addressGridView.OptionsBehavior.Editable = false;
        this.addressGridView.OptionsView.ShowGroupPanel = false;
        // 
        // infoLabel
        // 
        this.infoLabel.Location = new System.Drawing.Point(12, 12);
        this.infoLabel.Name = StringTable.GetString2(-1716764885);
        this.infoLabel.Size = new System.Drawing.Size(373, 13);
        this.infoLabel.TabIndex = 68;
        this.infoLabel.Text = StringTable.GetString2(-1716950606);
        // 
        // NetworkAddressForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(629, 374);
        this.Controls.Add(this.infoLabel);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.addressGrid);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716950673);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716950696);
        this.Load += new System.EventHandler(this.Form_Load);
        ((System.ComponentModel.ISupportInitialize)(this.addressGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.addressGridView)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
