/*
 * Builds a fixed-width text summary of totals for a chosen date range, operator, work mode,
 * business mode and report type, shows it in a read-only box and sends it to a printer. On load
 * the filter controls are filled and given defaults. The search button reloads the print settings
 * and picks one of three builders by paper size; each builder calls QueryShiftData for a table,
 * lays the figures out as lines in printLines and copies them into the box. The print button needs
 * printLines from an earlier search, then either hands the filters to ReportPrinter or writes the
 * joined lines to the configured printer port. Fields carry state between these steps: lineWidth
 * and feedLineCount come from the settings, startTime and endTime from the last query, and
 * printLines from the last build.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

/// <summary>
/// Every member is an instance member, so each open form keeps its own settings, filter values and
/// last built report.
/// </summary>
public sealed class ReportForm39 : DevExpress.XtraEditors.XtraForm
{
	//Fields
	private ItemList printLines = null;
	/// <summary>
	/// Used only by QueryShiftData, which calls Prepare on it before binding that query's
	/// parameters.
	/// </summary>
	private PostgresAccess database = null;
	/// <summary>
	/// Set to the whole of today by InitializeFilters, then overwritten from the date editors on
	/// every query. PrintReport passes these fields to ReportPrinter, so printing uses the range of
	/// the last search, not whatever the editors show at print time.
	/// </summary>
	private DateTime startTime;
	private DateTime endTime;
	/// <summary>
	/// Destination handed to FileWriter.WriteText in PrintToDevice; loaded from the local settings
	/// store by LoadPrintSettings.
	/// </summary>
	private string printerPort = string.Empty;
	/// <summary>
	/// Opened once in the constructor and read again on every search, so changed print settings
	/// take effect without reopening the form.
	/// </summary>
	private SqliteDatabase2 localSettings = new SqliteDatabase2();
	/// <summary>
	/// Number of blank lines added after the report. Zero or a negative value adds none.
	/// Convert.ToInt32 turns a null setting into 0 and throws FormatException on text that is not a
	/// number.
	/// </summary>
	private int feedLineCount = 0;
	/// <summary>
	/// Characters per printed line: 48, 40 or 30 depending on paperSize. It stays 0 if no paper
	/// size has ever matched, and keeps its earlier value if a later reload does not match.
	/// </summary>
	private int lineWidth;
	private Bootstrapper permissions = null;
	/// <summary>
	/// Compared against the same three fixed values in LoadPrintSettings and in SearchButton_Click.
	/// The two checks must stay in step, because one sets lineWidth and the other picks the builder
	/// whose column widths add up to that width.
	/// </summary>
	private string paperSize = string.Empty;
	private LookupService lookupService = null;
	/// <summary>
	/// Copied from Settings2.ValueSlot14 each time the settings load. PrintToDevice checks how it
	/// ends to decide whether a second block is written to the port.
	/// </summary>
	private string settingValue = string.Empty;
	private IContainer components;
	private DevExpress.XtraEditors.SimpleButton searchButton;
	private RichTextBox reportTextBox;
	private DevExpress.XtraEditors.DateEdit endDateEdit;
	private DevExpress.XtraEditors.DateEdit startDateEdit;
	private DevExpress.XtraEditors.LabelControl startLabel;
	private DevExpress.XtraEditors.LabelControl toLabel;
	private DevExpress.XtraEditors.LabelControl operatorLabel;
	private DevExpress.XtraEditors.ComboBoxEdit businessModeCombo;
	private DevExpress.XtraEditors.LabelControl businessModeLabel;
	private DevExpress.XtraEditors.SimpleButton printButton;
	private DevExpress.XtraEditors.ComboBoxEdit operatorCombo;
	private DevExpress.XtraEditors.SimpleButton exitButton;
	private DevExpress.XtraEditors.LabelControl workModeLabel;
	private DevExpress.XtraEditors.ComboBoxEdit workModeCombo;
	private DevExpress.XtraEditors.LabelControl reportTypeLabel;
	private DevExpress.XtraEditors.ComboBoxEdit reportTypeCombo;

	//Constructors
	public ReportForm39()
	{
	    // Controls must exist before anything below touches them. The filter defaults are applied
	    // later, in the Load handler, not here.
	    this.InitializeComponent();
	    this.database = new PostgresAccess(SharedState.CurrentSession);
	    this.permissions = new Bootstrapper();
	    this.lookupService = new LookupService(SharedState.CurrentSession);
	    // The settings store must be open before LoadPrintSettings reads from it on the next line.
	    this.localSettings.OpenConnection();
	    this.LoadPrintSettings();
	}

	//Methods
	private void LoadPrintSettings()
	{
	    // Reads the port, the feed count and the paper size from the local store. Runs from the
	    // constructor and again at the start of every search, so edits to the stored settings
	    // reach the next report.
	    this.printerPort = localSettings.GetSingleValue(StringTable.GetString2(-1716687401));
	    this.feedLineCount = Convert.ToInt32(localSettings.GetSingleValue(StringTable.GetString2(-1716687428)));
	    this.paperSize = localSettings.GetSingleValue(StringTable.GetString2(-1716687575));
	    this.settingValue = Settings2.ValueSlot14;
	    // Three paper sizes map to widths 40, 30 and 48. These equal the label-plus-value column
	    // widths of BuildMediumReport (16+24), BuildNarrowReport (13+17) and BuildWideReport
	    // (16+32). Any other value leaves lineWidth unchanged.
	    if (this.paperSize.Equals(StringTable.GetString2(-1716522077)))
	    {
		this.lineWidth = 40;
	    }
	    else if (this.paperSize.Equals(StringTable.GetString2(-1716522039)))
	    {
		this.lineWidth = 30;
	    }
	    else if (this.paperSize.Equals(StringTable.GetString2(-1716522083)))
	    {
		this.lineWidth = 48;
	    }
	}
	private void InitializeFilters()
	{
	    // Styling and date formatting are applied before values are assigned to the editors below.
	    BeepPlayer.ApplyStyle(this.businessModeCombo);
	    BeepPlayer.FormatDateEdit(this.startDateEdit);
	    BeepPlayer.FormatDateEdit(this.endDateEdit);
	    // When HasAccess returns true for this key at the Ro level, both date editors are disabled
	    // and the range stays at the default of today.
	    if (this.permissions.HasAccess(StringTable.GetString2(-1717176850), Bootstrapper.AccessLevel.Ro, false))
	    {
		this.startDateEdit.Enabled = false;
		this.endDateEdit.Enabled = false;
	    }
	    // The default range covers the whole current day. Both ends start at midnight today, for
	    // example 00:00:00.000.
	    this.startTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
	    this.endTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
	    // Adding one day and stepping back one millisecond moves the end to 23:59:59.999 of the
	    // same day, so the range never reaches tomorrow's date.
	    this.endTime = this.endTime.AddDays(1.0).AddMilliseconds(-1.0);
	    this.startDateEdit.EditValue = this.startTime;
	    this.endDateEdit.EditValue = this.endTime;
	    // The operator list is filled before the current user is set as its value.
	    this.permissions.FillUserCombo(this.operatorCombo);
	    this.operatorCombo.EditValue = Bootstrapper.CurrentUser;
	    this.lookupService.FillComboWithEnable(this.workModeCombo, true);
	    // An empty entry is added after the lookup items. Choosing it makes workModeCombo.Text
	    // empty, and QueryShiftData then leaves out the work-mode filter.
	    this.workModeCombo.Properties.Items.Add(string.Empty);
	    this.workModeCombo.EditValue = Settings2.ActiveScope;
	    // Another operator can be picked only when LookupKeyB equals this one value. Otherwise the
	    // combo stays on the current user set above.
	    if (Bootstrapper.LookupKeyB.Equals(StringTable.GetString2(-1717176890)) == true)
	    {
		this.operatorCombo.Enabled = true;
	    }
	    else
	    {
		this.operatorCombo.Enabled = false;
	    }
	    // Cleared first so the list holds exactly these three entries. QueryShiftData compares the
	    // combo text against the same three strings, and the first one is the default.
	    this.reportTypeCombo.Properties.Items.Clear();
	    this.reportTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716530339));
	    this.reportTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716732919));
	    this.reportTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716907886));
	    this.reportTypeCombo.EditValue = StringTable.GetString2(-1716530339);
	}
	/// <summary>
	/// Builds the query text from fixed fragments, binds the filters as named parameters, fills a
	/// table and may add a computed column. All three report builders call this and read named
	/// columns from the rows it returns.
	/// </summary>
	private DataTable QueryShiftData()
	{
	    DataTable dataTable = null;
	    string @string = string.Empty;
	    // The editors are copied into the fields here, so startTime and endTime always hold the
	    // range of the last query, which PrintReport relies on.
	    this.startTime = this.startDateEdit.DateTime;
	    this.endTime = this.endDateEdit.DateTime;
	    @string = StringTable.GetString2(-1717176910);
	    @string += StringTable.GetString2(-1717177225);
	    // Each filter fragment is appended only when its combo text is not empty. All five
	    // parameters are still bound below, whether or not the text refers to them.
	    if (!this.businessModeCombo.Text.Equals(string.Empty))
	    {
		@string += StringTable.GetString2(-1716907742);
	    }
	    if (!this.workModeCombo.Text.Equals(string.Empty))
	    {
		@string += StringTable.GetString2(-1716907776);
	    }
	    string @string2 = string.Empty;
	    // The report type decides which alias entries go inside the clause wrapped by the two
	    // fixed fragments. The first type uses one alias, the second uses another, and the third
	    // joins both with a connecting fragment. Combo text that matches none of the three adds no
	    // clause.
	    if (this.reportTypeCombo.Text.Equals(StringTable.GetString2(-1716530339)))
	    {
		@string2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691));
		@string = @string + StringTable.GetString2(-1716881150) + @string2 + StringTable.GetString2(-1716881181);
	    }
	    else if (this.reportTypeCombo.Text.Equals(StringTable.GetString2(-1716732919)))
	    {
		@string2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
		@string = @string + StringTable.GetString2(-1716881150) + @string2 + StringTable.GetString2(-1716881181);
	    }
	    else if (this.reportTypeCombo.Text.Equals(StringTable.GetString2(-1716907886)))
	    {
		@string2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
		@string = @string + StringTable.GetString2(-1716881150) + @string2 + StringTable.GetString2(-1716881181);
	    }
	    // A second section follows with its own alias. It repeats the business-mode and work-mode
	    // fragments under the same conditions, so both sections apply the same optional filters
	    // and share one set of parameter values.
	    @string += StringTable.GetString2(-1716775712);
	    @string2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999));
	    @string = @string + StringTable.GetString2(-1717176687) + @string2 + StringTable.GetString2(-1717178024);
	    if (!this.businessModeCombo.Text.Equals(string.Empty))
	    {
		@string += StringTable.GetString2(-1716907742);
	    }
	    if (!this.workModeCombo.Text.Equals(string.Empty))
	    {
		@string += StringTable.GetString2(-1716907776);
	    }
	    @string += StringTable.GetString2(-1716907249);
	    // Filter values are bound as parameters and not spliced into the text. The operator and
	    // business mode pass EditValue, while work mode passes Text.
	    this.database.Prepare(@string);
	    this.database.AddParameter(StringTable.GetString2(-1716755217), this.startTime);
	    this.database.AddParameter(StringTable.GetString2(-1716774203), this.endTime);
	    this.database.AddParameter(StringTable.GetString2(-1717178053), this.operatorCombo.EditValue);
	    this.database.AddParameter(StringTable.GetString2(-1717178080), this.businessModeCombo.EditValue);
	    this.database.AddParameter(StringTable.GetString2(-1717178093), this.workModeCombo.Text);
	    dataTable = null;
	    if (this.database.Fill(StringTable.GetString2(-1716918340), ref dataTable, true) > 0)
	    {
		return dataTable;
	    }
	    // Adds a decimal column, then fills it for each row with the amount by which the category
	    // and other totals exceed the net value, or 0 when they do not.
	    dataTable.Columns.Add(StringTable.GetString2(-1716532781), typeof(decimal));
	    int num = 0;
	    // num counts up with the loop, so Rows[num] is always the same row as dataRow.
	    foreach (DataRow dataRow in dataTable.Rows)
	    {
		decimal deduction = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907288)]);
		// Net is gross minus deduction. For example, a gross of 120 with a deduction of 15 gives a
		// net of 105.
		decimal net = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716916345)]) - deduction;
		decimal categoryA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907321)]);
		decimal categoryB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907341)]);
		decimal otherA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907346)]);
		decimal otherB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907387)]);
		decimal otherC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907397)]);
		decimal categoryC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907434)]);
		decimal returnA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907456)]);
		decimal returnB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907482)]);
		decimal returnC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907493)]);
		// Each adjusted value is a category total minus its matching return, for example 60 - 10 =
		// 50.
		decimal adjustedA = categoryA - returnA;
		decimal adjustedB = categoryB - returnB;
		decimal adjustedC = categoryC - returnC;
		// Worked example: net 90, adjusted A 50, B 20, C 10, others 5, 0 and 0. The sum is 85 and
		// the balance is 90 - 85 = 5, so 0 is stored. If the sum were 95, the balance would be -5
		// and 5 would be stored.
		decimal balance = net - (adjustedA + adjustedB + otherA + otherB + otherC + adjustedC);
		// Only a shortfall is stored, as a positive amount. A surplus or an exact match stores 0.
		if (balance < 0m)
		{
		    dataTable.Rows[num][StringTable.GetString2(-1716532781)] = Math.Abs(balance);
		}
		else
		{
		    dataTable.Rows[num][StringTable.GetString2(-1716532781)] = 0;
		}
		num++;
	    }
	    return dataTable;
	}
	/// <summary>
	/// Layout for the 48-column paper: labels take 16 columns, values are right-aligned in 32
	/// columns, and titles are fitted to the full width.
	/// </summary>
	private void BuildWideReport()
	{
	    string text = string.Empty;
	    int num = this.lineWidth;
	    decimal paidTotal = 0m;
	    decimal deduction = 0m;
	    decimal gross = 0m;
	    decimal net = 0m;
	    decimal categoryA = 0m;
	    decimal categoryB = 0m;
	    decimal categoryC = 0m;
	    decimal otherA = 0m;
	    decimal otherB = 0m;
	    decimal otherC = 0m;
	    decimal returnA = 0m;
	    decimal returnB = 0m;
	    decimal returnC = 0m;
	    decimal adjustedA = 0m;
	    decimal adjustedB = 0m;
	    decimal adjustedC = 0m;
	    decimal shortfall = 0m;
	    decimal extraA = 0m;
	    decimal extraB = 0m;
	    decimal extraC = 0m;
	    decimal extraD = 0m;
	    decimal extraE = 0m;
	    // A new list on each search throws away the previous report. The text box is cleared too,
	    // so it always shows exactly what printLines holds.
	    this.printLines = new ItemList(num);
	    this.printLines.Clear();
	    this.reportTextBox.Clear();
	    // Each row overwrites the same locals, so the printed figures are those of the last row.
	    // An empty result leaves every figure at 0.
	    foreach (DataRow dataRow in this.QueryShiftData().Rows)
	    {
		paidTotal = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717178111)]);
		deduction = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907288)]);
		gross = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716916345)]);
		net = gross - deduction;
		categoryA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907321)]);
		otherA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907346)]);
		categoryB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907341)]);
		otherB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907387)]);
		otherC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907397)]);
		categoryC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907434)]);
		extraA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716553792)]);
		extraB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716553826)]);
		extraC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717178114)]);
		shortfall = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716532781)]);
		returnA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907456)]);
		returnB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907482)]);
		returnC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907493)]);
		adjustedA = categoryA - returnA;
		adjustedB = categoryB - returnB;
		adjustedC = categoryC - returnC;
		extraD = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717178142)]);
		extraE = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717178150)]);
	    }
	    // The title is fitted first but added after the top separator, which gives separator,
	    // title, separator.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178189), num);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    this.printLines.AddLine(text, 0);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    // Both dates use the same format string, and a fixed joining fragment goes between them.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178219) + this.startDateEdit.DateTime.ToString(StringTable.GetString2(-1716531692)) + StringTable.GetString2(-1716773190) + this.endDateEdit.DateTime.ToString(StringTable.GetString2(-1716531692)), num);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178226) + this.operatorCombo.Text, num);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178265) + this.workModeCombo.Text, num);
	    this.printLines.AddLine(text, 0);
	    // The business-mode line appears only when a mode is chosen, matching the optional filter
	    // in QueryShiftData.
	    if (!this.businessModeCombo.Text.Equals(string.Empty))
	    {
		text = this.printLines.FitLeft(StringTable.GetString2(-1717178288) + this.businessModeCombo.Text, num);
		this.printLines.AddLine(text, 0);
	    }
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    // Every figure uses the same format string. 16 + 32 = 48 columns, which matches lineWidth
	    // for this paper size.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178295), 16) + this.printLines.FitRight(paidTotal.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178334), 16) + this.printLines.FitRight(extraA.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178341), 16) + this.printLines.FitRight(extraB.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177356), 16) + this.printLines.FitRight(extraC.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177363), 16) + this.printLines.FitRight(gross.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177402), 16) + this.printLines.FitRight(categoryA.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177409), 16) + this.printLines.FitRight(categoryB.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177432), 16) + this.printLines.FitRight(otherA.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177471), 16) + this.printLines.FitRight(otherB.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177478), 16) + this.printLines.FitRight(otherC.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177517), 16) + this.printLines.FitRight(categoryC.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177524), 16) + this.printLines.FitRight(shortfall.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177563), 16) + this.printLines.FitRight(extraD.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177570), 16) + this.printLines.FitRight(extraE.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    // Section headings are fitted to 20 columns, not the full line width.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1716904183), 20);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177609), 16) + this.printLines.FitRight(returnA.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177632), 16) + this.printLines.FitRight(returnB.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177639), 16) + this.printLines.FitRight(returnC.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    // The deduction row closes the return section.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177678), 16) + this.printLines.FitRight(deduction.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177685), 20);
	    this.printLines.AddLine(text, 0);
	    // This section shows the net and the three adjusted values computed in the loop, not the
	    // raw category totals.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177363), 16) + this.printLines.FitRight(net.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177728), 16) + this.printLines.FitRight(adjustedA.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177735), 16) + this.printLines.FitRight(adjustedB.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177774), 16) + this.printLines.FitRight(adjustedC.ToString(StringTable.GetString2(-1716767579)), 32);
	    this.printLines.AddLine(text, 0);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    // The timestamp is left-aligned in its value column, unlike the right-aligned figures
	    // above. It records when the report was built, not when it is printed.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177781), 16) + this.printLines.FitLeft(System.DateTime.Now.ToString(StringTable.GetString2(-1717199412)), 32);
	    this.printLines.AddLine(text, 0);
	    // Blank feed lines become part of printLines, so they show in the preview and are sent to
	    // the printer.
	    for (int i = 1; i <= this.feedLineCount; i++)
	    {
		text = this.printLines.BlankLine(num);
		this.printLines.AddLine(text, 0);
	    }
	    // Each line gets the same terminator that PrintToDevice uses, so the preview and the
	    // printed output match line for line.
	    foreach (object item in this.printLines.GetLines())
	    {
		string value = (string)item + StringTable.GetString2(-1716765719);
		this.reportTextBox.AppendText(value);
	    }
	}
	/// <summary>
	/// Same data, order and labels as BuildWideReport, but for 40-column paper: value columns are
	/// 24 wide, and 16 + 24 = 40.
	/// </summary>
	private void BuildMediumReport()
	{
	    string text = string.Empty;
	    int num = this.lineWidth;
	    decimal paidTotal = 0m;
	    decimal deduction = 0m;
	    decimal gross = 0m;
	    decimal net = 0m;
	    decimal categoryA = 0m;
	    decimal categoryB = 0m;
	    decimal categoryC = 0m;
	    decimal otherA = 0m;
	    decimal otherB = 0m;
	    decimal otherC = 0m;
	    decimal returnA = 0m;
	    decimal returnB = 0m;
	    decimal returnC = 0m;
	    decimal adjustedA = 0m;
	    decimal adjustedB = 0m;
	    decimal adjustedC = 0m;
	    decimal shortfall = 0m;
	    decimal extraA = 0m;
	    decimal extraB = 0m;
	    decimal extraC = 0m;
	    decimal extraD = 0m;
	    decimal extraE = 0m;
	    // Replaces the previous report and clears the preview, exactly as the other builders do.
	    this.printLines = new ItemList(num);
	    this.printLines.Clear();
	    this.reportTextBox.Clear();
	    // Each row overwrites the locals, so only the last row's figures are printed, and all
	    // figures are 0 when no rows come back.
	    foreach (DataRow dataRow in this.QueryShiftData().Rows)
	    {
		paidTotal = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717178111)]);
		deduction = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907288)]);
		gross = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716916345)]);
		net = gross - deduction;
		categoryA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907321)]);
		otherA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907346)]);
		categoryB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907341)]);
		otherB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907387)]);
		otherC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907397)]);
		categoryC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907434)]);
		extraA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716553792)]);
		extraB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716553826)]);
		extraC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717178114)]);
		shortfall = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716532781)]);
		returnA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907456)]);
		returnB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907482)]);
		returnC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907493)]);
		adjustedA = categoryA - returnA;
		adjustedB = categoryB - returnB;
		adjustedC = categoryC - returnC;
		extraD = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717178142)]);
		extraE = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717178150)]);
	    }
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178189), num);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    this.printLines.AddLine(text, 0);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178219) + this.startDateEdit.DateTime.ToString(StringTable.GetString2(-1716531692)) + StringTable.GetString2(-1716773190) + this.endDateEdit.DateTime.ToString(StringTable.GetString2(-1716531692)), num);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178226) + this.operatorCombo.Text, num);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178265) + this.workModeCombo.Text, num);
	    this.printLines.AddLine(text, 0);
	    if (!this.businessModeCombo.Text.Equals(string.Empty))
	    {
		text = this.printLines.FitLeft(StringTable.GetString2(-1717178288) + this.businessModeCombo.Text, num);
		this.printLines.AddLine(text, 0);
	    }
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    // Only the value width differs from BuildWideReport. Any change to labels, rows or order
	    // has to be made in all three builders to keep them alike.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178295), 16) + this.printLines.FitRight(paidTotal.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178334), 16) + this.printLines.FitRight(extraA.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178341), 16) + this.printLines.FitRight(extraB.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177356), 16) + this.printLines.FitRight(extraC.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177363), 16) + this.printLines.FitRight(gross.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177402), 16) + this.printLines.FitRight(categoryA.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177409), 16) + this.printLines.FitRight(categoryB.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177432), 16) + this.printLines.FitRight(otherA.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177471), 16) + this.printLines.FitRight(otherB.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177478), 16) + this.printLines.FitRight(otherC.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177517), 16) + this.printLines.FitRight(categoryC.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177524), 16) + this.printLines.FitRight(shortfall.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177563), 16) + this.printLines.FitRight(extraD.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177570), 16) + this.printLines.FitRight(extraE.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    // The heading stays at 20 columns, which fits inside the 40-column line.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1716904183), 20);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177609), 16) + this.printLines.FitRight(returnA.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177632), 16) + this.printLines.FitRight(returnB.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177639), 16) + this.printLines.FitRight(returnC.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177678), 16) + this.printLines.FitRight(deduction.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177685), 20);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177363), 16) + this.printLines.FitRight(net.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177728), 16) + this.printLines.FitRight(adjustedA.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177735), 16) + this.printLines.FitRight(adjustedB.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177774), 16) + this.printLines.FitRight(adjustedC.ToString(StringTable.GetString2(-1716767579)), 24);
	    this.printLines.AddLine(text, 0);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    // The build time is left-aligned in the 24-column value field.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177781), 16) + this.printLines.FitLeft(System.DateTime.Now.ToString(StringTable.GetString2(-1717199412)), 24);
	    this.printLines.AddLine(text, 0);
	    // Adds feedLineCount blank lines at the full width, as in the other layouts.
	    for (int i = 1; i <= this.feedLineCount; i++)
	    {
		text = this.printLines.BlankLine(num);
		this.printLines.AddLine(text, 0);
	    }
	    foreach (object item in this.printLines.GetLines())
	    {
		string value = (string)item + StringTable.GetString2(-1716765719);
		this.reportTextBox.AppendText(value);
	    }
	}
	/// <summary>
	/// Layout for 30-column paper: labels take 13 columns and values 17. It uses its own set of
	/// shorter label strings, drops the prefix from the date range line, and also lists the
	/// deduction in the first block.
	/// </summary>
	private void BuildNarrowReport()
	{
	    string text = string.Empty;
	    int num = this.lineWidth;
	    decimal paidTotal = 0m;
	    decimal deduction = 0m;
	    decimal gross = 0m;
	    decimal net = 0m;
	    decimal categoryA = 0m;
	    decimal categoryB = 0m;
	    decimal categoryC = 0m;
	    decimal otherA = 0m;
	    decimal otherB = 0m;
	    decimal otherC = 0m;
	    decimal returnA = 0m;
	    decimal returnB = 0m;
	    decimal returnC = 0m;
	    decimal adjustedA = 0m;
	    decimal adjustedB = 0m;
	    decimal adjustedC = 0m;
	    decimal shortfall = 0m;
	    decimal extraA = 0m;
	    decimal extraB = 0m;
	    decimal extraC = 0m;
	    decimal extraD = 0m;
	    decimal extraE = 0m;
	    this.printLines = new ItemList(num);
	    this.printLines.Clear();
	    this.reportTextBox.Clear();
	    // Same last-row-wins loop as the other builders. The shortfall figure comes from the
	    // column that QueryShiftData computes.
	    foreach (DataRow dataRow in this.QueryShiftData().Rows)
	    {
		paidTotal = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717178111)]);
		deduction = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907288)]);
		gross = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716916345)]);
		net = gross - deduction;
		categoryA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907321)]);
		otherA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907346)]);
		categoryB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907341)]);
		otherB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907387)]);
		otherC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907397)]);
		categoryC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907434)]);
		extraA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716553792)]);
		extraB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716553826)]);
		extraC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717178114)]);
		shortfall = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716532781)]);
		returnA = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907456)]);
		returnB = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907482)]);
		returnC = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716907493)]);
		adjustedA = categoryA - returnA;
		adjustedB = categoryB - returnB;
		adjustedC = categoryC - returnC;
		extraD = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717178142)]);
		extraE = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717178150)]);
	    }
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717178189), num);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    this.printLines.AddLine(text, 0);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    // In this layout the date range line has no label prefix, only the two formatted dates and
	    // the joining fragment.
	    text = this.printLines.FitLeft(this.startDateEdit.DateTime.ToString(StringTable.GetString2(-1716531692)) + StringTable.GetString2(-1716773190) + this.endDateEdit.DateTime.ToString(StringTable.GetString2(-1716531692)), num);
	    this.printLines.AddLine(text, 0);
	    // The operator, work mode and business mode lines use label strings of their own, separate
	    // from the wider layouts.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177820) + this.operatorCombo.Text, num);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177840) + this.workModeCombo.Text, num);
	    this.printLines.AddLine(text, 0);
	    if (!this.businessModeCombo.Text.Equals(string.Empty))
	    {
		text = this.printLines.FitLeft(StringTable.GetString2(-1717177844) + this.businessModeCombo.Text, num);
		this.printLines.AddLine(text, 0);
	    }
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174792), 13) + this.printLines.FitRight(paidTotal.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174828), 13) + this.printLines.FitRight(extraA.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174848), 13) + this.printLines.FitRight(extraB.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174852), 13) + this.printLines.FitRight(extraC.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    // The deduction is printed here in the first block and again in the return section below.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174872), 13) + this.printLines.FitRight(deduction.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174908), 13) + this.printLines.FitRight(gross.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174928), 13) + this.printLines.FitRight(categoryA.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174932), 13) + this.printLines.FitRight(categoryB.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174952), 13) + this.printLines.FitRight(otherA.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174988), 13) + this.printLines.FitRight(otherB.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717175008), 13) + this.printLines.FitRight(otherC.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717175012), 13) + this.printLines.FitRight(categoryC.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717175032), 13) + this.printLines.FitRight(shortfall.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717175068), 13) + this.printLines.FitRight(extraD.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717175088), 13) + this.printLines.FitRight(extraE.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    // Section headings are still fitted to 20 columns, which leaves 10 spare columns on this
	    // paper.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1716904183), 20);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717175092), 13) + this.printLines.FitRight(returnA.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717175112), 13) + this.printLines.FitRight(returnB.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717175148), 13) + this.printLines.FitRight(returnC.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717175168), 13) + this.printLines.FitRight(deduction.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717177685), 20);
	    this.printLines.AddLine(text, 0);
	    // The net row reuses the label of the gross row above, and each adjusted row reuses the
	    // label of its category row.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174908), 13) + this.printLines.FitRight(net.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174928), 13) + this.printLines.FitRight(adjustedA.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717174932), 13) + this.printLines.FitRight(adjustedB.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717175012), 13) + this.printLines.FitRight(adjustedC.ToString(StringTable.GetString2(-1716767579)), 17);
	    this.printLines.AddLine(text, 0);
	    this.printLines.AddSeparator(num, ItemList.LineStyle.Single, 0);
	    // The build time is left-aligned in the 17-column value field.
	    text = this.printLines.FitLeft(StringTable.GetString2(-1717175172), 13) + this.printLines.FitLeft(System.DateTime.Now.ToString(StringTable.GetString2(-1717199412)), 17);
	    this.printLines.AddLine(text, 0);
	    for (int i = 1; i <= this.feedLineCount; i++)
	    {
		text = this.printLines.BlankLine(num);
		this.printLines.AddLine(text, 0);
	    }
	    // Copies the lines to the preview with the same terminator that PrintToDevice writes.
	    foreach (object item in this.printLines.GetLines())
	    {
		string value = (string)item + StringTable.GetString2(-1716765719);
		this.reportTextBox.AppendText(value);
	    }
	}
	/// <summary>
	/// Reloads the settings so that lineWidth and the chosen builder agree. The paper size giving
	/// width 40 goes to BuildMediumReport, 30 to BuildNarrowReport and 48 to BuildWideReport. An
	/// unmatched paper size builds nothing and leaves the previous report in place.
	/// </summary>
	private void SearchButton_Click(object sender, EventArgs e)
	{
	    this.LoadPrintSettings();
	    if (this.paperSize.Equals(StringTable.GetString2(-1716522077)))
	    {
		this.BuildMediumReport();
		return;
	    }
	    if (this.paperSize.Equals(StringTable.GetString2(-1716522039)))
	    {
		this.BuildNarrowReport();
		return;
	    }
	    if (this.paperSize.Equals(StringTable.GetString2(-1716522083)))
	    {
		this.BuildWideReport();
	    }
	}
	/// <summary>
	/// Filter setup waits for Load, after InitializeComponent and the settings load in the
	/// constructor have run.
	/// </summary>
	private void ReportForm_Load(object sender, EventArgs e)
	{
	    this.InitializeFilters();
	}
	private void PrintButton_Click(object sender, EventArgs e)
	{
	    // Null means no search has built a report yet. Zero lines is checked next. Both cases show
	    // the same message and print nothing.
	    if (this.printLines == null)
	    {
		MessageBox.Show(StringTable.GetString2(-1717199449), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		return;
	    }
	    if (this.printLines.GetLineCount() <= 0)
	    {
		MessageBox.Show(StringTable.GetString2(-1717199449), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		return;
	    }
	    this.PrintReport();
	}
	private void PrintReport()
	{
	    // When Settings2.CodeSlot4 equals this one value, printing goes to ReportPrinter with the
	    // last queried range and the current texts of the four combos, and printLines is not used.
	    // Any other value sends the built lines straight to the port.
	    if (Settings2.CodeSlot4 == StringTable.GetString2(-1716521994))
	    {
		new ReportPrinter().PrintReport(this.startTime, this.endTime, this.operatorCombo.Text, this.businessModeCombo.Text, this.workModeCombo.Text, this.reportTypeCombo.Text);
		return;
	    }
	    this.PrintToDevice();
	}
	private void PrintToDevice()
	{
	    // Joins every line with the same terminator used in the preview and writes the whole
	    // report to printerPort in a single call.
	    ArrayList arrayList = this.printLines.GetLines();
	    string text = string.Empty;
	    foreach (string text2 in arrayList)
	    {
		text = text + text2 + StringTable.GetString2(-1716765719);
	    }
	    FileWriter.WriteText(this.printerPort, text);
	    // If settingValue ends with this suffix, a second string from ConfigLoader.DecodeFieldTwo
	    // is written to the same port after the report. Otherwise only the report text is sent.
	    if (this.settingValue.EndsWith(StringTable.GetString2(-1716521592)))
	    {
		string value = ConfigLoader.DecodeFieldTwo();
		FileWriter.WriteText(this.printerPort, value);
	    }
	}
	private void ExitButton_Click(object sender, EventArgs e)
	{
	    // Closing the form ends its use. The open settings connection and data helpers are not
	    // released here.
	    this.Close();
	}
	protected override void Dispose(bool disposing)
	{
	    // The container is disposed only on an explicit Dispose call, not from a finalizer. The
	    // base form then releases its own controls.
	    if (disposing && this.components != null)
	    {
		this.components.Dispose();
	    }
	    base.Dispose(disposing);
	}
	/// <summary>
	/// Creates and places every control, loads the button images and the form icon from the form's
	/// resources, and wires the Click handlers for search, print and exit plus the Load handler
	/// that runs InitializeFilters. Each editor's Properties object is bracketed by BeginInit and
	/// EndInit while layout is suspended, so the settings apply as one batch. The report box is
	/// read-only, so its text changes only through the builders.
	/// </summary>
	private void InitializeComponent()
	{
	    ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ReportForm39));
	    this.searchButton = new DevExpress.XtraEditors.SimpleButton();
	    this.reportTextBox = new RichTextBox();
	    this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
	    this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
	    this.startLabel = new DevExpress.XtraEditors.LabelControl();
	    this.toLabel = new DevExpress.XtraEditors.LabelControl();
	    this.operatorLabel = new DevExpress.XtraEditors.LabelControl();
	    this.businessModeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
	    this.businessModeLabel = new DevExpress.XtraEditors.LabelControl();
	    this.printButton = new DevExpress.XtraEditors.SimpleButton();
	    this.operatorCombo = new DevExpress.XtraEditors.ComboBoxEdit();
	    this.exitButton = new DevExpress.XtraEditors.SimpleButton();
	    this.workModeLabel = new DevExpress.XtraEditors.LabelControl();
	    this.workModeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
	    this.reportTypeLabel = new DevExpress.XtraEditors.LabelControl();
	    this.reportTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
	    ((ISupportInitialize)this.endDateEdit.Properties.VistaTimeProperties).BeginInit();
	    ((ISupportInitialize)this.endDateEdit.Properties).BeginInit();
	    ((ISupportInitialize)this.startDateEdit.Properties.VistaTimeProperties).BeginInit();
	    ((ISupportInitialize)this.startDateEdit.Properties).BeginInit();
	    ((ISupportInitialize)this.businessModeCombo.Properties).BeginInit();
	    ((ISupportInitialize)this.operatorCombo.Properties).BeginInit();
	    ((ISupportInitialize)this.workModeCombo.Properties).BeginInit();
	    ((ISupportInitialize)this.reportTypeCombo.Properties).BeginInit();
	    base.SuspendLayout();
	    this.searchButton.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754810));
	    this.searchButton.Location = new Point(63, 154);
	    this.searchButton.Name = StringTable.GetString2(-1716754832);
	    this.searchButton.Size = new Size(84, 29);
	    this.searchButton.TabIndex = 10;
	    this.searchButton.Text = StringTable.GetString2(-1716765452);
	    this.searchButton.Click += new EventHandler(this.SearchButton_Click);
	    this.reportTextBox.BackColor = Color.White;
	    this.reportTextBox.Font = new Font(StringTable.GetString2(-1716718669), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
	    this.reportTextBox.Location = new Point(416, 18);
	    this.reportTextBox.Margin = new Padding(3, 4, 3, 4);
	    this.reportTextBox.Name = StringTable.GetString2(-1717199485);
	    this.reportTextBox.ReadOnly = true;
	    this.reportTextBox.Size = new Size(377, 284);
	    this.reportTextBox.TabIndex = 12;
	    this.reportTextBox.Text = "";
	    this.endDateEdit.EditValue = null;
	    this.endDateEdit.Location = new Point(268, 24);
	    this.endDateEdit.Name = StringTable.GetString2(-1716754649);
	    this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
	    {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
	    });
	    this.endDateEdit.Properties.ValidateOnEnterKey = true;
	    this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
	    {
		new DevExpress.XtraEditors.Controls.EditorButton()
	    });
	    this.endDateEdit.Size = new Size(136, 20);
	    this.endDateEdit.TabIndex = 3;
	    this.startDateEdit.EditValue = null;
	    this.startDateEdit.Location = new Point(99, 24);
	    this.startDateEdit.Name = StringTable.GetString2(-1716754667);
	    this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
	    {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
	    });
	    this.startDateEdit.Properties.ValidateOnEnterKey = true;
	    this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
	    {
		new DevExpress.XtraEditors.Controls.EditorButton()
	    });
	    this.startDateEdit.Size = new Size(136, 20);
	    this.startDateEdit.TabIndex = 1;
	    this.startLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	    this.startLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
	    this.startLabel.Location = new Point(12, 26);
	    this.startLabel.Name = StringTable.GetString2(-1716773755);
	    this.startLabel.Size = new Size(81, 13);
	    this.startLabel.TabIndex = 0;
	    this.startLabel.Text = StringTable.GetString2(-1716754566);
	    this.toLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	    this.toLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
	    this.toLabel.Location = new Point(236, 27);
	    this.toLabel.Name = StringTable.GetString2(-1716773710);
	    this.toLabel.Size = new Size(34, 13);
	    this.toLabel.TabIndex = 2;
	    this.toLabel.Text = StringTable.GetString2(-1716754595);
	    this.operatorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	    this.operatorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
	    this.operatorLabel.Location = new Point(12, 53);
	    this.operatorLabel.Name = StringTable.GetString2(-1716764885);
	    this.operatorLabel.Size = new Size(81, 13);
	    this.operatorLabel.TabIndex = 4;
	    this.operatorLabel.Text = StringTable.GetString2(-1716758523);
	    this.businessModeCombo.Location = new Point(99, 102);
	    this.businessModeCombo.Name = StringTable.GetString2(-1717175192);
	    this.businessModeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
	    {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
	    });
	    this.businessModeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
	    this.businessModeCombo.Size = new Size(84, 20);
	    this.businessModeCombo.TabIndex = 9;
	    this.businessModeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	    this.businessModeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
	    this.businessModeLabel.Location = new Point(12, 106);
	    this.businessModeLabel.Name = StringTable.GetString2(-1717175205);
	    this.businessModeLabel.Size = new Size(81, 13);
	    this.businessModeLabel.TabIndex = 8;
	    this.businessModeLabel.Text = StringTable.GetString2(-1717175218);
	    this.printButton.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754689));
	    this.printButton.Location = new Point(153, 154);
	    this.printButton.Name = StringTable.GetString2(-1716754710);
	    this.printButton.Size = new Size(84, 29);
	    this.printButton.TabIndex = 11;
	    this.printButton.Text = StringTable.GetString2(-1716754725);
	    this.printButton.Click += new EventHandler(this.PrintButton_Click);
	    this.operatorCombo.Location = new Point(99, 50);
	    this.operatorCombo.Name = StringTable.GetString2(-1716893231);
	    this.operatorCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
	    {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
	    });
	    this.operatorCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
	    this.operatorCombo.Size = new Size(84, 20);
	    this.operatorCombo.TabIndex = 5;
	    this.exitButton.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
	    this.exitButton.Location = new Point(708, 314);
	    this.exitButton.Name = StringTable.GetString2(-1716754758);
	    this.exitButton.Size = new Size(84, 30);
	    this.exitButton.TabIndex = 13;
	    this.exitButton.Text = StringTable.GetString2(-1716754773);
	    this.exitButton.Click += new EventHandler(this.ExitButton_Click);
	    this.workModeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	    this.workModeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
	    this.workModeLabel.Location = new Point(12, 79);
	    this.workModeLabel.Name = StringTable.GetString2(-1716764941);
	    this.workModeLabel.Size = new Size(81, 13);
	    this.workModeLabel.TabIndex = 6;
	    this.workModeLabel.Text = StringTable.GetString2(-1716762388);
	    this.workModeCombo.Location = new Point(99, 76);
	    this.workModeCombo.Name = StringTable.GetString2(-1716762426);
	    this.workModeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
	    {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
	    });
	    this.workModeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
	    this.workModeCombo.Properties.ValidateOnEnterKey = true;
	    this.workModeCombo.Size = new Size(84, 20);
	    this.workModeCombo.TabIndex = 7;
	    this.reportTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	    this.reportTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
	    this.reportTypeLabel.Location = new Point(23, 131);
	    this.reportTypeLabel.Name = StringTable.GetString2(-1716613345);
	    this.reportTypeLabel.Size = new Size(70, 13);
	    this.reportTypeLabel.TabIndex = 48;
	    this.reportTypeLabel.Text = StringTable.GetString2(-1716893201);
	    this.reportTypeCombo.Location = new Point(99, 128);
	    this.reportTypeCombo.Name = StringTable.GetString2(-1716948834);
	    this.reportTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
	    {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
	    });
	    this.reportTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
	    this.reportTypeCombo.Size = new Size(123, 20);
	    this.reportTypeCombo.TabIndex = 49;
	    base.AutoScaleDimensions = new SizeF(6f, 13f);
	    base.AutoScaleMode = AutoScaleMode.Font;
	    base.ClientSize = new Size(805, 357);
	    base.Controls.Add(this.reportTypeLabel);
	    base.Controls.Add(this.reportTypeCombo);
	    base.Controls.Add(this.workModeLabel);
	    base.Controls.Add(this.workModeCombo);
	    base.Controls.Add(this.exitButton);
	    base.Controls.Add(this.operatorCombo);
	    base.Controls.Add(this.printButton);
	    base.Controls.Add(this.businessModeCombo);
	    base.Controls.Add(this.businessModeLabel);
	    base.Controls.Add(this.operatorLabel);
	    base.Controls.Add(this.endDateEdit);
	    base.Controls.Add(this.startDateEdit);
	    base.Controls.Add(this.startLabel);
	    base.Controls.Add(this.toLabel);
	    base.Controls.Add(this.reportTextBox);
	    base.Controls.Add(this.searchButton);
	    base.FormBorderStyle = FormBorderStyle.FixedDialog;
	    base.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
	    base.MaximizeBox = false;
	    base.MinimizeBox = false;
	    base.Name = StringTable.GetString2(-1717175248);
	    base.ShowInTaskbar = false;
	    base.StartPosition = FormStartPosition.CenterParent;
	    this.Text = StringTable.GetString2(-1716765452);
	    base.Load += new EventHandler(this.ReportForm_Load);
	    ((ISupportInitialize)this.endDateEdit.Properties.VistaTimeProperties).EndInit();
	    ((ISupportInitialize)this.endDateEdit.Properties).EndInit();
	    ((ISupportInitialize)this.startDateEdit.Properties.VistaTimeProperties).EndInit();
	    ((ISupportInitialize)this.startDateEdit.Properties).EndInit();
	    ((ISupportInitialize)this.businessModeCombo.Properties).EndInit();
	    ((ISupportInitialize)this.operatorCombo.Properties).EndInit();
	    ((ISupportInitialize)this.workModeCombo.Properties).EndInit();
	    ((ISupportInitialize)this.reportTypeCombo.Properties).EndInit();
	    base.ResumeLayout(false);
	}
}
