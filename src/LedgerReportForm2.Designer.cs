partial class LedgerReportForm2
{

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
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region "Windows Form Designer generated code "
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedgerReportForm2));
		this.pnlAtas = new DevExpress.XtraEditors.PanelControl();
		this.btnDesain = new DevExpress.XtraEditors.SimpleButton();
		this.btnCetak = new DevExpress.XtraEditors.SimpleButton();
		this.txtBulan1 = new DevExpress.XtraEditors.TextEdit();
		this.lblBulan1 = new DevExpress.XtraEditors.LabelControl();
		this.txtBulan2 = new DevExpress.XtraEditors.TextEdit();
		this.lblBulan2 = new DevExpress.XtraEditors.LabelControl();
		this.txtTotalKredit = new DevExpress.XtraEditors.TextEdit();
		this.lblTotalKredit = new DevExpress.XtraEditors.LabelControl();
		this.txtTotalDebet = new DevExpress.XtraEditors.TextEdit();
		this.lblTotalDebet = new DevExpress.XtraEditors.LabelControl();
		this.pnlKanan = new System.Windows.Forms.Panel();
		this.btnKeluar = new DevExpress.XtraEditors.SimpleButton();
		this.pnlBawah = new DevExpress.XtraEditors.PanelControl();
		this.lblTahun = new DevExpress.XtraEditors.LabelControl();
		this.txtTahun = new DevExpress.XtraEditors.SpinEdit();
		this.txtBulan = new DevExpress.XtraEditors.ComboBoxEdit();
		this.lblSupp = new DevExpress.XtraEditors.LabelControl();
		this.cmbAccountNo = new DevExpress.XtraEditors.ComboBoxEdit();
		this.cmbDebetKredit = new DevExpress.XtraEditors.ComboBoxEdit();
		this.lblDebetKredit = new DevExpress.XtraEditors.LabelControl();
		this.lblKodeSupplier = new DevExpress.XtraEditors.LabelControl();
		this.cmbKodeSupplier = new DevExpress.XtraEditors.LookUpEdit();
		this.btnCari1 = new DevExpress.XtraEditors.SimpleButton();
		this.btnPilih = new DevExpress.XtraEditors.SimpleButton();
		this.GridControl1 = new DevExpress.XtraGrid.GridControl();
		this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colMasterID = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colBukuBesar = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colTransaksiTgl = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colKeterangan = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colTransaksiRef = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colTransaksiDebet = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colSisa = new DevExpress.XtraGrid.Columns.GridColumn();
		((System.ComponentModel.ISupportInitialize)this.pnlAtas).BeginInit();
		this.pnlAtas.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.txtBulan1.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtBulan2.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtTotalKredit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtTotalDebet.Properties).BeginInit();
		this.pnlKanan.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pnlBawah).BeginInit();
		this.pnlBawah.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.txtTahun.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtBulan.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cmbAccountNo.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cmbDebetKredit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cmbKodeSupplier.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.GridControl1).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.GridView1).BeginInit();
		this.SuspendLayout();
		//
		//pnlAtas
		//
		this.pnlAtas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pnlAtas.Controls.Add(this.btnDesain);
		this.pnlAtas.Controls.Add(this.btnCetak);
		this.pnlAtas.Controls.Add(this.txtBulan1);
		this.pnlAtas.Controls.Add(this.lblBulan1);
		this.pnlAtas.Controls.Add(this.txtBulan2);
		this.pnlAtas.Controls.Add(this.lblBulan2);
		this.pnlAtas.Controls.Add(this.txtTotalKredit);
		this.pnlAtas.Controls.Add(this.lblTotalKredit);
		this.pnlAtas.Controls.Add(this.txtTotalDebet);
		this.pnlAtas.Controls.Add(this.lblTotalDebet);
		this.pnlAtas.Controls.Add(this.pnlKanan);
		this.pnlAtas.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.pnlAtas.Location = new System.Drawing.Point(0, 409);
		this.pnlAtas.Name = "pnlAtas";
		this.pnlAtas.Size = new System.Drawing.Size(714, 65);
		this.pnlAtas.TabIndex = 2;
		//
		//btnDesain
		//
		this.btnDesain.Image = (System.Drawing.Image)iResLib.Properties.Resources.design_16;
		this.btnDesain.Location = new System.Drawing.Point(472, 34);
		this.btnDesain.Name = "btnDesain";
		this.btnDesain.Size = new System.Drawing.Size(84, 24);
		this.btnDesain.TabIndex = 32;
		this.btnDesain.Text = "Desain";
		this.btnDesain.Click += new System.EventHandler(this.btnDesain_Click);
		//
		//btnCetak
		//
		this.btnCetak.Image = (System.Drawing.Image)iResLib.Properties.Resources.printer;
		this.btnCetak.Location = new System.Drawing.Point(382, 34);
		this.btnCetak.Name = "btnCetak";
		this.btnCetak.Size = new System.Drawing.Size(84, 24);
		this.btnCetak.TabIndex = 31;
		this.btnCetak.Text = "Cetak";
		this.btnCetak.Click += new System.EventHandler(this.btnCetak_Click);
		//
		//txtBulan1
		//
		this.txtBulan1.Location = new System.Drawing.Point(281, 9);
		this.txtBulan1.Name = "txtBulan1";
		this.txtBulan1.Properties.Appearance.Options.UseTextOptions = true;
		this.txtBulan1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txtBulan1.Properties.MaxLength = 100;
		this.txtBulan1.Properties.ReadOnly = true;
		this.txtBulan1.Size = new System.Drawing.Size(87, 20);
		this.txtBulan1.TabIndex = 29;
		//
		//lblBulan1
		//
		this.lblBulan1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblBulan1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblBulan1.Location = new System.Drawing.Point(200, 11);
		this.lblBulan1.Name = "lblBulan1";
		this.lblBulan1.Size = new System.Drawing.Size(75, 13);
		this.lblBulan1.TabIndex = 30;
		this.lblBulan1.Text = "Saldo s/d Bulan";
		//
		//txtBulan2
		//
		this.txtBulan2.Location = new System.Drawing.Point(281, 35);
		this.txtBulan2.Name = "txtBulan2";
		this.txtBulan2.Properties.Appearance.Options.UseTextOptions = true;
		this.txtBulan2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txtBulan2.Properties.MaxLength = 100;
		this.txtBulan2.Properties.ReadOnly = true;
		this.txtBulan2.Size = new System.Drawing.Size(87, 20);
		this.txtBulan2.TabIndex = 2;
		//
		//lblBulan2
		//
		this.lblBulan2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblBulan2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblBulan2.Location = new System.Drawing.Point(200, 37);
		this.lblBulan2.Name = "lblBulan2";
		this.lblBulan2.Size = new System.Drawing.Size(75, 13);
		this.lblBulan2.TabIndex = 28;
		this.lblBulan2.Text = "s/d Bulan";
		//
		//txtTotalKredit
		//
		this.txtTotalKredit.Location = new System.Drawing.Point(104, 34);
		this.txtTotalKredit.Name = "txtTotalKredit";
		this.txtTotalKredit.Properties.Appearance.Options.UseTextOptions = true;
		this.txtTotalKredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txtTotalKredit.Properties.MaxLength = 100;
		this.txtTotalKredit.Properties.ReadOnly = true;
		this.txtTotalKredit.Size = new System.Drawing.Size(87, 20);
		this.txtTotalKredit.TabIndex = 1;
		//
		//lblTotalKredit
		//
		this.lblTotalKredit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblTotalKredit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblTotalKredit.Location = new System.Drawing.Point(17, 36);
		this.lblTotalKredit.Name = "lblTotalKredit";
		this.lblTotalKredit.Size = new System.Drawing.Size(81, 13);
		this.lblTotalKredit.TabIndex = 26;
		this.lblTotalKredit.Text = "Total Return/Retur";
		//
		//txtTotalDebet
		//
		this.txtTotalDebet.Location = new System.Drawing.Point(104, 9);
		this.txtTotalDebet.Name = "txtTotalDebet";
		this.txtTotalDebet.Properties.Appearance.Options.UseTextOptions = true;
		this.txtTotalDebet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txtTotalDebet.Properties.MaxLength = 100;
		this.txtTotalDebet.Properties.ReadOnly = true;
		this.txtTotalDebet.Size = new System.Drawing.Size(87, 20);
		this.txtTotalDebet.TabIndex = 0;
		//
		//lblTotalDebet
		//
		this.lblTotalDebet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblTotalDebet.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblTotalDebet.Location = new System.Drawing.Point(17, 11);
		this.lblTotalDebet.Name = "lblTotalDebet";
		this.lblTotalDebet.Size = new System.Drawing.Size(81, 13);
		this.lblTotalDebet.TabIndex = 23;
		this.lblTotalDebet.Text = "Total Pembelian/Beli";
		//
		//pnlKanan
		//
		this.pnlKanan.Controls.Add(this.btnKeluar);
		this.pnlKanan.Dock = System.Windows.Forms.DockStyle.Right;
		this.pnlKanan.Location = new System.Drawing.Point(614, 0);
		this.pnlKanan.Name = "pnlKanan";
		this.pnlKanan.Size = new System.Drawing.Size(100, 65);
		this.pnlKanan.TabIndex = 3;
		//
		//btnKeluar
		//
		this.btnKeluar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnKeluar.Image = (System.Drawing.Image)iResLib.Properties.Resources.Tutup_16;
		this.btnKeluar.Location = new System.Drawing.Point(10, 35);
		this.btnKeluar.Name = "btnKeluar";
		this.btnKeluar.Size = new System.Drawing.Size(84, 24);
		this.btnKeluar.TabIndex = 0;
		this.btnKeluar.Text = "Keluar";
		this.btnKeluar.Click += new System.EventHandler(this.btnKeluar_Click);
		//
		//pnlBawah
		//
		this.pnlBawah.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pnlBawah.Controls.Add(this.lblTahun);
		this.pnlBawah.Controls.Add(this.txtTahun);
		this.pnlBawah.Controls.Add(this.txtBulan);
		this.pnlBawah.Controls.Add(this.lblSupp);
		this.pnlBawah.Controls.Add(this.cmbAccountNo);
		this.pnlBawah.Controls.Add(this.cmbDebetKredit);
		this.pnlBawah.Controls.Add(this.lblDebetKredit);
		this.pnlBawah.Controls.Add(this.lblKodeSupplier);
		this.pnlBawah.Controls.Add(this.cmbKodeSupplier);
		this.pnlBawah.Controls.Add(this.btnCari1);
		this.pnlBawah.Controls.Add(this.btnPilih);
		this.pnlBawah.Dock = System.Windows.Forms.DockStyle.Top;
		this.pnlBawah.Location = new System.Drawing.Point(0, 0);
		this.pnlBawah.Name = "pnlBawah";
		this.pnlBawah.Size = new System.Drawing.Size(714, 72);
		this.pnlBawah.TabIndex = 0;
		//
		//lblTahun
		//
		this.lblTahun.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblTahun.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblTahun.Location = new System.Drawing.Point(278, 15);
		this.lblTahun.Name = "lblTahun";
		this.lblTahun.Size = new System.Drawing.Size(75, 13);
		this.lblTahun.TabIndex = 91;
		this.lblTahun.Text = "Sampai tanggal";
		//
		//txtTahun
		//
		this.txtTahun.EditValue = new decimal( new int[] { 2000, 0, 0, 0 });
		this.txtTahun.Location = new System.Drawing.Point(488, 12);
		this.txtTahun.Name = "txtTahun";
		this.txtTahun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
		this.txtTahun.Properties.DisplayFormat.FormatString = "F0";
		this.txtTahun.Properties.Mask.EditMask = "F0";
		this.txtTahun.Properties.MaxLength = 4;
		this.txtTahun.Properties.MaxValue = new decimal( new int[] { 2100, 0, 0, 0 });
		this.txtTahun.Properties.MinValue = new decimal( new int[] { 2000, 0, 0, 0 });
		this.txtTahun.Size = new System.Drawing.Size(57, 20);
		this.txtTahun.TabIndex = 90;
		this.txtTahun.EditValueChanged += new System.EventHandler(this.txtTahun_EditValueChanged);
		//
		//txtBulan
		//
		this.txtBulan.Location = new System.Drawing.Point(359, 12);
		this.txtBulan.Name = "txtBulan";
		this.txtBulan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		this.txtBulan.Properties.DropDownRows = 13;
		this.txtBulan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.txtBulan.Properties.ValidateOnEnterKey = true;
		this.txtBulan.Size = new System.Drawing.Size(123, 20);
		this.txtBulan.TabIndex = 89;
		this.txtBulan.EditValueChanged += new System.EventHandler(this.txtBulan_EditValueChanged);
		//
		//lblSupp
		//
		this.lblSupp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblSupp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblSupp.Location = new System.Drawing.Point(286, 41);
		this.lblSupp.Name = "lblSupp";
		this.lblSupp.Size = new System.Drawing.Size(67, 13);
		this.lblSupp.TabIndex = 88;
		this.lblSupp.Text = "Kode Supplier";
		//
		//cmbAccountNo
		//
		this.cmbAccountNo.Location = new System.Drawing.Point(359, 38);
		this.cmbAccountNo.Name = "cmbAccountNo";
		this.cmbAccountNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		this.cmbAccountNo.Size = new System.Drawing.Size(123, 20);
		this.cmbAccountNo.TabIndex = 87;
		this.cmbAccountNo.EditValueChanged += new System.EventHandler(this.cmbAccountNo_EditValueChanged);
		//
		//cmbDebetKredit
		//
		this.cmbDebetKredit.Location = new System.Drawing.Point(104, 12);
		this.cmbDebetKredit.Name = "cmbDebetKredit";
		this.cmbDebetKredit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		this.cmbDebetKredit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cmbDebetKredit.Size = new System.Drawing.Size(129, 20);
		this.cmbDebetKredit.TabIndex = 85;
		this.cmbDebetKredit.SelectedIndexChanged += new System.EventHandler(this.cmbDebetKredit_SelectedIndexChanged);
		//
		//lblDebetKredit
		//
		this.lblDebetKredit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblDebetKredit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblDebetKredit.Location = new System.Drawing.Point(24, 15);
		this.lblDebetKredit.Name = "lblDebetKredit";
		this.lblDebetKredit.Size = new System.Drawing.Size(76, 13);
		this.lblDebetKredit.TabIndex = 86;
		this.lblDebetKredit.Text = "Debet Kredit";
		//
		//lblKodeSupplier
		//
		this.lblKodeSupplier.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblKodeSupplier.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblKodeSupplier.Location = new System.Drawing.Point(24, 41);
		this.lblKodeSupplier.Name = "lblKodeSupplier";
		this.lblKodeSupplier.Size = new System.Drawing.Size(76, 13);
		this.lblKodeSupplier.TabIndex = 84;
		this.lblKodeSupplier.Text = "Account Number";
		//
		//cmbKodeSupplier
		//
		this.cmbKodeSupplier.Location = new System.Drawing.Point(104, 38);
		this.cmbKodeSupplier.Name = "cmbKodeSupplier";
		this.cmbKodeSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		this.cmbKodeSupplier.Properties.NullText = "";
		this.cmbKodeSupplier.Size = new System.Drawing.Size(129, 20);
		this.cmbKodeSupplier.TabIndex = 82;
		this.cmbKodeSupplier.EditValueChanged += new System.EventHandler(this.cmbKodeSupplier_EditValueChanged);
		//
		//btnCari1
		//
		this.btnCari1.Image = (System.Drawing.Image)iResLib.Properties.Resources.magnifier;
		this.btnCari1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.btnCari1.Location = new System.Drawing.Point(237, 36);
		this.btnCari1.Name = "btnCari1";
		this.btnCari1.Size = new System.Drawing.Size(28, 24);
		this.btnCari1.TabIndex = 83;
		this.btnCari1.TabStop = false;
		this.btnCari1.Click += new System.EventHandler(this.btnCari1_Click);
		//
		//btnPilih
		//
		this.btnPilih.Image = (System.Drawing.Image)iResLib.Properties.Resources.setting;
		this.btnPilih.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
		this.btnPilih.Location = new System.Drawing.Point(488, 36);
		this.btnPilih.Name = "btnPilih";
		this.btnPilih.Size = new System.Drawing.Size(71, 24);
		this.btnPilih.TabIndex = 5;
		this.btnPilih.Text = StringTable.GetString2(-1716754848);
		this.btnPilih.Click += new System.EventHandler(this.btnPilih_Click);
		//
		//GridControl1
		//
		this.GridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.GridControl1.Location = new System.Drawing.Point(0, 72);
		this.GridControl1.MainView = this.GridView1;
		this.GridControl1.Name = "GridControl1";
		this.GridControl1.Size = new System.Drawing.Size(714, 337);
		this.GridControl1.TabIndex = 1;
		this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GridView1 });
		//
		//GridView1
		//
		this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridColumn2, this.GridColumn1, this.GridColumn3, this.colMasterID, this.colBukuBesar, this.colTransaksiTgl, this.colKeterangan, this.colTransaksiRef, this.colTransaksiDebet, this.colSisa });
		this.GridView1.GridControl = this.GridControl1;
		this.GridView1.Name = "GridView1";
		this.GridView1.OptionsView.ShowGroupPanel = false;
		this.GridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView1_PopupMenuShowing);
		//
		//GridColumn2
		//
		this.GridColumn2.AppearanceHeader.Options.UseTextOptions = true;
		this.GridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.GridColumn2.Caption = "No";
		this.GridColumn2.FieldName = "bookId";
		this.GridColumn2.Name = "GridColumn2";
		this.GridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.GridColumn2.OptionsColumn.ReadOnly = true;
		this.GridColumn2.OptionsFilter.AllowAutoFilter = false;
		this.GridColumn2.OptionsFilter.AllowFilter = false;
		this.GridColumn2.Visible = true;
		this.GridColumn2.VisibleIndex = 0;
		this.GridColumn2.Width = 85;
		//
		//GridColumn1
		//
		this.GridColumn1.AppearanceHeader.Options.UseTextOptions = true;
		this.GridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.GridColumn1.Caption = StringTable.GetString2(-1716733269);
		this.GridColumn1.FieldName = StringTable.GetString2(-1716778585);
		this.GridColumn1.Name = "GridColumn1";
		this.GridColumn1.OptionsColumn.AllowEdit = false;
		this.GridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.GridColumn1.OptionsColumn.ReadOnly = true;
		this.GridColumn1.OptionsFilter.AllowAutoFilter = false;
		this.GridColumn1.OptionsFilter.AllowFilter = false;
		this.GridColumn1.Visible = true;
		this.GridColumn1.VisibleIndex = 1;
		this.GridColumn1.Width = 41;
		//
		//GridColumn3
		//
		this.GridColumn3.AppearanceHeader.Options.UseTextOptions = true;
		this.GridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.GridColumn3.Caption = "Tanggal";
		this.GridColumn3.DisplayFormat.FormatString = "dd-MM-yyyy";
		this.GridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.GridColumn3.FieldName = "tanggal";
		this.GridColumn3.Name = "GridColumn3";
		this.GridColumn3.OptionsColumn.AllowEdit = false;
		this.GridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.GridColumn3.OptionsColumn.ReadOnly = true;
		this.GridColumn3.OptionsFilter.AllowAutoFilter = false;
		this.GridColumn3.OptionsFilter.AllowFilter = false;
		this.GridColumn3.Visible = true;
		this.GridColumn3.VisibleIndex = 2;
		this.GridColumn3.Width = 102;
		//
		//colMasterID
		//
		this.colMasterID.AppearanceHeader.Options.UseTextOptions = true;
		this.colMasterID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colMasterID.Caption = "Mode";
		this.colMasterID.FieldName = "Mode";
		this.colMasterID.Name = "colMasterID";
		this.colMasterID.OptionsColumn.AllowEdit = false;
		this.colMasterID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colMasterID.OptionsColumn.ReadOnly = true;
		this.colMasterID.OptionsFilter.AllowAutoFilter = false;
		this.colMasterID.OptionsFilter.AllowFilter = false;
		this.colMasterID.Visible = true;
		this.colMasterID.VisibleIndex = 3;
		this.colMasterID.Width = 20;
		//
		//colBukuBesar
		//
		this.colBukuBesar.AppearanceHeader.Options.UseTextOptions = true;
		this.colBukuBesar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colBukuBesar.Caption = "ID";
		this.colBukuBesar.FieldName = "TransactionID";
		this.colBukuBesar.Name = "colBukuBesar";
		this.colBukuBesar.OptionsColumn.AllowEdit = false;
		this.colBukuBesar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colBukuBesar.OptionsColumn.ReadOnly = true;
		this.colBukuBesar.OptionsFilter.AllowAutoFilter = false;
		this.colBukuBesar.OptionsFilter.AllowFilter = false;
		this.colBukuBesar.Visible = true;
		this.colBukuBesar.VisibleIndex = 4;
		this.colBukuBesar.Width = 25;
		//
		//colTransaksiTgl
		//
		this.colTransaksiTgl.AppearanceHeader.Options.UseTextOptions = true;
		this.colTransaksiTgl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colTransaksiTgl.Caption = "Keterangan";
		this.colTransaksiTgl.FieldName = "Description";
		this.colTransaksiTgl.Name = "colTransaksiTgl";
		this.colTransaksiTgl.OptionsColumn.AllowEdit = false;
		this.colTransaksiTgl.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colTransaksiTgl.OptionsColumn.ReadOnly = true;
		this.colTransaksiTgl.OptionsFilter.AllowAutoFilter = false;
		this.colTransaksiTgl.OptionsFilter.AllowFilter = false;
		this.colTransaksiTgl.Visible = true;
		this.colTransaksiTgl.VisibleIndex = 5;
		this.colTransaksiTgl.Width = 137;
		//
		//colKeterangan
		//
		this.colKeterangan.AppearanceHeader.Options.UseTextOptions = true;
		this.colKeterangan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colKeterangan.Caption = "Debet";
		this.colKeterangan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colKeterangan.FieldName = "Debit";
		this.colKeterangan.Name = "colKeterangan";
		this.colKeterangan.OptionsColumn.AllowEdit = false;
		this.colKeterangan.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colKeterangan.OptionsColumn.ReadOnly = true;
		this.colKeterangan.OptionsFilter.AllowAutoFilter = false;
		this.colKeterangan.OptionsFilter.AllowFilter = false;
		this.colKeterangan.Visible = true;
		this.colKeterangan.VisibleIndex = 6;
		this.colKeterangan.Width = 55;
		//
		//colTransaksiRef
		//
		this.colTransaksiRef.AppearanceHeader.Options.UseTextOptions = true;
		this.colTransaksiRef.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colTransaksiRef.Caption = "Kredit";
		this.colTransaksiRef.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colTransaksiRef.FieldName = "Credit";
		this.colTransaksiRef.Name = "colTransaksiRef";
		this.colTransaksiRef.OptionsColumn.AllowEdit = false;
		this.colTransaksiRef.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colTransaksiRef.OptionsColumn.ReadOnly = true;
		this.colTransaksiRef.OptionsFilter.AllowAutoFilter = false;
		this.colTransaksiRef.OptionsFilter.AllowFilter = false;
		this.colTransaksiRef.Visible = true;
		this.colTransaksiRef.VisibleIndex = 7;
		this.colTransaksiRef.Width = 55;
		//
		//colTransaksiDebet
		//
		this.colTransaksiDebet.AppearanceHeader.Options.UseTextOptions = true;
		this.colTransaksiDebet.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colTransaksiDebet.Caption = "Sisa Piutang";
		this.colTransaksiDebet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colTransaksiDebet.FieldName = "Sisa";
		this.colTransaksiDebet.Name = "colTransaksiDebet";
		this.colTransaksiDebet.OptionsColumn.AllowEdit = false;
		this.colTransaksiDebet.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colTransaksiDebet.OptionsColumn.ReadOnly = true;
		this.colTransaksiDebet.OptionsFilter.AllowAutoFilter = false;
		this.colTransaksiDebet.OptionsFilter.AllowFilter = false;
		this.colTransaksiDebet.Visible = true;
		this.colTransaksiDebet.VisibleIndex = 8;
		this.colTransaksiDebet.Width = 74;
		//
		//colSisa
		//
		this.colSisa.AppearanceHeader.Options.UseTextOptions = true;
		this.colSisa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colSisa.Caption = "Status";
		this.colSisa.FieldName = "Status";
		this.colSisa.Name = "colSisa";
		this.colSisa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colSisa.OptionsColumn.ReadOnly = true;
		this.colSisa.OptionsFilter.AllowAutoFilter = false;
		this.colSisa.OptionsFilter.AllowFilter = false;
		this.colSisa.Visible = true;
		this.colSisa.VisibleIndex = 9;
		this.colSisa.Width = 61;
		//
		//LedgerReportForm2
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(714, 474);
		this.Controls.Add(this.GridControl1);
		this.Controls.Add(this.pnlBawah);
		this.Controls.Add(this.pnlAtas);
		this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		this.Name = "LedgerReportForm2";
		this.Text = "Riwayat Pembelian";
		this.Load += new System.EventHandler(this.LedgerReportForm2_Load);
		((System.ComponentModel.ISupportInitialize)this.pnlAtas).EndInit();
		this.pnlAtas.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.txtBulan1.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txtBulan2.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txtTotalKredit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txtTotalDebet.Properties).EndInit();
		this.pnlKanan.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.pnlBawah).EndInit();
		this.pnlBawah.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.txtTahun.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txtBulan.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cmbAccountNo.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cmbDebetKredit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cmbKodeSupplier.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.GridControl1).EndInit();
		((System.ComponentModel.ISupportInitialize)this.GridView1).EndInit();
		this.ResumeLayout(false);

	}

	internal DevExpress.XtraEditors.PanelControl pnlAtas;
	private System.Windows.Forms.Panel pnlKanan;
	private DevExpress.XtraEditors.SimpleButton btnKeluar;
	internal DevExpress.XtraEditors.PanelControl pnlBawah;
	private DevExpress.XtraGrid.GridControl GridControl1;
	private DevExpress.XtraGrid.Views.Grid.GridView GridView1;
	private DevExpress.XtraGrid.Columns.GridColumn GridColumn1;
	private DevExpress.XtraGrid.Columns.GridColumn GridColumn2;
	private DevExpress.XtraGrid.Columns.GridColumn GridColumn3;
	private DevExpress.XtraGrid.Columns.GridColumn colMasterID;
	private DevExpress.XtraGrid.Columns.GridColumn colBukuBesar;
	private DevExpress.XtraGrid.Columns.GridColumn colTransaksiTgl;
	private DevExpress.XtraGrid.Columns.GridColumn colKeterangan;
	private DevExpress.XtraEditors.SimpleButton btnDesain;
	private DevExpress.XtraEditors.SimpleButton btnCetak;
	private DevExpress.XtraEditors.TextEdit txtBulan2;
	private DevExpress.XtraEditors.LabelControl lblBulan2;
	private DevExpress.XtraEditors.TextEdit txtBulan1;
	private DevExpress.XtraEditors.LabelControl lblBulan1;
	private DevExpress.XtraGrid.Columns.GridColumn colTransaksiRef;
	private DevExpress.XtraGrid.Columns.GridColumn colTransaksiDebet;
	private DevExpress.XtraGrid.Columns.GridColumn colSisa;
	private DevExpress.XtraEditors.TextEdit txtTotalDebet;
	private DevExpress.XtraEditors.LabelControl lblTotalDebet;
	private DevExpress.XtraEditors.TextEdit txtTotalKredit;
	private DevExpress.XtraEditors.LabelControl lblTotalKredit;
	private DevExpress.XtraEditors.SpinEdit txtTahun;
	private DevExpress.XtraEditors.ComboBoxEdit txtBulan;
	private DevExpress.XtraEditors.LabelControl lblTahun;
	private DevExpress.XtraEditors.ComboBoxEdit cmbAccountNo;
	internal DevExpress.XtraEditors.ComboBoxEdit cmbDebetKredit;
	internal DevExpress.XtraEditors.LabelControl lblKodeSupplier;
	internal DevExpress.XtraEditors.LookUpEdit cmbKodeSupplier;
	internal DevExpress.XtraEditors.LabelControl lblDebetKredit;
	internal DevExpress.XtraEditors.LabelControl lblSupp;
	internal DevExpress.XtraEditors.SimpleButton btnCari1;
	private DevExpress.XtraEditors.SimpleButton btnPilih;
	#endregion
}
