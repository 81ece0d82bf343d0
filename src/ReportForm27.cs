/*
 * Lets the user pick a date, a from/to range, three optional filters and a type, then builds
 * report data when the report picker asks to preview, print or design a report. Each picker
 * request runs the same chain. PrepareReportData refreshes the period from the date editor and
 * clears reportDataSet. It then picks one of six query builders by the selected report title and
 * calls LoadQueryData, which binds control values as parameters and fills a table. Finally
 * AddHeaderTable appends a one-row header table. The fields selectedDate, startDate, endDate and
 * reportDataSet are shared by these steps, so their order matters.
 */
using DevExpress.UserSkins;
using DevExpress.Skins;
using System.Drawing;
using DevExpress.XtraTab;
using DevExpress.Data;
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using Ionic.Zip;
using DevExpress.XtraTabbedMdi;
using MRG.Controls.UI;
using System.Data.SQLite;
using System.Collections.Generic;

/// <summary>
/// Form whose filter controls supply both the fragments of each report's query text and its
/// parameter values; the finished data set is handed to ReportActions.
/// </summary>
public sealed class ReportForm27 : DevExpress.XtraEditors.XtraForm
{
	private PostgresAccess dataAccess;
	private LookupService lookupService;
	private Bootstrapper bootstrapper;
	private ReportActions reportActions;
	/// <summary>
	/// startDate and endDate are written only by UpdatePeriod. selectedDate is reloaded there from
	/// dateEdit and then shifted in LoadQueryData, so it must be refreshed before every query.
	/// </summary>
	private System.DateTime startDate;
	private System.DateTime endDate;
	private System.DateTime selectedDate;
	private PriceCalculator2 priceCalculator;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox filterGroupBox;
	private DevExpress.XtraEditors.DateEdit dateEdit;
	private DevExpress.XtraEditors.LabelControl dateLabel;
	private DevExpress.XtraEditors.LabelControl fromLabel;
	private DevExpress.XtraEditors.SimpleButton fromSearchButton;
	private DevExpress.XtraEditors.LookUpEdit fromLookUp;
	private DevExpress.Utils.ImageCollection imageCollection;
	private DevExpress.XtraEditors.LabelControl toLabel;
	private DevExpress.XtraEditors.SimpleButton toSearchButton;
	private DevExpress.XtraEditors.LookUpEdit toLookUp;
	private DevExpress.XtraEditors.LabelControl periodLabel;
	private DevExpress.XtraEditors.LookUpEdit firstFilterLookUp;
	private DevExpress.XtraEditors.LabelControl firstFilterLabel;
	private DevExpress.XtraEditors.LookUpEdit secondFilterLookUp;
	private DevExpress.XtraEditors.LabelControl secondFilterLabel;
	private ReportPickerControl reportPicker;
	private DevExpress.XtraEditors.LabelControl typeLabel;
	private DevExpress.XtraEditors.ComboBoxEdit typeCombo;
	private DevExpress.XtraEditors.ComboBoxEdit thirdFilterCombo;
	private DevExpress.XtraEditors.LabelControl thirdFilterLabel;
	/// <summary>
	/// Rebuilt from scratch on each picker request: it is cleared, then receives at most one query
	/// table, then the header table.
	/// </summary>
	private System.Data.DataSet reportDataSet = new System.Data.DataSet(StringTable.GetString2(-1716772986));
	private SqliteDatabase sqliteDatabase = new SqliteDatabase();
	/// <summary>
	/// Handed to the report picker in LoadForm; the designer code only sets an empty placeholder.
	/// </summary>
	private string userCode = StringTable.GetString2(-1717257869);
	/// <summary>
	/// InitializeComponent must run first so the controls exist before LoadForm uses them. The data
	/// access, lookup and price helpers all share SharedState.CurrentSession, and the SQLite
	/// database is connected here rather than on demand.
	/// </summary>
	public ReportForm27()
	{
		this.InitializeComponent();
		this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.bootstrapper = new Bootstrapper();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.reportActions = new ReportActions();
		this.sqliteDatabase.Connect();
	}
	/// <summary>
	/// Runs once from the Load event. It sets defaults, fills the lookups and configures the report
	/// picker from Settings2 and the license mode.
	/// </summary>
	private void LoadForm()
	{
		this.selectedDate = System.DateTime.Today;
		this.dateEdit.EditValue = this.selectedDate;
		this.lookupService.LoadTwoLookups(this.fromLookUp, this.toLookUp, StringTable.GetString2(-1716759487));
		this.lookupService.SetupLookupColumns(this.firstFilterLookUp);
		this.lookupService.SetupLookupColumnsAlt(this.secondFilterLookUp);
		this.lookupService.FillComboFromDataWithBlank(this.thirdFilterCombo);
		this.firstFilterLookUp.EditValue = string.Empty;
		// Called explicitly so startDate, endDate and the period label match the default date
		// before any report is requested.
		this.UpdatePeriod();
		// The index of these three items drives every BuildQuery method: 0 keeps the first two
		// sections, 1 keeps the third, and 2 keeps all three. The default chosen below is index 2.
		this.typeCombo.Properties.Items.Clear();
		this.typeCombo.Properties.Items.Add(StringTable.GetString2(-1716732919));
		this.typeCombo.Properties.Items.Add(StringTable.GetString2(-1716950959));
		this.typeCombo.Properties.Items.Add(StringTable.GetString2(-1716737851));
		this.typeCombo.EditValue = StringTable.GetString2(-1716737851);
		// The picker gets its connection string from Settings2 and a base path under the
		// application's startup folder.
		string connection = Settings2.GetLocationReportFile();
		string basePath = Application.StartupPath + StringTable.GetString2(-1716821434);
		this.reportPicker.SetConnectionString(connection);
		this.reportPicker.SetUserCode(this.userCode);
		this.reportPicker.SetBasePath(basePath);
		// Design and add/remove are switched on before RefreshItems. The two checks below can then
		// turn them off again.
		this.reportPicker.SetDesignEnabled(true);
		this.reportPicker.SetAddRemoveEnabled(true);
		this.reportPicker.SetFileExtension(Settings2.ReportFileExtension);
		this.reportPicker.RefreshItems();
		// The two checks are independent: either a hidden footer setting or the restricted license
		// mode is enough to disable design and add/remove.
		if (!Settings2.ShowFooter)
		{
			this.reportPicker.SetDesignEnabled(false);
			this.reportPicker.SetAddRemoveEnabled(false);
		}
		if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
		{
			this.reportPicker.SetDesignEnabled(false);
			this.reportPicker.SetAddRemoveEnabled(false);
		}
		this.reportPicker.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
		this.reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
		// The group box height follows the picker's height plus 8 pixels, so the two stay aligned.
		this.filterGroupBox.Height = this.reportPicker.Height + 8;
	}
	/// <summary>
	/// Takes the date from dateEdit, asks SettingsStore.GetMonthBounds for the bounds around it,
	/// and shows both bounds in the label using the same format string.
	/// </summary>
	private void UpdatePeriod()
	{
		this.selectedDate = this.dateEdit.DateTime;
		SettingsStore.GetMonthBounds(this.selectedDate, out this.startDate, out this.endDate);
		this.periodLabel.Text = StringTable.GetString2(-1716773162) + this.startDate.ToString(StringTable.GetString2(-1716773173)) + StringTable.GetString2(-1716773190) + this.endDate.ToString(StringTable.GetString2(-1716773173));
	}
	/// <summary>
	/// Joins alias fragments from LocaleAliasTable with fixed text, one section per table group,
	/// each followed by its own filter part. With index 2 the result is section A + filter 1 +
	/// section B + filter 2 + separator + section C + filter 3. With nothing selected (index -1) it
	/// returns an empty string.
	/// </summary>
	private string BuildQuery3()
	{
		string text = string.Empty;
		string text2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1717012080);
		string text3 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
		string text4 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);
		this.selectedDate.ToString(StringTable.GetString2(-1716778134));
		// Indices 0 and 2 both emit the first two sections, which use BuildFilterPart1 and
		// BuildFilterPart2.
		if (this.typeCombo.SelectedIndex == 0 || this.typeCombo.SelectedIndex == 2)
		{
			text = text + StringTable.GetString2(-1717257879) + text2 + StringTable.GetString2(-1716881181) + this.BuildFilterPart1();
			text = text + StringTable.GetString2(-1717257498) + text3 + StringTable.GetString2(-1716881181) + this.BuildFilterPart2();
		}
		if (this.typeCombo.SelectedIndex == 1 || this.typeCombo.SelectedIndex == 2)
		{
			// The separator is only needed when the third section follows the first two, which
			// happens only with index 2.
			if (this.typeCombo.SelectedIndex == 2)
			{
				text += StringTable.GetString2(-1716862732);
			}
			text = text + StringTable.GetString2(-1717271406) + text4 + StringTable.GetString2(-1716881181) + this.BuildFilterPart3();
		}
		return text;
	}
	/// <summary>
	/// Same section logic as BuildQuery3, but with a fixed leading fragment, its own connecting
	/// fragments, and three fixed fragments appended at the end.
	/// </summary>
	private string BuildQuery2()
	{
		string text = string.Empty;
		string text2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1717012080);
		string text3 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
		string text4 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);
		this.selectedDate.ToString(StringTable.GetString2(-1716778134));
		text = StringTable.GetString2(-1717270919);
		if (this.typeCombo.SelectedIndex == 0 || this.typeCombo.SelectedIndex == 2)
		{
			text = text + StringTable.GetString2(-1717257879) + text2 + StringTable.GetString2(-1716881181) + this.BuildFilterPart1();
			text = text + StringTable.GetString2(-1717271030) + text3 + StringTable.GetString2(-1716881181) + this.BuildFilterPart2();
		}
		if (this.typeCombo.SelectedIndex == 1 || this.typeCombo.SelectedIndex == 2)
		{
			if (this.typeCombo.SelectedIndex == 2)
			{
				text += StringTable.GetString2(-1716862732);
			}
			text = text + StringTable.GetString2(-1717271641) + text4 + StringTable.GetString2(-1716881181) + this.BuildFilterPart3();
		}
		text += StringTable.GetString2(-1717269108);
		text += StringTable.GetString2(-1717269148);
		text += StringTable.GetString2(-1717269195);
		return text;
	}
	/// <summary>
	/// Same shape as BuildQuery2, with its own leading and connecting fragments and a single
	/// closing fragment.
	/// </summary>
	private string BuildQuery1()
	{
		string text = string.Empty;
		string text2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1717012080);
		string text3 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
		string text4 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);
		this.selectedDate.ToString(StringTable.GetString2(-1716778134));
		text = StringTable.GetString2(-1717269205);
		if (this.typeCombo.SelectedIndex == 0 || this.typeCombo.SelectedIndex == 2)
		{
			text = text + StringTable.GetString2(-1717269322) + text2 + StringTable.GetString2(-1716881181) + this.BuildFilterPart1();
			text = text + StringTable.GetString2(-1717268873) + text3 + StringTable.GetString2(-1716881181) + this.BuildFilterPart2();
		}
		if (this.typeCombo.SelectedIndex == 1 || this.typeCombo.SelectedIndex == 2)
		{
			if (this.typeCombo.SelectedIndex == 2)
			{
				text += StringTable.GetString2(-1716862732);
			}
			text = text + StringTable.GetString2(-1717270417) + text4 + StringTable.GetString2(-1716881181) + this.BuildFilterPart3();
		}
		text += StringTable.GetString2(-1717269893);
		return text;
	}
	/// <summary>
	/// Unlike BuildQuery1 to BuildQuery3, the separator fragment is also placed between the first
	/// and second sections. With index 0 the result is prefix + A + filter 1 + separator + B +
	/// filter 2 + suffix.
	/// </summary>
	private string BuildQuery4()
	{
		string text = string.Empty;
		string text2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1717012080);
		string text3 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
		string text4 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);
		this.selectedDate.ToString(StringTable.GetString2(-1716778134));
		text = StringTable.GetString2(-1717269980);
		if (this.typeCombo.SelectedIndex == 0 || this.typeCombo.SelectedIndex == 2)
		{
			text = text + StringTable.GetString2(-1717267014) + text2 + StringTable.GetString2(-1716881181) + this.BuildFilterPart1();
			text += StringTable.GetString2(-1716862732);
			text = text + StringTable.GetString2(-1717266619) + text3 + StringTable.GetString2(-1716881181) + this.BuildFilterPart2();
		}
		if (this.typeCombo.SelectedIndex == 1 || this.typeCombo.SelectedIndex == 2)
		{
			if (this.typeCombo.SelectedIndex == 2)
			{
				text += StringTable.GetString2(-1716862732);
			}
			text = text + StringTable.GetString2(-1717268201) + text4 + StringTable.GetString2(-1716881181) + this.BuildFilterPart3();
		}
		text += StringTable.GetString2(-1717267698);
		return text;
	}
	/// <summary>
	/// Same structure as BuildQuery4, differing only in its leading, connecting and closing
	/// fragments.
	/// </summary>
	private string BuildQuery5()
	{
		string text = string.Empty;
		string text2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1717012080);
		string text3 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
		string text4 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);
		this.selectedDate.ToString(StringTable.GetString2(-1716778134));
		text = StringTable.GetString2(-1717267805);
		if (this.typeCombo.SelectedIndex == 0 || this.typeCombo.SelectedIndex == 2)
		{
			text = text + StringTable.GetString2(-1717267936) + text2 + StringTable.GetString2(-1716881181) + this.BuildFilterPart1();
			text += StringTable.GetString2(-1716862732);
			text = text + StringTable.GetString2(-1717264498) + text3 + StringTable.GetString2(-1716881181) + this.BuildFilterPart2();
		}
		if (this.typeCombo.SelectedIndex == 1 || this.typeCombo.SelectedIndex == 2)
		{
			if (this.typeCombo.SelectedIndex == 2)
			{
				text += StringTable.GetString2(-1716862732);
			}
			text = text + StringTable.GetString2(-1717266217) + text4 + StringTable.GetString2(-1716881181) + this.BuildFilterPart3();
		}
		text += StringTable.GetString2(-1717265895);
		return text;
	}
	/// <summary>
	/// Has no leading or closing fragment. With index 1 the text starts empty, so the result begins
	/// directly with the third section.
	/// </summary>
	private string BuildQuery6()
	{
		string text = string.Empty;
		string text2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1717012080);
		string text3 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
		string text4 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);
		this.selectedDate.ToString(StringTable.GetString2(-1716778134));
		if (this.typeCombo.SelectedIndex == 0 || this.typeCombo.SelectedIndex == 2)
		{
			text = StringTable.GetString2(-1717246558) + text2 + StringTable.GetString2(-1716881181) + this.BuildFilterPart1();
			text += StringTable.GetString2(-1716862732);
			text = text + StringTable.GetString2(-1717246201) + text3 + StringTable.GetString2(-1716881181) + this.BuildFilterPart2();
		}
		if (this.typeCombo.SelectedIndex == 1 || this.typeCombo.SelectedIndex == 2)
		{
			if (this.typeCombo.SelectedIndex == 2)
			{
				text += StringTable.GetString2(-1716862732);
			}
			text = text + StringTable.GetString2(-1717247834) + text4 + StringTable.GetString2(-1716881181) + this.BuildFilterPart3();
		}
		return text;
	}
	/// <summary>
	/// Adds one condition fragment per filled control; each control's text is trimmed, so
	/// whitespace-only counts as empty. The range fragment is added only when both the from and to
	/// lookups have text. With every control empty the result is empty and the section stays
	/// unfiltered.
	/// </summary>
	private string BuildFilterPart1()
	{
		string text = string.Empty;
		if (!this.fromLookUp.Text.Trim().Equals(string.Empty) && !this.toLookUp.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716881236);
		}
		if (!this.firstFilterLookUp.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716797182);
		}
		if (!this.secondFilterLookUp.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716797207);
		}
		if (!this.thirdFilterCombo.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1717278447);
		}
		return text;
	}
	/// <summary>
	/// Identical to BuildFilterPart1 except for the range fragment. The first, second and third
	/// filter fragments are shared by all three filter builders.
	/// </summary>
	private string BuildFilterPart2()
	{
		string text = string.Empty;
		if (!this.fromLookUp.Text.Trim().Equals(string.Empty) && !this.toLookUp.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1717278490);
		}
		if (!this.firstFilterLookUp.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716797182);
		}
		if (!this.secondFilterLookUp.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716797207);
		}
		if (!this.thirdFilterCombo.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1717278447);
		}
		return text;
	}
	/// <summary>
	/// Identical to BuildFilterPart1 except for the range fragment used with the third section.
	/// </summary>
	private string BuildFilterPart3()
	{
		string text = string.Empty;
		if (!this.fromLookUp.Text.Trim().Equals(string.Empty) && !this.toLookUp.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716853543);
		}
		if (!this.firstFilterLookUp.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716797182);
		}
		if (!this.secondFilterLookUp.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1716797207);
		}
		if (!this.thirdFilterCombo.Text.Trim().Equals(string.Empty))
		{
			text += StringTable.GetString2(-1717278447);
		}
		return text;
	}
	/// <summary>
	/// Binds seven parameters every time, including filters whose fragment is absent from the query
	/// text. Their values come straight from the controls' EditValue, so an empty control is passed
	/// as whatever that editor holds.
	/// </summary>
	private void LoadQueryData(string str)
	{
		string query = string.Empty;
		query = str;
		// Moves the end bound to the last millisecond of the day; for example, midnight on a date
		// becomes 23:59:59.999 the same day. AddHeaderTable later formats this shifted value.
		this.selectedDate = this.selectedDate.AddDays(1.0).AddMilliseconds(-1.0);
		this.dataAccess.Prepare(query);
		this.dataAccess.AddParameter(StringTable.GetString2(-1716939436), this.startDate);
		this.dataAccess.AddParameter(StringTable.GetString2(-1716962787), this.selectedDate);
		this.dataAccess.AddParameter(StringTable.GetString2(-1716880520), this.fromLookUp.EditValue);
		this.dataAccess.AddParameter(StringTable.GetString2(-1716880534), this.toLookUp.EditValue);
		this.dataAccess.AddParameter(StringTable.GetString2(-1716797250), this.firstFilterLookUp.EditValue);
		this.dataAccess.AddParameter(StringTable.GetString2(-1716797277), this.secondFilterLookUp.EditValue);
		this.dataAccess.AddParameter(StringTable.GetString2(-1717278553), this.thirdFilterCombo.EditValue);
		DataTable table = null;
		// The filled table is added to the data set only when Fill returns zero or less; a
		// positive return leaves no query table.
		int num = this.dataAccess.Fill(StringTable.GetString2(-1716938551), ref table, true);
		if (num > 0)
		{
			return;
		}
		this.reportDataSet.Tables.Add(table);
	}
	/// <summary>
	/// Builds a single-row table of named header values through ReportRowTable, then adds it after
	/// any query table.
	/// </summary>
	private void AddHeaderTable()
	{
		DataTable dataTable = null;
		ReportRowTable rowTable = new ReportRowTable();
		string str = StringTable.GetString2(-1716887147) + this.selectedDate.ToString(StringTable.GetString2(-1716523078));
		// The title comes from Settings2 when IsHighlighted is set; otherwise it comes from a
		// stored setting.
		if (Settings2.IsHighlighted)
		{
			rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
		}
		else
		{
			rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
		}
		// The custom branch sets three header lines from Settings2. The stored-settings branch
		// sets four values, including one key the custom branch leaves unset.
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
		rowTable.SetValue(StringTable.GetString2(-1716754485), str);
		dataTable = rowTable.GetTable();
		this.reportDataSet.Tables.Add(dataTable);
	}
	/// <summary>
	/// The parameter is the picker's selected title, not a file path. UpdatePeriod runs first so
	/// the date bounds and selectedDate are fresh. A title that matches none of the six fixed
	/// strings adds no query table, but the header table is still added.
	/// </summary>
	private void PrepareReportData(string nombre)
	{
		this.UpdatePeriod();
		this.reportDataSet.Tables.Clear();
		if (nombre == StringTable.GetString2(-1717247382))
		{
			this.LoadQueryData(this.BuildQuery1());
		}
		else
		{
			if (nombre == StringTable.GetString2(-1717247399))
			{
				this.LoadQueryData(this.BuildQuery2());
			}
			else
			{
				if (nombre == StringTable.GetString2(-1717247435))
				{
					this.LoadQueryData(this.BuildQuery3());
				}
				else
				{
					if (nombre == StringTable.GetString2(-1717247442))
					{
						this.LoadQueryData(this.BuildQuery4());
					}
					else
					{
						if (nombre == StringTable.GetString2(-1717247462))
						{
							this.LoadQueryData(this.BuildQuery5());
						}
						else
						{
							if (nombre == StringTable.GetString2(-1717244429))
							{
								this.LoadQueryData(this.BuildQuery6());
							}
						}
					}
				}
			}
		}
		this.AddHeaderTable();
	}
	private void ReportForm27_Load(object sender, System.EventArgs e)
	{
		this.LoadForm();
	}
	private void CancelButton_Click(object sender, System.EventArgs e)
	{
		base.Close();
	}
	/// <summary>
	/// After the fill, the chosen value is also copied into the to lookup, so a single pick gives a
	/// one-value range.
	/// </summary>
	private void fromSearchButton_Click(object sender, System.EventArgs e)
	{
		this.reportActions.FillFirstLookUp(this.fromLookUp);
		// This copies the from lookup's EditValue into the to lookup's EditValue.
		this.toLookUp.EditValue = this.fromLookUp.EditValue;
	}
	/// <summary>
	/// Keeps the to lookup equal to the from lookup after every change to from. A different end
	/// value has to be chosen in the to lookup afterwards.
	/// </summary>
	private void fromLookUp_EditValueChanged(object sender, System.EventArgs e)
	{
		this.toLookUp.EditValue = this.fromLookUp.EditValue;
	}
	/// <summary>
	/// Fills only the to lookup and leaves the from lookup unchanged.
	/// </summary>
	private void toSearchButton_Click(object sender, System.EventArgs e)
	{
		this.reportActions.FillFirstLookUp(this.toLookUp);
	}
	/// <summary>
	/// Keeps startDate, endDate and the period label in step with the date the user picks.
	/// </summary>
	private void dateEdit_EditValueChanged(object sender, System.EventArgs e)
	{
		this.UpdatePeriod();
	}
	private void reportPicker_CloseRequested(object sender, System.EventArgs e)
	{
		base.Close();
	}
	/// <summary>
	/// Here the variable called nombre holds the report file path, while the selected title decides
	/// which query runs. The data set is rebuilt before the report designer opens.
	/// </summary>
	private void reportPicker_DesignRequested(object sender, System.EventArgs e)
	{
		string nombre = this.reportPicker.GetFullFilePath();
		string tableName = this.reportPicker.GetSelectedTitle();
		this.PrepareReportData(tableName);
		ReportActions.OpenReportForm(nombre, this.reportDataSet);
	}
	/// <summary>
	/// Follows the same rebuild sequence as design requests, then sends the report straight to
	/// printing.
	/// </summary>
	private void reportPicker_PrintRequested(object sender, System.EventArgs e)
	{
		string nombre = this.reportPicker.GetFullFilePath();
		string tableName = this.reportPicker.GetSelectedTitle();
		this.PrepareReportData(tableName);
		ReportActions.PrintReport(nombre, this.reportDataSet);
	}
	/// <summary>
	/// Follows the same rebuild sequence, then opens a preview with the freshly built data set.
	/// </summary>
	private void reportPicker_ReportRequested(object sender, System.EventArgs e)
	{
		string nombre = this.reportPicker.GetFullFilePath();
		string tableName = this.reportPicker.GetSelectedTitle();
		this.PrepareReportData(tableName);
		ReportActions.PreviewReport(nombre, this.reportDataSet);
	}
	/// <summary>
	/// Disposes the designer container, which owns the image collection, before the base form
	/// cleanup.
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
	/// Creates and lays out the controls and wires the events: date and from-lookup value changes,
	/// both search buttons, the picker's report, print, design and close requests, and the form's
	/// Load. The picker's empty connection string, user code and base path set here are replaced in
	/// LoadForm. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so properties
	/// are applied together.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm27));
		this.filterGroupBox = new System.Windows.Forms.GroupBox();
		this.thirdFilterCombo = new DevExpress.XtraEditors.ComboBoxEdit();
		this.typeLabel = new DevExpress.XtraEditors.LabelControl();
		this.typeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
		this.secondFilterLookUp = new DevExpress.XtraEditors.LookUpEdit();
		this.secondFilterLabel = new DevExpress.XtraEditors.LabelControl();
		this.firstFilterLookUp = new DevExpress.XtraEditors.LookUpEdit();
		this.firstFilterLabel = new DevExpress.XtraEditors.LabelControl();
		this.periodLabel = new DevExpress.XtraEditors.LabelControl();
		this.toLabel = new DevExpress.XtraEditors.LabelControl();
		this.toSearchButton = new DevExpress.XtraEditors.SimpleButton();
		this.toLookUp = new DevExpress.XtraEditors.LookUpEdit();
		this.fromSearchButton = new DevExpress.XtraEditors.SimpleButton();
		this.fromLookUp = new DevExpress.XtraEditors.LookUpEdit();
		this.fromLabel = new DevExpress.XtraEditors.LabelControl();
		this.dateEdit = new DevExpress.XtraEditors.DateEdit();
		this.dateLabel = new DevExpress.XtraEditors.LabelControl();
		this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
		this.reportPicker = new ReportPickerControl();
		this.thirdFilterLabel = new DevExpress.XtraEditors.LabelControl();
		this.filterGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.thirdFilterCombo.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.typeCombo.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.secondFilterLookUp.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.firstFilterLookUp.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.toLookUp.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.fromLookUp.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dateEdit.Properties.VistaTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dateEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.imageCollection).BeginInit();
		base.SuspendLayout();
		this.filterGroupBox.Controls.Add(this.thirdFilterLabel);
		this.filterGroupBox.Controls.Add(this.thirdFilterCombo);
		this.filterGroupBox.Controls.Add(this.typeLabel);
		this.filterGroupBox.Controls.Add(this.typeCombo);
		this.filterGroupBox.Controls.Add(this.secondFilterLookUp);
		this.filterGroupBox.Controls.Add(this.secondFilterLabel);
		this.filterGroupBox.Controls.Add(this.firstFilterLookUp);
		this.filterGroupBox.Controls.Add(this.firstFilterLabel);
		this.filterGroupBox.Controls.Add(this.periodLabel);
		this.filterGroupBox.Controls.Add(this.toLabel);
		this.filterGroupBox.Controls.Add(this.toSearchButton);
		this.filterGroupBox.Controls.Add(this.toLookUp);
		this.filterGroupBox.Controls.Add(this.fromSearchButton);
		this.filterGroupBox.Controls.Add(this.fromLookUp);
		this.filterGroupBox.Controls.Add(this.fromLabel);
		this.filterGroupBox.Controls.Add(this.dateEdit);
		this.filterGroupBox.Controls.Add(this.dateLabel);
		this.filterGroupBox.Location = new System.Drawing.Point(12, 13);
		this.filterGroupBox.Name = StringTable.GetString2(-1716886388);
		this.filterGroupBox.Size = new System.Drawing.Size(435, 313);
		this.filterGroupBox.TabIndex = 0;
		this.filterGroupBox.TabStop = false;
		this.thirdFilterCombo.Location = new System.Drawing.Point(271, 114);
		this.thirdFilterCombo.Name = StringTable.GetString2(-1716550379);
		this.thirdFilterCombo.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.thirdFilterCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.thirdFilterCombo.Properties.ValidateOnEnterKey = true;
		this.thirdFilterCombo.Size = new System.Drawing.Size(123, 20);
		this.thirdFilterCombo.TabIndex = 16;
		this.typeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.typeLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.typeLabel.Location = new System.Drawing.Point(7, 117);
		this.typeLabel.Name = StringTable.GetString2(-1716773710);
		this.typeLabel.Size = new System.Drawing.Size(70, 13);
		this.typeLabel.TabIndex = 9;
		this.typeLabel.Text = StringTable.GetString2(-1716893201);
		this.typeCombo.Location = new System.Drawing.Point(80, 114);
		this.typeCombo.Name = StringTable.GetString2(-1716855216);
		this.typeCombo.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.typeCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.typeCombo.Size = new System.Drawing.Size(123, 20);
		this.typeCombo.TabIndex = 10;
		this.secondFilterLookUp.EditValue = string.Empty;
		this.secondFilterLookUp.Location = new System.Drawing.Point(80, 181);
		this.secondFilterLookUp.Name = StringTable.GetString2(-1716550168);
		this.secondFilterLookUp.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.secondFilterLookUp.Properties.NullText = string.Empty;
		this.secondFilterLookUp.Size = new System.Drawing.Size(123, 20);
		this.secondFilterLookUp.TabIndex = 14;
		this.secondFilterLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.secondFilterLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.secondFilterLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.secondFilterLabel.Location = new System.Drawing.Point(7, 184);
		this.secondFilterLabel.Name = StringTable.GetString2(-1716764941);
		this.secondFilterLabel.Size = new System.Drawing.Size(70, 13);
		this.secondFilterLabel.TabIndex = 13;
		this.secondFilterLabel.Text = StringTable.GetString2(-1716893185);
		this.firstFilterLookUp.EditValue = string.Empty;
		this.firstFilterLookUp.Location = new System.Drawing.Point(80, 152);
		this.firstFilterLookUp.Name = StringTable.GetString2(-1716550219);
		this.firstFilterLookUp.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.firstFilterLookUp.Properties.NullText = string.Empty;
		this.firstFilterLookUp.Size = new System.Drawing.Size(123, 20);
		this.firstFilterLookUp.TabIndex = 12;
		this.firstFilterLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.firstFilterLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.firstFilterLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.firstFilterLabel.Location = new System.Drawing.Point(7, 155);
		this.firstFilterLabel.Name = StringTable.GetString2(-1716773791);
		this.firstFilterLabel.Size = new System.Drawing.Size(70, 13);
		this.firstFilterLabel.TabIndex = 11;
		this.firstFilterLabel.Text = StringTable.GetString2(-1716550235);
		this.periodLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.periodLabel.Location = new System.Drawing.Point(80, 50);
		this.periodLabel.Name = StringTable.GetString2(-1716754621);
		this.periodLabel.Size = new System.Drawing.Size(343, 13);
		this.periodLabel.TabIndex = 2;
		this.periodLabel.Text = StringTable.GetString2(-1716780676);
		this.toLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.toLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.toLabel.Location = new System.Drawing.Point(234, 85);
		this.toLabel.Name = StringTable.GetString2(-1716773465);
		this.toLabel.Size = new System.Drawing.Size(34, 13);
		this.toLabel.TabIndex = 6;
		this.toLabel.Text = StringTable.GetString2(-1716754595);
		this.toSearchButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716855295));
		this.toSearchButton.ImageLocation = ImageLocation.MiddleCenter;
		this.toSearchButton.Location = new System.Drawing.Point(397, 81);
		this.toSearchButton.Name = StringTable.GetString2(-1716856326);
		this.toSearchButton.Size = new System.Drawing.Size(26, 23);
		this.toSearchButton.TabIndex = 8;
		this.toSearchButton.Click += new System.EventHandler(this.toSearchButton_Click);
		this.toLookUp.Location = new System.Drawing.Point(271, 82);
		this.toLookUp.Name = StringTable.GetString2(-1716863845);
		this.toLookUp.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.toLookUp.Properties.NullText = string.Empty;
		this.toLookUp.Size = new System.Drawing.Size(123, 20);
		this.toLookUp.TabIndex = 7;
		this.fromSearchButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716918940));
		this.fromSearchButton.ImageLocation = ImageLocation.MiddleCenter;
		this.fromSearchButton.Location = new System.Drawing.Point(206, 81);
		this.fromSearchButton.Name = StringTable.GetString2(-1716918947);
		this.fromSearchButton.Size = new System.Drawing.Size(26, 23);
		this.fromSearchButton.TabIndex = 5;
		this.fromSearchButton.Click += new System.EventHandler(this.fromSearchButton_Click);
		this.fromLookUp.Location = new System.Drawing.Point(80, 82);
		this.fromLookUp.Name = StringTable.GetString2(-1716918964);
		this.fromLookUp.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.fromLookUp.Properties.NullText = string.Empty;
		this.fromLookUp.Size = new System.Drawing.Size(123, 20);
		this.fromLookUp.TabIndex = 4;
		this.fromLookUp.EditValueChanged += new System.EventHandler(this.fromLookUp_EditValueChanged);
		this.fromLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.fromLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.fromLabel.Location = new System.Drawing.Point(7, 86);
		this.fromLabel.Name = StringTable.GetString2(-1716764885);
		this.fromLabel.Size = new System.Drawing.Size(70, 13);
		this.fromLabel.TabIndex = 3;
		this.fromLabel.Text = StringTable.GetString2(-1716759469);
		this.dateEdit.EditValue = null;
		this.dateEdit.Location = new System.Drawing.Point(80, 24);
		this.dateEdit.Name = StringTable.GetString2(-1716754649);
		this.dateEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dateEdit.Properties.ValidateOnEnterKey = true;
		this.dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dateEdit.Size = new System.Drawing.Size(123, 20);
		this.dateEdit.TabIndex = 1;
		this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
		this.dateLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.dateLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.dateLabel.Location = new System.Drawing.Point(7, 27);
		this.dateLabel.Name = StringTable.GetString2(-1716773755);
		this.dateLabel.Size = new System.Drawing.Size(70, 13);
		this.dateLabel.TabIndex = 0;
		this.dateLabel.Text = StringTable.GetString2(-1716856343);
		this.imageCollection.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject(StringTable.GetString2(-1716765464));
		this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716813739));
		this.reportPicker.SetDesignEnabled(true);
		this.reportPicker.SetAddRemoveEnabled(true);
		this.reportPicker.SetConnectionString(string.Empty);
		this.reportPicker.SetUserCode(string.Empty);
		this.reportPicker.Location = new System.Drawing.Point(453, 21);
		this.reportPicker.Name = StringTable.GetString2(-1716893578);
		this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
		this.reportPicker.Size = new System.Drawing.Size(332, 305);
		this.reportPicker.SetBasePath(string.Empty);
		this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
		this.reportPicker.TabIndex = 123;
		this.reportPicker.AddReportRequested(new System.EventHandler(this.reportPicker_ReportRequested));
		this.reportPicker.AddPrintRequested(new System.EventHandler(this.reportPicker_PrintRequested));
		this.reportPicker.AddDesignRequested(new System.EventHandler(this.reportPicker_DesignRequested));
		this.reportPicker.AddCloseRequested(new System.EventHandler(this.reportPicker_CloseRequested));
		this.thirdFilterLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.thirdFilterLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.thirdFilterLabel.Location = new System.Drawing.Point(209, 110);
		this.thirdFilterLabel.Name = StringTable.GetString2(-1716773520);
		this.thirdFilterLabel.Size = new System.Drawing.Size(59, 28);
		this.thirdFilterLabel.TabIndex = 17;
		this.thirdFilterLabel.Text = StringTable.GetString2(-1717278610);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(797, 351);
		base.Controls.Add(this.reportPicker);
		base.Controls.Add(this.filterGroupBox);
		base.Name = StringTable.GetString2(-1717244439);
		this.Text = StringTable.GetString2(-1717244466);
		base.Load += new System.EventHandler(this.ReportForm27_Load);
		this.filterGroupBox.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.thirdFilterCombo.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.typeCombo.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.secondFilterLookUp.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.firstFilterLookUp.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.toLookUp.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.fromLookUp.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.dateEdit.Properties.VistaTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.dateEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.imageCollection).EndInit();
		base.ResumeLayout(false);
	}
}
