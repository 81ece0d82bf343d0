/*
 * Builds a profit-and-loss report for one of two sources, chosen by the string passed to the
 * constructor, over a date range picked by the user and optionally narrowed to one agency from a
 * combo box. The constructor sets the source-specific page path, form title and name, and the Load
 * handler fills the date editors, the combo box and the report picker. Each preview, print or
 * design request from the picker rebuilds the shared DataSet. It first reads the dates again, then
 * runs the query chosen by the selected report title, then adds a one-row header table. The
 * DataSet is then handed to ReportActions together with the selected report file.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportForm41 : DevExpress.XtraEditors.XtraForm
{
    #region PRIVATE_VARIABLE_
    /// <summary>
    /// PRIVATE_VARIABLE_
    /// </summary>
    private PostgresAccess db2;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Shared by every report request; loadReportData clears and refills it each time before it is
    /// handed to ReportActions.
    /// </summary>
    private DataSet dsRPT = new DataSet("R001FormDataSet");
    private DateTime fromDtm; //1.啟始日期
    private DateTime toDtm;   //2.結束日期
    /// <summary>
    /// Both dates are set twice: once in initValue for the defaults and again in loadReportData
    /// from the editors, which are the values bound as query parameters.
    /// </summary>
    private DateTime prevDtm;
    private DateTime endDtm;
    private SqliteDatabase idt = new SqliteDatabase();
    private string cmdFromName = string.Empty;
    private string m_R008FormSource = string.Empty;
    #endregion

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.DateEdit dateEditStart;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.DateEdit dateEditEnd;
    private ReportPickerControl rptParameter1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.ComboBoxEdit lookUpEdit;

    /// <summary>
    /// Form Initialization
    /// </summary>
    /// <param name="strSource">Source Name</param>
    public ReportForm41(string strSource)
    {
        // Controls must exist before initValue runs on Load, and m_R008FormSource must be assigned
        // before setControlText reads it.
        InitializeComponent();
        db2 = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        cmdFromName = "/welsaLio/R001.aspx";
        m_R008FormSource = strSource;
        idt.Connect();
        setControlText();
    }

    /// <summary>
    /// 初始化標題與系統名稱
    /// </summary>
    private void setControlText()
    {
        // A source other than these two keeps the R001 page path set in the constructor and the
        // designer's form name and text.
        if (m_R008FormSource.Equals("R001Report"))
        {
            cmdFromName = "/welsaLio/R001.aspx";
            this.Text = "損益表";
            base.Name = "DXR001FormTitle";
        }
        else if (m_R008FormSource.Equals("R108Report"))
        {
            cmdFromName = "/welsaLio/R108.aspx";
            this.Text = "比較損益表";
            base.Name = "DXR108FormTitle";
        }
    }

    private void initValue()
    {
        fromDtm = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        toDtm = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Takes the first day of next month and subtracts one millisecond, giving the last instant
        // of the current month as the default end.
        toDtm = toDtm.AddMonths(1).AddMilliseconds(-1);
        prevDtm = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        // The last second of the day before fromDtm; for a start on the 1st, this is 23:59:59 on
        // the last day of the previous month.
        endDtm = new DateTime(fromDtm.AddDays(-1).Year, fromDtm.AddDays(-1).Month, fromDtm.AddDays(-1).Day, 23, 59, 59);
        dateEditStart.EditValue = fromDtm;
        dateEditEnd.EditValue = toDtm;
        lookupService.FillComboWithEnable(lookUpEdit, true);
        // Added after the combo is filled, so "全部" is the last item; choosing it removes the
        // agency filter in getIsEndVendingStr.
        lookUpEdit.Properties.Items.Add("全部");
        string curr_file = Settings2.GetLocationReportFile();
        string full_path = Application.StartupPath + @"\report\";
        rptParameter1.SetConnectionString(curr_file);
        // Uses cmdFromName as set by setControlText, so the picker lists reports for the active
        // source.
        rptParameter1.SetUserCode(cmdFromName);
        rptParameter1.SetBasePath(full_path);
        rptParameter1.SetDesignEnabled(true);
        rptParameter1.SetAddRemoveEnabled(true);
        rptParameter1.SetFileExtension(Settings2.ReportFileExtension);
        rptParameter1.RefreshItems();
        // Either condition on its own turns off design and add/remove, overriding the true values
        // set just above.
        if (!Settings2.ShowFooter)
        {
            rptParameter1.SetDesignEnabled(false);
            rptParameter1.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
        {
            rptParameter1.SetDesignEnabled(false);
            rptParameter1.SetAddRemoveEnabled(false);
        }
        rptParameter1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        rptParameter1.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        rptParameter1.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the group box eight pixels taller than the picker after the size limits are
        // applied.
        groupBox1.Height = rptParameter1.Height + 8;
    }

    /// <summary>
    /// ReportForm41_Load
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void ReportForm41_Load(object sender, EventArgs e)
    {
        initValue();
    }

    /// <summary>
    /// getFilter
    /// </summary>
    /// <param name="strlookup">string striItem</param>
    /// <returns>retValue</returns>
    private string getFilter(string strlookup)
    {
        string retValue = string.Empty;
        // Any value other than these two operators returns an empty string.
        if (strlookup.Equals("<"))
        { retValue += " < "; }
        else if (strlookup.Equals(">="))
        {
            retValue += " >= ";
        }
        return retValue;
    }

    private string getIsEndVendingStr()
    {
        string retValue = string.Empty;
        // When the filter is added, @PRO_ENTERPRISE_NO is bound to lookUpEdit.EditValue in
        // getMonthData; that parameter is bound whether or not the filter is present.
        if (!lookUpEdit.Text.Equals("全部"))
        {
            retValue += " and is_enterprises = @PRO_ENTERPRISE_NO ";
        }
        if (m_R008FormSource.Equals("R001Report"))
        {
            retValue += " ORDER BY ie.pos_no,ie.end_time  ";
        }
        else if (m_R008FormSource.Equals("R108Report"))
        {
            // The comparison source groups rows per pos_no, so the sort uses MAX(end_time) instead
            // of the raw column.
            retValue += " Group by ie.pos_no ORDER BY ie.pos_no,MAX(ie.end_time)  ";
        }
        return retValue;
    }

    private string getPeriodSql()
    {
        // Five fixed fragments, with each of the four gaps filled by an alternating "<" or ">="
        // operator followed by the same filter and ordering clause.
        return StringTable.GetString2(-1716890406) + getFilter("<") + getIsEndVendingStr()
            + StringTable.GetString2(-1716889820) + getFilter(">=") + getIsEndVendingStr()
            + StringTable.GetString2(-1716890085) + getFilter("<") + getIsEndVendingStr()
            + StringTable.GetString2(-1716891517) + getFilter(">=") + getIsEndVendingStr()
            + StringTable.GetString2(-1716890754);
    }

    private string getSummarySql()
    {
        string aliasKey = string.Empty;
        // Branches on the page path rather than on m_R008FormSource; setControlText keeps the two
        // in step.
        if (cmdFromName.Equals("/welsaLio/R001.aspx"))
        {
            aliasKey = StringTable.GetString2(-1716947688);
        }
        else if (cmdFromName.Equals("/welsaLio/R108.aspx"))
        {
            aliasKey = StringTable.GetString2(-1716947695);
        }
        return StringTable.GetString2(-1716890941) + getIsEndVendingStr() + StringTable.GetString2(-1716888314)
            + LocaleAliasTable.BuildAliasEntry(aliasKey) + StringTable.GetString2(-1716888352);
    }

    /// <summary>
    /// getMonthData
    /// </summary>
    /// <param name="strSQL">string proParam</param>
    private void getMonthData(string strSQL)
    {
        DataTable dt = null;
        string strSQL1 = string.Empty;
        strSQL1 = strSQL;
        db2.Prepare(strSQL1);
        db2.AddParameter("@PRO_START_DTM", fromDtm);
        db2.AddParameter("@PRO_END_DTM", toDtm);
        db2.AddParameter("@PRO_ORIGIN_START_DTM", prevDtm);
        db2.AddParameter("@PRO_END_LAST_DTM", endDtm);
        // EditValue, not Text, is bound here, while the "全部" check in getIsEndVendingStr reads
        // Text.
        db2.AddParameter("@PRO_ENTERPRISE_NO", lookUpEdit.EditValue);
        dt = null;
        // A positive return from Fill ends the method without adding a table, so the report
        // then gets only the header table from getHeaderData.
        if (db2.Fill(StringTable.GetString2(-1716888469), ref dt, true) > 0)
        {
            return;
        }
        dsRPT.Tables.Add(dt);
    }

    private void getHeaderData()
    {
        DataTable dt = null;
        ReportRowTable rowTable = new ReportRowTable();
        // Both dates are formatted with the same format string between the fixed prefix and
        // separator.
        string period = StringTable.GetString2(-1716755285) + fromDtm.ToString(StringTable.GetString2(-1716523078))
            + StringTable.GetString2(-1716777226) + toDtm.ToString(StringTable.GetString2(-1716523078));
        // The title value comes from Settings2 or from the settings store; the other header values
        // follow a separate switch below.
        if (Settings2.IsHighlighted)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        if (Settings2.UseCustomHeader)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            rowTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            rowTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            // The non-custom branch sets one more key than the custom branch, so the header table
            // has a different set of values depending on UseCustomHeader.
            rowTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            rowTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            rowTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            rowTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        rowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        // Uses fromDtm and toDtm, so loadReportData must set them before this runs.
        rowTable.SetValue(StringTable.GetString2(-1716754485), period);
        dt = rowTable.GetTable();
        dsRPT.Tables.Add(dt);
    }

    private void loadReportData(string reportTitle)
    {
        fromDtm = dateEditStart.DateTime;
        // Drops any time part from the chosen end date, then adds a day and subtracts one
        // millisecond, so the end falls at 23:59:59.999 of that day; fromDtm keeps whatever time
        // the start editor holds.
        toDtm = dateEditEnd.DateTime.Date.AddDays(1).AddMilliseconds(-1);
        prevDtm = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        endDtm = new DateTime(fromDtm.AddDays(-1).Year, fromDtm.AddDays(-1).Month, fromDtm.AddDays(-1).Day, 23, 59, 59);
        // Without clearing, tables from the previous request would remain beside the new ones.
        dsRPT.Tables.Clear();
        // A title that matches neither pair adds no data table, and the report gets only the
        // header.
        if (reportTitle == StringTable.GetString2(-1716888487) || reportTitle == StringTable.GetString2(-1716888522))
        {
            getMonthData(getPeriodSql());
        }
        else if (reportTitle == StringTable.GetString2(-1716888541) || reportTitle == StringTable.GetString2(-1716888548))
        {
            getMonthData(getSummarySql());
        }
        getHeaderData();
    }

    private void close(object sender, EventArgs e)
    {
        this.Close();
    }

    private void designReport(object sender, EventArgs e)
    {
        // The file path is read before the data load; both values come from the picker's current
        // selection.
        string filePath = rptParameter1.GetFullFilePath();
        loadReportData(rptParameter1.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, dsRPT);
    }

    private void printReport(object sender, EventArgs e)
    {
        string filePath = rptParameter1.GetFullFilePath();
        loadReportData(rptParameter1.GetSelectedTitle());
        ReportActions.PrintReport(filePath, dsRPT);
    }

    private void previewReport(object sender, EventArgs e)
    {
        string filePath = rptParameter1.GetFullFilePath();
        loadReportData(rptParameter1.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, dsRPT);
    }

    /// <summary>
    /// Dispose
    /// </summary>
    /// <param name="disposing">是否要刪除</param>
    protected override void Dispose(bool disposing)
    {
        // components owns imageCollection1; the other controls are released through the base
        // form's control tree.
        if ((disposing) && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    #region Windows Form 設計工具產生的程式碼

    /// <summary>
    /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器
    /// 修改這個方法的內容。
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm41));
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.lookUpEdit = new DevExpress.XtraEditors.ComboBoxEdit();
        this.dateEditEnd = new DevExpress.XtraEditors.DateEdit();
        this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.rptParameter1 = new ReportPickerControl();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.labelControl2);
        this.groupBox1.Controls.Add(this.lookUpEdit);
        this.groupBox1.Controls.Add(this.dateEditEnd);
        this.groupBox1.Controls.Add(this.dateEditStart);
        this.groupBox1.Controls.Add(this.labelControl3);
        this.groupBox1.Controls.Add(this.labelControl4);
        this.groupBox1.Location = new System.Drawing.Point(12, 13);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(435, 313);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(6, 58);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(80, 13);
        this.labelControl2.TabIndex = 93;
        this.labelControl2.Text = "代銷機構";
        // 
        // lookUpEdit
        // 
        this.lookUpEdit.Location = new System.Drawing.Point(92, 55);
        this.lookUpEdit.Name = "lookUpEdit";
        this.lookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookUpEdit.Size = new System.Drawing.Size(123, 20);
        this.lookUpEdit.TabIndex = 92;
        // 
        // dateEditEnd
        // 
        this.dateEditEnd.EditValue = null;
        this.dateEditEnd.Location = new System.Drawing.Point(283, 26);
        this.dateEditEnd.Name = "dateEditEnd";
        this.dateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditEnd.Properties.ValidateOnEnterKey = true;
        this.dateEditEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditEnd.Size = new System.Drawing.Size(123, 20);
        this.dateEditEnd.TabIndex = 91;
        // 
        // dateEditStart
        // 
        this.dateEditStart.EditValue = null;
        this.dateEditStart.Location = new System.Drawing.Point(92, 26);
        this.dateEditStart.Name = "dateEditStart";
        this.dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditStart.Properties.ValidateOnEnterKey = true;
        this.dateEditStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditStart.Size = new System.Drawing.Size(123, 20);
        this.dateEditStart.TabIndex = 0;
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(19, 29);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(70, 13);
        this.labelControl3.TabIndex = 88;
        this.labelControl3.Text = "起始結束日";
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(234, 29);
        this.labelControl4.Name = "labelControl4";
        this.labelControl4.Size = new System.Drawing.Size(34, 13);
        this.labelControl4.TabIndex = 89;
        this.labelControl4.Text = "至";
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
        this.imageCollection1.Images.SetKeyName(0, "OK.bmp");
        // 
        // rptParameter1
        // 
        this.rptParameter1.SetDesignEnabled(true);
        this.rptParameter1.SetAddRemoveEnabled(true);
        this.rptParameter1.SetConnectionString(string.Empty);
        this.rptParameter1.SetUserCode(string.Empty);
        this.rptParameter1.Location = new System.Drawing.Point(453, 21);
        this.rptParameter1.Name = "rptParameter1";
        this.rptParameter1.SetFileExtension(StringTable.GetString2(-1716765545));
        this.rptParameter1.Size = new System.Drawing.Size(327, 305);
        this.rptParameter1.SetBasePath(string.Empty);
        this.rptParameter1.SetReportType(StringTable.GetString2(-1716767819));
        this.rptParameter1.TabIndex = 122;
        this.rptParameter1.AddReportRequested(new System.EventHandler(this.previewReport));
        this.rptParameter1.AddPrintRequested(new System.EventHandler(this.printReport));
        this.rptParameter1.AddDesignRequested(new System.EventHandler(this.designReport));
        this.rptParameter1.AddCloseRequested(new System.EventHandler(this.close));
        // 
        // ReportForm41
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.rptParameter1);
        this.Controls.Add(this.groupBox1);
        this.Name = "R008Form";
        this.Text = "Company Finance Reprot";
        this.Load += new System.EventHandler(this.ReportForm41_Load);
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
