/*
 * Builds a date-range recap report. The form seeds a one-month range and two linked lookups, and a
 * ReportPickerControl lists report layouts and raises preview, print, design and close requests.
 * On a preview, print or design request, the handler reads the selected layout path and calls
 * _directCetak. _directCetak rebuilds m_dataset from scratch: it picks a query builder by the
 * layout title, runs the query through _readLaporan with the dates and lookup values as
 * parameters, and appends a one-row header table from _addReportHeader. The dataset and layout
 * path then go to the ReportActions method that matches the request. _LoadData, run on Load, sets
 * m_minDate and configures the picker before any request can be made.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using iResLib;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
public sealed class DateRangeReportForm2 : XtraForm
{

    private PostgresAccess conn;
    private LookupService m_lookupService;

    private Bootstrapper l_bootstrapper;
    private PriceCalculator2 l_priceCalculator;
    private ReportActions m_report;
    /// <summary>
    /// Period bounds. _LoadData seeds them to the current month, and _getDate overwrites them from
    /// the editors before each run, so the editors decide a report's range.
    /// </summary>
    private DateTime m_dateBegin;
    private DateTime m_dateEnd;
    private DateTime m_minDate;
    /// <summary>
    /// Layout picker whose four request events are wired in InitializeComponent to the preview,
    /// print, design and close handlers.
    /// </summary>
    private ReportPickerControl m_drLap;
    private IContainer components;
    private GroupBox groupBox1;
    private DateEdit cobaCerReaImr;
    private DateEdit cobaReaImr;
    private LabelControl lblDateEnd;
    private LabelControl lblPeriode;
    private LabelControl lblDateStart;
    private LabelControl labelControl1;
    private SimpleButton btnEditDateBegin;
    private LookUpEdit cobaAda;
    private SimpleButton btnEditDateEnd;
    private LookUpEdit cobaVie;
    private ImageCollection imageCollection1;
    /// <summary>
    /// Holds the tables handed to ReportActions; it is cleared and refilled on every request so
    /// tables from earlier runs do not pile up.
    /// </summary>
    private DataSet m_dataset = new DataSet("WPF");
    private SqliteDatabase m_sqlite = new SqliteDatabase();
    private string m_header = String.Empty;
    /// <summary>
    /// All services share SharedState.CurrentSession, and m_header is set here because _LoadData
    /// later hands it to the picker as its user code.
    /// </summary>
    public DateRangeReportForm2()
    {
        InitializeComponent();
        conn = new PostgresAccess(SharedState.CurrentSession);
        m_lookupService = new LookupService(SharedState.CurrentSession);
        l_bootstrapper = new Bootstrapper();
        l_priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        m_report = new ReportActions();
        m_header = "Rekap Tag";
        m_sqlite.Connect();
    }
    private void _LoadData()
    {
        m_dateBegin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        m_dateEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Adding a month to the 1st and stepping back one millisecond gives the last instant of
        // this month, for example the 30th at 23:59:59.999 in a 30-day month.
        m_dateEnd = m_dateEnd.AddMonths(1).AddMilliseconds(-1);
        cobaCerReaImr.EditValue = m_dateEnd;
        cobaReaImr.EditValue = m_dateBegin;
        m_minDate = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        m_lookupService.LoadTwoLookups(cobaVie, cobaAda, "eks_peralatan");
        String dataGetter = Settings2.GetLocationReportFile();
        String dataPusher = Application.StartupPath + @"\json.txt";
        // Connection string, user code, base path and extension are all set before RefreshItems
        // lists the layouts, so the listing uses these settings.
        m_drLap.SetConnectionString(dataGetter);
        m_drLap.SetUserCode(m_header);
        m_drLap.SetBasePath(dataPusher);
        // Design and add/remove start enabled and are switched off below if the footer setting is
        // off or the license is read-only; either condition alone disables both.
        m_drLap.SetDesignEnabled(true);
        m_drLap.SetAddRemoveEnabled(true);
        m_drLap.SetFileExtension(Settings2.ReportFileExtension);

        m_drLap.RefreshItems();
        if (!Settings2.ShowFooter)
        {
            m_drLap.SetDesignEnabled(false);
            m_drLap.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.ReadOnly)
        {
            m_drLap.SetDesignEnabled(false);
            m_drLap.SetAddRemoveEnabled(false);
        }
        m_drLap.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        m_drLap.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        m_drLap.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The group box takes the picker's height plus 8 pixels, measured after the picker's size
        // limits are applied.
        groupBox1.Height = m_drLap.Height + 8;
    }
    private void _LoadData(object sender, EventArgs e)
    {
        _LoadData();
    }
    /// <summary>
    /// cobaReaImr supplies the start and cobaCerReaImr the end, matching how _LoadData seeded them.
    /// </summary>
    private void _getDate()
    {
        m_dateBegin = cobaReaImr.DateTime;
        m_dateEnd = cobaCerReaImr.DateTime;
    }
    /// <summary>
    /// Splices _getHeadCode output inside the quoted vendor and cost center literals and once more
    /// unquoted. When either lookup is blank every splice is empty, so the literals compare against
    /// an empty string.
    /// </summary>
    private String _getHead()
    {
        return " where (code_vendor='" + _getHeadCode("eks_vendor") +
               "' or code_vendor is null) " + " and (cost_center='" + _getHeadCode("eks_CostCenter") +
               "' or cost_center is null) " + _getHeadCode(StringTable.GetString2(-1716689084)) +
               StringTable.GetString2(-1717248218);
    }
    /// <summary>
    /// Wraps _getHead's clause with further filters for the status layout; as in _getHead, every
    /// _getHeadCode piece is empty unless both lookups hold text.
    /// </summary>
    private String _getHeadStatus()
    {
        return StringTable.GetString2(-1717248265) + _getHead() +
               StringTable.GetString2(-1717248412) + _getHeadCode("eks_CostCenter") +
               StringTable.GetString2(-1717249702) + _getHeadCode(StringTable.GetString2(-1716689084)) +
               StringTable.GetString2(-1717249921);
    }
    /// <summary>
    /// Query for the detail layout, built without _getHead from only the cost center piece and the
    /// second _getHeadCode piece.
    /// </summary>
    private String _getHeadDetail()
    {
        return StringTable.GetString2(-1717249971) + _getHeadCode("eks_CostCenter") +
               StringTable.GetString2(-1717249285) + _getHeadCode(StringTable.GetString2(-1716689084)) +
               StringTable.GetString2(-1717249520);
    }
    /// <summary>
    /// Returns an empty string unless both lookups have non-blank text, so the lookup-based filters
    /// are all added together or not at all; whitespace-only text counts as blank.
    /// </summary>
    private String _getHeadCode(string _id)
    {
        string _result = string.Empty;
        if (!cobaVie.Text.Trim().Equals(String.Empty) && !cobaAda.Text.Trim().Equals(String.Empty))
        {
            _result = _result + " and " + _id + StringTable.GetString2(-1716813577);
        }
        return _result;
    }
    private void _readLaporan(string _queEar)
    {
        DataTable dataTable;

        string queEar = string.Empty;
        queEar = _queEar;

        conn.Prepare(queEar);
        conn.AddParameter("@rea", m_minDate);
        conn.AddParameter("@tri", m_dateBegin);
        conn.AddParameter("@ani", m_dateBegin);
        conn.AddParameter("@cer", m_dateEnd);
        conn.AddParameter("@cerR", cobaVie.EditValue);
        conn.AddParameter("@qr", cobaAda.EditValue);

        dataTable = null;

        // A positive Fill result returns without adding a record table, and the header row is
        // still added afterwards.
        if (conn.Fill("REKAP_TAG", ref dataTable, true) > 0) { return; }
        m_dataset.Tables.Add(dataTable);
    }
    /// <summary>
    /// Builds the one-row header table that the layout reads next to the record table; when a
    /// record table was added, this one comes second in m_dataset.
    /// </summary>
    private void _addReportHeader()
    {
        DataTable dataTable = null;
        ReportRowTable report = new ReportRowTable();
        // Both bounds use the same format string, so start and end print in the same format.
        string period = StringTable.GetString2(-1716755285) + m_dateBegin.ToString(StringTable.GetString2(-1716523078)) +
                        StringTable.GetString2(-1716777226) + m_dateEnd.ToString(StringTable.GetString2(-1716523078));

        // The address comes from Settings2 when IsHighlighted is set, and otherwise from the
        // stored Office - 1 setting.
        if (Settings2.IsHighlighted) { report.SetValue("eigestRepAdd", Settings2.CompanyAddress); }
        else { report.SetValue("eigestRepAdd", SettingsStore.GetSetting("Office - 1")); }
        if (Settings2.UseCustomErrorLines)
        {
            report.SetValue("eigestRepError", Settings2.ErrorLine1);
            report.SetValue("eigestRepError1", Settings2.ErrorLine2);
            report.SetValue("eigestRepError2", Settings2.ErrorLine3);
        }
        else
        {
            // Without custom lines, the three error fields all read the same Install Error setting
            // and so print the same text.
            report.SetValue("eigestRepError", SettingsStore.GetSetting("Install Error"));
            report.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            report.SetValue("eigestRepError1", SettingsStore.GetSetting("Install Error"));
            report.SetValue("eigestRepError2", SettingsStore.GetSetting("Install Error"));
        }
        report.SetValue("eCap", SettingsStore.GetSetting("Catatan"));
        report.SetValue("eSubT", SettingsStore.GetSetting("Health Check By: "));
        report.SetValue(StringTable.GetString2(-1716754485), period);

        dataTable = report.GetTable();
        m_dataset.Tables.Add(dataTable);
    }
    /// <summary>
    /// Reads the dates first, so the query and the header period both use the editor values current
    /// at click time.
    /// </summary>
    private void _directCetak(string _val)
    {
        _getDate();

        // Clearing first stops a repeated request from adding a second table with the same name.
        m_dataset.Tables.Clear();
        // Titles other than the two matched here run no query and leave only the header table.
        if (_val == "Status")
        {
            _readLaporan(_getHeadStatus());
        }
        else if (_val == StringTable.GetString2(-1717230146))
        {
            _readLaporan(_getHeadDetail());
        }
        _addReportHeader();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    /// <summary>
    /// Wired to btnEditDateBegin; it refills cobaVie and mirrors its value into cobaAda.
    /// </summary>
    private void btnCobaAda_Click(object sender, EventArgs e)
    {
        m_report.FillFirstLookUp(cobaVie);
        cobaAda.EditValue = cobaVie.EditValue;
    }
    /// <summary>
    /// Keeps cobaAda following cobaVie, so any new cobaVie choice overwrites a separate cobaAda
    /// pick.
    /// </summary>
    private void cobaVie_EditValueChanged(object sender, EventArgs e)
    {
        cobaAda.EditValue = cobaVie.EditValue;
    }
    /// <summary>
    /// Refills only cobaAda and leaves cobaVie unchanged.
    /// </summary>
    private void btnEditDateEnd_Click(object sender, EventArgs e)
    {
        m_report.FillFirstLookUp(cobaAda);
    }
    /// <summary>
    /// Wired to the picker's print request. The layout path is read before the dataset is rebuilt,
    /// and both go to ReportActions.PrintReport.
    /// </summary>
    private void _click_excel(object sender, EventArgs e)
    {
        string van = m_drLap.GetFullFilePath();
        _directCetak(m_drLap.GetSelectedTitle());
        ReportActions.PrintReport(van, m_dataset);
    }
    /// <summary>
    /// Wired to the picker's design request; it opens the layout for editing with the current data.
    /// </summary>
    private void _click_Print(object sender, EventArgs e)
    {
        string van = m_drLap.GetFullFilePath();
        _directCetak(m_drLap.GetSelectedTitle());
        ReportActions.OpenReportForm(van, m_dataset);
    }
    /// <summary>
    /// Wired to the picker's report request; it shows a preview.
    /// </summary>
    private void _click_Ptview(object sender, EventArgs e)
    {
        string van = m_drLap.GetFullFilePath();
        _directCetak(m_drLap.GetSelectedTitle());
        ReportActions.PreviewReport(van, m_dataset);
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Besides placing the controls, this wires the picker's requests, both lookup buttons,
    /// cobaVie's change event and the form's Load event to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateRangeReportForm2));
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.lblDateStart = new DevExpress.XtraEditors.LabelControl();
        this.btnEditDateEnd = new DevExpress.XtraEditors.SimpleButton();
        this.cobaAda = new DevExpress.XtraEditors.LookUpEdit();
        this.btnEditDateBegin = new DevExpress.XtraEditors.SimpleButton();
        this.cobaVie = new DevExpress.XtraEditors.LookUpEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.cobaCerReaImr = new DevExpress.XtraEditors.DateEdit();
        this.cobaReaImr = new DevExpress.XtraEditors.DateEdit();
        this.lblDateEnd = new DevExpress.XtraEditors.LabelControl();
        this.lblPeriode = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.m_drLap = new ReportPickerControl();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cobaAda.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cobaVie.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cobaCerReaImr.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cobaCerReaImr.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cobaReaImr.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cobaReaImr.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.lblDateStart);
        this.groupBox1.Controls.Add(this.btnEditDateEnd);
        this.groupBox1.Controls.Add(this.cobaAda);
        this.groupBox1.Controls.Add(this.btnEditDateBegin);
        this.groupBox1.Controls.Add(this.cobaVie);
        this.groupBox1.Controls.Add(this.labelControl1);
        this.groupBox1.Controls.Add(this.cobaCerReaImr);
        this.groupBox1.Controls.Add(this.cobaReaImr);
        this.groupBox1.Controls.Add(this.lblDateEnd);
        this.groupBox1.Controls.Add(this.lblPeriode);
        this.groupBox1.Location = new System.Drawing.Point(12, 13);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(435, 169);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // lblDateStart
        // 
        this.lblDateStart.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateStart.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateStart.Location = new System.Drawing.Point(235, 55);
        this.lblDateStart.Name = StringTable.GetString2(-1716773465);
        this.lblDateStart.Size = new System.Drawing.Size(34, 13);
        this.lblDateStart.TabIndex = 7;
        this.lblDateStart.Text = "S/D...";
        // 
        // btnEditDateEnd
        // 
        this.btnEditDateEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnEditDateEnd.Image")));
        this.btnEditDateEnd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.btnEditDateEnd.Location = new System.Drawing.Point(401, 51);
        this.btnEditDateEnd.Name = "btnEditDateEnd";
        this.btnEditDateEnd.Size = new System.Drawing.Size(26, 23);
        this.btnEditDateEnd.TabIndex = 9;
        this.btnEditDateEnd.Click += new System.EventHandler(this.btnEditDateEnd_Click);
        // 
        // cobaAda
        // 
        this.cobaAda.Location = new System.Drawing.Point(272, 52);
        this.cobaAda.Name = "cobaAda";
        this.cobaAda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cobaAda.Properties.NullText = String.Empty;
        this.cobaAda.Size = new System.Drawing.Size(123, 20);
        this.cobaAda.TabIndex = 8;
        // 
        // btnEditDateBegin
        // 
        this.btnEditDateBegin.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_left.Image")));
        this.btnEditDateBegin.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.btnEditDateBegin.Location = new System.Drawing.Point(207, 51);
        this.btnEditDateBegin.Name = "btnEdit_left";
        this.btnEditDateBegin.Size = new System.Drawing.Size(26, 23);
        this.btnEditDateBegin.TabIndex = 6;
        this.btnEditDateBegin.Click += new System.EventHandler(this.btnCobaAda_Click);
        // 
        // cobaVie
        // 
        this.cobaVie.Location = new System.Drawing.Point(81, 52);
        this.cobaVie.Name = "cobaVie";
        this.cobaVie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cobaVie.Properties.NullText = String.Empty;
        this.cobaVie.Size = new System.Drawing.Size(123, 20);
        this.cobaVie.TabIndex = 5;
        this.cobaVie.EditValueChanged += new System.EventHandler(this.cobaVie_EditValueChanged);
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(8, 56);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(70, 13);
        this.labelControl1.TabIndex = 4;
        this.labelControl1.Text = "VENDOR";
        // 
        // cobaCerReaImr
        // 
        this.cobaCerReaImr.EditValue = null;
        this.cobaCerReaImr.Location = new System.Drawing.Point(272, 26);
        this.cobaCerReaImr.Name = "cobaCerReaImr";
        this.cobaCerReaImr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cobaCerReaImr.Properties.ValidateOnEnterKey = true;
        this.cobaCerReaImr.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.cobaCerReaImr.Size = new System.Drawing.Size(123, 20);
        this.cobaCerReaImr.TabIndex = 3;
        // 
        // cobaReaImr
        // 
        this.cobaReaImr.EditValue = null;
        this.cobaReaImr.Location = new System.Drawing.Point(81, 26);
        this.cobaReaImr.Name = "cobaReaImr";
        this.cobaReaImr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cobaReaImr.Properties.ValidateOnEnterKey = true;
        this.cobaReaImr.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.cobaReaImr.Size = new System.Drawing.Size(123, 20);
        this.cobaReaImr.TabIndex = 1;
        // 
        // lblDateEnd
        // 
        this.lblDateEnd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDateEnd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateEnd.Location = new System.Drawing.Point(8, 29);
        this.lblDateEnd.Name = "lblDateEnd";
        this.lblDateEnd.Size = new System.Drawing.Size(70, 13);
        this.lblDateEnd.TabIndex = 0;
        this.lblDateEnd.Text = "DATE RANGE";
        // 
        // lblPeriode
        // 
        this.lblPeriode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblPeriode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPeriode.Location = new System.Drawing.Point(235, 29);
        this.lblPeriode.Name = "lblPeriode";
        this.lblPeriode.Size = new System.Drawing.Size(34, 13);
        this.lblPeriode.TabIndex = 2;
        this.lblPeriode.Text = "S/D...";
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
        this.imageCollection1.Images.SetKeyName(0, "preview_image_24.png");
        // 
        // m_drLap
        // 
        this.m_drLap.SetDesignEnabled(true);
        this.m_drLap.SetAddRemoveEnabled(true);
        this.m_drLap.SetConnectionString(string.Empty);
        this.m_drLap.SetUserCode(string.Empty);
        this.m_drLap.Location = new System.Drawing.Point(453, 20);
        this.m_drLap.Name = StringTable.GetString2(-1716893578);
        this.m_drLap.SetFileExtension(StringTable.GetString2(-1716765545));
        this.m_drLap.Size = new System.Drawing.Size(327, 299);
        this.m_drLap.SetBasePath(string.Empty);
        this.m_drLap.SetReportType(StringTable.GetString2(-1716767819));
        this.m_drLap.TabIndex = 128;
        this.m_drLap.AddReportRequested(new System.EventHandler(this._click_Ptview));
        this.m_drLap.AddPrintRequested(new System.EventHandler(this._click_excel));
        this.m_drLap.AddDesignRequested(new System.EventHandler(this._click_Print));
        this.m_drLap.AddCloseRequested(new System.EventHandler(this.btnClose_Click));
        // 
        // DateRangeReportForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 340);
        this.Controls.Add(this.m_drLap);
        this.Controls.Add(this.groupBox1);
        this.Name = "DateRangeReportForm2";
        this.Text = "Buat Laporan";
        this.Load += new System.EventHandler(this._LoadData);
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cobaAda.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cobaVie.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cobaCerReaImr.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cobaCerReaImr.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cobaReaImr.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cobaReaImr.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);

    }
}
