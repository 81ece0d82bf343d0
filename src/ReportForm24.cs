/*
 * A criteria form for a report: the user picks a date range and ticks units, and a report picker
 * control asks to preview, print or design a report file. Each request runs PrepareReportData,
 * which copies the editor dates into the dateFrom and dateTo fields and then rebuilds the shared
 * reportData DataSet. For one specific report title it first adds a per-line issue table, with a
 * quantity worked out through a second lookup query per row. It then always adds a one-row header
 * table. The path of the chosen file and the DataSet go to the matching static ReportActions
 * method. Form_Load must run LoadDefaults first, which fills the unit list and sets up the picker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System.Data;
using System.Data.Common;
using System.Drawing.Drawing2D;
using System.Data.SQLite;

using Npgsql;
using NpgsqlTypes;



using DevExpress.XtraEditors;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

public sealed class ReportForm24 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Creates the data helpers on the current shared session after InitializeComponent, so the
	/// controls exist before Form_Load configures them. It also opens the SQLite connection once
	/// for the life of the form.
	/// </summary>
	public ReportForm24()
		: base()
	{
		//This call is required by the Windows Form Designer.
		this.InitializeComponent();

		postgres = new PostgresAccess(SharedState.CurrentSession);
		lookup = new LookupService(SharedState.CurrentSession);
		bootstrapper = new Bootstrapper();
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);

		reportActions = new ReportActions();

		// This code is later handed to the report picker as its user code in LoadDefaults.
		reportCode = StringTable.GetString2(-1716824974);
		sqlite.Connect();
	}
	
	//Form overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
	{
		// Standard designer disposal: only the container built in InitializeComponent is disposed
		// here.
		if (disposing && !(components == null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
		
	}

    #region User Function
    /// <summary>
    /// Sets defaults and configures the picker; it runs once from Form_Load, after the designer
    /// layout.
    /// </summary>
    private void LoadDefaults()
    {
        dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        // Adding one month to the first day and then subtracting 1 ms gives the last instant of
        // the current month. For a 30-day month that is day 30 at 23:59:59.999, so the inclusive
        // end covers the whole last day.
        dateTo = dateTo.AddMonths(1).AddMilliseconds(-1);

        dateEditFrom.EditValue = dateFrom;
        dateEditTo.EditValue = dateTo;

        // The item values loaded here are what BuildUnitList reads back when a report is
        // requested.
        lookup.FillCheckListFromQuery(checkedListUnits, StringTable.GetString2(-1716535514));
        //==================================================
        //PREVIEW LIST ก้อนใหญ่
        string connection = Settings2.GetLocationReportFile();
        string reportLocal = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716821434);

        // The designer left the connection, user code and base path empty, so the real values are
        // set here before RefreshItems loads the list.
        reportPicker.SetConnectionString(connection);
        reportPicker.SetUserCode(reportCode);
        reportPicker.SetBasePath(reportLocal);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();
        //เปิด Export , email , visible Report Designer
        if (Settings2.ShowFooter == false)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        //ปรับ Size ของ Preview
        reportPicker.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
        // The picker may stretch horizontally between these bounds, and the criteria group box is
        // then sized to the picker height plus 8.
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        groupBoxCriteria.Height = reportPicker.Height + 8;

        //==================================================
    }

    /// <summary>
    /// Must run before LoadIssueData and LoadHeaderTable, which read dateFrom and dateTo as query
    /// parameters and as header text.
    /// </summary>
    private void ReadCriteria()
    {
        //Declare form control value to parameter array

        dateFrom = dateEditFrom.DateTime;
        dateTo = dateEditTo.DateTime;
    }

    private string BuildWhereClause()
    {
        string fwhere = "";


        // The returned text is the whole command passed to postgres.Prepare in LoadIssueData, with
        // the unit list placed between two fixed fragments.
        fwhere = StringTable.GetString2(-1716824981) + BuildUnitList() + StringTable.GetString2(-1716824321);

        return fwhere;
    }
	
    /// <summary>
    /// Builds one fragment per checked item: a fixed prefix, the escaped value, then a fixed
    /// suffix. With three items checked, count is 3 and the three fragments are joined. The last
    /// character of the joined text is dropped, and the result is wrapped in fixed opening and
    /// closing text. With nothing checked, a separate fixed fragment is returned instead.
    /// </summary>
    private string BuildUnitList()
    {
        string fwhere = "";
        int count = 0;

        for (int i = 0; i < checkedListUnits.Items.Count; i++)
        {
            if (checkedListUnits.Items[i].CheckState == CheckState.Checked)
            {
                fwhere = fwhere + StringTable.GetString2(-1716770838) + EscapeSql(checkedListUnits.Items[i].Value.ToString()) + StringTable.GetString2(-1716814866);
                count = count + 1;
            }
        }
        if (count > 0)
        {
            fwhere = StringTable.GetString2(-1716814891) + fwhere.Substring(0, fwhere.Length - 1) + StringTable.GetString2(-1716766662);
        }
        else
        {
            //ไม่ได้เลือก
            fwhere = StringTable.GetString2(-1716814887);
        }

        return fwhere;
    }

    /// <summary>
    /// Null or empty input returns an empty string. Otherwise, every occurrence of the same text
    /// BuildUnitList puts before each value is replaced by another fixed string.
    /// </summary>
    private string EscapeSql(string val)
    {
        string sts = string.Empty;

        if (val == null || val == string.Empty) { return sts; }

        sts = val.Replace(StringTable.GetString2(-1716770838), StringTable.GetString2(-1716814901));

        return sts;
    }

    /// <summary>
    /// Runs the main query with dateFrom and dateTo as parameters and copies each result row into a
    /// new table of the same name. It adds a computed quantity column. A positive return from the
    /// first Fill leaves the method before any table is added, so the report then gets only the
    /// header table.
    /// </summary>
    private void LoadIssueData(string as_makedatareport)
    {
        string u_desc = string.Empty;
        string is_no = string.Empty;
        string mdc_desc = string.Empty;
        string is_gen = string.Empty;
        string ca_name = string.Empty;
        string mtt_desc = string.Empty;
        string uc_name = string.Empty;
        string is_det = string.Empty;
        string is_name = string.Empty;
        string ct_desc = string.Empty;

        decimal is_incost = 0;

        decimal re_percent = 0;

        decimal is_qty = 0;

        string v_where = as_makedatareport;
        string v_table = StringTable.GetString2(-1716824845);

        postgres.Prepare(v_where);

        postgres.AddParameter(StringTable.GetString2(-1716755217), dateFrom);
        postgres.AddParameter(StringTable.GetString2(-1716774203), dateTo);

        DataTable dt_ttt = null;

        //SELECT ข้อมูลจาก database เข้าสู่ DataTable 
        if (postgres.Fill(v_table, ref dt_ttt, true) > 0)
        {
            //หากมี Error ให้ exit sub
            return;
        }
        //*********************************************

        DataTable newtab = new DataTable(v_table);
        // Thirteen columns: the same twelve read from each source row, plus the quantity column
        // that holds is_qty.
        newtab.Columns.Add(StringTable.GetString2(-1716773040), typeof(string));
        newtab.Columns.Add(StringTable.GetString2(-1716777468), typeof(System.DateTime));
        newtab.Columns.Add(StringTable.GetString2(-1716755260), typeof(string));
        newtab.Columns.Add(StringTable.GetString2(-1716729135), typeof(string));
        newtab.Columns.Add(StringTable.GetString2(-1716729181), typeof(string));
        newtab.Columns.Add(StringTable.GetString2(-1716764765), typeof(string));
        newtab.Columns.Add(StringTable.GetString2(-1716729209), typeof(string));
        newtab.Columns.Add(StringTable.GetString2(-1716729196), typeof(string));
        newtab.Columns.Add(StringTable.GetString2(-1716985202), typeof(string));
        newtab.Columns.Add(StringTable.GetString2(-1717005610), typeof(string));
        newtab.Columns.Add(StringTable.GetString2(-1716825670), typeof(string));
        newtab.Columns.Add(StringTable.GetString2(-1716825686), typeof(decimal));
        newtab.Columns.Add(StringTable.GetString2(-1716825703), typeof(string));

        foreach(DataRow MyDR in dt_ttt.Rows)
        {
            u_desc = BeepPlayer.ToText(MyDR[StringTable.GetString2(-1716773040)]);
            System.DateTime co_issue_date = BeepPlayer.ToDateTime(MyDR[StringTable.GetString2(-1716777468)]);
            is_no = BeepPlayer.ToText(MyDR[StringTable.GetString2(-1716755260)]);
            mdc_desc = BeepPlayer.ToText(MyDR[StringTable.GetString2(-1716729135)]);
            is_gen = BeepPlayer.ToText(MyDR[StringTable.GetString2(-1716729181)]);
            ca_name = BeepPlayer.ToText(MyDR[StringTable.GetString2(-1716764765)]);
            mtt_desc = BeepPlayer.ToText(MyDR[StringTable.GetString2(-1716729209)]);
            uc_name = BeepPlayer.ToText(MyDR[StringTable.GetString2(-1716729196)]);
            is_det = BeepPlayer.ToText(MyDR[StringTable.GetString2(-1716985202)]);
            is_name = BeepPlayer.ToText(MyDR[StringTable.GetString2(-1717005610)]);
            ct_desc = BeepPlayer.ToText(MyDR[StringTable.GetString2(-1716825670)]);

            is_incost = BeepPlayer.ToDecimal(MyDR[StringTable.GetString2(-1716825703)]);

            // One extra query per source row, keyed by that row's is_det value.
            postgres.Prepare(StringTable.GetString2(-1716825737));

            postgres.AddParameter(StringTable.GetString2(-1716700654), is_det);

            DataTable dt_test = null;
            // Reset for every row so that a row with no lookup result does not inherit the
            // previous row's ratio.
            re_percent = 0;
            postgres.Fill(StringTable.GetString2(-1716752118), ref dt_test, true);

            //SELECT ข้อมูลจาก database เข้าสู่ DataTable 
            foreach (DataRow ASHS in dt_test.Rows)
            {
                // If the lookup returns several rows, the value from the last row is the one used.
                re_percent = BeepPlayer.ToDecimal(ASHS[StringTable.GetString2(-1716840829)]);
            }

            // The quantity is the line's incost divided by the ratio, e.g. 120 / 4 = 30. The ratio
            // starts at zero for each line, so with no lookup row or a zero ratio the quantity is zero.
            is_qty = re_percent == 0 ? 0 : is_incost / re_percent;

            DataRow dr = newtab.NewRow();
            dr[StringTable.GetString2(-1716773040)] = u_desc;
            dr[StringTable.GetString2(-1716777468)] = co_issue_date;
            dr[StringTable.GetString2(-1716755260)] = is_no;
            dr[StringTable.GetString2(-1716729135)] = mdc_desc;
            dr[StringTable.GetString2(-1716729181)] = is_gen;
            dr[StringTable.GetString2(-1716764765)] = ca_name;
            dr[StringTable.GetString2(-1716729209)] = mtt_desc;
            dr[StringTable.GetString2(-1716729196)] = uc_name;
            dr[StringTable.GetString2(-1716985202)] = is_det;
            dr[StringTable.GetString2(-1717005610)] = is_name;
            dr[StringTable.GetString2(-1716825670)] = ct_desc;
            dr[StringTable.GetString2(-1716825686)] = is_qty;
            dr[StringTable.GetString2(-1716825703)] = is_incost;

            newtab.Rows.Add(dr);
        }


        // Tables.Clear in PrepareReportData runs before this, so the table name is not yet in the
        // set when it is added.
        reportData.Tables.Add(newtab);
    }

    /// <summary>
    /// Builds the header as name/value pairs in a ReportRowTable, then adds the single table that
    /// GetTable returns to reportData.
    /// </summary>
    private void LoadHeaderTable()
    {
        DataTable tablex = null;

        //Report Config ใบใหญ่ #############################################
        ReportRowTable argces_01 = new ReportRowTable();

        // Joins fixed text, the start date, a connector and the end date, with both dates written
        // in the same format string.
        string whr2 = StringTable.GetString2(-1716755285) + dateFrom.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + dateTo.ToString(StringTable.GetString2(-1716523078));

        if (Settings2.IsHighlighted)
        {
            argces_01.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            argces_01.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch sets three header keys, while the stored-settings branch sets four,
        // including one key the custom branch leaves unset.
        if (Settings2.UseCustomHeader)
        {
            argces_01.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            argces_01.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            argces_01.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            argces_01.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            argces_01.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            argces_01.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            argces_01.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        argces_01.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        argces_01.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        argces_01.SetValue(StringTable.GetString2(-1716754485), whr2);

        tablex = argces_01.GetTable();

        reportData.Tables.Add(tablex);
        //##########################################################
    }

    /// <summary>
    /// Each request rebuilds everything from the current control values.
    /// </summary>
    private void PrepareReportData(string ls_makedatareport)
    {

        ReadCriteria();

        //ลบ Tables ที่มี ในตัว DataSet ทิ้ง
        reportData.Tables.Clear();

        // Issue rows are loaded only when the picker's selected title equals one fixed string. Any
        // other title gets just the header table.
        if (ls_makedatareport == StringTable.GetString2(-1716825831))
        {
            LoadIssueData(BuildWhereClause());
        }
        LoadHeaderTable();
    }
    #endregion

    #region Public Event Handler

    /// <summary>
    /// LoadDefaults depends on controls and helpers created in the constructor, so it runs here
    /// rather than earlier.
    /// </summary>
    private void Form_Load(object sender, System.EventArgs e)
    {
        LoadDefaults();
    }

    private void ReportPicker_CloseRequested(object sender, System.EventArgs e)
    {
        this.Close();
    }

    void ReportPicker_DesignRequested(object sender, System.EventArgs e)
    {
        // The print and preview handlers below follow the same path-then-prepare order. They
        // differ only in the ReportActions method that receives the file path and the data.
        string report_type = reportPicker.GetFullFilePath();

        //Parameter: MakeDataReport_String
        PrepareReportData(reportPicker.GetSelectedTitle());

        ReportActions.OpenReportForm(report_type, reportData);
    }

    void ReportPicker_PrintRequested(object sender, System.EventArgs e)
    {
        string report_type = reportPicker.GetFullFilePath();

        //Parameter: MakeDataReport_String
        PrepareReportData(reportPicker.GetSelectedTitle());

        ReportActions.PrintReport(report_type, reportData);
    }

    void ButtonCheckAll_Click(object sender, System.EventArgs e)
    {
        //CheckAll
        checkedListUnits.CheckAll();
    }

    void ButtonUncheckAll_Click(object sender, System.EventArgs e)
    {
        //UnCheckAll
        checkedListUnits.UnCheckAll();
    }

    void ReportPicker_ReportRequested(object sender, System.EventArgs e)
    {
        string report_type = reportPicker.GetFullFilePath();

        //Parameter: MakeDataReport_String
        PrepareReportData(reportPicker.GetSelectedTitle());

        ReportActions.PreviewReport(report_type, reportData);
    }
    #endregion

    #region Control Function

    /// <summary>
    /// Designer layout and event wiring. The picker's empty connection, user code and base path set
    /// here are replaced in LoadDefaults.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm24));
        this.groupBoxCriteria = new System.Windows.Forms.GroupBox();
        this.buttonUncheckAll = new DevExpress.XtraEditors.SimpleButton();
        this.checkedListUnits = new DevExpress.XtraEditors.CheckedListBoxControl();
        this.buttonCheckAll = new DevExpress.XtraEditors.SimpleButton();
        this.labelUnit = new DevExpress.XtraEditors.LabelControl();
        this.dateEditTo = new DevExpress.XtraEditors.DateEdit();
        this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
        this.labelDateFrom = new DevExpress.XtraEditors.LabelControl();
        this.labelDateTo = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        this.groupBoxCriteria.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.checkedListUnits)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBoxCriteria
        // 
        this.groupBoxCriteria.Controls.Add(this.buttonUncheckAll);
        this.groupBoxCriteria.Controls.Add(this.checkedListUnits);
        this.groupBoxCriteria.Controls.Add(this.buttonCheckAll);
        this.groupBoxCriteria.Controls.Add(this.labelUnit);
        this.groupBoxCriteria.Controls.Add(this.dateEditTo);
        this.groupBoxCriteria.Controls.Add(this.dateEditFrom);
        this.groupBoxCriteria.Controls.Add(this.labelDateFrom);
        this.groupBoxCriteria.Controls.Add(this.labelDateTo);
        this.groupBoxCriteria.Location = new System.Drawing.Point(12, 13);
        this.groupBoxCriteria.Name = StringTable.GetString2(-1716886388);
        this.groupBoxCriteria.Size = new System.Drawing.Size(435, 313);
        this.groupBoxCriteria.TabIndex = 74;
        this.groupBoxCriteria.TabStop = false;
        // 
        // buttonUncheckAll
        // 
        this.buttonUncheckAll.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonUncheckAll.Appearance.Options.UseFont = true;
        this.buttonUncheckAll.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716593933))));
        this.buttonUncheckAll.Location = new System.Drawing.Point(308, 80);
        this.buttonUncheckAll.Name = StringTable.GetString2(-1716593943);
        this.buttonUncheckAll.Size = new System.Drawing.Size(115, 24);
        this.buttonUncheckAll.TabIndex = 131;
        this.buttonUncheckAll.Text = StringTable.GetString2(-1716593979);
        this.buttonUncheckAll.Click += new System.EventHandler(this.ButtonUncheckAll_Click);
        // 
        // checkedListUnits
        // 
        this.checkedListUnits.Location = new System.Drawing.Point(80, 50);
        this.checkedListUnits.Name = StringTable.GetString2(-1716824905);
        this.checkedListUnits.Size = new System.Drawing.Size(222, 177);
        this.checkedListUnits.TabIndex = 127;
        // 
        // buttonCheckAll
        // 
        this.buttonCheckAll.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonCheckAll.Appearance.Options.UseFont = true;
        this.buttonCheckAll.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716593997))));
        this.buttonCheckAll.Location = new System.Drawing.Point(308, 50);
        this.buttonCheckAll.Name = StringTable.GetString2(-1716594007);
        this.buttonCheckAll.Size = new System.Drawing.Size(115, 24);
        this.buttonCheckAll.TabIndex = 130;
        this.buttonCheckAll.Text = StringTable.GetString2(-1716594043);
        this.buttonCheckAll.Click += new System.EventHandler(this.ButtonCheckAll_Click);
        // 
        // labelUnit
        // 
        this.labelUnit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.labelUnit.Location = new System.Drawing.Point(7, 54);
        this.labelUnit.Name = StringTable.GetString2(-1716764941);
        this.labelUnit.Size = new System.Drawing.Size(70, 13);
        this.labelUnit.TabIndex = 86;
        this.labelUnit.Text = StringTable.GetString2(-1716550157);
        // 
        // dateEditTo
        // 
        this.dateEditTo.EditValue = null;
        this.dateEditTo.Location = new System.Drawing.Point(271, 24);
        this.dateEditTo.Name = StringTable.GetString2(-1716754649);
        this.dateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditTo.Properties.ValidateOnEnterKey = true;
        this.dateEditTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                    new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditTo.Size = new System.Drawing.Size(123, 20);
        this.dateEditTo.TabIndex = 71;
        // 
        // dateEditFrom
        // 
        this.dateEditFrom.EditValue = null;
        this.dateEditFrom.Location = new System.Drawing.Point(80, 24);
        this.dateEditFrom.Name = StringTable.GetString2(-1716754667);
        this.dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditFrom.Properties.ValidateOnEnterKey = true;
        this.dateEditFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                    new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditFrom.Size = new System.Drawing.Size(123, 20);
        this.dateEditFrom.TabIndex = 70;
        // 
        // labelDateFrom
        // 
        this.labelDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelDateFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.labelDateFrom.Location = new System.Drawing.Point(7, 27);
        this.labelDateFrom.Name = StringTable.GetString2(-1716773755);
        this.labelDateFrom.Size = new System.Drawing.Size(70, 13);
        this.labelDateFrom.TabIndex = 72;
        this.labelDateFrom.Text = StringTable.GetString2(-1716754566);
        // 
        // labelDateTo
        // 
        this.labelDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.labelDateTo.Location = new System.Drawing.Point(219, 27);
        this.labelDateTo.Name = StringTable.GetString2(-1716773710);
        this.labelDateTo.Size = new System.Drawing.Size(34, 13);
        this.labelDateTo.TabIndex = 73;
        this.labelDateTo.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // reportPicker
        // 
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new System.Drawing.Point(453, 22);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new System.Drawing.Size(327, 304);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 129;
        this.reportPicker.AddReportRequested(new System.EventHandler(this.ReportPicker_ReportRequested));
        this.reportPicker.AddPrintRequested(new System.EventHandler(this.ReportPicker_PrintRequested));
        this.reportPicker.AddDesignRequested(new System.EventHandler(this.ReportPicker_DesignRequested));
        this.reportPicker.AddCloseRequested(new System.EventHandler(this.ReportPicker_CloseRequested));
        // 
        // ReportForm24
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.groupBoxCriteria);
        this.Name = StringTable.GetString2(-1716825872);
        this.Text = StringTable.GetString2(-1716825899);
        this.Load += new System.EventHandler(this.Form_Load);
        this.groupBoxCriteria.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.checkedListUnits)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        this.ResumeLayout(false);
    }
	#endregion
	
	private PostgresAccess postgres;
	private LookupService lookup;
	private Bootstrapper bootstrapper;
	private ReportActions reportActions;
	/// <summary>
	/// One DataSet shared by every request, cleared and refilled by PrepareReportData each time.
	/// </summary>
	private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
	/// <summary>
	/// Connected in the constructor.
	/// </summary>
	private SqliteDatabase sqlite = new SqliteDatabase();

	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox groupBoxCriteria;
	private DevExpress.XtraEditors.DateEdit dateEditTo;
	private DevExpress.XtraEditors.DateEdit dateEditFrom;
	private DevExpress.XtraEditors.LabelControl labelDateFrom;
	private DevExpress.XtraEditors.LabelControl labelDateTo;
	private DevExpress.XtraEditors.LabelControl labelUnit;
	private DevExpress.Utils.ImageCollection imageCollection;
	private DevExpress.XtraEditors.CheckedListBoxControl checkedListUnits;
	private ReportPickerControl reportPicker;
	private DevExpress.XtraEditors.SimpleButton buttonUncheckAll;
	private DevExpress.XtraEditors.SimpleButton buttonCheckAll;

	#region Shared Variable
	//Form Public Parameter
	private System.DateTime dateTo;
	/// <summary>
	/// Set to the first of the current month by LoadDefaults and overwritten from the editor by
	/// ReadCriteria.
	/// </summary>
	private System.DateTime dateFrom;
	private PriceCalculator2 priceCalculator;
	/// <summary>
	/// Assigned in the constructor and passed to the picker in LoadDefaults.
	/// </summary>
	private string reportCode = string.Empty;
	#endregion
}
