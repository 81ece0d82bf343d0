sealed partial class ReportForm42
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraEditors.SimpleButton buttonFind1;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm42));
        this.cmbPembayaran = new DevExpress.XtraEditors.ComboBoxEdit();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.cmbPelanggan = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label4 = new DevExpress.XtraEditors.LabelControl();
        this.label5 = new DevExpress.XtraEditors.LabelControl();
        this.btEnd1 = new DevExpress.XtraEditors.SimpleButton();
        this.cmbNamaPelanggan = new DevExpress.XtraEditors.LookUpEdit();
        this.btnEnd = new DevExpress.XtraEditors.SimpleButton();
        this.lblEndUser = new DevExpress.XtraEditors.LabelControl();
        this.btnStart = new DevExpress.XtraEditors.SimpleButton();
        this.cmbEndUser = new DevExpress.XtraEditors.LookUpEdit();
        this.txtEndUser = new DevExpress.XtraEditors.TextEdit();
        this.lblPembayaran = new DevExpress.XtraEditors.LabelControl();
        this.lblTanggalDari = new DevExpress.XtraEditors.LabelControl();
        this.txtPelanggan = new DevExpress.XtraEditors.TextEdit();
        this.txtStartDate = new DevExpress.XtraEditors.DateEdit();
        this.dtpStartDate = new DevExpress.XtraEditors.DateEdit();
        this.lblDari = new DevExpress.XtraEditors.LabelControl();
        this.lblDampai = new DevExpress.XtraEditors.LabelControl();
        this.lblPelanggan = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.printingControl5 = new ReportPickerControl();
        buttonFind1 = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.cmbPembayaran.Properties)).BeginInit();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbPelanggan.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbNamaPelanggan.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbEndUser.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEndUser.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPelanggan.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // cmbPembayaran
        // 
        this.cmbPembayaran.Location = new System.Drawing.Point(80, 100);
        this.cmbPembayaran.Name = "cmbPembayaran";
        this.cmbPembayaran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbPembayaran.Size = new System.Drawing.Size(123, 20);
        this.cmbPembayaran.TabIndex = 17;
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.cmbPelanggan);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Controls.Add(this.label5);
        this.groupBox1.Controls.Add(this.btEnd1);
        this.groupBox1.Controls.Add(this.cmbNamaPelanggan);
        this.groupBox1.Controls.Add(this.btnEnd);
        this.groupBox1.Controls.Add(this.lblEndUser);
        this.groupBox1.Controls.Add(buttonFind1);
        this.groupBox1.Controls.Add(this.btnStart);
        this.groupBox1.Controls.Add(this.cmbEndUser);
        this.groupBox1.Controls.Add(this.txtEndUser);
        this.groupBox1.Controls.Add(this.lblPembayaran);
        this.groupBox1.Controls.Add(this.lblTanggalDari);
        this.groupBox1.Controls.Add(this.txtPelanggan);
        this.groupBox1.Controls.Add(this.txtStartDate);
        this.groupBox1.Controls.Add(this.dtpStartDate);
        this.groupBox1.Controls.Add(this.lblDari);
        this.groupBox1.Controls.Add(this.lblDampai);
        this.groupBox1.Controls.Add(this.lblPelanggan);
        this.groupBox1.Controls.Add(this.cmbPembayaran);
        this.groupBox1.Location = new System.Drawing.Point(12, 13);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(435, 313);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // cmbPelanggan
        // 
        this.cmbPelanggan.Location = new System.Drawing.Point(80, 126);
        this.cmbPelanggan.Name = "cmbPelanggan";
        this.cmbPelanggan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbPelanggan.Size = new System.Drawing.Size(123, 20);
        this.cmbPelanggan.TabIndex = 19;
        // 
        // label4
        // 
        this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.label4.Location = new System.Drawing.Point(234, 77);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(34, 13);
        this.label4.TabIndex = 13;
        this.label4.Text = "s.d.";
        // 
        // label5
        // 
        this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.label5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.label5.Location = new System.Drawing.Point(234, 52);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(34, 13);
        this.label5.TabIndex = 7;
        this.label5.Text = "s.d.";
        // 
        // btEnd1
        // 
        this.btEnd1.Image = ((System.Drawing.Image)(resources.GetObject("btEnd1.Image")));
        this.btEnd1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btEnd1.Location = new System.Drawing.Point(397, 48);
        this.btEnd1.Name = "btEnd1";
        this.btEnd1.Size = new System.Drawing.Size(26, 23);
        this.btEnd1.TabIndex = 9;
        this.btEnd1.Click += new System.EventHandler(this.btEnd1_Click);
        // 
        // cmbNamaPelanggan
        // 
        this.cmbNamaPelanggan.Location = new System.Drawing.Point(271, 74);
        this.cmbNamaPelanggan.Name = "cmbNamaPelanggan";
        this.cmbNamaPelanggan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbNamaPelanggan.Properties.NullText = "";
        this.cmbNamaPelanggan.Size = new System.Drawing.Size(123, 20);
        this.cmbNamaPelanggan.TabIndex = 14;
        // 
        // btnEnd
        // 
        this.btnEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnEnd.Image")));
        this.btnEnd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnEnd.Location = new System.Drawing.Point(397, 73);
        this.btnEnd.Name = "btnEnd";
        this.btnEnd.Size = new System.Drawing.Size(26, 23);
        this.btnEnd.TabIndex = 15;
        this.btnEnd.Click += new System.EventHandler(this.btnEnd1_Click);
        // 
        // lblEndUser
        // 
        this.lblEndUser.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblEndUser.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblEndUser.Location = new System.Drawing.Point(7, 129);
        this.lblEndUser.Name = "lblEndUser";
        this.lblEndUser.Size = new System.Drawing.Size(70, 13);
        this.lblEndUser.TabIndex = 18;
        this.lblEndUser.Text = "End User :";
        // 
        // buttonFind1
        // 
        buttonFind1.Image = ((System.Drawing.Image)(resources.GetObject("btnMulai.Image")));
        buttonFind1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        buttonFind1.Location = new System.Drawing.Point(206, 73);
        buttonFind1.Name = "btnMulai";
        buttonFind1.Size = new System.Drawing.Size(26, 23);
        buttonFind1.TabIndex = 12;
        buttonFind1.Click += new System.EventHandler(this.btnEnd_Click);
        // 
        // btnStart
        // 
        this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893491))));
        this.btnStart.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnStart.Location = new System.Drawing.Point(206, 48);
        this.btnStart.Name = StringTable.GetString2(-1716893529);
        this.btnStart.Size = new System.Drawing.Size(26, 23);
        this.btnStart.TabIndex = 6;
        this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
        // 
        // cmbEndUser
        // 
        this.cmbEndUser.Location = new System.Drawing.Point(80, 74);
        this.cmbEndUser.Name = "cmbEndUser";
        this.cmbEndUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbEndUser.Properties.NullText = "";
        this.cmbEndUser.Size = new System.Drawing.Size(123, 20);
        this.cmbEndUser.TabIndex = 11;
        this.cmbEndUser.EditValueChanged += new System.EventHandler(this.cmbEndUser_EditValueChanged);
        // 
        // txtEndUser
        // 
        this.txtEndUser.Location = new System.Drawing.Point(80, 49);
        this.txtEndUser.Name = "txtEndUser";
        this.txtEndUser.Size = new System.Drawing.Size(123, 20);
        this.txtEndUser.TabIndex = 5;
        this.txtEndUser.EditValueChanged += new System.EventHandler(this.txtEndUser_EditValueChanged);
        // 
        // lblPembayaran
        // 
        this.lblPembayaran.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPembayaran.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPembayaran.Location = new System.Drawing.Point(7, 103);
        this.lblPembayaran.Name = "lblPembayaran";
        this.lblPembayaran.Size = new System.Drawing.Size(70, 13);
        this.lblPembayaran.TabIndex = 16;
        this.lblPembayaran.Text = "Pembayaran :";
        // 
        // lblTanggalDari
        // 
        this.lblTanggalDari.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblTanggalDari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTanggalDari.Location = new System.Drawing.Point(234, 27);
        this.lblTanggalDari.Name = "lblTanggalDari";
        this.lblTanggalDari.Size = new System.Drawing.Size(34, 13);
        this.lblTanggalDari.TabIndex = 2;
        this.lblTanggalDari.Text = "s.d.";
        // 
        // txtPelanggan
        // 
        this.txtPelanggan.Location = new System.Drawing.Point(271, 49);
        this.txtPelanggan.Name = "txtPelanggan";
        this.txtPelanggan.Size = new System.Drawing.Size(123, 20);
        this.txtPelanggan.TabIndex = 8;
        // 
        // txtStartDate
        // 
        this.txtStartDate.EditValue = null;
        this.txtStartDate.Location = new System.Drawing.Point(80, 24);
        this.txtStartDate.Name = "txtStartDate";
        this.txtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtStartDate.Properties.ValidateOnEnterKey = true;
        this.txtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtStartDate.Size = new System.Drawing.Size(123, 20);
        this.txtStartDate.TabIndex = 1;
        // 
        // dtpStartDate
        // 
        this.dtpStartDate.EditValue = null;
        this.dtpStartDate.Location = new System.Drawing.Point(271, 24);
        this.dtpStartDate.Name = "dtpStartDate";
        this.dtpStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpStartDate.Properties.ValidateOnEnterKey = true;
        this.dtpStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpStartDate.Size = new System.Drawing.Size(123, 20);
        this.dtpStartDate.TabIndex = 3;
        // 
        // lblDari
        // 
        this.lblDari.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDari.Location = new System.Drawing.Point(7, 27);
        this.lblDari.Name = "lblDari";
        this.lblDari.Size = new System.Drawing.Size(70, 13);
        this.lblDari.TabIndex = 0;
        this.lblDari.Text = "Tanggal Dari :";
        // 
        // lblDampai
        // 
        this.lblDampai.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDampai.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDampai.Location = new System.Drawing.Point(7, 78);
        this.lblDampai.Name = "lblDampai";
        this.lblDampai.Size = new System.Drawing.Size(70, 13);
        this.lblDampai.TabIndex = 10;
        this.lblDampai.Text = "Pilih Tanggal :";
        // 
        // lblPelanggan
        // 
        this.lblPelanggan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPelanggan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPelanggan.Location = new System.Drawing.Point(7, 52);
        this.lblPelanggan.Name = "lblPelanggan";
        this.lblPelanggan.Size = new System.Drawing.Size(70, 13);
        this.lblPelanggan.TabIndex = 4;
        this.lblPelanggan.Text = "Pelanggan :";
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
        this.imageCollection1.Images.SetKeyName(0, "adjust_left.png");
        // 
        // printingControl5
        // 
        this.printingControl5.SetDesignEnabled(true);
        this.printingControl5.SetAddRemoveEnabled(true);
        this.printingControl5.SetConnectionString(string.Empty);
        this.printingControl5.SetUserCode(string.Empty);
        this.printingControl5.Location = new System.Drawing.Point(453, 20);
        this.printingControl5.Name = StringTable.GetString2(-1716893578);
        this.printingControl5.SetFileExtension(StringTable.GetString2(-1716765545));
        this.printingControl5.Size = new System.Drawing.Size(327, 306);
        this.printingControl5.SetBasePath(string.Empty);
        this.printingControl5.SetReportType(StringTable.GetString2(-1716767819));
        this.printingControl5.TabIndex = 1;
        this.printingControl5.AddReportRequested(new System.EventHandler(this.printingControl5_ReportRequested));
        this.printingControl5.AddPrintRequested(new System.EventHandler(this.printingControl5_PrintRequested));
        this.printingControl5.AddDesignRequested(new System.EventHandler(this.printingControl5_DesignRequested));
        this.printingControl5.AddCloseRequested(new System.EventHandler(this.printingControl5_CloseRequested));
        // 
        // ReportForm42
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.printingControl5);
        this.Controls.Add(this.groupBox1);
        this.Name = "ReportForm42";
        this.Text = "Laporan Penjualan";
        this.Load += new System.EventHandler(this.edCustomerReport_Load);
        ((System.ComponentModel.ISupportInitialize)(this.cmbPembayaran.Properties)).EndInit();
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cmbPelanggan.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbNamaPelanggan.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbEndUser.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEndUser.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPelanggan.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Data.DataSet dsLaporanPenjualan = new System.Data.DataSet("dsLaporanPenjualan");
    private DevExpress.XtraEditors.LabelControl lblDari;
    private DevExpress.XtraEditors.ComboBoxEdit cmbPembayaran;
    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.XtraEditors.DateEdit txtStartDate;
    private DevExpress.XtraEditors.DateEdit dtpStartDate;
    private DevExpress.XtraEditors.LabelControl lblDampai;
    private DevExpress.XtraEditors.LabelControl lblTanggalDari;
    private DevExpress.XtraEditors.TextEdit txtPelanggan;
    private DevExpress.XtraEditors.LabelControl lblPelanggan;
    private DevExpress.XtraEditors.SimpleButton btnStart;
    private DevExpress.XtraEditors.SimpleButton btnEnd;
    private DevExpress.XtraEditors.LabelControl lblEndUser;
    private DevExpress.XtraEditors.LookUpEdit cmbEndUser;
    private DevExpress.XtraEditors.TextEdit txtEndUser;
    private DevExpress.XtraEditors.LabelControl lblPembayaran;
    private DevExpress.XtraEditors.LookUpEdit cmbNamaPelanggan;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.SimpleButton btEnd1;
    private DevExpress.XtraEditors.LabelControl label5;
    private ReportPickerControl printingControl5;
    private DevExpress.XtraEditors.LabelControl label4;
    private DevExpress.XtraEditors.ComboBoxEdit cmbPelanggan;
}
