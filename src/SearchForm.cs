/*
 * Collects filter choices for a sale report and turns them into a stored-procedure command string
 * with named parameters. It runs the command and hands the resulting DataSet to a report picker
 * for preview, form display or printing. The constructor creates the data helpers and opens the
 * local database, and the Load event fills the combos and configures the picker from Settings2 and
 * the license mode. Each picker request calls RunReport with the picker's selected title, which
 * empties and refills the shared reportData field. That same DataSet then goes, with the picker's
 * file path, to a static ReportActions method.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

public sealed class SearchForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Both helpers wrap SharedState.CurrentSession as it stands when the constructor runs.
    /// </summary>
    private PostgresAccess dataAccess = null;
    private LookupService lookupService = null;
    private ReportActions reportActions;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.LabelControl lb_forms;
    private DevExpress.XtraEditors.ComboBoxEdit cmb_dateform;
    private DevExpress.XtraEditors.LabelControl lb_todate;
    private DevExpress.XtraEditors.ComboBoxEdit cmb_todate;
    private System.Windows.Forms.GroupBox grp_boxprintrp;
    private DevExpress.XtraEditors.LabelControl lb_fromdate;
    private DevExpress.XtraEditors.LabelControl lb_todate1;
    private DevExpress.XtraEditors.TextEdit txt_endperiod;
    private DevExpress.XtraEditors.TextEdit txt_startperiod;
    private DevExpress.XtraEditors.LabelControl lb_endperiod;
    private DevExpress.XtraEditors.LabelControl lb_headerlinetype;
    private DevExpress.XtraEditors.ComboBoxEdit cmb_headerlinetype;
    private DevExpress.XtraEditors.CheckButton btn_nomalline;
    private DevExpress.XtraEditors.CheckButton btn_detailline;
    private DevExpress.XtraEditors.CheckEdit chb_detailpro;
    private DevExpress.XtraEditors.LookUpEdit cmb_type;
    private DevExpress.XtraEditors.SimpleButton btn_endcal;
    private DevExpress.XtraEditors.SimpleButton btn_startcal;
    private DevExpress.XtraEditors.LabelControl lb_productgroup;
    private DevExpress.XtraEditors.ComboBoxEdit cmb_productgroup;
    private ReportPickerControl cpr_reportconsole;
    /// <summary>
    /// Shared by every picker request: RunReport clears its tables each time, then adds the query
    /// result first and the header-value table second.
    /// </summary>
    private System.Data.DataSet reportData = new DataSet("welsaLio");
    private SqliteDatabase localDatabase = new SqliteDatabase();
    private string codeColumn = string.Empty;
    private DevExpress.XtraEditors.CheckEdit chb_retailunit_dec;
    private DevExpress.XtraEditors.CheckEdit chb_wholesaleunit_desc;
    private DevExpress.XtraEditors.LabelControl lb_retailunit;
    private DevExpress.XtraEditors.ComboBoxEdit cmb_retailunit;
    private DevExpress.XtraEditors.LabelControl lb_groupdescription;
    private DevExpress.XtraEditors.ComboBoxEdit cmb_groupdescription;
    private DevExpress.XtraEditors.ComboBoxEdit cmb_grp_id;
    private DevExpress.XtraEditors.LabelControl lb_orderby;

    public SearchForm()
    {
        InitializeComponent();
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        reportActions = new ReportActions();
        localDatabase.Connect();
        // Must be set before Load, because CreateControl passes this value to the picker through
        // SetUserCode.
        codeColumn = "c.ProductCode";
    }

    /// <summary>
    /// Maps the header-type label from cmb_headerlinetype to a comma-separated file-pattern list
    /// for the command. Any label not matched, including empty text, falls back to the same full
    /// list as the first case. The combo is filled with only three labels but stays editable, so
    /// the transfer case is reached only when that label is typed.
    /// </summary>
    private string PatternConvert(string headerType)
    {
        string pattern = string.Empty;
        switch (headerType)
        {
            case "ทุกประเภท":
                pattern = "/*.RP*,*.SR*,*.PV*,*.BM*,*.TR*,*.RQ*,*.CO*,*.PR*,*.QT*";
                break;
            case "การขาย":
                pattern = "/*.RP*,*.SR*";
                break;
            case "การรับสินค้า":
                pattern = "/*.RQ*";
                break;
            case "การโอนสินค้า":
                pattern = "/*.TR*";
                break;
            default:
                pattern = "/*.RP*,*.SR*,*.PV*,*.BM*,*.TR*,*.RQ*,*.CO*,*.PR*,*.QT*";
                break;
        }
        return pattern;
    }

    /// <summary>
    /// Runs once from Load, after InitializeComponent has built the controls. It fills the lookups,
    /// sets default selections and replaces the picker's designer settings with runtime values.
    /// </summary>
    private void CreateControl()
    {
        lookupService.FillDescriptionCombo(cmb_dateform);
        lookupService.FillDescriptionCombo(cmb_todate);
        lookupService.LoadLookupByCode(cmb_type, StringTable.GetString2(-1716758612));
        // The blank first item lets the user clear this filter; RunReport skips the
        // group-description fragment when the text is blank.
        cmb_groupdescription.Properties.Items.Add(string.Empty);
        lookupService.FillComboFromData(cmb_groupdescription);
        lookupService.FillCategoryCombo(cmb_retailunit);
        lookupService.FillComboWithEnable(cmb_productgroup, true);
        cmb_headerlinetype.Properties.Items.Clear();
        cmb_headerlinetype.Properties.Items.Add("ทุกประเภท");
        cmb_headerlinetype.Properties.Items.Add("การขาย");
        cmb_headerlinetype.Properties.Items.Add("การรับสินค้า");
        cmb_headerlinetype.EditValue = "ทุกประเภท";
        // These strings keep their trailing space because RunReport compares EditValue against the
        // same exact strings, so both places must change together. The price option is offered
        // only when Settings2.aiom casts to 0.
        cmb_grp_id.Properties.Items.Add("เรียงตามจำนวนสินค้า ");
        cmb_grp_id.Properties.Items.Add("เรียงตามชื่อสินค้า ");
        if ((int)Settings2.aiom == 0)
        {
            cmb_grp_id.Properties.Items.Add("เรียงตามราคาก่อนลด*");
        }
        cmb_grp_id.EditValue = "เรียงตามจำนวนสินค้า ";
        string connectionString = Settings2.GetLocationReportFile();
        // The literal "\\\\" yields two backslashes, so a startup path C:\App gives
        // C:\App\\Prints.
        string appPath = Application.StartupPath + "\\\\Prints";
        cpr_reportconsole.SetConnectionString(connectionString);
        cpr_reportconsole.SetUserCode(codeColumn);
        cpr_reportconsole.SetBasePath(appPath);
        cpr_reportconsole.SetDesignEnabled(true);
        cpr_reportconsole.SetAddRemoveEnabled(true);
        cpr_reportconsole.SetFileExtension(Settings2.ReportFileExtension);
        cpr_reportconsole.RefreshItems();
        // Both switches only ever turn design and add/remove off, so either a false ShowFooter or
        // a restricted license is enough to lock them.
        if (Settings2.ShowFooter == false)
        {
            cpr_reportconsole.SetDesignEnabled(false);
            cpr_reportconsole.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            cpr_reportconsole.SetDesignEnabled(false);
            cpr_reportconsole.SetAddRemoveEnabled(false);
        }
        cpr_reportconsole.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cpr_reportconsole.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        cpr_reportconsole.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Sized after the picker's size limits are applied, keeping the group box 8 pixels taller
        // than the picker.
        grp_boxprintrp.Height = (cpr_reportconsole.Height + 8);
    }

    /// <summary>
    /// Builds the command from a fixed prefix chosen by report title, then appends optional
    /// fragments in a fixed order, each beginning with a comma. The block order therefore fixes
    /// where each argument lands. A title matching neither name leaves the prefix empty.
    /// </summary>
    private void RunReport(string reportName)
    {
        string command = string.Empty;
        reportData.Tables.Clear();
        string groupFilter = string.Empty;
        if (!(this.cmb_productgroup.Text.Trim().Equals(string.Empty)))
        {
            // Quotes are doubled at each nesting level so the group name stays one literal inside the
            // quoted argument, for example O'Neil becomes O''''Neil. An empty or blank selection adds no group filter.
            groupFilter = " AND NCAT.GroupDescription = ''" + this.cmb_productgroup.Text.Replace("'", "''''") + "'' ";
        }
        // The GP title maps to a procedure with a different name and ten leading arguments instead
        // of eight.
        if (reportName.Equals("sp_001_rptSalePOS"))
        {
            command = "sp_001_rptSalePOS " + Settings2.RetryLimit2 + ",0,'c.ProductCode',0, '','" + groupFilter + "','',0";
        }
        else if (reportName.Equals("sp_001_GPSalePOS"))
        {
            command = "sp_001_rptGPSale " + Settings2.RetryLimit2 + ",0,'c.ProductCode',0, '','" + groupFilter + "',0,'','',0";
        }

        // Each date pair adds its fragment only when both sides are non-blank; filling one side
        // alone adds nothing. The values themselves go in separately as named parameters below.
        if (!txt_startperiod.Text.Trim().Equals(string.Empty) && !txt_endperiod.Text.Trim().Equals(string.Empty))
            command = command + StringTable.GetString2(-1716851695);

        if (!cmb_dateform.Text.Trim().Equals(string.Empty) && !cmb_todate.Text.Trim().Equals(string.Empty))
            command = command + StringTable.GetString2(-1716850729);

        if (!cmb_type.Text.Trim().Equals(string.Empty))
            command = command + StringTable.GetString2(-1716850770);

        if (!(cmb_retailunit.Text.Trim().Equals(string.Empty)))
            command = command + StringTable.GetString2(-1716726809);

        // The designer starts this box checked, which adds nothing; unchecking it adds the
        // product-type argument.
        if (!(chb_detailpro.Checked))
            command = command + ",'c.ProductType'";

        if (!cmb_groupdescription.Text.Trim().Equals(string.Empty))
            command = command + StringTable.GetString2(-1716577383);

        // The default order-by choice, set in CreateControl, adds no argument; only the name and
        // price choices append one.
        if (cmb_grp_id.EditValue.ToString().Equals("เรียงตามชื่อสินค้า "))
            command = command + ",',a.ProductName'";
        else if (cmb_grp_id.EditValue.ToString().Equals("เรียงตามราคาก่อนลด*"))
            command = command + ",',d.PriceCurrency'";

        // Only when exactly one of the two sort boxes is checked does an argument get added; both
        // checked or both unchecked add none.
        if (chb_retailunit_dec.Checked == true && chb_wholesaleunit_desc.Checked == false)
            command = command + ",'RetailUnit Desc'";
        else if (chb_retailunit_dec.Checked == false && chb_wholesaleunit_desc.Checked == true)
            command = command + ",'WholesaleUnit Desc'";

        if (btn_detailline.Checked)
        {
            command = command + ",'" + PatternConvert(cmb_headerlinetype.Text) + "'";
        }
        else
        {
            command = command + ",'" + PatternConvert(cmb_headerlinetype.Text) + "',1";
        }

        // Every parameter is added whether or not its control is blank, and all of them are added
        // before Fill runs.
        dataAccess.Prepare(command);
        dataAccess.AddParameter("@StartPeriodvalue", this.txt_startperiod.EditValue);
        dataAccess.AddParameter("@EndPeriodvalue", this.txt_endperiod.EditValue);
        dataAccess.AddParameter("@FormDatevalue", this.cmb_dateform.EditValue);
        dataAccess.AddParameter("@ToDatevalue", this.cmb_todate.EditValue);

        dataAccess.AddParameter("@ProductTypevalue", this.cmb_type.EditValue);
        dataAccess.AddParameter("@GroupDescriptionvalue", this.cmb_groupdescription.EditValue);
        dataAccess.AddParameter("@RetailUnitDescvalue", this.cmb_retailunit.EditValue);

        DataTable table = null;
        // A positive Fill result ends the run here, leaving reportData with no tables since they
        // were cleared at the start; the caller still passes it to the report.
        if (dataAccess.Fill("sp_General_SelectAll", ref table, true) > 0)
        {
            return;
        }

        this.reportData.Tables.Add(table);

        table = null;

        // Header values use display text rather than EditValue. Start and end are joined with tab,
        // space, tab, so periods 1 and 5 show as "1\t \t5".
        ReportRowTable headerRows = new ReportRowTable();
        headerRows.SetValue("@PeriodDateValue", this.txt_startperiod.Text + "\t \t" + this.txt_endperiod.Text);
        headerRows.SetValue("@DateValue", this.cmb_dateform.Text + "\t \t" + this.cmb_todate.Text);
        headerRows.SetValue("@PType", this.cmb_type.Text);
        // This header slot is filled from the product-group combo, the same control that drives
        // groupFilter above.
        headerRows.SetValue("@GroupDescription", this.cmb_productgroup.Text);

        table = headerRows.GetTable();
        this.reportData.Tables.Add(table);
    }

    private void SearchForm_Load(object sender, System.EventArgs e)
    {
        CreateControl();
    }

    private void cmb_dateform_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Each new from-date selection resets the to-date to match; the user can still change the
        // to-date afterwards.
        this.cmb_todate.EditValue = this.cmb_dateform.EditValue;
    }

    private void cmb_saveprint_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Wired to btn_detailline.CheckedChanged, while chb_detailline_CheckedChanged is wired to
    /// btn_nomalline. Together they keep the two buttons mutually exclusive: switching detail on
    /// unchecks normal, and switching it off checks normal.
    /// </summary>
    private void chb_nomalline_CheckedChanged(object sender, System.EventArgs e)
    {
        if (this.btn_detailline.Checked)
        {
            this.btn_nomalline.Checked = false;
        }
        else
        {
            this.btn_nomalline.Checked = true;
        }
    }

    private void chb_detailline_CheckedChanged(object sender, System.EventArgs e)
    {
        // When normal is checked this unchecks detail, and when it is unchecked detail is checked,
        // mirroring the handler above.
        if (this.btn_nomalline.Checked)
        {
            this.btn_detailline.Checked = false;
        }
        else
        {
            this.btn_detailline.Checked = true;
        }
    }

    private void txt_startperiod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Only Enter passes the field to ReportActions.ApplyDecodedText; other keys are left to
        // the editor.
        if ((e.KeyCode == System.Windows.Forms.Keys.Enter))
        {
            this.reportActions.ApplyDecodedText(this.txt_startperiod);
        }

    }

    private void btn_startcal_Click(object sender, System.EventArgs e)
    {
        this.reportActions.FormatTextEdit(this.txt_startperiod);
        // Copies the formatted start into the end period so both ends of the range start out
        // equal.
        this.txt_endperiod.EditValue = this.txt_startperiod.Text;
    }

    private void txt_startperiod_EditValueChanged(object sender, System.EventArgs e)
    {
        // Every change to the start period overwrites the end period, so a different end must be
        // entered after the start.
        this.txt_endperiod.EditValue = this.txt_startperiod.Text;
    }

    private void btn_endcal_Click(object sender, System.EventArgs e)
    {
        this.reportActions.FormatTextEdit(this.txt_endperiod);
    }

    private void txt_endperiod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if ((e.KeyCode == System.Windows.Forms.Keys.Enter))
        {
            this.reportActions.ApplyDecodedText(this.txt_endperiod);
        }

    }

    private void iPrint1_eClickClose(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Wired to the picker's report request. The file path is read before RunReport refills
    /// reportData.
    /// </summary>
    private void iPrint1_eClickPreview(object sender, System.EventArgs e)
    {
        string filePath = this.cpr_reportconsole.GetFullFilePath();
        RunReport(this.cpr_reportconsole.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportData);
    }

    /// <summary>
    /// Wired to the picker's design request; it opens the report form with the refreshed data.
    /// </summary>
    private void iPrint1_eClickPDF(object sender, System.EventArgs e)
    {
        string filePath = this.cpr_reportconsole.GetFullFilePath();
        RunReport(this.cpr_reportconsole.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, reportData);
    }

    /// <summary>
    /// Wired to the picker's print request; it prints with the refreshed data.
    /// </summary>
    private void iPrint1_eClickExport(object sender, System.EventArgs e)
    {
        string filePath = this.cpr_reportconsole.GetFullFilePath();
        RunReport(this.cpr_reportconsole.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportData);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here, and only when it exists; base.Dispose runs
        // in every case.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
        this.lb_forms = new DevExpress.XtraEditors.LabelControl();
        this.cmb_dateform = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lb_todate = new DevExpress.XtraEditors.LabelControl();
        this.cmb_todate = new DevExpress.XtraEditors.ComboBoxEdit();
        this.grp_boxprintrp = new System.Windows.Forms.GroupBox();
        this.cmb_grp_id = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lb_orderby = new DevExpress.XtraEditors.LabelControl();
        this.lb_groupdescription = new DevExpress.XtraEditors.LabelControl();
        this.cmb_groupdescription = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lb_retailunit = new DevExpress.XtraEditors.LabelControl();
        this.cmb_retailunit = new DevExpress.XtraEditors.ComboBoxEdit();
        this.chb_wholesaleunit_desc = new DevExpress.XtraEditors.CheckEdit();
        this.chb_retailunit_dec = new DevExpress.XtraEditors.CheckEdit();
        this.lb_productgroup = new DevExpress.XtraEditors.LabelControl();
        this.cmb_productgroup = new DevExpress.XtraEditors.ComboBoxEdit();
        this.cmb_type = new DevExpress.XtraEditors.LookUpEdit();
        this.chb_detailpro = new DevExpress.XtraEditors.CheckEdit();
        this.btn_nomalline = new DevExpress.XtraEditors.CheckButton();
        this.btn_detailline = new DevExpress.XtraEditors.CheckButton();
        this.lb_headerlinetype = new DevExpress.XtraEditors.LabelControl();
        this.cmb_headerlinetype = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lb_endperiod = new DevExpress.XtraEditors.LabelControl();
        this.btn_endcal = new DevExpress.XtraEditors.SimpleButton();
        this.lb_todate1 = new DevExpress.XtraEditors.LabelControl();
        this.txt_endperiod = new DevExpress.XtraEditors.TextEdit();
        this.btn_startcal = new DevExpress.XtraEditors.SimpleButton();
        this.txt_startperiod = new DevExpress.XtraEditors.TextEdit();
        this.lb_fromdate = new DevExpress.XtraEditors.LabelControl();
        this.cpr_reportconsole = new ReportPickerControl();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_dateform.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_todate.Properties)).BeginInit();
        this.grp_boxprintrp.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_grp_id.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_groupdescription.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_retailunit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chb_wholesaleunit_desc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chb_retailunit_dec.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_productgroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_type.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chb_detailpro.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_headerlinetype.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_endperiod.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_startperiod.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // lb_forms
        // 
        this.lb_forms.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lb_forms.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lb_forms.Location = new System.Drawing.Point(6, 65);
        this.lb_forms.Name = "lb_forms";
        this.lb_forms.Size = new System.Drawing.Size(63, 13);
        this.lb_forms.TabIndex = 6;
        this.lb_forms.Text = "วันที่ตั้งแต่ :";
        // 
        // cmb_dateform
        // 
        this.cmb_dateform.Location = new System.Drawing.Point(73, 62);
        this.cmb_dateform.Name = "cmb_dateform";
        this.cmb_dateform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmb_dateform.Size = new System.Drawing.Size(123, 20);
        this.cmb_dateform.TabIndex = 7;
        this.cmb_dateform.SelectedIndexChanged += new System.EventHandler(this.cmb_dateform_SelectedIndexChanged);
        // 
        // lb_todate
        // 
        this.lb_todate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lb_todate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lb_todate.Location = new System.Drawing.Point(225, 65);
        this.lb_todate.Name = "lb_todate";
        this.lb_todate.Size = new System.Drawing.Size(37, 13);
        this.lb_todate.TabIndex = 8;
        this.lb_todate.Text = "ถึงวันที่ :";
        // 
        // cmb_todate
        // 
        this.cmb_todate.Location = new System.Drawing.Point(264, 62);
        this.cmb_todate.Name = "cmb_todate";
        this.cmb_todate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmb_todate.Size = new System.Drawing.Size(123, 20);
        this.cmb_todate.TabIndex = 9;
        // 
        // grp_boxprintrp
        // 
        this.grp_boxprintrp.Controls.Add(this.cmb_grp_id);
        this.grp_boxprintrp.Controls.Add(this.lb_orderby);
        this.grp_boxprintrp.Controls.Add(this.lb_groupdescription);
        this.grp_boxprintrp.Controls.Add(this.cmb_groupdescription);
        this.grp_boxprintrp.Controls.Add(this.lb_retailunit);
        this.grp_boxprintrp.Controls.Add(this.cmb_retailunit);
        this.grp_boxprintrp.Controls.Add(this.chb_wholesaleunit_desc);
        this.grp_boxprintrp.Controls.Add(this.chb_retailunit_dec);
        this.grp_boxprintrp.Controls.Add(this.lb_productgroup);
        this.grp_boxprintrp.Controls.Add(this.cmb_productgroup);
        this.grp_boxprintrp.Controls.Add(this.cmb_type);
        this.grp_boxprintrp.Controls.Add(this.chb_detailpro);
        this.grp_boxprintrp.Controls.Add(this.btn_nomalline);
        this.grp_boxprintrp.Controls.Add(this.btn_detailline);
        this.grp_boxprintrp.Controls.Add(this.lb_headerlinetype);
        this.grp_boxprintrp.Controls.Add(this.cmb_headerlinetype);
        this.grp_boxprintrp.Controls.Add(this.lb_endperiod);
        this.grp_boxprintrp.Controls.Add(this.btn_endcal);
        this.grp_boxprintrp.Controls.Add(this.lb_todate1);
        this.grp_boxprintrp.Controls.Add(this.txt_endperiod);
        this.grp_boxprintrp.Controls.Add(this.btn_startcal);
        this.grp_boxprintrp.Controls.Add(this.txt_startperiod);
        this.grp_boxprintrp.Controls.Add(this.lb_fromdate);
        this.grp_boxprintrp.Controls.Add(this.lb_forms);
        this.grp_boxprintrp.Controls.Add(this.cmb_dateform);
        this.grp_boxprintrp.Controls.Add(this.cmb_todate);
        this.grp_boxprintrp.Controls.Add(this.lb_todate);
        this.grp_boxprintrp.Location = new System.Drawing.Point(12, 13);
        this.grp_boxprintrp.Name = "grp_boxprintrp";
        this.grp_boxprintrp.Size = new System.Drawing.Size(435, 325);
        this.grp_boxprintrp.TabIndex = 0;
        this.grp_boxprintrp.TabStop = false;
        // 
        // cmb_grp_id
        // 
        this.cmb_grp_id.EditValue = "";
        this.cmb_grp_id.Location = new System.Drawing.Point(102, 295);
        this.cmb_grp_id.Name = "cmb_grp_id";
        this.cmb_grp_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmb_grp_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmb_grp_id.Size = new System.Drawing.Size(123, 20);
        this.cmb_grp_id.TabIndex = 27;
        // 
        // lb_orderby
        // 
        this.lb_orderby.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lb_orderby.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lb_orderby.Location = new System.Drawing.Point(8, 298);
        this.lb_orderby.Name = "lb_orderby";
        this.lb_orderby.Size = new System.Drawing.Size(88, 13);
        this.lb_orderby.TabIndex = 25;
        this.lb_orderby.Text = "เรียงตาม (Order By)";
        // 
        // lb_groupdescription
        // 
        this.lb_groupdescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lb_groupdescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lb_groupdescription.Location = new System.Drawing.Point(197, 117);
        this.lb_groupdescription.Name = "lb_groupdescription";
        this.lb_groupdescription.Size = new System.Drawing.Size(63, 13);
        this.lb_groupdescription.TabIndex = 16;
        this.lb_groupdescription.Text = "กลุ่มสินค้า :";
        // 
        // cmb_groupdescription
        // 
        this.cmb_groupdescription.Location = new System.Drawing.Point(264, 114);
        this.cmb_groupdescription.Name = "cmb_groupdescription";
        this.cmb_groupdescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmb_groupdescription.Size = new System.Drawing.Size(123, 20);
        this.cmb_groupdescription.TabIndex = 17;
        // 
        // lb_retailunit
        // 
        this.lb_retailunit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lb_retailunit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lb_retailunit.Location = new System.Drawing.Point(198, 91);
        this.lb_retailunit.Name = "lb_retailunit";
        this.lb_retailunit.Size = new System.Drawing.Size(62, 13);
        this.lb_retailunit.TabIndex = 12;
        this.lb_retailunit.Text = "หน่วยปลีก :";
        // 
        // cmb_retailunit
        // 
        this.cmb_retailunit.Location = new System.Drawing.Point(264, 88);
        this.cmb_retailunit.Name = "cmb_retailunit";
        this.cmb_retailunit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmb_retailunit.Size = new System.Drawing.Size(123, 20);
        this.cmb_retailunit.TabIndex = 13;
        // 
        // chb_wholesaleunit_desc
        // 
        this.chb_wholesaleunit_desc.Location = new System.Drawing.Point(49, 258);
        this.chb_wholesaleunit_desc.Name = "chb_wholesaleunit_desc";
        this.chb_wholesaleunit_desc.Properties.Caption = "เรียง หน่วยส่ง ของสินค้ามากสุง - น้อยสุด";
        this.chb_wholesaleunit_desc.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chb_wholesaleunit_desc.Size = new System.Drawing.Size(176, 19);
        this.chb_wholesaleunit_desc.TabIndex = 24;
        // 
        // chb_retailunit_dec
        // 
        this.chb_retailunit_dec.Location = new System.Drawing.Point(49, 234);
        this.chb_retailunit_dec.Name = "chb_retailunit_dec";
        this.chb_retailunit_dec.Properties.Caption = "เรียง หน่วยปลีก ของสินค้ามากสุง - น้อยสุด";
        this.chb_retailunit_dec.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chb_retailunit_dec.Size = new System.Drawing.Size(176, 19);
        this.chb_retailunit_dec.TabIndex = 23;
        // 
        // lb_productgroup
        // 
        this.lb_productgroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lb_productgroup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lb_productgroup.Location = new System.Drawing.Point(6, 117);
        this.lb_productgroup.Name = "lb_productgroup";
        this.lb_productgroup.Size = new System.Drawing.Size(63, 13);
        this.lb_productgroup.TabIndex = 14;
        this.lb_productgroup.Text = "หมวดสินค้า :";
        // 
        // cmb_productgroup
        // 
        this.cmb_productgroup.Location = new System.Drawing.Point(73, 114);
        this.cmb_productgroup.Name = "cmb_productgroup";
        this.cmb_productgroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmb_productgroup.Size = new System.Drawing.Size(123, 20);
        this.cmb_productgroup.TabIndex = 15;
        // 
        // cmb_type
        // 
        this.cmb_type.Location = new System.Drawing.Point(73, 88);
        this.cmb_type.Name = "cmb_type";
        this.cmb_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmb_type.Properties.NullText = string.Empty;
        this.cmb_type.Size = new System.Drawing.Size(123, 20);
        this.cmb_type.TabIndex = 11;
        // 
        // chb_detailpro
        // 
        this.chb_detailpro.EditValue = true;
        this.chb_detailpro.Location = new System.Drawing.Point(49, 209);
        this.chb_detailpro.Name = "chb_detailpro";
        this.chb_detailpro.Properties.Caption = "แสดงรายละเอียดของสินค้า (.ProductType = 0)ทุกรายการ";
        this.chb_detailpro.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chb_detailpro.Size = new System.Drawing.Size(176, 19);
        this.chb_detailpro.TabIndex = 22;
        // 
        // btn_nomalline
        // 
        this.btn_nomalline.Image = ((System.Drawing.Image)(resources.GetObject("btn_nomalline.Image")));
        this.btn_nomalline.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btn_nomalline.Location = new System.Drawing.Point(258, 169);
        this.btn_nomalline.Name = "btn_nomalline";
        this.btn_nomalline.Size = new System.Drawing.Size(27, 25);
        this.btn_nomalline.TabIndex = 21;
        this.btn_nomalline.CheckedChanged += new System.EventHandler(this.chb_detailline_CheckedChanged);
        // 
        // btn_detailline
        // 
        this.btn_detailline.Checked = true;
        this.btn_detailline.Image = ((System.Drawing.Image)(resources.GetObject("btn_detailline.Image")));
        this.btn_detailline.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btn_detailline.Location = new System.Drawing.Point(231, 169);
        this.btn_detailline.Name = "btn_detailline";
        this.btn_detailline.Size = new System.Drawing.Size(27, 25);
        this.btn_detailline.TabIndex = 20;
        this.btn_detailline.CheckedChanged += new System.EventHandler(this.chb_nomalline_CheckedChanged);
        // 
        // lb_headerlinetype
        // 
        this.lb_headerlinetype.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lb_headerlinetype.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lb_headerlinetype.Location = new System.Drawing.Point(6, 175);
        this.lb_headerlinetype.Name = "lb_headerlinetype";
        this.lb_headerlinetype.Size = new System.Drawing.Size(90, 13);
        this.lb_headerlinetype.TabIndex = 18;
        this.lb_headerlinetype.Text = "รูปแบบหัวเอกสาร :";
        // 
        // cmb_headerlinetype
        // 
        this.cmb_headerlinetype.Location = new System.Drawing.Point(102, 172);
        this.cmb_headerlinetype.Name = "cmb_headerlinetype";
        this.cmb_headerlinetype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmb_headerlinetype.Size = new System.Drawing.Size(123, 20);
        this.cmb_headerlinetype.TabIndex = 19;
        // 
        // lb_endperiod
        // 
        this.lb_endperiod.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lb_endperiod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lb_endperiod.Location = new System.Drawing.Point(6, 91);
        this.lb_endperiod.Name = "lb_endperiod";
        this.lb_endperiod.Size = new System.Drawing.Size(63, 13);
        this.lb_endperiod.TabIndex = 10;
        this.lb_endperiod.Text = "ประเภท :";
        // 
        // btn_endcal
        // 
        this.btn_endcal.Image = ((System.Drawing.Image)(resources.GetObject("btn_endcal.Image")));
        this.btn_endcal.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btn_endcal.Location = new System.Drawing.Point(390, 35);
        this.btn_endcal.Name = "btn_endcal";
        this.btn_endcal.Size = new System.Drawing.Size(26, 23);
        this.btn_endcal.TabIndex = 5;
        this.btn_endcal.Click += new System.EventHandler(this.btn_endcal_Click);
        // 
        // lb_todate1
        // 
        this.lb_todate1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lb_todate1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lb_todate1.Location = new System.Drawing.Point(225, 39);
        this.lb_todate1.Name = "lb_todate1";
        this.lb_todate1.Size = new System.Drawing.Size(37, 13);
        this.lb_todate1.TabIndex = 3;
        this.lb_todate1.Text = "ถึงวันที่ :";
        // 
        // txt_endperiod
        // 
        this.txt_endperiod.Location = new System.Drawing.Point(264, 36);
        this.txt_endperiod.Name = "txt_endperiod";
        this.txt_endperiod.Size = new System.Drawing.Size(123, 20);
        this.txt_endperiod.TabIndex = 4;
        this.txt_endperiod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_endperiod_KeyDown);
        // 
        // btn_startcal
        // 
        this.btn_startcal.Image = ((System.Drawing.Image)(resources.GetObject("btn_startcal.Image")));
        this.btn_startcal.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btn_startcal.Location = new System.Drawing.Point(199, 35);
        this.btn_startcal.Name = "btn_startcal";
        this.btn_startcal.Size = new System.Drawing.Size(26, 23);
        this.btn_startcal.TabIndex = 2;
        this.btn_startcal.Click += new System.EventHandler(this.btn_startcal_Click);
        // 
        // txt_startperiod
        // 
        this.txt_startperiod.Location = new System.Drawing.Point(73, 36);
        this.txt_startperiod.Name = "txt_startperiod";
        this.txt_startperiod.Size = new System.Drawing.Size(123, 20);
        this.txt_startperiod.TabIndex = 1;
        this.txt_startperiod.EditValueChanged += new System.EventHandler(this.txt_startperiod_EditValueChanged);
        this.txt_startperiod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_startperiod_KeyDown);
        // 
        // lb_fromdate
        // 
        this.lb_fromdate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lb_fromdate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lb_fromdate.Location = new System.Drawing.Point(6, 39);
        this.lb_fromdate.Name = "lb_fromdate";
        this.lb_fromdate.Size = new System.Drawing.Size(63, 13);
        this.lb_fromdate.TabIndex = 0;
        this.lb_fromdate.Text = "เลขงวดตั้งแต่ :";
        // 
        // cpr_reportconsole
        // 
        this.cpr_reportconsole.SetDesignEnabled(true);
        this.cpr_reportconsole.SetAddRemoveEnabled(true);
        this.cpr_reportconsole.SetConnectionString(string.Empty);
        this.cpr_reportconsole.SetUserCode(string.Empty);
        this.cpr_reportconsole.Location = new System.Drawing.Point(464, 21);
        this.cpr_reportconsole.Name = "cpr_reportconsole";
        this.cpr_reportconsole.SetFileExtension("xrReportSalePOS");
        this.cpr_reportconsole.Size = new System.Drawing.Size(312, 276);
        this.cpr_reportconsole.SetBasePath(string.Empty);
        this.cpr_reportconsole.SetReportType("sp_001_rptSalePOS");
        this.cpr_reportconsole.TabIndex = 1;
        this.cpr_reportconsole.AddReportRequested(new System.EventHandler(this.iPrint1_eClickPreview));
        this.cpr_reportconsole.AddPrintRequested(new System.EventHandler(this.iPrint1_eClickExport));
        this.cpr_reportconsole.AddDesignRequested(new System.EventHandler(this.iPrint1_eClickPDF));
        this.cpr_reportconsole.AddCloseRequested(new System.EventHandler(this.iPrint1_eClickClose));
        // 
        // frm_mr_salehistory
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(788, 350);
        this.Controls.Add(this.cpr_reportconsole);
        this.Controls.Add(this.grp_boxprintrp);
        this.Name = "frm_mr_salehistory";
        this.Text = "ตัวเลือกการแสดงรายงาน Tree Detail";
        this.Load += new System.EventHandler(this.SearchForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.cmb_dateform.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_todate.Properties)).EndInit();
        this.grp_boxprintrp.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cmb_grp_id.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_groupdescription.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_retailunit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chb_wholesaleunit_desc.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chb_retailunit_dec.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_productgroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_type.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chb_detailpro.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmb_headerlinetype.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_endperiod.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_startperiod.Properties)).EndInit();
        this.ResumeLayout(false);

    }
}
