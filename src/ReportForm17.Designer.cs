using System;
using System.Windows.Forms;

public sealed class ReportForm17 : DevExpress.XtraEditors.XtraForm 
{
    System.Data.DataSet reportData = new System.Data.DataSet(StringTable.GetString2(-1716772986));
    PostgresAccess postgresAccess;
    LookupService lookupService;
    SqliteDatabase sqliteDatabase = new SqliteDatabase();
    Bootstrapper bootstrapper;
    string formCode = string.Empty;
    ReportActions reportActions;
    System.DateTime periodStart;
    System.DateTime periodEnd;
    PriceCalculator2 priceCalculator;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.XtraEditors.DateEdit dateTo;
    private DevExpress.XtraEditors.DateEdit dateFrom;
    private DevExpress.XtraEditors.LabelControl label1Date;
    private DevExpress.XtraEditors.LabelControl label2Date;
    private DevExpress.Utils.ImageCollection images16;
    private ReportPickerControl reportPicker;
    private DevExpress.XtraEditors.LabelControl label3_similar;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;

	public ReportForm17()
	{
        InitializeComponent();
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();

    
        formCode = StringTable.GetString2(-1716801380);
        sqliteDatabase.Connect();
    
    }
    private void InitializeReportOptions()
    {
        periodStart = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        periodEnd = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        periodEnd = periodEnd.AddMonths(1).AddMilliseconds(-1);

        dateFrom.EditValue = periodStart;
        dateTo.EditValue = periodEnd;
        lookupService.FillComboWithBlankEnable(comboBoxEdit1, true);

        string picS_PATH = Settings2.GetLocationReportFile();
        string OUT_FOLDER = Application.StartupPath + StringTable.GetString2(-1716821434);
        reportPicker.SetConnectionString(picS_PATH);
        reportPicker.SetUserCode(formCode);
        reportPicker.SetBasePath(OUT_FOLDER);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();

        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Branch)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        groupBox1.Height = reportPicker.Height + 8;
    }
    private void ReadDates()
    {
        periodStart = dateFrom.DateTime;
        periodEnd = dateTo.DateTime;
    }

    private string BuildSimilarFilter(string column)
    {
        string str = string.Empty;
        if (!comboBoxEdit1.Text.Trim().Equals(string.Empty))
        {
            str += StringTable.GetString2(-1716727669) + column + StringTable.GetString2(-1716801421);
        }
        return str;
    }
    private string BuildCrossTabQuery()
    {
        string incentive_sale_type = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
        return StringTable.GetString2(-1716801451) + incentive_sale_type + StringTable.GetString2(-1716881181) +
               this.BuildSimilarFilter(StringTable.GetString2(-1716715332)) +
               StringTable.GetString2(-1716800716) + incentive_sale_type + StringTable.GetString2(-1716881181) +
               this.BuildSimilarFilter(StringTable.GetString2(-1716715332)) +
               StringTable.GetString2(-1716800962) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716881181) +
               this.BuildSimilarFilter(StringTable.GetString2(-1716828888)) +
               StringTable.GetString2(-1716798163) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716881181) +
               this.BuildSimilarFilter(StringTable.GetString2(-1716828888)) +
               StringTable.GetString2(-1716798448);
    }
    private string BuildPivotQuery()
    {
        string incentive_sale_type = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
        return StringTable.GetString2(-1716797567) + incentive_sale_type + StringTable.GetString2(-1716881181) +
               this.BuildSimilarFilter(StringTable.GetString2(-1716715332)) +
               StringTable.GetString2(-1716800716) + incentive_sale_type + StringTable.GetString2(-1716881181) +
               this.BuildSimilarFilter(StringTable.GetString2(-1716715332)) +
               StringTable.GetString2(-1716800962) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716881181) +
               this.BuildSimilarFilter(StringTable.GetString2(-1716828888)) +
               StringTable.GetString2(-1716798163) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716881181) +
               this.BuildSimilarFilter(StringTable.GetString2(-1716828888)) +
               StringTable.GetString2(-1716797852);
    }
    private string BuildEmptyQuery()
    {
        return string.Empty;
    }

    private void LoadQueryData(string sql)
    {
        System.Data.DataTable dt;
        string Query = string.Empty;

        Query = sql;
        postgresAccess.Prepare(Query);
        postgresAccess.AddParameter(StringTable.GetString2(-1716755217), periodStart);
        postgresAccess.AddParameter(StringTable.GetString2(-1716774203), periodEnd);
        postgresAccess.AddParameter(StringTable.GetString2(-1716880609), comboBoxEdit1.EditValue);
        dt = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716918340), ref dt, true) > 0)
        {
            return;
        }

        reportData.Tables.Add(dt);
    }
    private void LoadHeaderData()
    {
        System.Data.DataTable DebitCreditTable = null;
        
        ReportRowTable gl = new ReportRowTable();
        string Query = StringTable.GetString2(-1716755285) + periodStart.ToString(StringTable.GetString2(-1716523078))
        + StringTable.GetString2(-1716777226) + periodEnd.ToString(StringTable.GetString2(-1716523078));


        if (Settings2.IsHighlighted)
        {
            gl.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            gl.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        if (Settings2.UseCustomHeader)
        {
            gl.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            gl.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            gl.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            gl.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            gl.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            gl.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            gl.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        gl.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        gl.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        gl.SetValue(StringTable.GetString2(-1716754485), Query);

        DebitCreditTable = gl.GetTable();
        reportData.Tables.Add(DebitCreditTable);
    }
    
    private void PrepareData(string Similar)
    {
        ReadDates();
        reportData.Tables.Clear();

        if (Similar == StringTable.GetString2(-1716797943))
        {
            LoadQueryData(this.BuildCrossTabQuery());
        }
        else if (Similar == StringTable.GetString2(-1716799001))
        {
            LoadQueryData(this.BuildPivotQuery());
        }

        LoadHeaderData();
    }

    private void Form_Load(object sender, EventArgs e)
    {
        this.InitializeReportOptions();
    }

    private void OnCloseClicked(object sender, EventArgs e)
    {
        Close();
    }

    private void OnCloseRequested(object sender, EventArgs e)
    {
        Close();
    }

    private void OnDesignRequested(object sender, EventArgs e)
    {
        string filq = reportPicker.GetFullFilePath();
        this.PrepareData(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filq, reportData);
        
    }

    private void OnPrintRequested(object sender, EventArgs e)
    {
        string filq = reportPicker.GetFullFilePath();
        this.PrepareData(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filq, reportData);
    }

    private void OnPreviewRequested(object sender, EventArgs e)
    {
        string filq = reportPicker.GetFullFilePath();
        this.PrepareData(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filq, reportData);
    }

    private void ReportPicker_Load(object sender, EventArgs e)
    {
        
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm17));
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.label1Date = new DevExpress.XtraEditors.LabelControl();
        this.label2Date = new DevExpress.XtraEditors.LabelControl();
        this.dateTo = new DevExpress.XtraEditors.DateEdit();
        this.dateFrom = new DevExpress.XtraEditors.DateEdit();
        this.reportPicker = new ReportPickerControl();
        this.images16 = new DevExpress.Utils.ImageCollection(this.components);
        this.label3_similar = new DevExpress.XtraEditors.LabelControl();
        this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.images16)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.label3_similar);
        this.groupBox1.Controls.Add(this.comboBoxEdit1);
        this.groupBox1.Controls.Add(this.dateTo);
        this.groupBox1.Controls.Add(this.dateFrom);
        this.groupBox1.Controls.Add(this.label1Date);
        this.groupBox1.Controls.Add(this.label2Date);
        this.groupBox1.Location = new System.Drawing.Point(12, 13);
        this.groupBox1.Name = StringTable.GetString2(-1716886388);
        this.groupBox1.Size = new System.Drawing.Size(435, 312);
        this.groupBox1.TabIndex = 74;
        this.groupBox1.TabStop = false;
        // 
        // dateTo
        // 
        this.dateTo.EditValue = null;
        this.dateTo.Location = new System.Drawing.Point(271, 24);
        this.dateTo.Name = StringTable.GetString2(-1716754649);
        this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateTo.Properties.ValidateOnEnterKey = true;
        this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateTo.Size = new System.Drawing.Size(123, 20);
        this.dateTo.TabIndex = 71;
        // 
        // dateFrom
        // 
        this.dateFrom.EditValue = null;
        this.dateFrom.Location = new System.Drawing.Point(80, 24);
        this.dateFrom.Name = StringTable.GetString2(-1716754667);
        this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateFrom.Properties.ValidateOnEnterKey = true;
        this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateFrom.Size = new System.Drawing.Size(123, 20);
        this.dateFrom.TabIndex = 70;
        // 
        // label1Date
        // 
        this.label1Date.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.label1Date.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.label1Date.Location = new System.Drawing.Point(7, 27);
        this.label1Date.Name = StringTable.GetString2(-1716773755);
        this.label1Date.Size = new System.Drawing.Size(70, 13);
        this.label1Date.TabIndex = 72;
        this.label1Date.Text = StringTable.GetString2(-1716754566);
        // 
        // label2Date
        // 
        this.label2Date.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.label2Date.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.label2Date.Location = new System.Drawing.Point(218, 27);
        this.label2Date.Name = StringTable.GetString2(-1716773710);
        this.label2Date.Size = new System.Drawing.Size(34, 13);
        this.label2Date.TabIndex = 73;
        this.label2Date.Text = StringTable.GetString2(-1716754595);
        // 
        // reportPicker
        // 
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new System.Drawing.Point(453, 21);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new System.Drawing.Size(327, 304);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 130;
        this.reportPicker.AddReportRequested(new System.EventHandler(this.OnPreviewRequested));
        this.reportPicker.AddPrintRequested(new System.EventHandler(this.OnPrintRequested));
        this.reportPicker.AddDesignRequested(new System.EventHandler(this.OnDesignRequested));
        this.reportPicker.AddCloseRequested(new System.EventHandler(this.OnCloseRequested));
        this.reportPicker.Load += new System.EventHandler(ReportPicker_Load);
        // 
        // images16
        // 
        this.images16.ImageSize = new System.Drawing.Size(32, 32);
        this.images16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.images16.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // label3_similar
        // 
        this.label3_similar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.label3_similar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.label3_similar.Location = new System.Drawing.Point(7, 53);
        this.label3_similar.Name = StringTable.GetString2(-1716754545);
        this.label3_similar.Size = new System.Drawing.Size(70, 13);
        this.label3_similar.TabIndex = 74;
        this.label3_similar.Text = StringTable.GetString2(-1716733188);
        // 
        // comboBoxEdit1
        // 
        this.comboBoxEdit1.Location = new System.Drawing.Point(80, 50);
        this.comboBoxEdit1.Name = StringTable.GetString2(-1716733203);
        this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.comboBoxEdit1.Size = new System.Drawing.Size(123, 20);
        this.comboBoxEdit1.TabIndex = 75;
        // 
        // ReportForm17
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.groupBox1);
        this.Name = StringTable.GetString2(-1716799019);
        this.Text = StringTable.GetString2(-1716799030);
        this.Load += new System.EventHandler(this.Form_Load);
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.images16)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
        this.ResumeLayout(false);

    }
}
