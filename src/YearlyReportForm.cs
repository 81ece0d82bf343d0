/*
 * Builds a year's report data month by month and hands it to a report preview or designer. The
 * year comes from a spin editor. For each of the twelve months, SetPeriod fills the shared date
 * fields and LoadData passes them to a prepared database command. LoadData then reads a result
 * table and copies its rows either into a per-row detail table or, when the summary box is
 * checked, into one totals row per month. Those two tables and a header table built from settings
 * go into reportData. The print and design buttons pass reportData, with a report file path, to
 * ReportActions.
 */
using DevExpress.XtraEditors;
using iResLib;
using System;
using System.Data;
using System.Windows.Forms;

public sealed class YearlyReportForm : DevExpress.XtraEditors.XtraForm
{
	private PostgresAccess database;

	private LookupService lookupService;

	/// <summary>
	/// The six date fields are shared state. SetPeriod sets them for one month and LoadData reads
	/// them as query parameters, so SetPeriod must run just before each month's query.
	/// </summary>
	private System.DateTime periodStart;

	private System.DateTime previousPeriodEnd;

	private System.DateTime monthStart;

	private System.DateTime monthEnd;

	private System.DateTime boundStart;

	private System.DateTime boundEnd;

	private System.Data.DataTable detailTable;

	private System.Data.DataTable summaryTable;

	/// <summary>
	/// Holds the detail, summary and header tables after LoadData. It is cleared and refilled on
	/// every load, so it reflects only the latest load.
	/// </summary>
	private System.Data.DataSet reportData = new System.Data.DataSet(StringTable.GetString2(-1716772986));

	private string reportFolder = string.Empty;

	private string detailReportName = string.Empty;

	private string summaryReportName = string.Empty;

	private System.ComponentModel.IContainer components;

	private DevExpress.XtraEditors.SimpleButton closeButton;

	private DevExpress.XtraEditors.SimpleButton printButton;

	private DevExpress.XtraEditors.SimpleButton designButton;

	private System.Windows.Forms.GroupBox groupBox;

	private DevExpress.XtraEditors.LabelControl yearLabel;

	private DevExpress.XtraEditors.SpinEdit yearSpinEdit;

	private DevExpress.XtraEditors.LabelControl periodLabel;

	private DevExpress.XtraEditors.CheckEdit summaryCheckEdit;

