/*
 * Lets the user pick a date range and one of two report kinds, then fills a shared DataSet and
 * passes it, with the chosen report file, to ReportActions to open, print or preview. Load runs
 * InitForm, which sets the range to the current month and configures the report picker control.
 * Each request from the picker runs PrepareData. PrepareData reads the date editors into dateFrom
 * and dateTo, clears the DataSet, may add a query result table and always adds a one-row header
 * table.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using DevExpress.Utils;
using System.Drawing;
using Npgsql;

public sealed class DateRangeReportForm3 : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess postgresAccess;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    /// <summary>
    /// Rebuilt by PrepareData before each report call and passed whole to ReportActions, so it is
    /// the only data the reports get from this form.
    /// </summary>
    private DataSet frm_DataSet =new DataSet(StringTable.GetString2(-1716772986));
    private PriceCalculator2 priceCalculator;
    private ReportActions reportActions;
    /// <summary>
    /// Shared by InitForm, ReadDates, LoadData and LoadHeader; both the query parameters and the
    /// header's date text come from these two fields.
    /// </summary>
    private DateTime dateFrom;
    private DateTime dateTo;
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private string reportTitle = string.Empty;

    private System.ComponentModel.IContainer components;
    private GroupBox grp;
    private ImageCollection imageCollection;
    private ReportPickerControl rpt;
    private DateEdit date_Sampai;
    private DateEdit date_Dari;
    private LabelControl lbl_Dari;
    private LabelControl lbl_Sampai;
    private LabelControl lbl_JenisLaporan;
    private ComboBoxEdit cbo_JenisLaporan;
    private LabelControl lbl_Keterangan2;
    private LabelControl lbl_Keterangan1;

    /// <summary>
    /// Every service gets SharedState.CurrentSession, and the SQLite connection is opened here,
    /// before Load runs InitForm.
    /// </summary>
    public DateRangeReportForm3()
    {
        InitializeComponent();
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        Text = StringTable.GetString2(-1716821359);
        reportTitle = StringTable.GetString2(-1716821393);
        sqliteDatabase.Connect();
    }

    #region Method 

    private void InitForm()
    {
        // Init Combo Jenis Laporan
        cbo_JenisLaporan.Properties.Items.Clear();
        cbo_JenisLaporan.Properties.Items.Add(StringTable.GetString2(-1716598437));
        cbo_JenisLaporan.Properties.Items.Add(StringTable.GetString2(-1716540155));
        // The first item is the default, and GetReportTypeFilter compares against the same string,
        // so the two must stay in step.
        cbo_JenisLaporan.EditValue = StringTable.GetString2(-1716598437);
 
        // Init date from & to
        dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Stepping to the first of next month and back one millisecond gives the last instant of
        // this month; in a 30-day month dateTo becomes day 30 at 23:59:59.999.
        dateTo = dateTo.AddMonths(1).AddMilliseconds(-1);

        date_Dari.EditValue = dateFrom;
        date_Sampai.EditValue = dateTo;

        // load unit pengguna login
        string idunit = Settings2.GetLocationReportFile();
        string reportSource = Application.StartupPath + StringTable.GetString2(-1716821434);

        rpt.SetConnectionString(idunit);
        rpt.SetUserCode(reportTitle);

        rpt.SetBasePath(reportSource);
        rpt.SetDesignEnabled(true);
        rpt.SetAddRemoveEnabled(true); 
        rpt.SetFileExtension(Settings2.ReportFileExtension);
        rpt.RefreshItems();

        // Design and add/remove start enabled, and each check below can only turn them off, so a
        // restricted license disables them even when ShowFooter is true.
        if (!Settings2.ShowFooter)
        {
            rpt.SetDesignEnabled(false);
            rpt.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            rpt.SetDesignEnabled(false);
            rpt.SetAddRemoveEnabled(false);
        }

        rpt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        rpt.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        rpt.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);

        // Keeps the group box 8 pixels taller than the picker once its size limits are set.
        grp.Height = rpt.Height + 8;
    }

    private void ReadDates()
    {
        dateFrom = date_Dari.DateTime;
        dateTo = date_Sampai.DateTime;
    }

    private string BuildQuery()
    {
        // The query is three text pieces, and only the middle one depends on the combo selection;
        // the dates are bound later as parameters in LoadData.
        return StringTable.GetString2(-1716821445) + GetReportTypeFilter() + StringTable.GetString2(-1716818683);
    }

    private string GetReportTypeFilter()
    {
        string jenislaporan = string.Empty;

        // EditValue must be non-null here, which InitForm ensures; any value other than the first
        // item gets the second fragment.
        if (cbo_JenisLaporan.EditValue.ToString().Equals(StringTable.GetString2(-1716598437)))
        {
            jenislaporan = StringTable.GetString2(-1716818692);
        }
        else
        {
            jenislaporan = StringTable.GetString2(-1716818723);
        }

        return jenislaporan;
    }

    /// <summary>
    /// Binds dateFrom and dateTo, so ReadDates must have run first. A Fill result above zero
    /// returns without adding the table.
    /// </summary>
    private void LoadData(String xfilter)
    {
        DataTable _tempTable;
        String _sql = String.Empty;

        _sql = xfilter;
        postgresAccess.Prepare(_sql);
        postgresAccess.AddParameter(StringTable.GetString2(-1716755217), dateFrom);
        postgresAccess.AddParameter(StringTable.GetString2(-1716774203), dateTo);
        _tempTable = null;

        if (postgresAccess.Fill(StringTable.GetString2(-1716536217), ref _tempTable, true) > 0)
            return;
        frm_DataSet.Tables.Add(_tempTable);
    }

    private void LoadHeader()
    {
        DataTable _tempTable = null;
        ReportRowTable _thelper = new ReportRowTable();
        
        // Both dates use the same format string, so the header shows the range exactly as
        // ReadDates read it.
        String firstDate = StringTable.GetString2(-1716755285) + dateFrom.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + dateTo.ToString(StringTable.GetString2(-1716523078));
        
        if (Settings2.IsHighlighted)
        {
            _thelper.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            _thelper.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        if (Settings2.UseCustomHeader)
        {
            _thelper.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            _thelper.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            _thelper.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            // This branch sets four header keys while the custom branch sets three; the key in the
            // second call here stays unset when UseCustomHeader is true.
            _thelper.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            _thelper.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            _thelper.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            _thelper.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
       
        // These three values are set whatever the flags are, and the last one carries the date
        // range text.
        _thelper.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        _thelper.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        _thelper.SetValue(StringTable.GetString2(-1716754485), firstDate);

        _tempTable = _thelper.GetTable();
        frm_DataSet.Tables.Add(_tempTable);
    }

    private void PrepareData(String jenis)
    {
        // ReadDates must run first because LoadData and LoadHeader both read dateFrom and dateTo.
        ReadDates();

        // Without clearing, a second click would add tables with the same names again, which
        // DataSet rejects as duplicates.
        frm_DataSet.Tables.Clear();

        // The query table is added only when the picker's selected title equals the string also
        // used for reportTitle; any other title gets only the header table.
        if(jenis == StringTable.GetString2(-1716821393))
            LoadData(BuildQuery());

        LoadHeader();
    }

    #endregion

    private void DateRangeReportForm3_Load(object sender, EventArgs e)
    {
        InitForm();
    }

    private void OnBtnPreview_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void OnBtnQuit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void OnBtnShow_Click(object sender, EventArgs e)
    {
        // Runs on the picker's design request and opens the report form with the freshly prepared
        // DataSet.
        String reportFile = rpt.GetFullFilePath();
        PrepareData(rpt.GetSelectedTitle());
        ReportActions.OpenReportForm(reportFile, frm_DataSet);
    }

    private void btn_PDF_Click(object sender, EventArgs e)
    {
        String reportFile = rpt.GetFullFilePath();
        PrepareData(rpt.GetSelectedTitle());
        // Runs on the picker's print request and sends the report straight to PrintReport.
        ReportActions.PrintReport(reportFile, frm_DataSet);
    }

    private void btn_Excel_Click(object sender, EventArgs e)
    {
        String reportFile = rpt.GetFullFilePath();
        PrepareData(rpt.GetSelectedTitle());
        // Runs on the picker's report request and previews the report rather than printing it.
        ReportActions.PreviewReport(reportFile, frm_DataSet);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The picker starts with an empty connection string, user code and base path, which InitForm
    /// replaces on Load; its report, print, design and close requests are routed to the preview,
    /// print, open and quit handlers.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateRangeReportForm3));
        grp = new GroupBox();
        lbl_JenisLaporan = new LabelControl();
        cbo_JenisLaporan = new ComboBoxEdit();
        date_Sampai = new DateEdit();
        date_Dari = new DateEdit();
        lbl_Dari = new LabelControl();
        lbl_Sampai = new LabelControl();
        imageCollection = new ImageCollection(components);
        lbl_Keterangan1 = new LabelControl();
        lbl_Keterangan2 = new LabelControl();
        rpt = new ReportPickerControl();
        grp.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cbo_JenisLaporan.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)date_Sampai.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)date_Sampai.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)date_Dari.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)date_Dari.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)imageCollection).BeginInit();
        SuspendLayout();

        // grp
        grp.Controls.Add(lbl_Keterangan2);
        grp.Controls.Add(lbl_Keterangan1);
        grp.Controls.Add(lbl_JenisLaporan);
        grp.Controls.Add(cbo_JenisLaporan);
        grp.Controls.Add(date_Sampai);
        grp.Controls.Add(date_Dari);
        grp.Controls.Add(lbl_Dari);
        grp.Controls.Add(lbl_Sampai);
        grp.Location = new Point(12, 13);
        grp.Name = StringTable.GetString2(-1716886388);
        grp.Size = new Size(435, 355);
        grp.TabIndex = 0;
        grp.TabStop = false;

        // lbl_JenisLaporan
        lbl_JenisLaporan.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_JenisLaporan.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_JenisLaporan.Location = new Point(4, 49);
        lbl_JenisLaporan.Name = StringTable.GetString2(-1716773520);
        lbl_JenisLaporan.Size = new Size(70, 13);
        lbl_JenisLaporan.TabIndex = 93;
        lbl_JenisLaporan.Text = StringTable.GetString2(-1716540140);

        // cbo_JenisLaporan
        cbo_JenisLaporan.Location = new Point(77, 46);
        cbo_JenisLaporan.Name = StringTable.GetString2(-1716831384);
        cbo_JenisLaporan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbo_JenisLaporan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbo_JenisLaporan.Size = new Size(123, 20);
        cbo_JenisLaporan.TabIndex = 92;

        // date_Sampai
        date_Sampai.EditValue = null;
        date_Sampai.Location = new Point(268, 20);
        date_Sampai.Name = StringTable.GetString2(-1716754649);
        date_Sampai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        date_Sampai.Properties.ValidateOnEnterKey = true;
        date_Sampai.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        date_Sampai.Size = new Size(123, 20);
        date_Sampai.TabIndex = 91;

        // date_Dari
        date_Dari.EditValue = null;
        date_Dari.Location = new Point(77, 20);
        date_Dari.Name = StringTable.GetString2(-1716754667);
        date_Dari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        date_Dari.Properties.ValidateOnEnterKey = true;
        date_Dari.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        date_Dari.Size = new Size(123, 20);
        date_Dari.TabIndex = 89;

        // lbl_Dari
        lbl_Dari.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lbl_Dari.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_Dari.Location = new Point(4, 23);
        lbl_Dari.Name = StringTable.GetString2(-1716773791);
        lbl_Dari.Size = new Size(70, 13);
        lbl_Dari.TabIndex = 88;
        lbl_Dari.Text = StringTable.GetString2(-1716754566);

        // lbl_Sampai
        lbl_Sampai.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lbl_Sampai.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_Sampai.Location = new Point(231, 23);
        lbl_Sampai.Name = StringTable.GetString2(-1716773710);
        lbl_Sampai.Size = new Size(34, 13);
        lbl_Sampai.TabIndex = 90;
        lbl_Sampai.Text = StringTable.GetString2(-1716754595);

        // imageCollection
        imageCollection.ImageSize = new Size(32, 32);
        imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
        imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));

        // lbl_Keterangan1
        lbl_Keterangan1.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_Keterangan1.Location = new Point(77, 72);
        lbl_Keterangan1.Name = StringTable.GetString2(-1716764941);
        lbl_Keterangan1.Size = new Size(195, 13);
        lbl_Keterangan1.TabIndex = 118;
        lbl_Keterangan1.Text = StringTable.GetString2(-1716818755);

        // lbl_Keterangan2
        lbl_Keterangan2.AutoSizeMode = LabelAutoSizeMode.None;
        lbl_Keterangan2.Location = new Point(77, 91);
        lbl_Keterangan2.Name = StringTable.GetString2(-1716764885);
        lbl_Keterangan2.Size = new Size(221, 13);
        lbl_Keterangan2.TabIndex = 119;
        lbl_Keterangan2.Text = StringTable.GetString2(-1716818812);

        // rpt
        rpt.SetDesignEnabled(true);
        rpt.SetAddRemoveEnabled(true);
        rpt.SetConnectionString(string.Empty);
        rpt.SetUserCode(string.Empty);
        rpt.Location = new Point(453, 21);
        rpt.Name = StringTable.GetString2(-1716893578);
        rpt.SetFileExtension(StringTable.GetString2(-1716765545));
        rpt.Size = new Size(327, 347);
        rpt.SetBasePath(string.Empty);
        rpt.SetReportType(StringTable.GetString2(-1716767819));
        rpt.TabIndex = 118;
        rpt.AddReportRequested(new EventHandler(btn_Excel_Click));
        rpt.AddPrintRequested(new EventHandler(btn_PDF_Click));
        rpt.AddDesignRequested(new EventHandler(OnBtnShow_Click));
        rpt.AddCloseRequested(new EventHandler(OnBtnQuit_Click));

        // DateRangeReportForm3
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(792, 380);
        Controls.Add(rpt);
        Controls.Add(grp);
        Name = StringTable.GetString2(-1716818860);
        Text = StringTable.GetString2(-1716821359);
        Load += new EventHandler(DateRangeReportForm3_Load);
        grp.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)cbo_JenisLaporan.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)date_Sampai.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)date_Sampai.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)date_Dari.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)date_Dari.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)imageCollection).EndInit();
        ResumeLayout(false);
    }
}
