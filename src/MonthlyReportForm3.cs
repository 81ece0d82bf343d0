/*
 * The form lets the user pick a month and year, shows the journal date range for that period, and
 * passes a one-table DataSet of header and period values to ReportActions for preview or editing.
 * On load, InitPeriod fills the month list and defaults the editors to today's month and year. It
 * can also disable Edit. Changing the month or year calls RefreshPeriod, which recomputes the date
 * fields and the label. Print and Edit both go through BuildDataSet, so each report gets a freshly
 * built table for the current selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System.Data;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid;
using System.Data.SQLite;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using MRG.Controls.UI;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using System.Management;
using DevExpress.XtraReports.UI;

public sealed class MonthlyReportForm3 : XtraForm
{
    /// <summary>
    /// Shared report data. BuildDataSet clears its tables and adds one new table each time, so
    /// ReportActions receives only the latest values.
    /// </summary>
    DataSet ds = new DataSet(StringTable.GetString2(-1716772986));
    private PostgresAccess postgresAccess;
    private LookupService lookupService;
    DateTime tglShrA, tglShrA2;
    DateTime tgltmpAwalBln;
    /// <summary>
    /// For month May of year Y, DariTanggal is the first instant of May, SampaiTanggal is the last
    /// millisecond of May, and SampaiTanggalN1 is the last millisecond of April.
    /// </summary>
    DateTime SampaiTanggal, DariTanggal, SampaiTanggalN1;
    string exportPath = string.Empty;
    string namaPeriode = string.Empty;
    public MonthlyReportForm3()
    {
        InitializeComponent();
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        // Report file paths in Print and Edit are built by appending to this startup-relative
        // folder.
        exportPath = Application.StartupPath + "\\Export";
    }

    private void InitPeriod()
    {
        // RefreshPeriod treats SelectedIndex + 1 as the month number, so the list filled here must
        // be in calendar order starting with January.
        BeepPlayer.FillMonths(cboBulan);
        cboBulan.EditValue = BeepPlayer.GetMonthName(System.DateTime.Today.Month);
        spinTahun.Value = (decimal)(System.DateTime.Today.Year);
        namaPeriode = "";
        // Both checks only ever disable Edit. Nothing in this form re-enables it.
        if (Settings2.ShowFooter == false)
        {
            btnEdit.Enabled = false;

        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.ReadOnly)
        {
            btnEdit.Enabled = false;

        }


    }

    private void RefreshPeriod()
    {
        // If no month is selected, SelectedIndex is -1, which gives month 0, and the DateTime
        // constructor throws. Subtracting one millisecond from the first day of the next month
        // yields the month's last instant.
        SampaiTanggal = new System.DateTime(Convert.ToInt32(spinTahun.EditValue), cboBulan.SelectedIndex + 1, 1).AddMonths(1).AddMilliseconds(-1);
        DariTanggal = new System.DateTime(Convert.ToInt32(spinTahun.EditValue), cboBulan.SelectedIndex + 1, 1);
        SampaiTanggalN1 = new System.DateTime(Convert.ToInt32(spinTahun.EditValue), cboBulan.SelectedIndex + 1, 1).AddMilliseconds(-1);
        // GetMonthBounds derives tglShrA and tglShrA2 from the first day of the month. The label
        // shows them as day, full month name and year in the current culture.
        SettingsStore.GetMonthBounds(DariTanggal, out tglShrA, out tglShrA2);
        labelControl1.Text = "Jurnal Shr Ke " + tglShrA.ToString("dd MMMM yyyy") + " - Shr Ke " + tglShrA2.ToString("dd MMMM yyyy");
        tgltmpAwalBln = tglShrA;
    }
    private void BuildDataSet()
    {
        // The tables are cleared first so that tables from an earlier run never reach the report.
        // RefreshPeriod runs before the table is built so the period fields match the editors.
        ds.Tables.Clear();
        RefreshPeriod();
        ds.Tables.Add(BuildReportTable());
        
    }

    private DataTable BuildReportTable()
    {
        DataTable hasil;
        string periodeText = StringTable.GetString2(-1716755285) + cboBulan.Text + StringTable.GetString2(-1716768566) + spinTahun.Text;
        hasil = null;
        ReportRowTable rowTable = new ReportRowTable();
        // The report title comes from Settings2 when IsHighlighted is set, and otherwise from a
        // stored setting.
        if (Settings2.IsHighlighted)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // The custom branch sets three header keys. The default branch sets four, including one
        // key that only it writes.
        if (Settings2.UseCustomHeader)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            rowTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            rowTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            rowTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            rowTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            rowTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        rowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rowTable.SetValue(StringTable.GetString2(-1716754485), periodeText);
        rowTable.SetValue(StringTable.GetString2(-1716733936), DateTime.Now.ToLongDateString());
        rowTable.SetValue(StringTable.GetString2(-1716905581), spinTahun.Text);
        rowTable.SetValue(StringTable.GetString2(-1716905586), cboBulan.Text);
        rowTable.SetValue(StringTable.GetString2(-1716905606), StringTable.GetString2(-1717557929));
        rowTable.SetValue(StringTable.GetString2(-1716905642), StringTable.GetString2(-1717557926));
        rowTable.SetValue(StringTable.GetString2(-1716905663), StringTable.GetString2(-1717557952));
        rowTable.SetValue(StringTable.GetString2(-1716760397), StringTable.GetString2(-1717557953));
        // The fixed amount 10000 is turned into words by NumberToWords and stored as a field.
        rowTable.SetValue(StringTable.GetString2(-1717557982), NumberToWords.ToWords(new decimal(10000)));
        // The key is suffixed with the month number: May (index 4) gives suffix 5. As a result,
        // only that month's field is set.
        rowTable.SetValue(StringTable.GetString2(-1716883620) + Convert.ToString(cboBulan.SelectedIndex + 1), StringTable.GetString2(-1716767635));
        // GetTable converts the values gathered in rowTable into the DataTable that BuildDataSet
        // adds to ds.
        hasil = rowTable.GetTable();
        return hasil;
    }

    private void FormLoad(object objek, EventArgs eventArgs)
    {
        InitPeriod();
    }

    private void PrintButton_Click(object objek, EventArgs eventArgs)
    {
        // The file path is exportPath, a fixed fragment, namaPeriode, then Settings2.FileSuffix.
        string periode = namaPeriode;
        BuildDataSet();
        ReportActions.PreviewReport(exportPath + StringTable.GetString2(-1716767837) + periode + Settings2.FileSuffix, ds);
    }

    private void EditButton_Click(object objek, EventArgs eventArgs)
    {
        string periode = namaPeriode;
        BuildDataSet();
        // Uses the same path and DataSet as Print, but opens the report form instead of a preview.
        ReportActions.OpenReportForm(exportPath + StringTable.GetString2(-1716767837) + periode + Settings2.FileSuffix, ds);
    }

    private void SpinTahun_EditValueChanged(object objek, EventArgs eventArgs)
    {
        RefreshPeriod();
    }

    private void CboBulan_SelectedIndexChanged(object objek, EventArgs eventArgs)
    {
        RefreshPeriod();
    }

    private void CloseButton_Click(object objek, EventArgs eventArgs)
    {
        base.Close();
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
    /// The year spinner is limited to 2000–2100 with an integer mask. The month combo disables
    /// typing, so only list items can be chosen.
    /// </summary>
    private void InitializeComponent()
    {
        groupBox1 = new System.Windows.Forms.GroupBox();
        labelControl1 = new DevExpress.XtraEditors.LabelControl();
        labelControl2 = new DevExpress.XtraEditors.LabelControl();
        spinTahun = new DevExpress.XtraEditors.SpinEdit();
        cboBulan = new DevExpress.XtraEditors.ComboBoxEdit();
        btnEdit = new DevExpress.XtraEditors.SimpleButton();
        btnPrint = new DevExpress.XtraEditors.SimpleButton();
        btnTutup = new DevExpress.XtraEditors.SimpleButton();
        groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)spinTahun.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboBulan.Properties).BeginInit();
        base.SuspendLayout();

        groupBox1.Controls.Add(labelControl1);
        groupBox1.Controls.Add(labelControl2);
        groupBox1.Controls.Add(spinTahun);
        groupBox1.Controls.Add(cboBulan);
        groupBox1.Location = new System.Drawing.Point(12, 13);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new System.Drawing.Size(447, 158);
        groupBox1.TabIndex = 74;
        groupBox1.TabStop = false;
        labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        labelControl1.Location = new System.Drawing.Point(96, 62);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new System.Drawing.Size(343, 13);
        labelControl1.TabIndex = 88;
        labelControl1.Text = "Jurnal Besok Ke Besok";
        labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        labelControl2.Location = new System.Drawing.Point(15, 39);
        labelControl2.Name = StringTable.GetString2(-1716773755);
        labelControl2.Size = new System.Drawing.Size(75, 13);
        labelControl2.TabIndex = 75;
        labelControl2.Text = "Periode Bulan :";
    
        // 
        // spinTahun
        // 
        spinTahun.EditValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
        spinTahun.Location = new System.Drawing.Point(225, 36);
        spinTahun.Name = StringTable.GetString2(-1716733153);
        spinTahun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        spinTahun.Properties.DisplayFormat.FormatString = "d";
        spinTahun.Properties.Mask.EditMask = "d";
        spinTahun.Properties.MaxLength = 4;
        spinTahun.Properties.MaxValue = new decimal(new int[] {
            2100,
            0,
            0,
            0});
        spinTahun.Properties.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
        spinTahun.Size = new System.Drawing.Size(57, 20);
        spinTahun.TabIndex = 74;
        spinTahun.EditValueChanged += new System.EventHandler(SpinTahun_EditValueChanged);
        // 
        // cboBulan
        // 
        cboBulan.Location = new System.Drawing.Point(96, 36);
        cboBulan.Name = StringTable.GetString2(-1716733175);
        cboBulan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        cboBulan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cboBulan.Properties.ValidateOnEnterKey = true;
        cboBulan.Size = new System.Drawing.Size(123, 20);
        cboBulan.TabIndex = 73;
        cboBulan.SelectedIndexChanged += new System.EventHandler(CboBulan_SelectedIndexChanged);
       // 
            // btnEdit
            // 
            btnEdit.Image = global::iResLib.Properties.Resources.edit_16;
            btnEdit.Location = new System.Drawing.Point(476, 49);
            btnEdit.Name = StringTable.GetString2(-1716765361);
            btnEdit.Size = new System.Drawing.Size(84, 24);
            btnEdit.TabIndex = 73;
            btnEdit.Text = "Edit";
            btnEdit.Click += new System.EventHandler(EditButton_Click);
            //
            // btnPrint
            // 
            btnPrint.Image = global::iResLib.Properties.Resources.printer;
            btnPrint.Location = new System.Drawing.Point(476, 20);
            btnPrint.Name = StringTable.GetString2(-1716754710);
            btnPrint.Size = new System.Drawing.Size(84, 24);
            btnPrint.TabIndex = 4;
            btnPrint.Text = "Print";
            btnPrint.Click += new System.EventHandler(PrintButton_Click);
        // 
        // btnTutup
        // 
        btnTutup.Image = global::iResLib.Properties.Resources.Tutup_16;
        btnTutup.Location = new System.Drawing.Point(476, 147);
        btnTutup.Name = StringTable.GetString2(-1716754758);
        btnTutup.Size = new System.Drawing.Size(84, 24);
        btnTutup.TabIndex = 1;
        btnTutup.Text = "Tutup";
        btnTutup.Click += new System.EventHandler(CloseButton_Click);
        // 
        // sirkulasiRuleFilter
        // 
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(583, 203);
        base.Controls.Add(this.groupBox1);
        base.Controls.Add(this.btnEdit);
        base.Controls.Add(this.btnPrint);
        base.Controls.Add(btnTutup);
        base.Name = "sirkulasiRuleFilter";
        this.Text = StringTable.GetString2(-1717558016);
        this.Load += new System.EventHandler(FormLoad);
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.spinTahun.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboBulan.Properties)).EndInit();
        base.ResumeLayout(false);
    }
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.XtraEditors.SpinEdit spinTahun;
    private DevExpress.XtraEditors.ComboBoxEdit cboBulan;
    private DevExpress.XtraEditors.SimpleButton btnEdit;
    private DevExpress.XtraEditors.SimpleButton btnPrint;
    private DevExpress.XtraEditors.SimpleButton btnTutup;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
}
