/*
 * Lets the user pick a report file and then design, print or preview it with data built for the
 * selected title. The picker gets defaults in InitializeComponent, which InitializePicker replaces
 * at Load, and settings or license mode may then restrict it. Each picker request reads the file
 * path, calls LoadReportData to fill reportData and hands both to ReportActions. Callers can
 * supply a DataSet through SetResultSet, which then stands for every report, or pass a record key
 * plus filter and sort values used by the loaders. A local database connection opens in the
 * constructor and closes when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using DevExpress.Utils;

public sealed class QueryResultForm : XtraForm
{
	private PostgresAccess database;
	/// <summary>
	/// Set by SetResultSet; while true, LoadReportData leaves reportData as supplied.
	/// </summary>
	private bool dataSetProvided;
	private IContainer components;
	private ImageCollection imageCollection;
	private ReportPickerControl reportPicker;
	private SqliteDatabase localDatabase = new SqliteDatabase();
	/// <summary>
	/// Key passed to most loaders; empty when the one-argument constructor is used.
	/// </summary>
	private string recordKey = string.Empty;
	private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
	private string userCode = string.Empty;
	private string outputName = string.Empty;
	/// <summary>
	/// filter and sortOrder are read when a report is requested, not at load, so they can be
	/// changed while the form is open.
	/// </summary>
	private string filter = string.Empty;
	private string sortOrder = string.Empty;
	private string groupBy = string.Empty;

	public QueryResultForm(string userAlias)
	{
		InitializeComponent();
		database = new PostgresAccess(SharedState.CurrentSession);
		localDatabase.Connect();
		recordKey = string.Empty;
		dataSetProvided = false;
		// The alias is mapped to a user code that InitializePicker hands to the picker and one
		// report branch hands to its builder.
		userCode = LocaleAliasTable.ResolveAlias(userAlias);
	}

	public QueryResultForm(string recordKey, string userAlias)
	{
		InitializeComponent();
		database = new PostgresAccess(SharedState.CurrentSession);
		localDatabase.Connect();
		this.recordKey = recordKey;
		dataSetProvided = false;
		userCode = LocaleAliasTable.ResolveAlias(userAlias);
	}

	/// <summary>
	/// The picker is configured first with design and add/remove on; either a hidden footer setting
	/// or restricted license mode then turns both off, so both stay on only when neither condition
	/// holds.
	/// </summary>
	private void QueryResultForm_Load(object sender, EventArgs e)
	{
		InitializePicker();
		if (!Settings2.ShowFooter)
		{
			reportPicker.SetDesignEnabled(false);
			reportPicker.SetAddRemoveEnabled(false);
		}
		if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
		{
			reportPicker.SetDesignEnabled(false);
			reportPicker.SetAddRemoveEnabled(false);
		}
	}

	/// <summary>
	/// Once called, every later report uses this DataSet whatever title is selected, because
	/// LoadReportData returns at once.
	/// </summary>
	public void SetResultSet(DataSet dataSet)
	{
		reportData = dataSet;
		dataSetProvided = true;
	}

	public void SetFilter(string value)
	{
		filter = value;
	}

	public void SetSortOrder(string value)
	{
		sortOrder = value;
	}

	public void SetGroupBy(string value)
	{
		groupBy = value;
	}

	/// <summary>
	/// Read at Load, where it is appended to Application.StartupPath with no separator inserted, so
	/// it must be set before the form is shown and carry its own leading separator.
	/// </summary>
	public void SetOutputName(string value)
	{
		outputName = value;
	}

	public string GetOutputName()
	{
		return outputName;
	}

	private void InitializePicker()
	{
		string connectionString = Settings2.GetLocationReportFile();
		// With an empty outputName the startup folder itself becomes the base path.
		string basePath = Application.StartupPath + outputName;
		reportPicker.SetConnectionString(connectionString);
		reportPicker.SetUserCode(userCode);
		reportPicker.SetBasePath(basePath);
		reportPicker.SetDesignEnabled(true);
		reportPicker.SetAddRemoveEnabled(true);
		reportPicker.SetFileExtension(Settings2.ReportFileExtension);
		reportPicker.SetReportType(StringTable.GetString2(-1717201661));
		// Refreshed last so the list reflects the connection string, base path, extension and
		// report type set above.
		reportPicker.RefreshItems();
	}

	/// <summary>
	/// Picks a loader by comparing the selected title with fixed strings in order, and the first
	/// match replaces reportData. A title matching no branch leaves reportData as it was, either
	/// the initial empty DataSet or the data from the previous request.
	/// </summary>
	private void LoadReportData(string reportName)
	{
		if (dataSetProvided)
		{
			return;
		}

		if (reportName == StringTable.GetString2(-1716778737)
			|| reportName == StringTable.GetString2(-1716778613)
			|| reportName == StringTable.GetString2(-1716778870)
			|| reportName == StringTable.GetString2(-1716778926)
			|| reportName == StringTable.GetString2(-1716898268))
		{
			// Five titles share this loader, which receives the title as its argument.
			DataSetLoader2 loader = new DataSetLoader2(recordKey);
			reportData = loader.BuildDataSet(reportName);
		}
		else if (reportName == StringTable.GetString2(-1716947756))
		{
			RelatedDataLoader loader = new RelatedDataLoader(recordKey);
			// The two related-data titles differ only in the flag passed to LoadRelatedData: false
			// here, true below.
			reportData = loader.LoadRelatedData(false);
		}
		else if (reportName == StringTable.GetString2(-1717201677))
		{
			RelatedDataLoader loader = new RelatedDataLoader(recordKey);
			reportData = loader.LoadRelatedData(true);
		}
		else if (reportName == StringTable.GetString2(-1716780412)
			|| reportName == StringTable.GetString2(-1716780430))
		{
			BalanceDataSource source = new BalanceDataSource(recordKey);
			reportData = source.BuildBalanceDataSet(reportName);
		}
		else if (reportName == StringTable.GetString2(-1716780458))
		{
			HierarchyDataLoader loader = new HierarchyDataLoader(recordKey);
			reportData = loader.BuildRelatedReport();
		}
		else if (reportName == StringTable.GetString2(-1716780405)
			|| reportName == StringTable.GetString2(-1716780423))
		{
			ReportDataLoader loader = new ReportDataLoader(recordKey);
			reportData = loader.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1716947674))
		{
			ReportDataLoader2 loader = new ReportDataLoader2(recordKey);
			reportData = loader.LoadReportData();
		}
		else if (reportName == StringTable.GetString2(-1717004142))
		{
			DataSetLoader loader = new DataSetLoader(recordKey);
			reportData = loader.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1716947663))
		{
			DataSetBuilder4 builder = new DataSetBuilder4(recordKey);
			reportData = builder.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1717004089))
		{
			PrimaryDataSetLoader loader = new PrimaryDataSetLoader(recordKey);
			reportData = loader.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1716947668))
		{
			ReportDataLoader3 loader = new ReportDataLoader3(recordKey);
			reportData = loader.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1716778644)
			|| reportName == StringTable.GetString2(-1716780451)
			|| reportName == StringTable.GetString2(-1716570208)
			|| reportName == StringTable.GetString2(-1716777999))
		{
			// These four titles use the resolved user code; the branch below passes the first of
			// these title strings in its place and calls BuildReport instead.
			ReportBuilder5 builder = new ReportBuilder5(recordKey, userCode);
			reportData = builder.GetReport();
		}
		else if (reportName == StringTable.GetString2(-1717201672))
		{
			ReportBuilder5 builder = new ReportBuilder5(recordKey, StringTable.GetString2(-1716778644));
			reportData = builder.BuildReport(true, false);
		}
		else if (reportName == StringTable.GetString2(-1717201682))
		{
			FlaggedReportBuilder builder = new FlaggedReportBuilder(recordKey);
			// The four flagged titles map to flag sets (true,false,false), (false,false,false),
			// (false,true,false) and (true,false,true).
			reportData = builder.BuildDataSet(true, false, false);
		}
		else if (reportName == StringTable.GetString2(-1716780433))
		{
			FlaggedReportBuilder builder = new FlaggedReportBuilder(recordKey);
			reportData = builder.BuildDataSet(false, false, false);
		}
		else if (reportName == StringTable.GetString2(-1716780306))
		{
			FlaggedReportBuilder builder = new FlaggedReportBuilder(recordKey);
			reportData = builder.BuildDataSet(false, true, false);
		}
		else if (reportName == StringTable.GetString2(-1717201708))
		{
			FlaggedReportBuilder builder = new FlaggedReportBuilder(recordKey);
			reportData = builder.BuildDataSet(true, false, true);
		}
		else if (reportName == StringTable.GetString2(-1716778691))
		{
			DetailedDataSetBuilder builder = new DetailedDataSetBuilder(recordKey);
			reportData = builder.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1716570596))
		{
			DataSetBuilder2 builder = new DataSetBuilder2(recordKey);
			reportData = builder.Build();
		}
		else if (reportName == StringTable.GetString2(-1716737369))
		{
			DetailDataLoader builder = new DetailDataLoader(recordKey);
			reportData = builder.BuildDetailDataSet();
		}
		else if (reportName == StringTable.GetString2(-1716778806))
		{
			DataSetBuilder builder = new DataSetBuilder(recordKey);
			reportData = builder.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1716778858))
		{
			ReportDataSetBuilder builder = new ReportDataSetBuilder(recordKey);
			reportData = builder.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1716778831))
		{
			ReportDataLoader4 loader = new ReportDataLoader4(recordKey);
			reportData = loader.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1716947722)
			|| reportName == StringTable.GetString2(-1716947717)
			|| reportName == StringTable.GetString2(-1716947744))
		{
			AltReportDataLoader loader = new AltReportDataLoader(recordKey);
			reportData = loader.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1716778896))
		{
			ReportDataSource source = new ReportDataSource(recordKey);
			reportData = source.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1716778920))
		{
			ReportBuilder builder = new ReportBuilder(recordKey);
			reportData = builder.BuildReport();
		}
		else if (reportName == StringTable.GetString2(-1716947695)
			|| reportName == StringTable.GetString2(-1716947688))
		{
			SecondaryDataSetLoader loader = new SecondaryDataSetLoader(recordKey);
			reportData = loader.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1717201703))
		{
			ReportBuilder3 builder = new ReportBuilder3(recordKey);
			builder.SetSortMode(sortOrder);
			reportData = builder.BuildSummaryReport();
		}
		else if (reportName == StringTable.GetString2(-1717201719))
		{
			// This search report uses an empty key and the caller's filter, so it does not depend
			// on recordKey.
			ReportBuilder3 builder = new ReportBuilder3(string.Empty);
			builder.SetSearchText(filter);
			builder.SetSortMode(sortOrder);
			reportData = builder.BuildDetailReport();
		}
		else if (reportName == StringTable.GetString2(-1717201735))
		{
			ReportDataBuilder builder = new ReportDataBuilder(recordKey);
			builder.SetSortKey(sortOrder);
			reportData = builder.BuildDataSet();
		}
		else if (reportName == StringTable.GetString2(-1717201771))
		{
			ReportDataBuilder builder = new ReportDataBuilder(string.Empty);
			builder.SetSearchTerm(filter);
			builder.SetSortKey(sortOrder);
			reportData = builder.BuildFilteredDataSet();
		}
		else if (reportName == StringTable.GetString2(-1717201791))
		{
			// These loaders take no record key; only the filter and, in two branches, sortOrder as
			// report type are applied.
			ReportLoader loader = new ReportLoader(string.Empty);
			loader.SetUserFilter(filter);
			loader.SetReportType(sortOrder);
			reportData = loader.LoadSummaryReport();
		}
		else if (reportName == StringTable.GetString2(-1717201794))
		{
			ReportLoader loader = new ReportLoader(string.Empty);
			loader.SetUserFilter(filter);
			loader.SetReportType(sortOrder);
			reportData = loader.LoadDetailedReport();
		}
		else if (reportName == StringTable.GetString2(-1717201813))
		{
			ReportLoader loader = new ReportLoader(string.Empty);
			loader.SetUserFilter(filter);
			reportData = loader.LoadSimpleReport();
		}
	}

	private void QueryResultForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Closes the connection opened in the constructor.
		localDatabase.Disconnect();
	}

	private void ReportPicker_DesignRequested(object sender, EventArgs e)
	{
		// The file path is read before data is loaded, and the data is rebuilt on every request
		// unless a DataSet was supplied.
		string filePath = reportPicker.GetFullFilePath();
		LoadReportData(reportPicker.GetSelectedTitle());
		ReportActions.OpenReportForm(filePath, reportData);
	}

	private void ReportPicker_PrintRequested(object sender, EventArgs e)
	{
		string filePath = reportPicker.GetFullFilePath();
		LoadReportData(reportPicker.GetSelectedTitle());
		ReportActions.PrintReport(filePath, reportData);
	}

	private void ReportPicker_PreviewRequested(object sender, EventArgs e)
	{
		string filePath = reportPicker.GetFullFilePath();
		LoadReportData(reportPicker.GetSelectedTitle());
		ReportActions.PreviewReport(filePath, reportData);
	}

	private void ReportPicker_CloseRequested(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Disposes the designer container, which also holds the image collection created with it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Sets picker defaults that InitializePicker replaces; AddReportRequested is wired to the
	/// preview handler, and close requests just close the form.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(QueryResultForm));
		imageCollection = new ImageCollection(components);
		reportPicker = new ReportPickerControl();
		((ISupportInitialize)imageCollection).BeginInit();
		SuspendLayout();
		imageCollection.ImageSize = new Size(32, 32);
		imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
		imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
		imageCollection.Images.SetKeyName(1, StringTable.GetString2(-1717201832));
		imageCollection.Images.SetKeyName(2, StringTable.GetString2(-1716813739));
		reportPicker.SetDesignEnabled(true);
		reportPicker.SetAddRemoveEnabled(true);
		reportPicker.SetConnectionString(string.Empty);
		reportPicker.SetUserCode(string.Empty);
		reportPicker.Location = new Point(12, 12);
		reportPicker.Name = StringTable.GetString2(-1716893578);
		reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
		reportPicker.Size = new Size(320, 248);
		reportPicker.SetBasePath(string.Empty);
		reportPicker.SetReportType(StringTable.GetString2(-1716767819));
		reportPicker.TabIndex = 5;
		reportPicker.AddReportRequested(new EventHandler(ReportPicker_PreviewRequested));
		reportPicker.AddPrintRequested(new EventHandler(ReportPicker_PrintRequested));
		reportPicker.AddDesignRequested(new EventHandler(ReportPicker_DesignRequested));
		reportPicker.AddCloseRequested(new EventHandler(ReportPicker_CloseRequested));
		AutoScaleDimensions = new SizeF(6F, 13F);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(333, 273);
		Controls.Add(reportPicker);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringTable.GetString2(-1717201869);
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterScreen;
		Text = StringTable.GetString2(-1717201873);
		FormClosing += new FormClosingEventHandler(QueryResultForm_FormClosing);
		Load += new EventHandler(QueryResultForm_Load);
		((ISupportInitialize)imageCollection).EndInit();
		ResumeLayout(false);
	}
}
