/*
 * Lists sales records page by page in an upper grid and shows detail rows for the selected sale in
 * a lower grid. Nothing is queried until Shown sets triggerCari. RefreshData then runs a count
 * query to size the page navigation, followed by a LIMIT/OFFSET query for the page at
 * pageRowStock. Selecting a master row or switching the lower tab calls tampilDetail, which takes
 * a WHERE fragment from transSMSemyaCab and the date range from the two date editors, then binds
 * the lower grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class SearchForm2 : DevExpress.XtraEditors.XtraForm {

	#region Fields
	/// <summary>
	/// Runs the count query; a new instance is made on each refresh and set to null afterwards.
	/// </summary>
	PostgresAccess objPenjagaan;

	/// <summary>
	/// Runs the page query; like objPenjagaan, it is recreated on each refresh.
	/// </summary>
	PostgresAccess objpb;

	LookupService ObjGridFunc;

	/// <summary>
	/// Created once in the constructor and reused by every detail query.
	/// </summary>
	PostgresAccess objLaporan;


	/// <summary>
	/// True only while btnrfs_Click runs RefreshData, so any selection change raised then takes its
	/// detail filter from the search boxes instead of the selected row.
	/// </summary>
	Boolean prosesBanyak;

	ReportActions obj_Fex;

	DateTime tgl1New;

	DateTime tgl2New;

	Bootstrapper objFungsiMessage;
	/// <summary>
	/// Page count from the last count query; RefreshData compares the current page with it to
	/// decide which navigation buttons are enabled.
	/// </summary>
	Int64 gridPageMaxStock;
	/// <summary>
	/// Zero-based page index; the row offset is this value times Settings2.PageSize.
	/// </summary>
	Int64 pageRowStock;
	/// <summary>
	/// Stays false until the form is shown, so RefreshData does nothing before then.
	/// </summary>
	bool triggerCari;
	#endregion

	#region Constructors
	public SearchForm2() {
		InitializeComponent();
		triggerCari = false;

		objLaporan = new PostgresAccess(SharedState.CurrentSession);
		objFungsiMessage = new Bootstrapper();
		ObjGridFunc = new LookupService(SharedState.CurrentSession);
		obj_Fex = new ReportActions();
	}
	#endregion

	#region Metode

	/// <summary>
	/// Default range is the whole current month: on 15 March, tgl1New is 1 March 00:00 and tgl2New
	/// is 31 March 23:59:59.999. Selecting tab index 1 raises the page-change handler, which shows
	/// the extra detail columns and then stops because the master grid has no rows yet.
	/// </summary>
	private void belakangInisialisasi() {
		BeepPlayer.ApplyStyle(gridViewMaster);
		BeepPlayer.ApplyStyle(colIdJual);
		BeepPlayer.ApplyStyle(colCabang);
		BeepPlayer.ApplyStyle(colKaryawan);
		BeepPlayer.ApplyStyle(colNmMeja);

		BeepPlayer.ApplyStyle(gridViewDetail);
		BeepPlayer.ApplyStyle(colTgTransaksi);
		BeepPlayer.ApplyStyle(colNilJual);
		BeepPlayer.ApplyStyle(colLayanan);
		BeepPlayer.ApplyStyle(colInfo);
		BeepPlayer.ApplyStyle(colTanggal);

		tgl1New = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		tgl2New = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		tgl2New = tgl2New.AddMonths(1).AddMilliseconds(-1);
		deDariTgl.EditValue = tgl1New;
		deSdTgl.EditValue = tgl2New;

		xtraTabControlPeriode.SelectedTabPageIndex = 1;

		txtNoTran.Text = string.Empty;
	}

	/// <summary>
	/// Counts matching rows to set the page label and button states, then loads one page into the
	/// master grid.
	/// </summary>
	public void RefreshData() {
		if (!triggerCari) {
			return;
		}

		string injecCari = string.Empty;
		string strSQLCariCabang;
		Int64 JmlRows, hal;
		string strSQLHitung = string.Empty;
		string txtCabang = string.Empty;
		strSQLCariCabang = string.Empty;
		JmlRows = 0;
		hal = 0;

		objPenjagaan = new PostgresAccess(SharedState.CurrentSession);
		objpb = new PostgresAccess(SharedState.CurrentSession);

		// The transaction-number box supplies the text, but the clause built below matches it
		// against the employee name.
		txtCabang = txtNoTran.Text.Trim();

		injecCari = "select a.idJual, z.nmbisnis || ' / ' || coalesce(w.nmbisnis,'Koneksi Offline')   cabang, b.nmkaryawan karyawan, c.nmmeja, a.nilcash, a.nilkredit, " +
			"a.flaglunas from ptk_jual a left join ptk_karyawan b on a.karyawanid=b.idkaryawan left join ptk_meja c on a.mejaid=c.idmeja " +
			" left join sys_bisnis z on a.regional=z.idbisnis left join sys_bisnis w on a.resto=w.idbisnis ";

		strSQLHitung = "select count(a.idJual) jml from ptk_jual a left join ptk_karyawan b on a.karyawanid=b.idkaryawan left join ptk_meja c on a.mejaid=c.idmeja " +
			" left join sys_bisnis z on a.regional=z.idbisnis left join sys_bisnis w on a.resto=w.idbisnis ";

		// The same WHERE fragment is appended to both queries so the count and the page cover the
		// same rows.
		if (!txtCabang.Equals(string.Empty)) {
			strSQLCariCabang += " where foo_simplifystr( b.nmkaryawan ) like '%' ||foo_simplifystr(@TXTCABANG )|| '%' ";
		}

		injecCari += strSQLCariCabang;
		strSQLHitung += strSQLCariCabang;

		objPenjagaan.Prepare(strSQLHitung);
		// The parameter is bound only when the clause that uses it was added.
		if (!txtCabang.Equals(string.Empty)) {
			objPenjagaan.AddParameter("TXTCABANG", "%" + txtCabang + "%");
		}

		DataTable dtStatusMenuSkrg = null;
		// A positive return from Fill ends the refresh early, leaving the grids, labels
		// and buttons as they were.
		if (objPenjagaan.Fill(StringTable.GetString2(-1716779134), ref dtStatusMenuSkrg, true) > 0) {
			return;
		}
		// An empty result leaves JmlRows at 0, which shows as "0/0" with both buttons disabled.
		if (dtStatusMenuSkrg.Rows.Count > 0) {
			JmlRows = Convert.ToInt64(dtStatusMenuSkrg.Rows[0]["jml"]);
		}

		objPenjagaan = null;

		// Rounds the page count up: with a page size of 20, 45 rows give 3 pages and 40 rows give
		// 2.
		if (JmlRows % Settings2.PageSize == 0) {
			hal = JmlRows / Settings2.PageSize;
		}
		else {
			hal = (JmlRows / Settings2.PageSize) + 1;
		}

		gridPageMaxStock = hal;
		// With zero or one page both buttons are off; on the first page only Next is on; on the
		// last page only Prev is on.
		if (hal == 1 || hal == 0) {
			btnNext.Enabled = false;
			btnPrev.Enabled = false;
		}
		else if (pageRowStock + 1 == 1) {
			btnNext.Enabled = true;
			btnPrev.Enabled = false;

		}
		else if (pageRowStock + 1 == gridPageMaxStock) {
			btnNext.Enabled = false;
			btnPrev.Enabled = true;

		}
		else {
			btnNext.Enabled = true;
			btnPrev.Enabled = true;
		}


		if (hal == 0) {
			lblPageNavigasi.Text = "0/0";
		}
		else {
			// The page shown is one-based, e.g. index 0 of 3 pages reads as 1 / 3.
			lblPageNavigasi.Text = StringTable.GetString2(-1716738442) + (pageRowStock + 1).ToString() + " / " + hal.ToString();
		}
		if (JmlRows > 0) {
			lblPageNav.Text = "Jumlah Transaksi " + JmlRows.ToString() + " Transaksi";
		}
		else {
			lblPageNav.Text = "Belum ada Transaksi";
		}

		// With a page size of 20, page index 2 gives offset 40, so rows 41 to 60 are fetched.
		injecCari +=
			" order by tgljual asc limit " + (Settings2.PageSize).ToString()
			+ " offset " + (pageRowStock * Settings2.PageSize).ToString() + " ";

		objpb.Prepare(injecCari);
		if (!txtCabang.Equals(string.Empty)) {
			objpb.AddParameter("TXTCABANG", "%" + txtCabang + "%");
		}

		dtStatusMenuSkrg = null;
		// If the page query fails, the master grid keeps its old rows even though the labels and
		// buttons already show the new count.
		if (objpb.Fill(StringTable.GetString2(-1716779134), ref dtStatusMenuSkrg, true) > 0) {
			return;
		}

		// Clears the detail grid so it does not keep showing rows for a sale that may no longer be
		// listed.
		gridDetail.DataSource = null;

		gridViewMaster.OptionsSelection.MultiSelect = true;

		gridControl3.DataSource = dtStatusMenuSkrg;

		objpb = null;
	}

	/// <summary>
	/// Builds one of two SQL texts depending on the selected tab. The filter from transSMSemyaCab
	/// is repeated at each place the text needs it. The id and date parameters are always bound;
	/// the branch parameter is bound only when the branch box has text, matching the fragment that
	/// transSMSemyaCab adds.
	/// </summary>
	private void tampilDetail(string idJual) {
		string strSQL = string.Empty;
		tgl1New = deDariTgl.DateTime;
		tgl2New = deSdTgl.DateTime;

		string pemisah = StringTable.GetString2(-1716766670);
		string kolomA = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778806)) + pemisah
			+ LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780412)) + pemisah
			+ LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780430));
		string kolomB = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + pemisah
			+ LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208));
		string cariCabang;
		DataTable tbDetail;
		string kolomC = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + pemisah
			+ LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423));
		string kolomD = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778858)) + pemisah
			+ LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + pemisah
			+ LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + pemisah
			+ LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780451)) + pemisah
			+ LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433));
		cariCabang = txtcabangCari.Text.Trim();

		string penutupKolom = StringTable.GetString2(-1716881181);
		string filter = transSMSemyaCab(idJual);

		if (xtraTabControlPeriode.SelectedTabPageIndex == 1) {
			strSQL = StringTable.GetString2(-1717209118) + filter
				+ StringTable.GetString2(-1717209398) + kolomA + penutupKolom + filter
				+ StringTable.GetString2(-1717476307) + kolomB + penutupKolom + filter
				+ StringTable.GetString2(-1717475562) + filter
				+ StringTable.GetString2(-1717475817) + filter
				+ StringTable.GetString2(-1717477077) + kolomC + penutupKolom + filter
				+ StringTable.GetString2(-1717477357) + kolomD + penutupKolom + filter
				+ StringTable.GetString2(-1717476580);
		}
		else if (xtraTabControlPeriode.SelectedTabPageIndex == 0) {
			strSQL = StringTable.GetString2(-1717476678) + filter
				+ StringTable.GetString2(-1717473913) + kolomA + penutupKolom + filter
				+ StringTable.GetString2(-1717474175) + kolomB + penutupKolom + filter
				+ StringTable.GetString2(-1717473394) + filter
				+ StringTable.GetString2(-1717473663);
		}

		// Prepare on the shared objLaporan comes before the parameters, so they attach to the new
		// statement.
		objLaporan.Prepare(strSQL);
		objLaporan.AddParameter(StringTable.GetString2(-1716729135), "%" + idJual + "%");
		objLaporan.AddParameter(StringTable.GetString2(-1716755217), tgl1New);
		objLaporan.AddParameter(StringTable.GetString2(-1716774203), tgl2New);
		if (!cariCabang.Equals(string.Empty)) {
			objLaporan.AddParameter(StringTable.GetString2(-1717024382), "%" + cariCabang + "%");
		}

		tbDetail = null;
		// If Fill fails, the detail grid keeps whatever it showed before.
		if (objLaporan.Fill(StringTable.GetString2(-1716917261), ref tbDetail, true) > 0) {
			return;
		}
		gridDetail.DataSource = tbDetail;
	}

	/// <summary>
	/// Returns an empty string when both idJual and the branch box are empty. Otherwise it
	/// concatenates an id fragment and/or a branch fragment, each picked by the selected tab index.
	/// </summary>
	private string transSMSemyaCab(string idJual) {
		string filter = string.Empty;
		if (!idJual.Equals(string.Empty)) {
			if (xtraTabControlPeriode.SelectedTabPageIndex == 1) {
				filter += StringTable.GetString2(-1717473760);
			}
			else if (xtraTabControlPeriode.SelectedTabPageIndex == 0) {
				filter += StringTable.GetString2(-1717474824);
			}
		}
		if (!txtcabangCari.Text.Trim().Equals(string.Empty)) {
			if (xtraTabControlPeriode.SelectedTabPageIndex == 1) {
				filter += StringTable.GetString2(-1717474894);
			}
			else if (xtraTabControlPeriode.SelectedTabPageIndex == 0) {
				filter += StringTable.GetString2(-1717474934);
			}
		}
		return filter;
	}

	/// <summary>
	/// F6 moves focus to the master grid without marking the key handled. Ctrl+End closes the form
	/// and marks the key handled. Every other key is left unhandled.
	/// </summary>
	private void processCmdKey(
		System.Windows.Forms.Keys keyCode,
		bool isControlDown,
		ref bool hasCommandProcessed) {

		hasCommandProcessed = false;

		switch (keyCode) {
			case Keys.F6:
				gridControl3.Focus();
				return;
			case Keys.End:
				if (isControlDown) {
					hasCommandProcessed = true;
					this.btnkeluar_Click(null, null);
					return;
				}
				break;
		}
		hasCommandProcessed = false;
	}

	private void gridViewSales_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
		int rowjual = -1;

		String idjuals = String.Empty;
		try {
			// With no selected row the indexer throws; the empty catch leaves rowjual at -1, and
			// the method then returns.
			rowjual = gridViewMaster.GetSelectedRows()[0];
			idjuals = Convert.ToString(gridViewMaster.GetRowCellValue(rowjual, "idjual"));
		}
		catch (Exception) {
		}


		if (rowjual < 0) {
			return;
		}

		// While prosesBanyak is set, non-empty transaction-number text is passed as the id.
		// Otherwise, non-empty branch text loads details with no id. If both boxes are empty,
		// nothing is loaded.
		if (prosesBanyak) {
			string noTran = txtNoTran.Text.Trim();
			string cabang = txtcabangCari.Text.Trim();

			if (!(noTran.Equals(string.Empty) && cabang.Equals(string.Empty))) {
				if (!noTran.Equals(string.Empty) && !cabang.Equals(string.Empty) || !noTran.Equals(string.Empty)) {

					this.tampilDetail(noTran);
				}
				else if (!cabang.Equals(string.Empty)) {

					this.tampilDetail(string.Empty);
				}
			}
		}
		else {
			this.tampilDetail(idjuals);
		}
	}

	private void gridViewSales_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
		e.Allow = false;
	}

	/// <summary>
	/// This button is hidden in the layout, so only code that shows it can make this run.
	/// </summary>
	private void btncarii_Click(object sender, EventArgs e) {
		obj_Fex.FormatTextEditWithMode(txtNoTran);
	}

	/// <summary>
	/// Restarts at the first page. prosesBanyak is cleared right after the synchronous refresh, so
	/// only selection events raised during it see the flag.
	/// </summary>
	private void btnrfs_Click(object sender, EventArgs e) {

		prosesBanyak = true;
		pageRowStock = 0;

		RefreshData();

		prosesBanyak = false;
	}

	private void txtNoTran_KeyDown(object sender, KeyEventArgs e) {
	}

	/// <summary>
	/// After the access check, reads the service name and transaction number from the first
	/// selected detail row. Any failure, such as no selection or a null cell, shows a message and
	/// stops before a form is opened.
	/// </summary>
	private void btncari_Click(object sender, EventArgs e) {
		int rowDetail = -1;
		String layanan = string.Empty;
		String noTran = string.Empty;

		if (!objFungsiMessage.HasAccess(StringTable.GetString2(-1716578486), Bootstrapper.AccessLevel.View, true)) { return; }

		try {
			rowDetail = gridViewDetail.GetSelectedRows()[0];
			layanan = gridViewDetail.GetRowCellValue(rowDetail, "namaLayanan").ToString();
			noTran = gridViewDetail.GetRowCellValue(rowDetail, "notran").ToString();
		}
		catch (Exception) {
			MessageBox.Show("Maaf, Terjadi kesalahan, hubungi IT konsultan", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		FormLauncher2.OpenForm(layanan, noTran);
	}

	private void SearchForm2_FormClosing(object sender, FormClosingEventArgs e) {
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void btnkeluar_Click(object sender, EventArgs e) {
		Close();
	}

	private void gridViewDetail_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
		e.Allow = false;
	}

	/// <summary>
	/// Next and Prev do not check bounds themselves; they depend on RefreshData disabling the
	/// button that would leave the range.
	/// </summary>
	private void btnNext_Click(object sender, EventArgs e) {
		pageRowStock++;
		RefreshData();
	}

	private void btnPrev_Click(object sender, EventArgs e) {
		pageRowStock--;
		RefreshData();
	}

	private void gridView3_MouseUp(object sender, MouseEventArgs e) {
	}

	/// <summary>
	/// Shows the date and info columns only on the second tab, then reloads details. Unlike the
	/// selection handler, it uses the search boxes whenever either has text, whatever prosesBanyak
	/// holds.
	/// </summary>
	private void xtraTabControlPeriode_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
		if (xtraTabControlPeriode.SelectedTabPage == xtraTabPagePenjualan) {
			colTanggal.Visible = false;
			colInfo.Visible = false;
		}
		else {
			colTanggal.Visible = true;
			colInfo.Visible = true;
		}
		int rowjual = -1;

		String idjuals = String.Empty;
		try {
			rowjual = gridViewMaster.GetSelectedRows()[0];
			idjuals = Convert.ToString(gridViewMaster.GetRowCellValue(rowjual, "idjual"));
		}
		catch (Exception) {
		}


		if (rowjual < 0) {
			return;
		}

		string noTran = txtNoTran.Text.Trim();
		string cabang = txtcabangCari.Text.Trim();

		if (!(noTran.Equals(string.Empty) && cabang.Equals(string.Empty))) {
			if ((!noTran.Equals(string.Empty) && !cabang.Equals(string.Empty)) || !noTran.Equals(string.Empty)) {

				this.tampilDetail(noTran);
			}
			else if (!cabang.Equals(string.Empty)) {

				this.tampilDetail(string.Empty);
			}
		}
		else {
			this.tampilDetail(idjuals);
		}
	}

	private void SearchForm2_Load(object sender, EventArgs e) {
		belakangInisialisasi();

		BeepPlayer.ApplyStyle(pnlDetPil);
		BeepPlayer.ApplyStyle(pnlNavigasi);
		BeepPlayer.ApplyStyle(btnNext);
		BeepPlayer.ApplyStyle(btnPrev);
		BeepPlayer.ApplyStyle(btnkeluar);
		BeepPlayer.ApplyStyle(btncari);
	}

	/// <summary>
	/// Keeps the splitter at 65% of the container height, e.g. 340 pixels gives 221. Any conversion
	/// error is ignored and the splitter is left as it was.
	/// </summary>
	private void SearchForm2_Resize(object sender, EventArgs e) {
		try {
			decimal persen = new decimal(65);
			decimal seratus = new decimal(100);
			decimal posisi = persen / seratus * (decimal)splitContainerControl1.Height;
			splitContainerControl1.SplitterPosition = System.Convert.ToInt32(posisi);
		}
		catch (System.Exception) {
		}
	}

	/// <summary>
	/// KeyPreview is on in the layout, so the form sees keys before the focused control does.
	/// </summary>
	private void SearchForm2_KeyDown(object sender, KeyEventArgs e) {
		bool isPropagate = false;
		processCmdKey(e.KeyCode, e.Control, ref isPropagate);
		if (isPropagate) {

			e.Handled = isPropagate;
		}
	}

	/// <summary>
	/// Enables refreshing and loads the first page, since pageRowStock starts at 0.
	/// </summary>
	private void SearchForm2_Shown(object sender, EventArgs e) {
		triggerCari = true;
		RefreshData();
	}
	#endregion

}
