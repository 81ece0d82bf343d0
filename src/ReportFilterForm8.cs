/*
 * Collects report filter choices on a form and turns them into a parameterised query. The query
 * result and a one-row header table go into a shared data set, which is passed with a chosen
 * report file to design, print or preview. The constructor picks one of two report modes. The mode
 * sets the window title and the user code given to the report picker, and the second mode hides
 * the second class filter. Load fills every lookup and combo and sets a month-long default range.
 * Each report button calls ushowAddDataSource, which reads the dates, builds the query from
 * ushowSql0002 or ushowSql0003 with the filter, check and ordering helpers, binds the values and
 * rebuilds dataSet1.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
public sealed partial class ReportFilterForm8 : XtraForm
{
	private PostgresAccess postgresAccess;
	private LookupService lookupService;
	private Bootstrapper bootstrapper;
	private ReportActions reportActions;
	/// <summary>
	/// Range bound to the query as two parameters. It is set to the current month on Load, and
	/// ushowDataFiltering overwrites it from the date editors before every run.
	/// </summary>
	private DateTime dtBegin;
	private DateTime dtEnd;
	private PriceCalculator2 priceCalculator;
	private IContainer components;
	private LabelControl labelControl35;
	private ComboBoxEdit cbCounter;
	private SimpleButton btnStocknameNextEnd;
	private LabelControl labelControl37;
	private TextEdit txtStocknameTo;
	private SimpleButton btnStocknameNextBegin;
	private TextEdit txtStocknameFrom;
	private LabelControl labelControl34;
	private LabelControl labelControl33;
	private ComboBoxEdit cbStockState;
	private CheckEdit chbIncludeDrink;
	private CheckEdit chbIncludeStockOut;
	private CheckEdit chbSmallImage;
	private CheckEdit chbBigImage;
	private CheckButton chbDesc;
	private CheckButton chbAssent;
	private LabelControl labelControl1;
	private ReportPickerControl reportPicker;
	private ComboBoxEdit cbSortBy;
	private DevExpress.Utils.ImageCollection imageCollection1;
	private GroupBox groupBox1;
	private LabelControl labelControl2;
	private LabelControl labelControl3;
	private ComboBoxEdit cbFromUnit;
	private SimpleButton btnClass2Next;
	private LookUpEdit leClass2;
	private LabelControl labelControl4;
	private LabelControl labelControl5;
	private SimpleButton btnClassNextEnd;
	private LookUpEdit leClass1To;
	private SimpleButton btnClassNextBegin;
	private LookUpEdit leClass1From;
	private LabelControl labelControl6;
	private DateEdit deEndTime;
	private DateEdit deBeginTime;
	private LabelControl labelControl7;
	private LabelControl labelControl8;
	private LookUpEdit luSupplier;
	private LabelControl labelControl9;
	private LookUpEdit luMaker;
	private LabelControl labelControl10;
	private LabelControl labelControl11;
	private LabelControl labelControl12;
	private ComboBoxEdit cbAboutStockout;
	/// <summary>
	/// Reused for every report run. ushowAddDataSource clears its tables first, so each run starts
	/// from an empty set.
	/// </summary>
	private DataSet dataSet1 = new DataSet(StringTable.GetString2(-1716772986));
	private SqliteDatabase sqliteDatabase = new SqliteDatabase();
	/// <summary>
	/// Passed to the report picker on Load. It stays empty when the mode matches neither known
	/// string.
	/// </summary>
	private string sUserCode = string.Empty;
	private string sReportMode = StringTable.GetString2(-1716778644);
	/// <summary>
	/// sMode must not be null, because Equals is called on it. A mode matching neither string
	/// leaves the designer title in place and sUserCode empty.
	/// </summary>
	public ReportFilterForm8(string sMode)
	{
		this.InitializeComponent();
		this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.bootstrapper = new Bootstrapper();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.reportActions = new ReportActions();
		this.sReportMode = sMode;
		if (this.sReportMode.Equals(StringTable.GetString2(-1716778644)))
		{
			this.Text = StringTable.GetString2(-1716783600);
			this.sUserCode = StringTable.GetString2(-1716784669);
		}
		else if (this.sReportMode.Equals(StringTable.GetString2(-1716780433)))
		{
			this.Text = StringTable.GetString2(-1716784675);
			this.sUserCode = StringTable.GetString2(-1716784669);
			// In the second mode the second class filter and its button are hidden.
			this.labelControl4.Visible = false;
			this.leClass2.Visible = false;
			this.btnClass2Next.Visible = false;
		}
		// The local database connection is opened here, at construction, before Load runs.
		this.sqliteDatabase.Connect();
	}
	/// <summary>
	/// Maps the sort combo's display text to a fixed string used in the ordering clause. It matches
	/// only the four items that Load adds. Any other text, including empty or typed text, falls
	/// through to the last, default result.
	/// </summary>
	private string ushowCBToString(string sText)
	{
		string result = string.Empty;
		if (sText == StringTable.GetString2(-1716705050))
		{
			result = StringTable.GetString2(-1716729135);
		}
		else if (sText == StringTable.GetString2(-1716700155))
		{
			result = StringTable.GetString2(-1716729181);
		}
		else if (sText == StringTable.GetString2(-1716757834))
		{
			result = StringTable.GetString2(-1716764765);
		}
		else if (sText == StringTable.GetString2(-1716760397))
		{
			result = StringTable.GetString2(-1716741347);
		}
		else
		{
			result = StringTable.GetString2(-1716578752);
		}
		return result;
	}
	/// <summary>
	/// Runs once on Load. It fills every filter control, sets the defaults and configures the
	/// report picker; the queries depend on these controls holding values.
	/// </summary>
	private void ushowCreatePnl0909001()
	{
		this.dtBegin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		this.dtEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		// Start of this month plus one month, minus one millisecond, is the last instant of the
		// current month. For any day in a 30-day month this gives 23:59:59.999 on day 30.
		this.dtEnd = this.dtEnd.AddMonths(1).AddMilliseconds(-1.0);
		this.deBeginTime.EditValue = this.dtBegin;
		this.deEndTime.EditValue = this.dtEnd;
		this.lookupService.LoadTwoLookups(this.leClass1From, this.leClass1To, StringTable.GetString2(-1716759487));
		this.lookupService.LoadLookupByCode(this.leClass2, StringTable.GetString2(-1716535514));
		this.lookupService.FillDescriptionCombo(this.cbFromUnit);
		this.lookupService.FillComboWithEnable(this.cbCounter, true);
		this.lookupService.FillCategoryCombo(this.cbStockState);
		// An empty value here means ushowFiltering adds no stock state clause until the user picks
		// one.
		this.cbStockState.EditValue = string.Empty;
		this.lookupService.SetupLookupColumns(this.luMaker);
		this.lookupService.SetupLookupColumnsAlt(this.luSupplier);
		this.luMaker.EditValue = string.Empty;
		this.bootstrapper.FillUserCombo(this.cbAboutStockout);
		// The four items must be the same strings that ushowCBToString compares against, or
		// sorting falls back to its default.
		this.cbSortBy.Properties.Items.Clear();
		this.cbSortBy.Properties.Items.Add(StringTable.GetString2(-1716705050));
		this.cbSortBy.Properties.Items.Add(StringTable.GetString2(-1716700155));
		this.cbSortBy.Properties.Items.Add(StringTable.GetString2(-1716757834));
		this.cbSortBy.Properties.Items.Add(StringTable.GetString2(-1716760397));
		this.cbSortBy.EditValue = StringTable.GetString2(-1716760397);
		// Descending starts checked. ushowOrderBy reads only chbAssent, so this default works
		// because chbAssent stays unchecked.
		this.chbDesc.Checked = true;
		string sConnection = Settings2.GetLocationReportFile();
		string sBasePath = Application.StartupPath + StringTable.GetString2(-1716821434);
		this.reportPicker.SetConnectionString(sConnection);
		this.reportPicker.SetUserCode(this.sUserCode);
		this.reportPicker.SetBasePath(sBasePath);
		this.reportPicker.SetDesignEnabled(true);
		this.reportPicker.SetAddRemoveEnabled(true);
		this.reportPicker.SetFileExtension(Settings2.ReportFileExtension);
		this.reportPicker.RefreshItems();
		// Design and add/remove are first enabled above, then switched off again when this setting
		// is false or the license is read-only. Either condition alone is enough.
		if (!Settings2.ShowFooter)
		{
			this.reportPicker.SetDesignEnabled(false);
			this.reportPicker.SetAddRemoveEnabled(false);
		}
		if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.ReadOnly)
		{
			this.reportPicker.SetDesignEnabled(false);
			this.reportPicker.SetAddRemoveEnabled(false);
		}
		this.reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
		this.reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
		// Sizes the group box to the picker plus 8 pixels. For example, a picker 120 high gives a
		// box 128 high.
		this.groupBox1.Height = this.reportPicker.Height + 8;
	}
	/// <summary>
	/// Copies the editors' dates into the fields that ushowLoadTable binds. It must run before the
	/// query is loaded, or the previous range is used.
	/// </summary>
	private void ushowDataFiltering()
	{
		this.dtBegin = this.deBeginTime.DateTime;
		this.dtEnd = this.deEndTime.DateTime;
	}
	/// <summary>
	/// Builds a three-segment query. The first two segments read the mode's table list and the
	/// third reads a separate aliased table. Each segment gets the same filter and check clauses,
	/// and the ordering clause is appended once at the end.
	/// </summary>
	private string ushowSql0002()
	{
		string sTables = string.Empty;
		if (this.sReportMode.Equals(StringTable.GetString2(-1716778644)))
		{
			// In the first mode the table list is two aliased entries joined by a fixed separator.
			// In the second mode it is a single entry.
			sTables = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
		}
		else if (this.sReportMode.Equals(StringTable.GetString2(-1716780433)))
		{
			sTables = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433));
		}
		// The numeric setting is spliced into the SQL text as a string, not bound as a parameter.
		string text = StringTable.GetString2(-1716784736) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716838607);
		text = text + StringTable.GetString2(-1716784957) + sTables + StringTable.GetString2(-1716881181);
		// ushowFiltering adds only fixed fragments and the prefix. The filter values themselves
		// reach the query through the parameters added in ushowLoadTable.
		text = text + this.ushowFiltering(StringTable.GetString2(-1716715332)) + this.ushowCheckFilter();
		text += StringTable.GetString2(-1716784364);
		text += StringTable.GetString2(-1716775712);
		text = text + StringTable.GetString2(-1716784527) + sTables + StringTable.GetString2(-1716881181);
		text = text + this.ushowFiltering(StringTable.GetString2(-1716715332)) + this.ushowCheckFilter();
		text += StringTable.GetString2(-1716781948);
		text += StringTable.GetString2(-1716775712);
		// The third segment uses a different prefix from the first two, so its filter columns are
		// qualified differently.
		text = text + StringTable.GetString2(-1716781079) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716810169);
		text = text + this.ushowFiltering(StringTable.GetString2(-1716828888)) + this.ushowCheckFilter();
		text += StringTable.GetString2(-1716781530);
		text += StringTable.GetString2(-1716839357);
		text += StringTable.GetString2(-1716782718);
		return text + this.ushowOrderBy();
	}
	/// <summary>
	/// Same three-segment layout and mode handling as ushowSql0002, with different fixed pieces
	/// between the segments.
	/// </summary>
	private string ushowSql0003()
	{
		string sTables = string.Empty;
		if (this.sReportMode.Equals(StringTable.GetString2(-1716778644)))
		{
			sTables = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
		}
		else if (this.sReportMode.Equals(StringTable.GetString2(-1716780433)))
		{
			sTables = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433));
		}
		string text = StringTable.GetString2(-1716782825) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716838607);
		text = text + StringTable.GetString2(-1716783024) + sTables + StringTable.GetString2(-1716881181);
		text = text + this.ushowFiltering(StringTable.GetString2(-1716715332)) + this.ushowCheckFilter();
		text += StringTable.GetString2(-1716782409);
		text += StringTable.GetString2(-1716775712);
		text = text + StringTable.GetString2(-1716782571) + sTables + StringTable.GetString2(-1716881181);
		text = text + this.ushowFiltering(StringTable.GetString2(-1716715332)) + this.ushowCheckFilter();
		text += StringTable.GetString2(-1716796338);
		text += StringTable.GetString2(-1716775712);
		text = text + StringTable.GetString2(-1716795478) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716810169);
		text = text + this.ushowFiltering(StringTable.GetString2(-1716828888)) + this.ushowCheckFilter();
		text += StringTable.GetString2(-1716795892);
		text += StringTable.GetString2(-1716839357);
		text += StringTable.GetString2(-1716797080);
		return text + this.ushowOrderBy();
	}
	/// <summary>
	/// Picks between two suffixes on chbAssent alone. chbDesc is never read here, so the two click
	/// handlers must keep the pair opposite.
	/// </summary>
	private string ushowOrderBy()
	{
		string text = string.Empty;
		if (this.chbAssent.Checked)
		{
			text = text + StringTable.GetString2(-1716850874) + this.ushowCBToString(this.cbSortBy.Text) + StringTable.GetString2(-1716768566);
		}
		else
		{
			text = text + StringTable.GetString2(-1716850874) + this.ushowCBToString(this.cbSortBy.Text) + StringTable.GetString2(-1716738548);
		}
		return text;
	}
	/// <summary>
	/// Appends one fragment for each checked box, in a fixed order. When anything was added, the
	/// last character is cut off and the result is wrapped in a fixed prefix and suffix. For
	/// example, with two boxes checked, both fragments are joined, the final character is dropped
	/// and the wrapped string is returned. With none checked the result is empty.
	/// </summary>
	private string ushowCheckFilter()
	{
		string text = string.Empty;
		if (this.chbBigImage.Checked)
		{
			text += StringTable.GetString2(-1716594193);
		}
		if (this.chbIncludeStockOut.Checked)
		{
			text += StringTable.GetString2(-1716594220);
		}
		if (this.chbSmallImage.Checked)
		{
			text += StringTable.GetString2(-1716594215);
		}
		if (this.chbIncludeDrink.Checked)
		{
			text += StringTable.GetString2(-1716594226);
		}
		if (!text.Trim().Equals(string.Empty))
		{
			text = text.Substring(0, text.Length - 1);
			text = StringTable.GetString2(-1716840215) + text + StringTable.GetString2(-1716881181);
		}
		return text;
	}
	/// <summary>
	/// Adds a clause for each filter control whose trimmed text is non-empty. Some clauses embed
	/// sPrefix so the same filter can target differently aliased tables.
	/// </summary>
	private string ushowFiltering(string sPrefix)
	{
		string text = string.Empty;
		// Range filters need both ends filled. A single filled end adds nothing.
		if (!this.txtStocknameFrom.Text.Trim().Equals(string.Empty) && !this.txtStocknameTo.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716840246);
		}
		if (!this.leClass1From.Text.Trim().Equals(string.Empty) && !this.leClass1To.Text.Trim().Equals(string.Empty))
		{
			text = text + StringTable.GetString2(-1716727669) + sPrefix + StringTable.GetString2(-1716813577);
		}
		if (!this.leClass2.Text.Trim().Equals(string.Empty))
		{
			// The second class clause inserts the prefix four times, once before each fixed piece.
			text = text + StringTable.GetString2(-1716727669) + sPrefix + StringTable.GetString2(-1716786022) + sPrefix + StringTable.GetString2(-1716786054) + sPrefix + StringTable.GetString2(-1716786087) + sPrefix + StringTable.GetString2(-1716786120);
		}
		if (!this.cbFromUnit.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716840308);
		}
		if (!this.cbStockState.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716726809);
		}
		if (!this.cbCounter.Text.Trim().Equals(string.Empty))
		{
			text = text + StringTable.GetString2(-1716727669) + sPrefix + StringTable.GetString2(-1716801421);
		}
		if (!this.luMaker.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716797182);
		}
		if (!this.luSupplier.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716797207);
		}
		if (!this.cbAboutStockout.Text.Trim().Equals(string.Empty))
		{
			text = text + StringTable.GetString2(-1716727669) + sPrefix + StringTable.GetString2(-1716786151);
		}
		return text;
	}
	/// <summary>
	/// Prepares the SQL, then binds every filter value in a fixed order, whether or not the
	/// matching clause was added. Lookups pass EditValue, while the stock name boxes pass their
	/// Text.
	/// </summary>
	private void ushowLoadTable(string sSql)
	{
		DataTable dataTable;
		this.postgresAccess.Prepare(sSql);
		// Both dates come from the fields that ushowDataFiltering has just refreshed.
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716755217), this.dtBegin);
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716774203), this.dtEnd);
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716840388), this.txtStocknameFrom.Text);
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716840403), this.txtStocknameTo.Text);
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716880520), this.leClass1From.EditValue);
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716880534), this.leClass1To.EditValue);
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716785166), this.leClass2.EditValue);
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716840418), this.cbFromUnit.EditValue);
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716724928), this.cbStockState.EditValue);
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716880609), this.cbCounter.EditValue);
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716797250), this.luMaker.EditValue);
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716797277), this.luSupplier.EditValue);
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716709600), this.cbAboutStockout.EditValue);
		// Fill receives the table by ref, so it starts as null and is only added to the set when
		// Fill returns zero or less.
		dataTable = null;
		// A positive return from Fill is taken as failure. The method then leaves before
		// adding a table, so the data set ends up holding only the header table. On success the
		// result table is added under the name given here.
		if (this.postgresAccess.Fill(StringTable.GetString2(-1716918340), ref dataTable, true) > 0)
		{
			return;
		}
		this.dataSet1.Tables.Add(dataTable);
	}
	/// <summary>
	/// Builds a single-row table of header values and always adds it to dataSet1, whatever happened
	/// to the data table.
	/// </summary>
	private void ushowAddHeaderTable()
	{
		DataTable dataTable = null;
		ReportRowTable rowTable = new ReportRowTable();
		// The period text joins both dates with the same format string, around a fixed separator.
		string sPeriod = StringTable.GetString2(-1716755285) + this.dtBegin.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + this.dtEnd.ToString(StringTable.GetString2(-1716523078));
		if (Settings2.IsHighlighted)
		{
			rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
		}
		else
		{
			rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
		}
		// The custom branch sets three fields. The default branch reads four values from the
		// settings store, including one extra field.
		if (Settings2.UseCustomHeader)
		{
			rowTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
			rowTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
			rowTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
		}
		else
		{
			rowTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
			rowTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
			rowTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
			rowTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
		}
		// These two fields and the period are set in both branches.
		rowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
		rowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
		rowTable.SetValue(StringTable.GetString2(-1716754485), sPeriod);
		dataTable = rowTable.GetTable();
		this.dataSet1.Tables.Add(dataTable);
	}
	/// <summary>
	/// Order matters: dates are read first, then the set is cleared, then the data table is loaded
	/// and the header table added last. A title matching neither known value loads no data table,
	/// and the set then holds only the header.
	/// </summary>
	private void ushowAddDataSource(string sTitle)
	{
		this.ushowDataFiltering();
		this.dataSet1.Tables.Clear();
		if (this.sReportMode.Equals(StringTable.GetString2(-1716778644)))
		{
			if (sTitle == StringTable.GetString2(-1716797291))
			{
				this.ushowLoadTable(this.ushowSql0003());
			}
			else if (sTitle == StringTable.GetString2(-1716797299))
			{
				this.ushowLoadTable(this.ushowSql0002());
			}
		}
		else if (this.sReportMode.Equals(StringTable.GetString2(-1716780433)))
		{
			if (sTitle == StringTable.GetString2(-1716797291))
			{
				this.ushowLoadTable(this.ushowSql0003());
			}
			else if (sTitle == StringTable.GetString2(-1716797299))
			{
				this.ushowLoadTable(this.ushowSql0002());
			}
		}
		this.ushowAddHeaderTable();
	}
	/// <summary>
	/// All control filling happens here rather than in the constructor, so the designer controls
	/// are fully created by then.
	/// </summary>
	private void ReportFilterForm8_Load(object sender, EventArgs e)
	{
		this.ushowCreatePnl0909001();
	}
	private void btnClassNextBegin_Click(object sender, EventArgs e)
	{
		this.reportActions.FillFirstLookUp(this.leClass1From);
		// The "to" field is given the EditValue, not the display Text. EditValueChanged on
		// leClass1From also copies the EditValue, and these two run in sequence.
		this.leClass1To.EditValue = this.leClass1From.EditValue;
	}
	/// <summary>
	/// Any change to the "from" class, typed or picked, also sets the "to" class, so a single value
	/// filters one class. Setting "to" first and "from" afterwards overwrites "to".
	/// </summary>
	private void leClass1From_EditValueChanged(object sender, EventArgs e)
	{
		this.leClass1To.EditValue = this.leClass1From.EditValue;
	}
	/// <summary>
	/// Only the "to" lookup is advanced here. The "from" value is left as it is.
	/// </summary>
	private void btnClassNextEnd_Click(object sender, EventArgs e)
	{
		this.reportActions.FillFirstLookUp(this.leClass1To);
	}
	private void btnClass2Next_Click(object sender, EventArgs e)
	{
		this.reportActions.FillSecondLookUp(this.leClass2);
	}
	/// <summary>
	/// Keeps the two ordering buttons opposite. Whatever state chbAssent has after the click,
	/// chbDesc gets the other.
	/// </summary>
	private void chbAssent_Click(object sender, EventArgs e)
	{
		if (this.chbAssent.Checked)
		{
			this.chbDesc.Checked = false;
			return;
		}
		this.chbDesc.Checked = true;
	}
	/// <summary>
	/// Mirror of chbAssent_Click, so exactly one of the pair ends up checked.
	/// </summary>
	private void chbDesc_Click(object sender, EventArgs e)
	{
		if (this.chbDesc.Checked)
		{
			this.chbAssent.Checked = false;
			return;
		}
		this.chbAssent.Checked = true;
	}
	/// <summary>
	/// Formats the "from" box and copies its text to "to". The EditValueChanged handler below
	/// copies it as well when the value changes.
	/// </summary>
	private void btnStocknameNextBegin_Click(object sender, EventArgs e)
	{
		this.reportActions.FormatTextEdit(this.txtStocknameFrom);
		this.txtStocknameTo.EditValue = this.txtStocknameFrom.Text;
	}
	private void btnStocknameNextEnd_Click(object sender, EventArgs e)
	{
		this.reportActions.FormatTextEdit(this.txtStocknameTo);
	}
	/// <summary>
	/// Typing in the "from" box overwrites the "to" box on every change.
	/// </summary>
	private void txtStocknameFrom_EditValueChanged(object sender, EventArgs e)
	{
		this.txtStocknameTo.EditValue = this.txtStocknameFrom.Text;
	}
	/// <summary>
	/// Only the Return key triggers the decoding action. Other keys pass through.
	/// </summary>
	private void txtStocknameFrom_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.reportActions.ApplyDecodedText(this.txtStocknameFrom);
		}
	}
	private void txtStocknameTo_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.reportActions.ApplyDecodedText(this.txtStocknameTo);
		}
	}
	private void btnClose_Click(object sender, EventArgs e)
	{
		base.Close();
	}
	/// <summary>
	/// The file path is read before the data set is rebuilt. Each report button follows the same
	/// sequence and differs only in the final action.
	/// </summary>
	private void btnDesign_Click(object sender, EventArgs e)
	{
		string printStyle = this.reportPicker.GetFullFilePath();
		this.ushowAddDataSource(this.reportPicker.GetSelectedTitle());
		ReportActions.OpenReportForm(printStyle, this.dataSet1);
	}
	/// <summary>
	/// Same sequence as btnDesign_Click, ending in direct printing.
	/// </summary>
	private void btnPrint_Click(object sender, EventArgs e)
	{
		string printStyle = this.reportPicker.GetFullFilePath();
		this.ushowAddDataSource(this.reportPicker.GetSelectedTitle());
		ReportActions.PrintReport(printStyle, this.dataSet1);
	}
	/// <summary>
	/// Same sequence as btnDesign_Click, ending in a preview.
	/// </summary>
	private void btnView_Click(object sender, EventArgs e)
	{
		string printStyle = this.reportPicker.GetFullFilePath();
		this.ushowAddDataSource(this.reportPicker.GetSelectedTitle());
		ReportActions.PreviewReport(printStyle, this.dataSet1);
	}
	/// <summary>
	/// Releases the designer container's components only on an explicit dispose, then lets the base
	/// form finish.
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
