/*
 * Lets the user pick a month and year, turns that choice into date bounds, and builds a report
 * from the database for that period. UpdatePeriod fills the shared date fields and the period
 * label. LoadReportData calls UpdatePeriod first and then uses those fields as query parameters.
 * It fills reportData with the query rows followed by a one-row header table. Both report buttons
 * rebuild reportData and pass it, along with a template path, to ReportActions.
 */
using DevExpress.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using iResLib.Properties;
using System.Data.SQLite;

public sealed class MonthlyReportForm4 : XtraForm
{
    PostgresAccess db;
    LookupService lookup;
    //
    DataSet reportData= new DataSet("ds");
    /// <summary>
    /// First day of the chosen month at midnight; set only by UpdatePeriod.
    /// </summary>
    DateTime monthStart;
    /// <summary>
    /// Last millisecond of the chosen month; for April 2017 this is 30/04/2017 23:59:59.999.
    /// </summary>
    DateTime monthEnd;
    /// <summary>
    /// Last millisecond before the chosen month; for April 2017 this is 31/03/2017 23:59:59.999.
    /// </summary>
    DateTime previousEnd;
    DateTime dateFrom;
    DateTime periodStart;
    DateTime periodEnd;
    /// <summary>
    /// Folder for report templates, set in the constructor to the template_report folder under the
    /// startup path.
    /// </summary>
    string reportFolder = string.Empty;
    string filePrefix = string.Empty;
    //
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton exitBtn;
    private DevExpress.XtraEditors.SimpleButton exportBtn;
    private DevExpress.XtraEditors.SimpleButton printBtn;
    private System.Windows.Forms.GroupBox periodeGr;
    private DevExpress.XtraEditors.LabelControl tanggalLbl;
    private DevExpress.XtraEditors.SpinEdit tahunEd;
    private DevExpress.XtraEditors.ComboBoxEdit bulanEd;
    private DevExpress.XtraEditors.LabelControl periode;
    //
    public MonthlyReportForm4()
    {
        InitializeComponent();
        //
        db = new PostgresAccess(SharedState.CurrentSession);
        lookup = new LookupService(SharedState.CurrentSession);
        //
        reportFolder = Application.StartupPath+ "\\template_report";
    }
    //
    private void Form_Load(object sender, EventArgs e)
    {
        //
        InitPeriod();
        //
        filePrefix="Laporan_Keuangan_Pengeluaran_";
        //
        if (!Settings2.ShowFooter) printBtn.Enabled = false;
        // Either condition is enough to disable printing, and nothing in this form turns it back
        // on.
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Kasir) printBtn.Enabled = false;
    }
    //
    private void InitPeriod() {
        BeepPlayer.FillMonths(bulanEd);
        // Starts the selection at the current month and year.
        bulanEd.EditValue = BeepPlayer.GetMonthName(DateTime.Today.Month);
        tahunEd.Value = DateTime.Today.Year;
    }
    //
    private void UpdatePeriod() {
        //
        monthStart = new DateTime(Convert.ToInt32(tahunEd.EditValue), bulanEd.SelectedIndex+1, 1);
        // Adding one month and stepping back one millisecond gives the inclusive end of the month,
        // whatever its length.
        monthEnd = monthStart.AddMonths(1).AddMilliseconds(-1);
        previousEnd = monthStart.AddMilliseconds(-1);
        // The label shows the bounds returned by GetMonthBounds, not monthStart and monthEnd.
        SettingsStore.GetMonthBounds(monthStart,out periodStart,out periodEnd);
        periode.Text="Tanggal : "+periodStart.ToString("dd/MM/yyyy")+ " s/d "+ periodEnd.ToString("dd/MM/yyyy");
        //
        dateFrom = periodStart;
    }
    //
    private void LoadReportData()
    {
        DataTable _dt2;
        string _sql="";
        // Clearing first keeps repeated print or export clicks from stacking tables from earlier
        // runs.
        reportData.Tables.Clear();
        //
        UpdatePeriod();
        //
        #region report ke excel
                    //
                    _sql="SELECT * FROM insert_data_keuangan_pengeluaran(@date_from,@date_to,@date_cut_from,@date_cut_to,@user_id,@komputer_name,@unit_id,@tipe@kategori)";
                    // The first date pair runs from dateFrom (periodStart) to the end of the
                    // previous month. The second pair covers the chosen calendar month.
                    db.Prepare(_sql);
                    db.AddParameter("@date_from", dateFrom);
                    db.AddParameter("@date_to", previousEnd);
                    db.AddParameter("@date_cut_from", monthStart);
                    db.AddParameter("@date_cut_to", monthEnd);
                    db.AddParameter("@user_id", Bootstrapper.CurrentUser);
                    db.AddParameter("@komputer_name", Settings2.ComputerName);
                    db.AddParameter("@unit_id", 1);
                    db.AddParameter("@tipe", Settings2.DecimalPlaces);

                    if (db.Execute() > 0) return;

                    _sql="delete from tmp_data_keuangan_pengeluaran";
                    db.Prepare(_sql);
                    //
                    _dt2 = null;
                    //
                    if (db.Fill("select * from tmp_data_keuangan_pengeluaran where 1=1 ORDER BY file_date, pvo_number", ref _dt2, true) > 0) return;
                    //
                    reportData.Tables.Add(_dt2);
                    //
                    string _periodText = "Bulan : " + bulanEd.Text + " Tahun : " + tahunEd.Text;
                    //
                    _dt2 = null;
                    // Header values are set by name and turned into a table by GetTable, which
                    // becomes the second table.
                    ReportRowTable _dt1 = new ReportRowTable();
                    //
                    if (Settings2.IsHighlighted)
                    {
                        _dt1.SetValue("ReportTitle1", Settings2.HeaderTitle);
                    }
                    else
                    {
                        _dt1.SetValue("ReportTitle1", SettingsStore.GetSetting("LAPORAN RANGKUMAN REALISASI KEUANGAN"));
                    }
                    // Titles 2 to 4 come from the custom header lines when UseCustomHeader is set,
                    // and otherwise from settings lookups.
                    if (Settings2.UseCustomHeader)
                    {
                        _dt1.SetValue("ReportTitle2", Settings2.HeaderLine1);
                        _dt1.SetValue("ReportTitle3", Settings2.HeaderLine2);
                        _dt1.SetValue("ReportTitle4", Settings2.HeaderLine3);
                    }
                    else
                    {
                        _dt1.SetValue("ReportTitle2", SettingsStore.GetSetting(""));
                        _dt1.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
                        _dt1.SetValue("ReportTitle3", SettingsStore.GetSetting(""));
                        _dt1.SetValue("ReportTitle4", SettingsStore.GetSetting(""));
                    }
                    _dt1.SetValue("ReportTitle5", SettingsStore.GetSetting("0000000000"));
                    _dt1.SetValue("ReportTitle6", SettingsStore.GetSetting("0000000000"));
                    // Holds the month and year text, for example "Bulan : <month text> Tahun :
                    // 2017", not an actual print date.
                    _dt1.SetValue("ReportPrintDate", _periodText);
                    //
                    _dt2 = _dt1.GetTable();
                    //
                    reportData.Tables.Add(_dt2);
        #endregion
    }
    //
    private void printBtn_Click(object sender, EventArgs e)
    {
        // The template path is reportFolder, a backslash, the prefix and the configured extension.
        // Print and export share this template but send it to different ReportActions calls.
        string _fname = filePrefix;
        //
        LoadReportData();
        //
        ReportActions.OpenReportForm(reportFolder+ "\\" + _fname + Settings2.ReportFileExtension, reportData);
    }
    //
    private void simpanExcelBtn_Click(object sender, EventArgs e)
    {
        // Same template path and data as printing; only the ReportActions call differs.
        string _fname = filePrefix;
        //
        LoadReportData();
        //
        ReportActions.PreviewReport(reportFolder + "\\" + _fname + Settings2.ReportFileExtension, reportData);
    }
    //
    private void exitBtn_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    //
    private void SpinEdit_EditValueChanged(object sender, EventArgs e)
    {
        // Keeps the dates and the label in step with the year as the user edits it.
        UpdatePeriod();
    }
    //
    private void ComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Recomputes the dates when the month changes; SelectedIndex 0 maps to month 1.
        UpdatePeriod();
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the designer's component container only during an explicit dispose.
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }

    #region Auto generated code

    /// <summary>
    /// Limits the year editor to 2000–2100 with four digits. The period label's design-time text is
    /// replaced by UpdatePeriod.
    /// </summary>
    private void InitializeComponent()
    {
        this.periodeGr = new System.Windows.Forms.GroupBox();
        this.periode = new DevExpress.XtraEditors.LabelControl();
        this.tanggalLbl = new DevExpress.XtraEditors.LabelControl();
        this.tahunEd = new DevExpress.XtraEditors.SpinEdit();
        this.bulanEd = new DevExpress.XtraEditors.ComboBoxEdit();
        this.printBtn = new DevExpress.XtraEditors.SimpleButton();
        this.exportBtn = new DevExpress.XtraEditors.SimpleButton();
        this.exitBtn = new DevExpress.XtraEditors.SimpleButton();
        this.periodeGr.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tahunEd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bulanEd.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // periodeGr
        // 
        this.periodeGr.Controls.Add(this.periode);
        this.periodeGr.Controls.Add(this.tanggalLbl);
        this.periodeGr.Controls.Add(this.tahunEd);
        this.periodeGr.Controls.Add(this.bulanEd);
        this.periodeGr.Location = new System.Drawing.Point(12, 13);
        this.periodeGr.Name = "periodeGr";
        this.periodeGr.Size = new System.Drawing.Size(447, 158);
        this.periodeGr.TabIndex = 74;
        this.periodeGr.TabStop = false;
        // 
        // periode
        // 
        this.periode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.periode.Location = new System.Drawing.Point(96, 62);
        this.periode.Name = "periode";
        this.periode.Size = new System.Drawing.Size(343, 13);
        this.periode.TabIndex = 88;
        this.periode.Text = "Tanggal : 01/04/2017 s/d 30/04/2017";
        // 
        // tanggalLbl
        // 
        this.tanggalLbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.tanggalLbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.tanggalLbl.Location = new System.Drawing.Point(15, 39);
        this.tanggalLbl.Name = "tanggalLbl";
        this.tanggalLbl.Size = new System.Drawing.Size(75, 13);
        this.tanggalLbl.TabIndex = 75;
        this.tanggalLbl.Text = "Bulan Tahun :";
        // 
        // tahunEd
        // 
        this.tahunEd.EditValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.tahunEd.Location = new System.Drawing.Point(225, 36);
        this.tahunEd.Name = "tahunEd";
        this.tahunEd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.tahunEd.Properties.DisplayFormat.FormatString = "0000";
        this.tahunEd.Properties.Mask.EditMask = "0000";
        this.tahunEd.Properties.MaxLength = 4;
        this.tahunEd.Properties.MaxValue = new decimal(new int[] {
        2100,
        0,
        0,
        0});
        this.tahunEd.Properties.MinValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.tahunEd.Size = new System.Drawing.Size(57, 20);
        this.tahunEd.TabIndex = 74;
        this.tahunEd.EditValueChanged += new System.EventHandler(this.SpinEdit_EditValueChanged);
        // 
        // bulanEd
        // 
        this.bulanEd.Location = new System.Drawing.Point(96, 36);
        this.bulanEd.Name = "bulanEd";
        this.bulanEd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.bulanEd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.bulanEd.Properties.ValidateOnEnterKey = true;
        this.bulanEd.Size = new System.Drawing.Size(123, 20);
        this.bulanEd.TabIndex = 73;
        this.bulanEd.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEdit_SelectedIndexChanged);
        // 
        // printBtn
        // 
        this.printBtn.Image = global::iResLib.Properties.Resources.edit_16;
        this.printBtn.Location = new System.Drawing.Point(476, 49);
        this.printBtn.Name = "printBtn";
        this.printBtn.Size = new System.Drawing.Size(84, 24);
        this.printBtn.TabIndex = 73;
        this.printBtn.Text = "&Cetak";
        this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
        // 
        // exportBtn
        // 
        this.exportBtn.Image = global::iResLib.Properties.Resources.printer;
        this.exportBtn.Location = new System.Drawing.Point(476, 20);
        this.exportBtn.Name = "exportBtn";
        this.exportBtn.Size = new System.Drawing.Size(84, 24);
        this.exportBtn.TabIndex = 4;
        this.exportBtn.Text = "E&xport";
        this.exportBtn.Click += new System.EventHandler(this.simpanExcelBtn_Click);
        // 
        // exitBtn
        // 
        this.exitBtn.Image = global::iResLib.Properties.Resources.Tutup_16;
        this.exitBtn.Location = new System.Drawing.Point(476, 147);
        this.exitBtn.Name = "exitBtn";
        this.exitBtn.Size = new System.Drawing.Size(84, 24);
        this.exitBtn.TabIndex = 1;
        this.exitBtn.Text = "T&utup";
        this.exitBtn.Click += new System.EventHandler(this.exitBtn_Click);
        // 
        // MonthlyReportForm4
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(583, 203);
        this.Controls.Add(this.periodeGr);
        this.Controls.Add(this.printBtn);
        this.Controls.Add(this.exportBtn);
        this.Controls.Add(this.exitBtn);
        this.Name = "MonthlyReportForm4";
        this.Text = "Laporan Keuangan Pengeluaran";
        this.Load += new System.EventHandler(this.Form_Load);
        this.periodeGr.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tahunEd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bulanEd.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

}
