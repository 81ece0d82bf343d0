/*
 * Runs a report dialog where the user sets a date range, code and lookup ranges, and group, status
 * and option filters, then picks a report in reportPicker. InitializeFilters fills the defaults
 * when the form loads. The preview, print and design handlers each call PrepareReportData, which
 * reads the dates and picks one of two queries by report title. It then loads a data table through
 * PostgresAccess with eight bound parameters and appends a header table built from settings.
 * reportData is the one DataSet shared by these steps, and it is cleared at the start of each run
 * before being passed with the report file to ReportActions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

public sealed class ReportForm22 : DevExpress.XtraEditors.XtraForm
{
	private PostgresAccess database;
	private LookupService lookupService;
	private Bootstrapper bootstrapper;
	private ReportActions reportActions;
	/// <summary>
	/// fromDate and toDate are set to month defaults in InitializeFilters and overwritten from the
	/// date editors by ReadDates before every query, so they always hold what the editors showed at
	/// the last run.
	/// </summary>
	private System.DateTime fromDate;
	private System.DateTime toDate;
	/// <summary>
	/// Shared by PrepareReportData, LoadReportData and LoadHeaderData, then handed to
	/// ReportActions; its table list is rebuilt on every run.
	/// </summary>
	private System.Data.DataSet reportData = new System.Data.DataSet(StringTable.GetString2(-1716772986));
	private SqliteDatabase sqliteDatabase = new SqliteDatabase();
	private string userCode = string.Empty;
	/// <summary>
	/// The default mode and aliasEntry come from the same StringTable entry that
	/// OnCodeFromButtonClick and OnCodeToButtonClick compare mode against.
	/// </summary>
	private string mode = StringTable.GetString2(-1716778613);
	private string aliasEntry = StringTable.GetString2(-1716778613);
	private System.ComponentModel.IContainer components = null;
	private LabelControl groupLabel;
	private ComboBoxEdit groupCombo;
	private GroupBox filterGroupBox;
	private DateEdit toDateEdit;
	private DateEdit fromDateEdit;
	private LabelControl fromDateLabel;
	private LabelControl toDateLabel;
	private LabelControl codeLabel;
	private LabelControl lookupLabel;
	private TextEdit codeFromEdit;
	private SimpleButton codeFromButton;
	private SimpleButton codeToButton;
	private LabelControl codeToLabel;
	private LabelControl lookupToLabel;
	private SimpleButton lookupToButton;
	private LookUpEdit lookupToEdit;
	private LookUpEdit lookupFromEdit;
	private TextEdit codeToEdit;
	private LabelControl optionLabel;
	private ComboBoxEdit optionCombo;
	private DevExpress.Utils.ImageCollection imageCollection;
	private LabelControl statusLabel;
	private ComboBoxEdit statusCombo;
	private ReportPickerControl reportPicker;
	public ReportForm22(string mode)
	{
		// Runs first so the editors and reportPicker exist before any service or field below
		// touches them.
		this.InitializeComponent();
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.bootstrapper = new Bootstrapper();
		this.reportActions = new ReportActions();
		// Replaces the field default; any value other than the two StringTable entries tested in
		// the code button handlers makes those buttons do nothing.
		this.mode = mode;

		this.Text = StringTable.GetString2(-1717292902);
		this.userCode = StringTable.GetString2(-1717292934);
		// Built once here and spliced unchanged into both queries, so changing mode afterwards
		// does not change the queries.
		this.aliasEntry = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716947756));
		this.sqliteDatabase.Connect();
	}
	private void InitializeFilters()
	{
		// fromDate becomes day 1 of the current month at midnight. toDate becomes day 1 of the
		// next month minus one millisecond, so in a 30-day month the range ends on day 30 at
		// 23:59:59.999.
		this.fromDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
		this.toDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
		this.toDate = this.toDate.AddMonths(1).AddMilliseconds(-1.0);

		this.fromDateEdit.EditValue = this.fromDate;
		this.toDateEdit.EditValue = this.toDate;
		this.lookupService.LoadTwoLookups(this.lookupFromEdit, this.lookupToEdit, StringTable.GetString2(-1716759487));
		this.lookupService.FillComboWithEnable(this.groupCombo, true);
		this.bootstrapper.FillUserCombo(this.optionCombo);
		// Only the second and third of these entries are tested in BuildWhereClause, so the
		// preselected first entry adds no status condition.
		this.statusCombo.Properties.Items.Clear();
		this.statusCombo.Properties.Items.Add(StringTable.GetString2(-1716578735));
		this.statusCombo.Properties.Items.Add(StringTable.GetString2(-1716865103));
		this.statusCombo.Properties.Items.Add(StringTable.GetString2(-1716865136));
		this.statusCombo.EditValue = StringTable.GetString2(-1716578735);

		string connectionString = Settings2.GetLocationReportFile();
		string basePath = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1717228549);

		this.reportPicker.SetConnectionString(connectionString);
		this.reportPicker.SetUserCode(this.userCode);
		this.reportPicker.SetBasePath(basePath);
		this.reportPicker.SetDesignEnabled(true);
		this.reportPicker.SetAddRemoveEnabled(true);
		this.reportPicker.SetFileExtension(Settings2.ReportFileExtension);
		// The items are loaded with design and add/remove enabled. Either of the two checks below
		// can then switch both off, and neither check turns them back on.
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

		this.reportPicker.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
		this.reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
		// Keeps the filter box 8 pixels taller than the picker so the two panels line up.
		this.filterGroupBox.Height = (this.reportPicker.Height + 8);
	}
	private void ReadDates()
	{
		this.fromDate = this.fromDateEdit.DateTime;
		this.toDate = this.toDateEdit.DateTime;
	}
	/// <summary>
	/// Both queries share aliasEntry, the same middle fragment and the same where clause, and
	/// differ only in their opening and closing strings.
	/// </summary>
	private string BuildFirstQuery()
	{
		return StringTable.GetString2(-1717223790) + this.aliasEntry + StringTable.GetString2(-1716881181) + this.BuildWhereClause() + StringTable.GetString2(-1716866561);
	}
	private string BuildSecondQuery()
	{
		return StringTable.GetString2(-1717225111) + this.aliasEntry + StringTable.GetString2(-1716881181) + this.BuildWhereClause() + StringTable.GetString2(-1716866124);
	}
	private string BuildWhereClause()
	{
		// Starts empty and gains one fragment per active filter, in a fixed order: code, lookup,
		// group, status, option. With no filters set, the result is an empty string.
		string text = string.Empty;
		// A range adds its condition only when both ends have text; a single filled end is
		// ignored.
		if(!this.codeFromEdit.Text.Trim().Equals(string.Empty) && !this.codeToEdit.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716866523);
		}
		if(!this.lookupFromEdit.Text.Trim().Equals(string.Empty) && !this.lookupToEdit.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716863515);
		}
		if(!this.groupCombo.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716863579);
		}
		// The status test uses the same strings that InitializeFilters put into statusCombo, so
		// the second entry takes this branch and the third takes the else branch.
		if(this.statusCombo.Text.Trim().Equals(StringTable.GetString2(-1716865103)))
		{
			text += StringTable.GetString2(-1716863628);
		}
		else
		{
			if(this.statusCombo.Text.Trim().Equals(StringTable.GetString2(-1716865136)))
			{
				text += StringTable.GetString2(-1716863691);
			}
		}
		if(!this.optionCombo.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716863753);
		}
		return text;
	}
	private void LoadReportData(string query)
	{
		// All eight parameters are bound whatever fragments BuildWhereClause produced, so one
		// binding list serves both queries.
		this.reportData.Tables.Clear();
		string commandText = query;
		this.database.Prepare(commandText);
		this.database.AddParameter(StringTable.GetString2(-1716755217), this.fromDate);
		this.database.AddParameter(StringTable.GetString2(-1716774203), this.toDate);
		this.database.AddParameter(StringTable.GetString2(-1716880523), this.codeFromEdit.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716706921), this.codeToEdit.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716880520), this.lookupFromEdit.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716880534), this.lookupToEdit.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716880609), this.groupCombo.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716709600), this.optionCombo.EditValue);
		DataTable tableData = null;
		// The data table is added only when Fill returns zero or less. Otherwise
		// reportData ends up holding just the header table.
		if(this.database.Fill(StringTable.GetString2(-1716918340), ref tableData, true) > 0)
		{
			return;
		}
		this.reportData.Tables.Add(tableData);
	}
	private void LoadHeaderData()
	{
		DataTable tableData = null;
		ReportRowTable headerRows = new ReportRowTable();
		// Both dates use the same format string, joined by a fixed separator after a fixed prefix.
		string period = StringTable.GetString2(-1716755285) + this.fromDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + this.toDate.ToString(StringTable.GetString2(-1716523078));
		// Settings2.IsHighlighted chooses whether the title comes from Settings2 or from
		// SettingsStore.
		if(Settings2.IsHighlighted)
		{
			headerRows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
		}
		else
		{
			headerRows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
		}
		// The custom branch sets three lines; the else branch also sets a fourth key that the
		// custom branch leaves unset.
		if(Settings2.UseCustomHeader)
		{
			headerRows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
			headerRows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
			headerRows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
		}
		else
		{
			headerRows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
			headerRows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
			headerRows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
			headerRows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
		}
		headerRows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
		headerRows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
		headerRows.SetValue(StringTable.GetString2(-1716754485), period);
		tableData = headerRows.GetTable();
		// Added after any data table, so its position in reportData depends on whether
		// LoadReportData added one.
		this.reportData.Tables.Add(tableData);
	}
	private void PrepareReportData(string reportTitle)
	{
		// Reads the editors first so the dates used by the query and by the header period match
		// what is on screen.
		this.ReadDates();
		this.reportData.Tables.Clear();
		// A title that matches neither entry loads no data table, leaving only the header table.
		if(reportTitle == StringTable.GetString2(-1717289373))
		{
			this.LoadReportData(this.BuildFirstQuery());
		}
		else if(reportTitle == StringTable.GetString2(-1717289391))
		{
			this.LoadReportData(this.BuildSecondQuery());
		}
		this.LoadHeaderData();
	}
	private void OnFormLoad(object sender, System.EventArgs e)
	{
		this.InitializeFilters();
	}
	private void OnCloseClick(object sender, System.EventArgs e)
	{
		base.Close();
	}
	private void OnLookupFromButtonClick(object sender, System.EventArgs e)
	{
		this.reportActions.FillFirstLookUp(this.lookupFromEdit);
		// Keeps the upper lookup bound equal to the lower one after picking; OnLookupFromChanged
		// does the same for typed changes.
		this.lookupToEdit.EditValue = this.lookupFromEdit.EditValue;
	}
	private void OnLookupFromChanged(object sender, System.EventArgs e)
	{
		// Any change to the lower bound overwrites the upper bound, so the upper one must be set
		// last.
		this.lookupToEdit.EditValue = this.lookupFromEdit.EditValue;
	}
	private void OnLookupToButtonClick(object sender, System.EventArgs e)
	{
		this.reportActions.FillFirstLookUp(this.lookupToEdit);
	}
	private void OnCodeFromButtonClick(object sender, System.EventArgs e)
	{
		if(this.mode.Equals(StringTable.GetString2(-1716778613)))
		{
			this.reportActions.LoadComputedTextByKey(this.codeFromEdit, StringTable.GetString2(-1717289393));
			return;
		}
		if(this.mode.Equals(StringTable.GetString2(-1716947756)))
		{
			this.reportActions.LoadComputedTextByKey(this.codeFromEdit, StringTable.GetString2(-1717289419));
		}
	}
	private void OnCodeFromChanged(object sender, System.EventArgs e)
	{
		// Like the lookup pair, the code range is collapsed to one value whenever the lower code
		// changes.
		this.codeToEdit.EditValue = this.codeFromEdit.EditValue;
	}
	private void OnCodeToButtonClick(object sender, System.EventArgs e)
	{
		if(this.mode.Equals(StringTable.GetString2(-1716778613)))
		{
			this.reportActions.LoadComputedTextByKey(this.codeToEdit, StringTable.GetString2(-1717289393));
			return;
		}
		if(this.mode.Equals(StringTable.GetString2(-1716947756)))
		{
			this.reportActions.LoadComputedTextByKey(this.codeToEdit, StringTable.GetString2(-1717289419));
		}
	}
	private void OnReportClose(object sender, System.EventArgs e)
	{
		base.Close();
	}
	private void OnReportDesign(object sender, System.EventArgs e)
	{
		// The file path is read before the data is rebuilt; print and preview follow the same
		// order, differing only in the ReportActions call.
		string filePath = this.reportPicker.GetFullFilePath();
		this.PrepareReportData(this.reportPicker.GetSelectedTitle());
		ReportActions.OpenReportForm(filePath, this.reportData);
	}
	private void OnReportPrint(object sender, System.EventArgs e)
	{
		string filePath = this.reportPicker.GetFullFilePath();
		this.PrepareReportData(this.reportPicker.GetSelectedTitle());
		ReportActions.PrintReport(filePath, this.reportData);
	}
	private void OnReportPreview(object sender, System.EventArgs e)
	{
		string filePath = this.reportPicker.GetFullFilePath();
		this.PrepareReportData(this.reportPicker.GetSelectedTitle());
		ReportActions.PreviewReport(filePath, this.reportData);
	}
	protected override void Dispose(bool disposing)
	{
		// components holds imageCollection, the only component created with the container here.
		if(disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// lookupFromButton is a local rather than a field, so after this method it is reachable only
	/// through filterGroupBox.Controls. The form's Load event, not the constructor, fills the
	/// filters; the picker's four events map to preview, print, design and close.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm22));
		this.codeToEdit = new DevExpress.XtraEditors.TextEdit();
		this.groupLabel = new DevExpress.XtraEditors.LabelControl();
		this.groupCombo = new DevExpress.XtraEditors.ComboBoxEdit();
		this.filterGroupBox = new System.Windows.Forms.GroupBox();
		this.statusLabel = new DevExpress.XtraEditors.LabelControl();
		this.statusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
		this.optionLabel = new DevExpress.XtraEditors.LabelControl();
		this.optionCombo = new DevExpress.XtraEditors.ComboBoxEdit();
		this.lookupToLabel = new DevExpress.XtraEditors.LabelControl();
		this.lookupToButton = new DevExpress.XtraEditors.SimpleButton();
		this.lookupToEdit = new DevExpress.XtraEditors.LookUpEdit();
		this.lookupFromEdit = new DevExpress.XtraEditors.LookUpEdit();
		this.codeToButton = new DevExpress.XtraEditors.SimpleButton();
		this.codeToLabel = new DevExpress.XtraEditors.LabelControl();
		this.codeFromButton = new DevExpress.XtraEditors.SimpleButton();
		this.codeFromEdit = new DevExpress.XtraEditors.TextEdit();
		this.codeLabel = new DevExpress.XtraEditors.LabelControl();
		this.lookupLabel = new DevExpress.XtraEditors.LabelControl();
		this.toDateEdit = new DevExpress.XtraEditors.DateEdit();
		this.fromDateEdit = new DevExpress.XtraEditors.DateEdit();
		this.fromDateLabel = new DevExpress.XtraEditors.LabelControl();
		this.toDateLabel = new DevExpress.XtraEditors.LabelControl();
		this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
		this.reportPicker = new ReportPickerControl();
		DevExpress.XtraEditors.SimpleButton lookupFromButton = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)this.codeToEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.groupCombo.Properties).BeginInit();
		this.filterGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.statusCombo.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.optionCombo.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.lookupToEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.lookupFromEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.codeFromEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.toDateEdit.Properties.VistaTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.toDateEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.fromDateEdit.Properties.VistaTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.fromDateEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.imageCollection).BeginInit();
		base.SuspendLayout();
		lookupFromButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716918940));
		lookupFromButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		lookupFromButton.Location = new System.Drawing.Point(206, 73);
		lookupFromButton.Name = StringTable.GetString2(-1716918947);
		lookupFromButton.Size = new System.Drawing.Size(26, 23);
		lookupFromButton.TabIndex = 7;
		lookupFromButton.Click += new System.EventHandler(this.OnLookupFromButtonClick);
		this.codeToEdit.Location = new System.Drawing.Point(271, 49);
		this.codeToEdit.Name = StringTable.GetString2(-1716892147);
		this.codeToEdit.Size = new System.Drawing.Size(123, 20);
		this.codeToEdit.TabIndex = 4;
		this.groupLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.groupLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.groupLabel.Location = new System.Drawing.Point(7, 129);
		this.groupLabel.Name = StringTable.GetString2(-1716754545);
		this.groupLabel.Size = new System.Drawing.Size(70, 13);
		this.groupLabel.TabIndex = 62;
		this.groupLabel.Text = StringTable.GetString2(-1716733188);
		this.groupCombo.Location = new System.Drawing.Point(80, 126);
		this.groupCombo.Name = StringTable.GetString2(-1716733203);
		this.groupCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.groupCombo.Size = new System.Drawing.Size(123, 20);
		this.groupCombo.TabIndex = 14;
		this.filterGroupBox.Controls.Add(this.statusLabel);
		this.filterGroupBox.Controls.Add(this.statusCombo);
		this.filterGroupBox.Controls.Add(this.optionLabel);
		this.filterGroupBox.Controls.Add(this.optionCombo);
		this.filterGroupBox.Controls.Add(this.lookupToLabel);
		this.filterGroupBox.Controls.Add(this.lookupToButton);
		this.filterGroupBox.Controls.Add(this.lookupToEdit);
		this.filterGroupBox.Controls.Add(lookupFromButton);
		this.filterGroupBox.Controls.Add(this.lookupFromEdit);
		this.filterGroupBox.Controls.Add(this.codeToButton);
		this.filterGroupBox.Controls.Add(this.codeToLabel);
		this.filterGroupBox.Controls.Add(this.codeToEdit);
		this.filterGroupBox.Controls.Add(this.codeFromButton);
		this.filterGroupBox.Controls.Add(this.codeFromEdit);
		this.filterGroupBox.Controls.Add(this.codeLabel);
		this.filterGroupBox.Controls.Add(this.lookupLabel);
		this.filterGroupBox.Controls.Add(this.toDateEdit);
		this.filterGroupBox.Controls.Add(this.fromDateEdit);
		this.filterGroupBox.Controls.Add(this.fromDateLabel);
		this.filterGroupBox.Controls.Add(this.toDateLabel);
		this.filterGroupBox.Controls.Add(this.groupLabel);
		this.filterGroupBox.Controls.Add(this.groupCombo);
		this.filterGroupBox.Location = new System.Drawing.Point(12, 13);
		this.filterGroupBox.Name = StringTable.GetString2(-1716886388);
		this.filterGroupBox.Size = new System.Drawing.Size(435, 313);
		this.filterGroupBox.TabIndex = 0;
		this.filterGroupBox.TabStop = false;
		this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.statusLabel.Location = new System.Drawing.Point(7, 155);
		this.statusLabel.Name = StringTable.GetString2(-1716764941);
		this.statusLabel.Size = new System.Drawing.Size(70, 13);
		this.statusLabel.TabIndex = 113;
		this.statusLabel.Text = StringTable.GetString2(-1716863812);
		this.statusCombo.Location = new System.Drawing.Point(80, 152);
		this.statusCombo.Name = StringTable.GetString2(-1716863829);
		this.statusCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.statusCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.statusCombo.Size = new System.Drawing.Size(123, 20);
		this.statusCombo.TabIndex = 15;
		this.optionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.optionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.optionLabel.Location = new System.Drawing.Point(7, 181);
		this.optionLabel.Name = StringTable.GetString2(-1716614164);
		this.optionLabel.Size = new System.Drawing.Size(70, 13);
		this.optionLabel.TabIndex = 111;
		this.optionLabel.Text = StringTable.GetString2(-1716758523);
		this.optionCombo.Location = new System.Drawing.Point(80, 178);
		this.optionCombo.Name = StringTable.GetString2(-1716893231);
		this.optionCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.optionCombo.Size = new System.Drawing.Size(123, 20);
		this.optionCombo.TabIndex = 16;
		this.lookupToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.lookupToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lookupToLabel.Location = new System.Drawing.Point(234, 77);
		this.lookupToLabel.Name = StringTable.GetString2(-1716773465);
		this.lookupToLabel.Size = new System.Drawing.Size(34, 13);
		this.lookupToLabel.TabIndex = 85;
		this.lookupToLabel.Text = StringTable.GetString2(-1716754595);
		this.lookupToButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716893371));
		this.lookupToButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.lookupToButton.Location = new System.Drawing.Point(397, 73);
		this.lookupToButton.Name = StringTable.GetString2(-1716893392);
		this.lookupToButton.Size = new System.Drawing.Size(26, 23);
		this.lookupToButton.TabIndex = 9;
		this.lookupToButton.Click += new System.EventHandler(this.OnLookupToButtonClick);
		this.lookupToEdit.Location = new System.Drawing.Point(271, 74);
		this.lookupToEdit.Name = StringTable.GetString2(-1716863845);
		this.lookupToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.lookupToEdit.Properties.NullText = string.Empty;
		this.lookupToEdit.Size = new System.Drawing.Size(123, 20);
		this.lookupToEdit.TabIndex = 8;
		this.lookupFromEdit.Location = new System.Drawing.Point(80, 74);
		this.lookupFromEdit.Name = StringTable.GetString2(-1716918964);
		this.lookupFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.lookupFromEdit.Properties.NullText = string.Empty;
		this.lookupFromEdit.Size = new System.Drawing.Size(123, 20);
		this.lookupFromEdit.TabIndex = 6;
		this.lookupFromEdit.EditValueChanged += new System.EventHandler(this.OnLookupFromChanged);
		this.codeToButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716893469));
		this.codeToButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.codeToButton.Location = new System.Drawing.Point(397, 48);
		this.codeToButton.Name = StringTable.GetString2(-1716893475);
		this.codeToButton.Size = new System.Drawing.Size(26, 23);
		this.codeToButton.TabIndex = 5;
		this.codeToButton.Click += new System.EventHandler(this.OnCodeToButtonClick);
		this.codeToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.codeToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.codeToLabel.Location = new System.Drawing.Point(234, 52);
		this.codeToLabel.Name = StringTable.GetString2(-1716773520);
		this.codeToLabel.Size = new System.Drawing.Size(34, 13);
		this.codeToLabel.TabIndex = 79;
		this.codeToLabel.Text = StringTable.GetString2(-1716754595);
		this.codeFromButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716893491));
		this.codeFromButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.codeFromButton.Location = new System.Drawing.Point(206, 48);
		this.codeFromButton.Name = StringTable.GetString2(-1716893529);
		this.codeFromButton.Size = new System.Drawing.Size(26, 23);
		this.codeFromButton.TabIndex = 3;
		this.codeFromButton.Click += new System.EventHandler(this.OnCodeFromButtonClick);
		this.codeFromEdit.Location = new System.Drawing.Point(80, 49);
		this.codeFromEdit.Name = StringTable.GetString2(-1716893545);
		this.codeFromEdit.Size = new System.Drawing.Size(123, 20);
		this.codeFromEdit.TabIndex = 2;
		this.codeFromEdit.EditValueChanged += new System.EventHandler(this.OnCodeFromChanged);
		this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.codeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.codeLabel.Location = new System.Drawing.Point(7, 52);
		this.codeLabel.Name = StringTable.GetString2(-1716773791);
		this.codeLabel.Size = new System.Drawing.Size(70, 13);
		this.codeLabel.TabIndex = 75;
		this.codeLabel.Text = StringTable.GetString2(-1716758451);
		this.lookupLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lookupLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lookupLabel.Location = new System.Drawing.Point(7, 78);
		this.lookupLabel.Name = StringTable.GetString2(-1716764885);
		this.lookupLabel.Size = new System.Drawing.Size(70, 13);
		this.lookupLabel.TabIndex = 74;
		this.lookupLabel.Text = StringTable.GetString2(-1716759469);
		this.toDateEdit.EditValue = null;
		this.toDateEdit.Location = new System.Drawing.Point(271, 24);
		this.toDateEdit.Name = StringTable.GetString2(-1716754649);
		this.toDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.toDateEdit.Properties.ValidateOnEnterKey = true;
		this.toDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton()
		});
		this.toDateEdit.Size = new System.Drawing.Size(123, 20);
		this.toDateEdit.TabIndex = 1;
		this.fromDateEdit.EditValue = null;
		this.fromDateEdit.Location = new System.Drawing.Point(80, 24);
		this.fromDateEdit.Name = StringTable.GetString2(-1716754667);
		this.fromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.fromDateEdit.Properties.ValidateOnEnterKey = true;
		this.fromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton()
		});
		this.fromDateEdit.Size = new System.Drawing.Size(123, 20);
		this.fromDateEdit.TabIndex = 0;
		this.fromDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.fromDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.fromDateLabel.Location = new System.Drawing.Point(7, 27);
		this.fromDateLabel.Name = StringTable.GetString2(-1716773755);
		this.fromDateLabel.Size = new System.Drawing.Size(70, 13);
		this.fromDateLabel.TabIndex = 72;
		this.fromDateLabel.Text = StringTable.GetString2(-1716754566);
		this.toDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.toDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.toDateLabel.Location = new System.Drawing.Point(234, 27);
		this.toDateLabel.Name = StringTable.GetString2(-1716773710);
		this.toDateLabel.Size = new System.Drawing.Size(34, 13);
		this.toDateLabel.TabIndex = 73;
		this.toDateLabel.Text = StringTable.GetString2(-1716754595);
		this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
		this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
		this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
		this.reportPicker.SetDesignEnabled(true);
		this.reportPicker.SetAddRemoveEnabled(true);
		this.reportPicker.SetConnectionString(string.Empty);
		this.reportPicker.SetUserCode(string.Empty);
		this.reportPicker.Location = new System.Drawing.Point(453, 21);
		this.reportPicker.Name = StringTable.GetString2(-1716893578);
		this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
		this.reportPicker.Size = new System.Drawing.Size(327, 305);
		this.reportPicker.SetBasePath(string.Empty);
		this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
		this.reportPicker.TabIndex = 116;
		this.reportPicker.AddReportRequested(new System.EventHandler(this.OnReportPreview));
		this.reportPicker.AddPrintRequested(new System.EventHandler(this.OnReportPrint));
		this.reportPicker.AddDesignRequested(new System.EventHandler(this.OnReportDesign));
		this.reportPicker.AddCloseRequested(new System.EventHandler(this.OnReportClose));
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(792, 351);
		base.Controls.Add(this.reportPicker);
		base.Controls.Add(this.filterGroupBox);
		base.Name = StringTable.GetString2(-1717224559);
		this.Text = StringTable.GetString2(-1717292902);
		this.Load += new System.EventHandler(this.OnFormLoad);
		((System.ComponentModel.ISupportInitialize)this.codeToEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.groupCombo.Properties).EndInit();
		this.filterGroupBox.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.statusCombo.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.optionCombo.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.lookupToEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.lookupFromEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.codeFromEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.toDateEdit.Properties.VistaTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.toDateEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.fromDateEdit.Properties.VistaTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.fromDateEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.imageCollection).EndInit();
		base.ResumeLayout(false);
	}
}
