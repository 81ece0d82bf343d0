/*
 * Edits help and promo settings in a fixed dialog with three tab pages: serial-number settings,
 * setup files with month and year, and a grid of promo categories. Form_Load runs InitializeForm,
 * which builds the in-memory category table, fills the combos, reads stored settings and grid
 * rows, and picks a start page in currentPage. UpdateNavigation then shows that page. The Edit and
 * Save buttons move currentPage back and forward, and clicking a tab copies the page index back
 * into currentPage. The third footer button runs SaveSettings, which writes the settings and sets
 * allowClose; until then FormClosing cancels every close. Grid cell edits are written to the
 * database one at a time as they happen.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;

public sealed class PeriodPlanForm : DevExpress.XtraEditors.XtraForm
{
	private System.ComponentModel.IContainer components;
	private TextEdit txtFileDaftar;
	private LabelControl lblFileDaftar;
	private TextEdit txtFileFormSkl;
	private LabelControl lblFileFormDaftar;
	private TextEdit txtFileWelcome;
	private TextEdit txtFileInfoMaintenance;
	private LabelControl lblFileInfoMaintenance;
	private TextEdit txtFileInfoTagihan;
	private LabelControl lblFileInfoTagihan;
	private ComboBoxEdit cmbCurrentMonth;
	private LabelControl lblCurrentMonth;
	private SpinEdit spnYear;
	private LabelControl lblHariPromoCaption;
	private LabelControl lblPeriod;
	private DevExpress.XtraTab.XtraTabControl tabMode;
	private DevExpress.XtraTab.XtraTabPage tabSetup;
	private DevExpress.XtraTab.XtraTabPage tabKategori;
	private SimpleButton btnSimpan;
	private SimpleButton btnEdit;
	private LabelControl lblWelcome;
	private LabelControl lblUmum;
	private SimpleButton btnHapus;
	private LabelControl lblTahun;
	private ComboBoxEdit cmbBulanPilih;
	private LabelControl lblNote;
	private LabelControl lblDaftarKategori;
	private DevExpress.XtraGrid.GridControl gcKategori;
	private DevExpress.XtraGrid.Views.Grid.GridView gvKategori;
	private DevExpress.XtraGrid.Columns.GridColumn colIdx;
	private DevExpress.XtraGrid.Columns.GridColumn colKodeKategori;
	private DevExpress.XtraGrid.Columns.GridColumn colNamaKategori;
	private DevExpress.XtraGrid.Columns.GridColumn colIsByKelas;
	private DevExpress.XtraGrid.Columns.GridColumn colActiveLabel;
	private LabelControl lblPromoHari;
	private ComboBoxEdit cmbHari;
	private LabelControl lblPromoTgl;
	private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoCmbHariPromo;
	private LabelControl lblKetLibur;
	private LabelControl lblHari;
	/// <summary>
	/// One connection object shared by every read and write here. FillComboFromDatabase and
	/// LoadGridRows replace it with a fresh instance. Each write follows Prepare, then AddParameter
	/// or AddCondition, then Execute, so a second Prepare before Execute replaces the pending
	/// statement.
	/// </summary>
	private PostgresAccess database;
	private LookupBinder lookupBinder;
	/// <summary>
	/// Opened in the constructor. Used only at the end of SaveSettings, where its UpdateValue
	/// result decides whether the form closes.
	/// </summary>
	private SqliteDatabase2 localDatabase = new SqliteDatabase2();
	/// <summary>
	/// Backing table for gvKategori, with the schema from CreateCategoryTable. It must exist before
	/// LoadGridRows, SavePromoDays or cmbHari_SelectedIndexChanged touch it.
	/// </summary>
	private DataTable categoryTable;
	/// <summary>
	/// While false, Form_FormClosing cancels the close. Only SaveSettings sets it to true, and it
	/// does so before validating.
	/// </summary>
	private bool allowClose;
	private string idxField = "idx";
	private string codeField = "kode_kategori";
	private string nameField = "nama_kategori";
	private string activeField = "is_active";
	/// <summary>
	/// Table name used by the grid's insert, update and delete calls. The text comes from the
	/// shared string table.
	/// </summary>
	private string categoryTableName = StringTable.GetString2(-1716710416);
	/// <summary>
	/// Filled by reference in UpdatePeriodLabel through LookupBinder.GetPeriodRange. Both period
	/// fields start at the current time until then.
	/// </summary>
	private DateTime periodEnd = DateTime.Now;
	private DateTime periodStart = DateTime.Now;
	/// <summary>
	/// Index into tabMode's pages, which are added in the order settings (0), setup (1), category
	/// (2). UpdateNavigation uses it both to enable buttons and to select the page.
	/// </summary>
	private int currentPage;
	/// <summary>
	/// Upper bound for btnSimpan_Click. The Save button never steps past the setup page, although
	/// clicking a tab can still set currentPage to 2.
	/// </summary>
	private int lastPage = 1;
	private RadioGroup rbKetLibur;
	private SimpleButton btnReload;
	private DevExpress.XtraGrid.Columns.GridColumn colStatus;
	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTxtStatus;
	private LabelControl lblNoteKategori;
	private DevExpress.XtraTab.XtraTabPage tabSystemAdmin;
	private LabelControl lblBerlaku;
	private LabelControl lblAwal;
	private TextEdit txtAwal;
	private TextEdit txtBerlaku;
	private ComboBoxEdit cmbJenisAngka;
	private LabelControl lblJenisAngka;
	private ComboBoxEdit cmbModule;
	private LabelControl lblKet;
	private LabelControl lblAkhir;
	private TextEdit txtAkhir;
	private ComboBoxEdit cmbAppearance;
	private LabelControl lblAppearance;
	/// <summary>
	/// Builds the controls before anything touches them, then opens both data stores. The form
	/// cannot be closed until SaveSettings runs.
	/// </summary>
	public PeriodPlanForm()
	{
        this.InitializeComponent();
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.lookupBinder = new LookupBinder();
        this.localDatabase.OpenConnection();
        this.allowClose = false;
	}
	/// <summary>
	/// Called once from Form_Load. It seeds every editor and then decides which page is shown
	/// first, in a fixed order.
	/// </summary>
	private void InitializeForm()
	{
        // Must run before LoadGridRows at the end of this block. LoadGridRows imports into
        // categoryTable and would fail on a null table.
        this.CreateCategoryTable();
        BeepPlayer.FillMonths(this.cmbBulanPilih);
        BeepPlayer.FillMonths(this.cmbCurrentMonth);
        this.cmbCurrentMonth.EditValue = "januari";
        this.cmbBulanPilih.EditValue = BeepPlayer.GetMonthName(DateTime.Today.Month);
        // The spin editor accepts only 2000 to 2100. A machine date outside that range is limited
        // by the control, not by this line.
        this.spnYear.Value = DateTime.Today.Year;
        BeepPlayer.MakeEditable(this.repoTxtStatus);
        BeepPlayer.MakeEditable(this.colStatus);
        // The pattern allows up to six digits, but MaxLength 5 caps what can be typed. For
        // example, "123456" stops at "12345".
        this.txtAwal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.txtAwal.Properties.Mask.EditMask = "[0-9]{1,6}";
        this.txtAwal.Properties.MaxLength = 5;
        this.txtAkhir.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.txtAkhir.Properties.Mask.EditMask = "[0-9]{1,6}";
        this.txtAkhir.Properties.MaxLength = 5;
        this.LoadGridRows();
        this.FillComboFromDatabase(this.cmbHari, true);
        this.lblAkhir.Visible = false;
        this.txtAkhir.Visible = false;
        // "-" is the placeholder for "no serial". SaveSettings skips the category write for it,
        // and cmbJenisAngka_SelectedIndexChanged restores it in single mode.
        this.txtAwal.EditValue = "-";
        this.txtAkhir.EditValue = "-";
        this.cmbModule.Properties.Items.Clear();
        this.cmbModule.Properties.Items.Add("pendaftaran");
        this.cmbModule.EditValue = "pendaftaran";
        this.cmbJenisAngka.Properties.Items.Clear();
        this.cmbJenisAngka.Properties.Items.Add("SATUAN ANGKA");
        this.cmbJenisAngka.Properties.Items.Add("RANGE SERI");
        this.cmbJenisAngka.EditValue = "SATUAN ANGKA";
        this.lblAwal.Text = "Serial Angka Akhir:";
        this.cmbAppearance.Properties.Items.Clear();
        this.cmbAppearance.Properties.Items.Add("Pusat");
        this.cmbAppearance.Properties.Items.Add("Semua Cabang");
        this.cmbAppearance.EditValue = "Pusat";
        this.repoCmbHariPromo.Items.Clear();
        this.repoCmbHariPromo.Items.Add(string.Empty);
        this.repoCmbHariPromo.Items.Add("Potongan");
        this.repoCmbHariPromo.Items.Add("Penambahan");
        string s = string.Empty;
        s = "Hari Promo:";
        this.lblHari.Text = s;
        s = "Potongan Register:";
        this.lblKet.Text = s;
        // Loads settings for the session first, so the GetSetting reads below return the stored
        // values for this session.
        new SettingsStore().LoadSettings(SharedState.CurrentSession);
        this.txtFileDaftar.EditValue = SettingsStore.GetSetting("file_daftar");
        this.txtFileFormSkl.EditValue = SettingsStore.GetSetting("file_form_skl");
        this.txtFileWelcome.EditValue = SettingsStore.GetSetting("file_welcome");
        this.txtFileInfoMaintenance.EditValue = SettingsStore.GetSetting("file_info_maintenance");
        this.txtFileInfoTagihan.EditValue = SettingsStore.GetSetting("file_info_tagihan");
        this.cmbHari.EditValue = SettingsStore.GetSetting("hari_promo");
        // When categories are disabled, the category page is hidden and the form opens on page 0.
        if (!Settings2.CategoryEnabled)
        {
            this.currentPage = 0;
            this.tabKategori.PageEnabled = false;
            this.tabKategori.PageVisible = false;
        }
        // Admin modes hide the settings page and the Edit and Save buttons, and open on page 1.
        // This runs after the category check, so page 1 wins when both apply. txtBerlaku gets
        // "YES" so the non-empty check in SaveSettings passes even though its page is hidden.
        if (Settings2.CurrentMode == Settings2.AppMode.Admin || Settings2.CurrentMode == Settings2.AppMode.SuperAdmin)
        {
            this.txtBerlaku.EditValue = "YES";
            this.tabSystemAdmin.PageVisible = false;
            this.currentPage = 1;
            this.btnSimpan.Visible = false;
            this.btnEdit.Visible = false;
        }
        this.lblNote.Text = "Promo Ini Tidak Berlaku Untuk Form Tugas Akhir";
        this.lblCurrentMonth.Text = "Baris :";
        this.lblHariPromoCaption.Text = "Category :";
	}

	/// <summary>
	/// The six columns match the grid's field names. ImportRow in LoadGridRows copies values only
	/// into columns whose names match the source row. is_active is decimal because SavePromoDays
	/// and cmbHari_SelectedIndexChanged store numbers in it.
	/// </summary>
	private void CreateCategoryTable()
	{
        this.categoryTable = null;
        this.categoryTable = new DataTable("KategoriHelp");
        this.categoryTable.Columns.Add("idx", typeof(string));
        this.categoryTable.Columns.Add("kode_kategori", typeof(string));
        this.categoryTable.Columns.Add("nama_kategori", typeof(string));
        this.categoryTable.Columns.Add("is_active", typeof(decimal));
        this.categoryTable.Columns.Add("is_by_kelas", typeof(bool));
        this.categoryTable.Columns.Add("is_active_lbl", typeof(string));
	}

    /// <summary>
    /// Button states per page: page 0 allows only Save, page 1 allows Edit and the third button,
    /// and any other page allows Edit and Save. Selecting the page can raise
    /// tabMode_SelectedPageChanged, which writes the same index back and calls this method again
    /// with no further change.
    /// </summary>
    private void UpdateNavigation()
    {
        switch (this.currentPage)
        {
            case 0:
                this.btnEdit.Enabled = false;
                this.btnSimpan.Enabled = true;
                this.btnHapus.Enabled = false; 
                break;
            case 1:
                this.btnEdit.Enabled = true;
                this.btnSimpan.Enabled = false;
                this.btnHapus.Enabled = true;
                break;
            default:
                this.btnEdit.Enabled = true;
                this.btnSimpan.Enabled = true;
                this.btnHapus.Enabled = false;
                break;
        }
        this.tabMode.SelectedTabPageIndex = this.currentPage;
    }

    /// <summary>
    /// SelectedIndex is zero-based, so index 0 gives month 1. With no selection, -1 gives month 0,
    /// and that value is passed on as is. The label shows start and end joined by a separator, each
    /// formatted with the same pattern.
    /// </summary>
    private void UpdatePeriodLabel()
    {
        int month = this.cmbCurrentMonth.SelectedIndex + 1;
        int year = Convert.ToInt32(this.spnYear.EditValue);
        LookupBinder.GetPeriodRange(month, year, ref this.periodStart, ref this.periodEnd);
        this.lblPeriod.Text = this.periodStart.ToString(StringTable.GetString2(-1716773173)) + StringTable.GetString2(-1716773190) + this.periodEnd.ToString(StringTable.GetString2(-1716773173));
        this.lblNoteKategori.Text = StringTable.GetString2(-1716629020);
    }

	/// <summary>
	/// Lists every kode_kategori from kategori_pilihan_help in row order. text ends up holding the
	/// code of the last row whose is_by_kelas is true, or empty if there is none. Only when
	/// selectActive is true does that value become the selection.
	/// </summary>
	public void FillComboFromDatabase(ComboBoxEdit combo, bool selectActive)
	{
		string text = string.Empty;
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.database.Prepare("select idx, kode_kategori, nama_kategori, is_active, is_by_kelas from kategori_pilihan_help");
		DataTable dataTable = null;
		// Any non-zero result from Fill is treated as failure. The method then returns with
		// the combo items left unchanged.
		if (this.database.Fill("dbo.kategori_pilihan_help", ref dataTable, true) > 0)
		{
            return;
		}
        // Clearing waits until the fill has succeeded, so a failed read keeps the previous items.
        combo.Properties.Items.Clear();
        foreach (DataRow row in dataTable.Rows)
		{
            combo.Properties.Items.Add(BeepPlayer.ToText(row["kode_kategori"]));
			if (BeepPlayer.ToBool(row["is_by_kelas"]))
			{
				text = BeepPlayer.ToText(row["kode_kategori"]);
			}
		}
		if (selectActive)
		{
            combo.EditValue = text;
		}
	}
	/// <summary>
	/// Reads help_menu and appends each row to categoryTable. The table is not cleared first, so a
	/// second call adds the same rows again. The previously selected grid row is then selected
	/// again after rebinding.
	/// </summary>
	public void LoadGridRows()
	{
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.database.Prepare("select Deskripsi,ID,kode_kategori,aktif from help_menu");
        DataTable dataTable = null;
        if (this.database.Fill("dbo.kategori_pilihan_help", ref dataTable, true) > 0)
        {
            return;
        }
        foreach (DataRow dataRow in dataTable.Rows)
        {
            this.categoryTable.NewRow();
            // ImportRow matches columns by name. Of the selected fields, only kode_kategori has a
            // matching column in categoryTable.
            this.categoryTable.ImportRow(dataRow);
        }
            int selectedRowHandle;
            try
            {
                // GetSelectedRows returns an empty array when nothing is selected. Indexing it
                // throws, and the catch turns that into -1.
                selectedRowHandle = this.gvKategori.GetSelectedRows()[0];
            }
            catch (Exception)
            {
                selectedRowHandle = -1;
            }
            this.gvKategori.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gvKategori.OptionsSelection.MultiSelect = true;
            this.gcKategori.DataSource = this.categoryTable;
            this.gvKategori.ClearSelection();
            this.gvKategori.SelectRow(selectedRowHandle);
    }
	/// <summary>
	/// Validates the serial fields, the place-of-use field and the registration file, showing the
	/// page and field at fault. It then writes the serial categories as one batch, runs extra
	/// commands, and upserts the setup values. allowClose is set first, so the form can close after
	/// this call even if validation stops it.
	/// </summary>
	private void SaveSettings()
	{
        this.allowClose = true;
        string text = this.cmbJenisAngka.Text;
        string text3 = string.Empty;
        // Single mode needs only the start field. The end field is hidden in that mode.
        if (text.Equals("SATUAN ANGKA"))
        {
            if (this.txtAwal.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("No. Awal masih kosong. Mohon diisi terlebih dahulu.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tabMode.SelectedTabPageIndex = 0;
                this.txtAwal.Focus();
                return;
            }
        }
        else
        {
            // Equality is checked before emptiness. Two empty fields, or both set to "5", get the
            // "same value" message.
            if (this.txtAkhir.Text.Equals(this.txtAwal.Text))
            {
                MessageBox.Show("Serial Angka Awal dan Akhir yang diinput masih sama. Mohon diperiksa Kembali !", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tabMode.SelectedTabPageIndex = 0;
                this.txtAkhir.Focus();
                return;
            }
            if (this.txtAkhir.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("No. Awal masih kosong. Mohon diisi terlebih dahulu.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tabMode.SelectedTabPageIndex = 0;
                this.txtAkhir.Focus();
                return;
            }
            if (this.txtAwal.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("No. awal masih kosong. Mohon diisi terlebih dahulu.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tabMode.SelectedTabPageIndex = 0;
                this.txtAwal.Focus();
                return;
            }
        }
        if (this.txtBerlaku.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show("Promo Bisa Digunakan Dimana?", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.tabMode.SelectedTabPageIndex = 0;
            this.txtBerlaku.Focus();
            return;
        }
        if (this.txtFileDaftar.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show("File formulir pendaftaran belum disetting. Mohon diperiksa Kembali ya...!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.tabMode.SelectedTabPageIndex = 1;
            this.txtFileDaftar.Focus();
            return;
        }
        // Every statement below is queued with AddToBatch and sent together by ExecuteBatch.
        // Nothing is written if validation returned earlier.
        QueryBuilder2 query = new QueryBuilder2(SharedState.CurrentSession);
        if (text.Equals("SATUAN ANGKA"))
        {
            text3 = this.txtAwal.Text.Trim();
            // A real serial replaces the "-" row with this code and records it in
            // Settings2.ActiveScope and ActiveId. With "-", only is_by_kelas is updated.
            if (!text3.Equals("-"))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Update, "select");
                query.AddValue("kode_kategori", text3);
                query.AddValue("nama_kategori", "Angka");
                query.AddValue("is_by_kelas", this.txtBerlaku.EditValue);
                query.AddCondition("kode_kategori", "?", "-", string.Empty);
                query.AddToBatch();
                Settings2.ActiveScope = text3;
                Settings2.ActiveId = text3;
            }
            else
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Update, "select");
                query.AddValue("is_by_kelas", this.txtBerlaku.EditValue);
                query.AddCondition("kode_kategori", "?", text3, string.Empty);
                query.AddToBatch();
            }
        }
        else
        {
            // Range mode first deletes two fixed category codes, then adds the start serial, and
            // moves the "-" row to the end serial when one is given.
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, "select");
            query.AddCondition("kode_kategori", "?", StringTable.GetString2(-1716629503), string.Empty);
            query.AddToBatch();
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, "select");
            query.AddCondition("kode_kategori", "?", StringTable.GetString2(-1716628489), string.Empty);
            query.AddToBatch();
            text3 = this.txtAwal.Text.Trim();
            if (!text3.Equals("-"))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, "select");
                query.AddValue("kode_kategori", text3);
                query.AddValue("nama_kategori", "Angka");
                query.AddValue("is_by_kelas", this.txtBerlaku.EditValue);
                query.AddToBatch();
                query.BeginStatement(QueryBuilder2.QueryMode.Update, "select");
                query.AddValue("kode_kategori", text3);
                query.AddToBatch();
                Settings2.ActiveScope = text3;
                Settings2.ActiveId = text3;
            }
            text3 = this.txtAkhir.Text.Trim();
            if (!text3.Equals("-"))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Update, "select");
                query.AddValue("kode_kategori", text3);
                query.AddValue("nama_kategori", "Angka");
                query.AddValue("is_by_kelas", text3);
                query.AddCondition("kode_kategori", "?", "-", string.Empty);
                query.AddToBatch();
            }
        }
        string empty = string.Empty;
        // A non-zero result aborts with the returned error text. None of the direct commands below
        // run in that case.
        if (query.ExecuteBatch(out empty) != 0)
        {
            MessageBox.Show("Tidak Dapat Menyimpan..\n\r" + empty, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        this.ExecuteCaptionCommand();
        string text4;
        string text2;
        text4 = string.Empty;
        // The header command runs once per serial, and only when this lookup returns "VSAT". In
        // range mode it runs for both start and end.
        text4 = new LookupRepository().LookupText("NIL_SERVER_LOC");
        if (text.Equals("SATUAN ANGKA"))
        {
            text3 = this.txtAwal.Text.Trim();
            if (text4.Equals("VSAT"))
            {
                this.ExecuteHeaderCommand(text3);
            }
        }
        else
        {
            text3 = this.txtAwal.Text.Trim();
            if (text4.Equals("VSAT"))
            {
                this.ExecuteHeaderCommand(text3);
            }
            text3 = this.txtAkhir.Text.Trim();
            if (text4.Equals("VSAT"))
            {
                this.ExecuteHeaderCommand(text3);
            }
        }
        // Upsert of the setup values into help_menu. The month values are sent as the combo index
        // plus one, so index 2 becomes "3".
        this.database.Prepare(PostgresAccess.ConnectionPhase.Upsert, "dbo.help_menu");
        this.database.AddParameter("file_daftar", "edit_only");
        this.database.AddParameter("file_daftar", this.txtFileDaftar.Text);
        this.database.AddParameter("file_form_skl", this.txtFileFormSkl.Text);
        this.database.AddParameter("file_welcome", this.txtFileWelcome.Text);
        this.database.AddParameter("file_info_maintenance", this.txtFileInfoMaintenance.Text);
        this.database.AddParameter("file_info_tagihan", this.txtFileInfoTagihan.Text);
        this.database.AddParameter(StringTable.GetString2(-1716688031), (this.cmbBulanPilih.SelectedIndex + 1).ToString());
        this.database.AddParameter("tahun_skr", this.spnYear.EditValue.ToString());
        this.database.AddParameter("bulan_skr", (this.cmbCurrentMonth.SelectedIndex + 1).ToString());
        this.database.AddParameter("bulan_pilih", (this.cmbBulanPilih.SelectedIndex + 1).ToString());
        this.database.AddParameter("tahun_pilih", this.spnYear.EditValue.ToString());
        this.database.AddParameter("hari_promo", this.cmbHari.Text);
        this.database.AddParameter("for_sesi", 1);
        this.database.AddParameter("NIL_SERVER_LOC", 0);
        // md_bagian depends on module and serial type. cmbModule is filled with "pendaftaran"
        // only, so the first branch applies: "Angka" for single, "Kartu/Serial" for range.
        text4 = string.Empty;
        if (this.cmbModule.Text.Equals("pendaftaran"))
        {
            if (this.cmbJenisAngka.Text.Equals("SATUAN ANGKA"))
            {
                text4 = "Angka";
            }
            else if (this.cmbJenisAngka.Text.Equals("RANGE SERI"))
            {
                text4 = "Kartu/Serial";
            }
        }
        else if (this.cmbJenisAngka.Text.Equals("SATUAN ANGKA"))
        {
            text4 = "Ujian";
        }
        else if (this.cmbJenisAngka.Text.Equals("RANGE SERI"))
        {
            text4 = "Promo/Candy";
        }
        this.database.AddParameter("md_bagian", text4);
        text2 = string.Empty;
        // cmbAppearance is hidden and seeded with "Pusat", so is_distribusi is "3" unless another
        // item gets selected.
        if (this.cmbAppearance.Text.Equals("Pusat"))
            text2 = "3";
        else if (this.cmbAppearance.Text.Equals("Semua Cabang"))
            text2 = "Semua Cabang";
        this.database.AddParameter("is_distribusi", text2);
        // Any exception from the upsert, SavePromoDays or the local update is shown here, and the
        // form stays open.
        try
        {
            this.database.Execute();
            this.SavePromoDays();
            int num3 = 0;
            // When UpdateValue returns 0, num3 stays 0, so the rights message is shown and the
            // form closes; allowClose is already true at that point.
            if (this.localDatabase.UpdateValue(StringTable.GetString2(-1716690426), Settings2.ActiveId) != 0)
                num3++;
            if (num3 == 0)
            {
                MessageBox.Show("Anda Belum Memiliki Hak Untuk Menyimpan Kategori!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.Close();
            }
        }
        catch (Exception ex)
        {
            ErrorReporter2.ShowError("Insert Error!!", ex.Message);
        }
	}

	/// <summary>
	/// Runs the command text from ResourceStrings. Only DataException is caught. In SaveSettings
	/// this call sits outside the try, so other exceptions leave SaveSettings.
	/// </summary>
	private void ExecuteCaptionCommand()
	{
		this.database.Prepare(ResourceStrings.GetCaptionText());
		try
		{
			this.database.Execute();
		}
		catch (DataException ex)
		{
			MessageBox.Show("Tidak Dapat Menghapus Trigger... \n\n" + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
	/// <summary>
	/// Same as ExecuteCaptionCommand but bound to one category code. SaveSettings calls it once per
	/// serial.
	/// </summary>
	private void ExecuteHeaderCommand(string categoryCode)
	{
		this.database.Prepare(ResourceStrings.GetHeaderText());
		this.database.AddParameter("@KODE_KATEGORI", categoryCode);
		try
		{
			this.database.Execute();
		}
		catch (DataException ex)
		{
			MessageBox.Show("Tidak Dapat Menghapus Trigger... \n\n" + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
	/// <summary>
	/// First resets hari_promo in help_menu, ignoring DataException. For each grid row it then
	/// updates the category and inserts a dated help_menu row. It ends with a help_menu update to
	/// the chosen day, which is outside any try.
	/// </summary>
	private void SavePromoDays()
	{
		string text = string.Empty;
		decimal num;
		string text2 = this.cmbHari.Text.Trim();
		text = "update help_menu set hari_promo=0";
		this.database.Prepare(text);
		try
		{
			this.database.Execute();
		}
		catch (DataException)
		{
		}
		foreach (DataRow dataRow in this.categoryTable.Rows)
		{
			string text3 = BeepPlayer.ToText(dataRow["kode_kategori"]);
			num = 1m;
			text = "update kategori_pilihan_help set hari_promo=@harip where kode_kategori=@nama_kategori";
			this.database.Prepare(text);
			// The row whose code equals cmbHari's text gets hari_promo 1. Every other row keeps
			// its own is_active value, converted to decimal.
			if (text3.Equals(text2))
			{
				num = 1m;
				this.database.AddParameter("@harip", num);
				this.database.AddParameter("@is_active", true);
				this.database.AddParameter("@ket_libur", string.Empty);
			}
			else
			{
				num = BeepPlayer.ToDecimal(dataRow["is_active"]);
				this.database.AddParameter("@harip", num);
				this.database.AddParameter("@is_active", false);
				this.database.AddParameter("@ket_libur", this.rbKetLibur.EditValue);
			}
			this.database.AddParameter("@nama_kategori", text3);
			try
			{
				this.database.Execute();
			}
			catch (DataException)
			{
			}
			// The promo date is the first day of the chosen month and year, for example month 3
			// and year 2024 gives 1 March 2024. A month number outside 1 to 12 makes the DateTime
			// constructor throw. That exception is not a DataException, so it reaches the catch in
			// SaveSettings.
			int month = BeepPlayer.GetMonthNumber(this.cmbBulanPilih.Text);
			int prome = Convert.ToInt32(this.spnYear.EditValue);
			DateTime t = new DateTime(prome, month, 1);
			this.database.Prepare(PostgresAccess.ConnectionPhase.Insert, "dbo.help_menu");
			this.database.AddParameter("kode_kategori", text3);
			this.database.AddParameter("tgl_promo", t);
			this.database.AddParameter("is_active", num);
			try
			{
				this.database.Execute();
			}
			catch (DataException)
			{
			}
		}
		text = "update help_menu set hari_promo=@prome";
		this.database.Prepare(text);
		this.database.AddParameter("@prome", this.cmbHari.EditValue);
		this.database.Execute();
	}
	/// <summary>
	/// Steps one page back and stops at page 0.
	/// </summary>
	private void btnEdit_Click(object sender, EventArgs e)
	{
        if (this.currentPage != 0)
        {
            this.currentPage--;
        }
        this.UpdateNavigation();
	}
	/// <summary>
	/// Steps one page forward and stops at lastPage.
	/// </summary>
	private void btnSimpan_Click(object sender, EventArgs e)
	{
        if (this.currentPage != this.lastPage)
        {
            this.currentPage++;
        }
        this.UpdateNavigation();
	}
	/// <summary>
	/// InitializeForm sets currentPage, and UpdateNavigation must follow so that page is the one
	/// shown.
	/// </summary>
	private void Form_Load(object sender, EventArgs e)
	{
        this.InitializeForm();
        this.UpdateNavigation();
	}
	/// <summary>
	/// Recomputes the period label from the current month and year.
	/// </summary>
	private void cmbCurrentMonth_SelectedIndexChanged(object sender, EventArgs e)
	{
        this.UpdatePeriodLabel();
	}
	/// <summary>
	/// Same recomputation as for the month combo.
	/// </summary>
	private void spnYear_EditValueChanged(object sender, EventArgs e)
	{
        this.UpdatePeriodLabel();
	}
	/// <summary>
	/// Keeps currentPage equal to the page the user clicked, so the footer buttons match it.
	/// </summary>
	private void tabMode_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
	{
        this.currentPage = this.tabMode.SelectedTabPageIndex;
        this.UpdateNavigation();
	}
	/// <summary>
	/// The idx column holds the code last written for the row. For a new row the cell is DBNull,
	/// whose ToString gives "". Example: typing "A1" in a new row inserts A1 and sets idx to "A1".
	/// Changing it to "B2" later updates the row with code A1 to B2 and sets idx to "B2". Name and
	/// status edits update the row whose code equals idx.
	/// </summary>
	private void gvKategori_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	{
		string value = this.gvKategori.GetRowCellValue(e.RowHandle, this.idxField).ToString();
		string value2 = this.gvKategori.GetRowCellValue(e.RowHandle, this.codeField).ToString();
		object value3 = e.Value;
		if (e.Column.FieldName.Equals(this.codeField))
		{
			if (!value2.Equals(value))
			{
				if (value.Equals(string.Empty))
				{
					if (!value3.ToString().Trim().Equals(string.Empty))
					{
						this.database.Prepare(PostgresAccess.ConnectionPhase.Insert, this.categoryTableName);
						this.database.AddParameter(this.codeField, value3);
						this.database.Execute();
					}
				}
				else
				{
					if (!value3.ToString().Trim().Equals(string.Empty))
					{
						this.database.Prepare(PostgresAccess.ConnectionPhase.Update, this.categoryTableName);
						this.database.AddParameter(this.codeField, value3);
						this.database.AddCondition(this.codeField, "?", value, string.Empty);
						this.database.Execute();
					}
				}
				this.gvKategori.SetRowCellValue(e.RowHandle, this.idxField, value2);
				return;
			}
		}
		else
		{
			if (e.Column.FieldName.Equals(this.nameField))
			{
				if (!value3.ToString().Trim().Equals(string.Empty))
				{
					this.database.Prepare(PostgresAccess.ConnectionPhase.Update, this.categoryTableName);
					this.database.AddParameter(this.nameField, value3);
					this.database.AddCondition(this.codeField, "?", value, string.Empty);
					this.database.Execute();
					return;
				}
			}
			else
			{
				if (e.Column.FieldName.Equals(this.activeField) && value3 != null)
				{
					this.database.Prepare(PostgresAccess.ConnectionPhase.Update, this.categoryTableName);
                    this.database.AddParameter(this.activeField, value3);
                    this.database.AddCondition(this.codeField, "?", value, string.Empty);
					this.database.Execute();
				}
			}
		}
	}
	/// <summary>
	/// A blank code marks the row invalid and keeps the user on it. A valid row refills cmbHari
	/// without changing its selection. If reading the cell throws, validation is skipped.
	/// </summary>
	private void gvKategori_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
	{
		string text = string.Empty;
		try
		{
			text = this.gvKategori.GetRowCellValue(e.RowHandle, this.codeField).ToString();
		}
		catch (Exception)
		{
			return;
		}
		if (text.Trim().Equals(string.Empty))
		{
			e.Valid = false;
			MessageBox.Show("Kode Kategori Belum Diisi, Mohon Diisi Terlebih Dahulu", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
          this.FillComboFromDatabase(this.cmbHari, false);
    }
	/// <summary>
	/// Stops the grid from acting on an invalid row itself, so the MessageBox in
	/// gvKategori_ValidateRow is the only prompt.
	/// </summary>
	private void gvKategori_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
	{
		e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
	}
	/// <summary>
	/// Deletes the first selected category after a Yes answer. It removes the grid row and refills
	/// cmbHari, selecting the last is_by_kelas code. With no selection it shows "??" and stops.
	/// </summary>
	private void btnReload_Click(object sender, EventArgs e)
	{
		int selectedRowHandle = -1;
		string text = string.Empty;
		string str = string.Empty;
		try
		{
			selectedRowHandle = this.gvKategori.GetSelectedRows()[0];
			text = this.gvKategori.GetRowCellValue(selectedRowHandle, this.codeField).ToString();
		}
		catch (Exception)
		{
            str = "??";
			MessageBox.Show(str, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
        str = string.Format("Yakin Anda Akan Menghapus Kategori Help \"{0}\"? \n Anda Harus Melakukan Proses ‘ REFRESH PERMISSION PROMO’ dan ‘ SEND PERMISSION PROMO’  Setelah Menyimpan Perubahan.", text);
		if (MessageBox.Show(str, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			try
			{
				this.database.Prepare(PostgresAccess.ConnectionPhase.Delete, this.categoryTableName);
				this.database.AddCondition(this.codeField, "?", text, string.Empty);
				this.database.Execute();
				this.gvKategori.DeleteRow(selectedRowHandle);
				this.FillComboFromDatabase(this.cmbHari, true);
			}
			catch (DataException ex)
			{
				str = string.Format("SqlNumber: {0}\n\nSqlMessage: {1}", ex.GetErrorCode(), ex.Message);
				ErrorReporter2.ShowError("DELETE FROM MASTER KATEGORI", str);
			}
		}
	}
	/// <summary>
	/// Marks every in-memory row whose code matches the chosen day with is_active 1. Other rows are
	/// not reset. Nothing is written until SavePromoDays.
	/// </summary>
	private void cmbHari_SelectedIndexChanged(object sender, EventArgs e)
	{
		string text = this.cmbHari.Text.Trim();
		foreach (DataRow dataRow in this.categoryTable.Rows)
		{
			if (BeepPlayer.ToText(dataRow["kode_kategori"]).Equals(text))
			{
				dataRow["is_active"] = new decimal(1);
			}
		}
	}
	/// <summary>
	/// The third footer button is the only path to SaveSettings.
	/// </summary>
	private void btnHapus_Click(object sender, EventArgs e)
	{
        this.SaveSettings();
	}
	/// <summary>
	/// Cancels every close, including the title-bar button, until SaveSettings has set allowClose.
	/// </summary>
	private void Form_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (!this.allowClose)
		{
			e.Cancel = true;
		}
	}
	/// <summary>
	/// Single mode hides the end field and resets the start to the "-" placeholder. Range mode
	/// shows both fields and empties the start, so SaveSettings requires a value.
	/// </summary>
	private void cmbJenisAngka_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (this.cmbJenisAngka.EditValue.ToString().Equals("SATUAN ANGKA"))
		{
			this.lblAkhir.Visible = false;
			this.txtAkhir.Visible = false;
			this.lblAwal.Text = "Serial Angka Akhir:";
			this.txtAwal.EditValue = "-";
			return;
		}
		this.lblAkhir.Visible = true;
		this.txtAkhir.Visible = true;
		this.lblAwal.Text = "Serial Akhir Range:";
		this.txtAwal.EditValue = string.Empty;
	}

	/// <summary>
	/// Creates and lays out all controls and wires every event handler used above. Pages are added
	/// as settings, setup, category, which fixes the indexes currentPage relies on. The year
	/// spinner is bounded to 2000 to 2100. Grid columns bind to the categoryTable names, with the
	/// status column editing is_active.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PeriodPlanForm));
		this.txtFileDaftar = new TextEdit();
		this.lblFileDaftar = new LabelControl();
		this.txtFileFormSkl = new TextEdit();
		this.lblFileFormDaftar = new LabelControl();
		this.txtFileWelcome = new TextEdit();
		this.txtFileInfoMaintenance = new TextEdit();
		this.lblFileInfoMaintenance = new LabelControl();
		this.txtFileInfoTagihan = new TextEdit();
		this.lblFileInfoTagihan = new LabelControl();
		this.cmbCurrentMonth = new ComboBoxEdit();
		this.lblCurrentMonth = new LabelControl();
		this.spnYear = new SpinEdit();
		this.lblHariPromoCaption = new LabelControl();
		this.lblPeriod = new LabelControl();
		this.tabMode = new DevExpress.XtraTab.XtraTabControl();
		this.tabSetup = new DevExpress.XtraTab.XtraTabPage();
		this.lblNote = new LabelControl();
		this.lblTahun = new LabelControl();
		this.cmbBulanPilih = new ComboBoxEdit();
		this.lblWelcome = new LabelControl();
		this.lblUmum = new LabelControl();
		this.tabSystemAdmin = new DevExpress.XtraTab.XtraTabPage();
		this.cmbAppearance = new ComboBoxEdit();
		this.lblAppearance = new LabelControl();
		this.lblAkhir = new LabelControl();
		this.txtAkhir = new TextEdit();
		this.lblKet = new LabelControl();
		this.lblBerlaku = new LabelControl();
		this.lblAwal = new LabelControl();
		this.txtAwal = new TextEdit();
		this.txtBerlaku = new TextEdit();
		this.cmbJenisAngka = new ComboBoxEdit();
		this.lblJenisAngka = new LabelControl();
		this.cmbModule = new ComboBoxEdit();
		this.tabKategori = new DevExpress.XtraTab.XtraTabPage();
		this.lblNoteKategori = new LabelControl();
		this.btnReload = new SimpleButton();
		this.rbKetLibur = new RadioGroup();
		this.lblKetLibur = new LabelControl();
		this.lblHari = new LabelControl();
		this.lblPromoTgl = new LabelControl();
		this.cmbHari = new ComboBoxEdit();
		this.lblPromoHari = new LabelControl();
		this.lblDaftarKategori = new LabelControl();
		this.gcKategori = new DevExpress.XtraGrid.GridControl();
		this.gvKategori = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.colIdx = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colKodeKategori = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colNamaKategori = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colActiveLabel = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repoCmbHariPromo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
		this.colIsByKelas = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repoTxtStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.btnSimpan = new SimpleButton();
		this.btnEdit = new SimpleButton();
		this.btnHapus = new SimpleButton();
		((ISupportInitialize)this.txtFileDaftar.Properties).BeginInit();
		((ISupportInitialize)this.txtFileFormSkl.Properties).BeginInit();
		((ISupportInitialize)this.txtFileWelcome.Properties).BeginInit();
		((ISupportInitialize)this.txtFileInfoMaintenance.Properties).BeginInit();
		((ISupportInitialize)this.txtFileInfoTagihan.Properties).BeginInit();
		((ISupportInitialize)this.cmbCurrentMonth.Properties).BeginInit();
		((ISupportInitialize)this.spnYear.Properties).BeginInit();
		((ISupportInitialize)this.tabMode).BeginInit();
		this.tabMode.SuspendLayout();
		this.tabSetup.SuspendLayout();
		((ISupportInitialize)this.cmbBulanPilih.Properties).BeginInit();
		this.tabSystemAdmin.SuspendLayout();
		((ISupportInitialize)this.cmbAppearance.Properties).BeginInit();
		((ISupportInitialize)this.txtAkhir.Properties).BeginInit();
		((ISupportInitialize)this.txtAwal.Properties).BeginInit();
		((ISupportInitialize)this.txtBerlaku.Properties).BeginInit();
		((ISupportInitialize)this.cmbJenisAngka.Properties).BeginInit();
		((ISupportInitialize)this.cmbModule.Properties).BeginInit();
		this.tabKategori.SuspendLayout();
		((ISupportInitialize)this.rbKetLibur.Properties).BeginInit();
		((ISupportInitialize)this.cmbHari.Properties).BeginInit();
		((ISupportInitialize)this.gcKategori).BeginInit();
		((ISupportInitialize)this.gvKategori).BeginInit();
		((ISupportInitialize)this.repoCmbHariPromo).BeginInit();
		((ISupportInitialize)this.repoTxtStatus).BeginInit();
		base.SuspendLayout();
		this.txtFileDaftar.Location = new System.Drawing.Point(150, 46);
		this.txtFileDaftar.Name = "txtFileDaftar";
		this.txtFileDaftar.Properties.MaxLength = 150;
		this.txtFileDaftar.Size = new System.Drawing.Size(301, 20);
		this.txtFileDaftar.TabIndex = 0;
		this.lblFileDaftar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblFileDaftar.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblFileDaftar.Location = new System.Drawing.Point(44, 49);
		this.lblFileDaftar.Name = "lblFileDaftar";
		this.lblFileDaftar.Size = new System.Drawing.Size(100, 13);
		this.lblFileDaftar.TabIndex = 7;
		this.lblFileDaftar.Text = "File Pendaftaran:";
		this.txtFileFormSkl.Location = new System.Drawing.Point(150, 70);
		this.txtFileFormSkl.Name = "txtFileFormSKL";
		this.txtFileFormSkl.Properties.MaxLength = 150;
		this.txtFileFormSkl.Size = new System.Drawing.Size(301, 20);
		this.txtFileFormSkl.TabIndex = 1;
		this.lblFileFormDaftar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblFileFormDaftar.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblFileFormDaftar.Location = new System.Drawing.Point(44, 73);
		this.lblFileFormDaftar.Name = "lblFileFormDaftar";
		this.lblFileFormDaftar.Size = new System.Drawing.Size(100, 13);
		this.lblFileFormDaftar.TabIndex = 9;
		this.lblFileFormDaftar.Text = "File Form Pendaftaran:";
		this.txtFileWelcome.Location = new System.Drawing.Point(150, 94);
		this.txtFileWelcome.Name = "txtFileWelcome";
		this.txtFileWelcome.Properties.MaxLength = 150;
		this.txtFileWelcome.Size = new System.Drawing.Size(301, 20);
		this.txtFileWelcome.TabIndex = 2;
		this.txtFileInfoMaintenance.Location = new System.Drawing.Point(150, 118);
		this.txtFileInfoMaintenance.Name = "txtFileInfoMaintenance";
		this.txtFileInfoMaintenance.Properties.MaxLength = 100;
		this.txtFileInfoMaintenance.Size = new System.Drawing.Size(184, 20);
		this.txtFileInfoMaintenance.TabIndex = 3;
		this.lblFileInfoMaintenance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblFileInfoMaintenance.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblFileInfoMaintenance.Location = new System.Drawing.Point(44, 121);
		this.lblFileInfoMaintenance.Name = "lblFileInfoMaintenance";
		this.lblFileInfoMaintenance.Size = new System.Drawing.Size(100, 13);
		this.lblFileInfoMaintenance.TabIndex = 12;
		this.lblFileInfoMaintenance.Text = "File Info Maintenance:";
		this.txtFileInfoTagihan.Location = new System.Drawing.Point(150, 142);
		this.txtFileInfoTagihan.Name = "txtFileInfoTagihan";
		this.txtFileInfoTagihan.Properties.MaxLength = 100;
		this.txtFileInfoTagihan.Size = new System.Drawing.Size(184, 20);
		this.txtFileInfoTagihan.TabIndex = 4;
		this.lblFileInfoTagihan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblFileInfoTagihan.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblFileInfoTagihan.Location = new System.Drawing.Point(44, 145);
		this.lblFileInfoTagihan.Name = "lblFileInfoTagihan";
		this.lblFileInfoTagihan.Size = new System.Drawing.Size(100, 13);
		this.lblFileInfoTagihan.TabIndex = 14;
		this.lblFileInfoTagihan.Text = "File Info Tagihan:";
		this.cmbCurrentMonth.Location = new System.Drawing.Point(150, 288);
		this.cmbCurrentMonth.Name = "bulan_skr";
		this.cmbCurrentMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.cmbCurrentMonth.Properties.DropDownRows = 12;
		this.cmbCurrentMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cmbCurrentMonth.Properties.ValidateOnEnterKey = true;
		this.cmbCurrentMonth.Size = new System.Drawing.Size(129, 20);
		this.cmbCurrentMonth.TabIndex = 7;
		this.cmbCurrentMonth.SelectedIndexChanged += new EventHandler(this.cmbCurrentMonth_SelectedIndexChanged);
		this.lblCurrentMonth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblCurrentMonth.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblCurrentMonth.Location = new System.Drawing.Point(9, 291);
		this.lblCurrentMonth.Name = "lblbulanskr";
		this.lblCurrentMonth.Size = new System.Drawing.Size(135, 13);
		this.lblCurrentMonth.TabIndex = 78;
		this.lblCurrentMonth.Text = "Current Periode System:";
		this.spnYear.EditValue = new decimal(new int[]
		{
			2000,
			0,
			0,
			0
		});
		this.spnYear.Location = new System.Drawing.Point(285, 214);
		this.spnYear.Name = "thn_skr";
		this.spnYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton()
		});
		this.spnYear.Properties.DisplayFormat.FormatString = "0";
		this.spnYear.Properties.Mask.EditMask = "0";
		this.spnYear.Properties.MaxLength = 4;
		this.spnYear.Properties.MaxValue = new decimal(new int[]
		{
			2100,
			0,
			0,
			0
		});
		this.spnYear.Properties.MinValue = new decimal(new int[]
		{
			2000,
			0,
			0,
			0
		});
		this.spnYear.Size = new System.Drawing.Size(57, 20);
		this.spnYear.TabIndex = 6;
		this.spnYear.EditValueChanged += new EventHandler(this.spnYear_EditValueChanged);
		this.lblHariPromoCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblHariPromoCaption.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblHariPromoCaption.Location = new System.Drawing.Point(9, 314);
		this.lblHariPromoCaption.Name = "lblhari_promo";
		this.lblHariPromoCaption.Size = new System.Drawing.Size(135, 13);
		this.lblHariPromoCaption.TabIndex = 81;
		this.lblHariPromoCaption.Text = "Hari Promo:";
		this.lblPeriod.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblPeriod.Location = new System.Drawing.Point(150, 314);
		this.lblPeriod.Name = "lblhariPromo";
		this.lblPeriod.Size = new System.Drawing.Size(362, 13);
		this.lblPeriod.TabIndex = 8;
		this.lblPeriod.Text = "123";
		this.tabMode.Location = new System.Drawing.Point(12, 12);
		this.tabMode.Name = "tabMode";
		this.tabMode.SelectedTabPage = this.tabSetup;
		this.tabMode.Size = new System.Drawing.Size(635, 393);
		this.tabMode.TabIndex = 0;
		this.tabMode.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
		{
			this.tabSystemAdmin, 
			this.tabSetup, 
			this.tabKategori
		});
		this.tabMode.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabMode_SelectedPageChanged);
		this.tabSetup.Controls.Add(this.lblNote);
		this.tabSetup.Controls.Add(this.lblTahun);
		this.tabSetup.Controls.Add(this.cmbBulanPilih);
		this.tabSetup.Controls.Add(this.lblWelcome);
		this.tabSetup.Controls.Add(this.lblUmum);
		this.tabSetup.Controls.Add(this.txtFileDaftar);
		this.tabSetup.Controls.Add(this.lblPeriod);
		this.tabSetup.Controls.Add(this.lblFileDaftar);
		this.tabSetup.Controls.Add(this.lblHariPromoCaption);
		this.tabSetup.Controls.Add(this.lblFileFormDaftar);
		this.tabSetup.Controls.Add(this.txtFileFormSkl);
		this.tabSetup.Controls.Add(this.spnYear);
		this.tabSetup.Controls.Add(this.txtFileWelcome);
		this.tabSetup.Controls.Add(this.lblCurrentMonth);
		this.tabSetup.Controls.Add(this.lblFileInfoMaintenance);
		this.tabSetup.Controls.Add(this.cmbCurrentMonth);
		this.tabSetup.Controls.Add(this.txtFileInfoMaintenance);
		this.tabSetup.Controls.Add(this.txtFileInfoTagihan);
		this.tabSetup.Controls.Add(this.lblFileInfoTagihan);
		this.tabSetup.Name = "Setup";
		this.tabSetup.Size = new System.Drawing.Size(633, 368);
		this.tabSetup.Text = "Setup";
		this.lblNote.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblNote.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblNote.Location = new System.Drawing.Point(9, 264);
		this.lblNote.Name = "lblnote";
		this.lblNote.Size = new System.Drawing.Size(592, 18);
		this.lblNote.TabIndex = 87;
		this.lblNote.Text = "Promo Ini Tidak Berlaku Untuk Form Tugas Akhir";
		this.lblTahun.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblTahun.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblTahun.Location = new System.Drawing.Point(9, 217);
		this.lblTahun.Name = "lbltahun";
		this.lblTahun.Size = new System.Drawing.Size(135, 13);
		this.lblTahun.TabIndex = 86;
		this.lblTahun.Text = "Tahun :";
		this.cmbBulanPilih.Location = new System.Drawing.Point(150, 214);
		this.cmbBulanPilih.Name = "bulan_pilih";
		this.cmbBulanPilih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.cmbBulanPilih.Properties.DropDownRows = 12;
		this.cmbBulanPilih.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cmbBulanPilih.Properties.ValidateOnEnterKey = true;
		this.cmbBulanPilih.Size = new System.Drawing.Size(129, 20);
		this.cmbBulanPilih.TabIndex = 5;
		this.lblWelcome.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblWelcome.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblWelcome.Location = new System.Drawing.Point(9, 187);
		this.lblWelcome.Name = "lbl_file_welcome";
		this.lblWelcome.Size = new System.Drawing.Size(592, 18);
		this.lblWelcome.TabIndex = 84;
		this.lblWelcome.Text = "Selamat Datang";
		this.lblUmum.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblUmum.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblUmum.Location = new System.Drawing.Point(9, 18);
		this.lblUmum.Name = "lblumum";
		this.lblUmum.Size = new System.Drawing.Size(592, 18);
		this.lblUmum.TabIndex = 83;
		this.lblUmum.Text = "Umum";
		this.tabSystemAdmin.Controls.Add(this.cmbAppearance);
		this.tabSystemAdmin.Controls.Add(this.lblAppearance);
		this.tabSystemAdmin.Controls.Add(this.lblAkhir);
		this.tabSystemAdmin.Controls.Add(this.txtAkhir);
		this.tabSystemAdmin.Controls.Add(this.lblKet);
		this.tabSystemAdmin.Controls.Add(this.lblBerlaku);
		this.tabSystemAdmin.Controls.Add(this.lblAwal);
		this.tabSystemAdmin.Controls.Add(this.txtAwal);
		this.tabSystemAdmin.Controls.Add(this.txtBerlaku);
		this.tabSystemAdmin.Controls.Add(this.cmbJenisAngka);
		this.tabSystemAdmin.Controls.Add(this.lblJenisAngka);
		this.tabSystemAdmin.Controls.Add(this.cmbModule);
		this.tabSystemAdmin.Name = "tab_system_admin";
		this.tabSystemAdmin.Size = new System.Drawing.Size(629, 365);
		this.tabSystemAdmin.Text = "Setting";
		this.cmbAppearance.Location = new System.Drawing.Point(166, 327);
		this.cmbAppearance.Name = "cmbAppearance";
		this.cmbAppearance.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cmbAppearance.Properties.Appearance.Options.UseFont = true;
		this.cmbAppearance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.cmbAppearance.Properties.MaxLength = 150;
		this.cmbAppearance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cmbAppearance.Size = new System.Drawing.Size(119, 20);
		this.cmbAppearance.TabIndex = 11;
		this.cmbAppearance.Visible = false;
		this.lblAppearance.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblAppearance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblAppearance.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblAppearance.Location = new System.Drawing.Point(7, 325);
		this.lblAppearance.Name = "lblAppearance";
		this.lblAppearance.Size = new System.Drawing.Size(145, 18);
		this.lblAppearance.TabIndex = 10;
		this.lblAppearance.Text = "Appearance In :";
		this.lblAppearance.Visible = false;
		this.lblAkhir.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblAkhir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblAkhir.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblAkhir.Location = new System.Drawing.Point(7, 249);
		this.lblAkhir.Name = "lblakhir";
		this.lblAkhir.Size = new System.Drawing.Size(145, 18);
		this.lblAkhir.TabIndex = 4;
		this.lblAkhir.Text = "Serial Angka Awal:";
		this.txtAkhir.Location = new System.Drawing.Point(166, 249);
		this.txtAkhir.Name = "txtakhir";
		this.txtAkhir.Properties.MaxLength = 5;
		this.txtAkhir.Size = new System.Drawing.Size(98, 20);
		this.txtAkhir.TabIndex = 5;
		this.lblKet.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblKet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.lblKet.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.lblKet.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.lblKet.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblKet.Location = new System.Drawing.Point(20, 24);
		this.lblKet.Name = "lblKet";
		this.lblKet.Size = new System.Drawing.Size(595, 162);
		this.lblKet.TabIndex = 0;
		this.lblKet.Text = "STEP PENYETINGAN :    \n\n1. Untuk penyimpanan Nomor Angka pada Help Menu, setting nomor angka secara manual pada : No. Angka Awal dan No. Angka Akhir\n       Contoh : 1 sampai 50 \n2. Untuk penyimpanan Nomor Angka pada Help Menu, setting range angka secara manual pada : No. Angka Awal.\n       Contoh : 0002-0001-0001-001 sampai 0002-0001-0001-999  . 99 adalah nilai dari No. Seri Kartu yg akan di input secara auto\n3. Untuk setting File Pendaftaran, sesuaikan dengan nama file yang ada pada CD ya...\n4. Untuk setting Info Bulan dan Tahun, merupakan Bulan dan Tahun yang akan diset saat pertamakali program POS diinstal\n5. Untuk setting File Promo Candy, untuk pengaturan bulan hanya berupa bulan baca saja bukan untuk perhitungan\n6. Untuk setting Hari Promo dan Energi Rapor, diset untuk hari promo yang dilaksanakan pada hari tertentu";
		this.lblBerlaku.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblBerlaku.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblBerlaku.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblBerlaku.Location = new System.Drawing.Point(7, 301);
		this.lblBerlaku.Name = "lblberlaku";
		this.lblBerlaku.Size = new System.Drawing.Size(145, 18);
		this.lblBerlaku.TabIndex = 8;
		this.lblBerlaku.Text = "Promo Bisa Digunakan :";
		this.lblAwal.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblAwal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblAwal.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblAwal.Location = new System.Drawing.Point(7, 275);
		this.lblAwal.Name = "lblawal";
		this.lblAwal.Size = new System.Drawing.Size(145, 18);
		this.lblAwal.TabIndex = 6;
		this.lblAwal.Text = "Serial Angka Akhir:";
		this.txtAwal.Location = new System.Drawing.Point(166, 275);
		this.txtAwal.Name = "txtawal";
		this.txtAwal.Properties.MaxLength = 5;
		this.txtAwal.Size = new System.Drawing.Size(98, 20);
		this.txtAwal.TabIndex = 7;
		this.txtBerlaku.Location = new System.Drawing.Point(166, 301);
		this.txtBerlaku.Name = "txtberlaku";
		this.txtBerlaku.Properties.MaxLength = 30;
		this.txtBerlaku.Size = new System.Drawing.Size(176, 20);
		this.txtBerlaku.TabIndex = 9;
		this.cmbJenisAngka.Location = new System.Drawing.Point(318, 207);
		this.cmbJenisAngka.Name = "cmbJenisAngka";
		this.cmbJenisAngka.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.cmbJenisAngka.Properties.Appearance.Options.UseFont = true;
		this.cmbJenisAngka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.cmbJenisAngka.Properties.MaxLength = 150;
		this.cmbJenisAngka.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cmbJenisAngka.Size = new System.Drawing.Size(98, 22);
		this.cmbJenisAngka.TabIndex = 3;
		this.cmbJenisAngka.SelectedIndexChanged += new EventHandler(this.cmbJenisAngka_SelectedIndexChanged);
		this.lblJenisAngka.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblJenisAngka.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblJenisAngka.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblJenisAngka.Location = new System.Drawing.Point(7, 210);
		this.lblJenisAngka.Name = "lblJenisAngka";
		this.lblJenisAngka.Size = new System.Drawing.Size(115, 18);
		this.lblJenisAngka.TabIndex = 1;
		this.lblJenisAngka.Text = "Jenis Serial :";
		this.cmbModule.Location = new System.Drawing.Point(136, 208);
		this.cmbModule.Name = "cmbModule";
		this.cmbModule.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.cmbModule.Properties.Appearance.Options.UseFont = true;
		this.cmbModule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.cmbModule.Properties.MaxLength = 150;
		this.cmbModule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cmbModule.Size = new System.Drawing.Size(176, 22);
		this.cmbModule.TabIndex = 2;
		this.tabKategori.Controls.Add(this.lblNoteKategori);
		this.tabKategori.Controls.Add(this.btnReload);
		this.tabKategori.Controls.Add(this.rbKetLibur);
		this.tabKategori.Controls.Add(this.lblKetLibur);
		this.tabKategori.Controls.Add(this.lblHari);
		this.tabKategori.Controls.Add(this.lblPromoTgl);
		this.tabKategori.Controls.Add(this.cmbHari);
		this.tabKategori.Controls.Add(this.lblPromoHari);
		this.tabKategori.Controls.Add(this.lblDaftarKategori);
		this.tabKategori.Controls.Add(this.gcKategori);
		this.tabKategori.Name = "tab_kategori";
		this.tabKategori.Size = new System.Drawing.Size(629, 365);
		this.tabKategori.Text = "Kategori Promo";
		this.lblNoteKategori.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.lblNoteKategori.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblNoteKategori.Location = new System.Drawing.Point(9, 317);
		this.lblNoteKategori.Name = "lblNote";
		this.lblNoteKategori.Size = new System.Drawing.Size(417, 19);
		this.lblNoteKategori.TabIndex = 92;
		this.lblNoteKategori.Text = "123";
		this.btnReload.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnReload.Image");
		this.btnReload.Location = new System.Drawing.Point(9, 287);
		this.btnReload.Name = "btnReload";
		this.btnReload.Size = new System.Drawing.Size(72, 24);
		this.btnReload.TabIndex = 91;
		this.btnReload.Text = "Reload";
		this.btnReload.Click += new EventHandler(this.btnReload_Click);
		this.rbKetLibur.EditValue = "januari";
		this.rbKetLibur.Location = new System.Drawing.Point(382, 120);
		this.rbKetLibur.Name = "rbKetLibur";
		this.rbKetLibur.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.rbKetLibur.Properties.Appearance.Options.UseBackColor = true;
		this.rbKetLibur.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.rbKetLibur.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
		{
			new DevExpress.XtraEditors.Controls.RadioGroupItem("pada hari tertentu", "tertentu"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("januari", "semua hari")
		});
		this.rbKetLibur.Size = new System.Drawing.Size(192, 55);
		this.rbKetLibur.TabIndex = 90;
		this.lblKetLibur.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblKetLibur.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblKetLibur.Location = new System.Drawing.Point(352, 96);
		this.lblKetLibur.Name = "lblKetLibur";
		this.lblKetLibur.Size = new System.Drawing.Size(220, 18);
		this.lblKetLibur.TabIndex = 89;
		this.lblKetLibur.Text = "Hari Promo Diliburkan Pada :";
		this.lblHari.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.lblHari.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblHari.Location = new System.Drawing.Point(352, 181);
		this.lblHari.Name = "lblHari";
		this.lblHari.Size = new System.Drawing.Size(273, 139);
		this.lblHari.TabIndex = 88;
		this.lblHari.Text = "123";
		this.lblPromoTgl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblPromoTgl.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblPromoTgl.Location = new System.Drawing.Point(366, 45);
		this.lblPromoTgl.Name = "lblPromoTgl";
		this.lblPromoTgl.Size = new System.Drawing.Size(100, 13);
		this.lblPromoTgl.TabIndex = 87;
		this.lblPromoTgl.Text = "Tanggal Promo:";
		this.cmbHari.Location = new System.Drawing.Point(472, 42);
		this.cmbHari.Name = "cmbhari";
		this.cmbHari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.cmbHari.Properties.DropDownRows = 12;
		this.cmbHari.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cmbHari.Properties.ValidateOnEnterKey = true;
		this.cmbHari.Size = new System.Drawing.Size(129, 20);
		this.cmbHari.TabIndex = 86;
		this.cmbHari.SelectedIndexChanged += new EventHandler(this.cmbHari_SelectedIndexChanged);
		this.lblPromoHari.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblPromoHari.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblPromoHari.Location = new System.Drawing.Point(352, 18);
		this.lblPromoHari.Name = "lblPromoHari";
		this.lblPromoHari.Size = new System.Drawing.Size(305, 18);
		this.lblPromoHari.TabIndex = 85;
		this.lblPromoHari.Text = "Hari Yang Dipromokan dengan Tanggal Tertentu :";
		this.lblDaftarKategori.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblDaftarKategori.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.lblDaftarKategori.Location = new System.Drawing.Point(9, 18);
		this.lblDaftarKategori.Name = "lblDaftarKategori";
		this.lblDaftarKategori.Size = new System.Drawing.Size(349, 18);
		this.lblDaftarKategori.TabIndex = 84;
		this.lblDaftarKategori.Text = "Daftar Kategori Promo / Candy (s.d Minggu Keempat Bulan Ini):";
		this.gcKategori.Location = new System.Drawing.Point(9, 49);
		this.gcKategori.MainView = this.gvKategori;
		this.gcKategori.Name = "gcKategori";
		this.gcKategori.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
		{
			this.repoCmbHariPromo, 
			this.repoTxtStatus
		});
		this.gcKategori.Size = new System.Drawing.Size(305, 232);
		this.gcKategori.TabIndex = 1;
		this.gcKategori.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
		{
			this.gvKategori
		});
		this.gvKategori.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
		{
			this.colIdx, 
			this.colKodeKategori, 
			this.colNamaKategori, 
			this.colActiveLabel, 
			this.colIsByKelas, 
			this.colStatus
		});
		this.gvKategori.GridControl = this.gcKategori;
		this.gvKategori.Name = "gvKategori";
		this.gvKategori.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
		this.gvKategori.OptionsView.ShowGroupPanel = false;
		this.gvKategori.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvKategori_CellValueChanged);
		this.gvKategori.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvKategori_InvalidRowException);
		this.gvKategori.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvKategori_ValidateRow);
		this.colIdx.Caption = "";
		this.colIdx.FieldName = "idx";
		this.colIdx.Name = "colkode_kategori";
		this.colIdx.Width = 50;
		this.colKodeKategori.AppearanceHeader.Options.UseTextOptions = true;
		this.colKodeKategori.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colKodeKategori.Caption = "Kategori";
		this.colKodeKategori.FieldName = "kode_kategori";
		this.colKodeKategori.Name = "colnama_kategori";
		this.colKodeKategori.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colKodeKategori.OptionsFilter.AllowAutoFilter = false;
		this.colKodeKategori.OptionsFilter.AllowFilter = false;
		this.colKodeKategori.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
		{
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "KODE_KATEGORI", string.Empty)
		});
		this.colKodeKategori.Visible = true;
		this.colKodeKategori.VisibleIndex = 0;
		this.colKodeKategori.Width = 94;
		this.colNamaKategori.AppearanceHeader.Options.UseTextOptions = true;
		this.colNamaKategori.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colNamaKategori.Caption = "Nama";
		this.colNamaKategori.FieldName = "nama_kategori";
		this.colNamaKategori.Name = "colisljt";
		this.colNamaKategori.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colNamaKategori.OptionsFilter.AllowAutoFilter = false;
		this.colNamaKategori.OptionsFilter.AllowFilter = false;
		this.colNamaKategori.Visible = true;
		this.colNamaKategori.VisibleIndex = 1;
		this.colNamaKategori.Width = 164;
		this.colActiveLabel.AppearanceCell.Options.UseTextOptions = true;
		this.colActiveLabel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colActiveLabel.AppearanceHeader.Options.UseTextOptions = true;
		this.colActiveLabel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colActiveLabel.Caption = "Active";
		this.colActiveLabel.ColumnEdit = this.repoCmbHariPromo;
		this.colActiveLabel.FieldName = "is_active_lbl";
		this.colActiveLabel.Name = "colketerangan";
		this.colActiveLabel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colActiveLabel.OptionsColumn.ReadOnly = true;
		this.colActiveLabel.OptionsFilter.AllowAutoFilter = false;
		this.colActiveLabel.OptionsFilter.AllowFilter = false;
		this.colActiveLabel.Width = 50;
		this.repoCmbHariPromo.AutoHeight = false;
		this.repoCmbHariPromo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.repoCmbHariPromo.Name = "cmbhari_promo";
		this.repoCmbHariPromo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.colIsByKelas.AppearanceCell.Options.UseTextOptions = true;
		this.colIsByKelas.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colIsByKelas.AppearanceHeader.Options.UseTextOptions = true;
		this.colIsByKelas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colIsByKelas.Caption = "Edit From Runtime";
		this.colIsByKelas.FieldName = "is_by_kelas";
		this.colIsByKelas.Name = "colis_by_kelas";
		this.colIsByKelas.OptionsColumn.AllowEdit = false;
		this.colIsByKelas.OptionsColumn.AllowFocus = false;
		this.colIsByKelas.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colIsByKelas.OptionsFilter.AllowAutoFilter = false;
		this.colIsByKelas.OptionsFilter.AllowFilter = false;
		this.colIsByKelas.Width = 65;
		this.colStatus.AppearanceHeader.Options.UseTextOptions = true;
		this.colStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colStatus.Caption = "Status";
		this.colStatus.ColumnEdit = this.repoTxtStatus;
		this.colStatus.FieldName = "is_active";
		this.colStatus.Name = "colganjil";
		this.colStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colStatus.OptionsFilter.AllowAutoFilter = false;
		this.colStatus.OptionsFilter.AllowFilter = false;
		this.colStatus.Visible = true;
		this.colStatus.VisibleIndex = 2;
		this.repoTxtStatus.AutoHeight = false;
		this.repoTxtStatus.Name = "cmbCheck";
		this.btnSimpan.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnSimpan.Image");
		this.btnSimpan.Location = new System.Drawing.Point(470, 411);
		this.btnSimpan.Name = "btnSimpan";
		this.btnSimpan.Size = new System.Drawing.Size(84, 30);
		this.btnSimpan.TabIndex = 2;
		this.btnSimpan.Text = "Save";
		this.btnSimpan.Click += new EventHandler(this.btnSimpan_Click);
		this.btnEdit.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnEdit.Image");
		this.btnEdit.Location = new System.Drawing.Point(380, 411);
		this.btnEdit.Name = "btnEdit";
		this.btnEdit.Size = new System.Drawing.Size(84, 30);
		this.btnEdit.TabIndex = 1;
		this.btnEdit.Text = "Edit";
		this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
		this.btnHapus.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnHapus.Image");
		this.btnHapus.Location = new System.Drawing.Point(560, 411);
		this.btnHapus.Name = "btnHapus";
		this.btnHapus.Size = new System.Drawing.Size(84, 30);
		this.btnHapus.TabIndex = 3;
		this.btnHapus.Text = "Reload";
		this.btnHapus.Click += new EventHandler(this.btnHapus_Click);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(658, 448);
		base.Controls.Add(this.btnHapus);
		base.Controls.Add(this.btnSimpan);
		base.Controls.Add(this.btnEdit);
		base.Controls.Add(this.tabMode);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "frmHlpSetup";
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = "414 · Info Help & Promo";
		this.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
		this.Load += new EventHandler(this.Form_Load);
		((ISupportInitialize)this.txtFileDaftar.Properties).EndInit();
		((ISupportInitialize)this.txtFileFormSkl.Properties).EndInit();
		((ISupportInitialize)this.txtFileWelcome.Properties).EndInit();
		((ISupportInitialize)this.txtFileInfoMaintenance.Properties).EndInit();
		((ISupportInitialize)this.txtFileInfoTagihan.Properties).EndInit();
		((ISupportInitialize)this.cmbCurrentMonth.Properties).EndInit();
		((ISupportInitialize)this.spnYear.Properties).EndInit();
		((ISupportInitialize)this.tabMode).EndInit();
		this.tabMode.ResumeLayout(false);
		this.tabSetup.ResumeLayout(false);
		((ISupportInitialize)this.cmbBulanPilih.Properties).EndInit();
		this.tabSystemAdmin.ResumeLayout(false);
		((ISupportInitialize)this.cmbAppearance.Properties).EndInit();
		((ISupportInitialize)this.txtAkhir.Properties).EndInit();
		((ISupportInitialize)this.txtAwal.Properties).EndInit();
		((ISupportInitialize)this.txtBerlaku.Properties).EndInit();
		((ISupportInitialize)this.cmbJenisAngka.Properties).EndInit();
		((ISupportInitialize)this.cmbModule.Properties).EndInit();
		this.tabKategori.ResumeLayout(false);
		((ISupportInitialize)this.rbKetLibur.Properties).EndInit();
		((ISupportInitialize)this.cmbHari.Properties).EndInit();
		((ISupportInitialize)this.gcKategori).EndInit();
		((ISupportInitialize)this.gvKategori).EndInit();
		((ISupportInitialize)this.repoCmbHariPromo).EndInit();
		((ISupportInitialize)this.repoTxtStatus).EndInit();
		base.ResumeLayout(false);
	}
	/// <summary>
	/// Disposes the component container when called from Dispose, then lets the base form release
	/// its controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
}
