/*
 * A Windows form where the user picks a date; the form shows the month range around that date and
 * builds a DataSet that it passes to a report file. LoadReportData runs two steps. First it
 * executes a prepared statement bounded by the month start and the chosen date. Then it fills a
 * result table and adds a header table built from settings. If either database call returns a
 * positive value, it returns early, and the button handlers still pass on whatever reportData
 * holds. UpdatePeriod sets reportStart and endDate, and LoadReportData calls it first.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class PeriodReportForm2 : DevExpress.XtraEditors.XtraForm {
    private PostgresAccess database;
    private LookupService lookup;
    /// <summary>
    /// The DataSet is reused on every run. LoadReportData clears its tables first, so a repeated
    /// click does not add a second table with a name already in the set.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    private DateTime reportStart, previousDay, startDate, endDate, monthStart, monthEnd;
    private string reportFolder = String.Empty;
    private string reportName = String.Empty;
    private System.ComponentModel.IContainer components;
    private SimpleButton closeButton;
    private SimpleButton excelButton;
    private SimpleButton processButton;
    private GroupBox periodGroupBox;
    private LabelControl periodLabel;
    private LabelControl rangeLabel;
    private DevExpress.XtraEditors.DateEdit periodDateEdit;

    public PeriodReportForm2() {
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        lookup = new LookupService(SharedState.CurrentSession);
        reportFolder = Application.StartupPath + StringTable.GetString2(-1716772981);
    }


    private void InitializeDefaults() {

        // endDate is the first of the current month, plus one month, minus one millisecond. For a
        // 30-day month, that is the 30th at 23:59:59.999.
        startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddMilliseconds(-1);
        this.periodDateEdit.EditValue = endDate;
        reportName = StringTable.GetString2(-1716887110);
        // Either condition disables only the process button; the Excel button stays enabled.
        if (!Settings2.ShowFooter) {
            processButton.Enabled = false;
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.ReadOnly) {
            processButton.Enabled = false;
        }
    }


    private void UpdatePeriod() {
        // MinValue means no date is chosen, so the fields keep their earlier values.
        if (periodDateEdit.DateTime == DateTime.MinValue) return;
        startDate = periodDateEdit.DateTime;
        endDate = periodDateEdit.DateTime;
        previousDay = endDate.AddDays(-1);

        // Both dates were just read from the same editor value, so the formatted strings match and
        // previousDay ends up equal to endDate.
        if (startDate.ToString(StringTable.GetString2(-1716778134)).Equals(endDate.ToString(StringTable.GetString2(-1716778134)))) {
            startDate = endDate;
            previousDay = endDate;
        }

        // GetMonthBounds fills monthStart and monthEnd for the chosen date. The query later uses
        // monthStart as reportStart, so it runs from the month start to the chosen date.
        SettingsStore.GetMonthBounds(startDate, out monthStart, out monthEnd);
        rangeLabel.Text = StringTable.GetString2(-1716773162) + monthStart.ToString(StringTable.GetString2(-1716773173)) + StringTable.GetString2(-1716773190) + monthEnd.ToString(StringTable.GetString2(-1716773173));
        reportStart = monthStart;
    }


    private void LoadReportData() {
        DataTable table;

        string sql = String.Empty;

        reportData.Tables.Clear();

        UpdatePeriod();


        sql = StringTable.GetString2(-1716885767);
        database.Prepare(sql);


        // reportStart is bound to three parameters and endDate to the fourth. These are followed
        // by the current user, the base currency, the constant 1 and the decimal places.
        database.AddParameter(StringTable.GetString2(-1716775230), reportStart);
        database.AddParameter(StringTable.GetString2(-1716774188), reportStart);
        database.AddParameter(StringTable.GetString2(-1716775259), reportStart);
        database.AddParameter(StringTable.GetString2(-1716775256), endDate);
        database.AddParameter(StringTable.GetString2(-1716709600), Bootstrapper.CurrentUser);
        database.AddParameter(StringTable.GetString2(-1716628805), Settings2.BaseCurrency);
        database.AddParameter(StringTable.GetString2(-1716628771), 1);
        database.AddParameter(StringTable.GetString2(-1717019316), Settings2.DecimalPlaces);

        // A positive result is treated as failure, and the method returns before any table is
        // filled.
        if (database.Execute() > 0) return;


        sql = StringTable.GetString2(-1716885863);
        database.Prepare(sql);


        // The table is passed by ref as null, so Fill supplies the table it creates.
        table = null;
        if (database.Fill(StringTable.GetString2(-1716887068), ref table, true) > 0) {
            return;
        }

        // This table must be added before the header table is built, because the `table` variable
        // is reused for the header.
        reportData.Tables.Add(table);



        String periodText = StringTable.GetString2(-1716887147) + endDate.ToString(StringTable.GetString2(-1716773173));
        table = null;
        ReportRowTable headerRows = new ReportRowTable();
        // The title comes from HeaderTitle when IsHighlighted is true; otherwise it comes from a
        // stored setting.
        if (Settings2.IsHighlighted == true) {
            headerRows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        } else {
            headerRows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // The custom branch sets three header lines, while the stored-setting branch sets four,
        // including one extra key.
        if (Settings2.UseCustomHeader == true) {
            headerRows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            headerRows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            headerRows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        } else {
            headerRows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            headerRows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            headerRows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            headerRows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        headerRows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        headerRows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        // The period text ends with endDate formatted the same way as the range label.
        headerRows.SetValue(StringTable.GetString2(-1716754485), periodText);

        table = headerRows.GetTable();

        reportData.Tables.Add(table);

    }

    private void Form_Load(object sender, EventArgs e) {
        InitializeDefaults();
    }

    private void ProcessButton_Click(object sender, EventArgs e) {
        // The report path is built as folder, then a separator string, then the report name, then
        // the configured extension.
        string name = reportName;
        LoadReportData();
        ReportActions.OpenReportForm(reportFolder + StringTable.GetString2(-1716767837) + name + Settings2.ReportFileExtension, reportData);
    }

    private void ExcelButton_Click(object sender, EventArgs e) {
        string name = reportName;
        LoadReportData();
        // Both buttons build the same data; this one calls PreviewReport instead of
        // OpenReportForm.
        ReportActions.PreviewReport(reportFolder + StringTable.GetString2(-1716767837) + name + Settings2.ReportFileExtension, reportData);
    }

    private void CloseButton_Click(object sender, EventArgs e) {
        base.Close();
    }

    private void PeriodDateEdit_EditValueChanged(object sender, EventArgs e) {
        UpdatePeriod();
    }

    /// <summary>
    /// Releases the designer components before the base form disposes itself.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {

        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.excelButton = new DevExpress.XtraEditors.SimpleButton();
        this.processButton = new DevExpress.XtraEditors.SimpleButton();
        this.periodGroupBox = new System.Windows.Forms.GroupBox();
        this.periodDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.rangeLabel = new DevExpress.XtraEditors.LabelControl();
        this.periodLabel = new DevExpress.XtraEditors.LabelControl();
        this.periodGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.periodDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodDateEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // closeButton
        // 
        this.closeButton.Image = iResLib.Properties.Resources.Tutup_16;
        this.closeButton.Location = new System.Drawing.Point(476, 147);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = "&Tutup";
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        // 
        // excelButton
        // 
        this.excelButton.Image = iResLib.Properties.Resources.printer;
        this.excelButton.Location = new System.Drawing.Point(476, 20);
        this.excelButton.Name = "excelButton";
        this.excelButton.Size = new System.Drawing.Size(84, 24);
        this.excelButton.TabIndex = 4;
        this.excelButton.Text = "Excel";
        this.excelButton.Click += new System.EventHandler(this.ExcelButton_Click);
        // 
        // processButton
        // 
        this.processButton.Image = global::iResLib.Properties.Resources.edit_16;
        this.processButton.Location = new System.Drawing.Point(476, 49);
        this.processButton.Name = "processButton";
        this.processButton.Size = new System.Drawing.Size(84, 24);
        this.processButton.TabIndex = 73;
        this.processButton.Text = "Proses";
        this.processButton.Click += new System.EventHandler(this.ProcessButton_Click);
        // 
        // periodGroupBox
        // 
        this.periodGroupBox.Controls.Add(this.periodDateEdit);
        this.periodGroupBox.Controls.Add(this.rangeLabel);
        this.periodGroupBox.Controls.Add(this.periodLabel);
        this.periodGroupBox.Location = new System.Drawing.Point(12, 13);
        this.periodGroupBox.Name = "periodGroupBox";
        this.periodGroupBox.Size = new System.Drawing.Size(447, 158);
        this.periodGroupBox.TabIndex = 74;
        this.periodGroupBox.TabStop = false;
        // 
        // periodDateEdit
        // 
        this.periodDateEdit.EditValue = null;
        this.periodDateEdit.Location = new System.Drawing.Point(96, 36);
        this.periodDateEdit.Name = "periodDateEdit";
        this.periodDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.periodDateEdit.Properties.ValidateOnEnterKey = true;
        this.periodDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.periodDateEdit.Size = new System.Drawing.Size(123, 20);
        this.periodDateEdit.TabIndex = 89;
        this.periodDateEdit.EditValueChanged += new System.EventHandler(this.PeriodDateEdit_EditValueChanged);
        // 
        // rangeLabel
        // 
        this.rangeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.rangeLabel.Location = new System.Drawing.Point(96, 62);
        this.rangeLabel.Name = "rangeLabel";
        this.rangeLabel.Size = new System.Drawing.Size(343, 13);
        this.rangeLabel.TabIndex = 88;
        this.rangeLabel.Text = "1 Desember 2017 - 31 Desember 2017";
        // 
        // periodLabel
        // 
        this.periodLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.periodLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.periodLabel.Location = new System.Drawing.Point(15, 39);
        this.periodLabel.Name = "periodLabel";
        this.periodLabel.Size = new System.Drawing.Size(75, 13);
        this.periodLabel.TabIndex = 75;
        this.periodLabel.Text = "Bukutahunan";
        // 
        // HargaJualPerProduk
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(583, 203);
        this.Controls.Add(this.periodGroupBox);
        this.Controls.Add(this.processButton);
        this.Controls.Add(this.excelButton);
        this.Controls.Add(this.closeButton);
        this.Name = "HargaJualPerProduk";
        this.Text = "Harga Jual Per Produk";
        this.Load += new System.EventHandler(this.Form_Load);
        this.periodGroupBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.periodDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodDateEdit.Properties)).EndInit();
        this.ResumeLayout(false);

    }
}
