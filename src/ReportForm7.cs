/*
 * Collects report filters, builds query text and fills a DataSet, then hands that DataSet and a
 * report file path from reportPicker to ReportActions for preview, print or design. The filters
 * are a date range, paired from/to editors, several combos, four check boxes, and a sort field
 * with a direction. The constructor creates the data services, and the Load event runs PrepareForm
 * to set default dates and fill the lists. Each picker request runs GenerateReport, which reads
 * the dates, clears ds, runs the query built by BuildQuery, and adds a header table. Handlers copy
 * each "from" editor into its "to" partner so that a range starts as a single value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;

/// <summary>
/// Sealed DevExpress form; the designer container in components is disposed in Dispose, and the
/// data is kept in ds between report requests.
/// </summary>
public sealed class ReportForm7 : DevExpress.XtraEditors.XtraForm
{
	private PostgresAccess postgres;
	private LookupService lookupService;
	private Bootstrapper bootstrapper;
	private ReportActions reportActions;
	/// <summary>
	/// Set to a current-month default by PrepareForm and replaced from dateEdit1 by ReadDateFilter
	/// before each report; used both as a query parameter and in the header period text.
	/// </summary>
	private DateTime startDate;
	private DateTime endDate;
	private PriceCalculator2 priceCalculator;
	private System.ComponentModel.IContainer components;
	private LabelControl labelControl1;
	private ComboBoxEdit comboBoxEdit1;
	private SimpleButton simpleButton2;
	private LabelControl labelControl2;
	private TextEdit textEdit2;
	private SimpleButton simpleButton1;
	private TextEdit textEdit1;
	private LabelControl labelControl3;
	private LabelControl labelControl4;
	private ComboBoxEdit comboBoxEdit4;
	private CheckEdit checkEdit1;
	private CheckEdit checkEdit2;
	private CheckEdit checkEdit3;
	private CheckEdit checkEdit4;
	private CheckButton checkButton1;
	private CheckButton checkButton2;
	private LabelControl labelControl5;
	private ReportPickerControl reportPicker;
	private ComboBoxEdit comboBoxEdit2;
	private DevExpress.Utils.ImageCollection imageCollection1;
	private GroupBox groupBox4;
	private LabelControl labelControl6;
	private LabelControl labelControl7;
	private ComboBoxEdit comboBoxEdit3;
	private SimpleButton simpleButton7;
	private LookUpEdit lookUpEdit2;
	private LabelControl labelControl8;
	private LabelControl labelControl9;
	private SimpleButton simpleButton6;
	private LookUpEdit lookUpEdit3;
	private SimpleButton simpleButton5;
	private LookUpEdit lookUpEdit5;
	private LabelControl labelControl10;
	private DateEdit dateEdit2;
	private DateEdit dateEdit1;
	private LabelControl labelControl11;
	private LabelControl labelControl12;
	private LabelControl labelControl13;
	private LabelControl labelControl14;
	private LabelControl labelControl15;
	private ComboBoxEdit comboBoxEdit5;
	private SimpleButton simpleButton3;
	private TextEdit textEdit10;
	private LabelControl labelControl16;
	private SimpleButton simpleButton4;
	private TextEdit textEdit8;
	/// <summary>
	/// One DataSet is reused for every request; GenerateReport clears its tables first, so after a
	/// run it holds at most the query table followed by the header table.
	/// </summary>
	private DataSet ds = new DataSet(StringTable.GetString2(-1716772986));
	private SqliteDatabase sqliteDb = new SqliteDatabase();
	/// <summary>
	/// Set in the constructor before Load, so PrepareForm can pass it to reportPicker.SetUserCode.
	/// </summary>
	private string reportCode = string.Empty;

	public ReportForm7()
	{
		// InitializeComponent must run first so the controls exist; the Text assigned after it
		// replaces the title the designer set.
		InitializeComponent();
		postgres = new PostgresAccess(SharedState.CurrentSession);
		lookupService = new LookupService(SharedState.CurrentSession);
		bootstrapper = new Bootstrapper();
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		reportActions = new ReportActions();

		// inisialisasi
		this.Text = StringTable.GetString2(-1716785507);
		reportCode = StringTable.GetString2(-1716785556);

		sqliteDb.Connect();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	// ambil kolom urutan dari pilihan kombo
	private string GetSortField(string option)
	{
		// Maps each of the five option strings that PrepareForm puts into comboBoxEdit2 to a sort
		// fragment. Any other text, including typed or empty text, falls through to the last
		// branch. The option strings here and in PrepareForm must stay identical, or every choice
		// gets the fallback.
		string hasil = string.Empty;
		if (option == StringTable.GetString2(-1716705050))
			hasil = StringTable.GetString2(-1716729135);
		else if (option == StringTable.GetString2(-1716700155))
			hasil = StringTable.GetString2(-1716729181);
		else if (option == StringTable.GetString2(-1716757834))
			hasil = StringTable.GetString2(-1716764765);
		else if (option == StringTable.GetString2(-1716760397))
			hasil = StringTable.GetString2(-1716741347);
		else if (option == StringTable.GetString2(-1717004135))
			hasil = StringTable.GetString2(-1716773040);
		else
			hasil = StringTable.GetString2(-1716578752);
		return hasil;
	}

	// aktifkan fitur siap2 laporan
	private void PrepareForm()
	{
		// Both dates start on day 1 of the current month at midnight. Adding one month and
		// subtracting one millisecond makes endDate the month's last instant, for example day 31
		// at 23:59:59.999 in a 31-day month, or day 29 in a leap-year February.
		startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		endDate = endDate.AddMonths(1).AddMilliseconds(-1);
		dateEdit1.EditValue = startDate;
		dateEdit2.EditValue = endDate;

		// load data2 referensi
		lookupService.LoadTwoLookups(lookUpEdit5, lookUpEdit3, StringTable.GetString2(-1716759487));
		lookupService.LoadLookupByCode(lookUpEdit2, StringTable.GetString2(-1716535514));
		lookupService.FillDescriptionCombo(comboBoxEdit3);
		lookupService.FillComboWithEnable(comboBoxEdit1, true);
		lookupService.FillCategoryCombo(comboBoxEdit4);
		// Clears the category combo after it is filled, so BuildColumnFilter sees empty text and
		// adds no category condition until the user picks one.
		comboBoxEdit4.EditValue = string.Empty;
		bootstrapper.FillUserCombo(comboBoxEdit5);

		// option tambahan
		comboBoxEdit2.Properties.Items.Clear();
		comboBoxEdit2.Properties.Items.Add(StringTable.GetString2(-1716705050));
		comboBoxEdit2.Properties.Items.Add(StringTable.GetString2(-1716700155));
		comboBoxEdit2.Properties.Items.Add(StringTable.GetString2(-1716757834));
		comboBoxEdit2.Properties.Items.Add(StringTable.GetString2(-1716760397));
		comboBoxEdit2.Properties.Items.Add(StringTable.GetString2(-1717004135));
		// The fifth option is the default sort. With checkButton1 checked, BuildOrderBy takes its
		// else branch.
		comboBoxEdit2.EditValue = StringTable.GetString2(-1717004135);
		checkButton1.Checked = true;

		string connection = Settings2.GetLocationReportFile();
		string path = Application.StartupPath + StringTable.GetString2(-1716821434);

		// siapkan komponen laporan ke form
		reportPicker.SetConnectionString(connection);
		reportPicker.SetUserCode(reportCode);
		reportPicker.SetBasePath(path);
		reportPicker.SetDesignEnabled(true);
		reportPicker.SetAddRemoveEnabled(true);
		reportPicker.SetFileExtension(Settings2.ReportFileExtension);
		reportPicker.RefreshItems();

		// Each of these two checks can only turn design and add/remove off, so either a false
		// ShowFooter or a Limited license is enough to disable them.
		if (!Settings2.ShowFooter) {
			reportPicker.SetDesignEnabled(false);
			reportPicker.SetAddRemoveEnabled(false);
		}

		if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited) {
			reportPicker.SetDesignEnabled(false);
			reportPicker.SetAddRemoveEnabled(false);
		}

		reportPicker.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
		reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
		// Runs after the size bounds are applied, so the group box ends up 8 pixels taller than
		// the picker's resulting height.
		groupBox4.Height = reportPicker.Height + 8;
	}

	// ambil filter tanggal2
	private void ReadDateFilter()
	{
		// Called at the start of GenerateReport, so the query parameters and the header use what
		// the editors show now rather than the Load defaults.
		startDate = dateEdit1.DateTime;
		endDate = dateEdit2.DateTime;
	}

	// susun query laporan
	private string BuildQuery()
	{
		string fStr = string.Empty;
		// Built once and inserted into two sections of the query below.
		fStr = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
		// The RetryLimit2 setting is written into the query as text, not bound as a parameter.
		var hss = StringTable.GetString2(-1716785598) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716838607) + StringTable.GetString2(-1716786844);
		hss += fStr;
		hss += StringTable.GetString2(-1716881181);
		// The filter builders are called again for each section and read the current control state
		// each time. The three sections therefore carry the same conditions, with the first two
		// using one column prefix and the third a different one.
		hss += BuildColumnFilter(StringTable.GetString2(-1716715332)) + BuildContentFilter();
		hss += StringTable.GetString2(-1716787183);
		hss += StringTable.GetString2(-1716775712);
		hss += StringTable.GetString2(-1716786334) + fStr + StringTable.GetString2(-1716881181);
		hss += BuildColumnFilter(StringTable.GetString2(-1716715332)) + BuildContentFilter();
		hss += StringTable.GetString2(-1716783658);
		hss += StringTable.GetString2(-1716775712);
		hss += StringTable.GetString2(-1716783834);
		hss += LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
		hss += StringTable.GetString2(-1716783138);
		hss += BuildColumnFilter(StringTable.GetString2(-1716828888)) + BuildContentFilter();
		hss += StringTable.GetString2(-1716783194);
		hss += StringTable.GetString2(-1716839357);
		hss += StringTable.GetString2(-1716783375);
		// The order clause always comes last, after all three sections.
		hss += BuildOrderBy();
		return hss;
	}

	// ambil urutan laporan
	private string BuildOrderBy()
	{
		string hss = string.Empty;
		// The two branches differ only in the closing fragment. checkButton2 selects one
		// direction, and every other state, including neither button checked, selects the other.
		if (checkButton2.Checked) {
			hss += StringTable.GetString2(-1716738519) + GetSortField(comboBoxEdit2.Text) + StringTable.GetString2(-1716768566);
		}
		else {
			hss += StringTable.GetString2(-1716738519) + GetSortField(comboBoxEdit2.Text) + StringTable.GetString2(-1716738548);
		}
		return hss;
	}

	// ambil filter kontents laporan
	private string BuildContentFilter()
	{
		string hss = string.Empty;
		if (checkEdit4.Checked)
			hss += StringTable.GetString2(-1716594193);
		if (checkEdit2.Checked)
			hss += StringTable.GetString2(-1716594220);
		if (checkEdit3.Checked)
			hss += StringTable.GetString2(-1716594215);
		if (checkEdit1.Checked)
			hss += StringTable.GetString2(-1716594226);

		// Only when at least one box is checked is the final character of the joined fragments
		// dropped and the result wrapped. With all four unchecked the method returns an empty
		// string, so no content condition is added.
		if (!hss.Trim().Equals(string.Empty)) {
			hss = hss.Substring(0, hss.Length - 1);
			hss = StringTable.GetString2(-1716840215) + hss + StringTable.GetString2(-1716881181);
		}
		return hss;
	}

	// ambil filter kolom2
	private string BuildColumnFilter(string str)
	{
		// Adds a condition only when its editor shows non-blank text; for the paired ranges both
		// editors must be filled. str is inserted only into the fragments that take it. The values
		// themselves are bound as parameters in LoadReportData.
		string hss = string.Empty;

		if (!textEdit1.Text.Trim().Equals(string.Empty) && !textEdit2.Text.Trim().Equals(string.Empty))
			hss += StringTable.GetString2(-1716840246);

		if (!lookUpEdit5.Text.Trim().Equals(string.Empty) && !lookUpEdit3.Text.Trim().Equals(string.Empty))
			hss += StringTable.GetString2(-1716727669) + str + StringTable.GetString2(-1716813577);

		if (!lookUpEdit2.Text.Trim().Equals(string.Empty))
			hss += StringTable.GetString2(-1716727669) + str + StringTable.GetString2(-1716786022) + str + StringTable.GetString2(-1716786054) + str + StringTable.GetString2(-1716786087) + str + StringTable.GetString2(-1716786120);

		if (!comboBoxEdit3.Text.Trim().Equals(string.Empty))
			hss += StringTable.GetString2(-1716840308);

		if (!comboBoxEdit4.Text.Trim().Equals(string.Empty))
			hss += StringTable.GetString2(-1716726809);

		if (!comboBoxEdit1.Text.Trim().Equals(string.Empty))
			hss += StringTable.GetString2(-1716727669) + str + StringTable.GetString2(-1716801421);

		if (!textEdit10.Text.Trim().Equals(string.Empty) && !textEdit8.Text.Trim().Equals(string.Empty))
			hss += StringTable.GetString2(-1716727669) + str + StringTable.GetString2(-1716783460);

		if (!comboBoxEdit5.Text.Trim().Equals(string.Empty))
			hss += StringTable.GetString2(-1716727669) + str + StringTable.GetString2(-1716786151);
		return hss;
	}

	// ambil data laporan
	private void LoadReportData(string query)
	{
		DataTable jeh;

		// isi kondisi laporan
		String jnn = String.Empty;
		jnn = query;
		// Every filter value is bound below whether or not its condition appeared in the query, so
		// the parameter list does not depend on which filters are filled.
		postgres.Prepare(jnn);
		postgres.AddParameter(StringTable.GetString2(-1716755217), startDate);
		postgres.AddParameter(StringTable.GetString2(-1716774203), endDate);
		postgres.AddParameter(StringTable.GetString2(-1716840388), textEdit1.Text);
		postgres.AddParameter(StringTable.GetString2(-1716840403), textEdit2.Text);
		postgres.AddParameter(StringTable.GetString2(-1716880520), lookUpEdit5.EditValue);
		postgres.AddParameter(StringTable.GetString2(-1716880534), lookUpEdit3.EditValue);
		postgres.AddParameter(StringTable.GetString2(-1716785166), lookUpEdit2.EditValue);
		postgres.AddParameter(StringTable.GetString2(-1716840418), comboBoxEdit3.EditValue);
		postgres.AddParameter(StringTable.GetString2(-1716724928), comboBoxEdit4.EditValue);
		postgres.AddParameter(StringTable.GetString2(-1716880609), comboBoxEdit1.EditValue);
		postgres.AddParameter(StringTable.GetString2(-1716880523), textEdit10.EditValue);
		postgres.AddParameter(StringTable.GetString2(-1716706921), textEdit8.EditValue);
		postgres.AddParameter(StringTable.GetString2(-1716709600), comboBoxEdit5.EditValue);

		// jalankan query database
		jeh = null;
		// jeh starts null and is filled through ref. When Fill returns more than zero the method
		// returns before adding it, so ds then holds only the header table; otherwise the filled
		// table is added.
		if (postgres.Fill(StringTable.GetString2(-1716918340), ref jeh, true) > 0)
			return;

		ds.Tables.Add(jeh);
	}

	// header laporan
	private void LoadHeaderTable()
	{
		DataTable header = null;
		ReportRowTable rows = new ReportRowTable();
		// Both ends of the range use the same format string, joined by a separator fragment.
		string period = StringTable.GetString2(-1716755285) + startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + endDate.ToString(StringTable.GetString2(-1716523078));

		// The title value comes from Settings2.HeaderTitle when IsHighlighted is set, otherwise
		// from the settings store.
		if (Settings2.IsHighlighted) {
			rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
		}
		else {
			rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
		}

		// The custom branch writes three lines. The stored-settings branch writes four, so the
		// extra key is only filled when UseCustomHeader is off.
		if (Settings2.UseCustomHeader) {
			rows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
			rows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
			rows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
		}
		else {
			rows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
			rows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
			rows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
			rows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
		}

		rows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
		rows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
		rows.SetValue(StringTable.GetString2(-1716754485), period);

		// Added after LoadReportData, so when the query table is present the header is the second
		// table.
		header = rows.GetTable();
		ds.Tables.Add(header);
	}

	// siapkan data laporan
	private void GenerateReport(string title)
	{
		// Dates are read before the query runs because its parameters use them. ds is cleared
		// first so tables from the previous request do not remain; a DataSet rejects a second
		// table with a name it already holds.
		ReadDateFilter();
		ds.Tables.Clear();
		LoadReportData(BuildQuery());
		LoadHeaderTable();
	}

	// method dan event2 form
	private void ReportForm7_Load(object sender, EventArgs e)
	{
		PrepareForm();
	}

	private void ReportForm7_Closed(object sender, EventArgs e)
	{
		Close();
	}

	private void simpleButton5_Click(object sender, EventArgs e)
	{
		reportActions.FillFirstLookUp(lookUpEdit5);
		// The picker fills only lookUpEdit5, so its value is copied into lookUpEdit3 to keep the
		// pair equal.
		lookUpEdit3.EditValue = lookUpEdit5.EditValue;
	}

	private void lookUpEdit5_EditValueChanged(object sender, EventArgs e)
	{
		// Keeps lookUpEdit3 equal to lookUpEdit5 on every change, so the range begins as one
		// value; simpleButton6 can then set lookUpEdit3 on its own.
		lookUpEdit3.EditValue = lookUpEdit5.EditValue;
	}

	private void simpleButton6_Click(object sender, EventArgs e)
	{
		reportActions.FillFirstLookUp(lookUpEdit3);
	}

	private void simpleButton7_Click(object sender, EventArgs e)
	{
		reportActions.FillSecondLookUp(lookUpEdit2);
	}

	private void checkButton2_Click(object sender, EventArgs e)
	{
		// Clicking one direction button sets the other to the opposite state, so a click leaves
		// exactly one of the pair checked.
		if (checkButton2.Checked)
			checkButton1.Checked = false;
		else
			checkButton1.Checked = true;
	}

	private void checkButton1_Click(object sender, EventArgs e)
	{
		if (checkButton1.Checked)
			checkButton2.Checked = false;
		else
			checkButton2.Checked = true;
	}

	private void simpleButton1_Click(object sender, EventArgs e)
	{
		reportActions.FormatTextEdit(textEdit1);
		// Mirrors the formatted start value into the end editor, as textEdit1_EditValueChanged
		// does for typed input.
		textEdit2.EditValue = textEdit1.Text;
	}

	private void simpleButton2_Click(object sender, EventArgs e)
	{
		reportActions.FormatTextEdit(textEdit2);
	}

	private void textEdit1_EditValueChanged(object sender, EventArgs e)
	{
		textEdit2.EditValue = textEdit1.Text;
	}

	private void textEdit1_KeyDown(object sender, KeyEventArgs e)
	{
		// Only the Enter key triggers ApplyDecodedText; all other keys pass through untouched.
		if (e.KeyCode == Keys.Enter)
			reportActions.ApplyDecodedText(textEdit1);
	}

	private void textEdit2_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Enter)
			reportActions.ApplyDecodedText(textEdit2);
	}

	private void reportPicker_CloseRequested(object sender, EventArgs e)
	{
		Close();
	}

	private void reportPicker_DesignRequested(object sender, EventArgs e)
	{
		// The file path is read before GenerateReport rebuilds ds. The print and preview handlers
		// follow the same order and differ only in the final ReportActions call.
		string periksa = reportPicker.GetFullFilePath();
		GenerateReport(reportPicker.GetSelectedTitle());
		ReportActions.OpenReportForm(periksa, ds);
	}

	private void reportPicker_PrintRequested(object sender, EventArgs e)
	{
		string periksa = reportPicker.GetFullFilePath();
		GenerateReport(reportPicker.GetSelectedTitle());
		ReportActions.PrintReport(periksa, ds);
	}

	private void simpleButton3_Click(object sender, EventArgs e)
	{
		reportActions.LoadComputedTextByKey(textEdit10, StringTable.GetString2(-1716892134));
		// Both buttons load with the same key; this one also copies the result into textEdit8 so
		// the pair starts equal.
		textEdit8.EditValue = textEdit10.EditValue;
	}

	private void simpleButton4_Click(object sender, EventArgs e)
	{
		reportActions.LoadComputedTextByKey(textEdit8, StringTable.GetString2(-1716892134));
	}

	private void reportPicker_ReportRequested(object sender, EventArgs e)
	{
		string periksa = reportPicker.GetFullFilePath();
		GenerateReport(reportPicker.GetSelectedTitle());
		ReportActions.PreviewReport(periksa, ds);
	}

	/// <summary>
	/// Designer layout: creates the controls, places most of them inside groupBox4, and wires the
	/// text, lookup, button, picker and Load handlers. BeginInit/EndInit and Suspend/ResumeLayout
	/// bracket the property setup so each control is configured before it lays out.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm7));
		this.labelControl1 = new LabelControl();
		this.comboBoxEdit1 = new ComboBoxEdit();
		this.simpleButton2 = new SimpleButton();
		this.labelControl2 = new LabelControl();
		this.textEdit2 = new TextEdit();
		this.simpleButton1 = new SimpleButton();
		this.textEdit1 = new TextEdit();
		this.labelControl3 = new LabelControl();
		this.labelControl4 = new LabelControl();
		this.comboBoxEdit4 = new ComboBoxEdit();
		this.checkEdit1 = new CheckEdit();
		this.checkEdit2 = new CheckEdit();
		this.checkEdit3 = new CheckEdit();
		this.checkEdit4 = new CheckEdit();
		this.checkButton1 = new CheckButton();
		this.checkButton2 = new CheckButton();
		this.labelControl5 = new LabelControl();
		this.comboBoxEdit2 = new ComboBoxEdit();
		this.imageCollection1 = new DevExpress.Utils.ImageCollection();
		this.groupBox4 = new GroupBox();
		this.simpleButton4 = new SimpleButton();
		this.textEdit8 = new TextEdit();
		this.labelControl16 = new LabelControl();
		this.simpleButton3 = new SimpleButton();
		this.textEdit10 = new TextEdit();
		this.labelControl15 = new LabelControl();
		this.comboBoxEdit5 = new ComboBoxEdit();
		this.labelControl14 = new LabelControl();
		this.labelControl6 = new LabelControl();
		this.labelControl7 = new LabelControl();
		this.comboBoxEdit3 = new ComboBoxEdit();
		this.simpleButton7 = new SimpleButton();
		this.lookUpEdit2 = new LookUpEdit();
		this.labelControl8 = new LabelControl();
		this.labelControl9 = new LabelControl();
		this.simpleButton6 = new SimpleButton();
		this.lookUpEdit3 = new LookUpEdit();
		this.simpleButton5 = new SimpleButton();
		this.lookUpEdit5 = new LookUpEdit();
		this.labelControl10 = new LabelControl();
		this.dateEdit2 = new DateEdit();
		this.dateEdit1 = new DateEdit();
		this.labelControl11 = new LabelControl();
		this.labelControl12 = new LabelControl();
		this.labelControl13 = new LabelControl();
		this.reportPicker = new ReportPickerControl();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
		this.groupBox4.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit5.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lookUpEdit3.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lookUpEdit5.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
		this.SuspendLayout();
		// 
		// labelControl1
		// 
		this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl1.Location = new Point(7, 207);
		this.labelControl1.Name = StringTable.GetString2(-1716734348);
		this.labelControl1.Size = new Size(70, 13);
		this.labelControl1.TabIndex = 32;
		this.labelControl1.Text = StringTable.GetString2(-1716733188);
		// 
		// comboBoxEdit1
		// 
		this.comboBoxEdit1.Location = new Point(80, 204);
		this.comboBoxEdit1.Name = StringTable.GetString2(-1716733203);
		this.comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.comboBoxEdit1.Size = new Size(123, 20);
		this.comboBoxEdit1.TabIndex = 33;
		// 
		// simpleButton2
		// 
		this.simpleButton2.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716851156))));
		this.simpleButton2.ImageLocation = ImageLocation.MiddleCenter;
		this.simpleButton2.Location = new Point(397, 21);
		this.simpleButton2.Name = StringTable.GetString2(-1716575814);
		this.simpleButton2.Size = new Size(26, 23);
		this.simpleButton2.TabIndex = 5;
		this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
		// 
		// labelControl2
		// 
		this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl2.Location = new Point(232, 25);
		this.labelControl2.Name = StringTable.GetString2(-1716773520);
		this.labelControl2.Size = new Size(37, 13);
		this.labelControl2.TabIndex = 3;
		this.labelControl2.Text = StringTable.GetString2(-1716754595);
		// 
		// textEdit2
		// 
		this.textEdit2.Location = new Point(271, 22);
		this.textEdit2.Name = StringTable.GetString2(-1716575782);
		this.textEdit2.Size = new Size(123, 20);
		this.textEdit2.TabIndex = 4;
		this.textEdit2.KeyDown += new KeyEventHandler(this.textEdit2_KeyDown);
		// 
		// simpleButton1
		// 
		this.simpleButton1.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716851196))));
		this.simpleButton1.ImageLocation = ImageLocation.MiddleCenter;
		this.simpleButton1.Location = new Point(206, 21);
		this.simpleButton1.Name = StringTable.GetString2(-1716575832);
		this.simpleButton1.Size = new Size(26, 23);
		this.simpleButton1.TabIndex = 2;
		this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
		// 
		// textEdit1
		// 
		this.textEdit1.Location = new Point(80, 22);
		this.textEdit1.Name = StringTable.GetString2(-1716575798);
		this.textEdit1.Size = new Size(123, 20);
		this.textEdit1.TabIndex = 1;
		this.textEdit1.EditValueChanged += new EventHandler(this.textEdit1_EditValueChanged);
		this.textEdit1.KeyDown += new KeyEventHandler(this.textEdit1_KeyDown);
		// 
		// labelControl3
		// 
		this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl3.Location = new Point(13, 25);
		this.labelControl3.Name = StringTable.GetString2(-1716773635);
		this.labelControl3.Size = new Size(63, 13);
		this.labelControl3.TabIndex = 0;
		this.labelControl3.Text = StringTable.GetString2(-1716852228);
		// 
		// labelControl4
		// 
		this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl4.Location = new Point(7, 181);
		this.labelControl4.Name = StringTable.GetString2(-1716773791);
		this.labelControl4.Size = new Size(70, 13);
		this.labelControl4.TabIndex = 21;
		this.labelControl4.Text = StringTable.GetString2(-1716706233);
		// 
		// comboBoxEdit4
		// 
		this.comboBoxEdit4.Location = new Point(80, 178);
		this.comboBoxEdit4.Name = StringTable.GetString2(-1716706231);
		this.comboBoxEdit4.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.comboBoxEdit4.Size = new Size(123, 20);
		this.comboBoxEdit4.TabIndex = 22;
		// 
		// checkEdit1
		// 
		this.checkEdit1.EditValue = true;
		this.checkEdit1.Location = new Point(78, 297);
		this.checkEdit1.Name = StringTable.GetString2(-1716839576);
		this.checkEdit1.Properties.Caption = StringTable.GetString2(-1716558280);
		this.checkEdit1.Size = new Size(100, 19);
		this.checkEdit1.TabIndex = 27;
		// 
		// checkEdit2
		// 
		this.checkEdit2.EditValue = true;
		this.checkEdit2.Location = new Point(78, 254);
		this.checkEdit2.Name = StringTable.GetString2(-1716839611);
		this.checkEdit2.Properties.Caption = StringTable.GetString2(-1716558316);
		this.checkEdit2.Size = new Size(100, 19);
		this.checkEdit2.TabIndex = 25;
		// 
		// checkEdit3
		// 
		this.checkEdit3.EditValue = true;
		this.checkEdit3.Location = new Point(78, 276);
		this.checkEdit3.Name = StringTable.GetString2(-1716839628);
		this.checkEdit3.Properties.Caption = StringTable.GetString2(-1716731928);
		this.checkEdit3.Size = new Size(100, 19);
		this.checkEdit3.TabIndex = 26;
		// 
		// checkEdit4
		// 
		this.checkEdit4.EditValue = true;
		this.checkEdit4.Location = new Point(78, 233);
		this.checkEdit4.Name = StringTable.GetString2(-1716839648);
		this.checkEdit4.Properties.Caption = StringTable.GetString2(-1716615271);
		this.checkEdit4.Size = new Size(100, 19);
		this.checkEdit4.TabIndex = 24;
		// 
		// checkButton1
		// 
		this.checkButton1.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739805))));
		this.checkButton1.ImageLocation = ImageLocation.MiddleCenter;
		this.checkButton1.Location = new Point(265, 319);
		this.checkButton1.Name = StringTable.GetString2(-1716739812);
		this.checkButton1.Size = new Size(27, 25);
		this.checkButton1.TabIndex = 31;
		this.checkButton1.Click += new EventHandler(this.checkButton1_Click);
		// 
		// checkButton2
		// 
		this.checkButton2.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739829))));
		this.checkButton2.ImageLocation = ImageLocation.MiddleCenter;
		this.checkButton2.Location = new Point(238, 319);
		this.checkButton2.Name = StringTable.GetString2(-1716739867);
		this.checkButton2.Size = new Size(27, 25);
		this.checkButton2.TabIndex = 30;
		this.checkButton2.Click += new EventHandler(this.checkButton2_Click);
		// 
		// labelControl5
		// 
		this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl5.Location = new Point(13, 325);
		this.labelControl5.Name = StringTable.GetString2(-1716683970);
		this.labelControl5.Size = new Size(90, 13);
		this.labelControl5.TabIndex = 28;
		this.labelControl5.Text = StringTable.GetString2(-1716851121);
		// 
		// comboBoxEdit2
		// 
		this.comboBoxEdit2.Location = new Point(109, 322);
		this.comboBoxEdit2.Name = StringTable.GetString2(-1716851143);
		this.comboBoxEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.comboBoxEdit2.Size = new Size(123, 20);
		this.comboBoxEdit2.TabIndex = 29;
		// 
		// imageCollection1
		// 
		this.imageCollection1.ImageSize = new Size(32, 32);
		this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
		this.imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
		// 
		// groupBox4
		// 
		this.groupBox4.Controls.Add(this.simpleButton4);
		this.groupBox4.Controls.Add(this.textEdit8);
		this.groupBox4.Controls.Add(this.labelControl16);
		this.groupBox4.Controls.Add(this.simpleButton3);
		this.groupBox4.Controls.Add(this.textEdit10);
		this.groupBox4.Controls.Add(this.labelControl15);
		this.groupBox4.Controls.Add(this.comboBoxEdit5);
		this.groupBox4.Controls.Add(this.labelControl14);
		this.groupBox4.Controls.Add(this.labelControl1);
		this.groupBox4.Controls.Add(this.comboBoxEdit1);
		this.groupBox4.Controls.Add(this.simpleButton2);
		this.groupBox4.Controls.Add(this.labelControl2);
		this.groupBox4.Controls.Add(this.textEdit2);
		this.groupBox4.Controls.Add(this.simpleButton1);
		this.groupBox4.Controls.Add(this.textEdit1);
		this.groupBox4.Controls.Add(this.labelControl3);
		this.groupBox4.Controls.Add(this.labelControl4);
		this.groupBox4.Controls.Add(this.comboBoxEdit4);
		this.groupBox4.Controls.Add(this.checkEdit1);
		this.groupBox4.Controls.Add(this.checkEdit2);
		this.groupBox4.Controls.Add(this.checkEdit3);
		this.groupBox4.Controls.Add(this.checkEdit4);
		this.groupBox4.Controls.Add(this.checkButton1);
		this.groupBox4.Controls.Add(this.checkButton2);
		this.groupBox4.Controls.Add(this.labelControl5);
		this.groupBox4.Controls.Add(this.comboBoxEdit2);
		this.groupBox4.Controls.Add(this.labelControl6);
		this.groupBox4.Controls.Add(this.labelControl7);
		this.groupBox4.Controls.Add(this.comboBoxEdit3);
		this.groupBox4.Controls.Add(this.simpleButton7);
		this.groupBox4.Controls.Add(this.lookUpEdit2);
		this.groupBox4.Controls.Add(this.labelControl8);
		this.groupBox4.Controls.Add(this.labelControl9);
		this.groupBox4.Controls.Add(this.simpleButton6);
		this.groupBox4.Controls.Add(this.lookUpEdit3);
		this.groupBox4.Controls.Add(this.simpleButton5);
		this.groupBox4.Controls.Add(this.lookUpEdit5);
		this.groupBox4.Controls.Add(this.labelControl10);
		this.groupBox4.Controls.Add(this.dateEdit2);
		this.groupBox4.Controls.Add(this.dateEdit1);
		this.groupBox4.Controls.Add(this.labelControl11);
		this.groupBox4.Controls.Add(this.labelControl12);
		this.groupBox4.Location = new Point(16, 18);
		this.groupBox4.Name = StringTable.GetString2(-1716886388);
		this.groupBox4.Size = new Size(435, 333);
		this.groupBox4.TabIndex = 119;
		this.groupBox4.TabStop = false;
		// 
		// simpleButton4
		// 
		this.simpleButton4.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716893469))));
		this.simpleButton4.ImageLocation = ImageLocation.MiddleCenter;
		this.simpleButton4.Location = new Point(397, 49);
		this.simpleButton4.Name = StringTable.GetString2(-1716893475);
		this.simpleButton4.Size = new Size(26, 23);
		this.simpleButton4.TabIndex = 56;
		this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click);
		// 
		// textEdit8
		// 
		this.textEdit8.Location = new Point(271, 50);
		this.textEdit8.Name = StringTable.GetString2(-1716892147);
		this.textEdit8.Size = new Size(123, 20);
		this.textEdit8.TabIndex = 55;
		// 
		// labelControl16
		// 
		this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.labelControl16.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl16.Location = new Point(232, 50);
		this.labelControl16.Name = StringTable.GetString2(-1716683810);
		this.labelControl16.Size = new Size(37, 13);
		this.labelControl16.TabIndex = 54;
		this.labelControl16.Text = StringTable.GetString2(-1716754595);
		// 
		// simpleButton3
		// 
		this.simpleButton3.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716783507))));
		this.simpleButton3.ImageLocation = ImageLocation.MiddleCenter;
		this.simpleButton3.Location = new Point(206, 47);
		this.simpleButton3.Name = StringTable.GetString2(-1716783527);
		this.simpleButton3.Size = new Size(26, 23);
		this.simpleButton3.TabIndex = 53;
		this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
		// 
		// textEdit10
		// 
		this.textEdit10.Location = new Point(80, 48);
		this.textEdit10.Name = StringTable.GetString2(-1716893545);
		this.textEdit10.Size = new Size(123, 20);
		this.textEdit10.TabIndex = 52;
		// 
		// labelControl15
		// 
		this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl15.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl15.Location = new Point(246, 155);
		this.labelControl15.Name = StringTable.GetString2(-1716614164);
		this.labelControl15.Size = new Size(45, 13);
		this.labelControl15.TabIndex = 50;
		this.labelControl15.Text = StringTable.GetString2(-1716758523);
		// 
		// comboBoxEdit5
		// 
		this.comboBoxEdit5.Location = new Point(294, 152);
		this.comboBoxEdit5.Name = StringTable.GetString2(-1716893231);
		this.comboBoxEdit5.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.comboBoxEdit5.Size = new Size(129, 20);
		this.comboBoxEdit5.TabIndex = 51;
		// 
		// labelControl14
		// 
		this.labelControl14.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl14.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl14.Location = new Point(-6, 50);
		this.labelControl14.Name = StringTable.GetString2(-1716758486);
		this.labelControl14.Size = new Size(82, 13);
		this.labelControl14.TabIndex = 38;
		this.labelControl14.Text = StringTable.GetString2(-1716758451);
		// 
		// labelControl6
		// 
		this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl6.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl6.Location = new Point(7, 235);
		this.labelControl6.Name = StringTable.GetString2(-1716758431);
		this.labelControl6.Size = new Size(70, 13);
		this.labelControl6.TabIndex = 23;
		this.labelControl6.Text = StringTable.GetString2(-1716531114);
		// 
		// labelControl7
		// 
		this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl7.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl7.Location = new Point(7, 155);
		this.labelControl7.Name = StringTable.GetString2(-1716754545);
		this.labelControl7.Size = new Size(70, 13);
		this.labelControl7.TabIndex = 19;
		this.labelControl7.Text = StringTable.GetString2(-1716734289);
		// 
		// comboBoxEdit3
		// 
		this.comboBoxEdit3.Location = new Point(80, 152);
		this.comboBoxEdit3.Name = StringTable.GetString2(-1716758252);
		this.comboBoxEdit3.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.comboBoxEdit3.Size = new Size(123, 20);
		this.comboBoxEdit3.TabIndex = 20;
		// 
		// simpleButton7
		// 
		this.simpleButton7.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716893283))));
		this.simpleButton7.ImageLocation = ImageLocation.MiddleCenter;
		this.simpleButton7.Location = new Point(206, 125);
		this.simpleButton7.Name = StringTable.GetString2(-1716893322);
		this.simpleButton7.Size = new Size(26, 23);
		this.simpleButton7.TabIndex = 18;
		this.simpleButton7.Click += new EventHandler(this.simpleButton7_Click);
		// 
		// lookUpEdit2
		// 
		this.lookUpEdit2.Location = new Point(80, 126);
		this.lookUpEdit2.Name = StringTable.GetString2(-1716785431);
		this.lookUpEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.lookUpEdit2.Properties.NullText = string.Empty;
		this.lookUpEdit2.Size = new Size(123, 20);
		this.lookUpEdit2.TabIndex = 17;
		// 
		// labelControl8
		// 
		this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl8.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl8.Location = new Point(7, 130);
		this.labelControl8.Name = StringTable.GetString2(-1716764941);
		this.labelControl8.Size = new Size(70, 13);
		this.labelControl8.TabIndex = 16;
		this.labelControl8.Text = StringTable.GetString2(-1716550157);
		// 
		// labelControl9
		// 
		this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.labelControl9.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl9.Location = new Point(234, 103);
		this.labelControl9.Name = StringTable.GetString2(-1716773465);
		this.labelControl9.Size = new Size(34, 13);
		this.labelControl9.TabIndex = 14;
		this.labelControl9.Text = StringTable.GetString2(-1716754595);
		// 
		// simpleButton6
		// 
		this.simpleButton6.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
		this.simpleButton6.ImageLocation = ImageLocation.MiddleCenter;
		this.simpleButton6.Location = new Point(397, 98);
		this.simpleButton6.Name = StringTable.GetString2(-1716893392);
		this.simpleButton6.Size = new Size(26, 23);
		this.simpleButton6.TabIndex = 10;
		this.simpleButton6.Click += new EventHandler(this.simpleButton6_Click);
		// 
		// lookUpEdit3
		// 
		this.lookUpEdit3.Location = new Point(271, 100);
		this.lookUpEdit3.Name = StringTable.GetString2(-1716893407);
		this.lookUpEdit3.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.lookUpEdit3.Properties.NullText = string.Empty;
		this.lookUpEdit3.Size = new Size(123, 20);
		this.lookUpEdit3.TabIndex = 15;
		// 
		// simpleButton5
		// 
		this.simpleButton5.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716893420))));
		this.simpleButton5.ImageLocation = ImageLocation.MiddleCenter;
		this.simpleButton5.Location = new Point(206, 99);
		this.simpleButton5.Name = StringTable.GetString2(-1716893425);
		this.simpleButton5.Size = new Size(26, 23);
		this.simpleButton5.TabIndex = 13;
		this.simpleButton5.Click += new EventHandler(this.simpleButton5_Click);
		// 
		// lookUpEdit5
		// 
		this.lookUpEdit5.Location = new Point(80, 100);
		this.lookUpEdit5.Name = StringTable.GetString2(-1716893456);
		this.lookUpEdit5.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.lookUpEdit5.Properties.NullText = string.Empty;
		this.lookUpEdit5.Size = new Size(123, 20);
		this.lookUpEdit5.TabIndex = 12;
		this.lookUpEdit5.EditValueChanged += new EventHandler(this.lookUpEdit5_EditValueChanged);
		// 
		// labelControl10
		// 
		this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl10.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl10.Location = new Point(7, 104);
		this.labelControl10.Name = StringTable.GetString2(-1716764885);
		this.labelControl10.Size = new Size(70, 13);
		this.labelControl10.TabIndex = 11;
		this.labelControl10.Text = StringTable.GetString2(-1716759469);
		// 
		// dateEdit2
		// 
		this.dateEdit2.EditValue = null;
		this.dateEdit2.Location = new Point(271, 74);
		this.dateEdit2.Name = StringTable.GetString2(-1716754649);
		this.dateEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.dateEdit2.Properties.ValidateOnEnterKey = true;
		this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
		this.dateEdit2.Size = new Size(123, 20);
		this.dateEdit2.TabIndex = 9;
		// 
		// dateEdit1
		// 
		this.dateEdit1.EditValue = null;
		this.dateEdit1.Location = new Point(80, 74);
		this.dateEdit1.Name = StringTable.GetString2(-1716754667);
		this.dateEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.dateEdit1.Properties.ValidateOnEnterKey = true;
		this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
		this.dateEdit1.Size = new Size(123, 20);
		this.dateEdit1.TabIndex = 7;
		// 
		// labelControl11
		// 
		this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl11.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl11.Location = new Point(7, 77);
		this.labelControl11.Name = StringTable.GetString2(-1716773755);
		this.labelControl11.Size = new Size(70, 13);
		this.labelControl11.TabIndex = 6;
		this.labelControl11.Text = StringTable.GetString2(-1716754566);
		// 
		// labelControl12
		// 
		this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.labelControl12.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl12.Location = new Point(234, 77);
		this.labelControl12.Name = StringTable.GetString2(-1716773710);
		this.labelControl12.Size = new Size(34, 13);
		this.labelControl12.TabIndex = 8;
		this.labelControl12.Text = StringTable.GetString2(-1716754595);
		// 
		// labelControl13
		// 
		this.labelControl13.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl13.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelControl13.Location = new Point(363, 283);
		this.labelControl13.Name = StringTable.GetString2(-1716683879);
		this.labelControl13.Size = new Size(70, 13);
		this.labelControl13.TabIndex = 34;
		this.labelControl13.Text = StringTable.GetString2(-1716550235);
		// 
		// reportPicker
		// 
		this.reportPicker.SetDesignEnabled(true);
		this.reportPicker.SetAddRemoveEnabled(true);
		this.reportPicker.SetConnectionString(string.Empty);
		this.reportPicker.SetUserCode(string.Empty);
		this.reportPicker.Location = new Point(457, 25);
		this.reportPicker.Name = StringTable.GetString2(-1716893578);
		this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
		this.reportPicker.Size = new Size(383, 326);
		this.reportPicker.SetBasePath(string.Empty);
		this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
		this.reportPicker.TabIndex = 120;
		this.reportPicker.AddReportRequested(new EventHandler(this.reportPicker_ReportRequested));
		this.reportPicker.AddPrintRequested(new EventHandler(this.reportPicker_PrintRequested));
		this.reportPicker.AddDesignRequested(new EventHandler(this.reportPicker_DesignRequested));
		this.reportPicker.AddCloseRequested(new EventHandler(this.reportPicker_CloseRequested));
		// 
		// ReportForm7
		// 
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(852, 361);
		this.Controls.Add(this.reportPicker);
		this.Controls.Add(this.groupBox4);
		this.Controls.Add(this.labelControl13);
		this.Name = StringTable.GetString2(-1716783541);
		this.Text = StringTable.GetString2(-1716783541);
		this.Load += new EventHandler(this.ReportForm7_Load);
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
		this.groupBox4.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit5.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lookUpEdit3.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lookUpEdit5.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
		this.ResumeLayout(false);
	}
}
