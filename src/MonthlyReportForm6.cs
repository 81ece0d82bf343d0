/*
 * A form where the user picks a date range and an optional department, then chooses a report in
 * the picker control to preview, print or open for design. The constructor stores the form type,
 * and Run_Settings uses it to pick the report name and window caption. Page_Load fills the date
 * editors with the current month and configures the picker. Each picker action calls Set_Filter,
 * which clears the shared DataSet, runs the query chosen by the selected report title with the
 * date and department parameters, appends a header table, and hands the DataSet to ReportActions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

/// <summary>
/// 報表選擇程式.
/// </summary>
public sealed class MonthlyReportForm6 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Every report action shares this DataSet, and Set_Filter clears its tables on each call, so
    /// it holds only the data for the latest request.
    /// </summary>
    private DataSet vDataSet = new DataSet(StringTable.GetString2(-1716772986));

    private SqliteDatabase sqliteDatabase = new SqliteDatabase();

    private PostgresAccess postgresAccess;

    private LookupService lookupService;

    private Bootstrapper bootstrapper;

    private ReportActions reportActions;

    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// Run_SetToolBar first sets these to the current month's bounds, and every Set_Filter call
    /// overwrites them from the date editors; they are used as query parameters and in the header
    /// period text.
    /// </summary>
    private DateTime vDateBegin;
    private DateTime vDateEnd;

    /// <summary>
    /// Starts with a default from the constructor, which Run_Settings may replace; Run_SetToolBar
    /// passes it to the picker through SetUserCode, so it must be final before Load fires.
    /// </summary>
    private string vReportName = string.Empty;
    private string vFormType = string.Empty;

    private IContainer components;
    private GroupBox groupBox_Filter;
    private ImageCollection imageCollection;
    private DateEdit dtDateBegin;
    private LabelControl labelControl_DateBegin;
    private LabelControl labelControl_DateEnd;
    private DateEdit dtDateEnd;
    private ReportPickerControl reportViewerLink_Task;
    private LabelControl labelControl_DepId;
    private ComboBoxEdit comboBoxEdit_DepId;

    /// <summary>
    /// The steps run in order: InitializeComponent creates the controls, the services are built
    /// from the shared session, and the form type is stored before Run_Settings reads it. The
    /// default report name stays unless sFormType matches one of the three values Run_Settings
    /// checks.
    /// </summary>
    public MonthlyReportForm6(string sFormType)
    {
        InitializeComponent();

        postgresAccess = new PostgresAccess(SharedState.CurrentSession);

        lookupService = new LookupService(SharedState.CurrentSession);

        bootstrapper = new Bootstrapper();

        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);

        reportActions = new ReportActions();

        this.vReportName = StringTable.GetString2(-1716871013);

        this.vFormType = sFormType;

        sqliteDatabase.Connect();

        // 設定工作環境變數.
        Run_Settings();
    }

    /// <summary>
    /// 設定工作環境變數.
    /// </summary>
    private void Run_Settings()
    {
        // Each of the three recognised form types sets the report name, window caption and form
        // Name together; any other value keeps the constructor's report name and the Text and Name
        // set in InitializeComponent.
        if (this.vFormType.Equals(StringTable.GetString2(-1716947722)))
        {
            this.vReportName = StringTable.GetString2(-1716871013);
            this.Text = StringTable.GetString2(-1716871030);
            base.Name = StringTable.GetString2(-1716871070);
        }
        else if (this.vFormType.Equals(StringTable.GetString2(-1716947717)))
        {
            this.vReportName = StringTable.GetString2(-1716871088);
            this.Text = StringTable.GetString2(-1716871090);
            base.Name = StringTable.GetString2(-1716871131);
        }
        else if (this.vFormType.Equals(StringTable.GetString2(-1716947744)))
        {
            this.vReportName = StringTable.GetString2(-1716871150);
            this.Text = StringTable.GetString2(-1716871167);
            base.Name = StringTable.GetString2(-1716870170);
        }
    }

    /// <summary>
    /// 私用方法
    /// (1)工具列 - 設定.
    /// </summary>
    private void Run_SetToolBar()
    {
        // 設定開始日期與結束日期
        vDateBegin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // For any day in a month, begin is the 1st at midnight and end is the 1st of the next
        // month minus one millisecond. For March that is 31 March 23:59:59.999, so the range
        // covers the whole last day.
        vDateEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddMilliseconds(-1);
        dtDateBegin.EditValue = vDateBegin;
        dtDateEnd.EditValue = vDateEnd;

        // 門市選項
        lookupService.FillComboWithBlankEnable(comboBoxEdit_DepId, true);

        // 設定工具列參數
        string s_Connection = Settings2.GetLocationReportFile();
        string s_ReportName = this.vReportName;
        // The report folder is the application's startup directory with a fixed suffix appended.
        string s_ReportPath = Application.StartupPath + StringTable.GetString2(-1716772981);

        reportViewerLink_Task.SetConnectionString(s_Connection);
        reportViewerLink_Task.SetUserCode(s_ReportName);
        reportViewerLink_Task.SetBasePath(s_ReportPath);

        reportViewerLink_Task.SetDesignEnabled(true);
        reportViewerLink_Task.SetAddRemoveEnabled(true);

        reportViewerLink_Task.SetFileExtension(Settings2.ReportFileExtension);

        // The item list is refreshed only after the connection, user code, base path and extension
        // are set, so it loads with those values.
        reportViewerLink_Task.RefreshItems();

        // Design and add/remove are switched on first and then off again here or in the licence
        // check below, so either condition alone disables both.
        if (!Settings2.ShowFooter)
        {
            reportViewerLink_Task.SetDesignEnabled(false);
            reportViewerLink_Task.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.ReadOnly)
        {
            reportViewerLink_Task.SetDesignEnabled(false);
            reportViewerLink_Task.SetAddRemoveEnabled(false);
        }

        reportViewerLink_Task.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportViewerLink_Task.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportViewerLink_Task.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The filter group box takes the picker's height plus 8 pixels, so the two line up after
        // the picker's size limits are applied.
        groupBox_Filter.Height = reportViewerLink_Task.Height + 8;
    }

    /// <summary>
    /// Builds the query from fixed pieces around an alias entry for the first form type. A
    /// department condition is appended only when the combo text is non-blank, then a closing piece
    /// follows. Type2 and Type3 differ only in the alias argument.
    /// </summary>
    private string GetSqlText_Type1()
    {
        string s_SqlText = string.Empty;

        s_SqlText = StringTable.GetString2(-1716870188) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716947722)) + StringTable.GetString2(-1716881181);

        // This test must match the one in Set_Filter_Query, so the SQL condition and its parameter
        // are always added together.
        if (!this.comboBoxEdit_DepId.Text.Trim().Equals(string.Empty))
        {
            s_SqlText = s_SqlText + StringTable.GetString2(-1716870516);
        }

        s_SqlText = s_SqlText + StringTable.GetString2(-1716870564);

        return s_SqlText;
    }

    private string GetSqlText_Type2()
    {
        string s_SqlText = string.Empty;

        s_SqlText = StringTable.GetString2(-1716870188) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716947717)) + StringTable.GetString2(-1716881181);

        if (!this.comboBoxEdit_DepId.Text.Trim().Equals(string.Empty))
        {
            s_SqlText = s_SqlText + StringTable.GetString2(-1716870516);
        }

        s_SqlText = s_SqlText + StringTable.GetString2(-1716870564);

        return s_SqlText;
    }

    private string GetSqlText_Type3()
    {
        string s_SqlText = string.Empty;

        s_SqlText = StringTable.GetString2(-1716870188) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716947744)) + StringTable.GetString2(-1716881181);

        if (!this.comboBoxEdit_DepId.Text.Trim().Equals(string.Empty))
        {
            s_SqlText = s_SqlText + StringTable.GetString2(-1716870516);
        }

        s_SqlText = s_SqlText + StringTable.GetString2(-1716870564);

        return s_SqlText;
    }

    private void Page_Load(object send, EventArgs e)
    {
        Run_SetToolBar();
    }

    private void Page_Close(object send, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// All three picker handlers follow the same steps: read the file path, rebuild the DataSet for
    /// the selected title, then pass both to ReportActions. Set_Filter must run before the
    /// ReportActions call, or the report gets the previous request's data.
    /// </summary>
    private void Page_ShowDesign(object send, EventArgs e)
    {
        string s_Process = reportViewerLink_Task.GetFullFilePath();

        Set_Filter(reportViewerLink_Task.GetSelectedTitle());

        ReportActions.OpenReportForm(s_Process, vDataSet);
    }

    private void Page_ShowPrint(object send, EventArgs e)
    {
        string s_Process = reportViewerLink_Task.GetFullFilePath();

        Set_Filter(reportViewerLink_Task.GetSelectedTitle());

        ReportActions.PrintReport(s_Process, vDataSet);
    }

    private void Page_ShowPreview(object send, EventArgs e)
    {
        string s_Process = reportViewerLink_Task.GetFullFilePath();

        Set_Filter(reportViewerLink_Task.GetSelectedTitle());

        ReportActions.PreviewReport(s_Process, vDataSet);
    }

    #region 資料過濾方法

    /// <summary>
    /// 資料過濾 - 主流程
    /// </summary>
    private void Set_Filter(string ArgPath0)
    {
        // The editor values are read at request time, so edits made after load are used both in
        // the query and in the header period.
        vDateBegin = dtDateBegin.DateTime;
        vDateEnd = dtDateEnd.DateTime;

        // If the title matches none of the three values, no query table is added and the DataSet
        // holds only the header table.
        vDataSet.Tables.Clear();

        if (ArgPath0 == StringTable.GetString2(-1716867589))
        {
            Set_Filter_Query(GetSqlText_Type1());
        }
        else if (ArgPath0 == StringTable.GetString2(-1716867606))
        {
            Set_Filter_Query(GetSqlText_Type2());
        }
        else if (ArgPath0 == StringTable.GetString2(-1716867624))
        {
            Set_Filter_Query(GetSqlText_Type3());
        }

        Set_Filter_Header();
    }

    #region Query Methods
    private void Set_Filter_Query(string SqlText1)
    {
        DataTable dgtable1;
        string s_SqlText = string.Empty;

        s_SqlText = SqlText1;

        postgresAccess.Prepare(s_SqlText);

        // The begin and end dates are bound as parameters rather than written into the SQL text.
        postgresAccess.AddParameter(StringTable.GetString2(-1716755217), vDateBegin);
        postgresAccess.AddParameter(StringTable.GetString2(-1716774203), vDateEnd);

        if (!comboBoxEdit_DepId.Text.Trim().Equals(string.Empty))
        {
            // The trimmed combo Text decides whether the parameter is added, but the value bound
            // is the combo's EditValue.
            postgresAccess.AddParameter(StringTable.GetString2(-1716880609), comboBoxEdit_DepId.EditValue);
        }

        dgtable1 = null;

        // A non-zero result from Fill means no data table is added. The caller still adds
        // the header table afterwards.
        if (postgresAccess.Fill(StringTable.GetString2(-1716870647), ref dgtable1, true) > 0)
        {
            return;
        }

        // Fill sets dgtable1 through ref, and the table is added only when Fill returns zero or
        // less.
        vDataSet.Tables.Add(dgtable1);
    }

    private void Set_Filter_Header()
    {
        DataTable dgtable = null;
        ReportRowTable headerTable = new ReportRowTable();
        // The period text is a prefix, the begin date, a separator and the end date, with both
        // dates formatted by the same format string.
        string s_Period = StringTable.GetString2(-1716755285) + vDateBegin.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + vDateEnd.ToString(StringTable.GetString2(-1716523078));

        headerTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));

        // The title comes from Settings2.HeaderTitle when IsHighlighted is set, otherwise from the
        // stored setting.
        if (Settings2.IsHighlighted)
        {
            headerTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            headerTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch writes three header lines, while the stored-settings branch writes
        // four keys, one of which the custom branch never sets.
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
        headerTable.SetValue(StringTable.GetString2(-1716754485), s_Period);

        // The header table is added after any query table, so it is always the last table in the
        // DataSet.
        dgtable = headerTable.GetTable();

        vDataSet.Tables.Add(dgtable);
    }
    #endregion

    #endregion

    /// <summary>
    /// Disposes the designer container, which owns imageCollection, before the base form is
    /// disposed.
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
    /// Creates the controls and wires the picker's report, print, design and close requests to the
    /// Page_ handlers and Load to Page_Load, with layout suspended until setup ends.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MonthlyReportForm6));
        this.groupBox_Filter = new GroupBox();
        this.labelControl_DepId = new LabelControl();
        this.comboBoxEdit_DepId = new ComboBoxEdit();
        this.dtDateEnd = new DateEdit();
        this.dtDateBegin = new DateEdit();
        this.labelControl_DateBegin = new LabelControl();
        this.labelControl_DateEnd = new LabelControl();
        this.imageCollection = new ImageCollection(this.components);
        this.reportViewerLink_Task = new ReportPickerControl();
        this.groupBox_Filter.SuspendLayout();
        ((ISupportInitialize)(this.comboBoxEdit_DepId.Properties)).BeginInit();
        ((ISupportInitialize)(this.dtDateEnd.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(this.dtDateEnd.Properties)).BeginInit();
        ((ISupportInitialize)(this.dtDateBegin.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(this.dtDateBegin.Properties)).BeginInit();
        ((ISupportInitialize)(this.imageCollection)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox_Filter
        // 
        this.groupBox_Filter.Controls.Add(this.labelControl_DepId);
        this.groupBox_Filter.Controls.Add(this.comboBoxEdit_DepId);
        this.groupBox_Filter.Controls.Add(this.dtDateEnd);
        this.groupBox_Filter.Controls.Add(this.dtDateBegin);
        this.groupBox_Filter.Controls.Add(this.labelControl_DateBegin);
        this.groupBox_Filter.Controls.Add(this.labelControl_DateEnd);
        this.groupBox_Filter.Location = new Point(12, 13);
        this.groupBox_Filter.Name = StringTable.GetString2(-1716886388);
        this.groupBox_Filter.Size = new Size(435, 313);
        this.groupBox_Filter.TabIndex = 0;
        this.groupBox_Filter.TabStop = false;
        // 
        // labelControl_DepId
        // 
        this.labelControl_DepId.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.labelControl_DepId.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelControl_DepId.Location = new Point(0, 55);
        this.labelControl_DepId.Name = StringTable.GetString2(-1716754545);
        this.labelControl_DepId.Size = new Size(82, 13);
        this.labelControl_DepId.TabIndex = 92;
        this.labelControl_DepId.Text = StringTable.GetString2(-1716887563);
        // 
        // comboBoxEdit_DepId
        // 
        this.comboBoxEdit_DepId.Location = new Point(85, 52);
        this.comboBoxEdit_DepId.Name = StringTable.GetString2(-1716733203);
        this.comboBoxEdit_DepId.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.comboBoxEdit_DepId.Size = new Size(123, 20);
        this.comboBoxEdit_DepId.TabIndex = 93;
        // 
        // dtDateEnd
        // 
        this.dtDateEnd.EditValue = null;
        this.dtDateEnd.Location = new Point(276, 26);
        this.dtDateEnd.Name = StringTable.GetString2(-1716754649);
        this.dtDateEnd.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.dtDateEnd.Properties.ValidateOnEnterKey = true;
        this.dtDateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
        this.dtDateEnd.Size = new Size(123, 20);
        this.dtDateEnd.TabIndex = 91;
        // 
        // dtDateBegin
        // 
        this.dtDateBegin.EditValue = null;
        this.dtDateBegin.Location = new Point(85, 26);
        this.dtDateBegin.Name = StringTable.GetString2(-1716754667);
        this.dtDateBegin.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.dtDateBegin.Properties.ValidateOnEnterKey = true;
        this.dtDateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
        this.dtDateBegin.Size = new Size(123, 20);
        this.dtDateBegin.TabIndex = 0;
        // 
        // labelControl_DateBegin
        // 
        this.labelControl_DateBegin.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.labelControl_DateBegin.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelControl_DateBegin.Location = new Point(12, 29);
        this.labelControl_DateBegin.Name = StringTable.GetString2(-1716773755);
        this.labelControl_DateBegin.Size = new Size(70, 13);
        this.labelControl_DateBegin.TabIndex = 88;
        this.labelControl_DateBegin.Text = StringTable.GetString2(-1716754566);
        // 
        // labelControl_DateEnd
        // 
        this.labelControl_DateEnd.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.labelControl_DateEnd.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelControl_DateEnd.Location = new Point(227, 29);
        this.labelControl_DateEnd.Name = StringTable.GetString2(-1716773710);
        this.labelControl_DateEnd.Size = new Size(34, 13);
        this.labelControl_DateEnd.TabIndex = 89;
        this.labelControl_DateEnd.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new Size(32, 32);
        this.imageCollection.ImageStream = ((ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // reportViewerLink_Task
        // 
        this.reportViewerLink_Task.SetDesignEnabled(true);
        this.reportViewerLink_Task.SetAddRemoveEnabled(true);
        this.reportViewerLink_Task.SetConnectionString(string.Empty);
        this.reportViewerLink_Task.SetUserCode(string.Empty);
        this.reportViewerLink_Task.Location = new Point(453, 21);
        this.reportViewerLink_Task.Name = StringTable.GetString2(-1716893578);
        this.reportViewerLink_Task.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportViewerLink_Task.Size = new Size(327, 305);
        this.reportViewerLink_Task.SetBasePath(string.Empty);
        this.reportViewerLink_Task.SetReportType(StringTable.GetString2(-1716767819));
        this.reportViewerLink_Task.TabIndex = 122;
        this.reportViewerLink_Task.AddReportRequested(new EventHandler(this.Page_ShowPreview));
        this.reportViewerLink_Task.AddPrintRequested(new EventHandler(this.Page_ShowPrint));
        this.reportViewerLink_Task.AddDesignRequested(new EventHandler(this.Page_ShowDesign));
        this.reportViewerLink_Task.AddCloseRequested(new EventHandler(this.Page_Close));
        // 
        // MonthlyReportForm6
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(792, 351);
        this.Controls.Add(this.reportViewerLink_Task);
        this.Controls.Add(this.groupBox_Filter);
        this.Name = StringTable.GetString2(-1716867657);
        this.Text = StringTable.GetString2(-1716867673);
        this.Load += new EventHandler(this.Page_Load);
        this.groupBox_Filter.ResumeLayout(false);
        ((ISupportInitialize)(this.comboBoxEdit_DepId.Properties)).EndInit();
        ((ISupportInitialize)(this.dtDateEnd.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(this.dtDateEnd.Properties)).EndInit();
        ((ISupportInitialize)(this.dtDateBegin.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(this.dtDateBegin.Properties)).EndInit();
        ((ISupportInitialize)(this.imageCollection)).EndInit();
        this.ResumeLayout(false);
    }
}
