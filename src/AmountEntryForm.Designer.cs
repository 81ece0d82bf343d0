public sealed class AmountEntryForm : DevExpress.XtraEditors.XtraForm {
    private int saved;
    private Bootstrapper bootstrapper;
    private LookupService lookupService;
    private PriceCalculator2 priceCalculator;
    private SqliteDatabase database = new SqliteDatabase();
    private System.Data.DataSet dataSet = new System.Data.DataSet(StringTable.GetString2(-1716772986));
    private string documentNumber = string.Empty;
    private PostgresAccess postgresAccess;
    public AmountEntryForm() {
        InitializeComponent();
        bootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        database.Connect();
        base.Focus();
        amountEdit.Focus();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }
    private void AmountEntryForm_Load(object sender, System.EventArgs e) {
        ResetAmount();
    }
    private void ResetAmount() {
        amountEdit.EditValue = new decimal(0);
        BeepPlayer.FocusEditor(amountEdit, true);
    }
    private int SaveAmount() {
        string error = string.Empty;
        System.DateTime now = System.DateTime.Now;
        string number = StringTable.GetString2(-1717437384) + now.ToString().Replace(StringTable.GetString2(-1716768566), string.Empty).Replace(StringTable.GetString2(-1716755293), string.Empty).Replace(StringTable.GetString2(-1716768310), string.Empty);
        QueryBuilder2 query = new QueryBuilder2();
        query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1717201138));
        query.AddValue(StringTable.GetString2(-1717200969), Bootstrapper.CurrentUser);
        query.AddValue(StringTable.GetString2(-1716532753), Settings2.Remarks);
        query.AddValue(StringTable.GetString2(-1717201100), BeepPlayer.GetMachineName());
        query.AddValue(StringTable.GetString2(-1717200984), amountEdit.EditValue);
        query.AddValue(StringTable.GetString2(-1717200999), 0);
        query.AddValue(StringTable.GetString2(-1717201015), 0);
        query.AddValue(StringTable.GetString2(-1717201048), 0);
        query.AddValue(StringTable.GetString2(-1717201911), now);
        query.AddValue(StringTable.GetString2(-1717200937), null);
        query.AddValue(StringTable.GetString2(-1717201121), true);
        query.AddValue(StringTable.GetString2(-1716773040), number);
        query.AddToBatch();
        int result = query.ExecuteBatch(out error);
        documentNumber = number;
        return result;
    }
    private void saveButton_Click(object sender, System.EventArgs e) {
        if (decimal.Parse(amountEdit.EditValue.ToString()) < decimal.One && System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717437395), new object[0]), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel) {
            return;
        }
        if (SaveAmount() != 0) {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717436419), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            return;
        }
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Insert, documentNumber, StringTable.GetString2(-1717436459), documentNumber, string.Empty, EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion);
        saved = 1;
        base.Close();
    }
    private void AmountEntryForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
        if (saved == 0) {
            e.Cancel = true;
        }
    }
    private void amountEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyCode == System.Windows.Forms.Keys.Return) {
            saveButton_Click(sender, e);
        }
    }
    private void saveButton_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyCode == System.Windows.Forms.Keys.Return) {
            saveButton_Click(sender, e);
        }
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AmountEntryForm));
        this.amountLabel = new DevExpress.XtraEditors.LabelControl();
        this.amountEdit = new DevExpress.XtraEditors.TextEdit();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)this.amountEdit.Properties).BeginInit();
        base.SuspendLayout();
        this.amountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.amountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.amountLabel.Location = new System.Drawing.Point(-17, 15);
        this.amountLabel.Name = StringTable.GetString2(-1716773791);
        this.amountLabel.Size = new System.Drawing.Size(162, 10);
        this.amountLabel.TabIndex = 10;
        this.amountLabel.Text = StringTable.GetString2(-1717436465);
        this.amountEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.amountEdit.Location = new System.Drawing.Point(151, 12);
        this.amountEdit.Name = StringTable.GetString2(-1717437341);
        this.amountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.amountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.amountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.amountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.amountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.amountEdit.Size = new System.Drawing.Size(138, 20);
        this.amountEdit.TabIndex = 1;
        this.amountEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.amountEdit_KeyDown);
        this.saveButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717436498));
        this.saveButton.Location = new System.Drawing.Point(205, 43);
        this.saveButton.Name = StringTable.GetString2(-1717436539);
        this.saveButton.Size = new System.Drawing.Size(84, 30);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = StringTable.GetString2(-1717436558);
        this.saveButton.Click += new System.EventHandler(saveButton_Click);
        this.saveButton.KeyDown += new System.Windows.Forms.KeyEventHandler(saveButton_KeyDown);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(306, 84);
        base.Controls.Add(this.amountEdit);
        base.Controls.Add(this.amountLabel);
        base.Controls.Add(this.saveButton);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.GetString2(-1717436575);
        base.ShowInTaskbar = false;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716530194);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(AmountEntryForm_FormClosing);
        this.Load += new System.EventHandler(AmountEntryForm_Load);
        ((System.ComponentModel.ISupportInitialize)this.amountEdit.Properties).EndInit();
        base.ResumeLayout(false);
    }
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.LabelControl amountLabel;
    private DevExpress.XtraEditors.TextEdit amountEdit;
}
