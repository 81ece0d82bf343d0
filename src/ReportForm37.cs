/*
 * A form that collects a date range, two linked supplier lookups and a value from a combo, then
 * builds a DataSet and passes it with the selected layout file to ReportActions for preview, print
 * or design. On Load, SetDefaultValue fills the editors and configures the report picker. Each
 * picker request runs GetStatement, which copies the dates from the editors, clears the shared
 * dsEx, fills one query table chosen by the selected report title, and then appends a header table
 * built from settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class ReportForm37 : XtraForm
{
    /// <summary>
    /// Prepares the report query, binds its named parameters and fills the result table in
    /// FillDataSet.
    /// </summary>
    private PostgresAccess dbEx;
    private LookupService lookupEx;
    private Bootstrapper bootstrapperEx;
    private PriceCalculator2 priceCalculatorEx;

    private ReportActions reportEx;
    private DateTime startDateEx;
    private DateTime endDateEx;
    /// <summary>
    /// Shared by every preview, print and design request; GetStatement clears it first, so without
    /// that step a second request would add the same tables again.
    /// </summary>
    private DataSet dsEx = new DataSet("dsCongNoNCC");
    private SqliteDatabase databaseEx = new SqliteDatabase();
    private System.ComponentModel.IContainer components;
    private GroupBox grbThongTinEx;
    private DevExpress.XtraEditors.DateEdit dtpNgayEx;
    private DevExpress.XtraEditors.DateEdit dtpDenNgayEx;
    private DevExpress.XtraEditors.LabelControl lblNgayEx;
    private DevExpress.XtraEditors.LabelControl lblDenNgayEx;
    private DevExpress.XtraEditors.LabelControl lblNgayLapEx;
    private DevExpress.XtraEditors.LabelControl lbNhaCungCapEx;
    private DevExpress.XtraEditors.SimpleButton btnFilterNCCEx;
    private DevExpress.XtraEditors.LookUpEdit cboNhaCungCapEx;
    private DevExpress.XtraEditors.SimpleButton btnFilerTenNCCEx;
    private DevExpress.XtraEditors.LookUpEdit cboTenNhaCungCapEx;
    private DevExpress.XtraEditors.LabelControl lblSoThe;
    private ImageCollection imageCollection1Ex;
    private ReportPickerControl reportView1Ex;
    private DevExpress.XtraEditors.ComboBoxEdit cboSoTheEx;
    /// <summary>
    /// Passed to the report picker as its user code in SetDefaultValue.
    /// </summary>
    private string reportNameEx = string.Empty;

    /// <summary>
    /// InitializeComponent runs first so the controls exist before anything touches them; the
    /// services all share SharedState.CurrentSession.
    /// </summary>
    public ReportForm37()
    {
        InitializeComponent();
        dbEx = new PostgresAccess(SharedState.CurrentSession);
        lookupEx = new LookupService(SharedState.CurrentSession);
        bootstrapperEx = new Bootstrapper();
        priceCalculatorEx = new PriceCalculator2(SharedState.CurrentSession);
        reportEx = new ReportActions();
        reportNameEx = "rptCongNoNhaCungCap";
        databaseEx.Connect();
    }

    void ReportForm37_LoadEx(object sender, EventArgs e)
    {
        this.SetDefaultValue();
    }

    #region Methods
    /// <summary>
    /// Both dates start at midnight on day 1 of the current month. Adding one month and subtracting
    /// one millisecond moves the end to 23:59:59.999 on that month's last day, so a 30-day month
    /// ends on day 30.
    /// </summary>
    private void SetDefaultValue()
    {
        startDateEx = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDateEx = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDateEx = endDateEx.AddMonths(1).AddMilliseconds(-1);

        dtpNgayEx.EditValue = startDateEx;
        dtpDenNgayEx.EditValue = endDateEx;

        // Both supplier lookups load from the same source; btnFilerTenNCC_Click later copies the
        // value of the first into the second.
        lookupEx.LoadTwoLookups(cboTenNhaCungCapEx, cboNhaCungCapEx, "BO_NHACUNGCAP");
        lookupEx.FillComboFromDataWithBlank(cboSoTheEx);
        // An empty value leaves the check-in GetCondition for cboSoTheEx false, so by default no
        // clause is added for it.
        cboSoTheEx.EditValue = string.Empty;


        string connection = Settings2.GetLocationReportFile();
        string path = Application.StartupPath + @"\Layout";

        reportView1Ex.SetConnectionString(connection);
        reportView1Ex.SetUserCode(reportNameEx);
        reportView1Ex.SetBasePath(path);

        // Design and add/remove start enabled. Either check below can turn them off, and neither
        // turns them back on, so both settings must allow them.
        reportView1Ex.SetDesignEnabled(true);
        reportView1Ex.SetAddRemoveEnabled(true);

        reportView1Ex.SetFileExtension(Settings2.ReportFileExtension);
        reportView1Ex.RefreshItems();

        if (!Settings2.ShowFooter)
        {
            reportView1Ex.SetDesignEnabled(false);
            reportView1Ex.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Basic)
        {
            reportView1Ex.SetDesignEnabled(false);
            reportView1Ex.SetAddRemoveEnabled(false);
        }

        reportView1Ex.Anchor = AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Left;
        reportView1Ex.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportView1Ex.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);

        // Keeps the group box eight pixels taller than the picker so the two line up side by side.
        grbThongTinEx.Height = reportView1Ex.Height + 8;
    }

    /// <summary>
    /// Called at the start of GetStatement, so each query uses what the editors show now rather
    /// than the load-time defaults.
    /// </summary>
    void SetDateLoad()
    {
        startDateEx = this.dtpNgayEx.DateTime;
        endDateEx = this.dtpDenNgayEx.DateTime;
    }

    /// <summary>
    /// The query text is built from table strings plus two GetCondition clauses; GetSumBaoCaoTheoMH
    /// uses the same condition arguments but different surrounding fragments.
    /// </summary>
    string GetBaoCaoTheoNCC()
    {
        return StringTable.GetString2(-1716799092) + StringTable.GetString2(-1716799272)
            + GetCondition(StringTable.GetString2(-1716715332), LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)))
            + StringTable.GetString2(-1716798605) + StringTable.GetString2(-1716775712) + StringTable.GetString2(-1716798676)
            + GetCondition(StringTable.GetString2(-1716828888), LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)))
            + StringTable.GetString2(-1716798605) + StringTable.GetString2(-1716839357)
            + StringTable.GetString2(-1716812345) + StringTable.GetString2(-1716812379);
    }

    string GetSumBaoCaoTheoMH()
    {
        return StringTable.GetString2(-1716812386) + StringTable.GetString2(-1716812581)
            + GetCondition(StringTable.GetString2(-1716715332), LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)))
            + StringTable.GetString2(-1716811909) + StringTable.GetString2(-1716775712) + StringTable.GetString2(-1716812014)
            + GetCondition(StringTable.GetString2(-1716828888), LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)))
            + StringTable.GetString2(-1716813390) + StringTable.GetString2(-1716839357)
            + StringTable.GetString2(-1716813481) + StringTable.GetString2(-1716813510);
    }

    /// <summary>
    /// Starts with a clause on field and value. It adds a second clause on field only when both
    /// supplier lookups have non-blank text, and appends a fixed clause when cboSoTheEx has text.
    /// Because the text is trimmed, whitespace counts as empty. The user's values never enter the
    /// string; FillDataSet binds them as parameters.
    /// </summary>
    string GetCondition(string field, string value)
    {
        string conditionEx = string.Empty;

        conditionEx = conditionEx + StringTable.GetString2(-1716727669) + field + StringTable.GetString2(-1716813544) + value + StringTable.GetString2(-1716881181);

        if (!this.cboTenNhaCungCapEx.Text.Trim().Equals(string.Empty) && !this.cboNhaCungCapEx.Text.Trim().Equals(string.Empty))
        {
            conditionEx = conditionEx + StringTable.GetString2(-1716727669) + field + StringTable.GetString2(-1716813577);
        }

        if (!this.cboSoTheEx.Text.Trim().Equals(string.Empty))
            conditionEx += StringTable.GetString2(-1716813608);

        return conditionEx;
    }

    /// <summary>
    /// Binds the dates and all three filter EditValues whether or not GetCondition used them. The
    /// result table is added to dsEx only when Fill returns zero or less; a positive return leaves
    /// dsEx without it.
    /// </summary>
    void FillDataSet(string statement)
    {
        DataTable dtCongNoNCC;
        string condition = string.Empty;
        condition = statement;
        dbEx.Prepare(condition);
        dbEx.AddParameter("startDate", startDateEx);
        dbEx.AddParameter("endDate", endDateEx);
        dbEx.AddParameter("nhacungcap_ten", cboTenNhaCungCapEx.EditValue);
        dbEx.AddParameter("nhacungcap_phone", cboNhaCungCapEx.EditValue);
        dbEx.AddParameter("SO_THE", cboSoTheEx.EditValue);
        dtCongNoNCC = null;
        if (dbEx.Fill("xt_reports_baocaothuno", ref dtCongNoNCC, true) > 0)
            return;
        dsEx.Tables.Add(dtCongNoNCC);
    }

    /// <summary>
    /// Builds a single-row table of header values for the layout. With UseCustomHeader off, the
    /// stored-settings branch sets one more value than the custom branch. reportInfor receives the
    /// date range formatted with the same pattern for both ends.
    /// </summary>
    void FillBangHang()
    {
        System.Data.DataTable dt = null;
        ReportRowTable stpBangHang = new ReportRowTable();
        string timeFilter = " Between '" + startDateEx.ToString(StringTable.GetString2(-1716523078)) + "' AND '" + endDateEx.ToString(StringTable.GetString2(-1716523078));

        //Dic<Tham số, Giá trị>
        if (Settings2.IsHighlighted)
            stpBangHang.SetValue("locationName", Settings2.HeaderTitle);
        else
            stpBangHang.SetValue("locationName", SettingsStore.GetSetting("StandardDesc"));

        if (Settings2.UseCustomHeader)
        {
            stpBangHang.SetValue("groupName", Settings2.HeaderLine1);
            stpBangHang.SetValue("compName", Settings2.HeaderLine2);
            stpBangHang.SetValue("branchName", Settings2.HeaderLine3);
        }
        else
        {
            stpBangHang.SetValue("groupName", SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            stpBangHang.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            stpBangHang.SetValue("compName", SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            stpBangHang.SetValue("branchName", SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        stpBangHang.SetValue("reportTitle", SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        stpBangHang.SetValue("reportSciptEra", SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        stpBangHang.SetValue("reportInfor", timeFilter);

        dt = stpBangHang.GetTable();
        dsEx.Tables.Add(dt);
    }

    /// <summary>
    /// Order matters here: dates first, then clear, then the data table, then the header. A title
    /// that matches neither branch yields a DataSet with only the header table.
    /// </summary>
    void GetStatement(string reportName)
    {
        SetDateLoad();
        dsEx.Tables.Clear();

        if (reportName == StringTable.GetString2(-1716813674))
            this.FillDataSet(this.GetBaoCaoTheoNCC());
        else if (reportName == StringTable.GetString2(-1716813684))
            this.FillDataSet(this.GetSumBaoCaoTheoMH());

        this.FillBangHang();
    }

    /// <summary>
    /// Refills the name lookup and then copies its EditValue as a string into cboNhaCungCapEx so
    /// both lookups point at the same supplier.
    /// </summary>
    private void btnFilerTenNCC_Click(object sender, EventArgs e)
    {
        reportEx.FillFirstLookUp(this.cboTenNhaCungCapEx);
        this.cboNhaCungCapEx.EditValue = this.cboTenNhaCungCapEx.EditValue.ToString();
    }

    /// <summary>
    /// Refills only this lookup; unlike the name button, it does not copy a value into the other
    /// one.
    /// </summary>
    private void btnFilterNCC_Click(object sender, EventArgs e)
    {
        reportEx.FillFirstLookUp(this.cboNhaCungCapEx);
    }

    void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// The file path is read before the data is rebuilt; the three picker handlers differ only in
    /// the ReportActions call at the end.
    /// </summary>
    private void reportView1_DesignClick(object sender, EventArgs e)
    {
        string reportName = reportView1Ex.GetFullFilePath();
        this.GetStatement(reportView1Ex.GetSelectedTitle());

        ReportActions.OpenReportForm(reportName, dsEx);
    }

    /// <summary>
    /// Rebuilds dsEx for the selected title, then opens a preview of the layout file.
    /// </summary>
    private void reportView1_PreviewClick(object sender, EventArgs e)
    {
        string reportName = reportView1Ex.GetFullFilePath();

        this.GetStatement(reportView1Ex.GetSelectedTitle());

        ReportActions.PreviewReport(reportName, dsEx);
    }

    /// <summary>
    /// Rebuilds dsEx for the selected title, then sends the layout straight to printing.
    /// </summary>
    private void reportView1_PrintClick(object sender, EventArgs e)
    {
        string reportName = reportView1Ex.GetFullFilePath();
        this.GetStatement(reportView1Ex.GetSelectedTitle());
        ReportActions.PrintReport(reportName, dsEx);
    }
    #endregion

    /// <summary>
    /// The components container owns imageCollection1Ex, so disposing it releases that collection
    /// as well.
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
    /// Designer layout that wraps property setup in BeginInit/EndInit and Suspend/ResumeLayout. It
    /// also wires the Load handler and the picker's preview, print, design and close requests. The
    /// picker's blank connection, user code and base path are replaced in SetDefaultValue.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm37));
        this.grbThongTinEx = new System.Windows.Forms.GroupBox();
        this.lblSoThe = new DevExpress.XtraEditors.LabelControl();
        this.lblNgayLapEx = new DevExpress.XtraEditors.LabelControl();
        this.btnFilterNCCEx = new DevExpress.XtraEditors.SimpleButton();
        this.cboNhaCungCapEx = new DevExpress.XtraEditors.LookUpEdit();
        this.btnFilerTenNCCEx = new DevExpress.XtraEditors.SimpleButton();
        this.cboTenNhaCungCapEx = new DevExpress.XtraEditors.LookUpEdit();
        this.lbNhaCungCapEx = new DevExpress.XtraEditors.LabelControl();
        this.dtpDenNgayEx = new DevExpress.XtraEditors.DateEdit();
        this.dtpNgayEx = new DevExpress.XtraEditors.DateEdit();
        this.lblNgayEx = new DevExpress.XtraEditors.LabelControl();
        this.lblDenNgayEx = new DevExpress.XtraEditors.LabelControl();
        this.cboSoTheEx = new DevExpress.XtraEditors.ComboBoxEdit();
        this.imageCollection1Ex = new DevExpress.Utils.ImageCollection(this.components);
        this.reportView1Ex = new ReportPickerControl();
        this.grbThongTinEx.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboNhaCungCapEx.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboTenNhaCungCapEx.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDenNgayEx.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDenNgayEx.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpNgayEx.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpNgayEx.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboSoTheEx.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1Ex)).BeginInit();
        this.SuspendLayout();
        // 
        // grbThongTinEx
        // 
        this.grbThongTinEx.Controls.Add(this.lblSoThe);
        this.grbThongTinEx.Controls.Add(this.lblNgayLapEx);
        this.grbThongTinEx.Controls.Add(this.btnFilterNCCEx);
        this.grbThongTinEx.Controls.Add(this.cboNhaCungCapEx);
        this.grbThongTinEx.Controls.Add(this.btnFilerTenNCCEx);
        this.grbThongTinEx.Controls.Add(this.cboTenNhaCungCapEx);
        this.grbThongTinEx.Controls.Add(this.lbNhaCungCapEx);
        this.grbThongTinEx.Controls.Add(this.dtpDenNgayEx);
        this.grbThongTinEx.Controls.Add(this.dtpNgayEx);
        this.grbThongTinEx.Controls.Add(this.lblNgayEx);
        this.grbThongTinEx.Controls.Add(this.lblDenNgayEx);
        this.grbThongTinEx.Controls.Add(this.cboSoTheEx);
        this.grbThongTinEx.Location = new System.Drawing.Point(12, 13);
        this.grbThongTinEx.Name = StringTable.GetString2(-1716886388);
        this.grbThongTinEx.Size = new System.Drawing.Size(435, 306);
        this.grbThongTinEx.TabIndex = 0;
        this.grbThongTinEx.TabStop = false;
        // 
        // lblSoThe
        // 
        this.lblSoThe.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSoThe.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSoThe.Location = new System.Drawing.Point(8, 82);
        this.lblSoThe.Name = StringTable.GetString2(-1716764941);
        this.lblSoThe.Size = new System.Drawing.Size(70, 13);
        this.lblSoThe.TabIndex = 10;
        this.lblSoThe.Text = StringTable.GetString2(-1716813726);
        // 
        // lblNgayLapEx
        // 
        this.lblNgayLapEx.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblNgayLapEx.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblNgayLapEx.Location = new System.Drawing.Point(235, 55);
        this.lblNgayLapEx.Name = StringTable.GetString2(-1716773465);
        this.lblNgayLapEx.Size = new System.Drawing.Size(34, 13);
        this.lblNgayLapEx.TabIndex = 7;
        this.lblNgayLapEx.Text = StringTable.GetString2(-1716754595);
        // 
        // btnFilterNCCEx
        // 
        this.btnFilterNCCEx.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
        this.btnFilterNCCEx.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnFilterNCCEx.Location = new System.Drawing.Point(401, 51);
        this.btnFilterNCCEx.Name = StringTable.GetString2(-1716893392);
        this.btnFilterNCCEx.Size = new System.Drawing.Size(26, 23);
        this.btnFilterNCCEx.TabIndex = 9;
        this.btnFilterNCCEx.Click += new System.EventHandler(this.btnFilterNCC_Click);
        // 
        // cboNhaCungCapEx
        // 
        this.cboNhaCungCapEx.Location = new System.Drawing.Point(272, 52);
        this.cboNhaCungCapEx.Name = StringTable.GetString2(-1716893407);
        this.cboNhaCungCapEx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboNhaCungCapEx.Properties.NullText = string.Empty;
        this.cboNhaCungCapEx.Size = new System.Drawing.Size(123, 20);
        this.cboNhaCungCapEx.TabIndex = 8;
        // 
        // btnFilerTenNCCEx
        // 
        this.btnFilerTenNCCEx.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893420))));
        this.btnFilerTenNCCEx.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnFilerTenNCCEx.Location = new System.Drawing.Point(207, 51);
        this.btnFilerTenNCCEx.Name = StringTable.GetString2(-1716893425);
        this.btnFilerTenNCCEx.Size = new System.Drawing.Size(26, 23);
        this.btnFilerTenNCCEx.TabIndex = 6;
        this.btnFilerTenNCCEx.Click += new System.EventHandler(this.btnFilerTenNCC_Click);
        // 
        // cboTenNhaCungCapEx
        // 
        this.cboTenNhaCungCapEx.Location = new System.Drawing.Point(81, 52);
        this.cboTenNhaCungCapEx.Name = StringTable.GetString2(-1716893456);
        this.cboTenNhaCungCapEx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboTenNhaCungCapEx.Properties.NullText = string.Empty;
        this.cboTenNhaCungCapEx.Size = new System.Drawing.Size(123, 20);
        this.cboTenNhaCungCapEx.TabIndex = 5;
        // 
        // lbNhaCungCapEx
        // 
        this.lbNhaCungCapEx.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbNhaCungCapEx.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbNhaCungCapEx.Location = new System.Drawing.Point(8, 56);
        this.lbNhaCungCapEx.Name = StringTable.GetString2(-1716764885);
        this.lbNhaCungCapEx.Size = new System.Drawing.Size(70, 13);
        this.lbNhaCungCapEx.TabIndex = 4;
        this.lbNhaCungCapEx.Text = StringTable.GetString2(-1716759469);
        // 
        // dtpDenNgayEx
        // 
        this.dtpDenNgayEx.EditValue = null;
        this.dtpDenNgayEx.Location = new System.Drawing.Point(272, 26);
        this.dtpDenNgayEx.Name = StringTable.GetString2(-1716754649);
        this.dtpDenNgayEx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpDenNgayEx.Properties.ValidateOnEnterKey = true;
        this.dtpDenNgayEx.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpDenNgayEx.Size = new System.Drawing.Size(123, 20);
        this.dtpDenNgayEx.TabIndex = 3;
        // 
        // dtpNgayEx
        // 
        this.dtpNgayEx.EditValue = null;
        this.dtpNgayEx.Location = new System.Drawing.Point(81, 26);
        this.dtpNgayEx.Name = StringTable.GetString2(-1716754667);
        this.dtpNgayEx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpNgayEx.Properties.ValidateOnEnterKey = true;
        this.dtpNgayEx.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpNgayEx.Size = new System.Drawing.Size(123, 20);
        this.dtpNgayEx.TabIndex = 1;
        // 
        // lblNgayEx
        // 
        this.lblNgayEx.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblNgayEx.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblNgayEx.Location = new System.Drawing.Point(8, 29);
        this.lblNgayEx.Name = StringTable.GetString2(-1716773755);
        this.lblNgayEx.Size = new System.Drawing.Size(70, 13);
        this.lblNgayEx.TabIndex = 0;
        this.lblNgayEx.Text = StringTable.GetString2(-1716754566);
        // 
        // lblDenNgayEx
        // 
        this.lblDenNgayEx.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDenNgayEx.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDenNgayEx.Location = new System.Drawing.Point(235, 29);
        this.lblDenNgayEx.Name = StringTable.GetString2(-1716773710);
        this.lblDenNgayEx.Size = new System.Drawing.Size(34, 13);
        this.lblDenNgayEx.TabIndex = 2;
        this.lblDenNgayEx.Text = StringTable.GetString2(-1716754595);
        // 
        // cboSoTheEx
        // 
        this.cboSoTheEx.Location = new System.Drawing.Point(81, 78);
        this.cboSoTheEx.Name = StringTable.GetString2(-1716550379);
        this.cboSoTheEx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboSoTheEx.Properties.PopupSizeable = true;
        this.cboSoTheEx.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboSoTheEx.Size = new System.Drawing.Size(123, 20);
        this.cboSoTheEx.TabIndex = 11;
        // 
        // imageCollection1Ex
        // 
        this.imageCollection1Ex.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection1Ex.Images.SetKeyName(0, StringTable.GetString2(-1716813739));
        // 
        // reportView1Ex
        // 
        this.reportView1Ex.SetDesignEnabled(true);
        this.reportView1Ex.SetAddRemoveEnabled(true);
        this.reportView1Ex.SetConnectionString(string.Empty);
        this.reportView1Ex.SetUserCode(string.Empty);
        this.reportView1Ex.Location = new System.Drawing.Point(453, 20);
        this.reportView1Ex.Name = StringTable.GetString2(-1716893578);
        this.reportView1Ex.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportView1Ex.Size = new System.Drawing.Size(327, 299);
        this.reportView1Ex.SetBasePath(string.Empty);
        this.reportView1Ex.SetReportType(StringTable.GetString2(-1716767819));
        this.reportView1Ex.TabIndex = 128;
        this.reportView1Ex.AddReportRequested(new System.EventHandler(this.reportView1_PreviewClick));
        this.reportView1Ex.AddPrintRequested(new System.EventHandler(this.reportView1_PrintClick));
        this.reportView1Ex.AddDesignRequested(new System.EventHandler(this.reportView1_DesignClick));
        this.reportView1Ex.AddCloseRequested(new System.EventHandler(this.btnClose_Click));
        // 
        // ReportForm37
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 340);
        this.Controls.Add(this.reportView1Ex);
        this.Controls.Add(this.grbThongTinEx);
        this.Name = StringTable.GetString2(-1716813760);
        this.Text = StringTable.GetString2(-1716813792);
        this.Load += new System.EventHandler(this.ReportForm37_LoadEx);
        this.grbThongTinEx.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cboNhaCungCapEx.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboTenNhaCungCapEx.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDenNgayEx.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDenNgayEx.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpNgayEx.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpNgayEx.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboSoTheEx.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1Ex)).EndInit();
        this.ResumeLayout(false);
    }
}
