sealed partial class MonthlyReportForm5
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

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlyReportForm5));
        this.gbxinput = new System.Windows.Forms.GroupBox();
        this.teMinimalPembelian = new DevExpress.XtraEditors.SpinEdit();
        this.lblMinimalPembelian = new DevExpress.XtraEditors.LabelControl();
        this.lblId = new DevExpress.XtraEditors.LabelControl();
        this.rgBarang = new DevExpress.XtraEditors.RadioGroup();
        this.lblBulan = new DevExpress.XtraEditors.LabelControl();
        this.teTahun = new DevExpress.XtraEditors.SpinEdit();
        this.cbBulan = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblKetarangan = new DevExpress.XtraEditors.LabelControl();
        this.cbCabang = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblHargaJual = new DevExpress.XtraEditors.LabelControl();
        this.cbHargaJual = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblSuplier = new DevExpress.XtraEditors.LabelControl();
        this.cbSuplier = new DevExpress.XtraEditors.ComboBoxEdit();
        this.imageListDaftarTabelHarga = new DevExpress.Utils.ImageCollection(this.components);
        this.rptKit = new ReportPickerControl();
        this.gbxinput.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.teMinimalPembelian.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgBarang.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teTahun.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbBulan.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbCabang.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbHargaJual.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbSuplier.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageListDaftarTabelHarga)).BeginInit();
        this.SuspendLayout();
        // 
        // gbxinput
        // 
        this.gbxinput.Controls.Add(this.teMinimalPembelian);
        this.gbxinput.Controls.Add(this.lblMinimalPembelian);
        this.gbxinput.Controls.Add(this.lblId);
        this.gbxinput.Controls.Add(this.rgBarang);
        this.gbxinput.Controls.Add(this.lblBulan);
        this.gbxinput.Controls.Add(this.teTahun);
        this.gbxinput.Controls.Add(this.cbBulan);
        this.gbxinput.Controls.Add(this.lblKetarangan);
        this.gbxinput.Controls.Add(this.cbCabang);
        this.gbxinput.Controls.Add(this.lblHargaJual);
        this.gbxinput.Controls.Add(this.cbHargaJual);
        this.gbxinput.Controls.Add(this.lblSuplier);
        this.gbxinput.Controls.Add(this.cbSuplier);
        this.gbxinput.Location = new System.Drawing.Point(12, 13);
        this.gbxinput.Name = StringTable.GetString2(-1716886388);
        this.gbxinput.Size = new System.Drawing.Size(435, 291);
        this.gbxinput.TabIndex = 0;
        this.gbxinput.TabStop = false;
        // 
        // teMinimalPembelian
        // 
        this.teMinimalPembelian.EditValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.teMinimalPembelian.Location = new System.Drawing.Point(116, 175);
        this.teMinimalPembelian.Name = StringTable.GetString2(-1716869160);
        this.teMinimalPembelian.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.teMinimalPembelian.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.teMinimalPembelian.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.teMinimalPembelian.Properties.MaxLength = 4;
        this.teMinimalPembelian.Properties.MaxValue = new decimal(new int[] {
        9999,
        0,
        0,
        0});
        this.teMinimalPembelian.Properties.MinValue = new decimal(new int[] {
        2,
        0,
        0,
        0});
        this.teMinimalPembelian.Size = new System.Drawing.Size(57, 20);
        this.teMinimalPembelian.TabIndex = 81;
        // 
        // lblMinimalPembelian
        // 
        this.lblMinimalPembelian.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMinimalPembelian.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMinimalPembelian.Location = new System.Drawing.Point(43, 178);
        this.lblMinimalPembelian.Name = StringTable.GetString2(-1716764941);
        this.lblMinimalPembelian.Size = new System.Drawing.Size(70, 13);
        this.lblMinimalPembelian.TabIndex = 82;
        this.lblMinimalPembelian.Text = StringTable.GetString2(-1717209906);
        // 
        // lblId
        // 
        this.lblId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblId.Location = new System.Drawing.Point(6, 122);
        this.lblId.Name = StringTable.GetString2(-1716764885);
        this.lblId.Size = new System.Drawing.Size(107, 20);
        this.lblId.TabIndex = 80;
        this.lblId.Text = StringTable.GetString2(-1717209923);
        // 
        // rgBarang
        // 
        this.rgBarang.Location = new System.Drawing.Point(116, 120);
        this.rgBarang.Name = StringTable.GetString2(-1717209967);
        this.rgBarang.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rgBarang.Properties.Appearance.Options.UseBackColor = true;
        this.rgBarang.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rgBarang.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem((short)0, StringTable.GetString2(-1717209983)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, StringTable.GetString2(-1717210015))});
        this.rgBarang.Size = new System.Drawing.Size(207, 49);
        this.rgBarang.TabIndex = 79;
        this.rgBarang.SelectedIndexChanged += new System.EventHandler(this.bgBarang_SelectedIndexChanged);
        // 
        // lblBulan
        // 
        this.lblBulan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblBulan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBulan.Location = new System.Drawing.Point(35, 18);
        this.lblBulan.Name = StringTable.GetString2(-1716683810);
        this.lblBulan.Size = new System.Drawing.Size(75, 13);
        this.lblBulan.TabIndex = 78;
        this.lblBulan.Text = StringTable.GetString2(-1716754566);
        // 
        // teTahun
        // 
        this.teTahun.EditValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.teTahun.Location = new System.Drawing.Point(245, 15);
        this.teTahun.Name = StringTable.GetString2(-1716733153);
        this.teTahun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.teTahun.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.teTahun.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.teTahun.Properties.MaxLength = 4;
        this.teTahun.Properties.MaxValue = new decimal(new int[] {
        2100,
        0,
        0,
        0});
        this.teTahun.Properties.MinValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.teTahun.Size = new System.Drawing.Size(57, 20);
        this.teTahun.TabIndex = 77;
        // 
        // cbBulan
        // 
        this.cbBulan.Location = new System.Drawing.Point(116, 15);
        this.cbBulan.Name = StringTable.GetString2(-1716733175);
        this.cbBulan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbBulan.Properties.DropDownRows = 13;
        this.cbBulan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbBulan.Properties.ValidateOnEnterKey = true;
        this.cbBulan.Size = new System.Drawing.Size(123, 20);
        this.cbBulan.TabIndex = 76;
        // 
        // lblKetarangan
        // 
        this.lblKetarangan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblKetarangan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblKetarangan.Location = new System.Drawing.Point(43, 96);
        this.lblKetarangan.Name = StringTable.GetString2(-1716734348);
        this.lblKetarangan.Size = new System.Drawing.Size(70, 13);
        this.lblKetarangan.TabIndex = 32;
        this.lblKetarangan.Text = StringTable.GetString2(-1716733188);
        // 
        // cbCabang
        // 
        this.cbCabang.Location = new System.Drawing.Point(116, 93);
        this.cbCabang.Name = StringTable.GetString2(-1716733203);
        this.cbCabang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbCabang.Size = new System.Drawing.Size(123, 20);
        this.cbCabang.TabIndex = 33;
        // 
        // lblHargaJual
        // 
        this.lblHargaJual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblHargaJual.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblHargaJual.Location = new System.Drawing.Point(43, 70);
        this.lblHargaJual.Name = StringTable.GetString2(-1716773791);
        this.lblHargaJual.Size = new System.Drawing.Size(70, 13);
        this.lblHargaJual.TabIndex = 21;
        this.lblHargaJual.Text = StringTable.GetString2(-1716706233);
        // 
        // cbHargaJual
        // 
        this.cbHargaJual.Location = new System.Drawing.Point(116, 67);
        this.cbHargaJual.Name = StringTable.GetString2(-1716706231);
        this.cbHargaJual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbHargaJual.Size = new System.Drawing.Size(123, 20);
        this.cbHargaJual.TabIndex = 22;
        // 
        // lblSuplier
        // 
        this.lblSuplier.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSuplier.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSuplier.Location = new System.Drawing.Point(43, 44);
        this.lblSuplier.Name = StringTable.GetString2(-1716754545);
        this.lblSuplier.Size = new System.Drawing.Size(70, 13);
        this.lblSuplier.TabIndex = 19;
        this.lblSuplier.Text = StringTable.GetString2(-1716734289);
        // 
        // cbSuplier
        // 
        this.cbSuplier.Location = new System.Drawing.Point(116, 41);
        this.cbSuplier.Name = StringTable.GetString2(-1716758252);
        this.cbSuplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbSuplier.Size = new System.Drawing.Size(123, 20);
        this.cbSuplier.TabIndex = 20;
        // 
        // imageListDaftarTabelHarga
        // 
        this.imageListDaftarTabelHarga.ImageSize = new System.Drawing.Size(32, 32);
        this.imageListDaftarTabelHarga.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageListDaftarTabelHarga.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // rptKit
        // 
        this.rptKit.SetDesignEnabled(true);
        this.rptKit.SetAddRemoveEnabled(true);
        this.rptKit.SetConnectionString(string.Empty);
        this.rptKit.SetUserCode(string.Empty);
        this.rptKit.Location = new System.Drawing.Point(453, 21);
        this.rptKit.Name = StringTable.GetString2(-1716893578);
        this.rptKit.SetFileExtension(StringTable.GetString2(-1716765545));
        this.rptKit.Size = new System.Drawing.Size(327, 283);
        this.rptKit.SetBasePath(string.Empty);
        this.rptKit.SetReportType(StringTable.GetString2(-1716767819));
        this.rptKit.TabIndex = 118;
        this.rptKit.AddReportRequested(new System.EventHandler(this.rptKit_ReportRequested));
        this.rptKit.AddPrintRequested(new System.EventHandler(this.rptKit_PrintRequested));
        this.rptKit.AddDesignRequested(new System.EventHandler(this.rptKit_DesignRequested));
        this.rptKit.AddCloseRequested(new System.EventHandler(this.rptKit_CloseRequested));
        // 
        // MonthlyReportForm5
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 326);
        this.Controls.Add(this.rptKit);
        this.Controls.Add(this.gbxinput);
        this.Name = StringTable.GetString2(-1717210038);
        this.Text = StringTable.GetString2(-1717210066);
        this.Load += new System.EventHandler(this.MonthlyReportForm5_Load);
        this.gbxinput.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.teMinimalPembelian.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgBarang.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teTahun.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbBulan.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbCabang.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbHargaJual.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbSuplier.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageListDaftarTabelHarga)).EndInit();
        this.ResumeLayout(false);

    }
    
    private System.Windows.Forms.GroupBox gbxinput;
    private DevExpress.Utils.ImageCollection imageListDaftarTabelHarga;
    private DevExpress.XtraEditors.LabelControl lblSuplier;
    private DevExpress.XtraEditors.ComboBoxEdit cbSuplier;
    private DevExpress.XtraEditors.LabelControl lblHargaJual;
    private DevExpress.XtraEditors.ComboBoxEdit cbHargaJual;
    private ReportPickerControl rptKit;
    private DevExpress.XtraEditors.LabelControl lblKetarangan;
    private DevExpress.XtraEditors.ComboBoxEdit cbCabang;
    private DevExpress.XtraEditors.LabelControl lblBulan;
    private DevExpress.XtraEditors.SpinEdit teTahun;
    private DevExpress.XtraEditors.ComboBoxEdit cbBulan;
    private DevExpress.XtraEditors.RadioGroup rgBarang;
    private DevExpress.XtraEditors.LabelControl lblId;
    private DevExpress.XtraEditors.SpinEdit teMinimalPembelian;
    private DevExpress.XtraEditors.LabelControl lblMinimalPembelian;
    
}
