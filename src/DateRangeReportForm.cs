/*
 * Shows a form where the user picks a date range and an optional branch, then designs, prints or
 * previews a report chosen in a report picker. Each picker request reads the dates and clears the
 * shared DataSet. It then runs one of two parameterized queries, chosen by the selected report
 * title, and appends a header table built from settings before handing the set to ReportActions.
 * InitializeDefaults runs on form load: it puts the current month in the date editors, loads the
 * branch combo and configures the picker.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class DateRangeReportForm : DevExpress.XtraEditors.XtraForm {

    private PostgresAccess database;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    private DateTime startDate;
    private DateTime endDate;
    private PriceCalculator2 priceCalculator;
    private IContainer components;
    private GroupBox groupBox1;
    private DevExpress.XtraEditors.DateEdit dateEditTo;
    private DevExpress.XtraEditors.DateEdit dateEditFrom;
    private DevExpress.XtraEditors.LabelControl labelDateFrom;
    private DevExpress.XtraEditors.LabelControl labelDateTo;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private ReportPickerControl reportPicker;
    private DevExpress.XtraEditors.LabelControl labelBranch;
    private DevExpress.XtraEditors.ComboBoxEdit comboBranch;
    /// <summary>
    /// Shared across all report requests. PrepareReportData clears its tables before each fill, so
    /// the set passed to ReportActions holds only the latest query and header tables.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    /// <summary>
    /// Set to "0" in the constructor and handed to the picker in InitializeDefaults.
    /// </summary>
    private string userCode = string.Empty;

    #region Constructor

    public DateRangeReportForm() {
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        userCode = "0";
        sqliteDatabase.Connect();
    }

    #endregion Constructor

    #region Private Method

    /// <summary>
    /// ตั้งค่าเริ่มต้น
    /// </summary>
    private void InitializeDefaults() {
        // The range starts on the first of the current month at midnight.
        startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // AddMonths(1) reaches the first of next month, and subtracting one millisecond gives the
        // last instant of this month. For a 30-day month that is day 30 at 23:59:59.999, so an
        // inclusive end bound covers the whole last day.
        endDate = endDate.AddMonths(1).AddMilliseconds(-1);

        dateEditFrom.DateTime = startDate;
        dateEditTo.DateTime = endDate;

        lookupService.FillNameCombo(comboBranch);
        // An empty EditValue means no branch filter. BuildBranchFilter and LoadQueryData both call
        // ToString() on this value, so it needs to be non-null before any report request.
        comboBranch.EditValue = string.Empty;

        var server = Settings2.GetLocationReportFile();
        var sSkuPic = Application.StartupPath + @"\SurphasePic";
        reportPicker.SetConnectionString(server);
        reportPicker.SetUserCode(userCode);
        reportPicker.SetBasePath(sSkuPic);
        // Design and add/remove start enabled. Either check below (footer hidden or Accounting
        // access level) turns both off again.
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();
        if (!Settings2.ShowFooter) {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Accounting) {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        reportPicker.Anchor = ((AnchorStyles)(((AnchorStyles.Top |
                        AnchorStyles.Left)
                        | AnchorStyles.Right)));
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the group box 8 pixels taller than the picker after the picker's size limits are
        // applied.
        groupBox1.Height = reportPicker.Height + 8;
    }

    /// <summary>
    /// set date time
    /// </summary>
    private void ReadDateRange() {
        startDate = dateEditFrom.DateTime;
        endDate = dateEditTo.DateTime;
    }

    /// <summary>
    /// sql string from_saledt
    /// </summary>
    /// <returns></returns>
    private string BuildSalesQuery() {
        // Both query builders share this qualified column name and alias and differ only in their
        // opening and closing fragments. The branch fragment is spliced in just before the closing
        // fragment.
        string wh3uh = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + "." + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
        return StringTable.GetString2(-1716802908) + wh3uh + StringTable.GetString2(-1716800130) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716800424) + BuildBranchFilter() + StringTable.GetString2(-1716799504);
    }

    /// <summary>
    /// sql string to_saledt
    /// </summary>
    /// <returns></returns>
    private string BuildSalesSummaryQuery() {
        string wh3uh = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + "." + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
        return StringTable.GetString2(-1716799557) + wh3uh + StringTable.GetString2(-1716799862) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716800424) + BuildBranchFilter() + StringTable.GetString2(-1716801185);
    }

    private string BuildBranchFilter() {
        var filter = string.Empty;
        // Uses the same emptiness test as LoadQueryData, which binds @brancode only in this case.
        // Changing one test without the other would put the SQL text and its parameters out of
        // step.
        if (!comboBranch.EditValue.ToString().Equals(string.Empty)) {
            filter += StringTable.GetString2(-1716801218);
        }
        return filter;
    }

    private void LoadQueryData(string sql) {
        DataTable sqlData;
        var sqlStr = string.Format("{0}", sql);
        database.Prepare(sqlStr);//--แทนคำบรรยาย---
        // These values come from ReadDateRange, which PrepareReportData calls before any query
        // runs.
        database.AddParameter("@datetar1", startDate);
        database.AddParameter("@datetar2", endDate);//--แทนวันที่---
        if (!comboBranch.EditValue.ToString().Equals(string.Empty)) {
            database.AddParameter("@brancode", comboBranch.EditValue);//---แทนสาขา---  
        }
        sqlData = null;
        // The result table is named print_repo. It is added to reportData only when Fill returns
        // zero or less; otherwise the method returns and reportData is left without a query table.
        if ((database.Fill(@"print_repo", ref sqlData, true) > 0)) {
            return;
        }
        reportData.Tables.Add(sqlData);
    }

    private void LoadHeaderData() {
        DataTable headerTable = null;
        var rows = new ReportRowTable();
        // Builds the printed range line from both dates, using one shared format string for each
        // date.
        var dateRange = StringTable.GetString2(-1716755285) + startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + endDate.ToString(StringTable.GetString2(-1716523078));
        // The title comes from Settings2 when IsHighlighted is set, otherwise from the settings
        // store. The custom header branch below sets three lines, while the store branch sets four
        // keys.
        if (Settings2.IsHighlighted) {
            rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        } else {
            rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        if (Settings2.UseCustomHeader) {
            rows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            rows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            rows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        } else {
            rows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            rows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            rows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            rows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        rows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rows.SetValue(StringTable.GetString2(-1716754485), dateRange);
        headerTable = rows.GetTable();
        reportData.Tables.Add(headerTable);
    }

    /// <summary>
    /// Reads the editors first so the query parameters and the header range use the same dates. The
    /// condition is the picker's selected title; any title other than the two listed gets no query
    /// table, only the header.
    /// </summary>
    private void PrepareReportData(string condition) {
        ReadDateRange();
        reportData.Tables.Clear();

        switch (condition) {
            case "achoice3j-oi":
                LoadQueryData(BuildSalesQuery());
                break;
            case "acrecu3g-oi":
                LoadQueryData(BuildSalesSummaryQuery());
                break;
            default:
                break;
        }

        #region print header options

        // Always appended after any query table, so reportData holds either the query then the
        // header, or the header alone.
        LoadHeaderData();
        #endregion
    }
    #endregion Private Method

    #region Event Handle

    /// <summary>
    /// โหลดคร้้งแรก
    /// </summary>
    private void OnFormLoad(object sender, System.EventArgs e) {
        // Runs on Load, after InitializeComponent has created the editors and picker that the
        // defaults write to.
        InitializeDefaults();
    }

    /// <summary>
    /// คำสั่งปิดฟอร์ม
    /// </summary>
    private void CloseMenu_Click(object sender, EventArgs e) {
        Close();
    }

    /// <summary>
    /// ปุ่ม Exit
    /// </summary>
    private void ReportPicker_CloseRequested(object sender, EventArgs e) {
        Close();
    }

    private void ReportPicker_DesignRequested(object sender, EventArgs e) {
        // Each picker handler follows the same order: take the file path, rebuild reportData for
        // the selected title, then pass both to ReportActions.
        var filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, reportData);
    }

    private void ReportPicker_PrintRequested(object sender, EventArgs e) {
        var filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportData);
    }

    private void ReportPicker_ReportRequested(object sender, EventArgs e) {
        var filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportData);
    }

    private void ReportPicker_Load(object sender, EventArgs e) {
    }
    #endregion Event Handle

    /// <summary>
    /// components holds imageCollection1, which is created with it as container, so disposing it
    /// releases the images.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The picker's connection string, user code and base path are set empty here
    /// and replaced in InitializeDefaults. Its four request events and the form's Load event are
    /// wired at the end of setup.
    /// </summary>
    private void InitializeComponent() {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(DateRangeReportForm));
        groupBox1 = new GroupBox();
        labelBranch = new DevExpress.XtraEditors.LabelControl();
        comboBranch = new DevExpress.XtraEditors.ComboBoxEdit();
        dateEditTo = new DevExpress.XtraEditors.DateEdit();
        dateEditFrom = new DevExpress.XtraEditors.DateEdit();
        labelDateFrom = new DevExpress.XtraEditors.LabelControl();
        labelDateTo = new DevExpress.XtraEditors.LabelControl();
        reportPicker = new ReportPickerControl();
        imageCollection1 = new DevExpress.Utils.ImageCollection(components);
        groupBox1.SuspendLayout();
        ((ISupportInitialize)comboBranch.Properties).BeginInit();
        ((ISupportInitialize)dateEditTo.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)dateEditTo.Properties).BeginInit();
        ((ISupportInitialize)dateEditFrom.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)dateEditFrom.Properties).BeginInit();
        ((ISupportInitialize)imageCollection1).BeginInit();
        SuspendLayout();
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(labelBranch);
        groupBox1.Controls.Add(comboBranch);
        groupBox1.Controls.Add(dateEditTo);
        groupBox1.Controls.Add(dateEditFrom);
        groupBox1.Controls.Add(labelDateFrom);
        groupBox1.Controls.Add(labelDateTo);
        groupBox1.Location = new Point(12, 13);
        groupBox1.Name = StringTable.GetString2(-1716886388);
        groupBox1.Size = new Size(435, 312);
        groupBox1.TabIndex = 74;
        groupBox1.TabStop = false;
        // 
        // labelBranch
        // 
        labelBranch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelBranch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelBranch.Location = new Point(7, 53);
        labelBranch.Name = StringTable.GetString2(-1716613345);
        labelBranch.Size = new Size(70, 13);
        labelBranch.TabIndex = 74;
        labelBranch.Text = StringTable.GetString2(-1716801328);
        // 
        // comboBranch
        // 
        comboBranch.Location = new Point(80, 50);
        comboBranch.Name = StringTable.GetString2(-1716758252);
        comboBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        comboBranch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        comboBranch.Size = new Size(123, 20);
        comboBranch.TabIndex = 75;
        // 
        // dateEditTo
        // 
        dateEditTo.EditValue = null;
        dateEditTo.Location = new Point(271, 24);
        dateEditTo.Name = StringTable.GetString2(-1716754649);
        dateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dateEditTo.Properties.ValidateOnEnterKey = true;
        dateEditTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        dateEditTo.Size = new Size(123, 20);
        dateEditTo.TabIndex = 71;
        // 
        // dateEditFrom
        // 
        dateEditFrom.EditValue = null;
        dateEditFrom.Location = new Point(80, 24);
        dateEditFrom.Name = StringTable.GetString2(-1716754667);
        dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dateEditFrom.Properties.ValidateOnEnterKey = true;
        dateEditFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        dateEditFrom.Size = new Size(123, 20);
        dateEditFrom.TabIndex = 70;
        // 
        // labelDateFrom
        // 
        labelDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelDateFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelDateFrom.Location = new Point(7, 27);
        labelDateFrom.Name = StringTable.GetString2(-1716773755);
        labelDateFrom.Size = new Size(70, 13);
        labelDateFrom.TabIndex = 72;
        labelDateFrom.Text = StringTable.GetString2(-1716754566);
        // 
        // labelDateTo
        // 
        labelDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        labelDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelDateTo.Location = new Point(218, 27);
        labelDateTo.Name = StringTable.GetString2(-1716773710);
        labelDateTo.Size = new Size(34, 13);
        labelDateTo.TabIndex = 73;
        labelDateTo.Text = StringTable.GetString2(-1716754595);
        // 
        // reportPicker
        // 
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetConnectionString(string.Empty);
        reportPicker.SetUserCode(string.Empty);
        reportPicker.Location = new Point(453, 21);
        reportPicker.Name = StringTable.GetString2(-1716893578);
        reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        reportPicker.Size = new Size(327, 304);
        reportPicker.SetBasePath(string.Empty);
        reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        reportPicker.TabIndex = 130;
        reportPicker.AddReportRequested(new EventHandler(ReportPicker_ReportRequested));
        reportPicker.AddPrintRequested(new EventHandler(ReportPicker_PrintRequested));
        reportPicker.AddDesignRequested(new EventHandler(ReportPicker_DesignRequested));
        reportPicker.AddCloseRequested(new EventHandler(ReportPicker_CloseRequested));
        reportPicker.Load += new EventHandler(ReportPicker_Load);
        // 
        // imageCollection1
        // 
        imageCollection1.ImageSize = new Size(32, 32);
        imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
        imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // DateRangeReportForm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(792, 351);
        Controls.Add(reportPicker);
        Controls.Add(groupBox1);
        Name = StringTable.GetString2(-1716801343);
        Text = StringTable.GetString2(-1716801371);
        Load += new EventHandler(OnFormLoad);
        groupBox1.ResumeLayout(false);
        ((ISupportInitialize)comboBranch.Properties).EndInit();
        ((ISupportInitialize)dateEditTo.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)dateEditTo.Properties).EndInit();
        ((ISupportInitialize)dateEditFrom.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)dateEditFrom.Properties).EndInit();
        ((ISupportInitialize)imageCollection1).EndInit();
        ResumeLayout(false);
    }
}
