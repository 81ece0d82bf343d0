/*
 * A DevExpress form that collects report filters (a date period, two from/to ranges, group, status
 * and branch), loads data for the report chosen in a picker control, and hands that data to
 * preview, print or design actions. The constructor builds the data helpers, and the Load event
 * calls InitializeFilters to set defaults and configure the picker. Each picker request runs
 * PrepareReport. PrepareReport reads the period, picks one of three queries by the selected title,
 * runs LoadData, and appends a table summarising the filters. The shared reportData set is cleared
 * and rebuilt on every request, so it only reflects the latest one.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using iResLib.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportFilterForm10 : global::DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// After PrepareReport this holds at most two tables: the query result, when LoadData adds one,
	/// and the filter summary table.
	/// </summary>
	private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));

	private PostgresAccess database;

	private LookupService lookupService;

	private Bootstrapper bootstrapper;

	private ReportActions reportActions;

	private SqliteDatabase sqliteDatabase = new SqliteDatabase();

	/// <summary>
	/// The period lives in startDate and endDate, which ReadPeriod copies from the date editors.
	/// LoadData binds them as parameters and AddFilterInfoTable formats them.
	/// </summary>
	private DateTime startDate;

	private DateTime endDate;

	private string userCode = string.Empty;

	/// <summary>
	/// Spliced into every query built below, between each query's fixed head and middle fragments.
	/// </summary>
	private string tablePrefix = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778737));

	private IContainer components;

	private LabelControl labelGroup;

	private ComboBoxEdit comboGroup;

	private GroupBox groupFilter;

	private DateEdit dateTo;

	private DateEdit dateFrom;

	private LabelControl labelPeriod;

	private LabelControl labelPeriodTo;

	private LabelControl labelCode;

	private LabelControl labelLookup;

	private TextEdit textCodeFrom;

	private SimpleButton buttonSearchCodeFrom;

	private SimpleButton buttonSearchCodeTo;

	private LabelControl labelCodeTo;

	private LabelControl labelLookupTo;

	private SimpleButton buttonSearchLookupTo;

	private LookUpEdit lookupTo;

	private LookUpEdit lookupFrom;

	private TextEdit textCodeTo;

	private LabelControl labelBranch;

	private ComboBoxEdit comboBranch;

	private LabelControl labelStatus;

	private ComboBoxEdit comboStatus;

	private ReportPickerControl reportPicker;

	/// <summary>
	/// InitializeComponent must run first, because every later step and InitializeFilters use the
	/// controls it creates. The database and lookup helpers share SharedState.CurrentSession.
	/// </summary>
	public ReportFilterForm10()
	{
		this.InitializeComponent();
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.bootstrapper = new Bootstrapper();
		this.reportActions = new ReportActions();
		this.userCode = StringTable.GetString2(-1716839713);
		this.sqliteDatabase.Connect();
	}

	/// <summary>
	/// Defaults the period to the whole current month, fills the combos and lookups, and applies
	/// settings to the picker. In a 30-day month, start is the 1st at 00:00 and end is the 30th at
	/// 23:59:59.999.
	/// </summary>
	private void InitializeFilters()
	{
		this.startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		this.endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		// Adding one month and subtracting 1 ms gives the last instant of the month, so an
		// end-of-month timestamp still falls inside the range.
		this.endDate = this.endDate.AddMonths(1).AddMilliseconds(-1.0);
		this.dateFrom.EditValue = this.startDate;
		this.dateTo.EditValue = this.endDate;
		this.lookupService.LoadTwoLookups(this.lookupFrom, this.lookupTo, StringTable.GetString2(-1716758612));
		this.lookupService.FillComboWithEnable(this.comboGroup, true);
		this.bootstrapper.FillUserCombo(this.comboBranch);
		// Clearing first keeps a repeated call from adding duplicate entries. The first of the
		// three entries becomes the default, and BuildFilterClause adds no status condition for
		// it.
		this.comboStatus.Properties.Items.Clear();
		this.comboStatus.Properties.Items.Add(StringTable.GetString2(-1716578735));
		this.comboStatus.Properties.Items.Add(StringTable.GetString2(-1716865103));
		this.comboStatus.Properties.Items.Add(StringTable.GetString2(-1716865136));
		this.comboStatus.EditValue = StringTable.GetString2(-1716578735);
		string connectionString = Settings2.GetLocationReportFile();
		string basePath = global::System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716861156);
		this.reportPicker.SetConnectionString(connectionString);
		this.reportPicker.SetUserCode(this.userCode);
		this.reportPicker.SetBasePath(basePath);
		this.reportPicker.SetDesignEnabled(true);
		this.reportPicker.SetAddRemoveEnabled(true);
		this.reportPicker.SetFileExtension(Settings2.ReportFileExtension);
		// Items are refreshed with design and add/remove enabled. Either check below then switches
		// off both features: the footer setting being off, or a limited license.
		this.reportPicker.RefreshItems();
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
		this.reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
		this.reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
		// The filter group box is resized to the picker's height plus 8 pixels, so the two panels
		// line up.
		this.groupFilter.Height = this.reportPicker.Height + 8;
	}

	private void ReadPeriod()
	{
		this.startDate = this.dateFrom.DateTime;
		this.endDate = this.dateTo.DateTime;
	}

	/// <summary>
	/// All three builders share one layout: fixed head, tablePrefix, fixed middle, the filter
	/// clause, and a fixed tail (the third has two tail pieces). Filter values are never
	/// concatenated into the SQL; LoadData binds them as parameters.
	/// </summary>
	private string BuildFirstQuery()
	{
		return string.Concat(new string[]
		{
			StringTable.GetString2(-1716839742),
			this.tablePrefix,
			StringTable.GetString2(-1716881181),
			this.BuildFilterClause(),
			StringTable.GetString2(-1716866561)
		});
	}

	private string BuildSecondQuery()
	{
		return string.Concat(new string[]
		{
			StringTable.GetString2(-1716820662),
			this.tablePrefix,
			StringTable.GetString2(-1717010880),
			this.BuildFilterClause(),
			StringTable.GetString2(-1716866124)
		});
	}

	private string BuildThirdQuery()
	{
		return string.Concat(new string[]
		{
			StringTable.GetString2(-1716866205),
			this.tablePrefix,
			StringTable.GetString2(-1716570831),
			this.BuildFilterClause(),
			StringTable.GetString2(-1716866411),
			StringTable.GetString2(-1716866451)
		});
	}

	/// <summary>
	/// Appends one fixed fragment per active filter and returns an empty string when none is set. A
	/// range counts only when both ends are non-blank after trimming. For example, a From code with
	/// a blank To code adds no code condition at all. Status adds a fragment only for the second or
	/// third combo entry.
	/// </summary>
	private string BuildFilterClause()
	{
		string text = string.Empty;
		if (!this.textCodeFrom.Text.Trim().Equals(string.Empty) && !this.textCodeTo.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716866523);
		}
		if (!this.lookupFrom.Text.Trim().Equals(string.Empty) && !this.lookupTo.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716863515);
		}
		if (!this.comboGroup.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716863579);
		}
		if (this.comboStatus.Text.Trim().Equals(StringTable.GetString2(-1716865103)))
		{
			text += StringTable.GetString2(-1716863628);
		}
		else if (this.comboStatus.Text.Trim().Equals(StringTable.GetString2(-1716865136)))
		{
			text += StringTable.GetString2(-1716863691);
		}
		if (!this.comboBranch.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716863753);
		}
		return text;
	}

	/// <summary>
	/// All eight parameters are bound on every call, whichever fragments the clause contains.
	/// Editor values are passed as they are, so a cleared editor may pass null.
	/// </summary>
	private void LoadData(string query)
	{
		this.reportData.Tables.Clear();
		string sql = query;
		this.database.Prepare(sql);
		this.database.AddParameter(StringTable.GetString2(-1716755217), this.startDate);
		this.database.AddParameter(StringTable.GetString2(-1716774203), this.endDate);
		this.database.AddParameter(StringTable.GetString2(-1716880523), this.textCodeFrom.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716706921), this.textCodeTo.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716880520), this.lookupFrom.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716880534), this.lookupTo.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716880609), this.comboGroup.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716709600), this.comboBranch.EditValue);
		DataTable result = null;
		// When Fill returns a positive value the method returns without adding a table. The
		// DataSet then holds only the filter table that PrepareReport adds next.
		if (this.database.Fill(StringTable.GetString2(-1716918340), ref result, true) > 0)
		{
			return;
		}
		this.reportData.Tables.Add(result);
	}

	/// <summary>
	/// Uses the editors' display Text rather than EditValue, so the report shows what the user saw.
	/// Both ends of each range are joined with the same separator string as the period.
	/// </summary>
	private void AddFilterInfoTable()
	{
		DataTable filterTable = null;
		ReportRowTable rows = new ReportRowTable();
		string text = StringTable.GetString2(-1716755285) + this.startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + this.endDate.ToString(StringTable.GetString2(-1716523078));
		rows.SetValue(StringTable.GetString2(-1716754485), text);
		rows.SetValue(StringTable.GetString2(-1716733936), this.textCodeFrom.Text + StringTable.GetString2(-1716777226) + this.textCodeTo.Text);
		rows.SetValue(StringTable.GetString2(-1716733938), this.lookupFrom.Text + StringTable.GetString2(-1716777226) + this.lookupTo.Text);
		rows.SetValue(StringTable.GetString2(-1716904430), this.comboGroup.Text);
		rows.SetValue(StringTable.GetString2(-1716904448), this.comboStatus.Text);
		rows.SetValue(StringTable.GetString2(-1716905474), this.comboBranch.Text);
		filterTable = rows.GetTable();
		this.reportData.Tables.Add(filterTable);
	}

	/// <summary>
	/// ReadPeriod must run before any query, because LoadData binds startDate and endDate. A title
	/// that matches none of the three entries runs no query, leaving only the filter summary table.
	/// </summary>
	private void PrepareReport(string reportTitle)
	{
		this.ReadPeriod();
		this.reportData.Tables.Clear();
		string text = reportTitle;
		if (text == StringTable.GetString2(-1716820206))
		{
			this.LoadData(this.BuildFirstQuery());
		}
		else if (text == StringTable.GetString2(-1716820223))
		{
			this.LoadData(this.BuildSecondQuery());
		}
		else if (text == StringTable.GetString2(-1716820240))
		{
			this.LoadData(this.BuildThirdQuery());
		}
		this.AddFilterInfoTable();
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		this.InitializeFilters();
	}

	/// <summary>
	/// The design, print and preview handlers repeat the same steps: take the file path, rebuild
	/// reportData, then call ReportActions. Only that last call differs between them.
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

	private void OnReportRequested(object sender, EventArgs e)
	{
		string text = this.reportPicker.GetFullFilePath();
		this.PrepareReport(this.reportPicker.GetSelectedTitle());
		ReportActions.PreviewReport(text, this.reportData);
	}

	private void OnCloseButtonClick(object sender, EventArgs e)
	{
		base.Close();
	}

	/// <summary>
	/// After the search fills the From lookup, its value is copied to the To end, so the range
	/// starts out as a single value.
	/// </summary>
	private void OnSearchLookupFromClick(object sender, EventArgs e)
	{
		this.reportActions.LoadDefaultTextByKey(this.lookupFrom, StringTable.GetString2(-1716758612));
		this.lookupTo.EditValue = this.lookupFrom.EditValue;
	}

	/// <summary>
	/// Changing From always overwrites To, so widen a range by editing To after From.
	/// </summary>
	private void OnLookupFromChanged(object sender, EventArgs e)
	{
		this.lookupTo.EditValue = this.lookupFrom.EditValue;
	}

	private void OnSearchLookupToClick(object sender, EventArgs e)
	{
		this.reportActions.LoadDefaultTextByKey(this.lookupTo, StringTable.GetString2(-1716758612));
	}

	private void OnSearchCodeFromClick(object sender, EventArgs e)
	{
		this.reportActions.LoadComputedTextByKey(this.textCodeFrom, StringTable.GetString2(-1716820245));
	}

	/// <summary>
	/// Same mirroring as the lookup pair: one entered code becomes a single-code range until To is
	/// edited.
	/// </summary>
	private void OnCodeFromChanged(object sender, EventArgs e)
	{
		this.textCodeTo.EditValue = this.textCodeFrom.EditValue;
	}

	private void OnSearchCodeToClick(object sender, EventArgs e)
	{
		this.reportActions.LoadComputedTextByKey(this.textCodeTo, StringTable.GetString2(-1716820245));
	}

	private void OnCloseRequested(object sender, EventArgs e)
	{
		base.Close();
	}

	/// <summary>
	/// Only the designer's components container is disposed here.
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
	/// Builds the layout. The From-lookup search button is a local, reachable only through
	/// groupFilter.Controls and its Click handler. The picker gets empty connection, user and path
	/// values here; InitializeFilters replaces them on Load.
	/// </summary>
	private void InitializeComponent()
	{
		this.textCodeTo = new TextEdit();
		this.labelGroup = new LabelControl();
		this.comboGroup = new ComboBoxEdit();
		this.groupFilter = new GroupBox();
		this.labelStatus = new LabelControl();
		this.comboStatus = new ComboBoxEdit();
		this.labelBranch = new LabelControl();
		this.comboBranch = new ComboBoxEdit();
		this.labelLookupTo = new LabelControl();
		this.buttonSearchLookupTo = new SimpleButton();
		this.lookupTo = new LookUpEdit();
		this.lookupFrom = new LookUpEdit();
		this.buttonSearchCodeTo = new SimpleButton();
		this.labelCodeTo = new LabelControl();
		this.buttonSearchCodeFrom = new SimpleButton();
		this.textCodeFrom = new TextEdit();
		this.labelCode = new LabelControl();
		this.labelLookup = new LabelControl();
		this.dateTo = new DateEdit();
		this.dateFrom = new DateEdit();
		this.labelPeriod = new LabelControl();
		this.labelPeriodTo = new LabelControl();
		this.reportPicker = new ReportPickerControl();
		SimpleButton buttonSearchLookupFrom = new SimpleButton();
		((ISupportInitialize)this.textCodeTo.Properties).BeginInit();
		((ISupportInitialize)this.comboGroup.Properties).BeginInit();
		this.groupFilter.SuspendLayout();
		((ISupportInitialize)this.comboStatus.Properties).BeginInit();
		((ISupportInitialize)this.comboBranch.Properties).BeginInit();
		((ISupportInitialize)this.lookupTo.Properties).BeginInit();
		((ISupportInitialize)this.lookupFrom.Properties).BeginInit();
		((ISupportInitialize)this.textCodeFrom.Properties).BeginInit();
		((ISupportInitialize)this.dateTo.Properties.VistaTimeProperties).BeginInit();
		((ISupportInitialize)this.dateTo.Properties).BeginInit();
		((ISupportInitialize)this.dateFrom.Properties.VistaTimeProperties).BeginInit();
		((ISupportInitialize)this.dateFrom.Properties).BeginInit();
		base.SuspendLayout();
		buttonSearchLookupFrom.Image = Resources.magnifier;
		buttonSearchLookupFrom.ImageLocation = ImageLocation.MiddleCenter;
		buttonSearchLookupFrom.Location = new Point(206, 73);
		buttonSearchLookupFrom.Name = StringTable.GetString2(-1716918947);
		buttonSearchLookupFrom.Size = new Size(26, 23);
		buttonSearchLookupFrom.TabIndex = 12;
		buttonSearchLookupFrom.Click += new EventHandler(this.OnSearchLookupFromClick);
		this.textCodeTo.Location = new Point(271, 49);
		this.textCodeTo.Name = StringTable.GetString2(-1716892147);
		this.textCodeTo.Size = new Size(123, 20);
		this.textCodeTo.TabIndex = 8;
		this.labelGroup.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.labelGroup.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelGroup.Location = new Point(7, 103);
		this.labelGroup.Name = StringTable.GetString2(-1716754545);
		this.labelGroup.Size = new Size(70, 13);
		this.labelGroup.TabIndex = 16;
		this.labelGroup.Text = StringTable.GetString2(-1716733188);
		this.comboGroup.Location = new Point(80, 100);
		this.comboGroup.Name = StringTable.GetString2(-1716733203);
		this.comboGroup.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.comboGroup.Size = new Size(123, 20);
		this.comboGroup.TabIndex = 17;
		this.groupFilter.Controls.Add(this.labelStatus);
		this.groupFilter.Controls.Add(this.comboStatus);
		this.groupFilter.Controls.Add(this.labelBranch);
		this.groupFilter.Controls.Add(this.comboBranch);
		this.groupFilter.Controls.Add(this.labelLookupTo);
		this.groupFilter.Controls.Add(this.buttonSearchLookupTo);
		this.groupFilter.Controls.Add(this.lookupTo);
		this.groupFilter.Controls.Add(buttonSearchLookupFrom);
		this.groupFilter.Controls.Add(this.lookupFrom);
		this.groupFilter.Controls.Add(this.buttonSearchCodeTo);
		this.groupFilter.Controls.Add(this.labelCodeTo);
		this.groupFilter.Controls.Add(this.textCodeTo);
		this.groupFilter.Controls.Add(this.buttonSearchCodeFrom);
		this.groupFilter.Controls.Add(this.textCodeFrom);
		this.groupFilter.Controls.Add(this.labelCode);
		this.groupFilter.Controls.Add(this.labelLookup);
		this.groupFilter.Controls.Add(this.dateTo);
		this.groupFilter.Controls.Add(this.dateFrom);
		this.groupFilter.Controls.Add(this.labelPeriod);
		this.groupFilter.Controls.Add(this.labelPeriodTo);
		this.groupFilter.Controls.Add(this.labelGroup);
		this.groupFilter.Controls.Add(this.comboGroup);
		this.groupFilter.Location = new Point(12, 13);
		this.groupFilter.Name = StringTable.GetString2(-1716886388);
		this.groupFilter.Size = new Size(435, 313);
		this.groupFilter.TabIndex = 0;
		this.groupFilter.TabStop = false;
		this.labelStatus.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.labelStatus.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelStatus.Location = new Point(7, 129);
		this.labelStatus.Name = StringTable.GetString2(-1716764941);
		this.labelStatus.Size = new Size(70, 13);
		this.labelStatus.TabIndex = 18;
		this.labelStatus.Text = StringTable.GetString2(-1716863812);
		this.comboStatus.Location = new Point(80, 126);
		this.comboStatus.Name = StringTable.GetString2(-1716863829);
		this.comboStatus.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.comboStatus.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.comboStatus.Size = new Size(123, 20);
		this.comboStatus.TabIndex = 19;
		this.labelBranch.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.labelBranch.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelBranch.Location = new Point(7, 155);
		this.labelBranch.Name = StringTable.GetString2(-1716614164);
		this.labelBranch.Size = new Size(70, 13);
		this.labelBranch.TabIndex = 20;
		this.labelBranch.Text = StringTable.GetString2(-1716758523);
		this.comboBranch.Location = new Point(80, 152);
		this.comboBranch.Name = StringTable.GetString2(-1716893231);
		this.comboBranch.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.comboBranch.Size = new Size(123, 20);
		this.comboBranch.TabIndex = 21;
		this.labelLookupTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.labelLookupTo.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelLookupTo.Location = new Point(234, 77);
		this.labelLookupTo.Name = StringTable.GetString2(-1716773465);
		this.labelLookupTo.Size = new Size(34, 13);
		this.labelLookupTo.TabIndex = 13;
		this.labelLookupTo.Text = StringTable.GetString2(-1716754595);
		this.buttonSearchLookupTo.Image = Resources.magnifier;
		this.buttonSearchLookupTo.ImageLocation = ImageLocation.MiddleCenter;
		this.buttonSearchLookupTo.Location = new Point(397, 73);
		this.buttonSearchLookupTo.Name = StringTable.GetString2(-1716893392);
		this.buttonSearchLookupTo.Size = new Size(26, 23);
		this.buttonSearchLookupTo.TabIndex = 15;
		this.buttonSearchLookupTo.Click += new EventHandler(this.OnSearchLookupToClick);
		this.lookupTo.Location = new Point(271, 74);
		this.lookupTo.Name = StringTable.GetString2(-1716863845);
		this.lookupTo.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.lookupTo.Properties.NullText = string.Empty;
		this.lookupTo.Size = new Size(123, 20);
		this.lookupTo.TabIndex = 14;
		this.lookupFrom.Location = new Point(80, 74);
		this.lookupFrom.Name = StringTable.GetString2(-1716918964);
		this.lookupFrom.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.lookupFrom.Properties.NullText = string.Empty;
		this.lookupFrom.Size = new Size(123, 20);
		this.lookupFrom.TabIndex = 11;
		this.lookupFrom.EditValueChanged += new EventHandler(this.OnLookupFromChanged);
		this.buttonSearchCodeTo.Image = Resources.magnifier;
		this.buttonSearchCodeTo.ImageLocation = ImageLocation.MiddleCenter;
		this.buttonSearchCodeTo.Location = new Point(397, 48);
		this.buttonSearchCodeTo.Name = StringTable.GetString2(-1716893475);
		this.buttonSearchCodeTo.Size = new Size(26, 23);
		this.buttonSearchCodeTo.TabIndex = 9;
		this.buttonSearchCodeTo.Click += new EventHandler(this.OnSearchCodeToClick);
		this.labelCodeTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.labelCodeTo.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelCodeTo.Location = new Point(234, 52);
		this.labelCodeTo.Name = StringTable.GetString2(-1716773520);
		this.labelCodeTo.Size = new Size(34, 13);
		this.labelCodeTo.TabIndex = 7;
		this.labelCodeTo.Text = StringTable.GetString2(-1716754595);
		this.buttonSearchCodeFrom.Image = Resources.magnifier;
		this.buttonSearchCodeFrom.ImageLocation = ImageLocation.MiddleCenter;
		this.buttonSearchCodeFrom.Location = new Point(206, 48);
		this.buttonSearchCodeFrom.Name = StringTable.GetString2(-1716893529);
		this.buttonSearchCodeFrom.Size = new Size(26, 23);
		this.buttonSearchCodeFrom.TabIndex = 6;
		this.buttonSearchCodeFrom.Click += new EventHandler(this.OnSearchCodeFromClick);
		this.textCodeFrom.Location = new Point(80, 49);
		this.textCodeFrom.Name = StringTable.GetString2(-1716893545);
		this.textCodeFrom.Size = new Size(123, 20);
		this.textCodeFrom.TabIndex = 5;
		this.textCodeFrom.EditValueChanged += new EventHandler(this.OnCodeFromChanged);
		this.labelCode.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.labelCode.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelCode.Location = new Point(7, 52);
		this.labelCode.Name = StringTable.GetString2(-1716773791);
		this.labelCode.Size = new Size(70, 13);
		this.labelCode.TabIndex = 4;
		this.labelCode.Text = StringTable.GetString2(-1716758451);
		this.labelLookup.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.labelLookup.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelLookup.Location = new Point(7, 78);
		this.labelLookup.Name = StringTable.GetString2(-1716764885);
		this.labelLookup.Size = new Size(70, 13);
		this.labelLookup.TabIndex = 10;
		this.labelLookup.Text = StringTable.GetString2(-1716758595);
		this.dateTo.EditValue = null;
		this.dateTo.Location = new Point(271, 24);
		this.dateTo.Name = StringTable.GetString2(-1716754649);
		this.dateTo.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dateTo.Properties.ValidateOnEnterKey = true;
		this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dateTo.Size = new Size(123, 20);
		this.dateTo.TabIndex = 3;
		this.dateFrom.EditValue = null;
		this.dateFrom.Location = new Point(80, 24);
		this.dateFrom.Name = StringTable.GetString2(-1716754667);
		this.dateFrom.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dateFrom.Properties.ValidateOnEnterKey = true;
		this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dateFrom.Size = new Size(123, 20);
		this.dateFrom.TabIndex = 1;
		this.labelPeriod.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.labelPeriod.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelPeriod.Location = new Point(7, 27);
		this.labelPeriod.Name = StringTable.GetString2(-1716773755);
		this.labelPeriod.Size = new Size(70, 13);
		this.labelPeriod.TabIndex = 0;
		this.labelPeriod.Text = StringTable.GetString2(-1716754566);
		this.labelPeriodTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.labelPeriodTo.AutoSizeMode = LabelAutoSizeMode.None;
		this.labelPeriodTo.Location = new Point(234, 27);
		this.labelPeriodTo.Name = StringTable.GetString2(-1716773710);
		this.labelPeriodTo.Size = new Size(34, 13);
		this.labelPeriodTo.TabIndex = 2;
		this.labelPeriodTo.Text = StringTable.GetString2(-1716754595);
		this.reportPicker.SetDesignEnabled(true);
		this.reportPicker.SetAddRemoveEnabled(true);
		this.reportPicker.SetConnectionString(string.Empty);
		this.reportPicker.SetUserCode(string.Empty);
		this.reportPicker.Location = new Point(453, 21);
		this.reportPicker.Name = StringTable.GetString2(-1716893578);
		this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
		this.reportPicker.Size = new Size(312, 305);
		this.reportPicker.SetBasePath(string.Empty);
		this.reportPicker.TabIndex = 1;
		this.reportPicker.AddReportRequested(new EventHandler(this.OnReportRequested));
		this.reportPicker.AddPrintRequested(new EventHandler(this.OnPrintRequested));
		this.reportPicker.AddDesignRequested(new EventHandler(this.OnDesignRequested));
		this.reportPicker.AddCloseRequested(new EventHandler(this.OnCloseRequested));
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(792, 346);
		base.Controls.Add(this.reportPicker);
		base.Controls.Add(this.groupFilter);
		base.Name = StringTable.GetString2(-1716820270);
		this.Text = StringTable.GetString2(-1716820278);
		base.Load += new EventHandler(this.OnFormLoad);
		((ISupportInitialize)this.textCodeTo.Properties).EndInit();
		((ISupportInitialize)this.comboGroup.Properties).EndInit();
		this.groupFilter.ResumeLayout(false);
		((ISupportInitialize)this.comboStatus.Properties).EndInit();
		((ISupportInitialize)this.comboBranch.Properties).EndInit();
		((ISupportInitialize)this.lookupTo.Properties).EndInit();
		((ISupportInitialize)this.lookupFrom.Properties).EndInit();
		((ISupportInitialize)this.textCodeFrom.Properties).EndInit();
		((ISupportInitialize)this.dateTo.Properties.VistaTimeProperties).EndInit();
		((ISupportInitialize)this.dateTo.Properties).EndInit();
		((ISupportInitialize)this.dateFrom.Properties.VistaTimeProperties).EndInit();
		((ISupportInitialize)this.dateFrom.Properties).EndInit();
		base.ResumeLayout(false);
	}
}
