#pragma warning disable 1591

partial class PageListForm {

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageListForm));
        this.cmdLihat = new DevExpress.XtraEditors.SimpleButton();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.tgl = new DevExpress.XtraEditors.DateEdit();
        this.LblPeriode = new System.Windows.Forms.Label();
        this.LblR = new System.Windows.Forms.Label();
        this.awak1 = new DevExpress.XtraEditors.DateEdit();
        this.CmdRefresh = new DevExpress.XtraEditors.SimpleButton();
        this.CmdPrev = new DevExpress.XtraEditors.SimpleButton();
        this.Text1 = new DevExpress.XtraEditors.TextEdit();
        this.LblCari = new System.Windows.Forms.Label();
        this.LblJml = new System.Windows.Forms.Label();
        this.gridControl1 = new DevExpress.XtraGrid.GridControl();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.cgltrans = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ckodetrans = new DevExpress.XtraGrid.Columns.GridColumn();
        this.cfaktur = new DevExpress.XtraGrid.Columns.GridColumn();
        this.cmember = new DevExpress.XtraGrid.Columns.GridColumn();
        this.cnamamember = new DevExpress.XtraGrid.Columns.GridColumn();
        this.creseptur = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ckodebrg = new DevExpress.XtraGrid.Columns.GridColumn();
        this.cnamabrg = new DevExpress.XtraGrid.Columns.GridColumn();
        this.cnomorbatch = new DevExpress.XtraGrid.Columns.GridColumn();
        this.panel1 = new DevExpress.XtraEditors.PanelControl();
        this.pan_detail = new System.Windows.Forms.Panel();
        this.cmd_head = new DevExpress.XtraEditors.SimpleButton();
        this.cmdUbah = new DevExpress.XtraEditors.SimpleButton();
        this.cmdTambah = new DevExpress.XtraEditors.SimpleButton();
        this.cmdHapus = new DevExpress.XtraEditors.SimpleButton();
        this.cmdTutup = new DevExpress.XtraEditors.SimpleButton();
        this.button1 = new DevExpress.XtraEditors.SimpleButton();
        this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
        this.tab_detailpembelian = new DevExpress.XtraTab.XtraTabControl();
        this.xtratab_pembelian = new DevExpress.XtraTab.XtraTabPage();
        this.xtratab_obat = new DevExpress.XtraTab.XtraTabPage();
        this.xtratab_alatkb = new DevExpress.XtraTab.XtraTabPage();
        this.xtratab_makanan = new DevExpress.XtraTab.XtraTabPage();
        this.xtratabLainlain = new DevExpress.XtraTab.XtraTabPage();
        this.xtratab_counseling = new DevExpress.XtraTab.XtraTabPage();
        this.xtratab_dokumentasi = new DevExpress.XtraTab.XtraTabPage();
        this.xtratabalat = new DevExpress.XtraTab.XtraTabPage();
        this.panel_detail = new DevExpress.XtraEditors.PanelControl();
        this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tgl.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tgl.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.awak1.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.awak1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Text1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
        this.panel1.SuspendLayout();
        this.pan_detail.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
        this.panelControl3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tab_detailpembelian)).BeginInit();
        this.tab_detailpembelian.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panel_detail)).BeginInit();
        this.panel_detail.SuspendLayout();
        this.SuspendLayout();
        //
        // cmdLihat
        //
        this.cmdLihat.Image = global::iResLib.Properties.Resources.edit_16;
        this.cmdLihat.Location = new System.Drawing.Point(258, 6);
        this.cmdLihat.Name = "cmdLihat";
        this.cmdLihat.Size = new System.Drawing.Size(84, 24);
        this.cmdLihat.TabIndex = 3;
        this.cmdLihat.Text = "Lihat (F9)";
        this.cmdLihat.Click += new System.EventHandler(this.cmdEdit_Click);
        //
        // panelControl1
        //
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.tgl);
        this.panelControl1.Controls.Add(this.LblPeriode);
        this.panelControl1.Controls.Add(this.LblR);
        this.panelControl1.Controls.Add(this.awak1);
        this.panelControl1.Controls.Add(this.CmdRefresh);
        this.panelControl1.Controls.Add(this.CmdPrev);
        this.panelControl1.Controls.Add(this.Text1);
        this.panelControl1.Controls.Add(this.LblCari);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelControl1.Location = new System.Drawing.Point(0, 0);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(763, 67);
        this.panelControl1.TabIndex = 0;
        //
        // tgl
        //
        this.tgl.EditValue = null;
        this.tgl.Location = new System.Drawing.Point(277, 12);
        this.tgl.Name = "tgl";
        this.tgl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.tgl.Properties.ValidateOnEnterKey = true;
        this.tgl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.tgl.Size = new System.Drawing.Size(118, 20);
        this.tgl.TabIndex = 60;
        this.tgl.Enter += new System.EventHandler(this.tgl_Enter);
        this.tgl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tglAkhir_KeyDown);
        //
        // LblPeriode
        //
        this.LblPeriode.Location = new System.Drawing.Point(234, 12);
        this.LblPeriode.Name = "LblPeriode";
        this.LblPeriode.Size = new System.Drawing.Size(37, 18);
        this.LblPeriode.TabIndex = 59;
        this.LblPeriode.Text = "S/d";
        this.LblPeriode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // LblR
        //
        this.LblR.Location = new System.Drawing.Point(12, 14);
        this.LblR.Name = "LblR";
        this.LblR.Size = new System.Drawing.Size(96, 18);
        this.LblR.TabIndex = 58;
        this.LblR.Text = "Periode :";
        this.LblR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        // awak1
        //
        this.awak1.EditValue = null;
        this.awak1.Location = new System.Drawing.Point(110, 12);
        this.awak1.Name = "awak1";
        this.awak1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.awak1.Properties.ValidateOnEnterKey = true;
        this.awak1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.awak1.Size = new System.Drawing.Size(118, 20);
        this.awak1.TabIndex = 57;
        this.awak1.Enter += new System.EventHandler(this.awak1_Enter);
        this.awak1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tglAwal_KeyDown);
        //
        // CmdRefresh
        //
        this.CmdRefresh.Image = global::iResLib.Properties.Resources.refresh_16;
        this.CmdRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
        this.CmdRefresh.Location = new System.Drawing.Point(693, 36);
        this.CmdRefresh.Name = "CmdRefresh";
        this.CmdRefresh.Size = new System.Drawing.Size(42, 24);
        this.CmdRefresh.TabIndex = 2;
        this.CmdRefresh.Click += new System.EventHandler(this.RessButton_Click);
        //
        // CmdPrev
        //
        this.CmdPrev.Image = global::iResLib.Properties.Resources.magnifier;
        this.CmdPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
        this.CmdPrev.Location = new System.Drawing.Point(648, 36);
        this.CmdPrev.Name = "CmdPrev";
        this.CmdPrev.Size = new System.Drawing.Size(42, 24);
        this.CmdPrev.TabIndex = 1;
        this.CmdPrev.Click += new System.EventHandler(this.cmdLihat_Click);
        //
        // Text1
        //
        this.Text1.Location = new System.Drawing.Point(110, 38);
        this.Text1.Name = "Text1";
        this.Text1.Size = new System.Drawing.Size(530, 20);
        this.Text1.TabIndex = 0;
        this.Text1.Enter += new System.EventHandler(this.Text1_Enter);
        this.Text1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text1_KeyDown);
        //
        // LblCari
        //
        this.LblCari.Location = new System.Drawing.Point(12, 38);
        this.LblCari.Name = "LblCari";
        this.LblCari.Size = new System.Drawing.Size(96, 18);
        this.LblCari.TabIndex = 0;
        this.LblCari.Text = "Pencarian : ";
        this.LblCari.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        // LblJml
        //
        this.LblJml.Location = new System.Drawing.Point(39, 10);
        this.LblJml.Name = "LblJml";
        this.LblJml.Size = new System.Drawing.Size(72, 18);
        this.LblJml.TabIndex = 1;
        this.LblJml.Text = "1 / 1";
        this.LblJml.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // gridControl1
        //
        this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl1.Location = new System.Drawing.Point(0, 32);
        this.gridControl1.MainView = this.gridView1;
        this.gridControl1.Name = "gridControl1";
        this.gridControl1.Size = new System.Drawing.Size(763, 338);
        this.gridControl1.TabIndex = 1;
        this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView1});
        this.gridControl1.Enter += new System.EventHandler(this.SetMultiSelect);
        this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
        //
        // gridView1
        //
        this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.cgltrans,
        this.ckodetrans,
        this.cfaktur,
        this.cmember,
        this.cnamamember,
        this.creseptur,
        this.ckodebrg,
        this.cnamabrg,
        this.cnomorbatch,
        this.gridColumn1});
        this.gridView1.GridControl = this.gridControl1;
        this.gridView1.GroupCount = 1;
        this.gridView1.Name = "gridView1";
        this.gridView1.OptionsView.ColumnAutoWidth = false;
        this.gridView1.OptionsView.ShowGroupPanel = false;
        this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ckodetrans, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
        this.gridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseUp);
        //
        // cgltrans
        //
        this.cgltrans.Caption = "Tanggal";
        this.cgltrans.FieldName = "tgltrans";
        this.cgltrans.Name = "cgltrans";
        //
        // ckodetrans
        //
        this.ckodetrans.Caption = "Kode Transaksi";
        this.ckodetrans.FieldName = "Nomor";
        this.ckodetrans.Name = "ckodetrans";
        this.ckodetrans.OptionsColumn.AllowEdit = false;
        this.ckodetrans.OptionsColumn.AllowFocus = false;
        this.ckodetrans.OptionsFilter.AllowAutoFilter = false;
        this.ckodetrans.OptionsFilter.AllowFilter = false;
        this.ckodetrans.Visible = true;
        this.ckodetrans.VisibleIndex = 2;
        //
        // cfaktur
        //
        this.cfaktur.AppearanceHeader.Options.UseTextOptions = true;
        this.cfaktur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.cfaktur.Caption = "Faktur";
        this.cfaktur.FieldName = "faktur";
        this.cfaktur.Name = "cfaktur";
        this.cfaktur.OptionsColumn.AllowEdit = false;
        this.cfaktur.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.cfaktur.OptionsColumn.ReadOnly = true;
        this.cfaktur.OptionsFilter.AllowAutoFilter = false;
        this.cfaktur.OptionsFilter.AllowFilter = false;
        this.cfaktur.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        this.cfaktur.Visible = true;
        this.cfaktur.VisibleIndex = 0;
        this.cfaktur.Width = 107;
        //
        // cmember
        //
        this.cmember.AppearanceHeader.Options.UseTextOptions = true;
        this.cmember.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.cmember.Caption = "Member";
        this.cmember.DisplayFormat.FormatString = "n0";
        this.cmember.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.cmember.FieldName = "kodemember";
        this.cmember.Name = "cmember";
        this.cmember.OptionsColumn.AllowEdit = false;
        this.cmember.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.cmember.OptionsColumn.ReadOnly = true;
        this.cmember.OptionsFilter.AllowAutoFilter = false;
        this.cmember.OptionsFilter.AllowFilter = false;
        this.cmember.Visible = true;
        this.cmember.VisibleIndex = 1;
        this.cmember.Width = 99;
        //
        // cnamamember
        //
        this.cnamamember.AppearanceHeader.Options.UseTextOptions = true;
        this.cnamamember.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.cnamamember.Caption = "Nama Member";
        this.cnamamember.FieldName = "namamember";
        this.cnamamember.Name = "cnamamember";
        this.cnamamember.OptionsColumn.AllowEdit = false;
        this.cnamamember.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.cnamamember.OptionsColumn.ReadOnly = true;
        this.cnamamember.OptionsFilter.AllowAutoFilter = false;
        this.cnamamember.OptionsFilter.AllowFilter = false;
        this.cnamamember.Visible = true;
        this.cnamamember.VisibleIndex = 2;
        this.cnamamember.Width = 97;
        //
        // creseptur
        //
        this.creseptur.AppearanceHeader.Options.UseTextOptions = true;
        this.creseptur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.creseptur.Caption = "Resepturid";
        this.creseptur.FieldName = "nomorresep";
        this.creseptur.Name = "creseptur";
        this.creseptur.OptionsColumn.AllowEdit = false;
        this.creseptur.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.creseptur.OptionsColumn.ReadOnly = true;
        this.creseptur.OptionsFilter.AllowAutoFilter = false;
        this.creseptur.OptionsFilter.AllowFilter = false;
        this.creseptur.Visible = true;
        this.creseptur.VisibleIndex = 3;
        this.creseptur.Width = 151;
        //
        // ckodebrg
        //
        this.ckodebrg.AppearanceHeader.Options.UseTextOptions = true;
        this.ckodebrg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ckodebrg.Caption = "Kode Barang";
        this.ckodebrg.FieldName = "kodebrg";
        this.ckodebrg.Name = "ckodebrg";
        this.ckodebrg.OptionsColumn.AllowEdit = false;
        this.ckodebrg.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.ckodebrg.OptionsColumn.ReadOnly = true;
        this.ckodebrg.OptionsFilter.AllowAutoFilter = false;
        this.ckodebrg.OptionsFilter.AllowFilter = false;
        this.ckodebrg.Visible = true;
        this.ckodebrg.VisibleIndex = 4;
        this.ckodebrg.Width = 208;
        //
        // cnamabrg
        //
        this.cnamabrg.AppearanceHeader.Options.UseTextOptions = true;
        this.cnamabrg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.cnamabrg.Caption = "Nama Barang";
        this.cnamabrg.FieldName = "namabrg";
        this.cnamabrg.Name = "cnamabrg";
        this.cnamabrg.OptionsColumn.AllowEdit = false;
        this.cnamabrg.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.cnamabrg.OptionsColumn.ReadOnly = true;
        this.cnamabrg.OptionsFilter.AllowAutoFilter = false;
        this.cnamabrg.OptionsFilter.AllowFilter = false;
        this.cnamabrg.Visible = true;
        this.cnamabrg.VisibleIndex = 5;
        this.cnamabrg.Width = 115;
        //
        // cnomorbatch
        //
        this.cnomorbatch.AppearanceHeader.Options.UseTextOptions = true;
        this.cnomorbatch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.cnomorbatch.Caption = "Nomor Batch";
        this.cnomorbatch.FieldName = "nomorbatch";
        this.cnomorbatch.Name = "cnomorbatch";
        this.cnomorbatch.OptionsColumn.AllowEdit = false;
        this.cnomorbatch.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.cnomorbatch.OptionsColumn.ReadOnly = true;
        this.cnomorbatch.OptionsFilter.AllowAutoFilter = false;
        this.cnomorbatch.OptionsFilter.AllowFilter = false;
        this.cnomorbatch.Visible = true;
        this.cnomorbatch.VisibleIndex = 6;
        this.cnomorbatch.Width = 124;
        //
        // panel1
        //
        this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panel1.Controls.Add(this.LblJml);
        this.panel1.Controls.Add(this.cmdLihat);
        this.panel1.Controls.Add(this.pan_detail);
        this.panel1.Controls.Add(this.cmdTambah);
        this.panel1.Controls.Add(this.cmdHapus);
        this.panel1.Controls.Add(this.cmdTutup);
        this.panel1.Controls.Add(this.button1);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel1.Location = new System.Drawing.Point(0, 370);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(763, 36);
        this.panel1.TabIndex = 0;
        //
        // pan_detail
        //
        this.pan_detail.Controls.Add(this.cmd_head);
        this.pan_detail.Controls.Add(this.cmdUbah);
        this.pan_detail.Dock = System.Windows.Forms.DockStyle.Right;
        this.pan_detail.Location = new System.Drawing.Point(577, 0);
        this.pan_detail.Name = "pan_detail";
        this.pan_detail.Size = new System.Drawing.Size(186, 36);
        this.pan_detail.TabIndex = 5;
        //
        // cmd_head
        //
        this.cmd_head.Image = global::iResLib.Properties.Resources.check_16;
        this.cmd_head.Location = new System.Drawing.Point(6, 6);
        this.cmd_head.Name = "cmd_head";
        this.cmd_head.Size = new System.Drawing.Size(84, 24);
        this.cmd_head.TabIndex = 0;
        this.cmd_head.Text = "Sembunyi";
        //
        // cmdUbah
        //
        this.cmdUbah.Image = global::iResLib.Properties.Resources.Tutup_16;
        this.cmdUbah.Location = new System.Drawing.Point(95, 6);
        this.cmdUbah.Name = "cmdUbah";
        this.cmdUbah.Size = new System.Drawing.Size(84, 24);
        this.cmdUbah.TabIndex = 1;
        this.cmdUbah.Text = "Tutup";
        this.cmdUbah.Click += new System.EventHandler(this.finish);
        //
        // cmdTambah
        //
        this.cmdTambah.Image = global::iResLib.Properties.Resources.delete;
        this.cmdTambah.Location = new System.Drawing.Point(348, 6);
        this.cmdTambah.Name = "cmdTambah";
        this.cmdTambah.Size = new System.Drawing.Size(84, 24);
        this.cmdTambah.TabIndex = 4;
        this.cmdTambah.Text = "Hapus (F12)";
        this.cmdTambah.Click += new System.EventHandler(this.cmdHapus_Click);
        //
        // cmdHapus
        //
        this.cmdHapus.Image = global::iResLib.Properties.Resources.add;
        this.cmdHapus.Location = new System.Drawing.Point(168, 6);
        this.cmdHapus.Name = "cmdHapus";
        this.cmdHapus.Size = new System.Drawing.Size(84, 24);
        this.cmdHapus.TabIndex = 2;
        this.cmdHapus.Text = "Rekap (F10)";
        this.cmdHapus.Click += new System.EventHandler(this.cmdRekap_Click);
        //
        // cmdTutup
        //
        this.cmdTutup.Image = ((System.Drawing.Image)(resources.GetObject("cmdTutup.Image")));
        this.cmdTutup.Location = new System.Drawing.Point(114, 6);
        this.cmdTutup.Name = "cmdTutup";
        this.cmdTutup.Size = new System.Drawing.Size(30, 23);
        this.cmdTutup.TabIndex = 1;
        this.cmdTutup.Click += new System.EventHandler(this.NextPage_Click);
        //
        // button1
        //
        this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
        this.button1.Location = new System.Drawing.Point(6, 6);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(30, 23);
        this.button1.TabIndex = 0;
        this.button1.Click += new System.EventHandler(this.PreviousPage_Click);
        //
        // panelControl3
        //
        this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl3.Controls.Add(this.gridControl1);
        this.panelControl3.Controls.Add(this.tab_detailpembelian);
        this.panelControl3.Controls.Add(this.panel1);
        this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelControl3.Location = new System.Drawing.Point(0, 67);
        this.panelControl3.Name = "panelControl3";
        this.panelControl3.Size = new System.Drawing.Size(763, 406);
        this.panelControl3.TabIndex = 1;
        //
        // tab_detailpembelian
        //
        this.tab_detailpembelian.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tab_detailpembelian.Appearance.Options.UseFont = true;
        this.tab_detailpembelian.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tab_detailpembelian.AppearancePage.Header.Options.UseFont = true;
        this.tab_detailpembelian.Dock = System.Windows.Forms.DockStyle.Top;
        this.tab_detailpembelian.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tab_detailpembelian.Location = new System.Drawing.Point(0, 0);
        this.tab_detailpembelian.Name = "tab_detailpembelian";
        this.tab_detailpembelian.SelectedTabPage = this.xtratab_pembelian;
        this.tab_detailpembelian.Size = new System.Drawing.Size(763, 32);
        this.tab_detailpembelian.TabIndex = 3;
        this.tab_detailpembelian.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.xtratab_pembelian,
        this.xtratab_obat,
        this.xtratab_alatkb,
        this.xtratab_makanan,
        this.xtratabLainlain,
        this.xtratab_counseling,
        this.xtratab_dokumentasi,
        this.xtratabalat});
        this.tab_detailpembelian.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tab_detailpembelian_SelectedPageChanged);
        //
        // xtratab_pembelian
        //
        this.xtratab_pembelian.Name = "xtratab_pembelian";
        this.xtratab_pembelian.Size = new System.Drawing.Size(757, 3);
        this.xtratab_pembelian.Text = "Semua";
        //
        // xtratab_obat
        //
        this.xtratab_obat.Name = "xtratab_obat";
        this.xtratab_obat.Size = new System.Drawing.Size(757, 3);
        this.xtratab_obat.Text = StringTable.GetString2(-1716732919);
        //
        // xtratab_alatkb
        //
        this.xtratab_alatkb.Name = "xtratab_alatkb";
        this.xtratab_alatkb.Size = new System.Drawing.Size(757, 3);
        this.xtratab_alatkb.Text = StringTable.GetString2(-1716764535);
        //
        // xtratab_makanan
        //
        this.xtratab_makanan.Name = "xtratab_makanan";
        this.xtratab_makanan.Size = new System.Drawing.Size(757, 3);
        this.xtratab_makanan.Text = StringTable.GetString2(-1716731911);
        //
        // xtratabLainlain
        //
        this.xtratabLainlain.Name = "xtratabLainlain";
        this.xtratabLainlain.Size = new System.Drawing.Size(757, 3);
        this.xtratabLainlain.Text = StringTable.GetString2(-1716731928);
        //
        // xtratab_counseling
        //
        this.xtratab_counseling.Name = "xtratab_counseling";
        this.xtratab_counseling.Size = new System.Drawing.Size(757, 3);
        this.xtratab_counseling.Text = StringTable.GetString2(-1716731942);
        //
        // xtratab_dokumentasi
        //
        this.xtratab_dokumentasi.Name = "xtratab_dokumentasi";
        this.xtratab_dokumentasi.Size = new System.Drawing.Size(757, 3);
        this.xtratab_dokumentasi.Text = StringTable.GetString2(-1716731968);
        //
        // xtratabalat
        //
        this.xtratabalat.Name = "xtratabalat";
        this.xtratabalat.Size = new System.Drawing.Size(757, 3);
        this.xtratabalat.Text = StringTable.GetString2(-1716731971);
        //
        // panel_detail
        //
        this.panel_detail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panel_detail.Controls.Add(this.panelControl3);
        this.panel_detail.Controls.Add(this.panelControl1);
        this.panel_detail.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel_detail.Location = new System.Drawing.Point(0, 0);
        this.panel_detail.Name = "panel_detail";
        this.panel_detail.Size = new System.Drawing.Size(763, 473);
        this.panel_detail.TabIndex = 0;
        //
        // gridColumn1
        //
        this.gridColumn1.Caption = "Jam";
        this.gridColumn1.FieldName = "namatrans";
        this.gridColumn1.Name = "gridColumn1";
        this.gridColumn1.OptionsColumn.AllowEdit = false;
        //
        // PageListForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(763, 473);
        this.Controls.Add(this.panel_detail);
        this.KeyPreview = true;
        this.Name = "PageListForm";
        this.Text = "Laporan Pelayanan Detail";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmpopup_towerlantai_FormClosing);
        this.Load += new System.EventHandler(this.frmpopup_towerlantai_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmpopup_towerlantai_KeyDown);
        this.Resize += new System.EventHandler(this.frmpopup_towerlantai_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tgl.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tgl.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.awak1.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.awak1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Text1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
        this.panel1.ResumeLayout(false);
        this.pan_detail.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
        this.panelControl3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tab_detailpembelian)).EndInit();
        this.tab_detailpembelian.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panel_detail)).EndInit();
        this.panel_detail.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion
    private DevExpress.XtraEditors.SimpleButton cmdLihat;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private System.Windows.Forms.Label LblJml;
    private DevExpress.XtraEditors.SimpleButton CmdRefresh;
    private DevExpress.XtraEditors.SimpleButton CmdPrev;
    private DevExpress.XtraEditors.DateEdit tgl;
    private System.Windows.Forms.Label LblPeriode;
    private System.Windows.Forms.Label LblR;
    private DevExpress.XtraEditors.DateEdit awak1;
    private DevExpress.XtraEditors.TextEdit Text1;
    private System.Windows.Forms.Label LblCari;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn cgltrans;
    private DevExpress.XtraGrid.Columns.GridColumn ckodetrans;
    private DevExpress.XtraGrid.Columns.GridColumn cfaktur;
    private DevExpress.XtraGrid.Columns.GridColumn cmember;
    private DevExpress.XtraGrid.Columns.GridColumn cnamamember;
    private DevExpress.XtraGrid.Columns.GridColumn creseptur;
    private DevExpress.XtraGrid.Columns.GridColumn ckodebrg;
    private DevExpress.XtraGrid.Columns.GridColumn cnamabrg;
    private DevExpress.XtraGrid.Columns.GridColumn cnomorbatch;
    private DevExpress.XtraEditors.PanelControl panel1;
    private System.Windows.Forms.Panel pan_detail;
    private DevExpress.XtraEditors.SimpleButton cmd_head;
    private DevExpress.XtraEditors.SimpleButton cmdUbah;
    private DevExpress.XtraEditors.SimpleButton cmdTambah;
    private DevExpress.XtraEditors.SimpleButton cmdHapus;
    private DevExpress.XtraEditors.SimpleButton cmdTutup;
    private DevExpress.XtraEditors.SimpleButton button1;
    private DevExpress.XtraEditors.PanelControl panelControl3;
    private DevExpress.XtraTab.XtraTabControl tab_detailpembelian;
    private DevExpress.XtraTab.XtraTabPage xtratab_pembelian;
    private DevExpress.XtraTab.XtraTabPage xtratab_obat;
    private DevExpress.XtraTab.XtraTabPage xtratab_alatkb;
    private DevExpress.XtraTab.XtraTabPage xtratab_makanan;
    private DevExpress.XtraTab.XtraTabPage xtratab_counseling;
    private DevExpress.XtraTab.XtraTabPage xtratab_dokumentasi;
    private DevExpress.XtraTab.XtraTabPage xtratabalat;
    private DevExpress.XtraEditors.PanelControl panel_detail;
    private DevExpress.XtraTab.XtraTabPage xtratabLainlain;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
}
