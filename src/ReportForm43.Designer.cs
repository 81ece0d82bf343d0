#pragma warning disable 1591

partial class ReportForm43
{

    #region Windows Form Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm43));
        this.txtSoHDDenLuc = new DevExpress.XtraEditors.TextEdit();
        this.lblMatHang = new DevExpress.XtraEditors.LabelControl();
        this.cbeMatHangLuc = new DevExpress.XtraEditors.ComboBoxEdit();
        this.groupFilter = new System.Windows.Forms.GroupBox();
        this.lblKieuXem = new DevExpress.XtraEditors.LabelControl();
        this.btnMuc4Den = new DevExpress.XtraEditors.SimpleButton();
        this.btnMuc3 = new DevExpress.XtraEditors.SimpleButton();
        this.btnMuc2 = new DevExpress.XtraEditors.SimpleButton();
        this.lblTinhTrangHDLuc = new DevExpress.XtraEditors.LabelControl();
        this.cbeTinhTrangHDLuc = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblHoaDon = new DevExpress.XtraEditors.LabelControl();
        this.cbeHoaDonLuc = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblMuc4Den = new DevExpress.XtraEditors.LabelControl();
        this.lblMuc3Den = new DevExpress.XtraEditors.LabelControl();
        this.lblMuc2Den = new DevExpress.XtraEditors.LabelControl();
        this.lookupMuc4DenLuc = new DevExpress.XtraEditors.LookUpEdit();
        this.btnMuc4 = new DevExpress.XtraEditors.SimpleButton();
        this.lookupMuc4Luc = new DevExpress.XtraEditors.LookUpEdit();
        this.lblMuc4 = new DevExpress.XtraEditors.LabelControl();
        this.btnMuc3Den = new DevExpress.XtraEditors.SimpleButton();
        this.lookupMuc3DenLuc = new DevExpress.XtraEditors.LookUpEdit();
        this.lookupMuc3Luc = new DevExpress.XtraEditors.LookUpEdit();
        this.lblMuc3 = new DevExpress.XtraEditors.LabelControl();
        this.btnMuc2Den = new DevExpress.XtraEditors.SimpleButton();
        this.lookupMuc2DenLuc = new DevExpress.XtraEditors.LookUpEdit();
        this.lookupMuc2Luc = new DevExpress.XtraEditors.LookUpEdit();
        this.lblMuc2 = new DevExpress.XtraEditors.LabelControl();
        this.lblMuc1Den = new DevExpress.XtraEditors.LabelControl();
        this.btnMuc1Den = new DevExpress.XtraEditors.SimpleButton();
        this.lookupMuc1DenLuc = new DevExpress.XtraEditors.LookUpEdit();
        this.btnMuc1 = new DevExpress.XtraEditors.SimpleButton();
        this.lookupMuc1Luc = new DevExpress.XtraEditors.LookUpEdit();
        this.lblMuc1 = new DevExpress.XtraEditors.LabelControl();
        this.lblKhoDen = new DevExpress.XtraEditors.LabelControl();
        this.btnKhoDen = new DevExpress.XtraEditors.SimpleButton();
        this.lookupKhoDenLuc = new DevExpress.XtraEditors.LookUpEdit();
        this.btnKho = new DevExpress.XtraEditors.SimpleButton();
        this.lookupKhoLuc = new DevExpress.XtraEditors.LookUpEdit();
        this.btnSoHDDen = new DevExpress.XtraEditors.SimpleButton();
        this.lblSoHDDen = new DevExpress.XtraEditors.LabelControl();
        this.btnSoHD = new DevExpress.XtraEditors.SimpleButton();
        this.txtSoHDLuc = new DevExpress.XtraEditors.TextEdit();
        this.lblSoHD = new DevExpress.XtraEditors.LabelControl();
        this.lblKho = new DevExpress.XtraEditors.LabelControl();
        this.dttGradeID = new DevExpress.XtraEditors.DateEdit();
        this.dttGradeID1 = new DevExpress.XtraEditors.DateEdit();
        this.lblThoiGian = new DevExpress.XtraEditors.LabelControl();
        this.lblGradeID = new DevExpress.XtraEditors.LabelControl();
        this.imgIcons = new DevExpress.Utils.ImageCollection(this.components);
        this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
        this.pgruResult = new ReportPickerControl();
        ((System.ComponentModel.ISupportInitialize)(this.txtSoHDDenLuc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbeMatHangLuc.Properties)).BeginInit();
        this.groupFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbeTinhTrangHDLuc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbeHoaDonLuc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc4DenLuc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc4Luc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc3DenLuc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc3Luc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc2DenLuc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc2Luc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc1DenLuc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc1Luc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupKhoDenLuc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupKhoLuc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSoHDLuc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dttGradeID.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dttGradeID.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dttGradeID1.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dttGradeID1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgIcons)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // txtSoHDDenLuc
        // 
        this.txtSoHDDenLuc.Location = new System.Drawing.Point(271, 49);
        this.txtSoHDDenLuc.Name = StringTable.GetString2(-1716892147);
        this.txtSoHDDenLuc.Size = new System.Drawing.Size(123, 20);
        this.txtSoHDDenLuc.TabIndex = 8;
        // 
        // lblMatHang
        // 
        this.lblMatHang.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMatHang.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMatHang.Location = new System.Drawing.Point(7, 278);
        this.lblMatHang.Name = StringTable.GetString2(-1716754545);
        this.lblMatHang.Size = new System.Drawing.Size(70, 13);
        this.lblMatHang.TabIndex = 40;
        this.lblMatHang.Text = StringTable.GetString2(-1716733188);
        // 
        // cbeMatHangLuc
        // 
        this.cbeMatHangLuc.Location = new System.Drawing.Point(80, 275);
        this.cbeMatHangLuc.Name = StringTable.GetString2(-1716733203);
        this.cbeMatHangLuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbeMatHangLuc.Size = new System.Drawing.Size(123, 20);
        this.cbeMatHangLuc.TabIndex = 41;
        // 
        // groupFilter
        // 
        this.groupFilter.Controls.Add(this.radioGroup1);
        this.groupFilter.Controls.Add(this.lblKieuXem);
        this.groupFilter.Controls.Add(this.btnMuc4Den);
        this.groupFilter.Controls.Add(this.btnMuc3);
        this.groupFilter.Controls.Add(this.btnMuc2);
        this.groupFilter.Controls.Add(this.lblTinhTrangHDLuc);
        this.groupFilter.Controls.Add(this.cbeTinhTrangHDLuc);
        this.groupFilter.Controls.Add(this.lblHoaDon);
        this.groupFilter.Controls.Add(this.cbeHoaDonLuc);
        this.groupFilter.Controls.Add(this.lblMuc4Den);
        this.groupFilter.Controls.Add(this.lblMuc3Den);
        this.groupFilter.Controls.Add(this.lblMuc2Den);
        this.groupFilter.Controls.Add(this.lookupMuc4DenLuc);
        this.groupFilter.Controls.Add(this.btnMuc4);
        this.groupFilter.Controls.Add(this.lookupMuc4Luc);
        this.groupFilter.Controls.Add(this.lblMuc4);
        this.groupFilter.Controls.Add(this.btnMuc3Den);
        this.groupFilter.Controls.Add(this.lookupMuc3DenLuc);
        this.groupFilter.Controls.Add(this.lookupMuc3Luc);
        this.groupFilter.Controls.Add(this.lblMuc3);
        this.groupFilter.Controls.Add(this.btnMuc2Den);
        this.groupFilter.Controls.Add(this.lookupMuc2DenLuc);
        this.groupFilter.Controls.Add(this.lookupMuc2Luc);
        this.groupFilter.Controls.Add(this.lblMuc2);
        this.groupFilter.Controls.Add(this.lblMuc1Den);
        this.groupFilter.Controls.Add(this.btnMuc1Den);
        this.groupFilter.Controls.Add(this.lookupMuc1DenLuc);
        this.groupFilter.Controls.Add(this.btnMuc1);
        this.groupFilter.Controls.Add(this.lookupMuc1Luc);
        this.groupFilter.Controls.Add(this.lblMuc1);
        this.groupFilter.Controls.Add(this.lblKhoDen);
        this.groupFilter.Controls.Add(this.btnKhoDen);
        this.groupFilter.Controls.Add(this.lookupKhoDenLuc);
        this.groupFilter.Controls.Add(this.btnKho);
        this.groupFilter.Controls.Add(this.lookupKhoLuc);
        this.groupFilter.Controls.Add(this.btnSoHDDen);
        this.groupFilter.Controls.Add(this.lblSoHDDen);
        this.groupFilter.Controls.Add(this.txtSoHDDenLuc);
        this.groupFilter.Controls.Add(this.btnSoHD);
        this.groupFilter.Controls.Add(this.txtSoHDLuc);
        this.groupFilter.Controls.Add(this.lblSoHD);
        this.groupFilter.Controls.Add(this.lblKho);
        this.groupFilter.Controls.Add(this.dttGradeID);
        this.groupFilter.Controls.Add(this.dttGradeID1);
        this.groupFilter.Controls.Add(this.lblThoiGian);
        this.groupFilter.Controls.Add(this.lblGradeID);
        this.groupFilter.Controls.Add(this.lblMatHang);
        this.groupFilter.Controls.Add(this.cbeMatHangLuc);
        this.groupFilter.Location = new System.Drawing.Point(12, 13);
        this.groupFilter.Name = StringTable.GetString2(-1716886388);
        this.groupFilter.Size = new System.Drawing.Size(435, 357);
        this.groupFilter.TabIndex = 0;
        this.groupFilter.TabStop = false;
        // 
        // lblKieuXem
        // 
        this.lblKieuXem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblKieuXem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblKieuXem.Location = new System.Drawing.Point(7, 208);
        this.lblKieuXem.Name = StringTable.GetString2(-1716616065);
        this.lblKieuXem.Size = new System.Drawing.Size(70, 13);
        this.lblKieuXem.TabIndex = 48;
        this.lblKieuXem.Text = StringTable.GetString2(-1716764087);
        // 
        // btnMuc4Den
        // 
        this.btnMuc4Den.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876427))));
        this.btnMuc4Den.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnMuc4Den.Location = new System.Drawing.Point(397, 177);
        this.btnMuc4Den.Name = StringTable.GetString2(-1716876434);
        this.btnMuc4Den.Size = new System.Drawing.Size(26, 23);
        this.btnMuc4Den.TabIndex = 39;
        this.btnMuc4Den.Click += new System.EventHandler(this.btnMuc4Den_Click);
        // 
        // btnMuc3
        // 
        this.btnMuc3.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876451))));
        this.btnMuc3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnMuc3.Location = new System.Drawing.Point(206, 151);
        this.btnMuc3.Name = StringTable.GetString2(-1716876490);
        this.btnMuc3.Size = new System.Drawing.Size(26, 23);
        this.btnMuc3.TabIndex = 30;
        this.btnMuc3.Click += new System.EventHandler(this.btnMuc3_Click);
        // 
        // btnMuc2
        // 
        this.btnMuc2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876507))));
        this.btnMuc2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnMuc2.Location = new System.Drawing.Point(206, 125);
        this.btnMuc2.Name = StringTable.GetString2(-1716876514);
        this.btnMuc2.Size = new System.Drawing.Size(26, 23);
        this.btnMuc2.TabIndex = 24;
        this.btnMuc2.Click += new System.EventHandler(this.btnMuc2_Click);
        // 
        // lblTinhTrangHDLuc
        // 
        this.lblTinhTrangHDLuc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTinhTrangHDLuc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTinhTrangHDLuc.Location = new System.Drawing.Point(7, 329);
        this.lblTinhTrangHDLuc.Name = StringTable.GetString2(-1716613345);
        this.lblTinhTrangHDLuc.Size = new System.Drawing.Size(70, 13);
        this.lblTinhTrangHDLuc.TabIndex = 44;
        this.lblTinhTrangHDLuc.Text = StringTable.GetString2(-1716893201);
        // 
        // cbeTinhTrangHDLuc
        // 
        this.cbeTinhTrangHDLuc.Location = new System.Drawing.Point(80, 326);
        this.cbeTinhTrangHDLuc.Name = StringTable.GetString2(-1716948834);
        this.cbeTinhTrangHDLuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbeTinhTrangHDLuc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbeTinhTrangHDLuc.Size = new System.Drawing.Size(123, 20);
        this.cbeTinhTrangHDLuc.TabIndex = 45;
        // 
        // lblHoaDon
        // 
        this.lblHoaDon.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblHoaDon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblHoaDon.Location = new System.Drawing.Point(7, 304);
        this.lblHoaDon.Name = StringTable.GetString2(-1716614164);
        this.lblHoaDon.Size = new System.Drawing.Size(70, 13);
        this.lblHoaDon.TabIndex = 42;
        this.lblHoaDon.Text = StringTable.GetString2(-1716758523);
        // 
        // cbeHoaDonLuc
        // 
        this.cbeHoaDonLuc.Location = new System.Drawing.Point(80, 301);
        this.cbeHoaDonLuc.Name = StringTable.GetString2(-1716893231);
        this.cbeHoaDonLuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbeHoaDonLuc.Size = new System.Drawing.Size(123, 20);
        this.cbeHoaDonLuc.TabIndex = 43;
        // 
        // lblMuc4Den
        // 
        this.lblMuc4Den.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblMuc4Den.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMuc4Den.Location = new System.Drawing.Point(234, 182);
        this.lblMuc4Den.Name = StringTable.GetString2(-1716758486);
        this.lblMuc4Den.Size = new System.Drawing.Size(34, 13);
        this.lblMuc4Den.TabIndex = 37;
        this.lblMuc4Den.Text = StringTable.GetString2(-1716754595);
        // 
        // lblMuc3Den
        // 
        this.lblMuc3Den.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblMuc3Den.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMuc3Den.Location = new System.Drawing.Point(234, 156);
        this.lblMuc3Den.Name = StringTable.GetString2(-1716683879);
        this.lblMuc3Den.Size = new System.Drawing.Size(34, 13);
        this.lblMuc3Den.TabIndex = 31;
        this.lblMuc3Den.Text = StringTable.GetString2(-1716754595);
        // 
        // lblMuc2Den
        // 
        this.lblMuc2Den.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblMuc2Den.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMuc2Den.Location = new System.Drawing.Point(234, 130);
        this.lblMuc2Den.Name = StringTable.GetString2(-1716683810);
        this.lblMuc2Den.Size = new System.Drawing.Size(34, 13);
        this.lblMuc2Den.TabIndex = 25;
        this.lblMuc2Den.Text = StringTable.GetString2(-1716754595);
        // 
        // lookupMuc4DenLuc
        // 
        this.lookupMuc4DenLuc.Location = new System.Drawing.Point(271, 178);
        this.lookupMuc4DenLuc.Name = StringTable.GetString2(-1716876531);
        this.lookupMuc4DenLuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupMuc4DenLuc.Properties.NullText = "";
        this.lookupMuc4DenLuc.Size = new System.Drawing.Size(123, 20);
        this.lookupMuc4DenLuc.TabIndex = 38;
        // 
        // btnMuc4
        // 
        this.btnMuc4.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876547))));
        this.btnMuc4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnMuc4.Location = new System.Drawing.Point(206, 177);
        this.btnMuc4.Name = StringTable.GetString2(-1716876586);
        this.btnMuc4.Size = new System.Drawing.Size(26, 23);
        this.btnMuc4.TabIndex = 36;
        this.btnMuc4.Click += new System.EventHandler(this.btnMuc4_Click);
        // 
        // lookupMuc4Luc
        // 
        this.lookupMuc4Luc.Location = new System.Drawing.Point(80, 178);
        this.lookupMuc4Luc.Name = StringTable.GetString2(-1716876603);
        this.lookupMuc4Luc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupMuc4Luc.Properties.NullText = "";
        this.lookupMuc4Luc.Size = new System.Drawing.Size(123, 20);
        this.lookupMuc4Luc.TabIndex = 35;
        this.lookupMuc4Luc.EditValueChanged += new System.EventHandler(this.lookupMuc4Luc_EditValueChanged);
        // 
        // lblMuc4
        // 
        this.lblMuc4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMuc4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMuc4.Location = new System.Drawing.Point(7, 182);
        this.lblMuc4.Name = StringTable.GetString2(-1716734348);
        this.lblMuc4.Size = new System.Drawing.Size(70, 13);
        this.lblMuc4.TabIndex = 34;
        this.lblMuc4.Text = StringTable.GetString2(-1716876619);
        // 
        // btnMuc3Den
        // 
        this.btnMuc3Den.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876635))));
        this.btnMuc3Den.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnMuc3Den.Location = new System.Drawing.Point(397, 151);
        this.btnMuc3Den.Name = StringTable.GetString2(-1716876642);
        this.btnMuc3Den.Size = new System.Drawing.Size(26, 23);
        this.btnMuc3Den.TabIndex = 33;
        this.btnMuc3Den.Click += new System.EventHandler(this.btnMuc3Den_Click);
        // 
        // lookupMuc3DenLuc
        // 
        this.lookupMuc3DenLuc.Location = new System.Drawing.Point(271, 152);
        this.lookupMuc3DenLuc.Name = StringTable.GetString2(-1716876659);
        this.lookupMuc3DenLuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupMuc3DenLuc.Properties.NullText = "";
        this.lookupMuc3DenLuc.Size = new System.Drawing.Size(123, 20);
        this.lookupMuc3DenLuc.TabIndex = 32;
        // 
        // lookupMuc3Luc
        // 
        this.lookupMuc3Luc.Location = new System.Drawing.Point(80, 152);
        this.lookupMuc3Luc.Name = StringTable.GetString2(-1716876675);
        this.lookupMuc3Luc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupMuc3Luc.Properties.NullText = "";
        this.lookupMuc3Luc.Size = new System.Drawing.Size(123, 20);
        this.lookupMuc3Luc.TabIndex = 29;
        this.lookupMuc3Luc.EditValueChanged += new System.EventHandler(this.lookupMuc3Luc_EditValueChanged);
        // 
        // lblMuc3
        // 
        this.lblMuc3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMuc3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMuc3.Location = new System.Drawing.Point(7, 156);
        this.lblMuc3.Name = StringTable.GetString2(-1716683970);
        this.lblMuc3.Size = new System.Drawing.Size(70, 13);
        this.lblMuc3.TabIndex = 28;
        this.lblMuc3.Text = StringTable.GetString2(-1716876691);
        // 
        // btnMuc2Den
        // 
        this.btnMuc2Den.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876707))));
        this.btnMuc2Den.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnMuc2Den.Location = new System.Drawing.Point(397, 125);
        this.btnMuc2Den.Name = StringTable.GetString2(-1716876746);
        this.btnMuc2Den.Size = new System.Drawing.Size(26, 23);
        this.btnMuc2Den.TabIndex = 27;
        this.btnMuc2Den.Click += new System.EventHandler(this.btnMuc2Den_Click);
        // 
        // lookupMuc2DenLuc
        // 
        this.lookupMuc2DenLuc.Location = new System.Drawing.Point(271, 126);
        this.lookupMuc2DenLuc.Name = StringTable.GetString2(-1716876763);
        this.lookupMuc2DenLuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupMuc2DenLuc.Properties.NullText = "";
        this.lookupMuc2DenLuc.Size = new System.Drawing.Size(123, 20);
        this.lookupMuc2DenLuc.TabIndex = 26;
        // 
        // lookupMuc2Luc
        // 
        this.lookupMuc2Luc.Location = new System.Drawing.Point(80, 126);
        this.lookupMuc2Luc.Name = StringTable.GetString2(-1716876779);
        this.lookupMuc2Luc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupMuc2Luc.Properties.NullText = "";
        this.lookupMuc2Luc.Size = new System.Drawing.Size(123, 20);
        this.lookupMuc2Luc.TabIndex = 23;
        this.lookupMuc2Luc.EditValueChanged += new System.EventHandler(this.lookupMuc2Luc_EditValueChanged);
        // 
        // lblMuc2
        // 
        this.lblMuc2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMuc2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMuc2.Location = new System.Drawing.Point(7, 130);
        this.lblMuc2.Name = StringTable.GetString2(-1716758431);
        this.lblMuc2.Size = new System.Drawing.Size(70, 13);
        this.lblMuc2.TabIndex = 22;
        this.lblMuc2.Text = StringTable.GetString2(-1716876795);
        // 
        // lblMuc1Den
        // 
        this.lblMuc1Den.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblMuc1Den.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMuc1Den.Location = new System.Drawing.Point(234, 103);
        this.lblMuc1Den.Name = StringTable.GetString2(-1716773635);
        this.lblMuc1Den.Size = new System.Drawing.Size(34, 13);
        this.lblMuc1Den.TabIndex = 19;
        this.lblMuc1Den.Text = StringTable.GetString2(-1716754595);
        // 
        // btnMuc1Den
        // 
        this.btnMuc1Den.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893243))));
        this.btnMuc1Den.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnMuc1Den.Location = new System.Drawing.Point(397, 99);
        this.btnMuc1Den.Name = StringTable.GetString2(-1716893250);
        this.btnMuc1Den.Size = new System.Drawing.Size(26, 23);
        this.btnMuc1Den.TabIndex = 21;
        this.btnMuc1Den.Click += new System.EventHandler(this.btnMuc1Den_Click);
        // 
        // lookupMuc1DenLuc
        // 
        this.lookupMuc1DenLuc.Location = new System.Drawing.Point(271, 100);
        this.lookupMuc1DenLuc.Name = StringTable.GetString2(-1716893267);
        this.lookupMuc1DenLuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupMuc1DenLuc.Properties.NullText = "";
        this.lookupMuc1DenLuc.Size = new System.Drawing.Size(123, 20);
        this.lookupMuc1DenLuc.TabIndex = 20;
        // 
        // btnMuc1
        // 
        this.btnMuc1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893283))));
        this.btnMuc1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnMuc1.Location = new System.Drawing.Point(206, 99);
        this.btnMuc1.Name = StringTable.GetString2(-1716893322);
        this.btnMuc1.Size = new System.Drawing.Size(26, 23);
        this.btnMuc1.TabIndex = 18;
        this.btnMuc1.Click += new System.EventHandler(this.btnMuc1_Click);
        // 
        // lookupMuc1Luc
        // 
        this.lookupMuc1Luc.Location = new System.Drawing.Point(80, 100);
        this.lookupMuc1Luc.Name = StringTable.GetString2(-1716893339);
        this.lookupMuc1Luc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupMuc1Luc.Properties.NullText = "";
        this.lookupMuc1Luc.Size = new System.Drawing.Size(123, 20);
        this.lookupMuc1Luc.TabIndex = 17;
        this.lookupMuc1Luc.EditValueChanged += new System.EventHandler(this.lookupMuc1Luc_EditValueChanged);
        // 
        // lblMuc1
        // 
        this.lblMuc1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMuc1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMuc1.Location = new System.Drawing.Point(7, 104);
        this.lblMuc1.Name = StringTable.GetString2(-1716764941);
        this.lblMuc1.Size = new System.Drawing.Size(70, 13);
        this.lblMuc1.TabIndex = 16;
        this.lblMuc1.Text = StringTable.GetString2(-1716893355);
        // 
        // lblKhoDen
        // 
        this.lblKhoDen.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblKhoDen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblKhoDen.Location = new System.Drawing.Point(234, 77);
        this.lblKhoDen.Name = StringTable.GetString2(-1716773465);
        this.lblKhoDen.Size = new System.Drawing.Size(34, 13);
        this.lblKhoDen.TabIndex = 13;
        this.lblKhoDen.Text = StringTable.GetString2(-1716754595);
        // 
        // btnKhoDen
        // 
        this.btnKhoDen.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
        this.btnKhoDen.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnKhoDen.Location = new System.Drawing.Point(397, 73);
        this.btnKhoDen.Name = StringTable.GetString2(-1716893392);
        this.btnKhoDen.Size = new System.Drawing.Size(26, 23);
        this.btnKhoDen.TabIndex = 15;
        this.btnKhoDen.Click += new System.EventHandler(this.btnKhoDen_Click);
        // 
        // lookupKhoDenLuc
        // 
        this.lookupKhoDenLuc.Location = new System.Drawing.Point(271, 74);
        this.lookupKhoDenLuc.Name = StringTable.GetString2(-1716893407);
        this.lookupKhoDenLuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupKhoDenLuc.Properties.NullText = "";
        this.lookupKhoDenLuc.Size = new System.Drawing.Size(123, 20);
        this.lookupKhoDenLuc.TabIndex = 14;
        // 
        // btnKho
        // 
        this.btnKho.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893420))));
        this.btnKho.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnKho.Location = new System.Drawing.Point(206, 73);
        this.btnKho.Name = StringTable.GetString2(-1716893425);
        this.btnKho.Size = new System.Drawing.Size(26, 23);
        this.btnKho.TabIndex = 12;
        this.btnKho.Click += new System.EventHandler(this.btnKho_Click);
        // 
        // lookupKhoLuc
        // 
        this.lookupKhoLuc.Location = new System.Drawing.Point(80, 74);
        this.lookupKhoLuc.Name = StringTable.GetString2(-1716893456);
        this.lookupKhoLuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupKhoLuc.Properties.NullText = "";
        this.lookupKhoLuc.Size = new System.Drawing.Size(123, 20);
        this.lookupKhoLuc.TabIndex = 11;
        this.lookupKhoLuc.EditValueChanged += new System.EventHandler(this.lookupKhoLuc_EditValueChanged);
        // 
        // btnSoHDDen
        // 
        this.btnSoHDDen.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893469))));
        this.btnSoHDDen.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSoHDDen.Location = new System.Drawing.Point(397, 48);
        this.btnSoHDDen.Name = StringTable.GetString2(-1716893475);
        this.btnSoHDDen.Size = new System.Drawing.Size(26, 23);
        this.btnSoHDDen.TabIndex = 9;
        this.btnSoHDDen.Click += new System.EventHandler(this.btnSoHDDen_Click);
        // 
        // lblSoHDDen
        // 
        this.lblSoHDDen.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblSoHDDen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSoHDDen.Location = new System.Drawing.Point(234, 52);
        this.lblSoHDDen.Name = StringTable.GetString2(-1716773520);
        this.lblSoHDDen.Size = new System.Drawing.Size(34, 13);
        this.lblSoHDDen.TabIndex = 7;
        this.lblSoHDDen.Text = StringTable.GetString2(-1716754595);
        // 
        // btnSoHD
        // 
        this.btnSoHD.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893491))));
        this.btnSoHD.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSoHD.Location = new System.Drawing.Point(206, 48);
        this.btnSoHD.Name = StringTable.GetString2(-1716893529);
        this.btnSoHD.Size = new System.Drawing.Size(26, 23);
        this.btnSoHD.TabIndex = 6;
        this.btnSoHD.Click += new System.EventHandler(this.btnSoHD_Click);
        // 
        // txtSoHDLuc
        // 
        this.txtSoHDLuc.Location = new System.Drawing.Point(80, 49);
        this.txtSoHDLuc.Name = StringTable.GetString2(-1716893545);
        this.txtSoHDLuc.Size = new System.Drawing.Size(123, 20);
        this.txtSoHDLuc.TabIndex = 5;
        this.txtSoHDLuc.EditValueChanged += new System.EventHandler(this.txtSoHDLuc_EditValueChanged);
        // 
        // lblSoHD
        // 
        this.lblSoHD.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSoHD.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSoHD.Location = new System.Drawing.Point(7, 52);
        this.lblSoHD.Name = StringTable.GetString2(-1716773791);
        this.lblSoHD.Size = new System.Drawing.Size(70, 13);
        this.lblSoHD.TabIndex = 4;
        this.lblSoHD.Text = StringTable.GetString2(-1716758451);
        // 
        // lblKho
        // 
        this.lblKho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblKho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblKho.Location = new System.Drawing.Point(7, 78);
        this.lblKho.Name = StringTable.GetString2(-1716764885);
        this.lblKho.Size = new System.Drawing.Size(70, 13);
        this.lblKho.TabIndex = 10;
        this.lblKho.Text = StringTable.GetString2(-1716759469);
        // 
        // dttGradeID
        // 
        this.dttGradeID.EditValue = null;
        this.dttGradeID.Location = new System.Drawing.Point(271, 24);
        this.dttGradeID.Name = StringTable.GetString2(-1716754649);
        this.dttGradeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dttGradeID.Properties.ValidateOnEnterKey = true;
        this.dttGradeID.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dttGradeID.Size = new System.Drawing.Size(123, 20);
        this.dttGradeID.TabIndex = 3;
        // 
        // dttGradeID1
        // 
        this.dttGradeID1.EditValue = null;
        this.dttGradeID1.Location = new System.Drawing.Point(80, 24);
        this.dttGradeID1.Name = StringTable.GetString2(-1716754667);
        this.dttGradeID1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dttGradeID1.Properties.ValidateOnEnterKey = true;
        this.dttGradeID1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dttGradeID1.Size = new System.Drawing.Size(123, 20);
        this.dttGradeID1.TabIndex = 1;
        // 
        // lblThoiGian
        // 
        this.lblThoiGian.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblThoiGian.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblThoiGian.Location = new System.Drawing.Point(7, 27);
        this.lblThoiGian.Name = StringTable.GetString2(-1716773755);
        this.lblThoiGian.Size = new System.Drawing.Size(70, 13);
        this.lblThoiGian.TabIndex = 0;
        this.lblThoiGian.Text = StringTable.GetString2(-1716754566);
        // 
        // lblGradeID
        // 
        this.lblGradeID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblGradeID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblGradeID.Location = new System.Drawing.Point(234, 27);
        this.lblGradeID.Name = StringTable.GetString2(-1716773710);
        this.lblGradeID.Size = new System.Drawing.Size(34, 13);
        this.lblGradeID.TabIndex = 2;
        this.lblGradeID.Text = StringTable.GetString2(-1716754595);
        // 
        // imgIcons
        // 
        this.imgIcons.ImageSize = new System.Drawing.Size(32, 32);
        this.imgIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imgIcons.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // radioGroup1
        // 
        this.radioGroup1.EditValue = StringTable.GetString2(-1716615271);
        this.radioGroup1.Location = new System.Drawing.Point(80, 201);
        this.radioGroup1.Name = StringTable.GetString2(-1716802790);
        this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
        this.radioGroup1.Properties.Appearance.Options.UseFont = true;
        this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.radioGroup1.Properties.Columns = 1;
        this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716772351), StringTable.GetString2(-1716817517)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716777903), StringTable.GetString2(-1716802804)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766739), StringTable.GetString2(-1716998962))});
        this.radioGroup1.Size = new System.Drawing.Size(199, 68);
        this.radioGroup1.TabIndex = 176;
        // 
        // pgruResult
        // 
        this.pgruResult.SetDesignEnabled(true);
        this.pgruResult.SetAddRemoveEnabled(true);
        this.pgruResult.SetConnectionString("");
        this.pgruResult.SetUserCode("");
        this.pgruResult.Location = new System.Drawing.Point(468, 22);
        this.pgruResult.Name = StringTable.GetString2(-1716893578);
        this.pgruResult.SetFileExtension(StringTable.GetString2(-1716765545));
        this.pgruResult.Size = new System.Drawing.Size(312, 303);
        this.pgruResult.SetBasePath("");
        this.pgruResult.SetReportType(StringTable.GetString2(-1716767819));
        this.pgruResult.TabIndex = 1;
        this.pgruResult.AddReportRequested(new System.EventHandler(this.pgruResult_ReportRequested));
        this.pgruResult.AddPrintRequested(new System.EventHandler(this.pgruResult_PrintRequested));
        this.pgruResult.AddDesignRequested(new System.EventHandler(this.pgruResult_DesignRequested));
        this.pgruResult.AddCloseRequested(new System.EventHandler(this.pgruResult_CloseRequested));
        this.pgruResult.Load += new System.EventHandler(this.pgruResult_Load);
        // 
        // frmBCHoaDonChiTiet_5
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 378);
        this.Controls.Add(this.pgruResult);
        this.Controls.Add(this.groupFilter);
        this.Name = StringTable.GetString2(-1716802860);
        this.Text = StringTable.GetString2(-1716825921);
        this.Load += new System.EventHandler(this.frmBCHoaDonChiTiet_5_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtSoHDDenLuc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbeMatHangLuc.Properties)).EndInit();
        this.groupFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cbeTinhTrangHDLuc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbeHoaDonLuc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc4DenLuc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc4Luc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc3DenLuc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc3Luc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc2DenLuc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc2Luc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc1DenLuc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupMuc1Luc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupKhoDenLuc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupKhoLuc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSoHDLuc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dttGradeID.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dttGradeID.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dttGradeID1.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dttGradeID1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgIcons)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.LabelControl lblMatHang;
    private DevExpress.XtraEditors.ComboBoxEdit cbeMatHangLuc;
    private System.Windows.Forms.GroupBox groupFilter;
    private DevExpress.XtraEditors.DateEdit dttGradeID;
    private DevExpress.XtraEditors.DateEdit dttGradeID1;
    private DevExpress.XtraEditors.LabelControl lblThoiGian;
    private DevExpress.XtraEditors.LabelControl lblGradeID;
    private DevExpress.XtraEditors.LabelControl lblSoHD;
    private DevExpress.XtraEditors.LabelControl lblKho;
    private DevExpress.XtraEditors.TextEdit txtSoHDLuc;
    private DevExpress.XtraEditors.SimpleButton btnSoHD;
    private DevExpress.XtraEditors.SimpleButton btnSoHDDen;
    private DevExpress.XtraEditors.LabelControl lblSoHDDen;
    private DevExpress.XtraEditors.LabelControl lblKhoDen;
    private DevExpress.XtraEditors.SimpleButton btnKhoDen;
    private DevExpress.XtraEditors.LookUpEdit lookupKhoDenLuc;
    private DevExpress.XtraEditors.SimpleButton btnKho;
    private DevExpress.XtraEditors.LookUpEdit lookupKhoLuc;
    private DevExpress.XtraEditors.SimpleButton btnMuc1Den;
    private DevExpress.XtraEditors.LookUpEdit lookupMuc1DenLuc;
    private DevExpress.XtraEditors.SimpleButton btnMuc1;
    private DevExpress.XtraEditors.LookUpEdit lookupMuc1Luc;
    private DevExpress.XtraEditors.LabelControl lblMuc1;
    private DevExpress.XtraEditors.LabelControl lblMuc1Den;
    private DevExpress.XtraEditors.LookUpEdit lookupMuc4DenLuc;
    private DevExpress.XtraEditors.SimpleButton btnMuc4;
    private DevExpress.XtraEditors.LookUpEdit lookupMuc4Luc;
    private DevExpress.XtraEditors.LabelControl lblMuc4;
    private DevExpress.XtraEditors.SimpleButton btnMuc3Den;
    private DevExpress.XtraEditors.LookUpEdit lookupMuc3Luc;
    private DevExpress.XtraEditors.LabelControl lblMuc3;
    private DevExpress.XtraEditors.SimpleButton btnMuc2Den;
    private DevExpress.XtraEditors.LookUpEdit lookupMuc2DenLuc;
    private DevExpress.XtraEditors.LookUpEdit lookupMuc2Luc;
    private DevExpress.XtraEditors.LabelControl lblMuc2;
    private DevExpress.XtraEditors.LabelControl lblMuc4Den;
    private DevExpress.XtraEditors.LabelControl lblMuc3Den;
    private DevExpress.XtraEditors.LabelControl lblMuc2Den;
    private DevExpress.XtraEditors.LookUpEdit lookupMuc3DenLuc;
    private DevExpress.XtraEditors.TextEdit txtSoHDDenLuc;
    private DevExpress.XtraEditors.LabelControl lblHoaDon;
    private DevExpress.XtraEditors.ComboBoxEdit cbeHoaDonLuc;
    private DevExpress.Utils.ImageCollection imgIcons;
    private DevExpress.XtraEditors.LabelControl lblTinhTrangHDLuc;
    private DevExpress.XtraEditors.ComboBoxEdit cbeTinhTrangHDLuc;
    private ReportPickerControl pgruResult;
    private DevExpress.XtraEditors.SimpleButton btnMuc2;
    private DevExpress.XtraEditors.SimpleButton btnMuc3;
    private DevExpress.XtraEditors.SimpleButton btnMuc4Den;
    private DevExpress.XtraEditors.LabelControl lblKieuXem;
    private DevExpress.XtraEditors.RadioGroup radioGroup1;
}

#pragma warning restore 1591
