/*
 * Collects a project code range, an employee code pair, a date range and a customer group, and
 * turns them into a parameterized query whenever the report picker asks to preview, print or
 * design. Load sets the default month and configures the picker from settings and the access
 * level. Each picker request calls fillData for the selected title, which rebuilds myDataSet1 from
 * the query result plus a table of company header values. A ReportActions call then opens the
 * selected report file with that DataSet, so the fill always precedes it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportForm28 : XtraForm
{
    private PostgresAccess dbManager;
    private LookupService dbManagerProc;
    private ReportActions reportActions;
    private DateTime dtpDateFr;
    private DateTime dtpDateTo;
    private IContainer components;
    private GroupBox groupBox3;
    private LabelControl labelControl9;
    private LabelControl labelControl12;
    private TextEdit txtEmpName2;
    private TextEdit txtEmpCode2;
    private SimpleButton btnEmpName;
    private SimpleButton btnEmpCode;
    private ImageCollection imageCollection1;
    private LabelControl labelControl13;
    private TextEdit txtCcName;
    private TextEdit txtCcCode;
    private LabelControl labelControl10;
    private DateEdit txtDateTo;
    private DateEdit txtDateFr;
    private LabelControl lblfrDate;
    private LabelControl lblEndDate;
    private ReportPickerControl reportDock1;
    private LabelControl labelControl1;
    private ComboBoxEdit cboCusGroup;
    /// <summary>
    /// Shared across the preview, print and design actions. fillData clears and refills it only for
    /// the WHOLEFORM title, so other titles reuse the tables left by the previous fill.
    /// </summary>
    private DataSet myDataSet1 = new DataSet("myDataSet1");
    private SqliteDatabase database = new SqliteDatabase();
    private string strProgramPath = string.Empty;

    public ReportForm28()
    {
        this.InitializeComponent();
        this.dbManager = new PostgresAccess(SharedState.CurrentSession);
        this.dbManagerProc = new LookupService(SharedState.CurrentSession);
        this.reportActions = new ReportActions();
        this.database.Connect();
        // Passed to the picker as its user code in addParameter.
        this.strProgramPath = @"\icelink\ij\QMFormReport.ok";
    }

    private void addParameter()
    {
        // Defaults the range to the current month: the first day at midnight through one
        // millisecond before the first day of the next month.
        this.dtpDateFr = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.dtpDateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.dtpDateTo = this.dtpDateTo.AddMonths(1).AddMilliseconds(-1.0);
        this.txtDateFr.EditValue = this.dtpDateFr;
        this.txtDateTo.EditValue = this.dtpDateTo;
        this.dbManagerProc.FillComboWithEnable(this.cboCusGroup, true);
        // The appended empty item lets the user clear the group, which drops both the SQL clause
        // and its parameter.
        this.cboCusGroup.Properties.Items.Add(string.Empty);
        string path = Settings2.GetLocationReportFile();
        string exportFolder = Application.StartupPath + @"\icelink\ij\";
        this.reportDock1.SetConnectionString(path);
        this.reportDock1.SetUserCode(this.strProgramPath);
        this.reportDock1.SetBasePath(exportFolder);
        this.reportDock1.SetDesignEnabled(true);
        this.reportDock1.SetAddRemoveEnabled(true);
        this.reportDock1.SetFileExtension(Settings2.ReportFileExtension);
        this.reportDock1.RefreshItems();
        // Either condition alone turns design and add/remove off again after they were enabled
        // above. RefreshItems has already run with them enabled.
        if (!Settings2.ShowFooter)
        {
            this.reportDock1.SetDesignEnabled(false);
            this.reportDock1.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Guest)
        {
            this.reportDock1.SetDesignEnabled(false);
            this.reportDock1.SetAddRemoveEnabled(false);
        }
        this.reportDock1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
        this.reportDock1.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        this.reportDock1.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the filter group as tall as the picker plus 8 pixels, measured after the picker's
        // size limits are applied.
        this.groupBox3.Height = this.reportDock1.Height + 8;
    }

    private string getQuery()
    {
        string columnsA = LocaleAliasTable.BuildAliasEntry("ALIAS_A1") + ", " + LocaleAliasTable.BuildAliasEntry("ALIAS_A2") + ", " + LocaleAliasTable.BuildAliasEntry("ALIAS_A3");
        string columnsB = LocaleAliasTable.BuildAliasEntry("ALIAS_B1") + ", " + LocaleAliasTable.BuildAliasEntry("ALIAS_B2");
        string columnsC = LocaleAliasTable.BuildAliasEntry("ALIAS_C1") + ", " + LocaleAliasTable.BuildAliasEntry("ALIAS_C2");
        string columnsD = LocaleAliasTable.BuildAliasEntry("ALIAS_D1") + ", " + LocaleAliasTable.BuildAliasEntry("ALIAS_D2") + ", " + LocaleAliasTable.BuildAliasEntry("ALIAS_D3") + ", " + LocaleAliasTable.BuildAliasEntry("ALIAS_D4") + ", " + LocaleAliasTable.BuildAliasEntry("ALIAS_D5");
        // ConTotal is inserted seven times, so the employee and project filters repeat in every
        // part of the query. The customer-group filter appears once near the end.
        return "QUERY_PART_1" + this.ConTotal() + "QUERY_PART_2" + columnsA + "QUERY_PART_3" + this.ConTotal() + "QUERY_PART_4" + columnsB + "QUERY_PART_3" + this.ConTotal() + "QUERY_PART_5" + this.ConTotal() + "QUERY_PART_6" + this.ConTotal() + "QUERY_PART_2" + columnsC + "QUERY_PART_3" + this.ConTotal() + "QUERY_PART_7" + columnsD + "QUERY_PART_3" + this.ConTotal() + "QUERY_PART_8" + this.BuildCategoryFilter() + "QUERY_PART_9";
    }

    public string BuildCategoryFilter()
    {
        string str = string.Empty;
        if (!this.cboCusGroup.Text.Trim().Equals(string.Empty))
        {
            str = str + " and custype_sale = @cboCusGroup ";
        }
        return str;
    }

    private string ConTotal()
    {
        string str = string.Empty;
        // Both employee boxes must be non-blank. Typing in the code box copies its text into the
        // name box, so one entry yields a matching pair.
        if (!this.txtEmpCode2.Text.Trim().Equals(string.Empty) && !this.txtEmpName2.Text.Trim().Equals(string.Empty))
        {
            str = str + " and CARDNO1 = @CARDNO1 and EMN = @EMN ";
        }
        // Project filtering applies only when both ends of the code range are filled. A single
        // filled box is ignored.
        if (!this.txtCcCode.Text.Trim().Equals(string.Empty) && !this.txtCcName.Text.Trim().Equals(string.Empty))
        {
            str = str + " and PRJCODE >= @PRJCODE and PRJCODE <= @PRJNAME ";
        }
        return str;
    }

    private void fillData(string status)
    {
        DataTable table2;
        string cmdText = string.Empty;
        this.dtpDateFr = this.txtDateFr.DateTime;
        this.dtpDateTo = this.txtDateTo.DateTime;
        // Only the WHOLEFORM title loads data; any other title leaves myDataSet1 as it was.
        if (status.Equals("WHOLEFORM"))
        {
            this.myDataSet1.Tables.Clear();
            cmdText = this.getQuery();
            this.dbManager.Prepare(cmdText);
            // All six of these parameters are bound whether or not their clauses were added. The
            // group parameter is added only under the same non-blank test BuildCategoryFilter
            // uses.
            this.dbManager.AddParameter("@CARDNO1", this.txtEmpCode2.EditValue);
            this.dbManager.AddParameter("@EMN", this.txtEmpName2.EditValue);
            this.dbManager.AddParameter("@PRJCODE", this.txtCcCode.EditValue);
            this.dbManager.AddParameter("@PRJNAME", this.txtCcName.EditValue);
            this.dbManager.AddParameter("@date_from", this.dtpDateFr);
            this.dbManager.AddParameter("@date_to", this.dtpDateTo);
            if (!this.cboCusGroup.Text.Trim().Equals(string.Empty))
            {
                this.dbManager.AddParameter("@cboCusGroup", this.cboCusGroup.Text);
            }
            table2 = null;
            // A positive return from Fill exits here with the DataSet already cleared, so the
            // report receives no tables.
            if (this.dbManager.Fill("report", ref table2, true) > 0)
            {
                return;
            }
            this.myDataSet1.Tables.Add(table2);
            table2 = null;
            // Builds a second table of header values from settings. Each flag picks between a
            // configured value and a stored setting, and @position3 is set only when IsSecretTaxId
            // is false.
            ReportRowTable manager = new ReportRowTable();
            if (Settings2.IsHighlighted)
            {
                manager.SetValue("@position1", Settings2.strPosition1);
            }
            else
            {
                manager.SetValue("@position1", SettingsStore.GetSetting("F453"));
            }
            if (Settings2.IsSecretTaxId)
            {
                manager.SetValue("@position2", Settings2.strPosition2);
                manager.SetValue("@taxid_com", Settings2.strTaxId);
                manager.SetValue("@tel_number", Settings2.strTelNumber);
            }
            else
            {
                manager.SetValue("@position2", SettingsStore.GetSetting("F455"));
                manager.SetValue("@position3", SettingsStore.GetSetting("F454"));
                manager.SetValue("@taxid_com", SettingsStore.GetSetting("F451"));
                manager.SetValue("@tel_number", SettingsStore.GetSetting("F452"));
            }
            manager.SetValue("@companyname", SettingsStore.GetSetting("F450"));
            manager.SetValue("@companyaddr", SettingsStore.GetSetting("F456"));
            table2 = manager.GetTable();
            this.myDataSet1.Tables.Add(table2);
        }
    }

    private void ReportForm28_Load(object sender, EventArgs e)
    {
        this.addParameter();
    }

    private void txtEmpCode2_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            this.reportActions.ApplyDecodedText(this.txtEmpCode2);
        }
    }

    /// <summary>
    /// Formats the code box and then copies its text into the name box; the name button formats
    /// only its own box.
    /// </summary>
    private void btnEmpCode_Click(object sender, EventArgs e)
    {
        this.reportActions.FormatTextEdit(this.txtEmpCode2);
        this.txtEmpName2.EditValue = this.txtEmpCode2.Text;
    }

    private void txtEmpCode2_EditValueChanged(object sender, EventArgs e)
    {
        this.txtEmpName2.EditValue = this.txtEmpCode2.Text;
    }

    private void btnEmpName_Click(object sender, EventArgs e)
    {
        this.reportActions.FormatTextEdit(this.txtEmpName2);
    }

    private void txtEmpName2_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            this.reportActions.ApplyDecodedText(this.txtEmpName2);
        }
    }

    /// <summary>
    /// Copies the start code into the end box, so entering one code turns the range into an exact
    /// match unless the end box is edited afterwards.
    /// </summary>
    private void txtCcCode_EditValueChanged(object sender, EventArgs e)
    {
        this.txtCcName.EditValue = this.txtCcCode.Text;
    }

    private void reportDock1_CloseRequested(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// Each picker action reads the selected file path, refills the data for the selected title,
    /// then passes the shared DataSet on.
    /// </summary>
    private void reportDock1_DesignRequested(object sender, EventArgs e)
    {
        string filePath = this.reportDock1.GetFullFilePath();
        this.fillData(this.reportDock1.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, this.myDataSet1);
    }

    private void reportDock1_PrintRequested(object sender, EventArgs e)
    {
        string filePath = this.reportDock1.GetFullFilePath();
        this.fillData(this.reportDock1.GetSelectedTitle());
        ReportActions.PrintReport(filePath, this.myDataSet1);
    }

    private void reportDock1_PreviewRequested(object sender, EventArgs e)
    {
        string filePath = this.reportDock1.GetFullFilePath();
        this.fillData(this.reportDock1.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, this.myDataSet1);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Wires the picker's report, print, design and close requests to handlers, with the report
    /// request going to the preview handler. The picker's connection, user code and base path start
    /// empty and are replaced in addParameter when the form loads.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm28));
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.txtDateTo = new DevExpress.XtraEditors.DateEdit();
        this.txtDateFr = new DevExpress.XtraEditors.DateEdit();
        this.lblfrDate = new DevExpress.XtraEditors.LabelControl();
        this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
        this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
        this.txtCcName = new DevExpress.XtraEditors.TextEdit();
        this.txtCcCode = new DevExpress.XtraEditors.TextEdit();
        this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
        this.btnEmpName = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
        this.txtEmpName2 = new DevExpress.XtraEditors.TextEdit();
        this.btnEmpCode = new DevExpress.XtraEditors.SimpleButton();
        this.txtEmpCode2 = new DevExpress.XtraEditors.TextEdit();
        this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
        this.reportDock1 = new ReportPickerControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.cboCusGroup = new DevExpress.XtraEditors.ComboBoxEdit();
        this.groupBox3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtDateTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDateTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDateFr.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDateFr.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCcName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCcCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEmpName2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEmpCode2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCusGroup.Properties)).BeginInit();
        base.SuspendLayout();
        this.groupBox3.Controls.Add(this.labelControl1);
        this.groupBox3.Controls.Add(this.cboCusGroup);
        this.groupBox3.Controls.Add(this.txtDateTo);
        this.groupBox3.Controls.Add(this.txtDateFr);
        this.groupBox3.Controls.Add(this.lblfrDate);
        this.groupBox3.Controls.Add(this.lblEndDate);
        this.groupBox3.Controls.Add(this.labelControl13);
        this.groupBox3.Controls.Add(this.txtCcName);
        this.groupBox3.Controls.Add(this.txtCcCode);
        this.groupBox3.Controls.Add(this.labelControl10);
        this.groupBox3.Controls.Add(this.btnEmpName);
        this.groupBox3.Controls.Add(this.labelControl12);
        this.groupBox3.Controls.Add(this.txtEmpName2);
        this.groupBox3.Controls.Add(this.btnEmpCode);
        this.groupBox3.Controls.Add(this.txtEmpCode2);
        this.groupBox3.Controls.Add(this.labelControl9);
        this.groupBox3.Location = new System.Drawing.Point(12, 13);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(431, 313);
        this.groupBox3.TabIndex = 0;
        this.groupBox3.TabStop = false;
        this.txtDateTo.EditValue = null;
        this.txtDateTo.Location = new System.Drawing.Point(269, 78);
        this.txtDateTo.Name = "txtDateTo";
        this.txtDateTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.txtDateTo.Properties.ValidateOnEnterKey = true;
        this.txtDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.txtDateTo.Size = new Size(123, 20);
        this.txtDateTo.TabIndex = 7;
        this.txtDateFr.EditValue = null;
        this.txtDateFr.Location = new System.Drawing.Point(78, 78);
        this.txtDateFr.Name = "txtDateFr";
        this.txtDateFr.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.txtDateFr.Properties.ValidateOnEnterKey = true;
        this.txtDateFr.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.txtDateFr.Size = new Size(123, 20);
        this.txtDateFr.TabIndex = 6;
        this.lblfrDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblfrDate.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblfrDate.Location = new System.Drawing.Point(5, 81);
        this.lblfrDate.Name = "lblfrDate";
        this.lblfrDate.Size = new Size(70, 13);
        this.lblfrDate.TabIndex = 93;
        this.lblfrDate.Text = "วันที่";
        this.lblEndDate.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.lblEndDate.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblEndDate.Location = new System.Drawing.Point(232, 81);
        this.lblEndDate.Name = "lblEndDate";
        this.lblEndDate.Size = new Size(34, 13);
        this.lblEndDate.TabIndex = 94;
        this.lblEndDate.Text = "ถึง";
        this.labelControl13.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.labelControl13.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelControl13.Location = new System.Drawing.Point(230, 29);
        this.labelControl13.Name = "labelControl13";
        this.labelControl13.Size = new Size(37, 13);
        this.labelControl13.TabIndex = 89;
        this.labelControl13.Text = "ถึง";
        this.txtCcName.Location = new System.Drawing.Point(269, 26);
        this.txtCcName.Name = "txtCcName";
        this.txtCcName.Size = new Size(123, 20);
        this.txtCcName.TabIndex = 1;
        this.txtCcCode.Location = new System.Drawing.Point(78, 26);
        this.txtCcCode.Name = "txtCcCode";
        this.txtCcCode.Size = new Size(123, 20);
        this.txtCcCode.TabIndex = 0;
        this.txtCcCode.EditValueChanged += new EventHandler(this.txtCcCode_EditValueChanged);
        this.labelControl10.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.labelControl10.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelControl10.Location = new System.Drawing.Point(11, 29);
        this.labelControl10.Name = "labelControl10";
        this.labelControl10.Size = new Size(63, 13);
        this.labelControl10.TabIndex = 86;
        this.labelControl10.Text = "แผนก / โครงการ  :";
        this.btnEmpName.Image = (System.Drawing.Image)resources.GetObject("btnEmpName.Image");
        this.btnEmpName.ImageLocation = ImageLocation.MiddleCenter;
        this.btnEmpName.Location = new System.Drawing.Point(395, 51);
        this.btnEmpName.Name = "btnEmpName";
        this.btnEmpName.Size = new Size(26, 23);
        this.btnEmpName.TabIndex = 5;
        this.btnEmpName.Click += new EventHandler(this.btnEmpName_Click);
        this.labelControl12.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.labelControl12.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelControl12.Location = new System.Drawing.Point(230, 55);
        this.labelControl12.Name = "labelControl12";
        this.labelControl12.Size = new Size(37, 13);
        this.labelControl12.TabIndex = 84;
        this.labelControl12.Text = "ถึง";
        this.txtEmpName2.Location = new System.Drawing.Point(269, 52);
        this.txtEmpName2.Name = "txtEmpName2";
        this.txtEmpName2.Size = new Size(123, 20);
        this.txtEmpName2.TabIndex = 4;
        this.txtEmpName2.KeyDown += new KeyEventHandler(this.txtEmpName2_KeyDown);
        this.btnEmpCode.Image = (System.Drawing.Image)resources.GetObject("btnEmpCode.Image");
        this.btnEmpCode.ImageLocation = ImageLocation.MiddleCenter;
        this.btnEmpCode.Location = new System.Drawing.Point(204, 51);
        this.btnEmpCode.Name = "btnEmpCode";
        this.btnEmpCode.Size = new Size(26, 23);
        this.btnEmpCode.TabIndex = 3;
        this.btnEmpCode.Click += new EventHandler(this.btnEmpCode_Click);
        this.txtEmpCode2.Location = new System.Drawing.Point(78, 52);
        this.txtEmpCode2.Name = "txtEmpCode2";
        this.txtEmpCode2.Size = new Size(123, 20);
        this.txtEmpCode2.TabIndex = 2;
        this.txtEmpCode2.EditValueChanged += new EventHandler(this.txtEmpCode2_EditValueChanged);
        this.txtEmpCode2.KeyDown += new KeyEventHandler(this.txtEmpCode2_KeyDown);
        this.labelControl9.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.labelControl9.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelControl9.Location = new System.Drawing.Point(11, 55);
        this.labelControl9.Name = "labelControl9";
        this.labelControl9.Size = new Size(63, 13);
        this.labelControl9.TabIndex = 70;
        this.labelControl9.Text = "รหัสพนักงาน  :";
        this.reportDock1.SetDesignEnabled(true);
        this.reportDock1.SetAddRemoveEnabled(true);
        this.reportDock1.SetConnectionString(string.Empty);
        this.reportDock1.SetUserCode(string.Empty);
        this.reportDock1.Location = new System.Drawing.Point(449, 21);
        this.reportDock1.Name = "reportDock1";
        this.reportDock1.SetFileExtension(".repx");
        this.reportDock1.Size = new Size(327, 305);
        this.reportDock1.SetBasePath(string.Empty);
        this.reportDock1.SetReportType("ApRpFormWhtDate2");
        this.reportDock1.TabIndex = 119;
        this.reportDock1.AddReportRequested(new EventHandler(this.reportDock1_PreviewRequested));
        this.reportDock1.AddPrintRequested(new EventHandler(this.reportDock1_PrintRequested));
        this.reportDock1.AddDesignRequested(new EventHandler(this.reportDock1_DesignRequested));
        this.reportDock1.AddCloseRequested(new EventHandler(this.reportDock1_CloseRequested));
        this.imageCollection1.ImageSize = new Size(32, 32);
        this.imageCollection1.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
        this.imageCollection1.Images.SetKeyName(0, "report_32.png");
        this.labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(4, 108);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new Size(70, 13);
        this.labelControl1.TabIndex = 120;
        this.labelControl1.Text = "ประเภทลูกค้า  :";
        this.cboCusGroup.Location = new System.Drawing.Point(77, 105);
        this.cboCusGroup.Name = "cboCusGroup";
        this.cboCusGroup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboCusGroup.Size = new Size(123, 20);
        this.cboCusGroup.TabIndex = 121;
        base.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(788, 369);
        base.Controls.Add(this.reportDock1);
        base.Controls.Add(this.groupBox3);
        base.Name = "ReportForm28";
        this.Text = "แบบฟอร์ม ภงด.3A";
        this.Load += new EventHandler(this.ReportForm28_Load);
        this.groupBox3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtDateTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDateTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDateFr.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDateFr.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCcName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCcCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEmpName2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEmpCode2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCusGroup.Properties)).EndInit();
        base.ResumeLayout(false);
    }
}