	public YearlyReportForm()
	{
		this.InitializeComponent();
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		// The button handlers build report paths from this folder, a fixed separator string, the
		// chosen report name and Settings2.ReportFileExtension.
		this.reportFolder = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716772981);
	}

	/// <summary>
	/// Replaces both tables with new empty ones on each load, so rows from an earlier load never
	/// carry over. The detail table has a text column, a decimal amount and a text month column.
	/// The summary table pairs four text label columns with four decimal totals and ends with the
	/// same month column.
	/// </summary>
	private void CreateTables()
	{
		this.detailTable = null;
		this.detailTable = new System.Data.DataTable(StringTable.GetString2(-1716882061));
		this.detailTable.Columns.Add(StringTable.GetString2(-1716777794));
		this.detailTable.Columns.Add(StringTable.GetString2(-1716538679), typeof(decimal));
		this.detailTable.Columns.Add(StringTable.GetString2(-1716883620));
		this.summaryTable = null;
		this.summaryTable = new System.Data.DataTable(StringTable.GetString2(-1716882080));
		this.summaryTable.Columns.Add(StringTable.GetString2(-1716882087));
		this.summaryTable.Columns.Add(StringTable.GetString2(-1716882124), typeof(decimal));
		this.summaryTable.Columns.Add(StringTable.GetString2(-1716881463));
		this.summaryTable.Columns.Add(StringTable.GetString2(-1716881504), typeof(decimal));
		this.summaryTable.Columns.Add(StringTable.GetString2(-1716882130));
		this.summaryTable.Columns.Add(StringTable.GetString2(-1716882146), typeof(decimal));
		this.summaryTable.Columns.Add(StringTable.GetString2(-1716881530));
		this.summaryTable.Columns.Add(StringTable.GetString2(-1716881550), typeof(decimal));
		this.summaryTable.Columns.Add(StringTable.GetString2(-1716883620));
	}

	/// <summary>
	/// Defaults the year to today's year and picks the two report names. The design button is
	/// disabled when Settings2.ShowFooter is false or the license mode is HCHrLite.
	/// </summary>
	private void InitializeForm()
	{
		this.yearSpinEdit.Value = (decimal)System.DateTime.Today.Year;
		this.detailReportName = StringTable.GetString2(-1716881555);
		this.summaryReportName = StringTable.GetString2(-1716881586);
		if (!Settings2.ShowFooter)
		{
			this.designButton.Enabled = false;
		}
		if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.HCHrLite)
		{
			this.designButton.Enabled = false;
		}
	}

	/// <summary>
	/// Derives one month's dates in the chosen year. For month 3, monthStart is midnight on the 1st
	/// of March, monthEnd is one millisecond before the 1st of April, and previousPeriodEnd is one
	/// millisecond before the 1st of March. boundStart and boundEnd come from
	/// SettingsStore.GetMonthBounds, are shown in periodLabel, and boundStart becomes periodStart.
	/// </summary>
	private void SetPeriod(int month)
	{
		int obj = month;
		// A month outside 1 to 12 makes the DateTime constructor throw.
		this.monthStart = new System.DateTime(System.Convert.ToInt32(this.yearSpinEdit.EditValue), obj, 1);
		this.monthEnd = this.monthStart.AddMonths(1).AddMilliseconds(-1.0);
		this.previousPeriodEnd = this.monthStart.AddMilliseconds(-1.0);
		SettingsStore.GetMonthBounds(this.monthStart, out this.boundStart, out this.boundEnd);
		this.periodLabel.Text = StringTable.GetString2(-1716773162) + this.boundStart.ToString(StringTable.GetString2(-1716773173)) + StringTable.GetString2(-1716773190) + this.boundEnd.ToString(StringTable.GetString2(-1716773173));
		this.periodStart = this.boundStart;
	}

	private void LoadData()
	{
		// Removing the old tables first keeps the DataSet from holding two tables with the same
		// name, which it would reject.
		this.reportData.Tables.Clear();
		this.CreateTables();
		System.Data.DataTable dataTable = null;
		// Each pass handles month i. SetPeriod runs first so every parameter below belongs to that
		// month.
		for (int i = 1; i <= 12; i++)
		{
			this.SetPeriod(i);
			string text = StringTable.GetString2(-1716885767);
			this.database.Prepare(text);
			this.database.AddParameter(StringTable.GetString2(-1716775230), this.periodStart);
			this.database.AddParameter(StringTable.GetString2(-1716774188), this.previousPeriodEnd);
			this.database.AddParameter(StringTable.GetString2(-1716775259), this.monthStart);
			this.database.AddParameter(StringTable.GetString2(-1716775256), this.monthEnd);
			this.database.AddParameter(StringTable.GetString2(-1716709600), Bootstrapper.CurrentUser);
			this.database.AddParameter(StringTable.GetString2(-1716628805), Settings2.BaseCurrency);
			this.database.AddParameter(StringTable.GetString2(-1716628771), 1);
			this.database.AddParameter(StringTable.GetString2(-1717019316), Settings2.DecimalPlaces);
			// A positive result here, like one from Fill below, makes LoadData return at once, so
			// reportData keeps no tables from this load.
			if (this.database.Execute() > 0)
			{
				return;
			}
			text = StringTable.GetString2(-1716881631);
			this.database.Prepare(text);
			dataTable = null;
			// dataTable is reset to null before each Fill. The filled table gets the same name as
			// the detail table.
			if (this.database.Fill(StringTable.GetString2(-1716882061), ref dataTable, true) > 0)
			{
				return;
			}
			// Summary mode folds the month's rows into one row. Each row's text value is compared
			// with four fixed strings, and a match sets that category's label and adds the amount
			// to its total. For example, amounts 10 and 5 matching the first string and 7 matching
			// none give a first total of 15.
			if (this.summaryCheckEdit.Checked)
			{
				string text2 = string.Empty;
				string text3 = string.Empty;
				string text4 = string.Empty;
				string text5 = string.Empty;
				string text6 = string.Empty;
				decimal d = 0m;
				decimal d2 = 0m;
				decimal d4 = 0m;
				decimal d5 = 0m;
				decimal d6 = 0m;
				foreach (System.Data.DataRow rowValues in dataTable.Rows)
				{
					text2 = BeepPlayer.ToText(rowValues[StringTable.GetString2(-1716777794)]);
					d = BeepPlayer.ToDecimal(rowValues[StringTable.GetString2(-1716538679)]);
					if (text2.Equals(StringTable.GetString2(-1716777950)))
					{
						text3 = StringTable.GetString2(-1716777370);
						d2 += d;
					}
					if (text2.Equals(StringTable.GetString2(-1716777973)))
					{
						text4 = StringTable.GetString2(-1716881776);
						d4 += d;
					}
					if (text2.Equals(StringTable.GetString2(-1716777960)))
					{
						text5 = StringTable.GetString2(-1716777387);
						d5 += d;
					}
					if (text2.Equals(StringTable.GetString2(-1716776962)))
					{
						text6 = StringTable.GetString2(-1716881782);
						d6 += d;
					}
				}
				// One summary row is added per month even when dataTable has no rows; it then has
				// empty labels and zero totals.
				System.Data.DataRow dataRow = this.summaryTable.NewRow();
				dataRow[StringTable.GetString2(-1716883620)] = BeepPlayer.GetMonthName(i);
				dataRow[StringTable.GetString2(-1716882087)] = text3;
				dataRow[StringTable.GetString2(-1716881463)] = text4;
				dataRow[StringTable.GetString2(-1716882130)] = text5;
				dataRow[StringTable.GetString2(-1716881530)] = text6;
				dataRow[StringTable.GetString2(-1716882124)] = d2;
				dataRow[StringTable.GetString2(-1716881504)] = d4;
				dataRow[StringTable.GetString2(-1716882146)] = d5;
				dataRow[StringTable.GetString2(-1716881550)] = d6;
				this.summaryTable.Rows.Add(dataRow);
			}
			else
			{
				// Detail mode copies every row with its text value, its amount and the month's
				// name, so the detail table holds all months in loop order.
				decimal num2 = 0m;
				foreach (System.Data.DataRow rowValues2 in dataTable.Rows)
				{
					BeepPlayer.ToText(rowValues2[StringTable.GetString2(-1716777794)]);
					num2 = BeepPlayer.ToDecimal(rowValues2[StringTable.GetString2(-1716538679)]);
					System.Data.DataRow dataRow2 = this.detailTable.NewRow();
					dataRow2[StringTable.GetString2(-1716883620)] = BeepPlayer.GetMonthName(i);
					dataRow2[StringTable.GetString2(-1716777794)] = BeepPlayer.ToText(rowValues2[StringTable.GetString2(-1716777794)]);
					dataRow2[StringTable.GetString2(-1716538679)] = num2;
					this.detailTable.Rows.Add(dataRow2);
				}
			}
		}
		// Both tables are added whichever mode ran; the table that mode did not fill stays empty.
		this.reportData.Tables.Add(this.detailTable);
		this.reportData.Tables.Add(this.summaryTable);
		// The report title is a fixed string followed by the year text as shown in the editor.
		string @string = StringTable.GetString2(-1716755285) + this.yearSpinEdit.Text;
		dataTable = null;
		// Header values are set by name on a ReportRowTable, whose table becomes the third table
		// in reportData.
		ReportRowTable reportRowTable = new ReportRowTable();
		if (Settings2.IsHighlighted)
		{
			reportRowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
		}
		else
		{
			reportRowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
		}
		// A custom header supplies three lines from Settings2. Otherwise four values come from
		// stored settings, including one name the custom branch never sets.
		if (Settings2.UseCustomHeader)
		{
			reportRowTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
			reportRowTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
			reportRowTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
		}
		else
		{
			reportRowTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
			reportRowTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
			reportRowTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
			reportRowTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
		}
		reportRowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
		reportRowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
		reportRowTable.SetValue(StringTable.GetString2(-1716754485), @string);
		dataTable = reportRowTable.GetTable();
		this.reportData.Tables.Add(dataTable);
	}

	private void YearlyReportForm_Load(object sender, System.EventArgs e)
	{
		this.InitializeForm();
	}

	/// <summary>
	/// Chooses the summary or detail report from the check box, reloads all twelve months, then
	/// passes the path and the fresh data to ReportActions.OpenReportForm.
	/// </summary>
	private void designButton_Click(object sender, System.EventArgs e)
	{
		string path = string.Empty;
		if (this.summaryCheckEdit.Checked)
		{
			path = this.summaryReportName;
		}
		else
		{
			path = this.detailReportName;
		}
		this.LoadData();
		ReportActions.OpenReportForm(this.reportFolder + StringTable.GetString2(-1716767837) + path + Settings2.ReportFileExtension, this.reportData);
	}

	/// <summary>
	/// Follows the same steps as designButton_Click but hands the report to
	/// ReportActions.PreviewReport.
	/// </summary>
	private void printButton_Click(object sender, System.EventArgs e)
	{
		string text = string.Empty;
		if (this.summaryCheckEdit.Checked)
		{
			text = this.summaryReportName;
		}
		else
		{
			text = this.detailReportName;
		}
		this.LoadData();
		ReportActions.PreviewReport(this.reportFolder + StringTable.GetString2(-1716767837) + text + Settings2.ReportFileExtension, this.reportData);
	}

	private void closeButton_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}

	/// <summary>
	/// Changing the year re-runs SetPeriod for today's month, so periodLabel shows that month's
	/// bounds in the chosen year. LoadData recomputes every month itself.
	/// </summary>
	private void yearSpinEdit_EditValueChanged(object sender, System.EventArgs e)
	{
		this.SetPeriod(System.DateTime.Today.Month);
	}

	protected override void Dispose(bool disposing)
	{
		// Designer components are released only on an explicit dispose; the base form is disposed
		// either way.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Limits the year editor to 2000 through 2100 with four characters and starts it at 2000. Also
	/// wires the EditValueChanged, button Click and form Load handlers, so the constructor must
	/// call this before anything else.
	/// </summary>
	private void InitializeComponent()
	{
		this.groupBox = new System.Windows.Forms.GroupBox();
		this.periodLabel = new DevExpress.XtraEditors.LabelControl();
		this.yearLabel = new DevExpress.XtraEditors.LabelControl();
		this.yearSpinEdit = new DevExpress.XtraEditors.SpinEdit();
		this.summaryCheckEdit = new DevExpress.XtraEditors.CheckEdit();
		this.designButton = new DevExpress.XtraEditors.SimpleButton();
		this.printButton = new DevExpress.XtraEditors.SimpleButton();
		this.closeButton = new DevExpress.XtraEditors.SimpleButton();
		this.groupBox.SuspendLayout();
		this.yearSpinEdit.Properties.BeginInit();
		this.summaryCheckEdit.Properties.BeginInit();
		base.SuspendLayout();
		this.groupBox.Controls.Add(this.summaryCheckEdit);
		this.groupBox.Controls.Add(this.periodLabel);
		this.groupBox.Controls.Add(this.yearLabel);
		this.groupBox.Controls.Add(this.yearSpinEdit);
		this.groupBox.Location = new System.Drawing.Point(12, 13);
		this.groupBox.Name = StringTable.GetString2(-1716886388);
		this.groupBox.Size = new System.Drawing.Size(447, 158);
		this.groupBox.TabIndex = 74;
		this.groupBox.TabStop = false;
		this.periodLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.periodLabel.Location = new System.Drawing.Point(96, 62);
		this.periodLabel.Name = StringTable.GetString2(-1716754621);
		this.periodLabel.Size = new System.Drawing.Size(343, 13);
		this.periodLabel.TabIndex = 88;
		this.periodLabel.Text = StringTable.GetString2(-1716780676);
		this.yearLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.yearLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.yearLabel.Location = new System.Drawing.Point(15, 39);
		this.yearLabel.Name = StringTable.GetString2(-1716773755);
		this.yearLabel.Size = new System.Drawing.Size(75, 13);
		this.yearLabel.TabIndex = 75;
		this.yearLabel.Text = StringTable.GetString2(-1716754566);
		this.yearSpinEdit.EditValue = new decimal(new int[]
		{
			2000,
			0,
			0,
			0
		});
		this.yearSpinEdit.Location = new System.Drawing.Point(96, 36);
		this.yearSpinEdit.Name = StringTable.GetString2(-1716733153);
		this.yearSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton()
		});
		this.yearSpinEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
		this.yearSpinEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
		this.yearSpinEdit.Properties.MaxLength = 4;
		this.yearSpinEdit.Properties.MaxValue = new decimal(new int[]
		{
			2100,
			0,
			0,
			0
		});
		this.yearSpinEdit.Properties.MinValue = new decimal(new int[]
		{
			2000,
			0,
			0,
			0
		});
		this.yearSpinEdit.Size = new System.Drawing.Size(57, 20);
		this.yearSpinEdit.TabIndex = 74;
		this.yearSpinEdit.EditValueChanged += new System.EventHandler(this.yearSpinEdit_EditValueChanged);
		this.summaryCheckEdit.Location = new System.Drawing.Point(94, 100);
		this.summaryCheckEdit.Name = StringTable.GetString2(-1716881960);
		this.summaryCheckEdit.Properties.Caption = StringTable.GetString2(-1716881993);
		this.summaryCheckEdit.Size = new System.Drawing.Size(193, 19);
		this.summaryCheckEdit.TabIndex = 89;
		this.designButton.Image = iResLib.Properties.Resources.edit_16;
		this.designButton.Location = new System.Drawing.Point(476, 49);
		this.designButton.Name = StringTable.GetString2(-1716765361);
		this.designButton.Size = new System.Drawing.Size(84, 24);
		this.designButton.TabIndex = 73;
		this.designButton.Text = StringTable.GetString2(-1716765377);
		this.designButton.Click += new System.EventHandler(this.designButton_Click);
		this.printButton.Image = iResLib.Properties.Resources.printer;
		this.printButton.Location = new System.Drawing.Point(476, 20);
		this.printButton.Name = StringTable.GetString2(-1716754710);
		this.printButton.Size = new System.Drawing.Size(84, 24);
		this.printButton.TabIndex = 4;
		this.printButton.Text = StringTable.GetString2(-1716754725);
		this.printButton.Click += new System.EventHandler(this.printButton_Click);
		this.closeButton.Image = iResLib.Properties.Resources.Tutup_16;
		this.closeButton.Location = new System.Drawing.Point(476, 147);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.Size = new System.Drawing.Size(84, 24);
		this.closeButton.TabIndex = 1;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(583, 203);
		base.Controls.Add(this.groupBox);
		base.Controls.Add(this.designButton);
		base.Controls.Add(this.printButton);
		base.Controls.Add(this.closeButton);
		base.Name = StringTable.GetString2(-1716881799);
		this.Text = StringTable.GetString2(-1716881830);
		base.Load += new System.EventHandler(this.YearlyReportForm_Load);
		this.groupBox.ResumeLayout(false);
		this.yearSpinEdit.Properties.EndInit();
		this.summaryCheckEdit.Properties.EndInit();
		base.ResumeLayout(false);
	}
}
