/*
 * Shows a running-balance history for one chosen code over a month or a whole year. Pilih runs two
 * parameterised queries through PostgresAccess: one sums everything before the period and the
 * other lists the period's rows. GetData puts an opening-balance row first, walks the rows to fill
 * a running Sisa column and the debit and credit totals, then binds the table to the grid. The
 * loaded table and the filterChanged flag are shared state: editor changes set the flag, a
 * completed load clears it, and printing or designing is refused while it is set or before any
 * load.
 */
using System;
using System.Data;

public sealed partial class LedgerReportForm2 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Set in ClearScreen and used by btnCetak_Click and btnDesain_Click as the middle part of the
	/// report file path.
	/// </summary>
	string XMasterLoad = string.Empty;

	private PriceCalculator2 priceCalculator;
	private LookupService lookupService;
	private Bootstrapper bootstrapper;
	/// <summary>
	/// Data access object reused for both queries in GetData; each query starts with Prepare and
	/// then binds its own parameters.
	/// </summary>
	private PostgresAccess XDAH;
	/// <summary>
	/// Result of the last load, also the grid's data source; null until GetData gets past its
	/// second Fill, and reset to null at the start of each load.
	/// </summary>
	private DataTable tb;
	/// <summary>
	/// Raised by the filter editors' change handlers and cleared only at the end of a completed
	/// GetData, so CanPrint can refuse a report built from an older selection.
	/// </summary>
	private bool filterChanged;
	/// <summary>
	/// Report data set passed to the preview and designer; PrepareReport rebuilds its tables before
	/// each print.
	/// </summary>
	private DataSet ds1 = new DataSet(StringTable.GetString2(-1716772986));

	public LedgerReportForm2()
	{
		// Must run first so the editors exist before anything touches them.
		InitializeComponent();

		XDAH = new PostgresAccess(SharedState.CurrentSession);
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		lookupService = new LookupService(SharedState.CurrentSession);
		bootstrapper = new Bootstrapper();
	}

	private void ClearScreen()
	{
		// The month combo is refilled and defaulted to the current month; the extra "Semua Bulan"
		// item is what GetData tests for a whole-year report.
		BeepPlayer.ClearCombo(txtBulan);

		txtBulan.EditValue = BeepPlayer.GetMonthName(DateTime.Today.Month);
		txtBulan.Properties.Items.Add("Semua Bulan");
		txtTahun.Value = DateTime.Today.Year;

		lookupService.FillComboWithEnable(cmbAccountNo, true);
		// Added after the account list so that choosing it makes Query_Laporan leave out its
		// account filter.
		cmbAccountNo.Properties.Items.Add("Semua Transaksi");

		cmbDebetKredit.Properties.Items.Clear();
		cmbDebetKredit.Properties.Items.Add(StringTable.GetString2(-1716759192));
		cmbDebetKredit.Properties.Items.Add(StringTable.GetString2(-1716732070));
		// Defaults to the first of the two side choices, and the label below is set to the same
		// text that cmbDebetKredit_SelectedIndexChanged uses for that choice, so the form starts
		// consistent with the handler.
		cmbDebetKredit.EditValue = StringTable.GetString2(-1716759192);
		lblKodeSupplier.Text = StringTable.GetString2(-1716732109);
		lookupService.FillComboWithEnable(cmbAccountNo, true);
		lookupService.LoadLookupByCode(cmbKodeSupplier, StringTable.GetString2(-1716759487));

		BeepPlayer.FormatAmount(colKeterangan);
		BeepPlayer.FormatAmount(colTransaksiRef);
		BeepPlayer.FormatAmount(colTransaksiDebet);

		BeepPlayer.FormatQuantity(txtBulan2, true);
		BeepPlayer.FormatQuantity(txtBulan1, true);
		BeepPlayer.FormatQuantity(txtTotalKredit, true);
		BeepPlayer.FormatQuantity(txtTotalDebet, true);

		BeepPlayer.ApplyStyle(GridView1);
		XMasterLoad = StringTable.GetString2(-1716732125);

		// The design button is disabled if either of the two settings checks below fails.
		if (!Settings2.ShowFooter) {
			btnDesain.Enabled = false;
		}

		if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Closed) {
			btnDesain.Enabled = false;
		}
	}

	/// <summary>
	/// Returns an extra filter fragment only when a specific account is picked; with "Semua
	/// Transaksi" it returns an empty string, though GetData still binds the account parameter in
	/// both queries.
	/// </summary>
	private string Query_Laporan()
	{
		string filter = string.Empty;

		if (!cmbAccountNo.Text.Equals("Semua Transaksi")) {
			filter += StringTable.GetString2(-1716737847);
		}

		return filter;
	}

	/// <summary>
	/// Returns the fragment for "Debet" or "Kredit" and an empty string for any other value.
	/// </summary>
	private string SaldoAnak(string type)
	{
		string Result = string.Empty;

		if (type.Equals("Debet")) {
			Result += StringTable.GetString2(-1716737915);
		} else if (type.Equals("Kredit")) {
			Result += StringTable.GetString2(-1716738003);
		}

		return Result;
	}

	private void GetData()
	{
		int itahun;
		decimal saldo;
		int ibulan;
		string query = string.Empty;
		int Ibulan0, Itahun0;
		DataRow Datas;
		DateTime dtTemp;
		decimal debit;
		DataTable dtSaldoAwal = null;
		ibulan = 0;
		itahun = 0;
		Ibulan0 = 0;
		Itahun0 = 0;
		DateTime dtperiodaw2, MaxDateOpen, MaxDateBulan0;
		decimal Totaldebit, TotalKredit;
		string mode;
		decimal kredit, saldoawal;
		saldoawal = 0;
		saldo = 0;
		string keterangan;
		DateTime dtperiodaw1;

		// Whole year: the range ends on the last millisecond of December, and the prior period is
		// month 12 of the previous year.
		if (txtBulan.Text.Equals("Semua Bulan")) {
			tb = null;
			ibulan = 1;
			itahun = System.Convert.ToInt32(txtTahun.Value);
			Itahun0 = itahun - 1;
			Ibulan0 = 12;
			// The second argument of DateTime is the month, so Settings2.EndMonth and
			// Settings2.OpeningMonth must lie in 1..12 here, or the constructor throws.
			if (itahun == Settings2.EndYear) {
				dtperiodaw1 = new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);
			} else if (itahun == Settings2.StartYear) {
				dtperiodaw1 = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
			} else {
				dtperiodaw1 = new DateTime(itahun, ibulan, 1);
			}
			dtperiodaw2 = new DateTime(itahun, 12, 1);
			dtTemp = dtperiodaw2.AddMonths(1);
			dtperiodaw2 = dtTemp.AddMilliseconds(-1);
		} else {
			// Single month: the prior period is the previous month, wrapping to month 12 of year
			// Y-1 when January of year Y is chosen.
			ibulan = BeepPlayer.GetMonthNumber(txtBulan.Text);
			itahun = System.Convert.ToInt32(txtTahun.Value);
			tb = null;
			if (ibulan == 1) {
				Itahun0 = itahun - 1;
				Ibulan0 = 12;
			} else {
				Itahun0 = itahun;
				Ibulan0 = ibulan - 1;
			}
			dtperiodaw1 = new DateTime(itahun, ibulan, 1);
			dtperiodaw2 = new DateTime(itahun, ibulan, 1);
			// Adding one month and subtracting one millisecond gives the last instant of the
			// chosen month, so the query can use an inclusive upper bound.
			dtTemp = dtperiodaw2.AddMonths(1);
			dtperiodaw2 = dtTemp.AddMilliseconds(-1);
		}

		MaxDateOpen = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);

		dtTemp = dtperiodaw1.AddDays(-1);
		// Last second of the day before the period starts; this bounds the opening-balance query.
		MaxDateBulan0 = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 23, 59, 59);

		// In the opening year, when the whole year or the opening month is shown, the cut-off
		// moves back to the first day of the opening month.
		if (itahun == Settings2.StartYear) {
			if (txtBulan.Text.Equals("Semua Bulan")) {
				MaxDateBulan0 = MaxDateOpen;
			}
			if (ibulan == Settings2.OpeningMonth) {
				MaxDateBulan0 = MaxDateOpen;
			}
		}

		// Checked only after the dates are worked out, but before any query runs, so an empty code
		// never reaches the database.
		if (cmbKodeSupplier.Text.Trim().Equals(string.Empty)) {
			System.Windows.Forms.MessageBox.Show("Silahkan isi account name yang anda maksud", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			cmbKodeSupplier.Focus();
			return;
		}

		// saldo dari awal sampai sebelum periode
		query = StringTable.GetString2(-1716736575) + SaldoAnak("Debet") + Query_Laporan() + StringTable.GetString2(-1716736949) + SaldoAnak("Kredit") + Query_Laporan() + StringTable.GetString2(-1716736254);

		XDAH.Prepare(query);
		XDAH.AddParameter(StringTable.GetString2(-1716780076), cmbAccountNo.EditValue);
		XDAH.AddParameter(StringTable.GetString2(-1716736315), cmbKodeSupplier.EditValue);
		XDAH.AddParameter(StringTable.GetString2(-1716755217), MaxDateOpen);
		XDAH.AddParameter(StringTable.GetString2(-1716774203), MaxDateBulan0);
		XDAH.AddParameter(StringTable.GetString2(-1716736332), Ibulan0);
		XDAH.AddParameter(StringTable.GetString2(-1716736327), Itahun0);

		dtSaldoAwal = null;
		// When Fill returns a value above zero, GetData stops here and the grid, totals and
		// filterChanged keep their earlier state.
		if (XDAH.Fill(StringTable.GetString2(-1716736338), ref dtSaldoAwal, true) > 0) {
			return;
		}

		// Each returned row adds to saldo, so the opening balance is the sum over all rows,
		// whatever their count.
		foreach (DataRow row in dtSaldoAwal.Rows) {
			saldo += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
		}
		saldoawal = saldo;

		// transaksi dalam periode
		query = StringTable.GetString2(-1716732190) + SaldoAnak("Debet") + Query_Laporan() + StringTable.GetString2(-1716733558) + SaldoAnak("Kredit") + Query_Laporan() + StringTable.GetString2(-1716737756);

		XDAH.Prepare(query);
		XDAH.AddParameter(StringTable.GetString2(-1716736315), cmbKodeSupplier.EditValue);
		XDAH.AddParameter(StringTable.GetString2(-1716755217), dtperiodaw1);
		XDAH.AddParameter(StringTable.GetString2(-1716774203), dtperiodaw2);
		XDAH.AddParameter(StringTable.GetString2(-1716780076), cmbAccountNo.EditValue);

		tb = null;
		if (XDAH.Fill(StringTable.GetString2(-1716737784), ref tb, true) > 0) {
			return;
		}

		// Sisa is added on the client side because the query does not return it; the loop below
		// fills it.
		tb.Columns.Add("Sisa", typeof(decimal));

		Datas = tb.NewRow();
		Datas["bookId"] = string.Empty;
		Datas["Mode"] = "SALDO AWAL";
		Datas["Sisa"] = saldo;
		// Inserted at index 0 so the loop meets the opening row before any transaction.
		tb.Rows.InsertAt(Datas, 0);

		Totaldebit = 0;
		TotalKredit = 0;
		foreach (DataRow row in tb.Rows) {
			mode = BeepPlayer.ToText(row["Mode"]);
			keterangan = BeepPlayer.ToText(row["Description"]);
			debit = BeepPlayer.ToDecimal(row["Debit"]);
			kredit = BeepPlayer.ToDecimal(row["Credit"]);

			// A row with a positive debit adds only its debit to the running balance and ignores
			// its credit, yet both still go into the totals. Example: opening 100, then debit 50
			// gives 150, then credit 30 gives 120.
			if (debit > 0) {
				saldo += debit;
			} else {
				saldo -= kredit;
			}
			Totaldebit += debit;
			TotalKredit += kredit;

			if (mode.Equals("SALDO AWAL")) {
				row["Description"] = DataValidationHelpers.MapLongCodeToText(mode);
			} else {
				row["Description"] = keterangan;
			}
			// The running balance after this row is written back, so the last row's Sisa equals
			// the closing balance shown in txtBulan2.
			row["Sisa"] = saldo;
		}

		txtTotalKredit.EditValue = TotalKredit;
		txtTotalDebet.EditValue = Totaldebit;
		txtBulan2.EditValue = saldo;
		txtBulan1.EditValue = saldoawal;
		GridControl1.DataSource = tb;
		// Cleared only here, after the grid is bound, so an early return keeps any pending filter
		// change flagged.
		filterChanged = false;
	}

	private void PrepareReport()
	{
		// A DataTable can belong to only one DataSet at a time, so clearing first lets the same tb
		// be added again on a later print.
		ds1.Tables.Clear();

		if (tb == null) {
			System.Windows.Forms.MessageBox.Show("Silahkan tekan tombol pilih terlebih dahulu.", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			return;
		}

		ds1.Tables.Add(tb);

		DataTable header;
		string periode = "Per Tanggal " + txtBulan.Text + StringTable.GetString2(-1716771662) + txtTahun.Text;
		header = null;

		// Header values: title and address lines come either from Settings2 or from SettingsStore,
		// depending on the two flags, followed by the period text and the chosen code and its
		// label.
		ReportRowTable rows = new ReportRowTable();
		if (Settings2.IsHighlighted) {
			rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
		} else {
			rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
		}

		if (Settings2.UseCustomHeader) {
			rows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
			rows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
			rows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
		} else {
			rows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
			rows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
			rows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
			rows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
		}

		rows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
		rows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
		rows.SetValue(StringTable.GetString2(-1716754485), periode);
		rows.SetValue(StringTable.GetString2(-1716733936), cmbKodeSupplier.Text);
		rows.SetValue(StringTable.GetString2(-1716733938), lblKodeSupplier.Text);

		header = rows.GetTable();
		ds1.Tables.Add(header);
	}

	/// <summary>
	/// Refuses to print while a filter has changed since the last load or no code is filled in;
	/// otherwise it builds ds1 and succeeds only if data has been loaded.
	/// </summary>
	private bool CanPrint()
	{
		if (filterChanged) {
			System.Windows.Forms.MessageBox.Show("Silahkan tekan Pilih terlebih dahulu.", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			btnPilih.Focus();
			return false;
		}

		if (cmbKodeSupplier.Text.Trim().Equals(string.Empty)) {
			System.Windows.Forms.MessageBox.Show("Silahkan isi supplier terlebih dahulu.", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			cmbKodeSupplier.Focus();
			return false;
		}

		PrepareReport();

		// PrepareReport shows its own message and returns early when tb is null, so this is the
		// only way to see that failure.
		return tb != null;
	}

	private void LedgerReportForm2_Load(object sender, EventArgs e)
	{
		ClearScreen();
	}

	private void btnKeluar_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	private void btnPilih_Click(object sender, EventArgs e)
	{
		GetData();
	}

	private void btnCetak_Click(object sender, EventArgs e)
	{
		string JudulLaporan = XMasterLoad;

		if (!CanPrint()) {
			return;
		}

		// Preview and design open the same report file, built from the startup folder, XMasterLoad
		// and the configured extension.
		ReportActions.PreviewReport(System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716733029) + JudulLaporan + Settings2.ReportFileExtension, ds1);
	}

	private void btnDesain_Click(object sender, EventArgs e)
	{
		string JudulLaporan = XMasterLoad;

		if (!CanPrint()) {
			return;
		}

		ReportActions.OpenReportForm(System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716733029) + JudulLaporan + Settings2.ReportFileExtension, ds1);
	}

	private void GridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
	{
		// Turns off every grid context menu.
		e.Allow = false;
	}

	private void cmbAccountNo_EditValueChanged(object sender, EventArgs e)
	{
		filterChanged = true;
	}

	private void btnCari1_Click(object sender, EventArgs e)
	{
		// The chosen side decides which picker dialog opens and which lookup list is loaded; a
		// result of 1 takes the picked value, any other result clears the code.
		if (cmbDebetKredit.Text.Equals(StringTable.GetString2(-1716732070))) {
			PageSelectorForm frm = new PageSelectorForm();
			if (frm.ShowSelectionDialog() == 1) {
				lookupService.LoadLookupByCode(cmbKodeSupplier, StringTable.GetString2(-1716758612));
				cmbKodeSupplier.EditValue = frm.GetResult();
			} else {
				cmbKodeSupplier.EditValue = string.Empty;
			}
		} else if (cmbDebetKredit.Text.Equals(StringTable.GetString2(-1716759192))) {
			ItemPickerForm4 frm = new ItemPickerForm4();
			if (frm.ShowPicker() == 1) {
				lookupService.LoadLookupByCode(cmbKodeSupplier, StringTable.GetString2(-1716759487));
				cmbKodeSupplier.EditValue = frm.GetResult();
			} else {
				cmbKodeSupplier.EditValue = string.Empty;
			}
		}
	}

	private void cmbDebetKredit_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Swaps the label and lookup source to match the chosen side and clears the old code,
		// since it belongs to the other list.
		if (cmbDebetKredit.Text.Equals(StringTable.GetString2(-1716732070))) {
			lblKodeSupplier.Text = StringTable.GetString2(-1716733044);
			lookupService.LoadLookupByCode(cmbKodeSupplier, StringTable.GetString2(-1716758612));
			cmbKodeSupplier.EditValue = string.Empty;
		} else if (cmbDebetKredit.Text.Equals(StringTable.GetString2(-1716759192))) {
			lblKodeSupplier.Text = StringTable.GetString2(-1716732109);
			lookupService.LoadLookupByCode(cmbKodeSupplier, StringTable.GetString2(-1716759487));
			cmbKodeSupplier.EditValue = string.Empty;
		}
	}

	private void txtTahun_EditValueChanged(object sender, EventArgs e)
	{
		filterChanged = true;
	}

	private void txtBulan_EditValueChanged(object sender, EventArgs e)
	{
		filterChanged = true;
	}

	private void cmbKodeSupplier_EditValueChanged(object sender, EventArgs e)
	{
		filterChanged = true;
	}
}
