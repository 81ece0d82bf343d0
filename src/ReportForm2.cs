/*
 * A DevExpress form collects report filters (date range, cashier range, Ica range, code and
 * category). When the report picker asks to design, print or preview, it fills a DataSet and hands
 * it, with the chosen report file, to ReportActions. The constructor builds the controls and
 * services, and the Load event then fills the lookups, sets the dates to the current month and
 * configures the picker. Each picker request runs ExecuteReport, which reads the dates, clears
 * reportDataSet, adds a data table chosen by report title and then a header table from
 * LoadSiteData. reportDataSet, startDate and endDate are the state these steps share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

public sealed class ReportForm2 : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess dbAccess;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// Reused across every request and emptied at the start of each run, so tables from an earlier
    /// report never pile up; after a run it holds the data table, if the fill succeeded, followed
    /// by the site table.
    /// </summary>
    private System.Data.DataSet reportDataSet = new System.Data.DataSet(StringTable.GetString2(-1716772986)); //Dataset
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    /// <summary>
    /// Set to defaults by LoadControls and overwritten from the date editors by UpdateDateRange
    /// before each run; they feed both the query parameters and the period text in LoadSiteData.
    /// </summary>
    DateTime startDate;
    DateTime endDate;
    /// <summary>
    /// Empty until the constructor assigns it; LoadControls passes it on to the report picker.
    /// </summary>
    private string userCode = string.Empty;

    /// <summary>
    /// Spliced into all three query builders between the same fixed fragments, so every report
    /// reads from this one table.
    /// </summary>
    private string reportTable = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778896)); //Variable Holds Report Table
    private PriceCalculator2 priceCalculator;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl lblCode;
    private DevExpress.XtraEditors.ComboBoxEdit cboCode;
    private System.Windows.Forms.GroupBox grpFilter;
    private DevExpress.XtraEditors.DateEdit dteEnd;
    private DevExpress.XtraEditors.DateEdit dteStart;
    private DevExpress.XtraEditors.LabelControl lblDate;
    private DevExpress.XtraEditors.LabelControl lblDateTo;
    private DevExpress.XtraEditors.LabelControl lblCashier;
    private DevExpress.XtraEditors.LabelControl lblIca;
    private DevExpress.XtraEditors.TextEdit txtCashierFrom;
    private DevExpress.XtraEditors.SimpleButton btnCashierFromSearch;
    private DevExpress.XtraEditors.SimpleButton btnCashierToSearch;
    private DevExpress.XtraEditors.LabelControl lblCashierTo;
    private DevExpress.XtraEditors.LabelControl lblIcaTo;
    private DevExpress.XtraEditors.SimpleButton btnIcaToSearch;

    private DevExpress.XtraEditors.LookUpEdit lkpIcaTo;
    private DevExpress.XtraEditors.LookUpEdit lkpIcaFrom;
    private DevExpress.XtraEditors.TextEdit txtCashierTo;
    private DevExpress.XtraEditors.LabelControl lblCategory;
    private DevExpress.XtraEditors.ComboBoxEdit cboCategory;

    private DevExpress.Utils.ImageCollection imageCollection;
    private ReportPickerControl reportPicker;

    /// <summary>
    /// Constructor
    /// </summary>
    public ReportForm2()
    {
        // Must run first, because the Load handler and the picker setup rely on the controls
        // existing; it gives the picker empty placeholder settings that LoadControls later
        // replaces.
        InitializeComponent();
        dbAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();

        userCode = StringTable.GetString2(-1716877909);
        sqliteDatabase.Connect();
    }

    /// <summary>
    /// Loading Controls
    /// </summary>
    private void LoadControls()
    {
        // Worked example for a 30-day month: start becomes day 1 at 00:00, and end starts at day
        // 1, moves one month ahead and then back 1 ms, giving day 30 at 23:59:59.999, so the whole
        // last day is covered.
        startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddMilliseconds(-1);
        dteStart.EditValue = startDate;
        dteEnd.EditValue = endDate;

        // Both Ica lookups are filled with the same key that the Ica search buttons use.
        lookupService.LoadTwoLookups(lkpIcaFrom, lkpIcaTo, StringTable.GetString2(-1716758612));
        lookupService.FillComboWithEnable(cboCode, true);
        bootstrapper.FillUserCombo(cboCategory);

        #region ReportViewer
        //ReportViewer
        string connection = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + StringTable.GetString2(-1716865141);
        reportPicker.SetConnectionString(connection);
        reportPicker.SetUserCode(userCode);
        reportPicker.SetBasePath(basePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        // Called only after the connection, user code, base path and extension are set, so the
        // item list is built with the final settings.
        reportPicker.RefreshItems();

        // Runs after the picker is enabled above and overrides it; either condition on its own
        // turns off both design and add/remove.
        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        //POS does not Need This Buttons
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.SQLite)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        reportPicker.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
        reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight); //User Defined Width and Height From Config File
        reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The filter group height follows the picker height, which the minimum and maximum sizes
        // above may have clamped, plus 8 pixels.
        grpFilter.Height = reportPicker.Height + 8;
        #endregion
    }
    /// <summary>
    /// Taking the selected date range
    /// </summary>
    void UpdateDateRange()
    {
        // Read at run time rather than load time, so date edits made after the form opened are
        // used.
        startDate = dteStart.DateTime;
        endDate = dteEnd.DateTime;
    }
    /// <summary>
    /// Generating query for selecting data 
    /// </summary>
    private string BuildReconQuery()
    {
        // The three builders share the middle fragment and BuildWhereClause and differ only in
        // their leading and trailing fragments; the cashier-sales and sales-data queries also
        // share their trailing fragment.
        return StringTable.GetString2(-1716877928) + reportTable + StringTable.GetString2(-1716881181) + BuildWhereClause() + StringTable.GetString2(-1716878335);
    }
    /// <summary>
    /// Generating query for selecting data 
    /// </summary>
    private string BuildCashierSalesQuery()
    {
        return StringTable.GetString2(-1716877334) + reportTable + StringTable.GetString2(-1716881181) + BuildWhereClause() + StringTable.GetString2(-1716878879);
    }
    /// <summary>
    /// Generating query for selecting data 
    /// </summary>
    private string BuildSalesDataQuery()
    {
        return StringTable.GetString2(-1716878950) + reportTable + StringTable.GetString2(-1716881181) + BuildWhereClause() + StringTable.GetString2(-1716878879);
    }
    /// <summary>
    /// Generating where condition 
    /// </summary>
    private string BuildWhereClause()
    {
        // Each filter appends a fixed fragment only when its controls have non-blank text, and the
        // user's values are never pasted in, since they are bound as parameters in LoadReportData.
        // A range needs both ends: cashier from "5" with an empty "to" adds no cashier condition.
        // With every filter blank the result is an empty string.
        string condition = string.Empty;
        //filter cashier ID
        if (!txtCashierFrom.Text.Trim().Equals(string.Empty) && !txtCashierTo.Text.Trim().Equals(string.Empty))
        {
            condition += StringTable.GetString2(-1716878482);
        }
        //filter ICA ID
        if (!lkpIcaFrom.Text.Trim().Equals(string.Empty) && !lkpIcaTo.Text.Trim().Equals(string.Empty))
        {
            condition += StringTable.GetString2(-1716878548);
        }
        //filter iMR Code
        if (!cboCode.Text.Trim().Equals(string.Empty))
        {
            condition += StringTable.GetString2(-1716878614);
        }
        //filter Category
        if (!cboCategory.Text.Trim().Equals(string.Empty))
        {
            condition += StringTable.GetString2(-1716878681);
        }
        return condition;
    }
    /// <summary>
    /// Passing query to the database and filling it to Table
    /// </summary>
    private void LoadReportData(string query)
    {
        System.Data.DataTable table; //Table To Fillup
        string sql = string.Empty;
        reportDataSet.Tables.Clear();
        sql = query;
        // All eight parameters are bound on every run, whichever conditions BuildWhereClause
        // appended.
        dbAccess.Prepare(sql);
        //addding filter params
        dbAccess.AddParameter(StringTable.GetString2(-1716755217), startDate);//startDate
        dbAccess.AddParameter(StringTable.GetString2(-1716774203), endDate);//endDate
        dbAccess.AddParameter(StringTable.GetString2(-1716880523), txtCashierFrom.EditValue);//CashierID
        dbAccess.AddParameter(StringTable.GetString2(-1716706921), txtCashierTo.EditValue);//CashierName
        dbAccess.AddParameter(StringTable.GetString2(-1716880520), lkpIcaFrom.EditValue);//IcaCode
        dbAccess.AddParameter(StringTable.GetString2(-1716880534), lkpIcaTo.EditValue);//IcaName
        dbAccess.AddParameter(StringTable.GetString2(-1716880609), cboCode.EditValue);//iMRCode
        dbAccess.AddParameter(StringTable.GetString2(-1716709600), cboCategory.EditValue);//CatCode
        // Reset before Fill, which supplies the table by ref.
        table = null;
        // On a result above zero the method returns without adding a table, so the set holds no
        // data table; ExecuteReport still adds the site table afterwards.
        if (dbAccess.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0) //Error Occurred when retriving data
        {
            return;
        }
        //Assigning our table to dataSet
        reportDataSet.Tables.Add(table);
    }
    /// <summary>
    /// Loading Site data
    /// </summary>
    private void LoadSiteData()
    {
        System.Data.DataTable siteTable = null;
        // Collects header values by key and turns them into a single table for the report.
        ReportRowTable rows = new ReportRowTable();
        #region source data
        // Both ends of the period use the same format string.
        string period = StringTable.GetString2(-1716755285) + startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + endDate.ToString(StringTable.GetString2(-1716523078));
        // The title comes from Settings2 when IsHighlighted is set, otherwise from the stored
        // settings.
        if (Settings2.IsHighlighted) rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        else rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        // The custom branch sets three values, while the stored-settings branch sets four,
        // including one key the custom branch never sets.
        if (Settings2.UseCustomHeader)
        {
            rows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            rows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            rows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            rows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            rows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            rows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            rows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        rows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rows.SetValue(StringTable.GetString2(-1716754485), period);
        // The site table is added after any data table from LoadReportData, since ExecuteReport
        // calls this last.
        siteTable = rows.GetTable();
        reportDataSet.Tables.Add(siteTable);
        #endregion
    }
    /// <summary>
    /// Executes Selected Reports
    /// </summary>
    private void ExecuteReport(string title)
    {
        // The dates must be read before the query runs, because LoadReportData binds the fields,
        // not the editors.
        UpdateDateRange();
        // LoadReportData clears the set again, so the two clears overlap; this one matters when
        // the title matches no report.
        reportDataSet.Tables.Clear();
        //Cashier Reconcile
        if (title == StringTable.GetString2(-1716878707))
        {
            LoadReportData(BuildReconQuery());
        }
        //Cashier Sales
        else if (title == StringTable.GetString2(-1716878727))
        {
            LoadReportData(BuildCashierSalesQuery());
        }
        //Sales Data
        else if (title == StringTable.GetString2(-1716878763))
        {
            LoadReportData(BuildSalesDataQuery());
        }
        // When both tables exist, the data table sits at index 0 and the site table at index 1.
        LoadSiteData();
    }

    private void ReportForm2_Load(object sender, EventArgs e)
    {
        LoadControls();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // close this app
        this.Close();
    }
    private void btnIcaFromSearch_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(lkpIcaFrom, StringTable.GetString2(-1716758612));
        // The search fills the "from" terminal first and then copies its value into "to", so a
        // single pick gives a range of one terminal.
        lkpIcaTo.EditValue = lkpIcaFrom.EditValue;
    }

    private void lkpIcaFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Any change to the "from" terminal overwrites "to", but a change to "to" never updates
        // "from", so a wider range needs "from" picked first and "to" afterwards.
        lkpIcaTo.EditValue = lkpIcaFrom.EditValue;
    }
    private void btnIcaToSearch_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(lkpIcaTo, StringTable.GetString2(-1716758612));
    }
    private void btnCashierFromSearch_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(txtCashierFrom, StringTable.GetString2(-1716778896));
        // Copies Text rather than EditValue; the EditValueChanged handler below also copies the
        // value whenever "from" changes.
        txtCashierTo.EditValue = txtCashierFrom.Text;
    }

    private void txtCashierFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Same one-way mirroring as the Ica pair: setting the cashier "to" field never touches
        // "from".
        txtCashierTo.EditValue = txtCashierFrom.EditValue;
    }
    private void btnCashierToSearch_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(txtCashierTo, StringTable.GetString2(-1716778896));
    }
    /// <summary>
    /// Closing the windows
    /// </summary>
    private void reportPicker_CloseRequested(object sender, EventArgs e)
    {
        // close this app
        this.Close();
    }
    /// <summary>
    /// Opening the selected report
    /// </summary>
    private void reportPicker_DesignRequested(object sender, EventArgs e)
    {
        // The path is read before ExecuteReport runs; the print and preview handlers follow the
        // same order and differ only in the ReportActions call.
        string filePath = reportPicker.GetFullFilePath();
        ExecuteReport(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, reportDataSet);
    }
    /// <summary>
    /// Printing the selected report
    /// </summary>
    private void reportPicker_PrintRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        ExecuteReport(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportDataSet);
    }
    /// <summary>
    /// Previewing the selected report
    /// </summary>
    private void reportPicker_ReportRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        ExecuteReport(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportDataSet);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        // The container holds the image collection, which InitializeComponent creates with it, so
        // disposing the container releases it too.
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }
    /// <summary>
    /// Method for instantiating controls
    /// </summary>
    void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        DevExpress.XtraEditors.SimpleButton btnIcaFromSearch;
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm2));
        this.txtCashierTo = new DevExpress.XtraEditors.TextEdit();
        this.lblCode = new DevExpress.XtraEditors.LabelControl();
        this.cboCode = new DevExpress.XtraEditors.ComboBoxEdit();
        this.grpFilter = new System.Windows.Forms.GroupBox();
        this.lblCategory = new DevExpress.XtraEditors.LabelControl();
        this.cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblIcaTo = new DevExpress.XtraEditors.LabelControl();
        this.btnIcaToSearch = new DevExpress.XtraEditors.SimpleButton();
        this.lkpIcaTo = new DevExpress.XtraEditors.LookUpEdit();
        this.lkpIcaFrom = new DevExpress.XtraEditors.LookUpEdit();
        this.btnCashierToSearch = new DevExpress.XtraEditors.SimpleButton();
        this.lblCashierTo = new DevExpress.XtraEditors.LabelControl();
        this.btnCashierFromSearch = new DevExpress.XtraEditors.SimpleButton();
        this.txtCashierFrom = new DevExpress.XtraEditors.TextEdit();
        this.lblCashier = new DevExpress.XtraEditors.LabelControl();
        this.lblIca = new DevExpress.XtraEditors.LabelControl();
        this.dteEnd = new DevExpress.XtraEditors.DateEdit();
        this.dteStart = new DevExpress.XtraEditors.DateEdit();
        this.lblDate = new DevExpress.XtraEditors.LabelControl();
        this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
        this.reportPicker = new ReportPickerControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        btnIcaFromSearch = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtCashierTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCode.Properties)).BeginInit();
        this.grpFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpIcaTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpIcaFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCashierFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        this.SuspendLayout();
        // 
        // btnIcaFromSearch
        // 
        btnIcaFromSearch.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716918940))));
        btnIcaFromSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnIcaFromSearch.Location = new System.Drawing.Point(206, 73);
        btnIcaFromSearch.Name = StringTable.GetString2(-1716918947);
        btnIcaFromSearch.Size = new System.Drawing.Size(26, 23);
        btnIcaFromSearch.TabIndex = 12;
        btnIcaFromSearch.Click += new System.EventHandler(this.btnIcaFromSearch_Click);
        // 
        // txtCashierTo
        // 
        this.txtCashierTo.Location = new System.Drawing.Point(271, 49);
        this.txtCashierTo.Name = StringTable.GetString2(-1716892147);
        this.txtCashierTo.Size = new System.Drawing.Size(123, 20);
        this.txtCashierTo.TabIndex = 8;
        // 
        // lblCode
        // 
        this.lblCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCode.Location = new System.Drawing.Point(7, 103);
        this.lblCode.Name = StringTable.GetString2(-1716754545);
        this.lblCode.Size = new System.Drawing.Size(70, 13);
        this.lblCode.TabIndex = 16;
        this.lblCode.Text = StringTable.GetString2(-1716733188);
        // 
        // cboCode
        // 
        this.cboCode.Location = new System.Drawing.Point(80, 100);
        this.cboCode.Name = StringTable.GetString2(-1716733203);
        this.cboCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboCode.Size = new System.Drawing.Size(123, 20);
        this.cboCode.TabIndex = 17;
        // 
        // grpFilter
        // 
        this.grpFilter.Controls.Add(this.lblCategory);
        this.grpFilter.Controls.Add(this.cboCategory);
        this.grpFilter.Controls.Add(this.lblIcaTo);
        this.grpFilter.Controls.Add(this.btnIcaToSearch);
        this.grpFilter.Controls.Add(this.lkpIcaTo);
        this.grpFilter.Controls.Add(btnIcaFromSearch);
        this.grpFilter.Controls.Add(this.lkpIcaFrom);
        this.grpFilter.Controls.Add(this.btnCashierToSearch);
        this.grpFilter.Controls.Add(this.lblCashierTo);
        this.grpFilter.Controls.Add(this.txtCashierTo);
        this.grpFilter.Controls.Add(this.btnCashierFromSearch);
        this.grpFilter.Controls.Add(this.txtCashierFrom);
        this.grpFilter.Controls.Add(this.lblCashier);
        this.grpFilter.Controls.Add(this.lblIca);
        this.grpFilter.Controls.Add(this.dteEnd);
        this.grpFilter.Controls.Add(this.dteStart);
        this.grpFilter.Controls.Add(this.lblDate);
        this.grpFilter.Controls.Add(this.lblDateTo);
        this.grpFilter.Controls.Add(this.lblCode);
        this.grpFilter.Controls.Add(this.cboCode);
        this.grpFilter.Location = new System.Drawing.Point(12, 13);
        this.grpFilter.Name = StringTable.GetString2(-1716886388);
        this.grpFilter.Size = new System.Drawing.Size(435, 313);
        this.grpFilter.TabIndex = 0;
        this.grpFilter.TabStop = false;
        // 
        // lblCategory
        // 
        this.lblCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblCategory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCategory.Location = new System.Drawing.Point(7, 129);
        this.lblCategory.Name = StringTable.GetString2(-1716614164);
        this.lblCategory.Size = new System.Drawing.Size(70, 13);
        this.lblCategory.TabIndex = 18;
        this.lblCategory.Text = StringTable.GetString2(-1716758523);
        // 
        // cboCategory
        // 
        this.cboCategory.Location = new System.Drawing.Point(80, 126);
        this.cboCategory.Name = StringTable.GetString2(-1716893231);
        this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboCategory.Size = new System.Drawing.Size(123, 20);
        this.cboCategory.TabIndex = 19;
        // 
        // lblIcaTo
        // 
        this.lblIcaTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblIcaTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblIcaTo.Location = new System.Drawing.Point(234, 77);
        this.lblIcaTo.Name = StringTable.GetString2(-1716773465);
        this.lblIcaTo.Size = new System.Drawing.Size(34, 13);
        this.lblIcaTo.TabIndex = 13;
        this.lblIcaTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnIcaToSearch
        // 
        this.btnIcaToSearch.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
        this.btnIcaToSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnIcaToSearch.Location = new System.Drawing.Point(397, 73);
        this.btnIcaToSearch.Name = StringTable.GetString2(-1716893392);
        this.btnIcaToSearch.Size = new System.Drawing.Size(26, 23);
        this.btnIcaToSearch.TabIndex = 15;
        this.btnIcaToSearch.Click += new System.EventHandler(this.btnIcaToSearch_Click);
        // 
        // lkpIcaTo
        // 
        this.lkpIcaTo.Location = new System.Drawing.Point(271, 74);
        this.lkpIcaTo.Name = StringTable.GetString2(-1716863845);
        this.lkpIcaTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpIcaTo.Properties.NullText = "";
        this.lkpIcaTo.Size = new System.Drawing.Size(123, 20);
        this.lkpIcaTo.TabIndex = 14;
        // 
        // lkpIcaFrom
        // 
        this.lkpIcaFrom.Location = new System.Drawing.Point(80, 74);
        this.lkpIcaFrom.Name = StringTable.GetString2(-1716918964);
        this.lkpIcaFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpIcaFrom.Properties.NullText = "";
        this.lkpIcaFrom.Size = new System.Drawing.Size(123, 20);
        this.lkpIcaFrom.TabIndex = 11;
        this.lkpIcaFrom.EditValueChanged += new System.EventHandler(this.lkpIcaFrom_EditValueChanged);
        //
        // btnCashierToSearch
        //
        this.btnCashierToSearch.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893469))));
        this.btnCashierToSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCashierToSearch.Location = new System.Drawing.Point(397, 48);
        this.btnCashierToSearch.Name = StringTable.GetString2(-1716893475);
        this.btnCashierToSearch.Size = new System.Drawing.Size(26, 23);
        this.btnCashierToSearch.TabIndex = 9;
        this.btnCashierToSearch.Click += new System.EventHandler(this.btnCashierToSearch_Click);
        // 
        // lblCashierTo
        // 
        this.lblCashierTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCashierTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCashierTo.Location = new System.Drawing.Point(234, 52);
        this.lblCashierTo.Name = StringTable.GetString2(-1716773520);
        this.lblCashierTo.Size = new System.Drawing.Size(34, 13);
        this.lblCashierTo.TabIndex = 7;
        this.lblCashierTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnCashierFromSearch
        // 
        this.btnCashierFromSearch.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893491))));
        this.btnCashierFromSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCashierFromSearch.Location = new System.Drawing.Point(206, 48);
        this.btnCashierFromSearch.Name = StringTable.GetString2(-1716893529);
        this.btnCashierFromSearch.Size = new System.Drawing.Size(26, 23);
        this.btnCashierFromSearch.TabIndex = 6;
        this.btnCashierFromSearch.Click += new System.EventHandler(this.btnCashierFromSearch_Click);
        // 
        // txtCashierFrom
        // 
        this.txtCashierFrom.Location = new System.Drawing.Point(80, 49);
        this.txtCashierFrom.Name = StringTable.GetString2(-1716893545);
        this.txtCashierFrom.Size = new System.Drawing.Size(123, 20);
        this.txtCashierFrom.TabIndex = 5;
        this.txtCashierFrom.EditValueChanged += new System.EventHandler(this.txtCashierFrom_EditValueChanged);
        // 
        // lblCashier
        // 
        this.lblCashier.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblCashier.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCashier.Location = new System.Drawing.Point(7, 52);
        this.lblCashier.Name = StringTable.GetString2(-1716773791);
        this.lblCashier.Size = new System.Drawing.Size(70, 13);
        this.lblCashier.TabIndex = 4;
        this.lblCashier.Text = StringTable.GetString2(-1716758451);
        // 
        // lblIca
        // 
        this.lblIca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblIca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblIca.Location = new System.Drawing.Point(7, 78);
        this.lblIca.Name = StringTable.GetString2(-1716764885);
        this.lblIca.Size = new System.Drawing.Size(70, 13);
        this.lblIca.TabIndex = 10;
        this.lblIca.Text = StringTable.GetString2(-1716758595);
        // 
        // dteEnd
        // 
        this.dteEnd.EditValue = null;
        this.dteEnd.Location = new System.Drawing.Point(271, 24);
        this.dteEnd.Name = StringTable.GetString2(-1716754649);
        this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dteEnd.Properties.ValidateOnEnterKey = true;
        this.dteEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dteEnd.Size = new System.Drawing.Size(123, 20);
        this.dteEnd.TabIndex = 3;
        // 
        // dteStart
        // 
        this.dteStart.EditValue = null;
        this.dteStart.Location = new System.Drawing.Point(80, 24);
        this.dteStart.Name = StringTable.GetString2(-1716754667);
        this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dteStart.Properties.ValidateOnEnterKey = true;
        this.dteStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dteStart.Size = new System.Drawing.Size(123, 20);
        this.dteStart.TabIndex = 1;
        // 
        // lblDate
        // 
        this.lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDate.Location = new System.Drawing.Point(7, 27);
        this.lblDate.Name = StringTable.GetString2(-1716773755);
        this.lblDate.Size = new System.Drawing.Size(70, 13);
        this.lblDate.TabIndex = 0;
        this.lblDate.Text = StringTable.GetString2(-1716754566);
        // 
        // lblDateTo
        // 
        this.lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateTo.Location = new System.Drawing.Point(234, 27);
        this.lblDateTo.Name = StringTable.GetString2(-1716773710);
        this.lblDateTo.Size = new System.Drawing.Size(34, 13);
        this.lblDateTo.TabIndex = 2;
        this.lblDateTo.Text = StringTable.GetString2(-1716754595);
        // 
        // reportPicker
        // 
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new System.Drawing.Point(453, 20);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new System.Drawing.Size(414, 306);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 1;
        this.reportPicker.AddReportRequested(new EventHandler(this.reportPicker_ReportRequested));
        this.reportPicker.AddPrintRequested(new EventHandler(this.reportPicker_PrintRequested));
        this.reportPicker.AddDesignRequested(new EventHandler(this.reportPicker_DesignRequested));
        this.reportPicker.AddCloseRequested(new EventHandler(this.reportPicker_CloseRequested));
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // ReportForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(988, 351);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.grpFilter);
        this.Name = StringTable.GetString2(-1716878772);
        this.Text = StringTable.GetString2(-1716878815);
        this.Load += new System.EventHandler(this.ReportForm2_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtCashierTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCode.Properties)).EndInit();
        this.grpFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpIcaTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpIcaFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCashierFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        this.ResumeLayout(false);

    }
}
