/*
 * Collects report filters (a date range, a code range, a group, a type and a status) and turns
 * them into a data set for the report picked in the side picker control. Each preview, print or
 * design request calls PrepareReport, which reads the dates, clears the shared reportData, runs
 * one of four query strings chosen by the picker's selected title, and appends a header table.
 * Every query string embeds two BuildFilter fragments, which read the lookup editors directly, so
 * the filter state is taken at the moment of the request. LoadForm must run at form load to set
 * the default month and configure the picker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
public sealed class ReportFilterForm2 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Used only by LoadReportData, in the order Prepare, AddParameter for each value, then Fill.
	/// </summary>
	private PostgresAccess database;

	private LookupService lookupService;

	private Bootstrapper bootstrapper;

	private ReportActions reportActions;

	/// <summary>
	/// Holds the defaults from LoadForm until ReadDates overwrites it before each run; it feeds
	/// both a query parameter and the header's period text.
	/// </summary>
	private DateTime startDate;

	private DateTime endDate;

	private PriceCalculator2 priceCalculator;

	/// <summary>
	/// Reused by every request: PrepareReport clears it and then refills it, and the same instance
	/// is handed to ReportActions.
	/// </summary>
	private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));

	private System.ComponentModel.IContainer components;

	private GroupBox filterGroupBox;

	private DateEdit endDateEdit;

	private DateEdit startDateEdit;

	private LabelControl startDateLabel;

	private LabelControl endDateLabel;

	private LabelControl codeLabel;

	private LabelControl codeToLabel;

	private SimpleButton codeToButton;

	private LookUpEdit codeToLookUp;

	private SimpleButton codeFromButton;

	private LookUpEdit codeFromLookUp;

	private SimpleButton groupButton;

	private LookUpEdit groupLookUp;

	private LabelControl groupLabel;

	private DevExpress.Utils.ImageCollection imageCollection;

	private LabelControl typeLabel;

	private LookUpEdit typeLookUp;

	private LookUpEdit statusLookUp;

	private LabelControl statusLabel;

	private ReportPickerControl reportPicker;

	private SqliteDatabase sqliteDatabase = new SqliteDatabase();

	/// <summary>
	/// Passed to the report picker in LoadForm; InitializeComponent gives the picker an empty user
	/// code until then.
	/// </summary>
	private string userCode = string.Empty;

	public ReportFilterForm2()
	{
		this.InitializeComponent();
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.bootstrapper = new Bootstrapper();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.reportActions = new ReportActions();
		this.userCode = StringTable.GetString2(-1716794964);
		this.sqliteDatabase.Connect();
	}

	private void LoadForm()
	{
		// The defaults cover the current month. Start is the 1st at midnight. End is the 1st of
		// next month minus one millisecond, so in a 30-day month it is the 30th at 23:59:59.999.
		this.startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		this.endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		this.endDate = this.endDate.AddMonths(1).AddMilliseconds(-1.0);
		this.startDateEdit.EditValue = this.startDate;
		this.endDateEdit.EditValue = this.endDate;
		this.lookupService.LoadTwoLookups(this.codeFromLookUp, this.codeToLookUp, StringTable.GetString2(-1716759487));
		this.lookupService.LoadLookupByCode(this.groupLookUp, StringTable.GetString2(-1716535514));
		this.lookupService.SetupLookupColumns(this.typeLookUp);
		this.lookupService.SetupLookupColumnsAlt(this.statusLookUp);
		// With an empty value and empty NullText, the type editor shows no text, so BuildFilter
		// leaves out the type clause until a type is picked.
		this.typeLookUp.EditValue = string.Empty;
		string connectionString = Settings2.GetLocationReportFile();
		string lastSqlFilePath = Application.StartupPath + StringTable.GetString2(-1716821434);
		// These calls replace the empty picker settings set in InitializeComponent, and
		// RefreshItems runs only after all of them are set.
		this.reportPicker.SetConnectionString(connectionString);
		this.reportPicker.SetUserCode(this.userCode);
		this.reportPicker.SetBasePath(lastSqlFilePath);
		this.reportPicker.SetDesignEnabled(true);
		this.reportPicker.SetAddRemoveEnabled(true);
		this.reportPicker.SetFileExtension(Settings2.ReportFileExtension);
		this.reportPicker.RefreshItems();
		// The two checks are independent, so either a hidden footer or a limited license turns off
		// both design and add/remove.
		if (!Settings2.ShowFooter)
		{
			this.reportPicker.SetDesignEnabled(false);
			this.reportPicker.SetAddRemoveEnabled(false);
		}
		if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
		{
			this.reportPicker.SetDesignEnabled(false);
			this.reportPicker.SetAddRemoveEnabled(false);
		}
		this.reportPicker.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
		this.reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
		// Sizes the filter box to the picker's height plus 8, taken after the picker's size limits
		// are set.
		this.filterGroupBox.Height = this.reportPicker.Height + 8;
	}

	/// <summary>
	/// Must run before the query parameters and the header text are built, so both use the dates
	/// now shown in the editors.
	/// </summary>
	private void ReadDates()
	{
		this.startDate = this.startDateEdit.DateTime;
		this.endDate = this.endDateEdit.DateTime;
	}

	/// <summary>
	/// BuildFilter is called twice with different first arguments, so the same user filters
	/// restrict both parts of the query.
	/// </summary>
	private string BuildQuery1()
	{
		return StringTable.GetString2(-1716794981) + StringTable.GetString2(-1716795166) + this.BuildFilter(StringTable.GetString2(-1716715332), LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691))) + StringTable.GetString2(-1716794503) + StringTable.GetString2(-1716775712) + StringTable.GetString2(-1716794610) + this.BuildFilter(StringTable.GetString2(-1716828888), LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596))) + StringTable.GetString2(-1716794503) + StringTable.GetString2(-1716839357) + StringTable.GetString2(-1716791936) + StringTable.GetString2(-1716791993);
	}

	private string BuildQuery2()
	{
		// Same layout as BuildQuery1 with different fixed pieces around the two filters;
		// BuildQuery3 and BuildQuery4 share their final piece.
		return StringTable.GetString2(-1716792002) + StringTable.GetString2(-1716792174) + this.BuildFilter(StringTable.GetString2(-1716715332), LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691))) + StringTable.GetString2(-1716791508) + StringTable.GetString2(-1716775712) + StringTable.GetString2(-1716791582) + this.BuildFilter(StringTable.GetString2(-1716828888), LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596))) + StringTable.GetString2(-1716791508) + StringTable.GetString2(-1716839357) + StringTable.GetString2(-1716792968) + StringTable.GetString2(-1716791993);
	}

	private string BuildQuery3()
	{
		return StringTable.GetString2(-1716793019) + StringTable.GetString2(-1716793190) + this.BuildFilter(StringTable.GetString2(-1716715332), LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691))) + StringTable.GetString2(-1716792576) + StringTable.GetString2(-1716775712) + StringTable.GetString2(-1716792717) + this.BuildFilter(StringTable.GetString2(-1716828888), LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596))) + StringTable.GetString2(-1716790043) + StringTable.GetString2(-1716839357) + StringTable.GetString2(-1716790186) + StringTable.GetString2(-1716790244);
	}

	private string BuildQuery4()
	{
		return StringTable.GetString2(-1716789256) + StringTable.GetString2(-1716789429) + this.BuildFilter(StringTable.GetString2(-1716715332), LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691))) + StringTable.GetString2(-1716790840) + StringTable.GetString2(-1716775712) + StringTable.GetString2(-1716790932) + this.BuildFilter(StringTable.GetString2(-1716828888), LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596))) + StringTable.GetString2(-1716790315) + StringTable.GetString2(-1716839357) + StringTable.GetString2(-1716790409) + StringTable.GetString2(-1716790244);
	}

	/// <summary>
	/// Always emits the base clause built from first and second, then appends one clause for each
	/// filter editor whose trimmed text is not empty. Whitespace-only text counts as empty.
	/// </summary>
	private string BuildFilter(string first, string second)
	{
		string text = string.Empty;
		text = text + StringTable.GetString2(-1716727669) + first + StringTable.GetString2(-1716813544) + second + StringTable.GetString2(-1716881181);
		// A code clause is added only when both ends of the range are filled; if one side is
		// blank, codes are not filtered.
		if (!this.codeFromLookUp.Text.Trim().Equals(string.Empty) && !this.codeToLookUp.Text.Trim().Equals(string.Empty))
		{
			text = text + StringTable.GetString2(-1716727669) + first + StringTable.GetString2(-1716813577);
		}
		if (!this.groupLookUp.Text.Trim().Equals(string.Empty))
		{
			// The group clause repeats the first argument four times.
			text = text + StringTable.GetString2(-1716727669) + first + StringTable.GetString2(-1716786022) + first + StringTable.GetString2(-1716786054) + first + StringTable.GetString2(-1716786087) + first + StringTable.GetString2(-1716786120);
		}
		// The type and status clauses do not use first or second, so they are the same in both
		// filter calls of a query.
		if (!this.typeLookUp.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716797182);
		}
		if (!this.statusLookUp.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716797207);
		}
		return text;
	}

	/// <summary>
	/// Binds all seven parameters on every run, even when BuildFilter left the matching clause out.
	/// </summary>
	private void LoadReportData(string param)
	{
		string data = string.Empty;
		data = param;
		this.database.Prepare(data);
		this.database.AddParameter(StringTable.GetString2(-1716755217), this.startDate);
		this.database.AddParameter(StringTable.GetString2(-1716774203), this.endDate);
		// Binds EditValue, whereas BuildFilter tests the displayed Text when deciding whether to
		// add a clause.
		this.database.AddParameter(StringTable.GetString2(-1716880520), this.codeFromLookUp.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716880534), this.codeToLookUp.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716785166), this.groupLookUp.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716797250), this.typeLookUp.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716797277), this.statusLookUp.EditValue);
		DataTable dataTable = null;
		// A result above zero from Fill makes this method return before adding a table, so
		// the report then gets only the header table. A table reaches the DataSet only when the
		// result is zero or less.
		if (this.database.Fill(StringTable.GetString2(-1716918340), ref dataTable, true) > 0)
		{
			return;
		}
		this.reportData.Tables.Add(dataTable);
	}

	/// <summary>
	/// Builds one header table through ReportRowTable and appends it after any data table, so it is
	/// always the last table in reportData.
	/// </summary>
	private void AddHeaderTable()
	{
		DataTable iListObject = null;
		ReportRowTable rowTable = new ReportRowTable();
		// The period text formats the start and end dates with the same format string.
		string text = StringTable.GetString2(-1716755285) + this.startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + this.endDate.ToString(StringTable.GetString2(-1716523078));
		if (Settings2.IsHighlighted)
		{
			rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
		}
		else
		{
			rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
		}
		// The custom branch sets three header values. The stored-settings branch also sets a
		// fourth value, which the custom branch leaves unset.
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
		rowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
		rowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
		rowTable.SetValue(StringTable.GetString2(-1716754485), text);
		iListObject = rowTable.GetTable();
		this.reportData.Tables.Add(iListObject);
	}

	/// <summary>
	/// The selected report title decides which query runs. A title that matches none of the four
	/// branches loads no data table, so only the header table reaches the report.
	/// </summary>
	private void PrepareReport(string param)
	{
		this.ReadDates();
		// Clearing is needed because reportData is reused across requests; without it, tables from
		// earlier runs would remain.
		this.reportData.Tables.Clear();
		if (param == StringTable.GetString2(-1716790461))
		{
			this.LoadReportData(this.BuildQuery2());
		}
		else if (param == StringTable.GetString2(-1716790466))
		{
			this.LoadReportData(this.BuildQuery4());
		}
		else if (param == StringTable.GetString2(-1716790487))
		{
			this.LoadReportData(this.BuildQuery1());
		}
		else if (param == StringTable.GetString2(-1716790527))
		{
			this.LoadReportData(this.BuildQuery3());
		}
		this.AddHeaderTable();
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		this.LoadForm();
	}

	private void OnCodeFromButtonClick(object sender, EventArgs e)
	{
		// Both code editors are filled through FillFirstLookUp, while the group editor uses
		// FillSecondLookUp.
		this.reportActions.FillFirstLookUp(this.codeFromLookUp);
		// Picking a start code also copies its value into the end code, so a single pick
		// gives a one-code range until the user changes the end code.
		this.codeToLookUp.EditValue = this.codeFromLookUp.EditValue;
	}

	/// <summary>
	/// Also fires when the From value changes by typing or by a fill, so To follows every change to
	/// From.
	/// </summary>
	private void OnCodeFromChanged(object sender, EventArgs e)
	{
		this.codeToLookUp.EditValue = this.codeFromLookUp.EditValue;
	}

	private void OnCodeToButtonClick(object sender, EventArgs e)
	{
		// Only To is filled here, so a range stays possible after a single-code pick.
		this.reportActions.FillFirstLookUp(this.codeToLookUp);
	}

	private void OnGroupButtonClick(object sender, EventArgs e)
	{
		this.reportActions.FillSecondLookUp(this.groupLookUp);
	}

	private void OnCloseRequested(object sender, EventArgs e)
	{
		base.Close();
	}

	/// <summary>
	/// The report file path is read before PrepareReport; the design, print and preview handlers
	/// differ only in the ReportActions call.
	/// </summary>
	private void OnDesignRequested(object sender, EventArgs e)
	{
		string text = this.reportPicker.GetFullFilePath();
		this.PrepareReport(this.reportPicker.GetSelectedTitle());
		ReportActions.OpenReportForm(text, this.reportData);
	}

	private void OnPrintRequested(object sender, EventArgs e)
	{
		string text = this.reportPicker.GetFullFilePath();
		this.PrepareReport(this.reportPicker.GetSelectedTitle());
		ReportActions.PrintReport(text, this.reportData);
	}

	private void OnPreviewRequested(object sender, EventArgs e)
	{
		string text = this.reportPicker.GetFullFilePath();
		this.PrepareReport(this.reportPicker.GetSelectedTitle());
		ReportActions.PreviewReport(text, this.reportData);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Besides layout, this wires the events: form Load to OnFormLoad, From's EditValueChanged to
	/// OnCodeFromChanged, the three picker buttons, and the picker's preview, print, design and
	/// close requests. The date editors start with no value until LoadForm sets them.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm2));
		this.filterGroupBox = new GroupBox();
		this.statusLookUp = new LookUpEdit();
		this.statusLabel = new LabelControl();
		this.typeLookUp = new LookUpEdit();
		this.typeLabel = new LabelControl();
		this.groupButton = new SimpleButton();
		this.groupLookUp = new LookUpEdit();
		this.groupLabel = new LabelControl();
		this.codeToLabel = new LabelControl();
		this.codeToButton = new SimpleButton();
		this.codeToLookUp = new LookUpEdit();
		this.codeFromButton = new SimpleButton();
		this.codeFromLookUp = new LookUpEdit();
		this.codeLabel = new LabelControl();
		this.endDateEdit = new DateEdit();
		this.startDateEdit = new DateEdit();
		this.startDateLabel = new LabelControl();
		this.endDateLabel = new LabelControl();
		this.imageCollection = new DevExpress.Utils.ImageCollection();
		this.reportPicker = new ReportPickerControl();
		this.filterGroupBox.SuspendLayout();
		this.statusLookUp.Properties.BeginInit();
		this.typeLookUp.Properties.BeginInit();
		this.groupLookUp.Properties.BeginInit();
		this.codeToLookUp.Properties.BeginInit();
		this.codeFromLookUp.Properties.BeginInit();
		this.endDateEdit.Properties.VistaTimeProperties.BeginInit();
		this.endDateEdit.Properties.BeginInit();
		this.startDateEdit.Properties.VistaTimeProperties.BeginInit();
		this.startDateEdit.Properties.BeginInit();
		this.imageCollection.BeginInit();
		base.SuspendLayout();
		this.filterGroupBox.Controls.Add(this.statusLookUp);
		this.filterGroupBox.Controls.Add(this.statusLabel);
		this.filterGroupBox.Controls.Add(this.typeLookUp);
		this.filterGroupBox.Controls.Add(this.typeLabel);
		this.filterGroupBox.Controls.Add(this.groupButton);
		this.filterGroupBox.Controls.Add(this.groupLookUp);
		this.filterGroupBox.Controls.Add(this.groupLabel);
		this.filterGroupBox.Controls.Add(this.codeToLabel);
		this.filterGroupBox.Controls.Add(this.codeToButton);
		this.filterGroupBox.Controls.Add(this.codeToLookUp);
		this.filterGroupBox.Controls.Add(this.codeFromButton);
		this.filterGroupBox.Controls.Add(this.codeFromLookUp);
		this.filterGroupBox.Controls.Add(this.codeLabel);
		this.filterGroupBox.Controls.Add(this.endDateEdit);
		this.filterGroupBox.Controls.Add(this.startDateEdit);
		this.filterGroupBox.Controls.Add(this.startDateLabel);
		this.filterGroupBox.Controls.Add(this.endDateLabel);
		this.filterGroupBox.Location = new System.Drawing.Point(12, 13);
		this.filterGroupBox.Name = StringTable.GetString2(-1716886388);
		this.filterGroupBox.Size = new System.Drawing.Size(435, 306);
		this.filterGroupBox.TabIndex = 0;
		this.filterGroupBox.TabStop = false;
		this.statusLookUp.EditValue = string.Empty;
		this.statusLookUp.Location = new System.Drawing.Point(81, 130);
		this.statusLookUp.Name = StringTable.GetString2(-1716550168);
		this.statusLookUp.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.statusLookUp.Properties.NullText = string.Empty;
		this.statusLookUp.Size = new System.Drawing.Size(123, 20);
		this.statusLookUp.TabIndex = 16;
		this.statusLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.statusLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.statusLabel.Location = new System.Drawing.Point(8, 133);
		this.statusLabel.Name = StringTable.GetString2(-1716773520);
		this.statusLabel.Size = new System.Drawing.Size(70, 13);
		this.statusLabel.TabIndex = 15;
		this.statusLabel.Text = StringTable.GetString2(-1716893185);
		this.typeLookUp.EditValue = string.Empty;
		this.typeLookUp.Location = new System.Drawing.Point(81, 104);
		this.typeLookUp.Name = StringTable.GetString2(-1716550219);
		this.typeLookUp.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.typeLookUp.Properties.NullText = string.Empty;
		this.typeLookUp.Size = new System.Drawing.Size(123, 20);
		this.typeLookUp.TabIndex = 14;
		this.typeLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.typeLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.typeLabel.Location = new System.Drawing.Point(8, 107);
		this.typeLabel.Name = StringTable.GetString2(-1716773791);
		this.typeLabel.Size = new System.Drawing.Size(70, 13);
		this.typeLabel.TabIndex = 13;
		this.typeLabel.Text = StringTable.GetString2(-1716550235);
		this.groupButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716893283));
		this.groupButton.ImageLocation = ImageLocation.MiddleCenter;
		this.groupButton.Location = new System.Drawing.Point(207, 77);
		this.groupButton.Name = StringTable.GetString2(-1716893322);
		this.groupButton.Size = new System.Drawing.Size(26, 23);
		this.groupButton.TabIndex = 12;
		this.groupButton.Click += new EventHandler(this.OnGroupButtonClick);
		this.groupLookUp.Location = new System.Drawing.Point(81, 78);
		this.groupLookUp.Name = StringTable.GetString2(-1716785431);
		this.groupLookUp.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.groupLookUp.Properties.NullText = string.Empty;
		this.groupLookUp.Size = new System.Drawing.Size(123, 20);
		this.groupLookUp.TabIndex = 11;
		this.groupLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.groupLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.groupLabel.Location = new System.Drawing.Point(8, 82);
		this.groupLabel.Name = StringTable.GetString2(-1716764941);
		this.groupLabel.Size = new System.Drawing.Size(70, 13);
		this.groupLabel.TabIndex = 10;
		this.groupLabel.Text = StringTable.GetString2(-1716550157);
		this.codeToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.codeToLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.codeToLabel.Location = new System.Drawing.Point(235, 55);
		this.codeToLabel.Name = StringTable.GetString2(-1716773465);
		this.codeToLabel.Size = new System.Drawing.Size(34, 13);
		this.codeToLabel.TabIndex = 7;
		this.codeToLabel.Text = StringTable.GetString2(-1716754595);
		this.codeToButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716893371));
		this.codeToButton.ImageLocation = ImageLocation.MiddleCenter;
		this.codeToButton.Location = new System.Drawing.Point(401, 51);
		this.codeToButton.Name = StringTable.GetString2(-1716893392);
		this.codeToButton.Size = new System.Drawing.Size(26, 23);
		this.codeToButton.TabIndex = 9;
		this.codeToButton.Click += new EventHandler(this.OnCodeToButtonClick);
		this.codeToLookUp.Location = new System.Drawing.Point(272, 52);
		this.codeToLookUp.Name = StringTable.GetString2(-1716893407);
		this.codeToLookUp.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.codeToLookUp.Properties.NullText = string.Empty;
		this.codeToLookUp.Size = new System.Drawing.Size(123, 20);
		this.codeToLookUp.TabIndex = 8;
		this.codeFromButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716893420));
		this.codeFromButton.ImageLocation = ImageLocation.MiddleCenter;
		this.codeFromButton.Location = new System.Drawing.Point(207, 51);
		this.codeFromButton.Name = StringTable.GetString2(-1716893425);
		this.codeFromButton.Size = new System.Drawing.Size(26, 23);
		this.codeFromButton.TabIndex = 6;
		this.codeFromButton.Click += new EventHandler(this.OnCodeFromButtonClick);
		this.codeFromLookUp.Location = new System.Drawing.Point(81, 52);
		this.codeFromLookUp.Name = StringTable.GetString2(-1716893456);
		this.codeFromLookUp.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.codeFromLookUp.Properties.NullText = string.Empty;
		this.codeFromLookUp.Size = new System.Drawing.Size(123, 20);
		this.codeFromLookUp.TabIndex = 5;
		this.codeFromLookUp.EditValueChanged += new EventHandler(this.OnCodeFromChanged);
		this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.codeLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.codeLabel.Location = new System.Drawing.Point(8, 56);
		this.codeLabel.Name = StringTable.GetString2(-1716764885);
		this.codeLabel.Size = new System.Drawing.Size(70, 13);
		this.codeLabel.TabIndex = 4;
		this.codeLabel.Text = StringTable.GetString2(-1716759469);
		this.endDateEdit.EditValue = null;
		this.endDateEdit.Location = new System.Drawing.Point(272, 26);
		this.endDateEdit.Name = StringTable.GetString2(-1716754649);
		this.endDateEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.endDateEdit.Properties.ValidateOnEnterKey = true;
		this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.endDateEdit.Size = new System.Drawing.Size(123, 20);
		this.endDateEdit.TabIndex = 3;
		this.startDateEdit.EditValue = null;
		this.startDateEdit.Location = new System.Drawing.Point(81, 26);
		this.startDateEdit.Name = StringTable.GetString2(-1716754667);
		this.startDateEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.startDateEdit.Properties.ValidateOnEnterKey = true;
		this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.startDateEdit.Size = new System.Drawing.Size(123, 20);
		this.startDateEdit.TabIndex = 1;
		this.startDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.startDateLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.startDateLabel.Location = new System.Drawing.Point(8, 29);
		this.startDateLabel.Name = StringTable.GetString2(-1716773755);
		this.startDateLabel.Size = new System.Drawing.Size(70, 13);
		this.startDateLabel.TabIndex = 0;
		this.startDateLabel.Text = StringTable.GetString2(-1716754566);
		this.endDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.endDateLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.endDateLabel.Location = new System.Drawing.Point(235, 29);
		this.endDateLabel.Name = StringTable.GetString2(-1716773710);
		this.endDateLabel.Size = new System.Drawing.Size(34, 13);
		this.endDateLabel.TabIndex = 2;
		this.endDateLabel.Text = StringTable.GetString2(-1716754595);
		this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
		this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716813739));
		this.reportPicker.SetDesignEnabled(true);
		this.reportPicker.SetAddRemoveEnabled(true);
		this.reportPicker.SetConnectionString(string.Empty);
		this.reportPicker.SetUserCode(string.Empty);
		this.reportPicker.Location = new System.Drawing.Point(453, 20);
		this.reportPicker.Name = StringTable.GetString2(-1716893578);
		this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
		this.reportPicker.Size = new System.Drawing.Size(327, 299);
		this.reportPicker.SetBasePath(string.Empty);
		this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
		this.reportPicker.TabIndex = 128;
		this.reportPicker.AddReportRequested(new EventHandler(this.OnPreviewRequested));
		this.reportPicker.AddPrintRequested(new EventHandler(this.OnPrintRequested));
		this.reportPicker.AddDesignRequested(new EventHandler(this.OnDesignRequested));
		this.reportPicker.AddCloseRequested(new EventHandler(this.OnCloseRequested));
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(792, 340);
		base.Controls.Add(this.reportPicker);
		base.Controls.Add(this.filterGroupBox);
		base.Name = StringTable.GetString2(-1716790535);
		this.Text = StringTable.GetString2(-1716790567);
		base.Load += new EventHandler(this.OnFormLoad);
		this.filterGroupBox.ResumeLayout(false);
		this.statusLookUp.Properties.EndInit();
		this.typeLookUp.Properties.EndInit();
		this.groupLookUp.Properties.EndInit();
		this.codeToLookUp.Properties.EndInit();
		this.codeFromLookUp.Properties.EndInit();
		this.endDateEdit.Properties.VistaTimeProperties.EndInit();
		this.endDateEdit.Properties.EndInit();
		this.startDateEdit.Properties.VistaTimeProperties.EndInit();
		this.startDateEdit.Properties.EndInit();
		this.imageCollection.EndInit();
		base.ResumeLayout(false);
	}
}
