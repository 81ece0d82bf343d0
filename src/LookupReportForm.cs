/*
 * Builds a tag recap from eks_tag, optionally narrowed to the value picked in one lookup, and
 * passes it with a header row table to ReportActions for preview or editing. Both report buttons
 * call _readLaporan, which clears and refills m_dataset, and both use one fixed layout path under
 * the Print folder. _LoadData, run on Load, binds the lookup, sets m_header and may disable
 * editing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using iResLib;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
public sealed class LookupReportForm : XtraForm
{
    private PostgresAccess conn;
    private LookupService lookupService;
    private LookupBinder l_lookupBinder;
    private System.ComponentModel.IContainer components;
    private SimpleButton btnClose;
    private SimpleButton btnExcel;
    private LabelControl lblDate;
    private SimpleButton btnEdit;
    private DataSet m_dataset = new DataSet("WPF");
    private GroupBox groupBox1;
    private LookUpEdit cobaAda;
    /// <summary>
    /// Ends in a backslash so the file name can be appended directly.
    /// </summary>
    private string m_path = String.Empty;
    /// <summary>
    /// Set in _LoadData and used in the layout file name.
    /// </summary>
    private string m_header = String.Empty;
    public LookupReportForm()
    {
        InitializeComponent();
        conn = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        l_lookupBinder = new LookupBinder();
        m_path = Application.StartupPath + @"\Print\";
    }
    private void _LoadData()
    {
        m_header = "Rekap Tag";
        l_lookupBinder.BindDefaultLookUp(cobaAda);
        // Editing is turned off when the footer setting is off or the license is read-only; either
        // condition is enough.
        if (!Settings2.ShowFooter) { btnEdit.Enabled = false; }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.ReadOnly) { btnEdit.Enabled = false; }
    }
    private void _LoadData(object sender, EventArgs e)
    {
        _LoadData();
    }
    private void _readLaporan()
    {
        DataTable dataTable;
        String queEar = string.Empty;
        m_dataset.Tables.Clear();
        queEar = "select * from eks_tag ";
        // Without a lookup value the query lists every tag; text made only of spaces is not
        // treated as empty here.
        if (!cobaAda.Text.Equals(String.Empty))
        {
            queEar += "where reacefid=@eanyStr ";
        }
        queEar += "order by reacefid ";
        conn.Prepare(queEar);
        // The parameter is bound even when the where clause was left out.
        conn.AddParameter("@eanyStr", cobaAda.EditValue);
        dataTable = null;
        // A positive result from Fill ends the method early, leaving the dataset empty and
        // skipping the header row.
        if (conn.Fill("rekap_tag", ref dataTable, true) > 0) { return; }
        m_dataset.Tables.Add(dataTable);
        dataTable = null;
        ReportRowTable report = new ReportRowTable();
        // The address comes from Settings2 when IsHighlighted is set, and otherwise from the
        // Office - 1 setting; this header has no period field.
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
            // Without custom lines, all three error fields read the Install Error setting.
            report.SetValue("eigestRepError", SettingsStore.GetSetting("Install Error"));
            report.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            report.SetValue("eigestRepError1", SettingsStore.GetSetting("Install Error"));
            report.SetValue("eigestRepError2", SettingsStore.GetSetting("Install Error"));
        }
        report.SetValue("eCap", SettingsStore.GetSetting("Catatan"));
        report.SetValue("eSubT", SettingsStore.GetSetting("Health Check By: "));
        dataTable = report.GetTable();
        m_dataset.Tables.Add(dataTable);
    }
    private void btnExcel_Click(object sender, EventArgs e)
    {
        // With m_header set to Rekap Tag, the file is Print\Rekap_Tag_Rekap Tag plus the
        // configured extension, under the startup folder.
        String v_path = m_path + @"Rekap_Tag_" + m_header + Settings2.ReportFileExtension;
        _readLaporan();
        ReportActions.PreviewReport(v_path, m_dataset);
    }
    /// <summary>
    /// Uses the same layout file as btnExcel_Click, but opens it for editing instead of previewing.
    /// </summary>
    private void btnEdit_Click(object sender, EventArgs e)
    {
        String v_path = m_path + @"Rekap_Tag_" + m_header + Settings2.ReportFileExtension;
        _readLaporan();
        ReportActions.OpenReportForm(v_path, m_dataset);
    }
    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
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
        this.lblDate = new DevExpress.XtraEditors.LabelControl();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.cobaAda = new DevExpress.XtraEditors.LookUpEdit();
        this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
        this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cobaAda.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // lblDate
        // 
        this.lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDate.Location = new System.Drawing.Point(8, 23);
        this.lblDate.Name = "labelControl1";
        this.lblDate.Size = new System.Drawing.Size(75, 13);
        this.lblDate.TabIndex = 64;
        this.lblDate.Text = StringTable.GetString2(-1716754582);
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.cobaAda);
        this.groupBox1.Controls.Add(this.lblDate);
        this.groupBox1.Location = new System.Drawing.Point(12, 13);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(447, 158);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // cobaAda
        // 
        this.cobaAda.Location = new System.Drawing.Point(89, 20);
        this.cobaAda.Name = StringTable.GetString2(-1716754636);
        this.cobaAda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cobaAda.Properties.NullText = String.Empty;
        this.cobaAda.Size = new System.Drawing.Size(123, 20);
        this.cobaAda.TabIndex = 2;
        // 
        // btnEdit
        // 
        this.btnEdit.Image = global::iResLib.Properties.Resources.edit_16;
        this.btnEdit.Location = new System.Drawing.Point(476, 49);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new System.Drawing.Size(84, 24);
        this.btnEdit.TabIndex = 2;
        this.btnEdit.Text = "Edit";
        this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
        // 
        // btnExcel
        // 
        this.btnExcel.Image = global::iResLib.Properties.Resources.printer;
        this.btnExcel.Location = new System.Drawing.Point(476, 20);
        this.btnExcel.Name = "btnExcel";
        this.btnExcel.Size = new System.Drawing.Size(84, 24);
        this.btnExcel.TabIndex = 1;
        this.btnExcel.Text = "Excel";
        this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
        // 
        // btnClose
        // 
        this.btnClose.Image = global::iResLib.Properties.Resources.Tutup_16;
        this.btnClose.Location = new System.Drawing.Point(476, 147);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 3;
        this.btnClose.Text = "Close";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // LookupReportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(573, 203);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.btnEdit);
        this.Controls.Add(this.btnExcel);
        this.Controls.Add(this.btnClose);
        this.Name = "LookupReportForm";
        this.Text = "Frm_CetakRekap";
        this.Load += new System.EventHandler(this._LoadData);
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cobaAda.Properties)).EndInit();
        this.ResumeLayout(false);

    }
}
