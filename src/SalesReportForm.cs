/*
 * Builds a filtered sales report. The form collects a date range, from/to code and lookup ranges,
 * two combos and a type choice, and turns them into SQL text plus named parameters. PostgresAccess
 * runs the query, and ReportActions previews, prints or designs the resulting DataSet. The Load
 * event calls InitializeFilters to fill the controls and configure the report picker. Each of the
 * picker's preview, print and design events calls PrepareReport, which rereads the dates, clears
 * reportData, loads one data table chosen by the selected title and then appends a header table.
 * The three query dispatchers all embed BuildFilterClause, whose conditions refer to the
 * parameters LoadReportData binds.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// All helpers are created in the constructor from SharedState.CurrentSession as it stands then.
/// reportData is the only state that report requests share.
/// </summary>
public sealed class SalesReportForm : XtraForm
{
	private PostgresAccess database;
	private LookupService lookupService;
	private Bootstrapper bootstrapper;
	private ReportActions reportActions;
	/// <summary>
	/// Rebuilt on every report request: PrepareReport clears it, so a report only ever sees the
	/// latest data table and header table.
	/// </summary>
	private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
	/// <summary>
	/// InitializeFilters sets these two fields to the current month, and ReadDates overwrites them
	/// before each query. They are bound as parameters and also printed in the header period.
	/// </summary>
	private DateTime dateFrom;
	private DateTime dateTo;
	private SqliteDatabase sqliteDatabase = new SqliteDatabase();
	private PriceCalculator2 priceCalculator;
	private string userCode = string.Empty;
	private IContainer components;
	private LabelControl firstComboLabel;
	private ComboBoxEdit firstCombo;
	private GroupBox filterGroup;
	private DateEdit dateToEdit;
	private DateEdit dateFromEdit;
	private LabelControl dateFromLabel;
	private LabelControl dateToLabel;
	private LabelControl codeLabel;
	private LabelControl firstLookupLabel;
	private TextEdit codeFromEdit;
	private SimpleButton codeFromButton;
	private SimpleButton codeToButton;
	private LabelControl codeToLabel;
	private LabelControl firstToLabel;
	private SimpleButton firstToButton;
	private LookUpEdit firstToLookup;
	private SimpleButton firstFromButton;
	private LookUpEdit firstFromLookup;
	private SimpleButton secondToButton;
	private LookUpEdit secondToLookup;
	private SimpleButton secondFromButton;
	private LookUpEdit secondFromLookup;
	private LabelControl secondLookupLabel;
	private LabelControl secondToLabel;
	private TextEdit codeToEdit;
	private LabelControl secondComboLabel;
	private ComboBoxEdit secondCombo;
	private ImageCollection imageCollection;
	private LabelControl typeLabel;
	private ComboBoxEdit typeCombo;
	private LabelControl noteLabel;
	private LookUpEdit fourthLookup;
	private LabelControl fourthLookupLabel;
	private LookUpEdit thirdLookup;
	private LabelControl thirdLookupLabel;
	private ReportPickerControl reportPicker;
	/// <summary>
	/// InitializeComponent runs first, so the controls exist, but they stay empty until the Load
	/// event calls InitializeFilters.
	/// </summary>
	public SalesReportForm()
	{
		InitializeComponent();
		database = new PostgresAccess(SharedState.CurrentSession);
		lookupService = new LookupService(SharedState.CurrentSession);
		bootstrapper = new Bootstrapper();
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		reportActions = new ReportActions();
		userCode = StringTable.GetString2(-1716881862);
		sqliteDatabase.Connect();
	}
	/// <summary>
	/// Runs once, from OnFormLoad. It fills the editors and lookups through the helper services,
	/// sets the type list, and configures the report picker from settings and license state.
	/// </summary>
	private void InitializeFilters()
	{
		dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		// One month ahead minus one millisecond gives the last instant of the current month. For a
		// 30-day month the range runs from the 1st at 00:00 to the 30th at 23:59:59.999, so the
		// whole last day is covered.
		dateTo = dateTo.AddMonths(1).AddMilliseconds(-1.0);
		dateFromEdit.EditValue = dateFrom;
		dateToEdit.EditValue = dateTo;
		lookupService.LoadTwoLookups(firstFromLookup, firstToLookup, StringTable.GetString2(-1716759487));
		lookupService.LoadTwoLookups(secondFromLookup, secondToLookup, StringTable.GetString2(-1716535514));
		lookupService.FillComboWithEnable(firstCombo, true);
		bootstrapper.FillUserCombo(secondCombo);
		// The list has three items, or four in the Full edition. BuildFilterClause compares
		// against the same strings, so adding or renaming an item here needs a matching branch
		// there. The preselected last item matches none of those branches and therefore selects
		// all types.
		typeCombo.Properties.Items.Clear();
		typeCombo.Properties.Items.Add(StringTable.GetString2(-1716732919));
		typeCombo.Properties.Items.Add(StringTable.GetString2(-1716530339));
		if (Settings2.Edition == Settings2.EditionKind.Full)
		{
			typeCombo.Properties.Items.Add(StringTable.GetString2(-1716950959));
		}
		typeCombo.Properties.Items.Add(StringTable.GetString2(-1716737851));
		typeCombo.EditValue = StringTable.GetString2(-1716737851);
		lookupService.SetupLookupColumns(thirdLookup);
		lookupService.SetupLookupColumnsAlt(fourthLookup);
		string connection = Settings2.GetLocationReportFile();
		string basePath = Application.StartupPath + StringTable.GetString2(-1716772981);
		// RefreshItems is called only after the connection, user code, base path and extension
		// have been set.
		reportPicker.SetConnectionString(connection);
		reportPicker.SetUserCode(userCode);
		reportPicker.SetBasePath(basePath);
		reportPicker.SetDesignEnabled(true);
		reportPicker.SetAddRemoveEnabled(true);
		reportPicker.SetFileExtension(Settings2.ReportFileExtension);
		reportPicker.RefreshItems();
		// Design and add/remove are first switched on above. Either condition below, footer off or
		// demo license, then switches both off again.
		if (!Settings2.ShowFooter)
		{
			reportPicker.SetDesignEnabled(false);
			reportPicker.SetAddRemoveEnabled(false);
		}
		if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Demo)
		{
			reportPicker.SetDesignEnabled(false);
			reportPicker.SetAddRemoveEnabled(false);
		}
		reportPicker.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
		reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
		// Sized after the picker's minimum and maximum sizes are applied, so the filter group
		// matches the picker's final height plus 8 pixels.
		filterGroup.Height = reportPicker.Height + 8;
		noteLabel.Text = StringTable.GetString2(-1716881898);
	}
	/// <summary>
	/// Must run before LoadReportData and AddHeaderTable, which read the fields rather than the
	/// editors.
	/// </summary>
	private void ReadDates()
	{
		dateFrom = dateFromEdit.DateTime;
		dateTo = dateToEdit.DateTime;
	}
	/// <summary>
	/// Selects the query by Settings2.QueryMode. Any mode other than Standard or Alternate yields
	/// an empty string, which goes unchanged to database.Prepare. BuildSummaryQuery and
	/// BuildGroupQuery follow the same rule.
	/// </summary>
	private string BuildDetailQuery()
	{
		string query = string.Empty;
		if (Settings2.QueryMode == Settings2.ConfigMode.Standard)
		{
			query = BuildDetailQueryStandard();
		}
		else
		{
			if (Settings2.QueryMode == Settings2.ConfigMode.Alternate)
			{
				query = BuildDetailQueryAlternate();
			}
		}
		return query;
	}
	/// <summary>
	/// Both detail variants wrap the same filter clause between a fixed head and tail, so the
	/// clause text has to fit either one.
	/// </summary>
	private string BuildDetailQueryAlternate()
	{
		return StringTable.GetString2(-1716883139) + BuildFilterClause() + StringTable.GetString2(-1716882760);
	}
	private string BuildDetailQueryStandard()
	{
		return StringTable.GetString2(-1716880059) + BuildFilterClause() + StringTable.GetString2(-1716879729);
	}
	/// <summary>
	/// Returns the condition text shared by every query. A type condition is always added first.
	/// Each remaining piece is a fixed string that refers to named parameters and is appended only
	/// when its controls hold text. LoadReportData binds all twelve parameters regardless, so an
	/// unused one is simply never referenced.
	/// </summary>
	private string BuildFilterClause()
	{
		string clause = string.Empty;
		// Two alias entries joined by a separator, or three in the Full edition. Used when the
		// type combo holds none of the single-type item texts.
		string allTypes = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
		if (Settings2.Edition == Settings2.EditionKind.Full)
		{
			allTypes = allTypes + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780451));
		}
		// Matching is by exact text of the selected item, so only the item strings matter, not
		// their position in the list.
		if (typeCombo.Text.Equals(StringTable.GetString2(-1716732919)))
		{
			clause = clause + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716881181);
		}
		else
		{
			if (typeCombo.Text.Equals(StringTable.GetString2(-1716530339)))
			{
				clause = clause + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716881181);
			}
			else
			{
				if (typeCombo.Text.Equals(StringTable.GetString2(-1716950959)))
				{
					clause = clause + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780451)) + StringTable.GetString2(-1716881181);
				}
				else
				{
					clause = clause + StringTable.GetString2(-1716881150) + allTypes + StringTable.GetString2(-1716881181);
				}
			}
		}
		// A range is applied only when both ends have text; with just "from" filled the condition
		// is dropped. Since editing "from" copies its value into "to", entering one value normally
		// fills both.
		if (!codeFromEdit.Text.Trim().Equals(string.Empty) && !codeToEdit.Text.Trim().Equals(string.Empty))
		{
			clause += StringTable.GetString2(-1716881175);
		}
		if (!firstFromLookup.Text.Trim().Equals(string.Empty) && !firstToLookup.Text.Trim().Equals(string.Empty))
		{
			clause += StringTable.GetString2(-1716881236);
		}
		if (!secondFromLookup.Text.Trim().Equals(string.Empty) && !secondToLookup.Text.Trim().Equals(string.Empty))
		{
			clause += StringTable.GetString2(-1716881297);
		}
		// These two lookups are tested by EditValue, not Text. Convert.ToString turns a null value
		// into an empty string, so an unset lookup adds nothing.
		if (!Convert.ToString(thirdLookup.EditValue).Trim().Equals(string.Empty))
		{
			clause += StringTable.GetString2(-1716881374);
		}
		if (!Convert.ToString(fourthLookup.EditValue).Trim().Equals(string.Empty))
		{
			clause += StringTable.GetString2(-1716880395);
		}
		if (!firstCombo.Text.Trim().Equals(string.Empty))
		{
			clause += StringTable.GetString2(-1716880442);
		}
		if (!secondCombo.Text.Trim().Equals(string.Empty))
		{
			clause += StringTable.GetString2(-1716880470);
		}
		return clause;
	}
	/// <summary>
	/// Prepares sqlText, binds the dates and the filter controls' raw EditValues by name, and fills
	/// one table. It then appends two computed percentage columns before adding the table to
	/// reportData.
	/// </summary>
	private void LoadReportData(string sqlText)
	{
		string query = string.Empty;
		query = sqlText;
		database.Prepare(query);
		database.AddParameter(StringTable.GetString2(-1716755217), dateFrom);
		database.AddParameter(StringTable.GetString2(-1716774203), dateTo);
		database.AddParameter(StringTable.GetString2(-1716880523), codeFromEdit.EditValue);
		database.AddParameter(StringTable.GetString2(-1716706921), codeToEdit.EditValue);
		database.AddParameter(StringTable.GetString2(-1716880520), firstFromLookup.EditValue);
		database.AddParameter(StringTable.GetString2(-1716880534), firstToLookup.EditValue);
		database.AddParameter(StringTable.GetString2(-1716880548), secondFromLookup.EditValue);
		database.AddParameter(StringTable.GetString2(-1716880562), secondToLookup.EditValue);
		database.AddParameter(StringTable.GetString2(-1716880592), thirdLookup.EditValue);
		database.AddParameter(StringTable.GetString2(-1716880607), fourthLookup.EditValue);
		database.AddParameter(StringTable.GetString2(-1716880609), firstCombo.EditValue);
		database.AddParameter(StringTable.GetString2(-1716709600), secondCombo.EditValue);
		DataTable table = null;
		// A positive result from Fill returns at once without adding a table, so the report then
		// gets only the header table.
		if (database.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
		{
			return;
		}
		// First computed column: profit as a percentage of the base amount. Example: base 80 and
		// profit 20 give 20 / 80 × 100 = 25. A zero base gives 100.
		table.Columns.Add(StringTable.GetString2(-1716880639), typeof(decimal));
		decimal percent = default(decimal);
		decimal baseAmount = default(decimal);
		decimal profitAmount = default(decimal);
		decimal salesAmount = default(decimal);
		DataRowCollection rows = table.Rows;
		for (int i = 0; i < rows.Count; i++)
		{
			DataRow dataRow = rows[i];
			percent = default(decimal);
			baseAmount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716880654)]);
			profitAmount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716880671)]);
			// The zero test already rules out division by zero. The catch sets the value to 0 for
			// any other arithmetic exception, such as decimal overflow.
			try
			{
				if (baseAmount != decimal.Zero)
				{
					percent = profitAmount / baseAmount * new decimal(100);
				}
				else
				{
					if (baseAmount == decimal.Zero)
					{
						percent = new decimal(100);
					}
				}
			}
			catch (Exception)
			{
				percent = default(decimal);
			}
			dataRow[StringTable.GetString2(-1716880639)] = percent;
		}
		// Second computed column: margin on sales. Example: sales 100 and base 80 give (100 − 80)
		// / 100 × 100 = 20. Zero sales give 0.
		table.Columns.Add(StringTable.GetString2(-1716880687), typeof(decimal));
		percent = default(decimal);
		baseAmount = default(decimal);
		profitAmount = default(decimal);
		salesAmount = default(decimal);
		DataRowCollection rows2 = table.Rows;
		for (int i = 0; i < rows2.Count; i++)
		{
			DataRow dataRow2 = rows2[i];
			percent = default(decimal);
			baseAmount = BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716880654)]);
			salesAmount = BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716713094)]);
			try
			{
				if (salesAmount != decimal.Zero)
				{
					percent = (salesAmount - baseAmount) / salesAmount * new decimal(100);
				}
				else
				{
					if (salesAmount == decimal.Zero)
					{
						percent = default(decimal);
					}
				}
			}
			catch (Exception)
			{
				percent = default(decimal);
			}
			dataRow2[StringTable.GetString2(-1716880687)] = percent;
		}
		reportData.Tables.Add(table);
	}
	/// <summary>
	/// Builds a table of named header values from settings, adds the formatted period, and appends
	/// the table after the data table.
	/// </summary>
	private void AddHeaderTable()
	{
		DataTable headerTable = null;
		ReportRowTable rows = new ReportRowTable();
		// Both dates use one format string, so the period shows only what that format includes of
		// each DateTime.
		string periodText = string.Concat(new string[]
		{
			StringTable.GetString2(-1716755285),
			dateFrom.ToString(StringTable.GetString2(-1716523078)),
			StringTable.GetString2(-1716777226),
			dateTo.ToString(StringTable.GetString2(-1716523078))
		});
		// The title value comes from Settings2.HeaderTitle when IsHighlighted is set, otherwise
		// from the settings store.
		if (Settings2.IsHighlighted)
		{
			rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
		}
		else
		{
			rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
		}
		// A custom header sets three values. Otherwise four values are read from the settings
		// store, one of them under a key that only this branch sets.
		if (Settings2.UseCustomHeader)
		{
			rows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
			rows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
			rows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
		}
		else
		{
			rows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
			rows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
			rows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
			rows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
		}
		rows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
		rows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
		rows.SetValue(StringTable.GetString2(-1716754485), periodText);
		headerTable = rows.GetTable();
		reportData.Tables.Add(headerTable);
	}
	/// <summary>
	/// Dates are read before any query binds them, and reportData is cleared before new tables are
	/// added, so repeated previews do not pile up tables. A title matching none of the three names
	/// adds no data table, but the header table is still added.
	/// </summary>
	private void PrepareReport(string title)
	{
		ReadDates();
		reportData.Tables.Clear();
		if (!(title == StringTable.GetString2(-1716880701)))
		{
			if (!(title == StringTable.GetString2(-1716880709)))
			{
				if (title == StringTable.GetString2(-1716880737))
				{
					LoadReportData(BuildSummaryQuery());
				}
			}
			else
			{
				LoadReportData(BuildGroupQuery());
			}
		}
		else
		{
			LoadReportData(BuildDetailQuery());
		}
		AddHeaderTable();
	}
	private string BuildSummaryQuery()
	{
		string query = string.Empty;
		if (Settings2.QueryMode == Settings2.ConfigMode.Standard)
		{
			query = BuildSummaryQueryStandard();
		}
		else
		{
			if (Settings2.QueryMode == Settings2.ConfigMode.Alternate)
			{
				query = BuildSummaryQueryAlternate();
			}
		}
		return query;
	}
	/// <summary>
	/// Summary and group queries write Settings2.RetryLimit1 into the SQL as literal text. They
	/// also build their own alias list apart from BuildFilterClause's, so edition rules must be
	/// changed in both places. The Standard and Alternate variants differ only in their fixed
	/// strings.
	/// </summary>
	private string BuildSummaryQueryAlternate()
	{
		string types = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
		if (Settings2.Edition == Settings2.EditionKind.Full)
		{
			types = types + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780451));
		}
		return StringTable.GetString2(-1716880781) + Settings2.RetryLimit1.ToString() + StringTable.GetString2(-1716894437) + types + StringTable.GetString2(-1716881181) + BuildFilterClause() + StringTable.GetString2(-1716893811);
	}
	private string BuildSummaryQueryStandard()
	{
		string types = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
		if (Settings2.Edition == Settings2.EditionKind.Full)
		{
			types = types + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780451));
		}
		return StringTable.GetString2(-1716893989) + Settings2.RetryLimit1.ToString() + StringTable.GetString2(-1716895441) + types + StringTable.GetString2(-1716881181) + BuildFilterClause() + StringTable.GetString2(-1716894832);
	}
	private string BuildGroupQuery()
	{
		string query = string.Empty;
		if (Settings2.QueryMode == Settings2.ConfigMode.Standard)
		{
			query = BuildGroupQueryStandard();
		}
		else
		{
			if (Settings2.QueryMode == Settings2.ConfigMode.Alternate)
			{
				query = BuildGroupQueryAlternate();
			}
		}
		return query;
	}
	private string BuildGroupQueryAlternate()
	{
		string types = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
		if (Settings2.Edition == Settings2.EditionKind.Full)
		{
			types = types + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780451));
		}
		return StringTable.GetString2(-1716895065) + Settings2.RetryLimit1.ToString() + StringTable.GetString2(-1716894437) + types + StringTable.GetString2(-1716881181) + BuildFilterClause() + StringTable.GetString2(-1716892352);
	}
	private string BuildGroupQueryStandard()
	{
		string types = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
		if (Settings2.Edition == Settings2.EditionKind.Full)
		{
			types = types + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780451));
		}
		return StringTable.GetString2(-1716892528) + Settings2.RetryLimit1.ToString() + StringTable.GetString2(-1716895441) + types + StringTable.GetString2(-1716881181) + BuildFilterClause() + StringTable.GetString2(-1716891919);
	}
	private void OnFormLoad(object sender, EventArgs e)
	{
		InitializeFilters();
	}
	private void OnCloseClick(object sender, EventArgs e)
	{
		base.Close();
	}
	private void OnFirstFromButtonClick(object sender, EventArgs e)
	{
		reportActions.FillFirstLookUp(firstFromLookup);
		// Picking a "from" value copies it into "to", so a single pick filters on one value.
		// "To" can be changed afterwards.
		firstToLookup.EditValue = firstFromLookup.EditValue;
	}
	/// <summary>
	/// Runs on each change of "from" and makes "to" equal to it. Editing "to" afterwards does not
	/// feed back into "from".
	/// </summary>
	private void OnFirstFromLookupChanged(object sender, EventArgs e)
	{
		firstToLookup.EditValue = firstFromLookup.EditValue;
	}
	private void OnFirstToButtonClick(object sender, EventArgs e)
	{
		reportActions.FillFirstLookUp(firstToLookup);
	}
	/// <summary>
	/// Same pairing as the first lookup: the button fills "from" and copies the value into "to".
	/// </summary>
	private void OnSecondFromButtonClick(object sender, EventArgs e)
	{
		reportActions.FillSecondLookUp(secondFromLookup);
		secondToLookup.EditValue = secondFromLookup.EditValue;
	}
	private void OnSecondFromLookupChanged(object sender, EventArgs e)
	{
		secondToLookup.EditValue = secondFromLookup.EditValue;
	}
	private void OnSecondToButtonClick(object sender, EventArgs e)
	{
		reportActions.FillSecondLookUp(secondToLookup);
	}
	/// <summary>
	/// Both code buttons pass the same key, so the two ends of the code range are loaded the same
	/// way.
	/// </summary>
	private void OnCodeFromButtonClick(object sender, EventArgs e)
	{
		reportActions.LoadComputedTextByKey(codeFromEdit, StringTable.GetString2(-1716892134));
	}
	/// <summary>
	/// Each edit of the starting code overwrites the ending code. Set "to" after "from" to get a
	/// range wider than one code.
	/// </summary>
	private void OnCodeFromChanged(object sender, EventArgs e)
	{
		codeToEdit.EditValue = codeFromEdit.EditValue;
	}
	private void OnCodeToButtonClick(object sender, EventArgs e)
	{
		reportActions.LoadComputedTextByKey(codeToEdit, StringTable.GetString2(-1716892134));
	}
	private void OnReportPickerClose(object sender, EventArgs e)
	{
		base.Close();
	}
	/// <summary>
	/// The file path is read before PrepareReport rebuilds reportData. All three picker handlers
	/// follow these steps and differ only in the ReportActions call.
	/// </summary>
	private void OnReportDesign(object sender, EventArgs e)
	{
		string filePath = reportPicker.GetFullFilePath();
		PrepareReport(reportPicker.GetSelectedTitle());
		ReportActions.OpenReportForm(filePath, reportData);
	}
	private void OnReportPrint(object sender, EventArgs e)
	{
		string filePath = reportPicker.GetFullFilePath();
		PrepareReport(reportPicker.GetSelectedTitle());
		ReportActions.PrintReport(filePath, reportData);
	}
	private void OnReportPreview(object sender, EventArgs e)
	{
		string filePath = reportPicker.GetFullFilePath();
		PrepareReport(reportPicker.GetSelectedTitle());
		ReportActions.PreviewReport(filePath, reportData);
	}
	/// <summary>
	/// Disposing components also disposes imageCollection, which was created with that container.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Creates, places and wires the controls. Button clicks, EditValueChanged on the three "from"
	/// editors, the picker's four requests and the form's Load event are hooked here. The picker's
	/// connection string, user code and base path start empty here and are replaced in
	/// InitializeFilters. BeginInit/EndInit pairs make each editor apply its properties together.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesReportForm));
		this.codeToEdit = new TextEdit();
		this.firstComboLabel = new LabelControl();
		this.firstCombo = new ComboBoxEdit();
		this.filterGroup = new GroupBox();
		this.fourthLookup = new LookUpEdit();
		this.fourthLookupLabel = new LabelControl();
		this.thirdLookup = new LookUpEdit();
		this.thirdLookupLabel = new LabelControl();
		this.noteLabel = new LabelControl();
		this.typeLabel = new LabelControl();
		this.typeCombo = new ComboBoxEdit();
		this.secondComboLabel = new LabelControl();
		this.secondCombo = new ComboBoxEdit();
		this.secondToLabel = new LabelControl();
		this.secondToButton = new SimpleButton();
		this.secondToLookup = new LookUpEdit();
		this.secondFromButton = new SimpleButton();
		this.secondFromLookup = new LookUpEdit();
		this.secondLookupLabel = new LabelControl();
		this.firstToLabel = new LabelControl();
		this.firstToButton = new SimpleButton();
		this.firstToLookup = new LookUpEdit();
		this.firstFromButton = new SimpleButton();
		this.firstFromLookup = new LookUpEdit();
		this.codeToButton = new SimpleButton();
		this.codeToLabel = new LabelControl();
		this.codeFromButton = new SimpleButton();
		this.codeFromEdit = new TextEdit();
		this.codeLabel = new LabelControl();
		this.firstLookupLabel = new LabelControl();
		this.dateToEdit = new DateEdit();
		this.dateFromEdit = new DateEdit();
		this.dateFromLabel = new LabelControl();
		this.dateToLabel = new LabelControl();
		this.imageCollection = new ImageCollection(this.components);
		this.reportPicker = new ReportPickerControl();
		this.codeToEdit.Properties.BeginInit();
		this.firstCombo.Properties.BeginInit();
		this.filterGroup.SuspendLayout();
		this.fourthLookup.Properties.BeginInit();
		this.thirdLookup.Properties.BeginInit();
		this.typeCombo.Properties.BeginInit();
		this.secondCombo.Properties.BeginInit();
		this.secondToLookup.Properties.BeginInit();
		this.secondFromLookup.Properties.BeginInit();
		this.firstToLookup.Properties.BeginInit();
		this.firstFromLookup.Properties.BeginInit();
		this.codeFromEdit.Properties.BeginInit();
		this.dateToEdit.Properties.VistaTimeProperties.BeginInit();
		this.dateToEdit.Properties.BeginInit();
		this.dateFromEdit.Properties.VistaTimeProperties.BeginInit();
		this.dateFromEdit.Properties.BeginInit();
		((ISupportInitialize)this.imageCollection).BeginInit();
		base.SuspendLayout();
		this.codeToEdit.Location = new Point(271, 49);
		this.codeToEdit.Name = StringTable.GetString2(-1716892147);
		this.codeToEdit.Size = new Size(123, 20);
		this.codeToEdit.TabIndex = 8;
		this.firstComboLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.firstComboLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.firstComboLabel.Location = new Point(7, 179);
		this.firstComboLabel.Name = StringTable.GetString2(-1716754545);
		this.firstComboLabel.Size = new Size(70, 13);
		this.firstComboLabel.TabIndex = 26;
		this.firstComboLabel.Text = StringTable.GetString2(-1716733188);
		this.firstCombo.Location = new Point(80, 176);
		this.firstCombo.Name = StringTable.GetString2(-1716733203);
		this.firstCombo.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.firstCombo.Size = new Size(123, 20);
		this.firstCombo.TabIndex = 27;
		this.filterGroup.Controls.Add(this.fourthLookup);
		this.filterGroup.Controls.Add(this.fourthLookupLabel);
		this.filterGroup.Controls.Add(this.thirdLookup);
		this.filterGroup.Controls.Add(this.thirdLookupLabel);
		this.filterGroup.Controls.Add(this.noteLabel);
		this.filterGroup.Controls.Add(this.typeLabel);
		this.filterGroup.Controls.Add(this.typeCombo);
		this.filterGroup.Controls.Add(this.secondComboLabel);
		this.filterGroup.Controls.Add(this.secondCombo);
		this.filterGroup.Controls.Add(this.secondToLabel);
		this.filterGroup.Controls.Add(this.secondToButton);
		this.filterGroup.Controls.Add(this.secondToLookup);
		this.filterGroup.Controls.Add(this.secondFromButton);
		this.filterGroup.Controls.Add(this.secondFromLookup);
		this.filterGroup.Controls.Add(this.secondLookupLabel);
		this.filterGroup.Controls.Add(this.firstToLabel);
		this.filterGroup.Controls.Add(this.firstToButton);
		this.filterGroup.Controls.Add(this.firstToLookup);
		this.filterGroup.Controls.Add(this.firstFromButton);
		this.filterGroup.Controls.Add(this.firstFromLookup);
		this.filterGroup.Controls.Add(this.codeToButton);
		this.filterGroup.Controls.Add(this.codeToLabel);
		this.filterGroup.Controls.Add(this.codeToEdit);
		this.filterGroup.Controls.Add(this.codeFromButton);
		this.filterGroup.Controls.Add(this.codeFromEdit);
		this.filterGroup.Controls.Add(this.codeLabel);
		this.filterGroup.Controls.Add(this.firstLookupLabel);
		this.filterGroup.Controls.Add(this.dateToEdit);
		this.filterGroup.Controls.Add(this.dateFromEdit);
		this.filterGroup.Controls.Add(this.dateFromLabel);
		this.filterGroup.Controls.Add(this.dateToLabel);
		this.filterGroup.Controls.Add(this.firstComboLabel);
		this.filterGroup.Controls.Add(this.firstCombo);
		this.filterGroup.Location = new Point(12, 13);
		this.filterGroup.Name = StringTable.GetString2(-1716886388);
		this.filterGroup.Size = new Size(435, 313);
		this.filterGroup.TabIndex = 0;
		this.filterGroup.TabStop = false;
		this.fourthLookup.EditValue = string.Empty;
		this.fourthLookup.Location = new Point(80, 151);
		this.fourthLookup.Name = StringTable.GetString2(-1716550168);
		this.fourthLookup.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.fourthLookup.Properties.NullText = string.Empty;
		this.fourthLookup.Size = new Size(123, 20);
		this.fourthLookup.TabIndex = 25;
		this.fourthLookupLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.fourthLookupLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.fourthLookupLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.fourthLookupLabel.Location = new Point(7, 154);
		this.fourthLookupLabel.Name = StringTable.GetString2(-1716758431);
		this.fourthLookupLabel.Size = new Size(70, 13);
		this.fourthLookupLabel.TabIndex = 24;
		this.fourthLookupLabel.Text = StringTable.GetString2(-1716893185);
		this.thirdLookup.EditValue = string.Empty;
		this.thirdLookup.Location = new Point(80, 125);
		this.thirdLookup.Name = StringTable.GetString2(-1716550219);
		this.thirdLookup.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.thirdLookup.Properties.NullText = string.Empty;
		this.thirdLookup.Size = new Size(123, 20);
		this.thirdLookup.TabIndex = 23;
		this.thirdLookupLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.thirdLookupLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.thirdLookupLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.thirdLookupLabel.Location = new Point(7, 128);
		this.thirdLookupLabel.Name = StringTable.GetString2(-1716683970);
		this.thirdLookupLabel.Size = new Size(70, 13);
		this.thirdLookupLabel.TabIndex = 22;
		this.thirdLookupLabel.Text = StringTable.GetString2(-1716550235);
		this.noteLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
		this.noteLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
		this.noteLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.noteLabel.Location = new Point(7, 257);
		this.noteLabel.Name = StringTable.GetString2(-1716739975);
		this.noteLabel.Size = new Size(401, 50);
		this.noteLabel.TabIndex = 32;
		this.noteLabel.Text = StringTable.GetString2(-1716780676);
		this.typeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.typeLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.typeLabel.Location = new Point(7, 234);
		this.typeLabel.Name = StringTable.GetString2(-1716613345);
		this.typeLabel.Size = new Size(70, 13);
		this.typeLabel.TabIndex = 30;
		this.typeLabel.Text = StringTable.GetString2(-1716893201);
		this.typeCombo.Location = new Point(80, 231);
		this.typeCombo.Name = StringTable.GetString2(-1716948834);
		this.typeCombo.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.typeCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.typeCombo.Size = new Size(123, 20);
		this.typeCombo.TabIndex = 31;
		this.secondComboLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.secondComboLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.secondComboLabel.Location = new Point(7, 204);
		this.secondComboLabel.Name = StringTable.GetString2(-1716614164);
		this.secondComboLabel.Size = new Size(70, 13);
		this.secondComboLabel.TabIndex = 28;
		this.secondComboLabel.Text = StringTable.GetString2(-1716758523);
		this.secondCombo.Location = new Point(80, 201);
		this.secondCombo.Name = StringTable.GetString2(-1716893231);
		this.secondCombo.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.secondCombo.Size = new Size(123, 20);
		this.secondCombo.TabIndex = 29;
		this.secondToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.secondToLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.secondToLabel.Location = new Point(234, 103);
		this.secondToLabel.Name = StringTable.GetString2(-1716773635);
		this.secondToLabel.Size = new Size(34, 13);
		this.secondToLabel.TabIndex = 19;
		this.secondToLabel.Text = StringTable.GetString2(-1716754595);
		this.secondToButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893243));
		this.secondToButton.ImageLocation = ImageLocation.MiddleCenter;
		this.secondToButton.Location = new Point(397, 99);
		this.secondToButton.Name = StringTable.GetString2(-1716893250);
		this.secondToButton.Size = new Size(26, 23);
		this.secondToButton.TabIndex = 21;
		this.secondToButton.Click += new EventHandler(this.OnSecondToButtonClick);
		this.secondToLookup.Location = new Point(271, 100);
		this.secondToLookup.Name = StringTable.GetString2(-1716893267);
		this.secondToLookup.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.secondToLookup.Properties.NullText = string.Empty;
		this.secondToLookup.Size = new Size(123, 20);
		this.secondToLookup.TabIndex = 20;
		this.secondFromButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893283));
		this.secondFromButton.ImageLocation = ImageLocation.MiddleCenter;
		this.secondFromButton.Location = new Point(206, 99);
		this.secondFromButton.Name = StringTable.GetString2(-1716893322);
		this.secondFromButton.Size = new Size(26, 23);
		this.secondFromButton.TabIndex = 18;
		this.secondFromButton.Click += new EventHandler(this.OnSecondFromButtonClick);
		this.secondFromLookup.Location = new Point(80, 100);
		this.secondFromLookup.Name = StringTable.GetString2(-1716893339);
		this.secondFromLookup.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.secondFromLookup.Properties.NullText = string.Empty;
		this.secondFromLookup.Size = new Size(123, 20);
		this.secondFromLookup.TabIndex = 17;
		this.secondFromLookup.EditValueChanged += new EventHandler(this.OnSecondFromLookupChanged);
		this.secondLookupLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.secondLookupLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.secondLookupLabel.Location = new Point(7, 104);
		this.secondLookupLabel.Name = StringTable.GetString2(-1716764941);
		this.secondLookupLabel.Size = new Size(70, 13);
		this.secondLookupLabel.TabIndex = 16;
		this.secondLookupLabel.Text = StringTable.GetString2(-1716893355);
		this.firstToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.firstToLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.firstToLabel.Location = new Point(234, 77);
		this.firstToLabel.Name = StringTable.GetString2(-1716773465);
		this.firstToLabel.Size = new Size(34, 13);
		this.firstToLabel.TabIndex = 13;
		this.firstToLabel.Text = StringTable.GetString2(-1716754595);
		this.firstToButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893371));
		this.firstToButton.ImageLocation = ImageLocation.MiddleCenter;
		this.firstToButton.Location = new Point(397, 73);
		this.firstToButton.Name = StringTable.GetString2(-1716893392);
		this.firstToButton.Size = new Size(26, 23);
		this.firstToButton.TabIndex = 15;
		this.firstToButton.Click += new EventHandler(this.OnFirstToButtonClick);
		this.firstToLookup.Location = new Point(271, 74);
		this.firstToLookup.Name = StringTable.GetString2(-1716893407);
		this.firstToLookup.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.firstToLookup.Properties.NullText = string.Empty;
		this.firstToLookup.Size = new Size(123, 20);
		this.firstToLookup.TabIndex = 14;
		this.firstFromButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893420));
		this.firstFromButton.ImageLocation = ImageLocation.MiddleCenter;
		this.firstFromButton.Location = new Point(206, 73);
		this.firstFromButton.Name = StringTable.GetString2(-1716893425);
		this.firstFromButton.Size = new Size(26, 23);
		this.firstFromButton.TabIndex = 12;
		this.firstFromButton.Click += new EventHandler(this.OnFirstFromButtonClick);
		this.firstFromLookup.Location = new Point(80, 74);
		this.firstFromLookup.Name = StringTable.GetString2(-1716893456);
		this.firstFromLookup.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.firstFromLookup.Properties.NullText = string.Empty;
		this.firstFromLookup.Size = new Size(123, 20);
		this.firstFromLookup.TabIndex = 11;
		this.firstFromLookup.EditValueChanged += new EventHandler(this.OnFirstFromLookupChanged);
		this.codeToButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893469));
		this.codeToButton.ImageLocation = ImageLocation.MiddleCenter;
		this.codeToButton.Location = new Point(397, 48);
		this.codeToButton.Name = StringTable.GetString2(-1716893475);
		this.codeToButton.Size = new Size(26, 23);
		this.codeToButton.TabIndex = 9;
		this.codeToButton.Click += new EventHandler(this.OnCodeToButtonClick);
		this.codeToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.codeToLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.codeToLabel.Location = new Point(234, 52);
		this.codeToLabel.Name = StringTable.GetString2(-1716773520);
		this.codeToLabel.Size = new Size(34, 13);
		this.codeToLabel.TabIndex = 7;
		this.codeToLabel.Text = StringTable.GetString2(-1716754595);
		this.codeFromButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893491));
		this.codeFromButton.ImageLocation = ImageLocation.MiddleCenter;
		this.codeFromButton.Location = new Point(206, 48);
		this.codeFromButton.Name = StringTable.GetString2(-1716893529);
		this.codeFromButton.Size = new Size(26, 23);
		this.codeFromButton.TabIndex = 6;
		this.codeFromButton.Click += new EventHandler(this.OnCodeFromButtonClick);
		this.codeFromEdit.Location = new Point(80, 49);
		this.codeFromEdit.Name = StringTable.GetString2(-1716893545);
		this.codeFromEdit.Size = new Size(123, 20);
		this.codeFromEdit.TabIndex = 5;
		this.codeFromEdit.EditValueChanged += new EventHandler(this.OnCodeFromChanged);
		this.codeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.codeLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.codeLabel.Location = new Point(7, 52);
		this.codeLabel.Name = StringTable.GetString2(-1716773791);
		this.codeLabel.Size = new Size(70, 13);
		this.codeLabel.TabIndex = 4;
		this.codeLabel.Text = StringTable.GetString2(-1716758451);
		this.firstLookupLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.firstLookupLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.firstLookupLabel.Location = new Point(7, 78);
		this.firstLookupLabel.Name = StringTable.GetString2(-1716764885);
		this.firstLookupLabel.Size = new Size(70, 13);
		this.firstLookupLabel.TabIndex = 10;
		this.firstLookupLabel.Text = StringTable.GetString2(-1716759469);
		this.dateToEdit.EditValue = null;
		this.dateToEdit.Location = new Point(271, 24);
		this.dateToEdit.Name = StringTable.GetString2(-1716754649);
		this.dateToEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dateToEdit.Properties.ValidateOnEnterKey = true;
		this.dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dateToEdit.Size = new Size(123, 20);
		this.dateToEdit.TabIndex = 3;
		this.dateFromEdit.EditValue = null;
		this.dateFromEdit.Location = new Point(80, 24);
		this.dateFromEdit.Name = StringTable.GetString2(-1716754667);
		this.dateFromEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dateFromEdit.Properties.ValidateOnEnterKey = true;
		this.dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dateFromEdit.Size = new Size(123, 20);
		this.dateFromEdit.TabIndex = 1;
		this.dateFromLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.dateFromLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.dateFromLabel.Location = new Point(7, 27);
		this.dateFromLabel.Name = StringTable.GetString2(-1716773755);
		this.dateFromLabel.Size = new Size(70, 13);
		this.dateFromLabel.TabIndex = 0;
		this.dateFromLabel.Text = StringTable.GetString2(-1716754566);
		this.dateToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.dateToLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.dateToLabel.Location = new Point(234, 27);
		this.dateToLabel.Name = StringTable.GetString2(-1716773710);
		this.dateToLabel.Size = new Size(34, 13);
		this.dateToLabel.TabIndex = 2;
		this.dateToLabel.Text = StringTable.GetString2(-1716754595);
		this.imageCollection.ImageSize = new Size(32, 32);
		this.imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
		this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
		this.reportPicker.SetDesignEnabled(true);
		this.reportPicker.SetAddRemoveEnabled(true);
		this.reportPicker.SetConnectionString(string.Empty);
		this.reportPicker.SetUserCode(string.Empty);
		this.reportPicker.Location = new Point(453, 21);
		this.reportPicker.Name = StringTable.GetString2(-1716893578);
		this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
		this.reportPicker.Size = new Size(387, 305);
		this.reportPicker.SetBasePath(string.Empty);
		this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
		this.reportPicker.TabIndex = 121;
		this.reportPicker.AddReportRequested(new EventHandler(this.OnReportPreview));
		this.reportPicker.AddPrintRequested(new EventHandler(this.OnReportPrint));
		this.reportPicker.AddDesignRequested(new EventHandler(this.OnReportDesign));
		this.reportPicker.AddCloseRequested(new EventHandler(this.OnReportPickerClose));
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(853, 351);
		base.Controls.Add(this.reportPicker);
		base.Controls.Add(this.filterGroup);
		base.Name = StringTable.GetString2(-1716893593);
		this.Text = StringTable.GetString2(-1716893601);
		base.Load += new EventHandler(this.OnFormLoad);
		this.codeToEdit.Properties.EndInit();
		this.firstCombo.Properties.EndInit();
		this.filterGroup.ResumeLayout(false);
		this.fourthLookup.Properties.EndInit();
		this.thirdLookup.Properties.EndInit();
		this.typeCombo.Properties.EndInit();
		this.secondCombo.Properties.EndInit();
		this.secondToLookup.Properties.EndInit();
		this.secondFromLookup.Properties.EndInit();
		this.firstToLookup.Properties.EndInit();
		this.firstFromLookup.Properties.EndInit();
		this.codeFromEdit.Properties.EndInit();
		this.dateToEdit.Properties.VistaTimeProperties.EndInit();
		this.dateToEdit.Properties.EndInit();
		this.dateFromEdit.Properties.VistaTimeProperties.EndInit();
		this.dateFromEdit.Properties.EndInit();
		((ISupportInitialize)this.imageCollection).EndInit();
		base.ResumeLayout(false);
	}
}
