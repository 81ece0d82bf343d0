public sealed partial class DataImportForm
{
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private DevExpress.XtraEditors.CheckEdit chkItems;
    private DevExpress.XtraEditors.LabelControl lblDataKinds;
    private DevExpress.XtraEditors.SimpleButton btnStart;
    private DevExpress.XtraEditors.ProgressBarControl progressBar;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnViewLog;
    private DevExpress.XtraEditors.LabelControl lblGuide;
    private DevExpress.XtraEditors.LabelControl lblTitle;
    private DevExpress.XtraEditors.CheckEdit chkSuppliers;
    private DevExpress.XtraEditors.CheckEdit chkOtherPartners;
    private DevExpress.XtraEditors.CheckEdit chkCustomers;
    private DevExpress.XtraEditors.LabelControl lblStatus;
    private DevExpress.XtraEditors.ComboBoxEdit cboDatabase;
    private DevExpress.XtraEditors.LabelControl lblDatabase;
    private DevExpress.XtraEditors.LabelControl lblServerColon;
    private DevExpress.XtraEditors.LabelControl lblDatabaseColon;
    private DevExpress.XtraEditors.ComboBoxEdit cboServer;
    private DevExpress.XtraEditors.SimpleButton btnConnect;
    private DevExpress.XtraEditors.LabelControl lblServer;
    private DevExpress.XtraEditors.CheckEdit chkCustomerBalances;
    private DevExpress.XtraEditors.CheckEdit chkSupplierBalances;
    private DevExpress.XtraEditors.CheckEdit chkOpeningStock;
    private DevExpress.XtraEditors.LabelControl lblSupplierAccount;
    private DevExpress.XtraEditors.LookUpEdit lueSupplierAccount;
    private DevExpress.XtraEditors.LabelControl lblCustomerAccount;
    private DevExpress.XtraEditors.LookUpEdit lueCustomerAccount;
    private DevExpress.XtraEditors.LabelControl lblOtherAccount;
    private DevExpress.XtraEditors.LookUpEdit lueOtherAccount;
    private DevExpress.XtraEditors.LabelControl lblNote;
    private DevExpress.XtraEditors.CheckEdit chkCustomerDeposits;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataImportForm));
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.chkItems = new DevExpress.XtraEditors.CheckEdit();
        this.lblDataKinds = new DevExpress.XtraEditors.LabelControl();
        this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        this.lblGuide = new DevExpress.XtraEditors.LabelControl();
        this.lblTitle = new DevExpress.XtraEditors.LabelControl();
        this.chkSuppliers = new DevExpress.XtraEditors.CheckEdit();
        this.chkOtherPartners = new DevExpress.XtraEditors.CheckEdit();
        this.chkCustomers = new DevExpress.XtraEditors.CheckEdit();
        this.lblStatus = new DevExpress.XtraEditors.LabelControl();
        this.btnViewLog = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnStart = new DevExpress.XtraEditors.SimpleButton();
        this.cboDatabase = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
        this.lblServerColon = new DevExpress.XtraEditors.LabelControl();
        this.lblDatabaseColon = new DevExpress.XtraEditors.LabelControl();
        this.cboServer = new DevExpress.XtraEditors.ComboBoxEdit();
        this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
        this.lblServer = new DevExpress.XtraEditors.LabelControl();
        this.chkCustomerBalances = new DevExpress.XtraEditors.CheckEdit();
        this.chkSupplierBalances = new DevExpress.XtraEditors.CheckEdit();
        this.chkOpeningStock = new DevExpress.XtraEditors.CheckEdit();
        this.lblSupplierAccount = new DevExpress.XtraEditors.LabelControl();
        this.lueSupplierAccount = new DevExpress.XtraEditors.LookUpEdit();
        this.lblCustomerAccount = new DevExpress.XtraEditors.LabelControl();
        this.lueCustomerAccount = new DevExpress.XtraEditors.LookUpEdit();
        this.lblOtherAccount = new DevExpress.XtraEditors.LabelControl();
        this.lueOtherAccount = new DevExpress.XtraEditors.LookUpEdit();
        this.lblNote = new DevExpress.XtraEditors.LabelControl();
        this.chkCustomerDeposits = new DevExpress.XtraEditors.CheckEdit();
        ((System.ComponentModel.ISupportInitialize)(this.chkItems.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSuppliers.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOtherPartners.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCustomers.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboDatabase.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboServer.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCustomerBalances.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSupplierBalances.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOpeningStock.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueSupplierAccount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueCustomerAccount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueOtherAccount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCustomerDeposits.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // chkItems
        // 
        this.chkItems.EditValue = true;
        this.chkItems.Location = new System.Drawing.Point(106, 127);
        this.chkItems.Name = StringTable.GetString2(-1716981263);
        this.chkItems.Properties.Caption = StringTable.GetString2(-1716981277);
        this.chkItems.Size = new System.Drawing.Size(138, 19);
        this.chkItems.TabIndex = 6;
        this.chkItems.CheckedChanged += new System.EventHandler(this.chkItems_CheckedChanged);
        // 
        // lblDataKinds
        // 
        this.lblDataKinds.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDataKinds.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDataKinds.Location = new System.Drawing.Point(20, 129);
        this.lblDataKinds.Name = StringTable.GetString2(-1716764941);
        this.lblDataKinds.Size = new System.Drawing.Size(85, 13);
        this.lblDataKinds.TabIndex = 5;
        this.lblDataKinds.Text = StringTable.GetString2(-1716981284);
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(47, 384);
        this.progressBar.Name = StringTable.GetString2(-1716523478);
        this.progressBar.Size = new System.Drawing.Size(616, 18);
        this.progressBar.TabIndex = 10;
        // 
        // lblGuide
        // 
        this.lblGuide.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblGuide.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblGuide.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblGuide.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblGuide.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblGuide.Location = new System.Drawing.Point(330, 30);
        this.lblGuide.Name = StringTable.GetString2(-1716739975);
        this.lblGuide.Size = new System.Drawing.Size(373, 208);
        this.lblGuide.TabIndex = 1;
        this.lblGuide.Text = StringTable.GetString2(-1716728824);
        // 
        // lblTitle
        // 
        this.lblTitle.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTitle.Location = new System.Drawing.Point(12, 5);
        this.lblTitle.Name = StringTable.GetString2(-1716773791);
        this.lblTitle.Size = new System.Drawing.Size(451, 19);
        this.lblTitle.TabIndex = 0;
        this.lblTitle.Text = StringTable.GetString2(-1716974969);
        // 
        // chkSuppliers
        // 
        this.chkSuppliers.EditValue = true;
        this.chkSuppliers.Location = new System.Drawing.Point(106, 152);
        this.chkSuppliers.Name = StringTable.GetString2(-1716981350);
        this.chkSuppliers.Properties.Caption = StringTable.GetString2(-1716981363);
        this.chkSuppliers.Size = new System.Drawing.Size(138, 19);
        this.chkSuppliers.TabIndex = 7;
        this.chkSuppliers.CheckedChanged += new System.EventHandler(this.chkSuppliers_CheckedChanged);
        // 
        // chkOtherPartners
        // 
        this.chkOtherPartners.EditValue = true;
        this.chkOtherPartners.Location = new System.Drawing.Point(106, 204);
        this.chkOtherPartners.Name = StringTable.GetString2(-1716981406);
        this.chkOtherPartners.Properties.Caption = StringTable.GetString2(-1716981421);
        this.chkOtherPartners.Size = new System.Drawing.Size(138, 19);
        this.chkOtherPartners.TabIndex = 9;
        // 
        // chkCustomers
        // 
        this.chkCustomers.EditValue = true;
        this.chkCustomers.Location = new System.Drawing.Point(106, 179);
        this.chkCustomers.Name = StringTable.GetString2(-1716981429);
        this.chkCustomers.Properties.Caption = StringTable.GetString2(-1716981442);
        this.chkCustomers.Size = new System.Drawing.Size(138, 19);
        this.chkCustomers.TabIndex = 8;
        this.chkCustomers.CheckedChanged += new System.EventHandler(this.chkCustomers_CheckedChanged);
        // 
        // lblStatus
        // 
        this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStatus.Location = new System.Drawing.Point(47, 365);
        this.lblStatus.Name = StringTable.GetString2(-1716981486);
        this.lblStatus.Size = new System.Drawing.Size(616, 13);
        this.lblStatus.TabIndex = 14;
        this.lblStatus.Text = StringTable.GetString2(-1716780676);
        // 
        // btnViewLog
        // 
        this.btnViewLog.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716596832))));
        this.btnViewLog.Location = new System.Drawing.Point(470, 469);
        this.btnViewLog.Name = StringTable.GetString2(-1716596836);
        this.btnViewLog.Size = new System.Drawing.Size(127, 30);
        this.btnViewLog.TabIndex = 12;
        this.btnViewLog.Text = StringTable.GetString2(-1716596850);
        this.btnViewLog.Visible = false;
        this.btnViewLog.Click += new System.EventHandler(this.btnViewLog_Click);
        // 
        // btnClose
        // 
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnClose.Location = new System.Drawing.Point(603, 469);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 30);
        this.btnClose.TabIndex = 13;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnStart
        // 
        this.btnStart.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnStart.Appearance.Options.UseFont = true;
        this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
        this.btnStart.Location = new System.Drawing.Point(317, 417);
        this.btnStart.Name = StringTable.GetString2(-1716733253);
        this.btnStart.Size = new System.Drawing.Size(95, 32);
        this.btnStart.TabIndex = 11;
        this.btnStart.Text = StringTable.GetString2(-1716715857);
        this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
        // 
        // cboDatabase
        // 
        this.cboDatabase.Location = new System.Drawing.Point(108, 90);
        this.cboDatabase.Name = StringTable.GetString2(-1717001578);
        this.cboDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboDatabase.Size = new System.Drawing.Size(149, 20);
        this.cboDatabase.TabIndex = 22;
        // 
        // lblDatabase
        // 
        this.lblDatabase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDatabase.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblDatabase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDatabase.Location = new System.Drawing.Point(2, 90);
        this.lblDatabase.Name = StringTable.GetString2(-1716616065);
        this.lblDatabase.Size = new System.Drawing.Size(77, 20);
        this.lblDatabase.TabIndex = 20;
        this.lblDatabase.Text = StringTable.GetString2(-1716974994);
        // 
        // lblServerColon
        // 
        this.lblServerColon.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblServerColon.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblServerColon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblServerColon.Location = new System.Drawing.Point(85, 64);
        this.lblServerColon.Name = StringTable.GetString2(-1716613345);
        this.lblServerColon.Size = new System.Drawing.Size(17, 20);
        this.lblServerColon.TabIndex = 17;
        this.lblServerColon.Text = StringTable.GetString2(-1716768310);
        // 
        // lblDatabaseColon
        // 
        this.lblDatabaseColon.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDatabaseColon.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblDatabaseColon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDatabaseColon.Location = new System.Drawing.Point(85, 90);
        this.lblDatabaseColon.Name = StringTable.GetString2(-1716615856);
        this.lblDatabaseColon.Size = new System.Drawing.Size(17, 20);
        this.lblDatabaseColon.TabIndex = 21;
        this.lblDatabaseColon.Text = StringTable.GetString2(-1716768310);
        // 
        // cboServer
        // 
        this.cboServer.Location = new System.Drawing.Point(108, 64);
        this.cboServer.Name = StringTable.GetString2(-1716975009);
        this.cboServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboServer.Size = new System.Drawing.Size(149, 20);
        this.cboServer.TabIndex = 18;
        this.cboServer.SelectedIndexChanged += new System.EventHandler(this.cboServer_SelectedIndexChanged);
        // 
        // btnConnect
        // 
        this.btnConnect.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnConnect.Location = new System.Drawing.Point(263, 61);
        this.btnConnect.Name = StringTable.GetString2(-1716632201);
        this.btnConnect.Size = new System.Drawing.Size(47, 23);
        this.btnConnect.TabIndex = 19;
        this.btnConnect.Text = StringTable.GetString2(-1716975039);
        this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
        // 
        // lblServer
        // 
        this.lblServer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblServer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblServer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblServer.Location = new System.Drawing.Point(-71, 64);
        this.lblServer.Name = StringTable.GetString2(-1716754545);
        this.lblServer.Size = new System.Drawing.Size(150, 20);
        this.lblServer.TabIndex = 16;
        this.lblServer.Text = StringTable.GetString2(-1716769145);
        this.lblServer.Click += new System.EventHandler(this.lblServer_Click);
        // 
        // chkCustomerBalances
        // 
        this.chkCustomerBalances.EditValue = true;
        this.chkCustomerBalances.Location = new System.Drawing.Point(35, 271);
        this.chkCustomerBalances.Name = StringTable.GetString2(-1716975052);
        this.chkCustomerBalances.Properties.Caption = StringTable.GetString2(-1716975071);
        this.chkCustomerBalances.Size = new System.Drawing.Size(138, 19);
        this.chkCustomerBalances.TabIndex = 24;
        this.chkCustomerBalances.CheckedChanged += new System.EventHandler(this.chkCustomerBalances_CheckedChanged);
        // 
        // chkSupplierBalances
        // 
        this.chkSupplierBalances.EditValue = true;
        this.chkSupplierBalances.Location = new System.Drawing.Point(35, 246);
        this.chkSupplierBalances.Name = StringTable.GetString2(-1716975101);
        this.chkSupplierBalances.Properties.Caption = StringTable.GetString2(-1716972047);
        this.chkSupplierBalances.Size = new System.Drawing.Size(138, 19);
        this.chkSupplierBalances.TabIndex = 23;
        this.chkSupplierBalances.CheckedChanged += new System.EventHandler(this.chkSupplierBalances_CheckedChanged);
        // 
        // chkOpeningStock
        // 
        this.chkOpeningStock.EditValue = true;
        this.chkOpeningStock.Location = new System.Drawing.Point(35, 296);
        this.chkOpeningStock.Name = StringTable.GetString2(-1716972076);
        this.chkOpeningStock.Properties.Caption = StringTable.GetString2(-1716972092);
        this.chkOpeningStock.Size = new System.Drawing.Size(138, 19);
        this.chkOpeningStock.TabIndex = 25;
        this.chkOpeningStock.CheckedChanged += new System.EventHandler(this.chkOpeningStock_CheckedChanged);
        // 
        // lblSupplierAccount
        // 
        this.lblSupplierAccount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSupplierAccount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSupplierAccount.Location = new System.Drawing.Point(187, 248);
        this.lblSupplierAccount.Name = StringTable.GetString2(-1716764885);
        this.lblSupplierAccount.Size = new System.Drawing.Size(85, 13);
        this.lblSupplierAccount.TabIndex = 26;
        this.lblSupplierAccount.Text = StringTable.GetString2(-1716972103);
        // 
        // lueSupplierAccount
        // 
        this.lueSupplierAccount.Location = new System.Drawing.Point(278, 245);
        this.lueSupplierAccount.Name = StringTable.GetString2(-1716754636);
        this.lueSupplierAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueSupplierAccount.Properties.NullText = string.Empty;
        this.lueSupplierAccount.Size = new System.Drawing.Size(156, 20);
        this.lueSupplierAccount.TabIndex = 27;
        // 
        // lblCustomerAccount
        // 
        this.lblCustomerAccount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCustomerAccount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCustomerAccount.Location = new System.Drawing.Point(187, 273);
        this.lblCustomerAccount.Name = StringTable.GetString2(-1716773755);
        this.lblCustomerAccount.Size = new System.Drawing.Size(85, 13);
        this.lblCustomerAccount.TabIndex = 28;
        this.lblCustomerAccount.Text = StringTable.GetString2(-1716972139);
        // 
        // lueCustomerAccount
        // 
        this.lueCustomerAccount.Location = new System.Drawing.Point(278, 270);
        this.lueCustomerAccount.Name = StringTable.GetString2(-1716972160);
        this.lueCustomerAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueCustomerAccount.Properties.NullText = string.Empty;
        this.lueCustomerAccount.Size = new System.Drawing.Size(156, 20);
        this.lueCustomerAccount.TabIndex = 29;
        // 
        // lblOtherAccount
        // 
        this.lblOtherAccount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblOtherAccount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblOtherAccount.Location = new System.Drawing.Point(187, 298);
        this.lblOtherAccount.Name = StringTable.GetString2(-1716773710);
        this.lblOtherAccount.Size = new System.Drawing.Size(85, 13);
        this.lblOtherAccount.TabIndex = 30;
        this.lblOtherAccount.Text = StringTable.GetString2(-1716747350);
        this.lblOtherAccount.Visible = false;
        // 
        // lueOtherAccount
        // 
        this.lueOtherAccount.Location = new System.Drawing.Point(278, 295);
        this.lueOtherAccount.Name = StringTable.GetString2(-1716972161);
        this.lueOtherAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueOtherAccount.Properties.NullText = string.Empty;
        this.lueOtherAccount.Size = new System.Drawing.Size(156, 20);
        this.lueOtherAccount.TabIndex = 31;
        this.lueOtherAccount.Visible = false;
        // 
        // lblNote
        // 
        this.lblNote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblNote.Location = new System.Drawing.Point(37, 30);
        this.lblNote.Name = StringTable.GetString2(-1716683970);
        this.lblNote.Size = new System.Drawing.Size(220, 29);
        this.lblNote.TabIndex = 32;
        this.lblNote.Text = StringTable.GetString2(-1716972178);
        // 
        // chkCustomerDeposits
        // 
        this.chkCustomerDeposits.EditValue = true;
        this.chkCustomerDeposits.Location = new System.Drawing.Point(35, 321);
        this.chkCustomerDeposits.Name = StringTable.GetString2(-1716972236);
        this.chkCustomerDeposits.Properties.Caption = StringTable.GetString2(-1716972253);
        this.chkCustomerDeposits.Size = new System.Drawing.Size(138, 19);
        this.chkCustomerDeposits.TabIndex = 33;
        this.chkCustomerDeposits.CheckedChanged += new System.EventHandler(this.chkCustomerDeposits_CheckedChanged);
        // 
        // DataImportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(715, 511);
        this.Controls.Add(this.chkCustomerDeposits);
        this.Controls.Add(this.lblNote);
        this.Controls.Add(this.lblOtherAccount);
        this.Controls.Add(this.lueOtherAccount);
        this.Controls.Add(this.lblCustomerAccount);
        this.Controls.Add(this.lueCustomerAccount);
        this.Controls.Add(this.lblSupplierAccount);
        this.Controls.Add(this.lueSupplierAccount);
        this.Controls.Add(this.chkOpeningStock);
        this.Controls.Add(this.chkCustomerBalances);
        this.Controls.Add(this.chkSupplierBalances);
        this.Controls.Add(this.cboDatabase);
        this.Controls.Add(this.lblDatabase);
        this.Controls.Add(this.lblServerColon);
        this.Controls.Add(this.lblDatabaseColon);
        this.Controls.Add(this.cboServer);
        this.Controls.Add(this.btnConnect);
        this.Controls.Add(this.lblServer);
        this.Controls.Add(this.lblStatus);
        this.Controls.Add(this.chkOtherPartners);
        this.Controls.Add(this.chkCustomers);
        this.Controls.Add(this.chkSuppliers);
        this.Controls.Add(this.lblGuide);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.btnViewLog);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.btnStart);
        this.Controls.Add(this.lblDataKinds);
        this.Controls.Add(this.chkItems);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716972281);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716972302);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataImportForm_FormClosing);
        this.Load += new System.EventHandler(this.DataImportForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.chkItems.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSuppliers.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOtherPartners.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCustomers.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboDatabase.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboServer.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCustomerBalances.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSupplierBalances.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOpeningStock.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueSupplierAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueCustomerAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueOtherAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCustomerDeposits.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
