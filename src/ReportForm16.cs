/*
 * A report filter form collects item, category, group, date, location, type and stock choices,
 * turns them into a query, runs it and hands the rows to a report preview or designer. On load,
 * InitializeData fills the pickers and selects the default report type, which also picks the
 * report file name. Preview and Design both call LoadReportData, which calls BuildQuery.
 * BuildQuery draws on BuildFilter and GetSortColumn. The shared reportData set is cleared and
 * refilled on every click, and the two sort-direction buttons keep each other's states opposite.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class ReportForm16 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Database, lookup and report helpers are created once in the constructor from the current
    /// shared session and reused for every load.
    /// </summary>
    private PostgresAccess db;
    private LookupService lookupService;
    private ReportActions reportActions;
    /// <summary>
    /// Set only in LoadReportData, just before being bound as the date-range parameters.
    /// </summary>
    private DateTime fromDate;
    private DateTime toDate;
    private System.ComponentModel.IContainer components;
    private SimpleButton btnClose;
    private SimpleButton btnPreview;
    private LabelControl lblCategoryFrom;
    private ComboBoxEdit cboCategoryFrom;
    private LabelControl lblCategoryTo;
    private ComboBoxEdit cboCategoryTo;
    private SimpleButton btnDesign;
    private GroupBox grpFilter;
    private LabelControl lblItemFrom;
    private LabelControl lblItemTo;
    private TextEdit txtItemTo;
    private TextEdit txtItemFrom;
    private LabelControl lblGroup;
    private LabelControl lblSortBy;
    private ComboBoxEdit cboSortBy;
    private CheckButton btnDescending;
    private CheckButton btnAscending;
    private CheckEdit chkIncludeAll;
    private LookUpEdit lueGroup;
    private SimpleButton btnFindItemTo;
    private SimpleButton btnFindItemFrom;
    private LabelControl lblLocation;
    private ComboBoxEdit cboLocation;
    private RadioGroup rgReportType;
    private Label lblReportType;
    private DateEdit dtTo;
    private DateEdit dtFrom;
    private LabelControl lblDateFrom;
    private LabelControl lblDateTo;
    private CheckEdit chkFirstType;
    private CheckEdit chkSecondType;
    private LabelControl lblItemType;
    private ComboBoxEdit cboItemType;
    private ComboBoxEdit cboStockFilter;
    private LabelControl lblStockFilter;
    /// <summary>
    /// Holds the query result table and the header table passed to the report; LoadReportData
    /// clears it first, so it never gathers tables from earlier clicks.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase localDb = new SqliteDatabase();
    private string appPath = string.Empty;
    /// <summary>
    /// Stays empty until rgReportType_EditValueChanged assigns it, and keeps its last value for any
    /// report-type value that handler does not match.
    /// </summary>
    private string reportFileName = string.Empty;

    /// <summary>
    /// InitializeComponent runs first so the controls exist before Form_Load fills them; the local
    /// database is connected here for the form's lifetime.
    /// </summary>
    public ReportForm16()
    {
        InitializeComponent();
        db = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        reportActions = new ReportActions();
        localDb.Connect();
        appPath = Application.StartupPath + StringTable.GetString2(-1716578478);
    }

    /// <summary>
    /// Resolves the sort choice to a column name. One report type takes one prefix and every other
    /// type takes a second prefix. The second sort option returns a column with no prefix at all,
    /// and any text matching none of the five options falls back to the same column as the first
    /// option.
    /// </summary>
    private string GetSortColumn(string sortBy)
    {
        string column = string.Empty;
        string prefix = string.Empty;
        if (rgReportType.EditValue.ToString().Equals(StringTable.GetString2(-1716767699)))
        {
            prefix = StringTable.GetString2(-1716728006);
        }
        else
        {
            prefix = StringTable.GetString2(-1716726847);
        }

        if (sortBy == StringTable.GetString2(-1716705050))
        {
            column = prefix + StringTable.GetString2(-1716590174);
        }
        else if (sortBy == StringTable.GetString2(-1716590155))
        {
            column = StringTable.GetString2(-1716729163);
        }
        else if (sortBy == StringTable.GetString2(-1716700155))
        {
            column = prefix + StringTable.GetString2(-1716590190);
        }
        else if (sortBy == StringTable.GetString2(-1716757834))
        {
            column = prefix + StringTable.GetString2(-1716590206);
        }
        else if (sortBy == StringTable.GetString2(-1716729461))
        {
            column = prefix + StringTable.GetString2(-1716590219);
        }
        else
        {
            column = prefix + StringTable.GetString2(-1716590174);
        }
        return column;
    }

    /// <summary>
    /// Fills the pickers and sets defaults. Must run after the constructor, because the lookup
    /// service fills these controls.
    /// </summary>
    private void InitializeData()
    {
        lookupService.FillDescriptionCombo(cboCategoryFrom);
        lookupService.FillDescriptionCombo(cboCategoryTo);
        lookupService.LoadLookupByCode(lueGroup, StringTable.GetString2(-1716758612));
        // The blank first entry lets the user pick no item type, which BuildFilter treats as no
        // type filter.
        cboItemType.Properties.Items.Add(string.Empty);
        lookupService.FillComboFromData(cboItemType);
        lookupService.FillComboWithEnable(cboLocation, true);

        cboSortBy.Properties.Items.Clear();
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716705050));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716700155));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716757834));
        cboSortBy.EditValue = StringTable.GetString2(-1716705050);

        cboStockFilter.Properties.Items.Add(StringTable.GetString2(-1716578735));
        cboStockFilter.Properties.Items.Add(StringTable.GetString2(-1716606064));
        // The third stock option is offered only when the edition setting is zero, so
        // BuildFilter's third stock branch can only match in that edition.
        if (Settings2.Edition == 0)
        {
            cboStockFilter.Properties.Items.Add(StringTable.GetString2(-1716602273));
        }
        cboStockFilter.EditValue = StringTable.GetString2(-1716578735);

        // The designer already sets this same value, so the assignment may not raise
        // EditValueChanged; the direct call guarantees reportFileName is set before the first
        // preview.
        rgReportType.EditValue = StringTable.GetString2(-1716726319);
        rgReportType_EditValueChanged(null, null);

        if (!Settings2.ShowFooter)
        {
            btnDesign.Enabled = false;
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
        {
            btnDesign.Enabled = false;
        }
    }

    /// <summary>
    /// Appends one filter fragment per active criterion, in a fixed order, with each check
    /// independent of the others. A range needs both ends non-blank. For example, item From "A"
    /// with a blank To adds no item fragment at all, though LoadReportData still binds both values
    /// as parameters.
    /// </summary>
    private string BuildFilter()
    {
        string filter = string.Empty;
        if (!txtItemFrom.Text.Trim().Equals(string.Empty) && !txtItemTo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716851695);
        }
        if (!cboCategoryFrom.Text.Trim().Equals(string.Empty) && !cboCategoryTo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716850729);
        }
        if (!lueGroup.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716850770);
        }
        if (!chkIncludeAll.Checked)
        {
            filter += StringTable.GetString2(-1716850828);
        }
        if (!dtFrom.Text.Trim().Equals(string.Empty) && !dtTo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716852291);
        }
        // Exactly one checked type adds its fragment; both checked or neither checked adds none,
        // leaving both kinds in the result.
        if (chkFirstType.Checked && !chkSecondType.Checked)
        {
            filter += StringTable.GetString2(-1716578291);
        }
        else if (!chkFirstType.Checked && chkSecondType.Checked)
        {
            filter += StringTable.GetString2(-1716578267);
        }
        if (!cboItemType.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716577383);
        }
        // The first (default) stock option adds nothing; only the other two narrow the rows.
        if (cboStockFilter.EditValue.ToString().Equals(StringTable.GetString2(-1716606064)))
        {
            filter += StringTable.GetString2(-1716577323);
        }
        else if (cboStockFilter.EditValue.ToString().Equals(StringTable.GetString2(-1716602273)))
        {
            filter += StringTable.GetString2(-1716577359);
        }
        return filter;
    }

    /// <summary>
    /// Chooses a query template by report type and splices in the decimal-places setting, the
    /// RetryLimit2 setting, the location clause and BuildFilter's fragments. Two templates also add
    /// a trailing fragment after the filter. It then appends the ordering, so the filter text
    /// always sits before the order clause.
    /// </summary>
    private string BuildQuery()
    {
        string query = string.Empty;
        string orderSuffix = string.Empty;
        string reportType = rgReportType.EditValue.ToString();
        string decimalPlaces = Settings2.DecimalPlaces.ToString();
        string locationFilter = string.Empty;
        if (!cboLocation.Text.Trim().Equals(string.Empty))
        {
            // Location is joined into the text rather than bound as a parameter. Single quotes are
            // doubled, so a location of O'Hare becomes O''Hare between the two surrounding
            // fragments.
            locationFilter = StringTable.GetString2(-1716854597) + cboLocation.Text.Replace("'", "''") + StringTable.GetString2(-1716770838);
        }

        if (reportType == StringTable.GetString2(-1716727460))
        {
            query = StringTable.GetString2(-1716852355) + BuildFilter();
            orderSuffix = string.Empty;
        }
        else if (reportType == StringTable.GetString2(-1716726319))
        {
            query = StringTable.GetString2(-1716852593) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716851890) + locationFilter + StringTable.GetString2(-1716852109) + BuildFilter();
            orderSuffix = string.Empty;
        }
        else if (reportType == StringTable.GetString2(-1716767611))
        {
            query = StringTable.GetString2(-1716849164) + decimalPlaces + StringTable.GetString2(-1716849526) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716849654) + locationFilter + StringTable.GetString2(-1716848907) + BuildFilter();
            orderSuffix = StringTable.GetString2(-1716586695);
        }
        else if (reportType == StringTable.GetString2(-1716767715))
        {
            query = StringTable.GetString2(-1716848984) + decimalPlaces + StringTable.GetString2(-1716849526) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716850502) + locationFilter + StringTable.GetString2(-1716849696) + BuildFilter() + StringTable.GetString2(-1716849995);
            orderSuffix = StringTable.GetString2(-1716586695);
        }
        else if (reportType == StringTable.GetString2(-1716767699))
        {
            query = StringTable.GetString2(-1716847134) + decimalPlaces + StringTable.GetString2(-1716849526) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716846872) + locationFilter + StringTable.GetString2(-1716848907) + BuildFilter() + StringTable.GetString2(-1716848188);
            orderSuffix = StringTable.GetString2(-1716585407);
        }

        // Descending order is used whenever btnAscending is unchecked. The per-type orderSuffix
        // follows the direction, adding further sort keys for some report types.
        if (btnAscending.Checked)
        {
            query = query + StringTable.GetString2(-1716738519) + GetSortColumn(cboSortBy.Text) + StringTable.GetString2(-1716738536) + orderSuffix;
        }
        else
        {
            query = query + StringTable.GetString2(-1716738519) + GetSortColumn(cboSortBy.Text) + StringTable.GetString2(-1716738548) + orderSuffix;
        }
        return query;
    }

    /// <summary>
    /// Rebuilds reportData from the current control values: the query result first, then a single
    /// header table describing the filters chosen.
    /// </summary>
    private void LoadReportData()
    {
        DataTable table;
        reportData.Tables.Clear();
        string query = BuildQuery();
        fromDate = dtFrom.DateTime;
        toDate = dtTo.DateTime;
        // Moves the end bound to the last millisecond of the chosen day, so a To date at midnight
        // becomes 23:59:59.999 of that same day, and rows stamped any time that day are included.
        toDate = toDate.AddDays(1d).AddMilliseconds(-1d);

        // All eight parameters are bound after Prepare, whether or not BuildFilter put their
        // placeholders into the query.
        db.Prepare(query);
        db.AddParameter(StringTable.GetString2(-1716850890), txtItemFrom.EditValue);
        db.AddParameter(StringTable.GetString2(-1716850887), txtItemTo.EditValue);
        db.AddParameter(StringTable.GetString2(-1716850900), cboCategoryFrom.EditValue);
        db.AddParameter(StringTable.GetString2(-1716850914), cboCategoryTo.EditValue);
        db.AddParameter(StringTable.GetString2(-1716850944), lueGroup.EditValue);
        db.AddParameter(StringTable.GetString2(-1716848386), fromDate);
        db.AddParameter(StringTable.GetString2(-1716848416), toDate);
        db.AddParameter(StringTable.GetString2(-1716584923), cboItemType.EditValue);
        table = null;
        // When Fill returns a value above zero, the method returns at once; reportData then holds
        // no tables, and the caller still opens the report with it.
        if (db.Fill(StringTable.GetString2(-1716752118), ref table, true) > 0)
        {
            return;
        }
        reportData.Tables.Add(table);

        table = null;
        // The header row joins each From/To pair with a separator fragment and stores the
        // description of the selected report type, not its value.
        ReportRowTable header = new ReportRowTable();
        header.SetValue(StringTable.GetString2(-1716754485), txtItemFrom.Text + StringTable.GetString2(-1716777226) + txtItemTo.Text);
        header.SetValue(StringTable.GetString2(-1716733936), cboCategoryFrom.Text + StringTable.GetString2(-1716777226) + cboCategoryTo.Text);
        header.SetValue(StringTable.GetString2(-1716733938), lueGroup.Text);
        header.SetValue(StringTable.GetString2(-1716904430), cboLocation.Text);
        header.SetValue(StringTable.GetString2(-1716904448), rgReportType.Properties.Items[rgReportType.SelectedIndex].Description);
        table = header.GetTable();
        reportData.Tables.Add(table);
    }

    private void Form_Load(object sender, EventArgs e)
    {
        InitializeData();
    }

    /// <summary>
    /// Choosing a From category copies it to To, so a single category is the default range.
    /// </summary>
    private void cboCategoryFrom_SelectedIndexChanged(object sender, EventArgs e)
    {
        cboCategoryTo.EditValue = cboCategoryFrom.EditValue;
    }

    /// <summary>
    /// Data is reloaded before the designer opens, so the layout is edited against the current
    /// filters; the path combines appPath, a fixed segment, reportFileName and the configured
    /// extension.
    /// </summary>
    private void btnDesign_Click(object sender, EventArgs e)
    {
        string fileName = reportFileName;
        LoadReportData();
        ReportActions.OpenReportForm(appPath + StringTable.GetString2(-1716767837) + fileName + Settings2.ReportFileExtension, reportData);
    }

    private void btnPreview_Click(object sender, EventArgs e)
    {
        string fileName = reportFileName;
        LoadReportData();
        ReportActions.PreviewReport(appPath + StringTable.GetString2(-1716767837) + fileName + Settings2.ReportFileExtension, reportData);
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// The two direction buttons stay opposite. Checking Descending unchecks Ascending, and this
    /// handler then sets Descending to true, which is no change, so the cascade ends. Unchecking
    /// the active button re-checks the other one, so exactly one button is always checked.
    /// </summary>
    private void btnAscending_CheckedChanged(object sender, EventArgs e)
    {
        if (btnAscending.Checked)
        {
            btnDescending.Checked = false;
            return;
        }
        btnDescending.Checked = true;
    }

    private void btnDescending_CheckedChanged(object sender, EventArgs e)
    {
        if (btnDescending.Checked)
        {
            btnAscending.Checked = false;
            return;
        }
        btnAscending.Checked = true;
    }

    /// <summary>
    /// Enter runs the report helper's text replacement on the From field; the resulting edit then
    /// copies into To through EditValueChanged.
    /// </summary>
    private void txtItemFrom_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            reportActions.ApplyDecodedText(txtItemFrom);
        }
    }

    /// <summary>
    /// After the helper updates the From field, To is set to match, so the range covers that single
    /// item.
    /// </summary>
    private void btnFindItemFrom_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txtItemFrom);
        txtItemTo.EditValue = txtItemFrom.Text;
    }

    /// <summary>
    /// Every change to From overwrites To; a value typed into To survives only until From changes
    /// again.
    /// </summary>
    private void txtItemFrom_EditValueChanged(object sender, EventArgs e)
    {
        txtItemTo.EditValue = txtItemFrom.Text;
    }

    private void btnFindItemTo_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txtItemTo);
    }

    private void txtItemTo_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            reportActions.ApplyDecodedText(txtItemTo);
        }
    }

    /// <summary>
    /// Maps each of the four radio values to a report file name used by Preview and Design.
    /// </summary>
    private void rgReportType_EditValueChanged(object sender, EventArgs e)
    {
        string reportType = rgReportType.EditValue.ToString();
        if (reportType == StringTable.GetString2(-1716726319))
        {
            reportFileName = StringTable.GetString2(-1716848431);
        }
        else if (reportType == StringTable.GetString2(-1716767611))
        {
            reportFileName = StringTable.GetString2(-1716848460);
        }
        else if (reportType == StringTable.GetString2(-1716767699))
        {
            reportFileName = StringTable.GetString2(-1716848494);
        }
        else if (reportType == StringTable.GetString2(-1716767715))
        {
            reportFileName = StringTable.GetString2(-1716848528);
        }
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
    /// Designer layout and event wiring. Its defaults matter elsewhere: Ascending starts checked,
    /// Include All starts true (no BuildFilter fragment), and the report type starts at the value
    /// InitializeData reapplies.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm16));
        lblCategoryFrom = new LabelControl();
        cboCategoryFrom = new ComboBoxEdit();
        lblCategoryTo = new LabelControl();
        cboCategoryTo = new ComboBoxEdit();
        grpFilter = new GroupBox();
        cboStockFilter = new ComboBoxEdit();
        lblStockFilter = new LabelControl();
        lblItemType = new LabelControl();
        cboItemType = new ComboBoxEdit();
        chkSecondType = new CheckEdit();
        chkFirstType = new CheckEdit();
        dtTo = new DateEdit();
        dtFrom = new DateEdit();
        lblDateFrom = new LabelControl();
        lblDateTo = new LabelControl();
        rgReportType = new RadioGroup();
        lblReportType = new Label();
        lblLocation = new LabelControl();
        cboLocation = new ComboBoxEdit();
        lueGroup = new LookUpEdit();
        chkIncludeAll = new CheckEdit();
        btnDescending = new CheckButton();
        btnAscending = new CheckButton();
        lblSortBy = new LabelControl();
        cboSortBy = new ComboBoxEdit();
        lblGroup = new LabelControl();
        btnFindItemTo = new SimpleButton();
        lblItemTo = new LabelControl();
        txtItemTo = new TextEdit();
        btnFindItemFrom = new SimpleButton();
        txtItemFrom = new TextEdit();
        lblItemFrom = new LabelControl();
        btnDesign = new SimpleButton();
        btnPreview = new SimpleButton();
        btnClose = new SimpleButton();
        ((System.ComponentModel.ISupportInitialize)cboCategoryFrom.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboCategoryTo.Properties).BeginInit();
        grpFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cboStockFilter.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboItemType.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkSecondType.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkFirstType.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtTo.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)rgReportType.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboLocation.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lueGroup.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkIncludeAll.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboSortBy.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtItemTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtItemFrom.Properties).BeginInit();
        base.SuspendLayout();
        // 
        // lblCategoryFrom
        // 
        lblCategoryFrom.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblCategoryFrom.AutoSizeMode = LabelAutoSizeMode.None;
        lblCategoryFrom.Location = new Point(34, 56);
        lblCategoryFrom.Name = StringTable.GetString2(-1716764885);
        lblCategoryFrom.Size = new Size(63, 13);
        lblCategoryFrom.TabIndex = 6;
        lblCategoryFrom.Text = StringTable.GetString2(-1716734289);
        // 
        // cboCategoryFrom
        // 
        cboCategoryFrom.Location = new Point(101, 53);
        cboCategoryFrom.Name = StringTable.GetString2(-1716850957);
        cboCategoryFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cboCategoryFrom.Size = new Size(123, 20);
        cboCategoryFrom.TabIndex = 7;
        cboCategoryFrom.SelectedIndexChanged += new EventHandler(cboCategoryFrom_SelectedIndexChanged);
        // 
        // lblCategoryTo
        // 
        lblCategoryTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblCategoryTo.AutoSizeMode = LabelAutoSizeMode.None;
        lblCategoryTo.Location = new Point(253, 56);
        lblCategoryTo.Name = StringTable.GetString2(-1716773791);
        lblCategoryTo.Size = new Size(37, 13);
        lblCategoryTo.TabIndex = 8;
        lblCategoryTo.Text = StringTable.GetString2(-1716754595);
        // 
        // cboCategoryTo
        // 
        cboCategoryTo.Location = new Point(292, 53);
        cboCategoryTo.Name = StringTable.GetString2(-1716850973);
        cboCategoryTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cboCategoryTo.Size = new Size(123, 20);
        cboCategoryTo.TabIndex = 9;
        // 
        // grpFilter
        // 
        grpFilter.Controls.Add(cboStockFilter);
        grpFilter.Controls.Add(lblStockFilter);
        grpFilter.Controls.Add(lblItemType);
        grpFilter.Controls.Add(cboItemType);
        grpFilter.Controls.Add(chkSecondType);
        grpFilter.Controls.Add(chkFirstType);
        grpFilter.Controls.Add(dtTo);
        grpFilter.Controls.Add(dtFrom);
        grpFilter.Controls.Add(lblDateFrom);
        grpFilter.Controls.Add(lblDateTo);
        grpFilter.Controls.Add(rgReportType);
        grpFilter.Controls.Add(lblReportType);
        grpFilter.Controls.Add(lblLocation);
        grpFilter.Controls.Add(cboLocation);
        grpFilter.Controls.Add(lueGroup);
        grpFilter.Controls.Add(chkIncludeAll);
        grpFilter.Controls.Add(btnDescending);
        grpFilter.Controls.Add(btnAscending);
        grpFilter.Controls.Add(lblSortBy);
        grpFilter.Controls.Add(cboSortBy);
        grpFilter.Controls.Add(lblGroup);
        grpFilter.Controls.Add(btnFindItemTo);
        grpFilter.Controls.Add(lblItemTo);
        grpFilter.Controls.Add(txtItemTo);
        grpFilter.Controls.Add(btnFindItemFrom);
        grpFilter.Controls.Add(txtItemFrom);
        grpFilter.Controls.Add(lblItemFrom);
        grpFilter.Controls.Add(lblCategoryFrom);
        grpFilter.Controls.Add(cboCategoryFrom);
        grpFilter.Controls.Add(cboCategoryTo);
        grpFilter.Controls.Add(lblCategoryTo);
        grpFilter.Location = new Point(14, 5);
        grpFilter.Name = StringTable.GetString2(-1716886388);
        grpFilter.Size = new Size(478, 464);
        grpFilter.TabIndex = 0;
        grpFilter.TabStop = false;
        // 
        // cboStockFilter
        // 
        cboStockFilter.EditValue = string.Empty;
        cboStockFilter.Location = new Point(101, 415);
        cboStockFilter.Name = StringTable.GetString2(-1716558211);
        cboStockFilter.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cboStockFilter.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        cboStockFilter.Size = new Size(123, 20);
        cboStockFilter.TabIndex = 31;
        // 
        // lblStockFilter
        // 
        lblStockFilter.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblStockFilter.AutoSizeMode = LabelAutoSizeMode.None;
        lblStockFilter.Location = new Point(8, 418);
        lblStockFilter.Name = StringTable.GetString2(-1716734348);
        lblStockFilter.Size = new Size(87, 13);
        lblStockFilter.TabIndex = 29;
        lblStockFilter.Text = StringTable.GetString2(-1716848545);
        // 
        // lblItemType
        // 
        lblItemType.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblItemType.AutoSizeMode = LabelAutoSizeMode.None;
        lblItemType.Location = new Point(225, 108);
        lblItemType.Name = StringTable.GetString2(-1716758431);
        lblItemType.Size = new Size(63, 13);
        lblItemType.TabIndex = 18;
        lblItemType.Text = StringTable.GetString2(-1716616143);
        // 
        // cboItemType
        // 
        cboItemType.Location = new Point(292, 105);
        cboItemType.Name = StringTable.GetString2(-1716558145);
        cboItemType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cboItemType.Size = new Size(123, 20);
        cboItemType.TabIndex = 19;
        // 
        // chkSecondType
        // 
        chkSecondType.Location = new Point(48, 380);
        chkSecondType.Name = StringTable.GetString2(-1716850996);
        chkSecondType.Properties.Caption = StringTable.GetString2(-1716851009);
        chkSecondType.Properties.GlyphAlignment = HorzAlignment.Far;
        chkSecondType.Size = new Size(176, 19);
        chkSecondType.TabIndex = 28;
        // 
        // chkFirstType
        // 
        chkFirstType.Location = new Point(48, 355);
        chkFirstType.Name = StringTable.GetString2(-1716558172);
        chkFirstType.Properties.Caption = StringTable.GetString2(-1716851053);
        chkFirstType.Properties.GlyphAlignment = HorzAlignment.Far;
        chkFirstType.Size = new Size(176, 19);
        chkFirstType.TabIndex = 27;
        // 
        // dtTo
        // 
        dtTo.EditValue = null;
        dtTo.Location = new Point(292, 79);
        dtTo.Name = StringTable.GetString2(-1716754649);
        dtTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtTo.Properties.ValidateOnEnterKey = true;
        dtTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dtTo.Size = new Size(123, 20);
        dtTo.TabIndex = 13;
        // 
        // dtFrom
        // 
        dtFrom.EditValue = null;
        dtFrom.Location = new Point(101, 79);
        dtFrom.Name = StringTable.GetString2(-1716754667);
        dtFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtFrom.Properties.ValidateOnEnterKey = true;
        dtFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dtFrom.Size = new Size(123, 20);
        dtFrom.TabIndex = 11;
        // 
        // lblDateFrom
        // 
        lblDateFrom.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblDateFrom.AutoSizeMode = LabelAutoSizeMode.None;
        lblDateFrom.Location = new Point(28, 82);
        lblDateFrom.Name = StringTable.GetString2(-1716773465);
        lblDateFrom.Size = new Size(70, 13);
        lblDateFrom.TabIndex = 10;
        lblDateFrom.Text = StringTable.GetString2(-1716848568);
        // 
        // lblDateTo
        // 
        lblDateTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblDateTo.AutoSizeMode = LabelAutoSizeMode.None;
        lblDateTo.Location = new Point(255, 82);
        lblDateTo.Name = StringTable.GetString2(-1716773635);
        lblDateTo.Size = new Size(34, 13);
        lblDateTo.TabIndex = 12;
        lblDateTo.Text = StringTable.GetString2(-1716754595);
        // 
        // rgReportType
        // 
        rgReportType.EditValue = StringTable.GetString2(-1716726319);
        rgReportType.Location = new Point(101, 179);
        rgReportType.Name = StringTable.GetString2(-1716706157);
        rgReportType.Properties.Appearance.BackColor = Color.Transparent;
        rgReportType.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        rgReportType.Properties.Appearance.Options.UseBackColor = true;
        rgReportType.Properties.Appearance.Options.UseFont = true;
        rgReportType.Properties.BorderStyle = BorderStyles.NoBorder;
        rgReportType.Properties.Columns = 1;
        rgReportType.Properties.Items.AddRange(new RadioGroupItem[]
        {
            new RadioGroupItem(StringTable.GetString2(-1716726319), StringTable.GetString2(-1716706174)),
            new RadioGroupItem(StringTable.GetString2(-1716767611), StringTable.GetString2(-1716729448)),
            new RadioGroupItem(StringTable.GetString2(-1716767699), StringTable.GetString2(-1716760397)),
            new RadioGroupItem(StringTable.GetString2(-1716767715), StringTable.GetString2(-1716706191))
        });
        rgReportType.Size = new Size(168, 96);
        rgReportType.TabIndex = 21;
        rgReportType.EditValueChanged += new EventHandler(rgReportType_EditValueChanged);
        // 
        // lblReportType
        // 
        lblReportType.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        lblReportType.Location = new Point(34, 196);
        lblReportType.Name = StringTable.GetString2(-1716750243);
        lblReportType.Size = new Size(63, 59);
        lblReportType.TabIndex = 20;
        lblReportType.Text = StringTable.GetString2(-1716706193);
        lblReportType.TextAlign = ContentAlignment.MiddleRight;
        // 
        // lblLocation
        // 
        lblLocation.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblLocation.AutoSizeMode = LabelAutoSizeMode.None;
        lblLocation.Location = new Point(34, 134);
        lblLocation.Name = StringTable.GetString2(-1716754545);
        lblLocation.Size = new Size(63, 13);
        lblLocation.TabIndex = 16;
        lblLocation.Text = StringTable.GetString2(-1716733188);
        // 
        // cboLocation
        // 
        cboLocation.Location = new Point(101, 131);
        cboLocation.Name = StringTable.GetString2(-1716733203);
        cboLocation.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cboLocation.Size = new Size(123, 20);
        cboLocation.TabIndex = 17;
        // 
        // lueGroup
        // 
        lueGroup.Location = new Point(101, 105);
        lueGroup.Name = StringTable.GetString2(-1716758301);
        lueGroup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        lueGroup.Properties.NullText = string.Empty;
        lueGroup.Size = new Size(123, 20);
        lueGroup.TabIndex = 15;
        // 
        // chkIncludeAll
        // 
        chkIncludeAll.EditValue = true;
        chkIncludeAll.Location = new Point(48, 330);
        chkIncludeAll.Name = StringTable.GetString2(-1716851087);
        chkIncludeAll.Properties.Caption = StringTable.GetString2(-1716851100);
        chkIncludeAll.Properties.GlyphAlignment = HorzAlignment.Far;
        chkIncludeAll.Size = new Size(176, 19);
        chkIncludeAll.TabIndex = 26;
        // 
        // btnDescending
        // 
        btnDescending.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739805));
        btnDescending.ImageLocation = ImageLocation.MiddleCenter;
        btnDescending.Location = new Point(263, 289);
        btnDescending.Name = StringTable.GetString2(-1716739812);
        btnDescending.Size = new Size(27, 25);
        btnDescending.TabIndex = 25;
        btnDescending.CheckedChanged += new EventHandler(btnDescending_CheckedChanged);
        // 
        // btnAscending
        // 
        btnAscending.Checked = true;
        btnAscending.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739829));
        btnAscending.ImageLocation = ImageLocation.MiddleCenter;
        btnAscending.Location = new Point(230, 289);
        btnAscending.Name = StringTable.GetString2(-1716739867);
        btnAscending.Size = new Size(27, 25);
        btnAscending.TabIndex = 24;
        btnAscending.CheckedChanged += new EventHandler(btnAscending_CheckedChanged);
        // 
        // lblSortBy
        // 
        lblSortBy.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblSortBy.AutoSizeMode = LabelAutoSizeMode.None;
        lblSortBy.Location = new Point(5, 295);
        lblSortBy.Name = StringTable.GetString2(-1716773710);
        lblSortBy.Size = new Size(90, 13);
        lblSortBy.TabIndex = 22;
        lblSortBy.Text = StringTable.GetString2(-1716851121);
        // 
        // cboSortBy
        // 
        cboSortBy.Location = new Point(101, 292);
        cboSortBy.Name = StringTable.GetString2(-1716851143);
        cboSortBy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cboSortBy.Size = new Size(123, 20);
        cboSortBy.TabIndex = 23;
        // 
        // lblGroup
        // 
        lblGroup.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblGroup.AutoSizeMode = LabelAutoSizeMode.None;
        lblGroup.Location = new Point(34, 108);
        lblGroup.Name = StringTable.GetString2(-1716773755);
        lblGroup.Size = new Size(63, 13);
        lblGroup.TabIndex = 14;
        lblGroup.Text = StringTable.GetString2(-1716758595);
        // 
        // btnFindItemTo
        // 
        btnFindItemTo.Image = (Image)resources.GetObject(StringTable.GetString2(-1716851156));
        btnFindItemTo.ImageLocation = ImageLocation.MiddleCenter;
        btnFindItemTo.Location = new Point(418, 26);
        btnFindItemTo.Name = StringTable.GetString2(-1716575814);
        btnFindItemTo.Size = new Size(26, 23);
        btnFindItemTo.TabIndex = 5;
        btnFindItemTo.Click += new EventHandler(btnFindItemTo_Click);
        // 
        // lblItemTo
        // 
        lblItemTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblItemTo.AutoSizeMode = LabelAutoSizeMode.None;
        lblItemTo.Location = new Point(253, 30);
        lblItemTo.Name = StringTable.GetString2(-1716773520);
        lblItemTo.Size = new Size(37, 13);
        lblItemTo.TabIndex = 3;
        lblItemTo.Text = StringTable.GetString2(-1716754595);
        // 
        // txtItemTo
        // 
        txtItemTo.Location = new Point(292, 27);
        txtItemTo.Name = StringTable.GetString2(-1716575782);
        txtItemTo.Size = new Size(123, 20);
        txtItemTo.TabIndex = 4;
        txtItemTo.KeyDown += new KeyEventHandler(txtItemTo_KeyDown);
        // 
        // btnFindItemFrom
        // 
        btnFindItemFrom.Image = (Image)resources.GetObject(StringTable.GetString2(-1716851196));
        btnFindItemFrom.ImageLocation = ImageLocation.MiddleCenter;
        btnFindItemFrom.Location = new Point(227, 26);
        btnFindItemFrom.Name = StringTable.GetString2(-1716575832);
        btnFindItemFrom.Size = new Size(26, 23);
        btnFindItemFrom.TabIndex = 2;
        btnFindItemFrom.Click += new EventHandler(btnFindItemFrom_Click);
        // 
        // txtItemFrom
        // 
        txtItemFrom.Location = new Point(101, 27);
        txtItemFrom.Name = StringTable.GetString2(-1716575798);
        txtItemFrom.Size = new Size(123, 20);
        txtItemFrom.TabIndex = 1;
        txtItemFrom.EditValueChanged += new EventHandler(txtItemFrom_EditValueChanged);
        txtItemFrom.KeyDown += new KeyEventHandler(txtItemFrom_KeyDown);
        // 
        // lblItemFrom
        // 
        lblItemFrom.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblItemFrom.AutoSizeMode = LabelAutoSizeMode.None;
        lblItemFrom.Location = new Point(34, 30);
        lblItemFrom.Name = StringTable.GetString2(-1716764941);
        lblItemFrom.Size = new Size(63, 13);
        lblItemFrom.TabIndex = 0;
        lblItemFrom.Text = StringTable.GetString2(-1716852228);
        // 
        // btnDesign
        // 
        btnDesign.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754683));
        btnDesign.Location = new Point(498, 44);
        btnDesign.Name = StringTable.GetString2(-1716765361);
        btnDesign.Size = new Size(84, 24);
        btnDesign.TabIndex = 2;
        btnDesign.Text = StringTable.GetString2(-1716765377);
        btnDesign.Click += new EventHandler(btnDesign_Click);
        // 
        // btnPreview
        // 
        btnPreview.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754689));
        btnPreview.Location = new Point(498, 15);
        btnPreview.Name = StringTable.GetString2(-1716754710);
        btnPreview.Size = new Size(84, 24);
        btnPreview.TabIndex = 1;
        btnPreview.Text = StringTable.GetString2(-1716754725);
        btnPreview.Click += new EventHandler(btnPreview_Click);
        // 
        // btnClose
        // 
        btnClose.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        btnClose.Location = new Point(496, 445);
        btnClose.Name = StringTable.GetString2(-1716754758);
        btnClose.Size = new Size(84, 24);
        btnClose.TabIndex = 3;
        btnClose.Text = StringTable.GetString2(-1716754773);
        btnClose.Click += new EventHandler(btnClose_Click);
        // 
        // ReportForm16
        // 
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(592, 477);
        base.Controls.Add(grpFilter);
        base.Controls.Add(btnDesign);
        base.Controls.Add(btnPreview);
        base.Controls.Add(btnClose);
        base.Name = StringTable.GetString2(-1716848605);
        this.Text = StringTable.GetString2(-1716848614);
        this.Load += new EventHandler(Form_Load);
        ((System.ComponentModel.ISupportInitialize)cboCategoryFrom.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboCategoryTo.Properties).EndInit();
        grpFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)cboStockFilter.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboItemType.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkSecondType.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkFirstType.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtTo.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)rgReportType.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboLocation.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lueGroup.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkIncludeAll.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboSortBy.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtItemTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtItemFrom.Properties).EndInit();
        base.ResumeLayout(false);
    }
}
