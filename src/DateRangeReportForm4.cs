/*
 * A WinForms dialog lets the user pick a date, shows the month bounds around it, and builds a
 * two-table DataSet for a report file that it either previews or opens for design. When the picker
 * changes, UpdatePeriod resets the date fields from it and asks SettingsStore for the month start
 * and end, which go into the period label. Both report buttons call LoadReportData. It reruns
 * UpdatePeriod, executes one parameterised statement through the shared PostgresAccess, fills a
 * table from a second statement, then appends a table of header settings. The DataSet is cleared
 * at the start of every load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;


public sealed class DateRangeReportForm4 : DevExpress.XtraEditors.XtraForm
{
    #region CTOR
    private PostgresAccess _db;
    private LookupService _lookupService;
    /// <summary>
    /// One DataSet is reused for every load and passed to ReportActions. LoadReportData empties it
    /// first, so tables from an earlier click do not pile up.
    /// </summary>
    private DataSet _reportData = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// _periodStart is copied from _monthStart by UpdatePeriod. It is bound as the first query
    /// parameter.
    /// </summary>
    private DateTime _periodStart;
    private DateTime _previousDay;
    private DateTime _dateFrom;
    private DateTime _dateTo;
    private DateTime _monthStart;
    private DateTime _monthEnd;
    private string _reportPath = string.Empty;
    private string _reportName = string.Empty;

    public DateRangeReportForm4()
    {
        InitializeComponent();

        // Both services are built from the same current session.
        _db = new PostgresAccess(SharedState.CurrentSession);
        _lookupService = new LookupService(SharedState.CurrentSession);

        // Only the base folder is set here. Each button handler appends a fixed separator, the
        // report name and the configured file extension.
        _reportPath = Application.StartupPath + StringTable.GetString2(-1716772981);
    }
    #endregion

    // -----------------------------------------------------------------------

    #region FUNC

    private void InitializeDefaults()
    {
        // These two lines span the current month. The start is the 1st, and the end is one
        // millisecond before the next month's 1st. For a 30-day month the end is day 30 at
        // 23:59:59.999.
        _dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _dateTo = _dateTo.AddMonths(1).AddMilliseconds(-1);
        // Putting _dateTo into the picker gives it a starting date before the user touches it.
        dateEdit1.EditValue = _dateTo;

        _reportName = StringTable.GetString2(-1716887215);
        // The design button is disabled when either of these two conditions holds.
        if (!Settings2.ShowFooter) btnDesign.Enabled = false;
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.itemoutlet) btnDesign.Enabled = false;
    }

    private void UpdatePeriod()
    {
        // When the picker reads DateTime.MinValue, every date field keeps its previous value.
        if (dateEdit1.DateTime == DateTime.MinValue) return;
        _dateFrom = dateEdit1.DateTime;
        _dateTo = dateEdit1.DateTime;
        _previousDay = _dateTo.AddDays(-1);

        if (_dateFrom.ToString(StringTable.GetString2(-1716778134)).Equals(_dateTo.ToString(StringTable.GetString2(-1716778134))))
        {
            _dateFrom = _dateTo;
            _previousDay = _dateTo;
        }

        // The month bounds come from SettingsStore for the selected date. The label shows both in
        // the same date format.
        SettingsStore.GetMonthBounds(_dateFrom, out _monthStart, out _monthEnd);
        lblPeriod.Text = StringTable.GetString2(-1716773162) + _monthStart.ToString(StringTable.GetString2(-1716773173)) +
                    StringTable.GetString2(-1716773190) + _monthEnd.ToString(StringTable.GetString2(-1716773173));

        _periodStart = _monthStart;
    }

    private void LoadReportData()
    {
        DataTable dtTable;
        string strSql = string.Empty;

        _reportData.Tables.Clear();

        UpdatePeriod();
        // The period end is moved to the last millisecond of the selected day on every load. Because UpdatePeriod
        // first resets _dateTo from the picker, the shift does not add up across clicks.
        _dateTo = _dateTo.Date.AddDays(1).AddMilliseconds(-1);
        strSql = StringTable.GetString2(-1716887231);
        _db.Prepare(strSql);
        _db.AddParameter(StringTable.GetString2(-1716775230), _periodStart);
        _db.AddParameter(StringTable.GetString2(-1716774188), _previousDay);
        _db.AddParameter(StringTable.GetString2(-1716775259), _dateFrom);
        _db.AddParameter(StringTable.GetString2(-1716775256), _dateTo);
        _db.AddParameter(StringTable.GetString2(-1716709600), Bootstrapper.CurrentUser);
        _db.AddParameter(StringTable.GetString2(-1716628805), Settings2.BaseCurrency);
        _db.AddParameter(StringTable.GetString2(-1716628771), 1);
        _db.AddParameter(StringTable.GetString2(-1717019316), Settings2.DecimalPlaces);
        // A positive result from TryExecute stops the load, and the report dataset is left without this
        // query's tables.
        if (_db.TryExecute() > 0) return;

        strSql = StringTable.GetString2(-1716885863);
        _db.Prepare(strSql);
        dtTable = null;
        // A positive return from Fill ends the load. Tables.Clear already ran, so _reportData then
        // holds no tables.
        if (_db.Fill(StringTable.GetString2(-1717018655), ref dtTable, true) > 0) return;

        _reportData.Tables.Add(dtTable);

        // _dateTo was moved to the end of the selected day above, so this text shows that day in
        // the label's date format.
        string vdt_update = StringTable.GetString2(-1716887147) + _dateTo.ToString(StringTable.GetString2(-1716773173));

        dtTable = null;
        // qds gathers the key and value pairs set below. GetTable turns them into the DataSet's
        // second table.
        ReportRowTable qds = new ReportRowTable();

        // The first value comes from either a stored setting or Settings2.HeaderTitle, chosen by
        // IsHighlighted.
        if (!Settings2.IsHighlighted) qds.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        else qds.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);

        // When UseCustomHeader is false, one extra key is added from a stored setting. In that case the table
        // has one more row than in the true branch.
        if (Settings2.UseCustomHeader)
        {
            qds.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            qds.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            qds.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            qds.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            qds.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            qds.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            qds.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        // These three values are added in both branches. The last one is the date text built
        // above.
        qds.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        qds.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        qds.SetValue(StringTable.GetString2(-1716754485), vdt_update);

        dtTable = qds.GetTable();
        _reportData.Tables.Add(dtTable);
    }

    #endregion

    // -----------------------------------------------------------------------

    #region EVENT

    private void Form_Load(object sender, EventArgs e)
    {
        InitializeDefaults();
    }

    /// <summary>
    /// The report opens even if LoadReportData returned early, so it can receive a DataSet with
    /// fewer tables. The name is copied before the load; the load does not change it.
    /// </summary>
    private void btnDesign_Click(object sender, EventArgs e)
    {
        string nm_sales = _reportName;
        LoadReportData();
        ReportActions.OpenReportForm(_reportPath + StringTable.GetString2(-1716767837) + nm_sales + Settings2.ReportFileExtension, _reportData);
    }

    /// <summary>
    /// This follows the same path as the design button, but the report goes to preview instead of
    /// the designer.
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
    {
        string nm_sales = _reportName;
        LoadReportData();
        ReportActions.PreviewReport(_reportPath + StringTable.GetString2(-1716767837) + nm_sales + Settings2.ReportFileExtension, _reportData);
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// A date change only refreshes the period fields and the label. Data is not loaded until a
    /// report button is clicked.
    /// </summary>
    private void dateEdit1_EditValueChanged(object sender, EventArgs e)
    {
        UpdatePeriod();
    }
    #endregion

    // -----------------------------------------------------------------------

    #region COMPONENT

    private System.ComponentModel.IContainer components = null;
    

    /// <summary>
    /// The designer container is disposed only on an explicit dispose, and only if it was created.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }






    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.XtraEditors.DateEdit dateEdit1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnPrint;
    private DevExpress.XtraEditors.SimpleButton btnDesign;
    private DevExpress.XtraEditors.LabelControl lblPeriod;


    /// <summary>
    /// Builds the controls and wires up Load, the picker's EditValueChanged and the three button
    /// Click handlers. Control names and captions come from StringTable.
    /// </summary>
    private void InitializeComponent()
    {
        groupBox1 = new System.Windows.Forms.GroupBox();
        lblPeriod = new DevExpress.XtraEditors.LabelControl();
        labelControl1 = new DevExpress.XtraEditors.LabelControl();
        dateEdit1 = new DevExpress.XtraEditors.DateEdit();
        btnDesign = new DevExpress.XtraEditors.SimpleButton();
        btnPrint = new DevExpress.XtraEditors.SimpleButton();
        btnClose = new DevExpress.XtraEditors.SimpleButton();
        groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(dateEdit1.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEdit1.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(lblPeriod);
        groupBox1.Controls.Add(labelControl1);
        groupBox1.Controls.Add(dateEdit1);
        groupBox1.Location = new System.Drawing.Point(12, 13);
        groupBox1.Name = StringTable.GetString2(-1716886388);
        groupBox1.Size = new System.Drawing.Size(447, 158);
        groupBox1.TabIndex = 74;
        groupBox1.TabStop = false;
        // 
        // lblPeriod
        // 
        lblPeriod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblPeriod.Location = new System.Drawing.Point(96, 62);
        lblPeriod.Name = StringTable.GetString2(-1716754621);
        lblPeriod.Size = new System.Drawing.Size(343, 13);
        lblPeriod.TabIndex = 87;
        lblPeriod.Text = StringTable.GetString2(-1716780676);
        // 
        // labelControl1
        // 
        labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1.Location = new System.Drawing.Point(15, 39);
        labelControl1.Name = StringTable.GetString2(-1716754545);
        labelControl1.Size = new System.Drawing.Size(75, 13);
        labelControl1.TabIndex = 63;
        labelControl1.Text = StringTable.GetString2(-1716754566);
        // 
        // dateEdit1
        // 
        dateEdit1.EditValue = null;
        dateEdit1.Location = new System.Drawing.Point(96, 36);
        dateEdit1.Name = StringTable.GetString2(-1716754649);
        dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dateEdit1.Properties.ValidateOnEnterKey = true;
        dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        dateEdit1.Size = new System.Drawing.Size(123, 20);
        dateEdit1.TabIndex = 2;
        dateEdit1.EditValueChanged += new System.EventHandler(dateEdit1_EditValueChanged);
        // 
        // btnDesign
        // 
        btnDesign.Image = iResLib.Properties.Resources.edit_16;
        btnDesign.Location = new System.Drawing.Point(476, 49);
        btnDesign.Name = StringTable.GetString2(-1716765361);
        btnDesign.Size = new System.Drawing.Size(84, 24);
        btnDesign.TabIndex = 73;
        btnDesign.Text = StringTable.GetString2(-1716765377);
        btnDesign.Click += new System.EventHandler(btnDesign_Click);
        // 
        // btnPrint
        // 
        btnPrint.Image = iResLib.Properties.Resources.printer;
        btnPrint.Location = new System.Drawing.Point(476, 20);
        btnPrint.Name = StringTable.GetString2(-1716754710);
        btnPrint.Size = new System.Drawing.Size(84, 24);
        btnPrint.TabIndex = 4;
        btnPrint.Text = StringTable.GetString2(-1716754725);
        btnPrint.Click += new System.EventHandler(btnPrint_Click);
        // 
        // btnClose
        // 
        btnClose.Image = iResLib.Properties.Resources.Tutup_16;
        btnClose.Location = new System.Drawing.Point(476, 147);
        btnClose.Name = StringTable.GetString2(-1716754758);
        btnClose.Size = new System.Drawing.Size(84, 24);
        btnClose.TabIndex = 1;
        btnClose.Text = StringTable.GetString2(-1716754773);
        btnClose.Click += new System.EventHandler(btnClose_Click);
        // 
        // DateRangeReportForm4
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(582, 203);
        this.Controls.Add(groupBox1);
        this.Controls.Add(btnDesign);
        this.Controls.Add(btnPrint);
        this.Controls.Add(btnClose);
        this.Name = StringTable.GetString2(-1716887325);
        this.Text = StringTable.GetString2(-1716887344);
        this.Load += new System.EventHandler(Form_Load);
        groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(dateEdit1.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEdit1.Properties)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion

}
