/*
 * Collects report filters (date range, number ranges, lookups, combo boxes and check boxes) and
 * turns them into query text that fills a DataSet for the report chosen in crvReport. On load,
 * loadFormDefault sets a whole-month date range, fills the lookups and combos, and configures the
 * picker. When the picker raises preview, print or design, the handler takes the picker's file
 * path and selected title. createReport then copies the dates from the editors, clears the data
 * set, builds the query from the getString helpers, binds every filter value as a parameter, and
 * adds the header table last. The filled data set is passed to ReportActions together with the
 * file path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;

public sealed class ReportFilterForm14 : XtraForm
{
    private PostgresAccess database;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// Shared by the query parameters and the header's period text; set to the current month on
    /// load and overwritten from the date editors before each report.
    /// </summary>
    private DateTime dStart;
    private DateTime dEnd;
    private PriceCalculator2 priceCalculator;

    private IContainer components;
    private GroupBox info;
    private DevExpress.XtraEditors.DateEdit dEnd1;
    private DevExpress.XtraEditors.DateEdit dStart1;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private SimpleButton cmdSe;
    private LookUpEdit lookSe;
    private SimpleButton cmdRe;
    private LookUpEdit lookRe;
    private SimpleButton cmdCh;
    private LookUpEdit lookCh;
    private LabelControl labelControl6;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private LabelControl labelControl1;
    private ComboBoxEdit cboMethod;
    private LabelControl labelControl11;
    private CheckButton cmdForm;
    private CheckButton cmdDate;
    private LabelControl labelControl9;
    private ComboBoxEdit cboForm;
    private CheckEdit chkCash;
    private CheckEdit chkService;
    private CheckEdit chkDiscount;
    private CheckEdit chkCN;
    private SimpleButton cmdBi;
    private LabelControl labelControl13;
    private TextEdit txtBi;
    private SimpleButton cmdSi;
    private TextEdit txtSi;
    private LabelControl labelControl12;
    private ReportPickerControl crvReport;
    private LabelControl labelControl10;
    private ComboBoxEdit cboGroup;

    /// <summary>
    /// Cleared and refilled on every report run, so it holds only the tables of the latest preview,
    /// print or design request.
    /// </summary>
    private DataSet dsSumDetail = new DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    /// <summary>
    /// Passed to the report picker as its user code once the form loads.
    /// </summary>
    private string tagForm = string.Empty;

    /// <summary>
    /// InitializeComponent must run first, because loadFormDefault and the event handlers use the
    /// controls it creates.
    /// </summary>
    public ReportFilterForm14()
    {
        InitializeComponent();

        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        tagForm = StringTable.GetString2(-1717296451);
        sqliteDatabase.Connect();
    }

    /// <summary>
    /// Maps each of the four cboForm items to its own tax code. Any other text, such as a value
    /// typed into the combo, falls through to the final fallback code.
    /// </summary>
    private string getTaxType(string taxType)
    {
        string tax = string.Empty;

        if (taxType == StringTable.GetString2(-1716705050))
        {
            tax = StringTable.GetString2(-1716729135);
        }
        else if (taxType == StringTable.GetString2(-1716700155))
        {
            tax = StringTable.GetString2(-1716729181);
        }
        else if (taxType == StringTable.GetString2(-1716757834))
        {
            tax = StringTable.GetString2(-1716764765);
        }
        else if (taxType == StringTable.GetString2(-1716760397))
        {
            tax = StringTable.GetString2(-1716741347);
        }
        else
        {
            tax = StringTable.GetString2(-1716578752);
        }

        return tax;
    }

    /// <summary>
    /// Runs once from the Load event and sets every filter to its default before the user can
    /// request a report.
    /// </summary>
    private void loadFormDefault()
    {
        // Both bounds start on the first day of the current month. Going one month forward and
        // back one millisecond moves the end to the last day of that month at 23:59:59.999, so a
        // 30-day month ends on day 30.
        dStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dEnd = dEnd.AddMonths(1).AddMilliseconds(-1);

        dStart1.EditValue = dStart;
        dEnd1.EditValue = dEnd;

        lookupService.LoadTwoLookups(lookRe, lookSe, StringTable.GetString2(-1716759487));
        lookupService.LoadLookupByCode(lookCh, StringTable.GetString2(-1716535514));
        lookupService.FillDescriptionCombo(cboMethod);
        lookupService.FillComboWithEnable(cboGroup, true);

        // The four items are the same constants that getTaxType compares against, so any choice
        // from the list maps to a specific tax code.
        cboForm.Properties.Items.Clear();
        cboForm.Properties.Items.Add(StringTable.GetString2(-1716705050));
        cboForm.Properties.Items.Add(StringTable.GetString2(-1716700155));
        cboForm.Properties.Items.Add(StringTable.GetString2(-1716757834));
        cboForm.Properties.Items.Add(StringTable.GetString2(-1716760397));
        cboForm.EditValue = StringTable.GetString2(-1716760397);
        // Checking cmdForm fires its CheckedChanged handler, which unchecks cmdDate, so
        // getStringTax starts on the non-date branch.
        cmdForm.Checked = true;

        string connection = Settings2.GetLocationReportFile();
        string path = Application.StartupPath + StringTable.GetString2(-1716821434);

        crvReport.SetConnectionString(connection);
        crvReport.SetUserCode(tagForm);
        crvReport.SetBasePath(path);

        // Design and add/remove start enabled and are then turned off if either the footer setting
        // is off or the license is Limited; either condition alone is enough to disable them.
        crvReport.SetDesignEnabled(true);
        crvReport.SetAddRemoveEnabled(true);

        crvReport.SetFileExtension(Settings2.ReportFileExtension);
        crvReport.RefreshItems();

        if (!Settings2.ShowFooter)
        {
            crvReport.SetDesignEnabled(false);
            crvReport.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
        {
            crvReport.SetDesignEnabled(false);
            crvReport.SetAddRemoveEnabled(false);
        }

        crvReport.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        crvReport.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        crvReport.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);

        // Sizes the filter group to the picker's height plus an 8-pixel margin so the two panels
        // line up.
        info.Height = crvReport.Height + 8;
    }

    /// <summary>
    /// Must run before any query or header is built, because both read dStart and dEnd rather than
    /// the editors.
    /// </summary>
    private void getInfoFromBoard()
    {
        dStart = dStart1.DateTime;
        dEnd = dEnd1.DateTime;
    }

    /// <summary>
    /// Builds the query from two halves. Each half inserts the same alias entry, filter condition
    /// and check-box clause, and the tax clause is appended at the end. RetryLimit2 is spliced in
    /// as literal text, not bound as a parameter.
    /// </summary>
    private string getStringChecked()
    {
        return
            StringTable.GetString2(-1717296472) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716841931)
            + StringTable.GetString2(-1717293583)
            + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181)
            + getStringCondition()
            + getStringBlank()
            + StringTable.GetString2(-1717293848)
            + StringTable.GetString2(-1716775712)
            + StringTable.GetString2(-1717293952)
            + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181)
            + getStringCondition()
            + getStringBlank()
            + StringTable.GetString2(-1717293252)
            + StringTable.GetString2(-1716839357)
            + StringTable.GetString2(-1717293358)
            + getStringTax();
    }

    /// <summary>
    /// Same shape as getStringChecked, with different constant pieces around the shared condition,
    /// check-box and tax fragments.
    /// </summary>
    private string getStringUnchecked()
    {
        return
            StringTable.GetString2(-1717293396) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716841931)
            + StringTable.GetString2(-1717294608)
            + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181)
            + getStringCondition()
            + getStringBlank()
            + StringTable.GetString2(-1717294921)
            + StringTable.GetString2(-1716775712)
            + StringTable.GetString2(-1717295024)
            + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181)
            + getStringCondition()
            + getStringBlank()
            + StringTable.GetString2(-1717294358)
            + StringTable.GetString2(-1716839357)
            + StringTable.GetString2(-1717294479)
            + getStringTax();
    }

    /// <summary>
    /// Third variant with the same structure; only the constant pieces differ.
    /// </summary>
    private string getStringChild()
    {
        return
            StringTable.GetString2(-1717294538) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716841931)
            + StringTable.GetString2(-1717291622)
            + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181)
            + getStringCondition()
            + getStringBlank()
            + StringTable.GetString2(-1717291928)
            + StringTable.GetString2(-1716775712)
            + StringTable.GetString2(-1717291023)
            + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181)
            + getStringCondition()
            + getStringBlank()
            + StringTable.GetString2(-1717291392)
            + StringTable.GetString2(-1716839357)
            + StringTable.GetString2(-1717291497)
            + getStringTax();
    }

    /// <summary>
    /// Both branches share the prefix and the getTaxType code and differ only in the closing piece,
    /// which is chosen by whether cmdDate is checked.
    /// </summary>
    private string getStringTax()
    {
        string tax = string.Empty;
        if (cmdDate.Checked)
        {
            tax = tax + StringTable.GetString2(-1716850874) + getTaxType(cboForm.Text)
                + StringTable.GetString2(-1716768566);
        }
        else
        {
            tax = tax + StringTable.GetString2(-1716850874) + getTaxType(cboForm.Text)
                + StringTable.GetString2(-1716738548);
        }
        return tax;
    }

    /// <summary>
    /// Adds one fragment for each checked box; with all four boxes unchecked it returns an empty
    /// string and the query gets no clause from it.
    /// </summary>
    private string getStringBlank()
    {
        string blank = string.Empty;

        if (chkCash.Checked) { blank += StringTable.GetString2(-1716594193); }
        if (chkService.Checked) { blank += StringTable.GetString2(-1716594220); }
        if (chkDiscount.Checked) { blank += StringTable.GetString2(-1716594215); }
        if (chkCN.Checked) { blank += StringTable.GetString2(-1716594226); }

        if (!blank.Trim().Equals(string.Empty))
        {
            // The joined fragments lose their last character before being wrapped in the opening
            // piece and the same closing piece the builders use after the alias entry.
            blank = blank.Substring(0, blank.Length - 1);
            blank = StringTable.GetString2(-1716840215) + blank + StringTable.GetString2(-1716881181);
        }

        return blank;
    }

    /// <summary>
    /// Each fragment is added only when its editor is non-blank. The query text changes with the
    /// filters, but the parameter list bound later does not.
    /// </summary>
    private string getStringCondition()
    {
        string condition = string.Empty;

        // The invoice-number range counts only when both ends are filled; one filled end alone
        // adds nothing.
        if (!txtSi.Text.Trim().Equals(string.Empty) && !txtBi.Text.Trim().Equals(string.Empty))
        {
            condition += StringTable.GetString2(-1716840246);
        }
        // Likewise, both lookRe and lookSe must be non-blank for their range fragment to be added.
        if (!lookRe.Text.Trim().Equals(string.Empty) && !lookSe.Text.Trim().Equals(string.Empty))
        {
            condition += StringTable.GetString2(-1716881236);
        }
        if (!lookCh.Text.Trim().Equals(string.Empty))
        {
            condition += StringTable.GetString2(-1717292564);
        }
        if (!cboMethod.Text.Trim().Equals(string.Empty))
        {
            condition += StringTable.GetString2(-1716840308);
        }
        if (!cboGroup.Text.Trim().Equals(string.Empty))
        {
            condition += StringTable.GetString2(-1716880442);
        }

        return condition;
    }

    /// <summary>
    /// Binds all nine parameters every time, whether or not getStringCondition included the
    /// fragment that refers to each one. Lookup and combo values are passed as EditValue objects,
    /// the number range as text.
    /// </summary>
    private void loadParamaterValueLookUp(string txtQuery)
    {
        string query = string.Empty;
        query = txtQuery;

        database.Prepare(query);
        database.AddParameter(StringTable.GetString2(-1716755217), this.dStart);
        database.AddParameter(StringTable.GetString2(-1716774203), this.dEnd);
        database.AddParameter(StringTable.GetString2(-1716840388), txtSi.Text);
        database.AddParameter(StringTable.GetString2(-1716840403), txtBi.Text);
        database.AddParameter(StringTable.GetString2(-1716880520), lookRe.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880534), lookSe.EditValue);
        database.AddParameter(StringTable.GetString2(-1716785166), lookCh.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840418), cboMethod.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880609), cboGroup.EditValue);

        DataTable dtb = null;
        // A positive return from Fill leaves the method before the table is added, so the
        // data set then holds only the header table built afterwards.
        if (database.Fill(StringTable.GetString2(-1716918340), ref dtb, true) > 0) { return; }

        dsSumDetail.Tables.Add(dtb);
    }

    /// <summary>
    /// Builds a single-row header table from settings plus a period string that formats dStart and
    /// dEnd with the same format constant.
    /// </summary>
    private void createHeaderTable()
    {
        DataTable dtb = null;
        ReportRowTable header = new ReportRowTable();
        string period = StringTable.GetString2(-1716755285) + dStart.ToString(StringTable.GetString2(-1716523078))
            + StringTable.GetString2(-1716777226) + dEnd.ToString(StringTable.GetString2(-1716523078));

        // Either the title from Settings2 or a stored setting fills the same title key.
        if (Settings2.IsHighlighted)
        {
            header.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch fills three header keys, while the stored-settings branch fills those
        // three plus one more key.
        if (Settings2.UseCustomHeader)
        {
            header.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            header.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            header.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        // These two keys and the period are set in both cases, after the branch.
        header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        header.SetValue(StringTable.GetString2(-1716754485), period);

        dtb = header.GetTable();
        dsSumDetail.Tables.Add(dtb);
    }

    /// <summary>
    /// Selects a query builder by the picker's title. Three titles use getStringChecked, one uses
    /// getStringUnchecked and one uses getStringChild. An unmatched title runs no query, but the
    /// header table is still added.
    /// </summary>
    private void createReport(string reportType)
    {
        getInfoFromBoard();
        // Without clearing, tables from an earlier run would stay in the shared data set alongside
        // the new ones.
        dsSumDetail.Tables.Clear();

        if (reportType == StringTable.GetString2(-1717292674))
        {
            loadParamaterValueLookUp(getStringChecked());
        }
        else if (reportType == StringTable.GetString2(-1717292692))
        {
            loadParamaterValueLookUp(getStringChecked());
        }
        else if (reportType == StringTable.GetString2(-1717292732))
        {
            loadParamaterValueLookUp(getStringUnchecked());
        }
        else if (reportType == StringTable.GetString2(-1717292737))
        {
            loadParamaterValueLookUp(getStringChild());
        }
        else if (reportType == StringTable.GetString2(-1717292758))
        {
            loadParamaterValueLookUp(getStringChecked());
        }

        // The header table is added after any data table, so it comes last in the set.
        createHeaderTable();
    }

    #region User Event
    private void loadForm(object sender, EventArgs e)
    {
        loadFormDefault();
    }

    /// <summary>
    /// Wired to cmdRe's Click event despite its name; it refills lookRe through ReportActions.
    /// </summary>
    private void cmdRe_EditValueChanged(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(lookRe);
        // After filling lookRe, its key value is copied to lookSe.
        lookSe.EditValue = lookRe.EditValue;
    }

    /// <summary>
    /// Mirrors the start value into lookSe, so choosing one value gives a range of that single
    /// value until lookSe is changed.
    /// </summary>
    private void lookRe_EditValueChanged(object sender, EventArgs e)
    {
        lookSe.EditValue = lookRe.EditValue;
    }

    private void cmdSe_Click(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(lookSe);
    }

    private void cmdCh_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(lookCh);
    }

    /// <summary>
    /// Together with cmdForm_Click, this keeps the two buttons in opposite states. Checking one
    /// unchecks the other, and unchecking one checks the other; the second handler then finds its
    /// partner already in the right state.
    /// </summary>
    private void cmdDate_Click(object sender, EventArgs e)
    {
        if (cmdDate.Checked)
        {
            cmdForm.Checked = false;
            return;
        }
        cmdForm.Checked = true;
    }

    private void cmdForm_Click(object sender, EventArgs e)
    {
        if (cmdForm.Checked)
        {
            cmdDate.Checked = false;
            return;
        }
        cmdDate.Checked = true;
    }

    /// <summary>
    /// After ReportActions formats txtSi, the end number is set to match it, as in
    /// txtSi_EditValueChanged.
    /// </summary>
    private void cmdSi_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txtSi);
        txtBi.EditValue = txtSi.Text;
    }

    private void cmdBi_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txtBi);
    }

    /// <summary>
    /// Typing a start number copies it to the end number, giving a one-invoice range until txtBi is
    /// edited.
    /// </summary>
    private void txtSi_EditValueChanged(object sender, EventArgs e)
    {
        txtBi.EditValue = txtSi.Text;
    }

    /// <summary>
    /// Only Enter is handled; it hands txtSi to ReportActions.ApplyDecodedText.
    /// </summary>
    private void txtSi_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            reportActions.ApplyDecodedText(txtSi);
        }
    }

    private void txtBi_KeyDown(object sender, KeyEventArgs e)
    {
        if(e.KeyCode == Keys.Enter)
        {
            reportActions.ApplyDecodedText(txtBi);
        }
    }

    private void bar2_CloseUp(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// The file path is read before createReport, and the same filled dsSumDetail goes to the
    /// designer; the print and preview handlers below follow the same order.
    /// </summary>
    private void btnEdit_Click(object sender, EventArgs e)
    {
        string file = crvReport.GetFullFilePath();
        createReport(crvReport.GetSelectedTitle());
        ReportActions.OpenReportForm(file, dsSumDetail);
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
        string file = crvReport.GetFullFilePath();
        createReport(crvReport.GetSelectedTitle());
        ReportActions.PrintReport(file, dsSumDetail);
    }

    private void cmdPreveiw_Click(object sender, EventArgs e)
    {
        string file = crvReport.GetFullFilePath();
        createReport(crvReport.GetSelectedTitle());
        ReportActions.PreviewReport(file, dsSumDetail);
    }

    #endregion

    /// <summary>
    /// Disposes the designer container, which owns imageCollection1, and then lets the base form
    /// dispose the controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls. It wires cmdRe.Click to cmdRe_EditValueChanged and the
    /// CheckedChanged events of cmdForm and cmdDate to their _Click handlers. The picker's preview,
    /// print, design and close requests go to their handlers, and Load goes to loadForm. All four
    /// check boxes start checked, and both date editors start null until loadFormDefault fills
    /// them.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm14));
        this.info = new System.Windows.Forms.GroupBox();
        this.cmdBi = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
        this.txtBi = new DevExpress.XtraEditors.TextEdit();
        this.cmdSi = new DevExpress.XtraEditors.SimpleButton();
        this.txtSi = new DevExpress.XtraEditors.TextEdit();
        this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
        this.chkCN = new DevExpress.XtraEditors.CheckEdit();
        this.chkService = new DevExpress.XtraEditors.CheckEdit();
        this.chkDiscount = new DevExpress.XtraEditors.CheckEdit();
        this.chkCash = new DevExpress.XtraEditors.CheckEdit();
        this.cmdForm = new DevExpress.XtraEditors.CheckButton();
        this.cmdDate = new DevExpress.XtraEditors.CheckButton();
        this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
        this.cboForm = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.cboMethod = new DevExpress.XtraEditors.ComboBoxEdit();
        this.cmdCh = new DevExpress.XtraEditors.SimpleButton();
        this.lookCh = new DevExpress.XtraEditors.LookUpEdit();
        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.cmdSe = new DevExpress.XtraEditors.SimpleButton();
        this.lookSe = new DevExpress.XtraEditors.LookUpEdit();
        this.cmdRe = new DevExpress.XtraEditors.SimpleButton();
        this.lookRe = new DevExpress.XtraEditors.LookUpEdit();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.dEnd1 = new DevExpress.XtraEditors.DateEdit();
        this.dStart1 = new DevExpress.XtraEditors.DateEdit();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.crvReport = new ReportPickerControl();
        this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
        this.cboGroup = new DevExpress.XtraEditors.ComboBoxEdit();
        this.info.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtBi.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSi.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCN.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkService.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDiscount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCash.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboForm.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboMethod.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookCh.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookSe.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookRe.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dEnd1.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dEnd1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dStart1.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dStart1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // info
        // 
        this.info.Controls.Add(this.labelControl10);
        this.info.Controls.Add(this.cboGroup);
        this.info.Controls.Add(this.cmdBi);
        this.info.Controls.Add(this.labelControl13);
        this.info.Controls.Add(this.txtBi);
        this.info.Controls.Add(this.cmdSi);
        this.info.Controls.Add(this.txtSi);
        this.info.Controls.Add(this.labelControl12);
        this.info.Controls.Add(this.chkCN);
        this.info.Controls.Add(this.chkService);
        this.info.Controls.Add(this.chkDiscount);
        this.info.Controls.Add(this.chkCash);
        this.info.Controls.Add(this.cmdForm);
        this.info.Controls.Add(this.cmdDate);
        this.info.Controls.Add(this.labelControl9);
        this.info.Controls.Add(this.cboForm);
        this.info.Controls.Add(this.labelControl11);
        this.info.Controls.Add(this.labelControl1);
        this.info.Controls.Add(this.cboMethod);
        this.info.Controls.Add(this.cmdCh);
        this.info.Controls.Add(this.lookCh);
        this.info.Controls.Add(this.labelControl6);
        this.info.Controls.Add(this.labelControl3);
        this.info.Controls.Add(this.cmdSe);
        this.info.Controls.Add(this.lookSe);
        this.info.Controls.Add(this.cmdRe);
        this.info.Controls.Add(this.lookRe);
        this.info.Controls.Add(this.labelControl2);
        this.info.Controls.Add(this.dEnd1);
        this.info.Controls.Add(this.dStart1);
        this.info.Controls.Add(this.labelControl4);
        this.info.Controls.Add(this.labelControl5);
        this.info.Location = new System.Drawing.Point(12, 13);
        this.info.Name = "info";
        this.info.Size = new System.Drawing.Size(435, 313);
        this.info.TabIndex = 0;
        this.info.TabStop = false;
        // 
        // cmdBi
        // 
        this.cmdBi.Image = ((System.Drawing.Image)(resources.GetObject("cmdBi.Image")));
        this.cmdBi.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdBi.Location = new System.Drawing.Point(397, 34);
        this.cmdBi.Name = "cmdBi";
        this.cmdBi.Size = new System.Drawing.Size(26, 23);
        this.cmdBi.TabIndex = 5;
        this.cmdBi.Click += new System.EventHandler(this.cmdBi_Click);
        // 
        // labelControl13
        // 
        this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl13.Location = new System.Drawing.Point(232, 38);
        this.labelControl13.Name = "labelControl13";
        this.labelControl13.Size = new System.Drawing.Size(37, 13);
        this.labelControl13.TabIndex = 3;
        this.labelControl13.Text = "Đến số";
        // 
        // txtBi
        // 
        this.txtBi.Location = new System.Drawing.Point(271, 35);
        this.txtBi.Name = "txtBi";
        this.txtBi.Size = new System.Drawing.Size(123, 20);
        this.txtBi.TabIndex = 4;
        this.txtBi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBi_KeyDown);
        // 
        // cmdSi
        // 
        this.cmdSi.Image = ((System.Drawing.Image)(resources.GetObject("cmdSi.Image")));
        this.cmdSi.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdSi.Location = new System.Drawing.Point(206, 34);
        this.cmdSi.Name = "cmdSi";
        this.cmdSi.Size = new System.Drawing.Size(26, 23);
        this.cmdSi.TabIndex = 2;
        this.cmdSi.Click += new System.EventHandler(this.cmdSi_Click);
        // 
        // txtSi
        // 
        this.txtSi.Location = new System.Drawing.Point(80, 35);
        this.txtSi.Name = "txtSi";
        this.txtSi.Size = new System.Drawing.Size(123, 20);
        this.txtSi.TabIndex = 1;
        this.txtSi.EditValueChanged += new System.EventHandler(this.txtSi_EditValueChanged);
        this.txtSi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSi_KeyDown);
        // 
        // labelControl12
        // 
        this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl12.Location = new System.Drawing.Point(13, 38);
        this.labelControl12.Name = "labelControl12";
        this.labelControl12.Size = new System.Drawing.Size(63, 13);
        this.labelControl12.TabIndex = 0;
        this.labelControl12.Text = "Từ số hóa đơn";
        // 
        // chkCN
        // 
        this.chkCN.EditValue = true;
        this.chkCN.Location = new System.Drawing.Point(78, 253);
        this.chkCN.Name = "chkCN";
        this.chkCN.Properties.Caption = "Điều chỉnh giảm";
        this.chkCN.Size = new System.Drawing.Size(100, 19);
        this.chkCN.TabIndex = 25;
        // 
        // chkService
        // 
        this.chkService.EditValue = true;
        this.chkService.Location = new System.Drawing.Point(78, 210);
        this.chkService.Name = "chkService";
        this.chkService.Properties.Caption = "Phí dịch vụ";
        this.chkService.Size = new System.Drawing.Size(100, 19);
        this.chkService.TabIndex = 23;
        // 
        // chkDiscount
        // 
        this.chkDiscount.EditValue = true;
        this.chkDiscount.Location = new System.Drawing.Point(78, 232);
        this.chkDiscount.Name = "chkDiscount";
        this.chkDiscount.Properties.Caption = "Chiết khấu";
        this.chkDiscount.Size = new System.Drawing.Size(100, 19);
        this.chkDiscount.TabIndex = 24;
        // 
        // chkCash
        // 
        this.chkCash.EditValue = true;
        this.chkCash.Location = new System.Drawing.Point(78, 189);
        this.chkCash.Name = "chkCash";
        this.chkCash.Properties.Caption = "Tiền chiết khấu";
        this.chkCash.Size = new System.Drawing.Size(100, 19);
        this.chkCash.TabIndex = 22;
        // 
        // cmdForm
        // 
        this.cmdForm.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739805))));
        this.cmdForm.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdForm.Location = new System.Drawing.Point(259, 281);
        this.cmdForm.Name = "cmdForm";
        this.cmdForm.Size = new System.Drawing.Size(27, 25);
        this.cmdForm.TabIndex = 29;
        this.cmdForm.CheckedChanged += new System.EventHandler(this.cmdForm_Click);
        // 
        // cmdDate
        // 
        this.cmdDate.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739829))));
        this.cmdDate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdDate.Location = new System.Drawing.Point(232, 281);
        this.cmdDate.Name = "cmdDate";
        this.cmdDate.Size = new System.Drawing.Size(27, 25);
        this.cmdDate.TabIndex = 28;
        this.cmdDate.CheckedChanged += new System.EventHandler(this.cmdDate_Click);
        // 
        // labelControl9
        // 
        this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl9.Location = new System.Drawing.Point(7, 287);
        this.labelControl9.Name = "labelControl9";
        this.labelControl9.Size = new System.Drawing.Size(90, 13);
        this.labelControl9.TabIndex = 26;
        this.labelControl9.Text = "Tùy chọn báo cáo";
        // 
        // cboForm
        // 
        this.cboForm.Location = new System.Drawing.Point(103, 284);
        this.cboForm.Name = "cboForm";
        this.cboForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboForm.Size = new System.Drawing.Size(123, 20);
        this.cboForm.TabIndex = 27;
        // 
        // labelControl11
        // 
        this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl11.Location = new System.Drawing.Point(7, 191);
        this.labelControl11.Name = "labelControl11";
        this.labelControl11.Size = new System.Drawing.Size(70, 13);
        this.labelControl11.TabIndex = 21;
        this.labelControl11.Text = "Tùy chọn thuế";
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(7, 142);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(70, 13);
        this.labelControl1.TabIndex = 19;
        this.labelControl1.Text = "Hình thức HĐ";
        // 
        // cboMethod
        // 
        this.cboMethod.Location = new System.Drawing.Point(80, 139);
        this.cboMethod.Name = "cboMethod";
        this.cboMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboMethod.Size = new System.Drawing.Size(123, 20);
        this.cboMethod.TabIndex = 20;
        // 
        // cmdCh
        // 
        this.cmdCh.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893283))));
        this.cmdCh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdCh.Location = new System.Drawing.Point(206, 112);
        this.cmdCh.Name = StringTable.GetString2(-1716893322);
        this.cmdCh.Size = new System.Drawing.Size(26, 23);
        this.cmdCh.TabIndex = 18;
        this.cmdCh.Click += new System.EventHandler(this.cmdCh_Click);
        // 
        // lookCh
        // 
        this.lookCh.Location = new System.Drawing.Point(80, 113);
        this.lookCh.Name = "lookCh";
        this.lookCh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookCh.Properties.NullText = "";
        this.lookCh.Size = new System.Drawing.Size(123, 20);
        this.lookCh.TabIndex = 17;
        // 
        // labelControl6
        // 
        this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl6.Location = new System.Drawing.Point(7, 117);
        this.labelControl6.Name = StringTable.GetString2(-1716764941);
        this.labelControl6.Size = new System.Drawing.Size(70, 13);
        this.labelControl6.TabIndex = 16;
        this.labelControl6.Text = StringTable.GetString2(-1716550157);
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(234, 90);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(34, 13);
        this.labelControl3.TabIndex = 13;
        this.labelControl3.Text = "Đến số";
        // 
        // cmdSe
        // 
        this.cmdSe.Image = ((System.Drawing.Image)(resources.GetObject("cmdSe.Image")));
        this.cmdSe.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdSe.Location = new System.Drawing.Point(397, 86);
        this.cmdSe.Name = "cmdSe";
        this.cmdSe.Size = new System.Drawing.Size(26, 23);
        this.cmdSe.TabIndex = 15;
        this.cmdSe.Click += new System.EventHandler(this.cmdSe_Click);
        // 
        // lookSe
        // 
        this.lookSe.Location = new System.Drawing.Point(271, 87);
        this.lookSe.Name = "lookSe";
        this.lookSe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookSe.Properties.NullText = "";
        this.lookSe.Size = new System.Drawing.Size(123, 20);
        this.lookSe.TabIndex = 14;
        // 
        // cmdRe
        // 
        this.cmdRe.Image = ((System.Drawing.Image)(resources.GetObject("cmdRe.Image")));
        this.cmdRe.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdRe.Location = new System.Drawing.Point(206, 86);
        this.cmdRe.Name = "cmdRe";
        this.cmdRe.Size = new System.Drawing.Size(26, 23);
        this.cmdRe.TabIndex = 12;
        this.cmdRe.Click += new System.EventHandler(this.cmdRe_EditValueChanged);
        // 
        // lookRe
        // 
        this.lookRe.Location = new System.Drawing.Point(80, 87);
        this.lookRe.Name = "lookRe";
        this.lookRe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookRe.Properties.NullText = "";
        this.lookRe.Size = new System.Drawing.Size(123, 20);
        this.lookRe.TabIndex = 11;
        this.lookRe.EditValueChanged += new System.EventHandler(this.lookRe_EditValueChanged);
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(7, 91);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(70, 13);
        this.labelControl2.TabIndex = 10;
        this.labelControl2.Text = "Loại khu vực";
        // 
        // dEnd1
        // 
        this.dEnd1.EditValue = null;
        this.dEnd1.Location = new System.Drawing.Point(271, 61);
        this.dEnd1.Name = "dEnd1";
        this.dEnd1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dEnd1.Properties.ValidateOnEnterKey = true;
        this.dEnd1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dEnd1.Size = new System.Drawing.Size(123, 20);
        this.dEnd1.TabIndex = 9;
        // 
        // dStart1
        // 
        this.dStart1.EditValue = null;
        this.dStart1.Location = new System.Drawing.Point(80, 61);
        this.dStart1.Name = "dStart1";
        this.dStart1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dStart1.Properties.ValidateOnEnterKey = true;
        this.dStart1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dStart1.Size = new System.Drawing.Size(123, 20);
        this.dStart1.TabIndex = 7;
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(7, 64);
        this.labelControl4.Name = "labelControl4";
        this.labelControl4.Size = new System.Drawing.Size(70, 13);
        this.labelControl4.TabIndex = 6;
        this.labelControl4.Text = "Từ ngày";
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(234, 64);
        this.labelControl5.Name = "labelControl5";
        this.labelControl5.Size = new System.Drawing.Size(34, 13);
        this.labelControl5.TabIndex = 8;
        this.labelControl5.Text = "Đến ngày";
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
        this.imageCollection1.Images.SetKeyName(0, "Save-icon.png");
        // 
        // crvReport
        // 
        this.crvReport.SetDesignEnabled(true);
        this.crvReport.SetAddRemoveEnabled(true);
        this.crvReport.SetConnectionString(string.Empty);
        this.crvReport.SetUserCode(string.Empty);
        this.crvReport.Location = new System.Drawing.Point(453, 22);
        this.crvReport.Name = "crvReport";
        this.crvReport.SetFileExtension(StringTable.GetString2(-1716765545));
        this.crvReport.Size = new System.Drawing.Size(327, 304);
        this.crvReport.SetBasePath(string.Empty);
        this.crvReport.SetReportType(StringTable.GetString2(-1716767819));
        this.crvReport.TabIndex = 119;
        this.crvReport.AddReportRequested(new System.EventHandler(this.cmdPreveiw_Click));
        this.crvReport.AddPrintRequested(new System.EventHandler(this.btnPrint_Click));
        this.crvReport.AddDesignRequested(new System.EventHandler(this.btnEdit_Click));
        this.crvReport.AddCloseRequested(new System.EventHandler(this.bar2_CloseUp));
        // 
        // labelControl10
        // 
        this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl10.Location = new System.Drawing.Point(7, 168);
        this.labelControl10.Name = "labelControl10";
        this.labelControl10.Size = new System.Drawing.Size(70, 13);
        this.labelControl10.TabIndex = 36;
        this.labelControl10.Text = "Hóa đơn nhóm";
        // 
        // cboGroup
        // 
        this.cboGroup.Location = new System.Drawing.Point(80, 165);
        this.cboGroup.Name = StringTable.GetString2(-1716733203);
        this.cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboGroup.Size = new System.Drawing.Size(123, 20);
        this.cboGroup.TabIndex = 37;
        // 
        // ReportFilterForm14
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.crvReport);
        this.Controls.Add(this.info);
        this.Name = "fSumElementReceipt";
        this.Text = "Tổng hợp doanh thu dịch vụ";
        this.Load += new System.EventHandler(this.loadForm);
        this.info.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtBi.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSi.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCN.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkService.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDiscount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCash.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboForm.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboMethod.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookCh.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookSe.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookRe.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dEnd1.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dEnd1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dStart1.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dStart1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).EndInit();
        this.ResumeLayout(false);

    }
}
