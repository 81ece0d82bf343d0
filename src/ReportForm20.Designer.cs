using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

public partial class ReportForm20
{
    private System.ComponentModel.IContainer components = null;
    private GroupBox groupBox1;
    private DateEdit t1;
    private DateEdit t0;
    private LabelControl labelControl2d;
    private LabelControl labelControl2f;
    private LabelControl labelControl1;
    private LabelControl labelControl7;
    private SimpleButton btnPropCari;
    private LookUpEdit cariProp;
    private SimpleButton btnCari;
    private LookUpEdit lueCari;
    private SimpleButton btnBarang;
    private LookUpEdit lueBarang;
    private LabelControl labelControl2;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private LabelControl labelControl3;
    private LookUpEdit lueGudang;
    private LookUpEdit lueKategori;
    private LabelControl labelControl4;
    private ReportPickerControl reportPicker;
    private LabelControl labelControl6;
    private ComboBoxEdit paketProp;
    private LabelControl labelControl5;
    private ComboBoxEdit lePaket;
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm20));
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
        this.paketProp = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.lePaket = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.lueKategori = new DevExpress.XtraEditors.LookUpEdit();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.lueGudang = new DevExpress.XtraEditors.LookUpEdit();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
        this.t1 = new DevExpress.XtraEditors.DateEdit();
        this.btnBarang = new DevExpress.XtraEditors.SimpleButton();
        this.lueBarang = new DevExpress.XtraEditors.LookUpEdit();
        this.cariProp = new DevExpress.XtraEditors.LookUpEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.btnPropCari = new DevExpress.XtraEditors.SimpleButton();
        this.lueCari = new DevExpress.XtraEditors.LookUpEdit();
        this.btnCari = new DevExpress.XtraEditors.SimpleButton();
        this.t0 = new DevExpress.XtraEditors.DateEdit();
        this.labelControl2d = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2f = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection();
        this.reportPicker = new ReportPickerControl();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.paketProp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lePaket.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueKategori.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueGudang.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.t1.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.t1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueBarang.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cariProp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueCari.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.t0.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.t0.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.labelControl6);
        this.groupBox1.Controls.Add(this.paketProp);
        this.groupBox1.Controls.Add(this.labelControl5);
        this.groupBox1.Controls.Add(this.lePaket);
        this.groupBox1.Controls.Add(this.labelControl4);
        this.groupBox1.Controls.Add(this.lueKategori);
        this.groupBox1.Controls.Add(this.labelControl3);
        this.groupBox1.Controls.Add(this.lueGudang);
        this.groupBox1.Controls.Add(this.labelControl2);
        this.groupBox1.Controls.Add(this.labelControl7);
        this.groupBox1.Controls.Add(this.t1);
        this.groupBox1.Controls.Add(this.btnBarang);
        this.groupBox1.Controls.Add(this.lueBarang);
        this.groupBox1.Controls.Add(this.cariProp);
        this.groupBox1.Controls.Add(this.labelControl1);
        this.groupBox1.Controls.Add(this.btnPropCari);
        this.groupBox1.Controls.Add(this.lueCari);
        this.groupBox1.Controls.Add(this.btnCari);
        this.groupBox1.Controls.Add(this.t0);
        this.groupBox1.Controls.Add(this.labelControl2d);
        this.groupBox1.Controls.Add(this.labelControl2f);
        this.groupBox1.Location = new System.Drawing.Point(12, 13);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(435, 306);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // labelControl6
        // 
        this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl6.Location = new System.Drawing.Point(16, 185);
        this.labelControl6.Name = "labelControl6";
        this.labelControl6.Size = new System.Drawing.Size(62, 13);
        this.labelControl6.TabIndex = 29;
        this.labelControl6.Text = "Paket Barang";
        this.labelControl6.Visible = false;
        // 
        // paketProp
        // 
        this.paketProp.Location = new System.Drawing.Point(81, 182);
        this.paketProp.Name = "paketProp";
        this.paketProp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.paketProp.Size = new System.Drawing.Size(123, 20);
        this.paketProp.TabIndex = 30;
        this.paketProp.Visible = false;
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(16, 159);
        this.labelControl5.Name = "labelControl5";
        this.labelControl5.Size = new System.Drawing.Size(62, 13);
        this.labelControl5.TabIndex = 27;
        this.labelControl5.Text = "Paket Barang";
        this.labelControl5.Visible = false;
        // 
        // lePaket
        // 
        this.lePaket.Location = new System.Drawing.Point(81, 156);
        this.lePaket.Name = "lePaket";
        this.lePaket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lePaket.Size = new System.Drawing.Size(123, 20);
        this.lePaket.TabIndex = 28;
        this.lePaket.Visible = false;
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(8, 133);
        this.labelControl4.Name = "labelControl4";
        this.labelControl4.Size = new System.Drawing.Size(70, 13);
        this.labelControl4.TabIndex = 15;
        this.labelControl4.Text = "Kategori Barang";
        // 
        // lueKategori
        // 
        this.lueKategori.EditValue = "";
        this.lueKategori.Location = new System.Drawing.Point(81, 130);
        this.lueKategori.Name = "lueKategori";
        this.lueKategori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueKategori.Properties.NullText = "";
        this.lueKategori.Size = new System.Drawing.Size(123, 20);
        this.lueKategori.TabIndex = 16;
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(8, 107);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(70, 13);
        this.labelControl3.TabIndex = 13;
        this.labelControl3.Text = "Nama Gudang";
        // 
        // lueGudang
        // 
        this.lueGudang.EditValue = "";
        this.lueGudang.Location = new System.Drawing.Point(81, 104);
        this.lueGudang.Name = "lueGudang";
        this.lueGudang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueGudang.Properties.NullText = "";
        this.lueGudang.Size = new System.Drawing.Size(123, 20);
        this.lueGudang.TabIndex = 14;
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(8, 82);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(70, 13);
        this.labelControl2.TabIndex = 10;
        this.labelControl2.Text = "Proportional Of";
        // 
        // labelControl7
        // 
        this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl7.Location = new System.Drawing.Point(235, 55);
        this.labelControl7.Name = "labelControl7";
        this.labelControl7.Size = new System.Drawing.Size(34, 13);
        this.labelControl7.TabIndex = 7;
        this.labelControl7.Text = "s.d. {0}";
        // 
        // t1
        // 
        this.t1.EditValue = null;
        this.t1.Location = new System.Drawing.Point(272, 26);
        this.t1.Name = "t1";
        this.t1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.t1.Properties.ValidateOnEnterKey = true;
        this.t1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.t1.Size = new System.Drawing.Size(123, 20);
        this.t1.TabIndex = 3;
        // 
        // btnBarang
        // 
        this.btnBarang.Image = ((System.Drawing.Image)(resources.GetObject("btnBarang.Image")));
        this.btnBarang.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnBarang.Location = new System.Drawing.Point(207, 77);
        this.btnBarang.Name = "btnBarang";
        this.btnBarang.Size = new System.Drawing.Size(26, 23);
        this.btnBarang.TabIndex = 12;
        this.btnBarang.Click += new System.EventHandler(this.btnBarang_Click);
        // 
        // lueBarang
        // 
        this.lueBarang.Location = new System.Drawing.Point(81, 78);
        this.lueBarang.Name = "lueBarang";
        this.lueBarang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueBarang.Properties.NullText = "";
        this.lueBarang.Size = new System.Drawing.Size(123, 20);
        this.lueBarang.TabIndex = 11;
        // 
        // cariProp
        // 
        this.cariProp.Location = new System.Drawing.Point(272, 52);
        this.cariProp.Name = "cariProp";
        this.cariProp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cariProp.Properties.NullText = "";
        this.cariProp.Size = new System.Drawing.Size(123, 20);
        this.cariProp.TabIndex = 8;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(8, 56);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(70, 13);
        this.labelControl1.TabIndex = 4;
        this.labelControl1.Text = "Proportional Of";
        // 
        // btnPropCari
        // 
        this.btnPropCari.Image = ((System.Drawing.Image)(resources.GetObject("btnPropCari.Image")));
        this.btnPropCari.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnPropCari.Location = new System.Drawing.Point(401, 51);
        this.btnPropCari.Name = "btnPropCari";
        this.btnPropCari.Size = new System.Drawing.Size(26, 23);
        this.btnPropCari.TabIndex = 9;
        this.btnPropCari.Click += new System.EventHandler(this.btnPropCari_Click);
        // 
        // lueCari
        // 
        this.lueCari.Location = new System.Drawing.Point(81, 52);
        this.lueCari.Name = "lueCari";
        this.lueCari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueCari.Properties.NullText = "";
        this.lueCari.Size = new System.Drawing.Size(123, 20);
        this.lueCari.TabIndex = 5;
        this.lueCari.EditValueChanged += new System.EventHandler(this.lueCari_EditValueChanged);
        // 
        // btnCari
        // 
        this.btnCari.Image = ((System.Drawing.Image)(resources.GetObject("btnCari.Image")));
        this.btnCari.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCari.Location = new System.Drawing.Point(207, 51);
        this.btnCari.Name = "btnCari";
        this.btnCari.Size = new System.Drawing.Size(26, 23);
        this.btnCari.TabIndex = 6;
        this.btnCari.Click += new System.EventHandler(this.btnCari_Click);
        // 
        // t0
        // 
        this.t0.EditValue = null;
        this.t0.Location = new System.Drawing.Point(81, 26);
        this.t0.Name = "t0";
        this.t0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.t0.Properties.ValidateOnEnterKey = true;
        this.t0.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.t0.Size = new System.Drawing.Size(123, 20);
        this.t0.TabIndex = 1;
        // 
        // labelControl2d
        // 
        this.labelControl2d.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2d.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2d.Location = new System.Drawing.Point(8, 29);
        this.labelControl2d.Name = "labelControl2d";
        this.labelControl2d.Size = new System.Drawing.Size(70, 13);
        this.labelControl2d.TabIndex = 0;
        this.labelControl2d.Text = "Periode Awal";
        // 
        // labelControl2f
        // 
        this.labelControl2f.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl2f.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2f.Location = new System.Drawing.Point(235, 29);
        this.labelControl2f.Name = "labelControl2f";
        this.labelControl2f.Size = new System.Drawing.Size(34, 13);
        this.labelControl2f.TabIndex = 2;
        this.labelControl2f.Text = "s.d. {0}";
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
        this.imageCollection1.Images.SetKeyName(0, "");
        // 
        // reportPicker
        // 
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new System.Drawing.Point(453, 20);
        this.reportPicker.Name = "reportPicker";
        this.reportPicker.SetFileExtension(".repx");
        this.reportPicker.Size = new System.Drawing.Size(327, 299);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType("KartuStok");
        this.reportPicker.TabIndex = 128;
        this.reportPicker.AddReportRequested(new System.EventHandler(this.reportPicker_Preview_On_Click));
        this.reportPicker.AddPrintRequested(new System.EventHandler(this.reportPicker_Print_On_Click));
        this.reportPicker.AddDesignRequested(new System.EventHandler(this.reportPicker_Design_On_Click));
        this.reportPicker.AddCloseRequested(new System.EventHandler(this.reportPicker_Exit_On_Click));
        // 
        // ReportForm20
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 340);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.groupBox1);
        this.Name = "ReportForm20";
        this.Text = "Kartu Stok Barang Digudang Utama";
        this.Load += new System.EventHandler(this.ReportForm20_Load_1);
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.paketProp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lePaket.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueKategori.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueGudang.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.t1.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.t1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueBarang.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cariProp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueCari.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.t0.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.t0.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
