partial class SearchForm2 {
	private System.ComponentModel.IContainer components = null;
	private DevExpress.XtraEditors.PanelControl panelControl3;
	private DevExpress.XtraEditors.PanelControl panelControl1;
	private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
	private DevExpress.XtraGrid.GridControl gridControl3;
	private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaster;
	private System.Windows.Forms.Panel pnlNavigasi;
	private System.Windows.Forms.Label lblPageNavigasi;
	private DevExpress.XtraEditors.SimpleButton btnNext;
	private DevExpress.XtraEditors.SimpleButton btnPrev;
	private DevExpress.XtraGrid.GridControl gridDetail;
	private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
	private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboPercent;
	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
	private System.Windows.Forms.Panel panel1;
	private DevExpress.XtraEditors.PanelControl pnlDetPil;
	private System.Windows.Forms.Panel panelButton;
	private DevExpress.XtraEditors.SimpleButton btnkeluar;
	private DevExpress.XtraGrid.Views.Grid.GridView gridViewLapPenjualan;
	private DevExpress.XtraGrid.Views.Grid.GridView gridViewLapStock;
	private DevExpress.XtraEditors.PanelControl panelControl2;
	private DevExpress.XtraTab.XtraTabControl xtraTabControlPeriode;
	private DevExpress.XtraTab.XtraTabPage xtraTabPagePenjualan;
	private DevExpress.XtraTab.XtraTabPage xtraTabPageStock;
	private DevExpress.XtraGrid.Columns.GridColumn colIdJual;
	private DevExpress.XtraGrid.Columns.GridColumn colCabang;
	private DevExpress.XtraGrid.Columns.GridColumn colKaryawan;
	private DevExpress.XtraGrid.Columns.GridColumn colNmMeja;
	private DevExpress.XtraGrid.Columns.GridColumn colTgTransaksi;
	private DevExpress.XtraGrid.Columns.GridColumn colNilJual;
	private DevExpress.XtraGrid.Columns.GridColumn colLayanan;
	private DevExpress.XtraGrid.Columns.GridColumn colInfo;
	private DevExpress.XtraGrid.Columns.GridColumn colTanggal;
	private DevExpress.XtraEditors.LabelControl labelControlSdTgl;
	private DevExpress.XtraEditors.DateEdit deSdTgl;
	private DevExpress.XtraEditors.DateEdit deDariTgl;
	private DevExpress.XtraEditors.LabelControl labelControlDariTgl;
	private DevExpress.XtraEditors.TextEdit txtNoTran;
	private DevExpress.XtraEditors.LabelControl lblKeterangan;
	private DevExpress.XtraEditors.SimpleButton btnrfs;
	private DevExpress.XtraEditors.TextEdit txtcabangCari;
	private DevExpress.XtraEditors.LabelControl lblcabangCari;
	private DevExpress.XtraEditors.SimpleButton btncarii;
	private System.Windows.Forms.Label lblPageNav;
	private DevExpress.XtraEditors.SimpleButton btncari;

	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm2));
		this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
		this.btnrfs = new DevExpress.XtraEditors.SimpleButton();
		this.lblPageNav = new System.Windows.Forms.Label();
		this.txtcabangCari = new DevExpress.XtraEditors.TextEdit();
		this.lblcabangCari = new DevExpress.XtraEditors.LabelControl();
		this.btncarii = new DevExpress.XtraEditors.SimpleButton();
		this.txtNoTran = new DevExpress.XtraEditors.TextEdit();
		this.lblKeterangan = new DevExpress.XtraEditors.LabelControl();
		this.labelControlSdTgl = new DevExpress.XtraEditors.LabelControl();
		this.deSdTgl = new DevExpress.XtraEditors.DateEdit();
		this.deDariTgl = new DevExpress.XtraEditors.DateEdit();
		this.labelControlDariTgl = new DevExpress.XtraEditors.LabelControl();
		this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
		this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
		this.gridControl3 = new DevExpress.XtraGrid.GridControl();
		this.gridViewMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.colIdJual = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colCabang = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colKaryawan = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colNmMeja = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gridViewLapPenjualan = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.pnlNavigasi = new System.Windows.Forms.Panel();
		this.lblPageNavigasi = new System.Windows.Forms.Label();
		this.btnNext = new DevExpress.XtraEditors.SimpleButton();
		this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
		this.gridDetail = new DevExpress.XtraGrid.GridControl();
		this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.colTgTransaksi = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colNilJual = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colLayanan = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colTanggal = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.repositoryItemComboPercent = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
		this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.gridViewLapStock = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.panel1 = new System.Windows.Forms.Panel();
		this.xtraTabControlPeriode = new DevExpress.XtraTab.XtraTabControl();
		this.xtraTabPagePenjualan = new DevExpress.XtraTab.XtraTabPage();
		this.xtraTabPageStock = new DevExpress.XtraTab.XtraTabPage();
		this.pnlDetPil = new DevExpress.XtraEditors.PanelControl();
		this.panelButton = new System.Windows.Forms.Panel();
		this.btnkeluar = new DevExpress.XtraEditors.SimpleButton();
		this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
		this.btncari = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
		this.panelControl3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.txtcabangCari.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtNoTran.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.deSdTgl.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.deSdTgl.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.deDariTgl.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.deDariTgl.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
		this.panelControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
		this.splitContainerControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridViewMaster)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridViewLapPenjualan)).BeginInit();
		this.pnlNavigasi.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboPercent)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridViewLapStock)).BeginInit();
		this.panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPeriode)).BeginInit();
		this.xtraTabControlPeriode.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pnlDetPil)).BeginInit();
		this.pnlDetPil.SuspendLayout();
		this.panelButton.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
		this.panelControl2.SuspendLayout();
		this.SuspendLayout();
		// 
		// panelControl3
		// 
		this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControl3.Controls.Add(this.btnrfs);
		this.panelControl3.Controls.Add(this.lblPageNav);
		this.panelControl3.Controls.Add(this.txtcabangCari);
		this.panelControl3.Controls.Add(this.lblcabangCari);
		this.panelControl3.Controls.Add(this.btncarii);
		this.panelControl3.Controls.Add(this.txtNoTran);
		this.panelControl3.Controls.Add(this.lblKeterangan);
		this.panelControl3.Controls.Add(this.labelControlSdTgl);
		this.panelControl3.Controls.Add(this.deSdTgl);
		this.panelControl3.Controls.Add(this.deDariTgl);
		this.panelControl3.Controls.Add(this.labelControlDariTgl);
		this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
		this.panelControl3.Location = new System.Drawing.Point(0, 0);
		this.panelControl3.Name = "panelControl3";
		this.panelControl3.Size = new System.Drawing.Size(892, 97);
		this.panelControl3.TabIndex = 0;
		// 
		// btnrfs
		// 
		this.btnrfs.Image = ((System.Drawing.Image)(resources.GetObject("btnrfs.Image")));
		this.btnrfs.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
		this.btnrfs.Location = new System.Drawing.Point(402, 61);
		this.btnrfs.Name = "btnrfs";
		this.btnrfs.Size = new System.Drawing.Size(71, 24);
		this.btnrfs.TabIndex = 14;
		this.btnrfs.Text = "Invoice";
		this.btnrfs.Click += new System.EventHandler(this.btnrfs_Click);
		// 
		// lblPageNav
		// 
		this.lblPageNav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.lblPageNav.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPageNav.Location = new System.Drawing.Point(588, 67);
		this.lblPageNav.Name = "lblPageNav";
		this.lblPageNav.Size = new System.Drawing.Size(301, 18);
		this.lblPageNav.TabIndex = 13;
		this.lblPageNav.Text = "Belum ada Transaksi";
		this.lblPageNav.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// txtcabangCari
		// 
		this.txtcabangCari.Location = new System.Drawing.Point(97, 38);
		this.txtcabangCari.Name = "txtcabangCari";
		this.txtcabangCari.Properties.MaxLength = 100;
		this.txtcabangCari.Size = new System.Drawing.Size(123, 20);
		this.txtcabangCari.TabIndex = 1;
		// 
		// lblcabangCari
		// 
		this.lblcabangCari.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblcabangCari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblcabangCari.Location = new System.Drawing.Point(10, 41);
		this.lblcabangCari.Name = "lblcabangCari";
		this.lblcabangCari.Size = new System.Drawing.Size(81, 13);
		this.lblcabangCari.TabIndex = 0;
		this.lblcabangCari.Text = "Cari di Cab.";
		// 
		// btncarii
		// 
		this.btncarii.Image = ((System.Drawing.Image)(resources.GetObject("btncarii.Image")));
		this.btncarii.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
		this.btncarii.Location = new System.Drawing.Point(402, 62);
		this.btncarii.Name = "btncarii";
		this.btncarii.Size = new System.Drawing.Size(71, 23);
		this.btncarii.TabIndex = 4;
		this.btncarii.Text = "Cari";
		this.btncarii.Visible = false;
		this.btncarii.Click += new System.EventHandler(this.btncarii_Click);
		// 
		// txtNoTran
		// 
		this.txtNoTran.Location = new System.Drawing.Point(97, 64);
		this.txtNoTran.Name = "txtNoTran";
		this.txtNoTran.Properties.MaxLength = 100;
		this.txtNoTran.Size = new System.Drawing.Size(288, 20);
		this.txtNoTran.TabIndex = 3;
		this.txtNoTran.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoTran_KeyDown);
		// 
		// lblKeterangan
		// 
		this.lblKeterangan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblKeterangan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblKeterangan.Location = new System.Drawing.Point(10, 67);
		this.lblKeterangan.Name = "lblKeterangan";
		this.lblKeterangan.Size = new System.Drawing.Size(81, 13);
		this.lblKeterangan.TabIndex = 2;
		this.lblKeterangan.Text = "Cari No. Trans";
		// 
		// labelControlSdTgl
		// 
		this.labelControlSdTgl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.labelControlSdTgl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.labelControlSdTgl.Location = new System.Drawing.Point(227, 15);
		this.labelControlSdTgl.Name = "labelControlSdTgl";
		this.labelControlSdTgl.Size = new System.Drawing.Size(29, 13);
		this.labelControlSdTgl.TabIndex = 7;
		this.labelControlSdTgl.Text = "s.d. Tgl";
		// 
		// deSdTgl
		// 
		this.deSdTgl.EditValue = null;
		this.deSdTgl.Location = new System.Drawing.Point(262, 12);
		this.deSdTgl.Name = "deSdTgl";
		this.deSdTgl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.deSdTgl.Properties.ValidateOnEnterKey = true;
		this.deSdTgl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
		this.deSdTgl.Size = new System.Drawing.Size(123, 20);
		this.deSdTgl.TabIndex = 8;
		// 
		// deDariTgl
		// 
		this.deDariTgl.EditValue = null;
		this.deDariTgl.Location = new System.Drawing.Point(97, 12);
		this.deDariTgl.Name = "deDariTgl";
		this.deDariTgl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.deDariTgl.Properties.ValidateOnEnterKey = true;
		this.deDariTgl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
		this.deDariTgl.Size = new System.Drawing.Size(123, 20);
		this.deDariTgl.TabIndex = 6;
		// 
		// labelControlDariTgl
		// 
		this.labelControlDariTgl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControlDariTgl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.labelControlDariTgl.Location = new System.Drawing.Point(21, 15);
		this.labelControlDariTgl.Name = "labelControlDariTgl";
		this.labelControlDariTgl.Size = new System.Drawing.Size(70, 13);
		this.labelControlDariTgl.TabIndex = 5;
		this.labelControlDariTgl.Text = "Dari Tanggal";
		// 
		// panelControl1
		// 
		this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControl1.Controls.Add(this.splitContainerControl1);
		this.panelControl1.Controls.Add(this.pnlDetPil);
		this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panelControl1.Location = new System.Drawing.Point(0, 97);
		this.panelControl1.Name = "panelControl1";
		this.panelControl1.Size = new System.Drawing.Size(892, 376);
		this.panelControl1.TabIndex = 1;
		// 
		// splitContainerControl1
		// 
		this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.splitContainerControl1.Horizontal = false;
		this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
		this.splitContainerControl1.Name = "splitContainerControl1";
		this.splitContainerControl1.Panel1.Controls.Add(this.gridControl3);
		this.splitContainerControl1.Panel1.Controls.Add(this.pnlNavigasi);
		this.splitContainerControl1.Panel1.Text = "Panel1";
		this.splitContainerControl1.Panel2.Controls.Add(this.gridDetail);
		this.splitContainerControl1.Panel2.Controls.Add(this.panel1);
		this.splitContainerControl1.Panel2.Text = "Panel2";
		this.splitContainerControl1.Size = new System.Drawing.Size(892, 340);
		this.splitContainerControl1.SplitterPosition = 194;
		this.splitContainerControl1.TabIndex = 2;
		// 
		// gridControl3
		// 
		this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gridControl3.Location = new System.Drawing.Point(0, 0);
		this.gridControl3.MainView = this.gridViewMaster;
		this.gridControl3.Name = "gridControl3";
		this.gridControl3.Size = new System.Drawing.Size(892, 164);
		this.gridControl3.TabIndex = 0;
		this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridViewMaster,
        this.gridViewLapPenjualan});
		// 
		// gridViewMaster
		// 
		this.gridViewMaster.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colIdJual,
        this.colCabang,
        this.colKaryawan,
        this.colNmMeja});
		this.gridViewMaster.GridControl = this.gridControl3;
		this.gridViewMaster.Name = "gridViewMaster";
		this.gridViewMaster.OptionsNavigation.AutoMoveRowFocus = false;
		this.gridViewMaster.OptionsNavigation.UseTabKey = false;
		this.gridViewMaster.OptionsPrint.AutoWidth = false;
		this.gridViewMaster.OptionsSelection.MultiSelect = true;
		this.gridViewMaster.OptionsView.ShowGroupPanel = false;
		this.gridViewMaster.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewSales_PopupMenuShowing);
		this.gridViewMaster.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewSales_SelectionChanged);
		this.gridViewMaster.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView3_MouseUp);
		// 
		// colIdJual
		// 
		this.colIdJual.Caption = "idx";
		this.colIdJual.FieldName = "idjual";
		this.colIdJual.Name = "colIdJual";
		this.colIdJual.OptionsColumn.ReadOnly = true;
		this.colIdJual.OptionsFilter.AllowAutoFilter = false;
		this.colIdJual.OptionsFilter.AllowFilter = false;
		this.colIdJual.Visible = true;
		this.colIdJual.VisibleIndex = 0;
		// 
		// colCabang
		// 
		this.colCabang.Caption = "Cabang";
		this.colCabang.FieldName = "cabang";
		this.colCabang.Name = "colCabang";
		this.colCabang.OptionsColumn.AllowEdit = false;
		this.colCabang.OptionsColumn.ReadOnly = true;
		this.colCabang.OptionsFilter.AllowAutoFilter = false;
		this.colCabang.OptionsFilter.AllowFilter = false;
		this.colCabang.Visible = true;
		this.colCabang.VisibleIndex = 1;
		// 
		// colKaryawan
		// 
		this.colKaryawan.Caption = "Kasir";
		this.colKaryawan.FieldName = "karyawan";
		this.colKaryawan.Name = "colKaryawan";
		this.colKaryawan.OptionsColumn.AllowEdit = false;
		this.colKaryawan.OptionsColumn.ReadOnly = true;
		this.colKaryawan.OptionsFilter.AllowAutoFilter = false;
		this.colKaryawan.OptionsFilter.AllowFilter = false;
		this.colKaryawan.Visible = true;
		this.colKaryawan.VisibleIndex = 2;
		// 
		// colNmMeja
		// 
		this.colNmMeja.Caption = "Meja";
		this.colNmMeja.FieldName = "nmmeja";
		this.colNmMeja.Name = "colNmMeja";
		this.colNmMeja.OptionsColumn.AllowEdit = false;
		this.colNmMeja.OptionsColumn.ReadOnly = true;
		this.colNmMeja.OptionsFilter.AllowAutoFilter = false;
		this.colNmMeja.OptionsFilter.AllowFilter = false;
		this.colNmMeja.Visible = true;
		this.colNmMeja.VisibleIndex = 3;
		// 
		// gridViewLapPenjualan
		// 
		this.gridViewLapPenjualan.GridControl = this.gridControl3;
		this.gridViewLapPenjualan.Name = "gridViewLapPenjualan";
		// 
		// pnlNavigasi
		// 
		this.pnlNavigasi.Controls.Add(this.lblPageNavigasi);
		this.pnlNavigasi.Controls.Add(this.btnNext);
		this.pnlNavigasi.Controls.Add(this.btnPrev);
		this.pnlNavigasi.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.pnlNavigasi.Location = new System.Drawing.Point(0, 164);
		this.pnlNavigasi.Name = "pnlNavigasi";
		this.pnlNavigasi.Size = new System.Drawing.Size(892, 30);
		this.pnlNavigasi.TabIndex = 1;
		// 
		// lblPageNavigasi
		// 
		this.lblPageNavigasi.Location = new System.Drawing.Point(42, 6);
		this.lblPageNavigasi.Name = "lblPageNavigasi";
		this.lblPageNavigasi.Size = new System.Drawing.Size(72, 18);
		this.lblPageNavigasi.TabIndex = 1;
		this.lblPageNavigasi.Text = "label1";
		this.lblPageNavigasi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// btnNext
		// 
		this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
		this.btnNext.Location = new System.Drawing.Point(117, 4);
		this.btnNext.Name = "btnNext";
		this.btnNext.Size = new System.Drawing.Size(30, 23);
		this.btnNext.TabIndex = 2;
		this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
		// 
		// btnPrev
		// 
		this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
		this.btnPrev.Location = new System.Drawing.Point(9, 4);
		this.btnPrev.Name = "btnPrev";
		this.btnPrev.Size = new System.Drawing.Size(30, 23);
		this.btnPrev.TabIndex = 0;
		this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
		// 
		// gridDetail
		// 
		this.gridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gridDetail.Location = new System.Drawing.Point(0, 0);
		this.gridDetail.MainView = this.gridViewDetail;
		this.gridDetail.Name = "gridDetail";
		this.gridDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemTextEdit3,
        this.repositoryItemTextEdit6,
        this.repositoryItemTextEdit7,
        this.repositoryItemTextEdit8,
        this.repositoryItemTextEdit9,
        this.repositoryItemComboPercent,
        this.repositoryItemTextEdit2});
		this.gridDetail.Size = new System.Drawing.Size(892, 109);
		this.gridDetail.TabIndex = 1;
		this.gridDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridViewDetail,
        this.gridViewLapStock});
		// 
		// gridViewDetail
		// 
		this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colTgTransaksi,
        this.colNilJual,
        this.colLayanan,
        this.colInfo,
        this.colTanggal});
		this.gridViewDetail.GridControl = this.gridDetail;
		this.gridViewDetail.Name = "gridViewDetail";
		this.gridViewDetail.OptionsNavigation.AutoMoveRowFocus = false;
		this.gridViewDetail.OptionsNavigation.UseTabKey = false;
		this.gridViewDetail.OptionsPrint.AutoWidth = false;
		this.gridViewDetail.OptionsSelection.MultiSelect = true;
		this.gridViewDetail.OptionsView.ShowGroupPanel = false;
		this.gridViewDetail.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewDetail_PopupMenuShowing);
		// 
		// colTgTransaksi
		// 
		this.colTgTransaksi.Caption = "Tgl. Trans.";
		this.colTgTransaksi.FieldName = "tglTran";
		this.colTgTransaksi.Name = "colTgTransaksi";
		this.colTgTransaksi.OptionsColumn.ReadOnly = true;
		this.colTgTransaksi.OptionsFilter.AllowAutoFilter = false;
		this.colTgTransaksi.OptionsFilter.AllowFilter = false;
		this.colTgTransaksi.Visible = true;
		this.colTgTransaksi.VisibleIndex = 0;
		// 
		// colNilJual
		// 
		this.colNilJual.Caption = "No. Tran";
		this.colNilJual.FieldName = "notran";
		this.colNilJual.Name = "colNilJual";
		this.colNilJual.OptionsColumn.AllowEdit = false;
		this.colNilJual.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colNilJual.OptionsColumn.ReadOnly = true;
		this.colNilJual.OptionsFilter.AllowAutoFilter = false;
		this.colNilJual.OptionsFilter.AllowFilter = false;
		this.colNilJual.Visible = true;
		this.colNilJual.VisibleIndex = 1;
		// 
		// colLayanan
		// 
		this.colLayanan.Caption = "Layanan";
		this.colLayanan.FieldName = "namaLayanan";
		this.colLayanan.Name = "colLayanan";
		this.colLayanan.OptionsColumn.ReadOnly = true;
		this.colLayanan.OptionsFilter.AllowAutoFilter = false;
		this.colLayanan.OptionsFilter.AllowFilter = false;
		this.colLayanan.Visible = true;
		this.colLayanan.VisibleIndex = 2;
		// 
		// colInfo
		// 
		this.colInfo.Caption = StringTable.GetString2(-1717475096);
		this.colInfo.FieldName = StringTable.GetString2(-1716778585);
		this.colInfo.Name = "colInfo";
		this.colInfo.OptionsColumn.AllowEdit = false;
		this.colInfo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colInfo.OptionsColumn.ReadOnly = true;
		this.colInfo.OptionsFilter.AllowAutoFilter = false;
		this.colInfo.OptionsFilter.AllowFilter = false;
		this.colInfo.Visible = true;
		this.colInfo.VisibleIndex = 3;
		// 
		// colTanggal
		// 
		this.colTanggal.Caption = StringTable.GetString2(-1716756087);
		this.colTanggal.DisplayFormat.FormatString = StringTable.GetString2(-1716722920);
		this.colTanggal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.colTanggal.FieldName = StringTable.GetString2(-1716777468);
		this.colTanggal.Name = "colTanggal";
		this.colTanggal.OptionsColumn.AllowEdit = false;
		this.colTanggal.OptionsColumn.ReadOnly = true;
		this.colTanggal.OptionsFilter.AllowAutoFilter = false;
		this.colTanggal.OptionsFilter.AllowFilter = false;
		this.colTanggal.Visible = true;
		this.colTanggal.VisibleIndex = 4;
		// 
		// repositoryItemTextEdit3
		// 
		this.repositoryItemTextEdit3.AutoHeight = false;
		this.repositoryItemTextEdit3.Mask.EditMask = "d";
		this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
		// 
		// repositoryItemTextEdit6
		// 
		this.repositoryItemTextEdit6.AutoHeight = false;
		this.repositoryItemTextEdit6.Mask.EditMask = "d";
		this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
		// 
		// repositoryItemTextEdit7
		// 
		this.repositoryItemTextEdit7.AutoHeight = false;
		this.repositoryItemTextEdit7.Mask.EditMask = "d";
		this.repositoryItemTextEdit7.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
		// 
		// repositoryItemTextEdit8
		// 
		this.repositoryItemTextEdit8.Appearance.Options.UseTextOptions = true;
		this.repositoryItemTextEdit8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.repositoryItemTextEdit8.AutoHeight = false;
		this.repositoryItemTextEdit8.DisplayFormat.FormatString = "d";
		this.repositoryItemTextEdit8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.repositoryItemTextEdit8.Mask.EditMask = "d";
		this.repositoryItemTextEdit8.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
		// 
		// repositoryItemTextEdit9
		// 
		this.repositoryItemTextEdit9.AutoHeight = false;
		this.repositoryItemTextEdit9.Mask.EditMask = "d";
		this.repositoryItemTextEdit9.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
		// 
		// repositoryItemComboPercent
		// 
		this.repositoryItemComboPercent.AutoHeight = false;
		this.repositoryItemComboPercent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.repositoryItemComboPercent.Name = "repositoryItemComboPercent";
		// 
		// repositoryItemTextEdit2
		// 
		this.repositoryItemTextEdit2.AutoHeight = false;
		this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
		// 
		// gridViewLapStock
		// 
		this.gridViewLapStock.GridControl = this.gridDetail;
		this.gridViewLapStock.Name = "gridViewLapStock";
		// 
		// panel1
		// 
		this.panel1.Controls.Add(this.xtraTabControlPeriode);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panel1.Location = new System.Drawing.Point(0, 109);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(892, 25);
		this.panel1.TabIndex = 7;
		// 
		// xtraTabControlPeriode
		// 
		this.xtraTabControlPeriode.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 6.75F);
		this.xtraTabControlPeriode.AppearancePage.Header.Options.UseFont = true;
		this.xtraTabControlPeriode.Dock = System.Windows.Forms.DockStyle.Left;
		this.xtraTabControlPeriode.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
		this.xtraTabControlPeriode.Location = new System.Drawing.Point(0, 0);
		this.xtraTabControlPeriode.Name = "xtraTabControlPeriode";
		this.xtraTabControlPeriode.SelectedTabPage = this.xtraTabPagePenjualan;
		this.xtraTabControlPeriode.Size = new System.Drawing.Size(131, 25);
		this.xtraTabControlPeriode.TabIndex = 0;
		this.xtraTabControlPeriode.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.xtraTabPagePenjualan,
        this.xtraTabPageStock});
		this.xtraTabControlPeriode.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlPeriode_SelectedPageChanged);
		// 
		// xtraTabPagePenjualan
		// 
		this.xtraTabPagePenjualan.Font = new System.Drawing.Font("Tahoma", 12F);
		this.xtraTabPagePenjualan.Name = "xtraTabPagePenjualan";
		this.xtraTabPagePenjualan.Size = new System.Drawing.Size(129, 2);
		this.xtraTabPagePenjualan.Text = "PenJual";
		// 
		// xtraTabPageStock
		// 
		this.xtraTabPageStock.Font = new System.Drawing.Font("Tahoma", 12F);
		this.xtraTabPageStock.Name = "xtraTabPageStock";
		this.xtraTabPageStock.Size = new System.Drawing.Size(129, 2);
		this.xtraTabPageStock.Text = "Lap. Trans.";
		// 
		// pnlDetPil
		// 
		this.pnlDetPil.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pnlDetPil.Controls.Add(this.btncari);
		this.pnlDetPil.Controls.Add(this.panelButton);
		this.pnlDetPil.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.pnlDetPil.Location = new System.Drawing.Point(0, 340);
		this.pnlDetPil.Name = "pnlDetPil";
		this.pnlDetPil.Size = new System.Drawing.Size(892, 36);
		this.pnlDetPil.TabIndex = 0;
		// 
		// panelButton
		// 
		this.panelButton.Controls.Add(this.btnkeluar);
		this.panelButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.panelButton.Location = new System.Drawing.Point(779, 0);
		this.panelButton.Name = "panelButton";
		this.panelButton.Size = new System.Drawing.Size(113, 36);
		this.panelButton.TabIndex = 0;
		// 
		// btnkeluar
		// 
		this.btnkeluar.Image = ((System.Drawing.Image)(resources.GetObject("btnkeluar.Image")));
		this.btnkeluar.Location = new System.Drawing.Point(17, 6);
		this.btnkeluar.Name = "btnkeluar";
		this.btnkeluar.Size = new System.Drawing.Size(84, 24);
		this.btnkeluar.TabIndex = 0;
		this.btnkeluar.Text = "&KELUAR";
		this.btnkeluar.Click += new System.EventHandler(this.btnkeluar_Click);
		// 
		// panelControl2
		// 
		this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControl2.Controls.Add(this.panelControl1);
		this.panelControl2.Controls.Add(this.panelControl3);
		this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panelControl2.Location = new System.Drawing.Point(0, 0);
		this.panelControl2.Name = "panelControl2";
		this.panelControl2.Size = new System.Drawing.Size(892, 473);
		this.panelControl2.TabIndex = 0;
		// 
		// btncari
		// 
		this.btncari.Image = ((System.Drawing.Image)(resources.GetObject("btncari.Image")));
		this.btncari.Location = new System.Drawing.Point(9, 6);
		this.btncari.Name = "btncari";
		this.btncari.Size = new System.Drawing.Size(101, 24);
		this.btncari.TabIndex = 34;
		this.btncari.Text = "PERIKSA";
		this.btncari.Click += new System.EventHandler(this.btncari_Click);
		// 
		// SearchForm2
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(892, 473);
		this.Controls.Add(this.panelControl2);
		this.KeyPreview = true;
		this.Name = "SearchForm2";
		this.Text = "TRANSAKSI PENJUALAN:pemeriksa";
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchForm2_FormClosing);
		this.Load += new System.EventHandler(this.SearchForm2_Load);
		this.Shown += new System.EventHandler(this.SearchForm2_Shown);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchForm2_KeyDown);
		this.Resize += new System.EventHandler(this.SearchForm2_Resize);
		((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
		this.panelControl3.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.txtcabangCari.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtNoTran.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.deSdTgl.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.deSdTgl.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.deDariTgl.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.deDariTgl.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
		this.panelControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
		this.splitContainerControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridViewMaster)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridViewLapPenjualan)).EndInit();
		this.pnlNavigasi.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboPercent)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridViewLapStock)).EndInit();
		this.panel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPeriode)).EndInit();
		this.xtraTabControlPeriode.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.pnlDetPil)).EndInit();
		this.pnlDetPil.ResumeLayout(false);
		this.panelButton.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
		this.panelControl2.ResumeLayout(false);
		this.ResumeLayout(false);

	}

	#endregion
}
