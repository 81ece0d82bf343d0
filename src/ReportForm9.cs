/*
 * Builds a date-ranged report: the user picks a period and a set of checked items, and a report
 * picker control receives a DataSet for preview, print or design. At Load, initEdit sets the
 * period to the current month, fills the checklist from a query and configures the picker. Each
 * picker request runs getDataSource. It copies the editor dates into fields, clears the shared
 * DsReport, runs the detail or summary query chosen by the picker's selected title, and then
 * appends a header table. The dates reach the query as parameters, while the checked items are
 * spliced into the query text as a filter string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportForm9 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Shared by every request; getDataSource clears its tables before each rebuild, so a report
    /// sees only the tables of the latest request.
    /// </summary>
    DataSet DsReport = new DataSet("Cetak");
    private PostgresAccess database;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// The period bounds, used as query parameters and in the header text; unInitEdit refreshes
    /// them from the date editors just before each query, so date edits made after Load take
    /// effect.
    /// </summary>
    private System.DateTime dtpDateStart;
    private System.DateTime dtpDateEnd;
    private string txtSource = string.Empty;
    SqliteDatabase fungsi = new SqliteDatabase();

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox gbHeader;
    private DevExpress.XtraEditors.DateEdit dtpTglAkhir;
    private DevExpress.XtraEditors.DateEdit dtpTglAwal;
    private DevExpress.XtraEditors.LabelControl lblTglAwal;
    private DevExpress.XtraEditors.LabelControl lblTglAkhir;
    private DevExpress.XtraEditors.LabelControl lblPilihan;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.CheckedListBoxControl clbPilihan;
    private ReportPickerControl workSettingTools1;
    private DevExpress.XtraEditors.SimpleButton btnUncheckAll;
    private DevExpress.XtraEditors.SimpleButton btnCheckAll;

    #region Constructor
    /// <summary>
    /// Controls are created here and filled with values later, in initEdit at Load; the services
    /// all take SharedState.CurrentSession.
    /// </summary>
    public ReportForm9()
    {
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        // Handed to the picker as its user code in initEdit.
        txtSource = "RSEMPLOYEE";
        fungsi.Connect();
    }
    #endregion

    #region Initialize

    private void initEdit()
    {
        // Both bounds start at midnight on the first of the current month. The end is then moved
        // to the first of the next month minus one millisecond, which is 23:59:59.999 on the
        // month's last day, whatever its length.
        dtpDateStart = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        dtpDateEnd = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        dtpDateEnd = dtpDateEnd.AddMonths(1).AddMilliseconds(-1);
        dtpTglAwal.EditValue = dtpDateStart;
        dtpTglAkhir.EditValue = dtpDateEnd;

        // The values of the items loaded here later become the filter built by getCheckedFilter.
        lookupService.FillCheckListFromQuery(clbPilihan, StringTable.GetString2(-1716535514));

        string workfilter = Settings2.GetLocationReportFile();
        string workdir = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716821434);
        // These calls replace the empty defaults set in InitializeComponent, and RefreshItems
        // comes after them.
        workSettingTools1.SetConnectionString(workfilter);
        workSettingTools1.SetUserCode(txtSource);
        workSettingTools1.SetBasePath(workdir);
        workSettingTools1.SetDesignEnabled(true);
        workSettingTools1.SetAddRemoveEnabled(true);
        workSettingTools1.SetFileExtension(Settings2.ReportFileExtension);
        workSettingTools1.RefreshItems();

        // Either condition alone turns off design and add/remove, overriding the true values set
        // just above.
        if (!Settings2.ShowFooter)
        {
            workSettingTools1.SetDesignEnabled(false);
            workSettingTools1.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            workSettingTools1.SetDesignEnabled(false);
            workSettingTools1.SetAddRemoveEnabled(false);
        }

        workSettingTools1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        workSettingTools1.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        workSettingTools1.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);

        // The header group tracks the picker's height plus 8 pixels.
        gbHeader.Height = workSettingTools1.Height + 8;
    }

    private void unInitEdit()
    {
        dtpDateStart = dtpTglAwal.DateTime;
        dtpDateEnd = dtpTglAkhir.DateTime;
    }

    public string getDetail()
    {
        // The same filter string is spliced into eight places of one query text.
        string filter = getCheckedFilter();
        return string.Concat(StringTable.GetString2(-1716829254) + filter + StringTable.GetString2(-1716829510) + filter + StringTable.GetString2(-1716826711) + filter + StringTable.GetString2(-1716826984) + filter + StringTable.GetString2(-1716826249) + filter + StringTable.GetString2(-1716826552) + filter + StringTable.GetString2(-1716827866) + filter + StringTable.GetString2(-1716828140) + filter + StringTable.GetString2(-1716827390), StringTable.GetString2(-1716827491));
    }

    public string getRekap()
    {
        // Differs from getDetail only in the first and the last two table strings; the middle
        // pieces are shared.
        string filter = getCheckedFilter();
        return string.Concat(StringTable.GetString2(-1716827524) + filter + StringTable.GetString2(-1716829510) + filter + StringTable.GetString2(-1716826711) + filter + StringTable.GetString2(-1716826984) + filter + StringTable.GetString2(-1716826249) + filter + StringTable.GetString2(-1716826552) + filter + StringTable.GetString2(-1716827866) + filter + StringTable.GetString2(-1716828140) + filter + StringTable.GetString2(-1716824711), StringTable.GetString2(-1716824814));
    }

    private string getCheckedFilter()
    {
        string list = string.Empty;
        int count = 0;
        // Each checked item adds its escaped value between a prefix and a suffix string; unchecked
        // and indeterminate items are skipped.
        for (int i = 0; i < clbPilihan.Items.Count; i++)
        {
            if (clbPilihan.Items[i].CheckState == CheckState.Checked)
            {
                list = list + StringTable.GetString2(-1716770838) + escapeValue(clbPilihan.Items[i].Value.ToString()) + StringTable.GetString2(-1716814866);
                count++;
            }
        }
        if (count > 0)
        {
            // With at least one checked item, the list's last character is dropped before the list
            // is wrapped in an opening and a closing string.
            list = StringTable.GetString2(-1716814891) + list.Substring(0, list.Length - 1) + StringTable.GetString2(-1716766662);
        }
        else
        {
            // With nothing checked, a fixed string is used in place of an empty list, so the query
            // text still gets a filter.
            list = StringTable.GetString2(-1716814887);
        }
        return list;
    }

    private string escapeValue(string value)
    {
        string result = string.Empty;
        // Null or empty values give an empty string instead of an exception.
        if (value == null || value == string.Empty)
        {
            return result;
        }
        // Replaces each occurrence of the same string that getCheckedFilter puts before every
        // value.
        result = value.Replace(StringTable.GetString2(-1716770838), StringTable.GetString2(-1716814901));
        return result;
    }

    private void runQuery(string query)
    {
        // Only the two dates are bound as parameters here; the item filter is already part of the
        // query text.
        database.Prepare(query);
        database.AddParameter(StringTable.GetString2(-1716755217), dtpDateStart);
        database.AddParameter(StringTable.GetString2(-1716774203), dtpDateEnd);
        DataTable DT = null;
        // When Fill returns a positive value, no data table is added, and the report receives
        // only the header.
        if (database.Fill(StringTable.GetString2(-1716824845), ref DT, true) > 0) return;
        DsReport.Tables.Add(DT);
    }

    private void addHeader()
    {
        DataTable dtHeader = null;
        ReportRowTable header = new ReportRowTable();
        // Both bounds use the same format string.
        string periode = StringTable.GetString2(-1716755285) + dtpDateStart.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + dtpDateEnd.ToString(StringTable.GetString2(-1716523078));

        // Header values come from Settings2 when its flags are set, and from SettingsStore
        // otherwise.
        if (Settings2.IsHighlighted)
        {
            header.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        if (Settings2.UseCustomHeader)
        {
            header.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            header.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            header.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            // This branch sets one key more than the custom-header branch.
            header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        // These three values are set in both cases.
        header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        header.SetValue(StringTable.GetString2(-1716754485), periode);

        dtHeader = header.GetTable();
        DsReport.Tables.Add(dtHeader);
    }

    /// <summary>
    /// Menyediakan varibel untuk laporan dalam bentuk DataTable
    /// </summary>
    /// <param name="workfilter"></param>
    private void getDataSource(string workfilter)
    {
        // Must run before runQuery, which binds the date fields as parameters.
        unInitEdit();
        DsReport.Tables.Clear();

        // A title that matches neither string runs no query, and the DataSet then holds only the
        // header table.
        if (workfilter == StringTable.GetString2(-1716824863))
        {
            runQuery(getDetail());
        }
        else if (workfilter == StringTable.GetString2(-1716824868))
        {
            runQuery(getRekap());
        }

        // Added after the query table, so the header is the second table whenever a query filled
        // one.
        addHeader();
    }

    #endregion

    #region event

    private void ReportForm9_Load(object sender, EventArgs e)
    {
        initEdit();
    }

    private void workSettingTools1_Close(object sender, EventArgs e)
    {
        // A close request from the picker closes the whole form.
        this.Close();
    }

    private void workSettingTools1_Design(object sender, EventArgs e)
    {
        // The Design, Print and Preview handlers each rebuild DsReport from the selected title and
        // the current editor state before handing it on, so every request reflects the current
        // selections.
        string file = workSettingTools1.GetFullFilePath();
        getDataSource(workSettingTools1.GetSelectedTitle());
        ReportActions.OpenReportForm(file, DsReport);
    }

    private void workSettingTools1_Print(object sender, EventArgs e)
    {
        string file = workSettingTools1.GetFullFilePath();
        getDataSource(workSettingTools1.GetSelectedTitle());
        ReportActions.PrintReport(file, DsReport);
    }

    private void btnCheckAll_Click(object sender, EventArgs e)
    {
        clbPilihan.CheckAll();
    }

    private void btnUncheckAll_Click(object sender, EventArgs e)
    {
        clbPilihan.UnCheckAll();
    }

    private void workSettingTools1_Preview(object sender, EventArgs e)
    {
        string file = workSettingTools1.GetFullFilePath();
        getDataSource(workSettingTools1.GetSelectedTitle());
        ReportActions.PreviewReport(file, DsReport);
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        // components owns the image collection created in InitializeComponent.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the controls and wires events. The picker's Preview, Print, Design and Close
    /// requests go to the handlers above, and Load goes to initEdit.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm9));
        this.gbHeader = new System.Windows.Forms.GroupBox();
        this.clbPilihan = new DevExpress.XtraEditors.CheckedListBoxControl();
        this.lblPilihan = new DevExpress.XtraEditors.LabelControl();
        this.dtpTglAkhir = new DevExpress.XtraEditors.DateEdit();
        this.dtpTglAwal = new DevExpress.XtraEditors.DateEdit();
        this.lblTglAwal = new DevExpress.XtraEditors.LabelControl();
        this.lblTglAkhir = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.workSettingTools1 = new ReportPickerControl();
        this.btnUncheckAll = new DevExpress.XtraEditors.SimpleButton();
        this.btnCheckAll = new DevExpress.XtraEditors.SimpleButton();
        this.gbHeader.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.clbPilihan)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTglAkhir.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTglAkhir.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTglAwal.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTglAwal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // gbHeader
        // 
        this.gbHeader.Controls.Add(this.btnUncheckAll);
        this.gbHeader.Controls.Add(this.btnCheckAll);
        this.gbHeader.Controls.Add(this.clbPilihan);
        this.gbHeader.Controls.Add(this.lblPilihan);
        this.gbHeader.Controls.Add(this.dtpTglAkhir);
        this.gbHeader.Controls.Add(this.dtpTglAwal);
        this.gbHeader.Controls.Add(this.lblTglAwal);
        this.gbHeader.Controls.Add(this.lblTglAkhir);
        this.gbHeader.Location = new System.Drawing.Point(12, 13);
        this.gbHeader.Name = StringTable.GetString2(-1716886388);
        this.gbHeader.Size = new System.Drawing.Size(435, 313);
        this.gbHeader.TabIndex = 74;
        this.gbHeader.TabStop = false;
        // 
        // clbPilihan
        // 
        this.clbPilihan.Location = new System.Drawing.Point(80, 50);
        this.clbPilihan.Name = StringTable.GetString2(-1716824905);
        this.clbPilihan.Size = new System.Drawing.Size(222, 177);
        this.clbPilihan.TabIndex = 127;
        // 
        // lblPilihan
        // 
        this.lblPilihan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPilihan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPilihan.Location = new System.Drawing.Point(7, 54);
        this.lblPilihan.Name = StringTable.GetString2(-1716764941);
        this.lblPilihan.Size = new System.Drawing.Size(70, 13);
        this.lblPilihan.TabIndex = 86;
        this.lblPilihan.Text = StringTable.GetString2(-1716550157);
        // 
        // dtpTglAkhir
        // 
        this.dtpTglAkhir.EditValue = null;
        this.dtpTglAkhir.Location = new System.Drawing.Point(271, 24);
        this.dtpTglAkhir.Name = StringTable.GetString2(-1716754649);
        this.dtpTglAkhir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpTglAkhir.Properties.ValidateOnEnterKey = true;
        this.dtpTglAkhir.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpTglAkhir.Size = new System.Drawing.Size(123, 20);
        this.dtpTglAkhir.TabIndex = 71;
        // 
        // dtpTglAwal
        // 
        this.dtpTglAwal.EditValue = null;
        this.dtpTglAwal.Location = new System.Drawing.Point(80, 24);
        this.dtpTglAwal.Name = StringTable.GetString2(-1716754667);
        this.dtpTglAwal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpTglAwal.Properties.ValidateOnEnterKey = true;
        this.dtpTglAwal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpTglAwal.Size = new System.Drawing.Size(123, 20);
        this.dtpTglAwal.TabIndex = 70;
        // 
        // lblTglAwal
        // 
        this.lblTglAwal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTglAwal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTglAwal.Location = new System.Drawing.Point(7, 27);
        this.lblTglAwal.Name = StringTable.GetString2(-1716773755);
        this.lblTglAwal.Size = new System.Drawing.Size(70, 13);
        this.lblTglAwal.TabIndex = 72;
        this.lblTglAwal.Text = StringTable.GetString2(-1716754566);
        // 
        // lblTglAkhir
        // 
        this.lblTglAkhir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblTglAkhir.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTglAkhir.Location = new System.Drawing.Point(219, 27);
        this.lblTglAkhir.Name = StringTable.GetString2(-1716773710);
        this.lblTglAkhir.Size = new System.Drawing.Size(34, 13);
        this.lblTglAkhir.TabIndex = 73;
        this.lblTglAkhir.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // workSettingTools1
        // 
        this.workSettingTools1.SetDesignEnabled(true);
        this.workSettingTools1.SetAddRemoveEnabled(true);
        this.workSettingTools1.SetConnectionString(string.Empty);
        this.workSettingTools1.SetUserCode(string.Empty);
        this.workSettingTools1.Location = new System.Drawing.Point(453, 22);
        this.workSettingTools1.Name = StringTable.GetString2(-1716893578);
        this.workSettingTools1.SetFileExtension(StringTable.GetString2(-1716765545));
        this.workSettingTools1.Size = new System.Drawing.Size(327, 304);
        this.workSettingTools1.SetBasePath(string.Empty);
        this.workSettingTools1.SetReportType(StringTable.GetString2(-1716767819));
        this.workSettingTools1.TabIndex = 129;
        this.workSettingTools1.AddReportRequested(new System.EventHandler(this.workSettingTools1_Preview));
        this.workSettingTools1.AddPrintRequested(new System.EventHandler(this.workSettingTools1_Print));
        this.workSettingTools1.AddDesignRequested(new System.EventHandler(this.workSettingTools1_Design));
        this.workSettingTools1.AddCloseRequested(new System.EventHandler(this.workSettingTools1_Close));
        // 
        // btnUncheckAll
        // 
        this.btnUncheckAll.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnUncheckAll.Appearance.Options.UseFont = true;
        this.btnUncheckAll.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716593933))));
        this.btnUncheckAll.Location = new System.Drawing.Point(308, 80);
        this.btnUncheckAll.Name = StringTable.GetString2(-1716593943);
        this.btnUncheckAll.Size = new System.Drawing.Size(115, 24);
        this.btnUncheckAll.TabIndex = 129;
        this.btnUncheckAll.Text = StringTable.GetString2(-1716593979);
        this.btnUncheckAll.Click += new System.EventHandler(this.btnUncheckAll_Click);
        // 
        // btnCheckAll
        // 
        this.btnCheckAll.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnCheckAll.Appearance.Options.UseFont = true;
        this.btnCheckAll.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716593997))));
        this.btnCheckAll.Location = new System.Drawing.Point(308, 50);
        this.btnCheckAll.Name = StringTable.GetString2(-1716594007);
        this.btnCheckAll.Size = new System.Drawing.Size(115, 24);
        this.btnCheckAll.TabIndex = 128;
        this.btnCheckAll.Text = StringTable.GetString2(-1716594043);
        this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
        // 
        // ReportForm9
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.workSettingTools1);
        this.Controls.Add(this.gbHeader);
        this.Name = StringTable.GetString2(-1716824923);
        this.Text = StringTable.GetString2(-1716824931);
        this.Load += new System.EventHandler(this.ReportForm9_Load);
        this.gbHeader.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.clbPilihan)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTglAkhir.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTglAkhir.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTglAwal.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTglAwal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);
    }
}
