/*
 * A WinForms report form that collects filters and turns them into report data. The filters are a
 * date range, a code range, a lookup range, a type and a mode. On Load, SetInitValues sets the
 * current month as the date range, fills the lookups and combos, and configures the report picker.
 * Each Report, Print or Design request from the picker calls LoadReport, which rebuilds the shared
 * dstReport from the current filters. The file path and that dataset are then handed to
 * ReportActions. dtStart and dtFinish carry the dates from the editors into the query parameters
 * and the criteria table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class ReportForm10 : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess mngDb;
    private LookupService mngLookup;
    private Bootstrapper mngBoot;
    private ReportActions mngReport;

    private System.DateTime dtStart;
    private System.DateTime dtFinish;
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.LabelControl lblType;
    private DevExpress.XtraEditors.ComboBoxEdit cmbType;
    private System.Windows.Forms.GroupBox grpFind;
    private DevExpress.XtraEditors.DateEdit dtpTo;
    private DevExpress.XtraEditors.DateEdit dtpFrom;
    private DevExpress.XtraEditors.LabelControl lblDate;
    private DevExpress.XtraEditors.LabelControl lblDateTo;
    private DevExpress.XtraEditors.LabelControl lblCode;
    private DevExpress.XtraEditors.LabelControl lblLookup;
    private DevExpress.XtraEditors.TextEdit txtCodeFrom;
    private DevExpress.XtraEditors.SimpleButton sbtnCodeFrom;
    private DevExpress.XtraEditors.SimpleButton sbtnCodeTo;
    private DevExpress.XtraEditors.LabelControl lblCodeTo;
    private DevExpress.XtraEditors.LabelControl lblLookupTo;
    private DevExpress.XtraEditors.SimpleButton sbtnLookupTo;
    private DevExpress.XtraEditors.LookUpEdit lueLookupTo;
    private DevExpress.XtraEditors.LookUpEdit lueLookupFrom;
    private DevExpress.XtraEditors.TextEdit txtCodeTo;
    private DevExpress.XtraEditors.LabelControl lblMode;
    private DevExpress.XtraEditors.ComboBoxEdit cmbMode;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private ReportPickerControl rptPicker;

    /// <summary>
    /// Reused across every request; LoadReport empties it each time, so it holds only the tables of
    /// the most recent request.
    /// </summary>
    private System.Data.DataSet dstReport = new System.Data.DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase sqliteDb = new SqliteDatabase();
    private string strUserCode = string.Empty;
    /// <summary>
    /// Built once at construction from a fixed key and spliced into both query strings.
    /// </summary>
    private string strAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405));

    #region Constructors

    public ReportForm10()
    {
        InitializeComponent();

        // The database helper and the lookup helper both use the same current session object.
        mngDb = new PostgresAccess(SharedState.CurrentSession);
        mngLookup = new LookupService(SharedState.CurrentSession);
        mngBoot = new Bootstrapper();
        mngReport = new ReportActions();
        // The user code is fixed here and later passed to the picker in SetInitValues.
        strUserCode = StringTable.GetString2(-1716820310);
        sqliteDb.Connect();
    }

    #endregion

    #region FormEvent

    private void ReportForm10_Load(object sender, EventArgs e)
    {
        SetInitValues();
    }

    #endregion

    #region Other Events

    private void sbtnLookupFrom_Click(object sender, EventArgs e)
    {
        mngReport.LoadDefaultTextByKey(lueLookupFrom, StringTable.GetString2(-1716758612));
        // This runs after LoadDefaultTextByKey, so the upper bound takes the value of the
        // lower one after the pick.
        lueLookupTo.EditValue = lueLookupFrom.EditValue;
    }

    private void lueLookupFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Any change to the lower lookup overwrites the upper one, so a different upper bound has
        // to be chosen after the lower one.
        lueLookupTo.EditValue = lueLookupFrom.EditValue;
    }

    private void sbtnLookupTo_Click(object sender, EventArgs e)
    {
        mngReport.LoadDefaultTextByKey(lueLookupTo, StringTable.GetString2(-1716758612));
    }

    private void sbtnCodeFrom_Click(object sender, EventArgs e)
    {
        mngReport.LoadComputedTextByKey(txtCodeFrom, StringTable.GetString2(-1716780405));
    }

    private void txtCodeFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Same mirroring as for the lookups: every change to the lower code replaces the upper
        // code.
        txtCodeTo.EditValue = txtCodeFrom.EditValue;
    }

    private void sbtnCodeTo_Click(object sender, EventArgs e)
    {
        mngReport.LoadComputedTextByKey(txtCodeTo, StringTable.GetString2(-1716780405));
    }

    private void rptPicker_DesignRequested(object sender, EventArgs e)
    {
        // The path is read before LoadReport so it refers to the title selected when the request
        // arrived; the other two handlers follow the same order.
        string strFile = rptPicker.GetFullFilePath();
        LoadReport(rptPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(strFile, dstReport);
    }

    private void rptPicker_PrintRequested(object sender, EventArgs e)
    {
        string strFile = rptPicker.GetFullFilePath();
        LoadReport(rptPicker.GetSelectedTitle());
        ReportActions.PrintReport(strFile, dstReport);
    }

    private void rptPicker_ReportRequested(object sender, EventArgs e)
    {
        string strFile = rptPicker.GetFullFilePath();
        LoadReport(rptPicker.GetSelectedTitle());
        ReportActions.PreviewReport(strFile, dstReport);
    }

    private void rptPicker_CloseRequested(object sender, EventArgs e)
    {
        base.Close();
    }

    #endregion

    #region Private Functions

    private void SetInitValues()
    {
        // With a 30-day current month, start is day 1 at 00:00:00.000 and finish is day 30 at
        // 23:59:59.999 (first of next month minus 1 ms).
        dtStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dtFinish = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dtFinish = dtFinish.AddMonths(1).AddMilliseconds(-1);
        dtpFrom.EditValue = dtStart;
        dtpTo.EditValue = dtFinish;
        mngLookup.LoadTwoLookups(lueLookupFrom, lueLookupTo, StringTable.GetString2(-1716758612));
        mngLookup.FillComboWithEnable(cmbType, true);
        mngBoot.FillUserCombo(cmbMode);

        string strConnection = Settings2.GetLocationReportFile();
        string strBasePath = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716861156);
        rptPicker.SetConnectionString(strConnection);
        rptPicker.SetUserCode(strUserCode);
        rptPicker.SetBasePath(strBasePath);
        rptPicker.SetDesignEnabled(true);
        rptPicker.SetAddRemoveEnabled(true);
        rptPicker.SetFileExtension(Settings2.ReportFileExtension);
        // RefreshItems runs only after the connection, user code, base path and extension are set,
        // replacing the empty values given in InitializeComponent.
        rptPicker.RefreshItems();
        rptPicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        rptPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        rptPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Computed after the size limits are applied, so the filter group follows the picker's
        // height plus an 8-pixel margin.
        grpFind.Height = rptPicker.Height + 8;
    }

    private void ReadDates()
    {
        // Called at the start of LoadReport so the parameters use the dates as edited now, not the
        // defaults from load.
        dtStart = dtpFrom.DateTime;
        dtFinish = dtpTo.DateTime;
    }

    private string GetFirstReportQuery()
    {
        // Both queries share the alias, the middle fragment and the WHERE text; they differ only
        // in their head and tail fragments.
        return StringTable.GetString2(-1716820323) + strAlias + StringTable.GetString2(-1716881181) + GetWhereClause() + StringTable.GetString2(-1716863342);
    }

    private string GetSecondReportQuery()
    {
        return StringTable.GetString2(-1716821775) + strAlias + StringTable.GetString2(-1716881181) + GetWhereClause() + StringTable.GetString2(-1716864873);
    }

    private string GetWhereClause()
    {
        // Each fragment is appended only when its control text is non-blank after trimming. Ranges
        // need both ends, so a lower code "A" with a blank upper code adds no code fragment.
        string strWhere = string.Empty;

        if (!txtCodeFrom.Text.Trim().Equals(string.Empty) && !txtCodeTo.Text.Trim().Equals(string.Empty))
        {
            strWhere += StringTable.GetString2(-1716864294);
        }

        if (!lueLookupFrom.Text.Trim().Equals(string.Empty) && !lueLookupTo.Text.Trim().Equals(string.Empty))
        {
            strWhere += StringTable.GetString2(-1716864355);
        }

        if (!cmbType.Text.Trim().Equals(string.Empty))
        {
            strWhere += StringTable.GetString2(-1716864432);
        }

        if (!cmbMode.Text.Trim().Equals(string.Empty))
        {
            strWhere += StringTable.GetString2(-1716864478);
        }

        return strWhere;
    }

    private void FillReportData(string query)
    {
        System.Data.DataTable dtResult;

        dstReport.Tables.Clear();
        mngDb.Prepare(query);
        // All eight parameters are bound on every call, whichever filter fragments the query
        // actually contains.
        mngDb.AddParameter(StringTable.GetString2(-1716755217), dtStart);
        mngDb.AddParameter(StringTable.GetString2(-1716774203), dtFinish);
        mngDb.AddParameter(StringTable.GetString2(-1716880523), txtCodeFrom.EditValue);
        mngDb.AddParameter(StringTable.GetString2(-1716706921), txtCodeTo.EditValue);
        mngDb.AddParameter(StringTable.GetString2(-1716880520), lueLookupFrom.EditValue);
        mngDb.AddParameter(StringTable.GetString2(-1716880534), lueLookupTo.EditValue);
        mngDb.AddParameter(StringTable.GetString2(-1716880609), cmbType.EditValue);
        mngDb.AddParameter(StringTable.GetString2(-1716709600), cmbMode.EditValue);

        dtResult = null;
        // A result above zero returns early without adding dtResult, leaving the dataset with no
        // data table for this request.
        if (mngDb.Fill(StringTable.GetString2(-1716918340), ref dtResult, true) > 0)
        {
            return;
        }

        dstReport.Tables.Add(dtResult);
    }

    private void AddCriteriaTable()
    {
        System.Data.DataTable dtCriteria = null;
        ReportRowTable criteria = new ReportRowTable();
        // The same separator fragment joins the two ends of every range shown in the criteria.
        string strDate = StringTable.GetString2(-1716755285) + dtStart.ToString(StringTable.GetString2(-1716523078)) +
            StringTable.GetString2(-1716777226) + dtFinish.ToString(StringTable.GetString2(-1716523078));

        criteria.SetValue(StringTable.GetString2(-1716754485), strDate);
        // Uses the displayed Text of the editors rather than EditValue, so the criteria show what
        // the user sees.
        criteria.SetValue(StringTable.GetString2(-1716733936), txtCodeFrom.Text + StringTable.GetString2(-1716777226) + txtCodeTo.Text);
        criteria.SetValue(StringTable.GetString2(-1716733938), lueLookupFrom.Text + StringTable.GetString2(-1716777226) + lueLookupTo.Text);
        criteria.SetValue(StringTable.GetString2(-1716904430), cmbType.Text);
        criteria.SetValue(StringTable.GetString2(-1716904448), cmbMode.Text);
        dtCriteria = criteria.GetTable();
        // Added after the data table, so when data was loaded it comes first in the dataset and
        // the criteria follow.
        dstReport.Tables.Add(dtCriteria);
    }

    private void LoadReport(string title)
    {
        ReadDates();
        dstReport.Tables.Clear();

        // The first and third titles both use the first query; a title matching none of the three
        // loads no data table, and only the criteria table is added.
        if (title == StringTable.GetString2(-1716821257))
        {
            FillReportData(GetFirstReportQuery());
        }
        else if (title == StringTable.GetString2(-1716821274))
        {
            FillReportData(GetSecondReportQuery());
        }
        else if (title == StringTable.GetString2(-1716821291))
        {
            FillReportData(GetFirstReportQuery());
        }

        AddCriteriaTable();
    }

    /// <summary>
    /// Designer layout and event wiring. The lower lookup button is a local variable, reachable
    /// only through grpFind and its Click handler. The picker's four request events are attached
    /// through its Add methods.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraEditors.SimpleButton sbtnLookupFrom;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm10));
        this.txtCodeTo = new DevExpress.XtraEditors.TextEdit();
        this.lblType = new DevExpress.XtraEditors.LabelControl();
        this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.grpFind = new System.Windows.Forms.GroupBox();
        this.lblMode = new DevExpress.XtraEditors.LabelControl();
        this.cmbMode = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblLookupTo = new DevExpress.XtraEditors.LabelControl();
        this.sbtnLookupTo = new DevExpress.XtraEditors.SimpleButton();
        this.lueLookupTo = new DevExpress.XtraEditors.LookUpEdit();
        this.lueLookupFrom = new DevExpress.XtraEditors.LookUpEdit();
        this.sbtnCodeTo = new DevExpress.XtraEditors.SimpleButton();
        this.lblCodeTo = new DevExpress.XtraEditors.LabelControl();
        this.sbtnCodeFrom = new DevExpress.XtraEditors.SimpleButton();
        this.txtCodeFrom = new DevExpress.XtraEditors.TextEdit();
        this.lblCode = new DevExpress.XtraEditors.LabelControl();
        this.lblLookup = new DevExpress.XtraEditors.LabelControl();
        this.dtpTo = new DevExpress.XtraEditors.DateEdit();
        this.dtpFrom = new DevExpress.XtraEditors.DateEdit();
        this.lblDate = new DevExpress.XtraEditors.LabelControl();
        this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.rptPicker = new ReportPickerControl();
        sbtnLookupFrom = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
        this.grpFind.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbMode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueLookupTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueLookupFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodeFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // sbtnLookupFrom
        // 
        sbtnLookupFrom.Image = global::iResLib.Properties.Resources.magnifier;
        sbtnLookupFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        sbtnLookupFrom.Location = new System.Drawing.Point(206, 73);
        sbtnLookupFrom.Name = StringTable.GetString2(-1716918947);
        sbtnLookupFrom.Size = new System.Drawing.Size(26, 23);
        sbtnLookupFrom.TabIndex = 82;
        sbtnLookupFrom.Click += new System.EventHandler(this.sbtnLookupFrom_Click);
        // 
        // txtCodeTo
        // 
        this.txtCodeTo.Location = new System.Drawing.Point(271, 49);
        this.txtCodeTo.Name = StringTable.GetString2(-1716892147);
        this.txtCodeTo.Size = new System.Drawing.Size(123, 20);
        this.txtCodeTo.TabIndex = 78;
        // 
        // lblType
        // 
        this.lblType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblType.Location = new System.Drawing.Point(7, 103);
        this.lblType.Name = StringTable.GetString2(-1716754545);
        this.lblType.Size = new System.Drawing.Size(70, 13);
        this.lblType.TabIndex = 62;
        this.lblType.Text = StringTable.GetString2(-1716733188);
        // 
        // cmbType
        // 
        this.cmbType.Location = new System.Drawing.Point(80, 100);
        this.cmbType.Name = StringTable.GetString2(-1716733203);
        this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbType.Size = new System.Drawing.Size(123, 20);
        this.cmbType.TabIndex = 63;
        // 
        // grpFind
        // 
        this.grpFind.Controls.Add(this.lblMode);
        this.grpFind.Controls.Add(this.cmbMode);
        this.grpFind.Controls.Add(this.lblLookupTo);
        this.grpFind.Controls.Add(this.sbtnLookupTo);
        this.grpFind.Controls.Add(this.lueLookupTo);
        this.grpFind.Controls.Add(sbtnLookupFrom);
        this.grpFind.Controls.Add(this.lueLookupFrom);
        this.grpFind.Controls.Add(this.sbtnCodeTo);
        this.grpFind.Controls.Add(this.lblCodeTo);
        this.grpFind.Controls.Add(this.txtCodeTo);
        this.grpFind.Controls.Add(this.sbtnCodeFrom);
        this.grpFind.Controls.Add(this.txtCodeFrom);
        this.grpFind.Controls.Add(this.lblCode);
        this.grpFind.Controls.Add(this.lblLookup);
        this.grpFind.Controls.Add(this.dtpTo);
        this.grpFind.Controls.Add(this.dtpFrom);
        this.grpFind.Controls.Add(this.lblDate);
        this.grpFind.Controls.Add(this.lblDateTo);
        this.grpFind.Controls.Add(this.lblType);
        this.grpFind.Controls.Add(this.cmbType);
        this.grpFind.Location = new System.Drawing.Point(12, 13);
        this.grpFind.Name = StringTable.GetString2(-1716886388);
        this.grpFind.Size = new System.Drawing.Size(435, 313);
        this.grpFind.TabIndex = 74;
        this.grpFind.TabStop = false;
        // 
        // lblMode
        // 
        this.lblMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMode.Location = new System.Drawing.Point(7, 129);
        this.lblMode.Name = StringTable.GetString2(-1716614164);
        this.lblMode.Size = new System.Drawing.Size(70, 13);
        this.lblMode.TabIndex = 111;
        this.lblMode.Text = StringTable.GetString2(-1716758523);
        // 
        // cmbMode
        // 
        this.cmbMode.Location = new System.Drawing.Point(80, 126);
        this.cmbMode.Name = StringTable.GetString2(-1716893231);
        this.cmbMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbMode.Size = new System.Drawing.Size(123, 20);
        this.cmbMode.TabIndex = 112;
        // 
        // lblLookupTo
        // 
        this.lblLookupTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblLookupTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblLookupTo.Location = new System.Drawing.Point(234, 77);
        this.lblLookupTo.Name = StringTable.GetString2(-1716773465);
        this.lblLookupTo.Size = new System.Drawing.Size(34, 13);
        this.lblLookupTo.TabIndex = 85;
        this.lblLookupTo.Text = StringTable.GetString2(-1716754595);
        // 
        // sbtnLookupTo
        // 
        this.sbtnLookupTo.Image = global::iResLib.Properties.Resources.magnifier;
        this.sbtnLookupTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.sbtnLookupTo.Location = new System.Drawing.Point(397, 73);
        this.sbtnLookupTo.Name = StringTable.GetString2(-1716893392);
        this.sbtnLookupTo.Size = new System.Drawing.Size(26, 23);
        this.sbtnLookupTo.TabIndex = 84;
        this.sbtnLookupTo.Click += new System.EventHandler(this.sbtnLookupTo_Click);
        // 
        // lueLookupTo
        // 
        this.lueLookupTo.Location = new System.Drawing.Point(271, 74);
        this.lueLookupTo.Name = StringTable.GetString2(-1716863845);
        this.lueLookupTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueLookupTo.Properties.NullText = string.Empty;
        this.lueLookupTo.Size = new System.Drawing.Size(123, 20);
        this.lueLookupTo.TabIndex = 83;
        // 
        // lueLookupFrom
        // 
        this.lueLookupFrom.Location = new System.Drawing.Point(80, 74);
        this.lueLookupFrom.Name = StringTable.GetString2(-1716918964);
        this.lueLookupFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueLookupFrom.Properties.NullText = string.Empty;
        this.lueLookupFrom.Size = new System.Drawing.Size(123, 20);
        this.lueLookupFrom.TabIndex = 81;
        this.lueLookupFrom.EditValueChanged += new System.EventHandler(this.lueLookupFrom_EditValueChanged);
        // 
        // sbtnCodeTo
        // 
        this.sbtnCodeTo.Image = global::iResLib.Properties.Resources.magnifier;
        this.sbtnCodeTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.sbtnCodeTo.Location = new System.Drawing.Point(397, 48);
        this.sbtnCodeTo.Name = StringTable.GetString2(-1716893475);
        this.sbtnCodeTo.Size = new System.Drawing.Size(26, 23);
        this.sbtnCodeTo.TabIndex = 80;
        this.sbtnCodeTo.Click += new System.EventHandler(this.sbtnCodeTo_Click);
        // 
        // lblCodeTo
        // 
        this.lblCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCodeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCodeTo.Location = new System.Drawing.Point(234, 52);
        this.lblCodeTo.Name = StringTable.GetString2(-1716773520);
        this.lblCodeTo.Size = new System.Drawing.Size(34, 13);
        this.lblCodeTo.TabIndex = 79;
        this.lblCodeTo.Text = StringTable.GetString2(-1716754595);
        // 
        // sbtnCodeFrom
        // 
        this.sbtnCodeFrom.Image = global::iResLib.Properties.Resources.magnifier;
        this.sbtnCodeFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.sbtnCodeFrom.Location = new System.Drawing.Point(206, 48);
        this.sbtnCodeFrom.Name = StringTable.GetString2(-1716893529);
        this.sbtnCodeFrom.Size = new System.Drawing.Size(26, 23);
        this.sbtnCodeFrom.TabIndex = 77;
        this.sbtnCodeFrom.Click += new System.EventHandler(this.sbtnCodeFrom_Click);
        // 
        // txtCodeFrom
        // 
        this.txtCodeFrom.Location = new System.Drawing.Point(80, 49);
        this.txtCodeFrom.Name = StringTable.GetString2(-1716893545);
        this.txtCodeFrom.Size = new System.Drawing.Size(123, 20);
        this.txtCodeFrom.TabIndex = 76;
        this.txtCodeFrom.EditValueChanged += new System.EventHandler(this.txtCodeFrom_EditValueChanged);
        // 
        // lblCode
        // 
        this.lblCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCode.Location = new System.Drawing.Point(7, 52);
        this.lblCode.Name = StringTable.GetString2(-1716773791);
        this.lblCode.Size = new System.Drawing.Size(70, 13);
        this.lblCode.TabIndex = 75;
        this.lblCode.Text = StringTable.GetString2(-1716758451);
        // 
        // lblLookup
        // 
        this.lblLookup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblLookup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblLookup.Location = new System.Drawing.Point(7, 78);
        this.lblLookup.Name = StringTable.GetString2(-1716764885);
        this.lblLookup.Size = new System.Drawing.Size(70, 13);
        this.lblLookup.TabIndex = 74;
        this.lblLookup.Text = StringTable.GetString2(-1716758595);
        // 
        // dtpTo
        // 
        this.dtpTo.EditValue = null;
        this.dtpTo.Location = new System.Drawing.Point(271, 24);
        this.dtpTo.Name = StringTable.GetString2(-1716754649);
        this.dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpTo.Properties.ValidateOnEnterKey = true;
        this.dtpTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpTo.Size = new System.Drawing.Size(123, 20);
        this.dtpTo.TabIndex = 71;
        // 
        // dtpFrom
        // 
        this.dtpFrom.EditValue = null;
        this.dtpFrom.Location = new System.Drawing.Point(80, 24);
        this.dtpFrom.Name = StringTable.GetString2(-1716754667);
        this.dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpFrom.Properties.ValidateOnEnterKey = true;
        this.dtpFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpFrom.Size = new System.Drawing.Size(123, 20);
        this.dtpFrom.TabIndex = 70;
        // 
        // lblDate
        // 
        this.lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDate.Location = new System.Drawing.Point(7, 27);
        this.lblDate.Name = StringTable.GetString2(-1716773755);
        this.lblDate.Size = new System.Drawing.Size(70, 13);
        this.lblDate.TabIndex = 72;
        this.lblDate.Text = StringTable.GetString2(-1716754566);
        // 
        // lblDateTo
        // 
        this.lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateTo.Location = new System.Drawing.Point(234, 27);
        this.lblDateTo.Name = StringTable.GetString2(-1716773710);
        this.lblDateTo.Size = new System.Drawing.Size(34, 13);
        this.lblDateTo.TabIndex = 73;
        this.lblDateTo.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // rptPicker
        // 
        this.rptPicker.SetDesignEnabled(true);
        this.rptPicker.SetAddRemoveEnabled(true);
        this.rptPicker.SetConnectionString(string.Empty);
        this.rptPicker.SetUserCode(string.Empty);
        this.rptPicker.Location = new System.Drawing.Point(453, 21);
        this.rptPicker.Name = StringTable.GetString2(-1716893578);
        this.rptPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.rptPicker.Size = new System.Drawing.Size(312, 305);
        this.rptPicker.SetBasePath(string.Empty);
        this.rptPicker.TabIndex = 75;
        this.rptPicker.AddReportRequested(new System.EventHandler(this.rptPicker_ReportRequested));
        this.rptPicker.AddPrintRequested(new System.EventHandler(this.rptPicker_PrintRequested));
        this.rptPicker.AddDesignRequested(new System.EventHandler(this.rptPicker_DesignRequested));
        this.rptPicker.AddCloseRequested(new System.EventHandler(this.rptPicker_CloseRequested));
        // 
        // ReportForm10
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.rptPicker);
        this.Controls.Add(this.grpFind);
        this.Name = StringTable.GetString2(-1716821312);
        this.Text = StringTable.GetString2(-1716821318);
        this.Load += new System.EventHandler(this.ReportForm10_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtCodeTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
        this.grpFind.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cmbMode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueLookupTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueLookupFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodeFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        // Releases the designer container, which owns imageCollection1, before the base form
        // disposes its controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
