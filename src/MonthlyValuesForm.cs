/*
 * Shows a monthly report screen: the user picks a month, a year and a report layout, and the form
 * gathers data into a DataSet and passes it with the layout path to ReportActions for preview,
 * printing or design. On load, InitializeSelection sets the default period and configures the
 * report picker. Each picker request runs PrepareReportData, which reads the period into the
 * shared period fields, clears the shared DataSet, optionally adds a per-day table and always adds
 * a header table. Loaders read those period fields, so ReadPeriod has to run before them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

public sealed class MonthlyValuesForm : XtraForm
{
	private PostgresAccess _postgres;

	private LookupService _lookupService;

	private Bootstrapper _bootstrapper;

	private ReportActions _reportActions;

	/// <summary>
	/// One DataSet reused by every request; PrepareReportData clears its tables first, so each
	/// request starts from an empty set instead of adding beside earlier tables.
	/// </summary>
	private DataSet _reportData;

	/// <summary>
	/// Period fields written by ReadPeriod and read by the loaders.
	/// </summary>
	private DateTime _periodStart;

	private DateTime _periodEnd;

	private int _year;

	private int _month;

	private int _daysInMonth;

	private SqliteDatabase _sqliteDatabase;

	private string _localConnectionString;

	private PriceCalculator2 _priceCalculator;

	private IContainer components = null;

	private GroupBox _selectionGroup;

	private ImageCollection _imageCollection;

	private LabelControl _periodLabel;

	private SpinEdit _yearEdit;

	private ComboBoxEdit _monthEdit;

	private ReportPickerControl _reportPicker;

	/// <summary>
	/// Builds the data services from SharedState.CurrentSession after the controls exist, then
	/// connects the local SQLite database.
	/// </summary>
	public MonthlyValuesForm()
	{
		this._reportData = new DataSet(StringTable.GetString2(-1716772986));
		this._sqliteDatabase = new SqliteDatabase();
		this._localConnectionString = string.Empty;
		InitializeComponent();
		this._postgres = new PostgresAccess(SharedState.CurrentSession);
		this._lookupService = new LookupService(SharedState.CurrentSession);
		this._bootstrapper = new Bootstrapper();
		this._priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this._reportActions = new ReportActions();
		this._localConnectionString = StringTable.GetString2(-1716829765);
		this._sqliteDatabase.Connect();
	}

	/// <summary>
	/// Defaults the period to today's month and year and configures the picker. Design and
	/// add/remove start enabled and are then turned off when Settings2.ShowFooter is false or the
	/// license mode is Kanalizasyon.
	/// </summary>
	private void InitializeSelection()
	{
		BeepPlayer.ApplyStyle(this._monthEdit);
		this._monthEdit.EditValue = BeepPlayer.GetMonthName(DateTime.Today.Month);
		this._yearEdit.Value = DateTime.Today.Year;
		string localConnectionString = Settings2.GetLocationReportFile();
		string sSiteConnectionString = System.Windows.Forms.Application.StartupPath + "\\SiteSettings.xml";
		this._reportPicker.SetConnectionString(localConnectionString);
		this._reportPicker.SetUserCode(this._localConnectionString);
		this._reportPicker.SetBasePath(sSiteConnectionString);
		this._reportPicker.SetDesignEnabled(true);
		this._reportPicker.SetAddRemoveEnabled(true);
		this._reportPicker.SetFileExtension(Settings2.ReportFileExtension);
		this._reportPicker.RefreshItems();
		if (!Settings2.ShowFooter)
		{
			this._reportPicker.SetDesignEnabled(false);
			this._reportPicker.SetAddRemoveEnabled(false);
		}
		if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Kanalizasyon)
		{
			this._reportPicker.SetDesignEnabled(false);
			this._reportPicker.SetAddRemoveEnabled(false);
		}
		this._reportPicker.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this._reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
		this._reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
		// Keeps the selection group 8 pixels taller than the picker.
		this._selectionGroup.Height = this._reportPicker.Height + 8;
	}

	/// <summary>
	/// Example: March 2024 gives a start of 2024-03-01 00:00 and an end of 2024-04-01 minus 1 ms,
	/// which is 2024-03-31 23:59:59.999, so _daysInMonth is 31. February 2024 gives 29.
	/// </summary>
	private void ReadPeriod()
	{
		this._year = Convert.ToInt32(this._yearEdit.Value);
		// The month comes from the combo's displayed name and is turned back into a number by
		// BeepPlayer.GetMonthNumber.
		this._month = Convert.ToInt32(BeepPlayer.GetMonthNumber(this._monthEdit.Text));
		this._periodStart = new DateTime(this._year, this._month, 1);
		this._periodEnd = new DateTime(this._year, this._month, 1);
		this._periodEnd = this._periodEnd.AddMonths(1).AddMilliseconds(-1.0);
		this._daysInMonth = this._periodEnd.Day;
	}

	private string BuildCoefficientQuery()
	{
		string text = LocaleAliasTable.BuildAliasEntry("Abone") + "." + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691));
		return string.Concat(new string[]
		{
			"SELECT   " + StringTable.GetString2(-1716828275) + text + StringTable.GetString2(-1716829873),
			StringTable.GetString2(-1716775712),
			StringTable.GetString2(-1716828442) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716829985),
			StringTable.GetString2(-1716828921),
			StringTable.GetString2(-1716830101),
			StringTable.GetString2(-1716830137)
		});
	}

	/// <summary>
	/// Binds month and year, then fills a table. When Fill returns zero or fewer rows, it builds
	/// KATSAYILARTABLE with one row per day; when Fill returns a positive count, the method adds no
	/// table.
	/// </summary>
	private void LoadDailyValues(string query)
	{
		string finalSql = string.Empty;
		finalSql = query;
		this._postgres.Prepare(finalSql);
		this._postgres.AddParameter("@Ay", this._month);
		this._postgres.AddParameter("@Yil", this._year);
		DataTable dataTable = null;
		DataRow dataRow;
		if (this._postgres.Fill(StringTable.GetString2(-1716918340), ref dataTable, true) <= 0)
		{
			DataTable dataTable2 = new DataTable("KATSAYILARTABLE");
			dataTable2.Columns.Add("_Gunx", typeof(int));
			dataTable2.Columns.Add("_Tutar", typeof(decimal));
			// The loop runs from 1 to _daysInMonth, so a 30-day month yields 30 rows.
			for (int i = 1; i <= this._daysInMonth; i++)
			{
				decimal num = 0m;
				// Matches on the day number as a string; a day with no matching row keeps an
				// amount of 0.
				DataRow dataRow2 = BeepPlayer.FindRow(dataTable, StringTable.GetString2(-1716830167), i.ToString());
				if (dataRow2 != null)
				{
					num = BeepPlayer.ToDecimal(dataRow2["_Tutar"]);
				}
				dataRow = dataTable2.NewRow();
				dataRow["_Gunx"] = i;
				dataRow["_Tutar"] = num;
				dataTable2.Rows.Add(dataRow);
			}
			this._reportData.Tables.Add(dataTable2);
			return;
		}
	}

	/// <summary>
	/// Builds a one-row header table. The company name and address lines come from Settings2
	/// overrides or from SettingsStore, depending on the flags.
	/// </summary>
	private void LoadReportHeader()
	{
		DataTable dataTable = null;
		ReportRowTable rowTable = new ReportRowTable();
		// Dates use the current culture's short date pattern and are handed to the report as plain
		// text in _WhereCause.
		string text = " WHERE CKAYITTARIH >= '" + this._periodStart.ToString("d") + "' AND CKAYITTARIH <= '" + this._periodEnd.ToString("d") + "'";
		if (Settings2.IsHighlighted)
		{
			rowTable.SetValue("_Firma", Settings2.HeaderTitle);
		}
		else
		{
			rowTable.SetValue("_Firma", SettingsStore.GetSetting("CFIRMAADI"));
		}
		if (Settings2.UseCustomHeader)
		{
			rowTable.SetValue("_Adres", Settings2.HeaderLine1);
			rowTable.SetValue("_Adres2", Settings2.HeaderLine2);
			rowTable.SetValue("_Tarih", Settings2.HeaderLine3);
		}
		else
		{
			rowTable.SetValue("_Adres", SettingsStore.GetSetting("CFIRMAADRESS"));
			// This extra field is set only in the settings-store branch.
			rowTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
			rowTable.SetValue("_Adres2", SettingsStore.GetSetting("CFIRMAADRESS2"));
			rowTable.SetValue("_Tarih", SettingsStore.GetSetting("CURIH"));
		}
		rowTable.SetValue("_UserName", SettingsStore.GetSetting("KULLANICIADI"));
		rowTable.SetValue("_Sifre", SettingsStore.GetSetting("SIFRE"));
		rowTable.SetValue("_WhereCause", text);
		dataTable = rowTable.GetTable();
		this._reportData.Tables.Add(dataTable);
	}

	/// <summary>
	/// The order matters: read the period, clear the old tables, add the day table only for the
	/// title "SEF", then add the header.
	/// </summary>
	private void PrepareReportData(string reportTitle)
	{
		this.ReadPeriod();
		this._reportData.Tables.Clear();
		if (reportTitle == "SEF")
		{
			this.LoadDailyValues(this.BuildCoefficientQuery());
		}
		this.LoadReportHeader();
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		this.InitializeSelection();
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		Close();
	}

	private void OnCloseRequested(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Design, print and preview run the same steps and differ only in the ReportActions call.
	/// </summary>
	private void OnDesignRequested(object sender, EventArgs e)
	{
		string lweLayout = this._reportPicker.GetFullFilePath();
		this.PrepareReportData(this._reportPicker.GetSelectedTitle());
		ReportActions.OpenReportForm(lweLayout, this._reportData);
	}

	private void OnPrintRequested(object sender, EventArgs e)
	{
		string lweLayout = this._reportPicker.GetFullFilePath();
		this.PrepareReportData(this._reportPicker.GetSelectedTitle());
		ReportActions.PrintReport(lweLayout, this._reportData);
	}

	private void OnReportRequested(object sender, EventArgs e)
	{
		string lweLayout = this._reportPicker.GetFullFilePath();
		this.PrepareReportData(this._reportPicker.GetSelectedTitle());
		ReportActions.PreviewReport(lweLayout, this._reportData);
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
	/// Year is limited to 2000–2100, and its default of 2000 is replaced on load. Typing in the
	/// month box is disabled. The picker's empty settings are replaced by InitializeSelection, and
	/// its four events are wired to this form's handlers.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(MonthlyValuesForm));
		this._selectionGroup = new GroupBox();
		this._periodLabel = new LabelControl();
		this._yearEdit = new SpinEdit();
		this._monthEdit = new ComboBoxEdit();
		this._imageCollection = new ImageCollection(this.components);
		this._reportPicker = new ReportPickerControl();
		this._selectionGroup.SuspendLayout();
		((ISupportInitialize)this._yearEdit.Properties).BeginInit();
		((ISupportInitialize)this._monthEdit.Properties).BeginInit();
		((ISupportInitialize)this._imageCollection).BeginInit();
		base.SuspendLayout();
		this._selectionGroup.Controls.Add(this._periodLabel);
		this._selectionGroup.Controls.Add(this._yearEdit);
		this._selectionGroup.Controls.Add(this._monthEdit);
		this._selectionGroup.Location = new Point(12, 13);
		this._selectionGroup.Name = "_secimGb";
		this._selectionGroup.Size = new Size(435, 312);
		this._selectionGroup.TabIndex = 74;
		this._selectionGroup.TabStop = false;
		this._periodLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this._periodLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this._periodLabel.Location = new Point(15, 29);
		this._periodLabel.Name = "labelControl2";
		this._periodLabel.Size = new Size(75, 13);
		this._periodLabel.TabIndex = 78;
		this._periodLabel.Text = "Dönem Yıl";
		this._yearEdit.EditValue = new decimal(new int[]
		{
			2000,
			0,
			0,
			0
		});
		this._yearEdit.Location = new Point(225, 26);
		this._yearEdit.Name = "_yil";
		this._yearEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton()
		});
		this._yearEdit.Properties.DisplayFormat.FormatString = "d";
		this._yearEdit.Properties.Mask.EditMask = "d";
		this._yearEdit.Properties.MaxLength = 4;
		this._yearEdit.Properties.MaxValue = new decimal(new int[]
		{
			2100,
			0,
			0,
			0
		});
		this._yearEdit.Properties.MinValue = new decimal(new int[]
		{
			2000,
			0,
			0,
			0
		});
		this._yearEdit.Size = new Size(57, 20);
		this._yearEdit.TabIndex = 77;
		this._monthEdit.Location = new Point(96, 26);
		this._monthEdit.Name = "_donem";
		this._monthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this._monthEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this._monthEdit.Properties.ValidateOnEnterKey = true;
		this._monthEdit.Size = new Size(123, 20);
		this._monthEdit.TabIndex = 76;
		this._imageCollection.ImageSize = new Size(32, 32);
		this._imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject("lkz.ImageStream");
		this._imageCollection.Images.SetKeyName(0, "back_icon.jpg");
		this._reportPicker.SetDesignEnabled(true);
		this._reportPicker.SetAddRemoveEnabled(true);
		this._reportPicker.SetConnectionString(string.Empty);
		this._reportPicker.SetUserCode(string.Empty);
		this._reportPicker.Location = new Point(453, 20);
		this._reportPicker.Name = "_nesne";
		this._reportPicker.SetFileExtension("SAGOLF_SEFWebServisLayout");
		this._reportPicker.Size = new Size(327, 305);
		this._reportPicker.SetBasePath(string.Empty);
		this._reportPicker.SetReportType("SON_RAPOR");
		this._reportPicker.TabIndex = 134;
		this._reportPicker.AddReportRequested(new EventHandler(this.OnReportRequested));
		this._reportPicker.AddPrintRequested(new EventHandler(this.OnPrintRequested));
		this._reportPicker.AddDesignRequested(new EventHandler(this.OnDesignRequested));
		this._reportPicker.AddCloseRequested(new EventHandler(this.OnCloseRequested));
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(792, 351);
		base.Controls.Add(this._reportPicker);
		base.Controls.Add(this._selectionGroup);
		base.Name = "SEF_WEBSERVIS";
		this.Text = "SEF SERVİS RAPORU";
		base.Load += new EventHandler(this.OnFormLoad);
		this._selectionGroup.ResumeLayout(false);
		((ISupportInitialize)this._yearEdit.Properties).EndInit();
		((ISupportInitialize)this._monthEdit.Properties).EndInit();
		((ISupportInitialize)this._imageCollection).EndInit();
		base.ResumeLayout(false);
	}
}
