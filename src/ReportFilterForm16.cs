/*
 * Lets the user pick a date range, a start and end lookup value, a description filter,
 * transaction-type checkboxes, a report type and a sort direction. It turns those choices into a
 * parameterised SQL query and loads the result into a DataSet together with a one-row header
 * table. After loading, the picker control wab1 drives everything: its report, print and design
 * events each call GenerateReport with the selected title and then hand the filled DataSet to
 * ReportActions. GenerateReport must copy the editor dates into the two date fields before
 * LoadData binds them, and it clears the DataSet first so each run starts empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class ReportFilterForm16 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Holds the tables handed to every report action; GenerateReport empties it before each run,
    /// so it carries only the latest query result and header.
    /// </summary>
    private DataSet ds = new DataSet("dsRpt");
    PostgresAccess zcon;
    LookupService zmes;
    Bootstrapper boot;
    ReportActions cls;
    PriceCalculator2 calc;
    SqliteDatabase sqlite = new SqliteDatabase();
    /// <summary>
    /// The filter period: BasicSetting seeds it, GetFilter overwrites it from dt1 and dt2, and both
    /// LoadData and AddReportHeader read it.
    /// </summary>
    DateTime lastMonthFirstDate;
    DateTime lastMonthLastDate;
    /// <summary>
    /// Filled in the constructor and passed to the picker in BasicSetting.
    /// </summary>
    string userCode = string.Empty;

    #region controls ====
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.XtraEditors.DateEdit dt2;
    private DevExpress.XtraEditors.DateEdit dt1;
    private DevExpress.XtraEditors.LabelControl z8;
    private DevExpress.XtraEditors.LabelControl z7;
    private DevExpress.XtraEditors.LabelControl z6;
    private DevExpress.XtraEditors.LabelControl z3;
    private DevExpress.XtraEditors.SimpleButton btnMesupdate;
    private DevExpress.XtraEditors.LookUpEdit txtMesto;
    private DevExpress.XtraEditors.SimpleButton btnMesfrupdate;
    private DevExpress.XtraEditors.LookUpEdit txtMesfr;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.ComboBoxEdit cbCHTTYP;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.CheckButton z2;
    private DevExpress.XtraEditors.CheckButton z1;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.ComboBoxEdit cbRPTTYP;
    private DevExpress.XtraEditors.CheckEdit cbTransUsr;
    private DevExpress.XtraEditors.CheckEdit cbTransNo;
    private ReportPickerControl wab1;
    #endregion

    /// <summary>
    /// Builds the service objects on the shared current session and opens the SQLite connection;
    /// the editors are not filled here but in BasicSetting, on Load.
    /// </summary>
    public ReportFilterForm16()
    {
        InitializeComponent();
        zcon = new PostgresAccess(SharedState.CurrentSession);
        zmes = new LookupService(SharedState.CurrentSession);
        boot = new Bootstrapper();
        calc = new PriceCalculator2(SharedState.CurrentSession);
        cls = new ReportActions();
        userCode = StringTable.GetString2(-1716797411);
        sqlite.Connect();
    }

    /// <summary>
    /// Maps a report-type text from cbRPTTYP to the sort field used by both ORDER BY builders; the
    /// four texts match the items BasicSetting adds, and any other text, including an empty one,
    /// falls back to the last field.
    /// </summary>
    string GetSortField(string rpttyp)
    {
        string field = string.Empty;
        if (rpttyp == StringTable.GetString2(-1716705050))
            field = StringTable.GetString2(-1716729135);
        else if (rpttyp == StringTable.GetString2(-1716700155))
            field = StringTable.GetString2(-1716729181);
        else if (rpttyp == StringTable.GetString2(-1716757834))
            field = StringTable.GetString2(-1716764765);
        else if (rpttyp == StringTable.GetString2(-1716760397))
            field = StringTable.GetString2(-1716741347);
        else
            field = StringTable.GetString2(-1716578752);
        return field;
    }

    void BasicSetting()
    {
        // Both ends start at the first day of the current month; the end is then moved one month
        // ahead and back one millisecond, so for a 30-day month the range covers day 1 at
        // 00:00:00.000 through day 30 at 23:59:59.999.
        lastMonthFirstDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        lastMonthLastDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        lastMonthLastDate = lastMonthLastDate.AddMonths(1).AddMilliseconds(-1d);
        dt1.EditValue = lastMonthFirstDate;
        dt2.EditValue = lastMonthLastDate;

        zmes.LoadTwoLookups(txtMesfr, txtMesto, StringTable.GetString2(-1716758612));
        zmes.FillDescriptionCombo(cbCHTTYP);

        // Clearing first keeps the list from doubling if this runs again; the four items must stay
        // in step with GetSortField, and the default chosen below is the fourth.
        cbRPTTYP.Properties.Items.Clear();
        cbRPTTYP.Properties.Items.Add(StringTable.GetString2(-1716705050));
        cbRPTTYP.Properties.Items.Add(StringTable.GetString2(-1716700155));
        cbRPTTYP.Properties.Items.Add(StringTable.GetString2(-1716757834));
        cbRPTTYP.Properties.Items.Add(StringTable.GetString2(-1716760397));

        cbRPTTYP.EditValue = StringTable.GetString2(-1716760397);

        // Checking z2 makes its handler clear z1, so the form opens with the second sort direction
        // selected.
        z2.Checked = true;

        string conString = Settings2.GetLocationReportFile();
        string rptPath = Application.StartupPath + StringTable.GetString2(-1716821434);
        wab1.SetConnectionString(conString);
        wab1.SetUserCode(userCode);
        wab1.SetBasePath(rptPath);
        wab1.SetDesignEnabled(true);
        wab1.SetAddRemoveEnabled(true);
        wab1.SetFileExtension(Settings2.ReportFileExtension);
        wab1.RefreshItems();
        // Design and add/remove are switched on above and switched off again here when footers are
        // hidden or the license is restricted; either condition alone is enough, and moving these
        // checks before the enabling calls would leave both on.
        if (!Settings2.ShowFooter)
        {
            wab1.SetDesignEnabled(false);
            wab1.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            wab1.SetDesignEnabled(false);
            wab1.SetAddRemoveEnabled(false);
        }
        wab1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        wab1.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        wab1.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);

        // Keeps the filter group eight pixels taller than the picker.
        groupBox1.Height = wab1.Height + 8;
    }

    /// <summary>
    /// Must run before LoadData, because the query parameters read these fields, not the editors.
    /// </summary>
    void GetFilter()
    {
        lastMonthFirstDate = dt1.DateTime;
        lastMonthLastDate = dt2.DateTime;
    }

    /// <summary>
    /// Concatenates three query segments, each repeating the filter and transaction-type clauses,
    /// and ends with GetOrderBy; the clause text comes from the string table, while the values are
    /// bound later in LoadData.
    /// </summary>
    string GetQuery()
    {
        string dateExpr = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
        return StringTable.GetString2(-1716797429) + StringTable.GetString2(-1716796547) + dateExpr + StringTable.GetString2(-1716881181) + GetWhereFilter() + GetWhereTransType()
            + StringTable.GetString2(-1716796873) + StringTable.GetString2(-1716775712)
            + StringTable.GetString2(-1716793904) + dateExpr + StringTable.GetString2(-1716881181) + GetWhereFilter() + GetWhereTransType()
            + StringTable.GetString2(-1716794260) + StringTable.GetString2(-1716775712)
            + StringTable.GetString2(-1716793357) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716810169) + GetWhereFilter() + GetWhereTransType()
            + StringTable.GetString2(-1716796873) + StringTable.GetString2(-1716839357) + StringTable.GetString2(-1716793656) + GetOrderBy();
    }

    /// <summary>
    /// Same text as GetQuery except for the final ordering, which comes from GetOrderByBatch.
    /// </summary>
    string GetQueryBatch()
    {
        string dateExpr = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
        return StringTable.GetString2(-1716797429) + StringTable.GetString2(-1716796547) + dateExpr + StringTable.GetString2(-1716881181) + GetWhereFilter() + GetWhereTransType()
            + StringTable.GetString2(-1716796873) + StringTable.GetString2(-1716775712)
            + StringTable.GetString2(-1716793904) + dateExpr + StringTable.GetString2(-1716881181) + GetWhereFilter() + GetWhereTransType()
            + StringTable.GetString2(-1716794260) + StringTable.GetString2(-1716775712)
            + StringTable.GetString2(-1716793357) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716810169) + GetWhereFilter() + GetWhereTransType()
            + StringTable.GetString2(-1716796873) + StringTable.GetString2(-1716839357) + StringTable.GetString2(-1716793656) + GetOrderByBatch();
    }

    /// <summary>
    /// A checked z1 selects one ordering suffix and an unchecked z1 the other; the field comes from
    /// the current report-type text.
    /// </summary>
    string GetOrderBy()
    {
        string str = string.Empty;
        if (z1.Checked)
            str = str + StringTable.GetString2(-1716793715) + GetSortField(cbRPTTYP.Text) + StringTable.GetString2(-1716768566);
        else
            str = str + StringTable.GetString2(-1716793715) + GetSortField(cbRPTTYP.Text) + StringTable.GetString2(-1716738548);
        return str;
    }

    string GetOrderByBatch()
    {
        string str = string.Empty;
        if (z1.Checked)
            str = str + StringTable.GetString2(-1716850874) + GetSortField(cbRPTTYP.Text) + StringTable.GetString2(-1716768566);
        else
            str = str + StringTable.GetString2(-1716850874) + GetSortField(cbRPTTYP.Text) + StringTable.GetString2(-1716738548);
        return str;
    }

    /// <summary>
    /// Each checked box adds its fragment; when at least one does, the last character of the joined
    /// text is dropped and the result is wrapped in a prefix and suffix. With both unchecked it
    /// returns an empty string, so no transaction-type clause is added.
    /// </summary>
    string GetWhereTransType()
    {
        string str = string.Empty;
        if (cbTransUsr.Checked)
            str += StringTable.GetString2(-1716594193);
        if (cbTransNo.Checked)
            str += StringTable.GetString2(-1716594226);
        if (!str.Trim().Equals(string.Empty))
        {
            str = str.Substring(0, str.Length - 1);
            str = StringTable.GetString2(-1716840215) + str + StringTable.GetString2(-1716881181);
        }
        return str;
    }

    /// <summary>
    /// The range clause needs both lookups to have text, so one empty side drops it entirely; the
    /// description clause depends only on cbCHTTYP. LoadData binds all five parameters whichever
    /// clauses are present.
    /// </summary>
    string GetWhereFilter()
    {
        string str = string.Empty;
        if (!txtMesfr.Text.Trim().Equals(string.Empty) && !txtMesto.Text.Trim().Equals(string.Empty))
            str += StringTable.GetString2(-1716793758);
        if (!cbCHTTYP.Text.Trim().Equals(string.Empty))
            str += StringTable.GetString2(-1716840308);
        return str;
    }

    void LoadData(string sql)
    {
        DataTable table;
        // The two date parameters come from the fields set by GetFilter, the other three straight
        // from the editors' current values.
        zcon.Prepare(sql);
        zcon.AddParameter(StringTable.GetString2(-1716755217), lastMonthFirstDate);
        zcon.AddParameter(StringTable.GetString2(-1716774203), lastMonthLastDate);
        zcon.AddParameter(StringTable.GetString2(-1716793823), txtMesfr.EditValue);
        zcon.AddParameter(StringTable.GetString2(-1716793839), txtMesto.EditValue);
        zcon.AddParameter(StringTable.GetString2(-1716840418), cbCHTTYP.EditValue);
        table = null;
        // A Fill result above zero returns without adding the table, leaving ds with only the
        // header that GenerateReport adds next; zero or less adds it.
        if (zcon.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
            return;
        ds.Tables.Add(table);
    }

    /// <summary>
    /// Builds a single header row from settings and the current period and adds it to ds as its own
    /// table.
    /// </summary>
    void AddReportHeader()
    {
        DataTable table = null;
        ReportRowTable header = new ReportRowTable();
        // Both dates use the same format string and follow a leading label, with a separator
        // between them.
        string period = StringTable.GetString2(-1716755285) + lastMonthFirstDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + lastMonthLastDate.ToString(StringTable.GetString2(-1716523078));
        // IsHighlighted takes the title from Settings2; otherwise it comes from the settings
        // store.
        if (Settings2.IsHighlighted)
            header.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        else
            header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        // The custom branch sets three header values; the stored branch sets those three plus a
        // fourth key.
        if (Settings2.UseCustomHeader)
        {
            header.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            header.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            header.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        header.SetValue(StringTable.GetString2(-1716754485), period);
        table = header.GetTable();
        ds.Tables.Add(table);
    }

    /// <summary>
    /// Clears ds, then loads data only when the title matches one of two texts, the second using
    /// the batch ordering; any other title yields a DataSet with just the header table.
    /// </summary>
    void GenerateReport(string rpttyp)
    {
        GetFilter();
        ds.Tables.Clear();
        if (rpttyp == StringTable.GetString2(-1716793855))
            LoadData(GetQuery());
        else if (rpttyp == StringTable.GetString2(-1716794895))
            LoadData(GetQueryBatch());
        AddReportHeader();
    }

    #region events ====
    /// <summary>
    /// Fills every editor and configures the picker once the form loads.
    /// </summary>
    void ReportFilterForm16_Load(object sender, System.EventArgs e)
    {
        BasicSetting();
    }

    private void btnMesfrupdate_Click(object sender, System.EventArgs e)
    {
        cls.LoadDefaultTextByKey(txtMesfr, StringTable.GetString2(-1716758612));
        // The end machine is set from EditValue here, as in txtMesfr_EditValueChanged.
        txtMesto.EditValue = txtMesfr.EditValue;
    }

    /// <summary>
    /// Any change to the start lookup, including one made by btnMesfrupdate, overwrites the end
    /// lookup with the same value.
    /// </summary>
    private void txtMesfr_EditValueChanged(object sender, System.EventArgs e)
    {
        txtMesto.EditValue = txtMesfr.EditValue;
    }

    /// <summary>
    /// Reloads only the end lookup; the start lookup keeps its value.
    /// </summary>
    private void btnMesupdate_Click(object sender, System.EventArgs e)
    {
        cls.LoadDefaultTextByKey(txtMesto, StringTable.GetString2(-1716758612));
    }

    /// <summary>
    /// z1 and z2 act as a pair: checking one clears the other and clearing one checks the other, so
    /// one of the two sort directions stays selected.
    /// </summary>
    private void z1_CheckedChanged(object sender, System.EventArgs e)
    {
        if (z1.Checked)
            z2.Checked = false;
        else
            z2.Checked = true;
    }

    private void z2_CheckedChanged(object sender, System.EventArgs e)
    {
        if (z2.Checked)
            z1.Checked = false;
        else
            z1.Checked = true;
    }

    /// <summary>
    /// A close request from the picker closes the whole form.
    /// </summary>
    private void wab1_CloseRequested(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// The three picker handlers share one order: read the file path, rebuild ds from the current
    /// filters and selected title, then pass both on; here the report opens for design.
    /// </summary>
    private void wab1_DesignRequested(object sender, System.EventArgs e)
    {
        string path = wab1.GetFullFilePath();
        GenerateReport(wab1.GetSelectedTitle());
        ReportActions.OpenReportForm(path, ds);
    }

    /// <summary>
    /// Same order as the design handler, ending in a print.
    /// </summary>
    private void wab1_PrintRequested(object sender, System.EventArgs e)
    {
        string path = wab1.GetFullFilePath();
        GenerateReport(wab1.GetSelectedTitle());
        ReportActions.PrintReport(path, ds);
    }

    /// <summary>
    /// Same order, ending in a preview.
    /// </summary>
    private void wab1_ReportRequested(object sender, System.EventArgs e)
    {
        string path = wab1.GetFullFilePath();
        GenerateReport(wab1.GetSelectedTitle());
        ReportActions.PreviewReport(path, ds);
    }
    #endregion

    /// <summary>
    /// Releases the designer container and the components it holds, such as imageCollection1,
    /// before the base form cleanup.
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
    /// Lays out the filter editors inside groupBox1 with the picker beside it, checks both
    /// transaction-type boxes by default, and wires the change, click, load and picker events; the
    /// picker's path, connection string and user code start empty until BasicSetting sets them.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm16));
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.cbTransNo = new DevExpress.XtraEditors.CheckEdit();
        this.cbTransUsr = new DevExpress.XtraEditors.CheckEdit();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.cbRPTTYP = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.cbCHTTYP = new DevExpress.XtraEditors.ComboBoxEdit();
        this.z3 = new DevExpress.XtraEditors.LabelControl();
        this.txtMesto = new DevExpress.XtraEditors.LookUpEdit();
        this.txtMesfr = new DevExpress.XtraEditors.LookUpEdit();
        this.z6 = new DevExpress.XtraEditors.LabelControl();
        this.dt2 = new DevExpress.XtraEditors.DateEdit();
        this.dt1 = new DevExpress.XtraEditors.DateEdit();
        this.z8 = new DevExpress.XtraEditors.LabelControl();
        this.z7 = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.wab1 = new ReportPickerControl();
        this.z2 = new DevExpress.XtraEditors.CheckButton();
        this.z1 = new DevExpress.XtraEditors.CheckButton();
        this.btnMesupdate = new DevExpress.XtraEditors.SimpleButton();
        this.btnMesfrupdate = new DevExpress.XtraEditors.SimpleButton();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbTransNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbTransUsr.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbRPTTYP.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbCHTTYP.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMesto.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMesfr.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dt2.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dt2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dt1.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dt1.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.cbTransNo);
        this.groupBox1.Controls.Add(this.cbTransUsr);
        this.groupBox1.Controls.Add(this.z2);
        this.groupBox1.Controls.Add(this.z1);
        this.groupBox1.Controls.Add(this.labelControl5);
        this.groupBox1.Controls.Add(this.cbRPTTYP);
        this.groupBox1.Controls.Add(this.labelControl4);
        this.groupBox1.Controls.Add(this.labelControl1);
        this.groupBox1.Controls.Add(this.cbCHTTYP);
        this.groupBox1.Controls.Add(this.z3);
        this.groupBox1.Controls.Add(this.btnMesupdate);
        this.groupBox1.Controls.Add(this.txtMesto);
        this.groupBox1.Controls.Add(this.btnMesfrupdate);
        this.groupBox1.Controls.Add(this.txtMesfr);
        this.groupBox1.Controls.Add(this.z6);
        this.groupBox1.Controls.Add(this.dt2);
        this.groupBox1.Controls.Add(this.dt1);
        this.groupBox1.Controls.Add(this.z8);
        this.groupBox1.Controls.Add(this.z7);
        this.groupBox1.Location = new System.Drawing.Point(12, 13);
        this.groupBox1.Name = StringTable.GetString2(-1716886388);
        this.groupBox1.Size = new System.Drawing.Size(435, 313);
        this.groupBox1.TabIndex = 74;
        this.groupBox1.TabStop = false;
        // 
        // cbTransNo
        // 
        this.cbTransNo.EditValue = true;
        this.cbTransNo.Location = new System.Drawing.Point(78, 132);
        this.cbTransNo.Name = StringTable.GetString2(-1716839576);
        this.cbTransNo.Properties.Caption = StringTable.GetString2(-1716558280);
        this.cbTransNo.Size = new System.Drawing.Size(100, 19);
        this.cbTransNo.TabIndex = 126;
        // 
        // cbTransUsr
        // 
        this.cbTransUsr.EditValue = true;
        this.cbTransUsr.Location = new System.Drawing.Point(78, 111);
        this.cbTransUsr.Name = StringTable.GetString2(-1716839648);
        this.cbTransUsr.Properties.Caption = StringTable.GetString2(-1716615271);
        this.cbTransUsr.Size = new System.Drawing.Size(100, 19);
        this.cbTransUsr.TabIndex = 123;
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(13, 169);
        this.labelControl5.Name = StringTable.GetString2(-1716683970);
        this.labelControl5.Size = new System.Drawing.Size(90, 13);
        this.labelControl5.TabIndex = 119;
        this.labelControl5.Text = StringTable.GetString2(-1716851121);
        // 
        // cbRPTTYP
        // 
        this.cbRPTTYP.Location = new System.Drawing.Point(109, 166);
        this.cbRPTTYP.Name = StringTable.GetString2(-1716851143);
        this.cbRPTTYP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbRPTTYP.Size = new System.Drawing.Size(123, 20);
        this.cbRPTTYP.TabIndex = 120;
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(7, 113);
        this.labelControl4.Name = StringTable.GetString2(-1716758431);
        this.labelControl4.Size = new System.Drawing.Size(70, 13);
        this.labelControl4.TabIndex = 117;
        this.labelControl4.Text = StringTable.GetString2(-1716531114);
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(7, 79);
        this.labelControl1.Name = StringTable.GetString2(-1716754545);
        this.labelControl1.Size = new System.Drawing.Size(70, 13);
        this.labelControl1.TabIndex = 115;
        this.labelControl1.Text = StringTable.GetString2(-1716734289);
        // 
        // cbCHTTYP
        // 
        this.cbCHTTYP.Location = new System.Drawing.Point(80, 76);
        this.cbCHTTYP.Name = StringTable.GetString2(-1716758252);
        this.cbCHTTYP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbCHTTYP.Size = new System.Drawing.Size(123, 20);
        this.cbCHTTYP.TabIndex = 116;
        // 
        // z3
        // 
        this.z3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.z3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.z3.Location = new System.Drawing.Point(234, 53);
        this.z3.Name = StringTable.GetString2(-1716773465);
        this.z3.Size = new System.Drawing.Size(34, 13);
        this.z3.TabIndex = 85;
        this.z3.Text = StringTable.GetString2(-1716754595);
        // 
        // txtMesto
        // 
        this.txtMesto.Location = new System.Drawing.Point(271, 50);
        this.txtMesto.Name = StringTable.GetString2(-1716863845);
        this.txtMesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtMesto.Properties.NullText = string.Empty;
        this.txtMesto.Size = new System.Drawing.Size(123, 20);
        this.txtMesto.TabIndex = 83;
        // 
        // txtMesfr
        // 
        this.txtMesfr.Location = new System.Drawing.Point(80, 50);
        this.txtMesfr.Name = StringTable.GetString2(-1716918964);
        this.txtMesfr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtMesfr.Properties.NullText = string.Empty;
        this.txtMesfr.Size = new System.Drawing.Size(123, 20);
        this.txtMesfr.TabIndex = 81;
        this.txtMesfr.EditValueChanged += new System.EventHandler(this.txtMesfr_EditValueChanged);
        // 
        // z6
        // 
        this.z6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.z6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.z6.Location = new System.Drawing.Point(7, 54);
        this.z6.Name = StringTable.GetString2(-1716764885);
        this.z6.Size = new System.Drawing.Size(70, 13);
        this.z6.TabIndex = 74;
        this.z6.Text = StringTable.GetString2(-1716758595);
        // 
        // dt2
        // 
        this.dt2.EditValue = null;
        this.dt2.Location = new System.Drawing.Point(271, 24);
        this.dt2.Name = StringTable.GetString2(-1716754649);
        this.dt2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dt2.Properties.ValidateOnEnterKey = true;
        this.dt2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dt2.Size = new System.Drawing.Size(123, 20);
        this.dt2.TabIndex = 71;
        // 
        // dt1
        // 
        this.dt1.EditValue = null;
        this.dt1.Location = new System.Drawing.Point(80, 24);
        this.dt1.Name = StringTable.GetString2(-1716754667);
        this.dt1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dt1.Properties.ValidateOnEnterKey = true;
        this.dt1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dt1.Size = new System.Drawing.Size(123, 20);
        this.dt1.TabIndex = 70;
        // 
        // z8
        // 
        this.z8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.z8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.z8.Location = new System.Drawing.Point(7, 27);
        this.z8.Name = StringTable.GetString2(-1716773755);
        this.z8.Size = new System.Drawing.Size(70, 13);
        this.z8.TabIndex = 72;
        this.z8.Text = StringTable.GetString2(-1716754566);
        // 
        // z7
        // 
        this.z7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.z7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.z7.Location = new System.Drawing.Point(234, 27);
        this.z7.Name = StringTable.GetString2(-1716773710);
        this.z7.Size = new System.Drawing.Size(34, 13);
        this.z7.TabIndex = 73;
        this.z7.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // wab1
        // 
        this.wab1.SetDesignEnabled(true);
        this.wab1.SetAddRemoveEnabled(true);
        this.wab1.SetConnectionString(string.Empty);
        this.wab1.SetUserCode(string.Empty);
        this.wab1.Location = new System.Drawing.Point(453, 20);
        this.wab1.Name = StringTable.GetString2(-1716893578);
        this.wab1.SetFileExtension(StringTable.GetString2(-1716765545));
        this.wab1.Size = new System.Drawing.Size(327, 306);
        this.wab1.SetBasePath(string.Empty);
        this.wab1.SetReportType(StringTable.GetString2(-1716767819));
        this.wab1.TabIndex = 127;
        this.wab1.AddReportRequested(new System.EventHandler(this.wab1_ReportRequested));
        this.wab1.AddPrintRequested(new System.EventHandler(this.wab1_PrintRequested));
        this.wab1.AddDesignRequested(new System.EventHandler(this.wab1_DesignRequested));
        this.wab1.AddCloseRequested(new System.EventHandler(this.wab1_CloseRequested));
        // 
        // z2
        // 
        this.z2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739805))));
        this.z2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.z2.Location = new System.Drawing.Point(265, 163);
        this.z2.Name = StringTable.GetString2(-1716739812);
        this.z2.Size = new System.Drawing.Size(27, 25);
        this.z2.TabIndex = 122;
        this.z2.CheckedChanged += new System.EventHandler(this.z2_CheckedChanged);
        // 
        // z1
        // 
        this.z1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739829))));
        this.z1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.z1.Location = new System.Drawing.Point(238, 163);
        this.z1.Name = StringTable.GetString2(-1716739867);
        this.z1.Size = new System.Drawing.Size(27, 25);
        this.z1.TabIndex = 121;
        this.z1.CheckedChanged += new System.EventHandler(this.z1_CheckedChanged);
        // 
        // btnMesupdate
        // 
        this.btnMesupdate.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716855295))));
        this.btnMesupdate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnMesupdate.Location = new System.Drawing.Point(397, 49);
        this.btnMesupdate.Name = StringTable.GetString2(-1716856326);
        this.btnMesupdate.Size = new System.Drawing.Size(26, 23);
        this.btnMesupdate.TabIndex = 84;
        this.btnMesupdate.Click += new System.EventHandler(this.btnMesupdate_Click);
        // 
        // btnMesfrupdate
        // 
        this.btnMesfrupdate.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716918940))));
        this.btnMesfrupdate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnMesfrupdate.Location = new System.Drawing.Point(206, 49);
        this.btnMesfrupdate.Name = StringTable.GetString2(-1716918947);
        this.btnMesfrupdate.Size = new System.Drawing.Size(26, 23);
        this.btnMesfrupdate.TabIndex = 82;
        this.btnMesfrupdate.Click += new System.EventHandler(this.btnMesfrupdate_Click);
        // 
        // ReportFilterForm16
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.wab1);
        this.Controls.Add(this.groupBox1);
        this.Name = StringTable.GetString2(-1716794899);
        this.Text = StringTable.GetString2(-1716794943);
        this.Load += new System.EventHandler(this.ReportFilterForm16_Load);
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cbTransNo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbTransUsr.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbRPTTYP.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbCHTTYP.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMesto.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMesfr.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dt2.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dt2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dt1.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dt1.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
