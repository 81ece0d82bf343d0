public sealed partial class ItemPickerForm : DevExpress.XtraEditors.XtraForm {
    private bool confirmed;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton removeButton;
    private DevExpress.XtraEditors.ListBoxControl itemsListBox;
    public ItemPickerForm(string items) {
        InitializeComponent();
        foreach (string item in items.Split(new char[]{','})) {
            System.Console.WriteLine(item);
            itemsListBox.Items.Add(item);
        }
    }
    public string GetResult() {
        return result;
    }
    public bool WasConfirmed() {
        return confirmed;
    }
    private void RemoveSelectedItem() {
        string selected = string.Empty;
        try {
            selected = itemsListBox.SelectedItem.ToString();
        } catch {
        }
        if (string.IsNullOrEmpty(selected)) {
            return;
        }
        int index = itemsListBox.SelectedIndex;
        itemsListBox.Items.RemoveAt(index);
    }
    private void removeButton_Click(object sender, System.EventArgs e) {
        RemoveSelectedItem();
    }
    private void itemsListBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
    }
    private void ItemPickerForm_Load(object sender, System.EventArgs e) {
        infoLabel.Text = StringTable.GetString2(-1717460159);
    }
    private void cancelButton_Click(object sender, System.EventArgs e) {
        base.Close();
    }
    private void okButton_Click(object sender, System.EventArgs e) {
        result = string.Empty;
        System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
        for (int i = 0; i < itemsListBox.Items.Count; i++) {
            string item = itemsListBox.Items[i].ToString();
            items.Add(item);
            string[] parts = items.ToArray();
            result = string.Join(StringTable.GetString2(-1716766670), parts);
        }
        confirmed = true;
        System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717460432), new object[0]), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        base.Close();
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerForm));
        this.itemsListBox = new DevExpress.XtraEditors.ListBoxControl();
        this.removeButton = new DevExpress.XtraEditors.SimpleButton();
        this.infoLabel = new DevExpress.XtraEditors.LabelControl();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.okButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)this.itemsListBox).BeginInit();
        base.SuspendLayout();
        this.itemsListBox.Location = new System.Drawing.Point(12, 12);
        this.itemsListBox.Name = StringTable.GetString2(-1717457434);
        this.itemsListBox.Size = new System.Drawing.Size(159, 225);
        this.itemsListBox.TabIndex = 5;
        this.itemsListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(itemsListBox_KeyDown);
        this.removeButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716949255));
        this.removeButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.removeButton.Location = new System.Drawing.Point(177, 12);
        this.removeButton.Name = StringTable.GetString2(-1716949293);
        this.removeButton.Size = new System.Drawing.Size(28, 24);
        this.removeButton.TabIndex = 6;
        this.removeButton.Click += new System.EventHandler(removeButton_Click);
        this.infoLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.infoLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.infoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.infoLabel.Location = new System.Drawing.Point(177, 42);
        this.infoLabel.Name = StringTable.GetString2(-1716739975);
        this.infoLabel.Size = new System.Drawing.Size(171, 165);
        this.infoLabel.TabIndex = 7;
        this.infoLabel.Text = StringTable.GetString2(-1716780676);
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716776445));
        this.cancelButton.Location = new System.Drawing.Point(266, 213);
        this.cancelButton.Name = StringTable.GetString2(-1716765406);
        this.cancelButton.Size = new System.Drawing.Size(84, 24);
        this.cancelButton.TabIndex = 13;
        this.cancelButton.Text = StringTable.GetString2(-1716773378);
        this.cancelButton.Click += new System.EventHandler(cancelButton_Click);
        this.okButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716773406));
        this.okButton.Location = new System.Drawing.Point(177, 213);
        this.okButton.Name = StringTable.GetString2(-1716764821);
        this.okButton.Size = new System.Drawing.Size(84, 24);
        this.okButton.TabIndex = 12;
        this.okButton.Text = StringTable.GetString2(-1716764837);
        this.okButton.Click += new System.EventHandler(okButton_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(360, 249);
        base.Controls.Add(this.cancelButton);
        base.Controls.Add(this.okButton);
        base.Controls.Add(this.infoLabel);
        base.Controls.Add(this.itemsListBox);
        base.Controls.Add(this.removeButton);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.GetString2(-1717457452);
        base.ShowInTaskbar = false;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717457470);
        this.Load += new System.EventHandler(ItemPickerForm_Load);
        ((System.ComponentModel.ISupportInitialize)this.itemsListBox).EndInit();
        base.ResumeLayout(false);
    }
    private DevExpress.XtraEditors.LabelControl infoLabel;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton okButton;
}
