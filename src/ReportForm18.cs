/*
 * Builds the data for reports chosen in a report picker, filtered by a month, year and optional
 * day picked on the form. When the month or year changes, the day list is rebuilt from the length
 * of that month. Report, design and print requests from the picker all follow the same path.
 * PrepareReportData reads the chosen period into fields and clears the shared reportData set. For
 * one report title it also adds an hourly table, and it always adds a header table. The file path
 * and the data set are then passed to ReportActions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

public sealed class ReportForm18 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Shared output of PrepareReportData, emptied and refilled on every picker request.
    /// </summary>
    private System.Data.DataSet reportData = new System.Data.DataSet(StringTable.GetString2(-1716772986));
    private PostgresAccess dataAccess;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// Set by ReadSelectedPeriod and read by LoadHourlyData as query parameters, so they only hold
    /// current values after a request has started.
    /// </summary>
    private int selectedYear;
    private int selectedMonth;
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private string userCode = string.Empty;
    private PriceCalculator2 priceCalculator;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox filterGroupBox;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.LabelControl monthLabel;
    private DevExpress.XtraEditors.SpinEdit yearSpinEdit;
    private DevExpress.XtraEditors.ComboBoxEdit monthComboBox;
    private DevExpress.XtraEditors.LabelControl yearLabel;
    private DevExpress.XtraEditors.LabelControl dayLabel;
    private DevExpress.XtraEditors.ComboBoxEdit dayComboBox;
    private ReportPickerControl reportPicker;

    public ReportForm18()
    {
        // Controls must exist before anything else touches the form, so this runs first; the data
        // services all share the current session.
        this.InitializeComponent();
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.reportActions = new ReportActions();
        this.userCode = StringTable.GetString2(-1716815073);
        this.sqliteDatabase.Connect();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeForm()
    {
        // Months are filled and set to today's month before FillDays, because FillDays reads the
        // month back from the combo's text.
        BeepPlayer.FillMonths(this.monthComboBox);
        this.monthComboBox.EditValue = BeepPlayer.GetMonthName(DateTime.Today.Month);
        this.yearSpinEdit.Value = DateTime.Today.Year;
        this.FillDays(BeepPlayer.GetMonthNumber(this.monthComboBox.Text), Convert.ToInt32(this.yearSpinEdit.Value), this.dayComboBox);
        string text = Settings2.GetLocationReportFile();
        string path = Application.StartupPath + StringTable.GetString2(-1716821434);
        this.reportPicker.SetConnectionString(text);
        this.reportPicker.SetUserCode(this.userCode);
        this.reportPicker.SetBasePath(path);
        // Design and add/remove are switched on before RefreshItems and may be switched off again
        // below, if the footer setting is off or the license mode is Limited.
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetFileExtension(Settings2.ReportFileExtension);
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
        this.reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        this.reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the filter group eight pixels taller than the picker, so both line up after the
        // picker's size limits apply.
        this.filterGroupBox.Height = this.reportPicker.Height + 8;
    }

    /// <summary>
    /// Rebuilds the day list with a leading entry that means no single day, followed by 1 up to the
    /// last day of the month, and then selects that leading entry. For example, 2024 and month 2
    /// give 1 Mar 2024 minus 1 ms, which is 29 Feb, so the items run 1 to 29. A month outside 1 to
    /// 12 makes the DateTime constructor throw.
    /// </summary>
    private void FillDays(int month, int year, ComboBoxEdit box)
    {
        int day = 0;
        DateTime time = new DateTime(year, month, 1);
        time = time.AddMonths(1).AddMilliseconds(-1.0);
        day = time.Day;
        box.Properties.Items.Clear();
        box.Properties.Items.Add(StringTable.GetString2(-1716815117));
        for (int i = 1; i <= day; i++)
        {
            box.Properties.Items.Add(i);
        }
        box.EditValue = StringTable.GetString2(-1716815117);
    }

    /// <summary>
    /// Compares against the same leading entry FillDays adds. In that case the condition uses
    /// columnName twice, and otherwise three times with one more fragment. That extra part must
    /// match the day parameter that LoadHourlyData adds only when a real day is chosen.
    /// </summary>
    private string BuildDateCondition(string columnName)
    {
        string str = string.Empty;
        if (this.dayComboBox.Text.Equals(StringTable.GetString2(-1716815117)))
        {
            return (str + StringTable.GetString2(-1716815131) + columnName + StringTable.GetString2(-1716815164) + columnName + StringTable.GetString2(-1716815213));
        }
        return (str + StringTable.GetString2(-1716815131) + columnName + StringTable.GetString2(-1716815164) + columnName + StringTable.GetString2(-1716815242) + columnName + StringTable.GetString2(-1716815290));
    }

    /// <summary>
    /// Joins fixed fragments, alias entries and two date conditions on two different columns into
    /// the text that LoadHourlyData prepares. Its shape depends on the day selection, so any change
    /// here has to stay in step with the parameters added there.
    /// </summary>
    private string BuildHourlyQuery()
    {
        string str = string.Empty;
        string str2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691));
        str = StringTable.GetString2(-1716815301);
        str = str + StringTable.GetString2(-1716828714) + str2 + StringTable.GetString2(-1716766662) + this.BuildDateCondition(StringTable.GetString2(-1716715332));
        str += StringTable.GetString2(-1716775712);
        str = str + StringTable.GetString2(-1716828789) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716766662) + this.BuildDateCondition(StringTable.GetString2(-1716828888));
        str += StringTable.GetString2(-1716828921);
        str += StringTable.GetString2(-1716828942);
        return (str += StringTable.GetString2(-1716828946));
    }

    private void LoadHourlyData(string text)
    {
        string str = string.Empty;
        str = text;
        // selectedMonth and selectedYear must already be set by ReadSelectedPeriod, which
        // PrepareReportData calls first.
        this.dataAccess.Prepare(str);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716828966), this.selectedMonth);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716828980), this.selectedYear);
        if (!this.dayComboBox.Text.Equals(StringTable.GetString2(-1716815117)))
        {
            // The day goes in as the combo's text, not as a number.
            this.dataAccess.AddParameter(StringTable.GetString2(-1716828994), this.dayComboBox.Text);
        }
        DataTable result = null;
        // The fixed table is built only when Fill returns zero or less, and it always has
        // exactly 24 rows.
        if (this.dataAccess.Fill(StringTable.GetString2(-1716918340), ref result, true) <= 0)
        {
            DataTable table = new DataTable(StringTable.GetString2(-1716829022));
            table.Columns.Add(StringTable.GetString2(-1716829028), typeof(int));
            table.Columns.Add(StringTable.GetString2(-1716713094), typeof(decimal));
            // Makes one row per hour from 1 to 24, looking each hour up in result by its string
            // form. A missing hour gets 0, so if result has hour 7 with 12.5, row 7 holds 12.5 and
            // the others hold 0.
            for (int i = 1; i <= 0x18; i++)
            {
                decimal num2 = 0M;
                DataRow row = BeepPlayer.FindRow(result, StringTable.GetString2(-1716829028), i.ToString());
                if (row != null)
                {
                    num2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716713094)]);
                }
                DataRow row2 = table.NewRow();
                row2[StringTable.GetString2(-1716829028)] = i;
                row2[StringTable.GetString2(-1716713094)] = num2;
                table.Rows.Add(row2);
            }
            this.reportData.Tables.Add(table);
        }
    }

    private void ReportForm18_Load(object sender, EventArgs e)
    {
        this.InitializeForm();
    }

    private void YearSpinEdit_Spin(object sender, SpinEventArgs e)
    {
        // Refilling resets the day choice to the leading entry, so a day that no longer exists in
        // the new month cannot stay selected.
        this.FillDays(BeepPlayer.GetMonthNumber(this.monthComboBox.Text), Convert.ToInt32(this.yearSpinEdit.Value), this.dayComboBox);
    }

    private void ReportPicker_CloseRequested(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// Builds the filter group with month, year and day editors next to the report picker. It wires
    /// Spin, SelectedIndexChanged and the four picker requests to this form's handlers. The year
    /// spin edit is limited to 2000 through 2100.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm18));
        this.filterGroupBox = new System.Windows.Forms.GroupBox();
        this.dayLabel = new DevExpress.XtraEditors.LabelControl();
        this.dayComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.yearLabel = new DevExpress.XtraEditors.LabelControl();
        this.monthLabel = new DevExpress.XtraEditors.LabelControl();
        this.yearSpinEdit = new DevExpress.XtraEditors.SpinEdit();
        this.monthComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        this.filterGroupBox.SuspendLayout();
        this.dayComboBox.Properties.BeginInit();
        this.yearSpinEdit.Properties.BeginInit();
        this.monthComboBox.Properties.BeginInit();
        this.imageCollection.BeginInit();
        base.SuspendLayout();
        this.filterGroupBox.Controls.Add(this.dayLabel);
        this.filterGroupBox.Controls.Add(this.dayComboBox);
        this.filterGroupBox.Controls.Add(this.yearLabel);
        this.filterGroupBox.Controls.Add(this.monthLabel);
        this.filterGroupBox.Controls.Add(this.yearSpinEdit);
        this.filterGroupBox.Controls.Add(this.monthComboBox);
        this.filterGroupBox.Location = new Point(12, 13);
        this.filterGroupBox.Name = StringTable.GetString2(-1716886388);
        this.filterGroupBox.Size = new Size(0x1b3, 0x138);
        this.filterGroupBox.TabIndex = 0;
        this.filterGroupBox.TabStop = false;
        this.dayLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.dayLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.dayLabel.Location = new Point(0x11, 0x67);
        this.dayLabel.Name = StringTable.GetString2(-1716764941);
        this.dayLabel.Size = new Size(0x4b, 13);
        this.dayLabel.TabIndex = 0x51;
        this.dayLabel.Text = StringTable.GetString2(-1716758435);
        this.dayComboBox.Location = new Point(0x62, 100);
        this.dayComboBox.Name = StringTable.GetString2(-1716829077);
        this.dayComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.dayComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.dayComboBox.Properties.ValidateOnEnterKey = true;
        this.dayComboBox.Size = new Size(0x7b, 20);
        this.dayComboBox.TabIndex = 2;
        this.yearLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.yearLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.yearLabel.Location = new Point(0x11, 0x37);
        this.yearLabel.Name = StringTable.GetString2(-1716764885);
        this.yearLabel.Size = new Size(0x4b, 13);
        this.yearLabel.TabIndex = 0x4f;
        this.yearLabel.Text = StringTable.GetString2(-1716829092);
        this.monthLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.monthLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.monthLabel.Location = new Point(0x11, 29);
        this.monthLabel.Name = StringTable.GetString2(-1716773755);
        this.monthLabel.Size = new Size(0x4b, 13);
        this.monthLabel.TabIndex = 0x4e;
        this.monthLabel.Text = StringTable.GetString2(-1716829106);
        this.yearSpinEdit.EditValue = new decimal(new int[] { 0x7d0, 0, 0, 0 });
        this.yearSpinEdit.Location = new Point(0x62, 0x34);
        this.yearSpinEdit.Name = StringTable.GetString2(-1716733153);
        this.yearSpinEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.yearSpinEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.yearSpinEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.yearSpinEdit.Properties.MaxLength = 4;
        this.yearSpinEdit.Properties.MaxValue = new decimal(new int[] { 0x834, 0, 0, 0 });
        this.yearSpinEdit.Properties.MinValue = new decimal(new int[] { 0x7d0, 0, 0, 0 });
        this.yearSpinEdit.Size = new Size(0x39, 20);
        this.yearSpinEdit.TabIndex = 1;
        this.yearSpinEdit.Spin += new SpinEventHandler(this.YearSpinEdit_Spin);
        this.monthComboBox.Location = new Point(0x62, 0x1a);
        this.monthComboBox.Name = StringTable.GetString2(-1716733175);
        this.monthComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.monthComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.monthComboBox.Properties.ValidateOnEnterKey = true;
        this.monthComboBox.Size = new Size(0x7b, 20);
        this.monthComboBox.TabIndex = 0;
        this.monthComboBox.SelectedIndexChanged += new EventHandler(this.MonthComboBox_SelectedIndexChanged);
        this.imageCollection.ImageSize = new Size(0x20, 0x20);
        this.imageCollection.ImageStream = (ImageCollectionStreamer) resources.GetObject(StringTable.GetString2(-1716765464));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new Point(0x1c5, 20);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new Size(0x147, 0x131);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 132;
        this.reportPicker.AddReportRequested(new EventHandler(this.ReportPicker_ReportRequested));
        this.reportPicker.AddPrintRequested(new EventHandler(this.ReportPicker_PrintRequested));
        this.reportPicker.AddDesignRequested(new EventHandler(this.ReportPicker_DesignRequested));
        this.reportPicker.AddCloseRequested(new EventHandler(this.ReportPicker_CloseRequested));
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(0x318, 0x15f);
        base.Controls.Add(this.reportPicker);
        base.Controls.Add(this.filterGroupBox);
        base.Name = StringTable.GetString2(-1716829136);
        this.Text = StringTable.GetString2(-1716829168);
        this.Load += new EventHandler(this.ReportForm18_Load);
        this.filterGroupBox.ResumeLayout(false);
        this.dayComboBox.Properties.EndInit();
        this.yearSpinEdit.Properties.EndInit();
        this.monthComboBox.Properties.EndInit();
        this.imageCollection.EndInit();
        base.ResumeLayout(false);
    }

    private void MonthComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Same refill as the year spin, since both month and year decide the month's length.
        this.FillDays(BeepPlayer.GetMonthNumber(this.monthComboBox.Text), Convert.ToInt32(this.yearSpinEdit.Value), this.dayComboBox);
    }

    /// <summary>
    /// The period is read before the data is built, and the tables are cleared so that a repeated
    /// request does not add a second table of the same name, which DataSet.Tables.Add rejects. Only
    /// one report title gets the hourly table; every title gets the header table.
    /// </summary>
    private void PrepareReportData(string text)
    {
        this.ReadSelectedPeriod();
        this.reportData.Tables.Clear();
        if (text == StringTable.GetString2(-1716829057))
        {
            this.LoadHourlyData(this.BuildHourlyQuery());
        }
        this.AddHeaderTable();
    }

    /// <summary>
    /// Fills a one-row header from settings and adds it to reportData. The title comes from
    /// HeaderTitle when IsHighlighted is set, and otherwise from the settings store. Custom headers
    /// set three lines, while the stored branch sets four values, one of them under a key the
    /// custom branch leaves empty. The last value is a text built from the month, year and day as
    /// shown on the form.
    /// </summary>
    private void AddHeaderTable()
    {
        DataTable table = null;
        ReportRowTable headerTable = new ReportRowTable();
        string str = StringTable.GetString2(-1716755285) + this.monthComboBox.Text + StringTable.GetString2(-1716780676) + this.yearSpinEdit.Text + StringTable.GetString2(-1716829054) + this.dayComboBox.Text;
        if (Settings2.IsHighlighted)
        {
            headerTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            headerTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        if (Settings2.UseCustomHeader)
        {
            headerTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            headerTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            headerTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            headerTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            headerTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            headerTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            headerTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        headerTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        headerTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        headerTable.SetValue(StringTable.GetString2(-1716754485), str);
        table = headerTable.GetTable();
        this.reportData.Tables.Add(table);
    }

    private void ReportPicker_ReportRequested(object sender, EventArgs e)
    {
        // The path is taken from the picker before the data is rebuilt. The design and print
        // handlers below follow the same order and differ only in the ReportActions call.
        string path = this.reportPicker.GetFullFilePath();
        this.PrepareReportData(this.reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(path, this.reportData);
    }

    private void ReportPicker_DesignRequested(object sender, EventArgs e)
    {
        string path = this.reportPicker.GetFullFilePath();
        this.PrepareReportData(this.reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(path, this.reportData);
    }

    private void ReportPicker_PrintRequested(object sender, EventArgs e)
    {
        string path = this.reportPicker.GetFullFilePath();
        this.PrepareReportData(this.reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(path, this.reportData);
    }

    private void ReadSelectedPeriod()
    {
        this.selectedYear = Convert.ToInt32(this.yearSpinEdit.Value);
        // GetMonthNumber works from the month's display text, the same way FillDays gets its
        // month.
        this.selectedMonth = Convert.ToInt32(BeepPlayer.GetMonthNumber(this.monthComboBox.Text));
    }
}
