/*
 * A form where the user picks a year in a spin editor limited to 2000–2100 and, for the report
 * selected in the picker, gets a table of amounts for each month plus a header table, for preview,
 * print or design. Page_Load sets the year to the current one and configures the picker. Each
 * picker action calls Set_Filter, which derives the year's date range in Set_Period, clears the
 * shared DataSet, runs the yearly query only when the selected title matches one known value, and
 * appends the header table.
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
public sealed class YearlyReportForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Every report action shares this DataSet, and Set_Filter clears it on each request, so only
    /// the latest request's tables remain.
    /// </summary>
    private DataSet vDataSet = new DataSet(StringTable.GetString2(-1716772986));

    private SqliteDatabase sqliteDatabase = new SqliteDatabase();

    private PostgresAccess postgresAccess;

    private LookupService lookupService;

    private Bootstrapper bootstrapper;

    private ReportActions reportActions;

    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// Set only in Set_Period and used for the header period text.
    /// </summary>
    private DateTime vDateBegin;
    private DateTime vDateEnd;

    /// <summary>
    /// vPeriodYear is bound as the query parameter; vPeriodMonth is the upper bound of the month
    /// loop in Set_Filter_Q1.
    /// </summary>
    private int vPeriodYear;
    private int vPeriodMonth;

    private string vReportName = string.Empty;

    private IContainer components;
    private GroupBox groupBox_Filter;
    private ImageCollection imageCollection;
    private LabelControl labelControl_Year;
    private SpinEdit spinEdit_Year;
    private ReportPickerControl reportViewerLink_Task;

    public YearlyReportForm2()
    {
        InitializeComponent();

        postgresAccess = new PostgresAccess(SharedState.CurrentSession);

        lookupService = new LookupService(SharedState.CurrentSession);

        bootstrapper = new Bootstrapper();

        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);

        reportActions = new ReportActions();

        // The report name is fixed here; this form takes no form type, so the name never changes
        // after construction.
        this.vReportName = StringTable.GetString2(-1716828162);

        sqliteDatabase.Connect();
    }

    /// <summary>
    /// 私用方法
    /// (1)工具列 - 設定.
    /// </summary>
    private void Run_SetToolBar()
    {
        // The year defaults to the current year each time the form loads.
        spinEdit_Year.Value = DateTime.Today.Year;

        // 設定工具列參數
        string s_Connection = Settings2.GetLocationReportFile();
        string s_ReportName = vReportName;
        string s_ReportPath = Application.StartupPath + StringTable.GetString2(-1716821434);

        reportViewerLink_Task.SetConnectionString(s_Connection);
        reportViewerLink_Task.SetUserCode(s_ReportName);
        reportViewerLink_Task.SetBasePath(s_ReportPath);

        reportViewerLink_Task.SetDesignEnabled(true);
        reportViewerLink_Task.SetAddRemoveEnabled(true);

        reportViewerLink_Task.SetFileExtension(Settings2.ReportFileExtension);

        reportViewerLink_Task.RefreshItems();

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
        groupBox_Filter.Height = reportViewerLink_Task.Height + 8;
    }

    /// <summary>
    /// For year Y, begin is 1 January Y at midnight and end is 1 December plus one month minus one
    /// millisecond, which is 31 December Y 23:59:59.999.
    /// </summary>
    private void Set_Period()
    {
        vPeriodYear = Convert.ToInt32(spinEdit_Year.Value);

        vDateBegin = new DateTime(vPeriodYear, 1, 1);
        vDateEnd = new DateTime(vPeriodYear, 12, 1).AddMonths(1).AddMilliseconds(-1);

        // With vPeriodMonth fixed at 12, the loop always produces rows for all twelve months.
        vPeriodMonth = 12; // 處理當年度
    }

    /// <summary>
    /// Assembles the query from fixed pieces and alias entries with no user text in it; the year is
    /// supplied later as a bound parameter.
    /// </summary>
    private string GetSqlText()
    {
        string s_Source = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691));

        string s_SqlText = StringTable.GetString2(-1716828206) + StringTable.GetString2(-1716828275) + s_Source + StringTable.GetString2(-1716828381);
        s_SqlText = s_SqlText + StringTable.GetString2(-1716775712);
        s_SqlText = s_SqlText + StringTable.GetString2(-1716828442) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716828540);
        s_SqlText = s_SqlText + StringTable.GetString2(-1716828921);
        s_SqlText = s_SqlText + StringTable.GetString2(-1716828603);
        s_SqlText = s_SqlText + StringTable.GetString2(-1716828609);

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
    /// All three picker handlers follow the same steps: read the file path, rebuild the DataSet
    /// through Set_Filter, then pass both to ReportActions. The order matters, or the report gets
    /// stale data.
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
        // Set_Period runs first, so the query parameter and the header period both reflect the
        // spin value at request time.
        Set_Period();

        vDataSet.Tables.Clear();

        // Only one title triggers the query; any other title leaves just the header table in the
        // DataSet.
        if (ArgPath0 == StringTable.GetString2(-1716828658))
        {
            string SqlText1 = GetSqlText();

            Set_Filter_Q1(SqlText1);
        }

        Set_Filter_Header();
    }

    #region Query Methods
    /// <summary>
    /// Runs the yearly query and reshapes its result into one row for each month.
    /// </summary>
    private void Set_Filter_Q1(string SqlText1)
    {
        DataTable monthTable;
        int month;
        DataRow newRow;
        string s_SqlText = string.Empty;

        s_SqlText = SqlText1;

        postgresAccess.Prepare(s_SqlText);

        postgresAccess.AddParameter(StringTable.GetString2(-1716828980), vPeriodYear);

        DataRow foundRow;
        DataTable dgtable1 = null;

        // A non-zero result from Fill means no month table is added. The header is still
        // added by the caller.
        if (postgresAccess.Fill(StringTable.GetString2(-1716918340), ref dgtable1, true) > 0)
        {
            return;
        }

        // The month table reuses the query result's month and amount column names, so the lookup
        // and the output use the same keys.
        monthTable = new DataTable(StringTable.GetString2(-1716828631));
        monthTable.Columns.Add(StringTable.GetString2(-1716883620), typeof(int));
        monthTable.Columns.Add(StringTable.GetString2(-1716713094), typeof(decimal));

        // Every month from 1 to vPeriodMonth gets a row whether or not the query returned one. If
        // the result has rows only for months 3 and 7, the table still has 12 rows, and the other
        // ten have amount 0.
        for (month = 1; month <= vPeriodMonth; month++)
        {
            decimal amount = 0m;

            // The month number is passed as text for the lookup; a null result leaves the amount
            // at zero.
            foundRow = BeepPlayer.FindRow(dgtable1, StringTable.GetString2(-1716883620), month.ToString());

            if (foundRow != null)
            {
                amount = BeepPlayer.ToDecimal(foundRow[StringTable.GetString2(-1716713094)]);
            }

            newRow = monthTable.NewRow();
            newRow[StringTable.GetString2(-1716883620)] = month;
            newRow[StringTable.GetString2(-1716713094)] = amount;
            monthTable.Rows.Add(newRow);
        }

        // The month table is added before the header table, which Set_Filter appends next.
        vDataSet.Tables.Add(monthTable);
    }

    /// <summary>
    /// Builds the same header fields as the monthly form: a title chosen by IsHighlighted, header
    /// lines chosen by UseCustomHeader, two stored settings, and the period text.
    /// </summary>
    private void Set_Filter_Header()
    {
        DataTable dgtable = null;
        ReportRowTable headerTable = new ReportRowTable();
        string s_Period = StringTable.GetString2(-1716755285) + vDateBegin.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + vDateEnd.ToString(StringTable.GetString2(-1716523078));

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
        headerTable.SetValue(StringTable.GetString2(-1716754485), s_Period);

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
    /// Creates the controls, limits the year editor to 2000–2100 with a maximum length of 4, and
    /// wires the picker's requests to the Page_ handlers and Load to Page_Load.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(YearlyReportForm2));
        this.groupBox_Filter = new GroupBox();
        this.labelControl_Year = new LabelControl();
        this.spinEdit_Year = new SpinEdit();
        this.imageCollection = new ImageCollection(this.components);
        this.reportViewerLink_Task = new ReportPickerControl();
        this.groupBox_Filter.SuspendLayout();
        ((ISupportInitialize)(this.spinEdit_Year.Properties)).BeginInit();
        ((ISupportInitialize)(this.imageCollection)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox_Filter
        // 
        this.groupBox_Filter.Controls.Add(this.labelControl_Year);
        this.groupBox_Filter.Controls.Add(this.spinEdit_Year);
        this.groupBox_Filter.Location = new Point(12, 13);
        this.groupBox_Filter.Name = StringTable.GetString2(-1716886388);
        this.groupBox_Filter.Size = new Size(435, 312);
        this.groupBox_Filter.TabIndex = 0;
        this.groupBox_Filter.TabStop = false;
        // 
        // labelControl_Year
        // 
        this.labelControl_Year.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.labelControl_Year.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelControl_Year.Location = new Point(15, 29);
        this.labelControl_Year.Name = StringTable.GetString2(-1716773755);
        this.labelControl_Year.Size = new Size(75, 13);
        this.labelControl_Year.TabIndex = 78;
        this.labelControl_Year.Text = StringTable.GetString2(-1716829092);
        // 
        // spinEdit_Year
        // 
        this.spinEdit_Year.EditValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
        this.spinEdit_Year.Location = new Point(96, 26);
        this.spinEdit_Year.Name = StringTable.GetString2(-1716733153);
        this.spinEdit_Year.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
        this.spinEdit_Year.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.spinEdit_Year.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.spinEdit_Year.Properties.MaxLength = 4;
        this.spinEdit_Year.Properties.MaxValue = new decimal(new int[] {
            2100,
            0,
            0,
            0});
        this.spinEdit_Year.Properties.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
        this.spinEdit_Year.Size = new Size(57, 20);
        this.spinEdit_Year.TabIndex = 0;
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
        this.reportViewerLink_Task.Location = new Point(453, 20);
        this.reportViewerLink_Task.Name = StringTable.GetString2(-1716893578);
        this.reportViewerLink_Task.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportViewerLink_Task.Size = new Size(327, 305);
        this.reportViewerLink_Task.SetBasePath(string.Empty);
        this.reportViewerLink_Task.SetReportType(StringTable.GetString2(-1716767819));
        this.reportViewerLink_Task.TabIndex = 133;
        this.reportViewerLink_Task.AddReportRequested(new EventHandler(this.Page_ShowPreview));
        this.reportViewerLink_Task.AddPrintRequested(new EventHandler(this.Page_ShowPrint));
        this.reportViewerLink_Task.AddDesignRequested(new EventHandler(this.Page_ShowDesign));
        this.reportViewerLink_Task.AddCloseRequested(new EventHandler(this.Page_Close));
        // 
        // YearlyReportForm2
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(792, 351);
        this.Controls.Add(this.reportViewerLink_Task);
        this.Controls.Add(this.groupBox_Filter);
        this.Name = StringTable.GetString2(-1716829703);
        this.Text = StringTable.GetString2(-1716829734);
        this.Load += new EventHandler(this.Page_Load);
        this.groupBox_Filter.ResumeLayout(false);
        ((ISupportInitialize)(this.spinEdit_Year.Properties)).EndInit();
        ((ISupportInitialize)(this.imageCollection)).EndInit();
        this.ResumeLayout(false);
    }
}
